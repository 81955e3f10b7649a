/*
 * Plain record of parameters for one crop at one location, identified by id, id_location and
 * id_crop. It holds thermal time thresholds, intercepted PAR fractions, and shape coefficients for
 * two periods. It also holds the rue values, the kc values, two nitrogen coefficients and a Kc
 * slope correction, all as float. It performs no calculation or validation, and every float reads
 * 0 until set.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace DLLDSSApplication
{
    public class cropparameter
    {
        private int _id;
        private int _id_location;
        /// <summary>
        /// The three ids are plain ints with no uniqueness check, so the same location and crop
        /// pair can appear in several objects.
        /// </summary>
        private int _id_crop;

        /// <summary>
        /// All parameters below are single-precision floats. A value such as 0.1 becomes
        /// 0.100000001490116 when read back and widened to double, which matters when it is
        /// compared with double results.
        /// </summary>
        private float _basetemperature; 
        private float _initialfractionofinterceptedpar; 
        private float _maximumfractionofinterceptedpar;
        private float _fractionofinterceptedparatmaturity;
        /// <summary>
        /// Period1 and period2 values exist for both the relative thermal time to half maximum and
        /// the shape coefficient; the period2 relative thermal time field is declared after the
        /// shape coefficients.
        /// </summary>
        private float _relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1;
        /// <summary>
        /// The three cumulative thermal time thresholds (maximum interception, start of canopy
        /// senescence, physiological maturity) are stored independently, and nothing here checks
        /// the order of their values.
        /// </summary>
        private float _cumulativethermaltimeatmaximumparinterceptcion;
        private float _cumulativethemaltimeatthebeginningofcanopysenescence;
        private float _cumulativethermaltimeatphysiologicalmaturity;

        private float _shapecoefficientperiod1;
        private float _shapecoefficientperiod2;

        private float _relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod2;

        /// <summary>
        /// rue, rue1 and rue2 are three independent fields; setting one leaves the others
        /// unchanged.
        /// </summary>
        private float _rue;
        private float _rue1;
        private float _rue2;
        /// <summary>
        /// thermaltimesenescenceperiod and CTTendofgrowth are stored separately from the cumulative
        /// thresholds above; neither is derived from them here.
        /// </summary>
        private float _thermaltimesenescenceperiod;
        private float _CTTendofgrowth;
        /// <summary>
        /// kcini, kcmax and kcend are separate values, and no relation between them is enforced.
        /// </summary>
        private float _kcini;
        private float _kcmax; 
        private float _kcend;
        /// <summary>
        /// The two nitrogen coefficients are independent floats that read 0 until set.
        /// </summary>
        private float _nitrogencoefficienta;
        private float _nitrogencoefficientb;
        /// <summary>
        /// KcSlopeCorrection is one more float alongside the kc values and is not applied to them
        /// anywhere in this class.
        /// </summary>
        private float _KcSlopeCorrection;

        public int id
        {
            get { return (_id); }
            set { _id = value; }
        }

        public int id_location
        {
            get { return (_id_location); }
            set { _id_location = value; }
        }

        public int id_crop
        {
            get { return (_id_crop); }
            set { _id_crop = value; }
        }

        public float basetemperature
        {
            get { return (_basetemperature); }
            set { _basetemperature = value; }
        }

        public float initialfractionofinterceptedpar
        {
            get { return (_initialfractionofinterceptedpar); }
            set { _initialfractionofinterceptedpar = value; }
        }

        public float maximumfractionofinterceptedpar
        {
            get { return (_maximumfractionofinterceptedpar); }
            set { _maximumfractionofinterceptedpar = value; }
        }

        public float fractionofinterceptedparatmaturity
        {
            get { return (_fractionofinterceptedparatmaturity); }
            set { _fractionofinterceptedparatmaturity = value; }
        }

        public float relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1
        {
            get { return (_relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1); }
            set { _relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod1 = value; }
        }

        public float cumulativethermaltimeatmaximumparinterceptcion
        {
            get { return (_cumulativethermaltimeatmaximumparinterceptcion); }
            set { _cumulativethermaltimeatmaximumparinterceptcion = value; }
        }

        public float cumulativethemaltimeatthebeginningofcanopysenescence
        {
            get { return (_cumulativethemaltimeatthebeginningofcanopysenescence); }
            set { _cumulativethemaltimeatthebeginningofcanopysenescence = value; }
        }

        public float cumulativethermaltimeatphysiologicalmaturity
        {
            get { return (_cumulativethermaltimeatphysiologicalmaturity); }
            set { _cumulativethermaltimeatphysiologicalmaturity = value; }
        }

        public float shapecoefficientperiod1
        {
            get { return (_shapecoefficientperiod1); }
            set { _shapecoefficientperiod1 = value; }
        }

        public float shapecoefficientperiod2
        {
            get { return (_shapecoefficientperiod2); }
            set { _shapecoefficientperiod2 = value; }
        }

        public float relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod2
        {
            get { return (_relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod2); }
            set { _relativethermaltimetoreachhalfmaximumfractioninterceptedparperiod2 = value; }
        }

        public float rue
        {
            get { return (_rue); }
            set { _rue = value; }
        }

        public float rue1
        {
            get { return (_rue1); }
            set { _rue1 = value; }
        }

        public float rue2
        {
            get { return (_rue2); }
            set { _rue2 = value; }
        }

        public float thermaltimesenescenceperiod
        {
            get { return (_thermaltimesenescenceperiod); }
            set { _thermaltimesenescenceperiod = value; }
        }

        public float CTTendofgrowth
        {
            get { return (_CTTendofgrowth); }
            set { _CTTendofgrowth = value; }
        }

        public float kcini
        {
            get { return (_kcini); }
            set { _kcini = value; }
        }

        public float kcmax
        {
            get { return (_kcmax); }
            set { _kcmax = value; }
        }

        public float kcend
        {
            get { return (_kcend); }
            set { _kcend = value; }
        }

        public float nitrogencoefficienta
        {
            get { return (_nitrogencoefficienta); }
            set { _nitrogencoefficienta = value; }
        }

        public float nitrogencoefficientb
        {
            get { return (_nitrogencoefficientb); }
            set { _nitrogencoefficientb = value; }
        }

        public float KcSlopeCorrection
        {
            get { return (_KcSlopeCorrection); }
            set { _KcSlopeCorrection = value; }
        }
    }
}
