namespace GALVOTIX.Graphics.Windows
{
    partial class ManagementClub
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagementClub));
            this.btnNext = new GALVOTIX.Graphics.Controls.Button();
            this.btnPrev = new GALVOTIX.Graphics.Controls.Button();
            this.lbPageTitle = new System.Windows.Forms.Label();
            this.panelSelectClub = new System.Windows.Forms.Panel();
            this.selectSimpleClub1 = new GALVOTIX.Graphics.Controls.SelectSimpleClub();
            this.btnDeleteClub = new GALVOTIX.Graphics.Controls.Button();
            this.btnEditClub = new GALVOTIX.Graphics.Controls.Button();
            this.btnAddClub = new GALVOTIX.Graphics.Controls.Button();
            this.panelCUClub = new System.Windows.Forms.Panel();
            this.panelCUClubHeadTemplate = new System.Windows.Forms.Panel();
            this.panelCUClubShaftTemplate = new System.Windows.Forms.Panel();
            this.btnSaveClub = new GALVOTIX.Graphics.Controls.Button();
            this.cuClubWithGrids1 = new GALVOTIX.Graphics.Controls.CUClubWithGrids();
            this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.keyboard2 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.keyboard3 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.btnBackToSelect = new GALVOTIX.Graphics.Controls.Button();
            this.btnSaveClubHeadTemplate = new GALVOTIX.Graphics.Controls.Button();
            this.btnBackClubHeadTemplate = new GALVOTIX.Graphics.Controls.Button();
            this.cuClubHeadTemplate = new GALVOTIX.Graphics.Controls.CUClubHeadTemplate();
            this.btnSaveClubShaftTemplate = new GALVOTIX.Graphics.Controls.Button();
            this.btnBackClubShaftTemplate = new GALVOTIX.Graphics.Controls.Button();
            this.cuClubShaftTemplate = new GALVOTIX.Graphics.Controls.CUClubShaftTemplate();
            this.timerSetModes = new System.Windows.Forms.Timer(this.components);
            this.panelSelectClub.SuspendLayout();
            this.panelCUClub.SuspendLayout();
            this.panelCUClubHeadTemplate.SuspendLayout();
            this.panelCUClubShaftTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.AutoResize = false;
            this.btnNext.AutoUpdate = true;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnNext.BText = "NEXT";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNext.Hidden = false;
            this.btnNext.Highlight = false;
            this.btnNext.Location = new System.Drawing.Point(897, 656);
            this.btnNext.Margin = new System.Windows.Forms.Padding(2);
            this.btnNext.MouseShow = true;
            this.btnNext.Name = "btnNext";
            this.btnNext.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnNext.ObjectGroup = "Group3";
            this.btnNext.ObjectIsArrangeable = true;
            this.btnNext.ObjectIsHidden = false;
            this.btnNext.ObjectIsScalable = false;
            this.btnNext.ObjectOrder = 0;
            this.btnNext.Padding = new System.Windows.Forms.Padding(2);
            this.btnNext.Size = new System.Drawing.Size(125, 45);
            this.btnNext.TabIndex = 27;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.AutoResize = false;
            this.btnPrev.AutoUpdate = true;
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnPrev.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnPrev.BText = "PREV";
            this.btnPrev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrev.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnPrev.Hidden = false;
            this.btnPrev.Highlight = false;
            this.btnPrev.Location = new System.Drawing.Point(768, 656);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrev.MouseShow = true;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnPrev.ObjectGroup = "Group3";
            this.btnPrev.ObjectIsArrangeable = true;
            this.btnPrev.ObjectIsHidden = false;
            this.btnPrev.ObjectIsScalable = false;
            this.btnPrev.ObjectOrder = 1;
            this.btnPrev.Padding = new System.Windows.Forms.Padding(2);
            this.btnPrev.Size = new System.Drawing.Size(125, 45);
            this.btnPrev.TabIndex = 28;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // lbPageTitle
            // 
            this.lbPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbPageTitle.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPageTitle.ForeColor = System.Drawing.Color.White;
            this.lbPageTitle.Location = new System.Drawing.Point(0, -4);
            this.lbPageTitle.Name = "lbPageTitle";
            this.lbPageTitle.Size = new System.Drawing.Size(1024, 75);
            this.lbPageTitle.TabIndex = 29;
            this.lbPageTitle.Text = "CLUB INFORMATION";
            this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSelectClub
            // 
            this.panelSelectClub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSelectClub.Controls.Add(this.selectSimpleClub1);
            this.panelSelectClub.Controls.Add(this.btnDeleteClub);
            this.panelSelectClub.Controls.Add(this.btnNext);
            this.panelSelectClub.Controls.Add(this.btnPrev);
            this.panelSelectClub.Controls.Add(this.btnEditClub);
            this.panelSelectClub.Controls.Add(this.btnAddClub);
            this.panelSelectClub.Location = new System.Drawing.Point(0, 65);
            this.panelSelectClub.Name = "panelSelectClub";
            this.panelSelectClub.Size = new System.Drawing.Size(1024, 703);
            this.panelSelectClub.TabIndex = 30;
            // 
            // selectSimpleClub1
            // 
            this.selectSimpleClub1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.selectSimpleClub1.AutoResize = false;
            this.selectSimpleClub1.AutoUpdate = true;
            this.selectSimpleClub1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.selectSimpleClub1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.selectSimpleClub1.ClubListTableName = null;
            this.selectSimpleClub1.CurrentItemGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.selectSimpleClub1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.selectSimpleClub1.Hidden = false;
            this.selectSimpleClub1.Location = new System.Drawing.Point(0, 0);
            this.selectSimpleClub1.MouseShow = true;
            this.selectSimpleClub1.Name = "selectSimpleClub1";
            this.selectSimpleClub1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.selectSimpleClub1.ObjectGroup = null;
            this.selectSimpleClub1.ObjectIsArrangeable = false;
            this.selectSimpleClub1.ObjectIsHidden = false;
            this.selectSimpleClub1.ObjectIsScalable = false;
            this.selectSimpleClub1.ObjectOrder = 0;
            this.selectSimpleClub1.ShowNroStrokesInvolved = false;
            this.selectSimpleClub1.Size = new System.Drawing.Size(1024, 640);
            this.selectSimpleClub1.TabIndex = 35;
            this.selectSimpleClub1.HideButtonsToEdit += new GALVOTIX.Graphics.Controls.HideButtonsToEdit(this.SelectHideButtonsToEdit);
            this.selectSimpleClub1.PushOKSelection += new GALVOTIX.Graphics.Controls.PushOKSelection(this.selectSimpleClub1_PushOKSelection);
            this.selectSimpleClub1.ShowButtonsToEdit += new GALVOTIX.Graphics.Controls.ShowButtonsToEdit(this.SelectShowButtonsToEdit);
            // 
            // btnDeleteClub
            // 
            this.btnDeleteClub.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteClub.AutoResize = false;
            this.btnDeleteClub.AutoUpdate = true;
            this.btnDeleteClub.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.btnDeleteClub.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDeleteClub.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnDeleteClub.BText = "DELETE";
            this.btnDeleteClub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDeleteClub.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDeleteClub.Hidden = false;
            this.btnDeleteClub.Highlight = false;
            this.btnDeleteClub.Location = new System.Drawing.Point(315, 656);
            this.btnDeleteClub.Margin = new System.Windows.Forms.Padding(2);
            this.btnDeleteClub.MouseShow = true;
            this.btnDeleteClub.Name = "btnDeleteClub";
            this.btnDeleteClub.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnDeleteClub.ObjectGroup = "Group1";
            this.btnDeleteClub.ObjectIsArrangeable = true;
            this.btnDeleteClub.ObjectIsHidden = false;
            this.btnDeleteClub.ObjectIsScalable = false;
            this.btnDeleteClub.ObjectOrder = 2;
            this.btnDeleteClub.Padding = new System.Windows.Forms.Padding(2);
            this.btnDeleteClub.Size = new System.Drawing.Size(125, 45);
            this.btnDeleteClub.TabIndex = 32;
            this.btnDeleteClub.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEditClub
            // 
            this.btnEditClub.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditClub.AutoResize = false;
            this.btnEditClub.AutoUpdate = true;
            this.btnEditClub.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnEditClub.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnEditClub.BText = "EDIT";
            this.btnEditClub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditClub.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditClub.Hidden = false;
            this.btnEditClub.Highlight = false;
            this.btnEditClub.Location = new System.Drawing.Point(186, 656);
            this.btnEditClub.Margin = new System.Windows.Forms.Padding(2);
            this.btnEditClub.MouseShow = true;
            this.btnEditClub.Name = "btnEditClub";
            this.btnEditClub.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnEditClub.ObjectGroup = "Group1";
            this.btnEditClub.ObjectIsArrangeable = true;
            this.btnEditClub.ObjectIsHidden = false;
            this.btnEditClub.ObjectIsScalable = false;
            this.btnEditClub.ObjectOrder = 1;
            this.btnEditClub.Padding = new System.Windows.Forms.Padding(2);
            this.btnEditClub.Size = new System.Drawing.Size(125, 45);
            this.btnEditClub.TabIndex = 2;
            this.btnEditClub.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAddClub
            // 
            this.btnAddClub.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddClub.AutoResize = false;
            this.btnAddClub.AutoUpdate = true;
            this.btnAddClub.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnAddClub.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnAddClub.BText = "ADD";
            this.btnAddClub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddClub.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddClub.Hidden = false;
            this.btnAddClub.Highlight = false;
            this.btnAddClub.Location = new System.Drawing.Point(2, 656);
            this.btnAddClub.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddClub.MouseShow = true;
            this.btnAddClub.Name = "btnAddClub";
            this.btnAddClub.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnAddClub.ObjectGroup = "Group1";
            this.btnAddClub.ObjectIsArrangeable = true;
            this.btnAddClub.ObjectIsHidden = false;
            this.btnAddClub.ObjectIsScalable = false;
            this.btnAddClub.ObjectOrder = 0;
            this.btnAddClub.Padding = new System.Windows.Forms.Padding(2);
            this.btnAddClub.Size = new System.Drawing.Size(180, 45);
            this.btnAddClub.TabIndex = 1;
            this.btnAddClub.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // panelCUClub
            // 
            this.panelCUClub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCUClub.Controls.Add(this.btnSaveClub);
            this.panelCUClub.Controls.Add(this.cuClubWithGrids1);
            this.panelCUClub.Controls.Add(this.keyboard1);
            this.panelCUClub.Controls.Add(this.btnBackToSelect);
            this.panelCUClub.Location = new System.Drawing.Point(0, 65);
            this.panelCUClub.Name = "panelCUClub";
            this.panelCUClub.Size = new System.Drawing.Size(1024, 703);
            this.panelCUClub.TabIndex = 31;
            // 
            // btnSaveClub
            // 
            this.btnSaveClub.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveClub.AutoResize = false;
            this.btnSaveClub.AutoUpdate = true;
            this.btnSaveClub.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.btnSaveClub.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSaveClub.BText = "SAVE";
            this.btnSaveClub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSaveClub.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSaveClub.Hidden = false;
            this.btnSaveClub.Highlight = false;
            this.btnSaveClub.InternalBackgroundGradientAngle = 90F;
            this.btnSaveClub.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSaveClub.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnSaveClub.Location = new System.Drawing.Point(768, 656);
            this.btnSaveClub.Margin = new System.Windows.Forms.Padding(2);
            this.btnSaveClub.MouseShow = true;
            this.btnSaveClub.Name = "btnSaveClub";
            this.btnSaveClub.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnSaveClub.ObjectGroup = "Group2";
            this.btnSaveClub.ObjectIsArrangeable = true;
            this.btnSaveClub.ObjectIsHidden = false;
            this.btnSaveClub.ObjectIsScalable = false;
            this.btnSaveClub.ObjectOrder = 1;
            this.btnSaveClub.Padding = new System.Windows.Forms.Padding(2);
            this.btnSaveClub.Size = new System.Drawing.Size(125, 45);
            this.btnSaveClub.TabIndex = 11;
            this.btnSaveClub.UseInternalBackgroundGradient = false;
            this.btnSaveClub.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cuClubWithGrids1
            // 
            this.cuClubWithGrids1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cuClubWithGrids1.AutoResize = false;
            this.cuClubWithGrids1.AutoUpdate = true;
            this.cuClubWithGrids1.BackColor = System.Drawing.Color.DarkGreen;
            this.cuClubWithGrids1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cuClubWithGrids1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.cuClubWithGrids1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cuClubWithGrids1.Hidden = false;
            this.cuClubWithGrids1.InternalBackgroundGradientAngle = 90F;
            this.cuClubWithGrids1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cuClubWithGrids1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cuClubWithGrids1.Location = new System.Drawing.Point(0, 0);
            this.cuClubWithGrids1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cuClubWithGrids1.MouseShow = true;
            this.cuClubWithGrids1.Name = "cuClubWithGrids1";
            this.cuClubWithGrids1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cuClubWithGrids1.ObjectGroup = null;
            this.cuClubWithGrids1.ObjectIsArrangeable = false;
            this.cuClubWithGrids1.ObjectIsHidden = false;
            this.cuClubWithGrids1.ObjectIsScalable = false;
            this.cuClubWithGrids1.ObjectOrder = 0;
            this.cuClubWithGrids1.Club = null;
            this.cuClubWithGrids1.Size = new System.Drawing.Size(1020, 495);
            this.cuClubWithGrids1.TabIndex = 10;
            this.cuClubWithGrids1.UseInternalBackgroundGradient = false;
            this.cuClubWithGrids1.OnAddClubHeadTemplateClicked += new System.EventHandler(this.cuClubWithGrids1_AddClubHeadTemplateClicked);
            this.cuClubWithGrids1.OnDeleteClubHeadTemplateClicked += new System.EventHandler<GALVOTIX.Graphics.Controls.CUClubWithGrids.ClubHeadTemplateEventArgs>(this.cuClubWithGrids1_OnDeleteClubHeadTemplateClicked);
            this.cuClubWithGrids1.OnEditClubHeadTemplateClicked += new System.EventHandler<GALVOTIX.Graphics.Controls.CUClubWithGrids.ClubHeadTemplateEventArgs>(this.cuClubWithGrids1_EditClubHeadTemplateClicked);
            this.cuClubWithGrids1.OnAddClubShaftTemplateClicked += new System.EventHandler(this.cuClubWithGrids1_AddClubShaftTemplateClicked);
            this.cuClubWithGrids1.OnDeleteClubShaftTemplateClicked += new System.EventHandler<GALVOTIX.Graphics.Controls.CUClubWithGrids.ClubShaftTemplateEventArgs>(this.cuClubWithGrids1_OnDeleteClubShaftTemplateClicked);
            this.cuClubWithGrids1.OnEditClubShaftTemplateClicked += new System.EventHandler<GALVOTIX.Graphics.Controls.CUClubWithGrids.ClubShaftTemplateEventArgs>(this.cuClubWithGrids1_EditClubShaftTemplateClicked);
            // 
            // keyboard1
            // 
            this.keyboard1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Standard;
            this.keyboard1.Location = new System.Drawing.Point(2, 500);
            this.keyboard1.Margin = new System.Windows.Forms.Padding(2);
            this.keyboard1.MouseShow = true;
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.keyboard1.ObjectGroup = "Keyboard";
            this.keyboard1.ObjectIsArrangeable = true;
            this.keyboard1.ObjectIsHidden = false;
            this.keyboard1.ObjectIsScalable = false;
            this.keyboard1.ObjectOrder = 0;
            this.keyboard1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 51);
            this.keyboard1.Size = new System.Drawing.Size(1017, 152);
            this.keyboard1.TabIndex = 9;
            // 
            // btnBackToSelect
            // 
            this.btnBackToSelect.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackToSelect.AutoResize = false;
            this.btnBackToSelect.AutoUpdate = true;
            this.btnBackToSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnBackToSelect.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackToSelect.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnBackToSelect.BText = "BACK";
            this.btnBackToSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackToSelect.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackToSelect.Hidden = false;
            this.btnBackToSelect.Highlight = false;
            this.btnBackToSelect.Location = new System.Drawing.Point(897, 656);
            this.btnBackToSelect.Margin = new System.Windows.Forms.Padding(2);
            this.btnBackToSelect.MouseShow = true;
            this.btnBackToSelect.Name = "btnBackToSelect";
            this.btnBackToSelect.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBackToSelect.ObjectGroup = "Group2";
            this.btnBackToSelect.ObjectIsArrangeable = true;
            this.btnBackToSelect.ObjectIsHidden = false;
            this.btnBackToSelect.ObjectIsScalable = false;
            this.btnBackToSelect.ObjectOrder = 0;
            this.btnBackToSelect.Padding = new System.Windows.Forms.Padding(2);
            this.btnBackToSelect.Size = new System.Drawing.Size(125, 45);
            this.btnBackToSelect.TabIndex = 4;
            this.btnBackToSelect.Click += new System.EventHandler(this.btnBackToSelect_Click);
            // 
            // timerSetModes
            // 
            this.timerSetModes.Tick += new System.EventHandler(this.timerSetModes_Tick);
            // 
            // panelCUClubHeadTemplate
            // 
            this.panelCUClubHeadTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCUClubHeadTemplate.Controls.Add(this.btnSaveClubHeadTemplate);
            this.panelCUClubHeadTemplate.Controls.Add(this.btnBackClubHeadTemplate);
            this.panelCUClubHeadTemplate.Controls.Add(this.cuClubHeadTemplate);
            this.panelCUClubHeadTemplate.Controls.Add(this.keyboard2);
            this.panelCUClubHeadTemplate.Location = new System.Drawing.Point(0, 65);
            this.panelCUClubHeadTemplate.Name = "panelCUClubHeadTemplate";
            this.panelCUClubHeadTemplate.Size = new System.Drawing.Size(1024, 703);
            this.panelCUClubHeadTemplate.TabIndex = 31;
            // 
            // btnSaveClubHeadTemplate
            // 
            this.btnSaveClubHeadTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveClubHeadTemplate.AutoResize = false;
            this.btnSaveClubHeadTemplate.AutoUpdate = true;
            this.btnSaveClubHeadTemplate.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.btnSaveClubHeadTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSaveClubHeadTemplate.BText = "SAVE";
            this.btnSaveClubHeadTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSaveClubHeadTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSaveClubHeadTemplate.Hidden = false;
            this.btnSaveClubHeadTemplate.Highlight = false;
            this.btnSaveClubHeadTemplate.InternalBackgroundGradientAngle = 90F;
            this.btnSaveClubHeadTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSaveClubHeadTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnSaveClubHeadTemplate.Location = new System.Drawing.Point(768, 656);
            this.btnSaveClubHeadTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.btnSaveClubHeadTemplate.MouseShow = true;
            this.btnSaveClubHeadTemplate.Name = "btnSaveClubHeadTemplate";
            this.btnSaveClubHeadTemplate.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnSaveClubHeadTemplate.ObjectGroup = "Group2";
            this.btnSaveClubHeadTemplate.ObjectIsArrangeable = true;
            this.btnSaveClubHeadTemplate.ObjectIsHidden = false;
            this.btnSaveClubHeadTemplate.ObjectIsScalable = false;
            this.btnSaveClubHeadTemplate.ObjectOrder = 1;
            this.btnSaveClubHeadTemplate.Padding = new System.Windows.Forms.Padding(2);
            this.btnSaveClubHeadTemplate.Size = new System.Drawing.Size(125, 45);
            this.btnSaveClubHeadTemplate.TabIndex = 11;
            this.btnSaveClubHeadTemplate.UseInternalBackgroundGradient = false;
            this.btnSaveClubHeadTemplate.Click += new System.EventHandler(this.btnSaveClubHeadTemplate_Click);
            // 
            // btnBackClubHeadTemplate
            // 
            this.btnBackClubHeadTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackClubHeadTemplate.AutoResize = false;
            this.btnBackClubHeadTemplate.AutoUpdate = true;
            this.btnBackClubHeadTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnBackClubHeadTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackClubHeadTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnBackClubHeadTemplate.BText = "BACK";
            this.btnBackClubHeadTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackClubHeadTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackClubHeadTemplate.Hidden = false;
            this.btnBackClubHeadTemplate.Highlight = false;
            this.btnBackClubHeadTemplate.Location = new System.Drawing.Point(897, 656);
            this.btnBackClubHeadTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.btnBackClubHeadTemplate.MouseShow = true;
            this.btnBackClubHeadTemplate.Name = "btnBackClubHeadTemplate";
            this.btnBackClubHeadTemplate.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBackClubHeadTemplate.ObjectGroup = "Group2";
            this.btnBackClubHeadTemplate.ObjectIsArrangeable = true;
            this.btnBackClubHeadTemplate.ObjectIsHidden = false;
            this.btnBackClubHeadTemplate.ObjectIsScalable = false;
            this.btnBackClubHeadTemplate.ObjectOrder = 0;
            this.btnBackClubHeadTemplate.Padding = new System.Windows.Forms.Padding(2);
            this.btnBackClubHeadTemplate.Size = new System.Drawing.Size(125, 45);
            this.btnBackClubHeadTemplate.TabIndex = 4;
            this.btnBackClubHeadTemplate.Click += new System.EventHandler(this.btnBackClubHeadTemplate_Click);
            // 
            // cuClubHeadTemplate
            // 
            this.cuClubHeadTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cuClubHeadTemplate.AutoResize = false;
            this.cuClubHeadTemplate.AutoUpdate = true;
            this.cuClubHeadTemplate.BackColor = System.Drawing.Color.DarkGreen;
            this.cuClubHeadTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cuClubHeadTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.cuClubHeadTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cuClubHeadTemplate.Hidden = false;
            this.cuClubHeadTemplate.InternalBackgroundGradientAngle = 90F;
            this.cuClubHeadTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cuClubHeadTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cuClubHeadTemplate.Location = new System.Drawing.Point(0, 0);
            this.cuClubHeadTemplate.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cuClubHeadTemplate.MouseShow = true;
            this.cuClubHeadTemplate.Name = "cuClubHeadTemplate";
            this.cuClubHeadTemplate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cuClubHeadTemplate.ObjectGroup = null;
            this.cuClubHeadTemplate.ObjectIsArrangeable = false;
            this.cuClubHeadTemplate.ObjectIsHidden = false;
            this.cuClubHeadTemplate.ObjectIsScalable = false;
            this.cuClubHeadTemplate.ObjectOrder = 0;
            this.cuClubHeadTemplate.Size = new System.Drawing.Size(1020, 495);
            this.cuClubHeadTemplate.TabIndex = 10;
            this.cuClubHeadTemplate.UseInternalBackgroundGradient = false;
            // 
            // keyboard2
            // 
            this.keyboard2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.keyboard2.AutoResize = false;
            this.keyboard2.AutoUpdate = true;
            this.keyboard2.BackColor = System.Drawing.Color.Black;
            this.keyboard2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard2.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.keyboard2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard2.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard2.Hidden = false;
            this.keyboard2.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard2.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Standard;
            this.keyboard2.Location = new System.Drawing.Point(2, 500);
            this.keyboard2.Margin = new System.Windows.Forms.Padding(2);
            this.keyboard2.MouseShow = true;
            this.keyboard2.Name = "keyboard2";
            this.keyboard2.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.keyboard2.ObjectGroup = "Keyboard";
            this.keyboard2.ObjectIsArrangeable = true;
            this.keyboard2.ObjectIsHidden = false;
            this.keyboard2.ObjectIsScalable = false;
            this.keyboard2.ObjectOrder = 0;
            this.keyboard2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 51);
            this.keyboard2.Size = new System.Drawing.Size(1017, 152);
            this.keyboard2.TabIndex = 9;
            // 
            // panelCUClubShaftTemplate
            // 
            this.panelCUClubShaftTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCUClubShaftTemplate.Controls.Add(this.btnSaveClubShaftTemplate);
            this.panelCUClubShaftTemplate.Controls.Add(this.btnBackClubShaftTemplate);
            this.panelCUClubShaftTemplate.Controls.Add(this.cuClubShaftTemplate);
            this.panelCUClubShaftTemplate.Controls.Add(this.keyboard3);
            this.panelCUClubShaftTemplate.Location = new System.Drawing.Point(0, 65);
            this.panelCUClubShaftTemplate.Name = "panelCUClubShaftTemplate";
            this.panelCUClubShaftTemplate.Size = new System.Drawing.Size(1024, 703);
            this.panelCUClubShaftTemplate.TabIndex = 31;
            // 
            // btnSaveClubShaftTemplate
            // 
            this.btnSaveClubShaftTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveClubShaftTemplate.AutoResize = false;
            this.btnSaveClubShaftTemplate.AutoUpdate = true;
            this.btnSaveClubShaftTemplate.BorderInteriorColor = System.Drawing.Color.FromArgb(100, 0, 100, 0);
            this.btnSaveClubShaftTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSaveClubShaftTemplate.BText = "SAVE";
            this.btnSaveClubShaftTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSaveClubShaftTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnSaveClubShaftTemplate.Hidden = false;
            this.btnSaveClubShaftTemplate.Highlight = false;
            this.btnSaveClubShaftTemplate.InternalBackgroundGradientAngle = 90F;
            this.btnSaveClubShaftTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSaveClubShaftTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnSaveClubShaftTemplate.Location = new System.Drawing.Point(768, 656);
            this.btnSaveClubShaftTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.btnSaveClubShaftTemplate.MouseShow = true;
            this.btnSaveClubShaftTemplate.Name = "btnSaveClubShaftTemplate";
            this.btnSaveClubShaftTemplate.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnSaveClubShaftTemplate.ObjectGroup = "Group2";
            this.btnSaveClubShaftTemplate.ObjectIsArrangeable = true;
            this.btnSaveClubShaftTemplate.ObjectIsHidden = false;
            this.btnSaveClubShaftTemplate.ObjectIsScalable = false;
            this.btnSaveClubShaftTemplate.ObjectOrder = 1;
            this.btnSaveClubShaftTemplate.Padding = new System.Windows.Forms.Padding(2);
            this.btnSaveClubShaftTemplate.Size = new System.Drawing.Size(125, 45);
            this.btnSaveClubShaftTemplate.TabIndex = 11;
            this.btnSaveClubShaftTemplate.UseInternalBackgroundGradient = false;
            this.btnSaveClubShaftTemplate.Click += new System.EventHandler(this.btnSaveClubShaftTemplate_Click);
            // 
            // btnBackClubShaftTemplate
            // 
            this.btnBackClubShaftTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackClubShaftTemplate.AutoResize = false;
            this.btnBackClubShaftTemplate.AutoUpdate = true;
            this.btnBackClubShaftTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnBackClubShaftTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackClubShaftTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnBackClubShaftTemplate.BText = "BACK";
            this.btnBackClubShaftTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackClubShaftTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackClubShaftTemplate.Hidden = false;
            this.btnBackClubShaftTemplate.Highlight = false;
            this.btnBackClubShaftTemplate.Location = new System.Drawing.Point(897, 656);
            this.btnBackClubShaftTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.btnBackClubShaftTemplate.MouseShow = true;
            this.btnBackClubShaftTemplate.Name = "btnBackClubHeadTemplate";
            this.btnBackClubShaftTemplate.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBackClubShaftTemplate.ObjectGroup = "Group2";
            this.btnBackClubShaftTemplate.ObjectIsArrangeable = true;
            this.btnBackClubShaftTemplate.ObjectIsHidden = false;
            this.btnBackClubShaftTemplate.ObjectIsScalable = false;
            this.btnBackClubShaftTemplate.ObjectOrder = 0;
            this.btnBackClubShaftTemplate.Padding = new System.Windows.Forms.Padding(2);
            this.btnBackClubShaftTemplate.Size = new System.Drawing.Size(125, 45);
            this.btnBackClubShaftTemplate.TabIndex = 4;
            this.btnBackClubShaftTemplate.Click += new System.EventHandler(this.btnBackClubShaftTemplate_Click);
            // 
            // cuClubShaftTemplate
            // 
            this.cuClubShaftTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cuClubShaftTemplate.AutoResize = false;
            this.cuClubShaftTemplate.AutoUpdate = true;
            this.cuClubShaftTemplate.BackColor = System.Drawing.Color.DarkGreen;
            this.cuClubShaftTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cuClubShaftTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.cuClubShaftTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cuClubShaftTemplate.Hidden = false;
            this.cuClubShaftTemplate.InternalBackgroundGradientAngle = 90F;
            this.cuClubShaftTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cuClubShaftTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cuClubShaftTemplate.Location = new System.Drawing.Point(0, 0);
            this.cuClubShaftTemplate.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cuClubShaftTemplate.MouseShow = true;
            this.cuClubShaftTemplate.Name = "cuClubShaftTemplate";
            this.cuClubShaftTemplate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cuClubShaftTemplate.ObjectGroup = null;
            this.cuClubShaftTemplate.ObjectIsArrangeable = false;
            this.cuClubShaftTemplate.ObjectIsHidden = false;
            this.cuClubShaftTemplate.ObjectIsScalable = false;
            this.cuClubShaftTemplate.ObjectOrder = 0;
            this.cuClubShaftTemplate.Size = new System.Drawing.Size(1020, 495);
            this.cuClubShaftTemplate.TabIndex = 10;
            this.cuClubShaftTemplate.UseInternalBackgroundGradient = false;
            // 
            // keyboard3
            // 
            this.keyboard3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.keyboard3.AutoResize = false;
            this.keyboard3.AutoUpdate = true;
            this.keyboard3.BackColor = System.Drawing.Color.Black;
            this.keyboard3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard3.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.keyboard3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard3.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard3.Hidden = false;
            this.keyboard3.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard3.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Standard;
            this.keyboard3.Location = new System.Drawing.Point(2, 500);
            this.keyboard3.Margin = new System.Windows.Forms.Padding(2);
            this.keyboard3.MouseShow = true;
            this.keyboard3.Name = "keyboard3";
            this.keyboard3.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.keyboard3.ObjectGroup = "Keyboard";
            this.keyboard3.ObjectIsArrangeable = true;
            this.keyboard3.ObjectIsHidden = false;
            this.keyboard3.ObjectIsScalable = false;
            this.keyboard3.ObjectOrder = 0;
            this.keyboard3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 51);
            this.keyboard3.Size = new System.Drawing.Size(1017, 152);
            this.keyboard3.TabIndex = 9;
            // 
            // ManagementClub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelSelectClub);
            this.Controls.Add(this.panelCUClub);
            this.Controls.Add(this.panelCUClubHeadTemplate);
            this.Controls.Add(this.panelCUClubShaftTemplate);
            this.Controls.Add(this.lbPageTitle);
            this.Name = "ManagementClubDual";
            this.Text = "PlayerInformation";
            this.panelSelectClub.ResumeLayout(false);
            this.panelCUClub.ResumeLayout(false);
            this.panelCUClubHeadTemplate.ResumeLayout(false);
            this.panelCUClubShaftTemplate.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GALVOTIX.Graphics.Controls.Button btnNext;
        private System.Windows.Forms.Label lbPageTitle;
        private GALVOTIX.Graphics.Controls.Button btnEditClub;
        private GALVOTIX.Graphics.Controls.Button btnAddClub;
        private GALVOTIX.Graphics.Controls.Button btnBackToSelect;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Button btnPrev;
        private System.Windows.Forms.Panel panelCUClub;
        private System.Windows.Forms.Panel panelSelectClub;
        private GALVOTIX.Graphics.Controls.Button btnDeleteClub;
        private System.Windows.Forms.Timer timerSetModes;
        private GALVOTIX.Graphics.Controls.SelectSimpleClub selectSimpleClub1;
        private GALVOTIX.Graphics.Controls.CUClubWithGrids cuClubWithGrids1;
        private GALVOTIX.Graphics.Controls.Button btnSaveClub;
        private System.Windows.Forms.Panel panelCUClubHeadTemplate;
        private GALVOTIX.Graphics.Controls.Button btnSaveClubHeadTemplate;
        private GALVOTIX.Graphics.Controls.Button btnBackClubHeadTemplate;
        private GALVOTIX.Graphics.Controls.CUClubHeadTemplate cuClubHeadTemplate;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard2;
        private System.Windows.Forms.Panel panelCUClubShaftTemplate;
        private GALVOTIX.Graphics.Controls.Button btnSaveClubShaftTemplate;
        private GALVOTIX.Graphics.Controls.Button btnBackClubShaftTemplate;
        private GALVOTIX.Graphics.Controls.CUClubShaftTemplate cuClubShaftTemplate;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard3;
    }
}
