using System;
using System.Drawing;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Sides of a control's border, combined as flags (Border tests each side with &amp;).
    /// The capitalised names are the ones the forms use for the same values.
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

        None = none,
        Left = left,
        Top = top,
        Right = right,
        Bottom = bottom,
        All = full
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
        Event
    }

    /// <summary>
    /// The simple (buttons) or advanced (grid with tabs and filters) kind of item selector.
    /// </summary>
    public enum ItemSelectionControlComplexity
    {
        SIMPLE,
        ADVANCED,

        Simple = SIMPLE,
        Advanced = ADVANCED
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
        ARROW_BALL
    }

    public enum ScoreInterpolationType
    {
        HCP,
        POINTS
    }
}
