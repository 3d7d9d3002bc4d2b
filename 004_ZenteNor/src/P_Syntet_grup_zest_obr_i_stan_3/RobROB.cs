/*
 * Reads rows of tableAMNKaSTra selected by a parameterized SQL filter built from settings on
 * parent.parent. For each row that passes further checks, it either adds the row's amounts into
 * the matching tableROBZbiorowkaLink67 row or runs the Zapis task. Run creates the
 * ExecutionControl and shows the form; its FormInitMethod, InitializeForm, calls InitDatabase once
 * and then loops RowLoadData and RowInitialize row by row, firing begin and end handlers when
 * SyZak or SyStan changes. Amounts come from the MM or the RR columns, chosen by P_narast.
 * Terminate runs once, and an Esc answer stored in v_Czy_nacis_ESC ends the row loop.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	/// <summary>
	/// The form doubles as the row processor: its controls show only SyZak, SyStan, KRST and NrInw
	/// of the current row, while all aggregation happens in RowInitialize against buffers held in
	/// the fields at the end of the class.
	/// </summary>
	public class RobROB : Form
	{
		
		/// <summary>
		/// This constructor leaves parent unset, yet InitDatabase, DataInitialize, RowInitialize,
		/// RowFinalize and BindControls all read this.parent.parent, so the row loop needs an
		/// instance built through Provide or the other constructor.
		/// </summary>
		public RobROB() : base()
		{
			this.InitializeComponent();
			this.RegisterFields();
		}
		
		
		/// <summary>
		/// InitializeComponent must run first so the editor fields exist, and parent is assigned
		/// before RegisterFields so every member is in place before the FieldStack is built over
		/// this instance.
		/// </summary>
		public RobROB(ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.Sterowanie parentControl) : base()
		{
			this.InitializeComponent();
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		
		/// <summary>
		/// Factory used by callers instead of the constructor; each call returns a fresh instance
		/// bound to the given Sterowanie, and nothing is cached between calls.
		/// </summary>
		public static ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.RobROB Provide(ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.Sterowanie parentControl)
		{
			ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.RobROB currentInstance;
			currentInstance = new ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.RobROB(parentControl);
			return currentInstance;
		}
		
		
		/// <summary>
		/// Runs the closing Przepisz_ROB step at most once: the IsActive guard returns early on a
		/// later call, because this method clears IsActive at its end. Terminate calls it after
		/// RowFinalize, so the last row is finalized before the task runs.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!this.executionControl.IsActive)
			{
				return;
			}
			// Przepisz_ROB receives this form as its parent, so it can read the buffers filled
			// during the row loop, including the accumulated tableROBZbiorowkaLink67 values.
			this.TaskPrzepisz_ROB = ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.Przepisz_ROB.Provide(this);
			this.TaskPrzepisz_ROB.Run();
			this.ProcessKeys(true);
			this.executionControl.IsActive = false;
		}
		
		
		/// <summary>
		/// Begin handler of a SyZak group; InitializeForm calls it on the first row and on each row
		/// whose SyZak differs from the previous row, before the SyStan begin handler.
		/// </summary>
		public virtual void ChangeInitialize_field_SyZakPREFIX()
		{
			this.ProcessKeys(true);
		}
		
		
		/// <summary>
		/// End handler of a SyZak group; InitializeForm calls it while the previous row's values
		/// are restored by reflect, after the SyStan end handler, and once more after the last row.
		/// </summary>
		public virtual void ChangeFinalize_field_SyZakSUFIX()
		{
			this.ProcessKeys(true);
		}
		
		
		/// <summary>
		/// Begin handler of a SyStan group; it runs the LC_Ster task once per group, whenever
		/// SyStan or SyZak changed or on the first row, so every new SyZak also restarts the SyStan
		/// level.
		/// </summary>
		public virtual void ChangeInitialize_field_SyStanPREFIX()
		{
			this.TaskLC_Ster = ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.LC_Ster.Provide(this);
			this.TaskLC_Ster.Run();
			this.ProcessKeys(true);
			this.ProcessKeys(true);
		}
		
		
		/// <summary>
		/// End handler of a SyStan group; it fires for a change of either SyStan or SyZak, because
		/// a SyZak change closes the inner group too.
		/// </summary>
		public virtual void ChangeFinalize_field_SyStanSUFIX()
		{
			this.ProcessKeys(true);
		}
		
		
		/// <summary>
		/// Derives the per-row totals from the amounts chosen in DataInitialize and folds the row
		/// into the summary buffer. Example: v_WP_BO 1000, v_WP_Przych 200, v_WP_Rozch 50 give
		/// v_WB_BZ 1150; v_Um_BO 400, v_Um_Przych 0, v_Um_Rozch 30, v_Um_Biez 100, v_Um_Kor -20
		/// give v_UmBiezZaOkres 80 and v_Um_BZ 450.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord re-arms RowFinalize for this row; RowFinalize sets it back
			// to true so the call from InitializeForm and a later one from Terminate do not both
			// run it.
			this.executionControl.FinalizeRecord = false;
			this.v_UmBiezZaOkres.S_Kwota = this.v_Um_Biez.S_Kwota + this.v_Um_Kor.S_Kwota;
			this.v_WB_BZ.S_Kwota = this.v_WP_BO.S_Kwota + this.v_WP_Przych.S_Kwota - this.v_WP_Rozch.S_Kwota;
			this.v_Um_BZ.S_Kwota = this.v_Um_BO.S_Kwota + this.v_Um_Przych.S_Kwota - this.v_Um_Rozch.S_Kwota + this.v_Um_Biez.S_Kwota + this.v_Um_Kor.S_Kwota;
			// Both control sums read the RR and the cumulative columns directly from the table
			// buffer, so unlike the v_ amounts above they do not depend on P_narast.
			this.v_Kontrola_1.S_Kwota = this.tableAMNKaSTra.WPBrutto - this.tableAMNKaSTra.WPRozOgRR + this.tableAMNKaSTra.WPRozCzRR;
			this.v_Kontrola_2.S_Kwota = this.tableAMNKaSTra.UmNarast - this.tableAMNKaSTra.UmRozOgRR + this.tableAMNKaSTra.UmRozCzRR;
			// The value kept in v_Wartosc_na_wydr is the same closing figure as v_WB_BZ, taken
			// after v_WB_BZ has been computed two lines above.
			this.v_Wartosc_na_wydr.S_Kwota = this.v_WB_BZ.S_Kwota;
			this.recordInitControl.Visible = false;
			// A row passes this check when P_narast is set, or P_Rozchodowane is set, or the asset
			// is not marked WskRozchCa, or it has a non-zero addition or opening value. The SQL
			// filter in InitDatabase carries the same rule on the row's MM columns, which are the
			// amounts of the current row whenever P_narast is off.
			if (this.parent.parent.P_narast.Tak_Nie_P || ( ! this.parent.parent.P_narast.Tak_Nie_P && ( this.parent.parent.P_Rozchodowane.Tak_Nie_P || ( ! this.parent.parent.P_Rozchodowane.Tak_Nie_P && ( !this.tableAMNKaSTra.WskRozchCa || this.v_WP_Przych.S_Kwota != 0 || this.v_WP_BO.S_Kwota != 0 ) ) ) ))
			{
				// With P_Tylko_calk_umorz set, only rows whose WPBrutto equals UmNarast go on; for
				// example 5000 and 5000 pass, while 5000 and 4999.99 are skipped. With the flag
				// off every row passes this test.
				if ( ! this.parent.parent.P_Tylko_calk_umorz.Tak_Nie_P || ( this.parent.parent.P_Tylko_calk_umorz.Tak_Nie_P && this.tableAMNKaSTra.WPBrutto == this.tableAMNKaSTra.UmNarast ))
				{
					// With v_Czy_Opcja set, only rows for which DataInitialize or
					// LoadTableRow61tableROB_Opcje found a tableROB_OpcjeLink61 row for the row's
					// KRST and NrInw (v_jest_w_opcji true) go on.
					if ( ! this.parent.parent.v_Czy_Opcja || ( this.parent.parent.v_Czy_Opcja && this.v_jest_w_opcji ))
					{
						// v_jest is true when a tableROBZbiorowkaLink67 row already exists for
						// this row's SyZak, SyStan, WNP flag and group key; the amounts are then
						// added into that loaded buffer, which InitializeForm writes back with
						// Update in create, update or delete mode. Example: a loaded WPBO of 500
						// plus v_WP_BO 300 leaves 800.
						if (this.v_jest)
						{
							this.tableROBZbiorowkaLink67.WPBO.S_Kwota += this.v_WP_BO.S_Kwota;
							this.tableROBZbiorowkaLink67.UmBO.S_Kwota += this.v_Um_BO.S_Kwota;
							this.tableROBZbiorowkaLink67.WPPrzych.S_Kwota += this.v_WP_Przych.S_Kwota;
							this.tableROBZbiorowkaLink67.UmPrzych.S_Kwota += this.v_Um_Przych.S_Kwota;
							this.tableROBZbiorowkaLink67.WPRozch.S_Kwota += this.v_WP_Rozch.S_Kwota;
							this.tableROBZbiorowkaLink67.UmRozch.S_Kwota += this.v_Um_Rozch.S_Kwota;
							// The stored UmBiezUmKor takes v_UmBiezZaOkres, so it grows by the sum
							// of v_Um_Biez and v_Um_Kor, not by either one alone.
							this.tableROBZbiorowkaLink67.UmBiezUmKor.S_Kwota += this.v_UmBiezZaOkres.S_Kwota;
						}
						// When no summary row exists for the key, the Zapis task runs with this
						// form as its parent, so it reads the current row's buffers and amounts
						// directly.
						if ( ! this.v_jest)
						{
							this.TaskZapis = ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.Zapis.Provide(this);
							this.TaskZapis.Run();
							this.ProcessKeys(true);
						}
					}
				}
			}
			this.ProcessKeys(true);
		}
		
		
		/// <summary>
		/// The content phase of a row does nothing beyond draining pending keys; all the work for a
		/// row is done in RowInitialize.
		/// </summary>
		public virtual void RowContent()
		{
			this.ProcessKeys(true);
		}
		
		
		/// <summary>
		/// Finalizes a row once, guarded by FinalizeRecord. If the last key was Esc, it asks
		/// IiTN_decyzja whether to stop, passing the current v_Czy_nacis_ESC and two fixed flags,
		/// and stores the answer in v_Czy_nacis_ESC. RowLoadData reads that flag for the next row
		/// and returns false when it is set, which ends the loop in InitializeForm.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				// The decision program is taken from ClassRepository on each Esc, and the
				// reference kept in ProgiTN_decyzja is later used by ProcessKeys, CloseForm and
				// Terminate.
				this.ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja> (this);
				this.ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", new bool? (this.parent.parent.v_Czy_nacis_ESC), new bool? (false), new bool? (true));
				this.parent.parent.v_Czy_nacis_ESC = this.ProgiTN_decyzja.Odpowiedz;
				this.ProcessKeys(true);
			}
			this.ProcessKeys(true);
		}
		
		
		/// <summary>
		/// Builds the three data sources. Only the main source is queried here; the other two get
		/// their parameters per row in DataInitialize or the LoadTableRow methods, followed by
		/// ReinitSource. Cancel and ViewRefresh in ProcessKeys call this again, so it must be
		/// callable more than once.
		/// </summary>
		private void InitDatabase()
		{
			this.executionControl.RestoreCurrentMode();
			// The column list must include every column read in DataInitialize, including both the
			// MM and the RR set, because P_narast picks between them per row.
			this.tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa");
			this.tableAMNKaSTra.CreateTable();
			// Rok and Miesiac must match exactly, and SyZak, SyStan, KRST and WskWNP are closed
			// ranges. Each bound guarded by an @...Option parameter is skipped when that option
			// equals 1. The trailing clause repeats the row test at the top of RowInitialize on
			// the MM columns, so rows that test would reject are already dropped by the query.
			this.tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND ((@DzEksplMaxOption = 1) OR ((DzEkspl <= @DzEksplMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND ((@parent_parent_P_narast_Tak_Nie_P = 1) OR (not ((@parent_parent_P_narast_Tak_Nie_P = 1)) AND ((@parent_parent_P_Rozchodowane_Tak_Nie_P = 1) OR (not ((@parent_parent_P_Rozchodowane_Tak_Nie_P = 1)) AND ((not ((WskRozchCa = 1)) OR (WPPrzychMM <> 0)) OR (WPBOMM <> 0))))))");
			// A custom sort from ExecutionControl takes precedence; otherwise key number 5 of the
			// table, in ascending order given the true argument, orders the rows. Row order
			// matters because InitializeForm detects SyZak and SyStan group changes by comparing
			// each row with the one before.
			this.tableAMNKaSTra.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMNKaSTra.GetKey(5, true)));
			this.DataSourcetableAMNKaSTra = this.tableAMNKaSTra.GetSource();
			// When GetSource returns null, no parameters are bound and InitSource is not called;
			// DataInitialize then returns false for row 0, so the loop processes nothing.
			if (( this.DataSourcetableAMNKaSTra != null ))
			{
				// RokMax and MiesiacMax are bound although the filter only compares against RokMin
				// and MiesiacMin, so the Max values have no effect on the query result.
				this.DataSourcetableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTra.PrepareRok(((decimal)(this.parent.parent.P_rok.Rok))));
				this.DataSourcetableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTra.PrepareRok(((decimal)(this.parent.parent.P_rok.Rok))));
				this.DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTra.PrepareMiesiac(((decimal)(this.parent.parent.P_mc.Miesiac))));
				this.DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTra.PrepareMiesiac(((decimal)(this.parent.parent.P_mc.Miesiac))));
				this.DataSourcetableAMNKaSTra.AddQuery("SyZakMin", this.tableAMNKaSTra.PrepareSyZak(((decimal)(this.parent.parent.P_zakl_od.SY_zakladu_Z))));
				this.DataSourcetableAMNKaSTra.AddQuery("SyZakMax", this.tableAMNKaSTra.PrepareSyZak(((decimal)(this.parent.parent.P_zakl_do.SY_zakladu_Z))));
				this.DataSourcetableAMNKaSTra.AddQuery("SyStanMin", this.tableAMNKaSTra.PrepareSyStan(((decimal)(this.parent.parent.P_StanKosz_od.Konto_anal_))));
				this.DataSourcetableAMNKaSTra.AddQuery("SyStanMax", this.tableAMNKaSTra.PrepareSyStan(((decimal)(this.parent.parent.P_StanKosz_do.Konto_anal_))));
				this.DataSourcetableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTra.PrepareKRST(((decimal)(this.parent.parent.P_KRST_od))));
				this.DataSourcetableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTra.PrepareKRST(((decimal)(this.parent.parent.P_KRST_do))));
				// For NrInwMin, Language.CondValue gets the value together with a test that it is
				// not empty, so an empty P_NrInw_od is not passed on as a real lower bound; the
				// Max sides pass the value as is.
				this.DataSourcetableAMNKaSTra.AddOption("NrInwMin", this.tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(this.parent.parent.P_NrInw_od.S_Indeks, ""), this.parent.parent.P_NrInw_od.S_Indeks)));
				this.DataSourcetableAMNKaSTra.AddOption("NrInwMax", this.tableAMNKaSTra.PrepareNrInw(this.parent.parent.P_NrInw_do.S_Indeks));
				this.DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", this.tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(this.parent.parent.P_GrMaj_od.SySlownik, ""), this.parent.parent.P_GrMaj_od.SySlownik)));
				this.DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", this.tableAMNKaSTra.PrepareSyGrRoMaj(this.parent.parent.P_GrMaj_do.SySlownik));
				this.DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", this.tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(this.parent.parent.P_RoMaj_od.SySlownik, ""), this.parent.parent.P_RoMaj_od.SySlownik)));
				this.DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", this.tableAMNKaSTra.PrepareSyRoMaj(this.parent.parent.P_RoMaj_do.SySlownik));
				this.DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", this.tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(this.parent.parent.P_SSGW_od.SySlownik, ""), this.parent.parent.P_SSGW_od.SySlownik)));
				this.DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", this.tableAMNKaSTra.PrepareSyGoWy(this.parent.parent.P_SSGW_do.SySlownik));
				this.DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", this.tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(this.parent.parent.P_RodzDz_od.SySlownik, ""), this.parent.parent.P_RodzDz_od.SySlownik)));
				this.DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", this.tableAMNKaSTra.PrepareSyRodzDz(this.parent.parent.P_RodzDz_do.SySlownik));
				this.DataSourcetableAMNKaSTra.AddOption("SyTypMin", this.tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(this.parent.parent.P_Typ_od.SySlownik, ""), this.parent.parent.P_Typ_od.SySlownik)));
				this.DataSourcetableAMNKaSTra.AddOption("SyTypMax", this.tableAMNKaSTra.PrepareSyTyp(this.parent.parent.P_Typ_do.SySlownik));
				// A date equal to new DateTime(0L), zero ticks, counts as an unset bound, the same
				// way an empty string does for the text bounds above.
				this.DataSourcetableAMNKaSTra.AddOption("DzEksplMin", this.tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(this.parent.parent.P_DzEkspl_od.Data != new DateTime(0L), this.parent.parent.P_DzEkspl_od.Data)));
				this.DataSourcetableAMNKaSTra.AddOption("DzEksplMax", this.tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(this.parent.parent.P_DzEkspl_do.Data != new DateTime(0L), this.parent.parent.P_DzEkspl_do.Data)));
				// P_ST on gives a lower bound of false and off gives true, while P_WNP sets the
				// upper bound. So P_ST and P_WNP both on admit both WskWNP values, and P_ST off
				// with P_WNP on admits only true.
				this.DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", this.tableAMNKaSTra.PrepareWskWNP((this.parent.parent.P_ST.Tak_Nie_P ? false : true)));
				this.DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", this.tableAMNKaSTra.PrepareWskWNP(this.parent.parent.P_WNP.Tak_Nie_P));
				// These two flags go in with Add rather than AddQuery because the filter compares
				// them directly with 1 instead of with a prepared column value.
				this.DataSourcetableAMNKaSTra.Add("parent_parent_P_narast_Tak_Nie_P", this.parent.parent.P_narast.Tak_Nie_P);
				this.DataSourcetableAMNKaSTra.Add("parent_parent_P_Rozchodowane_Tak_Nie_P", this.parent.parent.P_Rozchodowane.Tak_Nie_P);
				this.DataSourcetableAMNKaSTra.InitSource();
			}
			// The tableROB_OpcjeLink61 lookup matches a single row on KRST and NrInw;
			// DataInitialize reads only row 0 of it and sets v_jest_w_opcji from whether that row
			// exists.
			this.tableROB_OpcjeLink61.SetFields("KRST,NrInw");
			this.tableROB_OpcjeLink61.CreateTable();
			this.tableROB_OpcjeLink61.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			this.tableROB_OpcjeLink61.SetOrder(this.tableROB_OpcjeLink61.GetKey(1, true));
			this.DataSource61tableROB_Opcje = this.tableROB_OpcjeLink61.GetSource();
			// The bracketed column name contains a slash; the matching parameter, SyGrp_WNPSTMin,
			// drops the slash because parameter names cannot hold it.
			this.tableROBZbiorowkaLink67.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
			this.tableROBZbiorowkaLink67.CreateTable();
			this.tableROBZbiorowkaLink67.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
			this.tableROBZbiorowkaLink67.SetOrder(this.tableROBZbiorowkaLink67.GetKey(1, true));
			this.DataSource67tableROBZbiorowka = this.tableROBZbiorowkaLink67.GetSource();
		}
		
		
		/// <summary>
		/// Entry point of the form. The Flow callback routes tab navigation through PerformGUI, and
		/// FormInitMethod makes ExecutionControl run InitializeForm, which holds the whole row
		/// loop. Update handlers are registered before ShowDialog so the first DataInitialize has a
		/// matching set to remove and restore.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl((int tabIndex, bool direction, bool keyboard) => {return (PerformGUI(tabIndex,direction,keyboard));});
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			this.RegisterUpdateHandlers();
			this.executionControl.ShowDialog(this);
		}
		
		
		/// <summary>
		/// Shutdown that runs at most once per instance: IsTerminating makes later calls return at
		/// once. That matters because CloseForm can close the form, whose OnClosed calls Terminate
		/// again. The order is to finalize the last row, run Przepisz_ROB through TaskFinalize,
		/// terminate child tasks, unhook handlers, close forms, then drop the data sources.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.executionControl.IsTerminating = true;
			// RowFinalize returns early if InitializeForm already finalized the current row, so
			// calling it here only has effect when termination interrupts a row.
			this.RowFinalize();
			this.TaskFinalize();
			if (( this.TaskZapis != null ))
			{
				this.TaskZapis.Terminate();
			}
			if (( this.TaskLC_Ster != null ))
			{
				this.TaskLC_Ster.Terminate();
			}
			if (( this.TaskPrzepisz_ROB != null ))
			{
				this.TaskPrzepisz_ROB.Terminate();
			}
			if (( this.ProgiTN_decyzja != null ))
			{
				this.ProgiTN_decyzja.Terminate();
			}
			this.executionControl.IsActive = false;
			// Handlers are removed before CloseForm and before the table identities are reset, so
			// clearing the buffers below does not raise update events into BindControls.
			this.UnregisterUpdateHandlers();
			this.CloseForm();
			// Dropping the DataEngine references makes DataInitialize and the LoadTableRow methods
			// skip their lookups if they are reached after termination.
			this.DataSourcetableAMNKaSTra = null;
			this.tableAMNKaSTra.ResetIdentity();
			this.DataSource61tableROB_Opcje = null;
			this.tableROB_OpcjeLink61.ResetIdentity();
			this.DataSource67tableROBZbiorowka = null;
			this.tableROBZbiorowkaLink67.ResetIdentity();
		}
		
		
		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm, reached through Terminate, does
		/// not call Close on a form that is already closing; focus then returns to the parent form.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		
		/// <summary>
		/// Closes the forms of every child task that was created, then this form only if it is
		/// visible and not already inside OnClosed. Closing from here triggers OnClosed, whose
		/// Terminate call returns early once IsTerminating is set.
		/// </summary>
		public virtual void CloseForm()
		{
			if (( this.TaskZapis != null ))
			{
				this.TaskZapis.CloseForm();
			}
			if (( this.TaskLC_Ster != null ))
			{
				this.TaskLC_Ster.CloseForm();
			}
			if (( this.TaskPrzepisz_ROB != null ))
			{
				this.TaskPrzepisz_ROB.CloseForm();
			}
			if (( this.ProgiTN_decyzja != null ))
			{
				this.ProgiTN_decyzja.CloseForm();
			}
			if (this.Visible && !this.executionControl.IsOnClosed)
			{
				this.Close();
			}
		}
		
		
		/// <summary>
		/// Clicking the form while the flow is active puts focus back on the control
		/// ExecutionControl regards as current.
		/// </summary>
		private void RobROB_Click(object eventSender, EventArgs eventArgs)
		{
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}
		
		
		/// <summary>
		/// Loads row RowNumber and reports whether the loop should go on. Keys and binding are off
		/// during the load, so events raised by the reads cannot reach BindControls. The result is
		/// false when no row exists or when v_Czy_nacis_ESC is set; in the second case the row is
		/// already loaded into the buffers.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			bool dataOpen = this.DataInitialize(RowNumber);
			// CurrentDataRow is set even when no row was found. With three rows the loop stops at
			// RowLoadData(3), leaving 3, so the closing group handlers in InitializeForm run; with
			// no rows it stays 0 and they are skipped.
			this.executionControl.CurrentDataRow = RowNumber;
			bool cancel = this.parent.parent.v_Czy_nacis_ESC;
			this.executionControl.BindControls = true;
			if (dataOpen && ! cancel)
			{
				// BindControls is called once while keys are still disabled and again after they
				// are enabled; both calls run, because binding was turned back on above.
				this.BindControls();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}
			this.executionControl.DisableKeys = false;
			return false;
		}
		
		
		/// <summary>
		/// Copies one source row into tableAMNKaSTra, picks the MM or RR amounts, and refreshes
		/// both linked buffers. Update handlers are unhooked for the whole method so the column
		/// reads do not each trigger the LoadTableRow queries, and they are re-registered before
		/// every return. In create mode no row is read: all fields are blanked and the method
		/// returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			this.UnregisterUpdateHandlers();
			// Outside create mode, a null source or a missing row ends the load with false.
			// Identities are reset first so a failed read does not leave the previous row's
			// identity in the buffers.
			if ( ! this.executionControl.IsCreateMode)
			{
				this.tableAMNKaSTra.ResetIdentity();
				this.tableROB_OpcjeLink61.ResetIdentity();
				this.tableROBZbiorowkaLink67.ResetIdentity();
				if (( this.DataSourcetableAMNKaSTra == null ))
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				if ( ! this.DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				DataRowView sourceRow = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				this.tableAMNKaSTra.ReadIdentity(sourceRow);
				this.tableAMNKaSTra.ReadRok(sourceRow);
				this.tableAMNKaSTra.ReadMiesiac(sourceRow);
				this.tableAMNKaSTra.ReadSyZak(sourceRow);
				this.tableAMNKaSTra.ReadSyStan(sourceRow);
				this.tableAMNKaSTra.ReadKRST(sourceRow);
				this.tableAMNKaSTra.ReadDSP(sourceRow);
				this.tableAMNKaSTra.ReadSyRodzWNP(sourceRow);
				this.tableAMNKaSTra.ReadNrInw(sourceRow);
				this.tableAMNKaSTra.ReadSyGrRoMaj(sourceRow);
				this.tableAMNKaSTra.ReadSyRoMaj(sourceRow);
				this.tableAMNKaSTra.ReadSyGoWy(sourceRow);
				this.tableAMNKaSTra.ReadSyRodzDz(sourceRow);
				this.tableAMNKaSTra.ReadSyTyp(sourceRow);
				this.tableAMNKaSTra.ReadDzEkspl(sourceRow);
				this.tableAMNKaSTra.ReadWskWNP(sourceRow);
				this.tableAMNKaSTra.ReadSyGrWNP(sourceRow);
				this.tableAMNKaSTra.ReadNazwa(sourceRow);
				this.tableAMNKaSTra.ReadStopaBil(sourceRow);
				this.tableAMNKaSTra.ReadWspPodwBil(sourceRow);
				this.tableAMNKaSTra.ReadLiczUmAm(sourceRow);
				this.tableAMNKaSTra.ReadMetodaBil(sourceRow);
				this.tableAMNKaSTra.ReadBlokadaBil(sourceRow);
				this.tableAMNKaSTra.ReadSezon(sourceRow);
				this.tableAMNKaSTra.ReadWPBOMM(sourceRow);
				this.tableAMNKaSTra.ReadWPBORR(sourceRow);
				this.tableAMNKaSTra.ReadUmBOMM(sourceRow);
				this.tableAMNKaSTra.ReadUmBORR(sourceRow);
				this.tableAMNKaSTra.ReadWPPrzychMM(sourceRow);
				this.tableAMNKaSTra.ReadWPPrzychRR(sourceRow);
				this.tableAMNKaSTra.ReadUmPrzychMM(sourceRow);
				this.tableAMNKaSTra.ReadUmPrzychRR(sourceRow);
				this.tableAMNKaSTra.ReadWPRozOgMM(sourceRow);
				this.tableAMNKaSTra.ReadWPRozOgRR(sourceRow);
				this.tableAMNKaSTra.ReadUmRozOgMM(sourceRow);
				this.tableAMNKaSTra.ReadUmRozOgRR(sourceRow);
				this.tableAMNKaSTra.ReadUmBiezMM(sourceRow);
				this.tableAMNKaSTra.ReadUmBiezRR(sourceRow);
				this.tableAMNKaSTra.ReadUmKorMM(sourceRow);
				this.tableAMNKaSTra.ReadUmKorRR(sourceRow);
				this.tableAMNKaSTra.ReadWPBrutto(sourceRow);
				this.tableAMNKaSTra.ReadWPRozCzRR(sourceRow);
				this.tableAMNKaSTra.ReadUmNarast(sourceRow);
				this.tableAMNKaSTra.ReadUmRozCzRR(sourceRow);
				this.tableAMNKaSTra.ReadWskRozchCa(sourceRow);
				// Each v_ amount takes the RR column when P_narast is on and the MM column
				// otherwise. For example, with WPBORR 1200 and WPBOMM 100, v_WP_BO becomes 1200
				// with P_narast on and 100 with it off. The Update_ handlers repeat the same
				// choice when a column changes later.
				this.v_WP_BO.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPBORR : this.tableAMNKaSTra.WPBOMM);
				this.v_Um_BO.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmBORR : this.tableAMNKaSTra.UmBOMM);
				this.v_WP_Przych.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPPrzychRR : this.tableAMNKaSTra.WPPrzychMM);
				this.v_Um_Przych.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmPrzychRR : this.tableAMNKaSTra.UmPrzychMM);
				this.v_WP_Rozch.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPRozOgRR : this.tableAMNKaSTra.WPRozOgMM);
				this.v_Um_Rozch.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmRozOgRR : this.tableAMNKaSTra.UmRozOgMM);
				this.v_Um_Biez.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmBiezRR : this.tableAMNKaSTra.UmBiezMM);
				this.v_Um_Kor.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmKorRR : this.tableAMNKaSTra.UmKorMM);
				// The tableROB_OpcjeLink61 query is rebound to this row's KRST and NrInw and
				// re-executed; the Min and Max pairs carry the same value because the filter only
				// tests equality.
				if (( this.DataSource61tableROB_Opcje != null ))
				{
					this.DataSource61tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink61.PrepareKRST(((decimal)(this.tableAMNKaSTra.KRST))));
					this.DataSource61tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink61.PrepareKRST(((decimal)(this.tableAMNKaSTra.KRST))));
					this.DataSource61tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink61.PrepareNrInw(this.tableAMNKaSTra.NrInw));
					this.DataSource61tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink61.PrepareNrInw(this.tableAMNKaSTra.NrInw));
					this.DataSource61tableROB_Opcje.ReinitSource();
				}
				if (( this.DataSource61tableROB_Opcje != null ))
				{
					if (this.DataSource61tableROB_Opcje.HasRow(0))
					{
						DataRowView sourceRow1 = this.DataSource61tableROB_Opcje.ReadRow(0);
						this.tableROB_OpcjeLink61.ReadIdentity(sourceRow1);
						this.tableROB_OpcjeLink61.ReadKRST(sourceRow1);
						this.tableROB_OpcjeLink61.ReadNrInw(sourceRow1);
						this.v_jest_w_opcji = true;
					}
					else
					{
						this.tableROB_OpcjeLink61.ResetIdentity();
						this.tableROB_OpcjeLink61.KRST.KRST = 0;
						this.tableROB_OpcjeLink61.NrInw.S_Indeks = "";
						this.v_jest_w_opcji = false;
					}
				}
				if (( this.DataSource67tableROBZbiorowka != null ))
				{
					this.DataSource67tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink67.PrepareSyZak(((decimal)(this.tableAMNKaSTra.SyZak))));
					this.DataSource67tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink67.PrepareSyZak(((decimal)(this.tableAMNKaSTra.SyZak))));
					this.DataSource67tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink67.PrepareStanKosz(((decimal)(this.tableAMNKaSTra.SyStan))));
					this.DataSource67tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink67.PrepareStanKosz(((decimal)(this.tableAMNKaSTra.SyStan))));
					this.DataSource67tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink67.PrepareWNP(this.tableAMNKaSTra.WskWNP));
					this.DataSource67tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink67.PrepareWNP(this.tableAMNKaSTra.WskWNP));
					// The group key is SyGrWNP when WskWNP is set; otherwise it is KRST with its
					// last two digits removed and divided by 100, formatted with "#". Example:
					// KRST 491 gives 491 - 91 = 400, then 400 / 100 = 4, so the key "4".
					this.DataSource67tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink67.PrepareSyGrpWNPST((( this.tableAMNKaSTra.WskWNP ) ? this.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L), "#") )));
					this.DataSource67tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink67.PrepareSyGrpWNPST((( this.tableAMNKaSTra.WskWNP ) ? this.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L), "#") )));
					this.DataSource67tableROBZbiorowka.ReinitSource();
				}
				if (( this.DataSource67tableROBZbiorowka != null ))
				{
					// v_jest records whether a summary row exists for this key; RowInitialize adds
					// into it when true and runs Zapis when false.
					if (this.DataSource67tableROBZbiorowka.HasRow(0))
					{
						DataRowView sourceRow2 = this.DataSource67tableROBZbiorowka.ReadRow(0);
						this.tableROBZbiorowkaLink67.ReadIdentity(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadSyZak(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadStanKosz(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadWNP(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadSyGrpWNPST(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadWPBO(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadUmBO(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadWPPrzych(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadUmPrzych(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadWPRozch(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadUmRozch(sourceRow2);
						this.tableROBZbiorowkaLink67.ReadUmBiezUmKor(sourceRow2);
						this.v_jest = true;
					}
					else
					{
						this.tableROBZbiorowkaLink67.ResetIdentity();
						this.tableROBZbiorowkaLink67.SyZak.SY_zakladu_Z = 0;
						this.tableROBZbiorowkaLink67.StanKosz.Konto_anal_ = 0;
						this.tableROBZbiorowkaLink67.WNP = false;
						this.tableROBZbiorowkaLink67.SyGrpWNPST.SySlownik = "";
						this.tableROBZbiorowkaLink67.WPBO.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.UmBO.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.WPPrzych.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.UmPrzych.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.WPRozch.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.UmRozch.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.UmBiezUmKor.S_Kwota = (decimal)(0.0);
						this.v_jest = false;
					}
				}
			}
			else
			{
				// Create-mode branch: the row buffer is zeroed, so both the MM and the RR choices
				// yield 0. The linked lookups then run for SyZak 0, SyStan 0, KRST 0 and an empty
				// NrInw.
				this.tableAMNKaSTra.ResetIdentity();
				this.tableROB_OpcjeLink61.ResetIdentity();
				this.tableROBZbiorowkaLink67.ResetIdentity();
				this.tableAMNKaSTra.Rok = 0L;
				this.tableAMNKaSTra.Miesiac = 0L;
				this.tableAMNKaSTra.SyZak = 0L;
				this.tableAMNKaSTra.SyStan = 0L;
				this.tableAMNKaSTra.KRST = 0L;
				this.tableAMNKaSTra.DSP = "";
				this.tableAMNKaSTra.SyRodzWNP = "";
				this.tableAMNKaSTra.NrInw = "";
				this.tableAMNKaSTra.SyGrRoMaj = "";
				this.tableAMNKaSTra.SyRoMaj = "";
				this.tableAMNKaSTra.SyGoWy = "";
				this.tableAMNKaSTra.SyRodzDz = "";
				this.tableAMNKaSTra.SyTyp = "";
				this.tableAMNKaSTra.DzEkspl = Dates.InitialDate;
				this.tableAMNKaSTra.WskWNP = false;
				this.tableAMNKaSTra.SyGrWNP = "";
				this.tableAMNKaSTra.Nazwa = "";
				this.tableAMNKaSTra.StopaBil = (decimal)(0.0);
				this.tableAMNKaSTra.WspPodwBil = (decimal)(0.0);
				this.tableAMNKaSTra.LiczUmAm = "";
				this.tableAMNKaSTra.MetodaBil = "";
				this.tableAMNKaSTra.BlokadaBil = false;
				this.tableAMNKaSTra.Sezon = false;
				this.tableAMNKaSTra.WPBOMM = (decimal)(0.0);
				this.tableAMNKaSTra.WPBORR = (decimal)(0.0);
				this.tableAMNKaSTra.UmBOMM = (decimal)(0.0);
				this.tableAMNKaSTra.UmBORR = (decimal)(0.0);
				this.tableAMNKaSTra.WPPrzychMM = (decimal)(0.0);
				this.tableAMNKaSTra.WPPrzychRR = (decimal)(0.0);
				this.tableAMNKaSTra.UmPrzychMM = (decimal)(0.0);
				this.tableAMNKaSTra.UmPrzychRR = (decimal)(0.0);
				this.tableAMNKaSTra.WPRozOgMM = (decimal)(0.0);
				this.tableAMNKaSTra.WPRozOgRR = (decimal)(0.0);
				this.tableAMNKaSTra.UmRozOgMM = (decimal)(0.0);
				this.tableAMNKaSTra.UmRozOgRR = (decimal)(0.0);
				this.tableAMNKaSTra.UmBiezMM = (decimal)(0.0);
				this.tableAMNKaSTra.UmBiezRR = (decimal)(0.0);
				this.tableAMNKaSTra.UmKorMM = (decimal)(0.0);
				this.tableAMNKaSTra.UmKorRR = (decimal)(0.0);
				this.tableAMNKaSTra.WPBrutto = (decimal)(0.0);
				this.tableAMNKaSTra.WPRozCzRR = (decimal)(0.0);
				this.tableAMNKaSTra.UmNarast = (decimal)(0.0);
				this.tableAMNKaSTra.UmRozCzRR = (decimal)(0.0);
				this.tableAMNKaSTra.WskRozchCa = false;
				this.v_WP_BO.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPBORR : this.tableAMNKaSTra.WPBOMM);
				this.v_Um_BO.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmBORR : this.tableAMNKaSTra.UmBOMM);
				this.v_WP_Przych.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPPrzychRR : this.tableAMNKaSTra.WPPrzychMM);
				this.v_Um_Przych.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmPrzychRR : this.tableAMNKaSTra.UmPrzychMM);
				this.v_WP_Rozch.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPRozOgRR : this.tableAMNKaSTra.WPRozOgMM);
				this.v_Um_Rozch.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmRozOgRR : this.tableAMNKaSTra.UmRozOgMM);
				this.v_Um_Biez.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmBiezRR : this.tableAMNKaSTra.UmBiezMM);
				this.v_Um_Kor.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmKorRR : this.tableAMNKaSTra.UmKorMM);
				if (( this.DataSource61tableROB_Opcje != null ))
				{
					this.DataSource61tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink61.PrepareKRST(((decimal)(this.tableAMNKaSTra.KRST))));
					this.DataSource61tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink61.PrepareKRST(((decimal)(this.tableAMNKaSTra.KRST))));
					this.DataSource61tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink61.PrepareNrInw(this.tableAMNKaSTra.NrInw));
					this.DataSource61tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink61.PrepareNrInw(this.tableAMNKaSTra.NrInw));
					this.DataSource61tableROB_Opcje.ReinitSource();
				}
				if (( this.DataSource61tableROB_Opcje != null ))
				{
					if (this.DataSource61tableROB_Opcje.HasRow(0))
					{
						DataRowView sourceRow3 = this.DataSource61tableROB_Opcje.ReadRow(0);
						this.tableROB_OpcjeLink61.ReadIdentity(sourceRow3);
						this.tableROB_OpcjeLink61.ReadKRST(sourceRow3);
						this.tableROB_OpcjeLink61.ReadNrInw(sourceRow3);
						this.v_jest_w_opcji = true;
					}
					else
					{
						this.tableROB_OpcjeLink61.ResetIdentity();
						this.tableROB_OpcjeLink61.KRST.KRST = 0;
						this.tableROB_OpcjeLink61.NrInw.S_Indeks = "";
						this.v_jest_w_opcji = false;
					}
				}
				if (( this.DataSource67tableROBZbiorowka != null ))
				{
					this.DataSource67tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink67.PrepareSyZak(((decimal)(this.tableAMNKaSTra.SyZak))));
					this.DataSource67tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink67.PrepareSyZak(((decimal)(this.tableAMNKaSTra.SyZak))));
					this.DataSource67tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink67.PrepareStanKosz(((decimal)(this.tableAMNKaSTra.SyStan))));
					this.DataSource67tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink67.PrepareStanKosz(((decimal)(this.tableAMNKaSTra.SyStan))));
					this.DataSource67tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink67.PrepareWNP(this.tableAMNKaSTra.WskWNP));
					this.DataSource67tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink67.PrepareWNP(this.tableAMNKaSTra.WskWNP));
					this.DataSource67tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink67.PrepareSyGrpWNPST((( this.tableAMNKaSTra.WskWNP ) ? this.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L), "#") )));
					this.DataSource67tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink67.PrepareSyGrpWNPST((( this.tableAMNKaSTra.WskWNP ) ? this.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L), "#") )));
					this.DataSource67tableROBZbiorowka.ReinitSource();
				}
				if (( this.DataSource67tableROBZbiorowka != null ))
				{
					if (this.DataSource67tableROBZbiorowka.HasRow(0))
					{
						DataRowView sourceRow4 = this.DataSource67tableROBZbiorowka.ReadRow(0);
						this.tableROBZbiorowkaLink67.ReadIdentity(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadSyZak(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadStanKosz(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadWNP(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadSyGrpWNPST(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadWPBO(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadUmBO(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadWPPrzych(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadUmPrzych(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadWPRozch(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadUmRozch(sourceRow4);
						this.tableROBZbiorowkaLink67.ReadUmBiezUmKor(sourceRow4);
						this.v_jest = true;
					}
					else
					{
						this.tableROBZbiorowkaLink67.ResetIdentity();
						this.tableROBZbiorowkaLink67.SyZak.SY_zakladu_Z = 0;
						this.tableROBZbiorowkaLink67.StanKosz.Konto_anal_ = 0;
						this.tableROBZbiorowkaLink67.WNP = false;
						this.tableROBZbiorowkaLink67.SyGrpWNPST.SySlownik = "";
						this.tableROBZbiorowkaLink67.WPBO.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.UmBO.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.WPPrzych.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.UmPrzych.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.WPRozch.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.UmRozch.S_Kwota = (decimal)(0.0);
						this.tableROBZbiorowkaLink67.UmBiezUmKor.S_Kwota = (decimal)(0.0);
						this.v_jest = false;
					}
				}
			}
			this.RegisterUpdateHandlers();
			return true;
		}
		
		
		/// <summary>
		/// Consumes one key per call and then calls itself, so a queued burst is handled key by key
		/// until PeekKeyBuffer finds none or CanAcceptKeys refuses. Child tasks get the keys first.
		/// Each handled event sets key to null, so the later tests see no key and a key is acted on
		/// by at most one branch. DisableKeys is raised during handling and always reset in
		/// finally.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (this.TaskZapis!=null) this.TaskZapis.ProcessKeys(sendKeyBack);
				if (this.TaskLC_Ster!=null) this.TaskLC_Ster.ProcessKeys(sendKeyBack);
				if (this.TaskPrzepisz_ROB!=null) this.TaskPrzepisz_ROB.ProcessKeys(sendKeyBack);
				if (this.ProgiTN_decyzja!=null) this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				// When the flow will not take keys, the whole buffer is cleared rather than left
				// queued, so keys typed during a refusal are lost.
				if ( ! this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				this.executionControl.DisableKeys = true;
				// The buffer is peeked before it is pooled, so an empty buffer is detected without
				// taking anything from it.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// The main program sees the key before this form; if it reports the key handled,
				// none of the local event tests below act on it.
				if (global::ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}
				// Cancel and ViewRefresh both rebuild the query and reload from row 0; if row 0
				// cannot be loaded, or v_Czy_nacis_ESC is set, the form terminates instead of
				// binding.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if ( ! Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// This is the only branch that returns true. It happens when the active
					// control does not take the key itself, focus moved to a next control, and
					// sendKeyBack is false, which lets ProcessCmdKey report the key as handled.
					if ( ! Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// Any key left over is fed back into the keyboard queue only when sendKeyBack is
				// set; calls from KeyDown and ProcessCmdKey pass false, so there the key is not
				// requeued.
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}
			// The self-call sits after the try block, so it is reached only when the try block
			// completed without a return; the return paths above end the draining.
			this.ProcessKeys(sendKeyBack);
			return false;
		}
		
		
		/// <summary>
		/// Runs the whole batch from ExecutionControl. For each loaded row, it restores the
		/// previous row's values with UndoRecordData to fire end handlers, restores the current row
		/// with RedoRecordData to fire begin handlers, clears dirty flags, runs the row phases,
		/// memorizes the row and writes the tables back by mode. Example: rows (SyZak 1, SyStan
		/// 10), (1, 10), (1, 20), (2, 20) give no handlers on row 2, SyStan end and begin on row 3,
		/// and all four on row 4.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber += 1)
			{
				// UndoRecordData brings back the previous row saved by MemorizeRecordData, so the
				// end handlers see the group they are closing, not the row that opened the next
				// one.
				this.reflect.UndoRecordData();
				if (RowNumber != 0)
				{
					// The dirty flags were cleared by ResetDirty on the previous pass, so they
					// mark SyZak or SyStan values that changed with this row's load; the inner
					// SyStan group is closed before the outer SyZak group.
					if (this.tableAMNKaSTra.isDirty_SyStan || this.tableAMNKaSTra.isDirty_SyZak)
					{
						this.ChangeFinalize_field_SyStanSUFIX();
					}
				}
				if (RowNumber != 0 && this.tableAMNKaSTra.isDirty_SyZak)
				{
					this.ChangeFinalize_field_SyZakSUFIX();
				}
				this.reflect.RedoRecordData();
				// Begin handlers run in the opposite order to the end handlers, outer SyZak before
				// inner SyStan, and always on row 0 so the first group is opened.
				if (RowNumber == 0 || this.tableAMNKaSTra.isDirty_SyZak)
				{
					this.ChangeInitialize_field_SyZakPREFIX();
				}
				if (RowNumber == 0 || this.tableAMNKaSTra.isDirty_SyStan || this.tableAMNKaSTra.isDirty_SyZak)
				{
					this.ChangeInitialize_field_SyStanPREFIX();
				}
				// Dirty flags are cleared after the group handlers have read them and before
				// RowInitialize, so changes made while processing this row do not count as a key
				// change for the next row.
				this.ResetDirty();
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();
				this.reflect.MemorizeRecordData();
				// Only tableAMNKaSTra follows the mode with Insert, Update or Delete; the two
				// linked tables are always written with Update, which is how the amounts
				// accumulated in RowInitialize reach tableROBZbiorowkaLink67.
				if (this.executionControl.IsCreateMode)
				{
					this.tableAMNKaSTra.Insert();
					this.tableROB_OpcjeLink61.Update();
					this.tableROBZbiorowkaLink67.Update();
				}
				if (this.executionControl.IsUpdateMode)
				{
					this.tableAMNKaSTra.Update();
					this.tableROB_OpcjeLink61.Update();
					this.tableROBZbiorowkaLink67.Update();
				}
				if (this.executionControl.IsDeleteMode)
				{
					this.tableAMNKaSTra.Delete();
					this.tableROB_OpcjeLink61.Update();
					this.tableROBZbiorowkaLink67.Update();
				}
				this.executionControl.ApplicationEvents();
			}
			// After the loop, the last open groups are closed once, while the last row is still in
			// the buffers; with no rows CurrentDataRow stays 0 and nothing is closed.
			if (this.executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_SyStanSUFIX();
			}
			if (this.executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_SyZakSUFIX();
			}
			// Terminate runs before the control is removed from FormStack; closing is skipped if
			// the form is no longer visible.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			this.executionControl.IsActive = false;
			if (this.Visible)
			{
				this.Close();
			}
		}
		
		
		private void RobROB_Shown(object eventSender, EventArgs eventArgs)
		{
		}
		
		
		/// <summary>
		/// When the flow reaches the off-screen recordFinalizeControl, tab index 82, focus wraps
		/// back to the first control in tab order; every other index passes through unchanged, and
		/// the result is always true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		
		
		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls; each key is queued with
		/// KeyPut and handled at once without being sent back.
		/// </summary>
		private void RobROB_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			Keyboard.KeyPut(eventArgs.KeyData);
			this.ProcessKeys(false);
		}
		
		
		public virtual void BindControls(object sender, EventArgs e)
		{
			this.BindControls();
		}
		
		
		/// <summary>
		/// Pushes the buffer values into the four editors. Binding is skipped before Run has
		/// created executionControl and while RowLoadData has binding switched off. In select mode
		/// the editors are read-only. SetValueIfDifferent and SetTextIfDifferent leave unchanged
		/// values alone, so repeated calls from the many update handlers do not disturb editing.
		/// </summary>
		private void BindControls()
		{
			if (this.executionControl==null||!this.executionControl.BindControls) {
				return;
			}
			this.ControlBox = false;
			this.EdittableAMNKaSTra_SyZak.ReadOnly = this.executionControl.IsSelectMode;
			decimal expressionValue = ((decimal)(this.tableAMNKaSTra.SyZak));
			this.EdittableAMNKaSTra_SyZak.SetValueIfDifferent(expressionValue);
			this.EdittableAMNKaSTra_SyStan.ReadOnly = this.executionControl.IsSelectMode;
			decimal expressionValue1 = ((decimal)(this.tableAMNKaSTra.SyStan));
			this.EdittableAMNKaSTra_SyStan.SetValueIfDifferent(expressionValue1);
			this.EdittableAMNKaSTra_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal expressionValue2 = ((decimal)(this.tableAMNKaSTra.KRST));
			this.EdittableAMNKaSTra_KRST.SetValueIfDifferent(expressionValue2);
			// The NrInw input mask comes from WzorNrInw on the parent's parent, trimmed, and
			// replaces the fixed mask set in InitializeComponent each time the controls are bound.
			this.EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(this.parent.parent.tableAMParAmorLink69.WzorNrInw);
			this.EdittableAMNKaSTra_NrInw.ReadOnly = this.executionControl.IsSelectMode;
			string expressionValue3 = this.tableAMNKaSTra.NrInw;
			this.EdittableAMNKaSTra_NrInw.SetTextIfDifferent(expressionValue3);
			Runtime.UpdateActiveControl(this);
		}
		
		
		/// <summary>
		/// Marks this editor as the current control for the flow; the status line is cleared only
		/// when focus actually moved from another control.
		/// </summary>
		private void EdittableAMNKaSTra_SyZak_Enter(object eventSender, EventArgs eventArgs)
		{
			this.executionControl.CurrentControl = this.EdittableAMNKaSTra_SyZak;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittableAMNKaSTra_SyZak_Validated(object eventSender, EventArgs eventArgs)
		{
			// The value is written back only when binding is on, the editor is enabled, not
			// read-only, and changed by the user, so values set by BindControls never echo back.
			// The write fires the SyZak update event, which re-queries tableROBZbiorowkaLink67
			// through Update_SyZakTableAMNKaSTra.
			if (this.executionControl.BindControls && this.EdittableAMNKaSTra_SyZak.Enabled && !this.EdittableAMNKaSTra_SyZak.ReadOnly && this.EdittableAMNKaSTra_SyZak.IsUserModified)
			{
				this.tableAMNKaSTra.SyZak = (long)this.EdittableAMNKaSTra_SyZak.Value;
			}
			this.executionControl.PreviousControl = this.EdittableAMNKaSTra_SyZak;
			this.executionControl.CurrentControl = this.ActiveControl;
			// After the write, the flow is told which control was left and which now has focus, so
			// ExecutionControl decides what runs next.
			this.executionControl.ExecuteFlow(this, (Control)eventSender, this.ActiveControl);
		}
		
		
		private void EdittableAMNKaSTra_SyStan_Enter(object eventSender, EventArgs eventArgs)
		{
			this.executionControl.CurrentControl = this.EdittableAMNKaSTra_SyStan;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittableAMNKaSTra_SyStan_Validated(object eventSender, EventArgs eventArgs)
		{
			if (this.executionControl.BindControls && this.EdittableAMNKaSTra_SyStan.Enabled && !this.EdittableAMNKaSTra_SyStan.ReadOnly && this.EdittableAMNKaSTra_SyStan.IsUserModified)
			{
				// The editor holds a decimal limited to 0..9999999 by InitializeComponent, so the
				// cast to long keeps the value; the write re-queries the summary row through
				// Update_SyStanTableAMNKaSTra.
				this.tableAMNKaSTra.SyStan = (long)this.EdittableAMNKaSTra_SyStan.Value;
			}
			this.executionControl.PreviousControl = this.EdittableAMNKaSTra_SyStan;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)eventSender, this.ActiveControl);
		}
		
		
		private void EdittableAMNKaSTra_KRST_Enter(object eventSender, EventArgs eventArgs)
		{
			this.executionControl.CurrentControl = this.EdittableAMNKaSTra_KRST;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittableAMNKaSTra_KRST_Validated(object eventSender, EventArgs eventArgs)
		{
			if (this.executionControl.BindControls && this.EdittableAMNKaSTra_KRST.Enabled && !this.EdittableAMNKaSTra_KRST.ReadOnly && this.EdittableAMNKaSTra_KRST.IsUserModified)
			{
				// A KRST change triggers Update_KRSTTableAMNKaSTra, which re-queries both linked
				// tables, since KRST is part of the tableROB_OpcjeLink61 key and of the group key
				// when WskWNP is off.
				this.tableAMNKaSTra.KRST = (long)this.EdittableAMNKaSTra_KRST.Value;
			}
			this.executionControl.PreviousControl = this.EdittableAMNKaSTra_KRST;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)eventSender, this.ActiveControl);
		}
		
		
		private void EdittableAMNKaSTra_NrInw_Enter(object eventSender, EventArgs eventArgs)
		{
			this.executionControl.CurrentControl = this.EdittableAMNKaSTra_NrInw;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittableAMNKaSTra_NrInw_Validated(object eventSender, EventArgs eventArgs)
		{
			if (this.executionControl.BindControls && this.EdittableAMNKaSTra_NrInw.Enabled && !this.EdittableAMNKaSTra_NrInw.ReadOnly && this.EdittableAMNKaSTra_NrInw.IsUserModified)
			{
				// NrInw is taken from Text rather than Value because this editor is a masked
				// TextEditor; the change re-queries only tableROB_OpcjeLink61.
				this.tableAMNKaSTra.NrInw = this.EdittableAMNKaSTra_NrInw.Text;
			}
			this.executionControl.PreviousControl = this.EdittableAMNKaSTra_NrInw;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)eventSender, this.ActiveControl);
		}
		
		
		/// <summary>
		/// The off-screen recordInitControl runs the flow only when it was not already the previous
		/// control, so repeated validation of the same park control does not rerun the flow.
		/// </summary>
		private void recordInitControl_Validated(object eventSender, EventArgs eventArgs)
		{
			if ((object)this.executionControl.PreviousControl != eventSender)
			{
				this.executionControl.PreviousControl = (Control)eventSender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}
		
		
		private void recordFinalizeControl_Enter(object eventSender, EventArgs eventArgs)
		{
		}
		
		
		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to the base class. Other keys are recorded
		/// with KeyPress and offered to ProcessKeys; a true result marks the key handled so Windows
		/// Forms does not also act on it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (this.ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components!=null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		/// <summary>
		/// Builds the fixed layout. The SyZak and KRST editors accept 0..999 and SyStan 0..9999999.
		/// The two CursorParkControl instances sit at -500,-500, outside the visible area, with tab
		/// indices 0 and 82 bracketing the editors; PerformGUI keys off index 82.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label_Zakl_ = new global::KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_SyZak = new global::KMPRuntime.UI.NumberEditor();
			this.Label_Stan_ = new global::KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_SyStan = new global::KMPRuntime.UI.NumberEditor();
			this.Label_KRST = new global::KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_KRST = new global::KMPRuntime.UI.NumberEditor();
			this.Label_Nr_inw_ = new global::KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_NrInw = new global::KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new global::KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new global::KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// Label_Zakl_
			// 
			this.Label_Zakl_.AllowBreak = true;
			this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zakl_.Location = new System.Drawing.Point(5, 13);
			this.Label_Zakl_.Name = "Label_Zakl_";
			this.Label_Zakl_.Size = new System.Drawing.Size(32, 13);
			this.Label_Zakl_.TabIndex = 0;
			this.Label_Zakl_.TabStop = false;
			this.Label_Zakl_.Text = " Zakł.";
			// 
			// EdittableAMNKaSTra_SyZak
			// 
			this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_SyZak.HasPadding = true;
			this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(40, 13);
			this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
			this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMNKaSTra_SyZak.TabIndex = 3;
			this.EdittableAMNKaSTra_SyZak.TabStop = true;
			this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
			this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);
			// 
			// Label_Stan_
			// 
			this.Label_Stan_.AllowBreak = true;
			this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Stan_.Location = new System.Drawing.Point(80, 13);
			this.Label_Stan_.Name = "Label_Stan_";
			this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
			this.Label_Stan_.TabIndex = 0;
			this.Label_Stan_.TabStop = false;
			this.Label_Stan_.Text = " Stan.";
			// 
			// EdittableAMNKaSTra_SyStan
			// 
			this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_SyStan.HasPadding = true;
			this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(110, 13);
			this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
			this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
			this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(56, 15);
			this.EdittableAMNKaSTra_SyStan.TabIndex = 4;
			this.EdittableAMNKaSTra_SyStan.TabStop = true;
			this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
			this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);
			// 
			// Label_KRST
			// 
			this.Label_KRST.AllowBreak = true;
			this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_KRST.Location = new System.Drawing.Point(180, 13);
			this.Label_KRST.Name = "Label_KRST";
			this.Label_KRST.Size = new System.Drawing.Size(32, 13);
			this.Label_KRST.TabIndex = 0;
			this.Label_KRST.TabStop = false;
			this.Label_KRST.Text = " KRŚT";
			// 
			// EdittableAMNKaSTra_KRST
			// 
			this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(215, 13);
			this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMNKaSTra_KRST.TabIndex = 5;
			this.EdittableAMNKaSTra_KRST.TabStop = true;
			this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
			this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
			// 
			// Label_Nr_inw_
			// 
			this.Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(260, 13);
			this.Label_Nr_inw_.Name = "Label_Nr_inw_";
			this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			this.Label_Nr_inw_.TabIndex = 0;
			this.Label_Nr_inw_.TabStop = false;
			this.Label_Nr_inw_.Text = " Nr inw.";
			// 
			// EdittableAMNKaSTra_NrInw
			// 
			this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(300, 13);
			this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
			this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(91, 15);
			this.EdittableAMNKaSTra_NrInw.TabIndex = 8;
			this.EdittableAMNKaSTra_NrInw.TabStop = true;
			this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
			this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 82;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// RobROB
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(404, 42);
			this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
			this.Controls.Add(this.Label_Nr_inw_);
			this.Controls.Add(this.EdittableAMNKaSTra_KRST);
			this.Controls.Add(this.Label_KRST);
			this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
			this.Controls.Add(this.Label_Stan_);
			this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
			this.Controls.Add(this.Label_Zakl_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(164, 265);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "RobROB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wydruk";
			this.Click += new System.EventHandler(this.RobROB_Click);
			this.Shown += new System.EventHandler(this.RobROB_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel Label_Zakl_;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyZak;
		public KMPRuntime.UI.WideLabel Label_Stan_;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyStan;
		public KMPRuntime.UI.WideLabel Label_KRST;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
		public KMPRuntime.UI.WideLabel Label_Nr_inw_;
		public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// ParentProgram marks this as the link to the calling Sterowanie; the row logic goes one
		/// level further through parent.parent for all filters, flags and the Esc answer.
		/// </summary>
		[ParentProgram(false, true)]
		public ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.Sterowanie parent;
		/// <summary>
		/// Working buffer for the current source row, refilled by DataInitialize on every
		/// RowLoadData call; its field changes raise the events hooked in RegisterUpdateHandlers.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
		/// <summary>
		/// Query result for the main table, created in InitDatabase and dropped in Terminate;
		/// DataInitialize returns false while it is null.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
		/// <summary>
		/// Each v_ amount is a DataS_Kwota kept in a private field behind a get-only property, so
		/// the instance never changes and only S_Kwota is assigned; its update event drives
		/// BindControls.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_WP_BO = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_WP_BO {get {return this.data_v_WP_BO;}}
		private RalsaDex.DataS_Kwota data_v_Um_BO = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Um_BO {get {return this.data_v_Um_BO;}}
		private RalsaDex.DataS_Kwota data_v_WP_Przych = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_WP_Przych {get {return this.data_v_WP_Przych;}}
		private RalsaDex.DataS_Kwota data_v_Um_Przych = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Um_Przych {get {return this.data_v_Um_Przych;}}
		private RalsaDex.DataS_Kwota data_v_WP_Rozch = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_WP_Rozch {get {return this.data_v_WP_Rozch;}}
		private RalsaDex.DataS_Kwota data_v_Um_Rozch = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Um_Rozch {get {return this.data_v_Um_Rozch;}}
		private RalsaDex.DataS_Kwota data_v_Um_Biez = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Um_Biez {get {return this.data_v_Um_Biez;}}
		private RalsaDex.DataS_Kwota data_v_Um_Kor = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Um_Kor {get {return this.data_v_Um_Kor;}}
		private RalsaDex.DataS_Kwota data_v_Wartosc_na_wydr = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Wartosc_na_wydr {get {return this.data_v_Wartosc_na_wydr;}}
		private RalsaDex.DataS_Kwota data_v_UmBiezZaOkres = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_UmBiezZaOkres {get {return this.data_v_UmBiezZaOkres;}}
		private RalsaDex.DataS_Kwota data_v_WB_BZ = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_WB_BZ {get {return this.data_v_WB_BZ;}}
		private RalsaDex.DataS_Kwota data_v_Um_BZ = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Um_BZ {get {return this.data_v_Um_BZ;}}
		private RalsaDex.DataS_Kwota data_v_Kontrola_1 = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Kontrola_1 {get {return this.data_v_Kontrola_1;}}
		private RalsaDex.DataS_Kwota data_v_Kontrola_2 = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual RalsaDex.DataS_Kwota v_Kontrola_2 {get {return this.data_v_Kontrola_2;}}
		/// <summary>
		/// Buffer for the tableROB_OpcjeLink61 lookup; its source is private and rebound per row by
		/// DataInitialize and LoadTableRow61tableROB_Opcje.
		/// </summary>
		public RalsaDex.TableROB_Opcje tableROB_OpcjeLink61 = new RalsaDex.TableROB_Opcje();
		private KMPRuntime.Database.DataEngine DataSource61tableROB_Opcje;
		/// <summary>
		/// Buffer for the summary row that RowInitialize accumulates into; InitializeForm writes it
		/// back with Update at the end of each row.
		/// </summary>
		public RalsaDex.TableROBZbiorowka tableROBZbiorowkaLink67 = new RalsaDex.TableROBZbiorowka();
		private KMPRuntime.Database.DataEngine DataSource67tableROBZbiorowka;
		/// <summary>
		/// Created in Run and null before that; BindControls checks for null, while the other
		/// methods assume Run has already executed.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// FieldStack over this form, built in RegisterFields; InitializeForm uses it to memorize a
		/// row and to switch between the previous and the current row.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Child tasks are created on first use and stay null until then; ProcessKeys, CloseForm
		/// and Terminate all check for null before forwarding.
		/// </summary>
		public ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.Zapis TaskZapis;
		public ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.LC_Ster TaskLC_Ster;
		public ZenteNor.P_Syntet_grup_zest_obr_i_stan_3.Przepisz_ROB TaskPrzepisz_ROB;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		private const string format_v_jest_w_opcji = "X";
		public virtual string Formatv_jest_w_opcji {get {return "X";}}
		public bool field_v_jest_w_opcji;
		public bool isDirty_v_jest_w_opcji;
		/// <summary>
		/// Flag set by the tableROB_OpcjeLink61 lookup and tested by RowInitialize when v_Czy_Opcja
		/// is on.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_w_opcji
		{
			get {return this.field_v_jest_w_opcji;}
			// The setter acts only on a real change: it stores the value, marks it dirty and
			// raises eventUpdate_v_jest_w_opcji. Setting true when it is already true does
			// nothing, so BindControls is not called for it.
			set {if(this.field_v_jest_w_opcji != value) {this.field_v_jest_w_opcji = value; this.isDirty_v_jest_w_opcji = true; if (this.eventUpdate_v_jest_w_opcji != null) this.eventUpdate_v_jest_w_opcji.Invoke(this, null);}}
		}
		/// <summary>
		/// String form using the "X" format for both reading and writing; a set goes through the
		/// property, so it can raise the update event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual string v_jest_w_opcji_String
		{get {return Language.Str(this.v_jest_w_opcji, "X");} set {this.v_jest_w_opcji = Language.ValBool(value, "X", null, false);}}
		public event EventHandler eventUpdate_v_jest_w_opcji;
		private const string format_v_jest = "X";
		public virtual string Formatv_jest {get {return "X";}}
		public bool field_v_jest;
		public bool isDirty_v_jest;
		/// <summary>
		/// Flag set by the tableROBZbiorowkaLink67 lookup; RowInitialize adds into the existing row
		/// when it is true and runs Zapis when it is false.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest
		{
			get {return this.field_v_jest;}
			set {if(this.field_v_jest != value) {this.field_v_jest = value; this.isDirty_v_jest = true; if (this.eventUpdate_v_jest != null) this.eventUpdate_v_jest.Invoke(this, null);}}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]public virtual string v_jest_String
		{get {return Language.Str(this.v_jest, "X");} set {this.v_jest = Language.ValBool(value, "X", null, false);}}
		public event EventHandler eventUpdate_v_jest;
		/// <summary>
		/// SyZak, SyStan, WskWNP and SyGrWNP feed the summary key, so a change to any of them
		/// re-queries tableROBZbiorowkaLink67 and rebinds. These handlers are live only while
		/// registered, which DataInitialize suspends during its own reads.
		/// </summary>
		private void Update_SyZakTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.LoadTableRow67tableROBZbiorowka();
			this.BindControls();
		}
		
		
		private void Update_SyStanTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.LoadTableRow67tableROBZbiorowka();
			this.BindControls();
		}
		
		
		/// <summary>
		/// KRST is part of both lookup keys, so both linked tables are reloaded,
		/// tableROB_OpcjeLink61 first.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.LoadTableRow61tableROB_Opcje();
			this.LoadTableRow67tableROBZbiorowka();
			this.BindControls();
		}
		
		
		/// <summary>
		/// NrInw is part of the tableROB_OpcjeLink61 key only, so the summary row is left as
		/// loaded.
		/// </summary>
		private void Update_NrInwTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.LoadTableRow61tableROB_Opcje();
			this.BindControls();
		}
		
		
		private void Update_WskWNPTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.LoadTableRow67tableROBZbiorowka();
			this.BindControls();
		}
		
		
		private void Update_SyGrWNPTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.LoadTableRow67tableROBZbiorowka();
			this.BindControls();
		}
		
		
		/// <summary>
		/// Each MM and RR column pair shares one recomputation: whichever column changed, the
		/// selected v_ amount is re-derived with the current P_narast, so a change to the
		/// unselected column recomputes the same value.
		/// </summary>
		private void Update_WPBOMMTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_WP_BO.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPBORR : this.tableAMNKaSTra.WPBOMM);
			this.BindControls();
		}
		
		
		private void Update_WPBORRTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_WP_BO.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPBORR : this.tableAMNKaSTra.WPBOMM);
			this.BindControls();
		}
		
		
		private void Update_UmBOMMTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_BO.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmBORR : this.tableAMNKaSTra.UmBOMM);
			this.BindControls();
		}
		
		
		private void Update_UmBORRTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_BO.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmBORR : this.tableAMNKaSTra.UmBOMM);
			this.BindControls();
		}
		
		
		private void Update_WPPrzychMMTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_WP_Przych.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPPrzychRR : this.tableAMNKaSTra.WPPrzychMM);
			this.BindControls();
		}
		
		
		private void Update_WPPrzychRRTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_WP_Przych.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPPrzychRR : this.tableAMNKaSTra.WPPrzychMM);
			this.BindControls();
		}
		
		
		private void Update_UmPrzychMMTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_Przych.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmPrzychRR : this.tableAMNKaSTra.UmPrzychMM);
			this.BindControls();
		}
		
		
		private void Update_UmPrzychRRTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_Przych.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmPrzychRR : this.tableAMNKaSTra.UmPrzychMM);
			this.BindControls();
		}
		
		
		private void Update_WPRozOgMMTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_WP_Rozch.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPRozOgRR : this.tableAMNKaSTra.WPRozOgMM);
			this.BindControls();
		}
		
		
		private void Update_WPRozOgRRTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_WP_Rozch.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.WPRozOgRR : this.tableAMNKaSTra.WPRozOgMM);
			this.BindControls();
		}
		
		
		private void Update_UmRozOgMMTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_Rozch.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmRozOgRR : this.tableAMNKaSTra.UmRozOgMM);
			this.BindControls();
		}
		
		
		private void Update_UmRozOgRRTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_Rozch.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmRozOgRR : this.tableAMNKaSTra.UmRozOgMM);
			this.BindControls();
		}
		
		
		private void Update_UmBiezMMTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_Biez.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmBiezRR : this.tableAMNKaSTra.UmBiezMM);
			this.BindControls();
		}
		
		
		private void Update_UmBiezRRTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_Biez.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmBiezRR : this.tableAMNKaSTra.UmBiezMM);
			this.BindControls();
		}
		
		
		private void Update_UmKorMMTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_Kor.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmKorRR : this.tableAMNKaSTra.UmKorMM);
			this.BindControls();
		}
		
		
		private void Update_UmKorRRTableAMNKaSTra(object eventSender, EventArgs eventArgs)
		{
			this.v_Um_Kor.S_Kwota = (this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UmKorRR : this.tableAMNKaSTra.UmKorMM);
			this.BindControls();
		}
		
		
		/// <summary>
		/// Same summary lookup as inside DataInitialize, used by the update handlers when a key
		/// field changes after loading. It rebinds all parameters from the current buffer,
		/// re-executes, and then loads row 0 or blanks the buffer, setting v_jest to match.
		/// </summary>
		private void LoadTableRow67tableROBZbiorowka()
		{
			if (this.DataSource67tableROBZbiorowka != null)
			{
				this.DataSource67tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink67.PrepareSyZak(((decimal)(this.tableAMNKaSTra.SyZak))));
				this.DataSource67tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink67.PrepareSyZak(((decimal)(this.tableAMNKaSTra.SyZak))));
				this.DataSource67tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink67.PrepareStanKosz(((decimal)(this.tableAMNKaSTra.SyStan))));
				this.DataSource67tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink67.PrepareStanKosz(((decimal)(this.tableAMNKaSTra.SyStan))));
				this.DataSource67tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink67.PrepareWNP(this.tableAMNKaSTra.WskWNP));
				this.DataSource67tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink67.PrepareWNP(this.tableAMNKaSTra.WskWNP));
				this.DataSource67tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink67.PrepareSyGrpWNPST((( this.tableAMNKaSTra.WskWNP ) ? this.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L), "#") )));
				this.DataSource67tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink67.PrepareSyGrpWNPST((( this.tableAMNKaSTra.WskWNP ) ? this.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L), "#") )));
				this.DataSource67tableROBZbiorowka.ReinitSource();
			}
			if (this.DataSource67tableROBZbiorowka != null)
			{
				if (this.DataSource67tableROBZbiorowka.HasRow(0))
				{
					System.Data.DataRowView sourceRow = this.DataSource67tableROBZbiorowka.ReadRow(0);
					this.tableROBZbiorowkaLink67.ReadIdentity(sourceRow);
					this.tableROBZbiorowkaLink67.ReadSyZak(sourceRow);
					this.tableROBZbiorowkaLink67.ReadStanKosz(sourceRow);
					this.tableROBZbiorowkaLink67.ReadWNP(sourceRow);
					this.tableROBZbiorowkaLink67.ReadSyGrpWNPST(sourceRow);
					this.tableROBZbiorowkaLink67.ReadWPBO(sourceRow);
					this.tableROBZbiorowkaLink67.ReadUmBO(sourceRow);
					this.tableROBZbiorowkaLink67.ReadWPPrzych(sourceRow);
					this.tableROBZbiorowkaLink67.ReadUmPrzych(sourceRow);
					this.tableROBZbiorowkaLink67.ReadWPRozch(sourceRow);
					this.tableROBZbiorowkaLink67.ReadUmRozch(sourceRow);
					this.tableROBZbiorowkaLink67.ReadUmBiezUmKor(sourceRow);
					this.v_jest = true;
				}
				else
				{
					this.tableROBZbiorowkaLink67.ResetIdentity();
					this.tableROBZbiorowkaLink67.SyZak.SY_zakladu_Z = 0;
					this.tableROBZbiorowkaLink67.StanKosz.Konto_anal_ = 0;
					this.tableROBZbiorowkaLink67.WNP = false;
					this.tableROBZbiorowkaLink67.SyGrpWNPST.SySlownik = "";
					this.tableROBZbiorowkaLink67.WPBO.S_Kwota = (decimal)(0.0);
					this.tableROBZbiorowkaLink67.UmBO.S_Kwota = (decimal)(0.0);
					this.tableROBZbiorowkaLink67.WPPrzych.S_Kwota = (decimal)(0.0);
					this.tableROBZbiorowkaLink67.UmPrzych.S_Kwota = (decimal)(0.0);
					this.tableROBZbiorowkaLink67.WPRozch.S_Kwota = (decimal)(0.0);
					this.tableROBZbiorowkaLink67.UmRozch.S_Kwota = (decimal)(0.0);
					this.tableROBZbiorowkaLink67.UmBiezUmKor.S_Kwota = (decimal)(0.0);
					this.v_jest = false;
				}
			}
		}
		
		
		/// <summary>
		/// Same tableROB_OpcjeLink61 lookup as inside DataInitialize, driven by KRST and NrInw
		/// changes; v_jest_w_opcji ends up true exactly when row 0 exists.
		/// </summary>
		private void LoadTableRow61tableROB_Opcje()
		{
			if (this.DataSource61tableROB_Opcje != null)
			{
				this.DataSource61tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink61.PrepareKRST(((decimal)(this.tableAMNKaSTra.KRST))));
				this.DataSource61tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink61.PrepareKRST(((decimal)(this.tableAMNKaSTra.KRST))));
				this.DataSource61tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink61.PrepareNrInw(this.tableAMNKaSTra.NrInw));
				this.DataSource61tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink61.PrepareNrInw(this.tableAMNKaSTra.NrInw));
				this.DataSource61tableROB_Opcje.ReinitSource();
			}
			if (this.DataSource61tableROB_Opcje != null)
			{
				if (this.DataSource61tableROB_Opcje.HasRow(0))
				{
					System.Data.DataRowView sourceRow = this.DataSource61tableROB_Opcje.ReadRow(0);
					this.tableROB_OpcjeLink61.ReadIdentity(sourceRow);
					this.tableROB_OpcjeLink61.ReadKRST(sourceRow);
					this.tableROB_OpcjeLink61.ReadNrInw(sourceRow);
					this.v_jest_w_opcji = true;
				}
				else
				{
					this.tableROB_OpcjeLink61.ResetIdentity();
					this.tableROB_OpcjeLink61.KRST.KRST = 0;
					this.tableROB_OpcjeLink61.NrInw.S_Indeks = "";
					this.v_jest_w_opcji = false;
				}
			}
		}
		
		
		/// <summary>
		/// Subscribes one handler per field event. The list must stay in step with
		/// UnregisterUpdateHandlers, because DataInitialize removes and re-adds the whole set on
		/// every load. C# removes a subscription whose delegate has the same method and target, so
		/// matching lists keep exactly one subscription each, while a missing removal would add
		/// another copy per row.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.tableAMNKaSTra.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(this.Update_SyZakTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(this.Update_SyStanTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_DSP += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(this.Update_NrInwTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(this.Update_WskWNPTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(this.Update_SyGrWNPTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_Sezon += new EventHandler(this.BindControls);
			// Each v_ amount is wired next to the MM and RR columns it is derived from; the column
			// handlers recompute the amount, and its own event then rebinds the controls.
			this.v_WP_BO.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(this.Update_WPBOMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler(this.Update_WPBORRTableAMNKaSTra);
			this.v_Um_BO.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler(this.Update_UmBOMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler(this.Update_UmBORRTableAMNKaSTra);
			this.v_WP_Przych.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(this.Update_WPPrzychMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPPrzychRR += new EventHandler(this.Update_WPPrzychRRTableAMNKaSTra);
			this.v_Um_Przych.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmPrzychMM += new EventHandler(this.Update_UmPrzychMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmPrzychRR += new EventHandler(this.Update_UmPrzychRRTableAMNKaSTra);
			this.v_WP_Rozch.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPRozOgMM += new EventHandler(this.Update_WPRozOgMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPRozOgRR += new EventHandler(this.Update_WPRozOgRRTableAMNKaSTra);
			this.v_Um_Rozch.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmRozOgMM += new EventHandler(this.Update_UmRozOgMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmRozOgRR += new EventHandler(this.Update_UmRozOgRRTableAMNKaSTra);
			this.v_Um_Biez.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmBiezMM += new EventHandler(this.Update_UmBiezMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmBiezRR += new EventHandler(this.Update_UmBiezRRTableAMNKaSTra);
			this.v_Um_Kor.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmKorMM += new EventHandler(this.Update_UmKorMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmKorRR += new EventHandler(this.Update_UmKorRRTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(this.BindControls);
			this.v_Wartosc_na_wydr.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPRozCzRR += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmRozCzRR += new EventHandler(this.BindControls);
			this.v_UmBiezZaOkres.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.v_WB_BZ.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.v_Um_BZ.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.v_Kontrola_1.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.v_Kontrola_2.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(this.BindControls);
			this.eventUpdate_v_jest_w_opcji += new EventHandler(this.BindControls);
			this.tableROB_OpcjeLink61.KRST.eventUpdate_KRST += new EventHandler(this.BindControls);
			this.tableROB_OpcjeLink61.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
			this.eventUpdate_v_jest += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.StanKosz.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.eventUpdate_WNP += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.SyGrpWNPST.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.WPBO.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.UmBO.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.WPPrzych.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.UmPrzych.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.WPRozch.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.UmRozch.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.UmBiezUmKor.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
		}
		
		
		/// <summary>
		/// Mirror of RegisterUpdateHandlers, called at the start of DataInitialize and in
		/// Terminate. For the field-like events declared in this class, removing a handler that is
		/// not subscribed leaves the event unchanged.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			this.tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(this.Update_SyZakTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(this.Update_SyStanTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(this.Update_WskWNPTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(this.Update_SyGrWNPTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler(this.BindControls);
			this.v_WP_BO.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(this.Update_WPBOMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler(this.Update_WPBORRTableAMNKaSTra);
			this.v_Um_BO.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler(this.Update_UmBOMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler(this.Update_UmBORRTableAMNKaSTra);
			this.v_WP_Przych.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(this.Update_WPPrzychMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPPrzychRR -= new EventHandler(this.Update_WPPrzychRRTableAMNKaSTra);
			this.v_Um_Przych.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmPrzychMM -= new EventHandler(this.Update_UmPrzychMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmPrzychRR -= new EventHandler(this.Update_UmPrzychRRTableAMNKaSTra);
			this.v_WP_Rozch.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPRozOgMM -= new EventHandler(this.Update_WPRozOgMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPRozOgRR -= new EventHandler(this.Update_WPRozOgRRTableAMNKaSTra);
			this.v_Um_Rozch.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmRozOgMM -= new EventHandler(this.Update_UmRozOgMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmRozOgRR -= new EventHandler(this.Update_UmRozOgRRTableAMNKaSTra);
			this.v_Um_Biez.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmBiezMM -= new EventHandler(this.Update_UmBiezMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmBiezRR -= new EventHandler(this.Update_UmBiezRRTableAMNKaSTra);
			this.v_Um_Kor.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmKorMM -= new EventHandler(this.Update_UmKorMMTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_UmKorRR -= new EventHandler(this.Update_UmKorRRTableAMNKaSTra);
			this.tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(this.BindControls);
			this.v_Wartosc_na_wydr.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WPRozCzRR -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_UmRozCzRR -= new EventHandler(this.BindControls);
			this.v_UmBiezZaOkres.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.v_WB_BZ.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.v_Um_BZ.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.v_Kontrola_1.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.v_Kontrola_2.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(this.BindControls);
			this.eventUpdate_v_jest_w_opcji -= new EventHandler(this.BindControls);
			this.tableROB_OpcjeLink61.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
			this.tableROB_OpcjeLink61.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			this.eventUpdate_v_jest -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.StanKosz.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.eventUpdate_WNP -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.SyGrpWNPST.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.WPBO.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.UmBO.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.WPPrzych.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.UmPrzych.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.WPRozch.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.UmRozch.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROBZbiorowkaLink67.UmBiezUmKor.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
		}
		
		
		/// <summary>
		/// Registers every buffer field with the FieldStack in a fixed order, so
		/// MemorizeRecordData, UndoRecordData and RedoRecordData can save and restore a whole row.
		/// The two bool flags are registered by hand with four delegates: a getter, a setter
		/// through the property that can raise events, a raw setter on the backing field that
		/// raises nothing, and a dirty test.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			this.tableAMNKaSTra.RegisterRok(this.reflect);
			this.tableAMNKaSTra.RegisterMiesiac(this.reflect);
			this.tableAMNKaSTra.RegisterSyZak(this.reflect);
			this.tableAMNKaSTra.RegisterSyStan(this.reflect);
			this.tableAMNKaSTra.RegisterKRST(this.reflect);
			this.tableAMNKaSTra.RegisterDSP(this.reflect);
			this.tableAMNKaSTra.RegisterSyRodzWNP(this.reflect);
			this.tableAMNKaSTra.RegisterNrInw(this.reflect);
			this.tableAMNKaSTra.RegisterSyGrRoMaj(this.reflect);
			this.tableAMNKaSTra.RegisterSyRoMaj(this.reflect);
			this.tableAMNKaSTra.RegisterSyGoWy(this.reflect);
			this.tableAMNKaSTra.RegisterSyRodzDz(this.reflect);
			this.tableAMNKaSTra.RegisterSyTyp(this.reflect);
			this.tableAMNKaSTra.RegisterDzEkspl(this.reflect);
			this.tableAMNKaSTra.RegisterWskWNP(this.reflect);
			this.tableAMNKaSTra.RegisterSyGrWNP(this.reflect);
			this.tableAMNKaSTra.RegisterNazwa(this.reflect);
			this.tableAMNKaSTra.RegisterStopaBil(this.reflect);
			this.tableAMNKaSTra.RegisterWspPodwBil(this.reflect);
			this.tableAMNKaSTra.RegisterLiczUmAm(this.reflect);
			this.tableAMNKaSTra.RegisterMetodaBil(this.reflect);
			this.tableAMNKaSTra.RegisterBlokadaBil(this.reflect);
			this.tableAMNKaSTra.RegisterSezon(this.reflect);
			this.data_v_WP_BO.Register(this.reflect, "v-WP BO");
			this.tableAMNKaSTra.RegisterWPBOMM(this.reflect);
			this.tableAMNKaSTra.RegisterWPBORR(this.reflect);
			this.data_v_Um_BO.Register(this.reflect, "v-Um BO");
			this.tableAMNKaSTra.RegisterUmBOMM(this.reflect);
			this.tableAMNKaSTra.RegisterUmBORR(this.reflect);
			this.data_v_WP_Przych.Register(this.reflect, "v-WP Przych");
			this.tableAMNKaSTra.RegisterWPPrzychMM(this.reflect);
			this.tableAMNKaSTra.RegisterWPPrzychRR(this.reflect);
			this.data_v_Um_Przych.Register(this.reflect, "v-Um Przych");
			this.tableAMNKaSTra.RegisterUmPrzychMM(this.reflect);
			this.tableAMNKaSTra.RegisterUmPrzychRR(this.reflect);
			this.data_v_WP_Rozch.Register(this.reflect, "v-WP Rozch");
			this.tableAMNKaSTra.RegisterWPRozOgMM(this.reflect);
			this.tableAMNKaSTra.RegisterWPRozOgRR(this.reflect);
			this.data_v_Um_Rozch.Register(this.reflect, "v-Um Rozch");
			this.tableAMNKaSTra.RegisterUmRozOgMM(this.reflect);
			this.tableAMNKaSTra.RegisterUmRozOgRR(this.reflect);
			this.data_v_Um_Biez.Register(this.reflect, "v-Um Biez");
			this.tableAMNKaSTra.RegisterUmBiezMM(this.reflect);
			this.tableAMNKaSTra.RegisterUmBiezRR(this.reflect);
			this.data_v_Um_Kor.Register(this.reflect, "v-Um Kor");
			this.tableAMNKaSTra.RegisterUmKorMM(this.reflect);
			this.tableAMNKaSTra.RegisterUmKorRR(this.reflect);
			this.tableAMNKaSTra.RegisterWPBrutto(this.reflect);
			this.data_v_Wartosc_na_wydr.Register(this.reflect, "v-Wartosc (na wydr)");
			this.tableAMNKaSTra.RegisterWPRozCzRR(this.reflect);
			this.tableAMNKaSTra.RegisterUmNarast(this.reflect);
			this.tableAMNKaSTra.RegisterUmRozCzRR(this.reflect);
			this.data_v_UmBiezZaOkres.Register(this.reflect, "v-UmBiezZaOkres");
			this.data_v_WB_BZ.Register(this.reflect, "v-WB BZ");
			this.data_v_Um_BZ.Register(this.reflect, "v-Um BZ");
			this.data_v_Kontrola_1.Register(this.reflect, "v-Kontrola 1");
			this.data_v_Kontrola_2.Register(this.reflect, "v-Kontrola 2");
			this.tableAMNKaSTra.RegisterWskRozchCa(this.reflect);
			this.reflect.Register("v-jest w opcji", null, typeof(bool), (FieldStack.GetValue)delegate() {return this.v_jest_w_opcji;}, (FieldStack.SetValue)delegate(object val) {this.v_jest_w_opcji = ((bool)(val));return;}, (FieldStack.SetValue)delegate(object val) {this.field_v_jest_w_opcji = ((bool)(val));return;}, (FieldStack.IsDirty)delegate() {return this.isDirty_v_jest_w_opcji;});
			this.tableROB_OpcjeLink61.RegisterKRST(this.reflect);
			this.tableROB_OpcjeLink61.RegisterNrInw(this.reflect);
			this.reflect.Register("v-jest", null, typeof(bool), (FieldStack.GetValue)delegate() {return this.v_jest;}, (FieldStack.SetValue)delegate(object val) {this.v_jest = ((bool)(val));return;}, (FieldStack.SetValue)delegate(object val) {this.field_v_jest = ((bool)(val));return;}, (FieldStack.IsDirty)delegate() {return this.isDirty_v_jest;});
			this.tableROBZbiorowkaLink67.RegisterSyZak(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterStanKosz(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterWNP(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterSyGrpWNPST(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterWPBO(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterUmBO(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterWPPrzych(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterUmPrzych(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterWPRozch(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterUmRozch(this.reflect);
			this.tableROBZbiorowkaLink67.RegisterUmBiezUmKor(this.reflect);
		}
		
		
		/// <summary>
		/// Clears the dirty flag of every registered field and table buffer. InitializeForm calls
		/// it after the group handlers of a row, so on the next row the SyZak and SyStan flags show
		/// only changes made by that row's load.
		/// </summary>
		private void ResetDirty()
		{
			this.v_WP_BO.isDirty_S_Kwota = false;
			this.v_Um_BO.isDirty_S_Kwota = false;
			this.v_WP_Przych.isDirty_S_Kwota = false;
			this.v_Um_Przych.isDirty_S_Kwota = false;
			this.v_WP_Rozch.isDirty_S_Kwota = false;
			this.v_Um_Rozch.isDirty_S_Kwota = false;
			this.v_Um_Biez.isDirty_S_Kwota = false;
			this.v_Um_Kor.isDirty_S_Kwota = false;
			this.v_Wartosc_na_wydr.isDirty_S_Kwota = false;
			this.v_UmBiezZaOkres.isDirty_S_Kwota = false;
			this.v_WB_BZ.isDirty_S_Kwota = false;
			this.v_Um_BZ.isDirty_S_Kwota = false;
			this.v_Kontrola_1.isDirty_S_Kwota = false;
			this.v_Kontrola_2.isDirty_S_Kwota = false;
			this.isDirty_v_jest_w_opcji = false;
			this.isDirty_v_jest = false;
			this.tableAMNKaSTra.ResetDirty();
			this.tableROB_OpcjeLink61.ResetDirty();
			this.tableROBZbiorowkaLink67.ResetDirty();
		}
	}
}
