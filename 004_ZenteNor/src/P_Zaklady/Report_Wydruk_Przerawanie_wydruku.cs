/*
 * Emits a one-row band that holds only a fixed message and no record data, so Generate never reads
 * record and Read has nothing to recover.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Przerawanie_wydruku : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Przerawanie_wydruku() { }
        public Report_Wydruk_Przerawanie_wydruku(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 1 }; }
 
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 24, 1, "!!! Wydruk przerwany !!!");
        }
 
        /// <summary>
        /// Reading this band changes no parent state.
        /// </summary>
        public override void Read()
        {
        }
    }

}
