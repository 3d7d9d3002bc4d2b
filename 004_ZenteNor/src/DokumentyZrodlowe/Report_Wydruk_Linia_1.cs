/*
 * Formats one 272-character table row from eight record values, each placed at a fixed column.
 * Read parses six of those columns back into parent.tableAMSlDok and parent.tableSOperacjiLink8.
 * The offsets line up with the 104-character table ruled by the Pocz_str bands.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.DokumentyZrodlowe
{
    /// <summary>
    /// Linia
    /// </summary>
    public class Report_Wydruk_Linia_1 : TextOutputForm
    {
		private Wydruk parent;
        public Report_Wydruk_Linia_1()
        {
		}
        public Report_Wydruk_Linia_1(Wydruk parent)
        {
			this.parent = parent;
		}
        
        protected override int[] GetSize()
        {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 1;
			return size;
		}
        
        protected override void Generate(OutputRecord record)
        {
			// Each field falls inside a cell of the ruler. Data[0] at 1–4 sits between the pipes
			// at 0 and 5 and is right-aligned. Data[5] at 44–63 and Data[6] at 65–94 are exactly
			// as wide as their dashed cells.
			TextField(1, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(9, 0, 3, 1, (string)record.Data[1]);
			TextField(17, 0, 3, 1, (string)record.Data[2]);
			TextField(23, 0, 9, 1, (string)record.Data[3]);
			TextField(36, 0, 6, 1, (string)record.Data[4]);
			TextField(44, 0, 20, 1, (string)record.Data[5]);
			TextField(65, 0, 30, 1, (string)record.Data[6]);
			TextField(96, 0, 3, 1, (string)record.Data[7]);
		}
        
        public override void Read()
        {
			// Only the fields at 9, 17, 36, 44, 65 and 96 are read back, and each is converted
			// with the Format property of its own target.
			parent.tableAMSlDok.SyDok = Language.ValStr(TextRead(9, 0, 3, 1), parent.tableAMSlDok.FormatSyDok);
			parent.tableAMSlDok.GrDok = Language.ValStr(TextRead(17, 0, 3, 1), parent.tableAMSlDok.FormatGrDok);
			parent.tableAMSlDok.SyOper = Language.ValStr(TextRead(36, 0, 6, 1), parent.tableAMSlDok.FormatSyOper);
			parent.tableAMSlDok.NaDok = Language.ValStr(TextRead(44, 0, 20, 1), parent.tableAMSlDok.FormatNaDok);
			parent.tableSOperacjiLink8.NaOper.nazwa_1 = Language.ValStr(TextRead(65, 0, 30, 1), parent.tableSOperacjiLink8.NaOper.Formatnazwa_1);
			parent.tableAMSlDok.GrNr = Language.ValStr(TextRead(96, 0, 3, 1), parent.tableAMSlDok.FormatGrNr);
		}
	}
}
