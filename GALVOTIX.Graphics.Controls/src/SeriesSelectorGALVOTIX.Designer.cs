namespace GALVOTIX.Graphics.Controls
{
    partial class SeriesSelectorGALVOTIX
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Button btDropDown;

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
		  System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		  System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		  this.btDropDown = new GALVOTIX.Graphics.Controls.Button();
		  this.dataGridView1 = new System.Windows.Forms.DataGridView();
		  ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
		  this.SuspendLayout();
		  // 
		  // btDropDown
		  // 
		  this.btDropDown.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		  this.btDropDown.AutoResize = false;
		  this.btDropDown.AutoUpdate = true;
		  this.btDropDown.BackColor = System.Drawing.Color.Transparent;
		  this.btDropDown.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		  this.btDropDown.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
		  this.btDropDown.BText = "▼";
		  this.btDropDown.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  this.btDropDown.Hidden = false;
		  this.btDropDown.Highlight = false;
		  this.btDropDown.Location = new System.Drawing.Point(460, 0);
		  this.btDropDown.MouseShow = true;
		  this.btDropDown.Name = "btDropDown";
		  this.btDropDown.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		  this.btDropDown.ObjectGroup = null;
		  this.btDropDown.ObjectIsArrangeable = false;
		  this.btDropDown.ObjectIsHidden = false;
		  this.btDropDown.ObjectIsScalable = false;
		  this.btDropDown.ObjectOrder = 0;
		  this.btDropDown.Size = new System.Drawing.Size(40, 40);
		  this.btDropDown.TabIndex = 0;
		  this.btDropDown.Click += new System.EventHandler(this.btDropDown_Click);
		  this.btDropDown.Leave += new System.EventHandler(this.btDropDown_Leave);
		  this.btDropDown.MouseEnter += new System.EventHandler(this.btDropDown_Enter);
		  this.btDropDown.MouseEnter += new System.EventHandler(this.btDropDown_OnMouseEnter);
		  // 
		  // dataGridView1
		  // 
		  this.dataGridView1.AllowDrop = true;
		  this.dataGridView1.AllowUserToAddRows = false;
		  this.dataGridView1.AllowUserToResizeColumns = false;
		  this.dataGridView1.AllowUserToResizeRows = false;
		  dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		  dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		  this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
		  this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		  this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
		  this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		  this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		  this.dataGridView1.ColumnHeadersVisible = false;
		  dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		  dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		  dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		  dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
		  dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		  dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
		  dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		  this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
		  this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
		  this.dataGridView1.Location = new System.Drawing.Point(0, 0);
		  this.dataGridView1.MultiSelect = false;
		  this.dataGridView1.Name = "dataGridView1";
		  this.dataGridView1.RowHeadersVisible = false;
		  this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
		  this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		  this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
		  this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		  this.dataGridView1.Size = new System.Drawing.Size(460, 40);
		  this.dataGridView1.TabIndex = 1;
		  this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
		  this.dataGridView1.MouseEnter += new System.EventHandler(this.dataGridView1_MouseEnter);
		  this.dataGridView1.MouseLeave += new System.EventHandler(this.dataGridView1_MouseLeave);
		  this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
		  this.dataGridView1.Click += new System.EventHandler(this.dataGridView1_Click);
		  // 
		  // SeriesSelectorGALVOTIX
		  // 
		  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		  this.BackColor = System.Drawing.Color.Transparent;
		  this.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
		  this.Controls.Add(this.dataGridView1);
		  this.Controls.Add(this.btDropDown);
		  this.Name = "SeriesSelectorGALVOTIX";
		  this.Size = new System.Drawing.Size(500, 40);
		  ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		  this.ResumeLayout(false);

        }

        #endregion
    }
}
