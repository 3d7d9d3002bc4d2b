namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// The dashed rule that Wydruk prints over each block of totals: one line of the page width
    /// (273 by 1, one 272-column text field), handed over as the one string of the record. Nothing
    /// is read back from it.
    /// </summary>
    public class Report_Wydruk_Kreska : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Kreska() : base()
        {
        }

        public Report_Wydruk_Kreska(Wydruk parent) : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
        }
    }
}
