/*
 * Displays and edits one row of a browse table as a WinForms UserControl: 30 editors in a single
 * horizontal strip, separated by 3D border labels. The owning Browse_StawkiWarTable must be
 * assigned through Table first, because every handler reaches the task (parentTask) through it.
 * The table then calls InitializeData with a row index, which asks the table to position its data
 * and copies each field into an editor, or hides the row when the table reports no data. SelectRow
 * marks the row as selected by switching the style of all its border labels. Each editor's Enter
 * handler records it as the task's current control; its Validated handler writes user edits back
 * into parentTask.tableStawkiWar and then hands control to executionControl.ExecuteFlow.
 */
namespace ZenteNor.iBrows_150_211
{
 using System;
 using System.Drawing;
 using System.Collections;
 using System.Windows.Forms;
 using KMPRuntime;
 using KMPRuntime.Lang;
 using KMPRuntime.Flow;
 using KMPRuntime.UI;

 /// <summary>
 /// One instance per visible table row; the table reuses it for different records by calling
 /// InitializeData again with another index rather than recreating the control.
 /// </summary>
 public class Browse_StawkiWarTableRow : System.Windows.Forms.UserControl
 {
  /// <summary>
  /// Row index that the row-level Enter handler passes to Table.TaskRecordInitialize. Nothing in
  /// this class assigns it, so the owner must set it; InitializeData takes its own parameter of the
  /// same name and does not update this field.
  /// </summary>
  public int RowNumber;
  /// <summary>
  /// Back-reference to the owning table, null until the Table setter runs; parentTask and every
  /// handler dereference it, so using the row before assignment throws NullReferenceException.
  /// </summary>
  private Browse_StawkiWarTable parentTable = null;
  /// <summary>
  /// The top and bottom labels are 2-pixel strips as wide as the whole row (2845), drawn at y -1
  /// and y 19 to frame the 20-pixel-high row.
  /// </summary>
  private System.Windows.Forms.Label borderLabelTop;
  private System.Windows.Forms.Label borderLabelBottom;
  /// <summary>
  /// borderLabel61 to borderLabel90 are 2x20 vertical separators, one placed a few pixels left of
  /// each of the 30 editors (for example 62 at x 42 before the editor at x 48). SelectRow restyles
  /// all of them together with the top and bottom labels.
  /// </summary>
  private System.Windows.Forms.Label borderLabel61;
  private System.Windows.Forms.Label borderLabel62;
  private System.Windows.Forms.Label borderLabel63;
  private System.Windows.Forms.Label borderLabel64;
  private System.Windows.Forms.Label borderLabel65;
  private System.Windows.Forms.Label borderLabel66;
  private System.Windows.Forms.Label borderLabel67;
  private System.Windows.Forms.Label borderLabel68;
  private System.Windows.Forms.Label borderLabel69;
  private System.Windows.Forms.Label borderLabel70;
  private System.Windows.Forms.Label borderLabel71;
  private System.Windows.Forms.Label borderLabel72;
  private System.Windows.Forms.Label borderLabel73;
  private System.Windows.Forms.Label borderLabel74;
  private System.Windows.Forms.Label borderLabel75;
  private System.Windows.Forms.Label borderLabel76;
  private System.Windows.Forms.Label borderLabel77;
  private System.Windows.Forms.Label borderLabel78;
  private System.Windows.Forms.Label borderLabel79;
  private System.Windows.Forms.Label borderLabel80;
  private System.Windows.Forms.Label borderLabel81;
  private System.Windows.Forms.Label borderLabel82;
  private System.Windows.Forms.Label borderLabel83;
  private System.Windows.Forms.Label borderLabel84;
  private System.Windows.Forms.Label borderLabel85;
  private System.Windows.Forms.Label borderLabel86;
  private System.Windows.Forms.Label borderLabel87;
  private System.Windows.Forms.Label borderLabel88;
  private System.Windows.Forms.Label borderLabel89;
  private System.Windows.Forms.Label borderLabel90;

  /// <summary>
  /// Builds the whole visual tree; Table is still null afterwards, so the caller must set Table
  /// before the row receives focus or data.
  /// </summary>
  public Browse_StawkiWarTableRow()
  {
   InitializeComponent();
  }

  /// <summary>
  /// Plain get/set over parentTable with no validation; virtual so a derived row can intercept the
  /// assignment or the lookup.
  /// </summary>
  public virtual Browse_StawkiWarTable Table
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
  /// Shortcut to the task that owns the table, resolved on every access through Table.parentTask
  /// rather than cached, so it follows whatever table is currently assigned.
  /// </summary>
  private Browse_StawkiWar parentTask
  {
    get
    {
      return Table.parentTask;
    }
  }

  /// <summary>
  /// The editor fields are public so the table and task can reach them directly; NumberEditor holds
  /// decimal values, TextEditor holds strings. Their order here matches the tab order 1 to 30 set
  /// in InitializeComponent.
  /// </summary>
  public NumberEditor EdittableStawkiWar_Rok_Rok;
  public NumberEditor EdittableStawkiWar_KRST_KRST;
  /// <summary>
  /// DSP, NrInw, GrNum are text columns; they are read and written through SetTextIfDifferent and
  /// Text rather than a numeric Value.
  /// </summary>
  public TextEditor  EdittableStawkiWar_DSP_DSP;
  public TextEditor  EdittableStawkiWar_NrInw_S_Indeks;
  public NumberEditor EdittableStawkiWar_AmBil01_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil02_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil03_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil04_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil05_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil06_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil07_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil08_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil09_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil10_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil11_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmBil12_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod01_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod02_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod03_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod04_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod05_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod06_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod07_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod08_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod09_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod10_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod11_S_Kwota;
  public NumberEditor EdittableStawkiWar_AmPod12_S_Kwota;
  /// <summary>
  /// Unlike the other columns, GrNum is a direct string field on tableStawkiWar, not a nested
  /// member.
  /// </summary>
  public TextEditor  EdittableStawkiWar_GrNum;
  /// <summary>
  /// Last column, at x 2771; the row's 2845-pixel width ends just after its 48-pixel editor.
  /// </summary>
  public NumberEditor EdittableStawkiWar_NrDok_NR_dokumentu;

  /// <summary>
  /// Wired to the row's own Enter event, so it fires when focus moves into any editor of this row
  /// from outside it, before that editor's own Enter handler.
  /// </summary>
  private void Browse_StawkiWarTableRow_Enter(object sender, System.EventArgs e)
  {
    // Record initialization is skipped while the table reports dbInit, and also when the task
    // itself does not hold focus, so programmatic focus changes elsewhere do not trigger it.
    if (!Table.dbInit && parentTask.ContainsFocus)
    {
      // Passes the RowNumber field, so a row whose field was never set would initialize index 0.
      Table.TaskRecordInitialize(RowNumber);
    }
  }

  /// <summary>
  /// Moves focus onto the row itself via the runtime helper, which in turn raises the row-level
  /// Enter handler above.
  /// </summary>
  private void borderLabel_Click(object sender, System.EventArgs e)
  {
    // Runtime.Focus is used here and in SelectRow instead of calling Focus directly on the
    // control.
    Runtime.Focus(this);
  }

