// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): panels, group box, separator, split
// container, progress bar and radio group on the matching Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group box whose custom header buttons show at the top right and raise CustomButtonClick.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private readonly HeaderButtonsBar headerBar;

        public GroupControl()
        {
            CustomHeaderButtons = new BaseButtonCollection();
            headerBar = new HeaderButtonsBar(CustomHeaderButtons);
            headerBar.ButtonClick += b => CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(b));
            headerBar.SizeChanged += (s, e) => PlaceHeaderBar();
            Controls.Add(headerBar);
        }

        public BaseButtonCollection CustomHeaderButtons { get; private set; }
        /// <summary>
        /// Stored but never read: the header buttons are always placed at the top right, whereas
        /// DevExpress places them at the location given here.
        /// </summary>
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }

        public event BaseButtonEventHandler CustomButtonClick;

        private void PlaceHeaderBar()
        {
            headerBar.Location = new Point(Math.Max(0, Width - headerBar.Width - 6), 0);
            headerBar.BringToFront();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceHeaderBar();
        }

        public void BeginInit() { }
        public void EndInit() { PlaceHeaderBar(); }
    }

    /// <summary>A horizontal line.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Height = 20;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(SystemColors.ControlDark))
                e.Graphics.DrawLine(pen, Padding.Left, Height / 2, Width - Padding.Right - 1, Height / 2);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of a split container.</summary>
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A split container whose two sides are SplitGroupPanels. Horizontal means side by side;
    /// SplitterPosition is the size of the fixed panel (Panel1 unless FixedPanel is Panel2).
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private bool horizontal = true;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private int splitterPosition = -1;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            Orientation = Orientation.Vertical;
        }

        public new SplitGroupPanel Panel1 { get; private set; }
        public new SplitGroupPanel Panel2 { get; private set; }

        public bool Horizontal
        {
            get { return horizontal; }
            set
            {
                horizontal = value;
                Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplySplitterPosition();
            }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
                ApplySplitterPosition();
            }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ApplySplitterPosition(); }
        }

        private void ApplySplitterPosition()
        {
            if (splitterPosition < 0) return;
            int total = horizontal ? Width : Height;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
            if (total <= 0 || distance < Panel1MinSize || distance > total - Panel2MinSize - SplitterWidth) return;
            try { SplitterDistance = distance; }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fixedPanel != SplitFixedPanel.None) ApplySplitterPosition();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplySplitterPosition(); }
    }

    /// <summary>A progress bar; EditValue is the position (0 to Maximum).</summary>
    public class ProgressBarControl : ProgressBar, BaseEdit
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar();
            Properties.PropertiesChanged += (s, e) => Step = Properties.Step;
        }

        public RepositoryItemProgressBar Properties { get; private set; }
        /// <summary>
        /// Stored but never read, so nothing appears in the Windows taskbar, unlike DevExpress,
        /// where true shows the progress there.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set
            {
                double v = value == null ? 0 : Convert.ToDouble(value);
                Value = (int)Math.Max(Minimum, Math.Min(Maximum, Math.Round(v)));
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A set of radio buttons made from Properties.Items, placed in Properties.Columns columns.</summary>
    public class RadioGroup : Panel, BaseEdit
    {
        private int selectedIndex = -1;
        private bool updating;

        public RadioGroup()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Properties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += (s, e) => Rebuild();
            Properties.PropertiesChanged += (s, e) => PlaceButtons();
        }

        public RepositoryItemRadioGroup Properties { get; private set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                updating = true;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                updating = false;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null; }
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value)) { index = i; break; }
                SelectedIndex = index;
            }
        }

        private void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                int index = i;
                var button = new RadioButton { Text = item.Description, Checked = i == selectedIndex, AutoCheck = true };
                button.CheckedChanged += (s, e) => { if (!updating && button.Checked) SelectedIndex = index; };
                Controls.Add(button);
            }
            if (selectedIndex >= Properties.Items.Count) selectedIndex = -1;
            PlaceButtons();
            ResumeLayout(true);
        }

        private void PlaceButtons()
        {
            int count = Controls.Count;
            if (count == 0) return;
            int columns = Properties.Columns > 0 ? Properties.Columns : count;
            int rows = (count + columns - 1) / columns;
            Size area = ClientSize;
            int w = Math.Max(1, area.Width / columns), h = Math.Max(1, area.Height / rows);
            for (int i = 0; i < count; i++)
                Controls[i].Bounds = new Rectangle((i % columns) * w + 2, (i / columns) * h, w - 4, h);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceButtons();
        }
    }
}
