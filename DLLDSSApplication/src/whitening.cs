using System;
using System.Collections;

namespace DLLDSSApplication
{
    /// <summary>
    /// Whitening periods of a greenhouse held in the base dictionary, as climate holds its days.
    /// </summary>
    public class whitening : DictionaryBase
    {
        /// <summary>
        /// Stores the period under key; returns false when that key is already present, and the
        /// existing period is kept unchanged.
        /// </summary>
        public bool add(int key, white item)
        {
            try
            {
                Dictionary.Add(key, item);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// One whitening period: from its application to its removal, both days included, the
    /// greenhouse lets through this transmissivity.
    /// </summary>
    public class white
    {
        private DateTime _dateofapplication;
        private DateTime _dateofremoval;
        private float _transmissivity;
        public DateTime dateofapplication
        {
            get { return (_dateofapplication); }
            set { _dateofapplication = value; }
        }
        public DateTime dateofremoval
        {
            get { return (_dateofremoval); }
            set { _dateofremoval = value; }
        }
        public float transmissivity
        {
            get { return (_transmissivity); }
            set { _transmissivity = value; }
        }
    }
}
