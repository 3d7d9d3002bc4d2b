/*
 * Lays out one fixed-width text line of 182 columns holding thirteen fields. Generate writes a
 * record's string items at set column spans, and Read parses the same spans back into the parent's
 * tableWykazUb fields. Both methods use identical spans, so a change to one span must be made in
 * both. Read needs the constructor that takes a parent.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using ZenteNor.iImport_80_136;
namespace ZenteNor.iImport_80_136 {
    public class Report_Import_WykazUb_Import_WykazUb: KMPRuntime.Report.TextOutputForm {
        /// <summary>
        /// Owner of the table that Read fills; only the second constructor sets it.
        /// </summary>
        Import_WykazUb parent;
        public Report_Import_WykazUb_Import_WykazUb(): base() {
        }
        public Report_Import_WykazUb_Import_WykazUb(Import_WykazUb parent) : base() {
            this.parent = parent;
        }
        /// <summary>
        /// The form is 182 columns by 1 row: the last field starts at 122 and is 60 wide, and 122 +
        /// 60 = 182.
        /// </summary>
        protected override int[] GetSize() {
            int[] result = new int[2];
            result[0] = 182;
            result[1] = 1;
            return result;
        }
        /// <summary>
        /// Data items 0 to 12 are cast to String and placed in order, each span followed by one
        /// blank column: the first spans columns 0-3, column 4 is blank, and the next starts at 5.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record) {
            TextField(0, 0, 4, 1, (String)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
            TextField(5, 0, 3, 1, (String)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
            TextField(9, 0, 10, 1, (String)record.Data[2]);
            TextField(20, 0, 3, 1, (String)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
            TextField(24, 0, 7, 1, (String)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
            TextField(32, 0, 7, 1, (String)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
            TextField(40, 0, 1, 1, (String)record.Data[6]);
            TextField(42, 0, 5, 1, (String)record.Data[7]);
            TextField(48, 0, 5, 1, (String)record.Data[8]);
            TextField(54, 0, 5, 1, (String)record.Data[9]);
            TextField(60, 0, 30, 1, (String)record.Data[10]);
            TextField(91, 0, 30, 1, (String)record.Data[11]);
            TextField(122, 0, 60, 1, (String)record.Data[12]);
        }
        /// <summary>
        /// Fields with a _String setter take the raw text, while the rest pass through
        /// Language.ValStr with that field's own format.
        /// </summary>
        public override void Read() {
            parent.tableWykazUb.Rok.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableWykazUb.KRST.KRST_String = TextRead(5, 0, 3, 1);
            parent.tableWykazUb.NrInw.S_Indeks = Language.ValStr(TextRead(9, 0, 10, 1), parent.tableWykazUb.NrInw.FormatS_Indeks);
            parent.tableWykazUb.SyZak.SY_zakladu_Z_String = TextRead(20, 0, 3, 1);
            parent.tableWykazUb.SyStan.Konto_anal__String = TextRead(24, 0, 7, 1);
            parent.tableWykazUb.SyMod.Konto_anal__String = TextRead(32, 0, 7, 1);
            parent.tableWykazUb.SatusUb = Language.ValStr(TextRead(40, 0, 1, 1), parent.tableWykazUb.FormatSatusUb);
            parent.tableWykazUb.Log1_String = TextRead(42, 0, 5, 1);
            parent.tableWykazUb.Log2_String = TextRead(48, 0, 5, 1);
            parent.tableWykazUb.Log3_String = TextRead(54, 0, 5, 1);
            parent.tableWykazUb.Str1 = Language.ValStr(TextRead(60, 0, 30, 1), parent.tableWykazUb.FormatStr1);
            parent.tableWykazUb.Str2 = Language.ValStr(TextRead(91, 0, 30, 1), parent.tableWykazUb.FormatStr2);
            parent.tableWykazUb.Opis1.S_Opis = Language.ValStr(TextRead(122, 0, 60, 1), parent.tableWykazUb.Opis1.FormatS_Opis);
        }
    }
}
