// Stand-in for the DevExpress control suite (DevExpress.Utils): appearance bags. A control that owns an
// AppearanceObject listens to Changed and applies the colours and font to itself.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private Color backColor2 = Color.Empty;
        private Color borderColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            TextOptions.Changed += (s, e) => OnChanged();
            Options.Changed += (s, e) => OnChanged();
        }

        public event EventHandler Changed;

        /// <summary>
        /// In this stub, setting Font or a colour leaves the matching Options flag unchanged. In
        /// DevExpress, assigning an appearance property switches its Use option on.
        /// </summary>
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AppearanceOptions
    {
        private bool useBackColor;

        public event EventHandler Changed;

        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// These four flags raise no Changed event in this stub, unlike UseBackColor here and
        /// unlike DevExpress, where changing any option notifies the owning appearance.
        /// </summary>
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;

        public event EventHandler Changed;

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; Changed?.Invoke(this, EventArgs.Empty); } }

        /// <summary>The WinForms alignment that these options describe.</summary>
        internal ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            int col = hAlignment == HorzAlignment.Near ? 0 : hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : -1;
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Center ? 1 : vAlignment == VertAlignment.Bottom ? 2 : -1;
            int fcol = ((int)Math.Log((int)fallback, 2)) % 4;
            int frow = ((int)Math.Log((int)fallback, 2)) / 4;
            if (col < 0) col = fcol;
            if (row < 0) row = frow;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        /// <summary>Formats a value with FormatString, as the grid and editors show it.</summary>
        public string Format(object value)
        {
            if (value == null) return string.Empty;
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }
}
