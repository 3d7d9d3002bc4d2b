/*
 * Lays out one report record as three rows of text in a 273-wide form, and reads them back into
 * parent.parent's fields. Row 0 carries the record's code and name and the fixed label "ST". Row 1
 * carries " WNP" and row 2 carries " Razem z-d". Each row holds ten 15-wide right-justified
 * amounts at columns 49 to 193, a 6-wide value at 209 and a one-character field at 217. Generate
 * consumes Data[0] to Data[37] in row order, twelve per row after the two leading values. Read
 * maps the rows to the ST-prefixed set, the WNP-prefixed set, and the unprefixed set that
 * Report_Ogolem_Zaklad_szeroki_1_2 fills from its only row. Generate and Read share coordinates,
 * so moving a field means changing both.
 */
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Zaklad_szeroki_3_1 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the Ogolem constructor sets this. Read dereferences parent.parent, so it needs a
        /// form built with that constructor.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Zaklad_szeroki_3_1()
        { }

        public Report_Ogolem_Zaklad_szeroki_3_1(Ogolem parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // There are three rows, indices 0 to 2, matching the rows Generate writes and Read
            // reads.
            return new int[] { 273, 3 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // The arguments are taken as column, row, width and height. Only row 0 carries the
            // code and name; rows 1 and 2 begin with a fixed label instead.
            TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Align_RJ);
            TextField(8, 0, 30, 1, (string)record.Data[1]);
            // Every row label ends at column 47, one column before the amounts at 49. "ST" at 45
            // with width 3 covers 45 to 47, " WNP" at 43 with width 5 covers 43 to 47, and " Razem
            // z-d" at 37 with width 11 covers 37 to 47.
            TextField(45, 0, 3, 1, "ST");

            TextField(49, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Align_RJ);
            TextField(65, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Align_RJ);
            TextField(81, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Align_RJ);
            TextField(97, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Align_RJ);
            TextField(113, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Align_RJ);
            TextField(129, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Align_RJ);
            TextField(145, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Align_RJ);
            TextField(161, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Align_RJ);
            TextField(177, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Align_RJ);
            TextField(193, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Align_RJ);
            TextField(209, 0, 6, 1, (string)record.Data[12], HorizontalAlign.Align_RJ);
            TextField(217, 0, 1, 1, (string)record.Data[13]);

            TextField(43, 1, 5, 1, " WNP");

            // Row 1 continues the Data indices where row 0 stopped. The first amount of row n is
            // Data[2 + 12n]: row 1 starts at Data[14] and row 2 at Data[26]. Read sends Data[14]'s
            // position to v_ZAK_WNP_WP_BO.
            TextField(49, 1, 15, 1, (string)record.Data[14], HorizontalAlign.Align_RJ);
            TextField(65, 1, 15, 1, (string)record.Data[15], HorizontalAlign.Align_RJ);
            TextField(81, 1, 15, 1, (string)record.Data[16], HorizontalAlign.Align_RJ);
            TextField(97, 1, 15, 1, (string)record.Data[17], HorizontalAlign.Align_RJ);
            TextField(113, 1, 15, 1, (string)record.Data[18], HorizontalAlign.Align_RJ);
            TextField(129, 1, 15, 1, (string)record.Data[19], HorizontalAlign.Align_RJ);
            TextField(145, 1, 15, 1, (string)record.Data[20], HorizontalAlign.Align_RJ);
            TextField(161, 1, 15, 1, (string)record.Data[21], HorizontalAlign.Align_RJ);
            TextField(177, 1, 15, 1, (string)record.Data[22], HorizontalAlign.Align_RJ);
            TextField(193, 1, 15, 1, (string)record.Data[23], HorizontalAlign.Align_RJ);
            TextField(209, 1, 6, 1, (string)record.Data[24], HorizontalAlign.Align_RJ);
            TextField(217, 1, 1, 1, (string)record.Data[25]);

            TextField(37, 2, 11, 1, " Razem z-d");

            // Row 2 uses Data[26] to Data[37], and its last entry is the one-character field at
            // 217.
            TextField(49, 2, 15, 1, (string)record.Data[26], HorizontalAlign.Align_RJ);
            TextField(65, 2, 15, 1, (string)record.Data[27], HorizontalAlign.Align_RJ);
            TextField(81, 2, 15, 1, (string)record.Data[28], HorizontalAlign.Align_RJ);
            TextField(97, 2, 15, 1, (string)record.Data[29], HorizontalAlign.Align_RJ);
            TextField(113, 2, 15, 1, (string)record.Data[30], HorizontalAlign.Align_RJ);
            TextField(129, 2, 15, 1, (string)record.Data[31], HorizontalAlign.Align_RJ);
            TextField(145, 2, 15, 1, (string)record.Data[32], HorizontalAlign.Align_RJ);
            TextField(161, 2, 15, 1, (string)record.Data[33], HorizontalAlign.Align_RJ);
            TextField(177, 2, 15, 1, (string)record.Data[34], HorizontalAlign.Align_RJ);
            TextField(193, 2, 15, 1, (string)record.Data[35], HorizontalAlign.Align_RJ);
            TextField(209, 2, 6, 1, (string)record.Data[36], HorizontalAlign.Align_RJ);
            TextField(217, 2, 1, 1, (string)record.Data[37]);
        }

        public override void Read()
        {
            // Read skips the labels and the fields at column 217 on every row. The code and name
            // come only from row 0.
            parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
            parent.parent.v_NaZak.nazwa_1 = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.v_NaZak.Formatnazwa_1);
            parent.parent.v_ZAK_ST_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_ZAK_ST_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_ZAK_ST_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_ZAK_ST_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_ZAK_ST_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_ZAK_ST_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.v_ZAK_ST_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
            parent.parent.v_ZAK_ST_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
            parent.parent.v_ZAK_ST_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
            parent.parent.v_ZAK_ST_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
            parent.parent.v_ZAK_ST_Um.S_Procent_String = TextRead(209, 0, 6, 1);
            parent.parent.v_ZAK_WNP_WP_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
            parent.parent.v_ZAK_WNP_Um_BO.S_Kwota_String = TextRead(65, 1, 15, 1);
            parent.parent.v_ZAK_WNP_WP_Milaro.S_Kwota_String = TextRead(81, 1, 15, 1);
            parent.parent.v_ZAK_WNP_Um_Milaro.S_Kwota_String = TextRead(97, 1, 15, 1);
            parent.parent.v_ZAK_WNP_WP_Roz.S_Kwota_String = TextRead(113, 1, 15, 1);
            parent.parent.v_ZAK_WNP_Um_Roz.S_Kwota_String = TextRead(129, 1, 15, 1);
            parent.parent.v_ZAK_WNP_UmBiez.S_Kwota_String = TextRead(145, 1, 15, 1);
            parent.parent.v_ZAK_WNP_Brutto.S_Kwota_String = TextRead(161, 1, 15, 1);
            parent.parent.v_ZAK_WNP_UmNarast.S_Kwota_String = TextRead(177, 1, 15, 1);
            parent.parent.v_ZAK_WNP_Netto.S_Kwota_String = TextRead(193, 1, 15, 1);
            parent.parent.v_ZAK_WNP_Um.S_Procent_String = TextRead(209, 1, 6, 1);
            // Row 2 fills the unprefixed variables after the ST and WNP sets. These are the same
            // variables the one-row layout fills, so on this form they take the " Razem z-d" row's
            // values.
            parent.parent.v_ZAK_WP_BO.S_Kwota_String = TextRead(49, 2, 15, 1);
            parent.parent.v_ZAK_Um_BO.S_Kwota_String = TextRead(65, 2, 15, 1);
            parent.parent.v_ZAK_WP_Milaro.S_Kwota_String = TextRead(81, 2, 15, 1);
            parent.parent.v_ZAK_Um_Milaro.S_Kwota_String = TextRead(97, 2, 15, 1);
            parent.parent.v_ZAK_WP_Roz.S_Kwota_String = TextRead(113, 2, 15, 1);
            parent.parent.v_ZAK_Um_Roz.S_Kwota_String = TextRead(129, 2, 15, 1);
            parent.parent.v_ZAK_UmBiez.S_Kwota_String = TextRead(145, 2, 15, 1);
            parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(161, 2, 15, 1);
            parent.parent.v_ZAK_UmNarast.S_Kwota_String = TextRead(177, 2, 15, 1);
            parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(193, 2, 15, 1);
            parent.parent.v_ZAK_Um.S_Procent_String = TextRead(209, 2, 6, 1);

        }
    }
}
