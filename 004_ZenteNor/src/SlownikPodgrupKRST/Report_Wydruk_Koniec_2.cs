/*
 * Renders a two-row, 80-column block from the first two strings of a record. On Read it copies
 * only the second row back into v_N6 on the parent's own parent.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.SlownikPodgrupKRST
{
    public class Report_Wydruk_Koniec_2 : TextOutputForm
    {
        /// <summary>
        /// Leaves parent null, so calling Read on an instance built this way throws a
        /// NullReferenceException.
        /// </summary>
        public Report_Wydruk_Koniec_2()
        {
        }
        
        
        public Report_Wydruk_Koniec_2(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[] {
                    80,
                    2};
        }
        
        private Wydruk parent;
        
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            this.TextField(0, 0, 80, 1, ((string)(record.Data[0])));
            this.TextField(0, 1, 80, 1, ((string)(record.Data[1])));
        }
        
        public override void Read()
        {
            // Row 0 is printed but never read back. Naglowki_6_2 and Nowa_strona_2 also write
            // v_N6.Linia_wydruku, so whichever Read runs last sets the value.
            this.parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 80, 1), this.parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
