/*
 * Collects a salinity setting for a project and saves it as a new database row: irrigation water
 * EC for a soil-grown crop, or the drainage fraction for a substrate crop, with a Yes/No choice
 * for soil crops. Guardar builds the row through bbdd, reads back the latest salinity id and
 * passes it to the owning _newProject form through get_salinity. The caller must assign _fr and
 * call get_name before saving. editar loads the greenhouse's last stored record back into the
 * controls. The radio-button handlers keep only the box for the selected crop type enabled.
 */
using MetroFramework.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace DSSApplication
{
    public partial class importSalinity : MetroForm
    {
        /// <summary>
        /// Owning project form: it supplies the greenhouse title for editar and receives the new
        /// id. It must be assigned before saving or calling editar.
        /// </summary>
        public _newProject _fr;
        private DLLDSSApplication.effects ef;
        private DLLDSSApplication.bbdd bd;
        /// <summary>
        /// Reloaded from load_dt_salinity on every save before the new row is appended, so a failed
        /// insert leaves nothing behind for the next click.
        /// </summary>
        private DataTable odt;
        /// <summary>
        /// Prefix of the generated salinity name. If get_name was never called it stays null, and
        /// the concatenation yields only the random number.
        /// </summary>
        private string stNombre;
        public importSalinity()
        {
            InitializeComponent();
        }
        public void get_name(string st)
        {
            stNombre = st;
        }

        /// <summary>
        /// bd is created only here, so editar and the save handler depend on the form having loaded
        /// first.
        /// </summary>
        private void importSalinity_Load(object sender, EventArgs e)
        {
            ef = new DLLDSSApplication.effects();
            ef.fadein(this);
            bd = new DLLDSSApplication.bbdd();

        }

        private void importSalinity_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including Salir and the Close after a successful save.
            ef.fadeout(this);
        }

        private void metroTile2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Branches first on crop type and then, for soil crops, on Yes/No. Each path fills column
        /// 1 with a generated name and at most one value column, leaving column 0 unset, then
        /// inserts. If neither crop radio button is checked, nothing is saved.
        /// </summary>
        private void metroTile1_Click(object sender, EventArgs e)
        {
            try
            {
                if (metroRadioButtonSoilGrownCrop.Checked)
                {
                    if (metroRadioButtonYes.Checked)
                    {
                        odt = bd.load_dt_salinity();
                        DataRow dr = odt.NewRow();
                        Random rnd = new Random();

                        // Next(100, 10000000) returns 100 to 9999999. For example, stNombre
                        // "Tomate" with 4821 gives the name "Tomate4821".
                        int num = rnd.Next(100, 10000000);
                        dr[1] = stNombre + Convert.ToString(num);
                        if (metroRadioButtonSubstrateCrop.Checked)
                        {
                            dr[2] = Convert.ToDouble(DLLDSSApplication.solver.DecimalPoint(metroTextBox19.Text));
                        }
                        else
                        {
                            dr[3] = Convert.ToDouble(DLLDSSApplication.solver.DecimalPoint(metroTextBox16.Text));
                        }

                        odt.Rows.Add(dr);

                        // Only a return value of 1 counts as success; any other value shows an
                        // error and leaves the form open for another try.
                        int val = bd.insert_salinity(odt);
                        if (val == 1)
                        {
                            DataTable dt = bd.load_last_salinity();
                            // An empty result throws on Rows[0], into the outer catch, so no other
                            // salinity record reaches the project form.
                            int id = Convert.ToInt32(dt.Rows[0][0]);
                            _fr.get_salinity(id);
                            MetroFramework.MetroMessageBox.Show(this, "La salinidad ha sido creada", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                        }
                        else
                        {
                            MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "MetroMessagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        odt = bd.load_dt_salinity();
                        DataRow dr = odt.NewRow();
                        Random rnd = new Random();

                        int num = rnd.Next(100, 10000000);
                        dr[1] = stNombre + Convert.ToString(num);
                        // For the No choice, column 3 is written as 0 instead of being read from
                        // the EC box.
                        if (metroRadioButtonNo.Checked)
                        {
                            dr[3] = 0;
                        }


                        odt.Rows.Add(dr);

                        int val = bd.insert_salinity(odt);
                        if (val == 1)
                        {
                            DataTable dt = bd.load_last_salinity();
                            int id = Convert.ToInt32(dt.Rows[0][0]);
                            _fr.get_salinity(id);
                            MetroFramework.MetroMessageBox.Show(this, "La salinidad ha sido creada", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                        }
                        else
                        {
                            MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "MetroMessagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }





                }
                 else if(metroRadioButtonSubstrateCrop.Checked)
                {
                    // The substrate path repeats the soil/Yes steps. Here the drainage branch is
                    // taken, so column 2 is filled.
                    odt = bd.load_dt_salinity();
                    DataRow dr = odt.NewRow();
                    Random rnd = new Random();

                    int num = rnd.Next(100, 10000000);
                    dr[1] = stNombre + Convert.ToString(num);
                    if (metroRadioButtonSubstrateCrop.Checked)
                    {
                        dr[2] = Convert.ToDouble(DLLDSSApplication.solver.DecimalPoint(metroTextBox19.Text));
                    }
                    else
                    {
                        dr[3] = Convert.ToDouble(DLLDSSApplication.solver.DecimalPoint(metroTextBox16.Text));
                    }

                    odt.Rows.Add(dr);

                    int val = bd.insert_salinity(odt);
                    if (val == 1)
                    {
                        DataTable dt = bd.load_last_salinity();
                        int id = Convert.ToInt32(dt.Rows[0][0]);
                        _fr.get_salinity(id);
                        MetroFramework.MetroMessageBox.Show(this, "La salinidad ha sido creada", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "MetroMessagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch
            {
                // Any exception reaches here, including a parse failure, an empty last-salinity
                // result or a null _fr, and the form stays open.
                MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo", "MetroMessagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checking soil enables the EC box and clears and disables the drainage box. Only the
        /// newly checked button acts, because the other button's handler also fires on uncheck.
        /// </summary>
        private void metroRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (metroRadioButtonSoilGrownCrop.Checked)
            {
                metroTextBox16.Enabled = true;
                metroTextBox19.Text = "";
                metroTextBox19.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the soil handler: enables the drainage box and clears and disables the EC box.
        /// </summary>
        private void metroRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (metroRadioButtonSubstrateCrop.Checked)
            {
                metroTextBox19.Enabled = true;
                metroTextBox16.Text = "";
                metroTextBox16.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces non-numeric text, or text that makes IsNumeric throw, with "0.00" instead of
        /// cancelling, so focus is never held. The event runs only when focus leaves the box.
        /// </summary>
        private void metroTextBox16_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (!DLLDSSApplication.solver.IsNumeric(metroTextBox16.Text))
                {
                    metroTextBox16.Text = "0.00";
                }
            }
            catch
            {
                metroTextBox16.Text = "0.00";
            }
        }

        /// <summary>
        /// Same rule as the EC box, applied to the drainage fraction box.
        /// </summary>
        private void metroTextBox19_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (!DLLDSSApplication.solver.IsNumeric(metroTextBox19.Text))
                {
                    metroTextBox19.Text = "0.00";
                }
            }
            catch
            {
                metroTextBox19.Text = "0.00";
            }
        }
        /// <summary>
        /// Finds the last salinity id for the greenhouse named by _fr.getTitle() and loads that
        /// record. The first cell must unbox as int exactly, and either empty table throws out of
        /// this method uncaught. Column 0 is treated as the drainage value and column 1 as the EC
        /// value.
        /// </summary>
        public void editar()
        {
            int last_idB = (int)bd.last_id_salinity_in_greenhouse(_fr.getTitle()).Rows[0][0];
            DataTable dtSalinity = bd.find_last_salinity(last_idB);


            // Both cells are compared as text. An empty column 0 with column 1 exactly "0" selects
            // soil with No. Checking a radio button fires its handler, which clears the other
            // crop's box.
            if ((dtSalinity.Rows[0][0].ToString() == "") && (dtSalinity.Rows[0][1].ToString() == "0"))
            {
                metroRadioButtonSoilGrownCrop.Checked = true;
                metroRadioButtonNo.Checked = true;
                metroRadioButtonYes.Checked = false;
                metroRadioButtonSubstrateCrop.Checked = false;
                metroTextBox16.Text = dtSalinity.Rows[0][1].ToString();
                return;
            }
            else if ((dtSalinity.Rows[0][0].ToString() == "") && (dtSalinity.Rows[0][1].ToString() != "0"))
            {
                metroRadioButtonSoilGrownCrop.Checked = true;
                metroRadioButtonYes.Checked = true;
                metroRadioButtonNo.Checked = false;
                metroRadioButtonSubstrateCrop.Checked = false;
                metroTextBox16.Text = dtSalinity.Rows[0][1].ToString();
                return;
            }
            else if ((dtSalinity.Rows[0][0].ToString() != ""))
            {
                metroRadioButtonSoilGrownCrop.Checked = false;
                metroRadioButtonSubstrateCrop.Checked = true;
                metroRadioButtonYes.Checked = true;
                metroTextBox19.Text = dtSalinity.Rows[0][0].ToString();


                return;
            }
        }

        /// <summary>
        /// Same lookup and control setup as editar, run as a click handler.
        /// </summary>
        private void metroButton4_Click(object sender, EventArgs e)
        {
            int last_idB = (int)bd.last_id_salinity_in_greenhouse(_fr.getTitle()).Rows[0][0];
            DataTable dtSalinity = bd.find_last_salinity(last_idB);


            if ((dtSalinity.Rows[0][0].ToString() == "")&& (dtSalinity.Rows[0][1].ToString() == "0"))
            {
                metroRadioButtonSoilGrownCrop.Checked = true;
                metroRadioButtonNo.Checked = true;
                metroRadioButtonYes.Checked = false;
                metroRadioButtonSubstrateCrop.Checked = false;
                metroTextBox16.Text = dtSalinity.Rows[0][1].ToString();
                return;
            }
            else if ((dtSalinity.Rows[0][0].ToString() == "") && (dtSalinity.Rows[0][1].ToString() != "0"))
            {
                metroRadioButtonSoilGrownCrop.Checked = true;
                metroRadioButtonYes.Checked = true;
                metroRadioButtonNo.Checked = false;
                metroRadioButtonSubstrateCrop.Checked = false;
                metroTextBox16.Text = dtSalinity.Rows[0][1].ToString();
                return;
            }
            else if ((dtSalinity.Rows[0][0].ToString() != ""))
            {
                metroRadioButtonSoilGrownCrop.Checked = false;
                metroRadioButtonSubstrateCrop.Checked = true;
                metroRadioButtonYes.Checked = true;
                metroTextBox19.Text = dtSalinity.Rows[0][0].ToString();


                return;
            }
        }
    }




}
