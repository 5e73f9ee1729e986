using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLabelTextUnit : DTGIntermediateTextBox, IRegUnregister
    {
        public bool AcceptsReturn { get; set; }
        public ContentAlignment AlignmentLabel { get; set; }
        public ContentAlignment AlignmentUnit { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }
        public Color BackColorControl { get; set; }
        public string CaptionLabel { get; set; }
        public string CaptionUnit { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public bool HideSelection { get; set; }
        public string LabelTextId { get; set; }
        public int LeftLabel { get; set; }
        public int LeftText { get; set; }
        public int LeftUnit { get; set; }
        public string[] Lines { get; set; }
        public int MaxLength { get; set; }
        public string MaxLimt { get; set; }
        public string MinLimt { get; set; }
        public bool Multiline { get; set; }
        public string ObjectNameDispVal { get; set; }
        public string ObjectNameText { get; set; }
        public string ObjectNameUnit { get; set; }
        public char PasswordChar { get; set; }
        public bool ReadOnly { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public ParameterIcon SetIcon { get; set; }
        public int SetPrecision { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
        public int TextWidth { get; set; }
        public object ToolTipIcon { get; set; }
        public string ToolTipText { get; set; }
        public string UnitTextId { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public bool VisibleLabel { get; set; }
        public bool VisibleUnit { get; set; }
        public int WidthLabel { get; set; }
        public int WidthUnit { get; set; }
        public bool WordWrap { get; set; }
        public DTGLabelTextUnit() { }
        public void Register(IAppletItemManager appletItemManager, IResource resource) { throw new NotImplementedException(); }
    }
}
