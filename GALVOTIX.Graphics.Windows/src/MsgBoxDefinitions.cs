using System;

namespace GALVOTIX.Graphics.Windows
{
    #region enums

    /// <summary>
    /// defines the help texts that can be linked to a message box
    /// </summary>
    public enum HelpFile
    {
        /// <summary>
        /// NONE is 0, the default for an unset HelpFile.
        /// </summary>
        NONE,
        GOLF_STARTMENU,
        GOLF_STARTMENU_TEACHING_PRACTICE,
        GOLF_STARTMENU_FITTING,
        GOLF_STARTMENU_GAMING,
        TMO_CONNECTIVITY_PROBLEMS
    }

    /// <summary>
    /// specifies the buttons that are show on each instance of a message box
    /// combine them if needed with "|"
    /// </summary>
    [Flags]
    public enum MsgButton
    {
        /// <summary>
        /// Single buttons are distinct powers of two, so combinations can be tested bit by bit.
        /// </summary>
        NONE = 0,
        OK = 1,
        CANCEL = 2,
        /// <summary>
        /// OK | CANCEL = 1 + 2 = 3.
        /// </summary>
        OK_CANCEL = 3,
        IGNORE = 4,
        YES = 8,
        NO = 16,
        ABORT = 32,
        RETRY = 64,
        BUG = 128,
        CLOSE = 256,

        /// <summary>
        /// 8 + 16 + 2 = 26.
        /// </summary>
        YES_NO_CANCEL = 26, /* YES | NO | CANCEL*/
        BUG_CANCEL = 130, /* BUG | CANCEL */
        /// <summary>
        /// 128 + 256 = 384.
        /// </summary>
        BUG_CLOSE = 384, /* BUG | CLOSE */
    }

    /// <summary>
    /// the main type of message box
    /// </summary>
    public enum MsgType
    {
        INFO,
        WARNING,
        ERROR,
        CUSTOM
    }
    #endregion
}
