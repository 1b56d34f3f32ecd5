namespace GALVOTIX.Graphics.Controls {
    partial class GroupEditor {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.addButton = new GALVOTIX.Graphics.Controls.Button();
            this.editButton = new GALVOTIX.Graphics.Controls.Button();
            this.deleteButton = new GALVOTIX.Graphics.Controls.Button();
            this.gridView = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
            this.orderComboBox = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.SuspendLayout();
            // 
            // addButton
            // 
            this.addButton.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.addButton.AutoResize = false;
            this.addButton.AutoUpdate = true;
            this.addButton.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.addButton.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.addButton.BText = "ADD";
            this.addButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.addButton.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.addButton.Hidden = false;
            this.addButton.Highlight = false;
            this.addButton.InternalBackgroundGradientAngle = 90F;
            this.addButton.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.addButton.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.addButton.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.addButton.Location = new System.Drawing.Point(8, 8);
            this.addButton.MouseShow = true;
            this.addButton.Name = "addButton";
            this.addButton.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.addButton.ObjectGroup = null;
            this.addButton.ObjectIsArrangeable = false;
            this.addButton.ObjectIsHidden = false;
            this.addButton.ObjectIsScalable = false;
            this.addButton.ObjectOrder = 0;
            this.addButton.Size = new System.Drawing.Size(104, 32);
            this.addButton.TabIndex = 0;
            this.addButton.UseInternalBackgroundGradient = false;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // editButton
            // 
            this.editButton.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.editButton.AutoResize = false;
            this.editButton.AutoUpdate = true;
            this.editButton.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.editButton.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.editButton.BText = "EDIT";
            this.editButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.editButton.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.editButton.Hidden = false;
            this.editButton.Highlight = false;
            this.editButton.InternalBackgroundGradientAngle = 90F;
            this.editButton.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editButton.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editButton.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.editButton.Location = new System.Drawing.Point(120, 8);
            this.editButton.MouseShow = true;
            this.editButton.Name = "editButton";
            this.editButton.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.editButton.ObjectGroup = null;
            this.editButton.ObjectIsArrangeable = false;
            this.editButton.ObjectIsHidden = false;
            this.editButton.ObjectIsScalable = false;
            this.editButton.ObjectOrder = 0;
            this.editButton.Size = new System.Drawing.Size(104, 32);
            this.editButton.TabIndex = 1;
            this.editButton.UseInternalBackgroundGradient = false;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.deleteButton.AutoResize = false;
            this.deleteButton.AutoUpdate = true;
            this.deleteButton.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.deleteButton.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.deleteButton.BText = "DELETE";
            this.deleteButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.deleteButton.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.deleteButton.Hidden = false;
            this.deleteButton.Highlight = false;
            this.deleteButton.InternalBackgroundGradientAngle = 90F;
            this.deleteButton.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.deleteButton.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.deleteButton.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.deleteButton.Location = new System.Drawing.Point(232, 8);
            this.deleteButton.MouseShow = true;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.deleteButton.ObjectGroup = null;
            this.deleteButton.ObjectIsArrangeable = false;
            this.deleteButton.ObjectIsHidden = false;
            this.deleteButton.ObjectIsScalable = false;
            this.deleteButton.ObjectOrder = 0;
            this.deleteButton.Size = new System.Drawing.Size(104, 32);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.UseInternalBackgroundGradient = false;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // gridView
            // 
            this.gridView.AllowSelections = false;
            this.gridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView.HScrollBarVisible = true;
            this.gridView.Location = new System.Drawing.Point(8, 48);
            this.gridView.Name = "gridView";
            this.gridView.Size = new System.Drawing.Size(811, 431);
            this.gridView.TabIndex = 3;
            this.gridView.VScrollBarVisible = true;
            // 
            // orderComboBox
            // 
            this.orderComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.orderComboBox.ArrowText = "▼";
            this.orderComboBox.AutoResize = false;
            this.orderComboBox.AutoUpdate = true;
            this.orderComboBox.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.orderComboBox.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.orderComboBox.FitToFont = true;
            this.orderComboBox.FloatingPanelLines = 4;
            this.orderComboBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.orderComboBox.Hidden = false;
            this.orderComboBox.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.orderComboBox.InitialText = "";
            this.orderComboBox.InternalBackgroundGradientAngle = 90F;
            this.orderComboBox.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.orderComboBox.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.orderComboBox.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.orderComboBox.Location = new System.Drawing.Point(608, 8);
            this.orderComboBox.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.orderComboBox.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.orderComboBox.MouseShow = true;
            this.orderComboBox.Multiline = false;
            this.orderComboBox.Name = "orderComboBox";
            this.orderComboBox.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.orderComboBox.ObjectGroup = null;
            this.orderComboBox.ObjectIsArrangeable = false;
            this.orderComboBox.ObjectIsHidden = false;
            this.orderComboBox.ObjectIsScalable = false;
            this.orderComboBox.ObjectOrder = 0;
            this.orderComboBox.PasswordChar = '\0';
            this.orderComboBox.Required = false;
            this.orderComboBox.SelectedIndex = -1;
            this.orderComboBox.SelectedItem = null;
            this.orderComboBox.Size = new System.Drawing.Size(208, 35);
            this.orderComboBox.Sort = System.Windows.Forms.SortOrder.None;
            this.orderComboBox.TabIndex = 4;
            this.orderComboBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.orderComboBox.UseInternalBackgroundGradient = false;
            this.orderComboBox.ValidationMessage = "";
            this.orderComboBox.ValidationString = "";
            this.orderComboBox.WordWrap = true;
            this.orderComboBox.SelectionChangeCommitted += new System.EventHandler(this.orderComboBox_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(408, 12);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(192, 28);
            this.label1.TabIndex = 5;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "ORDER OF PLAY:";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // GroupEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.orderComboBox);
            this.Controls.Add(this.gridView);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.addButton);
            this.Name = "GroupEditor";
            this.Size = new System.Drawing.Size(828, 487);
            this.ResumeLayout(false);
        }

        #endregion

        private EventPlayerDelete eventPlayerDeleteCtrl;
        private GALVOTIX.Graphics.Controls.EventControls.QuickPlayer quickPlayerCtrl;
        private EventPlayerEdit eventPlayerEditCtrl;
        private GALVOTIX.Data.EventSettings eventSettings;
        private Button addButton;
        private Button editButton;
        private Button deleteButton;
        private DataGridView_GALVOTIX gridView;
        private ComboBoxGALVOTIX orderComboBox;
        private Label label1;
    }
}
