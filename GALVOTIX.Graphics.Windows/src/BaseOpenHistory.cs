/*
 * Abstract Windows Forms base for a history browser. It shows stored sessions in a grid, one row
 * per session, and lets the user narrow them with filter combo boxes. On OK it replaces the
 * historical strokes in the shared stroke manager with those of the selected sessions, then picks
 * a statistics form. OnLoad has the derived form create its entity controls, lays out the grid
 * columns and combos, and starts a timer whose first tick loads the selection, the filters, the
 * bound table and the data. Each reload runs LoadHistoricalData on the UI thread, then starts a
 * worker thread that only posts a filter reload back to the UI thread. Export writes the selected
 * sessions' strokes to XML, CSV or PDF reports, and because the export helpers clear the shared
 * stroke manager, ExportClick copies its strokes first and restores them afterwards.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.RenderMan;
using GALVOTIX.Office.Excel;

using CrystalDecisions.CrystalReports.Engine;
using GALVOTIX.SyvaTro.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Globalization;

namespace GALVOTIX.Graphics.Windows
{ 
    /// <summary>
    /// Derived forms fill lstEntitiesComboBoxes and lstEntitiesLabels in InitObjects. The base
    /// reads htStrokesBySession, the session-to-strokes map used by export and OK, but never fills
    /// it.
    /// </summary>
    public abstract class BaseOpenHistory : BaseForm
    {
        /// <summary>
        /// The DATE grid column binds to a data column of this name, so the table the grid shows
        /// needs a column called Date.
        /// </summary>
        protected const string fieldNameDate = "Date";

        /// <summary>
        /// Binds the TIME grid column, so the shown table needs a Time column.
        /// </summary>
        protected const string fieldNameTime = "Time";

		/// <summary>
		/// The constructor replaces this with the session type column name from the dataset.
		/// </summary>
		protected readonly string fieldNameSessionType = "IdentifierData_SessionType";

		/// <summary>
		/// AddRow reads and writes the count under this name as text, and the grid's "C" column
		/// binds to it.
		/// </summary>
		protected const string fieldNameStrokeCount = "StrokeCount";

		/// <summary>
		/// The constructor replaces this value too, so it ends up equal to strokeGuidColumn.
		/// </summary>
		protected readonly string fieldNameStrokeGuid = "IdentifierData_StrokeGuid";

		/// <summary>
		/// Const so the static helpers can find rows by session GUID.
		/// </summary>
		protected const string fieldNameSessionGuid = "IdentifierData_SessionGuid";

        /// <summary>
        /// Used when reading rows returned by LoadSelectedData. Grid rows are read with the const
        /// fieldNameSessionGuid instead, so both must name the same column for the grid and the
        /// loaded data to agree.
        /// </summary>
        protected readonly string sessionGuidColumn;

        /// <summary>
        /// Names the column in the IN lists built by LoadStrokeManager and LoadSelectedData, and
        /// the column read from each returned row.
        /// </summary>
        protected readonly string strokeGuidColumn;

        /// <summary>
        /// Orders the query in LoadSelectedData.
        /// </summary>
        protected readonly string dateTimeColumn;

        /// <summary>
        /// LoadFilters loads the application combo from this column, and LoadStrokeManager collects
        /// the distinct session types from it.
        /// </summary>
        protected readonly string sessionTypeColumn;

        /// <summary>
        /// Filled once, from the constructor, with the names GetEntitiesNameColumns returns. Entry
        /// i pairs with combo box i in LoadFilters and with grid column 4 + i.
        /// </summary>
        protected System.Collections.Generic.List<string> lstEntitiesColumnNames;

        /// <summary>
        /// Label i sits above combo box i in GenerateGridViewStructure, so this list must be at
        /// least as long as lstEntitiesComboBoxes.
        /// </summary>
        protected System.Collections.Generic.List<System.Windows.Forms.Label> lstEntitiesLabels = new System.Collections.Generic.List<System.Windows.Forms.Label>();

        /// <summary>
        /// The entity combos follow cboCounter from left to right. EnableControls and
        /// DisableControls switch them together with the date and application combos.
        /// </summary>
        protected System.Collections.Generic.List<ComboBoxGALVOTIX> lstEntitiesComboBoxes = new System.Collections.Generic.List<ComboBoxGALVOTIX>();

        /// <summary>
        /// Points at the wrapper's inner grid from the constructor onwards. Every selection read
        /// and the column layout go through this reference, not through the wrapper.
        /// </summary>
        protected System.Windows.Forms.DataGridView dataGridView1 = null;

        protected DataTable dtCurrent = null;

        /// <summary>
        /// Non-null only from the start of a reload until KillUpdateThread clears it. IsUpdating
        /// reads it under threadLock.
        /// </summary>
        private System.Threading.Thread threadComboBoxUpdates = null;

        /// <summary>
        /// Opens the folder of the first PDF report after an export. Dispose releases it.
        /// </summary>
        InternetExplorer ie = new InternetExplorer();

        /// <summary>
        /// Filled only by GetSelectedItemsFromStrokeManager. GetSelectedItemsFromDataGridView
        /// clears it and leaves it empty.
        /// </summary>
        List<Guid> selectedStrokeGuids = new List<Guid>();

        /// <summary>
        /// Holds the session GUIDs to reselect. At startup it is filled from the stroke manager,
        /// and before each Apply from the grid. SetSelectedItemsOnDataGridView reads it.
        /// </summary>
        List<Guid> selectedSessionGuids = new List<Guid>();

        /// <summary>
        /// Guards reads of threadComboBoxUpdates in IsUpdating. Dispose sets it to null last.
        /// </summary>
        private object threadLock = new object();

        protected DataTable dtBind = null;

        /// <summary>
        /// Maps a session GUID string to a List&lt;string&gt; of its stroke GUIDs.
        /// </summary>
        protected Hashtable htStrokesBySession = new Hashtable();

        /// <summary>
        /// Owns timerStartup, so Dispose(true) releases the timer through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Enabled at the end of OnLoad and disabled again inside its own tick handler.
        /// </summary>
        private System.Windows.Forms.Timer timerStartup;

        /// <summary>
        /// Widths for date, time, application and count, then the width of each entity column.
        /// </summary>
        private readonly int[] columnsize = new int[5];

        protected ComboBoxGALVOTIX cboDate;

        protected ComboBoxGALVOTIX cboApplication;

        /// <summary>
        /// Sized with the count column but disabled in the designer. EnableControls and
        /// DisableControls never touch it, so it stays disabled.
        /// </summary>
        protected ComboBoxGALVOTIX cboCounter;

        protected System.Windows.Forms.Label lblDate;

        protected System.Windows.Forms.Label lblApplication;

        protected System.Windows.Forms.Label lblCounter;

        /// <summary>
        /// Hidden in the designer, together with checkBox1.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Label label2;

        /// <summary>
        /// Starts checked and hidden. Toggling it sets the grid's MultiSelect.
        /// </summary>
        private GALVOTIX.Graphics.Controls.CheckBox checkBox1;

        /// <summary>
        /// Created with the form, so posted work runs on the thread that built it.
        /// </summary>
        private WindowsFormsSynchronizationContext synchronizationContext = new WindowsFormsSynchronizationContext();
        /// <summary>
        /// Hidden and disabled in the designer. Apply is still reached through Alt+A and through
        /// the filter combos' commit handlers.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Button btnApply;

        private GALVOTIX.Graphics.Controls.Button btnClear;
        /// <summary>
        /// Enabled only while the grid has selected rows, through dataGridView1_SelectionChanged.
        /// </summary>
        private GALVOTIX.Graphics.Controls.Button btnExport;
        private GALVOTIX.Graphics.Controls.Button btnCancel;
        private GALVOTIX.Graphics.Controls.Button btnOK;
        private GALVOTIX.Graphics.Controls.Button btnAll;

        /// <summary>
        /// The grid wrapper placed on the form. Only its inner DataGridView is used for data and
        /// selection.
        /// </summary>
        protected GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX dataGridView_GALVOTIX1;

        /// <summary>
        /// The steps run in a fixed order. The controls must exist before anything touches them,
        /// and cboDate is filled last.
        /// </summary>
        public BaseOpenHistory()
        {
            InitializeComponent();

            // All four names come from the StrokesSynch table of the TMOGeneralDS singleton.
            // LoadSelectedData queries that same table by name, so the names match the query's
            // columns.
            this.dateTimeColumn = GALVOTIX.Data.Storage.TMOGeneralDS.Instance.StrokesSynch.IdentifierData_DateTimeInfo_DateTimeColumn.ColumnName;
            this.sessionTypeColumn = GALVOTIX.Data.Storage.TMOGeneralDS.Instance.StrokesSynch.IdentifierData_SessionTypeColumn.ColumnName;
            this.strokeGuidColumn = GALVOTIX.Data.Storage.TMOGeneralDS.Instance.StrokesSynch.IdentifierData_StrokeGuidColumn.ColumnName;
            this.sessionGuidColumn = GALVOTIX.Data.Storage.TMOGeneralDS.Instance.StrokesSynch.IdentifierData_SessionGuidColumn.ColumnName;

            // GetEntitiesNameColumns is virtual and runs from this base constructor, so a derived
            // override executes before the derived constructor body. It may only rely on the
            // derived class's field initializers.
            this.AddColumns();

            // These fields are readonly rather than const so the constructor can replace the
            // literal with the column name from the typed dataset. GenerateGridViewStructure binds
            // grid columns by these names.
            this.fieldNameSessionType = this.sessionTypeColumn;

            this.fieldNameStrokeGuid = this.strokeGuidColumn;

            this.dtCurrent = new DataTable();

			// The grid used everywhere is the inner DataGridView of the wrapper control, so this
			// must follow InitializeComponent.
			this.dataGridView1 = this.dataGridView_GALVOTIX1.DataGridView;
            // Designer columns are removed so the grid starts with none. GenerateGridViewStructure
            // builds its layout only while the column count is zero.
            this.dataGridView1.Columns.Clear();
			// Sets the row font for every cell that has no font of its own.
			this.dataGridView1.RowsDefaultCellStyle.Font = new Font("Arial", 12f);

            // SetComboSelection matches items by their text, so renaming an entry changes which
            // one a stored value selects.
            this.cboDate.Items.AddRange(new object[] { "<TODAY>", "<ALL>", "THIS WEEK", "LAST 7 DAYS", "THIS MONTH" , "LAST 30 DAYS", "LAST 6 MONTHS"});
        }

        /// <summary>
        /// Returns the path of the written file. Strokes are fetched in batches through
        /// GetStrokes2Export, which clears the shared StrokeManager, so after a call the manager no
        /// longer holds the strokes it had before. ExportClick copies them first and restores them
        /// afterwards.
        /// </summary>
        public static string ExportData(List<Guid> strokeGuids, ExportMethod em, string fileName, string XMLRootName)
        {
            // EXCEL_CSV is written as 3.1 XML. The Excel template macro reads that file, not a
            // CSV.
            if (ExportMethod.EXCEL_CSV == em)
            {
                em = ExportMethod.EXPORTV31_XML;
            }
            // An empty or null name triggers a temp file. Because EXCEL_CSV was switched above, it
            // gets the .xml extension.
            if (String.IsNullOrEmpty(fileName))
            {
                // When no name is given, an extension is appended to the temp file name. For
                // example, X.tmp becomes X.tmp.xml or X.tmp.csv.
                fileName = Path.GetTempFileName();
                // EXPORT_XLS and 3.1 XML get .xml. Every other method gets .csv, including methods
                // that write nothing below.
                if (em == ExportMethod.EXPORT_XLS || em == ExportMethod.EXPORTV31_XML)
                {
                    fileName += ".xml";
                }
                else
                {
                    fileName += ".csv";
                }
            }
            // A StreamWriter built from a path writes UTF-8, which matches the encoding named in
            // the declaration written next.
            TextWriter writer = new StreamWriter(fileName);

            // Any method other than the XML and CSV ones below writes an empty file and still
            // returns its name.
            if (em == ExportMethod.EXPORT_XLS || em == ExportMethod.EXPORTV31_XML)
            {
                // The single declaration and root element are written once, before any batch. Each
                // stroke's XML is then appended inside the root.
                writer.Write(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
                writer.Write(@"<Strokes xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">");
                // strokeGuids is consumed. The caller's list is empty when this returns, so pass a
                // copy if the list is needed afterwards.
                while (strokeGuids.Count > 0)
                {
                    // A batch is one filter query against the stroke store. With 45 GUIDs the
                    // batches hold 20, 20 and 5.
                    int toexport = Math.Min(strokeGuids.Count, 20);
                    // The XML branch takes batches of up to 20 from the end of the list, and the
                    // CSV branch takes them from the start. For 45 guids the XML order is indices
                    // 25–44, then 5–24, then 0–4. The CSV order is 0–19, 20–39, 40–44.
                    int index = strokeGuids.Count - toexport;
                    List<Guid> strokeGuidsToExport = strokeGuids.GetRange(index, toexport);
                    strokeGuids.RemoveRange(index, toexport);

                    List<Stroke> strokes2Export = GetStrokes2Export(strokeGuidsToExport, false);

                    // Sorting by SequenceNumber happens only inside each batch of 20. The file as
                    // a whole is not sorted.
                    strokes2Export.Sort((s1, s2) =>
                    {
                        return s1.StrokeConditionsGolf.SequenceNumber.CompareTo(s2.StrokeConditionsGolf.SequenceNumber);
                    });

                    foreach (Stroke stroke in strokes2Export)
                    {
                        string strokeXml = String.Empty;
                        GC.Collect();
                        // EXPORT_XLS serializes through GetAsXML with these three arguments, and
                        // 3.1 XML uses GetAsXml31. Other methods never reach this loop.
                        if (em == ExportMethod.EXPORT_XLS)
                        {
                            strokeXml = stroke.GetAsXML(false, null, true);
                        }
                        else if (em == ExportMethod.EXPORTV31_XML)
                        {
                            strokeXml = stroke.GetAsXml31();
                        }
                        // Each stroke's own XML declaration is removed so the file keeps only the
                        // one written at the top. Only this exact declaration text is matched.
                        strokeXml = strokeXml.Replace(@"<?xml version=""1.0""?>", String.Empty);

                        writer.Write(strokeXml);
                        // The writer is flushed after each stroke, so a stroke's text reaches the
                        // file before the next one is serialized.
                        writer.Flush();
                    }
                }
                // The root is closed after the last batch. With an empty list the file holds only
                // the declaration and an empty Strokes element.
                writer.Write("</Strokes>");
            }
            else if (em == ExportMethod.EXPORT_CSV || em == ExportMethod.EXPORT_CSVSM)
            {
                // The header is written before the loop, so an empty GUID list still produces a
                // file holding just the header line.
                writer.WriteLine(Stroke.GetCSVHeader());
                while (strokeGuids.Count > 0)
                {
                    int toexport = Math.Min(strokeGuids.Count, 20);
                    // CSV batches are taken from the front, so rows follow the caller's order
                    // batch by batch. Within a batch, the order is whatever Load returns.
                    List<Guid> strokeGuidsToExport = strokeGuids.GetRange(0, toexport);
                    strokeGuids.RemoveRange(0, toexport);

                    List<Stroke> strokes2Export = GetStrokes2Export(strokeGuidsToExport, false);

                    foreach (Stroke stroke in strokes2Export)
                    {
                        // One line per stroke, with no sorting. Only the XML branch sorts by
                        // SequenceNumber.
                        writer.WriteLine(stroke.GetAsCSV());
                    }
                }
            }
            // Flushing and closing here release the file before the caller opens it in another
            // program.
            writer.Flush();
            writer.Close();
            return (fileName);
        }

        /// <summary>
        /// Builds a filter of the form the loop below produces and loads the matching strokes
        /// through the StrokeManager singleton. An empty GUID sequence yields the text IN (), which
        /// is passed to Load unchanged.
        /// </summary>
        private static List<Stroke> GetStrokes2Export(IEnumerable<Guid> strokeGuids, bool loadSM)
        {
            StringBuilder guidList = new StringBuilder();
            foreach (Guid guid in strokeGuids)
            {
                if (0 < guidList.Length)
                {
                    guidList.Append(", ");
                }
                // Guid.ToString gives the hyphenated form without quotes, so the values need no
                // escaping. The result looks like IdentifierData_StrokeGuid IN ('g1', 'g2').
                guidList.AppendFormat(@"'{0}'", guid);
            }
            StringBuilder filter = new StringBuilder();
            // The column name is written literally rather than taken from strokeGuidColumn,
            // because this static helper has no instance fields to read.
            filter.AppendFormat("IdentifierData_StrokeGuid IN ({0})", guidList);

            StrokeManager sm = StrokeManager.Instance;
            // Clearing the shared StrokeManager drops every stroke it held. Callers that need the
            // current strokes must copy them before calling this.
            sm.Clear();
            // ExportData serializes the returned list. The PDF branch of ExportClick ignores the
            // list and reads the strokes back from the manager.
            return sm.Load(filter.ToString(),null, loadSM);

        }

        /// <summary>
        /// dt must have columns named IdentifierData_SessionGuid and StrokeCount, because FindRow
        /// and the merge branch index rows by those names. sessionGuid must equal the text written
        /// into the session column through values. Otherwise every call adds a new row.
        /// </summary>
        protected static void AddRow(DataTable dt, IEnumerable<DataColumn> dcCols, string sessionGuid, string[] values)
        {
            // The table holds one row per session. The first row seen for a session supplies all
            // its values, and later rows only add their stroke count.
            DataRow dr = FindRow(dt, sessionGuid);

            if (null == dr)
            {
                // lets make a new row
                dr = dt.NewRow();
                int index = 0;
                // The new-row branch stores values[3] in the fourth column of dcCols. Counts add
                // up correctly only when that column is StrokeCount.
                foreach (DataColumn dc in dcCols)
                {
                    // values are matched to dcCols by position, so values needs at least as many
                    // entries as dcCols.
                    dr[dc.ColumnName] = values[index];
                    index++;
                }
                // Once added, the row is found by FindRow on later calls for the same session.
                dt.Rows.Add(dr);
            }
            else
            {
                // we found one! so lets increment strokecount.
                int rowStrokeCount = Int32.Parse(dr[fieldNameStrokeCount].ToString());
                // values[3] must be the stroke count as an integer string, or Int32.Parse throws.
                // For example, a row holding "3" plus values[3] of "2" stores "5".
                int strokeCount = Int32.Parse(values[3]);
                dr[fieldNameStrokeCount] = (rowStrokeCount + strokeCount).ToString();
            }
        }

        /// <summary>
        /// Scans the rows in order and returns the first one whose session GUID text matches, or
        /// null when none does or the table is empty.
        /// </summary>
        private static DataRow FindRow(DataTable dt, string sessionGuid)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Sessions are compared as strings, so the GUID text must match in case and format
                // as well as value.
                if (dr[fieldNameSessionGuid].ToString() == sessionGuid)
                {
                    return (dr);
                }
            }
            return (null);
        }

        /// <summary>
        /// Joins the values with a comma and a space, and an empty sequence gives an empty string.
        /// A null entry fails the "" test and appends nothing, so {"A", null} gives "A, ".
        /// </summary>
        protected static string GetAsString(IEnumerable<String> list)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string value in list)
            {
                if (0 < sb.Length)
                {
                    sb.Append(", ");
                }
                // Empty entries show as <NONE>, so {"A", "", "B"} gives "A, <NONE>, B".
                if ("" == value)
                {
                    sb.Append("<NONE>");
                }
                else
                {
                    sb.Append(value);
                }
            }
            return (sb.ToString());
        }

        /// <summary>
        /// AutoSizeMode None keeps the width given here, so the column widths from CalculateColumns
        /// hold. The combo boxes placed above the columns stay aligned with them.
        /// </summary>
        protected static void AddColumn(System.Windows.Forms.DataGridView dgv, string fieldname, string title, int displayIndex, int colwidth, System.Windows.Forms.DataGridViewContentAlignment alignment)
        {
            // Sätter en kolumn med de rätta inställningarna
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            dgv.Columns.Add(column);
            // NotSortable keeps rows in the bound table's order.
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            column.Visible = true;
            // ReadOnly keeps cells from entering edit mode, so clicks only change the selection.
            column.ReadOnly = true;
            column.DisplayIndex = displayIndex;
            // DataPropertyName binds the cell to the data column of the same name. Name lets the
            // column be looked up by that field name.
            column.DataPropertyName = fieldname;
            column.Name = fieldname;
            column.HeaderText = title;
            column.Width = colwidth;
            column.DefaultCellStyle.Alignment = alignment;
        }

        /// <summary>
        /// Opens the template and runs its NameofFile macro with the exported file's path. Failures
        /// are logged and shown here, not rethrown, so the catch around this call in ExportClick
        /// only sees errors from ExportData.
        /// </summary>
        private static void OpenAsExcelAndRunMacro(string dataFileName)
        {
            try
            {
                string path = Context.Instance.WorkingFolder + @"\Templates\excelexport.xlt";
                // Baseball mode uses its own template. Every other mode uses excelexport.xlt.
                if (Context.Instance.InternalApplicationMode == InternalApplicationMode.TMO_BASEBALL)
                {
                    path = Context.Instance.WorkingFolder + @"\Templates\excelexport_baseball.xlt";
                }
                Helper.OpenExcelTemplateAndRunMacro(path, "ThisWorkbook.NameofFile", new object[] { dataFileName });
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "OpenAsExcelAndRunMacro", e);
                MsgBox.ShowMessage("An error occurred when opening Excel.", MsgType.ERROR, MsgButton.BUG_CLOSE);
            }
        }

        /// <summary>
        /// Runs the template's csvconvert macro on the exported CSV. Like OpenAsExcelAndRunMacro,
        /// it reports its own errors and does not rethrow.
        /// </summary>
        private static void OpenAsExcelCsvAndRunMacro(string DataFileName)
        {
            try
            {
                // This path is resolved against the process's current directory, not
                // Context.Instance.WorkingFolder.
                Helper.OpenExcelTemplateAndRunMacro(Environment.CurrentDirectory + @"\Templates\csvexport.xlt", "ThisWorkbook.csvconvert", new object[] { DataFileName });
            }
            catch (Exception exc)
            {
                ErrorManager.LogError(log, "OpenAsExcelAndRunMacro", exc);
                MsgBox.ShowMessage("An error occurred when opening Excel CSV TEMPLATE.\n\nPlease see log file for further details.");
            }
        }

        /// <summary>
        /// Matching uses ToString and is case-sensitive. When several items have the same text, the
        /// first one wins.
        /// </summary>
        protected static void SetComboSelection(ComboBoxGALVOTIX cbo, string FieldValue)
        {
            for (int index = 0; index < cbo.Items.Count; index++)
            {
                if (cbo.Items[index].ToString() == FieldValue)
                {
                    cbo.SelectedIndex = index;
                    break;
                }
            }
            // Falls back to the first item only if no match was found and nothing was already
            // selected. An empty combo stays at -1.
            if (0 > cbo.SelectedIndex && 0 < cbo.Items.Count)
            {
                cbo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Derived forms must override this; the base throws at run time. OnLoad calls it before
        /// building the grid, so it must create the entity combo boxes and labels.
        /// </summary>
        protected virtual void InitObjects()
        {
            throw new Exception("Inherited class must override InitObjects!");
        }

        /// <summary>
        /// Runs from the constructor. AddRange copies the returned names into a new list, so later
        /// changes to the derived list do not affect this one. A null return makes AddRange throw.
        /// </summary>
        private void AddColumns()
        {
            this.lstEntitiesColumnNames = new List<string>();
            this.lstEntitiesColumnNames.AddRange(this.GetEntitiesNameColumns());
        }

        /// <summary>
        /// Must return the data column names of the entity filters in the same order as the combo
        /// boxes InitObjects creates. LoadFilters and the grid layout pair them by index.
        /// </summary>
        protected virtual List<string> GetEntitiesNameColumns()
        {
            throw new Exception("Inherited class must override GetEntitiesNameColumns!");
        }
        

        private void timerStartup_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this startup load run once. Because the timer starts
            // in OnLoad, the form appears before the long load begins.
            this.timerStartup.Enabled = false;
            // Four of the five entries are marked complete before the dialog closes. Data loading
            // happens after Hide, inside UpdateDataObjectsThread.
            Progress p = new Progress();
            p.AddElement("RETRIEVING SELECTIONS");
            p.AddElement("LOADING FILTERS");
            p.AddElement("UPDATING FILTERS");
            p.AddElement("PREPARING TABLE");
            p.AddElement("LOADING DATA");
            p.Show();
            // start is reset before each step to time that step alone. start2 keeps the tick's
            // start for the total.
            int start = Environment.TickCount;
            int start2 = start;
            // The sessions already loaded in the stroke manager are read first, so
            // selectedSessionGuids holds them before any data is loaded.
            this.GetSelectedItemsFromStrokeManager();

            Console.WriteLine("timerStartup_Tick().GetSelectedItemsFromStrokeManager: " + (Environment.TickCount - start));
            p.CompletedElement();

            start = Environment.TickCount;
            // Startup loads the filters with false and then calls UpdateFilters.
            // PrepareAndUpdateDataObjects uses the same pairing when it receives false.
            this.LoadFilters(false);
            Console.WriteLine("timerStartup_Tick().LoadFilters: " + (Environment.TickCount - start));
            p.CompletedElement();

            start = Environment.TickCount;
            this.UpdateFilters();
            Console.WriteLine("timerStartup_Tick().UpdateFilters: " + (Environment.TickCount - start));
            p.CompletedElement();

            start = Environment.TickCount;

            // dtBind stays null until this point. ApplyClick and LoadStrokeManager treat null as
            // "nothing loaded yet".
            this.dtBind = this.GenerateTableStructure(new DataTable());

            Console.WriteLine("timerStartup_Tick().GenerateTableStructure: " + (Environment.TickCount - start));
            p.CompletedElement();
            p.Hide();
            p.Dispose();

            // Passing true means the filter reload that follows this load skips UpdateFilters.
            this.UpdateDataObjectsThread(true);
            Console.WriteLine("timerStartup_Tick().TotalTime: " + (Environment.TickCount - start2));
        }

        /// <summary>
        /// Runs on the UI thread. It disables the filters and buttons, calls LoadHistoricalData
        /// synchronously, re-enables them, then starts the reload thread and pumps messages until
        /// that thread ends.
        /// </summary>
        private void UpdateDataObjectsThread(bool bInDataSet)
        {
            Cursor old = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            // Filter combos stay disabled while data loads, so a selection change cannot start a
            // second load.
            DisableControls();
			int start = Environment.TickCount;
			// OK and BACK are off during the load, so neither can read the selection or the stroke
			// manager halfway through.
			this.btnOK.Enabled = false;
			this.btnCancel.Enabled = false;
			this.dataGridView_GALVOTIX1.Enabled = false;
			this.LoadHistoricalData();
			this.dataGridView_GALVOTIX1.Enabled = true;
			this.btnOK.Enabled = true;
            this.btnCancel.Enabled = true;
            Console.WriteLine("PrepareAndUpdateDataObjects().LoadHistoricalData: " + (Environment.TickCount - start));
            // Refresh repaints the form with the new data before the filter reload starts.
            // DoEvents lets pending paint and input messages run.
            this.Refresh();
			Application.DoEvents();
            this.Cursor = old;

            // The thread only posts the filter reload to the UI thread through
            // synchronizationContext. The wait loop ends once it has posted, and the reload runs
            // when the UI thread next processes messages.
            this.threadComboBoxUpdates = new Thread(PrepareAndUpdateDataObjects);
            this.threadComboBoxUpdates.Priority = ThreadPriority.Highest;
            // The bool is boxed and reaches PrepareAndUpdateDataObjects as objData.
            this.threadComboBoxUpdates.Start(bInDataSet);
			// DoEvents keeps the form painting and answering while the thread runs.
			while (this.IsUpdating())
			{
				Application.DoEvents();
			}
            // The thread has already ended when the loop exits, so this call mostly clears the
            // field for the next reload.
            this.KillUpdateThread();
            EnableControls();
        }

        /// <summary>
        /// Re-enables only the date, application and entity combos. cboCounter and the buttons are
        /// handled elsewhere.
        /// </summary>
        private void EnableControls()
        {
            this.cboDate.Enabled = true;
			this.cboApplication.Enabled = true;
            foreach (ComboBoxGALVOTIX ctrl in this.lstEntitiesComboBoxes)
            {
                ctrl.Enabled = true;
            }
        }

        /// <summary>
        /// Turns off the same set of combos that EnableControls turns on.
        /// </summary>
        private void DisableControls()
        {
            this.cboDate.Enabled = false;
			this.cboApplication.Enabled = false;
            foreach (ComboBoxGALVOTIX ctrl in this.lstEntitiesComboBoxes)
            {
                ctrl.Enabled = false;
            }
        }

		private bool IsUpdating()
		{
			// The lock matches Dispose, which sets threadLock to null only after KillUpdateThread.
			lock (threadLock)
			{
				if (null == threadComboBoxUpdates)
				{
					return (false);
				}
				else
				{
					return (this.threadComboBoxUpdates.IsAlive);
				}
			}
		}
        
        /// <summary>
        /// Called after each reload, from OnCloseApp and from Dispose. With no thread running, it
        /// only sets the field to null again.
        /// </summary>
        protected void KillUpdateThread()
        {
            if (null != this.threadComboBoxUpdates)
            {
                // Join waits until the thread has actually ended before the reference is dropped.
                this.threadComboBoxUpdates.Abort();
                this.threadComboBoxUpdates.Join();
            }
            this.threadComboBoxUpdates = null;
        }

        /// <summary>
        /// The base class decides whether the close goes ahead. The cleanup below follows its
        /// answer.
        /// </summary>
        protected override bool OnCloseApp()
        {
            bool result = base.OnCloseApp();
            // The update thread is stopped and the combos re-enabled only when the base class
            // accepts the close.
            if (result)
            {
                KillUpdateThread();
                EnableControls();
            }
            return (result);
        }

        /// <summary>
        /// Nothing here runs on the worker thread itself. The whole delegate runs on the UI thread,
        /// which owns the combo boxes that LoadFilter fills.
        /// </summary>
        private void PrepareAndUpdateDataObjects(object objData)
        {
            // The delegate captures objData. The state argument passed to Post is null and is not
            // read.
            this.synchronizationContext.Post(delegate (object someState)
            {
                bool bInCurrentSet = false;
                // A value that is not a bool counts as false. Both callers in this class pass
                // true, so UpdateFilters is skipped here.
                if (objData is bool)
                {
                    bInCurrentSet = (bool)objData;
                }
                int start = Environment.TickCount;
                LoadFilters(bInCurrentSet);
                Console.WriteLine("PrepareAndUpdateDataObjects().PrepareFilters: " + (Environment.TickCount - start));

                if (!bInCurrentSet) // only update filters if using the entire set
                {
                    start = Environment.TickCount;
                    this.UpdateFilters();
                    Console.WriteLine("PrepareAndUpdateDataObjects().UpdateFilters: " + (Environment.TickCount - start));
                }
            }, null);
        }

        /// <summary>
        /// Loads every entity combo and then the application combo, passing bInCurrentSet to each
        /// LoadFilter call.
        /// </summary>
        private void LoadFilters(bool bInCurrentSet)
        {
            long now;
            // Combo box i is paired with column name i, so lstEntitiesComboBoxes needs at least as
            // many entries as lstEntitiesColumnNames, in the same order.
            for (int i = 0; i < this.lstEntitiesColumnNames.Count; i++)
            {
                now = DateTime.Now.Ticks;
                LoadFilter(this.lstEntitiesComboBoxes[i], this.lstEntitiesColumnNames[i], bInCurrentSet);
                now = DateTime.Now.Ticks - now;
                now = TimeSpan.FromTicks(now).Milliseconds;
                Console.WriteLine(@"Entity {0} Filter Loading Time: {0}", now);
            }
            now = DateTime.Now.Ticks;
            // The application filter is loaded last, from the session type column.
            LoadFilter(this.cboApplication, this.sessionTypeColumn, bInCurrentSet);
            now = DateTime.Now.Ticks - now;
            now = TimeSpan.FromTicks(now).Milliseconds;
            Console.WriteLine("Applications Filter Loading Time: {0}", now);
        }

        /// <summary>
        /// Runs after LoadFilters at startup, and after a reload when the reload flag is false.
        /// </summary>
        protected virtual void UpdateFilters()
        {
            throw new Exception("Inherited class must override UpdateFilters!");
        }
        
        /// <summary>
        /// Records which sessions were already loaded before the grid is filled.
        /// SetSelectedItemsOnDataGridView can then mark those rows as selected.
        /// </summary>
        private void GetSelectedItemsFromStrokeManager()
        {
            this.selectedStrokeGuids.Clear();
            this.selectedSessionGuids.Clear();
            // The list is read by index directly, so a stroke that appears twice adds nothing the
            // second time.
            for (int index = 0; index < this.strokeManager.StrokesList.Count; index++)
            {
                Stroke stroke = this.strokeManager.StrokesList[index];
                // Only historical strokes count. Each stroke and session GUID is kept once, in
                // order of first appearance.
                if (stroke.IsHistorical)
                {
                    if (!this.selectedStrokeGuids.Contains(stroke.StrokeData.DataGuid))
                    {
                        this.selectedStrokeGuids.Add(stroke.StrokeData.DataGuid);
                    }
                    if (!this.selectedSessionGuids.Contains(stroke.StrokeConditions.SessionGuid))
                    {
                        this.selectedSessionGuids.Add(stroke.StrokeConditions.SessionGuid);
                    }
                }
            }
        }

        /// <summary>
        /// Only session GUIDs are kept, and selectedStrokeGuids stays empty. An empty session cell
        /// gives an empty string, and new Guid throws FormatException on it.
        /// </summary>
        private void GetSelectedItemsFromDataGridView()
        {
            this.selectedStrokeGuids.Clear();
            this.selectedSessionGuids.Clear();
            foreach (DataGridViewRow dgvr in this.dataGridView1.SelectedRows)
            {
                // Rows must be bound to a DataRowView, or this cast throws.
                DataRow dr = ((DataRowView)dgvr.DataBoundItem).Row;

                // Each selected row adds its session once, in SelectedRows order.
                this.selectedSessionGuids.Add(new Guid(dr[fieldNameSessionGuid].ToString()));
            }
        }

        /// <summary>
        /// Adds to the current selection without clearing it first, so rows whose session is not
        /// listed keep their state. If no row matches, the current cell is left unchanged.
        /// </summary>
        protected void SetSelectedItemsOnDataGridView()
        {
            int firstIndex = -1;
            int index = 0;
            foreach (DataGridViewRow dgvr in this.dataGridView1.Rows)
            {
                // The same DataRowView cast applies here, so every grid row must be bound.
                DataRow dr = ((DataRowView)dgvr.DataBoundItem).Row;
                if (this.selectedSessionGuids.Contains(new Guid(dr[fieldNameSessionGuid].ToString())))
                {
                    dgvr.Selected = true;
                    if (-1 == firstIndex)
                    {
                        firstIndex = index;
                        // The first matching row becomes the current cell so the grid scrolls to
                        // it.
                        this.dataGridView1.CurrentCell = dgvr.Cells[0];
                    }
                }
                index++;
            }
        }

        /// <summary>
        /// Receives an empty table at startup. The returned table is what dtBind keeps, not the
        /// argument.
        /// </summary>
        protected virtual DataTable GenerateTableStructure(DataTable dtData)
        {
            throw new Exception("Inherited class must override GenerateTableStructure(DataTable dtData)!");
        }

        /// <summary>
        /// Called once for each entity combo with its column name, and once for cboApplication with
        /// the session type column.
        /// </summary>
        protected virtual void LoadFilter(ComboBoxGALVOTIX cbo, string fieldName, bool bInCurrentSet)
        {
            throw new Exception("Inherited class must override LoadFilter!");
        }

        /// <summary>
        /// Runs on the UI thread from UpdateDataObjectsThread while the grid and the OK and BACK
        /// buttons are disabled.
        /// </summary>
        protected virtual void LoadHistoricalData()
        {
            throw new Exception("Inherited class must override LoadHistoricalData!");
        }

        protected virtual void SetHistoryFilters()
        {
            throw new Exception("Inherited class must override SetHistoryFilters!");
        }

        private void GenerateGridViewStructure()
        {
            // Columns are built only while the grid has none, so this layout runs once.
            if (0 >= this.dataGridView1.Columns.Count)
            {
                // Headers are hidden because the filter combo boxes and labels above the grid act
                // as column headers. They are sized to the column widths.
                this.dataGridView1.ColumnHeadersVisible = false;
                this.dataGridView1.AllowUserToOrderColumns = false;
                this.dataGridView1.MultiSelect = true;
                this.dataGridView1.AutoGenerateColumns = false;

                // CalculateColumns must run first, because AddColumn and the combo layout below
                // read columnsize.
                CalculateColumns();
                AddColumn(this.dataGridView1, fieldNameDate, @"DATE", 0, this.columnsize[0], DataGridViewContentAlignment.MiddleCenter);
                AddColumn(this.dataGridView1, fieldNameTime, @"TIME", 1, this.columnsize[1], DataGridViewContentAlignment.MiddleCenter);
                AddColumn(this.dataGridView1, fieldNameSessionType, @"APPLICATION", 2, this.columnsize[2], DataGridViewContentAlignment.MiddleLeft);
                AddColumn(this.dataGridView1, fieldNameStrokeCount, @"C", 3, this.columnsize[3], DataGridViewContentAlignment.MiddleCenter);
                // Entity columns start at display index 4, after date, time, application and
                // count.
                int first = 4;
                for (int index = 0; index < this.lstEntitiesColumnNames.Count; index++)
                {
                    // Entity columns use the data column name as both the binding and the header
                    // text, and they share one width, columnsize[4].
                    AddColumn(this.dataGridView1, this.lstEntitiesColumnNames[index], this.lstEntitiesColumnNames[index], index + first, this.columnsize[4], DataGridViewContentAlignment.MiddleLeft);
                }

				this.cboDate.Location = new System.Drawing.Point(this.dataGridView1.Left + 3, this.cboDate.Location.Y);
				// Each combo is 3 px narrower than its column or columns, leaving a 3 px gap
				// between neighbours.
				this.cboDate.Width = this.columnsize[0] + this.columnsize[1] - 3;
				// This equals cboDate.Right + 3 only while dataGridView1.Left is 0.
				this.cboApplication.Location = new System.Drawing.Point(cboDate.Width + 6, cboDate.Location.Y);
				this.cboApplication.Width = this.columnsize[2] - 3;
				this.cboCounter.Location = new System.Drawing.Point(cboApplication.Right + 3, cboDate.Location.Y);
				this.cboCounter.Width = this.columnsize[3] - 3;

				// The entity combos continue the row to the right of cboCounter. y and yLbl keep
				// the vertical positions set in the designer.
				int x = this.cboCounter.Right + 3;
				int y = this.cboDate.Location.Y;
				int yLbl = this.lblDate.Location.Y;
                // At least one entity combo box and one label must exist, with lstEntitiesLabels
                // as long as lstEntitiesComboBoxes.
                this.lstEntitiesComboBoxes[0].Location = new System.Drawing.Point(x, y);
                this.lstEntitiesComboBoxes[0].Width = this.columnsize[4] - 3;
                // Each label starts 5 px inside its combo, the same offset the fixed labels get
                // below.
                this.lstEntitiesLabels[0].Location = new System.Drawing.Point(this.lstEntitiesComboBoxes[0].Left + 5, yLbl);
                this.lstEntitiesLabels[0].Width = this.lstEntitiesComboBoxes[0].Width;
				for (int index = 1; index < this.lstEntitiesComboBoxes.Count; index++)
				{
                    this.lstEntitiesComboBoxes[index].Location = new System.Drawing.Point(this.lstEntitiesComboBoxes[index - 1].Right + 3, y);
                    this.lstEntitiesComboBoxes[index].Width = this.columnsize[4] - 3;
                    this.lstEntitiesLabels[index].Location = new System.Drawing.Point(this.lstEntitiesComboBoxes[index].Left + 5, yLbl);
                    this.lstEntitiesLabels[index].Width = this.lstEntitiesComboBoxes[index].Width;
                }

                // The fixed labels move to follow their combos and all take lblDate's vertical
                // position.
                this.lblDate.Location = new System.Drawing.Point(this.cboDate.Left + 5, this.lblDate.Location.Y);
                this.lblApplication.Location = new System.Drawing.Point(this.cboApplication.Left + 5, this.lblDate.Location.Y);
                this.lblCounter.Location = new System.Drawing.Point(this.cboCounter.Left + 5, this.lblDate.Location.Y);
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds halves to even, so a width of 102.5 becomes 102 and 103.5 becomes
        /// 104.
        /// </summary>
        private void CalculateColumns()
        {
            // Fixed columns take 10%, 9%, 20% and 5% of the width, and the entity columns share
            // the remaining 56% equally. At 1024 px with two entities this gives 102, 92, 205, 51
            // and 287 each.
            this.columnsize[0] = System.Convert.ToInt32((float)(this.dataGridView1.Width * 0.10));
            this.columnsize[1] = System.Convert.ToInt32((float)(this.dataGridView1.Width * 0.09));
            this.columnsize[2] = System.Convert.ToInt32((float)(this.dataGridView1.Width * 0.20));
            this.columnsize[3] = System.Convert.ToInt32((float)(this.dataGridView1.Width * 0.05));
            // A count of zero entity combo boxes makes the quotient infinite, and Convert.ToInt32
            // then throws.
            this.columnsize[4] = System.Convert.ToInt32((float)(this.dataGridView1.Width * (0.56 / this.lstEntitiesComboBoxes.Count)));
        }

        /// <summary>
        /// InitObjects must create the entity controls before GenerateGridViewStructure lays them
        /// out. Enabling the timer last moves the data load to its first tick.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitObjects();
            this.GenerateGridViewStructure();
            this.timerStartup.Enabled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OKClick();
        }

        /// <summary>
        /// Replaces the historical strokes in the stroke manager with those of the selected rows,
        /// chooses the statistics form from the session type, and closes the form.
        /// </summary>
        private void OKClick()
        {
            List<string> lstSessions = null;
            List<string> lstSessionTypes = null;
            LoadStrokeManager(out lstSessions, out lstSessionTypes);
            // The default grouping is applied before the session type is known. The FIELD and
            // OPENPARK cases below clear it and replace it.
            this.strokeManager.SetSeriesFields();
            this.FormResult.NavigationType = FormManager.FormNavigation.OK;
            SessionType sessionType = SessionType.SHOT;
            // With nothing selected, FormType is left unchanged and sessionType stays SHOT.
            if (0 < lstSessions.Count)
            {
                // A specific statistics form is chosen only when all selected sessions share one
                // type. Mixed types fall back to shot analysis. Types not listed leave FormType
                // unchanged.
                if (1 == lstSessionTypes.Count)
                {
                    // The type text comes from the session type column of the loaded rows. The
                    // same enum value is passed to SetCurrentApplicationSettings further down.
                    sessionType = GALVOTIXTypes.String2SessionType(lstSessionTypes[0]);
                    switch (sessionType)
                    {
                        case SessionType.FITTING:
						case SessionType.FACTFINDER:
                        case SessionType.B_Session: // LiveClubFitting's session
							this.FormResult.FormType = FormManager.FormType.StatClubFitting;
                            break;
                        case SessionType.FYD:
                        case SessionType.Normal: // LiveFindYourDistance's session
                            this.FormResult.FormType = FormManager.FormType.StatFindYourDistance;
                            break;
                        case SessionType.FOOTBALL:
                        case SessionType.FootballSensorValidate: // LiveFootball's session
                            this.FormResult.FormType = FormManager.FormType.StatFootball;
                            break;
                        case SessionType.PRACTICE_APPROACH_GOLF:
						case SessionType.APPROACH:
                        case SessionType.RadarApproachPractice: // LiveApproachPractice's session
							this.FormResult.FormType = FormManager.FormType.StatApproachPractice;
                            break;
                        case SessionType.TEST_APPROACH_GOLF:
                        case SessionType.EXAM:
						case SessionType.APPROACH5:
                        case SessionType.ApproachStatictics: // LiveApproachTest's session
							this.FormResult.FormType = FormManager.FormType.StatApproachTest;
                            break;
						case SessionType.GAPFITTING:
							this.FormResult.FormType = FormManager.FormType.StatGapFitting;
							break;
                        case SessionType.HMD:
                        case SessionType.SHOT:
						case SessionType.CHIP:
                        case SessionType.Loggning: // LiveShotAnalysis's session
							this.FormResult.FormType = FormManager.FormType.StatShotAnalysis;
                            break;
                        case SessionType.SWING:
                        case SessionType.Full: // LiveShotSwingAnalysis's session
                            this.FormResult.FormType = FormManager.FormType.StatShotSwingAnalysis;
                            break;
                        case SessionType.BP_MLB:
                        case SessionType.BaseballPitching:
                            this.FormResult.FormType = FormManager.FormType.StatBaseballPitching;
                            break;
						case SessionType.BP_PITCHING_BATTING_MLB:
                        case SessionType.BaseballPitchingAndBatting:
							this.FormResult.FormType = FormManager.FormType.StatBaseballPitchingAndBatting;
							break;
						case SessionType.BP_HITTING_MLB:
                        case SessionType.BaseballBatting:
							this.FormResult.FormType = FormManager.FormType.StatBaseballBatting;
							break;
                        case SessionType.FIELD:
                        case SessionType.LiveDrivingCompetition:
							this.strokeManager.ClearSeriesFields();
                            // Here series are grouped by player and group instead of the default
                            // series fields set above.
                            this.strokeManager.AddSeriesFields(new string[] { "PlayerGuid", "GroupGuid" });
							this.FormResult.FormType = FormManager.FormType.StatNearestThePin;
                            this.FormResult.FormType = FormManager.FormType.StatDrivingCompetition;
                            break;
                        case SessionType.OPENPARK:
                        case SessionType.NearestThePinCompetition:
							this.strokeManager.ClearSeriesFields();
                            this.strokeManager.AddSeriesFields(new string[] { "PlayerGuid", "GroupGuid" });
							this.FormResult.FormType = FormManager.FormType.StatNearestThePin;
                            break;
                    }
                }
                else
                {
                    this.FormResult.FormType = FormManager.FormType.StatShotAnalysis;
                }
            }

            // Application settings switch to the selected session type only when the form was
            // opened from BackgroundForm.
            if (null != this.Referer && (this.Referer is BackgroundForm))
            {
                // With mixed types, for example one FYD and one SWING session, sessionType is
                // still SHOT, so SHOT settings are applied.
                context.SetCurrentApplicationSettings(sessionType);
            }

            // Normalization runs once, here, after loading. LoadStrokeManager turns it off while
            // loading.
            if (context.CurrentApplicationSettings.AllowNormalizeData)
			{
				// Normalization runs over all strokes now held in the manager, with the settings
				// current after the switch above.
				strokeManager.UpdateNormalizedStrokeData();
			} 
            // CloseApp runs on every path, including when nothing was selected.
            CloseApp();
        }

        /// <summary>
        /// Both lists are empty when dtBind is null. When dtBind is set, the historical strokes are
        /// removed even if no row is selected, because LoadSelectedData returns null only after
        /// that removal.
        /// </summary>
        private void LoadStrokeManager(out List<string> lstSessions, out List<string> lstSessionTypes)
        {
            lstSessions = new List<string>();
            lstSessionTypes = new List<string>();
            if (null != this.dtBind)
            {
                // Historical strokes are removed from the end backwards so the indices of those
                // not yet visited stay valid. Non-historical strokes are kept.
                for (int index = this.strokeManager.Count() - 1; 0 <= index; index--)
                {
                    if (this.strokeManager.StrokesList[index].IsHistorical)
                    {
                        // Only strokes marked historical are removed. Strokes from a live session
                        // stay in the manager.
                        this.strokeManager.RemoveStroke(index, false);
                    }
                }

                DataTable dtSelData = this.LoadSelectedData();
                if (null != dtSelData)
                {
                    bool isNormalizeData = context.CurrentApplicationSettings.AllowNormalizeData;
                    // Normalization is off during Load and the previous value is restored
                    // afterwards. OKClick then normalizes once with the current settings.
                    context.CurrentApplicationSettings.AllowNormalizeData = false;
                    StringBuilder guids = new StringBuilder();
                    foreach (DataRow dr in dtSelData.Rows)
                    {
                        if (0 < guids.Length)
                        {
                            guids.Append(", ");
                        }
                        // Single quotes are doubled because the value is placed inside a quoted
                        // filter literal.
                        guids.AppendFormat(@"'{0}'", dr[strokeGuidColumn].ToString().Replace("'", "''"));

                        // lstSessions lists each session once. lstSessionTypes holds the distinct
                        // types across those sessions, and OKClick counts them.
                        if (!lstSessions.Contains(dr[sessionGuidColumn].ToString()))
                        {
                            lstSessions.Add(dr[sessionGuidColumn].ToString());
                            // A session's type is recorded only from the first row seen for that
                            // session.
                            if (!lstSessionTypes.Contains(dr[sessionTypeColumn].ToString()))
                            {
                                lstSessionTypes.Add(dr[sessionTypeColumn].ToString());
                            }
                        }
                    }
                    if (0 < guids.Length)
                    {
                        // When the result has no rows, the filter stays empty and is passed to
                        // Load as an empty string.
                        guids.Insert(0, strokeGuidColumn + " IN ( ");
                        guids.Append(") ");
                    }

                    // Strokes load in date-time order, and the first one supplies the shared
                    // conditions.
                    this.strokeManager.Load(guids.ToString(), " IdentifierData_DateTimeInfo_DateTime ", true);

					if (this.strokeManager.StrokesList.Count != 0)
					{
						// Conditions are taken from the first stroke only after at least one has
						// loaded.
						this.strokeManager.SetConditionsFromStroke(this.strokeManager.StrokesList[0]);
					}
					context.CurrentApplicationSettings.AllowNormalizeData = isNormalizeData;
                }
            }
        }

        /// <summary>
        /// Sets a CANCEL result so the caller knows nothing new was loaded.
        /// </summary>
        private void CancelClick()
        {
            this.FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
            // The form is hidden before CloseApp.
            this.Hide();
            CloseApp();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelClick();
        }

        /// <summary>
        /// checkBox1 starts checked, which matches the MultiSelect true that
        /// GenerateGridViewStructure sets.
        /// </summary>
        private void checkBox1_checkChanged(object sender, System.EventArgs e)
        {
            this.dataGridView1.MultiSelect = this.checkBox1.Checked;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportClick();
        }

        /// <summary>
        /// Asks for an export method, collects the stroke GUIDs of the selected sessions, runs the
        /// chosen export, then puts back the strokes the manager held before.
        /// </summary>
        private void ExportClick()
        {
            try
            {
                DataExport export = new DataExport();

                export.ShowDialog(this);

                // Any dialog result other than the text "OK" leaves without touching the culture
                // or the stroke manager.
                if ("OK" != export.result)
                {
                    return;
                }

                CultureInfo old = Thread.CurrentThread.CurrentCulture;
                if (ExportMethod.EXCEL_CSV == export.exportMethod)
                {
                    // en-US applies only to the Excel template path, so numbers are written with
                    // '.' as the decimal separator. Every exit below restores the previous
                    // culture.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                }
                // The GUIDs come from htStrokesBySession, so a selected session without an entry
                // contributes nothing.
                List<Guid> strokeGuids = GetSelectedStrokes();
                // The loaded strokes are copied because ExportData and GetStrokes2Export clear the
                // manager. The copies are added back after the branches below.
                List<Stroke> strokesBeforeExport = new List<Stroke>();
                foreach (Stroke loadedStroke in this.strokeManager.StrokesList)
                {
                    strokesBeforeExport.Add(loadedStroke);
                }
                // Returning here happens before any export call, so the manager still holds its
                // strokes and needs no restore.
                if (strokeGuids.Count <= 0)
                {
                    if (ExportMethod.EXCEL_CSV == export.exportMethod)
                    {
                        Thread.CurrentThread.CurrentCulture = old;
                    }
                    return;
                }

                if (ExportMethod.EXCEL_CSV == export.exportMethod)
                {
                    try
                    {
                        // The empty name makes ExportData choose a temp file. Since EXCEL_CSV
                        // becomes 3.1 XML inside it, the file is X.tmp.xml.
                        string DataFileName = ExportData(strokeGuids, export.exportMethod, "", "");
                        OpenAsExcelAndRunMacro(DataFileName);
                    }
                    catch (Exception exc)
                    {
                        ErrorManager.LogError(log, "OpenAsExcelAndRunMacro", exc);
                        MsgBox msg = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
                        msg.Message = exc.Message;
                        msg.ShowDialog(this);
                        msg.Close();
                    }
                }
                else if (ExportMethod.EXPORT_CSVSM == export.exportMethod)
                {
                    try
                    {
                        // EXPORT_CSVSM takes the CSV branch of ExportData and gets a .csv temp
                        // file.
                        string DataFileName = ExportData(strokeGuids, export.exportMethod, "", "");
                        OpenAsExcelCsvAndRunMacro(DataFileName);
                    }
                    catch (Exception exc)
                    {
                        ErrorManager.LogError(log, "OpenAsExcelCsvAndRunMacro", exc);
                        MsgBox.ShowMessage(exc.Message, MsgType.ERROR, MsgButton.OK, this);
                    }
                }
                else if (ExportMethod.EXPORT_CSV == export.exportMethod) // Notepad
                {
                    try
                    {
                        string DataFileName = ExportData(strokeGuids, export.exportMethod, "", "");
                        // The plain CSV export is opened in Notepad. A failure to start it is
                        // reported as information, not as an error.
                        Process.Start(@"notepad.exe", DataFileName);
                    }
                    catch (ArgumentNullException aex)
                    {
                        ErrorManager.LogError(log, "OpeningNotepad", aex);
                        MsgBox.ShowMessage(aex.Message, MsgType.INFO, MsgButton.OK, this);
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.LogError(log, "OpeningNotepad", ex);
                        MsgBox.ShowMessage("Error trying to open Notepad -" + ex.Message, MsgType.INFO, MsgButton.OK, this);
                    }
                }
                else if (export.exportMethod == ExportMethod.EXPORT_XLS || export.exportMethod == ExportMethod.EXPORTV31_XML)
                {
                    try
                    {
                        string DataFileName = ExportData(strokeGuids, export.exportMethod, "", "");
                        // Both XML formats are opened in Notepad as text.
                        Process.Start(@"notepad.exe", DataFileName);
                    }
                    catch (Exception e)
                    {
                        ErrorManager.LogError(log, "ExportClick", e);
                        MsgBox msg = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
                        msg.Message = e.Message;
                        msg.ShowDialog(this);
                        msg.Close();
                    }
                }
                else if (ExportMethod.SYVATRO_PDF == export.exportMethod)
                {
					// PDF reports are created for one selected session at a time. Choosing more
					// clears the selection.
					if (dataGridView1.SelectedRows.Count > 1)
					{
						string message = "You can not generate multiples reports at the same time.";
						MsgBox.ShowMessage(message, this);
						this.dataGridView1.ClearSelection();
					}
					else
					{
						try
						{
							// Loading with loadSM true replaces whatever the stroke manager held.
							// The strokes are then read back from it.
							GetStrokes2Export(strokeGuids, true);

							List<Stroke> strokesToExport = new List<Stroke>();
							foreach (Stroke stroke in this.strokeManager.StrokesList)
							{
								strokesToExport.Add(stroke);						
							}
							// The manager stays empty while the reports are built. The strokes are
							// kept in strokesToExport.
							this.strokeManager.Clear();

							ReportViewer viewer = new ReportViewer();
							List<Stroke> listStroke = new List<Stroke>();
							List<string> reports = new List<string>();

							// Saved so the settings can be switched back after each session's
							// report changes them.
							SessionType currentSessionType = context.CurrentSessionType;

							foreach (var stroke in strokesToExport)
							{
								// Every exported stroke is marked historical before grouping and
								// before being added back to the manager.
								stroke.IsHistorical = true;

								listStroke.Add(stroke);
							}
							// The strokes are grouped by session, and each group becomes one
							// report.
							List<List<Stroke>> allStrokesSortedBySession = viewer.ListOfStrokeListBySession(listStroke);
							foreach (List<Stroke> strokes in allStrokesSortedBySession)
							{
								// Settings are switched for each session so each report uses that
								// session type's first report template.
								context.SetCurrentApplicationSettings(strokes[0].SessionType);
								reports.Add(viewer.ExportToPDF(context.CurrentApplicationSettings.Reports[0], strokes));
							}
							StringBuilder sb = new StringBuilder();
							sb.AppendFormat("Created {0} reports!\n\n", reports.Count);

                            int errorCount = 0;
                            for(int i = 0; i < reports.Count; i++)
                            {
                               string report = reports[i];
                               // A null entry is a report that failed and is counted as an error.
                               if (null == report)
                               {
                                  errorCount++;
                               }
                            }

							if (0 < errorCount)
							{
								sb.AppendFormat("{0} errors encountered!\n\nPlease see log for details.", errorCount);
							}
							MsgBox.ShowMessage(sb.ToString(), this);

							if (File.Exists(reports[0]))
							{
								FileInfo info = new FileInfo(reports[0]);
								// ShowPage gets the folder of the first report, not the file
								// itself.
								ie.ShowPage(info.DirectoryName, this);
							}

							this.strokeManager.Clear();
							// The previous session type's settings are restored. The stroke
							// manager then holds the exported strokes, marked historical, until
							// the earlier strokes are put back below.
							if (currentSessionType != context.CurrentSessionType)
							{
								context.SetCurrentApplicationSettings(currentSessionType);
							}
							// The default series fields are set again before the exported strokes
							// are added back.
							this.strokeManager.SetSeriesFields();
							foreach (var stroke in strokesToExport)
							{
								this.strokeManager.Add(stroke);
							}
						}
						catch (Exception ex)
						{
							ErrorManager.LogError(log, "ExportClick", ex);
							MsgBox msg = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
							msg.Message = ex.Message;
							msg.ShowDialog(this);
							msg.Close();
						}
					}
                }
                // Runs after every branch, the PDF one included, so the manager always ends with
                // the strokes it held before the export. The strokes the PDF branch added are
                // dropped again.
                this.strokeManager.Clear();
                foreach (Stroke loadedStroke in strokesBeforeExport)
                {
                    this.strokeManager.Add(loadedStroke);
                }
                // The culture is switched back only for EXCEL_CSV, the only method that changed
                // it.
                if (ExportMethod.EXCEL_CSV == export.exportMethod)
                {
                    Thread.CurrentThread.CurrentCulture = old;
                }


            }
            catch (Exception e1)
            {
                // Errors not caught by a branch above are shown with their stack trace.
                MessageBox.Show(e1.StackTrace, e1.Message);
            }

        }

        private System.Diagnostics.Process OpenExportedFileAsSystemDefault(string dataFileName)
        {
            try
            {
                Process parms = new Process();
                parms.StartInfo.FileName = dataFileName;
                bool started = false;
                try
                {
                    started = parms.Start();
                }
                catch (Exception e)
                {
                    ErrorManager.LogError(log, "ExportClick", e);
                }
                Application.DoEvents();
                if (started)
                {
                    WindowWrapper.SetForegroundWindow(parms.Handle);
                    WindowWrapper.SetActiveWindow(parms.Handle);
                }
                else
                {
                    MsgBox msg = new MsgBox(MsgType.WARNING, MsgButton.OK);
                    msg.Message = "The program was started in the background." + Environment.NewLine + Environment.NewLine + "NOTE: It might be that a default program couln't be found.";
                    msg.ShowDialog(this);
                }
                return (parms);
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "OpenExportedFileAsSystemDefault", e);
                return null;
            }
        }

        /// <summary>
        /// Returns stroke GUIDs grouped by selected row in SelectedRows order. A stored GUID string
        /// that is not a valid GUID makes new Guid throw.
        /// </summary>
        private List<Guid> GetSelectedStrokes()
        {
            List<Guid> lstStrokeGuids = new List<Guid>();

            foreach (DataGridViewRow dgvr in this.dataGridView1.SelectedRows)
            {
                DataRow dr = ((DataRowView)dgvr.DataBoundItem).Row;
                string sessionGuid = dr[fieldNameSessionGuid].ToString();
                // Sessions without an entry in htStrokesBySession add no strokes.
                if (this.htStrokesBySession.Contains(sessionGuid))
                {
                    List<string> lstStrkGuids = (List<string>)this.htStrokesBySession[sessionGuid];
                    foreach (string guid in lstStrkGuids)
                    {
                        lstStrokeGuids.Add(new Guid(guid));
                    }
                }
            }

            return (lstStrokeGuids);
        }

        /// <summary>
        /// Builds a SQL query over StrokesSynch for the strokes of every selected session. Returns
        /// null when dtBind is null or no row is selected.
        /// </summary>
        private DataTable LoadSelectedData()
        {
            if (null != this.dtBind && 0 < this.dataGridView1.SelectedRows.Count)
            {
                StringBuilder strGuids = new StringBuilder();
                foreach (DataGridViewRow dgvr in this.dataGridView1.SelectedRows)
                {
                    DataRow dr = ((DataRowView)dgvr.DataBoundItem).Row;
                    string sessionGuid = dr[fieldNameSessionGuid].ToString();
					if (this.htStrokesBySession.Contains(sessionGuid))
					{
                        List<string> lstStrkGuids = (List<string>)this.htStrokesBySession[sessionGuid];
						foreach (string guid in lstStrkGuids)
						{
							if (0 < strGuids.Length)
							{
								strGuids.Append(@",");
							}
							// A null GUID becomes '' and single quotes are doubled inside the SQL
							// literal.
							strGuids.AppendFormat("'{0}'", (guid ?? string.Empty).Replace("'", "''"));
						}
					}
                }
                // When selected rows have no entry in htStrokesBySession, the list stays empty and
                // the query reads IN ().
                strGuids.Insert(0, @"SELECT * FROM StrokesSynch WHERE " + this.strokeGuidColumn + " IN (");
                strGuids.Append(@")");
                // Rows come back in ascending date-time order.
                strGuids.AppendFormat(" ORDER BY {0} ASC", this.dateTimeColumn);
                // The StringBuilder itself is passed to GetData, not its string.
                return (TMOGeneralDS.Instance.GetData(strGuids));
            }
            return (null);
        }

        /// <summary>
        /// Clearing the selection fires SelectionChanged, which disables Export.
        /// </summary>
        private void ClearClick()
        {
			dataGridView1.ClearSelection();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearClick();
        }

        /// <summary>
        /// Escape cancels and Return confirms. Alt+E exports, Alt+R clears the selection, Alt+D
        /// focuses the date filter, and Alt+A applies. The method is protected so a derived form
        /// can subscribe it.
        /// </summary>
        protected void OpenHistoricalData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Keys.Escape == e.KeyCode)
            {
                this.CancelClick();
                return;
            }
            if (Keys.Return == e.KeyCode)
            {
                OKClick();
                return;
            }
            if (Keys.E == e.KeyCode && e.Alt)
            {
                ExportClick();
                return;
            }
            if (Keys.R == e.KeyCode && e.Alt)
            {
                ClearClick();
                return;
            }
            if (Keys.D == e.KeyCode && e.Alt)
            {
                this.cboDate.Focus();
                return;
            }
            if (Keys.P == e.KeyCode && e.Alt)
            {
                // Alt+P, Alt+C and Alt+B are handled here with no action.
                return;
            }
            if (Keys.C == e.KeyCode && e.Alt)
            {
                return;
            }
            if (Keys.B == e.KeyCode && e.Alt)
            {
                return;
            }
            if (Keys.A == e.KeyCode && e.Alt)
            {
                ApplyClick();
                return;
            }
        }

		/// <summary>
		/// Errors from the reload are logged and shown. The finally block restores the cursor this
		/// method saved, even after an error.
		/// </summary>
		private void ApplyClick()
        {
			Cursor old = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (null != this.dtBind)
                {
                    // The grid selection is saved by session before reloading so it can be
                    // restored afterwards. Before startup finishes there is nothing to read.
                    GetSelectedItemsFromDataGridView();
                }
                // Passing true makes the filter reload that follows skip UpdateFilters.
                UpdateDataObjectsThread(true);
            }
            catch (Exception e)
            {
                ErrorManager.LogError(log, "ApplyClick", e);
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.Cursor = old;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ApplyClick();
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            // SelectAll selects every row while MultiSelect is on, and SelectionChanged then
            // enables Export.
            this.dataGridView1.SelectAll();
		}

		private void cboFilter_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Every filter combo reloads as soon as a selection is committed.
			ApplyClick();
		}

		private void cboApplication_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Does the same as the date handler. It stays a separate handler so the designer can
			// wire cboApplication to it.
			ApplyClick();
		}

        /// <summary>
        /// Protected, unlike the two handlers above, so a derived form can subscribe it to the
        /// entity combos it creates.
        /// </summary>
        protected void cboEntities_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ApplyClick();
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Export is offered only while at least one row is selected.
            if (0 < this.dataGridView1.SelectedRows.Count)
            {
                this.btnExport.Enabled = true;
            }
            else
            {
                this.btnExport.Enabled = false;
            }
        }

        /// <summary>
        /// Releases this form's lists, tables and helpers, then lets the container and the base
        /// class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The IsDisposed check keeps this cleanup from running twice.
            if (!this.IsDisposed)
            {
                // The timer is stopped first so the startup tick cannot run on a disposed form.
                this.timerStartup.Enabled = false;
                if (null != this.htStrokesBySession)
                {
                    this.htStrokesBySession.Clear();
                    this.htStrokesBySession = null;
                }
                if (null != this.dataGridView1)
                {
                    // The inner grid is disposed directly and the field cleared. base.Dispose
                    // disposes the wrapper along with the other child controls.
                    this.dataGridView1.Dispose();
                    this.dataGridView1 = null;
                }
                if (null != this.dtBind)
                {
                    this.dtBind.Dispose();
                    this.dtBind = null;
                }
                if (null != this.ie)
                {
                    this.ie.Dispose();
                    this.ie = null;
                }
                if (null != this.selectedStrokeGuids)
                {
                    this.selectedStrokeGuids.Clear();
                    this.selectedStrokeGuids = null;
                }
                if (null != this.selectedSessionGuids)
                {
                    this.selectedSessionGuids.Clear();
                    this.selectedSessionGuids = null;
                }
                if (null != this.lstEntitiesColumnNames)
                {
                    this.lstEntitiesColumnNames.Clear();
                    this.lstEntitiesColumnNames = null;
                }
                if (null != this.lstEntitiesLabels)
                {
                    this.lstEntitiesLabels.Clear();
                    this.lstEntitiesLabels = null;
                }
                if (null != this.lstEntitiesComboBoxes)
                {
                    this.lstEntitiesComboBoxes.Clear();
                    this.lstEntitiesComboBoxes = null;
                }
                // The thread is stopped before threadLock is set to null, because IsUpdating locks
                // on it.
                this.KillUpdateThread();
                this.threadLock = null;
            }

            // Disposing the container also disposes timerStartup.
            if(disposing && (null != components))
            {
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timerStartup = new System.Windows.Forms.Timer(this.components);
            this.cboDate = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnOK = new GALVOTIX.Graphics.Controls.Button();
            this.btnCancel = new GALVOTIX.Graphics.Controls.Button();
            this.btnExport = new GALVOTIX.Graphics.Controls.Button();
            this.btnClear = new GALVOTIX.Graphics.Controls.Button();
            this.btnApply = new GALVOTIX.Graphics.Controls.Button();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.checkBox1 = new GALVOTIX.Graphics.Controls.CheckBox();
            this.btnAll = new GALVOTIX.Graphics.Controls.Button();
            this.lblApplication = new System.Windows.Forms.Label();
            this.cboApplication = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.dataGridView_GALVOTIX1 = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
            this.lblCounter = new System.Windows.Forms.Label();
            this.cboCounter = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.SuspendLayout();
            // 
            // timerStartup
            // 
            this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);
            // 
            // cboDate
            // 
            this.cboDate.ArrowText = "▼";
            this.cboDate.AutoResize = false;
            this.cboDate.AutoUpdate = true;
            this.cboDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboDate.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboDate.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.cboDate.FitToFont = true;
            this.cboDate.FloatingPanelLines = 7;
            this.cboDate.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.cboDate.ForeColor = System.Drawing.Color.White;
            this.cboDate.Hidden = false;
            this.cboDate.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cboDate.InitialText = "";
            this.cboDate.InternalBackgroundGradientAngle = 90F;
            this.cboDate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboDate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboDate.Location = new System.Drawing.Point(2, 37);
            this.cboDate.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboDate.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ComboBox;
            this.cboDate.MouseShow = true;
            this.cboDate.Multiline = false;
            this.cboDate.Name = "cboDate";
            this.cboDate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cboDate.ObjectGroup = "";
            this.cboDate.ObjectIsArrangeable = false;
            this.cboDate.ObjectIsHidden = false;
            this.cboDate.ObjectIsScalable = false;
            this.cboDate.ObjectOrder = 0;
            this.cboDate.Padding = new System.Windows.Forms.Padding(3, 35, 0, 0);
            this.cboDate.PasswordChar = '\0';
            this.cboDate.Required = false;
            this.cboDate.SelectedIndex = -1;
            this.cboDate.SelectedItem = null;
            this.cboDate.Size = new System.Drawing.Size(178, 33);
            this.cboDate.Sort = System.Windows.Forms.SortOrder.None;
            this.cboDate.TabIndex = 1;
            this.cboDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboDate.UseInternalBackgroundGradient = false;
            this.cboDate.ValidationMessage = "";
            this.cboDate.ValidationString = "";
            this.cboDate.WordWrap = true;
            this.cboDate.SelectionChangeCommitted += new System.EventHandler(this.cboFilter_SelectionChangeCommitted);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.White;
            this.lblDate.Location = new System.Drawing.Point(5, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(74, 25);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "DATE:";
            // 
            // btnOK
            // 
            this.btnOK.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.AutoResize = false;
            this.btnOK.AutoUpdate = true;
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnOK.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.btnOK.BText = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnOK.Hidden = false;
            this.btnOK.Highlight = false;
            this.btnOK.InternalBackgroundGradientAngle = 90F;
            this.btnOK.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.Location = new System.Drawing.Point(766, 721);
            this.btnOK.MouseShow = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnOK.ObjectGroup = "Group3";
            this.btnOK.ObjectIsArrangeable = true;
            this.btnOK.ObjectIsHidden = false;
            this.btnOK.ObjectIsScalable = false;
            this.btnOK.ObjectOrder = 1;
            this.btnOK.Padding = new System.Windows.Forms.Padding(0, 0, 5, 3);
            this.btnOK.Size = new System.Drawing.Size(125, 45);
            this.btnOK.TabIndex = 6;
            this.btnOK.UseInternalBackgroundGradient = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.AutoResize = false;
            this.btnCancel.AutoUpdate = true;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.btnCancel.BText = "BACK";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Hidden = false;
            this.btnCancel.Highlight = false;
            this.btnCancel.InternalBackgroundGradientAngle = 90F;
            this.btnCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.Location = new System.Drawing.Point(897, 721);
            this.btnCancel.MouseShow = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.btnCancel.ObjectGroup = "Group3";
            this.btnCancel.ObjectIsArrangeable = true;
            this.btnCancel.ObjectIsHidden = false;
            this.btnCancel.ObjectIsScalable = false;
            this.btnCancel.ObjectOrder = 0;
            this.btnCancel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 3);
            this.btnCancel.Size = new System.Drawing.Size(125, 45);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.UseInternalBackgroundGradient = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExport
            // 
            this.btnExport.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExport.AutoResize = false;
            this.btnExport.AutoUpdate = true;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnExport.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.btnExport.BText = "EXPORT";
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExport.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnExport.Hidden = false;
            this.btnExport.Highlight = false;
            this.btnExport.InternalBackgroundGradientAngle = 90F;
            this.btnExport.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExport.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExport.Location = new System.Drawing.Point(450, 721);
            this.btnExport.MouseShow = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.ObjectAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExport.ObjectGroup = "Group2";
            this.btnExport.ObjectIsArrangeable = true;
            this.btnExport.ObjectIsHidden = false;
            this.btnExport.ObjectIsScalable = false;
            this.btnExport.ObjectOrder = 0;
            this.btnExport.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnExport.Size = new System.Drawing.Size(125, 45);
            this.btnExport.TabIndex = 10;
            this.btnExport.UseInternalBackgroundGradient = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClear
            // 
            this.btnClear.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.AutoResize = false;
            this.btnClear.AutoUpdate = true;
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnClear.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.btnClear.BText = "CLEAR";
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClear.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnClear.Hidden = false;
            this.btnClear.Highlight = false;
            this.btnClear.InternalBackgroundGradientAngle = 90F;
            this.btnClear.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClear.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClear.Location = new System.Drawing.Point(5, 721);
            this.btnClear.MouseShow = true;
            this.btnClear.Name = "btnClear";
            this.btnClear.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClear.ObjectGroup = "Group1";
            this.btnClear.ObjectIsArrangeable = true;
            this.btnClear.ObjectIsHidden = false;
            this.btnClear.ObjectIsScalable = false;
            this.btnClear.ObjectOrder = 0;
            this.btnClear.Padding = new System.Windows.Forms.Padding(10, 0, 0, 3);
            this.btnClear.Size = new System.Drawing.Size(125, 45);
            this.btnClear.TabIndex = 8;
            this.btnClear.UseInternalBackgroundGradient = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnApply
            // 
            this.btnApply.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApply.AutoResize = false;
            this.btnApply.AutoUpdate = true;
            this.btnApply.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnApply.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.btnApply.BText = "APPLY";
            this.btnApply.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnApply.Enabled = false;
            this.btnApply.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnApply.Hidden = false;
            this.btnApply.Highlight = false;
            this.btnApply.InternalBackgroundGradientAngle = 90F;
            this.btnApply.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnApply.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnApply.Location = new System.Drawing.Point(922, -1);
            this.btnApply.MouseShow = true;
            this.btnApply.Name = "btnApply";
            this.btnApply.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApply.ObjectGroup = null;
            this.btnApply.ObjectIsArrangeable = false;
            this.btnApply.ObjectIsHidden = false;
            this.btnApply.ObjectIsScalable = false;
            this.btnApply.ObjectOrder = 0;
            this.btnApply.Size = new System.Drawing.Size(100, 26);
            this.btnApply.TabIndex = 13;
            this.btnApply.TabStop = false;
            this.btnApply.UseInternalBackgroundGradient = false;
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(356, 725);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(166, 39);
            this.label2.TabIndex = 9;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "MULTI SELECT";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            this.label2.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoResize = false;
            this.checkBox1.AutoUpdate = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.checkBox1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.checkBox1.Checked = true;
            this.checkBox1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.checkBox1.Hidden = false;
            this.checkBox1.ID = "";
            this.checkBox1.InternalBackgroundGradientAngle = 90F;
            this.checkBox1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkBox1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkBox1.Location = new System.Drawing.Point(310, 724);
            this.checkBox1.MouseShow = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox1.ObjectGroup = null;
            this.checkBox1.ObjectIsArrangeable = false;
            this.checkBox1.ObjectIsHidden = false;
            this.checkBox1.ObjectIsScalable = false;
            this.checkBox1.ObjectOrder = 0;
            this.checkBox1.Size = new System.Drawing.Size(40, 40);
            this.checkBox1.TabIndex = 11;
            this.checkBox1.TabStop = false;
            this.checkBox1.UseInternalBackgroundGradient = false;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.checkBox1_checkChanged);
            // 
            // btnAll
            // 
            this.btnAll.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAll.AutoResize = false;
            this.btnAll.AutoUpdate = true;
            this.btnAll.BackColor = System.Drawing.Color.Transparent;
            this.btnAll.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnAll.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.btnAll.BText = "ALL";
            this.btnAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAll.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnAll.Hidden = false;
            this.btnAll.Highlight = false;
            this.btnAll.InternalBackgroundGradientAngle = 90F;
            this.btnAll.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAll.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAll.Location = new System.Drawing.Point(136, 721);
            this.btnAll.MouseShow = true;
            this.btnAll.Name = "btnAll";
            this.btnAll.ObjectAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.btnAll.ObjectGroup = "Group1";
            this.btnAll.ObjectIsArrangeable = true;
            this.btnAll.ObjectIsHidden = false;
            this.btnAll.ObjectIsScalable = false;
            this.btnAll.ObjectOrder = 1;
            this.btnAll.Padding = new System.Windows.Forms.Padding(5, 0, 0, 3);
            this.btnAll.Size = new System.Drawing.Size(125, 45);
            this.btnAll.TabIndex = 9;
            this.btnAll.UseInternalBackgroundGradient = false;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplication.ForeColor = System.Drawing.Color.White;
            this.lblApplication.Location = new System.Drawing.Point(187, 9);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(155, 25);
            this.lblApplication.TabIndex = 22;
            this.lblApplication.Text = "APPLICATION:";
            // 
            // cboApplication
            // 
            this.cboApplication.ArrowText = "▼";
            this.cboApplication.AutoResize = false;
            this.cboApplication.AutoUpdate = true;
            this.cboApplication.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboApplication.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboApplication.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.cboApplication.FitToFont = true;
            this.cboApplication.FloatingPanelLines = 15;
            this.cboApplication.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.cboApplication.ForeColor = System.Drawing.Color.White;
            this.cboApplication.Hidden = false;
            this.cboApplication.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cboApplication.InitialText = "";
            this.cboApplication.InternalBackgroundGradientAngle = 90F;
            this.cboApplication.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboApplication.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboApplication.Location = new System.Drawing.Point(183, 37);
            this.cboApplication.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboApplication.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ComboBox;
            this.cboApplication.MouseShow = true;
            this.cboApplication.Multiline = false;
            this.cboApplication.Name = "cboApplication";
            this.cboApplication.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cboApplication.ObjectGroup = "";
            this.cboApplication.ObjectIsArrangeable = false;
            this.cboApplication.ObjectIsHidden = false;
            this.cboApplication.ObjectIsScalable = false;
            this.cboApplication.ObjectOrder = 0;
            this.cboApplication.Padding = new System.Windows.Forms.Padding(2, 35, 0, 0);
            this.cboApplication.PasswordChar = '\0';
            this.cboApplication.Required = false;
            this.cboApplication.SelectedIndex = -1;
            this.cboApplication.SelectedItem = null;
            this.cboApplication.Size = new System.Drawing.Size(208, 33);
            this.cboApplication.Sort = System.Windows.Forms.SortOrder.None;
            this.cboApplication.TabIndex = 2;
            this.cboApplication.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboApplication.UseInternalBackgroundGradient = false;
            this.cboApplication.ValidationMessage = "";
            this.cboApplication.ValidationString = "";
            this.cboApplication.WordWrap = true;
            this.cboApplication.SelectionChangeCommitted += new System.EventHandler(this.cboApplication_SelectionChangeCommitted);
            // 
            // dataGridView_GALVOTIX1
            // 
            this.dataGridView_GALVOTIX1.AllowSelections = true;
            this.dataGridView_GALVOTIX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_GALVOTIX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView_GALVOTIX1.HScrollBarVisible = true;
            this.dataGridView_GALVOTIX1.Location = new System.Drawing.Point(0, 71);
            this.dataGridView_GALVOTIX1.Name = "dataGridView_GALVOTIX1";
            this.dataGridView_GALVOTIX1.Size = new System.Drawing.Size(1024, 645);
            this.dataGridView_GALVOTIX1.TabIndex = 23;
            this.dataGridView_GALVOTIX1.VScrollBarVisible = true;
            this.dataGridView_GALVOTIX1.DataGridView.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCounter.ForeColor = System.Drawing.Color.White;
            this.lblCounter.Location = new System.Drawing.Point(400, 9);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(30, 25);
            this.lblCounter.TabIndex = 24;
            this.lblCounter.Text = "#:";
            // 
            // cboCounter
            // 
            this.cboCounter.ArrowText = "▼";
            this.cboCounter.AutoResize = false;
            this.cboCounter.AutoUpdate = true;
            this.cboCounter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboCounter.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cboCounter.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
            this.cboCounter.Enabled = false;
            this.cboCounter.FitToFont = true;
            this.cboCounter.FloatingPanelLines = 4;
            this.cboCounter.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.cboCounter.ForeColor = System.Drawing.Color.White;
            this.cboCounter.Hidden = false;
            this.cboCounter.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cboCounter.InitialText = "";
            this.cboCounter.InternalBackgroundGradientAngle = 90F;
            this.cboCounter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCounter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCounter.Location = new System.Drawing.Point(394, 37);
            this.cboCounter.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboCounter.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ComboBox;
            this.cboCounter.MouseShow = true;
            this.cboCounter.Multiline = false;
            this.cboCounter.Name = "cboCounter";
            this.cboCounter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cboCounter.ObjectGroup = "";
            this.cboCounter.ObjectIsArrangeable = false;
            this.cboCounter.ObjectIsHidden = false;
            this.cboCounter.ObjectIsScalable = false;
            this.cboCounter.ObjectOrder = 0;
            this.cboCounter.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.cboCounter.PasswordChar = '\0';
            this.cboCounter.Required = false;
            this.cboCounter.SelectedIndex = -1;
            this.cboCounter.SelectedItem = null;
            this.cboCounter.Size = new System.Drawing.Size(66, 33);
            this.cboCounter.Sort = System.Windows.Forms.SortOrder.None;
            this.cboCounter.TabIndex = 12;
            this.cboCounter.TabStop = false;
            this.cboCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboCounter.UseInternalBackgroundGradient = false;
            this.cboCounter.ValidationMessage = "";
            this.cboCounter.ValidationString = "";
            this.cboCounter.WordWrap = true;
            // 
            // BaseOpenHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.cboCounter);
            this.Controls.Add(this.dataGridView_GALVOTIX1);
            this.Controls.Add(this.cboApplication);
            this.Controls.Add(this.cboDate);
            this.Controls.Add(this.lblApplication);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblCounter);
            this.Name = "OpenHistoricalData";
            this.Text = "OpenHistoricalData";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OpenHistoricalData_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        /// <summary>
        /// Adds the entity combo boxes and labels that a derived form creates to this form's
        /// controls.
        /// </summary>
        protected virtual void AddControlEntities()
        {
            // Combos are added before labels. Controls created after this call are not added by
            // it.
            foreach (ComboBoxGALVOTIX cbo in this.lstEntitiesComboBoxes)
            {
                this.Controls.Add(cbo);
            }
            foreach (System.Windows.Forms.Label lbl in this.lstEntitiesLabels)
            {
                this.Controls.Add(lbl);
            }
        }
		#endregion
	}
}
