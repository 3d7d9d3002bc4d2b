/*
 * Writes four labelled groups from record.Data[0..6] and reads them back into members on the Cz_2
 * parent and on its own parent. Dictionary codes and names go through Language.ValStr with their
 * formats. Sezon_String and IloKontMPK_String take the raw text.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_2_WNP_szeroki : TextOutputForm
	{
		private Cz_2 parent;

		public Report_Cz_2_WNP_szeroki()
		{
		}

		public Report_Cz_2_WNP_szeroki(Cz_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 8, 1, "Rodz.WNP");
			TextField(9, 0, 6, 1, (string)record.Data[0]);
			TextField(16, 0, 30, 1, (string)record.Data[1]);
			TextField(47, 0, 8, 1, "GrupaWNP");
			TextField(56, 0, 6, 1, (string)record.Data[2]);
			TextField(64, 0, 30, 1, (string)record.Data[3]);
			TextField(95, 0, 8, 1, "Sezonowy");
			// Data[4] and Data[5] are two separate fields under one label. Read splits them into
			// Sezon_String on the table and v_sezon on parent.
			TextField(106, 0, 3, 1, (string)record.Data[4]);
			TextField(114, 0, 12, 1, (string)record.Data[5]);
			TextField(127, 0, 14, 1, "Ilość kont MPK");
			// Data[6] is centred, and the TextRead at 142 with width 2 must keep matching it.
			TextField(142, 0, 2, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Center);
		}

		public override void Read()
		{
			parent.parent.tableAMNKaSTra.SyRodzWNP = Language.ValStr(TextRead(9, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyRodzWNP);
			parent.tableAMRodzWNPLink44.NaRodzWNP = Language.ValStr(TextRead(16, 0, 30, 1), parent.tableAMRodzWNPLink44.FormatNaRodzWNP);
			parent.parent.tableAMNKaSTra.SyGrWNP = Language.ValStr(TextRead(56, 0, 6, 1), parent.parent.tableAMNKaSTra.FormatSyGrWNP);
			parent.tableAMSGrpWNPLink50.NaGrWNP = Language.ValStr(TextRead(64, 0, 30, 1), parent.tableAMSGrpWNPLink50.FormatNaGrWNP);
			parent.parent.tableAMNKaSTra.Sezon_String = TextRead(106, 0, 3, 1);
			parent.v_sezon = Language.ValStr(TextRead(114, 0, 12, 1), parent.Formatv_sezon);
			parent.parent.tableAMNKaSTra.IloKontMPK_String = TextRead(142, 0, 2, 1);
		}
	}
}
