/*
 * Runs a filter/options form: it loads one record for the chosen year and fixed-asset group
 * symbol, sends key events to the matching handlers, and opens lookup programs that write their
 * picks back into the form's range fields. Keys from OnLine_KeyDown go into the Keyboard buffer
 * and are handled by ProcessKeys, which calls itself until the buffer is empty. InitializeForm,
 * and the cancel and refresh keys, run InitDatabase and then RowLoadData, which runs
 * DataInitialize with control binding turned off. PerformGUI checks each field as focus leaves it.
 * CloseForm closes any lookup programs that were opened before it closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
	public partial class OnLine : System.Windows.Forms.Form
	{
		/// <summary>
		/// Closes each lookup program field that has been set, then closes the form itself. The
		/// form is closed only while it is still visible and the execution control is not already
		/// handling a close, so a call made during closing does not close the form a second time.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if (ProgPlusSGrupWNP != null)
			{
				ProgPlusSGrupWNP.CloseForm();
			}
			if (ProgP_Zaklady != null)
			{
				ProgP_Zaklady.CloseForm();
			}
			if (ProgPlusSKRST != null)
			{
				ProgPlusSKRST.CloseForm();
			}
			if (ProgP_SGrup != null)
			{
				ProgP_SGrup.CloseForm();
			}
			if (ProgP_SRoMaj != null)
			{
				ProgP_SRoMaj.CloseForm();
			}
			if (ProgP_SSGW != null)
			{
				ProgP_SSGW.CloseForm();
			}
			if (ProgP_Rodzaje_dzialalnosci != null)
			{
				ProgP_Rodzaje_dzialalnosci.CloseForm();
			}
			if (ProgP_STyp != null)
			{
				ProgP_STyp.CloseForm();
			}
			if (ProgNacisnietoButtonOK != null)
			{
				ProgNacisnietoButtonOK.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			if (ProgPlusWczytaj_Opcje_PROC != null)
			{
				ProgPlusWczytaj_Opcje_PROC.CloseForm();
			}
			if (Visible && ! executionControl.IsOnClosed)
			{
				Close();
			}
		}
		
		private void OnLine_Click(System.Object sender, System.EventArgs e)
		{
			// A click only returns focus to the current field while the flow is active; it never
			// moves focus anywhere else.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		
		/// <summary>
		/// Loads row RowNumber into the form. Keys stay disabled until every path returns, so
		/// queued keys cannot run against half-loaded values. Returns true only when a new row was
		/// loaded and initialized.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Pending edits to the current row are finalized before anything else, but only when
			// there is a current row (not -1) and it is dirty.
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != - 1)
			{
				RowFinalize();
			}
			bool result;
			bool preventFlow = true;
			// preventFlow is always true here, so once a row is current (CurrentDataRow is not -1)
			// the method returns false without loading anything. Callers treat false as a load
			// failure.
			if (executionControl.CurrentDataRow != - 1)
			{
				if (preventFlow)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is turned off while DataInitialize assigns values, so controls are not
			// refreshed in the middle of the load. CurrentDataRow is set before binding is turned
			// back on.
			executionControl.BindControls = false;
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (result)
			{
				// Binds once so RowInitialize sees the loaded values, clears the dirty state so
				// those values do not count as user edits, then binds again to show whatever
				// RowInitialize changed.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Fetches the group record for the parent's year and for the group symbol held in
		/// VE_Grupa_WNP. Its result sets v_jest_grupa_WNP, which PerformGUI checks later. Update
		/// handlers are removed for the whole method and added back at the end, so the field
		/// assignments here run with them detached. The shown code always returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMSGrpWNPLink17.ResetIdentity();
			if (DataSource17tableAMSGrpWNP != null)
			{
				// Each Min/Max pair gets the same value, so every range narrows to one exact year
				// and one exact group symbol.
				DataSource17tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink17.PrepareRok((decimal) parent.v0_rok.Rok));
				DataSource17tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink17.PrepareRok((decimal) parent.v0_rok.Rok));
				DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource17tableAMSGrpWNP.ReinitSource();
			}
			if (DataSource17tableAMSGrpWNP != null)
			{
				// Only the first matching row is read. When nothing matches, the link fields are
				// reset to 0 and empty strings, and the flag records that the group was not found.
				if (DataSource17tableAMSGrpWNP.HasRow(0))
				{
					DataRowView row = DataSource17tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink17.ReadIdentity(row);
					tableAMSGrpWNPLink17.ReadRok(row);
					tableAMSGrpWNPLink17.ReadSyGrWNP(row);
					tableAMSGrpWNPLink17.ReadNaGrWNP(row);
					v_jest_grupa_WNP = true;
				}
				else
				{
					tableAMSGrpWNPLink17.ResetIdentity();
					tableAMSGrpWNPLink17.Rok = 0;
					tableAMSGrpWNPLink17.SyGrWNP = "";
					tableAMSGrpWNPLink17.NaGrWNP = "";
					v_jest_grupa_WNP = false;
				}
			}
			v_F7_Opcje = "F7 Opcje";
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Handles at most one key from the buffer on each call, then calls itself to handle the
		/// next one. It stops when the buffer is empty or the form cannot accept keys. Lookup
		/// programs that are open get the key first. sendKeyBack controls whether a key no handler
		/// used is put back into the keyboard.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusSGrupWNP != null)
				{
					ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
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
				// When the form cannot take keys right now, the whole buffer is thrown away rather
				// than kept for later.
				if (! executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// The buffer is peeked first so that an empty buffer returns without removing
				// anything. The finally block still turns keys back on.
				String localKey = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(localKey))
				{
					return false;
				}
				localKey = Keyboard.PoolKeyBuffer();
				// Setting localKey to null marks the key as used, and every later handler in this
				// chain tests localKey again. F7 and user action 7 count as used only when their
				// handler returns true. User actions 19 and 20 always count as used.
				if (localKey == EventDefs.KeyF7 && EventCustomKeyF7_90())
				{
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_90())
				{
					localKey = null;
				}
				// The main program gets to handle the key before the form's own close, cancel and
				// navigation events.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(localKey, this))
				{
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventClose))
				{
					Terminate();
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventCancel))
				{
					// Cancel reloads the database and row 0, and closes the form if that load
					// fails. Because of the rule in RowLoadData, the result depends on what
					// CurrentDataRow is after InitDatabase.
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventExit))
				{
					Terminate();
					localKey = null;
				}
				// Zoom opens the lookup program for whichever field has focus. Each branch first
				// checks that localKey is not null, and every branch clears it, so only one lookup
				// runs per key press.
				if (Keyboard.IsEventKey(localKey, EventDefs.EventZoom))
				{
					if (EditVE_Grupa_WNP_SySlownik.ContainsFocus || ActiveControl == EditVE_Grupa_WNP_SySlownik)
					{
						if (localKey != null)
						{
							// Text the user has typed but that is not yet bound is copied into the
							// variable first, so the lookup starts from what is on screen. The
							// same guard repeats for every field below.
							if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
							{
								VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
							}
							// The group lookup opens only when the parent's parameter record has
							// its WNP flag set. For all other fields the lookup opens
							// unconditionally.
							if (parent.tableAMParAmorLink75.WNP)
							{
								// Each lookup is passed the parent's year and the field's current
								// value. Its returned selection overwrites the field. For example,
								// zooming on the lower plant field copies RET_Symbol.SY_zakladu_Z
								// back into qZakOD.
								ProgPlusSGrupWNP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSGrupWNP>(this);
								ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
								VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							localKey = null;
						}
					}
					if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z)
					{
						if (localKey != null)
						{
							if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
							{
								qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
							}
							// The OD and DO fields share one program field, so a second lookup
							// replaces the reference that CloseForm and ProcessKeys will later
							// use.
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
							qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							localKey = null;
						}
					}
					if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z)
					{
						if (localKey != null)
						{
							if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
							{
								qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
							}
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
							qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							localKey = null;
						}
					}
					if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST)
					{
						if (localKey != null)
						{
							if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
							{
								qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
							qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							localKey = null;
						}
					}
					if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST)
					{
						if (localKey != null)
						{
							if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
							{
								qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
							qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							localKey = null;
						}
					}
					if (EditqGrMajOD_SySlownik.ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik)
					{
						if (localKey != null)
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
							localKey = null;
						}
					}
					if (EditqGrMajDO_SySlownik.ContainsFocus || ActiveControl == EditqGrMajDO_SySlownik)
					{
						if (localKey != null)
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
							localKey = null;
						}
					}
					if (EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik)
					{
						if (localKey != null)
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
							localKey = null;
						}
					}
					if (EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik)
					{
						if (localKey != null)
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
							localKey = null;
						}
					}
					if (EditqSGWOD_SySlownik.ContainsFocus || ActiveControl == EditqSGWOD_SySlownik)
					{
						if (localKey != null)
						{
							if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
							{
								qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
							qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							localKey = null;
						}
					}
					if (EditqSGWDO_SySlownik.ContainsFocus || ActiveControl == EditqSGWDO_SySlownik)
					{
						if (localKey != null)
						{
							if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
							{
								qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
							qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							localKey = null;
						}
					}
					if (EditqRodzDzOD_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik)
					{
						if (localKey != null)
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
							localKey = null;
						}
					}
					if (EditqRodzDzDO_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik)
					{
						if (localKey != null)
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
							localKey = null;
						}
					}
					if (EditqTyoOD_SySlownik.ContainsFocus || ActiveControl == EditqTyoOD_SySlownik)
					{
						if (localKey != null)
						{
							if (executionControl.BindControls && EditqTyoOD_SySlownik.Enabled && !EditqTyoOD_SySlownik.ReadOnly && EditqTyoOD_SySlownik.IsUserModified)
							{
								qTyoOD.SySlownik = EditqTyoOD_SySlownik.Text;
							}
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTyoOD.SySlownik, true);
							qTyoOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							localKey = null;
						}
					}
					if (EditqTyoDO_SySlownik.ContainsFocus || ActiveControl == EditqTyoDO_SySlownik)
					{
						if (localKey != null)
						{
							if (executionControl.BindControls && EditqTyoDO_SySlownik.Enabled && !EditqTyoDO_SySlownik.ReadOnly && EditqTyoDO_SySlownik.IsUserModified)
							{
								qTyoDO.SySlownik = EditqTyoDO_SySlownik.Text;
							}
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTyoDO.SySlownik, true);
							qTyoDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							localKey = null;
						}
					}
					// Zoom counts as used even when no field branch matched, so it never reaches
					// the global handler.
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventViewRefresh))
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
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only when the active control does not use the key itself.
					if (! Keyboard.AcceptsKey(localKey, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventNextField))
				{
					if (! Keyboard.AcceptsKey(localKey, ActiveControl))
					{
						// Moves focus forward, wrapping past the last control. When focus moves
						// and keys are not being sent back, the method returns true at once and
						// skips the recursive drain below. The finally block still turns keys back
						// on.
						if (SelectNextControl(ActiveControl, true, true, true, true))
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventModifyRecords))
				{
					// Switching between update and select mode changes how controls bind, so they
					// are bound again right away.
					executionControl.SwitchToUpdate();
					BindControls();
					localKey = null;
				}
				if (Keyboard.IsEventKey(localKey, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					localKey = null;
				}
				// A key no handler used goes to the global handlers. If something is still left
				// and sendKeyBack is true, it is sent back to the keyboard.
				localKey = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(localKey);
				if (sendKeyBack)
				{
					if (localKey != null)
					{
						Keyboard.SendKeys(localKey);
					}
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Calls itself to handle the next buffered key. This is why every call ends up
			// returning false unless the next-field branch returned true first.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Runs the task setup, loads row 0, starts the execution flow and binds the controls. If
		/// row 0 failed to load, the form terminates only after the flow and binding have already
		/// run.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool success1750 = true;
			InitDatabase();
			success1750 = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if (! success1750)
			{
				Terminate();
			}
		}
		
		private void OnLine_Shown(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Checks a field after focus has left it, which is given as the tab index just past that
		/// field. Returning false keeps the user where they are: a status message is shown, and for
		/// the group check focus also returns to the group field. Pressing Esc skips both checks.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1)
			{
				if (keyboard)
				{
					// The month lookup opens only for keyboard navigation. It returns both the
					// month number and its name, and both are copied back.
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
					ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
					VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys(true);
				}
				ProcessKeys(true);
			}
			if (tabIndex == EditVE_Grupa_WNP_SySlownik.TabIndex + 1)
			{
				if (parent.tableAMParAmorLink75.WNP)
				{
					if (parent.tableAMParAmorLink75.WNP)
					{
						if (VE_WNP.Tak_Nie_P)
						{
							if (! Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), ""))
							{
								// The group must exist when the parameter record's WNP flag is on,
								// the WNP box is ticked and the symbol is not blank. Existence
								// comes from v_jest_grupa_WNP, which is set by the last
								// DataInitialize.
								if (! v_jest_grupa_WNP)
								{
									if (! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
									{
										FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
										Runtime.Focus(EditVE_Grupa_WNP_SySlownik);
										return false;
									}
								}
							}
						}
					}
				}
				// At least one of the ST and WNP boxes must be ticked.
				if (! VE_ST.Tak_Nie_P)
				{
					if (! VE_WNP.Tak_Nie_P)
					{
						if (! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
							return false;
						}
					}
				}
				// With WNP unticked, any group symbol still entered is cleared, so it no longer
				// narrows anything.
				if (! VE_WNP.Tak_Nie_P)
				{
					VE_Grupa_WNP.SySlownik = "";
				}
				// Sets the KRST bounds on the parent. With WNP ticked and ST unticked the range is
				// 0 to 0. With order "A" and any other tick combination it is 0 to 999. In every
				// other case the parent values are left alone.
				if (VE_WNP.Tak_Nie_P && ! VE_ST.Tak_Nie_P || Strings.StrEquals(VE_Porzadek, "A"))
				{
					parent.P_KRST_od = VE_WNP.Tak_Nie_P && ! VE_ST.Tak_Nie_P ? 0 : 0;
					parent.P_KRST_do = VE_WNP.Tak_Nie_P && ! VE_ST.Tak_Nie_P ? 0 : 999;
				}
				// Order "A" clears the three sub-grouping flags.
				if (Strings.StrEquals(VE_Porzadek, "A"))
				{
					VE_S_Grupy.Tak_Nie_P = false;
					VE_S_PodGrupy.Tak_Nie_P = false;
					VE_S_Rodzaj.Tak_Nie_P = false;
				}
				ProcessKeys(true);
			}
			// Tabbing onto the record-finalize marker starts the next record. recordInitControl is
			// shown and made current, focus moves to the first control, and row CurrentDataRow+1
			// is loaded. The form terminates if that load returns false.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (! RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			return true;
		}
		
		private void OnLine_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Queues the key and handles it with sendKeyBack false, so a key no handler used is
			// not sent to the keyboard again.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		/// <summary>
		/// Event-handler form of BindControls, so control events can trigger a rebind.
		/// </summary>
		public virtual void BindControls(System.Object sender, System.EventArgs e)
		{
			BindControls();
		}
	}
}
