using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Gaming;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Forwards session events to the current game, then always calls the base handler, so base
    /// behaviour runs even with no game or a stopped game.
    /// </summary>
    public class BaseFormLiveGaming : BaseFormLive
    {
        /// <summary>
        /// May be null; every handler checks it before forwarding, so events are simply not
        /// forwarded until a game is assigned.
        /// </summary>
        protected IGame game;

        public BaseFormLiveGaming()
        {
            InitializeComponent();
        }

        #region Properties


        /// <summary>
        /// The game (or qualifier) to be played in this instance.  This member variable *must* be set by a derived class prior to use here!
        /// </summary>
        public IGame Game
        {
            get { return game; }
            set { game = value; }
        }

        #endregion
        #region Form Events
        /// <summary>
        /// Passes new stroke data along to the game while it is running.
        /// </summary>
        protected override void OnNewStroke(GALVOTIX.Data.Stroke stroke)
        {
            // The game receives the stroke before the base handler runs.
            if( this.game != null && this.game.IsRunning)
                this.game.OnNewStroke(stroke);
            base.OnNewStroke(stroke);
        }
        protected override void OnLiveData(LiveDataEventArgs e)
        {
            if (this.game != null && this.game.IsRunning)
                this.game.OnLiveData(e);
            base.OnLiveData(e);
        }
        protected override void OnMessage(RadarMessageEventArgs e)
        {
            if (this.game != null && this.game.IsRunning)
                this.game.OnMessage(e);
            base.OnMessage(e);
        }
        /// <summary>
        /// Passes deleted strokes along to the game, whether or not it is running.
        /// </summary>
        protected override void OnStrokeDeleted(GALVOTIX.Data.Stroke stroke)
        {
            if (this.game != null)
                this.game.OnStrokeDeleted(stroke);
            base.OnStrokeDeleted(stroke);
        }
        protected override void OnLaunchData(GALVOTIX.SyvaTro.Data.Stroke.LaunchDataBase launchData)
        {
            if (this.game != null && this.game.IsRunning)
                this.game.OnLaunchData(launchData);
            base.OnLaunchData(launchData);
        }

        protected override Guid OnInitNewSession()
        {
            // Storage size is checked before any session properties are written.
            Utility.CheckAndHandleDatabaseSizeRequirements();

            // set session info so we can know what the current session is based on for settings as well as for
            // validating players at range
            context.SetProperty("SessionType", sessionType.ToString());
            // Settings are chosen from sessionType, so sessionType must already be set when a
            // session starts.
            context.SetCurrentApplicationSettings(sessionType);

            // no base report or static data is expected for gaming
            return Guid.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "BaseFormLiveGaming";
        }
    }
}
