/*
 * Lays out one transfer record as a single fixed-width text line and parses such a line back.
 * Generate writes eighteen values from an output record into set columns, and Read takes text from
 * the same columns into the parent's tablePrzekazywanie fields. Both methods share one column map,
 * so a change to any position or width must be made in both.
 */
using System.Windows.Forms;

namespace ZenteNor.iImport_150_211
{
    public class Report_Import_Przekazywanie_Import_Przekazywanie : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read writes into this object; the parameterless constructor leaves it unset, so Read
        /// needs an instance built with a parent.
        /// </summary>
        private Import_Przekazywanie parent;

        public Report_Import_Przekazywanie_Import_Przekazywanie() {}

        public Report_Import_Przekazywanie_Import_Przekazywanie(Import_Przekazywanie parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Width and height in characters: the last field starts at column 138 with width 1, so the
        /// line needs 139 columns and one row.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 139, 1 };
        }

        /// <summary>
        /// Each call takes column, row, width, height and text, and fields are split by one blank
        /// column: Data[0] fills columns 0 to 3 and Data[1] starts at 5. Each element is cast to
        /// string, so a non-string entry throws on the cast.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
		    TextField(5, 0, 3, 1, (string)record.Data[1]);
            TextField(9, 0, 6, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
 		    TextField(16, 0, 1, 1, (string)record.Data[3]);
 		    TextField(18, 0, 1, 1, (string)record.Data[4]);
 		    TextField(20, 0, 1, 1, (string)record.Data[5]);
 		    TextField(22, 0, 1, 1, (string)record.Data[6]);
 		    TextField(24, 0, 1, 1, (string)record.Data[7]);
 		    TextField(26, 0, 3, 1, (string)record.Data[8]);
            TextField(30, 0, 3, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
            TextField(34, 0, 7, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
            TextField(42, 0, 3, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
            TextField(46, 0, 10, 1, (string)record.Data[12]);
		    TextField(57, 0, 4, 1, (string)record.Data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
		    TextField(62, 0, 2, 1, (string)record.Data[14], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
		    // Data[15] has the widest slot, 70 columns from 65 to 134.
		    TextField(65, 0, 70, 1, (string)record.Data[15]);
		    TextField(136, 0, 1, 1, (string)record.Data[16]);
		    TextField(138, 0, 1, 1, (string)record.Data[17]);

        }

        /// <summary>
        /// Reads the column ranges that Generate writes, in the same order; values whose target has
        /// a format go through ValStr with that format, and the rest go to the _String setters.
        /// </summary>
        public override void Read()
        {
            parent.tablePrzekazywanie.RokS.Rok_String = TextRead(0, 0, 4, 1);
            parent.tablePrzekazywanie.GrNum = KMPRuntime.Lang.Language.ValStr(TextRead(5, 0, 3, 1), parent.tablePrzekazywanie.FormatGrNum);
            parent.tablePrzekazywanie.NrDok.NR_dokumentu_String = TextRead(9, 0, 6, 1);
	        parent.tablePrzekazywanie.WskPrzychCa_String = TextRead(16, 0, 1, 1);
	        parent.tablePrzekazywanie.WskPrzychCz_String = TextRead(18, 0, 1, 1);
	        parent.tablePrzekazywanie.WskRozchCa_String = TextRead(20, 0, 1, 1);
	        parent.tablePrzekazywanie.WskRozchCz_String = TextRead(22, 0, 1, 1);
	        parent.tablePrzekazywanie.WskZmianyOdpisu_String = TextRead(24, 0, 1, 1);	
            parent.tablePrzekazywanie.SyDok.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(TextRead(26, 0, 3, 1), parent.tablePrzekazywanie.SyDok.FormatSY_dokumentu_Z);
            parent.tablePrzekazywanie.SyZak.SY_zakladu_Z_String = TextRead(30, 0, 3, 1);
            parent.tablePrzekazywanie.SyStan.Konto_anal__String = TextRead(34, 0, 7, 1);
            parent.tablePrzekazywanie.KRST.KRST_String = TextRead(42, 0, 3, 1);
	        parent.tablePrzekazywanie.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(46, 0, 10, 1), parent.tablePrzekazywanie.NrInw.FormatS_Indeks);
	        parent.tablePrzekazywanie.Rok.Rok_String = TextRead(57, 0, 4, 1);
	        parent.tablePrzekazywanie.Mc.Miesiac_String = TextRead(62, 0, 2, 1);
	        parent.tablePrzekazywanie.Komentarz.Komentarz = KMPRuntime.Lang.Language.ValStr(TextRead(65, 0, 70, 1), parent.tablePrzekazywanie.Komentarz.FormatKomentarz);
	        parent.tablePrzekazywanie.KontrolaOk_String = TextRead(136, 0, 1, 1);
	        parent.tablePrzekazywanie.PrzeTran_String = TextRead(138, 0, 1, 1);
        }
    }
}
