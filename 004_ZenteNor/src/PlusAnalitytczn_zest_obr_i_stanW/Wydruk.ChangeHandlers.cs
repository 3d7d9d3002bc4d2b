/*
 * Prints a listing of rows from tableROB_KASTRA, with optional subtotals, inside the Wydruk form.
 * Run wires the execution control and builds the report text objects. InitDatabase sets the main
 * query's filter, sort order and parameters from the grandparent's P_ settings. For each row,
 * RowInitialize computes derived amounts and RowFinalize appends one wide or narrow line. The
 * prefix handlers zero the subgroup and KRST accumulators, and the suffix handlers print subtotals
 * through Ogolem, only when P_Klucz is B, C or D. All printing shares the grandparent's line
 * counter v_NR_Lini and row counter v_LP, and each step that emits lines checks them against
 * P_DL_strony.DL_strony_wydruku to decide whether to run Pocz_STRONY first.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using RalsaDex;
using Lang = KMPRuntime.Lang;
using Flow = KMPRuntime.Flow;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
	public partial class Wydruk:System.Windows.Forms.Form
	{
		/// <summary>
		/// Prints the group subtotal with Ogolem code "G" when P_Sum_grp_ is set. The fit check
		/// reserves 4 lines in wide mode and 5 in narrow, one more than the counter then advances
		/// by. For example, narrow mode with v_NR_Lini 60 and page length 64 gives 65 &gt; 64, so
		/// Pocz_STRONY runs before the totals. The advance reads v_NR_Lini after Pocz_STRONY and
		/// Ogolem have run, so it builds on whatever value they leave.
		/// </summary>
		public virtual void ChangeFinalize_field_vs_GrupaSUFIX() {
			if( Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ) {
				if( parent.parent.P_Sum_grp_.Tak_Nie_P ) {
					if( (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L : parent.parent.v_NR_Lini + 5L) > parent.parent.P_DL_strony.DL_strony_wydruku ) {
						TaskPocz_STRONY = Pocz_STRONY.Provide( this );
						TaskPocz_STRONY.Run(  );

						ProcessKeys( true );
					}
					TaskOgolem = Ogolem.Provide( this );
					TaskOgolem.Run( "G" );

					ProcessKeys( true );
					// Counts the subtotal block as 3 lines in wide mode and 4 in narrow.
					parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L;
				}
			}
			ProcessKeys( true );
		}

		/// <summary>
		/// Zeroes the nine subgroup accumulators when a new subgroup starts, but only for keys B, C
		/// and D. Under key A or any other key they are left unchanged.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_PodGrpPREFIX() {
			if( Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ) {
				v_S_WP_BO_PodGrp.S_Kwota = 0;

				v_S_Um_BO_PodGrp.S_Kwota = 0;

				v_S_WP_Milaro_PodGrp.S_Kwota = 0;

				v_S_Um_Milaro_PodGrp.S_Kwota = 0;

				v_S_WP_Roz_PodGrp.S_Kwota = 0;

				v_S_Um_Roz_PodGrp.S_Kwota = 0;

				v_S_UB_Okr_PodGrp.S_Kwota = 0;

				v_S_WP_BZ_PodGrp.S_Kwota = 0;

				v_S_Um_BZ_PodGrp.S_Kwota = 0;
			}
			ProcessKeys( true );
		}

		/// <summary>
		/// Prints the subgroup subtotal with code "P". It is skipped when P_Sum_podgr_ is off or
		/// when the current record's WskWNP flag is set. The fit check reserves 3 lines wide or 4
		/// narrow, and the counter then advances by 2 or 3.
		/// </summary>
		public virtual void ChangeFinalize_field_vs_PodGrpSUFIX() {
			if( Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ) {
				if( parent.parent.P_Sum_podgr_.Tak_Nie_P && !tableROB_KASTRA.WskWNP.Tak_Nie_P ) {
					if( (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L) > parent.parent.P_DL_strony.DL_strony_wydruku ) {
						TaskPocz_STRONY = Pocz_STRONY.Provide( this );
						TaskPocz_STRONY.Run(  );

						ProcessKeys( true );
					}
					TaskOgolem = Ogolem.Provide( this );
					TaskOgolem.Run( "P" );

					ProcessKeys( true );
					// One line fewer than the reserve, matching the KRST suffix handler.
					parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2L : parent.parent.v_NR_Lini + 3L;
				}
			}
			ProcessKeys( true );
		}

		/// <summary>
		/// Same reset as the subgroup prefix, applied to the nine KRST-level accumulators.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_KRSTPREFIX() {
			if( Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ) {
				v_S_WP_BO_KRST.S_Kwota = 0;

				v_S_Um_BO_KRST.S_Kwota = 0;

				v_S_WP_Milaro_KRST.S_Kwota = 0;

				v_S_Um_Milaro_KRST.S_Kwota = 0;

				v_S_WP_Roz_KRST.S_Kwota = 0;

				v_S_Um_Roz_KRST.S_Kwota = 0;

				v_S_UB_Okr_KRST.S_Kwota = 0;

				v_S_WP_BZ_KRST.S_Kwota = 0;

				v_S_Um_BZ_KRST.S_Kwota = 0;
			}
			ProcessKeys( true );
		}

		/// <summary>
		/// Prints the KRST-level subtotal with code "K" when P_Sum_rodzaj is set. It uses the same
		/// 3/4-line reserve and 2/3-line advance as the subgroup suffix, but has no WskWNP
		/// exclusion.
		/// </summary>
		public virtual void ChangeFinalize_field_vs_KRSTSUFIX() {
			if( Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) || Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ) {
				if( parent.parent.P_Sum_rodzaj.Tak_Nie_P ) {
					if( (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L) > parent.parent.P_DL_strony.DL_strony_wydruku ) {
						TaskPocz_STRONY = Pocz_STRONY.Provide( this );
						TaskPocz_STRONY.Run(  );

						ProcessKeys( true );
					}
					TaskOgolem = Ogolem.Provide( this );
					TaskOgolem.Run( "K" );

					ProcessKeys( true );
					parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2L : parent.parent.v_NR_Lini + 3L;
				}
			}
			ProcessKeys( true );
		}

		/// <summary>
		/// Computes the per-row derived amounts, then runs Sumuj_Op, so that task sees this row's
		/// final values. It also clears FinalizeRecord, which re-arms RowFinalize's once-per-row
		/// guard.
		/// </summary>
		public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;

			// Current-period depreciation total, made up of the regular amount plus the
			// correction.
			v_UmBiezZaOkres.S_Kwota = v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota;

			// Closing value is opening plus inflows minus outflows, e.g. 1000 + 200 - 50 = 1150.
			v_WB_BZ.S_Kwota = v_WP_BO.S_Kwota + v_WP_Przych.S_Kwota - v_WP_Rozch.S_Kwota;

			// The Um closing balance also folds in the current and correction amounts, so it moves
			// by v_UmBiezZaOkres beyond the inflow/outflow change.
			v_Um_BZ.S_Kwota = v_Um_BO.S_Kwota + v_Um_Przych.S_Kwota - v_Um_Rozch.S_Kwota + v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota;

			// Recomputes the closing value from the table's own columns. RowFinalize prints flag
			// "1" when this differs from v_WB_BZ.
			v_Kontrola_1.S_Kwota = tableROB_KASTRA.WPBrutto.S_Kwota - tableROB_KASTRA.WPRozOgRR.S_Kwota + tableROB_KASTRA.WPRozCzRR.S_Kwota;

			// Same cross-check for the Um side; a mismatch with v_Um_BZ prints flag "2".
			v_Kontrola_2.S_Kwota = tableROB_KASTRA.UmNarast.S_Kwota - tableROB_KASTRA.UmRozOgRR.S_Kwota + tableROB_KASTRA.UmRozCzRR.S_Kwota;

			// Prints the gross closing value when P_Stan_brutto is set, and otherwise the net
			// value. For example, 1150 - 400 = 750.
			v_Wartosc_na_wydr.S_Kwota = parent.parent.P_Stan_brutto.Tak_Nie_P ? v_WB_BZ.S_Kwota : v_WB_BZ.S_Kwota - v_Um_BZ.S_Kwota;

			TaskSumuj_Op = Sumuj_Op.Provide( this );
			TaskSumuj_Op.Run(  );
			recordInitControl.Visible = false;

			ProcessKeys( true );
			ProcessKeys( true );
		}

		public virtual void RowContent() {
			ProcessKeys( true );
		}

		/// <summary>
		/// FinalizeRecord makes this body run at most once per row until RowInitialize clears it
		/// again. A second call returns at once without printing or counting.
		/// </summary>
		public virtual void RowFinalize() {
			if( executionControl.FinalizeRecord ) {
				return;
			}
			executionControl.FinalizeRecord = true;
			// v_LP is incremented before printing, so the printed number is this row's ordinal.
			parent.parent.v_LP = parent.parent.v_LP + 1L;

			if( (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1L : parent.parent.v_NR_Lini + 2L) >= parent.parent.P_DL_strony.DL_strony_wydruku ) {
				TaskPocz_STRONY = Pocz_STRONY.Provide( this );
				TaskPocz_STRONY.Run(  );

				ProcessKeys( true );
			}
			// The two branches test opposite values of P_Szeroki, so exactly one layout is
			// appended per row. The KRST column's second text shows SyRodzWNP for WskWNP rows and
			// DSP otherwise. The inventory number uses the trimmed WzorNrInw pattern as its
			// format. The seasonal month count from tableAMSezonLink79 appears only when Sezon is
			// set.
			if( parent.parent.P_Szeroki.Tak_Nie_P ) {
				parent.IODrukarkaEkranPlik.Append( typeof( Report_Wydruk_Rekordy_szeroki_7 ), new object[]{(object)Lang.Language.Str( parent.parent.v_LP, "#####" ), (object)Lang.Language.Str( tableROB_KASTRA.KRST.KRST, "###Z0" ), (object)Lang.Language.Str( tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : tableROB_KASTRA.DSP.DSP, "XXXXXX" ), (object)Lang.Language.Str( tableROB_KASTRA.NrInw.S_Indeks, Lang.Strings.STrim( parent.parent.tableAMParAmorLink75.WzorNrInw ) ), (object)Lang.Language.Str( tableROB_KASTRA.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU" ), (object)Lang.Language.Str( tableROB_KASTRA.StopaBil.S_Procent, "###.#" ), (object)Lang.Language.Str( tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, "##.#" ), (object)Lang.Language.Str( (object)tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_ ), (object)Lang.Language.Str( (object)tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji ), (object)Lang.Language.Str( tableROB_KASTRA.BlokadaBil.Tak_Nie_P ? "T" : "", "X" ), (object)Lang.Language.Str( tableROB_KASTRA.Sezon.Tak_Nie_P ? Lang.Language.Str( tableAMSezonLink79.IloMies, "##" ) : "", "XX" ), (object)Lang.Language.Str( v_WP_BO.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Um_BO.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_WP_Przych.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Um_Przych.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_WP_Rozch.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Um_Rozch.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_UmBiezZaOkres.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Wartosc_na_wydr.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Um_BZ.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Kontrola_1.S_Kwota != v_WB_BZ.S_Kwota ? "1" : "", "X" ), (object)Lang.Language.Str( v_Kontrola_2.S_Kwota != v_Um_BZ.S_Kwota ? "2" : "", "X" ), (object)Lang.Language.Str( v_dodatek, "XXXXXXXXXXXXXXXX" ) }, new object[]{}, new object[]{});
			}
			// The narrow layout passes the same values as the wide one, but moves the four Um
			// amounts to the end of the argument list.
			if( !parent.parent.P_Szeroki.Tak_Nie_P ) {
				parent.IODrukarkaEkranPlik.Append( typeof( Report_Wydruk_Rekordy_waski_4 ), new object[]{(object)Lang.Language.Str( parent.parent.v_LP, "#####" ), (object)Lang.Language.Str( tableROB_KASTRA.KRST.KRST, "###Z0" ), (object)Lang.Language.Str( tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : tableROB_KASTRA.DSP.DSP, "XXXXXX" ), (object)Lang.Language.Str( tableROB_KASTRA.NrInw.S_Indeks, Lang.Strings.STrim( parent.parent.tableAMParAmorLink75.WzorNrInw ) ), (object)Lang.Language.Str( tableROB_KASTRA.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU" ), (object)Lang.Language.Str( tableROB_KASTRA.StopaBil.S_Procent, "###.#" ), (object)Lang.Language.Str( tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, "##.#" ), (object)Lang.Language.Str( (object)tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_ ), (object)Lang.Language.Str( (object)tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji ), (object)Lang.Language.Str( tableROB_KASTRA.BlokadaBil.Tak_Nie_P ? "T" : "", "X" ), (object)Lang.Language.Str( tableROB_KASTRA.Sezon.Tak_Nie_P ? Lang.Language.Str( tableAMSezonLink79.IloMies, "##" ) : "", "XX" ), (object)Lang.Language.Str( v_WP_BO.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_WP_Przych.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_WP_Rozch.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_UmBiezZaOkres.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Wartosc_na_wydr.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Kontrola_1.S_Kwota != v_WB_BZ.S_Kwota ? "1" : "", "X" ), (object)Lang.Language.Str( v_Kontrola_2.S_Kwota != v_Um_BZ.S_Kwota ? "2" : "", "X" ), (object)Lang.Language.Str( v_dodatek, "XXXXXXXXXXXXXXXX" ), (object)Lang.Language.Str( v_Um_BO.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Um_Przych.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Um_Rozch.S_Kwota, "N#########.##C" ), (object)Lang.Language.Str( v_Um_BZ.S_Kwota, "N#########.##C" ) }, new object[]{}, new object[]{});
			}
			// Must use the same 1-or-2 step as the fit check above, or page breaks drift.
			parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1L : parent.parent.v_NR_Lini + 2L;

			// After each row, if the last key was Esc, it asks whether to stop printing. The
			// current v_Czy_nacis_ESC is passed in, and the answer is written back to it on the
			// grandparent.
			if( Lang.Strings.StrEquals( Lang.Keyboard.GetLastKey(), "<Esc>" ) ) {
				ProgiTN_decyzja = Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>( this );
				ProgiTN_decyzja.Run( "Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true );
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;

				ProcessKeys( true );
			}
			ProcessKeys( true );
		}


/// <summary>
/// Points the main table at the trimmed full path held in parent.v_plik_rob.Pelny_plik.
/// </summary>
private void InitDatabaseNames() {
TableROB_KASTRA.SetSource(Lang.Strings.STrim(parent.v_plik_rob.Pelny_plik));
}


/// <summary>
/// Configures the main query and four lookup tables. Only the main table gets its parameters bound
/// and InitSource called here, and only when GetSource returns a source.
/// </summary>
private void InitDatabase() {
executionControl.RestoreCurrentMode();
tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa,MetodaPod,SyMod");
tableROB_KASTRA.CreateTable();
// Rok and Miesiac must equal the chosen values, while SyZak, KRST and WskWNP must lie within
// inclusive ranges. Each Option-guarded bound is ignored when its Option parameter is 1. When
// P_narast is false, a row passes if WPBOMM or WPPrzychMM is non-zero, if WskRozchCa is not 1, or
// if P_Rozchodow_ is set. The last clause filters by SyGrWNP only for WskWNP rows, and only when
// the P_GrWNP value is non-blank after trimming.
tableROB_KASTRA.SetWhereFilter("(Rok = @RokMin) AND "+
"(Miesiac = @MiesiacMin) AND "+
"(SyZak >= @SyZakMin) AND "+
"(SyZak <= @SyZakMax) AND "+
"(KRST >= @KRSTMin) AND "+
"(KRST <= @KRSTMax) AND "+
"((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND "+
"((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND "+
"((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND "+
"((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND "+
"((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND "+
"((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND "+
"((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND "+
"((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND "+
"((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND "+
"((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND "+
"((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND "+
"((@DzEksplMaxOption = 1) OR ((DzEkspl <= @DzEksplMax))) AND "+
"(WskWNP >= @WskWNPMin) AND "+
"(WskWNP <= @WskWNPMax) AND "+
"(((@parent_parent_P_narast_Tak_Nie_P = 1) OR (not ((@parent_parent_P_narast_Tak_Nie_P = 1)) AND ((((WPBOMM <> 0) OR not ((WskRozchCa = 1))) OR (WPPrzychMM <> 0)) OR (@parent_parent_P_Rozchodow__Tak_Nie_P = 1)))) AND "+
"((case when ((WskWNP = 1) AND (ltrim(rtrim(@parent_parent_P_GrWNP_SySlownik)) <> '')) then (case when (@parent_parent_P_GrWNP_SySlownik = SyGrWNP) then 1 else 0 end) else 1 end) = 1))");
// A custom sort wins; otherwise key index 7 is used for P_Klucz "A", 4 for "B", 5 for "C", and 6
// for anything else.
tableROB_KASTRA.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_KASTRA.GetKey(Lang.Strings.StrEquals(parent.parent.P_Klucz, "A") ? 7 : Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? 4 : Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? 5 : 6,true));
DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
if(DataSourcetableROB_KASTRA != null)
{
DataSourcetableROB_KASTRA.AddQuery("RokMin",tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
DataSourcetableROB_KASTRA.AddQuery("RokMax",tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
DataSourcetableROB_KASTRA.AddQuery("MiesiacMin",tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
DataSourcetableROB_KASTRA.AddQuery("MiesiacMax",tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
DataSourcetableROB_KASTRA.AddQuery("SyZakMin",tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
DataSourcetableROB_KASTRA.AddQuery("SyZakMax",tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
DataSourcetableROB_KASTRA.AddQuery("KRSTMin",tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_od));
DataSourcetableROB_KASTRA.AddQuery("KRSTMax",tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_do));
// Each lower bound is passed through CondValue conditioned on a non-empty dictionary value, while
// the matching upper bound is passed through as it stands.
DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMin",tableROB_KASTRA.PrepareSyGrRoMaj(Lang.Language.CondValue(!Lang.Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik)));
DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMax",tableROB_KASTRA.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
DataSourcetableROB_KASTRA.AddOption("SyRoMajMin",tableROB_KASTRA.PrepareSyRoMaj(Lang.Language.CondValue(!Lang.Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik)));
DataSourcetableROB_KASTRA.AddOption("SyRoMajMax",tableROB_KASTRA.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
DataSourcetableROB_KASTRA.AddOption("SyGoWyMin",tableROB_KASTRA.PrepareSyGoWy(Lang.Language.CondValue(!Lang.Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik)));
DataSourcetableROB_KASTRA.AddOption("SyGoWyMax",tableROB_KASTRA.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
DataSourcetableROB_KASTRA.AddOption("SyRodzDzMin",tableROB_KASTRA.PrepareSyRodzDz(Lang.Language.CondValue(!Lang.Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik)));
DataSourcetableROB_KASTRA.AddOption("SyRodzDzMax",tableROB_KASTRA.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
DataSourcetableROB_KASTRA.AddOption("SyTypMin",tableROB_KASTRA.PrepareSyTyp(Lang.Language.CondValue(!Lang.Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik)));
DataSourcetableROB_KASTRA.AddOption("SyTypMax",tableROB_KASTRA.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
// The date bounds are conditioned on being different from DateTime's zero tick value.
DataSourcetableROB_KASTRA.AddOption("DzEksplMin",tableROB_KASTRA.PrepareDzEkspl(Lang.Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0L, DateTimeKind.Unspecified), parent.parent.P_DzEkspl_od.Data)));
DataSourcetableROB_KASTRA.AddOption("DzEksplMax",tableROB_KASTRA.PrepareDzEkspl(Lang.Language.CondValue(parent.parent.P_DzEkspl_do.Data != new DateTime(0L, DateTimeKind.Unspecified), parent.parent.P_DzEkspl_do.Data)));
// The WskWNP range runs from !P_ST to P_WNP. With both options set the range spans false to true,
// so rows of either flag value pass. With only P_WNP set, both ends are true. With only P_ST set,
// both ends are false.
DataSourcetableROB_KASTRA.AddQuery("WskWNPMin",tableROB_KASTRA.PrepareWskWNP(!parent.parent.P_ST.Tak_Nie_P));
DataSourcetableROB_KASTRA.AddQuery("WskWNPMax",tableROB_KASTRA.PrepareWskWNP(parent.parent.P_WNP.Tak_Nie_P));
// These three values feed the narast, Rozchodow and GrWNP clauses of the filter directly, not as
// range bounds.
DataSourcetableROB_KASTRA.Add("parent_parent_P_narast_Tak_Nie_P",parent.parent.P_narast.Tak_Nie_P);
DataSourcetableROB_KASTRA.Add("parent_parent_P_Rozchodow__Tak_Nie_P",parent.parent.P_Rozchodow_.Tak_Nie_P);
DataSourcetableROB_KASTRA.Add("parent_parent_P_GrWNP_SySlownik",parent.parent.P_GrWNP.SySlownik);
DataSourcetableROB_KASTRA.InitSource();
}
// The lookup tables only get fields, a filter and a sort here; their @ parameters are not bound in
// this method.
tableAMSZaklLink65.SetFields("Rok,SyZak,NaZak");
tableAMSZaklLink65.CreateTable();
tableAMSZaklLink65.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
tableAMSZaklLink65.SetOrder(tableAMSZaklLink65.GetKey(1,true));
DataSource65tableAMSZakl = tableAMSZaklLink65.GetSource();
tableAMStanKoszLink71.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
tableAMStanKoszLink71.CreateTable();
tableAMStanKoszLink71.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
tableAMStanKoszLink71.SetOrder(tableAMStanKoszLink71.GetKey(1,true));
DataSource71tableAMStanKosz = tableAMStanKoszLink71.GetSource();
tableAMSezonLink79.SetFields("Rok,KRST,NrInw,IloMies");
tableAMSezonLink79.CreateTable();
tableAMSezonLink79.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
tableAMSezonLink79.SetOrder(tableAMSezonLink79.GetKey(1,true));
DataSource79tableAMSezon = tableAMSezonLink79.GetSource();
tableDokPrzerzLink150.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak");
tableDokPrzerzLink150.CreateTable();
tableDokPrzerzLink150.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
// This is the only lookup whose GetKey call receives false as the second argument; the others pass
// true.
tableDokPrzerzLink150.SetOrder(tableDokPrzerzLink150.GetKey(1,false));
DataSource150tableDokPrzerz = tableDokPrzerzLink150.GetSource();
}

		/// <summary>
		/// Builds the execution control, hooks PerformGUI, InitializeForm and Terminate, and
		/// registers update handlers before the dialog opens. Each report text object is bound to
		/// this form. After ShowDialog returns, the main table's source is reset.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl( 'Q', true, true, true, true );
			executionControl.Flow = new GUIFlowControl( PerformGUI );
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod( InitializeForm );
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod( Terminate );
			RegisterUpdateHandlers();
			textDataWydruk_Naglowek_STR_pelny_szeroki_18 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_pelny_szeroki_18( this );
			textDataWydruk_Naglowek_STR_pelny_waski_14 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_pelny_waski_14( this );
			textDataWydruk_Koniec_STR_23 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_Koniec_STR_23( this );
			textDataWydruk_Naglowek_STR_krot_szeroki_18 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_krot_szeroki_18( this );
			textDataWydruk_Naglowek_STR_krot_waski_14 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_krot_waski_14( this );
			textDataWydruk_StanKosz_szeroki_6 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_StanKosz_szeroki_6( this );
			textDataWydruk_StanKosz_waski_4 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_StanKosz_waski_4( this );
			textDataWydruk_Rekordy_szeroki_7 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_Rekordy_szeroki_7( this );
			textDataWydruk_Rekordy_waski_4 = new ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Report_Wydruk_Rekordy_waski_4( this );
			executionControl.ShowDialog( this );
			TableROB_KASTRA.ResetSource();
		}
	}
}
