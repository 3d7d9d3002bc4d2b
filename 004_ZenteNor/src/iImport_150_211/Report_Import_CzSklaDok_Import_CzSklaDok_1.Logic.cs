/*
 * Lays out one record as a single fixed-width text line of 358 columns and reads that line back
 * into the parent's tableCzSklaDok. Generate places the 26 entries of record.Data into column
 * ranges, and Read takes text from the same ranges and assigns it to the matching table fields in
 * the same order. The two column lists must stay identical, or a written line would not read back
 * into the right fields. GetSize gives the line's size in columns and rows.
 */
namespace ZenteNor.iImport_150_211
{
	public class Report_Import_CzSklaDok_Import_CzSklaDok_1 : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// The object whose tableCzSklaDok receives the values in Read; only the second constructor
		/// sets it.
		/// </summary>
		private Import_CzSklaDok parent;

		/// <summary>
		/// Leaves parent null, so an instance built this way can run Generate, but Read would throw
		/// when it dereferences parent.
		/// </summary>
		public Report_Import_CzSklaDok_Import_CzSklaDok_1 () : 
			base()
		{
		}

		public Report_Import_CzSklaDok_Import_CzSklaDok_1 (Import_CzSklaDok parent) : 
			base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// Width 358 by height 1: the last field starts at column 298 and is 60 wide, so it ends
		/// exactly at column 357 (zero-based), filling the width.
		/// </summary>
		protected override int[] GetSize ()
		{
			return new int[]{
		358,
		1};
		}

