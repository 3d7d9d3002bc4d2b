/*
 * Drives keyboard and button input for the Bowse form. Key presses from ProcessCmdKey and KeyDown,
 * and every button Click, are pushed into the KMPRuntime keyboard buffer and then drained by
 * ProcessKeys. ProcessKeys first lets the child tasks and programs see the buffer, then sends each
 * key to a custom handler, the main program, a table navigation or data action, or the global
 * handler. Enter and Validated handlers keep executionControl's current and previous control in
 * step and run its flow after each change. BindControls copies parent and tableAMNKaSTra values
 * into the editors, and user-edited header text is copied back on Validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.P_Kartoteka_PRZEG;
using RalsaDex;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    public partial class Bowse : Form
    {


        /// <summary>
        /// Handles one buffered key per call, then calls itself for the next one, so a burst of
        /// queued keys is drained one stack frame per key. The drain stops when the buffer is empty
        /// or the form stops accepting keys. It returns true only when a next-field key is not
        /// taken by the active control and the row is advanced instead. Every other path returns
        /// false, even when a key was handled, and the result of the recursive call is discarded.
        /// sendKeyBack decides whether a key that nobody handled is resent with SendKeys.
        /// </summary>
        public virtual bool ProcessKeys (bool sendKeyBack)
        { 
            try
            {
                // Child tasks and programs get their turn at the buffer first, and they run even
                // when this form then declines keys below.
                if (TaskNazwy_definicja != null)
                {
                    TaskNazwy_definicja.ProcessKeys(sendKeyBack);
                };
                if (Task_ != null)
                {
                    Task_.ProcessKeys(sendKeyBack);
                };
                if (TaskNarastaj_ != null)
                {
                    TaskNarastaj_.ProcessKeys(sendKeyBack);
                };
                if (TaskFiltr != null)
                {
                    TaskFiltr.ProcessKeys(sendKeyBack);
                };
                if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                {
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                };
                if (ProgKartotekaOpisowa != null)
                {
                    ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);
                };
                if (ProgWydruk_KASTRA != null)
                {
                    ProgWydruk_KASTRA.ProcessKeys(sendKeyBack);
                };
                if (ProgP_F8_Konta_MPK != null)
                {
                    ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);
                };
                // When the form cannot take keys, the whole buffer is cleared, not just the
                // current key, so anything typed meanwhile is dropped rather than replayed.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    KMPRuntime.Lang.Keyboard.KeyClear();
                    return false;
                };
                // Raised for the duration of the dispatch. The finally block lowers it on every
                // exit, including the early returns and exceptions.
                executionControl.DisableKeys = true;
                // Peek first so that an empty buffer ends the drain without consuming anything.
                // PoolKeyBuffer then removes the key that is actually dispatched.
                string keyName = Keyboard.PeekKeyBuffer ();
                if (string.IsNullOrEmpty (keyName))
                {
                    return false;
                };
                keyName = Keyboard.PoolKeyBuffer ();
                // From here on, each matching branch sets keyName to null so that no later test
                // fires for the same key. The order of the tests is therefore a priority list: the
                // first match wins.
                if (keyName == KMPRuntime.Lang.EventDefs.KeyShiftF5) { EventCustomKeyF5Shift(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyF7) { EventCustomKeyF7(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyLeft) { EventCustomKeyLeft(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyRght) { EventCustomKeyRight(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyTab) { EventCustomKeyTab(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyShiftF7) { EventCustomKeyF7Shift(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyF6) { EventCustomKeyF6(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyF5) { EventCustomKeyF5(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyF9) { EventCustomKeyF9(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyF8) { EventCustomKeyF8(); keyName = null; };
                if (keyName == KMPRuntime.Lang.EventDefs.KeyF3) { EventCustomKeyF3(); keyName = null; };
                // User actions are the numbered events that the buttons below push into the
                // buffer. Action 15 is handled here, but no button in this form pushes it.
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction15)) { EventCustomActivationUser_Action_15(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction7)) { EventCustomActivationUser_Action_7(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction13)) { EventCustomActivationUser_Action_13(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction12)) { EventCustomActivationUser_Action_12(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction11)) { EventCustomActivationUser_Action_11(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction17)) { EventCustomActivationUser_Action_17(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction6)) { EventCustomActivationUser_Action_6(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction5)) { EventCustomActivationUser_Action_5(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction9)) { EventCustomActivationUser_Action_9(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction8)) { EventCustomActivationUser_Action_8(); keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventUserAction3)) { EventCustomActivationUser_Action_3(); keyName = null; };
                // The main program sees any key left over by the form's custom keys and actions,
                // before the standard form events. If it claims the key, none of the branches
                // below run.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys (keyName, this)) { keyName = null; };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventClose))
                { 
                    Terminate (); keyName = null;
                };
                // Cancel re-reads the data exactly like a view refresh, and closes the form when
                // the table cannot be refreshed.
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventCancel))
                { 
                    InitDatabase ();
                    if (!TableBowse.ViewRefresh ())
                    { 
                        Terminate ();
                    };
                    keyName = null;
                };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventExit))
                { 
                    Terminate (); keyName = null;
                };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventNextRow))
                { 
                    TableBowse.NextRow (); keyName = null;
                };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventNextScreen))
                { 
                    TableBowse.NextScreen (); keyName = null;
                };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventEndTable))
                { 
                    TableBowse.LastRow (); keyName = null;
                };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventPreviousRow))
                { 
                    TableBowse.PreviousRow (); keyName = null;
                };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventPreviousScreen))
                { 
                    TableBowse.PreviousScreen (); keyName = null;
                };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventBeginTable))
                { 
                    TableBowse.FirstRow (); keyName = null;
                };
                // A successful search queues a view refresh and runs the runtime key loop at once,
                // so the refresh happens before this call continues. A failed search leaves the
                // view unchanged.
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventLocateaRecord))
                {
                    if (executionControl.SearchRecord ())
                    { 
                        Keyboard.KeyPut (KMPRuntime.Lang.EventDefs.EventViewRefresh);
                        KMPRuntime.Lang.Runtime.ProcessKeys ();
                    };
                    keyName = null;
                };
                // Same pattern as locating a record, but continuing the previous search.
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventLocateNext))
                {
                    if (executionControl.SearchNextRecord ())
                    { 
                        Keyboard.KeyPut (KMPRuntime.Lang.EventDefs.EventViewRefresh);
                        KMPRuntime.Lang.Runtime.ProcessKeys ();
                    };
                    keyName = null;
                };
                // Deleting needs update mode and a confirmed prompt. Because of &&, AskDelete is
                // only shown in update mode; after a delete, the view is refreshed immediately as
                // after a search.
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventDeleteLine))
                {
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete ())
                    { 
                        tableAMNKaSTra.Delete ();
                        Keyboard.KeyPut (KMPRuntime.Lang.EventDefs.EventViewRefresh);
                        KMPRuntime.Lang.Runtime.ProcessKeys ();
                    };
                    keyName = null;
                };
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventViewRefresh))
                {
                    InitDatabase ();
                    if (!TableBowse.ViewRefresh ())
                    { 
                        Terminate ();
                    };
                    keyName = null;
                };
                // Select applies only when parent.P_Czy_slownik is true, the same flag that makes
                // ButtonPobierz visible in BindControls. The row is finalized before the form
                // terminates.
                if (parent.P_Czy_slownik && KMPRuntime.Lang.Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventSelect))
                {
                    RowFinalize (); Terminate (); keyName = null;
                };
                // If the active control does not consume the key itself, focus moves back with a
                // simulated Shift+Tab.
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey (keyName, ActiveControl))
                    { 
                        Keyboard.SendShiftTabKey ();
                    };
                    keyName = null;
                };
                // If the active control does not consume the key, the table moves to the next row
                // and the method returns true at once. This skips the global handler, the
                // send-back and the recursive drain of any remaining keys.
                if (Keyboard.IsEventKey (keyName, KMPRuntime.Lang.EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey (keyName, ActiveControl))
                    { 
                        TableBowse.NextRow ();
                        return true;
                    };
                    keyName = null;
                };
                // Whatever is still unhandled goes to the global handler, which returns the key
                // that remains. Only a non-null remainder can be resent.
                keyName = GlobalEventHandler.HandleGlobalEvents (keyName);
                // Only the button Click handlers pass true. From ProcessCmdKey, an unclaimed key
                // instead falls through to base.ProcessCmdKey once this method returns false.
                if (sendKeyBack && keyName != null)
                    Keyboard.SendKeys (keyName);

            }
            finally 
            {
                executionControl.DisableKeys = false;
            };
            // Recurses for the next buffered key, including keys that the handlers above put back
            // into the buffer. The nested call repeats the child forwarding and the CanAcceptKeys
            // check.
            ProcessKeys (sendKeyBack);
            return false;
        }

        /// <summary>
        /// Loads the form's data in a fixed order: the database is initialized before the table
        /// loads. Because ok short-circuits, FetchData runs only if InitializeTable succeeded.
        /// ExecuteFlow and BindControls still run after a failure, and Terminate is called only
        /// after them.
        /// </summary>
        private void InitializeForm()
        {
            bool ok = true;

            InitDatabase();

            TableBowse.LoadData();
            ok = ok && TableBowse.InitializeTable(true);
            ok = ok && TableBowse.FetchData();
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();

            if (!ok)
            {
                Terminate();
            };
        }

        private void Bowse_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the given tab index is recordFinalizeControl's, it calls itself with index 0 and
        /// then moves focus forward to the next tab stop, wrapping around the form. For any other
        /// index nothing happens, and the result is always true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Puts the raw key data into the runtime buffer and drains it. Passing false means an
        /// unhandled key is not resent.
        /// </summary>
        private void Bowse_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Event-handler signature around BindControls. sender and e are ignored.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) 
        {
            BindControls();
        }

        private void BindControls()
        {
            // Binding is skipped entirely while executionControl is null or has binding switched
            // off, which leaves the editors as they are.
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            };
            // Each editor here is read-only in select mode and editable otherwise. Its text comes
            // from the parent's current values.
            Editparent_v_naglowek.ReadOnly = executionControl.IsSelectMode;
            String parent_v_naglowek = parent.v_naglowek;
            Editparent_v_naglowek.SetTextIfDifferent(parent_v_naglowek);
            // The KRST, NrInw and v_linia editors belong to the selected row, so they are updated
            // only when a row is selected. Their values come from the current tableAMNKaSTra
            // record and this form's v_linia, and KRST is cast to Decimal for its editor.
            if (!(TableBowse.SelectedRow == null))
            { 
                ((TextEditor)TableBowse.SelectedRow.EdittableAMNKaSTra_KRST).ReadOnly = executionControl.IsSelectMode;
                Decimal AMNKaSTra_KRST = (Decimal)tableAMNKaSTra.KRST;
                TableBowse.SelectedRow.EdittableAMNKaSTra_KRST.SetValueIfDifferent(AMNKaSTra_KRST);
                TableBowse.SelectedRow.EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
                String AMNKaSTra_NrInw = tableAMNKaSTra.NrInw;
                TableBowse.SelectedRow.EdittableAMNKaSTra_NrInw.SetTextIfDifferent(AMNKaSTra_NrInw);
                TableBowse.SelectedRow.Editv_linia.ReadOnly = executionControl.IsSelectMode;
                String v_linia = this.v_linia;
                TableBowse.SelectedRow.Editv_linia.SetTextIfDifferent(v_linia);
            };
            Editparent_v_naglowek_TXT.ReadOnly = executionControl.IsSelectMode;
            String parent_v_naglowek_TXT = parent.v_naglowek_TXT;
            Editparent_v_naglowek_TXT.SetTextIfDifferent(parent_v_naglowek_TXT);
            // ButtonPobierz is shown only when parent.P_Czy_slownik is true, matching the
            // condition on EventSelect in ProcessKeys.
            ButtonPobierz.Visible = parent.P_Czy_slownik;
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the newly focused control and clears the status message only when
        /// HasControlChanged reports a different control than before. The other edit and button
        /// Enter handlers in this form repeat this pattern.
        /// </summary>
        private void Editparent_v_naglowek_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        /// <summary>
        /// Copies the text back to parent.v_naglowek only when binding is on and the editor is
        /// enabled, not read-only and marked IsUserModified. PreviousControl and CurrentControl are
        /// updated before ExecuteFlow runs from this control to whichever control now has focus.
        /// </summary>
        private void Editparent_v_naglowek_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if (Editparent_v_naglowek.Enabled && !Editparent_v_naglowek.ReadOnly && Editparent_v_naglowek.IsUserModified)
                { 
                    parent.v_naglowek = this.Editparent_v_naglowek.Text;
                };
            };
            executionControl.PreviousControl = Editparent_v_naglowek;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Editparent_v_naglowek_TXT_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        /// <summary>
        /// Same write-back rule and flow step as the header editor, applied to
        /// parent.v_naglowek_TXT.
        /// </summary>
        private void Editparent_v_naglowek_TXT_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if (Editparent_v_naglowek_TXT.Enabled && !Editparent_v_naglowek_TXT.ReadOnly && Editparent_v_naglowek_TXT.IsUserModified)
                { 
                    parent.v_naglowek_TXT = this.Editparent_v_naglowek_TXT.Text;
                };
            };
            executionControl.PreviousControl = Editparent_v_naglowek_TXT;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void Button__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        /// <summary>
        /// Button Validated handlers write no data. They only record the button as previous
        /// control, update the current control and run the flow; the handlers for the other buttons
        /// below repeat this.
        /// </summary>
        private void Button__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = Button_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Each button Click gives focus back to the previously recorded control and sets re-entry
        /// there. It then queues an event and drains the buffer with sendKeyBack true. This one
        /// queues EventUserAction13, which ProcessKeys hands to
        /// EventCustomActivationUser_Action_13.
        /// </summary>
        private void Button__Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction13);
            ProcessKeys(true);
        }

        private void Button__1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void Button__1_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = Button__1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction12, which is handled by EventCustomActivationUser_Action_12.
        /// </summary>
        private void Button__1_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction12);
            ProcessKeys(true);
        }

        private void ButtonTAB_Mies__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonTAB_Mies__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonTAB_Mies_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction11, which is handled by EventCustomActivationUser_Action_11.
        /// </summary>
        private void ButtonTAB_Mies__Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction11);
            ProcessKeys(true);
        }

        private void ButtonF5_Definicja_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonF5_Definicja_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF5_Definicja;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction5, which is handled by EventCustomActivationUser_Action_5.
        /// </summary>
        private void ButtonF5_Definicja_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction5);
            ProcessKeys(true);
        }

        private void ButtonF6_Druk_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonF6_Druk_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF6_Druk;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction6, which is handled by EventCustomActivationUser_Action_6.
        /// </summary>
        private void ButtonF6_Druk_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction6);
            ProcessKeys(true);
        }

        private void ButtonF7_Opis_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonF7_Opis_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF7_Opis;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction7, which is handled by EventCustomActivationUser_Action_7.
        /// </summary>
        private void ButtonF7_Opis_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction7);
            ProcessKeys(true);
        }

        private void ButtonF8_Konta_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonF8_Konta_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF8_Konta;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction8, which is handled by EventCustomActivationUser_Action_8.
        /// </summary>
        private void ButtonF8_Konta_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction8);
            ProcessKeys(true);
        }

        private void ButtonF9_Klucz_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonF9_Klucz_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF9_Klucz;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction9, which is handled by EventCustomActivationUser_Action_9.
        /// </summary>
        private void ButtonF9_Klucz_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction9);
            ProcessKeys(true);
        }

        private void ButtonSF7_Szukaj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonSF7_Szukaj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonSF7_Szukaj;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction17, which is handled by EventCustomActivationUser_Action_17.
        /// </summary>
        private void ButtonSF7_Szukaj_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction17);
            ProcessKeys(true);
        }

        private void ButtonF3_filtr_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonF3_filtr_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonF3_filtr;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction3, which is handled by EventCustomActivationUser_Action_3.
        /// </summary>
        private void ButtonF3_filtr_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction3);
            ProcessKeys(true);
        }

        private void ButtonPobierz_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            { 
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            };
        }

        private void ButtonPobierz_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonPobierz;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventSelect instead of a user action. ProcessKeys acts on it only when
        /// parent.P_Czy_slownik is true, which is also the only case in which BindControls shows
        /// this button.
        /// </summary>
        private void ButtonPobierz_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            { 
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            };
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventSelect);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the flow only when this control is not already PreviousControl, so validating it
        /// twice in succession does not repeat the flow. null is passed as the source control.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            { 
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            };
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Sees keys before normal WinForms handling. Keys that the runtime marks to ignore go
        /// straight to base. Left, Right and Tab are turned into the runtime's named keys and
        /// always consumed, so base handling never sees them. Any other key is pushed into the
        /// buffer. It is consumed only when ProcessKeys returns true, which is the case of an
        /// unaccepted next-field key; otherwise base handling still receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
            { 
                return base.ProcessCmdKey(ref msg, keyData);
            };
            if (keyData == System.Windows.Forms.Keys.Left)
            { 
                KMPRuntime.Lang.Keyboard.KeyPress("<Left>");
                ProcessKeys(false);
                return true;
            };
            if (keyData == System.Windows.Forms.Keys.Right)
            { 
                KMPRuntime.Lang.Keyboard.KeyPress("<Rght>");
                ProcessKeys(false);
                return true;
            };
            if (keyData == System.Windows.Forms.Keys.Tab)
            { 
                KMPRuntime.Lang.Keyboard.KeyPress("<Tab>");
                ProcessKeys(false);
                return true;
            };
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            { 
                return true;
            };
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The components container is disposed only when called with disposing true and when the
        /// container exists. Base disposal then always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
