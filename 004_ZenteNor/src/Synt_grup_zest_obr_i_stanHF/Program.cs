/*
 * Five fixed text layouts for report pages, each a TextOutputForm on a 273-column grid: full wide
 * and full narrow page headers, a continuation footer, and short wide and short narrow headers.
 * Generate writes the caller's record values into fixed cells and draws static ruled column
 * headings numbered 1 to 14. Read takes text back from those same cells and stores it, parsed with
 * the target field's format, in the program four levels up the Pocz_STRONY parent chain. Wide
 * layouts span 220 columns with 16-column value cells, and narrow ones span 156 columns with
 * mostly 8-column cells, so the coordinates in a pair differ.
 */
namespace ZenteNor.Synt_grup_zest_obr_i_stanHF {
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	using RalsaDex;

	public class Report_Pocz_STRONY_Nagl_STR_pelny_szeroki : TextOutputForm {

		/// <summary>
		/// Set only by the second constructor; the parameterless one leaves it null, and Read
		/// dereferences it four levels deep.
		/// </summary>
		private Pocz_STRONY parent;

		public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki() {
		}

		public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki(Pocz_STRONY parent) {
			this.parent = parent;
		}

		/// <summary>
		/// Height 10 covers rows 0 through 9, all of which Generate fills.
		/// </summary>
		protected override int[] GetSize() {
			int[] i = { 273, 10 };
			return i;
		}

		/// <summary>
		/// Data[0] fills row 0, Data[1] and Data[2] share row 1, and Data[3] fills row 2. Each is
		/// cast to String, so a non-string value throws InvalidCastException. Data[2] starts at 165
		/// and is 55 wide, ending at 220, the right edge of the ruled table.
		/// </summary>
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (String)record.Data[0]);
			TextField(0, 1, 9, 1, (String)record.Data[1]);
			TextField(165, 1, 55, 1, (String)record.Data[2]);
			TextField(0, 2, 80, 1, (String)record.Data[3]);
			// The bars of this rule at 0, 7, 48, 80, 112, 144, 160, 208 and 216 bound the grouped
			// headings written on row 4.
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
			// Under the headings, this rule closes the column groups, its bars under the group bars
			// of the row above (80, 112, 144). The "-żące za wybra-" piece carries on the hyphenated
			// "Umorzenie bie-" text from the row above, so the two rows must stay aligned.
			TextField(48, 5, 172, 1, "|-------------------------------|-------------------------------|-------------------------------|-żące za wybra-|---------------|---------------|---------------|umorze-|ag|");
			TextField(0, 6, 1, 1, "|");
			TextField(7, 6, 1, 1, "|");
			TextField(20, 6, 15, 1, "śr.trw. lub WNP");
			TextField(48, 6, 106, 1, "|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość p" +
					"oczątk|Umorzenie rozch|-ny okres");
			TextField(160, 6, 46, 1, "|Wartość brutto |Umorz.narastaj.|Wartość netto");
			TextField(208, 6, 12, 1, "|nia w %|i |");
			TextField(0, 7, 220, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			// Row 8 numbers the 14 columns; from column 48 to 208 its bars sit 16 apart, as in the
			// row 9 rule.
			TextField(0, 8, 1, 1, "|");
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
		/// Reads back only the two row-1 cells, using the exact coordinates Generate wrote them to;
		/// a change to either position must be made in both methods.
		/// </summary>
		public override void Read() {
			parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}

	}

	/// <summary>
	/// The narrow full header has 11 rows, one more than the wide form, because its headings are
	/// split over more lines and the "Umorzenie dot." labels take their own row 7.
	/// </summary>
	public class Report_Pocz_STRONY_Nagl_STR_pelny_waski : TextOutputForm {

		private Pocz_STRONY parent;

		public Report_Pocz_STRONY_Nagl_STR_pelny_waski() {
		}

