/*
 * Builds a dialog that asks for a name, with a title made from ItemName, a combo box for typing or
 * picking a value, and an on-screen keyboard. Callers set ItemName and NewItemName and fill Items
 * before showing it. Afterwards, DialogResult reports OK or Cancel, and NewItemName and
 * SelectedIndex give the entry. OK is enabled only while the combo box text is non-empty, and
 * pressing Enter with text acts like clicking OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
    public class QuickAddBox : BaseForm
    {
        private System.ComponentModel.Container components = null;
        private GALVOTIX.Graphics.Controls.Button btnOK;
        private GALVOTIX.Graphics.Controls.Button btnCancel;
        private GALVOTIX.Graphics.Controls.Label lbTitle;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbInput;
        private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
        private GALVOTIX.Graphics.Controls.Label lbBox;

        /// <summary>
        /// Backing field for ItemName. Every write goes through UpdateTitle, which turns null into
        /// an empty string.
        /// </summary>
        private string itemName = string.Empty;
        public string ItemName
        {
            get
            {
                return itemName;
            }
            set
            {
                itemName = value;
                UpdateTitle();
            }
        }
        /// <summary>
        /// Setting writes InitialText, but reading returns the current Text. The value read back
        /// after the dialog closes is whatever the user left in the box, not necessarily the
        /// preset.
        /// </summary>
        public string NewItemName
        {
            get
            {
                return cbInput.Text;
            }
            set
            {
                cbInput.InitialText = value;
            }
        }
        public List<object> Items
        {
            get
            {
                return cbInput.Items;
            }
        }
        /// <summary>
        /// Read-only here. InitializeComponent starts it at -1.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return cbInput.SelectedIndex;
            }
        }

        public QuickAddBox()
        {
            InitializeComponent();
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Focus is requested again once the form is visible, because a Focus call made during
            // OnLoad, before the window is shown, may not take effect.
            cbInput.Focus();
        }
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Called again at load so an ItemName set before the handle exists still shows in the
            // title.
            UpdateTitle();
            SetAlphaBackground();
            // Runs the text handler once so the OK button's enabled state matches any preset
            // NewItemName before the user types. The handler ignores its arguments, so nulls are
            // accepted.
            this.cbInput_OnChangeText(null, null);
            this.ActiveControl = cbInput;
            cbInput.Focus();
            // Hides the drop-down list so the dialog opens with only the input field showing.
            cbInput.CloseFloatingBox();
        }
        private void UpdateTitle()
        {
            if (itemName == null)
            {
                itemName = string.Empty;
            }
            // A null name is treated as empty. For example, "Customer" gives "Enter Customer Name:
            // ".
            lbTitle.TextValue = "Enter " + itemName + " Name: ";
        }
        #region Windows Form Designer

        /// <summary>
        /// The components container is disposed only when disposing is true; base disposal always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// lbBox acts as the panel holding the title, input and both buttons, while the keyboard
        /// sits on the form anchored to the bottom. Layout is suspended until all controls are
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new GALVOTIX.Graphics.Controls.Label();
            this.btnOK = new GALVOTIX.Graphics.Controls.Button();
            this.btnCancel = new GALVOTIX.Graphics.Controls.Button();
            this.lbBox = new GALVOTIX.Graphics.Controls.Label();
            this.cbInput = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
            this.lbBox.SuspendLayout();
            this.SuspendLayout();
            // lbTitle
            this.lbTitle.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTitle.AutoResize = false;
            this.lbTitle.AutoUpdate = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbTitle.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.lbTitle.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.Hidden = false;
            this.lbTitle.Location = new System.Drawing.Point(8, 8);
            this.lbTitle.MouseShow = true;
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTitle.ObjectGroup = null;
            this.lbTitle.ObjectIsArrangeable = false;
            this.lbTitle.ObjectIsHidden = false;
            this.lbTitle.ObjectIsScalable = false;
            this.lbTitle.ObjectOrder = 0;
            this.lbTitle.ShadowColor = System.Drawing.Color.Black;
            this.lbTitle.Size = new System.Drawing.Size(631, 48);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.TextColor = System.Drawing.Color.White;
            this.lbTitle.TextValue = "Quick Add Box";
            this.lbTitle.UseShadowedText = false;
            // btnOK
            this.btnOK.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.AutoResize = false;
            this.btnOK.AutoUpdate = true;
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnOK.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnOK.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnOK.BText = "OK";
            this.btnOK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnOK.Hidden = false;
            this.btnOK.Highlight = false;
            this.btnOK.Location = new System.Drawing.Point(383, 65);
            this.btnOK.MouseShow = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.ObjectGroup = null;
            this.btnOK.ObjectIsArrangeable = false;
            this.btnOK.ObjectIsHidden = false;
            this.btnOK.ObjectIsScalable = false;
            this.btnOK.ObjectOrder = 0;
            this.btnOK.Size = new System.Drawing.Size(125, 45);
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.AutoResize = false;
            this.btnCancel.AutoUpdate = true;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnCancel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.btnCancel.BText = "CANCEL";
            this.btnCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Hidden = false;
            this.btnCancel.Highlight = false;
            this.btnCancel.Location = new System.Drawing.Point(514, 65);
            this.btnCancel.MouseShow = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.ObjectGroup = null;
            this.btnCancel.ObjectIsArrangeable = false;
            this.btnCancel.ObjectIsHidden = false;
            this.btnCancel.ObjectIsScalable = false;
            this.btnCancel.ObjectOrder = 0;
            this.btnCancel.Size = new System.Drawing.Size(125, 45);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // lbBox
            this.lbBox.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbBox.AutoResize = false;
            this.lbBox.AutoUpdate = true;
            this.lbBox.BackColor = System.Drawing.Color.Transparent;
            this.lbBox.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
            this.lbBox.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.lbBox.Controls.Add(this.cbInput);
            this.lbBox.Controls.Add(this.btnOK);
            this.lbBox.Controls.Add(this.btnCancel);
            this.lbBox.Controls.Add(this.lbTitle);
            this.lbBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbBox.Hidden = false;
            this.lbBox.Location = new System.Drawing.Point(189, 298);
            this.lbBox.MouseShow = true;
            this.lbBox.Name = "lbBox";
            this.lbBox.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbBox.ObjectGroup = "group1";
            this.lbBox.ObjectIsArrangeable = true;
            this.lbBox.ObjectIsHidden = false;
            this.lbBox.ObjectIsScalable = false;
            this.lbBox.ObjectOrder = 0;
            this.lbBox.ShadowColor = System.Drawing.Color.Black;
            this.lbBox.Size = new System.Drawing.Size(647, 121);
            this.lbBox.TabIndex = 4;
            this.lbBox.TextColor = System.Drawing.Color.White;
            this.lbBox.TextValue = "";
            this.lbBox.UseShadowedText = false;
            // cbInput
            this.cbInput.ArrowText = "▼";
            this.cbInput.AutoResize = false;
            this.cbInput.AutoUpdate = true;
            this.cbInput.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cbInput.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.cbInput.FitToFont = true;
            this.cbInput.FloatingPanelLines = -1;
            this.cbInput.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold);
            this.cbInput.Hidden = false;
            this.cbInput.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbInput.InitialText = "";
            this.cbInput.Location = new System.Drawing.Point(8, 65);
            this.cbInput.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbInput.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DynamicList;
            this.cbInput.MouseShow = true;
            this.cbInput.Multiline = false;
            this.cbInput.Name = "cbInput";
            this.cbInput.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInput.ObjectGroup = null;
            this.cbInput.ObjectIsArrangeable = false;
            this.cbInput.ObjectIsHidden = false;
            this.cbInput.ObjectIsScalable = false;
            this.cbInput.ObjectOrder = 0;
            this.cbInput.Required = false;
            this.cbInput.SelectedIndex = -1;
            this.cbInput.SelectedItem = null;
            this.cbInput.Size = new System.Drawing.Size(370, 44);
            this.cbInput.Sort = System.Windows.Forms.SortOrder.None;
            this.cbInput.TabIndex = 6;
            this.cbInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbInput.ValidationMessage = "";
            this.cbInput.ValidationString = "";
            this.cbInput.OnEnterPressed += new GALVOTIX.Graphics.Controls.EnterPressed(this.cbInput_OnEnterPressed);
            this.cbInput.OnChangeText += new GALVOTIX.Graphics.Controls.TextChanged(this.cbInput_OnChangeText);
            // keyboard1
            this.keyboard1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.keyboard1.AutoResize = false;
            this.keyboard1.AutoUpdate = true;
            this.keyboard1.BackColor = System.Drawing.Color.Black;
            this.keyboard1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
            this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.Hidden = false;
            this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.QWERTY;
            this.keyboard1.Location = new System.Drawing.Point(3, 604);
            this.keyboard1.MouseShow = true;
            this.keyboard1.Name = "keyboard1";
            this.keyboard1.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.keyboard1.ObjectGroup = "KB";
            this.keyboard1.ObjectIsArrangeable = true;
            this.keyboard1.ObjectIsHidden = false;
            this.keyboard1.ObjectIsScalable = false;
            this.keyboard1.ObjectOrder = 0;
            this.keyboard1.Size = new System.Drawing.Size(1017, 152);
            this.keyboard1.TabIndex = 5;
            // QuickAddBox
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.keyboard1);
            this.Controls.Add(this.lbBox);
            this.Name = "QuickAddBox";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MessageBox";
            this.lbBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The result must be set before closing so the caller of ShowDialog receives it.
            this.DialogResult = DialogResult.OK;
            this.CloseApp();
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.CloseApp();
        }
        /// <summary>
        /// Closes only this form.
        /// </summary>
        protected override void CloseApp()
        {
            Close();
        }
        /// <summary>
        /// Enables first, then disables on empty text. For example, "" leaves OK disabled and "A"
        /// leaves it enabled.
        /// </summary>
        private void cbInput_OnChangeText(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
            if (cbInput.Text.Length == 0)
            {
                btnOK.Enabled = false;
            }
        }
        private void cbInput_OnEnterPressed(object sender, System.EventArgs e)
        {
            if (cbInput.Text.Length > 0)
            {
                // Enter goes through the OK handler so it returns DialogResult.OK exactly like the
                // button. Empty text is ignored, matching the disabled OK button.
                btnOK_Click(null, null);
            }
        }
    }
}