  /// <summary>
  /// Refreshes every editor from the table's current record for the given row index. The parameter
  /// hides the RowNumber field, so the field keeps its old value. Editors are updated one by one,
  /// each in its own block, always in the same three steps: read-only flag, value fetched into a
  /// local, value pushed to the editor.
  /// </summary>
  public virtual void InitializeData(int RowNumber)
  {
     // DataInitialize decides the whole outcome: true fills and shows the row, false hides it
     // without touching any editor, so a hidden row keeps the values it last displayed.
     if (Table.DataInitialize(RowNumber)){
    {
     // Overrides the ReadOnly = true set in InitializeComponent on each refresh; editors become
     // editable only when the task is not in select mode, and the Validated handlers check
     // ReadOnly again before writing back.
     EdittableStawkiWar_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
     // Reads through Table.tableStawkiWar; the integer source field is widened to decimal here,
     // which is lossless, so year 2024 arrives as 2024.
     decimal vEdittableStawkiWar_Rok_RokValue = Table.tableStawkiWar.Rok.Rok;
     // SetValueIfDifferent is used rather than assigning Value, so an unchanged field is not
     // reassigned on every refresh.
     EdittableStawkiWar_Rok_Rok.SetValueIfDifferent(vEdittableStawkiWar_Rok_RokValue);
    }
    {
     EdittableStawkiWar_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_KRST_KRSTValue = Table.tableStawkiWar.KRST.KRST;
     EdittableStawkiWar_KRST_KRST.SetValueIfDifferent(vEdittableStawkiWar_KRST_KRSTValue);
    }
    {
     // Text columns follow the same pattern but go through SetTextIfDifferent with a string read
     // from the record.
     EdittableStawkiWar_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
     string vEdittableStawkiWar_DSP_DSPValue = Table.tableStawkiWar.DSP.DSP;
     EdittableStawkiWar_DSP_DSP.SetTextIfDifferent(vEdittableStawkiWar_DSP_DSPValue);
    }
    {
     EdittableStawkiWar_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
     string vEdittableStawkiWar_NrInw_S_IndeksValue = Table.tableStawkiWar.NrInw.S_Indeks;
     EdittableStawkiWar_NrInw_S_Indeks.SetTextIfDifferent(vEdittableStawkiWar_NrInw_S_IndeksValue);
    }
    {
     // The 24 amount blocks below differ only in the member they read, AmBil01 to AmBil12 and
     // AmPod01 to AmPod12, each through its S_Kwota value.
     EdittableStawkiWar_AmBil01_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil01_S_KwotaValue = Table.tableStawkiWar.AmBil01.S_Kwota;
     EdittableStawkiWar_AmBil01_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil01_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil02_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil02_S_KwotaValue = Table.tableStawkiWar.AmBil02.S_Kwota;
     EdittableStawkiWar_AmBil02_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil02_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil03_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil03_S_KwotaValue = Table.tableStawkiWar.AmBil03.S_Kwota;
     EdittableStawkiWar_AmBil03_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil03_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil04_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil04_S_KwotaValue = Table.tableStawkiWar.AmBil04.S_Kwota;
     EdittableStawkiWar_AmBil04_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil04_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil05_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil05_S_KwotaValue = Table.tableStawkiWar.AmBil05.S_Kwota;
     EdittableStawkiWar_AmBil05_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil05_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil06_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil06_S_KwotaValue = Table.tableStawkiWar.AmBil06.S_Kwota;
     EdittableStawkiWar_AmBil06_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil06_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil07_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil07_S_KwotaValue = Table.tableStawkiWar.AmBil07.S_Kwota;
     EdittableStawkiWar_AmBil07_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil07_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil08_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil08_S_KwotaValue = Table.tableStawkiWar.AmBil08.S_Kwota;
     EdittableStawkiWar_AmBil08_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil08_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil09_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil09_S_KwotaValue = Table.tableStawkiWar.AmBil09.S_Kwota;
     EdittableStawkiWar_AmBil09_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil09_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil10_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil10_S_KwotaValue = Table.tableStawkiWar.AmBil10.S_Kwota;
     EdittableStawkiWar_AmBil10_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil10_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil11_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil11_S_KwotaValue = Table.tableStawkiWar.AmBil11.S_Kwota;
     EdittableStawkiWar_AmBil11_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil11_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmBil12_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmBil12_S_KwotaValue = Table.tableStawkiWar.AmBil12.S_Kwota;
     EdittableStawkiWar_AmBil12_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmBil12_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod01_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod01_S_KwotaValue = Table.tableStawkiWar.AmPod01.S_Kwota;
     EdittableStawkiWar_AmPod01_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod01_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod02_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod02_S_KwotaValue = Table.tableStawkiWar.AmPod02.S_Kwota;
     EdittableStawkiWar_AmPod02_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod02_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod03_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod03_S_KwotaValue = Table.tableStawkiWar.AmPod03.S_Kwota;
     EdittableStawkiWar_AmPod03_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod03_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod04_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod04_S_KwotaValue = Table.tableStawkiWar.AmPod04.S_Kwota;
     EdittableStawkiWar_AmPod04_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod04_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod05_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod05_S_KwotaValue = Table.tableStawkiWar.AmPod05.S_Kwota;
     EdittableStawkiWar_AmPod05_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod05_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod06_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod06_S_KwotaValue = Table.tableStawkiWar.AmPod06.S_Kwota;
     EdittableStawkiWar_AmPod06_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod06_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod07_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod07_S_KwotaValue = Table.tableStawkiWar.AmPod07.S_Kwota;
     EdittableStawkiWar_AmPod07_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod07_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod08_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod08_S_KwotaValue = Table.tableStawkiWar.AmPod08.S_Kwota;
     EdittableStawkiWar_AmPod08_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod08_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod09_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod09_S_KwotaValue = Table.tableStawkiWar.AmPod09.S_Kwota;
     EdittableStawkiWar_AmPod09_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod09_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod10_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod10_S_KwotaValue = Table.tableStawkiWar.AmPod10.S_Kwota;
     EdittableStawkiWar_AmPod10_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod10_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod11_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod11_S_KwotaValue = Table.tableStawkiWar.AmPod11.S_Kwota;
     EdittableStawkiWar_AmPod11_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod11_S_KwotaValue);
    }
    {
     EdittableStawkiWar_AmPod12_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_AmPod12_S_KwotaValue = Table.tableStawkiWar.AmPod12.S_Kwota;
     EdittableStawkiWar_AmPod12_S_Kwota.SetValueIfDifferent(vEdittableStawkiWar_AmPod12_S_KwotaValue);
    }
    {
     // GrNum is read straight off tableStawkiWar as a string, with no nested member in between.
     EdittableStawkiWar_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
     string vEdittableStawkiWar_GrNumValue = Table.tableStawkiWar.GrNum;
     EdittableStawkiWar_GrNum.SetTextIfDifferent(vEdittableStawkiWar_GrNumValue);
    }
    {
     // The document number is an integer widened to decimal for the numeric editor, like Rok and
     // KRST.
     EdittableStawkiWar_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
     decimal vEdittableStawkiWar_NrDok_NR_dokumentuValue = Table.tableStawkiWar.NrDok.NR_dokumentu;
     EdittableStawkiWar_NrDok_NR_dokumentu.SetValueIfDifferent(vEdittableStawkiWar_NrDok_NR_dokumentuValue);
    }
         // Shown only after all 30 editors hold the new record's values.
         this.Visible = true;
     }
     else
     {
         // Hiding a row that currently has focus does not move focus elsewhere here; that is left
         // to the caller.
         this.Visible = false;
     }
  }