		/// <summary>
		/// Each TextField call gets column, row, width, height, text and optional alignment. Every
		/// Data entry is cast to string, so an entry of another type throws InvalidCastException. A
		/// one-column gap separates neighbouring fields, e.g. Data[0] covers columns 0–3 and
		/// Data[1] starts at 5.
		/// </summary>
		protected override void Generate (KMPRuntime.Report.OutputRecord record)
		{
			TextField (0, 0, 4, 1, ((string)(record.Data[0])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (5, 0, 2, 1, ((string)(record.Data[1])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (8, 0, 3, 1, ((string)(record.Data[2])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			// Calls without an alignment argument use the base class default instead of Centre.
			TextField (12, 0, 4, 1, ((string)(record.Data[3])));
			TextField (17, 0, 10, 1, ((string)(record.Data[4])));
			TextField (28, 0, 3, 1, ((string)(record.Data[5])));
			TextField (32, 0, 4, 1, ((string)(record.Data[6])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (37, 0, 3, 1, ((string)(record.Data[7])));
			TextField (41, 0, 6, 1, ((string)(record.Data[8])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (48, 0, 3, 1, ((string)(record.Data[9])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (52, 0, 40, 1, ((string)(record.Data[10])));
			TextField (93, 0, 5, 1, ((string)(record.Data[11])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (99, 0, 14, 1, ((string)(record.Data[12])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (114, 0, 19, 1, ((string)(record.Data[13])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (134, 0, 19, 1, ((string)(record.Data[14])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (154, 0, 7, 1, ((string)(record.Data[15])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			// Only one column wide, so this value must fit in a single character.
			TextField (162, 0, 1, 1, ((string)(record.Data[16])));
			TextField (164, 0, 10, 1, ((string)(record.Data[17])));
			TextField (175, 0, 10, 1, ((string)(record.Data[18])));
			TextField (186, 0, 10, 1, ((string)(record.Data[19])));
			TextField (197, 0, 10, 1, ((string)(record.Data[20])));
			TextField (208, 0, 4, 1, ((string)(record.Data[21])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (213, 0, 2, 1, ((string)(record.Data[22])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Centre);
			TextField (216, 0, 20, 1, ((string)(record.Data[23])));
			TextField (237, 0, 60, 1, ((string)(record.Data[24])));
			TextField (298, 0, 60, 1, ((string)(record.Data[25])));
		}

		/// <summary>
		/// Reverses Generate, reading the same column, row, width and height for each field. Some
		/// fields take the raw text through their _String properties. Others pass it through ValStr
		/// together with the target's own format property.
		/// </summary>
		public override void Read ()
		{
this.parent.tableCzSklaDok.Rok.Rok_String = this.TextRead (0,0,4,1);
this.parent.tableCzSklaDok.Miesiac.Miesiac_String = this.TextRead (5,0,2,1);
this.parent.tableCzSklaDok.KRST.KRST_String = this.TextRead (8,0,3,1);
// Columns 12–15, the same range Generate gives Data[3].
this.parent.tableCzSklaDok.DSP.DSP = ((KMPRuntime.Lang.Language.ValStr(this.TextRead (12,0,4,1),this.parent.tableCzSklaDok.DSP.FormatDSP)));
this.parent.tableCzSklaDok.NrInw.S_Indeks = ((KMPRuntime.Lang.Language.ValStr(this.TextRead (17,0,10,1),this.parent.tableCzSklaDok.NrInw.FormatS_Indeks)));
this.parent.tableCzSklaDok.SyDok.SY_dokumentu_Z = ((KMPRuntime.Lang.Language.ValStr(this.TextRead (28,0,3,1),this.parent.tableCzSklaDok.SyDok.FormatSY_dokumentu_Z)));
this.parent.tableCzSklaDok.RokS.Rok_String = this.TextRead (32,0,4,1);
this.parent.tableCzSklaDok.GrNum = ((KMPRuntime.Lang.Language.ValStr(this.TextRead (37,0,3,1),this.parent.tableCzSklaDok.FormatGrNum)));
this.parent.tableCzSklaDok.NrDok.NR_dokumentu_String = this.TextRead (41,0,6,1);
this.parent.tableCzSklaDok.NrCzSkl.NrCzSkl_String = this.TextRead (48,0,3,1);
this.parent.tableCzSklaDok.Nazwa.NZ_asortymentu = ((KMPRuntime.Lang.Language.ValStr(this.TextRead (52,0,40,1),this.parent.tableCzSklaDok.Nazwa.FormatNZ_asortymentu)));
this.parent.tableCzSklaDok.Ilo_String = this.TextRead (93,0,5,1);
this.parent.tableCzSklaDok.Cena.Cena_String = this.TextRead (99,0,14,1);
this.parent.tableCzSklaDok.WPBrutto.wartosc_String = this.TextRead (114,0,19,1);
this.parent.tableCzSklaDok.UmNarast.wartosc_String = this.TextRead (134,0,19,1);
this.parent.tableCzSklaDok.SDostaw.Konto_anal__String = this.TextRead (154,0,7,1);
this.parent.tableCzSklaDok.WskRozchCalk.Tak_Nie_P_String = this.TextRead (162,0,1,1);
this.parent.tableCzSklaDok.DzZakup_String = this.TextRead (164,0,10,1);
this.parent.tableCzSklaDok.DzPrzych_String = this.TextRead (175,0,10,1);
this.parent.tableCzSklaDok.DzRozch_String = this.TextRead (186,0,10,1);
this.parent.tableCzSklaDok.DzEkspl_String = this.TextRead (197,0,10,1);
this.parent.tableCzSklaDok.RokProd.Rok_String = this.TextRead (208,0,4,1);
this.parent.tableCzSklaDok.McProd.Miesiac_String = this.TextRead (213,0,2,1);
this.parent.tableCzSklaDok.NrFabr.NrFabr = ((KMPRuntime.Lang.Language.ValStr(this.TextRead (216,0,20,1),this.parent.tableCzSklaDok.NrFabr.FormatNrFabr)));
this.parent.tableCzSklaDok.Opis1.S_Opis = ((KMPRuntime.Lang.Language.ValStr(this.TextRead (237,0,60,1),this.parent.tableCzSklaDok.Opis1.FormatS_Opis)));
// Last range, columns 298–357, ending at the width that GetSize reports.
this.parent.tableCzSklaDok.Opis2.S_Opis = ((KMPRuntime.Lang.Language.ValStr(this.TextRead (298,0,60,1),this.parent.tableCzSklaDok.Opis2.FormatS_Opis)));
		}
	}
}
