/*
 * Shows one record of the AMRozKosz table as a single 2228-pixel-wide row of twenty-three number
 * and text editors, with thin 3D labels drawn as column separators and as top and bottom lines.
 * The owning table calls InitializeData with a row position. If the table's DataInitialize accepts
 * that position, every editor is filled from the table's tableAMRozKosz record and the row is
 * shown; otherwise the row is hidden. SelectRow changes only the border styles and, when the task
 * holds focus, moves focus to the row. Each editor has two handlers. Its Enter handler records the
 * editor as the task's current control. Its Validated handler copies a user-edited value into the
 * task's tableAMRozKosz and then runs the task's ExecuteFlow. Table must be set before data is
 * loaded or any editor is entered, because every path to the task goes through it.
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
   /// This class presents data of AMRozKosz table on the Browse_RozKosz task in tabluar form.
   /// Spans over 1 row, can be embedded in BrowseTable object.
   /// </summary>
   public class Browse_RozKoszTableRow : UserControl
   {
      /// <summary>
      /// Position of this row among the table's rows, which the row's Enter handler passes to
      /// Table.TaskRecordInitialize. Nothing in this class assigns it, so the owning table has to
      /// set it before the row can take focus.
      /// </summary>
      public int RowNumber;
      /// <summary>
      /// Owning table, stored only through the Table property. InitializeData, SelectRow(true) and
      /// every editor handler reach data and the task through it, so while it is null they throw a
      /// NullReferenceException.
      /// </summary>
      private Browse_RozKoszTable parentTable;
               	
      /// <summary>
      /// Builds the editors and border labels only; the row shows no record until a Table is set
      /// and InitializeData succeeds.
      /// </summary>
      public Browse_RozKoszTableRow()
      {
         // After this call every editor is read-only and every border label is Fixed3D, which is
         // the unselected look; InitializeData and SelectRow change those later.
         InitializeComponent();
      }
      
      /// <summary>
      /// The setter only stores the reference: it neither reloads data nor detaches the row from an
      /// earlier table, so the caller must follow it with InitializeData.
      /// </summary>
      public virtual Browse_RozKoszTable Table
      {
         get
         {
            return (this.parentTable);
         }
         
         set
         {
            this.parentTable = value;
         }
      }
                		
      /// <summary>
      /// Read from Table on every use rather than cached, so after Table is replaced all handlers
      /// talk to the new table's task.
      /// </summary>
      private Browse_RozKosz parentTask
      {
         get
         {
            return (this.Table.parentTask);
         }
      }
      
      /// <summary>
      /// Called when the browse table is to be rebound
      /// </summary>
      /// <param name="RowNumber">the ordinal number of this row in relation to the other rows.</param>
      public virtual void InitializeData(int RowNumber)
      {
         // When DataInitialize returns true, the table's tableAMRozKosz is read below as this
         // row's data; when it returns false, the row is hidden. The parameter has the same name
         // as the RowNumber field and hides it here, so the value passed goes only to
         // DataInitialize and is not stored.
         if (this.Table.DataInitialize(RowNumber))
         {
            // On each rebind, every editor is made read-only while the task is in select mode and
            // editable otherwise, replacing the ReadOnly = true set at construction. The Validated
            // handlers skip read-only editors, so in select mode typed input never reaches the
            // record.
            this.EdittableAMRozKosz_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
            // Integer fields are cast to Decimal for the NumberEditor, and the matching Validated
            // handler casts Value back to int. The editor's range for this field is 0 to 9999.
            Decimal EdittableAMRozKosz_Rok_RokValue = (Decimal)this.Table.tableAMRozKosz.Rok.Rok;
            EdittableAMRozKosz_Rok_Rok.SetValueIfDifferent(EdittableAMRozKosz_Rok_RokValue);
            this.EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_Miesiac_MiesiacValue = (Decimal)this.Table.tableAMRozKosz.Miesiac.Miesiac;
            EdittableAMRozKosz_Miesiac_Miesiac.SetValueIfDifferent(EdittableAMRozKosz_Miesiac_MiesiacValue);
            this.EdittableAMRozKosz_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_KRST_KRSTValue = (Decimal)this.Table.tableAMRozKosz.KRST.KRST;
            EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent(EdittableAMRozKosz_KRST_KRSTValue);
            this.EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
            // String fields are handed to the text editor unchanged, and Validated writes Text
            // back the same way, so no conversion happens in either direction.
            String EdittableAMRozKosz_NrInw_S_IndeksValue = this.Table.tableAMRozKosz.NrInw.S_Indeks;
            EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(EdittableAMRozKosz_NrInw_S_IndeksValue);
            this.EdittableAMRozKosz_NrKol_Numer.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_NrKol_NumerValue = (Decimal)this.Table.tableAMRozKosz.NrKol.Numer;
            EdittableAMRozKosz_NrKol_Numer.SetValueIfDifferent(EdittableAMRozKosz_NrKol_NumerValue);
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_SyZak_SY_zakladu_ZValue = (Decimal)this.Table.tableAMRozKosz.SyZak.SY_zakladu_Z;
            EdittableAMRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableAMRozKosz_SyZak_SY_zakladu_ZValue);
            this.EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_SyStan_Konto_anal_Value = (Decimal)this.Table.tableAMRozKosz.SyStan.Konto_anal_;
            EdittableAMRozKosz_SyStan_Konto_anal_.SetValueIfDifferent(EdittableAMRozKosz_SyStan_Konto_anal_Value);
            this.EdittableAMRozKosz_AmBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
            // Amount fields are assigned to a Decimal with no cast, and Validated writes Value
            // back with no int cast. That keeps fractions such as 1234.56 intact in both
            // directions, unlike the integer fields above.
            Decimal EdittableAMRozKosz_AmBil_S_KwotaValue = this.Table.tableAMRozKosz.AmBil.S_Kwota;
            EdittableAMRozKosz_AmBil_S_Kwota.SetValueIfDifferent(EdittableAMRozKosz_AmBil_S_KwotaValue);
            this.EdittableAMRozKosz_AmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_AmPod_S_KwotaValue = this.Table.tableAMRozKosz.AmPod.S_Kwota;
            EdittableAMRozKosz_AmPod_S_Kwota.SetValueIfDifferent(EdittableAMRozKosz_AmPod_S_KwotaValue);
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_AmNKUP_S_KwotaValue = this.Table.tableAMRozKosz.AmNKUP.S_Kwota;
            EdittableAMRozKosz_AmNKUP_S_Kwota.SetValueIfDifferent(EdittableAMRozKosz_AmNKUP_S_KwotaValue);
            this.EdittableAMRozKosz_FKAmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_FKAmPod_S_KwotaValue = this.Table.tableAMRozKosz.FKAmPod.S_Kwota;
            EdittableAMRozKosz_FKAmPod_S_Kwota.SetValueIfDifferent(EdittableAMRozKosz_FKAmPod_S_KwotaValue);
            this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_FKAmNKUP_S_KwotaValue = this.Table.tableAMRozKosz.FKAmNKUP.S_Kwota;
            EdittableAMRozKosz_FKAmNKUP_S_Kwota.SetValueIfDifferent(EdittableAMRozKosz_FKAmNKUP_S_KwotaValue);
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_KOPFKAmPod_S_KwotaValue = this.Table.tableAMRozKosz.KOPFKAmPod.S_Kwota;
            EdittableAMRozKosz_KOPFKAmPod_S_Kwota.SetValueIfDifferent(EdittableAMRozKosz_KOPFKAmPod_S_KwotaValue);
            this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
            Decimal EdittableAMRozKosz_KOPFKAmNKUP_S_KwotaValue = this.Table.tableAMRozKosz.KOPFKAmNKUP.S_Kwota;
            EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.SetValueIfDifferent(EdittableAMRozKosz_KOPFKAmNKUP_S_KwotaValue);
            this.EdittableAMRozKosz_WEdycji.ReadOnly = parentTask.executionControl.IsSelectMode;
            // WEdycji is read through WEdycji_String, the same property its Validated handler
            // writes, so this field moves as text in both directions.
            String EdittableAMRozKosz_WEdycjiValue = this.Table.tableAMRozKosz.WEdycji_String;
            EdittableAMRozKosz_WEdycji.SetTextIfDifferent(EdittableAMRozKosz_WEdycjiValue);
            this.EdittableAMRozKosz_MPKSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
            String EdittableAMRozKosz_MPKSKUPValue = this.Table.tableAMRozKosz.MPKSKUP;
            EdittableAMRozKosz_MPKSKUP.SetTextIfDifferent(EdittableAMRozKosz_MPKSKUPValue);
            this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode;
            String EdittableAMRozKosz_GrZdSKUP_Symb_GRZValue = this.Table.tableAMRozKosz.GrZdSKUP.Symb_GRZ;
            EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.SetTextIfDifferent(EdittableAMRozKosz_GrZdSKUP_Symb_GRZValue);
            this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode;
            String EdittableAMRozKosz_SyZdarzSKUP_SYMB_ZdarzeniaValue = this.Table.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia;
            EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.SetTextIfDifferent(EdittableAMRozKosz_SyZdarzSKUP_SYMB_ZdarzeniaValue);
            this.EdittableAMRozKosz_MPKNSKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
            String EdittableAMRozKosz_MPKNSKUPValue = this.Table.tableAMRozKosz.MPKNSKUP;
            EdittableAMRozKosz_MPKNSKUP.SetTextIfDifferent(EdittableAMRozKosz_MPKNSKUPValue);
            this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode;
            String EdittableAMRozKosz_GrZdNSKUP_Symb_GRZValue = this.Table.tableAMRozKosz.GrZdNSKUP.Symb_GRZ;
            EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.SetTextIfDifferent(EdittableAMRozKosz_GrZdNSKUP_Symb_GRZValue);
            this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode;
            String EdittableAMRozKosz_SyZdarzNSKUP_SYMB_ZdarzeniaValue = this.Table.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia;
            EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.SetTextIfDifferent(EdittableAMRozKosz_SyZdarzNSKUP_SYMB_ZdarzeniaValue);
            this.EdittableAMRozKosz_LiczFK.ReadOnly = parentTask.executionControl.IsSelectMode;
            // LiczFK follows the integer pattern: a Decimal cast here and an int cast on
            // write-back, with an editor range of 0 to 99.
            Decimal EdittableAMRozKosz_LiczFKValue = (Decimal)this.Table.tableAMRozKosz.LiczFK;
            EdittableAMRozKosz_LiczFK.SetValueIfDifferent(EdittableAMRozKosz_LiczFKValue);
            this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.ReadOnly = parentTask.executionControl.IsSelectMode;
            String EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1Value = this.Table.tableAMRozKosz.NrDowFK.Nr_dokumentu_1;
            EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.SetTextIfDifferent(EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1Value);
            
            // The row becomes visible only on this success path, after all twenty-three editors
            // have been filled.
            this.Visible = true;
         }
         else
         {
            // The editors keep the values they showed before and are only hidden; a later
            // successful InitializeData call refills them and shows the row again.
            this.Visible = false;
         }
      }
      
      /// <summary>
      /// Used by the framework to set the appearance of the selected row.
      /// </summary>
      /// <param name="selected">true id row is selected, false if it is unselected</param>
      public virtual void SelectRow(bool selected)
      {
         // Selection touches only focus and border styles; it neither reads nor writes any record.
         if (selected)
         {
            // Focus moves only when the task's form already contains focus, so selecting a row
            // from code does not take focus away from wherever it currently is.
            if (parentTask.ContainsFocus)
            {
               // The row is made visible before focusing, because a hidden WinForms control cannot
               // receive focus, and InitializeData may have hidden this row.
               this.Visible = true;
               KMPRuntime.Lang.Runtime.Focus(this);
            }
            // A selected row shows FixedSingle on both horizontal lines and on all 27 separators.
            // The unselected branch below restores Fixed3D, the style InitializeComponent gives
            // them, so the two branches must list the same labels.
            this.borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel51.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel52.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel53.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel54.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel55.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel56.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel57.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel58.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel59.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel60.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel61.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel62.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel63.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel64.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel65.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel66.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel67.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel68.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel69.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel70.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel71.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel72.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel73.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel74.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel75.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel76.BorderStyle = BorderStyle.FixedSingle;
            this.borderLabel77.BorderStyle = BorderStyle.FixedSingle;
         }
         else
         {
            // Every label is reset whatever its current style, so calling SelectRow(false) on a
            // row that was never selected leaves it looking as it did when built.
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel51.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel52.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel53.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel54.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel58.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel59.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel60.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel61.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel62.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel67.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel68.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel69.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel70.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel71.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel72.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel73.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel74.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel75.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel76.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel77.BorderStyle = BorderStyle.Fixed3D;
         }
      }
      
      /// <summary>
      /// Runs when focus enters any control in the row. It calls Table.TaskRecordInitialize with
      /// this row's RowNumber only when the table's dbInit flag is false and the task contains
      /// focus. Otherwise entering the row has no effect on the record.
      /// </summary>
      private void Browse_RozKoszTableRow_Enter(Object sender, System.EventArgs e)
      {
         // Both conditions are required: while dbInit is true, or while focus is outside the task,
         // RowNumber is not passed on.
         if (!this.Table.dbInit &&
            parentTask.ContainsFocus)
         {
            this.Table.TaskRecordInitialize(RowNumber);
         }
      }
      
      private void borderLabel_Click(Object sender, System.EventArgs e)
      {
         KMPRuntime.Lang.Runtime.Focus(this);
      }
      
      /// <summary>
      /// Each Enter handler first stores sender as CurrentControl, so that HasControlChanged is
      /// evaluated after the entered control has been recorded. The status message is replaced only
      /// when that check returns true; otherwise it is left as it was.
      /// </summary>
      private void EdittableAMRozKosz_Rok_Rok_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// Runs after the editor has passed validation. The value is copied into
      /// parentTask.tableAMRozKosz only if binding is on, the editor is enabled and writable, and
      /// the user changed it. The control bookkeeping and ExecuteFlow run in every case.
      /// </summary>
      private void EdittableAMRozKosz_Rok_Rok_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_Rok_Rok.Enabled &&
            !this.EdittableAMRozKosz_Rok_Rok.ReadOnly && 
            this.EdittableAMRozKosz_Rok_Rok.IsUserModified)
         {
            // Casting decimal to int drops any fraction; for example 2024.7 becomes 2024. The
            // editor range 0 to 9999 fits well inside int.
            parentTask.tableAMRozKosz.Rok.Rok = ((int)this.EdittableAMRozKosz_Rok_Rok.Value);
         }
         // PreviousControl is set to this editor and CurrentControl to this.ActiveControl before
         // ExecuteFlow is called. The stored state and the arguments passed therefore agree on
         // which control was left and which one is now active within the row.
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_Rok_Rok;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         // ExecuteFlow runs after the record write, so anything it reads from
         // parentTask.tableAMRozKosz already holds the edited value.
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      /// <summary>
      /// Same pattern as every Enter handler: sender rather than the field is stored, so
      /// CurrentControl is always the control that actually raised the event.
      /// </summary>
      private void EdittableAMRozKosz_Miesiac_Miesiac_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// Miesiac.Miesiac is written only under the four-part gate. The editor range is 0 to 99, so
      /// the int cast cannot overflow.
      /// </summary>
      private void EdittableAMRozKosz_Miesiac_Miesiac_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_Miesiac_Miesiac.Enabled &&
            !this.EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly && 
            this.EdittableAMRozKosz_Miesiac_Miesiac.IsUserModified)
         {
            parentTask.tableAMRozKosz.Miesiac.Miesiac = ((int)this.EdittableAMRozKosz_Miesiac_Miesiac.Value);
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_Miesiac_Miesiac;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      /// <summary>
      /// Stores the entered control before the change check, as the other Enter handlers do;
      /// reversing the two steps would check against the previous control.
      /// </summary>
      private void EdittableAMRozKosz_KRST_KRST_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// The KRST editor range is 0 to 999. The int cast here mirrors the Decimal cast that
      /// InitializeData applies when reading KRST.KRST.
      /// </summary>
      private void EdittableAMRozKosz_KRST_KRST_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_KRST_KRST.Enabled &&
            !this.EdittableAMRozKosz_KRST_KRST.ReadOnly && 
            this.EdittableAMRozKosz_KRST_KRST.IsUserModified)
         {
            parentTask.tableAMRozKosz.KRST.KRST = ((int)this.EdittableAMRozKosz_KRST_KRST.Value);
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_KRST_KRST;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      /// <summary>
      /// Enter for a text editor works exactly as for the number editors, because only the Control
      /// reference is stored.
      /// </summary>
      private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// A text editor needs no cast: Text is assigned to NrInw.S_Indeks as it stands, with no
      /// trimming or conversion in this code.
      /// </summary>
      private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_NrInw_S_Indeks.Enabled &&
            !this.EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly && 
            this.EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified)
         {
            parentTask.tableAMRozKosz.NrInw.S_Indeks = this.EdittableAMRozKosz_NrInw_S_Indeks.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_NrInw_S_Indeks;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_NrKol_Numer_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// NrKol.Numer receives an int cast from an editor limited to 0 to 99. HasPadding changes
      /// only the editor's setup, not this write-back.
      /// </summary>
      private void EdittableAMRozKosz_NrKol_Numer_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_NrKol_Numer.Enabled &&
            !this.EdittableAMRozKosz_NrKol_Numer.ReadOnly && 
            this.EdittableAMRozKosz_NrKol_Numer.IsUserModified)
         {
            parentTask.tableAMRozKosz.NrKol.Numer = ((int)this.EdittableAMRozKosz_NrKol_Numer.Value);
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_NrKol_Numer;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// SY_zakladu_Z is written through an int cast from an editor whose range is 0 to 999.
      /// </summary>
      private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enabled &&
            !this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly && 
            this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.IsUserModified)
         {
            parentTask.tableAMRozKosz.SyZak.SY_zakladu_Z = ((int)this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Value);
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_SyZak_SY_zakladu_Z;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_SyStan_Konto_anal__Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// This editor's upper bound of 9,999,999 is still far below int's maximum of 2,147,483,647,
      /// so the cast cannot overflow for a value inside the range.
      /// </summary>
      private void EdittableAMRozKosz_SyStan_Konto_anal__Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_SyStan_Konto_anal_.Enabled &&
            !this.EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly && 
            this.EdittableAMRozKosz_SyStan_Konto_anal_.IsUserModified)
         {
            parentTask.tableAMRozKosz.SyStan.Konto_anal_ = ((int)this.EdittableAMRozKosz_SyStan_Konto_anal_.Value);
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_SyStan_Konto_anal_;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_AmBil_S_Kwota_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// Amount handlers assign the decimal Value directly. An amount such as -1500.25 is therefore
      /// stored as it stands, within the editor bounds of plus or minus 999,999,999.99.
      /// </summary>
      private void EdittableAMRozKosz_AmBil_S_Kwota_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_AmBil_S_Kwota.Enabled &&
            !this.EdittableAMRozKosz_AmBil_S_Kwota.ReadOnly && 
            this.EdittableAMRozKosz_AmBil_S_Kwota.IsUserModified)
         {
            parentTask.tableAMRozKosz.AmBil.S_Kwota = this.EdittableAMRozKosz_AmBil_S_Kwota.Value;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_AmBil_S_Kwota;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_AmPod_S_Kwota_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// AmPod.S_Kwota is written as a decimal with two places, the same way as every other amount
      /// editor.
      /// </summary>
      private void EdittableAMRozKosz_AmPod_S_Kwota_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_AmPod_S_Kwota.Enabled &&
            !this.EdittableAMRozKosz_AmPod_S_Kwota.ReadOnly && 
            this.EdittableAMRozKosz_AmPod_S_Kwota.IsUserModified)
         {
            parentTask.tableAMRozKosz.AmPod.S_Kwota = this.EdittableAMRozKosz_AmPod_S_Kwota.Value;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_AmPod_S_Kwota;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_AmNKUP_S_Kwota_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// The AmNKUP amount follows the same decimal path, and its write-back happens before
      /// ExecuteFlow, so the flow sees the new amount.
      /// </summary>
      private void EdittableAMRozKosz_AmNKUP_S_Kwota_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.Enabled &&
            !this.EdittableAMRozKosz_AmNKUP_S_Kwota.ReadOnly && 
            this.EdittableAMRozKosz_AmNKUP_S_Kwota.IsUserModified)
         {
            parentTask.tableAMRozKosz.AmNKUP.S_Kwota = this.EdittableAMRozKosz_AmNKUP_S_Kwota.Value;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_AmNKUP_S_Kwota;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_FKAmPod_S_Kwota_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// FKAmPod.S_Kwota is updated only when the user changed the editor; focus moving through
      /// unchanged still triggers ExecuteFlow.
      /// </summary>
      private void EdittableAMRozKosz_FKAmPod_S_Kwota_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_FKAmPod_S_Kwota.Enabled &&
            !this.EdittableAMRozKosz_FKAmPod_S_Kwota.ReadOnly && 
            this.EdittableAMRozKosz_FKAmPod_S_Kwota.IsUserModified)
         {
            parentTask.tableAMRozKosz.FKAmPod.S_Kwota = this.EdittableAMRozKosz_FKAmPod_S_Kwota.Value;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_FKAmPod_S_Kwota;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_FKAmNKUP_S_Kwota_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// A read-only or disabled FKAmNKUP editor never writes, which is how select mode, set in
      /// InitializeData, protects this amount.
      /// </summary>
      private void EdittableAMRozKosz_FKAmNKUP_S_Kwota_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Enabled &&
            !this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.ReadOnly && 
            this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.IsUserModified)
         {
            parentTask.tableAMRozKosz.FKAmNKUP.S_Kwota = this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Value;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_FKAmNKUP_S_Kwota;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_KOPFKAmPod_S_Kwota_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// KOPFKAmPod.S_Kwota is written without an int cast, so both decimal places survive.
      /// </summary>
      private void EdittableAMRozKosz_KOPFKAmPod_S_Kwota_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Enabled &&
            !this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ReadOnly && 
            this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.IsUserModified)
         {
            parentTask.tableAMRozKosz.KOPFKAmPod.S_Kwota = this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Value;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// This is the last of the seven amount editors; each one writes its Value directly to an
      /// S_Kwota field.
      /// </summary>
      private void EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Enabled &&
            !this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.ReadOnly && 
            this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.IsUserModified)
         {
            parentTask.tableAMRozKosz.KOPFKAmNKUP.S_Kwota = this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Value;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      /// <summary>
      /// Clears or keeps the status message according to HasControlChanged, like every other Enter
      /// handler.
      /// </summary>
      private void EdittableAMRozKosz_WEdycji_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// Writes through WEdycji_String, the property InitializeData reads, so the value moves in
      /// both directions as a string.
      /// </summary>
      private void EdittableAMRozKosz_WEdycji_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_WEdycji.Enabled &&
            !this.EdittableAMRozKosz_WEdycji.ReadOnly && 
            this.EdittableAMRozKosz_WEdycji.IsUserModified)
         {
            parentTask.tableAMRozKosz.WEdycji_String = this.EdittableAMRozKosz_WEdycji.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_WEdycji;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_MPKSKUP_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// MPKSKUP is a plain string property written straight from Text. Its editor is drawn 26
      /// pixels wide with text aligned to the right.
      /// </summary>
      private void EdittableAMRozKosz_MPKSKUP_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_MPKSKUP.Enabled &&
            !this.EdittableAMRozKosz_MPKSKUP.ReadOnly && 
            this.EdittableAMRozKosz_MPKSKUP.IsUserModified)
         {
            parentTask.tableAMRozKosz.MPKSKUP = this.EdittableAMRozKosz_MPKSKUP.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_MPKSKUP;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_GrZdSKUP_Symb_GRZ_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// GrZdSKUP.Symb_GRZ receives the editor text unchanged, only after a user edit and only when
      /// binding is on.
      /// </summary>
      private void EdittableAMRozKosz_GrZdSKUP_Symb_GRZ_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Enabled &&
            !this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.ReadOnly && 
            this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.IsUserModified)
         {
            parentTask.tableAMRozKosz.GrZdSKUP.Symb_GRZ = this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// SyZdarzSKUP.SYMB_Zdarzenia is assigned from Text; the editor is the 125-pixel column
      /// starting at x 1454.
      /// </summary>
      private void EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Enabled &&
            !this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly && 
            this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.IsUserModified)
         {
            parentTask.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_MPKNSKUP_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// MPKNSKUP is handled like MPKSKUP, with its own editor at x 1589 and the same string
      /// write-back.
      /// </summary>
      private void EdittableAMRozKosz_MPKNSKUP_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_MPKNSKUP.Enabled &&
            !this.EdittableAMRozKosz_MPKNSKUP.ReadOnly && 
            this.EdittableAMRozKosz_MPKNSKUP.IsUserModified)
         {
            parentTask.tableAMRozKosz.MPKNSKUP = this.EdittableAMRozKosz_MPKNSKUP.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_MPKNSKUP;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// GrZdNSKUP.Symb_GRZ mirrors the GrZdSKUP handler, writing into the record's GrZdNSKUP
      /// member instead.
      /// </summary>
      private void EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Enabled &&
            !this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.ReadOnly && 
            this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.IsUserModified)
         {
            parentTask.tableAMRozKosz.GrZdNSKUP.Symb_GRZ = this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      private void EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// SyZdarzNSKUP.SYMB_Zdarzenia mirrors its SKUP counterpart: string write-back, then the
      /// control bookkeeping, then ExecuteFlow.
      /// </summary>
      private void EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Enabled &&
            !this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly && 
            this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.IsUserModified)
         {
            parentTask.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      /// <summary>
      /// Enter for LiczFK stores the control before the change check, like all the other Enter
      /// handlers.
      /// </summary>
      private void EdittableAMRozKosz_LiczFK_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// LiczFK is written through an int cast from an editor with a range of 0 to 99, so any
      /// fractional part is dropped.
      /// </summary>
      private void EdittableAMRozKosz_LiczFK_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_LiczFK.Enabled &&
            !this.EdittableAMRozKosz_LiczFK.ReadOnly && 
            this.EdittableAMRozKosz_LiczFK.IsUserModified)
         {
            parentTask.tableAMRozKosz.LiczFK = ((int)this.EdittableAMRozKosz_LiczFK.Value);
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_LiczFK;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }
      
      /// <summary>
      /// Enter for the last editor in tab order, TabIndex 23.
      /// </summary>
      private void EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1_Enter(Object sender, System.EventArgs e)
      {
         parentTask.executionControl.CurrentControl = (Control)sender;
         if (parentTask.executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      
      /// <summary>
      /// Handles the right-most editor. After its write-back, ActiveControl may be another control
      /// in the row or whatever WinForms reports once focus leaves this editor, and that value is
      /// passed to ExecuteFlow as the target.
      /// </summary>
      private void EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1_Validated(Object sender, System.EventArgs e)
      {
         if (parentTask.executionControl.BindControls &&
            this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Enabled &&
            !this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.ReadOnly && 
            this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.IsUserModified)
         {
            parentTask.tableAMRozKosz.NrDowFK.Nr_dokumentu_1 = this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Text;
         }
         parentTask.executionControl.PreviousControl = this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1;
         parentTask.executionControl.CurrentControl = this.ActiveControl;
         parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Creates the twenty-three editors and gives each one its position, size, range or mask,
      /// TabIndex 1 to 23 from left to right, and ReadOnly = true, then wires its Enter and
      /// Validated handlers. It then adds the 29 border labels to Controls, followed by the
      /// editors, and sizes the row to 2228 by 20. The amount bounds are built from decimal bit
      /// arrays: 1215752191 plus 23 × 2^32 gives 99,999,999,999, and the scale of 2 makes that
      /// 999,999,999.99, with the sign bit making the minimum negative.
      /// </summary>
      private void InitializeComponent()
      {
         this.EdittableAMRozKosz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRozKosz_NrKol_Numer = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_AmBil_S_Kwota = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_AmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_AmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_FKAmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_WEdycji = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRozKosz_MPKSKUP = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRozKosz_MPKNSKUP = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia = new KMPRuntime.UI.TextEditor();
         this.EdittableAMRozKosz_LiczFK = new KMPRuntime.UI.NumberEditor();
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1 = new KMPRuntime.UI.TextEditor();
         this.SuspendLayout();
         // 
         // EdittableAMRozKosz_Rok_Rok
         // 
         this.EdittableAMRozKosz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_Rok_Rok.Location = new System.Drawing.Point(5, 3);
         this.EdittableAMRozKosz_Rok_Rok.Maximum = new Decimal(new int[] {9999,
0,
0,
0});
         this.EdittableAMRozKosz_Rok_Rok.Minimum = new Decimal(new int[] {0,
0,
0,
0});
         this.EdittableAMRozKosz_Rok_Rok.Name = "EdittableAMRozKosz_Rok_Rok";
         this.EdittableAMRozKosz_Rok_Rok.ReadOnly = true;
         this.EdittableAMRozKosz_Rok_Rok.Size = new System.Drawing.Size(32, 13);
         this.EdittableAMRozKosz_Rok_Rok.TabIndex = 1;
         this.EdittableAMRozKosz_Rok_Rok.TabStop = true;
         this.EdittableAMRozKosz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_Rok_Rok.Enter += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Enter);
         this.EdittableAMRozKosz_Rok_Rok.Validated += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Validated);
         // 
         // EdittableAMRozKosz_Miesiac_Miesiac
         // 
         this.EdittableAMRozKosz_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
         this.EdittableAMRozKosz_Miesiac_Miesiac.Maximum = new Decimal(new int[] {99,
0,
0,
0});
         this.EdittableAMRozKosz_Miesiac_Miesiac.Minimum = new Decimal(new int[] {0,
0,
0,
0});
         this.EdittableAMRozKosz_Miesiac_Miesiac.Name = "EdittableAMRozKosz_Miesiac_Miesiac";
         this.EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly = true;
         this.EdittableAMRozKosz_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
         this.EdittableAMRozKosz_Miesiac_Miesiac.TabIndex = 2;
         this.EdittableAMRozKosz_Miesiac_Miesiac.TabStop = true;
         this.EdittableAMRozKosz_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Enter);
         this.EdittableAMRozKosz_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Validated);
         // 
         // EdittableAMRozKosz_KRST_KRST
         // 
         this.EdittableAMRozKosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_KRST_KRST.Location = new System.Drawing.Point(99, 3);
         this.EdittableAMRozKosz_KRST_KRST.Maximum = new Decimal(new int[] {999,
0,
0,
0});
         this.EdittableAMRozKosz_KRST_KRST.Minimum = new Decimal(new int[] {0,
0,
0,
0});
         this.EdittableAMRozKosz_KRST_KRST.Name = "EdittableAMRozKosz_KRST_KRST";
         this.EdittableAMRozKosz_KRST_KRST.ReadOnly = true;
         this.EdittableAMRozKosz_KRST_KRST.Size = new System.Drawing.Size(26, 13);
         this.EdittableAMRozKosz_KRST_KRST.TabIndex = 3;
         this.EdittableAMRozKosz_KRST_KRST.TabStop = true;
         this.EdittableAMRozKosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Enter);
         this.EdittableAMRozKosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Validated);
         // 
         // EdittableAMRozKosz_NrInw_S_Indeks
         // 
         this.EdittableAMRozKosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_NrInw_S_Indeks.Location = new System.Drawing.Point(142, 3);
         this.EdittableAMRozKosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
         this.EdittableAMRozKosz_NrInw_S_Indeks.Name = "EdittableAMRozKosz_NrInw_S_Indeks";
         this.EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = true;
         this.EdittableAMRozKosz_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
         this.EdittableAMRozKosz_NrInw_S_Indeks.TabIndex = 4;
         this.EdittableAMRozKosz_NrInw_S_Indeks.TabStop = true;
         this.EdittableAMRozKosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Enter);
         this.EdittableAMRozKosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Validated);
         // 
         // EdittableAMRozKosz_NrKol_Numer
         // 
         this.EdittableAMRozKosz_NrKol_Numer.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_NrKol_Numer.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_NrKol_Numer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_NrKol_Numer.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_NrKol_Numer.HasPadding = true;
         this.EdittableAMRozKosz_NrKol_Numer.Location = new System.Drawing.Point(238, 3);
         this.EdittableAMRozKosz_NrKol_Numer.Maximum = new Decimal(new int[] {99,
0,
0,
0});
         this.EdittableAMRozKosz_NrKol_Numer.Minimum = new Decimal(new int[] {0,
0,
0,
0});
         this.EdittableAMRozKosz_NrKol_Numer.Name = "EdittableAMRozKosz_NrKol_Numer";
         this.EdittableAMRozKosz_NrKol_Numer.ReadOnly = true;
         this.EdittableAMRozKosz_NrKol_Numer.Size = new System.Drawing.Size(19, 13);
         this.EdittableAMRozKosz_NrKol_Numer.TabIndex = 5;
         this.EdittableAMRozKosz_NrKol_Numer.TabStop = true;
         this.EdittableAMRozKosz_NrKol_Numer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_NrKol_Numer.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrKol_Numer_Enter);
         this.EdittableAMRozKosz_NrKol_Numer.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrKol_Numer_Validated);
         // 
         // EdittableAMRozKosz_SyZak_SY_zakladu_Z
         // 
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.HasPadding = true;
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(279, 3);
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Maximum = new Decimal(new int[] {999,
0,
0,
0});
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Minimum = new Decimal(new int[] {0,
0,
0,
0});
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Name = "EdittableAMRozKosz_SyZak_SY_zakladu_Z";
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly = true;
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabIndex = 6;
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabStop = true;
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter);
         this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated);
         // 
         // EdittableAMRozKosz_SyStan_Konto_anal_
         // 
         this.EdittableAMRozKosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_SyStan_Konto_anal_.HasPadding = true;
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(325, 3);
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Maximum = new Decimal(new int[] {9999999,
0,
0,
0});
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Minimum = new Decimal(new int[] {0,
0,
0,
0});
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Name = "EdittableAMRozKosz_SyStan_Konto_anal_";
         this.EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly = true;
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
         this.EdittableAMRozKosz_SyStan_Konto_anal_.TabIndex = 7;
         this.EdittableAMRozKosz_SyStan_Konto_anal_.TabStop = true;
         this.EdittableAMRozKosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Enter);
         this.EdittableAMRozKosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Validated);
         // 
         // EdittableAMRozKosz_AmBil_S_Kwota
         // 
         this.EdittableAMRozKosz_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_AmBil_S_Kwota.DecimalPlaces = 2;
         this.EdittableAMRozKosz_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_AmBil_S_Kwota.Location = new System.Drawing.Point(389, 3);
         this.EdittableAMRozKosz_AmBil_S_Kwota.Maximum = new Decimal(new int[] {1215752191,
23,
0,
131072});
         this.EdittableAMRozKosz_AmBil_S_Kwota.Minimum = new Decimal(new int[] {1215752191,
23,
0,
-2147352576});
         this.EdittableAMRozKosz_AmBil_S_Kwota.Name = "EdittableAMRozKosz_AmBil_S_Kwota";
         this.EdittableAMRozKosz_AmBil_S_Kwota.ReadOnly = true;
         this.EdittableAMRozKosz_AmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
         this.EdittableAMRozKosz_AmBil_S_Kwota.TabIndex = 8;
         this.EdittableAMRozKosz_AmBil_S_Kwota.TabStop = true;
         this.EdittableAMRozKosz_AmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_AmBil_S_Kwota.ThousandsSeparator = true;
         this.EdittableAMRozKosz_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_AmBil_S_Kwota_Enter);
         this.EdittableAMRozKosz_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_AmBil_S_Kwota_Validated);
         // 
         // EdittableAMRozKosz_AmPod_S_Kwota
         // 
         this.EdittableAMRozKosz_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_AmPod_S_Kwota.DecimalPlaces = 2;
         this.EdittableAMRozKosz_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_AmPod_S_Kwota.Location = new System.Drawing.Point(492, 3);
         this.EdittableAMRozKosz_AmPod_S_Kwota.Maximum = new Decimal(new int[] {1215752191,
23,
0,
131072});
         this.EdittableAMRozKosz_AmPod_S_Kwota.Minimum = new Decimal(new int[] {1215752191,
23,
0,
-2147352576});
         this.EdittableAMRozKosz_AmPod_S_Kwota.Name = "EdittableAMRozKosz_AmPod_S_Kwota";
         this.EdittableAMRozKosz_AmPod_S_Kwota.ReadOnly = true;
         this.EdittableAMRozKosz_AmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
         this.EdittableAMRozKosz_AmPod_S_Kwota.TabIndex = 9;
         this.EdittableAMRozKosz_AmPod_S_Kwota.TabStop = true;
         this.EdittableAMRozKosz_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_AmPod_S_Kwota.ThousandsSeparator = true;
         this.EdittableAMRozKosz_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_AmPod_S_Kwota_Enter);
         this.EdittableAMRozKosz_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_AmPod_S_Kwota_Validated);
         // 
         // EdittableAMRozKosz_AmNKUP_S_Kwota
         // 
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.DecimalPlaces = 2;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Location = new System.Drawing.Point(596, 3);
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Maximum = new Decimal(new int[] {1215752191,
23,
0,
131072});
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Minimum = new Decimal(new int[] {1215752191,
23,
0,
-2147352576});
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Name = "EdittableAMRozKosz_AmNKUP_S_Kwota";
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.ReadOnly = true;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.TabIndex = 10;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.TabStop = true;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.ThousandsSeparator = true;
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_AmNKUP_S_Kwota_Enter);
         this.EdittableAMRozKosz_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_AmNKUP_S_Kwota_Validated);
         // 
         // EdittableAMRozKosz_FKAmPod_S_Kwota
         // 
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.DecimalPlaces = 2;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Location = new System.Drawing.Point(700, 3);
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Maximum = new Decimal(new int[] {1215752191,
23,
0,
131072});
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Minimum = new Decimal(new int[] {1215752191,
23,
0,
-2147352576});
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Name = "EdittableAMRozKosz_FKAmPod_S_Kwota";
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.ReadOnly = true;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.TabIndex = 11;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.TabStop = true;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.ThousandsSeparator = true;
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_FKAmPod_S_Kwota_Enter);
         this.EdittableAMRozKosz_FKAmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_FKAmPod_S_Kwota_Validated);
         // 
         // EdittableAMRozKosz_FKAmNKUP_S_Kwota
         // 
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.DecimalPlaces = 2;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Location = new System.Drawing.Point(804, 3);
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Maximum = new Decimal(new int[] {1215752191,
23,
0,
131072});
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Minimum = new Decimal(new int[] {1215752191,
23,
0,
-2147352576});
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Name = "EdittableAMRozKosz_FKAmNKUP_S_Kwota";
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.ReadOnly = true;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.TabIndex = 12;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.TabStop = true;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.ThousandsSeparator = true;
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_FKAmNKUP_S_Kwota_Enter);
         this.EdittableAMRozKosz_FKAmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_FKAmNKUP_S_Kwota_Validated);
         // 
         // EdittableAMRozKosz_KOPFKAmPod_S_Kwota
         // 
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.DecimalPlaces = 2;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Location = new System.Drawing.Point(908, 3);
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Maximum = new Decimal(new int[] {1215752191,
23,
0,
131072});
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Minimum = new Decimal(new int[] {1215752191,
23,
0,
-2147352576});
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Name = "EdittableAMRozKosz_KOPFKAmPod_S_Kwota";
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ReadOnly = true;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.TabIndex = 13;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.TabStop = true;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.ThousandsSeparator = true;
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota_Enter);
         this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota_Validated);
         // 
         // EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota
         // 
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.DecimalPlaces = 2;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Location = new System.Drawing.Point(1011, 3);
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Maximum = new Decimal(new int[] {1215752191,
23,
0,
131072});
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Minimum = new Decimal(new int[] {1215752191,
23,
0,
-2147352576});
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Name = "EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota";
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.ReadOnly = true;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.TabIndex = 14;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.TabStop = true;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.ThousandsSeparator = true;
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota_Enter);
         this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota_Validated);
         // 
         // EdittableAMRozKosz_WEdycji
         // 
         this.EdittableAMRozKosz_WEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_WEdycji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_WEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_WEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_WEdycji.Location = new System.Drawing.Point(1115, 3);
         this.EdittableAMRozKosz_WEdycji.Mask = "X";
         this.EdittableAMRozKosz_WEdycji.Name = "EdittableAMRozKosz_WEdycji";
         this.EdittableAMRozKosz_WEdycji.ReadOnly = true;
         this.EdittableAMRozKosz_WEdycji.Size = new System.Drawing.Size(12, 13);
         this.EdittableAMRozKosz_WEdycji.TabIndex = 15;
         this.EdittableAMRozKosz_WEdycji.TabStop = true;
         this.EdittableAMRozKosz_WEdycji.Enter += new System.EventHandler(this.EdittableAMRozKosz_WEdycji_Enter);
         this.EdittableAMRozKosz_WEdycji.Validated += new System.EventHandler(this.EdittableAMRozKosz_WEdycji_Validated);
         // 
         // EdittableAMRozKosz_MPKSKUP
         // 
         this.EdittableAMRozKosz_MPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_MPKSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_MPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_MPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_MPKSKUP.Location = new System.Drawing.Point(1169, 3);
         this.EdittableAMRozKosz_MPKSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
         this.EdittableAMRozKosz_MPKSKUP.Name = "EdittableAMRozKosz_MPKSKUP";
         this.EdittableAMRozKosz_MPKSKUP.ReadOnly = true;
         this.EdittableAMRozKosz_MPKSKUP.Size = new System.Drawing.Size(26, 13);
         this.EdittableAMRozKosz_MPKSKUP.TabIndex = 16;
         this.EdittableAMRozKosz_MPKSKUP.TabStop = true;
         this.EdittableAMRozKosz_MPKSKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_MPKSKUP.Enter += new System.EventHandler(this.EdittableAMRozKosz_MPKSKUP_Enter);
         this.EdittableAMRozKosz_MPKSKUP.Validated += new System.EventHandler(this.EdittableAMRozKosz_MPKSKUP_Validated);
         // 
         // EdittableAMRozKosz_GrZdSKUP_Symb_GRZ
         // 
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Location = new System.Drawing.Point(1386, 3);
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Mask = "UUU";
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Name = "EdittableAMRozKosz_GrZdSKUP_Symb_GRZ";
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.ReadOnly = true;
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.TabIndex = 17;
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.TabStop = true;
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Enter += new System.EventHandler(this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ_Enter);
         this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ.Validated += new System.EventHandler(this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ_Validated);
         // 
         // EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia
         // 
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Location = new System.Drawing.Point(1454, 3);
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Name = "EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia";
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly = true;
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.TabIndex = 18;
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.TabStop = true;
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia_Enter);
         this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia_Validated);
         // 
         // EdittableAMRozKosz_MPKNSKUP
         // 
         this.EdittableAMRozKosz_MPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_MPKNSKUP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_MPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_MPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_MPKNSKUP.Location = new System.Drawing.Point(1589, 3);
         this.EdittableAMRozKosz_MPKNSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
         this.EdittableAMRozKosz_MPKNSKUP.Name = "EdittableAMRozKosz_MPKNSKUP";
         this.EdittableAMRozKosz_MPKNSKUP.ReadOnly = true;
         this.EdittableAMRozKosz_MPKNSKUP.Size = new System.Drawing.Size(26, 13);
         this.EdittableAMRozKosz_MPKNSKUP.TabIndex = 19;
         this.EdittableAMRozKosz_MPKNSKUP.TabStop = true;
         this.EdittableAMRozKosz_MPKNSKUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_MPKNSKUP.Enter += new System.EventHandler(this.EdittableAMRozKosz_MPKNSKUP_Enter);
         this.EdittableAMRozKosz_MPKNSKUP.Validated += new System.EventHandler(this.EdittableAMRozKosz_MPKNSKUP_Validated);
         // 
         // EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ
         // 
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Location = new System.Drawing.Point(1832, 3);
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Mask = "UUU";
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Name = "EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ";
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.ReadOnly = true;
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.TabIndex = 20;
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.TabStop = true;
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Enter += new System.EventHandler(this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ_Enter);
         this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ.Validated += new System.EventHandler(this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ_Validated);
         // 
         // EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia
         // 
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Location = new System.Drawing.Point(1909, 3);
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Name = "EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia";
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly = true;
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.TabIndex = 21;
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.TabStop = true;
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia_Enter);
         this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia_Validated);
         // 
         // EdittableAMRozKosz_LiczFK
         // 
         this.EdittableAMRozKosz_LiczFK.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_LiczFK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_LiczFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_LiczFK.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_LiczFK.Location = new System.Drawing.Point(2044, 3);
         this.EdittableAMRozKosz_LiczFK.Maximum = new Decimal(new int[] {99,
0,
0,
0});
         this.EdittableAMRozKosz_LiczFK.Minimum = new Decimal(new int[] {0,
0,
0,
0});
         this.EdittableAMRozKosz_LiczFK.Name = "EdittableAMRozKosz_LiczFK";
         this.EdittableAMRozKosz_LiczFK.ReadOnly = true;
         this.EdittableAMRozKosz_LiczFK.Size = new System.Drawing.Size(19, 13);
         this.EdittableAMRozKosz_LiczFK.TabIndex = 22;
         this.EdittableAMRozKosz_LiczFK.TabStop = true;
         this.EdittableAMRozKosz_LiczFK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMRozKosz_LiczFK.Enter += new System.EventHandler(this.EdittableAMRozKosz_LiczFK_Enter);
         this.EdittableAMRozKosz_LiczFK.Validated += new System.EventHandler(this.EdittableAMRozKosz_LiczFK_Validated);
         // 
         // EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1
         // 
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Location = new System.Drawing.Point(2091, 3);
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Mask = "XXXXXXXXXXXXXXX";
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Name = "EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1";
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.ReadOnly = true;
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Size = new System.Drawing.Size(110, 13);
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.TabIndex = 23;
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.TabStop = true;
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1_Enter);
         this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1_Validated);
         // 
         // borderLabelTop
         // 
         this.borderLabelTop = new System.Windows.Forms.Label();
         this.borderLabelTop.Name = "borderLabelTop";
         this.borderLabelTop.Text = "";
         this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
         this.borderLabelTop.Size = new System.Drawing.Size(2228, 2);
         this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabelTop);
         // 
         // borderLabelBottom
         // 
         this.borderLabelBottom = new System.Windows.Forms.Label();
         this.borderLabelBottom.Name = "borderLabelBottom";
         this.borderLabelBottom.Text = "";
         this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
         this.borderLabelBottom.Size = new System.Drawing.Size(2228, 2);
         this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabelBottom);
         // 
         // borderLabel51
         // 
         this.borderLabel51 = new System.Windows.Forms.Label();
         this.borderLabel51.Name = "borderLabel51";
         this.borderLabel51.AutoSize = false;
         this.borderLabel51.Text = "";
         this.borderLabel51.Location = new System.Drawing.Point(0, 0);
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
         this.borderLabel52.Location = new System.Drawing.Point(42, 0);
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
         this.borderLabel53.Location = new System.Drawing.Point(94, 0);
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
         this.borderLabel54.Location = new System.Drawing.Point(138, 0);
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
         this.borderLabel55.Location = new System.Drawing.Point(232, 0);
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
         this.borderLabel56.Location = new System.Drawing.Point(274, 0);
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
         this.borderLabel57.Location = new System.Drawing.Point(320, 0);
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
         this.borderLabel58.Location = new System.Drawing.Point(384, 0);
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
         this.borderLabel59.Location = new System.Drawing.Point(488, 0);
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
         this.borderLabel60.Location = new System.Drawing.Point(591, 0);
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
         this.borderLabel61.Location = new System.Drawing.Point(695, 0);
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
         this.borderLabel62.Location = new System.Drawing.Point(799, 0);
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
         this.borderLabel63.Location = new System.Drawing.Point(902, 0);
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
         this.borderLabel64.Location = new System.Drawing.Point(1006, 0);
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
         this.borderLabel65.Location = new System.Drawing.Point(1110, 0);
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
         this.borderLabel66.Location = new System.Drawing.Point(1164, 0);
         this.borderLabel66.Size = new System.Drawing.Size(2, 20);
         this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel66);
         // 
         // borderLabel67
         // 
         this.borderLabel67 = new System.Windows.Forms.Label();
         this.borderLabel67.Name = "borderLabel67";
         this.borderLabel67.AutoSize = false;
         this.borderLabel67.Text = "";
         this.borderLabel67.Location = new System.Drawing.Point(1236, 0);
         this.borderLabel67.Size = new System.Drawing.Size(2, 20);
         this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel67);
         // 
         // borderLabel68
         // 
         this.borderLabel68 = new System.Windows.Forms.Label();
         this.borderLabel68.Name = "borderLabel68";
         this.borderLabel68.AutoSize = false;
         this.borderLabel68.Text = "";
         this.borderLabel68.Location = new System.Drawing.Point(1309, 0);
         this.borderLabel68.Size = new System.Drawing.Size(2, 20);
         this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel68);
         // 
         // borderLabel69
         // 
         this.borderLabel69 = new System.Windows.Forms.Label();
         this.borderLabel69.Name = "borderLabel69";
         this.borderLabel69.AutoSize = false;
         this.borderLabel69.Text = "";
         this.borderLabel69.Location = new System.Drawing.Point(1381, 0);
         this.borderLabel69.Size = new System.Drawing.Size(2, 20);
         this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel69);
         // 
         // borderLabel70
         // 
         this.borderLabel70 = new System.Windows.Forms.Label();
         this.borderLabel70.Name = "borderLabel70";
         this.borderLabel70.AutoSize = false;
         this.borderLabel70.Text = "";
         this.borderLabel70.Location = new System.Drawing.Point(1449, 0);
         this.borderLabel70.Size = new System.Drawing.Size(2, 20);
         this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel70);
         // 
         // borderLabel71
         // 
         this.borderLabel71 = new System.Windows.Forms.Label();
         this.borderLabel71.Name = "borderLabel71";
         this.borderLabel71.AutoSize = false;
         this.borderLabel71.Text = "";
         this.borderLabel71.Location = new System.Drawing.Point(1584, 0);
         this.borderLabel71.Size = new System.Drawing.Size(2, 20);
         this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel71);
         // 
         // borderLabel72
         // 
         this.borderLabel72 = new System.Windows.Forms.Label();
         this.borderLabel72.Name = "borderLabel72";
         this.borderLabel72.AutoSize = false;
         this.borderLabel72.Text = "";
         this.borderLabel72.Location = new System.Drawing.Point(1665, 0);
         this.borderLabel72.Size = new System.Drawing.Size(2, 20);
         this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel72);
         // 
         // borderLabel73
         // 
         this.borderLabel73 = new System.Windows.Forms.Label();
         this.borderLabel73.Name = "borderLabel73";
         this.borderLabel73.AutoSize = false;
         this.borderLabel73.Text = "";
         this.borderLabel73.Location = new System.Drawing.Point(1746, 0);
         this.borderLabel73.Size = new System.Drawing.Size(2, 20);
         this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel73);
         // 
         // borderLabel74
         // 
         this.borderLabel74 = new System.Windows.Forms.Label();
         this.borderLabel74.Name = "borderLabel74";
         this.borderLabel74.AutoSize = false;
         this.borderLabel74.Text = "";
         this.borderLabel74.Location = new System.Drawing.Point(1828, 0);
         this.borderLabel74.Size = new System.Drawing.Size(2, 20);
         this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel74);
         // 
         // borderLabel75
         // 
         this.borderLabel75 = new System.Windows.Forms.Label();
         this.borderLabel75.Name = "borderLabel75";
         this.borderLabel75.AutoSize = false;
         this.borderLabel75.Text = "";
         this.borderLabel75.Location = new System.Drawing.Point(1904, 0);
         this.borderLabel75.Size = new System.Drawing.Size(2, 20);
         this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel75);
         // 
         // borderLabel76
         // 
         this.borderLabel76 = new System.Windows.Forms.Label();
         this.borderLabel76.Name = "borderLabel76";
         this.borderLabel76.AutoSize = false;
         this.borderLabel76.Text = "";
         this.borderLabel76.Location = new System.Drawing.Point(2039, 0);
         this.borderLabel76.Size = new System.Drawing.Size(2, 20);
         this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel76);
         // 
         // borderLabel77
         // 
         this.borderLabel77 = new System.Windows.Forms.Label();
         this.borderLabel77.Name = "borderLabel77";
         this.borderLabel77.AutoSize = false;
         this.borderLabel77.Text = "";
         this.borderLabel77.Location = new System.Drawing.Point(2086, 0);
         this.borderLabel77.Size = new System.Drawing.Size(2, 20);
         this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.borderLabel77);
         this.Controls.Add(this.EdittableAMRozKosz_Rok_Rok);
         this.Controls.Add(this.EdittableAMRozKosz_Miesiac_Miesiac);
         this.Controls.Add(this.EdittableAMRozKosz_KRST_KRST);
         this.Controls.Add(this.EdittableAMRozKosz_NrInw_S_Indeks);
         this.Controls.Add(this.EdittableAMRozKosz_NrKol_Numer);
         this.Controls.Add(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z);
         this.Controls.Add(this.EdittableAMRozKosz_SyStan_Konto_anal_);
         this.Controls.Add(this.EdittableAMRozKosz_AmBil_S_Kwota);
         this.Controls.Add(this.EdittableAMRozKosz_AmPod_S_Kwota);
         this.Controls.Add(this.EdittableAMRozKosz_AmNKUP_S_Kwota);
         this.Controls.Add(this.EdittableAMRozKosz_FKAmPod_S_Kwota);
         this.Controls.Add(this.EdittableAMRozKosz_FKAmNKUP_S_Kwota);
         this.Controls.Add(this.EdittableAMRozKosz_KOPFKAmPod_S_Kwota);
         this.Controls.Add(this.EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota);
         this.Controls.Add(this.EdittableAMRozKosz_WEdycji);
         this.Controls.Add(this.EdittableAMRozKosz_MPKSKUP);
         this.Controls.Add(this.EdittableAMRozKosz_GrZdSKUP_Symb_GRZ);
         this.Controls.Add(this.EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia);
         this.Controls.Add(this.EdittableAMRozKosz_MPKNSKUP);
         this.Controls.Add(this.EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ);
         this.Controls.Add(this.EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia);
         this.Controls.Add(this.EdittableAMRozKosz_LiczFK);
         this.Controls.Add(this.EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1);
         this.Size = new System.Drawing.Size(2228, 20);
         this.Enter += new System.EventHandler(this.Browse_RozKoszTableRow_Enter);
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      
      /// <summary>
      /// The editors are public fields, so the owning table or task can reach them.
      /// InitializeComponent creates and wires them, and only InitializeData fills them from the
      /// record.
      /// </summary>
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_Rok_Rok;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_Miesiac_Miesiac;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_KRST_KRST;
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_NrInw_S_Indeks;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_NrKol_Numer;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_SyZak_SY_zakladu_Z;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_SyStan_Konto_anal_;
      /// <summary>
      /// The seven amount editors from here through KOPFKAmNKUP are the only ones with two decimal
      /// places and thousands separators, and the only NumberEditors written back without an int
      /// cast.
      /// </summary>
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_AmBil_S_Kwota;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_AmPod_S_Kwota;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_AmNKUP_S_Kwota;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_FKAmPod_S_Kwota;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_FKAmNKUP_S_Kwota;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_KOPFKAmPod_S_Kwota;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_KOPFKAmNKUP_S_Kwota;
      /// <summary>
      /// The TextEditor fields exchange plain strings with the record in both directions and are
      /// the only editors that use SetTextIfDifferent and Text.
      /// </summary>
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_WEdycji;
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_MPKSKUP;
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_GrZdSKUP_Symb_GRZ;
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_SyZdarzSKUP_SYMB_Zdarzenia;
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_MPKNSKUP;
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_GrZdNSKUP_Symb_GRZ;
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_SyZdarzNSKUP_SYMB_Zdarzenia;
      public  KMPRuntime.UI.NumberEditor EdittableAMRozKosz_LiczFK;
      public  KMPRuntime.UI.TextEditor EdittableAMRozKosz_NrDowFK_Nr_dokumentu_1;
      /// <summary>
      /// Horizontal lines as wide as the row (2228 pixels), placed at y -1 and y 19; SelectRow
      /// switches them together with the separators.
      /// </summary>
      private  Label borderLabelTop;
      private  Label borderLabelBottom;
      /// <summary>
      /// Vertical 2-by-20 separators placed a few pixels left of the columns: for example 42 before
      /// the editor at 48, and 94 before the one at 99. Some, such as 1236 and 1309, fall between
      /// editors rather than at an editor's start.
      /// </summary>
      private  Label borderLabel51;
      private  Label borderLabel52;
      private  Label borderLabel53;
      private  Label borderLabel54;
      private  Label borderLabel55;
      private  Label borderLabel56;
      private  Label borderLabel57;
      private  Label borderLabel58;
      private  Label borderLabel59;
      private  Label borderLabel60;
      private  Label borderLabel61;
      private  Label borderLabel62;
      private  Label borderLabel63;
      private  Label borderLabel64;
      private  Label borderLabel65;
      private  Label borderLabel66;
      private  Label borderLabel67;
      private  Label borderLabel68;
      private  Label borderLabel69;
      private  Label borderLabel70;
      private  Label borderLabel71;
      private  Label borderLabel72;
      private  Label borderLabel73;
      private  Label borderLabel74;
      private  Label borderLabel75;
      private  Label borderLabel76;
      /// <summary>
      /// SelectRow names each of these 29 labels individually, so adding or removing a label means
      /// editing both of its branches.
      /// </summary>
      private  Label borderLabel77;
   }
}