  /// <summary>
  /// Toggles the selected look; it only restyles the 32 border labels and, when selecting, may
  /// focus the row. Deselecting never changes visibility or focus.
  /// </summary>
  public virtual void SelectRow(bool selected)
  {
   if (selected)
   {
       // Focus is pulled into the row only when the task already contains focus, so selecting a
       // row never steals focus from another window; in that case Visible is not forced either, so
       // a row hidden by InitializeData stays hidden.
       if (parentTask.ContainsFocus)
       {
           this.Visible = true;
           // Focusing the row raises the row-level Enter handler, which may call
           // TaskRecordInitialize for this row.
           Runtime.Focus(this);
       }
       // Selected rows use flat single-line borders on every label; any new border label must be
       // added to both branches or it will keep the other style.
       borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
       borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   }
   else
   {
       // Fixed3D is also the style set in InitializeComponent, so deselecting restores the initial
       // look.
       borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
       borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   }
  }

  /// <summary>
  /// All 30 Enter handlers share this body: they only differ in which editor is wired to them, so a
  /// change in behavior must be repeated in each.
  /// </summary>
  private void EdittableStawkiWar_Rok_Rok_Enter(object sender, EventArgs e)
  {
   // Current control is updated first so that HasControlChanged compares against the editor just
   // entered.
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    // The status line is reset through the main handlers with an empty message only when the
    // current control actually changed, so re-entering the same editor keeps the message.
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  /// <summary>
  /// Runs after the editor passes validation when focus leaves it. Every Validated handler follows
  /// this shape: write back the edit if allowed, record previous and current controls, then run the
  /// task flow.
  /// </summary>
  private void EdittableStawkiWar_Rok_Rok_Validated(object sender, System.EventArgs e)
  {
     // The value is written only if binding is on, the editor is enabled and not read-only, and
     // the user changed it; values pushed by InitializeData therefore are not written back, and
     // nothing is stored in select mode.
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_Rok_Rok.Enabled 
       && !EdittableStawkiWar_Rok_Rok.ReadOnly && EdittableStawkiWar_Rok_Rok.IsUserModified)
     {
         // The explicit decimal-to-int cast truncates toward zero, so an entry of 2024.9 would be
         // stored as 2024; this assumes the field on tableStawkiWar is an int.
         parentTask.tableStawkiWar.Rok.Rok = (int) EdittableStawkiWar_Rok_Rok.Value;
     }
     // The editor being left becomes PreviousControl before CurrentControl is updated, so the flow
     // sees both ends of the move.
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_Rok_Rok;
     // ActiveControl is this row's focused child, so when focus leaves the row entirely this may
     // not be the control that actually gained focus.
     parentTask.executionControl.CurrentControl = ActiveControl;
     // Flow runs after the write-back, so any logic it triggers sees the new value; it runs on
     // every validation, even when nothing was written.
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_KRST_KRST_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_KRST_KRST_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_KRST_KRST.Enabled 
       && !EdittableStawkiWar_KRST_KRST.ReadOnly && EdittableStawkiWar_KRST_KRST.IsUserModified)
     {
         // Same truncating cast as the year column; the editor's Maximum of 999 keeps typed values
         // well inside int range.
         parentTask.tableStawkiWar.KRST.KRST = (int) EdittableStawkiWar_KRST_KRST.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_KRST_KRST;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_DSP_DSP_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_DSP_DSP_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_DSP_DSP.Enabled 
       && !EdittableStawkiWar_DSP_DSP.ReadOnly && EdittableStawkiWar_DSP_DSP.IsUserModified)
     {
         // Text editors write their raw Text, with no conversion.
         parentTask.tableStawkiWar.DSP.DSP = EdittableStawkiWar_DSP_DSP.Text;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_DSP_DSP;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_NrInw_S_Indeks_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_NrInw_S_Indeks.Enabled 
       && !EdittableStawkiWar_NrInw_S_Indeks.ReadOnly && EdittableStawkiWar_NrInw_S_Indeks.IsUserModified)
     {
         // Writes into NrInw.S_Indeks, the same member InitializeData reads for this column.
         parentTask.tableStawkiWar.NrInw.S_Indeks = EdittableStawkiWar_NrInw_S_Indeks.Text;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_NrInw_S_Indeks;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil01_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil01_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil01_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil01_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil01_S_Kwota.IsUserModified)
     {
         // Amount columns assign the decimal Value directly, so the two decimal places configured
         // for these editors are kept.
         parentTask.tableStawkiWar.AmBil01.S_Kwota = EdittableStawkiWar_AmBil01_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil01_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil02_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil02_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil02_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil02_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil02_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil02.S_Kwota = EdittableStawkiWar_AmBil02_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil02_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil03_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil03_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil03_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil03_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil03_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil03.S_Kwota = EdittableStawkiWar_AmBil03_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil03_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil04_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil04_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil04_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil04_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil04_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil04.S_Kwota = EdittableStawkiWar_AmBil04_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil04_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil05_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil05_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil05_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil05_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil05_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil05.S_Kwota = EdittableStawkiWar_AmBil05_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil05_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil06_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil06_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil06_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil06_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil06_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil06.S_Kwota = EdittableStawkiWar_AmBil06_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil06_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil07_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil07_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil07_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil07_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil07_S_Kwota.IsUserModified)
     {
         // Written through parentTask.tableStawkiWar, while InitializeData reads through
         // Table.tableStawkiWar; both paths must refer to the same record for round trips to hold.
         parentTask.tableStawkiWar.AmBil07.S_Kwota = EdittableStawkiWar_AmBil07_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil07_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil08_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil08_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil08_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil08_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil08_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil08.S_Kwota = EdittableStawkiWar_AmBil08_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil08_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil09_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil09_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil09_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil09_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil09_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil09.S_Kwota = EdittableStawkiWar_AmBil09_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil09_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil10_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil10_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil10_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil10_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil10_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil10.S_Kwota = EdittableStawkiWar_AmBil10_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil10_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil11_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil11_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil11_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil11_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil11_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil11.S_Kwota = EdittableStawkiWar_AmBil11_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil11_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmBil12_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmBil12_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmBil12_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmBil12_S_Kwota.ReadOnly && EdittableStawkiWar_AmBil12_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmBil12.S_Kwota = EdittableStawkiWar_AmBil12_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmBil12_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod01_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod01_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod01_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod01_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod01_S_Kwota.IsUserModified)
     {
         // First of the AmPod columns; it sits at x 1479, right after AmBil12, and has tab index
         // 17.
         parentTask.tableStawkiWar.AmPod01.S_Kwota = EdittableStawkiWar_AmPod01_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod01_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod02_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod02_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod02_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod02_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod02_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod02.S_Kwota = EdittableStawkiWar_AmPod02_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod02_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod03_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod03_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod03_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod03_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod03_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod03.S_Kwota = EdittableStawkiWar_AmPod03_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod03_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod04_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod04_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod04_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod04_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod04_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod04.S_Kwota = EdittableStawkiWar_AmPod04_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod04_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod05_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod05_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod05_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod05_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod05_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod05.S_Kwota = EdittableStawkiWar_AmPod05_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod05_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod06_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod06_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod06_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod06_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod06_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod06.S_Kwota = EdittableStawkiWar_AmPod06_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod06_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod07_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod07_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod07_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod07_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod07_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod07.S_Kwota = EdittableStawkiWar_AmPod07_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod07_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod08_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod08_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod08_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod08_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod08_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod08.S_Kwota = EdittableStawkiWar_AmPod08_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod08_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod09_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod09_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod09_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod09_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod09_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod09.S_Kwota = EdittableStawkiWar_AmPod09_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod09_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod10_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod10_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod10_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod10_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod10_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod10.S_Kwota = EdittableStawkiWar_AmPod10_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod10_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod11_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod11_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod11_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod11_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod11_S_Kwota.IsUserModified)
     {
         parentTask.tableStawkiWar.AmPod11.S_Kwota = EdittableStawkiWar_AmPod11_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod11_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_AmPod12_S_Kwota_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_AmPod12_S_Kwota_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_AmPod12_S_Kwota.Enabled 
       && !EdittableStawkiWar_AmPod12_S_Kwota.ReadOnly && EdittableStawkiWar_AmPod12_S_Kwota.IsUserModified)
     {
         // Last amount column; after this the tab order continues to GrNum and NrDok.
         parentTask.tableStawkiWar.AmPod12.S_Kwota = EdittableStawkiWar_AmPod12_S_Kwota.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_AmPod12_S_Kwota;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  /// <summary>
  /// Same Enter logic as every other editor; GrNum is the 29th stop in tab order.
  /// </summary>
  private void EdittableStawkiWar_GrNum_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  private void EdittableStawkiWar_GrNum_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_GrNum.Enabled 
       && !EdittableStawkiWar_GrNum.ReadOnly && EdittableStawkiWar_GrNum.IsUserModified)
     {
         // The whole Text is assigned to GrNum; its editor uses a three-character mask, and this
         // handler adds no length check of its own.
         parentTask.tableStawkiWar.GrNum = EdittableStawkiWar_GrNum.Text;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_GrNum;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  private void EdittableStawkiWar_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
  {
   parentTask.executionControl.CurrentControl = (Control) sender;
   if (parentTask.executionControl.HasControlChanged())
   {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }

  /// <summary>
  /// Closes the tab sequence; once validated, flow receives whichever child of this row is active
  /// next.
  /// </summary>
  private void EdittableStawkiWar_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
  {
     if (parentTask.executionControl.BindControls && EdittableStawkiWar_NrDok_NR_dokumentu.Enabled 
       && !EdittableStawkiWar_NrDok_NR_dokumentu.ReadOnly && EdittableStawkiWar_NrDok_NR_dokumentu.IsUserModified)
     {
         // Truncating cast again; the editor's Maximum of 999999 fits in int.
         parentTask.tableStawkiWar.NrDok.NR_dokumentu = (int) EdittableStawkiWar_NrDok_NR_dokumentu.Value;
     }
     parentTask.executionControl.PreviousControl = (Control) EdittableStawkiWar_NrDok_NR_dokumentu;
     parentTask.executionControl.CurrentControl = ActiveControl;
     parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
  }

  /// <summary>
  /// Builds the row in a fixed order: create all editors, configure them inside SuspendLayout, then
  /// create and add the 32 border labels, then add the editors, size the row to 2845x20 and hook
  /// its Enter event. Every editor starts ReadOnly with a flat 3D border and gets its own Enter and
  /// Validated handlers; amount editors also get two decimal places and a thousands separator. Tab
  /// indexes run 1 to 30 left to right, following the x positions from 5 up to 2771.
  /// ResumeLayout(false) followed by PerformLayout applies the whole layout once at the end.
  /// </summary>
  private void InitializeComponent()
  {
   this.EdittableStawkiWar_Rok_Rok = new NumberEditor();
   this.EdittableStawkiWar_KRST_KRST = new NumberEditor();
   this.EdittableStawkiWar_DSP_DSP = new TextEditor();
   this.EdittableStawkiWar_NrInw_S_Indeks = new TextEditor();
   this.EdittableStawkiWar_AmBil01_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil02_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil03_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil04_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil05_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil06_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil07_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil08_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil09_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil10_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil11_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmBil12_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod01_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod02_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod03_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod04_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod05_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod06_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod07_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod08_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod09_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod10_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod11_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_AmPod12_S_Kwota = new NumberEditor();
   this.EdittableStawkiWar_GrNum = new TextEditor();
   this.EdittableStawkiWar_NrDok_NR_dokumentu = new NumberEditor();
   this.SuspendLayout();
   this.EdittableStawkiWar_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_Rok_Rok.Location = new System.Drawing.Point(5, 3);
   this.EdittableStawkiWar_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
   this.EdittableStawkiWar_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
   this.EdittableStawkiWar_Rok_Rok.Name = "EdittableStawkiWar_Rok_Rok";
   this.EdittableStawkiWar_Rok_Rok.ReadOnly = true;
   this.EdittableStawkiWar_Rok_Rok.Size = new System.Drawing.Size(32, 13);
   this.EdittableStawkiWar_Rok_Rok.TabIndex = 1;
   this.EdittableStawkiWar_Rok_Rok.TabStop = true;
   this.EdittableStawkiWar_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_Rok_Rok.Enter += new System.EventHandler(this.EdittableStawkiWar_Rok_Rok_Enter);
   this.EdittableStawkiWar_Rok_Rok.Validated += new System.EventHandler(this.EdittableStawkiWar_Rok_Rok_Validated);
   this.EdittableStawkiWar_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_KRST_KRST.Location = new System.Drawing.Point(48, 3);
   this.EdittableStawkiWar_KRST_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
   this.EdittableStawkiWar_KRST_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
   this.EdittableStawkiWar_KRST_KRST.Name = "EdittableStawkiWar_KRST_KRST";
   this.EdittableStawkiWar_KRST_KRST.ReadOnly = true;
   this.EdittableStawkiWar_KRST_KRST.Size = new System.Drawing.Size(26, 13);
   this.EdittableStawkiWar_KRST_KRST.TabIndex = 2;
   this.EdittableStawkiWar_KRST_KRST.TabStop = true;
   this.EdittableStawkiWar_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_KRST_KRST.Enter += new System.EventHandler(this.EdittableStawkiWar_KRST_KRST_Enter);
   this.EdittableStawkiWar_KRST_KRST.Validated += new System.EventHandler(this.EdittableStawkiWar_KRST_KRST_Validated);
   this.EdittableStawkiWar_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_DSP_DSP.Location = new System.Drawing.Point(91, 3);
   this.EdittableStawkiWar_DSP_DSP.Mask = "UUUU";
   this.EdittableStawkiWar_DSP_DSP.Name = "EdittableStawkiWar_DSP_DSP";
   this.EdittableStawkiWar_DSP_DSP.ReadOnly = true;
   this.EdittableStawkiWar_DSP_DSP.Size = new System.Drawing.Size(38, 13);
   this.EdittableStawkiWar_DSP_DSP.TabIndex = 3;
   this.EdittableStawkiWar_DSP_DSP.TabStop = true;
   this.EdittableStawkiWar_DSP_DSP.Enter += new System.EventHandler(this.EdittableStawkiWar_DSP_DSP_Enter);
   this.EdittableStawkiWar_DSP_DSP.Validated += new System.EventHandler(this.EdittableStawkiWar_DSP_DSP_Validated);
   this.EdittableStawkiWar_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_NrInw_S_Indeks.Location = new System.Drawing.Point(139, 3);
   this.EdittableStawkiWar_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
   this.EdittableStawkiWar_NrInw_S_Indeks.Name = "EdittableStawkiWar_NrInw_S_Indeks";
   this.EdittableStawkiWar_NrInw_S_Indeks.ReadOnly = true;
   this.EdittableStawkiWar_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
   this.EdittableStawkiWar_NrInw_S_Indeks.TabIndex = 4;
   this.EdittableStawkiWar_NrInw_S_Indeks.TabStop = true;
   this.EdittableStawkiWar_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableStawkiWar_NrInw_S_Indeks_Enter);
   this.EdittableStawkiWar_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableStawkiWar_NrInw_S_Indeks_Validated);
   this.EdittableStawkiWar_AmBil01_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil01_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil01_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil01_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil01_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil01_S_Kwota.Location = new System.Drawing.Point(234, 3);
   this.EdittableStawkiWar_AmBil01_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil01_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil01_S_Kwota.Name = "EdittableStawkiWar_AmBil01_S_Kwota";
   this.EdittableStawkiWar_AmBil01_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil01_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil01_S_Kwota.TabIndex = 5;
   this.EdittableStawkiWar_AmBil01_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil01_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil01_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil01_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil01_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil01_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil01_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil02_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil02_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil02_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil02_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil02_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil02_S_Kwota.Location = new System.Drawing.Point(338, 3);
   this.EdittableStawkiWar_AmBil02_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil02_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil02_S_Kwota.Name = "EdittableStawkiWar_AmBil02_S_Kwota";
   this.EdittableStawkiWar_AmBil02_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil02_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil02_S_Kwota.TabIndex = 6;
   this.EdittableStawkiWar_AmBil02_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil02_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil02_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil02_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil02_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil02_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil02_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil03_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil03_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil03_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil03_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil03_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil03_S_Kwota.Location = new System.Drawing.Point(441, 3);
   this.EdittableStawkiWar_AmBil03_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil03_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil03_S_Kwota.Name = "EdittableStawkiWar_AmBil03_S_Kwota";
   this.EdittableStawkiWar_AmBil03_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil03_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil03_S_Kwota.TabIndex = 7;
   this.EdittableStawkiWar_AmBil03_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil03_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil03_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil03_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil03_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil03_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil03_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil04_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil04_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil04_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil04_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil04_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil04_S_Kwota.Location = new System.Drawing.Point(545, 3);
   this.EdittableStawkiWar_AmBil04_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil04_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil04_S_Kwota.Name = "EdittableStawkiWar_AmBil04_S_Kwota";
   this.EdittableStawkiWar_AmBil04_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil04_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil04_S_Kwota.TabIndex = 8;
   this.EdittableStawkiWar_AmBil04_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil04_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil04_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil04_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil04_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil04_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil04_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil05_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil05_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil05_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil05_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil05_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil05_S_Kwota.Location = new System.Drawing.Point(649, 3);
   this.EdittableStawkiWar_AmBil05_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil05_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil05_S_Kwota.Name = "EdittableStawkiWar_AmBil05_S_Kwota";
   this.EdittableStawkiWar_AmBil05_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil05_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil05_S_Kwota.TabIndex = 9;
   this.EdittableStawkiWar_AmBil05_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil05_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil05_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil05_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil05_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil05_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil05_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil06_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil06_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil06_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil06_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil06_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil06_S_Kwota.Location = new System.Drawing.Point(752, 3);
   this.EdittableStawkiWar_AmBil06_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil06_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil06_S_Kwota.Name = "EdittableStawkiWar_AmBil06_S_Kwota";
   this.EdittableStawkiWar_AmBil06_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil06_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil06_S_Kwota.TabIndex = 10;
   this.EdittableStawkiWar_AmBil06_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil06_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil06_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil06_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil06_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil06_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil06_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil07_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil07_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil07_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil07_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil07_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil07_S_Kwota.Location = new System.Drawing.Point(856, 3);
   this.EdittableStawkiWar_AmBil07_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil07_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil07_S_Kwota.Name = "EdittableStawkiWar_AmBil07_S_Kwota";
   this.EdittableStawkiWar_AmBil07_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil07_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil07_S_Kwota.TabIndex = 11;
   this.EdittableStawkiWar_AmBil07_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil07_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil07_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil07_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil07_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil07_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil07_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil08_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil08_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil08_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil08_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil08_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil08_S_Kwota.Location = new System.Drawing.Point(960, 3);
   this.EdittableStawkiWar_AmBil08_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil08_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil08_S_Kwota.Name = "EdittableStawkiWar_AmBil08_S_Kwota";
   this.EdittableStawkiWar_AmBil08_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil08_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil08_S_Kwota.TabIndex = 12;
   this.EdittableStawkiWar_AmBil08_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil08_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil08_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil08_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil08_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil08_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil08_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil09_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil09_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil09_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil09_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil09_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil09_S_Kwota.Location = new System.Drawing.Point(1064, 3);
   this.EdittableStawkiWar_AmBil09_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil09_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil09_S_Kwota.Name = "EdittableStawkiWar_AmBil09_S_Kwota";
   this.EdittableStawkiWar_AmBil09_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil09_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil09_S_Kwota.TabIndex = 13;
   this.EdittableStawkiWar_AmBil09_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil09_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil09_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil09_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil09_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil09_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil09_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil10_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil10_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil10_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil10_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil10_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil10_S_Kwota.Location = new System.Drawing.Point(1168, 3);
   this.EdittableStawkiWar_AmBil10_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil10_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil10_S_Kwota.Name = "EdittableStawkiWar_AmBil10_S_Kwota";
   this.EdittableStawkiWar_AmBil10_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil10_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil10_S_Kwota.TabIndex = 14;
   this.EdittableStawkiWar_AmBil10_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil10_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil10_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil10_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil10_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil10_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil10_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil11_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil11_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil11_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil11_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil11_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil11_S_Kwota.Location = new System.Drawing.Point(1271, 3);
   this.EdittableStawkiWar_AmBil11_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil11_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil11_S_Kwota.Name = "EdittableStawkiWar_AmBil11_S_Kwota";
   this.EdittableStawkiWar_AmBil11_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil11_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil11_S_Kwota.TabIndex = 15;
   this.EdittableStawkiWar_AmBil11_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil11_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil11_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil11_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil11_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil11_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil11_S_Kwota_Validated);
   this.EdittableStawkiWar_AmBil12_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmBil12_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmBil12_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmBil12_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmBil12_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmBil12_S_Kwota.Location = new System.Drawing.Point(1375, 3);
   this.EdittableStawkiWar_AmBil12_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmBil12_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmBil12_S_Kwota.Name = "EdittableStawkiWar_AmBil12_S_Kwota";
   this.EdittableStawkiWar_AmBil12_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmBil12_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmBil12_S_Kwota.TabIndex = 16;
   this.EdittableStawkiWar_AmBil12_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmBil12_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmBil12_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmBil12_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmBil12_S_Kwota_Enter);
   this.EdittableStawkiWar_AmBil12_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmBil12_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod01_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod01_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod01_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod01_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod01_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod01_S_Kwota.Location = new System.Drawing.Point(1479, 3);
   this.EdittableStawkiWar_AmPod01_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod01_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod01_S_Kwota.Name = "EdittableStawkiWar_AmPod01_S_Kwota";
   this.EdittableStawkiWar_AmPod01_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod01_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod01_S_Kwota.TabIndex = 17;
   this.EdittableStawkiWar_AmPod01_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod01_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod01_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod01_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod01_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod01_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod01_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod02_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod02_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod02_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod02_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod02_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod02_S_Kwota.Location = new System.Drawing.Point(1582, 3);
   this.EdittableStawkiWar_AmPod02_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod02_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod02_S_Kwota.Name = "EdittableStawkiWar_AmPod02_S_Kwota";
   this.EdittableStawkiWar_AmPod02_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod02_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod02_S_Kwota.TabIndex = 18;
   this.EdittableStawkiWar_AmPod02_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod02_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod02_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod02_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod02_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod02_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod02_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod03_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod03_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod03_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod03_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod03_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod03_S_Kwota.Location = new System.Drawing.Point(1686, 3);
   this.EdittableStawkiWar_AmPod03_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod03_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod03_S_Kwota.Name = "EdittableStawkiWar_AmPod03_S_Kwota";
   this.EdittableStawkiWar_AmPod03_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod03_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod03_S_Kwota.TabIndex = 19;
   this.EdittableStawkiWar_AmPod03_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod03_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod03_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod03_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod03_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod03_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod03_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod04_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod04_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod04_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod04_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod04_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod04_S_Kwota.Location = new System.Drawing.Point(1790, 3);
   this.EdittableStawkiWar_AmPod04_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod04_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod04_S_Kwota.Name = "EdittableStawkiWar_AmPod04_S_Kwota";
   this.EdittableStawkiWar_AmPod04_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod04_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod04_S_Kwota.TabIndex = 20;
   this.EdittableStawkiWar_AmPod04_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod04_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod04_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod04_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod04_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod04_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod04_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod05_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod05_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod05_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod05_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod05_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod05_S_Kwota.Location = new System.Drawing.Point(1894, 3);
   this.EdittableStawkiWar_AmPod05_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod05_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod05_S_Kwota.Name = "EdittableStawkiWar_AmPod05_S_Kwota";
   this.EdittableStawkiWar_AmPod05_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod05_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod05_S_Kwota.TabIndex = 21;
   this.EdittableStawkiWar_AmPod05_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod05_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod05_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod05_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod05_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod05_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod05_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod06_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod06_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod06_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod06_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod06_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod06_S_Kwota.Location = new System.Drawing.Point(1998, 3);
   this.EdittableStawkiWar_AmPod06_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod06_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod06_S_Kwota.Name = "EdittableStawkiWar_AmPod06_S_Kwota";
   this.EdittableStawkiWar_AmPod06_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod06_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod06_S_Kwota.TabIndex = 22;
   this.EdittableStawkiWar_AmPod06_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod06_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod06_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod06_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod06_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod06_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod06_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod07_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod07_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod07_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod07_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod07_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod07_S_Kwota.Location = new System.Drawing.Point(2101, 3);
   this.EdittableStawkiWar_AmPod07_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod07_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod07_S_Kwota.Name = "EdittableStawkiWar_AmPod07_S_Kwota";
   this.EdittableStawkiWar_AmPod07_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod07_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod07_S_Kwota.TabIndex = 23;
   this.EdittableStawkiWar_AmPod07_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod07_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod07_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod07_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod07_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod07_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod07_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod08_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod08_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod08_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod08_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod08_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod08_S_Kwota.Location = new System.Drawing.Point(2205, 3);
   this.EdittableStawkiWar_AmPod08_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod08_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod08_S_Kwota.Name = "EdittableStawkiWar_AmPod08_S_Kwota";
   this.EdittableStawkiWar_AmPod08_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod08_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod08_S_Kwota.TabIndex = 24;
   this.EdittableStawkiWar_AmPod08_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod08_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod08_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod08_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod08_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod08_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod08_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod09_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod09_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod09_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod09_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod09_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod09_S_Kwota.Location = new System.Drawing.Point(2309, 3);
   this.EdittableStawkiWar_AmPod09_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod09_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod09_S_Kwota.Name = "EdittableStawkiWar_AmPod09_S_Kwota";
   this.EdittableStawkiWar_AmPod09_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod09_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod09_S_Kwota.TabIndex = 25;
   this.EdittableStawkiWar_AmPod09_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod09_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod09_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod09_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod09_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod09_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod09_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod10_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod10_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod10_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod10_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod10_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod10_S_Kwota.Location = new System.Drawing.Point(2412, 3);
   this.EdittableStawkiWar_AmPod10_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod10_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod10_S_Kwota.Name = "EdittableStawkiWar_AmPod10_S_Kwota";
   this.EdittableStawkiWar_AmPod10_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod10_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod10_S_Kwota.TabIndex = 26;
   this.EdittableStawkiWar_AmPod10_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod10_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod10_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod10_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod10_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod10_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod10_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod11_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod11_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod11_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod11_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod11_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod11_S_Kwota.Location = new System.Drawing.Point(2516, 3);
   this.EdittableStawkiWar_AmPod11_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod11_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod11_S_Kwota.Name = "EdittableStawkiWar_AmPod11_S_Kwota";
   this.EdittableStawkiWar_AmPod11_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod11_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod11_S_Kwota.TabIndex = 27;
   this.EdittableStawkiWar_AmPod11_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod11_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod11_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod11_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod11_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod11_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod11_S_Kwota_Validated);
   this.EdittableStawkiWar_AmPod12_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_AmPod12_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_AmPod12_S_Kwota.DecimalPlaces = 2;
   this.EdittableStawkiWar_AmPod12_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_AmPod12_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_AmPod12_S_Kwota.Location = new System.Drawing.Point(2620, 3);
   this.EdittableStawkiWar_AmPod12_S_Kwota.Maximum = new decimal(new int[] {1215752191, 23, 0, 131072});
   this.EdittableStawkiWar_AmPod12_S_Kwota.Minimum = new decimal(new int[] {1215752191, 23, 0, -2147352576});
   this.EdittableStawkiWar_AmPod12_S_Kwota.Name = "EdittableStawkiWar_AmPod12_S_Kwota";
   this.EdittableStawkiWar_AmPod12_S_Kwota.ReadOnly = true;
   this.EdittableStawkiWar_AmPod12_S_Kwota.Size = new System.Drawing.Size(94, 13);
   this.EdittableStawkiWar_AmPod12_S_Kwota.TabIndex = 28;
   this.EdittableStawkiWar_AmPod12_S_Kwota.TabStop = true;
   this.EdittableStawkiWar_AmPod12_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_AmPod12_S_Kwota.ThousandsSeparator = true;
   this.EdittableStawkiWar_AmPod12_S_Kwota.Enter += new System.EventHandler(this.EdittableStawkiWar_AmPod12_S_Kwota_Enter);
   this.EdittableStawkiWar_AmPod12_S_Kwota.Validated += new System.EventHandler(this.EdittableStawkiWar_AmPod12_S_Kwota_Validated);
   this.EdittableStawkiWar_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_GrNum.Location = new System.Drawing.Point(2724, 3);
   this.EdittableStawkiWar_GrNum.Mask = "UUU";
   this.EdittableStawkiWar_GrNum.Name = "EdittableStawkiWar_GrNum";
   this.EdittableStawkiWar_GrNum.ReadOnly = true;
   this.EdittableStawkiWar_GrNum.Size = new System.Drawing.Size(29, 13);
   this.EdittableStawkiWar_GrNum.TabIndex = 29;
   this.EdittableStawkiWar_GrNum.TabStop = true;
   this.EdittableStawkiWar_GrNum.Enter += new System.EventHandler(this.EdittableStawkiWar_GrNum_Enter);
   this.EdittableStawkiWar_GrNum.Validated += new System.EventHandler(this.EdittableStawkiWar_GrNum_Validated);
   this.EdittableStawkiWar_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.EdittableStawkiWar_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Location = new System.Drawing.Point(2771, 3);
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {999999, 0, 0, 0});
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {0, 0, 0, 0});
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Name = "EdittableStawkiWar_NrDok_NR_dokumentu";
   this.EdittableStawkiWar_NrDok_NR_dokumentu.ReadOnly = true;
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
   this.EdittableStawkiWar_NrDok_NR_dokumentu.TabIndex = 30;
   this.EdittableStawkiWar_NrDok_NR_dokumentu.TabStop = true;
   this.EdittableStawkiWar_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittableStawkiWar_NrDok_NR_dokumentu_Enter);
   this.EdittableStawkiWar_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittableStawkiWar_NrDok_NR_dokumentu_Validated);
   this.borderLabelTop = new System.Windows.Forms.Label();
   this.borderLabelTop.Name = "borderLabelTop";
   this.borderLabelTop.Text = "";
   this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
   this.borderLabelTop.Size = new System.Drawing.Size(2845, 2);
   this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabelTop);
   this.borderLabelBottom = new System.Windows.Forms.Label();
   this.borderLabelBottom.Name = "borderLabelBottom";
   this.borderLabelBottom.Text = "";
   this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
   this.borderLabelBottom.Size = new System.Drawing.Size(2845, 2);
   this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabelBottom);
   this.borderLabel61 = new System.Windows.Forms.Label();
   this.borderLabel61.Name = "borderLabel61";
   this.borderLabel61.AutoSize = false;
   this.borderLabel61.Text = "";
   this.borderLabel61.Location = new System.Drawing.Point(0, 0);
   this.borderLabel61.Size = new System.Drawing.Size(2, 20);
   this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel61);
   this.borderLabel62 = new System.Windows.Forms.Label();
   this.borderLabel62.Name = "borderLabel62";
   this.borderLabel62.AutoSize = false;
   this.borderLabel62.Text = "";
   this.borderLabel62.Location = new System.Drawing.Point(42, 0);
   this.borderLabel62.Size = new System.Drawing.Size(2, 20);
   this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel62);
   this.borderLabel63 = new System.Windows.Forms.Label();
   this.borderLabel63.Name = "borderLabel63";
   this.borderLabel63.AutoSize = false;
   this.borderLabel63.Text = "";
   this.borderLabel63.Location = new System.Drawing.Point(86, 0);
   this.borderLabel63.Size = new System.Drawing.Size(2, 20);
   this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel63);
   this.borderLabel64 = new System.Windows.Forms.Label();
   this.borderLabel64.Name = "borderLabel64";
   this.borderLabel64.AutoSize = false;
   this.borderLabel64.Text = "";
   this.borderLabel64.Location = new System.Drawing.Point(134, 0);
   this.borderLabel64.Size = new System.Drawing.Size(2, 20);
   this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel64);
   this.borderLabel65 = new System.Windows.Forms.Label();
   this.borderLabel65.Name = "borderLabel65";
   this.borderLabel65.AutoSize = false;
   this.borderLabel65.Text = "";
   this.borderLabel65.Location = new System.Drawing.Point(229, 0);
   this.borderLabel65.Size = new System.Drawing.Size(2, 20);
   this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel65);
   this.borderLabel66 = new System.Windows.Forms.Label();
   this.borderLabel66.Name = "borderLabel66";
   this.borderLabel66.AutoSize = false;
   this.borderLabel66.Text = "";
   this.borderLabel66.Location = new System.Drawing.Point(332, 0);
   this.borderLabel66.Size = new System.Drawing.Size(2, 20);
   this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel66);
   this.borderLabel67 = new System.Windows.Forms.Label();
   this.borderLabel67.Name = "borderLabel67";
   this.borderLabel67.AutoSize = false;
   this.borderLabel67.Text = "";
   this.borderLabel67.Location = new System.Drawing.Point(436, 0);
   this.borderLabel67.Size = new System.Drawing.Size(2, 20);
   this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel67);
   this.borderLabel68 = new System.Windows.Forms.Label();
   this.borderLabel68.Name = "borderLabel68";
   this.borderLabel68.AutoSize = false;
   this.borderLabel68.Text = "";
   this.borderLabel68.Location = new System.Drawing.Point(540, 0);
   this.borderLabel68.Size = new System.Drawing.Size(2, 20);
   this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel68);
   this.borderLabel69 = new System.Windows.Forms.Label();
   this.borderLabel69.Name = "borderLabel69";
   this.borderLabel69.AutoSize = false;
   this.borderLabel69.Text = "";
   this.borderLabel69.Location = new System.Drawing.Point(644, 0);
   this.borderLabel69.Size = new System.Drawing.Size(2, 20);
   this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel69);
   this.borderLabel70 = new System.Windows.Forms.Label();
   this.borderLabel70.Name = "borderLabel70";
   this.borderLabel70.AutoSize = false;
   this.borderLabel70.Text = "";
   this.borderLabel70.Location = new System.Drawing.Point(748, 0);
   this.borderLabel70.Size = new System.Drawing.Size(2, 20);
   this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel70);
   this.borderLabel71 = new System.Windows.Forms.Label();
   this.borderLabel71.Name = "borderLabel71";
   this.borderLabel71.AutoSize = false;
   this.borderLabel71.Text = "";
   this.borderLabel71.Location = new System.Drawing.Point(851, 0);
   this.borderLabel71.Size = new System.Drawing.Size(2, 20);
   this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel71);
   this.borderLabel72 = new System.Windows.Forms.Label();
   this.borderLabel72.Name = "borderLabel72";
   this.borderLabel72.AutoSize = false;
   this.borderLabel72.Text = "";
   this.borderLabel72.Location = new System.Drawing.Point(955, 0);
   this.borderLabel72.Size = new System.Drawing.Size(2, 20);
   this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel72);
   this.borderLabel73 = new System.Windows.Forms.Label();
   this.borderLabel73.Name = "borderLabel73";
   this.borderLabel73.AutoSize = false;
   this.borderLabel73.Text = "";
   this.borderLabel73.Location = new System.Drawing.Point(1059, 0);
   this.borderLabel73.Size = new System.Drawing.Size(2, 20);
   this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel73);
   this.borderLabel74 = new System.Windows.Forms.Label();
   this.borderLabel74.Name = "borderLabel74";
   this.borderLabel74.AutoSize = false;
   this.borderLabel74.Text = "";
   this.borderLabel74.Location = new System.Drawing.Point(1162, 0);
   this.borderLabel74.Size = new System.Drawing.Size(2, 20);
   this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel74);
   this.borderLabel75 = new System.Windows.Forms.Label();
   this.borderLabel75.Name = "borderLabel75";
   this.borderLabel75.AutoSize = false;
   this.borderLabel75.Text = "";
   this.borderLabel75.Location = new System.Drawing.Point(1266, 0);
   this.borderLabel75.Size = new System.Drawing.Size(2, 20);
   this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel75);
   this.borderLabel76 = new System.Windows.Forms.Label();
   this.borderLabel76.Name = "borderLabel76";
   this.borderLabel76.AutoSize = false;
   this.borderLabel76.Text = "";
   this.borderLabel76.Location = new System.Drawing.Point(1370, 0);
   this.borderLabel76.Size = new System.Drawing.Size(2, 20);
   this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel76);
   this.borderLabel77 = new System.Windows.Forms.Label();
   this.borderLabel77.Name = "borderLabel77";
   this.borderLabel77.AutoSize = false;
   this.borderLabel77.Text = "";
   this.borderLabel77.Location = new System.Drawing.Point(1474, 0);
   this.borderLabel77.Size = new System.Drawing.Size(2, 20);
   this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel77);
   this.borderLabel78 = new System.Windows.Forms.Label();
   this.borderLabel78.Name = "borderLabel78";
   this.borderLabel78.AutoSize = false;
   this.borderLabel78.Text = "";
   this.borderLabel78.Location = new System.Drawing.Point(1578, 0);
   this.borderLabel78.Size = new System.Drawing.Size(2, 20);
   this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel78);
   this.borderLabel79 = new System.Windows.Forms.Label();
   this.borderLabel79.Name = "borderLabel79";
   this.borderLabel79.AutoSize = false;
   this.borderLabel79.Text = "";
   this.borderLabel79.Location = new System.Drawing.Point(1681, 0);
   this.borderLabel79.Size = new System.Drawing.Size(2, 20);
   this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel79);
   this.borderLabel80 = new System.Windows.Forms.Label();
   this.borderLabel80.Name = "borderLabel80";
   this.borderLabel80.AutoSize = false;
   this.borderLabel80.Text = "";
   this.borderLabel80.Location = new System.Drawing.Point(1785, 0);
   this.borderLabel80.Size = new System.Drawing.Size(2, 20);
   this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel80);
   this.borderLabel81 = new System.Windows.Forms.Label();
   this.borderLabel81.Name = "borderLabel81";
   this.borderLabel81.AutoSize = false;
   this.borderLabel81.Text = "";
   this.borderLabel81.Location = new System.Drawing.Point(1889, 0);
   this.borderLabel81.Size = new System.Drawing.Size(2, 20);
   this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel81);
   this.borderLabel82 = new System.Windows.Forms.Label();
   this.borderLabel82.Name = "borderLabel82";
   this.borderLabel82.AutoSize = false;
   this.borderLabel82.Text = "";
   this.borderLabel82.Location = new System.Drawing.Point(1992, 0);
   this.borderLabel82.Size = new System.Drawing.Size(2, 20);
   this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel82);
   this.borderLabel83 = new System.Windows.Forms.Label();
   this.borderLabel83.Name = "borderLabel83";
   this.borderLabel83.AutoSize = false;
   this.borderLabel83.Text = "";
   this.borderLabel83.Location = new System.Drawing.Point(2096, 0);
   this.borderLabel83.Size = new System.Drawing.Size(2, 20);
   this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel83);
   this.borderLabel84 = new System.Windows.Forms.Label();
   this.borderLabel84.Name = "borderLabel84";
   this.borderLabel84.AutoSize = false;
   this.borderLabel84.Text = "";
   this.borderLabel84.Location = new System.Drawing.Point(2200, 0);
   this.borderLabel84.Size = new System.Drawing.Size(2, 20);
   this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel84);
   this.borderLabel85 = new System.Windows.Forms.Label();
   this.borderLabel85.Name = "borderLabel85";
   this.borderLabel85.AutoSize = false;
   this.borderLabel85.Text = "";
   this.borderLabel85.Location = new System.Drawing.Point(2304, 0);
   this.borderLabel85.Size = new System.Drawing.Size(2, 20);
   this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel85);
   this.borderLabel86 = new System.Windows.Forms.Label();
   this.borderLabel86.Name = "borderLabel86";
   this.borderLabel86.AutoSize = false;
   this.borderLabel86.Text = "";
   this.borderLabel86.Location = new System.Drawing.Point(2408, 0);
   this.borderLabel86.Size = new System.Drawing.Size(2, 20);
   this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel86);
   this.borderLabel87 = new System.Windows.Forms.Label();
   this.borderLabel87.Name = "borderLabel87";
   this.borderLabel87.AutoSize = false;
   this.borderLabel87.Text = "";
   this.borderLabel87.Location = new System.Drawing.Point(2511, 0);
   this.borderLabel87.Size = new System.Drawing.Size(2, 20);
   this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel87);
   this.borderLabel88 = new System.Windows.Forms.Label();
   this.borderLabel88.Name = "borderLabel88";
   this.borderLabel88.AutoSize = false;
   this.borderLabel88.Text = "";
   this.borderLabel88.Location = new System.Drawing.Point(2615, 0);
   this.borderLabel88.Size = new System.Drawing.Size(2, 20);
   this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel88);
   this.borderLabel89 = new System.Windows.Forms.Label();
   this.borderLabel89.Name = "borderLabel89";
   this.borderLabel89.AutoSize = false;
   this.borderLabel89.Text = "";
   this.borderLabel89.Location = new System.Drawing.Point(2719, 0);
   this.borderLabel89.Size = new System.Drawing.Size(2, 20);
   this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel89);
   this.borderLabel90 = new System.Windows.Forms.Label();
   this.borderLabel90.Name = "borderLabel90";
   this.borderLabel90.AutoSize = false;
   this.borderLabel90.Text = "";
   this.borderLabel90.Location = new System.Drawing.Point(2766, 0);
   this.borderLabel90.Size = new System.Drawing.Size(2, 20);
   this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel90);
   this.Controls.Add(this.EdittableStawkiWar_Rok_Rok);
   this.Controls.Add(this.EdittableStawkiWar_KRST_KRST);
   this.Controls.Add(this.EdittableStawkiWar_DSP_DSP);
   this.Controls.Add(this.EdittableStawkiWar_NrInw_S_Indeks);
   this.Controls.Add(this.EdittableStawkiWar_AmBil01_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil02_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil03_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil04_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil05_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil06_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil07_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil08_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil09_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil10_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil11_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmBil12_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod01_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod02_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod03_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod04_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod05_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod06_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod07_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod08_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod09_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod10_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod11_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_AmPod12_S_Kwota);
   this.Controls.Add(this.EdittableStawkiWar_GrNum);
   this.Controls.Add(this.EdittableStawkiWar_NrDok_NR_dokumentu);
   this.Size = new System.Drawing.Size(2845, 20);
   this.Enter += new System.EventHandler(this.Browse_StawkiWarTableRow_Enter);
   this.ResumeLayout(false);
   this.PerformLayout();
  }
 }
}
