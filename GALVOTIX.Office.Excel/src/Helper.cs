using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GALVOTIX.Office.Excel
{
    /// <summary>
    /// Helper object for Excel automation
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Determines if client has excel 
        /// </summary>
        public static bool HasExcel
        {
            get
            {
                // GetTypeFromProgID returns null when the ProgID is not registered, so this checks
                // registration without starting Excel.
                Type officeType;
                try { officeType = Type.GetTypeFromProgID("Excel.Application"); }
                catch (NotImplementedException) { officeType = null; } // Mono has no COM registry
                if (officeType == null)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Opens template workbook and run a macro in it 
        /// </summary>
        /// <param name="ExcelTemplateFileName">Excel workbook template file name</param>
        /// <param name="NameOfMacro">Name of the macro which is defined in workbook template</param>
        /// <param name="MacroArgs">Arguments of the macro</param>
        /// <remarks>The culture defaults to en-US.</remarks>
        public static void OpenExcelTemplateAndRunMacro(string ExcelTemplateFileName,
            string NameOfMacro, object[] MacroArgs)
        {
            OpenExcelTemplateAndRunMacro(ExcelTemplateFileName, NameOfMacro, MacroArgs, "en-US");
        }

        /// <summary>
        /// Opens template workbook and run a macro in it 
        /// </summary>
        /// <param name="ExcelTemplateFileName">Excel workbook template file name</param>
        /// <param name="NameOfMacro">Name of the macro which is defined in workbook template</param>
        /// <param name="MacroArgs">Arguments of the macro</param>
        /// <param name="OfficeCulture">Culture name used while the workbook is opened and the macro runs</param>
        public static void OpenExcelTemplateAndRunMacro(string ExcelTemplateFileName,
            string NameOfMacro, object[] MacroArgs, string OfficeCulture)
        {
            // Save current thread culture info
            System.Globalization.CultureInfo currentThreadCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Set thread local office culture, which makes foreign MS Excel (such as localized version) works perfectly
            // If MS Office culture is not set to be en-US, after Excel.Application.Run(), an error reads
            // "Cannot run the macro 'ExcelMacroName'. The macro may not be available in this workbook or all macros may be disabled."
            // will be raised inside Excel Workbook. Sometimes, the Excel work book is opened, but the desired macro execution failed.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(OfficeCulture);

            Type oXLType = Type.GetTypeFromProgID("Excel.Application");
            // Late binding through reflection means no Excel interop assembly is referenced at
            // compile time.
            object oXL = Activator.CreateInstance(oXLType);
            object oBooks = oXL.GetType().InvokeMember("Workbooks", BindingFlags.GetProperty, null, oXL, null);

            object[] getWbArgs = { ExcelTemplateFileName };
            // Workbooks.Add with a file name creates a new, unsaved workbook based on the
            // template, so the template file itself is not changed.
            oBooks.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, oBooks, getWbArgs);

            object[] setVisibleArgs = { true };
            // The window is made visible before the macro runs, so the user sees what the macro
            // does.
            oXL.GetType().InvokeMember("Visible", BindingFlags.SetProperty, null, oXL, setVisibleArgs);

            object[] setUserControlArgs = { true };
            // With UserControl true, Excel stays open for the user once this method returns,
            // instead of closing when the automation references are released.
            oXL.GetType().InvokeMember("UserControl", BindingFlags.SetProperty, null, oXL, setUserControlArgs);

            List<object> runArgs = new List<object>() { NameOfMacro };
            // AddRange throws ArgumentNullException when MacroArgs is null; pass an empty array
            // for a macro with no arguments.
            runArgs.AddRange(MacroArgs);

            // Excel's Run takes the macro name first and the macro's arguments after it, so the
            // name is placed at index 0 of the list.
            oXL.GetType().InvokeMember("Run", BindingFlags.InvokeMethod, null, oXL, runArgs.ToArray());

            // Set the culture back to normal.
            System.Threading.Thread.CurrentThread.CurrentCulture = currentThreadCulture;
        }
    }
}
