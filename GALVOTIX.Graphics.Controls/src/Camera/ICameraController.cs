/*
 * Declares what a camera controller must provide: setup from a camera's friendly name and a
 * Windows Forms control, teardown, still capture as a Bitmap, and read-write video size, field of
 * view, exposure and image settings, most with an automatic-mode switch.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls.Camera
{
	public interface ICameraController
	{
		/// <summary>
		/// Binds to a camera by its friendly name and a hosting control; the interface fixes no
		/// order among Init, InitCameraInterface and DeInit.
		/// </summary>
		void Init(string CameraFriendlyName, Control hControl);
		void DeInit();
		void InitCameraInterface();
		Bitmap TakePicture();
		float VideoFieldOfView { get; set; }
		int Exposure { get; set; }
		int VideoWidth { get; set; }
		int VideoHeight { get; set; }
		bool AutoExposure { get; set; }
        bool AutoBrightness { get; set; }
        bool AutoContrast { get; set; }
        bool AutoGain { get; set; }
        bool AutoSaturation { get; set; }
        bool AutoWhitebalance { get; set; }
        bool AutoGammaCorrection { get; set; }
        int Brightness { get; set; }
        int Contrast { get; set; }
        int Gain { get; set; }
        int Saturation { get; set; }
        double BlueGain { get; set; }
        double RedGain { get; set; }
        double GammaCorrection { get; set; }
        bool CMosColorCorrection { get; set; }
        bool ColorPlus { get; set; }
        bool HighSpeedMode { get; set; }
	}
}
