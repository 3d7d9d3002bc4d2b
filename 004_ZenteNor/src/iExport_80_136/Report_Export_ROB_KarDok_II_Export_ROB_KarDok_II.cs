/*
 * Lays out one accounting receipts-and-issues record, with its warehouse fields, as one
 * fixed-width text line of 300 columns, and reads such a line back. Generate places the 33 string
 * values of an output record at fixed column offsets. Read takes text from the very same offsets
 * into the fields of the parent export's tableROB_KarDok_II row, so any change to one offset or
 * width must be made in both methods. Fields are always separated by one unused column, and
 * GetSize sets the 300-by-1 grid they fill.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

using ZenteNor.iExport_80_136;

/**
 * Eksport pliku przyjêæ i rozchodów z ksiêgowoœci - z magazynem w wersji II
 */
namespace ZenteNor.iExport_80_136 {
	public class Report_Export_ROB_KarDok_II_Export_ROB_KarDok_II : TextOutputForm {
		/// <summary>
		/// The export that owns the table row Read fills; it is set only by the one-argument
		/// constructor.
		/// </summary>
		private Export_ROB_KarDok_II parent;

		/// <summary>
		/// Leaves parent null, which Generate does not touch but Read does.
		/// </summary>
		public Report_Export_ROB_KarDok_II_Export_ROB_KarDok_II() {
		}

		public Report_Export_ROB_KarDok_II_Export_ROB_KarDok_II(Export_ROB_KarDok_II parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			// Width 300 matches the last field: column 299 with width 1 ends at 300. Height 1
			// gives one text row per record.
			return new int[]{300,1};
		}

		protected override void Generate(OutputRecord record) {
			// Arguments are column, row, width and height. record.Data must hold at least 33
			// entries, each a string or null, since every value is cast to string. For example,
			// Data[0] fills columns 0 to 3, column 4 stays empty, and Data[1] starts at column 5.
			this.TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.CENTER);
			this.TextField(5, 0, 3, 1, (string)record.Data[1], HorizontalAlign.CENTER);
			this.TextField(9, 0, 2, 1, (string)record.Data[2], HorizontalAlign.CENTER);
			this.TextField(12, 0, 6, 1, (string)record.Data[3], HorizontalAlign.CENTER);
			this.TextField(19, 0, 3, 1, (string)record.Data[4], HorizontalAlign.CENTER);
			this.TextField(23, 0, 10, 1, (string)record.Data[5]);
			this.TextField(34, 0, 13, 1, (string)record.Data[6]);
			this.TextField(48, 0, 3, 1, (string)record.Data[7]);
			this.TextField(52, 0, 6, 1, (string)record.Data[8], HorizontalAlign.CENTER);
			this.TextField(59, 0, 3, 1, (string)record.Data[9]);
			this.TextField(63, 0, 6, 1, (string)record.Data[10], HorizontalAlign.CENTER);
			this.TextField(70, 0, 1, 1, (string)record.Data[11]);
			this.TextField(72, 0, 6, 1, (string)record.Data[12]);
			this.TextField(79, 0, 10, 1, (string)record.Data[13]);
			// These are the last three of eight centred 15-column amount fields, placed every 16
			// columns from 90 to 202.
			this.TextField(90, 0, 15, 1, (string)record.Data[14], HorizontalAlign.CENTER);
			this.TextField(106, 0, 15, 1, (string)record.Data[15], HorizontalAlign.CENTER);
			this.TextField(122, 0, 15, 1, (string)record.Data[16], HorizontalAlign.CENTER);
			this.TextField(138, 0, 15, 1, (string)record.Data[17], HorizontalAlign.CENTER);
			this.TextField(154, 0, 15, 1, (string)record.Data[18], HorizontalAlign.CENTER);
			this.TextField(170, 0, 15, 1, (string)record.Data[19], HorizontalAlign.CENTER);
			this.TextField(186, 0, 15, 1, (string)record.Data[20], HorizontalAlign.CENTER);
			this.TextField(202, 0, 15, 1, (string)record.Data[21], HorizontalAlign.CENTER);
			this.TextField(218, 0, 4, 1, (string)record.Data[22], HorizontalAlign.CENTER);
			this.TextField(223, 0, 1, 1, (string)record.Data[23]);
			this.TextField(225, 0, 6, 1, (string)record.Data[24]);
			this.TextField(232, 0, 4, 1, (string)record.Data[25]);
			this.TextField(237, 0, 40, 1, (string)record.Data[26]);
			this.TextField(278, 0, 6, 1, (string)record.Data[27], HorizontalAlign.CENTER);
			this.TextField(285, 0, 5, 1, (string)record.Data[28], HorizontalAlign.CENTER);
			this.TextField(291, 0, 2, 1, (string)record.Data[29]);
			this.TextField(294, 0, 2, 1, (string)record.Data[30]);
			this.TextField(297, 0, 1, 1, (string)record.Data[31]);
			this.TextField(299, 0, 1, 1, (string)record.Data[32]);
		}

