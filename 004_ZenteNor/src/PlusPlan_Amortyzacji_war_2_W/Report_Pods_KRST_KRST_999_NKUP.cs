/*
 * Lays out one single-row text record 272 columns wide and reads part of it back. Generate writes
 * fifteen strings from an output record: a 60-wide field at 0, a 14-wide field at 81 with default
 * alignment, then thirteen right-aligned 13-wide columns. Read picks up only those thirteen
 * columns and stores them as text in the v_AMN_*_999 members of parent.parent. The first two
 * fields are written but not read back.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{

public class Report_Pods_KRST_KRST_999_NKUP : KMPRuntime.Report.TextOutputForm
{
    /// <summary>
    /// Read writes through this reference, so it must come from the one-argument constructor;
    /// otherwise Read throws NullReferenceException.
    /// </summary>
    private Pods_KRST parent;

    public Report_Pods_KRST_KRST_999_NKUP() {}
    public Report_Pods_KRST_KRST_999_NKUP(Pods_KRST parent)
    {
        this.parent = parent;
    }

    /// <summary>
    /// The size is {272, 1}; the widest field ends at column 265 (252 + 13), inside the 272 width.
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
    /// Index k goes to the k-th rectangle in order.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 60, 1, (string)record.Data[0]);
        TextField(81, 0, 14, 1, (string)record.Data[1]);
        // Columns step by 13 from 95 up to 238 (95 + 11 × 13); the thirteenth starts at 252,
        // leaving column 251 empty.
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
    /// Each rectangle here must match its Generate counterpart; for example, the 95-wide start maps
    /// Data[2] to v_AMN_01_999.
    /// </summary>
    public override void Read()
    {
        parent.parent.v_AMN_01_999.wartosc_String = TextRead(95, 0, 13, 1);
        parent.parent.v_AMN_02_999.wartosc_String = TextRead(108, 0, 13, 1);
        parent.parent.v_AMN_03_999.wartosc_String = TextRead(121, 0, 13, 1);
        parent.parent.v_AMN_04_999.wartosc_String = TextRead(134, 0, 13, 1);
        parent.parent.v_AMN_05_999.wartosc_String = TextRead(147, 0, 13, 1);
        parent.parent.v_AMN_06_999.wartosc_String = TextRead(160, 0, 13, 1);
        parent.parent.v_AMN_07_999.wartosc_String = TextRead(173, 0, 13, 1);
        parent.parent.v_AMN_08_999.wartosc_String = TextRead(186, 0, 13, 1);
        parent.parent.v_AMN_09_999.wartosc_String = TextRead(199, 0, 13, 1);
        parent.parent.v_AMN_10_999.wartosc_String = TextRead(212, 0, 13, 1);
        parent.parent.v_AMN_11_999.wartosc_String = TextRead(225, 0, 13, 1);
        parent.parent.v_AMN_12_999.wartosc_String = TextRead(238, 0, 13, 1);
        parent.parent.v_AMN_RR_999.wartosc_String = TextRead(252, 0, 13, 1);
    }
}
}
