/*
 * Builds Crystal Reports documents from the stroke data in the shared StrokeManager, then shows,
 * prints or exports them as PDF. Each report path runs in the same order. It resolves the .rpt
 * file from the report settings and loads it into the single ReportDocument. It writes an XML data
 * file with the report flags, units, optional club-fitting values, averages, name collections and
 * series XML, and reads that file back as a DataSet. It renders trajectory views to PNG files,
 * adds them with the logos as a byte-array table, and finally binds the DataSet. The part flags
 * chosen in ReportPartsSelector live in int fields and are mirrored into lstReportElement, whose
 * fixed positions the Show… properties index. Event reports and per-player PDF export swap the
 * StrokeManager contents for a while, then rebuild its series and refresh the selector and grids
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Windows;
using GALVOTIX.RenderMan;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;

using Stroke=GALVOTIX.Data.Stroke;
using Event=GALVOTIX.Data.Event;


namespace GALVOTIX.Graphics.Windows
{
/// <summary>
/// Form hosting a CrystalReportViewer whose built-in toolbar is switched off; paging, print, PDF
/// and back are handled by this form's own buttons, and the progress window and cursor are shared
/// fields that resetProgress restores.
/// </summary>
public class ReportViewer : BaseForm
{
	public enum ReportType {FindYourDistance=0, CourseManagement, ShotAnalysis, ApproachTest, ApproachPractice, FootballApproach, ClubFittingDriver, ShotSwingAnalysis}

	/// <summary>
	/// One tag/value pair written into the ReportParts block of the data XML; ToXML inserts the
	/// value as is, so values here are the digit and enum-name strings built by
	/// CreateReportElementList.
	/// </summary>
	public class ReportElement
	{
		public ReportElement(string tag, string value)
		{this.tag   = tag;
		 this.value = value;}
		private string tag, value;
		public string Value
		{get {return this.value;}
		 set {this.value = value;}
		}
		/// <summary>
		/// For tag "Summary" and value "1" this returns "   &lt;Summary&gt;1&lt;/Summary&gt;", with
		/// three leading spaces and no line break; GetReportParts appends these back to back.
		/// </summary>
		public string ToXML()
		{return "   <" + tag + ">" + value + "</" + tag +">";}
		public string Tag
		{get {return tag;}}
	}

	/// <summary>
	/// Loaded into cbZoom by the Load handler, replacing the designer's item list; index 0 ("WHOLE
	/// PAGE") is selected there.
	/// </summary>
	private static readonly string[] zoomStrings  = new string[]{"WHOLE PAGE", "PAGE WIDTH", "400%",
																 "300%", "200%", "150%", "100%", "75%","65%","50%", "25%" };
	/// <summary>
	/// Order must match the twelve values CreateReportElementList adds to strList, and the index
	/// properties (0 to 5 and 7) rely on it; UseSpinLoft is appended after these as a thirteenth
	/// element at index 12.
	/// </summary>
	private static readonly string[] reportTags = new string[]{"Summary",         "BallDispersion",   "TrajectoryDispersion",   "ShotDetails",
															   "Notes",           "Benchmarking",     "StrokeDataType",         "ShowAverages",
															   "OptimizationMethod", "HardwareMode", "SoftwareMode",           "ShowEstimatedData"};
	/// <summary>
	/// LoadDataSet writes the XML to this name under the instance working folder's Reports
	/// subfolder and reads it straight back, so each report run overwrites the file.
	/// </summary>
	private const string xmlFilePath = "data.xml";
	private const string exportFileName = "report.pdf";
	/// <summary>
	/// Relative prefix joined to the settings FilePath in GetReportFileName and to the export file
	/// name in ExportReport.
	/// </summary>
	private const string reportSubFolder = "Reports\\";

	/// <summary>
	/// These image paths stay empty until PrepareFileNames fills them; LoadImagesIntoDataSet reads
	/// every one of them, so that call must come first.
	/// </summary>
	string fnBallTop			= string.Empty;
	string fnBallTopRotated		= string.Empty;
	string fnTrajectoryTop		= string.Empty;
	string fnTrajectorySide		= string.Empty;
	string fnCompanyLogo		= string.Empty;
	string fnSyvaTroLogo		= string.Empty;
  	string fnTrajectory3D		= string.Empty;

	/// <summary>
	/// Supplied by the caller; GeneratePlayersPDFs appends each selected series' strokes to this
	/// list, so it must be non-null before that call.
	/// </summary>
	private List<Stroke> selectedStrokes;

	private Progress progress;
	private System.Windows.Forms.Cursor prev_cursor;

	readonly List<Stroke> StrokesList = new List<Stroke>();
	/// <summary>
	/// Single document reused by every path; LoadReportDocument closes a loaded one before loading
	/// the next, and the navigation, print and export handlers check IsLoaded first.
	/// </summary>
	private readonly ReportDocument rdoc = new ReportDocument();
	

	/// <summary>
	/// Report-part flags, 1 to show and 0 to hide; all start at 1 until a selector dialog is
	/// accepted, and they become the first six ReportElement values.
	/// </summary>
	int iShowSummary		= 1;
	int iShowBallDispersion = 1;
	int iShowTrajectoryDisperion = 1;
	int iShowShotDetails	= 1;
	int iShowShotNotes		= 1;
	int iShowBenchmarking	= 1;

	/// <summary>
	/// Replaced only after the selector dialog is accepted; the show paths read its FilePath to
	/// find the .rpt file and its Name to detect event reports.
	/// </summary>
	IApplicationReportSettings reportSettings;
	/// <summary>
	/// Set by the owner overload of GetReportSelections; ShowEventReportDocument picks the stroke
	/// group whose first stroke has this GroupName.
	/// </summary>
	string reportPartSelectorGroupName;
	/// <summary>
	/// Rebuilt from scratch by CreateReportElementList, holding the twelve reportTags entries in
	/// order plus UseSpinLoft.
	/// </summary>
	List<ReportElement> lstReportElement;

	private System.ComponentModel.IContainer components;
	private CrystalReportViewer crystalReportViewer1;
	private System.Windows.Forms.Panel panelControls;
	private System.Windows.Forms.ComboBox cbZoom;
	private GALVOTIX.Graphics.Controls.Button button9;
	private GALVOTIX.Graphics.Controls.Button button5;
	private GALVOTIX.Graphics.Controls.Button button2;
	private GALVOTIX.Graphics.Controls.Button button4;
	private GALVOTIX.Graphics.Controls.Button button1;
	private GALVOTIX.Graphics.Controls.Button btnPrevPage;
	private GALVOTIX.Graphics.Controls.Label label2;
	private GALVOTIX.Graphics.Controls.Button button3;
	
	/// <summary>
	/// The element list is built here from the default flags and the current Context, so the index
	/// properties work before any selector dialog has run.
	/// </summary>
	public ReportViewer()
	{
		InitializeComponent();
		CreateReportElementList();
	}

	public List<Stroke> SelectedStrokes
	{
		get { return this.selectedStrokes; }
		set { this.selectedStrokes = value; }
	}

	/// <summary>
	/// These properties return the shared element object, so setting its Value changes what
	/// GetReportParts writes; assigning a new element replaces the entry, including its tag.
	/// </summary>
	public ReportElement RShowSummary
	{
		get{return lstReportElement[0];}
		set{lstReportElement[0] = value;}
	}

	public ReportElement ShowBallDispersion
	{
		get{return lstReportElement[1];}
		set{lstReportElement[1]= value;}
	}

	public ReportElement ShowTrajectoryDispersion
	{
		get{return lstReportElement[2];}
		set{lstReportElement[2] = value;}
	}

	public ReportElement ShowShotDetails
	{
		get{return lstReportElement[3];}
		set{lstReportElement[3]= value;}
	}
	
	public ReportElement ShowShotNotes
	{
		get{return lstReportElement[4];}
		set{lstReportElement[4]= value;}
	}
	
	public ReportElement ShowBenchmarking
	{
		get{return lstReportElement[5];}
		set{lstReportElement[5]= value;}
	}

	/// <summary>
	/// Index 7 is used because index 6 holds StrokeDataType, following the reportTags order.
	/// </summary>
	public ReportElement ShowAverages
	{
		get{return lstReportElement[7];}
		set{lstReportElement[7]= value;}
	}

	public bool CheckEnvironment()
	{
		return (true);
	} 

	#region ShowReportDocument

	/// <summary>
	/// Shows the selector modally for SelectedStrokes, parented to owner or else this form. On
	/// cancel it returns null and leaves the previous flags, group name and settings untouched;
	/// otherwise it copies the choices and returns the new settings.
	/// </summary>
	public IApplicationReportSettings GetReportSelections(IWin32Window owner)
	{
		ReportPartsSelector rps = new ReportPartsSelector(SelectedStrokes);
		if(owner != null)
		{
			rps.ShowDialog(owner);
		}
		else
		{
			rps.ShowDialog(this);
		}
		if (FormManager.FormNavigation.CANCEL == rps.FormResult.NavigationType)
		{
			return null;
		}

		iShowSummary			= GALVOTIXTypes.Bool2Int(rps.ShowReportSummary);
		iShowBallDispersion		= GALVOTIXTypes.Bool2Int(rps.ShowReportBall);
		iShowTrajectoryDisperion= GALVOTIXTypes.Bool2Int(rps.ShowReportTrajectory);
		iShowShotDetails		= GALVOTIXTypes.Bool2Int(rps.ShowReportDetails);
		iShowShotNotes			= GALVOTIXTypes.Bool2Int(rps.ShowReportNotes);
		iShowBenchmarking		= GALVOTIXTypes.Bool2Int(rps.ShowReportBenchmarking);

		reportPartSelectorGroupName = rps.EventGroupName;
		// The list is rebuilt after the flags are copied so the element values reflect the new
		// choices.
		CreateReportElementList();

		reportSettings = rps.ReportSettings;
		
		// The dialog is closed only after all of its properties have been read.
		rps.Close();

		return reportSettings;
	}

	/// <summary>
	/// Shows the ReportPartsSelector form to retrieve the report selections.
	/// </summary>
	public bool GetReportSelections()
	{
		// Same flow as the owner overload, but the selector gets no stroke list and the group name
		// is not stored; the result is false on cancel and true otherwise.
		ReportPartsSelector rps = new ReportPartsSelector();
		rps.ShowDialog(this);
		if(FormManager.FormNavigation.CANCEL == rps.FormResult.NavigationType)
		{
			return false;
		}

		iShowSummary			= GALVOTIXTypes.Bool2Int(rps.ShowReportSummary);
		iShowBallDispersion		= GALVOTIXTypes.Bool2Int(rps.ShowReportBall);
		iShowTrajectoryDisperion= GALVOTIXTypes.Bool2Int(rps.ShowReportTrajectory);
		iShowShotDetails		= GALVOTIXTypes.Bool2Int(rps.ShowReportDetails);
		iShowShotNotes			= GALVOTIXTypes.Bool2Int(rps.ShowReportNotes);
		iShowBenchmarking		= GALVOTIXTypes.Bool2Int(rps.ShowReportBenchmarking);
		CreateReportElementList();

		reportSettings = rps.ReportSettings;
		
		rps.Close();

		return true;
	}

	/// <summary>
	/// Collects twelve values in reportTags order and pairs them by index. They are the six flags,
	/// the StrokeDataType enum name, ShowAverages as 0/1, the optimization method, the measurement
	/// mode, the application mode and ShowEstimatedData as "1"/"0". Adding a tag to reportTags
	/// needs a matching value here at the same position.
	/// </summary>
	public void CreateReportElementList()

	{		
		// Context is fetched before reading its settings, since the constructor can reach this
		// before anything else sets it.
		InitContext();
		List<string> strList = new List<string>();


		strList.Add(iShowSummary.ToString());
		strList.Add(iShowBallDispersion.ToString());
		strList.Add(iShowTrajectoryDisperion.ToString());
		strList.Add(iShowShotDetails.ToString());
		strList.Add(iShowShotNotes.ToString());
		strList.Add(iShowBenchmarking.ToString());
		strList.Add(context.StrokeDataType.ToString());
		strList.Add(GALVOTIXTypes.Bool2Int(context.ShowAverages).ToString());
		strList.Add(context.ClubFittingOptimizationMethod.ToString());
		strList.Add(context.MeasurementMode.ToString());
		strList.Add(context.ApplicationMode.ToString());
		strList.Add( context.ShowEstimatedData ? "1" : "0");
		
		lstReportElement = new List<ReportElement>();

		for(int i=0;i<reportTags.Length;i++)
		{
			ReportElement re = new ReportElement(reportTags[i], strList[i]);
			lstReportElement.Add(re);
		}


		// UseSpinLoft is added outside the reportTags loop, so it always sits last at index 12.
		lstReportElement.Add(new ReportElement("UseSpinLoft",
			GALVOTIXTypes.Bool2Int(context.UseSpinLoft).ToString()));
	}

	/// <summary>
	/// Fills the image paths, then overwrites seven element values with the given strings verbatim;
	/// the StrokeDataType and other context-derived entries keep the values from the last
	/// CreateReportElementList.
	/// </summary>
	public void lSetReportElementProperties(string showSummary,
			                                string showBallDispersion,
											string showTrajectoryDisperion,
											string showShotDetails,
											string showShotNotes,
											string showBenchmarking,
											string showAverages)
		
	{
		PrepareFileNames();
		RShowSummary.Value			= showSummary;
		ShowBallDispersion.Value	= showBallDispersion;
		ShowTrajectoryDispersion.Value	= showTrajectoryDisperion;
		ShowShotDetails.Value		= showShotDetails;
		ShowShotNotes.Value			= showShotNotes;
		ShowBenchmarking.Value		= showBenchmarking;
		ShowAverages.Value			= showAverages;
	}
					
	/// <summary>
	/// Captures the football goal view itself as PNG files, then delegates with a null ball-top
	/// view so the generic path skips ball-top rendering and keeps these files for
	/// LoadImagesIntoDataSet.
	/// </summary>
	public void ShowReportDocument(FootballGoalView fbGoalView, 
								   TrajectoryView tvTrajectoryTop,
								   TrajectoryView tvTrajectorySide,
								   bool bShow,
								   IWin32Window owner)
	{
		ImageFormat imageFormat = ImageFormat.Png;
		// Save Football goal picture
		Bitmap bmp;
		Rectangle r = fbGoalView.ClientRectangle;
		bmp = new Bitmap(r.Width, fbGoalView.ClientRectangle.Height);
		fbGoalView.DrawToBitmap(bmp, fbGoalView.ClientRectangle);
		// Must run before the saves below, because the target paths are empty strings until it
		// does.
		PrepareFileNames();
		bmp.Save(this.fnBallTop, imageFormat);
		// RotateFlip changes the bitmap in place, so the unrotated save has to happen first; the
		// second file holds the image turned by 270 degrees.
		bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
		bmp.Save(this.fnBallTopRotated, imageFormat);
		ShowReportDocument(null, tvTrajectoryTop, tvTrajectorySide, null, bShow, owner);
	}

	/// <summary>
	/// Builds and shows the report for the strokes currently in StrokeManager. The six progress
	/// elements match the six CompletedElement calls below. Each stage logs its own duration and
	/// the total since start, both from Environment.TickCount in milliseconds.
	/// </summary>
	public void ShowReportDocument(TrajectoryView tvBallTop,
								   TrajectoryView tvTrajectoryTop,
								   TrajectoryView tvTrajectorySide,
								   GameControl _gameControl,
								   bool bShow,
								   IWin32Window owner)
	{
		strokeManager = StrokeManager.Instance;
		MsgBox msg;

		// With no strokes the form shows a warning to owner (or itself), hides and returns before
		// any progress window exists.
		if (0 >= strokeManager.Count())
		{
			log.Warn("No data available.");
			msg = new MsgBox(MsgType.WARNING, MsgButton.OK);
			msg.Message = "No data available.";
			if(owner == null)
			{
				msg.ShowDialog(this);
			}
			else
			{
				msg.ShowDialog(owner);
			}
			Hide();
			return;
		}

		int start = Environment.TickCount;
		if (bShow)
		{
			Show(owner);
		}
		
		prev_cursor = Cursor;
		this.progress = new Progress();
		
		try
		{
			// The viewer is detached and refreshed before rdoc is closed and reloaded, so it never
			// shows a closed document.
			this.crystalReportViewer1.ReportSource = null;
			this.crystalReportViewer1.RefreshReport();
			this.progress.AddElement("PREPARING REPORT DOCUMENT");
			this.progress.AddElement("PREPARING DATA");
			this.progress.AddElement("GENERATING IMAGES");
			this.progress.AddElement("APPLYING DATA");
			this.progress.AddElement("PREPARING VIEWER");
			this.progress.AddElement("UPDATING DISPLAY");

			this.progress.Show();
			this.progress.TopMost = true;
			
			// DoEvents lets the progress window paint before the long load steps begin.
			Application.DoEvents();

			if (null == context)
			{
				context = Context.Instance;
			}

 			Application.DoEvents();
			string reportFileName = GetReportFileName(reportSettings);

			// When the resolved file is missing, this relative default path is used, and
			// LoadReportDocument throws if that one is missing too.
			if (!FileManager.FileExists(reportFileName)) 
			{
				reportFileName = "Reports\\default.rpt"; // this code is here so we can always default to the default
			}

			int t = Environment.TickCount;

			LoadReportDocument(reportFileName);

			this.progress.CompletedElement();
			int del = Environment.TickCount-start;
			t = Environment.TickCount - t;
            ErrorManager.LogInfo(log, "ShowReportDocument", "Load report: " + t + ", " + del);

			// Ranking runs before LoadDataSet, so the series XML is built from the ranked state.
			strokeManager.RankStrokesList(SelectedStrokes);
			t = Environment.TickCount;
			DataSet ds = LoadDataSet(reportSettings);

			this.progress.CompletedElement();
			del = Environment.TickCount-start;
			t = Environment.TickCount - t;
            ErrorManager.LogInfo(log, "ShowReportDocument", "Save data: " + t + ", " + del);

			t = Environment.TickCount;
			// The dispersion image is rendered at 630x540, while the two-argument
			// SaveTrajectoryView renders the trajectory views at 630x270.
			const int w = 630;
			const int h = 540;
            Size picSize = new Size(w, h);
            if (tvBallTop != null) // does not exist for Golf Range or Event
            {
                SaveTrajectoryView(tvBallTop, fnBallTop, fnBallTopRotated, picSize);
            }
			SaveTrajectoryView(tvTrajectoryTop, fnTrajectoryTop);
			SaveTrajectoryView(tvTrajectorySide, fnTrajectorySide);


			this.progress.CompletedElement();
			del = Environment.TickCount - start;
			t = Environment.TickCount - t;
            ErrorManager.LogInfo(log, "ShowReportDocument", "Pictures saved: " + t + ", " + del);

			t = Environment.TickCount;
			// Images are read from the files just written, so this must follow the
			// SaveTrajectoryView calls.
			LoadImagesIntoDataSet(ds);

			this.progress.CompletedElement();
			del = Environment.TickCount-start;
			t = Environment.TickCount - t;
            ErrorManager.LogInfo(log, "ShowReportDocument", "Pictures loaded into dataset: " + t + ", " + del);

			if (log.IsDebugEnabled)
			{
				t = Environment.TickCount;
				SaveDataSet(ds); // debug output
				del = Environment.TickCount-start;
				t = Environment.TickCount - t;
                ErrorManager.LogInfo(log, "ShowReportDocument", "Save complete dataset (debug only): " + t + ", " + del);
			}

			if (0 > ds.Tables.Count)
			{
                ErrorManager.LogError(log, "ShowReportDocument", "Unable to display report. Missing Data connection!");
				throw new Exception("Unable to display report. Missing Data connection!");
			}
			
			t = Environment.TickCount;
			// The data source is set only after the ImagePaths table has been added, so the report
			// receives it with the stroke data.
			this.rdoc.SetDataSource(ds);
			this.progress.CompletedElement();
			del = Environment.TickCount-start;
			t = Environment.TickCount - t;
            ErrorManager.LogInfo(log, "ShowReportDocument", "Crystal document data loaded: " + t + ", " + del);

			t = Environment.TickCount;
			this.crystalReportViewer1.ReportSource = this.rdoc;
			this.progress.CompletedElement();
			del = Environment.TickCount-start;
			t = Environment.TickCount - t;
            ErrorManager.LogInfo(log, "ShowReportDocument", "Crystal Viewer loaded crystal document: " + t + ", " + del);

			t = Environment.TickCount;
			this.progress.CompletedElement();
			del = Environment.TickCount-start;
			t = Environment.TickCount - t;
            ErrorManager.LogInfo(log, "ShowReportDocument", "Updated screen: " + t + ", " + del);
		}
		catch(Exception e)
		{
			// A shown report logs and rethrows the error; an unshown one reports it in a message
			// box. In both cases the finally block closes the progress window and restores the
			// cursor.
			if (bShow)
			{
                ErrorManager.LogError(log, "ShowReportDocument", e);
				throw e;
			}
			MessageBox.Show(e.Message + "\n" + e.StackTrace);
		}
		finally
		{
			resetProgress();
		}

		if (bShow)
		{
			TopMost = false;	
		}
		
		
		// Refresh, zoom and focus happen after the progress window is gone; any failure is logged
		// and rethrown.
		ActiveControl = this.crystalReportViewer1;
		try
		{
			crystalReportViewer1.RefreshReport();
			crystalReportViewer1.Zoom(2);
			crystalReportViewer1.Focus();
			ActiveControl = this.crystalReportViewer1;
		}
		catch(Exception e)
		{
            ErrorManager.LogError(log, "CrystalReportViewer Refresh, Zoom and Focus", e);
			throw e;
		}
	}

	/// <summary>
	/// Reports only the stroke group chosen in the selector. It snapshots the StrokeManager strokes
	/// and the selected series IDs, refills the manager with that group and builds the report.
	/// Afterwards it rebuilds the series from the snapshot, reselects them by ID and rebinds the
	/// grids and selector.
	/// </summary>
	public void ShowEventReportDocument(TrajectoryView tvBallTop,
								   TrajectoryView tvTrajectoryTop,
								   TrajectoryView tvTrajectorySide,
								   GameControl _gameControl,
								   bool bShow,
								   IWin32Window owner,
									SeriesStatsGrid seriesStatsGrid,
									StrokesStatsGrid strokesStatsGrid,
									SeriesSelectorGALVOTIX seriesSelectorGALVOTIX)
	{
		strokeManager = StrokeManager.Instance;
		List<Stroke> allSelectedStrokes = new List<Stroke>();
		List<string> selectedSeriesIds = new List<string>();
		List<StrokeSeries> selectedSeries = new List<StrokeSeries>();
		// Each inner list is non-empty because groups are made from GroupGuids found in the input,
		// so index 0 exists; Find returns null when no group's first stroke has the stored group
		// name.
		List<Stroke> strokesToReport = ListOfStrokeListByGroupGuid(SelectedStrokes).Find(
			delegate(List<Stroke> currentListStrokes) {
				return currentListStrokes[0].GroupName.Equals(reportPartSelectorGroupName);
			});
		MsgBox msg;

		if (0 >= strokeManager.Count() || 0 >= selectedStrokes.Count)
		{
			log.Warn("No data available.");
			msg = new MsgBox(MsgType.WARNING, MsgButton.OK);
			msg.Message = "No data available.";
			if (owner == null)
			{
				msg.ShowDialog(this);
			}
			else
			{
				msg.ShowDialog(owner);
			}
			Hide();
			return;
		}

		// References are copied before Clear so the full set can be re-added after the report.
		foreach (Stroke selectedStroke in strokeManager.StrokesList)
		{
			allSelectedStrokes.Add(selectedStroke);
		}
		foreach (StrokeSeries selectedSerie in seriesSelectorGALVOTIX.SelectedSeries)
		{
			selectedSeriesIds.Add(selectedSerie.ID);
		}
		strokeManager.Clear();
		// Series fields are reset after Clear and before the group's strokes are added, matching
		// the order used when the manager is restored below.
		strokeManager.AddSeriesFields(new string[2] { "PlayerGuid", "GroupGuid" });


		foreach (Stroke stroke in strokesToReport)
		{
			strokeManager.Add(stroke);
		}

		// This second check catches a chosen group that added no strokes.
		if (0 >= strokeManager.Count())
		{
			log.Warn("No data available.");
			msg = new MsgBox(MsgType.WARNING, MsgButton.OK);
			msg.Message = "No data available.";
			if (owner == null)
			{
				msg.ShowDialog(this);
			}
			else
			{
				msg.ShowDialog(owner);
			}
			Hide();
			return;
		}

		int start = Environment.TickCount;
		if (bShow)
		{
			Show(owner);
		}

		prev_cursor = Cursor;
		this.progress = new Progress();

		try
		{
			this.crystalReportViewer1.ReportSource = null;
			this.crystalReportViewer1.RefreshReport();
			this.progress.AddElement("PREPARING REPORT DOCUMENT");
			this.progress.AddElement("PREPARING DATA");
			this.progress.AddElement("GENERATING IMAGES");
			this.progress.AddElement("APPLYING DATA");
			this.progress.AddElement("PREPARING VIEWER");
			this.progress.AddElement("UPDATING DISPLAY");

			this.progress.Show();
			this.progress.TopMost = true;

			Application.DoEvents();

			if (null == context)
			{
				context = Context.Instance;
			}

			Application.DoEvents();
			string reportFileName = GetReportFileName(reportSettings);

			if (!FileManager.FileExists(reportFileName))
			{
				reportFileName = "Reports\\default.rpt"; // this code is here so we can always default to the default
			}

			int t = Environment.TickCount;

			LoadReportDocument(reportFileName);

			this.progress.CompletedElement();
			int del = Environment.TickCount - start;
			t = Environment.TickCount - t;
			ErrorManager.LogInfo(log, "ShowReportDocument", "Load report: " + t + ", " + del);

			strokeManager.RankStrokesList(strokesToReport);
			t = Environment.TickCount;
			DataSet ds = LoadDataSet(reportSettings);

			this.progress.CompletedElement();
			del = Environment.TickCount - start;
			t = Environment.TickCount - t;
			ErrorManager.LogInfo(log, "ShowReportDocument", "Save data: " + t + ", " + del);

			t = Environment.TickCount;
			// For settings whose Name contains "EVENT", StrokesList is cut down to one stroke for
			// each of at most nine players before the images are saved. The data XML was already
			// built from the whole group, so only the steps after this see the reduced list.
			if (reportSettings.Name.Contains("EVENT"))
			{
				// Deleting the stroke manager list to prepare for the average serie
				List<Guid> currentPlayers = new List<Guid>();
				strokeManager.StrokesList.Clear();
				// i counts players added and j scans the ranked list. For example, ranked players
				// A, A, B, C keep A's first stroke, then B and C. The loop stops after nine
				// players or at the end of the list.
				for (int i = 0, j = 0; i < 9 && j < strokeManager.RankedStrokesList.Count; j++)
				{
					if (!currentPlayers.Contains(strokeManager.RankedStrokesList[j].PlayerGuid))
					{
						strokeManager.StrokesList.Add(strokeManager.RankedStrokesList[j]);
						currentPlayers.Add(strokeManager.RankedStrokesList[j].PlayerGuid);
						i++;
					}
				}
			}
			
			const int w = 630;
			const int h = 540;
			Size picSize = new Size(w, h);
			if (tvBallTop != null) // does not exist for Golf Range or Event
			{
				// Trajectory and ball dispersions for average serie
				SaveTrajectoryView(tvBallTop, fnBallTop, fnBallTopRotated, picSize);
			}
			SaveTrajectoryView(tvTrajectoryTop, fnTrajectoryTop);
			SaveTrajectoryView(tvTrajectorySide, fnTrajectorySide);


			this.progress.CompletedElement();
			del = Environment.TickCount - start;
			t = Environment.TickCount - t;
			ErrorManager.LogInfo(log, "ShowReportDocument", "Pictures saved: " + t + ", " + del);

			t = Environment.TickCount;
			LoadImagesIntoDataSet(ds);

			this.progress.CompletedElement();
			del = Environment.TickCount - start;
			t = Environment.TickCount - t;
			ErrorManager.LogInfo(log, "ShowReportDocument", "Pictures loaded into dataset: " + t + ", " + del);

			if (log.IsDebugEnabled)
			{
				t = Environment.TickCount;
				SaveDataSet(ds); // debug output
				del = Environment.TickCount - start;
				t = Environment.TickCount - t;
				ErrorManager.LogInfo(log, "ShowReportDocument", "Save complete dataset (debug only): " + t + ", " + del);
			}

			if (0 > ds.Tables.Count)
			{
				ErrorManager.LogError(log, "ShowReportDocument", "Unable to display report. Missing Data connection!");
				throw new Exception("Unable to display report. Missing Data connection!");
			}

			t = Environment.TickCount;
			this.rdoc.SetDataSource(ds);
			this.progress.CompletedElement();
			del = Environment.TickCount - start;
			t = Environment.TickCount - t;
			ErrorManager.LogInfo(log, "ShowReportDocument", "Crystal document data loaded: " + t + ", " + del);

			t = Environment.TickCount;
			this.crystalReportViewer1.ReportSource = this.rdoc;
			this.progress.CompletedElement();
			del = Environment.TickCount - start;
			t = Environment.TickCount - t;
			ErrorManager.LogInfo(log, "ShowReportDocument", "Crystal Viewer loaded crystal document: " + t + ", " + del);

			t = Environment.TickCount;
			this.progress.CompletedElement();
			del = Environment.TickCount - start;
			t = Environment.TickCount - t;
			ErrorManager.LogInfo(log, "ShowReportDocument", "Updated screen: " + t + ", " + del);
		}
		catch (Exception e)
		{
			if (bShow)
			{
				ErrorManager.LogError(log, "ShowReportDocument", e);
				throw e;
			}
			MessageBox.Show(e.Message + "\n" + e.StackTrace);
		}
		finally
		{
			resetProgress();
		}

		if (bShow)
		{
			TopMost = false;
		}


		ActiveControl = this.crystalReportViewer1;
		try
		{
			crystalReportViewer1.RefreshReport();
			crystalReportViewer1.Zoom(2);
			crystalReportViewer1.Focus();
			ActiveControl = this.crystalReportViewer1;
		}
		catch (Exception e)
		{
			ErrorManager.LogError(log, "CrystalReportViewer Refresh, Zoom and Focus", e);
			throw e;
		}
		// Resetting the stroke manager and the Gui Lists		
		strokeManager.Clear();
		// The manager is rebuilt from the snapshot, and the selector and both grids are pointed at
		// the rebuilt series and stroke lists.
		strokeManager.AddSeriesFields(new string[2] { "PlayerGuid", "GroupGuid" });
		strokeManager.SeriesList = SeriesList(allSelectedStrokes);
		seriesSelectorGALVOTIX.SeriesList = strokeManager.SeriesList;
		seriesSelectorGALVOTIX.SeriesFields = strokeManager.SeriesFieldsList;
		// Series are matched by ID against the rebuilt list, which relies on IDs staying the same
		// when series are recreated from the same strokes.
		foreach (String seriesID in selectedSeriesIds)
		{
			// Find runs the delegate at once, so this copy always holds the ID of the current
			// iteration.
			string seriesID1 = seriesID;
			selectedSeries.Add(strokeManager.SeriesList.Find(delegate(StrokeSeries currentSeries)
				{
				    return currentSeries.ID.Equals(seriesID1);
				}));
		}
		seriesSelectorGALVOTIX.SelectedSeries = selectedSeries;
		seriesSelectorGALVOTIX.UpdateInternalValues();
		seriesStatsGrid.SeriesList = strokeManager.SeriesList;
		strokesStatsGrid.StrokesList = strokeManager.StrokesList;

	}

	/// <summary>
	/// Writes one PDF for each distinct player among the selected series' strokes. It snapshots the
	/// manager, unbinds the grids and exports per player, then restores the manager and reselects
	/// the series by SeriesGUI. It reports the count and opens the folder of the first file.
	/// </summary>
	public void GeneratePlayersPDFs(IApplicationReportSettings _reportSettings,
									SeriesStatsGrid seriesStatsGrid,
		                            StrokesStatsGrid strokesStatsGrid, 
		                            SeriesSelectorGALVOTIX seriesSelectorGALVOTIX)
	{
		InitStrokeManager();

		List<string> filePaths = new List<string>();
		InternetExplorer ie = new InternetExplorer();
		List<Stroke> allSelectedStrokes = new List<Stroke>();
		List<SeriesGUI> selectedSeriesGUIToReinject = new List<SeriesGUI>();
		List<StrokeSeries> selectedSeries = new List<StrokeSeries>();

		foreach (Stroke selectedStroke in strokeManager.StrokesList)
		{
			allSelectedStrokes.Add(selectedStroke);
		}
		foreach (StrokeSeries selectedSerie in seriesSelectorGALVOTIX.SelectedSeries)
		{
			selectedSeriesGUIToReinject.Add(selectedSerie.SeriesGUI);
			foreach (Stroke stroke in selectedSerie.Strokes)
			{
				selectedStrokes.Add(stroke);
			}
		}

		// Unbind due DataSource update
		seriesStatsGrid.UnBindDataGrids();
		// The grids are unbound and the selector list cleared before the loop, because each
		// ExportToPDF clears and refills StrokeManager under them.
		strokesStatsGrid.UnBindDataGrids();
		seriesSelectorGALVOTIX.SeriesList = null;
		// Players come in order of first appearance, and each list holds all of that player's
		// strokes.
		foreach (List<Stroke> lstStrokes in ListOfStrokeListByPlayerGuid(selectedStrokes))
		{
			filePaths.Add(ExportToPDF(_reportSettings, lstStrokes));
		}

		// Resetting the stroke manager and the GUI Lists		
		strokeManager.Clear();
		strokeManager.AddSeriesFields(new string[2] { "PlayerGuid", "GroupGuid" });
		strokeManager.SeriesList = SeriesList(allSelectedStrokes);
		seriesSelectorGALVOTIX.SeriesList = strokeManager.SeriesList;
		seriesSelectorGALVOTIX.SeriesFields = strokeManager.SeriesFieldsList;

		foreach (SeriesGUI serieGUI in selectedSeriesGUIToReinject)
		{
			SeriesGUI guid = serieGUI;
			selectedSeries.Add(strokeManager.SeriesList.Find(delegate(StrokeSeries currentSeries)
				{
				    return currentSeries.SeriesGUI.Equals(guid);
				}));
		}
		seriesSelectorGALVOTIX.SelectedSeries = selectedSeries;
		seriesSelectorGALVOTIX.UpdateInternalValues();
		seriesStatsGrid.SeriesList = strokeManager.SeriesList;
		strokesStatsGrid.StrokesList = strokeManager.StrokesList;

		System.Text.StringBuilder resultMesage = new System.Text.StringBuilder();
		// The count includes null paths, which are tallied separately as errors; for example,
		// three players with strokes give "Created 3 reports!" and no error line.
		resultMesage.AppendFormat("Created {0} reports!\n\n", filePaths.Count);
		int nbError = 0;
		for (int i = 0; i < filePaths.Count; i++)
		{
			string filePath = filePaths[i];
			if (filePath == null)
				nbError++;
		}
		if (0 < nbError)
		{
			resultMesage.AppendFormat("{0} errors encountered!\n\nPlease see log for details.", nbError);
		}
		MsgBox.ShowMessage(resultMesage.ToString(), this);
		// The folder is opened only when the first path exists on disk.
		if (0 < filePaths.Count && File.Exists(filePaths[0]))
		{
			FileInfo fileInfo = new FileInfo(filePaths[0]);
			ie.ShowPage(fileInfo.DirectoryName, this);
		}
	}

	/// <summary>
	/// Joins "Reports\" with the settings FilePath and resolves it through
	/// WorkingFilePathFromApplication. If that throws, it resolves default.rpt instead, and that
	/// second call sits outside the try. Null settings throw before the try.
	/// </summary>
	private static string GetReportFileName(IApplicationReportSettings _reportSettings)
	{
		string rptFileName = Path.Combine(reportSubFolder, _reportSettings.FilePath);

		try
		{
			rptFileName = ApplicationInstanceManager.WorkingFilePathFromApplication(rptFileName);
		}
		catch
		{
            rptFileName = "Reports\\default.rpt";
            rptFileName = ApplicationInstanceManager.WorkingFilePathFromApplication(rptFileName);
			
		}

		return rptFileName;
	}

    /// <summary>
    /// Loads the XML file into a new DataSet and passes it to the DataSet overload.
    /// </summary>
    public void ShowReportDocument(string reportFileName, string dataFileName, bool bShow, IWin32Window owner)
    {
        DataSet ds = new DataSet();
        ds.ReadXml(dataFileName);
        ShowReportDocument(reportFileName, ds, bShow, owner);
    }

    /// <summary>
    /// Shows the report file given with a prepared DataSet; only the image table is added here. The
    /// selector dialog runs first; a shown form closes itself before rethrowing a load error.
    /// </summary>
    public void ShowReportDocument(string reportFileName, DataSet ds, bool bShow, IWin32Window owner)
    {
        if (bShow)
        {
            // With bShow the window is shown modeless, so the report is loaded into it below.
            Show(owner);
			
        }

        prev_cursor = Cursor;        
        progress = new Progress();
		
		// The return value is ignored, so only a null reportSettings stops here; a cancelled
		// dialog keeps any settings from an earlier accepted one.
		GetReportSelections();
		if (null == reportSettings)
		{
			return;
		}
		
        try
        {
            progress.AddElement("PREPARING REPORT DOCUMENT");
            progress.AddElement("PREPARING DATA");
            progress.AddElement("APPLYING DATA");
            progress.AddElement("PREPARING VIEWER");
            progress.AddElement("UPDATING DISPLAY");

            progress.Show();
            Application.DoEvents();
            LoadReportDocument(reportFileName);
            progress.CompletedElement();
            // Image paths come from the last PrepareFileNames call, such as the one in the Load
            // handler.
            LoadImagesIntoDataSet(ds);
            progress.CompletedElement();
            if (log.IsDebugEnabled)
            {
                SaveDataSet(ds); // debug output
            }

            if (0 > ds.Tables.Count)
            {
                log.Error("Unable to display report. Missing Data connection!");
                throw new Exception("Unable to display report. Missing Data connection!");
            }
            this.rdoc.SetDataSource(ds);

            progress.CompletedElement();
            this.crystalReportViewer1.ReportSource = this.rdoc;
            
            // The last two steps are marked together so all five progress elements end up
            // completed.
            progress.CompletedElement();
            progress.CompletedElement();


            ActiveControl = this.crystalReportViewer1;
            this.crystalReportViewer1.Focus();

            Application.DoEvents();

        }
        catch (Exception e)
        {
            if (bShow)
            {
                Close();
                log.Error(e.Message);
                throw e;
            }
            MessageBox.Show(e.Message + "\n" + e.StackTrace);
        }
        finally
        {
            resetProgress();
        }
    }

	#endregion ShowReportDocument

	#region Additional Stroke fields

	/// <summary>
	/// Fetches the Context singleton once, on first need.
	/// </summary>
	private void InitContext()
	{
		if (null == context)
		{
			context = Context.Instance;
		}
	}

    private void InitStrokeManager()
    {
        if (null == strokeManager)
        {
            strokeManager = StrokeManager.Instance;
        }
    }

	#endregion Additional Stroke fields

	/// <summary>
	/// Builds the report XML and returns it as a DataSet. The current thread culture is switched to
	/// invariant so that numbers formatted here use '.' decimals and the spin-loft values parse
	/// back the same way, then it is put back at the end. The sections go in order: report parts,
	/// units, club fitting, averages, collections, then the series XML. The text is saved to
	/// Reports\data.xml, and ReadXml infers tables from its nesting.
	/// </summary>
	private DataSet LoadDataSet(IApplicationReportSettings _reportSettings)
	{
		CultureInfo ci = Thread.CurrentThread.CurrentCulture;
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

		InitContext();
		InitStrokeManager();
		DataSet resultSet = new DataSet();

		string dataPath =  ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Reports\\" + xmlFilePath;
		StringBuilder xmlData = new StringBuilder();
		xmlData.AppendLine("<?xml version=\"1.0\" ?>");
		xmlData.AppendLine("<isgdata>");		
		GetReportParts(xmlData);
		GetUnits(xmlData);
		// Either branch writes an OptimalStrokeData block with the same element names, so the
		// report finds those fields whether or not optimization ran.
		if (_reportSettings.AllowOptimalData)
		{
			if( !GetClubFittingAdditionalData(xmlData) )
			{
				CreateEmptyClubFittingData(xmlData);
			}
		}
		else
		{
			CreateEmptyClubFittingData(xmlData);
		}

		// The return value is not checked; CreateAvgSerie returns true whenever it finishes.
		CreateAvgSerie(xmlData);
		AddCollections(xmlData);

        StringBuilder sb = strokeManager.getAsSeriesXML("", true, true, true,
					context.StrokeDataType == StrokeDataType.BallData, _reportSettings.AllowOptimalData);
        xmlData.Append(sb);


		xmlData.AppendLine("\n</isgdata>");

		// With UseSpinLoft on, each stroke's dynamic loft becomes loft minus attack angle. For
		// example, 14.0 and -3.0 become 17. Strokes lacking the attack angle element or a
		// parseable value keep the original text.
		if (context.UseSpinLoft)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xmlData.ToString());

			XmlNodeList dynamicLoftList = doc.SelectNodes("isgdata/SeriesCollection/StrokeSeries/StrokeCollection/Stroke/LaunchData.DynamicLoft");
			if (dynamicLoftList != null)
			{
				foreach (XmlElement dynamicLoftElement in dynamicLoftList)
				{
					if (dynamicLoftElement != null)
					{
						XmlElement attackAngleElement = dynamicLoftElement.ParentNode.SelectSingleNode("LaunchData.attackAngle") as XmlElement;
						double da, dl;
						if (attackAngleElement != null  && double.TryParse(dynamicLoftElement.InnerText, out dl) && double.TryParse(attackAngleElement.InnerText, out da))
						{
							dynamicLoftElement.InnerText = (dl - da).ToString();
						}
					}
				}
			}

			doc.Save(dataPath);
		}
		else
		{
			FileManager.SaveStringAsFile(dataPath, xmlData);
		}
		// Reads back the file just written by either branch.
		resultSet.ReadXml(dataPath);

		Thread.CurrentThread.CurrentCulture = ci;

		return resultSet;
	}

	/// <summary>
	/// Zero placeholder with OptimizerValid 0, using the same element names as
	/// GetClubFittingAdditionalData but without the optimal stroke XML.
	/// </summary>
	private static void CreateEmptyClubFittingData(StringBuilder sb)
	{
		sb.AppendLine("  <OptimalStrokeData>");
		sb.AppendLine("  <OptimizerType>0</OptimizerType>");
		sb.AppendLine("  <OptimizerValid>0</OptimizerValid>");
		sb.AppendLine("  <OptimalValues>");
		sb.AppendLine("    <BallVelocity.Optimal>0</BallVelocity.Optimal>");
		sb.AppendLine("    <BallVelocity.Min>0</BallVelocity.Min>");
		sb.AppendLine("    <BallVelocity.Max>0</BallVelocity.Max>");
		sb.AppendLine("    <SpinRate.Optimal>0</SpinRate.Optimal>");
		sb.AppendLine("    <SpinRate.Min>0</SpinRate.Min>");
		sb.AppendLine("    <SpinRate.Max>0</SpinRate.Max>");
		sb.AppendLine("    <VerticalLaunchAngle.Optimal>0</VerticalLaunchAngle.Optimal>");
		sb.AppendLine("    <VerticalLaunchAngle.Min>0</VerticalLaunchAngle.Min>");
		sb.AppendLine("    <VerticalLaunchAngle.Max>0</VerticalLaunchAngle.Max>");
		sb.AppendLine("  </OptimalValues>");
		sb.AppendLine("  </OptimalStrokeData>");
	}
	
	/// <summary>
	/// AvgSerie block with zero totals, handicap and three bulls-eye elements.
	/// </summary>
	private static void CreateEmptyAvgSerie(StringBuilder sb)
	{
		sb.AppendLine("  <AvgSerie>");
		sb.AppendLine("<CalculatedData.TotalPoints>0</CalculatedData.TotalPoints>");
		sb.AppendLine("<CalculatedData.HCP>0</CalculatedData.HCP>");
        sb.AppendLine("<CalculatedData.bullsEje2>0</CalculatedData.bullsEje2>");
        sb.AppendLine("<CalculatedData.bullsEje5>0</CalculatedData.bullsEje5>");
        sb.AppendLine("<CalculatedData.bullsEje10>0</CalculatedData.bullsEje10>");
        sb.AppendLine("  </AvgSerie>");
	}
	
	/// <summary>
	/// Walks the manager with its first/eof/current/next cursor. It averages FlatCarryR, FlatCarryZ
	/// and FlatDistFromPin, each only over strokes where that field is valid and each rounded to
	/// 0.1 before summing. It sums points, keeps the last stroke's HCP and computes bulls-eye
	/// percentages over all strokes.
	/// </summary>
	private bool CreateAvgSerie(StringBuilder sb)
	{
		Score score = null;
		// Always uses the current singleton, which the show paths have just filled.
		strokeManager = StrokeManager.Instance;

		if (strokeManager.Count() > 0)
		{
			Stroke stroke = strokeManager.GetStroke(0);
            score = new Score(stroke.GetValueAsDouble("ProcessedTargetPositionX"));
		}

		int nPoints = 0;
		int bullEje2 = 0;
		int bullEje5 = 0;
		int bullEje10 = 0;
		double flatCarryR = 0.0;
		double flatCarryZ = 0.0;
		double flatDistFromPin = 0.0;
		double hcp = 0.0;
		double carryDist = 0.0;
		int carryRcount = 0;
		int carryZcount = 0;
		int carryDistCount = 0;
		int count = 0;

		strokeManager.first();
		while (!strokeManager.eof())
		{
			Stroke stroke = strokeManager.current();
			if (score != null)
			{
				hcp = stroke.HCP;
				// Points are added for every stroke once a Score exists, even when FlatDistFromPin
				// is not valid for that stroke.
				int point = score.PointFromDistance(stroke.FlatDistFromPin);					
				nPoints += point;
				if (stroke.IsValid("FlatCarryR"))
				{
					carryRcount++;
					flatCarryR += Math.Round(stroke.GetValueAsDouble("FlatCarryR"), 1);
				}
				if (stroke.IsValid("FlatCarryZ"))
				{
					carryZcount++;
					flatCarryZ += Math.Round(stroke.GetValueAsDouble("FlatCarryZ"), 1);
				}
				if (stroke.IsValid("FlatDistFromPin"))
				{
					carryDistCount++;
					carryDist = Math.Round(stroke.GetValueAsDouble("FlatDistFromPin"), 1);
					flatDistFromPin += carryDist;
					// The rounded centimeter distance is converted to the display distance unit
					// before the 2, 5 and 10 thresholds; a stroke at 4.0 counts toward the 5 and
					// 10 buckets, one at 1.5 toward all three.
					carryDist = UnitConverter.Convert(UnitMetrics.CENTIMETER, context.Distance, carryDist);
					if (carryDist <= 2.0)
					{
						bullEje2++;
					}
					if (carryDist <= 5.0)
					{
						bullEje5++;
					}
					if (carryDist <= 10.0)
					{
						bullEje10++;
					}
				}
			}
			// count includes every stroke, valid or not, and is the denominator of the bulls-eye
			// percentages.
			count++;
			strokeManager.next();
		}
		if (carryRcount != 0)
		{
			flatCarryR = flatCarryR / carryRcount;
		}
		if (carryZcount != 0)
		{
			flatCarryZ = flatCarryZ / carryZcount;
		}
		if (carryDistCount != 0)
		{
			flatDistFromPin = flatDistFromPin / carryDistCount;
		}
		string sHcp;
		// A positive handicap gets a '+' prefix and a negative one loses its sign, so 2.34 gives
		// "+2.3" and -5.0 gives "5.0".
		if(hcp > 0.0)
		{
			sHcp = '+' + hcp.ToString("F1");
		}
		else
		{
		  	double hcp2 = (hcp * (-1.0));
			sHcp = hcp2.ToString("F1");
		}
		

		sb.AppendLine("  <AvgSerie>");
        // Averages are kept in centimeters and converted to the display distance unit only here,
        // with one decimal.
        sb.AppendLine("<CalculatedData.flat.carry.r>" + UnitConverter.Convert(UnitMetrics.CENTIMETER, context.Distance, flatCarryR).ToString("F1") + "</CalculatedData.flat.carry.r>");
        sb.AppendLine("<CalculatedData.flat.carry.z>" + UnitConverter.Convert(UnitMetrics.CENTIMETER, context.Distance, flatCarryZ).ToString("F1") + "</CalculatedData.flat.carry.z>");
        sb.AppendLine("<CalculatedData.flat.distFromPin>" + UnitConverter.Convert(UnitMetrics.CENTIMETER, context.Distance, flatDistFromPin).ToString("F1") + "</CalculatedData.flat.distFromPin>");
		sb.AppendLine("<CalculatedData.TotalPoints>" + nPoints + "</CalculatedData.TotalPoints>");
		sb.AppendLine("<CalculatedData.HCP>" + sHcp + "</CalculatedData.HCP>");
        // Integer arithmetic truncates; 2 hits out of 3 strokes gives 2*100/3 = 66, so the value
        // is written as "66".
        sb.AppendLine("<CalculatedData.bullsEye2>" + (bullEje2 * 100 / count).ToString("F0") + "</CalculatedData.bullsEye2>");
        sb.AppendLine("<CalculatedData.bullsEye5>" + (bullEje5 * 100 / count).ToString("F0") + "</CalculatedData.bullsEye5>");
        sb.AppendLine("<CalculatedData.bullsEye10>" + (bullEje10 * 100 / count).ToString("F0") + "</CalculatedData.bullsEye10>");
        sb.AppendLine("  </AvgSerie>");
        return true;
	}

	/// <summary>
	/// Writes each element in list order. A SoftwareMode of "Golf_Default" is written as
	/// Golf_Practice for a GOLF_PRACTICE session and as Golf_Gaming otherwise, and the stored
	/// element keeps its value.
	/// </summary>
	private void GetReportParts(StringBuilder sb)
	{

		sb.AppendLine(" <ReportParts>");
		foreach(ReportElement re in lstReportElement)
		{
			if( "SoftwareMode"==re.Tag && "Golf_Default"==re.Value)
			{
				ReportElement modeElement;
				if( SessionType.GOLF_PRACTICE == context.CurrentSessionType )
				{
					modeElement = new ReportElement("SoftwareMode", "Golf_Practice");
				}
				else
				{
					modeElement = new ReportElement("SoftwareMode", "Golf_Gaming");
				}
				sb.Append(modeElement.ToXML());
			}
			else
			{
				sb.Append(re.ToXML());
			}
		}
		sb.AppendLine(" </ReportParts>");
	}

	/// <summary>
	/// Unit names come from the context's current unit settings, so they match the unit conversions
	/// done elsewhere in the data XML.
	/// </summary>
	private void GetUnits(StringBuilder sb)
	{
		sb.AppendLine("  <units>");
		sb.AppendLine("    <velocity>" + UnitConverter.GetMetricsString(context.Velocity) + "</velocity>");
		sb.AppendLine("    <distance>" + UnitConverter.GetMetricsString(context.Distance) + "</distance>");
		sb.AppendLine("    <rotation>" + UnitConverter.GetMetricsString(context.Rotation) + "</rotation>");
		sb.AppendLine("    <temperature>" + UnitConverter.GetMetricsString(context.Temperature) + "</temperature>");
		sb.AppendLine("    <angle>" + UnitConverter.GetMetricsString(context.Angle) + "</angle>");
		sb.AppendLine("    <pressure>" + UnitConverter.GetMetricsString(context.Pressure) + "</pressure>");
		sb.AppendLine("  </units>\n");
	}

	/// <summary>
	/// Returns false when the optimizer yields nothing, and the caller then writes the placeholder
	/// block. Otherwise it builds a stroke from the optimal data and gives it the current user and
	/// the user's first club and ball, so both lists must be non-empty. It writes the converted
	/// ranges, speed and spin with no decimals and angles with one, followed by that stroke's XML.
	/// </summary>
	private bool GetClubFittingAdditionalData(StringBuilder sb)
	{
		OptimalGolfStroke optimalGolfStroke = strokeManager.CalculateOptimalStrokeData(strokeManager.ReferenceSeries);

		if (null == optimalGolfStroke)//Optimization was not successfull or canceled
		{
			return false;
		}

		Stroke optimalStroke = Stroke.NewStroke();
		optimalStroke.InitStroke(optimalGolfStroke, context.StrokeConditionsGolf, context.ApplicationMode);
		strokeManager.SetAdditionalStrokeFields(optimalStroke);
		strokeManager.CalculateStrokeFields(optimalStroke);

		optimalStroke.StrokeConditionsGolf.GroupNumber = -1;

		if (null == userManager)
		{
			userManager = context.UserManager;
		}
		optimalStroke.StrokeConditionsGolf.Player = userManager.CurrentUser;
		optimalStroke.StrokeConditionsGolf.Club = (IClubConditions)userManager.ClubList[0];
		optimalStroke.StrokeConditionsGolf.Ball = (IBallConditions)userManager.BallList[0];
		StringBuilder sb2 = new StringBuilder();
		sb2.AppendLine("  <OptimalStrokeData>");
		sb2.AppendLine("  <OptimizerType>" + context.ClubFittingOptimizationMethod + "</OptimizerType>");
		sb2.AppendLine("  <OptimizerValid>1</OptimizerValid>");
		sb2.AppendLine("  <OptimalValues>");

		sb2.AppendLine("    <BallVelocity.Optimal>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.BallSpeed.Optimal, context.Velocity, "F0")
										+ "</BallVelocity.Optimal>");
		sb2.AppendLine("    <BallVelocity.Min>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.BallSpeed.Minimum, context.Velocity, "F0")
										+ "</BallVelocity.Min>");
		sb2.AppendLine("    <BallVelocity.Max>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.BallSpeed.Maximum, context.Velocity, "F0")
										+ "</BallVelocity.Max>");
		sb2.AppendLine("    <SpinRate.Optimal>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.SpinRate.Optimal, context.Rotation, "F0")
										+ "</SpinRate.Optimal>");
		sb2.AppendLine("    <SpinRate.Min>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.SpinRate.Minimum, context.Rotation, "F0")
										+ "</SpinRate.Min>");
		sb2.AppendLine("    <SpinRate.Max>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.SpinRate.Maximum, context.Rotation, "F0")
										+ "</SpinRate.Max>");
		sb2.AppendLine("    <VerticalLaunchAngle.Optimal>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.VerticalLaunchAngle.Optimal, context.Angle, "F1")
										+ "</VerticalLaunchAngle.Optimal>");
		sb2.AppendLine("    <VerticalLaunchAngle.Min>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.VerticalLaunchAngle.Minimum, context.Angle, "F1")
										+ "</VerticalLaunchAngle.Min>");
		sb2.AppendLine("    <VerticalLaunchAngle.Max>"
										+ GetFormatedValue(optimalGolfStroke.OptimalData.VerticalLaunchAngle.Maximum, context.Angle, "F1")
										+ "</VerticalLaunchAngle.Max>");

		sb2.AppendLine(optimalStroke.GetAsXml31());
		sb2.AppendLine("  </OptimalValues>");
		sb2.AppendLine("  </OptimalStrokeData>");
		sb.Append(sb2.ToString());

		return true;
	}

	/// <summary>
	/// Converts with UnitConverter and formats to five decimals, under the current culture, which
	/// LoadDataSet sets to invariant.
	/// </summary>
	private static string GetFormatedValue(double value, UnitMetrics um)
	{
		UnitConverter uc = new UnitConverter(value, um);
		return uc.GetValue().ToString("F5");
	}

	private static string GetFormatedValue(double value, UnitMetrics um, string strFormat)
	{
		UnitConverter uc = new UnitConverter(value, um);
		return uc.GetValue().ToString(strFormat);
	}

	/// <summary>
	/// Collects distinct player, club and ball names in first-seen order and joins them with " ,";
	/// for players A, B, A the text is "A ,B". Each list is escaped with SafeXMLValue before it is
	/// written.
	/// </summary>
	private void AddCollections(StringBuilder sb)
	{
		StringBuilder players = new StringBuilder();
		StringBuilder clubs = new StringBuilder();
		StringBuilder balls = new StringBuilder();
		List<string> players2 = new List<string>();
		List<string> clubs2 = new List<string>();
		List<string> balls2 = new List<string>();

		strokeManager.first();
		while (!strokeManager.eof())
		{
			Stroke stroke = strokeManager.current();
			if (!players2.Contains(stroke.StrokeConditionsGolf.Player.Name))
			{
				players2.Add(stroke.StrokeConditionsGolf.Player.Name);
				if (0 < players.Length)
				{
					players.Append(" ,");
				}
				players.Append(stroke.StrokeConditionsGolf.Player.Name);
			}
			if (!clubs2.Contains(stroke.StrokeConditionsGolf.Club.Name))
			{
				clubs2.Add(stroke.StrokeConditionsGolf.Club.Name);
				if (0 < clubs.Length)
				{
					clubs.Append(" ,");
				}
				clubs.Append(stroke.StrokeConditionsGolf.Club.Name);
			}
			if (!balls2.Contains(stroke.StrokeConditionsGolf.Ball.Name))
			{
				balls2.Add(stroke.StrokeConditionsGolf.Ball.Name);
				if (0 < balls.Length)
				{
					balls.Append(" ,");
				}
				balls.Append(stroke.StrokeConditionsGolf.Ball.Name);
			}
			strokeManager.next();
		}
		sb.AppendLine("  <Collections>");
		sb.Append("    <PlayerNames>");
		sb.Append(XMLManager.SafeXMLValue(players.ToString()));
		sb.Append("</PlayerNames>\n");
		sb.Append("    <ClubNames>");
		sb.Append(XMLManager.SafeXMLValue(clubs.ToString()));
		sb.Append("</ClubNames>\n");
		sb.Append("    <BallTypes>");
		sb.Append(XMLManager.SafeXMLValue(balls.ToString()));
		sb.Append("</BallTypes>\n");
		sb.AppendLine("  </Collections>");
	}

	/// <summary>
	/// Debug output
	/// </summary>
	private static void SaveDataSet(DataSet ds)
	{
	    // Overwrites dataOut.xml and its inferred schema beside data.xml, letting the bound data
	    // be inspected.
	    ds.WriteXml(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Reports\\dataOut.xml");
	    ds.WriteXmlSchema(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Reports\\dataOut.xsd");
	}

	/// <summary>
	/// Adds a one-row table named ImagePaths with seven byte-array columns. Trajectory3D is filled
	/// only when its file exists and stays DBNull otherwise. A DataSet can take this table only
	/// once, since a second table with the same name makes Tables.Add throw.
	/// </summary>
	private void LoadImagesIntoDataSet(DataSet ds)
	{
		DataTable dt = new DataTable();
		DataColumn col1 = new DataColumn("BallDispersionTop", typeof(System.Byte[]));
		DataColumn col2 = new DataColumn("TrajectoryDispersionTop", typeof(System.Byte[]));
		DataColumn col3 = new DataColumn("TrajectoryDispersionSide", typeof(System.Byte[]));
		DataColumn col3b = new DataColumn("BallDispersionTopRotated", typeof(System.Byte[]));
		DataColumn col4 = new DataColumn("Trajectory3D", typeof(System.Byte[]));
		DataColumn col5 = new DataColumn("CompanyLogo", typeof(System.Byte[]));
		DataColumn col6 = new DataColumn("SyvaTroLogo", typeof(System.Byte[]));
		dt.Columns.Add(col1);
		dt.Columns.Add(col2);
		dt.Columns.Add(col3);
		dt.Columns.Add(col3b);
		dt.Columns.Add(col4);
		dt.Columns.Add(col5);
		dt.Columns.Add(col6);

		DataRow dr = dt.NewRow();
		byte[] image = FileManager.getAsByteStream(fnBallTop);
		dr["BallDispersionTop"] = image;
		image = FileManager.getAsByteStream(fnTrajectoryTop);
		dr["TrajectoryDispersionTop"] = image;
		image = FileManager.getAsByteStream(fnTrajectorySide);
		dr["TrajectoryDispersionSide"] = image;
		image = FileManager.getAsByteStream(this.fnBallTopRotated);
		dr["BallDispersionTopRotated"] = image;
		if (FileManager.FileExists(fnTrajectory3D))
		{
			image = FileManager.getAsByteStream(fnTrajectory3D);
			dr["Trajectory3D"] = image;
		}
		
		image = GetCompanyOrEventLogo();
		dr["CompanyLogo"] = image;

		image = FileManager.getAsByteStream(this.fnSyvaTroLogo);
		dr["SyvaTroLogo"] = image;

		dt.Rows.Add(dr);
		dt.TableName = "ImagePaths";
		ds.Tables.Add(dt);


	}

	private byte[] GetCompanyOrEventLogo()
	{
		// Look for individual sponsor logo for the event
		if (SessionType.TOURNAMENT == context.CurrentSessionType || SessionType.EVENT == context.CurrentSessionType)
		{
			// For tournament and event sessions, the sponsor logo of the first stroke's event is
			// scaled to 598x294 and returned as PNG bytes; this needs at least one stroke in the
			// manager.
			Event currentEvent = EventManager.Instance.GetEvent(strokeManager.StrokesList[0].SessionGuid);
			if (currentEvent != null && !String.IsNullOrEmpty(currentEvent.SponsorLogoPath))
			{
				Bitmap companyBitMap;
				try
				{
					companyBitMap = new Bitmap(Image.FromFile(currentEvent.SponsorLogoPath), 598, 294);
				}
				catch
				{
					// If the sponsor image cannot be loaded, the default company logo file is used
					// instead.
					return FileManager.getAsByteStream(fnCompanyLogo);
				}
				MemoryStream tmpStream = new MemoryStream();
				companyBitMap.Save(tmpStream, ImageFormat.Png);
				tmpStream.Seek(0, SeekOrigin.Begin);
				return tmpStream.ToArray();
			}
		}

		return FileManager.getAsByteStream(this.fnCompanyLogo);
	}

	/// <summary>
	/// Renders at 630x270 and passes an empty rotated-file name.
	/// </summary>
	private static void SaveTrajectoryView(TrajectoryView tv, string fileName)
	{
        SaveTrajectoryView(tv, fileName, "", new Size(630, 270));
	}

    /// <summary>
    /// Prepares the on-screen view for events, then renders a resized copy in report mode onto
    /// white and saves it as PNG. A null view writes nothing, so any earlier file at that path
    /// stays and is loaded later.
    /// </summary>
    private static void SaveTrajectoryView(TrajectoryView tv, string fileName, string fileNameRotated, Size outPutSize)
	{
		ImageFormat imageFormat = ImageFormat.Png;

		if (null != tv)
		{
		    SetTrajectoryBallPositionForEvents(tv);
			TrajectoryView reportGui = tv.Copy();
		    reportGui.Size = outPutSize;
			reportGui.IsReport = true;
			reportGui.ForceRedraw();
			reportGui.Save(fileName, imageFormat, true, fileNameRotated, Color.White);
		}
	}

    /// <summary>
    /// For tournament or event sessions, the ranking field of the first stroke's event picks the
    /// ball position: Points gives Score and Distance gives CarryDist, while other values leave it
    /// unchanged. The original view is changed, not the copy, so the setting remains on screen.
    /// </summary>
    private static void SetTrajectoryBallPositionForEvents(TrajectoryView tv)
    {
        if(Context.Instance.CurrentSessionType == SessionType.TOURNAMENT || Context.Instance.CurrentSessionType == SessionType.EVENT)
        {
            if(StrokeManager.Instance.StrokesList.Count>0)
            {
                Event currentEvent = EventManager.Instance.GetEvent(StrokeManager.Instance.StrokesList[0].SessionGuid);
                if(null != currentEvent)
                {
                    switch (currentEvent.Settings.RankingFieldIndicator)
                    {
                        case EventSettings.RankingFields.Points:
                            tv.TrajectoryBallPosition = TrajectoryBallPosition.Score;
                        break;

                        case EventSettings.RankingFields.Distance:
                            tv.TrajectoryBallPosition = TrajectoryBallPosition.CarryDist;
                        break;
                    }
                }
            }

        }
    }

	/// <summary>
	/// Closes any loaded report before checking the path, so a missing file leaves rdoc unloaded
	/// before the exception is thrown.
	/// </summary>
	private void LoadReportDocument(string reportFileName)
	{
		if (this.rdoc.IsLoaded)
		{
			this.rdoc.Close();
		}

        if (!FileManager.FileExists(reportFileName))
        {
            throw (new Exception("Unable to locate report file [" + reportFileName + "]"));
        }
        rdoc.Load(reportFileName, OpenReportMethod.OpenReportByDefault);
    }

	/// <summary>
	/// Every path that creates a progress window calls this from its finally block; it needs
	/// progress to be non-null.
	/// </summary>
	private void resetProgress()
	{
		this.progress.Close();
		Cursor = prev_cursor;
	}

	/// <summary>
	/// Generated images go to the instance working folder's Reports subfolder, while the two logo
	/// files are resolved through WorkingFilePathFromApplication.
	/// </summary>
	private void PrepareFileNames()
	{
        string imageFolderPath = Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "Reports") + Path.DirectorySeparatorChar;

		this.fnBallTop = imageFolderPath + "DispersionTop.png";
		this.fnBallTopRotated = imageFolderPath + "DispersionTopRotated.png";
		this.fnTrajectoryTop = imageFolderPath + "TrajectoryTop.png";
		this.fnTrajectorySide = imageFolderPath + "TrajectorySide.png";
		this.fnCompanyLogo = ApplicationInstanceManager.WorkingFilePathFromApplication("Reports\\CompanyLogo.png.ief");
		this.fnSyvaTroLogo = ApplicationInstanceManager.WorkingFilePathFromApplication("Reports\\SyvaTroLogo.png.ief");
        this.fnTrajectory3D = imageFolderPath + "Trajectory3D.png";
	}

	#region eventhandlers

	/// <summary>
	/// Styles the viewer, prepares the image paths, fills and selects the zoom list and moves the
	/// form to the top-left corner of the screen.
	/// </summary>
	private void reportFindDistance_Load(object sender, EventArgs e)
	{

		this.crystalReportViewer1.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
		this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.crystalReportViewer1.DisplayBackgroundEdge = false;

		PrepareFileNames();

		cbZoom.Items.Clear();
		foreach (string s in zoomStrings)
		{
			cbZoom.Items.Add(s);
		}
		cbZoom.SelectedIndex = 0;
		BringToFront();
		ActiveControl = this.crystalReportViewer1;
		this.crystalReportViewer1.Focus();
		Top = 0;
		Left = 0;
	}

	/// <summary>
	/// The page buttons map as btnPrevPage to previous, button1 to next, button3 to first and
	/// button4 to last; each acts only when a report is loaded.
	/// </summary>
	private void btnPrevPage_Click(object sender, EventArgs e)
	{
		if (this.rdoc.IsLoaded)
		{
			crystalReportViewer1.ShowPreviousPage();
		}
	}

	private void button1_Click_1(object sender, EventArgs e)
	{
		if (this.rdoc.IsLoaded)
		{
			crystalReportViewer1.ShowNextPage();
		}

	}

	private void button3_Click(object sender, EventArgs e)
	{
		if (this.rdoc.IsLoaded)
		{
			crystalReportViewer1.ShowFirstPage();
		}

	}

	private void button4_Click(object sender, EventArgs e)
	{
		if (this.rdoc.IsLoaded)
		{
			crystalReportViewer1.ShowLastPage();
		}
	}

	private void cbZoom_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	/// <summary>
	/// Records CLOSE as the form result and hides the form, so the form object and its loaded
	/// report stay in memory.
	/// </summary>
	public void CloseReport()
	{
		FormResult = new FormManager.FormResult(FormManager.FormNavigation.CLOSE);
		Hide();
	}

	private void PrintReport()
	{
		if (CheckDocument("UNABLE TO PRINT DOCUMENT."))
		{
			this.crystalReportViewer1.PrintReport();
		}
	}

	/// <summary>
	/// Shows the given text plus a missing-report notice and returns false when no report is
	/// loaded.
	/// </summary>
	private bool CheckDocument(string MessageString)
	{
		if (!this.rdoc.IsLoaded)
		{
			MsgBox message = new MsgBox(MsgType.INFO, MsgButton.OK);
			message.Message = MessageString + "\nTHE REPORT IS MISSING.\nNO DATA AVAILABLE.";
			message.ShowDialog(this);
			return false;
		}
		return true;
	}

	/// <summary>
	/// Exports to Reports\ plus a timestamp and "report.pdf" under the working folder, then starts
	/// that relative path from the working folder so the shell opens it. Any exception from Start
	/// is reported as a missing PDF reader.
	/// </summary>
	private void ExportReport()
	{
		if (CheckDocument("UNABLE TO EXPORT DOCUMENT."))
		{
			string outputFilePath = reportSubFolder + DateTime.Now.ToString("yyyyMMddhhmmss") + exportFileName;
			prev_cursor = Cursor;
			rdoc.ExportToDisk(ExportFormatType.PortableDocFormat, ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\" + outputFilePath);
			try
			{
				Process p = new Process();
				p.EnableRaisingEvents = false;
				p.StartInfo.WorkingDirectory = ApplicationInstanceManager.ApplicationInstanceWorkingFolder;
				p.StartInfo.FileName = outputFilePath;
				p.Start();
			}
			catch (Exception e)
			{
				MsgBox message = new MsgBox(MsgType.INFO, MsgButton.OK);
				message.Message = "PDF READER NOT FOUND!\n" + e.Message;
				message.ShowDialog(this);
			}
			Cursor = prev_cursor;
		}
	}

	private void button9_Click(object sender, EventArgs e)
	{
		ExportReport();
	}

	private void button2_Click_1(object sender, EventArgs e)
	{
		CloseReport();
	}

	private void button5_Click_2(object sender, EventArgs e)
	{
		PrintReport();
	}

	/// <summary>
	/// An unhandled Escape closes frmReportViewer when it is visible and marks the key as handled.
	/// Other keys, and an Escape already handled, go to the base class.
	/// </summary>
	protected override void OnKeyUp(KeyEventArgs e)
	{
	    if (e.KeyCode == Keys.Escape && !e.Handled)
	    {
	        if (null != frmReportViewer && frmReportViewer.Visible)
	        {
	            frmReportViewer.CloseReport();
	            escapeKeyEventHandled = true;
	            e.Handled = true;
	            return;
	        }
	    }
	    else
		{
			base.OnKeyUp(e);
		}
	}

	#endregion eventhandlers

	#region ExportToPDF

	/// <summary>
	/// Distinct session GUIDs in first-seen order.
	/// </summary>
	public List<Guid> SessionsList(List<Stroke> lstStrokes)
	{
		List<Guid> guidsList = new List<Guid>();

		foreach (Stroke stroke in lstStrokes)
		{
			if (!guidsList.Contains(stroke.StrokeConditionsGolf.SessionGuid))
				guidsList.Add(stroke.StrokeConditionsGolf.SessionGuid);
		}
		return guidsList;
	}

	/// <summary>
	/// Changes the manager: it removes historical strokes, walking backwards so removals do not
	/// shift indices not yet visited. It then adds the given strokes and returns the manager's
	/// distinct series. Strokes that ExportToPDF marked historical are removed here.
	/// </summary>
	public List<StrokeSeries> SeriesList(List<Stroke> lstStrokes)
	{
		InitStrokeManager();
		for (int i = strokeManager.Count() - 1; 0 <= i; i--)
		{
			if (strokeManager.StrokesList[i].IsHistorical)
				strokeManager.RemoveStroke(i, false);
		}

		foreach (Stroke stroke in lstStrokes)
		{
			strokeManager.Add(stroke);
		}
		List<StrokeSeries> result = new List<StrokeSeries>();
		foreach (StrokeSeries serie in strokeManager.SeriesList)
		{
			if (!result.Contains(serie))
				result.Add(serie);
		}
		return result;
	}

	/// <summary>
	/// One list per session, in the order SessionsList returns them.
	/// </summary>
	public List<List<Stroke>> ListOfStrokeListBySession(List<Stroke> lstAllStrokes)
	{
		List<List<Stroke>> result = new List<List<Stroke>>();
		List<Guid> guids = this.SessionsList(lstAllStrokes);

		foreach (Guid guid in guids)
		{
			List<Stroke> lstStrokes = new List<Stroke>();
			foreach (Stroke stroke in lstAllStrokes)
			{
				if (guid == stroke.StrokeConditionsGolf.SessionGuid)
				{
					lstStrokes.Add(stroke);
				}
			}
			result.Add(lstStrokes);
		}
		return result;
	}

	/// <summary>
	/// Calls SeriesList first, which refills the manager, then groups the manager's strokes by
	/// series ID rather than the input list.
	/// </summary>
	public List<List<Stroke>> ListOfStrokeListBySeries(List<Stroke> lstAllStrokes)
	{
		List<List<Stroke>> result = new List<List<Stroke>>();
		List<StrokeSeries> seriesList = this.SeriesList(lstAllStrokes);

		foreach (StrokeSeries series in seriesList)
		{
			List<Stroke> lstStrokes = new List<Stroke>();
			foreach (Stroke stroke in strokeManager.StrokesList)
			{
				if (series.ID == stroke.StrokeSeries.ID)
				{
					lstStrokes.Add(stroke);
				}
			}
			result.Add(lstStrokes);
		}

		return result;
	}

	/// <summary>
	/// Groups by GroupGuid in first-seen order, so strokes with G1, G2, G1 give [[s1, s3], [s2]];
	/// no inner list is empty.
	/// </summary>
	public List<List<Stroke>> ListOfStrokeListByGroupGuid(List<Stroke> lstAllStrokes)
	{
		List<Guid> guids = new List<Guid>();
		foreach (Stroke stroke in lstAllStrokes)
		{
			if (!guids.Contains(stroke.GroupGuid))
				guids.Add(stroke.GroupGuid);
		}

		List<List<Stroke>> result = new List<List<Stroke>>();
		foreach (Guid guid in guids)
		{
			Guid guid1 = guid;
			result.Add(lstAllStrokes.FindAll(delegate(Stroke currentStrokes)
				{
				    return currentStrokes.GroupGuid.Equals(guid1);
				}));
		}
		return result;
	}

	/// <summary>
	/// Same grouping as by group, keyed on PlayerGuid.
	/// </summary>
	public List<List<Stroke>> ListOfStrokeListByPlayerGuid(List<Stroke> lstAllStrokes)
	{
		List<Guid> guids = new List<Guid>();
		foreach (Stroke stroke in lstAllStrokes)
		{
			if (!guids.Contains(stroke.PlayerGuid))
				guids.Add(stroke.PlayerGuid);
		}

		List<List<Stroke>> result = new List<List<Stroke>>();
		foreach (Guid guid in guids)
		{
			Guid guid1 = guid;
			result.Add(lstAllStrokes.FindAll(delegate(Stroke currentStrokes)
				{
				    return currentStrokes.PlayerGuid.Equals(guid1);
				}));
		}
		return result;
	}

	

    /// <summary>
    /// Returns null for an empty list. Otherwise it loads the strokes into a cleared manager,
    /// marking each one historical; the flag stays on the caller's stroke objects. The context
    /// target is swapped for the first stroke's target and put back afterwards. The file is named
    /// from the first stroke's date with a 24-hour time, then the settings FilePath.
    /// </summary>
    public string ExportToPDF(IApplicationReportSettings _reportSettings, List<Stroke> lstStrokes)
	{
		if (0 >= lstStrokes.Count)
			return null;

		InitStrokeManager();
		InitContext();


		strokeManager.Clear();
		strokeManager.SetSeriesFields();

		Point3D backup_TargetPosition = context.TargetPosition;
		context.TargetPosition = lstStrokes[0].TargetPoint;

		foreach (Stroke stroke in lstStrokes)
		{
			stroke.IsHistorical = true;
			strokeManager.Add(stroke);
		}
		if (0 != strokeManager.StrokesList.Count)
		{
			strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
		}

		this.PrepareFileNames();

		string directoryPath = FileManager.GetCommonSyvaTroPath("Reports");
		if (!Directory.Exists(directoryPath))
		{
			Directory.CreateDirectory(directoryPath);
		}
        
        string fileNameDate = lstStrokes[0].GetDateTime().ToString("yyyyMMddHHmmss");
        string filePath = directoryPath + "\\" + fileNameDate + "_" + _reportSettings.FilePath + ".pdf";
		CreatePDFfromReportDocument(_reportSettings, filePath);
		ErrorManager.LogDebug(log, "ExportToPDF", "Report (pdf) created = [" + filePath + "]");
		
		context.TargetPosition = backup_TargetPosition;
		return filePath;
	}

	/// <summary>
	/// Renders the report straight to a PDF file through three progress steps. Errors are logged
	/// and shown but not rethrown, so ExportToPDF still returns the path.
	/// </summary>
	private void CreatePDFfromReportDocument(IApplicationReportSettings _reportSettings, string outputFileName)
	{
		prev_cursor = Cursor;
		this.progress = new Progress();

		try
		{			
			this.progress.AddElement("PREPARING REPORT DOCUMENT");
			this.progress.AddElement("PREPARING AND APPLYING DATA");
			this.progress.AddElement("PDF FILE CREATED");
			this.progress.Show();
			Application.DoEvents();

			if (null == context)
			{
				context = Context.Instance;
			}


			string reportFileName = GetReportFileName(_reportSettings);
			LoadReportDocument(reportFileName);
			this.progress.CompletedElement();
            DataSet ds = LoadDataSet(_reportSettings);

			if(null == formManager)
			{
				formManager = FormManager.Instance;
			}
			// The shot-analysis form supplies the views to render; if it has never been created,
			// it is shown, messages are pumped until it exists, then it is hidden again.
			BaseForm frmShotAnalysis =  formManager.GetForm(FormManager.FormType.StatShotAnalysis);
			if(!frmShotAnalysis.Created)
			{
				frmShotAnalysis.Show();
                while (!frmShotAnalysis.Created)
                {
                    Application.DoEvents();
                }
				frmShotAnalysis.Hide();
			}
            
			// make all series visible for PDF generation
			foreach (StrokeSeries strokeSerie in strokeManager.SeriesList)
			{
				// Every series is made visible so the rendered views include all of them.
				strokeSerie.Visible = true;
			}
			const int w = 630;
			const int h = 540;
            Size picSize = new Size(w, h);
			SaveTrajectoryView(frmShotAnalysis.DispersionViewTop, fnBallTop, fnBallTopRotated, picSize);
			SaveTrajectoryView(frmShotAnalysis.TrajectoryViewTop, fnTrajectoryTop);
			SaveTrajectoryView(frmShotAnalysis.TrajectoryViewSide, fnTrajectorySide);

			LoadImagesIntoDataSet(ds);
			this.progress.CompletedElement();

			if (log.IsDebugEnabled)
			{
				SaveDataSet(ds); // debug output
			}

			if (0 > ds.Tables.Count)
			{
				log.Error("Unable to display report. Missing Data connection!");
				throw new Exception("Unable to display report. Missing Data connection!");
			}
			this.rdoc.SetDataSource(ds);
			
			this.rdoc.ExportToDisk(ExportFormatType.PortableDocFormat, outputFileName);

			this.progress.CompletedElement();
			Application.DoEvents();
		}
		catch (Exception e)
		{
            ErrorManager.LogError(log, "ShowReportDocument", e);			
            MessageBox.Show(e.Message + "\n" + e.StackTrace);
		}
		finally
		{
			resetProgress();
		}


	}

	#endregion ExportToPDF

	/// <summary>
	/// Disposes designer components before the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// The viewer's toolbar, tree and built-in buttons are switched off, and paging goes through
	/// the four buttons inside label2. BACK is both AcceptButton and CancelButton, so Enter or
	/// Escape clicks it and runs CloseReport. The designer's zoom items are replaced on load, and
	/// the combo box stays hidden.
	/// </summary>
	private void InitializeComponent()
	{
		this.crystalReportViewer1 = new CrystalReportViewer();
		this.panelControls = new System.Windows.Forms.Panel();
		this.label2 = new GALVOTIX.Graphics.Controls.Label();
		this.button4 = new GALVOTIX.Graphics.Controls.Button();
		this.button3 = new GALVOTIX.Graphics.Controls.Button();
		this.button1 = new GALVOTIX.Graphics.Controls.Button();
		this.btnPrevPage = new GALVOTIX.Graphics.Controls.Button();
		this.button2 = new GALVOTIX.Graphics.Controls.Button();
		this.button5 = new GALVOTIX.Graphics.Controls.Button();
		this.button9 = new GALVOTIX.Graphics.Controls.Button();
		this.cbZoom = new System.Windows.Forms.ComboBox();
		this.panelControls.SuspendLayout();
		this.label2.SuspendLayout();
		this.SuspendLayout();
		// 
		// crystalReportViewer1
		// 
		this.crystalReportViewer1.ActiveViewIndex = -1;
		this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.crystalReportViewer1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.crystalReportViewer1.CausesValidation = false;
		this.crystalReportViewer1.DisplayBackgroundEdge = false;
		this.crystalReportViewer1.DisplayGroupTree = false;
		this.crystalReportViewer1.DisplayStatusBar = false;
		this.crystalReportViewer1.DisplayToolbar = false;
		this.crystalReportViewer1.EnableDrillDown = false;
		this.crystalReportViewer1.EnableToolTips = false;
		this.crystalReportViewer1.Location = new System.Drawing.Point(-20, 29);
		this.crystalReportViewer1.Name = "crystalReportViewer1";
		this.crystalReportViewer1.SelectionFormula = "";
		this.crystalReportViewer1.ShowCloseButton = false;
		this.crystalReportViewer1.ShowExportButton = false;
		this.crystalReportViewer1.ShowGotoPageButton = false;
		this.crystalReportViewer1.ShowGroupTreeButton = false;
		this.crystalReportViewer1.ShowPageNavigateButtons = false;
		this.crystalReportViewer1.ShowPrintButton = false;
		this.crystalReportViewer1.ShowRefreshButton = false;
		this.crystalReportViewer1.ShowTextSearchButton = false;
		this.crystalReportViewer1.ShowZoomButton = false;
		this.crystalReportViewer1.Size = new System.Drawing.Size(1071, 764);
		this.crystalReportViewer1.TabIndex = 0;
		this.crystalReportViewer1.ViewTimeSelectionFormula = "";
		// 
		// panelControls
		// 
		this.panelControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.panelControls.Controls.Add(this.label2);
		this.panelControls.Controls.Add(this.button2);
		this.panelControls.Controls.Add(this.button5);
		this.panelControls.Controls.Add(this.button9);
		this.panelControls.Controls.Add(this.cbZoom);
		this.panelControls.Location = new System.Drawing.Point(0, 0);
		this.panelControls.Name = "panelControls";
		this.panelControls.Size = new System.Drawing.Size(1024, 56);
		this.panelControls.TabIndex = 3;
		// 
		// label2
		// 
		this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
		this.label2.AutoResize = false;
		this.label2.AutoUpdate = true;
		this.label2.BackColor = System.Drawing.Color.Transparent;
		this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		this.label2.BorderType = BorderType.None;
		this.label2.Controls.Add(this.button4);
		this.label2.Controls.Add(this.button3);
		this.label2.Controls.Add(this.button1);
		this.label2.Controls.Add(this.btnPrevPage);
		this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		this.label2.Hidden = false;
		this.label2.Location = new System.Drawing.Point(265, 4);
		this.label2.MouseShow = true;
		this.label2.Name = "label2";
		this.label2.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
		this.label2.ObjectGroup = null;
		this.label2.ObjectIsArrangeable = true;
		this.label2.ObjectIsHidden = false;
		this.label2.ObjectIsScalable = false;
		this.label2.ObjectOrder = 0;
		this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 62, 0);
		this.label2.ShadowColor = System.Drawing.Color.Black;
		this.label2.Size = new System.Drawing.Size(519, 50);
		this.label2.TabIndex = 5;
		this.label2.TextColor = System.Drawing.Color.White;
		this.label2.TextValue = "";
		this.label2.UseShadowedText = false;
		// 
		// button4
		// 
		this.button4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.button4.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.button4.AutoResize = false;
		this.button4.AutoUpdate = true;
		this.button4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		this.button4.BorderType = BorderType.All;
		this.button4.BText = ">l";
		this.button4.DialogResult = System.Windows.Forms.DialogResult.None;
		this.button4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		this.button4.Hidden = false;
		this.button4.Highlight = false;
		this.button4.Location = new System.Drawing.Point(334, 2);
		this.button4.MouseShow = true;
		this.button4.Name = "button4";
		this.button4.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
		this.button4.ObjectGroup = "";
		this.button4.ObjectIsArrangeable = false;
		this.button4.ObjectIsHidden = false;
		this.button4.ObjectIsScalable = false;
		this.button4.ObjectOrder = 0;
		this.button4.Padding = new System.Windows.Forms.Padding(3);
		this.button4.Size = new System.Drawing.Size(90, 45);
		this.button4.TabIndex = 17;
		this.button4.Click += new System.EventHandler(this.button4_Click);
		// 
		// button3
		// 
		this.button3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.button3.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.button3.AutoResize = false;
		this.button3.AutoUpdate = true;
		this.button3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		this.button3.BorderType = BorderType.All;
		this.button3.BText = "l<";
		this.button3.DialogResult = System.Windows.Forms.DialogResult.None;
		this.button3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		this.button3.Hidden = false;
		this.button3.Highlight = false;
		this.button3.Location = new System.Drawing.Point(46, 2);
		this.button3.MouseShow = true;
		this.button3.Name = "button3";
		this.button3.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
		this.button3.ObjectGroup = "";
		this.button3.ObjectIsArrangeable = false;
		this.button3.ObjectIsHidden = false;
		this.button3.ObjectIsScalable = false;
		this.button3.ObjectOrder = 3;
		this.button3.Padding = new System.Windows.Forms.Padding(3);
		this.button3.Size = new System.Drawing.Size(90, 45);
		this.button3.TabIndex = 15;
		this.button3.Click += new System.EventHandler(this.button3_Click);
		// 
		// button1
		// 
		this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.button1.AutoResize = false;
		this.button1.AutoUpdate = true;
		this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		this.button1.BorderType = BorderType.All;
		this.button1.BText = ">";
		this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
		this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		this.button1.Hidden = false;
		this.button1.Highlight = false;
		this.button1.Location = new System.Drawing.Point(238, 2);
		this.button1.MouseShow = true;
		this.button1.Name = "button1";
		this.button1.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
		this.button1.ObjectGroup = "";
		this.button1.ObjectIsArrangeable = false;
		this.button1.ObjectIsHidden = false;
		this.button1.ObjectIsScalable = false;
		this.button1.ObjectOrder = 1;
		this.button1.Padding = new System.Windows.Forms.Padding(3);
		this.button1.Size = new System.Drawing.Size(90, 45);
		this.button1.TabIndex = 16;
		this.button1.Click += new System.EventHandler(this.button1_Click_1);
		// 
		// btnPrevPage
		// 
		this.btnPrevPage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnPrevPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.btnPrevPage.AutoResize = false;
		this.btnPrevPage.AutoUpdate = true;
		this.btnPrevPage.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		this.btnPrevPage.BorderType = BorderType.All;
		this.btnPrevPage.BText = "<";
		this.btnPrevPage.DialogResult = System.Windows.Forms.DialogResult.None;
		this.btnPrevPage.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		this.btnPrevPage.Hidden = false;
		this.btnPrevPage.Highlight = false;
		this.btnPrevPage.Location = new System.Drawing.Point(142, 2);
		this.btnPrevPage.MouseShow = true;
		this.btnPrevPage.Name = "btnPrevPage";
		this.btnPrevPage.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
		this.btnPrevPage.ObjectGroup = "";
		this.btnPrevPage.ObjectIsArrangeable = false;
		this.btnPrevPage.ObjectIsHidden = false;
		this.btnPrevPage.ObjectIsScalable = false;
		this.btnPrevPage.ObjectOrder = 2;
		this.btnPrevPage.Padding = new System.Windows.Forms.Padding(3);
		this.btnPrevPage.Size = new System.Drawing.Size(90, 45);
		this.btnPrevPage.TabIndex = 15;
		this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
		// 
		// button2
		// 
		this.button2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.button2.AutoResize = false;
		this.button2.AutoUpdate = true;
		this.button2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		this.button2.BorderType = BorderType.All;
		this.button2.BText = "BACK";
		this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.button2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		this.button2.Hidden = false;
		this.button2.Highlight = false;
		this.button2.Location = new System.Drawing.Point(896, 6);
		this.button2.MouseShow = true;
		this.button2.Name = "button2";
		this.button2.ObjectAlignment = System.Drawing.ContentAlignment.TopRight;
		this.button2.ObjectGroup = "Group3";
		this.button2.ObjectIsArrangeable = true;
		this.button2.ObjectIsHidden = false;
		this.button2.ObjectIsScalable = false;
		this.button2.ObjectOrder = 0;
		this.button2.Padding = new System.Windows.Forms.Padding(3);
		this.button2.Size = new System.Drawing.Size(125, 45);
		this.button2.TabIndex = 13;
		this.button2.Click += new System.EventHandler(this.button2_Click_1);
		// 
		// button5
		// 
		this.button5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.button5.AutoResize = false;
		this.button5.AutoUpdate = true;
		this.button5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		this.button5.BorderType = BorderType.All;
		this.button5.BText = "PRINT";
		this.button5.DialogResult = System.Windows.Forms.DialogResult.None;
		this.button5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		this.button5.Hidden = false;
		this.button5.Highlight = false;
		this.button5.Location = new System.Drawing.Point(134, 6);
		this.button5.MouseShow = true;
		this.button5.Name = "button5";
		this.button5.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
		this.button5.ObjectGroup = "Group1";
		this.button5.ObjectIsArrangeable = true;
		this.button5.ObjectIsHidden = false;
		this.button5.ObjectIsScalable = false;
		this.button5.ObjectOrder = 1;
		this.button5.Padding = new System.Windows.Forms.Padding(3);
		this.button5.Size = new System.Drawing.Size(125, 45);
		this.button5.TabIndex = 12;
		this.button5.Click += new System.EventHandler(this.button5_Click_2);
		// 
		// button9
		// 
		this.button9.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.button9.AutoResize = false;
		this.button9.AutoUpdate = true;
		this.button9.BorderInteriorColor = System.Drawing.Color.DarkGreen;
		this.button9.BorderType = BorderType.All;
		this.button9.BText = "MAKE PDF";
		this.button9.DialogResult = System.Windows.Forms.DialogResult.None;
		this.button9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
		this.button9.Hidden = false;
		this.button9.Highlight = false;
		this.button9.Location = new System.Drawing.Point(3, 6);
		this.button9.MouseShow = true;
		this.button9.Name = "button9";
		this.button9.ObjectAlignment = System.Drawing.ContentAlignment.TopLeft;
		this.button9.ObjectGroup = "Group1";
		this.button9.ObjectIsArrangeable = true;
		this.button9.ObjectIsHidden = false;
		this.button9.ObjectIsScalable = false;
		this.button9.ObjectOrder = 0;
		this.button9.Padding = new System.Windows.Forms.Padding(3);
		this.button9.Size = new System.Drawing.Size(125, 45);
		this.button9.TabIndex = 10;
		this.button9.Click += new System.EventHandler(this.button9_Click);
		// 
		// cbZoom
		// 
		this.cbZoom.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
		this.cbZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbZoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cbZoom.ForeColor = System.Drawing.Color.White;
		this.cbZoom.FormattingEnabled = true;
		this.cbZoom.Items.AddRange(new object[] {
			"Whole Page",
			"Page Width",
			"400%",
			"300%",
			"200%",
			"100%",
			"75%",
			"50%",
			"25%",
			"Custom..."});
		this.cbZoom.Location = new System.Drawing.Point(648, 29);
		this.cbZoom.Name = "cbZoom";
		this.cbZoom.Size = new System.Drawing.Size(242, 39);
		this.cbZoom.TabIndex = 6;
		this.cbZoom.Visible = false;
		this.cbZoom.SelectedIndexChanged += new System.EventHandler(this.cbZoom_SelectedIndexChanged);
		// 
		// ReportViewer
		// 
		this.AcceptButton = this.button2;
		this.CancelButton = this.button2;
		this.ClientSize = new System.Drawing.Size(1024, 768);
		this.Controls.Add(this.panelControls);
		this.Controls.Add(this.crystalReportViewer1);
		this.Name = "ReportViewer";
		this.Load += new System.EventHandler(this.reportFindDistance_Load);
		this.panelControls.ResumeLayout(false);
		this.label2.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	#endregion

}

}
