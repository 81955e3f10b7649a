/*
 * Opens a one-row grid with the crop-parameter columns and hands the edited table back to the
 * importcrop form in frm, which the opener must set before saving.
 */
using System;
using System.Data;
using System.Drawing;
using DLLDSSApplication;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace DSSApplication
{
    /// <summary>
    /// The crop-parameter table to fill in by hand; saving hands it back to the crop import that
    /// opened it.
    /// </summary>
    public class addcrop_parameters : MetroForm
    {
        public importcrop frm;
        private bbdd bd;
        private DataTable odt = new DataTable();
        private MetroGrid metroGrid1;
        private MetroTile metroTile1;

        public addcrop_parameters()
        {
            InitializeComponent();
        }

        private void addcrop_parameters_Load(object sender, EventArgs e)
        {
            bd = new bbdd();
            odt = bd.load_dt_crop_parameters();
            // Only the loaded table's columns are kept: its rows are cleared and one blank row is
            // added, and the grid can't add more rows.
            odt.Clear();
            odt.Rows.Add(odt.NewRow());
            metroGrid1.DataSource = odt;
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
            metroGrid1.EndEdit();
            // Both end-edit calls push a cell that is still being edited into the table; without
            // them, the last typed value could be missing from what Get_parameters receives.
            BindingContext[odt].EndCurrentEdit();
            frm.Get_parameters(odt);
            Close();
        }

        private void InitializeComponent()
        {
            metroGrid1 = new MetroGrid();
            metroTile1 = new MetroTile();
            SuspendLayout();
            metroGrid1.Location = new Point(23, 70);
            metroGrid1.Size = new Size(700, 200);
            metroGrid1.AllowUserToAddRows = false;
            metroTile1.Location = new Point(740, 70);
            metroTile1.Size = new Size(100, 80);
            metroTile1.Text = "Guardar";
            metroTile1.Click += new EventHandler(metroTile1_Click);
            ClientSize = new Size(860, 300);
            Controls.Add(metroGrid1);
            Controls.Add(metroTile1);
            Name = "addcrop_parameters";
            Text = "Parámetros del cultivo";
            Load += new EventHandler(addcrop_parameters_Load);
            ResumeLayout(false);
        }
    }
}
