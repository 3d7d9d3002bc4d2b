/*
 * Runs a report form that walks data rows, fires group-break steps as key fields change, and
 * writes each in-range row according to the current create, update or delete mode. Keystrokes from
 * the key handlers go into a shared Keyboard buffer and are drained by ProcessKeys. ProcessKeys
 * first passes the call to each child task and called program, then handles the buffered events.
 * InitializeForm registers executionControl on FormStack and runs the row loop to the end before
 * clearing state and closing. BindControls copies table fields into the four edit controls, and
 * each Validated handler copies user edits back before running the flow.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
public partial class Wydruk : System.Windows.Forms.Form {
/// <summary>
/// Returns true only when a next-field event has moved focus and sendKeyBack is false; every other
/// path returns false.
/// </summary>
public virtual bool ProcessKeys ( bool sendKeyBack ) {
bool result = false;
try {
// Child tasks and called programs each get the same sendKeyBack flag before this form reads the
// buffer, so nested work sees keys first.
if(TaskOpcje_wydruku!=null)
               TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
if(TaskPocz_STRONY!=null)
               TaskPocz_STRONY.ProcessKeys(sendKeyBack);
if(TaskOgolem!=null)
               TaskOgolem.ProcessKeys(sendKeyBack);
if(TaskSuma!=null)
               TaskSuma.ProcessKeys(sendKeyBack);
if(TaskRekordy!=null)
               TaskRekordy.ProcessKeys(sendKeyBack);
if(TaskRekord_DefKont!=null)
               TaskRekord_DefKont.ProcessKeys(sendKeyBack);
if(ProgPlusiNaglowek_wydruku_WYDRUK!=null)
               ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys( sendKeyBack ) ;
if(ProgPlusCentruj_tekst_PROC!=null)
               ProgPlusCentruj_tekst_PROC.ProcessKeys( sendKeyBack ) ;
if(ProgPlusStopka_wydruku_ZENREREX!=null)
               ProgPlusStopka_wydruku_ZENREREX.ProcessKeys( sendKeyBack ) ;
if(ProgiTN_decyzja!=null)
               ProgiTN_decyzja.ProcessKeys( sendKeyBack ) ;
// When keys are not accepted, the buffer is cleared so stale keys are not replayed later.
if( !executionControl.CanAcceptKeys(this,recordInitControl) ) {
               Keyboard.KeyClear();
return result;
}
// DisableKeys is set for the whole handling pass and is reset in the finally block even if a
// handler throws.
executionControl.DisableKeys =  true ;
string eventKey ;
eventKey = Keyboard.PeekKeyBuffer();
if(string.IsNullOrEmpty(eventKey))
               return result;
eventKey = Keyboard.PoolKeyBuffer();
// If the main program consumes the key, eventKey becomes null and every event test below fails.
if(Main_Program.Main_Program.This.ProcessKeys(eventKey,this))
               eventKey = null;
#line 2358 "_Wydruk.xfrm"
if ( Keyboard.IsEventKey( eventKey , EventDefs.EventClose )  )
{
                 Terminate();
                 eventKey = null;
}
#line 2361 "_Wydruk.xfrm"
// Cancel and view refresh both reopen the data and reload row 0. They rebind controls when that
// row loads and terminate the form when it does not.
if ( Keyboard.IsEventKey( eventKey , EventDefs.EventCancel )  )
{
                 InitDatabase();
                 if ( RowLoadData( 0 )  )
{
                     BindControls();
}
else
{
                     Terminate();
}
                 eventKey = null;
}
#line 2365 "_Wydruk.xfrm"
if ( Keyboard.IsEventKey( eventKey , EventDefs.EventExit )  )
{
                 Terminate();
                 eventKey = null;
}
#line 2367 "_Wydruk.xfrm"
if ( Keyboard.IsEventKey( eventKey , EventDefs.EventViewRefresh )  )
{
                 InitDatabase();
                 if ( RowLoadData( 0 )  )
{
                     BindControls();
}
else
{
                     Terminate();
}
                 eventKey = null;
}
#line 2370 "_Wydruk.xfrm"
// A previous-field key is turned into Shift+Tab only if the active control does not take the key
// itself.
if ( Keyboard.IsEventKey( eventKey , EventDefs.EventPreviousField )  )
{
                 if ( ! Keyboard.AcceptsKey( eventKey , ActiveControl )  )
{
                     Keyboard.SendShiftTabKey();
}
                 eventKey = null;
}
#line 2383 "_Wydruk.xfrm"
// The early return is taken only when the control rejects the key, focus actually moves and the
// key is not being sent back.
if ( Keyboard.IsEventKey( eventKey , EventDefs.EventNextField )  )
{
                 if ( ! Keyboard.AcceptsKey( eventKey , ActiveControl )  && SelectNextControl( ActiveControl , true , true , true , true ) && ! sendKeyBack )
{
                     return true;
}
                 eventKey = null;
}
#line 2390 "_Wydruk.xfrm"
// Whatever the global handler leaves unconsumed is resent to the window when sendKeyBack is true.
eventKey = GlobalEventHandler.HandleGlobalEvents( eventKey );
#line 2411 "_Wydruk.xfrm"
if ( sendKeyBack && eventKey != null )
{
                 Keyboard.SendKeys( eventKey );
}
}
finally {
executionControl.DisableKeys =  false ;
}
#line 2413 "_Wydruk.xfrm"
// Reached only after a key has been taken from the buffer, so the recursion handles the next
// buffered key. It ends when the buffer is empty or keys are not accepted.
ProcessKeys( sendKeyBack );
return result;
}
/// <summary>
/// Registers the form on FormStack, reads rows from 0 until RowLoadData fails, handles each row
/// that passes Range, then runs closing steps and unregisters.
/// </summary>
void InitializeForm ( ) {
FormStack.Stack.Add( executionControl );
TaskInitialize();
#line 2441 "_Wydruk.xfrm"
InitDatabase();
// dataRow grows for every loaded row, including rows that Range rejects, so it counts loaded rows
// rather than processed ones.
int dataRow = 0 ;
while ( RowLoadData( dataRow )  )
{
if ( Range()  )
{
// The suffix steps run between UndoRecordData and RedoRecordData; the prefix steps run after
// RedoRecordData.
reflect.UndoRecordData();
#line 2447 "_Wydruk.xfrm"
// Break levels nest as Zaklad, StanKoszt, Grupa, PodGrp, KRST, outermost first. Suffix steps close
// levels from the inside out. For example, if only isDirty_vs_Grupa is set, the KRST, PodGrp and
// Grupa suffixes fire in that order.
if ( dataRow > 0 )
{
if ( isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z  )
{
ChangeFinalize_field_vs_KRSTSUFIX();
}
}
#line 2449 "_Wydruk.xfrm"
if ( dataRow > 0 )
{
if ( isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z  )
{
ChangeFinalize_field_vs_PodGrpSUFIX();
}
}
#line 2451 "_Wydruk.xfrm"
if ( dataRow > 0 )
{
if ( isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z  )
{
ChangeFinalize_field_vs_GrupaSUFIX();
}
}
#line 2453 "_Wydruk.xfrm"
if ( dataRow > 0 )
{
if ( isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z  )
{
ChangeFinalize_field_vs_StanKosztSUFIX();
}
}
#line 2455 "_Wydruk.xfrm"
if ( dataRow > 0 )
{
if ( vs_Zaklad.isDirty_SY_zakladu_Z  )
{
ChangeFinalize_field_vs_ZakladSUFIX();
}
}
#line 2464 "_Wydruk.xfrm"
reflect.RedoRecordData();
#line 2466 "_Wydruk.xfrm"
// Prefix steps open levels from the outside in. Row 0 opens all five levels. A dirty Grupa opens
// Grupa, PodGrp and KRST, in that order.
if ( dataRow == 0 || vs_Zaklad.isDirty_SY_zakladu_Z )
{
ChangeInitialize_field_vs_ZakladPREFIX();
}
#line 2468 "_Wydruk.xfrm"
if ( dataRow == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z )
{
ChangeInitialize_field_vs_StanKosztPREFIX();
}
#line 2470 "_Wydruk.xfrm"
if ( dataRow == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z )
{
ChangeInitialize_field_vs_GrupaPREFIX();
}
#line 2472 "_Wydruk.xfrm"
if ( dataRow == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z )
{
ChangeInitialize_field_vs_PodGrpPREFIX();
}
#line 2474 "_Wydruk.xfrm"
if ( dataRow == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z )
{
ChangeInitialize_field_vs_KRSTPREFIX();
}
#line 2478 "_Wydruk.xfrm"
// Dirty flags are reset before the row steps so the next row's break tests compare against this
// row.
ResetDirty();
RowInitialize();
RowContent();
RowFinalize();
reflect.MemorizeRecordData();
#line 2485 "_Wydruk.xfrm"
// Only the main table follows the mode (Insert, Update or Delete); the four link tables are
// updated in every mode.
if ( executionControl.IsCreateMode )
{
tableAMNKaSTra.Insert();
#line 2487 "_Wydruk.xfrm"
tableAMSZaklLink58.Update();
tableAMStanKoszLink64.Update();
tableAMSezonLink72.Update();
tableROB_OpcjeLink138.Update();
}
#line 2489 "_Wydruk.xfrm"
if ( executionControl.IsUpdateMode )
{
tableAMNKaSTra.Update();
#line 2491 "_Wydruk.xfrm"
tableAMSZaklLink58.Update();
tableAMStanKoszLink64.Update();
tableAMSezonLink72.Update();
tableROB_OpcjeLink138.Update();
}
#line 2493 "_Wydruk.xfrm"
if ( executionControl.IsDeleteMode )
{
tableAMNKaSTra.Delete();
#line 2495 "_Wydruk.xfrm"
tableAMSZaklLink58.Update();
tableAMStanKoszLink64.Update();
tableAMSezonLink72.Update();
tableROB_OpcjeLink138.Update();
}
#line 2499 "_Wydruk.xfrm"
// ApplicationEvents runs once per in-range row, after its writes.
executionControl.ApplicationEvents();
}
#line 2501 "_Wydruk.xfrm"
dataRow = dataRow + 1;
}
#line 2503 "_Wydruk.xfrm"
// After the last row, every level is closed from the inside out, but only if
// executionControl.CurrentDataRow is above zero.
if ( executionControl.CurrentDataRow > 0 )
{
ChangeFinalize_field_vs_KRSTSUFIX();
}
#line 2504 "_Wydruk.xfrm"
if ( executionControl.CurrentDataRow > 0 )
{
ChangeFinalize_field_vs_PodGrpSUFIX();
}
#line 2505 "_Wydruk.xfrm"
if ( executionControl.CurrentDataRow > 0 )
{
ChangeFinalize_field_vs_GrupaSUFIX();
}
#line 2506 "_Wydruk.xfrm"
if ( executionControl.CurrentDataRow > 0 )
{
ChangeFinalize_field_vs_StanKosztSUFIX();
}
#line 2507 "_Wydruk.xfrm"
if ( executionControl.CurrentDataRow > 0 )
{
ChangeFinalize_field_vs_ZakladSUFIX();
}
#line 2509 "_Wydruk.xfrm"
// Terminate runs before the form leaves FormStack. The text fields are then nulled and the form is
// marked inactive, and Close is called only if the form is still visible.
Terminate();
FormStack.Stack.Remove( executionControl );
textDataWydruk_Naglowek_STR_pelny_szeroki_11 = null;
textDataWydruk_Naglowek_STR_pelny_waski_9 = null;
textDataWydruk_Koniec_STR_12 = null;
textDataWydruk_Naglowek_STR_krot_szeroki_11 = null;
textDataWydruk_Naglowek_STR_krot_waski_9 = null;
textDataWydruk_StanKosz_szeroki_3 = null;
textDataWydruk_StanKosz_waski_2 = null;
textDataWydruk_Gdy_brak_konta_szeroki = null;
textDataWydruk_Gdy_brak_konta_waski = null;
executionControl.IsActive =  false ;
if(Visible)
         Close();
}
#line 2561 "_Wydruk.xfrm"
void Wydruk_Shown ( object sender , System.EventArgs e )
{
#line 2563 "_Wydruk.xfrm"
}
#line 2618 "_Wydruk.xfrm"
/// <summary>
/// Always returns true. The tab stop right after NrInw drains keys with sendKeyBack on. Reaching
/// recordFinalizeControl calls this method again with index 0 and moves focus to the next control
/// of the form.
/// </summary>
public virtual bool PerformGUI ( int tabIndex , bool direction , bool keyboard ) {
#line 2620 "_Wydruk.xfrm"
if ( tabIndex == EdittableAMNKaSTra_NrInw.TabIndex + 1)
{
ProcessKeys( true );
}
#line 2620 "_Wydruk.xfrm"
if ( tabIndex == recordFinalizeControl.TabIndex + 0)
{
PerformGUI( 0 , true , true );
SelectNextControl( this , true , true , true , true );
}
#line 2620 "_Wydruk.xfrm"
return true;
}
#line 2624 "_Wydruk.xfrm"
/// <summary>
/// Queues the key, then drains the buffer without sending keys back.
/// </summary>
void Wydruk_KeyDown ( object sender , System.Windows.Forms.KeyEventArgs e )
{
Keyboard.KeyPut( e.KeyData );
ProcessKeys( false );
}
#line 2626 "_Wydruk.xfrm"
public virtual void BindControls ( object sender , System.EventArgs e ) {
#line 2626 "_Wydruk.xfrm"
BindControls();
#line 2626 "_Wydruk.xfrm"
}
/// <summary>
/// Does nothing while executionControl is null or its BindControls is off. SetValueIfDifferent and
/// SetTextIfDifferent are used so that unchanged values are not rewritten.
/// </summary>
void BindControls ( ) {
if( executionControl==null||! executionControl.BindControls )
     return;
#line 2636 "_Wydruk.xfrm"
ControlBox =  false ;
EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
decimal enterpriseFieldValue1 = tableAMNKaSTra.SyZak ;
EdittableAMNKaSTra_SyZak.SetValueIfDifferent( enterpriseFieldValue1 ) ;
EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
decimal enterpriseFieldValue2 = tableAMNKaSTra.SyStan ;
EdittableAMNKaSTra_SyStan.SetValueIfDifferent( enterpriseFieldValue2 ) ;
EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
decimal enterpriseFieldValue3 = tableAMNKaSTra.KRST ;
EdittableAMNKaSTra_KRST.SetValueIfDifferent( enterpriseFieldValue3 ) ;
// The NrInw mask comes from the WzorNrInw field of parent.parent, trimmed with Strings.STrim. It
// is applied before the text is set.
EdittableAMNKaSTra_NrInw.Mask = Strings.STrim( parent.parent.tableAMParAmorLink76.WzorNrInw );
EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
string enterpriseFieldValue4 = tableAMNKaSTra.NrInw ;
EdittableAMNKaSTra_NrInw.SetTextIfDifferent( enterpriseFieldValue4 ) ;
Runtime.UpdateActiveControl( this );
}
/// <summary>
/// The status message is cleared only when HasControlChanged reports that focus moved to another
/// control.
/// </summary>
void EdittableAMNKaSTra_SyZak_Enter ( object sender , System.EventArgs e ) {
executionControl.CurrentControl = sender as System.Windows.Forms.Control;
if(executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage( "" );
#line 2647 "_Wydruk.xfrm"
}
/// <summary>
/// The value is written back only when binding is on and the control is enabled, editable and
/// changed by the user. The long cast drops any fraction, so 12.7 is stored as 12. PreviousControl
/// and CurrentControl are then set before ExecuteFlow so the flow sees where focus left and
/// arrived.
/// </summary>
void EdittableAMNKaSTra_SyZak_Validated ( object sender , System.EventArgs e ) {
if(executionControl.BindControls&&EdittableAMNKaSTra_SyZak.Enabled&&!EdittableAMNKaSTra_SyZak.ReadOnly&&EdittableAMNKaSTra_SyZak.IsUserModified)
       tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;
#line 2652 "_note_CS.xfrm"
executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
executionControl.CurrentControl = this.ActiveControl;
executionControl.ExecuteFlow( this, sender as System.Windows.Forms.Control, this.ActiveControl );
}
#line 2689 "_Wydruk.xfrm"
void EdittableAMNKaSTra_SyStan_Enter ( object sender , System.EventArgs e ) {
executionControl.CurrentControl = sender as System.Windows.Forms.Control;
if(executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage( "" );
#line 2692 "_Wydruk.xfrm"
}
void EdittableAMNKaSTra_SyStan_Validated ( object sender , System.EventArgs e ) {
if(executionControl.BindControls&&EdittableAMNKaSTra_SyStan.Enabled&&!EdittableAMNKaSTra_SyStan.ReadOnly&&EdittableAMNKaSTra_SyStan.IsUserModified)
       tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;
#line 2697 "_note_CS.xfrm"
executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
executionControl.CurrentControl = this.ActiveControl;
executionControl.ExecuteFlow( this, sender as System.Windows.Forms.Control, this.ActiveControl );
}
#line 2734 "_Wydruk.xfrm"
void EdittableAMNKaSTra_KRST_Enter ( object sender , System.EventArgs e ) {
executionControl.CurrentControl = sender as System.Windows.Forms.Control;
if(executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage( "" );
#line 2737 "_Wydruk.xfrm"
}
void EdittableAMNKaSTra_KRST_Validated ( object sender , System.EventArgs e ) {
if(executionControl.BindControls&&EdittableAMNKaSTra_KRST.Enabled&&!EdittableAMNKaSTra_KRST.ReadOnly&&EdittableAMNKaSTra_KRST.IsUserModified)
       tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
#line 2742 "_note_CS.xfrm"
executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
executionControl.CurrentControl = this.ActiveControl;
executionControl.ExecuteFlow( this, sender as System.Windows.Forms.Control, this.ActiveControl );
}
#line 2770 "_Wydruk.xfrm"
void EdittableAMNKaSTra_NrInw_Enter ( object sender , System.EventArgs e ) {
executionControl.CurrentControl = sender as System.Windows.Forms.Control;
if(executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage( "" );
#line 2773 "_Wydruk.xfrm"
}
void EdittableAMNKaSTra_NrInw_Validated ( object sender , System.EventArgs e ) {
if(executionControl.BindControls&&EdittableAMNKaSTra_NrInw.Enabled&&!EdittableAMNKaSTra_NrInw.ReadOnly&&EdittableAMNKaSTra_NrInw.IsUserModified)
       tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
#line 2778 "_note_CS.xfrm"
executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
executionControl.CurrentControl = this.ActiveControl;
executionControl.ExecuteFlow( this, sender as System.Windows.Forms.Control, this.ActiveControl );
}
#line 2821 "_Wydruk.xfrm"
/// <summary>
/// Runs the flow only when this control is not already PreviousControl, so a second validation in a
/// row does nothing. The flow gets null as the source control.
/// </summary>
void recordInitControl_Validated ( object sender , System.EventArgs e ) {
if( (object)executionControl.PreviousControl!=sender)
{
              executionControl.PreviousControl = sender as System.Windows.Forms.Control ;
              executionControl.CurrentControl = ActiveControl;
              executionControl.ExecuteFlow(  this , null , executionControl.CurrentControl );
 }
}
#line 2822 "_Wydruk.xfrm"
void recordFinalizeControl_Enter ( object sender , System.EventArgs e ) {
}
#line 2835 "_Wydruk.xfrm"
/// <summary>
/// Keys flagged by IgnoreNextKey go straight to the base handler. Other keys are queued and
/// processed, and a true result from ProcessKeys stops the base handler from seeing the key.
/// </summary>
protected override bool ProcessCmdKey ( ref System.Windows.Forms.Message msg , System.Windows.Forms.Keys keyData )
  {
            if(Keyboard.IgnoreNextKey(keyData))
	        return base.ProcessCmdKey(ref msg, keyData);

            Keyboard.KeyPress(keyData);

            if(ProcessKeys(false))
                return true;

			return base.ProcessCmdKey(ref msg, keyData);
	  }
#line 2918 "_Wydruk.xfrm"
/// <summary>
/// The components container is disposed only on an explicit dispose call; base disposal always
/// runs.
/// </summary>
protected override void Dispose ( bool disposing ) {
if( disposing && (components != null) )
   {
     components.Dispose();
   }
base.Dispose( disposing );
}
}
}
