/*
 * Defines a one-row text block 273 columns wide. Generate prints the record's first string in a
 * 272-column field at row 0, column 0. Read parses that same field back into the parent's v_linia
 * print line using that line's own format, so Generate and Read must share coordinates.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public class Report_PlusDziennik_infor_o_dok_zrodl_W_Linia : KMPRuntime.Report.TextOutputForm
    {
        private PlusDziennik_infor_o_dok_zrodl_W parent;

        public Report_PlusDziennik_infor_o_dok_zrodl_W_Linia(): base()
        {
        }

        public Report_PlusDziennik_infor_o_dok_zrodl_W_Linia(PlusDziennik_infor_o_dok_zrodl_W parent): base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// The block is one row high, matching the single field written at row 0.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] _result = new int[2];

            _result[0] = 273;
            _result[1] = 1;
            return _result;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.v_linia.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
        }
    }
}
