/*
 * Prints one 80-column row from the record's first string. Read stores it into v_N6 on the
 * parent's parent, converted with v_N6's own format.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.SlownikPodgrupKRST
{
    public class Report_Wydruk_Naglowki_6_2 : TextOutputForm
    {
        public Report_Wydruk_Naglowki_6_2()
        {
        }
        
        
        public Report_Wydruk_Naglowki_6_2(Wydruk parent)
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
            // Koniec_2 and Nowa_strona_2 also write v_N6.Linia_wydruku, so the most recent Read
            // overwrites earlier values.
            this.parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 80, 1), this.parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
