/*
 * Computes one month's amounts for the row held in the parent's tableAMNKaSTraLink9 and adds them
 * to that row's running totals. Run pushes an ExecutionControl onto FormStack, loads rows through
 * RowLoadData and calls RowInitialize for each one, then terminates any child programs and pops
 * the control. RowInitialize reads flags and parameters from the parent and either zeroes the
 * month or fills UmBiezMM, AmBilBiezMM and AmPodBiezMM, each capped so the total does not pass
 * WPBrutto. It may hand the tax amount to an IOdpisy_SKUPNKUP_z_ulgaPROC program, shows warnings
 * through IPlusiKomunikat_Plus_zabezp_, and then updates UmNarast, AmPodNarast and the RR copies.
 */
using System;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusLicz_AmUmBiezMMRR_PROC {
public class Licz_COS {

 private const string format_v_POM_War =  "X";
 public ExecutionControl executionControl;

 public FieldStack reflect;
 /// <summary>
 /// Backing value for v_POM_War; the raw setter registered in RegisterFields writes here directly,
 /// which skips the dirty flag and the update event.
 /// </summary>
 public bool field_v_POM_War = false;
 /// <summary>
 /// Set by the v_POM_War setter only when the value changes, and cleared by ResetDirty on every row
 /// load.
 /// </summary>
 public bool isDirty_v_POM_War;
 private EventHandler handlerUpdate_v_POM_War;
 [ParentProgram(false, true)]
 public PlusLicz_AmUmBiezMMRR_PROC parent;
 /// <summary>
 /// Both child program fields stay null until a branch in RowInitialize requests one; each request
 /// replaces the previous instance, so Terminate and CloseForm reach only the last one stored.
 /// </summary>
 public IOdpisy_SKUPNKUP_z_ulgaPROC ProgOdpisy_SKUPNKUP_z_ulgaPROC;
 public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
 public Licz_COS() {
  RegisterFields();
 }
 public Licz_COS(PlusLicz_AmUmBiezMMRR_PROC parentControl) {
  parent = parentControl;
  RegisterFields();
 }

 public virtual string Formatv_POM_War {
  get {
  return format_v_POM_War;}
 }

 public virtual bool v_POM_War {
  get {
   return field_v_POM_War;
  }
  set {
   // Assigning the same value does nothing; a change marks the field dirty and raises the update
   // event with null event args.
   if ( field_v_POM_War !=  value ) {field_v_POM_War = value; isDirty_v_POM_War = true;if ( handlerUpdate_v_POM_War != null ) {handlerUpdate_v_POM_War(this, null);};}
  }
 }
 public virtual string v_POM_War_String {
  get {
   return (Language.Str( v_POM_War,"X"));
  }
  set {
   v_POM_War= (Language.ValBool(value, "X", null, false));
  }
 }
 public event EventHandler eventUpdate_v_POM_War{add{handlerUpdate_v_POM_War += value;} remove{handlerUpdate_v_POM_War -= value;}}

 private void RegisterFields() {
  reflect = new FieldStack(this, false);
  // Exposes v_POM_War under the name "v-POM War" with a getter, a setter through the property
  // (dirty flag plus event), a raw setter on the backing field and a dirty query.
  reflect.Register("v-POM War", null, typeof(bool), delegate() { return this.v_POM_War; }, delegate(object val) {this.v_POM_War = (bool)val; }, delegate(object val) { this.field_v_POM_War = (bool)val;}, delegate() { return this.isDirty_v_POM_War; });
 }

 private void ResetDirty() {
  isDirty_v_POM_War = false;
 }

public static Licz_COS Provide(PlusLicz_AmUmBiezMMRR_PROC parentControl)
{
 return new Licz_COS(parentControl);
}

private void RowInitialize()
{
// Any one of these conditions zeroes all eight monthly and RR amounts: a balance block, the
// parameter switched off, LiczUmAm "NN", a month character other than "C", a zero OdpisBil, or a
// row already written down to WPBrutto.
if ( parent.tableAMNKaSTraLink9.BlokadaBil || !parent.PAR_ODP_BIL_BMC.Tak_Nie_P||Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "NN")||!Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")||parent.tableAMNKaSTraLink9.OdpisBil == 0||parent.tableAMNKaSTraLink9.WPBrutto == parent.tableAMNKaSTraLink9.UmNarast )
{

   parent.tableAMNKaSTraLink9.UmBiezMM =  0;

   parent.tableAMNKaSTraLink9.AmBilBiezMM =  0;

   parent.tableAMNKaSTraLink9.AmPodBiezMM =  0;

   parent.tableAMNKaSTraLink9.AmNKUPMM =  0;

   parent.tableAMNKaSTraLink9.UmBiezRR =  0;

   parent.tableAMNKaSTraLink9.AmBilBiezRR =  0;

   parent.tableAMNKaSTraLink9.AmPodBiezRR =  0;

   parent.tableAMNKaSTraLink9.AmNKUPRR =  0;
}
// This is the exact negation of the test above, so exactly one of the two blocks runs for a row.
if (!parent.tableAMNKaSTraLink9.BlokadaBil &&  parent.PAR_ODP_BIL_BMC.Tak_Nie_P &&!Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "NN")&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")&& parent.tableAMNKaSTraLink9.OdpisBil != 0&&parent.tableAMNKaSTraLink9.WPBrutto != parent.tableAMNKaSTraLink9.UmNarast )
{

   parent.tableAMNKaSTraLink9.UmBiezMM =  0;
  // This test is narrower than the outer one: a negative OdpisBil passes the outer test but leaves
  // UmBiezMM at 0.
  if ( parent.PAR_ODP_BIL_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaBil&& parent.tableAMNKaSTraLink9.OdpisBil > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C"))
{
if (Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")||Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink9.LiczUmAm), "U"))
{

   // Caps the month so UmNarast never passes WPBrutto, e.g. WPBrutto 1000, UmNarast 950, OdpisBil
   // 100 gives 1000 < 1050, so UmBiezMM = 50; only "UA" and trimmed "U" get a value here.
   parent.tableAMNKaSTraLink9.UmBiezMM = ( parent.tableAMNKaSTraLink9.WPBrutto >= parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.OdpisBil)?parent.tableAMNKaSTraLink9.OdpisBil:parent.tableAMNKaSTraLink9.WPBrutto - parent.tableAMNKaSTraLink9.UmNarast;
}
}

   parent.tableAMNKaSTraLink9.AmBilBiezMM =  0;
  // Applies only when v_PnB is false; the base is then UmNarast, the same base as the UmBiezMM
  // cap.
  if ( parent.PAR_ODP_BIL_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaBil&& parent.tableAMNKaSTraLink9.OdpisBil > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")&&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")&&! parent.v_PnB
&& parent.tableAMNKaSTraLink9.WPBrutto >= ( parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.OdpisBil) )
{

   parent.tableAMNKaSTraLink9.AmBilBiezMM =  parent.tableAMNKaSTraLink9.OdpisBil;
}

// When v_PnB is true the capping base becomes AmBilNarast instead of UmNarast; storing the test in
// v_POM_War marks the field dirty and raises its event if the result changed.
v_POM_War =  parent.v_PnB && parent.PAR_ODP_BIL_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaBil&& parent.tableAMNKaSTraLink9.OdpisBil > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")&&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")&& parent.tableAMNKaSTraLink9.WPBrutto >= ( parent.tableAMNKaSTraLink9.AmBilNarast + parent.tableAMNKaSTraLink9.OdpisBil) ;
if (v_POM_War)
{

   parent.tableAMNKaSTraLink9.AmBilBiezMM =  parent.tableAMNKaSTraLink9.OdpisBil;
}
// The two inner branches split on v_PnB and use the same base as the full-month tests, so
// AmBilBiezMM takes whatever is left below WPBrutto; with LiczUmAm "U" it stays 0.
if (!v_POM_War)
{
if (! parent.v_PnB&& parent.PAR_ODP_BIL_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaBil&& parent.tableAMNKaSTraLink9.OdpisBil > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")&&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")&& parent.tableAMNKaSTraLink9.WPBrutto < ( parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.OdpisBil) )
{

   parent.tableAMNKaSTraLink9.AmBilBiezMM =  parent.tableAMNKaSTraLink9.WPBrutto - parent.tableAMNKaSTraLink9.UmNarast;
}
if ( parent.v_PnB&& parent.PAR_ODP_BIL_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaBil&& parent.tableAMNKaSTraLink9.OdpisBil > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")&&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")&& parent.tableAMNKaSTraLink9.WPBrutto < ( parent.tableAMNKaSTraLink9.AmBilNarast + parent.tableAMNKaSTraLink9.OdpisBil) )
{

   parent.tableAMNKaSTraLink9.AmBilBiezMM =  parent.tableAMNKaSTraLink9.WPBrutto - parent.tableAMNKaSTraLink9.AmBilNarast;
}
}

   // The tax amount uses its own switch, block flag and OdpisPod, but it also needs LiczUmAm "UA"
   // and the month character "C".
   parent.tableAMNKaSTraLink9.AmPodBiezMM =  0;
  if ( parent.PAR_ODP_POD_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaPod&& parent.tableAMNKaSTraLink9.OdpisPod > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")&&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA"))
{
// The threshold T is AmPodNarast + OdpisPod * WspSkupNskup when v_PnB is true, and otherwise
// UmNarast + OdpisBil; a full month needs WPBrutto >= T.
if ( parent.tableAMNKaSTraLink9.WPBrutto >= ( ( parent.v_PnB )?( parent.tableAMNKaSTraLink9.AmPodNarast + parent.tableAMNKaSTraLink9.OdpisPod * parent.tableAMNKaSTraLink9.WspSkupNskup):( parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.OdpisBil)) )
{

   parent.tableAMNKaSTraLink9.AmPodBiezMM =  parent.tableAMNKaSTraLink9.OdpisPod * parent.tableAMNKaSTraLink9.WspSkupNskup;
}
}
// This block repeats the full-month conditions, so the child program only adjusts an AmPodBiezMM
// that was just set above, and only when UlgaInwNarast is positive.
if ( parent.PAR_ODP_POD_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaPod&& parent.tableAMNKaSTraLink9.OdpisPod > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")
&&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")
&& parent.tableAMNKaSTraLink9.WPBrutto >= ( ( parent.v_PnB )?( parent.tableAMNKaSTraLink9.AmPodNarast + parent.tableAMNKaSTraLink9.OdpisPod * parent.tableAMNKaSTraLink9.WspSkupNskup):( parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.OdpisBil))
&& parent.tableAMNKaSTraLink9.UlgaInwNarast > 0)
{

  ProgOdpisy_SKUPNKUP_z_ulgaPROC = ClassRepository.Repository.Provide<IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
  // The current AmPodBiezMM and AmPodKorMM go in, and the returned PARRET amounts replace both row
  // fields, so the order of the blocks matters.
  ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run( parent.tableAMNKaSTraLink9.UlgaInwNarast, parent.tableAMNKaSTraLink9.UmNarast, 0, parent.tableAMNKaSTraLink9.AmPodBiezMM, parent.tableAMNKaSTraLink9.WPBrutto,  parent.PAR_ROK_S.Rok, parent.tableAMNKaSTraLink9.AmPodKorMM, false, parent.tableAMNKaSTraLink9.AmPodNarast);

   parent.tableAMNKaSTraLink9.AmPodBiezMM =  ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;

   parent.tableAMNKaSTraLink9.AmPodKorMM =  ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodKor.S_Kwota;
}
if ( parent.PAR_ODP_POD_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaPod&& parent.tableAMNKaSTraLink9.OdpisPod > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")
&&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")
&& parent.tableAMNKaSTraLink9.WPBrutto < ( ( parent.v_PnB )?( parent.tableAMNKaSTraLink9.AmPodNarast + parent.tableAMNKaSTraLink9.OdpisPod * parent.tableAMNKaSTraLink9.WspSkupNskup):( parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.OdpisBil)) )
{

   // The remainder below WPBrutto is limited by the balance amount, e.g. WPBrutto 1000, UmNarast
   // 950, AmBilBiezMM 50, WspSkupNskup 0.5 gives Min(50, 50) * 0.5 = 25.
   parent.tableAMNKaSTraLink9.AmPodBiezMM = Numbers.Min(( parent.v_PnB )?( parent.tableAMNKaSTraLink9.WPBrutto - parent.tableAMNKaSTraLink9.AmPodNarast):( parent.tableAMNKaSTraLink9.WPBrutto - parent.tableAMNKaSTraLink9.UmNarast),  parent.tableAMNKaSTraLink9.AmBilBiezMM) * parent.tableAMNKaSTraLink9.WspSkupNskup;
}
if ( parent.PAR_ODP_POD_BMC.Tak_Nie_P&&! parent.tableAMNKaSTraLink9.BlokadaPod&& parent.tableAMNKaSTraLink9.OdpisPod > 0&&Strings.StrEquals(Strings.SSubstring( parent.PAR_MC_SEZ,  parent.PAR_MIESIAC.Miesiac, 1), "C")
&&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")
&& parent.tableAMNKaSTraLink9.WPBrutto < ( ( parent.v_PnB )?( parent.tableAMNKaSTraLink9.AmPodNarast + parent.tableAMNKaSTraLink9.OdpisPod * parent.tableAMNKaSTraLink9.WspSkupNskup):( parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.OdpisBil)) 
&& parent.tableAMNKaSTraLink9.UlgaInwNarast > 0)
{

  ProgOdpisy_SKUPNKUP_z_ulgaPROC = ClassRepository.Repository.Provide<IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
  ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run( parent.tableAMNKaSTraLink9.UlgaInwNarast, parent.tableAMNKaSTraLink9.UmNarast, 0, parent.tableAMNKaSTraLink9.AmPodBiezMM, parent.tableAMNKaSTraLink9.WPBrutto,  parent.PAR_ROK_S.Rok, parent.tableAMNKaSTraLink9.AmPodKorMM, false, parent.tableAMNKaSTraLink9.AmPodNarast);

   parent.tableAMNKaSTraLink9.AmPodBiezMM =  ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;

   parent.tableAMNKaSTraLink9.AmPodKorMM =  ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodKor.S_Kwota;
}
}
// These two overrides run after either block; "B" copies the balance amount to tax and "P" copies
// tax to balance, so after "P" the warning below cannot fire.
if (Strings.StrEquals(parent.tableAMNKaSTraLink9.RachBilPod, "B"))
{

   parent.tableAMNKaSTraLink9.AmPodBiezMM =  parent.tableAMNKaSTraLink9.AmBilBiezMM;
}
if (Strings.StrEquals(parent.tableAMNKaSTraLink9.RachBilPod, "P"))
{

   parent.tableAMNKaSTraLink9.AmBilBiezMM =  parent.tableAMNKaSTraLink9.AmPodBiezMM;
}
// Each check is independent, so one row can raise several messages; they compare the month against
// the totals before the updates below.
if ( parent.tableAMNKaSTraLink9.AmBilBiezMM <  parent.tableAMNKaSTraLink9.AmPodBiezMM&&! parent.v_PnB )
{

  ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
  ProgPlusiKomunikat_Plus_zabezp_.Run("Am.bil.za bieżący m-c<Am.pod.&Ustal ponownie odpisy!");
}
if ( parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.UmBiezMM >  parent.tableAMNKaSTraLink9.WPBrutto)
{

  ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
  ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie narastające > Wart.pocz. obiektu.&Ustal ponownie odpisy.");
}
if ( parent.v_PnB &&  parent.tableAMNKaSTraLink9.AmPodNarast + parent.tableAMNKaSTraLink9.AmPodBiezMM >  parent.tableAMNKaSTraLink9.WPBrutto)
{

  ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
  ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa narastająca > Wart.pocz. obiektu&Ustal ponownie odpisy");
}
if ( parent.v_PnB &&Strings.StrEquals(parent.tableAMNKaSTraLink9.LiczUmAm, "UA")&& parent.tableAMNKaSTraLink9.AmBilNarast + parent.tableAMNKaSTraLink9.AmBilBiezMM >  parent.tableAMNKaSTraLink9.WPBrutto)
{

  ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
  ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja bilansowa narastająca > Wart.pocz. obiektu&Ustal ponownie odpisy");
}
if ( parent.tableAMNKaSTraLink9.UmBiezMM <  parent.tableAMNKaSTraLink9.AmBilBiezMM)
{

  ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
  ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące < Amortyzacji bilans.&Ustal ponownie odpisy.");
}
// The running totals are updated in place, so calling RowInitialize twice for the same row adds
// the month twice; the RR fields take copies rather than sums.
parent.tableAMNKaSTraLink9.UmNarast = parent.tableAMNKaSTraLink9.UmNarast + parent.tableAMNKaSTraLink9.UmBiezMM;

   parent.tableAMNKaSTraLink9.UmBiezRR =  parent.tableAMNKaSTraLink9.UmBiezMM;

   parent.tableAMNKaSTraLink9.AmPodNarast = parent.tableAMNKaSTraLink9.AmPodNarast + parent.tableAMNKaSTraLink9.AmPodBiezMM;

   // The difference is the balance amount minus the tax amount, e.g. 50 - 25 = 25, and it is
   // negative when tax exceeds balance.
   parent.tableAMNKaSTraLink9.AmNKUPMM =  parent.tableAMNKaSTraLink9.AmBilBiezMM - parent.tableAMNKaSTraLink9.AmPodBiezMM;

   parent.tableAMNKaSTraLink9.AmBilBiezRR =  parent.tableAMNKaSTraLink9.AmBilBiezMM;

   parent.tableAMNKaSTraLink9.AmPodBiezRR =  parent.tableAMNKaSTraLink9.AmPodBiezMM;

   parent.tableAMNKaSTraLink9.AmNKUPRR =  parent.tableAMNKaSTraLink9.AmNKUPMM;
}

