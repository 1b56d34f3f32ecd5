/*
 * Shows an always-on-top, borderless window that plays a line-based coach script: it draws a
 * picture and a speech balloon, moves itself within the screen work area, and plays speech
 * samples. updateScript splits the script into lines, and evaluate walks them, recursing through
 * the lines that take effect at once. It pauses on Sample or Wait until a timer, or the PlaySample
 * that was started, calls evaluate again. Paint reads currentPicture and currentSpeech, which
 * evaluate changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace Ralsatia
{
	public class CoachForm : System.Windows.Forms.Form
		{
		public class SpeachEventArgs : System.EventArgs
			{
            private readonly string message;
			public SpeachEventArgs(string aMessage)
				{
				message=aMessage;
				}

			public string Message
				{
                get { return message; } 
				}
			}

		public event EventHandler<SpeachEventArgs> OnSpeach;
		/// <summary>
		/// Folder that holds the Images and Samples subfolders; it ends in a separator so sample
		/// paths can be built from it.
		/// </summary>
		public string pathPrefix;

		private Rectangle rectWorkingArea;
		private PlaySample lastPlaySample;
		private readonly System.Windows.Forms.Timer timer;
		/// <summary>
		/// The last MoveWindow argument, kept so the position can be applied again when the work
		/// area changes.
		/// </summary>
		private string lastMoveLine = string.Empty;

		private string currentSpeech;

		private readonly System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button repeatButton;
		private System.Windows.Forms.Button goAwayButton;
		private string[] lines;
		/// <summary>
		/// Index of the next script line to run; evaluate stops once it equals the line count.
		/// </summary>
		private int currentStep;
		private string currentPicture;


		public CoachForm()
			{
			InitializeComponent();

			timer=new System.Windows.Forms.Timer();
			timer.Tick+=new System.EventHandler(this.OnTimer);
			timer.Enabled=false;

			currentStep=0;
			currentSpeech="";
			currentPicture="";

			pathPrefix=Path.Combine(Environment.CurrentDirectory,"Assistant")+Path.DirectorySeparatorChar;

			rectWorkingArea=SystemInformation.WorkingArea;
			}

		private void FireOnSpeach(string message)
			{
			if (OnSpeach != null)
				{
				OnSpeach(this, new SpeachEventArgs(message));
				}
			}

		public void UpdateWorkingRectangle(Rectangle rectWorkingAreaIn)
			{
			rectWorkingArea = rectWorkingAreaIn;
			// Applies the last relative position again, so the window keeps its place as a
			// fraction of the new work area.
			MoveWindow(lastMoveLine);
			}

		public void updateScript(String  script)
			{
			if (script == null) return;
			// A hidden form ignores new scripts, and the previous lines stay in place.
			if (!Visible) return;
            lines = script.Split(new char[] { '\n' });
			currentStep=0;
			currentSpeech="";
			currentPicture="";
			evaluate();
			}


		/// <summary>
		/// Runs lines until one waits (Sample, Wait), the script ends, or the form is hidden. An
		/// action name that no case matches ends the run with no timer, so the script stays stopped
		/// until evaluate is called again, for example by a repeat.
		/// </summary>
		public void evaluate()
			{
			if (lines == null || currentStep == lines.Length || !Visible) { return; }

			string line = lines[currentStep];
			currentStep++;
			// Blank lines, such as the one after a trailing newline, are skipped by recursing to
			// the next line.
			if (line == "") { evaluate(); return; }

            // Arguments are parsed by position. Say("Hello") splits into Say and "Hello"); since
            // the argument starts with a quote, Substring(1, 8-3) gives Hello. Wait(500) drops the
            // last character and gives 500. Picture() gives an empty argument.
            string[] lineArray = line.Split(new char[] { '(' });
			string action = lineArray[0];
			string argument = "";
			if (lineArray.Length > 1)
				{
				argument = lineArray[1];
				if (argument == ")") { argument = ""; }
				else if (argument[0] == '"') { argument = argument.Substring(1, argument.Length - 3); }
				else { argument = argument.Substring(0, argument.Length - 1); }
				}

			switch (action)
				{
				case "Picture":
					{
					currentPicture = argument;
					this.Refresh();
					evaluate();
					}
					break;

				case "Say":
					{
					currentSpeech = argument;
					// The following lines run before the repaint and the event, so the event
					// carries currentSpeech as it stands after them.
					evaluate();
					this.Refresh();
					FireOnSpeach(currentSpeech);
					}
					break;

				case "Sample":
					{
					if (lastPlaySample != null)
						{
						lastPlaySample.Dispose();
						lastPlaySample = null;
						}
					lastPlaySample = new PlaySample(this);
					// If the decoder starts, PlaySample's own timer resumes the script once the
					// sample ends, so no timer is set here.
					if (lastPlaySample.play(Path.Combine(pathPrefix,"Samples\\"+argument+".spx")))
						{
						return;
						}
					
					// just to make it look like it is talking
					int samplePlayTime = 750 + currentSpeech.Length * 100;
					if (samplePlayTime < 1000) { samplePlayTime = 1000;}
					
					timer.Interval = samplePlayTime;
					timer.Enabled = true;
					timer.Start();
					}
					break;

				case "Wait":
					{
					// Int16 caps the wait at 32767 ms.
					Int16 waitTime = Int16.Parse(argument);
					timer.Interval = waitTime;
					timer.Enabled = true;
					timer.Start();
					}
					break;

				case "ClearSpeech":
					{
					currentSpeech = "";
					evaluate();
					this.Refresh();
					}
					break;

				case "MoveWindow":
					{
					lastMoveLine = argument;
					MoveWindow(argument);
					evaluate();
					}
					break;
				}
			}

		/// <summary>
		/// Takes two fractions, "x,y", where 0 puts the window at the left or top edge of the work
		/// area and 1 puts it at the right or bottom edge, fully inside. On a 1920-wide work area
		/// at x 0, with a 348-wide form, 0.5 gives (1920-348)*0.5 = 786.
		/// </summary>
		private void MoveWindow(string arg)
			{
			if (string.IsNullOrEmpty(arg))
				return;

            string[] lineArray = arg.Split(new char[] { ',' });

			// Coach scripts are in American (US) English - they use periods for floating point and decimal numbers.  This allows us to parse regardless of UI language
			NumberFormatInfo provider = new CultureInfo("en-US",false).NumberFormat;
			float workingWidth = rectWorkingArea.Width - this.Width;
			float workingHeight = rectWorkingArea.Height - this.Height;
			var moveX = (float.Parse(lineArray[0],provider) * workingWidth) + rectWorkingArea.Left;
			var moveY = (float.Parse(lineArray[1],provider) * workingHeight) + rectWorkingArea.Top;

            this.SetDesktopLocation((int)moveX,(int)moveY);
			}

		private void OnTimer(Object source, EventArgs e)
			{
			// Disabling makes each tick a one-shot, so the next line runs exactly once per pause.
			timer.Enabled = false;
			evaluate();
			}

		private void CoachForm_Paint(object sender, PaintEventArgs e)
			{
			try
				{
				if (!String.IsNullOrEmpty(currentPicture))
					{
					string path = Path.Combine(pathPrefix,"Images",currentPicture);
					if (File.Exists(path))
						{
						using (System.Drawing.Image pictureImage = System.Drawing.Image.FromFile(path))
						{
						// get window size and picture size

						Point loc = new Point((ClientSize.Width - pictureImage.Width)/2, ClientSize.Height - pictureImage.Height - 2);

						e.Graphics.DrawImage(pictureImage,loc);
						goAwayButton.Location = new Point(ClientSize.Width - pictureImage.Width/2 - 4, loc.Y - 2);
						}
						}
					}
				}
			catch (System.Exception exc)
				{
				System.Console.WriteLine("Exception: " + exc.Message);
				}

			// With no speech, only the picture is drawn and no balloon appears.
			if (currentSpeech.Length == 0) { return; }

			// Define parameters used to draw the line.
			const int rx = 30;
			int ry = ClientSize.Height - 170;
			const int yRepeatBar = 8;
			const int BALLOON_TAIL_SIZE = 20;
			// With the designer's 348x365 client size: textWidth = 348-60 = 288, d1 = 0.6*288+30 =
			// 202.8, d0 = 30, d2 = 318. The balloon spans x 10 to 338, its tail tip sits at
			// (202.8, 195), and its bottom edge is at y 175.
			int textWidth = ClientSize.Width - 3 * BALLOON_TAIL_SIZE;

			Size proposedSize = new Size(textWidth, Int32.MaxValue);
			TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
			Size textSize = TextRenderer.MeasureText(e.Graphics, currentSpeech, Font, proposedSize, flags);

			int textHeight = textSize.Height;

			float top = ry;
			float d1 = 0.6f * textWidth + rx;
			float d0 = -0.6f * textWidth + d1;
			float d2 = 0.4f * textWidth + d1;
			float dbottom = -BALLOON_TAIL_SIZE + top;
			float arrowTop = dbottom - yRepeatBar - textHeight;

			// The polygon starts at the tail tip and rises to the balloon bottom. It runs left
			// along the bottom, up the left side, across the top at arrowTop-8, down the right
			// side and back to the tail. The last point repeats the first, so DrawLines closes the
			// outline.
			PointF[] curvePoints = new PointF[12];
            curvePoints[0] = new PointF(d1, top);
            curvePoints[1] = new PointF(d1, dbottom);
            curvePoints[2] = new PointF(d0, dbottom);
            curvePoints[3] = new PointF(d0 - BALLOON_TAIL_SIZE, dbottom);
            curvePoints[4] = new PointF(d0 - BALLOON_TAIL_SIZE, arrowTop - yRepeatBar + BALLOON_TAIL_SIZE);
            curvePoints[5] = new PointF(d0 - BALLOON_TAIL_SIZE, arrowTop - yRepeatBar);
            curvePoints[6] = new PointF(d2, arrowTop - yRepeatBar);
            curvePoints[7] = new PointF(d2 + BALLOON_TAIL_SIZE, arrowTop - yRepeatBar);
            curvePoints[8] = new PointF(d2 + BALLOON_TAIL_SIZE, dbottom - BALLOON_TAIL_SIZE);
            curvePoints[9] = new PointF(d2 + BALLOON_TAIL_SIZE, dbottom);
            curvePoints[10] = new PointF(d1 + 0.7f * BALLOON_TAIL_SIZE, dbottom);
            curvePoints[11] = new PointF(d1, top);

			SolidBrush fillBrush = new SolidBrush(Color.White);
            e.Graphics.FillPolygon(fillBrush, curvePoints);
			fillBrush.Dispose();
			Pen drawPen = new Pen(Brushes.Black);
			e.Graphics.DrawLines(drawPen, curvePoints);
			drawPen.Dispose();
			// The text sits at the top of the balloon, leaving yRepeatBar pixels between it and
			// the bottom edge.
			Rectangle textRect = new Rectangle((int)d0, (int)arrowTop, textWidth, textHeight);
			TextRenderer.DrawText(e.Graphics, currentSpeech, Font, textRect, SystemColors.ControlText, flags);
			}

		// "Go Away" button
		private void goAwayButton_Click(object sender, EventArgs e)
			{
			Hide();
			}

		private void repeatButton_Click(object sender, EventArgs e)
			{
			RepeatPlease();
			}

		/// <summary>
		/// Starts again from the first line without clearing the picture or speech; the script's
		/// own lines replace them.
		/// </summary>
		private void RepeatPlease()
			{
			currentStep=0;
			evaluate();
			}

		private void CoachForm_MouseDown(object sender, MouseEventArgs e)
			{
			RepeatPlease();
			}

		#region Designer
		/// <summary>
		/// The timer is unhooked and any playing sample is stopped whatever the disposing flag, so
		/// no tick or decoder callback reaches a disposed form.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if (timer!= null)
				{
				timer.Tick-=new System.EventHandler(this.OnTimer);
				timer.Stop();
				}
			if (lastPlaySample != null)
				{
				lastPlaySample.Dispose();
				lastPlaySample = null;
				}

			if( disposing && (components != null) )
				components.Dispose();

			base.Dispose( disposing );
			}

		/// <summary>
		/// The back color equals TransparencyKey, so the form's background is see-through and only
		/// the picture, balloon and buttons show. AutoScaleMode None keeps the pixel sizes that the
		/// balloon geometry in Paint assumes.
		/// </summary>
		private void InitializeComponent()
			{
			repeatButton = new System.Windows.Forms.Button();
			goAwayButton = new System.Windows.Forms.Button();
			this.SuspendLayout();

			this.repeatButton.Enabled = false;
			this.repeatButton.FlatAppearance.BorderColor = Color.Yellow;
			this.repeatButton.FlatAppearance.BorderSize = 3;
			this.repeatButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 0);
			this.repeatButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 64, 0);
			this.repeatButton.FlatStyle =  System.Windows.Forms.FlatStyle.Flat;
			this.repeatButton.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.repeatButton.ForeColor = Color.White;
			this.repeatButton.Location = new System.Drawing.Point(2, 366);
			this.repeatButton.Name = "repeatButton";
			this.repeatButton.Size = new System.Drawing.Size(109, 18);
			this.repeatButton.TabIndex = 0;
			this.repeatButton.Text = "REPEAT";
			this.repeatButton.UseVisualStyleBackColor = true;
			this.repeatButton.Visible = false;
			this.repeatButton.Click += repeatButton_Click;

			this.goAwayButton.BackColor = System.Drawing.Color.DarkRed;
			this.goAwayButton.Enabled = false;
			this.goAwayButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.goAwayButton.FlatAppearance.BorderSize = 2;
			this.goAwayButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Pink;
			this.goAwayButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
			this.goAwayButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.goAwayButton.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.goAwayButton.ForeColor = System.Drawing.Color.White;
			this.goAwayButton.Location = new System.Drawing.Point(144, 103);
			this.goAwayButton.Name = "goAwayButton";
			this.goAwayButton.Size = new System.Drawing.Size(20, 20);
			this.goAwayButton.TabIndex = 1;
			this.goAwayButton.Text = "X";
			this.goAwayButton.UseVisualStyleBackColor = false;
			this.goAwayButton.Visible = false;
			this.goAwayButton.Click += goAwayButton_Click;

			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

			this.BackColor = System.Drawing.Color.FromArgb(0, 75, 0);
			this.ClientSize = new System.Drawing.Size(348, 365);
			this.ControlBox = false;
			this.Controls.Add(this.goAwayButton);
			this.Controls.Add(this.repeatButton);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CoachForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Coach";
			this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(0, 75, 0);
			this.Paint += CoachForm_Paint;
			this.MouseDown += CoachForm_MouseDown;
			this.ResumeLayout(false);
			}
		#endregion

		} // CoachForm
	} // Namespace
