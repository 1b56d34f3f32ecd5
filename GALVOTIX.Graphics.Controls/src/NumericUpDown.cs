/*
 * Numeric entry control that keeps a double between a minimum and a maximum and shows it in
 * textBox1 with a fixed number of decimals, next to an up button and a down button. A button press
 * or an Up/Down arrow key steps the value once and starts the 150 ms timer; that timer later hands
 * over to the 20 ms timer, so holding repeats faster, and any release stops both. Typed text is
 * parsed back into Value, and when parsing fails or the number is out of range the text is rebuilt
 * from Value. Every Value change rewrites the text, and OnValueChanged fires only when the number
 * actually differs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    public class NumericUpDown : TextBox
    {
        /// <summary>
        /// Size in pixels of each step button; FixSizes sizes the control and text box from it,
        /// e.g. 60 with a corner radius of 5 gives a minimum height of 2*60 + 2*5 = 130.
        /// </summary>
        private readonly int upDownButtonSide = 60;
        /// <summary>
        /// Inclusive upper bound used by stepping and by typed-text parsing; changing it does not
        /// clamp the current value.
        /// </summary>
        private double maximunValue = 100;
        private double minimunValue = -100;
        /// <summary>
        /// A step that would leave the range is skipped entirely: with value 99.5, increment 1 and
        /// maximum 100, the value stays at 99.5 instead of stopping at 100.
        /// </summary>
        private double increment = 1;
        private double value = 0;
        /// <summary>
        /// Used as the "F" format precision; 0 also makes typed text parse as a whole number.
        /// </summary>
        private int decimals = 0;
        private LeftRightAlignment upDownAlingment = LeftRightAlignment.Right;
        /// <summary>
        /// Backs OnValueChanged; the Synchronized accessors lock the instance, so concurrent
        /// add/remove calls cannot lose a handler.
        /// </summary>
        private ValueChanged dn;
        public event ValueChanged OnValueChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { dn += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { dn -= value; }
        }

        private System.ComponentModel.IContainer components = null;
        private Button btnDown;
        private Button btnUp;
        private System.Windows.Forms.Timer timer150;
        private System.Windows.Forms.Timer timer20;

        public NumericUpDown()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Shows the initial value, forces single-line text and lays out the buttons.
        /// </summary>
        private void NumericUpDownGALVOTIX_Load(object sender, EventArgs e)
        {
            setTextBoxTextFromValue();
            this.Multiline = false;
            this.FitToFont = false;
            this.FixSizes();
        }
        
        public double Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // Compared before storing, so the text is refreshed on every set but the event is
                // raised only on a real change.
                bool contexto = this.value != value;
                this.value = value;
                this.setTextBoxTextFromValue();

                if ((dn != null) && (contexto))
                {                    
                    this.dn(this, new EventArgs());
                }
            }
        }

        public double MaximunValue
        {
            get
            {
                return this.maximunValue;
            }
            set
            {
                this.maximunValue = value;
            }
        }

        public double MinimunValue
        {
            get
            {
                return this.minimunValue;
            }
            set
            {
                this.minimunValue = value;
            }
        }

        public double Increment
        {
            get
            {
                return this.increment;
            }
            set
            {
                this.increment = value;
            }
        }

        public int Decimals
        {
            get
            {
                return this.decimals;
            }
            set
            {
                // Outside 0..99 the exception leaves both the old precision and the current text
                // unchanged.
                if ((value >= 0) && (value <= 99))
                {
                    this.decimals = value;
                    this.setTextBoxTextFromValue();
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        public LeftRightAlignment UpDownAlingment
        {
            get
            {
                return this.upDownAlingment;
            }
            set
            {
                this.upDownAlingment = value;
                this.FixSizes();
            }
        }
        public override void FixSizes()
        {
            // Height must fit both stacked buttons plus the corners: with radius 5 this is 2*60 +
            // 10 = 130, so the 35-pixel height from InitializeComponent is raised. Setting Height
            // or Width raises SizeChanged, which calls FixSizes again; that nested call finds the
            // minimum already met.
            int minSize = 2 * this.upDownButtonSide + 2 * this.border.CornerRadius;
            int buttonSize = this.upDownButtonSide;
            int actualHeight = this.Height;
            int actualWidth = this.Width;

            if (actualHeight < minSize)
            {
                this.Height = minSize;
            }

            this.CenterTextBox();
            // Vertical room for one button; at height 130 and radius 5 it is (130 - 10) / 2 = 60,
            // the button side.
            int upDownRelativeWidth = (this.Height - 2 * this.border.CornerRadius) / 2;

            // Default right alignment: both buttons sit one corner radius in from the right edge,
            // the up button at the top and the down button from the vertical middle.
            btnUp.Left = this.Width - (this.btnUp.Width + this.border.CornerRadius);
            btnUp.Top = this.border.CornerRadius;

            btnDown.Left = this.Width - (this.btnUp.Width + this.border.CornerRadius);
            btnDown.Top = this.Height / 2;

            // With the numbers above, the width must be at least 60 + 60 + 10 = 130.
            int absoluteMinSizeWidth = buttonSize + upDownRelativeWidth + 2 * this.border.CornerRadius;
            if (actualWidth < absoluteMinSizeWidth)
            {
                this.Width = absoluteMinSizeWidth;
            }

            this.textBox1.Width = this.Width - (upDownRelativeWidth + 2 * this.border.CornerRadius);
            this.textBox1.Left = this.border.CornerRadius;

            // Left alignment moves both buttons to the left edge and shifts the text box right by
            // one button width; its width is kept.
            if (this.upDownAlingment == LeftRightAlignment.Left)
            {
                btnUp.Left = this.border.CornerRadius;
                btnDown.Left = this.border.CornerRadius;
                this.textBox1.Left = this.border.CornerRadius + btnUp.Width;
            }

        }

        private void NumericUpDownGALVOTIX_SizeChanged(object sender, EventArgs e)
        {
            this.FixSizes();
        }
        
        #region Logic

        int topTimer150 = 5;
        int timesTimer150 = 0;
        string direction = null;

        /// <summary>
        /// Both timers share this handler, and each tick steps once. While the 150 ms timer runs,
        /// every tick it counts that brings timesTimer150 to a multiple of topTimer150 turns it off
        /// and turns the 20 ms timer on.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.IncreaseOrDecreaseValue();

            if (this.timer150.Enabled)
            {
                timesTimer150++;
                if ((timesTimer150 % topTimer150) == 0)
                {
                    this.timer150.Enabled = false;
                    this.timer20.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Any direction other than "UP", null included, steps down. Going through Value refreshes
        /// the text and may raise OnValueChanged.
        /// </summary>
        private void IncreaseOrDecreaseValue()
        {
            if ("UP".Equals(this.direction))
            {
                if (this.value + this.increment <= this.maximunValue)
                {
                    this.Value += this.increment;
                }
            }
            else
            {
                if (this.value - this.increment >= this.minimunValue)
                {
                    this.Value -= this.increment;
                }
            }

        }
      
       
        /// <summary>
        /// Steps once immediately; repetition then comes from the timers until MouseUp.
        /// </summary>
        private void btnUp_MouseDown(object sender, MouseEventArgs e)
        {
            direction = "UP";
            this.IncreaseOrDecreaseValue();
            this.timer150.Enabled = true;
        }

        private void btnDown_MouseDown(object sender, MouseEventArgs e)
        {
            direction = "DOWN";
            this.IncreaseOrDecreaseValue();
            this.timer150.Enabled = true;
        }

        private void btnUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            direction = null;
            this.timer150.Enabled = false;
            this.timer20.Enabled = false;
        }


        /// <summary>
        /// With decimals 0, Int64.Parse rejects text such as "2.5" and the text reverts. With
        /// decimals above 0, Double.Parse uses the current culture, and the text is reformatted at
        /// once: typing "3.1" with decimals 2 becomes "3.10".
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double valTmp;
                if (this.decimals > 0)
                {
                    valTmp = Double.Parse(textBox1.Text.ToString());
                }
                else
                {
                    valTmp = Int64.Parse(textBox1.Text.ToString());
                }

                if ((valTmp <= this.maximunValue) && (valTmp >= this.minimunValue))
                {
                    Value = valTmp;
                }
                else
                {
                    this.setTextBoxTextFromValue();
                }
            }
            catch (Exception ex)
            {
                // Text that cannot be parsed, such as an empty box or a lone "-", is logged and
                // replaced by the current value's text.
                ErrorManager.LogError(log, "textBox1_TextChanged", ex);
                this.setTextBoxTextFromValue();
            }
        }

        /// <summary>
        /// Reuses the button handlers with null arguments, which those handlers do not read.
        /// </summary>
        private void NumericUpDownGALVOTIX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                btnUp_MouseDown(this, null);
            }
            else if (e.KeyCode == Keys.Down)
            {
                btnDown_MouseDown(this, null);
            }
        }

        /// <summary>
        /// Releasing any key, not only an arrow, stops stepping.
        /// </summary>
        private void NumericUpDownGALVOTIX_KeyUp(object sender, KeyEventArgs e)
        {
            this.btnUpDown_MouseUp(this, null);
        }

        #endregion
        
        #region some methods
        
        private void setTextBoxTextFromValue()
        {
            // For example, 3.14159 with decimals 2 gives "3.14", using the current culture's
            // decimal separator.
            textBox1.Text = this.Value.ToString("F" + this.decimals);
        }        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Both timers were created in this container, so disposing it also disposes them.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the buttons and timers and wires their events. The same KeyDown/KeyUp handlers
        /// go on the control, the text box and both buttons, so the arrows work wherever focus is.
        /// The SetChildIndex calls end with textBox1 at the front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnDown = new Button();
            this.btnUp = new Button();
            this.timer150 = new System.Windows.Forms.Timer(this.components);
            this.timer20 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Size = new System.Drawing.Size(291, 25);
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownGALVOTIX_KeyUp);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownGALVOTIX_KeyDown);
            // 
            // btnDown
            // 
            this.btnDown.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.AutoResize = false;
            this.btnDown.AutoUpdate = true;
            this.btnDown.BackColor = System.Drawing.Color.DarkGreen;
            this.btnDown.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDown.BorderType = BorderType.full;
            this.btnDown.BText = "▼";
            this.btnDown.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDown.Hidden = false;
            this.btnDown.Highlight = false;
            this.btnDown.Location = new System.Drawing.Point(264, 0);
            this.btnDown.MouseShow = true;
            this.btnDown.Name = "btnDown";
            this.btnDown.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.ObjectGroup = null;
            this.btnDown.ObjectIsArrangeable = false;
            this.btnDown.ObjectIsHidden = false;
            this.btnDown.ObjectIsScalable = false;
            this.btnDown.ObjectOrder = 0;
            this.btnDown.Size = new System.Drawing.Size(60, 60);
            this.btnDown.TabIndex = 1;
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseDown);
            this.btnDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownGALVOTIX_KeyUp);
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpDown_MouseUp);
            this.btnDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownGALVOTIX_KeyDown);
            // 
            // btnUp
            // 
            this.btnUp.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.AutoResize = false;
            this.btnUp.AutoUpdate = true;
            this.btnUp.BackColor = System.Drawing.Color.DarkGreen;
            this.btnUp.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUp.BorderType = BorderType.full;
            this.btnUp.BText = "▲";
            this.btnUp.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUp.Hidden = false;
            this.btnUp.Highlight = false;
            this.btnUp.Location = new System.Drawing.Point(215, 0);
            this.btnUp.MouseShow = true;
            this.btnUp.Name = "btnUp";
            this.btnUp.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.ObjectGroup = null;
            this.btnUp.ObjectIsArrangeable = false;
            this.btnUp.ObjectIsHidden = false;
            this.btnUp.ObjectIsScalable = false;
            this.btnUp.ObjectOrder = 0;
            this.btnUp.Size = new System.Drawing.Size(60, 60);
            this.btnUp.TabIndex = 2;
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseDown);
            this.btnUp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownGALVOTIX_KeyUp);
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpDown_MouseUp);
            this.btnUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownGALVOTIX_KeyDown);
            // 
            // timer150
            // 
            this.timer150.Interval = 150;
            this.timer150.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timer20
            // 
            this.timer20.Interval = 20;
            this.timer20.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // NumericUpDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Name = "NumericUpDown";
            this.Size = new System.Drawing.Size(301, 35);
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Load += new System.EventHandler(this.NumericUpDownGALVOTIX_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownGALVOTIX_KeyUp);
            this.SizeChanged += new System.EventHandler(this.NumericUpDownGALVOTIX_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericUpDownGALVOTIX_KeyDown);
            this.Controls.SetChildIndex(this.btnUp, 0);
            this.Controls.SetChildIndex(this.btnDown, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
