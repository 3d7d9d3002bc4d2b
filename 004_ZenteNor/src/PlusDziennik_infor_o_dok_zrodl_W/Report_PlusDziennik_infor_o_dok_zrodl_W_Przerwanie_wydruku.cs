/*
 * Lays out a three-row text block 273 columns wide. Each row holds one 272-column field, filled
 * from the output record's strings 0, 1 and 2 in row order. Read parses rows 0 and 2 into the
 * parent's L1 print line using L1's format and does not read row 1.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public class Report_PlusDziennik_infor_o_dok_zrodl_W_Przerwanie_wydruku : KMPRuntime.Report.TextOutputForm
    {
        private PlusDziennik_infor_o_dok_zrodl_W parent;

        public Report_PlusDziennik_infor_o_dok_zrodl_W_Przerwanie_wydruku(): base()
        {
        }

        public Report_PlusDziennik_infor_o_dok_zrodl_W_Przerwanie_wydruku(PlusDziennik_infor_o_dok_zrodl_W parent): base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// There are three rows because Generate writes one field on each of rows 0, 1 and 2.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] _result = new int[2];

            _result[0] = 273;
            _result[1] = 3;
            return _result;
        }

        /// <summary>
        /// The record must carry at least three strings, because Data[0] to Data[2] are each cast
        /// to string here.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(0, 0, 272, 1, (string)record.Data[0]);
            base.TextField(0, 1, 272, 1, (string)record.Data[1]);
            base.TextField(0, 2, 272, 1, (string)record.Data[2]);
        }

        public override void Read()
        {
            parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
            parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
        }
    }
}
