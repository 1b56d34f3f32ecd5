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
    /// OnOKClick and closes with DialogResult.OK, CANCEL closes with Cancel. The Lookup methods
    /// find a player, club or ball of the current lists by the name shown.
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

        public BaseFormEdit()
        {
            lblTitle = new GALVOTIX.Graphics.Controls.Label { Location = new Point(20, 10), Size = new Size(560, 50), TextColor = Color.White, Name = "lblTitle" };
            lblPlayer = new GALVOTIX.Graphics.Controls.Label { Location = new Point(20, 70), Size = new Size(560, 36), TextColor = Color.White, Name = "lblPlayer" };
            lblClub = new GALVOTIX.Graphics.Controls.Label { Location = new Point(20, 110), Size = new Size(560, 36), TextColor = Color.White, Name = "lblClub" };
            lblBall = new GALVOTIX.Graphics.Controls.Label { Location = new Point(20, 150), Size = new Size(560, 36), TextColor = Color.White, Name = "lblBall" };
            txtNotes = new System.Windows.Forms.TextBox { Location = new Point(20, 200), Size = new Size(560, 120), Multiline = true, Name = "txtNotes" };
            btnOK = new GALVOTIX.Graphics.Controls.Button { Location = new Point(300, 340), Size = new Size(130, 45), BText = "OK", Name = "btnOK" };
            btnCancel = new GALVOTIX.Graphics.Controls.Button { Location = new Point(450, 340), Size = new Size(130, 45), BText = "CANCEL", Name = "btnCancel" };
            btnOK.Click += (s, e) => { OnOKClick(); DialogResult = DialogResult.OK; };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; };
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            ClientSize = new Size(600, 400);
            Controls.AddRange(new Control[] { lblTitle, lblPlayer, lblClub, lblBall, txtNotes, btnOK, btnCancel });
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
