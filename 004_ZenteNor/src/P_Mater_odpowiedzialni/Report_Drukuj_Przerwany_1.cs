/*
 * Prints a one-row fixed message; Generate ignores record.Data, so Read has nothing to restore.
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
	public class Report_Drukuj_Przerwany_1 : TextOutputForm
	{
		Drukuj parent;

		public Report_Drukuj_Przerwany_1()
		{
		}

		public Report_Drukuj_Przerwany_1(Drukuj parent)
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
			// The width of 24 equals the literal's length.
			TextField(0,0,24,1,"!!! Wydruk przerwano !!!");
		}

		public override void Read()
		{
		}

	}
}
