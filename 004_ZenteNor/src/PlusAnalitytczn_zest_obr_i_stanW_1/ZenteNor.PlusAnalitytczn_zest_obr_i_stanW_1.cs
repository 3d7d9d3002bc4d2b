/*
 * Runs a Windows Forms screen that reads one record matching the parent's year and the current
 * `VE_Grupa_WNP.SySlownik`, lets the user pick range bounds through lookup programs, and shuts
 * down every child program when it closes. `InitializeForm` starts the task, opens the database
 * and loads row 0 through `RowLoadData`, which calls `DataInitialize` to query
 * `DataSource19tableAMSGrpWNP`. `ProcessKeys` first forwards keys to each child program that
 * exists, then takes one key from the buffer and runs the first matching handler. A handler
 * consumes the key by setting the buffer to null. `Terminate` and `CloseForm` share the
 * `executionControl` flags, so closing from a key, a window close or a child finishes only once.
 */
#pragma warning disable 109
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
using System;
using System.Runtime;
using System.Windows.Forms;
using KMPRuntime.Flow;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
public partial class  Online : System.Windows.Forms.Form { 
	/// <summary>
	/// Shuts the screen down. It finalizes a dirty edited row, finalizes the task, terminates each
	/// child program that was created, unregisters update handlers, closes the form and then drops
	/// the data source.
	/// </summary>
	public virtual void  Terminate () {
		// Guards against re-entry. `CloseForm` can call `Close`, which runs `OnClosed` and then
		// `Terminate` again. The flag is set before that can happen, so the second call returns
		// here.
		if ( executionControl.IsTerminating) {
			return;
		}
		executionControl.IsTerminating = true;
		// Unsaved edits are written only when the screen is in edit mode and something changed. A
		// clean row is left alone.
		if ( (  (  executionControl.IsEditing ) && IsDirty () ) ) {
			RowFinalize ();
		}
		TaskFinalize ();
		// Child program fields stay null until a lookup creates them, so each one is checked
		// before it is terminated.
		if ( ( object ) ProgPlusiDaj_nazwe_miesiaca_nr != null ) {
			ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
		}
		if ( ( object ) ProgPlusSGrupWNP != null ) {
			ProgPlusSGrupWNP.Terminate();
		}
		if ( ( object ) ProgP_Zaklady != null ) {
			ProgP_Zaklady.Terminate();
		}
		if ( ( object ) ProgPlusSKRST != null ) {
			ProgPlusSKRST.Terminate();
		}
		if ( ( object ) ProgP_SGrup != null ) {
			ProgP_SGrup.Terminate();
		}
		if ( ( object ) ProgP_SRoMaj != null ) {
			ProgP_SRoMaj.Terminate();
		}
		if ( ( object ) ProgP_SSGW != null ) {
			ProgP_SSGW.Terminate();
		}
		if ( ( object ) ProgP_Rodzaje_dzialalnosci != null ) {
			ProgP_Rodzaje_dzialalnosci.Terminate();
		}
		if ( ( object ) ProgP_STyp != null ) {
			ProgP_STyp.Terminate();
		}
		if ( ( object ) ProgNacisnietoButtonOK != null ) {
			ProgNacisnietoButtonOK.Terminate();
		}
		if ( ( object ) ProgPlusiNacisnij_klawisz != null ) {
			ProgPlusiNacisnij_klawisz.Terminate();
		}
		if ( ( object ) ProgPlusWczytaj_Opcje_PROC != null ) {
			ProgPlusWczytaj_Opcje_PROC.Terminate();
		}
		// The form is marked inactive before handlers are removed and the form closes.
		// `Online_Click` checks this flag and stops refocusing.
		executionControl.IsActive = false;
		UnregisterUpdateHandlers ();
		CloseForm ();
		// Clearing the source here makes `DataInitialize` skip both of its query blocks if it runs
		// again before a new source is set.
		DataSource19tableAMSGrpWNP = null;
		tableAMSGrpWNPLink19.ResetIdentity();
	}
	protected override void OnClosed ( EventArgs e ) {
		// Setting this flag before `Terminate` stops `CloseForm` from calling `Close` on a form
		// that is already closing.
		executionControl.IsOnClosed = true;
		this.Terminate();
		// Focus goes back to the parent window after this screen has shut down.
		Runtime.FocusParent ( this );
		base.OnClosed(e);
	}
	/// <summary>
	/// Closes the forms of all created child programs first, then this form.
	/// </summary>
	public virtual void  CloseForm () {
		if ( ( object ) ProgPlusiDaj_nazwe_miesiaca_nr != null ) {
			ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
		}
		if ( ( object ) ProgPlusSGrupWNP != null ) {
			ProgPlusSGrupWNP.CloseForm();
		}
		if ( ( object ) ProgP_Zaklady != null ) {
			ProgP_Zaklady.CloseForm();
		}
		if ( ( object ) ProgPlusSKRST != null ) {
			ProgPlusSKRST.CloseForm();
		}
		if ( ( object ) ProgP_SGrup != null ) {
			ProgP_SGrup.CloseForm();
		}
		if ( ( object ) ProgP_SRoMaj != null ) {
			ProgP_SRoMaj.CloseForm();
		}
		if ( ( object ) ProgP_SSGW != null ) {
			ProgP_SSGW.CloseForm();
		}
		if ( ( object ) ProgP_Rodzaje_dzialalnosci != null ) {
			ProgP_Rodzaje_dzialalnosci.CloseForm();
		}
		if ( ( object ) ProgP_STyp != null ) {
			ProgP_STyp.CloseForm();
		}
		if ( ( object ) ProgNacisnietoButtonOK != null ) {
			ProgNacisnietoButtonOK.CloseForm();
		}
		if ( ( object ) ProgPlusiNacisnij_klawisz != null ) {
			ProgPlusiNacisnij_klawisz.CloseForm();
		}
		if ( ( object ) ProgPlusWczytaj_Opcje_PROC != null ) {
			ProgPlusWczytaj_Opcje_PROC.CloseForm();
		}
		// `Close` is called only for a visible form that did not arrive here from `OnClosed`, so
		// the close sequence is not started twice.
		if ( (  Visible ) && (  ! executionControl.IsOnClosed ) ) {
			Close();
		}
	}
	/// <summary>
	/// Clicking the form while it is active returns focus to the control that `executionControl`
	/// treats as current.
	/// </summary>
	void  Online_Click ( System.Object sender , EventArgs e) {
		if ( executionControl.IsActive) {
			executionControl.FocusCurrent();
		}
	}
	/// <summary>
	/// Loads the record for `RowNumber` and returns true when the controls were bound to freshly
	/// loaded data. Keys are disabled for the duration, and every return path enables them again.
	/// </summary>
	public virtual bool  RowLoadData ( int RowNumber) {
		bool MustLoad;
		executionControl.DisableKeys = true;
		// A dirty row is finalized only when a row is actually loaded. A `CurrentDataRow` of -1
		// means nothing has been loaded yet.
		if ( (  (  executionControl.IsEditing ) && IsDirty () ) && (  executionControl.CurrentDataRow != - 1 ) ) {
			RowFinalize ();
		}
		// This flag is always true, so once any row is loaded (`CurrentDataRow` is not -1), the
		// method returns false without reloading. Only the first call, with -1, reaches
		// `DataInitialize`.
		bool ThisIsNewInstanceOfLoadedRow = true;
		if ( (  executionControl.CurrentDataRow != - 1 ) ) {
			if ( ThisIsNewInstanceOfLoadedRow) {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		// Binding is switched off while the data is read and switched back on afterwards. The Zoom
		// handlers in `ProcessKeys` check this flag before copying control values into variables.
		executionControl.BindControls = false;
		MustLoad = DataInitialize ( RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		executionControl.BindControls = true;
		// `DataInitialize` has a single return of true, so this branch runs whenever the load is
		// reached.
		if ( MustLoad) {
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			// `RowInitialize` runs after the dirty flag is reset, and the controls are bound again
			// afterwards so they show any values it set.
			RowInitialize();
			BindControls();
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	/// <summary>
	/// Queries `DataSource19tableAMSGrpWNP` and copies its first row into `tableAMSGrpWNPLink19`.
	/// Update handlers are removed during the copy and registered again at the end, so filling the
	/// fields is not reported as a user change.
	/// </summary>
	bool  DataInitialize ( int RowNumber) {
		UnregisterUpdateHandlers ();
		tableAMSGrpWNPLink19.ResetIdentity();
		if ( DataSource19tableAMSGrpWNP!=null ) {
			// The Min and Max bounds receive the same prepared value, so the query matches one
			// year and one `SyGrWNP` exactly. For example, if `parent.v0_rok.Rok` is 2020, both
			// `RokMin` and `RokMax` are 2020.
			DataSource19tableAMSGrpWNP.AddQuery("RokMin",tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
			DataSource19tableAMSGrpWNP.AddQuery("RokMax",tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
			DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMin",tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
			DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMax",tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
			DataSource19tableAMSGrpWNP.ReinitSource();
		}
		if ( DataSource19tableAMSGrpWNP!=null ) {
			// Only row 0 is read, and any further matching rows are ignored. `v_jest_grupa_WNP`
			// records whether a match was found.
			if ( DataSource19tableAMSGrpWNP.HasRow(0) ) {
				var drvar = DataSource19tableAMSGrpWNP.ReadRow(0);
				tableAMSGrpWNPLink19.ReadIdentity (drvar);
				tableAMSGrpWNPLink19.ReadRok (drvar);
				tableAMSGrpWNPLink19.ReadSyGrWNP (drvar);
				tableAMSGrpWNPLink19.ReadNaGrWNP (drvar);
				v_jest_grupa_WNP = true;
			} else {
			// With no match, the link fields are reset to 0 and empty strings, so values from a
			// previous read do not remain.
			tableAMSGrpWNPLink19.ResetIdentity();
			tableAMSGrpWNPLink19.Rok = 0;
			tableAMSGrpWNPLink19.SyGrWNP = "";
			tableAMSGrpWNPLink19.NaGrWNP = "";
				v_jest_grupa_WNP = false;
			}
		}
		v_F7_Opcje = "F7 Opcje";
		RegisterUpdateHandlers ();
		return true;
	}
	/// <summary>
	/// Handles pending keys for this screen. Keys go to the child programs first, then to this
	/// form's handlers in a fixed order: F7, user actions, the main program, Close, Cancel, Exit,
	/// Zoom, Refresh, field moves and mode switches. Any key still unhandled goes to the global
	/// handler.
	/// </summary>
	public virtual bool  ProcessKeys ( bool sendKeyBack) {
		try {
			if ( ( object ) ProgPlusiDaj_nazwe_miesiaca_nr != null ) {
				ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgPlusSGrupWNP != null ) {
				ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgP_Zaklady != null ) {
				ProgP_Zaklady.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgPlusSKRST != null ) {
				ProgPlusSKRST.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgP_SGrup != null ) {
				ProgP_SGrup.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgP_SRoMaj != null ) {
				ProgP_SRoMaj.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgP_SSGW != null ) {
				ProgP_SSGW.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgP_Rodzaje_dzialalnosci != null ) {
				ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgP_STyp != null ) {
				ProgP_STyp.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgNacisnietoButtonOK != null ) {
				ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgPlusiNacisnij_klawisz != null ) {
				ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
			}
			if ( ( object ) ProgPlusWczytaj_Opcje_PROC != null ) {
				ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
			}
			// When `executionControl` rejects input, the whole keyboard buffer is cleared so no
			// key is left for later.
			if ( ! executionControl.CanAcceptKeys ( this , recordInitControl ) ) {
				Keyboard.KeyClear ();
				return false;
			}
			executionControl.DisableKeys = true;
			// The buffer is peeked first so an empty buffer returns without removing anything.
			// `PoolKeyBuffer` then takes the key.
			string KeysBuffer= Keyboard.PeekKeyBuffer();
			if ( System.String.IsNullOrEmpty ( KeysBuffer ) ) {
				return false;
			}
			KeysBuffer = Keyboard.PoolKeyBuffer();
			// The F7 key is consumed only if its handler returns true. Otherwise it continues to
			// the checks below.
			if ( (  KeysBuffer == EventDefs.KeyF7 ) && EventCustomKeyF7_96 () ) {
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventUserAction20 ) ) {
				EventCustomActivationUser_Action_20 ();
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventUserAction19 ) ) {
				EventCustomActivationUser_Action_19 ();
				KeysBuffer = null;
			}
			if ( (  Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventUserAction7 ) ) && EventCustomActivationUser_Action_7_96 () ) {
				KeysBuffer = null;
			}
			// The main program is given the key before this screen's own Close, Cancel and Zoom
			// handling, and it consumes the key by returning true.
			if ( Main_Program.Main_Program.This.ProcessKeys ( KeysBuffer , this ) ) {
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventClose ) ) {
				Terminate ();
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventCancel ) ) {
				// Cancel reopens the database and reloads row 0. If nothing loads, the screen
				// terminates.
				InitDatabase ();
				if ( RowLoadData ( 0 ) ) {
					BindControls ();
				} else {
					Terminate ();
				}
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventExit ) ) {
				Terminate ();
				KeysBuffer = null;
			}
			// Zoom opens a lookup for the focused field. The handler first copies a user-modified,
			// editable value from the control into its variable, so the lookup starts from what
			// was typed. It then creates the lookup program, runs it with the parent's year, the
			// current value and true, and copies its result back.
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventZoom ) ) {
				//|LOCAL ACTION
				if ( EditVE_Grupa_WNP_SySlownik.ContainsFocus || this.ActiveControl==EditVE_Grupa_WNP_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified ) {
							VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
						}
						// The `VE_Grupa_WNP` lookup runs only when the parent's
						// `tableAMParAmorLink75.WNP` is set. Otherwise Zoom on this field only
						// reprocesses keys.
						if ( parent.tableAMParAmorLink75.WNP ) {
							ProgPlusSGrupWNP = Repository.Provide < ZenteNor.AllPrograms.IPlusSGrupWNP > ( this ) ;
							ProgPlusSGrupWNP.Run (parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
							VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
							ProcessKeys ( true );
						}
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl==EditqZakOD_SY_zakladu_Z ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified ) {
							qZakOD.SY_zakladu_Z = ( int ) EditqZakOD_SY_zakladu_Z.Value;
						}
						// The lookup program is fetched from the repository on every Zoom and
						// stored in the field. `Terminate`, `CloseForm` and the key forwarding at
						// the top of this method then reach it.
						ProgP_Zaklady = Repository.Provide < ZenteNor.AllPrograms.IP_Zaklady > ( this ) ;
						ProgP_Zaklady.Run (parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
						qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						// Keys are processed again after the lookup returns, so keys it left in
						// the buffer are handled by this screen.
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl==EditqZakDO_SY_zakladu_Z ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified ) {
							qZakDO.SY_zakladu_Z = ( int ) EditqZakDO_SY_zakladu_Z.Value;
						}
						ProgP_Zaklady = Repository.Provide < ZenteNor.AllPrograms.IP_Zaklady > ( this ) ;
						ProgP_Zaklady.Run (parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
						qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl==EditqKRSTOD_KRST ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified ) {
							qKRSTOD.KRST = ( int ) EditqKRSTOD_KRST.Value;
						}
						ProgPlusSKRST = Repository.Provide < ZenteNor.AllPrograms.IPlusSKRST > ( this ) ;
						ProgPlusSKRST.Run (parent.v0_rok.Rok, qKRSTOD.KRST, true);
						qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl==EditqKRSTDO_KRST ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified ) {
							qKRSTDO.KRST = ( int ) EditqKRSTDO_KRST.Value;
						}
						ProgPlusSKRST = Repository.Provide < ZenteNor.AllPrograms.IPlusSKRST > ( this ) ;
						ProgPlusSKRST.Run (parent.v0_rok.Rok, qKRSTDO.KRST, true);
						qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqGrmajOD_SySlownik.ContainsFocus || this.ActiveControl==EditqGrmajOD_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqGrmajOD_SySlownik.Enabled && !EditqGrmajOD_SySlownik.ReadOnly && EditqGrmajOD_SySlownik.IsUserModified ) {
							qGrmajOD.SySlownik = EditqGrmajOD_SySlownik.Text;
						}
						ProgP_SGrup = Repository.Provide < ZenteNor.AllPrograms.IP_SGrup > ( this ) ;
						ProgP_SGrup.Run (parent.v0_rok.Rok, qGrmajOD.SySlownik, true);
						qGrmajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqGrMajDO_SySlownik.ContainsFocus || this.ActiveControl==EditqGrMajDO_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified ) {
							qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
						}
						ProgP_SGrup = Repository.Provide < ZenteNor.AllPrograms.IP_SGrup > ( this ) ;
						ProgP_SGrup.Run (parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
						qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqRomajOD_SySlownik.ContainsFocus || this.ActiveControl==EditqRomajOD_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqRomajOD_SySlownik.Enabled && !EditqRomajOD_SySlownik.ReadOnly && EditqRomajOD_SySlownik.IsUserModified ) {
							qRomajOD.SySlownik = EditqRomajOD_SySlownik.Text;
						}
						ProgP_SRoMaj = Repository.Provide < ZenteNor.AllPrograms.IP_SRoMaj > ( this ) ;
						ProgP_SRoMaj.Run (parent.v0_rok.Rok, qRomajOD.SySlownik, true);
						qRomajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqRoMajDO_SySlownik.ContainsFocus || this.ActiveControl==EditqRoMajDO_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified ) {
							qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
						}
						ProgP_SRoMaj = Repository.Provide < ZenteNor.AllPrograms.IP_SRoMaj > ( this ) ;
						ProgP_SRoMaj.Run (parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
						qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl==EditqSGWOD_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified ) {
							qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
						}
						ProgP_SSGW = Repository.Provide < ZenteNor.AllPrograms.IP_SSGW > ( this ) ;
						ProgP_SSGW.Run (parent.v0_rok.Rok, qSGWOD.SySlownik, true);
						qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl==EditqSGWDO_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified ) {
							qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
						}
						ProgP_SSGW = Repository.Provide < ZenteNor.AllPrograms.IP_SSGW > ( this ) ;
						ProgP_SSGW.Run (parent.v0_rok.Rok, qSGWDO.SySlownik, true);
						qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl==EditqRodzDzOD_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified ) {
							qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
						}
						ProgP_Rodzaje_dzialalnosci = Repository.Provide < ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci > ( this ) ;
						ProgP_Rodzaje_dzialalnosci.Run (parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
						qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl==EditqRodzDzDO_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified ) {
							qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
						}
						ProgP_Rodzaje_dzialalnosci = Repository.Provide < ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci > ( this ) ;
						ProgP_Rodzaje_dzialalnosci.Run (parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
						qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl==EditqTypOD_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified ) {
							qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
						}
						ProgP_STyp = Repository.Provide < ZenteNor.AllPrograms.IP_STyp > ( this ) ;
						ProgP_STyp.Run (parent.v0_rok.Rok, qTypOD.SySlownik, true);
						qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				//|LOCAL ACTION
				if ( EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl==EditqTypDO_SySlownik ) {
					if ( KeysBuffer != null ) {
						if ( executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified ) {
							qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
						}
						ProgP_STyp = Repository.Provide < ZenteNor.AllPrograms.IP_STyp > ( this ) ;
						ProgP_STyp.Run (parent.v0_rok.Rok, qTypDO.SySlownik, true);
						qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
						ProcessKeys ( true );
						ProcessKeys ( true );
						KeysBuffer = null;
					}
				}
				// Zoom is consumed even when no listed field has focus, so it never reaches the
				// handlers below.
				KeysBuffer = null;
			}
			// Refresh repeats the Cancel sequence: reopen, reload row 0, and terminate if nothing
			// loads.
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventViewRefresh ) ) {
				InitDatabase ();
				if ( RowLoadData ( 0 ) ) {
					BindControls ();
				} else {
					Terminate ();
				}
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventPreviousField ) ) {
				// A control that accepts the key itself, such as a multi-line editor, keeps it.
				// Otherwise focus moves back with Shift+Tab.
				if ( ! Keyboard.AcceptsKey ( KeysBuffer , this.ActiveControl ) ) {
					Keyboard.SendShiftTabKey ();
				}
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventNextField ) ) {
				if ( ! Keyboard.AcceptsKey ( KeysBuffer , this.ActiveControl ) ) {
					// Moves forward through tab-stop controls, including nested ones, and wraps at
					// the end. When the move succeeds and keys are not being sent back, the method
					// returns true at once, and the `finally` block still enables keys.
					if ( this.SelectNextControl ( this.ActiveControl , true , true , true , true ) ) {
						if ( !sendKeyBack ) {
							return true;
						}
					}
				}
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventModifyRecords ) ) {
				// Switches `executionControl` into update mode and rebinds the controls.
				executionControl.SwitchToUpdate ();
				BindControls ();
				KeysBuffer = null;
			}
			if ( Keyboard.IsEventKey ( KeysBuffer , EventDefs.EventQueryRecords ) ) {
				// Switches `executionControl` into select mode and rebinds the controls.
				executionControl.SwitchToSelect ();
				BindControls ();
				KeysBuffer = null;
			}
			//|4113|ZDARZENIE PRZEKAZYWANE W GÓRĘ [EVENT BACKPOP]
			KeysBuffer = GlobalEventHandler.HandleGlobalEvents ( KeysBuffer );
			if ( sendKeyBack && KeysBuffer != null ) {
				Keyboard.SendKeys ( KeysBuffer );
			}
		}
		finally {
			// Keys are enabled again on every exit from the `try` block, including the early
			// returns and exceptions.
			executionControl.DisableKeys = false;
		}
		ProcessKeys ( sendKeyBack);
		return false;
	}
	/// <summary>
	/// Runs the startup order: start the task, open the database, load row 0, run the flow for the
	/// active control and bind the controls. If no row loaded, the screen terminates.
	/// </summary>
	void  InitializeForm () {
		TaskInitialize ();
		bool MustLoad = true;
		InitDatabase ();
		MustLoad = RowLoadData ( 0 );
		// The flow runs after the row is loaded, so it sees the values that `DataInitialize` read.
		executionControl.ExecuteFlow ( this , null , this.ActiveControl );
		BindControls ();
		if ( !MustLoad) {
			Terminate ();
		}
	}
	void  Online_Shown ( System.Object sender , EventArgs e) {
	}
}}
#pragma warning restore 109
