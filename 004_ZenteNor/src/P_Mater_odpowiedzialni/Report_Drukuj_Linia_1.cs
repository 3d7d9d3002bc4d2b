/*
 * Formats one 132-column detail row of the Drukuj printout, and Read copies the printed text back
 * into the tableAMSMOd and tableAMStanKoszLink14 fields.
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
	public class Report_Drukuj_Linia_1 : TextOutputForm
	{
		Drukuj parent;

		public Report_Drukuj_Linia_1()
		{
		}

		public Report_Drukuj_Linia_1(Drukuj parent)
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
			// The fields sit between the header bars at columns 0, 5, 14, 22, 53 and 84; for
			// example, column 23 with width 30 ends at 52, just before the bar at 53.
			TextField(1,0,4,1,(string)record.Data[0],HorizontalAlign.Right);
			TextField(7,0,7,1,(string)record.Data[1],HorizontalAlign.Right);
			TextField(15,0,7,1,(string)record.Data[2],HorizontalAlign.Right);
			TextField(23,0,30,1,(string)record.Data[3]);
			TextField(54,0,30,1,(string)record.Data[4]);
		}

		public override void Read()
		{
			// Data[0], the right-aligned field at column 1, is not read back; _String fields take
			// raw text, while names are parsed with Language.ValStr and their format.
			parent.tableAMSMOd.SyStan_String=TextRead(7,0,7,1);
			parent.tableAMSMOd.SyMOd_String=TextRead(15,0,7,1);
			parent.tableAMStanKoszLink14.NaStan=Language.ValStr(TextRead(23,0,30,1),parent.tableAMStanKoszLink14.FormatNaStan);
			parent.tableAMSMOd.NaMOd=Language.ValStr(TextRead(54,0,30,1),parent.tableAMSMOd.FormatNaMOd);
		}

	}
}
