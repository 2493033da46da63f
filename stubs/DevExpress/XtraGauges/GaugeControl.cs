// Stand-in for the DevExpress control suite (DevExpress.XtraGauges): GaugeControl is a plain Windows Forms control
// that draws its circular gauges: the scale's arc with its coloured ranges and tick labels, the range bar from its
// anchor to its value, the needle and marker at their values, and the labels' texts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    /// <summary>A point in the gauge's own coordinates.</summary>
    public class PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }

        internal float X { get; private set; }
        internal float Y { get; private set; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>A brush given as text: "Color:White", "Color:#54B948".</summary>
    public class SolidBrushObject
    {
        public SolidBrushObject(string text) { Color = Shading.ParseColor(text, "Color:", Color.Black); }

        internal Color Color { get; private set; }
    }

    /// <summary>A colour scheme given as text: "Colors[Style1:Violet;Style2:Violet]".</summary>
    public class StyleShader
    {
        /// <summary>
        /// Only the Style1 colour is read in this stub, so Style2 has no effect, unlike DevExpress,
        /// which shades the element with both colours.
        /// </summary>
        public StyleShader(string text) { Color = Shading.ParseColor(text, "Style1:", Color.Empty); }

        internal Color Color { get; private set; }
    }

    /// <summary>An opacity given as text: "Opacity[0.6]".</summary>
    public class OpacityShader
    {
        public OpacityShader(string text) { Opacity = Shading.ParseOpacity(text); }

        internal float Opacity { get; private set; }
    }

    /// <summary>Opacity and colours given as text: "Opacity[1] Colors[Style1:Violet;Style2:Violet]".</summary>
    public class ComplexShader
    {
        public ComplexShader(string text)
        {
            // The Opacity part of the text is ignored in this stub, and only Style1 is read,
            // unlike DevExpress, which applies both the opacity and the colours.
            Color = Shading.ParseColor(text, "Style1:", Color.Empty);
        }

        internal Color Color { get; private set; }
    }

    internal static class Shading
    {
        internal static Color ParseColor(string text, string key, Color fallback)
        {
            Match m = Regex.Match(text ?? string.Empty, Regex.Escape(key) + @"\s*([#\w]+)");
            if (!m.Success) return fallback;
            try { return ColorTranslator.FromHtml(m.Groups[1].Value); }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException) { return fallback; }
        }

        internal static float ParseOpacity(string text)
        {
            Match m = Regex.Match(text ?? string.Empty, @"Opacity\[\s*([0-9.]+)\s*\]");
            float value;
            return m.Success && float.TryParse(m.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 1f;
        }
    }

    public class BaseShapeAppearance
    {
        public SolidBrushObject BorderBrush { get; set; }
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class RangeAppearance
    {
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class RangeBarAppearance
    {
        public float BorderWidth { get; set; }
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class TextAppearance
    {
        public Font Font { get; set; }
        public SolidBrushObject TextBrush { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public interface IRange
    {
    }

    public class ArcScaleRange : IRange
    {
        public ArcScaleRange() { AppearanceRange = new RangeAppearance(); }

        public string Name { get; set; }
        public float StartValue { get; set; }
        public float EndValue { get; set; }
        public float StartThickness { get; set; }
        public float EndThickness { get; set; }
        public float ShapeOffset { get; set; }
        public RangeAppearance AppearanceRange { get; private set; }
    }

    public class ArcScaleRangeCollection : IEnumerable<IRange>
    {
        private readonly List<IRange> ranges = new List<IRange>();

        public void AddRange(IRange[] items) { ranges.AddRange(items); }

        public IEnumerator<IRange> GetEnumerator() { return ranges.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class MajorTickmark
    {
        public bool AllowTickOverlap { get; set; }
        public string FormatString { get; set; }
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public float TextOffset { get; set; }
        public LabelOrientation TextOrientation { get; set; }
    }

    public class MinorTickmark
    {
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public bool ShowTick { get; set; } = true;
    }

    // The designer gives these shapes by number; the stand-in draws one plain shape of each kind.
    public enum BackgroundLayerShapeType { }
    public enum LabelOrientation { }
    public enum MarkerPointerShapeType { }
    public enum NeedleShapeType { }
    public enum TickmarkShapeType { }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Control
    {
        public GaugeControl()
        {
            Gauges = new GaugeCollection(this);
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public bool AutoLayout { get; set; } = true;
        public GaugeCollection Gauges { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (CircularGauge gauge in Gauges.OfType<CircularGauge>())
                gauge.Paint(e.Graphics, AutoLayout || gauge.Bounds.IsEmpty ? ClientRectangle : gauge.Bounds, Font);
        }
    }

    public class GaugeCollection : IEnumerable<IGauge>
    {
        private readonly List<IGauge> gauges = new List<IGauge>();
        private readonly GaugeControl owner;

        internal GaugeCollection(GaugeControl owner) { this.owner = owner; }

        public void AddRange(IGauge[] items)
        {
            foreach (IGauge g in items)
            {
                if (g is CircularGauge c) c.Owner = owner;
                gauges.Add(g);
            }
            owner.Invalidate();
        }

        public IEnumerator<IGauge> GetEnumerator() { return gauges.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    public class LabelComponent : ISupportInitialize
    {
        private string text;

        public LabelComponent() { AppearanceText = new TextAppearance(); }

        internal CircularGauge Gauge { get; set; }

        public string Name { get; set; }
        public int ZOrder { get; set; }
        public PointF2D Position { get; set; }
        public ComplexShader Shader { get; set; }
        public TextAppearance AppearanceText { get; private set; }

        public string Text
        {
            get { return text; }
            set { text = value; Gauge?.Changed(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelComponentCollection : GaugeParts<LabelComponent>
    {
        internal LabelComponentCollection(CircularGauge gauge) : base(gauge, l => l.Gauge = gauge) { }
    }

    /// <summary>The parts of one kind that a gauge holds.</summary>
    public class GaugeParts<T> : IEnumerable<T>
    {
        private readonly List<T> parts = new List<T>();
        private readonly CircularGauge gauge;
        private readonly Action<T> attach;

        internal GaugeParts(CircularGauge gauge, Action<T> attach)
        {
            this.gauge = gauge;
            this.attach = attach;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) { attach(item); parts.Add(item); }
            gauge.Changed();
        }

        public IEnumerator<T> GetEnumerator() { return parts.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class CircularGauge : IGauge, ISupportInitialize
    {
        public CircularGauge()
        {
            BackgroundLayers = new ArcScaleBackgroundLayerComponentCollection(this);
            Labels = new LabelComponentCollection(this);
            Markers = new ArcScaleMarkerComponentCollection(this);
            Needles = new ArcScaleNeedleComponentCollection(this);
            RangeBars = new ArcScaleRangeBarComponentCollection(this);
            Scales = new ArcScaleComponentCollection(this);
        }

        internal Control Owner { get; set; }

        public string Name { get; set; }
        public DefaultBoolean AutoSize { get; set; }
        public Rectangle Bounds { get; set; }
        public ArcScaleBackgroundLayerComponentCollection BackgroundLayers { get; private set; }
        public LabelComponentCollection Labels { get; private set; }
        public ArcScaleMarkerComponentCollection Markers { get; private set; }
        public ArcScaleNeedleComponentCollection Needles { get; private set; }
        public ArcScaleRangeBarComponentCollection RangeBars { get; private set; }
        public ArcScaleComponentCollection Scales { get; private set; }

        internal void Changed() { Owner?.Invalidate(); }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Draws the gauge, its own coordinates (scale centre and radius) fitted into the area.</summary>
        internal void Paint(Graphics g, Rectangle area, Font font)
        {
            // Only the first scale is drawn in this stub, and only circular gauges reach this
            // method, unlike DevExpress, which draws every scale a gauge holds.
            ArcScaleComponent scale = Scales.FirstOrDefault();
            if (scale == null || area.Width <= 0 || area.Height <= 0) return;

            // The part of the gauge's plane that the arc and the labels cover.
            List<PointF> cover = new List<PointF> { new PointF(scale.Center.X, scale.Center.Y) };
            for (int i = 0; i <= 16; i++)
                cover.Add(scale.PointAt(scale.StartAngle + (scale.EndAngle - scale.StartAngle) * i / 16f, scale.RadiusX + 12));
            float minX = cover.Min(p => p.X), maxX = cover.Max(p => p.X), minY = cover.Min(p => p.Y), maxY = cover.Max(p => p.Y) + 2 * font.Height;
            float k = Math.Min(area.Width / Math.Max(1, maxX - minX), area.Height / Math.Max(1, maxY - minY));

            GraphicsState state = g.Save();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TranslateTransform(area.Left, area.Top);
            g.ScaleTransform(k, k);
            g.TranslateTransform(-minX, -minY);

            RectangleF circle = new RectangleF(scale.Center.X - scale.RadiusX, scale.Center.Y - scale.RadiusY, 2 * scale.RadiusX, 2 * scale.RadiusY);
            foreach (ArcScaleRange range in scale.Ranges.OfType<ArcScaleRange>())
            {
                // Only StartThickness sets the band's width in this stub; EndThickness is ignored,
                // unlike DevExpress, where a range's thickness goes from its start value to its
                // end value.
                float thickness = Math.Max(1, range.StartThickness);
                using (Pen p = new Pen(range.AppearanceRange.ContentBrush?.Color ?? Color.Gray, thickness))
                    g.DrawArc(p, Inflate(circle, range.ShapeOffset - thickness / 2), scale.AngleOf(range.StartValue), scale.AngleOf(range.EndValue) - scale.AngleOf(range.StartValue));
            }
            using (Pen p = new Pen(Color.Gray))
                g.DrawArc(p, circle, scale.StartAngle, scale.EndAngle - scale.StartAngle);

            // Major tick labels.
            Color tickColor = scale.AppearanceTickmarkText.TextBrush?.Color ?? Color.Gray;
            Font tickFont = scale.AppearanceTickmarkText.Font ?? font;
            // This stub draws only the major tick labels, not the major or minor tick marks
            // themselves, unlike DevExpress, which draws the marks per the MajorTickmark and
            // MinorTickmark settings.
            int majors = Math.Max(2, scale.MajorTickCount);
            using (Brush b = new SolidBrush(tickColor))
            {
                for (int i = 0; i < majors; i++)
                {
                    float value = scale.MinValue + (scale.MaxValue - scale.MinValue) * i / (majors - 1);
                    string text = string.IsNullOrEmpty(scale.MajorTickmark.FormatString) ? value.ToString(CultureInfo.CurrentCulture)
                                  : string.Format(CultureInfo.CurrentCulture, scale.MajorTickmark.FormatString, value);
                    PointF at = scale.PointAt(scale.AngleOf(value), scale.RadiusX + scale.MajorTickmark.TextOffset / 2);
                    SizeF size = g.MeasureString(text, tickFont);
                    g.DrawString(text, tickFont, b, at.X - size.Width / 2, at.Y - size.Height / 2);
                }
            }

            // Range bars, needles and markers are all drawn against the first scale whatever their
            // ArcScale, in a fixed kind order with ZOrder ignored, unlike DevExpress, which draws
            // each on its own scale and layers parts by ZOrder.
            foreach (ArcScaleRangeBarComponent bar in RangeBars)
            {
                if (bar.Value == null) continue;
                Color c = bar.AppearanceRangeBar.ContentBrush?.Color ?? Color.DodgerBlue;
                float opacity = bar.Shader?.Opacity ?? 1f;
                using (Pen p = new Pen(Color.FromArgb((int)(255 * Math.Max(0, Math.Min(1, opacity))), c), 8))
                {
                    if (bar.RoundedCaps) p.StartCap = p.EndCap = LineCap.Round;
                    float from = scale.AngleOf(bar.AnchorValue), to = scale.AngleOf(bar.Value.Value);
                    if (Math.Abs(to - from) > 0.01f)
                        g.DrawArc(p, Inflate(circle, -bar.EndOffset - 4), from, to - from);
                }
            }

            foreach (ArcScaleNeedleComponent needle in Needles)
            {
                if (needle.Value == null) continue;
                // Needles always start at the scale's centre in this stub, ignoring StartOffset,
                // which in DevExpress sets how far from the centre the needle begins.
                using (Pen p = new Pen(needle.Shader != null && !needle.Shader.Color.IsEmpty ? needle.Shader.Color : Color.MidnightBlue, 3))
                    g.DrawLine(p, new PointF(scale.Center.X, scale.Center.Y), scale.PointAt(scale.AngleOf(needle.Value.Value), scale.RadiusX - needle.EndOffset));
            }

            foreach (ArcScaleMarkerComponent marker in Markers)
            {
                if (marker.Value == null) continue;
                PointF at = scale.PointAt(scale.AngleOf(marker.Value.Value), scale.RadiusX);
                using (Brush b = new SolidBrush(marker.Shader != null && !marker.Shader.Color.IsEmpty ? marker.Shader.Color : Color.Violet))
                    g.FillEllipse(b, at.X - 5, at.Y - 5, 10, 10);
            }

            // Labels: at their position, or one under the other below the scale's centre.
            float nextY = scale.Center.Y + 4;
            foreach (LabelComponent label in Labels)
            {
                if (string.IsNullOrEmpty(label.Text)) continue;
                Font f = label.AppearanceText.Font ?? font;
                SizeF size = g.MeasureString(label.Text, f);
                PointF at = label.Position != null ? new PointF(label.Position.X, label.Position.Y) : new PointF(scale.Center.X, nextY + size.Height / 2);
                if (label.Position == null) nextY += size.Height;
                using (Brush b = new SolidBrush(label.AppearanceText.TextBrush?.Color ?? Color.Black))
                    g.DrawString(label.Text, f, b, at.X - size.Width / 2, at.Y - size.Height / 2);
            }
            g.Restore(state);
        }

        private static RectangleF Inflate(RectangleF r, float by)
        {
            r.Inflate(by, by);
            return r;
        }
    }

    public class ArcScaleComponent : ISupportInitialize
    {
        public ArcScaleComponent()
        {
            AppearanceMajorTickmark = new BaseShapeAppearance();
            AppearanceMinorTickmark = new BaseShapeAppearance();
            AppearanceTickmarkText = new TextAppearance();
            MajorTickmark = new MajorTickmark();
            MinorTickmark = new MinorTickmark();
            Ranges = new ArcScaleRangeCollection();
            Center = new PointF2D(125, 125);
        }

        public string Name { get; set; }
        public PointF2D Center { get; set; }
        public float RadiusX { get; set; } = 100;
        public float RadiusY { get; set; } = 100;
        public float StartAngle { get; set; } = -225;
        public float EndAngle { get; set; } = 45;
        public float MaxValue { get; set; } = 100;
        /// <summary>
        /// Setting the scale's Value here only stores it: nothing is redrawn and no needle moves,
        /// unlike DevExpress, where pointers bound to the scale follow its Value.
        /// </summary>
        public float Value { get; set; }
        public int MajorTickCount { get; set; } = 11;
        public int MinorTickCount { get; set; }
        public MajorTickmark MajorTickmark { get; private set; }
        public MinorTickmark MinorTickmark { get; private set; }
        public BaseShapeAppearance AppearanceMajorTickmark { get; private set; }
        public BaseShapeAppearance AppearanceMinorTickmark { get; private set; }
        public TextAppearance AppearanceTickmarkText { get; private set; }
        public ArcScaleRangeCollection Ranges { get; private set; }

        /// <summary>
        /// MinValue is fixed at 0 in this stub with no setter, unlike DevExpress, where a scale's
        /// MinValue can be set.
        /// </summary>
        internal float MinValue => 0;

        /// <summary>The angle (degrees, clockwise from the x axis) of a value on the scale.</summary>
        internal float AngleOf(float value)
        {
            float span = MaxValue - MinValue;
            float t = span == 0 ? 0 : (Math.Max(MinValue, Math.Min(MaxValue, value)) - MinValue) / span;
            return StartAngle + (EndAngle - StartAngle) * t;
        }

        internal PointF PointAt(float angle, float radius)
        {
            double a = angle * Math.PI / 180;
            return new PointF(Center.X + (float)(radius * Math.Cos(a)), Center.Y + (float)(radius * Math.Sin(a)));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Background layers are only stored in this stub and never drawn, unlike DevExpress, which
    /// paints them behind the scale.
    /// </summary>
    public class ArcScaleBackgroundLayerComponent : ISupportInitialize
    {
        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        public PointF2D ScaleCenterPos { get; set; }
        public BackgroundLayerShapeType ShapeType { get; set; }
        public SizeF Size { get; set; }
        public int ZOrder { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ArcScaleNeedleComponent : ISupportInitialize
    {
        private float? value;

        internal CircularGauge Gauge { get; set; }

        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        public float StartOffset { get; set; }
        public float EndOffset { get; set; }
        public StyleShader Shader { get; set; }
        public NeedleShapeType ShapeType { get; set; }
        public int ZOrder { get; set; }

        public float? Value
        {
            get { return value; }
            set { this.value = value; Gauge?.Changed(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ArcScaleMarkerComponent : ISupportInitialize
    {
        private float? value;

        internal CircularGauge Gauge { get; set; }

        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        public StyleShader Shader { get; set; }
        public MarkerPointerShapeType ShapeType { get; set; }
        public int ZOrder { get; set; }

        public float? Value
        {
            get { return value; }
            set { this.value = value; Gauge?.Changed(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ArcScaleRangeBarComponent : ISupportInitialize
    {
        private float? value;
        private float anchorValue;

        public ArcScaleRangeBarComponent() { AppearanceRangeBar = new RangeBarAppearance(); }

        internal CircularGauge Gauge { get; set; }

        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        public float EndOffset { get; set; }
        public bool RoundedCaps { get; set; }
        public OpacityShader Shader { get; set; }
        public RangeBarAppearance AppearanceRangeBar { get; private set; }
        public int ZOrder { get; set; }

        public float AnchorValue
        {
            get { return anchorValue; }
            set { anchorValue = value; Gauge?.Changed(); }
        }

        public float? Value
        {
            get { return value; }
            set { this.value = value; Gauge?.Changed(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ArcScaleComponentCollection : GaugeParts<ArcScaleComponent>
    {
        internal ArcScaleComponentCollection(CircularGauge gauge) : base(gauge, s => { }) { }
    }

    public class ArcScaleBackgroundLayerComponentCollection : GaugeParts<ArcScaleBackgroundLayerComponent>
    {
        internal ArcScaleBackgroundLayerComponentCollection(CircularGauge gauge) : base(gauge, l => { }) { }
    }

    public class ArcScaleNeedleComponentCollection : GaugeParts<ArcScaleNeedleComponent>
    {
        internal ArcScaleNeedleComponentCollection(CircularGauge gauge) : base(gauge, n => n.Gauge = gauge) { }
    }

    public class ArcScaleMarkerComponentCollection : GaugeParts<ArcScaleMarkerComponent>
    {
        internal ArcScaleMarkerComponentCollection(CircularGauge gauge) : base(gauge, m => m.Gauge = gauge) { }
    }

    public class ArcScaleRangeBarComponentCollection : GaugeParts<ArcScaleRangeBarComponent>
    {
        internal ArcScaleRangeBarComponentCollection(CircularGauge gauge) : base(gauge, r => r.Gauge = gauge) { }
    }
}
