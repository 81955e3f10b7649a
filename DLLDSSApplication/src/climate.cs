/*
 * Keeps daily weather records for one location: climate maps an integer day key to a clima object
 * and carries its own id and id_location. add refuses a day that is already present, while the
 * indexer setter overwrites it. clima only holds one day's values and does no calculation.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace DLLDSSApplication
{
    /// <summary>
    /// DictionaryBase keeps its entries in a Hashtable, so Keys and Values come back in hash order,
    /// not in day order.
    /// </summary>
    public class climate : DictionaryBase
    {
        private int _id;
        private int _id_location;
        public clima this[int key]
        {
            get
            {
                // A day that was never added gives null instead of an exception, since the
                // Hashtable returns null for a missing key and the cast passes null through.
                return (clima)Dictionary[key];
            }
            set
            {
                Dictionary[key] = value;
            }
        }

        public bool add(int day, clima item)
        {
            try
            {
                // Hashtable.Add throws ArgumentException when the day is already present; that
                // becomes false and the old record is kept. For example, add(5, a) then add(5, b)
                // gives true, then false, and a stays under day 5.
                Dictionary.Add(day, item);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }

        }

        public ICollection Keys

        {
            get { return (Dictionary.Keys); }
        }

        public ICollection Values

        {
            get { return (Dictionary.Values); }
        }

        public void clear()
        {
            // Empties only the records; id and id_location keep their values.
            Dictionary.Clear();
        }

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
    }

    public class clima
    {
        private string _year;
        /// <summary>
        /// year is a string, and date, DOY and year are separate fields that nothing in this class
        /// keeps consistent with each other.
        /// </summary>
        private DateTime _date;
        private int _DOY;
        private float _Tmax;
        private float _Tmin;
        private float _Tmean;
        private float _HRmax;
        private float _HRmin;
        private float _Routside;
        private float _TR;
        public string year
        {
            get { return (_year); }
            set { _year = value; }
        }
        public DateTime date
        {
            get { return (_date); }
            set { _date = value; }
        }
        public int DOY
        {
            get { return (_DOY); }
            set { _DOY = value; }
        }
        public float Tmax
        {
            get { return (_Tmax); }
            set { _Tmax = value; }
        }
        public float Tmin
        {
            get { return (_Tmin); }
            set { _Tmin = value; }
        }
        public float Tmean
        {
            get { return (_Tmean); }
            set { _Tmean = value; }
        }
        public float HRmax
        {
            get { return (_HRmax); }
            set { _HRmax = value; }
        }
        public float HRmin
        {
            get { return (_HRmin); }
            set { _HRmin = value; }
        }
        public float Routside
        {
            get { return (_Routside); }
            set { _Routside = value; }
        }
        public float TR
        {
            get { return (_TR); }
            set { _TR = value; }
        }
    }
}
