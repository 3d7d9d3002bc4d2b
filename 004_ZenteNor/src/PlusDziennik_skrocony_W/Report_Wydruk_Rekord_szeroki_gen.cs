/*
 * Prints one record as a single 273-column line and parses such a line back. Generate places 21
 * Data values at fixed columns with blank columns between neighbours, and right-aligns ten of
 * them. Read cuts the same column ranges out of the line. It stores them into members of
 * parent.tableROB_DokOper_Dzienik, into parent.v_Linia, and into parent.parent.parent.v_LP_String.
 */
using KMPRuntime.Report;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public class Report_Wydruk_Rekord_szeroki : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the Wydruk constructor sets this; if it is null, Read throws
        /// NullReferenceException.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Rekord_szeroki() { }
        public Report_Wydruk_Rekord_szeroki(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize()
        {
            // The form is one line high, and its last field, Data[20] at column 153 with width 60,
            // ends at column 212.
            return new int[] {273, 1};
        }
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Fields run left to right with gaps between them: Data[0] fills columns 0 to 4 and
            // Data[1] starts at 7, while Data[2] fills 11 to 22 and Data[3] starts at 24. Data
            // needs at least 21 entries, each null or a string.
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
            TextField(145, 0, 4, 1, (string) record.Data[18], TextOutputForm.HorizontalAlign.Right);
            TextField(150, 0, 3, 1, (string) record.Data[19]);
            TextField(153, 0, 60, 1, (string) record.Data[20]);
        }

        public override void Read()
        {
            // Each TextRead must match the column and width of its TextField in Generate.
            // Data[16], Data[17] and Data[19] are printed but have no TextRead here, so they are
            // not restored.
            parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
            // Targets ending in _String take the cut text unchanged; the other targets pass it
            // through Lang.Language.ValStr together with their Format property.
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
            // Column 145 with width 4 matches Data[18] in Generate; the narrow record reads this
            // value from column 144 with width 5 instead.
            parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String = TextRead(145, 0, 4, 1);
            parent.v_Linia = Lang.Language.ValStr(TextRead(153, 0, 60, 1), parent.Formatv_Linia);
        }

    }
}
