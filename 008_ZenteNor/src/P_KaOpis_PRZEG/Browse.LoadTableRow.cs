/*
 * Looks up dependent records for the current fixed-asset record and keeps the form's controls
 * refreshed when bound values change. Each LoadTableRow method sets Min and Max query bounds on
 * its data source to the same key values, so the range shrinks to an exact match, then reloads the
 * source. It copies row 0 into its link object, or clears that object when nothing matched. It
 * then sets one vJest flag to record whether a row was found. Most keys come from tableAMNKaSTra
 * (one year comes from the parent form), so that record must already hold the wanted asset before
 * a loader runs. RegisterUpdateHandlers wires the change events of these link objects, the flags,
 * the main record and form-level variables to BindControls or to dedicated Update_ handlers.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor;
using RalsaDex;
using ZenteNor.P_KaOpis_PRZEG;
namespace ZenteNor.P_KaOpis_PRZEG {
	public partial class Browse : System.Windows.Forms.Form {
		///<summary>Read row in DataSource59tableKaOpis to tableKaOpisLink59</summary>
		private void LoadTableRow59tableKaOpis() {
			// Each key is given as both Min and Max, so only rows equal to it pass; for example
			// KRST 3 yields KRSTMin=3 and KRSTMax=3. When the source is null, nothing is queried
			// and the link object and vJest3 keep their earlier values.
			if (DataSource59tableKaOpis!=null) {
				// The year bound comes from the parent form's v0_Rok, not from tableAMNKaSTra.Rok
				// as in the period-based loaders below.
				DataSource59tableKaOpis.AddQuery("RokSMin",tableKaOpisLink59.PrepareRokS(parent.v0_Rok.Rok));
				DataSource59tableKaOpis.AddQuery("RokSMax",tableKaOpisLink59.PrepareRokS(parent.v0_Rok.Rok));
				DataSource59tableKaOpis.AddQuery("KRSTMin",tableKaOpisLink59.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource59tableKaOpis.AddQuery("KRSTMax",tableKaOpisLink59.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource59tableKaOpis.AddQuery("NrInwMin",tableKaOpisLink59.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource59tableKaOpis.AddQuery("NrInwMax",tableKaOpisLink59.PrepareNrInw(tableAMNKaSTra.NrInw));
				// ReinitSource runs after all bounds are added, so the reload uses the new key;
				// reading rows before it would return rows filtered by the previous key.
				DataSource59tableKaOpis.ReinitSource();
			}
			if (DataSource59tableKaOpis!=null) {
				// Only the first row is read; if several rows match the key, the others are
				// ignored.
				if (DataSource59tableKaOpis.HasRow(0)) {
					System.Data.DataRowView source=DataSource59tableKaOpis.ReadRow(0);
					// Each Read call copies one column of the row into the matching member of the
					// link object, so every column listed here must exist in the source's result.
					tableKaOpisLink59.ReadIdentity(source);
					tableKaOpisLink59.ReadRokS(source);
					tableKaOpisLink59.ReadKRST(source);
					tableKaOpisLink59.ReadNrInw(source);
					tableKaOpisLink59.ReadOpis1(source);
					tableKaOpisLink59.ReadOpis2(source);
					tableKaOpisLink59.ReadOpis3(source);
					tableKaOpisLink59.ReadWymiar(source);
					tableKaOpisLink59.ReadKonstrukcja(source);
					tableKaOpisLink59.ReadInwent(source);
					tableKaOpisLink59.ReadWyposaz1(source);
					tableKaOpisLink59.ReadWyposaz2(source);
					tableKaOpisLink59.ReadDzInw(source);
					tableKaOpisLink59.ReadDzPrzec(source);
					tableKaOpisLink59.ReadWPPrzedPrzec(source);
					tableKaOpisLink59.ReadUDPrzedPrzec(source);
					tableKaOpisLink59.ReadPow(source);
					tableKaOpisLink59.ReadKub(source);
					tableKaOpisLink59.ReadPojemnosc(source);
					// The flag marks that a description row exists; its update event is bound to
					// BindControls in RegisterUpdateHandlers.
					vJest3.Tak_Nie_P=true;
				}
				else {
					// With no match, every member is set to a neutral value: 0 for numbers, "" for
					// text and Dates.InitialDate for dates. Without this, the form would still
					// show the description of the previously loaded asset.
					tableKaOpisLink59.ResetIdentity();
					tableKaOpisLink59.RokS.Rok=0;
					tableKaOpisLink59.KRST.KRST=0;
					tableKaOpisLink59.NrInw.S_Indeks="";
					tableKaOpisLink59.Opis1.S_Opis="";
					tableKaOpisLink59.Opis2.S_Opis="";
					tableKaOpisLink59.Opis3.S_Opis="";
					tableKaOpisLink59.Wymiar.S_Opis="";
					tableKaOpisLink59.Konstrukcja.S_Opis="";
					tableKaOpisLink59.Inwent.S_Opis="";
					tableKaOpisLink59.Wyposaz1.S_Opis="";
					tableKaOpisLink59.Wyposaz2.S_Opis="";
					tableKaOpisLink59.DzInw=Dates.InitialDate;
					tableKaOpisLink59.DzPrzec=Dates.InitialDate;
					tableKaOpisLink59.WPPrzedPrzec=0;
					tableKaOpisLink59.UDPrzedPrzec=0;
					tableKaOpisLink59.Pow=0;
					tableKaOpisLink59.Kub=0;
					tableKaOpisLink59.Pojemnosc=0;
					vJest3.Tak_Nie_P=false;
				}
			}
		}

		///<summary>Read row in DataSource81tableDefKontMPK to tableDefKontMPKLink81</summary>
		private void LoadTableRow81tableDefKontMPK() {
			if (DataSource81tableDefKontMPK!=null) {
				// This lookup keys on the current record's year and month as well as its KRST and
				// NrInw, so it follows the record's period.
				DataSource81tableDefKontMPK.AddQuery("RokMin",tableDefKontMPKLink81.PrepareRok(tableAMNKaSTra.Rok));
				DataSource81tableDefKontMPK.AddQuery("RokMax",tableDefKontMPKLink81.PrepareRok(tableAMNKaSTra.Rok));
				DataSource81tableDefKontMPK.AddQuery("MiesMin",tableDefKontMPKLink81.PrepareMies(tableAMNKaSTra.Miesiac));
				DataSource81tableDefKontMPK.AddQuery("MiesMax",tableDefKontMPKLink81.PrepareMies(tableAMNKaSTra.Miesiac));
				DataSource81tableDefKontMPK.AddQuery("KRSTMin",tableDefKontMPKLink81.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource81tableDefKontMPK.AddQuery("KRSTMax",tableDefKontMPKLink81.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource81tableDefKontMPK.AddQuery("NrInwMin",tableDefKontMPKLink81.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource81tableDefKontMPK.AddQuery("NrInwMax",tableDefKontMPKLink81.PrepareNrInw(tableAMNKaSTra.NrInw));
				// The sequence-number bound is the constant 1 on both ends, so only the entry
				// numbered 1 for this asset and period can match; entries 2 and up are never
				// loaded here.
				DataSource81tableDefKontMPK.AddQuery("NrKolMin",tableDefKontMPKLink81.PrepareNrKol(1));
				DataSource81tableDefKontMPK.AddQuery("NrKolMax",tableDefKontMPKLink81.PrepareNrKol(1));
				DataSource81tableDefKontMPK.ReinitSource();
			}
			if (DataSource81tableDefKontMPK!=null) {
				if (DataSource81tableDefKontMPK.HasRow(0)) {
					System.Data.DataRowView source=DataSource81tableDefKontMPK.ReadRow(0);
					tableDefKontMPKLink81.ReadIdentity(source);
					tableDefKontMPKLink81.ReadRok(source);
					tableDefKontMPKLink81.ReadMies(source);
					tableDefKontMPKLink81.ReadKRST(source);
					tableDefKontMPKLink81.ReadNrInw(source);
					tableDefKontMPKLink81.ReadNrKol(source);
					tableDefKontMPKLink81.ReadMPKSKUP(source);
					tableDefKontMPKLink81.ReadMPKNSKUP(source);
					tableDefKontMPKLink81.ReadUdzialProcent(source);
					// The flag records that a cost-centre row was found.
					vJest4.Tak_Nie_P=true;
				}
				else {
					// Key members, the two text fields and UdzialProcent are cleared so that
					// values from a previous record do not remain visible.
					tableDefKontMPKLink81.ResetIdentity();
					tableDefKontMPKLink81.Rok.Rok=0;
					tableDefKontMPKLink81.Mies.Miesiac=0;
					tableDefKontMPKLink81.KRST.KRST=0;
					tableDefKontMPKLink81.NrInw.S_Indeks="";
					tableDefKontMPKLink81.NrKol.Numer=0;
					tableDefKontMPKLink81.MPKSKUP="";
					tableDefKontMPKLink81.MPKNSKUP="";
					tableDefKontMPKLink81.UdzialProcent=0;
					vJest4.Tak_Nie_P=false;
				}
			}
		}

		///<summary>Read row in DataSource93tableDefZdarzMPK to tableDefZdarzMPKLink93</summary>
		private void LoadTableRow93tableDefZdarzMPK() {
			if (DataSource93tableDefZdarzMPK!=null) {
				// Uses the same key as LoadTableRow81, including the fixed sequence number 1, but
				// reads a different table and fills tableDefZdarzMPKLink93.
				DataSource93tableDefZdarzMPK.AddQuery("RokMin",tableDefZdarzMPKLink93.PrepareRok(tableAMNKaSTra.Rok));
				DataSource93tableDefZdarzMPK.AddQuery("RokMax",tableDefZdarzMPKLink93.PrepareRok(tableAMNKaSTra.Rok));
				DataSource93tableDefZdarzMPK.AddQuery("MiesMin",tableDefZdarzMPKLink93.PrepareMies(tableAMNKaSTra.Miesiac));
				DataSource93tableDefZdarzMPK.AddQuery("MiesMax",tableDefZdarzMPKLink93.PrepareMies(tableAMNKaSTra.Miesiac));
				DataSource93tableDefZdarzMPK.AddQuery("KRSTMin",tableDefZdarzMPKLink93.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource93tableDefZdarzMPK.AddQuery("KRSTMax",tableDefZdarzMPKLink93.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource93tableDefZdarzMPK.AddQuery("NrInwMin",tableDefZdarzMPKLink93.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource93tableDefZdarzMPK.AddQuery("NrInwMax",tableDefZdarzMPKLink93.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource93tableDefZdarzMPK.AddQuery("NrKolMin",tableDefZdarzMPKLink93.PrepareNrKol(1));
				DataSource93tableDefZdarzMPK.AddQuery("NrKolMax",tableDefZdarzMPKLink93.PrepareNrKol(1));
				DataSource93tableDefZdarzMPK.ReinitSource();
			}
			if (DataSource93tableDefZdarzMPK!=null) {
				if (DataSource93tableDefZdarzMPK.HasRow(0)) {
					System.Data.DataRowView source=DataSource93tableDefZdarzMPK.ReadRow(0);
					tableDefZdarzMPKLink93.ReadIdentity(source);
					tableDefZdarzMPKLink93.ReadRok(source);
					tableDefZdarzMPKLink93.ReadMies(source);
					tableDefZdarzMPKLink93.ReadKRST(source);
					tableDefZdarzMPKLink93.ReadNrInw(source);
					tableDefZdarzMPKLink93.ReadNrKol(source);
					tableDefZdarzMPKLink93.ReadGrZSKUP(source);
					tableDefZdarzMPKLink93.ReadSyZdarzSKUP(source);
					tableDefZdarzMPKLink93.ReadGrZNKUP(source);
					tableDefZdarzMPKLink93.ReadSyZdarzNKUP(source);
					// The flag records that an event-definition row was found.
					vJest5.Tak_Nie_P=true;
				}
				else {
					// All four symbol members are cleared to "" along with the key members.
					tableDefZdarzMPKLink93.ResetIdentity();
					tableDefZdarzMPKLink93.Rok.Rok=0;
					tableDefZdarzMPKLink93.Mies.Miesiac=0;
					tableDefZdarzMPKLink93.KRST.KRST=0;
					tableDefZdarzMPKLink93.NrInw.S_Indeks="";
					tableDefZdarzMPKLink93.NrKol.Numer=0;
					tableDefZdarzMPKLink93.GrZSKUP.Symb_GRZ="";
					tableDefZdarzMPKLink93.SyZdarzSKUP.SYMB_Zdarzenia="";
					tableDefZdarzMPKLink93.GrZNKUP.Symb_GRZ="";
					tableDefZdarzMPKLink93.SyZdarzNKUP.SYMB_Zdarzenia="";
					vJest5.Tak_Nie_P=false;
				}
			}
		}

		///<summary>Read row in DataSource110tableKaOpis to tableKaOpisLink110</summary>
		private void LoadTableRow110tableKaOpis() {
			// Uses the same key as LoadTableRow59 but has its own data source and link object,
			// which read only the Pojazd and Ubezp columns. Each source therefore needs its own
			// AddQuery and ReinitSource.
			if (DataSource110tableKaOpis!=null) {
				DataSource110tableKaOpis.AddQuery("RokSMin",tableKaOpisLink110.PrepareRokS(parent.v0_Rok.Rok));
				DataSource110tableKaOpis.AddQuery("RokSMax",tableKaOpisLink110.PrepareRokS(parent.v0_Rok.Rok));
				DataSource110tableKaOpis.AddQuery("KRSTMin",tableKaOpisLink110.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource110tableKaOpis.AddQuery("KRSTMax",tableKaOpisLink110.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource110tableKaOpis.AddQuery("NrInwMin",tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource110tableKaOpis.AddQuery("NrInwMax",tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource110tableKaOpis.ReinitSource();
			}
			if (DataSource110tableKaOpis!=null) {
				if (DataSource110tableKaOpis.HasRow(0)) {
					System.Data.DataRowView source=DataSource110tableKaOpis.ReadRow(0);
					tableKaOpisLink110.ReadIdentity(source);
					tableKaOpisLink110.ReadRokS(source);
					tableKaOpisLink110.ReadKRST(source);
					tableKaOpisLink110.ReadNrInw(source);
					tableKaOpisLink110.ReadPojazd(source);
					tableKaOpisLink110.ReadUbezp(source);
					// The flag records that a row with the Pojazd and Ubezp columns was found.
					vJest6.Tak_Nie_P=true;
				}
				else {
					tableKaOpisLink110.ResetIdentity();
					tableKaOpisLink110.RokS.Rok=0;
					tableKaOpisLink110.KRST.KRST=0;
					tableKaOpisLink110.NrInw.S_Indeks="";
					// The two yes/no members are reset to false, not to 0 or "".
					tableKaOpisLink110.Pojazd.Tak_Nie_P=false;
					tableKaOpisLink110.Ubezp.Tak_Nie_P=false;
					vJest6.Tak_Nie_P=false;
				}
			}
		}

		///<summary>Read row in DataSource1tableDokPrzerz to tableDokPrzerzLink1</summary>
		private void LoadTableRow1tableDokPrzerz() {
			if (DataSource1tableDokPrzerz!=null) {
				// Unlike the other loaders, there is no KRST bound, so the filter is year, month
				// and NrInw only. NrKol is read from the row but not filtered, so the loaded row
				// is whichever matching row the source returns first.
				DataSource1tableDokPrzerz.AddQuery("RokMin",tableDokPrzerzLink1.PrepareRok(tableAMNKaSTra.Rok));
				DataSource1tableDokPrzerz.AddQuery("RokMax",tableDokPrzerzLink1.PrepareRok(tableAMNKaSTra.Rok));
				DataSource1tableDokPrzerz.AddQuery("McMin",tableDokPrzerzLink1.PrepareMc(tableAMNKaSTra.Miesiac));
				DataSource1tableDokPrzerz.AddQuery("McMax",tableDokPrzerzLink1.PrepareMc(tableAMNKaSTra.Miesiac));
				DataSource1tableDokPrzerz.AddQuery("NrInwMin",tableDokPrzerzLink1.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource1tableDokPrzerz.AddQuery("NrInwMax",tableDokPrzerzLink1.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource1tableDokPrzerz.ReinitSource();
			}
			if (DataSource1tableDokPrzerz!=null) {
				if (DataSource1tableDokPrzerz.HasRow(0)) {
					System.Data.DataRowView source=DataSource1tableDokPrzerz.ReadRow(0);
					tableDokPrzerzLink1.ReadIdentity(source);
					tableDokPrzerzLink1.ReadRok(source);
					tableDokPrzerzLink1.ReadMc(source);
					tableDokPrzerzLink1.ReadNrInw(source);
					tableDokPrzerzLink1.ReadNrKol(source);
					tableDokPrzerzLink1.ReadPartSyZak(source);
					tableDokPrzerzLink1.ReadPartSyStan(source);
					tableDokPrzerzLink1.ReadPartSyMod(source);
					// The flag records that a document row exists for this asset and period.
					vJest1.Tak_Nie_P=true;
				}
				else {
					// Zero values for the sequence number and the three analytic codes stand for
					// "no document" in the cleared state.
					tableDokPrzerzLink1.ResetIdentity();
					tableDokPrzerzLink1.Rok.Rok=0;
					tableDokPrzerzLink1.Mc.Miesiac=0;
					tableDokPrzerzLink1.NrInw.S_Indeks="";
					tableDokPrzerzLink1.NrKol.Nr_kolejny=0;
					tableDokPrzerzLink1.PartSyZak.SY_zakladu_Z=0;
					tableDokPrzerzLink1.PartSyStan.Konto_anal_=0;
					tableDokPrzerzLink1.PartSyMod.Konto_anal_=0;
					vJest1.Tak_Nie_P=false;
				}
			}
		}

		/// <summary>
		/// Subscribes with +=, so each call adds another set of subscriptions. It must run once per
		/// form, or every handler would fire repeatedly. Most events only re-bind the controls.
		/// Members that need extra work go to their own Update_ handlers instead.
		/// </summary>
		private void RegisterUpdateHandlers() {
			vJest1.eventUpdate_Tak_Nie_P+=BindControls;
			tableDokPrzerzLink1.Rok.eventUpdate_Rok+=BindControls;
			tableDokPrzerzLink1.Mc.eventUpdate_Miesiac+=BindControls;
			tableDokPrzerzLink1.NrInw.eventUpdate_S_Indeks+=BindControls;
			// The sequence number and the three analytic-code members of the document link go to
			// dedicated handlers rather than straight to BindControls.
			tableDokPrzerzLink1.NrKol.eventUpdate_Nr_kolejny+=Update_NrKolTableDokPrzerzLink1;
			tableDokPrzerzLink1.PartSyZak.eventUpdate_SY_zakladu_Z+=Update_PartSyZakTableDokPrzerzLink1;
			tableDokPrzerzLink1.PartSyStan.eventUpdate_Konto_anal_+=Update_PartSyStanTableDokPrzerzLink1;
			tableDokPrzerzLink1.PartSyMod.eventUpdate_Konto_anal_+=Update_PartSyModTableDokPrzerzLink1;
			// A change to the main record's IloCzSkl field has its own handler.
			tableAMNKaSTra.eventUpdate_IloCzSkl+=Update_IloCzSklTableAMNKaSTra;
			vJest2.eventUpdate_Tak_Nie_P+=BindControls;
			// Key and quantity events of tableAMCzSklLink13; its Ilo change goes to a dedicated
			// handler.
			tableAMCzSklLink13.eventUpdate_Rok+=BindControls;
			tableAMCzSklLink13.eventUpdate_Miesiac+=BindControls;
			tableAMCzSklLink13.eventUpdate_KRST+=BindControls;
			tableAMCzSklLink13.eventUpdate_NrInw+=BindControls;
			tableAMCzSklLink13.eventUpdate_NrCzSkl+=BindControls;
			tableAMCzSklLink13.eventUpdate_Ilo+=Update_IloTableAMCzSklLink13;
			// KRST and NrInw of the main record, which all loaders use as keys, go to dedicated
			// handlers rather than only re-binding.
			tableAMNKaSTra.eventUpdate_KRST+=Update_KRSTTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_NrInw+=Update_NrInwTableAMNKaSTra;
			eventUpdate_v_ZMIENNE_START+=BindControls;
			tableAMNKaSTra.eventUpdate_Nazwa+=BindControls;
			// Year, month and the three organisational symbols of the main record each have their
			// own handler; the year and month are keys for the period-based loaders.
			tableAMNKaSTra.eventUpdate_Rok+=Update_RokTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_Miesiac+=Update_MiesiacTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_DSP+=BindControls;
			tableAMNKaSTra.eventUpdate_SyRodzWNP+=BindControls;
			tableAMNKaSTra.eventUpdate_SyZak+=Update_SyZakTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_SyStan+=Update_SyStanTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_SyMod+=Update_SyModTableAMNKaSTra;
			// WPBrutto has its own handler; the depreciation, rate and flag fields below only
			// re-bind.
			tableAMNKaSTra.eventUpdate_WPBrutto+=Update_WPBruttoTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPPrzychRR+=BindControls;
			tableAMNKaSTra.eventUpdate_WPRozOgRR+=BindControls;
			tableAMNKaSTra.eventUpdate_UmNarast+=BindControls;
			tableAMNKaSTra.eventUpdate_WPPrzychMM+=BindControls;
			tableAMNKaSTra.eventUpdate_WPRozOgMM+=BindControls;
			tableAMNKaSTra.eventUpdate_LiczUmAm+=BindControls;
			tableAMNKaSTra.eventUpdate_RachBilPod+=BindControls;
			tableAMNKaSTra.eventUpdate_MetodaBil+=BindControls;
			tableAMNKaSTra.eventUpdate_MetodaPod+=BindControls;
			tableAMNKaSTra.eventUpdate_StopaUstBil+=BindControls;
			tableAMNKaSTra.eventUpdate_StopaUstPod+=BindControls;
			tableAMNKaSTra.eventUpdate_StopaBil+=BindControls;
			tableAMNKaSTra.eventUpdate_StopaPod+=BindControls;
			tableAMNKaSTra.eventUpdate_WspPodwBil+=BindControls;
			tableAMNKaSTra.eventUpdate_WspPodwPod+=BindControls;
			tableAMNKaSTra.eventUpdate_WspSkupNskup+=BindControls;
			tableAMNKaSTra.eventUpdate_BlokadaBil+=BindControls;
			tableAMNKaSTra.eventUpdate_BlokadaPod+=BindControls;
			tableAMNKaSTra.eventUpdate_Sezon+=BindControls;
			tableAMNKaSTra.eventUpdate_DotacNKUPNarast+=BindControls;
			tableAMNKaSTra.eventUpdate_UlgaInwNarast+=BindControls;
			tableAMNKaSTra.eventUpdate_DzEkspl+=BindControls;
			// Subscriptions for the flag and members that LoadTableRow59 fills, so their update
			// events re-bind the controls.
			vJest3.eventUpdate_Tak_Nie_P+=BindControls;
			tableKaOpisLink59.RokS.eventUpdate_Rok+=BindControls;
			tableKaOpisLink59.KRST.eventUpdate_KRST+=BindControls;
			tableKaOpisLink59.NrInw.eventUpdate_S_Indeks+=BindControls;
			tableKaOpisLink59.Opis1.eventUpdate_S_Opis+=BindControls;
			tableKaOpisLink59.Opis2.eventUpdate_S_Opis+=BindControls;
			tableKaOpisLink59.Opis3.eventUpdate_S_Opis+=BindControls;
			tableKaOpisLink59.Wymiar.eventUpdate_S_Opis+=BindControls;
			tableKaOpisLink59.Konstrukcja.eventUpdate_S_Opis+=BindControls;
			tableKaOpisLink59.Inwent.eventUpdate_S_Opis+=BindControls;
			tableKaOpisLink59.Wyposaz1.eventUpdate_S_Opis+=BindControls;
			tableKaOpisLink59.Wyposaz2.eventUpdate_S_Opis+=BindControls;
			tableKaOpisLink59.eventUpdate_DzInw+=BindControls;
			tableKaOpisLink59.eventUpdate_DzPrzec+=BindControls;
			tableKaOpisLink59.eventUpdate_WPPrzedPrzec+=BindControls;
			tableKaOpisLink59.eventUpdate_UDPrzedPrzec+=BindControls;
			tableKaOpisLink59.eventUpdate_Pow+=BindControls;
			tableKaOpisLink59.eventUpdate_Kub+=BindControls;
			tableKaOpisLink59.eventUpdate_Pojemnosc+=BindControls;
			// Subscriptions for the flag and members filled by LoadTableRow81.
			vJest4.eventUpdate_Tak_Nie_P+=BindControls;
			tableDefKontMPKLink81.Rok.eventUpdate_Rok+=BindControls;
			tableDefKontMPKLink81.Mies.eventUpdate_Miesiac+=BindControls;
			tableDefKontMPKLink81.KRST.eventUpdate_KRST+=BindControls;
			tableDefKontMPKLink81.NrInw.eventUpdate_S_Indeks+=BindControls;
			tableDefKontMPKLink81.NrKol.eventUpdate_Numer+=BindControls;
			tableDefKontMPKLink81.eventUpdate_MPKSKUP+=BindControls;
			tableDefKontMPKLink81.eventUpdate_MPKNSKUP+=BindControls;
			tableDefKontMPKLink81.eventUpdate_UdzialProcent+=BindControls;
			// Subscriptions for the flag and members filled by LoadTableRow93.
			vJest5.eventUpdate_Tak_Nie_P+=BindControls;
			tableDefZdarzMPKLink93.Rok.eventUpdate_Rok+=BindControls;
			tableDefZdarzMPKLink93.Mies.eventUpdate_Miesiac+=BindControls;
			tableDefZdarzMPKLink93.KRST.eventUpdate_KRST+=BindControls;
			tableDefZdarzMPKLink93.NrInw.eventUpdate_S_Indeks+=BindControls;
			tableDefZdarzMPKLink93.NrKol.eventUpdate_Numer+=BindControls;
			tableDefZdarzMPKLink93.GrZSKUP.eventUpdate_Symb_GRZ+=BindControls;
			tableDefZdarzMPKLink93.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia+=BindControls;
			tableDefZdarzMPKLink93.GrZNKUP.eventUpdate_Symb_GRZ+=BindControls;
			tableDefZdarzMPKLink93.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia+=BindControls;
			// Form-level working values (the current organisational codes and the part price) only
			// re-bind the controls.
			v_AktSyZak.eventUpdate_SY_zakladu_Z+=BindControls;
			v_AktSyStan.eventUpdate_Konto_anal_+=BindControls;
			v_AktSyMod.eventUpdate_Konto_anal_+=BindControls;
			v_CenaCzSkl.eventUpdate_Cena+=BindControls;
			// Subscriptions for the flag and members filled by LoadTableRow110.
			vJest6.eventUpdate_Tak_Nie_P+=BindControls;
			tableKaOpisLink110.RokS.eventUpdate_Rok+=BindControls;
			tableKaOpisLink110.KRST.eventUpdate_KRST+=BindControls;
			tableKaOpisLink110.NrInw.eventUpdate_S_Indeks+=BindControls;
			tableKaOpisLink110.Pojazd.eventUpdate_Tak_Nie_P+=BindControls;
			tableKaOpisLink110.Ubezp.eventUpdate_Tak_Nie_P+=BindControls;
			// The remaining date, opening-balance, depreciation and production fields of the main
			// record only re-bind the controls.
			tableAMNKaSTra.eventUpdate_DzZakup+=BindControls;
			tableAMNKaSTra.eventUpdate_DzPrzych+=BindControls;
			tableAMNKaSTra.eventUpdate_DzRozch+=BindControls;
			tableAMNKaSTra.eventUpdate_WPBORR+=BindControls;
			tableAMNKaSTra.eventUpdate_WPBOMM+=BindControls;
			tableAMNKaSTra.eventUpdate_AmBilBiezRR+=BindControls;
			tableAMNKaSTra.eventUpdate_AmBilKorRR+=BindControls;
			tableAMNKaSTra.eventUpdate_AmBilRozCzRR+=BindControls;
			tableAMNKaSTra.eventUpdate_UmBORR+=BindControls;
			tableAMNKaSTra.eventUpdate_UmBOMM+=BindControls;
			tableAMNKaSTra.eventUpdate_UmBiezRR+=BindControls;
			tableAMNKaSTra.eventUpdate_UmKorRR+=BindControls;
			tableAMNKaSTra.eventUpdate_UmRozCzRR+=BindControls;
			tableAMNKaSTra.eventUpdate_SyGoWy+=BindControls;
			tableAMNKaSTra.eventUpdate_WskRozchCa+=BindControls;
			tableAMNKaSTra.eventUpdate_RokProd+=BindControls;
			tableAMNKaSTra.eventUpdate_MiesProd+=BindControls;
			tableAMNKaSTra.eventUpdate_NrFabr+=BindControls;
			// Form-level variables, including the function-key state flags and vs_sa_rekordy,
			// re-bind the controls when they change.
			eventUpdate_v_ZMIENNE_STOP+=BindControls;
			eventUpdate_v_KL_F10_Mies_+=BindControls;
			eventUpdate_v_KL_F5_Definicja+=BindControls;
			eventUpdate_v_KL_F6_Druk+=BindControls;
			eventUpdate_v_KL_F7_Opis+=BindControls;
			eventUpdate_v_KL_F8_Konta+=BindControls;
			eventUpdate_v_KL_F9_Klucz+=BindControls;
			eventUpdate_v_KL_SF7_Szuk+=BindControls;
			eventUpdate_vs_sa_rekordy+=BindControls;
			// This subscribes to an event on the parent form, so the parent's event holds a
			// reference to this form's BindControls for as long as the subscription stays.
			parent.eventUpdate_v_naglowek+=BindControls;
		}

	} // end of Browse
} // end of Namespace
