/*
 * Lets the user edit a stroke series' notes and apply them to every stroke in it. On open, the
 * labels show the series' player, club and ball names, and the notes box shows the strokes' shared
 * note or a placeholder. On OK, UpdateSeriesFromDatabindings writes the notes back, asking first
 * if the strokes had differing notes. It then swaps in looked-up player, club or ball objects
 * where a label's text differs from the series, and copies them onto every stroke. A player, club
 * or ball change persists the strokes, rearranges the series list and rebinds Series to the
 * matching rearranged series before the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    public partial class EditSeries : BaseFormEdit, ISeriesEditable
    {
        /// <summary>
        /// Placeholder shown when the strokes' notes differ; if the text is left unchanged on OK,
        /// the notes are not touched.
        /// </summary>
        private const string editSeriesVariousNotesInSeriesStrokes = "[various]";

        private StrokeSeries series;

        /// <summary>
        /// Set by UpdateTextBoxFromSeries and read on OK to choose between writing the note
        /// directly and prompting the user.
        /// </summary>
        bool allStrokesHaveTheSameNote = true;

        public EditSeries()
            : base()
        {
        }

        public StrokeSeries Series
        {
            get { return series; }
            set { series = value; }
        }

        /// <summary>
        /// Maps each ID to the series in the manager's list with that ID, or to this dialog's
        /// Series when none matches, so the result has one entry per ID; a null list gives null.
        /// </summary>
        public List<StrokeSeries> SelectedSeries(List<string> lstIDs)
        {
            if(lstIDs != null)
            { 
                List<StrokeSeries> selectedSeries = new List<StrokeSeries>();
                foreach(string seriesID in lstIDs)
                {
                    StrokeSeries selectedSeriesItem = StrokeManager.Instance.SeriesList.Find(serie => serie.ID.Equals(seriesID));
                    if(selectedSeriesItem != null)
                        selectedSeries.Add(selectedSeriesItem);
                    else
                        selectedSeries.Add(Series);
                }
                return selectedSeries;
            }
            return null;
        }

        protected override void OnOpen()
        {
            lblTitle.TextValue = "EDIT SERIES";
            lblPlayer.TextValue = Series.GolfPlayer.Name;
            lblClub.TextValue = Series.GolfClub.Name;
            lblBall.TextValue = Series.GolfBall.Name;
            
            UpdateTextBoxFromSeries();
            
        }

        /// <summary>
        /// The first stroke's note is the reference, with an empty string if it is null. Any later
        /// non-null note that differs clears the flag. For example, "A", null, "A" shows "A", but
        /// "A", "B" shows the placeholder.
        /// </summary>
        private void UpdateTextBoxFromSeries()
        {
            String tmpComment = String.Empty;
            bool bFirst = true;
            allStrokesHaveTheSameNote = true;
            foreach(Stroke strk in Series.Strokes)
            {
                if(bFirst)
                {
                    if (strk.StrokeConditionsGolf.DataNote != null)
                    {
                        tmpComment = strk.StrokeConditionsGolf.DataNote;
                    }
                    bFirst = false;
                }
                else
                {
                    // Null notes after the first stroke never count as a difference.
                    if(strk.StrokeConditionsGolf.DataNote != null && !tmpComment.Equals(strk.StrokeConditionsGolf.DataNote))
                    {
                        allStrokesHaveTheSameNote = false;
                    }
                }
            }
            if (allStrokesHaveTheSameNote)
            {
                txtNotes.Text = tmpComment;
            }
            else
            {
                txtNotes.Text = editSeriesVariousNotesInSeriesStrokes;
            }
        }

        protected override void OnOKClick()
        {
            bool bRequireReordeing = false;

            // Returns false when there is no series or the user cancels the prompt, which leaves
            // the dialog open.
            if (UpdateSeriesFromDatabindings(out bRequireReordeing))
            {
                if (bRequireReordeing)
                {
                    // The edited strokes are persisted before the series list is rearranged.
                    strokeManager.Persist();
                    strokeManager.RearrangeSeries();

                    // find the current series in the new lists of series
                    StrokeSeries reorderedSeries = strokeManager.SeriesList.Find(delegate(StrokeSeries series) { return series.EqualItems(this.Series); });
                    // If no rearranged series matches, Series keeps its old reference.
                    if (reorderedSeries != null)
                        this.Series = reorderedSeries;
                }

                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool UpdateSeriesFromDatabindings(out bool bRequireReordeing)
        {
            bRequireReordeing = false;
            if (series == null)
                return false;

            // When all notes matched, the box text replaces every stroke's note, even if it was
            // not edited.
            if (allStrokesHaveTheSameNote)
            {
                foreach (Stroke stroke in series.Strokes)
                {
                    stroke.StrokeConditionsGolf.DataNote = txtNotes.Text;
                }
            }
            else
            {
                // The prompt appears only when the user replaced the placeholder text.
                if (!editSeriesVariousNotesInSeriesStrokes.Equals(txtNotes.Text))
                {
                    EditSeriesMsgBox msgBox = new EditSeriesMsgBox();
                    if (msgBox.ShowDialog(this) == DialogResult.Cancel)
                        return false;
                    EditSeriesMsgBox.EditSeriesResult result = msgBox.PromptResult;
                    switch (result)
                    {
                        case EditSeriesMsgBox.EditSeriesResult.KeepComments:
                            break;
                        case EditSeriesMsgBox.EditSeriesResult.AppendComments:
                            {
                                foreach (Stroke stroke in series.Strokes)
                                {
                                    // Appends with no separator, so "A" plus "x" becomes "Ax".
                                    stroke.StrokeConditionsGolf.DataNote = stroke.StrokeConditionsGolf.DataNote + txtNotes.Text;
                                }
                                break;
                            }
                        case EditSeriesMsgBox.EditSeriesResult.OverrideComments:
                            {
                                foreach (Stroke stroke in series.Strokes)
                                {
                                    stroke.StrokeConditionsGolf.DataNote = txtNotes.Text;
                                }
                                break;
                            }
                    }
                }
            }

            // Names are compared against the label text; a difference swaps in the looked-up
            // object and asks the caller to reorder.
            if (series.GolfPlayer.Name != lblPlayer.TextValue)
            {
                series.GolfPlayer = LookupPlayer(lblPlayer.TextValue);
                bRequireReordeing = true;
            }

            if (series.GolfClub.Name != lblClub.TextValue)
            {
                series.GolfClub = LookupClub(lblClub.TextValue);
                bRequireReordeing = true;
            }

            if (series.GolfBall.Name != lblBall.TextValue)
            {
                series.GolfBall = LookupBall(lblBall.TextValue);
                bRequireReordeing = true;
            }

            UpdateStrokesFromSeries();

            return true;
        }

        /// <summary>
        /// Keeps each stroke's player, club and ball in step with the series after any lookups
        /// above.
        /// </summary>
        private void UpdateStrokesFromSeries()
        {
            foreach (Stroke stroke in series.Strokes)
            {
                stroke.StrokeConditionsGolf.Player = series.GolfPlayer;
                stroke.StrokeConditionsGolf.Club = series.GolfClub;
                stroke.StrokeConditionsGolf.Ball = series.GolfBall;
            }
        }
    }
}
