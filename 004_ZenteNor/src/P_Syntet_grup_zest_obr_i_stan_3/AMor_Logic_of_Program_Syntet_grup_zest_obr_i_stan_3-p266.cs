/*
 * Lays out one record as fixed-position text for the Zbiorowka program and copies the printed
 * amounts back into that program. Each of the six TextOutputForm subclasses keeps the Zbiorowka
 * that created it. GetSize reports a 273-column area, Generate draws record.Data strings into
 * (column, row, width, height) rectangles, and Read passes the same amount rectangles to TextRead
 * and stores each result in an S_Kwota_String on the parent. Because of this, Generate and Read
 * must change together. The Grupa forms fill tableROBZbiorowka members, the WNPST forms fill the
 * v_..._WNPST fields between dash rules, and the Ogolem forms fill the v_..._Og fields under fixed
 * labels.
 */
#pragma warning disable 0642

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	
	

	#pragma warning disable 108 // new keyword hiding
	
	/// <summary>
	/// Single-row layout. The amount fields are 15 wide and start every 16 columns from 49 (49–63,
	/// 65–79, …, 193–207), which leaves one blank column between neighbours. A 7-wide field at 209
	/// and a 1-wide field at 217 follow, so the row ends at column 217.
	/// </summary>
	public class Report_Zbiorowka_Grupa_szeroki_2 : KMPRuntime.Report.TextOutputForm
	{
		// -- Fields --
		private Zbiorowka parent;
		
		// -- Constructor --
		public Report_Zbiorowka_Grupa_szeroki_2()
		{
		}
		
		/// <summary>
		/// Read requires this constructor: with the parameterless one, parent stays null and the
		/// first parent access in Read throws NullReferenceException.
		/// </summary>
		public Report_Zbiorowka_Grupa_szeroki_2(Zbiorowka parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// The first entry is the column span and the second the row count. The row count
			// matches the highest row index written in Generate plus one, here only row 0.
			return new int[] { 273, 1 };
		}
		protected override void Generate(OutputRecord record)
		{
			// Each Data element is cast to string, so null passes but a non-string value throws
			// InvalidCastException. Data[0] (6 wide at column 1) and Data[1] (40 wide at column 8)
			// are left-aligned and are not read back.
			TextField(1, 0, 6, 1, (string)record.Data[0]);
			TextField(8, 0, 40, 1, (string)record.Data[1]);
			TextField(49, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(145, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(161, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(177, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(193, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			// Data[12] and Data[13] trail the ten amounts (Data[2]..Data[11]); Read takes nothing
			// from these two fields.
			TextField(209, 0, 7, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(217, 0, 1, 1, (string)record.Data[13]);
		}
		public override void Read()
		{
			// Columns 49 to 193 are read in order, so column 49 holds Data[2] and column 193 holds
			// Data[11]. The first seven amounts go to tableROBZbiorowka members and the last three
			// to parent-level v_ fields.
			parent.tableROBZbiorowka.WPBO.S_Kwota_String = TextRead(49, 0, 15, 1);
			parent.tableROBZbiorowka.UmBO.S_Kwota_String = TextRead(65, 0, 15, 1);
			parent.tableROBZbiorowka.WPPrzych.S_Kwota_String = TextRead(81, 0, 15, 1);
			parent.tableROBZbiorowka.UmPrzych.S_Kwota_String = TextRead(97, 0, 15, 1);
			parent.tableROBZbiorowka.WPRozch.S_Kwota_String = TextRead(113, 0, 15, 1);
			parent.tableROBZbiorowka.UmRozch.S_Kwota_String = TextRead(129, 0, 15, 1);
			parent.tableROBZbiorowka.UmBiezUmKor.S_Kwota_String = TextRead(145, 0, 15, 1);
			parent.v_WP_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
			parent.v_Um_Narast.S_Kwota_String = TextRead(177, 0, 15, 1);
			parent.v_WP_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
		}
	}
	
	/// <summary>
	/// Two-row layout of the same ten amounts. Row 0 holds six amounts at 49–129 plus the 7-wide
	/// and 1-wide fields, and row 1 holds four amounts under columns 49, 65, 81 and 113.
	/// </summary>
	public class Report_Zbiorowka_Grupa_waski_2 : KMPRuntime.Report.TextOutputForm
	{
		// -- Fields --
		private Zbiorowka parent;
		
		// -- Constructor --
		public Report_Zbiorowka_Grupa_waski_2()
		{
		}
		
		public Report_Zbiorowka_Grupa_waski_2(Zbiorowka parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] { 273, 2 };
		}
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 6, 1, (string)record.Data[0]);
			TextField(8, 0, 40, 1, (string)record.Data[1]);
			TextField(49, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			// With the 7-wide field at 145 and the 1-wide field at 153, row 0 ends at column 153
			// instead of 217.
			TextField(145, 0, 7, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(153, 0, 1, 1, (string)record.Data[9]);
			// Data[10]..Data[13] go on the second row, and columns 97 and 129 stay empty there.
			TextField(49, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
		}
		public override void Read()
		{
			// Each row-0 value has its partner directly below at the same column on row 1:
			// WPBO/UmBO at 49, WPPrzych/UmPrzych at 65, WPRozch/UmRozch at 81, WP_Brutto/Um_Narast
			// at 113. UmBiezUmKor (97) and WP_Netto (129) have nothing below them.
			parent.tableROBZbiorowka.WPBO.S_Kwota_String = TextRead(49, 0, 15, 1);
			parent.tableROBZbiorowka.WPPrzych.S_Kwota_String = TextRead(65, 0, 15, 1);
			parent.tableROBZbiorowka.WPRozch.S_Kwota_String = TextRead(81, 0, 15, 1);
			parent.tableROBZbiorowka.UmBiezUmKor.S_Kwota_String = TextRead(97, 0, 15, 1);
			parent.v_WP_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
			parent.v_WP_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
			parent.tableROBZbiorowka.UmBO.S_Kwota_String = TextRead(49, 1, 15, 1);
			parent.tableROBZbiorowka.UmPrzych.S_Kwota_String = TextRead(65, 1, 15, 1);
			parent.tableROBZbiorowka.UmRozch.S_Kwota_String = TextRead(81, 1, 15, 1);
			parent.v_Um_Narast.S_Kwota_String = TextRead(113, 1, 15, 1);
		}
	}
	
	/// <summary>
	/// Three rows: a dash rule, the data row and a closing dash rule.
	/// </summary>
	public class Report_Zbiorowka_WNPST_szeroki_2 : KMPRuntime.Report.TextOutputForm
	{
		// -- Fields --
		private Zbiorowka parent;
		
		// -- Constructor --
		public Report_Zbiorowka_WNPST_szeroki_2()
		{
		}
		
		public Report_Zbiorowka_WNPST_szeroki_2(Zbiorowka parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] { 273, 3 };
		}
		protected override void Generate(OutputRecord record)
		{
			// The 220-wide rule from column 0 reaches past the last field at 217, so it spans the
			// whole data row.
			TextField(0, 0, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
			TextField(1, 1, 11, 1, "O g ó ł e m");
			// Data[0] is a 3-wide field beside the fixed label. The amounts therefore start one
			// index later than in the Grupa forms, at Data[1]..Data[10].
			TextField(17, 1, 3, 1, (string)record.Data[0]);
			TextField(49, 1, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(97, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(129, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(145, 1, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(161, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(177, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(193, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(209, 1, 7, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(217, 1, 1, 1, (string)record.Data[12]);
			TextField(0, 2, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}
		public override void Read()
		{
			// Reads the same columns in the same order as the single-row Grupa form, but from row
			// 1 and into the _WNPST fields.
			parent.v_WP_BO_WNPST.S_Kwota_String = TextRead(49, 1, 15, 1);
			parent.v_Um_BO_WNPST.S_Kwota_String = TextRead(65, 1, 15, 1);
			parent.v_WP_Milaro_WNPST.S_Kwota_String = TextRead(81, 1, 15, 1);
			parent.v_Um_Milaro_WNPST.S_Kwota_String = TextRead(97, 1, 15, 1);
			parent.v_WP_Roz_WNPST.S_Kwota_String = TextRead(113, 1, 15, 1);
			parent.v_Um_Roz_WNPST.S_Kwota_String = TextRead(129, 1, 15, 1);
			parent.v_UmBPlusK_WNPST.S_Kwota_String = TextRead(145, 1, 15, 1);
			parent.v_WBrutto_WNPST.S_Kwota_String = TextRead(161, 1, 15, 1);
			parent.v_UmNar_WNPST.S_Kwota_String = TextRead(177, 1, 15, 1);
			parent.v_WNetto_WNPST.S_Kwota_String = TextRead(193, 1, 15, 1);
		}
	}
	
	/// <summary>
	/// Four rows: a rule, two data rows using the two-row column pairing, and a closing rule.
	/// </summary>
	public class Report_Zbiorowka_WNPST_waski_2 : KMPRuntime.Report.TextOutputForm
	{
		// -- Fields --
		private Zbiorowka parent;
		
		// -- Constructor --
		public Report_Zbiorowka_WNPST_waski_2()
		{
		}
		
		public Report_Zbiorowka_WNPST_waski_2(Zbiorowka parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] { 273, 4 };
		}
		protected override void Generate(OutputRecord record)
		{
			// The 156-wide rule covers the narrower row, whose last field is at column 153.
			TextField(0, 0, 156, 1, "------------------------------------------------------------------------------------------------------------------------------------------------------------");
			TextField(1, 1, 11, 1, "O g ó ł e m");
			TextField(17, 1, 3, 1, (string)record.Data[0]);
			TextField(49, 1, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(97, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(129, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(145, 1, 7, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(153, 1, 1, 1, (string)record.Data[8]);
			TextField(49, 2, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(65, 2, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(81, 2, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(113, 2, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(0, 3, 156, 1, "------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}
		public override void Read()
		{
			// The pairing matches the two-row Grupa form, moved down one row: WP values on row 1,
			// their Um partners below on row 2.
			parent.v_WP_BO_WNPST.S_Kwota_String = TextRead(49, 1, 15, 1);
			parent.v_WP_Milaro_WNPST.S_Kwota_String = TextRead(65, 1, 15, 1);
			parent.v_WP_Roz_WNPST.S_Kwota_String = TextRead(81, 1, 15, 1);
			parent.v_UmBPlusK_WNPST.S_Kwota_String = TextRead(97, 1, 15, 1);
			parent.v_WBrutto_WNPST.S_Kwota_String = TextRead(113, 1, 15, 1);
			parent.v_WNetto_WNPST.S_Kwota_String = TextRead(129, 1, 15, 1);
			parent.v_Um_BO_WNPST.S_Kwota_String = TextRead(49, 2, 15, 1);
			parent.v_Um_Milaro_WNPST.S_Kwota_String = TextRead(65, 2, 15, 1);
			parent.v_Um_Roz_WNPST.S_Kwota_String = TextRead(81, 2, 15, 1);
			parent.v_UmNar_WNPST.S_Kwota_String = TextRead(113, 2, 15, 1);
		}
	}
	
	/// <summary>
	/// Two rows: totals, then a dash rule under them. Both labels are fixed text, so Data[0] is
	/// already the first amount.
	/// </summary>
	public class Report_Zbiorowka_Ogolem_szeroki_2 : KMPRuntime.Report.TextOutputForm
	{
		// -- Fields --
		private Zbiorowka parent;
		
		// -- Constructor --
		public Report_Zbiorowka_Ogolem_szeroki_2()
		{
		}
		
		public Report_Zbiorowka_Ogolem_szeroki_2(Zbiorowka parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] { 273, 2 };
		}
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 11, 1, "O g ó ł e m");
			TextField(17, 0, 8, 1, "WNP i ST");
			TextField(49, 0, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(145, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(161, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(177, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(193, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(209, 0, 7, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(217, 0, 1, 1, (string)record.Data[11]);
			TextField(0, 1, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}
		public override void Read()
		{
			// Reads the totals row (row 0) at the single-row columns into the _Og fields.
			parent.v_WP_BO_Og.S_Kwota_String = TextRead(49, 0, 15, 1);
			parent.v_Um_BO_Og.S_Kwota_String = TextRead(65, 0, 15, 1);
			parent.v_WP_Milaro_Og.S_Kwota_String = TextRead(81, 0, 15, 1);
			parent.v_Um_Milaro_Og.S_Kwota_String = TextRead(97, 0, 15, 1);
			parent.v_WP_Roz_Og.S_Kwota_String = TextRead(113, 0, 15, 1);
			parent.v_Um_Roz_Og.S_Kwota_String = TextRead(129, 0, 15, 1);
			parent.v_UmBPlusK_Og.S_Kwota_String = TextRead(145, 0, 15, 1);
			parent.v_WBrutto_Og.S_Kwota_String = TextRead(161, 0, 15, 1);
			parent.v_UmNar_Og.S_Kwota_String = TextRead(177, 0, 15, 1);
			parent.v_WNetto_Og.S_Kwota_String = TextRead(193, 0, 15, 1);
		}
	}
	
	/// <summary>
	/// Reports three rows, but Generate writes only rows 0 and 1 and draws no rules.
	/// </summary>
	public class Report_Zbiorowka_Ogolem_waski_2 : KMPRuntime.Report.TextOutputForm
	{
		// -- Fields --
		private Zbiorowka parent;
		
		// -- Constructor --
		public Report_Zbiorowka_Ogolem_waski_2()
		{
		}
		
		public Report_Zbiorowka_Ogolem_waski_2(Zbiorowka parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] { 273, 3 };
		}
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 11, 1, "O g ó ł e m");
			TextField(17, 0, 8, 1, "WNP i ST");
			TextField(49, 0, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(145, 0, 7, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(153, 0, 1, 1, (string)record.Data[7]);
			TextField(49, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
		}
		public override void Read()
		{
			// Row 0 holds the WP totals and row 1 their Um partners at the same columns. UmBPlusK
			// (97) and WNetto (129) have nothing below them.
			parent.v_WP_BO_Og.S_Kwota_String = TextRead(49, 0, 15, 1);
			parent.v_WP_Milaro_Og.S_Kwota_String = TextRead(65, 0, 15, 1);
			parent.v_WP_Roz_Og.S_Kwota_String = TextRead(81, 0, 15, 1);
			parent.v_UmBPlusK_Og.S_Kwota_String = TextRead(97, 0, 15, 1);
			parent.v_WBrutto_Og.S_Kwota_String = TextRead(113, 0, 15, 1);
			parent.v_WNetto_Og.S_Kwota_String = TextRead(129, 0, 15, 1);
			parent.v_Um_BO_Og.S_Kwota_String = TextRead(49, 1, 15, 1);
			parent.v_Um_Milaro_Og.S_Kwota_String = TextRead(65, 1, 15, 1);
			parent.v_Um_Roz_Og.S_Kwota_String = TextRead(81, 1, 15, 1);
			parent.v_UmNar_Og.S_Kwota_String = TextRead(113, 1, 15, 1);
		}
	}
	
	#pragma warning restore 108
}
