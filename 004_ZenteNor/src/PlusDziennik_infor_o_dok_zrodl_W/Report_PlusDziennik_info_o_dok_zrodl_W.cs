/*
 * Writes and reads back fixed-column text lines for a Rekord_Stary in two layouts. The _Sz forms
 * are three one-row lines that reach column 268. The _W forms are more compact: their first form
 * spans two rows and none of them goes past column 159. In each form, Generate writes the strings
 * of an OutputRecord's Data at fixed column, row, width and height positions, and Read takes text
 * from some of those same positions back into fields reached through parent. Generate and Read
 * name their columns separately, so a field that is moved or resized must be changed in both
 * methods of the same form.
 */
using KMPRuntime.Lang;


namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// First line of the _Sz layout, carrying most of the record's columns on a single row.
    /// </summary>
    public class Report_Rekord_Stary_Rekord_linia_1_Sz : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Set only by the constructor that takes a Rekord_Stary. Read dereferences it, so a form
        /// built with the parameterless constructor has a null parent and fails in Read with a
        /// NullReferenceException.
        /// </summary>
        private Rekord_Stary parent;

        /// <summary>
        /// Leaves parent null, so an instance made this way can run Generate, which never touches
        /// parent, but not Read.
        /// </summary>
        public Report_Rekord_Stary_Rekord_linia_1_Sz()
        {
        }

        public Report_Rekord_Stary_Rekord_linia_1_Sz(Rekord_Stary parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The first element is the line width in columns and the second the row count: forms that
        /// place fields on row 1 return 2, all others return 1. Every field must end before column
        /// 273.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        /// <summary>
        /// Expects Data to hold strings at indexes 0 to 31. The casts fail with
        /// InvalidCastException on a non-string element. The fixed "/" texts take no Data index, so
        /// index 9 is followed directly by index 10 on either side of the slash.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0, 0, 5, 1, (string)record.Data[0], HorizontalAlign._RIGHT);
            TextField(6, 0, 6, 1, (string)record.Data[1]);
            TextField(13, 0, 12, 1, (string)record.Data[2]);
            TextField(26, 0, 40, 1, (string)record.Data[3]);
            TextField(67, 0, 3, 1, (string)record.Data[4], HorizontalAlign._RIGHT);
            TextField(71, 0, 7, 1, (string)record.Data[5], HorizontalAlign._RIGHT);
            TextField(79, 0, 7, 1, (string)record.Data[6], HorizontalAlign._RIGHT);
            TextField(87, 0, 3, 1, (string)record.Data[7]);
            TextField(91, 0, 6, 1, (string)record.Data[8], HorizontalAlign._RIGHT);
            TextField(98, 0, 2, 1, (string)record.Data[9], HorizontalAlign._RIGHT);
            // A literal slash at column 100 joins the two-column field at 98 and the four-column
            // field at 101 into one "xx/xxxx" group. Read takes these two fields as Mies and Rok.
            TextField(100, 0, 1, 1, "/");
            TextField(101, 0, 4, 1, (string)record.Data[10], HorizontalAlign._RIGHT);
            TextField(106, 0, 10, 1, (string)record.Data[11]);
            TextField(117, 0, 10, 1, (string)record.Data[12]);
            TextField(128, 0, 5, 1, (string)record.Data[13], HorizontalAlign._RIGHT);
            TextField(135, 0, 4, 1, (string)record.Data[14], HorizontalAlign._RIGHT);
            TextField(140, 0, 2, 1, (string)record.Data[15]);
            TextField(143, 0, 2, 1, (string)record.Data[16]);
            TextField(146, 0, 1, 1, (string)record.Data[17]);
            TextField(149, 0, 2, 1, (string)record.Data[18]);
            TextField(152, 0, 4, 1, (string)record.Data[19], HorizontalAlign._RIGHT);
            TextField(157, 0, 3, 1, (string)record.Data[20]);
            TextField(161, 0, 15, 1, (string)record.Data[21], HorizontalAlign._RIGHT);
            TextField(177, 0, 15, 1, (string)record.Data[22], HorizontalAlign._RIGHT);
            TextField(193, 0, 15, 1, (string)record.Data[23], HorizontalAlign._RIGHT);
            TextField(209, 0, 16, 1, (string)record.Data[24]);
            TextField(226, 0, 7, 1, (string)record.Data[25], HorizontalAlign._RIGHT);
            TextField(234, 0, 6, 1, (string)record.Data[26]);
            TextField(241, 0, 6, 1, (string)record.Data[27]);
            TextField(248, 0, 6, 1, (string)record.Data[28]);
            TextField(255, 0, 6, 1, (string)record.Data[29]);
            // Same slash pattern as at column 100: two columns at 262, "/" at 264, four columns at
            // 265, read back as McDot and RokDot.
            TextField(262, 0, 2, 1, (string)record.Data[30], HorizontalAlign._RIGHT);
            TextField(264, 0, 1, 1, "/");
            TextField(265, 0, 4, 1, (string)record.Data[31], HorizontalAlign._RIGHT);
        }

        /// <summary>
        /// Takes back only the columns listed here, so text written by Generate at other positions,
        /// such as column 6 or 146, is not parsed. Each TextRead must match the column, row, width
        /// and height that Generate used for the same value.
        /// </summary>
        public override void Read()
        {
            // Unlike every other target in this method, which is two levels up through parent,
            // this value is stored four levels up.
            parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
            // Targets without a _String suffix get their text through Language.ValStr together
            // with that member's own Format property. Targets ending in _String get the raw text.
            parent.parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = Language.ValStr(TextRead(13, 0, 12, 1), parent.parent.tableROB_DokOper_Dzienik.NrInw.FormatS_Indeks);
            parent.parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(26, 0, 40, 1), parent.parent.tableROB_DokOper_Dzienik.Nazwa.FormatNZ_asortymentu);
            parent.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = TextRead(67, 0, 3, 1);
            parent.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String = TextRead(71, 0, 7, 1);
            parent.parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal__String = TextRead(79, 0, 7, 1);
            parent.parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = Language.ValStr(TextRead(87, 0, 3, 1), parent.parent.tableROB_DokOper_Dzienik.SyDok.FormatSY_dokumentu_Z);
            parent.parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String = TextRead(91, 0, 6, 1);
            parent.parent.tableROB_DokOper_Dzienik.Mies.Miesiac_String = TextRead(98, 0, 2, 1);
            parent.parent.tableROB_DokOper_Dzienik.Rok.Rok_String = TextRead(101, 0, 4, 1);
            parent.parent.tableROB_DokOper_Dzienik.DzWyst_String = TextRead(106, 0, 10, 1);
            parent.parent.tableROB_DokOper_Dzienik.DzEksl_String = TextRead(117, 0, 10, 1);
            parent.parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent_String = TextRead(128, 0, 5, 1);
            parent.parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String = TextRead(135, 0, 4, 1);
            parent.parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(140, 0, 2, 1), parent.parent.tableROB_DokOper_Dzienik.LiczUmAm.FormatS_Wsk_nalicz_amort_);
            parent.parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(143, 0, 2, 1), parent.parent.tableROB_DokOper_Dzienik.MetodaBil.FormatS_Metoda_amortyzacji);
            parent.parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String = TextRead(152, 0, 4, 1);
            parent.parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String = TextRead(161, 0, 15, 1);
            parent.parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
            parent.parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota_String = TextRead(193, 0, 15, 1);
            parent.parent.v_DotUlgUl_1 = Language.ValStr(TextRead(209, 0, 16, 1), parent.parent.Formatv_DotUlgUl_1);
            parent.parent.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal__String = TextRead(226, 0, 7, 1);
            parent.parent.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = Language.ValStr(TextRead(234, 0, 6, 1), parent.parent.tableROB_DokOper_Dzienik.SyRoMaj.FormatSySlownik);
            parent.parent.tableROB_DokOper_Dzienik.SyGoWy.SySlownik = Language.ValStr(TextRead(241, 0, 6, 1), parent.parent.tableROB_DokOper_Dzienik.SyGoWy.FormatSySlownik);
            parent.parent.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = Language.ValStr(TextRead(248, 0, 6, 1), parent.parent.tableROB_DokOper_Dzienik.SyRodzDz.FormatSySlownik);
            parent.parent.tableROB_DokOper_Dzienik.SyTyp.SySlownik = Language.ValStr(TextRead(255, 0, 6, 1), parent.parent.tableROB_DokOper_Dzienik.SyTyp.FormatSySlownik);
            parent.parent.tableROB_DokOper_Dzienik.McDot.Miesiac_String = TextRead(262, 0, 2, 1);
            parent.parent.tableROB_DokOper_Dzienik.RokDot.Rok_String = TextRead(265, 0, 4, 1);
        }
    }

    public class Report_Rekord_Stary_Rekord_linia_2_Sz : KMPRuntime.Report.TextOutputForm
    {
        private Rekord_Stary parent;

        public Report_Rekord_Stary_Rekord_linia_2_Sz()
        {
        }

        public Report_Rekord_Stary_Rekord_linia_2_Sz(Rekord_Stary parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        /// <summary>
        /// Expects 8 string entries in Data. Columns 192 and 209 are both 16 wide, so the first
        /// ends at 207 and one blank column separates them.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(123, 0, 4, 1, (string)record.Data[0]);
            TextField(128, 0, 5, 1, (string)record.Data[1]);
            TextField(135, 0, 4, 1, (string)record.Data[2]);
            TextField(143, 0, 2, 1, (string)record.Data[3]);
            TextField(146, 0, 1, 1, (string)record.Data[4]);
            TextField(157, 0, 3, 1, (string)record.Data[5]);
            TextField(192, 0, 16, 1, (string)record.Data[6]);
            TextField(209, 0, 16, 1, (string)record.Data[7]);
        }

        /// <summary>
        /// Reads only the last two columns: 192 into v_Korekta and 209 into v_DotUlgUl_2, both
        /// through ValStr with their own formats.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_Korekta = Language.ValStr(TextRead(192, 0, 16, 1), parent.parent.Formatv_Korekta);
            parent.parent.v_DotUlgUl_2 = Language.ValStr(TextRead(209, 0, 16, 1), parent.parent.Formatv_DotUlgUl_2);
        }
    }

    /// <summary>
    /// Third _Sz line, with 9 Data entries starting at column 51.
    /// </summary>
    public class Report_Rekord_Stary_Rekord_linia_3_Sz : KMPRuntime.Report.TextOutputForm
    {
        private Rekord_Stary parent;

        public Report_Rekord_Stary_Rekord_linia_3_Sz()
        {
        }

        public Report_Rekord_Stary_Rekord_linia_3_Sz(Rekord_Stary parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        /// <summary>
        /// The 40-column field at 98 spans columns 98 to 137, and the next field starts at 209.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(51, 0, 15, 1, (string)record.Data[0]);
            TextField(67, 0, 3, 1, (string)record.Data[1]);
            TextField(71, 0, 7, 1, (string)record.Data[2]);
            TextField(79, 0, 7, 1, (string)record.Data[3]);
            TextField(87, 0, 10, 1, (string)record.Data[4]);
            TextField(98, 0, 40, 1, (string)record.Data[5]);
            TextField(209, 0, 16, 1, (string)record.Data[6]);
            TextField(226, 0, 8, 1, (string)record.Data[7]);
            TextField(235, 0, 20, 1, (string)record.Data[8]);
        }

        /// <summary>
        /// Only column 209 is read back, into v_DotUlgUl_3. The other eight columns are output
        /// only.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_DotUlgUl_3 = Language.ValStr(TextRead(209, 0, 16, 1), parent.parent.Formatv_DotUlgUl_3);
        }
    }

    /// <summary>
    /// First _W line. It is two rows high, which lets the name field wrap and lets paired values
    /// sit one above the other.
    /// </summary>
    public class Report_Rekord_Stary_Rekord_1_W : KMPRuntime.Report.TextOutputForm
    {
        private Rekord_Stary parent;

        public Report_Rekord_Stary_Rekord_1_W()
        {
        }

        public Report_Rekord_Stary_Rekord_1_W(Rekord_Stary parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Returns 2 rows because Generate and Read use row index 1.
            return new int[] { 273, 2 };
        }

        /// <summary>
        /// Expects 25 string entries in Data. Indexes 0 to 20 go on row 0 and indexes 21 to 24 on
        /// row 1.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0, 0, 5, 1, (string)record.Data[0], HorizontalAlign._RIGHT);
            TextField(6, 0, 6, 1, (string)record.Data[1]);
            TextField(13, 0, 12, 1, (string)record.Data[2]);
            // Width 20 and height 2 give the name a 20x2 block (columns 26 to 45) in place of the
            // 40x1 block used in the _Sz line. Read takes it back with the same 20x2 rectangle.
            TextField(26, 0, 20, 2, (string)record.Data[3]);
            TextField(47, 0, 7, 1, (string)record.Data[4], HorizontalAlign._RIGHT);
            TextField(55, 0, 3, 1, (string)record.Data[5]);
            TextField(59, 0, 6, 1, (string)record.Data[6], HorizontalAlign._RIGHT);
            TextField(66, 0, 2, 1, (string)record.Data[7], HorizontalAlign._RIGHT);
            TextField(68, 0, 1, 1, "/");
            // Month/year group at 66, "/" at 68 and 69: the same pattern as columns 98 to 104 of
            // the _Sz line, shifted 32 columns left.
            TextField(69, 0, 4, 1, (string)record.Data[8], HorizontalAlign._RIGHT);
            TextField(74, 0, 10, 1, (string)record.Data[9]);
            TextField(85, 0, 10, 1, (string)record.Data[10]);
            TextField(96, 0, 5, 1, (string)record.Data[11], HorizontalAlign._RIGHT);
            TextField(103, 0, 4, 1, (string)record.Data[12], HorizontalAlign._RIGHT);
            TextField(108, 0, 2, 1, (string)record.Data[13]);
            TextField(111, 0, 2, 1, (string)record.Data[14]);
            TextField(114, 0, 1, 1, (string)record.Data[15]);
            TextField(117, 0, 2, 1, (string)record.Data[16]);
            TextField(120, 0, 4, 1, (string)record.Data[17], HorizontalAlign._RIGHT);
            TextField(125, 0, 3, 1, (string)record.Data[18]);
            TextField(129, 0, 15, 1, (string)record.Data[19], HorizontalAlign._RIGHT);
            TextField(145, 0, 15, 1, (string)record.Data[20], HorizontalAlign._RIGHT);
            // Row 1 stacks values under row-0 columns of similar width. SyMod (7 wide) sits under
            // SyStan at 47, SyZak (3 wide) under SyDok at 55, and UmBiez (15 wide) under WPBrutto
            // at 129.
            TextField(47, 1, 7, 1, (string)record.Data[21], HorizontalAlign._RIGHT);
            TextField(55, 1, 3, 1, (string)record.Data[22], HorizontalAlign._RIGHT);
            TextField(129, 1, 15, 1, (string)record.Data[23], HorizontalAlign._RIGHT);
            // Starts at 144, right where the 15-column amount at 129 ends, so the two touch with
            // no blank column between them.
            TextField(144, 1, 16, 1, (string)record.Data[24]);
        }

        public override void Read()
        {
            parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
            parent.parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = Language.ValStr(TextRead(13, 0, 12, 1), parent.parent.tableROB_DokOper_Dzienik.NrInw.FormatS_Indeks);
            parent.parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(26, 0, 20, 2), parent.parent.tableROB_DokOper_Dzienik.Nazwa.FormatNZ_asortymentu);
            parent.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String = TextRead(47, 0, 7, 1);
            parent.parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = Language.ValStr(TextRead(55, 0, 3, 1), parent.parent.tableROB_DokOper_Dzienik.SyDok.FormatSY_dokumentu_Z);
            parent.parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String = TextRead(59, 0, 6, 1);
            parent.parent.tableROB_DokOper_Dzienik.Mies.Miesiac_String = TextRead(66, 0, 2, 1);
            parent.parent.tableROB_DokOper_Dzienik.Rok.Rok_String = TextRead(69, 0, 4, 1);
            parent.parent.tableROB_DokOper_Dzienik.DzWyst_String = TextRead(74, 0, 10, 1);
            parent.parent.tableROB_DokOper_Dzienik.DzEksl_String = TextRead(85, 0, 10, 1);
            parent.parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent_String = TextRead(96, 0, 5, 1);
            parent.parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String = TextRead(103, 0, 4, 1);
            parent.parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(108, 0, 2, 1), parent.parent.tableROB_DokOper_Dzienik.LiczUmAm.FormatS_Wsk_nalicz_amort_);
            parent.parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(111, 0, 2, 1), parent.parent.tableROB_DokOper_Dzienik.MetodaBil.FormatS_Metoda_amortyzacji);
            parent.parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String = TextRead(120, 0, 4, 1);
            parent.parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota_String = TextRead(145, 0, 15, 1);
            // Row index 1: reading this at row 0 would take SyStan's text in its place.
            parent.parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal__String = TextRead(47, 1, 7, 1);
            parent.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = TextRead(55, 1, 3, 1);
            parent.parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota_String = TextRead(129, 1, 15, 1);
            parent.parent.v_DotUlgUl_1 = Language.ValStr(TextRead(144, 1, 16, 1), parent.parent.Formatv_DotUlgUl_1);
        }
    }

    public class Report_Rekord_Stary_Rekord_2_W : KMPRuntime.Report.TextOutputForm
    {
        private Rekord_Stary parent;

        public Report_Rekord_Stary_Rekord_2_W()
        {
        }

        public Report_Rekord_Stary_Rekord_2_W(Rekord_Stary parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        /// <summary>
        /// Expects 8 string entries in Data. The 16-column fields at 128 and 144 are adjacent, so
        /// together they cover columns 128 to 159.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(91, 0, 4, 1, (string)record.Data[0]);
            TextField(96, 0, 5, 1, (string)record.Data[1]);
            TextField(103, 0, 4, 1, (string)record.Data[2]);
            TextField(111, 0, 2, 1, (string)record.Data[3]);
            TextField(114, 0, 1, 1, (string)record.Data[4]);
            TextField(125, 0, 3, 1, (string)record.Data[5]);
            TextField(128, 0, 16, 1, (string)record.Data[6]);
            TextField(144, 0, 16, 1, (string)record.Data[7]);
        }

        public override void Read()
        {
            parent.parent.v_Korekta = Language.ValStr(TextRead(128, 0, 16, 1), parent.parent.Formatv_Korekta);
            parent.parent.v_DotUlgUl_2 = Language.ValStr(TextRead(144, 0, 16, 1), parent.parent.Formatv_DotUlgUl_2);
        }
    }

    public class Report_Rekord_Stary_Rekord_3_W : KMPRuntime.Report.TextOutputForm
    {
        private Rekord_Stary parent;

        public Report_Rekord_Stary_Rekord_3_W()
        {
        }

        public Report_Rekord_Stary_Rekord_3_W(Rekord_Stary parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        /// <summary>
        /// Expects 10 string entries in Data. The fixed label "Dok dot." and the "/" use no Data
        /// index, so indexes 8 and 9 fall on either side of the slash.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(18, 0, 15, 1, (string)record.Data[0]);
            TextField(34, 0, 3, 1, (string)record.Data[1]);
            TextField(38, 0, 7, 1, (string)record.Data[2]);
            TextField(46, 0, 7, 1, (string)record.Data[3]);
            TextField(54, 0, 10, 1, (string)record.Data[4]);
            TextField(65, 0, 40, 1, (string)record.Data[5]);
            TextField(113, 0, 8, 1, (string)record.Data[6]);
            TextField(122, 0, 20, 1, (string)record.Data[7]);
            // Fixed label text occupying columns 144 to 151, followed by one blank column before
            // the two-column field at 153.
            TextField(144, 0, 8, 1, "Dok dot.");
            TextField(153, 0, 2, 1, (string)record.Data[8], HorizontalAlign._RIGHT);
            TextField(155, 0, 1, 1, "/");
            TextField(156, 0, 4, 1, (string)record.Data[9], HorizontalAlign._RIGHT);
        }

        /// <summary>
        /// Reads only the month/year pair at 153 and 156 into McDot and RokDot.
        /// </summary>
        public override void Read()
        {
            parent.parent.tableROB_DokOper_Dzienik.McDot.Miesiac_String = TextRead(153, 0, 2, 1);
            parent.parent.tableROB_DokOper_Dzienik.RokDot.Rok_String = TextRead(156, 0, 4, 1);
        }
    }
}
