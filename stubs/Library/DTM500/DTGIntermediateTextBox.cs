// Stand-in for the library's base of the caption/text box/unit control: shows the value of its item
// (ObjectNameText) with the given precision, and the unit (text of ObjectNameUnit's value, or CaptionUnit).
// An entry is checked against the control's limits (MinLimt/MaxLimt, else the items &&CurrentLimitMin&&<item> /
// &&CurrentLimitMax&&<item>) and MaxLength: a valid entry is written to the item and marked modified, a refused
// one is marked invalid and kept in the box.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGIntermediateTextBox : UserControl, IRegUnregister, IItemControl
    {
        private const string LIMIT_MIN = "&&CurrentLimitMin&&";
        private const string LIMIT_MAX = "&&CurrentLimitMax&&";

        protected readonly Label lblCaption = new Label();
        protected readonly TextBox txtValue = new TextBox();
        protected readonly Label lblUnit = new Label();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly ItemLink link;
        private IResource resource;
        private string captionKey = string.Empty;
        private string unitKey = string.Empty;
        private string toolTipKey = string.Empty;
        private string objectNameText = string.Empty;
        private string objectNameUnit = string.Empty;
        private string originalValue;
        private string pendingText;
        private bool written;
        private bool showing;
        private int precision;

        public DTGIntermediateTextBox()
        {
            link = new ItemLink(this, OnItemChanged);
            lblCaption.AutoSize = false;
            lblCaption.UseMnemonic = false;
            lblUnit.UseMnemonic = false;
            lblUnit.AutoSize = false;
            txtValue.TextChanged += txtValue_TextChanged;
            txtValue.Leave += delegate { AcceptEdit(); };
            txtValue.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) AcceptEdit(); };
            Controls.Add(lblCaption);
            Controls.Add(txtValue);
            Controls.Add(lblUnit);
            State = DataState.Unchanged;
        }

        public string CaptionLabel
        {
            get { return captionKey; }
            set { captionKey = value ?? string.Empty; lblCaption.Text = ItemLink.Translate(resource, captionKey); }
        }

        /// <summary>The unit caption as set (a resource key); shown when the unit item gives no text.</summary>
        public string CaptionUnit
        {
            get { return unitKey; }
            set { unitKey = value ?? string.Empty; ShowUnit(); }
        }

        public string ObjectNameText
        {
            get { return objectNameText; }
            set { objectNameText = value ?? string.Empty; }
        }

        public string ObjectNameUnit
        {
            get { return objectNameUnit; }
            set { objectNameUnit = value ?? string.Empty; }
        }

        public string ToolTipText
        {
            get { return toolTipKey; }
            set { toolTipKey = value ?? string.Empty; toolTip.SetToolTip(txtValue, ItemLink.Translate(resource, toolTipKey)); }
        }

        public string MinLimt { get; set; }

        public string MaxLimt { get; set; }

        public int MaxLength { get; set; }

        public int SetPrecision
        {
            get { return precision; }
            set { precision = value; ShowValue(); }
        }

        public bool ReadOnly
        {
            get { return txtValue.ReadOnly; }
            set { txtValue.ReadOnly = value; }
        }

        public override string Text
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        /// <summary>The edit state of the entry: Unchanged, Modified (written to the item) or Invalid.</summary>
        public DataState State { get; private set; }

        bool IItemControl.IsBound { get { return link.Manager != null; } }

        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            UnRegister();
            this.resource = resource;
            CaptionLabel = captionKey;
            ToolTipText = toolTipKey;
            List<string> names = new List<string>();
            names.Add(objectNameText);
            if (!string.IsNullOrEmpty(objectNameUnit))
            {
                names.Add(objectNameUnit);
                names.Add(ItemLink.ENUMERATION + objectNameUnit);
            }
            if (!string.IsNullOrEmpty(objectNameText))
            {
                names.Add(LIMIT_MIN + objectNameText);
                names.Add(LIMIT_MAX + objectNameText);
            }
            link.Register(appletItemManager, names);
            originalValue = link.Get(objectNameText);
            ShowValue();
            ShowUnit();
        }

        public void UnRegister()
        {
            link.UnRegister();
            SetState(DataState.Unchanged);
            written = false;
            pendingText = null;
        }

        private void OnItemChanged(string name)
        {
            if (name == objectNameUnit)
            {
                ShowUnit();
            }
            else if (name == objectNameText)
            {
                // The box shows the item's new value also over an edit; an edit already written stays modified.
                if (State == DataState.Unchanged) originalValue = link.Get(objectNameText);
                pendingText = null;
                ShowValue();
            }
        }

        private void ShowValue()
        {
            string value = link.Get(objectNameText);
            double number;
            if (value != null && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                value = number.ToString("F" + precision, CultureInfo.InvariantCulture);
            }
            showing = true;
            txtValue.Text = value ?? string.Empty;
            showing = false;
        }

        private void ShowUnit()
        {
            string text = null;
            double? unit = link.GetNumber(objectNameUnit);
            IList<KeyValuePair<int, string>> entries = link.GetEnumeration(objectNameUnit);
            if (unit.HasValue && entries != null)
            {
                foreach (KeyValuePair<int, string> entry in entries)
                {
                    if (entry.Key == (int)unit.Value) text = entry.Value;
                }
            }
            lblUnit.Text = text ?? ItemLink.Translate(resource, unitKey);
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (showing || link.Manager == null) return;
            pendingText = txtValue.Text;
            SetState(Check(pendingText) ? DataState.Modified : DataState.Invalid);
        }

        /// <summary>Writes a pending valid entry to the item; a refused entry stays invalid in the box.</summary>
        public void AcceptEdit()
        {
            if (pendingText == null || State != DataState.Modified) return;
            string text = pendingText.Trim();
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                text = number.ToString("R", CultureInfo.InvariantCulture);
            }
            pendingText = null;
            if (link.Put(objectNameText, text))
            {
                written = true;
            }
        }

        /// <summary>True if the text may be written: within MaxLength and, for a numeric item, a number within the limits.</summary>
        private bool Check(string text)
        {
            if (MaxLength > 0 && text.Length > MaxLength) return false;
            double ignored;
            bool numeric = originalValue != null && double.TryParse(originalValue, NumberStyles.Float, CultureInfo.InvariantCulture, out ignored);
            if (!numeric) return true;
            double number;
            if (!double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return false;
            double? min = Limit(MinLimt, LIMIT_MIN);
            double? max = Limit(MaxLimt, LIMIT_MAX);
            if (min.HasValue && number < min.Value) return false;
            if (max.HasValue && number > max.Value) return false;
            return true;
        }

        private double? Limit(string fixedLimit, string prefix)
        {
            double number;
            if (!string.IsNullOrEmpty(fixedLimit) && double.TryParse(fixedLimit, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return link.GetNumber(prefix + objectNameText);
        }

        void IItemControl.Commit()
        {
            if (State == DataState.Modified && resource != null)
            {
                resource.PerformAuditTrailVariableEvent(objectNameText, originalValue, link.Get(objectNameText));
            }
            originalValue = link.Get(objectNameText);
            written = false;
            pendingText = null;
            SetState(DataState.Unchanged);
            ShowValue();
        }

        void IItemControl.Discard()
        {
            if (written && originalValue != null)
            {
                link.Put(objectNameText, originalValue);
            }
            written = false;
            pendingText = null;
            SetState(DataState.Unchanged);
            ShowValue();
        }

        private void SetState(DataState state)
        {
            if (State == state) return;
            State = state;
            txtValue.BackColor = state == DataState.Invalid ? Color.MistyRose : (state == DataState.Modified ? Color.LightYellow : SystemColors.Window);
            if (resource != null && link.Manager != null)
            {
                resource.UpdateParameterDataState(objectNameText, state);
            }
        }
    }
}
