using System.Linq;
using System.Runtime;
using Microsoft.Office.Interop.Excel;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace DLLDSSApplication
{
    /// <summary>
    /// The workbook, application, sheet and row count are static, so every instance shares them;
    /// only step belongs to each instance.
    /// </summary>
    public class myexcel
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
        public myexcel()
        {
        }
    }
}
