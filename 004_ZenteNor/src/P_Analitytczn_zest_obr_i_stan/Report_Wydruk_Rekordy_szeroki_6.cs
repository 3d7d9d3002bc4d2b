
/*
 * Builds one line per record for the wide report. Read copies values back into the owner: the
 * running number three parent links up, asset fields of tableROB_KASTRA, and nine amount variables
 * on Wydruk. Cells fall inside the dash runs of the wide header's rules, so this form and the wide
 * headers share one column grid.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public class Report_Wydruk_Rekordy_szeroki_6 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Rekordy_szeroki_6()
            : base()
        {
        }
        public Report_Wydruk_Rekordy_szeroki_6(Wydruk parent)
            : this()
        {
            this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 1}: a single line per record.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 1;
            return size;
        }

        /// <summary>
        /// Data must hold at least 23 elements, each a string or null.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0,0,5,1,(string)record.Data[0],HorizontalAlign.Right);
            TextField(6,0,3,1,(string)record.Data[1],HorizontalAlign.Right);
            // The 6-wide cell at 10 to 15 matches the header's "------" run between the bars at 9
            // and 16.
            TextField(10,0,6,1,(string)record.Data[2]);
            TextField(17,0,12,1,(string)record.Data[3]);
            TextField(30,0,40,1,(string)record.Data[4]);
            TextField(71,0,5,1,(string)record.Data[5],HorizontalAlign.Right);
            TextField(78,0,4,1,(string)record.Data[6],HorizontalAlign.Right);
            TextField(83,0,2,1,(string)record.Data[7]);
            TextField(86,0,2,1,(string)record.Data[8]);
            TextField(89,0,1,1,(string)record.Data[9]);
            TextField(92,0,2,1,(string)record.Data[10]);
            // Data[11] occupies 95 to 109, exactly the 15 dashes between the header bars at 94 and
            // 110. Each following amount starts 16 later (111, 127 and so on), up to Data[19] at
            // 223 to 237, which ends just before the bar at 238.
            TextField(95,0,15,1,(string)record.Data[11],HorizontalAlign.Right);
            TextField(111,0,15,1,(string)record.Data[12],HorizontalAlign.Right);
            TextField(127,0,15,1,(string)record.Data[13],HorizontalAlign.Right);
            TextField(143,0,15,1,(string)record.Data[14],HorizontalAlign.Right);
            TextField(159,0,15,1,(string)record.Data[15],HorizontalAlign.Right);
            TextField(175,0,15,1,(string)record.Data[16],HorizontalAlign.Right);
            TextField(191,0,15,1,(string)record.Data[17],HorizontalAlign.Right);
            TextField(207,0,15,1,(string)record.Data[18],HorizontalAlign.Right);
            TextField(223,0,15,1,(string)record.Data[19],HorizontalAlign.Right);
            // Data[20] and Data[21] fill 238 and 239, where the header prints "|U". Data[22] then
            // fills the 9-wide side cell at 240.
            TextField(238,0,1,1,(string)record.Data[20]);
            TextField(239,0,1,1,(string)record.Data[21]);
            TextField(240,0,9,1,(string)record.Data[22]);
        }

        public override void Read()
        {
            // Only some cells are read back. Data[2], Data[9], Data[10], Data[20] and Data[21] are
            // output-only. Amounts and numbers go raw into _String properties, while text goes
            // through ValStr with the target's Format property.
            this.parent.parent.parent.v_LP_String = TextRead(0,0,5,1);
            this.parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6,0,3,1);
            this.parent.tableROB_KASTRA.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(17,0,12,1),this.parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
            this.parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(TextRead(30,0,40,1),this.parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
            this.parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(71,0,5,1);
            this.parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(78,0,4,1);
            this.parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ValStr(TextRead(83,0,2,1),this.parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
            this.parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(86,0,2,1),this.parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
            this.parent.v_WP_BO.S_Kwota_String = TextRead(95,0,15,1);
            this.parent.v_Um_BO.S_Kwota_String = TextRead(111,0,15,1);
            this.parent.v_WP_Przych.S_Kwota_String = TextRead(127,0,15,1);
            this.parent.v_Um_Przych.S_Kwota_String = TextRead(143,0,15,1);
            this.parent.v_WP_Rozch.S_Kwota_String = TextRead(159,0,15,1);
            this.parent.v_Um_Rozch.S_Kwota_String = TextRead(175,0,15,1);
            this.parent.v_UmBiezZaOkres.S_Kwota_String = TextRead(191,0,15,1);
            this.parent.v_Wartosc_na_wydr.S_Kwota_String = TextRead(207,0,15,1);
            this.parent.v_Um_BZ.S_Kwota_String = TextRead(223,0,15,1);
            // The side cell at 240 is read into v_dodatek, which is formatted by Formatv_dodatek
            // on the owner.
            this.parent.v_dodatek = KMPRuntime.Lang.Language.ValStr(TextRead(240,0,9,1),this.parent.Formatv_dodatek);
        }
    }
}
