/*
 * Lays out a three-row text block that is 273 columns wide. Rows 0 and 2 show the first two
 * strings of the output record, and row 1 shows a fixed legend. Read parses only row 2, using the
 * same 270-wide field, back into the parent's page-header print line with that line's format.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public class Report_PlusDziennik_infor_o_dok_zrodl_W_KONIEC : KMPRuntime.Report.TextOutputForm
    {
        private PlusDziennik_infor_o_dok_zrodl_W parent;

        public Report_PlusDziennik_infor_o_dok_zrodl_W_KONIEC(): base()
        {
        }

        public Report_PlusDziennik_infor_o_dok_zrodl_W_KONIEC(PlusDziennik_infor_o_dok_zrodl_W parent): base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Row 0 uses a 272-column field and row 2 a 270-column field, so both fit inside this 273
        /// by 3 block.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] _result = new int[2];

            _result[0] = 273;
            _result[1] = 3;
            return _result;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(0, 0, 272, 1, (string)record.Data[0]);
            base.TextField(0, 1, 29, 1, "Legenda: kol. 24 L=Ulepszenie");
            base.TextField(0, 2, 270, 1, (string)record.Data[1]);
        }

        public override void Read()
        {
            // These coordinates must match the row-2 field in Generate, or Read would pick up text
            // from a different part of the block.
            parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 2, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
        }
    }
}
