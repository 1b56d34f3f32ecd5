namespace GALVOTIX.Data.Speech
{
    /// <summary>A control that reads its value aloud when the live form calls it (in SpeechOrder).</summary>
    public interface ISpeakable
    {
        int SpeechOrder { get; }
        bool SystemSpeechEnable { get; set; }
        void SpeakNow(SpeechManager manager, SpeechEventArgs args);
    }
}
