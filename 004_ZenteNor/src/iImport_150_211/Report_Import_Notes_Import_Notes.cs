#pragma warning disable 108
namespace ZenteNor.iImport_150_211
{
	/// <summary>
	/// This class implements report Import_Notes.
	/// 
	/// Report's form has 107 columns x 1 rows characters
	/// 
	/// The following segments will be printed repeatedly:
	///  - Data section
	///    
	/// Methods:
	///  - Constructor(s)
	///      Main constructor takes 'parent' argument, that represents row in parent table. 
	///  - GetSize
	///      Returns int array of size 2, containing number of columns and rows
	///  - Generate
	///      Generate report. Argument is OutputRecord object with data fields.
	///  - Read
	///      Reads form fields into parent's tables.
	/// </summary>
	public class Report_Import_Notes_Import_Notes : KMPRuntime.Report.TextOutputForm
	{		
		private Import_Notes parent; ///< Reference to parent record
		
		#region Constructors
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public Report_Import_Notes_Import_Notes()
		{
		}
			
		/// <summary>
		/// Main constructor creates a report for Import_Notes
		/// </summary>
		/// <param name="parent">A reference to parent table record</param>
		public Report_Import_Notes_Import_Notes(Import_Notes parent)
		{
			this.parent=parent;
		}
		#endregion		
		
		#region TextOutputForm routines
		/// <summary>
		/// Declares form size.
		/// </summary>
		protected override int[] GetSize()
		{return new int[] { 107, 1 };} 
		
		/// <summary>
		/// Prints form fields to output 'record'
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// The row is 107 columns: key in 0-19, index in 21-25, description in 27-106, with one
			// blank column after the key and after the index. Read must use the same offsets and
			// widths, or fields shift into each other.
			TextField(0, 0, 20, 1, (string)(record.Data[0]));
			// The index is right-aligned, so a short value such as "7" fills columns 25 and leaves
			// 21-24 blank.
			TextField(21, 0, 5, 1, (string)(record.Data[1]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(27, 0, 80, 1, (string)(record.Data[2]));
		}
		
		/// <summary>
		/// Reads form fields into tables
		/// </summary>
		public override void Read()
		{
			// Key and description are converted with their table formats before storing.
			parent.tableNotes.Klucz20 = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 20, 1), parent.tableNotes.FormatKlucz20);
			// The index is stored as read, without ValStr, so any padding from right alignment is
			// kept.
			parent.tableNotes.Indeks_String = TextRead(21, 0, 5, 1);
			parent.tableNotes.LiniaOpisu = KMPRuntime.Lang.Language.ValStr(TextRead(27, 0, 80, 1), parent.tableNotes.FormatLiniaOpisu);
		}
		#endregion
	}		
}
