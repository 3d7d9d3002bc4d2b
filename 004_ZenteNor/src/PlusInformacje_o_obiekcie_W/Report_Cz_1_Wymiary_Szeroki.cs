/*
 * Wide one-line form that pairs the dimensions text with the construction text, each after its own
 * label, and reads both back from the same columns.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_1_Wymiary_Szeroki:TextOutputForm
	{
		private Cz_1 parent;

		public Report_Cz_1_Wymiary_Szeroki():base()
		{
		}

		public Report_Cz_1_Wymiary_Szeroki(Cz_1 parent):base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] {273, 1};
		}

		/// <summary>
		/// The dimensions text fills columns 8 to 67, and the "Konstr." label starts at 69, which
		/// puts its value at 76.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 7, 1, "Wymiary");
			base.TextField(8, 0, 60, 1, (string)record.Data[0]);
			base.TextField(69, 0, 7, 1, "Konstr.");
			base.TextField(76, 0, 60, 1, (string)record.Data[1]);
		}

		public override  void Read()
		{
			parent.parent.tableKaOpisLink92.Wymiar.S_Opis = Language.ValStr(this.TextRead(8, 0, 60, 1), parent.parent.tableKaOpisLink92.Wymiar.FormatS_Opis);
			parent.parent.tableKaOpisLink92.Konstrukcja.S_Opis = Language.ValStr(this.TextRead(76, 0, 60, 1), parent.parent.tableKaOpisLink92.Konstrukcja.FormatS_Opis);
		}
	}
}
