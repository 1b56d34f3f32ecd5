/*
 * Implements a combo-box-like selector for stroke series. A one-row main grid shows the current
 * choice, and the drop-down button or a click on the grid opens a floating panel that lists every
 * showable series. In SingleChoice mode a row click replaces the selected series and closes the
 * panel. In MultiChoice mode checkboxes add or remove series while the panel stays open, and the
 * main grid shows a strip of coloured balls. The selection lives both in the selectedSeries list
 * and in each series' Visible flag, and the Update methods copy one into the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Drawing2D;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

namespace GALVOTIX.Graphics.Controls
{
   /// <summary>
   /// A custom control for Series selecting. A singleChoice mode is implemented. 
   /// This is a partial file for the control. Most of the functionallity is in this part.
   /// </summary>
   public partial class SeriesSelectorGALVOTIX : GUIBase, IPopupFormControl
   {
      
      /// <summary>
      /// The two selection modes. The mode field holds SingleChoice until it is set, because that
      /// is the first member.
      /// </summary>
      public enum SeriesSelectorMode
      {
         /// <summary>
         /// Makes it possible to select only one series.
         /// </summary>
         SingleChoice,
         /// <summary>
         /// Makes it possible to select multiple series.
         /// </summary>
         MultiChoice
      }
      
      /// <summary>
      /// This event is trigged whenever the series selection is changed. 
      /// </summary>
      public event SeriesSelectionChanged OnSeriesSelectionChanged;
      
      /// <summary>
      /// This event is trigged whenever the reference series is changed.
      /// </summary>
      public event ReferenceSeriesChanged OnReferenceSeriesChanged;
      
      /// <summary>
      /// Floating window event handler.
      /// </summary>
      public event FloatingWindowShown OnFloatingWindowShown;
      /// <summary>
      /// Floating window event handler.
      /// </summary>
      public event FloatingWindowHidden OnFloatingWindowHidden;

      /// <summary>
      /// Read by both grid set-ups and by every update and click path. Changing it rebuilds
      /// nothing, so set it before SeriesFields, whose setter builds the main grid's columns.
      /// </summary>
      private SeriesSelectorMode mode;

      /// <summary>
      /// Screen bounds recorded when the panel opens. The hidden event reports them again, so
      /// listeners get the same rectangle on hide as on show.
      /// </summary>
      private Rectangle floatingListBounds = Rectangle.Empty;

      /// <summary>
      /// Field names in grid order. Entry 0 never gets its own column or cell, because the ball
      /// image takes its place. SetSelectedSeriesFromFieldValues still compares entry 0 like every
      /// other entry.
      /// </summary>
      private List<string> seriesFields;
      /// <summary>
      /// Every series known to the control, historical ones included. The floating list shows only
      /// the HistoricallyShowableSeriesList subset of it.
      /// </summary>
      private List<StrokeSeries> seriesList;
      /// <summary>
      /// Held by reference. A list passed through SelectedSeries is the same list the click and
      /// select-all handlers add to, remove from or clear. This lasts until
      /// UpdateSelectedSeriesFromVisibleOnes or SetSelectedSeriesFromFieldValues replace it with a
      /// new list.
      /// </summary>
      private List<StrokeSeries> selectedSeries;

      private bool showHistorical;

      private StrokeSeries referenceSeries;
      private bool showReferenceSeries;

      /// <summary>
      /// Text shown in the label column of the main grid in MultiChoice mode. Its measured width
      /// sizes that column when the grid is set up.
      /// </summary>
      private string multiChoiceLabel = string.Empty;

      /// <summary>
      /// Smallest size Resize allows. Both values are taken once from the drop-down button, so the
      /// button always fits inside the control.
      /// </summary>
      readonly int minimunWidth;
      readonly int minimunHeight;
      /// <summary>
      /// The form that contains this control, looked up on each opening. The popup is shown over
      /// it, it is reactivated afterwards, and the Escape handler writes to it.
      /// </summary>
      private Form parent;

      /// <summary>
      /// Receives this control's window handle in OnHandleCreated. It raises PopupClosed or
      /// PopupCancel when it dismisses the panel on its own.
      /// </summary>
      readonly PopupFormHelper popupHelper;
      /// <summary>
      /// Replaced by a fresh panel on every ShowFloatingPanel, so its grid always starts without
      /// rows. The constructor builds a first one, so the field is never null.
      /// </summary>
      private SeriesSelectorGALVOTIXFloatingPanel floatingList;

      /// <summary>
      /// Border colour saved by HighLightComboBox and restored by UnHighLightComboBox.
      /// </summary>
      private Color bicBackedUp = Color.DarkGreen;
      private Color highLightColor = Color.FromArgb(147, 113, 00);

      /// <summary>
      /// Set by a drop-down click so that the first Leave of the button after the click is ignored
      /// instead of closing the panel. ShowFloatingPanel moves focus to the main grid, which can
      /// raise that Leave.
      /// </summary>
      private bool justClickedDropDownButton = false;
      /// <summary>
      /// Set when the popup helper closed the panel itself. The click that caused the close, if it
      /// lands on the button or the main grid, then does not reopen the panel. It is cleared after
      /// that click or when the mouse enters either part.
      /// </summary>
      private bool closedByHelper = false;
      /// <summary>
      /// True from the end of ShowFloatingPanel until a close path runs. The panel's click handlers
      /// and the arrow, Enter and Escape keys do nothing while it is false.
      /// </summary>
      private bool panelShown = false;

      readonly int ballImagePadding = 2;
      /// <summary>
      /// Ball images are ballImageWidthHeight square plus ballImagePadding on every side, so the
      /// default is 30 + 2*2 = 34 pixels. Resize recomputes the size from the main grid's height.
      /// </summary>
      int ballImageWidthHeight = 30;

      /// <summary>
      /// Constructor
      /// </summary>
      public SeriesSelectorGALVOTIX()
      {
         // Must run first. The minimum size below reads the designer's 40 by 40 drop-down button,
         // and CreateFloatingList copies this control's font.
         InitializeComponent();

         CreateFloatingList();
         // Created before InitializeEventHandlers, which subscribes to its events.
         popupHelper = new PopupFormHelper();

         minimunHeight = btDropDown.Height;
         minimunWidth = btDropDown.Width;

         border.SetActionBorders();

         InitializeEventHandlers();
      }

      /// <summary>
      /// Initializes all the event handler linked to this object.
      /// </summary>
      private void InitializeEventHandlers()
      {
         // Both helper events lead to the same bookkeeping: the panel is marked closed, and the
         // control records that the helper, not a click, closed it.
         popupHelper.PopupClosed += new PopupClosedEventHandler(popupHelper_PopupClosed);
         popupHelper.PopupCancel += new PopupCancelEventHandler(popupHelper_PopupCancel);

         this.BackColorChanged += new EventHandler(SeriesSelectorGALVOTIX_BackColorChanged);
         this.FontChanged += new EventHandler(SeriesSelectorGALVOTIX_FontChanged);
         // Resize lays out the button and grid and sizes the ball images, so images created before
         // the first resize use the default 30 pixels.
         this.Resize += new EventHandler(SeriesSelectorGALVOTIX_Resize);
      }

      /// <summary>
      /// Hooks the current floatingList's cell clicks and both bulk buttons. CreateFloatingList
      /// calls it for every new panel.
      /// </summary>
      private void InitializeFloatingListEventHandlers()
      {
         floatingList.dataGridView_GALVOTIX1.DataGridView.CellClick += new DataGridViewCellEventHandler(dataGridView_CellClick);
         floatingList.btnFloatingPanelSelectAllSeries.Click += new EventHandler(btnFloatingPanelSelectAllSeries_Click);
         floatingList.btnFloatingPanelClearAllSeries.Click += new EventHandler(btnFloatingPanelClearAllSeries_Click);
      }

      /// <summary>
      /// Detaches the same three handlers before the panel closes, so the discarded panel cannot
      /// call back into this control.
      /// </summary>
      private void RemoveFloatingListEventHandlers()
      {
         floatingList.dataGridView_GALVOTIX1.DataGridView.CellClick -= new DataGridViewCellEventHandler(dataGridView_CellClick);
         floatingList.btnFloatingPanelSelectAllSeries.Click -= new EventHandler(btnFloatingPanelSelectAllSeries_Click);
         floatingList.btnFloatingPanelClearAllSeries.Click -= new EventHandler(btnFloatingPanelClearAllSeries_Click);
      }


      /// <summary>
      /// The highLigtColor for the control
      /// </summary>
      public Color HighLightColor
      {
         get { return highLightColor; }
         set { highLightColor = value; }
      }


      /// <summary>
      /// The different modes the control can work with.
      /// </summary>
      public SeriesSelectorMode Mode
      {
         get { return mode; }
         set { mode = value; }
      }

      /// <summary>
      /// The names of the seriesfields you want to have in the dataGridView. 
      /// If the names does not exist in the StrokeSeries class then this has to be added
      /// See the StrokeSeries class for the different seriesfields.
      /// </summary>
      [Browsable(false)]
      public List<string> SeriesFields
      {
         get { return seriesFields; }
         set
         {
            seriesFields = value;

            // Assigning the list rebuilds the main grid's columns at once from the current mode,
            // ShowReferenceSeries and MultiChoiceLabel. The floating grid is rebuilt from the list
            // each time the panel opens.
            FilterSeriesFields();
            SetUpMainDataGrid();
         }
      }

      /// <summary>
      /// The label, when in multiSelect mode. This is the string that says you that you have selected / deselected different series.
      /// </summary>
      public string MultiChoiceLabel
      {
         get { return multiChoiceLabel; }
         set { multiChoiceLabel = value; }
      }

      /// <summary>
      /// The SeriesList. This is a List of all the StrokeSeries that is in the datagrid. 
      /// Does not necessarily show just one series at the time. 
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Browsable(false)]
      public List<StrokeSeries> SeriesList
      {
         get { return seriesList; }
         set
         {
            // Only stored. Neither grid is refreshed here, so call UpdateInternalValues or set
            // SelectedSeries afterwards.
            seriesList = value;
         }
      }

      /// <summary>
      /// The series of the SeriesList that may be shown. Historical series 
      /// are only included when ShowHistorical is set.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Browsable(false)]
      private List<StrokeSeries> HistoricallyShowableSeriesList
      {
         get
         {
            // Without a series list the result is an empty list, never null.
            if (seriesList == null)
            {
               return new List<StrokeSeries>();
            }
            
            // FindAll builds a new list on every read and keeps seriesList's order. The floating
            // grid adds its rows in that same order, so a row index there is an index into this
            // list. For example, [A, H (historical), B] with showHistorical false gives [A, B],
            // and row 1 is B.
            return seriesList.FindAll(series =>
            {
               if (!series.IsHistorical)
               {
                  return true;
               }
               else if (series.IsHistorical && showHistorical)
               {
                  return true;
               }
               return false;
            });
         }
      }

      /// <summary>
      /// List of Selected series. The last selected series is showed in the mainGrid. 
      /// Series in multiSelect mode can be set as selected by this property
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Browsable(false)]
      public List<StrokeSeries> SelectedSeries
      {
         get { return selectedSeries; }
         set
         {
            selectedSeries = value;
            // The Visible flags follow the new selection before the grid is redrawn. A null
            // selection hides every series and leaves the main grid as it was.
            UpdateVisibleOnesFromSelectedSeries();
            if (selectedSeries != null)
               UpdateMainDataGrid();
         }
      }

      /// <summary>
      /// Read each time the showable list is recomputed. Changing it rebuilds neither grid; the
      /// next opening of the panel, or UpdateInternalValues, shows the effect.
      /// </summary>
      public bool ShowHistorical
      {
         get { return showHistorical; }
         set { showHistorical = value; }
      }

      /// <summary>
      /// The series all comparisons should be made on
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [Browsable(false)]
      public StrokeSeries ReferenceSeries
      {
         get { return referenceSeries; }
         set
         {
            referenceSeries = value;
            // A null reference is only stored. The IsReference flags of the series stay as they
            // were.
            if (referenceSeries == null) { return; }
            // Clearing every flag first leaves the new series as the only one marked, counting it
            // and all of seriesList.
            ResetReferenceSeries();

            referenceSeries.IsReference = true;
            UpdateMainDataGrid();
         }
      }

      /// <summary>
      /// Clears IsReference on every series in seriesList. Both the ReferenceSeries setter and
      /// ChangeSelectedReferenceSeries use it.
      /// </summary>
      private void ResetReferenceSeries()
      {
         if (seriesList != null)
         {
            foreach (StrokeSeries series in seriesList)
            {
               series.IsReference = false;
            }
         }
      }

      public bool ShowReferenceSeries
      {
         // Decides whether the reference column takes 40 pixels in both grids. The main grid picks
         // up a change only when SeriesFields is set again; the floating grid picks it up on the
         // next opening.
         get { return showReferenceSeries; }
         set { showReferenceSeries = value; }
      }

      protected override void OnHandleCreated(EventArgs e)
      {
         base.OnHandleCreated(e);
         // Done here rather than in the constructor, because the window handle the helper needs
         // exists only from this point.
         popupHelper.AssignHandle(this.Handle);
      }

      /// <summary>
      /// Filters the series fields to be viewed in the datagrid.
      /// </summary>
      private void FilterSeriesFields()
      {
         if (seriesFields == null)
            return;
      }

      /// <summary>
      /// Sets upp mainDataGrid with correct values and size depending on what mode
      /// is selected (SingleChoice or MultiChoice) as well as if reference strokes 
      /// is used or not.
      /// </summary>
      private void SetUpMainDataGrid()
      {
         // Without field names there is nothing to lay out, and the existing columns stay.
         if (seriesFields == null)
            return;

         if (mode == SeriesSelectorMode.SingleChoice)
         {
            // SingleChoice layout: a 40-pixel ball column, then one read-only text column for each
            // field from index 1 on. The main grid has no reference column in this mode.
            DataGridViewImageColumn databaseColumnImage = new DataGridViewImageColumn(false);
            databaseColumnImage.Name = "SeriesImage";
            databaseColumnImage.Width = 40;
            databaseColumnImage.Image = CreateSeriesImage(null);

            // One text column for each field after the first, so three fields give two text
            // columns.
            DataGridViewColumn[] columns = new DataGridViewColumn[seriesFields.Count - 1];
            for (int i = 1; i < seriesFields.Count; i++)
            {
               string str = seriesFields[i];
               columns[i - 1] = new DataGridViewTextBoxColumn();
               columns[i - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
               columns[i - 1].DisplayIndex = i + 1;
               columns[i - 1].DataPropertyName = str;
               columns[i - 1].Name = str;
               columns[i - 1].ReadOnly = true;
               columns[i - 1].HeaderText = str;
               columns[i - 1].Visible = true;
               // Text columns share the width left after the ball column, each scaled by the
               // factor getSeriesFieldWidth gives for its field. With the designer's 460-pixel
               // grid, a factor of 0.5 yields 210 pixels.
               columns[i - 1].Width = (int)((dataGridView1.Width - 40) * getSeriesFieldWidth(str));
               columns[i - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
               columns[i - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            // The old columns are dropped only after the new ones are fully configured.
            dataGridView1.Columns.Clear();
            dataGridView1.Columns.Add(databaseColumnImage);
            foreach (DataGridViewColumn columnX in columns)
            {
               dataGridView1.Columns.Add(columnX);
            }
         }

         else if (mode == SeriesSelectorMode.MultiChoice)
         {
            //Width of Reference-column
            int width = 40;
            if (!showReferenceSeries)
               width = 0;
            
            DataGridViewTextBoxColumn labelColumn = new DataGridViewTextBoxColumn();
            labelColumn.Name = "Label";
            // Measuring needs a Graphics for this control. The label column is the text width plus
            // 25 pixels, so a measured 75 gives 100.
            System.Drawing.Graphics g = this.CreateGraphics();
            SizeF sizeF = g.MeasureString(multiChoiceLabel, this.Font);
            labelColumn.Width = (int)(sizeF.Width + 25);
            labelColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            labelColumn.DisplayIndex = 0;
            labelColumn.DataPropertyName = "Label";
            labelColumn.ReadOnly = true;
            labelColumn.Visible = true;
            labelColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            labelColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            labelColumn.CellTemplate.Value = multiChoiceLabel;
            
            //Image- column
            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn(false);
            imageColumn.Name = "SeriesImage";
            // The ball strip takes what the label and reference columns leave: 460 - (100 + 40) =
            // 320 pixels, or 360 when the reference column is hidden.
            imageColumn.Width = dataGridView1.Width - (labelColumn.Width + width);
            imageColumn.DisplayIndex = 1;
            // Serves as the column's default image. The row values that UpdateMainDataGrid adds
            // carry their own images.
            imageColumn.Image = CreateMultiSeriesImage();
            imageColumn.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        
            //Reference-image-column
            DataGridViewImageColumn refImageColumn = new DataGridViewImageColumn(false);
            refImageColumn.Name = "ReferenceSeriesImage";
            // A width below MinimumWidth throws, so the zero width hides the column instead.
            if (width > 0) refImageColumn.Width = width; else refImageColumn.Visible = false;
            refImageColumn.DisplayIndex = 2;
            refImageColumn.Image = CreateReferenceSeriesImage();
            refImageColumn.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridView1.Columns.Clear();
            dataGridView1.Columns.Add(labelColumn);
            dataGridView1.Columns.Add(imageColumn);
            dataGridView1.Columns.Add(refImageColumn);
         }
      }

      /// <summary>
      /// Updates the mainDataGrid. If in single select mode the grid will be updated 
      /// with the information from selectedSeries. If it is in multi selcect mode 
      /// the only thing updated is the preview-image.
      /// </summary>
      private void UpdateMainDataGrid()
      {
         // SingleChoice shows the first selected series. Nothing happens until both the field
         // names and a selection list exist.
         if (mode == SeriesSelectorMode.SingleChoice)
         {
            if (seriesFields == null)
               return;
            if (selectedSeries == null)
               return;

            object[] newrowdata;
            if (selectedSeries.Count > 0)
            {
               newrowdata = GetSeriesVectorWithIcon(selectedSeries[0]);
               // The vector also holds the floating list's reference cell, which the main grid has
               // no column for (Mono's grid throws on extra values).
               Array.Resize(ref newrowdata, dataGridView1.Columns.Count);
               dataGridView1.Rows.Clear();
               dataGridView1.Rows.Add(newrowdata);
            }
            else
            {
               // With an empty selection the row still appears, holding a blank ball image and
               // empty cells.
               object[] newrow = GetSeriesVectorWithIcon(null);
               Array.Resize(ref newrow, dataGridView1.Columns.Count);
               dataGridView1.Rows.Clear();
               dataGridView1.Rows.Add(newrow);
            }
         }
         else if (mode == SeriesSelectorMode.MultiChoice)
         {
            // MultiChoice always redraws its one row from the label, the strip of selected balls
            // and the reference ball, so it needs no field names.
            object[] newrowdata = GetSeriesVectorWithIcons();
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add(newrowdata);
         }

      }

      /// <summary>
      /// Will update seriesGUI
      /// </summary>
      public void UpdateInternalValues()
      {
         // Order matters. The selection is first rebuilt from the Visible flags, and both grids
         // then draw from it.
         UpdateSelectedSeriesFromVisibleOnes();
         UpdateMainDataGrid();
         // Appends rows. It does nothing while the floating grid has no columns.
         UpdateFloatingDataGrid();
      }

      /// <summary>
      /// Updates visible series from selectedSeries
      /// </summary>
      private void UpdateVisibleOnesFromSelectedSeries()
      {
         if (seriesList == null)
            return;
         // A null selection hides every series.
         if (selectedSeries == null)
         {
            foreach (StrokeSeries series in seriesList)
               series.Visible = false;
         }
         else
         {
            foreach (StrokeSeries series in seriesList)
            {
               // Matching uses EqualSeries, not reference identity, so selected objects that are
               // not the stored instances can still mark them visible, as far as EqualSeries
               // accepts them.
               StrokeSeries seriesToInvisible = selectedSeries.Find(selSeries => selSeries.EqualSeries(series));
               series.Visible = seriesToInvisible == null ? false : true;
            }
         }

      }

      /// <summary>
      /// Updates the selected series from visible series
      /// </summary>
      private void UpdateSelectedSeriesFromVisibleOnes()
      {
         if (HistoricallyShowableSeriesList == null)
            return;
         // Replaces selectedSeries with a new list of the visible, showable series. A historical
         // series that is hidden from view drops out of the selection even if its Visible flag is
         // set.
         selectedSeries = HistoricallyShowableSeriesList.FindAll(series => { return series.Visible; });
      }

      #region FloatingDataGridView
      /// <summary>
      /// Creates the floating list
      /// </summary>
      private void CreateFloatingList()
      {
         // Each new panel gets this control's current font for its rows and has its handlers
         // attached at once.
         floatingList = new SeriesSelectorGALVOTIXFloatingPanel();
         floatingList.dataGridView_GALVOTIX1.DataGridView.RowsDefaultCellStyle.Font = this.Font;
         InitializeFloatingListEventHandlers();
      }

      /// <summary>
      /// Eventhandler for selecting all series
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void btnFloatingPanelSelectAllSeries_Click(object sender, EventArgs e)
      {
         // Clicks that arrive while the panel is closed are ignored.
         if (!panelShown)
            return;

         // Nothing to do when every series is already selected, judged by count alone.
         if (seriesList == null || seriesList.Count == selectedSeries.Count)
            return;
         int oldCount = selectedSeries.Count;

         // The list is emptied in place rather than replaced, so a caller holding the
         // SelectedSeries list sees the change.
         selectedSeries.RemoveRange(0, oldCount);
         // Every series in seriesList is added, historical ones included, even those the panel
         // does not list.
         foreach (StrokeSeries series in seriesList)
         {
            selectedSeries.Add(series);
            series.Visible = true;
         }
         UpdateMainDataGrid();

         // Ticks the checkbox cell of every row, so the open panel matches without being rebuilt.
         foreach (DataGridViewRow row in floatingList.dataGridView_GALVOTIX1.DataGridView.Rows)
         {
            floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[row.Index].Cells[0].Value = true;
         }

         if (OnSeriesSelectionChanged != null)
            OnSeriesSelectionChanged(this, new SeriesSelectionChangedEventArgs(selectedSeries.ToArray()));

         // With everything selected, only Clear all remains useful.
         floatingList.btnFloatingPanelSelectAllSeries.Enabled = false;
         floatingList.btnFloatingPanelClearAllSeries.Enabled = true;
      }

      /// <summary>
      /// Eventhandler for clearing all selected series
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void btnFloatingPanelClearAllSeries_Click(object sender, EventArgs e)
      {
         if (!panelShown)
            return;

         // No-op when nothing is selected.
         if (seriesList == null || selectedSeries.Count == 0)
            return;

         // Cleared in place, like the select-all path, so the shared list stays the same object.
         selectedSeries.Clear();

         foreach (StrokeSeries series in seriesList)
         {
            series.Visible = false;
         }
         UpdateMainDataGrid();

         foreach (DataGridViewRow row in floatingList.dataGridView_GALVOTIX1.DataGridView.Rows)
         {
            // Unticks every checkbox cell, so the open panel matches.
            floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[row.Index].Cells[0].Value = false;
         }

         if (OnSeriesSelectionChanged != null)
            OnSeriesSelectionChanged(this, new SeriesSelectionChangedEventArgs(selectedSeries.ToArray()));

         // With nothing selected, only Select all remains useful.
         floatingList.btnFloatingPanelSelectAllSeries.Enabled = true;
         floatingList.btnFloatingPanelClearAllSeries.Enabled = false;
      }

      /// <summary>
      /// Sets up the floating datagridview with correct settings depending on series selection mode and active context
      /// </summary>
      private void SetUpFloatingDataGrid()
      {
         // Without field names no columns are built, and UpdateFloatingDataGrid then adds no rows.
         if (seriesFields == null)
            return;

         if (mode == SeriesSelectorMode.SingleChoice)
         {
            // Width left for the text columns after the 40-pixel ball column, the 40-pixel
            // reference column and a margin. A 500-pixel control gives 374, or 414 without the
            // reference column.
            int width = this.Width - 126;

            if (!showReferenceSeries)
               width = this.Width - 86;

            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn(false);
            imageColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            imageColumn.DisplayIndex = 0;
            imageColumn.Name = "SeriesImage";
            imageColumn.Width = 40;
            imageColumn.Image = null;

            DataGridViewColumn[] columns = new DataGridViewColumn[seriesFields.Count - 1];
            for (int i = 1; i < seriesFields.Count; i++)
            {
               string str = seriesFields[i];

               columns[i - 1] = new DataGridViewTextBoxColumn();
               columns[i - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
               columns[i - 1].DisplayIndex = i + 1;
               columns[i - 1].DataPropertyName = str;
               columns[i - 1].Name = str;
               columns[i - 1].ReadOnly = true;
               columns[i - 1].HeaderText = str;
               columns[i - 1].Visible = true;
               columns[i - 1].Width = (int)(width * getSeriesFieldWidth(str));
               columns[i - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
               columns[i - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            // Last column: reference marker cells holding "R" or an empty string, hidden unless
            // ShowReferenceSeries is set. CellClick treats the last column index as this column.
            DataGridViewCheckBoxColumn radioButtonColumn = new DataGridViewCheckBoxColumn();
            radioButtonColumn.CellTemplate = new DataGridViewRadioButtonReferenceSeriesCellGALVOTIX();
            radioButtonColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            radioButtonColumn.DisplayIndex = seriesFields.Count + 1;
            radioButtonColumn.DataPropertyName = "IsReferenceSeries";
            radioButtonColumn.Name = "IsReferenceSeries";
            radioButtonColumn.FalseValue = string.Empty;
            radioButtonColumn.TrueValue = "R";
            radioButtonColumn.Visible = showReferenceSeries;
            radioButtonColumn.ReadOnly = false;
            radioButtonColumn.Width = 40;
            radioButtonColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Clear();
            floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Add(imageColumn);
            foreach (DataGridViewColumn columnX in columns)
            {
               floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Add(columnX);
            }
            floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Add(radioButtonColumn);
         }//End of SingleChoice-setup

         else if (mode == SeriesSelectorMode.MultiChoice)
         {
            // MultiChoice reserves another 40 pixels for the checkbox column, so 500 gives 334, or
            // 374 without the reference column.
            int width = this.Width - 166;

            if (!showReferenceSeries)
               width = this.Width - 126;

            // Column 0 carries the selected flag. A CellClick on column 0 toggles both the flag
            // and the selection.
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            checkBoxColumn.CellTemplate = new DataGridViewCheckBoxCellGALVOTIX();
            checkBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            checkBoxColumn.DisplayIndex = 0;
            checkBoxColumn.DataPropertyName = "selected";
            checkBoxColumn.Name = "Selected Series";
            checkBoxColumn.FalseValue = "0";
            checkBoxColumn.TrueValue = "1";
            checkBoxColumn.Visible = true;
            checkBoxColumn.ReadOnly = false;
            checkBoxColumn.Width = 40;
            checkBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn(false);
            imageColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            imageColumn.DisplayIndex = 1;
            imageColumn.DataPropertyName = "SeriesImage";
            imageColumn.Name = "SeriesImage";
            imageColumn.Width = 40;
            imageColumn.Image = null;

            DataGridViewColumn[] columns = new DataGridViewColumn[seriesFields.Count - 1];
            for (int i = 1; i < seriesFields.Count; i++)
            {
               string str = seriesFields[i];
               columns[i - 1] = new DataGridViewTextBoxColumn();
               columns[i - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
               // Display indices start at 3, because the checkbox and ball columns come first.
               columns[i - 1].DisplayIndex = i + 2;
               columns[i - 1].DataPropertyName = str;
               columns[i - 1].Name = str;
               columns[i - 1].ReadOnly = true;
               columns[i - 1].HeaderText = str;
               columns[i - 1].Visible = true;
               columns[i - 1].Width = (int)(width * getSeriesFieldWidth(str));
               columns[i - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
               columns[i - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            DataGridViewCheckBoxColumn radioButtonColumn = new DataGridViewCheckBoxColumn();
            radioButtonColumn.CellTemplate = new DataGridViewRadioButtonReferenceSeriesCellGALVOTIX();
            radioButtonColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            radioButtonColumn.DisplayIndex = seriesFields.Count + 1;
            radioButtonColumn.DataPropertyName = "IsReferenceSeries";
            radioButtonColumn.Name = "ReferenceSeries";
            radioButtonColumn.FalseValue = string.Empty;
            radioButtonColumn.TrueValue = "R";
            radioButtonColumn.Visible = showReferenceSeries;
            radioButtonColumn.ReadOnly = false;
            radioButtonColumn.Width = 40;
            radioButtonColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Clear();
            floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Add(checkBoxColumn);
            floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Add(imageColumn);
            foreach (DataGridViewColumn columnX in columns)
            {
               floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Add(columnX);
            }
            floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Add(radioButtonColumn);
         }//End of MultiSelect-setup
      }

      /// <summary>
      /// Updates the floating datagridview
      /// </summary>
      private void UpdateFloatingDataGrid()
      {
         // Returns quietly until SetUpFloatingDataGrid has built columns.
         if (floatingList == null || floatingList.dataGridView_GALVOTIX1.DataGridView.ColumnCount == 0)
            return;

         if (mode == SeriesSelectorMode.SingleChoice)
         {
            // One row for each showable series, in list order, so a row index equals a list index.
            foreach (StrokeSeries series in HistoricallyShowableSeriesList)
            {
               object[] newrow = GetSeriesVectorWithIcon(series);
               floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Add(newrow);
            }

            // A selected series outside the showable list, such as one built by
            // SetSelectedSeriesFromFieldValues, gets one extra last row. HighlightSelectedSeries
            // and CellClick rely on that row being last.
            if (0 < selectedSeries.Count && !HistoricallyShowableSeriesList.Contains(selectedSeries[0]))
            {
               object[] newrow = GetSeriesVectorWithIcon(selectedSeries[0]);
               floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Add(newrow);
            }

				floatingList.dataGridView_GALVOTIX1.BindingCompleted();
         }
         else if (mode == SeriesSelectorMode.MultiChoice)
         {
            // MultiChoice has no extra row; only showable series get rows.
            foreach (StrokeSeries series in HistoricallyShowableSeriesList)
            {
               object[] newrow = GetSeriesVectorWithIconAndCheckbox(series);
               floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Add(newrow);
            }
				floatingList.dataGridView_GALVOTIX1.BindingCompleted();
         }	
      }

      /// <summary>
      /// Highlights the selected series depending on selection mode (does nothing if multiselect)
      /// </summary>
      private void HighlightSelectedSeries()
      {
         // MultiChoice leaves row selection untouched, because its state lives in the checkbox
         // column.
         if (mode == SeriesSelectorMode.SingleChoice)
         {
            // Clears any row selection already in the grid before marking the chosen row.
            for (int i = 0; i < floatingList.dataGridView_GALVOTIX1.DataGridView.RowCount; i++)
            {
               floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[i].Selected = false;
            }

            // With an empty selection, the first showable series becomes selected here. This also
            // gives CellClick a selectedSeries[0] to replace.
            if (0 >= selectedSeries.Count && 0 < HistoricallyShowableSeriesList.Count)
               selectedSeries.Add(HistoricallyShowableSeriesList[0]);

            if (0 < HistoricallyShowableSeriesList.Count && 0 < selectedSeries.Count)
            {
               if (!HistoricallyShowableSeriesList.Contains(selectedSeries[0]))
               {
                  // The extra last row added by UpdateFloatingDataGrid stands for the off-list
                  // selection.
                  floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Count - 1].Selected = true;
               }
               else
               {
                  // Otherwise the row is found by ID, so a selected series that matches a listed
                  // one by ID highlights that row.
                  floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[HistoricallyShowableSeriesList.FindIndex(series => { return series.ID.Equals(selectedSeries[0].ID); })].Selected = true;
               }
            }
         }
      }

      /// <summary>
      /// Gets the datavector of the seriesfields with an extra field for image
      /// </summary>
      /// <param name="series"></param>
      /// <returns></returns>
      private object[] GetSeriesVectorWithIcon(StrokeSeries series)
      {
         // Layout: index 0 holds the ball image, indices 1 to Count-1 hold the names for
         // seriesFields[1..], and the last index holds the reference marker. Three fields give
         // [image, name, name, "R" or ""].
         object[] fields = new object[seriesFields == null ? 1 : seriesFields.Count + 1];
         fields[0] = CreateSeriesImage(series);

         // Without a series, only the image slot is filled, and CreateSeriesImage(null) draws
         // nothing.
         if (series == null)
            return fields;

         for (int i = 1; i < seriesFields.Count; i++)
         {
            string fieldStr = seriesFields[i];
            // Only the listed field names yield values. Any other name leaves its cell null, and
            // it shows empty.
            if (fieldStr.Equals("ClubGuid"))
            {
               fields[i] = series.GolfClub.Name;
            }
            else if (fieldStr.Equals("PlayerGuid"))
            {
               fields[i] = series.GolfPlayer.Name;
            }
            else if (fieldStr.Equals("BallGuid"))
            {
               fields[i] = series.GolfBall.Name;
            }
            else if (fieldStr.Equals("PitcherGuid"))
            {
               fields[i] = series.Pitcher.Name;
            }
            else if (fieldStr.Equals("BatterGuid"))
            {
               fields[i] = series.Batter.Name;
            }
            else if (fieldStr.Equals("BatGuid"))
            {
               fields[i] = series.BaseballBat.Name;
            }
            else if (fieldStr.Equals("BaseballBallGuid"))
            {
               fields[i] = series.BaseballBall.Name;
            }
         }

         string refSeriesString = string.Empty;
         // The marker appears only when the series is the reference and also has optimal stroke
         // data.
         if (series.OptimalStrokeData != null && series.IsReference)
         {
            refSeriesString = "R";
         }

         fields[fields.Length - 1] = refSeriesString;

         return fields;
      }

      private object[] GetSeriesVectorWithIcons()
      {
         // Matches the three columns SetUpMainDataGrid builds for MultiChoice: label,
         // selected-ball strip and reference ball.
         object[] fields = new object[3];
         fields[0] = multiChoiceLabel;
         fields[1] = CreateMultiSeriesImage();
         fields[2] = CreateReferenceSeriesImage();

         return fields;
      }

      /// <summary>
      /// Gets the datavector of the seriesfields with an extra field for image and the checkbox.
      /// </summary>
      /// <param name="series"></param>
      /// <returns></returns>
      private object[] GetSeriesVectorWithIconAndCheckbox(StrokeSeries series)
      {
         // One slot more than the SingleChoice vector, for the checkbox. Three fields give [bool,
         // image, name, name, marker].
         object[] fields = new object[3 + seriesFields.Count - 1];
         // The checkbox starts ticked when the selection holds a series that is equal to this one
         // by Equals.
         fields[0] = selectedSeries.Exists(tmpSeries => { return series.Equals(tmpSeries); });
         fields[1] = CreateSeriesImage(series);
         for (int i = 1; i < seriesFields.Count; i++)
         {
            string fieldStr = seriesFields[i];
            if (fieldStr.Equals("ClubGuid"))
            {
               // Field i lands at index i + 1, because the checkbox shifts everything right by
               // one.
               fields[i + 1] = series.GolfClub.Name;
            }
            else if (fieldStr.Equals("PlayerGuid"))
            {
               fields[i + 1] = series.GolfPlayer.Name;
            }
            else if (fieldStr.Equals("BallGuid"))
            {
               fields[i + 1] = series.GolfBall.Name;
            }
            else if (fieldStr.Equals("PitcherGuid"))
            {
               fields[i + 1] = series.Pitcher.Name;
            }
            else if (fieldStr.Equals("BatterGuid"))
            {
               fields[i + 1] = series.Batter.Name;
            }
            else if (fieldStr.Equals("BatGuid"))
            {
               fields[i + 1] = series.BaseballBat.Name;
            }
            else if (fieldStr.Equals("BaseballBallGuid"))
            {
               fields[i + 1] = series.BaseballBall.Name;
            }
            else if (fieldStr.Equals("GroupGuid"))
            {
               // GroupGuid is understood only here and shows the player's group name. The
               // SingleChoice vector leaves it empty.
               fields[i + 1] = series.GolfPlayer.GroupName;
            }
         }

         string refSeriesString = string.Empty;
         if (series.OptimalStrokeData != null && series.IsReference)
         {
            refSeriesString = "R";
         }

         fields[fields.Length - 1] = refSeriesString;

         return fields;
      }
      #endregion

      /// <summary>
      /// Selectes the series that contains the same field-values as the ones in the input.
      /// This is for retrieving players etc.
      /// </summary>
      /// <param name="fieldValues"> Fields you want </param>
      /// <exception cref="System.ArgumentException"> 
      /// Thrown when the list given in is differs from the exected number of seriesfields
      /// </exception>
      public void SetSelectedSeriesFromFieldValues(List<object> fieldValues)
      {
         // Both null cases are logged and leave the selection unchanged.
         if (seriesFields == null)
         {
            ErrorManager.LogError(log, "SetSelectedSeriesFromFieldValues", "Selected series not set. SeriesFields not found (null)");
            return;
         }
         if (fieldValues == null)
         {
            ErrorManager.LogError(log, "SetSelectedSeriesFromFieldValues", "FieldValues input is null!");
            return;
         }
         // Values must pair one to one with seriesFields, index 0 included. On a mismatch, the
         // main grid is redrawn from the current selection, and then the error is logged and
         // thrown.
         if (fieldValues.Count != seriesFields.Count)
         {
            this.UpdateMainDataGrid();
            ErrorManager.LogError(log, "SetSelectedSeriesFromFieldValues", string.Format("The expected number of values ({0}) differs from the number of values received ({1})", seriesFields.Count, fieldValues.Count));
            throw new ArgumentException(string.Format("The expected number of values ({0}) differs from the number of values received ({1})", seriesFields.Count, fieldValues.Count), "fieldValues");
         }

         // The first showable series whose every field matches becomes the sole selection.
         for (int i = 0; i < HistoricallyShowableSeriesList.Count; i++)
         {
            StrokeSeries tmpSeries = HistoricallyShowableSeriesList[i];
            if (!tmpSeries.IsHistorical || showHistorical)
            {
               // A field counts as equal only when its value is non-null and its name is one of
               // the eight handled below. A null value or an unknown name therefore rules out
               // every series.
               bool[] equalField = new bool[seriesFields.Count];
               for (int j = 0; j < seriesFields.Count; j++)
               {
                  string fieldStr = seriesFields[j];
                  equalField[j] = false;
                  if (fieldValues[j] != null)
                  {
                     if (fieldStr.Equals("ClubGuid"))
                     {
                        equalField[j] = tmpSeries.GolfClub.Equals(fieldValues[j] as IClubConditions);
                     }
                     else if (fieldStr.Equals("PlayerGuid"))
                     {
                        equalField[j] = tmpSeries.GolfPlayer.Equals(fieldValues[j] as IPlayerConditions);
                     }
                     else if (fieldStr.Equals("BallGuid"))
                     {
                        equalField[j] = tmpSeries.GolfBall.Equals(fieldValues[j] as GALVOTIX.SyvaTro.Data.Conditions.Golf.IBallConditions);
                     }
                     else if (fieldStr.Equals("PitcherGuid"))
                     {
                        // Baseball conditions are compared by Guid after a direct cast, so a value
                        // of another type throws InvalidCastException. The golf cases convert with
                        // as instead.
                        equalField[j] = tmpSeries.Pitcher.Guid == ((IPitcherConditions)fieldValues[j]).Guid;
                     }
                     else if (fieldStr.Equals("BatterGuid"))
                     {
                        equalField[j] = tmpSeries.Batter.Guid == ((IBatterConditions)fieldValues[j]).Guid;
                     }
                     else if (fieldStr.Equals("BatGuid"))
                     {
                        equalField[j] = tmpSeries.BaseballBat.Guid == ((IBatConditions)fieldValues[j]).Guid;
                     }
                     else if (fieldStr.Equals("BaseballBallGuid"))
                     {
                        equalField[j] = tmpSeries.BaseballBall.Guid == ((GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions)fieldValues[j]).Guid;
                     }
                     else if (fieldStr.Equals("SessionGuid"))
                     {
                        // SessionGuid compares the series ID with the value's string form.
                        equalField[j] = tmpSeries.ID.Equals(fieldValues[j].ToString());
                     }
                  }

               }
               if (Array.TrueForAll<bool>(equalField, tmpField => { return tmpField; }))
               {
                  // A new one-element list replaces the selection, and then the Visible flags of
                  // all series follow it.
                  selectedSeries = new List<StrokeSeries>(new StrokeSeries[] { tmpSeries });

                  foreach (StrokeSeries series in SeriesList)
                     series.Visible = selectedSeries.Contains(series);

                  UpdateMainDataGrid();
                  return;
               }
            }
         }

         // No series matched, so a new series is built from the values and selected on its own. It
         // is not added to seriesList, which is why the floating list gives it an extra row and
         // its ball uses a default colour.
         bool actualSeriesSet = false;
         StrokeSeries st = new StrokeSeries();

         // SessionGuid has no counterpart on the new series and is skipped here.
         for (int i = 0; i < seriesFields.Count; i++)
         {
            string fieldStr = seriesFields[i];
            if (fieldStr.Equals("ClubGuid"))
            {
               st.GolfClub = fieldValues[i] as IClubConditions;
               actualSeriesSet = true;
            }
            else if (fieldStr.Equals("PlayerGuid"))
            {
               st.GolfPlayer = fieldValues[i] as IPlayerConditions;
               actualSeriesSet = true;
            }
            else if (fieldStr.Equals("BallGuid"))
            {
               st.GolfBall = fieldValues[i] as GALVOTIX.SyvaTro.Data.Conditions.Golf.IBallConditions;
               actualSeriesSet = true;
            }
            else if (fieldStr.Equals("PitcherGuid"))
            {
               st.Pitcher.Guid = ((IPitcherConditions)fieldValues[i]).Guid;
               st.Pitcher.Name = ((IPitcherConditions)fieldValues[i]).Name;
               actualSeriesSet = true;
            }
            else if (fieldStr.Equals("BatterGuid"))
            {
               st.Batter.Guid = ((IBatterConditions)fieldValues[i]).Guid;
               st.Batter.Name = ((IBatterConditions)fieldValues[i]).Name;
               actualSeriesSet = true;
            }
            else if (fieldStr.Equals("BatGuid"))
            {
               st.BaseballBat.Guid = ((IBatConditions)fieldValues[i]).Guid;
               st.BaseballBat.Name = ((IBatConditions)fieldValues[i]).Name;
               actualSeriesSet = true;
            }
            else if (fieldStr.Equals("BaseballBallGuid"))
            {
               st.BaseballBall.Guid = ((GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions)fieldValues[i]).Guid;
               st.BaseballBall.Name = ((GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions)fieldValues[i]).Name;
               actualSeriesSet = true;
            }
         }

         // Only logged; the empty series is still selected.
         if (!actualSeriesSet)
         {
            ErrorManager.LogError(log, "SetSelectedSeriesFromFieldValues", "No fields was set in the phantom series.");
         }

         selectedSeries = new List<StrokeSeries>(new StrokeSeries[] { st });

         UpdateMainDataGrid();
      }


      /// <summary>
      /// Creates an RefernceImage in the correct size and colour
      /// </summary>
      /// <returns></returns>
      private Image CreateReferenceSeriesImage()
      {
         // A square of ballImageWidthHeight plus padding on each side, 34 by 34 at the default
         // size.
         Image refImage = new Bitmap(ballImageWidthHeight + 2 * ballImagePadding, ballImageWidthHeight + 2 * ballImagePadding);

         System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(refImage);

         g.SmoothingMode = SmoothingMode.AntiAlias;
         g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
         g.CompositingQuality = CompositingQuality.HighSpeed;

         g.FillRectangle(Brushes.Transparent, 0, 0, refImage.Width, refImage.Height);

         // The last showable series flagged as reference wins. Without one the image stays
         // transparent.
         StrokeSeries refSeries = null;

         foreach (StrokeSeries series in HistoricallyShowableSeriesList)
         {
            if (series.IsReference)
            {
               refSeries = series;
            }
         }

         if (refSeries != null)
         {
            Color foreColor = refSeries.SeriesGUI.ForeColor;
            Brush brush = new SolidBrush(foreColor);

            StringFormat format = StringFormat.GenericDefault;
            format.Alignment = StringAlignment.Center;
            // Far line alignment with y at the image height puts the bottom of the text at the
            // lower edge, centred horizontally.
            format.LineAlignment = StringAlignment.Far;

            string strNo = "R";

            g.FillEllipse(brush, ballImagePadding, ballImagePadding, ballImageWidthHeight, ballImageWidthHeight);
            g.DrawString(strNo, this.Font, Brushes.Black, refImage.Width / 2f, refImage.Height, format);
         }

         return refImage;
      }

      /// <summary>
      /// Creates an image of the Series in the correct size and colour
      /// </summary>
      /// <param name="series"></param>
      /// <returns></returns>
      private Image CreateSeriesImage(StrokeSeries series)
      {
         Image refImage = new Bitmap(ballImageWidthHeight + 2 * ballImagePadding, ballImageWidthHeight + 2 * ballImagePadding);

         System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(refImage);
         g.SmoothingMode = SmoothingMode.AntiAlias;
         g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
         g.CompositingQuality = CompositingQuality.HighSpeed;

         g.FillRectangle(Brushes.Transparent, 0, 0, refImage.Width, refImage.Height);

         if (series != null)
         {
            // The default colour is the SeriesGUIList entry at the count of showable series. A
            // showable series uses its own SeriesGUI colour instead, so only an off-list series
            // keeps the default.
            Color foreColor = SeriesGUIList.GetSeriesGUI(HistoricallyShowableSeriesList.Count).ForeColor;
            if (HistoricallyShowableSeriesList.Contains(series))
            {
               foreColor = series.SeriesGUI.ForeColor;
            }
            Brush brush = new SolidBrush(foreColor);

            StringFormat format = StringFormat.GenericDefault;
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Far;

            // The ball is labelled with the series' stroke count.
            string strNo = series.Strokes.Count.ToString();

            g.FillEllipse(brush, ballImagePadding, ballImagePadding, ballImageWidthHeight, ballImageWidthHeight);
            g.DrawString(strNo, this.Font, Brushes.Black, refImage.Width / 2f, refImage.Height, format);
         }

         return refImage;
      }

      /// <summary>
      /// Creates a picture of the selected seriesGUIs.
      /// </summary>
      /// <returns></returns>
      private Image CreateMultiSeriesImage()
      {
         // An empty selection gives a 1 by 1 bitmap rather than a zero-sized one.
         if (selectedSeries == null || selectedSeries.Count == 0)
            return new Bitmap(1, 1);

         Brush transparent = Brushes.Transparent;
         StringFormat format = StringFormat.GenericDefault;
         format.Alignment = StringAlignment.Center;
         format.LineAlignment = StringAlignment.Far;

         // One slot for each selected series, one fewer when the last selected series is not
         // showable.
         int length = selectedSeries.Count;
         if (!HistoricallyShowableSeriesList.Contains(selectedSeries[selectedSeries.Count - 1]))
            length--;
         // Balls sit side by side, with padding before each one and after the last: three balls of
         // 30 with padding 2 need 3*30 + 4*2 = 98 pixels.
         int imageWidth = length * (ballImageWidthHeight) + (length + 1) * ballImagePadding;
         int imageHeight = ballImageWidthHeight + 2 * ballImagePadding;
         Image multiImage = new Bitmap(imageWidth, imageHeight);

         System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(multiImage);
         g.SmoothingMode = SmoothingMode.AntiAlias;
         g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
         g.CompositingQuality = CompositingQuality.HighSpeed;

         g.FillRectangle(transparent, 0, 0, multiImage.Width, multiImage.Height);

         int pos = 0;
         float textPosX;
         string strNo;

         // Balls are drawn in showable-list order, not selection order. Each one is shifted by
         // width plus padding, 32 pixels at the default size.
         foreach (StrokeSeries series in HistoricallyShowableSeriesList)
         {
            if (selectedSeries.Contains(series))
            {
               transparent = new SolidBrush(series.SeriesGUI.ForeColor);

               g.FillEllipse(transparent, pos + ballImagePadding, ballImagePadding, ballImageWidthHeight, ballImageWidthHeight);

               // Text is centred on its ball: x = pos + 2 + 15 = 17 for the first ball at the
               // default size.
               textPosX = pos + ballImagePadding + (ballImageWidthHeight / 2);
               strNo = series.Strokes.Count.ToString();

               g.DrawString(strNo, this.Font, Brushes.Black, textPosX, multiImage.Height, format);

               pos = pos + ballImagePadding + ballImageWidthHeight;
            }
         }

         return multiImage;
      }

      /// <summary>
      /// Updates the backcolor of the series selector with the backcolor of the datagridview
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void SeriesSelectorGALVOTIX_BackColorChanged(object sender, EventArgs e)
      {
         // Applies to rows created from the template, which UpdateMainDataGrid re-adds on every
         // redraw.
         dataGridView1.RowTemplate.DefaultCellStyle.BackColor = this.BackColor;
      }

      /// <summary>
      /// Updates the font of the datagridview and the dropdown button
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void SeriesSelectorGALVOTIX_FontChanged(object sender, EventArgs e)
      {
         // Keeps the button and the main grid in the control's font.
         btDropDown.Font = this.Font;
         dataGridView1.Font = this.Font;
      }

      /// <summary>
      /// Sets the size of the datagridview so it fits inside the bordercolor
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void SeriesSelectorGALVOTIX_Resize(object sender, EventArgs e)
      {
         // An empty size is left alone.
         if (this.Size == Size.Empty)
            return;
         // Clamps to the drop-down button's size, so the button always fits.
         this.Height = Math.Max(this.Height, minimunHeight);
         this.Width = Math.Max(this.Width, minimunWidth);

         btDropDown.Top = 0;
         // The button is pinned to the right edge at full control height.
         btDropDown.Left = this.Width - btDropDown.Width;
         btDropDown.Height = this.Height;

         // The grid sits inside the rounded border, inset by CornerRadius on the top, left and
         // bottom, and kept CornerRadius + 2 clear of the button. With Width 500, a 40-pixel
         // button and a radius of 5, the grid is 453 wide.
         dataGridView1.Top = border.CornerRadius;
         dataGridView1.Left = border.CornerRadius;
         dataGridView1.Width = this.Width - (btDropDown.Width + border.CornerRadius + 2);
         dataGridView1.Height = this.Height - 2 * border.CornerRadius;
         // One row fills the grid, and each ball is the row height less the padding, so a 30-pixel
         // grid gives 26-pixel balls.
         dataGridView1.RowTemplate.Height = dataGridView1.Height;
         ballImageWidthHeight = dataGridView1.Height - 2 * ballImagePadding;

         this.Invalidate();
      }

      #region PopupClosedEvents
      /// <summary>
      /// Event that happens when user clicks inside the floating list 
      /// and clickevent is not within the floating list. 
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void popupHelper_PopupClosed(object sender, PopupClosedEventArgs e)
      {
         // The helper has already removed the panel, so only the flags and the hidden event are
         // updated. closedByHelper stops the outside click that caused this from reopening the
         // panel.
         NotifyFloatingBoxHidden();
         panelShown = false;
         closedByHelper = true;
      }

      /// <summary>
      /// Event that happens when user pressed escape while focus is within the 
      /// floating list View.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void popupHelper_PopupCancel(object sender, PopupCancelEventArgs e)
      {
         // Escape inside the panel is handled the same way as an outside click.
         NotifyFloatingBoxHidden();
         panelShown = false;
         closedByHelper = true;
      }
      #endregion
      /// <summary>
      /// This closes or opens the floating list depending on if the
      /// floating list was shown or not. The fload denotes the fact 
      /// that the event is also triggered when the popup helper closes 
      /// the floating list after the user clicks within the actual app.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void btDropDown_Click(object sender, EventArgs e)
      {
         // Set before anything else, so it is in place when ShowFloatingPanel moves the focus.
         justClickedDropDownButton = true;

         // Toggles: an open panel closes, and a closed one opens unless the helper closed it
         // during this same click.
         if (panelShown)
            CloseFloatingList();
         else if (!closedByHelper)
            ShowFloatingPanel();

         // The guard covers only one click.
         closedByHelper = false;
      }

      /// <summary>
      /// Sets justClickedDropDownButton to false if user just pressed the 
      /// dropdown button and happens to tab away from it. This eliminates 
      /// unexpected floating list opening / closing.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void btDropDown_Leave(object sender, EventArgs e)
      {
         // The first Leave after a click is swallowed. Any later Leave while the panel is open,
         // such as tabbing away, closes it.
         if (justClickedDropDownButton)
            justClickedDropDownButton = false;
 
         else if (panelShown)
            CloseFloatingList();

         closedByHelper = false;
      }
      
      /// <summary>
      /// The designer binds this handler and btDropDown_OnMouseEnter both to the button's
      /// MouseEnter. Either one drops the helper guard, so the next click counts as a fresh one.
      /// </summary>
      private void btDropDown_Enter(object sender, EventArgs e)
      {
         closedByHelper = false;
      }

      private void btDropDown_OnMouseEnter(object sender, EventArgs e)
      {
         closedByHelper = false;
      }

      /// <summary>
      /// Overloaded Hidden-property. 
      /// Need to check if dataGridView is showing before doing anything.
      /// </summary>
      public override bool Hidden
      {
         get
         {
            return base.Hidden;
         }
         set
         {
            // Hiding closes an open panel first, so the panel never stays on screen without its
            // control.
            if (panelShown)
            {
               if (value)
                  CloseFloatingList();
            }
            base.Hidden = value;
         }
      }

      /// <summary>
      /// Shows the floating panel and retrieves focus.
      /// </summary>
      private void ShowFloatingPanel()
      {
         // Looked up on every opening, so the popup attaches to whichever form holds the control
         // at that moment.
         parent =  this.FindForm();
         if (selectedSeries == null)
            selectedSeries = new List<StrokeSeries>();
         // A fresh panel brings fresh columns and rows; rows from an earlier opening are gone.
         CreateFloatingList();
         SetUpFloatingDataGrid();

         //Add the items to be viewed
         UpdateFloatingDataGrid();

         //Get the position and send the panel to popup helper.
         Point position = GetLocationAndSetSize(floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Count);
         NotifyFloatingBoxShown();
         popupHelper.ShowPopup(parent, floatingList, position);
         
         //Set the highlighting of the selected item
         HighlightSelectedSeries();

         // Set only after the panel is fully built, so clicks and keys are handled from here on.
         panelShown = true;

         //Retrive focus and enable button states
         parent.Activate();
         // Focus returns to the main grid, so its KeyUp and KeyDown handlers drive the panel with
         // the arrows, Enter and Escape.
         dataGridView1.Focus();
         // Replaces the enabled states that GetLocationAndSetSize set, basing them on how many
         // series are selected.
         EnableSelectionButtons();
      }


      public void CloseFloatingList()
      {
         // Does nothing when the panel is not open.
         if (panelShown)
         {
            // Handlers are removed first, so nothing fires on this panel while it closes.
            RemoveFloatingListEventHandlers();

            floatingList.Close();

            //Needed for the close action not to be stuck in a callback loop.
            Application.DoEvents();

            NotifyFloatingBoxHidden();

            panelShown = false;
         }
      }

      /// <summary>
      /// When the user clicks a series in the floating panel.
      /// Clicking the series or pressing enter will make the 
      /// floating list close and lead to a change in the 
      /// main datagridview.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
      {
         if (!panelShown)
            return;

         if (mode == SeriesSelectorMode.SingleChoice)
         {
            // In SingleChoice the last column is the reference column. Any other column picks the
            // row's series.
            int colIndex = floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Count - 1;
            if (e.ColumnIndex != colIndex)
            {
               StrokeSeries series;
               int index = e.RowIndex;

               //The stroke series is the base series and it's not contained in the HistoricallyShowableSeriesList
               //need to use selectedSeries instead.
               if (!HistoricallyShowableSeriesList.Contains(selectedSeries[0]) && index == floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Count - 1)
               {
                  // The extra last row stands for the off-list selection, which stays as it is.
                  series = selectedSeries[0];
               }
               else
               {
                  // Other rows map directly to the showable list, row index for list index.
                  series = HistoricallyShowableSeriesList[index];
               }

               // Replaces the first selected series. HighlightSelectedSeries makes sure one exists
               // whenever the list has rows.
               selectedSeries[0] = series;
               UpdateMainDataGrid();
               // The panel closes before listeners are told about the change.
               CloseFloatingList();

               if (OnSeriesSelectionChanged != null)
                  OnSeriesSelectionChanged(this, new SeriesSelectionChangedEventArgs(selectedSeries.ToArray()));
            }
            else if (e.ColumnIndex == colIndex)
            {
               ChangeSelectedReferenceSeries(e.RowIndex, colIndex);
            }
         }
         else if (mode == SeriesSelectorMode.MultiChoice)
         {
            // In MultiChoice, column 0 toggles the selection and the last column sets the
            // reference. Clicks on other columns only refresh the buttons.
            int refColIndex = floatingList.dataGridView_GALVOTIX1.DataGridView.Columns.Count - 1;
            if (e.ColumnIndex == 0)
            {
               // Reads the state before flipping it: true means the series was selected and is now
               // removed.
               bool selected = (bool)floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[e.RowIndex].Cells[0].Value;
               floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[e.RowIndex].Cells[0].Value = !selected;

               if (selected)
                  selectedSeries.Remove(HistoricallyShowableSeriesList[e.RowIndex]);
               else
                  selectedSeries.Add(HistoricallyShowableSeriesList[e.RowIndex]);

               // The Visible flags of all series follow the selection after each toggle.
               foreach (StrokeSeries series in SeriesList)
                  series.Visible = selectedSeries.Contains(series);

               UpdateMainDataGrid();

               // The panel stays open for further toggles.
               if (OnSeriesSelectionChanged != null)
                  OnSeriesSelectionChanged(this, new SeriesSelectionChangedEventArgs(selectedSeries.ToArray()));
            }
            else if (e.ColumnIndex == refColIndex)
            {
               ChangeSelectedReferenceSeries(e.RowIndex, refColIndex);
            }
         }

         // Runs after every handled click, so the bulk buttons reflect the new count.
         EnableSelectionButtons();
      }

      /// <summary>
      /// Enables or disables the SelectAllSeries and ClearAllSeries-buttons depending on how 
      /// many series are selected.
      /// </summary>
      private void EnableSelectionButtons()
      {
         // Three states. With all series selected only clearing is enabled; with none selected
         // only selecting is enabled; anything in between enables both. Counts are compared with
         // seriesList, historical series included.
         if (selectedSeries.Count == seriesList.Count)
         {
            floatingList.btnFloatingPanelSelectAllSeries.Enabled = false;
            floatingList.btnFloatingPanelClearAllSeries.Enabled = true;
         }
         else if (selectedSeries.Count == 0)
         {
            floatingList.btnFloatingPanelSelectAllSeries.Enabled = true;
            floatingList.btnFloatingPanelClearAllSeries.Enabled = false;
         }
         else
         {
            floatingList.btnFloatingPanelSelectAllSeries.Enabled = true;
            floatingList.btnFloatingPanelClearAllSeries.Enabled = true;
         }
      }

      /// <summary>
      /// Handling reference series.
      /// </summary>
      /// <param name="seriesIndex"></param>
      /// <param name="columnIndex"></param>
      private void ChangeSelectedReferenceSeries(int seriesIndex, int columnIndex)
      {
         //Reset the old reference series
         ResetReferenceSeries();

         //Do nothing if a series outside the selectable series is choosen (base series)
         if (seriesIndex < HistoricallyShowableSeriesList.Count)
         {
            // The stroke manager's reference is swapped tentatively in order to ask it for optimal
            // stroke data.
            StrokeManager sm = StrokeManager.Instance;
            StrokeSeries tmpReference = sm.ReferenceSeries;
            sm.ReferenceSeries = HistoricallyShowableSeriesList[seriesIndex];
            OptimalGolfStroke tmpData = sm.OptimalStrokeData;

            // No optimal data exists for the candidate, so the previous manager reference is
            // restored and the grid markers are left untouched.
            if (tmpData == null)
            {
               sm.ReferenceSeries = tmpReference;
               return;
            }

            tmpReference.IsReference = false;

            referenceSeries = sm.ReferenceSeries;
            referenceSeries.IsReference = true;

            // Only one row shows the marker: every cell in the column is cleared, and then the
            // chosen row gets "R".
            foreach (DataGridViewRow row in floatingList.dataGridView_GALVOTIX1.DataGridView.Rows)
            {
               row.Cells[columnIndex].Value = string.Empty;
            }
            floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[seriesIndex].Cells[columnIndex].Value = "R";

            // Redraws the main grid, whose reference ball or marker depends on IsReference.
            UpdateMainDataGrid();

            if (OnReferenceSeriesChanged != null)
            {
               // Listeners receive the new reference together with the optimal data computed for
               // it.
               OnReferenceSeriesChanged(this, new ReferenceSeriesSelectionChangedEventArgs(referenceSeries, tmpData)); 
            }
         }
      }

      /// <summary>
      /// Calculates the size of the floating panel and decides where to put it in the desired area
      /// </summary>
      /// <param name="itemsCount"></param>
      /// <returns></returns>
      private Point GetLocationAndSetSize(int itemsCount)
      {
         // Uses the monitor bounds from context when it is available, and the primary screen
         // otherwise.
         Rectangle floatingArea = Screen.PrimaryScreen.Bounds;

         if (context != null)
         {
            floatingArea = context.MonitorSettings.ScreenBounds;
         }

         int heightOfButtons = floatingList.btnFloatingPanelSelectAllSeries.Height;

         // Pixels from the screen point at client y = Height + Top down to the bottom of the area.
         int heightDifference = floatingArea.Bottom - this.PointToScreen(new Point(0, this.Height + this.Top)).Y;

         int downYLimit = floatingArea.Bottom - 120;

         // Rows are counted at 40 pixels each, so 420 pixels below the control give 10 rows.
         int downPossibleRows = heightDifference / 40;
         
         // Space above is measured from screen y zero, not from the top of the area.
         int y = this.PointToScreen(new Point(0, this.Top)).Y;

         int upPossibleRows = y / 40;

         // If all rows fit either below or above, the grid shows them all, capped at 120 pixels
         // short of the area's bottom. Five rows of 40 give 200 pixels.
         if (downPossibleRows >= itemsCount || upPossibleRows >= itemsCount)
         {
            floatingList.dataGridView_GALVOTIX1.Height = itemsCount * floatingList.dataGridView_GALVOTIX1.DataGridView.RowTemplate.Height;

            if (floatingList.dataGridView_GALVOTIX1.Height > downYLimit)
            {
               floatingList.dataGridView_GALVOTIX1.Height = downYLimit;
            }
         }
         else
         {
            // Otherwise the grid shows one row fewer than fit below, so 6 possible rows of 40 give
            // 200 pixels.
            floatingList.dataGridView_GALVOTIX1.Height = (downPossibleRows - 1) * floatingList.dataGridView_GALVOTIX1.DataGridView.RowTemplate.Height;
         }

         // The bulk buttons appear only in MultiChoice with at least two series.
         bool showall = (SeriesSelectorMode.MultiChoice == mode && seriesList.Count > 1);

         floatingList.btnFloatingPanelClearAllSeries.Visible = showall;
         floatingList.btnFloatingPanelClearAllSeries.Enabled = showall;
         floatingList.btnFloatingPanelSelectAllSeries.Visible = showall;
         floatingList.btnFloatingPanelSelectAllSeries.Enabled = showall;

         if (!showall)
         {
            // So a panel without buttons is the grid height plus 6 pixels.
            heightOfButtons = -4;
         }

         //Add another ten to fix the border
         floatingList.Size = new Size(this.Width, floatingList.dataGridView_GALVOTIX1.Height + heightOfButtons + 10);

         if (showall)
         {
            // Each button is half the panel width less 6, at most 125: a 500-pixel panel gives
            // 125, and a 200-pixel one gives 94.
            floatingList.btnFloatingPanelSelectAllSeries.Width = Math.Min(floatingList.Width / 2 - 6, 125);
            floatingList.btnFloatingPanelClearAllSeries.Width = Math.Min(floatingList.Width / 2 - 6, 125);
            // Select all is right-aligned, 42 pixels in from the right edge, and Clear all sits 2
            // pixels to its left.
            floatingList.btnFloatingPanelSelectAllSeries.Left = floatingList.Right - floatingList.btnFloatingPanelSelectAllSeries.Width - 40 - 2;
            floatingList.btnFloatingPanelClearAllSeries.Left = floatingList.btnFloatingPanelSelectAllSeries.Left - floatingList.btnFloatingPanelClearAllSeries.Width - 2;
         }

         //Get the position
         Point position = FindPanelLocation(floatingList.Size);

         // The panel is placed here and the same point is returned for the popup helper.
         floatingList.Location = position;

         return position;
      }

      /// <summary>
      /// Find the location of the panel
      /// </summary>
      /// <param name="panelSize"></param>
      /// <returns></returns>
      private Point FindPanelLocation(Size panelSize)
      {
         //Location of the floating list
         Rectangle floatingArea = Screen.PrimaryScreen.Bounds;

         if (context != null)
         {
            floatingArea = context.MonitorSettings.ScreenBounds;
         }

         // The first choice is directly below the control, with the left edges aligned.
         Rectangle k = new Rectangle(this.PointToScreen(new Point(0, this.Height)), panelSize);
        
         if (k.Bottom <= floatingArea.Bottom)
         {
            return k.Location;
         }

         // If that overflows the area, the panel goes above the control instead and ends at its
         // top. A control bottom at 1000 and a 200-pixel panel against an area ending at 1080 give
         // 1200 > 1080, so y = top - 200.
         return new Point(k.Left, this.PointToScreen(Point.Empty).Y - k.Height);
      }

      /// <summary>
      /// Highlights the border when we move the mouse the dataGridView area.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void dataGridView1_MouseEnter(object sender, EventArgs e)
      {
         // Highlights the control and drops the helper guard, so the next click on the grid opens
         // the panel.
         HighLightComboBox();
         closedByHelper = false;
      }

      /// <summary>
      /// Returns the bordercolor to normal when we remove the mouse from the dataGridView area.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void dataGridView1_MouseLeave(object sender, EventArgs e)
      {
         UnHighLightComboBox();
      }

      /// <summary>
      /// Higlightes the border of the series selector. The color is stored 
      /// so we can revert/unhightlight the control later on.
      /// </summary>
      private void HighLightComboBox()
      {
         // The current colour is saved first, so UnHighLightComboBox can restore it.
         bicBackedUp = BorderInteriorColor;
         dataGridView1.DefaultCellStyle.BackColor = highLightColor;
         dataGridView1.DefaultCellStyle.SelectionBackColor = highLightColor;
         BorderInteriorColor = highLightColor;
         // The button is told to draw its hover look and is repainted at once.
         btDropDown.mousehover = true;
         btDropDown.Refresh();
      }

      /// <summary>
      /// Unhightlights the combobox by getting back to the original backColor.
      /// </summary>
      private void UnHighLightComboBox()
      {
         // Restores the saved colour on the cells, their selection and the border together.
         dataGridView1.DefaultCellStyle.BackColor = bicBackedUp;
         dataGridView1.DefaultCellStyle.SelectionBackColor = bicBackedUp;
         BorderInteriorColor = bicBackedUp;
         btDropDown.mousehover = false;
         btDropDown.Refresh();
      }

      /// <summary>
      /// Toggles the opening and closing of the floatingpanel
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void dataGridView1_Click(object sender, EventArgs e)
      {
         // The same toggle and helper guard as the drop-down button.
         if (panelShown)
            CloseFloatingList();
         else if (!closedByHelper)
            ShowFloatingPanel();

         closedByHelper = false;
      }

      /// <summary>
      /// Handles key-buttonpressings up, down and enter (Toggles selecting)
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
      {
         //KeyCodes for up and down key pressed.
         if (panelShown)
         {
            // The arrow keys move the grid's single row selection with wrap-around. With nothing
            // selected, either key selects row 0.
            if (e.KeyCode == Keys.Down)
            {
               if (floatingList.dataGridView_GALVOTIX1.DataGridView.SelectedRows.Count == 0)
               {
                  if (floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Count > 0)
                     floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[0].Selected = true;
               }
               else
               {
                  int index = floatingList.dataGridView_GALVOTIX1.DataGridView.SelectedRows[0].Index;
                  int count = floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Count;
                  floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[index].Selected = false;
                  // Down wraps, so with 4 rows index 3 becomes 0.
                  index = ++index % count;
                  floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[index].Selected = true;
               }
            }
            else if (e.KeyCode == Keys.Up)
            {
               if (floatingList.dataGridView_GALVOTIX1.DataGridView.SelectedRows.Count == 0)
               {
                  if (floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Count > 0)
                     floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[0].Selected = true;
               }
               else
               {
                  int index = floatingList.dataGridView_GALVOTIX1.DataGridView.SelectedRows[0].Index;
                  int count = floatingList.dataGridView_GALVOTIX1.DataGridView.Rows.Count;
                  floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[index].Selected = false;
                  // Adding count before subtracting keeps the result non-negative, so index 0 of 4
                  // rows becomes 3.
                  index = (index + count - 1) % count;
                  floatingList.dataGridView_GALVOTIX1.DataGridView.Rows[index].Selected = true;
               }
            }
            else if (e.KeyCode == Keys.Return)
            {
               if (floatingList.dataGridView_GALVOTIX1.DataGridView.SelectedRows.Count == 0)
                  return;

               // Get the row index.
               int index = floatingList.dataGridView_GALVOTIX1.DataGridView.SelectedRows[0].Index;
               // Choose the series
               DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(0, index);
               // Enter is handled as a click on column 0 of the selected row. In SingleChoice it
               // picks the series and closes the panel; in MultiChoice it toggles the checkbox.
               dataGridView_CellClick(this, args);
            }
         }
         else if (e.Alt)
         {
            // Alt+Down opens a closed panel.
            if (e.KeyCode == Keys.Down)
               ShowFloatingPanel();
         }
      }

      /// <summary>
      /// When Escape is pressed the floatingList will close and a flag in the 
      /// active baseform for this control will be set true.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
      {
         // Only Escape pressed while the panel is open is handled here.
         if (panelShown && e.KeyCode == Keys.Escape)
         {
            CloseFloatingList();

            //Modifing the base class
            if (parent.GetType().BaseType.Name.Equals("BaseForm") || parent.GetType().BaseType.BaseType.Name.Equals("BaseForm"))
            {
               try
               {
                  // The private flag is looked up on the direct base type of the form and set
                  // through reflection, so the form knows Escape has been used.
                  Type t = parent.GetType().BaseType;
                  FieldInfo field = t.GetField("escapeKeyEventHandled", BindingFlags.Instance | BindingFlags.NonPublic);
                  field.SetValue(parent, true);
               }
               catch (Exception ex)
               {
                  // A failed lookup or assignment is logged as information, and the key press
                  // carries on.
                  ErrorManager.LogInfo(log, "dataGridView1_KeyDown", ex);
               }
            }
         }
      }

      /// <summary>
      /// Stores the screen bounds of the floating list (floatingListBounds) and 
      /// raises the FloatingWindowShown event.
      /// </summary>
      private void NotifyFloatingBoxShown()
      {
         // The bounds are read after GetLocationAndSetSize has sized and placed the panel.
         floatingListBounds = floatingList.Bounds;

         if (OnFloatingWindowShown != null)
            OnFloatingWindowShown(this, new FloatingWindowEventArgs(floatingListBounds));
      }

      /// <summary>
      /// Raises the FloatingWindowHidden event with the last stored bounds 
      /// of the floating list (floatingListBounds).
      /// </summary>
      private void NotifyFloatingBoxHidden()
      {
         // Reuses the bounds recorded at show time.
         if (OnFloatingWindowHidden != null)
            OnFloatingWindowHidden(this, new FloatingWindowEventArgs(floatingListBounds));
      }


      /// <summary>
      /// Returns the series count
      /// </summary>
      /// <returns></returns>
      public int GetSelectedSeriesCount()
      {
         int retVal = 0;

         // Zero when no selection list has been set.
         if (this.SelectedSeries != null)
            retVal = this.SelectedSeries.Count;

         return retVal;
      }
   } // End of class
} // End of namespace
