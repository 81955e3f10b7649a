/*
 * Tests of the crop form, reached from the main window's tile as a user reaches it. The four tests
 * cover: saving a crop read from a generated workbook, saving parameters typed into the parameters
 * form, the refusal when no location is chosen, and adding the same location twice. All tests
 * share one database, so names carry a Guid and saved crops are read back as the first row of
 * load_dt_crop, which these tests expect to be the newest. Dispose closes every open form so that
 * each test starts from a fresh main window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DLLDSSApplication;
using Xunit;

namespace DSSApplication.Tests
{
    public class importcropTests : IDisposable
    {
        /// <summary>
        /// Used here only to read back what the forms wrote.
        /// </summary>
        private readonly bbdd bd = new bbdd();

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Adds a location through the crop form's tile and returns the messages that its save
        /// shows.
        /// </summary>
        internal static List<string> AddLocation(importcrop crops, string place)
        {
            // metroTile5 opens the location form, and Last() takes the newest instance of it.
            Ui.Click(crops, "metroTile5");
            addlocation form = Application.OpenForms.OfType<addlocation>().Last();
            // The location form must have been handed the crop form that opened it.
            Assert.Same(crops, form.frm);
            Ui.Set(form, "metroTextBox1", place);
            Ui.Set(form, "metroTextBox2", "36º59'N");
            Ui.Set(form, "metroTextBox3", "2º12'W");
            Ui.Set(form, "metroTextBox4", "350");
            // The save runs inside Messages, so any box it shows is closed and returned. An empty
            // list means the save showed nothing, and a repeated place gives one refusal message.
            return Ui.Messages(() => Ui.Click(form, "metroTile1"));
        }

        internal static importcrop OpenFromMainWindow()
        {
            Form1 main = Ui.OpenMainWindow();
            Ui.Click(main, "metroTile3");
            return Application.OpenForms.OfType<importcrop>().Last();
        }

        /// <summary>
        /// What metroTile3_Click does with the chosen file once Excel is found on the machine: a
        /// workbook whose column D holds the crop's name in row 2 and 100 + n in row n + 1.
        /// </summary>
        private static void LoadWorkbook(importcrop form, string name)
        {
            // Builds 27 rows whose column D holds 100 + i at row index i, so sheet row 7 (index 6)
            // holds 106. Index 1 (cell D2) is then overwritten with the crop's name.
            object[][] sheet = Enumerable.Range(0, 27).Select(i => new object[] { null, null, null, 100 + i }).ToArray();
            sheet[1][3] = name;
            string path = Xlsx.Write(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".xlsx"), sheet);
            // readCropExcel is private, so it is invoked by reflection with the workbook's path.
            // Its DataSet is then put into the private ods field so that the save finds it.
            DataSet ods = (DataSet)typeof(importcrop).GetMethod("readCropExcel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { path });
            typeof(importcrop).GetField("ods", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ods);
            // Rows[1][3] is cell D2, the crop's name.
            Ui.Set(form, "metroTextBox1", ods.Tables[0].Rows[1][3].ToString());
        }

        [Fact]
        public void CropReadFromAWorkbookIsSavedWithItsParameters()
        {
            string name = "Tomate " + Guid.NewGuid();
            importcrop form = OpenFromMainWindow();
            LoadWorkbook(form, name);

            // A successful save here shows no message box at all.
            Assert.Empty(Ui.Messages(() => Ui.Click(form, "metroTile1")));

            DataRow crop = bd.load_dt_crop().Rows[0];
            Assert.Equal(name, crop["Cultivo"]);
            Assert.Equal(1, crop["Id_location"]);
            DataRow parameters = bd.load_crop_parameters_where_crop((int)crop["Id"]).Rows.Cast<DataRow>().Single();
            // Each expected number names the sheet row the parameter is read from. For example,
            // 106 comes from index 6 and 118 from index 18. A parameter with no such row stays
            // DBNull.
            Assert.Equal(106.0, parameters["basetemperature"]);
            Assert.Equal(DBNull.Value, parameters["fractionofinterceptedparatmaturity"]);
            Assert.Equal(118.0, parameters["thermaltimesenescenceperiod"]);
            Assert.Equal(119.0, parameters["CTTendofgrowth"]);
            Assert.Equal(125.0, parameters["nitrogencoefficienta"]);
            Assert.Equal(123.0, parameters["KcSlopeCorrection"]);
            // A successful save hides the crop form.
            Assert.False(form.Visible);
        }

        [Fact]
        public void ParametersEnteredByHandMakeTheNextSaveTakeTheManualBranch()
        {
            importcrop crops = OpenFromMainWindow();
            Ui.Set(crops, "metroTextBox1", "Pimiento " + Guid.NewGuid());
            Ui.Click(crops, "metroTile4");
            addcrop_parameters form = Application.OpenForms.OfType<addcrop_parameters>().Last();
            DataGridView grid = Ui.Get<DataGridView>(form, "metroGrid1");
            // These four values must each read back equal after the save. An untyped column such
            // as rue2 must stay DBNull.
            var typed = new[] { ("basetemperature", 9.5), ("rue1", 4.2), ("kcmax", 1.15), ("nitrogencoefficientb", -0.3) };
            foreach (var (column, value) in typed)
            {
                // Making a cell current and calling BeginEdit(true) opens its editing control.
                // Writing the control's Text stands in for typing, and moving to the next cell
                // ends the previous edit.
                grid.CurrentCell = grid.Rows[0].Cells[column];
                grid.BeginEdit(true);
                grid.EditingControl.Text = value.ToString();
            }
            // The parameters form is saved before the crop form, because the crop save is expected
            // to carry these typed values.
            Ui.Click(form, "metroTile1");

            Assert.Empty(Ui.Messages(() => Ui.Click(crops, "metroTile1")));

            DataRow parameters = bd.load_crop_parameters_where_crop((int)bd.load_dt_crop().Rows[0]["Id"]).Rows.Cast<DataRow>().Single();
            foreach (var (column, value) in typed) Assert.Equal(value, parameters[column]);
            Assert.Equal(DBNull.Value, parameters["rue2"]);
            Assert.False(crops.Visible);
        }

        [Fact]
        public void SavingWithNoLocationChosenAsksForIt()
        {
            importcrop form = OpenFromMainWindow();
            int crops = bd.load_crop().Rows.Count;
            ComboBox locations = Ui.Get<ComboBox>(form, "metroComboBox1");
            // The list's handler reads the row of the selection and throws for none.
            Record.Exception(() => locations.SelectedIndex = -1);

            // With no location selected, the save prompts for one and adds no crop.
            Assert.Equal(new[] { "Selecciona la Localización, este dato debe ser incluido" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));

            Assert.Equal(crops, bd.load_crop().Rows.Count);
        }

        [Fact]
        public void AddedLocationIsListedAndAPlaceAlreadyThereIsRefused()
        {
            importcrop crops = OpenFromMainWindow();
            string place = "Níjar " + Guid.NewGuid();
            // The first save of the place shows nothing. The second is refused with one message,
            // and no second row is added.
            Assert.Empty(AddLocation(crops, place));
            Assert.Equal(new[] { "La localización ya existe" }, AddLocation(crops, place));

            Assert.Single(bd.load_location_where_place(place).Rows);
            // The crop form's list must now offer the new place, read through its bound
            // DataRowView items.
            Assert.Contains(Ui.Get<ComboBox>(crops, "metroComboBox1").Items.Cast<DataRowView>(), r => (string)r["Place"] == place);
        }
    }
}
