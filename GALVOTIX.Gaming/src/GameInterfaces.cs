using System;
using GALVOTIX.Data;
using GALVOTIX.RenderMan;
using GALVOTIX.Gaming.StateHandling;


// Here lie all the relevant interfaces to the gaming-framework

namespace GALVOTIX.Gaming
{
    /// <summary>
    ///  this delegate type defines the functions to use as a game state change handler
    /// </summary>
    public delegate void GameStateEventHandler();

    /// <summary>
    ///  each game must implement this IGame interface
    /// </summary>
    public interface IGame : IStrokeData
    {
        event GameStateEventHandler OnGameStart;
        event GameStateEventHandler OnGameAbort;
        event GameStateEventHandler OnGamePause;
        event GameStateEventHandler OnGameResume;
        event GameStateEventHandler OnGameFinished;

        /// <summary>
        ///  per game this function shall initialize all game specific components
        /// </summary>
        bool Initialize(string filename, GALVOTIX.RenderMan.GameControl device);

        /// <summary>
        /// starts the game
        /// </summary>
        bool Start();
        /// <summary>
        /// aborts the game
        /// </summary>
        bool Abort();
        /// <summary>
        /// pauses the game
        /// </summary>
        bool Pause();
        /// <summary>
        /// resumes the game
        /// </summary>
        bool Resume();

        /// <summary>
        /// Adds the given state machine into the list of statemachines and checks
        /// if any events are handled by the state machine
        /// </summary>
        void RegisterStateMachine(StateMachine sm);

        /// <summary>
        /// Returns the state machine with the given name or null if there is no such
        /// statemachine
        /// </summary>
        StateMachine GetStateMachine(String name);

        bool IsInitialized
        {
            get;
        }
        bool IsRunning
        {
            get;
        }
        bool IsPaused
        {
            get;
        }
        bool IsAborted
        {
            get;
        }
        bool IsFinished
        {
            get;
        }
        /// <summary>
        /// Reports whether the game lets the camera follow the ball.
        /// </summary>
        bool AllowsTracking();
        int CameraMode
        {
            get;
            set;
        }
    }

}
