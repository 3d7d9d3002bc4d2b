/*
 * Prints one fixed 24-character message at the start of a single 80-column row. It uses no record
 * data, and its Read stores nothing.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.SlownikPodgrupKRST
{
    public class Report_Wydruk_Przerwanie_2 : TextOutputForm
    {
        public Report_Wydruk_Przerwanie_2()
        {
        }
        
        
        public Report_Wydruk_Przerwanie_2(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[] {
                    80,
                    1};
        }
        
        private Wydruk parent;
        
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            this.TextField(0, 0, 24, 1, "!!! Wydruk przerwany !!!");
        }
        
        /// <summary>
        /// Nothing is written back because the row holds only literal text.
        /// </summary>
        public override void Read()
        {
        }
    }
}
