/*
 * Runs a record-by-record print pass over tableAMNKaSTra behind a small keyboard-driven form.
 * InitializeForm registers the execution control on FormStack and loads rows one at a time. For
 * each row that passes Range, it closes and opens the nested break groups (Zaklad, StanKoszt,
 * Grupa, PodGrp, KRST), runs the row steps and writes the tables according to create, update or
 * delete mode. Keys reach the Keyboard buffer through ProcessCmdKey or KeyDown, and ProcessKeys
 * drains them after giving child tasks and the main program the first turn. The edit controls get
 * table values in BindControls, and their Validated handlers write edited values back and then run
 * the execution flow.
 */
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W {
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	using KMPRuntime.Attribute;
	using RalsaDex;
	using KMPRuntime.Lang;
	using System.ComponentModel;
	using ZenteNor.AllPrograms;
	using ZenteNor;
	using KMPRuntime;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Forms;


	public partial class Wydruk : Form {

		/// <summary>
		/// Handles one buffered event per pass. Child tasks and called programs get the keys first.
		/// The event is then matched against close, cancel, exit, refresh and field-navigation
		/// events, and anything left goes to the global handler. With sendKeyBack set, an event
		/// still unhandled after that is pushed back with SendKeys.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack = true ) {
			try {
				if( TaskOpcje_wydruku != null ) {
					TaskOpcje_wydruku.ProcessKeys(sendKeyBack) ;
				}
				if( TaskPocz_STRONY != null ) {
					TaskPocz_STRONY.ProcessKeys(sendKeyBack) ;
				}
				if( TaskOgolem != null ) {
					TaskOgolem.ProcessKeys(sendKeyBack) ;
				}
				if( TaskDruk_rekord_ != null ) {
					TaskDruk_rekord_.ProcessKeys(sendKeyBack) ;
				}
				if( TaskDrukStanZakl != null ) {
					TaskDrukStanZakl.ProcessKeys(sendKeyBack) ;
				}
				if( TaskSuma != null ) {
					TaskSuma.ProcessKeys(sendKeyBack) ;
				}
				if(ProgPlusiNaglowek_wydruku_WYDRUK != null) {
					ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				}
				if(ProgPlusCentruj_tekst_PROC != null) {
					ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
				}
				if(ProgPlusStopka_wydruku_ZENREREX != null) {
					ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				}
				if(ProgiTN_decyzja != null) {
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses keys for this form, pending keys are dropped
				// rather than kept for later.
				if(!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys stays set while one event is handled. The finally block clears it on
				// every exit, including the early returns.
				executionControl.DisableKeys = true;
				string eventName = Keyboard.PeekKeyBuffer();
				// An empty buffer ends processing; this is the normal stop for the recursive call
				// at the end.
				if( String.IsNullOrEmpty( eventName ) ) {
					return false;
				}
				eventName = Keyboard.PoolKeyBuffer();
				// Setting eventName to null marks the event as handled, so none of the checks
				// below match it and nothing is sent back.
				if(Main_Program.Main_Program.This.ProcessKeys(eventName, this)) {
					eventName = null;
				}
				if(Keyboard.IsEventKey(eventName, EventDefs.EventClose)) {
					Terminate();
					eventName = null;
				}
				if(Keyboard.IsEventKey(eventName, EventDefs.EventCancel)) {
					// Cancel and refresh behave the same: the data is reopened and row 0 reloaded,
					// and if no row loads the form is terminated.
					InitDatabase();
					if( RowLoadData(0) ) {
						BindControls();
					} else {
						Terminate();
					}
					eventName = null;
				}
				if(Keyboard.IsEventKey(eventName, EventDefs.EventExit)) {
					Terminate();
					eventName = null;
				}
				if(Keyboard.IsEventKey(eventName, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if( RowLoadData(0) ) {
						BindControls();
					} else {
						Terminate();
					}
					eventName = null;
				}
				if(Keyboard.IsEventKey(eventName, EventDefs.EventPreviousField)) {
					if(!Keyboard.AcceptsKey(eventName, this.ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					eventName = null;
				}
				if(Keyboard.IsEventKey(eventName, EventDefs.EventNextField)) {
					if(!Keyboard.AcceptsKey(eventName, this.ActiveControl)) {
						// Returns true only when focus actually moved and the caller asked not to
						// send keys back, which lets ProcessCmdKey report the key as consumed.
						// This return also skips the recursive drain below.
						if( SelectNextControl( this.ActiveControl, true, true, true, true ) && !sendKeyBack ) {
							return true;
						}
					}
					eventName = null;
				}
				eventName = GlobalEventHandler.HandleGlobalEvents(eventName);
				if(sendKeyBack && eventName != null) {
					Keyboard.SendKeys(eventName);
				}
			}
			finally {
				executionControl.DisableKeys = false;
			}
			// Handles the next buffered event. Its result is discarded, so this call returns true
			// only through the focus-move path above.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm() {
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData is tried with row 0, 1, 2 and so on until it fails; loaded rows for
			// which Range() is false are skipped.
			for(int currentRow = 0; RowLoadData(currentRow); currentRow++) {
				if (Range()) {
				// Groups nest as Zaklad, StanKoszt, Grupa, PodGrp, KRST. A change at one level
				// closes that level and every inner one, innermost first. Row 0 closes nothing
				// because no group is open yet. These SUFIX handlers run between UndoRecordData
				// and RedoRecordData, so they see the record state that UndoRecordData sets.
				reflect.UndoRecordData();
					if( currentRow != 0 ) {
						if (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
							ChangeFinalize_field_vs_KRSTSUFIX();
						}
					}
					if( currentRow != 0 ) {
						if (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
							ChangeFinalize_field_vs_PodGrpSUFIX();
						}
					}
					if( currentRow != 0 ) {
						if (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
							ChangeFinalize_field_vs_GrupaSUFIX();
						}
					}
					if( currentRow != 0 ) {
						if (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
							ChangeFinalize_field_vs_StanKosztSUFIX();
						}
					}
					if( currentRow != 0 ) {
						if (vs_Zaklad.isDirty_SY_zakladu_Z) {
							ChangeFinalize_field_vs_ZakladSUFIX();
						}
					}
				reflect.RedoRecordData();
					// Opening runs outermost first. Example: if only Grupa changed, KRST, PodGrp
					// and Grupa were closed above, and Grupa, PodGrp and KRST are opened here,
					// while the StanKoszt and Zaklad groups stay open. Row 0 opens every level.
					if( currentRow == 0 || vs_Zaklad.isDirty_SY_zakladu_Z ) {
						ChangeInitialize_field_vs_ZakladPREFIX();
					}
					if( currentRow == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z ) {
						ChangeInitialize_field_vs_StanKosztPREFIX();
					}
					if( currentRow == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z ) {
						ChangeInitialize_field_vs_GrupaPREFIX();
					}
					if( currentRow == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z ) {
						ChangeInitialize_field_vs_PodGrpPREFIX();
					}
					if( currentRow == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z ) {
						ChangeInitialize_field_vs_KRSTPREFIX();
					}
				// Dirty flags are reset only after both the closing and the opening checks have
				// read them.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();
					// The linked tables are updated in all three modes; only the call on
					// tableAMNKaSTra differs between Insert, Update and Delete.
					if( executionControl.IsCreateMode ) {
						tableAMNKaSTra.Insert();
						tableAMSZaklLink68.Update();
						tableAMStanKoszLink74.Update();
						tableAMSezonLink82.Update();
						tableROB_OpcjeLink174.Update();
					}
					if( executionControl.IsUpdateMode ) {
						tableAMNKaSTra.Update();
						tableAMSZaklLink68.Update();
						tableAMStanKoszLink74.Update();
						tableAMSezonLink82.Update();
						tableROB_OpcjeLink174.Update();
					}
					if( executionControl.IsDeleteMode ) {
						tableAMNKaSTra.Delete();
						tableAMSZaklLink68.Update();
						tableAMStanKoszLink74.Update();
						tableAMSezonLink82.Update();
						tableROB_OpcjeLink174.Update();
					}
				executionControl.ApplicationEvents();
				}
			}
			// After the last row all levels are closed, innermost first, but only when
			// CurrentDataRow is above zero.
			if( executionControl.CurrentDataRow > 0 ) {
				ChangeFinalize_field_vs_KRSTSUFIX();
			}
			if( executionControl.CurrentDataRow > 0 ) {
				ChangeFinalize_field_vs_PodGrpSUFIX();
			}
			if( executionControl.CurrentDataRow > 0 ) {
				ChangeFinalize_field_vs_GrupaSUFIX();
			}
			if( executionControl.CurrentDataRow > 0 ) {
				ChangeFinalize_field_vs_StanKosztSUFIX();
			}
			if( executionControl.CurrentDataRow > 0 ) {
				ChangeFinalize_field_vs_ZakladSUFIX();
			}
			// Teardown order: terminate, unregister from FormStack, drop the print text buffers,
			// mark inactive, and close the window only if it is visible.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataWydruk_Naglowek_STR_pelny_szeroki_5 = null;
			textDataWydruk_Naglowek_STR_pelny_waski_6 = null;
			textDataWydruk_Koniec_STR_5 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_5 = null;
			textDataWydruk_Naglowek_STR_krot_waski_6 = null;
			executionControl.IsActive = false;
			if (this.Visible) {
				Close();
			}
		}

		private void Wydruk_Shown(object sender, System.EventArgs e) {

		}

		/// <summary>
		/// At the tab index just after NrInw, keys are drained with send-back. At
		/// recordFinalizeControl's index, the method runs itself for index 0 and moves focus to the
		/// next tabbable control from the form. Always returns true.
		/// </summary>
		public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard ) {
			if( tabIndex == EdittableAMNKaSTra_NrInw.TabIndex + 1 ) {
				ProcessKeys(true);
			}
			if( tabIndex == recordFinalizeControl.TabIndex ) {
				PerformGUI(0, true, true);
				this.SelectNextControl( this, true, true, true, true );
			}
			return true;
		}
		
		/// <summary>
		/// Puts the key in the buffer and drains it without send-back, so unhandled keys are not
		/// re-sent to the form.
		/// </summary>
		private void Wydruk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls( object sender, System.EventArgs e ) {
			BindControls();
		}

		private void BindControls() {
			// Binding is skipped when the execution control is missing or has binding off; the
			// Validated handlers check the same flag before writing back.
			if( executionControl == null || !executionControl.BindControls ) return;
			ControlBox = false ;
			// In select mode each edit is read-only. Values are pushed only when they differ from
			// what the control already holds.
			EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
			decimal value_2067 = tableAMNKaSTra.SyZak;
			EdittableAMNKaSTra_SyZak.SetValueIfDifferent(value_2067);
			EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
			decimal value_2068 = tableAMNKaSTra.SyStan;
			EdittableAMNKaSTra_SyStan.SetValueIfDifferent(value_2068);
			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal value_2069 = tableAMNKaSTra.KRST;
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(value_2069);
			// The NrInw mask comes from the grandparent's tableAMParAmorLink71, trimmed by
			// Strings.STrim.
			EdittableAMNKaSTra_NrInw.Mask = Strings.STrim( parent.parent.tableAMParAmorLink71.WzorNrInw );
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			string value_2070 = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(value_2070);
			Runtime.UpdateActiveControl( this );
		}

		private void EdittableAMNKaSTra_SyZak_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control) sender;
			// The status line is cleared only when HasControlChanged reports a change of control.
			if (executionControl.HasControlChanged( )) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMNKaSTra_SyZak_Validated(object sender, System.EventArgs e) {
			// The value is written back only for a user edit in an enabled, editable control while
			// binding is on. The cast to long truncates toward zero, so 12.7 is stored as 12, and
			// a value outside the long range throws OverflowException.
			if( executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified ) {
				tableAMNKaSTra.SyZak = (long) EdittableAMNKaSTra_SyZak.Value;
			}
			// Previous and current control are recorded before ExecuteFlow, which receives the
			// control being left and the one gaining focus.
			executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
		}

		private void EdittableAMNKaSTra_SyStan_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged( )) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMNKaSTra_SyStan_Validated(object sender, System.EventArgs e) {
			// Same write-back rule and long truncation as SyZak.
			if( executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified ) {
				tableAMNKaSTra.SyStan = (long) EdittableAMNKaSTra_SyStan.Value;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
		}

		private void EdittableAMNKaSTra_KRST_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged( )) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMNKaSTra_KRST_Validated(object sender, System.EventArgs e) {
			// Same write-back rule and long truncation as SyZak.
			if( executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified ) {
				tableAMNKaSTra.KRST = (long) EdittableAMNKaSTra_KRST.Value;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
		}

		private void EdittableAMNKaSTra_NrInw_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged( )) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMNKaSTra_NrInw_Validated(object sender, System.EventArgs e) {
			if( executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified ) {
				// NrInw is taken as text, so no numeric conversion applies.
				tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e) {
			// The flow runs only when recordInitControl is not already the previous control, so
			// repeated validation does not rerun it. The flow starts with a null source control.
			if( executionControl.PreviousControl != sender ) {
				executionControl.PreviousControl = ( Control )sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow( this, ( Control )null, executionControl.CurrentControl );
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
		}

		// processes Windows keys that should be mapped to events received by this window
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
			// Keys flagged by IgnoreNextKey bypass the buffer and go straight to standard
			// handling.
			if (Keyboard.IgnoreNextKey(keyData)) {
				// normal processing
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// True here means ProcessKeys moved focus for this key, so the key is reported as
			// handled and Windows does no further processing.
			if( ProcessKeys(false) ) {
				return true;
			}
			// normal processing
			return base.ProcessCmdKey(ref msg, keyData);
		}

		// clean up any resources being used
		protected override void Dispose(bool disposing) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	} // end of root class
} // end of namespace 
