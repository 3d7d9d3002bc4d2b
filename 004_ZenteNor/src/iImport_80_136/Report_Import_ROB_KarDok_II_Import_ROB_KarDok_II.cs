/*
 * Converts one fixed-width text line of 300 columns to and from a KarDok record. Generate writes
 * the 33 strings of an output record into set column ranges. Read takes the same ranges back out
 * of the text and stores them in the parent's tableROB_KarDok_II. The two methods must use
 * identical positions and widths, or data read back lands in the wrong fields. Fields are
 * separated by a single unused column; for example, the field at 23 with width 10 ends at 32, and
 * the next starts at 34.
 */
namespace ZenteNor.iImport_80_136 {
    public class Report_Import_ROB_KarDok_II_Import_ROB_KarDok_II : KMPRuntime.Report.TextOutputForm {
        /// <summary>
        /// Import whose tableROB_KarDok_II receives the values in Read; Generate does not touch it.
        /// </summary>
        Import_ROB_KarDok_II parent;

        /// <summary>
        /// Leaves parent null, so only Generate can be used; Read on this instance throws
        /// NullReferenceException at its first assignment.
        /// </summary>
        public Report_Import_ROB_KarDok_II_Import_ROB_KarDok_II () {
            parent = null;
        }

        /// <summary>
        /// Use this constructor when Read is needed, since Read writes every field through parent.
        /// </summary>
        public Report_Import_ROB_KarDok_II_Import_ROB_KarDok_II (Import_ROB_KarDok_II parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Reports 300 columns by 1 row, matching the layout: every field is on row 0, and the last
        /// one starts at column 299 with width 1.
        /// </summary>
        override protected int[] GetSize () {
            int[] size = new int[2];
            size[0] = 300;
            size[1] = 1;
            return size;
        }

        /// <summary>
        /// Data must hold at least 33 elements, indexed 0 to 32. Each element is cast to string, so
        /// a non-string element throws InvalidCastException; null passes the cast.
        /// </summary>
        override protected void Generate (KMPRuntime.Report.OutputRecord record) {
            // The first five fields are right-aligned and sit at 0, 5, 9, 12 and 19, each followed
            // by one blank column.
            this.TextField (0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (5, 0, 3, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (9, 0, 2, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (12, 0, 6, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (19, 0, 3, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Calls without an alignment argument take the form's default alignment.
            this.TextField (23, 0, 10, 1, (string)record.Data[5]);
            this.TextField (34, 0, 13, 1, (string)record.Data[6]);
            this.TextField (48, 0, 3, 1, (string)record.Data[7]);
            this.TextField (52, 0, 6, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (59, 0, 3, 1, (string)record.Data[9]);
            this.TextField (63, 0, 6, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (70, 0, 1, 1, (string)record.Data[11]);
            this.TextField (72, 0, 6, 1, (string)record.Data[12]);
            this.TextField (79, 0, 10, 1, (string)record.Data[13]);
            // Eight amount fields, each 15 wide, start at 90 and step by 16 (90, 106, … 202) to
            // leave one separator column each.
            this.TextField (90, 0, 15, 1, (string)record.Data[14], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (106, 0, 15, 1, (string)record.Data[15], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (122, 0, 15, 1, (string)record.Data[16], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (138, 0, 15, 1, (string)record.Data[17], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (154, 0, 15, 1, (string)record.Data[18], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (170, 0, 15, 1, (string)record.Data[19], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (186, 0, 15, 1, (string)record.Data[20], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (202, 0, 15, 1, (string)record.Data[21], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // The four-column field at 218 is followed by one-column fields at 223 and later,
            // which hold a single character each.
            this.TextField (218, 0, 4, 1, (string)record.Data[22], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (223, 0, 1, 1, (string)record.Data[23]);
            this.TextField (225, 0, 6, 1, (string)record.Data[24]);
            this.TextField (232, 0, 4, 1, (string)record.Data[25]);
            // At 40 columns this is the widest field; it ends at 276.
            this.TextField (237, 0, 40, 1, (string)record.Data[26]);
            this.TextField (278, 0, 6, 1, (string)record.Data[27], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (285, 0, 5, 1, (string)record.Data[28], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField (291, 0, 2, 1, (string)record.Data[29]);
            this.TextField (294, 0, 2, 1, (string)record.Data[30]);
            // The last two fields are single columns at 297 and 299; the second one uses the final
            // column of the 300-column width.
            this.TextField (297, 0, 1, 1, (string)record.Data[31]);
            this.TextField (299, 0, 1, 1, (string)record.Data[32]);
        }

        /// <summary>
        /// Reads back in the same order and with the same ranges as Generate, so Data[n] there
        /// corresponds to the nth assignment here.
        /// </summary>
        public override void Read () {
            // Fields whose setters end in _String receive the raw column text unchanged.
            parent.tableROB_KarDok_II.Rok.Rok_String = this.TextRead (0, 0, 4, 1);
            parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z_String = this.TextRead (5, 0, 3, 1);
            parent.tableROB_KarDok_II.Mies_PR.Miesiac_String = this.TextRead (9, 0, 2, 1);
            parent.tableROB_KarDok_II.RokPlusmiec_String = this.TextRead (12, 0, 6, 1);
            parent.tableROB_KarDok_II.KRST.KRST_String = this.TextRead (19, 0, 3, 1);
            // Other fields pass the text, with the target field's own format, through
            // Language.ValStr before they are assigned.
            parent.tableROB_KarDok_II.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr (this.TextRead (23, 0, 10, 1), parent.tableROB_KarDok_II.NrInw.FormatS_Indeks);
            parent.tableROB_KarDok_II.KRSTPlusNrInw = KMPRuntime.Lang.Language.ValStr (this.TextRead (34, 0, 13, 1), parent.tableROB_KarDok_II.FormatKRSTPlusNrInw);
            parent.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr (this.TextRead (48, 0, 3, 1), parent.tableROB_KarDok_II.SyDok_P.FormatSY_dokumentu_Z);
            parent.tableROB_KarDok_II.NrDok_P.NR_dokumentu_String = this.TextRead (52, 0, 6, 1);
            parent.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr (this.TextRead (59, 0, 3, 1), parent.tableROB_KarDok_II.SyDok_R.FormatSY_dokumentu_Z);
            parent.tableROB_KarDok_II.NrDok_R.NR_dokumentu_String = this.TextRead (63, 0, 6, 1);
            parent.tableROB_KarDok_II.WNP.Tak_Nie_P_String = this.TextRead (70, 0, 1, 1);
            parent.tableROB_KarDok_II.SyGrWNP.SySlownik = KMPRuntime.Lang.Language.ValStr (this.TextRead (72, 0, 6, 1), parent.tableROB_KarDok_II.SyGrWNP.FormatSySlownik);
            parent.tableROB_KarDok_II.DzWyst.Data_String = this.TextRead (79, 0, 10, 1);
            // The eight 15-column amounts are stored as text through S_Kwota_String, at the same
            // offsets Generate writes them.
            parent.tableROB_KarDok_II.WPBOMM.S_Kwota_String = this.TextRead (90, 0, 15, 1);
            parent.tableROB_KarDok_II.WPPrzych.S_Kwota_String = this.TextRead (106, 0, 15, 1);
            parent.tableROB_KarDok_II.WPRozch.S_Kwota_String = this.TextRead (122, 0, 15, 1);
            parent.tableROB_KarDok_II.UmBOMM.S_Kwota_String = this.TextRead (138, 0, 15, 1);
            parent.tableROB_KarDok_II.UmPrzych.S_Kwota_String = this.TextRead (154, 0, 15, 1);
            parent.tableROB_KarDok_II.UmRozch.S_Kwota_String = this.TextRead (170, 0, 15, 1);
            parent.tableROB_KarDok_II.UmBiez.S_Kwota_String = this.TextRead (186, 0, 15, 1);
            parent.tableROB_KarDok_II.UmKor.S_Kwota_String = this.TextRead (202, 0, 15, 1);
            parent.tableROB_KarDok_II.NrKolejny.Nr_kolejny_String = this.TextRead (218, 0, 4, 1);
            parent.tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P_String = this.TextRead (223, 0, 1, 1);
            parent.tableROB_KarDok_II.SyRoWNP = KMPRuntime.Lang.Language.ValStr (this.TextRead (225, 0, 6, 1), parent.tableROB_KarDok_II.FormatSyRoWNP);
            parent.tableROB_KarDok_II.DSP = KMPRuntime.Lang.Language.ValStr (this.TextRead (232, 0, 4, 1), parent.tableROB_KarDok_II.FormatDSP);
            // The 40-column text is converted with FormatNZ_asortymentu, like the other ValStr
            // fields.
            parent.tableROB_KarDok_II.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr (this.TextRead (237, 0, 40, 1), parent.tableROB_KarDok_II.Nazwa.FormatNZ_asortymentu);
            parent.tableROB_KarDok_II.StBil_String = this.TextRead (278, 0, 6, 1);
            parent.tableROB_KarDok_II.WspPodwBil_String = this.TextRead (285, 0, 5, 1);
            parent.tableROB_KarDok_II.LiczUmAm = KMPRuntime.Lang.Language.ValStr (this.TextRead (291, 0, 2, 1), parent.tableROB_KarDok_II.FormatLiczUmAm);
            parent.tableROB_KarDok_II.MetBil = KMPRuntime.Lang.Language.ValStr (this.TextRead (294, 0, 2, 1), parent.tableROB_KarDok_II.FormatMetBil);
            parent.tableROB_KarDok_II.BloBil.Tak_Nie_P_String = this.TextRead (297, 0, 1, 1);
            // The single column at 299 is the last value read; the reads cover the whole
            // 300-column line.
            parent.tableROB_KarDok_II.Sezon.Tak_Nie_P_String = this.TextRead (299, 0, 1, 1);
        }
    }
}
