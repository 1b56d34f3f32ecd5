namespace GALVOTIX.Data
{
    /// <summary>A form that edits one stroke.</summary>
    public interface IStrokeEditable
    {
        Stroke EdStroke { get; set; }
    }

    /// <summary>A form that edits one series.</summary>
    public interface ISeriesEditable
    {
        StrokeSeries Series { get; set; }
    }
}
