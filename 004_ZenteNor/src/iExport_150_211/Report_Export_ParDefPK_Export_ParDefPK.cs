/*
 * Lays out one ParDefPK record as a fixed-width text line and reads it back. Generate writes
 * twelve string values from a record into set columns, and Read takes text from the same columns
 * into the parent's tableParDefPK. Both methods must keep the same column positions, or exported
 * lines will not read back into the right fields.
 */
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Definicja wydruku: Export_ParDefPK_Export_ParDefPK
	/// Zakod1owany na podstawie: Export_ParDefPK_Export_ParDefPK
	/// </summary>
	public class Report_Export_ParDefPK_Export_ParDefPK : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Read writes through this, so an instance that will call Read needs the constructor that
		/// takes the parent.
		/// </summary>
		Export_ParDefPK parent;

		public Report_Export_ParDefPK_Export_ParDefPK()
		: base()
		{
		}

		public Report_Export_ParDefPK_Export_ParDefPK(Export_ParDefPK parent): this()
		{
			this.parent = parent;
		}

		/// <summary>
		/// Width 39 matches the last field: it starts at column 35, is 4 wide and ends at 38, one
		/// row high.
		/// </summary>
		protected override int[] GetSize() 
		{
			int[] s = new int[2];
			s[0] = 39;
			s[1] = 1;
			return s;
		}

        /// <summary>
        /// Each record.Data entry is cast to string, so entries must be strings or null. Fields sit
        /// one blank column apart, for example columns 0–3 and then 5–6.
        /// </summary>
        protected override void Generate(OutputRecord record) 
        {
            TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(8, 0, 1, 1, (string)record.Data[2]);
            TextField(10, 0, 1, 1, (string)record.Data[3]);
            TextField(12, 0, 1, 1, (string)record.Data[4]);
            TextField(14, 0, 1, 1, (string)record.Data[5]);
            TextField(16, 0, 1, 1, (string)record.Data[6]);
            TextField(18, 0, 1, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
            TextField(20, 0, 4, 1, (string)record.Data[8]);
            TextField(25, 0, 4, 1, (string)record.Data[9]);
            TextField(30, 0, 4, 1, (string)record.Data[10]);
            TextField(35, 0, 4, 1, (string)record.Data[11]);
        }

		
		public override void Read() 
		{
			
			parent.tableParDefPK.Rok.Rok_String      = TextRead(0, 0, 4, 1);
			parent.tableParDefPK.IloKontMPK_String   = TextRead(5, 0, 2, 1);
			parent.tableParDefPK.RozKoszDoFk.Tak_Nie_P_String   = TextRead(8, 0, 1, 1);
			parent.tableParDefPK.OdpisDoFK.Tak_Nie_P_String   = TextRead(10, 0, 1, 1);
			parent.tableParDefPK.PrzychDoFK.Tak_Nie_P_String   = TextRead(12, 0, 1, 1);
			parent.tableParDefPK.RozchDoFK.Tak_Nie_P_String   = TextRead(14, 0, 1, 1);
			parent.tableParDefPK.KorektyDoFK.Tak_Nie_P_String   = TextRead(16, 0, 1, 1);
			parent.tableParDefPK.MetodaNumFK_String  = TextRead(18, 0, 1, 1);
			// The four register fields are not plain strings: ValStr converts each 4-column text
			// using that register's own FormatRejestr.
			parent.tableParDefPK.RejMPK.Rejestr      = KMPRuntime.Lang.Language.ValStr(TextRead(20, 0, 4, 1), parent.tableParDefPK.RejMPK.FormatRejestr);
			parent.tableParDefPK.RejPrzych.Rejestr   = KMPRuntime.Lang.Language.ValStr(TextRead(25, 0, 4, 1), parent.tableParDefPK.RejPrzych.FormatRejestr);
			parent.tableParDefPK.RejRozch.Rejestr    = KMPRuntime.Lang.Language.ValStr(TextRead(30, 0, 4, 1), parent.tableParDefPK.RejRozch.FormatRejestr);
			parent.tableParDefPK.RejOdpis.Rejestr    = KMPRuntime.Lang.Language.ValStr(TextRead(35, 0, 4, 1), parent.tableParDefPK.RejOdpis.FormatRejestr);
		}

	}
}
