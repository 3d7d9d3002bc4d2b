/*
 * Collects two values, a default code fetched under the keys AMOR and KODINWMOB and the path of a
 * labels file in the temp folder, then runs the label printing task and passes that file to
 * zebra.exe. Run pushes an execution control onto the form stack, fills the values in
 * TaskInitialize, loops over rows, then prints in TaskFinalize and shuts down the helper programs.
 * Each PAR_ and v value is reachable through typed properties and, by its display name, through
 * the FieldStack built in RegisterFields. Helper program references are filled only during Run, so
 * the teardown methods check them for null first.
 */
namespace ZenteNor.Drukowanie_kodow_kreskowych
{
  public class Drukowanie_kodow_kreskowych : ZenteNor.AllPrograms.IDrukowanie_kodow_kreskowych
  {
    private const string format_PAR_KRST = "###";
    private const string format_PAR_NrInw = "UUUUUUUUUU";
    private const string format_vKodInwMob = "XX";

    /// <summary>
    /// Created anew by each call to Run and used by RowLoadData to track the current row and block
    /// keys while a row loads.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    /// <summary>
    /// Name-based access to every value of this program, built by RegisterFields from the
    /// constructors.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;
    private RalsaDex.DataNZ_asortymentu data_PAR_Nazwa = new RalsaDex.DataNZ_asortymentu();
    public int field_PAR_KRST;
    public bool isDirty_PAR_KRST;
    /// <summary>
    /// Starts as the empty string passed through ZeroStr with the field's format, so it already has
    /// the form the setter produces.
    /// </summary>
    public string field_PAR_NrInw = KMPRuntime.Lang.Language.ZeroStr("", format_PAR_NrInw);
    public bool isDirty_PAR_NrInw;
    private RalsaDex.DataSY_zakladu_Z data_PAR_SyZak = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataKonto_anal_ data_PAR_SyMOd = new RalsaDex.DataKonto_anal_();
    private RalsaDex.Datanazwa_1 data_PAR_NaMOd = new RalsaDex.Datanazwa_1();
    private RalsaDex.DataPelny_plik data_vEtykietki = new RalsaDex.DataPelny_plik();
    public string field_vKodInwMob = KMPRuntime.Lang.Language.ZeroStr("", format_vKodInwMob);
    public bool isDirty_vKodInwMob;
    [KMPRuntime.Attribute.ParentProgram(true, true)]
    public object parent;
    public Druk_etykiet TaskDruk_etykiet;
    public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
    public ZenteNor.AllPrograms.IDaj_sciezke_TEMPSystem_PROC ProgDaj_sciezke_TEMPSystem_PROC;

