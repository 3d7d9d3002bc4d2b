/*
 * Writes the Sezonowy and Ilość kont MPK groups from record.Data[0..2] and reads them back. The
 * first and third go as raw text to tableAMNKaSTra, and the second goes through Language.ValStr
 * into v_sezon on parent.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_sezon_waski : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_sezon_waski()
		{
		}

		public Report_Cz_2_sezon_waski(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 8, 1, "Sezonowy");
			TextField(15, 0, 3, 1, (string)record.Data[0]);
			// These fields start at 15, 19 and 65 here, but at 106, 114 and 142 in the wide WNP
			// form.
			TextField(19, 0, 12, 1, (string)record.Data[1]);
			TextField(50, 0, 14, 1, "Ilość kont MPK");
			TextField(65, 0, 2, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center);
		}

		public override void Read()
		{
			parent.parent.tableAMNKaSTra.Sezon_String = TextRead(15, 0, 3, 1);
			parent.v_sezon = Language.ValStr(TextRead(19, 0, 12, 1), parent.Formatv_sezon);
			parent.parent.tableAMNKaSTra.IloKontMPK_String = TextRead(65, 0, 2, 1);
		}
	}
}
