/*
 * Draws each record as one 14-by-1 text row, with a right-aligned month in columns 0–1 and a
 * document number in columns 3–13, and Read parses those same cells back into the parent's
 * ROB_Numery_dowodow table.
 */
using KMPRuntime.Report;

namespace ZenteNor.iExport_1_79
{
	/// <summary>
	/// Summary description for Report_Export_ROB_Wybor_miesiecy_Export_ROB_Wybor_miesiecy.
	/// </summary>
	public class Report_Export_ROB_Wybor_miesiecy_Export_ROB_Wybor_miesiecy : TextOutputForm
	{
		private Export_ROB_Wybor_miesiecy parent;
		public Report_Export_ROB_Wybor_miesiecy_Export_ROB_Wybor_miesiecy()
		{
		}
		public Report_Export_ROB_Wybor_miesiecy_Export_ROB_Wybor_miesiecy(Export_ROB_Wybor_miesiecy parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			return new int[] { 14, 1 };
		}
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 2, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(3, 0, 11, 1, (string)record.Data[1]);
		}
		public override void Read()
		{
			parent.tableROB_Numery_dowodow.Miesiac.Miesiac_String = TextRead(0, 0, 2, 1);
			// The number text in columns 3–13 is converted using the field's own FormatDowod, so
			// it reads back in the format that field defines.
			parent.tableROB_Numery_dowodow.NrDowodu.Dowod = KMPRuntime.Lang.Language.ValStr(TextRead(3, 0, 11, 1),parent.tableROB_Numery_dowodow.NrDowodu.FormatDowod);
		}
	}
}
