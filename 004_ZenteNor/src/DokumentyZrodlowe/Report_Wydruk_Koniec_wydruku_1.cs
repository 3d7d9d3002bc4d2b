/*
 * Lays out a two-row band whose rows are full 272-character lines taken from record.Data[0] and
 * Data[1]. Read parses only the second row back, into parent.parent.v_N6.Linia_wydruku.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.DokumentyZrodlowe
{
    /// <summary>
    /// Koniec_wydruku
    /// </summary>
    public class Report_Wydruk_Koniec_wydruku_1 : TextOutputForm
    {
		private Wydruk parent;
        public Report_Wydruk_Koniec_wydruku_1()
        {
		}
        /// <summary>
        /// Read dereferences parent, so this constructor is required; after the parameterless one,
        /// parent is null and Read throws NullReferenceException.
        /// </summary>
        public Report_Wydruk_Koniec_wydruku_1(Wydruk parent)
        {
			this.parent = parent;
		}
        
        protected override int[] GetSize()
        {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 2;
			return size;
		}
        
        protected override void Generate(OutputRecord record)
        {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
		}
        
        public override void Read()
        {
			parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
		}
	}
}
