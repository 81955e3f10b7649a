/*
 * Plain record of a crop entry with its own id, an id_location reference and two strings; the
 * crops property reads and writes the field _crop.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace DLLDSSApplication
{
    public class crop
    {
        private int _id;
        private int _id_location;
        private string _crop;
        private string _description;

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

        public string crops
        {
            get { return (_crop); }
            set { _crop = value; }
        }

        public string description
        {
            get { return (_description); }
            set { _description = value; }
        }
    }
}
