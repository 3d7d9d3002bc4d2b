/*
 * Runs the key-driven lifecycle of the Online form: loading its single data row, dispatching
 * buffered keys, and closing the form together with the lookup subprograms it opens.
 * InitializeForm calls InitDatabase and then RowLoadData(0), which calls DataInitialize to query
 * the WNP group table for the parent's year and the entered group symbol. ProcessKeys first
 * forwards key handling to each open subprogram, then takes one key from the Keyboard buffer and
 * passes it through a chain of handlers, where setting key to null marks it as consumed. The zoom
 * key opens a lookup subprogram for the focused range field and writes its result back into that
 * field's bound variable. CloseForm closes the same list of subprograms, in the same order
 * ProcessKeys forwards to them, before closing the form itself.
 */
using System;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	/// <summary>
	/// Widok systemowy.
	/// </summary>
	public partial class Online : Form
	{
		/// <summary>
		/// Ukonczenie dzialania programu.
		/// </summary>
		public virtual void CloseForm()
		{
			// proste zam³ykanie podprogramów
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

			if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
			{
				ProgPrzegladarkahelp_AMNKaSTra_1.CloseForm();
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

			// The IsOnClosed check keeps Close from being called again while the form is already
			// in its close handling, and a form that is not visible is left alone.
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		private void Online_Click(object sender, System.EventArgs e)
		{
			// Clicking anywhere on the form while the flow is active returns focus to the control
			// the execution control treats as current.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Zmienia wiersz danych widoku.
		/// </summary>
		/// <param name="RowNumber">Nowy wiersz danych.</param>
		/// <returns>Czy dane za³adowano.</returns>
		public virtual bool RowLoadData(int RowNumber)
		{
			// DisableKeys is held true for the whole load, and each of the three exits below sets
			// it back to false.
			executionControl.DisableKeys = true;
			// A row that is being edited and has unsaved changes is finalized before anything else
			// happens.
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			// Loading goes on only when CurrentDataRow is -1 at this point; otherwise the method
			// returns false without touching data. Because DataInitialize as written always
			// returns true, this is the only path on which RowLoadData reports false, and the
			// callers below then call Terminate.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;	
				return false;
			}

			// Binding is switched off while DataInitialize writes the link fields, and switched
			// back on before controls are rebound.
			executionControl.BindControls = false;
			if (DataInitialize(RowNumber))
			{
				executionControl.CurrentDataRow = RowNumber;
				executionControl.BindControls = true;
				// Controls are bound and the dirty state reset before RowInitialize runs, so the
				// loaded values form the unmodified baseline; the second BindControls then shows
				// whatever RowInitialize changed.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			else
			{
				// The row number is recorded on this path too, so CurrentDataRow is no longer -1
				// afterwards.
				executionControl.CurrentDataRow = RowNumber;
				executionControl.BindControls = true;
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Zwraca wype³nione pola z aktywnego wiersza danych widoku.
		/// </summary>
		/// <param name="RowNumber">Aktywny wiersz.</param>
		/// <returns>Czy dane za³adowano.</returns>
		private bool DataInitialize(int RowNumber)
		{
			// Update handlers are unregistered so the field assignments below happen without them
			// attached; they are registered again just before returning.
			UnregisterUpdateHandlers();
			tableAMSGrpWNPLink16.ResetIdentity();
			if (DataSource16tableAMSGrpWNP != null)
			{
				// Each Min and Max pair receives the same value, so the query asks for rows with
				// exactly the parent's year and exactly the symbol in VE_Grupa_WNP.SySlownik, a
				// one-value range on each column.
				DataSource16tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink16.PrepareRok(parent.v0_rok.Rok));
				DataSource16tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink16.PrepareRok(parent.v0_rok.Rok));
				DataSource16tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink16.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource16tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink16.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource16tableAMSGrpWNP.ReinitSource();
			}
			if (DataSource16tableAMSGrpWNP != null)
			{
				// Only row 0 is read, so any further matching rows are ignored; v_jest_grupa_WNP
				// records whether a match was found.
				if (DataSource16tableAMSGrpWNP.HasRow(0))
				{
					DataRowView rowView = DataSource16tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink16.ReadIdentity(rowView);
					tableAMSGrpWNPLink16.ReadRok(rowView);
					tableAMSGrpWNPLink16.ReadSyGrWNP(rowView);
					tableAMSGrpWNPLink16.ReadNaGrWNP(rowView);
					v_jest_grupa_WNP = true;
				}
				else
				{
					// With no match, the link fields are set to zero and empty strings so no
					// values from a previous load remain.
					tableAMSGrpWNPLink16.ResetIdentity();
					tableAMSGrpWNPLink16.Rok = 0;
					tableAMSGrpWNPLink16.SyGrWNP = "";
					tableAMSGrpWNPLink16.NaGrWNP = "";
					v_jest_grupa_WNP = false;
				}
			}
			v_F7_Opcje = "F7 Opcje";
			RegisterUpdateHandlers();
			// The method returns true on every path, including when no WNP group row was found.
			return true;
		}

		/// <summary>
		/// Obs³uga klawiszy programu.
		/// </summary>
		/// <param name="sendKeyBack">Decyduje o przekazaniu klawisza do poprzedniej procedury</param> 
		/// <returns>Decyduje o mo¿liwoœci dalszego przetwarzania klawisza w systemie</returns>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Each open subprogram gets the key buffer first, with the same sendKeyBack flag,
				// before this form looks at it.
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

				if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
				{
					ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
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

				// When the execution control will not accept keys for this form and
				// recordInitControl, the whole buffer is cleared rather than left queued.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// The finally block clears DisableKeys on every exit from the try, including early
				// returns and exceptions.
				executionControl.DisableKeys = true;
				// The buffer is peeked first, so an empty buffer ends processing without consuming
				// anything; only then is the key taken with PoolKeyBuffer.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// F7 and user action 7 count as consumed only when their handlers return true,
				// otherwise the key continues down the chain; user actions 20 and 19 are always
				// consumed.
				if (key == EventDefs.KeyF7)
				{
					if (EventCustomKeyF7_93())
					{
						key = null;
					}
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
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7))
				{
					if (EventCustomActivationUser_Action_7_93())
					{
						key = null;
					}
				}
				// The main program sees the key before the form's own close, cancel and navigation
				// handling, and consumes it by returning true.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				// Every later branch tests the same key variable, so once an earlier branch has
				// set it to null the remaining handlers skip this key.
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel reloads from scratch with InitDatabase followed by RowLoadData(0), and
				// closes the form through Terminate when no row is loaded; the refresh event below
				// does the same.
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
				// Zoom opens a lookup for whichever range field has focus. Each branch copies a
				// user-modified editor value into its bound variable so the lookup starts from
				// what was typed, obtains the lookup program from ClassRepository, runs it, copies
				// its result back, and then calls ProcessKeys(true) twice so keys left in the
				// buffer are handled with sendKeyBack set.
				if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
				{
					if (EditVE_Grupa_WNP_SySlownik.ContainsFocus || ActiveControl == EditVE_Grupa_WNP_SySlownik)
					{
						if (key != null)
						{
							// The editor value is copied only when binding is on and the field is
							// enabled, writable and changed by the user; otherwise the bound
							// variable keeps its value.
							if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
							{
								VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
							}
							// The WNP group lookup runs only when the parent's
							// tableAMParAmorLink71.WNP flag is set; when it is clear, the zoom is
							// still consumed and ProcessKeys(true) runs once instead of twice.
							if (parent.tableAMParAmorLink71.WNP)
							{
								ProgPlusSGrupWNP = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusSGrupWNP>(this);
								ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
								VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
								ProcessKeys(true);
							}
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
							{
								qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
							}
							// One ProgP_Zaklady field serves both the lower bound qZakOD here and
							// the upper bound qZakDO below, holding whichever instance was
							// provided last.
							ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
							qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
							{
								qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
							}
							ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Zaklady>(this);
							ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
							qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
							{
								qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
							}
							// The class lookup returns RET_SKRST directly as the new value, unlike
							// the dictionary lookups, which return a record whose SySlownik is
							// read.
							ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
							qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
							{
								qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
							}
							ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusSKRST>(this);
							ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
							qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqNrInwOD_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwOD_S_Indeks)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
							{
								qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
							}
							// The inventory browser takes VE_Rok.Rok and VE_M_c_obr.Miesiac rather
							// than the parent's year, and returns both a class and an inventory
							// number, so zooming on the lower inventory field also overwrites the
							// lower class bound qKRSTOD.KRST.
							ProgPrzegladarkahelp_AMNKaSTra_1 = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
							ProgPrzegladarkahelp_AMNKaSTra_1.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTOD.KRST, qNrInwOD.S_Indeks);
							qKRSTOD.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
							qNrInwOD.S_Indeks = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqNrInwDO_S_Indeks.ContainsFocus || ActiveControl == EditqNrInwDO_S_Indeks)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
							{
								qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
							}
							ProgPrzegladarkahelp_AMNKaSTra_1 = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
							// The upper inventory field reads and writes the upper class bound, qKRSTDO.KRST.
							ProgPrzegladarkahelp_AMNKaSTra_1.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTDO.KRST, qNrInwDO.S_Indeks);
							qKRSTDO.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
							qNrInwDO.S_Indeks = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqGrMajOD_SySlownik.ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
							{
								qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
							}
							// The dictionary lookups from here on each take the parent's year and
							// the current symbol and return a record whose SySlownik replaces the
							// bound symbol; the lower and upper bound fields use separate bound
							// variables but share one program field.
							ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
							qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqGrMajDO_SySlownik.ContainsFocus || ActiveControl == EditqGrMajDO_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
							{
								qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
							}
							ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_SGrup>(this);
							ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
							qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditrRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditrRoMajOD_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditrRoMajOD_SySlownik.Enabled && !EditrRoMajOD_SySlownik.ReadOnly && EditrRoMajOD_SySlownik.IsUserModified)
							{
								rRoMajOD.SySlownik = EditrRoMajOD_SySlownik.Text;
							}
							ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, rRoMajOD.SySlownik, true);
							rRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
							{
								qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
							}
							ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_SRoMaj>(this);
							ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
							qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqSGWOD_SySlownik.ContainsFocus || ActiveControl == EditqSGWOD_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
							{
								qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
							}
							ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
							qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqSGWDO_SySlownik.ContainsFocus || ActiveControl == EditqSGWDO_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
							{
								qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
							}
							ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_SSGW>(this);
							ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
							qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqRodzDzOD_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
							{
								qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
							}
							ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
							qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqRodzDzDO_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
							{
								qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
							}
							ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
							ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
							qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqTypOD_SySlownik.ContainsFocus || ActiveControl == EditqTypOD_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
							{
								qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
							}
							ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
							qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditqTypDO_SySlownik.ContainsFocus || ActiveControl == EditqTypDO_SySlownik)
					{
						if (key != null)
						{
							if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
							{
								qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
							}
							ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_STyp>(this);
							ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
							qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}

					// Zoom is consumed even when none of the listed fields has focus.
					key = null;
				}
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
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// Previous-field moves focus with a Shift+Tab only when the active control
					// does not take the key itself.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// Next-field returns true, skipping the rest of the chain and the final
					// self-call, only when the active control does not take the key, focus
					// actually moved to another control, and sendKeyBack is false; in every other
					// case the key is consumed and processing continues.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && sendKeyBack == false)
					{
						return true;
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
				{
					// Modify and query keys switch the execution control to update or select mode
					// and then rebind the controls.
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
				// Keys still unhandled go to the global handler, and whatever it returns is put
				// back into the keyboard only when sendKeyBack is true, as it is for the calls
				// made from the zoom branches.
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
			// After one key is handled, the method calls itself to take the next one. The chain
			// stops when the buffer is empty or keys cannot be accepted, because those returns
			// happen inside the try and skip this call; every path that reaches the end returns
			// false.
			ProcessKeys(sendKeyBack);
			return false;
		}
		

		/// <summary>
		/// Wykonanie programu.
		/// </summary>
		private void InitializeForm()
		{
			// TaskInitialize runs first, then the database and the first row are prepared before
			// ExecuteFlow starts the form's flow from the active control.
			TaskInitialize();

			bool dataReady = true;
			InitDatabase();
			// The initial dataReady value is always overwritten here, and when RowLoadData returns
			// false the flow still runs once before Terminate closes the form.
			dataReady = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();

			if (!dataReady)
			{
				Terminate();
			}
		}

		private void Online_Shown(object sender, System.EventArgs e)
		{
		}
	}
}
