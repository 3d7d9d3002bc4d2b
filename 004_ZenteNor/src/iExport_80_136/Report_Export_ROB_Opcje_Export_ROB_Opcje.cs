/*
 * Lays out one export record as a single 14-column text line and reads such a line back into the
 * parent's ROB_Opcje table fields.
 */
using KMPRuntime;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_80_136
{
	public class Report_Export_ROB_Opcje_Export_ROB_Opcje : TextOutputForm
	{

		
		private Export_ROB_Opcje parent;

		public Report_Export_ROB_Opcje_Export_ROB_Opcje() : base() {}

		public Report_Export_ROB_Opcje_Export_ROB_Opcje(Export_ROB_Opcje parent) : base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Width 14 ends exactly where the second field does: it starts at column 4 and spans
			// 10.
			return new int [] {14, 1};
		}
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 3, 1, (string)(record.Data[0]), HorizontalAlign.left);
			TextField(4, 0, 10, 1, (string)(record.Data[1]));
		}
		/// <summary>
		/// Uses the same positions as Generate, leaving column 3 blank, so the layout it writes is
		/// the layout it reads.
		/// </summary>
		public override void Read()
		{
			parent.tableROB_Opcje.KRST.KRST_String = TextRead(0, 0, 3, 1);
			// The raw text passes through Language.ValStr with the field's own format before
			// reaching S_Indeks.
			parent.tableROB_Opcje.NrInw.S_Indeks = Language.ValStr(TextRead(4, 0, 10, 1), parent.tableROB_Opcje.NrInw.FormatS_Indeks);
		}
	}
}
