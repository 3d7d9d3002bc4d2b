/*
 * Handles one buffered key for the Online form and then calls itself again, so that repeated calls
 * empty the keyboard buffer until it is empty or the execution control stops accepting keys.
 * Before it reads a key, it forwards the call to each child program field that is still set. The
 * key then passes through a fixed chain of handlers: custom keys, the main program, close, cancel
 * and exit, zoom lookups, refresh, field navigation and mode switches, and finally global events.
 * Each handler that acts sets the key to null, so a key that no handler took is the only one sent
 * back. DisableKeys stays set while a key is handled and is cleared in finally.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using System.Reflection.Emit;
using ZenteNor.Main_Program;
#pragma warning disable  1635

namespace ZenteNor.PlusKaOpis_WYDR
{ 
	public partial class Online : Form
	{
		/// <summary>
		/// Returns true only when a next-field key moves focus while sendKeyBack is false. Every
		/// other path returns false. sendKeyBack decides whether an unhandled key is pushed back to
		/// the keyboard, and it is passed unchanged to the child programs and to the trailing
		/// self-call.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			try
			{
				// The child program fields get the call first, in this fixed order, before this
				// form reads any key. Several of them are assigned by the zoom branches below, so
				// after a lookup has been opened, later calls reach that lookup program here.
				if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusSGrupWNP != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Zaklady != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_Zaklady.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Stanowiska_kosztow != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Mater_odpowiedzialni != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusSKRST != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgPlusSKRST.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Kartoteka_PRZEG != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
				}
				if (ProgP_SGrup != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_SGrup.ProcessKeys(sendKeyBack);
				}
				if (ProgP_SRoMaj != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_SRoMaj.ProcessKeys(sendKeyBack);
				}
				if (ProgP_SSGW != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_SSGW.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Rodzaje_dzialalnosci != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
				}
				if (ProgP_STyp != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgP_STyp.ProcessKeys(sendKeyBack);
				}
				if (ProgNacisnietoButtonOK != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusWczytaj_Opcje_PROC != null)
				{
					//Uruchamiany program nie oddał sterowania
					ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses keys, the whole buffer is cleared and the
				// method returns without the trailing self-call, which ends the recursion. The
				// finally block still resets DisableKeys.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// This flag is set for the handling of one key, and the finally block clears it
				// even on an early return or an exception. Nested ProcessKeys calls from the zoom
				// branches clear it in their own finally, so it is already false when they return
				// to this call.
				executionControl.DisableKeys = true;

				// Peeking first leaves the buffer untouched. An empty or null result is the base
				// case that stops the self-recursion at the end of the method.
				String keyPressed = Keyboard.PeekKeyBuffer();

				if (String.IsNullOrEmpty(keyPressed))
				{
					return false;
				}

				// PoolKeyBuffer takes out the key that was peeked. From here on, a null keyPressed
				// means the key was handled, and only a key that is still non-null at the end can
				// be sent back.
				keyPressed = Keyboard.PoolKeyBuffer();
			// F7 is consumed only when the custom handler returns true. Otherwise it falls through
			// to the later handlers.
			if (keyPressed == EventDefs.KeyF7 && EventCustomKeyF7_116())
			{
				keyPressed = null;
			}
			// User actions 20 and 19 are always consumed once their handler runs. Action 7 below
			// is consumed only when its handler returns true.
			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventUserAction20))
			{
				EventCustomActivationUser_Action_20();
				keyPressed = null;
			}
			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventUserAction19))
			{
				EventCustomActivationUser_Action_19();
				keyPressed = null;
			}
			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_116())
			{
				keyPressed = null;
			}

				// The main program sees every key that is not yet consumed, with this form passed
				// as context. A true result consumes the key.
				if (Main_Program.Main_Program.This.ProcessKeys(keyPressed, this))
				{
					keyPressed = null;
				}

				if (Keyboard.IsEventKey(keyPressed, EventDefs.EventClose))
				{
					Terminate();
					keyPressed = null;
				}

				// Cancel rebuilds the data source and loads row 0. If the row loads, the controls
				// are bound again; if it does not, the form terminates. Refresh further down
				// repeats exactly these steps.
				if (Keyboard.IsEventKey(keyPressed, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
							BindControls();
					}
					else
					{
						Terminate();
					}
					keyPressed = null;
				}

				if (Keyboard.IsEventKey(keyPressed, EventDefs.EventExit))
				{
					Terminate();
					keyPressed = null;
				}

			// Zoom opens a lookup program for whichever range field has focus. The first block
			// that matches sets keyPressed to null, so the keyPressed != null checks in the later
			// blocks fail. As a result, at most one lookup runs per zoom key.
			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventZoom))
			{
				// Either test is enough: the zoom fires when focus is inside the edit control or
				// when the control itself is the active one.
				if (EditVE_Grupa_WNP_SySlownik.ContainsFocus || this.ActiveControl == EditVE_Grupa_WNP_SySlownik)
				{
					if (keyPressed != null)
					{
							// Before the lookup starts, the text the user typed is copied into the
							// bound variable. This happens only when binding is on and the edit is
							// enabled, writable and marked as modified, so the lookup starts from
							// the value shown on screen.
							if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
							{
								VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
							}
						// When the WNP flag is false, no lookup opens. The typed text has still
						// been stored, and the key is still consumed.
						if (parent.tableAMParAmorLink78.WNP)
						{
							ProgPlusSGrupWNP = ClassRepository.Repository.Provide<IPlusSGrupWNP>(this);
							// The lookup gets the year from parent.v0_rok, the current code and
							// true. Its RET_SyGrpWNP result overwrites the variable as soon as Run
							// returns.
							ProgPlusSGrupWNP.Run((Int32?)parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, (Boolean?)true);VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
							// Each self-call with sendKeyBack true handles one more buffered key,
							// or returns at once if the buffer is empty, and pushes back any key
							// it does not consume. The nested call also reaches the program just
							// stored in ProgPlusSGrupWNP through the child forwarding at the top.
							// When WNP is true this branch makes two self-calls, like the other
							// branches; when it is false it makes only one.
							ProcessKeys(true);
						}
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == EditqZakOD_SY_zakladu_Z)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
							{
								qZakOD.SY_zakladu_Z = (Int32)EditqZakOD_SY_zakladu_Z.Value;
							}
						// The same P_Zaklady lookup serves the OD and DO fields. Only the variable
						// passed in and written back differs.
						ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
						ProgP_Zaklady.Run((Int32?)parent.v0_rok.Rok, (Int32?)qZakOD.SY_zakladu_Z, (Boolean?)true);qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == EditqZakDO_SY_zakladu_Z)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
							{
								qZakDO.SY_zakladu_Z = (Int32)EditqZakDO_SY_zakladu_Z.Value;
							}
						ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
						ProgP_Zaklady.Run((Int32?)parent.v0_rok.Rok, (Int32?)qZakDO.SY_zakladu_Z, (Boolean?)true);qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqStKoszOD_Konto_anal_.ContainsFocus || this.ActiveControl == EditqStKoszOD_Konto_anal_)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqStKoszOD_Konto_anal_.Enabled && !EditqStKoszOD_Konto_anal_.ReadOnly && EditqStKoszOD_Konto_anal_.IsUserModified)
							{
								qStKoszOD.Konto_anal_ = (Int32)EditqStKoszOD_Konto_anal_.Value;
							}
						ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
						// The P_Stanowiska_kosztow lookup receives the qZakOD value plus the range
						// from qZakOD to qZakDO. Its outputs are applied in order, so qZakOD ends
						// up with P_Range_Od rather than RET_SyZak, and qZakDO takes P_Range_Do.
						ProgP_Stanowiska_kosztow.Run((Int32?)parent.v0_rok.Rok, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qStKoszOD.Konto_anal_, (Boolean?)true, true, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qZakDO.SY_zakladu_Z);qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
						qStKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
						qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
						qZakDO.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqStKoszDO_Konto_anal_.ContainsFocus || this.ActiveControl == EditqStKoszDO_Konto_anal_)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqStKoszDO_Konto_anal_.Enabled && !EditqStKoszDO_Konto_anal_.ReadOnly && EditqStKoszDO_Konto_anal_.IsUserModified)
							{
								qStKoszDO.Konto_anal_ = (Int32)EditqStKoszDO_Konto_anal_.Value;
							}
						ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
						// The DO branch also passes qZakOD as the first SY_zakladu_Z argument, and
						// it writes the same range back as the OD branch.
						ProgP_Stanowiska_kosztow.Run((Int32?)parent.v0_rok.Rok, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qStKoszDO.Konto_anal_, (Boolean?)true, true, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qZakDO.SY_zakladu_Z);qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
						qStKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
						qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
						qZakDO.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqMatOdpOD_Konto_anal_.ContainsFocus || this.ActiveControl == EditqMatOdpOD_Konto_anal_)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqMatOdpOD_Konto_anal_.Enabled && !EditqMatOdpOD_Konto_anal_.ReadOnly && EditqMatOdpOD_Konto_anal_.IsUserModified)
							{
								qMatOdpOD.Konto_anal_ = (Int32)EditqMatOdpOD_Konto_anal_.Value;
							}
						ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
						// Both range bounds passed for SY_zakladu_Z are qZakOD, and both bounds
						// for Konto_anal_ are qStKoszOD. The later assignments win, so qZakOD ends
						// with P_Range_Do_SyZak and qStKoszOD ends with P_Range_Do_SyStan.
						ProgP_Mater_odpowiedzialni.Run((Int32?)parent.v0_rok.Rok, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qStKoszOD.Konto_anal_, (Int32?)qMatOdpOD.Konto_anal_, (Boolean?)true, true, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qStKoszOD.Konto_anal_, (Int32?)qStKoszOD.Konto_anal_);qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.RET_SyZak.SY_zakladu_Z;
						qStKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
						qMatOdpOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
						qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Od_SyZak.SY_zakladu_Z;
						qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Do_SyZak.SY_zakladu_Z;
						qStKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Od_SyStan.Konto_anal_;
						qStKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Do_SyStan.Konto_anal_;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqMatOdpDO_Konto_anal_.ContainsFocus || this.ActiveControl == EditqMatOdpDO_Konto_anal_)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqMatOdpDO_Konto_anal_.Enabled && !EditqMatOdpDO_Konto_anal_.ReadOnly && EditqMatOdpDO_Konto_anal_.IsUserModified)
							{
								qMatOdpDO.Konto_anal_ = (Int32)EditqMatOdpDO_Konto_anal_.Value;
							}
						ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
						// Only qMatOdpDO differs from the OD branch. The qZakOD and qStKoszOD
						// values are passed and overwritten in the same way.
						ProgP_Mater_odpowiedzialni.Run((Int32?)parent.v0_rok.Rok, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qStKoszOD.Konto_anal_, (Int32?)qMatOdpDO.Konto_anal_, (Boolean?)true, true, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qZakOD.SY_zakladu_Z, (Int32?)qStKoszOD.Konto_anal_, (Int32?)qStKoszOD.Konto_anal_);qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.RET_SyZak.SY_zakladu_Z;
						qStKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
						qMatOdpDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
						qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Od_SyZak.SY_zakladu_Z;
						qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Do_SyZak.SY_zakladu_Z;
						qStKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Od_SyStan.Konto_anal_;
						qStKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Do_SyStan.Konto_anal_;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == EditqKRSTOD_KRST)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
							{
								qKRSTOD.KRST = (Int32)EditqKRSTOD_KRST.Value;
							}
						ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
						// RET_SKRST is assigned directly, whereas the other lookups' results are
						// read through a member of the returned object.
						ProgPlusSKRST.Run((Int32?)parent.v0_rok.Rok, (Int32?)qKRSTOD.KRST, (Boolean?)true);qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == EditqKRSTDO_KRST)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
							{
								qKRSTDO.KRST = (Int32)EditqKRSTDO_KRST.Value;
							}
						ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
						ProgPlusSKRST.Run((Int32?)parent.v0_rok.Rok, (Int32?)qKRSTDO.KRST, (Boolean?)true);qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqNrInwOD_S_Indeks.ContainsFocus || this.ActiveControl == EditqNrInwOD_S_Indeks)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
							{
								qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
							}
						ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<IP_Kartoteka_PRZEG>(this);
						// Unlike the other pickers, this one takes its year and month from P_rok
						// and P_mc, not from v0_rok. The chosen entry also sets qKRSTOD.KRST.
						ProgP_Kartoteka_PRZEG.Run("", "", (Int32?)parent.P_rok.Rok, (Int32?)parent.P_mc.Miesiac, (Int32?)qKRSTOD.KRST, qNrInwOD.S_Indeks, (Boolean?)true);qKRSTOD.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
						qNrInwOD.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqNrInwDO_S_Indeks.ContainsFocus || this.ActiveControl == EditqNrInwDO_S_Indeks)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
							{
								qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
							}
						ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<IP_Kartoteka_PRZEG>(this);
						// This works like the OD branch, except that the chosen entry sets
						// qKRSTDO.KRST.
						ProgP_Kartoteka_PRZEG.Run("", "", (Int32?)parent.P_rok.Rok, (Int32?)parent.P_mc.Miesiac, (Int32?)qKRSTDO.KRST, qNrInwDO.S_Indeks, (Boolean?)true);qKRSTDO.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
						qNrInwDO.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqGrMajOD_SySlownik.ContainsFocus || this.ActiveControl == EditqGrMajOD_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
							{
								qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
							}
						ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
						// P_SGrup, P_SRoMaj, P_SSGW, P_Rodzaje_dzialalnosci and P_STyp follow one
						// pattern: the year from parent.v0_rok, the text code and true go in, and
						// a single SySlownik result is written back.
						ProgP_SGrup.Run((Int32?)parent.v0_rok.Rok, qGrMajOD.SySlownik, (Boolean?)true);qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqGrMajDO_SySlownik.ContainsFocus || this.ActiveControl == EditqGrMajDO_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
							{
								qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
							}
						ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
						ProgP_SGrup.Run((Int32?)parent.v0_rok.Rok, qGrMajDO.SySlownik, (Boolean?)true);qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqRoMajOD_SySlownik.ContainsFocus || this.ActiveControl == EditqRoMajOD_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
							{
								qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
							}
						ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
						ProgP_SRoMaj.Run((Int32?)parent.v0_rok.Rok, qRoMajOD.SySlownik, (Boolean?)true);qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqRoMajDO_SySlownik.ContainsFocus || this.ActiveControl == EditqRoMajDO_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
							{
								qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
							}
						ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
						ProgP_SRoMaj.Run((Int32?)parent.v0_rok.Rok, qRoMajDO.SySlownik, (Boolean?)true);qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqSWGOD_SySlownik.ContainsFocus || this.ActiveControl == EditqSWGOD_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqSWGOD_SySlownik.Enabled && !EditqSWGOD_SySlownik.ReadOnly && EditqSWGOD_SySlownik.IsUserModified)
							{
								qSWGOD.SySlownik = EditqSWGOD_SySlownik.Text;
							}
						ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
						ProgP_SSGW.Run((Int32?)parent.v0_rok.Rok, qSWGOD.SySlownik, (Boolean?)true);qSWGOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqSWGDO_SySlownik.ContainsFocus || this.ActiveControl == EditqSWGDO_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqSWGDO_SySlownik.Enabled && !EditqSWGDO_SySlownik.ReadOnly && EditqSWGDO_SySlownik.IsUserModified)
							{
								qSWGDO.SySlownik = EditqSWGDO_SySlownik.Text;
							}
						ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
						ProgP_SSGW.Run((Int32?)parent.v0_rok.Rok, qSWGDO.SySlownik, (Boolean?)true);qSWGDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == EditqRodzDzOD_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
							{
								qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
							}
						ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
						ProgP_Rodzaje_dzialalnosci.Run((Int32?)parent.v0_rok.Rok, qRodzDzOD.SySlownik, (Boolean?)true);qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == EditqRodzDzDO_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
							{
								qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
							}
						ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
						ProgP_Rodzaje_dzialalnosci.Run((Int32?)parent.v0_rok.Rok, qRodzDzDO.SySlownik, (Boolean?)true);qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == EditqTypOD_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
							{
								qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
							}
						ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
						ProgP_STyp.Run((Int32?)parent.v0_rok.Rok, qTypOD.SySlownik, (Boolean?)true);qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				if (EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == EditqTypDO_SySlownik)
				{
					if (keyPressed != null)
					{
							if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
							{
								qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
							}
						ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
						ProgP_STyp.Run((Int32?)parent.v0_rok.Rok, qTypDO.SySlownik, (Boolean?)true);qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						keyPressed = null;
					}
				}
				// Zoom is consumed even when none of the listed fields has focus, so it never
				// reaches global handling or the send-back.
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventViewRefresh))
			{
				InitDatabase();
				if (RowLoadData(0))
				{
						BindControls();
				}
				else
				{
					Terminate();
				}
				keyPressed = null;
			}

				if (Keyboard.IsEventKey(keyPressed, EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only when the active control does not take the key itself.
					// Either way, the key is consumed.
					if (!Keyboard.AcceptsKey(keyPressed, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					keyPressed = null;
				}

				if (Keyboard.IsEventKey(keyPressed, EventDefs.EventNextField))
				{
					// SelectNextControl moves forward among tab stops, searches nested controls
					// and wraps past the last one. The early return happens only when focus
					// actually moved and sendKeyBack is false.
					if (!Keyboard.AcceptsKey(keyPressed, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true))
					{
						if (!sendKeyBack)
						{
							// Returning here skips global event handling, the send-back and the
							// trailing self-call, so any remaining buffered keys wait for the next
							// caller. The finally block still clears DisableKeys.
							return true;
						}
					}
					keyPressed = null;
				}

				if (Keyboard.IsEventKey(keyPressed, EventDefs.EventModifyRecords))
				{
					// BindControls runs after the mode switch in both this branch and the query
					// branch below.
					executionControl.SwitchToUpdate();
					BindControls();
					keyPressed = null;
				}

				if (Keyboard.IsEventKey(keyPressed, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					keyPressed = null;
				}

			// Whatever key is left goes to the global handler, and its return value replaces the
			// key. A null return consumes it.
			keyPressed = GlobalEventHandler.HandleGlobalEvents(keyPressed);

				// An unconsumed key is sent back only when the caller asked for it. With
				// sendKeyBack false, it is dropped.
				if (sendKeyBack && keyPressed != null)
				{
					Keyboard.SendKeys(keyPressed);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			// This self-call handles the next buffered key, and the recursion ends when the buffer
			// is empty or keys are refused. Each key adds one stack frame. The call's result is
			// ignored, so this call returns false even if a deeper call returned true.
			ProcessKeys(sendKeyBack);

			return false;
		}
	}
}
