/*
 * Drives a label-printing run built on the KMPRuntime flow. Run pushes an ExecutionControl onto
 * the form stack, seeds month and year from the logged user's date, and then loops over rows. On
 * each row it loads a default for vKodInwMob, lets the Wczytaj_mcRok task confirm or change month
 * and year, and, when vPokaz or vDrukuj is set, wraps a run of the Drukowanie_kodow_kreskowych
 * task between calls that produce and then pass on the working file name. All fields are
 * registered by name with a FieldStack at construction, and dirty flags are cleared after every
 * row load. Terminate and CloseForm forward only to those child tasks and programs that have been
 * created.
 */
namespace ZenteNor.P_Drukowanie_etykiet_nowa {
  using ZenteNor.AllPrograms;

  public class P_Drukowanie_etykiet_nowa : ZenteNor.AllPrograms.IP_Drukowanie_etykiet_nowa {
    private const string format_vNrInwOD = "XXXXXXXXXX";
    private const string format_vNrInwDO = "XXXXXXXXXX";
    private const string format_vKodInwMob = "XX";
    
    /// <summary>
    /// Created in Run; RowLoadData reads and writes it, so calling RowLoadData before Run would
    /// dereference null.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    /// <summary>
    /// Set by the matching property setter only when the normalised value differs, cleared by
    /// ResetDirty after each row load, and exposed to the FieldStack through the last lambda in
    /// RegisterFields.
    /// </summary>
    public bool isDirty_vNrInwOD;
    public bool isDirty_vNrInwDO;
    public bool isDirty_vKodInwMob;

    /// <summary>
    /// Only the constructor taking parentControl assigns this; the parameterless constructor leaves
    /// it null.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(true, true)]
    public object parent;
    
    /// <summary>
    /// Replaced on every row that needs them; the previous instance is terminated first so at most
    /// one of each is held.
    /// </summary>
    public Drukowanie_kodow_kreskowych TaskDrukowanie_kodow_kreskowych;
    public Wczytaj_mcRok TaskWczytaj_mcRok;
    
    /// <summary>
    /// Stay null until RowInitialize first fetches them from the ClassRepository, which is why
    /// Terminate, CloseForm and ProcessKeys check for null.
    /// </summary>
    public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
    public ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
    public ZenteNor.AllPrograms.IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
      
    private RalsaDex.DataMiesiac data_vMies = new RalsaDex.DataMiesiac();
    private RalsaDex.DataRok data_vRok = new RalsaDex.DataRok();
    private RalsaDex.DataTak_Nie_P data_vPokaz = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_vDrukuj = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataTak_Nie_P data_vKoniec = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataPelny_plik data_vRoboczy = new RalsaDex.DataPelny_plik();
    private RalsaDex.DataPelny_plik data_vEtykietki = new RalsaDex.DataPelny_plik();
    private RalsaDex.DataKonto_anal_ data_vSyMod = new RalsaDex.DataKonto_anal_();
    private RalsaDex.DataSY_zakladu_Z data_vZakOD = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataSY_zakladu_Z data_vZakDO = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataKRST data_vKRSTOD = new RalsaDex.DataKRST();
    private RalsaDex.DataKRST data_vKRSTDO = new RalsaDex.DataKRST();
    /// <summary>
    /// The initial value goes through the same ZeroStr call the setter uses, so assigning "" right
    /// after construction compares equal and raises no event and sets no dirty flag.
    /// </summary>
    public string field_vNrInwOD = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");
    public string field_vNrInwDO = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");
    private RalsaDex.DataSySlownik data_vGrupaMajOD = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vGrupaMajDO = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vRodzMajOD = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vRodzMajDO = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vSGWOD = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vSGWDO = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vRodzDzOD = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vRodzDzDO = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vTypOD = new RalsaDex.DataSySlownik();
    private RalsaDex.DataSySlownik data_vTyoDO = new RalsaDex.DataSySlownik();
    public string field_vKodInwMob = KMPRuntime.Lang.Language.ZeroStr("", "XX");
    
