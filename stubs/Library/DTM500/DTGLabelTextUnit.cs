// Stand-in for the library's caption/text box/unit control: the item behaviour is its base's
// (DTGIntermediateTextBox); this class lays out caption, box and unit and passes the box settings on.
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLabelTextUnit : DTGIntermediateTextBox
    {
        private int leftLabel, leftText = 170, leftUnit = 296, widthLabel = 140, textWidth = 120, widthUnit;

        public DTGLabelTextUnit()
        {
            Arrange();
        }

        private void Arrange()
        {
            int height = txtValue.PreferredHeight;
            lblCaption.SetBounds(leftLabel, 0, widthLabel, height);
            txtValue.SetBounds(leftText, 0, textWidth, height);
            lblUnit.SetBounds(leftUnit, 0, widthUnit, height);
        }

        public int LeftLabel { get { return leftLabel; } set { leftLabel = value; Arrange(); } }
        public int LeftText { get { return leftText; } set { leftText = value; Arrange(); } }
        public int LeftUnit { get { return leftUnit; } set { leftUnit = value; Arrange(); } }
        public int WidthLabel { get { return widthLabel; } set { widthLabel = value; Arrange(); } }
        public int TextWidth { get { return textWidth; } set { textWidth = value; Arrange(); } }
        public int WidthUnit { get { return widthUnit; } set { widthUnit = value; Arrange(); } }
        public bool VisibleLabel { get { return lblCaption.Visible; } set { lblCaption.Visible = value; } }
        public bool VisibleUnit { get { return lblUnit.Visible; } set { lblUnit.Visible = value; } }
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }
        public string LabelTextId { get { return CaptionLabel; } set { CaptionLabel = value; } }
        public string UnitTextId { get; set; }
        public Color BackColorControl { get { return txtValue.BackColor; } set { txtValue.BackColor = value; } }
        public bool AcceptsReturn { get { return txtValue.AcceptsReturn; } set { txtValue.AcceptsReturn = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return txtValue.AutoCompleteMode; } set { txtValue.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return txtValue.AutoCompleteSource; } set { txtValue.AutoCompleteSource = value; } }
        public CharacterCasing CharacterCasing { get { return txtValue.CharacterCasing; } set { txtValue.CharacterCasing = value; } }
        public bool HideSelection { get { return txtValue.HideSelection; } set { txtValue.HideSelection = value; } }
        public string[] Lines { get { return txtValue.Lines; } set { txtValue.Lines = value; } }
        public bool Multiline { get { return txtValue.Multiline; } set { txtValue.Multiline = value; } }
        public char PasswordChar { get { return txtValue.PasswordChar; } set { txtValue.PasswordChar = value; } }
        public ScrollBars ScrollBars { get { return txtValue.ScrollBars; } set { txtValue.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return txtValue.TextAlign; } set { txtValue.TextAlign = value; } }
        public bool UseSystemPasswordChar { get { return txtValue.UseSystemPasswordChar; } set { txtValue.UseSystemPasswordChar = value; } }
        public bool WordWrap { get { return txtValue.WordWrap; } set { txtValue.WordWrap = value; } }
        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public string ObjectNameDispVal { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public ParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public object ToolTipIcon { get; set; }
    }
}
