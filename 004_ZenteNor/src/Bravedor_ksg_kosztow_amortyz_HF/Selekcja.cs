/*
 * Runs one selection step of the depreciation cost report on behalf of a parent program. Run
 * registers an execution context and points the ROB_Opcje table at the parent's option file.
 * TaskInitialize can refresh the parent's report range through the range-building program. Each
 * loaded row then creates a work file, fills it via Buduj_ROB, prints it via Wydruk unless ESC was
 * flagged, and deletes it. Terminate and CloseForm cascade to every child task and program that
 * has been created.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
  public class Selekcja
  {

    /// <summary>
    /// Created anew on each Run and pushed onto FormStack for its duration; RowLoadData reads and
    /// updates its CurrentDataRow and DisableKeys.
    /// </summary>
    public ExecutionControl executionControl;

    private const string format_v_sa_bledy = "X";
    private const string format_v_sa_AnNKUP0 = "X";
    private const string format_vSaPolisy = "X";

    /// <summary>
    /// Name-based access to the three flags, built by RegisterFields in both constructors.
    /// </summary>
    public FieldStack reflect;

    #region "Variables and formatting"
    public Boolean field_v_sa_bledy;
    public Boolean isDirty_v_sa_bledy;
    public Boolean field_v_sa_AnNKUP0;
    public Boolean isDirty_v_sa_AnNKUP0;
    public Boolean field_vSaPolisy;
    public Boolean isDirty_vSaPolisy;
    /// <summary>
    /// Must be set before Run, because the initialization and row steps read and write the parent's
    /// fields; the parameterless constructor leaves it null.
    /// </summary>
    [ParentProgram(false, true)]
    public ZenteNor.Bravedor_ksg_kosztow_amortyz_HF.Bravedor_ksg_kosztow_amortyz_HF parent;
    public Wydruk TaskWydruk;
    public Buduj_ROB TaskBuduj_ROB;
    public ZenteNor.AllPrograms.IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
    public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
    public ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
    public ZenteNor.AllPrograms.IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
    #endregion

    public Selekcja()
    {
        RegisterFields();
    }
    public Selekcja(ZenteNor.Bravedor_ksg_kosztow_amortyz_HF.Bravedor_ksg_kosztow_amortyz_HF parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    public virtual string Formatv_sa_bledy
    {
      get { return format_v_sa_bledy; }
    }
    #region "Properties"
    /// <summary>
    /// The setter acts only on a real change: it stores the value, marks it dirty and raises
    /// eventUpdate_v_sa_bledy with null event args. Assigning the current value raises nothing.
    /// </summary>
    public virtual Boolean v_sa_bledy
    {
      get { return field_v_sa_bledy; }
      set {      if (field_v_sa_bledy != value)
             { field_v_sa_bledy = value; isDirty_v_sa_bledy = true; if (eventUpdate_v_sa_bledy != null) { eventUpdate_v_sa_bledy(this, null);}}      }
    }
    /// <summary>
    /// Text view of the flag, converted both ways with Formatv_sa_bledy, so writes also go through
    /// the change check and event.
    /// </summary>
    public virtual string v_sa_bledy_String
    {
      get { return v_sa_bledy.Str(Formatv_sa_bledy);}
      set { v_sa_bledy = value.ValBool(Formatv_sa_bledy); }
    }
    #endregion

    public virtual string Formatv_sa_AnNKUP0
    {
      get { return format_v_sa_AnNKUP0; }
    }
    #region "Properties"
    public virtual Boolean v_sa_AnNKUP0
    {
      get { return field_v_sa_AnNKUP0; }
      set {      if (field_v_sa_AnNKUP0 != value)
             { field_v_sa_AnNKUP0 = value; isDirty_v_sa_AnNKUP0 = true; if (eventUpdate_v_sa_AnNKUP0 != null) { eventUpdate_v_sa_AnNKUP0(this, null);}}      }
    }
    public virtual string v_sa_AnNKUP0_String
    {
      get { return v_sa_AnNKUP0.Str(Formatv_sa_AnNKUP0);}
      set { v_sa_AnNKUP0 = value.ValBool(Formatv_sa_AnNKUP0); }
    }
    #endregion

    public virtual string FormatvSaPolisy
    {
      get { return format_vSaPolisy; }
    }
    #region "Properties"
    public virtual Boolean vSaPolisy
    {
      get { return field_vSaPolisy; }
      set {      if (field_vSaPolisy != value)
             { field_vSaPolisy = value; isDirty_vSaPolisy = true; if (eventUpdate_vSaPolisy != null) { eventUpdate_vSaPolisy(this, null);}}      }
    }
    /// <summary>
    /// Writes parse the text with FormatvSaPolisy and pass through the vSaPolisy setter, so they
    /// set the dirty flag and raise the event.
    /// </summary>
    public virtual string vSaPolisy_String
    {
      get { return vSaPolisy.Str(FormatvSaPolisy);}
      set { vSaPolisy = value.ValBool(FormatvSaPolisy); }
    }
    #endregion


    public event EventHandler eventUpdate_v_sa_bledy;
    public event EventHandler eventUpdate_v_sa_AnNKUP0;
    public event EventHandler eventUpdate_vSaPolisy;

    /// <summary>
    /// For each flag it registers a display name, a getter, a setter through the property (dirty
    /// plus event), a raw setter that writes only the backing field, and a dirty query. The first
    /// two display names differ from the property names, so lookups by name must use the registered
    /// strings.
    /// </summary>
    private void RegisterFields ()
    {
        reflect = new FieldStack(this);
        reflect.Register("v-sa bledy", null, typeof(bool), () => v_sa_bledy, val => v_sa_bledy = (bool)val, val => field_v_sa_bledy = (bool)val, () => isDirty_v_sa_bledy);
        reflect.Register("v-sa AnNKUP<>0", null, typeof(bool), () => v_sa_AnNKUP0, val => v_sa_AnNKUP0 = (bool)val, val => field_v_sa_AnNKUP0 = (bool)val, () => isDirty_v_sa_AnNKUP0);
        reflect.Register("vSaPolisy", null, typeof(bool), () => vSaPolisy, val => vSaPolisy = (bool)val, val => field_vSaPolisy = (bool)val, () => isDirty_vSaPolisy);
    }

    /// <summary>
    /// Run by RowLoadData after every row load, so dirty flags only reflect changes made since the
    /// last load.
    /// </summary>
    private void ResetDirty ()
    {
      isDirty_v_sa_bledy = false;
      isDirty_v_sa_AnNKUP0 = false;
      isDirty_vSaPolisy = false;
    }
    public static Selekcja Provide(ZenteNor.Bravedor_ksg_kosztow_amortyz_HF.Bravedor_ksg_kosztow_amortyz_HF parentControl)
    {
      return new Selekcja(parentControl);
    }
    /// <summary>
    /// Precondition: parent is non-null.
    /// </summary>
    private void TaskInitialize()
    {
      // Only when the option flag is set is the range program run. Its outputs are copied back
      // field by field so the parent uses the possibly edited range, the chosen option and the ESC
      // flag.
      if(parent.v_Czy_Opcja)
      {
      ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusBudowanie_zakresu_PROC>(this);
      // The ten-'z' strings and the empty strings are bounds for ranges the parent does not
      // supply. The dates span DateTime(0L) to 31 Dec 9999, and the current user's name is passed
      // in upper case.
      ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, "", Strings.Repeat("z", 10), "", Strings.Repeat("z", 10), parent.P_RoMaj_Od.SySlownik, parent.P_RoMaj_Do.SySlownik, "", Strings.Repeat("z", 10), "", Strings.Repeat("z", 10), "", Strings.Repeat("z", 10), new DateTime(0L), new DateTime(9999, 12, 31), KMPRuntime.Auth.Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
      parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
      parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
      parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
      parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
      parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
      parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
      parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
      parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
      parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
      parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
      parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
      parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
      parent.P_RoMaj_Od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
      parent.P_RoMaj_Do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
      parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
      parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
      }
      // Any earlier centre program is terminated before a new one shows the wait message.
      if (ProgPlusiCentr != null) {ProgPlusiCentr.Terminate();}
      ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
      ProgPlusiCentr.Run("Proszę czekać");
    }
    private void RowInitialize()
    {
      // A work file name is generated from the parent's current path and written back, so
      // Buduj_ROB, Wydruk and Kasuj_ROB all see the same file.
      ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy>(this);
      ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_ROB.Pelny_plik);
      parent.v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
      if (ProgPlusiCentr != null) {ProgPlusiCentr.Terminate();}
      ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
      ProgPlusiCentr.Run("Proszę czekać przygotowuję wydruk");
      vSaPolisy = false;
      if (TaskBuduj_ROB != null) { TaskBuduj_ROB.Terminate();}
      TaskBuduj_ROB = ZenteNor.Bravedor_ksg_kosztow_amortyz_HF.Buduj_ROB.Provide(this);
      TaskBuduj_ROB.Run();
      // The report is printed only when the parent's ESC flag is not set. The work file is deleted
      // either way.
      if(!parent.v_Czy_nacis_ESC)
      {
      if (TaskWydruk != null) { TaskWydruk.Terminate();}
      TaskWydruk = ZenteNor.Bravedor_ksg_kosztow_amortyz_HF.Wydruk.Provide(this);
      TaskWydruk.Run();
      }
      ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKasuj_ROB>(this);
      ProgPlusiKasuj_ROB.Run(parent.v_plik_ROB.Pelny_plik);
      // The path returned by the delete program replaces the parent's work file path.
      parent.v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
    }
    private void InitDatabaseNames()
    {
      // The table source is the trimmed option file path. Run resets it after the loop, so this
      // mapping holds only while Run is active.
      RalsaDex.TableROB_Opcje.SetSource((parent.v_Plik_Opcja.Pelny_plik).STrim());
    }
    public virtual void Run()
    {
            executionControl = new ExecutionControl('Q', true,true,true,true);
            FormStack.Stack.Add(executionControl);
      InitDatabaseNames();
      TaskInitialize();
      // The loop runs as long as RowLoadData returns true. Each pass processes one row and then
      // lets application events run.
      for(int RowCount=0; RowLoadData(RowCount); RowCount++)
      {
        RowInitialize();executionControl.ApplicationEvents();;
      }
      // Terminate is called before the context is removed from FormStack and before the table
      // source is reset.
      Terminate();
            FormStack.Stack.Remove(executionControl);
            RalsaDex.TableROB_Opcje.ResetSource();
    }
    /// <summary>
    /// Child tasks and programs are terminated in a fixed order, and CloseForm then closes the
    /// forms of whatever was created.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskWydruk != null) {TaskWydruk.Terminate();}
      if (TaskBuduj_ROB != null) {TaskBuduj_ROB.Terminate();}
      if (ProgPlusBudowanie_zakresu_PROC != null) {ProgPlusBudowanie_zakresu_PROC.Terminate();}
      if (ProgPlusiCentr != null) {ProgPlusiCentr.Terminate();}
      if (ProgPlusiNazwa_ROB_losowy != null) {ProgPlusiNazwa_ROB_losowy.Terminate();}
      if (ProgPlusiKasuj_ROB != null) {ProgPlusiKasuj_ROB.Terminate();}
      CloseForm();

    }
    public virtual void CloseForm()
    {
      if (TaskWydruk != null) {TaskWydruk.CloseForm();}
      if (TaskBuduj_ROB != null) {TaskBuduj_ROB.CloseForm();};
      if (ProgPlusBudowanie_zakresu_PROC != null) {ProgPlusBudowanie_zakresu_PROC.CloseForm();};
      if (ProgPlusiCentr != null) {ProgPlusiCentr.CloseForm();};
      if (ProgPlusiNazwa_ROB_losowy != null) {ProgPlusiNazwa_ROB_losowy.CloseForm();};
      if (ProgPlusiKasuj_ROB != null) {ProgPlusiKasuj_ROB.CloseForm();};
    }
    /// <summary>
    /// A row is loaded by DataInitialize, which returns true. Keys are disabled during the load,
    /// and on both outcomes the dirty flags are reset and keys are re-enabled.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
            bool result;
            executionControl.DisableKeys = true;
            // escPressed starts true, so Keyboard.PoolEscKey is not evaluated, and any call made
            // once CurrentDataRow is no longer -1 returns false.
            var escPressed = true;
            escPressed = escPressed || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1)
            {
                if (escPressed)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            // The row index is recorded even when loading fails, which changes the CurrentDataRow
            // check on the next call.
            executionControl.CurrentDataRow = RowNumber;
            if (result)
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
    /// Keys are forwarded only to the range, file-name and delete programs, not to the centre
    /// program or the tasks. The method always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (ProgPlusBudowanie_zakresu_PROC != null) { ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack); }
      if (ProgPlusiNazwa_ROB_losowy != null) { ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack); }
      if (ProgPlusiKasuj_ROB != null) { ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack); }
      return false;
    }
  }
}
