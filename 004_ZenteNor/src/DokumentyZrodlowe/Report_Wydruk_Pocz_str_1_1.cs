/*
 * Builds the eight-row opening block of the first page. It holds two free lines from the record,
 * then a row with a SYMBOL label and two values, then a fixed ruled header for an eight-column,
 * 104-character table. Read parses only the two values on row 2, into
 * parent.parent.v_symbol.Symbol_wydawnictwa and parent.parent.v_operator.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.DokumentyZrodlowe
{
    /// <summary>
    /// Pocz_str_tabeli
    /// </summary>
    public class Report_Wydruk_Pocz_str_1_1 : TextOutputForm
    {
		private Wydruk parent;
        public Report_Wydruk_Pocz_str_1_1()
        {
		}
        public Report_Wydruk_Pocz_str_1_1(Wydruk parent)
        {
			this.parent = parent;
		}
        
        protected override int[] GetSize()
        {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 8;
			return size;
		}
        
        protected override void Generate(OutputRecord record)
        {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 6, 1, "SYMBOL");
			TextField(7, 2, 9, 1, (string)record.Data[2]);
			TextField(54, 2, 50, 1, (string)record.Data[3]);
			// Pipes in this ruler sit at 0, 5, 14, 22, 33, 43, 64, 95 and 103. They split the 104
			// characters into cells of 4, 8, 7, 10, 9, 20, 30 and 7 dashes.
			TextField(0, 3, 104, 1, "|----|--------|-------|----------|---------|--------------------|------------------------------|-------|");
			TextField(0, 4, 44, 1, "|L.p.|Symb.dok|Grp.dok|Rodz.oper.|Symb.oper|");
			TextField(47, 4, 15, 1, "Nazwa dokumentu");
			TextField(64, 4, 1, 1, "|");
			TextField(74, 4, 14, 1, "Nazwa operacji");
			TextField(95, 4, 9, 1, "|Grp.num|");
			TextField(0, 5, 104, 1, "|------------------------------------------------------------------------------------------------------|");
			// The column numbers 1 to 8 fall in successive cells; the "1 |" string placed at 3
			// supplies the pipe at column 5 itself.
			TextField(0, 6, 1, 1, "|");
			TextField(3, 6, 3, 1, "1 |");
			TextField(10, 6, 1, 1, "2");
			TextField(14, 6, 1, 1, "|");
			TextField(18, 6, 1, 1, "3");
			TextField(22, 6, 1, 1, "|");
			TextField(27, 6, 1, 1, "4");
			TextField(33, 6, 1, 1, "|");
			TextField(38, 6, 1, 1, "5");
			TextField(43, 6, 1, 1, "|");
			TextField(53, 6, 1, 1, "6");
			TextField(64, 6, 1, 1, "|");
			TextField(80, 6, 1, 1, "7");
			TextField(95, 6, 1, 1, "|");
			TextField(99, 6, 1, 1, "8");
			TextField(103, 6, 1, 1, "|");
			TextField(0, 7, 104, 1, "|----|--------|-------|----------|---------|--------------------|------------------------------|-------|");
		}
        
        public override void Read()
        {
			parent.parent.v_symbol.Symbol_wydawnictwa = Language.ValStr(TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
			parent.parent.v_operator = Language.ValStr(TextRead(54, 2, 50, 1), parent.parent.Formatv_operator);
		}
	}
}
