/*
 * Lays out one report record as six rows of text in a 273-wide form, and reads every amount back
 * into parent.parent's fields. The rows form three groups, "ST", "WNP" and "Razem z-d", each made
 * of a "W" row and a "U" row in the narrow column arrangement. W rows carry six 15-wide amounts at
 * 49 to 129, a 6-wide value at 145 and a one-character field at 153. U rows carry four amounts at
 * 49, 65, 81 and 113. Generate uses Data[0] and Data[1] for the code and name on row 0, then
 * twelve entries per group up to Data[37]. Read maps the groups, in order, to the ST-prefixed,
 * WNP-prefixed and unprefixed variable sets.
 */
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Zaklad_waski_6_1 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the Ogolem constructor sets this. Read dereferences parent.parent, so it needs a
        /// form built with that constructor.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Zaklad_waski_6_1()
        { }

        public Report_Ogolem_Zaklad_waski_6_1(Ogolem parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // There are six rows, 0 to 5, two for each group. The width stays at 273, although the
            // last field ends at column 153.
            return new int[] { 273, 6 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // The arguments are taken as column, row, width and height. The code and name appear
            // only on row 0; later groups show just their label.
            TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Align_RJ);
            TextField(8, 0, 30, 1, (string)record.Data[1]);
            // Every group label ends at column 44, and the W or U marker follows at 47. "ST" at 43
            // with width 2 covers 43 to 44, "WNP" at 42 with width 3 covers 42 to 44, and "Razem
            // z-d" at 36 with width 9 covers 36 to 44.
            TextField(43, 0, 2, 1, "ST");
            TextField(47, 0, 1, 1, "W");

            TextField(49, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Align_RJ);
            TextField(65, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Align_RJ);
            TextField(81, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Align_RJ);
            TextField(97, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Align_RJ);
            TextField(113, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Align_RJ);
            TextField(129, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Align_RJ);
            TextField(145, 0, 6, 1, (string)record.Data[8], HorizontalAlign.Align_RJ);
            TextField(153, 0, 1, 1, (string)record.Data[9]);

            // A U row leaves columns 97 and 129 empty, so its four entries, here Data[10] to
            // Data[13], go to columns 49, 65, 81 and 113.
            TextField(47, 1, 1, 1, "U");

            TextField(49, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Align_RJ);
            TextField(65, 1, 15, 1, (string)record.Data[11], HorizontalAlign.Align_RJ);
            TextField(81, 1, 15, 1, (string)record.Data[12], HorizontalAlign.Align_RJ);
            TextField(113, 1, 15, 1, (string)record.Data[13], HorizontalAlign.Align_RJ);

            // Each group advances twelve entries, so group g starts at Data[2 + 12g]: WNP starts
            // at Data[14] and Razem z-d at Data[26]. Within a group, eight entries go to the W row
            // and four to the U row. For example, WNP uses Data[14] to Data[21], then Data[22] to
            // Data[25].
            TextField(42, 2, 3, 1, "WNP");
            TextField(47, 2, 1, 1, "W");

            TextField(49, 2, 15, 1, (string)record.Data[14], HorizontalAlign.Align_RJ);
            TextField(65, 2, 15, 1, (string)record.Data[15], HorizontalAlign.Align_RJ);
            TextField(81, 2, 15, 1, (string)record.Data[16], HorizontalAlign.Align_RJ);
            TextField(97, 2, 15, 1, (string)record.Data[17], HorizontalAlign.Align_RJ);
            TextField(113, 2, 15, 1, (string)record.Data[18], HorizontalAlign.Align_RJ);
            TextField(129, 2, 15, 1, (string)record.Data[19], HorizontalAlign.Align_RJ);
            TextField(145, 2, 6, 1, (string)record.Data[20], HorizontalAlign.Align_RJ);
            TextField(153, 2, 1, 1, (string)record.Data[21]);

            TextField(47, 3, 1, 1, "U");

            TextField(49, 3, 15, 1, (string)record.Data[22], HorizontalAlign.Align_RJ);
            TextField(65, 3, 15, 1, (string)record.Data[23], HorizontalAlign.Align_RJ);
            TextField(81, 3, 15, 1, (string)record.Data[24], HorizontalAlign.Align_RJ);
            TextField(113, 3, 15, 1, (string)record.Data[25], HorizontalAlign.Align_RJ);

            // This last group uses Data[26] to Data[37], which makes the record's highest index
            // 37.
            TextField(36, 4, 9, 1, "Razem z-d");
            TextField(47, 4, 1, 1, "W");

            TextField(49, 4, 15, 1, (string)record.Data[26], HorizontalAlign.Align_RJ);
            TextField(65, 4, 15, 1, (string)record.Data[27], HorizontalAlign.Align_RJ);
            TextField(81, 4, 15, 1, (string)record.Data[28], HorizontalAlign.Align_RJ);
            TextField(97, 4, 15, 1, (string)record.Data[29], HorizontalAlign.Align_RJ);
            TextField(113, 4, 15, 1, (string)record.Data[30], HorizontalAlign.Align_RJ);
            TextField(129, 4, 15, 1, (string)record.Data[31], HorizontalAlign.Align_RJ);
            TextField(145, 4, 6, 1, (string)record.Data[32], HorizontalAlign.Align_RJ);
            TextField(153, 4, 1, 1, (string)record.Data[33]);

            TextField(47, 5, 1, 1, "U");

            TextField(49, 5, 15, 1, (string)record.Data[34], HorizontalAlign.Align_RJ);
            TextField(65, 5, 15, 1, (string)record.Data[35], HorizontalAlign.Align_RJ);
            TextField(81, 5, 15, 1, (string)record.Data[36], HorizontalAlign.Align_RJ);
            TextField(113, 5, 15, 1, (string)record.Data[37], HorizontalAlign.Align_RJ);
        }

        public override void Read()
        {
            // Read skips the labels, the markers and the fields at column 153. The code and name
            // come only from row 0.
            parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
            parent.parent.v_NaZak.nazwa_1 = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.v_NaZak.Formatnazwa_1);
            parent.parent.v_ZAK_ST_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_ZAK_ST_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_ZAK_ST_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_ZAK_ST_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_ZAK_ST_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_ZAK_ST_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.v_ZAK_ST_Um.S_Procent_String = TextRead(145, 0, 6, 1);
            parent.parent.v_ZAK_ST_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
            parent.parent.v_ZAK_ST_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
            parent.parent.v_ZAK_ST_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
            parent.parent.v_ZAK_ST_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
            parent.parent.v_ZAK_WNP_WP_BO.S_Kwota_String = TextRead(49, 2, 15, 1);
            parent.parent.v_ZAK_WNP_WP_Milaro.S_Kwota_String = TextRead(65, 2, 15, 1);
            parent.parent.v_ZAK_WNP_WP_Roz.S_Kwota_String = TextRead(81, 2, 15, 1);
            parent.parent.v_ZAK_WNP_UmBiez.S_Kwota_String = TextRead(97, 2, 15, 1);
            parent.parent.v_ZAK_WNP_Brutto.S_Kwota_String = TextRead(113, 2, 15, 1);
            parent.parent.v_ZAK_WNP_Netto.S_Kwota_String = TextRead(129, 2, 15, 1);
            parent.parent.v_ZAK_WNP_Um.S_Procent_String = TextRead(145, 2, 6, 1);
            parent.parent.v_ZAK_WNP_Um_BO.S_Kwota_String = TextRead(49, 3, 15, 1);
            parent.parent.v_ZAK_WNP_Um_Milaro.S_Kwota_String = TextRead(65, 3, 15, 1);
            parent.parent.v_ZAK_WNP_Um_Roz.S_Kwota_String = TextRead(81, 3, 15, 1);
            parent.parent.v_ZAK_WNP_UmNarast.S_Kwota_String = TextRead(113, 3, 15, 1);
            // Rows 4 and 5 fill the unprefixed variables last, the same ones the two-row narrow
            // layout fills. For example, row 5 column 113 goes to v_ZAK_UmNarast.
            parent.parent.v_ZAK_WP_BO.S_Kwota_String = TextRead(49, 4, 15, 1);
            parent.parent.v_ZAK_WP_Milaro.S_Kwota_String = TextRead(65, 4, 15, 1);
            parent.parent.v_ZAK_WP_Roz.S_Kwota_String = TextRead(81, 4, 15, 1);
            parent.parent.v_ZAK_UmBiez.S_Kwota_String = TextRead(97, 4, 15, 1);
            parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(113, 4, 15, 1);
            parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(129, 4, 15, 1);
            parent.parent.v_ZAK_Um.S_Procent_String = TextRead(145, 4, 6, 1);
            parent.parent.v_ZAK_Um_BO.S_Kwota_String = TextRead(49, 5, 15, 1);
            parent.parent.v_ZAK_Um_Milaro.S_Kwota_String = TextRead(65, 5, 15, 1);
            parent.parent.v_ZAK_Um_Roz.S_Kwota_String = TextRead(81, 5, 15, 1);
            parent.parent.v_ZAK_UmNarast.S_Kwota_String = TextRead(113, 5, 15, 1);
        }
    }
}