public virtual void Run()
{
// The control is pushed onto FormStack for the duration of the loop and removed after Terminate.
executionControl = new ExecutionControl('M', true, true, true, true);
FormStack.Stack.Add( this.executionControl);

// RowLoadData decides both whether a row exists and which row is current; each processed row is
// followed by ApplicationEvents.
for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber ++)
{

RowInitialize();
executionControl.ApplicationEvents();
}
Terminate();
FormStack.Stack.Remove( this.executionControl);
}

/// <summary>
/// Forwards termination only to the child programs that RowInitialize created.
/// </summary>
public virtual void Terminate()
{
if( ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
{
 ProgOdpisy_SKUPNKUP_z_ulgaPROC.Terminate();
}
if( ProgPlusiKomunikat_Plus_zabezp_ != null)
{
 ProgPlusiKomunikat_Plus_zabezp_.Terminate();
}
}

/// <summary>
/// Forwards CloseForm to whichever child programs exist.
/// </summary>
public virtual void CloseForm()
{
if( ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
{
 ProgOdpisy_SKUPNKUP_z_ulgaPROC.CloseForm();
}
if( ProgPlusiKomunikat_Plus_zabezp_ != null)
{
 ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
}
}

/// <summary>
/// Keys are disabled while loading and re-enabled on every exit path.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{
executionControl.DisableKeys=true;
bool error;

bool loadNext = true;
// Once CurrentDataRow holds a row number, the next call returns false, so when the control starts
// at -1 the loop in Run handles a single row.
if (executionControl.CurrentDataRow != -1)
{

  if(loadNext)
  {
   executionControl.DisableKeys = false;
   return false;
  }

}
// DataInitialize returns true here, so the load counts as a success, and CurrentDataRow is set to
// RowNumber either way.
error = DataInitialize(RowNumber);

   executionControl.CurrentDataRow =  RowNumber;
if (error)
{
    ResetDirty();
    executionControl.DisableKeys = false;
    return true;
}
else
{
    ResetDirty();
    executionControl.DisableKeys = false;
    return false;
}
}

private bool DataInitialize(int RowNumber)
{
 return true;
}

/// <summary>
/// Passes the flag to each existing child program and always returns false.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{
if( ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
{
ProgOdpisy_SKUPNKUP_z_ulgaPROC.ProcessKeys(sendKeyBack);
}
if( ProgPlusiKomunikat_Plus_zabezp_ != null)
{
ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
}
return false;
}
}
}
