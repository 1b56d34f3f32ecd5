/*
 * Adds an on-screen numeric entry panel to the radar location view: a large text box with a unit
 * label, a numpad keyboard and OK and Cancel buttons, all placed inside labelFrame. changeToMode
 * switches among three states: all hidden, only the View Numpad button shown, or the panel open
 * for a target text box. ShowNumpad copies the target's text into the large box, and OK or Enter
 * copies it back. OK and Cancel both refocus the target, send it Enter and set a flag that makes
 * the next ShowNumpad call do nothing. HideAll returns to the hidden state through a 250 ms timer.
 */
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using System;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    public class RadarLocationTopSideWithNumpad : RadarLocationTopSide
    {
        public const int MODENORMAL = 0;
        public const int MODENORMALBUTTON = 1;
        public const int MODENUMPAD = 2;

        /// <summary>
        /// Set just before focus goes back to the target box; the next ShowNumpad call clears it
        /// and returns without reopening the panel.
        /// </summary>
        private bool ignoreShowNumpadCallBack;
        /// <summary>
        /// Box being edited. It is assigned only in MODENUMPAD and reused by the View Numpad
        /// button, OK, Enter and Cancel.
        /// </summary>
        private TextBox targetTB;

        #region Windows Form Designer generated code

        public RadarLocationTopSideWithNumpad()
        {
            InitializeComponent();
            changeToMode(MODENORMAL, null);
        }

        public override void Init()
        {
            base.Init();
            labelFrame.SetActionBorders();
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// MODENUMPAD needs a non-null tb because it reads tb.Text at once; the other modes ignore
        /// tb, and any other newMode value changes nothing.
        /// </summary>
        public void changeToMode(int newMode, TextBox tb)
        {
            switch (newMode)
            {
                case MODENORMAL:
                    btnViewPad.Visible = false;
                    labelFrame.Visible = false;
                    break;

                case MODENORMALBUTTON:
                    btnViewPad.Visible = true;
                    labelFrame.Visible = false;
                    break;

                case MODENUMPAD:
                    targetTB = tb;
                    textBoxGALVOTIXBigger.Text = targetTB.Text;

                    btnViewPad.Visible = false;
                    labelFrame.Visible = true;

                    textBoxGALVOTIXBigger.Focus();
                    break;
            }
        }

        #endregion Windows Form Designer generated code

        public void ShowNumpad(TextBox tb)
        {
            if (ignoreShowNumpadCallBack)
            {
                ignoreShowNumpadCallBack = false;
                return;
            }

            timerHidButton.Enabled = false;
            changeToMode(MODENUMPAD, tb);
        }

        /// <summary>
        /// Runs the tick handler directly so that a pending delayed hide cannot fire after the
        /// panel reopens on the last target.
        /// </summary>
        private void btnViewPad_Click(object sender, EventArgs e)
        {
            timerHidButton.Enabled = false;
            timerHidButton_Tick(null, null);

            changeToMode(MODENUMPAD, targetTB);
        }

        private void timerHidButton_Tick(object sender, EventArgs e)
        {
            timerHidButton.Enabled = false;
            changeToMode(MODENORMAL, null);
        }

        private void keyboard1_keypressed(object sender, EventArgs e)
        {
            Console.WriteLine(keyboard1.lastkey);
        }

        private Button btnViewPad;
        /// <summary>
        /// Only starts the timer. Its tick switches to MODENORMAL after 250 ms unless ShowNumpad or
        /// the View Numpad button disables it first.
        /// </summary>
        public void HideAll()
        {
            timerHidButton.Enabled = true;
        }

        public void HideNumpad()
        {
            changeToMode(MODENORMALBUTTON, targetTB);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            textBoxGALVOTIXBigger_OnEnterPressed(null, null);
        }

        private void textBoxGALVOTIXBigger_OnEnterPressed(object sender, EventArgs e)
        {
            targetTB.Text = textBoxGALVOTIXBigger.Text;
            ReturnFocusToTargetTextBox();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ReturnFocusToTargetTextBox();
        }

        /// <summary>
        /// The flag is set before Focus and SendKeys so that the next ShowNumpad call, whatever
        /// raises it, is skipped once.
        /// </summary>
        private void ReturnFocusToTargetTextBox()
        {
            ignoreShowNumpadCallBack = true;
            changeToMode(MODENORMALBUTTON, targetTB);
            targetTB.Focus();
            SendKeys.Send("{ENTER}");
        }

        /// <summary>
        /// Stops the timer before the base class disposes the controls that its tick handler
        /// changes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            timerHidButton.Enabled = false;
            base.Dispose(disposing);
        }




        private System.Windows.Forms.Timer timerHidButton;
        private Keyboard keyboard1;
        private Label labelFrame;
        private TextBox textBoxGALVOTIXBigger;
        private Button buttonCancel;
        private Button buttonOK;
        private Label label1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnViewPad = new GALVOTIX.Graphics.Controls.Button();
            this.timerHidButton = new System.Windows.Forms.Timer(this.components);
            this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.labelFrame = new GALVOTIX.Graphics.Controls.Label();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.textBoxGALVOTIXBigger = new GALVOTIX.Graphics.Controls.TextBox();
            this.buttonCancel = new GALVOTIX.Graphics.Controls.Button();
            this.buttonOK = new GALVOTIX.Graphics.Controls.Button();
            this.trajectoryViewSIDE.SuspendLayout();
            this.labelFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // trajectoryViewSIDE
            // 
            this.trajectoryViewSIDE.Controls.Add(this.btnViewPad);
            // 
            // btnViewPad
            // 
            this.btnViewPad.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnViewPad.AutoResize = false;
            this.btnViewPad.AutoUpdate = true;
            this.btnViewPad.BackColor = System.Drawing.Color.Transparent;
            this.btnViewPad.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnViewPad.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnViewPad.BText = "View Numpad";
            this.btnViewPad.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnViewPad.Hidden = false;
            this.btnViewPad.Highlight = false;
            this.btnViewPad.Location = new System.Drawing.Point(19, 3);
            this.btnViewPad.MouseShow = true;
            this.btnViewPad.Name = "btnViewPad";
            this.btnViewPad.Size = new System.Drawing.Size(160, 40);
            this.btnViewPad.TabIndex = 2;
            this.btnViewPad.Click += new System.EventHandler(this.btnViewPad_Click);
            // 
            // timerHidButton
            // 
            this.timerHidButton.Interval = 250;
            this.timerHidButton.Tick += new System.EventHandler(this.timerHidButton_Tick);
            // 
            // keyboard1
            // 
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold,
                                                          System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                                                                     System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold,
                                                             System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Numpad;
            this.keyboard1.Location = new System.Drawing.Point(67, 114);
            this.keyboard1.MouseShow = true;
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.Size = new System.Drawing.Size(456, 152);
            this.keyboard1.TabIndex = 3;
            this.keyboard1.keypressed += new System.EventHandler(this.keyboard1_keypressed);
            // 
            // labelFrame
            // 
            this.labelFrame.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFrame.AutoResize = false;
            this.labelFrame.AutoUpdate = true;
            this.labelFrame.BackColor = System.Drawing.Color.Transparent;
            this.labelFrame.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.labelFrame.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.labelFrame.Controls.Add(this.label1);
            this.labelFrame.Controls.Add(this.textBoxGALVOTIXBigger);
            this.labelFrame.Controls.Add(this.buttonCancel);
            this.labelFrame.Controls.Add(this.buttonOK);
            this.labelFrame.Controls.Add(this.keyboard1);
            this.labelFrame.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelFrame.Hidden = false;
            this.labelFrame.Location = new System.Drawing.Point(70, 150);
            this.labelFrame.MouseShow = true;
            this.labelFrame.Name = "labelFrame";
            this.labelFrame.Size = new System.Drawing.Size(600, 355);
            this.labelFrame.TabIndex = 4;
            this.labelFrame.TextColor = System.Drawing.Color.White;
            this.labelFrame.TextValue = "";
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label1.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold,
                                                       System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.Hidden = false;
            this.label1.Location = new System.Drawing.Point(447, 63);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 40);
            this.label1.TabIndex = 7;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "m";
            // 
            // textBoxGALVOTIXBigger
            // 
            this.textBoxGALVOTIXBigger.AutoResize = false;
            this.textBoxGALVOTIXBigger.AutoUpdate = true;
            this.textBoxGALVOTIXBigger.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.textBoxGALVOTIXBigger.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.textBoxGALVOTIXBigger.FitToFont = true;
            this.textBoxGALVOTIXBigger.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold,
                                                                 System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBoxGALVOTIXBigger.ForeColor = System.Drawing.Color.White;
            this.textBoxGALVOTIXBigger.Hidden = false;
            this.textBoxGALVOTIXBigger.InitialText = "";
            this.textBoxGALVOTIXBigger.Location = new System.Drawing.Point(66, 19);
            this.textBoxGALVOTIXBigger.Margin = new System.Windows.Forms.Padding(21, 19, 21, 19);
            this.textBoxGALVOTIXBigger.MouseShow = true;
            this.textBoxGALVOTIXBigger.Multiline = false;
            this.textBoxGALVOTIXBigger.Name = "textBoxGALVOTIXBigger";
            this.textBoxGALVOTIXBigger.Size = new System.Drawing.Size(363, 84);
            this.textBoxGALVOTIXBigger.TabIndex = 6;
            this.textBoxGALVOTIXBigger.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGALVOTIXBigger.OnEnterPressed += new EnterPressed(this.textBoxGALVOTIXBigger_OnEnterPressed);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonCancel.AutoResize = false;
            this.buttonCancel.AutoUpdate = true;
            this.buttonCancel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonCancel.BText = "CANCEL";
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Hidden = false;
            this.buttonCancel.Highlight = false;
            this.buttonCancel.Location = new System.Drawing.Point(299, 296);
            this.buttonCancel.MouseShow = true;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(130, 40);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonOK.AutoResize = false;
            this.buttonOK.AutoUpdate = true;
            this.buttonOK.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.buttonOK.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonOK.BText = "OK";
            this.buttonOK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonOK.Hidden = false;
            this.buttonOK.Highlight = false;
            this.buttonOK.Location = new System.Drawing.Point(163, 296);
            this.buttonOK.MouseShow = true;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(130, 40);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // RadarLocationTopSideWithNumpad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.labelFrame);
            this.Name = "RadarLocationTopSideWithNumpad";
            this.Size = new System.Drawing.Size(740, 700);
            this.Controls.SetChildIndex(this.trajectoryViewTOP, 0);
            this.Controls.SetChildIndex(this.trajectoryViewSIDE, 0);
            this.Controls.SetChildIndex(this.labelFrame, 0);
            this.trajectoryViewSIDE.ResumeLayout(false);
            this.labelFrame.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
