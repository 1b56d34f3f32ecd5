// Plain stand-in for GALVOTIX.RenderMan's GameControl (the maker's 3D engine over XNA is not here): a
// WinForms control that shows a blank surface. Once its engine interface is initialised it ticks the
// games about 30 times a second (GameUpdateEvent) until it is stopped.
using System;
using System.Windows.Forms;
using Microsoft.Xna.Framework;

namespace GALVOTIX.RenderMan
{
    public class GameControl : UserControl
    {
        public delegate void UpdateHandler(GameTime gameTime);
        public delegate void VisibilityHandler(bool visible);

        public event UpdateHandler GameUpdateEvent;
        public event VisibilityHandler ChangeVisibilityEvent;

        private readonly Timer frameTimer = new Timer();
        private DateTime startTime;
        private DateTime lastFrame;

        public GameControl()
        {
            frameTimer.Interval = 33;
            frameTimer.Tick += OnFrame;
        }

        /// <summary>The engine behind the control; null until the engine interface is initialised.</summary>
        public RMEngine Engine { get; private set; }

        public bool ControlSpeechEnable { get; set; }
        public bool SystemSpeechEnable { get; set; }
        public int SpeechOrder { get; set; }

        /// <summary>Loads the engine's application file (not read by the stand-in) and starts the frames.</summary>
        public bool InitializeEngineInterface(string fileName)
        {
            Engine = RMEngine.Instance;
            Engine.IsInitialized = true;
            startTime = lastFrame = DateTime.Now;
            frameTimer.Start();
            return true;
        }

        public void ActivateApplication(string applicationName)
        {
            RMEngine.Instance.ApplicationStateHandling.ActivateApplication(applicationName);
        }

        /// <summary>Stops the frames until the engine interface is initialised again.</summary>
        public void Stop()
        {
            frameTimer.Stop();
        }

        public void UpdateTrajectoryCache()
        {
        }

        public void ClearTrajectoryCache()
        {
            RMTrajectory.Instance.Clear();
        }

        public void PersistChanges()
        {
        }

        /// <summary>Tells the listeners whether the 3D view now covers them (the 2D views stop drawing while it does).</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (ChangeVisibilityEvent != null)
                ChangeVisibilityEvent(Visible);
        }

        private void OnFrame(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            GameTime time = new GameTime(now - startTime, now - lastFrame);
            lastFrame = now;
            if (GameUpdateEvent != null)
                GameUpdateEvent(time);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                frameTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
