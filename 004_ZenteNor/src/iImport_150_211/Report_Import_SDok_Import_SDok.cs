/*
 * Lays out one 46-column, single-row fixed-width text record. Generate writes seven strings from
 * an output record into set column ranges, and Read takes text from the same ranges back into the
 * parent's tableAMSlDok, so both methods must keep matching positions and widths.
 */
using KMPRuntime.Database;
using KMPRuntime.Report;
using System;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
    public class Report_Import_SDok_Import_SDok : TextOutputForm
    {
        /// <summary>
        /// Read writes through this field, so it needs the constructor that sets it.
        /// </summary>
        private Import_SDok parent;


        public Report_Import_SDok_Import_SDok()
        {
        }


        public Report_Import_SDok_Import_SDok(Import_SDok parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // A width of 46 is where the last field ends: it starts at column 43 and is 3 wide.
            return new int[] { 46, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Each field is separated from the next by one blank column, and this first field is
            // right-aligned in columns 0 to 3.
            TextField(0, 0, 4, 1, (String)record.Data[0], HorizontalAlign.Right);
            TextField(5, 0, 3, 1, (String)record.Data[1]);
            TextField(9, 0, 20, 1, (String)record.Data[2]);
            TextField(30, 0, 3, 1, (String)record.Data[3]);
            TextField(34, 0, 1, 1, (String)record.Data[4]);
            TextField(36, 0, 6, 1, (String)record.Data[5]);
            TextField(43, 0, 3, 1, (String)record.Data[6]);
        }

        public override void Read()
        {
            parent.tableAMSlDok.Rok_String = TextRead(0, 0, 4, 1);
            // Apart from the first field, which is stored as raw text, each field is converted by
            // ValStr using the table's own format for that field.
            parent.tableAMSlDok.SyDok = Lang.Language.ValStr(TextRead(5, 0, 3, 1), parent.tableAMSlDok.FormatSyDok);
            parent.tableAMSlDok.NaDok = Lang.Language.ValStr(TextRead(9, 0, 20, 1), parent.tableAMSlDok.FormatNaDok);
            parent.tableAMSlDok.GrDok = Lang.Language.ValStr(TextRead(30, 0, 3, 1), parent.tableAMSlDok.FormatGrDok);
            parent.tableAMSlDok.RoOper = Lang.Language.ValStr(TextRead(34, 0, 1, 1), parent.tableAMSlDok.FormatRoOper);
            parent.tableAMSlDok.SyOper = Lang.Language.ValStr(TextRead(36, 0, 6, 1), parent.tableAMSlDok.FormatSyOper);
            parent.tableAMSlDok.GrNr = Lang.Language.ValStr(TextRead(43, 0, 3, 1), parent.tableAMSlDok.FormatGrNr);
        }
    }
}
