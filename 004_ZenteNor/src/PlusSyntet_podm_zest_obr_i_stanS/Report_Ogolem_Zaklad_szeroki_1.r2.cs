/*
 * Lays out one report record as a single row of text in a 273-wide form, and reads that row back
 * into the shared state of the owning Ogolem's parent. Generate places fifteen record values at
 * fixed positions: a right-justified code, a name, a three-character field, ten right-justified
 * 15-wide amounts, a 6-wide value and a one-character field. Read uses the same positions and
 * assigns the text to parent.parent's fields, so the two methods must keep identical coordinates.
 */
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Zaklad_szeroki_1_2 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the Ogolem constructor sets this. Read dereferences parent.parent, so on a form
        /// built with the parameterless constructor Read throws NullReferenceException.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Zaklad_szeroki_1_2()
        { }

        public Report_Ogolem_Zaklad_szeroki_1_2(Ogolem parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // The second value, 1, matches the single row, row 0, that Generate fills.
            return new int[] { 273, 1 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // The arguments are taken as column, row, width and height. Amount columns step by 16:
            // for example, 49 + 15 = 64 leaves one blank column before 65. Each Data entry is cast
            // to string, so a non-string entry throws InvalidCastException.
            TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Align_RJ);
            TextField(8, 0, 30, 1, (string)record.Data[1]);
            TextField(44, 0, 3, 1, (string)record.Data[2]);

            TextField(49, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Align_RJ);
            TextField(65, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Align_RJ);
            TextField(81, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Align_RJ);
            TextField(97, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Align_RJ);
            TextField(113, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Align_RJ);
            TextField(129, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Align_RJ);
            TextField(145, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Align_RJ);
            TextField(161, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Align_RJ);
            TextField(177, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Align_RJ);
            TextField(193, 0, 15, 1, (string)record.Data[12], HorizontalAlign.Align_RJ);
            TextField(209, 0, 6, 1, (string)record.Data[13], HorizontalAlign.Align_RJ);
            TextField(217, 0, 1, 1, (string)record.Data[14]);
        }

        public override void Read()
        {
            // Read takes back nothing from column 44 or column 217. It reads only the code, the
            // name and the eleven right-justified numeric fields.
            parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
            parent.parent.v_NaZak.nazwa_1 = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.v_NaZak.Formatnazwa_1);
            parent.parent.v_ZAK_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_ZAK_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_ZAK_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_ZAK_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_ZAK_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_ZAK_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.v_ZAK_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
            parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
            parent.parent.v_ZAK_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
            parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
            parent.parent.v_ZAK_Um.S_Procent_String = TextRead(209, 0, 6, 1);
        }
    }
}
