namespace GALVOTIX.Graphics.Controls {
    partial class CameraView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.pictureViewLiveCamera = new PictureView();
			this.pictureViewFullScreen = new PictureView();
			this.SuspendLayout();
			// 
			// pictureViewLiveCamera
			// 
			this.pictureViewLiveCamera.AutoResize = false;
			this.pictureViewLiveCamera.AutoUpdate = true;
			this.pictureViewLiveCamera.BackColor = System.Drawing.Color.DarkGreen;
			this.pictureViewLiveCamera.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureViewLiveCamera.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.pictureViewLiveCamera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureViewLiveCamera.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
			this.pictureViewLiveCamera.CenterOfImage = new System.Drawing.Point(0, 0);
			this.pictureViewLiveCamera.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.pictureViewLiveCamera.Hidden = false;
			this.pictureViewLiveCamera.InternalBackgroundGradientAngle = 90F;
			this.pictureViewLiveCamera.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pictureViewLiveCamera.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pictureViewLiveCamera.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.pictureViewLiveCamera.Location = new System.Drawing.Point(13, 227);
			this.pictureViewLiveCamera.MouseShow = true;
			this.pictureViewLiveCamera.MoveLevel = 10;
			this.pictureViewLiveCamera.Name = "pictureViewLiveCamera";
			this.pictureViewLiveCamera.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureViewLiveCamera.ObjectGroup = null;
			this.pictureViewLiveCamera.ObjectIsArrangeable = false;
			this.pictureViewLiveCamera.ObjectIsHidden = false;
			this.pictureViewLiveCamera.ObjectIsScalable = false;
			this.pictureViewLiveCamera.ObjectOrder = 0;
			this.pictureViewLiveCamera.PictureViewZoomType = GALVOTIX.Graphics.Controls.PictureView.ZoomType.Stretch;
			this.pictureViewLiveCamera.RectSource = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.pictureViewLiveCamera.Size = new System.Drawing.Size(128, 96);
			this.pictureViewLiveCamera.TabIndex = 0;
			this.pictureViewLiveCamera.UseInternalBackgroundGradient = false;
			this.pictureViewLiveCamera.ZoomLevel = 1;
			// 
			// pictureViewFullScreen
			// 
			this.pictureViewFullScreen.AutoResize = false;
			this.pictureViewFullScreen.AutoUpdate = true;
			this.pictureViewFullScreen.BackColor = System.Drawing.Color.Transparent;
			this.pictureViewFullScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureViewFullScreen.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.pictureViewFullScreen.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
			this.pictureViewFullScreen.CenterOfImage = new System.Drawing.Point(0, 0);
			this.pictureViewFullScreen.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.pictureViewFullScreen.Hidden = false;
			this.pictureViewFullScreen.InternalBackgroundGradientAngle = 90F;
			this.pictureViewFullScreen.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pictureViewFullScreen.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pictureViewFullScreen.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.pictureViewFullScreen.Location = new System.Drawing.Point(13, 24);
			this.pictureViewFullScreen.MouseShow = true;
			this.pictureViewFullScreen.MoveLevel = 10;
			this.pictureViewFullScreen.Name = "pictureViewFullScreen";
			this.pictureViewFullScreen.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureViewFullScreen.ObjectGroup = null;
			this.pictureViewFullScreen.ObjectIsArrangeable = false;
			this.pictureViewFullScreen.ObjectIsHidden = false;
			this.pictureViewFullScreen.ObjectIsScalable = false;
			this.pictureViewFullScreen.ObjectOrder = 0;
			this.pictureViewFullScreen.PictureViewZoomType = GALVOTIX.Graphics.Controls.PictureView.ZoomType.Stretch;
			this.pictureViewFullScreen.RectSource = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.pictureViewFullScreen.Size = new System.Drawing.Size(319, 197);
			this.pictureViewFullScreen.TabIndex = 1;
			this.pictureViewFullScreen.UseInternalBackgroundGradient = false;
			this.pictureViewFullScreen.ZoomLevel = 1;
			// 
			// CameraView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.Controls.Add(this.pictureViewFullScreen);
			this.Controls.Add(this.pictureViewLiveCamera);
			this.Name = "CameraView";
			this.Size = new System.Drawing.Size(367, 333);
			this.ResumeLayout(false);
        }

        #endregion
        PictureView pictureViewLiveCamera;
        public PictureView pictureViewFullScreen;

    }
}
