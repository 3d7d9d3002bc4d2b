/*
 * Lays out a five-row header for the wide table: a title line, a symbol and caption line, then a
 * row that numbers nine columns between two ruled lines. Generate expects at least six record
 * values, and Data[3] to Data[5] sit in 100-column fields just right of the 160-column frame. Read
 * parses the symbol and those three side fields back into the owning Wydruk and its third-level
 * ancestor.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
	public class Report_Wydruk_Naglowek_STR_krot_szeroki_6 : TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_szeroki_6() { }
		public Report_Wydruk_Naglowek_STR_krot_szeroki_6(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 5 };
		}
		protected override void Generate(OutputRecord record) {
			TextField(0,0,272,1,(string)record.Data[0]);
			TextField(0,1,9,1,(string)record.Data[1]);
			TextField(109,1,120,1,(string)record.Data[2]);
			// Pipes fall at columns 0, 7 and 48, then every 16 up to 144, so the last column runs
			// from 145 to 159 and the frame is exactly 160 wide.
			TextField(0,2,160,1,"|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
			TextField(160,2,100,1,(string)record.Data[3]);
			TextField(0,3,1,1,"|");
			TextField(4,3,1,1,"1");
			TextField(7,3,1,1,"|");
			TextField(27,3,1,1,"2");
			TextField(48,3,1,1,"|");
			TextField(56,3,1,1,"3");
			TextField(64,3,1,1,"|");
			TextField(73,3,1,1,"4");
			TextField(80,3,1,1,"|");
			TextField(88,3,1,1,"5");
			TextField(96,3,1,1,"|");
			TextField(104,3,1,1,"6");
			TextField(112,3,1,1,"|");
			TextField(120,3,1,1,"7");
			TextField(128,3,1,1,"|");
			TextField(136,3,1,1,"8");
			TextField(144,3,1,1,"|");
			TextField(151,3,1,1,"9");
			TextField(160,3,100,1,(string)record.Data[4]);
			TextField(0,4,160,1,"|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
			TextField(160,4,100,1,(string)record.Data[5]);
		}
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0,1,9,1),parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Each side field is read from the spot where Generate wrote it, rows 2 to 4 at column
			// 160.
			parent.v_Rampka_Top_Cyferki = Language.ValStr(TextRead(160,2,100,1),parent.Formatv_Rampka_Top_Cyferki);
			parent.v_Ramka_Cyferki = Language.ValStr(TextRead(160,3,100,1),parent.Formatv_Ramka_Cyferki);
			parent.v_Ramka_Bottom = Language.ValStr(TextRead(160,4,100,1),parent.Formatv_Ramka_Bottom);
		}
	}
}
