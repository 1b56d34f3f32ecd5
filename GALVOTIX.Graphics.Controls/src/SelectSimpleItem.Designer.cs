namespace GALVOTIX.Graphics.Controls
{
    partial class SelectSimpleItem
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
            this.components = new System.ComponentModel.Container();
            this.dataGridView_GALVOTIX1 = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
            this.timerSetup = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // dataGridView_GALVOTIX1
            // 
            this.dataGridView_GALVOTIX1.AllowSelections = true;
            this.dataGridView_GALVOTIX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dataGridView_GALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.dataGridView_GALVOTIX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView_GALVOTIX1.HScrollBarVisible = true;
            this.dataGridView_GALVOTIX1.Location = new System.Drawing.Point(262, 30);
            this.dataGridView_GALVOTIX1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView_GALVOTIX1.Name = "dataGridView_GALVOTIX1";
            this.dataGridView_GALVOTIX1.Size = new System.Drawing.Size(500, 580);
            this.dataGridView_GALVOTIX1.TabIndex = 21;
            this.dataGridView_GALVOTIX1.VScrollBarVisible = true;
            this.dataGridView_GALVOTIX1.Visible = true;
            // 
            // timerSetup
            // 
            this.timerSetup.Interval = 10;
            this.timerSetup.Tick += new System.EventHandler(this.timerSetup_Tick);
            // 
            // SelectSimpleItem
            // 
            this.Controls.Add(this.dataGridView_GALVOTIX1);
            this.Name = "SelectSimpleItem";
            this.Size = new System.Drawing.Size(1024, 640);
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView_GALVOTIX dataGridView_GALVOTIX1;
        private System.Windows.Forms.Timer timerSetup;




    }
}
