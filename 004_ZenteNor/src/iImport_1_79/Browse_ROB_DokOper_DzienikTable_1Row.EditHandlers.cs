/*
 * Routes focus events from the editors of one ROB_DokOper_Dzienik row into the parent task's
 * record and its execution control. When an editor is entered, its Enter handler records it as the
 * current control and, if the execution control reports a change of control, replaces the main
 * status message with an empty string. When an editor is validated, its Validated handler copies a
 * user edit into parentTask.tableROB_DokOper_Dzienik. It then sets the previous and current
 * controls and calls ExecuteFlow. Yes/no fields go through Common.FindRangedText, numeric editors
 * store their Value cast to int, and text editors store their Text unchanged. The record and
 * executionControl are shared state held by parentTask, and every handler here reads or writes
 * them.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.iImport_1_79
{
  public partial class Browse_ROB_DokOper_DzienikTable_1Row : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Runs when the WskLaczenia yes/no editor gains focus, and only updates focus bookkeeping.
    /// Each Enter handler below follows the same two steps.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      // The editor must be stored as CurrentControl before HasControlChanged is asked, because
      // that check compares against what this line has just stored.
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        // This is reached only when HasControlChanged returns true, so any status message set
        // earlier stays visible while focus remains on a control the execution control treats as
        // unchanged.
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes a user edit of the WskLaczenia yes/no field into the record, then hands control to
    /// the task's flow logic. Each Validated handler below keeps the same order: copy the value,
    /// update the previous and current controls, then call ExecuteFlow.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      // The outer if has no braces and governs only the inner if, so the three bookkeeping lines
      // after the block run even when BindControls is false. In that case the edit is not copied,
      // but the flow still executes.
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Enabled &&
          !EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.ReadOnly &&
          EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.IsUserModified)
        {
          // FindRangedText receives the typed text, the value stored now and the field's range,
          // and this handler keeps whatever it returns rather than the raw text.
          string newValue = Common.FindRangedText(EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Text, parentTask.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String, parentTask.tableROB_DokOper_Dzienik.WskLaczenia.range_Tak_Nie_P);
          // The result is written to the record first, so ExecuteFlow below reads the updated
          // value.
          parentTask.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String = newValue;
          // Writing the same result back to the editor keeps the displayed text equal to the
          // stored text. Without it, the editor could go on showing the typed text after the
          // record took a different value.
          EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P.Text = newValue;
        }
      // PreviousControl is set to this editor by its field rather than to sender. This ties the
      // bookkeeping to the WskLaczenia editor itself.
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P;
      // This replaces the value the Enter handler stored with the user control's ActiveControl, so
      // the execution control sees which control is active when validation ends.
      parentTask.executionControl.CurrentControl = ActiveControl;
      // ExecuteFlow receives the task, the control being validated and the active control. It runs
      // last so it sees both the copied value and the updated previous and current controls.
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the WskPodzialu yes/no editor, with the same focus bookkeeping as the
    /// other Enter handlers.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for WskPodzialu. As an example, if the editor is enabled and not read-only
    /// but IsUserModified is false, nothing is written to the record, and the previous and current
    /// controls are still updated before ExecuteFlow.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Enabled &&
          !EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.ReadOnly &&
          EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.IsUserModified)
        {
          // The range passed in comes from WskPodzialu, so the text is checked against this
          // field's own range and not against the WskLaczenia range.
          string newValue = Common.FindRangedText(EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Text, parentTask.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String, parentTask.tableROB_DokOper_Dzienik.WskPodzialu.range_Tak_Nie_P);
          parentTask.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String = newValue;
          // The editor is given the text FindRangedText returned, so what it displays matches what
          // the record now holds.
          EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P.Text = newValue;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = ActiveControl;
      // The flow runs even when no value was copied, because this call sits outside both ifs.
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the WskZmianKRST yes/no editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for WskZmianKRST. All three conditions must hold for the copy: Enabled
    /// true, ReadOnly false and IsUserModified true. Any single false skips the write.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Enabled &&
          !EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.ReadOnly &&
          EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.IsUserModified)
        {
          // The stored WskZmianKRST string is passed alongside the typed text, so FindRangedText
          // has the current value to work from when it resolves the new one.
          string newValue = Common.FindRangedText(EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Text, parentTask.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String, parentTask.tableROB_DokOper_Dzienik.WskZmianKRST.range_Tak_Nie_P);
          parentTask.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String = newValue;
          EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P.Text = newValue;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the WskUzywania yes/no editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for WskUzywania, with the same copy-then-flow order as the other yes/no
    /// fields.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Enabled &&
          !EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.ReadOnly &&
          EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.IsUserModified)
        {
          string newValue = Common.FindRangedText(EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Text, parentTask.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String, parentTask.tableROB_DokOper_Dzienik.WskUzywania.range_Tak_Nie_P);
          // Both the record and the editor are updated from the single newValue, so the two cannot
          // differ after this handler.
          parentTask.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String = newValue;
          EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P.Text = newValue;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the WskUlepszania yes/no editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for WskUlepszania, following the same pattern as the other yes/no fields.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Enabled &&
          !EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.ReadOnly &&
          EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.IsUserModified)
        {
          string newValue = Common.FindRangedText(EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Text, parentTask.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String, parentTask.tableROB_DokOper_Dzienik.WskUlepszania.range_Tak_Nie_P);
          parentTask.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String = newValue;
          EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P.Text = newValue;
        }
      // Setting PreviousControl before CurrentControl lets the execution control hold both the
      // editor just left and the active control when ExecuteFlow is called.
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the WskWNP yes/no editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for WskWNP. The ranged lookup and the write-back to the editor are the
    /// same as for the other yes/no fields.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Enabled &&
          !EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.ReadOnly &&
          EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.IsUserModified)
        {
          string newValue = Common.FindRangedText(EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Text, parentTask.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String, parentTask.tableROB_DokOper_Dzienik.WskWNP.range_Tak_Nie_P);
          parentTask.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String = newValue;
          EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P.Text = newValue;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the WskModOdpisu yes/no editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for WskModOdpisu, the last of the yes/no fields that pass through
    /// FindRangedText.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Enabled &&
          !EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.ReadOnly &&
          EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.IsUserModified)
        {
          string newValue = Common.FindRangedText(EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Text, parentTask.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String, parentTask.tableROB_DokOper_Dzienik.WskModOdpisu.range_Tak_Nie_P);
          parentTask.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String = newValue;
          EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P.Text = newValue;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the production-year editor RokProd_Rok.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_RokProd_Rok_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for RokProd.Rok. Unlike the yes/no handlers, it stores the editor's
    /// numeric Value and writes nothing back to the editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_RokProd_Rok_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_RokProd_Rok.Enabled &&
          !EdittableROB_DokOper_Dzienik_RokProd_Rok.ReadOnly &&
          EdittableROB_DokOper_Dzienik_RokProd_Rok.IsUserModified)
        {
          // Value is cast to int before it is assigned, so the record member receives an int and
          // not the editor's own Value type.
          parentTask.tableROB_DokOper_Dzienik.RokProd.Rok = (int)EdittableROB_DokOper_Dzienik_RokProd_Rok.Value;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_RokProd_Rok;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the MiesProd_Miesiac editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_MiesProd_Miesiac_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for MiesProd.Miesiac, which copies the numeric Value in the same way as
    /// the year editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_MiesProd_Miesiac_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Enabled &&
          !EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.ReadOnly &&
          EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.IsUserModified)
        {
          // No range or limit is applied here. Whatever Value the editor holds, after the int
          // cast, becomes the record value.
          parentTask.tableROB_DokOper_Dzienik.MiesProd.Miesiac = (int)EdittableROB_DokOper_Dzienik_MiesProd_Miesiac.Value;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_MiesProd_Miesiac;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the NrFabr text editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_NrFabr_NrFabr_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for NrFabr.NrFabr, which stores the editor's Text as it is, without the
    /// ranged lookup used for the yes/no fields.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_NrFabr_NrFabr_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Enabled &&
          !EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.ReadOnly &&
          EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.IsUserModified)
        {
          // The Text is assigned directly, so the record holds exactly what the user typed and the
          // editor is left untouched.
          parentTask.tableROB_DokOper_Dzienik.NrFabr.NrFabr = EdittableROB_DokOper_Dzienik_NrFabr_NrFabr.Text;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_NrFabr_NrFabr;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the Tresc1 editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_Tresc1_NrFabr_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for the Tresc1 editor, which copies its Text into the NrFabr member of the
    /// Tresc1 part of the record.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_Tresc1_NrFabr_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Enabled &&
          !EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.ReadOnly &&
          EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.IsUserModified)
        {
          // This writes Tresc1.NrFabr, a member separate from NrFabr.NrFabr written by the
          // previous handler, even though both use the same member name.
          parentTask.tableROB_DokOper_Dzienik.Tresc1.NrFabr = EdittableROB_DokOper_Dzienik_Tresc1_NrFabr.Text;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Tresc1_NrFabr;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the Tresc2 editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_Tresc2_NrFabr_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for the Tresc2 editor, which copies its Text into Tresc2.NrFabr exactly as
    /// the Tresc1 handler does.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_Tresc2_NrFabr_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Enabled &&
          !EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.ReadOnly &&
          EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.IsUserModified)
        {
          parentTask.tableROB_DokOper_Dzienik.Tresc2.NrFabr = EdittableROB_DokOper_Dzienik_Tresc2_NrFabr.Text;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Tresc2_NrFabr;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the LpDz_Nr_kolejny numeric editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for LpDz.Nr_kolejny, which stores the editor's Value cast to int.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Enabled &&
          !EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.ReadOnly &&
          EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.IsUserModified)
        {
          // As with the other numeric editors, the int result goes straight into the record, and
          // the editor's display is left as it is.
          parentTask.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny = (int)EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny.Value;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the PartKRST_KRST numeric editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartKRST_KRST_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for PartKRST.KRST, another numeric copy of Value cast to int.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartKRST_KRST_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_PartKRST_KRST.Enabled &&
          !EdittableROB_DokOper_Dzienik_PartKRST_KRST.ReadOnly &&
          EdittableROB_DokOper_Dzienik_PartKRST_KRST.IsUserModified)
        {
          parentTask.tableROB_DokOper_Dzienik.PartKRST.KRST = (int)EdittableROB_DokOper_Dzienik_PartKRST_KRST.Value;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartKRST_KRST;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the PartDSP_DSP text editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartDSP_DSP_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for PartDSP.DSP, which copies the Text unchanged.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartDSP_DSP_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_PartDSP_DSP.Enabled &&
          !EdittableROB_DokOper_Dzienik_PartDSP_DSP.ReadOnly &&
          EdittableROB_DokOper_Dzienik_PartDSP_DSP.IsUserModified)
        {
          parentTask.tableROB_DokOper_Dzienik.PartDSP.DSP = EdittableROB_DokOper_Dzienik_PartDSP_DSP.Text;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartDSP_DSP;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the PartNrInw_S_Indeks text editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for PartNrInw.S_Indeks. Its Text is stored as typed, with no conversion or
    /// range lookup.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Enabled &&
          !EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.ReadOnly &&
          EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.IsUserModified)
        {
          parentTask.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks.Text;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the PartSyZak_SY_zakladu_Z numeric editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for PartSyZak.SY_zakladu_Z, which copies the Value cast to int.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Enabled &&
          !EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.ReadOnly &&
          EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.IsUserModified)
        {
          parentTask.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z = (int)EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z.Value;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the PartSyStan_Konto_anal_ numeric editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal__Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for PartSyStan.Konto_anal_, which stores the Value cast to int.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal__Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Enabled &&
          !EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.ReadOnly &&
          EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.IsUserModified)
        {
          parentTask.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ = (int)EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_.Value;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the PartSyMod_Konto_anal_ numeric editor.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal__Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for PartSyMod.Konto_anal_. It mirrors the PartSyStan handler but writes to
    /// a different part of the record.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal__Validated(object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls)
        if(EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Enabled &&
          !EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.ReadOnly &&
          EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.IsUserModified)
        {
          // This targets PartSyMod, so it does not affect PartSyStan.Konto_anal_, even though both
          // editors feed a member with the same name.
          parentTask.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ = (int)EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_.Value;
        }
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the IloCzSklad_NrCzSkl editor, doing the same focus bookkeeping as every
    /// other Enter handler here.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl_Enter(object sender, System.EventArgs e)
    {
      // Storing the sender first again lets HasControlChanged judge whether focus really moved to
      // this editor before the status message is replaced.
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
  }
}
