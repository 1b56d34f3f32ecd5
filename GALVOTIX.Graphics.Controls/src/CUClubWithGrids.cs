/*
 * Edits one club row against two template tables, head and shaft. The user narrows each table with
 * filter combo boxes and picks a row in its grid. On save, the chosen rows' specifications are
 * copied into the club and the edit is committed. The calls must come in this order: the
 * constructor builds the grid columns; HeadTemplates and ShaftTemplates are set; Init builds
 * sorted DataViews over them; Club is set; LoadClub binds the controls and seeds the filters;
 * SaveEdit or CancelEdit ends the edit and clears the bindings. The two filter dictionaries drive
 * both the combo item lists and the views' RowFilter, through GetFilterPerVar. headTemplate and
 * shaftTemplate cache the chosen rows. Adding, editing and deleting templates are only raised as
 * events, and Dispose marks the clubs saved as not permanent as deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Class for manage club head and shaft with filters and grids
    /// </summary>
    public class CUClubWithGrids : GUIBase
    {
        #region "EVENTS"
        /// <summary>
        /// Carries the head template row that an edit or delete request refers to.
        /// </summary>
        public class ClubHeadTemplateEventArgs : EventArgs
        {
            /// <summary>
            /// Holds the row given to the constructor; nothing here checks it for null, and a
            /// handler may replace it through the setter.
            /// </summary>
            private TMOItemsDS.ClubHeadTemplatesRow editingTemplate = null;
            /// <summary>
            /// Get or set the name of the head template
            /// </summary>
            public TMOItemsDS.ClubHeadTemplatesRow ClubHeadTemplate
            {
                get { return editingTemplate; }
                set { editingTemplate = value; }
            }

            /// <summary>
            /// et is stored as given, null included.
            /// </summary>
            public ClubHeadTemplateEventArgs(TMOItemsDS.ClubHeadTemplatesRow et)
            {
                editingTemplate = et;
            }
        }

        /// <summary>
        /// Raised by the add-head button with no template row, since adding has nothing selected to
        /// refer to.
        /// </summary>
        public event EventHandler OnAddClubHeadTemplateClicked;
        /// <summary>
        /// Raised from the edit-head button with the row held in headTemplate, only while a grid
        /// row is selected.
        /// </summary>
        public event EventHandler<ClubHeadTemplateEventArgs> OnEditClubHeadTemplateClicked;
        /// <summary>
        /// Raised from the delete-head button under the same rules as the edit event, carrying
        /// headTemplate.
        /// </summary>
        public event EventHandler<ClubHeadTemplateEventArgs> OnDeleteClubHeadTemplateClicked;

        /// <summary>
        /// Carries the shaft template row that an edit or delete request refers to.
        /// </summary>
        public class ClubShaftTemplateEventArgs : EventArgs
        {
            /// <summary>
            /// Holds the shaft row given to the constructor, null included.
            /// </summary>
            private TMOItemsDS.ClubShaftTemplatesRow editingTemplate = null;
            /// <summary>
            /// Get or set the name of the shaft template
            /// </summary>
            public TMOItemsDS.ClubShaftTemplatesRow ClubShaftTemplate
            {
                get { return editingTemplate; }
                set { editingTemplate = value; }
            }

            /// <summary>
            /// et is stored as given; no check is made.
            /// </summary>
            public ClubShaftTemplateEventArgs(TMOItemsDS.ClubShaftTemplatesRow et)
            {
                editingTemplate = et;
            }
        }

        /// <summary>
        /// Raised by the add-shaft button with no template row.
        /// </summary>
        public event EventHandler OnAddClubShaftTemplateClicked;
        /// <summary>
        /// Raised from the edit-shaft button with the row held in shaftTemplate, only while a grid
        /// row is selected.
        /// </summary>
        public event EventHandler<ClubShaftTemplateEventArgs> OnEditClubShaftTemplateClicked;
        /// <summary>
        /// Raised from the delete-shaft button under the same rules as the shaft edit event.
        /// </summary>
        public event EventHandler<ClubShaftTemplateEventArgs> OnDeleteClubShaftTemplateClicked;
        #endregion

        #region "PUBLIC VARIABLES"
        /// <summary>
        /// Get or set the actual club
        /// </summary>
        public TMOItemsDS.Club Club
        {
            // Plain field access. After SaveEdit or CancelEdit the field is null, so reading Club
            // then gives null until a new club is assigned.
            get { return club; }
            set { club = value; }
        }

        /// <summary>
        /// Get or set the club head templates
        /// </summary>
        public TMOItemsDS.ClubHeadTemplatesDataTable HeadTemplates
        {
            // Init builds viewHeadTemplates from whatever table is here when it runs; assigning a
            // new table later has no effect on the grid until Init runs again.
            get { return headTemplates; }
            set { headTemplates = value; }
        }

        /// <summary>
        /// Get or set the club shaft templates
        /// </summary>
        public TMOItemsDS.ClubShaftTemplatesDataTable ShaftTemplates
        {
            // Read by Init in the same way as HeadTemplates; a later assignment needs another Init
            // to reach the grid.
            get { return shaftTemplates; }
            set { shaftTemplates = value; }
        }
        #endregion

        #region "PRIVATE VARIABLES"
        /// <summary>
        /// The full tables. SetValuesInComboBox and the Restart methods read these directly, while
        /// the grids show the filtered views below.
        /// </summary>
        TMOItemsDS.ClubHeadTemplatesDataTable headTemplates = null;
        TMOItemsDS.ClubShaftTemplatesDataTable shaftTemplates = null;

        /// <summary>
        /// Created by Init and null until then. Their Sort fixes the grid order and their RowFilter
        /// carries every current filter.
        /// </summary>
        System.Data.DataView viewHeadTemplates = null;
        System.Data.DataView viewShaftTemplates = null;

        /// <summary>
        /// The club row being edited. It is null between SaveEdit or CancelEdit and the next
        /// assignment.
        /// </summary>
        TMOItemsDS.Club club = null;
        /// <summary>
        /// The chosen template rows. A grid selection, RestartFiltersHead or RestartFiltersShaft,
        /// the edit and delete buttons, or the fallback in the copy methods can set them.
        /// </summary>
        TMOItemsDS.ClubHeadTemplatesRow headTemplate = null;
        TMOItemsDS.ClubShaftTemplatesRow shaftTemplate = null;

        /// <summary>
        /// Keys are template column names and values are the chosen texts. They are null until
        /// RestartFiltersHead and RestartFiltersShaft first run, so LoadClub must run before any
        /// combo commit.
        /// </summary>
        Dictionary<string, string> headFilterPerVariable = null;
        Dictionary<string, string> shaftFilterPerVariable = null;

        /// <summary>
        /// GUIDs of clubs saved as not permanent, each held once; they are marked deleted in
        /// Dispose.
        /// </summary>
        readonly List<Guid> temporaryClubs = new List<Guid>();

        /// <summary>
        /// Fixed en-US formatting keeps the loft strings used as filter values independent of the
        /// UI culture.
        /// </summary>
        NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;
        /// <summary>
        /// True until the user leaves the name box with text in it; tbName_TextChanged switches it
        /// back and forth.
        /// </summary>
        bool autoGenerateName = true;
        /// <summary>
        /// True only while LoadClub runs, so AutoGenerateName returns at once during binding.
        /// </summary>
        bool loading = false;
        #endregion

        #region "CONTROLS"
        /// <summary>
        /// The designer container; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBoxGALVOTIX cbShaftFlex;
        private ComboBoxGALVOTIX cbShaftModel;
        private Label lbShaftFlex;
        private Label lbShaftModel;
        private ComboBoxGALVOTIX cbHeadModelLoft;
        private ComboBoxGALVOTIX cbHeadModel;
        private ComboBoxGALVOTIX cbHeadType;
        private Label lbHeadLoft;
        private Label lbHeadType;
        private Label lbHeadModel;
        private TextBox tbName;
        private Label label8;
        /// <summary>
        /// Shows every property of the club row and is hidden at start. The designer gives it the
        /// name box's location and a size that covers the other controls, so showing it hides the
        /// form beneath.
        /// </summary>
        public System.Windows.Forms.PropertyGrid propertyGrid1;
        /// <summary>
        /// Wrappers around a grid. The inner DataGridView is reached through DataGridView and the
        /// scroll bar through vScrollBar1, and the code below always goes through these.
        /// </summary>
        private DataGridView_GALVOTIX dgvHeadTemplates;
        private DataGridView_GALVOTIX dgvShaftTemplates;
        private Button btnClearHeadFilters;
        private Button btnClearShaftFilters;
        /// <summary>
        /// Bound to IsPermanentClub; SaveEdit reads that value to decide whether the club is
        /// recorded as temporary.
        /// </summary>
        private CheckBox chkKeepPermanently;
        private Label label1;
        private Button btnAddHeadTemplate;
        private Button btnEditHeadTemplate;
        private Button btnDeleteHeadTemplate;
        private Button btnAddShaftTemplate;
        private Button btnEditShaftTemplate;
        private Button btnDeleteShaftTemplate;
        #endregion

        /// <summary>
        /// Simple constructor
        /// </summary>
        public CUClubWithGrids()
        {
            // Must come first: the grid setup below reads the filter labels' widths and the grid
            // wrappers that the designer creates.
            InitializeComponent();

            // Stores the shared Context instance in the field inherited from GUIBase.
            context = Context.Instance;
            // Columns are built once here. LoadClub and SetDataBindings only swap the data
            // sources.
            SetUpHeadTemplatesGrid();
            SetUpShaftTemplatesGrid();
        }

        /// <summary>
        /// Initialization
        /// </summary>
        public void Init()
        {
            // HeadTemplates and ShaftTemplates must be set first. With a null table the matching
            // view stays null and the later filter calls fail.
            LoadHeadTemplates();
            // Each load checks its own table, so a null shaft table leaves only the shaft view
            // null.
            LoadShaftTemplates();
        }

        #region "HEAD - GRID TEMPLATES"
        /// <summary>
        /// Builds three read-only text columns bound to HeadType, HeadModel and HeadModelLoft. It
        /// also hooks SelectionChanged, so calling it twice would run the handler twice per change.
        /// </summary>
        private void SetUpHeadTemplatesGrid()
        {
            // Only the columns added below are shown, in the order set by the view's Sort, since
            // sorting by header is disabled.
            dgvHeadTemplates.DataGridView.AutoGenerateColumns = false;
            // Hooked once; the handler caches the selected row and enables or disables the edit
            // buttons.
            dgvHeadTemplates.DataGridView.SelectionChanged += dgvHeadTemplates_SelectionChanged;
            // Rows are a fixed 25 pixels tall, and the wrapper's scroll bar counts in rows.
            dgvHeadTemplates.DataGridView.RowTemplate.Height = 25; // Height Rows (pixels)
            // Removes any column the grid already holds before the three below are added.
            dgvHeadTemplates.DataGridView.Columns.Clear();

            DataGridViewTextBoxColumn editedHeadType = new DataGridViewTextBoxColumn();
            editedHeadType.SortMode = DataGridViewColumnSortMode.NotSortable;
            editedHeadType.DisplayIndex = 0;
            editedHeadType.DataPropertyName = "HeadType";
            editedHeadType.Name = "HeadType";
            editedHeadType.ReadOnly = true;
            editedHeadType.HeaderText = string.Empty;
            editedHeadType.Visible = true;
            // Column widths follow the filter labels above the grid, which act as headers, so the
            // header text is left empty.
            editedHeadType.Width = lbHeadType.Width;
            editedHeadType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            editedHeadType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Same settings as the type column. DataPropertyName must match the table's column
            // name exactly, or the cells stay empty.
            DataGridViewTextBoxColumn editedHeadModel = new DataGridViewTextBoxColumn();
            editedHeadModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            editedHeadModel.DisplayIndex = 1;
            editedHeadModel.DataPropertyName = "HeadModel";
            editedHeadModel.Name = "HeadModel";
            editedHeadModel.ReadOnly = true;
            editedHeadModel.HeaderText = string.Empty;
            editedHeadModel.Visible = true;
            editedHeadModel.Width = lbHeadModel.Width;
            editedHeadModel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            editedHeadModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Shows the loft as the table stores it; no number format is applied in this grid.
            DataGridViewTextBoxColumn editedHeadModelLoft = new DataGridViewTextBoxColumn();
            editedHeadModelLoft.SortMode = DataGridViewColumnSortMode.NotSortable;
            editedHeadModelLoft.DisplayIndex = 2;
            editedHeadModelLoft.DataPropertyName = "HeadModelLoft";
            editedHeadModelLoft.Name = "HeadModelLoft";
            editedHeadModelLoft.ReadOnly = true;
            editedHeadModelLoft.HeaderText = string.Empty;
            editedHeadModelLoft.Visible = true;
            editedHeadModelLoft.Width = lbHeadLoft.Width;
            editedHeadModelLoft.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            editedHeadModelLoft.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Columns are added in the same order as their DisplayIndex values, 0 to 2.
            dgvHeadTemplates.DataGridView.Columns.Add(editedHeadType);
            dgvHeadTemplates.DataGridView.Columns.Add(editedHeadModel);
            dgvHeadTemplates.DataGridView.Columns.Add(editedHeadModelLoft);
        }

        /// <summary>
        /// Set head template selection
        /// </summary>
        /// <param name="rowTemplateGuid">The row template GUID</param>
        public void SetHeadTemplateSelection(Guid rowTemplateGuid)
        {
            // TemplateGuid is the table key (FindByTemplateGuid exists), so at most one row
            // matches. Other selected rows are not cleared, and the scroll bar moves to the
            // matching index.
            for (int i = 0; i < dgvHeadTemplates.DataGridView.Rows.Count; i++)
            {
                // Rows exist only while the grid is bound to viewHeadTemplates, so each bound item
                // is a DataRowView over a head template row.
                DataGridViewRow row = dgvHeadTemplates.DataGridView.Rows[i];
                DataRowView dataRowView = (DataRowView)row.DataBoundItem;
                TMOItemsDS.ClubHeadTemplatesRow editedHeadTemplatesRow = (TMOItemsDS.ClubHeadTemplatesRow)dataRowView.Row;

                if (editedHeadTemplatesRow != null)
                {
                    if (editedHeadTemplatesRow.TemplateGuid == rowTemplateGuid)
                    {
                        // Selecting a row raises SelectionChanged, which fills the combo texts,
                        // caches headTemplate and sets the edit buttons.
                        dgvHeadTemplates.DataGridView.Rows[i].Selected = true;
                        // The wrapper's scroll bar is moved to the grid index of the match.
                        dgvHeadTemplates.vScrollBar1.Position = i;

                    }
                }
            }
        }

        /// <summary>
        /// Set shaft template selection
        /// </summary>
        /// <param name="rowTemplateGuid">The row template GUID</param>
        public void SetShaftTemplateSelection(Guid rowTemplateGuid)
        {
            // Same search as the head version: at most one row matches the key, other selections
            // stay as they are, and the scroll bar follows the match.
            for (int i = 0; i < dgvShaftTemplates.DataGridView.Rows.Count; i++)
            {
                // Each bound item is a DataRowView over a shaft template row while the grid shows
                // viewShaftTemplates.
                DataGridViewRow row = dgvShaftTemplates.DataGridView.Rows[i];
                DataRowView dataRowView = (DataRowView)row.DataBoundItem;
                TMOItemsDS.ClubShaftTemplatesRow editedShaftTemplatesRow = (TMOItemsDS.ClubShaftTemplatesRow)dataRowView.Row;

                if (editedShaftTemplatesRow != null)
                {
                    if (editedShaftTemplatesRow.TemplateGuid == rowTemplateGuid)
                    {
                        // Raises SelectionChanged, which caches shaftTemplate and fills the shaft
                        // combo texts.
                        dgvShaftTemplates.DataGridView.Rows[i].Selected = true;
                        dgvShaftTemplates.vScrollBar1.Position = i;

                    }
                }
            }
        }

        /// <summary>
        /// Handles the HeadTemplate selection
        /// </summary>
        /// <param name="sender">
        /// Object that triggers the event.
        /// </param>
        /// <param name="e"></param>
        void dgvHeadTemplates_SelectionChanged(object sender, EventArgs e)
        {
            // With no selection, only the buttons are disabled; the cached headTemplate is left as
            // it was.
            if (dgvHeadTemplates.DataGridView.SelectedRows.Count == 0)
            {
                HideHeadTemplatesButtonsToEdit();
                return;
            }
            // The selected template is cached. The edit, delete and SaveEdit paths use this cached
            // row rather than reading the grid again.
            headTemplate = (TMOItemsDS.ClubHeadTemplatesRow)((DataRowView)dgvHeadTemplates.DataGridView.SelectedRows[0].DataBoundItem).Row;
            // The combos show the template's values, but the filter dictionary is not changed, so
            // the grid's RowFilter stays as it was.
            cbHeadType.InitialText = headTemplate.HeadType;
            cbHeadModel.InitialText = headTemplate.HeadModel;
            // The loft is read through the DataRow indexer instead of the typed property, so a
            // missing loft does not throw. DBNull.Value becomes an empty string.
            object loft = ((DataRow)headTemplate)["HeadModelLoft"];
            String loftString = String.Empty;

            if (loft != null)
                loftString = loft.ToString();

            // For a loft stored as DBNull, ToString gives an empty string, so the combo is cleared
            // rather than left with its old text.
            cbHeadModelLoft.InitialText = loftString;
            // Runs after the three head combos are filled in, and it also reads the shaft combos,
            // so the name joins this head with the current shaft choice.
            AutoGenerateName();
            cbHeadType.CloseFloatingBox();
            cbHeadModel.CloseFloatingBox();
            cbHeadModelLoft.CloseFloatingBox();
            // Gives focus back to the grid after the floating boxes close.
            dgvHeadTemplates.Focus();
            // Generic templates cannot be edited or deleted from here.
            if (headTemplate.IsGeneric)
                HideHeadTemplatesButtonsToEdit();
            else
                ShowHeadTemplatesButtonsToEdit();
        }
    #endregion

        #region "SHAFT - GRID TEMPLATES"
        /// <summary>
        /// Builds two read-only, non-sortable columns bound to ShaftModel and ShaftFlex, sized from
        /// the shaft filter labels. Like the head setup, it hooks SelectionChanged once.
        /// </summary>
        private void SetUpShaftTemplatesGrid()
        {
            dgvShaftTemplates.DataGridView.AutoGenerateColumns = false;
            // The handler caches shaftTemplate and sets the shaft edit buttons.
            dgvShaftTemplates.DataGridView.SelectionChanged += dgvShaftTemplates_SelectionChanged;
            dgvShaftTemplates.DataGridView.RowTemplate.Height = 25; // Height Rows (pixels)
            // Clears any existing columns before the two below are added.
            dgvShaftTemplates.DataGridView.Columns.Clear();

            DataGridViewTextBoxColumn editedShaftModel = new DataGridViewTextBoxColumn();
            editedShaftModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            editedShaftModel.DisplayIndex = 0;
            editedShaftModel.DataPropertyName = "ShaftModel";
            editedShaftModel.Name = "ShaftModel";
            editedShaftModel.ReadOnly = true;
            editedShaftModel.HeaderText = string.Empty;
            editedShaftModel.Visible = true;
            editedShaftModel.Width = lbShaftModel.Width;
            editedShaftModel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            editedShaftModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewTextBoxColumn editedShaftFlex = new DataGridViewTextBoxColumn();
            editedShaftFlex.SortMode = DataGridViewColumnSortMode.NotSortable;
            editedShaftFlex.DisplayIndex = 1;
            editedShaftFlex.DataPropertyName = "ShaftFlex";
            editedShaftFlex.Name = "ShaftFlex";
            editedShaftFlex.ReadOnly = true;
            editedShaftFlex.HeaderText = string.Empty;
            editedShaftFlex.Visible = true;
            editedShaftFlex.Width = lbShaftFlex.Width;
            editedShaftFlex.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            editedShaftFlex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Added in DisplayIndex order, model then flex.
            dgvShaftTemplates.DataGridView.Columns.Add(editedShaftModel);
            dgvShaftTemplates.DataGridView.Columns.Add(editedShaftFlex);
        }

        /// <summary>
        /// Handles the ShaftTemplate selection
        /// </summary>
        /// <param name="sender">
        /// Object that triggers the event.
        /// </param>
        /// <param name="e"></param>
        void dgvShaftTemplates_SelectionChanged(object sender, EventArgs e)
        {
            // With no selection, only the shaft buttons are disabled; shaftTemplate is kept.
            if (dgvShaftTemplates.DataGridView.SelectedRows.Count == 0)
            {
                HideShaftTemplatesButtonsToEdit();
                return;
            }
            // Cached for the edit and delete buttons and for SaveEdit.
            shaftTemplate = (TMOItemsDS.ClubShaftTemplatesRow)((DataRowView)dgvShaftTemplates.DataGridView.SelectedRows[0].DataBoundItem).Row;
            // Only the combo texts change; shaftFilterPerVariable and the grid filter stay as they
            // were.
            cbShaftModel.InitialText = shaftTemplate.ShaftModel;
            cbShaftFlex.InitialText = shaftTemplate.ShaftFlex;
            // The name is rebuilt from the head combos and these new shaft texts.
            AutoGenerateName();
            cbShaftModel.CloseFloatingBox();
            cbShaftFlex.CloseFloatingBox();
            dgvShaftTemplates.Focus();
            // Generic shaft templates cannot be edited or deleted from here.
            if (shaftTemplate.IsGeneric)
                HideShaftTemplatesButtonsToEdit();
            else
                ShowShaftTemplatesButtonsToEdit();
        }
        #endregion

        #region PRIVATE
        /// <summary>
        /// Each call makes a new view. The grid keeps showing the previous view until
        /// SetDataBindings assigns this one.
        /// </summary>
        private void LoadHeadTemplates()
        {
            if (HeadTemplates == null)
                return;

            viewHeadTemplates = new System.Data.DataView(HeadTemplates);
            // The fixed order matters to GetRandomHeadTemplate, which takes the first Driver row
            // in view order.
            viewHeadTemplates.Sort = "HeadType, HeadModel";

            // The maximum ends at the full table count; SetFilteredValuesInHeadElements lowers it
            // to the filtered count once filters apply.
            dgvHeadTemplates.vScrollBar1.position_max = 0;
            dgvHeadTemplates.vScrollBar1.position_max = HeadTemplates.Count;
        }

        private void LoadShaftTemplates()
        {
            if (ShaftTemplates == null)
                return;
            
            // A new view each call, bound to the grid only by the next SetDataBindings.
            viewShaftTemplates = new System.Data.DataView(ShaftTemplates);
            // Fixed order; GetRandomShaftTemplate takes the first row in this order.
            viewShaftTemplates.Sort = "ShaftModel, ShaftFlex";

            // Range from 0 to the unfiltered count; filtering narrows the maximum later.
            dgvShaftTemplates.vScrollBar1.position_min = 0;
            dgvShaftTemplates.vScrollBar1.position_max = ShaftTemplates.Count;
        }

        public void LoadClub()
        {
            // Blocks AutoGenerateName while the club is bound. Binding the grids can raise
            // SelectionChanged, which would otherwise overwrite the club's stored name with a
            // generated one.
            loading = true;
            // After this, the grids show the views and the controls show and write the club's
            // values.
            SetDataBindings();

            // Must follow SetDataBindings and needs Init to have run, since the filters act on
            // viewHeadTemplates and viewShaftTemplates.
            RestartFiltersHead(false);
            RestartFiltersShaft(false);

            // The name box gets focus once both filter sets are in place.
            tbName.Focus();
            // From here on, grid selections and combo commits regenerate the name while
            // autoGenerateName is true.
            loading = false;
        }

        /// <summary>
        /// club must be set. The member names bound below are properties of the club row type, and
        /// the combos write straight into them.
        /// </summary>
        private void SetDataBindings()
        {
            // Bindings are cleared first; adding a second binding to the same control property
            // throws.
            RemoveAllBindings();

            // The grids are bound to the views, not the tables, so RowFilter and Sort changes show
            // up in the grids.
            dgvHeadTemplates.DataGridView.DataSource = viewHeadTemplates;
            dgvShaftTemplates.DataGridView.DataSource = viewShaftTemplates;

            // The property grid and the bound controls edit the same club object.
            propertyGrid1.SelectedObject = club;

            // The name box writes _IdentifierData_ClubName; AutoGenerateName sets club.Name in
            // addition to the box's text.
            tbName.DataBindings.Add("Text", club, "_IdentifierData_ClubName");
            cbHeadModelLoft.DataBindings.Add("Text", club, "_HeadModelLoft");
            cbHeadModel.DataBindings.Add("Text", club, "_HeadModel");
            cbHeadType.DataBindings.Add("Text", club, "_HeadType");
            cbShaftFlex.DataBindings.Add("Text", club, "_ShaftFlex");
            cbShaftModel.DataBindings.Add("Text", club, "_ShaftModel");
            // The checkbox's Checked state writes IsPermanentClub, which SaveEdit reads.
            chkKeepPermanently.DataBindings.Add("Checked", club, "IsPermanentClub");

            cbHeadType.CloseFloatingBox();
            cbHeadModel.CloseFloatingBox();
            cbHeadModelLoft.CloseFloatingBox();
            cbShaftModel.CloseFloatingBox();
            cbShaftFlex.CloseFloatingBox();
        }

        /// <summary>
        /// Leaves the control showing no club: it clears every binding, detaches both grids and the
        /// property grid, and blanks the combos.
        /// </summary>
        private void RemoveAllBindings()
        {
            tbName.DataBindings.Clear();
            cbHeadModelLoft.DataBindings.Clear();
            cbHeadModel.DataBindings.Clear();
            cbHeadType.DataBindings.Clear();
            cbShaftFlex.DataBindings.Clear();
            cbShaftModel.DataBindings.Clear();
            chkKeepPermanently.DataBindings.Clear();

            // Without a data source the grids have no rows, so SetHeadTemplateSelection and
            // SetShaftTemplateSelection find nothing until rebinding.
            dgvHeadTemplates.DataGridView.DataSource = null;
            dgvShaftTemplates.DataGridView.DataSource = null;
            propertyGrid1.SelectedObject = null;

            cbHeadModelLoft.InitialText = string.Empty;
            cbHeadModel.InitialText = string.Empty;
            cbHeadType.InitialText = string.Empty;
            cbShaftFlex.InitialText = string.Empty;
            cbShaftModel.InitialText = string.Empty;
            // Restores the default state, so the next club starts as permanent unless unchecked.
            chkKeepPermanently.Checked = true;
        }

        /// <summary>
        /// Order matters: the club is recorded as temporary first, then the template specs are
        /// copied, the row edit is committed, club is cleared and the controls are unbound.
        /// </summary>
        public void SaveEdit()
        {
            if (club != null)
            {
                // A club not kept permanently is recorded once by GUID; Dispose marks every
                // recorded club as deleted.
                if (!club.IsPermanentClub && !temporaryClubs.Contains(club._IdentifierData_ClubGuid))
                    temporaryClubs.Add(club._IdentifierData_ClubGuid);
        
                // The template specifications are copied before EndEdit, so they are committed
                // together with the edits made through the bound controls.
                CopyHiddenHeadTemplateProperties();
                // The shaft specs are copied after the head specs; each copy works on its own
                // fields.
                CopyHiddenShaftTemplateProperties();

                ((DataRow)club).EndEdit();
                // Clearing club means a later CancelEdit does nothing for this club.
                club = null;
            }
            // Runs even when club was already null, so the controls are always left blank.
            RemoveAllBindings();
        }

        /// <summary>
        /// Called only from SaveEdit, after its null check, so club is set here.
        /// </summary>
        private void CopyHiddenHeadTemplateProperties()
        {
            // With no template chosen, a default from the current filtered view is used. If none
            // exists, the club's head fields are left untouched.
            if (headTemplate == null)
                headTemplate = GetRandomHeadTemplate();

            // Happens when nothing was chosen and the filtered view holds no Driver row; the club
            // then keeps its own head values and template GUID.
            if (headTemplate == null)
                return;

            // The template GUID is stored so that RestartFiltersHead can find this template again
            // for an Unchanged club.
            club._Head_TemplateGuid = headTemplate.TemplateGuid;

            // BRAND Property might be never altered
            club.HeadBrand = headTemplate.HeadBrand;
            // CATEGORY Property might be never altered
            club.HeadCategory = headTemplate.HeadCategory;
            // TYPE Property is always filtered
            club.HeadType = headTemplate.HeadType;
            // MODEL Property is always filtered
            club.HeadModel = headTemplate.HeadModel;
            // MODEL LOFT Property is always filtered
            club.HeadModelLoft = headTemplate.HeadModelLoft;
            // ACTUAL LOFT Property, same as Model Loft
            club.HeadActualLoft = headTemplate.HeadActualLoft;
            // BULGE RADIUS Property might be never altered
            club.HeadBulgeRadius = headTemplate.HeadBulgeRadius;
            // CORnormal Property might be never altered
            club.HeadCORnormal = headTemplate.HeadCORnormal;
            // CORtangential Property might be never altered
            club.HeadCORtangential = headTemplate.HeadCORtangential;
            // DEPTH Property might be never altered
            club.HeadDepth = headTemplate.HeadDepth;
            // FACE HEIGHT Property might be never altered
            club.HeadFaceHeight = headTemplate.HeadFaceHeight;
            // FACE WIDTH Property might be never altered
            club.HeadFaceWidth = headTemplate.HeadFaceWidth;
            // HORIZONTAL COG Property might be never altered
            club.HeadHorizontalCOG = headTemplate.HeadHorizontalCOG;
            // HORIZONTAL MOI Property might be never altered
            club.HeadHorizontalMOI = headTemplate.HeadHorizontalMOI;
            // HOSEL DIAMETER Property might be never altered
            club.HeadHoselDiameter = headTemplate.HeadHoselDiameter;
            // ROLL RADIUS Property might be never altered
            club.HeadRollRadius = headTemplate.HeadRollRadius;
            // VERTICAL COG Property might be never altered
            club.HeadVerticalCOG = headTemplate.HeadVerticalCOG;
            // VERTICAL MOI Property might be never altered
            club.HeadVerticalMOI = headTemplate.HeadVerticalMOI;
            // WEIGHT Property might be never altered
            club.HeadWeight = headTemplate.HeadWeight;
        }

        /// <summary>
        /// Returns the first row of the filtered, sorted view whose column index 3 equals "Driver".
        /// Because the view is sorted by HeadType then HeadModel, this is the alphabetically first
        /// Driver model among the rows still visible. Returns null if there is none.
        /// </summary>
        private TMOItemsDS.ClubHeadTemplatesRow GetRandomHeadTemplate()
        {
            // Reached only when no head template is cached, so it never overrides a row the user
            // picked.
            if (viewHeadTemplates.Count != 0)
                for (int i = 0; i < viewHeadTemplates.Count; i++)
                {
                    // Compares column 3 of the table's column order with the literal "Driver".
                    if ((String)viewHeadTemplates[i].Row[3] == "Driver") // TYPE COLUMN is ZERO INDEXED
                        return (TMOItemsDS.ClubHeadTemplatesRow)viewHeadTemplates[i].Row;
                }

            // Also returned for an empty view.
            return null;
        }

        /// <summary>
        /// Called only from SaveEdit. Unlike the head fallback, any first row of the filtered view
        /// is used, whatever its type.
        /// </summary>
        private void CopyHiddenShaftTemplateProperties()
        {
            if (shaftTemplate == null)
                shaftTemplate = GetRandomShaftTemplate();

            // When nothing was chosen and the filters leave no rows, the club keeps its own shaft
            // values.
            if (shaftTemplate == null)
                return;

            // The template GUID is stored so that RestartFiltersShaft can find this template again
            // for an Unchanged club.
            club._Shaft_TemplateGuid = shaftTemplate.TemplateGuid;
       
            // CATEGORY Property
            club.ShaftCategory = shaftTemplate.ShaftCategory;
            // TYPE Property
            club.ShaftType = shaftTemplate.ShaftType;
            // BRAND Property
            club.ShaftBrand = shaftTemplate.ShaftBrand;
            // MODEL Property
            club.ShaftModel = shaftTemplate.ShaftModel;
            // SHAFT FLEX
            club.ShaftFlex = shaftTemplate.ShaftFlex;
            // DEFLECTION POINT FROM TIP
            club.ShaftDeflectionPointFromTip = shaftTemplate.ShaftDeflectionPointFromTip;
            // SHAFT FLEX CPM
            club.ShaftFlexCPM = shaftTemplate.ShaftFlexCPM;
            // TIP DEFLECTION
            club.ShaftTipDeflection = shaftTemplate.ShaftTipDeflection;
            // TIP DIAMETER
            club.ShaftTipDiameter = shaftTemplate.ShaftTipDiameter;
            // TORQUE
            club.ShaftTorque = shaftTemplate.ShaftTorque;
            // WEIGHT
            club.ShaftWeight = shaftTemplate.ShaftWeight;
        }

        /// <summary>
        /// Returns the first row of the filtered view sorted by ShaftModel then ShaftFlex, or null
        /// when the filters leave no rows.
        /// </summary>
        private TMOItemsDS.ClubShaftTemplatesRow GetRandomShaftTemplate()
        {
            // Row 0 is the first in ShaftModel, ShaftFlex order among the rows the filter still
            // shows.
            if (viewShaftTemplates.Count != 0)
                return (TMOItemsDS.ClubShaftTemplatesRow)viewShaftTemplates[0].Row;
            return null;
        }

        /// <summary>
        /// Unlike SaveEdit, this leaves temporaryClubs, the cached templates and the filters as
        /// they are. It does nothing when club is already null.
        /// </summary>
        public void CancelEdit()
        {
            if (club != null)
            {
                // Bindings are removed before rejecting, so the controls do not push their values
                // back into the row.
                RemoveAllBindings();

                // A new club that was never added to a table has no changes to reject; it is
                // simply dropped.
                if (((DataRow)club).RowState != DataRowState.Detached)
                    ((DataRow)club).RejectChanges();

                // After this, SaveEdit and CancelEdit do nothing until a new club is set.
                club = null;
            }

        }

        /// <summary>
        /// Switches between the property grid and the normal controls over the same club.
        /// </summary>
        public void ToggleHiddenProperties()
        {
            if (!propertyGrid1.Visible)
            {
                // ResetSelectedProperty sets the property currently selected in the grid back to
                // its default value before the grid is shown.
                propertyGrid1.ResetSelectedProperty();
                propertyGrid1.Visible = true;
                // Brings it in front of the controls it covers.
                propertyGrid1.BringToFront();
                propertyGrid1.Focus();
                propertyGrid1.Refresh();
            }
            else
            {
                // Hiding comes first, then the bindings are rebuilt.
                propertyGrid1.Visible = false;
                // Rebinding makes the controls re-read values that may have been changed in the
                // property grid.
                RemoveAllBindings();
                // SetDataBindings also resets the grids' data sources and closes the combo boxes.
                SetDataBindings();
                tbName.Focus();
            }
        }

        private void cbHeadComboBoxes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The filter key is the control name without its two-letter prefix, so
            // "cbHeadModelLoft" becomes "HeadModelLoft". Each combo box must be named after a
            // template column, or GetFilterPerVar will not find the column.
            string controlName = ((System.Windows.Forms.UserControl)sender).Name.Substring(2);

            // SelectedItem must be set when this fires; the committed value replaces any earlier
            // value for that variable.
            headFilterPerVariable[controlName] = ((ComboBoxGALVOTIX)sender).SelectedItem.ToString();

            // Refills all three head combos and refilters the grid view. The cached headTemplate
            // is kept; only a grid selection or RestartFiltersHead replaces it.
            SetFilteredValuesInHeadElements();

            // Head type is not part of the generated name, so only model and loft regenerate it.
            if (sender == cbHeadModel || sender == cbHeadModelLoft)
                AutoGenerateName();
        }

        private void cbShaftComboBoxes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same naming rule as the head handler: "cbShaftFlex" gives the key "ShaftFlex".
            string controlName = ((System.Windows.Forms.UserControl)sender).Name.Substring(2);

            // Replaces any earlier value for that shaft column; SelectedItem must be set when this
            // fires.
            shaftFilterPerVariable[controlName] = ((ComboBoxGALVOTIX)sender).SelectedItem.ToString();

            // Refills both shaft combos and refilters the shaft view; shaftTemplate stays as it
            // was.
            SetFilteredValuesInShaftElements();

            // Both shaft filters are part of the generated name.
            if (sender == cbShaftModel || sender == cbShaftFlex)
                AutoGenerateName();
        }

        /// <summary>
        /// Rebuilds head filters for the current club. club must be set and Init must have created
        /// the view, or this fails. For a new (Detached) club or the Clear button, all filters are
        /// emptied. For an Unchanged club, filters are seeded from the club's own values. A club in
        /// any other row state keeps its current filters and template.
        /// </summary>
        public void RestartFiltersHead(bool clearButton)
        {
            // If the Button "Clear" has been pressed, or the club is new, or the club is not attached...
            if (clearButton || ((DataRow)club).RowState == DataRowState.Detached)
            {
                // Clear HeadTemplate, initialize headFilterPerVariable and SetFilteredValuesInHeadTemplates...
                headTemplate = null;
                // An empty dictionary makes GetFilterPerVar return only "UserDeleted = 0", so
                // every template not deleted by the user shows.
                headFilterPerVariable = new Dictionary<string, string>();
                // Runs before the combo texts are blanked, so the combos list every value while
                // showing no text.
                SetFilteredValuesInHeadElements();

                // Update Head Combo Boxes with the empty filters...
                cbHeadType.InitialText = string.Empty;
                cbHeadModelLoft.InitialText = string.Empty;
                cbHeadModel.InitialText = string.Empty;

                // Clear DGV Head Grid and put the top position...
                dgvHeadTemplates.DataGridView.ClearSelection();
                // Setting FirstDisplayedScrollingRowIndex with no rows would throw, so this is
                // guarded.
                if (headTemplates.Count > 0)
                    dgvHeadTemplates.DataGridView.FirstDisplayedScrollingRowIndex = 0;

            }
            else if (((DataRow) club).RowState == DataRowState.Unchanged)
            {
                // Clear HeadTemplate, and search for HeadTemplate Row trough the club head template guid (if the club head template is not empty).. 
                headTemplate = null;
                // FindByTemplateGuid gives null for a GUID not in the table; then headTemplate
                // stays null and SaveEdit falls back to GetRandomHeadTemplate.
                if (!club.Is_Head_TemplateGuidNull())
                    headTemplate = headTemplates.FindByTemplateGuid(club._Head_TemplateGuid);

                // Initialize headFilterPerVariable, set operation manually and SetFilteredValuesInHeadTemplates...
                headFilterPerVariable = new Dictionary<string, string>();
                // These keys must match the names the combo handlers derive from control names, so
                // a later commit overwrites the same entry.
                headFilterPerVariable["HeadType"] = club.HeadType;
                // The club's own model narrows the head grid to rows of that model.
                headFilterPerVariable["HeadModel"] = club.HeadModel;
                // Formatted with the en-US nfi, so 10.5 becomes "10.5" whatever the UI culture is;
                // GetFilterPerVar parses it back.
                headFilterPerVariable["HeadModelLoft"] = club.HeadModelLoft.ToString(nfi);
                // All three head filters apply together, so the grid shows only templates matching
                // the club's type, model and loft.
                SetFilteredValuesInHeadElements();
            }
        }

        /// <summary>
        /// Same rules as RestartFiltersHead, applied to the shaft filters and template.
        /// </summary>
        public void RestartFiltersShaft(bool clearButton)
        {
            // If the Button "Clear" has beed pressed, or the club is new, or the club is not attached...
            if (clearButton || ((DataRow)club).RowState == DataRowState.Detached)
            {
                // Clear ShaftTemplate, initialize shaftFilterPerVariable and SetFilteredValuesInShaftElements...
                shaftTemplate = null;
                // An empty dictionary leaves only the UserDeleted clause, so every shaft template
                // not deleted by the user shows.
                shaftFilterPerVariable = new Dictionary<string, string>();
                SetFilteredValuesInShaftElements();

                // Update Shaft Combo Boxes with the empty filters...
                cbShaftFlex.InitialText = string.Empty;
                // Both shaft combos are blanked after their lists are filled.
                cbShaftModel.InitialText = string.Empty;

                // Clear DGV Shaft Grid and put the top position...
                dgvShaftTemplates.DataGridView.ClearSelection();
                // Guarded for the same reason as the head grid: an empty grid has no row 0.
                if (shaftTemplates.Count > 0)
                    dgvShaftTemplates.DataGridView.FirstDisplayedScrollingRowIndex = 0;
            }
            else if (((DataRow)club).RowState == DataRowState.Unchanged)
            {
                // Clear ShaftTemplate, and search for ShaftTemplate Row trough the club shaft template guid (if the club shaft template is not empty)...
                shaftTemplate = null;
                // A GUID missing from the table leaves shaftTemplate null, and SaveEdit then takes
                // the first filtered row.
                if (!club.Is_Shaft_TemplateGuidNull())
                    shaftTemplate = shaftTemplates.FindByTemplateGuid(club._Shaft_TemplateGuid);

                // Initialize shaftFilterPerVariable, set operation manually and SetFilteredValuesInShaftElements...
                shaftFilterPerVariable = new Dictionary<string, string>();
                // The keys match the shaft column and control names, so later combo commits
                // replace these entries.
                shaftFilterPerVariable["ShaftModel"] = club.ShaftModel;
                // Flex is a text column, so GetFilterPerVar matches it with an escaped LIKE.
                shaftFilterPerVariable["ShaftFlex"] = club.ShaftFlex;
                // The grid then shows only shaft templates with the club's model and flex.
                SetFilteredValuesInShaftElements();
            }
        }

        /// <summary>
        /// Each combo's list is built with its own filter left out, while the grid view gets every
        /// filter at once.
        /// </summary>
        private void SetFilteredValuesInHeadElements()
        {
            SetValuesInComboBox(cbHeadType, "HeadType", headFilterPerVariable, HeadTemplates);
            SetValuesInComboBox(cbHeadModel, "HeadModel", headFilterPerVariable, HeadTemplates);
            SetValuesInComboBox(cbHeadModelLoft, "HeadModelLoft", headFilterPerVariable, HeadTemplates);

            // With null for actualVar, no key is skipped, so all head filters reach the view.
            string rowFilter = GetFilterPerVar(null, headFilterPerVariable, HeadTemplates);
            viewHeadTemplates.RowFilter = rowFilter;

            // The position is clamped to the new row count before the maximum is lowered. If the
            // position is 40 and the filter leaves 12 rows, the position becomes 12 and then the
            // maximum becomes 12.
            dgvHeadTemplates.vScrollBar1.position = Math.Min(viewHeadTemplates.Count, dgvHeadTemplates.vScrollBar1.position);
            // The maximum follows the filtered row count.
            dgvHeadTemplates.vScrollBar1.position_max = viewHeadTemplates.Count;
        }

        private void SetFilteredValuesInShaftElements()
        {
            // The model list ignores the model filter but respects flex, and the flex list the
            // reverse.
            SetValuesInComboBox(cbShaftModel, "ShaftModel", shaftFilterPerVariable, ShaftTemplates);
            SetValuesInComboBox(cbShaftFlex, "ShaftFlex", shaftFilterPerVariable, ShaftTemplates);

            // All shaft filters together decide which rows the grid shows.
            string rowFilter = GetFilterPerVar(null, shaftFilterPerVariable, ShaftTemplates);
            viewShaftTemplates.RowFilter = rowFilter;

            // Same clamping as the head grid, against the filtered shaft view.
            dgvShaftTemplates.vScrollBar1.position = Math.Min(viewShaftTemplates.Count, dgvShaftTemplates.vScrollBar1.position);
            // The maximum follows the filtered shaft count.
            dgvShaftTemplates.vScrollBar1.position_max = viewShaftTemplates.Count;
        }

        /// <summary>
        /// Fills a combo box with the distinct values of one column across rows that match the
        /// other filters. Values are compared and sorted as strings, so lofts 9.5, 10.5 and 12
        /// appear as "10.5", "12", "9.5".
        /// </summary>
        private static void SetValuesInComboBox(ComboBoxGALVOTIX cb, string columnName, IDictionary<string, string> filterPerVariable, DataTable templatesTable)
        {
            // Get RowFilter for the current Column taking into account all of the other variables and filter
            System.Data.DataView viewTemplates = new System.Data.DataView(templatesTable);
            // Passing columnName excludes this column's own filter, so the user can still switch
            // to another value of it.
            String rowFilter = GetFilterPerVar(columnName, filterPerVariable, templatesTable);
            // A new view is made for each call, so the grid's own view and its filter are left
            // untouched.
            viewTemplates.RowFilter = rowFilter;

            // Get distinct items for the Row Filter set
            List<string> columnValueList = new List<string>();

            // The order of the rows here does not matter, since the list is sorted afterwards.
            foreach (DataRowView dataRowView in viewTemplates)
            {
                // Get the raw obj of the Column from the Row
                Object obj = dataRowView[columnName];

                // Only a null is skipped. DBNull is not null and its ToString is empty, so a
                // missing value can appear as an empty item.
                if (obj == null)
                    continue;

                // Convert it to string
                string columnValue = obj.ToString();

                // Check if we hold that value or not...
                if (!columnValueList.Contains(columnValue))
                    columnValueList.Add(columnValue);
            }

            // List.Sort uses the default string comparer, which follows the current culture.
            columnValueList.Sort();

            // Set the items on the combo box...
            cb.Items.Clear();
            // The old items are dropped and replaced with the new distinct values.
            cb.Items.AddRange(columnValueList.ToArray());
        }

        /// <summary>
        /// Builds the DataView RowFilter for a template table. The entry whose key equals actualVar
        /// is left out, so a combo box lists every value still compatible with the other filters,
        /// not only its own current choice. Keys must be column names of templatesTable. Entries
        /// with a null value are skipped. With an empty dictionary the result is just "UserDeleted
        /// = 0".
        /// </summary>
        private static string GetFilterPerVar(string actualVar, IDictionary<string, string> filterPerVariable, DataTable templatesTable)
        {
            // Clauses are joined by AND, so their order, which follows the dictionary's
            // enumeration, does not change which rows match.
            StringBuilder filterQuery = new StringBuilder();

            foreach (string varName in filterPerVariable.Keys)
            {
                // Current var has different variable name?
                if (varName != actualVar)
                {
                    // Get var value
                    string varValue = filterPerVariable[varName];

                    // Check if null
                    if (varValue != null)
                    {
                        // Text columns use LIKE, and the value is escaped below, so with no
                        // wildcards left it works as an exact match. For example, {HeadType:
                        // "Driver"} with actualVar null gives " HeadType LIKE 'Driver' AND
                        // UserDeleted = 0".
                        string operation = " {0} LIKE '{1}'";
                        // The lookup uses the key as a column name, so keys must match the column
                        // names exactly.
                        DataColumn column = templatesTable.Columns[varName];

                        // Check if we are searching integer or double column types
                        if (column.DataType == typeof(int) || column.DataType == typeof(double))
                            operation = " {0} = {1}";

                        // Fix invariant culture, because Double.Parse inside an evaluation format make crash...
                        if (column.DataType == typeof(double))
                        {
                            // The value is re-emitted with the invariant culture because the
                            // RowFilter parser only reads a dot as the decimal separator. A loft
                            // of 10.5 must reach the expression as "10.5".
                            double varValueDouble;
                            // The invariant culture is tried first. If that fails, the current
                            // culture is used, so "10,5" under a comma culture still gives 10.5;
                            // text neither culture reads throws FormatException.
                            if (!double.TryParse(varValue, NumberStyles.Float, CultureInfo.InvariantCulture, out varValueDouble))
                                varValueDouble = double.Parse(varValue);
                            // Re-emitted for the expression: 10.5 becomes "10.5" and 12.0 becomes
                            // "12".
                            varValue = varValueDouble.ToString(CultureInfo.InvariantCulture);
                        }

                        // Escape quotes and wildcards of text values inside the LIKE pattern
                        if (column.DataType != typeof(int) && column.DataType != typeof(double))
                            varValue = EscapeLikeValue(varValue);

                        // Check if we don't have query appended...
                        if (filterQuery.Length != 0)
                            operation = string.Format("AND {0}", operation);

                        // The format uses the invariant culture. {HeadModelLoft: "10.5"} alone
                        // gives " HeadModelLoft = 10.5" before the closing clause is added.
                        filterQuery.Append(string.Format(CultureInfo.InvariantCulture, operation, varName, varValue));
                    }
                }
            }

            // Cannot be empty
            if (filterQuery.Length != 0)
                filterQuery.Append(" AND ");

            // Final filters
            filterQuery.Append("UserDeleted = 0");

            // {HeadModelLoft: "10.5"} with actualVar null returns " HeadModelLoft = 10.5 AND
            // UserDeleted = 0".
            return  filterQuery.ToString();
        }

        /// <summary>
        /// Makes a value literal inside a quoted LIKE pattern. The characters *, % and brackets are
        /// wrapped in brackets, and a single quote is doubled. "50% [A]" becomes "50[%] [[]A[]]",
        /// and "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // The length is only a starting capacity; escaped values can grow longer.
            StringBuilder escaped = new StringBuilder(value.Length);

            foreach (char character in value)
            {
                // Inside a LIKE pattern, a character in brackets matches only itself, so "*" and
                // "%" stop acting as wildcards.
                if (character == '*' || character == '%' || character == '[' || character == ']')
                    escaped.Append('[').Append(character).Append(']');
                else if (character == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(character);
            }

            // Ordinary characters pass through unchanged, so "Driver" stays "Driver".
            return escaped.ToString();
        }

        /// <summary>
        /// Does nothing while loading or once the user has typed a name. With head model X, loft
        /// 10.5, shaft model Y and flex S, the name is "X 10.5° Y S".
        /// </summary>
        private void AutoGenerateName()
        {
            // While loading, the name is left as the club row holds it.
            if (!autoGenerateName || loading)
                return;

            // Reads the combos' current Text. With an empty loft combo, head model X, shaft model
            // Y and flex S give "X ° Y S".
            tbName.Text = string.Format("{0} {1}° {2} {3}",
                cbHeadModel.Text, cbHeadModelLoft.Text, cbShaftModel.Text, cbShaftFlex.Text);
            // Written to the club directly as well, so the name reaches the row even before the
            // name box's binding pushes its text.
            club.Name = tbName.Text;
        }

        /// <summary>
        /// Hooked to the box losing focus. An empty name turns auto-naming back on; any typed text
        /// turns it off.
        /// </summary>
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Runs only when the box is left, so a name that AutoGenerateName wrote is not seen
            // until then. Leaving the box with that name still in it turns auto-naming off.
            if (string.IsNullOrEmpty(tbName.Text))
            {
                autoGenerateName = true;
                return;
            }
            // Any text left in the box, typed or generated, stops later regeneration until the box
            // is emptied.
            autoGenerateName = false;
        }
        #endregion

        #region BUTTONS
        /// <summary>
        /// Handles the Clear Head Filters event
        /// </summary>
        /// <param name="sender">
        /// <param name="e">
        private void btnClearHeadFilters_Click(object sender, EventArgs e)
        {
            // Empties the head filters and the cached headTemplate, and scrolls to the top,
            // whatever the club's row state.
            RestartFiltersHead(true);
            // Rebuilds the name from the now empty head combos and the current shaft combos.
            AutoGenerateName();
            // Clears the selection once more after the name is rebuilt.
            dgvHeadTemplates.DataGridView.ClearSelection();
        }

        /// <summary>
        /// Handles the Clear Shaft Filters event
        /// </summary>
        /// <param name="sender">
        /// <param name="e">
        private void btnClearShaftFilters_Click(object sender, EventArgs e)
        {
            // Empties the shaft filters and shaftTemplate, and scrolls to the top.
            RestartFiltersShaft(true);
            // The name now holds the current head values and empty shaft parts.
            AutoGenerateName();
            dgvShaftTemplates.DataGridView.ClearSelection();
        }

        /// <summary>
        /// Handles the Add Head Template event
        /// </summary>
        /// <param name="sender">
        /// Object that triggers the event.
        /// </param>
        /// <param name="e">
        /// Not in use.
        /// </param>
        private void btnAddHeadTemplate_Click(object sender, EventArgs e)
        {
            // Nothing happens without a subscriber.
            if (OnAddClubHeadTemplateClicked != null)
            {
                // Add requests pass null event args, so handlers must not read e.
                OnAddClubHeadTemplateClicked(this, null);
            }
        }

        /// <summary>
        /// Handles the Edit Head Template event
        /// </summary>
        /// <param name="sender">
        /// Object that triggers the event.
        /// </param>
        /// <param name="e">
        /// Not in use.
        /// </param>
        private void btnEditHeadTemplate_Click(object sender, EventArgs e)
        {
            // With no row selected nothing is raised, and the edit and delete buttons are
            // disabled.
            if (dgvHeadTemplates.DataGridView.SelectedRows.Count == 0)
            {
                // Disables the edit and delete buttons so they match the empty selection.
                HideHeadTemplatesButtonsToEdit();
                return;
            }
            // The cached template takes priority; the selected grid row is used only when nothing
            // is cached.
            if (headTemplate == null)
                headTemplate = (TMOItemsDS.ClubHeadTemplatesRow)((DataRowView)dgvHeadTemplates.DataGridView.SelectedRows[0].DataBoundItem).Row;
            if (headTemplate == null)
            {
                HideHeadTemplatesButtonsToEdit();
                return;
            }

            if (OnEditClubHeadTemplateClicked != null)
            {
                // The args carry headTemplate, which may be a row cached earlier rather than the
                // row selected now.
                OnEditClubHeadTemplateClicked(this, new ClubHeadTemplateEventArgs(headTemplate));
            }
        }

        /// <summary>
        /// Handles the Delete Head Template event
        /// </summary>
        /// <param name="sender">
        /// Object that triggers the event.
        /// </param>
        /// <param name="e">
        /// Not in use.
        /// </param>
        private void btnDeleteHeadTemplate_Click(object sender, EventArgs e)
        {
            // Without a selected row nothing is raised, even if a template is cached.
            if (dgvHeadTemplates.DataGridView.SelectedRows.Count == 0)
            {
                HideHeadTemplatesButtonsToEdit();
                return;
            }
            // Same selection rule as editing: the cached template first, then the selected row.
            if (headTemplate == null)
                headTemplate = (TMOItemsDS.ClubHeadTemplatesRow)((DataRowView)dgvHeadTemplates.DataGridView.SelectedRows[0].DataBoundItem).Row;
            if (headTemplate == null)
            {
                HideHeadTemplatesButtonsToEdit();
                return;
            }

            if (OnDeleteClubHeadTemplateClicked != null)
            {
                // Raises the delete request with the head row resolved above.
                OnDeleteClubHeadTemplateClicked(this, new ClubHeadTemplateEventArgs(headTemplate));
            }
        }

        /// <summary>
        /// Called only for templates that are not generic.
        /// </summary>
        private void ShowHeadTemplatesButtonsToEdit()
        {
            btnEditHeadTemplate.Enabled = true;
            btnDeleteHeadTemplate.Enabled = true;
        }

        /// <summary>
        /// Called for an empty selection and for generic templates.
        /// </summary>
        private void HideHeadTemplatesButtonsToEdit()
        {
            btnEditHeadTemplate.Enabled = false;
            btnDeleteHeadTemplate.Enabled = false;
        }

        /// <summary>
        /// Handles the Add Shaft Template event
        /// </summary>
        /// <param name="sender">
        /// Object that triggers the event.
        /// </param>
        /// <param name="e">
        /// Not in use.
        /// </param>
        private void btnAddShaftTemplate_Click(object sender, EventArgs e)
        {
            // Nothing happens without a subscriber.
            if (OnAddClubShaftTemplateClicked != null)
            {
                // Passes null event args, as the head add request does.
                OnAddClubShaftTemplateClicked(this, null);
            }
        }

        /// <summary>
        /// Handles the Edit Shaft Template event
        /// </summary>
        /// <param name="sender">
        /// Object that triggers the event.
        /// </param>
        /// <param name="e">
        /// Not in use.
        /// </param>
        private void btnEditShaftTemplate_Click(object sender, EventArgs e)
        {
            // Without a selected row nothing is raised, even if shaftTemplate is cached.
            if (dgvShaftTemplates.DataGridView.SelectedRows.Count == 0)
            {
                HideShaftTemplatesButtonsToEdit();
                return;
            }
            // The cached shaft template takes priority over the selected grid row.
            if (shaftTemplate == null)
                shaftTemplate = (TMOItemsDS.ClubShaftTemplatesRow)((DataRowView)dgvShaftTemplates.DataGridView.SelectedRows[0].DataBoundItem).Row;
            if (shaftTemplate == null)
            {
                HideShaftTemplatesButtonsToEdit();
                return;
            }
            if (OnEditClubShaftTemplateClicked != null)
            {
                // The args carry shaftTemplate, which may be a row cached earlier rather than the
                // row selected now.
                OnEditClubShaftTemplateClicked(this, new ClubShaftTemplateEventArgs(shaftTemplate));
            }
        }

        /// <summary>
        /// Handles the Delete Shaft Template event
        /// </summary>
        /// <param name="sender">
        /// Object that triggers the event.
        /// </param>
        /// <param name="e">
        /// Not in use.
        /// </param>
        private void btnDeleteShaftTemplate_Click(object sender, EventArgs e)
        {
            // Without a selected row nothing is raised, and the buttons are disabled.
            if (dgvShaftTemplates.DataGridView.SelectedRows.Count == 0)
            {
                HideShaftTemplatesButtonsToEdit();
                return;
            }
            // The cached template takes priority over the selected row, as in editing.
            if (shaftTemplate == null)
                shaftTemplate = (TMOItemsDS.ClubShaftTemplatesRow)((DataRowView)dgvShaftTemplates.DataGridView.SelectedRows[0].DataBoundItem).Row;
            if (shaftTemplate == null)
            {
                HideShaftTemplatesButtonsToEdit();
                return;
            }

            if (OnDeleteClubShaftTemplateClicked != null)
            {
                // Raises the delete request with the shaft row resolved above.
                OnDeleteClubShaftTemplateClicked(this, new ClubShaftTemplateEventArgs(shaftTemplate));
            }
        }

        /// <summary>
        /// Called only for shaft templates that are not generic.
        /// </summary>
        private void ShowShaftTemplatesButtonsToEdit()
        {
            btnEditShaftTemplate.Enabled = true;
            btnDeleteShaftTemplate.Enabled = true;
        }

        /// <summary>
        /// Called for an empty selection and for generic shaft templates.
        /// </summary>
        private void HideShaftTemplatesButtonsToEdit()
        {
            btnEditShaftTemplate.Enabled = false;
            btnDeleteShaftTemplate.Enabled = false;
        }
        #endregion
        /// <summary>
        /// Marks every temporary club saved through this panel as deleted whenever Dispose runs,
        /// whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The adapter is created on every Dispose, even when no temporary club was recorded.
            ClubsTableAdapter clubsTableAdapter = (ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubsTableAdapter));
            
            foreach (Guid uniqueClubGuid in temporaryClubs)
            {
                // One call per recorded GUID; each GUID is in the list at most once.
                clubsTableAdapter.SetClubAsDeleted(uniqueClubGuid);
            }
            
            // Only the designer container depends on disposing; the club clean-up above does not.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class disposes the child controls after the club clean-up above.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. Besides placing the controls, it wires every head combo to one shared
        /// head handler and every shaft combo to one shared shaft handler, and the name box's leave
        /// event to tbName_TextChanged. Each combo's Name set here must be "cb" plus a template
        /// column name.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbShaftFlex = new ComboBoxGALVOTIX();
            this.cbShaftModel = new ComboBoxGALVOTIX();
            this.cbHeadModelLoft = new ComboBoxGALVOTIX();
            this.cbHeadModel = new ComboBoxGALVOTIX();
            this.tbName = new TextBox();
            this.label8 = new Label();
            this.lbShaftFlex = new Label();
            this.lbHeadModel = new Label();
            this.lbShaftModel = new Label();
            this.cbHeadType = new ComboBoxGALVOTIX();
            this.lbHeadType = new Label();
            this.lbHeadLoft = new Label();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.dgvHeadTemplates = new DataGridView_GALVOTIX();
            this.dgvShaftTemplates = new DataGridView_GALVOTIX();
            this.btnClearHeadFilters = new Button();
            this.btnClearShaftFilters = new Button();
            this.chkKeepPermanently = new CheckBox();
            this.label1 = new Label();
            this.btnAddHeadTemplate = new Button();
            this.btnEditHeadTemplate = new Button();
            this.btnDeleteHeadTemplate = new Button();
            this.btnAddShaftTemplate = new Button();
            this.btnEditShaftTemplate = new Button();
            this.btnDeleteShaftTemplate = new Button();
            this.SuspendLayout();
            // 
            // cbShaftFlex
            // 
            this.cbShaftFlex.ArrowText = "▼";
            this.cbShaftFlex.AutoResize = false;
            this.cbShaftFlex.AutoUpdate = true;
            this.cbShaftFlex.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cbShaftFlex.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbShaftFlex.FitToFont = true;
            this.cbShaftFlex.FloatingPanelLines = 10;
            this.cbShaftFlex.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftFlex.ForeColor = System.Drawing.Color.White;
            this.cbShaftFlex.Hidden = false;
            this.cbShaftFlex.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cbShaftFlex.InitialText = "";
            this.cbShaftFlex.InternalBackgroundGradientAngle = 90F;
            this.cbShaftFlex.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cbShaftFlex.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cbShaftFlex.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftFlex.Location = new System.Drawing.Point(833, 118);
            this.cbShaftFlex.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbShaftFlex.Mode = ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.cbShaftFlex.MouseShow = true;
            this.cbShaftFlex.Multiline = false;
            this.cbShaftFlex.Name = "cbShaftFlex";
            this.cbShaftFlex.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbShaftFlex.ObjectGroup = null;
            this.cbShaftFlex.ObjectIsArrangeable = false;
            this.cbShaftFlex.ObjectIsHidden = false;
            this.cbShaftFlex.ObjectIsScalable = false;
            this.cbShaftFlex.ObjectOrder = 0;
            this.cbShaftFlex.PasswordChar = '\0';
            this.cbShaftFlex.Required = false;
            this.cbShaftFlex.SelectedIndex = -1;
            this.cbShaftFlex.SelectedItem = null;
            this.cbShaftFlex.Size = new System.Drawing.Size(103, 35);
            this.cbShaftFlex.Sort = System.Windows.Forms.SortOrder.None;
            this.cbShaftFlex.TabIndex = 11;
            this.cbShaftFlex.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbShaftFlex.UseInternalBackgroundGradient = false;
            this.cbShaftFlex.ValidationMessage = "";
            this.cbShaftFlex.ValidationString = "";
            this.cbShaftFlex.WordWrap = true;
            this.cbShaftFlex.SelectionChangeCommitted += new System.EventHandler(this.cbShaftComboBoxes_SelectionChangeCommitted);
            // 
            // cbShaftModel
            // 
            this.cbShaftModel.ArrowText = "▼";
            this.cbShaftModel.AutoResize = false;
            this.cbShaftModel.AutoUpdate = true;
            this.cbShaftModel.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cbShaftModel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbShaftModel.FitToFont = true;
            this.cbShaftModel.FloatingPanelLines = 10;
            this.cbShaftModel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftModel.ForeColor = System.Drawing.Color.White;
            this.cbShaftModel.Hidden = false;
            this.cbShaftModel.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cbShaftModel.InitialText = "";
            this.cbShaftModel.InternalBackgroundGradientAngle = 90F;
            this.cbShaftModel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cbShaftModel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cbShaftModel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbShaftModel.Location = new System.Drawing.Point(556, 118);
            this.cbShaftModel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cbShaftModel.Mode = ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.cbShaftModel.MouseShow = true;
            this.cbShaftModel.Multiline = false;
            this.cbShaftModel.Name = "cbShaftModel";
            this.cbShaftModel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbShaftModel.ObjectGroup = null;
            this.cbShaftModel.ObjectIsArrangeable = false;
            this.cbShaftModel.ObjectIsHidden = false;
            this.cbShaftModel.ObjectIsScalable = false;
            this.cbShaftModel.ObjectOrder = 0;
            this.cbShaftModel.PasswordChar = '\0';
            this.cbShaftModel.Required = false;
            this.cbShaftModel.SelectedIndex = -1;
            this.cbShaftModel.SelectedItem = null;
            this.cbShaftModel.Size = new System.Drawing.Size(277, 35);
            this.cbShaftModel.Sort = System.Windows.Forms.SortOrder.None;
            this.cbShaftModel.TabIndex = 10;
            this.cbShaftModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbShaftModel.UseInternalBackgroundGradient = false;
            this.cbShaftModel.ValidationMessage = "";
            this.cbShaftModel.ValidationString = "";
            this.cbShaftModel.WordWrap = true;
            this.cbShaftModel.SelectionChangeCommitted += new System.EventHandler(this.cbShaftComboBoxes_SelectionChangeCommitted);
            // 
            // cbHeadModelLoft
            // 
            this.cbHeadModelLoft.ArrowText = "▼";
            this.cbHeadModelLoft.AutoResize = false;
            this.cbHeadModelLoft.AutoUpdate = true;
            this.cbHeadModelLoft.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cbHeadModelLoft.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbHeadModelLoft.FitToFont = true;
            this.cbHeadModelLoft.FloatingPanelLines = 10;
            this.cbHeadModelLoft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadModelLoft.ForeColor = System.Drawing.Color.White;
            this.cbHeadModelLoft.Hidden = false;
            this.cbHeadModelLoft.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cbHeadModelLoft.InitialText = "";
            this.cbHeadModelLoft.InternalBackgroundGradientAngle = 90F;
            this.cbHeadModelLoft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cbHeadModelLoft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cbHeadModelLoft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadModelLoft.Location = new System.Drawing.Point(410, 118);
            this.cbHeadModelLoft.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cbHeadModelLoft.Mode = ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.cbHeadModelLoft.MouseShow = true;
            this.cbHeadModelLoft.Multiline = false;
            this.cbHeadModelLoft.Name = "cbHeadModelLoft";
            this.cbHeadModelLoft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHeadModelLoft.ObjectGroup = null;
            this.cbHeadModelLoft.ObjectIsArrangeable = false;
            this.cbHeadModelLoft.ObjectIsHidden = false;
            this.cbHeadModelLoft.ObjectIsScalable = false;
            this.cbHeadModelLoft.ObjectOrder = 0;
            this.cbHeadModelLoft.PasswordChar = '\0';
            this.cbHeadModelLoft.Required = false;
            this.cbHeadModelLoft.SelectedIndex = -1;
            this.cbHeadModelLoft.SelectedItem = null;
            this.cbHeadModelLoft.Size = new System.Drawing.Size(100, 35);
            this.cbHeadModelLoft.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHeadModelLoft.TabIndex = 6;
            this.cbHeadModelLoft.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHeadModelLoft.UseInternalBackgroundGradient = false;
            this.cbHeadModelLoft.ValidationMessage = "";
            this.cbHeadModelLoft.ValidationString = "";
            this.cbHeadModelLoft.WordWrap = true;
            this.cbHeadModelLoft.SelectionChangeCommitted += new System.EventHandler(this.cbHeadComboBoxes_SelectionChangeCommitted);
            // 
            // cbHeadModel
            // 
            this.cbHeadModel.ArrowText = "▼";
            this.cbHeadModel.AutoResize = false;
            this.cbHeadModel.AutoUpdate = true;
            this.cbHeadModel.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cbHeadModel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbHeadModel.FitToFont = true;
            this.cbHeadModel.FloatingPanelLines = 10;
            this.cbHeadModel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadModel.ForeColor = System.Drawing.Color.White;
            this.cbHeadModel.Hidden = false;
            this.cbHeadModel.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cbHeadModel.InitialText = "";
            this.cbHeadModel.InternalBackgroundGradientAngle = 90F;
            this.cbHeadModel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cbHeadModel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cbHeadModel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadModel.Location = new System.Drawing.Point(153, 118);
            this.cbHeadModel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cbHeadModel.Mode = ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.cbHeadModel.MouseShow = true;
            this.cbHeadModel.Multiline = false;
            this.cbHeadModel.Name = "cbHeadModel";
            this.cbHeadModel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHeadModel.ObjectGroup = null;
            this.cbHeadModel.ObjectIsArrangeable = false;
            this.cbHeadModel.ObjectIsHidden = false;
            this.cbHeadModel.ObjectIsScalable = false;
            this.cbHeadModel.ObjectOrder = 0;
            this.cbHeadModel.PasswordChar = '\0';
            this.cbHeadModel.Required = false;
            this.cbHeadModel.SelectedIndex = -1;
            this.cbHeadModel.SelectedItem = null;
            this.cbHeadModel.Size = new System.Drawing.Size(257, 35);
            this.cbHeadModel.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHeadModel.TabIndex = 5;
            this.cbHeadModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHeadModel.UseInternalBackgroundGradient = false;
            this.cbHeadModel.ValidationMessage = "";
            this.cbHeadModel.ValidationString = "";
            this.cbHeadModel.WordWrap = true;
            this.cbHeadModel.SelectionChangeCommitted += new System.EventHandler(this.cbHeadComboBoxes_SelectionChangeCommitted);
            // 
            // tbName
            // 
            this.tbName.AutoResize = false;
            this.tbName.AutoUpdate = true;
            this.tbName.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbName.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbName.FitToFont = true;
            this.tbName.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbName.ForeColor = System.Drawing.Color.White;
            this.tbName.Hidden = false;
            this.tbName.InitialText = "";
            this.tbName.InternalBackgroundGradientAngle = 90F;
            this.tbName.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.tbName.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.tbName.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbName.Location = new System.Drawing.Point(204, 37);
            this.tbName.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.tbName.MouseShow = true;
            this.tbName.Multiline = false;
            this.tbName.Name = "tbName";
            this.tbName.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbName.ObjectGroup = null;
            this.tbName.ObjectIsArrangeable = false;
            this.tbName.ObjectIsHidden = false;
            this.tbName.ObjectIsScalable = false;
            this.tbName.ObjectOrder = 0;
            this.tbName.PasswordChar = '\0';
            this.tbName.Required = false;
            this.tbName.Size = new System.Drawing.Size(772, 35);
            this.tbName.TabIndex = 1;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbName.UseInternalBackgroundGradient = false;
            this.tbName.ValidationMessage = "";
            this.tbName.ValidationString = "";
            this.tbName.WordWrap = true;
            this.tbName.OnTextBoxLeft += new TextBoxLeft(this.tbName_TextChanged);
            // 
            // label8
            // 
            this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.AutoResize = false;
            this.label8.AutoUpdate = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label8.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Hidden = false;
            this.label8.InternalBackgroundGradientAngle = 90F;
            this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label8.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(43, 37);
            this.label8.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label8.MouseShow = true;
            this.label8.Name = "label8";
            this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.ObjectGroup = null;
            this.label8.ObjectIsArrangeable = false;
            this.label8.ObjectIsHidden = false;
            this.label8.ObjectIsScalable = false;
            this.label8.ObjectOrder = 0;
            this.label8.ShadowColor = System.Drawing.Color.Black;
            this.label8.Size = new System.Drawing.Size(150, 35);
            this.label8.TabIndex = 42;
            this.label8.TabStop = false;
            this.label8.TextColor = System.Drawing.Color.White;
            this.label8.TextValue = " Club Name:";
            this.label8.UseInternalBackgroundGradient = false;
            this.label8.UseShadowedText = false;
            // 
            // lbShaftFlex
            // 
            this.lbShaftFlex.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbShaftFlex.AutoResize = false;
            this.lbShaftFlex.AutoUpdate = true;
            this.lbShaftFlex.BackColor = System.Drawing.Color.Transparent;
            this.lbShaftFlex.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lbShaftFlex.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lbShaftFlex.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbShaftFlex.Hidden = false;
            this.lbShaftFlex.InternalBackgroundGradientAngle = 90F;
            this.lbShaftFlex.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lbShaftFlex.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lbShaftFlex.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbShaftFlex.Location = new System.Drawing.Point(833, 83);
            this.lbShaftFlex.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.lbShaftFlex.MouseShow = true;
            this.lbShaftFlex.Name = "lbShaftFlex";
            this.lbShaftFlex.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbShaftFlex.ObjectGroup = null;
            this.lbShaftFlex.ObjectIsArrangeable = false;
            this.lbShaftFlex.ObjectIsHidden = false;
            this.lbShaftFlex.ObjectIsScalable = false;
            this.lbShaftFlex.ObjectOrder = 0;
            this.lbShaftFlex.ShadowColor = System.Drawing.Color.Black;
            this.lbShaftFlex.Size = new System.Drawing.Size(103, 35);
            this.lbShaftFlex.TabIndex = 20;
            this.lbShaftFlex.TabStop = false;
            this.lbShaftFlex.TextColor = System.Drawing.Color.White;
            this.lbShaftFlex.TextValue = " Flex:";
            this.lbShaftFlex.UseInternalBackgroundGradient = false;
            this.lbShaftFlex.UseShadowedText = false;
            // 
            // lbHeadModel
            // 
            this.lbHeadModel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeadModel.AutoResize = false;
            this.lbHeadModel.AutoUpdate = true;
            this.lbHeadModel.BackColor = System.Drawing.Color.Transparent;
            this.lbHeadModel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lbHeadModel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lbHeadModel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbHeadModel.Hidden = false;
            this.lbHeadModel.InternalBackgroundGradientAngle = 90F;
            this.lbHeadModel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lbHeadModel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lbHeadModel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbHeadModel.Location = new System.Drawing.Point(153, 83);
            this.lbHeadModel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHeadModel.MouseShow = true;
            this.lbHeadModel.Name = "lbHeadModel";
            this.lbHeadModel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHeadModel.ObjectGroup = null;
            this.lbHeadModel.ObjectIsArrangeable = false;
            this.lbHeadModel.ObjectIsHidden = false;
            this.lbHeadModel.ObjectIsScalable = false;
            this.lbHeadModel.ObjectOrder = 0;
            this.lbHeadModel.ShadowColor = System.Drawing.Color.Black;
            this.lbHeadModel.Size = new System.Drawing.Size(257, 35);
            this.lbHeadModel.TabIndex = 9;
            this.lbHeadModel.TabStop = false;
            this.lbHeadModel.TextColor = System.Drawing.Color.White;
            this.lbHeadModel.TextValue = "Head Model:";
            this.lbHeadModel.UseInternalBackgroundGradient = false;
            this.lbHeadModel.UseShadowedText = false;
            // 
            // lbShaftModel
            // 
            this.lbShaftModel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbShaftModel.AutoResize = false;
            this.lbShaftModel.AutoUpdate = true;
            this.lbShaftModel.BackColor = System.Drawing.Color.Transparent;
            this.lbShaftModel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lbShaftModel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lbShaftModel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbShaftModel.Hidden = false;
            this.lbShaftModel.InternalBackgroundGradientAngle = 90F;
            this.lbShaftModel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lbShaftModel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lbShaftModel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbShaftModel.Location = new System.Drawing.Point(556, 83);
            this.lbShaftModel.Margin = new System.Windows.Forms.Padding(7, 6, 7, 0);
            this.lbShaftModel.MouseShow = true;
            this.lbShaftModel.Name = "lbShaftModel";
            this.lbShaftModel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbShaftModel.ObjectGroup = null;
            this.lbShaftModel.ObjectIsArrangeable = false;
            this.lbShaftModel.ObjectIsHidden = false;
            this.lbShaftModel.ObjectIsScalable = false;
            this.lbShaftModel.ObjectOrder = 0;
            this.lbShaftModel.ShadowColor = System.Drawing.Color.Black;
            this.lbShaftModel.Size = new System.Drawing.Size(277, 35);
            this.lbShaftModel.TabIndex = 22;
            this.lbShaftModel.TabStop = false;
            this.lbShaftModel.TextColor = System.Drawing.Color.White;
            this.lbShaftModel.TextValue = "Shaft Model:";
            this.lbShaftModel.UseInternalBackgroundGradient = false;
            this.lbShaftModel.UseShadowedText = false;
            // 
            // cbHeadType
            // 
            this.cbHeadType.ArrowText = "▼";
            this.cbHeadType.AutoResize = false;
            this.cbHeadType.AutoUpdate = true;
            this.cbHeadType.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cbHeadType.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbHeadType.FitToFont = true;
            this.cbHeadType.FloatingPanelLines = 10;
            this.cbHeadType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadType.ForeColor = System.Drawing.Color.White;
            this.cbHeadType.Hidden = false;
            this.cbHeadType.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cbHeadType.InitialText = "";
            this.cbHeadType.InternalBackgroundGradientAngle = 90F;
            this.cbHeadType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cbHeadType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cbHeadType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbHeadType.Location = new System.Drawing.Point(43, 118);
            this.cbHeadType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cbHeadType.Mode = ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.cbHeadType.MouseShow = true;
            this.cbHeadType.Multiline = false;
            this.cbHeadType.Name = "cbHeadType";
            this.cbHeadType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbHeadType.ObjectGroup = null;
            this.cbHeadType.ObjectIsArrangeable = false;
            this.cbHeadType.ObjectIsHidden = false;
            this.cbHeadType.ObjectIsScalable = false;
            this.cbHeadType.ObjectOrder = 0;
            this.cbHeadType.PasswordChar = '\0';
            this.cbHeadType.Required = false;
            this.cbHeadType.SelectedIndex = -1;
            this.cbHeadType.SelectedItem = null;
            this.cbHeadType.Size = new System.Drawing.Size(110, 35);
            this.cbHeadType.Sort = System.Windows.Forms.SortOrder.None;
            this.cbHeadType.TabIndex = 4;
            this.cbHeadType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbHeadType.UseInternalBackgroundGradient = false;
            this.cbHeadType.ValidationMessage = "";
            this.cbHeadType.ValidationString = "";
            this.cbHeadType.WordWrap = true;
            this.cbHeadType.SelectionChangeCommitted += new System.EventHandler(this.cbHeadComboBoxes_SelectionChangeCommitted);
            // 
            // lbHeadType
            // 
            this.lbHeadType.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeadType.AutoResize = false;
            this.lbHeadType.AutoUpdate = true;
            this.lbHeadType.BackColor = System.Drawing.Color.Transparent;
            this.lbHeadType.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lbHeadType.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lbHeadType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbHeadType.Hidden = false;
            this.lbHeadType.InternalBackgroundGradientAngle = 90F;
            this.lbHeadType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lbHeadType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lbHeadType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbHeadType.Location = new System.Drawing.Point(43, 83);
            this.lbHeadType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHeadType.MouseShow = true;
            this.lbHeadType.Name = "lbHeadType";
            this.lbHeadType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHeadType.ObjectGroup = null;
            this.lbHeadType.ObjectIsArrangeable = false;
            this.lbHeadType.ObjectIsHidden = false;
            this.lbHeadType.ObjectIsScalable = false;
            this.lbHeadType.ObjectOrder = 0;
            this.lbHeadType.ShadowColor = System.Drawing.Color.Black;
            this.lbHeadType.Size = new System.Drawing.Size(110, 35);
            this.lbHeadType.TabIndex = 15;
            this.lbHeadType.TabStop = false;
            this.lbHeadType.TextColor = System.Drawing.Color.White;
            this.lbHeadType.TextValue = " Type:";
            this.lbHeadType.UseInternalBackgroundGradient = false;
            this.lbHeadType.UseShadowedText = false;
            // 
            // lbHeadLoft
            // 
            this.lbHeadLoft.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeadLoft.AutoResize = false;
            this.lbHeadLoft.AutoUpdate = true;
            this.lbHeadLoft.BackColor = System.Drawing.Color.Transparent;
            this.lbHeadLoft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.lbHeadLoft.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.lbHeadLoft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbHeadLoft.Hidden = false;
            this.lbHeadLoft.InternalBackgroundGradientAngle = 90F;
            this.lbHeadLoft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lbHeadLoft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.lbHeadLoft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbHeadLoft.Location = new System.Drawing.Point(410, 83);
            this.lbHeadLoft.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHeadLoft.MouseShow = true;
            this.lbHeadLoft.Name = "lbHeadLoft";
            this.lbHeadLoft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHeadLoft.ObjectGroup = null;
            this.lbHeadLoft.ObjectIsArrangeable = false;
            this.lbHeadLoft.ObjectIsHidden = false;
            this.lbHeadLoft.ObjectIsScalable = false;
            this.lbHeadLoft.ObjectOrder = 0;
            this.lbHeadLoft.ShadowColor = System.Drawing.Color.Black;
            this.lbHeadLoft.Size = new System.Drawing.Size(100, 35);
            this.lbHeadLoft.TabIndex = 7;
            this.lbHeadLoft.TabStop = false;
            this.lbHeadLoft.TextColor = System.Drawing.Color.White;
            this.lbHeadLoft.TextValue = " Loft:";
            this.lbHeadLoft.UseInternalBackgroundGradient = false;
            this.lbHeadLoft.UseShadowedText = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(43, 37);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(933, 430);
            this.propertyGrid1.TabIndex = 46;
            this.propertyGrid1.Visible = false;
            // 
            // dgvHeadTemplates
            // 
            this.dgvHeadTemplates.AllowSelections = false;
            this.dgvHeadTemplates.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dgvHeadTemplates.HScrollBarVisible = false;
            this.dgvHeadTemplates.Location = new System.Drawing.Point(43, 153);
            this.dgvHeadTemplates.Name = "dgvHeadTemplates";
            this.dgvHeadTemplates.Size = new System.Drawing.Size(507, 230);
            this.dgvHeadTemplates.TabIndex = 47;
            this.dgvHeadTemplates.VScrollBarVisible = true;
            // 
            // dgvShaftTemplates
            // 
            this.dgvShaftTemplates.AllowSelections = false;
            this.dgvShaftTemplates.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dgvShaftTemplates.HScrollBarVisible = false;
            this.dgvShaftTemplates.Location = new System.Drawing.Point(556, 153);
            this.dgvShaftTemplates.Name = "dgvShaftTemplates";
            this.dgvShaftTemplates.Size = new System.Drawing.Size(420, 230);
            this.dgvShaftTemplates.TabIndex = 47;
            this.dgvShaftTemplates.VScrollBarVisible = true;
            // 
            // btnClearHeadFilters
            // 
            this.btnClearHeadFilters.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearHeadFilters.AutoResize = false;
            this.btnClearHeadFilters.AutoUpdate = true;
            this.btnClearHeadFilters.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnClearHeadFilters.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnClearHeadFilters.BText = "C";
            this.btnClearHeadFilters.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearHeadFilters.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClearHeadFilters.Hidden = false;
            this.btnClearHeadFilters.Highlight = false;
            this.btnClearHeadFilters.InternalBackgroundGradientAngle = 90F;
            this.btnClearHeadFilters.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnClearHeadFilters.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnClearHeadFilters.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClearHeadFilters.Location = new System.Drawing.Point(510, 118);
            this.btnClearHeadFilters.MouseShow = true;
            this.btnClearHeadFilters.Name = "btnClearHeadFilters";
            this.btnClearHeadFilters.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearHeadFilters.ObjectGroup = null;
            this.btnClearHeadFilters.ObjectIsArrangeable = false;
            this.btnClearHeadFilters.ObjectIsHidden = false;
            this.btnClearHeadFilters.ObjectIsScalable = false;
            this.btnClearHeadFilters.ObjectOrder = 0;
            this.btnClearHeadFilters.Size = new System.Drawing.Size(40, 35);
            this.btnClearHeadFilters.TabIndex = 48;
            this.btnClearHeadFilters.UseInternalBackgroundGradient = false;
            this.btnClearHeadFilters.Click += new System.EventHandler(this.btnClearHeadFilters_Click);
            // 
            // btnClearShaftFilters
            // 
            this.btnClearShaftFilters.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearShaftFilters.AutoResize = false;
            this.btnClearShaftFilters.AutoUpdate = true;
            this.btnClearShaftFilters.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnClearShaftFilters.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnClearShaftFilters.BText = "C";
            this.btnClearShaftFilters.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearShaftFilters.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClearShaftFilters.Hidden = false;
            this.btnClearShaftFilters.Highlight = false;
            this.btnClearShaftFilters.InternalBackgroundGradientAngle = 90F;
            this.btnClearShaftFilters.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnClearShaftFilters.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnClearShaftFilters.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClearShaftFilters.Location = new System.Drawing.Point(936, 118);
            this.btnClearShaftFilters.MouseShow = true;
            this.btnClearShaftFilters.Name = "btnClearShaftFilters";
            this.btnClearShaftFilters.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearShaftFilters.ObjectGroup = null;
            this.btnClearShaftFilters.ObjectIsArrangeable = false;
            this.btnClearShaftFilters.ObjectIsHidden = false;
            this.btnClearShaftFilters.ObjectIsScalable = false;
            this.btnClearShaftFilters.ObjectOrder = 0;
            this.btnClearShaftFilters.Size = new System.Drawing.Size(40, 35);
            this.btnClearShaftFilters.TabIndex = 48;
            this.btnClearShaftFilters.UseInternalBackgroundGradient = false;
            this.btnClearShaftFilters.Click += new System.EventHandler(this.btnClearShaftFilters_Click);
            // 
            // chkKeepPermanently
            // 
            this.chkKeepPermanently.AutoResize = false;
            this.chkKeepPermanently.AutoUpdate = true;
            this.chkKeepPermanently.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkKeepPermanently.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.chkKeepPermanently.Checked = true;
            this.chkKeepPermanently.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkKeepPermanently.Hidden = false;
            this.chkKeepPermanently.ID = "";
            this.chkKeepPermanently.InternalBackgroundGradientAngle = 90F;
            this.chkKeepPermanently.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkKeepPermanently.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.chkKeepPermanently.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkKeepPermanently.Location = new System.Drawing.Point(43, 427);
            this.chkKeepPermanently.MouseShow = true;
            this.chkKeepPermanently.Name = "chkKeepPermanently";
            this.chkKeepPermanently.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkKeepPermanently.ObjectGroup = null;
            this.chkKeepPermanently.ObjectIsArrangeable = false;
            this.chkKeepPermanently.ObjectIsHidden = false;
            this.chkKeepPermanently.ObjectIsScalable = false;
            this.chkKeepPermanently.ObjectOrder = 0;
            this.chkKeepPermanently.Size = new System.Drawing.Size(40, 40);
            this.chkKeepPermanently.TabIndex = 49;
            this.chkKeepPermanently.UseInternalBackgroundGradient = false;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(93, 435);
            this.label1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(317, 35);
            this.label1.TabIndex = 42;
            this.label1.TabStop = false;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "Keep Permanently";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // btnAddHeadTemplate
            // 
            this.btnAddHeadTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddHeadTemplate.AutoResize = false;
            this.btnAddHeadTemplate.AutoUpdate = true;
            this.btnAddHeadTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnAddHeadTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnAddHeadTemplate.BText = "ADD HEAD";
            this.btnAddHeadTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddHeadTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddHeadTemplate.Hidden = false;
            this.btnAddHeadTemplate.Highlight = false;
            this.btnAddHeadTemplate.InternalBackgroundGradientAngle = 90F;
            this.btnAddHeadTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnAddHeadTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnAddHeadTemplate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddHeadTemplate.Location = new System.Drawing.Point(43, 383);
            this.btnAddHeadTemplate.MouseShow = true;
            this.btnAddHeadTemplate.Name = "btnAddHeadTemplate";
            this.btnAddHeadTemplate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddHeadTemplate.ObjectGroup = null;
            this.btnAddHeadTemplate.ObjectIsArrangeable = false;
            this.btnAddHeadTemplate.ObjectIsHidden = false;
            this.btnAddHeadTemplate.ObjectIsScalable = false;
            this.btnAddHeadTemplate.ObjectOrder = 0;
            this.btnAddHeadTemplate.Size = new System.Drawing.Size(150, 35);
            this.btnAddHeadTemplate.TabIndex = 50;
            this.btnAddHeadTemplate.UseInternalBackgroundGradient = false;
            this.btnAddHeadTemplate.Click += new System.EventHandler(this.btnAddHeadTemplate_Click);
            // 
            // btnEditHeadTemplate
            // 
            this.btnEditHeadTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditHeadTemplate.AutoResize = false;
            this.btnEditHeadTemplate.AutoUpdate = true;
            this.btnEditHeadTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnEditHeadTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnEditHeadTemplate.BText = "EDIT";
            this.btnEditHeadTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditHeadTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditHeadTemplate.Hidden = false;
            this.btnEditHeadTemplate.Highlight = false;
            this.btnEditHeadTemplate.InternalBackgroundGradientAngle = 90F;
            this.btnEditHeadTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnEditHeadTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnEditHeadTemplate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditHeadTemplate.Location = new System.Drawing.Point(193, 383);
            this.btnEditHeadTemplate.MouseShow = true;
            this.btnEditHeadTemplate.Name = "btnEditHeadTemplate";
            this.btnEditHeadTemplate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditHeadTemplate.ObjectGroup = null;
            this.btnEditHeadTemplate.ObjectIsArrangeable = false;
            this.btnEditHeadTemplate.ObjectIsHidden = false;
            this.btnEditHeadTemplate.ObjectIsScalable = false;
            this.btnEditHeadTemplate.ObjectOrder = 0;
            this.btnEditHeadTemplate.Size = new System.Drawing.Size(100, 35);
            this.btnEditHeadTemplate.TabIndex = 50;
            this.btnEditHeadTemplate.UseInternalBackgroundGradient = false;
            this.btnEditHeadTemplate.Click += new System.EventHandler(this.btnEditHeadTemplate_Click);
            // 
            // btnDeleteHeadTemplate
            // 
            this.btnDeleteHeadTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteHeadTemplate.AutoResize = false;
            this.btnDeleteHeadTemplate.AutoUpdate = true;
            this.btnDeleteHeadTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDeleteHeadTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnDeleteHeadTemplate.BText = "DELETE";
            this.btnDeleteHeadTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDeleteHeadTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDeleteHeadTemplate.Hidden = false;
            this.btnDeleteHeadTemplate.Highlight = false;
            this.btnDeleteHeadTemplate.InternalBackgroundGradientAngle = 90F;
            this.btnDeleteHeadTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDeleteHeadTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnDeleteHeadTemplate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDeleteHeadTemplate.Location = new System.Drawing.Point(293, 383);
            this.btnDeleteHeadTemplate.MouseShow = true;
            this.btnDeleteHeadTemplate.Name = "btnDeleteHeadTemplate";
            this.btnDeleteHeadTemplate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteHeadTemplate.ObjectGroup = null;
            this.btnDeleteHeadTemplate.ObjectIsArrangeable = false;
            this.btnDeleteHeadTemplate.ObjectIsHidden = false;
            this.btnDeleteHeadTemplate.ObjectIsScalable = false;
            this.btnDeleteHeadTemplate.ObjectOrder = 0;
            this.btnDeleteHeadTemplate.Size = new System.Drawing.Size(120, 35);
            this.btnDeleteHeadTemplate.TabIndex = 50;
            this.btnDeleteHeadTemplate.UseInternalBackgroundGradient = false;
            this.btnDeleteHeadTemplate.Click += new System.EventHandler(this.btnDeleteHeadTemplate_Click);
            // 
            // btnAddShaftTemplate
            // 
            this.btnAddShaftTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddShaftTemplate.AutoResize = false;
            this.btnAddShaftTemplate.AutoUpdate = true;
            this.btnAddShaftTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnAddShaftTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnAddShaftTemplate.BText = "ADD SHAFT";
            this.btnAddShaftTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddShaftTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddShaftTemplate.Hidden = false;
            this.btnAddShaftTemplate.Highlight = false;
            this.btnAddShaftTemplate.InternalBackgroundGradientAngle = 90F;
            this.btnAddShaftTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnAddShaftTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnAddShaftTemplate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAddShaftTemplate.Location = new System.Drawing.Point(556, 383);
            this.btnAddShaftTemplate.MouseShow = true;
            this.btnAddShaftTemplate.Name = "btnAddShaftTemplate";
            this.btnAddShaftTemplate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddShaftTemplate.ObjectGroup = null;
            this.btnAddShaftTemplate.ObjectIsArrangeable = false;
            this.btnAddShaftTemplate.ObjectIsHidden = false;
            this.btnAddShaftTemplate.ObjectIsScalable = false;
            this.btnAddShaftTemplate.ObjectOrder = 0;
            this.btnAddShaftTemplate.Size = new System.Drawing.Size(150, 35);
            this.btnAddShaftTemplate.TabIndex = 50;
            this.btnAddShaftTemplate.UseInternalBackgroundGradient = false;
            this.btnAddShaftTemplate.Click += new System.EventHandler(this.btnAddShaftTemplate_Click);
            // 
            // btnEditShaftTemplate
            // 
            this.btnEditShaftTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditShaftTemplate.AutoResize = false;
            this.btnEditShaftTemplate.AutoUpdate = true;
            this.btnEditShaftTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnEditShaftTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnEditShaftTemplate.BText = "EDIT";
            this.btnEditShaftTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditShaftTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditShaftTemplate.Hidden = false;
            this.btnEditShaftTemplate.Highlight = false;
            this.btnEditShaftTemplate.InternalBackgroundGradientAngle = 90F;
            this.btnEditShaftTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnEditShaftTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnEditShaftTemplate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnEditShaftTemplate.Location = new System.Drawing.Point(706, 383);
            this.btnEditShaftTemplate.MouseShow = true;
            this.btnEditShaftTemplate.Name = "btnEditShaftTemplate";
            this.btnEditShaftTemplate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditShaftTemplate.ObjectGroup = null;
            this.btnEditShaftTemplate.ObjectIsArrangeable = false;
            this.btnEditShaftTemplate.ObjectIsHidden = false;
            this.btnEditShaftTemplate.ObjectIsScalable = false;
            this.btnEditShaftTemplate.ObjectOrder = 0;
            this.btnEditShaftTemplate.Size = new System.Drawing.Size(100, 35);
            this.btnEditShaftTemplate.TabIndex = 50;
            this.btnEditShaftTemplate.UseInternalBackgroundGradient = false;
            this.btnEditShaftTemplate.Click += new System.EventHandler(this.btnEditShaftTemplate_Click);
            // 
            // btnDeleteShaftTemplate
            // 
            this.btnDeleteShaftTemplate.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteShaftTemplate.AutoResize = false;
            this.btnDeleteShaftTemplate.AutoUpdate = true;
            this.btnDeleteShaftTemplate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDeleteShaftTemplate.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnDeleteShaftTemplate.BText = "DELETE";
            this.btnDeleteShaftTemplate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDeleteShaftTemplate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDeleteShaftTemplate.Hidden = false;
            this.btnDeleteShaftTemplate.Highlight = false;
            this.btnDeleteShaftTemplate.InternalBackgroundGradientAngle = 90F;
            this.btnDeleteShaftTemplate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDeleteShaftTemplate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnDeleteShaftTemplate.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDeleteShaftTemplate.Location = new System.Drawing.Point(806, 383);
            this.btnDeleteShaftTemplate.MouseShow = true;
            this.btnDeleteShaftTemplate.Name = "btnDeleteShaftTemplate";
            this.btnDeleteShaftTemplate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteShaftTemplate.ObjectGroup = null;
            this.btnDeleteShaftTemplate.ObjectIsArrangeable = false;
            this.btnDeleteShaftTemplate.ObjectIsHidden = false;
            this.btnDeleteShaftTemplate.ObjectIsScalable = false;
            this.btnDeleteShaftTemplate.ObjectOrder = 0;
            this.btnDeleteShaftTemplate.Size = new System.Drawing.Size(120, 35);
            this.btnDeleteShaftTemplate.TabIndex = 50;
            this.btnDeleteShaftTemplate.UseInternalBackgroundGradient = false;
            this.btnDeleteShaftTemplate.Click += new System.EventHandler(this.btnDeleteShaftTemplate_Click);
            // 
            // CUClubWithGrids
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.Controls.Add(this.btnDeleteShaftTemplate);
            this.Controls.Add(this.btnDeleteHeadTemplate);
            this.Controls.Add(this.btnEditShaftTemplate);
            this.Controls.Add(this.btnEditHeadTemplate);
            this.Controls.Add(this.btnAddShaftTemplate);
            this.Controls.Add(this.btnAddHeadTemplate);
            this.Controls.Add(this.chkKeepPermanently);
            this.Controls.Add(this.btnClearShaftFilters);
            this.Controls.Add(this.btnClearHeadFilters);
            this.Controls.Add(this.dgvShaftTemplates);
            this.Controls.Add(this.dgvHeadTemplates);
            this.Controls.Add(this.lbShaftFlex);
            this.Controls.Add(this.cbShaftFlex);
            this.Controls.Add(this.cbShaftModel);
            this.Controls.Add(this.cbHeadModelLoft);
            this.Controls.Add(this.cbHeadModel);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbHeadModel);
            this.Controls.Add(this.lbShaftModel);
            this.Controls.Add(this.cbHeadType);
            this.Controls.Add(this.lbHeadType);
            this.Controls.Add(this.lbHeadLoft);
            this.Controls.Add(this.propertyGrid1);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "CUClubWithGrids";
            this.Size = new System.Drawing.Size(1024, 500);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
