/*
 * A form that walks the rows of the tableAMNKaSTra cursor, keeps the rows that pass the Range
 * filter, runs each through its row steps, and then writes it back to the tables in create, update
 * or delete mode. It also binds four edit fields (SyZak, SyStan, KRST, NrInw) to the current row.
 * Keys enter from ProcessCmdKey and the KeyDown handler, are placed in the shared Keyboard buffer,
 * and are drained by ProcessKeys. ProcessKeys passes them to the child tasks, then to the main
 * program, and finally handles the close, cancel, exit, refresh and field-navigation events.
 * executionControl is the shared state: it holds the mode flags, the current and previous control
 * used by the flow engine, and the DisableKeys switch. InitializeForm must run as one pass: it
 * registers the form on FormStack, loads and processes every row, then terminates, unregisters and
 * closes.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    #endregion Using Directives
    public partial class Wydruk : Form
    {

        #region Filter Methods

        // Filter Method(s)
        // Range Filter(s)
        private bool Range()
        {
            // Returns false, so the row is skipped, when either group holds. The first group can
            // only be true when v_Czy_Opcja is true, so it reduces to option mode being on while
            // v_jest_w_opcji is false. The second group can only be true when Tak_Nie_P is false,
            // so it reduces to Tak_Nie_P being false while WskRozchCa is true and both WPBOMM and
            // WPPrzychMM are 0. For example, with v_Czy_Opcja true and v_jest_w_opcji true, the
            // first group fails. The result then depends only on the second group.
            if (((parent.parent.v_Czy_Opcja == true) && // * Opis range
                ((parent.parent.v_Czy_Opcja == false) || (v_jest_w_opcji == false))) || // * Opis range
                ((parent.parent.P_Rozchodow_.Tak_Nie_P == false) && // * Opis range
                ((parent.parent.P_Rozchodow_.Tak_Nie_P == true) || // * Opis range
                ((tableAMNKaSTra.WskRozchCa == true) && // * Opis range
                (tableAMNKaSTra.WPBOMM == 0) && // * Opis range
                (tableAMNKaSTra.WPPrzychMM == 0))))) // * Opis range
            {
                // Complete Filter Method
                return false;
            }
            else
            {
                // The row passes the filter, so InitializeForm runs the row steps and the table
                // writes for it.
                return true;
            }
        }

        #endregion Method(s)

        #region Key Processes

        /// <summary>
        /// Handles at most one buffered key per pass, then calls itself again to take the next one.
        /// The calls end when the buffer is empty, when keys cannot be accepted, or when a
        /// next-field move succeeds while sendKeyBack is false. Only that focus-move case returns
        /// true, and it tells the caller the key was consumed. The result of the recursive call at
        /// the end is discarded, so every other path reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            /////////////////////////////////////////////////////////////////
            // The process is run twice (before/after) ProcessKeys            //
            /////////////////////////////////////////////////////////////////
            try
            {

                /////////////////////////////////////////////////////////////////
                // If there are Tasks - Call All Task(s) ProcessKeys              //
                /////////////////////////////////////////////////////////////////
                if (TaskOpcje_wydruku != null)
                {
                    // Each child task and called program that exists gets the same sendKeyBack
                    // flag before this form looks at the buffer. A null reference means that task
                    // is not active, and it is skipped.
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }
                if (TaskPocz_STRONY != null)
                {
                    TaskPocz_STRONY.ProcessKeys(sendKeyBack);
                }
                if (TaskCz_1 != null)
                {
                    TaskCz_1.ProcessKeys(sendKeyBack);
                }
                if (TaskCz_2 != null)
                {
                    TaskCz_2.ProcessKeys(sendKeyBack);
                }
                if (TaskWartosci != null)
                {
                    TaskWartosci.ProcessKeys(sendKeyBack);
                }
                if (TaskParametry_odp != null)
                {
                    TaskParametry_odp.ProcessKeys(sendKeyBack);
                }
                if (TaskOdpisy_faktyczne != null)
                {
                    TaskOdpisy_faktyczne.ProcessKeys(sendKeyBack);
                }
                if (TaskDekretacja != null)
                {
                    TaskDekretacja.ProcessKeys(sendKeyBack);
                }
                if (TaskCzesci_skladowe != null)
                {
                    TaskCzesci_skladowe.ProcessKeys(sendKeyBack);
                }
                if (TaskOpisy_Czesci_skladowe != null)
                {
                    TaskOpisy_Czesci_skladowe.ProcessKeys(sendKeyBack);
                }
                if (TaskDokumenty != null)
                {
                    TaskDokumenty.ProcessKeys(sendKeyBack);
                }
                if (TaskCz_3 != null)
                {
                    TaskCz_3.ProcessKeys(sendKeyBack);
                }
                if (TaskCz_3_Notes != null)
                {
                    TaskCz_3_Notes.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                {
                    ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusCentruj_tekst_PROC != null)
                {
                    ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusStopka_wydruku_ZENREREX != null)
                {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }
                if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }

                // When the flow engine will not take keys for this form, the whole buffer is
                // cleared. Keys typed while the form is busy are therefore dropped, not replayed
                // later. The finally block still resets DisableKeys.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                // DisableKeys is set for the rest of this pass and is always cleared in the
                // finally block, even on an early return or an exception.
                executionControl.DisableKeys = true;

                /////////////////////////////////////////////////////////////////
                // First we Peek at the pending key input. We need to optimize the  //
                // way we handle key input because we don't want to try to auto-    //
                // matically handle the key if we can't accept it right away.       //
                /////////////////////////////////////////////////////////////////
                String keyData = Keyboard.PeekKeyBuffer();

                /////////////////////////////////////////////////////////////////
                // If no keys are pending then we return                        //
                /////////////////////////////////////////////////////////////////
                if (string.IsNullOrEmpty(keyData))
                {
                    // With nothing pending, this return also ends the chain of recursive calls.
                    return false;
                }

                /////////////////////////////////////////////////////////////////
                // Now we Pool the key buffer because we are going to use the value.//
                /////////////////////////////////////////////////////////////////
                keyData = Keyboard.PoolKeyBuffer();

                /////////////////////////////////////////////////////////////////
                // Give global key handling precedent over task flows.              //
                /////////////////////////////////////////////////////////////////
                if (Main_Program.Main_Program.This.ProcessKeys(keyData, this))
                {
                    // The main program handled the key. Setting keyData to null marks it as
                    // consumed, so the send-back below does not return it to the environment.
                    keyData = null;
                }

                /////////////////////////////////////////////////////////////////
                // Check for ExitApp system eventing.                               //
                /////////////////////////////////////////////////////////////////
                if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
                {
                    // The close event ends the form through Terminate, the same as the exit event.
                    Terminate();
                    keyData = null;
                }

                /////////////////////////////////////////////////////////////////
                // Check for Cancel operation                                   //
                /////////////////////////////////////////////////////////////////
                if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
                {
                    // Cancel reloads from scratch: the database is re-initialized and row 0 is
                    // read again. If that row exists, the controls are rebound to it; if not, the
                    // form terminates. The refresh event below follows the same sequence.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    keyData = null;
                }

                /////////////////////////////////////////////////////////////////
                // Check for Exit operation                                     //
                /////////////////////////////////////////////////////////////////
                if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
                {
                    // Exit terminates without reloading, unlike cancel and refresh.
                    Terminate();
                    keyData = null;
                }

                /////////////////////////////////////////////////////////////////
                // Check Refresh keyword.                                       //
                /////////////////////////////////////////////////////////////////
                if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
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
                    keyData = null;
                }

                /////////////////////////////////////////////////////////////////
                // Back up to Previous Field                                    //
                /////////////////////////////////////////////////////////////////
                if (Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField))
                {
                    // The active control gets the key first. Only when it does not accept the key
                    // is focus moved back with a synthetic Shift+Tab. Either way the key counts as
                    // consumed.
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    keyData = null;
                }

                /////////////////////////////////////////////////////////////////
                // Select Next Field                                            //
                /////////////////////////////////////////////////////////////////
                if (Keyboard.IsEventKey(keyData, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl))
                    {
                        // The arguments move forward over tab-stop controls only, include nested
                        // children, and wrap from the last control to the first.
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                        {
                            /////////////////////////////////////////////////////////////////
                            // This method can get called multiple times so when focus      //
                            // is transferred we must return true and not process the       //
                            // next event. OnVerify:Next creates this condition.            //
                            /////////////////////////////////////////////////////////////////
                            if (!sendKeyBack)
                            {
                                return true;
                            }
                        }
                    }
                    // Whether or not focus moved, the next-field key is consumed here, so it is
                    // never sent back.
                    keyData = null;
                }

                /////////////////////////////////////////////////////////////////
                // Global key handling services.                                //
                /////////////////////////////////////////////////////////////////
                keyData = GlobalEventHandler.HandleGlobalEvents(keyData);

                /////////////////////////////////////////////////////////////////
                // Send unprocessed keys back to the environment.                // 
                /////////////////////////////////////////////////////////////////
                if (sendKeyBack && keyData != null)
                {
                    // Only keys no handler above consumed are sent back, and only when the caller
                    // asked for it. PerformGUI asks; ProcessCmdKey and KeyDown do not.
                    Keyboard.SendKeys(keyData);
                }
            }
            finally
            {
                // The switch is cleared before the recursive call below. Without this the next
                // pass would run with keys still disabled.
                executionControl.DisableKeys = false;
            }

            /////////////////////////////////////////////////////////////////
            // Repeat Previous Process                                      //
            /////////////////////////////////////////////////////////////////
            ProcessKeys(sendKeyBack);
            // The value is always false here. A successful focus move reports true only from the
            // pass where it happens, through the early return above.
            return false;
        }

        #endregion Key Processes

        #region Default Form Methods

        /// <summary>
        /// Runs the whole batch in one call. The order is: register on the stack, initialize tasks
        /// and the database, process every row, then tear down and close. Because FormStack holds
        /// executionControl for the whole loop, the Enter handlers can reach
        /// FormStack.Stack.MainHandlers while rows are processed.
        /// </summary>
        private void InitializeForm()
        {
            // This Add is matched by the Remove after Terminate. An exception thrown inside the
            // loop would skip that Remove.
            FormStack.Stack.Add(executionControl);

            // Tasks are initialized before the database, so task state exists by the time
            // RowLoadData reads the first row.
            TaskInitialize();

            /// <summary>
            /// Init Database
            /// </summary>
            InitDatabase();

            /// <summary>
            /// Load Data
            /// </summary>
            for (int i = 0; RowLoadData(i); i++)
            {
                /// <summary>
                /// Filter - Range(s)
                /// </summary>
                if (Range())
                {

                    /// <summary>
                    /// Previous ControlChanged Event
                    /// </summary>
                    reflect.UndoRecordData();
                    // The finalize handler is the closing half for the previous accepted row.
                    // UndoRecordData steps the record data back for it, and RedoRecordData steps
                    // forward again. It is skipped on row index 0, since no earlier row exists,
                    // and when isDirty_vs_OnChange_Nowa_str is not set.
                    if ((i != 0) && (isDirty_vs_OnChange_Nowa_str))
                    {
                        ChangeFinalize_field_vs_OnChange_Nowa_strSUFIX();
                    }

                    /// <summary>
                    /// Current ControlChanged Event
                    /// </summary>
                    reflect.RedoRecordData();
                    // The initialize handler always runs for row index 0. After that it runs only
                    // when the same dirty flag is set, so it pairs with the finalize call just
                    // above.
                    if ((i == 0) || (isDirty_vs_OnChange_Nowa_str))
                    {
                        ChangeInitialize_field_vs_OnChange_Nowa_strPREFIX();
                    }

                    /// <summary>
                    /// RecordLoadData
                    /// </summary>
                    ResetDirty();
                    // The row steps run in this order: initialize, content, finalize. ResetDirty
                    // runs just before them.
                    RowInitialize();
                    RowContent();
                    RowFinalize();

                    /// <summary>
                    /// Verify Event Handling
                    /// </summary>
                    reflect.MemorizeRecordData();
                    // The mode decides what happens to the main table: Insert in create mode,
                    // Update in update mode, Delete in delete mode. The seven linked tables get
                    // Update in all three modes. The three checks are separate ifs, not else-ifs,
                    // so every mode flag that is set applies.
                    if (executionControl.IsCreateMode)
                    {
                        tableAMNKaSTra.Insert();
                        tableKaOpisLink92.Update();
                        tableAMSZaklLink116.Update();
                        tableAMStanKoszLink122.Update();
                        tableAMSMOdLink130.Update();
                        tableAMSlDostLink138.Update();
                        tableDokPrzerzLink149.Update();
                        tableROB_OpcjeLink160.Update();
                    }
                    if (executionControl.IsUpdateMode)
                    {
                        tableAMNKaSTra.Update();
                        tableKaOpisLink92.Update();
                        tableAMSZaklLink116.Update();
                        tableAMStanKoszLink122.Update();
                        tableAMSMOdLink130.Update();
                        tableAMSlDostLink138.Update();
                        tableDokPrzerzLink149.Update();
                        tableROB_OpcjeLink160.Update();
                    }
                    // In delete mode only the main record is deleted. The linked tables are still
                    // updated, not deleted.
                    if (executionControl.IsDeleteMode)
                    {
                        tableAMNKaSTra.Delete();
                        tableKaOpisLink92.Update();
                        tableAMSZaklLink116.Update();
                        tableAMStanKoszLink122.Update();
                        tableAMSMOdLink130.Update();
                        tableAMSlDostLink138.Update();
                        tableDokPrzerzLink149.Update();
                        tableROB_OpcjeLink160.Update();
                    }
                    // Lets the application handle pending events between rows, which keeps the
                    // form responsive during a long batch.
                    executionControl.ApplicationEvents();
                }
            }

            /// <summary>
            /// Last ControlChanged Event
            /// </summary>
            if (executionControl.CurrentDataRow > 0)
            {
                // Closes out the last accepted row. After the loop no later row exists to trigger
                // the finalize handler, so it is called here whenever the current data row is
                // above 0.
                ChangeFinalize_field_vs_OnChange_Nowa_strSUFIX();
            }

            // Terminate runs before the form leaves FormStack, so whatever it does still sees this
            // form registered.
            Terminate();

            FormStack.Stack.Remove(executionControl);

            // The print text buffers are released after the run, so nothing from the finished
            // batch stays referenced by the form.
            textDataWydruk_Rekord_szeroki_1 = null;
            textDataWydruk_Rekord_waski = null;
            textDataWydruk_Rekord_szerokiPlusPrzerzut = null;
            textDataWydruk_Rekord_waskiPlusPrzerzut = null;
            textDataWydruk_Naglowek_STR_szeroki = null;
            textDataWydruk_Naglowek_STR_waski = null;
            textDataWydruk_Koniec_STR_7 = null;
            textDataWydruk_Podkreslenie = null;
            // The form is marked inactive before it closes. Close is called only when the form is
            // visible, so a form run without being shown is not closed here.
            executionControl.IsActive = false;
            if (this.Visible)
            {
                Close();
            }
        }

        private void Wydruk_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispatches on the tab index the child reports. The slot just after the NrInw field
        /// drains the key buffer with send-back on, so unhandled keys go back to the environment.
        /// Reaching the record-finalize control restarts the GUI at index 0 and moves focus to the
        /// first tab stop of the form. Every path returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            /////////////////////////////////////////////////////////////////
            // This event is fired from a Parent/Child Program when        //
            // the child activates the GUI. The parent should intercept    //
            // the call and control it's own GUI and return false so the   //
            // child doesn't perform it's default code. Otherwise, return  //
            // true to allow the child to operate like a normal program.   //
            /////////////////////////////////////////////////////////////////
            if (tabIndex == EdittableAMNKaSTra_NrInw.TabIndex + 1)
            {
                // Passing true makes ProcessKeys send unconsumed keys back through
                // Keyboard.SendKeys. It also means a next-field move does not stop the pass early.
                ProcessKeys(true);
            }
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                // Going back to index 0 and selecting from the form itself makes record navigation
                // wrap around to the first field.
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Stores the key with KeyPut before draining the buffer, because ProcessKeys reads only
        /// from the Keyboard buffer and not from the event arguments. Both paths end the handler,
        /// so the result of ProcessKeys changes nothing here.
        /// </summary>
        private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {

            /////////////////////////////////////////////////////////////////
            // The process is run twice (before/after) ProcessKeys, Save all   //
            // keyDown data in our keyboard memory buffer.                            //
            /////////////////////////////////////////////////////////////////
            Keyboard.KeyPut(e.KeyData);

            if (ProcessKeys(false))
            {
                return;
            }
        }

        /// <summary>
        /// Event-handler signature wrapper, so BindControls can be attached to a control or timer
        /// event. The sender and event arguments are ignored.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Copies the current row into the edit fields. In select mode every field is read-only.
        /// The Set...IfDifferent calls write only when the value changed, which keeps a value the
        /// user is still editing from being reset when nothing changed.
        /// </summary>
        private void BindControls()
        {

            #region Bind Table Controls
            // Binding is skipped completely when there is no execution control or when binding is
            // switched off. Runtime.UpdateActiveControl is skipped too.
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }

            /////////////////////////////////////////////////////////////////
            // EdittableAMNKaSTra_SyZak                                       //
            // Long => Decimal                                              //
            /////////////////////////////////////////////////////////////////
            EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
            // The long column converts to Decimal implicitly without loss, because every Int64
            // value fits in a Decimal.
            Decimal tableAMNKaSTra_SyZak = tableAMNKaSTra.SyZak;
            EdittableAMNKaSTra_SyZak.SetValueIfDifferent(tableAMNKaSTra_SyZak);

            /////////////////////////////////////////////////////////////////
            // EdittableAMNKaSTra_SyStan                                      //
            // Long => Decimal                                              //
            /////////////////////////////////////////////////////////////////
            EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
            Decimal tableAMNKaSTra_SyStan = tableAMNKaSTra.SyStan;
            EdittableAMNKaSTra_SyStan.SetValueIfDifferent(tableAMNKaSTra_SyStan);

            /////////////////////////////////////////////////////////////////
            // EdittableAMNKaSTra_KRST                                        //
            // Long => Decimal                                              //
            /////////////////////////////////////////////////////////////////
            EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
            Decimal tableAMNKaSTra_KRST = tableAMNKaSTra.KRST;
            EdittableAMNKaSTra_KRST.SetValueIfDifferent(tableAMNKaSTra_KRST);

            /////////////////////////////////////////////////////////////////
            // EdittableAMNKaSTra_NrInw                                       //
            // String => String                                             //
            /////////////////////////////////////////////////////////////////
            EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink77.WzorNrInw);
            // The input mask comes from WzorNrInw on the grandparent's tableAMParAmorLink77,
            // trimmed. It is set before the text, so the value is shown through the current mask.
            EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
            String tableAMNKaSTra_NrInw = tableAMNKaSTra.NrInw;
            EdittableAMNKaSTra_NrInw.SetTextIfDifferent(tableAMNKaSTra_NrInw);

            #endregion Bind Table Controls
            /////////////////////////////////////////////////////////////////
            // Reset TextBox(es) to Last Text if Blank & Required           //
            /////////////////////////////////////////////////////////////////
            Runtime.UpdateActiveControl(this);


        }




        /// <summary>
        /// Records the control being entered so the flow engine knows where focus is. The status
        /// bar is cleared only when the control actually changed, so re-entering the same field
        /// keeps its message. The other three Enter handlers follow the same pattern.
        /// </summary>
        private void EdittableAMNKaSTra_SyZak_Enter(object sender, EventArgs e)
        {
            /////////////////////////////////////////////////////////////////
            // Set Current Control and Check Status                         //
            /////////////////////////////////////////////////////////////////
            executionControl.CurrentControl = (Control)sender;

            /////////////////////////////////////////////////////////////////
            // We reset the MessageBar in the following condition to clear  //
            // it from the FieldGroup hint display. Maintain if party       //
            // coming back from an allow empty field.                       //
            /////////////////////////////////////////////////////////////////
            if (executionControl.HasControlChanged())
            {
                // An empty message clears the hint text that the field group left in the status
                // bar.
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes the edited value back to the row, then hands control to the flow engine.
        /// PreviousControl is set before ExecuteFlow runs; recordInitControl_Validated compares
        /// against it to decide whether the flow still needs to run.
        /// </summary>
        private void EdittableAMNKaSTra_SyZak_Validated(object sender, EventArgs e)
        {

            #region Bind Controls
            // The write-back happens only when binding is on, the field is enabled and editable,
            // and the user changed it. A programmatic SetValueIfDifferent therefore never writes
            // back. The explicit Decimal-to-Int64 cast in the write-back drops any fraction toward
            // zero: 12.7 is stored as 12 and -12.7 as -12. A value outside the Int64 range throws
            // OverflowException.
            if (executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified)
            {

                /////////////////////////////////////////////////////////////////
                // Convert Control.Text to Table Column Type and Value          //
                /////////////////////////////////////////////////////////////////
                Decimal controlValue = EdittableAMNKaSTra_SyZak.Value;

                /////////////////////////////////////////////////////////////////
                // Perform Data Bind                                            //
                /////////////////////////////////////////////////////////////////
                tableAMNKaSTra.SyZak = (Int64)controlValue;
            }
            #endregion Bind Controls
            /////////////////////////////////////////////////////////////////
            // Post the Control to save last ControlChanged for later       //
            /////////////////////////////////////////////////////////////////
            executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
            // By the time Validated fires, focus has already moved. ActiveControl is therefore the
            // field being entered, and it becomes the current control.
            executionControl.CurrentControl = this.ActiveControl;
            // The flow runs from the validated field to the newly focused one. This is where
            // per-field verify logic between the two fields is triggered.
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same as the SyZak Enter handler: records the current control and clears the status bar
        /// only when the control changed.
        /// </summary>
        private void EdittableAMNKaSTra_SyStan_Enter(object sender, EventArgs e)
        {
            /////////////////////////////////////////////////////////////////
            // Set Current Control and Check Status                         //
            /////////////////////////////////////////////////////////////////
            executionControl.CurrentControl = (Control)sender;

            /////////////////////////////////////////////////////////////////
            // We reset the MessageBar in the following condition to clear  //
            // it from the FieldGroup hint display. Maintain if party       //
            // coming back from an allow empty field.                       //
            /////////////////////////////////////////////////////////////////
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Write-back for SyStan. It uses the same guard and the same Decimal-to-Int64 truncation
        /// as SyZak.
        /// </summary>
        private void EdittableAMNKaSTra_SyStan_Validated(object sender, EventArgs e)
        {

            #region Bind Controls
            // For example, a value of 3.99 typed into an editable SyStan field is stored as 3. A
            // read-only field in select mode is never written.
            if (executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified)
            {

                /////////////////////////////////////////////////////////////////
                // Convert Control.Text to Table Column Type and Value          //
                /////////////////////////////////////////////////////////////////
                Decimal controlValue = EdittableAMNKaSTra_SyStan.Value;

                /////////////////////////////////////////////////////////////////
                // Perform Data Bind                                            //
                /////////////////////////////////////////////////////////////////
                tableAMNKaSTra.SyStan = (Int64)controlValue;
            }
            #endregion Bind Controls
            /////////////////////////////////////////////////////////////////
            // Post the Control to save last ControlChanged for later       //
            /////////////////////////////////////////////////////////////////
            executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same enter logic for the KRST field.
        /// </summary>
        private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
        {
            /////////////////////////////////////////////////////////////////
            // Set Current Control and Check Status                         //
            /////////////////////////////////////////////////////////////////
            executionControl.CurrentControl = (Control)sender;

            /////////////////////////////////////////////////////////////////
            // We reset the MessageBar in the following condition to clear  //
            // it from the FieldGroup hint display. Maintain if party       //
            // coming back from an allow empty field.                       //
            /////////////////////////////////////////////////////////////////
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Write-back for KRST, following the SyZak pattern: guarded copy, then set the controls,
        /// then run the flow.
        /// </summary>
        private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
        {

            #region Bind Controls
            // The guard is the same, so a disabled or read-only KRST field leaves the column
            // unchanged even if its text differs.
            if (executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified)
            {

                /////////////////////////////////////////////////////////////////
                // Convert Control.Text to Table Column Type and Value          //
                /////////////////////////////////////////////////////////////////
                Decimal controlValue = EdittableAMNKaSTra_KRST.Value;

                /////////////////////////////////////////////////////////////////
                // Perform Data Bind                                            //
                /////////////////////////////////////////////////////////////////
                tableAMNKaSTra.KRST = (Int64)controlValue;
            }
            #endregion Bind Controls
            /////////////////////////////////////////////////////////////////
            // Post the Control to save last ControlChanged for later       //
            /////////////////////////////////////////////////////////////////
            executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same enter logic for the NrInw field, whose mask was set in BindControls.
        /// </summary>
        private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
        {
            /////////////////////////////////////////////////////////////////
            // Set Current Control and Check Status                         //
            /////////////////////////////////////////////////////////////////
            executionControl.CurrentControl = (Control)sender;

            /////////////////////////////////////////////////////////////////
            // We reset the MessageBar in the following condition to clear  //
            // it from the FieldGroup hint display. Maintain if party       //
            // coming back from an allow empty field.                       //
            /////////////////////////////////////////////////////////////////
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// NrInw is a string column, so the control text is copied as it is, with no conversion or
        /// truncation.
        /// </summary>
        private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
        {

            #region Bind Controls
            // Only user edits are written. A mask change from BindControls alone does not mark the
            // field as modified by the user.
            if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
            {

                /////////////////////////////////////////////////////////////////
                // Convert Control.Text to Table Column Type and Value          //
                /////////////////////////////////////////////////////////////////
                String controlValue = EdittableAMNKaSTra_NrInw.Text;

                /////////////////////////////////////////////////////////////////
                // Perform Data Bind                                            //
                /////////////////////////////////////////////////////////////////
                tableAMNKaSTra.NrInw = controlValue;
            }
            #endregion Bind Controls
            /////////////////////////////////////////////////////////////////
            // Post the Control to save last ControlChanged for later       //
            /////////////////////////////////////////////////////////////////
            executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }


        /// <summary>
        /// This control marks the start of the record. The flow runs here only when no field
        /// handler has already posted this control as previous, which keeps the flow from running
        /// twice for the same move.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            /////////////////////////////////////////////////////////////////
            // If PerformGUI switch space occurred we need to call flow     //
            /////////////////////////////////////////////////////////////////
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                // A null source tells the flow engine the move did not come from a data field.
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /////////////////////////////////////////////////////////////////
        // ProcessCmdKey handling, calls all previously defined         //
        // keyDown events, process ProcessKeys and then sends the       //
        // push to control.                                             //
        /////////////////////////////////////////////////////////////////
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            /////////////////////////////////////////////////////////////////
            // Try not to duplicate code in ProcessKeys.                    //
            /////////////////////////////////////////////////////////////////
            if (Keyboard.IgnoreNextKey(keyData))
            {
                // Keys that the Keyboard class marks to skip go straight to the base handling,
                // without entering the buffer or ProcessKeys.
                return base.ProcessCmdKey(ref msg, keyData);
            }

            /////////////////////////////////////////////////////////////////
            // The process is run twice (before/after) ProcessKeys, Save all   //
            // keyDown data in our keyboard memory buffer.                            //
            /////////////////////////////////////////////////////////////////
            Keyboard.KeyPress(keyData);

            /////////////////////////////////////////////////////////////////
            // Call the Tasks resident in this program.                 //
            /////////////////////////////////////////////////////////////////
            if (ProcessKeys(false))
            {
                // True means ProcessKeys moved focus itself. Returning true stops Windows Forms
                // from processing the same key again.
                return true;
            }
            // Unconsumed keys fall through to the normal command-key handling. ProcessKeys was
            // called without send-back here, so they are not also resent.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer-created components before the base form. When disposing is false,
        /// only the base is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Default Form Methods
    }
}
