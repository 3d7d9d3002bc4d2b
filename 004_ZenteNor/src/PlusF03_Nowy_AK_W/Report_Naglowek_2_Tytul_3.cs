/*
 * Renders one row: a fixed section title, Data[0] unaligned in the 8-character field at column 46,
 * then a fixed suffix. Read is empty, so this row never writes anything back to parent.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public class Report_Naglowek_2_Tytul_3 : KMPRuntime.Report.TextOutputForm 
	{
		private Naglowek_2 parent;
		public Report_Naglowek_2_Tytul_3() : base()
		{
		}
		public Report_Naglowek_2_Tytul_3(Naglowek_2 parent)
			: base()
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] {273,1};
		}
		protected override void Generate(OutputRecord record)
		{
			this.TextField(0,0,45,1,"Dział 1.0. Odpisy amortyzacyjne (umorzeniowe)");
			this.TextField(46,0,8,1,(string)record.Data[0]);
			this.TextField(54,0,25,1," (bez znaku po przecinku)");
		}
		public override void Read()
		{
		}
	}
}
