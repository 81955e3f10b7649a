// Stand-in for MetroFramework (no package of it is served here): each Metro control is the
// matching Windows Forms control, and the Metro-only settings that the forms' designer code makes
// are plain properties with no effect on drawing.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Blue, Brown, Green, Orange, Red, Silver }
    public enum MetroThemeStyle { Light, Dark }
    public enum MetroButtonSize { Tall }
    public enum MetroButtonWeight { Light }
    public enum MetroCheckBoxSize { Tall }
    public enum MetroCheckBoxWeight { Light }
    public enum MetroComboBoxSize { Small, Tall }
    public enum MetroComboBoxWeight { Light }
    public enum MetroDateTimeSize { Tall }
    public enum MetroDateTimeWeight { Light }
    public enum MetroLabelSize { Tall }
    public enum MetroLabelWeight { Bold }
    public enum MetroTextBoxSize { Medium, Tall }
    public enum MetroTextBoxWeight { Light }
    public enum MetroTileTextSize { Tall }

    public static class MetroMessageBox
    {
        /// <summary>
        /// This forwards to the platform MessageBox with the same arguments, so a plain Windows
        /// Forms box appears. MetroFramework's MetroMessageBox instead shows its own styled box.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroColorStyle Style { get; set; }
    }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public MetroButtonSize FontSize { get; set; }
        public MetroButtonWeight FontWeight { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTile : Button
    {
        public new Control ActiveControl { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroTileTextSize TileTextFontSize { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }
        public MetroLabelWeight FontWeight { get; set; }
    }

    /// <summary>
    /// This derives from TextBox, so its events and validation are TextBox's own. MetroFramework's
    /// MetroTextBox is a Control that hosts an inner text box.
    /// </summary>
    public class MetroTextBox : TextBox
    {
        private readonly MetroButton _customButton = new MetroButton();
        public MetroButton CustomButton
        {
            get { return _customButton; }
        }
        public MetroTextBoxSize FontSize { get; set; }
        public MetroTextBoxWeight FontWeight { get; set; }
        public string PromptText { get; set; }
        public bool UseSelectable { get; set; }
        public string WaterMark { get; set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }
    }

    /// <summary>Like MetroFramework's combo box, a list to choose from, never a free text.</summary>
    public class MetroComboBox : ComboBox
    {
        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
        public MetroComboBoxSize FontSize { get; set; }
        public MetroComboBoxWeight FontWeight { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroDateTime : DateTimePicker
    {
        public MetroDateTimeSize FontSize { get; set; }
        public MetroDateTimeWeight FontWeight { get; set; }
        public MetroColorStyle Style { get; set; }
    }

    public class MetroGrid : DataGridView
    {
        public MetroColorStyle Style { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroCheckBoxSize FontSize { get; set; }
        public MetroCheckBoxWeight FontWeight { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public MetroCheckBoxSize FontSize { get; set; }
        public MetroCheckBoxWeight FontWeight { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroColorStyle Style { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }
}
