// Stand-in for the DataVisualization chart control, compiled in on non-Windows builds only:
// Mono's chart is unfinished (BeginInit and EndInit throw). It holds only the types and members
// that FormGraphChild uses and paints plainly: the area's frame, the Y grid lines with their
// labels, and each series as a step line.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartImageAlignmentStyle { Center }

    public enum ChartDashStyle { Solid }

    public enum IntervalAutoMode { VariableCount }

    public enum DateTimeIntervalType { Auto, Number }

    public enum SeriesChartType { StepLine }

    public class Chart : Control, ISupportInitialize
    {
        private const int C_LABEL_WIDTH = 40;

        public Chart()
        {
            BorderSkin = new BorderSkin();
            ChartAreas = new Collection<ChartArea>();
            Legends = new Collection<Legend>();
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public Color BorderlineColor { get; set; }
        public BorderSkin BorderSkin { get; private set; }
        public Collection<ChartArea> ChartAreas { get; private set; }
        public Collection<Legend> Legends { get; private set; }
        public SeriesCollection Series { get; private set; }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
                return;

            // Only ChartAreas[0] is drawn in this stub, and every series goes into it whatever its
            // ChartArea name; the library draws each area and places each series by name.
            Axis ay = ChartAreas[0].AxisY;
            Rectangle area = new Rectangle(C_LABEL_WIDTH, 4, Width - C_LABEL_WIDTH - 5, Height - 9);
            // Minimum and Maximum start at 0 in this stub, so nothing is drawn until Maximum is
            // set above Minimum; in the library they default to automatic scaling.
            double range = ay.Maximum - ay.Minimum;
            if (area.Width <= 0 || area.Height <= 0 || range <= 0)
                return;

            Func<double, float> toY = v => (float)(area.Bottom - (Math.Max(ay.Minimum, Math.Min(ay.Maximum, v)) - ay.Minimum) / range * area.Height);

            using (Pen grid = new Pen(Color.LightGray))
            using (Brush text = new SolidBrush(ForeColor))
            {
                // MajorGrid.Enabled and LabelStyle.Enabled are not read here, so the grid and its
                // labels are always drawn, unlike in the library, which hides them when these are
                // false.
                double step = ay.MajorGrid.Interval;
                for (int i = 0; step > 0 && ay.Minimum + (i * step) <= ay.Maximum + (step / 1000); i++)
                {
                    double v = ay.Minimum + (i * step);
                    float y = toY(v);
                    e.Graphics.DrawLine(grid, area.Left, y, area.Right, y);
                    e.Graphics.DrawString(v.ToString("0.##"), ay.LabelStyle.Font, text, 2, y - (ay.LabelStyle.Font.Height / 2));
                }
            }

            using (Pen frame = new Pen(BorderlineColor))
                e.Graphics.DrawRectangle(frame, area);

            double xmax = ChartAreas[0].AxisX.Maximum;
            foreach (Series s in Series)
            {
                int cnt = s.Points.Count;
                double xs = area.Width / (xmax > 0 ? xmax : Math.Max(cnt, 1));

                using (Pen pen = new Pen(s.Color, s.BorderWidth))
                {
                    for (int i = 0; i + 1 < cnt; i++)
                    {
                        float x0 = (float)(area.Left + (i * xs)), x1 = (float)(area.Left + ((i + 1) * xs));
                        float y0 = toY(s.Points[i].YValues[0]), y1 = toY(s.Points[i + 1].YValues[0]);
                        e.Graphics.DrawLine(pen, x0, y0, x1, y0);
                        e.Graphics.DrawLine(pen, x1, y0, x1, y1);
                    }
                }
            }
        }
    }

    public class BorderSkin
    {
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            AxisY2 = new Axis();
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Axis AxisY2 { get; private set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public string Name { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid();
            MajorTickMark = new TickMark();
            ScaleBreakStyle = new AxisScaleBreakStyle();
        }

        public bool IsLabelAutoFit { get; set; }
        public LabelStyle LabelStyle { get; private set; }
        public Grid MajorGrid { get; private set; }
        public TickMark MajorTickMark { get; private set; }
        public AxisScaleBreakStyle ScaleBreakStyle { get; private set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class LabelStyle
    {
        public LabelStyle()
        {
            Enabled = true;
            Font = Control.DefaultFont;
        }

        public bool Enabled { get; set; }
        public bool IsEndLabelVisible { get; set; }
        public Font Font { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public bool TruncatedLabels { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class TickMark
    {
        public bool Enabled { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public bool Enabled { get; set; }
    }

    public class Legend
    {
        public int AutoFitMinFontSize { get; set; }
        public bool Enabled { get; set; }
        public string Name { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
            BorderWidth = 1;
        }

        public int BorderWidth { get; set; }
        public string ChartArea { get; set; }
        /// <summary>
        /// This stub ignores ChartType and draws every series as a step line; the library draws the
        /// chosen type.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public string CustomProperties { get; set; }
        public bool IsXValueIndexed { get; set; }
        public string Legend { get; set; }
        public string Name { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class DataPoint
    {
        /// <summary>
        /// xValue is dropped in this stub, whereas the library keeps it as XValue; points are
        /// placed by their index alone.
        /// </summary>
        public DataPoint(double xValue, double yValue)
        {
            YValues = new double[] { yValue };
        }

        public double[] YValues { get; private set; }
    }

    /// <summary>
    /// Repaints the chart that holds it whenever a point comes or goes.
    /// </summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        internal Control Owner;

        public void Add(double yValue)
        {
            Add(new DataPoint(Count, yValue));
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            if (Owner != null) Owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (Owner != null) Owner.Invalidate();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Control m_Owner;

        internal SeriesCollection(Control owner)
        {
            m_Owner = owner;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Owner = m_Owner;
            base.InsertItem(index, item);
        }
    }
}
