namespace ZenteNor.P_Kartoteka_Edycja_V {
	using System.Data;
	using System.Windows.Forms;
	
	using KMPRuntime;
	using KMPRuntime.Lang;

	public partial class PlusEdycja : Form {
		
		/// <summary>
		/// Loads the form's working copies from either empty defaults or the data-source row at
		/// RowNumber, then resolves each linked dictionary entry for the parent's year. It returns
		/// false only in the edit, browse or duplicate branch, when there is no main data source or
		/// no row at RowNumber. It returns true in every other case, including when some lookups
		/// find nothing. A found or not-found result for each lookup is left in the matching
		/// v_jest_ flag.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
            // Update handlers are detached for the whole load so that the many field assignments
            // below do not fire them. Every exit path, including the two early returns, must call
            // RegisterUpdateHandlers again, or the form is left without them.
            UnregisterUpdateHandlers();
			
			// New-record defaults are used only when the form is in create mode and RowNumber is
			// 0. Create mode with any other RowNumber falls through to the read branch and loads
			// that row like an edit.
			if (executionControl.IsCreateMode && RowNumber == 0) {
				// tryb dopisywania

				// inicjuj tablicę
				tableAMNKaSTra.ResetIdentity();
				tableAMSZaklLink17.ResetIdentity();
				tableAMStanKoszLink30.ResetIdentity();
				tableAMSMOdLink43.ResetIdentity();
				tableAMSlDostLink57.ResetIdentity();
				tableAMRoMajLink69.ResetIdentity();
				tableAMGrupRoMaLink81.ResetIdentity();
				tableAMSSGWLink92.ResetIdentity();
				tableAMRodzDzLink104.ResetIdentity();
				tableAMRodzWNPLink117.ResetIdentity();
				tableAMSGrpWNPLink129.ResetIdentity();
				tableAMSDotacLink139.ResetIdentity();
				tableAMSTypLink186.ResetIdentity();

				// These empty defaults are also the keys used by the lookups below. So a new card
				// searches each dictionary for code 0 or an empty code and usually ends with the
				// v_jest_ flags false. The card's own Rok is 0 here, but the lookups use the
				// parent's year instead.
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.DSP = "";
				tableAMNKaSTra.Nazwa = "";
				tableAMNKaSTra.SyZak = 0;
				tableAMNKaSTra.SyStan = 0;
				tableAMNKaSTra.SyMod = 0;
				tableAMNKaSTra.SyDost = 0;
				tableAMNKaSTra.SyRoMaj = "";
				tableAMNKaSTra.SyGrRoMaj = "";
				tableAMNKaSTra.SyGoWy = "";
				tableAMNKaSTra.SyRodzDz = "";
				tableAMNKaSTra.WskWNP = false;
				tableAMNKaSTra.SyRodzWNP = "";
				tableAMNKaSTra.SyGrWNP = "";
				tableAMNKaSTra.SyDotacji = "";
				tableAMNKaSTra.Sezon = false;
				tableAMNKaSTra.MiesProd = 0;
				tableAMNKaSTra.RokProd = 0;
				tableAMNKaSTra.NrFabr = "";
				tableAMNKaSTra.IloCzSkl = 0;
				tableAMNKaSTra.SyTyp = "";
				// Dates start at Dates.InitialDate rather than being left unset, so date fields on
				// a new card have a defined value.
				tableAMNKaSTra.DzPrzych = Dates.InitialDate;
				tableAMNKaSTra.DzRozch = Dates.InitialDate;
				tableAMNKaSTra.DzEkspl = Dates.InitialDate;

				//  inicjuj UKL.AMSZakl

				// <UKL.SQL>
				// - select UKL.AMSZakl.*
				//  from # inner join UKL.AMSZakl
				//        	on UKL.AMSZakl.Rok = #.RokMin
				//   	and UKL.AMSZakl.SyZak = #.SyZakMin  /* [0..0] */
				//  where UKL.AMSZakl.Rok >= #.RokMin
				//    and UKL.AMSZakl.Rok <= #.RokMax
				//    and UKL.AMSZakl.SyZak >= #.SyZakMin
				//    and UKL.AMSZakl.SyZak <= #.SyZakMax</UKL.SQL>
				if (DataSource17tableAMSZakl != null) {
					// Min and Max receive the same value, so the range filter acts as an exact
					// match. The year always comes from parent.PAR_Rok_S.Rok, never from the
					// card's Rok, so lookups follow the year chosen in the parent.
					DataSource17tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink17.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource17tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink17.PrepareRok(parent.PAR_Rok_S.Rok));
					// The numeric code is cast to decimal because the prepared query value is
					// built from a decimal here.
					DataSource17tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink17.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource17tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink17.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					// The query values must all be added before ReinitSource, which rebuilds the
					// source with them. A HasRow check made before this call would see the
					// previous record's result.
					DataSource17tableAMSZakl.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource17tableAMSZakl != null) {
					// Only row 0 is taken. If several dictionary rows matched, the rest are
					// ignored. When the data source itself is null, neither branch runs and the
					// v_jest_ flag keeps whatever value it had from an earlier load.
					if (DataSource17tableAMSZakl.HasRow(0)) {
						DataRowView RowZakl = DataSource17tableAMSZakl.ReadRow(0);
						tableAMSZaklLink17.ReadIdentity(RowZakl);
						tableAMSZaklLink17.ReadRok(RowZakl);
						tableAMSZaklLink17.ReadSyZak(RowZakl);
						tableAMSZaklLink17.ReadNaZak(RowZakl);
						v_jest_Z_A_K_L_A_D = true;
					} else {
						// The link's fields are cleared when nothing is found. This way, values
						// from the previously loaded record are not shown or used against the
						// current card.
						tableAMSZaklLink17.ResetIdentity();
						tableAMSZaklLink17.Rok = 0;
						tableAMSZaklLink17.SyZak = 0;
						tableAMSZaklLink17.NaZak = "";
						v_jest_Z_A_K_L_A_D = false;
					}
				};

				//  inicjuj UKL.AMStanKosz

