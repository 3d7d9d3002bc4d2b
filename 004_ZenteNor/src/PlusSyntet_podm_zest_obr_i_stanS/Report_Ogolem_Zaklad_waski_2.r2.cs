/*
 * Lays out one report record as two rows of text in a 273-wide form, and reads them back into
 * parent.parent's fields. It spreads across a "W" row and a "U" row the same unprefixed variables
 * that the one-row wide layout fills. Row 0 holds the code, the name, a three-character field, the
 * "W" marker, six amounts at columns 49 to 129, a 6-wide value at 145 and a one-character field at
 * 153. Row 1 holds the "U" marker and four amounts. Read must use the same positions as Generate.
 */
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Zaklad_waski_2_2 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the Ogolem constructor sets this. Read dereferences parent.parent, so it needs a
        /// form built with that constructor.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Zaklad_waski_2_2()
        { }

        public Report_Ogolem_Zaklad_waski_2_2(Ogolem parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // There are two rows, 0 and 1. The width stays at 273, although the last field ends at
            // column 153.
            return new int[] { 273, 2 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // The arguments are taken as column, row, width and height. Data[0] to Data[10] fill
            // row 0, and Data[11] to Data[14] fill row 1.
            TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Align_RJ);
            TextField(8, 0, 30, 1, (string)record.Data[1]);
            TextField(42, 0, 3, 1, (string)record.Data[2]);
            TextField(47, 0, 1, 1, "W");

            TextField(49, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Align_RJ);
            TextField(65, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Align_RJ);
            TextField(81, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Align_RJ);
            TextField(97, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Align_RJ);
            TextField(113, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Align_RJ);
            TextField(129, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Align_RJ);
            TextField(145, 0, 6, 1, (string)record.Data[9], HorizontalAlign.Align_RJ);
            TextField(153, 0, 1, 1, (string)record.Data[10]);

            TextField(47, 1, 1, 1, "U");

            // Row 1 leaves columns 97 and 129 empty, so Data[11] to Data[14] go to columns 49, 65,
            // 81 and 113. Read maps column 113 on this row to v_ZAK_UmNarast, which sits under
            // v_ZAK_Brutto on row 0.
            TextField(49, 1, 15, 1, (string)record.Data[11], HorizontalAlign.Align_RJ);
            TextField(65, 1, 15, 1, (string)record.Data[12], HorizontalAlign.Align_RJ);
            TextField(81, 1, 15, 1, (string)record.Data[13], HorizontalAlign.Align_RJ);
            TextField(113, 1, 15, 1, (string)record.Data[14], HorizontalAlign.Align_RJ);
        }

        public override void Read()
        {
            // Read skips the field at column 42, both markers and the field at 153. It takes back
            // only the code, the name and the numeric fields.
            parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
            parent.parent.v_NaZak.nazwa_1 = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.v_NaZak.Formatnazwa_1);
            parent.parent.v_ZAK_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_ZAK_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_ZAK_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_ZAK_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.v_ZAK_Um.S_Procent_String = TextRead(145, 0, 6, 1);
            parent.parent.v_ZAK_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
            parent.parent.v_ZAK_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
            parent.parent.v_ZAK_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
            parent.parent.v_ZAK_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
        }
    }
}
