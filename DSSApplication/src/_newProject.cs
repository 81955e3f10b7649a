/*
 * Collects the settings for a new greenhouse project and writes them through `bbdd` as one
 * greenhouse row, one cropfor row, optional whitening rows and, for substrate, one salinity row.
 * `_newProject_Load` creates `bd` and binds the combo boxes to lookup tables. The
 * `SelectedIndexChanged` handlers turn each chosen row into an id kept in a form field, and the
 * save handler `metroTile1_Click_1` later copies those ids into the rows. Whitening records are
 * built in the bound table `odt_whitening` by the Add and Delete buttons and written only after
 * the greenhouse and cropfor inserts return 1. `editar_proyecto` (reached through `setTitle`)
 * refills every control from the stored project whose name it is given and sets `editando`, which
 * the salinity button reads. `Load` must have run before `editar_proyecto`, because `bd` is
 * created there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using DLLDSSApplication;
using System.Globalization;

namespace DSSApplication
{
    public partial class _newProject : MetroForm
    {

        public loadProject _loadp;

        /// <summary>
        /// Receives the nitrogen efficiency coefficient through `obtenercoefcultivosuelo` during
        /// each save attempt that gets past the first checks.
        /// </summary>
        public dsscomponent _dsscomponent = new dsscomponent();

        //instancias y efectos
        private effects ef;
        /// <summary>
        /// Every load, lookup and insert in this form goes through this object, which is only
        /// created in `_newProject_Load`. Any call that uses it before the form has loaded, such as
        /// `setTitle` on a form not yet shown, would find it null.
        /// </summary>
        private bbdd bd;
        public Form1 _fr;

        //variables globales
        int id_climate, id_soil, id_irrigation,
            id_manure, id_crop, id_greenhouse, index_selected,id_salinity;
        
        /// <summary>
        /// Set to true only at the end of `editar_proyecto`, once every lookup there has succeeded.
        /// `metroButton3_Click` reads it to decide whether the salinity form should also load
        /// existing data.
        /// </summary>
        public bool editando;

        /// <summary>
        /// Holds whatever was last passed to `setcoefcultivosuelo` and is returned unchanged by
        /// `getcoefcultivosuelo`. It starts at 0.
        /// </summary>
        double coef;

        /// <summary>
        /// Manure sources bound to `metroComboBox1`. Column 0 of each row is read as the manure id.
        /// The substrate toggle rebinds the combo to this same table when the medium goes back to
        /// soil.
        /// </summary>
        DataTable odt = new DataTable();
        DataTable odt_climate = new DataTable();
        /// <summary>
        /// Places bound to `metroComboBox2`. The climate handler indexes this table with the
        /// combo's `SelectedIndex`, so the two must stay in step; `load_climate` reassigns both
        /// together.
        /// </summary>
        DataTable odt_location = new DataTable();
        /// <summary>
        /// Soils bound to `metroComboBox3`, kept so the combo can be rebound after substrate mode
        /// has set its `DataSource` to null.
        /// </summary>
        DataTable odt_soil = new DataTable();
        /// <summary>
        /// Irrigation designs bound to `metroComboBox4`. Column 0 is the id stored in the
        /// greenhouse row.
        /// </summary>
        DataTable odt_irrigation = new DataTable();
        /// <summary>
        /// Salinity rows bound to the hidden `metroComboBox5`. `editar_proyecto` declares a local
        /// of the same name, so that method never touches this field.
        /// </summary>
        DataTable odt_salinity = new DataTable();
        /// <summary>
        /// Reloaded from `bd.load_greenhouse` on every save. The new row is appended and the whole
        /// table is handed to `insert_greenhouse`, which must return 1 for the save to go on.
        /// </summary>
        DataTable odt_greenhouse = new DataTable();
        /// <summary>
        /// Backing table of `metroGrid1`. Column 1 gets the greenhouse id at save time, column 2
        /// the application date, column 3 the washing date and column 4 the transmissivity. Every
        /// row still in it is written by `insert_whitening`.
        /// </summary>
        DataTable odt_whitening = new DataTable();
        /// <summary>
        /// Crops bound to `metroComboBox6`. The crop handler reads column 0 of the selected row as
        /// `id_crop`.
        /// </summary>
        DataTable odt_crop = new DataTable();
        /// <summary>
        /// Reloaded before each cropfor insert. The new row holds the greenhouse id, crop id,
        /// project name, planting method, start and end dates, mineral N and a flag.
        /// </summary>
        DataTable odt_cropfor = new DataTable();

        /// <summary>
        /// Only builds the controls. No data is loaded until the `Load` event, so the combo boxes
        /// are empty and `bd` is null until the form is shown.
        /// </summary>
        public _newProject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. `bd` must exist before any `load_*` call, and each `load_*` assigns
        /// its table before setting the combo's `DataSource`. Binding a non-empty table selects its
        /// first row and raises `SelectedIndexChanged`, so the handlers can index the table that
        /// has just been assigned. This seeds the id fields with each list's first entry before the
        /// user picks anything.
        /// </summary>
        private void _newProject_Load(object sender, EventArgs e)
        {
            //invicar los efectos
            ef = new effects();
            ef.fadein(this);

            //invocamos el dlldsscomponet
            bd = new bbdd();

            //cargamos el combobox de manures
            load_combo_manure();

            //cargamos combobox de climas
            load_climate();

            //cargamos el combobox de salinidad
            load_salinity();

            //cargamos el combobox de riego
            load_irrigation();

            //cargamos el combobox de suelos
            load_soil();

            //cargamos el combobox de cultivos
            load_crop();

            //cargar la table de encalados sin vacios
            odt_whitening = bd.load_dt_whitening();
            // `Clear` removes the rows but keeps the columns. The grid therefore shows the
            // whitening layout empty, and new rows from the Add button match the table's schema.
            odt_whitening.Clear();
            // The grid builds its columns from this binding. The column hiding below only works
            // after it.
            metroGrid1.DataSource = odt_whitening;
            // Column 0 is not filled anywhere in this form, so it is kept out of view.
            metroGrid1.Columns[0].Visible = false;
            // Column 1 receives the greenhouse id during the save, so it is hidden with column 0.
            metroGrid1.Columns[1].Visible = false;

            //se inicializa la variable id_salinity a 0
            id_salinity = 0;

        }

        /// <summary>
        /// Replaces `odt_crop` and rebinds the crop combo. `DisplayMember` names the column shown,
        /// so the returned table must have a "Cultivo" column. `editar_proyecto` calls this again
        /// to restore the full list after a temporary one-row binding.
        /// </summary>
        public void load_crop()
        {
            odt_crop = bd.load_crop();
            metroComboBox6.DataSource = odt_crop;
            metroComboBox6.DisplayMember = "Cultivo";
        }

        /// <summary>
        /// Same pattern as `load_crop`, for manure sources shown by their "Source" column.
        /// Rebinding raises the manure handler, which resets `id_manure` to the new selection.
        /// </summary>
        public void load_combo_manure()
        {
            odt = bd.load_all_manure();
            metroComboBox1.DataSource = odt;
            metroComboBox1.DisplayMember = "Source";
        }

        /// <summary>
        /// Assigns `odt_location` before binding, because the climate handler that the binding
        /// raises indexes that table.
        /// </summary>
        public void load_climate()
        {
            odt_location = bd.load_location();
            metroComboBox2.DataSource = odt_location;
            metroComboBox2.DisplayMember = "Place";
        }
        /// <summary>
        /// Reloads soils, shown by their "Nombre" column. A later soil selection reads its id from
        /// column 0 of this table.
        /// </summary>
        public void load_soil()
        {
            odt_soil = bd.load_soil();
            metroComboBox3.DataSource = odt_soil;
            metroComboBox3.DisplayMember = "Nombre";
        }

        /// <summary>
        /// Reloads irrigation designs. The irrigation handler reads column 0 of the selected row.
        /// </summary>
        public void load_irrigation()
        {
            odt_irrigation = bd.load_irrigation();
            metroComboBox4.DataSource = odt_irrigation;
            metroComboBox4.DisplayMember = "Nombre";
        }
        /// <summary>
        /// Binds the salinity list to `metroComboBox5`. That combo is hidden and its selection
        /// handler is empty, so its text matters only to the empty-field check in the save handler.
        /// </summary>
        public void load_salinity()
        {
            odt_salinity = bd.load_salinity();
            metroComboBox5.DataSource = odt_salinity;
            metroComboBox5.DisplayMember = "Nombre";
        }

        /// <summary>
        /// Opens the manure form without blocking and gives it a reference to this form through
        /// `ofr`. `Show` returns at once, so both forms stay usable together. The tile that raises
        /// this is hidden by the designer settings.
        /// </summary>
        private void metroTile5_Click(object sender, EventArgs e)
        {
            addmanureform _addmanure = new addmanureform();
            _addmanure.ofr = this;
            _addmanure.Show();
        }

        /// <summary>
        /// Runs on every close path, including `this.Close()` after a successful save. It relies on
        /// `ef`, which `Load` creates.
        /// </summary>
        private void _newProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            ef.fadeout(this);
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
            if (metroComboBox1.Text == "" ||
                metroComboBox2.Text == "" ||
                metroComboBox3.Text == "" ||
                metroComboBox4.Text == "" ||
                metroComboBox5.Text == "" ||
                metroComboBox6.Text == "" ||
                metroTextBox1.Text == "" ||
                metroTextBox8.Text == "" ||
                metroTextBox2.Text == "")
            {
                MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentalo de nuevooooo", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            odt_greenhouse = bd.load_greenhouse();
            DataRow dr = odt_greenhouse.NewRow();
            dr[1] = metroTextBox1.Text;
            dr[2] = Convert.ToDouble(metroTextBox2.Text.Replace(".", ","));
            if (metroRadioButton1.Checked)
            {
                dr[3] = "Suelo";
            }
            else
            {
                dr[3] = "Sustrato";
            }
            dr[4] = id_climate;
            dr[5] = id_soil;
            dr[6] = id_irrigation;
            dr[7] = id_salinity;
            if (metroTextBox3.Text != "")
            {
                dr[9] = Convert.ToDouble(metroTextBox3.Text.Replace(".", ","));
            }
            else
            { dr[9] = 0.70; }

            //metodo de riego
            if (metroRadioButton1.Checked)
            {
                dr[10] = "si";
            }
            else
            {
                dr[10] = "no";
            }

            dr[11] = metroDateTime1.Value;
            if (metroTextBox8.Text == "")
            {
                dr[12] = 0.0;
            }
            else
            {
                dr[12] = Convert.ToDouble(metroTextBox8.Text.Replace(".", ","));
            }
            
            dr[8] = id_manure;
            odt_greenhouse.Rows.Add(dr);

            if (bd.insert_greenhouse(odt_greenhouse) == 1)
            {
                
                this.Close();

            }
            else
            {
                MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Converts the selected climate row into its id. The first assignment stores the raw
        /// index; the second replaces it with column 0 of that row. If the second line throws (for
        /// example `SelectedIndex` is -1, or column 0 is not a non-null int), the empty catch
        /// leaves `id_climate` at the raw index, e.g. -1.
        /// </summary>
        private void metroComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                id_climate = metroComboBox2.SelectedIndex;
                // `Field<int>` requires column 0 to be an int column with a value in that row,
                // otherwise it throws into the catch above.
                id_climate = odt_location.Rows[metroComboBox2.SelectedIndex].Field<int>(0);

            }
            catch
            {

            }

        }

        /// <summary>
        /// Same two-step lookup for soil. On a failed lookup `id_soil` is left at the combo index.
        /// The soil id is only written in the soil-medium save paths; substrate saves write 0.
        /// </summary>
        private void metroComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                id_soil = metroComboBox3.SelectedIndex;
                id_soil = odt_soil.Rows[metroComboBox3.SelectedIndex].Field<int>(0);

            }
            catch
            {

            }
        }
        /// <summary>
        /// Stores the given id into `id_salinity`, which every save path writes into column 7 of
        /// the greenhouse row. The save handler calls it right after inserting a new salinity
        /// record.
        /// </summary>
        public void get_salinity(int id)
        {
            id_salinity = id;

        }

        /// <summary>
        /// Two-step id lookup for the irrigation design. On failure `id_irrigation` keeps the raw
        /// combo index.
        /// </summary>
        private void metroComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                id_irrigation = metroComboBox4.SelectedIndex;
                id_irrigation = odt_irrigation.Rows[metroComboBox4.SelectedIndex].Field<int>(0);

            }
            catch
            {

            }
        }

        private void metroComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Two-step id lookup for the manure source. Substrate saves write 0 for manure regardless
        /// of this value, so it only reaches the database in the soil paths.
        /// </summary>
        private void metroComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                id_manure = metroComboBox1.SelectedIndex;
                id_manure = odt.Rows[metroComboBox1.SelectedIndex].Field<int>(0);

            }
            catch
            {

            }
        }

        private void metroTile2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Plain setter for `coef`; nothing else in this form reads or changes the value.
        /// </summary>
        public void setcoefcultivosuelo(double n)
        {
            this.coef = n;
        }
        public double getcoefcultivosuelo()
        {
            return this.coef;
        }

        /// <summary>
        /// Save handler wired to the Guardar tile. It chooses one of four insert paths from two
        /// questions: were all the listed fields filled (soil medium with soil and manure ids), or
        /// was something empty (allowed only for substrate)? And are there whitening rows with "Sin
        /// encalar" unchecked? Each path inserts a greenhouse row, reads back its id, inserts a
        /// cropfor row, and, on the whitening paths, inserts the whitening rows. Each insert runs
        /// only if the previous one returned 1. Any exception lands in the outer catch. Rows
        /// inserted before the failing step are not removed by this handler.
        /// </summary>
        private void metroTile1_Click_1(object sender, EventArgs e)
        {

            try
            {
                // Any empty field sends control to the substrate branch. Substrate mode disables
                // and blanks the soil, manure and volume inputs, so a substrate project normally
                // arrives here. A soil project with a missing field gets the message at the end of
                // that branch.
                if (metroComboBox1.Text == "" ||
                metroComboBox2.Text == "" ||
                metroComboBox3.Text == "" ||
                metroComboBox4.Text == "" ||
                metroComboBox5.Text == "" ||
                metroTextBox1.Text == "" ||
                metroTextBox8.Text == "" ||
                metroTextBox2.Text == "")
                {
                    //si el medio es sustrato
                    if (metroRadioButton2.Checked && metroTextBox5.Text != "")
                    {
                        //añadir salinidad en la base de datos
                        DataTable odt_newsalinity = bd.load_dt_salinity();
                        // Builds a salinity record for the drainage fraction typed in
                        // `metroTextBox5`. Column 1 gets a random number as text and column 2 the
                        // fraction.
                        DataRow dr_salinity = odt_newsalinity.NewRow();
                        // `Random.Next(100, 10000000)` returns a value from 100 to 9,999,999; the
                        // upper bound is exclusive.
                        int random = new Random().Next(100, 10000000);
                        dr_salinity[1] = Convert.ToString(random);

                        if (Convert.ToDouble(solver.DecimalPoint(metroTextBox5.Text)) >= 1.00)
                        {
                            dr_salinity[2] = 0.99;
                        }
                        else
                        {
                            dr_salinity[2] = Convert.ToDouble(solver.DecimalPoint(metroTextBox5.Text));

                        }

                        odt_newsalinity.Rows.Add(dr_salinity);
                        // The salinity row is written before the checks further down. A click that
                        // those checks then stop has already added one salinity record. If the
                        // insert does not return 1, `id_salinity` keeps its previous value (0 from
                        // `Load`) and the save goes on.
                        if (bd.insert_salinity(odt_newsalinity) == 1)
                        {

                            // Reads back the id as the most recent salinity record, which is taken
                            // to be the one just inserted.
                            DataTable odt_rsalinity = bd.load_last_salinity();
                            // Rows[0] throws on an empty result, into the outer catch, so no other
                            // salinity record is linked.
                            id_salinity = Convert.ToInt32(odt_rsalinity.Rows[0][0]);

                            //pasamos el idsalinity achiva porque si existe yo lo paso si no 1, para actualizarlo desde el data_base.cs 
                            get_salinity(id_salinity);

                        }
                    }



                    //primera validacion del medio de cultivo
                    if (metroRadioButton2.Checked)
                    {
                        // An empty drainage fraction stops the substrate save with a message.
                        // Because the insert above needs this text to be non-empty, nothing has
                        // been written in that case.
                        if (metroTextBox5.Text == "")
                        {
                            //si no se ha seleccionado ninguna salinidad debemos comentad que verifique el campo
                            MetroFramework.MetroMessageBox.Show(this, "Verifica el campo fracción de drenaje e intentalo de nuevo", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                        else
                        {

                            //guardamos los datos
                            double coeficientecultivosuelosustrato = 0;

                            // An empty efficiency box falls back to 0.7, the value shown in the
                            // group box title. Typed text is parsed after `solver.DecimalPoint`; a
                            // parse failure goes to the outer catch.
                            if (metroTextBox3.Text == "")
                            {
                                coeficientecultivosuelosustrato = 0.7;
                            }
                            else
                            {
                                // This value is later stored as a decimal in column 9 of the
                                // greenhouse row.
                                coeficientecultivosuelosustrato = Convert.ToDouble(solver.DecimalPoint(metroTextBox3.Text));
                            }

                            //obtener el coeficiente del cutivo si es mediante click en el checkbox
                            _dsscomponent.obtenercoefcultivosuelo(coeficientecultivosuelosustrato);

                            // Whitening rows are written only when the user has added some and
                            // "Sin encalar" is unchecked. Otherwise control takes the branch
                            // below, which stops after the cropfor insert. With the box unchecked
                            // but the grid empty, no whitening rows are saved.
                            if (metroCheckBox2.Checked == false && odt_whitening.Rows.Count > 0)
                            {
                                //se limpia el texto sino la funcionalidad de setvaluetextbox del encalado se bloquea treinta años
                                metroTextBox18.Text = "";

                                //si el checkbox desconocido no esta activado el campo de mineral n debe estar lleno
                                if (metroCheckBox1.Checked == false && metroTextBox4.Text == "")
                                {
                                    //si no se ha escrito n mineral se debe de verificar el campo
                                    MetroFramework.MetroMessageBox.Show(this, "Verifica el mineral del suelo N al plantar e intentelo de nuevo", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                }
                                else
                                {
                                    // se añade la información dentro de la tabla invernadero
                                    //info ventana clima en la base de datos
                                    odt_greenhouse = bd.load_greenhouse();
                                    // Greenhouse columns: 1 name, 2 size, 3 medium, 4 climate, 5
                                    // soil, 6 irrigation, 7 salinity, 8 manure, 9 efficiency
                                    // coefficient, 10 "si"/"no", 11 manure date, 12 manure volume.
                                    // Column 0 is not set here.
                                    DataRow dr = odt_greenhouse.NewRow();
                                    dr[1] = metroTextBox1.Text;
                                    // A dot is the decimal point whatever the culture. Leaving
                                    // the size box already turns non-numeric text into "0.00", so
                                    // a size of 0 can be saved.
                                    decimal n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox2.Text));
                                    // `dr[2]` holds the size as a decimal, so a size such as
                                    // "250.5" saves 250.5.
                                    dr[2] = n1;

                                    //tipo de medio de cultivo
                                    if (metroRadioButton1.Checked)
                                    {
                                        dr[3] = "Suelo";
                                    }
                                    else
                                    {
                                        dr[3] = "Sustrato";
                                    }

                                    dr[4] = id_climate;
                                    // Substrate projects have no soil, so 0 is written instead of
                                    // `id_soil`.
                                    dr[5] = 0;
                                    dr[6] = id_irrigation;
                                    dr[7] = id_salinity;

                                    // The coefficient is converted from double to decimal before
                                    // it goes into column 9, e.g. 0.7 becomes 0.7m.
                                    n1 = Convert.ToDecimal(coeficientecultivosuelosustrato);

                                    dr[9] = n1;

                                    //metodo de riego
                                    if (metroRadioButton1.Checked)
                                    {
                                        dr[10] = "si";
                                    }
                                    else
                                    {
                                        dr[10] = "no";
                                    }

                                    // The manure date is stored even in substrate mode, where its
                                    // picker is disabled, so it keeps whatever value the picker
                                    // last had.
                                    dr[11] = metroDateTime1.Value;
                                    dr[12] = 0.0;
                                    // Substrate saves have no manure source or volume: manure id 0
                                    // here, and volume 0.0 written just above.
                                    dr[8] = 0;

                                    odt_greenhouse.Rows.Add(dr);

                                    //se inserta si todo va bien
                                    if (bd.insert_greenhouse(odt_greenhouse) == 1)
                                    {

                                        //obtenemos el id_greenhouse de la ultima insertada
                                        DataTable odt_id_last_green = bd.load_last_greenhouse();

                                        try
                                        {
                                            // The new greenhouse id is taken from
                                            // `load_last_greenhouse`. If that table is empty or
                                            // the cast to int fails, 1 is used instead, and the
                                            // cropfor and whitening rows are linked to greenhouse
                                            // 1.
                                            id_greenhouse = (int)odt_id_last_green.Rows[0][0];
                                        }
                                        catch
                                        {
                                            id_greenhouse = 1;
                                        }

                                        //se añade los datos en la tabla CROPFOR
                                        odt_cropfor = bd.load_dt_cropfor();
                                        // Cropfor columns: 1 greenhouse id, 2 crop id, 3 project
                                        // name, 4 "Trasplante" or "Siembra", 5 start date, 6 end
                                        // date, 7 mineral N, 8 the flag "Si".
                                        DataRow dr_cropfor = odt_cropfor.NewRow();
                                        //id_project autoincremental
                                        dr_cropfor[1] = id_greenhouse;
                                        dr_cropfor[2] = id_crop;
                                        dr_cropfor[3] = metroTextBox1.Text;

                                        //tipos de plantación
                                        if (metroRadioButton4.Checked == true)
                                        {
                                            dr_cropfor[4] = "Trasplante";
                                        }
                                        else
                                        {
                                            dr_cropfor[4] = "Siembra";
                                        }
                                        //despues de mas de 90 dias cambia a 90  crecimiento vegetativo hasta floracion
                                        if (metroDateTime3.Value >= metroDateTime2.Value)
                                        {
                                            // If the end date is not after the start, the end is
                                            // moved to 90 days after the start, and the picker
                                            // itself is updated. For example, equal start and end
                                            // dates are saved as start and start plus 90 days. An
                                            // end date already later than the start is kept as
                                            // entered.
                                            metroDateTime2.Value = metroDateTime3.Value.AddDays(90);
                                            dr_cropfor[5] = metroDateTime3.Value;
                                            dr_cropfor[6] = metroDateTime2.Value;

                                        }
                                        else
                                        {
                                            dr_cropfor[5] = metroDateTime3.Value;
                                            dr_cropfor[6] = metroDateTime2.Value;
                                        }

                                        //si el medio de cultivo esta marcado en desconocido y no se rellena el campo nmineral
                                        if (metroCheckBox1.Checked == false)
                                        {
                                            // Reached only when "Desconocido" is unchecked, and
                                            // the earlier check has made sure `metroTextBox4` is
                                            // not empty. Substrate mode sets that box to "0.0", so
                                            // this stores 0 there.
                                            n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox4.Text));
                                            dr_cropfor[7] = n1;
                                        }
                                        else
                                        {
                                            // An unknown soil mineral N is stored as 0.0.
                                            dr_cropfor[7] = 0.0;
                                        }

                                        //fechas próxima de aplicación encalado y lavado
                                        dr_cropfor[8] = "Si";
                                        odt_cropfor.Rows.Add(dr_cropfor);

                                        // Whitening rows are written only after the cropfor insert
                                        // returns 1, so a failed cropfor insert leaves the
                                        // greenhouse row without whitening records.
                                        if (bd.insert_cropfor(odt_cropfor) == 1)
                                        {

                                            //recorrer valores transmisividades
                                            foreach (DataRow row in odt_whitening.Rows)
                                            {
                                                //cargamos los datos del ultimo  cropfor insertado
                                                odt_cropfor.Clear();
                                                odt_cropfor = bd.load_dt_cropfor();
                                                int a = (int)odt_cropfor.Rows[odt_cropfor.Rows.Count - 1][0];
                                                // Each pending whitening row is stamped with the new
                                                // greenhouse id in column 1, the hidden grid column,
                                                // before the table is inserted.
                                                row[1] = id_greenhouse;

                                            }

                                            //se insertan los encalados
                                            if (bd.insert_whitening(odt_whitening) == 1)
                                            {
                                                // Reached only after the whitening insert, which
                                                // runs only after the cropfor insert succeeded,
                                                // so that the project is complete when its whitening
                                                // rows, keyed by the greenhouse id, are written.
                                                MetroFramework.MetroMessageBox.Show(this, "El nuevo proyecto fue creado", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                //cierra la ventana 
                                                this.Close();

                                                //para obtener el id a bd del ultimo proyecto que se registra en la base de datos
                                                // Close does not end this method. The lookup below
                                                // still runs while the form closes, and an exception
                                                // here goes to the outer catch after the success
                                                // message has been shown.
                                                DataTable lastproject = bd.load_last_project();
                                                int project_id = (int)lastproject.Rows[0][0];

                                            }
                                            else
                                            {
                                                // The greenhouse and cropfor rows already exist at
                                                // this point. Only the whitening insert failed, and
                                                // the form stays open.
                                                MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                            }
                                        }
                                        else
                                        {

                                            // The greenhouse row is already inserted; only the
                                            // cropfor insert failed.
                                            MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                        }
                                    }
                                    else
                                    {
                                        // The greenhouse insert did not return 1, so no cropfor or
                                        // whitening rows are attempted. A salinity record written
                                        // earlier in this click remains.
                                        MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    }

                                }
                            }
                            else
                            {
                                //se limpia el texto sino la funcionalidad de setvaluetextbox del encalado se bloquea treinta años
                                metroTextBox18.Text = "";

                                //si el checkbox desconocido no esta activado el campo de mineral n debe estar lleno
                                if (metroCheckBox1.Checked == false && metroTextBox4.Text == "")
                                {
                                    //si no se ha escrito n mineral se debe de verificar el campo
                                    MetroFramework.MetroMessageBox.Show(this, "Verifica el mineral del suelo N al plantar e intentelo de nuevo", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                }
                                else
                                {
                                    // se añade la información dentro de la tabla invernadero
                                    //info ventana clima en la base de datos
                                    odt_greenhouse = bd.load_greenhouse();
                                    // Same greenhouse row as the whitening path above, for
                                    // substrate saves without whitening records.
                                    DataRow dr = odt_greenhouse.NewRow();
                                    dr[1] = metroTextBox1.Text;
                                    decimal n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox2.Text));
                                    dr[2] = n1;

                                    //tipo de medio de cultivo
                                    if (metroRadioButton1.Checked)
                                    {
                                        dr[3] = "Suelo";
                                    }
                                    else
                                    {
                                        dr[3] = "Sustrato";
                                    }

                                    dr[4] = id_climate;
                                    dr[5] = 0;
                                    dr[6] = id_irrigation;
                                    dr[7] = id_salinity;

                                    n1 = Convert.ToDecimal(coeficientecultivosuelosustrato);

                                    dr[9] = n1;

                                    //metodo de riego
                                    if (metroRadioButton1.Checked)
                                    {
                                        dr[10] = "si";
                                    }
                                    else
                                    {
                                        dr[10] = "no";
                                    }

                                    dr[11] = metroDateTime1.Value;
                                    dr[12] = 0.0;
                                    dr[8] = 0;

                                    odt_greenhouse.Rows.Add(dr);

                                    //se inserta si todo va bien
                                    if (bd.insert_greenhouse(odt_greenhouse) == 1)
                                    {

                                        //obtenemos el id_greenhouse de la ultima insertada
                                        DataTable odt_id_last_green = bd.load_last_greenhouse();

                                        try
                                        {
                                            id_greenhouse = (int)odt_id_last_green.Rows[0][0];
                                        }
                                        catch
                                        {
                                            id_greenhouse = 1;
                                        }

                                        //se añade los datos en la tabla CROPFOR
                                        odt_cropfor = bd.load_dt_cropfor();
                                        DataRow dr_cropfor = odt_cropfor.NewRow();
                                        //id_project autoincremental
                                        dr_cropfor[1] = id_greenhouse;
                                        dr_cropfor[2] = id_crop;
                                        dr_cropfor[3] = metroTextBox1.Text;

                                        //tipos de plantación
                                        if (metroRadioButton4.Checked == true)
                                        {
                                            dr_cropfor[4] = "Trasplante";
                                        }
                                        else
                                        {
                                            dr_cropfor[4] = "Siembra";
                                        }
                                        //despues de mas de 90 dias cambia a 90  crecimiento vegetativo hasta floracion
                                        if (metroDateTime3.Value >= metroDateTime2.Value)
                                        {
                                            metroDateTime2.Value = metroDateTime3.Value.AddDays(90);
                                            dr_cropfor[5] = metroDateTime3.Value;
                                            dr_cropfor[6] = metroDateTime2.Value;

                                        }
                                        else
                                        {
                                            dr_cropfor[5] = metroDateTime3.Value;
                                            dr_cropfor[6] = metroDateTime2.Value;
                                        }

                                        //si el medio de cultivo esta marcado en desconocido y no se rellena el campo nmineral
                                        if (metroCheckBox1.Checked == false)
                                        {
                                            n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox4.Text));
                                            dr_cropfor[7] = n1;
                                        }
                                        else
                                        {
                                            dr_cropfor[7] = 0.0;
                                        }

                                        //fechas próxima de aplicación encalado y lavado
                                        dr_cropfor[8] = "Si";
                                        odt_cropfor.Rows.Add(dr_cropfor);

                                        if (bd.insert_cropfor(odt_cropfor) == 1)
                                        {

                                            // Success on this path needs only the greenhouse and
                                            // cropfor inserts; any rows in `odt_whitening` are not
                                            // written.
                                            MetroFramework.MetroMessageBox.Show(this, "El nuevo proyecto fue creado", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            //cierra la ventana 
                                            this.Close();

                                            //para obtener el id a bd del ultimo proyecto que se registra en la base de datos
                                            DataTable lastproject = bd.load_last_project();
                                            int project_id = (int)lastproject.Rows[0][0];

                                        }
                                        else
                                        {

                                            MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                        }
                                    }
                                    else
                                    {
                                        MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    }

                                }
                            }

                        }
                    }
                    else
                    {
                        // Shown when a field in the list is empty and the medium is soil, so
                        // nothing has been saved.
                        MetroFramework.MetroMessageBox.Show(this, "Verifica los campos e intentelo de nuevo", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                {
                    //guardamos los datos
                    double coeficientecultivosuelosustrato = 0;

                    // From here every field in the check is filled, so this is the soil path: soil
                    // id, manure id and manure volume come from the form instead of being zeroed.
                    if (metroTextBox3.Text == "")
                    {
                        coeficientecultivosuelosustrato = 0.7;
                    }
                    else
                    {
                        coeficientecultivosuelosustrato = Convert.ToDouble(solver.DecimalPoint(metroTextBox3.Text));
                    }

                    //obtener el coeficiente del cutivo si es mediante click en el checkbox
                    _dsscomponent.obtenercoefcultivosuelo(coeficientecultivosuelosustrato);


                    // Same whitening choice as in the substrate branch: records present and "Sin
                    // encalar" unchecked lead to the three-insert path.
                    if (metroCheckBox2.Checked == false && odt_whitening.Rows.Count > 0)
                    {
                        //se limpia el texto sino la funcionalidad de setvaluetextbox del encalado se bloquea treinta años
                        metroTextBox18.Text = "";


                        //si el checkbox desconocido no esta activado el campo de mineral n debe estar lleno
                        if (metroCheckBox1.Checked == false && metroTextBox4.Text == "")
                        {
                            //si no se ha escrito n mineral se debe de verificar el campo
                            MetroFramework.MetroMessageBox.Show(this, "Verifica el mineral del suelo N al plantar e intentelo de nuevo", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                        else
                        {
                            // se añade la información dentro de la tabla invernadero
                            //info ventana clima en la base de datos
                            odt_greenhouse = bd.load_greenhouse();
                            // Greenhouse row for a soil project with whitening, using the same
                            // column layout as the substrate rows.
                            DataRow dr = odt_greenhouse.NewRow();
                            dr[1] = metroTextBox1.Text;
                            decimal n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox2.Text));
                            dr[2] = n1;

                            //tipo de medio de cultivo
                            if (metroRadioButton1.Checked)
                            {
                                dr[3] = "Suelo";
                            }
                            else
                            {
                                dr[3] = "Sustrato";
                            }

                            dr[4] = id_climate;
                            // Unlike the substrate paths, the selected soil and manure ids are
                            // written, taken from the fields that the combo handlers keep current.
                            dr[5] = id_soil;
                            dr[6] = id_irrigation;
                            dr[7] = id_salinity;

                            n1 = Convert.ToDecimal(coeficientecultivosuelosustrato);

                            dr[9] = n1;

                            //metodo de riego
                            if (metroRadioButton1.Checked)
                            {
                                dr[10] = "si";
                            }
                            else
                            {
                                dr[10] = "no";
                            }

                            dr[11] = metroDateTime1.Value;
                            // The outer check already requires `metroTextBox8` to be filled, so
                            // the empty case here writes 0.0 only if that changes. Non-numeric
                            // text has been turned into "0.00" when the box lost focus.
                            if (metroTextBox8.Text == "")
                            {
                                dr[12] = 0.0;
                            }
                            else
                            {
                                n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox8.Text));
                                dr[12] = n1;
                            }
                            // `id_manure` is the last value set by the manure combo handler,
                            // seeded from the first row by `Load`.
                            dr[8] = id_manure;

                            odt_greenhouse.Rows.Add(dr);

                            //se inserta si todo va bien
                            if (bd.insert_greenhouse(odt_greenhouse) == 1)
                            {

                                //obtenemos el id_greenhouse de la ultima insertada
                                DataTable odt_id_last_green = bd.load_last_greenhouse();

                                try
                                {
                                    id_greenhouse = (int)odt_id_last_green.Rows[0][0];
                                }
                                catch
                                {
                                    id_greenhouse = 1;
                                }

                                //se añade los datos en la tabla CROPFOR
                                odt_cropfor = bd.load_dt_cropfor();
                                DataRow dr_cropfor = odt_cropfor.NewRow();
                                //id_project autoincremental
                                dr_cropfor[1] = id_greenhouse;
                                dr_cropfor[2] = id_crop;
                                dr_cropfor[3] = metroTextBox1.Text;

                                //tipos de plantación
                                if (metroRadioButton4.Checked == true)
                                {
                                    dr_cropfor[4] = "Trasplante";
                                }
                                else
                                {
                                    dr_cropfor[4] = "Siembra";
                                }

                                //despues de mas de 90 dias cambia a 90  crecimiento vegetativo hasta floracion
                                if (metroDateTime3.Value >= metroDateTime2.Value)
                                {
                                    metroDateTime2.Value = metroDateTime3.Value.AddDays(90);
                                    dr_cropfor[5] = metroDateTime3.Value;
                                    dr_cropfor[6] = metroDateTime2.Value;

                                }
                                else
                                {
                                    dr_cropfor[5] = metroDateTime3.Value;
                                    dr_cropfor[6] = metroDateTime2.Value;
                                }

                                //si el medio de cultivo esta marcado en desconocido y no se rellena el campo nmineral
                                if (metroCheckBox1.Checked == false)
                                {
                                    n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox4.Text));
                                    dr_cropfor[7] = n1;
                                }
                                else
                                {
                                    dr_cropfor[7] = 0.0;
                                }

                                //fechas próxima de aplicación encalado y lavado
                                dr_cropfor[8] = "Si";
                                odt_cropfor.Rows.Add(dr_cropfor);

                                // As in the substrate path, whitening rows are stamped and
                                // inserted only after this cropfor insert succeeds.
                                if (bd.insert_cropfor(odt_cropfor) == 1)
                                {

                                    //recorrer valores transmisividades
                                    foreach (DataRow row in odt_whitening.Rows)
                                    {
                                        //cargamos los datos del ultimo  cropfor insertado
                                        odt_cropfor.Clear();
                                        odt_cropfor = bd.load_dt_cropfor();
                                        int a = (int)odt_cropfor.Rows[odt_cropfor.Rows.Count - 1][0];
                                        row[1] = id_greenhouse;

                                    }

                                    //se insertan los encalados
                                    if (bd.insert_whitening(odt_whitening) == 1)
                                    {
                                        // All three inserts succeeded, so the project is complete
                                        // before the form closes.
                                        MetroFramework.MetroMessageBox.Show(this, "El nuevo proyecto fue creado", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        //cierra la ventana 
                                        this.Close();

                                        //para obtener el id a bd del ultimo proyecto que se registra en la base de datos
                                        DataTable lastproject = bd.load_last_project();
                                        int project_id = (int)lastproject.Rows[0][0];

                                    }
                                    else
                                    {
                                        MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    }
                                }
                                else
                                {

                                    MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                }
                            }
                            else
                            {
                                MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }

                        }
                    }
                    else
                    {
                        //se limpia el texto sino la funcionalidad de setvaluetextbox del encalado se bloquea treinta años
                        metroTextBox18.Text = "";


                        //si el checkbox desconocido no esta activado el campo de mineral n debe estar lleno
                        if (metroCheckBox1.Checked == false && metroTextBox4.Text == "")
                        {
                            //si no se ha escrito n mineral se debe de verificar el campo
                            MetroFramework.MetroMessageBox.Show(this, "Verifica el mineral del suelo N al plantar e intentelo de nuevo", "Asterisk 15", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                        else
                        {
                            // se añade la información dentro de la tabla invernadero
                            //info ventana clima en la base de datos
                            odt_greenhouse = bd.load_greenhouse();
                            // Soil project without whitening: greenhouse and cropfor rows only.
                            DataRow dr = odt_greenhouse.NewRow();
                            dr[1] = metroTextBox1.Text;
                            decimal n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox2.Text));
                            dr[2] = n1;

                            //tipo de medio de cultivo
                            if (metroRadioButton1.Checked)
                            {
                                dr[3] = "Suelo";
                            }
                            else
                            {
                                dr[3] = "Sustrato";
                            }

                            dr[4] = id_climate;
                            dr[5] = id_soil;
                            dr[6] = id_irrigation;
                            dr[7] = id_salinity;

                            n1 = Convert.ToDecimal(coeficientecultivosuelosustrato);

                            dr[9] = n1;

                            //metodo de riego
                            if (metroRadioButton1.Checked)
                            {
                                dr[10] = "si";
                            }
                            else
                            {
                                dr[10] = "no";
                            }

                            dr[11] = metroDateTime1.Value;
                            if (metroTextBox8.Text == "")
                            {
                                dr[12] = 0.0;
                            }
                            else
                            {
                                n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox8.Text));
                                dr[12] = n1;
                            }
                            dr[8] = id_manure;

                            odt_greenhouse.Rows.Add(dr);

                            //se inserta si todo va bien
                            if (bd.insert_greenhouse(odt_greenhouse) == 1)
                            {

                                //obtenemos el id_greenhouse de la ultima insertada
                                DataTable odt_id_last_green = bd.load_last_greenhouse();

                                try
                                {
                                    id_greenhouse = (int)odt_id_last_green.Rows[0][0];
                                }
                                catch
                                {
                                    id_greenhouse = 1;
                                }

                                //se añade los datos en la tabla CROPFOR
                                odt_cropfor = bd.load_dt_cropfor();
                                DataRow dr_cropfor = odt_cropfor.NewRow();
                                //id_project autoincremental
                                dr_cropfor[1] = id_greenhouse;
                                dr_cropfor[2] = id_crop;
                                dr_cropfor[3] = metroTextBox1.Text;

                                //tipos de plantación
                                if (metroRadioButton4.Checked == true)
                                {
                                    dr_cropfor[4] = "Trasplante";
                                }
                                else
                                {
                                    dr_cropfor[4] = "Siembra";
                                }

                                //despues de mas de 90 dias cambia a 90  crecimiento vegetativo hasta floracion
                                if (metroDateTime3.Value >= metroDateTime2.Value)
                                {
                                    metroDateTime2.Value = metroDateTime3.Value.AddDays(90);
                                    dr_cropfor[5] = metroDateTime3.Value;
                                    dr_cropfor[6] = metroDateTime2.Value;

                                }
                                else
                                {
                                    dr_cropfor[5] = metroDateTime3.Value;
                                    dr_cropfor[6] = metroDateTime2.Value;
                                }

                                //si el medio de cultivo esta marcado en desconocido y no se rellena el campo nmineral
                                if (metroCheckBox1.Checked == false)
                                {
                                    n1 = Convert.ToDecimal(solver.DecimalPoint(metroTextBox4.Text));
                                    dr_cropfor[7] = n1;
                                }
                                else
                                {
                                    dr_cropfor[7] = 0.0;
                                }

                                //fechas próxima de aplicación encalado y lavado
                                dr_cropfor[8] = "Si";
                                odt_cropfor.Rows.Add(dr_cropfor);

                                if (bd.insert_cropfor(odt_cropfor) == 1)
                                {

                                    // Success after two inserts. The message title differs from
                                    // the whitening path's only in text.
                                    MetroFramework.MetroMessageBox.Show(this, "El nuevo proyecto fue creado", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    //cierra la ventana 
                                    this.Close();

                                    //para obtener el id a bd del ultimo proyecto que se registra en la base de datos
                                    DataTable lastproject = bd.load_last_project();
                                    int project_id = (int)lastproject.Rows[0][0];

                                }
                                else
                                {

                                    MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                }
                            }
                            else
                            {
                                MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo o hay algo mal con la base de datos", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }

                        }
                    }
                }
            }
            catch
            {
                // Catches any exception from the whole save, such as a parse failure in
                // `Convert.ToDecimal` or an empty lookup result. The user sees one generic message
                // whatever failed, and earlier inserts stay in place.
                MetroFramework.MetroMessageBox.Show(this, "Verifica los campos e intentelo de nuevo1", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// `Close` still raises `FormClosing`, so the fade-out effect runs on this path too.
        /// </summary>
        private void metroTile2_Click_1(object sender, EventArgs e)
        {
            //se cierra la ventana de nuevo proyecto sin pasar por los métodos
            this.Close();
        }

        /// <summary>
        /// Same two-step lookup as the other combos, but the raw index is reused as the row index.
        /// If the lookup fails, `id_crop` keeps that index. `id_crop` goes into column 2 of the
        /// cropfor row.
        /// </summary>
        private void metroComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                id_crop = metroComboBox6.SelectedIndex;
                // Requires column 0 of the crop table to be a non-null int.
                id_crop = odt_crop.Rows[id_crop].Field<int>(0);
            }
            catch
            {

            }
        }

        /// <summary>
        /// "Sin encalar" toggles whitening entry. Checking it discards pending rows and sets
        /// `metroTextBox18` to the marker "Sin encalado". Unchecking it sets "0.00", which the Add
        /// button reads as "use the preset radio value", and clears the rows again.
        /// `editar_proyecto` also changes this box, which raises this handler only when the value
        /// actually changes.
        /// </summary>
        private void metroCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (metroCheckBox2.Checked == true)
            {
                //se vacia el data grid view
                odt_whitening.Clear();
                // The grid is rebound to the freshly loaded, emptied table, so later Add clicks
                // and the save path use the object bound here.
                odt_whitening = bd.load_dt_whitening();
                odt_whitening.Clear();
                // The table was emptied just before this, so the grid shows no rows after the
                // rebind.
                metroGrid1.DataSource = odt_whitening;
                //se da valor al metrotextbox18 que es el que controla el encalado
                metroTextBox18.Text = "Sin encalado";
            }
            else
            {
                //se da valor al metrotextbox18 que es el que controla el encalado
                metroTextBox18.Text = "0.00";
                //se vacia el data grid view
                odt_whitening.Clear();
            }
        }

        /// <summary>
        /// Adds one pending whitening row to the bound table. Nothing is written to the database
        /// until the project is saved. Does nothing while "Sin encalar" is checked. Any exception,
        /// such as text in `metroTextBox18` that column 4 cannot take, shows a message and the row
        /// is not added.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {

            try
            {
                //fechas encalado
                //si no se ha pulsado el checkbox sin encalado se habilitan las fechas
                if (metroCheckBox2.Checked == false)
                {

                    //se añaden los datos al whitening
                    DataRow dr_whitening = odt_whitening.NewRow();
                    // Dates are stored as short date strings, whose format follows the current
                    // culture; column 2 holds the application date and column 3 the washing date.
                    dr_whitening[2] = metroDateTime5.Value.ToShortDateString(); ;
                    dr_whitening[3] = metroDateTime4.Value.ToShortDateString();

                    //transmisividad si no se ha rellenado el texbox, para encalados previos introducido a capon
                    if (metroTextBox18.Text == "0.00")
                    {

                        // "0.00" in `metroTextBox18` means no measured value, so the checked radio
                        // button decides: Ligero gives 0.45, Medio 0.30, and anything else
                        // (Intenso) 0.20. Because Validating turns an entered 0 into "0.00",
                        // typing zero also selects the preset.
                        if (metroRadioButton11.Checked)
                        {
                            dr_whitening[4] = 0.45;
                        }
                        else if (metroRadioButton10.Checked)
                        {
                            dr_whitening[4] = 0.30;
                        }
                        else
                        {
                            dr_whitening[4] = 0.20;
                        }

                    }
                    else
                    {
                        // A measured value is put into column 4 as text, e.g. "0.35", and the
                        // table converts it to the column's type. Text it cannot convert throws
                        // into the catch.
                        dr_whitening[4] = metroTextBox18.Text;
                    }

                    odt_whitening.Rows.Add(dr_whitening);
                    //formateo de datetime en el datagridview
                    metroGrid1.Columns[2].DefaultCellStyle.Format = "dd/MM/yyyy";
                    metroGrid1.Columns[3].DefaultCellStyle.Format = "dd/MM/yyyy";

                }
            }
            catch
            {
                MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentelo de nuevo", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


            }

        }

        /// <summary>
        /// Removes the pending row last chosen in the grid. `Delete` on a row added since the table
        /// was loaded takes it out of the table at once. `index_selected` starts at 0, so without a
        /// prior click the first row is removed. An index outside the table, such as -1 or one past
        /// the end, is swallowed by the empty catch.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
        {
            //eliminar encalados
            try
            {
                // The index comes from the grid. With no sorting it matches the position in
                // `odt_whitening.Rows`.
                odt_whitening.Rows[index_selected].Delete();

            }
            catch
            {

            }

        }

        /// <summary>
        /// `CellContentClick` fires only when the content of a cell is clicked, so clicking an
        /// empty part of a row does not change the selection used by Delete. A header click gives a
        /// `RowIndex` of -1.
        /// </summary>
        private void metroGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //evento on click del datagridview en las recetas
            try
            {
                //se obtiene el indice del dato
                index_selected = e.RowIndex;

            }
            catch
            {

            }

        }

        /// <summary>
        /// Keeps the washing date after the application date while whitening is enabled. If the
        /// application date reaches or passes the washing date, washing is moved to one day after
        /// application.
        /// </summary>
        private void metroDateTime5_ValueChanged(object sender, EventArgs e)
        {
            //corregir error fecha minina siempre mayor que fecha maxima
            if (metroCheckBox2.Checked == false)
            {
                if (metroDateTime5.Value >= metroDateTime4.Value)
                {
                    // For example, setting application equal to washing moves washing one day
                    // later.
                    metroDateTime4.Value = metroDateTime5.Value.AddDays(1);
                }
            }
        }

        /// <summary>
        /// Changing the planting date copies it into the application date. That raises
        /// `metroDateTime5_ValueChanged`, which may push the washing date forward as well, so
        /// planting, application and washing dates stay in that order.
        /// </summary>
        private void metroDateTime3_ValueChanged(object sender, EventArgs e)
        {
            //no puede existir app encalado antes que fecha siembra
            metroDateTime5.Value = metroDateTime3.Value;
        }

        private void metroTextBox8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any text that `solver.IsNumeric` rejects, including an empty box, becomes "0.00" when
        /// the box loses focus. The save paths parse this box, so this keeps non-numeric text out
        /// of them. Exceptions from the check are swallowed.
        /// </summary>
        private void metroTextBox8_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                //solver component
                if (DLLDSSApplication.solver.IsNumeric(metroTextBox8.Text) == false)
                {
                    metroTextBox8.Text = "0.00";
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Reformats the transmissivity to two decimals in an English culture. `double.Parse` reads
        /// the text with the thread's current culture, and "#,##0.00" gives, e.g., 0.3 → "0.30" and
        /// 1234.5 → "1,234.50".
        /// </summary>
        private void metroTextBox18_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //le añadimos dos decimales
            try
            {
                // Any parse or culture exception falls through to the numeric check below.
                metroTextBox18.Text = string.Format(CultureInfo.GetCultureInfo("en-EN"), "{0:#,##0.00}", double.Parse(metroTextBox18.Text));
            }
            catch
            {
                //aqui si el valor no es numero
                try
                {
                    //solver component
                    if (DLLDSSApplication.solver.IsNumeric(metroTextBox18.Text) == false)
                    {
                        // Non-numeric text, including the "Sin encalado" marker, becomes "0.00",
                        // which the Add button treats as "use the preset".
                        metroTextBox18.Text = "0.00";
                    }

                }
                catch
                {
                    metroTextBox18.Text = "0.00";
                }
            }
        }

        private void metroTextBox17_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void metroTextBox3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                //solver component
                if (DLLDSSApplication.solver.IsNumeric(metroTextBox3.Text) == false)
                {
                    metroTextBox3.Text = "0.7";
                }
                            
            }
            catch
            {

            }
        }

        /// <summary>
        /// Non-numeric size text becomes "0.00" when focus leaves, so the save's
        /// `Convert.ToDecimal` on this box receives a number. An empty box also becomes "0.00",
        /// which then passes the empty-field check.
        /// </summary>
        private void metroTextBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                //solver component
                if (DLLDSSApplication.solver.IsNumeric(metroTextBox2.Text) == false)
                {
                    metroTextBox2.Text = "0.00";
                }

            }
            catch
            {
            }
        }


        /// <summary>
        /// Non-numeric mineral N text becomes "0.00". There is no try block here, so an exception
        /// from `IsNumeric` would reach the caller of the event.
        /// </summary>
        private void metroTextBox4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //solver component
            if (DLLDSSApplication.solver.IsNumeric(metroTextBox4.Text) == false)
            {
                metroTextBox4.Text = "0.00";
            }

        }

        private void metroRadioButton5_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void metroLabel5_Click(object sender, EventArgs e)
        {
        }

        private void metroTextBox18_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refills the whole form from the stored project named `name`. `Load` must have run first
        /// so that `bd` exists. Each lookup reads `Rows[0][0]` with no catch, so a missing project
        /// or empty result throws to the caller, and `editando` stays false. Combo boxes follow a
        /// common pattern: bind to a one-row lookup result, call the matching `load_*` to rebind
        /// the full list, then select by name where that is done.
        /// </summary>
        public void editar_proyecto(string name)
        {
            //nombre del proyecto
            metroTextBox1.Text = name;

            //tamaño
            DataTable odt_sizegreen = bd.find_size_greenhouse(name);
            // The size is shown as the stored value's `ToString` text.
            metroTextBox2.Text = odt_sizegreen.Rows[0][0].ToString();

            //medio de cultivo
            // getTitle returns metroTextBox1, which was just set to name, so every lookup below
            // keys on the project name. The name must be set before any of them.
            string tipo_cultivo = (string)bd.find_last_medio_cultivo(getTitle()).Rows[0][0];
            // Checking one radio button raises `metroRadioButton2_CheckedChanged`, so choosing
            // "Sustrato" here also disables the soil and manure inputs and shows the drainage
            // fraction box.
            if (tipo_cultivo == "Suelo")
            {
                metroRadioButton1.Checked = true; ;
                metroRadioButton2.Checked = false;
            }
            else
            {
                metroRadioButton2.Checked = true;
                metroRadioButton1.Checked = false;
            }

            //salinidad
            // The salinity id comes from the greenhouse row. The drainage fraction is shown only
            // for substrate projects.
            int id_salini = (int)bd.last_id_salinity_in_greenhouse(getTitle()).Rows[0][0];
            // This local `odt_salinity` hides the field of the same name for the rest of the
            // method.
            DataTable odt_salinity = bd.find_last_salinity(id_salini);
            if (tipo_cultivo == "Sustrato")
            {
                // Only substrate projects show the drainage fraction. The box is made visible by
                // the radio handler triggered above.
                metroTextBox5.Text = odt_salinity.Rows[0][0].ToString();
            }

            //coeficiente uniformidad de cultivo suelo sustrato
            DataTable odt_uc = bd.find_coeficiente_uniformidad(getTitle());
            // An empty stored coefficient leaves the efficiency box as it was, so the save falls
            // back to 0.7.
            if (odt_uc.Rows[0][0].ToString() != "")
            {
                metroTextBox3.Text = odt_uc.Rows[0][0].ToString();
            }

            //metodo de plantación
            string met_trans = (string)bd.find_last_metodo_plantacion(getTitle()).Rows[0][0];
            // Any stored value other than "Trasplante" selects Siembra.
            if (met_trans == "Trasplante")
            {
                metroRadioButton4.Checked = true;
                metroRadioButton3.Checked = false;
            }
            else
            {

                metroRadioButton3.Checked = true;
                metroRadioButton4.Checked = false;
            }

            //climmaaa
            int id_get_clima = (int)bd.find_clima(getTitle()).Rows[0][0];
            // Climate is looked up by id and then by name, because the combo is later selected by
            // matching its display text.
            DataTable odt_clima = bd.find_id_clima(id_get_clima);
            string nom_clima = (string)odt_clima.Rows[0][0];
            // Binding the one-row table raises the climate handler, which indexes `odt_location`
            // with the new index 0. The rebind in `load_climate` and the `FindStringExact`
            // selection after it set `id_climate` again from the full list.
            metroComboBox2.DataSource = odt_clima;
            load_climate();
            metroComboBox2.DisplayMember = "Place";
            // `FindStringExact` returns -1 when no place has exactly this name, and the combo is
            // then left with no selection.
            metroComboBox2.SelectedIndex = metroComboBox2.FindStringExact(nom_clima);

            //volumen del estiercol
            DataTable odt_estiercol = bd.find_volumen_estiercol(getTitle());
            // The manure volume is shown as stored text. In substrate mode this overwrites the
            // "Nada que mostrar" text set by the radio handler.
            metroTextBox8.Text = odt_estiercol.Rows[0][0].ToString();

            //tipo estierer
            if ((int)bd.count_tipo_estiercol(getTitle()).Rows[0][0] != 0)
            {
                // The manure combo is restored only when the project has a manure type recorded
                // and its id is not 0. Substrate saves store 0, so they keep the empty, disabled
                // manure box.
                int id_tipo_esti = (int)bd.find_tipo_estiercol(getTitle()).Rows[0][0];
                if (id_tipo_esti != 0)
                {
                    DataTable odt_est = bd.find_estiercol(id_tipo_esti);
                    string nom_est = (string)odt_est.Rows[0][0];
                    // Same bind, reload, select-by-name sequence as the climate combo.
                    metroComboBox1.DataSource = odt_est;
                    load_combo_manure();
                    metroComboBox1.DisplayMember = "Source";
                    metroComboBox1.SelectedIndex = metroComboBox1.FindStringExact(nom_est);
                }
            }

            //nmineral
            DataTable odt_nmineral = bd.find_nmineral(getTitle());
            // A stored mineral N of "0" is read as unknown and checks "Desconocido", since the
            // save stores 0.0 when that box is checked. Any other value unchecks it. Both cases
            // copy the value into the text box.
            if (odt_nmineral.Rows[0][0].ToString() == "0")
            {
                metroCheckBox1.Checked = true;
                metroTextBox4.Text = odt_nmineral.Rows[0][0].ToString();
            }
            else
            {
                metroCheckBox1.Checked = false;
                metroTextBox4.Text = odt_nmineral.Rows[0][0].ToString();
            }

            //calulo de la ET0
            bd.find_ecuacionETo(getTitle());

            //checkbox encalado si no hay datos
            DataTable g_trans = new DataTable();

            //id del invernadero
            int id_invern = (int)bd.find_id_greenh(getTitle()).Rows[0][0];

            //contamos si tenemos datos asociadios encalados en la tabla whitening
            if ((int)bd.count_id_whitening(id_invern).Rows[0][0] == 0)
            {
                // No whitening rows for this greenhouse: "Sin encalar" is checked, which (if it
                // changed) reloads and empties `odt_whitening` through its handler.
                metroCheckBox2.Checked = true;
                metroTextBox18.Text = "Sin encalado";
            }
            else
            {
                // With whitening rows present, the box shows the first stored transmissivity.
                // Unchecking "Sin encalar" may first raise its handler, which sets "0.00" and
                // clears the pending rows before this value is written.
                g_trans = bd.find_id_transmisividad(id_invern);
                metroCheckBox2.Checked = false;
                metroTextBox18.Text = g_trans.Rows[0][0].ToString();
            }

            if (metroCheckBox2.Checked == false)
            {
                //transmisividad encalados
                g_trans = bd.find_id_transmisividad(id_invern);
                // The preset radios are chosen by comparing the stored value's text with "0.3",
                // "0.45" and "0.2". Any other stored value leaves the radios as they were.
                if (g_trans.Rows[0][0].ToString() == "0.3")
                {
                    metroRadioButton10.Checked = true;
                    metroRadioButton9.Checked = false;
                    metroRadioButton11.Checked = false;
                }
                else if (g_trans.Rows[0][0].ToString() == "0.45")
                {
                    metroRadioButton10.Checked = false;
                    metroRadioButton9.Checked = false;
                    metroRadioButton11.Checked = true;
                }
                else if (g_trans.Rows[0][0].ToString() == "0.2")
                {
                    metroRadioButton10.Checked = false;
                    metroRadioButton9.Checked = true;
                    metroRadioButton11.Checked = false;
                }
            }

            //nombre del sistema de riego
            int id_ri = (int)bd.find_id_diseño_riego(getTitle()).Rows[0][0];
            // Irrigation is bound to its one-row lookup result, then the full list is reloaded
            // through `load_irrigation`.
            DataTable odt_irri = bd.find_diseño_riego(id_ri);
            metroComboBox4.DataSource = odt_irri;
            load_irrigation();
            metroComboBox4.DisplayMember = "Nombre";

            // Looks up the project's crop id, then the crop row through `enlazar_crop`, before the
            // full list is reloaded.
            DataTable odt_nom_crop = bd.load_modify_dt_crop(getTitle());
            int last_crop = (int)odt_nom_crop.Rows[0][0];
            // The same variable now holds the linked crop row instead of the id lookup.
            odt_nom_crop = bd.enlazar_crop(last_crop);
            metroComboBox6.DataSource = odt_nom_crop;
            load_crop();
            metroComboBox6.DisplayMember = "Cultivo";

            //fecha reciente de aplicación de manure
            DateTime fecha = Convert.ToDateTime(bd.fecha_reciente(getTitle()).Rows[0][0]);
            // Dates are read with `Convert.ToDateTime`, so a stored null or unparsable value
            // throws to the caller.
            metroDateTime1.Value = fecha;

            //fechas trasplantado y plantación
            DateTime fechas = Convert.ToDateTime(bd.fecha_trasplantado_sembrado(getTitle()).Rows[0][0]);
            // Setting the planting date raises its handler, which copies it into the whitening
            // application date and may push the washing date forward. The stored whitening dates
            // are loaded below and overwrite those pickers.
            metroDateTime3.Value = fechas;
            //fechas fin cultivo
            DateTime fechaFinCultivo = Convert.ToDateTime(bd.fecha_fin_cultivo(getTitle()).Rows[0][0]);
            // The end date is shown as stored; it is only pushed to start plus 90 days when the
            // form is saved.
            metroDateTime2.Value = fechaFinCultivo;


            //fecha de encalado
            DataTable odt_fechas_encalado = new DataTable();
            // `nw` and `nw1` below both count whitening rows for `id_invern`, the same greenhouse
            // id, so they are equal.
            int id_gre = (int)bd.find_id_greenh(getTitle()).Rows[0][0];
            int nw = (int)bd.count_id_whitening(id_invern).Rows[0][0];
            if (nw >= 1)
            {
                // The pickers first show the first stored application and washing dates; the loop
                // further down moves them to each row's dates in turn.
                odt_fechas_encalado = bd.fecha_app_encalado(id_gre);
                DateTime fech = Convert.ToDateTime(odt_fechas_encalado.Rows[0][0]);
                metroDateTime5.Value = fech;
            }

            //fecha de lavado
            DataTable odt_fechas_lavado = new DataTable();
            int id_gre1 = (int)bd.find_id_greenh(getTitle()).Rows[0][0];
            int nw1 = (int)bd.count_id_whitening(id_invern).Rows[0][0];
            if (nw1 >= 1)
            {
                odt_fechas_lavado = bd.fecha_lavado_encalado(id_gre1);
                DateTime fe = Convert.ToDateTime(odt_fechas_lavado.Rows[0][0]);
                metroDateTime4.Value = fe;
            }

            //cargamos los valores de la transmisividad, fecha de lavado y fecha de encalado
            if (metroCheckBox2.Checked == false)
            {
                // Rebuilds one pending grid row per stored whitening record, so a later save
                // writes them again under the new greenhouse id. Row i of the application dates,
                // washing dates and transmissivity results is taken as one record, so the three
                // lookups must return their rows in the same order.
                if (nw >= 1 && nw1 >= 1)
                {
                    // For example, with two stored records the loop adds two rows, and the pickers
                    // end up on the second record's dates.
                    for (int i = 0; i < nw1; i++)
                    {
                        DataRow dr_whitening_transmisividad = odt_whitening.NewRow();

                        //fecha de lavado de encalado
                        DateTime fe = Convert.ToDateTime(odt_fechas_lavado.Rows[i][0]);
                        // Each date passes through a picker before being stored as a short date
                        // string. The pickers therefore end on the last record, and the
                        // application picker's handler may move the washing picker after the row
                        // has already taken its value.
                        metroDateTime4.Value = fe;
                        dr_whitening_transmisividad[3] = metroDateTime4.Value.ToShortDateString();

                        //fecha de aplicación encalado
                        DateTime fe1 = Convert.ToDateTime(odt_fechas_encalado.Rows[i][0]);
                        metroDateTime5.Value = fe1;
                        dr_whitening_transmisividad[2] = metroDateTime5.Value.ToShortDateString();

                        //transmisividaddd
                        if (g_trans.Rows[i][0].ToString() == "0.3")
                        {
                            // The three preset values are stored as numbers, matching what the Add
                            // button writes for the radios.
                            dr_whitening_transmisividad[4] = 0.30;
                        }
                        else if (g_trans.Rows[i][0].ToString() == "0.45")
                        {
                            dr_whitening_transmisividad[4] = 0.45;
                        }
                        else if (g_trans.Rows[i][0].ToString() == "0.2")
                        {
                            dr_whitening_transmisividad[4] = 0.20;
                        }
                        else
                        {
                            // Any other transmissivity goes into column 4 as text, as it does when
                            // the Add button takes a typed value.
                            dr_whitening_transmisividad[4] = g_trans.Rows[i][0].ToString();
                        }

                        // The format setting is repeated for each record, as in the Add button.
                        odt_whitening.Rows.Add(dr_whitening_transmisividad);
                        //formateo de datetime en el datagridview
                        metroGrid1.Columns[2].DefaultCellStyle.Format = "dd/MM/yyyy";
                        metroGrid1.Columns[3].DefaultCellStyle.Format = "dd/MM/yyyy";
                    }
                }
                else
                {
                    DataRow dr_whitening_transmisividad = odt_whitening.NewRow();

                    //fecha de lavado de encalado
                    DateTime fe = Convert.ToDateTime(odt_fechas_lavado.Rows[0][0]);
                    metroDateTime4.Value = fe;
                    dr_whitening_transmisividad[3] = metroDateTime4.Value.ToShortDateString();

                    //fecha de aplicación encalado
                    DateTime fe1 = Convert.ToDateTime(odt_fechas_encalado.Rows[0][0]);
                    metroDateTime5.Value = fe1;
                    dr_whitening_transmisividad[2] = metroDateTime5.Value.ToShortDateString();

                    //transmisividaddd
                    if (g_trans.Rows[0][0].ToString() == "0.3")
                    {
                        dr_whitening_transmisividad[4] = 0.30;
                    }else if (g_trans.Rows[0][0].ToString() == "0.45")
                    {
                        dr_whitening_transmisividad[4] = 0.45;
                    }else if (g_trans.Rows[0][0].ToString() == "0.2")
                    {
                        dr_whitening_transmisividad[4] = 0.20;
                    }else
                    {
                        dr_whitening_transmisividad[4] = g_trans.Rows[0][0].ToString();
                    }

                    odt_whitening.Rows.Add(dr_whitening_transmisividad);
                    //formateo de datetime en el datagridview
                    metroGrid1.Columns[2].DefaultCellStyle.Format = "dd/MM/yyyy";
                    metroGrid1.Columns[3].DefaultCellStyle.Format = "dd/MM/yyyy";
                }

            }

            // Marks the form as editing only after every lookup above has succeeded.
            // `metroButton3_Click` checks this flag.
            setEditando(true);
        }

        private void metroButton4_Click(object sender, EventArgs e)
        {
        }

        private void metroDateTime1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the salinity import form non-modally, passing the current project name and this
        /// form. When an existing project is being edited, `editar` is called on it right after it
        /// is shown.
        /// </summary>
        private void metroButton3_Click(object sender, EventArgs e)
        {
            importSalinity _importSalinity = new importSalinity();
            _importSalinity.get_name(metroTextBox1.Text);
            _importSalinity._fr = this;
            _importSalinity.Show();
            // `Show` returns at once, so `editar` runs while the new form is already on screen.
            if (getEditando()) _importSalinity.editar();
        }

        /// <summary>
        /// Switches the form between soil and substrate. This runs both when the substrate option
        /// is checked and when it is unchecked by choosing soil, because the two radio buttons
        /// share `groupBox1`.
        /// </summary>
        private void metroRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (metroRadioButton2.Checked == true)
            {
                // Unbinding raises the soil and manure combo handlers. Their lookups then fail,
                // and the empty catches leave the raw index in `id_soil` and `id_manure`.
                // Substrate saves write 0 for both anyway.
                metroComboBox3.DataSource = null;
                metroComboBox1.DataSource = null;
                metroComboBox3.Enabled = false;
                metroComboBox3.Text = "Nada que mostrar";
                metroDateTime1.Enabled = false;
                metroComboBox1.Enabled = false;
                metroComboBox1.Text = "Nada que mostrar";
                metroTextBox8.Text = "Nada que mostrar";
                metroTextBox8.Enabled = false;
                // The hidden UC box is given "1.00" in substrate mode. No save path in this form
                // reads it.
                metroTextBox17.Text = "1.00";
                metroTextBox4.Enabled = false;
                // "0.0" fills the disabled mineral N box, so the save's "N mineral" check passes
                // and the cropfor row gets 0 for it.
                metroTextBox4.Text = "0.0";
                metroLabel5.Visible = true;
                metroTextBox5.Visible = true;
            }
            else
            {
                // Rebinds the tables loaded in `Load` without reloading them, so soil and manure
                // entries added since then do not appear here.
                metroComboBox3.DataSource = odt_soil;
                metroComboBox3.DisplayMember = "Nombre";
                metroComboBox1.DataSource = odt;
                metroComboBox1.DisplayMember = "Source";
                metroComboBox3.Enabled = true;
                metroComboBox3.Text = "";
                metroDateTime1.Enabled = true;
                metroComboBox1.Enabled = true;
                metroComboBox1.Text = "";
                // Clearing the volume box means a soil save fails the empty-field check until a
                // volume is typed or the box validates to "0.00".
                metroTextBox8.Text = "";
                metroTextBox8.Enabled = true;
                metroTextBox17.Text = null;
                metroTextBox4.Enabled = true;
                // The mineral N box is cleared, so a soil save asks for it again unless
                // "Desconocido" is checked.
                metroTextBox4.Text = null;
                metroLabel5.Visible = false;
                metroTextBox5.Visible = false;
            }
        }

        private void metroDateTime2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void metroTextBox2_Click(object sender, EventArgs e)
        {
        }

        private void metroTextBox17_Click(object sender, EventArgs e)
        {
        }

        private void metroTextBox3_Click(object sender, EventArgs e)
        {
        }

        private void mrbPenmanMonteith_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void metroLabel1_Click(object sender, EventArgs e)
        {

        }

        private void metroTextBox17_Validated(object sender, EventArgs e)
        {
        }

        private void metroRadioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the stored project named `a` into the form; the displayed title is the project
        /// name.
        /// </summary>
        public void setTitle(string a) {
            editar_proyecto(a);
        }

        /// <summary>
        /// Returns the current text of the project name box. `editar_proyecto` uses it as the key
        /// for every lookup after it sets that box.
        /// </summary>
        public string getTitle()
        {
            return metroTextBox1.Text;
        }

        /// <summary>
        /// Records whether the form is editing an existing project. The `getEditando` call here has
        /// no effect on state.
        /// </summary>
        public void setEditando(bool edit)
        {
            editando = edit;
            getEditando();

        }

        /// <summary>
        /// True only after `editar_proyecto` has finished, false for a brand-new project.
        /// </summary>
        public bool getEditando()
        {
            return editando;
        }
    }
}
