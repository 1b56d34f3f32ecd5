/*
 * A Windows Forms control that shows average and consistency (standard deviation) statistics of a
 * stroke series, one column per data field, with a row of note buttons underneath. Setting
 * DataFields builds matching columns in both grids, their header text and the page list. Setting
 * Series or OptimalFieldValues builds the bound table once, then refills its two rows with
 * CellsStructure entries. Each entry holds the measured value, the optimum and an "R"/"G" flag,
 * and the custom cell painters draw it. The pager only scrolls both grids together by whole pages
 * of ItemsPerPage columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.CompilerServices;

using System.Windows.Forms;

using log4net;

using GALVOTIX.Data;


namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// All statistics are read from the series through the shared context's StrokeDataType, so the
	/// grid must be refilled when that type changes.
	/// </summary>
	public class SeriesTeachingAnalysisGrid : GUIBase
	{
		
		#region EVENTS: TYPES PLAYER

		/// <summary>
		/// Backing delegate for OnDataFieldButtonPressed; the add and remove accessors are
		/// Synchronized, so they lock on this instance while subscribing.
		/// </summary>
		private DataFieldButtonPressed dataFieldButtonPressed;
		public event DataFieldButtonPressed OnDataFieldButtonPressed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.dataFieldButtonPressed += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.dataFieldButtonPressed -= value;
			}
		}

		#endregion


		#region CLASSES DE COLUMNAS
		
		/// <summary>
		/// One grid cell's payload: the constructor stores each argument through ToString, so a
		/// null argument throws NullReferenceException; ToString joins the three parts as
		/// "value/optimal/color".
		/// </summary>
		public class CellsStructure
		{
			public string value;
			public string optimal;
			public string color;

			public CellsStructure(object val,object opt,object col)
			{
				value=val.ToString();
				optimal=opt.ToString();
				color=col.ToString();
			}

		

			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				
				sb.Append(this.value+"/"+this.optimal+"/"+this.color);

				return sb.ToString();

			}
		}
		
		#endregion



		#region PUBLIC PROPERTIES
	
		/// <summary>
		/// A null series is stored but leaves the grid untouched; a non-null one triggers a full
		/// bind-and-refill through UpdateGrid.
		/// </summary>
		[Browsable(false)]
		public StrokeSeries Series        
		{ 
			set
			{ 
				series = value;
				if(series==null) return;
				UpdateGrid();
			} 
			get  
			{ 
				return series; 
			} 
		}

		// Sera el valor optimo para calcular colores de grilla
		[Browsable(false)]
		public List<TeachingFieldValues> OptimalFieldValues
		{
			// Always calls UpdateGrid, which does nothing until a series is set. The list must
			// follow the same order as DataFields, because entries are matched by index.
			set
			{
				optimalFieldValues = value;
				UpdateGrid();
			}
			get
			{ 
				return optimalFieldValues; 
			}
		}

		// Mantiene la cantidad de campos en pantalla
		private int itemsPerPage = 5;
	
		// Pone la cantidad de campos en grilla
		public int ItemsPerPage
		{
			// Rebuilds the columns at the new width but leaves the page list as it was. It must be
			// positive, because SetUpPagesNames divides by it.
			set
			{
				itemsPerPage=value;
				SetupDataGrids();
			}
			get
			{
				return itemsPerPage;
			}

		}




		/// <summary>
		/// Null is stored and nothing else happens. Otherwise the order matters: UpdateTitleUnits
		/// indexes the dgvValues columns that SetupDataGrids has just created.
		/// </summary>
		[Browsable(false)]
		public List<SeriesStatsGrid.DataField> DataFields
		{
			set
			{
				dataFields=value;
				if(dataFields == null) return;
				SetupDataGrids();
				UpdateTitleUnits();
				SetUpPagesNames();
			}
			get
			{ 
				return dataFields; 
			}
		}


		/// <summary>
		/// Hidden from the designer and from editor completion; assigning resizes the list in place
		/// to the page count that the data fields need.
		/// </summary>
		[
			Browsable(false),
			EditorBrowsable(EditorBrowsableState.Never)
		] 
		public List<PagerGALVOTIX.Page> Pages
		{ 
			get
			{ 
				return pages; 
			}
			set
			{ 
				pages = value;
				SetUpPagesNames();
			}
		}


		#endregion


		#region PRIVATE DATA VARIABLES


		/// <summary>
		/// Created once by BindDataGrids, with one CellsStructure column per field identifier; row
		/// 0 holds averages and row 1 holds standard deviations.
		/// </summary>
		private DataTable valuesTable;
		/// <summary>
		/// One flag per data field index, read when a notes cell is painted and set when a notes
		/// cell is clicked.
		/// </summary>
		private bool[] bHasNotesArray;


		private StrokeSeries series;
		private List<TeachingFieldValues> optimalFieldValues;
		private List<SeriesStatsGrid.DataField> dataFields;

		private List<PagerGALVOTIX.Page> pages;
		
		#endregion

		/// <summary>
		/// Environment.TickCount of the last logged data error, used to space out logging.
		/// </summary>
		private int lastLogTime;

		#region PUBLIC METHODS
		
		public SeriesTeachingAnalysisGrid()
			: base()
		{
			// Context must be set before any binding, since the statistics and notes lookups go
			// through it.
			context = Context.Instance;
			
			InitializeComponent();


			// Runs after InitializeComponent so that it replaces the designer's 16pt bold header
			// font with 12pt regular.
			dgvValues.ColumnHeadersDefaultCellStyle.Font = new Font(@"Arial",12,FontStyle.Regular);
		}

		#endregion


		#region PRIVATE METHODS


		protected override void OnResize( EventArgs e )
		{
			base.OnResize( e );

			FixSizes();
		}


		/// <summary>
		/// Example with Width 860 and row headers 380 wide: the pager starts at x=380 and is 477
		/// wide, and both grids are 854 wide at x=3. The notes grid starts one pixel above the
		/// values grid's bottom edge, so their borders overlap.
		/// </summary>
		private void FixSizes()
		{
			// Acomoda el pager
			pager.Left = dgvValues.RowHeadersWidth;
			pager.Width = this.Width-dgvValues.RowHeadersWidth-3;
			// Acomoda la grilla de Valores
			dgvValues.Top = pager.Bottom;
			dgvValues.Width = this.Width - 6;
			dgvValues.Left = 3;

			// Acomoda la grilla de Notas
			dgvNotes.Top = dgvValues.Bottom-1;
			dgvNotes.Width = this.Width - 6;
			dgvNotes.Left = 3;
		}


		private void SetupDataGrids()
		{

			//chequea que el datafield no sea null
			if (dataFields == null)
				return;
			
			// Both grids get the same width for every column, so the notes sit under the values
			// and one scroll index pages both.
			int dgvValuesColumnWidth = getdgvValuesColumnWidth();

			// Crea un array de columnas para la grillas de Valores y la otra para las notas
			DataGridViewColumn[] VALcolumns = new DataGridViewColumn[dataFields.Count];
			DataGridViewColumn[] NOTEcolumns = new DataGridViewColumn[dataFields.Count];

			// Crea una coleccion de columnas para cada fila de las grillas
			for(int i = 0; i<dataFields.Count; i++)
			{
				// Crean columnas para Valores y Notas
				VALcolumns[i] = new DataGridViewTextBoxColumn();
				VALcolumns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				VALcolumns[i].DisplayIndex = i;
				// DataPropertyName ties each values column to the DataTable column of the same
				// identifier, because automatic column generation is turned off.
				VALcolumns[i].DataPropertyName = dataFields[i].dataFieldIdentifier;
				VALcolumns[i].Name = dataFields[i].fieldName;
				VALcolumns[i].ReadOnly = true;
				VALcolumns[i].Visible = true;
				VALcolumns[i].Width = dgvValuesColumnWidth;
				VALcolumns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				VALcolumns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

				
				NOTEcolumns[i] = new DataGridViewTextBoxColumn();
				NOTEcolumns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				NOTEcolumns[i].DisplayIndex = i;
				NOTEcolumns[i].DataPropertyName = dataFields[i].dataFieldIdentifier;
				NOTEcolumns[i].Name = dataFields[i].fieldName;
				NOTEcolumns[i].ReadOnly = true;
				NOTEcolumns[i].Visible = true;
				NOTEcolumns[i].Width = dgvValuesColumnWidth;
				NOTEcolumns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				NOTEcolumns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			}



			this.dgvValues.Columns.Clear();
			this.dgvNotes.Columns.Clear();
			
			foreach(DataGridViewColumn mycolumn in VALcolumns)
			{
				this.dgvValues.Columns.Add(mycolumn);
			}
			foreach(DataGridViewColumn mycolumn in NOTEcolumns)
			{
				this.dgvNotes.Columns.Add(mycolumn);
			}

			// The notes grid has a single unbound row; its cells carry no value, which is what
			// dgvNotes_CellPainting checks for.
			this.dgvNotes.Rows.Add(1);
			this.dgvNotes.Rows[0].HeaderCell.Value = "NOTES:";

			this.dgvValues.ColumnHeadersHeight = 50;

		}

		/// <summary>
		/// Computes the ceiling of the free width divided by itemsPerPage. Example: (854-380)/5 =
		/// 94.8 rounds to 95, and 94.3 rounds to 94, which is then bumped to 95. A page of columns
		/// therefore never leaves a gap.
		/// </summary>
		private int getdgvValuesColumnWidth()
		{
			double targetValue = (float)(dgvValues.Width - dgvValues.RowHeadersWidth) / (float)itemsPerPage;
			double widthValue = Math.Round( targetValue , 0);
			
			if (targetValue > widthValue)
			{
				widthValue++;
			}
			
			return (int)widthValue;
		}

		/// <summary>
		/// Builds the table only on the first call that has a series. Later calls return early, so
		/// the table keeps the columns and note flags of the DataFields present at that time.
		/// </summary>
		private void BindDataGrids()
		{
			
			if (series == null)
				return;
			
			//chequea que no esten ya creadas las tablas
			if (valuesTable != null)
				return;
			
			
			valuesTable = new DataTable("ValuesTable");
			
			// Para cada DataField mantiene un array con la info de si hay algo escrito
			bHasNotesArray = new bool[dataFields.Count];
			DataColumn[] valuesColumn = new DataColumn[dataFields.Count];
			for (int i = 0; i < dataFields.Count; ++i)
			{
				valuesColumn[i] = new DataColumn(dataFields[i].dataFieldIdentifier);	
				valuesColumn[i].DataType = typeof(CellsStructure);

				// The note flags are read once per field from the user's stored notes at bind
				// time.
				bHasNotesArray[i] = context.UserManager.DataFieldNotesHelper.GetNotes(dataFields[i].dataFieldIdentifier).Exists;
			}
			
			foreach (DataColumn column in valuesColumn)
			{
				// A duplicate identifier adds no second table column; the grid column bound to it
				// shows the first one's data.
				if (! valuesTable.Columns.Contains(column.ColumnName))
				{
					valuesTable.Columns.Add(column);
				}
			}

			// Bind the data tables to the grids and name the grids
			dgvValues.AutoGenerateColumns = false;
			dgvValues.DataSource = valuesTable;

		}

        // clear the table, add new data and show current page
        private void PopulateGrid()
        {
            // The Rows.Clear call below requires BindDataGrids to have built the table already,
            // which UpdateGrid guarantees.
            if (series == null)
                return;

            valuesTable.Rows.Clear();

            valuesTable.Rows.Add(GetAverageArray(series));
            valuesTable.Rows.Add(GetStdDevArray(series));

            // The row headers can only be set after the rows exist, because the bound grid creates
            // its rows from the table.
            this.dgvValues.Rows[0].HeaderCell.Value = "AVERAGE:";
            this.dgvValues.Rows[1].HeaderCell.Value = "CONSISTENCY:";

            // Reapplies the pager's current page, since refilling the rows can reset the scroll
            // position.
            PagerGALVOTIX.Page page = pager.CurrentPage;
            SetCurrentPage(page);
        }


        public void UpdateGrid()
        {
            BindDataGrids();
            // Recalcula los valores a Mostrar en la grilla
            PopulateGrid();    
        }
		

		/// <summary>
		/// Builds the average row. The field at index i is paired with the optimum at index i, and
		/// the optimum's scaling depends only on the position. At indices 0,1,3,6,7,9,12 it is
		/// divided by 57.29577951308232 (180/π): an optimum of 90 becomes about 1.5708. At index 8
		/// it is divided by 60, so 120 becomes 2. The last table column is left null.
		/// </summary>
		private object[] GetAverageArray(StrokeSeries _series)
		{
			object[] oVal = new object[valuesTable.Columns.Count];
			
			//resta la ultima columna (Player's Notes) pues no corresponde a un dataField de objeto GALVOTIX.Data.Stroke
			for (int i = 0; i < valuesTable.Columns.Count - 1; i++)
			{
				//mira si es alguno de los que viene en grados o en "segundos"
				if (i == 0 || i == 1 || i == 3 || i == 6 || i == 7 || i == 9 || i == 12 )
				{
					oVal[i] = new CellsStructure( (object) _series.Avg(dataFields[i].dataFieldIdentifier, context.StrokeDataType) ,(object)((optimalFieldValues[i].Avg)/57.29577951308232), GetColor(i,true)); 
				}
				else
				{
					if (i == 8)
					{
						oVal[i] = new CellsStructure( (object) _series.Avg(dataFields[i].dataFieldIdentifier, context.StrokeDataType) ,(object)((optimalFieldValues[i].Avg)/60), GetColor(i,true));
					}
					else
					{
						oVal[i] = new CellsStructure( (object) _series.Avg(dataFields[i].dataFieldIdentifier, context.StrokeDataType) ,(object)optimalFieldValues[i].Avg, GetColor(i,true));
					}
				}
			}
			
			return oVal;
		}
		
		/// <summary>
		/// Mirror of GetAverageArray, using the series standard deviation and the optimum's Stdv
		/// with the same index-based scaling. The colour comes from GetColor with sw false.
		/// </summary>
		private object[] GetStdDevArray(StrokeSeries _series)
		{
			object[] oVal = new object[valuesTable.Columns.Count];
			
			//resta la ultima columna (Player's Notes) pues no corresponde a un dataField de objeto GALVOTIX.Data.Stroke
			for (int i = 0; i < valuesTable.Columns.Count - 1; i++)
			{
                //mira si es alguno de los que vienen en grados o "segundos"
				if (i == 0 || i == 1 || i == 3 || i == 6 || i == 7 || i == 9 || i == 12 )
				{
					oVal[i] = new CellsStructure((object) _series.StdDev(dataFields[i].dataFieldIdentifier, context.StrokeDataType), (object)((optimalFieldValues[i].Stdv)/57.29577951308232), GetColor(i,false)); 
				}
				else
				{
					if (i == 8)
					{
						oVal[i] = new CellsStructure((object) _series.StdDev(dataFields[i].dataFieldIdentifier, context.StrokeDataType), (object)((optimalFieldValues[i].Stdv)/60), GetColor(i,false));
					}
					else
					{
						oVal[i] = new CellsStructure((object) _series.StdDev(dataFields[i].dataFieldIdentifier, context.StrokeDataType), (object)optimalFieldValues[i].Stdv, GetColor(i,false));
					}
				}
			}
			return oVal;
		}
		
        // devuelve "R" o "G" segun el color que deba mostrarse en el cuadrito
		private string GetColor(int i, bool sw){
			
			// Returns "R" when the numeric statistic lies strictly outside the [Min, Max] range,
			// scaled like the optimum, and "G" otherwise; the bounds themselves count as "G".
			// Example at index 8 with AvgMin 60 and AvgMax 180: the range is [1,3], so 3.2 gives
			// "R" and 3 gives "G". A NaN statistic fails both comparisons and gives "G".
			string color;
			
			// Si esta mirando el promedio
			if (sw) {
				
				//mira si es alguno de los que viene en grados o en "segundos"
				double avg = series.AvgNumeric(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
				
				if ( i == 0 || i == 1 || i == 3 || i == 6 || i == 7 || i == 9 || i == 12 )
				{
					if ( (avg > (optimalFieldValues[i].AvgMax)/57.29577951308232) || (avg < (optimalFieldValues[i].AvgMin)/57.29577951308232))
					{
						color = "R";
					}
					else
					{
						color = "G";
					}
				}
				else
				{
					if (i == 8)
					{
						if ( (avg > (optimalFieldValues[i].AvgMax)/60) || (avg < (optimalFieldValues[i].AvgMin)/60))
						{
							color = "R";
						}
						else
						{
							color = "G";
						}
					}
					else
					{
						if ( (avg > optimalFieldValues[i].AvgMax) || (avg < optimalFieldValues[i].AvgMin))
						{
							color = "R";
						}
						else
						{
							color = "G";
						}
					}
				}	
			}
			
			// Si esta mirando el desvio
			else {
				
				//mira si es alguno de los que viene en grados o en "segundos"
				double stdv =  series.StdDevNumeric(dataFields[i].dataFieldIdentifier, context.StrokeDataType);
				
				if ( i == 0 || i == 1 || i == 3 || i == 6 || i == 7 || i == 9 || i == 12 )
				{
					if ( (stdv > (optimalFieldValues[i].StdvMax)/57.29577951308232) || (stdv < (optimalFieldValues[i].StdvMin)/57.29577951308232))
					{
						color = "R";
					}
					else
					{
						color = "G";
					}
				}
				else
				{
					if (i == 8)
					{
						if ( (stdv > (optimalFieldValues[i].StdvMax)/60) || (stdv < (optimalFieldValues[i].StdvMin)/60))
						{
							color = "R";
						}
						else
						{
							color = "G";
						}
					}
					else
					{
						if ( (stdv > optimalFieldValues[i].StdvMax) || (stdv < optimalFieldValues[i].StdvMin))
						{
							color = "R";
						}
						else
						{
							color = "G";
						}
					}
				}	
			}
			
			
			return color;
		}
		
		/// <summary>
		/// Llena las cabeceras de las columans de las grillas con el campo correspondiente
		/// </summary>
		public void UpdateTitleUnits()
		{
			
			// Needs the dgvValues columns to exist at indices 0 to dataFields.Count-1, which
			// SetupDataGrids creates.
			if (dataFields == null)
				return;
			
			StrokeManager strokeManager = StrokeManager.Instance;
			
			for (int i = 0; i < dataFields.Count; i++)
			{
				SeriesStatsGrid.DataField dataField = dataFields[i];
				DataGridViewColumn dataGridViewColumn = dgvValues.Columns[i];
				dataGridViewColumn.HeaderText = string.Empty;
				
				// A field with an empty identifier keeps a blank header. Others get their label,
				// then a line break and the unit text in brackets; the header style wraps, so it
				// shows as two lines.
				if (!(string.Empty.Equals(dataField.dataFieldIdentifier)))
				{
					dataGridViewColumn.HeaderText = dataField.columnHeaderText + "\n[" + UnitConverter.GetMetricsString(strokeManager.getUnitMetrics(dataField.dataFieldIdentifier)) + "]";
				}
			}
		}
		

		
		public void SetCurrentPage(PagerGALVOTIX.Page currentPage)
		{
			

            // Ignores null pages, pages not in this grid's list, and calls made before any columns
            // exist.
            if (currentPage == null)
                return;

			// Fijarse que la pagina pertenezca a las paginas del grid
			if(! pages.Contains(currentPage))
				return;

            if (dgvValues.Columns.Count == 0)
                return;

            
			
			// Example: the third page (index 2) with 5 items per page scrolls both grids so column
			// 10 is first. The grids have no scroll bars, so this is the only way columns scroll.
			int newFirstColumn= pages.IndexOf(currentPage) * itemsPerPage;
            
			// Pageo de la grilla de valores
			dgvValues.FirstDisplayedScrollingColumnIndex = newFirstColumn;	
			// Pageo de la grilla de notas
            dgvNotes.FirstDisplayedScrollingColumnIndex = newFirstColumn;


            //Muestra los nuevos valores
			dgvValues.Refresh();
            dgvNotes.Refresh();
		}


		
		#region PAGER

		// Fija los nombres de las paginas en relacion a la cantidad de columnas
		private void SetUpPagesNames()
		{
			
			// Page count is the ceiling of fields over itemsPerPage: 14 fields at 5 per page give
			// 2 full pages plus 1 for the remainder, so 3. Existing Page objects are kept and only
			// added or removed at the end.
			if(dataFields == null)
				return;

			if(pages == null)
				pages = new List<PagerGALVOTIX.Page>();

			// Calcula la cantidad de paginas necesarias
			int pageCount = dataFields.Count/itemsPerPage;

			// Si sobran columnas agregar 1 mas
			if(dataFields.Count%itemsPerPage != 0)
				pageCount++;

 			//Agrega paginas hasta llegar a la cantidad pedida
			while( pages.Count < pageCount )
				pages.Add( new PagerGALVOTIX.Page("Page "+(pages.Count+1)));

			// Y elimina paginas si sobran
			if(pages.Count > pageCount)
				pages.RemoveRange(pageCount , pages.Count - pageCount );
			
            // Fija las paginas en el PAGER
			pager.Pages = pages; 
		}
		
		/// <summary>
		/// Forwards the pager's selection; the old page is not needed because the scroll index is
		/// derived from the new one alone.
		/// </summary>
		private void pager_OnPageChanged(PagerGALVOTIX.Page oldPage, PagerGALVOTIX.Page newPage)
		{
			
				SetCurrentPage(newPage);
		}
		
		#endregion

		#region DRAWING GRIDS AND GUI

		// Evento de click en la grilla de NOTAS
		private void dgvNotes_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Si no esta sobre el area de contenidos salir
			if(e.ColumnIndex < 0 || e.ColumnIndex > 13)
				return;

			// The note flag is set only when a listener is attached, so the next paint shows that
			// field's "on" icon. Columns above 13 are ignored.
			if(dataFieldButtonPressed!=null)
			{
				dataFieldButtonPressed(dataFields[e.ColumnIndex].dataFieldIdentifier);
				if (bHasNotesArray != null)
					bHasNotesArray[e.ColumnIndex] = true;
			}

		}


		/// <summary>
		/// Custom painting for value cells. Setting e.Handled suppresses the default painting even
		/// when the cell is empty, in which case only the background and the right and bottom grid
		/// lines are drawn. Header cells (index -1) fall through to the default painting.
		/// </summary>
		private void dgvValues_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Si no esta en una celda valida salir
			if(e.ColumnIndex < 0 || e.RowIndex < 0 || e.ColumnIndex >= 14 )
				return;

			// The indicator square's side is a third of the cell height, and it sits 3px above the
			// bottom-left. Example: with height 50 the side is 16, and its top is Bottom-19.
			Rectangle circleBounds = new Rectangle( e.CellBounds.X+1, (e.CellBounds.Bottom - e.CellBounds.Height/3) - 3, e.CellBounds.Height/3 , e.CellBounds.Height/3);
				
			Brush redBorderBrush = new SolidBrush(System.Drawing.Color.Red);
			Brush redFillBrush = new SolidBrush(System.Drawing.Color.Red);
			Brush greenBorderBrush = new SolidBrush(System.Drawing.Color.LightGreen);
			Brush greenFillBrush = new SolidBrush(System.Drawing.Color.LightGreen);
			using (Brush gridBrush = new SolidBrush(this.dgvValues.GridColor))
			using (Brush backBrush = new SolidBrush( e.CellStyle.BackColor))
			using (Pen gridPen = new Pen(gridBrush))
			{
	            //Pinto el fondo
	            e.Graphics.FillRectangle(backBrush, e.CellBounds);

	            // Dibuja la Cuadricula Inferior y Derecha
	            e.Graphics.DrawLine(gridPen, e.CellBounds.Left,
	                    e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
	                    e.CellBounds.Bottom - 1);
	            e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1,
	                e.CellBounds.Top, e.CellBounds.Right - 1,
	                e.CellBounds.Bottom);

	            // Pinta cada celda
				if (e.Value != null)
				{
					// Guarda en variables las coordenadas temporales
					int i = e.RowIndex;
					int j = e.ColumnIndex;
		
					try {
						// Separamos los valores para la celda correspondiente
						CellsStructure cell = (CellsStructure)(valuesTable.Rows[i])[j];
						string val = StrokeManager.Instance.GetFormatVal(cell.value , dgvValues.Columns[e.ColumnIndex].DataPropertyName, true).ToString();
						string opt = StrokeManager.Instance.GetFormatVal(cell.optimal, dgvValues.Columns[e.ColumnIndex].DataPropertyName, true).ToString();
						string col = cell.color;

						// Graficamos los Elementos
						e.Graphics.DrawString( opt , e.CellStyle.Font, Brushes.White, e.CellBounds.Left + 5 , e.CellBounds.Top +3, StringFormat.GenericTypographic);
						e.Graphics.DrawString( val , e.CellStyle.Font, Brushes.White, e.CellBounds.Left + e.CellBounds.Width/2 , e.CellBounds.Top +25, StringFormat.GenericTypographic);

						if (col == "R")
						{
							e.Graphics.DrawRectangle(Pens.Red, circleBounds);
							e.Graphics.FillRectangle(redFillBrush, circleBounds);
						}
						else
						{
							e.Graphics.DrawRectangle(Pens.LightGreen, circleBounds);
							e.Graphics.FillRectangle(greenFillBrush, circleBounds);
						}
					} catch(Exception ex) {
						// A failure in one cell is logged and swallowed, so the rest of the grid
						// still paints.
						ErrorManager.LogInfo(log,"dgvValues_CellPainting",ex);
					}
					

					redBorderBrush.Dispose();
					redFillBrush.Dispose();
					greenBorderBrush.Dispose();
					greenFillBrush.Dispose();
					gridBrush.Dispose();
					backBrush.Dispose();
					gridPen.Dispose();

					
				}
				
				
				e.Handled = true;
			}
		}

		
		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );

			System.Drawing.Graphics graphics = e.Graphics;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			
			
			string label = string.Empty;
			
			// Only NORMALIZED data produces a label. For any other type the shadowed text is
			// empty, and it is drawn at the top-left beside the pager.
			switch (GALVOTIX.Data.Context.Instance.StrokeDataType)
			{
				case StrokeDataType.NORMALIZED:
					label += "NORMALIZED";
					break;
				default:
					break;
			}
			
			// Pinta la etiqueta del tipo de datos
			StringFormat stringFormat = new StringFormat();
			stringFormat.LineAlignment = StringAlignment.Near;
			stringFormat.Alignment = StringAlignment.Near;
			
			GALVOTIX.Data.GALVOTIXTypes.DrawShadowedText(graphics,
			                                   label,
			                                   this.Font,
			                                   new PointF(1,0),
			                                   Brushes.LightGreen,
			                                   Brushes.Black,
			                                   stringFormat);
		}

		// Muestra la cuadricula de Notas
		private void dgvNotes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Paints only the single notes row, in columns 0 to 13; other cells keep the default
			// painting.
			if(e.ColumnIndex < 0 || e.ColumnIndex > 13 || e.RowIndex != 0)
				return;

            
			// Calculo la mayor dimension y achico las celdas para hacer un cuadrdo
			int cellSize = Math.Min( e.CellBounds.Width , e.CellBounds.Height );
			float cellContentX = (float)(e.CellBounds.Width - cellSize)/2;
			float cellContentY = (float)(e.CellBounds.Height - cellSize)/2;
		
			Rectangle fillBounds = new Rectangle(e.CellBounds.X + (int)cellContentX + 2 , e.CellBounds.Y +(int)cellContentY + 3, cellSize-4, cellSize - 5);
			
			Brush gridBrush = new SolidBrush(this.dgvNotes.GridColor);
			Brush backBrush = new SolidBrush(e.CellStyle.BackColor);
			Pen gridPen = new Pen(gridBrush);
			
			

            // Pintar el fondo y la cuadricula
            e.Graphics.FillRectangle(backBrush, e.CellBounds);
            e.Graphics.DrawLine(gridPen, e.CellBounds.Left,
                    e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                    e.CellBounds.Bottom - 1);
            e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1,
                e.CellBounds.Top, e.CellBounds.Right - 1,
                e.CellBounds.Bottom - 1);
            
            //Pinta las celdas de notas
			if (e.Value == null)
			{
				try {
					bool hasNotes = bHasNotesArray[e.ColumnIndex];
					
					e.PaintBackground(fillBounds, true);
					BorderHelper borderHelper = new BorderHelper(fillBounds );
					// For this grid only border type with action description
					borderHelper.SetActionBorders(); 
				
					// Rellena el fondo solo si no hay notas
					borderHelper.FillBackground = !hasNotes;
						
					borderHelper.DrawBorder(e.Graphics); 

					GraphicsPath myPath =  GetRoundedRectPath(fillBounds, 8);

					Image iconPict = GraphicsResources.note_on_green;
					if(!hasNotes)
					{
						iconPict = GraphicsResources.note_on_green_off;
					}
					
					// The icon is resized to 48x48 and drawn unscaled at the fill origin, so it
					// keeps that size whatever the cell size.
					iconPict = new Bitmap(iconPict , 48 , 48);
					
					
					e.Graphics.DrawImageUnscaled( iconPict ,e.CellBounds.X + (int)cellContentX + 2, e.CellBounds.Y +(int)cellContentY + 3);
					
				} catch(Exception ex){
					ErrorManager.LogInfo(log,"dgvNotes_CellPainting",ex);
				}
				
				gridBrush.Dispose();
				backBrush.Dispose();
				gridPen.Dispose();
			}

			e.Handled = true;
		}
		

		#endregion

		// Informa del error, pero con menos frecuencia.
		void dgvValues_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Index errors are dropped silently. Other errors are logged at most once every 5000
			// ms: with the last log at tick 10000, an error at 12000 is skipped and one at 15001
			// is logged. Handling this event also stops the grid from showing its default error
			// dialog.
			if (!  ( e.Exception.GetBaseException() is IndexOutOfRangeException ))
			{
				int tickcount = Environment.TickCount;
				if (lastLogTime + 5000 < tickcount)
				{
					ErrorManager.LogError( log, "dgStrokes_DataError", "Row = [" + e.RowIndex + "], Column = [" + e.ColumnIndex + "]" );
					ErrorManager.LogError( log, "dgStrokes_DataError", e.Exception );
					lastLogTime = tickcount;
				}
			}
		}
		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dgvValues;
		private System.Windows.Forms.DataGridView dgvNotes;
		private PagerGALVOTIX pager;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The child grids and the pager are disposed by base.Dispose through the Controls
			// collection; only the components container is released here.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Designer layout. Both grids have 380px row headers so their columns line up, no scroll
		/// bars (paging uses the scroll index), and programmatic-only editing. The painting, click,
		/// error and page-change handlers are wired here.
		/// </summary>
		private void InitializeComponent() 
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgvValues = new System.Windows.Forms.DataGridView();
			this.dgvNotes = new System.Windows.Forms.DataGridView();
			this.pager = new PagerGALVOTIX();
			((System.ComponentModel.ISupportInitialize)(this.dgvValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNotes)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvValues
			// 
			this.dgvValues.AllowDrop = true;
			this.dgvValues.AllowUserToAddRows = false;
			this.dgvValues.AllowUserToResizeColumns = false;
			this.dgvValues.AllowUserToResizeRows = false;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Black;
			this.dgvValues.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
			this.dgvValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvValues.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.dgvValues.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvValues.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DarkGray;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvValues.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
			this.dgvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvValues.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvValues.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvValues.GridColor = System.Drawing.Color.Green;
			this.dgvValues.Location = new System.Drawing.Point(0, 46);
			this.dgvValues.MultiSelect = false;
			this.dgvValues.Name = "dgvValues";
			this.dgvValues.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvValues.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
			this.dgvValues.RowHeadersWidth = 380;
			this.dgvValues.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
			this.dgvValues.RowsDefaultCellStyle = dataGridViewCellStyle17;
			this.dgvValues.RowTemplate.Height = 50;
			this.dgvValues.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvValues.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.ColumnHeaderSelect;
			this.dgvValues.Size = new System.Drawing.Size(860, 156);
			this.dgvValues.TabIndex = 1;
			this.dgvValues.TabStop = false;
			this.dgvValues.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvValues_CellPainting);
			this.dgvValues.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvValues_DataError);
			// 
			// dgvNotes
			// 
			this.dgvNotes.AllowDrop = true;
			this.dgvNotes.AllowUserToAddRows = false;
			this.dgvNotes.AllowUserToResizeColumns = false;
			this.dgvNotes.AllowUserToResizeRows = false;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.Black;
			this.dgvNotes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
			this.dgvNotes.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.dgvNotes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.dgvNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvNotes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle19.BackColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvNotes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
			this.dgvNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvNotes.ColumnHeadersVisible = false;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvNotes.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvNotes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvNotes.GridColor = System.Drawing.Color.Green;
			this.dgvNotes.Location = new System.Drawing.Point(0, 202);
			this.dgvNotes.MultiSelect = false;
			this.dgvNotes.Name = "dgvNotes";
			this.dgvNotes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle21.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvNotes.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
			this.dgvNotes.RowHeadersWidth = 380;
			this.dgvNotes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle22.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle22.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.dgvNotes.RowsDefaultCellStyle = dataGridViewCellStyle22;
			this.dgvNotes.RowTemplate.Height = 50;
			this.dgvNotes.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dgvNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgvNotes.Size = new System.Drawing.Size(860, 51);
			this.dgvNotes.TabIndex = 2;
			this.dgvNotes.TabStop = false;
			this.dgvNotes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotes_CellClick);
			this.dgvNotes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvNotes_CellPainting);
			// 
			// pager
			// 
			this.pager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pager.AutoResize = false;
			this.pager.AutoUpdate = true;
			this.pager.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.pager.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.pager.ButtonWidth = 40;
			this.pager.CurrentPage = null;
			this.pager.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.pager.Hidden = false;
			this.pager.Location = new System.Drawing.Point(210, 0);
			this.pager.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.pager.MouseShow = true;
			this.pager.Name = "pager";
			this.pager.ObjectAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.pager.ObjectGroup = null;
			this.pager.ObjectIsArrangeable = false;
			this.pager.ObjectIsHidden = false;
			this.pager.ObjectIsScalable = false;
			this.pager.ObjectOrder = 0;
			this.pager.Pages = null;
			this.pager.Size = new System.Drawing.Size(650, 46);
			this.pager.TabIndex = 0;
			this.pager.OnPageChanged += new GALVOTIX.Graphics.Controls.PageChanged(this.pager_OnPageChanged);
			// 
			// SeriesTeachingAnalysisGrid
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.BorderInteriorColor = System.Drawing.Color.Green;
			this.Controls.Add(this.pager);
			this.Controls.Add(this.dgvValues);
			this.Controls.Add(this.dgvNotes);
			this.Name = "SeriesTeachingAnalysisGrid";
			this.Size = new System.Drawing.Size(860, 254);
			((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNotes)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		
	}
}
