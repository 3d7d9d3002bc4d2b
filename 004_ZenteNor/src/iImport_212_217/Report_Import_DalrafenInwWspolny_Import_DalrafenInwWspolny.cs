/*
 * Lays out one line of an inventory import as fixed-width text and parses it back. Generate writes
 * twelve values from an OutputRecord at set columns, and Read takes the same columns and assigns
 * them to the table on the parent import object. GetSize gives the line's width and height.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.iImport_212_217;

namespace ZenteNor.iImport_212_217
{
	public class Report_Import_DalrafenInwWspolny_Import_DalrafenInwWspolny : TextOutputForm
		{
		/// <summary>
		/// Import object whose tableDalrafenInwWspolny receives the values in Read; only the second
		/// constructor sets it, so Read needs an instance built that way.
		/// </summary>
		private ZenteNor.iImport_212_217.Import_DalrafenInwWspolny parent{get;set;}
			
		public Report_Import_DalrafenInwWspolny_Import_DalrafenInwWspolny() : base()
		{
		} // public Report_Import_DalrafenInwWspolny_Import_DalrafenInwWspolny() : base()
		
		public Report_Import_DalrafenInwWspolny_Import_DalrafenInwWspolny(ZenteNor.iImport_212_217.Import_DalrafenInwWspolny parent)
		{
			this.parent = parent;
		
		} // public Report_Import_DalrafenInwWspolny_Import_DalrafenInwWspolny()
		
		/// <summary>
		/// Gives a 195-column, 1-row form; the last field ends at column 187, leaving the rest of
		/// the line blank.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]{195 /*x */, 1 /*y */}; 
		}
		
		/// <summary>
		/// Each TextField call takes a column, row 0, a width and height 1, with one blank column
		/// between fields: Rok fills 0–3 and KodKreskowy starts at 5. Data must have at least
		/// twelve entries, and each must be a string or null, or the cast throws.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right); // Rok           =Rok.Rok_String
			TextField(5, 0, 40, 1, (string)record.Data[1]); // KodKreskowy   =KodKreskowy
			TextField(46, 0, 3, 1, (string)record.Data[2]); // KodInwMob     =KodInwMob
			TextField(50, 0, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right); // KRST          =KRST.KRST_String
			TextField(54, 0, 10, 1, (string)record.Data[4]); // NrInw         =NrInw.S_Indeks
			TextField(65, 0, 40, 1, (string)record.Data[5]); // Nazwa         =Nazwa.NZ_asortymentu
			TextField(106, 0, 3, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right); // ZakOld        =ZakOld.SY_zakladu_Z_String
			TextField(110, 0, 3, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right); // ZakNew        =ZakNew.SY_zakladu_Z_String
			TextField(114, 0, 60, 1, (string)record.Data[8]); // Uwagi         =Uwagi
			TextField(175, 0, 1, 1, (string)record.Data[9]); // WskEdycji     =WskEdycji_String
			TextField(177, 0, 7, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right); // SyMod         =SyMod.Konto_anal__String
			TextField(185, 0, 3, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right); // Ilosc         =Ilosc_String
		}

		/// <summary>
		/// Read reverses Generate, using the same column and width for every field, and writes the
		/// values into parent.tableDalrafenInwWspolny.
		/// </summary>
		public override void Read()
		{
			// Fields assigned through *_String setters take the raw column text; the others pass
			// through Language.ValStr with the matching Format property from the table.
			parent.tableDalrafenInwWspolny.Rok.Rok_String = TextRead(0, 0, 4, 1);  // =Rok.Rok_String
			parent.tableDalrafenInwWspolny.KodKreskowy = Language.ValStr(TextRead(5, 0, 40, 1),parent.tableDalrafenInwWspolny.FormatKodKreskowy); // =KodKreskowy
			parent.tableDalrafenInwWspolny.KodInwMob = Language.ValStr(TextRead(46, 0, 3, 1),parent.tableDalrafenInwWspolny.FormatKodInwMob); // =KodInwMob
			parent.tableDalrafenInwWspolny.KRST.KRST_String = TextRead(50, 0, 3, 1);  // =KRST.KRST_String
			parent.tableDalrafenInwWspolny.NrInw.S_Indeks = Language.ValStr(TextRead(54, 0, 10, 1),parent.tableDalrafenInwWspolny.NrInw.FormatS_Indeks); // =NrInw.S_Indeks
			parent.tableDalrafenInwWspolny.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(65, 0, 40, 1),parent.tableDalrafenInwWspolny.Nazwa.FormatNZ_asortymentu); // =Nazwa.NZ_asortymentu
			parent.tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z_String = TextRead(106, 0, 3, 1);  // =ZakOld.SY_zakladu_Z_String
			parent.tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z_String = TextRead(110, 0, 3, 1);  // =ZakNew.SY_zakladu_Z_String
			parent.tableDalrafenInwWspolny.Uwagi = Language.ValStr(TextRead(114, 0, 60, 1),parent.tableDalrafenInwWspolny.FormatUwagi); // =Uwagi
			// WskEdycji is a single column at 175, between Uwagi ending at 173 and SyMod starting
			// at 177.
			parent.tableDalrafenInwWspolny.WskEdycji_String = TextRead(175, 0, 1, 1);  // =WskEdycji_String
			parent.tableDalrafenInwWspolny.SyMod.Konto_anal__String = TextRead(177, 0, 7, 1);  // =SyMod.Konto_anal__String
			parent.tableDalrafenInwWspolny.Ilosc_String = TextRead(185, 0, 3, 1);  // =Ilosc_String
		}
	}
} // namespace ZenteNor.iImport_212_217
