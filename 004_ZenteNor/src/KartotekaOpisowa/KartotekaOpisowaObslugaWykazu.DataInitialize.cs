/*
 * Loads one record of the main table into the fields of tableKaOpis, together with matching rows
 * from four linked sources, and runs the form's keyboard dispatch and tab-order checks.
 * DataInitialize either reads row RowNumber or, in create mode at row 0, blanks the record. In
 * both cases it re-queries the linked sources using the parent form's year and codes and takes
 * each source's first row or a default. ProcessKeys takes one buffered key at a time and offers it
 * to child tasks, custom handlers, the main program and the standard events in a fixed order, then
 * calls itself for the next key. InitializeForm, the Cancel and Refresh events and PerformGUI all
 * load rows through RowLoadData and call Terminate when a load fails.
 */
namespace ZenteNor.KartotekaOpisowa {
	using System;
	using System.Collections;
	using System.Data;
	using System.Windows.Forms;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	using KMPRuntime.Attribute;
	using ZenteNor.Main_Program;
	using ZenteNor.AllPrograms;
	using RalsaDex;

	public partial class KartotekaOpisowaObslugaWykazu: Form {


		/// <summary>
		/// Returns false, leaving the fields reset, when the main source is null or has no row at
		/// RowNumber, and true otherwise. Every return path re-registers the update handlers that
		/// were removed at entry.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Update handlers are detached while fields are assigned below, so that filling the
			// record does not fire them; each exit path re-attaches them.
			UnregisterUpdateHandlers();
			// Only create mode combined with row 0 takes the blanking branch; for example, create
			// mode at row 3 or browse mode at row 0 both read from the source.
			if(!(executionControl.IsCreateMode && RowNumber == 0)) {
				// Identities are reset before any read, so a lookup whose source is null does not
				// keep the previous record's identity.
				tableKaOpis.ResetIdentity();
				tableAMSZaklLink27.ResetIdentity();
				tableAMStanKoszLink33.ResetIdentity();
				tableAMSMOdLink40.ResetIdentity();
				tableparamdodLink54.ResetIdentity();
				// With no main source there is nothing to read; the fields stay reset and the
				// caller gets false.
				if(DataSourcetableKaOpis == null) {
					RegisterUpdateHandlers();
					return false;
				}
				// A row number past the end of the source, such as 10 in a 10-row source, ends the
				// load with false.
				if(!DataSourcetableKaOpis.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				// Each column of the chosen row is copied into its field on tableKaOpis.
				DataRowView tableKaOpisRow = DataSourcetableKaOpis.ReadRow(RowNumber);
				tableKaOpis.ReadIdentity(tableKaOpisRow);
				tableKaOpis.ReadRokS(tableKaOpisRow);
				tableKaOpis.ReadGrNum(tableKaOpisRow);
				tableKaOpis.ReadNrDok(tableKaOpisRow);
				tableKaOpis.ReadKRST(tableKaOpisRow);
				tableKaOpis.ReadNrInw(tableKaOpisRow);
				tableKaOpis.ReadSyZak(tableKaOpisRow);
				tableKaOpis.ReadSyStan(tableKaOpisRow);
				tableKaOpis.ReadSyMod(tableKaOpisRow);
				tableKaOpis.ReadOpis1(tableKaOpisRow);
				tableKaOpis.ReadOpis2(tableKaOpisRow);
				tableKaOpis.ReadOpis3(tableKaOpisRow);
				tableKaOpis.ReadWymiar(tableKaOpisRow);
				tableKaOpis.ReadKonstrukcja(tableKaOpisRow);
				tableKaOpis.ReadInwent(tableKaOpisRow);
				tableKaOpis.ReadWyposaz1(tableKaOpisRow);
				tableKaOpis.ReadWyposaz2(tableKaOpisRow);
				tableKaOpis.ReadPow(tableKaOpisRow);
				tableKaOpis.ReadKub(tableKaOpisRow);
				tableKaOpis.ReadPojazd(tableKaOpisRow);
				tableKaOpis.ReadUbezp(tableKaOpisRow);
				tableKaOpis.ReadWPPrzedPrzec(tableKaOpisRow);
				tableKaOpis.ReadUDPrzedPrzec(tableKaOpisRow);
				tableKaOpis.ReadNotatki(tableKaOpisRow);
				// Min and Max get the same value, so the source is narrowed to an exact year and
				// code taken from the parent; ReinitSource re-runs it with those bounds. The year
				// here is parent.v0_Rok, while the parameter lookup further down uses
				// parent.PAR_Rok.
				if(DataSource27tableAMSZakl != null) {
				DataSource27tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink27.PrepareRok(parent.v0_Rok));
				DataSource27tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink27.PrepareRok(parent.v0_Rok));
				DataSource27tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink27.PrepareSyZak(parent.PAR_SyZak));
				DataSource27tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink27.PrepareSyZak(parent.PAR_SyZak));
					DataSource27tableAMSZakl.ReinitSource();
				}
				// The first matching row fills the lookup; with no match the fields are set to
				// zero and an empty name, so no value from an earlier record remains visible.
				if(DataSource27tableAMSZakl != null) {
					if(DataSource27tableAMSZakl.HasRow(0)) {
						DataRowView tableAMSZaklLink27Row = DataSource27tableAMSZakl.ReadRow(0);
						tableAMSZaklLink27.ReadIdentity(tableAMSZaklLink27Row);
						tableAMSZaklLink27.ReadRok(tableAMSZaklLink27Row);
						tableAMSZaklLink27.ReadSyZak(tableAMSZaklLink27Row);
						tableAMSZaklLink27.ReadNaZak(tableAMSZaklLink27Row);
					} else {
						tableAMSZaklLink27.ResetIdentity();
						tableAMSZaklLink27.Rok = 0;
						tableAMSZaklLink27.SyZak = 0;
						tableAMSZaklLink27.NaZak = "";
					}
				}
				// Same exact-match pattern as above, with SyStan from the parent added as a third
				// key.
				if(DataSource33tableAMStanKosz != null) {
				DataSource33tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink33.PrepareRok(parent.v0_Rok));
				DataSource33tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink33.PrepareRok(parent.v0_Rok));
				DataSource33tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink33.PrepareSyZak(parent.PAR_SyZak));
				DataSource33tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink33.PrepareSyZak(parent.PAR_SyZak));
				DataSource33tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink33.PrepareSyStan(parent.PAR_SyStan));
				DataSource33tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink33.PrepareSyStan(parent.PAR_SyStan));
					DataSource33tableAMStanKosz.ReinitSource();
				}
				if(DataSource33tableAMStanKosz != null) {
					if(DataSource33tableAMStanKosz.HasRow(0)) {
						DataRowView tableAMStanKoszLink33Row = DataSource33tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink33.ReadIdentity(tableAMStanKoszLink33Row);
						tableAMStanKoszLink33.ReadRok(tableAMStanKoszLink33Row);
						tableAMStanKoszLink33.ReadSyZak(tableAMStanKoszLink33Row);
						tableAMStanKoszLink33.ReadSyStan(tableAMStanKoszLink33Row);
						tableAMStanKoszLink33.ReadNaStan(tableAMStanKoszLink33Row);
					} else {
						tableAMStanKoszLink33.ResetIdentity();
						tableAMStanKoszLink33.Rok = 0;
						tableAMStanKoszLink33.SyZak = 0;
						tableAMStanKoszLink33.SyStan = 0;
						tableAMStanKoszLink33.NaStan = "";
					}
				}
				// Adds a fourth key, SyMOd, filled from parent.PAR_SyMod.
				if(DataSource40tableAMSMOd != null) {
				DataSource40tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink40.PrepareRok(parent.v0_Rok));
				DataSource40tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink40.PrepareRok(parent.v0_Rok));
				DataSource40tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink40.PrepareSyZak(parent.PAR_SyZak));
				DataSource40tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink40.PrepareSyZak(parent.PAR_SyZak));
				DataSource40tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink40.PrepareSyStan(parent.PAR_SyStan));
				DataSource40tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink40.PrepareSyStan(parent.PAR_SyStan));
				DataSource40tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink40.PrepareSyMOd(parent.PAR_SyMod));
				DataSource40tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink40.PrepareSyMOd(parent.PAR_SyMod));
					DataSource40tableAMSMOd.ReinitSource();
				}
				if(DataSource40tableAMSMOd != null) {
					if(DataSource40tableAMSMOd.HasRow(0)) {
						DataRowView tableAMSMOdLink40Row = DataSource40tableAMSMOd.ReadRow(0);
						tableAMSMOdLink40.ReadIdentity(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadRok(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadSyZak(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadSyStan(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadSyMOd(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadNaMOd(tableAMSMOdLink40Row);
					} else {
						tableAMSMOdLink40.ResetIdentity();
						tableAMSMOdLink40.Rok = 0;
						tableAMSMOdLink40.SyZak = 0;
						tableAMSMOdLink40.SyStan = 0;
						tableAMSMOdLink40.SyMOd = 0;
						tableAMSMOdLink40.NaMOd = "";
					}
				}
				// The F5 label depends on parent.v_Tryb: "Q" shows "F5 Modyfikacja", and any other
				// value shows "F5 Koniec mod.".
				KL_Modyfikuj = Strings.StrEquals(parent.v_Tryb, "Q") ? "F5 Modyfikacja": "F5 Koniec mod.";
				KL_Drukuj = "F6 Druk";
				KL_F7_Notes = "F7 Notes";
				// The parameter lookup uses fixed program, parameter and type keys and only takes
				// its year from the parent.
				if(DataSource54tableparamdod != null) {
				DataSource54tableparamdod.AddQuery("ProgramMin", tableparamdodLink54.PrepareProgram("AMOR"));
				DataSource54tableparamdod.AddQuery("ProgramMax", tableparamdodLink54.PrepareProgram("AMOR"));
				DataSource54tableparamdod.AddQuery("RokSMin", tableparamdodLink54.PrepareRokS(parent.PAR_Rok));
				DataSource54tableparamdod.AddQuery("RokSMax", tableparamdodLink54.PrepareRokS(parent.PAR_Rok));
				DataSource54tableparamdod.AddQuery("ParametrMin", tableparamdodLink54.PrepareParametr("TEKSTOPISU"));
				DataSource54tableparamdod.AddQuery("ParametrMax", tableparamdodLink54.PrepareParametr("TEKSTOPISU"));
				DataSource54tableparamdod.AddQuery("TypMin", tableparamdodLink54.PrepareTyp("A"));
				DataSource54tableparamdod.AddQuery("TypMax", tableparamdodLink54.PrepareTyp("A"));
					DataSource54tableparamdod.ReinitSource();
				}
				if(DataSource54tableparamdod != null) {
					if(DataSource54tableparamdod.HasRow(0)) {
						DataRowView tableparamdodLink54Row = DataSource54tableparamdod.ReadRow(0);
						tableparamdodLink54.ReadIdentity(tableparamdodLink54Row);
						tableparamdodLink54.ReadProgram(tableparamdodLink54Row);
						tableparamdodLink54.ReadRokS(tableparamdodLink54Row);
						tableparamdodLink54.ReadParametr(tableparamdodLink54Row);
						tableparamdodLink54.ReadTyp(tableparamdodLink54Row);
						tableparamdodLink54.ReadAlfa(tableparamdodLink54Row);
						tableparamdodLink54.ReadOpis(tableparamdodLink54Row);
					} else {
						tableparamdodLink54.ResetIdentity();
						tableparamdodLink54.Program = "AMOR";
						tableparamdodLink54.RokS.Rok = parent.PAR_Rok;
						tableparamdodLink54.Parametr = "TEKSTOPISU";
						tableparamdodLink54.Typ = "A";
						tableparamdodLink54.Alfa.S_Opis = "";
						tableparamdodLink54.Opis.S_Opis = "Tekst opisujący ostatni wiersz opisu ST w notatkach";
					}
				}
			} else {
				tableKaOpis.ResetIdentity();
				tableAMSZaklLink27.ResetIdentity();
				tableAMStanKoszLink33.ResetIdentity();
				tableAMSMOdLink40.ResetIdentity();
				tableparamdodLink54.ResetIdentity();
				tableKaOpis.RokS.Rok = 0;
				tableKaOpis.GrNum = "";
				tableKaOpis.NrDok.NR_dokumentu = 0;
				tableKaOpis.KRST.KRST = 0;
				tableKaOpis.NrInw.S_Indeks = "";
				tableKaOpis.SyZak.SY_zakladu_Z = 0;
				tableKaOpis.SyStan.Konto_anal_ = 0;
				tableKaOpis.SyMod.Konto_anal_ = 0;
				tableKaOpis.Opis1.S_Opis = "";
				tableKaOpis.Opis2.S_Opis = "";
				tableKaOpis.Opis3.S_Opis = "";
				tableKaOpis.Wymiar.S_Opis = "";
				tableKaOpis.Konstrukcja.S_Opis = "";
				tableKaOpis.Inwent.S_Opis = "";
				tableKaOpis.Wyposaz1.S_Opis = "";
				tableKaOpis.Wyposaz2.S_Opis = "";
				tableKaOpis.Pow = 0M;
				tableKaOpis.Kub = 0M;
				tableKaOpis.Pojazd.Tak_Nie_P = false;
				tableKaOpis.Ubezp.Tak_Nie_P = false;
				tableKaOpis.WPPrzedPrzec = 0M;
				tableKaOpis.UDPrzedPrzec = 0M;
				tableKaOpis.Notatki = "";
				// These lookup blocks repeat the ones in the read branch, so a change to a query
				// or default must be made in both branches.
				if(DataSource27tableAMSZakl != null) {
				DataSource27tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink27.PrepareRok(parent.v0_Rok));
				DataSource27tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink27.PrepareRok(parent.v0_Rok));
				DataSource27tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink27.PrepareSyZak(parent.PAR_SyZak));
				DataSource27tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink27.PrepareSyZak(parent.PAR_SyZak));
					DataSource27tableAMSZakl.ReinitSource();
				}
				if(DataSource27tableAMSZakl != null) {
					if(DataSource27tableAMSZakl.HasRow(0)) {
						DataRowView tableAMSZaklLink27Row = DataSource27tableAMSZakl.ReadRow(0);
						tableAMSZaklLink27.ReadIdentity(tableAMSZaklLink27Row);
						tableAMSZaklLink27.ReadRok(tableAMSZaklLink27Row);
						tableAMSZaklLink27.ReadSyZak(tableAMSZaklLink27Row);
						tableAMSZaklLink27.ReadNaZak(tableAMSZaklLink27Row);
					} else {
						tableAMSZaklLink27.ResetIdentity();
						tableAMSZaklLink27.Rok = 0;
						tableAMSZaklLink27.SyZak = 0;
						tableAMSZaklLink27.NaZak = "";
					}
				}
				if(DataSource33tableAMStanKosz != null) {
				DataSource33tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink33.PrepareRok(parent.v0_Rok));
				DataSource33tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink33.PrepareRok(parent.v0_Rok));
				DataSource33tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink33.PrepareSyZak(parent.PAR_SyZak));
				DataSource33tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink33.PrepareSyZak(parent.PAR_SyZak));
				DataSource33tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink33.PrepareSyStan(parent.PAR_SyStan));
				DataSource33tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink33.PrepareSyStan(parent.PAR_SyStan));
					DataSource33tableAMStanKosz.ReinitSource();
				}
				if(DataSource33tableAMStanKosz != null) {
					if(DataSource33tableAMStanKosz.HasRow(0)) {
						DataRowView tableAMStanKoszLink33Row = DataSource33tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink33.ReadIdentity(tableAMStanKoszLink33Row);
						tableAMStanKoszLink33.ReadRok(tableAMStanKoszLink33Row);
						tableAMStanKoszLink33.ReadSyZak(tableAMStanKoszLink33Row);
						tableAMStanKoszLink33.ReadSyStan(tableAMStanKoszLink33Row);
						tableAMStanKoszLink33.ReadNaStan(tableAMStanKoszLink33Row);
					} else {
						tableAMStanKoszLink33.ResetIdentity();
						tableAMStanKoszLink33.Rok = 0;
						tableAMStanKoszLink33.SyZak = 0;
						tableAMStanKoszLink33.SyStan = 0;
						tableAMStanKoszLink33.NaStan = "";
					}
				}
				if(DataSource40tableAMSMOd != null) {
				DataSource40tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink40.PrepareRok(parent.v0_Rok));
				DataSource40tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink40.PrepareRok(parent.v0_Rok));
				DataSource40tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink40.PrepareSyZak(parent.PAR_SyZak));
				DataSource40tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink40.PrepareSyZak(parent.PAR_SyZak));
				DataSource40tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink40.PrepareSyStan(parent.PAR_SyStan));
				DataSource40tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink40.PrepareSyStan(parent.PAR_SyStan));
				DataSource40tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink40.PrepareSyMOd(parent.PAR_SyMod));
				DataSource40tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink40.PrepareSyMOd(parent.PAR_SyMod));
					DataSource40tableAMSMOd.ReinitSource();
				}
				if(DataSource40tableAMSMOd != null) {
					if(DataSource40tableAMSMOd.HasRow(0)) {
						DataRowView tableAMSMOdLink40Row = DataSource40tableAMSMOd.ReadRow(0);
						tableAMSMOdLink40.ReadIdentity(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadRok(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadSyZak(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadSyStan(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadSyMOd(tableAMSMOdLink40Row);
						tableAMSMOdLink40.ReadNaMOd(tableAMSMOdLink40Row);
					} else {
						tableAMSMOdLink40.ResetIdentity();
						tableAMSMOdLink40.Rok = 0;
						tableAMSMOdLink40.SyZak = 0;
						tableAMSMOdLink40.SyStan = 0;
						tableAMSMOdLink40.SyMOd = 0;
						tableAMSMOdLink40.NaMOd = "";
					}
				}
				KL_Modyfikuj = Strings.StrEquals(parent.v_Tryb, "Q") ? "F5 Modyfikacja": "F5 Koniec mod.";
				KL_Drukuj = "F6 Druk";
				KL_F7_Notes = "F7 Notes";
				if(DataSource54tableparamdod != null) {
				DataSource54tableparamdod.AddQuery("ProgramMin", tableparamdodLink54.PrepareProgram("AMOR"));
				DataSource54tableparamdod.AddQuery("ProgramMax", tableparamdodLink54.PrepareProgram("AMOR"));
				DataSource54tableparamdod.AddQuery("RokSMin", tableparamdodLink54.PrepareRokS(parent.PAR_Rok));
				DataSource54tableparamdod.AddQuery("RokSMax", tableparamdodLink54.PrepareRokS(parent.PAR_Rok));
				DataSource54tableparamdod.AddQuery("ParametrMin", tableparamdodLink54.PrepareParametr("TEKSTOPISU"));
				DataSource54tableparamdod.AddQuery("ParametrMax", tableparamdodLink54.PrepareParametr("TEKSTOPISU"));
				DataSource54tableparamdod.AddQuery("TypMin", tableparamdodLink54.PrepareTyp("A"));
				DataSource54tableparamdod.AddQuery("TypMax", tableparamdodLink54.PrepareTyp("A"));
					DataSource54tableparamdod.ReinitSource();
				}
				if(DataSource54tableparamdod != null) {
					if(DataSource54tableparamdod.HasRow(0)) {
						DataRowView tableparamdodLink54Row = DataSource54tableparamdod.ReadRow(0);
						tableparamdodLink54.ReadIdentity(tableparamdodLink54Row);
						tableparamdodLink54.ReadProgram(tableparamdodLink54Row);
						tableparamdodLink54.ReadRokS(tableparamdodLink54Row);
						tableparamdodLink54.ReadParametr(tableparamdodLink54Row);
						tableparamdodLink54.ReadTyp(tableparamdodLink54Row);
						tableparamdodLink54.ReadAlfa(tableparamdodLink54Row);
						tableparamdodLink54.ReadOpis(tableparamdodLink54Row);
					} else {
						tableparamdodLink54.ResetIdentity();
						tableparamdodLink54.Program = "AMOR";
						tableparamdodLink54.RokS.Rok = parent.PAR_Rok;
						tableparamdodLink54.Parametr = "TEKSTOPISU";
						tableparamdodLink54.Typ = "A";
						tableparamdodLink54.Alfa.S_Opis = "";
						tableparamdodLink54.Opis.S_Opis = "Tekst opisujący ostatni wiersz opisu ST w notatkach";
					}
				}
			}
			// Both branches end here with handlers re-attached and true returned.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles at most one buffered key per call and then recurses for the next one. It returns
		/// true only when a next-field move succeeds with sendKeyBack false; every other path
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				// Child tasks and sub-programs that exist get the first chance at the keys, with
				// the same sendKeyBack flag.
				if(TaskDrukuj_ != null) {
					TaskDrukuj_.ProcessKeys(sendKeyBack);
				}
				if(TaskF5 != null) {
					TaskF5.ProcessKeys(sendKeyBack);
				}
				if(ProgEdytorNotatek != null) {
					ProgEdytorNotatek.ProcessKeys(sendKeyBack);
				}
				if(ProgPlusiKomunikat_Plus_zabezp_ != null) {
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses keys, the whole buffer is cleared so that
				// pending keys do not fire later.
				if(!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				// Blocks key intake while this key is dispatched; the finally block clears the
				// flag even if a handler throws.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer return without dequeuing; PoolKeyBuffer then
				// removes the key that was seen.
				string Key = Keyboard.PeekKeyBuffer();
				if(string.IsNullOrEmpty(Key)) {
					return false;
				}
				Key = Keyboard.PoolKeyBuffer();
				// Setting Key to null marks it as consumed, so every later check fails and no
				// second handler runs.
				if(Key == EventDefs.KeyF7) {
					EventCustomKeyF7();
					Key = null;
				}
				if(Key == EventDefs.KeyF6) {
					EventCustomKeyF6();
					Key = null;
				}
				// F5 has two handlers; the second is tried only when the first returns false and
				// Key is still F5.
				if(Key == EventDefs.KeyF5 && EventCustomKeyF5_25()) {
					Key = null;
				}
				if(Key == EventDefs.KeyF5 && EventCustomKeyF5_26()) {
					Key = null;
				}
				if(Keyboard.IsEventKey(Key, EventDefs.EventUserAction7)) {
					EventCustomActivationUser_Action_7();
					Key = null;
				}
				if(Keyboard.IsEventKey(Key, EventDefs.EventUserAction6)) {
					EventCustomActivationUser_Action_6();
					Key = null;
				}
				// User action 5 follows the same two-handler rule as F5.
				if(Keyboard.IsEventKey(Key, EventDefs.EventUserAction5) && EventCustomActivationUser_Action_5_25()) {
					Key = null;
				}
				if(Keyboard.IsEventKey(Key, EventDefs.EventUserAction5) && EventCustomActivationUser_Action_5_26()) {
					Key = null;
				}
				// Keys not taken by this form's handlers go to the main program next.
				if(Main_Program.This.ProcessKeys(Key, this)) {
					Key = null;
				}
				if(Keyboard.IsEventKey(Key, EventDefs.EventClose)) {
					Terminate();
					Key = null;
				}
				// Cancel and ViewRefresh both reinitialise the database and reload row 0; if that
				// load fails, the form terminates instead of rebinding.
				if(Keyboard.IsEventKey(Key, EventDefs.EventCancel)) {
					InitDatabase();
					if(RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					Key = null;
				}
				if(Keyboard.IsEventKey(Key, EventDefs.EventExit)) {
					Terminate();
					Key = null;
				}
				if(Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if(RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					Key = null;
				}
				// Previous-field sends Shift+Tab unless the active control accepts the key itself.
				if(Keyboard.IsEventKey(Key, EventDefs.EventPreviousField)) {
					if(!Keyboard.AcceptsKey(Key, ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					Key = null;
				}
				// When the control does not take the key and focus moves, returning here when
				// sendKeyBack is false skips the recursive call below. Otherwise the key is
				// treated as consumed.
				if(Keyboard.IsEventKey(Key, EventDefs.EventNextField)) {
					if(!Keyboard.AcceptsKey(Key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
						return true;
					}
					Key = null;
				}
				// Whatever is left goes to the global handler; a key still unhandled is re-sent
				// only when sendKeyBack is true.
				Key = GlobalEventHandler.HandleGlobalEvents(Key);
				if(sendKeyBack && Key != null) {
					Keyboard.SendKeys(Key);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// Recursion drains the buffer one key per level and stops when the buffer is empty or
			// keys are refused, so a long burst of keys nests that many calls.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Initialises the task, opens the database and loads row 0, then runs the flow and binds
		/// controls before checking the load result. A failed load therefore still binds once and
		/// then terminates.
		/// </summary>
		private void InitializeForm() {
			TaskInitialize();
			bool DataStatus = true;
			InitDatabase();
			DataStatus = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if(!DataStatus) {
				Terminate();
			}
		}

		private void KartotekaOpisowaObslugaWykazu_Shown(object sender, EventArgs e) {
		}


		/// <summary>
		/// Handles tab stops: the stop after UDPrzedPrzec validates the two amounts, and the
		/// finalize stop moves on to the next row.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if(tabIndex == EdittableKaOpis_UDPrzedPrzec.TabIndex + 1) {
				// For example, with UDPrzedPrzec 1200, WPPrzedPrzec 1000 and parent.v_KontrPrzec
				// true, the message is shown, focus returns to the field and false is returned.
				// Leaving with Esc skips the check.
				if(tableKaOpis.UDPrzedPrzec > tableKaOpis.WPPrzedPrzec && parent.v_KontrPrzec && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie przed przeceną > wartość przed przeceną");
					Runtime.Focus(EdittableKaOpis_UDPrzedPrzec);
					return false;
				}
				// Once the values pass, pending keys are processed with sendKeyBack true, so
				// unhandled keys are re-sent.
				ProcessKeys(true);
			}
			// Reaching the finalize control shows the init control again and loads the next row,
			// for example row 5 after row 4. The form terminates when no further row loads.
			if(tabIndex == recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if(!RowLoadData(executionControl.CurrentDataRow + 1)) {
					Terminate();
				}
			}
			return true;
		}

		/// <summary>
		/// The pressed key is queued first, so ProcessKeys reads it from the buffer like any other
		/// key; sendKeyBack false stops unhandled keys from being re-sent.
		/// </summary>
		private void KartotekaOpisowaObslugaWykazu_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Matches the event-handler signature so it can be wired to events, and delegates to the
		/// parameterless BindControls.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e) {
			BindControls();
		}
	}
}
