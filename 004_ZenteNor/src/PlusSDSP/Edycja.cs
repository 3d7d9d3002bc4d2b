/*
 * Holds an edit window whose working values (the class number, the kind and its name) sit in
 * fields with dirty flags and update events, and every change to them re-binds the editors. Run
 * wires the window's callbacks into an ExecutionControl and shows it modally. InitializeForm then
 * runs TaskInitialize to prefill the values and RowLoadData(0) to load the single row. Keys from
 * ProcessCmdKey and KeyDown are drained by ProcessKeys, which dispatches zoom, field moves, cancel
 * and close. Leaving past the last field, cancelling or closing all reach RowLoadData or
 * Terminate, which call RowFinalize only while values are dirty; RowFinalize saves through Zapisz
 * and Zapis.
 */
namespace ZenteNor.PlusSDSP
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    using RalsaDex;
    using ZenteNor.AllPrograms;
    using ZenteNor.Const;

    /// <summary>
    /// Adds a kind (F4, Run()) or changes the name of the kind chosen on the list (F5, Run(true)),
    /// as the class dictionary's Edycja does for a class: the class (F5 picks it from the class
    /// dictionary), the kind and its name. Without the right to change the GUS dictionaries it
    /// says so and closes. Leaving it with O.K. writes the year's row (a new kind must belong to a
    /// class of the year and not stand there yet) and reopens the list on it; Anuluj (Esc) writes
    /// nothing.
    /// </summary>
    public class Edycja : Form
    {
        private const string format_P_modyfikacja = "X";
        private const string format_v_SKRST = "###Z0";

        /// <summary>
        /// Stays null until Run creates it, so BindControls returns early for a window that was
        /// constructed but never run.
        /// </summary>
        public ExecutionControl executionControl = null;
        /// <summary>
        /// Exposes the fields by name to the runtime; each is registered with a getter, a setter
        /// through the property, a raw setter that bypasses dirty tracking, and a dirty test.
        /// </summary>
        public FieldStack reflect = null;

        /// <summary>
        /// Set by Run(bool?) straight into this field, so setting it does not mark it dirty;
        /// IsDirty ignores it in any case.
        /// </summary>
        public bool field_P_modyfikacja = false;
        public bool isDirty_P_modyfikacja = false;
        public int field_v_SKRST = 0;
        public bool isDirty_v_SKRST = false;
        /// <summary>
        /// Holds the kind's symbol; it raises eventUpdate_DSP on change, which is wired to
        /// BindControls.
        /// </summary>
        private DataDSP data_v_DSP = new DataDSP();
        private DataS_Opis data_v_nazwa = new DataS_Opis();

        /// <summary>
        /// The list window that opened this one; its own parent is the dictionary that holds the
        /// year, the range and the v0_ values handed back after a save.
        /// </summary>
        [ParentProgram(false, true)]
        public Browse parent = null;

        /// <summary>
        /// Used by Zapisz both to look up the year's row of the class and kind and, after
        /// ResetIdentity, as the target row that Zapis receives.
        /// </summary>
        public TableAMSDSP tableAMSDSP = new TableAMSDSP();
        /// <summary>
        /// Queried only to check that the class exists in the chosen year before a new kind is
        /// accepted.
        /// </summary>
        public TableAMSKRST tableAMSKRSTLink12 = new TableAMSKRST();
        /// <summary>
        /// Created on demand each time a message is shown, then kept so that Terminate and
        /// CloseForm can shut it down.
        /// </summary>
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IPlusSKRST ProgPlusSKRST;

        /// <summary>
        /// Leaves parent null; TaskInitialize and Zapisz read parent.parent, so Run needs the
        /// Browse constructor or Provide.
        /// </summary>
        public Edycja()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Edycja(Browse parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>True when the list's kind is changed, false when a kind is added.</summary>
        public virtual bool P_modyfikacja
        {
            get { return field_P_modyfikacja; }
            set { if (field_P_modyfikacja != value) { field_P_modyfikacja = value; isDirty_P_modyfikacja = true; } }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int v_SKRST
        {
            get { return field_v_SKRST; }
            set
            {
                if (field_v_SKRST != value)
                {
                    field_v_SKRST = value;
                    isDirty_v_SKRST = true;
                    if (eventUpdate_v_SKRST != null) eventUpdate_v_SKRST(this, null);
                }
            }
        }

        public virtual DataDSP v_DSP { get { return data_v_DSP; } }

        public virtual DataS_Opis v_nazwa { get { return data_v_nazwa; } }

        public event EventHandler eventUpdate_v_SKRST;

        /// <summary>
        /// Each value change ends in BindControls, which is how the editors pick up values set in
        /// code, such as the class returned by the zoom.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            eventUpdate_v_SKRST += new EventHandler(BindControls);
            v_DSP.eventUpdate_DSP += new EventHandler(BindControls);
            v_nazwa.eventUpdate_S_Opis += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removes the same three handlers; RowLoadData calls this just before
        /// RegisterUpdateHandlers so that a handler is never attached twice.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            eventUpdate_v_SKRST -= new EventHandler(BindControls);
            v_DSP.eventUpdate_DSP -= new EventHandler(BindControls);
            v_nazwa.eventUpdate_S_Opis -= new EventHandler(BindControls);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The names given here are the ones the runtime uses to reach these fields; the third
            // delegate writes the field directly and does not mark it dirty.
            reflect.Register("P-modyfikacja", null, typeof(bool), delegate { return P_modyfikacja; }, delegate (object val) { P_modyfikacja = (bool)val; }, delegate (object val) { field_P_modyfikacja = (bool)val; }, delegate { return isDirty_P_modyfikacja; });
            reflect.Register("v-SKRST", null, typeof(int), delegate { return v_SKRST; }, delegate (object val) { v_SKRST = (int)val; }, delegate (object val) { field_v_SKRST = (int)val; }, delegate { return isDirty_v_SKRST; });
            data_v_DSP.Register(reflect, "v-DSP");
            data_v_nazwa.Register(reflect, "v-nazwa");
        }

        /// <summary>
        /// Called after the first bind, so values prefilled by TaskInitialize do not count as user
        /// edits.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_P_modyfikacja = false;
            isDirty_v_SKRST = false;
            v_DSP.isDirty_DSP = false;
            v_nazwa.isDirty_S_Opis = false;
        }

        /// <summary>
        /// Only the class, kind and name count, so on a window that was left untouched, neither
        /// Terminate nor RowLoadData reaches RowFinalize and nothing is written.
        /// </summary>
        private bool IsDirty()
        {
            return isDirty_v_SKRST || v_DSP.isDirty_DSP || v_nazwa.isDirty_S_Opis;
        }

        /// <summary>
        /// Factory used by the list to create the window for itself.
        /// </summary>
        public static Edycja Provide(Browse parentControl)
        {
            return new Edycja(parentControl);
        }

        /// <summary>
        /// A change starts from the list's kind; without the right the message is shown and Esc
        /// closes the window.
        /// </summary>
        private void TaskInitialize()
        {
            // Binding is off while values are copied, so the update events raised by the setters
            // make BindControls return at once instead of redrawing for each field.
            executionControl.BindControls = false;
            // For a change, all three values come from the row currently on the list; for an add
            // with an active range on the dictionary, the class starts at the range's lower bound,
            // and otherwise it stays 0.
            if (P_modyfikacja)
            {
                v_SKRST = (int)parent.tableAMSDSP.KRST;
                v_DSP.DSP = parent.tableAMSDSP.DSP;
                v_nazwa.S_Opis = parent.tableAMSDSP.NaDSP;
            }
            else if (parent.parent.P_Range)
            {
                v_SKRST = parent.parent.P_Range_od;
            }
            // The check runs after the prefill, so even a refused window briefly holds the list's
            // values.
            if (!Users.HasRight(AccessRights.ST_MODYGUS))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnienia do modyfikacji słownika");
                // Drains any keys already buffered before Esc is queued, so the Esc is handled
                // next and ends the window.
                ProcessKeys(true);
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Guarded by IsActive so that a second call after Terminate does nothing.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Re-arms RowFinalize, which runs only once per load because it sets FinalizeRecord
        /// itself.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            recordInitControl.Visible = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// Unless the window was left with Esc, writes the year's row of the class and kind and
        /// hands them to the dictionary, which reopens the list on them.
        /// </summary>
        public virtual void RowFinalize()
        {
            // Prevents a second save when Terminate and RowLoadData both reach here during a
            // single exit.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // The last key decides: an Esc from Anuluj or from the rights check skips the save;
            // any other exit saves, and a failed Zapisz leaves the dictionary untouched.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && Zapisz())
            {
                // These v0_ values on the dictionary, with v0_modyfikacja set to true, are what it
                // uses to reopen its list on the saved row.
                parent.parent.v0_SKRST = v_SKRST;
                parent.parent.v0_SDSP.DSP = v_DSP.DSP;
                parent.parent.v0_Nazwa.S_Opis = v_nazwa.S_Opis;
                parent.parent.v0_modyfikacja = true;
                // When the list already shows rows, an Esc is queued for the following key
                // processing.
                if (parent.v_sa_rekordy)
                {
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Has Zapis write the kind's name into the year's row of the class and kind; a new kind
        /// needs a class of the year and a symbol, and must not stand there yet (else a message,
        /// nothing written).
        /// </summary>
        private bool Zapisz()
        {
            // The year is the dictionary's current one, both for this lookup and for a new row.
            object rok = tableAMSDSP.PrepareRok(parent.parent.v0_Rok.Rok);
            tableAMSDSP.SetFields("Rok,KRST,DSP,NaDSP");
            tableAMSDSP.CreateTable();
            // The filter names the three key columns, so at most the row with this class and kind
            // in this year is read; only row 0 is ever examined.
            tableAMSDSP.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            tableAMSDSP.SetOrder(tableAMSDSP.GetKey(1, true));
            KMPRuntime.Database.DataEngine row = tableAMSDSP.GetSource();
            row.AddQuery("RokMin", rok);
            // The class is cast to decimal for PrepareKRST, and the same cast is used for the
            // class lookup below.
            row.AddQuery("KRSTMin", tableAMSDSP.PrepareKRST((decimal)v_SKRST));
            row.AddQuery("DSPMin", tableAMSDSP.PrepareDSP(v_DSP.DSP));
            row.InitSource();
            // Identity is cleared before the lookup, so when no row is found the table fields set
            // below describe a new row for Zapis, not the row read by an earlier call.
            tableAMSDSP.ResetIdentity();
            string blad = null;
            // A found row is read into the table, identity included, so a change has Zapis act on
            // that row; for an add, the same row is reported as a duplicate instead.
            if (row.HasRow(0))
            {
                DataRowView found = row.ReadRow(0);
                tableAMSDSP.ReadIdentity(found);
                tableAMSDSP.ReadRok(found);
                tableAMSDSP.ReadKRST(found);
                tableAMSDSP.ReadDSP(found);
                tableAMSDSP.ReadNaDSP(found);
                if (!P_modyfikacja)
                    blad = "Pozycja już istnieje w słowniku.";
            }
            else if (Strings.StrEquals(Strings.STrim(v_DSP.DSP), ""))
            {
                blad = "Nie podano symbolu.";
            }
            else
            {
                // Reached only when the row is missing and a symbol was given, for example class
                // 10 with symbol "AB" not yet in the year's dictionary.
                tableAMSKRSTLink12.SetFields("Rok,KRST");
                tableAMSKRSTLink12.CreateTable();
                tableAMSKRSTLink12.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
                tableAMSKRSTLink12.SetOrder(tableAMSKRSTLink12.GetKey(1, true));
                KMPRuntime.Database.DataEngine klasa = tableAMSKRSTLink12.GetSource();
                klasa.AddQuery("RokMin", tableAMSKRSTLink12.PrepareRok(parent.parent.v0_Rok.Rok));
                klasa.AddQuery("KRSTMin", tableAMSKRSTLink12.PrepareKRST((decimal)v_SKRST));
                klasa.InitSource();
                // On a missing class the key fields below are still set, but blad stops the save
                // before Zapis runs.
                if (!klasa.HasRow(0))
                    blad = "Brak rodzaju w słowniku KRŚT.";
                tableAMSDSP.Rok = parent.parent.v0_Rok.Rok;
                tableAMSDSP.KRST = v_SKRST;
                tableAMSDSP.DSP = v_DSP.DSP;
            }
            // Exactly one message is shown for whichever check failed first: duplicate, then blank
            // symbol, then missing class.
            if (blad != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run(blad);
                return false;
            }
            // Zapis is given this window and runs only after every check has passed; the caller
            // treats true as a completed save.
            Zapis.Provide(this).Run();
            return true;
        }

        public virtual void Run()
        {
            // The runtime calls back into PerformGUI for field flow, InitializeForm once the form
            // is up, and Terminate when it ends the window.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Handlers are attached before ShowDialog because InitializeForm runs inside it and
            // sets values.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>Run(true) changes the list's kind; the value goes to the field directly.</summary>
        public virtual void Run(bool? ParamP_modyfikacja)
        {
            if (ParamP_modyfikacja.HasValue)
            {
                // A null argument leaves the mode unchanged, so Run(null) behaves like Run().
                field_P_modyfikacja = ParamP_modyfikacja.Value;
            }
            Run();
        }

        public virtual void Terminate()
        {
            // Terminate can be reached again from OnClosed, PerformGUI and ProcessKeys; this flag
            // makes only the first call do the work.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Closing the window with unsaved edits still goes through RowFinalize, which saves
            // unless the last key was Esc.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            // Child programs are shut down before this window closes.
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            // Runs last, after the handlers are detached, so closing raises no rebinds.
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marked before Terminate so that CloseForm does not call Close on a form that is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            // Returns focus to the list after the modal window closes.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();
            // When the close began in OnClosed, Close is skipped; otherwise this triggers
            // OnClosed, and the guard in Terminate turns that second pass into a no-op.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        private void Edycja_Click(object sender, EventArgs e)
        {
            // A click on the form's background moves focus back to the field the flow is on.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are held off while a load or finalization is running and released on every
            // return path.
            executionControl.DisableKeys = true;
            // A later load with pending edits saves them first; on the first load CurrentDataRow
            // is still -1, so this never fires.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }
            // Only the first load initializes the window; any later one ends it.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            executionControl.BindControls = false;
            // Unregistering first keeps exactly one set of handlers, even if an earlier load
            // already registered them.
            UnregisterUpdateHandlers();
            RegisterUpdateHandlers();
            // From here CurrentDataRow is no longer -1, so every later RowLoadData call returns
            // false, which its callers turn into Terminate.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            BindControls();
            // Dirty flags are cleared only after the prefilled values are bound, so they are not
            // seen as edits.
            ResetDirty();
            executionControl.DisableKeys = false;
            RowInitialize();
            BindControls();
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When the runtime refuses keys, the buffer is emptied and nothing is dispatched.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer end the recursion at the bottom without
                // taking anything.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program handles the key first; when it does, the key is cleared and no
                // branch below sees it.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Each branch clears key after handling it, so one key triggers at most one branch
                // and is never sent on.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose) || Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                // After the first load, RowLoadData(0) returns false, so cancel or refresh ends
                // the window; dirty values are first passed to RowFinalize.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel) || Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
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
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
                {
                    // F5 on the class picks it from the class dictionary, starting from what was typed.
                    if (Editv_SKRST.ContainsFocus || ActiveControl == Editv_SKRST)
                    {
                        // A class number typed but not yet validated is taken first, so the
                        // dictionary opens on it.
                        if (executionControl.BindControls && Editv_SKRST.Enabled && !Editv_SKRST.ReadOnly && Editv_SKRST.IsUserModified)
                        {
                            v_SKRST = (int)Editv_SKRST.Value;
                        }
                        ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
                        // The dictionary is opened for the current year, starting at the current
                        // class.
                        ProgPlusSKRST.Run(parent.parent.v0_Rok.Rok, v_SKRST, true);
                        // Setting the class raises its update event, so the editor shows the
                        // chosen class without an explicit bind.
                        v_SKRST = ProgPlusSKRST.RET_SKRST;
                        // Keys queued while the dictionary was open are handled before this zoom
                        // finishes.
                        ProcessKeys(true);
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // A control that does not take the key itself gets a Shift+Tab instead.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        // Returning true here lets ProcessCmdKey mark the key as handled; with
                        // sendKeyBack true the loop continues instead.
                        if (SelectNextControl(ActiveControl, true, true, true, true))
                        {
                            if (!sendKeyBack)
                            {
                                return true;
                            }
                        }
                    }
                    key = null;
                }
                // Keys not handled by any branch go to the global handler; with sendKeyBack, what
                // is left of them is sent on.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null) { Keyboard.SendKeys(key); }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Each call handles one key and then calls itself, so the whole buffer is drained
            // until it is empty or keys are refused.
            ProcessKeys(sendKeyBack);
            return false;
        }

        private void InitializeForm()
        {
            // The prefill must come before the first load, because RowLoadData binds the values
            // and then clears their dirty flags.
            TaskInitialize();
            // This returns true only on this first load, when CurrentDataRow is still -1.
            bool formResult = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            // Ends the window at once if the load failed, after the flow has run and controls are
            // bound.
            if (!formResult)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Reaching recordFinalizeControl means the user went past the last field (or O.K.): the
        /// next load ends the window and finalizes the row.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                // The parking control is shown before focus moves, so SelectNextControl can leave
                // the finalize slot and the flow returns to a known start.
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
                // For example, with CurrentDataRow 0 this asks for row 1; since only the first
                // load succeeds, it saves dirty values through RowFinalize and then terminates.
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }

        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        private void BindControls()
        {
            // Binding is skipped before Run and while TaskInitialize or RowLoadData are writing
            // values.
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            // A change keeps the class and kind; only the name is written.
            Editv_SKRST.ReadOnly = P_modyfikacja;
            // The SetIfDifferent calls write only changed values, and binding also runs on every
            // value change.
            Editv_SKRST.SetValueIfDifferent(v_SKRST);
            Editv_DSP_DSP.ReadOnly = P_modyfikacja;
            Editv_DSP_DSP.SetTextIfDifferent(v_DSP.DSP);
            Editv_nazwa_S_Opis.SetTextIfDifferent(v_nazwa.S_Opis);
            Runtime.UpdateActiveControl(this);
        }

        private void Edit_Enter(object sender, EventArgs e)
        {
            // The status line is cleared only when focus really moved to another control.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Edit_Validated(object sender, EventArgs e)
        {
            // A value goes back into its field only when the user changed an enabled, writable
            // editor, so read-only class and kind never overwrite the list's values.
            if (executionControl.BindControls && ((TextEditor)sender).Enabled && !((TextEditor)sender).ReadOnly && ((TextEditor)sender).IsUserModified)
            {
                if (sender == Editv_SKRST) v_SKRST = (int)Editv_SKRST.Value;
                if (sender == Editv_DSP_DSP) v_DSP.DSP = Editv_DSP_DSP.Text;
                if (sender == Editv_nazwa_S_Opis) v_nazwa.S_Opis = Editv_nazwa_S_Opis.Text;
            }
            // Previous and current controls are recorded before the flow runs, and O.K. later uses
            // PreviousControl to go back.
            executionControl.PreviousControl = (Control)sender;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // Focus returns to the field last left, and a queued next-field key moves the flow on
            // from there toward the finalize control.
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            // Lets the flow be re-entered at that field when the click arrives.
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventNextField);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            // The queued Esc becomes the last key, so RowFinalize, reached through cancel or
            // close, skips the save.
            Keyboard.KeyPut(EventDefs.KeyEsc);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // Runs the flow only when focus first arrives here from elsewhere, not on a repeat
            // validation.
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void Edycja_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees each key first; it is queued and dispatched
            // without being sent back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys the keyboard layer marks to ignore go straight to the default processing.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            // True when ProcessKeys consumed the key with a field move, so Windows Forms does not
            // handle it as well.
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // Standard disposal of the designer container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        public WideLabel LabelKRST;
        public WideLabel LabelDSP;
        public WideLabel LabelNazwa;
        public NumberEditor Editv_SKRST;
        public TextEditor Editv_DSP_DSP;
        public TextEditor Editv_nazwa_S_Opis;
        public WideButton ButtonO_K_;
        public WideButton ButtonAnuluj;
        /// <summary>
        /// The two parking controls sit off screen at TabIndex 0 and 4, on either side of the
        /// editors at 1 to 3; reaching the finalize one triggers PerformGUI's end of row.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Places a label in the left column at the given height with the shared font and colours.
        /// </summary>
        private static void SetupLabel(WideLabel label, string name, int y, string text)
        {
            label.AllowBreak = true;
            label.BackColor = System.Drawing.SystemColors.ButtonFace;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            label.ForeColor = System.Drawing.SystemColors.WindowText;
            label.Location = new System.Drawing.Point(15, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(60, 13);
            label.TabStop = false;
            label.Text = text;
        }

        /// <summary>
        /// Not static because it wires the instance handlers Edit_Enter and Edit_Validated, which
        /// move values from the editor into the fields.
        /// </summary>
        private void SetupEditor(TextEditor editor, string name, int y, int width, int tabIndex)
        {
            editor.BackColor = System.Drawing.SystemColors.Window;
            editor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            editor.ForeColor = System.Drawing.SystemColors.WindowText;
            editor.Location = new System.Drawing.Point(80, y);
            editor.Name = name;
            editor.Size = new System.Drawing.Size(width, 16);
            editor.TabIndex = tabIndex;
            editor.TabStop = true;
            editor.Enter += new EventHandler(this.Edit_Enter);
            editor.Validated += new EventHandler(this.Edit_Validated);
        }

        /// <summary>
        /// Buttons sit at one height and have TabStop off, so tabbing never lands on them and they
        /// act only on a click or their access keys.
        /// </summary>
        private static void SetupButton(WideButton button, string name, int x, string text, int tabIndex)
        {
            button.BackColor = System.Drawing.SystemColors.Control;
            button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            button.ForeColor = System.Drawing.SystemColors.ControlText;
            button.Location = new System.Drawing.Point(x, 100);
            button.Name = name;
            button.Size = new System.Drawing.Size(96, 23);
            button.TabIndex = tabIndex;
            button.TabStop = false;
            button.Text = text;
        }

        /// <summary>
        /// Builds the three editors (class limited to 0 to 999, a four-position mask for the kind,
        /// a long single-line mask for the name), the two buttons and the parking controls, and
        /// sets the form to preview keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelKRST = new WideLabel();
            this.LabelDSP = new WideLabel();
            this.LabelNazwa = new WideLabel();
            this.Editv_SKRST = new NumberEditor();
            this.Editv_DSP_DSP = new TextEditor();
            this.Editv_nazwa_S_Opis = new TextEditor();
            this.ButtonO_K_ = new WideButton();
            this.ButtonAnuluj = new WideButton();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            SetupLabel(this.LabelKRST, "LabelKRST", 17, "KRŚT");
            SetupLabel(this.LabelDSP, "LabelDSP", 42, "DSP");
            SetupLabel(this.LabelNazwa, "LabelNazwa", 67, "Nazwa");
            SetupEditor(this.Editv_SKRST, "Editv_SKRST", 15, 30, 1);
            this.Editv_SKRST.Minimum = 0;
            this.Editv_SKRST.Maximum = 999;
            this.Editv_SKRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            SetupEditor(this.Editv_DSP_DSP, "Editv_DSP_DSP", 40, 40, 2);
            this.Editv_DSP_DSP.Mask = "UUUU";
            SetupEditor(this.Editv_nazwa_S_Opis, "Editv_nazwa_S_Opis", 65, 420, 3);
            this.Editv_nazwa_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            SetupButton(this.ButtonO_K_, "ButtonO_K_", 300, "&O.K.", 0);
            this.ButtonO_K_.Click += new EventHandler(this.ButtonO_K__Click);
            SetupButton(this.ButtonAnuluj, "ButtonAnuluj", 404, "&Anuluj", 0);
            this.ButtonAnuluj.Click += new EventHandler(this.ButtonAnuluj_Click);
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 4;
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            this.recordInitControl.Validated += new EventHandler(this.recordInitControl_Validated);
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(520, 135);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_SKRST);
            this.Controls.Add(this.Editv_DSP_DSP);
            this.Controls.Add(this.Editv_nazwa_S_Opis);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(60, 150);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Edycja";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Edycja";
            this.Click += new EventHandler(this.Edycja_Click);
            this.KeyDown += new KeyEventHandler(this.Edycja_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
