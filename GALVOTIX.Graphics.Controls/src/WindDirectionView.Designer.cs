namespace GALVOTIX.Graphics.Controls
{
  public partial class WindDirectionView
  {
    private System.ComponentModel.IContainer components;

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
      this.SuspendLayout();
      this.BackColor = System.Drawing.Color.Transparent;
      this.Name = "WindDirectionView";
      this.ResumeLayout(false);
    }
  }
}
