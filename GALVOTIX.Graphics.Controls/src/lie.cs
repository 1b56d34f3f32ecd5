/*
 * Shows a lie type as a picture in a bordered box, with the lie name centred on it and an optional
 * title line above the box. Setting LieType picks the name and the image file by the enum's
 * integer value, loads the image through an ImageManager and recomputes the text positions.
 * Changing the title, its visibility or either font reruns resize, which splits the height between
 * title and box and updates the border, and calcPositions, which centres both texts. Errors during
 * construction, resizing and painting are logged instead of thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;


namespace GALVOTIX.Graphics.Controls
{
    public class Lie : GUIBase
    {
        private IContainer components;

        /// <summary>
        /// Both arrays are indexed by the LieType's integer value, so their order must match the
        /// enum; a negative value or one of 9 or more throws IndexOutOfRangeException.
        /// </summary>
        private readonly static string[] lieTypeStr = { "GREEN", "FAIRWAY", "SEMIROUGH", "ROUGH", "BUNKER","TREES","WATER","OB","HOLE" };
        private readonly static string[] filenames = { "green.png", "fairway.png", "semirough.png", "rough.png", "bunker.png", "trees.png", "water.png", "ob.png", "hole.png" };
        protected static Bitmap[] boxBitmap = null;
        public static string foldername;
        private LieType lieType;

        public LieType LieType
        {
            get { return lieType; }
            set
            {
                lieType = value;
                lie_Str = lieTypeStr[(int)value];

                // Outside the designer the image comes from the working folder; in the designer a
                // fixed folder is tried, and a blank bitmap of the control's size is used when the
                // file is absent.
                if (!this.DesignMode)
                {
                    // Copies the cached image into a new Bitmap held by this control.
                    MyBitmap = new Bitmap(imManager.getCachedImage(Context.Instance.WorkingFolder + "\\Images\\Lie\\" + filenames[(int)value]));
                }
                else
                {
                    if (FileManager.FileExists("C:\\Syvatro2\\Images\\Lie\\" + filenames[(int)value]))
                    {
                        
                        MyBitmap =new Bitmap(imManager.getCachedImage("C:\\Syvatro2\\Images\\Lie\\" + filenames[(int)value]));
                    }
                    else
                    {
                        MyBitmap = new Bitmap(this.Width, this.Height);
                    }

                }
                calcPositions();
                this.Invalidate();
            }

        }


        public string Title
        {
            get { return title_Str; }
            set
            {
                title_Str = value;
                resize();
                calcPositions();
                this.Invalidate();

            }
        }

        public bool ShowTitle
        {
            get
            {
                return showTitle;
            }
            set
            {
                showTitle = value;
                resize();
                calcPositions();
                this.Invalidate();
            }
        }

        public Font Title_Font
        {
            get { return title_font; }
            set
            {

                title_font = value;
                resize();
                calcPositions();
                this.Invalidate();
            }
        }
        public Font Lie_Font
        {
            get { return lie_font; }
            set
            {

                lie_font = value;
                resize();
                calcPositions();
                this.Invalidate();
            }
        }
        private string title_Str = "LIE";
        private string lie_Str = "";

        private PointF title_Pointf = new PointF(0, 0);
        private PointF lie_Pointf = new PointF(0, 0);

        public int h_spacing = 3, v_spacing = 3;


        public Font title_font;
        public Font lie_font;
        private Point boxPosition = new Point();
        private Size boxSize = new Size();
   private bool showTitle=true;
        public Lie()
        {
            try
            {
                // The fonts are created before LieType is set because its setter measures text
                // with them.
                title_font = new Font("Arial", 14.0f, FontStyle.Bold);
                lie_font = new Font("Arial", 14.0f, FontStyle.Bold);
                this.LieType = LieType.GREEN;
                SetBackColor(Color.Transparent);
                border.SetStandardBorders();
                InitializeComponent();
                resize();
                calcPositions();



            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "Lie", ex);
            }
        }

        private void SetBackColor(Color cBackColor)
        {
            this.BackColor = cBackColor;

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.BackColor = Color.Transparent;
        }
        #endregion

        private Bitmap MyBitmap = null;

        private readonly ImageManager imManager = new ImageManager();
        private void resize()
        {
            System.Drawing.Graphics g = this.CreateGraphics();
            // The title row height is measured from two capital letters in the title font.
            int labelHeigth = (int)g.MeasureString("XX", title_font).Height;
            boxSize = this.Size;
            boxPosition = new Point(0, 0);

            // The box starts below the title, with v_spacing above and below it: a height of 100
            // and a 22-pixel title give a box 72 pixels tall at y 28.
            if (showTitle)
            {
                boxSize.Height = this.Height - labelHeigth - 2 * v_spacing;
                boxPosition = new Point(0, labelHeigth + 2 * v_spacing);
                  }
            Rectangle rectangle = new Rectangle(boxPosition, boxSize);

            border.updateRectangles(rectangle);
            calcPositions();
        }
        /// overriden methods

        protected override void OnResize(EventArgs e)
        {
            // Overridden without calling the base method, so Resize handlers are not raised from
            // here.
            try
            {
                resize();
                this.Invalidate();
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "OnResize", ex);
            }
        }


        private void calcPositions()
        {

            System.Drawing.Graphics g = this.CreateGraphics();
            SizeF titleTextSize = g.MeasureString(title_Str, title_font);
            SizeF lieTextSize = g.MeasureString(lie_Str, lie_font);



            // The title is centred over the box width at v_spacing from the top, and the name is
            // centred inside the box; a box width of 120 and a text width of 40 put the text at x
            // 40.
            title_Pointf.X = (boxSize.Width - (int)titleTextSize.Width) / 2;
            title_Pointf.Y = v_spacing;
			
			lie_Pointf.X = boxPosition.X+(boxSize.Width - lieTextSize.Width) / 2;
			lie_Pointf.Y = boxPosition.Y+(boxSize.Height - lieTextSize.Height) / 2;

		


        }

        /// Overriden OnPaint
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics g = e.Graphics;

                border.DrawBorder(g, this.Enabled);
                Rectangle imageRect = new Rectangle(boxPosition, boxSize);

                // The image is inset 2 pixels on each side so it stays inside the border.
                imageRect.Inflate(-2, -2);
                g.DrawImage(MyBitmap, imageRect);


                if (showTitle)
                {
                    g.DrawString(title_Str, title_font, Brushes.White, title_Pointf);
                }
                g.DrawString(lie_Str, lie_font, Brushes.White, lie_Pointf);

            }
            catch (Exception ex)
            {
                ErrorManager.LogInfo(log, "OnPaint", ex);

            }



        }

    }
}
