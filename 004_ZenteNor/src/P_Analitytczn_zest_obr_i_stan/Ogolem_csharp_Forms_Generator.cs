/*
 * Draws one summary line of a fixed-width text report at fixed column positions, and can read the
 * same positions back into variables. Each class is one layout for that line. Generate takes its
 * values from record.Data by index. Read calls TextRead with the same column, row, width and
 * height and stores the text on the Ogolem object given to the constructor, mostly on that
 * object's own parent. The wide layouts put all nine amounts on one row. The narrow ones stack
 * them over two rows. GetSize reports the grid each layout covers.
 */
using ZenteNor.P_Analitytczn_zest_obr_i_stan;
using KMPRuntime.Report;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{

/// <summary>
/// Wide layout with a dashed border above and below. Row 1 holds a literal heading, a 3-character
/// code, a 30-character name and nine right-aligned amounts, which take record.Data[0] to Data[10]
/// in that order.
/// </summary>
public class Report_Ogolem_zaklad_szeroki_10 : KMPRuntime.Report.TextOutputForm
{
/// <summary>
/// Read reaches the target variables through this reference. It stays null when the parameterless
/// constructor is used, so Read then throws a NullReferenceException. Generate never touches it.
/// </summary>
Ogolem parent;

public Report_Ogolem_zaklad_szeroki_10()
	{
	}

/// <summary>
/// Runs the parameterless constructor first, then keeps the Ogolem reference that Read goes
/// through.
/// </summary>
public Report_Ogolem_zaklad_szeroki_10(Ogolem parent)
	: this()
	{
	this.parent = parent;
	}

/// <summary>
/// The first value is the width in columns and the second the row count. Three rows match the rows
/// 0 to 2 that Generate fills.
/// </summary>
protected override int[] GetSize()
	{
	return new int[] {273, 3};
	}

protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
	// The border literal is 241 characters with a bar at each end. It spans columns 0 to 240, so
	// its right end sits above the closing bar placed at column 240 on row 1.
	TextField(0, 0, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
	TextField(0, 1, 13, 1, "| O G Ó Ł E M");
	TextField(16, 1, 11, 1, "Z A K Ł A D");
	// Each record.Data entry is cast with (string), so it must be a string or null; any other type
	// throws an InvalidCastException. The index alone decides the column, so the record must
	// supply values in exactly this order.
	TextField(29, 1, 3, 1, (string) record.Data[0] /* ROB_KASTRA.SY_zakladu_Z */, TextOutputForm.HorizontalAlign.Right);
	// The name covers columns 34 to 63. Columns 64 to 94 stay blank before the first amount.
	TextField(34, 1, 30, 1, (string) record.Data[1] /* AMSZakl_Link6_5.NaZak */);
	// Amount fields start at 95 and step by 16 with width 15, which leaves one blank column
	// between neighbours. For example, 95 to 109, gap at 110, then 111 to 125, and so on up to 223
	// to 237.
	TextField(95, 1, 15, 1, (string) record.Data[2] /* v_S_WP_BO_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(111, 1, 15, 1, (string) record.Data[3] /* v_S_Um_BO_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(127, 1, 15, 1, (string) record.Data[4] /* v_S_WP_Milaro_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(143, 1, 15, 1, (string) record.Data[5] /* v_S_Um_Milaro_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(159, 1, 15, 1, (string) record.Data[6] /* v_S_WP_Roz_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(175, 1, 15, 1, (string) record.Data[7] /* v_S_Um_Roz_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(191, 1, 15, 1, (string) record.Data[8] /* v_S_UB_Okr_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(207, 1, 15, 1, (string) record.Data[9] /* v_S_WP_BZ_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(223, 1, 15, 1, (string) record.Data[10] /* v_S_Um_BZ_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	// The last amount ends at 237, so columns 238 and 239 stay blank and this bar sits at 240,
	// under the border's last character.
	TextField(240, 1, 1, 1, "|");
	TextField(0, 2, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
	}

public override void Read()
	{
	// Every TextRead repeats the coordinates of the matching TextField in Generate. Moving a field
	// therefore means changing both methods. The text goes to the _String property as read, with
	// no conversion here.
	parent.parent.tableROB_KASTRA.SyZak./*SY_zakladu*/ SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
	// Unlike the amounts, the name is not stored as raw text. The 30-character read and the
	// table's FormatNaZak go to Language.ValStr, and its result lands in NaZak.
	parent.parent.tableAMSZaklLink65.NaZak = KMPRuntime.Lang.Language.
		ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink65.FormatNaZak);
	// The amounts are read left to right in the same column order Generate wrote them. Data[2] at
	// 95 comes back into v_S_WP_BO_Zakl, Data[3] at 111 into v_S_Um_BO_Zakl, and so on.
	parent.parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(95, 1, 15, 1);
	parent.parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(111, 1, 15, 1);
	parent.parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(127, 1, 15, 1);
	parent.parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(143, 1, 15, 1);
	parent.parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(159, 1, 15, 1);
	parent.parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(175, 1, 15, 1);
	parent.parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(191, 1, 15, 1);
	parent.parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(207, 1, 15, 1);
	parent.parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(223, 1, 15, 1);
	}
}

/// <summary>
/// Same frame and amount columns as the wide zakład layout, but with no code or name field.
/// record.Data therefore starts with the first amount, and Data[0] to Data[8] fill columns 95 to
/// 223.
/// </summary>
public class Report_Ogolem_wydruk_szeroki_12 : KMPRuntime.Report.TextOutputForm
{
Ogolem parent;

public Report_Ogolem_wydruk_szeroki_12()
	{
	}

/// <summary>
/// Keeps the Ogolem reference that Read needs. The parameterless form leaves it null.
/// </summary>
public Report_Ogolem_wydruk_szeroki_12(Ogolem parent)
	: this()
	{
	this.parent = parent;
	}

protected override int[] GetSize()
	{
	return new int[] {273, 3};
	}

protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
	TextField(0, 0, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
	TextField(0, 1, 13, 1, "| O G Ó Ł E M");
	TextField(16, 1, 11, 1, "W Y D R U K");
	// The indices are two lower than in the wide zakład layout because the two leading text fields
	// are absent. In that layout Data[2] sits at column 95; here Data[0] does.
	TextField(95, 1, 15, 1, (string) record.Data[0] /* v_S_WP_BO_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(111, 1, 15, 1, (string) record.Data[1] /* v_S_Um_BO_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(127, 1, 15, 1, (string) record.Data[2] /* v_S_WP_Milaro_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(143, 1, 15, 1, (string) record.Data[3] /* v_S_Um_Milaro_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(159, 1, 15, 1, (string) record.Data[4] /* v_S_WP_Roz_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(175, 1, 15, 1, (string) record.Data[5] /* v_S_Um_Roz_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(191, 1, 15, 1, (string) record.Data[6] /* v_S_UB_Okr_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(207, 1, 15, 1, (string) record.Data[7] /* v_S_WP_BZ_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(223, 1, 15, 1, (string) record.Data[8] /* v_S_Um_BZ_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(240, 1, 1, 1, "|");
	TextField(0, 2, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
	}

public override void Read()
	{
	// Only the nine amounts are read back. The row 1 heading is literal text, so there is nothing
	// to parse.
	parent.parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(95, 1, 15, 1);
	parent.parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(111, 1, 15, 1);
	parent.parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(127, 1, 15, 1);
	parent.parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(143, 1, 15, 1);
	parent.parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(159, 1, 15, 1);
	parent.parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(175, 1, 15, 1);
	parent.parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(191, 1, 15, 1);
	parent.parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(207, 1, 15, 1);
	parent.parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(223, 1, 15, 1);
	}
}

/// <summary>
/// Wide framed layout with a two-part literal heading, then a 7-character right-aligned code at 52
/// and a 30-character name at 60. The nine amounts follow in the same columns as the other wide
/// layouts, taken from Data[2] to Data[10].
/// </summary>
public class Report_Ogolem_StanKt_szeroki_8 : KMPRuntime.Report.TextOutputForm
{
Ogolem parent;

public Report_Ogolem_StanKt_szeroki_8()
	{
	}

public Report_Ogolem_StanKt_szeroki_8(Ogolem parent)
	: this()
	{
	this.parent = parent;
	}

protected override int[] GetSize()
	{
	return new int[] {273, 3};
	}

protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
	TextField(0, 0, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
	TextField(0, 1, 13, 1, "| O G Ó Ł E M");
	// The heading parts cover 16 to 34 and 38 to 50. The code covers 52 to 58 and the name 60 to
	// 89, leaving 90 to 94 blank before the amounts.
	TextField(16, 1, 19, 1, "S T A N O W I S K O");
	TextField(38, 1, 13, 1, "K O S Z T Ó W");
	TextField(52, 1, 7, 1, (string) record.Data[0] /* ROB_KASTRA.SY_stanowiska.Konto_anal_ */, TextOutputForm.HorizontalAlign.Right);
	TextField(60, 1, 30, 1, (string) record.Data[1] /* AMStan_KoszLink7_1.NaStan */);
	TextField(95, 1, 15, 1, (string) record.Data[2] /* v_S_WP_BO_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(111, 1, 15, 1, (string) record.Data[3] /* v_S_Um_BO_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(127, 1, 15, 1, (string) record.Data[4] /* v_S_WP_Milaro_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(143, 1, 15, 1, (string) record.Data[5] /* v_S_Um_Milaro_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(159, 1, 15, 1, (string) record.Data[6] /* v_S_WP_Roz_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(175, 1, 15, 1, (string) record.Data[7] /* v_S_Um_Roz_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(191, 1, 15, 1, (string) record.Data[8] /* v_S_UB_Okr_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(207, 1, 15, 1, (string) record.Data[9] /* v_S_WP_BZ_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(223, 1, 15, 1, (string) record.Data[10] /* v_S_Um_BZ_Stan.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(240, 1, 1, 1, "|");
	TextField(0, 2, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
	}

public override void Read()
	{
	// The code and name go back into the SyStan member of ROB_KASTRA and into the AMStanKoszLink71
	// table, both on parent.parent. The name passes through ValStr with FormatNaStan, like the
	// name in the zakład layout.
	parent.parent.tableROB_KASTRA.SyStan./*SY_stanowiska.Konto_anal_*/ Konto_anal__String = TextRead(52, 1, 7, 1);
	parent.parent.tableAMStanKoszLink71.NaStan = KMPRuntime.Lang.Language.
		ValStr(TextRead(60, 1, 30, 1), parent.parent.tableAMStanKoszLink71.FormatNaStan);
	parent.parent.v_S_WP_BO_Stan.S_Kwota_String = TextRead(95, 1, 15, 1);
	parent.parent.v_S_Um_BO_Stan.S_Kwota_String = TextRead(111, 1, 15, 1);
	parent.parent.v_S_WP_Milaro_Stan.S_Kwota_String = TextRead(127, 1, 15, 1);
	parent.parent.v_S_Um_Milaro_Stan.S_Kwota_String = TextRead(143, 1, 15, 1);
	parent.parent.v_S_WP_Roz_Stan.S_Kwota_String = TextRead(159, 1, 15, 1);
	parent.parent.v_S_Um_Roz_Stan.S_Kwota_String = TextRead(175, 1, 15, 1);
	parent.parent.v_S_UB_Okr_Stan.S_Kwota_String = TextRead(191, 1, 15, 1);
	parent.parent.v_S_WP_BZ_Stan.S_Kwota_String = TextRead(207, 1, 15, 1);
	parent.parent.v_S_Um_BZ_Stan.S_Kwota_String = TextRead(223, 1, 15, 1);
	}
}

/// <summary>
/// Three-row layout whose top and bottom rows come from record.Data[0] and Data[12] instead of dash
/// literals. It has no closing bar, and it uses thirteen Data entries in total.
/// </summary>
public class Report_Ogolem_Grupa_szeroki_11 : KMPRuntime.Report.TextOutputForm
{
Ogolem parent;

public Report_Ogolem_Grupa_szeroki_11()
	{
	}

public Report_Ogolem_Grupa_szeroki_11(Ogolem parent)
	: this()
	{
	this.parent = parent;
	}

protected override int[] GetSize()
	{
	// Three rows: a supplied line at row 0, the heading and amounts at row 1, and a supplied line
	// at row 2.
	return new int[] {273, 3};
	}

protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
	// Row 0 shows whatever string the record supplies, across columns 0 to 271. That is one column
	// short of the 273 width that GetSize reports.
	TextField(0, 0, 272, 1, (string) record.Data[0]);
	TextField(1, 1, 11, 1, "O G Ó Ł E M");
	TextField(14, 1, 9, 1, "G R U P A");
	// Data[1] covers 24 to 29 and Data[2] covers 31 to 90. Neither has a format comment, and the
	// amounts still start at 95 with Data[3].
	TextField(24, 1, 6, 1, (string) record.Data[1]);
	TextField(31, 1, 60, 1, (string) record.Data[2]);
	TextField(95, 1, 15, 1, (string) record.Data[3] /* v_S_WP_BO_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(111, 1, 15, 1, (string) record.Data[4] /* v_S_Um_BO_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(127, 1, 15, 1, (string) record.Data[5] /* v_S_WP_Milaro_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(143, 1, 15, 1, (string) record.Data[6] /* v_S_Um_Milaro_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(159, 1, 15, 1, (string) record.Data[7] /* v_S_WP_Roz_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(175, 1, 15, 1, (string) record.Data[8] /* v_S_Um_Roz_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(191, 1, 15, 1, (string) record.Data[9] /* v_S_UB_Okr_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(207, 1, 15, 1, (string) record.Data[10] /* v_S_WP_BZ_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(223, 1, 15, 1, (string) record.Data[11] /* v_S_Um_BZ_Grp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	// The bottom row is also supplied by the record, so the amount block is Data[3] to Data[11].
	TextField(0, 2, 272, 1, (string) record.Data[12]);
	}

public override void Read()
	{
	// Only the nine amounts on row 1 are parsed back. The supplied rows and the two text fields
	// are written by Generate only.
	parent.parent.v_S_WP_BO_Grp.S_Kwota_String = TextRead(95, 1, 15, 1);
	parent.parent.v_S_Um_BO_Grp.S_Kwota_String = TextRead(111, 1, 15, 1);
	parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String = TextRead(127, 1, 15, 1);
	parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String = TextRead(143, 1, 15, 1);
	parent.parent.v_S_WP_Roz_Grp.S_Kwota_String = TextRead(159, 1, 15, 1);
	parent.parent.v_S_Um_Roz_Grp.S_Kwota_String = TextRead(175, 1, 15, 1);
	parent.parent.v_S_UB_Okr_Grp.S_Kwota_String = TextRead(191, 1, 15, 1);
	parent.parent.v_S_WP_BZ_Grp.S_Kwota_String = TextRead(207, 1, 15, 1);
	parent.parent.v_S_Um_BZ_Grp.S_Kwota_String = TextRead(223, 1, 15, 1);
	}
}

/// <summary>
/// Two-row layout with no frame. Row 0 holds the heading, a 2-character code, a 60-character
/// description and the nine amounts. Row 1 is a full-width line from Data[11].
/// </summary>
public class Report_Ogolem_PodGrp_szeroki_10 : KMPRuntime.Report.TextOutputForm
{
Ogolem parent;

public Report_Ogolem_PodGrp_szeroki_10()
	{
	}

public Report_Ogolem_PodGrp_szeroki_10(Ogolem parent)
	: this()
	{
	this.parent = parent;
	}

protected override int[] GetSize()
	{
	// Two rows, because the heading and amounts share row 0 and Data[11] fills row 1.
	return new int[] {273, 2};
	}

protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
	TextField(1, 0, 11, 1, "O G Ó Ł E M");
	TextField(14, 0, 8, 1, "PODGRUPA");
	TextField(24, 0, 2, 1, (string) record.Data[0] /* SPodGru_Link8.Identyf */, TextOutputForm.HorizontalAlign.Right);
	TextField(31, 0, 60, 1, (string) record.Data[1] /* SPodGru_Link8.Nazwa.S_Opis */);
	// Every field in this layout sits on row 0, so the TextRead calls in Read pass row 0 rather
	// than the row 1 used by the framed layouts.
	TextField(95, 0, 15, 1, (string) record.Data[2] /* v_S_WP_BO_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(111, 0, 15, 1, (string) record.Data[3] /* v_S_Um_BO_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(127, 0, 15, 1, (string) record.Data[4] /* v_S_WP_Milaro_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(143, 0, 15, 1, (string) record.Data[5] /* v_S_Um_Milaro_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(159, 0, 15, 1, (string) record.Data[6] /* v_S_WP_Roz_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(175, 0, 15, 1, (string) record.Data[7] /* v_S_Um_Roz_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(191, 0, 15, 1, (string) record.Data[8] /* v_S_UB_Okr_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(207, 0, 15, 1, (string) record.Data[9] /* v_S_WP_BZ_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(223, 0, 15, 1, (string) record.Data[10] /* v_S_Um_BZ_PodGrp.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(0, 1, 272, 1, (string) record.Data[11]);
	}

public override void Read()
	{
	// The description goes to a table held on the Ogolem object itself, not on parent.parent like
	// the amounts. ValStr applies Nazwa.FormatS_Opis to the 60-character text read at column 31.
	// The code at column 24 is not read back.
	parent.tableSPodGrLink8.Nazwa.S_Opis = KMPRuntime.Lang.Language.
		ValStr(TextRead(31, 0, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
	parent.parent.v_S_WP_BO_PodGrp.S_Kwota_String = TextRead(95, 0, 15, 1);
	parent.parent.v_S_Um_BO_PodGrp.S_Kwota_String = TextRead(111, 0, 15, 1);
	parent.parent.v_S_WP_Milaro_PodGrp.S_Kwota_String = TextRead(127, 0, 15, 1);
	parent.parent.v_S_Um_Milaro_PodGrp.S_Kwota_String = TextRead(143, 0, 15, 1);
	parent.parent.v_S_WP_Roz_PodGrp.S_Kwota_String = TextRead(159, 0, 15, 1);
	parent.parent.v_S_Um_Roz_PodGrp.S_Kwota_String = TextRead(175, 0, 15, 1);
	parent.parent.v_S_UB_Okr_PodGrp.S_Kwota_String = TextRead(191, 0, 15, 1);
	parent.parent.v_S_WP_BZ_PodGrp.S_Kwota_String = TextRead(207, 0, 15, 1);
	parent.parent.v_S_Um_BZ_PodGrp.S_Kwota_String = TextRead(223, 0, 15, 1);
	}
}

/// <summary>
/// Two-row layout like the subgroup one, except that the word at column 14 comes from
/// record.Data[0] instead of a literal. The identifier, name and amounts are therefore Data[1] to
/// Data[11], and row 1 is Data[12].
/// </summary>
public class Report_Ogolem_KRST_szeroki_10 : KMPRuntime.Report.TextOutputForm
{
Ogolem parent;

public Report_Ogolem_KRST_szeroki_10()
	{
	}

public Report_Ogolem_KRST_szeroki_10(Ogolem parent)
	: this()
	{
	this.parent = parent;
	}

protected override int[] GetSize()
	{
	return new int[] {273, 2};
	}

protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
	TextField(1, 0, 11, 1, "O G Ó Ł E M");
	// This field covers columns 14 to 21, and the identifier starts at 24.
	TextField(14, 0, 8, 1, (string) record.Data[0]);
	TextField(24, 0, 6, 1, (string) record.Data[1] /* AMS_KRST_Link1_4.Identyfik_ */);
	TextField(31, 0, 60, 1, (string) record.Data[2] /* AMS_KRST_Link1_4.Nazwa1 */);
	TextField(95, 0, 15, 1, (string) record.Data[3] /* v_S_WP_BO_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(111, 0, 15, 1, (string) record.Data[4] /* v_S_Um_BO_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(127, 0, 15, 1, (string) record.Data[5] /* v_S_WP_Milaro_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(143, 0, 15, 1, (string) record.Data[6] /* v_S_Um_Milaro_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(159, 0, 15, 1, (string) record.Data[7] /* v_S_WP_Roz_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(175, 0, 15, 1, (string) record.Data[8] /* v_S_Um_Roz_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(191, 0, 15, 1, (string) record.Data[9] /* v_S_UB_Okr_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(207, 0, 15, 1, (string) record.Data[10] /* v_S_WP_BZ_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(223, 0, 15, 1, (string) record.Data[11] /* v_S_Um_BZ_KRST.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(0, 1, 272, 1, (string) record.Data[12]);
	}

public override void Read()
	{
	// The name is stored on the Ogolem object's own AMSKRSTLink14 table through ValStr with
	// FormatNazwa1. The supplied word and the identifier are not parsed back.
	parent.tableAMSKRSTLink14.Nazwa1 = KMPRuntime.Lang.Language.
		ValStr(TextRead(31, 0, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
	parent.parent.v_S_WP_BO_KRST.S_Kwota_String = TextRead(95, 0, 15, 1);
	parent.parent.v_S_Um_BO_KRST.S_Kwota_String = TextRead(111, 0, 15, 1);
	parent.parent.v_S_WP_Milaro_KRST.S_Kwota_String = TextRead(127, 0, 15, 1);
	parent.parent.v_S_Um_Milaro_KRST.S_Kwota_String = TextRead(143, 0, 15, 1);
	parent.parent.v_S_WP_Roz_KRST.S_Kwota_String = TextRead(159, 0, 15, 1);
	parent.parent.v_S_Um_Roz_KRST.S_Kwota_String = TextRead(175, 0, 15, 1);
	parent.parent.v_S_UB_Okr_KRST.S_Kwota_String = TextRead(191, 0, 15, 1);
	parent.parent.v_S_WP_BZ_KRST.S_Kwota_String = TextRead(207, 0, 15, 1);
	parent.parent.v_S_Um_BZ_KRST.S_Kwota_String = TextRead(223, 0, 15, 1);
	}
}

/// <summary>
/// Narrow form of the zakład layout. It uses four rows and a 157-character frame, and the amounts
/// sit in two rows of five columns starting at 75, so everything fits in columns 0 to 156.
/// </summary>
public class Report_Ogolem_zaklad_waski_7 : KMPRuntime.Report.TextOutputForm
{
Ogolem parent;

public Report_Ogolem_zaklad_waski_7()
	{
	}

public Report_Ogolem_zaklad_waski_7(Ogolem parent)
	: this()
	{
	this.parent = parent;
	}

protected override int[] GetSize()
	{
	// Four rows: top border, two data rows and bottom border. The width stays 273 even though
	// nothing is drawn past column 156.
	return new int[] {273, 4};
	}

protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
	TextField(0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
	TextField(0, 1, 13, 1, "| O G Ó Ł E M");
	TextField(16, 1, 11, 1, "Z A K Ł A D");
	TextField(29, 1, 3, 1, (string) record.Data[0] /* ROB_KASTRA.SY_zakladu_Z */, TextOutputForm.HorizontalAlign.Right);
	TextField(34, 1, 30, 1, (string) record.Data[1] /* AMSZakl_Link6_5.NaZak */);
	// The columns here are 75, 91, 107, 123 and 139, stepping by 16, with the last ending at 153.
	// The bar at 156 closes the row.
	TextField(75, 1, 15, 1, (string) record.Data[2] /* v_S_WP_BO_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	// The Data order differs from the wide zakład layout. Here Data[3] is the WP_Milaro amount,
	// while the wide one puts Um_BO at Data[3], so the record must be built for this layout.
	TextField(91, 1, 15, 1, (string) record.Data[3] /* v_S_WP_Milaro_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(107, 1, 15, 1, (string) record.Data[4] /* v_S_WP_Roz_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(123, 1, 15, 1, (string) record.Data[5] /* v_S_UB_Okr_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(139, 1, 15, 1, (string) record.Data[6] /* v_S_WP_BZ_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(156, 1, 1, 1, "|");
	// Row 2 needs its own left bar, because on row 1 the bar comes from the start of the heading
	// text.
	TextField(0, 2, 1, 1, "|");
	// Row 2 holds the Um amounts under their WP partners, from Data[7] to Data[10]. Column 123
	// stays empty here because UB_Okr has only the row 1 field.
	TextField(75, 2, 15, 1, (string) record.Data[7] /* v_S_Um_BO_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(91, 2, 15, 1, (string) record.Data[8] /* v_S_Um_Milaro_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(107, 2, 15, 1, (string) record.Data[9] /* v_S_Um_Roz_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(139, 2, 15, 1, (string) record.Data[10] /* v_S_Um_BZ_Zakl.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(156, 2, 1, 1, "|");
	TextField(0, 3, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
	}

public override void Read()
	{
	parent.parent.tableROB_KASTRA.SyZak./*SY_zakladu*/ SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
	parent.parent.tableAMSZaklLink65.NaZak = KMPRuntime.Lang.Language.
		ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink65.FormatNaZak);
	// Row 1 is read first, then row 2. The two reads at one column, such as 75 on rows 1 and 2,
	// pick up the WP and Um values stacked there.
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
/// Narrow form of the wydruk layout, with the same four-row frame and stacked columns as the narrow
/// zakład one but no code or name. Data[0] to Data[4] fill row 1 and Data[5] to Data[8] fill row 2.
/// </summary>
public class Report_Ogolem_wydruk_waski_9 : KMPRuntime.Report.TextOutputForm
{
Ogolem parent;

public Report_Ogolem_wydruk_waski_9()
	{
	}

public Report_Ogolem_wydruk_waski_9(Ogolem parent)
	: this()
	{
	this.parent = parent;
	}

protected override int[] GetSize()
	{
	// Four rows as in the narrow zakład layout: two borders around two amount rows.
	return new int[] {273, 4};
	}

protected override void Generate(KMPRuntime.Report.OutputRecord record)
	{
	TextField(0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
	TextField(0, 1, 13, 1, "| O G Ó Ł E M");
	TextField(16, 1, 11, 1, "W Y D R U K");
	TextField(75, 1, 15, 1, (string) record.Data[0] /* v_S_WP_BO_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(91, 1, 15, 1, (string) record.Data[1] /* v_S_WP_Milaro_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(107, 1, 15, 1, (string) record.Data[2] /* v_S_WP_Roz_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(123, 1, 15, 1, (string) record.Data[3] /* v_S_UB_Okr_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(139, 1, 15, 1, (string) record.Data[4] /* v_S_WP_BZ_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(156, 1, 1, 1, "|");
	// Row 2 has no heading text, so this bar supplies its left edge.
	TextField(0, 2, 1, 1, "|");
	TextField(75, 2, 15, 1, (string) record.Data[5] /* v_S_Um_BO_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(91, 2, 15, 1, (string) record.Data[6] /* v_S_Um_Milaro_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(107, 2, 15, 1, (string) record.Data[7] /* v_S_Um_Roz_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(139, 2, 15, 1, (string) record.Data[8] /* v_S_Um_BZ_Przeds.S_Kwota */, TextOutputForm.HorizontalAlign.Right);
	TextField(156, 2, 1, 1, "|");
	TextField(0, 3, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
	}

public override void Read()
	{
	// Reads use the same coordinates as Generate, row 1 before row 2. Column 123 is read on row 1
	// only, matching the single UB_Okr field.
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

}
