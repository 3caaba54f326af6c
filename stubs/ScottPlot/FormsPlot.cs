// Stand-in for the chart control: only the members the program calls, drawn plainly with GDI+.
using ScottPlot.Plottable;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ScottPlot
{
    /// <summary>
    /// Control that shows one Plot.
    /// </summary>
    public class FormsPlot : UserControl
    {
        public Plot Plot { get; } = new Plot();
        public Configuration Configuration { get; } = new Configuration();

        public FormsPlot()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// Repaints the control.
        /// </summary>
        public void Render(bool lowQuality = false, bool skipIfCurrentlyRendering = false)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Plot.Draw(e.Graphics, ClientRectangle, Font);
        }
    }

    /// <summary>
    /// Control options (mouse handling is not implemented; the flag is only kept).
    /// </summary>
    public class Configuration
    {
        public bool DoubleClickBenchmark { get; set; } = true;
    }

    /// <summary>
    /// View limits of the X axis and one Y axis.
    /// </summary>
    public readonly struct AxisLimits
    {
        public double XMin { get; }
        public double XMax { get; }
        public double YMin { get; }
        public double YMax { get; }

        public AxisLimits(double xMin, double xMax, double yMin, double yMax)
        {
            XMin = xMin;
            XMax = xMax;
            YMin = yMin;
            YMax = yMax;
        }
    }

    /// <summary>
    /// One axis: its label, color, tick format and view limits.
    /// </summary>
    public class Axis
    {
        internal string LabelText = "";
        internal System.Drawing.Color AxisColor = System.Drawing.Color.Black;
        internal Func<double, string> Formatter;
        internal bool ShowTicks = true;
        // The view, and the outer limits it is kept inside.
        internal double Min = -10, Max = 10;
        internal double OuterMin = double.NegativeInfinity, OuterMax = double.PositiveInfinity;

        public void Label(string label) => LabelText = label;

        public void Color(System.Drawing.Color color) => AxisColor = color;

        public void TickLabelFormat(Func<double, string> tickFormatter) => Formatter = tickFormatter;

        public void Ticks(bool enable) => ShowTicks = enable;

        internal string TickText(double value) => Formatter != null ? Formatter(value) : value.ToString("G6");

        /// <summary>
        /// Sets the view to min..max, kept inside the outer limits.
        /// </summary>
        internal void SetView(double min, double max)
        {
            Min = Math.Max(min, OuterMin);
            Max = Math.Min(max, OuterMax);
            if (Max <= Min) Max = Min + 1;
        }
    }

    /// <summary>
    /// Plottables on an X axis, a left Y axis (index 0) and a right Y axis (index 1).
    /// </summary>
    public class Plot
    {
        private const double Margin = 0.05;
        private readonly List<PlottableBase> plottables = new List<PlottableBase>();

        public Axis XAxis { get; } = new Axis();
        public Axis YAxis { get; } = new Axis();
        public Axis YAxis2 { get; } = new Axis { ShowTicks = false };

        public void Add(PlottableBase plottable) => plottables.Add(plottable);

        public void Clear() => plottables.Clear();

        public LollipopPlot AddLollipop(double[] values, double[] positions, Color color)
        {
            var plottable = new LollipopPlot(values, positions, color);
            Add(plottable);
            return plottable;
        }

        public VLine AddVerticalLine(double x)
        {
            var plottable = new VLine(x);
            Add(plottable);
            return plottable;
        }

        public AxisLimits GetAxisLimits(int xAxisIndex = 0, int yAxisIndex = 0)
        {
            Axis yAxis = GetYAxis(yAxisIndex);
            return new AxisLimits(XAxis.Min, XAxis.Max, yAxis.Min, yAxis.Max);
        }

        public void SetOuterViewLimits(double xMin = double.NegativeInfinity, double xMax = double.PositiveInfinity,
            double yMin = double.NegativeInfinity, double yMax = double.PositiveInfinity, int xAxisIndex = 0, int yAxisIndex = 0)
        {
            Axis yAxis = GetYAxis(yAxisIndex);
            XAxis.OuterMin = xMin;
            XAxis.OuterMax = xMax;
            yAxis.OuterMin = yMin;
            yAxis.OuterMax = yMax;
            XAxis.SetView(XAxis.Min, XAxis.Max);
            yAxis.SetView(yAxis.Min, yAxis.Max);
        }

        /// <summary>
        /// Fits each axis to the visible data with a small margin.
        /// </summary>
        public void AxisAuto()
        {
            var visible = plottables.Where(p => p.IsVisible).ToList();
            Fit(XAxis, visible.SelectMany(p => p.Xs));
            Fit(YAxis, visible.Where(p => p.YAxisIndex != 1).SelectMany(p => p.Ys));
            Fit(YAxis2, visible.Where(p => p.YAxisIndex == 1).SelectMany(p => p.Ys));
        }

        private Axis GetYAxis(int index) => index == 1 ? YAxis2 : YAxis;

        private static void Fit(Axis axis, IEnumerable<double> values)
        {
            var data = values.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToList();
            if (data.Count == 0) return;

            double min = data.Min(), max = data.Max();
            double span = max > min ? max - min : (min == 0 ? 1 : Math.Abs(min));
            axis.SetView(min - span * Margin, max + span * Margin);
        }

        // Turns a value into a pixel running from "from" (at Min) to "to" (at Max).
        private static Func<double, float> Scale(Axis axis, float from, float to) =>
            v => (float)(from + (v - axis.Min) / (axis.Max - axis.Min) * (to - from));

        // Round tick values (steps of 1, 2 or 5 times a power of ten), about count of them.
        private static IEnumerable<double> TickValues(Axis axis, int count)
        {
            double rough = (axis.Max - axis.Min) / count;
            double step = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            step *= new[] { 1.0, 2.0, 5.0, 10.0 }.First(m => step * m >= rough);
            for (double k = Math.Ceiling(axis.Min / step); k <= Math.Floor(axis.Max / step); k++) yield return k * step;
        }

        /// <summary>
        /// Draws axes, ticks, labels and the visible plottables into bounds.
        /// </summary>
        internal void Draw(Graphics g, Rectangle bounds, Font font)
        {
            bool right = YAxis2.ShowTicks || YAxis2.LabelText != "";
            var area = RectangleF.FromLTRB(bounds.Left + 80, bounds.Top + 10, bounds.Right - (right ? 80 : 15), bounds.Bottom - 2 * font.Height - 12);
            if (area.Width <= 0 || area.Height <= 0) return;

            g.FillRectangle(Brushes.White, area);
            var px = Scale(XAxis, area.Left, area.Right);

            // X axis: ticks and values below the area, label at the bottom.
            using (var pen = new Pen(XAxis.AxisColor))
            using (var brush = new SolidBrush(XAxis.AxisColor))
            {
                if (XAxis.ShowTicks)
                {
                    foreach (double v in TickValues(XAxis, Math.Max(2, (int)(area.Width / 80))))
                    {
                        float x = px(v);
                        string text = XAxis.TickText(v);
                        g.DrawLine(pen, x, area.Bottom, x, area.Bottom + 4);
                        g.DrawString(text, font, brush, x - g.MeasureString(text, font).Width / 2, area.Bottom + 5);
                    }
                }
                float width = g.MeasureString(XAxis.LabelText, font).Width;
                g.DrawString(XAxis.LabelText, font, brush, area.Left + (area.Width - width) / 2, bounds.Bottom - font.Height - 3);
            }

            DrawYAxis(g, area, font, YAxis, false, bounds.Left + 3);
            if (right) DrawYAxis(g, area, font, YAxis2, true, bounds.Right - 3);

            // Plottables, each on its own Y axis, clipped to the area.
            g.SetClip(area);
            foreach (var plottable in plottables.Where(p => p.IsVisible))
                plottable.Draw(g, area, font, px, Scale(GetYAxis(plottable.YAxisIndex), area.Bottom, area.Top));
            g.ResetClip();
            g.DrawRectangle(Pens.Black, area.X, area.Y, area.Width, area.Height);
        }

        private static void DrawYAxis(Graphics g, RectangleF area, Font font, Axis axis, bool right, float labelX)
        {
            var py = Scale(axis, area.Bottom, area.Top);
            float edge = right ? area.Right : area.Left;

            using (var pen = new Pen(axis.AxisColor))
            using (var brush = new SolidBrush(axis.AxisColor))
            {
                if (axis.ShowTicks)
                {
                    foreach (double v in TickValues(axis, Math.Max(2, (int)(area.Height / 40))))
                    {
                        float y = py(v);
                        string text = axis.TickText(v);
                        SizeF size = g.MeasureString(text, font);
                        g.DrawLine(pen, edge, y, right ? edge + 4 : edge - 4, y);
                        g.DrawString(text, font, brush, right ? edge + 5 : edge - 5 - size.Width, y - size.Height / 2);
                    }
                }

                // The label runs along the axis at the outer edge.
                var state = g.Save();
                g.TranslateTransform(labelX, area.Top + area.Height / 2);
                g.RotateTransform(right ? 90 : -90);
                g.DrawString(axis.LabelText, font, brush, -g.MeasureString(axis.LabelText, font).Width / 2, 0);
                g.Restore(state);
            }
        }
    }
}
