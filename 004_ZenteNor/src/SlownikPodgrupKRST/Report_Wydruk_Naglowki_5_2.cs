/*
 * Prints a single 80-column row from the record's first string. Read converts that row with v_N5's
 * format and stores it in v_N5 on the parent's parent.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.SlownikPodgrupKRST
{
    public class Report_Wydruk_Naglowki_5_2 : TextOutputForm
    {
        public Report_Wydruk_Naglowki_5_2()
        {
        }
        
        
        public Report_Wydruk_Naglowki_5_2(Wydruk parent)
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
            this.TextField(0, 0, 80, 1, ((string)(record.Data[0])));
        }
        
        public override void Read()
        {
            // Reads the whole row, columns 0–79, so any text placed in it is stored.
            this.parent.parent.v_N5.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 80, 1), this.parent.parent.v_N5.FormatLinia_wydruku);
        }
    }
}