    /// <summary>
    /// Registration must happen in both constructors so the FieldStack exists before any runtime
    /// access by name.
    /// </summary>
    public P_Drukowanie_etykiet_nowa() {
      RegisterFields();
    }
    public P_Drukowanie_etykiet_nowa(object parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    public virtual RalsaDex.DataMiesiac vMies {
      get {
        return data_vMies;
      }
    }

    public virtual RalsaDex.DataRok vRok {
      get {
        return data_vRok;
      }
    }

    public virtual RalsaDex.DataTak_Nie_P vPokaz {
      get {
        return data_vPokaz;
      }
    }

    public virtual RalsaDex.DataTak_Nie_P vDrukuj {
      get {
        return data_vDrukuj;
      }
    }

    public virtual RalsaDex.DataTak_Nie_P vKoniec {
      get {
        return data_vKoniec;
      }
    }

    public virtual RalsaDex.DataPelny_plik vRoboczy {
      get {
        return data_vRoboczy;
      }
    }

    public virtual RalsaDex.DataPelny_plik vEtykietki {
      get {
        return data_vEtykietki;
      }
    }

    public virtual RalsaDex.DataKonto_anal_ vSyMod {
      get {
        return data_vSyMod;
      }
    }

    public virtual RalsaDex.DataSY_zakladu_Z vZakOD {
      get {
        return data_vZakOD;
      }
    }

    public virtual RalsaDex.DataSY_zakladu_Z vZakDO {
      get {
        return data_vZakDO;
      }
    }

    public virtual RalsaDex.DataKRST vKRSTOD {
      get {
        return data_vKRSTOD;
      }
    }

    public virtual RalsaDex.DataKRST vKRSTDO {
      get {
        return data_vKRSTDO;
      }
    }

    public virtual string FormatvNrInwOD {
      get {
        return "XXXXXXXXXX";
      }
    }

    public virtual string vNrInwOD {
      get {
        return field_vNrInwOD;
      }
      set {
        // The incoming value is normalised with ZeroStr before comparing, so two inputs that
        // normalise alike count as no change; on a real change the field is stored, the dirty flag
        // set and subscribers called with null event args.
        if (field_vNrInwOD != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXX")) {
          field_vNrInwOD = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXX");
          isDirty_vNrInwOD = true;
          if (handler_vNrInwOD != null) {
            handler_vNrInwOD(this, null);
          }
        }
      }
    }

    public virtual string FormatvNrInwDO {
      get {
        return "XXXXXXXXXX";
      }
    }

    public virtual string vNrInwDO {
      get {
        return field_vNrInwDO;
      }
      set {
        // Same pattern as vNrInwOD: normalise, compare, store, mark dirty, notify.
        if (field_vNrInwDO != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXX")) {
          field_vNrInwDO = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXX");
          isDirty_vNrInwDO = true;
          if (handler_vNrInwDO != null) {
            handler_vNrInwDO(this, null);
          }
        }
      }
    }

    public virtual RalsaDex.DataSySlownik vGrupaMajOD {
      get {
        return data_vGrupaMajOD;
      }
    }

    public virtual RalsaDex.DataSySlownik vGrupaMajDO {
      get {
        return data_vGrupaMajDO;
      }
    }

    public virtual RalsaDex.DataSySlownik vRodzMajOD {
      get {
        return data_vRodzMajOD;
      }
    }

    public virtual RalsaDex.DataSySlownik vRodzMajDO {
      get {
        return data_vRodzMajDO;
      }
    }

    public virtual RalsaDex.DataSySlownik vSGWOD {
      get {
        return data_vSGWOD;
      }
    }

    public virtual RalsaDex.DataSySlownik vSGWDO {
      get {
        return data_vSGWDO;
      }
    }

    public virtual RalsaDex.DataSySlownik vRodzDzOD {
      get {
        return data_vRodzDzOD;
      }
    }

    public virtual RalsaDex.DataSySlownik vRodzDzDO {
      get {
        return data_vRodzDzDO;
      }
    }

    public virtual RalsaDex.DataSySlownik vTypOD {
      get {
        return data_vTypOD;
      }
    }

    public virtual RalsaDex.DataSySlownik vTyoDO {
      get {
        return data_vTyoDO;
      }
    }

    public virtual string FormatvKodInwMob {
      get {
        return format_vKodInwMob;
      }
    }

    public virtual string vKodInwMob {
      get {
        return field_vKodInwMob;
      }
      set {
        // Unlike the two inventory-number setters this one takes its format from the constant
        // rather than a literal; behaviour is otherwise identical.
        if (field_vKodInwMob != KMPRuntime.Lang.Language.ZeroStr(value, format_vKodInwMob)) {
          field_vKodInwMob = KMPRuntime.Lang.Language.ZeroStr(value, format_vKodInwMob);
          isDirty_vKodInwMob = true;
          if (handler_vKodInwMob != null) {
            handler_vKodInwMob(this, null);
          }
        }
      }
    }
    
    // Notification events for fields

    
    public event System.EventHandler eventUpdate_vNrInwOD {
      // Subscription changes are serialised on this instance's monitor; the setters invoke the
      // delegate without taking the lock.
      add {
        lock(this) {
          handler_vNrInwOD += value;
        }
      }
      remove {
        lock(this) {
          handler_vNrInwOD -= value;
        }
      }
    }
    private System.EventHandler handler_vNrInwOD;

    
    public event System.EventHandler eventUpdate_vNrInwDO {
      add {
        lock(this) {
          handler_vNrInwDO += value;
        }
      }
      remove {
        lock(this) {
          handler_vNrInwDO -= value;
        }
      }
    }
    private System.EventHandler handler_vNrInwDO;

    
    public event System.EventHandler eventUpdate_vKodInwMob {
      add {
        lock(this) {
          handler_vKodInwMob += value;
        }
      }
      remove {
        lock(this) {
          handler_vKodInwMob -= value;
        }
      }
    }
    private System.EventHandler handler_vKodInwMob;

    private void RegisterFields() {
      // The FieldStack must exist before any Register call below, since every data wrapper and
      // string field registers into it.
      reflect = new KMPRuntime.Lang.FieldStack(this, true);
      data_vMies.Register(reflect, "vMies");
      data_vRok.Register(reflect, "vRok");
      data_vPokaz.Register(reflect, "vPokaz");
      data_vDrukuj.Register(reflect, "vDrukuj");
      data_vKoniec.Register(reflect, "vKoniec");
      data_vRoboczy.Register(reflect, "vRoboczy");
      data_vEtykietki.Register(reflect, "vEtykietki");
      data_vSyMod.Register(reflect, "vSyMod");
      data_vZakOD.Register(reflect, "vZakOD");
      data_vZakDO.Register(reflect, "vZakDO");
      data_vKRSTOD.Register(reflect, "vKRSTOD");
      data_vKRSTDO.Register(reflect, "vKRSTDO");
      // The registration passes four accessors: a getter through the property, a setter through
      // the property (normalises and raises the event), a raw setter that writes the field
      // directly without normalising, marking dirty or notifying, and a dirty-flag reader.
      reflect.Register("vNrInwOD", null, typeof(string), () => { return vNrInwOD; }, (val) => { vNrInwOD = (string) val; }, (val) => { field_vNrInwOD = (string) val; }, () => { return isDirty_vNrInwOD; });
      reflect.Register("vNrInwDO", null, typeof(string), () => { return vNrInwDO; }, (val) => { vNrInwDO = (string) val; }, (val) => { field_vNrInwDO = (string) val; }, () => { return isDirty_vNrInwDO; });
      data_vGrupaMajOD.Register(reflect, "vGrupaMajOD");
      data_vGrupaMajDO.Register(reflect, "vGrupaMajDO");
      data_vRodzMajOD.Register(reflect, "vRodzMajOD");
      data_vRodzMajDO.Register(reflect, "vRodzMajDO");
      data_vSGWOD.Register(reflect, "vSGWOD");
      data_vSGWDO.Register(reflect, "vSGWDO");
      data_vRodzDzOD.Register(reflect, "vRodzDzOD");
      data_vRodzDzDO.Register(reflect, "vRodzDzDO");
      data_vTypOD.Register(reflect, "vTypOD");
      data_vTyoDO.Register(reflect, "vTyoDO");
      reflect.Register("vKodInwMob", null, typeof(string), () => { return vKodInwMob; }, (val) => { vKodInwMob = (string) val; }, (val) => { field_vKodInwMob = (string) val; }, () => { return isDirty_vKodInwMob; });
    }
    
    // Code operating on dirty bits for dynamic fields
 
    private void ResetDirty() {
      // Clears every dirty flag, both the wrappers' own flags and the three string flags, so after
      // RowLoadData the flags reflect only changes made during the following row.
      vMies.isDirty_Miesiac = false;
      vRok.isDirty_Rok = false;
      vPokaz.isDirty_Tak_Nie_P = false;
      vDrukuj.isDirty_Tak_Nie_P = false;
      vKoniec.isDirty_Tak_Nie_P = false;
      vRoboczy.isDirty_Pelny_plik = false;
      vEtykietki.isDirty_Pelny_plik = false;
      vSyMod.isDirty_Konto_anal_ = false;
      vZakOD.isDirty_SY_zakladu_Z = false;
      vZakDO.isDirty_SY_zakladu_Z = false;
      vKRSTOD.isDirty_KRST = false;
      vKRSTDO.isDirty_KRST = false;
      isDirty_vNrInwOD = false;
      isDirty_vNrInwDO = false;
      vGrupaMajOD.isDirty_SySlownik = false;
      vGrupaMajDO.isDirty_SySlownik = false;
      vRodzMajOD.isDirty_SySlownik = false;
      vRodzMajDO.isDirty_SySlownik = false;
      vSGWOD.isDirty_SySlownik = false;
      vSGWDO.isDirty_SySlownik = false;
      vRodzDzOD.isDirty_SySlownik = false;
      vRodzDzDO.isDirty_SySlownik = false;
      vTypOD.isDirty_SySlownik = false;
      vTyoDO.isDirty_SySlownik = false;
      isDirty_vKodInwMob = false;
    }
    
    // Function used to run the program

    public static P_Drukowanie_etykiet_nowa Provide(object parentControl) {   
        // Each call returns a fresh instance bound to parentControl; nothing is cached.
        return new P_Drukowanie_etykiet_nowa(parentControl);
    }

    private void TaskInitialize() {      
      // Only the starting values; RowInitialize hands them to Wczytaj_mcRok and adopts whatever
      // month and year it returns.
      vMies.Miesiac = KMPRuntime.Lang.Dates.Month(KMPRuntime.Auth.Users.LoggedUserDate);
      vRok.Rok = KMPRuntime.Auth.Users.LoggedUserDate.Year;
    }
    
    private void RowInitialize() {
      // A new program instance is fetched on every row, and the current vKodInwMob is passed in as
      // the value to start from.
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "KODINWMOB", false, 0M, vKodInwMob);
      // The result is assigned through the setter, so a changed code raises eventUpdate_vKodInwMob
      // and marks it dirty.
      vKodInwMob = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
      // The task from the previous row is terminated before a new one is provided, so repeated
      // rows do not leave earlier instances running.
      if (TaskWczytaj_mcRok != null) TaskWczytaj_mcRok.Terminate();
      TaskWczytaj_mcRok = Wczytaj_mcRok.Provide(this);
      TaskWczytaj_mcRok.Run(vMies.Miesiac, vRok.Rok);
      // Month and year are copied back from the task's own fields, so any change made there
      // becomes the program's current period.
      vMies.Miesiac = TaskWczytaj_mcRok.v1Mies.Miesiac;
      vRok.Rok = TaskWczytaj_mcRok.v1Rok.Rok;
      // The printing branch runs when either flag is set; if both are false the row only refreshes
      // defaults and the period.
      if (vPokaz.Tak_Nie_P || vDrukuj.Tak_Nie_P) {
        ProgPlusiNazwa_ROB_losowy = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy>(this);
        // The current working file name is passed in and replaced by the name returned in
        // RET_Plik_roboczy, which the printing task then sees through vRoboczy.
        ProgPlusiNazwa_ROB_losowy.Run(vRoboczy.Pelny_plik);
        vRoboczy.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
        // vPokaz is cleared before printing, but vDrukuj is left as it was, so a row with vDrukuj
        // still set enters this branch again.
        vPokaz.Tak_Nie_P = false;
        if (TaskDrukowanie_kodow_kreskowych != null) TaskDrukowanie_kodow_kreskowych.Terminate();
        TaskDrukowanie_kodow_kreskowych = Drukowanie_kodow_kreskowych.Provide(this);
        TaskDrukowanie_kodow_kreskowych.Run();
        ProgPlusiKasuj_ROB = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKasuj_ROB>(this);
        // The same working file name used for printing is handed on, and vRoboczy is overwritten
        // with P_Plik_roboczy from that program.
        ProgPlusiKasuj_ROB.Run(vRoboczy.Pelny_plik);
        vRoboczy.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
      }
    }