		public override void Read() {
			// Each read uses the same column, width and order as the matching Generate call, so
			// the value written from Data[i] comes back into the i-th field below.
			parent.tableROB_KarDok_II.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
			parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z_String = this.TextRead(5, 0, 3, 1);
			parent.tableROB_KarDok_II.Mies_PR.Miesiac_String = this.TextRead(9, 0, 2, 1);
			parent.tableROB_KarDok_II.RokPlusmiec_String = this.TextRead(12, 0, 6, 1);
			parent.tableROB_KarDok_II.KRST.KRST_String = this.TextRead(19, 0, 3, 1);
			// Fields set without a _String property are converted with Language.ValStr, using the
			// target field's own format.
			parent.tableROB_KarDok_II.NrInw.S_Indeks = Language.ValStr(this.TextRead(23, 0, 10, 1), parent.tableROB_KarDok_II.NrInw.FormatS_Indeks);
			parent.tableROB_KarDok_II.KRSTPlusNrInw = Language.ValStr(this.TextRead(34, 0, 13, 1), parent.tableROB_KarDok_II.FormatKRSTPlusNrInw);
			parent.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z = Language.ValStr(this.TextRead(48, 0, 3, 1), parent.tableROB_KarDok_II.SyDok_P.FormatSY_dokumentu_Z);
			parent.tableROB_KarDok_II.NrDok_P.NR_dokumentu_String = this.TextRead(52, 0, 6, 1);
			parent.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z = Language.ValStr(this.TextRead(59, 0, 3, 1), parent.tableROB_KarDok_II.SyDok_R.FormatSY_dokumentu_Z);
			parent.tableROB_KarDok_II.NrDok_R.NR_dokumentu_String = this.TextRead(63, 0, 6, 1);
			parent.tableROB_KarDok_II.WNP.Tak_Nie_P_String = this.TextRead(70, 0, 1, 1);
			parent.tableROB_KarDok_II.SyGrWNP.SySlownik = Language.ValStr(this.TextRead(72, 0, 6, 1), parent.tableROB_KarDok_II.SyGrWNP.FormatSySlownik);
			parent.tableROB_KarDok_II.DzWyst.Data_String = this.TextRead(79, 0, 10, 1);
			parent.tableROB_KarDok_II.WPBOMM.S_Kwota_String = this.TextRead(90, 0, 15, 1);
			parent.tableROB_KarDok_II.WPPrzych.S_Kwota_String = this.TextRead(106, 0, 15, 1);
			parent.tableROB_KarDok_II.WPRozch.S_Kwota_String = this.TextRead(122, 0, 15, 1);
			parent.tableROB_KarDok_II.UmBOMM.S_Kwota_String = this.TextRead(138, 0, 15, 1);
			parent.tableROB_KarDok_II.UmPrzych.S_Kwota_String = this.TextRead(154, 0, 15, 1);
			parent.tableROB_KarDok_II.UmRozch.S_Kwota_String = this.TextRead(170, 0, 15, 1);
			parent.tableROB_KarDok_II.UmBiez.S_Kwota_String = this.TextRead(186, 0, 15, 1);
			parent.tableROB_KarDok_II.UmKor.S_Kwota_String = this.TextRead(202, 0, 15, 1);
			parent.tableROB_KarDok_II.NrKolejny.Nr_kolejny_String = this.TextRead(218, 0, 4, 1);
			parent.tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P_String = this.TextRead(223, 0, 1, 1);
			parent.tableROB_KarDok_II.SyRoWNP = Language.ValStr(this.TextRead(225, 0, 6, 1), parent.tableROB_KarDok_II.FormatSyRoWNP);
			parent.tableROB_KarDok_II.DSP = Language.ValStr(this.TextRead(232, 0, 4, 1), parent.tableROB_KarDok_II.FormatDSP);
			// This is the widest field, 40 columns from 237 to 276.
			parent.tableROB_KarDok_II.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(237, 0, 40, 1), parent.tableROB_KarDok_II.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_KarDok_II.StBil_String = this.TextRead(278, 0, 6, 1);
			parent.tableROB_KarDok_II.WspPodwBil_String = this.TextRead(285, 0, 5, 1);
			parent.tableROB_KarDok_II.LiczUmAm = Language.ValStr(this.TextRead(291, 0, 2, 1), parent.tableROB_KarDok_II.FormatLiczUmAm);
			parent.tableROB_KarDok_II.MetBil = Language.ValStr(this.TextRead(294, 0, 2, 1), parent.tableROB_KarDok_II.FormatMetBil);
			parent.tableROB_KarDok_II.BloBil.Tak_Nie_P_String = this.TextRead(297, 0, 1, 1);
			// Column 299 closes the 300-column line set by GetSize.
			parent.tableROB_KarDok_II.Sezon.Tak_Nie_P_String = this.TextRead(299, 0, 1, 1);
		}
	}
}
