/*
 * Shows one record of the parameter browse as a horizontal row of nine editors and copies user
 * edits back into the task's record. The owning table sets Table and RowNumber; InitializeData
 * then asks the table to load that row, fills each editor from the record and hides the row when
 * the load fails. SelectRow marks the current row by switching the border style of the framing
 * labels. All nine editors share one Enter/Validated pattern: Enter records the focused control on
 * the task's execution control, and Validated writes a user change into the record before passing
 * control to ExecuteFlow.
 */
using System;
using System.Collections;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.iBrows_150_211
{
  public partial class Browse_ParametryTableRow : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Position of this row within the owning table; passed to DataInitialize and
    /// TaskRecordInitialize so the table knows which record the row stands for.
    /// </summary>
    public int RowNumber;
    /// <summary>
    /// Null until the owner assigns Table, while parentTask and every handler dereference it, so it
    /// must be set before the row receives focus or data.
    /// </summary>
    private Browse_ParametryTable parentTable;

    public virtual Browse_ParametryTable Table
    {
      get { return parentTable; }
      set { parentTable = value; }
    }

    /// <summary>
    /// Read through the table on every access rather than cached, so a row whose Table is replaced
    /// follows the new table's task.
    /// </summary>
    private Browse_Parametry parentTask
    {
      get { return Table.parentTask; }
    }

    public Browse_ParametryTableRow()
    {
      InitializeComponent();
    }


    /// <summary>
    /// Entering the row starts record initialization for RowNumber only while the table's dbInit
    /// flag is false and focus lies inside the task; in any other case entering the row has no
    /// effect here.
    /// </summary>
    private void Browse_ParametryTableRow_Enter(System.Object sender, System.EventArgs e)
    {
      if (!Table.dbInit && parentTask.ContainsFocus)
      {
        Table.TaskRecordInitialize(RowNumber);
      }
    }

    private void borderLabel_Click(System.Object sender, System.EventArgs e)
    {
      Runtime.Focus(this);
    }

    /// <summary>
    /// The outcome shows only in Visible: when DataInitialize returns false the editors keep
    /// whatever they held before and the row is simply hidden.
    /// </summary>
    public virtual void InitializeData(int RowNumber)
    {
      if (Table.DataInitialize(RowNumber))
      {
        // Each editor is read-only exactly while the task is in select mode and editable
        // otherwise; the designer creates them read-only, so this line is what opens them for
        // editing.
        Edittableparamdod_Program.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Values are read from the table's tableparamdod, while the Validated handlers write to
        // the task's tableparamdod.
        string loc1 = Table.tableparamdod.Program;
        Edittableparamdod_Program.SetTextIfDifferent(loc1);

        Edittableparamdod_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
        // The year goes to the NumberEditor as a decimal; RokS_Rok_Validated converts it back to
        // int when storing.
        decimal loc2 = Table.tableparamdod.RokS.Rok;
        Edittableparamdod_RokS_Rok.SetValueIfDifferent(loc2);

        Edittableparamdod_Parametr.ReadOnly = parentTask.executionControl.IsSelectMode;
        string loc3 = Table.tableparamdod.Parametr;
        Edittableparamdod_Parametr.SetTextIfDifferent(loc3);

        Edittableparamdod_Typ.ReadOnly = parentTask.executionControl.IsSelectMode;
        string loc4 = Table.tableparamdod.Typ;
        Edittableparamdod_Typ.SetTextIfDifferent(loc4);

        Edittableparamdod_Logiczny_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        // The logical field is shown through its string form, the same Tak_Nie_P_String property
        // that its Validated handler writes.
        string loc5 = Table.tableparamdod.Logiczny.Tak_Nie_P_String;
        Edittableparamdod_Logiczny_Tak_Nie_P.SetTextIfDifferent(loc5);

        Edittableparamdod_Numeryczny_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal loc6 = Table.tableparamdod.Numeryczny.S_Kwota;
        Edittableparamdod_Numeryczny_S_Kwota.SetValueIfDifferent(loc6);

        Edittableparamdod_Alfa_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
        string loc7 = Table.tableparamdod.Alfa.S_Opis;
        Edittableparamdod_Alfa_S_Opis.SetTextIfDifferent(loc7);

        Edittableparamdod_Opis_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
        string loc8 = Table.tableparamdod.Opis.S_Opis;
        Edittableparamdod_Opis_S_Opis.SetTextIfDifferent(loc8);

        Edittableparamdod_PICTUREa_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
        string loc9 = Table.tableparamdod.PICTUREa.S_Opis;
        Edittableparamdod_PICTUREa_S_Opis.SetTextIfDifferent(loc9);
        Visible = true;
      }
      else
      {
        // Hiding rather than clearing leaves old values in the editors, so a row made visible
        // again must pass through the branch above first.
        Visible = false;
      }
    }

    /// <summary>
    /// Called with true to mark this row as the current one and with false to restore the plain
    /// look.
    /// </summary>
    public virtual void SelectRow(bool selected)
    {
      if (selected)
      {
        // Visibility and focus are forced only when the task already contains focus; otherwise
        // only the borders change, so selecting a row does not move focus into this task.
        if (parentTask.ContainsFocus)
        {
          Visible = true;
          Runtime.Focus(this);
        }
        // FixedSingle draws the top, bottom and nine column separator labels as flat single lines,
        // giving the selected row a visible frame.
        borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      }
      else
      {
        // Fixed3D is the style the designer gives these eleven labels, so deselecting returns the
        // row to its initial look.
        borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      }
    }

    /// <summary>
    /// Every editor's Enter handler has this same form: it tells the execution control which
    /// control now holds focus.
    /// </summary>
    private void Edittableparamdod_Program_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      // The status message is cleared only when the execution control reports a change of control,
      // so an existing message survives when it reports none.
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Every editor's Validated handler follows this shape: optional write-back, then control
    /// bookkeeping, then ExecuteFlow.
    /// </summary>
    private void Edittableparamdod_Program_Validated(System.Object sender, System.EventArgs e)
    {
      // All four checks must pass; in select mode InitializeData leaves the editor read-only so
      // nothing is stored, and an editor the user did not change never overwrites the record.
      if (parentTask.executionControl.BindControls && Edittableparamdod_Program.Enabled && !Edittableparamdod_Program.ReadOnly && Edittableparamdod_Program.IsUserModified)
      {
        parentTask.tableparamdod.Program = Edittableparamdod_Program.Text;
      }
      // Previous and current control are updated before ExecuteFlow, which receives the editor
      // being left (sender) and the row's newly active control.
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_Program;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void Edittableparamdod_RokS_Rok_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Edittableparamdod_RokS_Rok_Validated(System.Object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && Edittableparamdod_RokS_Rok.Enabled && !Edittableparamdod_RokS_Rok.ReadOnly && Edittableparamdod_RokS_Rok.IsUserModified)
      {
        // The cast truncates toward zero, for example 2024.9 becomes 2024; the designer limits
        // this editor to 0 through 9999, so the value always fits in an int.
        parentTask.tableparamdod.RokS.Rok = (int)Edittableparamdod_RokS_Rok.Value;
      }
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_RokS_Rok;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void Edittableparamdod_Parametr_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Edittableparamdod_Parametr_Validated(System.Object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && Edittableparamdod_Parametr.Enabled && !Edittableparamdod_Parametr.ReadOnly && Edittableparamdod_Parametr.IsUserModified)
      {
        parentTask.tableparamdod.Parametr = Edittableparamdod_Parametr.Text;
      }
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_Parametr;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void Edittableparamdod_Typ_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Edittableparamdod_Typ_Validated(System.Object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && Edittableparamdod_Typ.Enabled && !Edittableparamdod_Typ.ReadOnly && Edittableparamdod_Typ.IsUserModified)
      {
        // FindRangedText receives the typed text, the stored value and the field's range list; its
        // result is stored and also written back to the editor so the display matches the record
        // even when it differs from what was typed.
        string text = Common.FindRangedText(Edittableparamdod_Typ.Text, parentTask.tableparamdod.Typ, parentTask.tableparamdod.range_Typ);
        parentTask.tableparamdod.Typ = text;
        Edittableparamdod_Typ.Text = text;
      }
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_Typ;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void Edittableparamdod_Logiczny_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Edittableparamdod_Logiczny_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && Edittableparamdod_Logiczny_Tak_Nie_P.Enabled && !Edittableparamdod_Logiczny_Tak_Nie_P.ReadOnly && Edittableparamdod_Logiczny_Tak_Nie_P.IsUserModified)
      {
        // Same range handling as Typ, applied to the string form of the logical field and its own
        // range list.
        string text = Common.FindRangedText(Edittableparamdod_Logiczny_Tak_Nie_P.Text, parentTask.tableparamdod.Logiczny.Tak_Nie_P_String, parentTask.tableparamdod.Logiczny.range_Tak_Nie_P);
        parentTask.tableparamdod.Logiczny.Tak_Nie_P_String = text;
        Edittableparamdod_Logiczny_Tak_Nie_P.Text = text;
      }
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_Logiczny_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void Edittableparamdod_Numeryczny_S_Kwota_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Edittableparamdod_Numeryczny_S_Kwota_Validated(System.Object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && Edittableparamdod_Numeryczny_S_Kwota.Enabled && !Edittableparamdod_Numeryczny_S_Kwota.ReadOnly && Edittableparamdod_Numeryczny_S_Kwota.IsUserModified)
      {
        // The amount is stored as a decimal with no conversion, keeping the two decimal places the
        // designer allows in this editor.
        parentTask.tableparamdod.Numeryczny.S_Kwota = Edittableparamdod_Numeryczny_S_Kwota.Value;
      }
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_Numeryczny_S_Kwota;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void Edittableparamdod_Alfa_S_Opis_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Edittableparamdod_Alfa_S_Opis_Validated(System.Object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && Edittableparamdod_Alfa_S_Opis.Enabled && !Edittableparamdod_Alfa_S_Opis.ReadOnly && Edittableparamdod_Alfa_S_Opis.IsUserModified)
      {
        // Free text is copied unchanged; unlike Typ and the logical field there is no range
        // lookup.
        parentTask.tableparamdod.Alfa.S_Opis = Edittableparamdod_Alfa_S_Opis.Text;
      }
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_Alfa_S_Opis;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void Edittableparamdod_Opis_S_Opis_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Edittableparamdod_Opis_S_Opis_Validated(System.Object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && Edittableparamdod_Opis_S_Opis.Enabled && !Edittableparamdod_Opis_S_Opis.ReadOnly && Edittableparamdod_Opis_S_Opis.IsUserModified)
      {
        // Same direct text copy as the other description fields.
        parentTask.tableparamdod.Opis.S_Opis = Edittableparamdod_Opis_S_Opis.Text;
      }
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_Opis_S_Opis;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }

    private void Edittableparamdod_PICTUREa_S_Opis_Enter(System.Object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Edittableparamdod_PICTUREa_S_Opis_Validated(System.Object sender, System.EventArgs e)
    {
      if (parentTask.executionControl.BindControls && Edittableparamdod_PICTUREa_S_Opis.Enabled && !Edittableparamdod_PICTUREa_S_Opis.ReadOnly && Edittableparamdod_PICTUREa_S_Opis.IsUserModified)
      {
        // Last editor in the row; after it ExecuteFlow decides where control goes next, the same
        // as for the other editors.
        parentTask.tableparamdod.PICTUREa.S_Opis = Edittableparamdod_PICTUREa_S_Opis.Text;
      }
      parentTask.executionControl.PreviousControl = (System.Windows.Forms.Control)Edittableparamdod_PICTUREa_S_Opis;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
    }
  }
}
