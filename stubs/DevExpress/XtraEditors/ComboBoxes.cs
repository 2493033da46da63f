// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): combo boxes on the Windows Forms
// ComboBox. Properties.Items are shown as the list; DisableTextEditor makes it a drop-down list.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox, BaseEdit
    {
        private object lastValue;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox();
            Properties.Items.Changed += (s, e) => SyncItems();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public RepositoryItemComboBox Properties { get; private set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// A value that is not in the list, even by its text, survives only as text. It reads back
        /// as a string, or as null in drop-down-list style, where the text is not set. DevExpress
        /// ComboBoxEdit keeps the assigned object itself as its EditValue.
        /// </summary>
        public object EditValue
        {
            get
            {
                if (SelectedIndex >= 0) return SelectedItem;
                return string.IsNullOrEmpty(Text) ? null : Text;
            }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index < 0 && value != null)
                    for (int i = 0; i < Items.Count; i++)
                        if (string.Equals(Items[i]?.ToString(), value.ToString())) { index = i; break; }
                if (index >= 0) SelectedIndex = index;
                else
                {
                    SelectedIndex = -1;
                    if (DropDownStyle != ComboBoxStyle.DropDownList) Text = value?.ToString() ?? string.Empty;
                }
            }
        }

        private void SyncItems()
        {
            object selected = SelectedIndex >= 0 ? SelectedItem : null;
            string text = Text;
            BeginUpdate();
            Items.Clear();
            Items.AddRange(Properties.Items.Where(i => i != null).ToArray());
            EndUpdate();
            if (selected != null && Items.Contains(selected)) SelectedItem = selected;
            else if (DropDownStyle != ComboBoxStyle.DropDownList) Text = text;
        }

        private bool applying;

        /// <summary>Style and sorting change; the shown value stays, without change events (Windows Forms resets it).</summary>
        private void ApplyProperties()
        {
            string text = Text;
            applying = true;
            try
            {
                DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                if (Sorted != Properties.Sorted) Sorted = Properties.Sorted;
                AppearanceHelper.Apply(Properties.Appearance, this);
                if (Text != text) Text = text;
            }
            finally
            {
                applying = false;
            }
        }

        private void RaiseIfChanged()
        {
            object value = EditValue;
            if (Equals(value, lastValue)) return;
            lastValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (applying) return;
            base.OnSelectedIndexChanged(e);
            // Windows Forms raises TextChanged when a drop-down list's selection changes; Mono does not.
            if (DropDownStyle == ComboBoxStyle.DropDownList) base.OnTextChanged(EventArgs.Empty);
            RaiseIfChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (applying) return;
            base.OnTextChanged(e);
            RaiseIfChanged();
        }
    }

    /// <summary>
    /// A combo box of check items: choosing an item in the list checks or unchecks it, and the box shows
    /// the checked items joined by the separator.
    /// </summary>
    public class CheckedComboBoxEdit : ComboBox, BaseEdit
    {
        private bool rebuilding;

        public CheckedComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemCheckedComboBoxEdit();
            Properties.Items.Changed += (s, e) => Rebuild();
            Rebuild();
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; private set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        /// <summary>The checked values joined by the separator.</summary>
        public object EditValue
        {
            get { return string.Join(Properties.SeparatorChar + " ", Properties.Items.GetCheckedValues()); }
            set { SetEditValue(value); }
        }

        /// <summary>Checks the items whose values the given separated list names, and unchecks the rest.</summary>
        public void SetEditValue(object value)
        {
            var names = new HashSet<string>((value?.ToString() ?? string.Empty)
                .Split(Properties.SeparatorChar).Select(s => s.Trim()).Where(s => s.Length > 0));
            foreach (CheckedListBoxItem item in Properties.Items)
                item.CheckState = names.Contains(item.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
            Properties.Items.Refresh();
        }

        private void Rebuild()
        {
            rebuilding = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                string summary = EditValue.ToString();
                Items.Add(new Entry(null, summary));
                foreach (CheckedListBoxItem item in Properties.Items)
                    Items.Add(new Entry(item, (item.CheckState == CheckState.Checked ? "[x] " : "[ ] ") + item));
                EndUpdate();
                SelectedIndex = 0;
            }
            finally { rebuilding = false; }
            // This is raised on every rebuild, even when the set of checked items stays the same,
            // whereas DevExpress raises EditValueChanged only when the value changes.
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (rebuilding || !(SelectedItem is Entry entry) || entry.Item == null || !entry.Item.Enabled) return;
            entry.Item.CheckState = entry.Item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            if (IsHandleCreated) BeginInvoke(new Action(Properties.Items.Refresh));
            else Properties.Items.Refresh();
        }

        private sealed class Entry
        {
            public Entry(CheckedListBoxItem item, string text) { Item = item; Text = text; }
            public CheckedListBoxItem Item { get; }
            public string Text { get; }
            public override string ToString() => Text;
        }
    }
}
