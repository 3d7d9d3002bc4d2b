/*
 * Lays out one fixed-width text line of 401 characters holding 30 fields, and maps those fields
 * both ways. Generate writes the values of an output record into the column slots, and Read takes
 * the same slots back out of the form into the fields of the parent's tableDalrafenInw. Each slot
 * appears with the same column, row, width and height in both methods. A change to one slot must
 * be made in Generate and in Read, and kept within the width from GetSize.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 {
	public class Report_Export_DalrafenInw_Export_DalrafenInw : KMPRuntime.Report.TextOutputForm {
		/// <summary>
		/// Set only by the constructor that takes an Export_DalrafenInw. After the parameterless
		/// constructor it stays null, and Read then fails on its first statement.
		/// </summary>
		private Export_DalrafenInw parent;
		/// <summary>
		/// Konstruktor bezargumentowy.
		/// </summary>
		public Report_Export_DalrafenInw_Export_DalrafenInw() {
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public Report_Export_DalrafenInw_Export_DalrafenInw(ZenteNor.iExport_150_211.Export_DalrafenInw parent) {
			// Read writes every value it takes from the form into this object's tableDalrafenInw,
			// so the export must be the one that owns the target table.
			this.parent = parent;
		}

		/// <summary>
		/// Rozmiary formularza (w znakach).
		/// </summary>
		protected override int[] GetSize() {
			// The width is 401 characters and the height is one line. The last slot starts at
			// column 395 and is 6 wide, so it ends exactly at column 400.
			return new int[] { 401, 1 };
		}

		/// <summary>
		/// Zapisuje rekord z bufora wyjściowego rekordów do formularza.
		/// </summary>
		/// <param name="record">Rekord do zapisu</param>
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// The arguments are column, row, width, height and the text. Slots are separated by
			// one blank column. For example, this slot covers columns 0 to 3, column 4 stays
			// blank, and the next slot starts at 5. record.Data must hold at least 30 entries, and
			// each one is cast to string.
			base.TextField(0, 0, 4, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Right);
			base.TextField(5, 0, 2, 1, (string) record.Data[1], TextOutputForm.HorizontalAlign.Right);
			base.TextField(8, 0, 6, 1, (string) record.Data[2]);
			base.TextField(15, 0, 6, 1, (string) record.Data[3]);
			base.TextField(22, 0, 3, 1, (string) record.Data[4], TextOutputForm.HorizontalAlign.Right);
			base.TextField(26, 0, 4, 1, (string) record.Data[5]);
			base.TextField(31, 0, 10, 1, (string) record.Data[6]);
			// Slots given HorizontalAlign.Right are padded on the left. The others, like this
			// 40-wide one, use the base class default alignment.
			base.TextField(42, 0, 40, 1, (string) record.Data[7]);
			base.TextField(83, 0, 3, 1, (string) record.Data[8], TextOutputForm.HorizontalAlign.Right);
			base.TextField(87, 0, 7, 1, (string) record.Data[9], TextOutputForm.HorizontalAlign.Right);
			base.TextField(95, 0, 7, 1, (string) record.Data[10], TextOutputForm.HorizontalAlign.Right);
			base.TextField(103, 0, 3, 1, (string) record.Data[11], TextOutputForm.HorizontalAlign.Right);
			base.TextField(107, 0, 5, 1, (string) record.Data[12], TextOutputForm.HorizontalAlign.Right);
			base.TextField(113, 0, 1, 1, (string) record.Data[13], TextOutputForm.HorizontalAlign.Right);
			base.TextField(115, 0, 1, 1, (string) record.Data[14], TextOutputForm.HorizontalAlign.Right);
			base.TextField(117, 0, 15, 1, (string) record.Data[15], TextOutputForm.HorizontalAlign.Right);
			base.TextField(133, 0, 15, 1, (string) record.Data[16], TextOutputForm.HorizontalAlign.Right);
			base.TextField(149, 0, 1, 1, (string) record.Data[17], TextOutputForm.HorizontalAlign.Right);
			base.TextField(151, 0, 15, 1, (string) record.Data[18], TextOutputForm.HorizontalAlign.Right);
			base.TextField(167, 0, 3, 1, (string) record.Data[19], TextOutputForm.HorizontalAlign.Right);
			base.TextField(171, 0, 3, 1, (string) record.Data[20], TextOutputForm.HorizontalAlign.Right);
			// Three slots are 60 wide and start at 175, 236 and 299. The single column 297 sits
			// between the second and the third.
			base.TextField(175, 0, 60, 1, (string) record.Data[21]);
			base.TextField(236, 0, 60, 1, (string) record.Data[22]);
			base.TextField(297, 0, 1, 1, (string) record.Data[23]);
			base.TextField(299, 0, 60, 1, (string) record.Data[24]);
			base.TextField(360, 0, 4, 1, (string) record.Data[25], TextOutputForm.HorizontalAlign.Right);
			base.TextField(365, 0, 20, 1, (string) record.Data[26]);
			base.TextField(386, 0, 4, 1, (string) record.Data[27], TextOutputForm.HorizontalAlign.Right);
			base.TextField(391, 0, 3, 1, (string) record.Data[28]);
			// The last slot ends at the form's edge, so any extra slot needs a larger width in
			// GetSize.
			base.TextField(395, 0, 6, 1, (string) record.Data[29], TextOutputForm.HorizontalAlign.Right);
		}

		/// <summary>
		/// Odczytuje wybrane pola z formularza.
		/// </summary>
		public override void Read() {
			// The slots are read in the same order and with the same geometry that Generate writes
			// them. Slots whose target has a *_String property receive the raw text of the slot.
			parent.tableDalrafenInw.Rok.Rok_String = base.TextRead(0, 0, 4, 1);
			parent.tableDalrafenInw.Mies.Miesiac_String = base.TextRead(5, 0, 2, 1);
			// Slots whose target has a Format property pass the text through Language.ValStr
			// together with that target's format, rather than assigning it directly.
			parent.tableDalrafenInw.SyPoSpis.SySlownik = Language.ValStr(base.TextRead(8, 0, 6, 1), parent.tableDalrafenInw.SyPoSpis.FormatSySlownik);
			parent.tableDalrafenInw.SyRoInw.SySlownik = Language.ValStr(base.TextRead(15, 0, 6, 1), parent.tableDalrafenInw.SyRoInw.FormatSySlownik);
			parent.tableDalrafenInw.KRST.KRST_String = base.TextRead(22, 0, 3, 1);
			parent.tableDalrafenInw.DSP.DSP = Language.ValStr(base.TextRead(26, 0, 4, 1), parent.tableDalrafenInw.DSP.FormatDSP);
			parent.tableDalrafenInw.NrInw.S_Indeks = Language.ValStr(base.TextRead(31, 0, 10, 1), parent.tableDalrafenInw.NrInw.FormatS_Indeks);
			parent.tableDalrafenInw.Nazwa.NZ_asortymentu = Language.ValStr(base.TextRead(42, 0, 40, 1), parent.tableDalrafenInw.Nazwa.FormatNZ_asortymentu);
			parent.tableDalrafenInw.SyZak.SY_zakladu_Z_String = base.TextRead(83, 0, 3, 1);
			parent.tableDalrafenInw.SyStan.Konto_anal__String = base.TextRead(87, 0, 7, 1);
			parent.tableDalrafenInw.SyMod.Konto_anal__String = base.TextRead(95, 0, 7, 1);
			parent.tableDalrafenInw.NrDalrafen_String = base.TextRead(103, 0, 3, 1);
			parent.tableDalrafenInw.LpDalrafen_String = base.TextRead(107, 0, 5, 1);
			parent.tableDalrafenInw.IloKs_String = base.TextRead(113, 0, 1, 1);
			parent.tableDalrafenInw.IloSp_String = base.TextRead(115, 0, 1, 1);
			parent.tableDalrafenInw.WarKs.S_Kwota_String = base.TextRead(117, 0, 15, 1);
			parent.tableDalrafenInw.WarSp.S_Kwota_String = base.TextRead(133, 0, 15, 1);
			parent.tableDalrafenInw.IloRoznica_String = base.TextRead(149, 0, 1, 1);
			parent.tableDalrafenInw.WarRoznica.S_Kwota_String = base.TextRead(151, 0, 15, 1);
			parent.tableDalrafenInw.IloCzSklKs.NrCzSkl_String = base.TextRead(167, 0, 3, 1);
			parent.tableDalrafenInw.IloCzSklSp.NrCzSkl_String = base.TextRead(171, 0, 3, 1);
			parent.tableDalrafenInw.UwagiKom1.S_Opis = Language.ValStr(base.TextRead(175, 0, 60, 1), parent.tableDalrafenInw.UwagiKom1.FormatS_Opis);
			parent.tableDalrafenInw.UwagiKom2.S_Opis = Language.ValStr(base.TextRead(236, 0, 60, 1), parent.tableDalrafenInw.UwagiKom2.FormatS_Opis);
			parent.tableDalrafenInw.PrzeTran.Tak_Nie_P_String = base.TextRead(297, 0, 1, 1);
			parent.tableDalrafenInw.Kom1.S_Opis = Language.ValStr(base.TextRead(299, 0, 60, 1), parent.tableDalrafenInw.Kom1.FormatS_Opis);
			parent.tableDalrafenInw.RokProd.Rok_String = base.TextRead(360, 0, 4, 1);
			parent.tableDalrafenInw.NrFabr.NrFabr = Language.ValStr(base.TextRead(365, 0, 20, 1), parent.tableDalrafenInw.NrFabr.FormatNrFabr);
			parent.tableDalrafenInw.RokS.Rok_String = base.TextRead(386, 0, 4, 1);
			// GrpNr and FormatGrpNr sit directly on tableDalrafenInw, while every other target
			// here is a member of a column object.
			parent.tableDalrafenInw.GrpNr = Language.ValStr(base.TextRead(391, 0, 3, 1), parent.tableDalrafenInw.FormatGrpNr);
			parent.tableDalrafenInw.NrDok.NR_dokumentu_String = base.TextRead(395, 0, 6, 1);
		}
	}
}
