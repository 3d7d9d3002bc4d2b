/*
 * Routes keyboard input for this editing form. Each call first passes the key pump to every child
 * task and called program that is currently set. It then takes one key from the shared Keyboard
 * buffer and runs it down a fixed chain of handlers until one of them sets it to null. The chain
 * covers custom function keys, user actions, the main program's handler, close, cancel and refresh
 * events, zoom lookups on the focused field, field navigation and the global handler. Zoom lookups
 * write their results into the bound table rows and then re-enter ProcessKeys.
 * executionControl.DisableKeys is set true while a key is handled and reset in the finally block.
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using ZenteNor.Main_Program;
    using KMPRuntime.UI;

	public partial class P_Edycja_Zmiany_odpisu_DOK: global::System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK
	{
		/// <summary>
		/// Returns true only when a next-field event moved focus and sendKeyBack is false. Every
		/// other exit returns false. sendKeyBack decides whether a key no handler consumed is
		/// handed back through Keyboard.SendKeys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The try/finally makes every exit reset DisableKeys to false. That includes the early
			// returns, the true return and exceptions from handlers or lookups. The early returns
			// happen before DisableKeys is set, so there the reset runs without a matching set.
			try
			{
				// Child tasks and called programs get the key pump first, in this fixed order,
				// with the same sendKeyBack flag. Each is called only while its field is non-null,
				// so tasks or programs that have not been created or have been released are
				// skipped.
				if (TaskKasuj_Dokoper_gdy_notmod != null)
				{
					TaskKasuj_Dokoper_gdy_notmod.ProcessKeys(sendKeyBack);
				}
				if (TaskOddaj_nr_na_stos != null)
				{
					TaskOddaj_nr_na_stos.ProcessKeys(sendKeyBack);
				}
				if (TaskF3_Usun_dok_ != null)
				{
					TaskF3_Usun_dok_.ProcessKeys(sendKeyBack);
				}
				if (TaskKontrole != null)
				{
					TaskKontrole.ProcessKeys(sendKeyBack);
				}
				if (TaskWczytaj_dane != null)
				{
					TaskWczytaj_dane.ProcessKeys(sendKeyBack);
				}
				if (TaskIleCzynny != null)
				{
					TaskIleCzynny.ProcessKeys(sendKeyBack);
				}
				if (TaskOdpisy_ze_StawkiWar != null)
				{
					TaskOdpisy_ze_StawkiWar.ProcessKeys(sendKeyBack);
				}
				if (TaskKorekta != null)
				{
					TaskKorekta.ProcessKeys(sendKeyBack);
				}
				if (TaskCzy_sa_dok_nowe != null)
				{
					TaskCzy_sa_dok_nowe.ProcessKeys(sendKeyBack);
				}
				if (TaskWczytaj_OLD_do_kor != null)
				{
					TaskWczytaj_OLD_do_kor.ProcessKeys(sendKeyBack);
				}
				if (TaskEdycja != null)
				{
					TaskEdycja.ProcessKeys(sendKeyBack);
				}
				if (TaskF6 != null)
				{
					TaskF6.ProcessKeys(sendKeyBack);
				}
				if (TaskZapisz_KaPref != null)
				{
					TaskZapisz_KaPref.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null)
				{
					ProgPlusCzy_Wydruk_Dokum_AktywPROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusDaj_parametr_PnB_proc != null)
				{
					ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Zapis_kroku_dokumentTRANS != null)
				{
					ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusZapisz_dokument_DOK != null)
				{
					ProgPlusZapisz_dokument_DOK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusZwolnij_rezerwacje_DOK != null)
				{
					ProgPlusZwolnij_rezerwacje_DOK.ProcessKeys(sendKeyBack);
				}
				if (ProgDrukujDokument != null)
				{
					ProgDrukujDokument.ProcessKeys(sendKeyBack);
				}
				if (ProgDaj_parametry_Wpisz_domyslne != null)
				{
					ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusDaj_date_wystwienia_DOK != null)
				{
					ProgPlusDaj_date_wystwienia_DOK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCzytac_dofinansowanie_PROC != null)
				{
					ProgPlusCzytac_dofinansowanie_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusZerujUstaw_SEZON_PROC != null)
				{
					ProgPlusZerujUstaw_SEZON_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusSKRST != null)
				{
					ProgPlusSKRST.ProcessKeys(sendKeyBack);
				}
				if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
				{
					ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusSDSP != null)
				{
					ProgPlusSDSP.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Kartoteka_PRZEG != null)
				{
					ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
				}
				if (ProgStAmor != null)
				{
					ProgStAmor.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusSRodzWNP != null)
				{
					ProgPlusSRodzWNP.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusF5_Stawki_kwotowe_PROC != null)
				{
					ProgPlusF5_Stawki_kwotowe_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null)
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}
				if (ProgNacisnietoButtonOK != null)
				{
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				}
				if (ProgP_F8_Konta_MPK != null)
				{
					ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);
				}
				if (ProgKartotekaOpisowa != null)
				{
					ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses keys for this form in its current record-init
				// state, the whole buffer is cleared, not just one key. This stops queued
				// keystrokes from reaching the form later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Set before the buffer is read, so key input stays disabled while handlers,
				// lookups and nested ProcessKeys calls run. The finally block clears it.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the call without taking anything. That
				// empty check is also where the chain of repeated calls at the end of the method
				// stops.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				
				// Each handler below tests key and sets it to null once it consumes it. Every
				// later test then fails, so at most one handler chain acts on a key. A key nobody
				// consumes reaches the global handler and may be sent back.
				key = Keyboard.PoolKeyBuffer();
				if (key == EventDefs.KeyShiftTab)
				{
					this.EventCustomKeyTabShift();					
					key = null;
				}
				
				if (key == EventDefs.KeyLeft)
				{
					this.EventCustomKeyLeft();					
					key = null;
				}
				
				if (key == EventDefs.KeyUp)
				{
					this.EventCustomKeyUp();					
					key = null;
				}
				
				// F8 has two candidate handlers that report whether they took the key. _70 is
				// tried first. If it returns true, key becomes null and _71 is never asked. If it
				// returns false, _71 gets the same key.
				if ((key == EventDefs.KeyF8) && this.EventCustomKeyF8_70())
				{					
					key = null;
				}
								
				if ((key == EventDefs.KeyF8) && this.EventCustomKeyF8_71())
				{					
					key = null;
				}
								
				if (key == EventDefs.KeyF7)
				{
					this.EventCustomKeyF7();					
					key = null;
				}
				
				if (key == EventDefs.KeyF4)
				{
					this.EventCustomKeyF4();					
					key = null;
				}
				
				if (key == EventDefs.KeyF3)
				{
					this.EventCustomKeyF3();					
					key = null;
				}
				
				
				// User action handling
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
				{
					this.EventCustomActivationUser_Action_20();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction11))
				{
					this.EventCustomActivationUser_Action_11();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction8) && this.EventCustomActivationUser_Action_8_70())
				{					
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction8) && this.EventCustomActivationUser_Action_8_71())
				{					
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7))
				{
					this.EventCustomActivationUser_Action_7();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction6))
				{
					this.EventCustomActivationUser_Action_6();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction4))
				{
					this.EventCustomActivationUser_Action_4();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction3))
				{
					this.EventCustomActivationUser_Action_3();
					key = null;
				}
				
				
				// The main program sees the key only after this form's own custom handlers. It can
				// consume it by returning true, which skips close, cancel, zoom and the rest.
				if (Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}
				
				// Cancel discards edits by reopening the data and reloading row 0. If the row
				// loads, the controls are rebound to the fresh values. If it does not, the form
				// terminates rather than showing unbound controls.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					this.Terminate();
					key = null;
				}
				
				// Zoom opens a lookup for whichever field has focus. Each field block checks key
				// != null and sets key to null when it runs, so only the first focused field in
				// this order gets its lookup.
				if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
				{
					// first check if this target form has the focus or active control
					if (this.EdittableDokOper_KOP_KRST.ContainsFocus || this.ActiveControl == this.EdittableDokOper_KOP_KRST)
					{


						if (key != null)
						{
							// A value the user typed but that is not yet bound is copied into the
							// table row first. This way the lookup starts from what is on screen.
							// The copy is skipped when binding is off or the control is disabled,
							// read-only or unchanged.
							if (executionControl.BindControls && this.EdittableDokOper_KOP_KRST.Enabled && !this.EdittableDokOper_KOP_KRST.ReadOnly && this.EdittableDokOper_KOP_KRST.IsUserModified)
							{
								this.tableDokOper_KOP.KRST = (int)this.EdittableDokOper_KOP_KRST.Value;
								
							}

							// The lookup program is fetched anew from the repository on each zoom
							// and kept in the field, so the forwarding at the top of this method
							// reaches it. Its RET_ value replaces the table field after Run.
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);

							ProgPlusSKRST.Run(PAR_Rok_S.Rok, this.tableDokOper_KOP.KRST, true);							
							this.tableDokOper_KOP.KRST = ProgPlusSKRST.RET_SKRST;

							// Two nested passes with sendKeyBack true. They let child programs and
							// this form handle keys queued by the lookup. Any key left unconsumed
							// is handed to Keyboard.SendKeys. Each nested pass resets DisableKeys
							// to false in its own finally.
							this.ProcessKeys(true);
							this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableDokOper_KOP_NrInw.ContainsFocus || this.ActiveControl == this.EdittableDokOper_KOP_NrInw)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableDokOper_KOP_NrInw.Enabled && !this.EdittableDokOper_KOP_NrInw.ReadOnly && this.EdittableDokOper_KOP_NrInw.IsUserModified)
							{
								this.tableDokOper_KOP.NrInw = this.EdittableDokOper_KOP_NrInw.Text;
								
							}

							ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1>(this);

							// This lookup takes the year and month from the input parameters and
							// returns both the KRST and NrInw. Both fields of tableDokOper_KOP are
							// overwritten from its results.
							ProgPrzegladarkahelp_AMNKaSTra_1.Run(PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, this.tableDokOper_KOP.KRST, this.tableDokOper_KOP.NrInw);							
							this.tableDokOper_KOP.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
							this.tableDokOper_KOP.NrInw = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;

							this.ProcessKeys(true);
							this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_KRST.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_KRST)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_KRST.Enabled && !this.EdittableINFODOKLink116_KRST.ReadOnly && this.EdittableINFODOKLink116_KRST.IsUserModified)
							{
								this.tableINFODOKLink116.KRST = (int)this.EdittableINFODOKLink116_KRST.Value;
								
							}

												// The KRST lookup on this row runs only when WskWNP
												// is false, and only that path makes the extra
												// nested pass. Either way one more pass follows and
												// the zoom key is consumed.
												if (!this.tableDokOper_KOP.WskWNP.Tak_Nie_P) {
														
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);

							ProgPlusSKRST.Run(PAR_Rok_S.Rok, this.tableINFODOKLink116.KRST, true);							
							this.tableINFODOKLink116.KRST = ProgPlusSKRST.RET_SKRST;

							this.ProcessKeys(true);
							}
							
							this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_DSP.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_DSP)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_DSP.Enabled && !this.EdittableINFODOKLink116_DSP.ReadOnly && this.EdittableINFODOKLink116_DSP.IsUserModified)
							{
								this.tableINFODOKLink116.DSP = this.EdittableINFODOKLink116_DSP.Text;
								
							}

							ProgPlusSDSP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSDSP>(this);

							// tableINFODOKLink116.KRST is passed three times: as the key and in
							// the last two parameters. Only the DSP part of RET_SDSP is written
							// back.
							ProgPlusSDSP.Run(PAR_Rok_S.Rok, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.DSP, true, true, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.KRST);							
							this.tableINFODOKLink116.DSP = ProgPlusSDSP.RET_SDSP.DSP;

							this.ProcessKeys(true);
							this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_NrInw.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_NrInw)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_NrInw.Enabled && !this.EdittableINFODOKLink116_NrInw.ReadOnly && this.EdittableINFODOKLink116_NrInw.IsUserModified)
							{
								this.tableINFODOKLink116.NrInw = this.EdittableINFODOKLink116_NrInw.Text;
								
							}

							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);

							// The two leading parameters are empty strings. Both KRST and NrInw
							// are written back: KRST from RET_KRST.KRST and NrInw from
							// RET_NrInw.S_Indeks.
							ProgP_Kartoteka_PRZEG.Run("", "", PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.NrInw, true);							
							this.tableINFODOKLink116.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
							this.tableINFODOKLink116.NrInw = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;

							this.ProcessKeys(true);
							this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_StopaBil.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_StopaBil)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_StopaBil.Enabled && !this.EdittableINFODOKLink116_StopaBil.ReadOnly && this.EdittableINFODOKLink116_StopaBil.IsUserModified)
							{
								this.tableINFODOKLink116.StopaBil = this.EdittableINFODOKLink116_StopaBil.Value;
								
							}
														// The rate lookup runs only when the trimmed
														// LiczUmAm is not "NN" and RachBilPod is "B" or "O".
														// The StopaPod block below uses "P" or "O".
														// Otherwise the zoom makes only the final nested
														// pass.
														if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN")){ 
						if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")){ 
						// These two checks split on WskWNP. When the flag is false, StAmor is
						// given the rate in the fourth parameter with zero coefficient, and the
						// rate comes back from RET_StAmorMin.
						if (!tableDokOper_KOP.WskWNP.Tak_Nie_P) {
							
							ProgStAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);

							ProgStAmor.Run(PAR_Rok_S.Rok, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.DSP, this.tableINFODOKLink116.StopaBil, 0.0m, 0.0m, true, true, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.KRST);							
							this.tableINFODOKLink116.StopaBil = ProgStAmor.RET_StAmorMin;

							this.ProcessKeys(true);
							} 
						// When WskWNP is true, the rate is cast to int, so a rate of 12.75 is
						// passed as 12. RET_IloMies from PlusSRodzWNP then overwrites it.
						if (this.tableDokOper_KOP.WskWNP.Tak_Nie_P) {
							
							ProgPlusSRodzWNP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzWNP>(this);

							ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok, this.tableDokOper_KOP.SyRodzWNP, ((int)this.tableINFODOKLink116.StopaBil), true);							
							this.tableINFODOKLink116.StopaBil = ProgPlusSRodzWNP.RET_IloMies;

							this.ProcessKeys(true);
							} 
						} 
						} 
						// This nested pass runs whether or not a lookup ran. Even when the "NN" or
						// RachBilPod rules block the lookup, the zoom still pumps the queue and
						// consumes the key.
						this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_StopaPod.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_StopaPod)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_StopaPod.Enabled && !this.EdittableINFODOKLink116_StopaPod.ReadOnly && this.EdittableINFODOKLink116_StopaPod.IsUserModified)
							{
								this.tableINFODOKLink116.StopaPod = this.EdittableINFODOKLink116_StopaPod.Value;
								
							}
														if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN")){ 
						if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")){ 
						// Same pattern as the StopaBil block: StAmor gets StopaPod when WskWNP is
						// false, and PlusSRodzWNP gets StopaPod cast to int when it is true.
						if (!tableDokOper_KOP.WskWNP.Tak_Nie_P) {
							
							ProgStAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);

							ProgStAmor.Run(PAR_Rok_S.Rok, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.DSP, this.tableINFODOKLink116.StopaPod, 0.0m, 0.0m, true, true, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.KRST);							
							this.tableINFODOKLink116.StopaPod = ProgStAmor.RET_StAmorMin;

							this.ProcessKeys(true);
							} 
						if (this.tableDokOper_KOP.WskWNP.Tak_Nie_P) {
							
							ProgPlusSRodzWNP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzWNP>(this);

							ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok, this.tableDokOper_KOP.SyRodzWNP, ((int)this.tableINFODOKLink116.StopaPod), true);							
							this.tableINFODOKLink116.StopaPod = ProgPlusSRodzWNP.RET_IloMies;

							this.ProcessKeys(true);
							} 
						} 
						} 
						this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_WspPodwBil.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_WspPodwBil)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_WspPodwBil.Enabled && !this.EdittableINFODOKLink116_WspPodwBil.ReadOnly && this.EdittableINFODOKLink116_WspPodwBil.IsUserModified)
							{
								this.tableINFODOKLink116.WspPodwBil = this.EdittableINFODOKLink116_WspPodwBil.Value;
								
							}
							 
							// The coefficient lookups run only when WskWNP is false. There is no
							// WskWNP path for them. StAmor gets zero for both rates and the
							// coefficient in the sixth parameter, and RET_WspPodw is written back.
							if (!tableDokOper_KOP.WskWNP.Tak_Nie_P){ 
														if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN")){ 
						if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")){ 
						
							ProgStAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);

							ProgStAmor.Run(PAR_Rok_S.Rok, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.DSP, 0.0m, 0.0m, this.tableINFODOKLink116.WspPodwBil, true, true, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.KRST);							
							this.tableINFODOKLink116.WspPodwBil = ProgStAmor.RET_WspPodw;

							this.ProcessKeys(true);
						} 
						} 
						} 
						this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_WspPodwPod.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_WspPodwPod)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_WspPodwPod.Enabled && !this.EdittableINFODOKLink116_WspPodwPod.ReadOnly && this.EdittableINFODOKLink116_WspPodwPod.IsUserModified)
							{
								this.tableINFODOKLink116.WspPodwPod = this.EdittableINFODOKLink116_WspPodwPod.Value;
								
							}
							 
							if (!tableDokOper_KOP.WskWNP.Tak_Nie_P){ 
														if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN")){ 
						// The same coefficient lookup for WspPodwPod, applied only when RachBilPod
						// is "P" or "O".
						if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")){ 
						
							ProgStAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);

							ProgStAmor.Run(PAR_Rok_S.Rok, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.DSP, 0.0m, 0.0m, this.tableINFODOKLink116.WspPodwPod, true, true, this.tableINFODOKLink116.KRST, this.tableINFODOKLink116.KRST);							
							this.tableINFODOKLink116.WspPodwPod = ProgStAmor.RET_WspPodw;

							this.ProcessKeys(true);
						} 
						} 
						} 
						this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_OdpisBil.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_OdpisBil)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_OdpisBil.Enabled && !this.EdittableINFODOKLink116_OdpisBil.ReadOnly && this.EdittableINFODOKLink116_OdpisBil.IsUserModified)
							{
								this.tableINFODOKLink116.OdpisBil = this.EdittableINFODOKLink116_OdpisBil.Value;
								
							}

							ProgPlusF5_Stawki_kwotowe_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF5_Stawki_kwotowe_PROC>(this);

							// The Bil amount from tableDokOper_KOP is passed in the first amount
							// slot, with 0.0m in the Pod slot. The OdpisPod block mirrors this
							// with the two slots swapped. After Run, the accumulated Pod and Bil
							// values are read back from the program's PAR_ fields into
							// tableAMNKaSTraLink535.
							ProgPlusF5_Stawki_kwotowe_PROC.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, this.tableDokOper_KOP.KRST, this.tableDokOper_KOP.DSP, this.tableDokOper_KOP.NrInw, PAR_Calkowity, this.tableINFODOKLink116.MiesSezon, this.tableINFODOKLink116.RachBilPod, this.tableDokOper_KOP.WPBrutto, 0.0m, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, this.tableDokOper_KOP.OdpisBil, 0.0m, true, PAR_Przychod, this.tableAMNKaSTraLink535.AmPodNarast, this.tableAMNKaSTraLink535.AmBilNarast);							
							this.tableDokOper_KOP.OdpisBil = ProgPlusF5_Stawki_kwotowe_PROC.RET_Odpis_Bil.Cena;
							this.tableAMNKaSTraLink535.AmPodNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmPodnarast.Cena;
							this.tableAMNKaSTraLink535.AmBilNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmBilNarast.Cena;

							this.ProcessKeys(true);
							this.ProcessKeys(true);
							
						key = null;
						}
					}

					// first check if this target form has the focus or active control
					if (this.EdittableINFODOKLink116_OdpisPod.ContainsFocus || this.ActiveControl == this.EdittableINFODOKLink116_OdpisPod)
					{


						if (key != null)
						{
							if (executionControl.BindControls && this.EdittableINFODOKLink116_OdpisPod.Enabled && !this.EdittableINFODOKLink116_OdpisPod.ReadOnly && this.EdittableINFODOKLink116_OdpisPod.IsUserModified)
							{
								this.tableINFODOKLink116.OdpisPod = this.EdittableINFODOKLink116_OdpisPod.Value;
								
							}

							ProgPlusF5_Stawki_kwotowe_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF5_Stawki_kwotowe_PROC>(this);

							ProgPlusF5_Stawki_kwotowe_PROC.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, this.tableDokOper_KOP.KRST, this.tableDokOper_KOP.DSP, this.tableDokOper_KOP.NrInw, PAR_Calkowity, this.tableINFODOKLink116.MiesSezon, this.tableINFODOKLink116.RachBilPod, this.tableDokOper_KOP.WPBrutto, 0.0m, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, 0.0m, this.tableDokOper_KOP.OdpisPod, true, PAR_Przychod, this.tableAMNKaSTraLink535.AmPodNarast, this.tableAMNKaSTraLink535.AmBilNarast);							
							this.tableDokOper_KOP.OdpisPod = ProgPlusF5_Stawki_kwotowe_PROC.RET_Odpis_Pod.Cena;
							this.tableAMNKaSTraLink535.AmPodNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmPodnarast.Cena;
							this.tableAMNKaSTraLink535.AmBilNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmBilNarast.Cena;

							this.ProcessKeys(true);
							this.ProcessKeys(true);
							
						key = null;
						}
					}

					
						// The zoom event is consumed even when no listed field had focus, so an
						// unhandled zoom never reaches the later handlers or Keyboard.SendKeys.
						key = null;
				}
				
				// Refresh uses the same reload as cancel: reopen the data, load row 0, then rebind
				// or terminate.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// The key is consumed even when the active control accepts it itself. Only
					// when it does not is a Shift+Tab sent to move focus back.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						// Focus moves forward among tab-stop controls, including nested ones,
						// wrapping past the last control. With sendKeyBack false, a successful
						// move returns true at once. That skips the global handler and the
						// repeated call at the end.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
						{
							if (sendKeyBack)
							{
								// do nothing
							}
							else
							{
								return true;
							}
						}
					}
					key = null;
				}
				
				// The global handler returns the key it did not consume, or null. Only a remaining
				// key is sent on, and only when sendKeyBack is true.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
            // Once a key is handled, the method calls itself with the same flag to take the next
            // waiting key. The chain ends when the buffer peeks empty, when the form refuses keys,
            // or when a next-field move returns true.
            this.ProcessKeys(sendKeyBack);return false;
		}		
	}
}
