// Stand-in for the library's caption/combo box/unit control: the item behaviour is its base's
// (DTGIntermediateComboBox); this class lays out caption, combo box and unit and passes the box settings on.
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLblCmbUnit : DTGIntermediateComboBox
    {
        private int leftLabel, leftCombo = 170, leftUnit = 381, widthLabel = 140, widthUnit;

        public DTGLblCmbUnit()
        {
            Arrange();
        }

        private void Arrange()
        {
            int height = cmbValue.PreferredHeight;
            lblCaption.SetBounds(leftLabel, 0, widthLabel, height);
            cmbValue.Location = new Point(leftCombo, 0);
            lblUnit.SetBounds(leftUnit, 0, widthUnit, height);
        }

        public int LeftLabel { get { return leftLabel; } set { leftLabel = value; Arrange(); } }
        public int LeftCombo { get { return leftCombo; } set { leftCombo = value; Arrange(); } }
        public int LeftUnit { get { return leftUnit; } set { leftUnit = value; Arrange(); } }
        public int WidthLabel { get { return widthLabel; } set { widthLabel = value; Arrange(); } }
        public int WidthUnit { get { return widthUnit; } set { widthUnit = value; Arrange(); } }
        public bool VisibleLabel { get { return lblCaption.Visible; } set { lblCaption.Visible = value; } }
        public bool VisibleUnit { get { return lblUnit.Visible; } set { lblUnit.Visible = value; } }
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }
        public string LabelTextId { get { return CaptionLabel; } set { CaptionLabel = value; } }
        public string UnitTextId { get; set; }
        /// <summary>Unit caption: its text is shown after the combo box.</summary>
        public object CaptionUnit { get { return lblUnit.Text; } set { lblUnit.Text = ItemLink.Translate(resource, value as string); } }
        public Color BackColorControl { get { return cmbValue.BackColor; } set { cmbValue.BackColor = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return cmbValue.AutoCompleteMode; } set { cmbValue.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return cmbValue.AutoCompleteSource; } set { cmbValue.AutoCompleteSource = value; } }
        public DrawMode DrawMode { get { return cmbValue.DrawMode; } set { cmbValue.DrawMode = value; } }
        public int DropDownHeight { get { return cmbValue.DropDownHeight; } set { cmbValue.DropDownHeight = value; } }
        public int DropDownWidth { get { return cmbValue.DropDownWidth; } set { cmbValue.DropDownWidth = value; } }
        public FlatStyle FlatStyle { get { return cmbValue.FlatStyle; } set { cmbValue.FlatStyle = value; } }
        public bool FormattingEnabled { get { return cmbValue.FormattingEnabled; } set { cmbValue.FormattingEnabled = value; } }
        public bool IntegralHeight { get { return cmbValue.IntegralHeight; } set { cmbValue.IntegralHeight = value; } }
        public int ItemHeight { get { return cmbValue.ItemHeight; } set { cmbValue.ItemHeight = value; } }
        public int MaxDropDownItems { get { return cmbValue.MaxDropDownItems; } set { cmbValue.MaxDropDownItems = value; } }
        public int MaxLength { get { return cmbValue.MaxLength; } set { cmbValue.MaxLength = value; } }
        public bool Sorted { get { return cmbValue.Sorted; } set { cmbValue.Sorted = value; } }
        /// <summary>Editable is the library's own flag; the choice list itself is never typed into.</summary>
        public bool Editable { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; }
        public int CycleTimeCombo { get; set; }
        public object DataSource { get; set; }
        public object FormatInfo { get; set; }
        public object SelectedItem { get; set; }
        public object SelectedValue { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public string ObjectNameUnit { get; set; }
        public ComboParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public object ToolTipIcon { get; set; }
    }
}
