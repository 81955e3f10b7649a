using System;
using System.Data;
using System.Linq;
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
            Assert.Same(main, form._fr);
            return form;
        }

        /// <summary>
        /// Opens a new project from the main window and fills a soil project with a new manure.
        /// </summary>
        internal static _newProject FillSoilProject(string name)
        {
            bbdd bd = new bbdd();
            DataTable manure = bd.load_dt_manure();
            manure.Rows.Add(0, 1, "Estiércol " + Guid.NewGuid(), 30, 20, 10, 5, 30, 0.1, 1, 0.4, 2, 0.5);
            bd.insert_Manure(manure);
            _newProject form = OpenFromMainWindow();
            Ui.Set(form, "metroTextBox1", name);
            Ui.Set(form, "metroTextBox2", "1200");
            Ui.Set(form, "metroTextBox8", "40");
            Ui.Set(form, "metroTextBox4", "60");
            Get<ComboBox>(form, "metroComboBox1").SelectedIndex = Get<ComboBox>(form, "metroComboBox1").Items.Count - 1;
            return form;
        }

        [Fact]
        public void SoilProjectIsSavedAsGreenhouseAndCropfor()
        {
            string name = "Suelo " + Guid.NewGuid();
            _newProject form = FillSoilProject(name);
            Assert.Equal("Almería", Get<ComboBox>(form, "metroComboBox2").Text);

            Assert.Equal(new[] { "El nuevo proyecto fue creado" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));

            DataRow greenhouse = bd.load_greenhouse_where_name(name).Rows[0];
            Assert.Equal("Suelo", greenhouse[3]);
            Assert.Equal(1200.0, Convert.ToDouble(greenhouse[2]));
            Assert.Equal(1, greenhouse[4]);
            Assert.Equal(1, greenhouse[5]);
            Assert.Equal(bd.load_dt_manure().Rows[0][0], greenhouse[8]);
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
            Get<RadioButton>(form, "metroRadioButton2").Checked = true;
            Ui.Set(form, "metroTextBox1", name);
            Ui.Set(form, "metroTextBox2", "800");
            Ui.Set(form, "metroTextBox5", "0.3");

            Assert.Equal(new[] { "El nuevo proyecto fue creado" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));

            DataRow greenhouse = bd.load_greenhouse_where_name(name).Rows[0];
            Assert.Equal("Sustrato", greenhouse[3]);
            Assert.Equal(0, greenhouse[5]);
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
            Ui.Click(form, "metroButton1");
            Get<DateTimePicker>(form, "metroDateTime5").Value = new DateTime(2026, 9, 20);
            Get<DateTimePicker>(form, "metroDateTime4").Value = new DateTime(2026, 10, 15);
            Get<RadioButton>(form, "metroRadioButton10").Checked = true;
            Ui.Click(form, "metroButton1");
            Assert.Equal(2, Get<DataGridView>(form, "metroGrid1").Rows.Count);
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

            Assert.Equal(new[] { "Verifica los campos e intentelo de nuevo" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));

            Assert.Equal(greenhouses, bd.load_greenhouse().Rows.Count);
        }

        [Fact]
        public void AddedManureIsSavedWithTheFitAndListedInTheProject()
        {
            _newProject project = OpenFromMainWindow();
            Ui.Click(project, "metroTile5");
            addmanureform form = Application.OpenForms.OfType<addmanureform>().Last();
            string source = "Gallinaza " + Guid.NewGuid();
            Ui.Set(form, "metroTextBoxName", source);
            Ui.Set(form, "metroTextBoxTotalNContent", "2");
            Ui.Set(form, "metroTextBoxDryMatter", "0.6");
            Ui.Set(form, "metroTextBoxDensity", "0.5");
            Ui.Set(form, "metroTextBoxYear1", "30");
            Ui.Set(form, "metroTextBoxYear2", "20");
            Ui.Set(form, "metroTextBoxYear3", "10");
            Ui.Set(form, "metroTextBoxYear4", "5");

            Assert.StartsWith("Los valores de (a,b)", Ui.Messages(() => Ui.Click(form, "metroTile1")).Single());

            // Cumulative N mineralized: 30, 30 + 70 * 0.2, then 10 % and 5 % of what is left.
            double[] days = { 365, 730, 1095, 1460 }, percent = { 30, 44, 49.6, 52.12 };
            solver.FindLinearLeastSquaresFit(days.Select((d, i) => new System.Drawing.PointF((float)Math.Log10(d), (float)Math.Log10(percent[i]))).ToList(), out double m, out double b);
            DataRow manure = bd.load_dt_manure().Rows[0];
            Assert.Equal(source, manure[2]);
            Assert.Equal(Math.Pow(10, b), Convert.ToDouble(manure[7]), 4);
            Assert.Equal(m, Convert.ToDouble(manure[8]), 4);
            Assert.Contains(Get<ComboBox>(project, "metroComboBox1").Items.Cast<DataRowView>(), r => (string)r["Source"] == source);
        }

        [Fact]
        public void SalinityOfSoilAndOfSubstrateReachesTheProject()
        {
            _newProject project = OpenFromMainWindow();
            Ui.Click(project, "metroButton3");
            importSalinity form = Application.OpenForms.OfType<importSalinity>().Last();
            Ui.Set(form, "metroTextBox16", "1.5");
            Assert.Equal(new[] { "La salinidad ha sido creada" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));
            int soil = Ui.Get<int>(project, "id_salinity");
            Assert.Equal(1.5, Convert.ToDouble(bd.load_salinity_where(soil).Rows[0][3]));

            Ui.Click(project, "metroButton3");
            form = Application.OpenForms.OfType<importSalinity>().Last();
            Get<RadioButton>(form, "metroRadioButtonSubstrateCrop").Checked = true;
            Ui.Set(form, "metroTextBox19", "0.25");
            Assert.Equal(new[] { "La salinidad ha sido creada" }, Ui.Messages(() => Ui.Click(form, "metroTile1")));
            int substrate = Ui.Get<int>(project, "id_salinity");
            Assert.Equal(soil + 1, substrate);
            Assert.Equal(0.25, Convert.ToDouble(bd.load_salinity_where(substrate).Rows[0][2]));
        }

        [Fact]
        public void NonNumericMineralNBecomesZeroWhenLeft()
        {
            _newProject form = OpenFromMainWindow();
            Ui.Set(form, "metroTextBox2", "500");
            Ui.Set(form, "metroTextBox4", "mucho");

            typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Get<Control>(form, "metroTextBox4"), new object[] { new System.ComponentModel.CancelEventArgs() });

            Assert.Equal("0.00", Get<Control>(form, "metroTextBox4").Text);
        }

        private static T Get<T>(object form, string name) { return Ui.Get<T>(form, name); }
    }
}
