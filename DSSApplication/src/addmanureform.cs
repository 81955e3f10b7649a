/*
 * Collects a manure's name, nitrogen content, dry matter, density and four yearly mineralization
 * rates. It turns the rates into cumulative mineralized percentages and fits the curve %N =
 * a*Día^b through them, using a least-squares line on base-10 logarithms. On save, the inputs plus
 * a and b go into a new row of the table from bd.load_dt_manure, which is handed to
 * bd.insert_Manure; the form in ofr, if set, then reloads its manure combo. Each field's
 * Validating or Validated handler blanks text that solver.IsNumeric rejects, so the empty-field
 * check before saving also refuses such entries. The Load handler must run first, because it
 * creates ef and bd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DLLDSSApplication;

namespace DSSApplication
{
    public partial class addmanureform : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Form to refresh after a successful save; when it is null, the save still goes through
        /// and the refresh is skipped.
        /// </summary>
        public _newProject ofr;
        effects ef;
        bbdd bd;
        /// <summary>
        /// Slope and intercept of the last log-log fit, overwritten on each save attempt.
        /// </summary>
        double BestM, BestB;
        List<System.Drawing.PointF> Points = new List<PointF>();
        public addmanureform()
        {
            InitializeComponent();
        }

        private void addmanureform_Load(object sender, EventArgs e)
        {
            ef = new effects();
            ef.fadein(this);
            bd = new bbdd();
        }

        private void metroTile2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void addmanureform_FormClosing(object sender, FormClosingEventArgs e)
        {
            ef.fadeout(this);

        }

        /// <summary>
        /// Saves only when every field is filled and all four rates parse; otherwise it returns
        /// without any message.
        /// </summary>
        private void metroTile1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            bool enc = false;
            double year1 = 0, year2 = 0, year3 = 0, year4 = 0;
            if (this.ComprobarFormulario())
            {
                // Each year's rate applies only to what is still unmineralized after the years
                // before it. For example, year 1 = 40 gives 40; a year 2 rate of 50 adds 50% of
                // the remaining 60, giving 70; a year 3 rate of 20 adds 20% of 30, giving 76; a
                // year 4 rate of 50 adds 50% of 24, giving 88.
                if (solver.IsNumeric(metroTextBoxYear1.Text))
                {
                    year1 = Convert.ToDouble(solver.DecimalPoint(metroTextBoxYear1.Text));
                    if (solver.IsNumeric(metroTextBoxYear2.Text))
                    {
                        double suma = 100-year1;
                         suma = suma * Convert.ToDouble(solver.DecimalPoint(metroTextBoxYear2.Text)) / 100;
                         
                        year2 = year1 + suma;
                        suma = 100 - year2;
                        if (solver.IsNumeric(metroTextBoxYear3.Text))
                        {
                            double suma1 = suma * Convert.ToDouble(solver.DecimalPoint(metroTextBoxYear3.Text)) / 100;
                            year3 = year2 + suma1;
                            suma1 = 100 - year3;
                            // enc becomes true only when all four rate fields parse, so a later
                            // field that fails leaves it false.
                            if (solver.IsNumeric(metroTextBoxYear4.Text))
                            {
                                double suma2 = suma1 * Convert.ToDouble(solver.DecimalPoint(metroTextBoxYear4.Text)) / 100;
                                year4 = year3 + suma2;
                                enc = true;
                            }
                        }
                    }
                }
                if (enc)
                {
                    try
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        System.Drawing.PointF pointYear1, pointYear2, pointYear3, pointYear4;
                        pointYear1 = default(System.Drawing.PointF);
                        pointYear2 = default(System.Drawing.PointF);
                        pointYear3 = default(System.Drawing.PointF);
                        pointYear4 = default(System.Drawing.PointF);

                        // Days 365, 730, 1095 and 1460 mark the end of years 1 to 4.
                        pointYear1.X = (float)Math.Log10(365);
                        pointYear2.X = (float)Math.Log10(730);
                        pointYear3.X = (float)Math.Log10(1095);
                        pointYear4.X = (float)Math.Log10(1460);

                        // Each cumulative value must be above zero for its base-10 logarithm to be
                        // finite before it goes into the fit; otherwise a and b are not finite and
                        // the save is refused below.
                        pointYear1.Y = (float)Math.Log10(year1);
                        pointYear2.Y = (float)Math.Log10(year2);
                        pointYear3.Y = (float)Math.Log10(year3);
                        pointYear4.Y = (float)Math.Log10(year4);


                        // The fit takes this attempt's four points only, not those of an earlier
                        // attempt that failed.
                        Points.Clear();
                        Points.Add(pointYear1);
                        Points.Add(pointYear2);
                        Points.Add(pointYear3);
                        Points.Add(pointYear4);
                        // The fit gives log10(y) = BestB + BestM*log10(day), so y = 10^BestB *
                        // day^BestM. That is why a is computed as 10^BestB and b is BestM.
                        solver.FindLinearLeastSquaresFit(Points, out BestM, out BestB);
                        DataTable dt = bd.load_dt_manure();
                        DataRow dr;
                        float a = (float)Math.Pow(10,BestB);
                        float b = (float)BestM;
                        if (float.IsNaN(a) || float.IsInfinity(a) || float.IsNaN(b) || float.IsInfinity(b))
                            throw new ArithmeticException();
                        // The new row comes from the loaded table, so its columns follow the
                        // database schema; the indexes below must match that column order.
                        dr = dt.NewRow();
                        dr[1] = 1;
                        dr[2] = metroTextBoxName.Text;
                        // Columns 3 to 6 take the rates as typed, not the cumulative values used
                        // in the fit.
                        dr[3] = (float)Convert.ToDouble(solver.DecimalPoint(metroTextBoxYear1.Text));
                        dr[4] = (float)Convert.ToDouble(solver.DecimalPoint(metroTextBoxYear2.Text));
                        dr[5] = (float)Convert.ToDouble(solver.DecimalPoint(metroTextBoxYear3.Text));
                        dr[6] = (float)Convert.ToDouble(solver.DecimalPoint(metroTextBoxYear4.Text));
                        dr[7] = a;
                        dr[8] = b;
                        dr[9] = 1;
                        dr[10] = (float)Convert.ToDouble(solver.DecimalPoint(metroTextBoxDryMatter.Text));
                        dr[11] = (float)Convert.ToDouble(solver.DecimalPoint(metroTextBoxTotalNContent.Text));
                        dr[12] = (float)Convert.ToDouble(solver.DecimalPoint(metroTextBoxDensity.Text));
                        dt.Rows.Add(dr);
                        // A result other than 1 from the insert counts as failure and lands in the
                        // catch below.
                        if (bd.insert_Manure(dt) != 1)
                            throw new DataException();
                        // ofr is refreshed only after the row is stored, so its combo shows the
                        // new manure.
                        ofr?.load_combo_manure();
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                        MetroFramework.MetroMessageBox.Show(this, "Los valores de (a,b) son (" + a.ToString("N2") + "," + b.ToString("N2") + "),  para el ajuste de %N = a*Día^b.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                    catch
                    {
                        // Every exception ends here, including number-conversion errors and the
                        // non-finite fit. The form stays open so the user can correct the fields
                        // and try again.
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                        MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "MetroMessagebox", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            
        }

        /// <summary>
        /// True only when all eight text boxes are non-empty. Text is not parsed here; the field
        /// handlers that blank non-numeric input make that indirect.
        /// </summary>
        private bool ComprobarFormulario()
        {
            bool correcto = false;
            if(this.metroTextBoxName.Text!=""&&this.metroTextBoxTotalNContent.Text!=""&&this.metroTextBoxDryMatter.Text!=""&&this.metroTextBoxDensity.Text!=""&&this.metroTextBoxYear1.Text!=""&&this.metroTextBoxYear2.Text != "" && this.metroTextBoxYear3.Text != ""&&this.metroTextBoxYear4.Text!="")
            {
                correcto = true;
            }
            return correcto;
        }

        /// <summary>
        /// Clears non-numeric text rather than setting e.Cancel, so focus still moves on and the
        /// empty field makes the later form check fail.
        /// </summary>
        private void metroTextBoxTotalNContent_Validating(object sender, CancelEventArgs e)
        {
            if(!solver.IsNumeric(metroTextBoxTotalNContent.Text))
            {
                this.metroTextBoxTotalNContent.Text = "";
            }
        }

        private void metroTextBoxDryMatter_Validating(object sender, CancelEventArgs e)
        {
            if (!solver.IsNumeric(metroTextBoxDryMatter.Text))
            {
                this.metroTextBoxDryMatter.Text = "";
            }
        }

        private void metroTextBoxDensity_Validating(object sender, CancelEventArgs e)
        {
            if (!solver.IsNumeric(metroTextBoxDensity.Text))
            {
                this.metroTextBoxDensity.Text = "";
            }
        }

        private void metroTextBoxYear1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Year 1 is checked on Validated, after validation has finished, but it blanks bad text
        /// the same way as the Validating handlers of the other fields.
        /// </summary>
        private void metroTextBoxYear1_Validated(object sender, EventArgs e)
        {
            if (!solver.IsNumeric(metroTextBoxYear1.Text))
            {
                this.metroTextBoxYear1.Text = "";
            }
        }

        /// <summary>
        /// Wired to year 2's Validated event; the numeric check for that field is in its Validating
        /// handler.
        /// </summary>
        private void metroTextBoxYear2_Validated(object sender, EventArgs e)
        {
       
        }

        private void metroTextBoxYear2_Validating(object sender, CancelEventArgs e)
        {
            if (!solver.IsNumeric(metroTextBoxYear2.Text))
            {
                this.metroTextBoxYear2.Text = "";
            }
        }

        private void metroTextBoxYear3_Validating(object sender, CancelEventArgs e)
        {
            if (!solver.IsNumeric(metroTextBoxYear3.Text))
            {
                this.metroTextBoxYear3.Text = "";
            }
        }

        private void metroTextBoxYear4_Click(object sender, EventArgs e)
        {

        }

        private void metroTextBoxYear3_Click(object sender, EventArgs e)
        {

        }

        private void metroLabel3_Click(object sender, EventArgs e)
        {

        }

        private void metroTextBoxYear4_Validating(object sender, CancelEventArgs e)
        {
            if (!solver.IsNumeric(metroTextBoxYear4.Text))
            {
                this.metroTextBoxYear4.Text = "";
            }
        }
    }
}
