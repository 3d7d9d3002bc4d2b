/*
 * Implements the key handling, row-processing loop and control binding for the Wydruk form, which
 * works through the rows of tableROB_KASTRA and their linked tables. Keystrokes from ProcessCmdKey
 * and KeyDown go through ProcessKeys, which first offers them to the child tasks and procedures,
 * then handles navigation and form events. InitializeForm registers the form's executionControl on
 * FormStack, loops over rows with cascading finalize and initialize steps and table writes, then
 * unregisters and closes the form. BindControls copies the current record into the editors, and
 * each editor's Validated handler copies user edits back before running the execution flow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using Flow = KMPRuntime.Flow;
using Lang = KMPRuntime.Lang;


namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    public partial class Wydruk : Form
    {

        // Methods
        public virtual bool ProcessKeys( bool sendKeyBack )
        {
            try
            {
                if( TaskOpcje_wydruku != null )
                {
                    TaskOpcje_wydruku.ProcessKeys( sendKeyBack );
                }
                if( TaskPocz_STRONY != null )
                {
                    TaskPocz_STRONY.ProcessKeys( sendKeyBack );
                }
                if( TaskOgolem != null )
                {
                    TaskOgolem.ProcessKeys( sendKeyBack );
                }
                if( TaskSuma != null )
                {
                    TaskSuma.ProcessKeys( sendKeyBack );
                }
                if( ProgPlusiNaglowek_wydruku_WYDRUK != null )
                {
                    ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys( sendKeyBack );
                }
                if( ProgPlusCentruj_tekst_PROC != null )
                {
                    ProgPlusCentruj_tekst_PROC.ProcessKeys( sendKeyBack );
                }
                if( ProgPlusStopka_wydruku_ZENREREX != null )
                {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys( sendKeyBack );
                }
                if( ProgiTN_decyzja != null )
                {
                    ProgiTN_decyzja.ProcessKeys( sendKeyBack );
                }
                // If the form cannot accept keys right now, the pending keys are discarded instead
                // of being left in the buffer. DisableKeys is still false at this point, and the
                // finally block sets it to false again.
                if( ! executionControl.CanAcceptKeys( this, recordInitControl ) )
                {
                    Lang.Keyboard.KeyClear();
                    return false;
                }
                // Blocks key processing while this key is handled. The finally block clears the
                // flag on every exit path, including the early returns.
                executionControl.DisableKeys = true;
                // Peeks first so that an empty buffer returns without removing anything.
                // PoolKeyBuffer then takes the key out.
                string sender = Lang.Keyboard.PeekKeyBuffer();
                if( string.IsNullOrEmpty( sender ) )
                {
                    return false;
                }
                sender = Lang.Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at the key. If it reports the key as
                // handled, the form ignores it.
                if( Main_Program.Main_Program.This.ProcessKeys( sender, this ) )
				{
                    sender = null;
                }
                if( Lang.Keyboard.IsEventKey( sender, Lang.EventDefs.EventClose ) )
                {
                    this.Terminate();
                    sender = null;
                }
                // Cancel and view-refresh do the same work: they reopen the data and reload row 0.
                // If a row comes back, it is rebound into the editors; otherwise the form
                // terminates.
                if( Lang.Keyboard.IsEventKey( sender, Lang.EventDefs.EventCancel ) )
                {
                    this.InitDatabase();
                    if( this.RowLoadData( 0 ) )
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    sender = null;
                }
                if( Lang.Keyboard.IsEventKey( sender, Lang.EventDefs.EventExit ) )
                {
                    this.Terminate();
                    sender = null;
                }
                if( Lang.Keyboard.IsEventKey( sender, Lang.EventDefs.EventViewRefresh ) )
                {
                    this.InitDatabase();
                    if( this.RowLoadData( 0 ) )
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    sender = null;
                }
                if( Lang.Keyboard.IsEventKey( sender, Lang.EventDefs.EventPreviousField ) )
                {
                    // A previous-field key moves focus back only when the active control does not
                    // use that key itself. Focus moves by sending Shift+Tab.
                    if( ! Lang.Keyboard.AcceptsKey( sender, this.ActiveControl ) )
                    {
                        Lang.Keyboard.SendShiftTabKey();
                    }
                    sender = null;
                }
                if( Lang.Keyboard.IsEventKey( sender, Lang.EventDefs.EventNextField ) )
                {
                    // Returns true to mark the key as consumed only when the active control
                    // ignores the key, focus actually moved forward (wrapping and including nested
                    // controls), and the caller does not want the key resent.
                    if( ! Lang.Keyboard.AcceptsKey( sender, this.ActiveControl ) && this.SelectNextControl( this.ActiveControl, true, true, true, true ) && ! sendKeyBack )
                    {
                        return true;
                    }
                    sender = null;
                }
                // Any key still unhandled goes to the global event handler, which returns whatever
                // remains. With sendKeyBack set, that remainder is pushed back into the keyboard
                // stream.
                sender = Flow.GlobalEventHandler.HandleGlobalEvents( sender );
                if( sendKeyBack )
                {
                    if( sender != null )
                    {
                        Lang.Keyboard.SendKeys( sender );
                    }
                }
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            this.ProcessKeys( sendKeyBack );
            return false;
        }

        /// <summary>
        /// Runs the whole form lifecycle from registration to close. The order matters: names, task
        /// and database are set up first, rows are processed until RowLoadData fails, trailing
        /// finalizers run, and then the form is terminated and unregistered.
        /// </summary>
        private void InitializeForm()
        {
            // Register the execution control
            FormStack.Stack.Add( this.executionControl );

            // Execute global events, row content and actions
            int rowCount = 0;
            this.InitDatabaseNames();
            this.TaskInitialize();
            this.InitDatabase();
            while( this.RowLoadData( rowCount ) )
            {
                // The suffix (finalize) handlers below run between UndoRecordData and
                // RedoRecordData. On row 0 none of them run, because there is no earlier group to
                // close.
                this.reflect.UndoRecordData();
                // The six fields form a chain: KRST, vs_PodGrp, vs_Grupa, vs_Mat_Stan_,
                // vs_StanZaklZak, vs_ZaklMat_. A finalizer runs when its own field or any field
                // after it in the chain is dirty. For example, if only vs_Grupa changed on row 3,
                // the finalizers for KRST, vs_PodGrp and vs_Grupa run, in that order.
                if( ( ( rowCount != 0 ) && ((  ((  ((  ( this.tableROB_KASTRA.KRST.isDirty_KRST || this.isDirty_vs_PodGrp ) || this.isDirty_vs_Grupa ) || this.vs_Mat_Stan_.isDirty_Konto_anal_ ) || this.vs_StanZaklZak.isDirty_Konto_anal_ ) || this.vs_ZaklMat_.isDirty_Konto_anal_ )) ) ) )
                {
                    this.ChangeFinalize_field_KRSTSUFIX();
                }
                if( ( ( rowCount != 0 ) && ((  ((  ((  this.isDirty_vs_PodGrp || this.isDirty_vs_Grupa ) || this.vs_Mat_Stan_.isDirty_Konto_anal_ ) || this.vs_StanZaklZak.isDirty_Konto_anal_ ) || this.vs_ZaklMat_.isDirty_Konto_anal_ )) ) ) )
                {
                    this.ChangeFinalize_field_vs_PodGrpSUFIX();
                }
                if( ( ( rowCount != 0 ) && (((  ((  ( this.isDirty_vs_Grupa || this.vs_Mat_Stan_.isDirty_Konto_anal_ ) || this.vs_StanZaklZak.isDirty_Konto_anal_ ) || this.vs_ZaklMat_.isDirty_Konto_anal_ )) ) ) ) )
                {
                    this.ChangeFinalize_field_vs_GrupaSUFIX();
                }
                if( ( ( rowCount != 0 ) && (((  (( this.vs_Mat_Stan_.isDirty_Konto_anal_ || this.vs_StanZaklZak.isDirty_Konto_anal_ ) || this.vs_ZaklMat_.isDirty_Konto_anal_) )) ) ) )
                {
                    this.ChangeFinalize_field_vs_Mat_Stan_SUFIX();
                }
                if( ( ( rowCount != 0 ) && (((  ( this.vs_StanZaklZak.isDirty_Konto_anal_ || this.vs_ZaklMat_.isDirty_Konto_anal_ ) )) ) ) )
                {
                    this.ChangeFinalize_field_vs_StanZaklZakSUFIX();
                }
                if( ( ( rowCount != 0 ) && ( this.vs_ZaklMat_.isDirty_Konto_anal_ ) ) )
                {
                    this.ChangeFinalize_field_vs_ZaklMat_SUFIX();
                }
                this.reflect.RedoRecordData();
                // Prefix (initialize) handlers run in the reverse order, from vs_ZaklMat_ down to
                // KRST, using the same cascade. On row 0 all six run. In the vs_Grupa example, the
                // initializers for vs_Grupa, vs_PodGrp and KRST run.
                if( ( ( rowCount == 0 ) || ( this.vs_ZaklMat_.isDirty_Konto_anal_ ) ) )
                {
                    this.ChangeInitialize_field_vs_ZaklMat_PREFIX();
                }
                if( ( ( ( rowCount == 0 ) || ( this.vs_StanZaklZak.isDirty_Konto_anal_ ) ) || ( this.vs_ZaklMat_.isDirty_Konto_anal_ ) ) )
                {
                    this.ChangeInitialize_field_vs_StanZaklZakPREFIX();
                }
                if( ( ( ( ( rowCount == 0 ) || ( this.vs_Mat_Stan_.isDirty_Konto_anal_ ) ) || ( this.vs_StanZaklZak.isDirty_Konto_anal_ ) ) || ( this.vs_ZaklMat_.isDirty_Konto_anal_ ) ) )
                {
                    this.ChangeInitialize_field_vs_Mat_Stan_PREFIX();
                }
                if( ( ( ( ( ( rowCount == 0 ) || ( this.isDirty_vs_Grupa ) ) || ( this.vs_Mat_Stan_.isDirty_Konto_anal_ ) ) || ( this.vs_StanZaklZak.isDirty_Konto_anal_ ) ) || ( this.vs_ZaklMat_.isDirty_Konto_anal_ ) ) )
                {
                    this.ChangeInitialize_field_vs_GrupaPREFIX();
                }
                if( ( ( ( ( ( ( rowCount == 0 ) || ( this.isDirty_vs_PodGrp ) ) || ( this.isDirty_vs_Grupa ) ) || ( this.vs_Mat_Stan_.isDirty_Konto_anal_ ) ) || ( this.vs_StanZaklZak.isDirty_Konto_anal_ ) ) || ( this.vs_ZaklMat_.isDirty_Konto_anal_ ) ) )
                {
                    this.ChangeInitialize_field_vs_PodGrpPREFIX();
                }
                if( ( ( ( ( ( ( ( rowCount == 0 ) || ( this.tableROB_KASTRA.KRST.isDirty_KRST ) ) || ( this.isDirty_vs_PodGrp ) ) || ( this.isDirty_vs_Grupa ) ) || ( this.vs_Mat_Stan_.isDirty_Konto_anal_ ) ) || ( this.vs_StanZaklZak.isDirty_Konto_anal_ ) ) || ( this.vs_ZaklMat_.isDirty_Konto_anal_ ) ) )
                {
                    this.ChangeInitialize_field_KRSTPREFIX();
                }
                // Dirty flags are cleared only after both cascades have read them, so the row
                // hooks that follow start from a clean state.
                this.ResetDirty();
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                // Records this row's data; the next iteration brackets its finalizers with
                // UndoRecordData and RedoRecordData after this call.
                this.reflect.MemorizeRecordData();
                // The mode checks are independent, so each mode flag that is set triggers its
                // write. The main table is inserted, updated or deleted according to the mode,
                // while the five linked tables are always updated.
                if( this.executionControl.IsCreateMode )
                {
                    this.tableROB_KASTRA.Insert();
                    this.tableKaOpisLink57.Update();
                    this.tableAMSZaklLink88.Update();
                    this.tableAMStanKoszLink94.Update();
                    this.tableAMSMOdLink102.Update();
                    this.tableAMSezonLink110.Update();
                }
                if( this.executionControl.IsUpdateMode )
                {
                    this.tableROB_KASTRA.Update();
                    this.tableKaOpisLink57.Update();
                    this.tableAMSZaklLink88.Update();
                    this.tableAMStanKoszLink94.Update();
                    this.tableAMSMOdLink102.Update();
                    this.tableAMSezonLink110.Update();
                }
                if( this.executionControl.IsDeleteMode )
                {
                    this.tableROB_KASTRA.Delete();
                    this.tableKaOpisLink57.Update();
                    this.tableAMSZaklLink88.Update();
                    this.tableAMStanKoszLink94.Update();
                    this.tableAMSMOdLink102.Update();
                    this.tableAMSezonLink110.Update();
                }
                // Lets pending application events run between rows. The row counter then moves on
                // to the next index to load.
                this.executionControl.ApplicationEvents();
                rowCount++;
            }

            // Execute global events, row finalize 
            if( this.executionControl.CurrentDataRow > 0 )
            {
                // SetDirty(KRST) - Finalize
                this.ChangeFinalize_field_KRSTSUFIX();
            }
            if( this.executionControl.CurrentDataRow > 0 )
            {
                // SetDirty(vs_PodGrp) - Finalize
                this.ChangeFinalize_field_vs_PodGrpSUFIX();
            }
            if( this.executionControl.CurrentDataRow > 0 )
            {
                // SetDirty(vs_Grupa) - Finalize
                this.ChangeFinalize_field_vs_GrupaSUFIX();
            }
            if( this.executionControl.CurrentDataRow > 0 )
            {
                // SetDirty(vs_Mat_Stan_) - Finalize
                this.ChangeFinalize_field_vs_Mat_Stan_SUFIX();
            }
            if( this.executionControl.CurrentDataRow > 0 )
            {
                // SetDirty(vs_StanZaklZak) - Finalize
                this.ChangeFinalize_field_vs_StanZaklZakSUFIX();
            }
            if( this.executionControl.CurrentDataRow > 0 )
            {
                // SetDirty(vs_ZaklMat_) - Finalize
                this.ChangeFinalize_field_vs_ZaklMat_SUFIX();
            }
            // Terminate runs before the execution control is removed from FormStack. The text data
            // fields are then released.
            this.Terminate();

            // Unregister the execution control
            FormStack.Stack.Remove( this.executionControl );

            // Release all events
            textDataWydruk_Naglowek_STR_pelny_szeroki_15 = null;
            textDataWydruk_Rekord_szeroki_3 = null;
            textDataWydruk_Rekord_waski_2 = null;
            textDataWydruk_Naglowek_STR_pelny_waski_12 = null;
            textDataWydruk_Koniec_STR_16 = null;
            textDataWydruk_Naglowek_STR_krot_szeroki_15 = null;
            textDataWydruk_Naglowek_STR_krot_waski_12 = null;

            // Inactivate the form
            executionControl.IsActive = false;
            // Closes the window only if it is still shown.
            if( Visible )
            {
                Close();
            }
        }

        private void Wydruk_Shown( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Called as focus moves by tab index. Landing just past the NrInw_S_Indeks editor
        /// processes keys with sendKeyBack set, so unhandled keys are resent. Landing on
        /// recordFinalizeControl re-enters with index 0 and moves focus to the first control from
        /// the form. Always returns true.
        /// </summary>
        public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard )
        {
            if( ( tabIndex == ( EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex + 1 ) ) )
            {
                this.ProcessKeys( true );
            }
            if( ( tabIndex == this.recordFinalizeControl.TabIndex ) )
            {
                this.PerformGUI( 0, true, true );
                this.SelectNextControl( this, true, true, true, true );
            }
            return true;
        }

        /// <summary>
        /// Queues the raw key data and processes it without resending leftover keys.
        /// </summary>
        private void Wydruk_KeyDown( object sender, KeyEventArgs e )
        {
            Lang.Keyboard.KeyPut( e.KeyData );
            this.ProcessKeys( false );
        }

        /// <summary>
        /// Event-handler overload, so binding can be wired to any EventHandler; it just calls the
        /// private BindControls.
        /// </summary>
        public virtual void BindControls( object sender, EventArgs e )
        {
            this.BindControls();
        }

        /// <summary>
        /// Copies the current tableROB_KASTRA record into the editors and makes them read-only in
        /// select mode. It does nothing when there is no execution control or when binding is
        /// switched off.
        /// </summary>
        private void BindControls()
        {
            if( (( this.executionControl == null ) || ( ! this.executionControl.BindControls )) )
            {
                return;
            }
            ControlBox = false;
            ((TextEditor)EdittableROB_KASTRA_SyZak_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
            // Values are written only when they differ from what the editor shows. The four
            // numeric fields follow this pattern, and the S_Indeks text field uses the same idea.
            decimal valueSyZak_SY_zakladu_Z = tableROB_KASTRA.SyZak.SY_zakladu_Z;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent( valueSyZak_SY_zakladu_Z );
            ((TextEditor)EdittableROB_KASTRA_SyStan_Konto_anal_).ReadOnly = executionControl.IsSelectMode;
            decimal valueSyStan_Konto_anal_ = tableROB_KASTRA.SyStan.Konto_anal_;
            EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent( valueSyStan_Konto_anal_ );
            ((TextEditor)EdittableROB_KASTRA_SyMod_Konto_anal_).ReadOnly = executionControl.IsSelectMode;
            decimal valueSyMod_Konto_anal_ = tableROB_KASTRA.SyMod.Konto_anal_;
            EdittableROB_KASTRA_SyMod_Konto_anal_.SetValueIfDifferent( valueSyMod_Konto_anal_ );
            ((TextEditor)EdittableROB_KASTRA_KRST_KRST).ReadOnly = executionControl.IsSelectMode;
            decimal valueKRST_KRST = tableROB_KASTRA.KRST.KRST;
            EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent( valueKRST_KRST );
            // The input mask for the inventory-number editor comes from WzorNrInw on the
            // grandparent form's tableAMParAmorLink71, with the text passed through STrim first.
            EdittableROB_KASTRA_NrInw_S_Indeks.Mask = Lang.Strings.STrim(this.parent.parent.tableAMParAmorLink71.WzorNrInw );
            EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string textEdittableROB_KASTRA_NrInw_S_Indeks = tableROB_KASTRA.NrInw.S_Indeks;
			EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent( textEdittableROB_KASTRA_NrInw_S_Indeks );
            // After all editors are refreshed, the runtime is told to update the active control.
            Lang.Runtime.UpdateActiveControl( this );
        }

        /// <summary>
        /// Marks the entered editor as the current control. The status line is cleared only when
        /// the control actually changed, so re-entering the same editor keeps its message.
        /// </summary>
        private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter( object sender, EventArgs e )
        {
                this.executionControl.CurrentControl = (Control)sender;
                if( this.executionControl.HasControlChanged() )
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("");
                }
        }

        /// <summary>
        /// Writes the editor value back only when binding is on, the editor is enabled and
        /// writable, and the user changed it; otherwise record data is left untouched. The decimal
        /// Value is cast to int, which truncates toward zero (12.7 becomes 12) and throws
        /// OverflowException when the value is outside the int range. Afterwards the flow is
        /// executed from this editor to the newly active control.
        /// </summary>
        private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated( object sender, EventArgs e )
        {
            if( executionControl.BindControls && ((TextEditor)EdittableROB_KASTRA_SyZak_SY_zakladu_Z).Enabled && (! ((TextEditor)EdittableROB_KASTRA_SyZak_SY_zakladu_Z).ReadOnly) && ((TextEditor)EdittableROB_KASTRA_SyZak_SY_zakladu_Z).IsUserModified)
			{
				tableROB_KASTRA.SyZak.SY_zakladu_Z = (int)EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
			}
            this.executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
            this.executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow( this, (Control)sender, this.ActiveControl );
        }

        private void EdittableROB_KASTRA_SyStan_Konto_anal__Enter( object sender, EventArgs e )
        {
                this.executionControl.CurrentControl = (Control)sender;
                if( this.executionControl.HasControlChanged() )
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("");
                }
            return;
        }

        /// <summary>
        /// Same write-back rule and int conversion as the other numeric editors, applied to
        /// SyStan.Konto_anal_.
        /// </summary>
        private void EdittableROB_KASTRA_SyStan_Konto_anal__Validated( object sender, EventArgs e )
        {
            if( executionControl.BindControls && EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled && (! EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly) && ((TextEditor)EdittableROB_KASTRA_SyStan_Konto_anal_).IsUserModified)
			{
				tableROB_KASTRA.SyStan.Konto_anal_ = (int)EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
			}
            this.executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
            this.executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow( this, (Control)sender, ActiveControl ) ;
        }

        private void EdittableROB_KASTRA_SyMod_Konto_anal__Enter( object sender, EventArgs e )
        {
                this.executionControl.CurrentControl = (Control)sender;
                if( this.executionControl.HasControlChanged() )
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("");
                }
            return;
        }

        /// <summary>
        /// Same write-back rule and int conversion, applied to SyMod.Konto_anal_.
        /// </summary>
        private void EdittableROB_KASTRA_SyMod_Konto_anal__Validated( object sender, EventArgs e )
        {
            if( executionControl.BindControls && EdittableROB_KASTRA_SyMod_Konto_anal_.Enabled && (! EdittableROB_KASTRA_SyMod_Konto_anal_.ReadOnly) && ((TextEditor)EdittableROB_KASTRA_SyMod_Konto_anal_).IsUserModified )
			{
				this.tableROB_KASTRA.SyMod.Konto_anal_ = (int)EdittableROB_KASTRA_SyMod_Konto_anal_.Value;
			}
            this.executionControl.PreviousControl = EdittableROB_KASTRA_SyMod_Konto_anal_;
            this.executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow( this, (Control)sender, ActiveControl ) ;
        }

        private void EdittableROB_KASTRA_KRST_KRST_Enter( object sender, EventArgs e )
        {
                this.executionControl.CurrentControl = (Control)sender;
                if( this.executionControl.HasControlChanged() )
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("");
                }
            return;
        }

        /// <summary>
        /// Same write-back rule and int conversion, applied to KRST.KRST.
        /// </summary>
        private void EdittableROB_KASTRA_KRST_KRST_Validated( object sender, EventArgs e )
        {
            if( executionControl.BindControls && EdittableROB_KASTRA_KRST_KRST.Enabled && (! EdittableROB_KASTRA_KRST_KRST.ReadOnly) && ((TextEditor)EdittableROB_KASTRA_KRST_KRST).IsUserModified)
            {
				tableROB_KASTRA.KRST.KRST = (int)EdittableROB_KASTRA_KRST_KRST.Value;
			}
            this.executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
            this.executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow( this, (Control)sender, ActiveControl ) ;
        }

        private void EdittableROB_KASTRA_NrInw_S_Indeks_Enter( object sender, EventArgs e )
        {
                this.executionControl.CurrentControl = (Control)sender;
                if( this.executionControl.HasControlChanged() )
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("");
                }
            return;
        }

        /// <summary>
        /// Text counterpart of the numeric handlers: the editor's raw Text is stored in
        /// NrInw.S_Indeks without conversion, under the same four conditions.
        /// </summary>
        private void EdittableROB_KASTRA_NrInw_S_Indeks_Validated( object sender, EventArgs e )
        {
          if(  executionControl.BindControls 
            && EdittableROB_KASTRA_NrInw_S_Indeks.Enabled
            && (! EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly)
            && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)
			{
				tableROB_KASTRA.NrInw.S_Indeks = ((Control)EdittableROB_KASTRA_NrInw_S_Indeks).Text;
			}
            this.executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
            this.executionControl.CurrentControl = ActiveControl;
            this.executionControl.ExecuteFlow( this, (Control)sender, ActiveControl ) ;
        }

        /// <summary>
        /// Runs the flow from the record-start control only once in a row. If it is already the
        /// previous control, a repeated validation is ignored. The flow starts with a null source
        /// control.
        /// </summary>
        private void recordInitControl_Validated( object sender, EventArgs e )
        {
            if( executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow( this, null, executionControl.CurrentControl ) ;
			}
        }

        private void recordFinalizeControl_Enter( object sender, EventArgs e )
        {
        }


        /// <summary>
        /// Keys that the keyboard layer marks to ignore go straight to standard processing.
        /// Otherwise the key is recorded and processed, and returning true tells Windows Forms that
        /// the key was handled.
        /// </summary>
        protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
        {
            if( Lang.Keyboard.IgnoreNextKey( keyData ) )
            {
                return base.ProcessCmdKey( ref msg, keyData );
            }
            else
            {
                Lang.Keyboard.KeyPress( keyData );
                if( ProcessKeys( false ) )
                {
                    return true;
                }
            }
            return base.ProcessCmdKey( ref msg, keyData );
        }

        /// <summary>
        /// Disposes the designer component container only on explicit disposal and only when it
        /// exists, then calls the base Form disposal.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
