/*
 * Online is a form that turns buffered keys into actions and checks tab moves between its fields.
 * KeyDown puts each key into the Keyboard buffer, and ProcessKeys takes and dispatches keys one at
 * a time. Dispatch covers custom and user-action handlers, the main program, form commands, and a
 * lookup for whichever dictionary field has focus. ProcessKeys then calls itself until the buffer
 * is empty or keys are refused. PerformGUI runs when focus reaches a given tab index and validates
 * the month and WNP fields. It loads the next record once the final control is reached. Both paths
 * share executionControl state and the lookup program fields assigned here.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.IO.IsolatedStorage;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime;
using RalsaDex;



  namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
  {

    public partial class Online : Form
  {
    #region Generated Members for symbol Online

    /// <summary>
    /// Handles one buffered key per call and returns true only when a next-field key actually moved
    /// focus and sendKeyBack is false. With sendKeyBack true, any key nothing here consumes is
    /// pushed back to the keyboard. Every other path returns false.
    /// </summary>
    public virtual bool ProcessKeys ( bool sendKeyBack ) {
      try {
        // Any lookup program that has already been provided gets to process keys first, in this
        // fixed order, before this form reads the buffer. Fields still null are skipped.
        if ( ProgPlusiDaj_nazwe_miesiaca_nr != null ) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys ( sendKeyBack ) ;
        if ( ProgPlusSGrupWNP != null ) ProgPlusSGrupWNP.ProcessKeys ( sendKeyBack ) ;
        if ( ProgP_Zaklady != null ) ProgP_Zaklady.ProcessKeys ( sendKeyBack ) ;
        if ( ProgPlusSKRST != null ) ProgPlusSKRST.ProcessKeys ( sendKeyBack ) ;
        if ( ProgP_SGrup != null ) ProgP_SGrup.ProcessKeys ( sendKeyBack ) ;
        if ( ProgP_SRoMaj != null ) ProgP_SRoMaj.ProcessKeys ( sendKeyBack ) ;
        if ( ProgP_SSGW != null ) ProgP_SSGW.ProcessKeys ( sendKeyBack ) ;
        if ( ProgP_Rodzaje_dzialalnosci != null ) ProgP_Rodzaje_dzialalnosci.ProcessKeys ( sendKeyBack ) ;
        if ( ProgP_STyp != null ) ProgP_STyp.ProcessKeys ( sendKeyBack ) ;
        if ( ProgNacisnietoButtonOK != null ) ProgNacisnietoButtonOK.ProcessKeys ( sendKeyBack ) ;
        if ( ProgPlusiNacisnij_klawisz != null ) ProgPlusiNacisnij_klawisz.ProcessKeys ( sendKeyBack ) ;
        if ( ProgPlusWczytaj_Opcje_PROC != null ) ProgPlusWczytaj_Opcje_PROC.ProcessKeys ( sendKeyBack ) ;
        // When the execution control refuses keys for the current record, the whole buffer is
        // discarded rather than left for later. This also ends the recursive draining at the end
        // of the method.
        if ( ! executionControl.CanAcceptKeys ( this, recordInitControl ) ) { Keyboard.KeyClear ( ) ; return false ; }
        // Set for the whole dispatch and reset in the finally block, so the early returns at the
        // empty buffer and the next-field move also clear it.
        executionControl.DisableKeys = true ;
        // Peeking first means an empty buffer ends processing without consuming anything. The
        // following PoolKeyBuffer then takes the key that was peeked.
        System.String strKey = Keyboard.PeekKeyBuffer ( ) ;
        if ( String.IsNullOrEmpty(strKey) ) { return false ; }
        strKey = Keyboard.PoolKeyBuffer ( ) ;
        // Setting strKey to null marks the key as handled, so the checks below are meant to pass
        // it over. F7 and user action 7 count as handled only when their handler returns true.
        // Actions 19 and 20 always count as handled.
        if ( strKey == EventDefs.KeyF7 && EventCustomKeyF7_79 ( ) ) { strKey = null ; }
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventUserAction20 ) ) { EventCustomActivationUser_Action_20 ( ) ; strKey = null ; }
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventUserAction19 ) ) { EventCustomActivationUser_Action_19 ( ) ; strKey = null ; }
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventUserAction7 ) && EventCustomActivationUser_Action_7_79 ( ) ) { strKey = null ; }
        // The main program sees the key after the form's custom handlers and before the standard
        // form commands. It can claim the key by returning true.
        if ( Main_Program.Main_Program.This . ProcessKeys ( strKey, this ) ) { strKey = null ; }
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventClose ) ) { Terminate ( ) ; strKey = null ; }
        // Cancel reloads from scratch: it reinitialises the database and reads row 0. If a row
        // comes back the controls are rebound, otherwise the form terminates. The view-refresh key
        // below follows the same sequence.
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventCancel ) ) { InitDatabase ( ) ; if ( RowLoadData(0) ) BindControls ( ) ; else Terminate ( ) ; strKey = null ; }
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventExit ) ) { Terminate ( ) ; strKey = null ; }
        // Zoom opens a lookup for the focused field. Each block follows the same pattern. It first
        // copies an edit's user-modified value into its bound variable, but only while binding is
        // on and the edit is enabled and writable. It then runs the lookup program with the year,
        // the current value and true, and writes the program's result back.
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventZoom ) ) {
          if ( EditVE_Grupa_WNP_SySlownik.ContainsFocus || this.ActiveControl == EditVE_Grupa_WNP_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditVE_Grupa_WNP_SySlownik . Enabled && ! EditVE_Grupa_WNP_SySlownik . ReadOnly && EditVE_Grupa_WNP_SySlownik . IsUserModified ) 
                VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text ;
              // The WNP group lookup runs only when the parent's WNP parameter is set. In both
              // cases, ProcessKeys still runs once for this field.
              if ( parent . tableAMParAmorLink69.WNP ) {
                // The provided program is kept in the field, so it takes part in the forwarding at
                // the top of ProcessKeys on later calls.
                ProgPlusSGrupWNP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSGrupWNP> ( this ) ;
                ProgPlusSGrupWNP.Run ( parent.v0_rok.Rok
                  ,VE_Grupa_WNP.SySlownik, true
                   ) ;
                VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP . RET_SyGrpWNP.SySlownik  ;
                // Drains keys that may have built up while the lookup ran, before the outer call
                // goes on.
                ProcessKeys(true);
              }
              ProcessKeys(true);
              strKey = null ;
            }
          }
          // This field and the next one form a pair that share one lookup program type. Whichever
          // edit has focus decides which variable is sent to the lookup and overwritten by its
          // result.
          if ( EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == EditqZakOD_SY_zakladu_Z ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqZakOD_SY_zakladu_Z . Enabled && ! EditqZakOD_SY_zakladu_Z . ReadOnly && EditqZakOD_SY_zakladu_Z . IsUserModified ) 
                qZakOD.SY_zakladu_Z = (int) EditqZakOD_SY_zakladu_Z.Value;
              ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady> ( this ) ;
              ProgP_Zaklady.Run ( parent.v0_rok.Rok
                 ,qZakOD.SY_zakladu_Z ,true   ) ;
              qZakOD.SY_zakladu_Z = ProgP_Zaklady . RET_Symbol.SY_zakladu_Z  ; 



              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == EditqZakDO_SY_zakladu_Z ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqZakDO_SY_zakladu_Z . Enabled && ! EditqZakDO_SY_zakladu_Z . ReadOnly && EditqZakDO_SY_zakladu_Z . IsUserModified ) 
                qZakDO.SY_zakladu_Z = (int) EditqZakDO_SY_zakladu_Z.Value;
              ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady> ( this ) ;
              ProgP_Zaklady.Run ( parent.v0_rok.Rok
                 ,qZakDO.SY_zakladu_Z ,true   ) ;
              qZakDO.SY_zakladu_Z = ProgP_Zaklady . RET_Symbol.SY_zakladu_Z  ; 



              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          // This pair reads RET_SKRST directly as the returned value. The dictionary lookups
          // instead read the SySlownik member of a returned record.
          if ( EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == EditqKRSTOD_KRST ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqKRSTOD_KRST . Enabled && ! EditqKRSTOD_KRST . ReadOnly && EditqKRSTOD_KRST . IsUserModified ) 
                qKRSTOD.KRST = (int) EditqKRSTOD_KRST.Value;
              ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST> ( this ) ;
              ProgPlusSKRST.Run ( parent.v0_rok.Rok
                 ,qKRSTOD.KRST ,true   ) ;
              qKRSTOD.KRST = ProgPlusSKRST . RET_SKRST  ; 



              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == EditqKRSTDO_KRST ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqKRSTDO_KRST . Enabled && ! EditqKRSTDO_KRST . ReadOnly && EditqKRSTDO_KRST . IsUserModified ) 
                qKRSTDO.KRST = (int) EditqKRSTDO_KRST.Value;
              ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST> ( this ) ;
              ProgPlusSKRST.Run ( parent.v0_rok.Rok
                 ,qKRSTDO.KRST ,true   ) ;
              qKRSTDO.KRST = ProgPlusSKRST . RET_SKRST  ; 



              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqGrMajOD_SySlownik.ContainsFocus || this.ActiveControl == EditqGrMajOD_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqGrMajOD_SySlownik . Enabled && ! EditqGrMajOD_SySlownik . ReadOnly && EditqGrMajOD_SySlownik . IsUserModified ) 
                qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text ;
              // The group pair, the RoMaj pair, the SGW pair, the type-of-activity pair and the
              // type pair all repeat the text-based pattern. Only the program interface and the
              // returned record differ.
              ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup> ( this ) ;
              ProgP_SGrup.Run ( parent.v0_rok.Rok
                 ,qGrMajOD.SySlownik  ,true   ) ;
              qGrMajOD.SySlownik = ProgP_SGrup . RET_SyGrpRoMaj.SySlownik  ; 



              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqGrMajDO_SySlownik.ContainsFocus || this.ActiveControl == EditqGrMajDO_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqGrMajDO_SySlownik . Enabled && ! EditqGrMajDO_SySlownik . ReadOnly && EditqGrMajDO_SySlownik . IsUserModified ) 
                qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text ;
              ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup> ( this ) ;
              ProgP_SGrup.Run ( parent.v0_rok.Rok
                 ,qGrMajDO.SySlownik  ,true   ) ;
              qGrMajDO.SySlownik = ProgP_SGrup . RET_SyGrpRoMaj.SySlownik  ; 



              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqRoMajOD_SySlownik.ContainsFocus || this.ActiveControl == EditqRoMajOD_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqRoMajOD_SySlownik . Enabled && ! EditqRoMajOD_SySlownik . ReadOnly && EditqRoMajOD_SySlownik . IsUserModified ) 
                qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text ;
              ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj> ( this ) ;
              ProgP_SRoMaj.Run ( parent.v0_rok.Rok
                 ,qRoMajOD.SySlownik  ,true   ) ;
              qRoMajOD.SySlownik = ProgP_SRoMaj . RET_SyRoMaj.SySlownik  ; 
              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqRoMajDO_SySlownik.ContainsFocus || this.ActiveControl == EditqRoMajDO_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqRoMajDO_SySlownik . Enabled && ! EditqRoMajDO_SySlownik . ReadOnly && EditqRoMajDO_SySlownik . IsUserModified ) 
                qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text ;
              ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj> ( this ) ;
              ProgP_SRoMaj.Run ( parent.v0_rok.Rok
                 ,qRoMajDO.SySlownik  ,true   ) ;
              qRoMajDO.SySlownik = ProgP_SRoMaj . RET_SyRoMaj.SySlownik  ; 


              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == EditqSGWOD_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqSGWOD_SySlownik . Enabled && ! EditqSGWOD_SySlownik . ReadOnly && EditqSGWOD_SySlownik . IsUserModified ) 
                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text ;
              ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW> ( this ) ;
              ProgP_SSGW.Run ( parent.v0_rok.Rok
                 ,qSGWOD.SySlownik  ,true   ) ;
              qSGWOD.SySlownik = ProgP_SSGW . RET_SyGoWy.SySlownik  ; 


              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == EditqSGWDO_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqSGWDO_SySlownik . Enabled && ! EditqSGWDO_SySlownik . ReadOnly && EditqSGWDO_SySlownik . IsUserModified ) 
                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text ;
              ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW> ( this ) ;
              ProgP_SSGW.Run ( parent.v0_rok.Rok
                 ,qSGWDO.SySlownik ,true   ) ;
              qSGWDO.SySlownik = ProgP_SSGW . RET_SyGoWy.SySlownik  ; 


              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == EditqRodzDzOD_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqRodzDzOD_SySlownik . Enabled && ! EditqRodzDzOD_SySlownik . ReadOnly && EditqRodzDzOD_SySlownik . IsUserModified ) 
                qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text ;
              ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci> ( this ) ;
              ProgP_Rodzaje_dzialalnosci.Run ( parent.v0_rok.Rok
                 ,qRodzDzOD.SySlownik  ,true   ) ;
              qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci . RET_RodzDz.SySlownik  ; 


              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == EditqRodzDzDO_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqRodzDzDO_SySlownik . Enabled && ! EditqRodzDzDO_SySlownik . ReadOnly && EditqRodzDzDO_SySlownik . IsUserModified ) 
                qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text ;
              ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci> ( this ) ;
              ProgP_Rodzaje_dzialalnosci.Run ( parent.v0_rok.Rok
                 ,qRodzDzDO.SySlownik  ,true   ) ;
              qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci . RET_RodzDz.SySlownik  ; 


              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == EditqTypOD_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqTypOD_SySlownik . Enabled && ! EditqTypOD_SySlownik . ReadOnly && EditqTypOD_SySlownik . IsUserModified ) 
                qTypOD.SySlownik = EditqTypOD_SySlownik.Text ;
              ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp> ( this ) ;
              ProgP_STyp.Run ( parent.v0_rok.Rok
                 ,qTypOD.SySlownik  ,true   ) ;
              qTypOD.SySlownik = ProgP_STyp . RET_SyTyp.SySlownik  ; 


              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          if ( EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == EditqTypDO_SySlownik ) {
            if ( strKey != null ) {
              if ( executionControl . BindControls && EditqTypDO_SySlownik . Enabled && ! EditqTypDO_SySlownik . ReadOnly && EditqTypDO_SySlownik . IsUserModified ) 
                qTypDO.SySlownik = EditqTypDO_SySlownik.Text ;
              ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp> ( this ) ;
              ProgP_STyp.Run ( parent.v0_rok.Rok
                 ,qTypDO.SySlownik  ,true   ) ;
              qTypDO.SySlownik = ProgP_STyp . RET_SyTyp.SySlownik  ; 



              ProcessKeys(true);
              ProcessKeys(true);
              strKey = null ;
            }
          }
          // The zoom key is consumed even when no lookup field has focus, so it never reaches the
          // later checks or the global handler.
          strKey = null ;
        }
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventViewRefresh ) ) { InitDatabase ( ) ; if ( RowLoadData(0) ) BindControls ( ) ; else Terminate ( ) ; strKey = null ; }
        // Shift+Tab is only sent when the active control does not take the previous-field key
        // itself.
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventPreviousField ) ) { if ( ! Keyboard.AcceptsKey ( strKey,this.ActiveControl ) ) Keyboard.SendShiftTabKey ( ) ; strKey = null ; }
        // When the active control does not take the key and SelectNextControl moves focus, the
        // method returns true at once if sendKeyBack is false. That return skips the recursive
        // draining below, although the finally block still runs.
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventNextField ) ) { if ( ! Keyboard.AcceptsKey ( strKey,this.ActiveControl ) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && ! sendKeyBack ) return true ; strKey = null ; }
        // Switching to update or select mode rebinds the controls, so they reflect the new mode.
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventModifyRecords ) ) { executionControl.SwitchToUpdate ( ) ; BindControls ( ) ; strKey = null ; }
        if ( Keyboard.IsEventKey ( strKey, EventDefs.EventQueryRecords ) ) { executionControl.SwitchToSelect ( ) ; BindControls ( ) ; strKey = null ; }
        // Any key still unhandled goes to the global handler. Its result replaces strKey and is
        // re-sent only when sendKeyBack is true and it is not null.
        strKey = GlobalEventHandler.HandleGlobalEvents(strKey) ;
        if ( sendKeyBack && strKey != null ) Keyboard.SendKeys ( strKey ) ;
      } finally { executionControl.DisableKeys = false ; }
      // The recursive call takes the next buffered key, so a burst of keys is handled one per
      // nested call. The recursion stops at the empty-buffer check or the refused-keys check
      // above.
      ProcessKeys ( sendKeyBack ) ;
      return false ;
    }

    /// <summary>
    /// The setup order matters. The task is initialised before the database, row 0 is read before
    /// the flow runs, and the controls are bound before a missing row terminates the form. The form
    /// is therefore fully built even when it closes at once.
    /// </summary>
    private void InitializeForm ( ) {
      TaskInitialize ( ) ;
      bool rowFetched = true ;
      InitDatabase ( ) ;
      // Whatever RowLoadData returns replaces the initial true, so only the fetch result decides
      // whether to terminate.
      rowFetched = RowLoadData(0) ;
      executionControl.ExecuteFlow ( this, null, this.ActiveControl ) ;
      BindControls ( ) ;
      if ( ! rowFetched ) Terminate ( ) ;
    }

    #region GUI events
    private void Online_Shown(object sender, System.EventArgs e)
    {
    }
    //------------------------------------------------------------
    public virtual bool PerformGUI ( int tabIndex, bool direction, bool keyboard )
    {
      if ( tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1 ) {
      // The month name lookup runs only for keyboard-driven moves. It is given the month number
      // and name and copies both returned values back. Every time focus leaves the month field,
      // whether by keyboard or not, ProcessKeys(true) runs once.
      if ( keyboard ) {
        ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr> ( this ) ;
        ProgPlusiDaj_nazwe_miesiaca_nr.Run ( VE_M_c_obr.Miesiac
         , VE_Naz_m_ca.Nazwa_miesiaca
         , true   ) ;
        VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr . P_Numer_miesiaca ; 
        VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr . RET_nazwa.Nazwa_miesiaca ; 
        ProcessKeys(true);
      }
        ProcessKeys(true);
      }
      if ( tabIndex == EditVE_Grupa_WNP_SySlownik.TabIndex + 1 ) {
      // With the WNP parameter and WNP flag set, a non-empty trimmed group must have
      // v_jest_grupa_WNP true. Otherwise a status message is shown, focus goes back to the group
      // edit and the move is refused. A last key of Esc skips this check.
      if ( parent . tableAMParAmorLink69.WNP && parent . tableAMParAmorLink69.WNP && VE_WNP.Tak_Nie_P && ! Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") && ! v_jest_grupa_WNP && ! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) ) {
        FormStack.Stack.MainHandlers . SetStatusMessage ( "Podana grupa WNP nie występuje w słowniku" ) ;
        Runtime.Focus(EditVE_Grupa_WNP_SySlownik);
        return false ;
      } 

      // At least one of the WNP and ST flags must be set, or the move is refused with a status
      // message. Esc skips this check as well.
      if ( ! VE_WNP.Tak_Nie_P && ! VE_ST.Tak_Nie_P && ! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) ) { FormStack.Stack.MainHandlers . SetStatusMessage ( "Należy zaznaczyć ST lub WNP" ) ; return false ; }
      // Clearing the group when WNP is off keeps a stale group from being used later.
      if ( ! VE_WNP.Tak_Nie_P ) VE_Grupa_WNP.SySlownik = "" ;
      // Inside this branch the ternary conditions are always true, so the parent's KRST range
      // bounds both end up as 0.
      if ( VE_WNP.Tak_Nie_P && ! VE_ST.Tak_Nie_P ) {
        parent.P_KRST_od =
        VE_WNP.Tak_Nie_P && ! VE_ST.Tak_Nie_P ? 0 : 0;
        parent.P_KRST_do = VE_WNP.Tak_Nie_P && ! VE_ST.Tak_Nie_P ? 0 : 999;
      }
      ProcessKeys(true);
      }
      // Reaching the final control ends the current record. The init control is made visible and
      // current, focus moves forward, and the next row is loaded. The form terminates when no
      // further row exists.
      if ( tabIndex == recordFinalizeControl.TabIndex ) {
        recordInitControl.Visible = true ;
        executionControl.CurrentControl = recordInitControl ;
        this.SelectNextControl ( this, true, true, true, true ) ;
        if ( ! RowLoadData(executionControl.CurrentDataRow+1) ) Terminate ( ) ;
      }
      return true ;
    }
    //------------------------------------------------------------
    #endregion

    #region Other events
    private void Online_KeyDown(object sender, KeyEventArgs e)
    {
      // Keys go through the shared buffer rather than being handled directly. Calling with
      // sendKeyBack false means unhandled keys are not re-sent, which avoids feeding them back
      // into this same handler.
      Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
    }
    //------------------------------------------------------------
    public virtual void BindControls(object sender, EventArgs e) {
      // Lets BindControls be attached as an event handler by delegating to the parameterless
      // overload.
      this.BindControls();
    }
    //------------------------------------------------------------
    #endregion
  #endregion
  }
  
  
  }
