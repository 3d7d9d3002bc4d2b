/*
 * Maps one fixed-width text line of 1320 columns to and from a record of 111 values. Generate
 * takes the entries of an OutputRecord's Data list, casts each to string and places it in its own
 * column range on row 0, right-aligning some of them. Read takes the same column ranges from the
 * current text and stores each slice in a member of the parent Import_ROB_KASTRA's
 * tableROB_KASTRA. The layout is written out twice, once per method, so Data slot n in Generate
 * and the n-th assignment in Read cover the same columns. GetSize reports a width equal to the end
 * of the last column range.
 */
namespace ZenteNor.iImport_80_136
{
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System.Resources;

    /// <summary>
    /// Column positions and widths exist only as literals repeated in Generate and Read. Moving,
    /// widening or inserting a field means changing both methods, and GetSize too if the line
    /// grows; otherwise written lines no longer read back into the matching members.
    /// </summary>
    public class Report_Import_ROB_KASTRA_Import_ROB_KASTRA : TextOutputForm
    {
        /// <summary>
        /// Gives Read its target, parent.tableROB_KASTRA. Generate and GetSize never use it.
        /// </summary>
        private Import_ROB_KASTRA parent;

        /// <summary>
        /// Leaves parent null. That is enough for Generate and GetSize, but Read dereferences
        /// parent in its first statement and so throws NullReferenceException on an instance built
        /// this way.
        /// </summary>
        public Report_Import_ROB_KASTRA_Import_ROB_KASTRA()
        {
        }

