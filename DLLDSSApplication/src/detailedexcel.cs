/*
 * Holds an Excel interop application, workbook and worksheet plus a row counter in static fields
 * shared by every instance; the constructor sets nothing.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace DLLDSSApplication
{
    public class detailedexcel
    {
        private int step = 0;
        private static Excel.Workbook MyBook = null;
        private static Excel.Application MyApp = null;
        private static Excel._Worksheet MySheet = null;
        private static int lastRow = 0;
        public detailedexcel()
        {
        }
    }
}
