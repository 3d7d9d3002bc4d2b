/*
 * Converts one PK_Odpis import record to a single fixed-width text line and back. Generate places
 * the 35 string values of an output record into fixed column ranges. Read takes the same column
 * ranges from the line and stores them in the tablePK_Odpis fields of the owning Import_PK_Odpis
 * object. Each Read call mirrors a TextField call with identical coordinates, so the two methods
 * must be changed together for a written line to stay readable.
 */
namespace ZenteNor.iImport_150_211
{
	public class Report_Import_PK_Odpis_Import_PK_Odpis
		: KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Owner whose tablePK_Odpis receives the values read back. Read dereferences it, while
		/// Generate does not use it.
		/// </summary>
		private Import_PK_Odpis parent;

		/// <summary>
		/// Leaves parent null, so Read cannot be used on an instance built this way.
		/// </summary>
		public Report_Import_PK_Odpis_Import_PK_Odpis()
		{
		}

		public Report_Import_PK_Odpis_Import_PK_Odpis(Import_PK_Odpis parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// One row, 441 columns wide: the last field starts at column 371 and is 70 wide,
			// ending exactly at column 441.
			return new int[]{441,1};
		}

		/// <summary>
		/// Each value is cast to string, so record.Data must hold at least 35 entries, each a
		/// string or null; any other type throws InvalidCastException. The arguments are column,
		/// row, width and height. For example, the year takes columns 0–3, column 4 is not written,
		/// and the month starts at column 5.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Year, month, numeric codes and amounts pass HorizontalAlign.Right; the text fields
			// pass no alignment.
			TextField(0,0,4,1,(string)record.Data[0],HorizontalAlign.Right);
			TextField(5,0,2,1,(string)record.Data[1],HorizontalAlign.Right);
			TextField(8,0,1,1,(string)record.Data[2]);
			TextField(10,0,1,1,(string)record.Data[3]);
			TextField(12,0,30,1,(string)record.Data[4]);
			TextField(43,0,3,1,(string)record.Data[5],HorizontalAlign.Right);
			TextField(47,0,7,1,(string)record.Data[6],HorizontalAlign.Right);
			TextField(55,0,6,1,(string)record.Data[7]);
			TextField(62,0,10,1,(string)record.Data[8]);
			// Ten 15-character amount columns follow at a stride of 16, from column 73 up to
			// column 217 (Data[9] to Data[18]).
			TextField(73,0,15,1,(string)record.Data[9],HorizontalAlign.Right);
			TextField(89,0,15,1,(string)record.Data[10],HorizontalAlign.Right);
			TextField(105,0,15,1,(string)record.Data[11],HorizontalAlign.Right);
			TextField(121,0,15,1,(string)record.Data[12],HorizontalAlign.Right);
			TextField(137,0,15,1,(string)record.Data[13],HorizontalAlign.Right);
			TextField(153,0,15,1,(string)record.Data[14],HorizontalAlign.Right);
			TextField(169,0,15,1,(string)record.Data[15],HorizontalAlign.Right);
			TextField(185,0,15,1,(string)record.Data[16],HorizontalAlign.Right);
			TextField(201,0,15,1,(string)record.Data[17],HorizontalAlign.Right);
			TextField(217,0,15,1,(string)record.Data[18],HorizontalAlign.Right);
			TextField(233,0,1,1,(string)record.Data[19]);
			// These three-column fields at 235, 252, 269 and 286 are spaced 17 columns apart.
			TextField(235,0,3,1,(string)record.Data[20]);
			TextField(252,0,3,1,(string)record.Data[21]);
			TextField(269,0,3,1,(string)record.Data[22]);
			TextField(286,0,3,1,(string)record.Data[23]);
			TextField(290,0,15,1,(string)record.Data[24]);
			TextField(306,0,3,1,(string)record.Data[25]);
			TextField(310,0,15,1,(string)record.Data[26]);
			TextField(326,0,3,1,(string)record.Data[27]);
			TextField(330,0,15,1,(string)record.Data[28]);
			TextField(346,0,1,1,(string)record.Data[29]);
			TextField(348,0,1,1,(string)record.Data[30]);
			TextField(350,0,1,1,(string)record.Data[31]);
			TextField(352,0,2,1,(string)record.Data[32],HorizontalAlign.Right);
			TextField(355,0,15,1,(string)record.Data[33]);
			// The comment takes the final 70 columns, 371 to 440.
			TextField(371,0,70,1,(string)record.Data[34]);
		}
		/// <summary>
		/// Reads each field back from the coordinates Generate wrote it to, in the same order as
		/// Data indexes 0 to 34. Targets with a _String property take the raw text. All others go
		/// through Language.ValStr together with the target member's own Format property.
		/// </summary>
		public override void Read()
		{
			// Year and month are assigned through their _String properties, without ValStr.
			parent.tablePK_Odpis.Rok.Rok_String = TextRead(0,0,4,1);
			parent.tablePK_Odpis.Mies.Miesiac_String = TextRead(5,0,2,1);
			parent.tablePK_Odpis.Przedmiot = KMPRuntime.Lang.Language.ValStr(TextRead(8,0,1,1),parent.tablePK_Odpis.FormatPrzedmiot);
			parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa = KMPRuntime.Lang.Language.ValStr(TextRead(10,0,1,1),parent.tablePK_Odpis.StrKonta.FormatStrona_Ksiegowa);
			parent.tablePK_Odpis.DodKlucz = KMPRuntime.Lang.Language.ValStr(TextRead(12,0,30,1),parent.tablePK_Odpis.FormatDodKlucz);
			parent.tablePK_Odpis.SyZak.SY_zakladu_Z_String = TextRead(43,0,3,1);
			parent.tablePK_Odpis.SyStan.Konto_anal__String = TextRead(47,0,7,1);
			parent.tablePK_Odpis.SySlow.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(55,0,6,1),parent.tablePK_Odpis.SySlow.FormatSySlownik);
			parent.tablePK_Odpis.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(62,0,10,1),parent.tablePK_Odpis.NrInw.FormatS_Indeks);
			// The ten amount columns map in order to AmBil, AmPod, AmNKUP, SumKontr, then the FK
			// and POMFK variants of the first three.
			parent.tablePK_Odpis.AmBil.S_Kwota_String = TextRead(73,0,15,1);
			parent.tablePK_Odpis.AmPod.S_Kwota_String = TextRead(89,0,15,1);
			parent.tablePK_Odpis.AmNKUP.S_Kwota_String = TextRead(105,0,15,1);
			parent.tablePK_Odpis.SumKontr.S_Kwota_String = TextRead(121,0,15,1);
			parent.tablePK_Odpis.FKAmBil.S_Kwota_String = TextRead(137,0,15,1);
			parent.tablePK_Odpis.FKAmPod.S_Kwota_String = TextRead(153,0,15,1);
			parent.tablePK_Odpis.FKAmNKUP.S_Kwota_String = TextRead(169,0,15,1);
			parent.tablePK_Odpis.POMFKAmBil.S_Kwota_String = TextRead(185,0,15,1);
			parent.tablePK_Odpis.POMFKAmPod.S_Kwota_String = TextRead(201,0,15,1);
			parent.tablePK_Odpis.POMFKAmNKUP.S_Kwota_String = TextRead(217,0,15,1);
			parent.tablePK_Odpis.STAN = KMPRuntime.Lang.Language.ValStr(TextRead(233,0,1,1),parent.tablePK_Odpis.FormatSTAN);
			parent.tablePK_Odpis.AmBilMa = KMPRuntime.Lang.Language.ValStr(TextRead(235,0,3,1),parent.tablePK_Odpis.FormatAmBilMa);
			parent.tablePK_Odpis.AmPodWn = KMPRuntime.Lang.Language.ValStr(TextRead(252,0,3,1),parent.tablePK_Odpis.FormatAmPodWn);
			parent.tablePK_Odpis.AmNKUPWn = KMPRuntime.Lang.Language.ValStr(TextRead(269,0,3,1),parent.tablePK_Odpis.FormatAmNKUPWn);
			parent.tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = KMPRuntime.Lang.Language.ValStr(TextRead(286,0,3,1),parent.tablePK_Odpis.GrZdAmBilMa.FormatSymb_GRZ);
			parent.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = KMPRuntime.Lang.Language.ValStr(TextRead(290,0,15,1),parent.tablePK_Odpis.SyZdAmBilMa.FormatSYMB_Zdarzenia);
			parent.tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = KMPRuntime.Lang.Language.ValStr(TextRead(306,0,3,1),parent.tablePK_Odpis.GrZdAmPodWn.FormatSymb_GRZ);
			parent.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = KMPRuntime.Lang.Language.ValStr(TextRead(310,0,15,1),parent.tablePK_Odpis.SyZdAmPodWn.FormatSYMB_Zdarzenia);
			parent.tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = KMPRuntime.Lang.Language.ValStr(TextRead(326,0,3,1),parent.tablePK_Odpis.GrZdAmNKUPWn.FormatSymb_GRZ);
			parent.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = KMPRuntime.Lang.Language.ValStr(TextRead(330,0,15,1),parent.tablePK_Odpis.SyZdAmNKUPWn.FormatSYMB_Zdarzenia);
			parent.tablePK_Odpis.RDAnalBil.RD_analityk_P = KMPRuntime.Lang.Language.ValStr(TextRead(346,0,1,1),parent.tablePK_Odpis.RDAnalBil.FormatRD_analityk_P);
			parent.tablePK_Odpis.RDAnalPod.RD_analityk_P = KMPRuntime.Lang.Language.ValStr(TextRead(348,0,1,1),parent.tablePK_Odpis.RDAnalPod.FormatRD_analityk_P);
			parent.tablePK_Odpis.RDAnalNKUP.RD_analityk_P = KMPRuntime.Lang.Language.ValStr(TextRead(350,0,1,1),parent.tablePK_Odpis.RDAnalNKUP.FormatRD_analityk_P);
			// LiczFK comes from the two right-aligned columns that Generate fills from Data[32].
			parent.tablePK_Odpis.LiczFK_String = TextRead(352,0,2,1);
			parent.tablePK_Odpis.NrDowFK.Nr_dokumentu_1 = KMPRuntime.Lang.Language.ValStr(TextRead(355,0,15,1),parent.tablePK_Odpis.NrDowFK.FormatNr_dokumentu_1);
			// Reading ends with the comment field in columns 371–440, matching the last TextField
			// call.
			parent.tablePK_Odpis.Koment.Komentarz = KMPRuntime.Lang.Language.ValStr(TextRead(371,0,70,1),parent.tablePK_Odpis.Koment.FormatKomentarz);
		}
	}
}
