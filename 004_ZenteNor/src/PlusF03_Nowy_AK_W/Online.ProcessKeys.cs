/*
 * Handles keyboard input, focus flow and data binding for the Online form, which edits a month, a
 * year, paired OD and DO range fields, two dates and two flags. Keys enter through Online_KeyDown,
 * which queues them and calls ProcessKeys. That method first lets any stored lookup programs
 * consume keys, then maps one queued key to an action and calls itself again. Lookup programs
 * obtained from ClassRepository stay in fields, so later ProcessKeys calls keep forwarding keys to
 * them. BindControls copies record fields into the editors, while the Validated handlers copy user
 * edits back and run executionControl's flow.
 */
using System;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public partial class Online : Form
	{
		/// <summary>
		/// Takes one key from the keyboard buffer per call and calls itself again after the finally
		/// block, so the buffer is drained key by key. The returns inside try (keys refused, buffer
		/// empty, or a field step without send-back) are the only exits that skip that recursive
		/// call. When sendKeyBack is true, any key left unconsumed is re-posted through
		/// Keyboard.SendKeys. Only the next-field case returns true.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The finally block resets DisableKeys on every exit, including the early returns that
			// happen before DisableKeys is set to true.
			try
			{
				// Each lookup program stored by an earlier Zoom or PerformGUI call gets the keys
				// first, with the same sendKeyBack flag. A null field means that lookup has not
				// been opened yet.
				if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
				}

				if (ProgP_Zaklady != null)
				{
					ProgP_Zaklady.ProcessKeys(sendKeyBack);
				}

				if (ProgPlusSKRST != null)
				{
					ProgPlusSKRST.ProcessKeys(sendKeyBack);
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

				// If the execution control refuses keys for this form, the whole buffer is
				// discarded rather than left for later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// Blocks re-entrant key handling while this key is processed; the finally block
				// below lifts the block again.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the recursion without removing anything.
				// PoolKeyBuffer then takes the key out.
				string keyValue = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(keyValue))
				{
					return false;
				}

				keyValue = Keyboard.PoolKeyBuffer();
				// From here on, each handled key sets keyValue to null to mark it consumed. The
				// null keeps the key out of the send-back at the end and stops later branches from
				// acting on it a second time.
				if (keyValue == EventDefs.KeyF7 && EventCustomKeyF7_51())
				{
					keyValue = null;
				}

				if (Keyboard.IsEventKey(keyValue, EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					keyValue = null;
				}

				if (Keyboard.IsEventKey(keyValue, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					keyValue = null;
				}

				if (Keyboard.IsEventKey(keyValue, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_51())
				{
					keyValue = null;
				}

				// The main program gets a chance at the key before the form's own close, cancel
				// and navigation events.
				if (Main_Program.Main_Program.This.ProcessKeys(keyValue, this))
				{
					keyValue = null;
				}

				if (Keyboard.IsEventKey(keyValue, EventDefs.EventClose))
				{
					Terminate();
					keyValue = null;
				}

				// Cancel reloads the first row (index 0) and rebinds the editors. If no row can be
				// loaded, the form terminates instead.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventCancel))
				{
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}

					keyValue = null;
				}

				if (Keyboard.IsEventKey(keyValue, EventDefs.EventExit))
				{
					Terminate();
					keyValue = null;
				}

				if (Keyboard.IsEventKey(keyValue, EventDefs.EventZoom))
				{
					if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z)
					{
						// Each branch follows the same steps. It first commits any pending user
						// edit to the record field, so the lookup starts from what the user typed.
						// It then runs the lookup with the current year and that value, writes the
						// chosen value back, and processes pending keys twice with send-back
						// enabled.
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly
								&& EditqZakOD_SY_zakladu_Z.IsUserModified)
							{
								qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
							}

							// The provided lookup is kept in ProgP_Zaklady so that the forwarding
							// block at the top of this method passes it later keys.
							ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
							qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly
								&& EditqZakDO_SY_zakladu_Z.IsUserModified)
							{
								qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
							}

							ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
							qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly
								&& EditqKRSTOD_KRST.IsUserModified)
							{
								qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
							}

							ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
							qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly
								&& EditqKRSTDO_KRST.IsUserModified)
							{
								qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
							}

							ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
							qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqGrMajOD_SySlownik.ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly
								&& EditqGrMajOD_SySlownik.IsUserModified)
							{
								// Text-valued fields copy Text directly, where the numeric fields
								// above cast Value to int.
								qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
							}

							ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
							qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqGrmajDO_SySlownik.ContainsFocus || ActiveControl == EditqGrmajDO_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqGrmajDO_SySlownik.Enabled && !EditqGrmajDO_SySlownik.ReadOnly
								&& EditqGrmajDO_SySlownik.IsUserModified)
							{
								qGrmajDO.SySlownik = EditqGrmajDO_SySlownik.Text;
							}

							ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrmajDO.SySlownik, true);
							qGrmajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqRomajOD_SySlownik.ContainsFocus || ActiveControl == EditqRomajOD_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqRomajOD_SySlownik.Enabled && !EditqRomajOD_SySlownik.ReadOnly
								&& EditqRomajOD_SySlownik.IsUserModified)
							{
								qRomajOD.SySlownik = EditqRomajOD_SySlownik.Text;
							}

							ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRomajOD.SySlownik, true);
							qRomajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqRomajDO_SySlownik.ContainsFocus || ActiveControl == EditqRomajDO_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqRomajDO_SySlownik.Enabled && !EditqRomajDO_SySlownik.ReadOnly
								&& EditqRomajDO_SySlownik.IsUserModified)
							{
								qRomajDO.SySlownik = EditqRomajDO_SySlownik.Text;
							}

							ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRomajDO.SySlownik, true);
							qRomajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqSGWOD_SySlownik.ContainsFocus || ActiveControl == EditqSGWOD_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly
								&& EditqSGWOD_SySlownik.IsUserModified)
							{
								qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
							}

							ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
							qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqSGWDO_SySlownik.ContainsFocus || ActiveControl == EditqSGWDO_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly
								&& EditqSGWDO_SySlownik.IsUserModified)
							{
								qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
							}

							ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
							qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqRodzDzOD_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly
								&& EditqRodzDzOD_SySlownik.IsUserModified)
							{
								qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
							}

							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
							qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqRodzDzDO_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly
								&& EditqRodzDzDO_SySlownik.IsUserModified)
							{
								qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
							}

							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
							qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqTypOD_SySlownik.ContainsFocus || ActiveControl == EditqTypOD_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly
								&& EditqTypOD_SySlownik.IsUserModified)
							{
								qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
							}

							ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
							qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					if (EditqTypDO_SySlownik.ContainsFocus || ActiveControl == EditqTypDO_SySlownik)
					{
						if (keyValue != null)
						{
							if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly
								&& EditqTypDO_SySlownik.IsUserModified)
							{
								qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
							}

							ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
							qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							keyValue = null;
						}
					}

					// Zoom is always consumed here, whether or not a lookup ran.
					keyValue = null;
				}

				// View refresh behaves exactly like Cancel: it reloads row 0 and rebinds, or
				// terminates if the load fails.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventViewRefresh))
				{
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}

					keyValue = null;
				}

				// If the active control does not handle the previous-field key itself, focus moves
				// back with a Shift+Tab.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(keyValue, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}

					keyValue = null;
				}

				// SelectNextControl runs only when the control does not accept the key. If focus
				// moves and sendKeyBack is false, the method returns true at once and skips the
				// recursion. If sendKeyBack is true, focus still moves but the key is only
				// consumed, and processing continues.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(keyValue, ActiveControl)
						&& SelectNextControl(ActiveControl, true, true, true, true)
						&& !sendKeyBack)
					{
						return true;
					}

					keyValue = null;
				}

				// Modify and query switch the execution mode, then rebind so every editor's
				// ReadOnly flag follows IsSelectMode again.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
					BindControls();
					keyValue = null;
				}

				if (Keyboard.IsEventKey(keyValue, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					keyValue = null;
				}

				// Any key still unconsumed goes to the global handler, and whatever that handler
				// returns is what may be sent back.
				keyValue = GlobalEventHandler.HandleGlobalEvents(keyValue);
				if (sendKeyBack && keyValue != null)
				{
					Keyboard.SendKeys(keyValue);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			// Reached only when no early return fired. It handles the next queued key, and the
			// recursion ends at the empty-buffer check.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The row load result is held until after the flow and binding have run, so the form is
		/// set up even when it is about to terminate.
		/// </summary>
		private void InitializeForm()
		{
			bool allowToStart = true;
			TaskInitialize();
			// The initial true is always overwritten here; only the result of loading row 0
			// decides whether the form starts.
			allowToStart = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if (!allowToStart)
			{
				Terminate();
			}
		}

		private void Online_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Called with the tab position being entered. Matching against a field's TabIndex + 1
		/// triggers that field's post-exit step. Always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1)
			{
				// When the month field is left by keyboard, the month-name lookup runs with the
				// current number and name. Its results overwrite both, so the number and its name
				// stay consistent. An extra ProcessKeys pass follows before the common one.
				if (keyboard)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
					ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
					VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys(true);
				}

				ProcessKeys(true);
			}

			if (tabIndex == EditVE_Rok_Rok.TabIndex + 1)
			{
				ProcessKeys(true);
			}

			// Reaching recordFinalizeControl ends the current row. Focus goes back to
			// recordInitControl and the next row loads: for example, with CurrentDataRow 0, row 1
			// is loaded. The form terminates when no such row exists.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}

			return true;
		}

		/// <summary>
		/// Keys are queued and processed with sendKeyBack false. Unconsumed keys still reach the
		/// global handler but are not re-posted.
		/// </summary>
		private void Online_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler-shaped wrapper so BindControls can be attached to control events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Pushes the record fields into the editors. It does nothing while executionControl is
		/// missing or binding is off. In select mode every editor is made read-only.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}

			Text = "S P R A W O Z D A N I E   F-03";
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal lValueMiesiac = VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(lValueMiesiac);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string lTextNazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(lTextNazwa_miesiaca);
			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal lValueRok = VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent(lValueRok);
			EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal lValueSY_zakladu_Z = qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(lValueSY_zakladu_Z);
			EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal lValueqZakDO_SY_zakladu_Z = qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(lValueqZakDO_SY_zakladu_Z);
			EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal lValueKRST = qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(lValueKRST);
			EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal lValueqKRSTDO_KRST = qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(lValueqKRSTDO_KRST);
			EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextSySlownik = qGrMajOD.SySlownik;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(lTextSySlownik);
			EditqGrmajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqGrmajDO_SySlownik = qGrmajDO.SySlownik;
			EditqGrmajDO_SySlownik.SetTextIfDifferent(lTextqGrmajDO_SySlownik);
			EditqRomajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqRomajOD_SySlownik = qRomajOD.SySlownik;
			EditqRomajOD_SySlownik.SetTextIfDifferent(lTextqRomajOD_SySlownik);
			EditqRomajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqRomajDO_SySlownik = qRomajDO.SySlownik;
			EditqRomajDO_SySlownik.SetTextIfDifferent(lTextqRomajDO_SySlownik);
			EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqSGWOD_SySlownik = qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(lTextqSGWOD_SySlownik);
			EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqSGWDO_SySlownik = qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(lTextqSGWDO_SySlownik);
			EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(lTextqRodzDzOD_SySlownik);
			EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(lTextqRodzDzDO_SySlownik);
			EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqTypOD_SySlownik = qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(lTextqTypOD_SySlownik);
			EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string lTextqTypDO_SySlownik = qTypDO.SySlownik;
			EditqTypDO_SySlownik.SetTextIfDifferent(lTextqTypDO_SySlownik);
			EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
			DateTime lValueData = qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(lValueData);
			EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
			DateTime lValueqDzDO_Data = qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(lValueqDzDO_Data);
			// The checkboxes are set directly, unlike the editors, which go through the
			// SetIfDifferent methods.
			CheckBoxVE_W_Tysiacach_Tak_Nie_P.Checked = VE_W_Tysiacach.Tak_Nie_P;
			CheckBoxVE_Wartosci_zerowe_Tak_Nie_P.Checked = VE_Wartosci_zerowe.Tak_Nie_P;
			// The F7 options button shows only while the parent's v_Opcja_Aktywna flag is set.
			ButtonF7_Opcje.Visible = parent.v_Opcja_Aktywna;
			// "&O.K." is the fallback text when vButtonOK has no translation; the ampersand makes
			// O the WinForms mnemonic.
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the entered editor as current and clears the status bar only when the current
		/// control actually changed.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
		{
			// Only enabled, writable, user-modified values are copied back. Programmatic changes
			// made by BindControls are not written back to the record.
			if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified)
			{
				VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
			}

			// The previous and current controls are set before ExecuteFlow, which receives both
			// the control just left and the newly active one.
			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly
				&& EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				// Resolves the typed text against range_Nazwa_miesiaca, with the current name as
				// the other argument. The result goes to both the record and the editor, so the
				// display shows the resolved value rather than the raw input.
				string stValue = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca = stValue;
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = stValue;
			}

			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
	}
}
