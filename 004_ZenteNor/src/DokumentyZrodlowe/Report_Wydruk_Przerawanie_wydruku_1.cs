/*
 * Prints a three-row block whose rows are full 272-character lines taken from record.Data[0] to
 * Data[2]. Read has an empty body, so nothing printed here is parsed back into the parent objects.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.DokumentyZrodlowe
{
    /// <summary>
    /// Przerwanie_wydruku
    /// </summary>
    public class Report_Wydruk_Przerawanie_wydruku_1 : TextOutputForm
    {
		private Wydruk parent;
        public Report_Wydruk_Przerawanie_wydruku_1()
        {
		}
        public Report_Wydruk_Przerawanie_wydruku_1(Wydruk parent)
        {
			this.parent = parent;
		}
        
        protected override int[] GetSize()
        {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 3;
			return size;
		}
        
        protected override void Generate(OutputRecord record)
        {
			// Data needs at least three entries, each a string or null.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 272, 1, (string)record.Data[2]);
		}
        
        public override void Read()
        {
		}
	}
}
