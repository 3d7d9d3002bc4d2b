/*
 * Lays out one 50-by-1 text line of four fields, fills it from a record and reads the edited text
 * back into the parent form's table. Generate and Read use the same column and width per field, so
 * a layout change must touch both.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor.iImport_80_136;

namespace ZenteNor.iImport_80_136
{
	// заготовок формы ввода
	public class Report_Import_ROB_Materialni_Import_ROB_Materialni: TextOutputForm
	{
		// родительская форма
		private Import_ROB_Materialni parent = null;
	
		/// <summary>
		/// Leaves parent null, and Read dereferences parent, so reading needs the other
		/// constructor.
		/// </summary>
		public Report_Import_ROB_Materialni_Import_ROB_Materialni()
		{
		}
	
		public Report_Import_ROB_Materialni_Import_ROB_Materialni(Import_ROB_Materialni parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// определяет размер окна вывода
		/// </summary>
		protected override int[] GetSize()
		{
			// Width 50 is the last field's start 20 plus its width 30, on a single row.
			return new int[] {50, 1};
		}
	
		/// <summary>
		/// генерирует текст
		/// </summary>
		/// <param name="record">данные заготовки</param>
		protected override void Generate(OutputRecord record)
		{
			// Data items 0 to 3 must be strings, or the casts throw.
			TextField(0, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Left);
			TextField(4, 0, 7, 1, (string)record.Data[1], HorizontalAlign.Left);
			TextField(12, 0, 7, 1, (string)record.Data[2], HorizontalAlign.Left);
			TextField(20, 0, 30, 1, (string)record.Data[3]);
		}
	
		/// <summary>
		/// считывает заготовку
		/// </summary>
		public override void Read()
		{
			parent.tableROB_Materialni.Zak.SY_zakladu_Z_String = TextRead(0, 0, 3, 1);
			parent.tableROB_Materialni.Stan.Konto_anal__String = TextRead(4, 0, 7, 1);
			parent.tableROB_Materialni.MatOdp.Konto_anal__String = TextRead(12, 0, 7, 1);
			// Unlike the three fields above, this text passes through Language.ValStr with the
			// field's own format before it is stored.
			parent.tableROB_Materialni.Nazwa.nazwa_1 = Language.ValStr(TextRead(20, 0, 30, 1), parent.tableROB_Materialni.Nazwa.Formatnazwa_1);
		}
	
	}
}
