/*
 * Renders an 80-column, two-line closing block from the first two values of the output record.
 * Read copies only the second line back into v_N6.Linia_wydruku on the parent's parent, converting
 * it with ValStr under that field's format; the first line is written but never read back.
 */
namespace ZenteNor.SlownikGrupKRST
{
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Koniec_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Koniec_1()
        {
        }

        public Report_Wydruk_Koniec_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]
            {
                80, 2
            };
        }

        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 80, 1, (string)record.Data[0]);
            this.TextField(0, 1, 80, 1, (string)record.Data[1]);
        }

        public override void Read()
        {
            this.parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 80, 1), this.parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
