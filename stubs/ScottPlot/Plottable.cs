// Stand-in for the chart control's plottables: only the members the program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ScottPlot.Plottable
{
    /// <summary>
    /// Something drawn in a Plot against the X axis and one Y axis.
    /// </summary>
    public abstract class PlottableBase
    {
        public bool IsVisible { get; set; } = true;
        public int XAxisIndex { get; set; }
        public int YAxisIndex { get; set; }

        // Data values, for fitting the axes.
        internal abstract IEnumerable<double> Xs { get; }
        internal abstract IEnumerable<double> Ys { get; }

        // px and py turn data X and Y into pixels.
        internal abstract void Draw(Graphics g, RectangleF area, Font font, Func<double, float> px, Func<double, float> py);
    }

    /// <summary>
    /// Growing list of points drawn as a line with markers (dragging is not implemented).
    /// </summary>
    public class ScatterPlotListDraggable : PlottableBase
    {
        private readonly List<double> xs = new List<double>();
        private readonly List<double> ys = new List<double>();

        public Color Color { get; set; } = Color.Black;
        public float MarkerSize { get; set; } = 5;
        public bool DragEnabled { get; set; } = true;

        public void Add(double x, double y)
        {
            xs.Add(x);
            ys.Add(y);
        }

        public void Clear()
        {
            xs.Clear();
            ys.Clear();
        }

        internal override IEnumerable<double> Xs => xs;
        internal override IEnumerable<double> Ys => ys;

        internal override void Draw(Graphics g, RectangleF area, Font font, Func<double, float> px, Func<double, float> py)
        {
            var points = xs.Select((x, i) => new PointF(px(x), py(ys[i]))).ToArray();
            using (var pen = new Pen(Color))
            using (var brush = new SolidBrush(Color))
            {
                if (points.Length > 1) g.DrawLines(pen, points);
                if (MarkerSize <= 0) return;
                foreach (var p in points) g.FillEllipse(brush, p.X - MarkerSize / 2, p.Y - MarkerSize / 2, MarkerSize, MarkerSize);
            }
        }
    }

    /// <summary>
    /// Stems from zero up to each value, with a dot on top, at the given positions.
    /// </summary>
    public class LollipopPlot : PlottableBase
    {
        private readonly double[] values;
        private readonly double[] positions;
        private readonly Color color;

        internal LollipopPlot(double[] values, double[] positions, Color color)
        {
            this.values = values;
            this.positions = positions;
            this.color = color;
        }

        internal override IEnumerable<double> Xs => positions;
        internal override IEnumerable<double> Ys => values.Append(0);

        internal override void Draw(Graphics g, RectangleF area, Font font, Func<double, float> px, Func<double, float> py)
        {
            using (var pen = new Pen(color))
            using (var brush = new SolidBrush(color))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    float x = px(positions[i]), y = py(values[i]);
                    g.DrawLine(pen, x, py(0), x, y);
                    g.FillEllipse(brush, x - 4, y - 4, 8, 8);
                }
            }
        }
    }

    /// <summary>
    /// Vertical line at one X position, with its label at the top and, when asked, its
    /// position in a colored box at the bottom.
    /// </summary>
    public class VLine : PlottableBase
    {
        private readonly double x;

        public float LineWidth { get; set; } = 1;
        public string Label { get; set; }
        public Color Color { get; set; } = Color.Black;
        public bool PositionLabel { get; set; }
        public Func<double, string> PositionFormatter { get; set; } = x => x.ToString("G6");
        public Color PositionLabelBackground { get; set; } = Color.Black;

        internal VLine(double x)
        {
            this.x = x;
        }

        internal override IEnumerable<double> Xs => new[] { x };
        internal override IEnumerable<double> Ys => Enumerable.Empty<double>();

        internal override void Draw(Graphics g, RectangleF area, Font font, Func<double, float> px, Func<double, float> py)
        {
            float left = px(x);
            using (var pen = new Pen(Color, LineWidth))
            using (var brush = new SolidBrush(Color))
            {
                g.DrawLine(pen, left, area.Top, left, area.Bottom);
                if (!string.IsNullOrEmpty(Label)) g.DrawString(Label, font, brush, left + 2, area.Top + 2);
            }
            if (!PositionLabel) return;

            string text = PositionFormatter(x);
            SizeF size = g.MeasureString(text, font);
            var box = new RectangleF(left - size.Width / 2, area.Bottom - size.Height, size.Width, size.Height);
            using (var background = new SolidBrush(PositionLabelBackground))
            {
                g.FillRectangle(background, box);
            }
            g.DrawString(text, font, Brushes.White, box.Location);
        }
    }
}
