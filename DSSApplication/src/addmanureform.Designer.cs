namespace DSSApplication
{
    partial class addmanureform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addmanureform));
            this.metroTextBoxTotalNContent = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxDensity = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxDryMatter = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxYear3 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxYear2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxYear1 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxYear4 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.SuspendLayout();
            // 
            // metroTextBoxTotalNContent
            // 
            // 
            // 
            // 
            this.metroTextBoxTotalNContent.CustomButton.Image = null;
            this.metroTextBoxTotalNContent.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.metroTextBoxTotalNContent.CustomButton.Name = "";
            this.metroTextBoxTotalNContent.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBoxTotalNContent.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxTotalNContent.CustomButton.TabIndex = 1;
            this.metroTextBoxTotalNContent.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxTotalNContent.CustomButton.UseSelectable = true;
            this.metroTextBoxTotalNContent.CustomButton.Visible = false;
            this.metroTextBoxTotalNContent.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBoxTotalNContent.Lines = new string[0];
            this.metroTextBoxTotalNContent.Location = new System.Drawing.Point(23, 149);
            this.metroTextBoxTotalNContent.MaxLength = 32767;
            this.metroTextBoxTotalNContent.Name = "metroTextBoxTotalNContent";
            this.metroTextBoxTotalNContent.PasswordChar = '\0';
            this.metroTextBoxTotalNContent.PromptText = "Contenido de N total (%)";
            this.metroTextBoxTotalNContent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxTotalNContent.SelectedText = "";
            this.metroTextBoxTotalNContent.SelectionLength = 0;
            this.metroTextBoxTotalNContent.SelectionStart = 0;
            this.metroTextBoxTotalNContent.ShortcutsEnabled = true;
            this.metroTextBoxTotalNContent.Size = new System.Drawing.Size(266, 30);
            this.metroTextBoxTotalNContent.TabIndex = 2;
            this.metroTextBoxTotalNContent.UseSelectable = true;
            this.metroTextBoxTotalNContent.WaterMark = "Contenido de N total (%)";
            this.metroTextBoxTotalNContent.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxTotalNContent.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBoxTotalNContent.Validating += new System.ComponentModel.CancelEventHandler(this.metroTextBoxTotalNContent_Validating);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.Location = new System.Drawing.Point(23, 121);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(204, 25);
            this.metroLabel2.TabIndex = 28;
            this.metroLabel2.Text = "Contenido de N total (%):";
            // 
            // metroTextBoxName
            // 
            // 
            // 
            // 
            this.metroTextBoxName.CustomButton.Image = null;
            this.metroTextBoxName.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.metroTextBoxName.CustomButton.Name = "";
            this.metroTextBoxName.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBoxName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxName.CustomButton.TabIndex = 1;
            this.metroTextBoxName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxName.CustomButton.UseSelectable = true;
            this.metroTextBoxName.CustomButton.Visible = false;
            this.metroTextBoxName.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBoxName.Lines = new string[0];
            this.metroTextBoxName.Location = new System.Drawing.Point(23, 88);
            this.metroTextBoxName.MaxLength = 32767;
            this.metroTextBoxName.Name = "metroTextBoxName";
            this.metroTextBoxName.PasswordChar = '\0';
            this.metroTextBoxName.PromptText = "Nombre";
            this.metroTextBoxName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxName.SelectedText = "";
            this.metroTextBoxName.SelectionLength = 0;
            this.metroTextBoxName.SelectionStart = 0;
            this.metroTextBoxName.ShortcutsEnabled = true;
            this.metroTextBoxName.Size = new System.Drawing.Size(266, 30);
            this.metroTextBoxName.TabIndex = 1;
            this.metroTextBoxName.UseSelectable = true;
            this.metroTextBoxName.WaterMark = "Nombre";
            this.metroTextBoxName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.Location = new System.Drawing.Point(23, 60);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(174, 25);
            this.metroLabel1.TabIndex = 26;
            this.metroLabel1.Text = "Nombre del estiércol:";
            // 
            // metroTextBoxDensity
            // 
            // 
            // 
            // 
            this.metroTextBoxDensity.CustomButton.Image = null;
            this.metroTextBoxDensity.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.metroTextBoxDensity.CustomButton.Name = "";
            this.metroTextBoxDensity.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBoxDensity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxDensity.CustomButton.TabIndex = 1;
            this.metroTextBoxDensity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxDensity.CustomButton.UseSelectable = true;
            this.metroTextBoxDensity.CustomButton.Visible = false;
            this.metroTextBoxDensity.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBoxDensity.Lines = new string[0];
            this.metroTextBoxDensity.Location = new System.Drawing.Point(23, 271);
            this.metroTextBoxDensity.MaxLength = 32767;
            this.metroTextBoxDensity.Name = "metroTextBoxDensity";
            this.metroTextBoxDensity.PasswordChar = '\0';
            this.metroTextBoxDensity.PromptText = "Densidad (t/m3)";
            this.metroTextBoxDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxDensity.SelectedText = "";
            this.metroTextBoxDensity.SelectionLength = 0;
            this.metroTextBoxDensity.SelectionStart = 0;
            this.metroTextBoxDensity.ShortcutsEnabled = true;
            this.metroTextBoxDensity.Size = new System.Drawing.Size(266, 30);
            this.metroTextBoxDensity.TabIndex = 4;
            this.metroTextBoxDensity.UseSelectable = true;
            this.metroTextBoxDensity.WaterMark = "Densidad (t/m3)";
            this.metroTextBoxDensity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxDensity.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBoxDensity.Validating += new System.ComponentModel.CancelEventHandler(this.metroTextBoxDensity_Validating);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.Location = new System.Drawing.Point(23, 243);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(138, 25);
            this.metroLabel3.TabIndex = 32;
            this.metroLabel3.Text = "Densidad (t/m3):";
            this.metroLabel3.Click += new System.EventHandler(this.metroLabel3_Click);
            // 
            // metroTextBoxDryMatter
            // 
            // 
            // 
            // 
            this.metroTextBoxDryMatter.CustomButton.Image = null;
            this.metroTextBoxDryMatter.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.metroTextBoxDryMatter.CustomButton.Name = "";
            this.metroTextBoxDryMatter.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBoxDryMatter.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxDryMatter.CustomButton.TabIndex = 1;
            this.metroTextBoxDryMatter.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxDryMatter.CustomButton.UseSelectable = true;
            this.metroTextBoxDryMatter.CustomButton.Visible = false;
            this.metroTextBoxDryMatter.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBoxDryMatter.Lines = new string[0];
            this.metroTextBoxDryMatter.Location = new System.Drawing.Point(23, 210);
            this.metroTextBoxDryMatter.MaxLength = 32767;
            this.metroTextBoxDryMatter.Name = "metroTextBoxDryMatter";
            this.metroTextBoxDryMatter.PasswordChar = '\0';
            this.metroTextBoxDryMatter.PromptText = "Materia seca";
            this.metroTextBoxDryMatter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxDryMatter.SelectedText = "";
            this.metroTextBoxDryMatter.SelectionLength = 0;
            this.metroTextBoxDryMatter.SelectionStart = 0;
            this.metroTextBoxDryMatter.ShortcutsEnabled = true;
            this.metroTextBoxDryMatter.Size = new System.Drawing.Size(266, 30);
            this.metroTextBoxDryMatter.TabIndex = 3;
            this.metroTextBoxDryMatter.UseSelectable = true;
            this.metroTextBoxDryMatter.WaterMark = "Materia seca";
            this.metroTextBoxDryMatter.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxDryMatter.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBoxDryMatter.Validating += new System.ComponentModel.CancelEventHandler(this.metroTextBoxDryMatter_Validating);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.Location = new System.Drawing.Point(23, 182);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(148, 25);
            this.metroLabel4.TabIndex = 30;
            this.metroLabel4.Text = "Materia seca [0-1]:";
            // 
            // metroTextBoxYear3
            // 
            // 
            // 
            // 
            this.metroTextBoxYear3.CustomButton.Image = null;
            this.metroTextBoxYear3.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.metroTextBoxYear3.CustomButton.Name = "";
            this.metroTextBoxYear3.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBoxYear3.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxYear3.CustomButton.TabIndex = 1;
            this.metroTextBoxYear3.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxYear3.CustomButton.UseSelectable = true;
            this.metroTextBoxYear3.CustomButton.Visible = false;
            this.metroTextBoxYear3.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBoxYear3.Lines = new string[0];
            this.metroTextBoxYear3.Location = new System.Drawing.Point(23, 454);
            this.metroTextBoxYear3.MaxLength = 32767;
            this.metroTextBoxYear3.Name = "metroTextBoxYear3";
            this.metroTextBoxYear3.PasswordChar = '\0';
            this.metroTextBoxYear3.PromptText = "Año 3";
            this.metroTextBoxYear3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxYear3.SelectedText = "";
            this.metroTextBoxYear3.SelectionLength = 0;
            this.metroTextBoxYear3.SelectionStart = 0;
            this.metroTextBoxYear3.ShortcutsEnabled = true;
            this.metroTextBoxYear3.Size = new System.Drawing.Size(266, 30);
            this.metroTextBoxYear3.TabIndex = 7;
            this.metroTextBoxYear3.UseSelectable = true;
            this.metroTextBoxYear3.WaterMark = "Año 3";
            this.metroTextBoxYear3.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxYear3.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBoxYear3.Click += new System.EventHandler(this.metroTextBoxYear3_Click);
            this.metroTextBoxYear3.Validating += new System.ComponentModel.CancelEventHandler(this.metroTextBoxYear3_Validating);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.Location = new System.Drawing.Point(23, 426);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(215, 25);
            this.metroLabel5.TabIndex = 38;
            this.metroLabel5.Text = "Tasa de mineralización (%);";
            // 
            // metroTextBoxYear2
            // 
            // 
            // 
            // 
            this.metroTextBoxYear2.CustomButton.Image = null;
            this.metroTextBoxYear2.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.metroTextBoxYear2.CustomButton.Name = "";
            this.metroTextBoxYear2.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBoxYear2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxYear2.CustomButton.TabIndex = 1;
            this.metroTextBoxYear2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxYear2.CustomButton.UseSelectable = true;
            this.metroTextBoxYear2.CustomButton.Visible = false;
            this.metroTextBoxYear2.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBoxYear2.Lines = new string[0];
            this.metroTextBoxYear2.Location = new System.Drawing.Point(23, 393);
            this.metroTextBoxYear2.MaxLength = 32767;
            this.metroTextBoxYear2.Name = "metroTextBoxYear2";
            this.metroTextBoxYear2.PasswordChar = '\0';
            this.metroTextBoxYear2.PromptText = "Año 2";
            this.metroTextBoxYear2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxYear2.SelectedText = "";
            this.metroTextBoxYear2.SelectionLength = 0;
            this.metroTextBoxYear2.SelectionStart = 0;
            this.metroTextBoxYear2.ShortcutsEnabled = true;
            this.metroTextBoxYear2.Size = new System.Drawing.Size(266, 30);
            this.metroTextBoxYear2.TabIndex = 6;
            this.metroTextBoxYear2.UseSelectable = true;
            this.metroTextBoxYear2.WaterMark = "Año 2";
            this.metroTextBoxYear2.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxYear2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBoxYear2.Validating += new System.ComponentModel.CancelEventHandler(this.metroTextBoxYear2_Validating);
            this.metroTextBoxYear2.Validated += new System.EventHandler(this.metroTextBoxYear2_Validated);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.Location = new System.Drawing.Point(23, 365);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(215, 25);
            this.metroLabel6.TabIndex = 36;
            this.metroLabel6.Text = "Tasa de mineralización (%);";
            // 
            // metroTextBoxYear1
            // 
            // 
            // 
            // 
            this.metroTextBoxYear1.CustomButton.Image = null;
            this.metroTextBoxYear1.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.metroTextBoxYear1.CustomButton.Name = "";
            this.metroTextBoxYear1.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBoxYear1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxYear1.CustomButton.TabIndex = 1;
            this.metroTextBoxYear1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxYear1.CustomButton.UseSelectable = true;
            this.metroTextBoxYear1.CustomButton.Visible = false;
            this.metroTextBoxYear1.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBoxYear1.Lines = new string[0];
            this.metroTextBoxYear1.Location = new System.Drawing.Point(23, 332);
            this.metroTextBoxYear1.MaxLength = 32767;
            this.metroTextBoxYear1.Name = "metroTextBoxYear1";
            this.metroTextBoxYear1.PasswordChar = '\0';
            this.metroTextBoxYear1.PromptText = "Año 1";
            this.metroTextBoxYear1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxYear1.SelectedText = "";
            this.metroTextBoxYear1.SelectionLength = 0;
            this.metroTextBoxYear1.SelectionStart = 0;
            this.metroTextBoxYear1.ShortcutsEnabled = true;
            this.metroTextBoxYear1.Size = new System.Drawing.Size(266, 30);
            this.metroTextBoxYear1.TabIndex = 5;
            this.metroTextBoxYear1.UseSelectable = true;
            this.metroTextBoxYear1.WaterMark = "Año 1";
            this.metroTextBoxYear1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxYear1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBoxYear1.Click += new System.EventHandler(this.metroTextBoxYear1_Click);
            this.metroTextBoxYear1.Validated += new System.EventHandler(this.metroTextBoxYear1_Validated);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel7.Location = new System.Drawing.Point(23, 304);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(215, 25);
            this.metroLabel7.TabIndex = 34;
            this.metroLabel7.Text = "Tasa de mineralización (%);";
            // 
            // metroTextBoxYear4
            // 
            // 
            // 
            // 
            this.metroTextBoxYear4.CustomButton.Image = null;
            this.metroTextBoxYear4.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.metroTextBoxYear4.CustomButton.Name = "";
            this.metroTextBoxYear4.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBoxYear4.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBoxYear4.CustomButton.TabIndex = 1;
            this.metroTextBoxYear4.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBoxYear4.CustomButton.UseSelectable = true;
            this.metroTextBoxYear4.CustomButton.Visible = false;
            this.metroTextBoxYear4.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBoxYear4.Lines = new string[0];
            this.metroTextBoxYear4.Location = new System.Drawing.Point(20, 515);
            this.metroTextBoxYear4.MaxLength = 32767;
            this.metroTextBoxYear4.Name = "metroTextBoxYear4";
            this.metroTextBoxYear4.PasswordChar = '\0';
            this.metroTextBoxYear4.PromptText = "Año 4";
            this.metroTextBoxYear4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxYear4.SelectedText = "";
            this.metroTextBoxYear4.SelectionLength = 0;
            this.metroTextBoxYear4.SelectionStart = 0;
            this.metroTextBoxYear4.ShortcutsEnabled = true;
            this.metroTextBoxYear4.Size = new System.Drawing.Size(266, 30);
            this.metroTextBoxYear4.TabIndex = 8;
            this.metroTextBoxYear4.UseSelectable = true;
            this.metroTextBoxYear4.WaterMark = "Año 4";
            this.metroTextBoxYear4.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBoxYear4.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBoxYear4.Click += new System.EventHandler(this.metroTextBoxYear4_Click);
            this.metroTextBoxYear4.Validating += new System.ComponentModel.CancelEventHandler(this.metroTextBoxYear4_Validating);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.Location = new System.Drawing.Point(20, 487);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(215, 25);
            this.metroLabel8.TabIndex = 40;
            this.metroLabel8.Text = "Tasa de mineralización (%);";
            // 
            // metroTile1
            // 
            // 
            // 
            // 
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(110, 551);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(89, 80);
            this.metroTile1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTile1.TabIndex = 9;
            this.metroTile1.Text = "Guardar";
            this.metroTile1.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.metroTile1_Click);
            // 
            // metroTile2
            // 
            // 
            // 
            // 
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(206, 551);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(80, 80);
            this.metroTile2.Style = MetroFramework.MetroColorStyle.Red;
            this.metroTile2.TabIndex = 10;
            this.metroTile2.Text = "Salir";
            this.metroTile2.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.metroTile2_Click);
            // 
            // addmanureform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 638);
            this.Controls.Add(this.metroTile1);
            this.Controls.Add(this.metroTile2);
            this.Controls.Add(this.metroTextBoxYear4);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroTextBoxYear3);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroTextBoxYear2);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroTextBoxYear1);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroTextBoxDensity);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroTextBoxDryMatter);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroTextBoxTotalNContent);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroTextBoxName);
            this.Controls.Add(this.metroLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "addmanureform";
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "Añadir estiércol";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.addmanureform_FormClosing);
            this.Load += new System.EventHandler(this.addmanureform_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTextBox metroTextBoxTotalNContent;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroTextBoxName;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroTextBoxDensity;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox metroTextBoxDryMatter;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox metroTextBoxYear3;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox metroTextBoxYear2;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox metroTextBoxYear1;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox metroTextBoxYear4;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroTile2;
    }
}
