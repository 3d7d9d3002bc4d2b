/*
 * Lays out the 6-row header for continuation pages, filled by Nowa_Strona.RowInitialize. It holds
 * a page-number line, the date/time, one full-width line, and the column-number strip that also
 * closes the first-page header. Read copies the page-number text, the date/time and the line back
 * into parent.parent.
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
	public class Report_Drukuj_Pocz_str_2_1 : TextOutputForm
	{
		Drukuj parent;

		public Report_Drukuj_Pocz_str_2_1()
		{
		}

		public Report_Drukuj_Pocz_str_2_1(Drukuj parent)
		{
		this.parent = parent;	
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 132;
			size[1] = 6;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,8,1,"c.d. str");
			// The 3-wide right-aligned field matches the "###" mask Nowa_Strona applies to the
			// page number.
			TextField(9,0,3,1,(string)record.Data[0],HorizontalAlign.Right); //({nr_strony_String})
			TextField(12,0,1,1,(string)record.Data[1]);
			// Starting at column 67 with width 17, the date/time ends at column 83, inside the
			// 85-character table.
			TextField(67,1,17,1,(string)record.Data[2]); //({czasdata.CzasData_wydruk})
			TextField(0,2,132,1,(string)record.Data[3]); //({Linia_wydruku})
			TextField(0,3,85,1,"|----|--------|-------|------------------------------|------------------------------|");
			TextField(0,4,3,1,"| 1");
			TextField(5,4,1,1,"|");
			TextField(10,4,1,1,"2");
			TextField(14,4,1,1,"|");
			TextField(18,4,1,1,"3");
			TextField(22,4,1,1,"|");
			TextField(36,4,1,1,"4");
			TextField(53,4,1,1,"|");
			TextField(68,4,1,1,"5");
			TextField(84,4,1,1,"|");
			TextField(0,5,85,1,"|----|--------|-------|------------------------------|------------------------------|");
		}

		public override void Read()
		{
			// Data[1], the one character at column 12, is not read back; the page number is stored
			// as raw text in v_nr_strony_String without parsing.
			parent.parent.v_nr_strony_String=TextRead(9,0,3,1);
			parent.parent.v_czasdata.CzasData_wydruk=Language.ValStr(TextRead(67,1,17,1),parent.parent.v_czasdata.FormatCzasData_wydruk);
			parent.parent.v_N6.Linia_wydruku=Language.ValStr(TextRead(0,2,132,1),parent.parent.v_N6.FormatLinia_wydruku);
		}

	}
}
