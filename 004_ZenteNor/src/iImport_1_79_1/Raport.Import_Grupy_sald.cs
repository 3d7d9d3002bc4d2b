/*
 * Lays out and parses one fixed-width text line for a Grupy_sald record: Generate writes three
 * columns from record.Data, and Read parses the same column ranges into the parent's table. Read
 * needs the constructor that takes parent.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.iImport_1_79_1
{
	public class Report_Import_Grupy_sald_Import_Grupy_sald:TextOutputForm
	{
		private Import_Grupy_sald parent;
		public Report_Import_Grupy_sald_Import_Grupy_sald(): base()
		{
		}
		public Report_Import_Grupy_sald_Import_Grupy_sald(Import_Grupy_sald parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// The 39 columns fit ranges 0–2, 4–33 and 35–38, with gap columns at 3 and 34; the
			// form is one line high.
			return new int[]{39,1};
		}
		protected override void Generate(OutputRecord record)
		{
			base.TextField(0,0,3,1,(string)record.Data[0]);
			base.TextField(4,0,30,1,(string)record.Data[1]);
			base.TextField(35,0,4,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.RIGHT);
		}
		public override void Read()
		{
			parent.tableGrupy_sald.Symbol.Symb_GRZ=Language.ValStr(base.TextRead(0,0,3,1),parent.tableGrupy_sald.Symbol.FormatSymb_GRZ);
			parent.tableGrupy_sald.Nazwa.NZ_konta=Language.ValStr(base.TextRead(4,0,30,1),parent.tableGrupy_sald.Nazwa.FormatNZ_konta);
			parent.tableGrupy_sald.Nr_pomocniczy_String=base.TextRead(35,0,4,1);
		}
	}
}
