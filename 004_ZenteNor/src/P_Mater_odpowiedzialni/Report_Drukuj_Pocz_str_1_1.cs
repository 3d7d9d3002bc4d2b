/*
 * Builds the 9-row first-page header of the Drukuj printout: two title lines, a symbol and
 * operator line, then a fixed five-column table heading drawn from literal text. Read restores
 * only the four variable fields into parent.parent and leaves the literal rows alone.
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
	public class Report_Drukuj_Pocz_str_1_1 : TextOutputForm
	{
		Drukuj parent;

		public Report_Drukuj_Pocz_str_1_1()
		{
		}

		public Report_Drukuj_Pocz_str_1_1(Drukuj parent)
		{
		this.parent = parent;	
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 132;
			size[1] = 9;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			// Row 0 is never written, so the block opens with a blank line; the variable fields
			// fill rows 1 to 3 in Data order.
			TextField(0,1,132,1,(string)record.Data[0]); //({Linia_wydruku})
			TextField(0,2,132,1,(string)record.Data[1]); //({Linia_wydruku})
			TextField(0,3,10,1,(string)record.Data[2]); //({Sumbol_wydr})
			TextField(23,3,60,1,(string)record.Data[3]); //({operator})
			// These literal rows put bars at columns 0, 5, 14, 22, 53 and 84 of an 85-character
			// table. Report_Drukuj_Linia_1 and Report_Drukuj_Pocz_str_2_1 use the same positions,
			// so moving a bar means changing them too.
			TextField(0,4,85,1,"|----|--------|-------|------------------------------|------------------------------|");
			TextField(0,5,23,1,"|L.p.|St.koszt|Mat.odp|");
			TextField(25,5,18,1,"Nazwa stan.kosztów");
			TextField(53,5,1,1,"|");
			TextField(58,5,18,1,"Nazwa mater.odpow.");
			TextField(84,5,1,1,"|");
			TextField(0,6,85,1,"|-----------------------------------------------------------------------------------|");
			// The column numbers 1 to 5 sit between the bars; for example, 4 is at column 36,
			// between bars 22 and 53.
			TextField(0,7,3,1,"| 1");
			TextField(5,7,1,1,"|");
			TextField(10,7,1,1,"2");
			TextField(14,7,1,1,"|");
			TextField(18,7,1,1,"3");
			TextField(22,7,1,1,"|");
			TextField(36,7,1,1,"4");
			TextField(53,7,1,1,"|");
			TextField(68,7,1,1,"5");
			TextField(84,7,1,1,"|");
			TextField(0,8,85,1,"|----|--------|-------|------------------------------|------------------------------|");
		}

		public override void Read()
		{
			parent.parent.v_tytul.Linia_wydruku=Language.ValStr(TextRead(0,1,132,1),parent.parent.v_tytul.FormatLinia_wydruku);
			parent.parent.v_tytul_2.Linia_wydruku=Language.ValStr(TextRead(0,2,132,1),parent.parent.v_tytul_2.FormatLinia_wydruku);
			// v_Sumbol_wydr and v_operator are plain fields of parent.parent, so their formats
			// come from its Formatv_ members.
			parent.parent.v_Sumbol_wydr=Language.ValStr(TextRead(0,3,10,1),parent.parent.Formatv_Sumbol_wydr);
			parent.parent.v_operator=Language.ValStr(TextRead(23,3,60,1),parent.parent.Formatv_operator);
		}

	}
}
