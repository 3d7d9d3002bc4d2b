/*
 * Prints one full-width 272-character row from record.Data[0]. Read parses it into
 * parent.parent.v_N6.Linia_wydruku, the same target written by Report_Wydruk_Koniec_wydruku_1 and
 * Report_Wydruk_Pocz_str_2__1.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.DokumentyZrodlowe
{
    /// <summary>
    /// Naglowek 6
    /// </summary>
    public class Report_Wydruk_Naglowek_6_1 : TextOutputForm
    {
		private Wydruk parent;
        public Report_Wydruk_Naglowek_6_1()
        {
		}
        public Report_Wydruk_Naglowek_6_1(Wydruk parent)
        {
			this.parent = parent;
		}
        
        protected override int[] GetSize()
        {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 1;
			return size;
		}
        
        protected override void Generate(OutputRecord record)
        {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
        
        public override void Read()
        {
			// Whichever of those bands calls Read last leaves its text in v_N6.
			parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}
}
