/*
 * Builds a baseball history browser on top of BaseOpenHistory. Four entity filters (pitcher,
 * batter, bat, ball) plus date and session type are copied from the combo boxes into
 * context.HistoryFilterBaseball and turned into SQL against the StrokesSynch table. The stroke
 * rows returned are folded into one grid row per session. LoadFilter fills each combo with the
 * distinct values of a column behind an <ALL> entry, while UpdateFilters and SetHistoryFilters
 * copy values between the combos and the filter object in opposite directions. LoadHistoricalData
 * runs the query and calls GenerateTableStructure, which both builds the per-session table bound
 * to dataGridView1 and records each session's stroke guids in htStrokesBySession. Elapsed time for
 * each step is written to the console.
 */
namespace GALVOTIX.Graphics.Windows
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Drawing;
    using GALVOTIX.Data;
    using GALVOTIX.Data.Storage;

    using GALVOTIX.Graphics.Controls;
    using System.Windows.Forms;

    public partial class OpenHistoryBaseball : BaseOpenHistory
    {
        /// <summary>
        /// InitializeComponent creates the label and combo fields; they stay null until it has run.
        /// </summary>
        public OpenHistoryBaseball()
        {
            InitializeComponent();
        }

        #region Initial GUI Settings

        /// <summary>
        /// Registers labels and combos in entity order 1 to 4, so index i in lstEntitiesLabels and
        /// lstEntitiesComboBoxes refers to the same entity; AddControlEntities is called only after
        /// both lists are complete.
        /// </summary>
        protected override void InitObjects()
        {
            //Storing the Entity Labels
            lstEntitiesLabels.Add(lblEntity1);
            lstEntitiesLabels.Add(lblEntity2);
            lstEntitiesLabels.Add(lblEntity3);
            lstEntitiesLabels.Add(lblEntity4);
            //Storing the ComboBoxes
            lstEntitiesComboBoxes.Add(cboEntity1);
            lstEntitiesComboBoxes.Add(cboEntity2);
            lstEntitiesComboBoxes.Add(cboEntity3);
            lstEntitiesComboBoxes.Add(cboEntity4);

            AddControlEntities();
        }

        /// <summary>
        /// The four StrokesSynch entity name columns in Entity1 to Entity4 order, the same order in
        /// which InitObjects registers the labels and combos; GenerateTableStructure reads
        /// lstEntitiesColumnNames by index 0 to 3 in this entity order.
        /// </summary>
        protected override List<string> GetEntitiesNameColumns()
        {
            return new List<string>() {  TMOGeneralDS.Instance.StrokesSynch.IdentifierData_Entity1NameColumn.ColumnName, 
                                         TMOGeneralDS.Instance.StrokesSynch.IdentifierData_Entity2NameColumn.ColumnName, 
                                         TMOGeneralDS.Instance.StrokesSynch.IdentifierData_Entity3NameColumn.ColumnName, 
                                         TMOGeneralDS.Instance.StrokesSynch.IdentifierData_Entity4NameColumn.ColumnName};
        }

        #endregion

        /// <summary>
        /// Updates the filters of the GUI based on the values stored in the HistoryFilter object
        /// </summary>
        protected override void UpdateFilters()
        {
            //Updating the filters
            SetComboSelection(cboDate, context.HistoryFilterBaseball.FilterDate);
            // The combo-to-filter pairing here (cboEntity1 with FilterPitcher, cboEntity2 with
            // FilterBatter, and so on) must mirror SetHistoryFilters, or a reload would move
            // values between filters.
            SetComboSelection(cboEntity1, context.HistoryFilterBaseball.FilterPitcher);
            SetComboSelection(cboEntity2, context.HistoryFilterBaseball.FilterBatter);
            SetComboSelection(cboEntity3, context.HistoryFilterBaseball.FilterBat);
            SetComboSelection(cboEntity4, context.HistoryFilterBaseball.FilterBaseballBall);
            SetComboSelection(cboApplication, context.HistoryFilterBaseball.FilterSessionType);
        }

        #region GUI Data Filling Methods

        /// <summary>
        /// Filling the data of the GUI filters based on the data stored on the StrokesSynch table 
        /// </summary>
        protected override void LoadFilter(ComboBoxGALVOTIX cbo, string fieldName, bool bInCurrentSet)
        {
            // Text and index are captured before Clear, which drops the current selection; they
            // are used below to reselect the same value in the rebuilt list.
            string strValue = cbo.Text;
            int nIndex = cbo.SelectedIndex;

            cbo.Items.Clear();
            // <ALL> is always item 0, so the list is never empty and index 0 is the fallback
            // selection.
            cbo.Items.Add("<ALL>");

            StringBuilder sqlText = new StringBuilder();
            // fieldName is placed directly into the SQL text as a column name, so it must name a
            // column of StrokesSynch.
            sqlText.AppendFormat("SELECT DISTINCT({0}) FROM StrokesSynch", fieldName);
            if (bInCurrentSet)
            {
                // With bInCurrentSet, the filter SQL from the current baseball filter is appended
                // so the combo lists only values found among matching rows; without it every
                // distinct value in the table is listed.
                sqlText.Append(context.HistoryFilterBaseball.GetSQL(true, false, false, fieldName));
            }
            sqlText.AppendFormat(" ORDER BY {0} ASC", fieldName);

            DataTable dtData = TMOGeneralDS.Instance.GetData(sqlText);
            DataSet ds = new DataSet();
            ds.Tables.Add(dtData);
            if (0 < ds.Tables.Count)
            {
                DataTable dtMenu = ds.Tables[0];
                foreach (DataRow dr in dtMenu.Rows)
                {
                    cbo.Items.Add(dr[fieldName].ToString());
                    //Keeping the selection by name if exists
                    if (-1 != nIndex && -1 == cbo.SelectedIndex && strValue.Equals(dr[fieldName].ToString()))
                    {
                        cbo.SelectedIndex = cbo.Items.Count - 1;
                    }
                }
            }
            //Selecting the first element on the combo if there is no selection
            if (-1 == cbo.SelectedIndex && 0 < cbo.Items.Count)
            {
                cbo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Getting all the assets data.
        /// </summary>
        protected override void LoadHistoricalData()
        {
            //Setting Wait Cursor
            System.Windows.Forms.Cursor oldCursor = this.Cursor;
            // The wait cursor is put back on each return path below, including the two early
            // exits.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            int startTime = Environment.TickCount;
            #region Collecting Data
            //Filling the Filter class
            SetHistoryFilters();
            // Timings are differences of Environment.TickCount in milliseconds and are only
            // written to the console.
            Console.WriteLine("Performance, Preparing filter: {0} ms", Environment.TickCount - startTime);

            //Getting the SQL query
            startTime = Environment.TickCount;
            StringBuilder sqlText = context.HistoryFilterBaseball.GetSQL(true);
            Console.WriteLine("Performance, Retrieving filter: {0} ms", Environment.TickCount - startTime);

            //Retreving the data
            startTime = Environment.TickCount;
            dtCurrent = TMOGeneralDS.Instance.GetData(sqlText);

            Console.WriteLine("Performance, Getting data: {0} ms", Environment.TickCount - startTime);
            startTime = Environment.TickCount;
            #endregion

            #region Validation
            // A null or empty result clears the grid binding instead of leaving the previous
            // session list shown, and returns without rebuilding dtBind.
            if (null == dtCurrent)
            {
                dataGridView1.DataSource = null;
                this.Cursor = oldCursor;
                return;
            }
            if (0 >= dtCurrent.Rows.Count)
            {
                dataGridView1.DataSource = null;
                this.Cursor = oldCursor;
                return;
            }
            #endregion

            Console.WriteLine("Performance, Row Count: {0}", dtCurrent.Rows.Count);

            //Creating the new data to bind
            dtBind = GenerateTableStructure(dtCurrent);
            //Updating the view.
            dataGridView1.DataSource = dtBind;
            dataGridView_GALVOTIX1.Refresh();
            //Updating all objects to properly track the mouse movements.
            System.Windows.Forms.Application.DoEvents();
            //Selecting all the values on the filters.
            SetSelectedItemsOnDataGridView();
            //Giving the focus to the GridView. That will show all elements properly.
            this.ActiveControl = this.dataGridView1;
            dataGridView1.Focus();

            Console.WriteLine("Performance, Updating DataGridView: {0} ms", Environment.TickCount - startTime);
            this.Cursor = oldCursor;
        }

        /// <summary>
        /// Generating a structure based on the Strokes Structure
        /// </summary>
        /// <param name="dtData">DataTable with the information to show</param>
        /// <returns></returns>
        protected override DataTable GenerateTableStructure(DataTable dtData)
        {
            // Every column is a string, and the column order here must match the order of the
            // values in the strData and data arrays passed to AddRow below.
            DataTable dtBindInner = new DataTable("HistoryUsers");

            DataColumn colDate = new DataColumn(fieldNameDate, System.Type.GetType("System.String"));
            DataColumn colTime = new DataColumn(fieldNameTime, System.Type.GetType("System.String"));
            DataColumn colAppType = new DataColumn(fieldNameSessionType, System.Type.GetType("System.String"));
            DataColumn colStrokesCount = new DataColumn(fieldNameStrokeCount, System.Type.GetType("System.String"));
            DataColumn colEntity1 = new DataColumn(lstEntitiesColumnNames[0], System.Type.GetType("System.String"));
            DataColumn colEntity2 = new DataColumn(lstEntitiesColumnNames[1], System.Type.GetType("System.String"));
            DataColumn colEntity3 = new DataColumn(lstEntitiesColumnNames[2], System.Type.GetType("System.String"));
            DataColumn colEntity4 = new DataColumn(lstEntitiesColumnNames[3], System.Type.GetType("System.String"));
            DataColumn colSess = new DataColumn(fieldNameSessionGuid, System.Type.GetType("System.String"));
            DataColumn colStroke = new DataColumn(fieldNameStrokeGuid, System.Type.GetType("System.String"));

            //Adding the columns to the new table
            DataColumn[] columns = new DataColumn[] { colDate, colTime, colAppType, colStrokesCount, colEntity1, colEntity2, colEntity3, colEntity4, colSess, colStroke};
            foreach (DataColumn col in columns)
            {
                dtBindInner.Columns.Add(col);
            }

            //Clearing the Strokes By Session Hashtable
            htStrokesBySession.Clear();

            #region Getting all the different Strokes by Session
            //Filling the Strokes By Session
            int nStartTime = Environment.TickCount;

            // Rows are expected to arrive grouped by session guid, because a session is closed
            // only when the guid differs from the previous row's. If the same guid appears in two
            // separate runs, two grid rows are produced, while htStrokesBySession keeps appending
            // to one list.
            if (0 < dtData.Rows.Count)
            {
                List<string> lstEntitiesValues1 = new List<string>();
                List<string> lstEntitiesValues2 = new List<string>();
                List<string> lstEntitiesValues3 = new List<string>();
                List<string> lstEntitiesValues4 = new List<string>();

                string oldSession = "";
                string oldDate = "";
                // These seed reads use row 0, which is why the row-count check above is needed; on
                // an empty table they would throw.
                string newDate = ((DateTime)dtData.Rows[0][dateTimeColumn]).ToShortDateString();
                string oldTime = "";
                string newTime = ((DateTime)dtData.Rows[0][dateTimeColumn]).ToShortTimeString();
                string newType = dtData.Rows[0][sessionTypeColumn].ToString();
                string strokeID = dtData.Rows[0][strokeGuidColumn].ToString();

                bool bFirst = true;
                int nStrokesCount = 0;
                foreach (DataRow drTemp in dtData.Rows)
                {
                    string sessGuid = drTemp[fieldNameSessionGuid].ToString();
                    // The first row never closes a session. After that, each change of guid emits
                    // a row for the session that just ended, using newDate, newTime and newType,
                    // which still hold the values from that session's last row.
                    if (!bFirst && sessGuid != oldSession)
                    {
                        //A new session has been reached.
                        if (oldDate == newDate)
                        {
                            //Empty the current value, there is no need to include it again.
                            oldDate = "";
                        }
                        else
                        {
                            //Store the new value
                            oldDate = newDate;
                        }

                        // The stroke count is the number of rows seen for the ended session, and
                        // each entity cell is built from that session's distinct values.
                        string[] strData = new string[] {   oldDate, 
                                                            newTime,
                                                            newType, 
                                                            nStrokesCount.ToString(), 
                                                            GetAsString(lstEntitiesValues1),
                                                            GetAsString(lstEntitiesValues2),
                                                            GetAsString(lstEntitiesValues3),
                                                            GetAsString(lstEntitiesValues4),
                                                            oldSession,
                                                            strokeID
                                                        };
                        AddRow(dtBindInner, columns, oldSession, strData);

                        //Resetting all the variables again.
                        lstEntitiesValues1.Clear();
                        lstEntitiesValues2.Clear();
                        lstEntitiesValues3.Clear();
                        lstEntitiesValues4.Clear();
                        nStrokesCount = 0;
                        // Resets the comparison base to the last emitted session's date, since the
                        // branch above may have blanked oldDate. For example, sessions S1 and S2
                        // on 5/3 and S3 on 5/4 show dates 5/3, blank, 5/4, so a date appears only
                        // when it differs from the previous session's.
                        oldDate = newDate;
                    }
                    bFirst = false;

                    newDate = ((DateTime)drTemp[dateTimeColumn]).ToShortDateString();
                    newTime = ((DateTime)drTemp[dateTimeColumn]).ToShortTimeString();
                    newType = drTemp[sessionTypeColumn].ToString();

                    // Each entity column collects the distinct values of one session in first-seen
                    // order, and GetAsString turns each list into that row's cell text.
                    if (!lstEntitiesValues1.Contains(drTemp[lstEntitiesColumnNames[0]].ToString()))
                    {
                        lstEntitiesValues1.Add(drTemp[lstEntitiesColumnNames[0]].ToString());
                    }
                    if (!lstEntitiesValues2.Contains(drTemp[lstEntitiesColumnNames[1]].ToString()))
                    {
                        lstEntitiesValues2.Add(drTemp[lstEntitiesColumnNames[1]].ToString());
                    }
                    if (!lstEntitiesValues3.Contains(drTemp[lstEntitiesColumnNames[2]].ToString()))
                    {
                        lstEntitiesValues3.Add(drTemp[lstEntitiesColumnNames[2]].ToString());
                    }
                    if (!lstEntitiesValues4.Contains(drTemp[lstEntitiesColumnNames[3]].ToString()))
                    {
                        lstEntitiesValues4.Add(drTemp[lstEntitiesColumnNames[3]].ToString());
                    }

                    //Obtaining the list of strokes.
                    List<string> lstStrokeByUser;
                    // htStrokesBySession maps a session guid to its stroke guids in row order; the
                    // list is stored back on every row, which also inserts it the first time the
                    // guid is seen.
                    if (htStrokesBySession.Contains(sessGuid))
                    {
                        //The session already exists on the hashtable
                        lstStrokeByUser = (List<string>)htStrokesBySession[sessGuid];
                    }
                    else
                    {
                        lstStrokeByUser = new List<string>();
                    }
                    lstStrokeByUser.Add(drTemp[strokeGuidColumn].ToString());
                    htStrokesBySession[sessGuid] = lstStrokeByUser;

                    // The counter is reset when a session closes, so it counts only rows of the
                    // current run of this guid.
                    nStrokesCount++;
                    oldSession = sessGuid;
                }
                // After the loop the last session has not been emitted yet, so the same date check
                // and row creation run once more for it.
                if (oldDate == newDate)
                {
                    //Empty the current value, there is no need to include it again.
                    oldDate = string.Empty;
                }
                else
                {
                    //Store the new value
                    oldDate = newDate;
                }

                string[] data = new string[] {  oldDate, 
                                                newTime,
                                                newType, 
                                                nStrokesCount.ToString(), 
                                                GetAsString(lstEntitiesValues1),
                                                GetAsString(lstEntitiesValues2),
                                                GetAsString(lstEntitiesValues3),
                                                GetAsString(lstEntitiesValues4),
                                                oldSession,
                                                strokeID
                                            };
                AddRow(dtBindInner, columns, oldSession, data);
                // AcceptChanges marks the added rows as unchanged, so the table that gets bound
                // starts with no pending changes.
                dtBindInner.AcceptChanges();
            }

            //Return structure.
            int nEndTime = Environment.TickCount;
            Console.WriteLine("Performance, openHist.GenerateTableStructure: {0} ms", nEndTime - nStartTime);
            return dtBindInner;
            #endregion
        }
        #endregion

        #region Data Extraction Utility Methods

        /// <summary>
        /// Updating all the values of the GUI FIlters to the Filter Object
        /// </summary>
        protected override void SetHistoryFilters()
        {
            // The combo texts are copied as shown, including <ALL>, into the filter object, which
            // is the inverse of UpdateFilters.
            context.HistoryFilterBaseball.FilterDate = cboDate.Text;
            context.HistoryFilterBaseball.FilterPitcher = cboEntity1.Text;
            context.HistoryFilterBaseball.FilterBatter = cboEntity2.Text;
            context.HistoryFilterBaseball.FilterBat = cboEntity3.Text;
            context.HistoryFilterBaseball.FilterBaseballBall = cboEntity4.Text;
            // Recalculate is called only after all six values are set, so the recalculated fields
            // see the complete filter.
            context.HistoryFilterBaseball.FilterSessionType = cboApplication.Text;

            //Recalculating fields
            context.HistoryFilterBaseball.Recalculate();
        }
        #endregion
    }
}
