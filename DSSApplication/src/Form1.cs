/*
 * Main window of the desktop application: four tiles, each opening its own form while this window
 * stays open.
 */
using System;
using System.Drawing;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace DSSApplication
{
    /// <summary>
    /// Main window: its tiles open a new project, the saved projects, the crop import and the
    /// manure form.
    /// </summary>
    public class Form1 : MetroForm
    {
        private MetroTile metroTile1;
        private MetroTile metroTile2;
        private MetroTile metroTile3;
        private MetroTile metroTile4;

        public Form1()
        {
            InitializeComponent();
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
            _newProject _newproject = new _newProject();
            // Only the new-project form gets a reference to this window; the other forms are
            // opened without one.
            _newproject._fr = this;
            _newproject.Show();
        }

        private void metroTile2_Click(object sender, EventArgs e)
        {
            new loadProject().Show();
        }

        private void metroTile3_Click(object sender, EventArgs e)
        {
            new importcrop().Show();
        }

        private void metroTile4_Click(object sender, EventArgs e)
        {
            new addmanureform().Show();
        }

        /// <summary>
        /// Tiles are 180 pixels wide and placed 190 apart, so each one sits 10 pixels to the right
        /// of the last.
        /// </summary>
        private void InitializeComponent()
        {
            metroTile1 = new MetroTile();
            metroTile2 = new MetroTile();
            metroTile3 = new MetroTile();
            metroTile4 = new MetroTile();
            SuspendLayout();
            metroTile1.Location = new Point(23, 70);
            metroTile1.Size = new Size(180, 100);
            metroTile1.Text = "Nuevo proyecto";
            metroTile1.Click += new EventHandler(metroTile1_Click);
            metroTile2.Location = new Point(213, 70);
            metroTile2.Size = new Size(180, 100);
            metroTile2.Text = "Cargar proyecto";
            metroTile2.Click += new EventHandler(metroTile2_Click);
            metroTile3.Location = new Point(403, 70);
            metroTile3.Size = new Size(180, 100);
            metroTile3.Text = "Importar cultivo";
            metroTile3.Click += new EventHandler(metroTile3_Click);
            metroTile4.Location = new Point(593, 70);
            metroTile4.Size = new Size(180, 100);
            metroTile4.Text = "Añadir estiércol";
            metroTile4.Click += new EventHandler(metroTile4_Click);
            ClientSize = new Size(796, 200);
            Controls.Add(metroTile1);
            Controls.Add(metroTile2);
            Controls.Add(metroTile3);
            Controls.Add(metroTile4);
            Name = "Form1";
            Text = "DSS fertirrigación";
            ResumeLayout(false);
        }
    }
}
