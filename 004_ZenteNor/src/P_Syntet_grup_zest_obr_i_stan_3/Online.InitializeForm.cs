/*
 * Handles keys and focus changes for a WinForms form that edits pairs of ...OD and ...DO fields,
 * each filled from a lookup program. Key presses arrive through Online_KeyDown, which puts them in
 * the Keyboard buffer, and ProcessKeys takes one key at a time. Each key goes through a fixed
 * chain of handlers: custom events, Main_Program, close/cancel/exit, zoom lookups, refresh and
 * field navigation, then the global handlers. ProcessKeys then calls itself to drain the buffer.
 * PerformGUI runs the exit logic for a control when the tab index moves past it and advances to
 * the next data row at the form's last control. InitializeForm loads row 0 and binds the controls,
 * then closes the form if that load fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor.P_Syntet_grup_zest_obr_i_stan;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	#line 1 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
	public partial class Online:Form{
		#line 3 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// Handles one buffered key and then recurses for the next, returning false once the buffer
		/// is empty or keys are refused. When sendKeyBack is true, a key that no step consumed is
		/// passed to Keyboard.SendKeys, and the NextField early return is disabled.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack)
		{
			try
			{
				// Every lookup program this form has created so far gets the call first, with the
				// same sendKeyBack. Programs not yet created are still null and are skipped.
				if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys( sendKeyBack);
				}
				if (ProgP_Zaklady != null)
				{
					ProgP_Zaklady.ProcessKeys( sendKeyBack);
				}
				if (ProgP_Stanowiska_kosztow != null)
				{
					ProgP_Stanowiska_kosztow.ProcessKeys( sendKeyBack);
				}
				if (ProgPlusSKRST != null)
				{
					ProgPlusSKRST.ProcessKeys( sendKeyBack);
				}
				if (ProgP_Kartoteka_PRZEG != null)
				{
					ProgP_Kartoteka_PRZEG.ProcessKeys( sendKeyBack);
				}
				if (ProgP_SGrup != null)
				{
					ProgP_SGrup.ProcessKeys( sendKeyBack);
				}
				if (ProgP_SRoMaj != null)
				{
					ProgP_SRoMaj.ProcessKeys( sendKeyBack);
				}
				if (ProgP_SSGW != null)
				{
					ProgP_SSGW.ProcessKeys( sendKeyBack);
				}
				if (ProgP_Rodzaje_dzialalnosci != null)
				{
					ProgP_Rodzaje_dzialalnosci.ProcessKeys( sendKeyBack);
				}
				if (ProgP_STyp != null)
				{
					ProgP_STyp.ProcessKeys( sendKeyBack);
				}
				if (ProgNacisnietoButtonOK != null)
				{
					ProgNacisnietoButtonOK.ProcessKeys( sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null)
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys( sendKeyBack);
				}
				if (ProgPlusWczytaj_Opcje_PROC != null)
				{
					ProgPlusWczytaj_Opcje_PROC.ProcessKeys( sendKeyBack);
				}
				// If the execution control refuses keys for this form, the whole buffer is cleared
				// rather than left for later, and the recursion stops here.
				if (!executionControl.CanAcceptKeys( this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Blocks nested key handling while this key is processed. The finally block resets
				// the flag on every exit path, including the early returns and exceptions.
				executionControl.DisableKeys = true;
				// Peeking first means an empty buffer ends the method, and the recursion started
				// below, without removing anything.
				var key = Keyboard.PeekKeyBuffer();
				if ((string.IsNullOrEmpty(key)))
				{
					return false;
				}
				// Takes the key out of the buffer. From here on, setting key to null is how each
				// step marks the key as consumed, and a null key is never re-sent at the end.
				key = Keyboard.PoolKeyBuffer();
				// F7 is consumed only when the custom handler returns true. Otherwise the key
				// continues down the chain.
				if ((((key == EventDefs.KeyF7) && EventCustomKeyF7_82())))
				{
					key = (string)( null);
				}
				// User actions 20 and 19 are always consumed once their handler runs, unlike
				// action 7 below, which is consumed only if its handler returns true.
				if (Keyboard.IsEventKey( key, EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					key = (string)( null);
				}
				if (Keyboard.IsEventKey( key, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					key = (string)( null);
				}
				if ((Keyboard.IsEventKey( key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_82()))
				{
					key = (string)( null);
				}
				// The main program sees the key after this form's custom events and before its
				// standard close, cancel and zoom handling. Returning true consumes the key.
				if (Main_Program.Main_Program.This.ProcessKeys( key, this))
				{
					key = (string)( null);
				}
				if (Keyboard.IsEventKey( key, EventDefs.EventClose))
				{
					Terminate();
					key = (string)( null);
				}
				// Cancel reloads row 0 and rebinds the controls, discarding the screen state. If
				// row 0 cannot be loaded, the form closes instead.
				if (Keyboard.IsEventKey( key, EventDefs.EventCancel))
				{
					if (RowLoadData( 0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = (string)( null);
				}
				if (Keyboard.IsEventKey( key, EventDefs.EventExit))
				{
					Terminate();
					key = (string)( null);
				}
				// Zoom opens the lookup that belongs to the focused range field. The inner key !=
				// null tests ensure that only the first matching field runs its lookup. Key is
				// cleared after the block whatever the focus, so zoom on any other control does
				// nothing.
				if (Keyboard.IsEventKey( key, EventDefs.EventZoom))
				{
					if ((EditqZakOD_SY_zakladu_Z.ContainsFocus) || (( ActiveControl) == (EditqZakOD_SY_zakladu_Z)))
					{
						if (key != null)
						{
							key = (string)( null);
							// A value the user has typed but not yet bound is copied into the
							// record first, so the lookup starts from what is on screen and not
							// from the stale record value.
							if (executionControl.BindControls)
							{
								if (EditqZakOD_SY_zakladu_Z.Enabled && (( !EditqZakOD_SY_zakladu_Z.ReadOnly) && EditqZakOD_SY_zakladu_Z.IsUserModified))
								{
									qZakOD.SY_zakladu_Z = (int)( EditqZakOD_SY_zakladu_Z.Value);
								}
							}
							// A lookup program is provided afresh on each zoom and stored in the
							// field. This is how it later receives keys at the top of ProcessKeys.
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>( this);
							ProgP_Zaklady.Run( ( (int?)( parent.v0_rok.Rok)), ( (int?)( qZakOD.SY_zakladu_Z)), ( (bool?)( true)));
							// The lookup's returned symbol overwrites the field value. The two
							// ProcessKeys(true) calls then handle keys still in the buffer and
							// re-send any that stay unhandled.
							qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqZakDO_SY_zakladu_Z.ContainsFocus) || (( ActiveControl) == (EditqZakDO_SY_zakladu_Z)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqZakDO_SY_zakladu_Z.Enabled && (( !EditqZakDO_SY_zakladu_Z.ReadOnly) && EditqZakDO_SY_zakladu_Z.IsUserModified))
								{
									qZakDO.SY_zakladu_Z = (int)( EditqZakDO_SY_zakladu_Z.Value);
								}
							}
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>( this);
							ProgP_Zaklady.Run( ( (int?)( parent.v0_rok.Rok)), ( (int?)( qZakDO.SY_zakladu_Z)), ( (bool?)( true)));
							qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqStKoszOD_Konto_anal_.ContainsFocus) || (( ActiveControl) == (EditqStKoszOD_Konto_anal_)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqStKoszOD_Konto_anal_.Enabled && (( !EditqStKoszOD_Konto_anal_.ReadOnly) && EditqStKoszOD_Konto_anal_.IsUserModified))
								{
									qStKoszOD.Konto_anal_ = (int)( EditqStKoszOD_Konto_anal_.Value);
								}
							}
							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>( this);
							// The cost-center lookup gets the year, the current account value and
							// fixed arguments. Both OD and DO use the same fixed arguments.
							ProgP_Stanowiska_kosztow.Run( ( (int?)( parent.v0_rok.Rok)), ( (int?)( 1)), ( (int?)( qStKoszOD.Konto_anal_)), ( (bool?)( true)), ( (bool?)( true)), ( (int?)( 1)), ( (int?)( 999)));
							qStKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqStKoszDO_Konto_anal_.ContainsFocus) || (( ActiveControl) == (EditqStKoszDO_Konto_anal_)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqStKoszDO_Konto_anal_.Enabled && (( !EditqStKoszDO_Konto_anal_.ReadOnly) && EditqStKoszDO_Konto_anal_.IsUserModified))
								{
									qStKoszDO.Konto_anal_ = (int)( EditqStKoszDO_Konto_anal_.Value);
								}
							}
							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>( this);
							ProgP_Stanowiska_kosztow.Run( ( (int?)( parent.v0_rok.Rok)), ( (int?)( 1)), ( (int?)( qStKoszDO.Konto_anal_)), ( (bool?)( true)), ( (bool?)( true)), ( (int?)( 1)), ( (int?)( 999)));
							qStKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqKRSTOD_KRST.ContainsFocus) || (( ActiveControl) == (EditqKRSTOD_KRST)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqKRSTOD_KRST.Enabled && (( !EditqKRSTOD_KRST.ReadOnly) && EditqKRSTOD_KRST.IsUserModified))
								{
									qKRSTOD.KRST = (int)( EditqKRSTOD_KRST.Value);
								}
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>( this);
							ProgPlusSKRST.Run( ( (int?)( parent.v0_rok.Rok)), ( (int?)( qKRSTOD.KRST)), ( (bool?)( true)));
							qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqKRSTDO_KRST.ContainsFocus) || (( ActiveControl) == (EditqKRSTDO_KRST)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqKRSTDO_KRST.Enabled && (( !EditqKRSTDO_KRST.ReadOnly) && EditqKRSTDO_KRST.IsUserModified))
								{
									qKRSTDO.KRST = (int)( EditqKRSTDO_KRST.Value);
								}
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>( this);
							ProgPlusSKRST.Run( ( (int?)( parent.v0_rok.Rok)), ( (int?)( qKRSTDO.KRST)), ( (bool?)( true)));
							qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqNrInwOD_S_Indeks.ContainsFocus) || (( ActiveControl) == (EditqNrInwOD_S_Indeks)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqNrInwOD_S_Indeks.Enabled && (( !EditqNrInwOD_S_Indeks.ReadOnly) && EditqNrInwOD_S_Indeks.IsUserModified))
								{
									qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
								}
							}
							// This lookup reads and writes shared state. It takes ROK and MIES
							// from the parent's table together with the KRST of the matching pair,
							// and it writes the chosen year and month back into that parent table.
							// The change therefore affects the whole parent program, not just this
							// field.
							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>( this);
							ProgP_Kartoteka_PRZEG.Run( "", "", ( (int?)( parent.tableAMParAmorLink69.ROK)), ( (int?)( parent.tableAMParAmorLink69.MIES)), ( (int?)( qKRSTOD.KRST)), qNrInwOD.S_Indeks, ( (bool?)( true)));
							parent.tableAMParAmorLink69.ROK = ( (long)( ProgP_Kartoteka_PRZEG.P_Rok.Rok));
							parent.tableAMParAmorLink69.MIES = ( (long)( ProgP_Kartoteka_PRZEG.P_Mc.Miesiac));
							// Picking an inventory number also replaces the KRST of the matching
							// pair with the KRST returned by the lookup.
							qKRSTOD.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
							qNrInwOD.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqNrInwDO_S_Indeks.ContainsFocus) || (( ActiveControl) == (EditqNrInwDO_S_Indeks)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqNrInwDO_S_Indeks.Enabled && (( !EditqNrInwDO_S_Indeks.ReadOnly) && EditqNrInwDO_S_Indeks.IsUserModified))
								{
									qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
								}
							}
							// Like the OD branch, but it reads and overwrites qKRSTDO.KRST, so the
							// two inventory fields each keep their own pair in step.
							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>( this);
							ProgP_Kartoteka_PRZEG.Run( "", "", ( (int?)( parent.tableAMParAmorLink69.ROK)), ( (int?)( parent.tableAMParAmorLink69.MIES)), ( (int?)( qKRSTDO.KRST)), qNrInwDO.S_Indeks, ( (bool?)( true)));
							parent.tableAMParAmorLink69.ROK = ( (long)( ProgP_Kartoteka_PRZEG.P_Rok.Rok));
							parent.tableAMParAmorLink69.MIES = ( (long)( ProgP_Kartoteka_PRZEG.P_Mc.Miesiac));
							qKRSTDO.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
							qNrInwDO.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqGrMajOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqGrMajOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqGrMajOD_SySlownik.Enabled && (( !EditqGrMajOD_SySlownik.ReadOnly) && EditqGrMajOD_SySlownik.IsUserModified))
								{
									qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
								}
							}
							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>( this);
							ProgP_SGrup.Run( ( (int?)( parent.v0_rok.Rok)), qGrMajOD.SySlownik, ( (bool?)( true)));
							qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqGrMajDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqGrMajDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqGrMajDO_SySlownik.Enabled && (( !EditqGrMajDO_SySlownik.ReadOnly) && EditqGrMajDO_SySlownik.IsUserModified))
								{
									qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
								}
							}
							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>( this);
							ProgP_SGrup.Run( ( (int?)( parent.v0_rok.Rok)), qGrMajDO.SySlownik, ( (bool?)( true)));
							qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqRoMajOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqRoMajOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqRoMajOD_SySlownik.Enabled && (( !EditqRoMajOD_SySlownik.ReadOnly) && EditqRoMajOD_SySlownik.IsUserModified))
								{
									qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
								}
							}
							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>( this);
							ProgP_SRoMaj.Run( ( (int?)( parent.v0_rok.Rok)), qRoMajOD.SySlownik, ( (bool?)( true)));
							qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqRoMajDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqRoMajDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqRoMajDO_SySlownik.Enabled && (( !EditqRoMajDO_SySlownik.ReadOnly) && EditqRoMajDO_SySlownik.IsUserModified))
								{
									qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
								}
							}
							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>( this);
							ProgP_SRoMaj.Run( ( (int?)( parent.v0_rok.Rok)), qRoMajDO.SySlownik, ( (bool?)( true)));
							qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqSGWOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqSGWOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqSGWOD_SySlownik.Enabled && (( !EditqSGWOD_SySlownik.ReadOnly) && EditqSGWOD_SySlownik.IsUserModified))
								{
									qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
								}
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>( this);
							ProgP_SSGW.Run( ( (int?)( parent.v0_rok.Rok)), qSGWOD.SySlownik, ( (bool?)( true)));
							qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqSGWDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqSGWDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqSGWDO_SySlownik.Enabled && (( !EditqSGWDO_SySlownik.ReadOnly) && EditqSGWDO_SySlownik.IsUserModified))
								{
									qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
								}
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>( this);
							ProgP_SSGW.Run( ( (int?)( parent.v0_rok.Rok)), qSGWDO.SySlownik, ( (bool?)( true)));
							qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqRodzDzOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqRodzDzOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqRodzDzOD_SySlownik.Enabled && (( !EditqRodzDzOD_SySlownik.ReadOnly) && EditqRodzDzOD_SySlownik.IsUserModified))
								{
									qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
								}
							}
							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>( this);
							ProgP_Rodzaje_dzialalnosci.Run( ( (int?)( parent.v0_rok.Rok)), qRodzDzOD.SySlownik, ( (bool?)( true)));
							qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqRodzDzDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqRodzDzDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqRodzDzDO_SySlownik.Enabled && (( !EditqRodzDzDO_SySlownik.ReadOnly) && EditqRodzDzDO_SySlownik.IsUserModified))
								{
									qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
								}
							}
							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>( this);
							ProgP_Rodzaje_dzialalnosci.Run( ( (int?)( parent.v0_rok.Rok)), qRodzDzDO.SySlownik, ( (bool?)( true)));
							qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqTypOD_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqTypOD_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqTypOD_SySlownik.Enabled && (( !EditqTypOD_SySlownik.ReadOnly) && EditqTypOD_SySlownik.IsUserModified))
								{
									qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
								}
							}
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>( this);
							ProgP_STyp.Run( ( (int?)( parent.v0_rok.Rok)), qTypOD.SySlownik, ( (bool?)( true)));
							qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					if ((EditqTyoDO_SySlownik.ContainsFocus) || (( ActiveControl) == (EditqTyoDO_SySlownik)))
					{
						if (key != null)
						{
							key = (string)( null);
							if (executionControl.BindControls)
							{
								if (EditqTyoDO_SySlownik.Enabled && (( !EditqTyoDO_SySlownik.ReadOnly) && EditqTyoDO_SySlownik.IsUserModified))
								{
									qTyoDO.SySlownik = EditqTyoDO_SySlownik.Text;
								}
							}
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>( this);
							ProgP_STyp.Run( ( (int?)( parent.v0_rok.Rok)), qTyoDO.SySlownik, ( (bool?)( true)));
							qTyoDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys( true);
							ProcessKeys( true);
						}
					}
					key = (string)( null);
				}
				// Refresh behaves like Cancel: it reloads row 0, and the form terminates if that
				// load fails.
				if (Keyboard.IsEventKey( key, EventDefs.EventViewRefresh))
				{
					if (RowLoadData( 0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = (string)( null);
				}
				if (Keyboard.IsEventKey( key, EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only when the active control does not use this key itself,
					// for example a control that handles it internally.
					if (!Keyboard.AcceptsKey( key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = (string)( null);
				}
				if (Keyboard.IsEventKey( key, EventDefs.EventNextField))
				{
					// Focus moves forward only if the control does not accept the key. When keys
					// come from KeyDown (sendKeyBack false), a successful move returns true at
					// once. That skips the global handlers and the recursive drain, and the
					// finally block still re-enables keys.
					if (!Keyboard.AcceptsKey( key, ActiveControl) && SelectNextControl( ActiveControl, true, true, true, true) && (!sendKeyBack))
					{
						return true;
					}
					key = (string)( null);
				}
				// Whatever is left goes to the global handlers, which may consume it by returning
				// null.
				key = GlobalEventHandler.HandleGlobalEvents( key);
				if (sendKeyBack && ((object)( key) != null))
				{
					Keyboard.SendKeys( key);
				}
			}finally
			{
				executionControl.DisableKeys = false;
			}
			// This recursion drains the buffer one key per call. It ends when PeekKeyBuffer
			// returns nothing, when keys are refused, or through the NextField early return.
			ProcessKeys( sendKeyBack);
			return false;
		}
		#line 580 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// Runs once to set up the form. TaskInitialize runs first, then row 0 is loaded and the
		/// execution flow starts at the active control. BindControls runs even when the load
		/// failed, and only after binding does a failed load close the form.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			var init = bool.Parse("true");
			init = RowLoadData( 0);
			executionControl.ExecuteFlow( (Control)( this), (Control)( null), ( ActiveControl));
			BindControls();
			if (!init)
			{
				Terminate();
			}
		}
		#line 699 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		private void Online_Shown( object sender, System.EventArgs e)
		{
		}
		#line 1057 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// Runs the exit logic for the control just left, chosen by tabIndex: a value equal to a
		/// control's TabIndex + 1 selects that control. It returns false only when the ST/WNP check
		/// fails, which keeps focus on the check box.
		/// </summary>
		public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1)
			{
				if (keyboard)
				{
					// Only a keyboard exit from the month field runs the month-name lookup. It
					// passes the current month number and name, then takes back both the number
					// and the name. Either way, pending keys are processed afterwards.
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>( this);
					ProgPlusiDaj_nazwe_miesiaca_nr.Run( ( (int?)( VE_M_c_obr.Miesiac)), VE_Naz_m_ca.Nazwa_miesiaca, ( (bool?)( true)));
					VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys( true);
				}
				ProcessKeys( true);
			}
			if (tabIndex == RadioPanelVE_MiesNaraat.TabIndex + 1)
			{
				// Zbiorowka becomes true if MiesNaraat equals "N" or the parent's v_1_zaklad flag
				// is set. Because its own value is part of the OR, this step can set it but never
				// clears it. For example, MiesNaraat "T" with the flag false leaves it unchanged.
				VE_Zbiorowka.Tak_Nie_P = Strings.StrEquals( VE_MiesNaraat, "N") || parent.v_1_zaklad || VE_Zbiorowka.Tak_Nie_P;
				ProcessKeys( true);
			}
			if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1)
			{
				// At least one of ST and WNP must be checked. For example, both unchecked and left
				// with Tab gives the status message, focus goes back to the WNP box and the method
				// returns false. Leaving with Esc skips the check.
				if (!VE_ST.Tak_Nie_P && ((!VE_WNP.Tak_Nie_P) && (!Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc))))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage( "Należy zaznaczyć ST lub WNP");
					Runtime.Focus( (Control)( CheckBoxVE_WNP_Tak_Nie_P));
					return false;
				}
				ProcessKeys( true);
			}
			if (tabIndex == CheckBoxVE_Zbiorowka_Tak_Nie_P.TabIndex + 1)
			{
				// When WNP is checked without ST, the parent's P_KRST_od and P_KRST_do bounds are
				// overwritten. In every other case they keep their current values.
				if (VE_WNP.Tak_Nie_P && (!VE_ST.Tak_Nie_P))
				{
					parent.P_KRST_od = (VE_WNP.Tak_Nie_P && (!VE_ST.Tak_Nie_P) ? 0 : 0);
					parent.P_KRST_do = (VE_WNP.Tak_Nie_P && (!VE_ST.Tak_Nie_P) ? 0 : 999);
				}
				ProcessKeys( true);
			}
			// Reaching the final control's tab index ends the current record. The record-init
			// control becomes visible and current again, focus moves on, and the next data row is
			// loaded. The form terminates when no further row can be loaded.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl( this, true, true, true, true);
				if (!RowLoadData( ( executionControl.CurrentDataRow + 1)))
				{
					Terminate();
				}
			}
			return true;
		}
		#line 1120 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// Key events are queued rather than handled directly, so every key goes through the same
		/// buffer and chain. With sendKeyBack false, unhandled keys are not re-sent, and NextField
		/// can return early.
		/// </summary>
		private void Online_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut( e.KeyData);
			ProcessKeys( false);
		}
		#line 1138 "AMor_Logic/P_/Syntet_grup/zest/obr_i_stan/P_Syntet_grup_zest_obr_i_stan_3.prg"
		/// <summary>
		/// Adapts the parameterless BindControls to the event-handler signature, so it can be
		/// attached to control events.
		/// </summary>
		public virtual void BindControls( object sender, System.EventArgs e)
		{
			BindControls();
		}
	}
}
