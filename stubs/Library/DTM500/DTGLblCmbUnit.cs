using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLblCmbUnit : DTGIntermediateComboBox
    {
        public ContentAlignment AlignmentLabel { get; set; }
        public ContentAlignment AlignmentUnit { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }
        public Color BackColorControl { get; set; }
        public string CaptionLabel { get; set; }
        public object CaptionUnit { get; set; }
        public int ComboWidth { get; set; }
        public int CycleTimeCombo { get; set; }
        public object DataSource { get; set; }
        public DrawMode DrawMode { get; set; }
        public int DropDownHeight { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; }
        public int DropDownWidth { get; set; }
        public bool Editable { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public object FormatInfo { get; set; }
        public bool FormattingEnabled { get; set; }
        public bool IntegralHeight { get; set; }
        public int ItemHeight { get; set; }
        public string LabelTextId { get; set; }
        public int LeftCombo { get; set; }
        public int LeftLabel { get; set; }
        public int LeftUnit { get; set; }
        public int MaxDropDownItems { get; set; }
        public int MaxLength { get; set; }
        public string ObjectNameCombo { get; set; }
        public string ObjectNameUnit { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public int SelectedIndex { get; set; }
        public object SelectedItem { get; set; }
        public object SelectedValue { get; set; }
        public ComboParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool Sorted { get; set; }
        public bool SuppressResize { get; set; }
        public object ToolTipIcon { get; set; }
        public string ToolTipText { get; set; }
        public string UnitTextId { get; set; }
        public bool VisibleLabel { get; set; }
        public bool VisibleUnit { get; set; }
        public int WidthLabel { get; set; }
        public int WidthUnit { get; set; }
        public DTGLblCmbUnit() { }
    }
}
