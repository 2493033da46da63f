// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): text editors on the Windows Forms
// TextBox. EditValue is the text; a Numeric mask lets only the characters of a number through.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox, BaseEdit
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        /// <summary>Makes the settings object of this editor kind.</summary>
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => properties;
        /// <summary>
        /// StyleController is only stored here, unlike DevExpress, where the editor takes its
        /// appearance from the assigned controller.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            // Reading EditValue always gives the shown string in this stub, unlike DevExpress,
            // where it returns the value object that was set.
            get { return Text; }
            set { Text = value == null ? string.Empty : properties.EditFormat.Format(value); }
        }

        protected virtual void ApplyProperties()
        {
            AppearanceHelper.Apply(properties.Appearance, this);
            UseSystemPasswordChar = properties.UseSystemPasswordChar;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                string mask = (properties.Mask.EditMask ?? string.Empty).Trim();
                bool integerOnly = mask.StartsWith("d", StringComparison.OrdinalIgnoreCase)
                    || mask.Equals("n0", StringComparison.OrdinalIgnoreCase)
                    || (mask.Length > 0 && mask.Trim('0', '#', ',') == string.Empty);
                NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
                bool separator = e.KeyChar.ToString() == nf.NumberDecimalSeparator || e.KeyChar == '.' || e.KeyChar == ',';
                bool sign = e.KeyChar.ToString() == nf.NegativeSign;
                if (!(sign || (separator && !integerOnly)))
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }
}
