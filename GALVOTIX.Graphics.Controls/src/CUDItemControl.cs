using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel.Design;
using Microsoft.Win32;

namespace GALVOTIX.Graphics.Controls
{
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public partial class CUDItemControl : GUIBase
    {
    }
}
