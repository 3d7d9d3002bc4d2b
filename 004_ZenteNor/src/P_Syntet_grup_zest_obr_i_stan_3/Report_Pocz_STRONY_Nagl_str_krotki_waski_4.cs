/*
 * Draws the short narrow page header: the three record lines and a single numbered column row
 * between two rules 156 columns wide. Read restores three of the record fields into objects four
 * parent levels up, converting each with Language.ValStr. Read needs the constructor that takes a
 * parent, because parent is otherwise null.
 */
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	public class Report_Pocz_STRONY_Nagl_str_krotki_waski_4 : TextOutputForm {
		private Pocz_STRONY parent;

		public Report_Pocz_STRONY_Nagl_str_krotki_waski_4(){
		}

		public Report_Pocz_STRONY_Nagl_str_krotki_waski_4(Pocz_STRONY parent){
			this.parent = parent;
		}

		/// <summary>
		/// The second entry, 6, matches rows 0 to 5 written by Generate.
		/// </summary>
		protected override int[] GetSize(){
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 6;
			return size;
		}

		protected override void Generate(OutputRecord record){
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 9, 1, (string)record.Data[1]);
			// Column 101 plus width 55 ends at 156, matching the narrow rule width on rows 3 and
			// 5.
			TextField(101, 1, 55, 1, (string)record.Data[2]);
			TextField(0, 2, 80, 1, (string)record.Data[3]);
			// The rule's bars sit at the same columns as the bars on row 4, for example 48, 56 and
			// 64 around the numbers 3 and 4.
			TextField(0, 3, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
			TextField(0, 4, 1, 1, "|");
			TextField(4, 4, 1, 1, "1");
			TextField(7, 4, 1, 1, "|");
			TextField(27, 4, 1, 1, "2");
			TextField(48, 4, 1, 1, "|");
			TextField(52, 4, 1, 1, "3");
			TextField(56, 4, 1, 1, "|");
			TextField(60, 4, 1, 1, "4");
			TextField(64, 4, 1, 1, "|");
			TextField(68, 4, 1, 1, "5");
			TextField(72, 4, 1, 1, "|");
			TextField(76, 4, 1, 1, "6");
			TextField(80, 4, 1, 1, "|");
			TextField(85, 4, 1, 1, "7");
			TextField(88, 4, 1, 1, "|");
			TextField(92, 4, 1, 1, "8");
			TextField(96, 4, 1, 1, "|");
			TextField(103, 4, 1, 1, "9");
			TextField(112, 4, 1, 1, "|");
			TextField(116, 4, 2, 1, "10");
			TextField(120, 4, 1, 1, "|");
			TextField(123, 4, 2, 1, "11");
			TextField(128, 4, 1, 1, "|");
			TextField(136, 4, 2, 1, "12");
			TextField(144, 4, 1, 1, "|");
			TextField(147, 4, 2, 1, "13");
			TextField(152, 4, 4, 1, "|14|");
			TextField(0, 5, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
		}

		/// <summary>
		/// Reads rows 0 and 1 at the coordinates Generate used for Data[0], Data[1] and Data[2],
		/// with the third field at column 101 instead of the wide form's 165.
		/// </summary>
		public override void Read(){
			parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(101, 1, 55, 1), parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
        
	}
}
