namespace GALVOTIX.Graphics.Windows 
{
	partial class ManagementBatterDual 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) 
        {
            if ( disposing && ( components != null ) ) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerSetModes = new System.Windows.Forms.Timer( this.components );
            this.btnDelete = new GALVOTIX.Graphics.Controls.Button();
            this.selectItemControl = new GALVOTIX.Graphics.Controls.SelectItemControl();
            this.panelCUDItem = new System.Windows.Forms.Panel();
            this.cuBatter1 = new GALVOTIX.Graphics.Controls.CUBatter();
            this.btnSave = new GALVOTIX.Graphics.Controls.Button();
            this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.btnBackToSelect = new GALVOTIX.Graphics.Controls.Button();
            this.btnNext = new GALVOTIX.Graphics.Controls.Button();
            this.btnPrev = new GALVOTIX.Graphics.Controls.Button();
            this.panelSelectItem = new System.Windows.Forms.Panel();
            this.btnEdit = new GALVOTIX.Graphics.Controls.Button();
            this.btnAddItem = new GALVOTIX.Graphics.Controls.Button();
            this.lbPageTitle = new System.Windows.Forms.Label();
            this.panelCUDItem.SuspendLayout();
            this.panelSelectItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerSetModes
            // 
            this.timerSetModes.Tick += new System.EventHandler( this.timerSetModes_Tick );
            // 
            // btnDelete
            // 
            this.btnDelete.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.AutoResize = false;
            this.btnDelete.AutoUpdate = true;
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))) );
            this.btnDelete.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDelete.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnDelete.BText = "DELETE";
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.btnDelete.Hidden = false;
            this.btnDelete.Highlight = false;
            this.btnDelete.InternalBackgroundGradientAngle = 90F;
            this.btnDelete.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnDelete.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnDelete.Location = new System.Drawing.Point( 315, 656 );
            this.btnDelete.Margin = new System.Windows.Forms.Padding( 2 );
            this.btnDelete.MouseShow = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnDelete.ObjectGroup = "Group1";
            this.btnDelete.ObjectIsArrangeable = true;
            this.btnDelete.ObjectIsHidden = false;
            this.btnDelete.ObjectIsScalable = false;
            this.btnDelete.ObjectOrder = 2;
            this.btnDelete.Padding = new System.Windows.Forms.Padding( 2 );
            this.btnDelete.Size = new System.Drawing.Size( 125, 45 );
            this.btnDelete.TabIndex = 32;
            this.btnDelete.UseInternalBackgroundGradient = false;
            this.btnDelete.Click += new System.EventHandler( this.btnDelete_Click );
            // 
            // selectItemControl
            // 
            this.selectItemControl.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.selectItemControl.AutoResize = false;
            this.selectItemControl.AutoUpdate = true;
            this.selectItemControl.BackColor = System.Drawing.Color.Transparent;
            this.selectItemControl.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.selectItemControl.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.selectItemControl.CurrentItemGuid = new System.Guid( "00000000-0000-0000-0000-000000000000" );
            this.selectItemControl.CurrentItemText = "(C)";
            this.selectItemControl.EmptyItemList = null;
            this.selectItemControl.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.selectItemControl.Hidden = false;
            this.selectItemControl.InternalBackgroundGradientAngle = 90F;
            this.selectItemControl.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.selectItemControl.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.selectItemControl.ItemList = null;
            this.selectItemControl.ItemListTableName = null;
            this.selectItemControl.ItemType = GALVOTIX.Graphics.Controls.ItemType.Unknown;
            this.selectItemControl.LocallyChangeCurrentOnClick = true;
            this.selectItemControl.Location = new System.Drawing.Point( 0, 0 );
            this.selectItemControl.Margin = new System.Windows.Forms.Padding( 2 );
            this.selectItemControl.MouseShow = true;
            this.selectItemControl.Name = "selectItemControl";
            this.selectItemControl.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.selectItemControl.ObjectGroup = null;
            this.selectItemControl.ObjectIsArrangeable = false;
            this.selectItemControl.ObjectIsHidden = false;
            this.selectItemControl.ObjectIsScalable = false;
            this.selectItemControl.ObjectOrder = 0;
            this.selectItemControl.PermanentHeaderItemGuid = null;
            this.selectItemControl.PermanentHeaderText = "";
            this.selectItemControl.ShowGenerics = true;
            this.selectItemControl.ShowNroStrokesInvolved = false;
            this.selectItemControl.Size = new System.Drawing.Size( 1024, 652 );
            this.selectItemControl.TabbedVariable = "";
            this.selectItemControl.TabIndex = 29;
            this.selectItemControl.UseInternalBackgroundGradient = false;
            this.selectItemControl.ShowButtonsToEdit += new GALVOTIX.Graphics.Controls.ShowButtonsToEdit( this.SelectShowButtonsToEdit );
            this.selectItemControl.HideButtonsToEdit += new GALVOTIX.Graphics.Controls.HideButtonsToEdit( this.SelectHideButtonsToEdit );
            // 
            // panelCUDItem
            // 
            this.panelCUDItem.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.panelCUDItem.Controls.Add( this.cuBatter1 );
            this.panelCUDItem.Controls.Add( this.btnSave );
            this.panelCUDItem.Controls.Add( this.keyboard1 );
            this.panelCUDItem.Controls.Add( this.btnBackToSelect );
            this.panelCUDItem.Location = new System.Drawing.Point( 0, 65 );
            this.panelCUDItem.Name = "panelCUDItem";
            this.panelCUDItem.Size = new System.Drawing.Size( 1024, 703 );
            this.panelCUDItem.TabIndex = 34;
            // 
            // cuBatter1
            // 
            this.cuBatter1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cuBatter1.AutoResize = false;
            this.cuBatter1.AutoUpdate = true;
            this.cuBatter1.BackColor = System.Drawing.Color.DarkGreen;
            this.cuBatter1.Batter = null;
            this.cuBatter1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cuBatter1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.cuBatter1.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.cuBatter1.Hidden = false;
            this.cuBatter1.InternalBackgroundGradientAngle = 90F;
            this.cuBatter1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.cuBatter1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.cuBatter1.Location = new System.Drawing.Point( 0, 0 );
            this.cuBatter1.Margin = new System.Windows.Forms.Padding( 7, 6, 7, 6 );
            this.cuBatter1.MouseShow = true;
            this.cuBatter1.Name = "cuBatter1";
            this.cuBatter1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cuBatter1.ObjectGroup = null;
            this.cuBatter1.ObjectIsArrangeable = false;
            this.cuBatter1.ObjectIsHidden = false;
            this.cuBatter1.ObjectIsScalable = false;
            this.cuBatter1.ObjectOrder = 0;
            this.cuBatter1.Size = new System.Drawing.Size( 1024, 500 );
            this.cuBatter1.TabIndex = 12;
            this.cuBatter1.UseInternalBackgroundGradient = false;
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.AutoResize = false;
            this.btnSave.AutoUpdate = true;
            this.btnSave.BorderInteriorColor = System.Drawing.Color.FromArgb( ((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))) );
            this.btnSave.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnSave.BText = "SAVE";
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.btnSave.Hidden = false;
            this.btnSave.Highlight = false;
            this.btnSave.InternalBackgroundGradientAngle = 90F;
            this.btnSave.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnSave.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnSave.Location = new System.Drawing.Point( 768, 656 );
            this.btnSave.Margin = new System.Windows.Forms.Padding( 2 );
            this.btnSave.MouseShow = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnSave.ObjectGroup = "Group2";
            this.btnSave.ObjectIsArrangeable = true;
            this.btnSave.ObjectIsHidden = false;
            this.btnSave.ObjectIsScalable = false;
            this.btnSave.ObjectOrder = 1;
            this.btnSave.Padding = new System.Windows.Forms.Padding( 2 );
            this.btnSave.Size = new System.Drawing.Size( 125, 45 );
            this.btnSave.TabIndex = 11;
            this.btnSave.UseInternalBackgroundGradient = false;
            this.btnSave.Click += new System.EventHandler( this.btnSave_Click );
            // 
            // keyboard1
            // 
            this.keyboard1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.keyboard1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.keyboard1.Hidden = false;
            this.keyboard1.InternalBackgroundGradientAngle = 90F;
            this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.keyboard1.KeyFont = new System.Drawing.Font( "Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Normal;
            this.keyboard1.Location = new System.Drawing.Point( 2, 500 );
            this.keyboard1.Margin = new System.Windows.Forms.Padding( 2 );
            this.keyboard1.MouseShow = true;
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.keyboard1.ObjectGroup = "Keyboard";
            this.keyboard1.ObjectIsArrangeable = true;
            this.keyboard1.ObjectIsHidden = false;
            this.keyboard1.ObjectIsScalable = false;
            this.keyboard1.ObjectOrder = 0;
            this.keyboard1.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 51 );
            this.keyboard1.Size = new System.Drawing.Size( 1017, 152 );
            this.keyboard1.TabIndex = 9;
            this.keyboard1.UseInternalBackgroundGradient = false;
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
            this.btnBackToSelect.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.btnBackToSelect.Hidden = false;
            this.btnBackToSelect.Highlight = false;
            this.btnBackToSelect.InternalBackgroundGradientAngle = 90F;
            this.btnBackToSelect.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnBackToSelect.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnBackToSelect.Location = new System.Drawing.Point( 897, 656 );
            this.btnBackToSelect.Margin = new System.Windows.Forms.Padding( 2 );
            this.btnBackToSelect.MouseShow = true;
            this.btnBackToSelect.Name = "btnBackToSelect";
            this.btnBackToSelect.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnBackToSelect.ObjectGroup = "Group2";
            this.btnBackToSelect.ObjectIsArrangeable = true;
            this.btnBackToSelect.ObjectIsHidden = false;
            this.btnBackToSelect.ObjectIsScalable = false;
            this.btnBackToSelect.ObjectOrder = 0;
            this.btnBackToSelect.Padding = new System.Windows.Forms.Padding( 2 );
            this.btnBackToSelect.Size = new System.Drawing.Size( 125, 45 );
            this.btnBackToSelect.TabIndex = 4;
            this.btnBackToSelect.UseInternalBackgroundGradient = false;
            this.btnBackToSelect.Click += new System.EventHandler( this.btnBackToSelect_Click );
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.AutoResize = false;
            this.btnNext.AutoUpdate = true;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnNext.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnNext.BText = "CANCEL";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.btnNext.Hidden = false;
            this.btnNext.Highlight = false;
            this.btnNext.InternalBackgroundGradientAngle = 90F;
            this.btnNext.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnNext.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnNext.Location = new System.Drawing.Point( 897, 656 );
            this.btnNext.Margin = new System.Windows.Forms.Padding( 2 );
            this.btnNext.MouseShow = true;
            this.btnNext.Name = "btnNext";
            this.btnNext.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnNext.ObjectGroup = "Group3";
            this.btnNext.ObjectIsArrangeable = true;
            this.btnNext.ObjectIsHidden = false;
            this.btnNext.ObjectIsScalable = false;
            this.btnNext.ObjectOrder = 0;
            this.btnNext.Padding = new System.Windows.Forms.Padding( 2 );
            this.btnNext.Size = new System.Drawing.Size( 125, 45 );
            this.btnNext.TabIndex = 27;
            this.btnNext.UseInternalBackgroundGradient = false;
            this.btnNext.Click += new System.EventHandler( this.btnNext_Click );
            // 
            // btnPrev
            // 
            this.btnPrev.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.AutoResize = false;
            this.btnPrev.AutoUpdate = true;
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnPrev.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnPrev.BText = "OK";
            this.btnPrev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrev.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.btnPrev.Hidden = false;
            this.btnPrev.Highlight = false;
            this.btnPrev.InternalBackgroundGradientAngle = 90F;
            this.btnPrev.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnPrev.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnPrev.Location = new System.Drawing.Point( 768, 656 );
            this.btnPrev.Margin = new System.Windows.Forms.Padding( 2 );
            this.btnPrev.MouseShow = true;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnPrev.ObjectGroup = "Group3";
            this.btnPrev.ObjectIsArrangeable = true;
            this.btnPrev.ObjectIsHidden = false;
            this.btnPrev.ObjectIsScalable = false;
            this.btnPrev.ObjectOrder = 1;
            this.btnPrev.Padding = new System.Windows.Forms.Padding( 2 );
            this.btnPrev.Size = new System.Drawing.Size( 125, 45 );
            this.btnPrev.TabIndex = 28;
            this.btnPrev.UseInternalBackgroundGradient = false;
            this.btnPrev.Click += new System.EventHandler( this.btnPrev_Click );
            // 
            // panelSelectItem
            // 
            this.panelSelectItem.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.panelSelectItem.Controls.Add( this.btnDelete );
            this.panelSelectItem.Controls.Add( this.selectItemControl );
            this.panelSelectItem.Controls.Add( this.btnNext );
            this.panelSelectItem.Controls.Add( this.btnPrev );
            this.panelSelectItem.Controls.Add( this.btnEdit );
            this.panelSelectItem.Controls.Add( this.btnAddItem );
            this.panelSelectItem.Location = new System.Drawing.Point( 0, 65 );
            this.panelSelectItem.Name = "panelSelectItem";
            this.panelSelectItem.Size = new System.Drawing.Size( 1024, 703 );
            this.panelSelectItem.TabIndex = 33;
            // 
            // btnEdit
            // 
            this.btnEdit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.AutoResize = false;
            this.btnEdit.AutoUpdate = true;
            this.btnEdit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnEdit.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnEdit.BText = "EDIT";
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.btnEdit.Hidden = false;
            this.btnEdit.Highlight = false;
            this.btnEdit.InternalBackgroundGradientAngle = 90F;
            this.btnEdit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnEdit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnEdit.Location = new System.Drawing.Point( 186, 656 );
            this.btnEdit.Margin = new System.Windows.Forms.Padding( 2 );
            this.btnEdit.MouseShow = true;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnEdit.ObjectGroup = "Group1";
            this.btnEdit.ObjectIsArrangeable = true;
            this.btnEdit.ObjectIsHidden = false;
            this.btnEdit.ObjectIsScalable = false;
            this.btnEdit.ObjectOrder = 1;
            this.btnEdit.Padding = new System.Windows.Forms.Padding( 2 );
            this.btnEdit.Size = new System.Drawing.Size( 125, 45 );
            this.btnEdit.TabIndex = 2;
            this.btnEdit.UseInternalBackgroundGradient = false;
            this.btnEdit.Click += new System.EventHandler( this.btnEdit_Click );
            // 
            // btnAddItem
            // 
            this.btnAddItem.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddItem.AutoResize = false;
            this.btnAddItem.AutoUpdate = true;
            this.btnAddItem.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnAddItem.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnAddItem.BText = "ADD";
            this.btnAddItem.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddItem.Font = new System.Drawing.Font( "Arial", 16F, System.Drawing.FontStyle.Bold );
            this.btnAddItem.Hidden = false;
            this.btnAddItem.Highlight = false;
            this.btnAddItem.InternalBackgroundGradientAngle = 90F;
            this.btnAddItem.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnAddItem.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))) );
            this.btnAddItem.Location = new System.Drawing.Point( 2, 656 );
            this.btnAddItem.Margin = new System.Windows.Forms.Padding( 2 );
            this.btnAddItem.MouseShow = true;
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnAddItem.ObjectGroup = "Group1";
            this.btnAddItem.ObjectIsArrangeable = true;
            this.btnAddItem.ObjectIsHidden = false;
            this.btnAddItem.ObjectIsScalable = false;
            this.btnAddItem.ObjectOrder = 0;
            this.btnAddItem.Padding = new System.Windows.Forms.Padding( 2 );
            this.btnAddItem.Size = new System.Drawing.Size( 180, 45 );
            this.btnAddItem.TabIndex = 1;
            this.btnAddItem.UseInternalBackgroundGradient = false;
            this.btnAddItem.Click += new System.EventHandler( this.btnAddItem_Click );
            // 
            // lbPageTitle
            // 
            this.lbPageTitle.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.lbPageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbPageTitle.Font = new System.Drawing.Font( "Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lbPageTitle.ForeColor = System.Drawing.Color.White;
            this.lbPageTitle.Location = new System.Drawing.Point( 0, -4 );
            this.lbPageTitle.Name = "lbPageTitle";
            this.lbPageTitle.Size = new System.Drawing.Size( 1024, 75 );
            this.lbPageTitle.TabIndex = 29;
            this.lbPageTitle.Text = "BATTER INFORMATION";
            this.lbPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ManagementBatterDual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1024, 768 );
            this.Controls.Add( this.panelSelectItem );
            this.Controls.Add( this.panelCUDItem );
            this.Controls.Add( this.lbPageTitle );
            this.Name = "ManagementBatterDual";
            this.Text = "ManagementPitcherDual";
            this.panelCUDItem.ResumeLayout( false );
            this.panelSelectItem.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        
        #endregion

        private System.Windows.Forms.Timer timerSetModes;
        private GALVOTIX.Graphics.Controls.Button btnDelete;
        private GALVOTIX.Graphics.Controls.SelectItemControl selectItemControl;
        private System.Windows.Forms.Panel panelCUDItem;
        private GALVOTIX.Graphics.Controls.Button btnSave;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Button btnBackToSelect;
        private GALVOTIX.Graphics.Controls.Button btnNext;
        private GALVOTIX.Graphics.Controls.Button btnPrev;
        private System.Windows.Forms.Panel panelSelectItem;
        private GALVOTIX.Graphics.Controls.Button btnEdit;
        private GALVOTIX.Graphics.Controls.Button btnAddItem;
        private System.Windows.Forms.Label lbPageTitle;
        private GALVOTIX.Graphics.Controls.CUBatter cuBatter1;
    }
}
