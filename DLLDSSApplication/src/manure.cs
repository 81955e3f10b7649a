/*
 * Holds one manure record as plain get/set properties: an id, an int location key, a source name
 * and a set of floats. No member computes anything, so every float, including a, b and R2, is
 * whatever a caller stored, and reads 0 until set.
 */
namespace DLLDSSApplication
{
    public class manure
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _id_location;
        /// <summary>
        /// An int key rather than a location object; nothing here checks it against any location's
        /// id.
        /// </summary>
        public int id_location
        {
            get { return _id_location; }
            set { _id_location = value; }
        }

        private string _Source;
        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }

        private float _rate_m_1;
        /// <summary>
        /// The four rate values sit in separate properties, so code that walks them must name each
        /// one; none is summed or derived here.
        /// </summary>
        public float rate_m_1
        {
            get { return _rate_m_1; }
            set { _rate_m_1 = value; }
        }

        private float _rate_m_2;
        public float rate_m_2
        {

            get { return _rate_m_2; }
            set { _rate_m_2 = value; }
        }

        private float _rate_m_3;
        public float rate_m_3
        {
            get { return _rate_m_3; }
            set { _rate_m_3 = value; }
        }

        private float _rate_m_4;
        public float rate_m_4
        {
            get { return _rate_m_4; }
            set { _rate_m_4 = value; }
        }

        private float _a;
        public float a
        {
            get { return _a; }
            set { _a = value; }
        }

        private float _b;
        public float b
        {
            get { return _b; }
            set { _b = value; }
        }

        private float _R2;
        public float R2
        {
            get { return _R2; }
            set { _R2 = value; }
        }

        private float _DM;
        public float DM
        {
            get { return _DM; }
            set { _DM = value; }
        }
        
        private float _totalNindrymanure;
        public float totalNindrymanure
        {
            get { return _totalNindrymanure; }
            set { _totalNindrymanure = value; }
        }

        private float _manuredensity;
        /// <summary>
        /// Holds only the last stored value; no member combines it with DM or totalNindrymanure, so
        /// any conversion using them happens in the caller.
        /// </summary>
        public float manuredensity
        {
            get { return _manuredensity; }
            set { _manuredensity = value; }
        }

    }
}
