/*
 * Form whose constructor only builds the controls laid out by the designer.
 */
namespace GALVOTIX.Graphics.Windows
{
    public partial class ProfileForm4 : BaseForm
    {
        public ProfileForm4()
        {
            // Must run first, since it creates every control field before use.
            InitializeComponent();
        }
    }
}
