/*
 * Prints a one-line, 273-column record in the narrow layout and parses it back. Data[0] to
 * Data[17] and Data[19] use the same columns as the wide record, Data[18] is widened to columns
 * 144 to 148, and there is no Data[20]. Read writes to the same targets as the wide record, except
 * that it never touches parent.v_Linia.
 */
using KMPRuntime.Report;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public class Report_Wydruk_Rekord_waski_cz_1 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the Wydruk constructor sets this; if it is null, Read throws
        /// NullReferenceException.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Rekord_waski_cz_1() { }
        public Report_Wydruk_Rekord_waski_cz_1(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize()
        {
            // The form is one line high; the last field, Data[19] at column 150 with width 3, ends
            // at column 152.
            return new int[] {273, 1};
        }
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Data needs at least 20 entries, each null or a string. Ten fields are right-aligned,
            // so a two-character value in the 5-wide Data[0] box ends at column 4.
            TextField(0, 0, 5, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(7, 0, 3, 1, (string) record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(11, 0, 12, 1, (string) record.Data[2]);
            TextField(24, 0, 40, 1, (string) record.Data[3]);
            TextField(65, 0, 3, 1, (string) record.Data[4], TextOutputForm.HorizontalAlign.Right);
            TextField(69, 0, 7, 1, (string) record.Data[5], TextOutputForm.HorizontalAlign.Right);
            TextField(77, 0, 7, 1, (string) record.Data[6], TextOutputForm.HorizontalAlign.Right);
            TextField(85, 0, 3, 1, (string) record.Data[7]);
            TextField(89, 0, 6, 1, (string) record.Data[8], TextOutputForm.HorizontalAlign.Right);
            TextField(96, 0, 2, 1, (string) record.Data[9], TextOutputForm.HorizontalAlign.Right);
            TextField(99, 0, 10, 1, (string) record.Data[10]);
            TextField(110, 0, 10, 1, (string) record.Data[11]);
            TextField(121, 0, 5, 1, (string) record.Data[12], TextOutputForm.HorizontalAlign.Right);
            TextField(127, 0, 4, 1, (string) record.Data[13], TextOutputForm.HorizontalAlign.Right);
            TextField(132, 0, 2, 1, (string) record.Data[14]);
            TextField(135, 0, 2, 1, (string) record.Data[15]);
            TextField(138, 0, 3, 1, (string) record.Data[16]);
            TextField(142, 0, 1, 1, (string) record.Data[17]);
            // Data[18] takes columns 144 to 148, starting one column further left and one column
            // wider than in the wide record.
            TextField(144, 0, 5, 1, (string) record.Data[18], TextOutputForm.HorizontalAlign.Right);
            TextField(150, 0, 3, 1, (string) record.Data[19]);
        }

        public override void Read()
        {
            // Data[16], Data[17] and Data[19] are printed but not read back. Targets ending in
            // _String get the raw text; the rest go through Lang.Language.ValStr with their Format
            // property.
            parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
            parent.tableROB_DokOper_Dzienik.KRST.KRST_String = TextRead(7, 0, 3, 1);
            parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = Lang.Language.ValStr(TextRead(11, 0, 12, 1), parent.tableROB_DokOper_Dzienik.NrInw.FormatS_Indeks);
            parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = Lang.Language.ValStr(TextRead(24, 0, 40, 1), parent.tableROB_DokOper_Dzienik.Nazwa.FormatNZ_asortymentu);
            parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = TextRead(65, 0, 3, 1);
            parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String = TextRead(69, 0, 7, 1);
            parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal__String = TextRead(77, 0, 7, 1);
            parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = Lang.Language.ValStr(TextRead(85, 0, 3, 1), parent.tableROB_DokOper_Dzienik.SyDok.FormatSY_dokumentu_Z);
            parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String = TextRead(89, 0, 6, 1);
            parent.tableROB_DokOper_Dzienik.McDot.Miesiac_String = TextRead(96, 0, 2, 1);
            parent.tableROB_DokOper_Dzienik.DzWyst_String = TextRead(99, 0, 10, 1);
            parent.tableROB_DokOper_Dzienik.DzEksl_String = TextRead(110, 0, 10, 1);
            parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent_String = TextRead(121, 0, 5, 1);
            parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String = TextRead(127, 0, 4, 1);
            parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = Lang.Language.ValStr(TextRead(132, 0, 2, 1), parent.tableROB_DokOper_Dzienik.LiczUmAm.FormatS_Wsk_nalicz_amort_);
            parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = Lang.Language.ValStr(TextRead(135, 0, 2, 1), parent.tableROB_DokOper_Dzienik.MetodaBil.FormatS_Metoda_amortyzacji);
            // Reads columns 144 to 148, matching the widened Data[18] box in Generate.
            parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String = TextRead(144, 0, 5, 1);
        }

    }
}
