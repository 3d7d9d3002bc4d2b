/*
 * Describes a three-row, 273-column block in which record values 0, 1 and 2 each fill a 272-column
 * field on the row of the same number.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
// PROGRAM Synt_grup_zest_obr_i_stanHF, PRINT COPIES PARAMETR (Plik_LOS.Pelny_plik)
public class Report_Synt_grup_zest_obr_i_stanHF_Przerwanie_wydruku : TextOutputForm {
    private Synt_grup_zest_obr_i_stanHF parent;
    public Report_Synt_grup_zest_obr_i_stanHF_Przerwanie_wydruku() {}
    public Report_Synt_grup_zest_obr_i_stanHF_Przerwanie_wydruku(Synt_grup_zest_obr_i_stanHF parent) { this.parent = parent; }
    protected override int[] GetSize() {
        int[] r = new int[2]; r[0] = 273; r[1] = 3; return r;
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 272, 1, (String) record.Data[0]);
        TextField(0, 1, 272, 1, (String) record.Data[1]);
        TextField(0, 2, 272, 1, (String) record.Data[2]);
    }
    public override void Read() {
        parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
        // Rows 0 and 2 are both parsed into parent.L1.Linia_wydruku, so the row-2 value is the one
        // left there. Row 1 is not read back.
        parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
    }
}
}
