namespace GALVOTIX.Graphics.Controls
{
  public partial class VScrollBar
  {
    private System.ComponentModel.Container components;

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
      components = new System.ComponentModel.Container();
      this.Name = "VScrollBar";
      this.Size = new System.Drawing.Size(40, 300);
    }
  }
}
