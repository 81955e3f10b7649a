namespace DLLDSSApplication
{
    /// <summary>
    /// Soil values that the fertigation schedule reads: bulk density and depth give the soil
    /// weight, and the organic N with its yearly mineralization rate gives the soil's N supply.
    /// </summary>
    public class soil
    {
        private float _soilbulkdensity;
        public float soilbulkdensity
        {
            get { return _soilbulkdensity; }
            set { _soilbulkdensity = value; }
        }

        private float _depthofsoil;
        public float depthofsoil
        {
            get { return _depthofsoil; }
            set { _depthofsoil = value; }
        }

        private float _soilorganicNvalues;
        public float soilorganicNvalues
        {
            get { return _soilorganicNvalues; }
            set { _soilorganicNvalues = value; }
        }

        private float _Nmineralizationrateperyear;
        public float Nmineralizationrateperyear
        {
            get { return _Nmineralizationrateperyear; }
            set { _Nmineralizationrateperyear = value; }
        }
    }
}
