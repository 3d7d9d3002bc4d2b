/*
 * Reads one key at a time from the shared keyboard buffer and dispatches it for a range-parameter
 * form that collects "from/to" pairs (plants, cost posts, KRST codes, inventory numbers,
 * dictionary symbols). Each call first passes the key pass down to every child task or lookup
 * program currently held, then takes one key and tests it against a fixed chain of handlers: tab
 * and F9, user actions, the main program, close/cancel/exit, zoom lookups, refresh, field
 * navigation and mode switches. Any key still unclaimed goes to the global handler and may be sent
 * back to the keyboard. The method then calls itself again, so it keeps draining the buffer until
 * a call finds no key or may not accept keys.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.PlusZakres_na_wydruk_8_PROC
{
	public partial class PlusZakres_na_wydruk_8_PROC : Form, ZenteNor.AllPrograms.IPlusZakres_na_wydruk_8_PROC
	{
		/// <summary>
		/// Returns true only from the next-field branch, when focus actually moved and sendKeyBack
		/// is false; every other exit returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The try/finally guarantees DisableKeys is cleared again on every exit from this
			// block, including the early returns and any exception.
			try {
				
				// Child tasks and lookup programs get their own key pass before this form reads
				// the buffer, so a nested program that is still active can consume keys meant for
				// it; null fields are simply skipped.
				if (TaskF9_Przepisz != null)
				{
					TaskF9_Przepisz.ProcessKeys(sendKeyBack);
				}
				
				if (TaskTAB != null)
				{
					TaskTAB.ProcessKeys(sendKeyBack);
				}
				
				if (ProgPlusCzy_1_zaklad_PROC != null)
				{
					ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
				}
				
				if (ProgPlusCzy_1_stan_w_zakl_PROC != null)
				{
					ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);
				}
				
				if (ProgDaj_parametry_Wpisz_domyslne != null)
				{
					ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
				}
				
				if (ProgP_Zaklady != null)
				{
					ProgP_Zaklady.ProcessKeys(sendKeyBack);
				}
				
				if (ProgP_Stanowiska_kosztow != null)
				{
					ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
				}
				
				if (ProgP_Daj_Mat_Odpow_PROC != null)
				{
					ProgP_Daj_Mat_Odpow_PROC.ProcessKeys(sendKeyBack);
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
				// When the execution control refuses keys in the current state, the whole buffer
				// is discarded rather than left for later, and the recursive drain stops here.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys stays set while this key is handled, so it is active during the
				// nested lookups and recursive calls below, and the finally block resets it.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the call without consuming anything; this
				// empty-buffer return is the normal way the recursive chain at the end of the
				// method stops.
				string key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key)) return false;
				// Only after the peek shows a key is one actually removed from the buffer.
				key = Keyboard.PoolKeyBuffer();
				// Tab and F9 are compared directly as key strings, while the later branches test
				// event bindings through IsEventKey; each handler nulls key so later branches and
				// the send-back at the end do not see it again.
				if (key == EventDefs.KeyTab)
				{
					EventCustomKeyTab();
					key = null;
				}
				if (key == EventDefs.KeyF9)
				{
					EventCustomKeyF9();
					key = null;
				}
				// User actions 11 and 9 are custom activations of this form and are checked before
				// the main program gets a chance at the key.
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction11))
				{
					EventCustomActivationUser_Action_11();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9))
				{
					EventCustomActivationUser_Action_9();
					key = null;
				}
				// The main program may claim the key for itself; a true result marks it consumed
				// here.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
				// Close and exit both end the form through Terminate; cancel instead reloads.
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel drops pending edits by reinitialising the data, reloading row 0, and
				// rebinding the controls; if that row cannot be loaded, the form terminates.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0)) BindControls();
					else Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				// Zoom opens a lookup for whichever range edit has focus. The edits are checked in
				// a fixed order, and the first match nulls key, so the inner key != null tests let
				// at most one lookup run per zoom key even if several conditions could hold.
				if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
				{
					// Focus counts either when the edit contains the focused control or when it is
					// the form's ActiveControl.
					if (EditPAR_Zakl_od_SY_zakladu_Z.ContainsFocus || ActiveControl == EditPAR_Zakl_od_SY_zakladu_Z)
					{
						if (key != null)
						{
							// A value the user has typed but that is not yet bound is copied into
							// the parameter first, so the lookup starts from it. For example,
							// typing 12 and pressing zoom runs the plant lookup with 12 rather
							// than the previous value. This only happens in bind mode, for an
							// enabled, writable, user-modified edit.
							if (executionControl.BindControls && EditPAR_Zakl_od_SY_zakladu_Z.Enabled && !EditPAR_Zakl_od_SY_zakladu_Z.ReadOnly && EditPAR_Zakl_od_SY_zakladu_Z.IsUserModified)
							{
								PAR_Zakl_od.SY_zakladu_Z = (int)(EditPAR_Zakl_od_SY_zakladu_Z.Value);
							}
							// A fresh lookup instance is obtained from the repository with this
							// form as owner and stored in the field, so the child key pass at the
							// top of the method reaches it while it exists.
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							// The lookup is given the year from PAR_Rok_S, the current plant
							// symbol and a true flag; its selection is then read back from
							// RET_Symbol.
							ProgP_Zaklady.Run((int?)PAR_Rok_S.Rok, (int?)PAR_Zakl_od.SY_zakladu_Z, (bool?)true);
							// The returned symbol always overwrites the parameter, whatever the
							// lookup returned.
							PAR_Zakl_od.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							// Two nested passes handle keys left in the buffer after the lookup
							// before this zoom key is marked consumed; each pass itself recurses
							// until the buffer is empty.
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Same pattern for the upper plant bound, writing the result into PAR_Zakl_do.
					if (EditPAR_Zakl_do_SY_zakladu_Z.ContainsFocus || ActiveControl == EditPAR_Zakl_do_SY_zakladu_Z)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_Zakl_do_SY_zakladu_Z.Enabled && !EditPAR_Zakl_do_SY_zakladu_Z.ReadOnly && EditPAR_Zakl_do_SY_zakladu_Z.IsUserModified)
							{
								PAR_Zakl_do.SY_zakladu_Z = (int)(EditPAR_Zakl_do_SY_zakladu_Z.Value);
							}
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run((int?)PAR_Rok_S.Rok, (int?)PAR_Zakl_do.SY_zakladu_Z, (bool?)true);
							PAR_Zakl_do.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Cost-post lookups for both bounds are scoped by the lower plant bound
					// PAR_Zakl_od, which is passed for the plant and again for both trailing plant
					// arguments.
					if (EditPAR_StanKosz_od_Konto_anal_.ContainsFocus || ActiveControl == EditPAR_StanKosz_od_Konto_anal_)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_StanKosz_od_Konto_anal_.Enabled && !EditPAR_StanKosz_od_Konto_anal_.ReadOnly && EditPAR_StanKosz_od_Konto_anal_.IsUserModified)
							{
								PAR_StanKosz_od.Konto_anal_ = (int)(EditPAR_StanKosz_od_Konto_anal_.Value);
							}
							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
							// Arguments: year, lower plant, the current cost-post account, two
							// true flags, then the lower plant twice; the chosen account comes
							// back in RET_SyStan.
							ProgP_Stanowiska_kosztow.Run((int?)PAR_Rok_S.Rok, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_StanKosz_od.Konto_anal_, (bool?)true, (bool?)true, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_Zakl_od.SY_zakladu_Z);
							PAR_StanKosz_od.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_StanKosz_do_Konto_anal_.ContainsFocus || ActiveControl == EditPAR_StanKosz_do_Konto_anal_)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_StanKosz_do_Konto_anal_.Enabled && !EditPAR_StanKosz_do_Konto_anal_.ReadOnly && EditPAR_StanKosz_do_Konto_anal_.IsUserModified)
							{
								PAR_StanKosz_do.Konto_anal_ = (int)(EditPAR_StanKosz_do_Konto_anal_.Value);
							}
							ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
							ProgP_Stanowiska_kosztow.Run((int?)PAR_Rok_S.Rok, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_StanKosz_do.Konto_anal_, (bool?)true, (bool?)true, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_Zakl_od.SY_zakladu_Z);
							PAR_StanKosz_do.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Responsible-material lookups for both bounds are scoped by the lower plant
					// and lower cost-post bounds, each passed once and then twice more at the end.
					if (EditPAR_Mat_odp_od_Konto_anal_.ContainsFocus || ActiveControl == EditPAR_Mat_odp_od_Konto_anal_)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_Mat_odp_od_Konto_anal_.Enabled && !EditPAR_Mat_odp_od_Konto_anal_.ReadOnly && EditPAR_Mat_odp_od_Konto_anal_.IsUserModified)
							{
								PAR_Mat_odp_od.Konto_anal_ = (int)(EditPAR_Mat_odp_od_Konto_anal_.Value);
							}
							ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Mater_odpowiedzialni>(this);
							// The current material account sits fourth, between the
							// plant/cost-post scope and the two true flags; the result is read
							// from RET_SyMod.
							ProgP_Mater_odpowiedzialni.Run((int?)PAR_Rok_S.Rok, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_StanKosz_od.Konto_anal_, (int?)PAR_Mat_odp_od.Konto_anal_, (bool?)true, (bool?)true, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_StanKosz_od.Konto_anal_, (int?)PAR_StanKosz_od.Konto_anal_);
							PAR_Mat_odp_od.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_Mat_odp_do_Konto_anal_.ContainsFocus || ActiveControl == EditPAR_Mat_odp_do_Konto_anal_)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_Mat_odp_do_Konto_anal_.Enabled && !EditPAR_Mat_odp_do_Konto_anal_.ReadOnly && EditPAR_Mat_odp_do_Konto_anal_.IsUserModified)
							{
								PAR_Mat_odp_do.Konto_anal_ = (int)(EditPAR_Mat_odp_do_Konto_anal_.Value);
							}
							ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Mater_odpowiedzialni>(this);
							ProgP_Mater_odpowiedzialni.Run((int?)PAR_Rok_S.Rok, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_StanKosz_od.Konto_anal_, (int?)PAR_Mat_odp_do.Konto_anal_, (bool?)true, (bool?)true, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_Zakl_od.SY_zakladu_Z, (int?)PAR_StanKosz_od.Konto_anal_, (int?)PAR_StanKosz_od.Konto_anal_);
							PAR_Mat_odp_do.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// KRST bounds are plain integer fields rather than record members, so they are
					// assigned directly; the lookup returns the chosen value in RET_SKRST.
					if (EditPAR_KRST_od.ContainsFocus || ActiveControl == EditPAR_KRST_od)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_KRST_od.Enabled && !EditPAR_KRST_od.ReadOnly && EditPAR_KRST_od.IsUserModified)
							{
								PAR_KRST_od = (int)(EditPAR_KRST_od.Value);
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
							ProgPlusSKRST.Run((int?)PAR_Rok_S.Rok, (int?)PAR_KRST_od, (bool?)true);
							PAR_KRST_od = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_KRST_do.ContainsFocus || ActiveControl == EditPAR_KRST_do)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_KRST_do.Enabled && !EditPAR_KRST_do.ReadOnly && EditPAR_KRST_do.IsUserModified)
							{
								PAR_KRST_do = (int)(EditPAR_KRST_do.Value);
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
							ProgPlusSKRST.Run((int?)PAR_Rok_S.Rok, (int?)PAR_KRST_do, (bool?)true);
							PAR_KRST_do = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Inventory-number edits are text, so Text is copied instead of a numeric
					// Value.
					if (EditPAR_NrInw_od_S_Indeks.ContainsFocus || ActiveControl == EditPAR_NrInw_od_S_Indeks)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_NrInw_od_S_Indeks.Enabled && !EditPAR_NrInw_od_S_Indeks.ReadOnly && EditPAR_NrInw_od_S_Indeks.IsUserModified)
							{
								PAR_NrInw_od.S_Indeks = EditPAR_NrInw_od_S_Indeks.Text;
							}
							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
							// Unlike the other lookups, this one takes the year from PAR_Rok
							// together with the month from PAR_M_c, and it is filtered by the
							// lower KRST bound PAR_KRST_od for both inventory bounds; the two
							// leading string arguments are passed empty.
							ProgP_Kartoteka_PRZEG.Run("", "", (int?)PAR_Rok.Rok, (int?)PAR_M_c.Miesiac, (int?)PAR_KRST_od, PAR_NrInw_od.S_Indeks, (bool?)true);
							PAR_NrInw_od.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_NrInw_do_S_Indeks.ContainsFocus || ActiveControl == EditPAR_NrInw_do_S_Indeks)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_NrInw_do_S_Indeks.Enabled && !EditPAR_NrInw_do_S_Indeks.ReadOnly && EditPAR_NrInw_do_S_Indeks.IsUserModified)
							{
								PAR_NrInw_do.S_Indeks = EditPAR_NrInw_do_S_Indeks.Text;
							}
							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_PRZEG>(this);
							ProgP_Kartoteka_PRZEG.Run("", "", (int?)PAR_Rok.Rok, (int?)PAR_M_c.Miesiac, (int?)PAR_KRST_od, PAR_NrInw_do.S_Indeks, (bool?)true);
							PAR_NrInw_do.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// The group, kind, SSGW, activity-type and type dictionaries below share one
					// shape: year from PAR_Rok_S, the current text symbol and a true flag, with
					// the chosen SySlownik copied back from the lookup's RET record.
					if (EditPAR_GrpMaj_od_SySlownik.ContainsFocus || ActiveControl == EditPAR_GrpMaj_od_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_GrpMaj_od_SySlownik.Enabled && !EditPAR_GrpMaj_od_SySlownik.ReadOnly && EditPAR_GrpMaj_od_SySlownik.IsUserModified)
							{
								PAR_GrpMaj_od.SySlownik = EditPAR_GrpMaj_od_SySlownik.Text;
							}
							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
							ProgP_SGrup.Run((int?)PAR_Rok_S.Rok, PAR_GrpMaj_od.SySlownik, (bool?)true);
							PAR_GrpMaj_od.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_GrpMaj_do_SySlownik.ContainsFocus || ActiveControl == EditPAR_GrpMaj_do_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_GrpMaj_do_SySlownik.Enabled && !EditPAR_GrpMaj_do_SySlownik.ReadOnly && EditPAR_GrpMaj_do_SySlownik.IsUserModified)
							{
								PAR_GrpMaj_do.SySlownik = EditPAR_GrpMaj_do_SySlownik.Text;
							}
							ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
							ProgP_SGrup.Run((int?)PAR_Rok_S.Rok, PAR_GrpMaj_do.SySlownik, (bool?)true);
							PAR_GrpMaj_do.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Same dictionary pattern for the RoMaj bounds, reading RET_SyRoMaj.
					if (EditPAR_RoMaj_od_SySlownik.ContainsFocus || ActiveControl == EditPAR_RoMaj_od_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_RoMaj_od_SySlownik.Enabled && !EditPAR_RoMaj_od_SySlownik.ReadOnly && EditPAR_RoMaj_od_SySlownik.IsUserModified)
							{
								PAR_RoMaj_od.SySlownik = EditPAR_RoMaj_od_SySlownik.Text;
							}
							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
							ProgP_SRoMaj.Run((int?)PAR_Rok_S.Rok, PAR_RoMaj_od.SySlownik, (bool?)true);
							PAR_RoMaj_od.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_RoMaj_do_SySlownik.ContainsFocus || ActiveControl == EditPAR_RoMaj_do_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_RoMaj_do_SySlownik.Enabled && !EditPAR_RoMaj_do_SySlownik.ReadOnly && EditPAR_RoMaj_do_SySlownik.IsUserModified)
							{
								PAR_RoMaj_do.SySlownik = EditPAR_RoMaj_do_SySlownik.Text;
							}
							ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
							ProgP_SRoMaj.Run((int?)PAR_Rok_S.Rok, PAR_RoMaj_do.SySlownik, (bool?)true);
							PAR_RoMaj_do.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Same dictionary pattern for the SSGW bounds, reading RET_SyGoWy.
					if (EditPAR_SSGW_od_SySlownik.ContainsFocus || ActiveControl == EditPAR_SSGW_od_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_SSGW_od_SySlownik.Enabled && !EditPAR_SSGW_od_SySlownik.ReadOnly && EditPAR_SSGW_od_SySlownik.IsUserModified)
							{
								PAR_SSGW_od.SySlownik = EditPAR_SSGW_od_SySlownik.Text;
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
							ProgP_SSGW.Run((int?)PAR_Rok_S.Rok, PAR_SSGW_od.SySlownik, (bool?)true);
							PAR_SSGW_od.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_SSGW_do_SySlownik.ContainsFocus || ActiveControl == EditPAR_SSGW_do_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_SSGW_do_SySlownik.Enabled && !EditPAR_SSGW_do_SySlownik.ReadOnly && EditPAR_SSGW_do_SySlownik.IsUserModified)
							{
								PAR_SSGW_do.SySlownik = EditPAR_SSGW_do_SySlownik.Text;
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
							ProgP_SSGW.Run((int?)PAR_Rok_S.Rok, PAR_SSGW_do.SySlownik, (bool?)true);
							PAR_SSGW_do.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Same dictionary pattern for the activity-kind bounds, reading RET_RodzDz.
					if (EditPAR_RodzDz_od_SySlownik.ContainsFocus || ActiveControl == EditPAR_RodzDz_od_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_RodzDz_od_SySlownik.Enabled && !EditPAR_RodzDz_od_SySlownik.ReadOnly && EditPAR_RodzDz_od_SySlownik.IsUserModified)
							{
								PAR_RodzDz_od.SySlownik = EditPAR_RodzDz_od_SySlownik.Text;
							}
							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run((int?)PAR_Rok_S.Rok, PAR_RodzDz_od.SySlownik, (bool?)true);
							PAR_RodzDz_od.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_RodzDz_do_SySlownik.ContainsFocus || ActiveControl == EditPAR_RodzDz_do_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_RodzDz_do_SySlownik.Enabled && !EditPAR_RodzDz_do_SySlownik.ReadOnly && EditPAR_RodzDz_do_SySlownik.IsUserModified)
							{
								PAR_RodzDz_do.SySlownik = EditPAR_RodzDz_do_SySlownik.Text;
							}
							ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run((int?)PAR_Rok_S.Rok, PAR_RodzDz_do.SySlownik, (bool?)true);
							PAR_RodzDz_do.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Same dictionary pattern for the type bounds, reading RET_SyTyp.
					if (EditPAR_Typ_od_SySlownik.ContainsFocus || ActiveControl == EditPAR_Typ_od_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_Typ_od_SySlownik.Enabled && !EditPAR_Typ_od_SySlownik.ReadOnly && EditPAR_Typ_od_SySlownik.IsUserModified)
							{
								PAR_Typ_od.SySlownik = EditPAR_Typ_od_SySlownik.Text;
							}
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
							ProgP_STyp.Run((int?)PAR_Rok_S.Rok, PAR_Typ_od.SySlownik, (bool?)true);
							PAR_Typ_od.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					if (EditPAR_Typ_do_SySlownik.ContainsFocus || ActiveControl == EditPAR_Typ_do_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditPAR_Typ_do_SySlownik.Enabled && !EditPAR_Typ_do_SySlownik.ReadOnly && EditPAR_Typ_do_SySlownik.IsUserModified)
							{
								PAR_Typ_do.SySlownik = EditPAR_Typ_do_SySlownik.Text;
							}
							ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
							ProgP_STyp.Run((int?)PAR_Rok_S.Rok, PAR_Typ_do.SySlownik, (bool?)true);
							PAR_Typ_do.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;

						}
					}
					// Zoom is consumed even when no listed edit has focus, so it never reaches the
					// global handler or the send-back.
					key = null;
				}
				// View refresh repeats the cancel sequence: reinitialise, reload row 0, then bind,
				// or terminate if no row loads.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0)) BindControls();
					else Terminate();
					key = null;
				}
				// When the focused control does not take the key itself, a Shift+Tab is injected
				// so focus moves back one field.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// If the focused control does not use the key and SelectNextControl moves
					// focus forward, with tab-stop only, nested and wrapping, the method returns
					// true at once when sendKeyBack is false, skipping the recursive drain below.
					// In all other cases the key is just consumed.
					if (!Keyboard.AcceptsKey(key, ActiveControl) &&
						 SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true;
					key = null;
				}
				// Modify and query switch the execution control between update and select mode,
				// then rebind so the controls reflect the new mode.
				if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
					BindControls();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					key = null;
				}
				// Whatever key no branch claimed is offered to the global handler, which returns
				// the key that is still unhandled.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// With sendKeyBack set, a leftover key is pushed back into the keyboard instead of
				// being dropped.
				if (sendKeyBack && key != null) Keyboard.SendKeys(key);
			}
			finally {
				// Keys are enabled again before the recursive call, so the next pass's
				// CanAcceptKeys check does not see this pass's disabled state.
				executionControl.DisableKeys = false;
			}
			// Recursion handles the next buffered key with the same sendKeyBack. The chain ends
			// only when a call returns early: empty buffer, keys refused, or the next-field
			// return.
			ProcessKeys(sendKeyBack);
			// Reached only after the recursive call returns, so the outer call reports false even
			// if an inner next-field pass returned true.
			return false;
		}
	}
}
