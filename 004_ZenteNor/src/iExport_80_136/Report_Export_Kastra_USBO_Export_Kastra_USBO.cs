/*
 * Lays out one fixed-width text line of 1248 columns and reads it back. Generate takes the first
 * 107 entries of a record's Data and writes them, in index order, into side-by-side fields on row
 * 0, with one blank column between neighbours. Read uses the same rectangles in the same order and
 * stores each piece of text in a member of parent.tableKastra_USBO. Some values go straight into a
 * _String property. Others pass through Language.ValStr along with the target's Format property.
 * Generate never uses parent, but Read needs the constructor that sets it.
 */
using KMPRuntime.Lang;
using ZenteNor.iExport_80_136;
using KMPRuntime.Report;

namespace ZenteNor.iExport_80_136
{
    /// <summary>
    /// Only GetSize, Generate and Read are defined here; all other behaviour, including how
    /// TextField and TextRead place text, comes from TextOutputForm.
    /// </summary>
    public class Report_Export_Kastra_USBO_Export_Kastra_USBO : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read uses this field as its only way to reach tableKastra_USBO. Generate never reads it,
        /// so a form built without a parent can still produce output.
        /// </summary>
        private Export_Kastra_USBO parent;

        /// <summary>
        /// Leaves parent null. Generate still works on such an instance, but Read would fail when
        /// it dereferences parent.
        /// </summary>
        public Report_Export_Kastra_USBO_Export_Kastra_USBO() : base()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the base constructor runs before parent is
        /// stored.
        /// </summary>
        public Report_Export_Kastra_USBO_Export_Kastra_USBO(Export_Kastra_USBO parent) : this()
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Gives the form's extent, which the field positions below are built to fill exactly.
        /// </summary>
        protected override int[] GetSize()
        {
            // Read as 1248 columns by 1 row. The last field starts at 1178 and is 70 wide, so it
            // ends at column 1247, the last column of a 1248-wide line. Every field uses row 0 and
            // height 1.
            return new int[]{1248,1};
        }
    
