using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211
{
	public class Report_Export_PK_Odpis_Export_PK_Odpis : TextOutputForm
	{
		/// <summary>
		/// Owner of the table that Read fills. Only the one-argument constructor sets it.
		/// </summary>
		private Export_PK_Odpis parent;

		/// <summary>
		/// Leaves parent null. Generate does not use parent, but Read dereferences it and would
		/// throw NullReferenceException.
		/// </summary>
		public Report_Export_PK_Odpis_Export_PK_Odpis()
		{
		}

		public Report_Export_PK_Odpis_Export_PK_Odpis(Export_PK_Odpis parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns the form as 441 columns by 1 row. 441 is where the last field ends: Komentarz
		/// starts at column 371 and is 70 wide, and 371 + 70 = 441.
		/// </summary>
		protected override int[] GetSize() 
		{
			return new int[] {441,1};
		}

		/// <summary>
		/// Writes record.Data[0] through Data[34] in order, so the record needs at least 35 entries
		/// or the indexing throws. Each entry is cast to string, so a non-string value throws
		/// InvalidCastException, while null passes the cast.
		/// </summary>
		protected override void Generate(OutputRecord record) 
		{
			// *** header field ***
			TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.CENTER); //Rok
			TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.CENTER); //Mies
			TextField(8, 0, 1, 1, (string)record.Data[2]); //Przedmiot
			TextField(10, 0, 1, 1, (string)record.Data[3]); //Strona_Ksiegowa
			TextField(12, 0, 30, 1, (string)record.Data[4]); //DodKlucz
			TextField(43, 0, 3, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.CENTER); //SY_zakladu_Z
			TextField(47, 0, 7, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.CENTER); //Konto_anal
			TextField(55, 0, 6, 1, (string)record.Data[7]); //SySlownik
			TextField(62, 0, 10, 1, (string)record.Data[8]); //S_Indeks
			// The nine amounts from AmBil to POMFKAmNKUP are 15 wide and centered. Each starts 16
			// columns after the previous one, for example 73, 89, 105, and so on up to 217.
			TextField(73, 0, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.CENTER); //AmBil
			TextField(89, 0, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.CENTER); //AmPod
			TextField(105, 0, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.CENTER); //AmNKUP
			TextField(121, 0, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.CENTER); //SumKontr
			TextField(137, 0, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.CENTER); //FKAmBil
			TextField(153, 0, 15, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.CENTER); //FKAmPod
			TextField(169, 0, 15, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.CENTER); //FKAmNKUP
			TextField(185, 0, 15, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.CENTER); //POMFKAmBil
			TextField(201, 0, 15, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.CENTER); //POMFKAmPod
			TextField(217, 0, 15, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.CENTER); //POMFKAmNKUP
			TextField(233, 0, 1, 1, (string)record.Data[19]); //STAN
			TextField(235, 0, 3, 1, (string)record.Data[20]); //AmBilMa
			TextField(252, 0, 3, 1, (string)record.Data[21]); //AmPodWn
			TextField(269, 0, 3, 1, (string)record.Data[22]); //AmNKUPWn
			// Each of the three group/event pairs takes 20 columns: 3 for the group, 1 blank, 15
			// for the event and 1 blank. So 286 + 20 = 306 and 306 + 20 = 326.
			TextField(286, 0, 3, 1, (string)record.Data[23]); //Symb_GRZ
			TextField(290, 0, 15, 1, (string)record.Data[24]); //SYMB_Zdarzenia
			TextField(306, 0, 3, 1, (string)record.Data[25]); //Symb_GRZ
			TextField(310, 0, 15, 1, (string)record.Data[26]); //SYMB_Zdarzenia
			TextField(326, 0, 3, 1, (string)record.Data[27]); //Symb_GRZ
			TextField(330, 0, 15, 1, (string)record.Data[28]); //SYMB_Zdarzenia
			// Three one-column values at 346, 348 and 350. Read sends them to RDAnalBil, RDAnalPod
			// and RDAnalNKUP in that order.
			TextField(346, 0, 1, 1, (string)record.Data[29]); //RD_analityk_P
			TextField(348, 0, 1, 1, (string)record.Data[30]); //RD_analityk_P
			TextField(350, 0, 1, 1, (string)record.Data[31]); //RD_analityk_P
			TextField(352, 0, 2, 1, (string)record.Data[32], TextOutputForm.HorizontalAlign.CENTER); //LiczFK
			TextField(355, 0, 15, 1, (string)record.Data[33]); //Nr_dokumentu_1
			TextField(371, 0, 70, 1, (string)record.Data[34]); //Komentarz
		}

		/// <summary>
		/// Parses one line laid out as in Generate, reading back every column and width that
		/// Generate writes. It needs parent to have been set through the one-argument constructor.
		/// </summary>
		public override void Read() 
		{
			// *** header field ***
			parent.tablePK_Odpis.Rok.Rok_String = TextRead(0, 0, 4, 1);//Rok
			parent.tablePK_Odpis.Mies.Miesiac_String = TextRead(5, 0, 2, 1);//Mies
			parent.tablePK_Odpis.Przedmiot = Language.ValStr(TextRead(8, 0, 1, 1), parent.tablePK_Odpis.FormatPrzedmiot);//Przedmiot
			parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa = Language.ValStr(TextRead(10, 0, 1, 1), parent.tablePK_Odpis.StrKonta.FormatStrona_Ksiegowa);//Strona_Ksiegowa
			parent.tablePK_Odpis.DodKlucz = Language.ValStr(TextRead(12, 0, 30, 1), parent.tablePK_Odpis.FormatDodKlucz);//DodKlucz
			parent.tablePK_Odpis.SyZak.SY_zakladu_Z_String = TextRead(43, 0, 3, 1);//SY_zakladu_Z
			parent.tablePK_Odpis.SyStan.Konto_anal__String = TextRead(47, 0, 7, 1);//Konto_anal
			parent.tablePK_Odpis.SySlow.SySlownik = Language.ValStr(TextRead(55, 0, 6, 1), parent.tablePK_Odpis.SySlow.FormatSySlownik);//SySlownik
			parent.tablePK_Odpis.NrInw.S_Indeks = Language.ValStr(TextRead(62, 0, 10, 1), parent.tablePK_Odpis.NrInw.FormatS_Indeks);//S_Indeks
			parent.tablePK_Odpis.AmBil.S_Kwota_String = TextRead(73, 0, 15, 1);//AmBil
			parent.tablePK_Odpis.AmPod.S_Kwota_String = TextRead(89, 0, 15, 1);//AmPod
			parent.tablePK_Odpis.AmNKUP.S_Kwota_String = TextRead(105, 0, 15, 1);//AmNKUP
			parent.tablePK_Odpis.SumKontr.S_Kwota_String = TextRead(121, 0, 15, 1);//SumKontr
			parent.tablePK_Odpis.FKAmBil.S_Kwota_String = TextRead(137, 0, 15, 1);//FKAmBil
			parent.tablePK_Odpis.FKAmPod.S_Kwota_String = TextRead(153, 0, 15, 1);//FKAmPod
			parent.tablePK_Odpis.FKAmNKUP.S_Kwota_String = TextRead(169, 0, 15, 1);//FKAmNKUP
			parent.tablePK_Odpis.POMFKAmBil.S_Kwota_String = TextRead(185, 0, 15, 1);//POMFKAmBil
			parent.tablePK_Odpis.POMFKAmPod.S_Kwota_String = TextRead(201, 0, 15, 1);//POMFKAmPod
			parent.tablePK_Odpis.POMFKAmNKUP.S_Kwota_String = TextRead(217, 0, 15, 1);//POMFKAmNKUP
			parent.tablePK_Odpis.STAN = Language.ValStr(TextRead(233, 0, 1, 1), parent.tablePK_Odpis.FormatSTAN);//STAN
			parent.tablePK_Odpis.AmBilMa = Language.ValStr(TextRead(235, 0, 3, 1), parent.tablePK_Odpis.FormatAmBilMa);//AmBilMa
			parent.tablePK_Odpis.AmPodWn = Language.ValStr(TextRead(252, 0, 3, 1), parent.tablePK_Odpis.FormatAmPodWn);//AmPodWn
			parent.tablePK_Odpis.AmNKUPWn = Language.ValStr(TextRead(269, 0, 3, 1), parent.tablePK_Odpis.FormatAmNKUPWn);//AmNKUPWn
			parent.tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = Language.ValStr(TextRead(286, 0, 3, 1), parent.tablePK_Odpis.GrZdAmBilMa.FormatSymb_GRZ);//Symb_GRZ
			parent.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = Language.ValStr(TextRead(290, 0, 15, 1), parent.tablePK_Odpis.SyZdAmBilMa.FormatSYMB_Zdarzenia);//SYMB_Zdarzenia
			parent.tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = Language.ValStr(TextRead(306, 0, 3, 1), parent.tablePK_Odpis.GrZdAmPodWn.FormatSymb_GRZ);//Symb_GRZ
			parent.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = Language.ValStr(TextRead(310, 0, 15, 1), parent.tablePK_Odpis.SyZdAmPodWn.FormatSYMB_Zdarzenia);//SYMB_Zdarzenia
			parent.tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = Language.ValStr(TextRead(326, 0, 3, 1), parent.tablePK_Odpis.GrZdAmNKUPWn.FormatSymb_GRZ);//Symb_GRZ
			parent.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = Language.ValStr(TextRead(330, 0, 15, 1), parent.tablePK_Odpis.SyZdAmNKUPWn.FormatSYMB_Zdarzenia);//SYMB_Zdarzenia
			parent.tablePK_Odpis.RDAnalBil.RD_analityk_P = Language.ValStr(TextRead(346, 0, 1, 1), parent.tablePK_Odpis.RDAnalBil.FormatRD_analityk_P);//RD_analityk_P
			parent.tablePK_Odpis.RDAnalPod.RD_analityk_P = Language.ValStr(TextRead(348, 0, 1, 1), parent.tablePK_Odpis.RDAnalPod.FormatRD_analityk_P);//RD_analityk_P
			parent.tablePK_Odpis.RDAnalNKUP.RD_analityk_P = Language.ValStr(TextRead(350, 0, 1, 1), parent.tablePK_Odpis.RDAnalNKUP.FormatRD_analityk_P);//RD_analityk_P
			// LiczFK is written centered in 2 columns at 352 and is read back from the same two
			// columns as a string.
			parent.tablePK_Odpis.LiczFK_String = TextRead(352, 0, 2, 1);//LiczFK
			parent.tablePK_Odpis.NrDowFK.Nr_dokumentu_1 = Language.ValStr(TextRead(355, 0, 15, 1), parent.tablePK_Odpis.NrDowFK.FormatNr_dokumentu_1);//Nr_dokumentu_1
			// The last field, 70 columns wide, ends exactly at the form width of 441.
			parent.tablePK_Odpis.Koment.Komentarz = Language.ValStr(TextRead(371, 0, 70, 1), parent.tablePK_Odpis.Koment.FormatKomentarz);//Komentarz
		}
	}
}
