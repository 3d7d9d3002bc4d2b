/*
 * Converts between an output record and one fixed-width text line of 756 columns. Generate writes
 * the 93 strings in record.Data into fixed column slots, and Read takes the text back out of the
 * same slots into fields of the parent's tableROB_DokOper_Dzienik. The two methods mirror each
 * other: field N in Generate and the N-th TextRead call in Read use the same start column and
 * width. A column change in one must be copied to the other, and the line width in GetSize may
 * need to change with it. Read needs a parent, which only the one-argument constructor sets.
 */
namespace ZenteNor.iImport_80_136
{
    /// <summary>
    /// A form for the KMPRuntime text output layer that overrides GetSize, Generate and Read. Read
    /// takes its target table from the parent object, and Generate takes its values from the record
    /// it is given.
    /// </summary>
    public class Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Source of tableROB_DokOper_Dzienik for Read. It stays null after the parameterless
        /// constructor. Read dereferences it on its first line without a check, so it must be set
        /// before Read runs.
        /// </summary>
        private Import_ROB_DokOper_Dzienik_1 parent;

        /// <summary>
        /// Leaves parent null. Generate still works because it uses only the record argument, but
        /// Read does not.
        /// </summary>
        public Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik()
        {
        }

        /// <summary>
        /// Keeps the parent reference so that Read can write parsed text into its table.
        /// </summary>
        public Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik(Import_ROB_DokOper_Dzienik_1 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The pair matches the layout below. Every field sits at row 0 with height 1, and the last
        /// field starts at column 754 with width 2. That field ends at column 755, so 756 columns
        /// by 1 row covers the whole line exactly.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 756, 1 };
        }