		public Report_Pocz_STRONY_Nagl_STR_pelny_waski(Pocz_STRONY parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] i = { 273, 11 };
			return i;
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (String)record.Data[0]);
			TextField(0, 1, 9, 1, (String)record.Data[1]);
			// Starts at 101, so 101 + 55 ends at 156, the narrow table's right edge; Read uses the
			// same 101.
			TextField(101, 1, 55, 1, (String)record.Data[2]);
			TextField(0, 2, 80, 1, (String)record.Data[3]);
			TextField(0, 3, 156, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|-------------------------------|-------|--|");
			TextField(0, 4, 1, 1, "|");
			TextField(7, 4, 1, 1, "|");
			// The heading word is spread one letter every three columns, from 21 to 33.
			TextField(21, 4, 1, 1, "N");
			TextField(24, 4, 1, 1, "a");
			TextField(27, 4, 1, 1, "z");
			TextField(30, 4, 1, 1, "w");
			TextField(33, 4, 1, 1, "a");
			TextField(48, 4, 17, 1, "|BILANS OTWARCIA|");
			TextField(68, 4, 9, 1, "PRZYCHODY");
			TextField(80, 4, 1, 1, "|");
			TextField(84, 4, 8, 1, "ROZCHODY");
			TextField(96, 4, 60, 1, "|Umorzenie bie- | STAN NA KONIEC OKRESU OBLICZEŃ|Stopień|Uw|");
			TextField(0, 5, 8, 1, "|Grupa |");
			TextField(23, 5, 9, 1, "g r u p y");
			TextField(48, 5, 108, 1, "|-----------------------------------------------|-żące za wybra-|---------------|---------------|umorze-|ag|");
			TextField(0, 6, 1, 1, "|");
			TextField(7, 6, 1, 1, "|");
			TextField(20, 6, 16, 1, "śr. trw. lub WNP");
			TextField(48, 6, 49, 1, "|Wartość początk|Wartość początk|Wartość początk|");
			TextField(100, 6, 9, 1, "-ny okres");
			TextField(112, 6, 44, 1, "|Wartość brutto | Wartość netto |nia w %|i |");
			TextField(0, 7, 1, 1, "|");
			TextField(7, 7, 1, 1, "|");
			TextField(48, 7, 49, 1, "|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
			TextField(112, 7, 17, 1, "|Umorz.narastaj.|");
			TextField(144, 7, 1, 1, "|");
			TextField(152, 7, 1, 1, "|");
			TextField(155, 7, 1, 1, "|");
			TextField(0, 8, 156, 1, "|-------------------------------------------------------|---------------|---------------|-------------------------------|----------------------------------|");
			// Row 9 numbers the 14 columns. Its bars at 48, 56, 64 and onward follow the 8-column
			// cells of the row 10 rule, widening to 16 between 96 and 112 and between 128 and 144.
			TextField(0, 9, 1, 1, "|");
			TextField(4, 9, 1, 1, "1");
			TextField(7, 9, 1, 1, "|");
			TextField(27, 9, 1, 1, "2");
			TextField(48, 9, 1, 1, "|");
			TextField(52, 9, 1, 1, "3");
			TextField(56, 9, 1, 1, "|");
			TextField(60, 9, 1, 1, "4");
			TextField(64, 9, 1, 1, "|");
			TextField(68, 9, 1, 1, "5");
			TextField(72, 9, 1, 1, "|");
			TextField(76, 9, 1, 1, "6");
			TextField(80, 9, 1, 1, "|");
			TextField(85, 9, 1, 1, "7");
			TextField(88, 9, 1, 1, "|");
			TextField(92, 9, 1, 1, "8");
			TextField(96, 9, 1, 1, "|");
			TextField(103, 9, 1, 1, "9");
			TextField(112, 9, 1, 1, "|");
			TextField(116, 9, 2, 1, "10");
			TextField(120, 9, 1, 1, "|");
			TextField(123, 9, 2, 1, "11");
			TextField(128, 9, 1, 1, "|");
			TextField(136, 9, 2, 1, "12");
			TextField(144, 9, 1, 1, "|");
			TextField(147, 9, 2, 1, "13");
			TextField(152, 9, 4, 1, "|14|");
			TextField(0, 10, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
		}

		/// <summary>
		/// Restores three of the four generated values, the first row, the symbol and the operator
		/// line, each from the cell Generate wrote it to.
		/// </summary>
		public override void Read() {
			parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(101, 1, 55, 1), parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}

	}

	/// <summary>
	/// One-row page footer: a fixed continuation label, the page number right-aligned in the 6
	/// columns from 11, and a one-column value at 18.
	/// </summary>
	public class Report_Pocz_STRONY_Koniec_strony : TextOutputForm {

		private Pocz_STRONY parent;

		public Report_Pocz_STRONY_Koniec_strony() {
		}

		public Report_Pocz_STRONY_Koniec_strony(Pocz_STRONY parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] i = { 273, 1 };
			return i;
		}

		protected override void Generate(OutputRecord record) {
			TextField(1, 0, 9, 1, "c.d. str.");
			TextField(11, 0, 6, 1, (String)record.Data[0], HorizontalAlign.Right);
			TextField(18, 0, 1, 1, (String)record.Data[1]);
		}

		public override void Read() {
			// Stored as the raw text read, without ValStr parsing, so any padding in the cell
			// stays in the value.
			parent.parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(11, 0, 6, 1);
		}

	}

