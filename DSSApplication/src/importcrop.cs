/*
 * Lets the user define one crop, with a location and a single row of parameters, and save it
 * through bd. Load fills the location combo from odt, and picking an item sets PK_location. The
 * import tile reads an .xlsx file into ods and shows its first sheet; the parameters window can
 * instead hand over a table through Get_parameters, which sets bl_manual_crop. Saving inserts the
 * crop row, reloads the crop table to get the new id, then builds one parameter row, from
 * odt_parameters when the flag is set and from fixed cells of ods otherwise. So a location and one
 * of those two sources must be ready before saving.
 */
using DLLDSSApplication;
using ExcelDataReader;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DSSApplication
{
    /// <summary>
    /// Holds the imported sheet, the location list and the manual parameter table between the
    /// import, selection and save handlers, so their results depend on the order in which the user
    /// triggers them.
    /// </summary>
    public class importcrop : MetroForm
    {
        public importcrop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is first shown, so the combo already lists the stored locations
        /// when the user sees it.
        /// </summary>
        private void importcrop_Load(object sender, EventArgs e)
        {
            load_combo();
        }

        /// <summary>
        /// Closing goes through importcrop_FormClosing, so the fade-out also runs for this tile.
        /// </summary>
        private void metroTile2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void importcrop_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The fade runs while the form is closing; closing is never cancelled here.
            ef.fadeout(this);
        }

        private void metroTile3_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing elsewhere does not change later relative paths.
            openFileDialog1.RestoreDirectory = true;
            try
            {
                // Opening the file only needs ExcelDataReader, but the dialog is shown only when
                // Excel is registered through COM on this machine.
                if (Type.GetTypeFromProgID("Excel.Application") == null)
                {
                    MessageBox.Show("La aplicación Excel no está instalada en tu sistema", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // ods stays null until a file has been read, and the save handler
                        // reads from it.
                        ods = readCropExcel(openFileDialog1.FileName);
                        // The crop name is taken from row 1, column 3 of the first sheet; a sheet
                        // with fewer than two rows or four columns throws here and is reported by
                        // the general catch below.
                        metroTextBox1.Text = ods.Tables[0].Rows[1][3].ToString();
                        // AsDataSet is called without configuration, so no row becomes a header:
                        // index 0 is the first sheet row, and the cell at Rows[1][3] read above is
                        // D2. The grid therefore shows every sheet row, title rows included.
                        metroGrid1.DataSource = ods.Tables[0];
                        metroLabel13.Text = openFileDialog1.FileName;
                    }
                    catch (ArgumentNullException ex)
                    {
                        MessageBox.Show(" Excepción, " + ex);
                    }
                    catch (InvalidCastException ex)
                    {
                        MessageBox.Show("Excepción, " + ex);
                    }
                    catch (FileNotFoundException ex)
                    {
                        MessageBox.Show("Excepción, " + ex);
                    }
                    catch (IOException ex)
                    {
                        // An IOException without a Source skips this message but is still
                        // rethrown, so only the outer message appears.
                        if (ex.Source != null)
                        {
                            MessageBox.Show("El fichero está abierto por otro proceso. Origen IOExcepción: " + ex.Source);
                        }

                        // After the message the IOException is rethrown and reaches the outer
                        // catch, so the user sees a second message for the same failure.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Excepción, " + ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer handler shows only ex.Message, unlike the inner ones, which print the
                // whole exception.
                MessageBox.Show("Error: No se puede leer el fichero del disco. Error original: " + ex.Message);
            }
        }

        /// <summary>
        /// File.Open with only a mode and access opens without sharing, so a workbook held open by
        /// another program fails with an IOException here. AsDataSet reads every sheet into memory,
        /// so the returned DataSet stays usable after both using blocks dispose the stream and
        /// reader.
        /// </summary>
        private DataSet readCropExcel(string st)
        {
            // Only the Open XML (.xlsx) reader is created, so a file picked through the "All
            // files" filter must still be .xlsx to load.
            using (FileStream stream = File.Open(st, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader excelDataReader = ExcelReaderFactory.CreateOpenXmlReader(stream))
            {
                DataSet dataSet = excelDataReader.AsDataSet();
                // The list of sheet names this builds is discarded; the call has no effect on the
                // returned DataSet.
                GetTablenames(dataSet.Tables);
                return dataSet;
            }
        }

        /// <summary>
        /// Collects each table's ToString text, which for a DataTable with no display expression is
        /// its TableName, in the order of the collection.
        /// </summary>
        private IList<string> GetTablenames(DataTableCollection tables)
        {
            List<string> list = new List<string>();
            foreach (object table in tables)
            {
                list.Add(table.ToString());
            }

            return list;
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
            // A location must be chosen before saving; PK_location otherwise still holds its
            // initial value of 1.
            if (metroComboBox1.Text != "")
            {
                // Both tables are loaded first as schemas: NewRow takes their columns, and the
                // fields are then set by position, not by name.
                DataTable odt_crop_parameters = bd.load_dt_crop_parameters();
                DataTable odt_crop = bd.load_dt_crop();
                // Column 0 is left unset on the new crop row; after the insert the id is read back
                // from column 0 of the reloaded table.
                DataRow dataRow = odt_crop.NewRow();
                dataRow[1] = PK_location;
                dataRow[2] = metroTextBox1.Text;
                dataRow[3] = metroTextBox2.Text;
                odt_crop.Rows.Add(dataRow);
                // The parameter rows are written only after the crop row reports exactly one
                // inserted row, because they need the new crop's id.
                if (bd.insert_Crop(odt_crop) == 1)
                {
                    if (!bl_manual_crop)
                    {
                        odt_crop.Clear();
                        odt_crop = bd.load_dt_crop();
                        // This takes the first row of the reloaded crop table as the id of the
                        // crop just inserted, so it depends on load_dt_crop returning the newest
                        // crop first.
                        int id_crop = Convert.ToInt32(odt_crop.Rows[0][0]);
                        dataRow = odt_crop_parameters.NewRow();
                        // Each parameter row links to the crop by the id read back and repeats the
                        // chosen location key.
                        dataRow[1] = id_crop;
                        dataRow[2] = PK_location;
                        // Every parameter is read from column 3 of a fixed sheet row (6, 8 to 12,
                        // 15 to 26); a sheet laid out differently stores values in the wrong
                        // fields or throws when a row is missing.
                        dataRow[3] = bd.check_dbnull_double(ods.Tables[0].Rows[6][3].ToString());
                        dataRow[4] = bd.check_dbnull_double(ods.Tables[0].Rows[8][3].ToString());
                        dataRow[5] = bd.check_dbnull_double(ods.Tables[0].Rows[9][3].ToString());
                        // Fields 6, 9, 10, 12 and 13 have no source cell in the sheet branch and
                        // are stored as DBNull.
                        dataRow[6] = DBNull.Value;
                        dataRow[7] = bd.check_dbnull_double(ods.Tables[0].Rows[10][3].ToString());
                        dataRow[8] = bd.check_dbnull_double(ods.Tables[0].Rows[11][3].ToString());
                        dataRow[9] = DBNull.Value;
                        dataRow[10] = DBNull.Value;
                        dataRow[11] = bd.check_dbnull_double(ods.Tables[0].Rows[12][3].ToString());
                        dataRow[12] = DBNull.Value;
                        dataRow[13] = DBNull.Value;
                        dataRow[14] = bd.check_dbnull_double(ods.Tables[0].Rows[15][3].ToString());
                        dataRow[15] = bd.check_dbnull_double(ods.Tables[0].Rows[16][3].ToString());
                        dataRow[16] = bd.check_dbnull_double(ods.Tables[0].Rows[17][3].ToString());
                        dataRow[17] = bd.check_dbnull_double(ods.Tables[0].Rows[18][3].ToString());
                        // Only this cell is checked for DBNull first and stored as a fixed 0 when
                        // blank; every other blank cell reaches check_dbnull_double as DBNull's
                        // text.
                        if (ods.Tables[0].Rows[19][3] == DBNull.Value)
                        {
                            dataRow[18] = 0;
                        }
                        else
                        {
                            dataRow[18] = bd.check_dbnull_double(ods.Tables[0].Rows[19][3].ToString());
                        }

                        dataRow[19] = bd.check_dbnull_double(ods.Tables[0].Rows[20][3].ToString());
                        dataRow[20] = bd.check_dbnull_double(ods.Tables[0].Rows[21][3].ToString());
                        dataRow[21] = bd.check_dbnull_double(ods.Tables[0].Rows[22][3].ToString());
                        // Fields 22 to 24 are filled out of order here: sheet row 23 goes to field
                        // 24, rows 25 and 26 go to fields 22 and 23.
                        dataRow[24] = bd.check_dbnull_double(ods.Tables[0].Rows[23][3].ToString());
                        dataRow[22] = bd.check_dbnull_double(ods.Tables[0].Rows[25][3].ToString());
                        dataRow[23] = bd.check_dbnull_double(ods.Tables[0].Rows[26][3].ToString());
                        odt_crop_parameters.Rows.Add(dataRow);
                        // Any return other than 1 from the parameter insert is reported as a
                        // database access problem.
                        if (bd.insert_Crop_Parameters(odt_crop_parameters) != 1)
                        {
                            MessageBox.Show("Excepción, no se puede tener acceso a la base de datos. Comprueba el problema en tu sistema");
                        }
                    }
                    else
                    {
                        // The manual flag is reset before the insert, so it covers one save only.
                        bl_manual_crop = false;
                        odt_crop.Clear();
                        odt_crop = bd.load_dt_crop();
                        int id_crop = Convert.ToInt32(odt_crop.Rows[0][0]);
                        dataRow = odt_crop_parameters.NewRow();
                        dataRow[1] = id_crop;
                        dataRow[2] = PK_location;
                        // Columns from 3 on are copied by position from row 0 of odt_parameters,
                        // so that table needs at least one row and at least as many columns as the
                        // crop parameters table, or this loop throws.
                        for (int i = 3; i < odt_crop_parameters.Columns.Count; i++)
                        {
                            dataRow[i] = odt_parameters.Rows[0][i];
                        }
                        odt_crop_parameters.Rows.Add(dataRow);
                        if (bd.insert_Crop_Parameters(odt_crop_parameters) != 1)
                        {
                            MessageBox.Show("Excepción, no se puede tener acceso a la base de datos. Comprueba el problema en tu sistema");
                        }
                    }

                    // The window closes after a successful crop insert even when the parameter
                    // insert failed and its message was shown.
                    Close();
                    return;
                }

                // The crop insert did not report exactly one row, so no parameter row is written
                // and the window stays open for another try.
                MessageBox.Show("Excepción, no se puede tener acceso a la base de datos. Comprueba el problema en tu sistema");
                return;
            }
            else
            {
                MessageBox.Show("Selecciona la Localización, este dato debe ser incluido");
            }
        }

        /// <summary>
        /// The handler also runs when load_combo rebinds the list, so PK_location follows whichever
        /// item the combo selects at that point.
        /// </summary>
        private void metroComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index points into odt, which is the combo's data source, so column 0 of
            // that row is the location key.
            PK_location = Convert.ToInt32(odt.Rows[metroComboBox1.SelectedIndex][0]);
        }

        private void metroTile5_Click(object sender, EventArgs e)
        {
            // Shown modeless, so this form stays usable, and its field values are kept, while the
            // new window is open.
            new addlocation
            {
                frm = this
            }.Show();
        }

        /// <summary>
        /// Public so that the add-location window, which gets this form through frm, can refresh
        /// the list after a new location is added.
        /// </summary>
        public void load_combo()
        {
            // odt is replaced on every refresh, so combo indices keep matching its rows after a
            // location is added.
            odt = bd.load_location();
            metroComboBox1.DataSource = odt;
            metroComboBox1.DisplayMember = "Place";
        }

        private void metroTile4_Click(object sender, EventArgs e)
        {
            // The parameters window gets this form so it can deliver its table through
            // Get_parameters; saving does not wait for that window to close.
            new addcrop_parameters
            {
                frm = this
            }.Show();
        }

        /// <summary>
        /// Called by the parameters window with its table. The copy keeps this form from sharing
        /// rows with that window, and the flag makes the next save take the manual branch.
        /// </summary>
        public void Get_parameters(DataTable _dt)
        {
            odt_parameters = _dt.Copy();
            bl_manual_crop = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and binds every handler, including Load and FormClosing,
        /// so load_combo and the fade run only through this wiring.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            toolStripContainer1 = new ToolStripContainer();
            splitContainer1 = new SplitContainer();
            metroLabel13 = new MetroFramework.Controls.MetroLabel();
            metroGrid1 = new MetroFramework.Controls.MetroGrid();
            metroTile5 = new MetroFramework.Controls.MetroTile();
            metroComboBox1 = new MetroFramework.Controls.MetroComboBox();
            metroTile4 = new MetroFramework.Controls.MetroTile();
            metroTile2 = new MetroFramework.Controls.MetroTile();
            metroTile3 = new MetroFramework.Controls.MetroTile();
            metroTile1 = new MetroFramework.Controls.MetroTile();
            metroLabel4 = new MetroFramework.Controls.MetroLabel();
            metroTextBox3 = new MetroFramework.Controls.MetroTextBox();
            metroLabel3 = new MetroFramework.Controls.MetroLabel();
            metroTextBox2 = new MetroFramework.Controls.MetroTextBox();
            metroLabel2 = new MetroFramework.Controls.MetroLabel();
            metroTextBox1 = new MetroFramework.Controls.MetroTextBox();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            openFileDialog1 = new OpenFileDialog();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)metroGrid1).BeginInit();
            SuspendLayout();
            toolStripContainer1.ContentPanel.Controls.Add(splitContainer1);
            toolStripContainer1.ContentPanel.Size = new Size(921, 626);
            toolStripContainer1.Dock = DockStyle.Fill;
            toolStripContainer1.Location = new Point(20, 60);
            toolStripContainer1.Name = "toolStripContainer1";
            toolStripContainer1.Size = new Size(921, 651);
            toolStripContainer1.TabIndex = 1;
            toolStripContainer1.Text = "toolStripContainer1";
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel2.Controls.Add(metroLabel13);
            splitContainer1.Panel2.Controls.Add(metroGrid1);
            splitContainer1.Panel2.Controls.Add(metroTile5);
            splitContainer1.Panel2.Controls.Add(metroComboBox1);
            splitContainer1.Panel2.Controls.Add(metroTile4);
            splitContainer1.Panel2.Controls.Add(metroTile2);
            splitContainer1.Panel2.Controls.Add(metroTile3);
            splitContainer1.Panel2.Controls.Add(metroTile1);
            splitContainer1.Panel2.Controls.Add(metroLabel4);
            splitContainer1.Panel2.Controls.Add(metroTextBox3);
            splitContainer1.Panel2.Controls.Add(metroLabel3);
            splitContainer1.Panel2.Controls.Add(metroTextBox2);
            splitContainer1.Panel2.Controls.Add(metroLabel2);
            splitContainer1.Panel2.Controls.Add(metroTextBox1);
            splitContainer1.Panel2.Controls.Add(metroLabel1);
            splitContainer1.Size = new Size(921, 626);
            splitContainer1.SplitterDistance = 47;
            splitContainer1.TabIndex = 0;
            metroLabel13.AutoSize = true;
            metroLabel13.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            metroLabel13.Location = new Point(48, 11);
            metroLabel13.Name = "metroLabel13";
            metroLabel13.Size = new Size(0, 0);
            metroLabel13.TabIndex = 32;
            metroGrid1.AllowUserToResizeRows = false;
            metroGrid1.BackgroundColor = Color.FromArgb(255, 255, 255);
            metroGrid1.BorderStyle = BorderStyle.None;
            metroGrid1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            metroGrid1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle.SelectionBackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            metroGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            metroGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            metroGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            metroGrid1.EnableHeadersVisualStyles = false;
            metroGrid1.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            metroGrid1.GridColor = Color.FromArgb(255, 255, 255);
            metroGrid1.Location = new Point(561, 119);
            metroGrid1.Name = "metroGrid1";
            metroGrid1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            metroGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            metroGrid1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            metroGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            metroGrid1.Size = new Size(296, 299);
            metroGrid1.TabIndex = 13;
            metroTile5.ActiveControl = null;
            metroTile5.Location = new Point(257, 338);
            metroTile5.Name = "metroTile5";
            metroTile5.Size = new Size(251, 80);
            metroTile5.TabIndex = 12;
            metroTile5.Text = "Añadir localización";
            metroTile5.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            metroTile5.UseSelectable = true;
            metroTile5.Click += new EventHandler(metroTile5_Click);
            metroComboBox1.FormattingEnabled = true;
            metroComboBox1.ItemHeight = 23;
            metroComboBox1.Location = new Point(48, 307);
            metroComboBox1.Name = "metroComboBox1";
            metroComboBox1.Size = new Size(200, 29);
            metroComboBox1.TabIndex = 10;
            metroComboBox1.UseSelectable = true;
            metroComboBox1.SelectedIndexChanged += new EventHandler(metroComboBox1_SelectedIndexChanged);
            metroTile4.ActiveControl = null;
            metroTile4.Location = new Point(257, 242);
            metroTile4.Name = "metroTile4";
            metroTile4.Size = new Size(251, 80);
            metroTile4.TabIndex = 9;
            metroTile4.Text = "Añadir parámetros del cultivo";
            metroTile4.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            metroTile4.UseSelectable = true;
            metroTile4.Click += new EventHandler(metroTile4_Click);
            metroTile2.ActiveControl = null;
            metroTile2.Location = new Point(529, 33);
            metroTile2.Name = "metroTile2";
            metroTile2.Size = new Size(80, 80);
            metroTile2.Style = MetroFramework.MetroColorStyle.Red;
            metroTile2.TabIndex = 1;
            metroTile2.Text = "Salir";
            metroTile2.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            metroTile2.UseSelectable = true;
            metroTile2.Click += new EventHandler(metroTile2_Click);
            metroTile3.ActiveControl = null;
            metroTile3.Location = new Point(257, 147);
            metroTile3.Name = "metroTile3";
            metroTile3.Size = new Size(251, 80);
            metroTile3.TabIndex = 8;
            metroTile3.Text = "Importar desde fichero Excel";
            metroTile3.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            metroTile3.UseSelectable = true;
            metroTile3.Click += new EventHandler(metroTile3_Click);
            metroTile1.ActiveControl = null;
            metroTile1.Location = new Point(435, 33);
            metroTile1.Name = "metroTile1";
            metroTile1.Size = new Size(88, 80);
            metroTile1.Style = MetroFramework.MetroColorStyle.Green;
            metroTile1.TabIndex = 0;
            metroTile1.Text = "Guardar";
            metroTile1.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            metroTile1.UseSelectable = true;
            metroTile1.Click += new EventHandler(metroTile1_Click);
            metroLabel4.AutoSize = true;
            metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            metroLabel4.Location = new Point(48, 279);
            metroLabel4.Name = "metroLabel4";
            metroLabel4.Size = new Size(108, 25);
            metroLabel4.TabIndex = 6;
            metroLabel4.Text = "Localización:";
            metroTextBox3.CustomButton.Image = null;
            metroTextBox3.CustomButton.Location = new Point(118, 1);
            metroTextBox3.CustomButton.Name = "";
            metroTextBox3.CustomButton.Size = new Size(81, 81);
            metroTextBox3.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            metroTextBox3.CustomButton.TabIndex = 1;
            metroTextBox3.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            metroTextBox3.CustomButton.UseSelectable = true;
            metroTextBox3.CustomButton.Visible = false;
            metroTextBox3.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            metroTextBox3.Lines = new string[0];
            metroTextBox3.Location = new Point(48, 193);
            metroTextBox3.MaxLength = 32767;
            metroTextBox3.Multiline = true;
            metroTextBox3.Name = "metroTextBox3";
            metroTextBox3.PasswordChar = '\0';
            metroTextBox3.PromptText = "Añade recomendaciones";
            metroTextBox3.ScrollBars = ScrollBars.None;
            metroTextBox3.SelectedText = "";
            metroTextBox3.SelectionLength = 0;
            metroTextBox3.SelectionStart = 0;
            metroTextBox3.ShortcutsEnabled = true;
            metroTextBox3.Size = new Size(200, 83);
            metroTextBox3.TabIndex = 5;
            metroTextBox3.UseSelectable = true;
            metroTextBox3.WaterMark = "Añade recomendaciones";
            metroTextBox3.WaterMarkColor = Color.FromArgb(109, 109, 109);
            metroTextBox3.WaterMarkFont = new Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
            metroLabel3.AutoSize = true;
            metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            metroLabel3.Location = new Point(48, 165);
            metroLabel3.Name = "metroLabel3";
            metroLabel3.Size = new Size(154, 25);
            metroLabel3.TabIndex = 4;
            metroLabel3.Text = "Recomendaciones:";
            metroTextBox2.CustomButton.Image = null;
            metroTextBox2.CustomButton.Location = new Point(172, 2);
            metroTextBox2.CustomButton.Name = "";
            metroTextBox2.CustomButton.Size = new Size(25, 25);
            metroTextBox2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            metroTextBox2.CustomButton.TabIndex = 1;
            metroTextBox2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            metroTextBox2.CustomButton.UseSelectable = true;
            metroTextBox2.CustomButton.Visible = false;
            metroTextBox2.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            metroTextBox2.Lines = new string[0];
            metroTextBox2.Location = new Point(48, 123);
            metroTextBox2.MaxLength = 32767;
            metroTextBox2.Name = "metroTextBox2";
            metroTextBox2.PasswordChar = '\0';
            metroTextBox2.PromptText = "Escribe alguna descripción";
            metroTextBox2.ScrollBars = ScrollBars.None;
            metroTextBox2.SelectedText = "";
            metroTextBox2.SelectionLength = 0;
            metroTextBox2.SelectionStart = 0;
            metroTextBox2.ShortcutsEnabled = true;
            metroTextBox2.Size = new Size(200, 30);
            metroTextBox2.TabIndex = 3;
            metroTextBox2.UseSelectable = true;
            metroTextBox2.WaterMark = "Escribe alguna descripción";
            metroTextBox2.WaterMarkColor = Color.FromArgb(109, 109, 109);
            metroTextBox2.WaterMarkFont = new Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
            metroLabel2.AutoSize = true;
            metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            metroLabel2.Location = new Point(48, 94);
            metroLabel2.Name = "metroLabel2";
            metroLabel2.Size = new Size(104, 25);
            metroLabel2.TabIndex = 2;
            metroLabel2.Text = "Descripción:";
            metroTextBox1.CustomButton.Image = null;
            metroTextBox1.CustomButton.Location = new Point(172, 2);
            metroTextBox1.CustomButton.Name = "";
            metroTextBox1.CustomButton.Size = new Size(25, 25);
            metroTextBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            metroTextBox1.CustomButton.TabIndex = 1;
            metroTextBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            metroTextBox1.CustomButton.UseSelectable = true;
            metroTextBox1.CustomButton.Visible = false;
            metroTextBox1.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            metroTextBox1.Lines = new string[0];
            metroTextBox1.Location = new Point(48, 61);
            metroTextBox1.MaxLength = 32767;
            metroTextBox1.Name = "metroTextBox1";
            metroTextBox1.PasswordChar = '\0';
            metroTextBox1.PromptText = "Escribe el nombre";
            metroTextBox1.ScrollBars = ScrollBars.None;
            metroTextBox1.SelectedText = "";
            metroTextBox1.SelectionLength = 0;
            metroTextBox1.SelectionStart = 0;
            metroTextBox1.ShortcutsEnabled = true;
            metroTextBox1.Size = new Size(200, 30);
            metroTextBox1.TabIndex = 1;
            metroTextBox1.UseSelectable = true;
            metroTextBox1.WaterMark = "Escribe el nombre";
            metroTextBox1.WaterMarkColor = Color.FromArgb(109, 109, 109);
            metroTextBox1.WaterMarkFont = new Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
            metroLabel1.AutoSize = true;
            metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            metroLabel1.Location = new Point(48, 33);
            metroLabel1.Name = "metroLabel1";
            metroLabel1.Size = new Size(161, 25);
            metroLabel1.TabIndex = 0;
            metroLabel1.Text = "Nombre del cultivo:";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(961, 731);
            Controls.Add(toolStripContainer1);
            Name = "importcrop";
            Text = "Importar cultivo";
            FormClosing += new FormClosingEventHandler(importcrop_FormClosing);
            Load += new EventHandler(importcrop_Load);
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)metroGrid1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Set only by a successful import; the sheet branch of the save reads its first table.
        /// </summary>
        private DataSet ods;

        /// <summary>
        /// Rows line up one to one with the combo items, which is what lets a selected index be
        /// used as a row index.
        /// </summary>
        private DataTable odt = new DataTable();

        /// <summary>
        /// Filled only by Get_parameters; its first row supplies every parameter field in the
        /// manual branch.
        /// </summary>
        private DataTable odt_parameters = new DataTable();

        /// <summary>
        /// True from Get_parameters until a save whose crop insert succeeds; a failed crop insert
        /// leaves it set for the next attempt.
        /// </summary>
        private bool bl_manual_crop;

        /// <summary>
        /// Every table load and insert on this form goes through this instance.
        /// </summary>
        private bbdd bd = new bbdd();

        private effects ef = new effects();

        /// <summary>
        /// Replaced with the selected location's key each time the combo selection changes.
        /// </summary>
        private int PK_location = 1;

        private IContainer components;

        private ToolStripContainer toolStripContainer1;

        private SplitContainer splitContainer1;

        private MetroFramework.Controls.MetroComboBox metroComboBox1;

        private MetroFramework.Controls.MetroTile metroTile4;

        private MetroFramework.Controls.MetroTile metroTile2;

        private MetroFramework.Controls.MetroTile metroTile3;

        private MetroFramework.Controls.MetroTile metroTile1;

        private MetroFramework.Controls.MetroLabel metroLabel4;

        private MetroFramework.Controls.MetroTextBox metroTextBox3;

        private MetroFramework.Controls.MetroLabel metroLabel3;

        private MetroFramework.Controls.MetroTextBox metroTextBox2;

        private MetroFramework.Controls.MetroLabel metroLabel2;

        private MetroFramework.Controls.MetroTextBox metroTextBox1;

        private MetroFramework.Controls.MetroLabel metroLabel1;

        private OpenFileDialog openFileDialog1;

        private MetroFramework.Controls.MetroTile metroTile5;

        private MetroFramework.Controls.MetroGrid metroGrid1;

        private MetroFramework.Controls.MetroLabel metroLabel13;
    }
}
