/*
 * Lays out one 273-column line with the fixed text "... c.d." and two record values; Read copies
 * the four cells filled from record.Data[0] back into a field three parent levels up.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    /// <summary>
    /// c.d. (0:3-11) (1:12-16) NR_Str_String (2:17-18) 
    /// </summary>
    public class Report_Wydruk_Koniec_STR_3: TextOutputForm
    {
        private Wydruk parent;
        
        public Report_Wydruk_Koniec_STR_3 () { }
        
        public Report_Wydruk_Koniec_STR_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }
        
        protected override void Generate(OutputRecord record)
        {
            TextField(3, 0, 8, 1, "... c.d.");
            TextField(12, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
            TextField(17, 0, 1, 1, (string)record.Data[1]);
        }
        public override void Read()
        {
            // Columns 12 to 15 of row 0 are the cells Generate fills with record.Data[0], so the
            // two positions must change together.
            parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
        }
    }
}
