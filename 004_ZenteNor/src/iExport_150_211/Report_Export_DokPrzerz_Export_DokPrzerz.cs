/*
 * Maps one line of fixed-width text to and from the DokPrzerz record of an Export_DokPrzerz owner.
 * Generate lays 46 string values out on a single 566-column line. Read takes text back from the
 * same column positions and widths, in the same order, into the fields of parent.tableDokPrzerz.
 * The two methods must stay in step: moving or resizing a column in one but not the other makes
 * the read-back land in the wrong field. Each column starts one position after the previous one
 * ends, so its start is the previous start plus that column's width plus one.
 */
namespace ZenteNor.iExport_150_211
{
	public class Report_Export_DokPrzerz_Export_DokPrzerz : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Owner whose tableDokPrzerz receives the parsed values in Read; only the second
		/// constructor sets it, and Read dereferences it with no null check.
		/// </summary>
		private ZenteNor.iExport_150_211.Export_DokPrzerz parent;
		/// <summary>
		/// Leaves parent null, so an instance made this way can still generate lines, since
		/// Generate never touches parent, but calling Read on it throws a NullReferenceException.
		/// </summary>
		public Report_Export_DokPrzerz_Export_DokPrzerz()
		{
		}
		public Report_Export_DokPrzerz_Export_DokPrzerz(ZenteNor.iExport_150_211.Export_DokPrzerz parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// The line grid is 566 columns wide and one row high. The last column starts at 506 with
		/// width 60, so it ends exactly at 566; adding or widening a column means raising this
		/// width.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {566,1};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// data must hold at least 46 entries, each castable to string: null passes the cast,
			// and any other type throws InvalidCastException. Entry i goes to the i-th column
			// below and matches the i-th assignment in Read.
			object[] data = record.Data;
			// Spacing example: the year at 0 with width 4 fills columns 0 to 3, and column 4 stays
			// blank. The month starts at 5 with width 2, so the next column starts at 5+2+1=8.
			// Every right-aligned column here is read back through a _String setter.
			TextField(0,0,4,1,(string)data[0],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(5,0,2,1,(string)data[1],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(8,0,10,1,(string)data[2]);
			TextField(19,0,4,1,(string)data[3],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(24,0,3,1,(string)data[4]);
			TextField(28,0,3,1,(string)data[5]);
			TextField(32,0,6,1,(string)data[6]);
			TextField(39,0,4,1,(string)data[7],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(44,0,6,1,(string)data[8],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(51,0,3,1,(string)data[9]);
			TextField(55,0,10,1,(string)data[10]);
			TextField(66,0,10,1,(string)data[11]);
			TextField(77,0,10,1,(string)data[12]);
			TextField(88,0,3,1,(string)data[13],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(92,0,4,1,(string)data[14]);
			TextField(97,0,40,1,(string)data[15]);
			TextField(138,0,3,1,(string)data[16],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(142,0,7,1,(string)data[17],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(150,0,7,1,(string)data[18],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			// Two 19-column right-aligned values that Read sets through S_Podsumowanie_String, as
			// it does the three at 324, 344 and 364.
			TextField(158,0,19,1,(string)data[19],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(178,0,19,1,(string)data[20],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			// A one-column value at 198, with a blank at 199. The other one-column values sit at
			// 316, 318, 320 and 322, with one blank between each.
			TextField(198,0,1,1,(string)data[21]);
			TextField(200,0,20,1,(string)data[22]);
			TextField(221,0,20,1,(string)data[23]);
			TextField(242,0,3,1,(string)data[24],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(246,0,10,1,(string)data[25]);
			TextField(257,0,3,1,(string)data[26],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(261,0,7,1,(string)data[27],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(269,0,7,1,(string)data[28],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(277,0,4,1,(string)data[29],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(282,0,3,1,(string)data[30]);
			TextField(286,0,3,1,(string)data[31]);
			TextField(290,0,6,1,(string)data[32],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(297,0,10,1,(string)data[33]);
			TextField(308,0,4,1,(string)data[34],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(313,0,2,1,(string)data[35],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(316,0,1,1,(string)data[36]);
			TextField(318,0,1,1,(string)data[37]);
			TextField(320,0,1,1,(string)data[38]);
			TextField(322,0,1,1,(string)data[39]);
			TextField(324,0,19,1,(string)data[40],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(344,0,19,1,(string)data[41],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			TextField(364,0,19,1,(string)data[42],KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
			// Three 60-column text fields close the line: 384+60+1=445, 445+60+1=506, and
			// 506+60=566.
			TextField(384,0,60,1,(string)data[43]);
			TextField(445,0,60,1,(string)data[44]);
			TextField(506,0,60,1,(string)data[45]);
		}
		/// <summary>
		/// Reads each column with the same start, width and row that Generate writes it at, in
		/// index order 0 to 45, and assigns the text to the matching field of
		/// parent.tableDokPrzerz.
		/// </summary>
		public override void Read()
		{
			// Right-aligned columns are passed as read to the target's _String setter, with no
			// ValStr call.
			parent.tableDokPrzerz.Rok.Rok_String=TextRead(0,0,4,1);
			parent.tableDokPrzerz.Mc.Miesiac_String=TextRead(5,0,2,1);
			// Text columns without a _String setter go through Language.ValStr together with the
			// target's own Format property, and the result is stored in the plain property.
			parent.tableDokPrzerz.NrInw.S_Indeks=KMPRuntime.Lang.Language.ValStr(TextRead(8,0,10,1),parent.tableDokPrzerz.NrInw.FormatS_Indeks);
			parent.tableDokPrzerz.NrKol.Nr_kolejny_String=TextRead(19,0,4,1);
			parent.tableDokPrzerz.SyDok.SY_dokumentu_Z=KMPRuntime.Lang.Language.ValStr(TextRead(24,0,3,1),parent.tableDokPrzerz.SyDok.FormatSY_dokumentu_Z);
			parent.tableDokPrzerz.GrDok.SY_dokumentu_Z=KMPRuntime.Lang.Language.ValStr(TextRead(28,0,3,1),parent.tableDokPrzerz.GrDok.FormatSY_dokumentu_Z);
			parent.tableDokPrzerz.SyOper.SySlownik=KMPRuntime.Lang.Language.ValStr(TextRead(32,0,6,1),parent.tableDokPrzerz.SyOper.FormatSySlownik);
			parent.tableDokPrzerz.RokS.Rok_String=TextRead(39,0,4,1);
			parent.tableDokPrzerz.NrDok.NR_dokumentu_String=TextRead(44,0,6,1);
			parent.tableDokPrzerz.GrNr.SY_dokumentu_Z=KMPRuntime.Lang.Language.ValStr(TextRead(51,0,3,1),parent.tableDokPrzerz.GrNr.FormatSY_dokumentu_Z);
			// The date columns are left-aligned in Generate, yet unlike other left-aligned text
			// they go straight to Data_String; PartDzWyst at 297 follows the same pattern.
			parent.tableDokPrzerz.DzSyst.Data_String=TextRead(55,0,10,1);
			parent.tableDokPrzerz.DzWyst.Data_String=TextRead(66,0,10,1);
			parent.tableDokPrzerz.DzReal.Data_String=TextRead(77,0,10,1);
			parent.tableDokPrzerz.KRST.KRST_String=TextRead(88,0,3,1);
			parent.tableDokPrzerz.DSP.DSP=KMPRuntime.Lang.Language.ValStr(TextRead(92,0,4,1),parent.tableDokPrzerz.DSP.FormatDSP);
			parent.tableDokPrzerz.Nazwa.NZ_asortymentu=KMPRuntime.Lang.Language.ValStr(TextRead(97,0,40,1),parent.tableDokPrzerz.Nazwa.FormatNZ_asortymentu);
			parent.tableDokPrzerz.SyZak.SY_zakladu_Z_String=TextRead(138,0,3,1);
			parent.tableDokPrzerz.SyStan.Konto_anal__String=TextRead(142,0,7,1);
			parent.tableDokPrzerz.SyMod.Konto_anal__String=TextRead(150,0,7,1);
			parent.tableDokPrzerz.WPBrutto.S_Podsumowanie_String=TextRead(158,0,19,1);
			parent.tableDokPrzerz.UmNarast.S_Podsumowanie_String=TextRead(178,0,19,1);
			// The column at 198 is stored on the table itself rather than on a nested field, and
			// so are PrzeTran and Log1 to Log3 at 316 to 322.
			parent.tableDokPrzerz.WskPrzerz_String=TextRead(198,0,1,1);
			parent.tableDokPrzerz.Tresc1.NrFabr=KMPRuntime.Lang.Language.ValStr(TextRead(200,0,20,1),parent.tableDokPrzerz.Tresc1.FormatNrFabr);
			parent.tableDokPrzerz.Tresc2.NrFabr=KMPRuntime.Lang.Language.ValStr(TextRead(221,0,20,1),parent.tableDokPrzerz.Tresc2.FormatNrFabr);
			parent.tableDokPrzerz.PartKRST.KRST_String=TextRead(242,0,3,1);
			parent.tableDokPrzerz.PartNrInw.S_Indeks=KMPRuntime.Lang.Language.ValStr(TextRead(246,0,10,1),parent.tableDokPrzerz.PartNrInw.FormatS_Indeks);
			parent.tableDokPrzerz.PartSyZak.SY_zakladu_Z_String=TextRead(257,0,3,1);
			parent.tableDokPrzerz.PartSyStan.Konto_anal__String=TextRead(261,0,7,1);
			parent.tableDokPrzerz.PartSyMod.Konto_anal__String=TextRead(269,0,7,1);
			parent.tableDokPrzerz.PartRokS.Rok_String=TextRead(277,0,4,1);
			parent.tableDokPrzerz.PartSyDok.SY_dokumentu_Z=KMPRuntime.Lang.Language.ValStr(TextRead(282,0,3,1),parent.tableDokPrzerz.PartSyDok.FormatSY_dokumentu_Z);
			parent.tableDokPrzerz.PartGrNum.SY_dokumentu_Z=KMPRuntime.Lang.Language.ValStr(TextRead(286,0,3,1),parent.tableDokPrzerz.PartGrNum.FormatSY_dokumentu_Z);
			parent.tableDokPrzerz.PartNrDok.NR_dokumentu_String=TextRead(290,0,6,1);
			parent.tableDokPrzerz.PartDzWyst.Data_String=TextRead(297,0,10,1);
			parent.tableDokPrzerz.RokDot.Rok_String=TextRead(308,0,4,1);
			parent.tableDokPrzerz.McDot.Miesiac_String=TextRead(313,0,2,1);
			parent.tableDokPrzerz.PrzeTran_String=TextRead(316,0,1,1);
			parent.tableDokPrzerz.Log1_String=TextRead(318,0,1,1);
			parent.tableDokPrzerz.Log2_String=TextRead(320,0,1,1);
			parent.tableDokPrzerz.Log3_String=TextRead(322,0,1,1);
			parent.tableDokPrzerz.Num1.S_Podsumowanie_String=TextRead(324,0,19,1);
			parent.tableDokPrzerz.Num2.S_Podsumowanie_String=TextRead(344,0,19,1);
			parent.tableDokPrzerz.Num3.S_Podsumowanie_String=TextRead(364,0,19,1);
			// The three descriptions follow the ValStr pattern, and the last read ends at column
			// 565, the final position of the 566-wide line.
			parent.tableDokPrzerz.Opis1.S_Opis=KMPRuntime.Lang.Language.ValStr(TextRead(384,0,60,1),parent.tableDokPrzerz.Opis1.FormatS_Opis);
			parent.tableDokPrzerz.Opis2.S_Opis=KMPRuntime.Lang.Language.ValStr(TextRead(445,0,60,1),parent.tableDokPrzerz.Opis2.FormatS_Opis);
			parent.tableDokPrzerz.Opis3.S_Opis=KMPRuntime.Lang.Language.ValStr(TextRead(506,0,60,1),parent.tableDokPrzerz.Opis3.FormatS_Opis);
		}
	}
}