        /// <summary>
        /// Writes one record as a single line. Entry k of record.Data goes to the k-th field from
        /// the left, for k from 0 to 106, so Data needs at least 107 entries. Each entry is cast to
        /// string, so a non-string entry fails the cast.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // The first number is the start column and the third is the width. This field covers
            // columns 0 to 3, column 4 stays blank, and the next field starts at 5. Every later
            // field keeps that one-column gap.
            this.TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(8, 0, 3, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.CenterAlign);
            // This call passes no alignment argument, so TextField uses its own default rather
            // than CenterAlign. Calls that omit the last argument throughout the method behave the
            // same way.
            this.TextField(12, 0, 4, 1, (string)record.Data[3]);
            this.TextField(17, 0, 6, 1, (string)record.Data[4]);
            this.TextField(24, 0, 10, 1, (string)record.Data[5]);
            this.TextField(35, 0, 40, 1, (string)record.Data[6]);
            this.TextField(76, 0, 3, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(80, 0, 7, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(88, 0, 7, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.CenterAlign);
            // From column 96 to 109 the fields are one or two columns wide, which holds their text
            // to that length.
            this.TextField(96, 0, 2, 1, (string)record.Data[10]);
            this.TextField(99, 0, 1, 1, (string)record.Data[11]);
            this.TextField(101, 0, 2, 1, (string)record.Data[12]);
            this.TextField(104, 0, 2, 1, (string)record.Data[13]);
            this.TextField(107, 0, 1, 1, (string)record.Data[14]);
            this.TextField(109, 0, 1, 1, (string)record.Data[15]);
            // The next five fields are centred and 5 to 6 columns wide; the widths change between
            // 6 and 5, so the starts step by 7 and then by 6.
            this.TextField(111, 0, 6, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(118, 0, 6, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(125, 0, 5, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(131, 0, 5, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(137, 0, 6, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.CenterAlign);
            // Three one-column fields at 144, 146 and 148, each followed by a gap column.
            this.TextField(144, 0, 1, 1, (string)record.Data[21]);
            this.TextField(146, 0, 1, 1, (string)record.Data[22]);
            this.TextField(148, 0, 1, 1, (string)record.Data[23]);
            // Starts a run of 54 centred fields, Data[24] to Data[77], each 15 wide with a step of
            // 16. Field k starts at 150 + 16 × (k − 24), so Data[77] starts at 150 + 53 × 16 = 998
            // and ends at 1012. Column 1013 is the gap before 1014.
            this.TextField(150, 0, 15, 1, (string)record.Data[24], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(166, 0, 15, 1, (string)record.Data[25], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(182, 0, 15, 1, (string)record.Data[26], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(198, 0, 15, 1, (string)record.Data[27], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(214, 0, 15, 1, (string)record.Data[28], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(230, 0, 15, 1, (string)record.Data[29], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(246, 0, 15, 1, (string)record.Data[30], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(262, 0, 15, 1, (string)record.Data[31], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(278, 0, 15, 1, (string)record.Data[32], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(294, 0, 15, 1, (string)record.Data[33], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(310, 0, 15, 1, (string)record.Data[34], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(326, 0, 15, 1, (string)record.Data[35], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(342, 0, 15, 1, (string)record.Data[36], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(358, 0, 15, 1, (string)record.Data[37], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(374, 0, 15, 1, (string)record.Data[38], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(390, 0, 15, 1, (string)record.Data[39], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(406, 0, 15, 1, (string)record.Data[40], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(422, 0, 15, 1, (string)record.Data[41], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(438, 0, 15, 1, (string)record.Data[42], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(454, 0, 15, 1, (string)record.Data[43], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(470, 0, 15, 1, (string)record.Data[44], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(486, 0, 15, 1, (string)record.Data[45], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(502, 0, 15, 1, (string)record.Data[46], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(518, 0, 15, 1, (string)record.Data[47], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(534, 0, 15, 1, (string)record.Data[48], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(550, 0, 15, 1, (string)record.Data[49], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(566, 0, 15, 1, (string)record.Data[50], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(582, 0, 15, 1, (string)record.Data[51], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(598, 0, 15, 1, (string)record.Data[52], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(614, 0, 15, 1, (string)record.Data[53], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(630, 0, 15, 1, (string)record.Data[54], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(646, 0, 15, 1, (string)record.Data[55], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(662, 0, 15, 1, (string)record.Data[56], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(678, 0, 15, 1, (string)record.Data[57], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(694, 0, 15, 1, (string)record.Data[58], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(710, 0, 15, 1, (string)record.Data[59], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(726, 0, 15, 1, (string)record.Data[60], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(742, 0, 15, 1, (string)record.Data[61], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(758, 0, 15, 1, (string)record.Data[62], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(774, 0, 15, 1, (string)record.Data[63], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(790, 0, 15, 1, (string)record.Data[64], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(806, 0, 15, 1, (string)record.Data[65], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(822, 0, 15, 1, (string)record.Data[66], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(838, 0, 15, 1, (string)record.Data[67], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(854, 0, 15, 1, (string)record.Data[68], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(870, 0, 15, 1, (string)record.Data[69], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(886, 0, 15, 1, (string)record.Data[70], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(902, 0, 15, 1, (string)record.Data[71], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(918, 0, 15, 1, (string)record.Data[72], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(934, 0, 15, 1, (string)record.Data[73], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(950, 0, 15, 1, (string)record.Data[74], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(966, 0, 15, 1, (string)record.Data[75], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(982, 0, 15, 1, (string)record.Data[76], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(998, 0, 15, 1, (string)record.Data[77], TextOutputForm.HorizontalAlign.CenterAlign);
            // Six fields 6 wide with a step of 7, at 1014, 1021, 1028, 1035, 1042 and 1049. None
            // of them is centred.
            this.TextField(1014, 0, 6, 1, (string)record.Data[78]);
            this.TextField(1021, 0, 6, 1, (string)record.Data[79]);
            this.TextField(1028, 0, 6, 1, (string)record.Data[80]);
            this.TextField(1035, 0, 6, 1, (string)record.Data[81]);
            this.TextField(1042, 0, 6, 1, (string)record.Data[82]);
            this.TextField(1049, 0, 6, 1, (string)record.Data[83]);
            // The only 7-wide field in this tail, and centred, so the next start moves from 1063
            // to 1064.
            this.TextField(1056, 0, 7, 1, (string)record.Data[84], TextOutputForm.HorizontalAlign.CenterAlign);
            // After this 6-wide field at 1064, column 1070 is the gap before the one-column run.
            this.TextField(1064, 0, 6, 1, (string)record.Data[85]);
            // Ten one-column fields, Data[86] to Data[95], start at 1071 and step by 2 up to 1089.
            this.TextField(1071, 0, 1, 1, (string)record.Data[86]);
            this.TextField(1073, 0, 1, 1, (string)record.Data[87]);
            this.TextField(1075, 0, 1, 1, (string)record.Data[88]);
            this.TextField(1077, 0, 1, 1, (string)record.Data[89]);
            this.TextField(1079, 0, 1, 1, (string)record.Data[90]);
            this.TextField(1081, 0, 1, 1, (string)record.Data[91]);
            this.TextField(1083, 0, 1, 1, (string)record.Data[92]);
            this.TextField(1085, 0, 1, 1, (string)record.Data[93]);
            this.TextField(1087, 0, 1, 1, (string)record.Data[94]);
            this.TextField(1089, 0, 1, 1, (string)record.Data[95]);
            // Four 10-wide fields with a step of 11, at 1091, 1102, 1113 and 1124, ending at
            // column 1133.
            this.TextField(1091, 0, 10, 1, (string)record.Data[96]);
            this.TextField(1102, 0, 10, 1, (string)record.Data[97]);
            this.TextField(1113, 0, 10, 1, (string)record.Data[98]);
            this.TextField(1124, 0, 10, 1, (string)record.Data[99]);
            // A 4-wide and a 2-wide centred field at 1135 and 1140, followed by a 20-wide field at
            // 1143.
            this.TextField(1135, 0, 4, 1, (string)record.Data[100], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(1140, 0, 2, 1, (string)record.Data[101], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(1143, 0, 20, 1, (string)record.Data[102]);
            this.TextField(1164, 0, 3, 1, (string)record.Data[103], TextOutputForm.HorizontalAlign.CenterAlign);
            this.TextField(1168, 0, 6, 1, (string)record.Data[104]);
            this.TextField(1175, 0, 2, 1, (string)record.Data[105], TextOutputForm.HorizontalAlign.CenterAlign);
            // The widest field, 70 columns, closes the line exactly at column 1247. A longer width
            // or a later start would overrun the size that GetSize reports.
            this.TextField(1178, 0, 70, 1, (string)record.Data[106]);
        }

        /// <summary>
        /// Parses the line back into parent.tableKastra_USBO. Each TextRead uses the same start,
        /// row, width and height as the TextField call in the same position in Generate. A change
        /// to a field's position or width has to be made in both methods, or Read will pick up text
        /// from a neighbouring field or the gap column.
        /// </summary>
        public override void Read()
        {
            // Targets ending in _String take the raw text that TextRead returns. Other targets
            // receive the result of Language.ValStr, which is given that text and the target's
            // Format property.
            this.parent.tableKastra_USBO.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
            this.parent.tableKastra_USBO.Miesiac.Miesiac_String = this.TextRead(5, 0, 2, 1);
            this.parent.tableKastra_USBO.KRST.KRST_String = this.TextRead(8, 0, 3, 1);
            // Here the value goes through Language.ValStr with FormatDSP rather than into a
            // _String property. Each later ValStr line pairs a target with its own Format member
            // in the same way.
            this.parent.tableKastra_USBO.DSP.DSP = Language.ValStr(this.TextRead(12, 0, 4, 1), this.parent.tableKastra_USBO.DSP.FormatDSP);
            this.parent.tableKastra_USBO.SyRodzWNP.SySlownik = Language.ValStr(this.TextRead(17, 0, 6, 1), this.parent.tableKastra_USBO.SyRodzWNP.FormatSySlownik);
            this.parent.tableKastra_USBO.NrInw.S_Indeks = Language.ValStr(this.TextRead(24, 0, 10, 1), this.parent.tableKastra_USBO.NrInw.FormatS_Indeks);
            this.parent.tableKastra_USBO.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(35, 0, 40, 1), this.parent.tableKastra_USBO.Nazwa.FormatNZ_asortymentu);
            // Columns 76 to 78 go into the SY_zakladu_Z_String member of SyZak, the 3-wide field
            // that Generate centres.
            this.parent.tableKastra_USBO.SyZak.SY_zakladu_Z_String = this.TextRead(76, 0, 3, 1);
            // SyStan and SyMod both use Konto_anal__String and 7-wide fields, at 80 and 88.
            this.parent.tableKastra_USBO.SyStan.Konto_anal__String = this.TextRead(80, 0, 7, 1);
            this.parent.tableKastra_USBO.SyMod.Konto_anal__String = this.TextRead(88, 0, 7, 1);
            // The four fields from 96 to 105 go through ValStr, each with its own Format member.
            // Their widths are 2, 1, 2 and 2.
            this.parent.tableKastra_USBO.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(this.TextRead(96, 0, 2, 1), this.parent.tableKastra_USBO.LiczUmAm.FormatS_Wsk_nalicz_amort_);
            this.parent.tableKastra_USBO.RachBilPod.S_Amort_podat_bilan_ = Language.ValStr(this.TextRead(99, 0, 1, 1), this.parent.tableKastra_USBO.RachBilPod.FormatS_Amort_podat_bilan_);
            this.parent.tableKastra_USBO.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(this.TextRead(101, 0, 2, 1), this.parent.tableKastra_USBO.MetodaBil.FormatS_Metoda_amortyzacji);
            this.parent.tableKastra_USBO.MetodaPod.S_Metoda_amortyzacji = Language.ValStr(this.TextRead(104, 0, 2, 1), this.parent.tableKastra_USBO.MetodaPod.FormatS_Metoda_amortyzacji);
            // The one-column fields at 107 and 109 go into Tak_Nie_P_String members as raw text.
            this.parent.tableKastra_USBO.StopaUstBil.Tak_Nie_P_String = this.TextRead(107, 0, 1, 1);
            this.parent.tableKastra_USBO.StopaUstPod.Tak_Nie_P_String = this.TextRead(109, 0, 1, 1);
            // Columns 111 to 142 fill percentage and coefficient members as text. The widths are
            // 6, 6, 5, 5 and 6, matching Generate.
            this.parent.tableKastra_USBO.StopaBil.S_Procent_String = this.TextRead(111, 0, 6, 1);
            this.parent.tableKastra_USBO.StopaPod.S_Procent_String = this.TextRead(118, 0, 6, 1);
            this.parent.tableKastra_USBO.WspPodwBil.S_Wspolczynnik_podw__String = this.TextRead(125, 0, 5, 1);
            this.parent.tableKastra_USBO.WspPodwPod.S_Wspolczynnik_podw__String = this.TextRead(131, 0, 5, 1);
            this.parent.tableKastra_USBO.WspSkupNskup.S_Procent_String = this.TextRead(137, 0, 6, 1);
            // Three more one-column Tak_Nie_P_String fields, at 144, 146 and 148.
            this.parent.tableKastra_USBO.BlokadaBil.Tak_Nie_P_String = this.TextRead(144, 0, 1, 1);
            this.parent.tableKastra_USBO.BlokadaPod.Tak_Nie_P_String = this.TextRead(146, 0, 1, 1);
            this.parent.tableKastra_USBO.Sezon.Tak_Nie_P_String = this.TextRead(148, 0, 1, 1);
            // Starts the 54 amount fields. Each is 15 wide with a step of 16 from 150 to 998, and
            // each is stored as text in S_Kwota_String. The order of these targets must stay the
            // same as the Data[24] to Data[77] order in Generate, because nothing but position
            // ties a column to a table member.
            this.parent.tableKastra_USBO.OdpisBil.S_Kwota_String = this.TextRead(150, 0, 15, 1);
            this.parent.tableKastra_USBO.OdpisPod.S_Kwota_String = this.TextRead(166, 0, 15, 1);
            this.parent.tableKastra_USBO.WPBORR.S_Kwota_String = this.TextRead(182, 0, 15, 1);
            this.parent.tableKastra_USBO.WPPrzychRR.S_Kwota_String = this.TextRead(198, 0, 15, 1);
            this.parent.tableKastra_USBO.WPRozOgRR.S_Kwota_String = this.TextRead(214, 0, 15, 1);
            this.parent.tableKastra_USBO.WPRozCzRR.S_Kwota_String = this.TextRead(230, 0, 15, 1);
            this.parent.tableKastra_USBO.WPBrutto.S_Kwota_String = this.TextRead(246, 0, 15, 1);
            this.parent.tableKastra_USBO.UmBORR.S_Kwota_String = this.TextRead(262, 0, 15, 1);
            this.parent.tableKastra_USBO.UmPrzychRR.S_Kwota_String = this.TextRead(278, 0, 15, 1);
            this.parent.tableKastra_USBO.UmRozOgRR.S_Kwota_String = this.TextRead(294, 0, 15, 1);
            this.parent.tableKastra_USBO.UmRozCzRR.S_Kwota_String = this.TextRead(310, 0, 15, 1);
            this.parent.tableKastra_USBO.UmBiezRR.S_Kwota_String = this.TextRead(326, 0, 15, 1);
            this.parent.tableKastra_USBO.UmKorRR.S_Kwota_String = this.TextRead(342, 0, 15, 1);
            this.parent.tableKastra_USBO.UmNarast.S_Kwota_String = this.TextRead(358, 0, 15, 1);
            // From here the amounts switch from the RR-suffixed members to the MM-suffixed ones.
            // The step of 16 columns is unchanged.
            this.parent.tableKastra_USBO.WPBOMM.S_Kwota_String = this.TextRead(374, 0, 15, 1);
            this.parent.tableKastra_USBO.WPPrzychMM.S_Kwota_String = this.TextRead(390, 0, 15, 1);
            this.parent.tableKastra_USBO.WPRozOgMM.S_Kwota_String = this.TextRead(406, 0, 15, 1);
            this.parent.tableKastra_USBO.WPRozCzMM.S_Kwota_String = this.TextRead(422, 0, 15, 1);
            this.parent.tableKastra_USBO.UmBOMM.S_Kwota_String = this.TextRead(438, 0, 15, 1);
            this.parent.tableKastra_USBO.UmPrzychMM.S_Kwota_String = this.TextRead(454, 0, 15, 1);
            this.parent.tableKastra_USBO.UmRozOgMM.S_Kwota_String = this.TextRead(470, 0, 15, 1);
            this.parent.tableKastra_USBO.UmRozCzMM.S_Kwota_String = this.TextRead(486, 0, 15, 1);
            this.parent.tableKastra_USBO.UmBiezMM.S_Kwota_String = this.TextRead(502, 0, 15, 1);
            this.parent.tableKastra_USBO.UmKorMM.S_Kwota_String = this.TextRead(518, 0, 15, 1);
            // The AmBil and AmPod groups fill columns 534 to 788, four RR members and then four MM
            // members per group.
            this.parent.tableKastra_USBO.AmBilBORR.S_Kwota_String = this.TextRead(534, 0, 15, 1);
            this.parent.tableKastra_USBO.AmBilBiezRR.S_Kwota_String = this.TextRead(550, 0, 15, 1);
            this.parent.tableKastra_USBO.AmBilKorRR.S_Kwota_String = this.TextRead(566, 0, 15, 1);
            this.parent.tableKastra_USBO.AmBilRozCzRR.S_Kwota_String = this.TextRead(582, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodBORR.S_Kwota_String = this.TextRead(598, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodBiezRR.S_Kwota_String = this.TextRead(614, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodKorRR.S_Kwota_String = this.TextRead(630, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodRozCzRR.S_Kwota_String = this.TextRead(646, 0, 15, 1);
            this.parent.tableKastra_USBO.AmBilBOMM.S_Kwota_String = this.TextRead(662, 0, 15, 1);
            this.parent.tableKastra_USBO.AmBilBiezMM.S_Kwota_String = this.TextRead(678, 0, 15, 1);
            this.parent.tableKastra_USBO.AmBilKorMM.S_Kwota_String = this.TextRead(694, 0, 15, 1);
            this.parent.tableKastra_USBO.AmBilRozCzMM.S_Kwota_String = this.TextRead(710, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodBOMM.S_Kwota_String = this.TextRead(726, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodBiezMM.S_Kwota_String = this.TextRead(742, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodKorMM.S_Kwota_String = this.TextRead(758, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodRozCzMM.S_Kwota_String = this.TextRead(774, 0, 15, 1);
            // The last eighteen amount fields, 790 to 998, cover the NKUP, Narast, Dotac and
            // UlgaInw members.
            this.parent.tableKastra_USBO.AmNKUPRR.S_Kwota_String = this.TextRead(790, 0, 15, 1);
            this.parent.tableKastra_USBO.AmNKUPMM.S_Kwota_String = this.TextRead(806, 0, 15, 1);
            this.parent.tableKastra_USBO.AmBilNarast.S_Kwota_String = this.TextRead(822, 0, 15, 1);
            this.parent.tableKastra_USBO.AmPodNarast.S_Kwota_String = this.TextRead(838, 0, 15, 1);
            this.parent.tableKastra_USBO.DotacNKUPNarast.S_Kwota_String = this.TextRead(854, 0, 15, 1);
            this.parent.tableKastra_USBO.DotacNKUPRR.S_Kwota_String = this.TextRead(870, 0, 15, 1);
            this.parent.tableKastra_USBO.DotacNKUPMM.S_Kwota_String = this.TextRead(886, 0, 15, 1);
            this.parent.tableKastra_USBO.DotacNRozCzRR.S_Kwota_String = this.TextRead(902, 0, 15, 1);
            this.parent.tableKastra_USBO.DotacNRozCzMM.S_Kwota_String = this.TextRead(918, 0, 15, 1);
            this.parent.tableKastra_USBO.UlgaInwNarast.S_Kwota_String = this.TextRead(934, 0, 15, 1);
            this.parent.tableKastra_USBO.UlgaInwRR.S_Kwota_String = this.TextRead(950, 0, 15, 1);
            this.parent.tableKastra_USBO.UlgaInwMM.S_Kwota_String = this.TextRead(966, 0, 15, 1);
            this.parent.tableKastra_USBO.UlgaInwRozCzRR.S_Kwota_String = this.TextRead(982, 0, 15, 1);
            this.parent.tableKastra_USBO.UlgaInwRozCzMM.S_Kwota_String = this.TextRead(998, 0, 15, 1);
            // Columns 1014 to 1054 hold six 6-wide fields, each parsed through ValStr with
            // FormatSySlownik of its own target.
            this.parent.tableKastra_USBO.SyRoMaj.SySlownik = Language.ValStr(this.TextRead(1014, 0, 6, 1), this.parent.tableKastra_USBO.SyRoMaj.FormatSySlownik);
            this.parent.tableKastra_USBO.SyGrRoMaj.SySlownik = Language.ValStr(this.TextRead(1021, 0, 6, 1), this.parent.tableKastra_USBO.SyGrRoMaj.FormatSySlownik);
            this.parent.tableKastra_USBO.SyGoWy.SySlownik = Language.ValStr(this.TextRead(1028, 0, 6, 1), this.parent.tableKastra_USBO.SyGoWy.FormatSySlownik);
            this.parent.tableKastra_USBO.SyRodzDz.SySlownik = Language.ValStr(this.TextRead(1035, 0, 6, 1), this.parent.tableKastra_USBO.SyRodzDz.FormatSySlownik);
            this.parent.tableKastra_USBO.SumaIloCzSkl.SySlownik = Language.ValStr(this.TextRead(1042, 0, 6, 1), this.parent.tableKastra_USBO.SumaIloCzSkl.FormatSySlownik);
            this.parent.tableKastra_USBO.SyGrWNP.SySlownik = Language.ValStr(this.TextRead(1049, 0, 6, 1), this.parent.tableKastra_USBO.SyGrWNP.FormatSySlownik);
            // The centred 7-wide field at 1056 is stored as raw text in Konto_anal__String, the
            // same kind of member that SyStan and SyMod use.
            this.parent.tableKastra_USBO.SyDost.Konto_anal__String = this.TextRead(1056, 0, 7, 1);
            // Back to the 6-wide ValStr pattern at 1064, just before the flag run.
            this.parent.tableKastra_USBO.SyDotacji.SySlownik = Language.ValStr(this.TextRead(1064, 0, 6, 1), this.parent.tableKastra_USBO.SyDotacji.FormatSySlownik);
            // Ten one-column flags at 1071 to 1089, each stored as raw text in a Tak_Nie_P_String
            // member.
            this.parent.tableKastra_USBO.WskRozchCa.Tak_Nie_P_String = this.TextRead(1071, 0, 1, 1);
            this.parent.tableKastra_USBO.WskPrzerzutu.Tak_Nie_P_String = this.TextRead(1073, 0, 1, 1);
            this.parent.tableKastra_USBO.WskLaczenia.Tak_Nie_P_String = this.TextRead(1075, 0, 1, 1);
            this.parent.tableKastra_USBO.WskPodzialu.Tak_Nie_P_String = this.TextRead(1077, 0, 1, 1);
            this.parent.tableKastra_USBO.WspPrzeceny.Tak_Nie_P_String = this.TextRead(1079, 0, 1, 1);
            this.parent.tableKastra_USBO.WskZmianKRST.Tak_Nie_P_String = this.TextRead(1081, 0, 1, 1);
            this.parent.tableKastra_USBO.WskModerniz.Tak_Nie_P_String = this.TextRead(1083, 0, 1, 1);
            this.parent.tableKastra_USBO.WskDokOper.Tak_Nie_P_String = this.TextRead(1085, 0, 1, 1);
            this.parent.tableKastra_USBO.WskWNP.Tak_Nie_P_String = this.TextRead(1087, 0, 1, 1);
            this.parent.tableKastra_USBO.WskModOpis.Tak_Nie_P_String = this.TextRead(1089, 0, 1, 1);
            // Four 10-wide fields, 1091 to 1133, go into Data_String members as text.
            this.parent.tableKastra_USBO.DzZakup.Data_String = this.TextRead(1091, 0, 10, 1);
            this.parent.tableKastra_USBO.DzPrzych.Data_String = this.TextRead(1102, 0, 10, 1);
            this.parent.tableKastra_USBO.DzRozch.Data_String = this.TextRead(1113, 0, 10, 1);
            this.parent.tableKastra_USBO.DzEkspl.Data_String = this.TextRead(1124, 0, 10, 1);
            // Columns 1135 and 1140 reuse the Rok_String and Miesiac_String members, the same
            // kinds that the first two fields of the line fill.
            this.parent.tableKastra_USBO.RokProd.Rok_String = this.TextRead(1135, 0, 4, 1);
            this.parent.tableKastra_USBO.MiesProd.Miesiac_String = this.TextRead(1140, 0, 2, 1);
            // The 20-wide field at 1143 is the only one that goes through FormatNrFabr.
            this.parent.tableKastra_USBO.NrFabr.NrFabr = Language.ValStr(this.TextRead(1143, 0, 20, 1), this.parent.tableKastra_USBO.NrFabr.FormatNrFabr);
            // The 3-wide centred field at 1164 is stored as text in NrCzSkl_String.
            this.parent.tableKastra_USBO.IloCzSkl.NrCzSkl_String = this.TextRead(1164, 0, 3, 1);
            this.parent.tableKastra_USBO.SyTyp.SySlownik = Language.ValStr(this.TextRead(1168, 0, 6, 1), this.parent.tableKastra_USBO.SyTyp.FormatSySlownik);
            // Unlike every other line here, this target is a property of tableKastra_USBO itself
            // rather than of one of its members.
            this.parent.tableKastra_USBO.IloKontMPK_String = this.TextRead(1175, 0, 2, 1);
            // The last 70 columns, 1178 to 1247, go through ValStr with FormatKomentarz. This
            // consumes the rest of the line that GetSize defines.
            this.parent.tableKastra_USBO.Komentarz.Komentarz = Language.ValStr(this.TextRead(1178, 0, 70, 1), this.parent.tableKastra_USBO.Komentarz.FormatKomentarz);
        }
    }
}