        /// <summary>
        /// Use this constructor whenever Read will be called, since every assignment in Read goes
        /// through the parent passed here.
        /// </summary>
        public Report_Import_ROB_KASTRA_Import_ROB_KASTRA(Import_ROB_KASTRA parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns the extent as a pair, 1320 then 1, matching the single row 0 used by every
        /// field.
        /// </summary>
        protected override int[] GetSize()
        {
            // 0x528 is 1320, the end of the last field. Data[110] starts at 0x515 = 1301 and is
            // 0x13 = 19 wide, and 1301 + 19 = 1320, so no column is left over after it.
            int[] numArray1 = new int[] { 0x528, 1 };
            return numArray1;
        }

        /// <summary>
        /// Each call fills one line. Data must hold at least 111 entries, indexes 0 through 110,
        /// and each must be a string or null, because the explicit (string) cast throws
        /// InvalidCastException on any other type, such as a boxed number. Reading the first
        /// argument as start column and the third as width, each field is followed by exactly one
        /// blank column: the next start is always start + width + 1.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // For the first fields, Data[0] fills columns 0 to 3 and column 4 stays blank. Data[1]
            // starts at 5 and fills 5 and 6, column 7 stays blank, and Data[2] starts at 8.
            base.TextField(0, 0, 4, 1, (string) record.Data[0], HorizontalAlign.right);
            base.TextField(5, 0, 2, 1, (string) record.Data[1], HorizontalAlign.right);
            base.TextField(8, 0, 3, 1, (string) record.Data[2], HorizontalAlign.right);
            // Calls without an alignment argument, like this one, leave placement to the base
            // class default. Only the calls passing HorizontalAlign.right are known to right-align
            // within their width.
            base.TextField(12, 0, 4, 1, (string) record.Data[3]);
            base.TextField(0x11, 0, 6, 1, (string) record.Data[4]);
            base.TextField(0x18, 0, 10, 1, (string) record.Data[5]);
            base.TextField(0x23, 0, 40, 1, (string) record.Data[6]);
            // Data[7] to Data[9] are right-aligned in 3-, 7- and 7-wide slots at 76, 80 and 88.
            // Read keeps these columns as raw strings.
            base.TextField(0x4c, 0, 3, 1, (string) record.Data[7], HorizontalAlign.right);
            base.TextField(80, 0, 7, 1, (string) record.Data[8], HorizontalAlign.right);
            base.TextField(0x58, 0, 7, 1, (string) record.Data[9], HorizontalAlign.right);
            base.TextField(0x60, 0, 2, 1, (string) record.Data[10]);
            base.TextField(0x63, 0, 1, 1, (string) record.Data[11]);
            base.TextField(0x65, 0, 2, 1, (string) record.Data[12]);
            base.TextField(0x68, 0, 2, 1, (string) record.Data[13]);
            base.TextField(0x6b, 0, 1, 1, (string) record.Data[14]);
            base.TextField(0x6d, 0, 1, 1, (string) record.Data[15]);
            base.TextField(0x6f, 0, 6, 1, (string) record.Data[0x10], HorizontalAlign.right);
            base.TextField(0x76, 0, 6, 1, (string) record.Data[0x11], HorizontalAlign.right);
            base.TextField(0x7d, 0, 5, 1, (string) record.Data[0x12], HorizontalAlign.right);
            base.TextField(0x83, 0, 5, 1, (string) record.Data[0x13], HorizontalAlign.right);
            base.TextField(0x89, 0, 6, 1, (string) record.Data[20], HorizontalAlign.right);
            // Three single-column fields sit at 144, 146 and 148, each followed by its blank
            // column, so the amount run below starts at 150.
            base.TextField(0x90, 0, 1, 1, (string) record.Data[0x15]);
            base.TextField(0x92, 0, 1, 1, (string) record.Data[0x16]);
            base.TextField(0x94, 0, 1, 1, (string) record.Data[0x17]);
            // Starts a run of 54 right-aligned 15-wide fields, Data[0x18] through Data[0x4d], each
            // 16 columns after the previous one. Data[0x19] is at 0xa6 = 166, Data[0x1a] at 182,
            // and the last, Data[0x4d], at 150 + 53 × 16 = 998. The mixed decimal and hex literals
            // keep that step; for example, 310 lies between 0x126 = 294 and 0x146 = 326.
            base.TextField(150, 0, 15, 1, (string) record.Data[0x18], HorizontalAlign.right);
            base.TextField(0xa6, 0, 15, 1, (string) record.Data[0x19], HorizontalAlign.right);
            base.TextField(0xb6, 0, 15, 1, (string) record.Data[0x1a], HorizontalAlign.right);
            base.TextField(0xc6, 0, 15, 1, (string) record.Data[0x1b], HorizontalAlign.right);
            base.TextField(0xd6, 0, 15, 1, (string) record.Data[0x1c], HorizontalAlign.right);
            base.TextField(230, 0, 15, 1, (string) record.Data[0x1d], HorizontalAlign.right);
            base.TextField(0xf6, 0, 15, 1, (string) record.Data[30], HorizontalAlign.right);
            base.TextField(0x106, 0, 15, 1, (string) record.Data[0x1f], HorizontalAlign.right);
            base.TextField(0x116, 0, 15, 1, (string) record.Data[0x20], HorizontalAlign.right);
            base.TextField(0x126, 0, 15, 1, (string) record.Data[0x21], HorizontalAlign.right);
            base.TextField(310, 0, 15, 1, (string) record.Data[0x22], HorizontalAlign.right);
            base.TextField(0x146, 0, 15, 1, (string) record.Data[0x23], HorizontalAlign.right);
            base.TextField(0x156, 0, 15, 1, (string) record.Data[0x24], HorizontalAlign.right);
            base.TextField(0x166, 0, 15, 1, (string) record.Data[0x25], HorizontalAlign.right);
            base.TextField(0x176, 0, 15, 1, (string) record.Data[0x26], HorizontalAlign.right);
            base.TextField(390, 0, 15, 1, (string) record.Data[0x27], HorizontalAlign.right);
            base.TextField(0x196, 0, 15, 1, (string) record.Data[40], HorizontalAlign.right);
            base.TextField(0x1a6, 0, 15, 1, (string) record.Data[0x29], HorizontalAlign.right);
            base.TextField(0x1b6, 0, 15, 1, (string) record.Data[0x2a], HorizontalAlign.right);
            base.TextField(0x1c6, 0, 15, 1, (string) record.Data[0x2b], HorizontalAlign.right);
            base.TextField(470, 0, 15, 1, (string) record.Data[0x2c], HorizontalAlign.right);
            base.TextField(0x1e6, 0, 15, 1, (string) record.Data[0x2d], HorizontalAlign.right);
            base.TextField(0x1f6, 0, 15, 1, (string) record.Data[0x2e], HorizontalAlign.right);
            base.TextField(0x206, 0, 15, 1, (string) record.Data[0x2f], HorizontalAlign.right);
            base.TextField(0x216, 0, 15, 1, (string) record.Data[0x30], HorizontalAlign.right);
            base.TextField(550, 0, 15, 1, (string) record.Data[0x31], HorizontalAlign.right);
            base.TextField(0x236, 0, 15, 1, (string) record.Data[50], HorizontalAlign.right);
            base.TextField(0x246, 0, 15, 1, (string) record.Data[0x33], HorizontalAlign.right);
            base.TextField(0x256, 0, 15, 1, (string) record.Data[0x34], HorizontalAlign.right);
            base.TextField(0x266, 0, 15, 1, (string) record.Data[0x35], HorizontalAlign.right);
            base.TextField(630, 0, 15, 1, (string) record.Data[0x36], HorizontalAlign.right);
            base.TextField(0x286, 0, 15, 1, (string) record.Data[0x37], HorizontalAlign.right);
            base.TextField(0x296, 0, 15, 1, (string) record.Data[0x38], HorizontalAlign.right);
            base.TextField(0x2a6, 0, 15, 1, (string) record.Data[0x39], HorizontalAlign.right);
            base.TextField(0x2b6, 0, 15, 1, (string) record.Data[0x3a], HorizontalAlign.right);
            base.TextField(710, 0, 15, 1, (string) record.Data[0x3b], HorizontalAlign.right);
            base.TextField(0x2d6, 0, 15, 1, (string) record.Data[60], HorizontalAlign.right);
            base.TextField(0x2e6, 0, 15, 1, (string) record.Data[0x3d], HorizontalAlign.right);
            base.TextField(0x2f6, 0, 15, 1, (string) record.Data[0x3e], HorizontalAlign.right);
            base.TextField(0x306, 0, 15, 1, (string) record.Data[0x3f], HorizontalAlign.right);
            base.TextField(790, 0, 15, 1, (string) record.Data[0x40], HorizontalAlign.right);
            base.TextField(0x326, 0, 15, 1, (string) record.Data[0x41], HorizontalAlign.right);
            base.TextField(0x336, 0, 15, 1, (string) record.Data[0x42], HorizontalAlign.right);
            base.TextField(0x346, 0, 15, 1, (string) record.Data[0x43], HorizontalAlign.right);
            base.TextField(0x356, 0, 15, 1, (string) record.Data[0x44], HorizontalAlign.right);
            base.TextField(870, 0, 15, 1, (string) record.Data[0x45], HorizontalAlign.right);
            base.TextField(0x376, 0, 15, 1, (string) record.Data[70], HorizontalAlign.right);
            base.TextField(0x386, 0, 15, 1, (string) record.Data[0x47], HorizontalAlign.right);
            base.TextField(0x396, 0, 15, 1, (string) record.Data[0x48], HorizontalAlign.right);
            base.TextField(0x3a6, 0, 15, 1, (string) record.Data[0x49], HorizontalAlign.right);
            base.TextField(950, 0, 15, 1, (string) record.Data[0x4a], HorizontalAlign.right);
            base.TextField(0x3c6, 0, 15, 1, (string) record.Data[0x4b], HorizontalAlign.right);
            base.TextField(0x3d6, 0, 15, 1, (string) record.Data[0x4c], HorizontalAlign.right);
            base.TextField(0x3e6, 0, 15, 1, (string) record.Data[0x4d], HorizontalAlign.right);
            // The amount run ends at 998 + 15 = 1013, which stays blank. Six-wide fields without
            // alignment then start at 0x3f6 = 1014 and repeat every 7 columns up to 0x419 = 1049.
            base.TextField(0x3f6, 0, 6, 1, (string) record.Data[0x4e]);
            base.TextField(0x3fd, 0, 6, 1, (string) record.Data[0x4f]);
            base.TextField(0x404, 0, 6, 1, (string) record.Data[80]);
            base.TextField(0x40b, 0, 6, 1, (string) record.Data[0x51]);
            base.TextField(0x412, 0, 6, 1, (string) record.Data[0x52]);
            base.TextField(0x419, 0, 6, 1, (string) record.Data[0x53]);
            // The one right-aligned field in this group is 7 wide, so the next field starts at
            // 0x420 + 8 = 0x428 = 1064.
            base.TextField(0x420, 0, 7, 1, (string) record.Data[0x54], HorizontalAlign.right);
            base.TextField(0x428, 0, 6, 1, (string) record.Data[0x55]);
            // Ten single-column fields, Data[0x56] through Data[0x5f], sit on every second column
            // from 0x42f = 1071 to 0x441 = 1089.
            base.TextField(0x42f, 0, 1, 1, (string) record.Data[0x56]);
            base.TextField(0x431, 0, 1, 1, (string) record.Data[0x57]);
            base.TextField(0x433, 0, 1, 1, (string) record.Data[0x58]);
            base.TextField(0x435, 0, 1, 1, (string) record.Data[0x59]);
            base.TextField(0x437, 0, 1, 1, (string) record.Data[90]);
            base.TextField(0x439, 0, 1, 1, (string) record.Data[0x5b]);
            base.TextField(0x43b, 0, 1, 1, (string) record.Data[0x5c]);
            base.TextField(0x43d, 0, 1, 1, (string) record.Data[0x5d]);
            base.TextField(0x43f, 0, 1, 1, (string) record.Data[0x5e]);
            base.TextField(0x441, 0, 1, 1, (string) record.Data[0x5f]);
            // Four 10-wide fields sit at 1091, 1102, 1113 and 1124, an 11-column step.
            base.TextField(0x443, 0, 10, 1, (string) record.Data[0x60]);
            base.TextField(0x44e, 0, 10, 1, (string) record.Data[0x61]);
            base.TextField(0x459, 0, 10, 1, (string) record.Data[0x62]);
            base.TextField(0x464, 0, 10, 1, (string) record.Data[0x63]);
            // 0x46f = 1135 follows the last 10-wide field: 1124 + 10 + 1.
            base.TextField(0x46f, 0, 4, 1, (string) record.Data[100], HorizontalAlign.right);
            base.TextField(0x474, 0, 2, 1, (string) record.Data[0x65], HorizontalAlign.right);
            // A 20-wide slot at 0x477 = 1143 sits between the 2-wide one at 1140 and the 3-wide
            // one at 0x48c = 1164 (1143 + 20 + 1).
            base.TextField(0x477, 0, 20, 1, (string) record.Data[0x66]);
            base.TextField(0x48c, 0, 3, 1, (string) record.Data[0x67], HorizontalAlign.right);
            base.TextField(0x490, 0, 6, 1, (string) record.Data[0x68]);
            base.TextField(0x497, 0, 2, 1, (string) record.Data[0x69], HorizontalAlign.right);
            // This is the widest field, 70 columns from 0x49a = 1178. The next field, Data[0x6b],
            // starts at 1178 + 70 + 1 = 1249 = 0x4e1.
            base.TextField(0x49a, 0, 70, 1, (string) record.Data[0x6a]);
            base.TextField(0x4e1, 0, 15, 1, (string) record.Data[0x6b], HorizontalAlign.right);
            base.TextField(0x4f1, 0, 15, 1, (string) record.Data[0x6c], HorizontalAlign.right);
            // The last two fields are 19 wide rather than 15: 0x501 = 1281 to 1299 and 0x515 =
            // 1301 to 1319, the final column inside the width from GetSize.
            base.TextField(0x501, 0, 0x13, 1, (string) record.Data[0x6d], HorizontalAlign.right);
            base.TextField(0x515, 0, 0x13, 1, (string) record.Data[110], HorizontalAlign.right);
        }

