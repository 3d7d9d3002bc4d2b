/*
 * Prints one fixed 24-character message line and uses no record values.
 */
namespace ZenteNor.SlownikGrupKRST
{
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Przerwanie_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Przerwanie_1()
        {
        }

        public Report_Wydruk_Przerwanie_1(Wydruk parent)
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
            this.TextField(0, 0, 24, 1, "!!! Wydruk przerwany !!!");
        }

        /// <summary>
        /// Read is empty because the form has no variable field to copy back.
        /// </summary>
        public override void Read()
        {
        }
    }
}
