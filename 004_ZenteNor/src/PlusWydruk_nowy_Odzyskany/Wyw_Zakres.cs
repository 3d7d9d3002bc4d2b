/*
 * Runs a range-selection step. It takes the from/to bounds held on the grandparent program
 * (parent.parent) and passes them, with PAR_O_CO_PYTAC, to a provided IPlusZakres_na_wydruk_8_PROC
 * instance. It then writes the bounds that instance ends with back onto the grandparent. Run
 * pushes an ExecutionControl onto FormStack, alternates RowLoadData and RowInitialize until
 * RowLoadData returns false, then terminates the helper and removes the control. PAR_O_CO_PYTAC is
 * the only field registered with FieldStack; its setter tracks a dirty flag and raises an update
 * event.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
  public class Wyw_Zakres
  {
    private const string format_PAR_O_CO_PYTAC = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public ExecutionControl executionControl = (ExecutionControl) null;
    public FieldStack reflect;
    /// <summary>
    /// Set by the PAR_O_CO_PYTAC setter only when the normalized value changes, and cleared by
    /// ResetDirty on each RowLoadData that gets past the loaded-row check.
    /// </summary>
    public bool isDirty_PAR_O_CO_PYTAC = false;
    [ParentProgram(false, true)]
    public Online parent;
    /// <summary>
    /// Holds the current helper instance. RowInitialize terminates any previous one before
    /// replacing it, and Terminate and CloseForm forward to it only when it is not null.
    /// </summary>
    public IPlusZakres_na_wydruk_8_PROC ProgPlusZakres_na_wydruk_8_PROC;
    private EventHandler handlerUpdate_PAR_O_CO_PYTAC;
    public string field_PAR_O_CO_PYTAC = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

    public Wyw_Zakres()
    {
      this.RegisterFields();
    }

    /// <summary>
    /// parent must be set before Run, because RowInitialize reads every parameter from
    /// parent.parent.
    /// </summary>
    public Wyw_Zakres(Online parentControl)
    {
      this.parent = parentControl;
      this.RegisterFields();
    }

    public virtual string FormatPAR_O_CO_PYTAC
    {
      get
      {
        return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      }
    }

    public virtual string PAR_O_CO_PYTAC
    {
      get
      {
        return this.field_PAR_O_CO_PYTAC;
      }
      set
      {
        // Compares against the value after Language.ZeroStr with the format, so assigning a value
        // that normalizes to the current one returns without marking dirty or raising the event.
        if (!(this.field_PAR_O_CO_PYTAC != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")))
          return;
        this.field_PAR_O_CO_PYTAC = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        this.isDirty_PAR_O_CO_PYTAC = true;
        // Subscribers are notified only after the field and dirty flag are updated, so a handler
        // that reads PAR_O_CO_PYTAC sees the new value.
        if (this.handlerUpdate_PAR_O_CO_PYTAC == null)
          return;
        this.handlerUpdate_PAR_O_CO_PYTAC((object) this, (EventArgs) null);
      }
    }

    public event EventHandler eventUpdate_PAR_O_CO_PYTAC
    {
      // Synchronized add and remove lock on the instance, so concurrent subscriptions do not drop
      // each other's delegates.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        this.handlerUpdate_PAR_O_CO_PYTAC += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        this.handlerUpdate_PAR_O_CO_PYTAC -= value;
      }
    }

    private void RegisterFields()
    {
      this.reflect = new FieldStack((object) this, false);
      // Registers one field with four delegates: a getter, a setter through the property (dirty
      // flag and event), a raw setter that writes field_PAR_O_CO_PYTAC without either, and a dirty
      // check.
      this.reflect.Register("PAR O CO PYTAC", (string) null, typeof (string), (FieldStack.GetValue) (() => (object) this.PAR_O_CO_PYTAC), (FieldStack.SetValue) (val => this.PAR_O_CO_PYTAC = (string) val), (FieldStack.SetValue) (val => this.field_PAR_O_CO_PYTAC = (string) val), (FieldStack.IsDirty) (() => this.isDirty_PAR_O_CO_PYTAC));
    }

    private void ResetDirty()
    {
      this.isDirty_PAR_O_CO_PYTAC = false;
    }

    public static Wyw_Zakres Provide(Online parentControl)
    {
      return new Wyw_Zakres(parentControl);
    }

    private void RowInitialize()
    {
      // Terminates the previous helper first, so a repeated initialization does not leave an older
      // instance running.
      if (this.ProgPlusZakres_na_wydruk_8_PROC != null)
        this.ProgPlusZakres_na_wydruk_8_PROC.Terminate();
      this.ProgPlusZakres_na_wydruk_8_PROC = ClassRepository.Repository.Provide<IPlusZakres_na_wydruk_8_PROC>((object) this);
      // Passes the grandparent's year, the ROK and MIES of tableAMParAmorLink78, PAR_O_CO_PYTAC,
      // three fixed flags (false, false, true) and each from/to pair, with value types wrapped as
      // nullables.
      this.ProgPlusZakres_na_wydruk_8_PROC.Run(new int?(this.parent.parent.v0_rok.Rok), new int?((int) this.parent.parent.tableAMParAmorLink78.ROK), new int?((int) this.parent.parent.tableAMParAmorLink78.MIES), this.PAR_O_CO_PYTAC, new bool?(false), new bool?(false), new bool?(true), new int?(this.parent.parent.P_zakl_od.SY_zakladu_Z), new int?(this.parent.parent.P_zakl_do.SY_zakladu_Z), new int?(this.parent.parent.P_StanKosz_od.Konto_anal_), new int?(this.parent.parent.P_StanKosz_do.Konto_anal_), new int?(this.parent.parent.P_MatOdp_od.Konto_anal_), new int?(this.parent.parent.P_MatOdp_do.Konto_anal_), new int?(this.parent.parent.P_KRST_od), new int?(this.parent.parent.P_KRST_do), this.parent.parent.P_NrInw_od.S_Indeks, this.parent.parent.P_NrInw_do.S_Indeks, this.parent.parent.P_GrMaj_od.SySlownik, this.parent.parent.P_GrMaj_do.SySlownik, this.parent.parent.P_RoMaj_od.SySlownik, this.parent.parent.P_RoMaj_do.SySlownik, this.parent.parent.P_SSGW_od.SySlownik, this.parent.parent.P_SSGW_do.SySlownik, this.parent.parent.P_RodzDz_od.SySlownik, this.parent.parent.P_RodzDz_do.SySlownik, this.parent.parent.P_Typ_od.SySlownik, this.parent.parent.P_Typ_do.SySlownik, new DateTime?(this.parent.parent.P_DzEkspl_od.Data), new DateTime?(this.parent.parent.P_DzEkspl_do.Data), new Decimal?(this.parent.parent.v_WPBrutto_od.S_Podsumowanie), new Decimal?(this.parent.parent.v_WPBrutto_do.S_Podsumowanie));
      // Copies back every from/to pair, but not the year, month or flags. The copy runs after Run,
      // so the grandparent receives the bounds as the helper left them.
      this.parent.parent.P_zakl_od.SY_zakladu_Z = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_Zakl_od.SY_zakladu_Z;
      this.parent.parent.P_zakl_do.SY_zakladu_Z = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_Zakl_do.SY_zakladu_Z;
      this.parent.parent.P_StanKosz_od.Konto_anal_ = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_StanKosz_od.Konto_anal_;
      this.parent.parent.P_StanKosz_do.Konto_anal_ = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_StanKosz_do.Konto_anal_;
      this.parent.parent.P_MatOdp_od.Konto_anal_ = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_Mat_odp_od.Konto_anal_;
      this.parent.parent.P_MatOdp_do.Konto_anal_ = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_Mat_odp_do.Konto_anal_;
      this.parent.parent.P_KRST_od = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_KRST_od;
      this.parent.parent.P_KRST_do = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_KRST_do;
      this.parent.parent.P_NrInw_od.S_Indeks = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_NrInw_od.S_Indeks;
      this.parent.parent.P_NrInw_do.S_Indeks = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_NrInw_do.S_Indeks;
      this.parent.parent.P_GrMaj_od.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_GrpMaj_od.SySlownik;
      this.parent.parent.P_GrMaj_do.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_GrpMaj_do.SySlownik;
      this.parent.parent.P_RoMaj_od.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_RoMaj_od.SySlownik;
      this.parent.parent.P_RoMaj_do.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_RoMaj_do.SySlownik;
      this.parent.parent.P_SSGW_od.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_SSGW_od.SySlownik;
      this.parent.parent.P_SSGW_do.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_SSGW_do.SySlownik;
      this.parent.parent.P_RodzDz_od.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_RodzDz_od.SySlownik;
      this.parent.parent.P_RodzDz_do.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_RodzDz_do.SySlownik;
      this.parent.parent.P_Typ_od.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_Typ_od.SySlownik;
      this.parent.parent.P_Typ_do.SySlownik = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_Typ_do.SySlownik;
      this.parent.parent.P_DzEkspl_od.Data = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_DzEkspl_od.Data;
      this.parent.parent.P_DzEkspl_do.Data = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_DzEkspl_do.Data;
      // Value bounds go out as v_WPBrutto S_Podsumowanie but come back from the helper's
      // PAR_Wartosc_Od and PAR_Wartosc_Do S_Kwota.
      this.parent.parent.v_WPBrutto_od.S_Podsumowanie = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_Wartosc_Od.S_Kwota;
      this.parent.parent.v_WPBrutto_do.S_Podsumowanie = this.ProgPlusZakres_na_wydruk_8_PROC.PAR_Wartosc_Do.S_Kwota;
    }

    public virtual void Run()
    {
      // The control must be on FormStack before the loop, because RowLoadData reads and writes it.
      // It is removed only after Terminate.
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(this.executionControl);
      int rowNumber = 0;
      // The loop ends when RowLoadData returns false. Given the loaded-row check there, that
      // happens at the latest on the second call, so RowInitialize runs at most once.
      while (this.RowLoadData(rowNumber))
      {
        this.RowInitialize();
        this.executionControl.ApplicationEvents();
        ++rowNumber;
      }
      this.Terminate();
      FormStack.Stack.Remove(this.executionControl);
    }

    public virtual void Run(string ParamPAR_O_CO_PYTAC)
    {
      // Writes the backing field directly, so the starting value is normalized but neither marks
      // the field dirty nor raises the update event.
      this.field_PAR_O_CO_PYTAC = Language.ZeroStr(ParamPAR_O_CO_PYTAC, this.FormatPAR_O_CO_PYTAC);
      this.Run();
    }

    public virtual void Terminate()
    {
      // Does nothing if RowInitialize never created a helper.
      if (this.ProgPlusZakres_na_wydruk_8_PROC != null)
        this.ProgPlusZakres_na_wydruk_8_PROC.Terminate();
    }

    public virtual void CloseForm()
    {
      if (this.ProgPlusZakres_na_wydruk_8_PROC != null)
        this.ProgPlusZakres_na_wydruk_8_PROC.CloseForm();
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys are disabled while loading and re-enabled on every return path.
      this.executionControl.DisableKeys = true;
      bool flag1 = true;
      int currentDataRow = this.executionControl.CurrentDataRow;
      // Any row already loaded ends loading. For example, after row 0 is loaded CurrentDataRow is
      // 0, which is not -1, so the next call returns false.
      if (currentDataRow != -1)
      {
        if (flag1)
        {
          this.executionControl.DisableKeys = false;
          return false;
        }
      }
      bool flag2 = this.DataInitialize(RowNumber);
      // The row number is recorded even when DataInitialize fails. The dirty flag is reset on both
      // outcomes, so freshly loaded data is not reported as changed.
      this.executionControl.CurrentDataRow = RowNumber;
      if (flag2)
      {
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        return true;
      }
      this.ResetDirty();
      this.executionControl.DisableKeys = false;
      return false;
    }

    private bool DataInitialize(int RowNumber)
    {
      // Has no data to load and always reports success, so RowLoadData succeeds whenever
      // CurrentDataRow is -1.
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Handles no keys and returns false whatever sendKeyBack is.
      return false;
    }
  }
}