				// <UKL.SQL>
				// - select UKL.AMStanKosz.*
				//  from # inner join UKL.AMStanKosz
				//        	on UKL.AMStanKosz.Rok = #.RokMin
				//   	and UKL.AMStanKosz.SyZak = #.SyZakMin  /* [0..0] */
				//   	and UKL.AMStanKosz.SyStan = #.SyStanMin  /* [0..0] */
				//  where UKL.AMStanKosz.Rok >= #.RokMin
				//    and UKL.AMStanKosz.Rok <= #.RokMax
				//    and UKL.AMStanKosz.SyZak >= #.SyZakMin
				//    and UKL.AMStanKosz.SyZak <= #.SyZakMax
				//    and UKL.AMStanKosz.SyStan >= #.SyStanMin
				//    and UKL.AMStanKosz.SyStan <= #.SyStanMax</UKL.SQL>
				if (DataSource30tableAMStanKosz != null) {
					// Cost-centre entries are keyed by plant and cost centre together within the
					// year. The same cost-centre code under another plant does not match.
					DataSource30tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink30.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource30tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink30.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource30tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink30.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource30tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink30.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource30tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink30.PrepareSyStan((decimal)tableAMNKaSTra.SyStan));
					DataSource30tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink30.PrepareSyStan((decimal)tableAMNKaSTra.SyStan));
					DataSource30tableAMStanKosz.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource30tableAMStanKosz != null) {
					if (DataSource30tableAMStanKosz.HasRow(0)) {
						DataRowView RowStanKosz = DataSource30tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink30.ReadIdentity(RowStanKosz);
						tableAMStanKoszLink30.ReadRok(RowStanKosz);
						tableAMStanKoszLink30.ReadSyZak(RowStanKosz);
						tableAMStanKoszLink30.ReadSyStan(RowStanKosz);
						tableAMStanKoszLink30.ReadNaStan(RowStanKosz);
						v_jest_S_T_A_N_K_Osz = true;
					} else {
						tableAMStanKoszLink30.ResetIdentity();
						tableAMStanKoszLink30.Rok = 0;
						tableAMStanKoszLink30.SyZak = 0;
						tableAMStanKoszLink30.SyStan = 0;
						tableAMStanKoszLink30.NaStan = "";
						v_jest_S_T_A_N_K_Osz = false;
					}
				};

				//  inicjuj UKL.AMSMOd

				// <UKL.SQL>
				// - select UKL.AMSMOd.*
				//  from # inner join UKL.AMSMOd
				//        	on UKL.AMSMOd.Rok = #.RokMin
				//   	and UKL.AMSMOd.SyZak = #.SyZakMin  /* [0..0] */
				//   	and UKL.AMSMOd.SyStan = #.SyStanMin  /* [0..0] */
				//   	and UKL.AMSMOd.SyMOd = #.SyMOdMin  /* [0..0] */
				//  where UKL.AMSMOd.Rok >= #.RokMin
				//    and UKL.AMSMOd.Rok <= #.RokMax
				//    and UKL.AMSMOd.SyZak >= #.SyZakMin
				//    and UKL.AMSMOd.SyZak <= #.SyZakMax
				//    and UKL.AMSMOd.SyStan >= #.SyStanMin
				//    and UKL.AMSMOd.SyStan <= #.SyStanMax
				//    and UKL.AMSMOd.SyMOd >= #.SyMOdMin
				//    and UKL.AMSMOd.SyMOd <= #.SyMOdMax</UKL.SQL>
				if (DataSource43tableAMSMOd != null) {
					// Entries here are matched on plant, cost centre and SyMod together, so all
					// three card values must agree with one row.
					DataSource43tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink43.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource43tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink43.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource43tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink43.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource43tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink43.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource43tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink43.PrepareSyStan((decimal)tableAMNKaSTra.SyStan));
					DataSource43tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink43.PrepareSyStan((decimal)tableAMNKaSTra.SyStan));
					DataSource43tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink43.PrepareSyMOd((decimal)tableAMNKaSTra.SyMod));
					DataSource43tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink43.PrepareSyMOd((decimal)tableAMNKaSTra.SyMod));
					DataSource43tableAMSMOd.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource43tableAMSMOd != null) {
					if (DataSource43tableAMSMOd.HasRow(0)) {
						DataRowView RowMOd = DataSource43tableAMSMOd.ReadRow(0);
						tableAMSMOdLink43.ReadIdentity(RowMOd);
						tableAMSMOdLink43.ReadRok(RowMOd);
						tableAMSMOdLink43.ReadSyZak(RowMOd);
						tableAMSMOdLink43.ReadSyStan(RowMOd);
						tableAMSMOdLink43.ReadSyMOd(RowMOd);
						tableAMSMOdLink43.ReadNaMOd(RowMOd);
						v_jest_M_A_T_O_D_P = true;
					} else {
						tableAMSMOdLink43.ResetIdentity();
						tableAMSMOdLink43.Rok = 0;
						tableAMSMOdLink43.SyZak = 0;
						tableAMSMOdLink43.SyStan = 0;
						tableAMSMOdLink43.SyMOd = 0;
						tableAMSMOdLink43.NaMOd = "";
						v_jest_M_A_T_O_D_P = false;
					}
				};

				//  inicjuj UKL.AMSlDost

				// <UKL.SQL>
				// - select UKL.AMSlDost.*
				//  from # inner join UKL.AMSlDost
				//        	on UKL.AMSlDost.Rok = #.RokMin
				//   	and UKL.AMSlDost.Dostawca = #.DostawcaMin  /* [0..0] */
				//  where UKL.AMSlDost.Rok >= #.RokMin
				//    and UKL.AMSlDost.Rok <= #.RokMax
				//    and UKL.AMSlDost.Dostawca >= #.DostawcaMin
				//    and UKL.AMSlDost.Dostawca <= #.DostawcaMax</UKL.SQL>
				if (DataSource57tableAMSlDost != null) {
					DataSource57tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink57.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource57tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink57.PrepareRok(parent.PAR_Rok_S.Rok));
					// The card field SyDost is matched against the dictionary's Dostawca column.
					DataSource57tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink57.PrepareDostawca((decimal)tableAMNKaSTra.SyDost));
					DataSource57tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink57.PrepareDostawca((decimal)tableAMNKaSTra.SyDost));
					DataSource57tableAMSlDost.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource57tableAMSlDost != null) {
					if (DataSource57tableAMSlDost.HasRow(0)) {
						DataRowView RowDost = DataSource57tableAMSlDost.ReadRow(0);
						tableAMSlDostLink57.ReadIdentity(RowDost);
						tableAMSlDostLink57.ReadRok(RowDost);
						tableAMSlDostLink57.ReadDostawca(RowDost);
						tableAMSlDostLink57.ReadNaDostaw(RowDost);
						v_jest_D_O_S_T_A_Wca = true;
					} else {
						tableAMSlDostLink57.ResetIdentity();
						tableAMSlDostLink57.Rok = 0;
						tableAMSlDostLink57.Dostawca = 0;
						tableAMSlDostLink57.NaDostaw = "";
						v_jest_D_O_S_T_A_Wca = false;
					}
				};

				//  inicjuj UKL.AMRoMaj

				// <UKL.SQL>
				// - select UKL.AMRoMaj.*
				//  from # inner join UKL.AMRoMaj
				//        	on UKL.AMRoMaj.Rok = #.RokMin
				//   	and UKL.AMRoMaj.SyRoMaj = #.SyRoMajMin  /* [0..0] */
				//  where UKL.AMRoMaj.Rok >= #.RokMin
				//    and UKL.AMRoMaj.Rok <= #.RokMax
				//    and UKL.AMRoMaj.SyRoMaj >= #.SyRoMajMin
				//    and UKL.AMRoMaj.SyRoMaj <= #.SyRoMajMax</UKL.SQL>
				if (DataSource69tableAMRoMaj != null) {
					DataSource69tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink69.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource69tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink69.PrepareRok(parent.PAR_Rok_S.Rok));
					// The asset-kind row also supplies SyGrRoMaj, which the next lookup depends
					// on. This block must therefore stay before the group lookup.
					DataSource69tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink69.PrepareSyRoMaj(tableAMNKaSTra.SyRoMaj));
					DataSource69tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink69.PrepareSyRoMaj(tableAMNKaSTra.SyRoMaj));
					DataSource69tableAMRoMaj.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource69tableAMRoMaj != null) {
					if (DataSource69tableAMRoMaj.HasRow(0)) {
						DataRowView RowRoMaj = DataSource69tableAMRoMaj.ReadRow(0);
						tableAMRoMajLink69.ReadIdentity(RowRoMaj);
						tableAMRoMajLink69.ReadRok(RowRoMaj);
						tableAMRoMajLink69.ReadSyRoMaj(RowRoMaj);
						tableAMRoMajLink69.ReadNaRoMaj(RowRoMaj);
						tableAMRoMajLink69.ReadSyGrRoMaj(RowRoMaj);
						v_jest_R_O_M_A_J = true;
					} else {
						tableAMRoMajLink69.ResetIdentity();
						tableAMRoMajLink69.Rok = 0;
						tableAMRoMajLink69.SyRoMaj = "";
						tableAMRoMajLink69.NaRoMaj = "";
						tableAMRoMajLink69.SyGrRoMaj = "";
						v_jest_R_O_M_A_J = false;
					}
				};

				//  inicjuj UKL.AMGrupRoMa

				// <UKL.SQL>
				// - select UKL.AMGrupRoMa.*
				//  from # inner join UKL.AMGrupRoMa
				//        	on UKL.AMGrupRoMa.Rok = #.RokMin
				//   	and UKL.AMGrupRoMa.SyGrRoMaj = #.SyGrRoMajMin  /* [0..0] */
				//  where UKL.AMGrupRoMa.Rok >= #.RokMin
				//    and UKL.AMGrupRoMa.Rok <= #.RokMax
				//    and UKL.AMGrupRoMa.SyGrRoMaj >= #.SyGrRoMajMin
				//    and UKL.AMGrupRoMa.SyGrRoMaj <= #.SyGrRoMajMax</UKL.SQL>
				if (DataSource81tableAMGrupRoMa != null) {
					DataSource81tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink81.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource81tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink81.PrepareRok(parent.PAR_Rok_S.Rok));
					// The group is looked up by the SyGrRoMaj read from the asset-kind row, not by
					// the card's own SyGrRoMaj field. If the asset kind was not found, that value
					// was just reset to "", so the group lookup searches for an empty code.
					DataSource81tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink81.PrepareSyGrRoMaj(tableAMRoMajLink69.SyGrRoMaj));
					DataSource81tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink81.PrepareSyGrRoMaj(tableAMRoMajLink69.SyGrRoMaj));
					DataSource81tableAMGrupRoMa.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource81tableAMGrupRoMa != null) {
					if (DataSource81tableAMGrupRoMa.HasRow(0)) {
						DataRowView RowGrupRoMa = DataSource81tableAMGrupRoMa.ReadRow(0);
						tableAMGrupRoMaLink81.ReadIdentity(RowGrupRoMa);
						tableAMGrupRoMaLink81.ReadRok(RowGrupRoMa);
						tableAMGrupRoMaLink81.ReadSyGrRoMaj(RowGrupRoMa);
						v_jest_SY_GR_RO_MAJ = true;
					} else {
						tableAMGrupRoMaLink81.ResetIdentity();
						tableAMGrupRoMaLink81.Rok = 0;
						tableAMGrupRoMaLink81.SyGrRoMaj = "";
						v_jest_SY_GR_RO_MAJ = false;
					}
				};

				//  inicjuj UKL.AMSSGW

				// <UKL.SQL>
				// - select UKL.AMSSGW.*
				//  from # inner join UKL.AMSSGW
				//        	on UKL.AMSSGW.Rok = #.RokMin
				//   	and UKL.AMSSGW.SyGoWy = #.SyGoWyMin  /* [0..0] */
				//  where UKL.AMSSGW.Rok >= #.RokMin
				//    and UKL.AMSSGW.Rok <= #.RokMax
				//    and UKL.AMSSGW.SyGoWy >= #.SyGoWyMin
				//    and UKL.AMSSGW.SyGoWy <= #.SyGoWyMax</UKL.SQL>
				if (DataSource92tableAMSSGW != null) {
					DataSource92tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink92.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource92tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink92.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource92tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink92.PrepareSyGoWy(tableAMNKaSTra.SyGoWy));
					DataSource92tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink92.PrepareSyGoWy(tableAMNKaSTra.SyGoWy));
					DataSource92tableAMSSGW.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource92tableAMSSGW != null) {
					if (DataSource92tableAMSSGW.HasRow(0)) {
						DataRowView RowSSGW = DataSource92tableAMSSGW.ReadRow(0);
						tableAMSSGWLink92.ReadIdentity(RowSSGW);
						tableAMSSGWLink92.ReadRok(RowSSGW);
						tableAMSSGWLink92.ReadSyGoWy(RowSSGW);
						tableAMSSGWLink92.ReadNaGoWy(RowSSGW);
						v_jest_SSGW = true;
					} else {
						tableAMSSGWLink92.ResetIdentity();
						tableAMSSGWLink92.Rok = 0;
						tableAMSSGWLink92.SyGoWy = "";
						tableAMSSGWLink92.NaGoWy = "";
						v_jest_SSGW = false;
					}
				};

				//  inicjuj UKL.AMRodzDz

				// <UKL.SQL>
				// - select UKL.AMRodzDz.*
				//  from # inner join UKL.AMRodzDz
				//        	on UKL.AMRodzDz.Rok = #.RokMin
				//   	and UKL.AMRodzDz.SyRoDz = #.SyRoDzMin  /* [0..0] */
				//  where UKL.AMRodzDz.Rok >= #.RokMin
				//    and UKL.AMRodzDz.Rok <= #.RokMax
				//    and UKL.AMRodzDz.SyRoDz >= #.SyRoDzMin
				//    and UKL.AMRodzDz.SyRoDz <= #.SyRoDzMax</UKL.SQL>
				if (DataSource104tableAMRodzDz != null) {
					DataSource104tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink104.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource104tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink104.PrepareRok(parent.PAR_Rok_S.Rok));
					// The card field SyRodzDz is matched against the dictionary's SyRoDz column.
					DataSource104tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink104.PrepareSyRoDz(tableAMNKaSTra.SyRodzDz));
					DataSource104tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink104.PrepareSyRoDz(tableAMNKaSTra.SyRodzDz));
					DataSource104tableAMRodzDz.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource104tableAMRodzDz != null) {
					if (DataSource104tableAMRodzDz.HasRow(0)) {
						DataRowView RowRodzDz = DataSource104tableAMRodzDz.ReadRow(0);
						tableAMRodzDzLink104.ReadIdentity(RowRodzDz);
						tableAMRodzDzLink104.ReadRok(RowRodzDz);
						tableAMRodzDzLink104.ReadSyRoDz(RowRodzDz);
						tableAMRodzDzLink104.ReadNaRoDz(RowRodzDz);
						v_jest_RODZ_DZ = true;
					} else {
						tableAMRodzDzLink104.ResetIdentity();
						tableAMRodzDzLink104.Rok = 0;
						tableAMRodzDzLink104.SyRoDz = "";
						tableAMRodzDzLink104.NaRoDz = "";
						v_jest_RODZ_DZ = false;
					}
				};

				//  inicjuj UKL.AMRodzWNP

				// <UKL.SQL>
				// - select UKL.AMRodzWNP.*
				//  from # inner join UKL.AMRodzWNP
				//        	on UKL.AMRodzWNP.Rok = #.RokMin
				//   	and UKL.AMRodzWNP.SyRodzWNP = #.SyRodzWNPMin  /* [0..0] */
				//  where UKL.AMRodzWNP.Rok >= #.RokMin
				//    and UKL.AMRodzWNP.Rok <= #.RokMax
				//    and UKL.AMRodzWNP.SyRodzWNP >= #.SyRodzWNPMin
				//    and UKL.AMRodzWNP.SyRodzWNP <= #.SyRodzWNPMax</UKL.SQL>
				if (DataSource117tableAMRodzWNP != null) {
					DataSource117tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink117.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource117tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink117.PrepareRok(parent.PAR_Rok_S.Rok));
					// This row also supplies SyGrWNP for the group lookup that follows, so the
					// order of these two blocks matters.
					DataSource117tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink117.PrepareSyRodzWNP(tableAMNKaSTra.SyRodzWNP));
					DataSource117tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink117.PrepareSyRodzWNP(tableAMNKaSTra.SyRodzWNP));
					DataSource117tableAMRodzWNP.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource117tableAMRodzWNP != null) {
					if (DataSource117tableAMRodzWNP.HasRow(0)) {
						DataRowView RowRodzWNP = DataSource117tableAMRodzWNP.ReadRow(0);
						tableAMRodzWNPLink117.ReadIdentity(RowRodzWNP);
						tableAMRodzWNPLink117.ReadRok(RowRodzWNP);
						tableAMRodzWNPLink117.ReadSyRodzWNP(RowRodzWNP);
						tableAMRodzWNPLink117.ReadNaRodzWNP(RowRodzWNP);
						tableAMRodzWNPLink117.ReadSyGrWNP(RowRodzWNP);
						v_jest_RODZAJ_WNP = true;
					} else {
						tableAMRodzWNPLink117.ResetIdentity();
						tableAMRodzWNPLink117.Rok = 0;
						tableAMRodzWNPLink117.SyRodzWNP = "";
						tableAMRodzWNPLink117.NaRodzWNP = "";
						tableAMRodzWNPLink117.SyGrWNP = "";
						v_jest_RODZAJ_WNP = false;
					}
				};

				//  inicjuj UKL.AMSGrpWNP

				// <UKL.SQL>
				// - select UKL.AMSGrpWNP.*
				//  from # inner join UKL.AMSGrpWNP
				//        	on UKL.AMSGrpWNP.Rok = #.RokMin
				//   	and UKL.AMSGrpWNP.SyGrWNP = #.SyGrWNPMin  /* [0..0] */
				//  where UKL.AMSGrpWNP.Rok >= #.RokMin
				//    and UKL.AMSGrpWNP.Rok <= #.RokMax
				//    and UKL.AMSGrpWNP.SyGrWNP >= #.SyGrWNPMin
				//    and UKL.AMSGrpWNP.SyGrWNP <= #.SyGrWNPMax</UKL.SQL>
				if (DataSource129tableAMSGrpWNP != null) {
					DataSource129tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink129.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource129tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink129.PrepareRok(parent.PAR_Rok_S.Rok));
					// The group is keyed by SyGrWNP taken from the kind row read just above, not
					// from the card's SyGrWNP. When that kind is missing, the value was reset to
					// "" and the group lookup searches for an empty code.
					DataSource129tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink129.PrepareSyGrWNP(tableAMRodzWNPLink117.SyGrWNP));
					DataSource129tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink129.PrepareSyGrWNP(tableAMRodzWNPLink117.SyGrWNP));
					DataSource129tableAMSGrpWNP.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource129tableAMSGrpWNP != null) {
					if (DataSource129tableAMSGrpWNP.HasRow(0)) {
						DataRowView RowGrpWNP = DataSource129tableAMSGrpWNP.ReadRow(0);
						tableAMSGrpWNPLink129.ReadIdentity(RowGrpWNP);
						tableAMSGrpWNPLink129.ReadRok(RowGrpWNP);
						tableAMSGrpWNPLink129.ReadSyGrWNP(RowGrpWNP);
						v_jest_GRUPA_WNP = true;
					} else {
						tableAMSGrpWNPLink129.ResetIdentity();
						tableAMSGrpWNPLink129.Rok = 0;
						tableAMSGrpWNPLink129.SyGrWNP = "";
						v_jest_GRUPA_WNP = false;
					}
				};

				//  inicjuj UKL.AMSDotac

				// <UKL.SQL>
				// - select UKL.AMSDotac.*
				//  from # inner join UKL.AMSDotac
				//        	on UKL.AMSDotac.Rok = #.RokMin
				//   	and UKL.AMSDotac.SyDotac = #.SyDotacMin  /* [0..0] */
				//  where UKL.AMSDotac.Rok >= #.RokMin
				//    and UKL.AMSDotac.Rok <= #.RokMax
				//    and UKL.AMSDotac.SyDotac >= #.SyDotacMin
				//    and UKL.AMSDotac.SyDotac <= #.SyDotacMax</UKL.SQL>
				if (DataSource139tableAMSDotac != null) {
					DataSource139tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink139.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource139tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink139.PrepareRok(parent.PAR_Rok_S.Rok));
					// The card field SyDotacji is matched against the dictionary's SyDotac column.
					DataSource139tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink139.PrepareSyDotac(tableAMNKaSTra.SyDotacji));
					DataSource139tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink139.PrepareSyDotac(tableAMNKaSTra.SyDotacji));
					DataSource139tableAMSDotac.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource139tableAMSDotac != null) {
					if (DataSource139tableAMSDotac.HasRow(0)) {
						DataRowView RowDotac = DataSource139tableAMSDotac.ReadRow(0);
						tableAMSDotacLink139.ReadIdentity(RowDotac);
						tableAMSDotacLink139.ReadRok(RowDotac);
						tableAMSDotacLink139.ReadSyDotac(RowDotac);
						tableAMSDotacLink139.ReadNaDotac(RowDotac);
						v_jest_DOTACJA = true;
					} else {
						tableAMSDotacLink139.ResetIdentity();
						tableAMSDotacLink139.Rok = 0;
						tableAMSDotacLink139.SyDotac = "";
						tableAMSDotacLink139.NaDotac = "";
						v_jest_DOTACJA = false;
					}
				};

				//  inicjuj UKL.AMSTyp

				// <UKL.SQL>
				// - select UKL.AMSTyp.*
				//  from # inner join UKL.AMSTyp
				//        	on UKL.AMSTyp.Rok = #.RokMin
				//   	and UKL.AMSTyp.SyTyp = #.SyTypMin  /* [0..0] */
				//  where UKL.AMSTyp.Rok >= #.RokMin
				//    and UKL.AMSTyp.Rok <= #.RokMax
				//    and UKL.AMSTyp.SyTyp >= #.SyTypMin
				//    and UKL.AMSTyp.SyTyp <= #.SyTypMax</UKL.SQL>
				if (DataSource186tableAMSTyp != null) {
					DataSource186tableAMSTyp.AddQuery("RokMin", tableAMSTypLink186.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource186tableAMSTyp.AddQuery("RokMax", tableAMSTypLink186.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource186tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink186.PrepareSyTyp(tableAMNKaSTra.SyTyp));
					DataSource186tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink186.PrepareSyTyp(tableAMNKaSTra.SyTyp));
					DataSource186tableAMSTyp.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource186tableAMSTyp != null) {
					if (DataSource186tableAMSTyp.HasRow(0)) {
						DataRowView RowTyp = DataSource186tableAMSTyp.ReadRow(0);
						tableAMSTypLink186.ReadIdentity(RowTyp);
						tableAMSTypLink186.ReadRok(RowTyp);
						tableAMSTypLink186.ReadSyTyp(RowTyp);
						tableAMSTypLink186.ReadNaTyp(RowTyp);
						v_jest_T_Y_P = true;
					} else {
						tableAMSTypLink186.ResetIdentity();
						tableAMSTypLink186.Rok = 0;
						tableAMSTypLink186.SyTyp = "";
						tableAMSTypLink186.NaTyp = "";
						v_jest_T_Y_P = false;
					}
				};

				// Klawisze nawigacyjne
				KL_Usun = "F3 Usuń";							// <MLS>
				KL_Wart = "F4 Wart";							// <MLS>
				KL_CzSkl = "F6 Cz.Skł.";						// <MLS>
				KL_Opis = "F7 Opis";							// <MLS>
				KL_Konta = "F8 Konta";						// <MLS>
				KL_Kart_ = "F9 Kart.";						// <MLS>

			} else {
				// tryb edycji lub przeglądania lub dupli

				// inicjuj tablicę
				tableAMNKaSTra.ResetIdentity();
				// Only identities are reset here. Plain fields keep their earlier values until the
				// reads below overwrite them. On the early returns that follow, those earlier
				// values remain in place.
				tableAMSZaklLink17.ResetIdentity();
				tableAMStanKoszLink30.ResetIdentity();
				tableAMSMOdLink43.ResetIdentity();
				tableAMSlDostLink57.ResetIdentity();
				tableAMRoMajLink69.ResetIdentity();
				tableAMGrupRoMaLink81.ResetIdentity();
				tableAMSSGWLink92.ResetIdentity();
				tableAMRodzDzLink104.ResetIdentity();
				tableAMRodzWNPLink117.ResetIdentity();
				tableAMSGrpWNPLink129.ResetIdentity();
				tableAMSDotacLink139.ResetIdentity();
				tableAMSTypLink186.ResetIdentity();

				// przeczytaj tablicę danych w przypadku gdy istnieje record w i-tym wierszu tablicy
				if (DataSourcetableAMNKaSTra == null) {
					// There is no main data source to read from. Handlers are restored before
					// returning false so the form stays usable.
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
					// RowNumber is past the available rows, so nothing is loaded and false is
					// returned after restoring the handlers.
					RegisterUpdateHandlers();
					return false;
				}
				// RowNumber indexes the main data source directly. In edit, browse or duplicate
				// mode, row 0 is a valid record to read, not a marker for a new card.
				DataRowView RowDataSource = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				
				// Wczytaj dane z i-tego wiersza do UKL.AMNKaSTra
				tableAMNKaSTra.ReadIdentity(RowDataSource);
				// Every card field is read before any lookup runs, because the lookups below take
				// their keys from these values.
				tableAMNKaSTra.ReadRok(RowDataSource);
				tableAMNKaSTra.ReadMiesiac(RowDataSource);
				tableAMNKaSTra.ReadKRST(RowDataSource);
				tableAMNKaSTra.ReadNrInw(RowDataSource);
				tableAMNKaSTra.ReadDSP(RowDataSource);
				tableAMNKaSTra.ReadNazwa(RowDataSource);
				tableAMNKaSTra.ReadSyZak(RowDataSource);
				tableAMNKaSTra.ReadSyStan(RowDataSource);
				tableAMNKaSTra.ReadSyMod(RowDataSource);
				tableAMNKaSTra.ReadSyDost(RowDataSource);
				tableAMNKaSTra.ReadSyRoMaj(RowDataSource);
				tableAMNKaSTra.ReadSyGrRoMaj(RowDataSource);
				tableAMNKaSTra.ReadSyGoWy(RowDataSource);
				tableAMNKaSTra.ReadSyRodzDz(RowDataSource);
				tableAMNKaSTra.ReadWskWNP(RowDataSource);
				tableAMNKaSTra.ReadSyRodzWNP(RowDataSource);
				tableAMNKaSTra.ReadSyGrWNP(RowDataSource);
				tableAMNKaSTra.ReadSyDotacji(RowDataSource);
				tableAMNKaSTra.ReadSezon(RowDataSource);
				tableAMNKaSTra.ReadMiesProd(RowDataSource);
				tableAMNKaSTra.ReadRokProd(RowDataSource);
				tableAMNKaSTra.ReadNrFabr(RowDataSource);
				tableAMNKaSTra.ReadIloCzSkl(RowDataSource);
				tableAMNKaSTra.ReadSyTyp(RowDataSource);
				tableAMNKaSTra.ReadDzPrzych(RowDataSource);
				tableAMNKaSTra.ReadDzRozch(RowDataSource);
				tableAMNKaSTra.ReadDzEkspl(RowDataSource);

				// Przeczytaj dane z UKL.AMSZakl

				// <UKL.SQL>
				// - select UKL.AMSZakl.*
				//  from # inner join UKL.AMSZakl
				//        	on UKL.AMSZakl.Rok = #.RokMin
				//   	and UKL.AMSZakl.SyZak = #.SyZakMin  /* [0..0] */
				//  where UKL.AMSZakl.Rok >= #.RokMin
				//    and UKL.AMSZakl.Rok <= #.RokMax
				//    and UKL.AMSZakl.SyZak >= #.SyZakMin
				//    and UKL.AMSZakl.SyZak <= #.SyZakMax</UKL.SQL>
				if (DataSource17tableAMSZakl != null) {
					DataSource17tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink17.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource17tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink17.PrepareRok(parent.PAR_Rok_S.Rok));
					// As in the create branch, Min and Max are equal, so only the card's own plant
					// code in the parent's year matches.
					DataSource17tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink17.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource17tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink17.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource17tableAMSZakl.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource17tableAMSZakl != null) {
					// A card whose code has no entry for the parent's year leaves the flag false
					// even though the card itself loaded. Changing the parent's year can change
					// the result for the same card.
					if (DataSource17tableAMSZakl.HasRow(0)) {
						DataRowView RowZakl = DataSource17tableAMSZakl.ReadRow(0);
						tableAMSZaklLink17.ReadIdentity(RowZakl);
						tableAMSZaklLink17.ReadRok(RowZakl);
						tableAMSZaklLink17.ReadSyZak(RowZakl);
						tableAMSZaklLink17.ReadNaZak(RowZakl);
						v_jest_Z_A_K_L_A_D = true;
					} else {
						// The link is cleared so that values from the previously shown card do not
						// carry over to this one.
						tableAMSZaklLink17.ResetIdentity();
						tableAMSZaklLink17.Rok = 0;
						tableAMSZaklLink17.SyZak = 0;
						tableAMSZaklLink17.NaZak = "";
						v_jest_Z_A_K_L_A_D = false;
					}
				};

				// Przeczytaj dane z UKL.AMStanKosz

				// <UKL.SQL>
				// - select UKL.AMStanKosz.*
				//  from # inner join UKL.AMStanKosz
				//        	on UKL.AMStanKosz.Rok = #.RokMin
				//   	and UKL.AMStanKosz.SyZak = #.SyZakMin  /* [0..0] */
				//   	and UKL.AMStanKosz.SyStan = #.SyStanMin  /* [0..0] */
				//  where UKL.AMStanKosz.Rok >= #.RokMin
				//    and UKL.AMStanKosz.Rok <= #.RokMax
				//    and UKL.AMStanKosz.SyZak >= #.SyZakMin
				//    and UKL.AMStanKosz.SyZak <= #.SyZakMax
				//    and UKL.AMStanKosz.SyStan >= #.SyStanMin
				//    and UKL.AMStanKosz.SyStan <= #.SyStanMax</UKL.SQL>
				if (DataSource30tableAMStanKosz != null) {
					// Plant and cost centre are both taken from the loaded card, so a cost centre
					// belonging to another plant is not found.
					DataSource30tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink30.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource30tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink30.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource30tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink30.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource30tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink30.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource30tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink30.PrepareSyStan((decimal)tableAMNKaSTra.SyStan));
					DataSource30tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink30.PrepareSyStan((decimal)tableAMNKaSTra.SyStan));
					DataSource30tableAMStanKosz.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource30tableAMStanKosz != null) {
					if (DataSource30tableAMStanKosz.HasRow(0)) {
						DataRowView RowStanKosz = DataSource30tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink30.ReadIdentity(RowStanKosz);
						tableAMStanKoszLink30.ReadRok(RowStanKosz);
						tableAMStanKoszLink30.ReadSyZak(RowStanKosz);
						tableAMStanKoszLink30.ReadSyStan(RowStanKosz);
						tableAMStanKoszLink30.ReadNaStan(RowStanKosz);
						v_jest_S_T_A_N_K_Osz = true;
					} else {
						tableAMStanKoszLink30.ResetIdentity();
						tableAMStanKoszLink30.Rok = 0;
						tableAMStanKoszLink30.SyZak = 0;
						tableAMStanKoszLink30.SyStan = 0;
						tableAMStanKoszLink30.NaStan = "";
						v_jest_S_T_A_N_K_Osz = false;
					}
				};

				// Przeczytaj dane z UKL.AMSMOd

				// <UKL.SQL>
				// - select UKL.AMSMOd.*
				//  from # inner join UKL.AMSMOd
				//        	on UKL.AMSMOd.Rok = #.RokMin
				//   	and UKL.AMSMOd.SyZak = #.SyZakMin  /* [0..0] */
				//   	and UKL.AMSMOd.SyStan = #.SyStanMin  /* [0..0] */
				//   	and UKL.AMSMOd.SyMOd = #.SyMOdMin  /* [0..0] */
				//  where UKL.AMSMOd.Rok >= #.RokMin
				//    and UKL.AMSMOd.Rok <= #.RokMax
				//    and UKL.AMSMOd.SyZak >= #.SyZakMin
				//    and UKL.AMSMOd.SyZak <= #.SyZakMax
				//    and UKL.AMSMOd.SyStan >= #.SyStanMin
				//    and UKL.AMSMOd.SyStan <= #.SyStanMax
				//    and UKL.AMSMOd.SyMOd >= #.SyMOdMin
				//    and UKL.AMSMOd.SyMOd <= #.SyMOdMax</UKL.SQL>
				if (DataSource43tableAMSMOd != null) {
					// Three keys from the card must all match one dictionary row in the parent's
					// year.
					DataSource43tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink43.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource43tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink43.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource43tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink43.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource43tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink43.PrepareSyZak((decimal)tableAMNKaSTra.SyZak));
					DataSource43tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink43.PrepareSyStan((decimal)tableAMNKaSTra.SyStan));
					DataSource43tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink43.PrepareSyStan((decimal)tableAMNKaSTra.SyStan));
					DataSource43tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink43.PrepareSyMOd((decimal)tableAMNKaSTra.SyMod));
					DataSource43tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink43.PrepareSyMOd((decimal)tableAMNKaSTra.SyMod));
					DataSource43tableAMSMOd.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource43tableAMSMOd != null) {
					if (DataSource43tableAMSMOd.HasRow(0)) {
						DataRowView RowMOd = DataSource43tableAMSMOd.ReadRow(0);
						tableAMSMOdLink43.ReadIdentity(RowMOd);
						tableAMSMOdLink43.ReadRok(RowMOd);
						tableAMSMOdLink43.ReadSyZak(RowMOd);
						tableAMSMOdLink43.ReadSyStan(RowMOd);
						tableAMSMOdLink43.ReadSyMOd(RowMOd);
						tableAMSMOdLink43.ReadNaMOd(RowMOd);
						v_jest_M_A_T_O_D_P = true;
					} else {
						tableAMSMOdLink43.ResetIdentity();
						tableAMSMOdLink43.Rok = 0;
						tableAMSMOdLink43.SyZak = 0;
						tableAMSMOdLink43.SyStan = 0;
						tableAMSMOdLink43.SyMOd = 0;
						tableAMSMOdLink43.NaMOd = "";
						v_jest_M_A_T_O_D_P = false;
					}
				};

				// Przeczytaj dane z UKL.AMSlDost

				// <UKL.SQL>
				// - select UKL.AMSlDost.*
				//  from # inner join UKL.AMSlDost
				//        	on UKL.AMSlDost.Rok = #.RokMin
				//   	and UKL.AMSlDost.Dostawca = #.DostawcaMin  /* [0..0] */
				//  where UKL.AMSlDost.Rok >= #.RokMin
				//    and UKL.AMSlDost.Rok <= #.RokMax
				//    and UKL.AMSlDost.Dostawca >= #.DostawcaMin
				//    and UKL.AMSlDost.Dostawca <= #.DostawcaMax</UKL.SQL>
				if (DataSource57tableAMSlDost != null) {
					DataSource57tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink57.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource57tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink57.PrepareRok(parent.PAR_Rok_S.Rok));
					// The card's SyDost is the supplier code searched for in Dostawca.
					DataSource57tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink57.PrepareDostawca((decimal)tableAMNKaSTra.SyDost));
					DataSource57tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink57.PrepareDostawca((decimal)tableAMNKaSTra.SyDost));
					DataSource57tableAMSlDost.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource57tableAMSlDost != null) {
					if (DataSource57tableAMSlDost.HasRow(0)) {
						DataRowView RowDost = DataSource57tableAMSlDost.ReadRow(0);
						tableAMSlDostLink57.ReadIdentity(RowDost);
						tableAMSlDostLink57.ReadRok(RowDost);
						tableAMSlDostLink57.ReadDostawca(RowDost);
						tableAMSlDostLink57.ReadNaDostaw(RowDost);
						v_jest_D_O_S_T_A_Wca = true;
					} else {
						tableAMSlDostLink57.ResetIdentity();
						tableAMSlDostLink57.Rok = 0;
						tableAMSlDostLink57.Dostawca = 0;
						tableAMSlDostLink57.NaDostaw = "";
						v_jest_D_O_S_T_A_Wca = false;
					}
				};

				// Przeczytaj dane z UKL.AMRoMaj

				// <UKL.SQL>
				// - select UKL.AMRoMaj.*
				//  from # inner join UKL.AMRoMaj
				//        	on UKL.AMRoMaj.Rok = #.RokMin
				//   	and UKL.AMRoMaj.SyRoMaj = #.SyRoMajMin  /* [0..0] */
				//  where UKL.AMRoMaj.Rok >= #.RokMin
				//    and UKL.AMRoMaj.Rok <= #.RokMax
				//    and UKL.AMRoMaj.SyRoMaj >= #.SyRoMajMin
				//    and UKL.AMRoMaj.SyRoMaj <= #.SyRoMajMax</UKL.SQL>
				if (DataSource69tableAMRoMaj != null) {
					DataSource69tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink69.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource69tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink69.PrepareRok(parent.PAR_Rok_S.Rok));
					// This lookup must run before the group lookup, which reads SyGrRoMaj from
					// this link rather than from the card.
					DataSource69tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink69.PrepareSyRoMaj(tableAMNKaSTra.SyRoMaj));
					DataSource69tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink69.PrepareSyRoMaj(tableAMNKaSTra.SyRoMaj));
					DataSource69tableAMRoMaj.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource69tableAMRoMaj != null) {
					if (DataSource69tableAMRoMaj.HasRow(0)) {
						DataRowView RowRoMaj = DataSource69tableAMRoMaj.ReadRow(0);
						tableAMRoMajLink69.ReadIdentity(RowRoMaj);
						tableAMRoMajLink69.ReadRok(RowRoMaj);
						tableAMRoMajLink69.ReadSyRoMaj(RowRoMaj);
						tableAMRoMajLink69.ReadNaRoMaj(RowRoMaj);
						tableAMRoMajLink69.ReadSyGrRoMaj(RowRoMaj);
						v_jest_R_O_M_A_J = true;
					} else {
						tableAMRoMajLink69.ResetIdentity();
						tableAMRoMajLink69.Rok = 0;
						tableAMRoMajLink69.SyRoMaj = "";
						tableAMRoMajLink69.NaRoMaj = "";
						tableAMRoMajLink69.SyGrRoMaj = "";
						v_jest_R_O_M_A_J = false;
					}
				};

				// Przeczytaj dane z UKL.AMGrupRoMa

				// <UKL.SQL>
				// - select UKL.AMGrupRoMa.*
				//  from # inner join UKL.AMGrupRoMa
				//        	on UKL.AMGrupRoMa.Rok = #.RokMin
				//   	and UKL.AMGrupRoMa.SyGrRoMaj = #.SyGrRoMajMin  /* [0..0] */
				//  where UKL.AMGrupRoMa.Rok >= #.RokMin
				//    and UKL.AMGrupRoMa.Rok <= #.RokMax
				//    and UKL.AMGrupRoMa.SyGrRoMaj >= #.SyGrRoMajMin
				//    and UKL.AMGrupRoMa.SyGrRoMaj <= #.SyGrRoMajMax</UKL.SQL>
				if (DataSource81tableAMGrupRoMa != null) {
					DataSource81tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink81.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource81tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink81.PrepareRok(parent.PAR_Rok_S.Rok));
					// The group code comes from the asset-kind dictionary row, so the card's
					// stored SyGrRoMaj plays no part in this lookup.
					DataSource81tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink81.PrepareSyGrRoMaj(tableAMRoMajLink69.SyGrRoMaj));
					DataSource81tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink81.PrepareSyGrRoMaj(tableAMRoMajLink69.SyGrRoMaj));
					DataSource81tableAMGrupRoMa.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource81tableAMGrupRoMa != null) {
					if (DataSource81tableAMGrupRoMa.HasRow(0)) {
						DataRowView RowGrupRoMa = DataSource81tableAMGrupRoMa.ReadRow(0);
						tableAMGrupRoMaLink81.ReadIdentity(RowGrupRoMa);
						tableAMGrupRoMaLink81.ReadRok(RowGrupRoMa);
						tableAMGrupRoMaLink81.ReadSyGrRoMaj(RowGrupRoMa);
						v_jest_SY_GR_RO_MAJ = true;
					} else {
						tableAMGrupRoMaLink81.ResetIdentity();
						tableAMGrupRoMaLink81.Rok = 0;
						tableAMGrupRoMaLink81.SyGrRoMaj = "";
						v_jest_SY_GR_RO_MAJ = false;
					}
				};

				// Przeczytaj dane z UKL.AMSSGW

				// <UKL.SQL>
				// - select UKL.AMSSGW.*
				//  from # inner join UKL.AMSSGW
				//        	on UKL.AMSSGW.Rok = #.RokMin
				//   	and UKL.AMSSGW.SyGoWy = #.SyGoWyMin  /* [0..0] */
				//  where UKL.AMSSGW.Rok >= #.RokMin
				//    and UKL.AMSSGW.Rok <= #.RokMax
				//    and UKL.AMSSGW.SyGoWy >= #.SyGoWyMin
				//    and UKL.AMSSGW.SyGoWy <= #.SyGoWyMax</UKL.SQL>
				if (DataSource92tableAMSSGW != null) {
					DataSource92tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink92.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource92tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink92.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource92tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink92.PrepareSyGoWy(tableAMNKaSTra.SyGoWy));
					DataSource92tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink92.PrepareSyGoWy(tableAMNKaSTra.SyGoWy));
					DataSource92tableAMSSGW.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource92tableAMSSGW != null) {
					if (DataSource92tableAMSSGW.HasRow(0)) {
						DataRowView RowSSGW = DataSource92tableAMSSGW.ReadRow(0);
						tableAMSSGWLink92.ReadIdentity(RowSSGW);
						tableAMSSGWLink92.ReadRok(RowSSGW);
						tableAMSSGWLink92.ReadSyGoWy(RowSSGW);
						tableAMSSGWLink92.ReadNaGoWy(RowSSGW);
						v_jest_SSGW = true;
					} else {
						tableAMSSGWLink92.ResetIdentity();
						tableAMSSGWLink92.Rok = 0;
						tableAMSSGWLink92.SyGoWy = "";
						tableAMSSGWLink92.NaGoWy = "";
						v_jest_SSGW = false;
					}
				};

				// Przeczytaj dane z UKL.AMRodzDz

				// <UKL.SQL>
				// - select UKL.AMRodzDz.*
				//  from # inner join UKL.AMRodzDz
				//        	on UKL.AMRodzDz.Rok = #.RokMin
				//   	and UKL.AMRodzDz.SyRoDz = #.SyRoDzMin  /* [0..0] */
				//  where UKL.AMRodzDz.Rok >= #.RokMin
				//    and UKL.AMRodzDz.Rok <= #.RokMax
				//    and UKL.AMRodzDz.SyRoDz >= #.SyRoDzMin
				//    and UKL.AMRodzDz.SyRoDz <= #.SyRoDzMax</UKL.SQL>
				if (DataSource104tableAMRodzDz != null) {
					DataSource104tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink104.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource104tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink104.PrepareRok(parent.PAR_Rok_S.Rok));
					// The card's SyRodzDz is the code searched for in SyRoDz.
					DataSource104tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink104.PrepareSyRoDz(tableAMNKaSTra.SyRodzDz));
					DataSource104tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink104.PrepareSyRoDz(tableAMNKaSTra.SyRodzDz));
					DataSource104tableAMRodzDz.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource104tableAMRodzDz != null) {
					if (DataSource104tableAMRodzDz.HasRow(0)) {
						DataRowView RowRodzDz = DataSource104tableAMRodzDz.ReadRow(0);
						tableAMRodzDzLink104.ReadIdentity(RowRodzDz);
						tableAMRodzDzLink104.ReadRok(RowRodzDz);
						tableAMRodzDzLink104.ReadSyRoDz(RowRodzDz);
						tableAMRodzDzLink104.ReadNaRoDz(RowRodzDz);
						v_jest_RODZ_DZ = true;
					} else {
						tableAMRodzDzLink104.ResetIdentity();
						tableAMRodzDzLink104.Rok = 0;
						tableAMRodzDzLink104.SyRoDz = "";
						tableAMRodzDzLink104.NaRoDz = "";
						v_jest_RODZ_DZ = false;
					}
				};

				// Przeczytaj dane z UKL.AMRodzWNP

				// <UKL.SQL>
				// - select UKL.AMRodzWNP.*
				//  from # inner join UKL.AMRodzWNP
				//        	on UKL.AMRodzWNP.Rok = #.RokMin
				//   	and UKL.AMRodzWNP.SyRodzWNP = #.SyRodzWNPMin  /* [0..0] */
				//  where UKL.AMRodzWNP.Rok >= #.RokMin
				//    and UKL.AMRodzWNP.Rok <= #.RokMax
				//    and UKL.AMRodzWNP.SyRodzWNP >= #.SyRodzWNPMin
				//    and UKL.AMRodzWNP.SyRodzWNP <= #.SyRodzWNPMax</UKL.SQL>
				if (DataSource117tableAMRodzWNP != null) {
					DataSource117tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink117.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource117tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink117.PrepareRok(parent.PAR_Rok_S.Rok));
					// This lookup must precede the group lookup, which takes its key from this
					// link's SyGrWNP.
					DataSource117tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink117.PrepareSyRodzWNP(tableAMNKaSTra.SyRodzWNP));
					DataSource117tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink117.PrepareSyRodzWNP(tableAMNKaSTra.SyRodzWNP));
					DataSource117tableAMRodzWNP.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource117tableAMRodzWNP != null) {
					if (DataSource117tableAMRodzWNP.HasRow(0)) {
						DataRowView RowRodzWNP = DataSource117tableAMRodzWNP.ReadRow(0);
						tableAMRodzWNPLink117.ReadIdentity(RowRodzWNP);
						tableAMRodzWNPLink117.ReadRok(RowRodzWNP);
						tableAMRodzWNPLink117.ReadSyRodzWNP(RowRodzWNP);
						tableAMRodzWNPLink117.ReadNaRodzWNP(RowRodzWNP);
						tableAMRodzWNPLink117.ReadSyGrWNP(RowRodzWNP);
						v_jest_RODZAJ_WNP = true;
					} else {
						tableAMRodzWNPLink117.ResetIdentity();
						tableAMRodzWNPLink117.Rok = 0;
						tableAMRodzWNPLink117.SyRodzWNP = "";
						tableAMRodzWNPLink117.NaRodzWNP = "";
						tableAMRodzWNPLink117.SyGrWNP = "";
						v_jest_RODZAJ_WNP = false;
					}
				};

				// Przeczytaj dane z UKL.AMSGrpWNP

				// <UKL.SQL>
				// - select UKL.AMSGrpWNP.*
				//  from # inner join UKL.AMSGrpWNP
				//        	on UKL.AMSGrpWNP.Rok = #.RokMin
				//   	and UKL.AMSGrpWNP.SyGrWNP = #.SyGrWNPMin  /* [0..0] */
				//  where UKL.AMSGrpWNP.Rok >= #.RokMin
				//    and UKL.AMSGrpWNP.Rok <= #.RokMax
				//    and UKL.AMSGrpWNP.SyGrWNP >= #.SyGrWNPMin
				//    and UKL.AMSGrpWNP.SyGrWNP <= #.SyGrWNPMax</UKL.SQL>
				if (DataSource129tableAMSGrpWNP != null) {
					DataSource129tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink129.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource129tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink129.PrepareRok(parent.PAR_Rok_S.Rok));
					// The key comes from the kind row, not from the card's SyGrWNP. A missing kind
					// gives an empty key here.
					DataSource129tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink129.PrepareSyGrWNP(tableAMRodzWNPLink117.SyGrWNP));
					DataSource129tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink129.PrepareSyGrWNP(tableAMRodzWNPLink117.SyGrWNP));
					DataSource129tableAMSGrpWNP.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource129tableAMSGrpWNP != null) {
					if (DataSource129tableAMSGrpWNP.HasRow(0)) {
						DataRowView RowGrpWNP = DataSource129tableAMSGrpWNP.ReadRow(0);
						tableAMSGrpWNPLink129.ReadIdentity(RowGrpWNP);
						tableAMSGrpWNPLink129.ReadRok(RowGrpWNP);
						tableAMSGrpWNPLink129.ReadSyGrWNP(RowGrpWNP);
						v_jest_GRUPA_WNP = true;
					} else {
						tableAMSGrpWNPLink129.ResetIdentity();
						tableAMSGrpWNPLink129.Rok = 0;
						tableAMSGrpWNPLink129.SyGrWNP = "";
						v_jest_GRUPA_WNP = false;
					}
				};

				// Przeczytaj dane z UKL.AMSDotac

				// <UKL.SQL>
				// - select UKL.AMSDotac.*
				//  from # inner join UKL.AMSDotac
				//        	on UKL.AMSDotac.Rok = #.RokMin
				//   	and UKL.AMSDotac.SyDotac = #.SyDotacMin  /* [0..0] */
				//  where UKL.AMSDotac.Rok >= #.RokMin
				//    and UKL.AMSDotac.Rok <= #.RokMax
				//    and UKL.AMSDotac.SyDotac >= #.SyDotacMin
				//    and UKL.AMSDotac.SyDotac <= #.SyDotacMax</UKL.SQL>
				if (DataSource139tableAMSDotac != null) {
					DataSource139tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink139.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource139tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink139.PrepareRok(parent.PAR_Rok_S.Rok));
					// The card's SyDotacji is the code searched for in SyDotac.
					DataSource139tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink139.PrepareSyDotac(tableAMNKaSTra.SyDotacji));
					DataSource139tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink139.PrepareSyDotac(tableAMNKaSTra.SyDotacji));
					DataSource139tableAMSDotac.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource139tableAMSDotac != null) {
					if (DataSource139tableAMSDotac.HasRow(0)) {
						DataRowView RowDotac = DataSource139tableAMSDotac.ReadRow(0);
						tableAMSDotacLink139.ReadIdentity(RowDotac);
						tableAMSDotacLink139.ReadRok(RowDotac);
						tableAMSDotacLink139.ReadSyDotac(RowDotac);
						tableAMSDotacLink139.ReadNaDotac(RowDotac);
						v_jest_DOTACJA = true;
					} else {
						tableAMSDotacLink139.ResetIdentity();
						tableAMSDotacLink139.Rok = 0;
						tableAMSDotacLink139.SyDotac = "";
						tableAMSDotacLink139.NaDotac = "";
						v_jest_DOTACJA = false;
					}
				};

				// Przeczytaj dane z UKL.AMSTyp

				// <UKL.SQL>
				// - select UKL.AMSTyp.*
				//  from # inner join UKL.AMSTyp
				//        	on UKL.AMSTyp.Rok = #.RokMin
				//   	and UKL.AMSTyp.SyTyp = #.SyTypMin  /* [0..0] */
				//  where UKL.AMSTyp.Rok >= #.RokMin
				//    and UKL.AMSTyp.Rok <= #.RokMax
				//    and UKL.AMSTyp.SyTyp >= #.SyTypMin
				//    and UKL.AMSTyp.SyTyp <= #.SyTypMax</UKL.SQL>
				if (DataSource186tableAMSTyp != null) {
					DataSource186tableAMSTyp.AddQuery("RokMin", tableAMSTypLink186.PrepareRok(parent.PAR_Rok_S.Rok));
					DataSource186tableAMSTyp.AddQuery("RokMax", tableAMSTypLink186.PrepareRok(parent.PAR_Rok_S.Rok));
					// The type lookup matches SyTyp exactly within the parent's year.
					DataSource186tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink186.PrepareSyTyp(tableAMNKaSTra.SyTyp));
					DataSource186tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink186.PrepareSyTyp(tableAMNKaSTra.SyTyp));
					DataSource186tableAMSTyp.ReinitSource();
				}
				// nie ma rekordu w bazie danych
				if (DataSource186tableAMSTyp != null) {
					if (DataSource186tableAMSTyp.HasRow(0)) {
						DataRowView RowTyp = DataSource186tableAMSTyp.ReadRow(0);
						tableAMSTypLink186.ReadIdentity(RowTyp);
						tableAMSTypLink186.ReadRok(RowTyp);
						tableAMSTypLink186.ReadSyTyp(RowTyp);
						tableAMSTypLink186.ReadNaTyp(RowTyp);
						v_jest_T_Y_P = true;
					} else {
						tableAMSTypLink186.ResetIdentity();
						tableAMSTypLink186.Rok = 0;
						tableAMSTypLink186.SyTyp = "";
						tableAMSTypLink186.NaTyp = "";
						v_jest_T_Y_P = false;
					}
				};

				// Klawisze nawigacyjne
				KL_Usun = "F3 Usuń";							// <MLS>
				KL_Wart = "F4 Wart";							// <MLS>
				KL_CzSkl = "F6 Cz.Skł.";						// <MLS>
				KL_Opis = "F7 Opis";							// <MLS>
				KL_Konta = "F8 Konta";						// <MLS>
				KL_Kart_ = "F9 Kart.";						// <MLS>
			}
			// koniec inicjowania danych

			RegisterUpdateHandlers();

			// True means the form was filled, either with defaults or from a row, even if some
			// v_jest_ flags are false.
			return true;
		}	
	}
}
