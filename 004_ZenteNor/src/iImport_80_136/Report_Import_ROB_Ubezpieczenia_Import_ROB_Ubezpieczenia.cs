/*
 * Maps one fixed-width text line of 61 columns to and from the parent import's ROB_Ubezpieczenia
 * table row. Generate writes eleven record values into set column slots, and Read takes text from
 * the same slots and stores it in the table's fields. The two methods must keep the same start
 * columns and widths so that lines written by one can be read back by the other.
 */
namespace ZenteNor.iImport_80_136
{
	public class Report_Import_ROB_Ubezpieczenia_Import_ROB_Ubezpieczenia : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Read writes into this parent's table, so Read needs an instance built with the
		/// constructor that takes a parent.
		/// </summary>
		private Import_ROB_Ubezpieczenia parent;
		
		public Report_Import_ROB_Ubezpieczenia_Import_ROB_Ubezpieczenia()
		{
		}
		public Report_Import_ROB_Ubezpieczenia_Import_ROB_Ubezpieczenia(Import_ROB_Ubezpieczenia parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Returns 61 columns by 1 row: the last field starts at column 55 and is 6 wide, so it
		/// ends at column 61.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {
				61,
				1};
		}
		
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Each record.Data entry must be a string or null, or the cast throws. Fields are
			// separated by one blank column.
			TextField(0, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
			TextField(4, 0, 7, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
			TextField(12, 0, 7, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
			TextField(20, 0, 3, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
			// From here on no alignment is passed, so TextField's default applies.
			TextField(24, 0, 10, 1, (string)record.Data[4]);
			TextField(35, 0, 1, 1, (string)record.Data[5]);
			TextField(37, 0, 6, 1, (string)record.Data[6]);
			TextField(44, 0, 6, 1, (string)record.Data[7]);
			TextField(51, 0, 1, 1, (string)record.Data[8]);
			TextField(53, 0, 1, 1, (string)record.Data[9]);
			TextField(55, 0, 6, 1, (string)record.Data[10]);
		}
		
		public override void Read()
		{
			parent.tableROB_Ubezpieczenia.SyZak.Konto_synt__String = TextRead(0, 0, 3, 1);
			parent.tableROB_Ubezpieczenia.SyStan.Konto_anal__String = TextRead(4, 0, 7, 1);
			parent.tableROB_Ubezpieczenia.SyMod.Konto_anal__String = TextRead(12, 0, 7, 1);
			parent.tableROB_Ubezpieczenia.KRST.KRST_String = TextRead(20, 0, 3, 1);
			// The first four fields are stored as raw strings. From here on, ValStr converts the
			// text using the target field's own format.
			parent.tableROB_Ubezpieczenia.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(24, 0, 10, 1), parent.tableROB_Ubezpieczenia.NrInw.FormatS_Indeks);
			parent.tableROB_Ubezpieczenia.StatusUb = KMPRuntime.Lang.Language.ValStr(TextRead(35, 0, 1, 1), parent.tableROB_Ubezpieczenia.FormatStatusUb);
			parent.tableROB_Ubezpieczenia.SyRoUb.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(37, 0, 6, 1), parent.tableROB_Ubezpieczenia.SyRoUb.FormatSySlownik);
			parent.tableROB_Ubezpieczenia.SyGrUb.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(44, 0, 6, 1), parent.tableROB_Ubezpieczenia.SyGrUb.FormatSySlownik);
			parent.tableROB_Ubezpieczenia.StatPolisy = KMPRuntime.Lang.Language.ValStr(TextRead(51, 0, 1, 1), parent.tableROB_Ubezpieczenia.FormatStatPolisy);
			parent.tableROB_Ubezpieczenia.StatCesji = KMPRuntime.Lang.Language.ValStr(TextRead(53, 0, 1, 1), parent.tableROB_Ubezpieczenia.FormatStatCesji);
			parent.tableROB_Ubezpieczenia.RodzCesji.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(55, 0, 6, 1), parent.tableROB_Ubezpieczenia.RodzCesji.FormatSySlownik);
		}
	}
}
