/*
 * Event handlers for the Setup form. The Screen buttons forward each nudge to cameraView1, either
 * moving its user line or shifting its full-screen picture. The audio tab loads the voice setting
 * from context when entered and writes it back when left. The wind controls work in two modes
 * chosen by radio buttons: an absolute wind direction and bearing produce a relative wind label,
 * or a chosen relative label sets the absolute combos. Both wind paths end by passing the relative
 * label to WindDirectionInstance.SetSelected.
 */
using System;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Gaming;
using System.Windows.Forms;
using System.Drawing;
using GALVOTIX.Data;
using Ralsatia;
using GALVOTIX.SyvaTro.Data;



namespace GALVOTIX.Graphics.Windows
{
	public partial class Setup : BaseForm
	{
        #region Screen


        private void btnUserLeft_Click_1(object sender, System.EventArgs e)
        {
            cameraView1.MoveUserLineLeft();
        }

        private void btnUserUp_Click(object sender, System.EventArgs e)
        {
            cameraView1.MoveUserLineUp();
        }

        private void btnUserRight_Click_1(object sender, System.EventArgs e)
        {
            cameraView1.MoveUserLineRight();
        }

        private void btnUserDown_Click(object sender, System.EventArgs e)
        {
            cameraView1.MoveUserLineDown();
        }

        private void btnLeft_Click_1(object sender, System.EventArgs e)
        {
            cameraView1.pictureViewFullScreen.MovePictureLeft();
        }

        private void btnUp_Click(object sender, System.EventArgs e)
        {
            cameraView1.pictureViewFullScreen.MovePictureUp();
        }

        private void btnRight_Click_1(object sender, System.EventArgs e)
        {
            cameraView1.pictureViewFullScreen.MovePictureRight();
        }

        private void btnDown_Click(object sender, System.EventArgs e)
        {
            cameraView1.pictureViewFullScreen.MovePictureDown();
        }

        #endregion

        #region Audio

        private void getAudio()
        {
            // Reads the value again on each tab entry, so the checkbox shows changes made
            // elsewhere while the tab was hidden.
            chkVoice.Checked = context.VoiceEnable;
        }

        private void setAudio()
        {
            // Writes and notifies only when the value differs, so leaving the tab without a change
            // raises no notification.
            if (context.VoiceEnable != chkVoice.Checked)
            {
                context.VoiceEnable = chkVoice.Checked;
                context.NotifyVoiceEnable();
            }
        }

        private void tabPage_Audio_Enter(object sender, System.EventArgs e)
        {
            getAudio();
        }

        private void tabPage_Audio_Leave(object sender, System.EventArgs e)
        {
            setAudio();
        }
        #endregion

        #region Global
        private void button1_Click(object sender, System.EventArgs e)
        {
            cameraView1.MoveUserLine2Radarline();
        }
        #endregion

        private void rbWind1_checkChanged(object sender, EventArgs e)
        {
            // The absolute mode enables the direction and bearing combos and disables the relative
            // one, so only one mode can be edited at a time.
            cbWinDir.Enabled = true;
            cbBearing.Enabled = true;

            cbWindRel.Enabled = false;
        }

        private void rbWind2_checkChanged(object sender, EventArgs e)
        {
            cbWinDir.Enabled = false;
            cbBearing.Enabled = false;

            cbWindRel.Enabled = true;
        }
        
        private void cbWinDir_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CalculateWindRelative();
        }

        private void cbBearing_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CalculateWindRelative();
        }

        private void chkAimingChanged(object sender, EventArgs e)
        {
            // Writes straight to the Context singleton rather than to the form's context field.
            GALVOTIX.Data.Context.Instance.ShowAimingLine = chkAimingLine.Checked;
        }

        /// <summary>
        /// Turns the two absolute angles into a relative angle, stores it in the windRelative
        /// field, and selects the matching label for each of the eight multiples of 45.
        /// </summary>
        private void CalculateWindRelative()
        {
            double windDire;
            // With no bearing selected, the bearing stays 0, so the relative angle equals the wind
            // direction angle.
            double bearing = 0.0;

            if (cbWinDir.SelectedItem == null)
            {
                return;
            }

            windDire = StrokeConditionsHelper.WindDirectionInstance.GetDegreeAngle(cbWinDir.SelectedItem.ToString());

            if (cbBearing.SelectedItem != null)
            {
                bearing = StrokeConditionsHelper.WindDirectionInstance.GetDegreeAngle(cbBearing.SelectedItem.ToString());
            }

            // Adding 360 when the bearing is larger keeps the result in 0 to under 360. For
            // example, a wind of 90 and a bearing of 270 give 90 - 270 + 360 = 180, which selects
            // TAIL.
            if (bearing > windDire)
            {
                windRelative = windDire - bearing + 360;
            }
            else
            {
                windRelative = windDire - bearing;
            }

            // Any angle that isn't one of these eight values leaves the previous relative label
            // selected, and that label is still passed on below.
            if (windRelative == 0)
            {
                cbWindRel.SelectedItem = "HEAD";
            }
            else if (windRelative == 45)
            {
                cbWindRel.SelectedItem = "HEAD RIGHT";
            }
            else if (windRelative == 90)
            {
                cbWindRel.SelectedItem = "RIGHT";
            }
            else if (windRelative == 135)
            {
                cbWindRel.SelectedItem = "TAIL RIGHT";
            }
            else if (windRelative == 180)
            {
                cbWindRel.SelectedItem = "TAIL";
            }
            else if (windRelative == 225)
            {
                cbWindRel.SelectedItem = "TAIL LEFT";
            }
            else if (windRelative == 270)
            {
                cbWindRel.SelectedItem = "LEFT";
            }
            else if (windRelative == 315)
            {
                cbWindRel.SelectedItem = "HEAD LEFT";
            }

            StrokeConditionsHelper.WindDirectionInstance.SetSelected(cbWindRel.SelectedItem.ToString());
        }

        private void cbWindRel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Fixing the bearing at North lets each relative label map to a single compass name.
            // Setting SelectedItem in code doesn't raise SelectionChangeCommitted, so
            // CalculateWindRelative isn't run again from here.
            cbBearing.SelectedItem = "North";
            if (cbWindRel.SelectedItem.ToString() == "HEAD")
            {
                cbWinDir.SelectedItem = "North";
            }
            else if (cbWindRel.SelectedItem.ToString() == "HEAD RIGHT")
            {
                cbWinDir.SelectedItem = "North East";
            }
            else if (cbWindRel.SelectedItem.ToString() == "RIGHT")
            {
                cbWinDir.SelectedItem = "East";
            }
            else if (cbWindRel.SelectedItem.ToString() == "TAIL RIGHT")
            {
                cbWinDir.SelectedItem = "South East";
            }
            else if (cbWindRel.SelectedItem.ToString() == "TAIL")
            {
                cbWinDir.SelectedItem = "South";
            }
            else if (cbWindRel.SelectedItem.ToString() == "TAIL LEFT")
            {
                cbWinDir.SelectedItem = "South West";
            }
            else if (cbWindRel.SelectedItem.ToString() == "LEFT")
            {
                cbWinDir.SelectedItem = "West";
            }
            else if (cbWindRel.SelectedItem.ToString() == "HEAD LEFT")
            {
                cbWinDir.SelectedItem = "North West";
            }

            // Passes the label the user chose, not a value recomputed from the angles.
            StrokeConditionsHelper.WindDirectionInstance.SetSelected(cbWindRel.SelectedItem.ToString());
        }
    }
}
