/*
 * Prints parent.parent.v_N5's line as one full 132-column row, and Read parses that row back into
 * v_N5.Linia_wydruku using its FormatLinia_wydruku.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Mater_odpowiedzialni
{
	public class Report_Drukuj_Naglowek_5_1 : TextOutputForm
	{
		Drukuj parent;

		public Report_Drukuj_Naglowek_5_1()
		{
		}

		public Report_Drukuj_Naglowek_5_1(Drukuj parent)
		{
		this.parent = parent;	
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 132;
			size[1] = 1;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			// record.Data[0] must be a string or null, or the cast throws.
			TextField(0,0,132,1,(string)record.Data[0]); //({Linia_wydruku})
		}

		public override void Read()
		{
			parent.parent.v_N5.Linia_wydruku=Language.ValStr(TextRead(0,0,132,1),parent.parent.v_N5.FormatLinia_wydruku);
		}

	}
}
