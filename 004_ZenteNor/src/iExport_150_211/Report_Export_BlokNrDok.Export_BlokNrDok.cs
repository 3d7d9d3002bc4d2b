/*
 * Lays out one fixed-width text line holding a block's year, group number and document number, and
 * parses such a line back. Generate writes the record data and Read fills the parent's
 * tableBlokNrDok, so both must keep the same column ranges.
 */
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.iExport_150_211;
using KMPRuntime;
using KMPRuntime.Lang;

#pragma warning disable 219

namespace ZenteNor.iExport_150_211
{
    public class Report_Export_BlokNrDok_Export_BlokNrDok : KMPRuntime.Report.TextOutputForm
    {
        private ZenteNor.iExport_150_211.Export_BlokNrDok parent;
        public Report_Export_BlokNrDok_Export_BlokNrDok()
        {
        }

        /// <summary>
        /// Read uses parent, so it needs a form built through this constructor.
        /// </summary>
        public Report_Export_BlokNrDok_Export_BlokNrDok(ZenteNor.iExport_150_211.Export_BlokNrDok parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Width 15 ends where the last field ends (9 + 6), on one row.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2]
            {
                15, 1
            };
            return size;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // The fields sit at columns 0-3, 5-7 and 9-14, leaving one-column gaps at 4 and 8.
            base.TextField(0, 0, 4, 1, (string)(record.Data[0]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(5, 0, 3, 1, (string)(record.Data[1]));
            base.TextField(9, 0, 6, 1, (string)(record.Data[2]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }

        public override void Read()
        {
            parent.tableBlokNrDok.Rok.Rok_String = base.TextRead(0, 0, 4, 1);
            // GrNr is converted from text with the table's FormatGrNr, while the other two values
            // are assigned as strings.
            parent.tableBlokNrDok.GrNr = KMPRuntime.Lang.Language.ValStr(base.TextRead(5, 0, 3, 1), parent.tableBlokNrDok.FormatGrNr);
            parent.tableBlokNrDok.NrDokumentu.NR_dokumentu_String = base.TextRead(9, 0, 6, 1);
        }
    }
}

#pragma warning restore 219
