/*
 * Prints a one-row description from record.Data[0], and Read parses it back into
 * parent.tableAMSMOd.Opis with FormatOpis.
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
	public class Report_Drukuj_Opis_1_1 : TextOutputForm
	{
		Drukuj parent;

		public Report_Drukuj_Opis_1_1()
		{
		}

		public Report_Drukuj_Opis_1_1(Drukuj parent)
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
			// Starting at column 23 with width 60, the text spans columns 23 to 82, under the two
			// 30-wide name columns of the table header.
			TextField(23,0,60,1,(string)record.Data[0]); //({Opis})
		}

		public override void Read()
		{
			parent.tableAMSMOd.Opis=Language.ValStr(TextRead(23,0,60,1),parent.tableAMSMOd.FormatOpis);
		}

	}
}