        /// <summary>
        /// Reverses Generate. Each TextRead call takes the same four position arguments as the
        /// Generate call for the matching Data slot, in the same order, and stores the slice in one
        /// member of parent.tableROB_KASTRA. It needs a non-null parent, so only an instance built
        /// with the parent constructor can run it.
        /// </summary>
        public override void Read()
        {
            // Members whose names end in _String receive the raw column slice as TextRead returns
            // it.
            this.parent.tableROB_KASTRA.Rok.Rok_String = base.TextRead(0, 0, 4, 1);
            this.parent.tableROB_KASTRA.Miesiac.Miesiac_String = base.TextRead(5, 0, 2, 1);
            this.parent.tableROB_KASTRA.KRST.KRST_String = base.TextRead(8, 0, 3, 1);
            // Other members receive the result of Language.ValStr, which is given the slice
            // together with the target's own format property (FormatDSP here). The stored value
            // therefore also depends on that format.
            this.parent.tableROB_KASTRA.DSP.DSP = Language.ValStr(base.TextRead(12, 0, 4, 1), this.parent.tableROB_KASTRA.DSP.FormatDSP);
            this.parent.tableROB_KASTRA.SyRodzWNP.SySlownik = Language.ValStr(base.TextRead(0x11, 0, 6, 1), this.parent.tableROB_KASTRA.SyRodzWNP.FormatSySlownik);
            this.parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(base.TextRead(0x18, 0, 10, 1), this.parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
            this.parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(base.TextRead(0x23, 0, 40, 1), this.parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
            // The 3-, 7- and 7-wide slices at 76, 80 and 88 are stored raw. These are the same
            // columns Generate right-aligns for Data[7] to Data[9].
            this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = base.TextRead(0x4c, 0, 3, 1);
            this.parent.tableROB_KASTRA.SyStan.Konto_anal__String = base.TextRead(80, 0, 7, 1);
            this.parent.tableROB_KASTRA.SyMod.Konto_anal__String = base.TextRead(0x58, 0, 7, 1);
            this.parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(base.TextRead(0x60, 0, 2, 1), this.parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
            this.parent.tableROB_KASTRA.RachBilPod.S_Amort_podat_bilan_ = Language.ValStr(base.TextRead(0x63, 0, 1, 1), this.parent.tableROB_KASTRA.RachBilPod.FormatS_Amort_podat_bilan_);
            this.parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(base.TextRead(0x65, 0, 2, 1), this.parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
            this.parent.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = Language.ValStr(base.TextRead(0x68, 0, 2, 1), this.parent.tableROB_KASTRA.MetodaPod.FormatS_Metoda_amortyzacji);
            // The single-column slices at 107 and 109 go into Tak_Nie_P_String members, as do the
            // three at 144 to 148 and the ten from 1071 to 1089.
            this.parent.tableROB_KASTRA.StopaUstBil.Tak_Nie_P_String = base.TextRead(0x6b, 0, 1, 1);
            this.parent.tableROB_KASTRA.StopaUstPod.Tak_Nie_P_String = base.TextRead(0x6d, 0, 1, 1);
            this.parent.tableROB_KASTRA.StopaBil.S_Procent_String = base.TextRead(0x6f, 0, 6, 1);
            this.parent.tableROB_KASTRA.StopaPod.S_Procent_String = base.TextRead(0x76, 0, 6, 1);
            this.parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = base.TextRead(0x7d, 0, 5, 1);
            this.parent.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw__String = base.TextRead(0x83, 0, 5, 1);
            this.parent.tableROB_KASTRA.WspSkupNskup.S_Procent_String = base.TextRead(0x89, 0, 6, 1);
            this.parent.tableROB_KASTRA.BlokadaBil.Tak_Nie_P_String = base.TextRead(0x90, 0, 1, 1);
            this.parent.tableROB_KASTRA.BlokadaPod.Tak_Nie_P_String = base.TextRead(0x92, 0, 1, 1);
            this.parent.tableROB_KASTRA.Sezon.Tak_Nie_P_String = base.TextRead(0x94, 0, 1, 1);
            // The 54 amounts are read from the same 16-column grid Generate writes, starting at
            // 150, with every slice kept raw in an S_Kwota_String member.
            this.parent.tableROB_KASTRA.OdpisBil.S_Kwota_String = base.TextRead(150, 0, 15, 1);
            this.parent.tableROB_KASTRA.OdpisPod.S_Kwota_String = base.TextRead(0xa6, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPBORR.S_Kwota_String = base.TextRead(0xb6, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPPrzychRR.S_Kwota_String = base.TextRead(0xc6, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPRozOgRR.S_Kwota_String = base.TextRead(0xd6, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPRozCzRR.S_Kwota_String = base.TextRead(230, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPBrutto.S_Kwota_String = base.TextRead(0xf6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmBORR.S_Kwota_String = base.TextRead(0x106, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmPrzychRR.S_Kwota_String = base.TextRead(0x116, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmRozOgRR.S_Kwota_String = base.TextRead(0x126, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmRozCzRR.S_Kwota_String = base.TextRead(310, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmBiezRR.S_Kwota_String = base.TextRead(0x146, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmKorRR.S_Kwota_String = base.TextRead(0x156, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmNarast.S_Kwota_String = base.TextRead(0x166, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPBOMM.S_Kwota_String = base.TextRead(0x176, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPPrzychMM.S_Kwota_String = base.TextRead(390, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPRozOgMM.S_Kwota_String = base.TextRead(0x196, 0, 15, 1);
            this.parent.tableROB_KASTRA.WPRozCzMM.S_Kwota_String = base.TextRead(0x1a6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmBOMM.S_Kwota_String = base.TextRead(0x1b6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmPrzychMM.S_Kwota_String = base.TextRead(0x1c6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmRozOgMM.S_Kwota_String = base.TextRead(470, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmRozCzMM.S_Kwota_String = base.TextRead(0x1e6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmBiezMM.S_Kwota_String = base.TextRead(0x1f6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UmKorMM.S_Kwota_String = base.TextRead(0x206, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmBilBORR.S_Kwota_String = base.TextRead(0x216, 0, 15, 1);
            // 0x226 = 550, the column Generate writes in decimal for Data[0x31]. Hex here and
            // decimal there still name the same slot.
            this.parent.tableROB_KASTRA.AmBilBiezRR.S_Kwota_String = base.TextRead(0x226, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmBilKorRR.S_Kwota_String = base.TextRead(0x236, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmBilRozCzRR.S_Kwota_String = base.TextRead(0x246, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodBORR.S_Kwota_String = base.TextRead(0x256, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodBiezRR.S_Kwota_String = base.TextRead(0x266, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodKorRR.S_Kwota_String = base.TextRead(0x276, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodRozCzRR.S_Kwota_String = base.TextRead(0x286, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmBilBOMM.S_Kwota_String = base.TextRead(0x296, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmBilBiezMM.S_Kwota_String = base.TextRead(0x2a6, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmBilKorMM.S_Kwota_String = base.TextRead(0x2b6, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmBilRozCzMM.S_Kwota_String = base.TextRead(0x2c6, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodBOMM.S_Kwota_String = base.TextRead(0x2d6, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodBiezMM.S_Kwota_String = base.TextRead(0x2e6, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodKorMM.S_Kwota_String = base.TextRead(0x2f6, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodRozCzMM.S_Kwota_String = base.TextRead(0x306, 0, 15, 1);
            // 0x316 = 790, which matches Generate's column for Data[0x40] and continues the
            // 16-column step.
            this.parent.tableROB_KASTRA.AmNKUPRR.S_Kwota_String = base.TextRead(0x316, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmNKUPMM.S_Kwota_String = base.TextRead(0x326, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmBilNarast.S_Kwota_String = base.TextRead(0x336, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodNarast.S_Kwota_String = base.TextRead(0x346, 0, 15, 1);
            this.parent.tableROB_KASTRA.DotacNKUPNarast.S_Kwota_String = base.TextRead(0x356, 0, 15, 1);
            this.parent.tableROB_KASTRA.DotacNKUPRR.S_Kwota_String = base.TextRead(0x366, 0, 15, 1);
            this.parent.tableROB_KASTRA.DotacNKUPMM.S_Kwota_String = base.TextRead(0x376, 0, 15, 1);
            this.parent.tableROB_KASTRA.DotacNRozCzRR.S_Kwota_String = base.TextRead(0x386, 0, 15, 1);
            this.parent.tableROB_KASTRA.DotacNRozCzMM.S_Kwota_String = base.TextRead(0x396, 0, 15, 1);
            this.parent.tableROB_KASTRA.UlgaInwNarast.S_Kwota_String = base.TextRead(0x3a6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UlgaInwRR.S_Kwota_String = base.TextRead(0x3b6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UlgaInwMM.S_Kwota_String = base.TextRead(0x3c6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UlgaInwRozCzRR.S_Kwota_String = base.TextRead(0x3d6, 0, 15, 1);
            this.parent.tableROB_KASTRA.UlgaInwRozCzMM.S_Kwota_String = base.TextRead(0x3e6, 0, 15, 1);
            // Six-wide slices from 1014 to 1049 go through ValStr with each target's
            // FormatSySlownik. SyRodzWNP at column 17 uses the same pattern.
            this.parent.tableROB_KASTRA.SyRoMaj.SySlownik = Language.ValStr(base.TextRead(0x3f6, 0, 6, 1), this.parent.tableROB_KASTRA.SyRoMaj.FormatSySlownik);
            this.parent.tableROB_KASTRA.SyGrRoMaj.SySlownik = Language.ValStr(base.TextRead(0x3fd, 0, 6, 1), this.parent.tableROB_KASTRA.SyGrRoMaj.FormatSySlownik);
            this.parent.tableROB_KASTRA.SyGoWy.SySlownik = Language.ValStr(base.TextRead(0x404, 0, 6, 1), this.parent.tableROB_KASTRA.SyGoWy.FormatSySlownik);
            this.parent.tableROB_KASTRA.SyRodzDz.SySlownik = Language.ValStr(base.TextRead(0x40b, 0, 6, 1), this.parent.tableROB_KASTRA.SyRodzDz.FormatSySlownik);
            this.parent.tableROB_KASTRA.SyRodzWNP1.SySlownik = Language.ValStr(base.TextRead(0x412, 0, 6, 1), this.parent.tableROB_KASTRA.SyRodzWNP1.FormatSySlownik);
            this.parent.tableROB_KASTRA.SyGrWNP.SySlownik = Language.ValStr(base.TextRead(0x419, 0, 6, 1), this.parent.tableROB_KASTRA.SyGrWNP.FormatSySlownik);
            // The lone 7-wide slice at 0x420 = 1056 is kept raw in a Konto_anal__String member,
            // like the slices at 80 and 88.
            this.parent.tableROB_KASTRA.SyDost.Konto_anal__String = base.TextRead(0x420, 0, 7, 1);
            this.parent.tableROB_KASTRA.SyDotacji.SySlownik = Language.ValStr(base.TextRead(0x428, 0, 6, 1), this.parent.tableROB_KASTRA.SyDotacji.FormatSySlownik);
            this.parent.tableROB_KASTRA.WskRozchCa.Tak_Nie_P_String = base.TextRead(0x42f, 0, 1, 1);
            this.parent.tableROB_KASTRA.WskPrzerzutu.Tak_Nie_P_String = base.TextRead(0x431, 0, 1, 1);
            this.parent.tableROB_KASTRA.WskLaczenia.Tak_Nie_P_String = base.TextRead(0x433, 0, 1, 1);
            this.parent.tableROB_KASTRA.WskPodzialu.Tak_Nie_P_String = base.TextRead(0x435, 0, 1, 1);
            this.parent.tableROB_KASTRA.WspPrzeceny.Tak_Nie_P_String = base.TextRead(0x437, 0, 1, 1);
            this.parent.tableROB_KASTRA.WskZmianKRST.Tak_Nie_P_String = base.TextRead(0x439, 0, 1, 1);
            this.parent.tableROB_KASTRA.WskModerniz.Tak_Nie_P_String = base.TextRead(0x43b, 0, 1, 1);
            this.parent.tableROB_KASTRA.WskDokOper.Tak_Nie_P_String = base.TextRead(0x43d, 0, 1, 1);
            this.parent.tableROB_KASTRA.WskWNP.Tak_Nie_P_String = base.TextRead(0x43f, 0, 1, 1);
            this.parent.tableROB_KASTRA.WskModOpis.Tak_Nie_P_String = base.TextRead(0x441, 0, 1, 1);
            // These four 10-wide slices are stored directly on tableROB_KASTRA, not on a nested
            // member.
            this.parent.tableROB_KASTRA.DzZakup_String = base.TextRead(0x443, 0, 10, 1);
            this.parent.tableROB_KASTRA.DzPrzych_String = base.TextRead(0x44e, 0, 10, 1);
            this.parent.tableROB_KASTRA.DzRozch_String = base.TextRead(0x459, 0, 10, 1);
            this.parent.tableROB_KASTRA.DzEkspl_String = base.TextRead(0x464, 0, 10, 1);
            this.parent.tableROB_KASTRA.RokProd.Rok_String = base.TextRead(0x46f, 0, 4, 1);
            this.parent.tableROB_KASTRA.MiesProd.Miesiac_String = base.TextRead(0x474, 0, 2, 1);
            // The 20-column slice from 1143 goes through ValStr with FormatNrFabr.
            this.parent.tableROB_KASTRA.NrFabr.NrFabr = Language.ValStr(base.TextRead(0x477, 0, 20, 1), this.parent.tableROB_KASTRA.NrFabr.FormatNrFabr);
            this.parent.tableROB_KASTRA.IloCzSkl.NrCzSkl_String = base.TextRead(0x48c, 0, 3, 1);
            this.parent.tableROB_KASTRA.SyTyp.SySlownik = Language.ValStr(base.TextRead(0x490, 0, 6, 1), this.parent.tableROB_KASTRA.SyTyp.FormatSySlownik);
            // A two-column raw slice at 1175, also stored directly on the table.
            this.parent.tableROB_KASTRA.IloKontMPK_String = base.TextRead(0x497, 0, 2, 1);
            // The 70-column slice from 1178 goes through ValStr with FormatKomentarz.
            this.parent.tableROB_KASTRA.Komentarz.Komentarz = Language.ValStr(base.TextRead(0x49a, 0, 70, 1), this.parent.tableROB_KASTRA.Komentarz.FormatKomentarz);
            // Two 15-wide raw slices at 1249 and 1265 are stored directly on the table, outside
            // the 54-amount grid that ended at 998.
            this.parent.tableROB_KASTRA.AmPodRozOgRR_String = base.TextRead(0x4e1, 0, 15, 1);
            this.parent.tableROB_KASTRA.AmPodRozOgMM_String = base.TextRead(0x4f1, 0, 15, 1);
            // The two 19-wide slices at 1281 and 1301 end the line at column 1319, so Read covers
            // the whole 1320-column width.
            this.parent.tableROB_KASTRA.Kol20.wartosc_String = base.TextRead(0x501, 0, 0x13, 1);
            this.parent.tableROB_KASTRA.Kol21.wartosc_String = base.TextRead(0x515, 0, 0x13, 1);
        }
    }
}
