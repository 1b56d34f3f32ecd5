/*
 * Shows a double as text in a control that resizes itself to fit that text. Setting Number stores
 * the value, rebuilds numberText with ToString, measures it in this.Font to set Width and Height,
 * and invalidates, so OnPaint redraws the string at the top-left corner with brush. Each
 * constructor clears the border and assigns any font and brush before Number, then calls init.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// Displays a float number.
	/// </summary>
	[System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
	public class FloatField : GUIBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private double number;

		public string numberText;

		public void init()
		{
			this.BackColor = System.Drawing.Color.Transparent;
				
			InitializeComponent();
		}

		public Brush brush = Brushes.White;

		public FloatField()
		{
			this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
			init();
		}

		public FloatField(double d)
		{
			this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
			Number = d;
			init();
		}
		public FloatField(double d, Font f)
		{
			GALVOTIXFont = f;
			this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
			Number = d;
			init();
		}
		public FloatField(double d, Font f, Brush b)
		{
			GALVOTIXFont = f;
			brush = b;
			this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
			Number = d;
			init();
		}

		public double Number
		{
			get { return number; }
			set 
			{
				// The field is stored first because updateNumberText formats the field, not the
				// incoming value.
				number = value; 
				updateNumberText();
				this.Invalidate();
			}
		}

		public void updateNumberText() 
		{		
			// ToString uses the current culture, so the decimal separator can differ between
			// machines.
			numberText = number.ToString();

			using ( System.Drawing.Graphics g = this.CreateGraphics() )
			{
				#region Auto resize of field when new text is set
				System.Drawing.SizeF stringSize = g.MeasureString(numberText, this.Font);

				// The cast truncates, so a measured width of 42.7 gives Width 42.
				this.Width = (int)stringSize.Width;
				this.Height = (int)stringSize.Height;
				#endregion
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			System.Drawing.Graphics g = e.Graphics;
									  
			// Draws in this.Font, the same font measured in updateNumberText, so the text matches
			// the control's size.
			g.DrawString(numberText, this.Font, brush, 0, 0);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
