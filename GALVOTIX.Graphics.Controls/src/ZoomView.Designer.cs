using System.ComponentModel;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
  public partial class ZoomView : UserControl
  {
    private Container components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();
    }
  }
}
