using System;
using System.Drawing;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Sides of a control's border, combined as flags (Border tests each side with &amp;). The
    /// other names are those the forms use; a border draws sides only, so a style name stands for
    /// all four sides.
    /// </summary>
    [Flags]
    public enum BorderType
    {
        none = 0,
        left = 1,
        top = 2,
        right = 4,
        bottom = 8,
        full = left | top | right | bottom,

        None = none, NONE = none, NoBorder = none,
        Left = left, LeftBorder = left, LeftLine = left, BorderLeft = left, DottedLeft = left,
        Top = top, TopBorder = top, TopLine = top, BorderTop = top, DottedTop = top,
        Right = right, RightBorder = right, RightLine = right, BorderRight = right, DottedRight = right,
        Bottom = bottom, BottomBorder = bottom, BottomLine = bottom, DottedBottom = bottom, Line = bottom,
        TopLeft = top | left, CornerTopLeft = top | left,
        TopRight = top | right, CornerTopRight = top | right,
        BottomLeft = bottom | left, CornerBottomLeft = bottom | left, BottomLeftInternal = bottom | left,
        BottomRight = bottom | right, CornerBottomRight = bottom | right, BOTTOM_RIGHT_ROUNDED = bottom | right,
        LeftAndRight = left | right,
        All = full, ALL = full, Full = full, ALL_AROUND = full, AllSides = full, FULL_BORDER = full, FullBorder = full,
        FullRight = full, Both = full, TopLeftBottomRight = full, SolidTopLeftBottomRight = full,
        LeftUpperRightLower = full, TopSidesBottom = full,
        Box = full, BoundingBox = full, Frame = full, Rectangle = full, RoundedRectangle = full, Rounded = full,
        ROUNDED = full, ROUNDED_FULL = full, ROUNDED_AND_FILLED = full, Single = full, Thin = full, Etched = full,
        Flat = full, ThreeDBox = full, ThreeDGroove = full, RaisedBorder = full, RaisedOuter = full, Inset = full,
        Outline = full, Outside = full, Shadow = full, Colored = full, Complex = full, Dotted = full, Interior = full,
        Shrunk = full, BorderDouble = full
    }

    /// <summary>
    /// A control that follows the application's theme (BaseForm walks its controls for these).
    /// </summary>
    public interface IThemeSensitive
    {
        void InitThemedObject(GALVOTIX.Data.Theme activeTheme);
        void ControlThemeUpdated(GALVOTIX.Data.Theme newTheme);
    }

    /// <summary>
    /// A control that a form may place and scale by group, alignment and order.
    /// </summary>
    public interface IArrangeableObject
    {
        bool ObjectIsArrangeable { get; set; }
        ContentAlignment ObjectAlignment { get; set; }
        string ObjectGroup { get; set; }
        bool ObjectIsScalable { get; set; }
        int ObjectOrder { get; set; }
        bool ObjectIsHidden { get; set; }
    }

    /// <summary>
    /// A control that opens a floating window; the form listens to pause its own updates meanwhile.
    /// </summary>
    public interface IPopupFormControl
    {
        event FloatingWindowShown OnFloatingWindowShown;
        event FloatingWindowHidden OnFloatingWindowHidden;
    }

    /// <summary>
    /// What an item selector lists.
    /// </summary>
    public enum ItemType
    {
        Player,
        Club,
        Ball,
        Pitcher,
        Batter,
        Bat,
        BaseballBall,
        Event,
        Unknown,

        PLAYER = Player,
        CLUB = Club,
        PITCHER = Pitcher,
        BASEBALLBALL = BaseballBall
    }

    /// <summary>
    /// The simple (buttons) or advanced (grid with tabs and filters) kind of item selector.
    /// </summary>
    public enum ItemSelectionControlComplexity
    {
        SIMPLE,
        ADVANCED,

        Simple = SIMPLE,
        Advanced = ADVANCED,
        COMPLEX = ADVANCED,
        EXTENDED = ADVANCED
    }

    /// <summary>
    /// An item selector of the management forms: the form commits the selected item's guid.
    /// </summary>
    public interface IItemSelectionControl
    {
        ItemSelectionControlComplexity Complexity { get; }
        bool ShowNroStrokesInvolved { get; set; }
        Guid CurrentItemGuid { get; set; }
        Guid CommitItemSelection();
        void RefreshGrid();
    }

    public enum ScoreViewMarkerType
    {
        ARROW,
        ARROW_BALL,

        FilledIndicator = ARROW_BALL
    }

    public enum ScoreInterpolationType
    {
        HCP,
        POINTS
    }
}
