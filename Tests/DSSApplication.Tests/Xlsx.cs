/*
 * Builds a minimal one-sheet workbook by hand. The rows are turned into worksheet XML first. Five
 * package parts are then zipped, each naming the next through a relationship, so an .xlsx reader
 * can find the sheet from the package root. A string cell is written as inline text, and any other
 * value is written as a plain value through its ToString.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace DSSApplication.Tests
{
    /// <summary>
    /// Writes a one-sheet .xlsx with the given rows, each row's cells from column A on; a null
    /// cell is left empty.
    /// </summary>
    static class Xlsx
    {
        const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        const string Package = "http://schemas.openxmlformats.org/package/2006/relationships";
        const string Relations = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        public static string Write(string path, params object[][] sheet)
        {
            // Row index i gives r = i + 1, and cell index j gives column letter 'A' + j, so
            // sheet[1][3] becomes cell D2. A null cell yields an empty string, so no c element is
            // written for it.
            string rows = string.Concat(sheet.Select((cells, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(cells.Select((value, j) => value == null ? "" :
                "<c r=\"" + (char)('A' + j) + (i + 1) + "\"" + (value is string ? " t=\"inlineStr\"><is><t>" + value + "</t></is>" : "><v>" + value + "</v>") + "</c>")) + "</row>"));
            // Create mode opens the file as new, so a path that already exists fails. The package
            // is complete only when the archive is disposed at the end of this block.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Add(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add(zip, "_rels/.rels", "<Relationships xmlns=\"" + Package + "\"><Relationship Id=\"rId1\" Type=\"" + Relations + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                // The sheet's r:id rId1 is resolved through workbook.xml.rels, not the package's
                // .rels, which points only at the workbook.
                Add(zip, "xl/workbook.xml", "<workbook xmlns=\"" + Main + "\" xmlns:r=\"" + Relations + "\"><sheets><sheet name=\"Cultivo\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + Package + "\"><Relationship Id=\"rId1\" Type=\"" + Relations + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Add(zip, "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + Main + "\"><sheetData>" + rows + "</sheetData></worksheet>");
            }
            return path;
        }

        static void Add(ZipArchive zip, string name, string xml)
        {
            // UTF8Encoding(false) writes no byte order mark ahead of the XML.
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(xml);
        }
    }
}
