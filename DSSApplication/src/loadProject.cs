/*
 * Shows the saved projects in a read-only grid bound to a table. Opening passes the selected row's
 * project name to a new project form, and deleting removes the selected row's project by Id and
 * then rebinds the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DLLDSSApplication;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace DSSApplication
{
    /// <summary>
    /// Lists the saved projects; the selected one is opened for editing or deleted.
    /// </summary>
    public class loadProject : MetroForm
    {
        private effects ef;
        private bbdd bd;
        private DataTable odt = new DataTable();
        private MetroGrid metroGrid1;
        private MetroTile metroTile1;
        private MetroTile metroTile2;

        public loadProject()
        {
            InitializeComponent();
        }

        private void loadProject_Load(object sender, EventArgs e)
        {
            ef = new effects();
            ef.fadein(this);
            bd = new bbdd();
            load_projects();
        }

        /// <summary>
        /// Replaces odt with a fresh load and rebinds the grid; it also runs after each deletion.
        /// </summary>
        public void load_projects()
        {
            odt = bd.load_project_cropfor();
            metroGrid1.DataSource = odt;
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
            if (metroGrid1.CurrentRow == null) return;
            _newProject _newproject = new _newProject();
            _newproject._loadp = this;
            _newproject.Show();
            // The title is set after Show, taken from the Name of project column of the table row
            // at the grid's current index.
            _newproject.setTitle(odt.Rows[metroGrid1.CurrentRow.Index]["Name of project"].ToString());
        }

        private void metroTile2_Click(object sender, EventArgs e)
        {
            if (metroGrid1.CurrentRow == null) return;
            // Without the reload below, the grid would keep showing the deleted project.
            bd.delete_project_cropfor_where(odt.Rows[metroGrid1.CurrentRow.Index]["Id"].ToString());
            load_projects();
        }

        private void InitializeComponent()
        {
            metroGrid1 = new MetroGrid();
            metroTile1 = new MetroTile();
            metroTile2 = new MetroTile();
            SuspendLayout();
            metroGrid1.Location = new Point(23, 70);
            metroGrid1.Size = new Size(460, 300);
            metroGrid1.ReadOnly = true;
            metroGrid1.AllowUserToAddRows = false;
            metroGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            metroTile1.Location = new Point(500, 70);
            metroTile1.Size = new Size(120, 80);
            metroTile1.Text = "Abrir";
            metroTile1.Click += new EventHandler(metroTile1_Click);
            metroTile2.Location = new Point(500, 160);
            metroTile2.Size = new Size(120, 80);
            metroTile2.Text = "Eliminar";
            metroTile2.Click += new EventHandler(metroTile2_Click);
            ClientSize = new Size(640, 400);
            Controls.Add(metroGrid1);
            Controls.Add(metroTile1);
            Controls.Add(metroTile2);
            Name = "loadProject";
            Text = "Proyectos";
            Load += new EventHandler(loadProject_Load);
            ResumeLayout(false);
        }
    }
}
