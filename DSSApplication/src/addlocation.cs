/*
 * Collects a place, latitude, longitude and altitude in four text boxes, builds a location row
 * from them and inserts it. On success the opener's list is reloaded and the form closes; on a
 * duplicate or any error the form stays open with a message. frm must be set by the opener.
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
    /// Adds a location (place, latitude, longitude and altitude) and refreshes the list of the
    /// crop import that opened it.
    /// </summary>
    public class addlocation : MetroForm
    {
        public importcrop frm;
        private bbdd bd;
        private MetroTextBox metroTextBox1;
        private MetroTextBox metroTextBox2;
        private MetroTextBox metroTextBox3;
        private MetroTextBox metroTextBox4;
        private MetroTile metroTile1;

        public addlocation()
        {
            InitializeComponent();
        }

        private void addlocation_Load(object sender, EventArgs e)
        {
            bd = new bbdd();
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
            try
            {
                // insert_location reads the place, latitude, longitude and altitude from columns
                // 1 to 4 of the last row.
                DataTable odt = bd.load_location();
                DataRow dr = odt.NewRow();
                dr[1] = metroTextBox1.Text;
                dr[2] = metroTextBox2.Text;
                dr[3] = metroTextBox3.Text;
                // Altitude is the only converted field, so text that isn't a number throws here
                // and lands in the catch below.
                dr[4] = Convert.ToDouble(metroTextBox4.Text);
                odt.Rows.Add(dr);
                // A result of 0 means the location already exists, so nothing is added and the
                // form stays open.
                if (bd.insert_location(odt) == 0)
                {
                    MetroFramework.MetroMessageBox.Show(this, "La localización ya existe", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                frm.load_combo();
                Close();
            }
            catch
            {
                // Any exception from the conversion, the insert or the reload ends up here.
                MetroFramework.MetroMessageBox.Show(this, "Verifica el campo e intentalo de nuevo", "Asterisk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void InitializeComponent()
        {
            metroTextBox1 = new MetroTextBox();
            metroTextBox2 = new MetroTextBox();
            metroTextBox3 = new MetroTextBox();
            metroTextBox4 = new MetroTextBox();
            metroTile1 = new MetroTile();
            SuspendLayout();
            metroTextBox1.PromptText = "Lugar";
            metroTextBox2.PromptText = "Latitud (36º50'N)";
            metroTextBox3.PromptText = "Longitud (2º24'W)";
            metroTextBox4.PromptText = "Altitud (m)";
            string[] labels = { "Lugar:", "Latitud:", "Longitud:", "Altitud (m):" };
            MetroTextBox[] boxes = { metroTextBox1, metroTextBox2, metroTextBox3, metroTextBox4 };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new MetroLabel { Text = labels[i], AutoSize = true, Location = new Point(23, 65 + 55 * i) });
                boxes[i].Location = new Point(23, 87 + 55 * i);
                boxes[i].Size = new Size(200, 30);
                Controls.Add(boxes[i]);
            }
            metroTile1.Location = new Point(240, 87);
            metroTile1.Size = new Size(100, 80);
            metroTile1.Text = "Guardar";
            metroTile1.Click += new EventHandler(metroTile1_Click);
            ClientSize = new Size(360, 300);
            Controls.Add(metroTile1);
            Name = "addlocation";
            Text = "Añadir localización";
            Load += new EventHandler(addlocation_Load);
            ResumeLayout(false);
        }
    }
}
