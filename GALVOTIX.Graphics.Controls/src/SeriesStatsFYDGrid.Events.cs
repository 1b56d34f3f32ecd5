using System;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Extension of the SeriesStatsFYDGrid class for containing Events.
    /// </summary>
    public partial class SeriesStatsFYDGrid : GUIBase
    {
        #region Events
        /// <summary>
        /// Delegate invoked when active series in the stats table has changed
        /// </summary>
        public event ActualSelectedSeriesChanged OnActualSelectedSeriesChanged;

        /// <summary>
        /// Delegate invoked when user selects the "Edit Series" Button for any series.
        /// </summary>
        public event EditSeriesButtonPressed OnEditSeriesButtonPressed;
        #endregion
    }
}
