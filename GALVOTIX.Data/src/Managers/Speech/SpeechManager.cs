/*
 * Offers speech through a lazily created singleton that has no voices, writes each text to the
 * debug log instead of speaking it and does nothing on Stop. Alongside it sit plain types for a
 * voice, its token and speech events.
 */
using System;
using System.Collections.Generic;
using log4net;

namespace GALVOTIX.Data.Speech
{
    /// <summary>
    /// Speaks texts with the system voice. Plain stand-in for the speech engine (not available
    /// here): no voice is installed, and texts are only logged.
    /// </summary>
    public class SpeechManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SpeechManager));
        private static SpeechManager instance;

        public static SpeechManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new SpeechManager();
                return instance;
            }
        }

        public List<SpeechVoice> GetInstalledVoices()
        {
            // Always returns a new empty list, so callers listing voices get none.
            return new List<SpeechVoice>();
        }

        public void SayText(string text)
        {
            // The text is only logged at debug level; nothing is spoken, so Stop has nothing to
            // end.
            ErrorManager.LogDebug(log, "SayText", text);
        }

        public void Stop()
        {
        }
    }

    public class SpeechVoice
    {
        public string Name { get; set; }
        public SpeechVoiceToken VoiceToken { get; set; }

        public override string ToString()
        {
            // Returns Name, which is null until set.
            return Name;
        }
    }

    public class SpeechVoiceToken
    {
        public string Id { get; set; }
    }

    public enum SpeechEventType
    {
        NEW,
        NEW_APPLICATION,
        NEW_STROKE,
        SPEECH,
        SPEECH_ON_SHOW,
        END,
        END_APPLICATION,
    }

    public class SpeechEventArgs : EventArgs
    {
        public SpeechEventType SpeechType { get; private set; }

        public SpeechEventArgs(SpeechEventType speechType)
        {
            SpeechType = speechType;
        }
    }
}
