/*
 * Prints one data row of the wide table. It has 22 record values at fixed columns: identifiers and
 * text on the left, then nine 15-column right-aligned amounts, two single-character cells and a
 * 16-column trailing value. Read copies the row back, cell by cell, into fields of
 * parent.tableROB_KASTRA, the parent's amount holders and, for the first cell, v_LP_String three
 * parent links up. So Generate and Read must keep the same positions for each value.
 */
using KMPRuntime.Report;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    public class Report_Wydruk_Rekordy_szeroki : TextOutputForm
    {
        /// <summary>
        /// Target of Read. Only the Wydruk constructor sets it; it is null otherwise.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Rekordy_szeroki()
        {}
        public Report_Wydruk_Rekordy_szeroki(Wydruk parent)
        {
           this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 1}: a single row. The last field ends at column 262, inside the 273.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 1;
            return size;
        }
        /// <summary>
        /// record.Data needs at least 22 entries, each a string or null. Numeric-looking cells,
        /// such as the first two and Data[5], Data[6] and Data[10] to Data[18], are right-aligned.
        /// The rest keep default alignment.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 5, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
            TextField(6, 0, 3, 1, (string)record.Data[1], HorizontalAlign.RIGHT);
            TextField(10, 0, 20, 1, (string)record.Data[2]);
            TextField(31, 0, 12, 1, (string)record.Data[3]);
            TextField(44, 0, 37, 1, (string)record.Data[4]);
            TextField(82, 0, 5, 1, (string)record.Data[5], HorizontalAlign.RIGHT);
            TextField(89, 0, 4, 1, (string)record.Data[6], HorizontalAlign.RIGHT);
            TextField(94, 0, 2, 1, (string)record.Data[7]);
            TextField(97, 0, 2, 1, (string)record.Data[8]);
            TextField(100, 0, 1, 1, (string)record.Data[9]);
            // The nine amounts follow each other every 16 columns: 102, 118, 134 and so on up to
            // 230. Each is 15 wide, which leaves one gap column between them.
            TextField(102, 0, 15, 1, (string)record.Data[10], HorizontalAlign.RIGHT);
            TextField(118, 0, 15, 1, (string)record.Data[11], HorizontalAlign.RIGHT);
            TextField(134, 0, 15, 1, (string)record.Data[12], HorizontalAlign.RIGHT);
            TextField(150, 0, 15, 1, (string)record.Data[13], HorizontalAlign.RIGHT);
            TextField(166, 0, 15, 1, (string)record.Data[14], HorizontalAlign.RIGHT);
            TextField(182, 0, 15, 1, (string)record.Data[15], HorizontalAlign.RIGHT);
            TextField(198, 0, 15, 1, (string)record.Data[16], HorizontalAlign.RIGHT);
            TextField(214, 0, 15, 1, (string)record.Data[17], HorizontalAlign.RIGHT);
            TextField(230, 0, 15, 1, (string)record.Data[18], HorizontalAlign.RIGHT);
            // Data[18] ends at column 244 (230 + 15 − 1). So Data[19] and Data[20] take one column
            // each at 245 and 246, and Data[21] runs from 247 to 262 with no gap before it.
            TextField(245, 0, 1, 1, (string)record.Data[19]);
            TextField(246, 0, 1, 1, (string)record.Data[20]);
            TextField(247, 0, 16, 1, (string)record.Data[21]);
        }
        /// <summary>
        /// Cells whose target ends in _String get the raw text. The others pass through ValStr with
        /// the target's matching format. The single-character cells at 100, 245 and 246 are not
        /// read back.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
            parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6, 0, 3, 1);
            parent.tableROB_KASTRA.NrFabr.NrFabr = KMPRuntime.Lang.Language.ValStr(TextRead(10, 0, 20, 1), parent.tableROB_KASTRA.NrFabr.FormatNrFabr);
            parent.tableROB_KASTRA.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(31, 0, 12, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
            parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(TextRead(44, 0, 37, 1), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
            parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(82, 0, 5, 1);
            parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(89, 0, 4, 1);
            parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ValStr(TextRead(94, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
            parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(97, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
            // The nine amount cells go, in column order, into the S_Kwota_String of parent holders
            // from v_WP_BO to v_Um_BZ.
            parent.v_WP_BO.S_Kwota_String = TextRead(102, 0, 15, 1);
            parent.v_Um_BO.S_Kwota_String = TextRead(118, 0, 15, 1);
            parent.v_WP_Przych.S_Kwota_String = TextRead(134, 0, 15, 1);
            parent.v_Um_Przych.S_Kwota_String = TextRead(150, 0, 15, 1);
            parent.v_WP_Rozch.S_Kwota_String = TextRead(166, 0, 15, 1);
            parent.v_Um_Rozch.S_Kwota_String = TextRead(182, 0, 15, 1);
            parent.v_UmBiezZaOkres.S_Kwota_String = TextRead(198, 0, 15, 1);
            parent.v_Wartosc_na_wydr.S_Kwota_String = TextRead(214, 0, 15, 1);
            parent.v_Um_BZ.S_Kwota_String = TextRead(230, 0, 15, 1);
            // The trailing 16-column cell is converted with the parent's Formatv_dodatek before it
            // is stored in v_dodatek.
            parent.v_dodatek = KMPRuntime.Lang.Language.ValStr(TextRead(247, 0, 16, 1), parent.Formatv_dodatek);
        }
    }
}
