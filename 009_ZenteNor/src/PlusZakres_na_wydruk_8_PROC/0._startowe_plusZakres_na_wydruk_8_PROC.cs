/*
 * Looks up single rows in several dictionary-like tables, using the current report parameters as
 * keys, and wires parameter and table events to their handlers. Each LoadTableRow method sets each
 * key's Min and Max bounds to the same parameter value, rebuilds its data source, and then either
 * copies row 0 into the matching link object or clears that object. Each method also records in a
 * v_jest_* flag whether a match was found. RegisterUpdateHandlers and UnregisterUpdateHandlers add
 * and remove the same set of subscriptions, so they are meant to be called in pairs.
 */
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusZakres_na_wydruk_8_PROC {
	public partial class PlusZakres_na_wydruk_8_PROC : Form, ZenteNor.AllPrograms.IPlusZakres_na_wydruk_8_PROC {

		#region "Load table rows for DataEngine"
        /// <summary>
        /// Finds the KRST row for the year in PAR_Rok_S and the code in PAR_KRST_od. Min and Max
        /// get the same value, so the range shrinks to a single key. For example, Rok 5 and KRST 3
        /// give RokMin = RokMax = 5 and KRSTMin = KRSTMax = 3. Only row 0 is read, so any further
        /// matching rows are ignored.
        /// </summary>
        private void LoadTableRow138tableAMSKRST() {
			// If the data source does not exist, no query runs. The link fields and v_jest_KRST
			// then keep whatever values they had before.
			if(DataSource138tableAMSKRST != null) {
				// PAR_KRST_od is cast to decimal directly, while the year comes from the Rok
				// property of PAR_Rok_S. Each value passes through the link's Prepare method
				// before it becomes a query bound.
				DataSource138tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink138.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource138tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink138.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource138tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink138.PrepareKRST((decimal)PAR_KRST_od));
				DataSource138tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink138.PrepareKRST((decimal)PAR_KRST_od));
				// ReinitSource is called only after all four bounds have been added, so HasRow and
				// ReadRow below run on the refreshed source.
				DataSource138tableAMSKRST.ReinitSource();
			}
			
			// The null check is repeated because reading the result is a separate step from
			// building the query. HasRow(0) is true when the lookup returned at least one row.
			if(DataSource138tableAMSKRST != null) {
				if(DataSource138tableAMSKRST.HasRow(0)) {
					var row = DataSource138tableAMSKRST.ReadRow(0);
					// The identity is read before the key fields, so the link object holds the
					// whole matched row.
					tableAMSKRSTLink138.ReadIdentity(row);
					tableAMSKRSTLink138.ReadRok(row);
					tableAMSKRSTLink138.ReadKRST(row);
					// Callers use v_jest_KRST to tell a real match from the cleared values set in
					// the else branch.
					this.v_jest_KRST = true;
				} else {			
					// With no match, the identity is reset and the keys are set to 0 or an empty
					// string. This stops values from an earlier lookup from being mistaken for the
					// current parameters.
					tableAMSKRSTLink138.ResetIdentity();
					tableAMSKRSTLink138.Rok = 0L;
					tableAMSKRSTLink138.KRST = 0L;
					this.v_jest_KRST = false;
				}
			}
 		}

        /// <summary>
        /// Same lookup pattern as the KRST method, keyed by year and the dictionary key SySlownik
        /// of PAR_GrpMaj_od. The text key SyGrRoMaj is cleared to an empty string when nothing
        /// matches.
        /// </summary>
        private void LoadTableRow150tableAMGrupRoMa() {
			if(DataSource150tableAMGrupRoMa != null) {
				DataSource150tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink150.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource150tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink150.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource150tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink150.PrepareSyGrRoMaj(PAR_GrpMaj_od.SySlownik));
				DataSource150tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink150.PrepareSyGrRoMaj(PAR_GrpMaj_od.SySlownik));
				DataSource150tableAMGrupRoMa.ReinitSource();
			}
			
			if(DataSource150tableAMGrupRoMa != null) {
				if(DataSource150tableAMGrupRoMa.HasRow(0)) {
					var row = DataSource150tableAMGrupRoMa.ReadRow(0);
					tableAMGrupRoMaLink150.ReadIdentity(row);
					tableAMGrupRoMaLink150.ReadRok(row);
					tableAMGrupRoMaLink150.ReadSyGrRoMaj(row);
					// v_jest_GrpMaj becomes true only when row 0 exists and has been read into
					// tableAMGrupRoMaLink150.
					this.v_jest_GrpMaj = true;
				} else {			
					tableAMGrupRoMaLink150.ResetIdentity();
					tableAMGrupRoMaLink150.Rok = 0L;
					tableAMGrupRoMaLink150.SyGrRoMaj = "";
					this.v_jest_GrpMaj = false;
				}
			}
 		}

        /// <summary>
        /// Same lookup pattern, using the SySlownik key of PAR_RoMaj_od. The outcome is recorded in
        /// v_jest_romaj.
        /// </summary>
        private void LoadTableRow155tableAMRoMaj() {
			if(DataSource155tableAMRoMaj != null) {
				DataSource155tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink155.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource155tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink155.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource155tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink155.PrepareSyRoMaj(PAR_RoMaj_od.SySlownik));
				DataSource155tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink155.PrepareSyRoMaj(PAR_RoMaj_od.SySlownik));
				DataSource155tableAMRoMaj.ReinitSource();
			}
			
			if(DataSource155tableAMRoMaj != null) {
				if(DataSource155tableAMRoMaj.HasRow(0)) {
					var row = DataSource155tableAMRoMaj.ReadRow(0);
					tableAMRoMajLink155.ReadIdentity(row);
					tableAMRoMajLink155.ReadRok(row);
					tableAMRoMajLink155.ReadSyRoMaj(row);
					this.v_jest_romaj = true;
				} else {			
					// No row: the identity is reset, Rok becomes 0 and SyRoMaj becomes an empty
					// string.
					tableAMRoMajLink155.ResetIdentity();
					tableAMRoMajLink155.Rok = 0L;
					tableAMRoMajLink155.SyRoMaj = "";
					this.v_jest_romaj = false;
				}
			}
 		}

        /// <summary>
        /// Same lookup pattern, using the SySlownik key of PAR_SSGW_od for the SyGoWy column. The
        /// outcome is recorded in v_jest_SSGW.
        /// </summary>
        private void LoadTableRow160tableAMSSGW() {
			if(DataSource160tableAMSSGW != null) {
				DataSource160tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink160.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource160tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink160.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource160tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink160.PrepareSyGoWy(PAR_SSGW_od.SySlownik));
				DataSource160tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink160.PrepareSyGoWy(PAR_SSGW_od.SySlownik));
				DataSource160tableAMSSGW.ReinitSource();
			}
			
			if(DataSource160tableAMSSGW != null) {
				if(DataSource160tableAMSSGW.HasRow(0)) {
					var row = DataSource160tableAMSSGW.ReadRow(0);
					tableAMSSGWLink160.ReadIdentity(row);
					tableAMSSGWLink160.ReadRok(row);
					tableAMSSGWLink160.ReadSyGoWy(row);
					this.v_jest_SSGW = true;
				} else {			
					tableAMSSGWLink160.ResetIdentity();
					tableAMSSGWLink160.Rok = 0L;
					tableAMSSGWLink160.SyGoWy = "";
					this.v_jest_SSGW = false;
				}
			}
 		}

        /// <summary>
        /// Same lookup pattern, using the SySlownik key of PAR_RodzDz_od for the SyRoDz column. The
        /// outcome is recorded in v_jest_rodzdz.
        /// </summary>
        private void LoadTableRow165tableAMRodzDz() {
			if(DataSource165tableAMRodzDz != null) {
				DataSource165tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink165.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource165tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink165.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource165tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink165.PrepareSyRoDz(PAR_RodzDz_od.SySlownik));
				DataSource165tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink165.PrepareSyRoDz(PAR_RodzDz_od.SySlownik));
				DataSource165tableAMRodzDz.ReinitSource();
			}
			
			if(DataSource165tableAMRodzDz != null) {
				if(DataSource165tableAMRodzDz.HasRow(0)) {
					var row = DataSource165tableAMRodzDz.ReadRow(0);
					tableAMRodzDzLink165.ReadIdentity(row);
					tableAMRodzDzLink165.ReadRok(row);
					tableAMRodzDzLink165.ReadSyRoDz(row);
					this.v_jest_rodzdz = true;
				} else {			
					tableAMRodzDzLink165.ResetIdentity();
					tableAMRodzDzLink165.Rok = 0L;
					tableAMRodzDzLink165.SyRoDz = "";
					this.v_jest_rodzdz = false;
				}
			}
 		}

        /// <summary>
        /// Same lookup pattern, using the SySlownik key of PAR_Typ_od for the SyTyp column. The
        /// outcome is recorded in v_jest_SyTyp.
        /// </summary>
        private void LoadTableRow170tableAMSTyp() {
			if(DataSource170tableAMSTyp != null) {
				DataSource170tableAMSTyp.AddQuery("RokMin", tableAMSTypLink170.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource170tableAMSTyp.AddQuery("RokMax", tableAMSTypLink170.PrepareRok((decimal)PAR_Rok_S.Rok));
				DataSource170tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink170.PrepareSyTyp(PAR_Typ_od.SySlownik));
				DataSource170tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink170.PrepareSyTyp(PAR_Typ_od.SySlownik));
				DataSource170tableAMSTyp.ReinitSource();
			}
			
			if(DataSource170tableAMSTyp != null) {
				if(DataSource170tableAMSTyp.HasRow(0)) {
					var row = DataSource170tableAMSTyp.ReadRow(0);
					tableAMSTypLink170.ReadIdentity(row);
					tableAMSTypLink170.ReadRok(row);
					tableAMSTypLink170.ReadSyTyp(row);
					this.v_jest_SyTyp = true;
				} else {			
					tableAMSTypLink170.ResetIdentity();
					tableAMSTypLink170.Rok = 0L;
					tableAMSTypLink170.SyTyp = "";
					this.v_jest_SyTyp = false;
				}
			}
 		}

        /// <summary>
        /// The widest lookup here, with four exact keys. The year comes from PAR_Rok, not PAR_Rok_S
        /// like the other methods, and the month from PAR_M_c. The KRST value is the same one used
        /// by LoadTableRow138tableAMSKRST, and the number comes from S_Indeks of PAR_NrInw_od. A
        /// row matches only when all four bounds agree.
        /// </summary>
        private void LoadTableRow143tableAMNKaSTra() {
			if(DataSource143tableAMNKaSTra != null) {
				DataSource143tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink143.PrepareRok((decimal)PAR_Rok.Rok));
				DataSource143tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink143.PrepareRok((decimal)PAR_Rok.Rok));
				DataSource143tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink143.PrepareMiesiac((decimal)PAR_M_c.Miesiac));
				DataSource143tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink143.PrepareMiesiac((decimal)PAR_M_c.Miesiac));
				DataSource143tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink143.PrepareKRST((decimal)PAR_KRST_od));
				DataSource143tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink143.PrepareKRST((decimal)PAR_KRST_od));
				// NrInw is a text key, prepared from S_Indeks. It is reset to an empty string, not
				// 0, when nothing is found.
				DataSource143tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink143.PrepareNrInw(PAR_NrInw_od.S_Indeks));
				DataSource143tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink143.PrepareNrInw(PAR_NrInw_od.S_Indeks));
				DataSource143tableAMNKaSTra.ReinitSource();
			}
			
			if(DataSource143tableAMNKaSTra != null) {
				// Five Read calls copy the identity and all four key fields, and v_jest_NrInw is
				// set only after all of them.
				if(DataSource143tableAMNKaSTra.HasRow(0)) {
					var row = DataSource143tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink143.ReadIdentity(row);
					tableAMNKaSTraLink143.ReadRok(row);
					tableAMNKaSTraLink143.ReadMiesiac(row);
					tableAMNKaSTraLink143.ReadKRST(row);
					tableAMNKaSTraLink143.ReadNrInw(row);
					this.v_jest_NrInw = true;
				} else {			
					// All four keys are cleared together, so the link object never mixes the old
					// row with the new parameters.
					tableAMNKaSTraLink143.ResetIdentity();
					tableAMNKaSTraLink143.Rok = 0L;
					tableAMNKaSTraLink143.Miesiac = 0L;
					tableAMNKaSTraLink143.KRST = 0L;
					tableAMNKaSTraLink143.NrInw = "";
					this.v_jest_NrInw = false;
				}
			}
 		}
		#endregion

		#region "EventHandlers for Update events"
		/// <summary>
		/// Each += adds one more invocation to the event. Calling this method twice without calling
		/// UnregisterUpdateHandlers in between makes each handler run twice per event.
		/// </summary>
		private void RegisterUpdateHandlers() {
			// for PAR_Rok_S
			PAR_Rok_S.eventUpdate_Rok += Update_PAR_Rok_S;

			// for PAR_Rok
			PAR_Rok.eventUpdate_Rok += Update_PAR_Rok;

			// for PAR_M_c
			PAR_M_c.eventUpdate_Miesiac += Update_PAR_M_c;

			// The form's own events aio through air all rebind the controls.
			this.aio += BindControls;

			this.aip += BindControls;

			this.aiq += BindControls;

			this.air += BindControls;

			// for PAR_Zakl_od
			PAR_Zakl_od.eventUpdate_SY_zakladu_Z += Update_PAR_Zakl_od;

			// for PAR_Zakl_do
			PAR_Zakl_do.eventUpdate_SY_zakladu_Z += BindControls;

			// for PAR_StanKosz_od
			PAR_StanKosz_od.eventUpdate_Konto_anal_ += Update_PAR_StanKosz_od;

			// for PAR_StanKosz_do
			PAR_StanKosz_do.eventUpdate_Konto_anal_ += BindControls;

			// for PAR_Mat_odp_od
			PAR_Mat_odp_od.eventUpdate_Konto_anal_ += Update_PAR_Mat_odp_od;

			// for PAR_Mat_odp_do
			PAR_Mat_odp_do.eventUpdate_Konto_anal_ += BindControls;

			// ais is the one event raised by the form itself that goes to a dedicated handler,
			// Update_PAR_KRST_od. Every other form event in this method goes to BindControls.
			this.ais += Update_PAR_KRST_od;

			this.ait += BindControls;

			// for PAR_NrInw_od
			PAR_NrInw_od.eventUpdate_S_Indeks += Update_PAR_NrInw_od;

			// for PAR_NrInw_do
			PAR_NrInw_do.eventUpdate_S_Indeks += BindControls;

			// for PAR_GrpMaj_od
			PAR_GrpMaj_od.eventUpdate_SySlownik += Update_PAR_GrpMaj_od;

			// for PAR_GrpMaj_do
			PAR_GrpMaj_do.eventUpdate_SySlownik += BindControls;

			// for PAR_RoMaj_od
			PAR_RoMaj_od.eventUpdate_SySlownik += Update_PAR_RoMaj_od;

			// for PAR_RoMaj_do
			PAR_RoMaj_do.eventUpdate_SySlownik += BindControls;

			// for PAR_SSGW_od
			PAR_SSGW_od.eventUpdate_SySlownik += Update_PAR_SSGW_od;

			// for PAR_SSGW_do
			PAR_SSGW_do.eventUpdate_SySlownik += BindControls;

			// for PAR_RodzDz_od
			PAR_RodzDz_od.eventUpdate_SySlownik += Update_PAR_RodzDz_od;

			// for PAR_RodzDz_do
			PAR_RodzDz_do.eventUpdate_SySlownik += BindControls;

			// for PAR_Typ_od
			PAR_Typ_od.eventUpdate_SySlownik += Update_PAR_Typ_od;

			// for PAR_Typ_do
			PAR_Typ_do.eventUpdate_SySlownik += BindControls;

			// for PAR_DzEkspl_od
			PAR_DzEkspl_od.eventUpdate_Data += BindControls;

			// for PAR_DzEkspl_do
			PAR_DzEkspl_do.eventUpdate_Data += BindControls;

			// for PAR_Wartosc_Od
			PAR_Wartosc_Od.eventUpdate_S_Kwota += BindControls;

			// for PAR_Wartosc_Do
			PAR_Wartosc_Do.eventUpdate_S_Kwota += BindControls;

			// Changing any watched field of a table link, such as the Rok or key fields filled by
			// LoadTableRow, triggers BindControls. Each group of link events is followed by a form
			// event that also leads to BindControls.
			tableAMParAmorLink110.eventUpdate_Okres_obrot += BindControls;
			tableAMParAmorLink110.eventUpdate_WzorNrInw += BindControls;
			tableAMParAmorLink110.eventUpdate_MaxNrInw += BindControls;
			tableAMParAmorLink110.eventUpdate_KRSTwNrInw += BindControls;
			this.aiu += BindControls;

			this.aiv += BindControls;

			tableAMSZaklLink119.eventUpdate_Rok += BindControls;
			tableAMSZaklLink119.eventUpdate_SyZak += BindControls;
			this.aiw += BindControls;

			this.aix += BindControls;

			tableAMStanKoszLink125.eventUpdate_Rok += BindControls;
			tableAMStanKoszLink125.eventUpdate_SyZak += BindControls;
			tableAMStanKoszLink125.eventUpdate_SyStan += BindControls;
			this.aiy += BindControls;

			tableAMSMOdLink131.eventUpdate_Rok += BindControls;
			tableAMSMOdLink131.eventUpdate_SyZak += BindControls;
			tableAMSMOdLink131.eventUpdate_SyStan += BindControls;
			tableAMSMOdLink131.eventUpdate_SyMOd += BindControls;
			this.aiz += BindControls;

			// These are the fields written by LoadTableRow138tableAMSKRST in both its found and
			// not-found branches.
			tableAMSKRSTLink138.eventUpdate_Rok += BindControls;
			tableAMSKRSTLink138.eventUpdate_KRST += BindControls;
			this.aja += BindControls;

			// All four keys of tableAMNKaSTraLink143 are watched, matching the four fields that
			// LoadTableRow143tableAMNKaSTra writes.
			tableAMNKaSTraLink143.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink143.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTraLink143.eventUpdate_KRST += BindControls;
			tableAMNKaSTraLink143.eventUpdate_NrInw += BindControls;
			this.ajb += BindControls;

			tableAMGrupRoMaLink150.eventUpdate_Rok += BindControls;
			tableAMGrupRoMaLink150.eventUpdate_SyGrRoMaj += BindControls;
			this.ajc += BindControls;

			tableAMRoMajLink155.eventUpdate_Rok += BindControls;
			tableAMRoMajLink155.eventUpdate_SyRoMaj += BindControls;
			this.ajd += BindControls;

			tableAMSSGWLink160.eventUpdate_Rok += BindControls;
			tableAMSSGWLink160.eventUpdate_SyGoWy += BindControls;
			this.aje += BindControls;

			tableAMRodzDzLink165.eventUpdate_Rok += BindControls;
			tableAMRodzDzLink165.eventUpdate_SyRoDz += BindControls;
			this.ajf += BindControls;

			tableAMSTypLink170.eventUpdate_Rok += BindControls;
			tableAMSTypLink170.eventUpdate_SyTyp += BindControls;
			this.ajg += BindControls;

			// ajh and aji are the last form events subscribed, both to BindControls.
			this.ajh += BindControls;

			this.aji += BindControls;
		}
		/// <summary>
		/// Mirrors RegisterUpdateHandlers entry for entry, with the same handler for each event.
		/// Removing a handler that is not subscribed does nothing in C#. A subscription added only
		/// to RegisterUpdateHandlers would stay attached after this method runs.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			// for PAR_Rok_S
			PAR_Rok_S.eventUpdate_Rok -= Update_PAR_Rok_S;

			// for PAR_Rok
			PAR_Rok.eventUpdate_Rok -= Update_PAR_Rok;

			// for PAR_M_c
			PAR_M_c.eventUpdate_Miesiac -= Update_PAR_M_c;

			this.aio -= BindControls;

			this.aip -= BindControls;

			this.aiq -= BindControls;

			this.air -= BindControls;

			// for PAR_Zakl_od
			PAR_Zakl_od.eventUpdate_SY_zakladu_Z -= Update_PAR_Zakl_od;

			// for PAR_Zakl_do
			PAR_Zakl_do.eventUpdate_SY_zakladu_Z -= BindControls;

			// for PAR_StanKosz_od
			PAR_StanKosz_od.eventUpdate_Konto_anal_ -= Update_PAR_StanKosz_od;

			// for PAR_StanKosz_do
			PAR_StanKosz_do.eventUpdate_Konto_anal_ -= BindControls;

			// for PAR_Mat_odp_od
			PAR_Mat_odp_od.eventUpdate_Konto_anal_ -= Update_PAR_Mat_odp_od;

			// for PAR_Mat_odp_do
			PAR_Mat_odp_do.eventUpdate_Konto_anal_ -= BindControls;

			// This must remove Update_PAR_KRST_od, not BindControls, because that is the handler
			// added to ais.
			this.ais -= Update_PAR_KRST_od;

			this.ait -= BindControls;

			// for PAR_NrInw_od
			PAR_NrInw_od.eventUpdate_S_Indeks -= Update_PAR_NrInw_od;

			// for PAR_NrInw_do
			PAR_NrInw_do.eventUpdate_S_Indeks -= BindControls;

			// for PAR_GrpMaj_od
			PAR_GrpMaj_od.eventUpdate_SySlownik -= Update_PAR_GrpMaj_od;

			// for PAR_GrpMaj_do
			PAR_GrpMaj_do.eventUpdate_SySlownik -= BindControls;

			// for PAR_RoMaj_od
			PAR_RoMaj_od.eventUpdate_SySlownik -= Update_PAR_RoMaj_od;

			// for PAR_RoMaj_do
			PAR_RoMaj_do.eventUpdate_SySlownik -= BindControls;

			// for PAR_SSGW_od
			PAR_SSGW_od.eventUpdate_SySlownik -= Update_PAR_SSGW_od;

			// for PAR_SSGW_do
			PAR_SSGW_do.eventUpdate_SySlownik -= BindControls;

			// for PAR_RodzDz_od
			PAR_RodzDz_od.eventUpdate_SySlownik -= Update_PAR_RodzDz_od;

			// for PAR_RodzDz_do
			PAR_RodzDz_do.eventUpdate_SySlownik -= BindControls;

			// for PAR_Typ_od
			PAR_Typ_od.eventUpdate_SySlownik -= Update_PAR_Typ_od;

			// for PAR_Typ_do
			PAR_Typ_do.eventUpdate_SySlownik -= BindControls;

			// for PAR_DzEkspl_od
			PAR_DzEkspl_od.eventUpdate_Data -= BindControls;

			// for PAR_DzEkspl_do
			PAR_DzEkspl_do.eventUpdate_Data -= BindControls;

			// for PAR_Wartosc_Od
			PAR_Wartosc_Od.eventUpdate_S_Kwota -= BindControls;

			// for PAR_Wartosc_Do
			PAR_Wartosc_Do.eventUpdate_S_Kwota -= BindControls;

			// Removes the four field subscriptions on tableAMParAmorLink110, the same set that was
			// added.
			tableAMParAmorLink110.eventUpdate_Okres_obrot -= BindControls;
			tableAMParAmorLink110.eventUpdate_WzorNrInw -= BindControls;
			tableAMParAmorLink110.eventUpdate_MaxNrInw -= BindControls;
			tableAMParAmorLink110.eventUpdate_KRSTwNrInw -= BindControls;
			this.aiu -= BindControls;

			this.aiv -= BindControls;

			tableAMSZaklLink119.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink119.eventUpdate_SyZak -= BindControls;
			this.aiw -= BindControls;

			this.aix -= BindControls;

			tableAMStanKoszLink125.eventUpdate_Rok -= BindControls;
			tableAMStanKoszLink125.eventUpdate_SyZak -= BindControls;
			tableAMStanKoszLink125.eventUpdate_SyStan -= BindControls;
			this.aiy -= BindControls;

			tableAMSMOdLink131.eventUpdate_Rok -= BindControls;
			tableAMSMOdLink131.eventUpdate_SyZak -= BindControls;
			tableAMSMOdLink131.eventUpdate_SyStan -= BindControls;
			tableAMSMOdLink131.eventUpdate_SyMOd -= BindControls;
			this.aiz -= BindControls;

			// Same order as registration: the link's field events first, then the form event that
			// follows them.
			tableAMSKRSTLink138.eventUpdate_Rok -= BindControls;
			tableAMSKRSTLink138.eventUpdate_KRST -= BindControls;
			this.aja -= BindControls;

			tableAMNKaSTraLink143.eventUpdate_Rok -= BindControls;
			tableAMNKaSTraLink143.eventUpdate_Miesiac -= BindControls;
			tableAMNKaSTraLink143.eventUpdate_KRST -= BindControls;
			tableAMNKaSTraLink143.eventUpdate_NrInw -= BindControls;
			this.ajb -= BindControls;

			tableAMGrupRoMaLink150.eventUpdate_Rok -= BindControls;
			tableAMGrupRoMaLink150.eventUpdate_SyGrRoMaj -= BindControls;
			this.ajc -= BindControls;

			tableAMRoMajLink155.eventUpdate_Rok -= BindControls;
			tableAMRoMajLink155.eventUpdate_SyRoMaj -= BindControls;
			this.ajd -= BindControls;

			tableAMSSGWLink160.eventUpdate_Rok -= BindControls;
			tableAMSSGWLink160.eventUpdate_SyGoWy -= BindControls;
			this.aje -= BindControls;

			tableAMRodzDzLink165.eventUpdate_Rok -= BindControls;
			tableAMRodzDzLink165.eventUpdate_SyRoDz -= BindControls;
			this.ajf -= BindControls;

			tableAMSTypLink170.eventUpdate_Rok -= BindControls;
			tableAMSTypLink170.eventUpdate_SyTyp -= BindControls;
			this.ajg -= BindControls;

			this.ajh -= BindControls;

			// The last removal matches the last subscription, aji to BindControls.
			this.aji -= BindControls;
		}
		#endregion
	}
}
