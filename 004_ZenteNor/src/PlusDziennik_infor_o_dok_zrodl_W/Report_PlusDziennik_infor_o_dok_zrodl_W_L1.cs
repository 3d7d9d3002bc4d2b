/*
 * Defines a one-row text block 273 columns wide. Generate puts the record's first string into a
 * 272-column field at column 0. Read parses that same field back into the parent's L1 print line
 * using L1's own format, so Generate and Read must keep identical coordinates.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public class Report_PlusDziennik_infor_o_dok_zrodl_W_L1 : KMPRuntime.Report.TextOutputForm
    {
        private PlusDziennik_infor_o_dok_zrodl_W parent;

        public Report_PlusDziennik_infor_o_dok_zrodl_W_L1(): base()
        {
        }

        public Report_PlusDziennik_infor_o_dok_zrodl_W_L1(PlusDziennik_infor_o_dok_zrodl_W parent): base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// The block is one row high, which is all the single field at row 0 needs.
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
            parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
        }
    }
}
