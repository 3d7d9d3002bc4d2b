/*
 * Narrow one-line form that shows only the dimensions text after a "Wymiary" label and parses it
 * back into Wymiar.S_Opis.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_1_Wymiary_Waski:TextOutputForm
	{
		private Cz_1 parent;

		public Report_Cz_1_Wymiary_Waski():base()
		{
		}

		public Report_Cz_1_Wymiary_Waski(Cz_1 parent):base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] {273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 7, 1, "Wymiary");
			base.TextField(8, 0, 60, 1, (string)record.Data[0]);
		}

		/// <summary>
		/// Reads the same columns, 8 to 67, that Generate filled, applying Wymiar's own format.
		/// </summary>
		public override  void Read()
		{
			parent.parent.tableKaOpisLink92.Wymiar.S_Opis = Language.ValStr(this.TextRead(8, 0, 60, 1), parent.parent.tableKaOpisLink92.Wymiar.FormatS_Opis);
		}
	}
}