	/// <summary>
	/// Short wide header: the same title rows and column-number row as the full wide form, without
	/// the heading text, so it needs only 6 rows.
	/// </summary>
	public class Report_Pocz_STRONY_Nagl_str_krotki_szeroki : TextOutputForm {

		private Pocz_STRONY parent;

		public Report_Pocz_STRONY_Nagl_str_krotki_szeroki() {
		}

		public Report_Pocz_STRONY_Nagl_str_krotki_szeroki(Pocz_STRONY parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] i = { 273, 6 };
			return i;
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (String)record.Data[0]);
			TextField(0, 1, 9, 1, (String)record.Data[1]);
			TextField(165, 1, 55, 1, (String)record.Data[2]);
			TextField(0, 2, 80, 1, (String)record.Data[3]);
			// Unlike the full form's top rule, this one has a bar every 16 columns from 48,
			// matching the numbered row below.
			TextField(0, 3, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
			TextField(0, 4, 1, 1, "|");
			TextField(3, 4, 1, 1, "1");
			TextField(7, 4, 1, 1, "|");
			TextField(26, 4, 1, 1, "2");
			TextField(48, 4, 1, 1, "|");
			TextField(57, 4, 1, 1, "3");
			TextField(64, 4, 1, 1, "|");
			TextField(73, 4, 1, 1, "4");
			TextField(80, 4, 1, 1, "|");
			TextField(89, 4, 1, 1, "5");
			TextField(96, 4, 1, 1, "|");
			TextField(105, 4, 1, 1, "6");
			TextField(112, 4, 1, 1, "|");
			TextField(121, 4, 1, 1, "7");
			TextField(128, 4, 1, 1, "|");
			TextField(136, 4, 1, 1, "8");
			TextField(144, 4, 1, 1, "|");
			TextField(152, 4, 1, 1, "9");
			TextField(160, 4, 1, 1, "|");
			TextField(168, 4, 2, 1, "10");
			TextField(176, 4, 1, 1, "|");
			TextField(183, 4, 2, 1, "11");
			TextField(192, 4, 1, 1, "|");
			TextField(200, 4, 2, 1, "12");
			TextField(208, 4, 1, 1, "|");
			TextField(212, 4, 2, 1, "13");
			TextField(216, 4, 4, 1, "|14|");
			TextField(0, 5, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
		}

		public override void Read() {
			parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}

	}

	/// <summary>
	/// Short narrow header: the narrow title rows plus column numbers in 6 rows, with row 1's right
	/// cell at 101 as in the full narrow form.
	/// </summary>
	public class Report_Pocz_STRONY_Nagl_str_krotki_waski : TextOutputForm {

		private Pocz_STRONY parent;

		public Report_Pocz_STRONY_Nagl_str_krotki_waski() {
		}

		public Report_Pocz_STRONY_Nagl_str_krotki_waski(Pocz_STRONY parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			int[] i = { 273, 6 };
			return i;
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (String)record.Data[0]);
			TextField(0, 1, 9, 1, (String)record.Data[1]);
			TextField(101, 1, 55, 1, (String)record.Data[2]);
			TextField(0, 2, 80, 1, (String)record.Data[3]);
			// The top and bottom rules are identical, and both match the cell bars of the numbered
			// row 4.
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
		/// Restores the same three values as the full narrow form, from the same cells.
		/// </summary>
		public override void Read() {
			parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(101, 1, 55, 1), parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}

	}

}
