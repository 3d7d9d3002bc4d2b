/*
 * Lays out one fixed-width text row holding three fields and parses such a row back. Generate
 * writes the three strings of an output record, and Read takes text from the same positions and
 * stores it in the parent's ROB_Szukaj_ANAL_8 table.
 */
namespace ZenteNor.iImport_1_79_1
{
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Import_ROB_Szukaj_ANAL_8_Import_ROB_Szukaj_ANAL_8 : TextOutputForm
    {
        private Import_ROB_Szukaj_ANAL_8 parent;

        public Report_Import_ROB_Szukaj_ANAL_8_Import_ROB_Szukaj_ANAL_8()
        {
        }

        public Report_Import_ROB_Szukaj_ANAL_8_Import_ROB_Szukaj_ANAL_8(Import_ROB_Szukaj_ANAL_8 parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // The row is 59 characters wide, because the last field starts at column 39 and is 20
            // wide, and it is one line tall.
            int[] numArray1 = new int[] { 0x3b, 1 };
            return numArray1;
        }

        protected override void Generate(OutputRecord record)
        {
            // The fields sit at columns 0–6, 8–37 and 39–58, so one blank column separates each
            // pair.
            base.TextField(0, 0, 7, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Right);
            base.TextField(8, 0, 30, 1, (string) record.Data[1]);
            base.TextField(0x27, 0, 20, 1, (string) record.Data[2]);
        }

        public override void Read()
        {
            // Read uses the same positions as Generate, so a written row parses back field for
            // field.
            this.parent.tableROB_Szukaj_ANAL_8.Anal.Konto_anal__String = base.TextRead(0, 0, 7, 1);
            this.parent.tableROB_Szukaj_ANAL_8.Nazwa_SKR.Nazwa = Language.ValStr(base.TextRead(8, 0, 30, 1), this.parent.tableROB_Szukaj_ANAL_8.Nazwa_SKR.FormatNazwa);
            this.parent.tableROB_Szukaj_ANAL_8.Miasto.Miasto = Language.ValStr(base.TextRead(0x27, 0, 20, 1), this.parent.tableROB_Szukaj_ANAL_8.Miasto.FormatMiasto);
        }
    }
}
