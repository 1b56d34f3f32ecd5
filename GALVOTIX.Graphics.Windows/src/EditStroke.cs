/*
 * Edits one stroke's note and its player, club and ball labels. OnOpen fills the labels and notes
 * box from EdStroke, which must be set before the dialog opens. OnOKClick writes the values back,
 * then persists and rearranges series through strokeManager when anything changed. SelectedSeries
 * and SelectedRow locate a series by ID and a stroke's position within it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Windows
{
    public class EditStroke : BaseFormEdit, IStrokeEditable
    {
        #region Vars

        private GALVOTIX.Data.Stroke stroke;
        #endregion

        public EditStroke()
        {
        }

        public Stroke EdStroke
        {
            get { return stroke; }
            set { stroke = value; }
        }
        
        #region Utility Functions
        // find the selected series
        public List<StrokeSeries> SelectedSeries(string seriesID)
        {
            List<StrokeSeries> seriesList = new List<StrokeSeries>();

            // Falls back to the edited stroke's own series when no series has the given ID, so the
            // returned list always holds exactly one entry.
            StrokeSeries currentSeries = this.strokeManager.SeriesList.Find(
                delegate(StrokeSeries candidateSeries)
                {
                    return candidateSeries.ID.Equals(seriesID);
                });

            if (currentSeries != null)
            {
                seriesList.Add(currentSeries);
                return seriesList;
            }

            // return the current series
            seriesList.Add(this.stroke.StrokeSeries);

            return seriesList;
        }

        // find the selected row
        public int SelectedRow(string strokeGuid, StrokeSeries series)
        {
            // An unmatched GUID yields the stroke count, one past the last row: three strokes with
            // no match give 3, and a null series gives 0.
            int rowIndex = 0;

            if (series != null)
            {
                foreach (Stroke stroke in series.Strokes)
                {
                    // calculate the selected row index
                    if (stroke.GetGUID() == strokeGuid)
                        return rowIndex;

                    rowIndex++;
                }
            }

            return rowIndex;
        }
        #endregion
        
        #region Form Events

        protected override void OnOpen()
        {
            this.lblTitle.TextValue = "EDIT STROKE";
            this.lblPlayer.TextValue = EdStroke.PlayerName;
            this.lblClub.TextValue = EdStroke.ClubName;
            this.lblBall.TextValue = EdStroke.BallName;
            UpdateTextBoxFromStroke();
        }

        private void UpdateTextBoxFromStroke()
        {
            if (EdStroke != null)
            {
                txtNotes.Text = EdStroke.DataNote;
            }
        }

        protected override void OnOKClick()
       {
            // Captured before UpdateStrokeFromTextBox copies the text into DataNote, since
            // afterwards the two always match. UpdateStrokeFromDatabindings sits left of the || so
            // it runs even when the note changed.
            bool noteEdited = this.EdStroke != null && this.EdStroke.DataNote != txtNotes.Text;
            UpdateStrokeFromTextBox();
            // Persisting and reordering run only when the note, player, club or ball has changed.
            if (UpdateStrokeFromDatabindings() || noteEdited)
            {
                this.strokeManager.Persist();
                this.strokeManager.RearrangeSeries();
            }
            this.DialogResult = DialogResult.OK;    
            this.Close();
        }

        private bool UpdateStrokeFromDatabindings()
        {
            bool edited = false;

            if (this.EdStroke != null)
            {
                // Each label is compared independently, so several conditions can be replaced in
                // one call; the result is true if any was.
                if (this.EdStroke.PlayerName != lblPlayer.TextValue)
                {
                    EdStroke.StrokeConditionsGolf.Player = LookupPlayer(lblPlayer.TextValue);
                    edited = true;
                }
                if (this.EdStroke.ClubName != lblClub.TextValue)
                {
                    EdStroke.StrokeConditionsGolf.Club = LookupClub(lblClub.TextValue);
                    edited = true;
                }
                if (this.EdStroke.BallName != lblBall.TextValue)
                {
                    EdStroke.StrokeConditionsGolf.Ball = LookupBall(lblBall.TextValue);
                    edited = true;
                }
            }
            return edited;
        }

        private void UpdateStrokeFromTextBox()
        {
            if (this.EdStroke != null)
            {
                this.EdStroke.DataNote = txtNotes.Text;
            }
        }
       
        #endregion

    }
}
