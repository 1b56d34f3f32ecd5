/*
 * Reads Games.xml from the content directory when the form loads and shows each listed game by
 * name in a list box. Each list entry is a GameItems that carries a display name and an
 * ApplicationXml path. Pressing SELECT copies the chosen entry's path into the static
 * GamingAdministration.ApplicationXml and then asks for the GamingAdministration form, so that
 * value is in place before the next form runs. The Back button leaves through GotoBack from
 * BaseForm.
 */
namespace GALVOTIX.Graphics.Windows
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Controls;
	using RenderMan.Common;
	using GALVOTIX.Data;
	using System.Xml;
	using Label = GALVOTIX.Graphics.Controls.Label;
	using Button = GALVOTIX.Graphics.Controls.Button;
	using ListBox = GALVOTIX.Graphics.Controls.ListBox;

    /// <summary>
    /// Lists the games read from Games.xml and hands the chosen game's ApplicationXml path to
    /// GamingAdministration before opening that form.
    /// </summary>
    public class GamingAdminSelectGame : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private Label label19;
        private Button btnHelp;
        private PictureBox pictureBox2;
        private Button btnBack;
        private Label label18;
        private Label label17;
        private PictureBox pictureBox1;
        private Label label_LayoutControl;
        private Button button1;
        private ListBox listBox1;

		public GamingAdminSelectGame()
		{
			// Only the controls are built here, because the games are read later in the Load
			// handler.
			this.InitializeComponent();
		}

		private void btnApproachTest_Click(object sender, EventArgs e)
		{
			GotoApp(new FormManager.FormResult(FormManager.FormType.LiveApproachTest));
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			GotoBack();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
            ShowHelp(HelpFile.GOLF_STARTMENU_GAMING);
		}

		private void btnDrivingCompetition_Click(object sender, EventArgs e)
		{
			GotoApp(new FormManager.FormResult(FormManager.FormType.LiveDrivingCompetition));
		}

		private void btnNearestPIn_Click(object sender, EventArgs e)
		{
			GotoApp(new FormManager.FormResult(FormManager.FormType.NearestThePinWindow));
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{

		}

		private void label17_Load(object sender, EventArgs e)
		{

		}

		private void StartMenuGaming_KeyPress(object sender, KeyPressEventArgs e)
		{

		}

		private void theSyvatroGame_Click(object sender, EventArgs e)
		{
			GotoApp(new FormManager.FormResult(FormManager.FormType.TheSyvatroGame));
		}

		private void buttonGameAdmin_Click(object sender, EventArgs e)
		{
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is chosen, and then the click does nothing.
			if (this.listBox1.SelectedIndex < 0)
			{
				return;
			}

			// Every item is a GameItems added by LoadGames, so this unboxing cast holds.
			GamingAdministration.ApplicationXml = ((GameItems)this.listBox1.Items[this.listBox1.SelectedIndex]).XMLPath;

			// The path is assigned before GotoApp so that the next form can read it.
			GotoApp(new FormManager.FormResult(FormManager.FormNavigation.NONE, FormManager.FormType.GamingAdministration)); // BackgroundForm opens it on NONE
		}

		private void GamingAdminSelectGame_Load(object sender, EventArgs e)
		{
			// This runs on every Load event, so the list is read again from disk each time.
			this.LoadGames();
		}

		/// <summary>
		/// Load the master list of games that has the the XML paths and the
		/// the name of the game.
		/// </summary>
		private void LoadGames()
		{
			// Clearing first keeps a second Load from listing each game twice.
			this.listBox1.Items.Clear();

			XmlDocument xDoc = new XmlDocument();

			try
			{
				// The path is built by plain concatenation. For example, a ContentDirectory of
				// C:\Content gives C:\Content\UserInterface\Games.xml. A missing file raises an IO
				// exception rather than XmlException, so the handler below never sees it.
				xDoc.Load(Settings.ContentDirectory + @"\UserInterface\Games.xml");

				// With no path prefix, this matches the document element only when it is named
				// Games.
				XmlNode xGames = xDoc.SelectSingleNode("Games");

				XmlNode xName;
				XmlNode xXMLPath;
				// A file without a Games root throws
				// NullReferenceException. The XmlException handler below does not catch that.
				// Children without Name or ApplicationXml, such as XML comments, are skipped.
				foreach (XmlNode x in xGames.ChildNodes)
				{
					// Need these two nodes to create a GameItems structure
					xName = x.SelectSingleNode("Name");
					xXMLPath = x.SelectSingleNode("ApplicationXml");
					if (xName == null || xXMLPath == null)
					{
						continue;
					}
					// InnerText joins all text under the node, and items keep the order of the
					// file.
					this.listBox1.Items.Add(new GameItems(xName.InnerText, xXMLPath.InnerText));
				}
			}
			catch (XmlException exp)
			{
				throw exp;
			}
		}

		private void listBox1_Load(object sender, EventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			// When disposing is false, the call comes from finalization and only the base class
			// runs.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a top bar with the title and logo, a bottom bar with help, logo and back, and a
		/// centre panel holding the list and SELECT. Layout is suspended while properties are set
		/// and resumed at the end, so it is laid out once.
		/// </summary>
		private void InitializeComponent()
		{
			this.label19 = new Label();
			this.btnHelp = new Button();
			this.pictureBox2 = new PictureBox();
			this.btnBack = new Button();
			this.label18 = new Label();
			this.label17 = new Label();
			this.pictureBox1 = new PictureBox();
			this.label_LayoutControl = new Label();
			this.listBox1 = new ListBox();
			this.button1 = new Button();
			this.label19.SuspendLayout();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			this.label18.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.label_LayoutControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// label19
			// 
			this.label19.Alignment = ContentAlignment.BottomCenter;
			this.label19.AutoResize = false;
			this.label19.AutoUpdate = true;
			this.label19.BackColor = Color.FromArgb(249, 156, 87);
			this.label19.BorderInteriorColor = Color.FromArgb(150, 249, 156, 87);
			this.label19.BorderStyle = BorderStyle.FixedSingle;
			this.label19.BorderType = BorderType.None;
			this.label19.Controls.Add(this.btnHelp);
			this.label19.Controls.Add(this.pictureBox2);
			this.label19.Controls.Add(this.btnBack);
			this.label19.Dock = DockStyle.Bottom;
			this.label19.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.label19.Hidden = false;
			this.label19.InternalBackgroundGradientAngle = 90F;
			this.label19.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
			this.label19.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
			this.label19.Location = new Point(0, 708);
			this.label19.MouseShow = true;
			this.label19.Name = "label19";
			this.label19.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label19.ObjectGroup = null;
			this.label19.ObjectIsArrangeable = false;
			this.label19.ObjectIsHidden = false;
			this.label19.ObjectIsScalable = false;
			this.label19.ObjectOrder = 0;
			this.label19.ShadowColor = Color.Black;
			this.label19.Size = new Size(1024, 60);
			this.label19.TabIndex = 45;
			this.label19.TextColor = Color.White;
			this.label19.TextValue = "";
			this.label19.UseInternalBackgroundGradient = false;
			this.label19.UseShadowedText = false;
			// 
			// btnHelp
			// 
			this.btnHelp.Alignment = ContentAlignment.MiddleCenter;
			this.btnHelp.AutoResize = false;
			this.btnHelp.AutoUpdate = true;
			this.btnHelp.BackColor = Color.Transparent;
			this.btnHelp.BorderInteriorColor = Color.DarkGreen;
			this.btnHelp.BorderType = BorderType.All;
			this.btnHelp.BText = "?";
			this.btnHelp.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnHelp.Enabled = false;
			this.btnHelp.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.btnHelp.Hidden = false;
			this.btnHelp.Highlight = false;
			this.btnHelp.InternalBackgroundGradientAngle = 90F;
			this.btnHelp.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
			this.btnHelp.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
			this.btnHelp.Location = new Point(2, 11);
			this.btnHelp.MouseShow = true;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.ObjectAlignment = ContentAlignment.BottomLeft;
			this.btnHelp.ObjectGroup = "Group2";
			this.btnHelp.ObjectIsArrangeable = true;
			this.btnHelp.ObjectIsHidden = false;
			this.btnHelp.ObjectIsScalable = false;
			this.btnHelp.ObjectOrder = 1;
			this.btnHelp.Padding = new Padding(5);
			this.btnHelp.Size = new Size(45, 45);
			this.btnHelp.TabIndex = 4;
			this.btnHelp.UseInternalBackgroundGradient = false;
			this.btnHelp.Visible = false;
			this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = AnchorStyles.None;
			this.pictureBox2.BackgroundImage = Properties.Resources.logo_orange_small;
			this.pictureBox2.BackgroundImageLayout = ImageLayout.Center;
			this.pictureBox2.Location = new Point(407, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(210, 56);
			this.pictureBox2.TabIndex = 38;
			this.pictureBox2.TabStop = false;
			// 
			// btnBack
			// 
			this.btnBack.Alignment = ContentAlignment.MiddleCenter;
			this.btnBack.AutoResize = false;
			this.btnBack.AutoUpdate = true;
			this.btnBack.BackColor = Color.Transparent;
			this.btnBack.BorderInteriorColor = Color.DarkGreen;
			this.btnBack.BorderType = BorderType.All;
			this.btnBack.BText = "BACK";
			this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBack.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.btnBack.Hidden = false;
			this.btnBack.Highlight = false;
			this.btnBack.InternalBackgroundGradientAngle = 90F;
			this.btnBack.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
			this.btnBack.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
			this.btnBack.Location = new Point(896, 11);
			this.btnBack.MouseShow = true;
			this.btnBack.Name = "btnBack";
			this.btnBack.ObjectAlignment = ContentAlignment.BottomRight;
			this.btnBack.ObjectGroup = "Group1";
			this.btnBack.ObjectIsArrangeable = true;
			this.btnBack.ObjectIsHidden = false;
			this.btnBack.ObjectIsScalable = false;
			this.btnBack.ObjectOrder = 0;
			this.btnBack.Padding = new Padding(5);
			this.btnBack.Size = new Size(125, 45);
			this.btnBack.TabIndex = 3;
			this.btnBack.UseInternalBackgroundGradient = false;
			this.btnBack.Click += new EventHandler(this.btnBack_Click);
			// 
			// label18
			// 
			this.label18.Alignment = ContentAlignment.MiddleCenter;
			this.label18.AutoResize = false;
			this.label18.AutoUpdate = true;
			this.label18.BackColor = Color.FromArgb(249, 156, 87);
			this.label18.BorderInteriorColor = Color.FromArgb(100, 249, 156, 87);
			this.label18.BorderStyle = BorderStyle.FixedSingle;
			this.label18.BorderType = BorderType.None;
			this.label18.Controls.Add(this.label17);
			this.label18.Controls.Add(this.pictureBox1);
			this.label18.Dock = DockStyle.Top;
			this.label18.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.label18.Hidden = false;
			this.label18.InternalBackgroundGradientAngle = 90F;
			this.label18.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
			this.label18.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
			this.label18.Location = new Point(0, 0);
			this.label18.MouseShow = true;
			this.label18.Name = "label18";
			this.label18.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label18.ObjectGroup = null;
			this.label18.ObjectIsArrangeable = false;
			this.label18.ObjectIsHidden = false;
			this.label18.ObjectIsScalable = false;
			this.label18.ObjectOrder = 0;
			this.label18.ShadowColor = Color.Black;
			this.label18.Size = new Size(1024, 60);
			this.label18.TabIndex = 44;
			this.label18.TabStop = false;
			this.label18.TextColor = Color.White;
			this.label18.TextValue = "";
			this.label18.UseInternalBackgroundGradient = false;
			this.label18.UseShadowedText = false;
			// 
			// label17
			// 
			this.label17.Alignment = ContentAlignment.MiddleLeft;
			this.label17.AutoResize = false;
			this.label17.AutoUpdate = true;
			this.label17.BackColor = Color.Transparent;
			this.label17.BorderInteriorColor = Color.Black;
			this.label17.BorderType = BorderType.None;
			this.label17.Enabled = false;
			this.label17.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.label17.ForeColor = Color.White;
			this.label17.Hidden = false;
			this.label17.InternalBackgroundGradientAngle = 90F;
			this.label17.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
			this.label17.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
			this.label17.Location = new Point(11, 11);
			this.label17.MouseShow = true;
			this.label17.Name = "label17";
			this.label17.ObjectAlignment = ContentAlignment.TopLeft;
			this.label17.ObjectGroup = "Group1";
			this.label17.ObjectIsArrangeable = false;
			this.label17.ObjectIsHidden = false;
			this.label17.ObjectIsScalable = false;
			this.label17.ObjectOrder = 1;
			this.label17.Padding = new Padding(0, 15, 0, 0);
			this.label17.ShadowColor = Color.Black;
			this.label17.Size = new Size(342, 30);
			this.label17.TabIndex = 42;
			this.label17.TextColor = Color.FromArgb(0, 64, 0);
			this.label17.TextValue = "GAMING";
			this.label17.UseInternalBackgroundGradient = false;
			this.label17.UseShadowedText = false;
			this.label17.Load += new EventHandler(this.label17_Load);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = AnchorStyles.None;
			this.pictureBox1.BackgroundImage = Properties.Resources.logo_orange_small;
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
			this.pictureBox1.Location = new Point(407, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(210, 56);
			this.pictureBox1.TabIndex = 38;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			// 
			// label_LayoutControl
			// 
			this.label_LayoutControl.Alignment = ContentAlignment.MiddleCenter;
			this.label_LayoutControl.Anchor = AnchorStyles.None;
			this.label_LayoutControl.AutoResize = false;
			this.label_LayoutControl.AutoUpdate = true;
			this.label_LayoutControl.BackColor = Color.Transparent;
			this.label_LayoutControl.BorderInteriorColor = Color.DarkGreen;
			this.label_LayoutControl.BorderType = BorderType.None;
			this.label_LayoutControl.Controls.Add(this.button1);
			this.label_LayoutControl.Controls.Add(this.listBox1);
			this.label_LayoutControl.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.label_LayoutControl.Hidden = false;
			this.label_LayoutControl.InternalBackgroundGradientAngle = 90F;
			this.label_LayoutControl.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
			this.label_LayoutControl.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
			this.label_LayoutControl.Location = new Point(25, 63);
			this.label_LayoutControl.MouseShow = true;
			this.label_LayoutControl.Name = "label_LayoutControl";
			this.label_LayoutControl.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.label_LayoutControl.ObjectGroup = "Group1";
			this.label_LayoutControl.ObjectIsArrangeable = true;
			this.label_LayoutControl.ObjectIsHidden = false;
			this.label_LayoutControl.ObjectIsScalable = false;
			this.label_LayoutControl.ObjectOrder = 0;
			this.label_LayoutControl.ShadowColor = Color.Black;
			this.label_LayoutControl.Size = new Size(974, 637);
			this.label_LayoutControl.TabIndex = 43;
			this.label_LayoutControl.TextColor = Color.White;
			this.label_LayoutControl.TextValue = "";
			this.label_LayoutControl.UseInternalBackgroundGradient = false;
			this.label_LayoutControl.UseShadowedText = false;
			// 
			// listBox1
			// 
			this.listBox1.AutoResize = false;
			this.listBox1.AutoUpdate = true;
			this.listBox1.BorderInteriorColor = Color.FromArgb(100, 0, 100, 0);
			this.listBox1.BorderType = BorderType.All;
			this.listBox1.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.listBox1.Hidden = false;
			this.listBox1.HighLightColor = Color.YellowGreen;
			this.listBox1.InternalBackgroundGradientAngle = 90F;
			this.listBox1.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
			this.listBox1.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
			this.listBox1.Location = new Point(3, 3);
			this.listBox1.MouseHighlight = false;
			this.listBox1.MouseShow = true;
			this.listBox1.Name = "listBox1";
			this.listBox1.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.listBox1.ObjectGroup = null;
			this.listBox1.ObjectIsArrangeable = false;
			this.listBox1.ObjectIsHidden = false;
			this.listBox1.ObjectIsScalable = false;
			this.listBox1.ObjectOrder = 0;
			this.listBox1.SelectedIndex = -1;
			this.listBox1.SelectionMode = SelectionMode.One;
			this.listBox1.Size = new Size(971, 560);
			this.listBox1.TabIndex = 0;
			this.listBox1.UseInternalBackgroundGradient = false;
			this.listBox1.Load += new EventHandler(this.listBox1_Load);
			// 
			// button1
			// 
			this.button1.Alignment = ContentAlignment.MiddleCenter;
			this.button1.AutoResize = false;
			this.button1.AutoUpdate = true;
			this.button1.BorderInteriorColor = Color.FromArgb(100, 0, 100, 0);
			this.button1.BorderType = BorderType.All;
			this.button1.BText = "SELECT";
			this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.button1.Font = new Font("Arial", 16F, FontStyle.Bold);
			this.button1.Hidden = false;
			this.button1.Highlight = false;
			this.button1.InternalBackgroundGradientAngle = 90F;
			this.button1.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
			this.button1.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
			this.button1.Location = new Point(841, 569);
			this.button1.MouseShow = true;
			this.button1.Name = "button1";
			this.button1.ObjectAlignment = ContentAlignment.MiddleCenter;
			this.button1.ObjectGroup = null;
			this.button1.ObjectIsArrangeable = false;
			this.button1.ObjectIsHidden = false;
			this.button1.ObjectIsScalable = false;
			this.button1.ObjectOrder = 0;
			this.button1.Size = new Size(133, 44);
			this.button1.TabIndex = 1;
			this.button1.UseInternalBackgroundGradient = false;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// GamingAdminSelectGame
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new Size(1024, 768);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label_LayoutControl);
			this.Name = "GamingAdminSelectGame";
			this.Text = "StartMenuGaming";
			this.KeyPress += new KeyPressEventHandler(this.StartMenuGaming_KeyPress);
			this.Load += new EventHandler(this.GamingAdminSelectGame_Load);
			this.label19.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox2).EndInit();
			this.label18.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.label_LayoutControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A structure to be added to the item of this list.
		/// Contains members that will display the name of the game
		/// and the XML Path to retrieve the Gaming Administration Xml.
		/// </summary>
		private struct GameItems
		{
			/// <summary>
			/// These are public fields with no checks, so empty text from the XML is stored as it
			/// is.
			/// </summary>
			public string Name;
			public string XMLPath;

			public GameItems(string Name, string XMLPath)
			{
				this.Name = Name;
				this.XMLPath = XMLPath;
			}

			/// <summary>
			/// Only the name is returned, so the path never appears in the item's text.
			/// </summary>
			public override string ToString()
			{
				return this.Name;
			}
		}
	}
}
