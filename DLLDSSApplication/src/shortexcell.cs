using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace DLLDSSApplication
{
    /// <summary>
    /// Same layout as myexcel, but its static fields are separate from those of myexcel.
    /// </summary>
    public class shortexcell
    {
        //int object to indicate the current position for data retrieval from excell for plotting graphs
        private int step = 0;

        //object for the workbook
        private static Workbook MyBook = null;

        //object for application
        private static Application MyApp = null;

        //object for the active sheet
        private static _Worksheet MySheet = null;

        //integer object to show the number of rows
        private static int lastRow = 0;//last row number

        /// <summary>
        /// Constructor
        /// </summary>
        public shortexcell()
        {
        }
    }
}
