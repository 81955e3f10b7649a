/*
 * Holds one place record: an int id, a place name, latitude and longitude kept as text, and
 * altitude as a float.
 */
namespace DLLDSSApplication
{
    public class location
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _place;
        public string place
        {
            get { return _place; }
            set { _place = value; }
        }

        private string _latitude;
        /// <summary>
        /// Latitude and longitude are strings, so callers must parse them before any numeric use,
        /// while altitude is already a float.
        /// </summary>
        public string latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }

        private string _longitude;
        public string longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        private float _altitude;
        public float altitude
        {
            get { return _altitude; }
            set { _altitude = value; }
        }

    }
}
