// Stand-in for the Chart control of System.Windows.Forms.DataVisualization, used on Linux only:
// Mono's build of that assembly cannot add a series, chart area or title (not implemented). Only
// the members the program calls: a line chart with markers, value labels and point tool tips.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Imitates a chart that draws every series as a line on one shared plot, scaled from zero to
    /// the largest y value (at least 1), with markers, value labels and x labels. It asks
    /// GetToolTipText for a tip when the mouse comes within MarkerSize of a point. Chart areas,
    /// axis intervals, marker borders and all titles after the first are stored but never drawn.
    /// </summary>
    public enum SeriesChartType { Point, Line, Column }

    public enum MarkerStyle { None, Square, Circle }

    public enum ChartElementType { Nothing, DataPoint }

    public class Title
    {
        public Title(string text) { Text = text; }
        public string Text { get; set; }
    }

    public class Axis
    {
        public double Interval { get; set; }
    }

    public class ChartArea
    {
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        /// <summary>One point per x value: the x value becomes its label, the first y list its value.</summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            var labels = xValue.Cast<object>().ToList();
            var values = yValues[0].Cast<object>().Select(Convert.ToDouble).ToList();
            for (int i = 0; i < labels.Count && i < values.Count; i++)
            {
                Add(new DataPoint { AxisLabel = Convert.ToString(labels[i]), YValues = new[] { values[i] } });
            }
        }
    }

    public class Series
    {
        readonly Dictionary<string, string> properties = new Dictionary<string, string>();
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; } = 1;
        public Color MarkerBorderColor { get; set; }
        public int MarkerBorderWidth { get; set; }
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public string this[string name]
        {
            get { return properties.TryGetValue(name, out string value) ? value : null; }
            set { properties[name] = value; }
        }
    }

    public class SeriesCollection : List<Series>
    {
        public Series Add(string name)
        {
            var series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class ChartAreaCollection : List<ChartArea>
    {
        public ChartArea Add(string name)
        {
            var area = new ChartArea(name);
            Add(area);
            return area;
        }
    }

    public class TitleCollection : List<Title>
    {
        public Title Add(string text)
        {
            var title = new Title(text);
            Add(title);
            return title;
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public int PointIndex { get; set; }
        public Series Series { get; set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        public ToolTipEventArgs(HitTestResult result) { HitTestResult = result; }
        public HitTestResult HitTestResult { get; }
        public string Text { get; set; } = "";
    }

    public class Chart : Control
    {
        readonly ToolTip toolTip = new ToolTip();
        string shownTip;

        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        Rectangle PlotArea => new Rectangle(50, 30, Math.Max(1, Width - 70), Math.Max(1, Height - 60));

        double Max => Math.Max(1, Series.SelectMany(s => s.Points).Select(p => p.YValues[0]).DefaultIfEmpty(0).Max());

        /// <summary>Where point i of a series stands.</summary>
        PointF Place(Series series, int i)
        {
            Rectangle area = PlotArea;
            float step = area.Width / (float)Math.Max(1, series.Points.Count);
            return new PointF(area.Left + step * (i + 0.5f), area.Bottom - (float)(series.Points[i].YValues[0] / Max * area.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = PlotArea;
            if (Titles.Count > 0)
            {
                TextRenderer.DrawText(g, Titles[0].Text, Font, new Rectangle(0, 5, Width, 20), Color.Black, TextFormatFlags.HorizontalCenter);
            }
            g.DrawLine(Pens.Gray, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Gray, area.Left, area.Top, area.Left, area.Bottom);
            TextRenderer.DrawText(g, Max.ToString("0.##"), Font, new Point(5, area.Top - 6), Color.Gray);
            foreach (Series series in Series)
            {
                var places = Enumerable.Range(0, series.Points.Count).Select(i => Place(series, i)).ToArray();
                using (var pen = new Pen(series.Color, series.BorderWidth))
                {
                    if (places.Length > 1)
                    {
                        // Every series is drawn as a line whatever its ChartType, whereas the
                        // library draws Point and Column series as points and bars.
                        g.DrawLines(pen, places);
                    }
                }
                for (int i = 0; i < places.Length; i++)
                {
                    float r = series.MarkerSize / 2f;
                    if (series.MarkerStyle != MarkerStyle.None)
                    {
                        using (var brush = new SolidBrush(series.MarkerColor))
                        {
                            // Any marker style other than None gives a borderless filled circle,
                            // whereas the library draws squares for Square and applies
                            // MarkerBorderColor and MarkerBorderWidth.
                            g.FillEllipse(brush, places[i].X - r, places[i].Y - r, 2 * r, 2 * r);
                        }
                    }
                    if (series.IsValueShownAsLabel)
                    {
                        TextRenderer.DrawText(g, series.Points[i].YValues[0].ToString("0.##"), series.Font, new Point((int)places[i].X - 8, (int)(places[i].Y - r - 16)), Color.Black);
                    }
                    TextRenderer.DrawText(g, series.Points[i].AxisLabel, Font, new Point((int)places[i].X - 18, area.Bottom + 4), Color.Black);
                }
            }
        }

        /// <summary>Asks the program for a tool tip of the point under the mouse.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string text = null;
            foreach (Series series in Series)
            {
                for (int i = 0; i < series.Points.Count && text == null; i++)
                {
                    PointF place = Place(series, i);
                    // Only points near the mouse raise GetToolTipText, always as DataPoint,
                    // whereas the library also raises it for other chart elements.
                    if (Math.Abs(place.X - e.X) <= series.MarkerSize && Math.Abs(place.Y - e.Y) <= series.MarkerSize)
                    {
                        var args = new ToolTipEventArgs(new HitTestResult { ChartElementType = ChartElementType.DataPoint, PointIndex = i, Series = series });
                        GetToolTipText?.Invoke(this, args);
                        text = args.Text;
                    }
                }
            }
            if (text != shownTip)
            {
                shownTip = text;
                toolTip.SetToolTip(this, text);
            }
        }
    }
}
