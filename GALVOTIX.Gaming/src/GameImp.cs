/*
 * Base game that tracks its lifecycle with private flags and hooks into a GameControl's update
 * event. Initialize stores the control and subscribes the virtual Update. Abort unsubscribes it
 * and drops the control, which IsAborted detects. IsRunning and IsPaused both read isRunning and
 * isPaused, so a paused game reports as not running. Registered state machines set isFinished when
 * they terminate, and the data callbacks are empty virtual hooks for subclasses to override.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using GALVOTIX.Data;
using GALVOTIX.RenderMan;
using GALVOTIX.Gaming.StateHandling;

namespace GALVOTIX.Gaming
{
    public class GameImp : IGame, IStrokeData
    {
        #region fields

        #region event handlers
        public event GameStateEventHandler OnGameStart;
        public event GameStateEventHandler OnGameAbort;
        public event GameStateEventHandler OnGamePause;
        public event GameStateEventHandler OnGameResume;
        public event GameStateEventHandler OnGameFinished;
        #endregion

        #region Hashtables

        #endregion

        #region private flags
        
        private bool isInitialized = false;
        private bool isRunning = false;
        private bool isPaused = false;
        private bool isFinished = false;
        #endregion

        #region protected fields
        protected GameControl gameControl = null;
        
        protected int cameraMode = 0;
 
        #endregion
        #endregion

        #region methods
        private Dictionary<string, StateMachine> stateMachines = new Dictionary<string, StateMachine>();

                #region methods brought in from the XNA InStateGame

        public virtual bool AllowsTracking() { return true; }
        
        protected virtual void Update(GameTime time) {
        }

        /// <summary>
        /// Returns false and changes nothing when gameControl is null. Otherwise it keeps the
        /// control and subscribes Update, so Update runs on every GameUpdateEvent until Abort.
        /// </summary>
        public virtual bool Initialize(string filename, GameControl gameControl)
        {
            if (gameControl == null)
            {
                return false;
            }

            this.gameControl = gameControl;
            this.gameControl.GameUpdateEvent += new GameControl.UpdateHandler(Update);
            isInitialized = true;

            return true;
        }

        public virtual bool Start()
        {
            isRunning = true;
            return true;
        }

        public virtual bool Abort()
        {
            isRunning = false;
            isPaused = false;

            // A newly built delegate still detaches the handler added in Initialize, because
            // delegate equality compares target and method.
            gameControl.GameUpdateEvent -= new GameControl.UpdateHandler(Update);

            // Clearing the control is what IsAborted checks, while isInitialized stays true.
            gameControl = null;

            return true;
        }

        public virtual bool Pause()
        {
            isPaused = true;
            return true;
        }

        public virtual bool Resume()
        {
            // Pause is only cleared while running. For example, Pause, then Resume, then Start
            // leaves isPaused true, so IsRunning reads false and IsPaused reads true.
            if (isRunning)
            {
                isPaused = false;
            }
            return true;
        }
        #endregion
        #endregion

        #region properties
        public bool IsInitialized
        {
            get { return isInitialized; }
        }

        public bool IsRunning
        {
            // With isRunning true and isPaused true this gives false, while IsPaused gives true.
            get { return (isRunning && !isPaused); }
        }

        public bool IsPaused
        {
            get { return (isRunning && isPaused); }
        }

        public bool IsAborted
        {
            // True only after a successful Initialize followed by Abort. A game that was never
            // initialized also has a null control but reads false.
            get { return (isInitialized && gameControl == null); }
        }

        public bool IsFinished
        {
            get { return isFinished; }
        }

        public virtual int CameraMode
        {
            get { return cameraMode; }
            set { cameraMode = value; }
        }

        /// <summary>
        /// Names must be unique; a second machine with the same name makes Add throw. Null is
        /// ignored. The game is finished once a registered machine reaches its end state.
        /// </summary>
        public void RegisterStateMachine(StateMachine sm)
        {
            if (sm != null)
            {
                stateMachines.Add(sm.Name, sm);
                // isFinished is never reset here, so the first termination of any registered
                // machine marks the game finished.
                sm.OnTerminationAnonymous += delegate { isFinished = true; };
            }
        }

        public StateMachine GetStateMachine(string name)
        {
            // The dictionary indexer throws KeyNotFoundException for a name that was never
            // registered.
            return stateMachines[name];
        }

        #region IDataReceiver Members


        /// <summary>
        /// The receiver callbacks here do nothing and exist for subclasses to override.
        /// </summary>
        public virtual void OnNewStroke(GALVOTIX.Data.Stroke stroke)
        {

        }

        public virtual void OnLiveData(LiveDataEventArgs e)
        {

        }

        public virtual void OnMessage(RadarMessageEventArgs e)
        {
        }

        public virtual void OnStrokeDeleted(GALVOTIX.Data.Stroke stroke)
        {

        }

        /// <summary>
        /// This should be treated as an event
        /// </summary>
        public virtual void OnLaunchData(GALVOTIX.SyvaTro.Data.Stroke.LaunchDataBase launchData)
        {
        }


        /// <summary>
        /// Gets called when tracking has started
        /// </summary>
        public virtual void OnTrackingStart()
        {
        }

        /// <summary>
        /// Gets called when tracking has finished
        /// </summary>
        public virtual void OnTrackingDone()
        {
        }
        #endregion
        #endregion
    }
}
