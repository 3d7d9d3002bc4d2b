/*
 * Builds the six-row heading for continuation pages. It has a "... c.d. str." label with a
 * right-aligned page number and one following character, a value ending at column 103, a
 * full-width line, and the same numbered column row and rulers as the first page. Read keeps the
 * page number as raw text and parses the other two values into parent.parent.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.DokumentyZrodlowe
{
    /// <summary>
    /// Pocz_str_2.
    /// </summary>
    public class Report_Wydruk_Pocz_str_2__1 : TextOutputForm
    {
		private Wydruk parent;
        public Report_Wydruk_Pocz_str_2__1()
        {
		}
        public Report_Wydruk_Pocz_str_2__1(Wydruk parent)
        {
			this.parent = parent;
		}
        
        protected override int[] GetSize()
        {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 6;
			return size;
		}
        
        protected override void Generate(OutputRecord record)
        {
			TextField(0, 0, 13, 1, "... c.d. str.");
			// The label takes columns 0–12, so the page number gets columns 14–16 and is
			// right-aligned there; for example, "7" ends up at column 16.
			TextField(14, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(18, 0, 1, 1, (string)record.Data[1]);
			TextField(87, 1, 17, 1, (string)record.Data[2]);
			TextField(0, 2, 272, 1, (string)record.Data[3]);
			TextField(0, 3, 104, 1, "|----|--------|-------|----------|---------|--------------------|------------------------------|-------|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 3, 1, "1 |");
			TextField(10, 4, 1, 1, "2");
			TextField(14, 4, 1, 1, "|");
			TextField(18, 4, 1, 1, "3");
			TextField(22, 4, 1, 1, "|");
			TextField(27, 4, 1, 1, "4");
			TextField(33, 4, 1, 1, "|");
			TextField(38, 4, 1, 1, "5");
			TextField(43, 4, 1, 1, "|");
			TextField(53, 4, 1, 1, "6");
			TextField(64, 4, 1, 1, "|");
			TextField(80, 4, 1, 1, "7");
			TextField(95, 4, 1, 1, "|");
			TextField(99, 4, 1, 1, "8");
			TextField(103, 4, 1, 1, "|");
			TextField(0, 5, 104, 1, "|----|--------|-------|----------|---------|--------------------|------------------------------|-------|");
		}
        
        public override void Read()
        {
			// The page number is stored in v_nr_strony_String without passing through ValStr,
			// unlike the other two reads.
			parent.parent.v_nr_strony_String = TextRead(14, 0, 3, 1);
			parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(TextRead(87, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
			// Row 2 lands in v_N6, which the Naglowek_6 and Koniec_wydruku bands also write.
			parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}
}
