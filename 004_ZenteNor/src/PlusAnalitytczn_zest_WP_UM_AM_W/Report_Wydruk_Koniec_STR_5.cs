/*
 * Defines three fixed-layout text report bands, each 273 columns wide, for printed pages: a
 * one-row continuation marker carrying a page number, and two six-row page headers, a wide one and
 * a narrow one. Generate writes record.Data values and literal text at column and row positions.
 * Read takes text back from those positions and stores it in fields of the owning Wydruk or of
 * objects reached through parent.parent.parent. Read therefore needs an instance built with the
 * Wydruk constructor, because the parameterless constructor leaves parent unset.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	#region Report form defination
	/// <summary>
	/// One-row band that prints a "... c.d." marker next to the page number.
	/// </summary>
	public class Report_Wydruk_Koniec_STR_5 : TextOutputForm {

		private Wydruk parent;
		public Report_Wydruk_Koniec_STR_5() {
		}

		public Report_Wydruk_Koniec_STR_5(Wydruk parent) {
			this.parent = parent;
		}

		/// <summary>
		/// The array holds 273 columns and 1 row, matching the x and y values that Generate uses.
		/// </summary>
		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}

		protected override void Generate(OutputRecord record) {
			// The page number is right-aligned in the four columns 12–15, so "7" prints as "   7".
			// Data[1] gets a single column at 17.
			base.TextField(3, 0, 8, 1, "... c.d.");
			base.TextField(12, 0, 4, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Right);
			base.TextField(17, 0, 1, 1, (string) record.Data[1]);
		}

		public override void Read() {
			// Only the page-number field is read back, and it is stored as the raw string without
			// ValStr conversion.
			parent.parent.parent.v_NR_Strony_wydruku_String = base.TextRead(12, 0, 4, 1);
		}
	}

	/// <summary>
	/// Six-row header for the wide layout, whose table has 18 numbered columns ruled across columns
	/// 0–194.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_szeroki_5 : TextOutputForm {

		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_szeroki_5() {
		}

		public Report_Wydruk_Naglowek_STR_krot_szeroki_5(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 6;
			return size;
		}

		protected override void Generate(OutputRecord record) {
			// Row 0 gives Data[0] the full 272 columns. Row 1 puts Data[1] in columns 0–8 and
			// Data[2] in columns 146–255.
			base.TextField(0, 0, 272, 1, (string) record.Data[0]);
			base.TextField(0, 1, 9, 1, (string) record.Data[1]);
			base.TextField(146, 1, 110, 1, (string) record.Data[2]);
			base.TextField(0, 2, 6, 1, "Zakład");
			base.TextField(7, 2, 3, 1, (string) record.Data[3], TextOutputForm.HorizontalAlign.Right);
			base.TextField(11, 2, 30, 1, (string) record.Data[4]);
			// The rule field is 195 wide, so Data[5] begins right after it at column 195. Rows 4
			// and 5 use the same split.
			base.TextField(0, 3, 195, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|---------------|---------------|---------------|---------------");
			base.TextField(195, 3, 60, 1, (string) record.Data[5]);
			// Row 4 places the column numbers and "|" separators at fixed columns so they line up
			// under the bars of the rule rows above and below. Moving one of them breaks that
			// alignment.
			base.TextField(0, 4, 1, 1, "|");
			base.TextField(3, 4, 7, 1, "1 | 2 |");
			base.TextField(12, 4, 1, 1, "3");
			base.TextField(16, 4, 1, 1, "|");
			base.TextField(22, 4, 1, 1, "4");
			base.TextField(29, 4, 1, 1, "|");
			base.TextField(48, 4, 1, 1, "5");
			base.TextField(70, 4, 1, 1, "|");
			base.TextField(73, 4, 1, 1, "6");
			base.TextField(77, 4, 1, 1, "|");
			base.TextField(80, 4, 20, 1, "7 |8 |9 |10|11| 12 |");
			base.TextField(106, 4, 2, 1, "13");
			base.TextField(115, 4, 1, 1, "|");
			base.TextField(123, 4, 2, 1, "14");
			base.TextField(131, 4, 1, 1, "|");
			base.TextField(139, 4, 2, 1, "15");
			base.TextField(147, 4, 1, 1, "|");
			base.TextField(155, 4, 2, 1, "16");
			base.TextField(163, 4, 1, 1, "|");
			base.TextField(171, 4, 2, 1, "17");
			base.TextField(179, 4, 1, 1, "|");
			base.TextField(186, 4, 2, 1, "18");
			base.TextField(195, 4, 60, 1, (string) record.Data[6]);
			base.TextField(0, 5, 195, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|---------------|---------------|---------------|---------------");
			base.TextField(195, 5, 60, 1, (string) record.Data[7]);
		}

		/// <summary>
		/// Reads the symbol into an object three levels up and the plant code as a raw string. The
		/// plant name and the three right-hand strings go through ValStr using the parent's format
		/// fields. Data[0], Data[2] and the literal text are not read back.
		/// </summary>
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(base.TextRead(0, 1, 9, 1),
			                       parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.tableAMNKaSTra.SyZak_String = base.TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink68.NaZak = Language.ValStr(base.TextRead(11, 2, 30, 1),
			                       parent.tableAMSZaklLink68.FormatNaZak);
			parent.v_N_Ramka_gora_cyfer = Language.ValStr(base.TextRead(195, 3, 60, 1),
			                       parent.Formatv_N_Ramka_gora_cyfer);
			parent.v_N_Cyferki = Language.ValStr(base.TextRead(195, 4, 60, 1),
			                       parent.Formatv_N_Cyferki);
			parent.v_N_Ramka_dol = Language.ValStr(base.TextRead(195, 5, 60, 1),
			                       parent.Formatv_N_Ramka_dol);
		}
	}

	/// <summary>
	/// Narrow variant of the header above: 17 numbered columns ruled across columns 0–122, with
	/// Data[2] in columns 90–160.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_waski_6 : TextOutputForm {

		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_waski_6() {
		}

		public Report_Wydruk_Naglowek_STR_krot_waski_6(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 6;
			return size;
		}

		protected override void Generate(OutputRecord record) {
			base.TextField(0, 0, 272, 1, (string) record.Data[0]);
			base.TextField(0, 1, 9, 1, (string) record.Data[1]);
			base.TextField(90, 1, 71, 1, (string) record.Data[2]);
			base.TextField(0, 2, 6, 1, "Zakład");
			base.TextField(7, 2, 3, 1, (string) record.Data[3], TextOutputForm.HorizontalAlign.Right);
			base.TextField(11, 2, 30, 1, (string) record.Data[4]);
			// The rule field is 123 wide, so Data[5] starts at column 123. Rows 4 and 5 follow the
			// same split.
			base.TextField(0, 3, 123, 1, "|----|------|------------|--------------------|------|----|--|--|--|--|----|-------|-------|-------|-------|-------|-------");
			base.TextField(123, 3, 60, 1, (string) record.Data[5]);
			base.TextField(0, 4, 1, 1, "|");
			base.TextField(3, 4, 3, 1, "1 |");
			base.TextField(8, 4, 1, 1, "2");
			base.TextField(12, 4, 1, 1, "|");
			base.TextField(18, 4, 1, 1, "3");
			base.TextField(25, 4, 1, 1, "|");
			base.TextField(34, 4, 1, 1, "4");
			base.TextField(46, 4, 1, 1, "|");
			base.TextField(49, 4, 1, 1, "5");
			base.TextField(53, 4, 1, 1, "|");
			base.TextField(56, 4, 20, 1, "6 |7 |8 |9 |10| 11 |");
			base.TextField(79, 4, 2, 1, "12");
			base.TextField(83, 4, 1, 1, "|");
			base.TextField(86, 4, 2, 1, "13");
			base.TextField(91, 4, 1, 1, "|");
			base.TextField(95, 4, 2, 1, "14");
			base.TextField(99, 4, 1, 1, "|");
			base.TextField(102, 4, 2, 1, "15");
			base.TextField(107, 4, 1, 1, "|");
			base.TextField(111, 4, 2, 1, "16");
			base.TextField(115, 4, 1, 1, "|");
			base.TextField(118, 4, 2, 1, "17");
			base.TextField(123, 4, 60, 1, (string) record.Data[6]);
			base.TextField(0, 5, 123, 1, "|----|------|------------|--------------------|------|----|--|--|--|--|----|-------|-------|-------|-------|-------|-------");
			base.TextField(123, 5, 60, 1, (string) record.Data[7]);
		}

		/// <summary>
		/// Same mapping as the wide header's Read, except that the three right-hand strings are
		/// read from column 123 instead of 195.
		/// </summary>
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(base.TextRead(0, 1, 9, 1),
			                       parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.tableAMNKaSTra.SyZak_String = base.TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink68.NaZak = Language.ValStr(base.TextRead(11, 2, 30, 1),
			                       parent.tableAMSZaklLink68.FormatNaZak);
			parent.v_N_Ramka_gora_cyfer = Language.ValStr(base.TextRead(123, 3, 60, 1),
			                       parent.Formatv_N_Ramka_gora_cyfer);
			parent.v_N_Cyferki = Language.ValStr(base.TextRead(123, 4, 60, 1),
			                       parent.Formatv_N_Cyferki);
			parent.v_N_Ramka_dol = Language.ValStr(base.TextRead(123, 5, 60, 1),
			                       parent.Formatv_N_Ramka_dol);
		}
	}
	#endregion

}
