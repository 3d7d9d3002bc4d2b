/*
 * Lays out one record as a single 193-column text line and reads such a line back. Generate places
 * the eleven values of record.Data at fixed column offsets, and Read reads the same offsets back
 * into the fields of the parent's tableParPKOdpis, so both methods must keep identical positions
 * and widths.
 */
namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Opakowuje klasę z raportu: Export_ParPKOdpis.
	/// </summary>
	public class Report_Export_ParPKOdpis_Export_ParPKOdpis : KMPRuntime.Report.TextOutputForm 
	{
		/// <summary>
		/// Read writes through this reference; it stays null after the parameterless constructor,
		/// so Read needs the constructor that takes a parent.
		/// </summary>
		private Export_ParPKOdpis parent;


		public Report_Export_ParPKOdpis_Export_ParPKOdpis() 
		{
			
			this.parent=null;
		}

		/// <summary>
		/// </summary>
		/// <param name="parent" >Objekt "rodzica". Nie mo?e by null.</param>
		public Report_Export_ParPKOdpis_Export_ParPKOdpis(Export_ParPKOdpis parent) 
		{
			this.parent=parent;
		}

		protected override int[] GetSize() 
		        {
		  // Width 193 is where the last field ends: it starts at column 189 and is 4 wide.
		  return new int[]{
		    /*x*/ 193,
		    /*y*/ 1
		  };
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record) 
		{
			// Arguments are column, row, width and height. Fields are separated by one unused
			// column, for example columns 0–3, then 5–6, then 8. Only this field, the next one and
			// the last one pass Left alignment explicitly.
			TextField( 0, 0,    4, 1,     ((string)(record.Data[0])),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
			TextField( 5, 0,    2, 1,     ((string)(record.Data[1])),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
			TextField( 8, 0,    1, 1,     ((string)(record.Data[2])));
			TextField(10, 0,    1, 1,     ((string)(record.Data[3])));
			TextField(12, 0,    1, 1,     ((string)(record.Data[4])));
			TextField(14, 0,   10, 1,     ((string)(record.Data[5])));
			TextField(25, 0,   10, 1,     ((string)(record.Data[6])));
			TextField(36, 0,   60, 1,     ((string)(record.Data[7])));
			TextField(97, 0,   60, 1,     ((string)(record.Data[8])));
			TextField(158, 0,   30, 1,     ((string)(record.Data[9])));
			TextField(189, 0,    4, 1,     ((string)(record.Data[10])),KMPRuntime.Report.TextOutputForm.HorizontalAlign.Left);
		} 
      
		public override void Read() 
		{
			// The year, the month and the final year strings are assigned as read, while every
			// other field is converted with ValStr using that field's own format.
			parent.tableParPKOdpis.Rok.Rok_String=TextRead( 0, 0,    4, 1);
			parent.tableParPKOdpis.Mies.Miesiac_String=TextRead( 5, 0,    2, 1);
			parent.tableParPKOdpis.Przedmiot=KMPRuntime.Lang.Language.ValStr(TextRead( 8, 0,    1, 1), parent.tableParPKOdpis.FormatPrzedmiot);
			parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa=KMPRuntime.Lang.Language.ValStr(TextRead(10, 0,    1, 1), parent.tableParPKOdpis.StrKonta.FormatStrona_Ksiegowa);
			parent.tableParPKOdpis.Podmiot=KMPRuntime.Lang.Language.ValStr(TextRead(12, 0,    1, 1), parent.tableParPKOdpis.FormatPodmiot);
			parent.tableParPKOdpis.Slownik=KMPRuntime.Lang.Language.ValStr(TextRead(14, 0,   10, 1), parent.tableParPKOdpis.FormatSlownik);
			parent.tableParPKOdpis.NrInw.S_Indeks=KMPRuntime.Lang.Language.ValStr(TextRead(25, 0,   10, 1), parent.tableParPKOdpis.NrInw.FormatS_Indeks);
			parent.tableParPKOdpis.Opis_1.S_Opis=KMPRuntime.Lang.Language.ValStr(TextRead(36, 0,   60, 1), parent.tableParPKOdpis.Opis_1.FormatS_Opis);
			parent.tableParPKOdpis.Opis_2.S_Opis=KMPRuntime.Lang.Language.ValStr(TextRead(97, 0,   60, 1), parent.tableParPKOdpis.Opis_2.FormatS_Opis);
			parent.tableParPKOdpis.DodKlucz.NZ_Skrocona=KMPRuntime.Lang.Language.ValStr(TextRead(158, 0,   30, 1), parent.tableParPKOdpis.DodKlucz.FormatNZ_Skrocona);
			parent.tableParPKOdpis.Rok_S.Rok_String=TextRead(189, 0,    4, 1);
		}
	}
}
