using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
    /// <summary>
    /// Report_Import_RodzDz_Import_RodzDz provides read and write operations to the 
    /// "tableAMRodzDz" file ouput in the report format.
    /// </summary>
    public class Report_Import_RodzDz_Import_RodzDz : KMPRuntime.Report.TextOutputForm
    {
        private Import_RodzDz parent;
        public Report_Import_RodzDz_Import_RodzDz() { }
        public Report_Import_RodzDz_Import_RodzDz(
            Import_RodzDz parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Returns the size of the text report.
        /// 
        /// size[ 0 ] is the width  
        /// size[ 1 ] is the height 
        /// </summary>
        protected override int[] GetSize()
        {
            // Width 103 is the last column's start plus its width (43 + 60), and each row is a
            // single line high.
            return new int[] { 103, 1 };
        }
        /// <summary>
        /// Writes a single formatted string, to be output to the text writer.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // Columns are separated by one blank character: year 0-3, code 5-10, name 12-41,
            // description 43-102. These offsets must stay identical to those in Read, or imported
            // rows will be split at the wrong positions.
            TextField( 0, 0, 4, 1, (System.String)record.Data[ 0 ] , TextOutputForm.HorizontalAlign.Center );
            TextField( 5, 0, 6, 1, (System.String)record.Data[ 1 ] );
            TextField( 12, 0, 30, 1, (System.String)record.Data[ 2 ] );
            TextField( 43, 0, 60, 1, (System.String)record.Data[ 3 ] );
        }
        /// <summary>
        /// Defines the read operation from the text file.
        /// </summary>
        public override void Read()
        {
            // The year is stored as raw text, while the other columns are passed through their
            // field formats.
            parent.tableAMRodzDz.Rok_String = TextRead( 0, 0, 4, 1 );
            parent.tableAMRodzDz.SyRoDz = Language.ValStr( TextRead( 5, 0, 6, 1 ), parent.tableAMRodzDz.FormatSyRoDz );
            parent.tableAMRodzDz.NaRoDz = Language.ValStr( TextRead( 12, 0, 30, 1 ), parent.tableAMRodzDz.FormatNaRoDz );
            parent.tableAMRodzDz.Opis = Language.ValStr( TextRead( 43, 0, 60, 1 ), parent.tableAMRodzDz.FormatOpis );
        }
    }
}
