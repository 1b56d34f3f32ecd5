/*
 * Wraps a data grid in a user control with its own vertical scrollbar and a button row. The button
 * row shows either ADD/DEL/EDIT or OK/CANCEL, switching to OK/CANCEL while a cell is being edited
 * and back when the edit ends. Grid events keep three things in step: the scrollbar range and
 * position, the Add button against a row cap, and the Del/Edit buttons against the current
 * selection. Selection changes are re-raised to subscribers through selectionChangedHandler, and
 * are held back while rows are being deleted. Add, Cancel and CancelRowEdit cast the grid's
 * DataSource to a DataTable, so the grid must be bound to one.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using log4net;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Description of DataGridViewGALVOTIX.
    /// </summary>
    public class DataGridViewGALVOTIX2 : System.Windows.Forms.UserControl
    {
        #region Private Data Memebers
        /// <summary>
        /// Backing delegate for selectionChangedHandler; throwSelectionChangedEvent invokes it once
        /// for each selected row that has cells.
        /// </summary>
        private SelectionChangedHandler dg;
        /// <summary>
        /// Set by enterEditMode; cellValidating ignores empty values until this is true.
        /// </summary>
        private bool editflag;
        /// <summary>
        /// Set by add_Click and cleared by edit_Click and CancelRowEdit; while true, cancelling
        /// deletes the last DataTable row.
        /// </summary>
        private bool addflag;
        private Keyboard keyboard;

        /// <summary>
        /// True only inside deleteSelectedRows, so removing several rows doesn't raise the
        /// selection event once per row; the finally block raises it once at the end.
        /// </summary>
        private bool bDeletingRows = false;

        private System.ComponentModel.IContainer components;
        #endregion

        #region Public Events
        public event SelectionChangedHandler selectionChangedHandler
        {
            // Synchronized makes add and remove lock on the control instance, so two subscriptions
            // can't lose each other's delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { dg += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { dg -= value; }
        }
        #endregion

        #region Public Data Members
        /// <summary>
        /// When false, selecting the row at index 0 disables Del and Edit.
        /// </summary>
        private bool firstRowEditable = true;
        public bool FirstRowEditable
        {
            get { return firstRowEditable;}
            set { firstRowEditable = value;}
        }
        #endregion

        #region Public Methods
        public DataGridViewGALVOTIX2()
        {
            // Designer layout runs first, then the scrollbar starts hidden with range 0..0 until
            // updateScrollBarsNeeded finds rows taller than the grid.
            InitializeComponent();

            UseDoubleBuffer(true);

            //scrollbar stuff
            vScrollBar1.position_min = 0;
            vScrollBar1.position_max = 0;
            vScrollBar1.position = 0;
            vScrollBar1.Visible = false;
            // Overrides the designer's false; updateScrollBarsNeeded adds ColumnHeadersHeight only
            // while headers are visible.
            dataGridView.ColumnHeadersVisible = true;

           
        }

        // This is a help function that turns on or off the .NET double buffering for the form.
        private void UseDoubleBuffer( bool bUse )
        {
            this.DoubleBuffered = bUse;
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            // With no visible rows nothing can be selected, so Del and Edit start disabled.
            if ( dataGridView.Rows.GetRowCount( DataGridViewElementStates.Visible ) == 0 )
            {
                button_Del.Enabled = false;
                button_Edit.Enabled = false;
            }
        }

        public override void Refresh()
        {
            // Visibility is decided before the range, so both reflect the current rows when the
            // grid repaints.
            updateScrollBarsNeeded();
            UpdateScollbarpositionMax();
            dataGridView.Refresh();
            base.Refresh();
        }

        protected override void OnResize(EventArgs e)
        {
            //location
            dataGridView.Location = new Point( 0, 0 );
            // The grid takes the width minus the scrollbar and the bar sits on its right edge; at
            // 470 wide with a 40-wide bar, the grid is 430 and the bar is at x=430.
            dataGridView.Size = new Size( Width - vScrollBar1.Width, Height );
            vScrollBar1.Location = new Point( dataGridView.Right, 0 );
            vScrollBar1.Height = Height;

            dataGridView.Refresh();
            vScrollBar1.Refresh();
            base.OnResize( e );
            // Recomputes scrollbar need and range for the new height.
            Refresh();
        }

        /// <summary>
        /// -1 means no cap; otherwise compares visible rows to the cap, e.g. with the default 8, 7
        /// rows gives true and 8 gives false.
        /// </summary>
        private bool belowMaxRowsLimit(){
            if(-1 == _MaxRows)
            {
                return true;
            }
            
            
            if(dataGridView.Rows.GetRowCount(DataGridViewElementStates.Visible) < _MaxRows){
                return true;
            }
            
            return false;
        }
        /// <summary>
        /// Remembered enable state for Add; cellEndEdit re-applies it because switching
        /// VisibleButtons changes only visibility.
        /// </summary>
        private bool _AddOK = true;

        private int _MaxRows = 8;
        public int MaxRows {
            get { return _MaxRows; }
            // Checked against the current rows at once, so lowering the cap below the row count
            // disables Add immediately.
            set { 
                _MaxRows = value;
                if(belowMaxRowsLimit()) {
                    this._AddOK = true;
                    this.button_Add.Enabled = _AddOK;
                } else {
                    this._AddOK = false;
                    this.button_Add.Enabled = _AddOK;
                }
                button_Add.Refresh();
            }
        }
        
        private DataGridViewButtons _buttons = DataGridViewButtons.ADD_DELETE_EDIT;
        public DataGridViewButtons VisibleButtons{
            get{ return _buttons; }
            set{
                _buttons = value;
                // The two button sets are exclusive; a value not listed here leaves visibility as
                // it was.
                switch(_buttons){
                    case DataGridViewButtons.ADD_DELETE_EDIT:
                        button_Add.Visible = true;
                        button_Del.Visible = true;
                        button_Edit.Visible = true;
                        button_Ok.Visible = false;
                        button_Cancel.Visible = false;
                        break;
                    case DataGridViewButtons.NO_BUTTONS:
                        button_Add.Visible = false;
                        button_Del.Visible = false;
                        button_Edit.Visible = false;
                        button_Ok.Visible = false;
                        button_Cancel.Visible = false;
                        break;
                    case DataGridViewButtons.OK_CANCEL:
                        button_Ok.Visible = true;
                        button_Cancel.Visible = true;
                        button_Add.Visible = false;
                        button_Del.Visible = false;
                        button_Edit.Visible = false;
                        break;
                }
                dataGridView.PerformLayout(); // This resizes the buttons.
                this.Invalidate();
            }
        }
        
        public DataGridView DataGridView{
            get {return dataGridView;}
            // Only replaces the field; event handlers and layout set in InitializeComponent stay
            // attached to the grid created there.
            set { dataGridView = value;}
        }
		#endregion
		
		#region Public Data Members
        
        /// <summary>
        /// Optional; when null, editing just swaps the buttons.
        /// </summary>
        public Keyboard KeyBoard
        {
            get { return keyboard; }
            set { keyboard = value; }
        }

        #endregion

        #region Non-Public Methods
        /// <summary>
        /// EditMode is EditProgrammatically, so a cell enters edit only through calls like this; b
        /// is passed as BeginEdit's select-all flag.
        /// </summary>
        private void enterEditMode(bool b)
        {
            dataGridView.BeginEdit(b);
            editflag = true;
        }
        
        private void deleteSelectedRows(){
            try
            {
                bDeletingRows = true;
                foreach(DataGridViewRow row in dataGridView.SelectedRows){
                    dataGridView.Rows.Remove(row);
                }
            }
            catch ( Exception ex )
            {
                // Errors are logged, not rethrown; the finally block still clears the flag and
                // raises one selection event.
                ErrorManager.LogError( LogManager.GetLogger( typeof( DataGridViewGALVOTIX2 ) ),
                    "deleteSelectedRows", ex );
            }
            finally
            {
                bDeletingRows = false;
                throwSelectionChangedEvent();
            }
        }
        #endregion

        #region DataGridView Events

        /// <summary>
        /// Shows the keyboard above other controls and swaps to OK/CANCEL for the length of the
        /// edit.
        /// </summary>
        private void cellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (keyboard != null)
            { 
                keyboard.Visible = true;
                keyboard.BringToFront();
            }
            VisibleButtons = DataGridViewButtons.OK_CANCEL;
        }
        
        private void cellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An empty cell reopens editing and returns early, keeping OK/CANCEL and the keyboard,
            // so an edit can't end empty this way.
            if (((DataGridView)sender)[e.ColumnIndex, e.RowIndex].FormattedValue.Equals(""))
            {
                enterEditMode(false);
                return;
            }

            if (keyboard != null)
                keyboard.Visible = false;
            VisibleButtons = DataGridViewButtons.ADD_DELETE_EDIT;
            // Re-applies the cap state, which RowsAdded or RowsRemoved may have changed during the
            // edit.
            button_Add.Enabled = _AddOK;
        }

        private void cellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!editflag) return;

            if (e.FormattedValue.Equals(""))
            {
                // Cancelling keeps the editor on this cell, and enterEditMode sets it editing
                // again.
                e.Cancel = true;
                enterEditMode(false);
            }                
        }
		
		private void selectionChanged(object sender, EventArgs e)
		{
			// This handles all the special settings when there are zero, one, or 1+ rows selected, and which rows are eligible for deletion.
			if ( dataGridView.SelectedRows.Count == 0 )
			{
				button_Del.Enabled = false;
				button_Edit.Enabled = false;
			}
			else
			{
				// Only the first selected row is checked; the designer sets MultiSelect to false,
				// so there is at most one.
				if ( FirstRowEditable || dataGridView.SelectedRows[ 0 ].Index != 0 )
            	{
                	button_Del.Enabled = true;
                	button_Edit.Enabled = true;
            	}
            	else                        
	            {
	                button_Del.Enabled = false;
	                button_Edit.Enabled = false;
	            }
			}

            // Forwarded whatever the button state is.
            throwSelectionChangedEvent();
        }
		
		private void dataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Only disables here; Add is re-enabled only in RowsRemoved or by MaxRows.
            if(!belowMaxRowsLimit()) {
                _AddOK = false;
                button_Add.Enabled = _AddOK;
            }
            
            updateScrollBarsNeeded();
            UpdateScollbarpositionMax();
            Refresh();
        }

        private void dataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if(belowMaxRowsLimit()) {
                _AddOK = true;
                button_Add.Enabled = _AddOK;
            }
            updateScrollBarsNeeded();
            UpdateScollbarpositionMax();
            Refresh();
        }
        void UpdateScollbarpositionMax()
        {
            // Visible rows minus fully displayed rows, e.g. 12 visible with 6 fully shown gives a
            // maximum of 6, the last position where the final row is still in view.
            vScrollBar1.position_max = dataGridView.Rows.GetRowCount(DataGridViewElementStates.Visible) - dataGridView.DisplayedRowCount(false);
            vScrollBar1.Refresh();
        }

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed text changes; the cell's value stays an empty string.
            if (e.Value is string && e.Value.ToString().Equals(""))
            {
                e.Value = "<NONE>";
                e.FormattingApplied = true;
            }
        }

        private void dataGridView_CancelRowEdit(object sender, QuestionEventArgs e)
        {
            // CancelEdit restores the old value, then EndEdit closes the editor.
            dataGridView.CancelEdit();
            dataGridView.EndEdit();
            if(addflag)
            {
                // DataSource must be a DataTable, or this cast throws; add_Click appends new rows
                // at the end, which is why the last row is deleted.
                System.Data.DataTable myTable = (System.Data.DataTable)dataGridView.DataSource;
                myTable.Rows[myTable.Rows.Count-1].Delete();
                addflag = false;
            }
        }
        // Keeps the custom scrollbar in step with the grid's vertical scrolling.
        private void dataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // The inverse of vScrollBar1_positionChanged: with rows 0 to 3 and row 1 hidden,
                // first displayed row 3 counts rows 0 and 2, giving position 2.
                int newPosition=0;	
                // Counts the visible rows above the first displayed row, so the custom scrollbar
                // follows scrolling done by the grid itself.
                for ( int index = 0; index < dataGridView.FirstDisplayedScrollingRowIndex; ++index ) 
                {
                    if ( dataGridView.Rows[ index ].Visible )
                        ++newPosition;
                }
            
	            vScrollBar1.Position = newPosition;
	            dataGridView.Refresh();
            }
        }
        #endregion

        #region FlowLayoutPanel Events
        // Event for when add button is clicked.
        void add_Click(object sender, System.EventArgs e)
        {
            System.Data.DataTable myTable = (System.Data.DataTable)dataGridView.DataSource;
            
            // The bound grid picks up the new table row, raising RowsAdded and its cap check.
            myTable.Rows.Add(myTable.NewRow());
            
            dataGridView.CurrentCell = dataGridView[0, dataGridView.Rows.GetLastRow(DataGridViewElementStates.Visible)];
            // A single space means the cell's value is not an empty string when editing opens.
            dataGridView.CurrentCell.Value = " ";
            addflag = true;
            // Select-all is passed so typing replaces the space.
            enterEditMode(true);
        }
        
        // Event for when delete button is clicked.
        void del_Click(object sender, System.EventArgs e)
        {
            deleteSelectedRows();
        }
        
        // Event for when edit button is clicked.
        void edit_Click(object sender, System.EventArgs e)
        {
            // Clearing addflag keeps a later cancel from deleting the last table row.
            addflag = false;
            enterEditMode(false);
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // Commits the edit, which runs cellValidating and then cellEndEdit to restore the
            // buttons.
            dataGridView.EndEdit();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            dataGridView.CancelEdit();
            dataGridView.EndEdit();
        }
        #endregion

        #region Scrollbar events
        // Event handler for when the scrool bar has chnaged position
        private void vScrollBar1_positionChanged(object sender, EventArgs e)
        {
            int newPosition=0;	
            // Steps over visible rows one at a time: with rows 0 to 3 and row 1 hidden, Position 2
            // goes 0 to 2 to 3, so row 3 becomes the first displayed.
            for ( int index = 0; index < vScrollBar1.Position; ++index ) 
            {
                newPosition = dataGridView.Rows.GetNextRow( newPosition, DataGridViewElementStates.Visible );
            }
            
            dataGridView.FirstDisplayedScrollingRowIndex = newPosition;
        }
        #endregion

        #region Other Events

        public void updateScrollBarsNeeded()
        {
            // Sums the heights of visible rows, plus the header when shown; with 40-pixel rows on
            // a 285-pixel grid, 8 rows (320) show the bar and 7 (280) hide it without headers.
            int totalVisibleHeight = 0;
            foreach(DataGridViewRow row in dataGridView.Rows)
            {
                if (row.Visible)
                    totalVisibleHeight += row.Height;
            }
            if (dataGridView.ColumnHeadersVisible)
                totalVisibleHeight += dataGridView.ColumnHeadersHeight;
            if (totalVisibleHeight > dataGridView.Height)
            {
                // The properties are written only when either one is off.
                if (!vScrollBar1.Visible || !vScrollBar1.Enabled)
                {
                    vScrollBar1.Visible = true;
                    vScrollBar1.Enabled = true;
                }
            }
            else
            {
                vScrollBar1.Visible = false;
                vScrollBar1.Enabled = false;
            }
        }

        private void throwSelectionChangedEvent()
        {
            // Don't throw event while deleting rows. Assumption is that the user is going to display another page of another display grid anyway.
            if (bDeletingRows) return;

            // Needs a subscriber, a current cell and at least one selected row; otherwise nothing
            // is raised.
            if (dg != null && dataGridView.CurrentCell != null && 0 < dataGridView.SelectedRows.Count)
            {
                foreach (DataGridViewRow r in dataGridView.SelectedRows)
                {
                    if (0 < r.Cells.Count)
                    {
                        // Mono clears and reselects the row when the current cell is set (even to the same row) and
                        // raises SelectionChanged again, which came back here for ever: not listened to meanwhile,
                        // nor while the subscriber handles it (Mono reselects on the reset of a table it accepts).
                        dataGridView.SelectionChanged -= new System.EventHandler(this.selectionChanged);
                        // Setting CurrentCell can raise SelectionChanged again, hence the
                        // unsubscribe just above, which stays off until the subscriber returns.
                        dataGridView.CurrentCell = r.Cells[0];
                        SelectionChangedEventArgs eventArgs = new SelectionChangedEventArgs(r.Cells[0].RowIndex);
                        // Subscribers get the inner grid as sender and the row index of the
                        // selected row's first cell.
                        dg(dataGridView, eventArgs);
                        dataGridView.SelectionChanged += new System.EventHandler(this.selectionChanged);
                    }
                }
            }
        }
        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child controls are disposed by base.Dispose; components holds only non-control
            // components.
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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_Add = new GALVOTIX.Graphics.Controls.Button();
            this.button_Del = new GALVOTIX.Graphics.Controls.Button();
            this.button_Edit = new GALVOTIX.Graphics.Controls.Button();
            this.button_Ok = new GALVOTIX.Graphics.Controls.Button();
            this.button_Cancel = new GALVOTIX.Graphics.Controls.Button();
            this.vScrollBar1 = new GALVOTIX.Graphics.Controls.VScrollBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowDrop = true;
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(42)))), ((int)(((byte)(0)))));
            this.dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.ColumnHeadersVisible = false;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView.GridColor = System.Drawing.Color.Green;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.RowTemplate.Height = 40;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(430, 285);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.VirtualMode = true;
            this.dataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.cellBeginEdit);
            this.dataGridView.CancelRowEdit += new System.Windows.Forms.QuestionEventHandler(this.dataGridView_CancelRowEdit);
            this.dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_RowsAdded);
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
            this.dataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.cellValidating);
            this.dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.cellEndEdit);
            this.dataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView_Scroll);
            this.dataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_RowsRemoved);
            this.dataGridView.SelectionChanged += new System.EventHandler(this.selectionChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dataGridView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.vScrollBar1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(470, 342);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.button_Add);
            this.flowLayoutPanel1.Controls.Add(this.button_Del);
            this.flowLayoutPanel1.Controls.Add(this.button_Edit);
            this.flowLayoutPanel1.Controls.Add(this.button_Ok);
            this.flowLayoutPanel1.Controls.Add(this.button_Cancel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 288);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(420, 51);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // button_Add
            // 
            this.button_Add.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Add.AutoResize = false;
            this.button_Add.AutoUpdate = true;
            this.button_Add.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Add.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.button_Add.BText = "ADD";
            this.button_Add.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Add.Hidden = false;
            this.button_Add.Highlight = false;
            this.button_Add.Location = new System.Drawing.Point(3, 3);
            this.button_Add.MouseShow = true;
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(100, 45);
            this.button_Add.TabIndex = 1;
            this.button_Add.Click += new System.EventHandler(this.add_Click);
            // 
            // button_Del
            // 
            this.button_Del.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Del.AutoResize = false;
            this.button_Del.AutoUpdate = true;
            this.button_Del.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Del.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.button_Del.BText = "DEL";
            this.button_Del.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Del.Hidden = false;
            this.button_Del.Highlight = false;
            this.button_Del.Location = new System.Drawing.Point(109, 3);
            this.button_Del.MouseShow = true;
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(100, 45);
            this.button_Del.TabIndex = 1;
            this.button_Del.Click += new System.EventHandler(this.del_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Edit.AutoResize = false;
            this.button_Edit.AutoUpdate = true;
            this.button_Edit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Edit.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.button_Edit.BText = "EDIT";
            this.button_Edit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Edit.Hidden = false;
            this.button_Edit.Highlight = false;
            this.button_Edit.Location = new System.Drawing.Point(215, 3);
            this.button_Edit.MouseShow = true;
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(100, 45);
            this.button_Edit.TabIndex = 1;
            this.button_Edit.Click += new System.EventHandler(this.edit_Click);
            // 
            // button_Ok
            // 
            this.button_Ok.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Ok.AutoResize = false;
            this.button_Ok.AutoUpdate = true;
            this.button_Ok.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Ok.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.button_Ok.BText = "ADD";
            this.button_Ok.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Ok.Hidden = false;
            this.button_Ok.Highlight = false;
            this.button_Ok.Location = new System.Drawing.Point(321, 3);
            this.button_Ok.MouseShow = true;
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(45, 45);
            this.button_Ok.TabIndex = 2;
            this.button_Ok.Visible = false;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Cancel.AutoResize = false;
            this.button_Cancel.AutoUpdate = true;
            this.button_Cancel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button_Cancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.button_Cancel.BText = "ADD";
            this.button_Cancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Cancel.Hidden = false;
            this.button_Cancel.Highlight = false;
            this.button_Cancel.Location = new System.Drawing.Point(372, 3);
            this.button_Cancel.MouseShow = true;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(45, 45);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Visible = false;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.AllowDrop = true;
            this.vScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScrollBar1.AutoResize = true;
            this.vScrollBar1.AutoUpdate = true;
            this.vScrollBar1.BackColor = System.Drawing.Color.DarkGreen;
            this.vScrollBar1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.vScrollBar1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.vScrollBar1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.vScrollBar1.Hidden = false;
            this.vScrollBar1.Location = new System.Drawing.Point(430, 0);
            this.vScrollBar1.Margin = new System.Windows.Forms.Padding(0);
            this.vScrollBar1.MouseShow = true;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.position = 0;
            this.vScrollBar1.Position = 0;
            this.vScrollBar1.position_max = 100;
            this.vScrollBar1.position_min = 0;
            this.vScrollBar1.Size = new System.Drawing.Size(40, 285);
            this.vScrollBar1.TabIndex = 2;
            this.vScrollBar1.positionChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.vScrollBar1_positionChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(433, 288);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(34, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Visible = false;
            // 
            // DataGridViewGALVOTIX2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DataGridViewGALVOTIX2";
            this.Size = new System.Drawing.Size(470, 342);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        // control that holds all data displayed.
        public DataGridView dataGridView;

        private Button button_Add;
        private Button button_Del;
        private Button button_Edit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Button button_Ok;
        private Button button_Cancel;
        public VScrollBar vScrollBar1;
        private System.Windows.Forms.TextBox textBox1;
        
    }
}
