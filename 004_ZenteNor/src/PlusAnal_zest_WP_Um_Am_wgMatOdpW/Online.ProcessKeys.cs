/*
 * Dispatches pending keyboard input for the Online form in a fixed order. It first forwards the
 * call to any lookup programs the form holds. It then takes one key and offers it to the form's
 * custom actions, the main program, the form's own event handlers and finally the global handler.
 * Each handler marks the key as consumed by setting the local keys to null, so the order decides
 * which handler wins. The Zoom event opens a lookup for the focused range field and copies the
 * chosen values back into the query records. The method recurses at the end, so one call keeps
 * draining the buffer until it is empty, keys are refused, or focus moves on NextField with
 * sendKeyBack false.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	public partial class Online : Form
	{
		/// <summary>
		/// Returns true only when this call's own pass moves focus on NextField with sendKeyBack
		/// false. Every other exit returns false, and the results of nested calls are discarded.
		/// With sendKeyBack true, a key that no handler takes is put back into the keyboard; with
		/// false it is dropped.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Each lookup program that an earlier Zoom stored in a field gets the first look
				// at keys, before this form's own checks. Nothing here clears these fields, so
				// once a lookup has been opened it keeps receiving every later call.
				if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Zaklady != null)
				{
					ProgP_Zaklady.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Stanowiska_kosztow != null)
				{
					ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Mater_odpowiedzialni != null)
				{
					ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusSKRST != null)
				{
					ProgPlusSKRST.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Kartoteka_PRZEG != null)
				{
					ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
				}
				if (ProgP_SGrup != null)
				{
					ProgP_SGrup.ProcessKeys(sendKeyBack);
				}
				if (ProgP_SRoMaj != null)
				{
					ProgP_SRoMaj.ProcessKeys(sendKeyBack);
				}
				if (ProgP_SSGW != null)
				{
					ProgP_SSGW.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Rodzaje_dzialalnosci != null)
				{
					ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
				}
				if (ProgP_STyp != null)
				{
					ProgP_STyp.ProcessKeys(sendKeyBack);
				}
				if (ProgNacisnietoButtonOK != null)
				{
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null)
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusWczytaj_Opcje_PROC != null)
				{
					ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses keys for this form, the whole buffer is
				// cleared rather than kept for later. This return happens before DisableKeys is
				// raised.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Stays raised for the rest of this pass. The finally block lowers it on every way
				// out of the try, including the early returns and exceptions.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer return without taking anything. This is also
				// the condition that ends the recursion at the bottom.
				string keys = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(keys))
				{
					return false;
				}
				// Removes the key from the buffer. From here, keys holds it until some handler
				// sets it to null.
				keys = Keyboard.PoolKeyBuffer();
				// F7 and user action 7 are consumed only when their handler returns true;
				// otherwise the key falls through to the later checks.
				if (keys == EventDefs.KeyF7)
				{
					if (EventCustomKeyF7_108())
					{
						keys = null;
					}
				}

				// User actions 20 and 19 are consumed as soon as their handler has run, whatever
				// it does.
				if (Keyboard.IsEventKey(keys, EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventUserAction7))
				{
					if (EventCustomActivationUser_Action_7_108())
					{
						keys = null;
					}
				}

				// The main program sees the key after the form's custom actions but before Close,
				// Cancel and the rest. A key it claims therefore skips all of the built-in
				// handling below.
				if (Main_Program.Main_Program.This.ProcessKeys(keys, this))
				{
					keys = null;
				}
				// Close and Exit both just terminate the form and consume the key.
				if (Keyboard.IsEventKey(keys, EventDefs.EventClose))
				{
					Terminate();
					keys = null;
				}
				// Cancel reloads the row at 0 and rebinds the controls; if loading fails, the form
				// terminates instead. ViewRefresh below behaves the same way.
				if (Keyboard.IsEventKey(keys, EventDefs.EventCancel))
				{
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventExit))
				{
					Terminate();
					keys = null;
				}
				// Each field block checks keys != null and then sets it to null. So only the first
				// focused field in this order opens a lookup for a given key, even when several
				// conditions would match.
				if (Keyboard.IsEventKey(keys, EventDefs.EventZoom))
				{
					if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z)
					{
						if (keys != null)
						{
							// Copies what the user typed into the query record before the lookup,
							// so the lookup starts from the edit's visible value rather than the
							// last bound one. This is skipped when binding is off or the edit is
							// disabled, read-only or unchanged. Numeric edits are cast from Value
							// to int.
							if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
							{
								qZakOD.SY_zakladu_Z = (int) EditqZakOD_SY_zakladu_Z.Value;
							}

							// A new lookup instance is taken from the repository each time and
							// stored in the field, which makes it a target of the forwarding at
							// the top. Run gets the year from parent.v0_rok, and RET_Symbol then
							// replaces qZakOD.SY_zakladu_Z.
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
							qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							// Two nested passes with sendKeyBack true run straight after the
							// lookup returns. Each forwards to the child programs and drains the
							// buffer, putting back any key that no handler takes. Their return
							// values are ignored.
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
							{
								qZakDO.SY_zakladu_Z = (int) EditqZakDO_SY_zakladu_Z.Value;
							}

							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
							qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqStanKoszOD_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszOD_Konto_anal_)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified)
							{
								qStanKoszOD.Konto_anal_ = (int) EditqStanKoszOD_Konto_anal_.Value;
							}

							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
							// Both the OD and DO Konto_anal_ lookups pass in qZakOD.SY_zakladu_Z
							// and write RET_SyZak back into it, together with their own
							// Konto_anal_.
							ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, true, true);
							qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
							qStanKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqStanKoszDO_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszDO_Konto_anal_)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified)
							{
								qStanKoszDO.Konto_anal_ = (int) EditqStanKoszDO_Konto_anal_.Value;
							}

							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
							ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszDO.Konto_anal_, true, true);
							qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
							qStanKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqMatOdpOD_Konto_anal_.ContainsFocus || ActiveControl == EditqMatOdpOD_Konto_anal_)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqMatOdpOD_Konto_anal_.Enabled && !EditqMatOdpOD_Konto_anal_.ReadOnly && EditqMatOdpOD_Konto_anal_.IsUserModified)
							{
								qMatOdpOD.Konto_anal_ = (int) EditqMatOdpOD_Konto_anal_.Value;
							}

							ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Mater_odpowiedzialni>(this);
							// Run gets the current values for this field plus the full OD/DO
							// ranges held in qZakOD/qZakDO and qStanKoszOD/qStanKoszDO.
							ProgP_Mater_odpowiedzialni.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qMatOdpOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakDO.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qStanKoszDO.Konto_anal_);
							qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.RET_SyZak.SY_zakladu_Z;
							qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
							qMatOdpOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
							// These range values are assigned after the RET_ values, so qZakOD and
							// qStanKoszOD end up holding the P_Range_Od results. For example, if
							// RET_SyZak gives 5 and P_Range_Od_SyZak gives 3, qZakOD.SY_zakladu_Z
							// ends at 3.
							qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Od_SyZak.SY_zakladu_Z;
							qZakDO.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Do_SyZak.SY_zakladu_Z;
							qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Od_SyStan.Konto_anal_;
							qStanKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Do_SyStan.Konto_anal_;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					// Same as the OD block, except that the edit and the RET_SyMod target are
					// qMatOdpDO. The four range values written back are the same.
					if (EditqMatOdpDO_Konto_anal_.ContainsFocus || ActiveControl == EditqMatOdpDO_Konto_anal_)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqMatOdpDO_Konto_anal_.Enabled && !EditqMatOdpDO_Konto_anal_.ReadOnly && EditqMatOdpDO_Konto_anal_.IsUserModified)
							{
								qMatOdpDO.Konto_anal_ = (int) EditqMatOdpDO_Konto_anal_.Value;
							}

							ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Mater_odpowiedzialni>(this);
							ProgP_Mater_odpowiedzialni.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qMatOdpDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakDO.SY_zakladu_Z, qStanKoszOD.Konto_anal_, qStanKoszDO.Konto_anal_);
							qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.RET_SyZak.SY_zakladu_Z;
							qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyStan.Konto_anal_;
							qMatOdpDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
							qZakOD.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Od_SyZak.SY_zakladu_Z;
							qZakDO.SY_zakladu_Z = ProgP_Mater_odpowiedzialni.P_Range_Do_SyZak.SY_zakladu_Z;
							qStanKoszOD.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Od_SyStan.Konto_anal_;
							qStanKoszDO.Konto_anal_ = ProgP_Mater_odpowiedzialni.P_Range_Do_SyStan.Konto_anal_;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
							{
								qKRSTOD.KRST = (int) EditqKRSTOD_KRST.Value;
							}

							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
							// This lookup hands back RET_SKRST as the value itself, not as a
							// record with a field.
							qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
							{
								qKRSTDO.KRST = (int) EditqKRSTDO_KRST.Value;
							}

							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
							qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqNrInwOD_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwOD_S_Indeks)
					{
						if (keys != null)
						{
							// Text-based edits copy Text straight into the record instead of
							// casting Value.
							if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
							{
								qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
							}

							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
							// Unlike the other lookups, this one takes its year and month from
							// parent.P_rok and parent.P_mc. It writes back both KRST and S_Indeks,
							// so picking an S_Indeks can also change qKRSTOD.KRST; the DO block
							// below does the same for qKRSTDO.
							ProgP_Kartoteka_PRZEG.Run("", "", parent.P_rok.Rok, parent.P_mc.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks, true);
							qKRSTOD.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
							qNrInwOD.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqNrInwDO_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwDO_S_Indeks)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
							{
								qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
							}

							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
							ProgP_Kartoteka_PRZEG.Run("", "", parent.P_rok.Rok, parent.P_mc.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks, true);
							qKRSTDO.KRST = ProgP_Kartoteka_PRZEG.RET_KRST.KRST;
							qNrInwDO.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					// The remaining ten blocks share one shape. Edit text goes into SySlownik, Run
					// is called with the parent.v0_rok year, and the SySlownik of the returned
					// record is copied back into the same query record.
					if (EditqGrMajOD_SySlownik.ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
							{
								qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
							}

							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
							qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqGrMajDO_SySlownik.ContainsFocus || ActiveControl == EditqGrMajDO_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
							{
								qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
							}

							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
							qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
							{
								qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
							}

							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
							qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
							{
								qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
							}

							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
							qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqSWGOD_SySlownik.ContainsFocus || ActiveControl == EditqSWGOD_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqSWGOD_SySlownik.Enabled && !EditqSWGOD_SySlownik.ReadOnly && EditqSWGOD_SySlownik.IsUserModified)
							{
								qSWGOD.SySlownik = EditqSWGOD_SySlownik.Text;
							}

							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSWGOD.SySlownik, true);
							qSWGOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqSWGDO_SySlownik.ContainsFocus || ActiveControl == EditqSWGDO_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqSWGDO_SySlownik.Enabled && !EditqSWGDO_SySlownik.ReadOnly && EditqSWGDO_SySlownik.IsUserModified)
							{
								qSWGDO.SySlownik = EditqSWGDO_SySlownik.Text;
							}

							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSWGDO.SySlownik, true);
							qSWGDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqRodzDzOD_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
							{
								qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
							}

							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
							qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqRodzDzDO_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
							{
								qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
							}

							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
							qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqTypOD_SySlownik.ContainsFocus || ActiveControl == EditqTypOD_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
							{
								qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
							}

							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
							qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					if (EditqTypDO_SySlownik.ContainsFocus || ActiveControl == EditqTypDO_SySlownik)
					{
						if (keys != null)
						{
							if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
							{
								qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
							}

							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
							qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keys = null;
						}
					}
					// Zoom is consumed even when no listed field has focus, so it never reaches
					// the global handler or gets sent back.
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventViewRefresh))
				{
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keys = null;
				}
				// Shift+Tab is sent only when the active control does not take the key itself;
				// either way, the key is consumed.
				if (Keyboard.IsEventKey(keys, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(keys, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventNextField))
				{
					// Returns true only if the control ignores the key, focus actually moved and
					// sendKeyBack is false. This return skips the recursion at the end; in every
					// other case the key is just consumed.
					if (!Keyboard.AcceptsKey(keys, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					keys = null;
				}
				// Switches the execution mode and rebinds so the controls reflect it; QueryRecords
				// below does the same for select mode.
				if (Keyboard.IsEventKey(keys, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
					BindControls();
					keys = null;
				}
				if (Keyboard.IsEventKey(keys, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					keys = null;
				}
				// Whatever no handler consumed goes to the global handler last, and its result
				// decides what is left.
				keys = GlobalEventHandler.HandleGlobalEvents(keys);
				// A leftover key is pushed back into the keyboard only with sendKeyBack true; with
				// false it is discarded here.
				if (sendKeyBack)
				{
					if (keys != null)
					{
						Keyboard.SendKeys(keys);
					}
				}
			}
			finally
			{
				// Lowered before the recursion below, so each nested pass starts with keys enabled
				// and then raises the flag again itself.
				executionControl.DisableKeys = false;
			}
			// Reached only when a key was taken and no early return happened. It repeats the whole
			// pass, forwarding included. Example: with two keys buffered, pass one handles the
			// first and recurses, pass two handles the second and recurses, and pass three peeks
			// an empty buffer and returns false.
			ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
