// Stand-in for the DevExpress control suite (DevExpress.XtraEditors.ButtonPanel / ButtonsPanelControl):
// header buttons of group boxes and layout groups. A HeaderButtonsBar shows them as Windows Forms buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties
    {
        string Caption { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
    }

    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
        bool Enabled { get; set; }
    }

    public interface IButton : IBaseButton
    {
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class GroupBoxButton : IButton
    {
        private readonly ButtonProperties properties;

        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex)
            : this(caption, useCaption, imageOptions, style, toolTip, width, enabled, (object)superTip, visible, isChecked, useImage, tag, groupIndex) { }

        /// <summary>
        /// This stub keeps only the caption, enabled, visible, tool tip and image options. It
        /// ignores useCaption, style, width, superTip, isChecked, useImage, tag and groupIndex,
        /// whereas DevExpress stores them in the button's properties, so they cannot be read back
        /// here.
        /// </summary>
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int width, bool enabled, object superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex)
        {
            properties = new ButtonProperties(this)
            {
                caption = caption,
                enabled = enabled,
                visible = visible,
                ToolTip = toolTip,
                ImageOptions = imageOptions ?? new ButtonImageOptions(),
            };
        }

        internal event EventHandler Changed;

        public IButtonProperties Properties => properties;
        public bool Enabled { get { return properties.Enabled; } set { properties.Enabled = value; } }
        internal string ToolTip => properties.ToolTip;
        internal Image Image => properties.ImageOptions?.Image;

        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        private class ButtonProperties : IButtonProperties
        {
            private readonly GroupBoxButton owner;
            internal string caption;
            internal bool enabled;
            internal bool visible;

            public ButtonProperties(GroupBoxButton owner) { this.owner = owner; }

            public string Caption { get { return caption; } set { caption = value; owner.RaiseChanged(); } }
            public bool Enabled { get { return enabled; } set { enabled = value; owner.RaiseChanged(); } }
            public bool Visible { get { return visible; } set { visible = value; owner.RaiseChanged(); } }
            public string ToolTip { get; set; }
            public ButtonImageOptions ImageOptions { get; set; }
        }
    }

    public class BaseButtonCollection : IEnumerable<IBaseButton>
    {
        private readonly List<IBaseButton> buttons = new List<IBaseButton>();

        internal event EventHandler Changed;

        public int Count => buttons.Count;
        public IBaseButton this[int index] => buttons[index];

        public void AddRange(IBaseButton[] items)
        {
            foreach (IBaseButton b in items)
            {
                buttons.Add(b);
                if (b is GroupBoxButton gb) gb.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<IBaseButton> GetEnumerator() => buttons.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A row of Windows Forms buttons that shows a BaseButtonCollection and reports clicks.</summary>
    internal class HeaderButtonsBar : FlowLayoutPanel
    {
        private readonly BaseButtonCollection buttons;
        private readonly ToolTip toolTip = new ToolTip();

        public HeaderButtonsBar(BaseButtonCollection buttons)
        {
            this.buttons = buttons;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            WrapContents = false;
            Margin = Padding.Empty;
            Padding = Padding.Empty;
            BackColor = Color.Transparent;
            buttons.Changed += (s, e) => Rebuild();
            Rebuild();
        }

        public event Action<IBaseButton> ButtonClick;

        private void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (IBaseButton b in buttons)
            {
                IBaseButton button = b;
                Image image = (button as GroupBoxButton)?.Image;
                var c = new Button
                {
                    Text = image == null ? button.Properties.Caption : string.Empty,
                    Image = image,
                    AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink,
                    MinimumSize = new Size(20, 18),
                    Margin = new Padding(1, 0, 1, 0),
                    Enabled = button.Properties.Enabled,
                    Visible = button.Properties.Visible,
                    Tag = button,
                    AccessibleName = button.Properties.Caption,
                };
                toolTip.SetToolTip(c, (button as GroupBoxButton)?.ToolTip ?? button.Properties.Caption);
                c.Click += (s, e) => ButtonClick?.Invoke(button);
                Controls.Add(c);
            }
            ResumeLayout(true);
        }
    }
}
