using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using IGolfBallConditions = GALVOTIX.SyvaTro.Data.Conditions.Golf.IBallConditions;
using IGolfPlayerConditions = GALVOTIX.SyvaTro.Data.Conditions.Golf.IPlayerConditions;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// Base of the golf edit dialogs (EditStroke, EditSeries): a title, the player, club and ball
    /// of what is edited, and its notes. OnOpen fills them when the dialog is shown; OK calls
    /// OnOKClick (which closes the dialog when the edit is taken), CANCEL closes with Cancel.
    /// PLAYER, CLUB and BALL open the management form to choose another one, as the baseball edit
    /// forms do. The Lookup methods find a player, club or ball of the current lists by the name shown.
    /// </summary>
    public class BaseFormEdit : BaseForm
    {
        protected GALVOTIX.Graphics.Controls.Label lblTitle;
        protected GALVOTIX.Graphics.Controls.Label lblPlayer;
        protected GALVOTIX.Graphics.Controls.Label lblClub;
        protected GALVOTIX.Graphics.Controls.Label lblBall;
        protected System.Windows.Forms.TextBox txtNotes;
        protected GALVOTIX.Graphics.Controls.Button btnOK;
        protected GALVOTIX.Graphics.Controls.Button btnCancel;
        protected GALVOTIX.Graphics.Controls.Button btnPlayer;
        protected GALVOTIX.Graphics.Controls.Button btnClub;
        protected GALVOTIX.Graphics.Controls.Button btnBall;

        public BaseFormEdit()
        {
            lblTitle = new GALVOTIX.Graphics.Controls.Label { Location = new Point(20, 10), Size = new Size(560, 50), TextColor = Color.White, Name = "lblTitle" };
            lblPlayer = new GALVOTIX.Graphics.Controls.Label { Location = new Point(20, 70), Size = new Size(430, 36), TextColor = Color.White, Name = "lblPlayer" };
            lblClub = new GALVOTIX.Graphics.Controls.Label { Location = new Point(20, 110), Size = new Size(430, 36), TextColor = Color.White, Name = "lblClub" };
            lblBall = new GALVOTIX.Graphics.Controls.Label { Location = new Point(20, 150), Size = new Size(430, 36), TextColor = Color.White, Name = "lblBall" };
            btnPlayer = new GALVOTIX.Graphics.Controls.Button { Location = new Point(460, 70), Size = new Size(120, 36), BText = "PLAYER", Name = "btnPlayer" };
            btnClub = new GALVOTIX.Graphics.Controls.Button { Location = new Point(460, 110), Size = new Size(120, 36), BText = "CLUB", Name = "btnClub" };
            btnBall = new GALVOTIX.Graphics.Controls.Button { Location = new Point(460, 150), Size = new Size(120, 36), BText = "BALL", Name = "btnBall" };
            txtNotes = new System.Windows.Forms.TextBox { Location = new Point(20, 200), Size = new Size(560, 120), Multiline = true, Name = "txtNotes" };
            btnOK = new GALVOTIX.Graphics.Controls.Button { Location = new Point(300, 340), Size = new Size(130, 45), BText = "OK", Name = "btnOK" };
            btnCancel = new GALVOTIX.Graphics.Controls.Button { Location = new Point(450, 340), Size = new Size(130, 45), BText = "CANCEL", Name = "btnCancel" };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            btnPlayer.Click += btnPlayer_Click;
            btnClub.Click += btnClub_Click;
            btnBall.Click += btnBall_Click;
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            ClientSize = new Size(600, 400);
            Controls.AddRange(new Control[] { lblTitle, lblPlayer, lblClub, lblBall, btnPlayer, btnClub, btnBall, txtNotes, btnOK, btnCancel });
            Name = "BaseFormEdit";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            OnOpen();
        }

        protected virtual void OnOpen()
        {
        }

        protected virtual void OnOKClick()
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OnOKClick();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnPlayer_Click(object sender, EventArgs e)
        {
            // As EditStrokeBaseball/EditSeriesBaseball: the label's player is made current so the
            // management form opens on it, the choice is read, and the previous current player is
            // restored.
            Guid tmpPlayer = userManager.CurrentPlayer.Guid;
            userManager.SetCurrentPlayer(LookupPlayer(lblPlayer.TextValue).Guid);
            formManager.ShowForm(FormManager.FormType.ManagementPlayerDual_CHANGE, this);
            lblPlayer.TextValue = userManager.CurrentPlayer.Name;
            userManager.SetCurrentPlayer(tmpPlayer);
        }

        private void btnClub_Click(object sender, EventArgs e)
        {
            // Same swap, read and restore order as the player button, for the current club.
            Guid tmpClub = userManager.CurrentClub.Guid;
            userManager.SetCurrentClub(LookupClub(lblClub.TextValue).Guid);
            formManager.ShowForm(FormManager.FormType.ManagementClub, this);
            lblClub.TextValue = userManager.CurrentClub.Name;
            userManager.SetCurrentClub(tmpClub);
        }

        private void btnBall_Click(object sender, EventArgs e)
        {
            // Same swap, read and restore order as the player button, for the current ball.
            Guid tmpBall = userManager.CurrentBall.Guid;
            userManager.SetCurrentBall(LookupBall(lblBall.TextValue).Guid);
            formManager.ShowForm(FormManager.FormType.ManagementBallDual, this);
            lblBall.TextValue = userManager.CurrentBall.Name;
            userManager.SetCurrentBall(tmpBall);
        }

        protected IGolfPlayerConditions LookupPlayer(string name)
        {
            foreach (TMOItemsDS.User player in Context.Instance.UserManager.PlayerList)
                if (((IGolfPlayerConditions)player).Name == name)
                    return player;
            return Context.Instance.UserManager.CurrentPlayer;
        }

        protected IClubConditions LookupClub(string name)
        {
            foreach (TMOItemsDS.Club club in Context.Instance.UserManager.ClubList)
                if (((IClubConditions)club).Name == name)
                    return club;
            return Context.Instance.UserManager.CurrentClub;
        }

        protected IGolfBallConditions LookupBall(string name)
        {
            foreach (TMOItemsDS.Ball ball in Context.Instance.UserManager.BallList)
                if (((IGolfBallConditions)ball).Name == name)
                    return ball;
            return Context.Instance.UserManager.CurrentBall;
        }
    }
}
