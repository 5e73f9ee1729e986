// Stand-in for the library's base of the caption/combo box/unit control: offers the enumeration texts of its
// item (ObjectNameCombo; held in &&Enum&&<item>) as choices, less the entries its filter item &&ObjectLimit&&<item> marks out (255 =
// offered), selects the item's value, and writes a choice to the item, marked modified.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGIntermediateComboBox : UserControl, IRegUnregister, IItemControl
    {
        private const string OBJECT_LIMIT = "&&ObjectLimit&&";

        protected readonly Label lblCaption = new Label();
        protected readonly ComboBox cmbValue = new ComboBox();
        protected readonly Label lblUnit = new Label();
        protected readonly ToolTip toolTip = new ToolTip();
        private readonly ItemLink link;
        private protected IResource resource;
        private string captionKey = string.Empty;
        private string toolTipKey = string.Empty;
        private string objectNameCombo = string.Empty;
        private string originalValue;
        private bool written;
        private bool showing;

        public DTGIntermediateComboBox()
        {
            link = new ItemLink(this, OnItemChanged);
            cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
            lblCaption.UseMnemonic = false;
            lblUnit.UseMnemonic = false;
            cmbValue.SelectedIndexChanged += cmbValue_SelectedIndexChanged;
            Controls.Add(lblCaption);
            Controls.Add(cmbValue);
            Controls.Add(lblUnit);
            State = DataState.Unchanged;
        }

        /// <summary>One choice: the item value and its text.</summary>
        private sealed class Choice
        {
            internal int Value;
            internal string Text;
            public override string ToString() { return Text; }
        }

        public string CaptionLabel
        {
            get { return captionKey; }
            set { captionKey = value ?? string.Empty; lblCaption.Text = ItemLink.Translate(resource, captionKey); }
        }

        public int ComboWidth
        {
            get { return cmbValue.Width; }
            set { cmbValue.Width = value; }
        }

        public string ObjectNameCombo
        {
            get { return objectNameCombo; }
            set { objectNameCombo = value ?? string.Empty; }
        }

        public string ToolTipText
        {
            get { return toolTipKey; }
            set { toolTipKey = value ?? string.Empty; toolTip.SetToolTip(cmbValue, ItemLink.Translate(resource, toolTipKey)); }
        }

        public int SelectedIndex
        {
            get { return cmbValue.SelectedIndex; }
            set { cmbValue.SelectedIndex = value; }
        }

        /// <summary>The text of the chosen entry.</summary>
        public override string Text
        {
            get { return cmbValue.Text; }
            set
            {
                foreach (object entry in cmbValue.Items)
                {
                    if (entry.ToString() == value)
                    {
                        // choosing may refresh the entries, so the loop ends here
                        cmbValue.SelectedItem = entry;
                        break;
                    }
                }
            }
        }

        public DataState State { get; private set; }

        bool IItemControl.IsBound { get { return link.Manager != null; } }

        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            UnRegister();
            this.resource = resource;
            CaptionLabel = captionKey;
            ToolTipText = toolTipKey;
            if (!string.IsNullOrEmpty(objectNameCombo))
            {
                link.Register(appletItemManager, new string[] { objectNameCombo, OBJECT_LIMIT + objectNameCombo, ItemLink.ENUMERATION + objectNameCombo });
            }
            originalValue = link.Get(objectNameCombo);
            ShowChoices();
        }

        public void UnRegister()
        {
            link.UnRegister();
            written = false;
            SetState(DataState.Unchanged);
        }

        private void OnItemChanged(string name)
        {
            if (name == objectNameCombo && State == DataState.Unchanged)
            {
                originalValue = link.Get(objectNameCombo);
            }
            ShowChoices();
        }

        /// <summary>Fills the choices from the item's enumeration and filter, and selects the item's value.</summary>
        private void ShowChoices()
        {
            double? value = link.GetNumber(objectNameCombo);
            int[] filter = link.GetOctets(OBJECT_LIMIT + objectNameCombo);
            IList<KeyValuePair<int, string>> entries = link.GetEnumeration(objectNameCombo);
            List<Choice> choices = new List<Choice>();
            Choice selected = null;
            if (entries != null)
            {
                for (int i = 0; i < entries.Count; i++)
                {
                    bool offered = filter == null || i >= filter.Length || filter[i] == 255;
                    if (!offered) continue;
                    Choice choice = new Choice { Value = entries[i].Key, Text = entries[i].Value };
                    choices.Add(choice);
                    if (value.HasValue && choice.Value == (int)value.Value) selected = choice;
                }
            }
            if (selected == null && value.HasValue)
            {
                // A value outside the offered entries is still shown, by its number.
                selected = new Choice { Value = (int)value.Value, Text = ((int)value.Value).ToString(CultureInfo.InvariantCulture) };
                choices.Insert(0, selected);
            }
            showing = true;
            cmbValue.BeginUpdate();
            cmbValue.Items.Clear();
            foreach (Choice choice in choices) cmbValue.Items.Add(choice);
            cmbValue.SelectedItem = selected;
            cmbValue.EndUpdate();
            showing = false;
        }

        private void cmbValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            Choice choice = cmbValue.SelectedItem as Choice;
            if (showing || choice == null || link.Manager == null) return;
            if (link.Put(objectNameCombo, choice.Value.ToString(CultureInfo.InvariantCulture)))
            {
                written = true;
                SetState(DataState.Modified);
            }
        }

        void IItemControl.AcceptEdit() { }

        void IItemControl.Commit()
        {
            if (State == DataState.Modified && resource != null)
            {
                resource.PerformAuditTrailVariableEvent(objectNameCombo, originalValue, link.Get(objectNameCombo));
            }
            originalValue = link.Get(objectNameCombo);
            written = false;
            SetState(DataState.Unchanged);
        }

        void IItemControl.Discard()
        {
            if (written && originalValue != null)
            {
                link.Put(objectNameCombo, originalValue);
            }
            written = false;
            SetState(DataState.Unchanged);
            ShowChoices();
        }

        private void SetState(DataState state)
        {
            if (State == state) return;
            State = state;
            if (resource != null && link.Manager != null)
            {
                resource.UpdateParameterDataState(objectNameCombo, state);
            }
        }
    }
}
