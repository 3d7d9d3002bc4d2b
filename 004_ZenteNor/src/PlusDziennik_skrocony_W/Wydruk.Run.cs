/*
 * Prints a short asset-operations journal one record at a time from tableROB_DokOper_Dzienik. Each
 * record adds its incoming and outgoing value and depreciation amounts to the innermost KRST
 * totals and to the grand (Og) totals. At each break level, a prefix handler zeroes that level's
 * four totals and a suffix handler adds them into the next level out: KRST, then subgroup, then
 * group, then StK. Printing, page breaks and the Esc abort all share state on parent.parent: the
 * line counter v_NR_Lini, the row number v_LP, the page length, the wide/narrow flag and
 * v_Czy_nacis_ESC. Run wires up executionControl and shows the form, while Terminate, OnClosed and
 * CloseForm tear down the child tasks and data sources.
 */
namespace ZenteNor.PlusDziennik_skrocony_W {
	using ZenteNor.AllPrograms;
	using RalsaDex;
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using KMPRuntime.Flow;
	using static KMPRuntime.Flow.ClassRepository;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	
	public
	partial class Wydruk : Form {
		/// <summary>
		/// Zeroes the group's four totals so each group starts empty.
		/// ChangeFinalize_field_PODGRUPASUFIX later adds subgroup totals into them.
		/// </summary>
		public virtual void ChangeInitialize_field_GRUPAPREFIX() {
			v_S_Grp_Wart_Przych.S_Kwota = new decimal(0);
			v_S_Grp_Umrz_Przych.S_Kwota = new decimal(0);
			v_S_Grp_Wart_R.S_Kwota = new decimal(0);
			v_S_Grp_Umrz_R.S_Kwota = new decimal(0);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// A group subtotal line is printed only when the sort key is B, C or D and the group-sum
		/// option is on. Whether or not it prints, the group totals are still added into the StK
		/// totals afterwards, so the higher levels stay complete.
		/// </summary>
		public virtual void ChangeFinalize_field_GRUPASUFIX() {
			if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
				if (parent.parent.P_Sum_Grp.Tak_Nie_P) {
					if (parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P?2:1) + 2L >= parent.parent.P_DL_strony.DL_strony_wydruku) {
						TaskPocz_STRONY=Pocz_STRONY.Provide(this);
						TaskPocz_STRONY.Run();
						ProcessKeys(true);
					}
					TaskOgolem_KPGSZO=Ogolem_KPGSZO.Provide(this);
					// The "G" argument selects the group level in the shared totals task. The
					// subgroup and KRST suffixes pass "P" and "K".
					TaskOgolem_KPGSZO.Run("G");
					ProcessKeys(true);
					// Advances the line counter by the same 1 or 2 lines that the fit check
					// assumed for the subtotal.
					parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P?2:1);
				}
			}
			v_S_StK_Wart_Przych.S_Kwota = v_S_StK_Wart_Przych.S_Kwota + v_S_Grp_Wart_Przych.S_Kwota;
			v_S_StK_Umrz_Przych.S_Kwota = v_S_StK_Umrz_Przych.S_Kwota + v_S_Grp_Umrz_Przych.S_Kwota;
			v_S_StK_Wart_R.S_Kwota = v_S_StK_Wart_R.S_Kwota + v_S_Grp_Wart_R.S_Kwota;
			v_S_StK_Umrz_R.S_Kwota = v_S_StK_Umrz_R.S_Kwota + v_S_Grp_Umrz_R.S_Kwota;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Zeroes the subgroup's totals. ChangeFinalize_field_KRSTSUFIX fills them and
		/// ChangeFinalize_field_PODGRUPASUFIX rolls them into the group.
		/// </summary>
		public virtual void ChangeInitialize_field_PODGRUPAPREFIX() {
			v_S_PGrp_Wart_Przych.S_Kwota = new decimal(0);
			v_S_PGrp_Umrz_Przych.S_Kwota = new decimal(0);
			v_S_PGrp_Wart_R.S_Kwota = new decimal(0);
			v_S_PGrp_Umrz_R.S_Kwota = new decimal(0);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Mirrors the group suffix one level down. It is gated by the subgroup-sum option, prints
		/// with "P", and then adds the subgroup totals into the group totals.
		/// </summary>
		public virtual void ChangeFinalize_field_PODGRUPASUFIX() {
			if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
				if (parent.parent.P_Sum_PodGrp.Tak_Nie_P) {
					if (parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P?2:1) + 2L >= parent.parent.P_DL_strony.DL_strony_wydruku) {
						TaskPocz_STRONY=Pocz_STRONY.Provide(this);
						TaskPocz_STRONY.Run();
						ProcessKeys(true);
					}
					TaskOgolem_KPGSZO=Ogolem_KPGSZO.Provide(this);
					TaskOgolem_KPGSZO.Run("P");
					ProcessKeys(true);
					parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P?2:1);
				}
			}
			v_S_Grp_Wart_Przych.S_Kwota = v_S_Grp_Wart_Przych.S_Kwota + v_S_PGrp_Wart_Przych.S_Kwota;
			v_S_Grp_Umrz_Przych.S_Kwota = v_S_Grp_Umrz_Przych.S_Kwota + v_S_PGrp_Umrz_Przych.S_Kwota;
			v_S_Grp_Wart_R.S_Kwota = v_S_Grp_Wart_R.S_Kwota + v_S_PGrp_Wart_R.S_Kwota;
			v_S_Grp_Umrz_R.S_Kwota = v_S_Grp_Umrz_R.S_Kwota + v_S_PGrp_Umrz_R.S_Kwota;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Zeroes the innermost KRST totals, which RowInitialize adds each record's amounts into.
		/// </summary>
		public virtual void ChangeInitialize_field_KRSTPREFIX() {
			v_S_KRST_Wart_Przych.S_Kwota = new decimal(0);
			v_S_KRST_Umrz_Przych.S_Kwota = new decimal(0);
			v_S_KRST_Wart_R.S_Kwota = new decimal(0);
			v_S_KRST_Umrz_R.S_Kwota = new decimal(0);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Innermost break level. It is gated by the KRST-sum option, prints with "K", and then
		/// adds the KRST totals into the subgroup totals.
		/// </summary>
		public virtual void ChangeFinalize_field_KRSTSUFIX() {
			if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) {
				if (parent.parent.P_Sum_KRST.Tak_Nie_P) {
					if (parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P?2:1) + 2L >= parent.parent.P_DL_strony.DL_strony_wydruku) {
						TaskPocz_STRONY=Pocz_STRONY.Provide(this);
						TaskPocz_STRONY.Run();
						ProcessKeys(true);
					}
					TaskOgolem_KPGSZO=Ogolem_KPGSZO.Provide(this);
					TaskOgolem_KPGSZO.Run("K");
					ProcessKeys(true);
					parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P?2:1);
				}
			}
			v_S_PGrp_Wart_Przych.S_Kwota = v_S_PGrp_Wart_Przych.S_Kwota + v_S_KRST_Wart_Przych.S_Kwota;
			v_S_PGrp_Umrz_Przych.S_Kwota = v_S_PGrp_Umrz_Przych.S_Kwota + v_S_KRST_Umrz_Przych.S_Kwota;
			v_S_PGrp_Wart_R.S_Kwota = v_S_PGrp_Wart_R.S_Kwota + v_S_KRST_Wart_R.S_Kwota;
			v_S_PGrp_Umrz_R.S_Kwota = v_S_PGrp_Umrz_R.S_Kwota + v_S_KRST_Umrz_R.S_Kwota;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Clearing FinalizeRecord lets RowFinalize print this record once. The guard at the start
		/// of RowFinalize then blocks a second pass, such as the one from Terminate.
		/// </summary>
		public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;
			vs_byla_nowa_strona = false;
			// An incoming record, with either incoming flag set, adds its gross value WPBrutto and
			// its UmPrzych depreciation to the incoming totals. An outgoing record adds WPBrutto
			// and UmRozch to the outgoing totals. If a record has both kinds of flags set, it is
			// counted on both sides.
			if (tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P) {
				v_S_KRST_Wart_Przych.S_Kwota = v_S_KRST_Wart_Przych.S_Kwota + tableROB_DokOper_Dzienik.WPBrutto.S_Kwota;
			}
			if (tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P) {
				v_S_KRST_Umrz_Przych.S_Kwota = v_S_KRST_Umrz_Przych.S_Kwota + tableROB_DokOper_Dzienik.UmPrzych.S_Kwota;
			}
			if (tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P) {
				v_S_KRST_Wart_R.S_Kwota = v_S_KRST_Wart_R.S_Kwota + tableROB_DokOper_Dzienik.WPBrutto.S_Kwota;
			}
			if (tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P) {
				v_S_KRST_Umrz_R.S_Kwota = v_S_KRST_Umrz_R.S_Kwota + tableROB_DokOper_Dzienik.UmRozch.S_Kwota;
			}
			// The same four amounts also go into the grand Og totals. These are never reset in
			// this file, so they cover the whole run.
			if (tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P) {
				v_S_Og_Wart_Przych.S_Kwota = v_S_Og_Wart_Przych.S_Kwota + tableROB_DokOper_Dzienik.WPBrutto.S_Kwota;
			}
			if (tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P) {
				v_S_Og_Umrz_Przych.S_Kwota = v_S_Og_Umrz_Przych.S_Kwota + tableROB_DokOper_Dzienik.UmPrzych.S_Kwota;
			}
			if (tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P) {
				v_S_Og_Wart_R.S_Kwota = v_S_Og_Wart_R.S_Kwota + tableROB_DokOper_Dzienik.WPBrutto.S_Kwota;
			}
			recordInitControl.Visible = false;
			if (tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P) {
				v_S_Og_Umrz_R.S_Kwota = v_S_Og_Umrz_R.S_Kwota + tableROB_DokOper_Dzienik.UmRozch.S_Kwota;
			}
			ProcessKeys(true);
		}
		
		public virtual void RowContent() {
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Returns at once if this record was already printed. This makes a repeat call from
		/// Terminate harmless.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) {
				return;
			}
			executionControl.FinalizeRecord = true;
			// v_LP is the running row number printed in the first column.
			parent.parent.v_LP = parent.parent.v_LP + 1L;
			if (parent.parent.v_NR_Lini + 2L >= parent.parent.P_DL_strony.DL_strony_wydruku) {
				TaskPocz_STRONY=Pocz_STRONY.Provide(this);
				TaskPocz_STRONY.Run();
				ProcessKeys(true);
			}
			if (parent.parent.P_Szeroki.Tak_Nie_P) {
				// Wide mode prints the whole record on one line, ending with the separator
				// v_Linia.
				parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_szeroki), new object[] { Language.Str(parent.parent.v_LP, "#####"), Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "###Z0"), Language.Str(tableROB_DokOper_Dzienik.NrInw.S_Indeks, parent.parent.tableAMParAmorLink83.WzorNrInw), Language.Str(tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableROB_DokOper_Dzienik.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z, "UUU"), Language.Str(tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu, "######"), Language.Str(tableROB_DokOper_Dzienik.McDot.Miesiac, "##"), Language.Str((object)tableROB_DokOper_Dzienik.DzWyst, "DD/MM/YYYYZ"), Language.Str((object)tableROB_DokOper_Dzienik.DzEksl, "DD/MM/YYYYZ"), Language.Str(tableROB_DokOper_Dzienik.StopaBil.S_Procent, "###.#"), Language.Str(tableROB_DokOper_Dzienik.WspPodwBil.S_Procent, "##.#"), Language.Str((object)tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_), Language.Str((object)tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji), Language.Str(tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P?"Tak":"", "XXX"), Language.Str(tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P?"T":"", "X"), Language.Str(tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent, "#.##"), Language.Str(tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P?"Tak":"", "XXX"), Language.Str(v_Linia, format_v_Linia) }, new object[0], new object[0]);
			}
			if (!parent.parent.P_Szeroki.Tak_Nie_P) {
				// Narrow mode splits the record. The first line always carries the identifying and
				// amortisation fields.
				parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_waski_cz_1), new object[] { Language.Str(parent.parent.v_LP, "#####"), Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "###Z0"), Language.Str(tableROB_DokOper_Dzienik.NrInw.S_Indeks, parent.parent.tableAMParAmorLink83.WzorNrInw), Language.Str(tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableROB_DokOper_Dzienik.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z, "UUU"), Language.Str(tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu, "######"), Language.Str(tableROB_DokOper_Dzienik.McDot.Miesiac, "##"), Language.Str((object)tableROB_DokOper_Dzienik.DzWyst, "DD/MM/YYYYZ"), Language.Str((object)tableROB_DokOper_Dzienik.DzEksl, "DD/MM/YYYYZ"), Language.Str(tableROB_DokOper_Dzienik.StopaBil.S_Procent, "###.#"), Language.Str(tableROB_DokOper_Dzienik.WspPodwBil.S_Procent, "##.#"), Language.Str((object)tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_), Language.Str((object)tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji), Language.Str(tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P?"Tak":"", "XXX"), Language.Str(tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P?"T":"", "X"), Language.Str(tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent, "##.##"), Language.Str(tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P?"Tak":"", "XXX") }, new object[0], new object[0]);
				// A second narrow line appears only for records marked incoming, outgoing or
				// transferred.
				if (tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P) {
					// The label takes the first match among incoming, outgoing and transfer. For
					// incoming or outgoing records, the text shows WPBrutto and then UmPrzych if
					// incoming, otherwise UmRozch. For a transfer-only record, it shows the
					// partner plant, place and module codes joined by "/".
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_waski_cz_2), new object[] { Language.Str(tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P?"Przychód:":tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P?"Rozchód:":tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P?"Przerzucony do:":"", "XXXXXXXXXXXXXXX"), Language.Str(tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P?"Wart.pocz.=" + Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#9.2C") + " Umorz.przych./rozch.=" + Language.Str(tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P?tableROB_DokOper_Dzienik.UmPrzych.S_Kwota:tableROB_DokOper_Dzienik.UmRozch.S_Kwota, "N#9.2C"):!tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P?"":Language.Str(tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z, "#3P0Z0") + "/" + Language.Str(tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_, "#7P0Z0") + "/" + Language.Str(tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_, "#7P0Z0"), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
			}
			// Line accounting matches the output above: 1 line in wide mode, and 2 or 1 in narrow
			// mode depending on whether the second line was printed.
			if (parent.parent.P_Szeroki.Tak_Nie_P) {
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1L;
			}
			if (!parent.parent.P_Szeroki.Tak_Nie_P) {
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P?2:1);
			}
			// When Esc was the last key, the user is asked whether to stop. The answer is stored
			// in v_Czy_nacis_ESC, and RowLoadData checks it before loading the next row.
			if (Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>")) {
				ProgiTN_decyzja=Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		/// <summary>
		/// Points the two working tables at the files whose full paths are held on parent.parent.
		/// </summary>
		private void InitDatabaseNames() {
			TableROB_DokOper_Dzienik_1.SetSource(parent.parent.v_plik_rob.Pelny_plik);
			TableROB_Materialni.SetSource(parent.parent.v_Plik_MatOdp.Pelny_plik);
		}
		
		/// <summary>
		/// Declares the journal columns used by the printout, then builds the lookup tables for
		/// plant, cost place and document dictionary. Each lookup is filtered by its @...Min
		/// parameters so that it matches one key.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableROB_DokOper_Dzienik.SetFields(@"KRST,DSP,NrInw,SyZak,SyStan,SyMod,SyDok,NRDokumentu,DzWyst,WPBrutto,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,UmPrzych,UmRozch,PartSyZak,PartSyStan,PartSyMod,Nazwa,McDot,DzEksl,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WspSkupNkup,OdpisBmcBil");
			tableROB_DokOper_Dzienik.CreateTable();
			tableROB_DokOper_Dzienik.SetWhereFilter(@"");
			// A custom sort, if set, overrides the key choice. Otherwise P_Klucz picks the key: A
			// gives 1, B gives 2, C gives 3, and any other value, including D or empty, gives 4.
			tableROB_DokOper_Dzienik.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableROB_DokOper_Dzienik.GetKey((Strings.StrEquals(parent.parent.P_Klucz, "A")?1:(Strings.StrEquals(parent.parent.P_Klucz, "B")?2:(Strings.StrEquals(parent.parent.P_Klucz, "C")?3:4))), true));
			DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
			// The source may be null, so InitSource is called only when a source exists.
			if (DataSourcetableROB_DokOper_Dzienik != null) {
				DataSourcetableROB_DokOper_Dzienik.InitSource();
			}
			tableAMSZaklLink40.SetFields(@"Rok,SyZak,NaZak");
			tableAMSZaklLink40.CreateTable();
			tableAMSZaklLink40.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink40.SetOrder(tableAMSZaklLink40.GetKey(1, true));
			DataSource40tableAMSZakl = tableAMSZaklLink40.GetSource();
			tableAMStanKoszLink46.SetFields(@"Rok,SyZak,SyStan,NaStan,AdStan");
			tableAMStanKoszLink46.CreateTable();
			tableAMStanKoszLink46.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink46.SetOrder(tableAMStanKoszLink46.GetKey(1, true));
			DataSource46tableAMStanKosz = tableAMStanKoszLink46.GetSource();
			tableAMSlDokLink54.SetFields(@"Rok,SyDok,SyOper");
			tableAMSlDokLink54.CreateTable();
			tableAMSlDokLink54.SetWhereFilter(@"(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink54.SetOrder(tableAMSlDokLink54.GetKey(1, true));
			DataSource54tableAMSlDok = tableAMSlDokLink54.GetSource();
		}
		
		/// <summary>
		/// Installs the flow, form-init and terminate callbacks before anything runs, and creates
		/// the eight report templates that the rows and page headers append into.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			textDataWydruk_Naglowek_STR_pelny_szeroki_3 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_3(this);
			textDataWydruk_Naglowek_STR_pelny_waski_3 = new Report_Wydruk_Naglowek_STR_pelny_waski_3(this);
			textDataWydruk_Koniec_STR_3 = new Report_Wydruk_Koniec_STR_3(this);
			textDataWydruk_Naglowek_STR_krot_szeroki_3 = new Report_Wydruk_Naglowek_STR_krot_szeroki_3(this);
			textDataWydruk_Naglowek_STR_krot_waski_3 = new Report_Wydruk_Naglowek_STR_krot_waski_3(this);
			textDataWydruk_Rekord_szeroki = new Report_Wydruk_Rekord_szeroki(this);
			textDataWydruk_Rekord_waski_cz_1 = new Report_Wydruk_Rekord_waski_cz_1(this);
			textDataWydruk_Rekord_waski_cz_2 = new Report_Wydruk_Rekord_waski_cz_2(this);
			// ShowDialog blocks until the form closes. Only after that are the working-table
			// sources reset, so they stay bound for the whole print.
			executionControl.ShowDialog(this);
			TableROB_DokOper_Dzienik_1.ResetSource();
			TableROB_Materialni.ResetSource();
		}
		
		/// <summary>
		/// The IsTerminating flag makes a nested call return early. CloseForm below may close the
		/// form, and OnClosed calls back into Terminate.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			// Prints the pending record, if it has not been printed yet, before the tasks are
			// finalized.
			RowFinalize();
			TaskFinalize();
			// Each child task or program is terminated only if it was ever created, since they are
			// provided lazily during the run.
			if (TaskOpcje_wydruku != null) {
				TaskOpcje_wydruku.Terminate();
			}
			if (TaskPocz_STRONY != null) {
				TaskPocz_STRONY.Terminate();
			}
			if (TaskOgolem_KPGSZO != null) {
				TaskOgolem_KPGSZO.Terminate();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if (ProgPlusCentruj_tekst_PROC != null) {
				ProgPlusCentruj_tekst_PROC.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) {
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.Terminate();
			}
			// After the form is deactivated and closed, the data sources are dropped and the table
			// identities and report templates are cleared.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableROB_DokOper_Dzienik=null;
			tableROB_DokOper_Dzienik.ResetIdentity();
			DataSource40tableAMSZakl=null;
			tableAMSZaklLink40.ResetIdentity();
			DataSource46tableAMStanKosz=null;
			tableAMStanKoszLink46.ResetIdentity();
			DataSource54tableAMSlDok=null;
			tableAMSlDokLink54.ResetIdentity();
			textDataWydruk_Naglowek_STR_pelny_szeroki_3 = null;
			textDataWydruk_Naglowek_STR_pelny_waski_3 = null;
			textDataWydruk_Koniec_STR_3 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_3 = null;
			textDataWydruk_Naglowek_STR_krot_waski_3 = null;
			textDataWydruk_Rekord_szeroki = null;
			textDataWydruk_Rekord_waski_cz_1 = null;
			textDataWydruk_Rekord_waski_cz_2 = null;
		}
		
		/// <summary>
		/// Setting IsOnClosed first stops CloseForm from calling Close again while the form is
		/// already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes any child forms that were opened, then closes this form only if it is visible and
		/// not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskOpcje_wydruku != null) {
				TaskOpcje_wydruku.CloseForm();
			}
			if (TaskPocz_STRONY != null) {
				TaskPocz_STRONY.CloseForm();
			}
			if (TaskOgolem_KPGSZO != null) {
				TaskOgolem_KPGSZO.CloseForm();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if (ProgPlusCentruj_tekst_PROC != null) {
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) {
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}
		
		/// <summary>
		/// A click on the form while the run is active sends focus back to the current control.
		/// </summary>
		private void Wydruk_Click(object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}
		
		/// <summary>
		/// Keys and binding are turned off while DataInitialize loads the row, and the row number
		/// is then recorded.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool DataAreInitialized_Result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool Czy_nacis_ESC_Result = parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			// Returns true, and the controls are bound, only when the row loaded and no Esc stop
			// was confirmed. Otherwise it re-enables keys and returns false.
			if (DataAreInitialized_Result && !Czy_nacis_ESC_Result) {
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			} else {
				executionControl.DisableKeys = false;
				return false;
			}
		}
	}
}
