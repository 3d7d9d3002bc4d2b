/*
 * Renders one record as a 14-by-1 text form and reads the edited text back into the parent's
 * ROB_Opcje table, using the same rectangles both ways: columns 0–2, centered, for KRST and 4–13
 * for NrInw.
 */
namespace ZenteNor.iImport_80_136
{
	public class Report_Import_ROB_Opcje_Import_ROB_Opcje : KMPRuntime.Report.TextOutputForm
	{
		private Import_ROB_Opcje parent;
		public Report_Import_ROB_Opcje_Import_ROB_Opcje()
		{
		}
		public Report_Import_ROB_Opcje_Import_ROB_Opcje(Import_ROB_Opcje parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 14;
			size[1] = 1;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			base.TextField(0, 0, 3, 1, (string)(record.Data[0]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			base.TextField(4, 0, 10, 1, (string)(record.Data[1]));
		}
		public override void Read()
		{
			// Read needs the constructor that sets parent, since the values go into its table.
			this.parent.tableROB_Opcje.KRST.KRST_String = base.TextRead(0, 0, 3, 1);
			this.parent.tableROB_Opcje.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(base.TextRead(4, 0, 10, 1), this.parent.tableROB_Opcje.NrInw.FormatS_Indeks);
		}
	}
}
