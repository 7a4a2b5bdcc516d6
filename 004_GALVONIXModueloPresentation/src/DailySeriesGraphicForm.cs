/*
 * Draws a line chart by hand on a double-buffered panel from a DataView whose first column is the
 * X value and whose other columns are series. The constructor adds one checked list entry per
 * series column; entry i stands for column i + 1. Each paint recomputes the axis ranges from the
 * checked series, draws a 5 by 5 grid with labels, then one polyline per series with its legend
 * entry. Checking or unchecking an entry, or resizing the panel, only invalidates the panel; all
 * drawing happens in the Paint handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Line chart of the series in a DataView. The first column is the X axis (a day or a cell
    /// position); every other column is one series, named by its Caption. The checked series are
    /// drawn against a common Y axis; null values leave a gap in their line.
    /// </summary>
    public class DailySeriesGraphicForm : Form
    {
        /// <summary>
        /// A series takes its colour from its column index, wrapping after 12, so column 13 reuses
        /// blue.
        /// </summary>
        private static readonly Color[] seriesColors = new Color[] {
            Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown,
            Color.DarkCyan, Color.Magenta, Color.Olive, Color.Navy, Color.DarkRed, Color.Teal };

        private DataView dataView;
        private CheckedListBox clbSeries;
        private Panel panelChart;
        private Splitter splitter;

        public DailySeriesGraphicForm(string title, DataView dataView)
        {
            InitializeComponent();
            this.Text = title;
            this.dataView = dataView;

            // Column 0 is the X axis, so series start at column 1; the list index is always the
            // column index minus one.
            for (int i = 1; i < dataView.Table.Columns.Count; i++)
            {
                clbSeries.Items.Add(dataView.Table.Columns[i].Caption, true);
            }
        }

        private static double ToDouble(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToOADate();
            return Convert.ToDouble(value);
        }

        private string FormatX(double x)
        {
            if (dataView.Table.Columns[0].DataType == typeof(DateTime))
                return DateTime.FromOADate(x).ToShortDateString();
            return x.ToString("0.##");
        }

        private void clbSeries_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the checked state changes, so the repaint is queued; the series
            // added by the constructor fire it before the panel has a window, and it paints them anyway.
            if (panelChart.IsHandleCreated)
                panelChart.BeginInvoke(new MethodInvoker(panelChart.Invalidate));
        }

        private void panelChart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);

            // Margins are 70 pixels on the left for Y labels, 20 at the top and right, and 40 at
            // the bottom for X labels and the axis caption.
            Rectangle plot = new Rectangle(70, 20, panelChart.ClientSize.Width - 90, panelChart.ClientSize.Height - 60);
            if (plot.Width < 10 || plot.Height < 10 || dataView.Count == 0)
                return;

            List<int> series = new List<int>();
            for (int i = 0; i < clbSeries.Items.Count; i++)
            {
                if (clbSeries.GetItemChecked(i))
                    series.Add(i + 1);
            }

            // Axis ranges over the rows and checked series.
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (DataRowView row in dataView)
            {
                // A row with no X value is left out of the ranges and, below, breaks every line.
                if (row[0] == DBNull.Value) continue;
                double x = ToDouble(row[0]);
                minX = Math.Min(minX, x); maxX = Math.Max(maxX, x);
                foreach (int column in series)
                {
                    if (row[column] == DBNull.Value) continue;
                    double y = ToDouble(row[column]);
                    minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
                }
            }
            // minX is still greater than maxX only when no row had an X value, so nothing is
            // drawn.
            if (minX > maxX) return;
            // A single X value is widened by 1 each way so the division by maxX - minX never
            // divides by zero; X = 5 gives an axis from 4 to 6.
            if (minX == maxX) { minX -= 1; maxX += 1; }
            // With no Y values (no series checked or all null) the Y axis falls back to 0 to 1, so
            // the grid is still drawn.
            if (minY > maxY) { minY = 0; maxY = 1; }
            if (minY == maxY) { minY -= 1; maxY += 1; }

            // Axes, grid lines and labels.
            using (Font font = new Font("Tahoma", 8))
            {
                // Six lines split each axis into five parts; Y from 0 to 10 gives labels 0, 2, 4,
                // 6, 8 and 10.
                for (int i = 0; i <= 5; i++)
                {
                    int py = plot.Bottom - i * plot.Height / 5;
                    g.DrawLine(Pens.Gainsboro, plot.Left, py, plot.Right, py);
                    string label = (minY + i * (maxY - minY) / 5).ToString("G4");
                    g.DrawString(label, font, Brushes.Black, plot.Left - g.MeasureString(label, font).Width - 4, py - 6);

                    int px = plot.Left + i * plot.Width / 5;
                    g.DrawLine(Pens.Gainsboro, px, plot.Top, px, plot.Bottom);
                    label = FormatX(minX + i * (maxX - minX) / 5);
                    g.DrawString(label, font, Brushes.Black, px - g.MeasureString(label, font).Width / 2, plot.Bottom + 4);
                }
                g.DrawRectangle(Pens.Black, plot);
                g.DrawString(dataView.Table.Columns[0].Caption, font, Brushes.Black, plot.Left + plot.Width / 2, plot.Bottom + 20);

                // One polyline per series; a null value breaks the line.
                int legendY = plot.Top + 4;
                foreach (int column in series)
                {
                    // The colour depends on the column, not on the position among checked series,
                    // so a series keeps its colour when others are hidden.
                    Color color = seriesColors[(column - 1) % seriesColors.Length];
                    using (Pen pen = new Pen(color, 2))
                    {
                        PointF? last = null;
                        foreach (DataRowView row in dataView)
                        {
                            if (row[0] == DBNull.Value || row[column] == DBNull.Value)
                            {
                                last = null;
                                continue;
                            }
                            // X and Y are scaled linearly into the plot; with X from 0 to 10 and a
                            // plot 500 wide starting at 70, X = 5 lands at 320. Y is flipped
                            // because screen Y grows downward.
                            PointF point = new PointF(
                                (float)(plot.Left + (ToDouble(row[0]) - minX) / (maxX - minX) * plot.Width),
                                (float)(plot.Bottom - (ToDouble(row[column]) - minY) / (maxY - minY) * plot.Height));
                            if (last.HasValue)
                                g.DrawLine(pen, last.Value, point);
                            else
                                g.FillRectangle(pen.Brush, point.X - 1, point.Y - 1, 3, 3);
                            last = point;
                        }
                        // The legend sample is drawn with the same pen, one 14-pixel row per
                        // series in the top left of the plot.
                        g.DrawLine(pen, plot.Left + 6, legendY + 6, plot.Left + 24, legendY + 6);
                    }
                    g.DrawString(dataView.Table.Columns[column].Caption, font, Brushes.Black, plot.Left + 28, legendY);
                    legendY += 14;
                }
            }
        }

        private void InitializeComponent()
        {
            this.clbSeries = new CheckedListBox();
            this.splitter = new Splitter();
            this.panelChart = new DoubleBufferedPanel();
            this.SuspendLayout();
            // 
            // clbSeries
            // 
            this.clbSeries.CheckOnClick = true;
            this.clbSeries.Dock = DockStyle.Left;
            this.clbSeries.IntegralHeight = false;
            this.clbSeries.Name = "clbSeries";
            this.clbSeries.Size = new Size(220, 400);
            this.clbSeries.ItemCheck += new ItemCheckEventHandler(this.clbSeries_ItemCheck);
            // 
            // splitter
            // 
            this.splitter.Dock = DockStyle.Left;
            this.splitter.Name = "splitter";
            // 
            // panelChart
            // 
            this.panelChart.Dock = DockStyle.Fill;
            this.panelChart.Name = "panelChart";
            this.panelChart.Paint += new PaintEventHandler(this.panelChart_Paint);
            this.panelChart.Resize += new EventHandler(delegate(object sender, EventArgs e) { this.panelChart.Invalidate(); });
            // 
            // DailySeriesGraphicForm
            // 
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.panelChart);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.clbSeries);
            this.Name = "DailySeriesGraphicForm";
            this.ResumeLayout(false);
        }

        private class DoubleBufferedPanel : Panel
        {
            public DoubleBufferedPanel()
            {
                this.DoubleBuffered = true;
                // ResizeRedraw repaints the whole panel on resize, because the plot rectangle
                // depends on its size; double buffering avoids flicker while lines are drawn.
                this.ResizeRedraw = true;
            }
        }
    }
}
