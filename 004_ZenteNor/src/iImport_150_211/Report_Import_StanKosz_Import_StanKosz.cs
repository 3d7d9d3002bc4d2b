/*
 * Lays out one fixed-width text line per record and reads the same line back. Generate writes ten
 * string values from record.Data at fixed column positions, and Read takes text from the same
 * positions into parent.tableAMStanKosz. Read uses the same column offsets and widths as Generate,
 * so the two stay in step only if a change to one is made in the other.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.iImport_150_211
{
    public class Report_Import_StanKosz_Import_StanKosz : TextOutputForm
    {
        /// <summary>
        /// Holds the table that Read fills. The parameterless constructor leaves it null, so Read
        /// needs the constructor that takes a parent.
        /// </summary>
        private Import_StanKosz parent;

        #region Constructors
        public Report_Import_StanKosz_Import_StanKosz() { }
        public Report_Import_StanKosz_Import_StanKosz(Import_StanKosz parent)
        {
            this.parent = parent;
        }
        #endregion

        #region Size
        protected override int[] GetSize() // KMPRuntime.Report.TextOutputForm
        {
            // Gives the line size as 335 columns wide and one row high.
            return new int[] { 335, 1 };
        }
        #endregion

        protected override void Generate(KMPRuntime.Report.OutputRecord record) // KMPRuntime.Report.TextOutputForm
        {
            // Each field leaves one blank column after it. For example, this field covers columns
            // 0 to 3, so the next one starts at column 5.
            TextField(0, 0, 4, 1, ((System.String)record.Data[0]), TextOutputForm.HorizontalAlign.Right);
            TextField(5, 0, 3, 1, ((System.String)record.Data[1]), TextOutputForm.HorizontalAlign.Right);
            TextField(9, 0, 7, 1, ((System.String)record.Data[2]), TextOutputForm.HorizontalAlign.Right);
            TextField(17, 0, 30, 1, ((System.String)record.Data[3]));
            TextField(48, 0, 30, 1, ((System.String)record.Data[4]));
            TextField(79, 0, 1, 1, ((System.String)record.Data[5]));
            TextField(81, 0, 70, 1, ((System.String)record.Data[6]));
            TextField(152, 0, 70, 1, ((System.String)record.Data[7]));
            TextField(223, 0, 70, 1, ((System.String)record.Data[8]));
            TextField(294, 0, 7, 1, ((System.String)record.Data[9]), TextOutputForm.HorizontalAlign.Right);
        }

        #region Read

        public override void Read() // KMPRuntime.Report.TextOutputForm
        {
            // Values whose names end in _String take the raw text as read. NaStan, AdStan and the
            // Opis fields go through Language.ValStr with that table's matching Format property.
            parent.tableAMStanKosz.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableAMStanKosz.SyZak_String = TextRead(5, 0, 3, 1);
            parent.tableAMStanKosz.SyStan_String = TextRead(9, 0, 7, 1);
            parent.tableAMStanKosz.NaStan = Language.ValStr(TextRead(17, 0, 30, 1), parent.tableAMStanKosz.FormatNaStan);
            parent.tableAMStanKosz.AdStan = Language.ValStr(TextRead(48, 0, 30, 1), parent.tableAMStanKosz.FormatAdStan);
            parent.tableAMStanKosz.Zlecenia_String = TextRead(79, 0, 1, 1);
            parent.tableAMStanKosz.Opis1 = Language.ValStr(TextRead(81, 0, 70, 1), parent.tableAMStanKosz.FormatOpis1);
            parent.tableAMStanKosz.Opis2 = Language.ValStr(TextRead(152, 0, 70, 1), parent.tableAMStanKosz.FormatOpis2);
            parent.tableAMStanKosz.Opis3 = Language.ValStr(TextRead(223, 0, 70, 1), parent.tableAMStanKosz.FormatOpis3);
            parent.tableAMStanKosz.LpDzWyp_String = TextRead(294, 0, 7, 1);
        }
        #endregion
    }
}
