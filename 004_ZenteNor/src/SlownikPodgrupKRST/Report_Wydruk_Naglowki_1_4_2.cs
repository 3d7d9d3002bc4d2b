/*
 * Prints four full-width rows, one per record string, in top-to-bottom order. Read copies each row
 * into its own field on the parent's parent: row 0 into v_N1, row 1 into v_N2, row 2 into v_N3 and
 * row 3 into v_N4.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.SlownikPodgrupKRST
{
    public class Report_Wydruk_Naglowki_1_4_2 : TextOutputForm
    {
        /// <summary>
        /// Leaves parent null, so Read on an instance made this way throws a
        /// NullReferenceException.
        /// </summary>
        public Report_Wydruk_Naglowki_1_4_2()
        {
        }
        
        
        public Report_Wydruk_Naglowki_1_4_2(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[] {
                    80,
                    4};
        }
        
        private Wydruk parent;
        
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Data needs at least four entries; a non-string entry fails the cast.
            this.TextField(0, 0, 80, 1, ((string)(record.Data[0])));
            this.TextField(0, 1, 80, 1, ((string)(record.Data[1])));
            this.TextField(0, 2, 80, 1, ((string)(record.Data[2])));
            this.TextField(0, 3, 80, 1, ((string)(record.Data[3])));
        }
        
        public override void Read()
        {
            // Each row is converted by ValStr using the format of the field it is written to, so
            // each target applies its own formatting rules.
            this.parent.parent.v_N1.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 80, 1), this.parent.parent.v_N1.FormatLinia_wydruku);
                        this.parent.parent.v_N2.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 80, 1), this.parent.parent.v_N2.FormatLinia_wydruku);
                        this.parent.parent.v_N3.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 80, 1), this.parent.parent.v_N3.FormatLinia_wydruku);
                        this.parent.parent.v_N4.Linia_wydruku = Language.ValStr(this.TextRead(0, 3, 80, 1), this.parent.parent.v_N4.FormatLinia_wydruku);
        }
    }
}
