// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): buttons and check editors on the
// Windows Forms Button and CheckBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        private readonly ButtonBase owner;
        private Image image;

        public SimpleButtonImageOptions(ButtonBase owner) { this.owner = owner; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                owner.Image = value;
                owner.ImageAlign = ContentAlignment.MiddleLeft;
                owner.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class SimpleButton : Button, BaseControl
    {
        private ToolTip toolTip;
        private string toolTipText;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => AppearanceHelper.Apply(Appearance, this);
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        /// <summary>
        /// The style controller is only stored here. DevExpress applies the controller's appearance
        /// to the button, which this stub never does.
        /// </summary>
        public IStyleController StyleController { get; set; }

        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class CheckEdit : CheckBox, BaseEdit
    {
        public CheckEdit()
        {
            Properties = CreateProperties();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        protected virtual RepositoryItemCheckEdit CreateProperties() => new RepositoryItemCheckEdit();

        public RepositoryItemCheckEdit Properties { get; private set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Only true or CheckState.Checked checks the box, and any other value, null included,
        /// unchecks it. The getter returns the bool Checked, so a grayed state never comes back.
        /// DevExpress instead matches the value against Properties.ValueChecked, ValueUnchecked and
        /// ValueGrayed.
        /// </summary>
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool b ? b : value is CheckState cs ? cs == CheckState.Checked : false; }
        }

        protected virtual void ApplyProperties()
        {
            if (Properties.Caption != null) Text = Properties.Caption;
            AppearanceHelper.Apply(Properties.Appearance, this);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An on/off switch: a check box whose text shows OnText or OffText.</summary>
    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch()
        {
            ApplyProperties();
        }

        protected override RepositoryItemCheckEdit CreateProperties() => new RepositoryItemToggleSwitch();

        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;

        public event EventHandler Toggled;

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            if (p.ShowText) Text = Checked ? p.OnText : p.OffText;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ApplyProperties();
            Toggled?.Invoke(this, EventArgs.Empty);
        }
    }
}
