/*
 * Describes a single 273-by-1 output line whose first record value fills a 272-column field at row
 * 0. Read parses that field into parent.v_linia.Linia_wydruku, not into one of the L variables.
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
public class Report_Synt_grup_zest_obr_i_stanHF_Linia : TextOutputForm {
    private Synt_grup_zest_obr_i_stanHF parent;
    public Report_Synt_grup_zest_obr_i_stanHF_Linia() {}
    public Report_Synt_grup_zest_obr_i_stanHF_Linia(Synt_grup_zest_obr_i_stanHF parent) { this.parent = parent; }
    protected override int[] GetSize() {
        int[] r = new int[2]; r[0] = 273; r[1] = 1; return r;
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 272, 1, (String) record.Data[0]);
    }
    public override void Read() {
        // The parse uses v_linia's own format, and needs the parent constructor to have set
        // parent.
        parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
    }
}
}
