using System;
using System.Windows.Forms;
using System.Drawing;

namespace GALVOTIX.Graphics.Controls
{
	partial class PagerGALVOTIX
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
            this.btnNextPage = new GALVOTIX.Graphics.Controls.Button();
            this.lblPageName = new GALVOTIX.Graphics.Controls.Label();
            this.SuspendLayout();
            // 
            // btnNextPage
            // 
            this.btnNextPage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPage.AutoResize = false;
            this.btnNextPage.AutoUpdate = true;
            this.btnNextPage.BackColor = System.Drawing.Color.Transparent;
            this.btnNextPage.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.btnNextPage.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnNextPage.BText = ">";
            this.btnNextPage.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnNextPage.Hidden = false;
            this.btnNextPage.Highlight = false;
            this.btnNextPage.Location = new System.Drawing.Point(603, 3);
            this.btnNextPage.MouseShow = true;
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPage.ObjectGroup = null;
            this.btnNextPage.ObjectIsArrangeable = false;
            this.btnNextPage.ObjectIsHidden = false;
            this.btnNextPage.ObjectIsScalable = false;
            this.btnNextPage.ObjectOrder = 0;
            this.btnNextPage.Size = new System.Drawing.Size(40, 40);
            this.btnNextPage.TabIndex = 0;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // lblPageName
            // 
            this.lblPageName.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPageName.AutoResize = false;
            this.lblPageName.AutoUpdate = true;
            this.lblPageName.BackColor = System.Drawing.Color.Transparent;
            this.lblPageName.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lblPageName.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lblPageName.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblPageName.Hidden = false;
            this.lblPageName.Location = new System.Drawing.Point(3, 3);
            this.lblPageName.MouseShow = true;
            this.lblPageName.Name = "lblPageName";
            this.lblPageName.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPageName.ObjectGroup = null;
            this.lblPageName.ObjectIsArrangeable = false;
            this.lblPageName.ObjectIsHidden = false;
            this.lblPageName.ObjectIsScalable = false;
            this.lblPageName.ObjectOrder = 0;
            this.lblPageName.ShadowColor = System.Drawing.Color.Black;
            this.lblPageName.Size = new System.Drawing.Size(594, 40);
            this.lblPageName.TabIndex = 1;
            this.lblPageName.TextColor = System.Drawing.Color.White;
            this.lblPageName.TextValue = "Page Name";
            this.lblPageName.UseShadowedText = false;
            // 
            // PagerGALVOTIX
            // 
            this.Controls.Add(this.lblPageName);
            this.Controls.Add(this.btnNextPage);
            this.Name = "PagerGALVOTIX";
            this.Size = new System.Drawing.Size(646, 46);
            this.ResumeLayout(false);

		}

		#endregion

        private GALVOTIX.Graphics.Controls.Button btnNextPage;
        private GALVOTIX.Graphics.Controls.Label lblPageName;

        public class Page
        {
            public string pageName;
            public Page(string pn)
            {
                pageName = pn;
            }
            public override string ToString()
            {
                return pageName;
            }
        }
    }
}