        /// <summary>
        /// Each record.Data element is cast to string, so the array must hold at least 93 elements,
        /// and each one must be a string or null. A shorter array throws IndexOutOfRangeException,
        /// and a value of another type throws InvalidCastException. Each field starts one column
        /// after the previous one ends, which leaves a single-column gap. For example, Data[0]
        /// covers columns 0 to 3, column 4 is skipped, and Data[1] starts at 5.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Fields passed HorizontalAlign.Right are placed against the right edge of their slot.
            // Every other field uses TextField's default alignment.
            this.TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
            this.TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Right);
            this.TextField(8, 0, 3, 1, (string)record.Data[2]);
            this.TextField(12, 0, 3, 1, (string)record.Data[3]);
            this.TextField(16, 0, 6, 1, (string)record.Data[4]);
            this.TextField(23, 0, 6, 1, (string)record.Data[5], HorizontalAlign.Right);
            this.TextField(30, 0, 3, 1, (string)record.Data[6]);
            this.TextField(34, 0, 4, 1, (string)record.Data[7], HorizontalAlign.Right);
            this.TextField(39, 0, 10, 1, (string)record.Data[8]);
            this.TextField(50, 0, 10, 1, (string)record.Data[9]);
            this.TextField(61, 0, 10, 1, (string)record.Data[10]);
            this.TextField(72, 0, 10, 1, (string)record.Data[11]);
            this.TextField(83, 0, 10, 1, (string)record.Data[12]);
            this.TextField(94, 0, 3, 1, (string)record.Data[13], HorizontalAlign.Right);
            this.TextField(98, 0, 4, 1, (string)record.Data[14]);
            this.TextField(103, 0, 10, 1, (string)record.Data[15]);
            // Data[16] is the widest slot, 40 columns from 114 to 153. With the usual one-column
            // gap, the next field starts at 155.
            this.TextField(114, 0, 40, 1, (string)record.Data[16]);
            this.TextField(155, 0, 3, 1, (string)record.Data[17], HorizontalAlign.Right);
            this.TextField(159, 0, 7, 1, (string)record.Data[18], HorizontalAlign.Right);
            this.TextField(167, 0, 7, 1, (string)record.Data[19], HorizontalAlign.Right);
            this.TextField(175, 0, 2, 1, (string)record.Data[20]);
            this.TextField(178, 0, 1, 1, (string)record.Data[21]);
            this.TextField(180, 0, 2, 1, (string)record.Data[22]);
            this.TextField(183, 0, 2, 1, (string)record.Data[23]);
            this.TextField(186, 0, 1, 1, (string)record.Data[24]);
            this.TextField(188, 0, 1, 1, (string)record.Data[25]);
            this.TextField(190, 0, 6, 1, (string)record.Data[26], HorizontalAlign.Right);
            this.TextField(197, 0, 6, 1, (string)record.Data[27], HorizontalAlign.Right);
            this.TextField(204, 0, 6, 1, (string)record.Data[28], HorizontalAlign.Right);
            this.TextField(211, 0, 6, 1, (string)record.Data[29], HorizontalAlign.Right);
            this.TextField(218, 0, 6, 1, (string)record.Data[30], HorizontalAlign.Right);
            this.TextField(225, 0, 1, 1, (string)record.Data[31]);
            this.TextField(227, 0, 1, 1, (string)record.Data[32]);
            this.TextField(229, 0, 1, 1, (string)record.Data[33]);
            this.TextField(231, 0, 1, 1, (string)record.Data[34]);
            this.TextField(233, 0, 1, 1, (string)record.Data[35]);
            // Data[36] takes 12 columns, 235 to 246. Then comes a run of sixteen right-aligned
            // 15-column slots for Data[37] to Data[52], each 16 columns after the last. That gives
            // 248 + 15 × 16 = 488 for the final start, so the run ends at column 502.
            this.TextField(235, 0, 12, 1, (string)record.Data[36]);
            this.TextField(248, 0, 15, 1, (string)record.Data[37], HorizontalAlign.Right);
            this.TextField(264, 0, 15, 1, (string)record.Data[38], HorizontalAlign.Right);
            this.TextField(280, 0, 15, 1, (string)record.Data[39], HorizontalAlign.Right);
            this.TextField(296, 0, 15, 1, (string)record.Data[40], HorizontalAlign.Right);
            this.TextField(312, 0, 15, 1, (string)record.Data[41], HorizontalAlign.Right);
            this.TextField(328, 0, 15, 1, (string)record.Data[42], HorizontalAlign.Right);
            this.TextField(344, 0, 15, 1, (string)record.Data[43], HorizontalAlign.Right);
            this.TextField(360, 0, 15, 1, (string)record.Data[44], HorizontalAlign.Right);
            this.TextField(376, 0, 15, 1, (string)record.Data[45], HorizontalAlign.Right);
            this.TextField(392, 0, 15, 1, (string)record.Data[46], HorizontalAlign.Right);
            this.TextField(408, 0, 15, 1, (string)record.Data[47], HorizontalAlign.Right);
            this.TextField(424, 0, 15, 1, (string)record.Data[48], HorizontalAlign.Right);
            this.TextField(440, 0, 15, 1, (string)record.Data[49], HorizontalAlign.Right);
            this.TextField(456, 0, 15, 1, (string)record.Data[50], HorizontalAlign.Right);
            this.TextField(472, 0, 15, 1, (string)record.Data[51], HorizontalAlign.Right);
            this.TextField(488, 0, 15, 1, (string)record.Data[52], HorizontalAlign.Right);
            // Eight 6-column slots, Data[53] to Data[60], start at 504 and step by 7. The last one
            // begins at 553 and ends at 558.
            this.TextField(504, 0, 6, 1, (string)record.Data[53]);
            this.TextField(511, 0, 6, 1, (string)record.Data[54]);
            this.TextField(518, 0, 6, 1, (string)record.Data[55]);
            this.TextField(525, 0, 6, 1, (string)record.Data[56]);
            this.TextField(532, 0, 6, 1, (string)record.Data[57]);
            this.TextField(539, 0, 6, 1, (string)record.Data[58]);
            this.TextField(546, 0, 6, 1, (string)record.Data[59]);
            this.TextField(553, 0, 6, 1, (string)record.Data[60]);
            // Data[61] is a right-aligned 7-column slot. It matches the width and alignment of
            // Data[18] and Data[19] earlier in the line.
            this.TextField(560, 0, 7, 1, (string)record.Data[61], HorizontalAlign.Right);
            // Twelve single-column slots, Data[62] to Data[73], sit at even columns 568 through
            // 590. Each is followed by a one-column gap.
            this.TextField(568, 0, 1, 1, (string)record.Data[62]);
            this.TextField(570, 0, 1, 1, (string)record.Data[63]);
            this.TextField(572, 0, 1, 1, (string)record.Data[64]);
            this.TextField(574, 0, 1, 1, (string)record.Data[65]);
            this.TextField(576, 0, 1, 1, (string)record.Data[66]);
            this.TextField(578, 0, 1, 1, (string)record.Data[67]);
            this.TextField(580, 0, 1, 1, (string)record.Data[68]);
            this.TextField(582, 0, 1, 1, (string)record.Data[69]);
            this.TextField(584, 0, 1, 1, (string)record.Data[70]);
            this.TextField(586, 0, 1, 1, (string)record.Data[71]);
            this.TextField(588, 0, 1, 1, (string)record.Data[72]);
            this.TextField(590, 0, 1, 1, (string)record.Data[73]);
            this.TextField(592, 0, 4, 1, (string)record.Data[74], HorizontalAlign.Right);
            this.TextField(597, 0, 2, 1, (string)record.Data[75], HorizontalAlign.Right);
            // Three 20-column slots follow, at 600, 621 and 642.
            this.TextField(600, 0, 20, 1, (string)record.Data[76]);
            this.TextField(621, 0, 20, 1, (string)record.Data[77]);
            this.TextField(642, 0, 20, 1, (string)record.Data[78]);
            // Data[79] to Data[84] reuse the widths and alignments of the earlier block Data[13],
            // Data[14], Data[15], Data[17], Data[18] and Data[19], in that order. The 40-column
            // slot is the only one left out. Read sends these columns to the Part-prefixed fields.
            this.TextField(663, 0, 4, 1, (string)record.Data[79], HorizontalAlign.Right);
            this.TextField(668, 0, 3, 1, (string)record.Data[80], HorizontalAlign.Right);
            this.TextField(672, 0, 4, 1, (string)record.Data[81]);
            this.TextField(677, 0, 10, 1, (string)record.Data[82]);
            this.TextField(688, 0, 3, 1, (string)record.Data[83], HorizontalAlign.Right);
            this.TextField(692, 0, 7, 1, (string)record.Data[84], HorizontalAlign.Right);
            this.TextField(700, 0, 7, 1, (string)record.Data[85], HorizontalAlign.Right);
            this.TextField(708, 0, 3, 1, (string)record.Data[86], HorizontalAlign.Right);
            this.TextField(712, 0, 1, 1, (string)record.Data[87]);
            this.TextField(714, 0, 30, 1, (string)record.Data[88]);
            this.TextField(745, 0, 1, 1, (string)record.Data[89]);
            this.TextField(747, 0, 1, 1, (string)record.Data[90]);
            this.TextField(749, 0, 4, 1, (string)record.Data[91], HorizontalAlign.Right);
            // The last slot covers columns 754 and 755. Its end is exactly the 756-column width
            // that GetSize reports.
            this.TextField(754, 0, 2, 1, (string)record.Data[92], HorizontalAlign.Right);
        }

        /// <summary>
        /// Parses one line back into the parent's table, in the same column order that Generate
        /// writes it. Fields are assigned one at a time. If a call throws part way through, the
        /// fields already assigned keep their new values and the rest keep their old ones.
        /// </summary>
        public override void Read()
        {
            // Two kinds of assignment appear throughout. Properties ending in _String receive the
            // raw slot text. The other fields receive the result of Language.ValStr, called with
            // the text and the format property of the same target object. For example, SyDok below
            // gets ValStr(text, SyDok.FormatSY_dokumentu_Z).
            this.parent.tableROB_DokOper_Dzienik.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
            this.parent.tableROB_DokOper_Dzienik.Mies.Miesiac_String = this.TextRead(5, 0, 2, 1);
            // The 3-column slot at 8 corresponds to Data[2] in Generate. GrDok on the next line is
            // a field of the table itself, so it is parsed with the table's own FormatGrDok.
            this.parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(this.TextRead(8, 0, 3, 1), this.parent.tableROB_DokOper_Dzienik.SyDok.FormatSY_dokumentu_Z);
            this.parent.tableROB_DokOper_Dzienik.GrDok = KMPRuntime.Lang.Language.ValStr(this.TextRead(12, 0, 3, 1), this.parent.tableROB_DokOper_Dzienik.FormatGrDok);
            this.parent.tableROB_DokOper_Dzienik.SyOper.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(16, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyOper.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String = this.TextRead(23, 0, 6, 1);
            this.parent.tableROB_DokOper_Dzienik.GrpNum = KMPRuntime.Lang.Language.ValStr(this.TextRead(30, 0, 3, 1), this.parent.tableROB_DokOper_Dzienik.FormatGrpNum);
            this.parent.tableROB_DokOper_Dzienik.RokS.Rok_String = this.TextRead(34, 0, 4, 1);
            // Five 10-column slots from 39 to 92 go straight into _String properties on the table,
            // with no ValStr step. They correspond to Data[8] to Data[12].
            this.parent.tableROB_DokOper_Dzienik.DzSyst_String = this.TextRead(39, 0, 10, 1);
            this.parent.tableROB_DokOper_Dzienik.DzWyst_String = this.TextRead(50, 0, 10, 1);
            this.parent.tableROB_DokOper_Dzienik.DzReal_String = this.TextRead(61, 0, 10, 1);
            this.parent.tableROB_DokOper_Dzienik.DzEksl_String = this.TextRead(72, 0, 10, 1);
            this.parent.tableROB_DokOper_Dzienik.DzZakup_String = this.TextRead(83, 0, 10, 1);
            this.parent.tableROB_DokOper_Dzienik.KRST.KRST_String = this.TextRead(94, 0, 3, 1);
            this.parent.tableROB_DokOper_Dzienik.DSP.DSP = KMPRuntime.Lang.Language.ValStr(this.TextRead(98, 0, 4, 1), this.parent.tableROB_DokOper_Dzienik.DSP.FormatDSP);
            this.parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(this.TextRead(103, 0, 10, 1), this.parent.tableROB_DokOper_Dzienik.NrInw.FormatS_Indeks);
            // Nazwa takes the 40-column slot from 114 to 153. Its text goes through ValStr with
            // FormatNZ_asortymentu.
            this.parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(this.TextRead(114, 0, 40, 1), this.parent.tableROB_DokOper_Dzienik.Nazwa.FormatNZ_asortymentu);
            this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = this.TextRead(155, 0, 3, 1);
            this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String = this.TextRead(159, 0, 7, 1);
            this.parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal__String = this.TextRead(167, 0, 7, 1);
            // LiczUmAm, RachBilPod, MetodaBil and MetodaPod are short code slots of 2, 1, 2 and 2
            // columns. Each is parsed with the format of its own target object.
            this.parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ValStr(this.TextRead(175, 0, 2, 1), this.parent.tableROB_DokOper_Dzienik.LiczUmAm.FormatS_Wsk_nalicz_amort_);
            this.parent.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = KMPRuntime.Lang.Language.ValStr(this.TextRead(178, 0, 1, 1), this.parent.tableROB_DokOper_Dzienik.RachBilPod.FormatS_Amort_podat_bilan_);
            this.parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(this.TextRead(180, 0, 2, 1), this.parent.tableROB_DokOper_Dzienik.MetodaBil.FormatS_Metoda_amortyzacji);
            this.parent.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(this.TextRead(183, 0, 2, 1), this.parent.tableROB_DokOper_Dzienik.MetodaPod.FormatS_Metoda_amortyzacji);
            // Single-column flags go into Tak_Nie_P_String. These are assigned as raw text, so any
            // validation of the character depends on that property's setter.
            this.parent.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String = this.TextRead(186, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String = this.TextRead(188, 0, 1, 1);
            // Five 6-column percentage slots, from 190 to 223, are assigned as raw text to
            // S_Procent_String.
            this.parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent_String = this.TextRead(190, 0, 6, 1);
            this.parent.tableROB_DokOper_Dzienik.StopaPod.S_Procent_String = this.TextRead(197, 0, 6, 1);
            this.parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String = this.TextRead(204, 0, 6, 1);
            this.parent.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent_String = this.TextRead(211, 0, 6, 1);
            this.parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String = this.TextRead(218, 0, 6, 1);
            this.parent.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String = this.TextRead(225, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String = this.TextRead(227, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String = this.TextRead(229, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String = this.TextRead(231, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String = this.TextRead(233, 0, 1, 1);
            // MiesSezon reads a 12-column slot through ValStr with the table's FormatMiesSezon. It
            // is the only field in this part of the line that is handled that way.
            this.parent.tableROB_DokOper_Dzienik.MiesSezon = KMPRuntime.Lang.Language.ValStr(this.TextRead(235, 0, 12, 1), this.parent.tableROB_DokOper_Dzienik.FormatMiesSezon);
            // Sixteen 15-column amount slots, from 248 to 502, are assigned as text to
            // S_Kwota_String. Their order must match Data[37] to Data[52] in Generate.
            this.parent.tableROB_DokOper_Dzienik.OdpisBil.S_Kwota_String = this.TextRead(248, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.OdpisPod.S_Kwota_String = this.TextRead(264, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String = this.TextRead(280, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.UmPrzych.S_Kwota_String = this.TextRead(296, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.UmRozch.S_Kwota_String = this.TextRead(312, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota_String = this.TextRead(328, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.UmKor.S_Kwota_String = this.TextRead(344, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota_String = this.TextRead(360, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota_String = this.TextRead(376, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.AmBilKor.S_Kwota_String = this.TextRead(392, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota_String = this.TextRead(408, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.AmPodKor.S_Kwota_String = this.TextRead(424, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.AmNKUP.S_Kwota_String = this.TextRead(440, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota_String = this.TextRead(456, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota_String = this.TextRead(472, 0, 15, 1);
            this.parent.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota_String = this.TextRead(488, 0, 15, 1);
            // Eight 6-column slots, from 504 to 558, each go through ValStr with the
            // FormatSySlownik of their own target object.
            this.parent.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(504, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyRoMaj.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(511, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyGrRoMaj.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.SyGoWy.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(518, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyGoWy.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.SyDotac.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(525, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyDotac.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(532, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyRodzDz.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(539, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyRodzWNP.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.SyGrWNP.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(546, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyGrWNP.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.SyTyp.SySlownik = KMPRuntime.Lang.Language.ValStr(this.TextRead(553, 0, 6, 1), this.parent.tableROB_DokOper_Dzienik.SyTyp.FormatSySlownik);
            this.parent.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal__String = this.TextRead(560, 0, 7, 1);
            // Twelve single-column flags at even columns 568 to 590, in the same order as Data[62]
            // to Data[73].
            this.parent.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String = this.TextRead(568, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String = this.TextRead(570, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String = this.TextRead(572, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String = this.TextRead(574, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String = this.TextRead(576, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String = this.TextRead(578, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String = this.TextRead(580, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String = this.TextRead(582, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String = this.TextRead(584, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String = this.TextRead(586, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String = this.TextRead(588, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String = this.TextRead(590, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.RokProd.Rok_String = this.TextRead(592, 0, 4, 1);
            this.parent.tableROB_DokOper_Dzienik.MiesProd.Miesiac_String = this.TextRead(597, 0, 2, 1);
            // NrFabr, Tresc1 and Tresc2 all assign to a property named NrFabr. Each uses the
            // FormatNrFabr of its own object, and they read the three 20-column slots in order.
            this.parent.tableROB_DokOper_Dzienik.NrFabr.NrFabr = KMPRuntime.Lang.Language.ValStr(this.TextRead(600, 0, 20, 1), this.parent.tableROB_DokOper_Dzienik.NrFabr.FormatNrFabr);
            this.parent.tableROB_DokOper_Dzienik.Tresc1.NrFabr = KMPRuntime.Lang.Language.ValStr(this.TextRead(621, 0, 20, 1), this.parent.tableROB_DokOper_Dzienik.Tresc1.FormatNrFabr);
            this.parent.tableROB_DokOper_Dzienik.Tresc2.NrFabr = KMPRuntime.Lang.Language.ValStr(this.TextRead(642, 0, 20, 1), this.parent.tableROB_DokOper_Dzienik.Tresc2.FormatNrFabr);
            this.parent.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny_String = this.TextRead(663, 0, 4, 1);
            // The Part-prefixed fields repeat the earlier layout of KRST, DSP, NrInw, SyZak,
            // SyStan and SyMod, with widths 3, 4, 10, 3, 7 and 7. They follow the same pattern of
            // raw text versus ValStr as those earlier fields.
            this.parent.tableROB_DokOper_Dzienik.PartKRST.KRST_String = this.TextRead(668, 0, 3, 1);
            this.parent.tableROB_DokOper_Dzienik.PartDSP.DSP = KMPRuntime.Lang.Language.ValStr(this.TextRead(672, 0, 4, 1), this.parent.tableROB_DokOper_Dzienik.PartDSP.FormatDSP);
            this.parent.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(this.TextRead(677, 0, 10, 1), this.parent.tableROB_DokOper_Dzienik.PartNrInw.FormatS_Indeks);
            this.parent.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z_String = this.TextRead(688, 0, 3, 1);
            this.parent.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal__String = this.TextRead(692, 0, 7, 1);
            this.parent.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal__String = this.TextRead(700, 0, 7, 1);
            this.parent.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl_String = this.TextRead(708, 0, 3, 1);
            this.parent.tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String = this.TextRead(712, 0, 1, 1);
            // Koment reads a 30-column slot, 714 to 743, through ValStr with FormatTresc.
            this.parent.tableROB_DokOper_Dzienik.Koment.Tresc = KMPRuntime.Lang.Language.ValStr(this.TextRead(714, 0, 30, 1), this.parent.tableROB_DokOper_Dzienik.Koment.FormatTresc);
            // P1ok_String and P2ok_String are single-column properties on the table itself. They
            // take the raw text from columns 745 and 747.
            this.parent.tableROB_DokOper_Dzienik.P1ok_String = this.TextRead(745, 0, 1, 1);
            this.parent.tableROB_DokOper_Dzienik.P2ok_String = this.TextRead(747, 0, 1, 1);
            // The line ends with a 4-column year and a 2-column month, the same pairing used for
            // Rok and Mies at the start. The final slot, columns 754 and 755, reaches the
            // 756-column edge.
            this.parent.tableROB_DokOper_Dzienik.RokDot.Rok_String = this.TextRead(749, 0, 4, 1);
            this.parent.tableROB_DokOper_Dzienik.McDot.Miesiac_String = this.TextRead(754, 0, 2, 1);
        }
    }
}
