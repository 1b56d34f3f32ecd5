namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// A control of a baseball live form that shows data of the current pitcher profile;
    /// BaseFormLive tells it when the pitcher changes, after the strokes and the series selector.
    /// </summary>
    public interface IBaseballProfileData
    {
        void OnPitcherChanged();
    }
}
