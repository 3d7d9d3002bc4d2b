/*
 * Six fixed-position text forms lay out an overall total line for WNP, for fixed assets and for
 * both together, each in a wide one-row layout and a narrow two-row layout. Generate places the
 * twelve strings of an OutputRecord at set column and row positions, with amounts right-aligned in
 * 15-column fields. Read takes the text back from the same positions into amount and percent
 * strings held on parent.parent. Each form needs the Ogolem from its second constructor before
 * Read runs, because the parameterless constructor leaves parent null. Wide and narrow forms fill
 * the same target fields, but from different positions.
 */
#pragma warning disable 414, 3021, 169

using ZenteNor.PlusSyntet_podm_zest_obr_i_stanW;
using KMPRuntime.Report;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	/// <summary>
	/// Wide one-row layout of the WNP total: ten amounts in a row, then a percent field and a
	/// one-column trailing field.
	/// </summary>
	public class Report_Ogolem_Ogolem_WNP_szeroki_2 : TextOutputForm
	{
	/// <summary>
	/// Ogolem whose own parent field holds the v_OG_WNP_* targets that Read writes to.
	/// </summary>
	private Ogolem parent;

	/// <summary>
	/// Leaves parent null. Generate does not touch parent, but Read dereferences it and so needs
	/// the Ogolem constructor.
	/// </summary>
	public Report_Ogolem_Ogolem_WNP_szeroki_2()
	{
	}

	public Report_Ogolem_Ogolem_WNP_szeroki_2(Ogolem parent)
	{
		this.parent = parent;
	}

	/// <summary>
	/// Second element is 1, matching the single row 0 that Generate and Read use.
	/// </summary>
	protected override int[] GetSize()
	{
		return new int[] { 273, 1 };
	}
	protected override void Generate(OutputRecord record)
	{
		// The title covers columns 8 to 18, and the category label starts at 22, well before the
		// first amount at 49.
		TextField(8, 0, 11, 1, "O G Ó Ł E M");
		
		TextField(22, 0, 5, 1, "W N P");
		
		// Amount fields are 15 wide and start 16 apart, which leaves one blank column between
		// them: the first covers 49 to 63, the next starts at 65, and the tenth, at 193, ends at
		// 207.
		TextField(49, 0, 15, 1, ((string)record.Data[0]), HorizontalAlign.Right);
		
		TextField(65, 0, 15, 1, ((string)record.Data[1]), HorizontalAlign.Right);
		
		TextField(81, 0, 15, 1, ((string)record.Data[2]), HorizontalAlign.Right);
		
		TextField(97, 0, 15, 1, ((string)record.Data[3]), HorizontalAlign.Right);
		
		TextField(113, 0, 15, 1, ((string)record.Data[4]), HorizontalAlign.Right);
		
		TextField(129, 0, 15, 1, ((string)record.Data[5]), HorizontalAlign.Right);
		
		TextField(145, 0, 15, 1, ((string)record.Data[6]), HorizontalAlign.Right);
		
		TextField(161, 0, 15, 1, ((string)record.Data[7]), HorizontalAlign.Right);
		
		TextField(177, 0, 15, 1, ((string)record.Data[8]), HorizontalAlign.Right);
		
		TextField(193, 0, 15, 1, ((string)record.Data[9]), HorizontalAlign.Right);
		
		// Data[10] goes into a 6-column field covering 209 to 214, which Read stores as a percent
		// rather than an amount.
		TextField(209, 0, 6, 1, ((string)record.Data[10]), HorizontalAlign.Right);
		
		// Data[11] is a single left-aligned column at 217 that Read does not take back.
		TextField(217, 0, 1, 1, ((string)record.Data[11]));
		
	}
	
	/// <summary>
	/// Reads each field back from the same column and width that Generate used, in column order, so
	/// Data[0] at 49 maps to WP_BO and Data[9] at 193 maps to Netto.
	/// </summary>
	public override void Read()
	{
		parent.parent.v_OG_WNP_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
		
		parent.parent.v_OG_WNP_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
		
		parent.parent.v_OG_WNP_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
		
		parent.parent.v_OG_WNP_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
		
		parent.parent.v_OG_WNP_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_OG_WNP_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
		
		parent.parent.v_OG_WNP_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
		
		parent.parent.v_OG_WNP_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
		
		parent.parent.v_OG_WNP_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
		
		parent.parent.v_OG_WNP_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
		
		// The 6-wide field fills S_Procent_String, while every other field here fills
		// S_Kwota_String.
		parent.parent.v_OG_WNP_Um.S_Procent_String = TextRead(209, 0, 6, 1);
		
	}
}
}

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	/// <summary>
	/// Same wide layout as the WNP form, with the fixed-asset label and the v_OG_ST_* targets.
	/// </summary>
	public class Report_Ogolem_Ogolem_ST_szeroki_2 : TextOutputForm
	{
	/// <summary>
	/// Ogolem whose parent field holds the v_OG_ST_* targets that Read writes to.
	/// </summary>
	private Ogolem parent;

	public Report_Ogolem_Ogolem_ST_szeroki_2()
	{
	}

	/// <summary>
	/// Read needs this constructor; the parameterless one leaves parent null.
	/// </summary>
	public Report_Ogolem_Ogolem_ST_szeroki_2(Ogolem parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		return new int[] { 273, 1 };
	}
	protected override void Generate(OutputRecord record)
	{
		TextField(8, 0, 11, 1, "O G Ó Ł E M");
		
		// The 13-column label covers 22 to 34, clear of the amounts that start at 49.
		TextField(22, 0, 13, 1, "środki trwałe");
		
		TextField(49, 0, 15, 1, ((string)record.Data[0]), HorizontalAlign.Right);
		
		TextField(65, 0, 15, 1, ((string)record.Data[1]), HorizontalAlign.Right);
		
		TextField(81, 0, 15, 1, ((string)record.Data[2]), HorizontalAlign.Right);
		
		TextField(97, 0, 15, 1, ((string)record.Data[3]), HorizontalAlign.Right);
		
		TextField(113, 0, 15, 1, ((string)record.Data[4]), HorizontalAlign.Right);
		
		TextField(129, 0, 15, 1, ((string)record.Data[5]), HorizontalAlign.Right);
		
		TextField(145, 0, 15, 1, ((string)record.Data[6]), HorizontalAlign.Right);
		
		TextField(161, 0, 15, 1, ((string)record.Data[7]), HorizontalAlign.Right);
		
		TextField(177, 0, 15, 1, ((string)record.Data[8]), HorizontalAlign.Right);
		
		TextField(193, 0, 15, 1, ((string)record.Data[9]), HorizontalAlign.Right);
		
		TextField(209, 0, 6, 1, ((string)record.Data[10]), HorizontalAlign.Right);
		
		TextField(217, 0, 1, 1, ((string)record.Data[11]));
		
	}
	
	/// <summary>
	/// Same column-to-field order as the wide WNP Read, writing the ST fields instead.
	/// </summary>
	public override void Read()
	{
		parent.parent.v_OG_ST_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
		
		parent.parent.v_OG_ST_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
		
		parent.parent.v_OG_ST_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
		
		parent.parent.v_OG_ST_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
		
		parent.parent.v_OG_ST_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_OG_ST_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
		
		parent.parent.v_OG_ST_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
		
		parent.parent.v_OG_ST_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
		
		parent.parent.v_OG_ST_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
		
		parent.parent.v_OG_ST_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
		
		// The 6-wide field at 209 fills the percent string, and the single column at 217 is not
		// read.
		parent.parent.v_OG_ST_Um.S_Procent_String = TextRead(209, 0, 6, 1);
		
	}
}
}

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	/// <summary>
	/// Wide combined total, whose Read writes the v_OG_* fields that carry neither the WNP nor the
	/// ST prefix.
	/// </summary>
	public class Report_Ogolem_Ogolem_szeroki_3 : TextOutputForm
	{
	/// <summary>
	/// Ogolem whose parent field holds the combined v_OG_* targets.
	/// </summary>
	private Ogolem parent;

	public Report_Ogolem_Ogolem_szeroki_3()
	{
	}

	public Report_Ogolem_Ogolem_szeroki_3(Ogolem parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		return new int[] { 273, 1 };
	}
	protected override void Generate(OutputRecord record)
	{
		TextField(8, 0, 11, 1, "O G Ó Ł E M");
		
		// The 19-column label covers 22 to 40 and still ends before column 49.
		TextField(22, 0, 19, 1, "WNP i środki trwałe");
		
		TextField(49, 0, 15, 1, ((string)record.Data[0]), HorizontalAlign.Right);
		
		TextField(65, 0, 15, 1, ((string)record.Data[1]), HorizontalAlign.Right);
		
		TextField(81, 0, 15, 1, ((string)record.Data[2]), HorizontalAlign.Right);
		
		TextField(97, 0, 15, 1, ((string)record.Data[3]), HorizontalAlign.Right);
		
		TextField(113, 0, 15, 1, ((string)record.Data[4]), HorizontalAlign.Right);
		
		TextField(129, 0, 15, 1, ((string)record.Data[5]), HorizontalAlign.Right);
		
		TextField(145, 0, 15, 1, ((string)record.Data[6]), HorizontalAlign.Right);
		
		TextField(161, 0, 15, 1, ((string)record.Data[7]), HorizontalAlign.Right);
		
		TextField(177, 0, 15, 1, ((string)record.Data[8]), HorizontalAlign.Right);
		
		TextField(193, 0, 15, 1, ((string)record.Data[9]), HorizontalAlign.Right);
		
		TextField(209, 0, 6, 1, ((string)record.Data[10]), HorizontalAlign.Right);
		
		TextField(217, 0, 1, 1, ((string)record.Data[11]));
		
	}
	
	/// <summary>
	/// Same positions as the other wide forms; the targets are the combined v_OG_* fields.
	/// </summary>
	public override void Read()
	{
		parent.parent.v_OG_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
		
		parent.parent.v_OG_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
		
		parent.parent.v_OG_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
		
		parent.parent.v_OG_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
		
		parent.parent.v_OG_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_OG_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
		
		parent.parent.v_OG_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
		
		parent.parent.v_OG_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
		
		parent.parent.v_OG_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
		
		parent.parent.v_OG_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
		
		// Column 209 fills the combined percent string; Data[11] at 217 is not read back.
		parent.parent.v_OG_Um.S_Procent_String = TextRead(209, 0, 6, 1);
		
	}
}
}

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	/// <summary>
	/// Narrow two-row WNP total: row 0 is marked W and row 1 is marked U, and each row starts its
	/// amounts at column 49.
	/// </summary>
	public class Report_Ogolem_Ogolem_WNP_waski_2 : TextOutputForm
	{
	/// <summary>
	/// Ogolem whose parent field holds the v_OG_WNP_* targets.
	/// </summary>
	private Ogolem parent;

	public Report_Ogolem_Ogolem_WNP_waski_2()
	{
	}

	public Report_Ogolem_Ogolem_WNP_waski_2(Ogolem parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		// Second element is 2, matching rows 0 and 1 used by Generate and Read.
		return new int[] { 273, 2 };
	}
	protected override void Generate(OutputRecord record)
	{
		TextField(8, 0, 11, 1, "O G Ó Ł E M");
		
		TextField(22, 0, 5, 1, "W N P");
		
		// The row marker sits at column 47, one blank column before the amounts start at 49.
		TextField(47, 0, 1, 1, "W");
		
		TextField(49, 0, 15, 1, ((string)record.Data[0]), HorizontalAlign.Right);
		
		TextField(65, 0, 15, 1, ((string)record.Data[1]), HorizontalAlign.Right);
		
		TextField(81, 0, 15, 1, ((string)record.Data[2]), HorizontalAlign.Right);
		
		TextField(97, 0, 15, 1, ((string)record.Data[3]), HorizontalAlign.Right);
		
		TextField(113, 0, 15, 1, ((string)record.Data[4]), HorizontalAlign.Right);
		
		TextField(129, 0, 15, 1, ((string)record.Data[5]), HorizontalAlign.Right);
		
		// On row 0 only six amounts precede the percent field, so it moves to 145 to 150 and the
		// single-column field moves to 153.
		TextField(145, 0, 6, 1, ((string)record.Data[6]), HorizontalAlign.Right);
		
		// Data[7] at 153 is written but is not read back.
		TextField(153, 0, 1, 1, ((string)record.Data[7]));
		
		// Row 1 holds four amounts; column 97 stays empty, so Data[11] lands at 113.
		TextField(47, 1, 1, 1, "U");
		
		TextField(49, 1, 15, 1, ((string)record.Data[8]), HorizontalAlign.Right);
		
		TextField(65, 1, 15, 1, ((string)record.Data[9]), HorizontalAlign.Right);
		
		TextField(81, 1, 15, 1, ((string)record.Data[10]), HorizontalAlign.Right);
		
		TextField(113, 1, 15, 1, ((string)record.Data[11]), HorizontalAlign.Right);
		
	}
	
	public override void Read()
	{
		// Narrow Read order differs from wide: row 0 carries the WP, UmBiez, Brutto, Netto and
		// percent values and row 1 the Um_BO, Um_Milaro, Um_Roz and UmNarast values. Data[3] at
		// column 97 therefore lands in UmBiez here, not in Um_Milaro as in the wide form.
		parent.parent.v_OG_WNP_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
		
		parent.parent.v_OG_WNP_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
		
		parent.parent.v_OG_WNP_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
		
		parent.parent.v_OG_WNP_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
		
		parent.parent.v_OG_WNP_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_OG_WNP_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
		
		parent.parent.v_OG_WNP_Um.S_Procent_String = TextRead(145, 0, 6, 1);
		
		// Row 1 reads skip column 97, matching Generate, which writes nothing there on that row.
		parent.parent.v_OG_WNP_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
		
		parent.parent.v_OG_WNP_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
		
		parent.parent.v_OG_WNP_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
		
		parent.parent.v_OG_WNP_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
		
	}
}
}

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	/// <summary>
	/// Narrow ST total, using the same two-row positions as the narrow WNP form.
	/// </summary>
	public class Report_Ogolem_Ogolem_ST_waski_2 : TextOutputForm
	{
	/// <summary>
	/// Ogolem whose parent field holds the v_OG_ST_* targets.
	/// </summary>
	private Ogolem parent;

	public Report_Ogolem_Ogolem_ST_waski_2()
	{
	}

	public Report_Ogolem_Ogolem_ST_waski_2(Ogolem parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		// Second element is 2 for the W and U rows.
		return new int[] { 273, 2 };
	}
	protected override void Generate(OutputRecord record)
	{
		TextField(8, 0, 11, 1, "O G Ó Ł E M");
		
		TextField(22, 0, 13, 1, "środki trwałe");
		
		TextField(47, 0, 1, 1, "W");
		
		TextField(49, 0, 15, 1, ((string)record.Data[0]), HorizontalAlign.Right);
		
		TextField(65, 0, 15, 1, ((string)record.Data[1]), HorizontalAlign.Right);
		
		TextField(81, 0, 15, 1, ((string)record.Data[2]), HorizontalAlign.Right);
		
		TextField(97, 0, 15, 1, ((string)record.Data[3]), HorizontalAlign.Right);
		
		TextField(113, 0, 15, 1, ((string)record.Data[4]), HorizontalAlign.Right);
		
		TextField(129, 0, 15, 1, ((string)record.Data[5]), HorizontalAlign.Right);
		
		TextField(145, 0, 6, 1, ((string)record.Data[6]), HorizontalAlign.Right);
		
		TextField(153, 0, 1, 1, ((string)record.Data[7]));
		
		// Second row, marked U, uses only columns 49, 65, 81 and 113.
		TextField(47, 1, 1, 1, "U");
		
		TextField(49, 1, 15, 1, ((string)record.Data[8]), HorizontalAlign.Right);
		
		TextField(65, 1, 15, 1, ((string)record.Data[9]), HorizontalAlign.Right);
		
		TextField(81, 1, 15, 1, ((string)record.Data[10]), HorizontalAlign.Right);
		
		TextField(113, 1, 15, 1, ((string)record.Data[11]), HorizontalAlign.Right);
		
	}
	
	/// <summary>
	/// Same mapping as the narrow WNP Read: column 97 of row 0 fills UmBiez, while Um_BO,
	/// Um_Milaro, Um_Roz and UmNarast come from row 1.
	/// </summary>
	public override void Read()
	{
		parent.parent.v_OG_ST_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
		
		parent.parent.v_OG_ST_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
		
		parent.parent.v_OG_ST_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
		
		parent.parent.v_OG_ST_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
		
		parent.parent.v_OG_ST_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_OG_ST_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
		
		// The 6-wide field at 145 on row 0 fills the percent string; the field at 153 is not read.
		parent.parent.v_OG_ST_Um.S_Procent_String = TextRead(145, 0, 6, 1);
		
		parent.parent.v_OG_ST_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
		
		parent.parent.v_OG_ST_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
		
		parent.parent.v_OG_ST_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
		
		parent.parent.v_OG_ST_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
		
	}
}
}

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	/// <summary>
	/// Narrow combined total, writing the combined v_OG_* fields.
	/// </summary>
	public class Report_Ogolem_Ogolem_waski_2 : TextOutputForm
	{
	/// <summary>
	/// Ogolem whose parent field holds the combined v_OG_* targets.
	/// </summary>
	private Ogolem parent;

	public Report_Ogolem_Ogolem_waski_2()
	{
	}

	public Report_Ogolem_Ogolem_waski_2(Ogolem parent)
	{
		this.parent = parent;
	}

	protected override int[] GetSize()
	{
		// Second element is 2 for the W and U rows.
		return new int[] { 273, 2 };
	}
	protected override void Generate(OutputRecord record)
	{
		TextField(8, 0, 11, 1, "O G ó Ł E M");
		
		// The 19-column label covers 22 to 40, ending before the W marker at 47.
		TextField(22, 0, 19, 1, "WNP i środki trwałe");
		
		TextField(47, 0, 1, 1, "W");
		
		TextField(49, 0, 15, 1, ((string)record.Data[0]), HorizontalAlign.Right);
		
		TextField(65, 0, 15, 1, ((string)record.Data[1]), HorizontalAlign.Right);
		
		TextField(81, 0, 15, 1, ((string)record.Data[2]), HorizontalAlign.Right);
		
		TextField(97, 0, 15, 1, ((string)record.Data[3]), HorizontalAlign.Right);
		
		TextField(113, 0, 15, 1, ((string)record.Data[4]), HorizontalAlign.Right);
		
		TextField(129, 0, 15, 1, ((string)record.Data[5]), HorizontalAlign.Right);
		
		TextField(145, 0, 6, 1, ((string)record.Data[6]), HorizontalAlign.Right);
		
		TextField(153, 0, 1, 1, ((string)record.Data[7]));
		
		TextField(47, 1, 1, 1, "U");
		
		TextField(49, 1, 15, 1, ((string)record.Data[8]), HorizontalAlign.Right);
		
		TextField(65, 1, 15, 1, ((string)record.Data[9]), HorizontalAlign.Right);
		
		TextField(81, 1, 15, 1, ((string)record.Data[10]), HorizontalAlign.Right);
		
		TextField(113, 1, 15, 1, ((string)record.Data[11]), HorizontalAlign.Right);
		
	}
	
	/// <summary>
	/// Reads the combined fields from the narrow positions; Data[7] at 153 is not read back.
	/// </summary>
	public override void Read()
	{
		parent.parent.v_OG_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
		
		parent.parent.v_OG_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
		
		parent.parent.v_OG_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
		
		parent.parent.v_OG_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
		
		parent.parent.v_OG_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
		
		parent.parent.v_OG_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
		
		// Row 0 ends with the percent field at 145, read into S_Procent_String.
		parent.parent.v_OG_Um.S_Procent_String = TextRead(145, 0, 6, 1);
		
		parent.parent.v_OG_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
		
		parent.parent.v_OG_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
		
		parent.parent.v_OG_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
		
		// Column 113 of row 1 fills UmNarast, matching where Generate writes Data[11].
		parent.parent.v_OG_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
		
	}
}
}
