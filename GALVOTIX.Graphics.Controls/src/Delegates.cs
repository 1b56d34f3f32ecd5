using System;
using System.Collections.Generic;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    #region Delegates of the controls' events

    public delegate void EnterPressed(object sender, EventArgs e);

    public delegate void TextBoxLeft(object sender, EventArgs e);

    public delegate void TextChanged(object sender, EventArgs e);

    /// <summary>
    /// Carries the name of the item list to edit, e.g. "PLAYER" or "PITCHER".
    /// </summary>
    public delegate void ActualButtonPressed(string actualForm);

    public delegate void FloatingWindowShown(object sender, FloatingWindowEventArgs e);

    public delegate void FloatingWindowHidden(object sender, FloatingWindowEventArgs e);

    public delegate void ShowButtonsToEdit();

    public delegate void HideButtonsToEdit();

    public delegate void PushOKSelection();

    public delegate void SelectionChangedHandler(object sender, SelectionChangedEventArgs e);

    public delegate void PageChanged(PagerGALVOTIX.Page oldPage, PagerGALVOTIX.Page newPage);

    public delegate void OptionSelectionChanged(object sender, OptionSelectionChangedEventArgs e);

    public delegate void EditSeriesButtonPressed(StrokeSeries series);

    public delegate void ActualSelectedSeriesChanged(StrokeSeries series);

    public delegate void SeriesDeletedFromStats(object seriesRowIndex, SeriesDataEventArgs e);

    public delegate void DataFieldButtonPressed(string dataFieldName);

    public delegate void OptimalFieldValuesChanged(List<TeachingFieldValues> fieldValues);

    public delegate void BeforeStrokeDeleted(object sender, StrokeDataEventArgs e);

    public delegate void StrokeDeleted(object sender, StrokeDataEventArgs e);

    public delegate void SeriesSelectionChanged(object sender, SeriesSelectionChangedEventArgs e);

    public delegate void ReferenceSeriesChanged(object sender, ReferenceSeriesSelectionChangedEventArgs e);

    public delegate void Series2ChangedEventHandler(object sender, Series2EventArgs e);

    #endregion

    /// <summary>
    /// The series selected in a series selector, in the order they were selected.
    /// </summary>
    public class SeriesSelectionChangedEventArgs : EventArgs
    {
        public readonly StrokeSeries[] seriesSelected;

        public SeriesSelectionChangedEventArgs(StrokeSeries[] seriesSelected)
        {
            this.seriesSelected = seriesSelected;
        }
    }

    /// <summary>
    /// The new reference series and the optimal stroke data computed for it.
    /// </summary>
    public class ReferenceSeriesSelectionChangedEventArgs : EventArgs
    {
        public readonly StrokeSeries ReferenceSeries;
        public readonly GALVOTIX.SyvaTro.Data.Stroke.Golf.OptimalGolfStroke OptimalStrokeData;

        public ReferenceSeriesSelectionChangedEventArgs(StrokeSeries referenceSeries, GALVOTIX.SyvaTro.Data.Stroke.Golf.OptimalGolfStroke optimalStrokeData)
        {
            ReferenceSeries = referenceSeries;
            OptimalStrokeData = optimalStrokeData;
        }
    }

    /// <summary>
    /// Raised before a stroke is deleted from a grid; a listener sets Cancel to keep it.
    /// </summary>
    public class StrokeDataDeletionEventArgs : StrokeDataEventArgs
    {
        public bool Cancel;

        public StrokeDataDeletionEventArgs(Stroke stroke) : base(stroke)
        {
        }
    }

    /// <summary>
    /// Raised before a series is deleted from a grid; a listener sets Cancel to keep it.
    /// </summary>
    public class SeriesDataDeletionEventArgs : SeriesDataEventArgs
    {
        public bool Cancel;

        public SeriesDataDeletionEventArgs(StrokeSeries series) : base(series)
        {
        }
    }
}
