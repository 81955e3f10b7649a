/*
 * Tests of the new-project form and of the manure and salinity forms it draws on. Helpers open
 * each form through the main window's tiles and fill it with fixed values; where a button is
 * hidden, they call its handler directly. The tests save inside Messages, compare the message
 * texts, and read rows back through bd by the project's Guid-made name. FillSoilProject, AddManure
 * and OpenSalinity are also used by the other test classes. Dispose closes every form a test left
 * open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DLLDSSApplication;
using Xunit;

namespace DSSApplication.Tests
{
    public class newProjectTests : IDisposable
    {
        private readonly bbdd bd = new bbdd();

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static _newProject OpenFromMainWindow()
        {
            Form1 main = Ui.OpenMainWindow();
            Ui.Click(main, "metroTile1");
            _newProject form = Application.OpenForms.OfType<_newProject>().Last();
            // _fr must be the main window that opened the form.
            Assert.Same(main, form._fr);
            return form;
        }

        /// <summary>
        /// Opens the manure form through the main window's tile and fills it: rates 30, 20, 10 and
        /// 5 %, dry matter 0.6, N 2 %, density 0.5.
        /// </summary>
        private static addmanureform FillManure(string source)
        {
            // Each call opens its own main window, which stays open until Dispose closes all
            // forms.
            Ui.Click(Ui.OpenMainWindow(), "metroTile4");
            addmanureform form = Application.OpenForms.OfType<addmanureform>().Last();
            Ui.Set(form, "metroTextBoxName", source);
            Ui.Set(form, "metroTextBoxTotalNContent", "2");
            Ui.Set(form, "metroTextBoxDryMatter", "0.6");
            Ui.Set(form, "metroTextBoxDensity", "0.5");
            Ui.Set(form, "metroTextBoxYear1", "30");
            Ui.Set(form, "metroTextBoxYear2", "20");
            Ui.Set(form, "metroTextBoxYear3", "10");
            Ui.Set(form, "metroTextBoxYear4", "5");
            return form;
        }

        /// <summary>
        /// Adds that manure and returns the messages that its save shows.
        /// </summary>
        internal static List<string> AddManure(string source)
        {
            addmanureform form = FillManure(source);
            return Ui.Messages(() => Ui.Click(form, "metroTile1"));
        }

        /// <summary>
        /// Adds a manure from the main window, then opens a new project and fills a soil project
        /// that uses it.
        /// </summary>
        internal static _newProject FillSoilProject(string name)
        {
            AddManure("Estiércol " + Guid.NewGuid());
            _newProject form = OpenFromMainWindow();
            Ui.Set(form, "metroTextBox1", name);
            Ui.Set(form, "metroTextBox2", "1200");
            Ui.Set(form, "metroTextBox8", "40");
            Ui.Set(form, "metroTextBox4", "60");
            // The last manure in the list is chosen. The saved greenhouse is later expected to
            // point at the newest manure, the one added just above.
            Get<ComboBox>(form, "metroComboBox1").SelectedIndex = Get<ComboBox>(form, "metroComboBox1").Items.Count - 1;
            return form;
        }

        /// <summary>
        /// Opens the salinity form of a project through the handler of its button, which the
        /// designer hides.
        /// </summary>
        internal static importSalinity OpenSalinity(_newProject project)
        {
            // The handler is called with a null sender.
            typeof(_newProject).GetMethod("metroButton3_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(project, new object[] { null, EventArgs.Empty });
            return Application.OpenForms.OfType<importSalinity>().Last();
        }

        [Fact]
        public void SoilProjectIsSavedAsGreenhouseAndCropfor()
        {
            string name = "Suelo " + Guid.NewGuid();
            _newProject form = FillSoilProject(name);
            // Almería is expected as the location shown by default.
            Assert.Equal("Almería", Get<ComboBox>(form, "metroComboBox2").Text);
            Ui.Set(form, "metroTextBox2", "1200.5");

            // A dot is the decimal point under a comma-decimal culture too.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // es-ES uses a comma as its decimal separator, yet the typed 1200.5 must still be
            // saved as 1200.5. The culture is restored in finally so that later tests are
            // unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try { Assert.Equal(new[] { "El nuevo proyecto fue creado" }, Ui.Messages(() => Ui.Click(form, "metroTile1"))); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            DataRow greenhouse = bd.load_greenhouse_where_name(name).Rows[0];
            // Column 3 holds the project type and column 2 the value of metroTextBox2. Column 5 is
            // 1 for soil, compared with 0 for a substrate project.
            Assert.Equal("Suelo", greenhouse[3]);
            Assert.Equal(1200.5, Convert.ToDouble(greenhouse[2]));
            Assert.Equal(1, greenhouse[4]);
            Assert.Equal(1, greenhouse[5]);
            Assert.Equal(bd.load_dt_manure().Rows[0][0], greenhouse[8]);
            // The cropfor row links to the greenhouse through its column 1. Its column 7 holds the
            // 60 typed into metroTextBox4.
            DataRow cropfor = bd.load_project_cropfor_full().Select().Single(r => (string)r[3] == name);
            Assert.Equal(greenhouse[0], cropfor[1]);
            Assert.Equal("Trasplante", cropfor[4]);
            Assert.Equal(60.0, Convert.ToDouble(cropfor[7]));
        }

        [Fact]
        public void SubstrateProjectLinksTheSalinityOfItsDrainageFraction()
        {
            _newProject form = OpenFromMainWindow();
            string name = "Sustrato " + Guid.NewGuid();
            // Checking metroRadioButton2 makes this a substrate project.
            Get<RadioButton>(form, "metroRadioButton2").Checked = true;
            Ui.Set(form, "metroTextBox1", name);
            Ui.Set(form, "metroTextBox2", "800");
            Ui.Set(form, "metroTextBox5", "0.3");

            Assert.Equal(new[] { "El nuevo proyecto fue creado" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));

            DataRow greenhouse = bd.load_greenhouse_where_name(name).Rows[0];
            Assert.Equal("Sustrato", greenhouse[3]);
            Assert.Equal(0, greenhouse[5]);
            // Greenhouse column 7 holds the salinity row's id. The 0.3 typed into metroTextBox5
            // must reach column 2 of that row.
            DataRow salinity = bd.load_salinity_where((int)greenhouse[7]).Rows[0];
            Assert.Equal(0.3, Convert.ToDouble(salinity[2]));
        }

        [Fact]
        public void WhiteningPeriodsLeftAfterADeleteAreSavedWithTheProject()
        {
            _newProject form = OpenFromMainWindow();
            string name = "Encalado " + Guid.NewGuid();
            Ui.Set(form, "metroTextBox1", name);
            Ui.Set(form, "metroTextBox2", "500");
            Ui.Set(form, "metroTextBox8", "0");
            Ui.Set(form, "metroTextBox4", "20");
            Get<DateTimePicker>(form, "metroDateTime3").Value = new DateTime(2026, 8, 1);
            Get<DateTimePicker>(form, "metroDateTime2").Value = new DateTime(2027, 2, 1);
            Get<DateTimePicker>(form, "metroDateTime5").Value = new DateTime(2026, 8, 10);
            Get<DateTimePicker>(form, "metroDateTime4").Value = new DateTime(2026, 9, 10);
            // The first whitening period runs 10 Aug to 10 Sep. The second runs 20 Sep to 15 Oct
            // with metroRadioButton10 checked, and it is saved with 0.3 in column 4.
            Ui.Click(form, "metroButton1");
            Get<DateTimePicker>(form, "metroDateTime5").Value = new DateTime(2026, 9, 20);
            Get<DateTimePicker>(form, "metroDateTime4").Value = new DateTime(2026, 10, 15);
            Get<RadioButton>(form, "metroRadioButton10").Checked = true;
            Ui.Click(form, "metroButton1");
            Assert.Equal(2, Get<DataGridView>(form, "metroGrid1").Rows.Count);
            // metroButton2 removes one of the two rows, and the assertions expect the first to be
            // the one removed.
            Ui.Click(form, "metroButton2");

            Assert.Equal(new[] { "El nuevo proyecto fue creado" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));

            DataTable whitening = bd.load_where_whitening((int)bd.load_greenhouse_where_name(name).Rows[0][0]);
            Assert.Single(whitening.Rows);
            Assert.Equal(new DateTime(2026, 9, 20), whitening.Rows[0][2]);
            Assert.Equal(new DateTime(2026, 10, 15), whitening.Rows[0][3]);
            Assert.Equal(0.3, Convert.ToDouble(whitening.Rows[0][4]));
        }

        [Fact]
        public void BlankRequiredFieldIsReportedAndNothingIsWritten()
        {
            _newProject form = OpenFromMainWindow();
            int greenhouses = bd.load_greenhouse().Rows.Count;
            Ui.Set(form, "metroTextBox2", "500");

            // Only metroTextBox2 is filled and the name is left blank, so the save reports the
            // check message and writes no greenhouse.
            Assert.Equal(new[] { "Verifica los campos e intentelo de nuevo" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));

            Assert.Equal(greenhouses, bd.load_greenhouse().Rows.Count);
        }

        [Fact]
        public void AddedManureIsSavedWithTheFitAndListedInTheProject()
        {
            string source = "Gallinaza " + Guid.NewGuid();
            addmanureform form = FillManure(source);
            // A first-year rate of 0 has no logarithm, so the fit is refused.
            Ui.Set(form, "metroTextBoxYear1", "0");
            Assert.Equal(new[] { "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));
            Ui.Set(form, "metroTextBoxYear1", "30");

            // With valid rates, the save reports the fitted (a,b) in a single message.
            Assert.StartsWith("Los valores de (a,b)", Ui.Messages(() => Ui.Click(form, "metroTile1")).Single());

            // Cumulative N mineralized: 30, 30 + 70 * 0.2, then 10 % and 5 % of what is left.
            double[] days = { 365, 730, 1095, 1460 }, percent = { 30, 44, 49.6, 52.12 };
            // The remaining years go 44 + 56 × 0.1 = 49.6, then 49.6 + 50.4 × 0.05 = 52.12. The
            // expected fit is a line through (log10 day, log10 percent), so percent = a · day^m
            // with a = 10^b. The manure row must hold a in column 7 and m in column 8, to 4
            // decimals.
            solver.FindLinearLeastSquaresFit(days.Select((d, i) => new System.Drawing.PointF((float)Math.Log10(d), (float)Math.Log10(percent[i]))).ToList(), out double m, out double b);
            DataRow manure = bd.load_dt_manure().Rows[0];
            Assert.Equal(source, manure[2]);
            Assert.Equal(Math.Pow(10, b), Convert.ToDouble(manure[7]), 4);
            Assert.Equal(m, Convert.ToDouble(manure[8]), 4);
            // A freshly opened project form must list the new manure by its Source column.
            Assert.Contains(Get<ComboBox>(OpenFromMainWindow(), "metroComboBox1").Items.Cast<DataRowView>(), r => (string)r["Source"] == source);
        }

        [Fact]
        public void SalinityOfSoilAndOfSubstrateReachesTheProject()
        {
            _newProject project = OpenFromMainWindow();
            // Pushing the Salinity table's next id past 32767 checks that the project keeps an id
            // that no longer fits in a short.
            Identity.PastInt16("Salinity");
            importSalinity form = OpenSalinity(project);
            Ui.Set(form, "metroTextBox16", "1.5");
            Assert.Equal(new[] { "La salinidad ha sido creada" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));
            // id_salinity is a private field of the project, set when the salinity form saves.
            int soil = Ui.Get<int>(project, "id_salinity");
            Assert.True(soil > short.MaxValue);
            Assert.Equal(1.5, Convert.ToDouble(bd.load_salinity_where(soil).Rows[0][3]));

            form = OpenSalinity(project);
            Get<RadioButton>(form, "metroRadioButtonSubstrateCrop").Checked = true;
            Ui.Set(form, "metroTextBox19", "0.25");
            Assert.Equal(new[] { "La salinidad ha sido creada" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));
            int substrate = Ui.Get<int>(project, "id_salinity");
            // The substrate save adds the next row. Its drainage value goes to column 2, whereas
            // the soil value went to column 3.
            Assert.Equal(soil + 1, substrate);
            Assert.Equal(0.25, Convert.ToDouble(bd.load_salinity_where(substrate).Rows[0][2]));
        }

        [Fact]
        public void NonNumericMineralNBecomesZeroWhenLeft()
        {
            _newProject form = OpenFromMainWindow();
            Ui.Set(form, "metroTextBox2", "500");
            Ui.Set(form, "metroTextBox4", "mucho");

            // OnValidating is invoked directly, which is what leaving the box would raise. The
            // text mucho then becomes 0.00.
            typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Get<Control>(form, "metroTextBox4"), new object[] { new System.ComponentModel.CancelEventArgs() });

            Assert.Equal("0.00", Get<Control>(form, "metroTextBox4").Text);
        }

        /// <summary>
        /// A shorthand for Ui.Get, used throughout this class.
        /// </summary>
        private static T Get<T>(object form, string name) { return Ui.Get<T>(form, name); }
    }
}
