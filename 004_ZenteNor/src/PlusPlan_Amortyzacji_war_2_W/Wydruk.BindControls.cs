/*
 * Drives a report form that walks the rows of tableAMNKaSTra, filters them, opens and closes
 * nested group sections and writes each kept row back according to the current execution mode.
 * InitializeForm runs the report loop: RowLoadData advances through row numbers, Range filters
 * them, and the dirty flags of the grouping values set in DataInitialize decide which footer and
 * header sections run. ProcessKeys, ProcessCmdKey and the KeyDown handler share one keyboard
 * buffer, each call consuming at most one key before calling itself again. The editor Enter and
 * Validated handlers keep executionControl's current and previous control in step and copy user
 * edits back into tableAMNKaSTra before running the flow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
   public partial class Wydruk : System.Windows.Forms.Form
   {
      #region "Source Code"

      /// <summary>
      /// Loads one row into tableAMNKaSTra, or blank values in create mode, then derives the
      /// grouping values and looks up the matching option record. Returns false only when no row
      /// exists at RowNumber outside create mode.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
         // All reads and assignments below happen with the update handlers unregistered; both
         // exits register them again, so an early return does not leave them off.
         UnregisterUpdateHandlers();
         tableAMNKaSTra.ResetIdentity();
         tableROB_OpcjeLink356.ResetIdentity();
         if (!executionControl.IsCreateMode)
         {
            // A missing data source is handled the same as a missing row, which ends the caller's
            // row loop.
            if (DataSourcetableAMNKaSTra == null || !DataSourcetableAMNKaSTra.HasRow(RowNumber))
            {
               RegisterUpdateHandlers();
               return false;
            }
            DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            tableAMNKaSTra.ReadIdentity(row);
            tableAMNKaSTra.ReadRok(row);
            tableAMNKaSTra.ReadMiesiac(row);
            tableAMNKaSTra.ReadKRST(row);
            tableAMNKaSTra.ReadNrInw(row);
            tableAMNKaSTra.ReadSyZak(row);
            tableAMNKaSTra.ReadSyStan(row);
            tableAMNKaSTra.ReadSyRoMaj(row);
            tableAMNKaSTra.ReadSyGoWy(row);
            tableAMNKaSTra.ReadNazwa(row);
            tableAMNKaSTra.ReadStopaBil(row);
            tableAMNKaSTra.ReadStopaPod(row);
            tableAMNKaSTra.ReadWspPodwBil(row);
            tableAMNKaSTra.ReadWspPodwPod(row);
            tableAMNKaSTra.ReadMetodaBil(row);
            tableAMNKaSTra.ReadMetodaPod(row);
            tableAMNKaSTra.ReadRachBilPod(row);
            tableAMNKaSTra.ReadSezon(row);
            tableAMNKaSTra.ReadWskRozchCa(row);
            tableAMNKaSTra.ReadWskWNP(row);
            tableAMNKaSTra.ReadUlgaInwNarast(row);
            tableAMNKaSTra.ReadDzEkspl(row);
            tableAMNKaSTra.ReadWspSkupNskup(row);
            tableAMNKaSTra.ReadWPBrutto(row);
         }
         else
         {
            // Create mode starts from zeros, empty strings, false and Dates.InitialDate instead of
            // reading a row, so the grouping code below sees KRST as 0.
            tableAMNKaSTra.Rok = 0L;
            tableAMNKaSTra.Miesiac = 0L;
            tableAMNKaSTra.KRST = 0L;
            tableAMNKaSTra.NrInw = "";
            tableAMNKaSTra.SyZak = 0L;
            tableAMNKaSTra.SyStan = 0L;
            tableAMNKaSTra.SyRoMaj = "";
            tableAMNKaSTra.SyGoWy = "";
            tableAMNKaSTra.Nazwa = "";
            tableAMNKaSTra.StopaBil = 0m;
            tableAMNKaSTra.StopaPod = 0m;
            tableAMNKaSTra.WspPodwBil = 0m;
            tableAMNKaSTra.WspPodwPod = 0m;
            tableAMNKaSTra.MetodaBil = "";
            tableAMNKaSTra.MetodaPod = "";
            tableAMNKaSTra.RachBilPod = "";
            tableAMNKaSTra.Sezon = false;
            tableAMNKaSTra.WskRozchCa = false;
            tableAMNKaSTra.WskWNP = false;
            tableAMNKaSTra.UlgaInwNarast = 0m;
            tableAMNKaSTra.DzEkspl = Dates.InitialDate;
            tableAMNKaSTra.WspSkupNskup = 0m;
            tableAMNKaSTra.WPBrutto = 0m;
         }

         // Three group levels come from one KRST value. For KRST 487: v_KRST_999 gets 487; krst %
         // 10 is 7, so v_KRST_99 gets Numbers.div(480, 10), i.e. 48; krst % 100 is 87, so v_KRST_9
         // gets Numbers.div(400, 100), i.e. 4. Subtracting the remainder first makes each division
         // exact.
         long krst = tableAMNKaSTra.KRST;
         v_KRST_999.KRST = (int)krst;
         v_KRST_99.KRST = (int)Numbers.div(krst - krst % 10L, 10L);
         // KRST 0 gives -1 at the top level rather than 0.
         v_KRST_9 = krst == 0L ? -1L : (long)Numbers.div(krst - krst % 100L, 100L);

         // The parent's class code picks which outer groupings are active: SyStan counts only for
         // "C", SyZak for "B" or "C"; in every other case the level is fixed at 0 for all rows.
         string klasa = parent.parent.v_KlA_K_B_ZK_C_ZSK;
         v_SyStan.Konto_anal_ = (int)(Strings.StrEquals(klasa, "C") ? tableAMNKaSTra.SyStan : 0L);
         v_SyZak.SY_zakladu_Z = (int)(Strings.StrEquals(klasa, "B") || Strings.StrEquals(klasa, "C") ? tableAMNKaSTra.SyZak : 0L);

         // When this data source is null, no lookup runs and v_jest_w_opcji keeps whatever value
         // the previous row left in it.
         if (DataSource356tableROB_Opcje != null)
         {
            // Min and max are given the same KRST and the same NrInw, so the query asks for an
            // exact match on both fields.
            DataSource356tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink356.PrepareKRST(krst));
            DataSource356tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink356.PrepareKRST(krst));
            DataSource356tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink356.PrepareNrInw(tableAMNKaSTra.NrInw));
            DataSource356tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink356.PrepareNrInw(tableAMNKaSTra.NrInw));
            DataSource356tableROB_Opcje.ReinitSource();

            // Only the first matching row is read; any further matches are ignored.
            if (DataSource356tableROB_Opcje.HasRow(0))
            {
               DataRowView optionRow = DataSource356tableROB_Opcje.ReadRow(0);
               tableROB_OpcjeLink356.ReadIdentity(optionRow);
               tableROB_OpcjeLink356.ReadKRST(optionRow);
               tableROB_OpcjeLink356.ReadNrInw(optionRow);
               v_jest_w_opcji = true;
            }
            else
            {
               // Without a match, the link record is cleared so that stale KRST and NrInw values
               // from an earlier row are not kept.
               tableROB_OpcjeLink356.ResetIdentity();
               tableROB_OpcjeLink356.KRST.KRST = 0;
               tableROB_OpcjeLink356.NrInw.S_Indeks = "";
               v_jest_w_opcji = false;
            }
         }

         RegisterUpdateHandlers();
         return true;
      }

      /// <summary>
      /// Decides whether the loaded row belongs in the report. With both parent flags set every row
      /// passes the type test; with only v_Srodki_Trwale, rows whose WskWNP is false; with only
      /// v_WNP, rows whose WskWNP is true; with neither, no row.
      /// </summary>
      private bool Range()
      {
         bool srodkiTrwale = parent.parent.v_Srodki_Trwale;
         bool wnp = parent.parent.v_WNP;
         bool pasujeRodzaj = srodkiTrwale && wnp
            || (srodkiTrwale ? !tableAMNKaSTra.WskWNP : wnp && tableAMNKaSTra.WskWNP);
         if (!pasujeRodzaj)
         {
            return false;
         }
         // When the parent asks for the option filter, the row must also have matched in
         // DataInitialize.
         if (parent.parent.v_Czy_Opcja && !v_jest_w_opcji)
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Handles at most one buffered key per call, then calls itself to process the next one.
      /// Returns true only when a next-field key moved focus and the key is not being sent back.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         try
         {
            // Child tasks and called programs get their turn first, before this form checks
            // whether it may accept keys.
            if (TaskNaglowki != null) TaskNaglowki.ProcessKeys(sendKeyBack);
            if (TaskST != null) TaskST.ProcessKeys(sendKeyBack);
            if (TaskSumuj != null) TaskSumuj.ProcessKeys(sendKeyBack);
            if (TaskZeruj != null) TaskZeruj.ProcessKeys(sendKeyBack);
            if (TaskNowa_Strona != null) TaskNowa_Strona.ProcessKeys(sendKeyBack);
            if (TaskPods_KRST != null) TaskPods_KRST.ProcessKeys(sendKeyBack);
            if (TaskPods_StanZakPrzed != null) TaskPods_StanZakPrzed.ProcessKeys(sendKeyBack);
            if (TaskRozdziel != null) TaskRozdziel.ProcessKeys(sendKeyBack);
            if (TaskLicz != null) TaskLicz.ProcessKeys(sendKeyBack);
            if (TaskLicz_1 != null) TaskLicz_1.ProcessKeys(sendKeyBack);
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            if (ProgPlan_amortyzacji_PROC != null) ProgPlan_amortyzacji_PROC.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);

            // When keys are not accepted, the whole buffer is discarded and the recursive call at
            // the end is not reached.
            if (!executionControl.CanAcceptKeys(this, recordInitControl))
            {
               Keyboard.KeyClear();
               return false;
            }
            // DisableKeys stays set while one key is handled; the finally block clears it on every
            // exit, including the early returns.
            executionControl.DisableKeys = true;

            // Peeking first means an empty buffer ends the recursion without taking anything out.
            string key = Keyboard.PeekKeyBuffer();
            if (string.IsNullOrEmpty(key))
            {
               return false;
            }
            key = Keyboard.PoolKeyBuffer();

            // Setting key to null marks it as consumed; the later branches and the final SendKeys
            // step test it.
            if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
            {
               key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventClose))
            {
               Terminate();
               key = null;
            }
            // Cancel and refresh behave the same: reopen the data, reload row 0, and rebind the
            // editors or terminate when that row is gone.
            if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
            {
               InitDatabase();
               if (RowLoadData(0))
                  BindControls();
               else
                  Terminate();
               key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventExit))
            {
               Terminate();
               key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
            {
               InitDatabase();
               if (RowLoadData(0))
                  BindControls();
               else
                  Terminate();
               key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
            {
               // When the active control does not take the key itself, it is turned into a
               // Shift+Tab so focus moves back.
               if (!Keyboard.AcceptsKey(key, this.ActiveControl))
               {
                  Keyboard.SendShiftTabKey();
               }
               key = null;
            }
            if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
            {
               // This early return skips the recursive call, so any further buffered keys wait for
               // the next call.
               if (!Keyboard.AcceptsKey(key, this.ActiveControl)
                  && this.SelectNextControl(this.ActiveControl, true, true, true, true)
                  && !sendKeyBack)
               {
                  return true;
               }
               key = null;
            }

            key = GlobalEventHandler.HandleGlobalEvents(key);
            // Keys nobody consumed are put back into the keyboard stream only when the caller
            // asked for that.
            if (sendKeyBack && key != null)
            {
               Keyboard.SendKeys(key);
            }
         }
         finally
         {
            executionControl.DisableKeys = false;
         }
         // Recursion drains the buffer key by key; its depth grows with the number of keys
         // waiting.
         ProcessKeys(sendKeyBack);
         return false;
      }

      /// <summary>
      /// Runs the whole report: registers the form on the form stack, walks the rows, emits group
      /// footers and headers, writes each row back in the active mode, then produces the output and
      /// closes.
      /// </summary>
      private void InitializeForm()
      {
         FormStack.Stack.Add(executionControl);
         TaskInitialize();
         InitDatabase();
         bool firstKeptRow = true;
         // The loop ends at the first row number for which RowLoadData returns false; rows failing
         // Range are skipped but do not end it.
         for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
         {
            if (!Range())
            {
               continue;
            }

            // Footer calls for the previous kept row's groups run between UndoRecordData and
            // RedoRecordData, and MemorizeRecordData is taken at the end of each kept row; this
            // order has to be kept when adding levels.
            reflect.UndoRecordData();
            // Footers close innermost first. A change at an outer level closes every level inside
            // it. From KRST 487 to 492 with the same SyZak and SyStan, KRST_999 and KRST_99 change
            // but KRST_9 stays 4, so only the 999 and 99 footers run, then the 99 and 999 headers
            // open. No footer runs for the first kept row, as nothing is open yet.
            if (!firstKeptRow && (v_KRST_999.isDirty_KRST || v_KRST_99.isDirty_KRST || isDirty_v_KRST_9 || v_SyStan.isDirty_Konto_anal_ || v_SyZak.isDirty_SY_zakladu_Z))
            {
               ChangeFinalize_field_v_KRST_999SUFIX();
            }
            if (!firstKeptRow && (v_KRST_99.isDirty_KRST || isDirty_v_KRST_9 || v_SyStan.isDirty_Konto_anal_ || v_SyZak.isDirty_SY_zakladu_Z))
            {
               ChangeFinalize_field_v_KRST_99SUFIX();
            }
            if (!firstKeptRow && (isDirty_v_KRST_9 || v_SyStan.isDirty_Konto_anal_ || v_SyZak.isDirty_SY_zakladu_Z))
            {
               ChangeFinalize_field_v_KRST_9SUFIX();
            }
            if (!firstKeptRow && (v_SyStan.isDirty_Konto_anal_ || v_SyZak.isDirty_SY_zakladu_Z))
            {
               ChangeFinalize_field_v_SyStanSUFIX();
            }
            if (!firstKeptRow && v_SyZak.isDirty_SY_zakladu_Z)
            {
               ChangeFinalize_field_v_SyZakSUFIX();
            }
            reflect.RedoRecordData();

            // Headers open outermost first, from SyZak in to KRST_999, which is the reverse of the
            // footer order above. The first kept row opens every level.
            if (firstKeptRow || v_SyZak.isDirty_SY_zakladu_Z)
            {
               ChangeInitialize_field_v_SyZakPREFIX();
            }
            if (firstKeptRow || v_SyStan.isDirty_Konto_anal_ || v_SyZak.isDirty_SY_zakladu_Z)
            {
               ChangeInitialize_field_v_SyStanPREFIX();
            }
            if (firstKeptRow || isDirty_v_KRST_9 || v_SyStan.isDirty_Konto_anal_ || v_SyZak.isDirty_SY_zakladu_Z)
            {
               ChangeInitialize_field_v_KRST_9PREFIX();
            }
            if (firstKeptRow || v_KRST_99.isDirty_KRST || isDirty_v_KRST_9 || v_SyStan.isDirty_Konto_anal_ || v_SyZak.isDirty_SY_zakladu_Z)
            {
               ChangeInitialize_field_v_KRST_99PREFIX();
            }
            if (firstKeptRow || v_KRST_999.isDirty_KRST || v_KRST_99.isDirty_KRST || isDirty_v_KRST_9 || v_SyStan.isDirty_Konto_anal_ || v_SyZak.isDirty_SY_zakladu_Z)
            {
               ChangeInitialize_field_v_KRST_999PREFIX();
            }

            // Clearing the dirty flags here means the next row's flags show only what changed
            // after this row.
            firstKeptRow = false;
            ResetDirty();
            RowInitialize();
            RowContent();
            RowFinalize();
            reflect.MemorizeRecordData();

            // In create, update and delete mode the option link record is updated; in any other
            // mode nothing is written.
            if (executionControl.IsCreateMode)
            {
               tableAMNKaSTra.Insert();
               tableROB_OpcjeLink356.Update();
            }
            if (executionControl.IsUpdateMode)
            {
               tableAMNKaSTra.Update();
               tableROB_OpcjeLink356.Update();
            }
            if (executionControl.IsDeleteMode)
            {
               tableAMNKaSTra.Delete();
               tableROB_OpcjeLink356.Update();
            }
            executionControl.ApplicationEvents();
         }

         // After the last row, the groups still open are closed in the same inner-to-outer order.
         // This happens only when at least one row was kept.
         if (!firstKeptRow) ChangeFinalize_field_v_KRST_999SUFIX();
         if (!firstKeptRow) ChangeFinalize_field_v_KRST_99SUFIX();
         if (!firstKeptRow) ChangeFinalize_field_v_KRST_9SUFIX();
         if (!firstKeptRow) ChangeFinalize_field_v_SyStanSUFIX();
         if (!firstKeptRow) ChangeFinalize_field_v_SyZakSUFIX();

         Terminate();
         FormStack.Stack.Remove(executionControl);
         // The printout is generated only if an output object exists, and the reference is cleared
         // afterwards either way.
         if (IODrukraka != null)
         {
            IODrukraka.Generate();
         }
         IODrukraka = null;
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
      /// Reacts to tab movement. Leaving the editor after SyStan drains the keyboard with keys sent
      /// back; reaching the record-finalize control recurses with index 0 and moves focus forward
      /// from the form, wrapping to its first control. Always returns true.
      /// </summary>
      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
      {
         if (tabIndex == EdittableAMNKaSTra_SyStan.TabIndex + 1)
         {
            ProcessKeys(true);
         }
         if (tabIndex == recordFinalizeControl.TabIndex)
         {
            PerformGUI(0, true, true);
            this.SelectNextControl(this, true, true, true, true);
         }
         return true;
      }

      private void Wydruk_KeyDown(object sender, KeyEventArgs e)
      {
         // The key is queued first so ProcessKeys finds it in the shared buffer.
         Keyboard.KeyPut(e.KeyData);
         ProcessKeys(false);
      }

      public virtual void BindControls(object sender, EventArgs e)
      {
         BindControls();
      }

      /// <summary>
      /// Copies the current row into the editors. Does nothing without an execution control or
      /// while binding is off; in select mode the editors become read-only.
      /// </summary>
      private void BindControls()
      {
         if (executionControl == null || !executionControl.BindControls)
         {
            return;
         }
         ControlBox = false;

         ((TextEditor)EdittableAMNKaSTra_SyZak).ReadOnly = executionControl.IsSelectMode;
         decimal syZak = tableAMNKaSTra.SyZak;
         // Values are only written when they differ, so an unchanged editor is not reset.
         EdittableAMNKaSTra_SyZak.SetValueIfDifferent(syZak);

         ((TextEditor)EdittableAMNKaSTra_SyStan).ReadOnly = executionControl.IsSelectMode;
         decimal syStan = tableAMNKaSTra.SyStan;
         EdittableAMNKaSTra_SyStan.SetValueIfDifferent(syStan);

         ((TextEditor)EdittableAMNKaSTra_KRST).ReadOnly = executionControl.IsSelectMode;
         decimal krst = tableAMNKaSTra.KRST;
         EdittableAMNKaSTra_KRST.SetValueIfDifferent(krst);

         // The input mask for NrInw comes from the parent's amortization settings, trimmed.
         EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink2.WzorNrInw);
         EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
         string nrInw = tableAMNKaSTra.NrInw;
         EdittableAMNKaSTra_NrInw.SetTextIfDifferent(nrInw);

         KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
      }

      private void EdittableAMNKaSTra_SyZak_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         // The status line is cleared only when focus actually moved to a different control.
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void EdittableAMNKaSTra_SyZak_Validated(object sender, EventArgs e)
      {
         TextEditor editor = EdittableAMNKaSTra_SyZak;
         // The editor value is written back only for a bound, enabled, editable editor the user
         // changed; otherwise the table keeps its value and only the flow runs.
         if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified)
         {
            tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;
         }
         executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
         executionControl.CurrentControl = this.ActiveControl;
         // The flow runs from the control just left to the one now active, after the control
         // pointers are updated.
         executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      private void EdittableAMNKaSTra_SyStan_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void EdittableAMNKaSTra_SyStan_Validated(object sender, EventArgs e)
      {
         TextEditor editor = EdittableAMNKaSTra_SyStan;
         if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified)
         {
            tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;
         }
         executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
      {
         TextEditor editor = EdittableAMNKaSTra_KRST;
         if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified)
         {
            tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
         }
         executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
      {
         // NrInw is taken as the control's raw text, so whatever the mask left in it is stored.
         if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
         {
            tableAMNKaSTra.NrInw = ((Control)EdittableAMNKaSTra_NrInw).Text;
         }
         executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      private void recordInitControl_Validated(object sender, EventArgs e)
      {
         // The check on PreviousControl stops the flow from running twice in a row for this
         // control; null is passed as the source control.
         if (executionControl.PreviousControl != sender)
         {
            executionControl.PreviousControl = (Control)sender;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)null, executionControl.CurrentControl);
         }
      }

      private void recordFinalizeControl_Enter(object sender, EventArgs e)
      {
      }

      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         // Keys marked to be ignored bypass the buffer and go straight to standard handling.
         if (Keyboard.IgnoreNextKey(keyData))
         {
            return base.ProcessCmdKey(ref msg, keyData);
         }
         Keyboard.KeyPress(keyData);
         // A true result means the key was consumed, so base processing is skipped.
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

      #endregion
   }
}
