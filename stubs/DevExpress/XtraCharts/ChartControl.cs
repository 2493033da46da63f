// Stand-in for the DevExpress control suite (DevExpress.XtraCharts): ChartControl is a plain Windows Forms
// control that draws its series' points as bars (one group per argument), its constant lines, its axis titles
// and a legend whose check boxes show or hide a series and raise LegendItemChecked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Mimics the chart object model and paints a simple bar chart. Series points are grouped by
    /// argument, stacked by StackedGroupSerializable and scaled to the largest value on their Y
    /// axis, and constant lines, axis titles and a clickable check-box legend are drawn as well.
    /// Changes to points, legend checks, axis visibility or constant-line values invalidate the
    /// control, and the next paint redraws everything.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private readonly List<KeyValuePair<Rectangle, Series>> legendBoxes = new List<KeyValuePair<Rectangle, Series>>();
        private XYDiagram diagram;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Legend = new Legend();
            DoubleBuffered = true;
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public SeriesCollection Series { get; private set; }
        public Legend Legend { get; private set; }

        public XYDiagram Diagram
        {
            get { return diagram; }
            set { diagram = value; if (value != null) value.Chart = this; Invalidate(); }
        }

        /// <summary>The designer's list of series.</summary>
        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Reset(value); }
        }

        public event LegendItemCheckedEventHandler LegendItemChecked;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (KeyValuePair<Rectangle, Series> box in legendBoxes)
            {
                if (!box.Key.Contains(e.Location) || Legend.MarkerMode != LegendMarkerMode.CheckBox) continue;
                box.Value.CheckedInLegend = !box.Value.CheckedInLegend;
                // These event arguments carry no data here, whereas the library's
                // LegendItemCheckedEventArgs tells which element was checked and its new state.
                LegendItemChecked?.Invoke(this, new LegendItemCheckedEventArgs());
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            legendBoxes.Clear();
            Rectangle plot = new Rectangle(50, 10, Math.Max(1, Width - 110), Math.Max(1, Height - 60));
            List<Series> shown = Series.Where(s => s.CheckedInLegend).ToList();
            List<string> arguments = Series.SelectMany(s => s.Points).Select(p => p.Argument).Distinct().ToList();
            // Only the first secondary Y axis counts here, whereas the library can plot series
            // against several.
            SecondaryAxisY secondary = diagram?.SecondaryAxesY.FirstOrDefault();
            bool secondaryShown = secondary != null && secondary.Visibility != DefaultBoolean.False;

            Func<Series, bool> onSecondary = s => secondaryShown && !string.IsNullOrEmpty(s.View?.AxisYName) && s.View.AxisYName == secondary.Name;
            double primaryMax = Math.Max(1, shown.Where(s => !onSecondary(s)).SelectMany(s => s.Points).Select(p => p.Value).DefaultIfEmpty(0).Max());
            if (diagram != null)
                primaryMax = Math.Max(primaryMax, diagram.AxisY.ConstantLines.Select(c => c.Value).DefaultIfEmpty(0).Max());
            double secondaryMax = Math.Max(1, shown.Where(onSecondary).SelectMany(s => s.Points).Select(p => p.Value).DefaultIfEmpty(0).Max());

            using (Pen axis = new Pen(Color.Gray))
            {
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                if (secondaryShown) g.DrawLine(axis, plot.Right, plot.Top, plot.Right, plot.Bottom);
            }
            // Only the axis maximum gets a label, whereas the library draws a full scale with tick
            // labels.
            g.DrawString(primaryMax.ToString("0.##", CultureInfo.CurrentCulture), Font, Brushes.Gray, 2, plot.Top);
            if (secondaryShown) g.DrawString(secondaryMax.ToString("0.##", CultureInfo.CurrentCulture), Font, Brushes.Gray, plot.Right + 2, plot.Top);
            // Only the primary Y axis title is drawn, and the X axis and secondary axis titles are
            // stored but never painted, unlike the library.
            if (diagram?.AxisY.Title.Text is string yTitle && diagram.AxisY.Title.Visibility != DefaultBoolean.False)
                g.DrawString(yTitle, Font, Brushes.Black, 2, plot.Top + Font.Height);

            // Bars: one group per argument; series of one stacked group stack, groups stand side by side.
            if (arguments.Count > 0)
            {
                float groupWidth = (float)plot.Width / arguments.Count;
                List<string> stacks = shown.Select(s => s.View?.StackedGroupSerializable ?? s.Name).Distinct().ToList();
                float barWidth = Math.Max(1, groupWidth * 0.8f / Math.Max(1, stacks.Count));
                for (int a = 0; a < arguments.Count; a++)
                {
                    for (int k = 0; k < stacks.Count; k++)
                    {
                        float x = plot.Left + a * groupWidth + groupWidth * 0.1f + k * barWidth;
                        float bottom = plot.Bottom;
                        foreach (Series s in shown.Where(s => (s.View?.StackedGroupSerializable ?? s.Name) == stacks[k]))
                        {
                            double value = s.Points.Where(p => p.Argument == arguments[a]).Sum(p => p.Value);
                            float h = (float)(value / (onSecondary(s) ? secondaryMax : primaryMax) * plot.Height);
                            // Bars get no value labels, even when LabelsVisibility is true or a
                            // TextPattern is set, whereas the library would show them.
                            using (Brush b = new SolidBrush(s.View != null && !s.View.Color.IsEmpty ? s.View.Color : Color.SteelBlue))
                                g.FillRectangle(b, x, bottom - h, barWidth - 1, h);
                            bottom -= h;
                        }
                    }
                    g.DrawString(arguments[a], Font, Brushes.Black, new RectangleF(plot.Left + a * groupWidth, plot.Bottom + 2, groupWidth, Font.Height * 2));
                }
            }

            // Constant lines, with their titles.
            if (diagram != null)
            {
                foreach (ConstantLine line in diagram.AxisY.ConstantLines)
                {
                    float y = plot.Bottom - (float)(line.Value / primaryMax * plot.Height);
                    using (Pen p = new Pen(line.Color.IsEmpty ? Color.Black : line.Color, Math.Max(1, line.LineStyle.Thickness)))
                        g.DrawLine(p, plot.Left, y, plot.Right, y);
                    if (!string.IsNullOrEmpty(line.Title.Text))
                        g.DrawString(line.Title.Text, line.Title.Font ?? Font, Brushes.Black, plot.Right - 150, y - Font.Height);
                }
            }

            // Legend: a check box and the name of each series.
            if (Legend.Visibility != DefaultBoolean.False)
            {
                int ly = plot.Top;
                // Every series is listed, even one with ShowInLegend false, and constant lines
                // never are, whereas the library leaves out series with ShowInLegend false and can
                // list constant lines by their LegendText.
                foreach (Series s in Series)
                {
                    Rectangle box = new Rectangle(plot.Right + 8, ly, 12, 12);
                    ControlPaint.DrawCheckBox(g, box, s.CheckedInLegend ? ButtonState.Checked : ButtonState.Normal);
                    g.DrawString(s.Name, Font, Brushes.Black, box.Right + 2, ly);
                    legendBoxes.Add(new KeyValuePair<Rectangle, Series>(box, s));
                    ly += 16;
                }
            }
        }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> series = new List<Series>();
        private readonly ChartControl chart;

        internal SeriesCollection(ChartControl chart) { this.chart = chart; }

        internal void Reset(IEnumerable<Series> items)
        {
            series.Clear();
            foreach (Series s in items ?? Enumerable.Empty<Series>())
            {
                s.Chart = chart;
                series.Add(s);
            }
            chart.Invalidate();
        }

        public IEnumerator<Series> GetEnumerator() { return series.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Series : ISupportInitialize
    {
        private bool checkedInLegend = true;

        public Series() { Points = new SeriesPointCollection(this); }

        internal ChartControl Chart { get; set; }

        public string Name { get; set; }
        public string Tag { get; set; }
        public SeriesPointCollection Points { get; private set; }
        public SideBySideStackedBarSeriesView View { get; set; }
        public StackedBarSeriesLabel Label { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public bool ShowInLegend { get; set; } = true;

        public bool CheckedInLegend
        {
            get { return checkedInLegend; }
            set { checkedInLegend = value; Changed(); }
        }

        internal void Changed() { Chart?.Invalidate(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesPoint
    {
        public SeriesPoint(double argument, object[] values) : this(argument.ToString(CultureInfo.CurrentCulture), values) { }

        public SeriesPoint(string argument, double value) : this(argument, new object[] { value }) { }

        private SeriesPoint(string argument, object[] values)
        {
            Argument = argument;
            Value = values != null && values.Length > 0 ? Convert.ToDouble(values[0], CultureInfo.InvariantCulture) : 0;
        }

        internal string Argument { get; private set; }
        internal double Value { get; private set; }
    }

    public class SeriesPointCollection : IEnumerable<SeriesPoint>
    {
        private readonly List<SeriesPoint> points = new List<SeriesPoint>();
        private readonly Series owner;

        internal SeriesPointCollection(Series owner) { this.owner = owner; }

        public void Add(SeriesPoint point) { points.Add(point); owner.Changed(); }
        public void AddRange(SeriesPoint[] items) { points.AddRange(items); owner.Changed(); }
        public void Clear() { points.Clear(); owner.Changed(); }

        public IEnumerator<SeriesPoint> GetEnumerator() { return points.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SideBySideStackedBarSeriesView : ISupportInitialize
    {
        public SideBySideStackedBarSeriesView() { Border = new RectangularBorder(); }

        public string AxisYName { get; set; }
        public Color Color { get; set; }
        public string StackedGroupSerializable { get; set; }
        public RectangularBorder Border { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class StackedBarSeriesLabel : ISupportInitialize
    {
        public TextOrientation TextOrientation { get; set; }
        public string TextPattern { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram : ISupportInitialize
    {
        public XYDiagram()
        {
            AxisX = new AxisX();
            AxisY = new AxisY(this);
            SecondaryAxesY = new SecondaryAxisYCollection(this);
        }

        internal ChartControl Chart { get; set; }

        public AxisX AxisX { get; private set; }
        public AxisY AxisY { get; private set; }
        public SecondaryAxisYCollection SecondaryAxesY { get; private set; }

        internal void Changed() { Chart?.Invalidate(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AxisX
    {
        public AxisX()
        {
            Label = new AxisLabel();
            Tickmarks = new Tickmarks();
            Title = new AxisTitle();
        }

        public AxisLabel Label { get; private set; }
        public Tickmarks Tickmarks { get; private set; }
        public AxisTitle Title { get; private set; }
        public string VisibleInPanesSerializable { get; set; }
    }

    public class AxisY
    {
        internal AxisY(XYDiagram diagram)
        {
            ConstantLines = new ConstantLineCollection(diagram);
            Label = new AxisLabel();
            Title = new AxisTitle();
        }

        public ConstantLineCollection ConstantLines { get; private set; }
        public AxisLabel Label { get; private set; }
        public AxisTitle Title { get; private set; }
        public string VisibleInPanesSerializable { get; set; }
    }

    public class SecondaryAxisY : ISupportInitialize
    {
        private DefaultBoolean visibility = DefaultBoolean.Default;

        public SecondaryAxisY() { Title = new AxisTitle(); }

        internal XYDiagram Diagram { get; set; }

        public int AxisID { get; set; }
        public string Name { get; set; }
        public AxisTitle Title { get; private set; }
        public string VisibleInPanesSerializable { get; set; }

        public DefaultBoolean Visibility
        {
            get { return visibility; }
            set { visibility = value; Diagram?.Changed(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SecondaryAxisYCollection : IEnumerable<SecondaryAxisY>
    {
        private readonly List<SecondaryAxisY> axes = new List<SecondaryAxisY>();
        private readonly XYDiagram diagram;

        internal SecondaryAxisYCollection(XYDiagram diagram) { this.diagram = diagram; }

        public SecondaryAxisY this[int index] => axes[index];

        public void AddRange(SecondaryAxisY[] items)
        {
            foreach (SecondaryAxisY a in items) { a.Diagram = diagram; axes.Add(a); }
        }

        public IEnumerator<SecondaryAxisY> GetEnumerator() { return axes.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ConstantLine
    {
        private object axisValue;

        public ConstantLine()
        {
            LineStyle = new LineStyle();
            Title = new ConstantLineTitle();
        }

        internal XYDiagram Diagram { get; set; }

        public string Name { get; set; }
        public Color Color { get; set; }
        public string LegendText { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public LineStyle LineStyle { get; private set; }
        public ConstantLineTitle Title { get; private set; }

        public object AxisValue
        {
            get { return axisValue; }
            set { axisValue = value; Diagram?.Changed(); }
        }

        /// <summary>The designer's value, as invariant text.</summary>
        public string AxisValueSerializable
        {
            get { return Convert.ToString(axisValue, CultureInfo.InvariantCulture); }
            set { AxisValue = value; }
        }

        internal double Value
        {
            get
            {
                try { return axisValue == null ? 0 : Convert.ToDouble(axisValue, CultureInfo.InvariantCulture); }
                catch (FormatException) { return 0; }
            }
        }
    }

    public class ConstantLineCollection : IEnumerable<ConstantLine>
    {
        private readonly List<ConstantLine> lines = new List<ConstantLine>();
        private readonly XYDiagram diagram;

        internal ConstantLineCollection(XYDiagram diagram) { this.diagram = diagram; }

        public ConstantLine this[int index] => lines[index];

        public void AddRange(ConstantLine[] items)
        {
            foreach (ConstantLine l in items) { l.Diagram = diagram; lines.Add(l); }
        }

        public IEnumerator<ConstantLine> GetEnumerator() { return lines.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ConstantLineTitle
    {
        public ConstantLineTitleAlignment Alignment { get; set; }
        public Font Font { get; set; }
        public string Text { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class AxisLabel
    {
        public Font Font { get; set; }
        public string TextPattern { get; set; }
    }

    public class Tickmarks
    {
        public bool MinorVisible { get; set; } = true;
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;
    }

    public class RectangularBorder
    {
        public int Thickness { get; set; } = 1;
        public DefaultBoolean Visibility { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendMarkerMode MarkerMode { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public RectangularBorder Border { get; } = new RectangularBorder();
    }

    public class LegendItemCheckedEventArgs : EventArgs
    {
    }

    public delegate void LegendItemCheckedEventHandler(object sender, LegendItemCheckedEventArgs e);

    public enum ConstantLineTitleAlignment { Near, Far }
    public enum LegendAlignmentHorizontal { Left, Center, Right }
    public enum LegendAlignmentVertical { Top, Center, Bottom }
    public enum LegendMarkerMode { Marker, CheckBox }
    public enum TextOrientation { Horizontal, TopToBottom, BottomToTop }

    /// <summary>Named by the program only in a using alias.</summary>
    public enum StringId { }
}
