namespace DLLDSSApplication
{
    /// <summary>
    /// EC of the irrigation water and the drainage fraction; the fertigation schedule takes the
    /// drainage fraction when the EC is 0.
    /// </summary>
    public class salinity
    {
        private float _ECirrigationwater;
        public float ECirrigationwater
        {
            get { return _ECirrigationwater; }
            set { _ECirrigationwater = value; }
        }

        private float _drainagefractionvalue;
        public float drainagefractionvalue
        {
            get { return _drainagefractionvalue; }
            set { _drainagefractionvalue = value; }
        }
    }
}
