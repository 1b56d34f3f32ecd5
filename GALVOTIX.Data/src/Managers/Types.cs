using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.Data
{
    /// <summary>A trajectory point with its time (s).</summary>
    public class Point3DT : Point3D
    {
        public double T { get; set; }

        public Point3DT(double x, double y, double z, double t) : base(x, y, z)
        {
            T = t;
        }

        public Point3DT(Point3D point, double t) : this(point.X, point.Y, point.Z, t)
        {
        }

        public float Xf
        {
            get { return (float)X; }
        }

        public float Yf
        {
            get { return (float)Y; }
        }

        public float Zf
        {
            get { return (float)Z; }
        }

        public Point3D ToPoint3D()
        {
            return new Point3D(X, Y, Z);
        }

        /// <summary>The point in the side view (distance, height).</summary>
        public PointF GetPointXY()
        {
            return new PointF((float)X, (float)Y);
        }

        /// <summary>The point in the top view (distance, side).</summary>
        public PointF GetPointXZ()
        {
            return new PointF((float)X, (float)Z);
        }
    }

    /// <summary>Which ball position a trajectory view marks.</summary>
    public enum TrajectoryBallPosition
    {
        NOT_SET,
        None,
        USER_PREFERENCE,
        AppSpecific = USER_PREFERENCE,
        Off,
        Start,
        START,
        Tee,
        BALL_TAKE_OFF,
        kicked,
        Actual,
        LastData,
        MidLastData,
        SeventyPercent,
        Carry,
        CarryDist,
        Flat,
        Total,
        Final,
        Normalize,
        Optimize,
        OptimalFlatCarryPoint,
        OptimalTotalCarryPoint,
        Score,
        Both,
        Left,
        Right,
        LeftAndRight,
        Center,
        Middle,
        Side,
        Rear,
        ForFrontOrFromView,
        PositionY,
    }

    /// <summary>Which line the camera view lets the user place.</summary>
    public enum UserLineType
    {
        Vertical,
        Ball,
        Goal,
        Direction,
        Flat,
    }

    /// <summary>The grid a trajectory view draws.</summary>
    public enum TrajectoryGridType
    {
        None,
        Standard,
        Auto,
        Automatic,
        Manual,
        Grid,
        Lines,
        LINES,
        Squares,
        Concentric,
        Discrete,
        Distance,
        Distant,
        Field,
        Imperial,
        Metrical,
        AxesAndNumbers,
        ShowStaffGrid,
        shoMetrics,
        ANGLE_DISTANCE,
        XYZ_DISTANCE,
        LongitudinalAndVerticalParallel,
    }

    /// <summary>One hole of a course (CourseManager): its pictures from above and from the side and its length (m).</summary>
    public class CourseHole
    {
        public string CourseName { get; set; }
        public int HoleNo { get; set; }
        public Image TopImage { get; set; }
        public Image SideImage { get; set; }
        public double MaxDistance { get; set; }

        public CourseHole(string courseName, int holeNo)
        {
            CourseName = courseName;
            HoleNo = holeNo;
        }

        public override string ToString()
        {
            return CourseName + " (" + HoleNo + ")";
        }
    }

    /// <summary>The views of the view menu.</summary>
    public enum ViewState
    {
        Empty,
        SUMMARY,
        NUMERICAL,
        TRAJECTORY2D,
        DISPERSION2D,
        TRAJECTORY3D,
        IMPACT,
        Range,
    }

    /// <summary>An entry of the view menu; Context.DefaultView2D keeps the last one chosen.</summary>
    public class ViewMenuItem
    {
        public ViewState ViewState { get; private set; }

        public ViewMenuItem(ViewState viewState)
        {
            ViewState = viewState;
        }

        public override string ToString()
        {
            return ViewState.ToString();
        }
    }

    /// <summary>Columns, titles, sorting and tabs of an item selector (players, clubs, balls...).</summary>
    public class ItemSelectorSettings
    {
        public List<string> DataMembers = new List<string>();
        public List<string> DataMembersTitles = new List<string>();
        public List<UnitType> DataMembersUnitTypes = new List<UnitType>();
        public List<int> DataMembersWidths = new List<int>();
        public List<string> SortVariables = new List<string>();
        public string TabVariable;
        /// <summary>Tab value -> tab title.</summary>
        public Dictionary<string, string> Tabs = new Dictionary<string, string>();

        /// <summary>Adds one column: data member, title, unit type and width.</summary>
        public ItemSelectorSettings Column(string dataMember, string title, UnitType unitType, int width)
        {
            DataMembers.Add(dataMember);
            DataMembersTitles.Add(title);
            DataMembersUnitTypes.Add(unitType);
            DataMembersWidths.Add(width);
            return this;
        }
    }

    public delegate void ThemeSettingsChanged();

    /// <summary>Colours and fonts the controls draw with.</summary>
    public class Theme
    {
        public event ThemeSettingsChanged OnThemeSettingsChanged;

        public Color HighLightColor { get; set; }
        public ThemeStyle SyvatroStyle { get; private set; }
        public ThemeStyle EstimatedStyle { get; private set; }

        public Theme()
        {
            HighLightColor = Color.Orange;
            SyvatroStyle = new ThemeStyle(new Font("Arial", 10f, FontStyle.Bold), Color.White, Color.Black);
            EstimatedStyle = new ThemeStyle(new Font("Arial", 10f, FontStyle.Italic), Color.Gray, Color.Black);
        }

        public void NotifyThemeSettingsChanged()
        {
            if (OnThemeSettingsChanged != null)
                OnThemeSettingsChanged();
        }
    }

    public class ThemeStyle
    {
        public Font Font;
        public Font ComboFieldFont;
        public Color fontColor;
        public Color fontBorderColor;

        public ThemeStyle(Font font, Color fontColor, Color fontBorderColor)
        {
            Font = font;
            ComboFieldFont = new Font(font.FontFamily, 20f, font.Style);
            this.fontColor = fontColor;
            this.fontBorderColor = fontBorderColor;
        }

        /// <summary>A copy of baseStyle (or a new style) with this font and colour.</summary>
        public DataGridViewCellStyle GetDGVCellStyle(DataGridViewCellStyle baseStyle)
        {
            DataGridViewCellStyle style = baseStyle == null ? new DataGridViewCellStyle() : new DataGridViewCellStyle(baseStyle);
            style.Font = Font;
            style.ForeColor = fontColor;
            return style;
        }
    }

    /// <summary>An object drawn on a picture view.</summary>
    public interface PictureViewObject
    {
        bool Visible { get; set; }
        void Draw(Graphics graphics);
    }

    /// <summary>A control that reports its clicks to ControlMessageManager.</summary>
    public interface IControlMessage
    {
        string SendClick();
    }

    /// <summary>A control animated by the UI timer.</summary>
    public interface IUITicker
    {
        void Tick(int tickCount, int deltaTick);
    }
}
