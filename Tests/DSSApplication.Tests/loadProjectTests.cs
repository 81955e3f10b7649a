/*
 * Tests of the project list window opened by the main window's metroTile2. One test checks that a
 * project saved through the new-project form reopens for editing with its fields restored. The
 * other checks that a selected project is removed from the database and from the grid. Both build
 * their project through helpers of the other test classes, so they depend on those forms' control
 * names. OpenSelecting finds the project's row by its Guid-made name before any tile is clicked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DLLDSSApplication;
using Xunit;

namespace DSSApplication.Tests
{
    public class loadProjectTests : IDisposable
    {
        private readonly bbdd bd = new bbdd();

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static loadProject OpenSelecting(string name)
        {
            Form1 main = Ui.OpenMainWindow();
            Ui.Click(main, "metroTile2");
            loadProject form = Application.OpenForms.OfType<loadProject>().Last();
            DataGridView grid = Ui.Get<DataGridView>(form, "metroGrid1");
            // Single() requires exactly one grid row with that name, which the Guid suffix makes
            // true. The current cell marks the row that the tiles then act on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name of project"].Value == name).Cells[0];
            return form;
        }

        [Fact]
        public void SavedProjectOpensForEditingWithWhatWasSaved()
        {
            string name = "Editar " + Guid.NewGuid();
            // A location and a manure that are not first in their lists.
            string place = "Níjar " + Guid.NewGuid();
            // The new location and manure go to the end of their lists, and the last items are
            // chosen. This shows that the saved choice, not a default, is restored.
            importcropTests.AddLocation(importcropTests.OpenFromMainWindow(), place);
            newProjectTests.AddManure("Estiércol " + Guid.NewGuid());
            _newProject project = newProjectTests.FillSoilProject(name);
            ComboBox locations = Ui.Get<ComboBox>(project, "metroComboBox2");
            locations.SelectedIndex = locations.Items.Count - 1;
            // The manure's text is read from the combo box, because FillSoilProject adds and
            // chooses yet another manure.
            string manure = Ui.Get<ComboBox>(project, "metroComboBox1").Text;
            importSalinity salinity = newProjectTests.OpenSalinity(project);
            Ui.Set(salinity, "metroTextBox16", "1.5");
            Ui.Messages(() => Ui.Click(salinity, "metroTile1"));
            // Growing dates and a whitening end date are set, and metroButton1 adds a whitening
            // row to the grid before the project is saved.
            Ui.Get<DateTimePicker>(project, "metroDateTime3").Value = new DateTime(2026, 8, 3);
            Ui.Get<DateTimePicker>(project, "metroDateTime2").Value = new DateTime(2027, 1, 30);
            Ui.Get<DateTimePicker>(project, "metroDateTime4").Value = new DateTime(2026, 9, 30);
            Ui.Click(project, "metroButton1");
            Ui.Messages(() => Ui.Click(project, "metroTile1"));

            // The list's metroTile1 opens the selected project in a new _newProject form.
            Ui.Click(OpenSelecting(name), "metroTile1");

            _newProject form = Application.OpenForms.OfType<_newProject>().Last();
            Assert.NotSame(project, form);
            // getEditando returning true means the form opened in edit mode.
            Assert.True(form.getEditando());
            Assert.Equal(name, form.getTitle());
            Assert.Equal("1200", Ui.Get<Control>(form, "metroTextBox2").Text);
            Assert.True(Ui.Get<RadioButton>(form, "metroRadioButton1").Checked);
            Assert.Equal(place, Ui.Get<ComboBox>(form, "metroComboBox2").Text);
            Assert.Equal(manure, Ui.Get<ComboBox>(form, "metroComboBox1").Text);
            Assert.Equal("40", Ui.Get<Control>(form, "metroTextBox8").Text);
            Assert.Equal("60", Ui.Get<Control>(form, "metroTextBox4").Text);
            Assert.Equal(new DateTime(2026, 8, 3), Ui.Get<DateTimePicker>(form, "metroDateTime3").Value.Date);
            Assert.Equal(new DateTime(2027, 1, 30), Ui.Get<DateTimePicker>(form, "metroDateTime2").Value.Date);
            Assert.Equal("0.45", Ui.Get<Control>(form, "metroTextBox18").Text);
            DataGridView whitening = Ui.Get<DataGridView>(form, "metroGrid1");
            // Cells[3] holds the whitening row's end date.
            Assert.Equal(new DateTime(2026, 9, 30), whitening.Rows.Cast<DataGridViewRow>().Single().Cells[3].Value);
            salinity = newProjectTests.OpenSalinity(form);
            Assert.True(Ui.Get<RadioButton>(salinity, "metroRadioButtonYes").Checked);
            Assert.Equal("1.5", Ui.Get<Control>(salinity, "metroTextBox16").Text);
        }

        [Fact]
        public void SelectedProjectIsDeleted()
        {
            string name = "Borrar " + Guid.NewGuid();
            Ui.Messages(() => Ui.Click(newProjectTests.FillSoilProject(name), "metroTile1"));
            loadProject form = OpenSelecting(name);

            // metroTile2 is clicked without Messages, so the delete must show no box.
            Ui.Click(form, "metroTile2");

            // Column 3 of the project rows and of the grid both hold the project name.
            Assert.DoesNotContain(bd.load_project_cropfor().Rows.Cast<DataRow>(), r => (string)r[3] == name);
            Assert.DoesNotContain(Ui.Get<DataGridView>(form, "metroGrid1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[3].Value == name);
        }
    }
}
