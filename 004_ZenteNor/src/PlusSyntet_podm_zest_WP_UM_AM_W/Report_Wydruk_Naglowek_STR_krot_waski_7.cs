/*
 * Builds the narrow variant of the five-row table header, with the same title, symbol,
 * numbered-column frame and three side values. The frame here is 112 columns wide, so the caption
 * moves to column 62 and the side fields start at column 112. Read parses the symbol and the side
 * fields back into the parent Wydruk chain.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
	public class Report_Wydruk_Naglowek_STR_krot_waski_7 : TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_waski_7() { }
		public Report_Wydruk_Naglowek_STR_krot_waski_7(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 5 };
		}
		protected override void Generate(OutputRecord record) {
			TextField(0,0,272,1,(string)record.Data[0]);
			TextField(0,1,9,1,(string)record.Data[1]);
			TextField(62,1,90,1,(string)record.Data[2]);
			// Pipes sit at 0, 7, 48, 56, 64, 80, 88, 96 and 104, so the columns are 7 wide except
			// the 15-wide fifth, and the frame ends at column 111.
			TextField(0,2,112,1,"|------|----------------------------------------|-------|-------|---------------|-------|-------|-------|-------");
			TextField(112,2,100,1,(string)record.Data[3]);
			TextField(0,3,1,1,"|");
			TextField(4,3,1,1,"1");
			TextField(7,3,1,1,"|");
			TextField(27,3,1,1,"2");
			TextField(48,3,1,1,"|");
			TextField(52,3,1,1,"3");
			TextField(56,3,1,1,"|");
			TextField(60,3,1,1,"4");
			TextField(64,3,1,1,"|");
			TextField(72,3,1,1,"5");
			TextField(80,3,1,1,"|");
			TextField(85,3,1,1,"6");
			TextField(88,3,1,1,"|");
			TextField(92,3,1,1,"7");
			TextField(96,3,1,1,"|");
			TextField(101,3,1,1,"8");
			TextField(104,3,1,1,"|");
			TextField(108,3,1,1,"9");
			TextField(112,3,100,1,(string)record.Data[4]);
			TextField(0,4,112,1,"|------|----------------------------------------|-------|-------|---------------|-------|-------|-------|-------");
			TextField(112,4,100,1,(string)record.Data[5]);
		}
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0,1,9,1),parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Column 112 here must match the offset used in Generate, or the wrong text is parsed.
			parent.v_Rampka_Top_Cyferki = Language.ValStr(TextRead(112,2,100,1),parent.Formatv_Rampka_Top_Cyferki);
			parent.v_Ramka_Cyferki = Language.ValStr(TextRead(112,3,100,1),parent.Formatv_Ramka_Cyferki);
			parent.v_Ramka_Bottom = Language.ValStr(TextRead(112,4,100,1),parent.Formatv_Ramka_Bottom);
		}
	}
}
