// Stand-in for the DevExpress control suite (DevExpress.XtraEditors.Controls): item collections of the
// editors. Each raises Changed so that the editor showing it can follow.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        public event EventHandler Changed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items) Items.Add(item);
            OnChanged();
        }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        public void AddRange(object[] items) { AddRange((IEnumerable<object>)items); }
    }

    public class EditorButton
    {
        /// <summary>
        /// Only the button kind is kept here; the real EditorButton also carries a caption, an
        /// image, and Visible and Enabled settings.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { AddRange((IEnumerable<EditorButton>)buttons); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { AddRange((IEnumerable<RadioGroupItem>)items); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled)
        {
            Value = value; Description = description; CheckState = checkState; Enabled = enabled;
        }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; }
        public override string ToString() => Description ?? Value?.ToString();
    }

    public class CheckedListBoxItemCollection : NotifyingCollection<CheckedListBoxItem>
    {
        public void Add(object value, CheckState checkState, bool enabled)
        {
            Add(new CheckedListBoxItem(value, value?.ToString(), checkState, enabled));
        }

        /// <summary>The values of the checked items, in order.</summary>
        public List<object> GetCheckedValues()
        {
            return this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
        }

        internal void Refresh() { OnChanged(); }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
