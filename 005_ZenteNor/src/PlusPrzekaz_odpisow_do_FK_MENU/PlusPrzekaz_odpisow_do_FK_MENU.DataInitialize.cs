/*
 * Runs the startup, per-record loading, keyboard dispatch and shutdown of the transfer menu form,
 * which owns a set of child tasks and child programs. InitializeForm and the cancel and refresh
 * keys call InitDatabase and then RowLoadData(0). RowLoadData calls DataInitialize, which fills
 * four table links with exact-match queries built from the current variables and records in the
 * v_jest_* flags whether each lookup found a row. ProcessKeys first lets every child handle keys,
 * then reads one key from the shared keyboard buffer, acts on it and calls itself again to read
 * the next one. Terminate and CloseForm shut down every child, and the executionControl flags keep
 * the two paths from running each other again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU
{
	/// <summary>
	/// Program pośredni dla przekazania odpisów do FK, z sprawdzeniem, ustaleniem i zwróceniem danych -w jednej formie
	/// </summary>
	public partial class PlusPrzekaz_odpisow_do_FK_MENU :Form, IPlusPrzekaz_odpisow_do_FK_MENU
	{
		/// <summary>
		/// Shuts the form down in this order: finalize the row and the task, terminate every child
		/// that exists, mark the form inactive, detach the update handlers, close the windows, then
		/// drop the four data sources and clear the identities of their links.
		/// </summary>
		public virtual void Terminate()
		{
			// Calls that arrive after shutdown has started return at once, so a Terminate that
			// reaches itself again through CloseForm, OnClosed or a child runs only one time.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (TaskPKOdpis_jest_co != null) TaskPKOdpis_jest_co.Terminate();
			if (TaskF9 != null) TaskF9.Terminate();
			if (TaskKasuj_raport != null) TaskKasuj_raport.Terminate();
			if (TaskPrzekazywanie != null) TaskPrzekazywanie.Terminate();
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
			if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.Terminate();
			if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			if (ProgPodaj_okresO_dla_daty_NFK != null) ProgPodaj_okresO_dla_daty_NFK.Terminate();
			if (ProgPlusKawalek_startowego_TRANS != null) ProgPlusKawalek_startowego_TRANS.Terminate();
			if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			if (ProgNaliczenieOdpisow != null) ProgNaliczenieOdpisow.Terminate();
			if (ProgWydruk_Bledy_Nal_Odpisow != null) ProgWydruk_Bledy_Nal_Odpisow.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if (ProgP_Zaklady != null) ProgP_Zaklady.Terminate();
			if (ProgPlusRejestry_F5 != null) ProgPlusRejestry_F5.Terminate();
			if (ProgSolraNix_PK_Odpis_ODP != null) ProgSolraNix_PK_Odpis_ODP.Terminate();
			if (ProgPlusWydruk_bledow_przek_FK_MENU_1 != null) ProgPlusWydruk_bledow_przek_FK_MENU_1.Terminate();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource3tableAMParAmor = null;
			tableAMParAmorLink3.ResetIdentity();
			DataSource29tableAMSZakl = null;
			tableAMSZaklLink29.ResetIdentity();
			DataSource44tableFKDowNag = null;
			tableFKDowNagLink44.ResetIdentity();
			DataSource56tableFKRejestry = null;
			tableFKRejestryLink56.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate so that CloseForm, which Terminate calls, does
			// not call Close on a form that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the form of every child that exists, then this form, but only when it is visible
		/// and the call did not come from OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskPKOdpis_jest_co != null) TaskPKOdpis_jest_co.CloseForm();
			if (TaskF9 != null) TaskF9.CloseForm();
			if (TaskKasuj_raport != null) TaskKasuj_raport.CloseForm();
			if (TaskPrzekazywanie != null) TaskPrzekazywanie.CloseForm();
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.CloseForm();
			if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.CloseForm();
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			if (ProgPodaj_okresO_dla_daty_NFK != null) ProgPodaj_okresO_dla_daty_NFK.CloseForm();
			if (ProgPlusKawalek_startowego_TRANS != null) ProgPlusKawalek_startowego_TRANS.CloseForm();
			if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.CloseForm();
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
			if (ProgNaliczenieOdpisow != null) ProgNaliczenieOdpisow.CloseForm();
			if (ProgWydruk_Bledy_Nal_Odpisow != null) ProgWydruk_Bledy_Nal_Odpisow.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (ProgP_Zaklady != null) ProgP_Zaklady.CloseForm();
			if (ProgPlusRejestry_F5 != null) ProgPlusRejestry_F5.CloseForm();
			if (ProgSolraNix_PK_Odpis_ODP != null) ProgSolraNix_PK_Odpis_ODP.CloseForm();
			if (ProgPlusWydruk_bledow_przek_FK_MENU_1 != null) ProgPlusWydruk_bledow_przek_FK_MENU_1.CloseForm();
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		private void PlusPrzekaz_odpisow_do_FK_MENU_Click(object sender, EventArgs e)
		{
			// A click on the form's background while it is active moves focus back to the control
			// that the execution flow treats as current.
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}
	
		/// <summary>
		/// Loads one record and returns whether it was loaded. While a row is current
		/// (CurrentDataRow is not -1), the call finalizes that row and returns false without
		/// loading; promptToSave is always true here. Keys stay disabled for the whole load and are
		/// enabled again on every exit path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if(executionControl.CurrentDataRow != -1) RowFinalize();
			bool ret = true;
			if(executionControl.CurrentDataRow != -1)
			{
				bool promptToSave = true;
				if(promptToSave)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// BindControls is false during the data read so that control binding does not run
			// while the link fields are only partly filled.
			executionControl.BindControls = false;
			ret = DataInitialize(RowNumber);
			// CurrentDataRow is set whether or not DataInitialize succeeded, so a later call takes
			// the finalize-and-return-false path.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if(ret)	
			{
				// Binding comes before ResetDirty so the loaded values are not counted as user
				// changes. Binding again after RowInitialize shows any values that RowInitialize
				// changed.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Re-queries each data source that is present and copies its first row into the matching
		/// table link, or writes zero and empty defaults when no row matches. The update handlers
		/// are detached while the link fields are written and attached again at the end. Always
		/// returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMParAmorLink3.ResetIdentity();
			tableAMSZaklLink29.ResetIdentity();
			tableFKDowNagLink44.ResetIdentity();
			tableFKRejestryLink56.ResetIdentity();
			if(DataSource3tableAMParAmor != null)
			{
				// Min and Max get the same prepared value, so the query matches one exact
				// Okres_obrot built from v_Rok_S.Rok. For example, if Rok is R, only rows with the
				// prepared value of R in both bounds qualify.
				DataSource3tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink3.PrepareOkres_obrot(v_Rok_S.Rok));
				DataSource3tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink3.PrepareOkres_obrot(v_Rok_S.Rok));
				DataSource3tableAMParAmor.ReinitSource();
			}
			if(DataSource3tableAMParAmor != null)
			{
				// Only row 0 is read. If the query returns several rows, the others are ignored.
				if (DataSource3tableAMParAmor.HasRow(0)) 
				{
					DataRowView drv = DataSource3tableAMParAmor.ReadRow(0);
					tableAMParAmorLink3.ReadIdentity(drv);
					tableAMParAmorLink3.ReadOkres_obrot(drv);
					tableAMParAmorLink3.ReadMIES(drv);
					tableAMParAmorLink3.ReadROK(drv);
					tableAMParAmorLink3.ReadWzorNrInw(drv);
				}
				else
				{
					tableAMParAmorLink3.ResetIdentity();
					tableAMParAmorLink3.Okres_obrot = 0;
					tableAMParAmorLink3.MIES = 0;
					tableAMParAmorLink3.ROK = 0;
					tableAMParAmorLink3.WzorNrInw = "";
				}
			}
			if(DataSource29tableAMSZakl != null)
			{
				// Filters to exactly one year and one unit code (v_zaklad_od.S_Kod). v_jest_zaklad
				// then tells whether that pair exists. When DataSource29tableAMSZakl is null, the
				// flag keeps its earlier value.
				DataSource29tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink29.PrepareRok(v_Rok_S.Rok));
				DataSource29tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink29.PrepareRok(v_Rok_S.Rok));
				DataSource29tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink29.PrepareSyZak(v_zaklad_od.S_Kod));
				DataSource29tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink29.PrepareSyZak(v_zaklad_od.S_Kod));
				DataSource29tableAMSZakl.ReinitSource();
			}
			if(DataSource29tableAMSZakl != null)
			{
				if (DataSource29tableAMSZakl.HasRow(0)) 
				{
					DataRowView drv = DataSource29tableAMSZakl.ReadRow(0);
					tableAMSZaklLink29.ReadIdentity(drv);
					tableAMSZaklLink29.ReadRok(drv);
					tableAMSZaklLink29.ReadSyZak(drv);
					tableAMSZaklLink29.ReadNaZak(drv);
				 	v_jest_zaklad = true;
				}
				else
				{
					tableAMSZaklLink29.ResetIdentity();
					tableAMSZaklLink29.Rok = 0;
					tableAMSZaklLink29.SyZak = 0;
					tableAMSZaklLink29.NaZak = "";
					v_jest_zaklad = false;
				}
			}
			if(DataSource44tableFKDowNag != null)
			{
				// Four exact-match conditions (period vOkresO, year, month and document number)
				// pick one document header. v_jest_dekret records whether it exists.
				DataSource44tableFKDowNag.AddQuery("OkresOMin", tableFKDowNagLink44.PrepareOkresO(vOkresO));
				DataSource44tableFKDowNag.AddQuery("OkresOMax", tableFKDowNagLink44.PrepareOkresO(vOkresO));
				DataSource44tableFKDowNag.AddQuery("RokMin", tableFKDowNagLink44.PrepareRok(v_rok_FK_do.Rok));
				DataSource44tableFKDowNag.AddQuery("RokMax", tableFKDowNagLink44.PrepareRok(v_rok_FK_do.Rok));
				DataSource44tableFKDowNag.AddQuery("MiesMin", tableFKDowNagLink44.PrepareMies(v_m_c_FK_do.Miesiac));
				DataSource44tableFKDowNag.AddQuery("MiesMax", tableFKDowNagLink44.PrepareMies(v_m_c_FK_do.Miesiac));
				DataSource44tableFKDowNag.AddQuery("DowodNrMin", tableFKDowNagLink44.PrepareDowodNr(v_dowod.Dowod));
				DataSource44tableFKDowNag.AddQuery("DowodNrMax", tableFKDowNagLink44.PrepareDowodNr(v_dowod.Dowod));
				DataSource44tableFKDowNag.ReinitSource();
			}
			if(DataSource44tableFKDowNag != null)
			{
				if (DataSource44tableFKDowNag.HasRow(0)) 
				{
					DataRowView drv = DataSource44tableFKDowNag.ReadRow(0);
					tableFKDowNagLink44.ReadIdentity(drv);
					tableFKDowNagLink44.ReadOkresO(drv);
					tableFKDowNagLink44.ReadRok(drv);
					tableFKDowNagLink44.ReadMies(drv);
					tableFKDowNagLink44.ReadDowodNr(drv);
					tableFKDowNagLink44.ReadSyRejestru(drv);
				 	v_jest_dekret = true;
				}
				else
				{
					tableFKDowNagLink44.ResetIdentity();
					tableFKDowNagLink44.OkresO = 0;
					tableFKDowNagLink44.Rok = 0;
					tableFKDowNagLink44.Mies = 0;
					tableFKDowNagLink44.DowodNr = "";
					tableFKDowNagLink44.SyRejestru = "";
					v_jest_dekret = false;
				}
			}
			if(DataSource56tableFKRejestry != null)
			{
				// Looks up the register v_rejest.Rejestr within period vOkresO. v_jest_rejestr
				// records whether it is found, and like the other flags it is left unchanged when
				// the source is null.
				DataSource56tableFKRejestry.AddQuery("OkresOMin", tableFKRejestryLink56.PrepareOkresO(vOkresO));
				DataSource56tableFKRejestry.AddQuery("OkresOMax", tableFKRejestryLink56.PrepareOkresO(vOkresO));
				DataSource56tableFKRejestry.AddQuery("SyRejestruMin", tableFKRejestryLink56.PrepareSyRejestru(v_rejest.Rejestr));
				DataSource56tableFKRejestry.AddQuery("SyRejestruMax", tableFKRejestryLink56.PrepareSyRejestru(v_rejest.Rejestr));
				DataSource56tableFKRejestry.ReinitSource();
			}
			if(DataSource56tableFKRejestry != null)
			{
				if (DataSource56tableFKRejestry.HasRow(0)) 
				{
					DataRowView drv = DataSource56tableFKRejestry.ReadRow(0);
					tableFKRejestryLink56.ReadIdentity(drv);
					tableFKRejestryLink56.ReadOkresO(drv);
					tableFKRejestryLink56.ReadSyRejestru(drv);
				 	v_jest_rejestr = true;
				}
				else
				{
					tableFKRejestryLink56.ResetIdentity();
					tableFKRejestryLink56.OkresO = 0;
					tableFKRejestryLink56.SyRejestru = "";
					v_jest_rejestr = false;
				}
			}

			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Lets every child program consume its pending keys first, then takes at most one key from
		/// the shared buffer for this form. Each branch that handles the key sets ch to null so
		/// that the branches after it see the key as consumed. It returns true only when the
		/// next-field key moved focus and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) 
		{
			try
			{
				if(TaskPKOdpis_jest_co != null) TaskPKOdpis_jest_co.ProcessKeys(sendKeyBack);
				if(TaskF9 != null) TaskF9.ProcessKeys(sendKeyBack);
				if(TaskKasuj_raport != null) TaskKasuj_raport.ProcessKeys(sendKeyBack);
				if(TaskPrzekazywanie != null) TaskPrzekazywanie.ProcessKeys(sendKeyBack);
				if(ProgPlusiZapisz_START_pozycja_menu_PR != null) ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
				if(ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
				if(ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				if(ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
				if(ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
				if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
				if(ProgPodaj_okresO_dla_daty_NFK != null) ProgPodaj_okresO_dla_daty_NFK.ProcessKeys(sendKeyBack);
				if(ProgPlusKawalek_startowego_TRANS != null) ProgPlusKawalek_startowego_TRANS.ProcessKeys(sendKeyBack);
				if(ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
				if(ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
				if(ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				if(ProgNaliczenieOdpisow != null) ProgNaliczenieOdpisow.ProcessKeys(sendKeyBack);
				if(ProgWydruk_Bledy_Nal_Odpisow != null) ProgWydruk_Bledy_Nal_Odpisow.ProcessKeys(sendKeyBack);
				if(ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				if(ProgP_Zaklady != null) ProgP_Zaklady.ProcessKeys(sendKeyBack);
				if(ProgPlusRejestry_F5 != null) ProgPlusRejestry_F5.ProcessKeys(sendKeyBack);
				if(ProgSolraNix_PK_Odpis_ODP != null) ProgSolraNix_PK_Odpis_ODP.ProcessKeys(sendKeyBack);
				if(ProgPlusWydruk_bledow_przek_FK_MENU_1 != null) ProgPlusWydruk_bledow_przek_FK_MENU_1.ProcessKeys(sendKeyBack);
				if(ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				if(ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				
				// When the form cannot accept keys at this moment, the whole buffer is cleared
				// instead of being kept for later.
				if(!executionControl.CanAcceptKeys(this, recordInitControl))
				{
				  Keyboard.KeyClear();
				  return false;
				}
				executionControl.DisableKeys = true;
				string ch = Keyboard.PeekKeyBuffer();
				// When the buffer is empty, the method returns here, and the finally block turns
				// keys back on. This is how the recursive call at the end stops.
				if (string.IsNullOrEmpty(ch)) { return false; }
				ch = Keyboard.PoolKeyBuffer();
		
				if (ch == EventDefs.KeyF9) 
				{
					EventCustomKeyF9();
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventUserAction9))
				{
					EventCustomActivationUser_Action_9();
					ch = null;
				}
				// The main program gets a chance at every key that this form has not consumed,
				// before the form's own close, cancel and navigation handling.
				if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(ch, this))
				  ch = null;
				if(Keyboard.IsEventKey(ch,EventDefs.EventClose))
				{
					Terminate();
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventCancel))
				{
					// Cancel reopens the database and reloads row 0, and terminates the form if
					// that load fails. The refresh key below does the same.
					InitDatabase();
					if(	RowLoadData(0))
					 	 BindControls();
					else
						 Terminate();
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventExit))
				{
					Terminate();
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventZoom))
				{
					// The zoom key on the month field opens the unit lookup twice, first for the
					// starting unit and then for the ending unit, each time for year v_Rok_S.Rok.
					if(Editv_m_c_FK_do_Miesiac.ContainsFocus || this.ActiveControl == Editv_m_c_FK_do_Miesiac)
					{
						if(ch != null)
						{
							// zoom
							if(	executionControl.BindControls && Editv_m_c_FK_do_Miesiac.Enabled && !Editv_m_c_FK_do_Miesiac.ReadOnly && Editv_m_c_FK_do_Miesiac.IsUserModified ) 
							{
								// A month the user typed but that is not yet bound is first copied
								// into v_m_c_FK_do.Miesiac, so the edit is not lost while the
								// lookups run.
								v_m_c_FK_do.Miesiac = (int)Editv_m_c_FK_do_Miesiac.Value;
				 			}
							// A fresh instance is obtained from the repository for each lookup.
							// The symbol it returns overwrites v_zaklad_od.S_Kod even when the
							// user made no choice in the lookup.
							ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Zaklady>(this);
							ProgP_Zaklady.Run(v_Rok_S.Rok, v_zaklad_od.S_Kod, true);
							v_zaklad_od.S_Kod=ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							// Draining keys between the two lookups makes sure keys left by the
							// first one are handled before the second one opens.
							ProcessKeys(true);
							ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Zaklady>(this);
							ProgP_Zaklady.Run(v_Rok_S.Rok, v_zaklad_do.S_Kod, true);
							v_zaklad_do.S_Kod=ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							ch = null;
						}
					}
					if(Editv_rejest_Rejestr.ContainsFocus || this.ActiveControl == Editv_rejest_Rejestr)
					{
						if(ch != null)
						{
							// zoom
							if(	executionControl.BindControls && Editv_rejest_Rejestr.Enabled && !Editv_rejest_Rejestr.ReadOnly && Editv_rejest_Rejestr.IsUserModified ) 
							{
								v_rejest.Rejestr = Editv_rejest_Rejestr.Text;
				 			}
							// The zoom key on the register field opens the register lookup for the
							// current register and period vOkresO and stores the register it
							// returns.
							ProgPlusRejestry_F5 = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusRejestry_F5>(this);
							ProgPlusRejestry_F5.Run(v_rejest.Rejestr, vOkresO);
							v_rejest.Rejestr=ProgPlusRejestry_F5.RET_Rejestr.Rejestr;
							ProcessKeys(true);
							ProcessKeys(true);
							ch = null;
						}
					}
					// The zoom key is consumed even when focus is on neither of these two fields,
					// so it never reaches the global handler.
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if(	RowLoadData(0))
					 	 BindControls();
					else
						 Terminate();
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only when the focused control does not use the
					// previous-field key itself.
					if(!Keyboard.AcceptsKey(ch, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					ch = null;
				}
				if(Keyboard.IsEventKey(ch, EventDefs.EventNextField))
				{
					// Moves forward through tab stops, including nested controls, and wraps after
					// the last one.
					if(!Keyboard.AcceptsKey(ch, this.ActiveControl))
						if(this.SelectNextControl(this.ActiveControl, true, true, true, true))
							if(!sendKeyBack)
								return true;
					ch = null;
				}
				// Keys that no branch used go to the global handler. What it leaves over is pushed
				// back into the keyboard only when sendKeyBack is true.
				ch = GlobalEventHandler.HandleGlobalEvents(ch);
				if (sendKeyBack && ch != null)
					Keyboard.SendKeys(ch);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// The method calls itself after each key it handles, so the loop ends only when the
			// buffer is empty, keys are refused, or the next-field branch returns early.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Runs the startup sequence: initialize the task, open the database, load row 0, then
		/// start the execution flow on the active control and bind the controls. If the load
		/// failed, the form is terminated only after the flow and binding have run.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
		 	bool processData = true;
			InitDatabase();
			processData = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
            if(!processData) Terminate();
		}

		private void PlusPrzekaz_odpisow_do_FK_MENU_Shown(object sender, EventArgs e)
		{
		}
	}
}
