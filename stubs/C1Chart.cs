// Stand-in for the chart control library (namespace C1.Win.C1Chart), which no registry here serves.
// A chart renderer is not rebuilt: this control holds exactly what the program sets and reads back
// (two chart groups, Y and Y2, with their series and data, the chart type, captions and a movable
// time marker) and paints the visible series plainly. Written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum SeriesDisplayEnum { Visible, Hidden }

    public enum Chart2DTypeEnum { XYPlot, Bar, Area, Pie }

    public class ChartDataArray
    {
        private object _data;

        /// <summary>The data that was put in, as the array it was put in as.</summary>
        public object CopyDataOut()
        {
            // Hands back the very object given to CopyDataIn rather than a copy, unlike the
            // library, whose CopyDataIn copies the values in; later changes to the caller's array
            // therefore show up here.
            return _data;
        }

        public void CopyDataIn(object data)
        {
            _data = data;
        }
    }

    public class ChartDataSeries
    {
        private SeriesDisplayEnum _display;
        internal Control Owner;

        public ChartDataArray X { get; } = new ChartDataArray();
        public ChartDataArray Y { get; } = new ChartDataArray();

        /// <summary>Showing or hiding a series repaints its chart.</summary>
        public SeriesDisplayEnum Display
        {
            get { return _display; }
            set
            {
                _display = value;
                if (Owner != null)
                {
                    Owner.Invalidate();
                }
            }
        }
        public string Label { get; set; }
        public Color Color { get; set; } = Color.Blue;
    }

    public class ChartDataSeriesCollection : List<ChartDataSeries>
    {
        internal Control Owner;

        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries series = new ChartDataSeries { Owner = Owner };
            Add(series);
            return series;
        }
    }

    public class ChartData
    {
        public ChartDataSeriesCollection SeriesList { get; } = new ChartDataSeriesCollection();
    }

    public class ChartGroup
    {
        internal ChartGroup(Control owner)
        {
            ChartData.SeriesList.Owner = owner;
        }

        public ChartData ChartData { get; } = new ChartData();
        public Chart2DTypeEnum ChartType { get; set; }
    }

    public class ChartGroups
    {
        private readonly ChartGroup[] _groups;

        internal ChartGroups(Control owner)
        {
            _groups = new[] { new ChartGroup(owner), new ChartGroup(owner) };
        }

        public ChartGroup this[int index] { get { return _groups[index]; } }
        public ChartGroup Group0 { get { return _groups[0]; } }
    }

    /// <summary>The movable time marker; Changed is raised with the marker as sender when it moves.</summary>
    public class ValueLabel
    {
        public DateTime DateTimeValue { get; set; }
        public bool Visible { get; set; }
        public event EventHandler Changed;

        internal void RaiseChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class C1Chart : Control, ISupportInitialize
    {
        public C1Chart()
        {
            ChartGroups = new ChartGroups(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public void BeginInit() { }
        public void EndInit() { }

        public ChartGroups ChartGroups { get; }
        public ValueLabel Marker { get; } = new ValueLabel();
        public string AxisXText { get; set; }
        public string AxisYText { get; set; }
        public string AxisY2Text { get; set; }

        private const int MARGIN = 40;

        private Rectangle plotArea
        {
            get { return new Rectangle(MARGIN + 10, 20, Math.Max(1, Width - 2 * MARGIN - 20), Math.Max(1, Height - MARGIN - 30)); }
        }

        private IEnumerable<ChartDataSeries> visible(int group)
        {
            // Only series whose Y data is a float array are drawn; series given other numeric
            // arrays, which the library accepts and plots, stay off this chart.
            return ChartGroups[group].ChartData.SeriesList.Where(s => s.Display == SeriesDisplayEnum.Visible && s.Y.CopyDataOut() is float[]);
        }

        private DateTime[] xValues
        {
            get
            {
                ChartDataSeriesCollection list = ChartGroups[0].ChartData.SeriesList;
                // Every series is drawn against the DateTime X values of the first series in group
                // 0, and nothing is painted without them; the library plots each series against
                // its own X data.
                return list.Count > 0 ? list[0].X.CopyDataOut() as DateTime[] : null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            DateTime[] x = xValues;
            if (x == null || x.Length == 0)
            {
                return;
            }
            if (ChartGroups[0].ChartType == Chart2DTypeEnum.Pie)
            {
                paintPie(g);
                return;
            }
            Rectangle area = plotArea;
            g.DrawRectangle(Pens.Gray, area);
            TextRenderer.DrawText(g, AxisXText, Font, new Point(area.Left, area.Bottom + 18), Color.Black);
            TextRenderer.DrawText(g, string.Format("{0:MM/dd HH:mm}", x[0]), Font, new Point(area.Left, area.Bottom + 2), Color.Black);
            TextRenderer.DrawText(g, string.Format("{0:MM/dd HH:mm}", x[x.Length - 1]), Font, new Point(area.Right - 70, area.Bottom + 2), Color.Black);
            for (int group = 0; group < 2; group++)
            {
                List<ChartDataSeries> series = visible(group).ToList();
                if (series.Count == 0)
                {
                    continue;
                }
                float min = series.Min(s => ((float[])s.Y.CopyDataOut()).DefaultIfEmpty(0).Min());
                float max = series.Max(s => ((float[])s.Y.CopyDataOut()).DefaultIfEmpty(0).Max());
                if (max <= min)
                {
                    max = min + 1;
                }
                int labelX = group == 0 ? 2 : area.Right + 4;
                TextRenderer.DrawText(g, max.ToString("0.#"), Font, new Point(labelX, area.Top), Color.Black);
                TextRenderer.DrawText(g, min.ToString("0.#"), Font, new Point(labelX, area.Bottom - 12), Color.Black);
                TextRenderer.DrawText(g, group == 0 ? AxisYText : AxisY2Text, Font, new Point(labelX, 2), Color.Black);
                int index = 0;
                foreach (ChartDataSeries s in series)
                {
                    paintSeries(g, area, x, (float[])s.Y.CopyDataOut(), min, max, s.Color, ChartGroups[group].ChartType, index++, series.Count);
                }
            }
            if (Marker.Visible)
            {
                int markerX = xPosition(area, x, Marker.DateTimeValue);
                g.DrawLine(Pens.Red, markerX, area.Top, markerX, area.Bottom);
            }
        }

        private static int xPosition(Rectangle area, DateTime[] x, DateTime time)
        {
            double span = Math.Max(1, (x[x.Length - 1] - x[0]).TotalSeconds);
            return area.Left + (int)((time - x[0]).TotalSeconds / span * area.Width);
        }

        private static void paintSeries(Graphics g, Rectangle area, DateTime[] x, float[] y, float min, float max, Color color, Chart2DTypeEnum type, int index, int count)
        {
            int n = Math.Min(x.Length, y.Length);
            PointF[] points = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                points[i] = new PointF(xPosition(area, x, x[i]), area.Bottom - (y[i] - min) / (max - min) * area.Height);
            }
            using (Pen pen = new Pen(color, 2))
            using (Brush brush = new SolidBrush(Color.FromArgb(type == Chart2DTypeEnum.Area ? 80 : 255, color)))
            {
                if (type == Chart2DTypeEnum.Bar)
                {
                    float width = Math.Max(1f, area.Width / (float)Math.Max(1, n) / Math.Max(1, count));
                    foreach (PointF p in points)
                    {
                        g.FillRectangle(brush, p.X + width * index, p.Y, width, area.Bottom - p.Y);
                    }
                }
                else if (n > 1)
                {
                    if (type == Chart2DTypeEnum.Area)
                    {
                        g.FillPolygon(brush, points.Concat(new[] { new PointF(points[n - 1].X, area.Bottom), new PointF(points[0].X, area.Bottom) }).ToArray());
                    }
                    g.DrawLines(pen, points);
                }
            }
        }

        /// <summary>A pie of the first visible series: one slice per point.</summary>
        private void paintPie(Graphics g)
        {
            ChartDataSeries series = visible(0).Concat(visible(1)).FirstOrDefault();
            if (series == null)
            {
                return;
            }
            float[] y = (float[])series.Y.CopyDataOut();
            DateTime[] x = xValues;
            float total = y.Sum(v => Math.Abs(v));
            Rectangle area = plotArea;
            int size = Math.Min(area.Width, area.Height);
            Rectangle pie = new Rectangle(area.Left, area.Top, size, size);
            TextRenderer.DrawText(g, series.Label, Font, new Point(pie.Right + 10, pie.Top), Color.Black);
            float start = 0;
            for (int i = 0; i < y.Length; i++)
            {
                float sweep = total == 0 ? 0 : Math.Abs(y[i]) / total * 360;
                using (Brush brush = new SolidBrush(Color.FromArgb(255, (i * 67) % 256, (i * 131 + 80) % 256, (i * 199 + 160) % 256)))
                {
                    g.FillPie(brush, pie, start, sweep);
                }
                start += sweep;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            moveMarker(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                moveMarker(e.X);
            }
        }

        /// <summary>The user moves the marker to the time under the mouse.</summary>
        private void moveMarker(int mouseX)
        {
            DateTime[] x = xValues;
            if (!Marker.Visible || x == null || x.Length == 0)
            {
                return;
            }
            Rectangle area = plotArea;
            double ratio = Math.Max(0, Math.Min(1, (mouseX - area.Left) / (double)area.Width));
            Marker.DateTimeValue = x[0].AddSeconds((x[x.Length - 1] - x[0]).TotalSeconds * ratio);
            Invalidate();
            Marker.RaiseChanged();
        }
    }
}
