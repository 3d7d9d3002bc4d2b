/*
 * Prints a four-row header whose rows are full 272-character lines taken in order from
 * record.Data[0] to Data[3]. Read copies the rows back one to one into v_N1, V_N2, v_N3 and v_N4
 * on parent.parent, each with its own format.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.DokumentyZrodlowe
{
    /// <summary>
    /// Naglowek
    /// </summary>
    public class Report_Wydruk_Naglowek_1 : TextOutputForm
    {
		private Wydruk parent;
        public Report_Wydruk_Naglowek_1()
        {
		}
        public Report_Wydruk_Naglowek_1(Wydruk parent)
        {
			this.parent = parent;
		}
        
        /// <summary>
        /// Height 4 matches rows 0 to 3 used in Generate, and width 272 equals each field's width,
        /// so every row spans the whole band.
        /// </summary>
        protected override int[] GetSize()
        {
			int[] size = new int[2];
			size[0] = 272;
			size[1] = 4;
			return size;
		}
        
        protected override void Generate(OutputRecord record)
        {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 272, 1, (string)record.Data[2]);
			TextField(0, 3, 272, 1, (string)record.Data[3]);
		}
        
        public override void Read()
        {
			parent.parent.v_N1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
			parent.parent.V_N2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.V_N2.FormatLinia_wydruku);
			parent.parent.v_N3.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
			parent.parent.v_N4.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
		}
	}
}
