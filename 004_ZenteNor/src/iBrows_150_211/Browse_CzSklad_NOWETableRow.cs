/*
 * Shows one record of a browse grid as a horizontal strip of 22 editors separated by thin border
 * labels, and keeps the strip in step with a parent table and its task. The parent table fills the
 * editors from its current record through InitializeData, which hides the strip when
 * DataInitialize reports no record for the row. SelectRow swaps border styles to mark the current
 * row and can pull focus into it. Edits flow back through a pair of handlers per editor: Enter
 * records the current control on the task's executionControl, and Validated copies user-modified
 * values into the task's record and then runs ExecuteFlow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using System.Drawing;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
  public class Browse_CzSklad_NOWETableRow : UserControl
  {
    /// <summary>
    /// Position of this strip within the parent table, used by the row's Enter handler when it
    /// calls TaskRecordInitialize. It is public, and nothing in this class assigns it, so the owner
    /// must set it.
    /// </summary>
    public int RowNumber;

    /// <summary>
    /// Backing store for Table. It stays null until the owner assigns Table, and every handler
    /// reaches the task through it, so the row must be attached to its table before it receives
    /// focus or data.
    /// </summary>
    Browse_CzSklad_NOWETable parentTable;

    /// <summary>
    /// One public editor per displayed column, created and placed in InitializeComponent.
    /// InitializeData loads them from Table.tableAMCzSkl, and each one has its own Enter and
    /// Validated handler below. The integer-valued numeric editors have a Minimum of 0 and a
    /// per-column Maximum.
    /// </summary>
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_Rok;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_Miesiac;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_KRST;
    public KMPRuntime.UI.TextEditor EdittableAMCzSkl_DSP;
    public KMPRuntime.UI.TextEditor EdittableAMCzSkl_NrInw;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_NrCzSkl;
    public KMPRuntime.UI.TextEditor EdittableAMCzSkl_Nazwa;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_Ilo;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_Cena;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_WPBrutto;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_UmNarast;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_SyDost;
    public KMPRuntime.UI.TextEditor EdittableAMCzSkl_WskRozchCa;
    public KMPRuntime.UI.DateEditor EdittableAMCzSkl_DzZakup;
    public KMPRuntime.UI.DateEditor EdittableAMCzSkl_DzPrzych;
    public KMPRuntime.UI.DateEditor EdittableAMCzSkl_DzRozch;
    public KMPRuntime.UI.DateEditor EdittableAMCzSkl_DzEkspl;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_RokProd;
    public KMPRuntime.UI.NumberEditor EdittableAMCzSkl_McProd;
    public KMPRuntime.UI.TextEditor EdittableAMCzSkl_NrFabr;
    public KMPRuntime.UI.TextEditor EdittableAMCzSkl_Opis1;
    public KMPRuntime.UI.TextEditor EdittableAMCzSkl_Opis2;

    /// <summary>
    /// Thin Label strips drawn as the row's grid lines. borderLabelTop and borderLabelBottom are
    /// horizontal rules across the full 2680-pixel width. Each numbered label is a 2-pixel vertical
    /// separator placed just left of one editor. SelectRow changes only their BorderStyle.
    /// </summary>
    private System.Windows.Forms.Label borderLabelTop;
    private System.Windows.Forms.Label borderLabelBottom;
    private System.Windows.Forms.Label borderLabel45;
    private System.Windows.Forms.Label borderLabel46;
    private System.Windows.Forms.Label borderLabel47;
    private System.Windows.Forms.Label borderLabel48;
    private System.Windows.Forms.Label borderLabel49;
    private System.Windows.Forms.Label borderLabel50;
    private System.Windows.Forms.Label borderLabel51;
    private System.Windows.Forms.Label borderLabel52;
    private System.Windows.Forms.Label borderLabel53;
    private System.Windows.Forms.Label borderLabel54;
    private System.Windows.Forms.Label borderLabel55;
    private System.Windows.Forms.Label borderLabel56;
    private System.Windows.Forms.Label borderLabel57;
    private System.Windows.Forms.Label borderLabel58;
    private System.Windows.Forms.Label borderLabel59;
    private System.Windows.Forms.Label borderLabel60;
    private System.Windows.Forms.Label borderLabel61;
    private System.Windows.Forms.Label borderLabel62;
    private System.Windows.Forms.Label borderLabel63;
    private System.Windows.Forms.Label borderLabel64;
    private System.Windows.Forms.Label borderLabel65;
    private System.Windows.Forms.Label borderLabel66;

    public Browse_CzSklad_NOWETableRow()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Parent table that owns this row. It is virtual so a derived row can redirect it. parentTask,
    /// InitializeData and the row Enter handler all dereference it without a null check.
    /// </summary>
    public virtual Browse_CzSklad_NOWETable Table
    {
      set
      {
          parentTable = value;
      }
      get
      {
          return parentTable;
      }
    }

    /// <summary>
    /// get the handle to the parent task.
    /// </summary>
    Browse_CzSklad_NOWE parentTask
    {
      // Resolved on every access through Table rather than cached, so it follows whichever table
      // is currently assigned.
      get
      {
        return Table.parentTask;
      }
    }

    /// <summary>
    /// Fires when focus enters any control on the strip. It asks the table to initialize the task
    /// record for this row only while dbInit is false and focus is inside the parent task; if the
    /// task does not contain focus, nothing happens.
    /// </summary>
    private void Browse_CzSklad_NOWETableRow_Enter(object sender, EventArgs e)
    {
      if (!Table.dbInit && parentTask.ContainsFocus)
        Table.TaskRecordInitialize(RowNumber);
    }
    private void borderLabel_Click(object sender, EventArgs e)
    {
      Runtime.Focus(this);
    }

    /// <summary>
    /// Refreshes the strip for one row. If Table.DataInitialize returns true, every editor's
    /// ReadOnly is set from select mode, the editor is loaded from Table.tableAMCzSkl, and the
    /// strip is shown. If it returns false, the strip is hidden and the editors are left as they
    /// were. The parameter, not the RowNumber field, is what goes to DataInitialize.
    /// </summary>
    public virtual void InitializeData(int RowNumber)
    {
        if (Table.DataInitialize(RowNumber))
        {
          // ReadOnly follows IsSelectMode for every editor. The Validated handlers copy back only
          // from editors that are not read-only, so a row loaded in select mode never writes to
          // the record.
          EdittableAMCzSkl_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
          // The record value is converted to decimal for the numeric editor, and the matching
          // Validated handler converts it back with a cast to long. For example, 1234 fits this
          // editor's 0 to 9999 range both ways.
          decimal tempValuetableAMCzSkl_Rok = Table.tableAMCzSkl.Rok;
          EdittableAMCzSkl_Rok.SetValueIfDifferent(tempValuetableAMCzSkl_Rok);
          EdittableAMCzSkl_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
          decimal tempValuetableAMCzSkl_Miesiac = Table.tableAMCzSkl.Miesiac;
          EdittableAMCzSkl_Miesiac.SetValueIfDifferent(tempValuetableAMCzSkl_Miesiac);
          EdittableAMCzSkl_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
          decimal tempValuetableAMCzSkl_KRST = Table.tableAMCzSkl.KRST;
          EdittableAMCzSkl_KRST.SetValueIfDifferent(tempValuetableAMCzSkl_KRST);
          EdittableAMCzSkl_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
          // Text columns go straight through SetTextIfDifferent with no conversion, in either
          // direction.
          EdittableAMCzSkl_DSP.SetTextIfDifferent(Table.tableAMCzSkl.DSP);
          EdittableAMCzSkl_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_NrInw.SetTextIfDifferent(Table.tableAMCzSkl.NrInw);
          EdittableAMCzSkl_NrCzSkl.ReadOnly = parentTask.executionControl.IsSelectMode;
          decimal tempValuetableAMCzSkl_NrCzSkl = Table.tableAMCzSkl.NrCzSkl;
          EdittableAMCzSkl_NrCzSkl.SetValueIfDifferent(tempValuetableAMCzSkl_NrCzSkl);
          EdittableAMCzSkl_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_Nazwa.SetTextIfDifferent(Table.tableAMCzSkl.Nazwa);
          EdittableAMCzSkl_Ilo.ReadOnly = parentTask.executionControl.IsSelectMode;
          decimal tempValuetableAMCzSkl_Ilo = Table.tableAMCzSkl.Ilo;
          EdittableAMCzSkl_Ilo.SetValueIfDifferent(tempValuetableAMCzSkl_Ilo);
          EdittableAMCzSkl_Cena.ReadOnly = parentTask.executionControl.IsSelectMode;
          // Cena, WPBrutto and UmNarast skip the decimal local here and the long cast in
          // Validated. Their two decimal places, as in 12.34, therefore survive the round trip.
          EdittableAMCzSkl_Cena.SetValueIfDifferent(Table.tableAMCzSkl.Cena);
          EdittableAMCzSkl_WPBrutto.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_WPBrutto.SetValueIfDifferent(Table.tableAMCzSkl.WPBrutto);
          EdittableAMCzSkl_UmNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_UmNarast.SetValueIfDifferent(Table.tableAMCzSkl.UmNarast);
          EdittableAMCzSkl_SyDost.ReadOnly = parentTask.executionControl.IsSelectMode;
          decimal tempValuetableAMCzSkl_SyDost = Table.tableAMCzSkl.SyDost;
          EdittableAMCzSkl_SyDost.SetValueIfDifferent(tempValuetableAMCzSkl_SyDost);
          EdittableAMCzSkl_WskRozchCa.ReadOnly = parentTask.executionControl.IsSelectMode;
          // This column is read and written through the record's WskRozchCa_String member, not
          // through WskRozchCa itself.
          EdittableAMCzSkl_WskRozchCa.SetTextIfDifferent(Table.tableAMCzSkl.WskRozchCa_String);
          EdittableAMCzSkl_DzZakup.ReadOnly = parentTask.executionControl.IsSelectMode;
          // Date columns pass the record value directly to the DateEditor, and their Validated
          // handlers write the editor's Value back unchanged.
          EdittableAMCzSkl_DzZakup.SetValueIfDifferent(Table.tableAMCzSkl.DzZakup);
          EdittableAMCzSkl_DzPrzych.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_DzPrzych.SetValueIfDifferent(Table.tableAMCzSkl.DzPrzych);
          EdittableAMCzSkl_DzRozch.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_DzRozch.SetValueIfDifferent(Table.tableAMCzSkl.DzRozch);
          EdittableAMCzSkl_DzEkspl.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_DzEkspl.SetValueIfDifferent(Table.tableAMCzSkl.DzEkspl);
          EdittableAMCzSkl_RokProd.ReadOnly = parentTask.executionControl.IsSelectMode;
          decimal tempValuetableAMCzSkl_RokProd = Table.tableAMCzSkl.RokProd;
          EdittableAMCzSkl_RokProd.SetValueIfDifferent(tempValuetableAMCzSkl_RokProd);
          EdittableAMCzSkl_McProd.ReadOnly = parentTask.executionControl.IsSelectMode;
          decimal tempValuetableAMCzSkl_McProd = Table.tableAMCzSkl.McProd;
          EdittableAMCzSkl_McProd.SetValueIfDifferent(tempValuetableAMCzSkl_McProd);
          EdittableAMCzSkl_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_NrFabr.SetTextIfDifferent(Table.tableAMCzSkl.NrFabr);
          EdittableAMCzSkl_Opis1.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_Opis1.SetTextIfDifferent(Table.tableAMCzSkl.Opis1);
          EdittableAMCzSkl_Opis2.ReadOnly = parentTask.executionControl.IsSelectMode;
          EdittableAMCzSkl_Opis2.SetTextIfDifferent(Table.tableAMCzSkl.Opis2);
          
            // Visibility is how the strip shows that this row holds a record. The flag is set only
            // after every editor has been loaded.
            this.Visible = true;
        }
        else
        {
            // No record for this row, so the strip is hidden rather than cleared. Earlier values
            // stay in the editors but are not displayed.
            this.Visible = false;
        }
    }
    
    /// <summary>
    /// Marks or unmarks this strip as the current row by switching every border label between
    /// FixedSingle when selected and Fixed3D when not. Fixed3D is the style InitializeComponent
    /// starts with, so a deselected row looks like a fresh one.
    /// </summary>
    public virtual void SelectRow(bool selected)
    {
      if (selected)
      {
        // Visibility and focus are forced only while the parent task holds focus, so selecting a
        // row in an inactive task leaves focus where it is. The border change applies either way.
        if (parentTask.ContainsFocus)
        {
            this.Visible = true;
            Runtime.Focus(this);
        }

        borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
        borderLabel45.BorderStyle = BorderStyle.FixedSingle;
        borderLabel46.BorderStyle = BorderStyle.FixedSingle;
        borderLabel47.BorderStyle = BorderStyle.FixedSingle;
        borderLabel48.BorderStyle = BorderStyle.FixedSingle;
        borderLabel49.BorderStyle = BorderStyle.FixedSingle;
        borderLabel50.BorderStyle = BorderStyle.FixedSingle;
        borderLabel51.BorderStyle = BorderStyle.FixedSingle;
        borderLabel52.BorderStyle = BorderStyle.FixedSingle;
        borderLabel53.BorderStyle = BorderStyle.FixedSingle;
        borderLabel54.BorderStyle = BorderStyle.FixedSingle;
        borderLabel55.BorderStyle = BorderStyle.FixedSingle;
        borderLabel56.BorderStyle = BorderStyle.FixedSingle;
        borderLabel57.BorderStyle = BorderStyle.FixedSingle;
        borderLabel58.BorderStyle = BorderStyle.FixedSingle;
        borderLabel59.BorderStyle = BorderStyle.FixedSingle;
        borderLabel60.BorderStyle = BorderStyle.FixedSingle;
        borderLabel61.BorderStyle = BorderStyle.FixedSingle;
        borderLabel62.BorderStyle = BorderStyle.FixedSingle;
        borderLabel63.BorderStyle = BorderStyle.FixedSingle;
        borderLabel64.BorderStyle = BorderStyle.FixedSingle;
        borderLabel65.BorderStyle = BorderStyle.FixedSingle;
        borderLabel66.BorderStyle = BorderStyle.FixedSingle;
      }
      else
      {
        borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
        borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
        borderLabel45.BorderStyle = BorderStyle.Fixed3D;
        borderLabel46.BorderStyle = BorderStyle.Fixed3D;
        borderLabel47.BorderStyle = BorderStyle.Fixed3D;
        borderLabel48.BorderStyle = BorderStyle.Fixed3D;
        borderLabel49.BorderStyle = BorderStyle.Fixed3D;
        borderLabel50.BorderStyle = BorderStyle.Fixed3D;
        borderLabel51.BorderStyle = BorderStyle.Fixed3D;
        borderLabel52.BorderStyle = BorderStyle.Fixed3D;
        borderLabel53.BorderStyle = BorderStyle.Fixed3D;
        borderLabel54.BorderStyle = BorderStyle.Fixed3D;
        borderLabel55.BorderStyle = BorderStyle.Fixed3D;
        borderLabel56.BorderStyle = BorderStyle.Fixed3D;
        borderLabel57.BorderStyle = BorderStyle.Fixed3D;
        borderLabel58.BorderStyle = BorderStyle.Fixed3D;
        borderLabel59.BorderStyle = BorderStyle.Fixed3D;
        borderLabel60.BorderStyle = BorderStyle.Fixed3D;
        borderLabel61.BorderStyle = BorderStyle.Fixed3D;
        borderLabel62.BorderStyle = BorderStyle.Fixed3D;
        borderLabel63.BorderStyle = BorderStyle.Fixed3D;
        borderLabel64.BorderStyle = BorderStyle.Fixed3D;
        borderLabel65.BorderStyle = BorderStyle.Fixed3D;
        borderLabel66.BorderStyle = BorderStyle.Fixed3D;
      }

    }



    /// <summary>
    /// Runs when the Rok editor gains focus. It records the editor as the task's current control,
    /// then calls SetStatusMessage on the main handlers with an empty string, but only when
    /// HasControlChanged reports a change. The later Enter handlers repeat this pattern for their
    /// own editors.
    /// </summary>
    private void EdittableAMCzSkl_Rok_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Runs after the Rok editor validates on losing focus. The order matters: the record is
    /// updated first, then PreviousControl and CurrentControl are moved on, and only then does
    /// ExecuteFlow run. The flow therefore sees the new value and knows where focus came from and
    /// where it went.
    /// </summary>
    private void EdittableAMCzSkl_Rok_Validated(object sender, EventArgs e)
    {
      // All four conditions must hold before anything is written: binding is on, the editor is
      // enabled, it is not read-only, and it reports a user modification. If any condition fails,
      // only the control bookkeeping and ExecuteFlow run.
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_Rok.Enabled && !EdittableAMCzSkl_Rok.ReadOnly && EdittableAMCzSkl_Rok.IsUserModified)
      {
        // Writes into parentTask.tableAMCzSkl, while InitializeData reads from Table.tableAMCzSkl.
        // The cast to long truncates toward zero, so 12.9 would become 12, and the editor's 0 to
        // 9999 range keeps the value well inside long.
        parentTask.tableAMCzSkl.Rok = (long)EdittableAMCzSkl_Rok.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_Rok;
      // CurrentControl comes from the strip's ActiveControl, not from the sender, and the same
      // value is handed to ExecuteFlow as the destination control.
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Same focus bookkeeping as for Rok, for the Miesiac editor, which is the only control wired
    /// to this handler.
    /// </summary>
    private void EdittableAMCzSkl_Miesiac_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Miesiac write-back. The editor range is 0 to 99 and the value is cast to long, so 7 stays 7.
    /// The control bookkeeping and ExecuteFlow call match the Rok handler.
    /// </summary>
    private void EdittableAMCzSkl_Miesiac_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_Miesiac.Enabled && !EdittableAMCzSkl_Miesiac.ReadOnly && EdittableAMCzSkl_Miesiac.IsUserModified)
      {
        parentTask.tableAMCzSkl.Miesiac = (long)EdittableAMCzSkl_Miesiac.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_Miesiac;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for KRST. The sender cast to Control becomes the task's CurrentControl.
    /// </summary>
    private void EdittableAMCzSkl_KRST_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// KRST write-back with a 0 to 999 range and a long cast. Even when the gate fails,
    /// PreviousControl is still moved to this editor before ExecuteFlow runs.
    /// </summary>
    private void EdittableAMCzSkl_KRST_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_KRST.Enabled && !EdittableAMCzSkl_KRST.ReadOnly && EdittableAMCzSkl_KRST.IsUserModified)
      {
        parentTask.tableAMCzSkl.KRST = (long)EdittableAMCzSkl_KRST.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_KRST;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for the DSP text editor.
    /// </summary>
    private void EdittableAMCzSkl_DSP_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// DSP is a TextEditor, so its Text is copied into the record as is. The flow still runs even
    /// when nothing was written.
    /// </summary>
    private void EdittableAMCzSkl_DSP_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_DSP.Enabled && !EdittableAMCzSkl_DSP.ReadOnly && EdittableAMCzSkl_DSP.IsUserModified)
      {
        parentTask.tableAMCzSkl.DSP = EdittableAMCzSkl_DSP.Text;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_DSP;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for NrInw, following the Rok pattern.
    /// </summary>
    private void EdittableAMCzSkl_NrInw_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// NrInw copies Text straight into the task record under the same four-part gate used by every
    /// Validated handler here.
    /// </summary>
    private void EdittableAMCzSkl_NrInw_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_NrInw.Enabled && !EdittableAMCzSkl_NrInw.ReadOnly && EdittableAMCzSkl_NrInw.IsUserModified)
      {
        parentTask.tableAMCzSkl.NrInw = EdittableAMCzSkl_NrInw.Text;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_NrInw;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for NrCzSkl.
    /// </summary>
    private void EdittableAMCzSkl_NrCzSkl_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// NrCzSkl write-back with a 0 to 999 range and a long cast, so a value such as 250 reaches the
    /// record unchanged.
    /// </summary>
    private void EdittableAMCzSkl_NrCzSkl_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_NrCzSkl.Enabled && !EdittableAMCzSkl_NrCzSkl.ReadOnly && EdittableAMCzSkl_NrCzSkl.IsUserModified)
      {
        parentTask.tableAMCzSkl.NrCzSkl = (long)EdittableAMCzSkl_NrCzSkl.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_NrCzSkl;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for the Nazwa text editor.
    /// </summary>
    private void EdittableAMCzSkl_Nazwa_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Nazwa is the widest text column at 325 pixels. Its Text goes to the record without
    /// conversion.
    /// </summary>
    private void EdittableAMCzSkl_Nazwa_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_Nazwa.Enabled && !EdittableAMCzSkl_Nazwa.ReadOnly && EdittableAMCzSkl_Nazwa.IsUserModified)
      {
        parentTask.tableAMCzSkl.Nazwa = EdittableAMCzSkl_Nazwa.Text;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_Nazwa;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for Ilo.
    /// </summary>
    private void EdittableAMCzSkl_Ilo_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Ilo allows 0 to 99999 and is cast to long like the other integer columns, so 99999 reaches
    /// the record as 99999.
    /// </summary>
    private void EdittableAMCzSkl_Ilo_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_Ilo.Enabled && !EdittableAMCzSkl_Ilo.ReadOnly && EdittableAMCzSkl_Ilo.IsUserModified)
      {
        parentTask.tableAMCzSkl.Ilo = (long)EdittableAMCzSkl_Ilo.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_Ilo;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for Cena.
    /// </summary>
    private void EdittableAMCzSkl_Cena_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Cena assigns the editor's decimal Value with no cast. A two-decimal amount such as 1234.56
    /// is stored as entered, unlike the truncating integer columns.
    /// </summary>
    private void EdittableAMCzSkl_Cena_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_Cena.Enabled && !EdittableAMCzSkl_Cena.ReadOnly && EdittableAMCzSkl_Cena.IsUserModified)
      {
        parentTask.tableAMCzSkl.Cena = EdittableAMCzSkl_Cena.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_Cena;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for WPBrutto.
    /// </summary>
    private void EdittableAMCzSkl_WPBrutto_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// WPBrutto follows Cena: decimal Value with two decimal places, no cast, same gate and flow
    /// call.
    /// </summary>
    private void EdittableAMCzSkl_WPBrutto_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_WPBrutto.Enabled && !EdittableAMCzSkl_WPBrutto.ReadOnly && EdittableAMCzSkl_WPBrutto.IsUserModified)
      {
        parentTask.tableAMCzSkl.WPBrutto = EdittableAMCzSkl_WPBrutto.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_WPBrutto;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for UmNarast.
    /// </summary>
    private void EdittableAMCzSkl_UmNarast_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// UmNarast is the third two-decimal amount column and is written back the same way as Cena and
    /// WPBrutto.
    /// </summary>
    private void EdittableAMCzSkl_UmNarast_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_UmNarast.Enabled && !EdittableAMCzSkl_UmNarast.ReadOnly && EdittableAMCzSkl_UmNarast.IsUserModified)
      {
        parentTask.tableAMCzSkl.UmNarast = EdittableAMCzSkl_UmNarast.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_UmNarast;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for SyDost.
    /// </summary>
    private void EdittableAMCzSkl_SyDost_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// SyDost allows 0 to 9999999 and is cast to long; it is the only editor with HasPadding set in
    /// InitializeComponent.
    /// </summary>
    private void EdittableAMCzSkl_SyDost_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_SyDost.Enabled && !EdittableAMCzSkl_SyDost.ReadOnly && EdittableAMCzSkl_SyDost.IsUserModified)
      {
        parentTask.tableAMCzSkl.SyDost = (long)EdittableAMCzSkl_SyDost.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_SyDost;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for the one-character WskRozchCa editor.
    /// </summary>
    private void EdittableAMCzSkl_WskRozchCa_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes the text to WskRozchCa_String, the same member InitializeData reads, so display and
    /// write-back use one representation.
    /// </summary>
    private void EdittableAMCzSkl_WskRozchCa_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_WskRozchCa.Enabled && !EdittableAMCzSkl_WskRozchCa.ReadOnly && EdittableAMCzSkl_WskRozchCa.IsUserModified)
      {
        parentTask.tableAMCzSkl.WskRozchCa_String = EdittableAMCzSkl_WskRozchCa.Text;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_WskRozchCa;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for the DzZakup date editor.
    /// </summary>
    private void EdittableAMCzSkl_DzZakup_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// DzZakup passes the DateEditor's Value to the record unchanged; the other date columns below
    /// do the same.
    /// </summary>
    private void EdittableAMCzSkl_DzZakup_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_DzZakup.Enabled && !EdittableAMCzSkl_DzZakup.ReadOnly && EdittableAMCzSkl_DzZakup.IsUserModified)
      {
        parentTask.tableAMCzSkl.DzZakup = EdittableAMCzSkl_DzZakup.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_DzZakup;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for DzPrzych.
    /// </summary>
    private void EdittableAMCzSkl_DzPrzych_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// DzPrzych date write-back under the standard gate.
    /// </summary>
    private void EdittableAMCzSkl_DzPrzych_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_DzPrzych.Enabled && !EdittableAMCzSkl_DzPrzych.ReadOnly && EdittableAMCzSkl_DzPrzych.IsUserModified)
      {
        parentTask.tableAMCzSkl.DzPrzych = EdittableAMCzSkl_DzPrzych.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_DzPrzych;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for DzRozch.
    /// </summary>
    private void EdittableAMCzSkl_DzRozch_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// DzRozch date write-back; ExecuteFlow runs whether or not the date changed.
    /// </summary>
    private void EdittableAMCzSkl_DzRozch_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_DzRozch.Enabled && !EdittableAMCzSkl_DzRozch.ReadOnly && EdittableAMCzSkl_DzRozch.IsUserModified)
      {
        parentTask.tableAMCzSkl.DzRozch = EdittableAMCzSkl_DzRozch.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_DzRozch;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for DzEkspl.
    /// </summary>
    private void EdittableAMCzSkl_DzEkspl_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// DzEkspl date write-back, the last of the four date columns.
    /// </summary>
    private void EdittableAMCzSkl_DzEkspl_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_DzEkspl.Enabled && !EdittableAMCzSkl_DzEkspl.ReadOnly && EdittableAMCzSkl_DzEkspl.IsUserModified)
      {
        parentTask.tableAMCzSkl.DzEkspl = EdittableAMCzSkl_DzEkspl.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_DzEkspl;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for RokProd.
    /// </summary>
    private void EdittableAMCzSkl_RokProd_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// RokProd shares Rok's 0 to 9999 range and long cast.
    /// </summary>
    private void EdittableAMCzSkl_RokProd_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_RokProd.Enabled && !EdittableAMCzSkl_RokProd.ReadOnly && EdittableAMCzSkl_RokProd.IsUserModified)
      {
        parentTask.tableAMCzSkl.RokProd = (long)EdittableAMCzSkl_RokProd.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_RokProd;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for McProd.
    /// </summary>
    private void EdittableAMCzSkl_McProd_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// McProd shares Miesiac's 0 to 99 range and long cast.
    /// </summary>
    private void EdittableAMCzSkl_McProd_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_McProd.Enabled && !EdittableAMCzSkl_McProd.ReadOnly && EdittableAMCzSkl_McProd.IsUserModified)
      {
        parentTask.tableAMCzSkl.McProd = (long)EdittableAMCzSkl_McProd.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_McProd;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for NrFabr.
    /// </summary>
    private void EdittableAMCzSkl_NrFabr_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// NrFabr text write-back with no conversion.
    /// </summary>
    private void EdittableAMCzSkl_NrFabr_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_NrFabr.Enabled && !EdittableAMCzSkl_NrFabr.ReadOnly && EdittableAMCzSkl_NrFabr.IsUserModified)
      {
        parentTask.tableAMCzSkl.NrFabr = EdittableAMCzSkl_NrFabr.Text;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_NrFabr;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for Opis1.
    /// </summary>
    private void EdittableAMCzSkl_Opis1_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Opis1 text write-back; Opis1 and Opis2 are the two 425-pixel columns.
    /// </summary>
    private void EdittableAMCzSkl_Opis1_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_Opis1.Enabled && !EdittableAMCzSkl_Opis1.ReadOnly && EdittableAMCzSkl_Opis1.IsUserModified)
      {
        parentTask.tableAMCzSkl.Opis1 = EdittableAMCzSkl_Opis1.Text;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_Opis1;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter bookkeeping for Opis2, the rightmost editor.
    /// </summary>
    private void EdittableAMCzSkl_Opis2_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;

      if (parentTask.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Opis2 text write-back. After it runs, CurrentControl is whatever control inside the strip is
    /// active, as with every other column.
    /// </summary>
    private void EdittableAMCzSkl_Opis2_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMCzSkl_Opis2.Enabled && !EdittableAMCzSkl_Opis2.ReadOnly && EdittableAMCzSkl_Opis2.IsUserModified)
      {
        parentTask.tableAMCzSkl.Opis2 = EdittableAMCzSkl_Opis2.Text;
      }

      parentTask.executionControl.PreviousControl = EdittableAMCzSkl_Opis2;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // wykonaj pêtlê obs³ugi forController
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Builds the fixed 2680 by 20 strip: 22 editors on one line at y=3, created read-only until
    /// InitializeData sets ReadOnly, each wired to its Enter and Validated handlers. TabIndex runs
    /// from 1 to 22 in left-to-right column order. Each vertical separator sits a few pixels left
    /// of its editor; for example, the one at x=42 precedes the editor at x=48. The top and bottom
    /// rules sit at y=-1 and y=19. Layout is suspended while controls are added, and the strip's
    /// own Enter event goes to the row Enter handler.
    /// </summary>
    private void InitializeComponent()
    {
      this.EdittableAMCzSkl_Rok = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_Miesiac = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_KRST = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_DSP = new KMPRuntime.UI.TextEditor();
      this.EdittableAMCzSkl_NrInw = new KMPRuntime.UI.TextEditor();
      this.EdittableAMCzSkl_NrCzSkl = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_Nazwa = new KMPRuntime.UI.TextEditor();
      this.EdittableAMCzSkl_Ilo = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_Cena = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_WPBrutto = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_UmNarast = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_SyDost = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_WskRozchCa = new KMPRuntime.UI.TextEditor();
      this.EdittableAMCzSkl_DzZakup = new KMPRuntime.UI.DateEditor();
      this.EdittableAMCzSkl_DzPrzych = new KMPRuntime.UI.DateEditor();
      this.EdittableAMCzSkl_DzRozch = new KMPRuntime.UI.DateEditor();
      this.EdittableAMCzSkl_DzEkspl = new KMPRuntime.UI.DateEditor();
      this.EdittableAMCzSkl_RokProd = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_McProd = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMCzSkl_NrFabr = new KMPRuntime.UI.TextEditor();
      this.EdittableAMCzSkl_Opis1 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMCzSkl_Opis2 = new KMPRuntime.UI.TextEditor();
      this.SuspendLayout();
      // 
      // EdittableAMCzSkl_Rok
      // 
      this.EdittableAMCzSkl_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_Rok.Location = new System.Drawing.Point(5, 3);
      this.EdittableAMCzSkl_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.EdittableAMCzSkl_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMCzSkl_Rok.Name = "EdittableAMCzSkl_Rok";
      this.EdittableAMCzSkl_Rok.ReadOnly = true;
      this.EdittableAMCzSkl_Rok.Size = new System.Drawing.Size(32, 13);
      this.EdittableAMCzSkl_Rok.TabIndex = 1;
      this.EdittableAMCzSkl_Rok.TabStop = true;
      this.EdittableAMCzSkl_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_Rok.Enter += new System.EventHandler(this.EdittableAMCzSkl_Rok_Enter);
      this.EdittableAMCzSkl_Rok.Validated += new System.EventHandler(this.EdittableAMCzSkl_Rok_Validated);
      // 
      // EdittableAMCzSkl_Miesiac
      // 
      this.EdittableAMCzSkl_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_Miesiac.Location = new System.Drawing.Point(48, 3);
      this.EdittableAMCzSkl_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.EdittableAMCzSkl_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMCzSkl_Miesiac.Name = "EdittableAMCzSkl_Miesiac";
      this.EdittableAMCzSkl_Miesiac.ReadOnly = true;
      this.EdittableAMCzSkl_Miesiac.Size = new System.Drawing.Size(19, 13);
      this.EdittableAMCzSkl_Miesiac.TabIndex = 2;
      this.EdittableAMCzSkl_Miesiac.TabStop = true;
      this.EdittableAMCzSkl_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_Miesiac.Enter += new System.EventHandler(this.EdittableAMCzSkl_Miesiac_Enter);
      this.EdittableAMCzSkl_Miesiac.Validated += new System.EventHandler(this.EdittableAMCzSkl_Miesiac_Validated);
      // 
      // EdittableAMCzSkl_KRST
      // 
      this.EdittableAMCzSkl_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_KRST.Location = new System.Drawing.Point(99, 3);
      this.EdittableAMCzSkl_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableAMCzSkl_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMCzSkl_KRST.Name = "EdittableAMCzSkl_KRST";
      this.EdittableAMCzSkl_KRST.ReadOnly = true;
      this.EdittableAMCzSkl_KRST.Size = new System.Drawing.Size(26, 13);
      this.EdittableAMCzSkl_KRST.TabIndex = 3;
      this.EdittableAMCzSkl_KRST.TabStop = true;
      this.EdittableAMCzSkl_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_KRST.Enter += new System.EventHandler(this.EdittableAMCzSkl_KRST_Enter);
      this.EdittableAMCzSkl_KRST.Validated += new System.EventHandler(this.EdittableAMCzSkl_KRST_Validated);
      // 
      // EdittableAMCzSkl_DSP
      // 
      this.EdittableAMCzSkl_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_DSP.Location = new System.Drawing.Point(142, 3);
      this.EdittableAMCzSkl_DSP.Mask = "UUUU";
      this.EdittableAMCzSkl_DSP.Name = "EdittableAMCzSkl_DSP";
      this.EdittableAMCzSkl_DSP.ReadOnly = true;
      this.EdittableAMCzSkl_DSP.Size = new System.Drawing.Size(38, 13);
      this.EdittableAMCzSkl_DSP.TabIndex = 4;
      this.EdittableAMCzSkl_DSP.TabStop = true;
      this.EdittableAMCzSkl_DSP.Enter += new System.EventHandler(this.EdittableAMCzSkl_DSP_Enter);
      this.EdittableAMCzSkl_DSP.Validated += new System.EventHandler(this.EdittableAMCzSkl_DSP_Validated);
      // 
      // EdittableAMCzSkl_NrInw
      // 
      this.EdittableAMCzSkl_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_NrInw.Location = new System.Drawing.Point(190, 3);
      this.EdittableAMCzSkl_NrInw.Mask = "UUUUUUUUUU";
      this.EdittableAMCzSkl_NrInw.Name = "EdittableAMCzSkl_NrInw";
      this.EdittableAMCzSkl_NrInw.ReadOnly = true;
      this.EdittableAMCzSkl_NrInw.Size = new System.Drawing.Size(85, 13);
      this.EdittableAMCzSkl_NrInw.TabIndex = 5;
      this.EdittableAMCzSkl_NrInw.TabStop = true;
      this.EdittableAMCzSkl_NrInw.Enter += new System.EventHandler(this.EdittableAMCzSkl_NrInw_Enter);
      this.EdittableAMCzSkl_NrInw.Validated += new System.EventHandler(this.EdittableAMCzSkl_NrInw_Validated);
      // 
      // EdittableAMCzSkl_NrCzSkl
      // 
      this.EdittableAMCzSkl_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_NrCzSkl.Location = new System.Drawing.Point(285, 3);
      this.EdittableAMCzSkl_NrCzSkl.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableAMCzSkl_NrCzSkl.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMCzSkl_NrCzSkl.Name = "EdittableAMCzSkl_NrCzSkl";
      this.EdittableAMCzSkl_NrCzSkl.ReadOnly = true;
      this.EdittableAMCzSkl_NrCzSkl.Size = new System.Drawing.Size(26, 13);
      this.EdittableAMCzSkl_NrCzSkl.TabIndex = 6;
      this.EdittableAMCzSkl_NrCzSkl.TabStop = true;
      this.EdittableAMCzSkl_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_NrCzSkl.Enter += new System.EventHandler(this.EdittableAMCzSkl_NrCzSkl_Enter);
      this.EdittableAMCzSkl_NrCzSkl.Validated += new System.EventHandler(this.EdittableAMCzSkl_NrCzSkl_Validated);
      // 
      // EdittableAMCzSkl_Nazwa
      // 
      this.EdittableAMCzSkl_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_Nazwa.Location = new System.Drawing.Point(338, 3);
      this.EdittableAMCzSkl_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
      this.EdittableAMCzSkl_Nazwa.Name = "EdittableAMCzSkl_Nazwa";
      this.EdittableAMCzSkl_Nazwa.ReadOnly = true;
      this.EdittableAMCzSkl_Nazwa.Size = new System.Drawing.Size(325, 13);
      this.EdittableAMCzSkl_Nazwa.TabIndex = 7;
      this.EdittableAMCzSkl_Nazwa.TabStop = true;
      this.EdittableAMCzSkl_Nazwa.Enter += new System.EventHandler(this.EdittableAMCzSkl_Nazwa_Enter);
      this.EdittableAMCzSkl_Nazwa.Validated += new System.EventHandler(this.EdittableAMCzSkl_Nazwa_Validated);
      // 
      // EdittableAMCzSkl_Ilo
      // 
      this.EdittableAMCzSkl_Ilo.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_Ilo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_Ilo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_Ilo.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_Ilo.Location = new System.Drawing.Point(672, 3);
      this.EdittableAMCzSkl_Ilo.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
      this.EdittableAMCzSkl_Ilo.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMCzSkl_Ilo.Name = "EdittableAMCzSkl_Ilo";
      this.EdittableAMCzSkl_Ilo.ReadOnly = true;
      this.EdittableAMCzSkl_Ilo.Size = new System.Drawing.Size(40, 13);
      this.EdittableAMCzSkl_Ilo.TabIndex = 8;
      this.EdittableAMCzSkl_Ilo.TabStop = true;
      this.EdittableAMCzSkl_Ilo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_Ilo.Enter += new System.EventHandler(this.EdittableAMCzSkl_Ilo_Enter);
      this.EdittableAMCzSkl_Ilo.Validated += new System.EventHandler(this.EdittableAMCzSkl_Ilo_Validated);
      // 
      // EdittableAMCzSkl_Cena
      // 
      this.EdittableAMCzSkl_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_Cena.DecimalPlaces = 2;
      this.EdittableAMCzSkl_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_Cena.Location = new System.Drawing.Point(722, 3);
      this.EdittableAMCzSkl_Cena.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EdittableAMCzSkl_Cena.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EdittableAMCzSkl_Cena.Name = "EdittableAMCzSkl_Cena";
      this.EdittableAMCzSkl_Cena.ReadOnly = true;
      this.EdittableAMCzSkl_Cena.Size = new System.Drawing.Size(94, 13);
      this.EdittableAMCzSkl_Cena.TabIndex = 9;
      this.EdittableAMCzSkl_Cena.TabStop = true;
      this.EdittableAMCzSkl_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_Cena.ThousandsSeparator = true;
      this.EdittableAMCzSkl_Cena.Enter += new System.EventHandler(this.EdittableAMCzSkl_Cena_Enter);
      this.EdittableAMCzSkl_Cena.Validated += new System.EventHandler(this.EdittableAMCzSkl_Cena_Validated);
      // 
      // EdittableAMCzSkl_WPBrutto
      // 
      this.EdittableAMCzSkl_WPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_WPBrutto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_WPBrutto.DecimalPlaces = 2;
      this.EdittableAMCzSkl_WPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_WPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_WPBrutto.Location = new System.Drawing.Point(826, 3);
      this.EdittableAMCzSkl_WPBrutto.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EdittableAMCzSkl_WPBrutto.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EdittableAMCzSkl_WPBrutto.Name = "EdittableAMCzSkl_WPBrutto";
      this.EdittableAMCzSkl_WPBrutto.ReadOnly = true;
      this.EdittableAMCzSkl_WPBrutto.Size = new System.Drawing.Size(94, 13);
      this.EdittableAMCzSkl_WPBrutto.TabIndex = 10;
      this.EdittableAMCzSkl_WPBrutto.TabStop = true;
      this.EdittableAMCzSkl_WPBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_WPBrutto.ThousandsSeparator = true;
      this.EdittableAMCzSkl_WPBrutto.Enter += new System.EventHandler(this.EdittableAMCzSkl_WPBrutto_Enter);
      this.EdittableAMCzSkl_WPBrutto.Validated += new System.EventHandler(this.EdittableAMCzSkl_WPBrutto_Validated);
      // 
      // EdittableAMCzSkl_UmNarast
      // 
      this.EdittableAMCzSkl_UmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_UmNarast.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_UmNarast.DecimalPlaces = 2;
      this.EdittableAMCzSkl_UmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_UmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_UmNarast.Location = new System.Drawing.Point(930, 3);
      this.EdittableAMCzSkl_UmNarast.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
      this.EdittableAMCzSkl_UmNarast.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
      this.EdittableAMCzSkl_UmNarast.Name = "EdittableAMCzSkl_UmNarast";
      this.EdittableAMCzSkl_UmNarast.ReadOnly = true;
      this.EdittableAMCzSkl_UmNarast.Size = new System.Drawing.Size(94, 13);
      this.EdittableAMCzSkl_UmNarast.TabIndex = 11;
      this.EdittableAMCzSkl_UmNarast.TabStop = true;
      this.EdittableAMCzSkl_UmNarast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_UmNarast.ThousandsSeparator = true;
      this.EdittableAMCzSkl_UmNarast.Enter += new System.EventHandler(this.EdittableAMCzSkl_UmNarast_Enter);
      this.EdittableAMCzSkl_UmNarast.Validated += new System.EventHandler(this.EdittableAMCzSkl_UmNarast_Validated);
      // 
      // EdittableAMCzSkl_SyDost
      // 
      this.EdittableAMCzSkl_SyDost.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_SyDost.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_SyDost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_SyDost.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_SyDost.HasPadding = true;
      this.EdittableAMCzSkl_SyDost.Location = new System.Drawing.Point(1034, 3);
      this.EdittableAMCzSkl_SyDost.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.EdittableAMCzSkl_SyDost.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMCzSkl_SyDost.Name = "EdittableAMCzSkl_SyDost";
      this.EdittableAMCzSkl_SyDost.ReadOnly = true;
      this.EdittableAMCzSkl_SyDost.Size = new System.Drawing.Size(54, 13);
      this.EdittableAMCzSkl_SyDost.TabIndex = 12;
      this.EdittableAMCzSkl_SyDost.TabStop = true;
      this.EdittableAMCzSkl_SyDost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_SyDost.Enter += new System.EventHandler(this.EdittableAMCzSkl_SyDost_Enter);
      this.EdittableAMCzSkl_SyDost.Validated += new System.EventHandler(this.EdittableAMCzSkl_SyDost_Validated);
      // 
      // EdittableAMCzSkl_WskRozchCa
      // 
      this.EdittableAMCzSkl_WskRozchCa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_WskRozchCa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_WskRozchCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_WskRozchCa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_WskRozchCa.Location = new System.Drawing.Point(1098, 3);
      this.EdittableAMCzSkl_WskRozchCa.Mask = "X";
      this.EdittableAMCzSkl_WskRozchCa.Name = "EdittableAMCzSkl_WskRozchCa";
      this.EdittableAMCzSkl_WskRozchCa.ReadOnly = true;
      this.EdittableAMCzSkl_WskRozchCa.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMCzSkl_WskRozchCa.TabIndex = 13;
      this.EdittableAMCzSkl_WskRozchCa.TabStop = true;
      this.EdittableAMCzSkl_WskRozchCa.Enter += new System.EventHandler(this.EdittableAMCzSkl_WskRozchCa_Enter);
      this.EdittableAMCzSkl_WskRozchCa.Validated += new System.EventHandler(this.EdittableAMCzSkl_WskRozchCa_Validated);
      // 
      // EdittableAMCzSkl_DzZakup
      // 
      this.EdittableAMCzSkl_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_DzZakup.Location = new System.Drawing.Point(1179, 3);
      this.EdittableAMCzSkl_DzZakup.Name = "EdittableAMCzSkl_DzZakup";
      this.EdittableAMCzSkl_DzZakup.ReadOnly = true;
      this.EdittableAMCzSkl_DzZakup.Size = new System.Drawing.Size(78, 13);
      this.EdittableAMCzSkl_DzZakup.TabIndex = 14;
      this.EdittableAMCzSkl_DzZakup.TabStop = true;
      this.EdittableAMCzSkl_DzZakup.Enter += new System.EventHandler(this.EdittableAMCzSkl_DzZakup_Enter);
      this.EdittableAMCzSkl_DzZakup.Validated += new System.EventHandler(this.EdittableAMCzSkl_DzZakup_Validated);
      // 
      // EdittableAMCzSkl_DzPrzych
      // 
      this.EdittableAMCzSkl_DzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_DzPrzych.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_DzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_DzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_DzPrzych.Location = new System.Drawing.Point(1266, 3);
      this.EdittableAMCzSkl_DzPrzych.Name = "EdittableAMCzSkl_DzPrzych";
      this.EdittableAMCzSkl_DzPrzych.ReadOnly = true;
      this.EdittableAMCzSkl_DzPrzych.Size = new System.Drawing.Size(78, 13);
      this.EdittableAMCzSkl_DzPrzych.TabIndex = 15;
      this.EdittableAMCzSkl_DzPrzych.TabStop = true;
      this.EdittableAMCzSkl_DzPrzych.Enter += new System.EventHandler(this.EdittableAMCzSkl_DzPrzych_Enter);
      this.EdittableAMCzSkl_DzPrzych.Validated += new System.EventHandler(this.EdittableAMCzSkl_DzPrzych_Validated);
      // 
      // EdittableAMCzSkl_DzRozch
      // 
      this.EdittableAMCzSkl_DzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_DzRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_DzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_DzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_DzRozch.Location = new System.Drawing.Point(1354, 3);
      this.EdittableAMCzSkl_DzRozch.Name = "EdittableAMCzSkl_DzRozch";
      this.EdittableAMCzSkl_DzRozch.ReadOnly = true;
      this.EdittableAMCzSkl_DzRozch.Size = new System.Drawing.Size(78, 13);
      this.EdittableAMCzSkl_DzRozch.TabIndex = 16;
      this.EdittableAMCzSkl_DzRozch.TabStop = true;
      this.EdittableAMCzSkl_DzRozch.Enter += new System.EventHandler(this.EdittableAMCzSkl_DzRozch_Enter);
      this.EdittableAMCzSkl_DzRozch.Validated += new System.EventHandler(this.EdittableAMCzSkl_DzRozch_Validated);
      // 
      // EdittableAMCzSkl_DzEkspl
      // 
      this.EdittableAMCzSkl_DzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_DzEkspl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_DzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_DzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_DzEkspl.Location = new System.Drawing.Point(1441, 3);
      this.EdittableAMCzSkl_DzEkspl.Name = "EdittableAMCzSkl_DzEkspl";
      this.EdittableAMCzSkl_DzEkspl.ReadOnly = true;
      this.EdittableAMCzSkl_DzEkspl.Size = new System.Drawing.Size(78, 13);
      this.EdittableAMCzSkl_DzEkspl.TabIndex = 17;
      this.EdittableAMCzSkl_DzEkspl.TabStop = true;
      this.EdittableAMCzSkl_DzEkspl.Enter += new System.EventHandler(this.EdittableAMCzSkl_DzEkspl_Enter);
      this.EdittableAMCzSkl_DzEkspl.Validated += new System.EventHandler(this.EdittableAMCzSkl_DzEkspl_Validated);
      // 
      // EdittableAMCzSkl_RokProd
      // 
      this.EdittableAMCzSkl_RokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_RokProd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_RokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_RokProd.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_RokProd.Location = new System.Drawing.Point(1529, 3);
      this.EdittableAMCzSkl_RokProd.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.EdittableAMCzSkl_RokProd.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMCzSkl_RokProd.Name = "EdittableAMCzSkl_RokProd";
      this.EdittableAMCzSkl_RokProd.ReadOnly = true;
      this.EdittableAMCzSkl_RokProd.Size = new System.Drawing.Size(32, 13);
      this.EdittableAMCzSkl_RokProd.TabIndex = 18;
      this.EdittableAMCzSkl_RokProd.TabStop = true;
      this.EdittableAMCzSkl_RokProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_RokProd.Enter += new System.EventHandler(this.EdittableAMCzSkl_RokProd_Enter);
      this.EdittableAMCzSkl_RokProd.Validated += new System.EventHandler(this.EdittableAMCzSkl_RokProd_Validated);
      // 
      // EdittableAMCzSkl_McProd
      // 
      this.EdittableAMCzSkl_McProd.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_McProd.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_McProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_McProd.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_McProd.Location = new System.Drawing.Point(1586, 3);
      this.EdittableAMCzSkl_McProd.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.EdittableAMCzSkl_McProd.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMCzSkl_McProd.Name = "EdittableAMCzSkl_McProd";
      this.EdittableAMCzSkl_McProd.ReadOnly = true;
      this.EdittableAMCzSkl_McProd.Size = new System.Drawing.Size(19, 13);
      this.EdittableAMCzSkl_McProd.TabIndex = 19;
      this.EdittableAMCzSkl_McProd.TabStop = true;
      this.EdittableAMCzSkl_McProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMCzSkl_McProd.Enter += new System.EventHandler(this.EdittableAMCzSkl_McProd_Enter);
      this.EdittableAMCzSkl_McProd.Validated += new System.EventHandler(this.EdittableAMCzSkl_McProd_Validated);
      // 
      // EdittableAMCzSkl_NrFabr
      // 
      this.EdittableAMCzSkl_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_NrFabr.Location = new System.Drawing.Point(1639, 3);
      this.EdittableAMCzSkl_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
      this.EdittableAMCzSkl_NrFabr.Name = "EdittableAMCzSkl_NrFabr";
      this.EdittableAMCzSkl_NrFabr.ReadOnly = true;
      this.EdittableAMCzSkl_NrFabr.Size = new System.Drawing.Size(145, 13);
      this.EdittableAMCzSkl_NrFabr.TabIndex = 20;
      this.EdittableAMCzSkl_NrFabr.TabStop = true;
      this.EdittableAMCzSkl_NrFabr.Enter += new System.EventHandler(this.EdittableAMCzSkl_NrFabr_Enter);
      this.EdittableAMCzSkl_NrFabr.Validated += new System.EventHandler(this.EdittableAMCzSkl_NrFabr_Validated);
      // 
      // EdittableAMCzSkl_Opis1
      // 
      this.EdittableAMCzSkl_Opis1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_Opis1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_Opis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_Opis1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_Opis1.Location = new System.Drawing.Point(1794, 3);
      this.EdittableAMCzSkl_Opis1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableAMCzSkl_Opis1.Name = "EdittableAMCzSkl_Opis1";
      this.EdittableAMCzSkl_Opis1.ReadOnly = true;
      this.EdittableAMCzSkl_Opis1.Size = new System.Drawing.Size(425, 13);
      this.EdittableAMCzSkl_Opis1.TabIndex = 21;
      this.EdittableAMCzSkl_Opis1.TabStop = true;
      this.EdittableAMCzSkl_Opis1.Enter += new System.EventHandler(this.EdittableAMCzSkl_Opis1_Enter);
      this.EdittableAMCzSkl_Opis1.Validated += new System.EventHandler(this.EdittableAMCzSkl_Opis1_Validated);
      // 
      // EdittableAMCzSkl_Opis2
      // 
      this.EdittableAMCzSkl_Opis2.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMCzSkl_Opis2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMCzSkl_Opis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMCzSkl_Opis2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMCzSkl_Opis2.Location = new System.Drawing.Point(2229, 3);
      this.EdittableAMCzSkl_Opis2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableAMCzSkl_Opis2.Name = "EdittableAMCzSkl_Opis2";
      this.EdittableAMCzSkl_Opis2.ReadOnly = true;
      this.EdittableAMCzSkl_Opis2.Size = new System.Drawing.Size(425, 13);
      this.EdittableAMCzSkl_Opis2.TabIndex = 22;
      this.EdittableAMCzSkl_Opis2.TabStop = true;
      this.EdittableAMCzSkl_Opis2.Enter += new System.EventHandler(this.EdittableAMCzSkl_Opis2_Enter);
      this.EdittableAMCzSkl_Opis2.Validated += new System.EventHandler(this.EdittableAMCzSkl_Opis2_Validated);
      // 
      // borderLabelTop
      // 
      this.borderLabelTop = new System.Windows.Forms.Label();
      this.borderLabelTop.Name = "borderLabelTop";
      this.borderLabelTop.Text = "";
      this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
      this.borderLabelTop.Size = new System.Drawing.Size(2680, 2);
      this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabelTop);

      // 
      // borderLabelBottom
      // 
      this.borderLabelBottom = new System.Windows.Forms.Label();
      this.borderLabelBottom.Name = "borderLabelBottom";
      this.borderLabelBottom.Text = "";
      this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
      this.borderLabelBottom.Size = new System.Drawing.Size(2680, 2);
      this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabelBottom);
      // 
      // borderLabel45
      // 
      this.borderLabel45 = new System.Windows.Forms.Label();
      this.borderLabel45.Name = "borderLabel45";
      this.borderLabel45.AutoSize = false;
      this.borderLabel45.Text = "";
      this.borderLabel45.Location = new System.Drawing.Point(0, 0);
      this.borderLabel45.Size = new System.Drawing.Size(2, 20);
      this.borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel45);

      // 
      // borderLabel46
      // 
      this.borderLabel46 = new System.Windows.Forms.Label();
      this.borderLabel46.Name = "borderLabel46";
      this.borderLabel46.AutoSize = false;
      this.borderLabel46.Text = "";
      this.borderLabel46.Location = new System.Drawing.Point(42, 0);
      this.borderLabel46.Size = new System.Drawing.Size(2, 20);
      this.borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel46);

      // 
      // borderLabel47
      // 
      this.borderLabel47 = new System.Windows.Forms.Label();
      this.borderLabel47.Name = "borderLabel47";
      this.borderLabel47.AutoSize = false;
      this.borderLabel47.Text = "";
      this.borderLabel47.Location = new System.Drawing.Point(94, 0);
      this.borderLabel47.Size = new System.Drawing.Size(2, 20);
      this.borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel47);

      // 
      // borderLabel48
      // 
      this.borderLabel48 = new System.Windows.Forms.Label();
      this.borderLabel48.Name = "borderLabel48";
      this.borderLabel48.AutoSize = false;
      this.borderLabel48.Text = "";
      this.borderLabel48.Location = new System.Drawing.Point(138, 0);
      this.borderLabel48.Size = new System.Drawing.Size(2, 20);
      this.borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel48);

      // 
      // borderLabel49
      // 
      this.borderLabel49 = new System.Windows.Forms.Label();
      this.borderLabel49.Name = "borderLabel49";
      this.borderLabel49.AutoSize = false;
      this.borderLabel49.Text = "";
      this.borderLabel49.Location = new System.Drawing.Point(185, 0);
      this.borderLabel49.Size = new System.Drawing.Size(2, 20);
      this.borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel49);

      // 
      // borderLabel50
      // 
      this.borderLabel50 = new System.Windows.Forms.Label();
      this.borderLabel50.Name = "borderLabel50";
      this.borderLabel50.AutoSize = false;
      this.borderLabel50.Text = "";
      this.borderLabel50.Location = new System.Drawing.Point(280, 0);
      this.borderLabel50.Size = new System.Drawing.Size(2, 20);
      this.borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel50);

      // 
      // borderLabel51
      // 
      this.borderLabel51 = new System.Windows.Forms.Label();
      this.borderLabel51.Name = "borderLabel51";
      this.borderLabel51.AutoSize = false;
      this.borderLabel51.Text = "";
      this.borderLabel51.Location = new System.Drawing.Point(332, 0);
      this.borderLabel51.Size = new System.Drawing.Size(2, 20);
      this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel51);

      // 
      // borderLabel52
      // 
      this.borderLabel52 = new System.Windows.Forms.Label();
      this.borderLabel52.Name = "borderLabel52";
      this.borderLabel52.AutoSize = false;
      this.borderLabel52.Text = "";
      this.borderLabel52.Location = new System.Drawing.Point(668, 0);
      this.borderLabel52.Size = new System.Drawing.Size(2, 20);
      this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel52);

      // 
      // borderLabel53
      // 
      this.borderLabel53 = new System.Windows.Forms.Label();
      this.borderLabel53.Name = "borderLabel53";
      this.borderLabel53.AutoSize = false;
      this.borderLabel53.Text = "";
      this.borderLabel53.Location = new System.Drawing.Point(718, 0);
      this.borderLabel53.Size = new System.Drawing.Size(2, 20);
      this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel53);

      // 
      // borderLabel54
      // 
      this.borderLabel54 = new System.Windows.Forms.Label();
      this.borderLabel54.Name = "borderLabel54";
      this.borderLabel54.AutoSize = false;
      this.borderLabel54.Text = "";
      this.borderLabel54.Location = new System.Drawing.Point(821, 0);
      this.borderLabel54.Size = new System.Drawing.Size(2, 20);
      this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel54);

      // 
      // borderLabel55
      // 
      this.borderLabel55 = new System.Windows.Forms.Label();
      this.borderLabel55.Name = "borderLabel55";
      this.borderLabel55.AutoSize = false;
      this.borderLabel55.Text = "";
      this.borderLabel55.Location = new System.Drawing.Point(925, 0);
      this.borderLabel55.Size = new System.Drawing.Size(2, 20);
      this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel55);

      // 
      // borderLabel56
      // 
      this.borderLabel56 = new System.Windows.Forms.Label();
      this.borderLabel56.Name = "borderLabel56";
      this.borderLabel56.AutoSize = false;
      this.borderLabel56.Text = "";
      this.borderLabel56.Location = new System.Drawing.Point(1029, 0);
      this.borderLabel56.Size = new System.Drawing.Size(2, 20);
      this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel56);

      // 
      // borderLabel57
      // 
      this.borderLabel57 = new System.Windows.Forms.Label();
      this.borderLabel57.Name = "borderLabel57";
      this.borderLabel57.AutoSize = false;
      this.borderLabel57.Text = "";
      this.borderLabel57.Location = new System.Drawing.Point(1092, 0);
      this.borderLabel57.Size = new System.Drawing.Size(2, 20);
      this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel57);

      // 
      // borderLabel58
      // 
      this.borderLabel58 = new System.Windows.Forms.Label();
      this.borderLabel58.Name = "borderLabel58";
      this.borderLabel58.AutoSize = false;
      this.borderLabel58.Text = "";
      this.borderLabel58.Location = new System.Drawing.Point(1174, 0);
      this.borderLabel58.Size = new System.Drawing.Size(2, 20);
      this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel58);

      // 
      // borderLabel59
      // 
      this.borderLabel59 = new System.Windows.Forms.Label();
      this.borderLabel59.Name = "borderLabel59";
      this.borderLabel59.AutoSize = false;
      this.borderLabel59.Text = "";
      this.borderLabel59.Location = new System.Drawing.Point(1261, 0);
      this.borderLabel59.Size = new System.Drawing.Size(2, 20);
      this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel59);

      // 
      // borderLabel60
      // 
      this.borderLabel60 = new System.Windows.Forms.Label();
      this.borderLabel60.Name = "borderLabel60";
      this.borderLabel60.AutoSize = false;
      this.borderLabel60.Text = "";
      this.borderLabel60.Location = new System.Drawing.Point(1349, 0);
      this.borderLabel60.Size = new System.Drawing.Size(2, 20);
      this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel60);

      // 
      // borderLabel61
      // 
      this.borderLabel61 = new System.Windows.Forms.Label();
      this.borderLabel61.Name = "borderLabel61";
      this.borderLabel61.AutoSize = false;
      this.borderLabel61.Text = "";
      this.borderLabel61.Location = new System.Drawing.Point(1436, 0);
      this.borderLabel61.Size = new System.Drawing.Size(2, 20);
      this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel61);

      // 
      // borderLabel62
      // 
      this.borderLabel62 = new System.Windows.Forms.Label();
      this.borderLabel62.Name = "borderLabel62";
      this.borderLabel62.AutoSize = false;
      this.borderLabel62.Text = "";
      this.borderLabel62.Location = new System.Drawing.Point(1524, 0);
      this.borderLabel62.Size = new System.Drawing.Size(2, 20);
      this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel62);

      // 
      // borderLabel63
      // 
      this.borderLabel63 = new System.Windows.Forms.Label();
      this.borderLabel63.Name = "borderLabel63";
      this.borderLabel63.AutoSize = false;
      this.borderLabel63.Text = "";
      this.borderLabel63.Location = new System.Drawing.Point(1581, 0);
      this.borderLabel63.Size = new System.Drawing.Size(2, 20);
      this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel63);

      // 
      // borderLabel64
      // 
      this.borderLabel64 = new System.Windows.Forms.Label();
      this.borderLabel64.Name = "borderLabel64";
      this.borderLabel64.AutoSize = false;
      this.borderLabel64.Text = "";
      this.borderLabel64.Location = new System.Drawing.Point(1634, 0);
      this.borderLabel64.Size = new System.Drawing.Size(2, 20);
      this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel64);

      // 
      // borderLabel65
      // 
      this.borderLabel65 = new System.Windows.Forms.Label();
      this.borderLabel65.Name = "borderLabel65";
      this.borderLabel65.AutoSize = false;
      this.borderLabel65.Text = "";
      this.borderLabel65.Location = new System.Drawing.Point(1789, 0);
      this.borderLabel65.Size = new System.Drawing.Size(2, 20);
      this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel65);

      // 
      // borderLabel66
      // 
      this.borderLabel66 = new System.Windows.Forms.Label();
      this.borderLabel66.Name = "borderLabel66";
      this.borderLabel66.AutoSize = false;
      this.borderLabel66.Text = "";
      this.borderLabel66.Location = new System.Drawing.Point(2224, 0);
      this.borderLabel66.Size = new System.Drawing.Size(2, 20);
      this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      this.Controls.Add(this.borderLabel66);

      this.Controls.Add(this.EdittableAMCzSkl_Rok);
      this.Controls.Add(this.EdittableAMCzSkl_Miesiac);
      this.Controls.Add(this.EdittableAMCzSkl_KRST);
      this.Controls.Add(this.EdittableAMCzSkl_DSP);
      this.Controls.Add(this.EdittableAMCzSkl_NrInw);
      this.Controls.Add(this.EdittableAMCzSkl_NrCzSkl);
      this.Controls.Add(this.EdittableAMCzSkl_Nazwa);
      this.Controls.Add(this.EdittableAMCzSkl_Ilo);
      this.Controls.Add(this.EdittableAMCzSkl_Cena);
      this.Controls.Add(this.EdittableAMCzSkl_WPBrutto);
      this.Controls.Add(this.EdittableAMCzSkl_UmNarast);
      this.Controls.Add(this.EdittableAMCzSkl_SyDost);
      this.Controls.Add(this.EdittableAMCzSkl_WskRozchCa);
      this.Controls.Add(this.EdittableAMCzSkl_DzZakup);
      this.Controls.Add(this.EdittableAMCzSkl_DzPrzych);
      this.Controls.Add(this.EdittableAMCzSkl_DzRozch);
      this.Controls.Add(this.EdittableAMCzSkl_DzEkspl);
      this.Controls.Add(this.EdittableAMCzSkl_RokProd);
      this.Controls.Add(this.EdittableAMCzSkl_McProd);
      this.Controls.Add(this.EdittableAMCzSkl_NrFabr);
      this.Controls.Add(this.EdittableAMCzSkl_Opis1);
      this.Controls.Add(this.EdittableAMCzSkl_Opis2);
      this.Size = new System.Drawing.Size(2680, 20);
      this.Enter += new System.EventHandler(this.Browse_CzSklad_NOWETableRow_Enter);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
