/*
 * Handles keyboard input for this amortization-plan form. ProcessKeys first lets every attached
 * child task and sub-program handle its own keys. If the execution control lets the form take
 * input, it then takes one key from the shared keyboard buffer and offers it in turn to the custom
 * handlers, the main program, the standard form events and the global handler, then calls itself
 * again to drain the rest. The Zoom event opens a lookup sub-program for whichever editor has
 * focus and writes the chosen value back into the matching v_ data object. InitializeForm runs the
 * startup sequence and closes the form if row 0 fails to load.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
	public partial class PlusPlan_Amortyzacji_war_2_W : Form, IPlusPlan_Amortyzacji_war_2_W
	{
		/// <summary>
		/// Controls key handling: CanAcceptKeys decides whether this form may take a key now, and
		/// DisableKeys is raised while one key is handled. BindControls decides whether typed
		/// editor values are copied into the v_ data before a lookup.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Child tasks get the first chance at keys on every ProcessKeys call, before this form
		/// reads the buffer.
		/// </summary>
		public Przygotowanie TaskPrzygotowanie;

		public F9 TaskF9;

		/// <summary>
		/// Each non-null sub-program here has ProcessKeys forwarded at the start of ProcessKeys.
		/// Zoom replaces ProgP_Zaklady, ProgP_Stanowiska_kosztow, ProgPlusSKRST,
		/// ProgP_Kartoteka_PRZEG, ProgP_SRoMaj and ProgP_SSGW with new instances from
		/// ClassRepository, so later forwarding reaches the newest instance.
		/// </summary>
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;

		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;

		public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;

		public IP_Zaklady ProgP_Zaklady;

		public IDajZakladDo ProgDajZakladDo;

		public IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;

		public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;

		public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;

		public IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;

		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;

		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;

		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

		public IPlusSKRST ProgPlusSKRST;

		public IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;

		public IP_SRoMaj ProgP_SRoMaj;

		public IP_SSGW ProgP_SSGW;

		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

		public INacisnietoButtonOK ProgNacisnietoButtonOK;

		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

		public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;

		/// <summary>
		/// Numeric editors come in _Od and _Do pairs; on Zoom their Value is cast to int and copied
		/// into the matching v_ property.
		/// </summary>
		public NumberEditor Editv_Zak_Od_SY_zakladu_Z;

		public NumberEditor Editv_Zak_Do_SY_zakladu_Z;

		public NumberEditor Editv_SyStanOd_Konto_anal_;

		public NumberEditor Editv_SyStanDo_Konto_anal_;

		public NumberEditor Editv_KRST_Od_KRST;

		public NumberEditor Editv_KRST_Do_KRST;

		/// <summary>
		/// Text editors also come in _Od and _Do pairs; on Zoom their Text is copied as is into the
		/// matching v_ property.
		/// </summary>
		public TextEditor Editv_Indeks_Od_S_Indeks;

		public TextEditor Editv_Indeks_Do_S_Indeks;

		public TextEditor Editv_SyRoMaj_Od_SySlownik;

		public TextEditor Editv_SyRoMaj_Do_SySlownik;

		public TextEditor Editv_SSGW_Od_SySlownik;

		public TextEditor Editv_SSGW_Do_SySlownik;

		/// <summary>
		/// Passed to CanAcceptKeys together with the form when deciding whether this form may
		/// consume a key.
		/// </summary>
		public CursorParkControl recordInitControl;

		/// <summary>
		/// Its ROK and MIES, cast to int, are passed to the inventory lookup used for the Indeks
		/// editors.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink2;

		/// <summary>
		/// Its Rok is the first argument to every lookup except the inventory one. The setters are
		/// private, so ProcessKeys changes only the fields inside these objects, never the objects
		/// themselves.
		/// </summary>
		public virtual DataRok v_Rok_S
		{
			get;
			private set;
		}

		/// <summary>
		/// v_Zak_Od and v_Zak_Do are compared for equality to decide whether the cost-station
		/// lookup runs.
		/// </summary>
		public virtual DataSY_zakladu_Z v_Zak_Od
		{
			get;
			private set;
		}

		public virtual DataSY_zakladu_Z v_Zak_Do
		{
			get;
			private set;
		}

		public virtual DataKonto_anal_ v_SyStanOd
		{
			get;
			private set;
		}

		public virtual DataKonto_anal_ v_SyStanDo
		{
			get;
			private set;
		}

		public virtual DataKRST v_KRST_Od
		{
			get;
			private set;
		}

		public virtual DataKRST v_KRST_Do
		{
			get;
			private set;
		}

		public virtual DataS_Indeks v_Indeks_Od
		{
			get;
			private set;
		}

		public virtual DataS_Indeks v_Indeks_Do
		{
			get;
			private set;
		}

		public virtual DataSySlownik v_SyRoMaj_Od
		{
			get;
			private set;
		}

		public virtual DataSySlownik v_SyRoMaj_Do
		{
			get;
			private set;
		}

		public virtual DataSySlownik v_SSGW_Od
		{
			get;
			private set;
		}

		public virtual DataSySlownik v_SSGW_Do
		{
			get;
			private set;
		}

		/// <summary>
		/// When true, Zoom on either plant editor skips the plant lookup; any typed value is still
		/// copied into v_Zak_Od or v_Zak_Do.
		/// </summary>
		public virtual bool vs_1_zakl
		{
			get;
			set;
		}

		/// <summary>
		/// Returns true only when a NextField key moved focus and sendKeyBack is false. Every other
		/// path returns false after processing at most one key per call, plus whatever the
		/// recursion at the end drains.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// The forwarding order is fixed: the two tasks first, then the sub-programs in the
				// order listed below.
				if (TaskPrzygotowanie != null)
				{
					TaskPrzygotowanie.ProcessKeys(sendKeyBack);
				}
				if (TaskF9 != null)
				{
					TaskF9.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
				{
					ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusDaj_Rok_ZENREREX != null)
				{
					ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCzy_1_zaklad_PROC != null)
				{
					ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgDajZakladDo != null)
				{
					ProgDajZakladDo.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCzy_1_stan_w_zakl_PROC != null)
				{
					ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null)
				{
					ProgPlusCzy_Opcje_AutoOper_AktywPROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusDaj_parametr_PnB_proc != null)
				{
					ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
				{
					ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNazwa_ROB_losowy != null)
				{
					ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
				}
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
				if (ProgPlusSKRST != null)
				{
					ProgPlusSKRST.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Kartoteka_PRZEG != null)
				{
					ProgP_Kartoteka_PRZEG.ProcessKeys(sendKeyBack);
				}
				if (ProgP_SRoMaj != null)
				{
					ProgP_SRoMaj.ProcessKeys(sendKeyBack);
				}
				if (ProgP_SSGW != null)
				{
					ProgP_SSGW.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiKasuj_ROB != null)
				{
					ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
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
				// When the form may not take keys, the whole buffer is cleared rather than left
				// for later, and the recursion at the end is skipped.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Raised for the duration of one key; the finally block lowers it on every exit
				// path, including the early returns.
				executionControl.DisableKeys = true;
				// The key is peeked first so that an empty buffer ends processing without
				// dequeuing anything. This return is what stops the self-recursion at the end of
				// the method.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				// From here on, setting key to null marks the key as consumed, so the check before
				// SendKeys does not pass it on.
				key = Keyboard.PoolKeyBuffer();
				// F7 is consumed only when its handler returns true; otherwise it continues down
				// the chain.
				if (key == EventDefs.KeyF7 && EventCustomKeyF7_63())
				{
					key = null;
				}
				if (key == EventDefs.KeyF9)
				{
					EventCustomKeyF9();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					key = null;
				}
				// Like F7, user action 7 is consumed only if its handler reports true.
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_63())
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9))
				{
					EventCustomActivationUser_Action_9();
					key = null;
				}
				// The main program sees the key after the form's custom handlers but before the
				// standard events, so it can claim a key before Close, Cancel, Exit or Zoom reach
				// it.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel reinitialises the database and reloads row 0, rebinding the controls on
				// success and closing the form on failure.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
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
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				// Zoom is a lookup on the focused editor. Each editor block is tried in order, but
				// the inner key != null check lets only the first matching block act, because that
				// block clears key.
				if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
				{
					if (Editv_Zak_Od_SY_zakladu_Z.ContainsFocus || this.ActiveControl == Editv_Zak_Od_SY_zakladu_Z)
					{
						if (key != null)
						{
							// A typed value is copied only when binding is on and the editor is
							// enabled, writable and modified by the user, so the lookup starts
							// from what is on screen.
							if (executionControl.BindControls && Editv_Zak_Od_SY_zakladu_Z.Enabled && !Editv_Zak_Od_SY_zakladu_Z.ReadOnly && Editv_Zak_Od_SY_zakladu_Z.IsUserModified)
							{
								v_Zak_Od.SY_zakladu_Z = (int)Editv_Zak_Od_SY_zakladu_Z.Value;
							}
							if (!vs_1_zakl)
							{
								// A new lookup instance is fetched for each Zoom and run with the
								// year and current value. Its RET_Symbol result then overwrites
								// v_Zak_Od.
								ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
								ProgP_Zaklady.Run(v_Rok_S.Rok, v_Zak_Od.SY_zakladu_Z, true);
								v_Zak_Od.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
								// The nested ProcessKeys(true) calls drain keys queued during the
								// lookup, with sendKeyBack true so that unhandled keys go to
								// Keyboard.SendKeys.
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_Zak_Do_SY_zakladu_Z.ContainsFocus || this.ActiveControl == Editv_Zak_Do_SY_zakladu_Z)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_Zak_Do_SY_zakladu_Z.Enabled && !Editv_Zak_Do_SY_zakladu_Z.ReadOnly && Editv_Zak_Do_SY_zakladu_Z.IsUserModified)
							{
								v_Zak_Do.SY_zakladu_Z = (int)Editv_Zak_Do_SY_zakladu_Z.Value;
							}
							if (!vs_1_zakl)
							{
								ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
								ProgP_Zaklady.Run(v_Rok_S.Rok, v_Zak_Do.SY_zakladu_Z, true);
								v_Zak_Do.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_SyStanOd_Konto_anal_.ContainsFocus || this.ActiveControl == Editv_SyStanOd_Konto_anal_)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_SyStanOd_Konto_anal_.Enabled && !Editv_SyStanOd_Konto_anal_.ReadOnly && Editv_SyStanOd_Konto_anal_.IsUserModified)
							{
								v_SyStanOd.Konto_anal_ = (int)Editv_SyStanOd_Konto_anal_.Value;
							}
							// The cost-station lookup runs only when both plant values are equal.
							// For example, with Od 3 and Do 3 it looks up inside plant 3; with Od
							// 1 and Do 5 only the typed value is kept.
							if (v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z)
							{
								ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
								ProgP_Stanowiska_kosztow.Run(v_Rok_S.Rok, v_Zak_Od.SY_zakladu_Z, v_SyStanOd.Konto_anal_, true);
								v_SyStanOd.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_SyStanDo_Konto_anal_.ContainsFocus || this.ActiveControl == Editv_SyStanDo_Konto_anal_)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_SyStanDo_Konto_anal_.Enabled && !Editv_SyStanDo_Konto_anal_.ReadOnly && Editv_SyStanDo_Konto_anal_.IsUserModified)
							{
								v_SyStanDo.Konto_anal_ = (int)Editv_SyStanDo_Konto_anal_.Value;
							}
							if (v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z)
							{
								ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
								ProgP_Stanowiska_kosztow.Run(v_Rok_S.Rok, v_Zak_Do.SY_zakladu_Z, v_SyStanDo.Konto_anal_, true);
								v_SyStanDo.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_KRST_Od_KRST.ContainsFocus || this.ActiveControl == Editv_KRST_Od_KRST)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_KRST_Od_KRST.Enabled && !Editv_KRST_Od_KRST.ReadOnly && Editv_KRST_Od_KRST.IsUserModified)
							{
								v_KRST_Od.KRST = (int)Editv_KRST_Od_KRST.Value;
							}
							// The KRST lookup runs unconditionally, and its RET_SKRST result
							// replaces the value.
							ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
							ProgPlusSKRST.Run(v_Rok_S.Rok, v_KRST_Od.KRST, true);
							v_KRST_Od.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_KRST_Do_KRST.ContainsFocus || this.ActiveControl == Editv_KRST_Do_KRST)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_KRST_Do_KRST.Enabled && !Editv_KRST_Do_KRST.ReadOnly && Editv_KRST_Do_KRST.IsUserModified)
							{
								v_KRST_Do.KRST = (int)Editv_KRST_Do_KRST.Value;
							}
							ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
							ProgPlusSKRST.Run(v_Rok_S.Rok, v_KRST_Do.KRST, true);
							v_KRST_Do.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_Indeks_Od_S_Indeks.ContainsFocus || this.ActiveControl == Editv_Indeks_Od_S_Indeks)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_Indeks_Od_S_Indeks.Enabled && !Editv_Indeks_Od_S_Indeks.ReadOnly && Editv_Indeks_Od_S_Indeks.IsUserModified)
							{
								v_Indeks_Od.S_Indeks = Editv_Indeks_Od_S_Indeks.Text;
							}
							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<IP_Kartoteka_PRZEG>(this);
							// The inventory lookup takes its year and month from
							// tableAMParAmorLink2 rather than v_Rok_S. It uses the KRST from the
							// same Od or Do side as the editor.
							ProgP_Kartoteka_PRZEG.Run("", "", (int)tableAMParAmorLink2.ROK, (int)tableAMParAmorLink2.MIES, v_KRST_Od.KRST, v_Indeks_Od.S_Indeks, true);
							v_Indeks_Od.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_Indeks_Do_S_Indeks.ContainsFocus || this.ActiveControl == Editv_Indeks_Do_S_Indeks)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_Indeks_Do_S_Indeks.Enabled && !Editv_Indeks_Do_S_Indeks.ReadOnly && Editv_Indeks_Do_S_Indeks.IsUserModified)
							{
								v_Indeks_Do.S_Indeks = Editv_Indeks_Do_S_Indeks.Text;
							}
							ProgP_Kartoteka_PRZEG = ClassRepository.Repository.Provide<IP_Kartoteka_PRZEG>(this);
							ProgP_Kartoteka_PRZEG.Run("", "", (int)tableAMParAmorLink2.ROK, (int)tableAMParAmorLink2.MIES, v_KRST_Do.KRST, v_Indeks_Do.S_Indeks, true);
							v_Indeks_Do.S_Indeks = ProgP_Kartoteka_PRZEG.RET_NrInw.S_Indeks;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_SyRoMaj_Od_SySlownik.ContainsFocus || this.ActiveControl == Editv_SyRoMaj_Od_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_SyRoMaj_Od_SySlownik.Enabled && !Editv_SyRoMaj_Od_SySlownik.ReadOnly && Editv_SyRoMaj_Od_SySlownik.IsUserModified)
							{
								v_SyRoMaj_Od.SySlownik = Editv_SyRoMaj_Od_SySlownik.Text;
							}
							ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(v_Rok_S.Rok, v_SyRoMaj_Od.SySlownik, true);
							v_SyRoMaj_Od.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_SyRoMaj_Do_SySlownik.ContainsFocus || this.ActiveControl == Editv_SyRoMaj_Do_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_SyRoMaj_Do_SySlownik.Enabled && !Editv_SyRoMaj_Do_SySlownik.ReadOnly && Editv_SyRoMaj_Do_SySlownik.IsUserModified)
							{
								v_SyRoMaj_Do.SySlownik = Editv_SyRoMaj_Do_SySlownik.Text;
							}
							ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(v_Rok_S.Rok, v_SyRoMaj_Do.SySlownik, true);
							v_SyRoMaj_Do.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_SSGW_Od_SySlownik.ContainsFocus || this.ActiveControl == Editv_SSGW_Od_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_SSGW_Od_SySlownik.Enabled && !Editv_SSGW_Od_SySlownik.ReadOnly && Editv_SSGW_Od_SySlownik.IsUserModified)
							{
								v_SSGW_Od.SySlownik = Editv_SSGW_Od_SySlownik.Text;
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
							ProgP_SSGW.Run(v_Rok_S.Rok, v_SSGW_Od.SySlownik, true);
							v_SSGW_Od.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (Editv_SSGW_Do_SySlownik.ContainsFocus || this.ActiveControl == Editv_SSGW_Do_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && Editv_SSGW_Do_SySlownik.Enabled && !Editv_SSGW_Do_SySlownik.ReadOnly && Editv_SSGW_Do_SySlownik.IsUserModified)
							{
								v_SSGW_Do.SySlownik = Editv_SSGW_Do_SySlownik.Text;
							}
							ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
							ProgP_SSGW.Run(v_Rok_S.Rok, v_SSGW_Do.SySlownik, true);
							v_SSGW_Do.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					// Zoom is always consumed, even when no listed editor has focus.
					key = null;
				}
				// Refresh follows the same reload path as Cancel.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
					key = null;
				}
				// If the active control does not handle the key itself, Shift+Tab is sent to move
				// focus back.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// Returning here still runs the finally block but skips the recursion below,
					// so any remaining keys stay in the buffer.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					key = null;
				}
				// Keys nobody claimed go to the global handler. Whatever it returns is re-sent
				// only when the caller asked for it via sendKeyBack.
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
			// Calls itself to take the next buffered key, one recursion level per key, until the
			// buffer is empty or the form stops accepting keys.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Order matters: tasks are initialised before the database, and row 0 is loaded before the
		/// flow starts.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool dataLoaded = true;
			InitDatabase();
			dataLoaded = RowLoadData(0);
			// The flow starts and the controls are bound even when loading failed. Terminate runs
			// only afterwards.
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!dataLoaded)
			{
				Terminate();
			}
		}

		private void PlusPlan_Amortyzacji_war_2_W_Shown(object sender, EventArgs e)
		{
		}
	}
}
