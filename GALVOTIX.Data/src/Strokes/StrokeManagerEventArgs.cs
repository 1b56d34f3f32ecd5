/*
 * Event argument types for the stroke manager's events, each carrying one value: a radar message,
 * a live ball point, a finished stroke, a tracker or radar state, launch data or a stroke series.
 * Each value is passed to the constructor and has a private setter, so a handler receives it fixed
 * for the life of the arguments object. IStrokeData is the callback form of the same events, for a
 * view or game that takes them as method calls instead of event subscriptions.
 */
using System;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Data
{
    public class RadarMessageEventArgs : EventArgs
    {
        public RadarMessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    public class LiveDataEventArgs : EventArgs
    {
        public LiveDataEventArgs(Point3DT point)
        {
            Point = point;
        }

        /// <summary>The live ball position (time in seconds).</summary>
        public Point3DT Point { get; private set; }
    }

    public class StrokeDataEventArgs : EventArgs
    {
        /// <summary>
        /// The stroke is stored as passed; null is not rejected.
        /// </summary>
        public StrokeDataEventArgs(Stroke stroke)
        {
            Stroke = stroke;
        }

        public Stroke Stroke { get; private set; }
    }

    public class TrackerStateChangeEventArgs : EventArgs
    {
        public TrackerStateChangeEventArgs(TrackerState trackerState)
        {
            TrackerState = trackerState;
        }

        public TrackerState TrackerState { get; private set; }
    }

    public class RadarStateChangeEventArgs : EventArgs
    {
        public RadarStateChangeEventArgs(SensorState state)
        {
            State = state;
        }

        public SensorState State { get; private set; }
    }

    public class LaunchDataEventArgs : EventArgs
    {
        public LaunchDataEventArgs(LaunchDataBase launchData)
        {
            LaunchData = launchData;
        }

        public LaunchDataBase LaunchData { get; private set; }
    }

    public class SeriesDataEventArgs : EventArgs
    {
        /// <summary>
        /// Series and StrokeSeries below always return the same instance given here.
        /// </summary>
        public SeriesDataEventArgs(StrokeSeries series)
        {
            Series = series;
        }

        public StrokeSeries Series { get; private set; }

        /// <summary>The same series (017 BaseFormStat reads it by this name).</summary>
        public StrokeSeries StrokeSeries { get { return Series; } }
    }

    /// <summary>What a view or game gets from the live form of the StrokeManager's events.</summary>
    public interface IStrokeData
    {
        /// <summary>
        /// OnNewStroke, OnStrokeDeleted and OnLaunchData receive the payload itself, while
        /// OnLiveData and OnMessage receive the argument objects above, so implementers read Point
        /// or Message from them; OnTrackingStart and OnTrackingDone carry no data.
        /// </summary>
        void OnNewStroke(Stroke stroke);
        void OnLiveData(LiveDataEventArgs e);
        void OnMessage(RadarMessageEventArgs e);
        void OnStrokeDeleted(Stroke stroke);
        void OnLaunchData(LaunchDataBase launchData);
        void OnTrackingStart();
        void OnTrackingDone();
    }
}
