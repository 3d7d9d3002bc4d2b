/*
 * Six fixed-layout text forms and one summing routine. Each form class writes a block of rows:
 * fixed labels, border lines, and right-aligned amount cells taken from an OutputRecord's Data
 * array, each at a fixed column and row. Each form's Read reverses this. It pulls text back from
 * the same positions into amount and name fields reached through its Ogolem parent, so the
 * coordinates in Generate and Read must stay paired. Sumuj_Op registers an ExecutionControl on
 * FormStack. It then loops, adding nine of its Wydruk parent's amounts into a block of reflected
 * fields that moves by nine slots per iteration.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;


#pragma warning disable 0219

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
	{
	/// <summary>
	/// Block of four rows for the "Z A K Ł A D" total. It takes eleven Data entries: a code, a name
	/// and five amounts on row 1, then four amounts on row 2.
	/// </summary>
	public class Report_Ogolem_zaklad_waski_6 : TextOutputForm
		{
		/// <summary>
		/// Stays null when the parameterless constructor is used, so Read works only on instances
		/// built with a parent.
		/// </summary>
		private Ogolem parent;
		
		public Report_Ogolem_zaklad_waski_6() : base()
			{
			
			}
			
		/// <summary>
		/// Read reaches through parent.parent, so the Ogolem passed here must already have its own
		/// parent set before Read runs.
		/// </summary>
		public Report_Ogolem_zaklad_waski_6(Ogolem parent) : base()
			 {
			this.parent = parent;
			}
		
		/// <summary>
		/// The first value is the width in columns and the second the height in rows. Generate uses
		/// columns 0 to 156 and rows 0 to 3, which fits inside 273 by 4.
		/// </summary>
		protected override int[] GetSize()
			{
			return new int[] {273, 4};
			}
		
		/// <summary>
		/// Every Data entry is cast to string, so each must be a string or null, or the cast
		/// throws. Amount cells are 15 wide at columns 75, 91, 107, 123 and 139, each leaving one
		/// gap column before the next.
		/// </summary>
		protected override void Generate(OutputRecord record)
			{
			TextField(0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 11, 1, "Z A K Ł A D");
			// Data[0] fills the 3-wide code cell at column 29, and Data[1] fills the 30-wide name
			// cell at column 34. Read maps both back to plant fields.
			TextField(29, 1, 3, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.Right);
			TextField(34, 1, 30, 1, (string)(record.Data[1]));
			TextField(75, 1, 15, 1, (string)(record.Data[2]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 1, 15, 1, (string)(record.Data[3]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 1, 15, 1, (string)(record.Data[4]), TextOutputForm.HorizontalAlign.Right);
			TextField(123, 1, 15, 1, (string)(record.Data[5]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 1, 15, 1, (string)(record.Data[6]), TextOutputForm.HorizontalAlign.Right);
			// A closing border at column 156 matches the last character of the 157-wide dashed
			// lines on rows 0 and 3.
			TextField(156, 1, 1, 1, "|");
			TextField(0, 2, 1, 1, "|");
			// Row 2 has no cell at column 123, so only four of its amounts appear, Data[7] through
			// Data[10]. Data[10] goes to column 139, not 123.
			TextField(75, 2, 15, 1, (string)(record.Data[7]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 2, 15, 1, (string)(record.Data[8]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 2, 15, 1, (string)(record.Data[9]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 2, 15, 1, (string)(record.Data[10]), TextOutputForm.HorizontalAlign.Right);
			TextField(156, 2, 1, 1, "|");
			TextField(0, 3, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			}
		
		/// <summary>
		/// Reads back only the code, the name and the nine amount cells. Labels and borders are
		/// skipped. The name is converted with Language.ValStr using the target's own format.
		/// </summary>
		public override void Read()
			{
			parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
			parent.parent.tableAMSZaklLink67.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink67.FormatNaZak);
			// On row 1 the columns map in order 75, 91, 107, 123, 139 to the BO, Milaro, Roz,
			// UB_Okr and BZ amounts. The same columns on row 2, minus 123, feed the Um_ amounts.
			parent.parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(123, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(139, 1, 15, 1);
			parent.parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(75, 2, 15, 1);
			parent.parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(91, 2, 15, 1);
			parent.parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(107, 2, 15, 1);
			parent.parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(139, 2, 15, 1);
			}
		}
		
		/// <summary>
		/// Same grid as the plant form, but without the code and name cells. Nine Data entries fill
		/// five row-1 amounts and four row-2 amounts.
		/// </summary>
		public class Report_Ogolem_wydruk_waski_7 : TextOutputForm
		{
		private Ogolem parent;
		
		public Report_Ogolem_wydruk_waski_7() : base()
			{
			
			}
			
		public Report_Ogolem_wydruk_waski_7(Ogolem parent) : base()
			 {
			this.parent = parent;
			}
		
		protected override int[] GetSize()
			{
			return new int[] {273, 4};
			}
		
		/// <summary>
		/// With no code or name cell, Data[0] maps straight to column 75, so all indexes sit two
		/// lower than in the plant form.
		/// </summary>
		protected override void Generate(OutputRecord record)
			{
			TextField(0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 11, 1, "W Y D R U K");
			TextField(75, 1, 15, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 1, 15, 1, (string)(record.Data[1]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 1, 15, 1, (string)(record.Data[2]), TextOutputForm.HorizontalAlign.Right);
			TextField(123, 1, 15, 1, (string)(record.Data[3]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 1, 15, 1, (string)(record.Data[4]), TextOutputForm.HorizontalAlign.Right);
			TextField(156, 1, 1, 1, "|");
			TextField(0, 2, 1, 1, "|");
			TextField(75, 2, 15, 1, (string)(record.Data[5]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 2, 15, 1, (string)(record.Data[6]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 2, 15, 1, (string)(record.Data[7]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 2, 15, 1, (string)(record.Data[8]), TextOutputForm.HorizontalAlign.Right);
			TextField(156, 2, 1, 1, "|");
			TextField(0, 3, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			}
		
		/// <summary>
		/// Amounts return to the _Przeds variants of the same fields the plant form fills, keeping
		/// the same column-to-field pairing.
		/// </summary>
		public override void Read()
			{
			parent.parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(123, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(139, 1, 15, 1);
			parent.parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(75, 2, 15, 1);
			parent.parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(91, 2, 15, 1);
			parent.parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(107, 2, 15, 1);
			parent.parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(139, 2, 15, 1);
			}
		}
		
		/// <summary>
		/// Cost-position total. The two-word label takes row 1 up to column 50, and row 2 holds an
		/// account code and a name before its amounts.
		/// </summary>
		public class Report_Ogolem_StanKt_waski_6 : TextOutputForm
		{
		private Ogolem parent;
		
		public Report_Ogolem_StanKt_waski_6() : base()
			{
			
			}
			
		public Report_Ogolem_StanKt_waski_6(Ogolem parent) : base()
			 {
			this.parent = parent;
			}
		
		protected override int[] GetSize()
			{
			return new int[] {273, 4};
			}
		
		/// <summary>
		/// Data[5] and Data[6] are the account code (7 wide at column 16) and the name (30 wide at
		/// column 24). The row-2 amounts then start at Data[7].
		/// </summary>
		protected override void Generate(OutputRecord record)
			{
			TextField(0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 19, 1, "S T A N O W I S K O");
			TextField(38, 1, 13, 1, "K O S Z T Ó W");
			TextField(75, 1, 15, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 1, 15, 1, (string)(record.Data[1]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 1, 15, 1, (string)(record.Data[2]), TextOutputForm.HorizontalAlign.Right);
			TextField(123, 1, 15, 1, (string)(record.Data[3]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 1, 15, 1, (string)(record.Data[4]), TextOutputForm.HorizontalAlign.Right);
			TextField(156, 1, 1, 1, "|");
			TextField(0, 2, 1, 1, "|");
			TextField(16, 2, 7, 1, (string)(record.Data[5]), TextOutputForm.HorizontalAlign.Right);
			TextField(24, 2, 30, 1, (string)(record.Data[6]));
			TextField(75, 2, 15, 1, (string)(record.Data[7]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 2, 15, 1, (string)(record.Data[8]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 2, 15, 1, (string)(record.Data[9]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 2, 15, 1, (string)(record.Data[10]), TextOutputForm.HorizontalAlign.Right);
			TextField(156, 2, 1, 1, "|");
			TextField(0, 3, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			}
		
		/// <summary>
		/// Unlike the plant form, the code and name here come from row 2, and the name is parsed
		/// with the format of the table it is stored into.
		/// </summary>
		public override void Read()
			{
			parent.parent.v_S_WP_BO_Stan.S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Stan.S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Stan.S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Stan.S_Kwota_String = TextRead(123, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Stan.S_Kwota_String = TextRead(139, 1, 15, 1);
			parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(16, 2, 7, 1);
			parent.parent.tableAMStanKoszLink73.NaStan = Language.ValStr(TextRead(24, 2, 30, 1), parent.parent.tableAMStanKoszLink73.FormatNaStan);
			parent.parent.v_S_Um_BO_Stan.S_Kwota_String = TextRead(75, 2, 15, 1);
			parent.parent.v_S_Um_Milaro_Stan.S_Kwota_String = TextRead(91, 2, 15, 1);
			parent.parent.v_S_Um_Roz_Stan.S_Kwota_String = TextRead(107, 2, 15, 1);
			parent.parent.v_S_Um_BZ_Stan.S_Kwota_String = TextRead(139, 2, 15, 1);
			}
		}
		
		/// <summary>
		/// Group total with no vertical borders. Rows 0 and 3 take whole 272-wide strings from
		/// Data[0] and Data[12] instead of fixed dashed lines, so this block expects 13 Data
		/// entries.
		/// </summary>
		public class Report_Ogolem_Grupa_waski_7 : TextOutputForm
		{
		private Ogolem parent;
		
		public Report_Ogolem_Grupa_waski_7() : base()
			{
			
			}
			
		public Report_Ogolem_Grupa_waski_7(Ogolem parent) : base()
			 {
			this.parent = parent;
			}
		
		protected override int[] GetSize()
			{
			return new int[] {273, 4};
			}
		
		protected override void Generate(OutputRecord record)
			{
			// Data[0] fills the whole top row with a caller-supplied string, such as a separator
			// line.
			TextField(0, 0, 272, 1, (string)(record.Data[0]));
			TextField(2, 1, 11, 1, "O G Ó Ł E M");
			TextField(16, 1, 9, 1, "G R U P A");
			// The group code in Data[1] and the 60-wide text in Data[7] are written but not read
			// back by Read.
			TextField(27, 1, 6, 1, (string)(record.Data[1]));
			TextField(75, 1, 15, 1, (string)(record.Data[2]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 1, 15, 1, (string)(record.Data[3]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 1, 15, 1, (string)(record.Data[4]), TextOutputForm.HorizontalAlign.Right);
			TextField(123, 1, 15, 1, (string)(record.Data[5]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 1, 15, 1, (string)(record.Data[6]), TextOutputForm.HorizontalAlign.Right);
			TextField(2, 2, 60, 1, (string)(record.Data[7]));
			TextField(75, 2, 15, 1, (string)(record.Data[8]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 2, 15, 1, (string)(record.Data[9]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 2, 15, 1, (string)(record.Data[10]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 2, 15, 1, (string)(record.Data[11]), TextOutputForm.HorizontalAlign.Right);
			TextField(0, 3, 272, 1, (string)(record.Data[12]));
			}
		
		/// <summary>
		/// Only the nine amount cells go back, into the _Grp fields. The group code, text and both
		/// full-width rows are output only.
		/// </summary>
		public override void Read()
			{
			parent.parent.v_S_WP_BO_Grp.S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Grp.S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Grp.S_Kwota_String = TextRead(123, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Grp.S_Kwota_String = TextRead(139, 1, 15, 1);
			parent.parent.v_S_Um_BO_Grp.S_Kwota_String = TextRead(75, 2, 15, 1);
			parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String = TextRead(91, 2, 15, 1);
			parent.parent.v_S_Um_Roz_Grp.S_Kwota_String = TextRead(107, 2, 15, 1);
			parent.parent.v_S_Um_BZ_Grp.S_Kwota_String = TextRead(139, 2, 15, 1);
			}
		}
		
		/// <summary>
		/// Three-row subgroup total. Label and amounts start on row 0, and the caller-supplied
		/// full-width line comes last, on row 2.
		/// </summary>
		public class Report_Ogolem_PodGrp_waski_7 : TextOutputForm
		{
		private Ogolem parent;
		
		public Report_Ogolem_PodGrp_waski_7() : base()
			{
			
			}
			
		public Report_Ogolem_PodGrp_waski_7(Ogolem parent) : base()
			 {
			this.parent = parent;
			}
		
		/// <summary>
		/// Height 3 matches the rows 0 to 2 that Generate uses.
		/// </summary>
		protected override int[] GetSize()
			{
			return new int[] {273, 3};
			}
		
		protected override void Generate(OutputRecord record)
			{
			TextField(2, 0, 11, 1, "O G Ó Ł E M");
			TextField(16, 0, 8, 1, "PODGRUPA");
			TextField(26, 0, 2, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.Right);
			TextField(75, 0, 15, 1, (string)(record.Data[1]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 0, 15, 1, (string)(record.Data[2]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 0, 15, 1, (string)(record.Data[3]), TextOutputForm.HorizontalAlign.Right);
			TextField(123, 0, 15, 1, (string)(record.Data[4]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 0, 15, 1, (string)(record.Data[5]), TextOutputForm.HorizontalAlign.Right);
			TextField(2, 1, 60, 1, (string)(record.Data[6]));
			TextField(75, 1, 15, 1, (string)(record.Data[7]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 1, 15, 1, (string)(record.Data[8]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 1, 15, 1, (string)(record.Data[9]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 1, 15, 1, (string)(record.Data[10]), TextOutputForm.HorizontalAlign.Right);
			TextField(0, 2, 272, 1, (string)(record.Data[11]));
			}
		
		/// <summary>
		/// Row numbers here are one lower than in the four-row forms, since there is no top line. A
		/// cell read at row 0 lines up with row 1 of those forms.
		/// </summary>
		public override void Read()
			{
			parent.parent.v_S_WP_BO_PodGrp.S_Kwota_String = TextRead(75, 0, 15, 1);
			parent.parent.v_S_WP_Milaro_PodGrp.S_Kwota_String = TextRead(91, 0, 15, 1);
			parent.parent.v_S_WP_Roz_PodGrp.S_Kwota_String = TextRead(107, 0, 15, 1);
			parent.parent.v_S_UB_Okr_PodGrp.S_Kwota_String = TextRead(123, 0, 15, 1);
			parent.parent.v_S_WP_BZ_PodGrp.S_Kwota_String = TextRead(139, 0, 15, 1);
			// This name is stored through parent itself, not parent.parent, so it reaches a table
			// held directly by the Ogolem instance.
			parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(2, 1, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
			parent.parent.v_S_Um_BO_PodGrp.S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent.v_S_Um_Milaro_PodGrp.S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent.v_S_Um_Roz_PodGrp.S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent.v_S_Um_BZ_PodGrp.S_Kwota_String = TextRead(139, 1, 15, 1);
			}
		}
		
		/// <summary>
		/// Same three-row layout as the subgroup form, but its 3-wide code cell at column 26 is
		/// also read back, into the KRST field.
		/// </summary>
		public class Report_Ogolem_KRST_waski_7 : TextOutputForm
		{
		private Ogolem parent;
		
		public Report_Ogolem_KRST_waski_7() : base()
			{
			
			}
			
		public Report_Ogolem_KRST_waski_7(Ogolem parent) : base()
			 {
			this.parent = parent;
			}
		
		protected override int[] GetSize()
			{
			return new int[] {273, 3};
			}
		
		protected override void Generate(OutputRecord record)
			{
			TextField(2, 0, 11, 1, "O G Ó Ł E M");
			TextField(16, 0, 7, 1, "K R Ś T");
			TextField(26, 0, 3, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.Right);
			TextField(75, 0, 15, 1, (string)(record.Data[1]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 0, 15, 1, (string)(record.Data[2]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 0, 15, 1, (string)(record.Data[3]), TextOutputForm.HorizontalAlign.Right);
			TextField(123, 0, 15, 1, (string)(record.Data[4]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 0, 15, 1, (string)(record.Data[5]), TextOutputForm.HorizontalAlign.Right);
			TextField(2, 1, 60, 1, (string)(record.Data[6]));
			TextField(75, 1, 15, 1, (string)(record.Data[7]), TextOutputForm.HorizontalAlign.Right);
			TextField(91, 1, 15, 1, (string)(record.Data[8]), TextOutputForm.HorizontalAlign.Right);
			TextField(107, 1, 15, 1, (string)(record.Data[9]), TextOutputForm.HorizontalAlign.Right);
			TextField(139, 1, 15, 1, (string)(record.Data[10]), TextOutputForm.HorizontalAlign.Right);
			TextField(0, 2, 272, 1, (string)(record.Data[11]));
			}
		
		/// <summary>
		/// Like the subgroup form, amounts go to parent.parent while the name goes to a table on
		/// parent.
		/// </summary>
		public override void Read()
			{
			parent.parent.tableROB_KASTRA.KRST.KRST_String = TextRead(26, 0, 3, 1);
			parent.parent.v_S_WP_BO_KRST.S_Kwota_String = TextRead(75, 0, 15, 1);
			parent.parent.v_S_WP_Milaro_KRST.S_Kwota_String = TextRead(91, 0, 15, 1);
			parent.parent.v_S_WP_Roz_KRST.S_Kwota_String = TextRead(107, 0, 15, 1);
			parent.parent.v_S_UB_Okr_KRST.S_Kwota_String = TextRead(123, 0, 15, 1);
			parent.parent.v_S_WP_BZ_KRST.S_Kwota_String = TextRead(139, 0, 15, 1);
			parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(2, 1, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
			parent.parent.v_S_Um_BO_KRST.S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent.v_S_Um_Milaro_KRST.S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent.v_S_Um_Roz_KRST.S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent.v_S_Um_BZ_KRST.S_Kwota_String = TextRead(139, 1, 15, 1);
			}
		}
		
		/// <summary>
		/// Accumulates nine amounts from the Wydruk parent into reflected fields. Each pass of Run
		/// writes a separate block of nine slots.
		/// </summary>
		public class Sumuj_Op
		{
		/// <summary>
		/// Created in Run and used by RowLoadData. Calling RowLoadData before Run would find it
		/// unset.
		/// </summary>
		public ExecutionControl executionControl;
		
		/// <summary>
		/// Built over this instance by RegisterFields. RowInitialize reads and writes every target
		/// slot through it by numeric index.
		/// </summary>
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Wydruk parent;
		
		public Sumuj_Op() : base()
			{
			RegisterFields();
			
			}
		
		public Sumuj_Op(Wydruk parentControl) : base()
			 {
			this.parent = parentControl;
			RegisterFields();
			}
		
		/// <summary>
		/// Both constructors call this, so reflect exists on every instance before Run.
		/// </summary>
		private void RegisterFields()
			{
			reflect = new FieldStack(this, false);
			}
	
		/// <summary>
		/// Returns a new instance every time, wired to the given parent.
		/// </summary>
		public static Sumuj_Op Provide(Wydruk parentControl)
			{
			return new Sumuj_Op(parentControl);
			}
	
		/// <summary>
		/// The slot is FieldNum(168 + k) plus (IterCount - 1) * 9, for k = 0 to 8. For example, on
		/// iteration 1 the offset is 0. On iteration 3 it is 18, so FieldNum(168) + 18 receives
		/// v_WP_BO.S_Kwota added to what that slot already held.
		/// </summary>
		private void RowInitialize()
			{
			// Reads the current slot value, combines it with the parent amount through
			// Language.AddObj, and writes the result back to the same slot.
			reflect.FieldSetCurr(reflect.FieldNum(168) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(168) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_WP_BO.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(169) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(169) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_BO.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(170) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(170) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_WP_Przych.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(171) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(171) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_Przych.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(172) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(172) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_WP_Rozch.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(173) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(173) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_Rozch.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(174) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(174) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_UmBiezZaOkres.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(175) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(175) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Wartosc_na_wydr.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(176) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(176) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_BZ.S_Kwota));
			}
		
		/// <summary>
		/// The control must be added to FormStack before the loop and removed after Terminate, so
		/// it is on the stack while ApplicationEvents runs.
		/// </summary>
		public virtual void Run()
			{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The loop counter is only passed to RowLoadData as the row number. Slot offsets in
			// RowInitialize come from Runtime.IterCount, not from this counter.
			for (int SubFormCall466 = 0; RowLoadData(SubFormCall466); SubFormCall466 ++)
				{
				RowInitialize();
				
				executionControl.ApplicationEvents();
				}
			// Terminate runs before the control leaves FormStack, so an override still sees it
			// registered.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			}
		
		/// <summary>
		/// Empty hook called once after the loop ends. Subclasses may override it.
		/// </summary>
		public virtual void Terminate()
			{
			}
		
		/// <summary>
		/// Empty hook that nothing in this class calls.
		/// </summary>
		public virtual void CloseForm()
			{
			}
		
		/// <summary>
		/// Returns true to run another pass and false to stop. Keys are disabled while it runs and
		/// re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
			{
			executionControl.DisableKeys = true;
			bool EndOfData;
			// The exit check applies only when CurrentDataRow is not -1. It ends the loop once
			// Runtime.IterCount(this, 0) reports 7 or more.
			bool AtExit = (Runtime.IterCount(this, 0) >= 7);
			if (executionControl.CurrentDataRow != -1)
				{
				if (AtExit)
					{
					executionControl.DisableKeys = false;
					return false;
					}
				}
			// DataInitialize always returns true, so this point always leads to returning true.
			// Only the AtExit check above can end the loop.
			EndOfData = DataInitialize(RowNumber);
			// Recorded before returning, so the next call's CurrentDataRow is no longer -1 and the
			// exit check applies.
			executionControl.CurrentDataRow = RowNumber;
			if (EndOfData)
				{
				executionControl.DisableKeys = false;
				return true;
				}
			else
				{
				executionControl.DisableKeys = false;
				return false;
				}
			}
		
		/// <summary>
		/// Loads nothing and always reports that a row is available.
		/// </summary>
		private bool DataInitialize(int RowNumber)
			{
			
			return true;
			}
		
		/// <summary>
		/// Always returns false, whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
			{
			
			return false;
			}
		}
	}
