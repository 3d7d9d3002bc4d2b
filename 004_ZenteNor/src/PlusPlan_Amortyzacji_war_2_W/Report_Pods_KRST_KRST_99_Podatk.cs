/*
 * Lays out one single-row text record 272 columns wide and reads its amount columns back. Generate
 * writes fifteen strings from an output record: a 60-wide field at 0, a 14-wide field at 81 with
 * default alignment, and thirteen right-aligned 13-wide columns. Read picks up only the thirteen
 * columns and assigns them as text to the v_AMP_*_99 members of parent.parent. The two leading
 * fields are written but not read back.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{

public class Report_Pods_KRST_KRST_99_Podatk : KMPRuntime.Report.TextOutputForm
{
    /// <summary>
    /// Read dereferences this, so the one-argument constructor must be used; with the parameterless
    /// one it is null.
    /// </summary>
    private Pods_KRST parent;

    public Report_Pods_KRST_KRST_99_Podatk() {}
    public Report_Pods_KRST_KRST_99_Podatk(Pods_KRST parent)
    {
        this.parent = parent;
    }

    /// <summary>
    /// The size is {272, 1}; all fields sit on row 0 and end by column 265 (252 + 13).
    /// </summary>
    protected override int[] GetSize()
    {
        int[] size = new int[2];
        size[0] = 272;
        size[1] = 1;

        return size;
    }

    /// <summary>
    /// Data needs at least fifteen entries, each a string or null because of the (string) casts.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 60, 1, (string)record.Data[0]);
        TextField(81, 0, 14, 1, (string)record.Data[1]);
        // Twelve 13-wide columns run from 95 to 238 (95 + 11 × 13), and the last starts at 252, so
        // column 251 is blank.
        TextField(95, 0, 13, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(108, 0, 13, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(121, 0, 13, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(134, 0, 13, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(147, 0, 13, 1, (string)record.Data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(160, 0, 13, 1, (string)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(173, 0, 13, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(186, 0, 13, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(199, 0, 13, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(212, 0, 13, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(225, 0, 13, 1, (string)record.Data[12], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(238, 0, 13, 1, (string)record.Data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        TextField(252, 0, 13, 1, (string)record.Data[14], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
    }

    /// <summary>
    /// Every rectangle must equal the one Generate used for the matching index. For instance,
    /// Data[14] at 252 becomes v_AMP_RR_99.
    /// </summary>
    public override void Read()
    {
        parent.parent.v_AMP_01_99.wartosc_String = TextRead(95, 0, 13, 1);
        parent.parent.v_AMP_02_99.wartosc_String = TextRead(108, 0, 13, 1);
        parent.parent.v_AMP_03_99.wartosc_String = TextRead(121, 0, 13, 1);
        parent.parent.v_AMP_04_99.wartosc_String = TextRead(134, 0, 13, 1);
        parent.parent.v_AMP_05_99.wartosc_String = TextRead(147, 0, 13, 1);
        parent.parent.v_AMP_06_99.wartosc_String = TextRead(160, 0, 13, 1);
        parent.parent.v_AMP_07_99.wartosc_String = TextRead(173, 0, 13, 1);
        parent.parent.v_AMP_08_99.wartosc_String = TextRead(186, 0, 13, 1);
        parent.parent.v_AMP_09_99.wartosc_String = TextRead(199, 0, 13, 1);
        parent.parent.v_AMP_10_99.wartosc_String = TextRead(212, 0, 13, 1);
        parent.parent.v_AMP_11_99.wartosc_String = TextRead(225, 0, 13, 1);
        parent.parent.v_AMP_12_99.wartosc_String = TextRead(238, 0, 13, 1);
        parent.parent.v_AMP_RR_99.wartosc_String = TextRead(252, 0, 13, 1);
    }
}
}
