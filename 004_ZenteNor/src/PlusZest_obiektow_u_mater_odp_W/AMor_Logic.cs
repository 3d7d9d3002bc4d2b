/*
 * Draws fixed-width report bands of total lines and reads their text back. There is one
 * TextOutputForm subclass per band. A wide family frames its bands with 226-column rules and a
 * narrow family with 163-column rules. Generate places literals and record.Data strings at
 * (column, row, width, height) rectangles. Read takes text from some of the same rectangles and
 * stores it in tables and amount fields reached through the Ogolem parent, mostly one level
 * further up through parent.parent. In every band the three amounts sit at columns 106, 121 and
 * 136, each 15 wide and right-aligned.
 */
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{

/// <summary>
/// Three-row band labelled Z A K Ł A D. Rows 0 and 2 are dashed rules of 226 characters covering
/// columns 0..225. Row 1 holds the code, the name and the three amounts, closed by a bar at column
/// 225. Generate expects Data[0] code, Data[1] name and Data[2..4] amounts.
/// </summary>
public class Report_Ogolem_zaklad_szeroki_ok_1 : KMPRuntime.Report.TextOutputForm
{
    /// <summary>
    /// Read reaches its target tables through this owner and its own parent. Read therefore needs
    /// the one-argument constructor, because the parameterless one leaves this null.
    /// </summary>
    private Ogolem parent;
    public Report_Ogolem_zaklad_szeroki_ok_1()
    {
    }
    public Report_Ogolem_zaklad_szeroki_ok_1(Ogolem parent)
    {
        this.parent = parent;
    }
    /// <summary>
    /// Width 273 and height 3: rule, content row, rule. The frame uses only 226 of the 273 columns.
    /// </summary>
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 3;
        return result;
    }
    /// <summary>
    /// Each Data entry is cast straight to string, so Data must hold at least five entries, each a
    /// string or null. Example layout: the code fills columns 29..31, the name 34..63, and the
    /// amounts 106..120, 121..135 and 136..150.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 226, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        TextField(0, 1, 11, 1, "| R A Z E M");
        TextField(14, 1, 11, 1, "Z A K Ł A D");
        // Read takes the code back from this same rectangle (29, 1, 3, 1), so moving it here means
        // moving it in Read too.
        TextField(29, 1, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(34, 1, 30, 1, (string)record.Data[1]);
        TextField(106, 1, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 1, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 1, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(225, 1, 1, 1, "|");
        TextField(0, 2, 226, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    /// <summary>
    /// Reads back only the code and the name from row 1. The code is stored as raw text through the
    /// _String setter. The name is passed through Language.ValStr together with the target's own
    /// format before assignment.
    /// </summary>
    public override void Read()
    {
        parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
        parent.parent.tableAMSZaklLink88.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink88.FormatNaZak);
    }
}
/// <summary>
/// Wide three-row band with no code or name. Data[0..2] are the three amounts here, not Data[2..4]
/// as in the coded bands, so callers must fill Data differently.
/// </summary>
public class Report_Ogolem_wydruk_szeroki_10 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_wydruk_szeroki_10()
    {
    }
    public Report_Ogolem_wydruk_szeroki_10(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 3;
        return result;
    }
    /// <summary>
    /// The label takes columns 0..12 and 16..26. Nothing else sits between it and the amount block
    /// at 106.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 226, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        TextField(0, 1, 13, 1, "| O G Ó Ł E M");
        TextField(16, 1, 11, 1, "W Y D R U K");
        // The amount fields abut: 106..120, 121..135, 136..150. A full 15-character value
        // therefore leaves no space before the next field.
        TextField(106, 1, 15, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 1, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 1, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(225, 1, 1, 1, "|");
        TextField(0, 2, 226, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    /// <summary>
    /// Writes the three amount texts into the v_Przed_* fields of parent.parent through
    /// S_Kwota_String. The labels are not read.
    /// </summary>
    public override void Read()
    {
        parent.parent.v_Przed_WPBrutto.S_Kwota_String = TextRead(106, 1, 15, 1);
        parent.parent.v_Przed_UmNarast.S_Kwota_String = TextRead(121, 1, 15, 1);
        parent.parent.v_Przed_UmPoczRok.S_Kwota_String = TextRead(136, 1, 15, 1);
    }
}
/// <summary>
/// Wide three-row band whose label spans two literals, at columns 14..32 and 36..48. The code (7
/// wide, 51..57) and the name (30 wide, 60..89) follow, then the usual amounts from Data[2..4].
/// </summary>
public class Report_Ogolem_StanKt_szeroki_ok_1 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_StanKt_szeroki_ok_1()
    {
    }
    public Report_Ogolem_StanKt_szeroki_ok_1(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 3;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 226, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        TextField(0, 1, 11, 1, "| R A Z E M");
        TextField(14, 1, 19, 1, "S T A N O W I S K O");
        TextField(36, 1, 13, 1, "K O S Z T Ó W");
        // Read takes the code from this same rectangle (51, 1, 7, 1).
        TextField(51, 1, 7, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(60, 1, 30, 1, (string)record.Data[1]);
        TextField(106, 1, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 1, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 1, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(225, 1, 1, 1, "|");
        TextField(0, 2, 226, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    /// <summary>
    /// Stores only the code and the name. The code goes into SyStan of tableROB_KASTRA and the name
    /// goes into tableAMStanKoszLink94 after ValStr with that table's format. The amounts are not
    /// read back.
    /// </summary>
    public override void Read()
    {
        parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(51, 1, 7, 1);
        parent.parent.tableAMStanKoszLink94.NaStan = KMPRuntime.Lang.Language.ValStr(TextRead(60, 1, 30, 1), parent.parent.tableAMStanKoszLink94.FormatNaStan);
    }
}
/// <summary>
/// Two-row band with no rules. Row 0 carries the label, code, name and amounts. Row 1 is a free
/// line taken whole from Data[5], so Data needs six entries.
/// </summary>
public class Report_Ogolem_MatOdp_szeroki_ok_1 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_MatOdp_szeroki_ok_1()
    {
    }
    public Report_Ogolem_MatOdp_szeroki_ok_1(Ogolem parent)
    {
        this.parent = parent;
    }
    /// <summary>
    /// Height 2. The row-1 field is 272 wide and covers columns 0..271, one column short of the 273
    /// width.
    /// </summary>
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 2;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(1, 0, 9, 1, "R a z e m");
        TextField(14, 0, 10, 1, "Mater.odp.");
        // Code fills columns 24..30 and the name 32..61. Read uses the same two rectangles.
        TextField(24, 0, 7, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(32, 0, 30, 1, (string)record.Data[1]);
        TextField(106, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        // Row 1 is neither labelled nor read back. Whatever Data[5] holds is printed as is,
        // truncated or padded to the field by the base class.
        TextField(0, 1, 272, 1, (string)record.Data[5]);
    }
    /// <summary>
    /// Stores the code into SyMod of tableROB_KASTRA and the ValStr-converted name into
    /// tableAMSMOdLink102.
    /// </summary>
    public override void Read()
    {
        parent.parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(24, 0, 7, 1);
        parent.parent.tableAMSMOdLink102.NaMOd = KMPRuntime.Lang.Language.ValStr(TextRead(32, 0, 30, 1), parent.parent.tableAMSMOdLink102.FormatNaMOd);
    }
}
/// <summary>
/// Two-row band like MatOdp, with the code 6 wide at 24..29 and the name 60 wide at 32..91. Data[5]
/// again fills row 1.
/// </summary>
public class Report_Ogolem_Grupa_szeroki_9 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_Grupa_szeroki_9()
    {
    }
    public Report_Ogolem_Grupa_szeroki_9(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 2;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(1, 0, 9, 1, "R a z e m");
        TextField(14, 0, 9, 1, "G R U P A");
        // Unlike the code fields of the other bands, this one takes the default alignment instead
        // of Right.
        TextField(24, 0, 6, 1, (string)record.Data[0]);
        TextField(32, 0, 60, 1, (string)record.Data[1]);
        TextField(106, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(0, 1, 272, 1, (string)record.Data[5]);
    }
    /// <summary>
    /// Writes only the three amounts, into the v_Grp_* fields of parent.parent. The code and the
    /// name are not read.
    /// </summary>
    public override void Read()
    {
        parent.parent.v_Grp_WPBrutto.S_Kwota_String = TextRead(106, 0, 15, 1);
        parent.parent.v_Grp_UmNarast.S_Kwota_String = TextRead(121, 0, 15, 1);
        parent.parent.v_Grp_UmPoczRok.S_Kwota_String = TextRead(136, 0, 15, 1);
    }
}
/// <summary>
/// Two-row band with a 2-column right-aligned code at 24..25 and a 60-wide name at 32..91.
/// </summary>
public class Report_Ogolem_PodGrp_szeroki_8 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_PodGrp_szeroki_8()
    {
    }
    public Report_Ogolem_PodGrp_szeroki_8(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 2;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(1, 0, 9, 1, "R a z e m");
        TextField(14, 0, 8, 1, "PODGRUPA");
        TextField(24, 0, 2, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(32, 0, 60, 1, (string)record.Data[1]);
        TextField(106, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(0, 1, 272, 1, (string)record.Data[5]);
    }
    /// <summary>
    /// The name goes to tableSPodGrLink8 on the direct parent, while the amounts go to the
    /// v_PodGr_* fields one level further up. The name passes through ValStr with the S_Opis format
    /// of that table. The code is not read back.
    /// </summary>
    public override void Read()
    {
        parent.tableSPodGrLink8.Nazwa.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(32, 0, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
        parent.parent.v_PodGr_WPBrutto.S_Kwota_String = TextRead(106, 0, 15, 1);
        parent.parent.v_PodGr_UmNarast.S_Kwota_String = TextRead(121, 0, 15, 1);
        parent.parent.v_PodGr_UmPoczRok.S_Kwota_String = TextRead(136, 0, 15, 1);
    }
}
/// <summary>
/// Two-row band with a 3-column right-aligned code at 24..26 and a 60-wide name at 32..91.
/// </summary>
public class Report_Ogolem_KRST_szeroki_8 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_KRST_szeroki_8()
    {
    }
    public Report_Ogolem_KRST_szeroki_8(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 2;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(1, 0, 9, 1, "R a z e m");
        TextField(14, 0, 7, 1, "K R Ś T");
        TextField(24, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(32, 0, 60, 1, (string)record.Data[1]);
        TextField(106, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(0, 1, 272, 1, (string)record.Data[5]);
    }
    /// <summary>
    /// Reads code, name and all three amounts, the most of any band. The code goes into KRST of
    /// tableROB_KASTRA on parent.parent. The name goes to tableAMSKRSTLink14 on the direct parent.
    /// The amounts go to the v_KRST_* fields.
    /// </summary>
    public override void Read()
    {
        parent.parent.tableROB_KASTRA.KRST.KRST_String = TextRead(24, 0, 3, 1);
        parent.tableAMSKRSTLink14.Nazwa1 = KMPRuntime.Lang.Language.ValStr(TextRead(32, 0, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
        parent.parent.v_KRST_WPBrutto.S_Kwota_String = TextRead(106, 0, 15, 1);
        parent.parent.v_KRST_UmNarast.S_Kwota_String = TextRead(121, 0, 15, 1);
        parent.parent.v_KRST_UmPoczRok.S_Kwota_String = TextRead(136, 0, 15, 1);
    }
}
/// <summary>
/// Narrow version of the Z A K Ł A D band, labelled O G Ó Ł E M. The rules are 163 characters,
/// covering columns 0..162, and the closing bar sits at column 162. The code and the name stay at
/// columns 29 and 34, as in the wide band.
/// </summary>
public class Report_Ogolem_zaklad_waski_ok_1 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_zaklad_waski_ok_1()
    {
    }
    public Report_Ogolem_zaklad_waski_ok_1(Ogolem parent)
    {
        this.parent = parent;
    }
    /// <summary>
    /// Still reports 273 columns although this frame ends at column 162.
    /// </summary>
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 3;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 163, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        TextField(0, 1, 13, 1, "| O G Ó Ł E M");
        TextField(16, 1, 11, 1, "Z A K Ł A D");
        TextField(29, 1, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(34, 1, 30, 1, (string)record.Data[1]);
        TextField(106, 1, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 1, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        // The last amount ends at column 150, leaving columns 151..161 blank before the bar.
        TextField(136, 1, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(162, 1, 1, 1, "|");
        TextField(0, 2, 163, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    /// <summary>
    /// Same targets and rectangles as the wide Z A K Ł A D band, so the two variants store into the
    /// same fields.
    /// </summary>
    public override void Read()
    {
        parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
        parent.parent.tableAMSZaklLink88.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink88.FormatNaZak);
    }
}
/// <summary>
/// Narrow twin of the wide W Y D R U K band. Only the rule length and the bar position (162)
/// differ. Data[0..2] are again the amounts.
/// </summary>
public class Report_Ogolem_wydruk_waski_8 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_wydruk_waski_8()
    {
    }
    public Report_Ogolem_wydruk_waski_8(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 3;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 163, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        TextField(0, 1, 13, 1, "| O G Ó Ł E M");
        TextField(16, 1, 11, 1, "W Y D R U K");
        TextField(106, 1, 15, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 1, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 1, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(162, 1, 1, 1, "|");
        TextField(0, 2, 163, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    /// <summary>
    /// Writes the same v_Przed_* fields as the wide variant.
    /// </summary>
    public override void Read()
    {
        parent.parent.v_Przed_WPBrutto.S_Kwota_String = TextRead(106, 1, 15, 1);
        parent.parent.v_Przed_UmNarast.S_Kwota_String = TextRead(121, 1, 15, 1);
        parent.parent.v_Przed_UmPoczRok.S_Kwota_String = TextRead(136, 1, 15, 1);
    }
}
/// <summary>
/// Narrow band with the two-part label (columns 16..34 and 38..50) and the three amounts from
/// Data[0..2]. Unlike the wide variant, it has no code or name field.
/// </summary>
public class Report_Ogolem_StanKt_waski_ok_1 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_StanKt_waski_ok_1()
    {
    }
    public Report_Ogolem_StanKt_waski_ok_1(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 3;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 163, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        TextField(0, 1, 13, 1, "| O G Ó Ł E M");
        TextField(16, 1, 19, 1, "S T A N O W I S K O");
        TextField(38, 1, 13, 1, "K O S Z T Ó W");
        TextField(106, 1, 15, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 1, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 1, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(162, 1, 1, 1, "|");
        TextField(0, 2, 163, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    /// <summary>
    /// Empty: nothing from this band is written back.
    /// </summary>
    public override void Read()
    {
    }
}
/// <summary>
/// Narrow version of MatOdp with the label O G Ó Ł E M at columns 2..12. The code (27..33) and the
/// name (35..64) sit three columns to the right of their wide positions. Data[5] fills row 1.
/// </summary>
public class Report_Ogolem_MatOdp_waski_3 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_MatOdp_waski_3()
    {
    }
    public Report_Ogolem_MatOdp_waski_3(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 2;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(2, 0, 11, 1, "O G Ó Ł E M");
        TextField(16, 0, 10, 1, "Mater.odp.");
        TextField(27, 0, 7, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(35, 0, 30, 1, (string)record.Data[1]);
        TextField(106, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(0, 1, 272, 1, (string)record.Data[5]);
    }
    /// <summary>
    /// Same targets as the wide MatOdp band but read from the shifted rectangles, so the two Read
    /// methods cannot share coordinates.
    /// </summary>
    public override void Read()
    {
        parent.parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(27, 0, 7, 1);
        parent.parent.tableAMSMOdLink102.NaMOd = KMPRuntime.Lang.Language.ValStr(TextRead(35, 0, 30, 1), parent.parent.tableAMSMOdLink102.FormatNaMOd);
    }
}
/// <summary>
/// Narrow Grupa band: a 6-wide left-aligned code at 27..32 and a 60-wide name at 35..94.
/// </summary>
public class Report_Ogolem_Grupa_waski_8 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_Grupa_waski_8()
    {
    }
    public Report_Ogolem_Grupa_waski_8(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 2;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(2, 0, 11, 1, "O G Ó Ł E M");
        TextField(16, 0, 9, 1, "G R U P A");
        TextField(27, 0, 6, 1, (string)record.Data[0]);
        TextField(35, 0, 60, 1, (string)record.Data[1]);
        TextField(106, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(0, 1, 272, 1, (string)record.Data[5]);
    }
    /// <summary>
    /// Writes only the three amounts into the v_Grp_* fields, as the wide variant does.
    /// </summary>
    public override void Read()
    {
        parent.parent.v_Grp_WPBrutto.S_Kwota_String = TextRead(106, 0, 15, 1);
        parent.parent.v_Grp_UmNarast.S_Kwota_String = TextRead(121, 0, 15, 1);
        parent.parent.v_Grp_UmPoczRok.S_Kwota_String = TextRead(136, 0, 15, 1);
    }
}
/// <summary>
/// Narrow PodGrp band: a 2-column right-aligned code at 26..27, two columns right of the wide band,
/// and the name at 35..94.
/// </summary>
public class Report_Ogolem_PodGrp_waski_8 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_PodGrp_waski_8()
    {
    }
    public Report_Ogolem_PodGrp_waski_8(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 2;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(2, 0, 11, 1, "O G Ó Ł E M");
        TextField(16, 0, 8, 1, "PODGRUPA");
        TextField(26, 0, 2, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(35, 0, 60, 1, (string)record.Data[1]);
        TextField(106, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(0, 1, 272, 1, (string)record.Data[5]);
    }
    /// <summary>
    /// Name to tableSPodGrLink8 on the direct parent and amounts to the v_PodGr_* fields on
    /// parent.parent. The name is read from the shifted rectangle at column 35.
    /// </summary>
    public override void Read()
    {
        parent.tableSPodGrLink8.Nazwa.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(35, 0, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
        parent.parent.v_PodGr_WPBrutto.S_Kwota_String = TextRead(106, 0, 15, 1);
        parent.parent.v_PodGr_UmNarast.S_Kwota_String = TextRead(121, 0, 15, 1);
        parent.parent.v_PodGr_UmPoczRok.S_Kwota_String = TextRead(136, 0, 15, 1);
    }
}
/// <summary>
/// Narrow KRST band: a 3-column right-aligned code at 26..28 and the name at 35..94.
/// </summary>
public class Report_Ogolem_KRST_waski_8 : KMPRuntime.Report.TextOutputForm
{
    private Ogolem parent;
    public Report_Ogolem_KRST_waski_8()
    {
    }
    public Report_Ogolem_KRST_waski_8(Ogolem parent)
    {
        this.parent = parent;
    }
    protected override int[] GetSize()
    {
        int[] result = new int[2];
        result[0] = 273;
        result[1] = 2;
        return result;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(2, 0, 11, 1, "O G Ó Ł E M");
        TextField(16, 0, 7, 1, "K R Ś T");
        TextField(26, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(35, 0, 60, 1, (string)record.Data[1]);
        TextField(106, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(136, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(0, 1, 272, 1, (string)record.Data[5]);
    }
    /// <summary>
    /// Same five targets as the wide KRST band, with the code read from 26 and the name from 35.
    /// </summary>
    public override void Read()
    {
        parent.parent.tableROB_KASTRA.KRST.KRST_String = TextRead(26, 0, 3, 1);
        parent.tableAMSKRSTLink14.Nazwa1 = KMPRuntime.Lang.Language.ValStr(TextRead(35, 0, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
        parent.parent.v_KRST_WPBrutto.S_Kwota_String = TextRead(106, 0, 15, 1);
        parent.parent.v_KRST_UmNarast.S_Kwota_String = TextRead(121, 0, 15, 1);
        parent.parent.v_KRST_UmPoczRok.S_Kwota_String = TextRead(136, 0, 15, 1);
    }
}

}
