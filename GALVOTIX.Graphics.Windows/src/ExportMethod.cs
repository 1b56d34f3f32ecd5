namespace GALVOTIX.Data
{
    /// <summary>
    /// The export formats DataExport offers and BaseOpenHistory.ExportData writes. DataExport names
    /// them by its radio buttons, BaseOpenHistory by what is written; both names stand for one value.
    /// </summary>
    public enum ExportMethod
    {
        /// <summary>Full stroke XML (Stroke.GetAsXML).</summary>
        EXPORT_XLS,
        XML20 = EXPORT_XLS,
        /// <summary>CSV opened in Notepad.</summary>
        EXPORT_CSV,
        CSV = EXPORT_CSV,
        /// <summary>3.1 XML read by the Excel template macro.</summary>
        EXCEL_CSV,
        Excel = EXCEL_CSV,
        /// <summary>3.1 XML (Stroke.GetAsXml31).</summary>
        EXPORTV31_XML,
        XML31 = EXPORTV31_XML,
        /// <summary>CSV opened by the Excel CSV macro (CSV-SM).</summary>
        EXPORT_CSVSM,
        ECSV = EXPORT_CSVSM,
        /// <summary>PDF report of one session (ReportViewer).</summary>
        SYVATRO_PDF
    }
}