    public virtual void Run() {
      // The control is pushed onto the form stack for the whole run and removed only after
      // Terminate, so child tasks run while it is on the stack.
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      TaskInitialize();
      // Each pass loads row i, then initialises it and lets the runtime process application
      // events; the loop ends on the first false from RowLoadData.
      for(int i = 0; RowLoadData(i); i++) {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      // Child tasks are terminated before this program's control leaves the form stack.
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }
    
    /// <summary>
    /// Terminates every child that was ever created; references are kept, so a later call
    /// terminates the same instances again.
    /// </summary>
    public virtual void Terminate() {
      if (TaskDrukowanie_kodow_kreskowych != null) TaskDrukowanie_kodow_kreskowych.Terminate();
      if (TaskWczytaj_mcRok != null) TaskWczytaj_mcRok.Terminate();
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
      if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
      if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
    }
    
    /// <summary>
    /// Forwards form closing to each existing child task and program, in the same order as
    /// Terminate.
    /// </summary>
    public virtual void CloseForm() {
      if (TaskDrukowanie_kodow_kreskowych != null) TaskDrukowanie_kodow_kreskowych.CloseForm();
      if (TaskWczytaj_mcRok != null) TaskWczytaj_mcRok.CloseForm();
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
      if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.CloseForm();
      if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.CloseForm();
    }
    
    public virtual bool RowLoadData(int RowNumber) {
      // Keys stay disabled while a row loads, and every return path below re-enables them.
      executionControl.DisableKeys = true;
      bool result = false;
      // An exit request from vKoniec or Esc is honoured only once a row has been loaded. For
      // example, with CurrentDataRow at -1 row 0 loads anyway and sets CurrentDataRow to 0, and
      // then row 1 returns false. Esc is polled only when vKoniec is false.
      if (vKoniec.Tak_Nie_P || KMPRuntime.Lang.Keyboard.PoolEscKey()) {
        if (executionControl.CurrentDataRow != -1) {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      result = DataInitialize(RowNumber);
      // The row number is recorded whether or not loading succeeded.
      executionControl.CurrentDataRow = RowNumber;
      if (result) {
        // Flags are cleared on both outcomes, so no change made while loading counts as dirty.
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    
    private bool DataInitialize(int RowNumber) {
      // Always succeeds, so the row loop ends only through the exit check in RowLoadData.
      return true;     
    }
    
    public virtual bool ProcessKeys(bool sendKeyBack) {
      // Forwards keys only to the three repository programs, not to the two tasks, and always
      // reports the key as unhandled.
      if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
      if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
      if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
