/*
 * Edits one baseball stroke series. On load, four labels show the series' pitcher, batter, bat and
 * ball names, and the notes box shows either the note all strokes share or a placeholder. Each
 * picker button makes the label's item the current one in userManager, opens a management form,
 * copies the resulting current name into the label, and then restores the previous selection. OK
 * writes the notes and any changed equipment back to the series and every stroke. If equipment
 * changed, it also persists, rearranges and swaps Series for the matching new instance before
 * closing. Series must be assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static GALVOTIX.Data.Storage.Baseball.LocalItemsDS;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
using GALVOTIX.SyvaTro.Data.Conditions;

namespace GALVOTIX.Graphics.Windows
{
    public partial class EditSeriesBaseball : BaseForm, ISeriesEditable
    {
        // Local member variables
        GALVOTIX.Data.StrokeSeries series = null;
        /// <summary>
        /// Placeholder shown in the notes box when the strokes' notes differ. On OK, finding this
        /// exact text still in the box means the user left the notes alone, so no note is written.
        /// </summary>
        private const string editSeriesVariousNotesInSeriesStrokes = "[various]";
        /// <summary>
        /// Set by UpdateTextBoxFromSeries and read by UpdateSeriesFromDatabindings. When true, OK
        /// overwrites every stroke's note directly; when false, the user is asked how to merge.
        /// </summary>
        private bool allStrokesHaveTheSameNote = true;

        #region Properties

        /// <summary>
        /// The series being edited. A successful OK that needs rearranging replaces it with the
        /// matching rearranged instance, so callers reading it after the dialog get the current
        /// object.
        /// </summary>
        public GALVOTIX.Data.StrokeSeries Series
        {
            get { return series; }
            set { series = value; }
        }


        /// <summary>
        /// Maps each ID to the series in StrokeManager.Instance.SeriesList with that ID, so the
        /// result has one entry per input ID. A null list returns null and an empty list returns an
        /// empty list. For IDs ["a", "x"] where only "a" exists, the result is [series a, Series].
        /// </summary>
        public List<StrokeSeries> SelectedSeries(List<string> lstIDs)
        {
            if (lstIDs != null)
            {
                List<StrokeSeries> listToBeReturned = new List<StrokeSeries>();
                foreach (string seriesID in lstIDs)
                {
                    StrokeSeries possibleSeries
                        = StrokeManager.Instance.SeriesList.Find(serie => serie.ID.Equals(seriesID));
                    if (possibleSeries != null)
                    {
                        listToBeReturned.Add(possibleSeries);
                    }
                    else
                    {
                        // An unknown ID is filled with this form's own series rather than skipped.
                        listToBeReturned.Add(Series);
                    }
                }
                return listToBeReturned;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region constructor

        public EditSeriesBaseball()
        {
            InitializeComponent();
        }

        #endregion

        #region open and close form

        private void EditSeriesBaseball_Load(object sender, EventArgs e)
        {
            SetAlphaBackground();

            lblPitcher.ActionBorders(true);
            lblBatter.ActionBorders(true);
            lblBat.ActionBorders(true);
            lblBall.ActionBorders(true);

            // Runs after the labels' borders are set up, and reads Series, which is why Series
            // must already be assigned.
            OnOpen();
        }

        private void OnOpen()
        {
            lblTitle.TextValue = "EDIT SERIES";
            
            // A null name leaves the label with its designer text, which is empty, so OK later
            // compares that empty text with the series name.
            if (Series.Pitcher.Name != null)
            {
                lblPitcher.TextValue = Series.Pitcher.Name;
            }

            if (Series.Batter.Name != null)
            {
                lblBatter.TextValue = Series.Batter.Name;
            }
            
            if (Series.BaseballBat.Name != null)
            {
                lblBat.TextValue = Series.BaseballBat.Name;
            }

            if (Series.BaseballBall.Name != null)
            {
                lblBall.TextValue = Series.BaseballBall.Name;
            }

            UpdateTextBoxFromSeries();
        }

        #endregion

        /// <summary>
        /// Updates the series' textbox from the selected series. If the series has
        /// more than one note in its stroke, a general comment to reflect the
        /// variety will be used.
        /// </summary>
        private void UpdateTextBoxFromSeries()
        {
            String presetNote = String.Empty;
            bool firstTextLoopDone = true;

            // Reset on each call so a stale value from an earlier series cannot decide how OK
            // writes notes.
            allStrokesHaveTheSameNote = true;

            // The first stroke's note is the reference, and every later note is compared with it (a
            // null note as empty). With no strokes, the note stays empty and the flag stays true.
            foreach (GALVOTIX.Data.Stroke stroke in Series.Strokes)
            {
                if (firstTextLoopDone)
                {
                    presetNote = stroke.StrokeConditions.DataNote ?? String.Empty;
                    firstTextLoopDone = false;
                }
                else if (!presetNote.Equals(stroke.StrokeConditions.DataNote ?? String.Empty))
                {
                    allStrokesHaveTheSameNote = false;
                }
            }

            // Example: with notes "x", null and "x", the null compares as "" against "x", so the
            // flag turns false and the box shows the placeholder.
            if (allStrokesHaveTheSameNote)
            {
                txtNotes.Text = presetNote;
            }
            else
            {
                txtNotes.Text = editSeriesVariousNotesInSeriesStrokes;
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            bool bMustRearrange;
            // A false result comes from a null Series or a cancelled prompt, and leaves the form
            // open with DialogResult unset.
            if (UpdateSeriesFromDatabindings(out bMustRearrange))
            {
                if (bMustRearrange)
                {
                    // save current changes
                    strokeManager.Persist();
                    // Rearrange the series to get the new one to be displayed
                    strokeManager.RearrangeSeries();
                    // Search for the series
                    var serie = strokeManager.SeriesList.Find(
                        delegate(StrokeSeries tmpSeries) { return tmpSeries.EqualItemsBaseball(Series); });
                    // If found, display the new instance of series
                    if (serie != null)
                    {
                        // Swapping in the rearranged instance keeps Series pointing at an object
                        // that is still in the manager's list.
                        Series = serie;
                    }
                }

                // Only reached after the edits succeeded, so the caller sees OK only when the
                // series and its strokes have been updated.
                DialogResult = DialogResult.OK;
                Close();
            }
        }


        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Updates the objects referenced by the databindings.
        /// </summary>
        /// <param name="bRequireReordeing">
        /// This value gets set to true if the user changes a value 
        /// that requires the series to be rearranged.
        /// </param>
        /// <returns>True if successful, false otherwise.</returns>
        private bool UpdateSeriesFromDatabindings(out bool bRequireReordeing)
        {
            bRequireReordeing = false;

            if (Series == null)
            {
                return false;
            }

            // if all strokes in the series has the same note, replace them all with the text in the databound text box.
            if (allStrokesHaveTheSameNote)
            {
                foreach (GALVOTIX.Data.Stroke stroke in Series.Strokes)
                {
                    stroke.StrokeConditions.DataNote = txtNotes.Text;
                }
            }
            // If the strokes in the series has different notes from each other, ask the user if he/she is sure this series should be changed
            // before writing the database-bound textbox string to the strokes.
            else
            {
                // Any text other than the placeholder counts as a deliberate edit and triggers the
                // prompt. Cancelling returns false before any equipment or note has been changed.
                if (!editSeriesVariousNotesInSeriesStrokes.Equals(txtNotes.Text))
                {
                    EditSeriesMsgBox editSeriesMsgBox = new EditSeriesMsgBox();
                    if (editSeriesMsgBox.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else
                    {
                        EditSeriesMsgBox.EditSeriesResult editSeriesMsgResult = editSeriesMsgBox.PromptResult;
                        switch (editSeriesMsgResult)
                        {
                            // keep all the sepparate comments, do nothing
                            case EditSeriesMsgBox.EditSeriesResult.KeepComments:
                                break;

                            // append the comments written in this dialog to the strokes
                            case EditSeriesMsgBox.EditSeriesResult.AppendComments:
                                foreach (GALVOTIX.Data.Stroke stroke in Series.Strokes)
                                {
                                    // Appends with no separator, so "fast" followed by "low"
                                    // becomes "fastlow". A null note plus "low" gives "low" under
                                    // C# string concatenation.
                                    stroke.StrokeConditions.DataNote += txtNotes.Text;
                                }
                                break;

                            // write the comments from this dialog to all the strokes (and override any texts)
                            case EditSeriesMsgBox.EditSeriesResult.OverrideComments:
                                foreach (GALVOTIX.Data.Stroke stroke in Series.Strokes)
                                {
                                    stroke.StrokeConditions.DataNote = txtNotes.Text;
                                }
                                break;
                        }
                    }
                }
            }

            // Each item is compared by name with its label. On a mismatch the name lookup supplies
            // the new object (the first table entry with that exact name, or null), and the flag
            // asks OK to rearrange.
            if (series.Pitcher.Name != lblPitcher.TextValue)
            {
                series.Pitcher = GetPitcherByName(lblPitcher.TextValue);
                bRequireReordeing = true;
            }
            if (series.Batter.Name != lblBatter.TextValue)
            {
                series.Batter = GetBatterByName(lblBatter.TextValue);
                bRequireReordeing = true;
            }
            if (series.BaseballBat.Name != lblBat.TextValue)
            {
                series.BaseballBat = GetBatByName(lblBat.TextValue);
                bRequireReordeing = true;
            }
            if (series.BaseballBall.Name != lblBall.TextValue)
            {
                series.BaseballBall = GetBaseballBallByName(lblBall.TextValue);
                bRequireReordeing = true;
            }

            // Runs even when nothing changed, so every stroke ends up with the series' current
            // pitcher, batter, bat and ball.
            UpdateStrokesFromSeries();

            return true;
        }


        private void UpdateStrokesFromSeries()
        {
            foreach (GALVOTIX.Data.Stroke stroke in Series.Strokes)
            {
                stroke.StrokeConditionsBaseball.Pitcher = series.Pitcher;
                stroke.StrokeConditionsBaseball.Batter = series.Batter;
                stroke.StrokeConditionsBaseball.Bat = series.BaseballBat;
                stroke.StrokeConditionsBaseball.Ball = series.BaseballBall;
            }
        }


        #region functions

        private void btnPitcher_Click(object sender, EventArgs e)
        {
            // The previous current pitcher is saved so it can be restored at the end. This way the
            // picker does not leave a different global selection behind.
            Guid tmpPitcher = userManager.CurrentPitcher.Guid;
            string pitcherText = lblPitcher.TextValue;
            // If the label text matches no pitcher, the current pitcher is left as is and the
            // management form opens on it.
            Pitcher pitcher = GetPitcherByName(pitcherText);
            if (pitcher != null)
            {
                userManager.SetCurrentPitcher(pitcher.Guid);
            }
            formManager.ShowForm(FormManager.FormType.ManagementPitcherDual, this);
            // Read after ShowForm returns, so whatever pitcher is current at that point becomes
            // the label text, even if the user changed nothing.
            lblPitcher.TextValue = userManager.CurrentPitcher.Name;
            userManager.SetCurrentPitcher(tmpPitcher);
        }


        /// <summary>
        /// Linear scan of userManager.PitcherList using string equality, which is case-sensitive.
        /// Returns the first pitcher whose name matches, or null. Takes IEquatable&lt;string&gt; so
        /// a plain label string can be passed directly.
        /// </summary>
        private Pitcher GetPitcherByName(IEquatable<string> editPitcherName)
        {
            PitchersDataTable pitcherTable = userManager.PitcherList;
            foreach (Pitcher pt in pitcherTable)
            {
                if (editPitcherName.Equals(pt.Name))
                {
                    return pt;
                }
            }
            return null;
        }


        private void btnBatter_Click(object sender, EventArgs e)
        {
            // Same save, select, show, read and restore sequence as the pitcher picker, applied to
            // the current batter.
            Guid tmpBatter = userManager.CurrentBatter.Guid;
            string batterText = lblBatter.TextValue;
            Batter batter = GetBatterByName(batterText);
            if (batter != null)
            {
                userManager.SetCurrentBatter(batter.Guid);
            }
            formManager.ShowForm(FormManager.FormType.ManagementBatterDual, this);
            lblBatter.TextValue = userManager.CurrentBatter.Name;
            userManager.SetCurrentBatter(tmpBatter);
        }


        /// <summary>
        /// Returns the first batter in userManager.BatterList with an exactly equal name, or null
        /// if there is none.
        /// </summary>
        private Batter GetBatterByName(IEquatable<string> editBatterName)
        {
            BattersDataTable batterTable = userManager.BatterList;
            foreach (Batter bt in batterTable)
            {
                if (editBatterName.Equals(bt.Name))
                {
                    return bt;
                }
            }
            return null;
        }

        private void btnBat_Click(object sender, EventArgs e)
        {
            // Same sequence for the current bat. The label gets the name that is current after the
            // bat management form returns.
            Guid tmpBat = userManager.CurrentBat.Guid;
            string batText = lblBat.TextValue;
            Bat bat = GetBatByName(batText);
            if (bat != null)
            {
                userManager.SetCurrentBat(bat.Guid);
            }
            formManager.ShowForm(FormManager.FormType.ManagementBatDual, this);
            lblBat.TextValue = userManager.CurrentBat.Name;
            userManager.SetCurrentBat(tmpBat);
        }


        /// <summary>
        /// Returns the first bat in userManager.BatList whose name equals the argument, or null.
        /// </summary>
        private Bat GetBatByName(IEquatable<string> editBatName)
        {
            BatsDataTable batTable = userManager.BatList;
            foreach (Bat tmpBat in batTable)
            {
                if (editBatName.Equals(tmpBat.Name))
                {
                    return tmpBat;
                }
            }
            return null;
        }

        private void btnBall_Click(object sender, EventArgs e)
        {
            // Same sequence for the current ball. The previous ball selection is restored once the
            // label has been updated.
            Guid tmpBall = userManager.CurrentBaseballBall.Guid;
            string ballText = lblBall.TextValue;
            BaseballBall ball = GetBaseballBallByName(ballText);
            if (ball != null)
            {
                userManager.SetCurrentBaseballBall(ball.Guid);
            }
            formManager.ShowForm(FormManager.FormType.ManagementBaseballBallDual, this);
            lblBall.TextValue = userManager.CurrentBaseballBall.Name;
            userManager.SetCurrentBaseballBall(tmpBall);
        }


        /// <summary>
        /// Returns the first ball in userManager.BaseballBallList with an exactly equal name, or
        /// null. OK stores that result on the series when the ball label changed.
        /// </summary>
        private BaseballBall GetBaseballBallByName(IEquatable<string> editBaseballBallName)
        {
            BaseballBallsDataTable baseballBallTable = userManager.BaseballBallList;
            foreach (BaseballBall tmpBaseballBall in baseballBallTable)
            {
                if (editBaseballBallName.Equals(tmpBaseballBall.Name))
                {
                    return tmpBaseballBall;
                }
            }
            return null;
        }

        #endregion
    }
}
