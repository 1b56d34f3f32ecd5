/*
 * Two small DataSets, one recording bug reports already sent and the other holding reports and
 * comments until they are sent. Each table declares its own columns in its constructor, and each
 * DataSet sets its own name and XML namespace, which shape the XML it reads and writes.
 */
using System;
using System.Data;

namespace GALVOTIX.Data.Storage
{
    /// <summary>The bug reports sent (Bugs\SentBugs.xml.ief): case number, date and heading of each.</summary>
    public class Bugs : DataSet
    {
        public Bugs()
        {
            DataSetName = "Bugs";
            Namespace = "http://tempuri.org/Bugs.xsd";
            // The dtBugs property and the Tables entry are the same table object.
            Tables.Add(dtBugs = new dtBugsDataTable());
        }

        public dtBugsDataTable dtBugs { get; private set; }

        public class dtBugsDataTable : TypedTable<dtBugsRow>
        {
            /// <summary>
            /// All three columns are strings, Date included. No primary key is set, so repeated
            /// case numbers are accepted and the table has no Find method.
            /// </summary>
            public dtBugsDataTable()
                : base("dtBugs", new DataColumn("CaseNumber", typeof(string)), new DataColumn("Date", typeof(string)), new DataColumn("Heading", typeof(string)))
            {
            }

            /// <summary>
            /// The row stays detached until AdddtBugsRow puts it in the table.
            /// </summary>
            public dtBugsRow NewdtBugsRow() { return (dtBugsRow)NewRow(); }
            public void AdddtBugsRow(dtBugsRow row) { Rows.Add(row); }
        }

        public class dtBugsRow : DataRow
        {
            internal dtBugsRow(DataRowBuilder rb) : base(rb) { }
            public string CaseNumber { get { return this.Get<string>("CaseNumber"); } set { this["CaseNumber"] = value; } }
            public string Date { get { return this.Get<string>("Date"); } set { this["Date"] = value; } }
            public string Heading { get { return this.Get<string>("Heading"); } set { this["Heading"] = value; } }
        }
    }

    /// <summary>Bug reports and comments waiting to be sent (UnsentBugs\BufferedBugs.xml.ief).</summary>
    public class UnsentBugs : DataSet
    {
        public UnsentBugs()
        {
            DataSetName = "UnsentBugs";
            Namespace = "http://tempuri.org/UnsentBugs.xsd";
            Tables.Add(dtUnsentBugs = new dtUnsentBugsDataTable());
        }

        public dtUnsentBugsDataTable dtUnsentBugs { get; private set; }

        public class dtUnsentBugsDataTable : TypedTable<dtUnsentBugsRow>
        {
            /// <summary>
            /// ID is a Guid, the only column that is not a string.
            /// </summary>
            public dtUnsentBugsDataTable()
                : base("dtUnsentBugs", new DataColumn("ID", typeof(Guid)), new DataColumn("Name", typeof(string)), new DataColumn("Email", typeof(string)),
                      new DataColumn("Telephone", typeof(string)), new DataColumn("Comments", typeof(string)), new DataColumn("ZipLogFileName", typeof(string)))
            {
                // Making ID the key is what lets FindByID work. It also adds a unique constraint
                // and makes the column non-nullable, so adding a row with a repeated or missing ID
                // throws.
                PrimaryKey = new DataColumn[] { Columns["ID"] };
            }

            public dtUnsentBugsRow NewdtUnsentBugsRow() { return (dtUnsentBugsRow)NewRow(); }
            public void AdddtUnsentBugsRow(dtUnsentBugsRow row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no row has that ID.
            /// </summary>
            public dtUnsentBugsRow FindByID(Guid id) { return (dtUnsentBugsRow)Rows.Find(id); }
        }

        public class dtUnsentBugsRow : DataRow
        {
            internal dtUnsentBugsRow(DataRowBuilder rb) : base(rb) { }
            public Guid ID { get { return this.Get<Guid>("ID"); } set { this["ID"] = value; } }
            public string Name { get { return this.Get<string>("Name"); } set { this["Name"] = value; } }
            public string Email { get { return this.Get<string>("Email"); } set { this["Email"] = value; } }
            public string Telephone { get { return this.Get<string>("Telephone"); } set { this["Telephone"] = value; } }
            public string Comments { get { return this.Get<string>("Comments"); } set { this["Comments"] = value; } }
            /// <summary>
            /// The row holds only a file name; the zipped log itself is not stored in it.
            /// </summary>
            public string ZipLogFileName { get { return this.Get<string>("ZipLogFileName"); } set { this["ZipLogFileName"] = value; } }
        }
    }
}
