/*
 * Lays out one single-line, 55-column text record with six fields and parses the same columns back
 * into the parent's tableBazy fields. Generate writes record.Data[0..5] at fixed column offsets.
 * Read takes text from the same offsets, so any position change must be made in both methods.
 */
namespace ZenteNor.iImport_150_211
{
	using KMPRuntime.Lang;


	public class Report_Import_Bazy_Import_Bazy: KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Read goes through parent, so the instance needs the constructor that sets it.
		/// </summary>
		private Import_Bazy parent;
		public Report_Import_Bazy_Import_Bazy()
		{
		}
		
		public Report_Import_Bazy_Import_Bazy(Import_Bazy parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Width 55 is where the last field ends: column 51 plus 4.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]
			{55,1};
		}
		
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 4, 1, (string)(record.Data[0]), HorizontalAlign.Right);
			TextField(5, 0, 30, 1, (string)(record.Data[1]));
			TextField(36, 0, 4, 1, (string)(record.Data[2]), HorizontalAlign.Right);
			TextField(41, 0, 4, 1, (string)(record.Data[3]), HorizontalAlign.Right);
			TextField(46, 0, 4, 1, (string)(record.Data[4]), HorizontalAlign.Right);
			TextField(51, 0, 4, 1, (string)(record.Data[5]), HorizontalAlign.Right);
		}
		
		public override void Read()
		{
			parent.tableBazy.Nr.Nr_kolejny_String = TextRead(0, 0, 4, 1);
			// The description text is converted with its column's format before it is stored.
			parent.tableBazy.DESCa.Tresc = Language.ValStr(TextRead(5, 0, 30, 1), parent.tableBazy.DESCa.FormatTresc);
			parent.tableBazy.Keya.Nr_kolejny_String = TextRead(36, 0, 4, 1);
			parent.tableBazy.OknoWbrowse.Nr_kolejny_String = TextRead(41, 0, 4, 1);
			parent.tableBazy.OknoH.Nr_kolejny_String = TextRead(46, 0, 4, 1);
			parent.tableBazy.FormWexport.Nr_kolejny_String = TextRead(51, 0, 4, 1);
		}
	}
}
