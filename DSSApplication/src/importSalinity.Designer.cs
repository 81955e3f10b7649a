namespace DSSApplication
{
    partial class importSalinity
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(importSalinity));
            this.metroTextBox1 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox19 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroTextBox16 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroRadioButtonSoilGrownCrop = new MetroFramework.Controls.MetroRadioButton();
            this.metroRadioButtonSubstrateCrop = new MetroFramework.Controls.MetroRadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.metroRadioButtonNo = new MetroFramework.Controls.MetroRadioButton();
            this.metroRadioButtonYes = new MetroFramework.Controls.MetroRadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTextBox1
            // 
            this.metroTextBox1.CustomButton.Image = null;
            this.metroTextBox1.CustomButton.Location = new System.Drawing.Point(435, 1);
            this.metroTextBox1.CustomButton.Name = "";
            this.metroTextBox1.CustomButton.Size = new System.Drawing.Size(33, 33);
            this.metroTextBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox1.CustomButton.TabIndex = 1;
            this.metroTextBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox1.CustomButton.UseSelectable = true;
            this.metroTextBox1.CustomButton.Visible = false;
            this.metroTextBox1.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBox1.FontWeight = MetroFramework.MetroTextBoxWeight.Light;
            this.metroTextBox1.Lines = new string[0];
            this.metroTextBox1.Location = new System.Drawing.Point(28, 417);
            this.metroTextBox1.MaxLength = 32767;
            this.metroTextBox1.Name = "metroTextBox1";
            this.metroTextBox1.PasswordChar = '\0';
            this.metroTextBox1.PromptText = "Introducir nombre";
            this.metroTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox1.SelectedText = "";
            this.metroTextBox1.SelectionLength = 0;
            this.metroTextBox1.SelectionStart = 0;
            this.metroTextBox1.ShortcutsEnabled = true;
            this.metroTextBox1.Size = new System.Drawing.Size(469, 35);
            this.metroTextBox1.TabIndex = 50;
            this.metroTextBox1.UseSelectable = true;
            this.metroTextBox1.Visible = false;
            this.metroTextBox1.WaterMark = "Introducir nombre";
            this.metroTextBox1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.Location = new System.Drawing.Point(28, 389);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(79, 25);
            this.metroLabel1.TabIndex = 49;
            this.metroLabel1.Text = "Nombre:";
            this.metroLabel1.Visible = false;
            // 
            // metroTextBox19
            // 
            this.metroTextBox19.CustomButton.Image = null;
            this.metroTextBox19.CustomButton.Location = new System.Drawing.Point(236, 1);
            this.metroTextBox19.CustomButton.Name = "";
            this.metroTextBox19.CustomButton.Size = new System.Drawing.Size(33, 33);
            this.metroTextBox19.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox19.CustomButton.TabIndex = 1;
            this.metroTextBox19.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox19.CustomButton.UseSelectable = true;
            this.metroTextBox19.CustomButton.Visible = false;
            this.metroTextBox19.Enabled = false;
            this.metroTextBox19.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBox19.FontWeight = MetroFramework.MetroTextBoxWeight.Light;
            this.metroTextBox19.Lines = new string[0];
            this.metroTextBox19.Location = new System.Drawing.Point(52, 309);
            this.metroTextBox19.MaxLength = 32767;
            this.metroTextBox19.Multiline = true;
            this.metroTextBox19.Name = "metroTextBox19";
            this.metroTextBox19.PasswordChar = '\0';
            this.metroTextBox19.PromptText = "Valor de la fracción de drenaje";
            this.metroTextBox19.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox19.SelectedText = "";
            this.metroTextBox19.SelectionLength = 0;
            this.metroTextBox19.SelectionStart = 0;
            this.metroTextBox19.ShortcutsEnabled = true;
            this.metroTextBox19.Size = new System.Drawing.Size(270, 35);
            this.metroTextBox19.TabIndex = 53;
            this.metroTextBox19.UseSelectable = true;
            this.metroTextBox19.WaterMark = "Valor de la fracción de drenaje";
            this.metroTextBox19.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox19.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBox19.Validating += new System.ComponentModel.CancelEventHandler(this.metroTextBox19_Validating);
            // 
            // metroLabel24
            // 
            this.metroLabel24.AutoSize = true;
            this.metroLabel24.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel24.Location = new System.Drawing.Point(52, 281);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(165, 25);
            this.metroLabel24.TabIndex = 52;
            this.metroLabel24.Text = "Fracción de drenaje:";
            // 
            // metroTile2
            // 
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(412, 365);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(80, 80);
            this.metroTile2.Style = MetroFramework.MetroColorStyle.Red;
            this.metroTile2.TabIndex = 55;
            this.metroTile2.Text = "Salir";
            this.metroTile2.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.metroTile2_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(319, 365);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(87, 80);
            this.metroTile1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTile1.TabIndex = 54;
            this.metroTile1.Text = "Guardar";
            this.metroTile1.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.metroTile1_Click);
            // 
            // metroTextBox16
            // 
            this.metroTextBox16.CustomButton.Image = null;
            this.metroTextBox16.CustomButton.Location = new System.Drawing.Point(236, 1);
            this.metroTextBox16.CustomButton.Name = "";
            this.metroTextBox16.CustomButton.Size = new System.Drawing.Size(33, 33);
            this.metroTextBox16.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox16.CustomButton.TabIndex = 1;
            this.metroTextBox16.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox16.CustomButton.UseSelectable = true;
            this.metroTextBox16.CustomButton.Visible = false;
            this.metroTextBox16.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBox16.FontWeight = MetroFramework.MetroTextBoxWeight.Light;
            this.metroTextBox16.Lines = new string[0];
            this.metroTextBox16.Location = new System.Drawing.Point(57, 75);
            this.metroTextBox16.MaxLength = 32767;
            this.metroTextBox16.Name = "metroTextBox16";
            this.metroTextBox16.PasswordChar = '\0';
            this.metroTextBox16.PromptText = "Valor de riego EC";
            this.metroTextBox16.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox16.SelectedText = "";
            this.metroTextBox16.SelectionLength = 0;
            this.metroTextBox16.SelectionStart = 0;
            this.metroTextBox16.ShortcutsEnabled = true;
            this.metroTextBox16.Size = new System.Drawing.Size(270, 35);
            this.metroTextBox16.TabIndex = 57;
            this.metroTextBox16.UseSelectable = true;
            this.metroTextBox16.WaterMark = "Valor de riego EC";
            this.metroTextBox16.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox16.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBox16.Validating += new System.ComponentModel.CancelEventHandler(this.metroTextBox16_Validating);
            // 
            // metroLabel22
            // 
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel22.Location = new System.Drawing.Point(57, 47);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(231, 25);
            this.metroLabel22.TabIndex = 56;
            this.metroLabel22.Text = "CE del agua de riego (dS/m):";
            // 
            // metroRadioButtonSoilGrownCrop
            // 
            this.metroRadioButtonSoilGrownCrop.AutoSize = true;
            this.metroRadioButtonSoilGrownCrop.Checked = true;
            this.metroRadioButtonSoilGrownCrop.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.metroRadioButtonSoilGrownCrop.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.metroRadioButtonSoilGrownCrop.Location = new System.Drawing.Point(23, 63);
            this.metroRadioButtonSoilGrownCrop.Name = "metroRadioButtonSoilGrownCrop";
            this.metroRadioButtonSoilGrownCrop.Size = new System.Drawing.Size(153, 25);
            this.metroRadioButtonSoilGrownCrop.TabIndex = 58;
            this.metroRadioButtonSoilGrownCrop.TabStop = true;
            this.metroRadioButtonSoilGrownCrop.Text = "Cultivo en suelo:";
            this.metroRadioButtonSoilGrownCrop.UseSelectable = true;
            this.metroRadioButtonSoilGrownCrop.CheckedChanged += new System.EventHandler(this.metroRadioButton1_CheckedChanged);
            // 
            // metroRadioButtonSubstrateCrop
            // 
            this.metroRadioButtonSubstrateCrop.AutoSize = true;
            this.metroRadioButtonSubstrateCrop.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.metroRadioButtonSubstrateCrop.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.metroRadioButtonSubstrateCrop.Location = new System.Drawing.Point(23, 253);
            this.metroRadioButtonSubstrateCrop.Name = "metroRadioButtonSubstrateCrop";
            this.metroRadioButtonSubstrateCrop.Size = new System.Drawing.Size(172, 25);
            this.metroRadioButtonSubstrateCrop.TabIndex = 59;
            this.metroRadioButtonSubstrateCrop.Text = "Cultivo en sustrato:";
            this.metroRadioButtonSubstrateCrop.UseSelectable = true;
            this.metroRadioButtonSubstrateCrop.CheckedChanged += new System.EventHandler(this.metroRadioButton2_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroRadioButtonNo);
            this.groupBox1.Controls.Add(this.metroRadioButtonYes);
            this.groupBox1.Controls.Add(this.metroLabel22);
            this.groupBox1.Controls.Add(this.metroTextBox16);
            this.groupBox1.Location = new System.Drawing.Point(23, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(469, 153);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            // 
            // metroRadioButtonNo
            // 
            this.metroRadioButtonNo.AutoSize = true;
            this.metroRadioButtonNo.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.metroRadioButtonNo.Location = new System.Drawing.Point(14, 116);
            this.metroRadioButtonNo.Name = "metroRadioButtonNo";
            this.metroRadioButtonNo.Size = new System.Drawing.Size(52, 25);
            this.metroRadioButtonNo.TabIndex = 1;
            this.metroRadioButtonNo.Text = "No";
            this.metroRadioButtonNo.UseSelectable = true;
            // 
            // metroRadioButtonYes
            // 
            this.metroRadioButtonYes.AutoSize = true;
            this.metroRadioButtonYes.Checked = true;
            this.metroRadioButtonYes.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.metroRadioButtonYes.Location = new System.Drawing.Point(14, 19);
            this.metroRadioButtonYes.Name = "metroRadioButtonYes";
            this.metroRadioButtonYes.Size = new System.Drawing.Size(42, 25);
            this.metroRadioButtonYes.TabIndex = 0;
            this.metroRadioButtonYes.TabStop = true;
            this.metroRadioButtonYes.Text = "Si";
            this.metroRadioButtonYes.UseSelectable = true;
            // 
            // importSalinity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 530);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.metroRadioButtonSubstrateCrop);
            this.Controls.Add(this.metroRadioButtonSoilGrownCrop);
            this.Controls.Add(this.metroTile2);
            this.Controls.Add(this.metroTile1);
            this.Controls.Add(this.metroTextBox19);
            this.Controls.Add(this.metroLabel24);
            this.Controls.Add(this.metroTextBox1);
            this.Controls.Add(this.metroLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "importSalinity";
            this.Text = "¿Desea aplicar riego de lavado de sales?";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.importSalinity_FormClosing);
            this.Load += new System.EventHandler(this.importSalinity_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTextBox metroTextBox1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroTextBox19;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroTile metroTile2;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTextBox metroTextBox16;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroRadioButton metroRadioButtonSoilGrownCrop;
        private MetroFramework.Controls.MetroRadioButton metroRadioButtonSubstrateCrop;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroRadioButton metroRadioButtonNo;
        private MetroFramework.Controls.MetroRadioButton metroRadioButtonYes;
    }
}
