/*
 * Stores one irrigation record as plain get/set properties in three groups: general values, a
 * single-line layout and a double-line layout. Nothing links or checks the groups, so values for
 * both layouts can be set together, and floats read 0 and strings null until assigned.
 */
using System;

namespace DLLDSSApplication
{
    public class irrigation
    {
        /* Misc */
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private float _dripperflowrate;
        public float dripperflowrate
        {
            get { return _dripperflowrate; }
            set { _dripperflowrate = value; }
        }

        private float _distancebetweenirrigation;
        public float distancebetweenirrigation
        {
            get { return _distancebetweenirrigation; }
            set { _distancebetweenirrigation = value; }
        }

        /* Single line */
        private string _singlelines;
        /// <summary>
        /// Text rather than a flag or count; the float spacings below are stored separately and are
        /// never derived from it.
        /// </summary>
        public string singlelines
        {
            get { return _singlelines; }
            set { _singlelines = value; }
        }

        private float _distancebetweenlines;
        public float distancebetweenlines
        {
            get { return _distancebetweenlines; }
            set { _distancebetweenlines = value; }
        }

        private float _distancebetweendrippers;
        /// <summary>
        /// The public name is spelled differently from its backing field, so code that binds by
        /// name must use distancebeteweendrippers as written.
        /// </summary>
        public float distancebeteweendrippers
        {
            get { return _distancebetweendrippers; }
            set { _distancebetweendrippers = value; }
        }

        /* Double Line */
        private string _doublelines;
        public string doublelines
        {
            get { return _doublelines; }
            set { _doublelines = value; }
        }

        private float _distancebetweenpairs;
        public float distancebetweenpairs
        {
            get { return _distancebetweenpairs; }
            set { _distancebetweenpairs = value; }
        }

        private float _distancewithinpairs;
        public float distancewithinpairs
        {
            get { return _distancewithinpairs; }
            set { _distancewithinpairs = value; }
        }
        private float _distancebetweendrippersdouble;
        /// <summary>
        /// Has its own field, separate from distancebeteweendrippers, so the single-line and
        /// double-line dripper spacings can hold different values.
        /// </summary>
        public float distancebeteweendrippersdouble
        {
            get { return _distancebetweendrippersdouble; }
            set { _distancebetweendrippersdouble = value; }
        }

    }
}
