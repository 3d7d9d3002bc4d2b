/*
 * Lays out the text blocks of a fixed-width printout as subclasses of TextOutputForm. The blocks
 * are page headers in three shapes, a one-line page footer, a section band in a wide and a narrow
 * form, and a wide detail row. In every class, GetSize gives a grid whose first value, 273, bounds
 * the columns, and whose second value is the number of rows that Generate fills. Generate places
 * the strings in record.Data and fixed ruling text at (column, row, width, height) cells. Read
 * pulls selected cells back with TextRead at the same coordinates and stores them in fields
 * reached through the Wydruk passed to the constructor. If a cell moves in Generate, the matching
 * TextRead call in Read must move with it, or Read will pick up text from the wrong columns.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
	/// <summary>
	/// Eleven-row header for the narrow layout. It takes record.Data[0] to Data[13], so Data needs
	/// at least 14 entries, and each must be a string or null for the casts to succeed. Data[5] to
	/// Data[7] and Data[9] to Data[13] fill a 16-column strip at column 156, one per row from row 3
	/// to row 10, just right of the 156-character ruling. Data[8] sits inside the ruling at row 6.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_pelny_waski_14: KMPRuntime.Report.TextOutputForm {
		/// <summary>
		/// Set only by the one-argument constructor. Read dereferences it, so a form built with the
		/// parameterless constructor throws NullReferenceException when Read runs.
		/// </summary>
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_pelny_waski_14()
		{}
		public Report_Wydruk_Naglowek_STR_pelny_waski_14(Wydruk parent) {
			this.parent=parent;
		}
		/// <summary>
		/// Eleven rows, matching rows 0 to 10 used by Generate. The widest cell is row 0's field of
		/// 272 columns starting at 0, which fits inside the 273.
		/// </summary>
		protected override int[] GetSize() {
			return new int[] { 
				273,
				11
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// Data[0] spans the whole top row. The same cell at (0,0,272) appears in all three
			// headers, but none of the Read methods reads it back.
			base.TextField(0, 0, 272, 1, (System.String)record.Data[0]);
			base.TextField(0, 1, 9, 1, (System.String)record.Data[1]);
			base.TextField(102, 1, 55, 1, (System.String)record.Data[2]);
			base.TextField(0, 2, 6, 1, "Zakład");
			// Data[3] is right-aligned in three columns, so a value such as "7" lands in column 9.
			// Read takes this same 3-wide cell at (7,2) as raw text.
			base.TextField(7, 2, 3, 1, (System.String)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			base.TextField(11, 2, 30, 1, (System.String)record.Data[4]);
			// The "|" breaks in this 156-character ruling line up with the single "|" cells placed
			// in rows 4 to 9, forming the table's column borders.
			base.TextField(0, 3, 156, 1, "|----|---|------|------------|--------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|-");
			base.TextField(156, 3, 16, 1, (System.String)record.Data[5]);
			base.TextField(0, 4, 1, 1, "|");
			base.TextField(5, 4, 1, 1, "|");
			base.TextField(9, 4, 1, 1, "|");
			base.TextField(16, 4, 1, 1, "|");
			base.TextField(29, 4, 1, 1, "|");
			base.TextField(34, 4, 9, 1, "N a z w a");
			// A single literal covers columns 50 to 90 and carries several column borders at once.
			// The shorter "|" cells elsewhere fill only the gaps between such literals.
			base.TextField(50, 4, 41, 1, "|Stopa |Wsp.|Um|Me|Bl|Se|BILANS OTWARCIA|");
			base.TextField(94, 4, 9, 1, "PRZYCHODY");
			base.TextField(106, 4, 1, 1, "|");
			base.TextField(110, 4, 8, 1, "ROZCHODY");
			base.TextField(122, 4, 30, 1, "|Umorzenie bie- | STAN KOŃCOWY");
			base.TextField(154, 4, 2, 1, "|U");
			base.TextField(156, 4, 16, 1, (System.String)record.Data[6]);
			base.TextField(0, 5, 14, 1, "|L.p.|KR | DSP");
			base.TextField(16, 5, 1, 1, "|");
			base.TextField(22, 5, 2, 1, "Nr");
			base.TextField(29, 5, 17, 1, "| środka trwałego");
			base.TextField(50, 5, 13, 1, "|podsta|pod-|");
			base.TextField(65, 5, 91, 1, "|to|ok|zo|-----------------------------------------------|-żące za wybra-|---------------|w");
			base.TextField(156, 5, 16, 1, (System.String)record.Data[7]);
			base.TextField(0, 6, 1, 1, "|");
			base.TextField(5, 6, 9, 1, "|ŚT | WNP");
			base.TextField(16, 6, 14, 1, "|inwentarzowy|");
			base.TextField(35, 6, 7, 1, "lub WNP");
			base.TextField(50, 6, 73, 1, "|-wowa |wyż-|Am|da|ad|n |Wartość początk|Wartość początk|Wartość początk|");
			base.TextField(126, 6, 9, 1, "-ny okres");
			base.TextField(138, 6, 8, 1, "|Wartość");
			// Data[8] is squeezed into six columns, 147 to 152, between "|Wartość" (138 to 145)
			// and "|a" at 154. Unlike the other data cells in rows 3 to 10, it does not go into
			// the strip at column 156.
			base.TextField(147, 6, 6, 1, (System.String)record.Data[8]);
			base.TextField(154, 6, 2, 1, "|a");
			base.TextField(156, 6, 16, 1, (System.String)record.Data[9]);
			base.TextField(0, 7, 1, 1, "|");
			base.TextField(5, 7, 1, 1, "|");
			base.TextField(9, 7, 1, 1, "|");
			base.TextField(16, 7, 1, 1, "|");
			base.TextField(29, 7, 1, 1, "|");
			base.TextField(50, 7, 1, 1, "|");
			base.TextField(57, 7, 6, 1, "|szen|");
			base.TextField(65, 7, 1, 1, "|");
			base.TextField(68, 7, 4, 1, "|a |");
			base.TextField(74, 7, 49, 1, "|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
			base.TextField(138, 7, 18, 1, "|Umorz.narastaj.|g");
			base.TextField(156, 7, 16, 1, (System.String)record.Data[10]);
			base.TextField(0, 8, 156, 1, "|---------------------------------------------------------------------------------|---------------|---------------|-------------------------------|-------|i");
			base.TextField(156, 8, 16, 1, (System.String)record.Data[11]);
			base.TextField(0, 9, 1, 1, "|");
			// Row 9 numbers the table columns 1 to 20. These are the same positions as row 4 of
			// Report_Wydruk_Naglowek_STR_krot_waski_14, so the short narrow header labels the same
			// columns.
			base.TextField(3, 9, 7, 1, "1 | 2 |");
			base.TextField(12, 9, 1, 1, "3");
			base.TextField(16, 9, 1, 1, "|");
			base.TextField(22, 9, 1, 1, "4");
			base.TextField(29, 9, 1, 1, "|");
			base.TextField(38, 9, 1, 1, "5");
			base.TextField(50, 9, 1, 1, "|");
			base.TextField(53, 9, 1, 1, "6");
			base.TextField(57, 9, 1, 1, "|");
			base.TextField(60, 9, 15, 1, "7 |8 |9 |10|11|");
			base.TextField(78, 9, 2, 1, "12");
			base.TextField(82, 9, 1, 1, "|");
			base.TextField(85, 9, 2, 1, "13");
			base.TextField(90, 9, 1, 1, "|");
			base.TextField(94, 9, 2, 1, "14");
			base.TextField(98, 9, 1, 1, "|");
			base.TextField(101, 9, 2, 1, "15");
			base.TextField(106, 9, 1, 1, "|");
			base.TextField(110, 9, 2, 1, "16");
			base.TextField(114, 9, 1, 1, "|");
			base.TextField(117, 9, 2, 1, "17");
			base.TextField(122, 9, 1, 1, "|");
			base.TextField(129, 9, 2, 1, "18");
			base.TextField(138, 9, 1, 1, "|");
			base.TextField(142, 9, 2, 1, "19");
			base.TextField(146, 9, 1, 1, "|");
			base.TextField(149, 9, 2, 1, "20");
			base.TextField(154, 9, 1, 1, "|");
			base.TextField(156, 9, 16, 1, (System.String)record.Data[12]);
			// The lower ruling splits the amount area into 7-wide segments, where the upper ruling
			// in row 3 uses 15-wide ones. Both are 156 characters long.
			base.TextField(0, 10, 156, 1, "|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
			base.TextField(156, 10, 16, 1, (System.String)record.Data[13]);
		}
		/// <summary>
		/// Reads back only the cells filled from Data[1], Data[2], Data[3] and Data[4]. Three of
		/// them go through Language.ValStr together with the target's own format property. The cell
		/// from Data[3] is assigned as raw text to a *_String property.
		/// </summary>
		public override void Read() {
			// Walks three levels up from the Wydruk parent to reach v_Symbol_WYDRUKU. The same
			// chain is used by the footer and by the detail row's v_LP_String.
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa=Language.ValStr(base.TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Reads (102,1,55,1), the cell where Generate placed Data[2].
			parent.parent.parent.v_Linia_OPER.Linia_wydruku=Language.ValStr(base.TextRead(102, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String=base.TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink65.NaZak=Language.ValStr(base.TextRead(11, 2, 30, 1), parent.tableAMSZaklLink65.FormatNaZak);
		}
	}
	/// <summary>
	/// One-row page footer: a fixed "... c.d." followed by two data cells. It needs at least two
	/// Data entries.
	/// </summary>
	public class Report_Wydruk_Koniec_STR_23: KMPRuntime.Report.TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Koniec_STR_23()
		{}
		public Report_Wydruk_Koniec_STR_23(Wydruk parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			return new int[] { 
				273, 
				1
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(3, 0, 8, 1, "... c.d.");
			// Data[0] is right-aligned in columns 12 to 15, so with four columns, values of up to
			// four characters fit. Data[1] follows in a single column at 17.
			base.TextField(12, 0, 4, 1, (System.String)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			base.TextField(17, 0, 1, 1, (System.String)record.Data[1]);
		}
		public override void Read() {
			// Only the 4-column cell is read back, as raw text. The one-character cell at column
			// 17 is ignored.
			parent.parent.parent.v_NR_Strony_wydruku_String=base.TextRead(12, 0, 4, 1);
		}
	}
	/// <summary>
	/// Six-row header for the wide layout. Its ruling is 240 characters long, and the strip for
	/// Data[5] to Data[7] starts at column 240, so content reaches column 255 of the 273.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_szeroki_18: KMPRuntime.Report.TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_szeroki_18()
		{}
		public Report_Wydruk_Naglowek_STR_krot_szeroki_18(Wydruk parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			return new int[] { 
				273,
				6
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0, 0, 272, 1, (System.String)record.Data[0]);
			base.TextField(0, 1, 9, 1, (System.String)record.Data[1]);
			// Data[2] starts at column 186 here, not at 102 as in the eleven-row header. Read uses
			// 186 to match.
			base.TextField(186, 1, 55, 1, (System.String)record.Data[2]);
			base.TextField(0, 2, 6, 1, "Zakład");
			base.TextField(7, 2, 3, 1, (System.String)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			base.TextField(11, 2, 30, 1, (System.String)record.Data[4]);
			// The 40-dash segment matches the 40-column name cell of
			// Report_Wydruk_Rekordy_szeroki_7 at column 30. The nine 15-dash segments match its
			// amount cells, which are spaced 16 columns apart starting at 95.
			base.TextField(0, 3, 240, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-");
			base.TextField(240, 3, 16, 1, (System.String)record.Data[5]);
			base.TextField(0, 4, 1, 1, "|");
			base.TextField(3, 4, 7, 1, "1 | 2 |");
			base.TextField(12, 4, 1, 1, "3");
			base.TextField(16, 4, 1, 1, "|");
			base.TextField(22, 4, 1, 1, "4");
			base.TextField(29, 4, 1, 1, "|");
			// The label "5" at column 48 falls inside the name column, which runs from 30 to 69
			// with its border "|" at 70.
			base.TextField(48, 4, 1, 1, "5");
			base.TextField(70, 4, 1, 1, "|");
			base.TextField(73, 4, 1, 1, "6");
			base.TextField(77, 4, 1, 1, "|");
			base.TextField(80, 4, 15, 1, "7 |8 |9 |10|11|");
			base.TextField(102, 4, 2, 1, "12");
			base.TextField(110, 4, 1, 1, "|");
			base.TextField(118, 4, 2, 1, "13");
			base.TextField(126, 4, 1, 1, "|");
			base.TextField(134, 4, 2, 1, "14");
			base.TextField(142, 4, 1, 1, "|");
			base.TextField(150, 4, 2, 1, "15");
			base.TextField(158, 4, 1, 1, "|");
			base.TextField(166, 4, 2, 1, "16");
			base.TextField(174, 4, 1, 1, "|");
			base.TextField(181, 4, 2, 1, "17");
			base.TextField(190, 4, 1, 1, "|");
			base.TextField(197, 4, 2, 1, "18");
			base.TextField(206, 4, 1, 1, "|");
			base.TextField(214, 4, 2, 1, "19");
			base.TextField(222, 4, 1, 1, "|");
			base.TextField(229, 4, 2, 1, "20");
			// "|U" at columns 238 and 239 lines up with the detail row's one-column cells Data[20]
			// and Data[21] at 238 and 239.
			base.TextField(238, 4, 2, 1, "|U");
			base.TextField(240, 4, 16, 1, (System.String)record.Data[6]);
			base.TextField(0, 5, 240, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-");
			base.TextField(240, 5, 16, 1, (System.String)record.Data[7]);
		}
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa=Language.ValStr(base.TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.v_Linia_OPER.Linia_wydruku=Language.ValStr(base.TextRead(186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String=base.TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink65.NaZak=Language.ValStr(base.TextRead(11, 2, 30, 1), parent.tableAMSZaklLink65.FormatNaZak);
		}
	}
	/// <summary>
	/// Shares rows 0 to 2 with the wide short header, including Data[2] at column 186. Its ruling
	/// is the 156-character one from the eleven-row narrow header, and its strip for Data[5] to
	/// Data[7] starts at 156.
	/// </summary>
	public class Report_Wydruk_Naglowek_STR_krot_waski_14: KMPRuntime.Report.TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Naglowek_STR_krot_waski_14()
		{}
		public Report_Wydruk_Naglowek_STR_krot_waski_14(Wydruk parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			return new int[] { 
				273,
				6
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// Needs at least eight Data entries (indices 0 to 7), all strings or null.
			base.TextField(0, 0, 272, 1, (System.String)record.Data[0]);
			base.TextField(0, 1, 9, 1, (System.String)record.Data[1]);
			base.TextField(186, 1, 55, 1, (System.String)record.Data[2]);
			base.TextField(0, 2, 6, 1, "Zakład");
			base.TextField(7, 2, 3, 1, (System.String)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			base.TextField(11, 2, 30, 1, (System.String)record.Data[4]);
			base.TextField(0, 3, 156, 1, "|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
			base.TextField(156, 3, 16, 1, (System.String)record.Data[5]);
			base.TextField(0, 4, 1, 1, "|");
			base.TextField(3, 4, 7, 1, "1 | 2 |");
			base.TextField(12, 4, 1, 1, "3");
			base.TextField(16, 4, 1, 1, "|");
			base.TextField(22, 4, 1, 1, "4");
			base.TextField(29, 4, 1, 1, "|");
			base.TextField(38, 4, 1, 1, "5");
			base.TextField(50, 4, 1, 1, "|");
			base.TextField(53, 4, 1, 1, "6");
			base.TextField(57, 4, 1, 1, "|");
			base.TextField(60, 4, 15, 1, "7 |8 |9 |10|11|");
			base.TextField(78, 4, 2, 1, "12");
			base.TextField(82, 4, 1, 1, "|");
			base.TextField(85, 4, 2, 1, "13");
			base.TextField(90, 4, 1, 1, "|");
			base.TextField(94, 4, 2, 1, "14");
			base.TextField(98, 4, 1, 1, "|");
			base.TextField(101, 4, 2, 1, "15");
			base.TextField(106, 4, 1, 1, "|");
			base.TextField(110, 4, 2, 1, "16");
			base.TextField(114, 4, 1, 1, "|");
			base.TextField(117, 4, 2, 1, "17");
			base.TextField(122, 4, 1, 1, "|");
			base.TextField(129, 4, 2, 1, "18");
			base.TextField(138, 4, 1, 1, "|");
			base.TextField(142, 4, 2, 1, "19");
			base.TextField(146, 4, 1, 1, "|");
			base.TextField(149, 4, 2, 1, "20");
			// Column 154 carries the same "|U" as rows 4 and 9 of the eleven-row narrow header, so
			// all narrow headers close their tables at the same place.
			base.TextField(154, 4, 2, 1, "|U");
			base.TextField(156, 4, 16, 1, (System.String)record.Data[6]);
			base.TextField(0, 5, 156, 1, "|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
			base.TextField(156, 5, 16, 1, (System.String)record.Data[7]);
		}
		public override void Read() {
			parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa=Language.ValStr(base.TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			// Matches the cell at column 186 that Generate fills with Data[2]. It does not match
			// the column-102 position used by the eleven-row header.
			parent.parent.parent.v_Linia_OPER.Linia_wydruku=Language.ValStr(base.TextRead(186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String=base.TextRead(7, 2, 3, 1);
			parent.tableAMSZaklLink65.NaZak=Language.ValStr(base.TextRead(11, 2, 30, 1), parent.tableAMSZaklLink65.FormatNaZak);
		}
	}
	/// <summary>
	/// Three-row section band for the wide layout. Its two 241-character rulings cover columns 0 to
	/// 240, and the closing "|" at column 240 ends the middle row at the same width. It takes five
	/// Data values.
	/// </summary>
	public class Report_Wydruk_StanKosz_szeroki_6: KMPRuntime.Report.TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_StanKosz_szeroki_6()
		{}
		public Report_Wydruk_StanKosz_szeroki_6(Wydruk parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			return new int[] { 
				273,
				3
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0, 0, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			base.TextField(0, 1, 1, 1, "|");
			base.TextField(7, 1, 11, 1, "Z A K Ł A D");
			// Right-aligned in three columns, like the header cell that Read treats as the same
			// target, SY_zakladu_Z_String.
			base.TextField(19, 1, 3, 1, (System.String)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			base.TextField(23, 1, 30, 1, (System.String)record.Data[1]);
			base.TextField(57, 1, 19, 1, "S T A N O W I S K O");
			base.TextField(79, 1, 7, 1, "K O S Z");
			base.TextField(88, 1, 5, 1, "TÓ W");
			// Data[2] is right-aligned in seven columns, 95 to 101. Data[3] and Data[4] then
			// follow in 30-column cells at 103 and 134.
			base.TextField(95, 1, 7, 1, (System.String)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			base.TextField(103, 1, 30, 1, (System.String)record.Data[3]);
			base.TextField(134, 1, 30, 1, (System.String)record.Data[4]);
			base.TextField(240, 1, 1, 1, "|");
			base.TextField(0, 2, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}
		/// <summary>
		/// All five data cells are read back. The two *_String targets take the raw text, and the
		/// three others are passed through Language.ValStr with their own format properties.
		/// </summary>
		public override void Read() {
			// Column 19 matches the right-aligned Data[0] cell. The narrow band reads the same
			// target from column 13.
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String=base.TextRead(19, 1, 3, 1);
			parent.tableAMSZaklLink65.NaZak=Language.ValStr(base.TextRead(23, 1, 30, 1), parent.tableAMSZaklLink65.FormatNaZak);
			parent.tableROB_KASTRA.SyStan.Konto_anal__String=base.TextRead(95, 1, 7, 1);
			parent.tableAMStanKoszLink71.NaStan=Language.ValStr(base.TextRead(103, 1, 30, 1), parent.tableAMStanKoszLink71.FormatNaStan);
			parent.tableAMStanKoszLink71.AdStan=Language.ValStr(base.TextRead(134, 1, 30, 1), parent.tableAMStanKoszLink71.FormatAdStan);
		}
	}
	/// <summary>
	/// Narrow version of the section band, with a 157-wide ruling and its closing "|" at column
	/// 156. The same five values are shifted left by 6 to 8 columns: Data[0] at 13 instead of 19,
	/// and Data[2] at 87 instead of 95.
	/// </summary>
	public class Report_Wydruk_StanKosz_waski_4: KMPRuntime.Report.TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_StanKosz_waski_4()
		{}
		public Report_Wydruk_StanKosz_waski_4(Wydruk parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			return new int[] { 
				273,
				3
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			base.TextField(0, 1, 12, 1, "|Z A K Ł A D");
			base.TextField(13, 1, 3, 1, (System.String)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			base.TextField(17, 1, 30, 1, (System.String)record.Data[1]);
			base.TextField(49, 1, 19, 1, "S T A N O W I S K O");
			base.TextField(71, 1, 7, 1, "K O S Z");
			// The fixed label is written "T Ó W" here but "TÓ W" in the wide band. Being literals,
			// they are never read back.
			base.TextField(80, 1, 5, 1, "T Ó W");
			base.TextField(87, 1, 7, 1, (System.String)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			base.TextField(95, 1, 30, 1, (System.String)record.Data[3]);
			base.TextField(126, 1, 30, 1, (System.String)record.Data[4]);
			base.TextField(156, 1, 1, 1, "|");
			base.TextField(0, 2, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}
		public override void Read() {
			parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String=base.TextRead(13, 1, 3, 1);
			parent.tableAMSZaklLink65.NaZak=Language.ValStr(base.TextRead(17, 1, 30, 1), parent.tableAMSZaklLink65.FormatNaZak);
			// Column 87 must track the Data[2] cell in Generate. The other Read calls follow its
			// 95 and 126 offsets.
			parent.tableROB_KASTRA.SyStan.Konto_anal__String=base.TextRead(87, 1, 7, 1);
			parent.tableAMStanKoszLink71.NaStan=Language.ValStr(base.TextRead(95, 1, 30, 1), parent.tableAMStanKoszLink71.FormatNaStan);
			parent.tableAMStanKoszLink71.AdStan=Language.ValStr(base.TextRead(126, 1, 30, 1), parent.tableAMStanKoszLink71.FormatAdStan);
		}
	}
	/// <summary>
	/// One printed detail line for the wide layout, taking Data[0] to Data[22], so Data must hold
	/// at least 23 entries. The nine values Data[11] to Data[19] are right-aligned in 15-column
	/// cells at 95, 111, and so on up to 223, each 16 apart. This leaves one blank column between
	/// amounts, and the last amount ends at column 237.
	/// </summary>
	public class Report_Wydruk_Rekordy_szeroki_7: KMPRuntime.Report.TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Rekordy_szeroki_7()
		{}
		public Report_Wydruk_Rekordy_szeroki_7(Wydruk parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			return new int[] { 
				273, 
				1
			};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// Data[0] and Data[1] are right-aligned in five and three columns. Read stores them as
			// raw text.
			base.TextField(0, 0, 5, 1, (System.String)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			base.TextField(6, 0, 3, 1, (System.String)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			base.TextField(10, 0, 6, 1, (System.String)record.Data[2]);
			base.TextField(17, 0, 12, 1, (System.String)record.Data[3]);
			base.TextField(30, 0, 40, 1, (System.String)record.Data[4]);
			base.TextField(71, 0, 5, 1, (System.String)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			base.TextField(78, 0, 4, 1, (System.String)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			base.TextField(83, 0, 2, 1, (System.String)record.Data[7]);
			base.TextField(86, 0, 2, 1, (System.String)record.Data[8]);
			base.TextField(89, 0, 1, 1, (System.String)record.Data[9]);
			// Data[9] at column 89 and Data[10] at column 92 are print-only. Read does not take
			// them back.
			base.TextField(92, 0, 2, 1, (System.String)record.Data[10]);
			base.TextField(95, 0, 15, 1, (System.String)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			base.TextField(111, 0, 15, 1, (System.String)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			base.TextField(127, 0, 15, 1, (System.String)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			base.TextField(143, 0, 15, 1, (System.String)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			base.TextField(159, 0, 15, 1, (System.String)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			base.TextField(175, 0, 15, 1, (System.String)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			base.TextField(191, 0, 15, 1, (System.String)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			base.TextField(207, 0, 15, 1, (System.String)record.Data[18], TextOutputForm.HorizontalAlign.Right);
			base.TextField(223, 0, 15, 1, (System.String)record.Data[19], TextOutputForm.HorizontalAlign.Right);
			// The two single-column cells at 238 and 239 sit directly after the last amount, which
			// occupies columns 223 to 237, and before Data[22] at 240. Neither is read back.
			base.TextField(238, 0, 1, 1, (System.String)record.Data[20]);
			base.TextField(239, 0, 1, 1, (System.String)record.Data[21]);
			base.TextField(240, 0, 16, 1, (System.String)record.Data[22]);
		}
		/// <summary>
		/// Reads back 18 of the 23 cells. The cells for Data[2] at column 10, Data[9], Data[10],
		/// Data[20] and Data[21] are skipped. Targets ending in _String take the raw cell text, and
		/// the others go through Language.ValStr with the matching format property.
		/// </summary>
		public override void Read() {
			parent.parent.parent.v_LP_String=base.TextRead(0, 0, 5, 1);
			parent.tableROB_KASTRA.KRST.KRST_String=base.TextRead(6, 0, 3, 1);
			// Column 17 with width 12 is the cell filled from Data[3]. The Data[2] cell before it,
			// at 10 to 15, has no counterpart here.
			parent.tableROB_KASTRA.NrInw.S_Indeks=Language.ValStr(base.TextRead(17, 0, 12, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
			parent.tableROB_KASTRA.Nazwa.NZ_asortymentu=Language.ValStr(base.TextRead(30, 0, 40, 1), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_KASTRA.StopaBil.S_Procent_String=base.TextRead(71, 0, 5, 1);
			parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String=base.TextRead(78, 0, 4, 1);
			parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_=Language.ValStr(base.TextRead(83, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
			parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji=Language.ValStr(base.TextRead(86, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
			// The nine amount cells are read in the same left-to-right order as Data[11] to
			// Data[19]. Each is stored as raw text in the S_Kwota_String property of a separate
			// parent field. Changing the 16-column step in Generate requires changing every offset
			// here.
			parent.v_WP_BO.S_Kwota_String=base.TextRead(95, 0, 15, 1);
			parent.v_Um_BO.S_Kwota_String=base.TextRead(111, 0, 15, 1);
			parent.v_WP_Przych.S_Kwota_String=base.TextRead(127, 0, 15, 1);
			parent.v_Um_Przych.S_Kwota_String=base.TextRead(143, 0, 15, 1);
			parent.v_WP_Rozch.S_Kwota_String=base.TextRead(159, 0, 15, 1);
			parent.v_Um_Rozch.S_Kwota_String=base.TextRead(175, 0, 15, 1);
			parent.v_UmBiezZaOkres.S_Kwota_String=base.TextRead(191, 0, 15, 1);
			parent.v_Wartosc_na_wydr.S_Kwota_String=base.TextRead(207, 0, 15, 1);
			parent.v_Um_BZ.S_Kwota_String=base.TextRead(223, 0, 15, 1);
			// The trailing 16-column cell from Data[22] is converted with the parent's
			// Formatv_dodatek format before being stored in v_dodatek.
			parent.v_dodatek=Language.ValStr(base.TextRead(240, 0, 16, 1), parent.Formatv_dodatek);
		}
	}
}
