/*
 * Runs a form of report filter fields, many of them in from/to pairs, by moving values between the
 * form's fields and its edit controls. BindControls copies the fields into the controls and
 * enables or disables some of them from the WNP flags and the VE_Porzadek choice. Each control's
 * Enter and Validated handlers copy user edits back into the fields, record the current and
 * previous control on executionControl, and hand control to executionControl.ExecuteFlow.
 * PerformGUI runs the checks for the month and WNP group steps, and at the finalize step it loads
 * the next data row or terminates. Online_KeyDown puts each key into the runtime keyboard buffer,
 * and PerformGUI reads the last key from it so that Esc skips the WNP checks.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Lang = KMPRuntime.Lang;
using Flow = KMPRuntime.Flow;
using UI = KMPRuntime.UI;
using ClassRepository = KMPRuntime.Flow.ClassRepository;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
   public partial class Online : Form
   {
      #region KasProg
      /// <summary>
      /// Runs step logic for a tab position and returns false to keep the user on the current step.
      /// Branches are chosen by comparing tabIndex with control TabIndex values. The direction
      /// argument is not read here. Every path that does not return false early ends by returning
      /// true.
      /// </summary>
      public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard )
      {
         // Matches the position one past the month edit's TabIndex, which is the step after the
         // month has been entered.
         if ( tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1 )
         {
            if ( keyboard )   // Keyboard action
            {
               // A month-name program instance is obtained from the class repository with this
               // form as the argument, then run on the current month and name.
               ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>( this );
               ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac,VE_Naz_m_ca.Nazwa_miesiaca,true);
               // Both results are read back after Run, so the month number and the month name in
               // the form's fields stay paired.
               VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
               VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
               ProcessKeys(true);
            }
            // This call runs whether or not keyboard is set, so a keyboard exit reaches
            // ProcessKeys(true) twice: once inside the branch and once here.
            ProcessKeys(true);
         }
         if ( tabIndex == EditVE_Grupa_WNP_SySlownik.TabIndex + 1 )
         {
            // Rejects a WNP group that fails the check only when several conditions hold together:
            // WNP is enabled on the parent, the WNP box is ticked, the trimmed group text is
            // non-empty, v_jest_grupa_WNP is false, and the last key was not Esc. For example, a
            // blank group or an Esc press lets the step pass.
            if ( parent.tableAMParAmorLink71.WNP && parent.tableAMParAmorLink71.WNP && VE_WNP.Tak_Nie_P && 
             !Lang.Strings.StrEquals( Lang.Strings.STrim( VE_Grupa_WNP.SySlownik ),"" ) && 
             !v_jest_grupa_WNP && 
             !Lang.Strings.StrEquals( Lang.Keyboard.GetLastKey(),Lang.EventDefs.KeyEsc ) )
            {
               Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Podana grupa WNP nie występuje w słowniku"   );
               // Focus goes back to the group edit before returning false, so the user corrects
               // the value in place.
               Lang.Runtime.Focus( EditVE_Grupa_WNP_SySlownik );
               return false;
            }
            // At least one of the ST and WNP boxes must be ticked unless the user pressed Esc.
            // Unlike the group check above, focus is not moved here; only the message is shown.
            if ( !VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Lang.Strings.StrEquals( Lang.Keyboard.GetLastKey(),Lang.EventDefs.KeyEsc ) )
            {
               Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "Należy zaznaczyć ST lub WNP"   );
               return false;
            }
            if ( !VE_WNP.Tak_Nie_P )
            {
               // Without WNP the group has no meaning, so any text typed earlier is dropped from
               // the field.
               VE_Grupa_WNP.SySlownik = "";
            }
            // && binds tighter than ||, so this reads as (WNP ticked and ST not ticked) or
            // VE_Porzadek equal to "A".
            if ( VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P || Lang.Strings.StrEquals( VE_Porzadek,"A" )  )
            {
               // P_KRST_od is 0 on both branches. P_KRST_do is 0 for WNP-only and 999 otherwise.
               // For example, with WNP ticked and ST clear the range is 0 to 0. With order "A" and
               // ST ticked it is 0 to 999.
               parent.P_KRST_od = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0;
               parent.P_KRST_do = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999;
            }
            if ( Lang.Strings.StrEquals( VE_Porzadek,"A" )  )
            {
               // BindControls disables these three checkboxes when VE_Porzadek is "A", so they are
               // also cleared here to match their disabled state.
               VE_S_Grupy.Tak_Nie_P = false;
               VE_S_PodGrupy.Tak_Nie_P = false;
               VE_S_Rodzaj.Tak_Nie_P = false;
            }
            ProcessKeys(true);
         }
         // Compared with the TabIndex itself rather than TabIndex + 1, so this runs on reaching
         // the finalize control, after the last entry step.
         if ( tabIndex == recordFinalizeControl.TabIndex )
         {
            // end of entering data
            // back to record entry
            recordInitControl.Visible = true;
            // The record init control is made visible and current before SelectNextControl, so
            // that tab selection moves forward from it and wraps if needed.
            executionControl.CurrentControl = recordInitControl;
            SelectNextControl( this, true, true, true, true );
            // Loads the row after the current one. For example, if CurrentDataRow is 0, row 1 is
            // requested. When RowLoadData returns false, the form terminates instead of starting
            // another record.
            if ( !RowLoadData( executionControl.CurrentDataRow + 1 )  )
            {
               Terminate();
            }
         }
         return true;
      }

      /// <summary>
      /// Every key-down on the form passes through here into the runtime's key handling.
      /// </summary>
      private void Online_KeyDown( object sender, KeyEventArgs e )
      {
         // The key is put into the buffer before ProcessKeys runs, so that GetLastKey, which
         // PerformGUI uses for the Esc checks, sees this key.
         Lang.Keyboard.KeyPut( e.KeyData );
      ProcessKeys(false);
      }
      #endregion KasProg
      /// <summary>
      /// Event-signature wrapper so BindControls can be attached as an EventArgs handler.
      /// </summary>
      public virtual void BindControls( object sender, EventArgs e )
      {
         BindControls();
      }

      /// <summary>
      /// Pushes the form's field values into every edit control and sets their enabled, tab-stop
      /// and read-only state. It is a no-op until executionControl exists and has BindControls set.
      /// </summary>
      private void BindControls()
      {
         // The guard also stops the Validated handlers' write-backs from being mirrored while
         // binding is off, because those handlers test the same flag.
         if ( executionControl == null || !executionControl.BindControls )
         {
            return;
         }
         this.Text = "ANALITYCZNE ZESTAWIENIE STANÓW WP, UM, AM"   ;
         // Every edit takes ReadOnly from IsSelectMode, so in select mode the whole form is
         // view-only. The Validated handlers then skip their write-backs because they require
         // !ReadOnly.
         EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
         // Integer fields are widened to decimal for the numeric edits. The Validated handlers
         // cast Value back with (int), which truncates toward zero; for example, 12.9 becomes 12.
         decimal _valVE_M_c_obr_Miesiac = (decimal)VE_M_c_obr.Miesiac;
         EditVE_M_c_obr_Miesiac.SetValueIfDifferent( _valVE_M_c_obr_Miesiac );
         EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
         string _valVE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
         EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent( _valVE_Naz_m_ca_Nazwa_miesiaca );
         EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
         decimal _valVE_Rok_Rok = (decimal)VE_Rok.Rok;
         EditVE_Rok_Rok.SetValueIfDifferent( _valVE_Rok_Rok );
         // Evaluates to true exactly when both VE_WNP.Tak_Nie_P and the parent's WNP flag are
         // true. For example, parent WNP true and the box clear gives 32 in the conditional, so
         // the result is false.
         EditVE_Grupa_WNP_SySlownik.Enabled = VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink71.WNP && (parent.tableAMParAmorLink71.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)==5;
         EditVE_Grupa_WNP_SySlownik.TabStop = VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink71.WNP && (parent.tableAMParAmorLink71.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)==5;
         // EnabledLook uses the same two flags through the 5/32 comparison, so it is true only
         // when both are set.
         EditVE_Grupa_WNP_SySlownik.EnabledLook = (parent.tableAMParAmorLink71.WNP && VE_WNP.Tak_Nie_P ? 5 : 32)==5;
         EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valVE_Grupa_WNP_SySlownik = VE_Grupa_WNP.SySlownik;
         EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent( _valVE_Grupa_WNP_SySlownik );
         // Nested conditional. With the WNP box clear the text is empty. With the box ticked and
         // the group blank after trimming it is the spaced literal. Otherwise it is NaGrWNP from
         // tableAMSGrpWNPLink16.
         string _valEmpty_Name = VE_WNP.Tak_Nie_P ? Lang.Strings.StrEquals( Lang.Strings.STrim( VE_Grupa_WNP.SySlownik ),"" ) ? "W s z y s t k i e" : tableAMSGrpWNPLink16.NaGrWNP : "" ;
         EditEmpty_Name.SetTextIfDifferent( _valEmpty_Name );
         // Each from/to filter pair below follows the same pattern: read-only by mode, then the
         // field value copied into the edit.
         EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
         decimal _valqZakOD_SY_zakladu_Z = (decimal)qZakOD.SY_zakladu_Z;
         EditqZakOD_SY_zakladu_Z.SetValueIfDifferent( _valqZakOD_SY_zakladu_Z );
         EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
         decimal _valqZakDO_SY_zakladu_Z = (decimal)qZakDO.SY_zakladu_Z;
         EditqZakDO_SY_zakladu_Z.SetValueIfDifferent( _valqZakDO_SY_zakladu_Z );
         EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
         decimal _valqKRSTOD_KRST = (decimal)qKRSTOD.KRST;
         EditqKRSTOD_KRST.SetValueIfDifferent( _valqKRSTOD_KRST );
         EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
         decimal _valqKRSTDO_KRST = (decimal)qKRSTDO.KRST;
         EditqKRSTDO_KRST.SetValueIfDifferent( _valqKRSTDO_KRST );
         EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
         string _valqNrInwOD_S_Indeks = qNrInwOD.S_Indeks;
         EditqNrInwOD_S_Indeks.SetTextIfDifferent( _valqNrInwOD_S_Indeks );
         EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
         string _valqNrInwDO_S_Indeks = qNrInwDO.S_Indeks;
         EditqNrInwDO_S_Indeks.SetTextIfDifferent( _valqNrInwDO_S_Indeks );
         EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqGrMajOD_SySlownik = qGrMajOD.SySlownik;
         EditqGrMajOD_SySlownik.SetTextIfDifferent( _valqGrMajOD_SySlownik );
         EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqGrMajDO_SySlownik = qGrMajDO.SySlownik;
         EditqGrMajDO_SySlownik.SetTextIfDifferent( _valqGrMajDO_SySlownik );
         EditrRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valrRoMajOD_SySlownik = rRoMajOD.SySlownik;
         EditrRoMajOD_SySlownik.SetTextIfDifferent( _valrRoMajOD_SySlownik );
         EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqRoMajDO_SySlownik = qRoMajDO.SySlownik;
         EditqRoMajDO_SySlownik.SetTextIfDifferent( _valqRoMajDO_SySlownik );
         EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqSGWOD_SySlownik = qSGWOD.SySlownik;
         EditqSGWOD_SySlownik.SetTextIfDifferent( _valqSGWOD_SySlownik );
         EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqSGWDO_SySlownik = qSGWDO.SySlownik;
         EditqSGWDO_SySlownik.SetTextIfDifferent( _valqSGWDO_SySlownik );
         EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
         EditqRodzDzOD_SySlownik.SetTextIfDifferent( _valqRodzDzOD_SySlownik );
         EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
         EditqRodzDzDO_SySlownik.SetTextIfDifferent( _valqRodzDzDO_SySlownik );
         EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqTypOD_SySlownik = qTypOD.SySlownik;
         EditqTypOD_SySlownik.SetTextIfDifferent( _valqTypOD_SySlownik );
         EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
         string _valqTypDO_SySlownik = qTypDO.SySlownik;
         EditqTypDO_SySlownik.SetTextIfDifferent( _valqTypDO_SySlownik );
         EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
         DateTime _valqDzOD_Data = qDzOD.Data;
         EditqDzOD_Data.SetValueIfDifferent( _valqDzOD_Data );
         EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
         DateTime _valqDzDO_Data = qDzDO.Data;
         EditqDzDO_Data.SetValueIfDifferent( _valqDzDO_Data );
         // Radio panels and checkboxes take their values directly and are not covered by the
         // IsSelectMode read-only rule.
         RadioPanelVE_Porzadek.Value = VE_Porzadek;
         RadioPanelVE_Amortyzacja.Value = VE_Amortyzacja;
         CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
         // The WNP checkbox is enabled and a tab stop only when the parent's WNP flag is true. Its
         // checked state is still shown when it is disabled.
         CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink71.WNP && (parent.tableAMParAmorLink71.WNP ? 5 : 32) == 5;
         CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink71.WNP && (parent.tableAMParAmorLink71.WNP ? 5 : 32) == 5;
         CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
         // These three checkboxes are disabled while VE_Porzadek is "A". PerformGUI also clears
         // their values in that case.
         CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled =  !Lang.Strings.StrEquals( VE_Porzadek, "A" ) &&  (!Lang.Strings.StrEquals( VE_Porzadek, "A" ) ? 5 : 32) == 5;
         CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop =  !Lang.Strings.StrEquals( VE_Porzadek, "A" ) &&  (!Lang.Strings.StrEquals( VE_Porzadek, "A" ) ? 5 : 32) == 5;
         CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
         CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled =  !Lang.Strings.StrEquals( VE_Porzadek, "A" ) &&  (!Lang.Strings.StrEquals( VE_Porzadek, "A" ) ? 5 : 32) == 5;
         CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop =  !Lang.Strings.StrEquals( VE_Porzadek, "A" ) &&  (!Lang.Strings.StrEquals( VE_Porzadek, "A" ) ? 5 : 32) == 5;
         CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;
         CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled =  !Lang.Strings.StrEquals( VE_Porzadek, "A" ) &&  (!Lang.Strings.StrEquals( VE_Porzadek, "A" ) ? 5 : 32) == 5;
         CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop =  !Lang.Strings.StrEquals( VE_Porzadek, "A" ) &&  (!Lang.Strings.StrEquals( VE_Porzadek, "A" ) ? 5 : 32) == 5;
         CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;
         CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
         CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
         CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = VE_Tylko_calk_umorz_.Tak_Nie_P;
         // True only when parent.v_Opcja_Aktywna is set: that gives 27, which equals 27. Otherwise
         // the value is 95 and the button is disabled.
         ButtonF7_Opcje.Enabled = (parent.v_Opcja_Aktywna ? 27 : 95)==27;
         // The button caption comes from Lang.Language.Str with vButtonOK and the literal "&O.K.".
         ButtonO_K_.Text = Lang.Language.Str( vButtonOK,"&O.K." );
         // Runs last, after every control's state has been set.
         Lang.Runtime.UpdateActiveControl( this );
      }

      /// <summary>
      /// Every Enter handler follows this pattern: record the entered control as current, then
      /// clear the status message only if HasControlChanged reports a change.
      /// </summary>
      private void EditVE_M_c_obr_Miesiac_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      /// <summary>
      /// Every Validated handler copies the edit into its field only when binding is on and the
      /// control is enabled, writable and user-modified. It then records this control as previous,
      /// makes the newly active control current, and runs the flow step.
      /// </summary>
      private void EditVE_M_c_obr_Miesiac_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified )
         {
            // The (int) cast truncates the edit's Value toward zero; for example, 5.6 stores 5.
            VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
         }
         // PreviousControl and CurrentControl must be set before ExecuteFlow, which receives the
         // sender and the active control.
         executionControl.PreviousControl = (Control)EditVE_M_c_obr_Miesiac;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified )
         {
            // The typed text is resolved against range_Nazwa_miesiaca, with the current name
            // passed as well. The result replaces both the field and the control text, so the edit
            // shows the resolved value.
            string newValue = Lang.Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text,VE_Naz_m_ca.Nazwa_miesiaca,VE_Naz_m_ca.range_Nazwa_miesiaca);
            VE_Naz_m_ca.Nazwa_miesiaca = newValue;
            EditVE_Naz_m_ca_Nazwa_miesiaca.Text = newValue;
         }
         executionControl.PreviousControl = (Control)EditVE_Naz_m_ca_Nazwa_miesiaca;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditVE_Rok_Rok_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditVE_Rok_Rok_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified )
         {
            // The year is stored as an int and is truncated the same way as the month.
            VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
         }
         executionControl.PreviousControl = (Control)EditVE_Rok_Rok;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditVE_Grupa_WNP_SySlownik_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditVE_Grupa_WNP_SySlownik_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified )
         {
            // Stored as typed, including surrounding spaces. PerformGUI trims it only when testing
            // for blank and takes the result of its existence check from v_jest_grupa_WNP.
            VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
         }
         executionControl.PreviousControl = (Control)EditVE_Grupa_WNP_SySlownik;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditEmpty_Name_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      /// <summary>
      /// No write-back here: the control's text is computed in BindControls from the WNP box and
      /// group fields, so only the flow bookkeeping runs.
      /// </summary>
      private void EditEmpty_Name_Validated( Object sender, EventArgs e )
      {
         executionControl.PreviousControl = (Control)EditEmpty_Name;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqZakOD_SY_zakladu_Z_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqZakOD_SY_zakladu_Z_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified )
         {
            // The from value of this pair. Nothing in these handlers checks it against the
            // matching to value.
            qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
         }
         executionControl.PreviousControl = (Control)EditqZakOD_SY_zakladu_Z;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqZakDO_SY_zakladu_Z_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqZakDO_SY_zakladu_Z_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified )
         {
            // The to value is stored independently of the from value, so a to below from is kept
            // as entered.
            qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
         }
         executionControl.PreviousControl = (Control)EditqZakDO_SY_zakladu_Z;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqKRSTOD_KRST_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqKRSTOD_KRST_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified )
         {
            // Stored with truncation like the other numeric fields. PerformGUI sets
            // parent.P_KRST_od and P_KRST_do separately from these edits.
            qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
         }
         executionControl.PreviousControl = (Control)EditqKRSTOD_KRST;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqKRSTDO_KRST_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqKRSTDO_KRST_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified )
         {
            qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
         }
         executionControl.PreviousControl = (Control)EditqKRSTDO_KRST;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqNrInwOD_S_Indeks_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqNrInwOD_S_Indeks_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified )
         {
            // Text fields are copied verbatim, with no range lookup such as the month name uses.
            qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
         }
         executionControl.PreviousControl = (Control)EditqNrInwOD_S_Indeks;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqNrInwDO_S_Indeks_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqNrInwDO_S_Indeks_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified )
         {
            qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;
         }
         executionControl.PreviousControl = (Control)EditqNrInwDO_S_Indeks;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqGrMajOD_SySlownik_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqGrMajOD_SySlownik_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified )
         {
            // Same write-back rules as the other text fields: skipped in select mode or when the
            // user has not modified the control.
            qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
         }
         executionControl.PreviousControl = (Control)EditqGrMajOD_SySlownik;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqGrMajDO_SySlownik_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqGrMajDO_SySlownik_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified )
         {
            qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
         }
         executionControl.PreviousControl = (Control)EditqGrMajDO_SySlownik;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditrRoMajOD_SySlownik_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditrRoMajOD_SySlownik_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditrRoMajOD_SySlownik.Enabled && !EditrRoMajOD_SySlownik.ReadOnly && EditrRoMajOD_SySlownik.IsUserModified )
         {
            // Writes to rRoMajOD, the from field paired with qRoMajDO below.
            rRoMajOD.SySlownik = EditrRoMajOD_SySlownik.Text;
         }
         executionControl.PreviousControl = (Control)EditrRoMajOD_SySlownik;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      private void EditqRoMajDO_SySlownik_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }

      private void EditqRoMajDO_SySlownik_Validated( Object sender, EventArgs e )
      {
         if ( executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified )
         {
            qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
         }
         executionControl.PreviousControl = (Control)EditqRoMajDO_SySlownik;
         executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow( this, (Control)sender, ActiveControl );
      }

      /// <summary>
      /// Same Enter pattern: this control becomes current, and the status line is cleared only on a
      /// reported control change.
      /// </summary>
      private void EditqSGWOD_SySlownik_Enter( Object sender, EventArgs e )
      {
         executionControl.CurrentControl = (Control)sender;
         if ( executionControl.HasControlChanged() )
         {
            Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "") ;
         }
      }
   }
}
