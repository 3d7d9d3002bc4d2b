/*
 * Maps one fixed-width text line to and from a four-field record: Generate writes record.Data[0]
 * to Data[3] at set columns, and Read parses those same column ranges back into
 * parent.tableROBStawkiWar, so the two column lists must stay in step.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_80_136
{
	public class Report_Export_ROBStawkiWar_Export_ROBStawkiWar : TextOutputForm
	{
		private Export_ROBStawkiWar parent;

		public Report_Export_ROBStawkiWar_Export_ROBStawkiWar()
		{
		}

		public Report_Export_ROBStawkiWar_Export_ROBStawkiWar(Export_ROBStawkiWar parent) : base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// Width 34 is the last field's start (33) plus its width (1), and each record takes a
		/// single row.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {
				34,
    			1};
		}

		protected override void Generate(OutputRecord record) 
		{
			TextField(0, 0, 2, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(3, 0, 14, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(18, 0, 14, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(33, 0, 1, 1, (string)record.Data[3]);
		}

		public override void Read()
		{
			parent.tableROBStawkiWar.Mc.Miesiac_String = TextRead(0, 0, 2, 1);
			parent.tableROBStawkiWar.AmBil.Cena_String = TextRead(3, 0, 14, 1);
			parent.tableROBStawkiWar.AmPod.Cena_String = TextRead(18, 0, 14, 1);
			parent.tableROBStawkiWar.Czynny.Tak_Nie_P_String = TextRead(33, 0, 1, 1);
		}
	}
}
