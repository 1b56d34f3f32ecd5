/*
 * Holds the shared frame of the default-event forms: a title plus three navigation buttons, each
 * of which ends the form through GotoApp with a FormResult. Subclasses add their own content and
 * override the handlers.
 */
namespace GALVOTIX.Graphics.Windows
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the default event set-up of a competition (DefaultEventConfigLDC,
    /// DefaultEventConfigNTP): a title and the BACK, EVENTS and NEXT buttons. A subclass puts its
    /// conditions control on it and saves the event in nextButton_Click before calling the base.
    /// BACK returns BACK, NEXT returns NEXT, EVENTS returns CLOSE (the workflow then opens
    /// EventInformation).
    /// </summary>
    public class DefaultEventConfigBase : BaseForm
    {
        protected GALVOTIX.Graphics.Controls.Label titleLabel;
        protected GALVOTIX.Graphics.Controls.Button backButton;
        protected GALVOTIX.Graphics.Controls.Button eventsButton;
        protected GALVOTIX.Graphics.Controls.Button nextButton;

        public DefaultEventConfigBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The handlers are virtual so a subclass can do its own work first. It must call the base
        /// last, because the base is what navigates away.
        /// </summary>
        protected virtual void backButton_Click(object sender, EventArgs e)
        {
            GotoApp(new FormManager.FormResult(FormManager.FormNavigation.BACK));
        }

        protected virtual void eventsButton_Click(object sender, EventArgs e)
        {
            GotoApp(new FormManager.FormResult(FormManager.FormNavigation.CLOSE));
        }

        protected virtual void nextButton_Click(object sender, EventArgs e)
        {
            GotoApp(new FormManager.FormResult(FormManager.FormNavigation.NEXT));
        }

        /// <summary>
        /// The layout is fixed for a 1024-wide client area. The anchors keep BACK at the bottom
        /// left, EVENTS at the bottom centre and NEXT at the bottom right when the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel = new GALVOTIX.Graphics.Controls.Label();
            this.backButton = new GALVOTIX.Graphics.Controls.Button();
            this.eventsButton = new GALVOTIX.Graphics.Controls.Button();
            this.nextButton = new GALVOTIX.Graphics.Controls.Button();
            this.SuspendLayout();
            this.titleLabel.Anchor = AnchorStyles.Top;
            this.titleLabel.Font = new Font("Arial", 24F, FontStyle.Bold);
            this.titleLabel.GALVOTIXFont = new Font("Arial", 24F, FontStyle.Bold);
            this.titleLabel.Location = new Point(262, 40);
            this.titleLabel.Size = new Size(500, 60);
            this.titleLabel.TextColor = Color.White;
            this.titleLabel.TextValue = "DEFAULT EVENT";
            this.titleLabel.Name = "titleLabel";
            this.backButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.backButton.BText = "BACK";
            this.backButton.Location = new Point(40, 680);
            this.backButton.Size = new Size(160, 50);
            this.backButton.Name = "backButton";
            this.backButton.Click += new EventHandler(this.backButton_Click);
            this.eventsButton.Anchor = AnchorStyles.Bottom;
            this.eventsButton.BText = "EVENTS";
            this.eventsButton.Location = new Point(432, 680);
            this.eventsButton.Size = new Size(160, 50);
            this.eventsButton.Name = "eventsButton";
            this.eventsButton.Click += new EventHandler(this.eventsButton_Click);
            this.nextButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.nextButton.BText = "NEXT";
            this.nextButton.Location = new Point(824, 680);
            this.nextButton.Size = new Size(160, 50);
            this.nextButton.Name = "nextButton";
            this.nextButton.Click += new EventHandler(this.nextButton_Click);
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1024, 771);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.eventsButton);
            this.Controls.Add(this.nextButton);
            this.Name = "DefaultEventConfigBase";
            this.ResumeLayout(false);
        }
    }
}
