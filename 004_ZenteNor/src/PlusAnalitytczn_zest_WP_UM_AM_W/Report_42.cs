/*
 * Defines four text layouts for summary blocks of a totals step called Ogolem: cost centre, group,
 * subgroup and KRST. Each is 273 columns wide. Each prints fixed spaced-out captions beside values
 * passed in record.Data and places the three amount columns at 76, 92 and 108, followed by a
 * 60-column text line at 124. The cost-centre and group blocks have four rows, with frame lines in
 * the first and last rows. The subgroup and KRST blocks have three rows and only a closing line.
 * Read maps the printed text back into the running totals held on Ogolem's parent and into
 * Ogolem's linked dictionary tables.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W 
{
/// <summary>
/// Cost-centre totals block. Row 1 holds the monthly-style totals and v_Linijka_1, and row 2 holds
/// the cost-centre code, its name and the yearly-style totals.
/// </summary>
public class Report_Ogolem_StanKt_waski_2 : TextOutputForm  {

	private Ogolem parent;


	public Report_Ogolem_StanKt_waski_2 (){
	}
	public Report_Ogolem_StanKt_waski_2 (Ogolem parent){
			this.parent = parent;
		}

	/// <summary>
	/// Four rows, 273 columns wide. Each frame line is 272 columns wide, so it ends one column
	/// before the form edge.
	/// </summary>
	protected override int[] GetSize() {
	int[] size = new int[2];
	size[0] = 273;
	size[1] = 4;
	return size;
	}

	protected override void Generate(OutputRecord record){
	// Data[0] is the top frame line and Data[11] the bottom one, both read back into v_Ramka_Top
	// and v_Ramka_Bottom.
	TextField(0, 0,272, 1, (String) record.Data[0]);
	TextField(0, 1, 13, 1, "| O G Ó Ł E M");
	TextField(16, 1, 19, 1, "S T A N O W I S K O");
	TextField(38, 1, 13, 1, "K O S Z T Ó W");
	TextField(76, 1, 15, 1, (String) record.Data[1], (HorizontalAlign)2);
	TextField(92, 1, 15, 1, (String) record.Data[2], (HorizontalAlign)2);
	TextField(108, 1, 15, 1, (String) record.Data[3], (HorizontalAlign)2);
	TextField(124, 1, 60, 1, (String) record.Data[4]);
	TextField(0, 2, 1, 1, "|");
	// Data[5] is read back into SyStan and Data[6] into NaStan of the linked cost-centre table.
	TextField(16, 2, 7, 1, (String) record.Data[5], (HorizontalAlign)2);
	TextField(24, 2, 30, 1, (String) record.Data[6]);
	TextField(76, 2, 15, 1, (String) record.Data[7], (HorizontalAlign)2);
	TextField(92, 2, 15, 1, (String) record.Data[8], (HorizontalAlign)2);
	TextField(108, 2, 15, 1, (String) record.Data[9], (HorizontalAlign)2);
	TextField(124, 2, 60, 1, (String) record.Data[10]);
	TextField(0, 3, 272, 1, (String) record.Data[11]);
	}


	/// <summary>
	/// Covers every Data entry, including both frame lines. The amounts go into the *_Stan totals
	/// on Ogolem's parent.
	/// </summary>
	public override void Read(){
	parent.parent.v_Ramka_Top.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_Ramka_Top.FormatLinia_wydruku);
	parent.parent.v_S_WP_Stan.S_Kwota_String = TextRead(76, 1, 15, 1);
	parent.parent.v_S_UmBiez_mc_Stan.S_Kwota_String = TextRead(92, 1, 15, 1);
	parent.parent.v_S_AmBil_mc_Stan.S_Kwota_String = TextRead(108, 1, 15, 1);
	parent.parent.v_Linijka_1 = Language.ValStr(TextRead(124, 1, 60, 1), parent.parent.Formatv_Linijka_1);
	parent.parent.tableAMNKaSTra.SyStan_String = TextRead(16, 2, 7, 1);
	parent.parent.tableAMStanKoszLink74.NaStan = Language.ValStr(TextRead(24, 2, 30, 1), parent.parent.tableAMStanKoszLink74.FormatNaStan);
	parent.parent.v_S_UmNar_Stan.S_Kwota_String = TextRead(76, 2, 15, 1);
	parent.parent.v_S_UmBiez_rok_Stan.S_Kwota_String = TextRead(92, 2, 15, 1);
	parent.parent.v_S_AmBil_rok_Stan.S_Kwota_String = TextRead(108, 2, 15, 1);
	parent.parent.v_Linijka_2 = Language.ValStr(TextRead(124, 2, 60, 1), parent.parent.Formatv_Linijka_2);
	parent.parent.v_Ramka_Bottom.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_Ramka_Bottom.FormatLinia_wydruku);
	}

}

/// <summary>
/// Group totals block with the same column plan as the cost-centre block.
/// </summary>
public class Report_Ogolem_Grupa_waski_2 : TextOutputForm  {

	private Ogolem parent;


	public Report_Ogolem_Grupa_waski_2 (){
	}
	public Report_Ogolem_Grupa_waski_2 (Ogolem parent){
			this.parent = parent;
		}

	protected override int[] GetSize() {
	int[] size = new int[2];
	size[0] = 273;
	size[1] = 4;
	return size;
	}

	protected override void Generate(OutputRecord record){
	TextField(0, 0,272, 1, (String) record.Data[0]);
	TextField(2, 1, 11, 1, "O G Ó Ł E M");
	TextField(16, 1, 9, 1, "G R U P A");
	// Data[1] is the group code and Data[6] a 60-column description. Read restores neither of
	// them, nor the two frame lines.
	TextField(27, 1, 6, 1, (String) record.Data[1]);
	TextField(76, 1, 15, 1, (String) record.Data[2], (HorizontalAlign)2);
	TextField(92, 1, 15, 1, (String) record.Data[3], (HorizontalAlign)2);
	TextField(108, 1, 15, 1, (String) record.Data[4], (HorizontalAlign)2);
	TextField(124, 1, 60, 1, (String) record.Data[5]);
	TextField(2, 2, 60, 1, (String) record.Data[6]);
	TextField(76, 2, 15, 1, (String) record.Data[7], (HorizontalAlign)2);
	TextField(92, 2, 15, 1, (String) record.Data[8], (HorizontalAlign)2);
	TextField(108, 2, 15, 1, (String) record.Data[9], (HorizontalAlign)2);
	TextField(124, 2, 60, 1, (String) record.Data[10]);
	TextField(0, 3, 272, 1, (String) record.Data[11]);
	}


	/// <summary>
	/// Only the six amounts and the two text lines are restored, into the *_Grp totals.
	/// </summary>
	public override void Read(){
	parent.parent.v_S_WP_Grp.S_Kwota_String = TextRead(76, 1, 15, 1);
	parent.parent.v_S_UmBiez_mc_Grp.S_Kwota_String = TextRead(92, 1, 15, 1);
	parent.parent.v_S_AmBil_mc_Grp.S_Kwota_String = TextRead(108, 1, 15, 1);
	parent.parent.v_Linijka_1 = Language.ValStr(TextRead(124, 1, 60, 1), parent.parent.Formatv_Linijka_1);
	parent.parent.v_S_UmNar_Grp.S_Kwota_String = TextRead(76, 2, 15, 1);
	parent.parent.v_S_UmBiez_rok_Grp.S_Kwota_String = TextRead(92, 2, 15, 1);
	parent.parent.v_S_AmBil_rok_Grp.S_Kwota_String = TextRead(108, 2, 15, 1);
	parent.parent.v_Linijka_2 = Language.ValStr(TextRead(124, 2, 60, 1), parent.parent.Formatv_Linijka_2);
	}

}

/// <summary>
/// Subgroup totals block with no top frame line, so its rows shift up by one compared with the
/// four-row blocks.
/// </summary>
public class Report_Ogolem_PodGrp_waski_2 : TextOutputForm  {

	private Ogolem parent;


	public Report_Ogolem_PodGrp_waski_2 (){
	}
	public Report_Ogolem_PodGrp_waski_2 (Ogolem parent){
			this.parent = parent;
		}

	protected override int[] GetSize() {
	int[] size = new int[2];
	size[0] = 273;
	size[1] = 3;
	return size;
	}

	protected override void Generate(OutputRecord record){
	TextField(2, 0, 11, 1, "O G Ó Ł E M");
	TextField(16, 0, 8, 1, "PODGRUPA");
	// Two-column subgroup code. Read does not restore it.
	TextField(26, 0, 2, 1, (String) record.Data[0], (HorizontalAlign)2);
	TextField(76, 0, 15, 1, (String) record.Data[1], (HorizontalAlign)2);
	TextField(92, 0, 15, 1, (String) record.Data[2], (HorizontalAlign)2);
	TextField(108, 0, 15, 1, (String) record.Data[3], (HorizontalAlign)2);
	TextField(124, 0, 60, 1, (String) record.Data[4]);
	TextField(2, 1, 60, 1, (String) record.Data[5]);
	TextField(76, 1, 15, 1, (String) record.Data[6], (HorizontalAlign)2);
	TextField(92, 1, 15, 1, (String) record.Data[7], (HorizontalAlign)2);
	TextField(108, 1, 15, 1, (String) record.Data[8], (HorizontalAlign)2);
	TextField(124, 1, 60, 1, (String) record.Data[9]);
	TextField(0, 2, 272, 1, (String) record.Data[10]);
	}


	/// <summary>
	/// The description at row 1, column 2 goes into tableSPodGrLink8 on Ogolem itself, not on its
	/// parent. The amounts go into the *_PodGrp totals on the parent.
	/// </summary>
	public override void Read(){
	parent.parent.v_S_WP_PodGrp.S_Kwota_String = TextRead(76, 0, 15, 1);
	parent.parent.v_S_UmBiez_mc_PodGrp.S_Kwota_String = TextRead(92, 0, 15, 1);
	parent.parent.v_S_AmBil_mc_PodGrp.S_Kwota_String = TextRead(108, 0, 15, 1);
	parent.parent.v_Linijka_1 = Language.ValStr(TextRead(124, 0, 60, 1), parent.parent.Formatv_Linijka_1);
	parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(2, 1, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
	parent.parent.v_S_UmNar_PodGrp.S_Kwota_String = TextRead(76, 1, 15, 1);
	parent.parent.v_S_UmBiez_rokPodGrp.S_Kwota_String = TextRead(92, 1, 15, 1);
	parent.parent.v_S_AmBil_rokPodGrp.S_Kwota_String = TextRead(108, 1, 15, 1);
	parent.parent.v_Linijka_2 = Language.ValStr(TextRead(124, 1, 60, 1), parent.parent.Formatv_Linijka_2);
	}

}

/// <summary>
/// KRST totals block. It has the same three-row shape as the subgroup block, with a three-column
/// code.
/// </summary>
public class Report_Ogolem_KRST_waski_2 : TextOutputForm  {

	private Ogolem parent;


	public Report_Ogolem_KRST_waski_2 (){
	}
	public Report_Ogolem_KRST_waski_2 (Ogolem parent){
			this.parent = parent;
		}

	protected override int[] GetSize() {
	int[] size = new int[2];
	size[0] = 273;
	size[1] = 3;
	return size;
	}

	protected override void Generate(OutputRecord record){
	TextField(2, 0, 11, 1, "O G Ó Ł E M");
	TextField(16, 0, 7, 1, "K R Ś T");
	TextField(26, 0, 3, 1, (String) record.Data[0], (HorizontalAlign)2);
	TextField(76, 0, 15, 1, (String) record.Data[1], (HorizontalAlign)2);
	TextField(92, 0, 15, 1, (String) record.Data[2], (HorizontalAlign)2);
	TextField(108, 0, 15, 1, (String) record.Data[3], (HorizontalAlign)2);
	TextField(124, 0, 60, 1, (String) record.Data[4]);
	TextField(2, 1, 60, 1, (String) record.Data[5]);
	TextField(76, 1, 15, 1, (String) record.Data[6], (HorizontalAlign)2);
	TextField(92, 1, 15, 1, (String) record.Data[7], (HorizontalAlign)2);
	TextField(108, 1, 15, 1, (String) record.Data[8], (HorizontalAlign)2);
	TextField(124, 1, 60, 1, (String) record.Data[9]);
	TextField(0, 2, 272, 1, (String) record.Data[10]);
	}


	/// <summary>
	/// Unlike the subgroup block, the code is read back into KRST_String on the parent's asset
	/// table. The name goes into Nazwa1 of Ogolem's linked KRST table, and the amounts go into the
	/// *_KRST totals. The closing frame line is not restored.
	/// </summary>
	public override void Read(){
	parent.parent.tableAMNKaSTra.KRST_String = TextRead(26, 0, 3, 1);
	parent.parent.v_S_WP_KRST.S_Kwota_String = TextRead(76, 0, 15, 1);
	parent.parent.v_S_UmBiez_mc_KRST.S_Kwota_String = TextRead(92, 0, 15, 1);
	parent.parent.v_S_AmBil_mc_KRST.S_Kwota_String = TextRead(108, 0, 15, 1);
	parent.parent.v_Linijka_1 = Language.ValStr(TextRead(124, 0, 60, 1), parent.parent.Formatv_Linijka_1);
	parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(2, 1, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
	parent.parent.v_S_UmNar_KRST.S_Kwota_String = TextRead(76, 1, 15, 1);
	parent.parent.v_S_UmBiez_rok_KRST.S_Kwota_String = TextRead(92, 1, 15, 1);
	parent.parent.v_S_AmBil_rok_KRST.S_Kwota_String = TextRead(108, 1, 15, 1);
	parent.parent.v_Linijka_2 = Language.ValStr(TextRead(124, 1, 60, 1), parent.parent.Formatv_Linijka_2);
	}

}

}
