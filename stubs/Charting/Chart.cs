// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's assembly throws
// NotImplementedException on ChartAreas.Add/Series.Add. This plain control keeps the series the
// program adds and draws each one as a line over the time axis, with just the members it uses.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public enum ChartValueType { Auto, DateTime }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public DateTime X { get; set; }
        public double Y { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Control Owner;

        /// <summary>
        /// Returns nothing here, where the real AddXY returns the index of the new point.
        /// </summary>
        public void AddXY(DateTime x, double y)
        {
            Add(new DataPoint { X = x, Y = y });
            Owner?.Invalidate();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        /// <summary>
        /// ChartArea, Legend and XValueType are only stored: painting never reads them, whereas the
        /// real chart uses them to place a series, list it in a legend and read its X values.
        /// </summary>
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Control Owner;

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Owner = Owner;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control
    {
        private static readonly Color[] Colors = { Color.Red, Color.Blue, Color.Green, Color.Orange };

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public Chart()
        {
            Series = new SeriesCollection { Owner = this };
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Unlike the real chart, which lays out its chart areas and legends and scales its
            // axes itself, this draws every series as a line in one fixed plot box. Y runs from
            // zero up to the largest value of all series, but at least 1. Each series' name is
            // listed at the right.
            Rectangle plot = new Rectangle(40, 10, Math.Max(1, Width - 150), Math.Max(1, Height - 40));
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            var points = Series.SelectMany(s => s.Points).ToList();
            string format = ChartAreas.Count > 0 ? ChartAreas[0].AxisX.LabelStyle.Format : null;
            for (int i = 0; i < Series.Count; i++)
            {
                using (var pen = new Pen(Colors[i % Colors.Length], 2))
                {
                    e.Graphics.DrawLine(pen, plot.Right + 10, 20 + i * 20, plot.Right + 30, 20 + i * 20);
                    e.Graphics.DrawString(Series[i].Name, Font, Brushes.Black, plot.Right + 34, 12 + i * 20);
                    if (points.Count == 0)
                    {
                        continue;
                    }
                    long x0 = points.Min(p => p.X.Ticks), x1 = Math.Max(x0 + 1, points.Max(p => p.X.Ticks));
                    double y1 = Math.Max(1, points.Max(p => p.Y));
                    PointF[] line = Series[i].Points.Select(p => new PointF(
                        plot.Left + (float)((p.X.Ticks - x0) * plot.Width / (double)(x1 - x0)),
                        plot.Bottom - (float)(p.Y * plot.Height / y1))).ToArray();
                    if (line.Length > 1)
                    {
                        e.Graphics.DrawLines(pen, line);
                    }
                    if (line.Length > 0)
                    {
                        e.Graphics.DrawString(Series[i].Points.Last().X.ToString(format ?? "HH:mm"), Font, Brushes.Black, line.Last().X - 20, plot.Bottom + 4);
                    }
                }
            }
        }
    }
}
