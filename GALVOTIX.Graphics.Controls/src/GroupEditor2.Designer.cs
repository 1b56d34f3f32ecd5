namespace GALVOTIX.Graphics.Controls
{
    partial class GroupEditor2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonAddGroup = new Button();
            this.buttonEditGroup = new Button();
            this.buttonRemoveGroup = new Button();
            this.buttonRemovePlayer = new Button();
            this.buttonAddPlayer = new Button();
            this.label4 = new Label();
            this.dataGridViewPlayersAvailable = new DataGridView_GALVOTIX();
            this.dataGridViewPlayersInGroup = new DataGridView_GALVOTIX();
            this.comboBoxGroups = new ComboBoxGALVOTIX();
            this.label5 = new Label();
            this.comboBoxAppearance = new ComboBoxGALVOTIX();
            this.buttonAddAll = new Button();
            this.buttonRemoveAll = new Button();
            this.label6 = new Label();
            this.comboBoxFilter = new ComboBoxGALVOTIX();
            this.buttonImport = new Button();
            this.buttonExport = new Button();
            this.label3 = new Label();
            this.textBoxGroupInput = new TextBox();
            this.buttonTextInputCancel = new Button();
            this.buttonTextInputOk = new Button();
            this.textInputPanel = new Label();
            this.textInputPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(150, 34);
            this.label1.TabIndex = 0;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "Groups";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(430, 78);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(216, 34);
            this.label2.TabIndex = 3;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "Players in group";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // buttonAddGroup
            // 
            this.buttonAddGroup.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonAddGroup.AutoResize = false;
            this.buttonAddGroup.AutoUpdate = true;
            this.buttonAddGroup.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonAddGroup.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonAddGroup.BText = "ADD";
            this.buttonAddGroup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAddGroup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonAddGroup.Hidden = false;
            this.buttonAddGroup.Highlight = false;
            this.buttonAddGroup.InternalBackgroundGradientAngle = 90F;
            this.buttonAddGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonAddGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonAddGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonAddGroup.Location = new System.Drawing.Point(231, 34);
            this.buttonAddGroup.MouseShow = true;
            this.buttonAddGroup.Name = "buttonAddGroup";
            this.buttonAddGroup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonAddGroup.ObjectGroup = null;
            this.buttonAddGroup.ObjectIsArrangeable = false;
            this.buttonAddGroup.ObjectIsHidden = false;
            this.buttonAddGroup.ObjectIsScalable = false;
            this.buttonAddGroup.ObjectOrder = 0;
            this.buttonAddGroup.Size = new System.Drawing.Size(65, 35);
            this.buttonAddGroup.TabIndex = 6;
            this.buttonAddGroup.UseInternalBackgroundGradient = false;
            this.buttonAddGroup.Click += new System.EventHandler(this.buttonAddGroup_Click);
            // 
            // buttonEditGroup
            // 
            this.buttonEditGroup.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonEditGroup.AutoResize = false;
            this.buttonEditGroup.AutoUpdate = true;
            this.buttonEditGroup.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonEditGroup.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonEditGroup.BText = "EDIT";
            this.buttonEditGroup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonEditGroup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonEditGroup.Hidden = false;
            this.buttonEditGroup.Highlight = false;
            this.buttonEditGroup.InternalBackgroundGradientAngle = 90F;
            this.buttonEditGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonEditGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonEditGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonEditGroup.Location = new System.Drawing.Point(302, 34);
            this.buttonEditGroup.MouseShow = true;
            this.buttonEditGroup.Name = "buttonEditGroup";
            this.buttonEditGroup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonEditGroup.ObjectGroup = null;
            this.buttonEditGroup.ObjectIsArrangeable = false;
            this.buttonEditGroup.ObjectIsHidden = false;
            this.buttonEditGroup.ObjectIsScalable = false;
            this.buttonEditGroup.ObjectOrder = 0;
            this.buttonEditGroup.Size = new System.Drawing.Size(65, 35);
            this.buttonEditGroup.TabIndex = 7;
            this.buttonEditGroup.UseInternalBackgroundGradient = false;
            this.buttonEditGroup.Click += new System.EventHandler(this.buttonEditGroup_Click);
            // 
            // buttonRemoveGroup
            // 
            this.buttonRemoveGroup.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonRemoveGroup.AutoResize = false;
            this.buttonRemoveGroup.AutoUpdate = true;
            this.buttonRemoveGroup.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonRemoveGroup.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonRemoveGroup.BText = "DEL";
            this.buttonRemoveGroup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonRemoveGroup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonRemoveGroup.Hidden = false;
            this.buttonRemoveGroup.Highlight = false;
            this.buttonRemoveGroup.InternalBackgroundGradientAngle = 90F;
            this.buttonRemoveGroup.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonRemoveGroup.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonRemoveGroup.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonRemoveGroup.Location = new System.Drawing.Point(373, 34);
            this.buttonRemoveGroup.MouseShow = true;
            this.buttonRemoveGroup.Name = "buttonRemoveGroup";
            this.buttonRemoveGroup.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonRemoveGroup.ObjectGroup = null;
            this.buttonRemoveGroup.ObjectIsArrangeable = false;
            this.buttonRemoveGroup.ObjectIsHidden = false;
            this.buttonRemoveGroup.ObjectIsScalable = false;
            this.buttonRemoveGroup.ObjectOrder = 0;
            this.buttonRemoveGroup.Size = new System.Drawing.Size(65, 35);
            this.buttonRemoveGroup.TabIndex = 8;
            this.buttonRemoveGroup.UseInternalBackgroundGradient = false;
            this.buttonRemoveGroup.Click += new System.EventHandler(this.buttonRemoveGroup_Click);
            // 
            // buttonRemovePlayer
            // 
            this.buttonRemovePlayer.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonRemovePlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRemovePlayer.AutoResize = false;
            this.buttonRemovePlayer.AutoUpdate = true;
            this.buttonRemovePlayer.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonRemovePlayer.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonRemovePlayer.BText = "<";
            this.buttonRemovePlayer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonRemovePlayer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonRemovePlayer.Hidden = false;
            this.buttonRemovePlayer.Highlight = false;
            this.buttonRemovePlayer.InternalBackgroundGradientAngle = 90F;
            this.buttonRemovePlayer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonRemovePlayer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonRemovePlayer.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonRemovePlayer.Location = new System.Drawing.Point(378, 342);
            this.buttonRemovePlayer.MouseShow = true;
            this.buttonRemovePlayer.Name = "buttonRemovePlayer";
            this.buttonRemovePlayer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonRemovePlayer.ObjectGroup = null;
            this.buttonRemovePlayer.ObjectIsArrangeable = false;
            this.buttonRemovePlayer.ObjectIsHidden = false;
            this.buttonRemovePlayer.ObjectIsScalable = false;
            this.buttonRemovePlayer.ObjectOrder = 0;
            this.buttonRemovePlayer.Size = new System.Drawing.Size(45, 45);
            this.buttonRemovePlayer.TabIndex = 11;
            this.buttonRemovePlayer.UseInternalBackgroundGradient = false;
            this.buttonRemovePlayer.Click += new System.EventHandler(this.buttonRemovePlayer_Click);
            // 
            // buttonAddPlayer
            // 
            this.buttonAddPlayer.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonAddPlayer.AutoResize = false;
            this.buttonAddPlayer.AutoUpdate = true;
            this.buttonAddPlayer.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonAddPlayer.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonAddPlayer.BText = ">";
            this.buttonAddPlayer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAddPlayer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonAddPlayer.Hidden = false;
            this.buttonAddPlayer.Highlight = false;
            this.buttonAddPlayer.InternalBackgroundGradientAngle = 90F;
            this.buttonAddPlayer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonAddPlayer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonAddPlayer.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonAddPlayer.Location = new System.Drawing.Point(378, 112);
            this.buttonAddPlayer.MouseShow = true;
            this.buttonAddPlayer.Name = "buttonAddPlayer";
            this.buttonAddPlayer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonAddPlayer.ObjectGroup = null;
            this.buttonAddPlayer.ObjectIsArrangeable = false;
            this.buttonAddPlayer.ObjectIsHidden = false;
            this.buttonAddPlayer.ObjectIsScalable = false;
            this.buttonAddPlayer.ObjectOrder = 0;
            this.buttonAddPlayer.Size = new System.Drawing.Size(45, 45);
            this.buttonAddPlayer.TabIndex = 9;
            this.buttonAddPlayer.UseInternalBackgroundGradient = false;
            this.buttonAddPlayer.Click += new System.EventHandler(this.buttonAddPlayer_Click);
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(95, 78);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(223, 34);
            this.label4.TabIndex = 0;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "Players available";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
            // 
            // dataGridViewPlayersAvailable
            // 
            this.dataGridViewPlayersAvailable.AllowSelections = false;
            this.dataGridViewPlayersAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewPlayersAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewPlayersAvailable.HScrollBarVisible = false;
            this.dataGridViewPlayersAvailable.Location = new System.Drawing.Point(3, 112);
            this.dataGridViewPlayersAvailable.Name = "dataGridViewPlayersAvailable";
            this.dataGridViewPlayersAvailable.Size = new System.Drawing.Size(367, 275);
            this.dataGridViewPlayersAvailable.TabIndex = 13;
            this.dataGridViewPlayersAvailable.VScrollBarVisible = true;
            // 
            // dataGridViewPlayersInGroup
            // 
            this.dataGridViewPlayersInGroup.AllowSelections = false;
            this.dataGridViewPlayersInGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewPlayersInGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewPlayersInGroup.HScrollBarVisible = false;
            this.dataGridViewPlayersInGroup.Location = new System.Drawing.Point(431, 112);
            this.dataGridViewPlayersInGroup.Name = "dataGridViewPlayersInGroup";
            this.dataGridViewPlayersInGroup.Size = new System.Drawing.Size(360, 275);
            this.dataGridViewPlayersInGroup.TabIndex = 5;
            this.dataGridViewPlayersInGroup.VScrollBarVisible = true;
            // 
            // comboBoxGroups
            // 
            this.comboBoxGroups.ArrowText = "▼";
            this.comboBoxGroups.AutoResize = false;
            this.comboBoxGroups.AutoUpdate = true;
            this.comboBoxGroups.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.comboBoxGroups.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.comboBoxGroups.FitToFont = true;
            this.comboBoxGroups.FloatingPanelLines = 6;
            this.comboBoxGroups.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGroups.Hidden = false;
            this.comboBoxGroups.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.comboBoxGroups.InitialText = "";
            this.comboBoxGroups.InternalBackgroundGradientAngle = 90F;
            this.comboBoxGroups.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboBoxGroups.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboBoxGroups.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxGroups.Location = new System.Drawing.Point(3, 34);
            this.comboBoxGroups.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxGroups.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.comboBoxGroups.MouseShow = true;
            this.comboBoxGroups.Multiline = false;
            this.comboBoxGroups.Name = "comboBoxGroups";
            this.comboBoxGroups.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxGroups.ObjectGroup = null;
            this.comboBoxGroups.ObjectIsArrangeable = false;
            this.comboBoxGroups.ObjectIsHidden = false;
            this.comboBoxGroups.ObjectIsScalable = false;
            this.comboBoxGroups.ObjectOrder = 0;
            this.comboBoxGroups.PasswordChar = '\0';
            this.comboBoxGroups.Required = false;
            this.comboBoxGroups.SelectedIndex = -1;
            this.comboBoxGroups.SelectedItem = null;
            this.comboBoxGroups.Size = new System.Drawing.Size(223, 35);
            this.comboBoxGroups.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxGroups.TabIndex = 15;
            this.comboBoxGroups.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxGroups.UseInternalBackgroundGradient = false;
            this.comboBoxGroups.ValidationMessage = "";
            this.comboBoxGroups.ValidationString = "";
            this.comboBoxGroups.WordWrap = true;
            this.comboBoxGroups.SelectionChangeCommitted += new System.EventHandler(this.GroupSelectionChanged);
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.InternalBackgroundGradientAngle = 90F;
            this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(459, 0);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = null;
            this.label5.ObjectIsArrangeable = false;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(156, 34);
            this.label5.TabIndex = 1;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "Order of play";
            this.label5.UseInternalBackgroundGradient = false;
            this.label5.UseShadowedText = false;
            // 
            // comboBoxAppearance
            // 
            this.comboBoxAppearance.ArrowText = "▼";
            this.comboBoxAppearance.AutoResize = false;
            this.comboBoxAppearance.AutoUpdate = true;
            this.comboBoxAppearance.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.comboBoxAppearance.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.comboBoxAppearance.FitToFont = true;
            this.comboBoxAppearance.FloatingPanelLines = 4;
            this.comboBoxAppearance.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxAppearance.Hidden = false;
            this.comboBoxAppearance.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.comboBoxAppearance.InitialText = "";
            this.comboBoxAppearance.InternalBackgroundGradientAngle = 90F;
            this.comboBoxAppearance.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboBoxAppearance.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboBoxAppearance.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxAppearance.Location = new System.Drawing.Point(459, 34);
            this.comboBoxAppearance.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxAppearance.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.comboBoxAppearance.MouseShow = true;
            this.comboBoxAppearance.Multiline = false;
            this.comboBoxAppearance.Name = "comboBoxAppearance";
            this.comboBoxAppearance.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxAppearance.ObjectGroup = null;
            this.comboBoxAppearance.ObjectIsArrangeable = false;
            this.comboBoxAppearance.ObjectIsHidden = false;
            this.comboBoxAppearance.ObjectIsScalable = false;
            this.comboBoxAppearance.ObjectOrder = 0;
            this.comboBoxAppearance.PasswordChar = '\0';
            this.comboBoxAppearance.Required = false;
            this.comboBoxAppearance.SelectedIndex = -1;
            this.comboBoxAppearance.SelectedItem = null;
            this.comboBoxAppearance.Size = new System.Drawing.Size(156, 35);
            this.comboBoxAppearance.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxAppearance.TabIndex = 16;
            this.comboBoxAppearance.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxAppearance.UseInternalBackgroundGradient = false;
            this.comboBoxAppearance.ValidationMessage = "";
            this.comboBoxAppearance.ValidationString = "";
            this.comboBoxAppearance.WordWrap = true;
            this.comboBoxAppearance.SelectionChangeCommitted += new System.EventHandler(this.comboBoxAppearance_SelectionChangeCommitted);
            // 
            // buttonAddAll
            // 
            this.buttonAddAll.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonAddAll.AutoResize = false;
            this.buttonAddAll.AutoUpdate = true;
            this.buttonAddAll.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonAddAll.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonAddAll.BText = ">>";
            this.buttonAddAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAddAll.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonAddAll.Hidden = false;
            this.buttonAddAll.Highlight = false;
            this.buttonAddAll.InternalBackgroundGradientAngle = 90F;
            this.buttonAddAll.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonAddAll.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonAddAll.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonAddAll.Location = new System.Drawing.Point(378, 163);
            this.buttonAddAll.MouseShow = true;
            this.buttonAddAll.Name = "buttonAddAll";
            this.buttonAddAll.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonAddAll.ObjectGroup = null;
            this.buttonAddAll.ObjectIsArrangeable = false;
            this.buttonAddAll.ObjectIsHidden = false;
            this.buttonAddAll.ObjectIsScalable = false;
            this.buttonAddAll.ObjectOrder = 0;
            this.buttonAddAll.Size = new System.Drawing.Size(45, 45);
            this.buttonAddAll.TabIndex = 17;
            this.buttonAddAll.UseInternalBackgroundGradient = false;
            this.buttonAddAll.Click += new System.EventHandler(this.buttonAddAll_Click);
            // 
            // buttonRemoveAll
            // 
            this.buttonRemoveAll.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonRemoveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRemoveAll.AutoResize = false;
            this.buttonRemoveAll.AutoUpdate = true;
            this.buttonRemoveAll.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonRemoveAll.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonRemoveAll.BText = "<<";
            this.buttonRemoveAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonRemoveAll.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonRemoveAll.Hidden = false;
            this.buttonRemoveAll.Highlight = false;
            this.buttonRemoveAll.InternalBackgroundGradientAngle = 90F;
            this.buttonRemoveAll.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonRemoveAll.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonRemoveAll.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonRemoveAll.Location = new System.Drawing.Point(378, 291);
            this.buttonRemoveAll.MouseShow = true;
            this.buttonRemoveAll.Name = "buttonRemoveAll";
            this.buttonRemoveAll.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonRemoveAll.ObjectGroup = null;
            this.buttonRemoveAll.ObjectIsArrangeable = false;
            this.buttonRemoveAll.ObjectIsHidden = false;
            this.buttonRemoveAll.ObjectIsScalable = false;
            this.buttonRemoveAll.ObjectOrder = 0;
            this.buttonRemoveAll.Size = new System.Drawing.Size(45, 45);
            this.buttonRemoveAll.TabIndex = 18;
            this.buttonRemoveAll.UseInternalBackgroundGradient = false;
            this.buttonRemoveAll.Click += new System.EventHandler(this.buttonRemoveAll_Click);
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(637, 0);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(150, 34);
            this.label6.TabIndex = 1;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "Filter Players";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // comboBoxFilter
            // 
            this.comboBoxFilter.ArrowText = "▼";
            this.comboBoxFilter.AutoResize = false;
            this.comboBoxFilter.AutoUpdate = true;
            this.comboBoxFilter.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.comboBoxFilter.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.comboBoxFilter.FitToFont = true;
            this.comboBoxFilter.FloatingPanelLines = 4;
            this.comboBoxFilter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxFilter.Hidden = false;
            this.comboBoxFilter.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.comboBoxFilter.InitialText = "";
            this.comboBoxFilter.InternalBackgroundGradientAngle = 90F;
            this.comboBoxFilter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.comboBoxFilter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.comboBoxFilter.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBoxFilter.Location = new System.Drawing.Point(637, 34);
            this.comboBoxFilter.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.comboBoxFilter.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            this.comboBoxFilter.MouseShow = true;
            this.comboBoxFilter.Multiline = false;
            this.comboBoxFilter.Name = "comboBoxFilter";
            this.comboBoxFilter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.comboBoxFilter.ObjectGroup = null;
            this.comboBoxFilter.ObjectIsArrangeable = false;
            this.comboBoxFilter.ObjectIsHidden = false;
            this.comboBoxFilter.ObjectIsScalable = false;
            this.comboBoxFilter.ObjectOrder = 0;
            this.comboBoxFilter.PasswordChar = '\0';
            this.comboBoxFilter.Required = false;
            this.comboBoxFilter.SelectedIndex = -1;
            this.comboBoxFilter.SelectedItem = null;
            this.comboBoxFilter.Size = new System.Drawing.Size(156, 35);
            this.comboBoxFilter.Sort = System.Windows.Forms.SortOrder.None;
            this.comboBoxFilter.TabIndex = 19;
            this.comboBoxFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboBoxFilter.UseInternalBackgroundGradient = false;
            this.comboBoxFilter.ValidationMessage = "";
            this.comboBoxFilter.ValidationString = "";
            this.comboBoxFilter.WordWrap = true;
            this.comboBoxFilter.SelectionChangeCommitted += new System.EventHandler(this.comboBoxFilter_SelectionChangeCommitted);
            // 
            // buttonImport
            // 
            this.buttonImport.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImport.AutoResize = false;
            this.buttonImport.AutoUpdate = true;
            this.buttonImport.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonImport.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonImport.BText = "IMPORT";
            this.buttonImport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImport.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonImport.Hidden = false;
            this.buttonImport.Highlight = false;
            this.buttonImport.InternalBackgroundGradientAngle = 90F;
            this.buttonImport.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonImport.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonImport.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonImport.Location = new System.Drawing.Point(571, 405);
            this.buttonImport.MouseShow = true;
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonImport.ObjectGroup = null;
            this.buttonImport.ObjectIsArrangeable = false;
            this.buttonImport.ObjectIsHidden = false;
            this.buttonImport.ObjectIsScalable = false;
            this.buttonImport.ObjectOrder = 0;
            this.buttonImport.Size = new System.Drawing.Size(107, 45);
            this.buttonImport.TabIndex = 4;
            this.buttonImport.UseInternalBackgroundGradient = false;
            // 
            // buttonExport
            // 
            this.buttonExport.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonExport.AutoResize = false;
            this.buttonExport.AutoUpdate = true;
            this.buttonExport.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonExport.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonExport.BText = "EXPORT";
            this.buttonExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonExport.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonExport.Hidden = false;
            this.buttonExport.Highlight = false;
            this.buttonExport.InternalBackgroundGradientAngle = 90F;
            this.buttonExport.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonExport.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonExport.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonExport.Location = new System.Drawing.Point(684, 405);
            this.buttonExport.MouseShow = true;
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonExport.ObjectGroup = null;
            this.buttonExport.ObjectIsArrangeable = false;
            this.buttonExport.ObjectIsHidden = false;
            this.buttonExport.ObjectIsScalable = false;
            this.buttonExport.ObjectOrder = 0;
            this.buttonExport.Size = new System.Drawing.Size(107, 45);
            this.buttonExport.TabIndex = 20;
            this.buttonExport.UseInternalBackgroundGradient = false;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(80, 4);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(197, 45);
            this.label3.TabIndex = 0;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "Group name:";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // textBoxGroupInput
            // 
            this.textBoxGroupInput.AutoResize = false;
            this.textBoxGroupInput.AutoUpdate = true;
            this.textBoxGroupInput.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.textBoxGroupInput.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.textBoxGroupInput.FitToFont = true;
            this.textBoxGroupInput.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBoxGroupInput.ForeColor = System.Drawing.Color.White;
            this.textBoxGroupInput.Hidden = false;
            this.textBoxGroupInput.InitialText = "";
            this.textBoxGroupInput.InternalBackgroundGradientAngle = 90F;
            this.textBoxGroupInput.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.textBoxGroupInput.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.textBoxGroupInput.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBoxGroupInput.Location = new System.Drawing.Point(47, 45);
            this.textBoxGroupInput.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.textBoxGroupInput.MouseShow = true;
            this.textBoxGroupInput.Multiline = false;
            this.textBoxGroupInput.Name = "textBoxGroupInput";
            this.textBoxGroupInput.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textBoxGroupInput.ObjectGroup = null;
            this.textBoxGroupInput.ObjectIsArrangeable = false;
            this.textBoxGroupInput.ObjectIsHidden = false;
            this.textBoxGroupInput.ObjectIsScalable = false;
            this.textBoxGroupInput.ObjectOrder = 0;
            this.textBoxGroupInput.PasswordChar = '\0';
            this.textBoxGroupInput.Required = false;
            this.textBoxGroupInput.Size = new System.Drawing.Size(264, 35);
            this.textBoxGroupInput.TabIndex = 1;
            this.textBoxGroupInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxGroupInput.UseInternalBackgroundGradient = false;
            this.textBoxGroupInput.ValidationMessage = "";
            this.textBoxGroupInput.ValidationString = "";
            this.textBoxGroupInput.WordWrap = true;
            this.textBoxGroupInput.OnEnterPressed += new EnterPressed(this.buttonTextInputOk_Click);
            // 
            // buttonTextInputCancel
            // 
            this.buttonTextInputCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonTextInputCancel.AutoResize = false;
            this.buttonTextInputCancel.AutoUpdate = true;
            this.buttonTextInputCancel.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonTextInputCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonTextInputCancel.BText = "CANCEL";
            this.buttonTextInputCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonTextInputCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonTextInputCancel.Hidden = false;
            this.buttonTextInputCancel.Highlight = false;
            this.buttonTextInputCancel.InternalBackgroundGradientAngle = 90F;
            this.buttonTextInputCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonTextInputCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonTextInputCancel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonTextInputCancel.Location = new System.Drawing.Point(233, 105);
            this.buttonTextInputCancel.MouseShow = true;
            this.buttonTextInputCancel.Name = "buttonTextInputCancel";
            this.buttonTextInputCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonTextInputCancel.ObjectGroup = null;
            this.buttonTextInputCancel.ObjectIsArrangeable = false;
            this.buttonTextInputCancel.ObjectIsHidden = false;
            this.buttonTextInputCancel.ObjectIsScalable = false;
            this.buttonTextInputCancel.ObjectOrder = 0;
            this.buttonTextInputCancel.Size = new System.Drawing.Size(107, 45);
            this.buttonTextInputCancel.TabIndex = 2;
            this.buttonTextInputCancel.UseInternalBackgroundGradient = false;
            this.buttonTextInputCancel.Click += new System.EventHandler(this.buttonTextInputCancel_Click);
            // 
            // buttonTextInputOk
            // 
            this.buttonTextInputOk.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonTextInputOk.AutoResize = false;
            this.buttonTextInputOk.AutoUpdate = true;
            this.buttonTextInputOk.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.buttonTextInputOk.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.buttonTextInputOk.BText = "OK";
            this.buttonTextInputOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonTextInputOk.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonTextInputOk.Hidden = false;
            this.buttonTextInputOk.Highlight = false;
            this.buttonTextInputOk.InternalBackgroundGradientAngle = 90F;
            this.buttonTextInputOk.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.buttonTextInputOk.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.buttonTextInputOk.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.buttonTextInputOk.Location = new System.Drawing.Point(10, 105);
            this.buttonTextInputOk.MouseShow = true;
            this.buttonTextInputOk.Name = "buttonTextInputOk";
            this.buttonTextInputOk.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonTextInputOk.ObjectGroup = null;
            this.buttonTextInputOk.ObjectIsArrangeable = false;
            this.buttonTextInputOk.ObjectIsHidden = false;
            this.buttonTextInputOk.ObjectIsScalable = false;
            this.buttonTextInputOk.ObjectOrder = 0;
            this.buttonTextInputOk.Size = new System.Drawing.Size(107, 45);
            this.buttonTextInputOk.TabIndex = 3;
            this.buttonTextInputOk.UseInternalBackgroundGradient = false;
            this.buttonTextInputOk.Click += new System.EventHandler(this.buttonTextInputOk_Click);
            // 
            // textInputPanel
            // 
            this.textInputPanel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.textInputPanel.AutoResize = false;
            this.textInputPanel.AutoUpdate = true;
            this.textInputPanel.BackColor = System.Drawing.Color.DarkGreen;
            this.textInputPanel.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.textInputPanel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.textInputPanel.Controls.Add(this.buttonTextInputOk);
            this.textInputPanel.Controls.Add(this.buttonTextInputCancel);
            this.textInputPanel.Controls.Add(this.textBoxGroupInput);
            this.textInputPanel.Controls.Add(this.label3);
            this.textInputPanel.Enabled = false;
            this.textInputPanel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textInputPanel.Hidden = false;
            this.textInputPanel.InternalBackgroundGradientAngle = 90F;
            this.textInputPanel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.textInputPanel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.textInputPanel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textInputPanel.Location = new System.Drawing.Point(222, 75);
            this.textInputPanel.MouseShow = true;
            this.textInputPanel.Name = "textInputPanel";
            this.textInputPanel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.textInputPanel.ObjectGroup = null;
            this.textInputPanel.ObjectIsArrangeable = false;
            this.textInputPanel.ObjectIsHidden = false;
            this.textInputPanel.ObjectIsScalable = false;
            this.textInputPanel.ObjectOrder = 0;
            this.textInputPanel.ShadowColor = System.Drawing.Color.Black;
            this.textInputPanel.Size = new System.Drawing.Size(350, 160);
            this.textInputPanel.TabIndex = 0;
            this.textInputPanel.TextColor = System.Drawing.Color.White;
            this.textInputPanel.TextValue = "";
            this.textInputPanel.UseInternalBackgroundGradient = false;
            this.textInputPanel.UseShadowedText = false;
            this.textInputPanel.Visible = false;
            // 
            // GroupEditor2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.textInputPanel);
            this.Controls.Add(this.comboBoxFilter);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonRemoveAll);
            this.Controls.Add(this.buttonAddAll);
            this.Controls.Add(this.comboBoxAppearance);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBoxGroups);
            this.Controls.Add(this.buttonRemoveGroup);
            this.Controls.Add(this.buttonAddPlayer);
            this.Controls.Add(this.buttonEditGroup);
            this.Controls.Add(this.buttonRemovePlayer);
            this.Controls.Add(this.buttonAddGroup);
            this.Controls.Add(this.dataGridViewPlayersAvailable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridViewPlayersInGroup);
            this.Controls.Add(this.label4);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "GroupEditor2";
            this.Size = new System.Drawing.Size(794, 450);
            this.Load += new System.EventHandler(this.GroupEditor_Load);
            this.textInputPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private Label label2;
        private Button buttonAddGroup;
        private Button buttonEditGroup;
        private Button buttonRemoveGroup;
        private Button buttonRemovePlayer;
        private Button buttonAddPlayer;
        private Label label4;
        private DataGridView_GALVOTIX dataGridViewPlayersAvailable;
        private DataGridView_GALVOTIX dataGridViewPlayersInGroup;
        private ComboBoxGALVOTIX comboBoxGroups;
        private Label label5;
        private ComboBoxGALVOTIX comboBoxAppearance;
        private Button buttonAddAll;
        private Button buttonRemoveAll;
        private Label label6;
        private ComboBoxGALVOTIX comboBoxFilter;
        private Button buttonImport;
        private Button buttonExport;
        private Label label3;
        private TextBox textBoxGroupInput;
        private Button buttonTextInputCancel;
        private Button buttonTextInputOk;
        private Label textInputPanel;
    }
}
