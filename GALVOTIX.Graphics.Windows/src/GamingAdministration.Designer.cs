namespace GALVOTIX.Graphics.Windows
{
	partial class GamingAdministration
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label19 = new GALVOTIX.Graphics.Controls.Label();
			this.btnHelp = new GALVOTIX.Graphics.Controls.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnBack = new GALVOTIX.Graphics.Controls.Button();
			this.label18 = new GALVOTIX.Graphics.Controls.Label();
			this.label17 = new GALVOTIX.Graphics.Controls.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label_LayoutControl = new GALVOTIX.Graphics.Controls.Label();
			this.dataGridViewTargetPositions = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
			this.dataGridViewTeePositions = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
			this.label4 = new GALVOTIX.Graphics.Controls.Label();
			this.label3 = new GALVOTIX.Graphics.Controls.Label();
			this.button1 = new GALVOTIX.Graphics.Controls.Button();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.label2 = new GALVOTIX.Graphics.Controls.Label();
			this.comboBoxGALVOTIX1 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
			this.label1 = new GALVOTIX.Graphics.Controls.Label();
			this.labelGameTitle = new GALVOTIX.Graphics.Controls.Label();
			this.label19.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.label18.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.label_LayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// label19
			// 
			this.label19.Alignment = System.Drawing.ContentAlignment.BottomCenter;
			this.label19.AutoResize = false;
			this.label19.AutoUpdate = true;
			this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
			this.label19.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label19.Controls.Add(this.btnHelp);
			this.label19.Controls.Add(this.pictureBox2);
			this.label19.Controls.Add(this.btnBack);
			this.label19.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label19.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label19.Hidden = false;
			this.label19.InternalBackgroundGradientAngle = 90F;
			this.label19.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label19.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label19.Location = new System.Drawing.Point(0, 708);
			this.label19.MouseShow = true;
			this.label19.Name = "label19";
			this.label19.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label19.ObjectGroup = null;
			this.label19.ObjectIsArrangeable = false;
			this.label19.ObjectIsHidden = false;
			this.label19.ObjectIsScalable = false;
			this.label19.ObjectOrder = 0;
			this.label19.ShadowColor = System.Drawing.Color.Black;
			this.label19.Size = new System.Drawing.Size(1024, 60);
			this.label19.TabIndex = 45;
			this.label19.TextColor = System.Drawing.Color.White;
			this.label19.TextValue = "";
			this.label19.UseInternalBackgroundGradient = false;
			this.label19.UseShadowedText = false;
			// 
			// btnHelp
			// 
			this.btnHelp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnHelp.AutoResize = false;
			this.btnHelp.AutoUpdate = true;
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnHelp.BorderType = GALVOTIX.Graphics.Controls.BorderType.All | GALVOTIX.Graphics.Controls.BorderType.CornerBottomLeft | GALVOTIX.Graphics.Controls.BorderType.CornerBottomRight | GALVOTIX.Graphics.Controls.BorderType.CornerTopLeft | GALVOTIX.Graphics.Controls.BorderType.CornerTopRight;
			this.btnHelp.BText = "?";
			this.btnHelp.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnHelp.Enabled = false;
			this.btnHelp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnHelp.Hidden = false;
			this.btnHelp.Highlight = false;
			this.btnHelp.InternalBackgroundGradientAngle = 90F;
			this.btnHelp.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnHelp.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnHelp.Location = new System.Drawing.Point(2, 11);
			this.btnHelp.MouseShow = true;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
			this.btnHelp.ObjectGroup = "Group2";
			this.btnHelp.ObjectIsArrangeable = true;
			this.btnHelp.ObjectIsHidden = false;
			this.btnHelp.ObjectIsScalable = false;
			this.btnHelp.ObjectOrder = 1;
			this.btnHelp.Padding = new System.Windows.Forms.Padding(5);
			this.btnHelp.Size = new System.Drawing.Size(45, 45);
			this.btnHelp.TabIndex = 4;
			this.btnHelp.UseInternalBackgroundGradient = false;
			this.btnHelp.Visible = false;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBox2.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.logo_orange_small;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox2.Location = new System.Drawing.Point(407, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(210, 56);
			this.pictureBox2.TabIndex = 38;
			this.pictureBox2.TabStop = false;
			// 
			// btnBack
			// 
			this.btnBack.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnBack.AutoResize = false;
			this.btnBack.AutoUpdate = true;
			this.btnBack.BackColor = System.Drawing.Color.Transparent;
			this.btnBack.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnBack.BorderType = GALVOTIX.Graphics.Controls.BorderType.All | GALVOTIX.Graphics.Controls.BorderType.CornerBottomLeft | GALVOTIX.Graphics.Controls.BorderType.CornerBottomRight | GALVOTIX.Graphics.Controls.BorderType.CornerTopLeft | GALVOTIX.Graphics.Controls.BorderType.CornerTopRight;
			this.btnBack.BText = "BACK";
			this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBack.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnBack.Hidden = false;
			this.btnBack.Highlight = false;
			this.btnBack.InternalBackgroundGradientAngle = 90F;
			this.btnBack.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBack.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnBack.Location = new System.Drawing.Point(896, 11);
			this.btnBack.MouseShow = true;
			this.btnBack.Name = "btnBack";
			this.btnBack.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
			this.btnBack.ObjectGroup = "Group1";
			this.btnBack.ObjectIsArrangeable = true;
			this.btnBack.ObjectIsHidden = false;
			this.btnBack.ObjectIsScalable = false;
			this.btnBack.ObjectOrder = 0;
			this.btnBack.Padding = new System.Windows.Forms.Padding(5);
			this.btnBack.Size = new System.Drawing.Size(125, 45);
			this.btnBack.TabIndex = 3;
			this.btnBack.UseInternalBackgroundGradient = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// label18
			// 
			this.label18.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label18.AutoResize = false;
			this.label18.AutoUpdate = true;
			this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
			this.label18.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(249)))), ((int)(((byte)(156)))), ((int)(((byte)(87)))));
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label18.Controls.Add(this.label17);
			this.label18.Controls.Add(this.pictureBox1);
			this.label18.Dock = System.Windows.Forms.DockStyle.Top;
			this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label18.Hidden = false;
			this.label18.InternalBackgroundGradientAngle = 90F;
			this.label18.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label18.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label18.Location = new System.Drawing.Point(0, 0);
			this.label18.MouseShow = true;
			this.label18.Name = "label18";
			this.label18.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label18.ObjectGroup = null;
			this.label18.ObjectIsArrangeable = false;
			this.label18.ObjectIsHidden = false;
			this.label18.ObjectIsScalable = false;
			this.label18.ObjectOrder = 0;
			this.label18.ShadowColor = System.Drawing.Color.Black;
			this.label18.Size = new System.Drawing.Size(1024, 60);
			this.label18.TabIndex = 44;
			this.label18.TabStop = false;
			this.label18.TextColor = System.Drawing.Color.White;
			this.label18.TextValue = "";
			this.label18.UseInternalBackgroundGradient = false;
			this.label18.UseShadowedText = false;
			// 
			// label17
			// 
			this.label17.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label17.AutoResize = false;
			this.label17.AutoUpdate = true;
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.BorderInteriorColor = System.Drawing.Color.Black;
			this.label17.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label17.Enabled = false;
			this.label17.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label17.ForeColor = System.Drawing.Color.White;
			this.label17.Hidden = false;
			this.label17.InternalBackgroundGradientAngle = 90F;
			this.label17.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label17.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label17.Location = new System.Drawing.Point(11, 11);
			this.label17.MouseShow = true;
			this.label17.Name = "label17";
			this.label17.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.label17.ObjectGroup = "Group1";
			this.label17.ObjectIsArrangeable = false;
			this.label17.ObjectIsHidden = false;
			this.label17.ObjectIsScalable = false;
			this.label17.ObjectOrder = 1;
			this.label17.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
			this.label17.ShadowColor = System.Drawing.Color.Black;
			this.label17.Size = new System.Drawing.Size(342, 30);
			this.label17.TabIndex = 42;
			this.label17.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.label17.TextValue = "GAMING ADMINISTRATION";
			this.label17.UseInternalBackgroundGradient = false;
			this.label17.UseShadowedText = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBox1.BackgroundImage = global::GALVOTIX.Graphics.Windows.Properties.Resources.logo_orange_small;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox1.Location = new System.Drawing.Point(407, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(210, 56);
			this.pictureBox1.TabIndex = 38;
			this.pictureBox1.TabStop = false;
			// 
			// label_LayoutControl
			// 
			this.label_LayoutControl.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_LayoutControl.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_LayoutControl.AutoResize = false;
			this.label_LayoutControl.AutoUpdate = true;
			this.label_LayoutControl.BackColor = System.Drawing.Color.Transparent;
			this.label_LayoutControl.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label_LayoutControl.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label_LayoutControl.Controls.Add(this.dataGridViewTargetPositions);
			this.label_LayoutControl.Controls.Add(this.dataGridViewTeePositions);
			this.label_LayoutControl.Controls.Add(this.label4);
			this.label_LayoutControl.Controls.Add(this.label3);
			this.label_LayoutControl.Controls.Add(this.button1);
			this.label_LayoutControl.Controls.Add(this.pictureBox3);
			this.label_LayoutControl.Controls.Add(this.label2);
			this.label_LayoutControl.Controls.Add(this.comboBoxGALVOTIX1);
			this.label_LayoutControl.Controls.Add(this.label1);
			this.label_LayoutControl.Controls.Add(this.labelGameTitle);
			this.label_LayoutControl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label_LayoutControl.Hidden = false;
			this.label_LayoutControl.InternalBackgroundGradientAngle = 90F;
			this.label_LayoutControl.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_LayoutControl.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_LayoutControl.Location = new System.Drawing.Point(25, 63);
			this.label_LayoutControl.MouseShow = true;
			this.label_LayoutControl.Name = "label_LayoutControl";
			this.label_LayoutControl.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_LayoutControl.ObjectGroup = "Group1";
			this.label_LayoutControl.ObjectIsArrangeable = true;
			this.label_LayoutControl.ObjectIsHidden = false;
			this.label_LayoutControl.ObjectIsScalable = false;
			this.label_LayoutControl.ObjectOrder = 0;
			this.label_LayoutControl.ShadowColor = System.Drawing.Color.Black;
			this.label_LayoutControl.Size = new System.Drawing.Size(974, 678);
			this.label_LayoutControl.TabIndex = 43;
			this.label_LayoutControl.TextColor = System.Drawing.Color.White;
			this.label_LayoutControl.TextValue = "";
			this.label_LayoutControl.UseInternalBackgroundGradient = false;
			this.label_LayoutControl.UseShadowedText = false;
			// 
			// dataGridViewTargetPositions
			// 
			this.dataGridViewTargetPositions.AllowSelections = false;
			this.dataGridViewTargetPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTargetPositions.HScrollBarVisible = true;
			this.dataGridViewTargetPositions.Location = new System.Drawing.Point(552, 381);
			this.dataGridViewTargetPositions.Name = "dataGridViewTargetPositions";
			this.dataGridViewTargetPositions.Size = new System.Drawing.Size(408, 204);
			this.dataGridViewTargetPositions.TabIndex = 16;
			this.dataGridViewTargetPositions.VScrollBarVisible = true;
			// 
			// dataGridViewTeePositions
			// 
			this.dataGridViewTeePositions.AllowSelections = false;
			this.dataGridViewTeePositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTeePositions.HScrollBarVisible = true;
			this.dataGridViewTeePositions.Location = new System.Drawing.Point(552, 125);
			this.dataGridViewTeePositions.Name = "dataGridViewTeePositions";
			this.dataGridViewTeePositions.Size = new System.Drawing.Size(408, 208);
			this.dataGridViewTeePositions.TabIndex = 15;
			this.dataGridViewTeePositions.VScrollBarVisible = true;
			// 
			// label4
			// 
			this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.AutoResize = false;
			this.label4.AutoUpdate = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
			this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label4.Hidden = false;
			this.label4.InternalBackgroundGradientAngle = 90F;
			this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label4.Location = new System.Drawing.Point(552, 339);
			this.label4.MouseShow = true;
			this.label4.Name = "label4";
			this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.ObjectGroup = null;
			this.label4.ObjectIsArrangeable = false;
			this.label4.ObjectIsHidden = false;
			this.label4.ObjectIsScalable = false;
			this.label4.ObjectOrder = 0;
			this.label4.ShadowColor = System.Drawing.Color.Black;
			this.label4.Size = new System.Drawing.Size(295, 36);
			this.label4.TabIndex = 4;
			this.label4.TextColor = System.Drawing.Color.White;
			this.label4.TextValue = "TARGET POSITIONS";
			this.label4.UseInternalBackgroundGradient = false;
			this.label4.UseShadowedText = false;
			// 
			// label3
			// 
			this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.AutoResize = false;
			this.label3.AutoUpdate = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
			this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label3.Hidden = false;
			this.label3.InternalBackgroundGradientAngle = 90F;
			this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label3.Location = new System.Drawing.Point(552, 83);
			this.label3.MouseShow = true;
			this.label3.Name = "label3";
			this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.ObjectGroup = null;
			this.label3.ObjectIsArrangeable = false;
			this.label3.ObjectIsHidden = false;
			this.label3.ObjectIsScalable = false;
			this.label3.ObjectOrder = 0;
			this.label3.ShadowColor = System.Drawing.Color.Black;
			this.label3.Size = new System.Drawing.Size(295, 36);
			this.label3.TabIndex = 3;
			this.label3.TextColor = System.Drawing.Color.White;
			this.label3.TextValue = "TEE POSITIONS";
			this.label3.UseInternalBackgroundGradient = false;
			this.label3.UseShadowedText = false;
			// 
			// button1
			// 
			this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.button1.AutoResize = false;
			this.button1.AutoUpdate = true;
			this.button1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
			this.button1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All | GALVOTIX.Graphics.Controls.BorderType.CornerBottomLeft | GALVOTIX.Graphics.Controls.BorderType.CornerBottomRight | GALVOTIX.Graphics.Controls.BorderType.CornerTopLeft | GALVOTIX.Graphics.Controls.BorderType.CornerTopRight;
			this.button1.BText = "SAVE";
			this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.button1.Hidden = false;
			this.button1.Highlight = false;
			this.button1.InternalBackgroundGradientAngle = 90F;
			this.button1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button1.Location = new System.Drawing.Point(833, 605);
			this.button1.MouseShow = true;
			this.button1.Name = "button1";
			this.button1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.button1.ObjectGroup = null;
			this.button1.ObjectIsArrangeable = false;
			this.button1.ObjectIsHidden = false;
			this.button1.ObjectIsScalable = false;
			this.button1.ObjectOrder = 0;
			this.button1.Size = new System.Drawing.Size(138, 46);
			this.button1.TabIndex = 5;
			this.button1.UseInternalBackgroundGradient = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(5, 210);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(461, 345);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 4;
			this.pictureBox3.TabStop = false;
			// 
			// label2
			// 
			this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.AutoResize = false;
			this.label2.AutoUpdate = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
			this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label2.Hidden = false;
			this.label2.InternalBackgroundGradientAngle = 90F;
			this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label2.Location = new System.Drawing.Point(5, 168);
			this.label2.MouseShow = true;
			this.label2.Name = "label2";
			this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label2.ObjectGroup = null;
			this.label2.ObjectIsArrangeable = false;
			this.label2.ObjectIsHidden = false;
			this.label2.ObjectIsScalable = false;
			this.label2.ObjectOrder = 0;
			this.label2.ShadowColor = System.Drawing.Color.Black;
			this.label2.Size = new System.Drawing.Size(295, 36);
			this.label2.TabIndex = 3;
			this.label2.TextColor = System.Drawing.Color.White;
			this.label2.TextValue = "ENVIRONMENT PREVIEW";
			this.label2.UseInternalBackgroundGradient = false;
			this.label2.UseShadowedText = false;
			// 
			// comboBoxGALVOTIX1
			// 
			this.comboBoxGALVOTIX1.ArrowText = "▼";
			this.comboBoxGALVOTIX1.AutoResize = false;
			this.comboBoxGALVOTIX1.AutoUpdate = true;
			this.comboBoxGALVOTIX1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.comboBoxGALVOTIX1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All | GALVOTIX.Graphics.Controls.BorderType.CornerBottomLeft | GALVOTIX.Graphics.Controls.BorderType.CornerBottomRight | GALVOTIX.Graphics.Controls.BorderType.CornerTopLeft | GALVOTIX.Graphics.Controls.BorderType.CornerTopRight;
			this.comboBoxGALVOTIX1.FitToFont = true;
			this.comboBoxGALVOTIX1.FloatingPanelLines = 4;
			this.comboBoxGALVOTIX1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.comboBoxGALVOTIX1.Hidden = false;
			this.comboBoxGALVOTIX1.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.comboBoxGALVOTIX1.InitialText = "";
			this.comboBoxGALVOTIX1.InternalBackgroundGradientAngle = 90F;
			this.comboBoxGALVOTIX1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.comboBoxGALVOTIX1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.comboBoxGALVOTIX1.Location = new System.Drawing.Point(5, 126);
			this.comboBoxGALVOTIX1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.comboBoxGALVOTIX1.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownList;
			this.comboBoxGALVOTIX1.MouseShow = true;
			this.comboBoxGALVOTIX1.Multiline = false;
			this.comboBoxGALVOTIX1.Name = "comboBoxGALVOTIX1";
			this.comboBoxGALVOTIX1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxGALVOTIX1.ObjectGroup = null;
			this.comboBoxGALVOTIX1.ObjectIsArrangeable = false;
			this.comboBoxGALVOTIX1.ObjectIsHidden = false;
			this.comboBoxGALVOTIX1.ObjectIsScalable = false;
			this.comboBoxGALVOTIX1.ObjectOrder = 0;
			this.comboBoxGALVOTIX1.PasswordChar = '\0';
			this.comboBoxGALVOTIX1.Required = false;
			this.comboBoxGALVOTIX1.SelectedIndex = -1;
			this.comboBoxGALVOTIX1.SelectedItem = null;
			this.comboBoxGALVOTIX1.Size = new System.Drawing.Size(461, 35);
			this.comboBoxGALVOTIX1.Sort = System.Windows.Forms.SortOrder.None;
			this.comboBoxGALVOTIX1.TabIndex = 3;
			this.comboBoxGALVOTIX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.comboBoxGALVOTIX1.UseInternalBackgroundGradient = false;
			this.comboBoxGALVOTIX1.ValidationMessage = "";
			this.comboBoxGALVOTIX1.ValidationString = "";
			this.comboBoxGALVOTIX1.WordWrap = true;
			this.comboBoxGALVOTIX1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxGALVOTIX1_SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.AutoResize = false;
			this.label1.AutoUpdate = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
			this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Hidden = false;
			this.label1.InternalBackgroundGradientAngle = 90F;
			this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label1.Location = new System.Drawing.Point(0, 83);
			this.label1.MouseShow = true;
			this.label1.Name = "label1";
			this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.ObjectGroup = null;
			this.label1.ObjectIsArrangeable = false;
			this.label1.ObjectIsHidden = false;
			this.label1.ObjectIsScalable = false;
			this.label1.ObjectOrder = 0;
			this.label1.ShadowColor = System.Drawing.Color.Black;
			this.label1.Size = new System.Drawing.Size(295, 36);
			this.label1.TabIndex = 2;
			this.label1.TextColor = System.Drawing.Color.White;
			this.label1.TextValue = "ENVIRONMENT";
			this.label1.UseInternalBackgroundGradient = false;
			this.label1.UseShadowedText = false;
			// 
			// labelGameTitle
			// 
			this.labelGameTitle.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelGameTitle.AutoResize = false;
			this.labelGameTitle.AutoUpdate = true;
			this.labelGameTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelGameTitle.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
			this.labelGameTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.labelGameTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.labelGameTitle.Hidden = false;
			this.labelGameTitle.InternalBackgroundGradientAngle = 90F;
			this.labelGameTitle.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelGameTitle.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelGameTitle.Location = new System.Drawing.Point(3, 3);
			this.labelGameTitle.MouseShow = true;
			this.labelGameTitle.Name = "labelGameTitle";
			this.labelGameTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelGameTitle.ObjectGroup = null;
			this.labelGameTitle.ObjectIsArrangeable = false;
			this.labelGameTitle.ObjectIsHidden = false;
			this.labelGameTitle.ObjectIsScalable = false;
			this.labelGameTitle.ObjectOrder = 0;
			this.labelGameTitle.ShadowColor = System.Drawing.Color.Black;
			this.labelGameTitle.Size = new System.Drawing.Size(463, 55);
			this.labelGameTitle.TabIndex = 0;
			this.labelGameTitle.TextColor = System.Drawing.Color.White;
			this.labelGameTitle.TextValue = "GAME TITLE";
			this.labelGameTitle.UseInternalBackgroundGradient = false;
			this.labelGameTitle.UseShadowedText = false;
			// 
			// GamingAdministration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label_LayoutControl);
			this.Name = "GamingAdministration";
			this.Text = "StartMenuGaming";
			this.Leave += new System.EventHandler(this.GamingAdministration_Leave);
			this.Load += new System.EventHandler(this.GamingAdminSelectGame_Load);
			this.label19.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.label18.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.label_LayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private GALVOTIX.Graphics.Controls.Label label19;
		private GALVOTIX.Graphics.Controls.Button btnHelp;
		private System.Windows.Forms.PictureBox pictureBox2;
		private GALVOTIX.Graphics.Controls.Button btnBack;
		private GALVOTIX.Graphics.Controls.Label label18;
		private GALVOTIX.Graphics.Controls.Label label17;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Controls.Label label_LayoutControl;
		private Controls.Label label1;
		private Controls.Label labelGameTitle;
		private Controls.Label label2;
		private Controls.ComboBoxGALVOTIX comboBoxGALVOTIX1;
		private System.Windows.Forms.PictureBox pictureBox3;
		private Controls.Button button1;
		private Controls.Label label4;
		private Controls.Label label3;
		private Controls.DataGridView_GALVOTIX dataGridViewTeePositions;
		private Controls.DataGridView_GALVOTIX dataGridViewTargetPositions;
	}
}
