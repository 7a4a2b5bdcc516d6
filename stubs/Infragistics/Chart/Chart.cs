// Stand-in for Infragistics (UltraChart): the XY scatter chart, drawn with GDI+; the other settings are kept as given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { ColumnChart, BarChart, AreaChart, LineChart, PieChart, ScatterChart }
    public enum AxisLabelLayoutBehaviors { None, Auto, UseCollection }
    public enum AxisRangeType { Automatic, Custom }
    public enum AxisTickStyle { Percentage, DataInterval, Smart }
    public enum ColorModels { LinearRange, CustomLinear, CustomRandom, PureRandom, CustomSkin, Office2007Style }
    public enum LineDrawStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum PaintElementType { None, SolidFill, Gradient, Hatch, Image, CustomBrush }
    public enum SymbolIcon { None, Circle, Square, Diamond, Triangle, Cross, Plus, Random }
    public enum SymbolIconSize { Auto, Small, Medium, Large, Size5 = 5, Size7 = 7, Size9 = 9, Size11 = 11, Size13 = 13, Size15 = 15 }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class AxisLabelLayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class AxisSeriesLabelAppearance
    {
        private readonly AxisLabelLayoutAppearance layout = new AxisLabelLayoutAppearance();
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public string FormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public bool Visible { get; set; }
        public AxisLabelLayoutAppearance Layout { get { return layout; } }
    }

    public class AxisLabelAppearance
    {
        private readonly AxisLabelLayoutAppearance layout = new AxisLabelLayoutAppearance();
        private readonly AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();

        public AxisLabelAppearance() { Visible = true; FontColor = Color.DimGray; }

        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public string ItemFormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public bool Visible { get; set; }
        public AxisLabelLayoutAppearance Layout { get { return layout; } }
        public AxisSeriesLabelAppearance SeriesLabels { get { return seriesLabels; } }
    }

    public class GridlinesAppearance
    {
        public GridlinesAppearance() { Color = Color.Gainsboro; AlphaLevel = 255; }
        public byte AlphaLevel { get; set; }
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisMargin
    {
        public double Value { get; set; }
    }

    public class AxisMargins
    {
        private readonly AxisMargin near = new AxisMargin(), far = new AxisMargin();
        public AxisMargin Near { get { return near; } }
        public AxisMargin Far { get { return far; } }
    }

    public class AxisItem
    {
        private readonly AxisLabelAppearance labels = new AxisLabelAppearance();
        private readonly GridlinesAppearance majorGridLines = new GridlinesAppearance { Visible = true };
        private readonly GridlinesAppearance minorGridLines = new GridlinesAppearance();
        private readonly AxisMargins margin = new AxisMargins();

        public AxisItem() { LineThickness = 1; Visible = true; }

        public int Extent { get; set; }
        public int LineThickness { get; set; }
        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
        public AxisRangeType RangeType { get; set; }
        public double TickmarkInterval { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; }
        public AxisLabelAppearance Labels { get { return labels; } }
        public GridlinesAppearance MajorGridLines { get { return majorGridLines; } }
        public GridlinesAppearance MinorGridLines { get { return minorGridLines; } }
        public AxisMargins Margin { get { return margin; } }
    }

    public class AxisAppearance
    {
        private readonly AxisItem x = new AxisItem(), x2 = new AxisItem(), y = new AxisItem(), y2 = new AxisItem(), z = new AxisItem(), z2 = new AxisItem();
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
        public AxisItem X { get { return x; } }
        public AxisItem X2 { get { return x2; } }
        public AxisItem Y { get { return y; } }
        public AxisItem Y2 { get { return y2; } }
        public AxisItem Z { get { return z; } }
        public AxisItem Z2 { get { return z2; } }
    }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; }
        public ColorModels ModelStyle { get; set; }
    }

    public class LineAppearance
    {
        public LineAppearance() { Thickness = 1; }
        public float SplineTension { get; set; }
        public int Thickness { get; set; }
    }

    public class ScatterChartAppearance
    {
        private readonly LineAppearance lineAppearance = new LineAppearance();
        public ScatterChartAppearance() { Icon = SymbolIcon.Square; IconSize = SymbolIconSize.Size7; }
        public bool ConnectWithLines { get; set; }
        public SymbolIcon Icon { get; set; }
        public SymbolIconSize IconSize { get; set; }
        public LineAppearance LineAppearance { get { return lineAppearance; } }
    }

    public class TitleAppearance
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
    }

    public class TooltipsAppearance
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }

    public interface ISeries
    {
        string Key { get; set; }
        string Label { get; set; }
    }

    public class XYDataPoint
    {
        public XYDataPoint() { }
        public XYDataPoint(double valueX, double valueY) { ValueX = valueX; ValueY = valueY; }
        public double ValueX { get; set; }
        public double ValueY { get; set; }
    }

    public class XYDataPointCollection : IEnumerable
    {
        private readonly List<XYDataPoint> points = new List<XYDataPoint>();
        internal Action Changed;

        public int Count { get { return points.Count; } }

        public void Add(XYDataPoint point)
        {
            points.Add(point);
            if (Changed != null) Changed();
        }

        public IEnumerator GetEnumerator() { return points.GetEnumerator(); }
        internal List<XYDataPoint> ToList() { return new List<XYDataPoint>(points); }
    }

    public class XYSeries : ISeries
    {
        private readonly XYDataPointCollection points = new XYDataPointCollection();
        public string Key { get; set; }
        public string Label { get; set; }
        public XYDataPointCollection Points { get { return points; } }
    }

    public class SeriesCollection : IEnumerable
    {
        private readonly List<ISeries> series = new List<ISeries>();
        internal Action Changed;

        public int Count { get { return series.Count; } }

        public void Add(ISeries item)
        {
            series.Add(item);
            XYSeries xy = item as XYSeries;
            if (xy != null) xy.Points.Changed = Changed;
            if (Changed != null) Changed();
        }

        public void Clear()
        {
            series.Clear();
            if (Changed != null) Changed();
        }

        public IEnumerator GetEnumerator() { return series.GetEnumerator(); }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>Draws the XY series as a scatter chart (points joined when ConnectWithLines) on value axes.</summary>
    public class UltraChart : Control, ISupportInitialize
    {
        private readonly AxisAppearance axis = new AxisAppearance();
        private readonly ColorAppearance colorModel = new ColorAppearance();
        private readonly TitleAppearance titleBottom = new TitleAppearance { Visible = true };
        private readonly TitleAppearance titleLeft = new TitleAppearance();
        private readonly TooltipsAppearance tooltips = new TooltipsAppearance();
        private readonly SeriesCollection series = new SeriesCollection();
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple };

        public UltraChart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            ScatterChart = new ScatterChartAppearance();
            series.Changed = Invalidate;
        }

        /// <summary>
        /// ChartType is only stored here, and its enum lists just six types. Draw always renders
        /// the XY series as a scatter chart, whereas UltraChart draws the chart type that is set.
        /// </summary>
        public ChartType ChartType { get; set; }
        public AxisAppearance Axis { get { return axis; } }
        /// <summary>
        /// ColorModel and Tooltips are kept but never read in this stub. Series colours come in
        /// turn from the fixed five-colour Palette, unlike UltraChart, where the colour model picks
        /// them.
        /// </summary>
        public ColorAppearance ColorModel { get { return colorModel; } }
        public ScatterChartAppearance ScatterChart { get; set; }
        public TitleAppearance TitleBottom { get { return titleBottom; } }
        public TitleAppearance TitleLeft { get { return titleLeft; } }
        public TooltipsAppearance Tooltips { get { return tooltips; } }
        public SeriesCollection Series { get { return series; } }

        /// <summary>Saves the chart as drawn to an image file.</summary>
        public void SaveTo(string fileName, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap)) Draw(graphics, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(fileName, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            // Only the X and Y axes are used. X2, Y2, Z, Z2, the axis margins and the minor
            // gridlines are never read in this stub, unlike UltraChart, which draws visible minor
            // gridlines and applies the margins.
            List<XYSeries> xySeries = series.OfType<XYSeries>().ToList();
            List<XYDataPoint> all = xySeries.SelectMany(s => s.Points.ToList()).ToList();
            double minX, maxX, minY, maxY;
            Range(axis.X, all.Select(p => p.ValueX), out minX, out maxX);
            Range(axis.Y, all.Select(p => p.ValueY), out minY, out maxY);

            Font font = axis.X.Labels.Font ?? Font;
            int left = bounds.Left + 30 + axis.Y.Extent + (titleLeft.Visible ? font.Height + 4 : 0);
            int bottom = bounds.Bottom - 20 - axis.X.Extent - (titleBottom.Visible ? font.Height + 4 : 0);
            Rectangle plot = Rectangle.FromLTRB(left, bounds.Top + 10, bounds.Right - 15, bottom);
            if (plot.Width < 10 || plot.Height < 10) return;
            Color back = axis.PE != null && !axis.PE.Fill.IsEmpty ? axis.PE.Fill : axis.BackColor;
            if (!back.IsEmpty) using (Brush brush = new SolidBrush(back)) g.FillRectangle(brush, plot);

            Func<double, float> px = v => plot.Left + (float)((v - minX) / (maxX - minX) * plot.Width);
            Func<double, float> py = v => plot.Bottom - (float)((v - minY) / (maxY - minY) * plot.Height);
            using (Brush labelBrush = new SolidBrush(axis.X.Labels.FontColor))
            {
                DrawTicks(g, axis.X, minX, maxX, font, labelBrush, v => { float x = px(v); return new[] { new PointF(x, plot.Top), new PointF(x, plot.Bottom), new PointF(x, plot.Bottom + 2) }; }, true);
                DrawTicks(g, axis.Y, minY, maxY, font, labelBrush, v => { float y = py(v); return new[] { new PointF(plot.Left, y), new PointF(plot.Right, y), new PointF(plot.Left - 2, y) }; }, false);
                g.DrawRectangle(Pens.DimGray, plot);
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                if (titleBottom.Visible && !string.IsNullOrEmpty(titleBottom.Text))
                    g.DrawString(titleBottom.Text, font, labelBrush, new RectangleF(plot.Left, bounds.Bottom - font.Height - 4, plot.Width, font.Height + 2), center);
                if (titleLeft.Visible && !string.IsNullOrEmpty(titleLeft.Text))
                {
                    g.TranslateTransform(bounds.Left + font.Height / 2f + 2, plot.Top + plot.Height / 2f);
                    g.RotateTransform(-90);
                    g.DrawString(titleLeft.Text, font, labelBrush, new RectangleF(-plot.Height / 2f, -font.Height / 2f, plot.Height, font.Height + 2), center);
                    g.ResetTransform();
                }
            }

            int size = Math.Max(3, ScatterChart.IconSize < SymbolIconSize.Size5 ? 7 : (int)ScatterChart.IconSize);
            for (int s = 0; s < xySeries.Count; s++)
            {
                Color color = Palette[s % Palette.Length];
                PointF[] points = xySeries[s].Points.ToList().Select(p => new PointF(px(p.ValueX), py(p.ValueY))).ToArray();
                if (ScatterChart.ConnectWithLines && points.Length > 1)
                    using (Pen pen = new Pen(color, Math.Max(1, ScatterChart.LineAppearance.Thickness))) g.DrawLines(pen, points);
                if (ScatterChart.Icon == SymbolIcon.None) continue;
                using (Brush brush = new SolidBrush(color))
                    foreach (PointF point in points)
                    {
                        // Only Circle gets a round marker. Every other icon, Random included, is
                        // filled as a square in this stub, whereas UltraChart draws each symbol
                        // shape.
                        if (ScatterChart.Icon == SymbolIcon.Circle) g.FillEllipse(brush, point.X - size / 2f, point.Y - size / 2f, size, size);
                        else g.FillRectangle(brush, point.X - size / 2f, point.Y - size / 2f, size, size);
                    }
            }
        }

        private static void Range(AxisItem item, IEnumerable<double> values, out double min, out double max)
        {
            List<double> list = values.ToList();
            if (item.RangeType == AxisRangeType.Custom && item.RangeMax > item.RangeMin)
            {
                min = item.RangeMin;
                max = item.RangeMax;
                return;
            }
            min = list.Count == 0 ? 0 : Math.Min(0, list.Min());
            max = list.Count == 0 ? 1 : list.Max();
            if (max <= min) max = min + 1;
        }

        private static void DrawTicks(Graphics g, AxisItem item, double min, double max, Font font, Brush brush, Func<double, PointF[]> place, bool horizontal)
        {
            double step = item.TickmarkInterval > 0 ? item.TickmarkInterval : (max - min) / 10;
            if (step <= 0 || (max - min) / step > 200) step = (max - min) / 10;
            using (Pen grid = new Pen(Color.FromArgb(item.MajorGridLines.AlphaLevel, item.MajorGridLines.Color)))
            {
                grid.DashStyle = (System.Drawing.Drawing2D.DashStyle)(int)item.MajorGridLines.DrawStyle;
                for (double v = min; v <= max + step / 1000; v += step)
                {
                    PointF[] p = place(v);
                    if (item.MajorGridLines.Visible) g.DrawLine(grid, p[0], p[1]);
                    if (!item.Labels.Visible) continue;
                    // Tick labels always use the "0.##" format of the current culture.
                    // ItemFormatString and the SeriesLabels settings are ignored here, while
                    // UltraChart formats axis labels with ItemFormatString.
                    string text = v.ToString("0.##", CultureInfo.CurrentCulture);
                    SizeF size = g.MeasureString(text, font);
                    if (horizontal) g.DrawString(text, font, brush, p[2].X - size.Width / 2, p[2].Y);
                    else g.DrawString(text, font, brush, p[2].X - size.Width, p[2].Y - size.Height / 2);
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
