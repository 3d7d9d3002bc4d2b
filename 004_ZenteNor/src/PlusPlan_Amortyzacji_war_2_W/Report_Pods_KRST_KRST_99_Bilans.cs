/*
 * Lays out one single-row text record 272 columns wide and reads it back into program state.
 * Generate places fifteen strings from an output record: a 60-wide field at 0, a right-aligned
 * 14-wide field at 81, then thirteen right-aligned 13-wide fields. Read takes the same rectangles
 * back, parsing the first with parent.Formatv_Koment into parent.v_Koment. It stores the other
 * fourteen as text in the *_99 members of parent.parent.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{

public class Report_Pods_KRST_KRST_99_Bilans : KMPRuntime.Report.TextOutputForm
{
    /// <summary>
    /// Read writes through this reference, so with the parameterless constructor it stays null and
    /// Read throws NullReferenceException.
    /// </summary>
    private Pods_KRST parent;

    public Report_Pods_KRST_KRST_99_Bilans() {}
    public Report_Pods_KRST_KRST_99_Bilans(Pods_KRST parent)
    {
        this.parent = parent;
    }

    /// <summary>
    /// The size is {272, 1}, and every field in Generate lies on row 0 and ends by column 265 (252
    /// + 13).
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
    /// Positions here must match Read, or values are read from the wrong columns.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record)
    {
        TextField(0, 0, 60, 1, (string)record.Data[0]);
        TextField(81, 0, 14, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        // The columns step by 13 from 95 (95, 108, … 238 = 95 + 11 × 13), then the last starts at
        // 252, leaving column 251 empty.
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
    /// The comment goes to the Pods_KRST itself after ValStr conversion, while the amounts go
    /// unconverted to wartosc_String one level higher, on parent.parent.
    /// </summary>
    public override void Read()
    {
        parent.v_Koment = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 60, 1), parent.Formatv_Koment);
        parent.parent.v_Brutto_99.wartosc_String = TextRead(81, 0, 14, 1);
        parent.parent.v_AMB_01_99.wartosc_String = TextRead(95, 0, 13, 1);
        parent.parent.v_AMB_02_99.wartosc_String = TextRead(108, 0, 13, 1);
        parent.parent.v_AMB_03_99.wartosc_String = TextRead(121, 0, 13, 1);
        parent.parent.v_AMB_04_99.wartosc_String = TextRead(134, 0, 13, 1);
        parent.parent.v_AMB_05_99.wartosc_String = TextRead(147, 0, 13, 1);
        parent.parent.v_AMB_06_99.wartosc_String = TextRead(160, 0, 13, 1);
        parent.parent.v_AMB_07_99.wartosc_String = TextRead(173, 0, 13, 1);
        parent.parent.v_AMB_08_99.wartosc_String = TextRead(186, 0, 13, 1);
        parent.parent.v_AMB_09_99.wartosc_String = TextRead(199, 0, 13, 1);
        parent.parent.v_AMB_10_99.wartosc_String = TextRead(212, 0, 13, 1);
        parent.parent.v_AMB_11_99.wartosc_String = TextRead(225, 0, 13, 1);
        parent.parent.v_AMB_12_99.wartosc_String = TextRead(238, 0, 13, 1);
        parent.parent.v_AMB_RR_99.wartosc_String = TextRead(252, 0, 13, 1);
    }
}
}
