/*
 * Lays out one fixed-width text line of 1020 columns and maps each column range to a value.
 * Generate writes 47 values from an output record at fixed column offsets, and Read parses the
 * same offsets back into fields of the parent's tableKaOpis. The two methods must keep identical
 * start columns and widths, or an exported line will not read back into the right fields. Between
 * neighbouring fields one column is left unused, so every start equals the previous start plus its
 * width plus one.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
	////////////////////////////////////////////////////////////////////////////////
	// Class   : Report_Export_KaOpis_Export_KaOpis
	// Template: CSharp.RP_TextOutputForm.cst
	// Comment : None
	////////////////////////////////////////////////////////////////////////////////
	public class Report_Export_KaOpis_Export_KaOpis : TextOutputForm
	{		private Export_KaOpis parent;

		/// <summary>
		/// Leaves parent null, so an instance built this way can generate output but cannot run
		/// Read, which writes into parent.tableKaOpis.
		/// </summary>
		public Report_Export_KaOpis_Export_KaOpis() :
			base()
		{}
		/// <summary>
		/// Read stores every parsed value into the given object's tableKaOpis, so that object must
		/// hold the table before Read runs.
		/// </summary>
		public Report_Export_KaOpis_Export_KaOpis(Export_KaOpis parent) :
			base()
		{
			this.parent = parent;
		}
		////////////////////////////////////////////////////////////////////////////
		// Class   : 
		// Template: CSharp.RP_GetSize.cst
		// Comment : None
		////////////////////////////////////////////////////////////////////////////
		protected override int[] GetSize()
		{
			// Index 0 is the line width in columns and index 1 the number of lines, so each record
			// fills one line.
			int[] size = new int[2];
			// The width matches the end of the last field: Notatki starts at 780 and is 240 wide,
			// and 780 + 240 = 1020.
			size[0] = 1020;
			size[1] =    1;
			return size;
		}
		////////////////////////////////////////////////////////////////////////////
		// Class   : 
		// Template: CSharp.RP_Generate.cst
		// Comment : None
		////////////////////////////////////////////////////////////////////////////
		protected override void Generate(OutputRecord record)
		{
			// Each call takes start column, line, width, height and a value; every Data entry must
			// be a string or null, since the cast throws on any other type, and Data needs at
			// least 47 entries.
			TextField(0, 0, 4, 1, (string)record.Data[ 0], HorizontalAlign.Center);
			TextField(5, 0, 3, 1, (string)record.Data[ 1], HorizontalAlign.Center);
			TextField(9, 0, 4, 1, (string)record.Data[ 2]);
			// Occupies columns 14 to 23; column 24 is the gap before the field at 25.
			TextField(14, 0, 10, 1, (string)record.Data[ 3]);
			TextField(25, 0, 40, 1, (string)record.Data[ 4]);
			TextField(66, 0, 3, 1, (string)record.Data[ 5], HorizontalAlign.Center);
			TextField(70, 0, 7, 1, (string)record.Data[ 6], HorizontalAlign.Center);
			TextField(78, 0, 7, 1, (string)record.Data[ 7], HorizontalAlign.Center);
			// Three 60-column fields follow here, at 86, 147 and 208, each starting 61 columns
			// after the previous one because of the one-column gap.
			TextField(86, 0, 60, 1, (string)record.Data[ 8]);
			TextField(147, 0, 60, 1, (string)record.Data[ 9]);
			TextField(208, 0, 60, 1, (string)record.Data[10]);
			TextField(269, 0, 7, 1, (string)record.Data[11], HorizontalAlign.Center);
			TextField(277, 0, 60, 1, (string)record.Data[12]);
			TextField(338, 0, 60, 1, (string)record.Data[13]);
			TextField(399, 0, 60, 1, (string)record.Data[14]);
			TextField(460, 0, 60, 1, (string)record.Data[15]);
			TextField(521, 0, 60, 1, (string)record.Data[16]);
			TextField(582, 0, 10, 1, (string)record.Data[17]);
			TextField(593, 0, 10, 1, (string)record.Data[18]);
			// Entries 19 to 23 are 15 wide and centred, and entries 24 to 26 are 12 wide and
			// centred.
			TextField(604, 0, 15, 1, (string)record.Data[19], HorizontalAlign.Center);
			TextField(620, 0, 15, 1, (string)record.Data[20], HorizontalAlign.Center);
			TextField(636, 0, 15, 1, (string)record.Data[21], HorizontalAlign.Center);
			TextField(652, 0, 15, 1, (string)record.Data[22], HorizontalAlign.Center);
			TextField(668, 0, 15, 1, (string)record.Data[23], HorizontalAlign.Center);
			TextField(684, 0, 12, 1, (string)record.Data[24], HorizontalAlign.Center);
			TextField(697, 0, 12, 1, (string)record.Data[25], HorizontalAlign.Center);
			TextField(710, 0, 12, 1, (string)record.Data[26], HorizontalAlign.Center);
			// Eleven one-column values follow, at every second column from 723 to 743, each with a
			// gap column after it.
			TextField(723, 0, 1, 1, (string)record.Data[27]);
			TextField(725, 0, 1, 1, (string)record.Data[28]);
			TextField(727, 0, 1, 1, (string)record.Data[29]);
			TextField(729, 0, 1, 1, (string)record.Data[30]);
			TextField(731, 0, 1, 1, (string)record.Data[31]);
			TextField(733, 0, 1, 1, (string)record.Data[32]);
			TextField(735, 0, 1, 1, (string)record.Data[33]);
			TextField(737, 0, 1, 1, (string)record.Data[34]);
			TextField(739, 0, 1, 1, (string)record.Data[35]);
			TextField(741, 0, 1, 1, (string)record.Data[36]);
			TextField(743, 0, 1, 1, (string)record.Data[37]);
			// Three pairs of a 4-column and a 2-column field follow, starting at 745, 753 and 761.
			TextField(745, 0, 4, 1, (string)record.Data[38], HorizontalAlign.Center);
			TextField(750, 0, 2, 1, (string)record.Data[39], HorizontalAlign.Center);
			TextField(753, 0, 4, 1, (string)record.Data[40], HorizontalAlign.Center);
			TextField(758, 0, 2, 1, (string)record.Data[41], HorizontalAlign.Center);
			TextField(761, 0, 4, 1, (string)record.Data[42], HorizontalAlign.Center);
			TextField(766, 0, 2, 1, (string)record.Data[43], HorizontalAlign.Center);
			TextField(769, 0, 3, 1, (string)record.Data[44]);
			TextField(773, 0, 6, 1, (string)record.Data[45], HorizontalAlign.Center);
			// Widest field; with 47 entries, Data indexes run from 0 to 46.
			TextField(780, 0, 240, 1, (string)record.Data[ 46]);
		}
		////////////////////////////////////////////////////////////////////////////
		// Class   : 
		// Template: CSharp.RP_Read.cst
		// Comment : None
		////////////////////////////////////////////////////////////////////////////
		public override void Read()
		{
			parent.tableKaOpis.RokS.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableKaOpis.KRST.KRST_String = TextRead(5, 0, 3, 1);
			// Values of this kind pass through Language.ValStr with the target field's own format,
			// while the other values are assigned as raw text to the *_String properties.
			parent.tableKaOpis.DSP.DSP = Language.ValStr(TextRead(9, 0, 4, 1),parent.tableKaOpis.DSP.FormatDSP);
			parent.tableKaOpis.NrInw.S_Indeks = Language.ValStr(TextRead(14, 0, 10, 1),parent.tableKaOpis.NrInw.FormatS_Indeks);
			parent.tableKaOpis.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(25, 0, 40, 1),parent.tableKaOpis.Nazwa.FormatNZ_asortymentu);
			parent.tableKaOpis.SyZak.SY_zakladu_Z_String = TextRead(66, 0, 3, 1);
			parent.tableKaOpis.SyStan.Konto_anal__String = TextRead(70, 0, 7, 1);
			parent.tableKaOpis.SyMod.Konto_anal__String = TextRead(78, 0, 7, 1);
			parent.tableKaOpis.Opis1.S_Opis = Language.ValStr(TextRead(86, 0, 60, 1),parent.tableKaOpis.Opis1.FormatS_Opis);
			parent.tableKaOpis.Opis2.S_Opis = Language.ValStr(TextRead(147, 0, 60, 1),parent.tableKaOpis.Opis2.FormatS_Opis);
			parent.tableKaOpis.Opis3.S_Opis = Language.ValStr(TextRead(208, 0, 60, 1),parent.tableKaOpis.Opis3.FormatS_Opis);
			parent.tableKaOpis.SyDostaw.Konto_anal__String = TextRead(269, 0, 7, 1);
			parent.tableKaOpis.Wymiar.S_Opis = Language.ValStr(TextRead(277, 0, 60, 1),parent.tableKaOpis.Wymiar.FormatS_Opis);
			parent.tableKaOpis.Konstrukcja.S_Opis = Language.ValStr(TextRead(338, 0, 60, 1),parent.tableKaOpis.Konstrukcja.FormatS_Opis);
			parent.tableKaOpis.Inwent.S_Opis = Language.ValStr(TextRead(399, 0, 60, 1),parent.tableKaOpis.Inwent.FormatS_Opis);
			parent.tableKaOpis.Wyposaz1.S_Opis = Language.ValStr(TextRead(460, 0, 60, 1),parent.tableKaOpis.Wyposaz1.FormatS_Opis);
			parent.tableKaOpis.Wyposaz2.S_Opis = Language.ValStr(TextRead(521, 0, 60, 1),parent.tableKaOpis.Wyposaz2.FormatS_Opis);
			// These two 10-column ranges at 582 and 593 match Data entries 17 and 18 in Generate.
			parent.tableKaOpis.DzInw_String = TextRead(582, 0, 10, 1);
			parent.tableKaOpis.DzPrzec_String = TextRead(593, 0, 10, 1);
			parent.tableKaOpis.WPPrzedPrzec_String = TextRead(604, 0, 15, 1);
			parent.tableKaOpis.UDPrzedPrzec_String = TextRead(620, 0, 15, 1);
			parent.tableKaOpis.DotacNKUPBO.S_Kwota_String = TextRead(636, 0, 15, 1);
			parent.tableKaOpis.UlgaBO.S_Kwota_String = TextRead(652, 0, 15, 1);
			parent.tableKaOpis.WarUlepszenia.S_Kwota_String = TextRead(668, 0, 15, 1);
			parent.tableKaOpis.Pow_String = TextRead(684, 0, 12, 1);
			parent.tableKaOpis.Kub_String = TextRead(697, 0, 12, 1);
			parent.tableKaOpis.Pojemnosc_String = TextRead(710, 0, 12, 1);
			// Each of these one-column reads takes a single character from the odd columns 723 to
			// 743 and skips the gap column between them.
			parent.tableKaOpis.Pojazd.Tak_Nie_P_String = TextRead(723, 0, 1, 1);
			parent.tableKaOpis.Ubezp.Tak_Nie_P_String = TextRead(725, 0, 1, 1);
			parent.tableKaOpis.WskPrzychCa.Tak_Nie_P_String = TextRead(727, 0, 1, 1);
			parent.tableKaOpis.WskPrzychCz.Tak_Nie_P_String = TextRead(729, 0, 1, 1);
			parent.tableKaOpis.WskRozchCa.Tak_Nie_P_String = TextRead(731, 0, 1, 1);
			parent.tableKaOpis.WskRozchCz.Tak_Nie_P_String = TextRead(733, 0, 1, 1);
			parent.tableKaOpis.WskPrzeceny.Tak_Nie_P_String = TextRead(735, 0, 1, 1);
			parent.tableKaOpis.WskZmianKRST.Tak_Nie_P_String = TextRead(737, 0, 1, 1);
			parent.tableKaOpis.WskUzywania.Tak_Nie_P_String = TextRead(739, 0, 1, 1);
			parent.tableKaOpis.WskUlepszenia.Tak_Nie_P_String = TextRead(741, 0, 1, 1);
			parent.tableKaOpis.WskWNP.Tak_Nie_P_String = TextRead(743, 0, 1, 1);
			// Column 745 holds four characters and 750 two, matching the 4/2 width pairs that
			// Generate writes for entries 38 to 43.
			parent.tableKaOpis.RokPlanUm.Rok_String = TextRead(745, 0, 4, 1);
			parent.tableKaOpis.MiesPlanUm.Miesiac_String = TextRead(750, 0, 2, 1);
			parent.tableKaOpis.RokFaktUm.Rok_String = TextRead(753, 0, 4, 1);
			parent.tableKaOpis.MiesFaktUm.Miesiac_String = TextRead(758, 0, 2, 1);
			parent.tableKaOpis.RokProd.Rok_String = TextRead(761, 0, 4, 1);
			parent.tableKaOpis.MiesProd.Miesiac_String = TextRead(766, 0, 2, 1);
			parent.tableKaOpis.GrNum = Language.ValStr(TextRead(769, 0, 3, 1),parent.tableKaOpis.FormatGrNum);
			parent.tableKaOpis.NrDok.NR_dokumentu_String = TextRead(773, 0, 6, 1);
			// Reads the last 240 columns, 780 to 1019, which end exactly at the line width set in
			// GetSize.
			parent.tableKaOpis.Notatki = Language.ValStr(TextRead(780, 0, 240, 1),parent.tableKaOpis.FormatNotatki);
		}
	}
}
