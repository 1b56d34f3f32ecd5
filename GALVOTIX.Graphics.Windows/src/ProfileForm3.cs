using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows {
	/// <summary>
	/// This is used for viewing and editing a single club.
	/// </summary>
	public partial class ProfileForm3 : BaseForm {
      /// <summary>
      /// Controls and the 1024x768 layout exist only after InitializeComponent returns.
      /// </summary>
      public ProfileForm3() { InitializeComponent(); }
   }
}
