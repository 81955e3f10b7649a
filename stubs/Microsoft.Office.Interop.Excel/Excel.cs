// Stand-in for the Excel interop assembly (Excel is a host program that does not run here):
// only the type names that the library's report classes declare fields of.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application { }
    public interface Workbook { }
    public interface _Worksheet { }
}
