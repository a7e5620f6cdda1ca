// A plain stand-in for the framework's Chart control, written from the calls of src/,
// because Mono's System.Windows.Forms.DataVisualization is not implemented. It paints the
// series plainly (no legends, labels or axis text) so that a screenshot shows what the
// program computed, and hit tests the same layout it paints.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] brightColors = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen,
            Color.DarkOrange, Color.MediumOrchid, Color.Teal, Color.Crimson, Color.Olive, Color.SaddleBrown };
        private static readonly Color[] pastelColors = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65),
            Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191),
            Color.FromArgb(26, 59, 105), Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221) };
        private static readonly Color[] grayColors = { Color.Black, Color.DimGray, Color.Gray, Color.DarkGray };

        private ChartColorPalette palette = ChartColorPalette.BrightPastel;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public LegendCollection Legends { get; private set; }

        public ChartColorPalette Palette
        {
            get { return palette; }
            set { palette = value; Invalidate(); }
        }

        public event EventHandler<ChartPaintEventArgs> PostPaint;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        // ---- layout, shared by painting and hit testing ----

        private class AxisScale
        {
            public double Min = double.MaxValue;
            public double Max = double.MinValue;
            public bool Log;

            public bool Usable(double v)
            {
                // Values of zero or less are dropped from a logarithmic axis here and never drawn,
                // whereas the library throws an exception when it has to plot such values on a
                // logarithmic chart.
                return !double.IsNaN(v) && !double.IsInfinity(v) && (!Log || v > 0);
            }

            public void Include(double v)
            {
                if (!Usable(v)) return;
                if (Log) v = Math.Log10(v);
                Min = Math.Min(Min, v);
                Max = Math.Max(Max, v);
            }
        }

        private class AreaLayout
        {
            public ChartArea Area;
            public Rectangle Rect;   // the bordered area
            public Rectangle Plot;   // the part values are mapped onto
            public AxisScale Primary;
            public AxisScale Secondary;
            public float SlotWidth;

            public float X(int index)
            {
                return Plot.Left + (index + 0.5f) * SlotWidth;
            }

            public float Y(Series series, double v)
            {
                AxisScale s = series.YAxisType == AxisType.Secondary ? Secondary : Primary;
                if (s.Log) v = Math.Log10(v);
                double t = (v - s.Min) / (s.Max - s.Min);
                return (float)(Plot.Bottom - t * Plot.Height);
            }

            public bool Usable(Series series, double v)
            {
                return (series.YAxisType == AxisType.Secondary ? Secondary : Primary).Usable(v);
            }
        }

        private ChartArea AreaOf(Series series)
        {
            ChartArea area = ChartAreas.FindByName(series.ChartArea);
            return area ?? (ChartAreas.Count > 0 ? ChartAreas[0] : null);
        }

        // Areas are stacked in the order added: with one area it fills the control, otherwise
        // the first takes the upper 70% and the others share the rest. Point i of every series
        // sits in X slot i; the slot count is the largest point count of the series.
        private List<AreaLayout> ComputeLayout()
        {
            var layouts = new List<AreaLayout>();
            int n = ChartAreas.Count;
            if (n == 0) return layouts;
            int slots = 1;
            foreach (Series s in Series)
                slots = Math.Max(slots, s.Points.Count);
            Rectangle all = new Rectangle(4, 4, Math.Max(1, ClientSize.Width - 8), Math.Max(1, ClientSize.Height - 8));
            int top = all.Top;
            for (int a = 0; a < n; a++)
            {
                int height = n == 1 ? all.Height : a == 0 ? all.Height * 7 / 10 : all.Height * 3 / 10 / (n - 1);
                var l = new AreaLayout();
                l.Area = ChartAreas[a];
                l.Rect = new Rectangle(all.Left, top, all.Width, Math.Max(1, height - 4));
                l.Plot = Rectangle.Inflate(l.Rect, -3, -5);
                l.SlotWidth = (float)l.Plot.Width / slots;
                l.Primary = new AxisScale { Log = l.Area.AxisY.IsLogarithmic };
                l.Secondary = new AxisScale { Log = l.Area.AxisY2.IsLogarithmic };
                layouts.Add(l);
                top += height;
            }
            foreach (Series s in Series)
            {
                AreaLayout l = layouts.Find(x => x.Area == AreaOf(s));
                AxisScale scale = s.YAxisType == AxisType.Secondary ? l.Secondary : l.Primary;
                foreach (DataPoint p in s.Points)
                    if (!p.IsEmpty)
                        foreach (double v in p.YValues)
                            scale.Include(v);
            }
            foreach (AreaLayout l in layouts)
            {
                FinishScale(l.Primary, l.Area.AxisY);
                FinishScale(l.Secondary, l.Area.AxisY2);
            }
            return layouts;
        }

        /// <summary>
        /// Axis bounds stay at the raw extremes of the data, padded only when flat, whereas the
        /// library's automatic scaling rounds its minimum and maximum out to its tick intervals.
        /// </summary>
        private static void FinishScale(AxisScale s, Axis axis)
        {
            if (s.Min > s.Max)
            {
                s.Min = 0;
                s.Max = 1;
            }
            if (axis.IsStartedFromZero && !s.Log)
            {
                s.Min = Math.Min(s.Min, 0);
                s.Max = Math.Max(s.Max, 0);
            }
            if (s.Max - s.Min < 1e-12)
            {
                double pad = Math.Abs(s.Max) > 1e-12 ? Math.Abs(s.Max) * 0.01 : 1;
                s.Min -= pad;
                s.Max += pad;
            }
        }

        // ---- painting ----

        private Color SeriesColor(int index)
        {
            if (palette == ChartColorPalette.None) return Color.DimGray;
            // Light, Pastel, SemiTransparent and BrightPastel share one color table here, and
            // every other palette but Grayscale and None shares another, whereas the library gives
            // each palette its own set of colors.
            Color[] colors = brightColors;
            if (palette == ChartColorPalette.Grayscale)
                colors = grayColors;
            else if (palette == ChartColorPalette.Light || palette == ChartColorPalette.Pastel
                || palette == ChartColorPalette.SemiTransparent || palette == ChartColorPalette.BrightPastel)
                colors = pastelColors;
            return colors[index % colors.Length];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            List<AreaLayout> layouts = ComputeLayout();
            foreach (AreaLayout l in layouts)
            {
                using (var border = new Pen(Color.Gray))
                    g.DrawRectangle(border, l.Rect);
                g.SetClip(l.Rect);
                for (int i = 0; i < Series.Count; i++)
                    if (AreaOf(Series[i]) == l.Area)
                        DrawSeries(g, l, Series[i], SeriesColor(i));
                g.ResetClip();
            }
            foreach (AreaLayout l in layouts)
            {
                DrawCursor(g, l, l.Area.CursorX);
                DrawCursor(g, l, l.Area.CursorY);
            }
            base.OnPaint(e);
            // PostPaint is raised once per paint with empty arguments, whereas the library raises
            // it for each chart element and passes that element and its graphics in the arguments.
            if (PostPaint != null) PostPaint(this, new ChartPaintEventArgs());
        }

        private static void DrawCursor(Graphics g, AreaLayout l, Cursor cursor)
        {
            if (!cursor.PixelPosition.HasValue) return;
            Point p = cursor.PixelPosition.Value;
            using (var pen = new Pen(cursor.LineColor))
            {
                if (cursor.IsVertical && p.X >= l.Rect.Left && p.X <= l.Rect.Right)
                    g.DrawLine(pen, p.X, l.Rect.Top, p.X, l.Rect.Bottom);
                if (!cursor.IsVertical && p.Y >= l.Rect.Top && p.Y <= l.Rect.Bottom)
                    g.DrawLine(pen, l.Rect.Left, p.Y, l.Rect.Right, p.Y);
            }
        }

        private void DrawSeries(Graphics g, AreaLayout l, Series s, Color color)
        {
            float half = Math.Max(1f, l.SlotWidth * 0.3f);
            using (var pen = new Pen(color))
            using (var brush = new SolidBrush(color))
            {
                PointF? prev = null;
                for (int i = 0; i < s.Points.Count; i++)
                {
                    double[] y = s.Points[i].YValues;
                    if (!IsDrawable(l, s, s.Points[i]))
                    {
                        prev = null;
                        continue;
                    }
                    float x = l.X(i);
                    // Only candlestick, stock, line, point and column series are painted here; a
                    // series of any other chart type draws nothing, unlike the library, which
                    // renders every SeriesChartType.
                    switch (s.ChartType)
                    {
                        case SeriesChartType.Candlestick:
                        case SeriesChartType.Stock:
                        {
                            float high = l.Y(s, y[0]), low = l.Y(s, y[1]), open = l.Y(s, y[2]), close = l.Y(s, y[3]);
                            g.DrawLine(pen, x, high, x, low);
                            if (s.ChartType == SeriesChartType.Stock)
                            {
                                g.DrawLine(pen, x - half, open, x, open);
                                g.DrawLine(pen, x, close, x + half, close);
                            }
                            else
                            {
                                var body = new RectangleF(x - half, Math.Min(open, close), 2 * half, Math.Max(1f, Math.Abs(open - close)));
                                if (y[3] < y[2])
                                    g.FillRectangle(brush, body);
                                else
                                {
                                    g.FillRectangle(Brushes.Honeydew, body);
                                    g.DrawRectangle(pen, body.X, body.Y, body.Width, body.Height);
                                }
                            }
                            break;
                        }
                        case SeriesChartType.Line:
                        {
                            var pt = new PointF(x, l.Y(s, y[0]));
                            if (prev.HasValue) g.DrawLine(pen, prev.Value, pt);
                            prev = pt;
                            break;
                        }
                        case SeriesChartType.Point:
                        {
                            float size = Math.Max(2, s.MarkerSize);
                            g.FillEllipse(brush, x - size / 2, l.Y(s, y[0]) - size / 2, size, size);
                            break;
                        }
                        case SeriesChartType.Column:
                        {
                            float top = l.Y(s, y[0]), baseY = BaseY(l, s);
                            g.FillRectangle(brush, x - half, Math.Min(top, baseY), 2 * half, Math.Max(1f, Math.Abs(baseY - top)));
                            break;
                        }
                    }
                }
            }
        }

        private static bool IsOhlc(Series s)
        {
            return s.ChartType == SeriesChartType.Candlestick || s.ChartType == SeriesChartType.Stock;
        }

        // A point is drawn and hit only when it is not empty and the values it needs fit its axis
        // (a logarithmic axis cannot show zero or less).
        private static bool IsDrawable(AreaLayout l, Series s, DataPoint p)
        {
            int need = IsOhlc(s) ? 4 : 1;
            if (p.IsEmpty || p.YValues == null || p.YValues.Length < need) return false;
            for (int k = 0; k < need; k++)
                if (!l.Usable(s, p.YValues[k])) return false;
            return true;
        }

        // Columns stand on zero when zero is on the scale, otherwise on the bottom of the plot.
        private static float BaseY(AreaLayout l, Series s)
        {
            if (!l.Usable(s, 0)) return l.Plot.Bottom;
            return Math.Max(l.Plot.Top, Math.Min(l.Plot.Bottom, l.Y(s, 0)));
        }

        // ---- hit testing ----

        // Returns the nearest non-empty point at (x, y): for candles, stock bars and columns,
        // x within the point's slot and y within its range +/- 3 px; for lines and points, within
        // 5 px of the point.
        public HitTestResult HitTest(int x, int y)
        {
            // Only DataPoint or Nothing is ever reported here, and only Object is set, whereas the
            // library also reports plot areas, axes, gridlines and legends and fills in the series
            // and point index of a hit.
            var result = new HitTestResult { ChartElementType = ChartElementType.Nothing };
            double best = double.MaxValue;
            foreach (AreaLayout l in ComputeLayout())
            {
                if (!l.Rect.Contains(x, y)) continue;
                foreach (Series s in Series)
                {
                    if (AreaOf(s) != l.Area) continue;
                    bool ranged = s.ChartType != SeriesChartType.Line && s.ChartType != SeriesChartType.Point;
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        DataPoint p = s.Points[i];
                        if (!IsDrawable(l, s, p)) continue;
                        float px = l.X(i);
                        double dist;
                        if (ranged)
                        {
                            if (Math.Abs(x - px) > Math.Max(1f, l.SlotWidth / 2)) continue;
                            float a = l.Y(s, p.YValues[0]);
                            float b = IsOhlc(s) ? l.Y(s, p.YValues[1]) : BaseY(l, s);
                            float lo = Math.Min(a, b) - 3, hi = Math.Max(a, b) + 3;
                            if (y < lo || y > hi) continue;
                            dist = Math.Abs(x - px);
                        }
                        else
                        {
                            float py = l.Y(s, p.YValues[0]);
                            dist = Math.Sqrt((x - px) * (x - px) + (y - py) * (y - py));
                            if (dist > 5) continue;
                        }
                        if (dist < best)
                        {
                            best = dist;
                            result.ChartElementType = ChartElementType.DataPoint;
                            result.Object = p;
                        }
                    }
                }
            }
            return result;
        }
    }
}