    public Drukowanie_kodow_kreskowych()
      : base()
    {
      RegisterFields();
    }
    public Drukowanie_kodow_kreskowych(object parentControl)
      : base()
    {
      parent = parentControl;
      RegisterFields();
    }
    public virtual RalsaDex.DataNZ_asortymentu PAR_Nazwa
    {
      get
      {
        return data_PAR_Nazwa;
      }
    }
    public virtual string FormatPAR_KRST
    {
      get
      {
        return format_PAR_KRST;
      }
    }
    public virtual int PAR_KRST
    {
      get
      {
        return field_PAR_KRST;
      }
      set
      {
        // Setting the value it already holds changes nothing, so the dirty flag and update event
        // mean a real change.
        if (field_PAR_KRST != value)
        {
          field_PAR_KRST = value;
          isDirty_PAR_KRST = true;
          if (eventUpdate_PAR_KRST != null)
            eventUpdate_PAR_KRST(this, null);
        }
      }
    }
    public event System.EventHandler eventUpdate_PAR_KRST;
    public virtual string PAR_KRST_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str(PAR_KRST, format_PAR_KRST);
      }
      set
      {
        PAR_KRST = KMPRuntime.Lang.Language.ValInt(value, format_PAR_KRST);
      }
    }
    public virtual string FormatPAR_NrInw
    {
      get
      {
        return format_PAR_NrInw;
      }
    }
    public virtual string PAR_NrInw
    {
      get
      {
        return field_PAR_NrInw;
      }
      set
      {
        // Incoming text is passed through ZeroStr before the comparison, so a value that formats
        // to the current one raises no event.
        if (field_PAR_NrInw != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_NrInw))
        {
          field_PAR_NrInw = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_NrInw);
          isDirty_PAR_NrInw = true;
          if (eventUpdate_PAR_NrInw != null)
            eventUpdate_PAR_NrInw(this, null);
        }
      }
    }
    public event System.EventHandler eventUpdate_PAR_NrInw;
    public virtual RalsaDex.DataSY_zakladu_Z PAR_SyZak
    {
      get
      {
        return data_PAR_SyZak;
      }
    }
    public virtual RalsaDex.DataKonto_anal_ PAR_SyMOd
    {
      get
      {
        return data_PAR_SyMOd;
      }
    }
    public virtual RalsaDex.Datanazwa_1 PAR_NaMOd
    {
      get
      {
        return data_PAR_NaMOd;
      }
    }
    public virtual RalsaDex.DataPelny_plik vEtykietki
    {
      get
      {
        return data_vEtykietki;
      }
    }
    public virtual string FormatvKodInwMob
    {
      get
      {
        return format_vKodInwMob;
      }
    }
    public virtual string vKodInwMob
    {
      get
      {
        return field_vKodInwMob;
      }
      set
      {
        // Same rule as PAR_NrInw: only a value that differs after ZeroStr formatting sets the
        // dirty flag and raises eventUpdate_vKodInwMob.
        if (field_vKodInwMob != KMPRuntime.Lang.Language.ZeroStr(value, format_vKodInwMob))
        {
          field_vKodInwMob = KMPRuntime.Lang.Language.ZeroStr(value, format_vKodInwMob);
          isDirty_vKodInwMob = true;
          if (eventUpdate_vKodInwMob != null)
            eventUpdate_vKodInwMob(this, null);
        }
      }
    }
    public event System.EventHandler eventUpdate_vKodInwMob;
    private void RegisterFields()
    {
      // Each scalar gets three setters: one through the property, which sets the dirty flag and
      // raises the event, one that writes the backing field with neither, and one that reads the
      // dirty flag. Data objects register their own entries under the given name.
      reflect = new KMPRuntime.Lang.FieldStack(this, true);
      data_PAR_Nazwa.Register(reflect, "PAR Nazwa");
      reflect.Register(
        "PAR KRST",
        null,
        typeof(int),
        delegate { return PAR_KRST; },
        delegate(object val) { PAR_KRST = (int)val; },
        delegate(object val) { field_PAR_KRST = (int)val; },
        delegate { return isDirty_PAR_KRST; });
      reflect.Register(
        "PAR NrInw",
        null,
        typeof(string),
        delegate { return PAR_NrInw; },
        delegate(object val) { PAR_NrInw = (string)val; },
        delegate(object val) { field_PAR_NrInw = (string)val; },
        delegate { return isDirty_PAR_NrInw; });
      data_PAR_SyZak.Register(reflect, "PAR SyZak");
      data_PAR_SyMOd.Register(reflect, "PAR SyMOd");
      data_PAR_NaMOd.Register(reflect, "PAR NaMOd");
      data_vEtykietki.Register(reflect, "vEtykietki");
      reflect.Register(
        "vKodInwMob",
        null,
        typeof(string),
        delegate { return vKodInwMob; },
        delegate(object val) { vKodInwMob = (string)val; },
        delegate(object val) { field_vKodInwMob = (string)val; },
        delegate { return isDirty_vKodInwMob; });
    }
    /// <summary>
    /// Called after every row load, so a change made while the row loaded does not count as dirty
    /// later.
    /// </summary>
    private void ResetDirty()
    {
      PAR_Nazwa.isDirty_NZ_asortymentu = false;
      isDirty_PAR_KRST = false;
      isDirty_PAR_NrInw = false;
      PAR_SyZak.isDirty_SY_zakladu_Z = false;
      PAR_SyMOd.isDirty_Konto_anal_ = false;
      PAR_NaMOd.isDirty_nazwa_1 = false;
      vEtykietki.isDirty_Pelny_plik = false;
      isDirty_vKodInwMob = false;
    }
    /// <summary>
    /// Factory used in place of the constructor; the parent it gets is kept in the field marked
    /// ParentProgram.
    /// </summary>
    public static Drukowanie_kodow_kreskowych Provide(object parentControl)
    {
      return new Drukowanie_kodow_kreskowych(parentControl);
    }
    private void TaskInitialize()
    {
      // The current vKodInwMob goes in as an argument, and the result read back from RET_ALFA
      // replaces it.
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide <ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      ProgDaj_parametry_Wpisz_domyslne.Run(@"AMOR", 0, @"KODINWMOB", false, 0M, vKodInwMob);
      vKodInwMob = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
      ProgDaj_sciezke_TEMPSystem_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide <ZenteNor.AllPrograms.IDaj_sciezke_TEMPSystem_PROC>(this);
      // The temp path returned by the helper replaces the file name, then the trimmed path gets
      // etykiety.txt appended, so a returned temp folder path with trailing spaces still yields
      // that folder followed by etykiety.txt.
      ProgDaj_sciezke_TEMPSystem_PROC.Run(vEtykietki.Pelny_plik);
      vEtykietki.Pelny_plik = ProgDaj_sciezke_TEMPSystem_PROC.RET_Sciezka_do_temp_a.Pelny_plik;
      vEtykietki.Pelny_plik = KMPRuntime.Lang.Strings.STrim(vEtykietki.Pelny_plik) + @"etykiety.txt";
    }
    private void TaskFinalize()
    {
      // Any earlier labels task is ended before a fresh one is provided and run.
      if (TaskDruk_etykiet != null)
        TaskDruk_etykiet.Terminate();
      TaskDruk_etykiet = Druk_etykiet.Provide(this);
      TaskDruk_etykiet.Run();
      // Quotes are stripped from the path before it is wrapped in quotes, so zebra.exe gets the
      // whole file path as one quoted argument.
      KMPRuntime.Lang.External.ExternalProgramCall("zebra.exe \"" + KMPRuntime.Lang.Strings.STrim(vEtykietki.Pelny_plik).Replace("\"", "") + "\"", true);
    }
    public virtual void Run()
    {
      // The control is added to the global form stack before any other work and removed only after
      // Terminate has ended the helper programs.
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      TaskInitialize();
      // The loop stops when RowLoadData returns false, and each loaded row gives the runtime one
      // call to process pending application events.
      for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
        executionControl.ApplicationEvents();
      TaskFinalize();
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }
    public virtual void Run(string ParamPAR_Nazwa, int? ParamPAR_KRST, string ParamPAR_NrInw, int? ParamPAR_SyZak, int? ParamPAR_SyMOd, string ParamPAR_NaMOd)
    {
      {
// Parameters go straight into backing fields, so these assignments set no dirty flags and raise no
// update events. A null int parameter keeps the existing value, while string parameters are always
// overwritten after ZeroStr formatting.
PAR_Nazwa.field_NZ_asortymentu = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Nazwa, PAR_Nazwa.FormatNZ_asortymentu);
      if (ParamPAR_KRST != null)
        field_PAR_KRST = (int)ParamPAR_KRST;
      field_PAR_NrInw = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_NrInw, FormatPAR_NrInw);
      if (ParamPAR_SyZak != null)
        PAR_SyZak.field_SY_zakladu_Z = (int)ParamPAR_SyZak;
      if (ParamPAR_SyMOd != null)
        PAR_SyMOd.field_Konto_anal_ = (int)ParamPAR_SyMOd;
      PAR_NaMOd.field_nazwa_1 = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_NaMOd, PAR_NaMOd.Formatnazwa_1);
      Run();
      };
    }
    public virtual void Terminate()
    {
      // Stops the labels task and both helper programs, each only if it was created; calling it
      // again repeats those calls.
      if (TaskDruk_etykiet != null)
        TaskDruk_etykiet.Terminate();
      if ((ProgDaj_parametry_Wpisz_domyslne != null))
        ProgDaj_parametry_Wpisz_domyslne.Terminate();
      if ((ProgDaj_sciezke_TEMPSystem_PROC != null))
        ProgDaj_sciezke_TEMPSystem_PROC.Terminate();
    }
    public virtual void CloseForm()
    {
      // Same null checks as Terminate, but each child object gets CloseForm instead.
      if (TaskDruk_etykiet != null)
        TaskDruk_etykiet.CloseForm();
      if ((ProgDaj_parametry_Wpisz_domyslne != null))
        ProgDaj_parametry_Wpisz_domyslne.CloseForm();
      if ((ProgDaj_sciezke_TEMPSystem_PROC != null))
        ProgDaj_sciezke_TEMPSystem_PROC.CloseForm();
    }
    public virtual bool RowLoadData(int RowNumber)
    {
      bool rowLoaded;
      // Keys are disabled while a row loads, and every return path enables them again.
      executionControl.DisableKeys = true;
      bool tested = true;
      tested = tested || KMPRuntime.Lang.Keyboard.PoolEscKey();
      {
        // Because tested starts as true, the only thing that decides here is the row index: once
        // CurrentDataRow holds an index other than -1, the call returns false and the Run loop
        // ends.
        if (executionControl.CurrentDataRow != -1)
          if (tested)
          {
            executionControl.DisableKeys = false;
            return false;
          }
      }
      rowLoaded = DataInitialize(RowNumber);
      {
        // The row number is stored even when loading fails, so the next call hits the early return
        // above.
        executionControl.CurrentDataRow = RowNumber;
        if (rowLoaded)
        {
          ResetDirty();
          executionControl.DisableKeys = false;
          return true;
        }
                  ResetDirty();
          executionControl.DisableKeys = false;
          return false;
      }
    }
    /// <summary>
    /// Always returns true here, so any row that passes the check above counts as loaded.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }
    /// <summary>
    /// Forwards the key to both helper programs when present, ignores what they return, and always
    /// reports the key as unhandled.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      {
      if ((ProgDaj_parametry_Wpisz_domyslne != null))
        ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
      if ((ProgDaj_sciezke_TEMPSystem_PROC != null))
        ProgDaj_sciezke_TEMPSystem_PROC.ProcessKeys(sendKeyBack);
      return false;
      }
    }
  }
}
