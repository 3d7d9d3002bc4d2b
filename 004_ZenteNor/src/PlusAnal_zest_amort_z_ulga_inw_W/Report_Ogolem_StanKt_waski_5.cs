/*
 * Four fixed-width text report sections for the Ogolem report, each a TextOutputForm that keeps a
 * back reference to an Ogolem instance. Generate casts entries of the OutputRecord's Data array to
 * string and writes them at fixed column and row positions beside literal caption text. Read takes
 * text back from the same rectangles and stores it in fields reached through parent and
 * parent.parent. Read addresses fields only by coordinates, so each TextRead rectangle must stay
 * identical to the TextField rectangle it mirrors, or it silently reads the wrong text.
 */
using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
	/// <summary>
	/// Closing summary block: a ruled box with two rows of four right-aligned, 15-wide amount
	/// columns starting at 76, 91, 106 and 144.
	/// </summary>
	public class Report_Ogolem_StanKt_waski_5 : TextOutputForm {
		/// <summary>
		/// Set only by the constructor that takes an Ogolem; the parameterless constructor leaves
		/// it null, and Read dereferences it.
		/// </summary>
		Ogolem parent;
		public Report_Ogolem_StanKt_waski_5 ()
		{
		}
		public Report_Ogolem_StanKt_waski_5 (Ogolem parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Returns 273 and 4 for this section; every TextField in Generate must fit inside it, so
		/// only rows 0 to 3 are used.
		/// </summary>
		protected override int[] GetSize ()
		{
			int[] ret = new int[2];
			ret[0] = 273;
			ret[1] = 4;
			return ret;
		}
		protected override void Generate (OutputRecord record)
		{
			// The top and bottom rules start at column 0 and are 161 wide, and rows 1 and 2 place
			// a single bar at column 160, so the box closes on both sides.
			TextField (0, 0, 161, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField (0, 1, 13, 1, "| O G Ó Ł E M");
			TextField (16, 1, 19, 1, "S T A N O W I S K O");
			TextField (38, 1, 13, 1, "K O S Z T Ó W");
			// Data[0] to Data[3] on row 1 and Data[6] to Data[9] on row 2 use the same four column
			// positions, so each column stacks two totals.
			TextField (76, 1, 15, 1, (string) record.Data[0], HorizontalAlign.Right);
			TextField (91, 1, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
			TextField (106, 1, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
			TextField (144, 1, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
			TextField (160, 1, 1, 1, "|");
			TextField (0, 2, 1, 1, "|");
			// Data[4] and Data[5] are the only non-amount values in this section, and Read stores
			// both in table fields rather than amount fields.
			TextField (16, 2, 7, 1, (string) record.Data[4], HorizontalAlign.Right);
			TextField (24, 2, 30, 1, (string) record.Data[5]);
			TextField (76, 2, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
			TextField (91, 2, 15, 1, (string) record.Data[7], HorizontalAlign.Right);
			TextField (106, 2, 15, 1, (string) record.Data[8], HorizontalAlign.Right);
			TextField (144, 2, 15, 1, (string) record.Data[9], HorizontalAlign.Right);
			TextField (160, 2, 1, 1, "|");
			TextField (0, 3, 161, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}
		public override void Read ()
		{
			// The eight amounts are assigned as raw text to S_Kwota_String properties; only the
			// 30-wide text at column 24 is converted with Language.ValStr and FormatNaStan before
			// assignment.
			parent.parent.v_S_WP_Stan.S_Kwota_String = TextRead (76, 1, 15, 1);
			parent.parent.v_S_AmBil_Stan.S_Kwota_String = TextRead (91, 1, 15, 1);
			parent.parent.v_S_AmPodN_Stan.S_Kwota_String = TextRead (106, 1, 15, 1);
			parent.parent.v_S_SKUP_Stan.S_Kwota_String = TextRead (144, 1, 15, 1);
			parent.parent.tableAMNKaSTra.SyStan_String = TextRead (16, 2, 7, 1);
			parent.parent.tableAMStanKoszLink64.NaStan = Language.ValStr (TextRead (24, 2, 30, 1), parent.parent.tableAMStanKoszLink64.FormatNaStan);
			parent.parent.v_S_Um_Stan.S_Kwota_String = TextRead (76, 2, 15, 1);
			parent.parent.v_S_AmPodS_Stan.S_Kwota_String = TextRead (91, 2, 15, 1);
			parent.parent.v_S_Ulga_Stan.S_Kwota_String = TextRead (106, 2, 15, 1);
			parent.parent.v_S_NKUP_Stan.S_Kwota_String = TextRead (144, 2, 15, 1);
		}
	}
	/// <summary>
	/// Group section: Data[0] and Data[11] fill full 272-wide lines on rows 0 and 3 around the two
	/// amount rows, and the group value sits 6 wide at column 27.
	/// </summary>
	public class Report_Ogolem_Grupa_waski_5 : TextOutputForm {
		Ogolem parent;
		public Report_Ogolem_Grupa_waski_5 ()
		{
		}
		public Report_Ogolem_Grupa_waski_5 (Ogolem parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize ()
		{
			int[] ret = new int[2];
			ret[0] = 273;
			ret[1] = 4;
			return ret;
		}
		protected override void Generate (OutputRecord record)
		{
			TextField (0, 0, 272, 1, (string) record.Data[0]);
			TextField (2, 1, 11, 1, "O G Ó Ł E M");
			TextField (16, 1, 9, 1, "G R U P A");
			TextField (27, 1, 6, 1, (string) record.Data[1]);
			TextField (76, 1, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
			TextField (91, 1, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
			TextField (106, 1, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
			TextField (144, 1, 15, 1, (string) record.Data[5], HorizontalAlign.Right);
			TextField (2, 2, 60, 1, (string) record.Data[6]);
			TextField (76, 2, 15, 1, (string) record.Data[7], HorizontalAlign.Right);
			TextField (91, 2, 15, 1, (string) record.Data[8], HorizontalAlign.Right);
			TextField (106, 2, 15, 1, (string) record.Data[9], HorizontalAlign.Right);
			TextField (144, 2, 15, 1, (string) record.Data[10], HorizontalAlign.Right);
			TextField (0, 3, 272, 1, (string) record.Data[11]);
		}
		public override void Read ()
		{
			// Only the eight amount rectangles are read back; the group value, the 60-wide text on
			// row 2 and the two full-width lines are not.
			parent.parent.v_S_WP_Grp.S_Kwota_String = TextRead (76, 1, 15, 1);
			parent.parent.v_S_AmBil_Grp.S_Kwota_String = TextRead (91, 1, 15, 1);
			parent.parent.v_S_AmPodN_Grp.S_Kwota_String = TextRead (106, 1, 15, 1);
			parent.parent.v_S_SKUP_Grp.S_Kwota_String = TextRead (144, 1, 15, 1);
			parent.parent.v_S_Um_Grp.S_Kwota_String = TextRead (76, 2, 15, 1);
			parent.parent.v_S_AmPodS_Grp.S_Kwota_String = TextRead (91, 2, 15, 1);
			parent.parent.v_S_Ulga_Grp.S_Kwota_String = TextRead (106, 2, 15, 1);
			parent.parent.v_S_NKUP_Grp.S_Kwota_String = TextRead (144, 2, 15, 1);
		}
	}
	/// <summary>
	/// Subgroup section of three rows, with no line above the amounts; its amounts sit on rows 0
	/// and 1, one row higher than in the group section, so its Read uses row 0 and row 1.
	/// </summary>
	public class Report_Ogolem_PodGrp_waski_5 : TextOutputForm {
		Ogolem parent;
		public Report_Ogolem_PodGrp_waski_5 ()
		{
		}
		public Report_Ogolem_PodGrp_waski_5 (Ogolem parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize ()
		{
			int[] ret = new int[2];
			ret[0] = 273;
			ret[1] = 3;
			return ret;
		}
		protected override void Generate (OutputRecord record)
		{
			TextField (2, 0, 11, 1, "O G Ó L E M");
			TextField (16, 0, 8, 1, "PODGRUPA");
			// The subgroup value is 2 wide and right-aligned at column 26.
			TextField (26, 0, 2, 1, (string) record.Data[0], HorizontalAlign.Right);
			TextField (76, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
			TextField (91, 0, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
			TextField (106, 0, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
			TextField (144, 0, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
			TextField (2, 1, 60, 1, (string) record.Data[5]);
			TextField (76, 1, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
			TextField (91, 1, 15, 1, (string) record.Data[7], HorizontalAlign.Right);
			TextField (106, 1, 15, 1, (string) record.Data[8], HorizontalAlign.Right);
			TextField (144, 1, 15, 1, (string) record.Data[9], HorizontalAlign.Right);
			TextField (0, 2, 272, 1, (string) record.Data[10]);
		}
		public override void Read ()
		{
			parent.parent.v_S_WP_PodGrp.S_Kwota_String = TextRead (76, 0, 15, 1);
			parent.parent.v_S_AmBil_PodGrp.S_Kwota_String = TextRead (91, 0, 15, 1);
			parent.parent.v_S_AmPodN_PodGrp.S_Kwota_String = TextRead (106, 0, 15, 1);
			parent.parent.v_S_SKUP_PodGrp.S_Kwota_String = TextRead (144, 0, 15, 1);
			// The 60-wide text is converted with ValStr and FormatS_Opis and stored in a table on
			// parent itself, not on parent.parent like the amounts.
			parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr (TextRead (2, 1, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
			parent.parent.v_S_Um_PodGrp.S_Kwota_String = TextRead (76, 1, 15, 1);
			parent.parent.v_S_AmPodS_PodGrp.S_Kwota_String = TextRead (91, 1, 15, 1);
			parent.parent.v_S_Ulga_PodGrp.S_Kwota_String = TextRead (106, 1, 15, 1);
			parent.parent.v_S_NKUP_PodGrp.S_Kwota_String = TextRead (144, 1, 15, 1);
		}
	}
	/// <summary>
	/// Same three-row layout as the subgroup section, with a 3-wide right-aligned code at column
	/// 26.
	/// </summary>
	public class Report_Ogolem_KRST_waski_5 : TextOutputForm {
		Ogolem parent;
		public Report_Ogolem_KRST_waski_5 ()
		{
		}
		public Report_Ogolem_KRST_waski_5 (Ogolem parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize ()
		{
			int[] ret = new int[2];
			ret[0] = 273;
			ret[1] = 3;
			return ret;
		}
		protected override void Generate (OutputRecord record)
		{
			TextField (2, 0, 11, 1, "O G Ó Ł E M");
			TextField (16, 0, 7, 1, "K R Ś T");
			TextField (26, 0, 3, 1, (string) record.Data[0], HorizontalAlign.Right);
			TextField (76, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
			TextField (91, 0, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
			TextField (106, 0, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
			TextField (144, 0, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
			TextField (2, 1, 60, 1, (string) record.Data[5]);
			TextField (76, 1, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
			TextField (91, 1, 15, 1, (string) record.Data[7], HorizontalAlign.Right);
			TextField (106, 1, 15, 1, (string) record.Data[8], HorizontalAlign.Right);
			TextField (144, 1, 15, 1, (string) record.Data[9], HorizontalAlign.Right);
			TextField (0, 2, 272, 1, (string) record.Data[10]);
		}
		public override void Read ()
		{
			// The 3-wide code is read back as raw text into KRST_String, while Nazwa1 below goes
			// through ValStr with FormatNazwa1.
			parent.parent.tableAMNKaSTra.KRST_String = TextRead (26, 0, 3, 1);
			parent.parent.v_S_WP_KRST.S_Kwota_String = TextRead (76, 0, 15, 1);
			parent.parent.v_S_AmBil_KRST.S_Kwota_String = TextRead (91, 0, 15, 1);
			parent.parent.v_S_AmPodN_KRST.S_Kwota_String = TextRead (106, 0, 15, 1);
			parent.parent.v_S_SKUP_KRST.S_Kwota_String = TextRead (144, 0, 15, 1);
			parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr (TextRead (2, 1, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
			parent.parent.v_S_Um_KRST.S_Kwota_String = TextRead (76, 1, 15, 1);
			parent.parent.v_S_AmPodS_KRST.S_Kwota_String = TextRead (91, 1, 15, 1);
			parent.parent.v_S_Ulga_KRST.S_Kwota_String = TextRead (106, 1, 15, 1);
			parent.parent.v_S_NKUP_KRST.S_Kwota_String = TextRead (144, 1, 15, 1);
		}
	}
}
