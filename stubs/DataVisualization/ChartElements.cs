// A plain stand-in for the framework's Chart control, written from the calls of src/,
// because Mono's System.Windows.Forms.DataVisualization is not implemented (it throws
// NotImplementedException as soon as a ChartArea is added). Only the members that the
// program uses are here. This file holds the enums, the chart elements and their
// collections; Chart.cs holds the control, its painting and its hit testing.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point, Line, Column, Stock, Candlestick
    }

    public enum AxisType
    {
        Primary, Secondary
    }

    public enum ChartValueType
    {
        Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset
    }

    // The order is the order of the items of the program's lstChartPalette.
    public enum ChartColorPalette
    {
        None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire,
        SeaGreen, BrightPastel
    }

    [Flags]
    public enum AreaAlignmentStyles
    {
        None = 0,
        Position = 1,
        PlotPosition = 2,
        AxesView = 4,
        Cursor = 8,
        All = Position | PlotPosition | AxesView | Cursor
    }

    public enum ChartElementType
    {
        Nothing, DataPoint
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public object Object { get; set; }
    }

    public class ChartPaintEventArgs : EventArgs
    {
    }

    // Base of the elements that the collections find by name. Chart is set when the
    // element is added to one of a chart's collections, so changes can repaint it.
    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";

        internal Chart Chart;

        internal void Invalidate()
        {
            if (Chart != null) Chart.Invalidate();
        }
    }

    public class NamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal NamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null) throw new ArgumentException("No element named '" + name + "'.");
                return item;
            }
        }

        internal T FindByName(string name)
        {
            foreach (T item in this)
                if (item.Name == name) return item;
            return null;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            item.Chart = chart;
            base.SetItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class ChartAreaCollection : NamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }
    }

    public class SeriesCollection : NamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }
    }

    public class LegendCollection : NamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart) { }
    }

    public class Axis
    {
        public bool IsStartedFromZero { get; set; } = true;
        public bool IsLogarithmic { get; set; }
    }

    public class Cursor
    {
        private readonly ChartArea area;
        internal readonly bool IsVertical;
        internal Point? PixelPosition;

        internal Cursor(ChartArea area, bool vertical)
        {
            this.area = area;
            IsVertical = vertical;
        }

        public Color LineColor { get; set; } = Color.Red;
        public AxisType AxisType { get; set; }

        // CursorX draws a vertical line at the point's X, CursorY a horizontal line at its Y.
        // The line is drawn only where the point lies over the area.
        public void SetCursorPixelPosition(Point point, bool roundToBoundary)
        {
            PixelPosition = point;
            area.Invalidate();
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            AxisY2 = new Axis();
            CursorX = new Cursor(this, true);
            CursorY = new Cursor(this, false);
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Axis AxisY2 { get; private set; }
        public Cursor CursorX { get; private set; }
        public Cursor CursorY { get; private set; }
        public AreaAlignmentStyles AlignmentStyle { get; set; } = AreaAlignmentStyles.All;
        public string AlignWithChartArea { get; set; } = "NotSet";
    }

    public class Legend : ChartNamedElement
    {
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; private set; }
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Invalidate(); }
        }
        private SeriesChartType chartType = SeriesChartType.Column;
        public AxisType YAxisType { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public Color MarkerColor { get; set; } = Color.Empty;
        public int MarkerSize { get; set; } = 5;
        public ChartValueType XValueType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
    }

    public class DataPoint
    {
        public DataPoint()
        {
            AxisLabel = "";
            YValues = new double[] { 0 };
        }

        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }

        // An empty point is a gap: it is not drawn, not used for scaling and not hit.
        public bool IsEmpty { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        // A string X becomes the point's AxisLabel. Each Y value is converted to double.
        // Returns the index of the new point.
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            if (xValue is string) point.AxisLabel = (string)xValue;
            if (yValue != null && yValue.Length > 0)
            {
                point.YValues = new double[yValue.Length];
                for (int i = 0; i < yValue.Length; i++)
                    point.YValues[i] = Convert.ToDouble(yValue[i]);
            }
            Add(point);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Invalidate();
        }
    }
}
