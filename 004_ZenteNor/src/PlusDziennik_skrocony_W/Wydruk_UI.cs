/*
 * A small borderless WinForms form that drives a record loop and handles its own keyboard events.
 * InitializeForm pushes the execution control onto the form stack and loads rows one by one. For
 * each row it runs change handlers for a five-level grouping hierarchy (ZAKLAD,
 * STANOWISKO_KOSZTOW, GRUPA, PODGRUPA, KRST) and the row handlers, then writes the tables for the
 * current mode. Keys arrive through ProcessCmdKey or KeyDown, are buffered in Keyboard, and are
 * drained by ProcessKeys. ProcessKeys first lets the child tasks and programs consume them, then
 * maps the rest to form events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using ZenteNor.PlusDziennik_skrocony_W;
using RalsaDex;

namespace ZenteNor.PlusDziennik_skrocony_W
{
	public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles at most one buffered key per call, then calls itself again to drain the buffer.
        /// The chain stops on an empty buffer, when the flow refuses keys, or when focus moves
        /// forward in non-send-back mode, which returns true.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Each child task or program gets the first chance at the buffer. Null ones are
                // skipped because they have not been started.
                if (TaskOpcje_wydruku != null)
                {
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }
                if (TaskPocz_STRONY != null)
                {
                    TaskPocz_STRONY.ProcessKeys(sendKeyBack);
                }
                if (TaskOgolem_KPGSZO != null)
                {
                    TaskOgolem_KPGSZO.ProcessKeys(sendKeyBack);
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
                // When the flow cannot take keys, the whole buffer is cleared so stale keys are
                // not replayed once input is allowed again.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys stays set only while one key is handled. The finally block resets it
                // on every exit path, including the early returns and exceptions.
                executionControl.DisableKeys = true;
                // Peeking before pulling lets an empty buffer end the call without consuming
                // anything.
                String Key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(Key))
                {
                    return false;
                }
                Key = Keyboard.PoolKeyBuffer();
                // Setting Key to null marks it as consumed. The final send-back step only re-sends
                // a Key that is still non-null.
                if (Main_Program.Main_Program.This.ProcessKeys(Key, this))
                {
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventClose))
                {
                    Terminate();
                    Key = null;
                }
                // Cancel, like ViewRefresh below, reloads from row 0 and rebinds. If row 0 cannot
                // be loaded, the form terminates instead.
                if (Keyboard.IsEventKey(Key, EventDefs.EventCancel))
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
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventExit))
                {
                    Terminate();
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh))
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
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousField))
                {
                    // If the active control does not take the key itself, a Shift+Tab is sent to
                    // move focus back.
                    if (!Keyboard.AcceptsKey(Key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    Key = null;
                }
                if (Keyboard.IsEventKey(Key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(Key, ActiveControl))
                    {
                        // Returning true here ends the drain early. ProcessCmdKey then reports the
                        // key as handled and suppresses its default processing.
                        if (SelectNextControl(ActiveControl, true, true, true, true) && (!sendKeyBack))
                        {
                            return true;
                        }
                    }
                    Key = null;
                }
                // Whatever the global handler leaves is typed back only when the caller asked for
                // send-back.
                Key = GlobalEventHandler.HandleGlobalEvents(Key);
                if (sendKeyBack && Key != null)
                {
                    Keyboard.SendKeys(Key);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // The recursive call is how the next buffered key gets processed. This call itself
            // always reports false.
            ProcessKeys(sendKeyBack);
            return false;
        }

        private void InitializeForm()
        {
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            InitDatabase();
            // The row index climbs from 0 until RowLoadData returns false. Each iteration is one
            // record.
            for (int row = 0; (RowLoadData(row)); row++)
            {
                // Finalize handlers for the previous group run between UndoRecordData and
                // RedoRecordData. Initialize handlers run after RedoRecordData.
                reflect.UndoRecordData();
                if (row != 0)
                {
                    // A change at a level finalizes that level and every level below it, innermost
                    // first. For example, if only GRUPA is dirty, the KRST, PODGRUPA and GRUPA
                    // suffixes run and the other two do not. Row 0 is skipped because no earlier
                    // group exists.
                    if (KRST.isDirty_Tresc || PODGRUPA.isDirty_Tresc || GRUPA.isDirty_Tresc || STANOWISKO_KOSZTOW.isDirty_Tresc || ZAKLAD.isDirty_Tresc)
                    {
                        ChangeFinalize_field_KRSTSUFIX();
                    }
                }
                if (row != 0)
                {
                    if (PODGRUPA.isDirty_Tresc || GRUPA.isDirty_Tresc || STANOWISKO_KOSZTOW.isDirty_Tresc || ZAKLAD.isDirty_Tresc)
                    {
                        ChangeFinalize_field_PODGRUPASUFIX();
                    }
                }
                if (row != 0)
                {
                    if (GRUPA.isDirty_Tresc || STANOWISKO_KOSZTOW.isDirty_Tresc || ZAKLAD.isDirty_Tresc)
                    {
                        ChangeFinalize_field_GRUPASUFIX();
                    }
                }
                if (row != 0)
                {
                    if (STANOWISKO_KOSZTOW.isDirty_Tresc || ZAKLAD.isDirty_Tresc)
                    {
                        ChangeFinalize_field_STANOWISKO_KOSZTOWSUFIX();
                    }
                }
                if (row != 0)
                {
                    if (ZAKLAD.isDirty_Tresc)
                    {
                        ChangeFinalize_field_ZAKLADSUFIX();
                    }
                }
                reflect.RedoRecordData();
                // Prefixes run outermost first, the reverse of the suffix order. On row 0 every
                // level is initialized regardless of dirty flags.
                if (row == 0 || ZAKLAD.isDirty_Tresc)
                {
                    ChangeInitialize_field_ZAKLADPREFIX();
                }
                if (row == 0 || STANOWISKO_KOSZTOW.isDirty_Tresc || ZAKLAD.isDirty_Tresc)
                {
                    ChangeInitialize_field_STANOWISKO_KOSZTOWPREFIX();
                }
                if (row == 0 || GRUPA.isDirty_Tresc || STANOWISKO_KOSZTOW.isDirty_Tresc || ZAKLAD.isDirty_Tresc)
                {
                    ChangeInitialize_field_GRUPAPREFIX();
                }
                if (row == 0 || PODGRUPA.isDirty_Tresc || GRUPA.isDirty_Tresc || STANOWISKO_KOSZTOW.isDirty_Tresc || ZAKLAD.isDirty_Tresc)
                {
                    ChangeInitialize_field_PODGRUPAPREFIX();
                }
                if (row == 0 || KRST.isDirty_Tresc || PODGRUPA.isDirty_Tresc || GRUPA.isDirty_Tresc || STANOWISKO_KOSZTOW.isDirty_Tresc || ZAKLAD.isDirty_Tresc)
                {
                    ChangeInitialize_field_KRSTPREFIX();
                }
                // Dirty flags are cleared only after both cascades have read them, so the next
                // row's comparison starts fresh.
                ResetDirty();
                RowInitialize();
                RowContent();
                RowFinalize();
                reflect.MemorizeRecordData();
                // The main table is inserted, updated or deleted according to the mode. The three
                // link tables are updated in each of those modes.
                if (executionControl.IsCreateMode)
                {
                    tableROB_DokOper_Dzienik.Insert();
                    tableAMSZaklLink40.Update();
                    tableAMStanKoszLink46.Update();
                    tableAMSlDokLink54.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableROB_DokOper_Dzienik.Update();
                    tableAMSZaklLink40.Update();
                    tableAMStanKoszLink46.Update();
                    tableAMSlDokLink54.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableROB_DokOper_Dzienik.Delete();
                    tableAMSZaklLink40.Update();
                    tableAMStanKoszLink46.Update();
                    tableAMSlDokLink54.Update();
                }
                executionControl.ApplicationEvents();
            }
            // After the last row, every level is closed innermost first, but only if at least one
            // row was processed.
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_KRSTSUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_PODGRUPASUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_GRUPASUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_STANOWISKO_KOSZTOWSUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_ZAKLADSUFIX();
            }
            // Teardown order: terminate, leave the form stack, drop the text buffers, mark
            // inactive, then close only if the form is still visible.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            textDataWydruk_Naglowek_STR_pelny_szeroki_3 = null;
            textDataWydruk_Naglowek_STR_pelny_waski_3 = null;
            textDataWydruk_Koniec_STR_3 = null;
            textDataWydruk_Naglowek_STR_krot_szeroki_3 = null;
            textDataWydruk_Naglowek_STR_krot_waski_3 = null;
            textDataWydruk_Rekord_szeroki = null;
            textDataWydruk_Rekord_waski_cz_1 = null;
            textDataWydruk_Rekord_waski_cz_2 = null;
            executionControl.IsActive = false;
            if (Visible)
            {
                Close();
            }
        }

        private void Wydruk_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reaching the finalize park control (TabIndex 90) wraps focus to the start of the record.
        /// The inner call passes 0, which does not match 90, so it does not recurse further. The
        /// method always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        private void Wydruk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The key goes into the buffer first so ProcessKeys sees it together with any keys
            // already queued.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Does nothing when there is no execution control or its BindControls flag is off.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            Runtime.UpdateActiveControl(this);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // The flow runs only when validation moves to a different control, so the same control
            // validating twice does not re-run it.
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Keys flagged to be ignored bypass the buffer and get standard processing.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // A true result from ProcessKeys suppresses default command-key handling. Otherwise
            // the key still reaches the base class.
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two park controls at (-500,-500), with TabIndex 0 and 90, bracket the record's tab
        /// order. They are invisible focus targets for record start and end. KeyPreview lets the
        /// form see keys before its controls, and the maximum size caps the window at 260x13.
        /// </summary>
        private void InitializeComponent()
        {
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 90;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Wydruk
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(260, 13);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(125, 299);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(260, 13);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DRUKUJE";
            this.Click += new System.EventHandler(this.Wydruk_Click);
            this.Shown += new System.EventHandler(this.Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
