/*
 * Renders a single 80-column heading line from the first record value. Read copies it back into
 * v_N5.Linia_wydruku on the parent's parent, using ValStr with that field's format.
 */
namespace ZenteNor.SlownikGrupKRST
{
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Naglowki_5_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowki_5_1()
        {
        }

        public Report_Wydruk_Naglowki_5_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]
            {
                80, 1
            };
        }

        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 80, 1, (string)record.Data[0]);
        }

        /// <summary>
        /// Read uses the same cell that Generate writes: row 0 across all 80 columns.
        /// </summary>
        public override void Read()
        {
            this.parent.parent.v_N5.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 80, 1), this.parent.parent.v_N5.FormatLinia_wydruku);
        }
    }
}
