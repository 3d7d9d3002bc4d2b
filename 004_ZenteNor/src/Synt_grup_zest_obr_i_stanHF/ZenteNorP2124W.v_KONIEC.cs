/*
 * Describes a two-row, 273-column block. Rows 0 and 1 each take the first two record values in
 * 272-column fields, and the third value goes into a one-column field at column 271 of row 1. Read
 * parses only row 1 into parent.L1.Linia_wydruku.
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
public class Report_Synt_grup_zest_obr_i_stanHF_KONIEC : TextOutputForm {
    private Synt_grup_zest_obr_i_stanHF parent;
    public Report_Synt_grup_zest_obr_i_stanHF_KONIEC() {}
    public Report_Synt_grup_zest_obr_i_stanHF_KONIEC(Synt_grup_zest_obr_i_stanHF parent) { this.parent = parent; }
    protected override int[] GetSize() {
        int[] r = new int[2]; r[0] = 273; r[1] = 2; return r;
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 272, 1, (String) record.Data[0]);
        TextField(0, 1, 272, 1, (String) record.Data[1]);
        // Column 271 is also the last column of the row-1 field (0 + 272 − 1), so both fields
        // cover that cell.
        TextField(271, 1, 1, 1, (String) record.Data[2]);
    }
    public override void Read() {
        parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.L1.FormatLinia_wydruku);
    }
}
}
