/*
 * Builds a header block of four rows and 132 columns. Generate writes record.Data[0] to Data[3] as
 * full-width lines on rows 0 to 3, and Read parses each row back into parent.parent.v_N1 to v_N4
 * in the same order.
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
	public class Report_Drukuj_Naglowki_1 : TextOutputForm
	{
		Drukuj parent;

		public Report_Drukuj_Naglowki_1()
		{
		}

		public Report_Drukuj_Naglowki_1(Drukuj parent)
		{
		this.parent = parent;	
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 132;
			// Four rows here must cover the highest row index, 3, used in Generate.
			size[1] = 4;
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,132,1,(string)record.Data[0]); //({Linia_wydruku})
			TextField(0,1,132,1,(string)record.Data[1]); //({Linia_wydruku})
			TextField(0,2,132,1,(string)record.Data[2]); //({Linia_wydruku})
			TextField(0,3,132,1,(string)record.Data[3]); //({Linia_wydruku})
		}

		public override void Read()
		{
			// Each row index maps one-to-one to an N field; for example, row 2 goes to v_N3.
			// Reordering rows in Generate needs the same change here.
			parent.parent.v_N1.Linia_wydruku=Language.ValStr(TextRead(0,0,132,1),parent.parent.v_N1.FormatLinia_wydruku);
			parent.parent.v_N2.Linia_wydruku=Language.ValStr(TextRead(0,1,132,1),parent.parent.v_N2.FormatLinia_wydruku);
			parent.parent.v_N3.Linia_wydruku=Language.ValStr(TextRead(0,2,132,1),parent.parent.v_N3.FormatLinia_wydruku);
			parent.parent.v_N4.Linia_wydruku=Language.ValStr(TextRead(0,3,132,1),parent.parent.v_N4.FormatLinia_wydruku);
		}

	}
}
