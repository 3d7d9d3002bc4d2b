/*
 * Prints a 3-row box for a Zakład entry: a border, a row with the SyZak code, NaZak and
 * AdZakUlica, then a closing border. Read copies the code text into parent.tableAMSMOd and parses
 * the two text fields into parent.tableAMSZaklLink7.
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
	public class Report_Drukuj_Zaklad_1 : TextOutputForm
	{
		Drukuj parent;

		public Report_Drukuj_Zaklad_1()
		{
		}

		public Report_Drukuj_Zaklad_1(Drukuj parent)
		{
		this.parent = parent;	
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 132;
			size[1] = 3;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			// This box is 84 characters wide with its right bar at column 83, one column narrower
			// than the 85-character page-header tables.
			TextField(0,0,84,1,"|----------------------------------------------------------------------------------|");
			TextField(0,1,1,1,"|");
			TextField(3,1,6,1,"Zakład");
			// The 3-wide code is right-aligned at columns 10 to 12. The next fields end at columns
			// 45 and 76, which leaves gaps before the bar at 83.
			TextField(10,1,3,1,(string)record.Data[0],HorizontalAlign.Right); //({SyZak_String})
			TextField(16,1,30,1,(string)record.Data[1]); //({NaZak})
			TextField(47,1,30,1,(string)record.Data[2]); //({AdZakUlica})
			TextField(83,1,1,1,"|");
			TextField(0,2,84,1,"|----------------------------------------------------------------------------------|");
		}

		public override void Read()
		{
			parent.tableAMSMOd.SyZak_String=TextRead(10,1,3,1);
			parent.tableAMSZaklLink7.NaZak=Language.ValStr(TextRead(16,1,30,1),parent.tableAMSZaklLink7.FormatNaZak);
			parent.tableAMSZaklLink7.AdZakUlica=Language.ValStr(TextRead(47,1,30,1),parent.tableAMSZaklLink7.FormatAdZakUlica);
		}

	}
}
