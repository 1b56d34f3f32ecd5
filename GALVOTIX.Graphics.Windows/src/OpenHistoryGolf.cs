/*
 * Implements the golf history browser on top of BaseOpenHistory. Three entity combo boxes, plus
 * date and session-type combos, list distinct values from StrokesSynch. SetHistoryFilters copies
 * the combo text into context.HistoryFilterGolf and recalculates it. LoadHistoricalData then
 * queries the matching stroke rows and binds them to the grid. GenerateTableStructure collapses
 * consecutive rows that share a session GUID into one grid row, and rebuilds htStrokesBySession so
 * each session GUID maps to its stroke GUIDs. Index i of the label list, the combo list and
 * GetEntitiesNameColumns must describe the same entity.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using Label = System.Windows.Forms.Label;

namespace GALVOTIX.Graphics.Windows
{
    /// <summary>
    /// The player, club and ball entities fill slots 0, 1 and 2 of every per-entity list used by
    /// the base class.
    /// </summary>
    public class OpenHistoryGolf : BaseOpenHistory
    {
        #region Construction and Destruction

        public OpenHistoryGolf() : base()
        {
            // Creates the three labels and combo boxes and hooks each combo to the shared
            // cboEntities_SelectionChangeCommitted handler.
            InitializeComponent();
        }

        protected override void InitObjects()
        {
            // Labels and combos are added in the same order, so position i in each list pairs with
            // column i from GetEntitiesNameColumns.
            lstEntitiesLabels.Add(lblEntity1);
            lstEntitiesLabels.Add(lblEntity2);
            lstEntitiesLabels.Add(lblEntity3);

            lstEntitiesComboBoxes.Add(cboEntity1);
            lstEntitiesComboBoxes.Add(cboEntity2);
            lstEntitiesComboBoxes.Add(cboEntity3);

            AddControlEntities();

            // Football Customization
            if ("FOOTBALL" == context.ApplicationMenu)
            {
                // Only the label caption changes; cboEntity2 still feeds FilterClub.
                lblEntity2.Text = "SHOE:";
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Gets Card Attribute Names
        /// </summary>
        protected override List<String> GetEntitiesNameColumns()
        {
            // The order is Entity1, Entity3, Entity4, so the second combo is backed by the Entity3
            // column, not Entity2.
            List<String> lstEntitiesNames = new List<String>();
            lstEntitiesNames.Add(TMOGeneralDS.Instance.StrokesSynch.IdentifierData_Entity1NameColumn.ColumnName);
            lstEntitiesNames.Add(TMOGeneralDS.Instance.StrokesSynch.IdentifierData_Entity3NameColumn.ColumnName);
            lstEntitiesNames.Add(TMOGeneralDS.Instance.StrokesSynch.IdentifierData_Entity4NameColumn.ColumnName);

            return lstEntitiesNames;
        }

        /// <summary>
        /// UpdateFilters
        /// </summary>
        protected override void UpdateFilters()
        {
            // Reverses SetHistoryFilters by re-selecting each combo from the stored filter values.
            BaseOpenHistory.SetComboSelection(cboDate, context.HistoryFilterGolf.FilterDate);
            BaseOpenHistory.SetComboSelection(cboEntity1, context.HistoryFilterGolf.FilterPlayer);
            BaseOpenHistory.SetComboSelection(cboEntity2, context.HistoryFilterGolf.FilterClub);
            BaseOpenHistory.SetComboSelection(cboEntity3, context.HistoryFilterGolf.FilterBall);
            BaseOpenHistory.SetComboSelection(cboApplication, context.HistoryFilterGolf.FilterSessionType);
        }

        /// <summary>
        /// Rebuilds the combo as "&lt;ALL&gt;" followed by the sorted distinct values of fieldName,
        /// then restores the previous selection by its text when that value is still listed.
        /// </summary>
        protected override void LoadFilter(ComboBoxGALVOTIX cbo, string fieldName, bool bInCurrentSet)
        {
            // save current state
            string szText = cbo.Text;
            // An index of -1 means nothing was selected, and in that case no text match is
            // attempted.
            int iIndex = cbo.SelectedIndex;

            // clean the combo
            cbo.Items.Clear();
            // "<ALL>" always sits at index 0, which the fallback at the end relies on.
            cbo.Items.Add("<ALL>");

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendFormat("SELECT DISTINCT({0}) FROM StrokesSynch", fieldName);
            if (bInCurrentSet)
            {
                // With bInCurrentSet, the SQL that HistoryFilterGolf returns for this field goes
                // before ORDER BY, so the listed values depend on the current filter.
                sbSQL.Append(context.HistoryFilterGolf.GetSQL(true, false, false, fieldName));
            }
            sbSQL.AppendFormat(" ORDER BY {0} ASC", fieldName);
            // Get filter
            DataTable dtReceivedData = TMOGeneralDS.Instance.GetData(sbSQL);
            DataSet   dsReceivedData = new DataSet();
            dsReceivedData.Tables.Add(dtReceivedData);

            if (dsReceivedData.Tables.Count > 0)
            {
                DataTable dt = dsReceivedData.Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    cbo.Items.Add(row[fieldName].ToString());
                    // Example: the old text is "7 IRON" and the new items are <ALL>, DRIVER, 7
                    // IRON; SelectedIndex becomes 2. The -1 check keeps the first match only.
                    if ((iIndex != -1) && (-1 == cbo.SelectedIndex) && (szText.Equals(row[fieldName].ToString())))
                    {
                        cbo.SelectedIndex = cbo.Items.Count - 1;
                    }
                }
            }

            // If the old value disappeared or nothing was selected, falls back to "<ALL>". The
            // count is at least 1 here because of "<ALL>".
            if ((-1 == cbo.SelectedIndex) && (cbo.Items.Count > 0))
            {
                cbo.SelectedIndex = 0;
            }
        }

        protected override void LoadHistoricalData()
        {
            // The original cursor is restored on every return path below.
            Cursor currentCursor = Cursor;
            Cursor = Cursors.WaitCursor;
            // iTic is reset after each stage so each console line reports only that stage's
            // elapsed milliseconds.
            int iTic = Environment.TickCount;

            // 0) Set the filters
            SetHistoryFilters();
            Console.WriteLine("Performance, Preparing filter: {0} ms", Environment.TickCount - iTic);
            iTic = Environment.TickCount;

            // 1) Get the filter
            StringBuilder sbSQL = context.HistoryFilterGolf.GetSQL(true);
            
            Console.WriteLine("Performance, Retrieving filter: {0} ms", Environment.TickCount - iTic);
            iTic = Environment.TickCount;

            // 2) Get data from the database
            dtCurrent = TMOGeneralDS.Instance.GetData(sbSQL);

            Console.WriteLine("Performance, Getting data: {0} ms", Environment.TickCount - iTic);
            iTic = Environment.TickCount;

            // A null or empty result clears the grid but leaves dtBind unchanged.
            if (null == dtCurrent)
            {
                dataGridView1.DataSource = null;
                Cursor = currentCursor;
                return;
            }

            if (0 >= dtCurrent.Rows.Count)
            {
                dataGridView1.DataSource = null;
                Cursor = currentCursor;
                return;
            }

            Console.WriteLine("Performance, Row Count: {0}", dtCurrent.Rows.Count);

            // 3) Create DataTable to be binded to the Open History DataGrid
            dtBind = GenerateTableStructure(dtCurrent);

            // 4) Bind the data
            dataGridView1.DataSource = dtBind;
            dataGridView_GALVOTIX1.Refresh();
            // DoEvents processes queued window messages before SetSelectedItemsOnDataGridView runs
            // against the newly bound grid.
            Application.DoEvents();
            SetSelectedItemsOnDataGridView();

            ActiveControl = dataGridView1;
            dataGridView1.Focus();

            Console.WriteLine("Performance, Updating DataGridView: {0} ms", Environment.TickCount - iTic);
            Cursor = currentCursor;
        }


        /// <summary>
        /// This method will be used by the overall Open History class to create a DataTable
        /// in the format that will be bound to the Open History DataGrid and finally displayed
        /// using columns and rows that are consistent with the currently desired replay sessions.
        /// </summary>
        /// <param name="dtData">Raw data struture of the actual data</param>
        /// <returns>DataTable formatted for display purposes</returns>
        protected override DataTable GenerateTableStructure(DataTable dtData)
        {
            // Builds nine string columns: date, time, session type, stroke count, three entity
            // columns, session GUID and stroke GUID.
            DataTable dtResult = new DataTable("HistoryUsers");

            // Create Column 1: Date
            DataColumn colDate = new DataColumn(fieldNameDate, System.Type.GetType("System.String"));
            // Create Column 2: Time
            DataColumn colTime = new DataColumn(fieldNameTime, System.Type.GetType("System.String"));

            // Create Column 3: SessionType
            DataColumn colSessionType = new DataColumn(fieldNameSessionType, System.Type.GetType("System.String"));

            // Create Column 4: Stroke Count
            DataColumn colStrokeCount = new DataColumn(fieldNameStrokeCount, System.Type.GetType("System.String"));
            
            // Create Columns
            DataColumn colEntityName1 = new DataColumn(GetEntitiesNameColumns()[0], System.Type.GetType("System.String"));
            // Each call builds a fresh list, so indexes 0 to 2 always match the order in
            // GetEntitiesNameColumns.
            DataColumn colEntityName2 = new DataColumn(GetEntitiesNameColumns()[1], System.Type.GetType("System.String"));
            DataColumn colEntityName3 = new DataColumn(GetEntitiesNameColumns()[2], System.Type.GetType("System.String"));

            DataColumn colSessionGuid = new DataColumn(fieldNameSessionGuid, System.Type.GetType("System.String"));
            DataColumn colStrokeGuid  = new DataColumn(fieldNameStrokeGuid, System.Type.GetType("System.String"));
            
            // This order must match the order of values in szArray and szLastLine, which AddRow
            // receives together.
            DataColumn[] dtColumns = { colDate, colTime, colSessionType, colStrokeCount,
                                       colEntityName1, colEntityName2, colEntityName3,
                                       colSessionGuid, colStrokeGuid };

            foreach (DataColumn dc in dtColumns)
            {
                dtResult.Columns.Add(dc);
            }

            // Cleared here so the map only holds sessions from the table now being generated.
            htStrokesBySession.Clear();
            int iTic = Environment.TickCount;
            // Populated the data structure
            if (0 < dtData.Rows.Count)
            {
                List<String> lstEntitiesName1 = new List<String>();
                List<String> lstEntitiesName2 = new List<String>();
                List<String> lstEntitiesName3 = new List<String>();
                
                String         szPrevSessionGuid = String.Empty;
                StringBuilder  sbDateText;
                StringBuilder  sbTimeText;
                // Seeds from row 0. szSessionGuid is read from strokeGuidColumn and never
                // reassigned, so every output row's last field holds row 0's stroke GUID.
                String         szDate        = ((DateTime)dtData.Rows[0][dateTimeColumn]).ToShortDateString();
                String         szNewDate     = String.Empty;
                String         szTime        = ((DateTime)dtData.Rows[0][dateTimeColumn]).ToShortTimeString();
                String         szSessionType = dtData.Rows[0][sessionTypeColumn].ToString();
                String         szSessionGuid = dtData.Rows[0][strokeGuidColumn].ToString();
                Boolean        bFirstPass    = true;
                Int32          iStrokeCount  = 0;
                foreach (DataRow dr in dtData.Rows)
                {   // Found a new session
                    // Grouping assumes the rows of a session are consecutive. A session GUID that
                    // reappears later starts another grid row, while htStrokesBySession keeps
                    // adding to its single list.
                    String szCurSessionGuid = dr[fieldNameSessionGuid].ToString();
                    if (!bFirstPass && (szCurSessionGuid != szPrevSessionGuid))
                    {   // Save the previous session
                        // The date is shown only on the first session of each day. With sessions
                        // on 5/1, 5/1 and 5/2, the emitted dates are "5/1", "" and "5/2".
                        if (szNewDate == szDate)
                        {
                            szNewDate = String.Empty;
                        }
                        else
                        {
                            szNewDate = szDate;
                        }
                        // szDate, szTime and szSessionType still hold the previous session's last
                        // row, because they are overwritten only after this block.
                        String[] szArray = { szNewDate, szTime, szSessionType,
                                             iStrokeCount.ToString(),
                                             BaseOpenHistory.GetAsString(lstEntitiesName1),
                                             BaseOpenHistory.GetAsString(lstEntitiesName2),
                                             BaseOpenHistory.GetAsString(lstEntitiesName3),
                                             szPrevSessionGuid, szSessionGuid };
                        
                        BaseOpenHistory.AddRow(dtResult, dtColumns, szPrevSessionGuid, szArray);
                        // Clear the entities keeper
                        lstEntitiesName1.Clear();
                        lstEntitiesName2.Clear();
                        lstEntitiesName3.Clear();
                        // Reset Stroke Count
                        iStrokeCount = 0;

                        // Remembers the date just emitted so the next session on the same day gets
                        // a blank date.
                        szNewDate = szDate;
                    }

                    bFirstPass = false;

                    // Calculate Columns
                    sbDateText = new StringBuilder();
                    // The StringBuilder only wraps ToShortDateString, so the text follows the
                    // current culture's short date and time format.
                    sbDateText.AppendFormat("{0}", ((DateTime)dr[dateTimeColumn]).ToShortDateString());
                    szDate = sbDateText.ToString();
                    sbTimeText = new StringBuilder();
                    sbTimeText.AppendFormat("{0}", ((DateTime)dr[dateTimeColumn]).ToShortTimeString());
                    szTime = sbTimeText.ToString();
                    szSessionType = dr[sessionTypeColumn].ToString();

                    // Fill up the keepers
                    if (!lstEntitiesName1.Contains(dr[lstEntitiesColumnNames[0]].ToString()))
                        lstEntitiesName1.Add(dr[lstEntitiesColumnNames[0]].ToString());
                    // Each list gathers the distinct values seen in the current session, in
                    // first-seen order, and is cleared at every session boundary.
                    if (!lstEntitiesName2.Contains(dr[lstEntitiesColumnNames[1]].ToString()))
                        lstEntitiesName2.Add(dr[lstEntitiesColumnNames[1]].ToString());
                    if (!lstEntitiesName3.Contains(dr[lstEntitiesColumnNames[2]].ToString()))
                        lstEntitiesName3.Add(dr[lstEntitiesColumnNames[2]].ToString());

                    // Fill up the strokes by session
                    List<String> lstStrokes;
                    // The map is non-generic, so a session's stroke list is cast back from object;
                    // a new session starts with an empty list.
                    if (htStrokesBySession.Contains(szCurSessionGuid))
                    {
                        lstStrokes = (List<String>)htStrokesBySession[szCurSessionGuid];
                    }
                    else
                    {
                        lstStrokes = new List<String>();
                    }

                    lstStrokes.Add(dr[strokeGuidColumn].ToString());
                    // Storing the list is needed for a new session and harmless for an existing
                    // one.
                    htStrokesBySession[szCurSessionGuid] = lstStrokes;

                    // Counts rows, not distinct strokes, for the current session.
                    ++iStrokeCount;
                    szPrevSessionGuid = szCurSessionGuid;
                }

                // The last session has no following boundary, so it is emitted here under the same
                // date rule.
                if (szNewDate == szDate)
                {
                    szNewDate = string.Empty;
                }
                else
                {
                    szNewDate = szDate;
                }
                String[] szLastLine = { szNewDate, szTime, szSessionType,
                                        iStrokeCount.ToString(),
                                        BaseOpenHistory.GetAsString(lstEntitiesName1),
                                        BaseOpenHistory.GetAsString(lstEntitiesName2),
                                        BaseOpenHistory.GetAsString(lstEntitiesName3),
                                        szPrevSessionGuid, szSessionGuid };

                BaseOpenHistory.AddRow(dtResult, dtColumns, szPrevSessionGuid, szLastLine);
                // Marks all added rows as unchanged.
                dtResult.AcceptChanges();
            }

            Console.WriteLine("Performance, openHist.GenerateTableStructure: {0} ms", Environment.TickCount - iTic);

            return dtResult;
        }


        /// <summary>
        /// This method will be used in order to set all filters.
        /// It will be called before retrieving the desited replay data.
        /// </summary>
        protected override void SetHistoryFilters()
        {
            // Combo text is copied verbatim, including "<ALL>". Recalculate must run before GetSQL
            // is called in LoadHistoricalData.
            context.HistoryFilterGolf.FilterDate        = cboDate.Text;
            context.HistoryFilterGolf.FilterPlayer      = cboEntity1.Text;
            context.HistoryFilterGolf.FilterBall        = cboEntity3.Text;
            context.HistoryFilterGolf.FilterClub        = cboEntity2.Text;
            context.HistoryFilterGolf.FilterSessionType = cboApplication.Text;

            context.HistoryFilterGolf.Recalculate();
        }

        #endregion


        #region Dispose code

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose code


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Label lblEntity1;
        private Label lblEntity2;
        private Label lblEntity3;
        private ComboBoxGALVOTIX cboEntity1;
        private ComboBoxGALVOTIX cboEntity2;
        private ComboBoxGALVOTIX cboEntity3;

        /// <summary>
        /// The label captions set here are defaults; InitObjects may replace lblEntity2's caption
        /// for the football menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "OpenHistoricalDataGolf";

            // Our Objects
            this.lblEntity1 = new Label();
            this.lblEntity2 = new Label();
            this.lblEntity3 = new Label();
            
            this.cboEntity1 = new ComboBoxGALVOTIX();
            this.cboEntity2 = new ComboBoxGALVOTIX();
            this.cboEntity3 = new ComboBoxGALVOTIX();

            //
            // lblEntity1
            //
            this.lblEntity1.Font = new Font("Microsoft Sans Serif", 15.75F,
                                             FontStyle.Regular, GraphicsUnit.Point, (0));
            this.lblEntity1.ForeColor = Color.White;
            this.lblEntity1.Name = "lblEntity1";
            this.lblEntity1.TabIndex = 3;
            this.lblEntity1.Text = "PLAYERS:";
            //
            // lblEntity2
            //
            this.lblEntity2.Font = new Font("Microsoft Sans Serif", 15.75F,
                                             FontStyle.Regular, GraphicsUnit.Point, (0));
            this.lblEntity2.ForeColor = Color.White;
            this.lblEntity2.Name = "lblEntity2";
            this.lblEntity2.TabIndex = 4;
            this.lblEntity2.Text = "CLUBS:";
            //
            // lblEntity3
            //
            this.lblEntity3.Font = new Font("Microsoft Sans Serif", 15.75F,
                                             FontStyle.Regular, GraphicsUnit.Point, (0));
            this.lblEntity3.ForeColor = Color.White;
            this.lblEntity3.Name = "lblEntity3";
            this.lblEntity3.TabIndex = 5;
            this.lblEntity3.Text = "BALLS:";

            //
            // cboEntity1
            //
            this.cboEntity1.ArrowText = "▼";
            this.cboEntity1.AutoUpdate = true;
            this.cboEntity1.BackColor = Color.FromArgb(0, 64, 0);
            this.cboEntity1.BorderInteriorColor = Color.FromArgb(0, 64, 0);
            this.cboEntity1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Line;
            this.cboEntity1.FitToFont = true;
            this.cboEntity1.FloatingPanelLines = 20;
            this.cboEntity1.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.cboEntity1.ForeColor = Color.White;
            this.cboEntity1.HighLightColor = Color.FromArgb(147, 113, 0);
            this.cboEntity1.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
            this.cboEntity1.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
            this.cboEntity1.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownList;
            this.cboEntity1.MouseShow = true;
            this.cboEntity1.Name = "cboEntity1";
            this.cboEntity1.TabIndex = 3;
            this.cboEntity1.TextAlign = HorizontalAlignment.Left;
            this.cboEntity1.WordWrap = true;
            this.cboEntity1.SelectionChangeCommitted += new EventHandler(cboEntities_SelectionChangeCommitted);
            //
            // cboEntity2
            //
            this.cboEntity2.ArrowText = "▼";
            this.cboEntity2.AutoUpdate = true;
            this.cboEntity2.BackColor = Color.FromArgb(0, 64, 0);
            this.cboEntity2.BorderInteriorColor = Color.FromArgb(0, 64, 0);
            this.cboEntity2.BorderType = GALVOTIX.Graphics.Controls.BorderType.Line;
            this.cboEntity2.FitToFont = true;
            this.cboEntity2.FloatingPanelLines = 20;
            this.cboEntity2.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.cboEntity2.ForeColor = Color.White;
            this.cboEntity2.HighLightColor = Color.FromArgb(147, 113, 0);
            this.cboEntity2.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
            this.cboEntity2.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
            this.cboEntity2.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownList;
            this.cboEntity2.MouseShow = true;
            this.cboEntity2.Name = "cboEntity2";
            this.cboEntity2.TabIndex = 4;
            this.cboEntity2.TextAlign = HorizontalAlignment.Left;
            this.cboEntity2.WordWrap = true;
            this.cboEntity2.SelectionChangeCommitted += new EventHandler(cboEntities_SelectionChangeCommitted);
            //
            // cboEntity3
            //
            this.cboEntity3.ArrowText = "▼";
            this.cboEntity3.AutoUpdate = true;
            this.cboEntity3.BackColor = Color.FromArgb(0, 64, 0);
            this.cboEntity3.BorderInteriorColor = Color.FromArgb(0, 64, 0);
            this.cboEntity3.BorderType = GALVOTIX.Graphics.Controls.BorderType.Line;
            this.cboEntity3.FitToFont = true;
            this.cboEntity3.FloatingPanelLines = 20;
            this.cboEntity3.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.cboEntity3.ForeColor = Color.White;
            this.cboEntity3.HighLightColor = Color.FromArgb(147, 113, 0);
            this.cboEntity3.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
            this.cboEntity3.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
            this.cboEntity3.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDownList;
            this.cboEntity3.MouseShow = true;
            this.cboEntity3.Name = "cboEntity3";
            this.cboEntity3.TabIndex = 5;
            this.cboEntity3.TextAlign = HorizontalAlignment.Left;
            this.cboEntity3.WordWrap = true;
            this.cboEntity3.SelectionChangeCommitted += new EventHandler(cboEntities_SelectionChangeCommitted);
        }
        #endregion
    }
}
