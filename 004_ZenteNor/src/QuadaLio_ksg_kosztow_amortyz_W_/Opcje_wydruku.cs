/*
 * Builds up to three text lines describing the active print filters and stores them in the
 * parent's vLinia1, vLinia2 and vLinia3. All filter values come from the grandparent's parameters.
 * Run pushes an ExecutionControl, runs RowInitialize at most once through RowLoadData and removes
 * the control again; no query is made. The two month-name structures are only registered with the
 * field registry.
 */
using System;
using KMPRuntime;
using System.Data.OleDb;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
public class Opcje_wydruku
{
/// <summary>
/// Each month-name structure registers its field under the given name in RegisterFields, and
/// ResetDirty clears its isDirty_Nazwa_miesiaca flag.
/// </summary>
private DataNazwa_miesiaca data_v_nazwa_mies_od = new DataNazwa_miesiaca();
private DataNazwa_miesiaca data_v_nazwa_mies_do = new DataNazwa_miesiaca();
   public FieldStack reflect;
   public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mies_od { get { return data_v_nazwa_mies_od; } }
   public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mies_do { get { return data_v_nazwa_mies_do; } }
    [ParentProgram(false, true)]
   public Wydruk parent;
   public ExecutionControl executionControl;
   public Opcje_wydruku() 
   {
       RegisterFields();
   }
   public Opcje_wydruku(Wydruk parentControl)
   {
       parent = parentControl;
       RegisterFields();
   }
   private void RegisterFields()
   {
   reflect = new FieldStack(this, false);
   data_v_nazwa_mies_od.Register(reflect, "v-nazwa mies od");
   data_v_nazwa_mies_do.Register(reflect, "v-nazwa mies do");
   }
   private void ResetDirty()
   {
   v_nazwa_mies_od.isDirty_Nazwa_miesiaca = false;
   v_nazwa_mies_do.isDirty_Nazwa_miesiaca = false;
   }
   public static  Opcje_wydruku Provide(Wydruk parentControl)
   {
   return new Opcje_wydruku(parentControl);
   }
   private void RowInitialize() {
      // vLinia1 is rebuilt only when the plant range differs from 0..999 or the cost-centre range
      // from 0..9999999; when both are at full range it keeps what the parent already held.
      if  (((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)) || ((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))) {
         parent.vLinia1 = "";
         if  ((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)) {
            // Equal bounds name a single plant, otherwise the text gives a from-to range. For
            // example, P_zakl_od 3 and P_zakl_do 3 yield "Zakład " followed by 3 in the "#3P0Z0"
            // format.
            parent.vLinia1 = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
         }
         if  ((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)) {
            // The cost-centre text is appended after the trimmed plant text, so with no plant
            // filter the line starts with a single space. The single value and both bounds use
            // the "#7P0Z0" format.
            parent.vLinia1 = Strings.STrim(parent.vLinia1) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
         }
      }
      // The KRŚT range is described only when it differs from 0..999; the empty assignment is
      // overwritten by the next line.
      if  ((parent.parent.parent.P_KRST_od != 0) || (parent.parent.parent.P_KRST_do != 999)) {
         parent.vLinia2 = "";
         parent.vLinia2 = "KRŚT od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
      }
      // The asset-kind range counts as unfiltered only when the lower bound is blank after
      // trimming and the upper bound is exactly "ZZZZZZ"; in that case vLinia3 is not reassigned
      // here.
      if (!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_Od.SySlownik), "") && Strings.StrEquals(parent.parent.parent.P_RoMaj_Do.SySlownik, "ZZZZZZ"))) {
         parent.vLinia3 = "Rodzaj majątku od " + parent.parent.parent.P_RoMaj_Od.SySlownik + " do " + parent.parent.parent.P_RoMaj_Do.SySlownik;
      }
      // Always runs: the value-type text is placed two spaces after the trimmed vLinia3. "W" and
      // "P" pick their own texts and any other code falls to the last one. For example, with no
      // kind filter and "P", vLinia3 ends in "  Wartości przekazane do FK" after whatever it held.
      parent.vLinia3 = Strings.STrim(parent.vLinia3) + "  " + (Strings.StrEquals(parent.parent.parent.P_Wart_WszMilaroNMilaro, "W") ? "Wszystkie wartości" : Strings.StrEquals(parent.parent.parent.P_Wart_WszMilaroNMilaro, "P") ? "Wartości przekazane do FK" : "Wartości nie przekazane do FK");
      if (parent.parent.parent.v_Czy_Opcja) {
         // The chosen option is trimmed and upper-cased before it is appended.
         parent.vLinia3 = Strings.STrim(parent.vLinia3) + " z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
      }
   }
   public virtual void Run()
   {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      // RowLoadData returns false once CurrentDataRow has been set, so the header lines are built
      // at most once per Run.
      for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber = RowNumber + 1) {
          RowInitialize();
          executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
   }
   public virtual void Terminate() {
   }
   public virtual void CloseForm() {
   }
   public virtual bool RowLoadData(int RowNumber)
   {
      bool RowResult;
      // Keys are disabled during loading and re-enabled on every return path.
      executionControl.DisableKeys = true;
      if  (executionControl.CurrentDataRow != -1) {
       executionControl.DisableKeys = false;
       return false;
      }
      RowResult = this.DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if  (RowResult)
      {
       ResetDirty();
       executionControl.DisableKeys = false;
       return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
   }
   private bool DataInitialize(int RowNumber)
   {
   // Always true, since there is nothing to load; RowLoadData ends the loop on its second call.
   return true;
   }

   public virtual bool ProcessKeys(bool sendKeyBack) {
   return false;
   }
}
}
