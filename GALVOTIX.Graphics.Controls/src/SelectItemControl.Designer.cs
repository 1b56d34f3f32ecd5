namespace GALVOTIX.Graphics.Controls
{
	partial class SelectItemControl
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbHeader = new GALVOTIX.Graphics.Controls.Label();
			this.dataGridView_GALVOTIX1 = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
			this.btnTabAll = new GALVOTIX.Graphics.Controls.Button();
			this.SuspendLayout();
			// 
			// lbHeader
			// 
			this.lbHeader.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbHeader.AutoResize = false;
			this.lbHeader.AutoUpdate = true;
			this.lbHeader.BackColor = System.Drawing.Color.Transparent;
			this.lbHeader.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.lbHeader.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.lbHeader.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lbHeader.Hidden = false;
			this.lbHeader.Location = new System.Drawing.Point(0, 49);
			this.lbHeader.MouseShow = true;
			this.lbHeader.Name = "lbHeader";
			this.lbHeader.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbHeader.ObjectGroup = null;
			this.lbHeader.ObjectIsArrangeable = false;
			this.lbHeader.ObjectIsHidden = false;
			this.lbHeader.ObjectIsScalable = false;
			this.lbHeader.ObjectOrder = 0;
			this.lbHeader.Size = new System.Drawing.Size(80, 65);
			this.lbHeader.TabIndex = 5;
			this.lbHeader.TextColor = System.Drawing.Color.White;
			this.lbHeader.TextValue = "";
			// 
			// dataGridView_GALVOTIX1
			// 
			this.dataGridView_GALVOTIX1.AllowSelections = true;
			this.dataGridView_GALVOTIX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridView_GALVOTIX1.HScrollBarVisible = true;
			this.dataGridView_GALVOTIX1.Location = new System.Drawing.Point(0, 114);
			this.dataGridView_GALVOTIX1.Name = "dataGridView_GALVOTIX1";
			this.dataGridView_GALVOTIX1.Size = new System.Drawing.Size(1024, 250);
			this.dataGridView_GALVOTIX1.TabIndex = 4;
			this.dataGridView_GALVOTIX1.VScrollBarVisible = true;
			this.dataGridView_GALVOTIX1.selectionChangedHandler += new GALVOTIX.Graphics.Controls.SelectionChangedHandler(this.dataGridView_GALVOTIX1_selectionChangedHandler);
			// 
			// btnTabAll
			// 
			this.btnTabAll.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnTabAll.AutoResize = false;
			this.btnTabAll.AutoUpdate = true;
			this.btnTabAll.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.btnTabAll.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.btnTabAll.BText = "ALL";
			this.btnTabAll.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.btnTabAll.Hidden = false;
			this.btnTabAll.Highlight = false;
			this.btnTabAll.Location = new System.Drawing.Point(76, 2);
			this.btnTabAll.Margin = new System.Windows.Forms.Padding(2);
			this.btnTabAll.MouseShow = true;
			this.btnTabAll.Name = "btnTabAll";
			this.btnTabAll.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnTabAll.ObjectGroup = null;
			this.btnTabAll.ObjectIsArrangeable = false;
			this.btnTabAll.ObjectIsHidden = false;
			this.btnTabAll.ObjectIsScalable = false;
			this.btnTabAll.ObjectOrder = 0;
			this.btnTabAll.Padding = new System.Windows.Forms.Padding(2);
			this.btnTabAll.Size = new System.Drawing.Size(125, 45);
			this.btnTabAll.TabIndex = 6;
			this.btnTabAll.Click += new System.EventHandler(this.btnTabAll_Click);
			// 
			// SelectItemControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btnTabAll);
			this.Controls.Add(this.lbHeader);
			this.Controls.Add(this.dataGridView_GALVOTIX1);
			this.Name = "SelectItemControl";
			this.Size = new System.Drawing.Size(1024, 450);
			this.ResumeLayout(false);
		}

		#endregion

		private GALVOTIX.Graphics.Controls.Label lbHeader;
		private GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX dataGridView_GALVOTIX1;
		private GALVOTIX.Graphics.Controls.Button btnTabAll;
	}
}
