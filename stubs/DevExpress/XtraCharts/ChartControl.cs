// Stand-in for the DevExpress library: a chart control that shows its series (given points, or points taken
// from its data source through the series template) as a table of series, argument and values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.StandIn;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, Pie, Doughnut, Point, Line, StepLine, Area, StackedArea, FullStackedArea,
        RadarPoint, RadarLine, RadarArea, PolarPoint, PolarLine, PolarArea, Stock, CandleStick, SideBySideRangeBar, RangeBar,
        SideBySideGantt, Gantt, Bar3D, StackedBar3D, FullStackedBar3D, ManhattanBar, Pie3D, Doughnut3D, Line3D, StepLine3D,
        Area3D, StackedArea3D, FullStackedArea3D
    }
    public enum SortingMode { Ascending, Descending }
    public enum SeriesPointKey { Value_1 }
    public enum NumericFormat { Number }
    public enum ResolveOverlappingMode { Default }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class ChartTitleCollection
    {
        private readonly List<ChartTitle> list = new List<ChartTitle>();
        private readonly ChartControl owner;
        internal ChartTitleCollection(ChartControl owner) { this.owner = owner; }
        public void AddRange(ChartTitle[] titles) { list.AddRange(titles); owner.RefreshTable(); }
        internal string Text
        {
            get { List<string> s = new List<string>(); foreach (ChartTitle t in list) if (!string.IsNullOrEmpty(t.Text)) s.Add(t.Text); return string.Join(" ", s.ToArray()); }
        }
    }

    public class Legend
    {
        public double MaxHorizontalPercentage { get; set; }
    }

    public class Diagram
    {
    }

    public class Diagram3D : Diagram
    {
        public bool RuntimeRotation { get; set; }
        public bool RuntimeZooming { get; set; }
        public bool RuntimeScrolling { get; set; }
    }

    public class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class AxisRange
    {
        private readonly ScrollingRange scrollingRange = new ScrollingRange();
        public ScrollingRange ScrollingRange { get { return scrollingRange; } }
        public bool SideMarginsEnabled { get; set; }
        public bool Auto { get; set; }
        public string MinValueSerializable { get; set; }
        public string MaxValueSerializable { get; set; }
        public double MinValueInternal { get; set; }
        public double MaxValueInternal { get; set; }
        public void SetInternalMinMaxValues(double min, double max) { MinValueInternal = min; MaxValueInternal = max; }
    }

    public class Tickmarks
    {
        public int Length { get; set; }
        public int MinorLength { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisLabel
    {
        public int Angle { get; set; }
    }

    public class AxisY
    {
        private readonly AxisRange range = new AxisRange();
        private readonly AxisTitle title = new AxisTitle();
        public AxisRange Range { get { return range; } }
        public AxisTitle Title { get { return title; } }
        public string VisibleInPanesSerializable { get; set; }
    }

    public class AxisX : AxisY
    {
        private readonly Tickmarks tickmarks = new Tickmarks();
        private readonly AxisLabel label = new AxisLabel();
        public Tickmarks Tickmarks { get { return tickmarks; } }
        public AxisLabel Label { get { return label; } }
    }

    public class XYDiagram : Diagram, ISupportInitialize
    {
        private readonly AxisX axisX = new AxisX();
        private readonly AxisY axisY = new AxisY();
        public AxisX AxisX { get { return axisX; } }
        public AxisY AxisY { get { return axisY; } }
        public bool EnableScrolling { get; set; }
        public bool EnableZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public bool Visible { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
        public bool LineVisible { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
    }

    public class PointSeriesLabel : SeriesLabelBase
    {
        public bool LineVisible { get; set; }
    }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Shadow
    {
        public int Size { get; set; }
        public bool Visible { get; set; }
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
        private readonly Shadow shadow = new Shadow();
        public double BarWidth { get; set; }
        public Shadow Shadow { get { return shadow; } }
    }

    public class LineSeriesView : SeriesViewBase
    {
    }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
    }

    public class PointOptions
    {
        private readonly NumericOptions valueNumericOptions = new NumericOptions();
        public string HiddenSerializableString { get; set; }
        public NumericOptions ValueNumericOptions { get { return valueNumericOptions; } }
    }

    public class SeriesPoint
    {
        public SeriesPoint(string argument, object[] values) { Argument = argument; Values = values; }
        public SeriesPoint(string argument, double[] values) : this(argument, ToObjects(values)) { }
        public SeriesPoint(double argument, double[] values) : this(argument.ToString(), ToObjects(values)) { }
        internal string Argument { get; private set; }
        internal object[] Values { get; private set; }
        private static object[] ToObjects(double[] values)
        {
            object[] o = new object[values.Length];
            for (int i = 0; i < values.Length; i++) o[i] = values[i];
            return o;
        }
    }

    public class SeriesPointCollection : IEnumerable
    {
        private readonly List<SeriesPoint> list = new List<SeriesPoint>();
        internal Action Changed;
        public void Add(SeriesPoint point) { list.Add(point); if (Changed != null) Changed(); }
        public void AddRange(SeriesPoint[] points) { list.AddRange(points); if (Changed != null) Changed(); }
        public void Clear() { list.Clear(); if (Changed != null) Changed(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ValueDataMemberCollection : IEnumerable
    {
        private readonly List<string> list = new List<string>();
        public void AddRange(string[] members) { list.AddRange(members); }
        internal void Set(string members)
        {
            list.Clear();
            if (!string.IsNullOrEmpty(members)) list.AddRange(members.Split(';'));
        }
        internal int Count { get { return list.Count; } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class SeriesBase
    {
        private readonly ValueDataMemberCollection valueDataMembers = new ValueDataMemberCollection();
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get { return valueDataMembers; } }
        public string ValueDataMembersSerializable { set { valueDataMembers.Set(value); } }
        public string PointOptionsTypeName { get; set; }
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
        public SeriesViewBase View { get; set; }
        /// <summary>
        /// Only stored in this stub: points are listed in the order they were added, unlike
        /// DevExpress, which sorts them by these settings.
        /// </summary>
        public SortingMode SeriesPointsSorting { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        private readonly SeriesPointCollection points = new SeriesPointCollection();
        public SeriesPointCollection Points { get { return points; } }
        public string Name { get; set; }
        public PointOptions PointOptions { get; set; }
        internal SeriesPointCollection PointsWith(Action changed) { points.Changed = changed; return points; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : IEnumerable
    {
        private readonly List<Series> list = new List<Series>();
        private readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public Series this[int index] { get { return list[index]; } }
        public void Add(Series series) { list.Add(series); series.PointsWith(owner.RefreshTable); owner.RefreshTable(); }
        public void Clear() { list.Clear(); owner.RefreshTable(); }
        internal void Set(Series[] series) { list.Clear(); foreach (Series s in series) Add(s); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>
    /// Unlike the DevExpress control, which draws the chart, this stub only lists points as rows of
    /// a read-only grid (series name, argument, and values joined by commas), with the non-empty
    /// titles joined into one label above it. The diagram, axes, legend, views, labels and sorting
    /// settings are kept but never read.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private readonly SeriesCollection series;
        private readonly SeriesBase seriesTemplate = new SeriesBase();
        private readonly ChartTitleCollection titles;
        private readonly Legend legend = new Legend();
        private readonly DataGridView table = new DataGridView();
        private readonly Label title = new Label();
        private object dataSource;
        private int updating;

        public ChartControl()
        {
            series = new SeriesCollection(this);
            titles = new ChartTitleCollection(this);
            table.Dock = DockStyle.Fill;
            table.ReadOnly = true;
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.RowHeadersVisible = false;
            table.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            title.Dock = DockStyle.Top;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Visible = false;
            Controls.Add(table);
            Controls.Add(title);
        }

        public SeriesCollection Series { get { return series; } }
        public Series[] SeriesSerializable { set { series.Set(value); } }
        public SeriesBase SeriesTemplate { get { return seriesTemplate; } }
        public ChartTitleCollection Titles { get { return titles; } }
        public Legend Legend { get { return legend; } }
        public Diagram Diagram { get; set; }
        public string SeriesDataMember { get; set; }
        public SortingMode SeriesSorting { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                ListData.Watch(dataSource, value, OnListChanged);
                dataSource = value;
                RefreshTable();
            }
        }

        public Series GetSeriesByName(string name)
        {
            foreach (Series s in series) if (s.Name == name) return s;
            return null;
        }

        public void BeginInit() { updating++; }
        public void EndInit() { updating--; RefreshTable(); }

        private void OnListChanged(object sender, ListChangedEventArgs e) { RefreshTable(); }

        /// <summary>One row per point: the series, the argument and the point's values.</summary>
        internal void RefreshTable()
        {
            if (updating > 0) return;
            title.Text = titles.Text;
            title.Visible = title.Text.Length > 0;
            DataTable t = new DataTable();
            t.Columns.Add("系列");
            t.Columns.Add("参数");
            t.Columns.Add("值");
            foreach (Series s in series)
            {
                foreach (SeriesPoint p in s.Points) t.Rows.Add(s.Name, p.Argument, Join(p.Values));
            }
            // Unlike the library, which builds one series per distinct SeriesDataMember value from
            // the series template, this stub adds each data-source row straight to the table,
            // named by that member's value. Rows are read only when the template has an argument
            // member, and a Control as data source gives none.
            IList rows = dataSource is Control ? null : ListData.GetList(dataSource, null);
            if (rows != null && !string.IsNullOrEmpty(seriesTemplate.ArgumentDataMember))
            {
                foreach (object row in rows)
                {
                    List<object> values = new List<object>();
                    foreach (string member in seriesTemplate.ValueDataMembers) values.Add(ListData.GetValue(row, member));
                    t.Rows.Add(Convert.ToString(ListData.GetValue(row, SeriesDataMember)), Convert.ToString(ListData.GetValue(row, seriesTemplate.ArgumentDataMember)), Join(values.ToArray()));
                }
            }
            table.DataSource = t;
        }

        private static string Join(object[] values)
        {
            string[] s = new string[values.Length];
            for (int i = 0; i < values.Length; i++) s[i] = Convert.ToString(values[i]);
            return string.Join(", ", s);
        }
    }
}
