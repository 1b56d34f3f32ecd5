/*
 * A user control with a parent-control designer, so other controls can be placed inside it at
 * design time.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace GALVOTIX.Graphics.Controls
{
  [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
  public partial class ZoomView : UserControl
  {
    public ZoomView()
    {
      InitializeComponent();
    }
  }
}
