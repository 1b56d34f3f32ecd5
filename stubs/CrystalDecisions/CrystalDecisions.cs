// Plain stand-in for the Crystal Reports runtime (renderer): CrystalDecisions.CrystalReports.Engine
// ReportDocument, CrystalDecisions.Shared and the CrystalDecisions.Windows.Forms viewer, with only the
// members SyvaTro calls (017 ReportViewer, BaseOpenHistory, SystemAdministration). There is no report
// engine here: a loaded report lays out nothing; ExportToDisk writes the file asked for as a one-page
// PDF naming the report and the rows of its data source, and the viewer shows a blank page.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        NoFormat = 0,
        CrystalReport = 1,
        RichText = 2,
        WordForWindows = 3,
        Excel = 4,
        PortableDocFormat = 5,
    }

    public enum OpenReportMethod
    {
        OpenReportByDefault = 0,
        OpenReportByTempCopy = 1,
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class ReportDocument : IDisposable
    {
        private string fileName;
        private DataSet dataSource;

        public bool IsLoaded
        {
            get { return fileName != null; }
        }

        public void Load(string filename, OpenReportMethod openMethod)
        {
            // Crystal Reports throws its own LoadSaveReportException when a report cannot be
            // loaded; this stub throws a plain Exception.
            if (!File.Exists(filename))
                throw new Exception("Load report failed: " + filename);
            fileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            dataSource = dataSet;
        }

        /// <summary>
        /// formatType is ignored here, so the file is always a one-page PDF; Crystal Reports writes
        /// the format that was asked for.
        /// </summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            if (!IsLoaded)
                throw new Exception("Load report failed.");
            StringBuilder text = new StringBuilder(Path.GetFileName(this.fileName));
            if (dataSource != null)
                foreach (DataTable table in dataSource.Tables)
                    text.Append(", " + table.TableName + ": " + table.Rows.Count);
            File.WriteAllBytes(fileName, Pdf(text.ToString().Replace("\\", "").Replace("(", "").Replace(")", "")));
        }

        public void Close()
        {
            fileName = null;
            dataSource = null;
        }

        public void Dispose()
        {
            Close();
        }

        private static byte[] Pdf(string line)
        {
            string content = "BT /F1 10 Tf 40 800 Td (" + line + ") Tj ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            StringBuilder xref = new StringBuilder("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            for (int i = 0; i < objects.Length; i++)
            {
                xref.Append(pdf.Length.ToString("D10") + " 00000 n \n");
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int start = pdf.Length;
            pdf.Append(xref).Append("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + start + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        public object ReportSource { get; set; }
        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool DisplayBackgroundEdge { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool DisplayStatusBar { get; set; }
        public bool DisplayToolbar { get; set; }
        public bool EnableDrillDown { get; set; }
        public bool EnableToolTips { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowPageNavigateButtons { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public bool ShowZoomButton { get; set; }

        /// <summary>
        /// This only repaints the control, whereas the Crystal viewer refreshes the report itself.
        /// </summary>
        public void RefreshReport()
        {
            Invalidate();
        }

        /// <summary>
        /// Zoom, PrintReport and the page-navigation methods below do nothing in this stub; the
        /// Crystal viewer zooms, prints and turns pages.
        /// </summary>
        public void Zoom(int zoomLevel)
        {
        }

        public void PrintReport()
        {
        }

        public void ShowFirstPage()
        {
        }

        public void ShowLastPage()
        {
        }

        public void ShowNextPage()
        {
        }

        public void ShowPreviousPage()
        {
        }
    }
}
