/*
 * Reads and dispatches keys for this form, one key per pass. Each pass first lets the open child
 * tasks and helper programs handle their own keys, then checks that the form may accept keys. It
 * then takes one key and runs it through the form's handlers in a fixed order: Tab, user action
 * 11, the main program, close, cancel, exit, zoom, refresh and field movement. Whatever is left
 * goes to the global handler. In mode "B", zoom on a value editor runs a helper program and copies
 * its results back into tableAMNKaSTra. The method then calls itself to take the next key.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.P_F4_Wartosci_ZV
{
	public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
	{
		#region Virtual ProcessKeys
		/// <summary>
		/// Returns true only when a next-field key moved focus and sendKeyBack is false. Every
		/// other pass returns false. When sendKeyBack is true, keys left unhandled are resent with
		/// SendKeys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Child tasks and helper programs get their keys before this form. Helpers created
				// by zoom below stay in their fields, so later passes keep calling them.
				if(null != TaskS_CZ_SKLADOWE)
				{
					TaskS_CZ_SKLADOWE.ProcessKeys(sendKeyBack);
				}
				if(null != TaskOdpisy_ze_STAWKI_WAR)
				{
					TaskOdpisy_ze_STAWKI_WAR.ProcessKeys(sendKeyBack);
				}
				if(null != ProgPlusDaj_parametr_PnB_proc)
				{
					ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
				}
				if(null != ProgDaj_parametry_Wpisz_domyslne)
				{
					ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				}
				if(null != ProgPlusiKomunikat_Plus_zabezp_)
				{
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				if(null != ProgStAmor)
				{
					ProgStAmor.ProcessKeys(sendKeyBack);
				}
				if(null != ProgPlusSRodzWNP)
				{
					ProgPlusSRodzWNP.ProcessKeys(sendKeyBack);
				}
				if(null != ProgCzesci_skladowe)
				{
					ProgCzesci_skladowe.ProcessKeys(sendKeyBack);
				}
				if(null != ProgPlusF5_Stawki_kwotowe_PROC)
				{
					ProgPlusF5_Stawki_kwotowe_PROC.ProcessKeys(sendKeyBack);
				}
				if(null != ProgPlusiNacisnij_klawisz)
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}
				if(null != ProgPlusSKRST)
				{
					ProgPlusSKRST.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses keys, the whole buffer is cleared and nothing
				// is dispatched. The finally block still resets DisableKeys.
				if(!(executionControl.CanAcceptKeys( this, recordInitControl)))
				{
					KMPRuntime.Lang.Keyboard.KeyClear();
					return false;
				}
				// Keys stay disabled while one key is handled. The finally block turns them back
				// on even on early returns or exceptions.
				executionControl.DisableKeys = true;
				string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				// An empty buffer ends the recursion below, because this return skips the
				// self-call at the end of the method.
				if (string.IsNullOrEmpty(key)) {return false;}
				key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				// Each handler sets key to null once it has dealt with the key. The null checks in
				// the zoom branches and before SendKeys then skip it.
				if(key == KMPRuntime.Lang.EventDefs.KeyTab)
				{
					EventCustomKeyTab();
					key = null;
				}
				if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction11))
				{
					EventCustomActivationUser_Action_11();
					key = null;
				}
				// The main program sees the key before the form's own close, cancel and zoom
				// handling, so it can take over any of those events.
				if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel throws away unsaved edits by reloading the first row. If that row cannot
				// be loaded, the form closes instead of binding empty data.
				if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
				{
					InitDatabase();
					if(RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				// Each editor block first copies a user-edited value into the record, so the
				// helper sees what was typed. Only the first focused editor acts, because its
				// block sets key to null and the following blocks check for null.
				if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventZoom))
				{
					if( EdittableAMNKaSTra_WPBrutto.ContainsFocus || this.ActiveControl == EdittableAMNKaSTra_WPBrutto)
					{
						if(null != key)
						{
							// The value is copied only when binding is on and the editor is
							// enabled, writable and changed by the user. Otherwise the record
							// keeps its stored value.
							if(executionControl.BindControls
							 && EdittableAMNKaSTra_WPBrutto.Enabled
							 && !(EdittableAMNKaSTra_WPBrutto.ReadOnly)
							 && EdittableAMNKaSTra_WPBrutto.IsUserModified)
							{
								tableAMNKaSTra.WPBrutto = EdittableAMNKaSTra_WPBrutto.Value;
							}
							// In mode "B" the component-parts program gets the current asset data.
							// The returned dates, name, factory number, gross value, depreciation,
							// part count and supplier then overwrite the form's parameters and
							// record.
							if(KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B"))
							{
								ProgCzesci_skladowe = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzesci_skladowe>(this);
								ProgCzesci_skladowe.Run(PAR_Rok_S.Rok, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_KRST, PAR_NrInw.S_Indeks, PAR_Tryb, PAR_RokProd.Rok, PAR_M_cProd.Miesiac, PAR_Nazwa.NZ_asortymentu, PAR_NrFabr.NrFabr, PAR_DzReal.Data, PAR_DzEkspl.Data, PAR_DzZakup.Data, KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B"), tableAMNKaSTra.WPBrutto, tableAMNKaSTra.UmNarast, PAR_IloCzSkl.NrCzSkl, PAR_Dostawca.Konto_anal_);
								PAR_RokProd.Rok = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
								PAR_M_cProd.Miesiac = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
								PAR_Nazwa.NZ_asortymentu = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
								PAR_NrFabr.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
								PAR_DzReal.Data = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
								PAR_DzEkspl.Data = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
								PAR_DzZakup.Data = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;
								tableAMNKaSTra.WPBrutto = ProgCzesci_skladowe.PAR_Brutto.Cena;
								tableAMNKaSTra.UmNarast = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
								PAR_IloCzSkl.NrCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;
								PAR_Dostawca.Konto_anal_ = ProgCzesci_skladowe.PAR_Dostawca.Konto_anal_;
								// The nested call handles keys queued while the helper ran. The
								// call after the if block does the same in every mode.
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if( EdittableAMNKaSTra_StopaBil.ContainsFocus || this.ActiveControl == EdittableAMNKaSTra_StopaBil)
					{
						if(null != key)
						{
							if(executionControl.BindControls
							 && EdittableAMNKaSTra_StopaBil.Enabled
							 && !(EdittableAMNKaSTra_StopaBil.ReadOnly)
							 && EdittableAMNKaSTra_StopaBil.IsUserModified)
							{
								tableAMNKaSTra.StopaBil = EdittableAMNKaSTra_StopaBil.Value;
							}
							if(KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B"))
							{
								// A rate is looked up only when LiczUmAm, trimmed and upper-cased,
								// is not "NN", and RachBilPod is "B" or "O". A RachBilPod of " b "
								// qualifies.
								if(!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")))
								{
									if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
									{
										// PAR_WNP chooses the helper. Without it, StAmor checks
										// the typed rate and its RET_StAmorMin replaces the rate.
										// With it, PlusSRodzWNP returns a month count that is
										// stored in the rate field.
										if(!(PAR_WNP))
										{
											ProgStAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
											ProgStAmor.Run(PAR_Rok_S.Rok, PAR_KRST, PAR_DSP.DSP, tableAMNKaSTra.StopaBil, 0, 0, true, true, PAR_KRST, PAR_KRST);
											tableAMNKaSTra.StopaBil = ProgStAmor.RET_StAmorMin;
											ProcessKeys(true);
										}
										if(PAR_WNP)
										{
											ProgPlusSRodzWNP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzWNP>(this);
											// The (int) cast passes only a whole number. For a
											// numeric rate of 14.7, the value 14 is sent.
											ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok, PAR_SyRodzWNP.SySlownik, (int)tableAMNKaSTra.StopaBil, true);
											tableAMNKaSTra.StopaBil = ProgPlusSRodzWNP.RET_IloMies;
											ProcessKeys(true);
										}
									}
								}
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if( EdittableAMNKaSTra_StopaPod.ContainsFocus || this.ActiveControl == EdittableAMNKaSTra_StopaPod)
					{
						if(null != key)
						{
							if(executionControl.BindControls
							 && EdittableAMNKaSTra_StopaPod.Enabled
							 && !(EdittableAMNKaSTra_StopaPod.ReadOnly)
							 && EdittableAMNKaSTra_StopaPod.IsUserModified)
							{
								tableAMNKaSTra.StopaPod = EdittableAMNKaSTra_StopaPod.Value;
							}
							if(KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B"))
							{
								if(!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")))
								{
									// This block mirrors the one above for the other rate field.
									// It qualifies on RachBilPod "P" or "O" instead of "B" or "O".
									if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
									{
										if(!(PAR_WNP))
										{
											ProgStAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
											ProgStAmor.Run(PAR_Rok_S.Rok, PAR_KRST, PAR_DSP.DSP, tableAMNKaSTra.StopaPod, 0, 0, true, true, PAR_KRST, PAR_KRST);
											tableAMNKaSTra.StopaPod = ProgStAmor.RET_StAmorMin;
											ProcessKeys(true);
										}
										if(PAR_WNP)
										{
											ProgPlusSRodzWNP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSRodzWNP>(this);
											ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok, PAR_SyRodzWNP.SySlownik, (int)tableAMNKaSTra.StopaPod, true);
											tableAMNKaSTra.StopaPod = ProgPlusSRodzWNP.RET_IloMies;
											ProcessKeys(true);
										}
									}
								}
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if( EdittableAMNKaSTra_WspPodwBil.ContainsFocus || this.ActiveControl == EdittableAMNKaSTra_WspPodwBil)
					{
						if(null != key)
						{
							if(executionControl.BindControls
							 && EdittableAMNKaSTra_WspPodwBil.Enabled
							 && !(EdittableAMNKaSTra_WspPodwBil.ReadOnly)
							 && EdittableAMNKaSTra_WspPodwBil.IsUserModified)
							{
								tableAMNKaSTra.WspPodwBil = EdittableAMNKaSTra_WspPodwBil.Value;
							}
							// Coefficients are looked up only without PAR_WNP. StAmor gets 0 in
							// the rate position and the coefficient in the sixth argument, and
							// RET_WspPodw replaces the typed coefficient.
							if(KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B"))
							{
								if(!(PAR_WNP))
								{
									if(!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")))
									{
										if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
										{
											ProgStAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
											ProgStAmor.Run(PAR_Rok_S.Rok, PAR_KRST, PAR_DSP.DSP, 0, 0, tableAMNKaSTra.WspPodwBil, true, true, PAR_KRST, PAR_KRST);
											tableAMNKaSTra.WspPodwBil = ProgStAmor.RET_WspPodw;
											ProcessKeys(true);
										}
									}
								}
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if( EdittableAMNKaSTra_WspPodwPod.ContainsFocus || this.ActiveControl == EdittableAMNKaSTra_WspPodwPod)
					{
						if(null != key)
						{
							if(executionControl.BindControls
							 && EdittableAMNKaSTra_WspPodwPod.Enabled
							 && !(EdittableAMNKaSTra_WspPodwPod.ReadOnly)
							 && EdittableAMNKaSTra_WspPodwPod.IsUserModified)
							{
								tableAMNKaSTra.WspPodwPod = EdittableAMNKaSTra_WspPodwPod.Value;
							}
							if(KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B"))
							{
								if(!(PAR_WNP))
								{
									if(!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")))
									{
										if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
										{
											ProgStAmor = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IStAmor>(this);
											ProgStAmor.Run(PAR_Rok_S.Rok, PAR_KRST, PAR_DSP.DSP, 0, 0, tableAMNKaSTra.WspPodwPod, true, true, PAR_KRST, PAR_KRST);
											tableAMNKaSTra.WspPodwPod = ProgStAmor.RET_WspPodw;
											ProcessKeys(true);
										}
									}
								}
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if( EdittableAMNKaSTra_OdpisBil.ContainsFocus || this.ActiveControl == EdittableAMNKaSTra_OdpisBil)
					{
						if(null != key)
						{
							if(executionControl.BindControls
							 && EdittableAMNKaSTra_OdpisBil.Enabled
							 && !(EdittableAMNKaSTra_OdpisBil.ReadOnly)
							 && EdittableAMNKaSTra_OdpisBil.IsUserModified)
							{
								tableAMNKaSTra.OdpisBil = EdittableAMNKaSTra_OdpisBil.Value;
							}
							if(KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B"))
							{
								// The amount helper gets the typed balance write-off in its own
								// argument, with 0 in the other write-off argument. It returns the
								// write-off and both accumulated amounts, and all three are
								// written back.
								ProgPlusF5_Stawki_kwotowe_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF5_Stawki_kwotowe_PROC>(this);
								ProgPlusF5_Stawki_kwotowe_PROC.Run(PAR_Rok_S.Rok, "", 0, PAR_KRST, PAR_DSP.DSP, PAR_NrInw.S_Indeks, false, PAR_MiesSezon, tableAMNKaSTra.RachBilPod, tableAMNKaSTra.WPBrutto, tableAMNKaSTra.UmNarast, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, tableAMNKaSTra.OdpisBil, 0, true, true, tableAMNKaSTra.AmPodNarast, tableAMNKaSTra.AmBilNarast);
								tableAMNKaSTra.OdpisBil = ProgPlusF5_Stawki_kwotowe_PROC.RET_Odpis_Bil.Cena;
								tableAMNKaSTra.AmPodNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmPodnarast.Cena;
								tableAMNKaSTra.AmBilNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmBilNarast.Cena;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if( EdittableAMNKaSTra_OdpisPod.ContainsFocus || this.ActiveControl == EdittableAMNKaSTra_OdpisPod)
					{
						if(null != key)
						{
							if(executionControl.BindControls
							 && EdittableAMNKaSTra_OdpisPod.Enabled
							 && !(EdittableAMNKaSTra_OdpisPod.ReadOnly)
							 && EdittableAMNKaSTra_OdpisPod.IsUserModified)
							{
								tableAMNKaSTra.OdpisPod = EdittableAMNKaSTra_OdpisPod.Value;
							}
							if(KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B"))
							{
								// The argument positions are swapped here: 0 for the balance
								// write-off and the typed value in the next position.
								// RET_Odpis_Pod is read instead of RET_Odpis_Bil.
								ProgPlusF5_Stawki_kwotowe_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusF5_Stawki_kwotowe_PROC>(this);
								ProgPlusF5_Stawki_kwotowe_PROC.Run(PAR_Rok_S.Rok, "", 0, PAR_KRST, PAR_DSP.DSP, PAR_NrInw.S_Indeks, false, PAR_MiesSezon, tableAMNKaSTra.RachBilPod, tableAMNKaSTra.WPBrutto, tableAMNKaSTra.UmNarast, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, 0, tableAMNKaSTra.OdpisPod, true, true, tableAMNKaSTra.AmPodNarast, tableAMNKaSTra.AmBilNarast);
								tableAMNKaSTra.OdpisPod = ProgPlusF5_Stawki_kwotowe_PROC.RET_Odpis_Pod.Cena;
								tableAMNKaSTra.AmPodNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmPodnarast.Cena;
								tableAMNKaSTra.AmBilNarast = ProgPlusF5_Stawki_kwotowe_PROC.PAR_AmBilNarast.Cena;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					// A zoom key is used up even when no listed editor has focus, so it never
					// reaches the global handler.
					key = null;
				}
				if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if(RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				// Previous-field moves focus back with Shift+Tab only when the active control
				// cannot take the key itself.
				if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
				{
					if(!(KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl)))
					{
						KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if(KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
				{
					if(!(KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl)))
					{
					// Focus moves forward among tab stops, including nested controls, and wraps
					// from the last control to the first. Without sendKeyBack, a successful move
					// returns true at once and skips the self-call.
					if(this.SelectNextControl(this.ActiveControl, true, true, true, true) && !(sendKeyBack))
						{
							return true;
						}
					}
					key = null;
				}
				// Pass the key to the Form's global event handler
				key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
				// Resending puts an unhandled key back into the keyboard stream. This lets nested
				// calls from the zoom branches leave leftover keys for other receivers.
				if(sendKeyBack)
				{
					if(null != key)
					{
						KMPRuntime.Lang.Keyboard.SendKeys(key);
					}
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// The method calls itself after every handled key, so the buffer is drained one key
			// per level. The chain stops when the buffer is empty, keys are refused, or a
			// next-field move returns true.
			ProcessKeys(sendKeyBack);
			return false;
		}
		#endregion Virtual ProcessKeys

		/// <summary>
		/// Setup runs in a fixed order: the task is initialised, the database is opened, row 0 is
		/// loaded, the flow is executed and controls are bound. Terminate runs only after binding,
		/// when the load has failed.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool dataLoaded = true;
			InitDatabase();
			dataLoaded = RowLoadData(0);
			executionControl.ExecuteFlow( this, null, this.ActiveControl);
			BindControls();
			if (!dataLoaded)
			{
				Terminate();
			}
		}

		/// <summary>
		/// Does nothing when the form is first shown.
		/// </summary>
		private void P_F4_Wartosci_ZV_Shown(System.Object sender, System.EventArgs e)
		{
		}
	}
}
