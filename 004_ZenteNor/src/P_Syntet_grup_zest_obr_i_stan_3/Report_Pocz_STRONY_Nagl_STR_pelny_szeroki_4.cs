/*
 * Draws the ten-row wide page header: three lines taken from the record, then a boxed table
 * heading with column titles and column numbers 1 to 14. Generate places each piece with TextField
 * by column and row. Read takes two record fields back with TextRead at the same coordinates and
 * stores them, format-converted, on an object four parent levels up. Read needs the constructor
 * that takes a parent, because the parameterless one leaves parent null.
 */
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	public class Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_4 : TextOutputForm {
		/// <summary>
		/// Set only by the second constructor; Read follows four parent links up from it.
		/// </summary>
		private Pocz_STRONY parent;

		public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_4(){
		}

		public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_4(Pocz_STRONY parent){
			this.parent = parent;
		}

		/// <summary>
		/// The second entry, 10, equals the rows Generate fills, 0 through 9, and 273 leaves room
		/// for the 272-wide field on row 0.
		/// </summary>
		protected override int[] GetSize(){
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 10;
			return size;
		}

		protected override void Generate(OutputRecord record){
			// Rows 0 to 2 come from record.Data, with each element cast to string, so a non-string
			// element throws InvalidCastException.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 9, 1, (string)record.Data[1]);
			// Starting at column 165 with width 55, this field ends at column 220, the width of
			// the frame lines below it.
			TextField(165, 1, 55, 1, (string)record.Data[2]);
			TextField(0, 2, 80, 1, (string)record.Data[3]);
			TextField(0, 3, 220, 1, "|------|----------------------------------------|-------------------------------|-------------------------------|-------------------------------|---------------|-----------------------------------------------|-------|--|");
			TextField(0, 4, 8, 1, "|Grupa |");
			TextField(22, 4, 9, 1, "N a z w a");
			TextField(48, 4, 13, 1, "| B I L A N S");
			TextField(64, 4, 17, 1, "O T W A R C I A |");
			TextField(87, 4, 17, 1, "P R Z Y C H O D Y");
			TextField(112, 4, 1, 1, "|");
			TextField(121, 4, 15, 1, "R O Z C H O D Y");
			TextField(144, 4, 17, 1, "|Umorzenie bie- |");
			TextField(166, 4, 36, 1, "STAN NA KONIEC OKRESU OBLICZENIOWEGO");
			TextField(208, 4, 12, 1, "|Stopień|Uw|");
			TextField(0, 5, 1, 1, "|");
			TextField(7, 5, 1, 1, "|");
			TextField(24, 5, 5, 1, "grupy");
			TextField(48, 5, 172, 1, "|-------------------------------|-------------------------------|-------------------------------|-żące za wybra-|---------------|---------------|---------------|umorze-|ag|");
			TextField(0, 6, 1, 1, "|");
			TextField(7, 6, 1, 1, "|");
			TextField(20, 6, 15, 1, "śr.trw. lub WNP");
			TextField(48, 6, 106, 1, "|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
			TextField(160, 6, 46, 1, "|Wartość brutto |Umorz.narastaj.|Wartość netto");
			TextField(208, 6, 12, 1, "|nia w %|i |");
			TextField(0, 7, 220, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 8, 1, 1, "|");
			// Each column number sits between two bars on this row, for example 3 at column 57,
			// between the bars at 48 and 64.
			TextField(3, 8, 1, 1, "1");
			TextField(7, 8, 1, 1, "|");
			TextField(26, 8, 1, 1, "2");
			TextField(48, 8, 1, 1, "|");
			TextField(57, 8, 1, 1, "3");
			TextField(64, 8, 1, 1, "|");
			TextField(73, 8, 1, 1, "4");
			TextField(80, 8, 1, 1, "|");
			TextField(89, 8, 1, 1, "5");
			TextField(96, 8, 1, 1, "|");
			TextField(105, 8, 1, 1, "6");
			TextField(112, 8, 1, 1, "|");
			TextField(121, 8, 1, 1, "7");
			TextField(128, 8, 1, 1, "|");
			TextField(136, 8, 1, 1, "8");
			TextField(144, 8, 1, 1, "|");
			TextField(152, 8, 1, 1, "9");
			TextField(160, 8, 1, 1, "|");
			TextField(168, 8, 2, 1, "10");
			TextField(176, 8, 1, 1, "|");
			TextField(183, 8, 2, 1, "11");
			TextField(192, 8, 1, 1, "|");
			TextField(200, 8, 2, 1, "12");
			TextField(208, 8, 1, 1, "|");
			TextField(212, 8, 2, 1, "13");
			TextField(216, 8, 4, 1, "|14|");
			TextField(0, 9, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
		}

		/// <summary>
		/// Reads the row-1 fields at columns 0 and 165, where Generate wrote Data[1] and Data[2],
		/// and passes each through Language.ValStr with the target's format property.
		/// </summary>
		public override void Read(){
			parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
        
	}
}
