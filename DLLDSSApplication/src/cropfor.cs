/*
 * Plain record tying a crop (id_crop) to a greenhouse (id_greenhouse) under a project name. It
 * also holds a planting method, the EToAlmeria string, start and end dates and the
 * soilmineralNatplanting value. It only stores values and does no checks.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace DLLDSSApplication
{
    public class cropfor
    {
        private int _id;
        private int _id_greenhouse;
        private int _id_crop;
        private string _nameofproject;
        private string _plantingmethod;
        /// <summary>
        /// EToAlmeria is kept as a string, so no numeric conversion happens in this class.
        /// </summary>
        private string _EToAlmeria;
        /// <summary>
        /// Both DateTime fields hold DateTime.MinValue until set. The class does not compare them,
        /// so any pair of dates is stored as given.
        /// </summary>
        private DateTime _transplatinsowingdate;
        private DateTime _endofcrop;
        /// <summary>
        /// Reads 0 until it is set.
        /// </summary>
        private float _soilmineralNatplanting;

        public int id
        {
            get { return (_id); }
            set { _id = value; }
        }
        public int id_greenhouse 
        {
            get { return (_id_greenhouse); }
            set { _id_greenhouse = value; }
        }

        public int id_crop
        {
            get { return (_id_crop); }
            set { _id_crop = value; }
        }
        public string nameofproject
        {
            get { return (_nameofproject); }
            set { _nameofproject = value; }
        }
        public string plantingmethod
        {
            get { return (_plantingmethod); }
            set { _plantingmethod = value; }
        }
        public DateTime transplatinsowingdate
        {
            get { return (_transplatinsowingdate); }
            set { _transplatinsowingdate = value; }
        }
        public DateTime endofcrop
        {
            get { return (_endofcrop); }
            set { _endofcrop = value; }
        }
        public float soilmineralNatplanting
        {
            get { return (_soilmineralNatplanting); }
            set { _soilmineralNatplanting = value; }
        }
        public string EToAlmeria
        {
            get { return (_EToAlmeria); }
            set { _EToAlmeria = value; }
        }
    }    
}
