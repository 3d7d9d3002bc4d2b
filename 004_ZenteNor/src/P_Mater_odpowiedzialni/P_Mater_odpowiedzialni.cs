/*
 * Runs one program pass: Run pushes a new ExecutionControl onto the shared form stack, and
 * TaskInitialize starts the menu-start program, resolves the working year and runs Pierwszy_link.
 * It then loads the ODPBRANZ default into v_odpbranz, and a row loop follows. Each row clears
 * v_modyfikacja and restarts Obsluga_wykazu. RowLoadData stops the loop once v_modyfikacja is
 * false or Esc is pooled, then TaskFinalize runs the menu-stop program and Terminate shuts down
 * every child. Scalar state follows one pattern (backing field, dirty flag, change event), and
 * each value is registered by display name in a FieldStack so the runtime can read and write it.
 */
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.P_Mater_odpowiedzialni
{
  public class P_Mater_odpowiedzialni : ZenteNor.AllPrograms.IP_Mater_odpowiedzialni
  {
    /// <summary>
    /// Format strings are passed unchanged to Language.Str and Language.ValBool/ValInt for the
    /// matching property, so the text form of each value goes through them in both directions.
    /// </summary>
    const string format_P_Czy_slownik = "X";
    const string format_P_Range = "X";
    const string format_v_modyfikacja = "X";
    const string format_v0_jeden_zaklad = "X";
    const string format_v0_Klucz = "#";
    const string format_v_odpbranz = "X";
  
    /// <summary>
    /// A new instance is created on each Run call and added to FormStack.Stack for the duration of
    /// that run; RowLoadData reads CurrentDataRow and toggles DisableKeys on it, so it must exist
    /// before the row loop starts.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    /// <summary>
    /// Built once in RegisterFields from either constructor, so every registered value is reachable
    /// by name before Run is called.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;
    
    //stan pol
    public bool field_P_Czy_slownik; 
    /// <summary>
    /// Each isDirty_ flag is set only by its property setter when the value actually changes, and
    /// ResetDirty clears all of them after every row load; writes through the raw field or Run's
    /// parameter overload leave it untouched.
    /// </summary>
    public bool isDirty_P_Czy_slownik; 
    public bool field_P_Range; 
    public bool isDirty_P_Range; 
    public bool field_v_modyfikacja; 
    public bool isDirty_v_modyfikacja; 
    public bool field_v0_jeden_zaklad; 
    public bool isDirty_v0_jeden_zaklad; 
    public int field_v0_Klucz; 
    public bool isDirty_v0_Klucz; 
    public bool field_v_odpbranz; 
    public bool isDirty_v_odpbranz; 
    
    //definicje zadan
    
    [KMPRuntime.Attribute.ParentProgram(true, true)]
    public object parent;
    
    /// <summary>
    /// Child tasks and programs stay null until the step that creates them, which is why Terminate,
    /// CloseForm and ProcessKeys check each one for null first.
    /// </summary>
    public ZenteNor.P_Mater_odpowiedzialni.Pierwszy_link TaskPierwszy_link;
    public ZenteNor.P_Mater_odpowiedzialni.Obsluga_wykazu TaskObsluga_wykazu;
    public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
    public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
    public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    
    /// <summary>
    /// Raised only from the matching property setter, after the field and dirty flag are updated,
    /// with this as sender and null event args.
    /// </summary>
    private event System.EventHandler handler_P_Czy_slownik;
    private event System.EventHandler handler_P_Range;
    private event System.EventHandler handler_v_modyfikacja;
    private event System.EventHandler handler_v0_jeden_zaklad;
    private event System.EventHandler handler_v0_Klucz;
    private event System.EventHandler handler_v_odpbranz;
    
    //pola danych
    private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
    /// <summary>
    /// RET_ fields are filled only through the parameter overload of Run in this class.
    /// </summary>
    private RalsaDex.DataSY_zakladu_Z data_RET_SyZak = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataKonto_anal_ data_RET_SyStan = new RalsaDex.DataKonto_anal_();
    private RalsaDex.DataKonto_anal_ data_RET_SyMod = new RalsaDex.DataKonto_anal_();
    /// <summary>
    /// The Od/Do pairs are set through Run's parameter overload; nothing in this class reads them.
    /// </summary>
    private RalsaDex.DataSY_zakladu_Z data_P_Range_Od_SyZak = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataSY_zakladu_Z data_P_Range_Do_SyZak = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataKonto_anal_ data_P_Range_Od_SyStan = new RalsaDex.DataKonto_anal_();
    private RalsaDex.DataKonto_anal_ data_P_Range_Do_SyStan = new RalsaDex.DataKonto_anal_();
    /// <summary>
    /// v0_Rok holds the year actually used: a copy of PAR_Rok, or the result of
    /// PlusDaj_Rok_ZENREREX when PAR_Rok is 0.
    /// </summary>
    private RalsaDex.DataRok data_v0_Rok = new RalsaDex.DataRok();
    private RalsaDex.DataSY_zakladu_Z data_v0_SyZak = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataKonto_anal_ data_v0_SyStan = new RalsaDex.DataKonto_anal_();
    private RalsaDex.DataKonto_anal_ data_v0_SyMod = new RalsaDex.DataKonto_anal_();
    private RalsaDex.Datanazwa_1 data_v0_NaMod = new RalsaDex.Datanazwa_1();
    private RalsaDex.DataSY_zakladu_Z data_v0_SyZak_gdy_1 = new RalsaDex.DataSY_zakladu_Z();
    
    /// <summary>
    /// Both constructors call RegisterFields, so reflect is populated no matter how the instance is
    /// made; this one leaves parent null.
    /// </summary>
    public P_Mater_odpowiedzialni()
    {
      RegisterFields();
    }
    
    public P_Mater_odpowiedzialni(object parentControl)
    {parent = parentControl;
      RegisterFields();
    }
    
    public virtual RalsaDex.DataRok PAR_Rok {get{return data_PAR_Rok;}}
    public virtual RalsaDex.DataSY_zakladu_Z RET_SyZak {get{return data_RET_SyZak;}}
    public virtual RalsaDex.DataKonto_anal_ RET_SyStan {get{return data_RET_SyStan;}}
    public virtual RalsaDex.DataKonto_anal_ RET_SyMod {get{return data_RET_SyMod;}}
    public virtual string FormatP_Czy_slownik {get {return format_P_Czy_slownik;}}
    /// <summary>
    /// The setter is a no-op for an equal value, so assigning the same value twice marks nothing
    /// dirty and raises no event.
    /// </summary>
    public virtual bool P_Czy_slownik {get{return field_P_Czy_slownik;} set
      {
        if (field_P_Czy_slownik != value)
        {
          field_P_Czy_slownik = value;
          isDirty_P_Czy_slownik = true;
          if (handler_P_Czy_slownik != null)
            handler_P_Czy_slownik(this, null);
        }
      }
    }
    /// <summary>
    /// Reading formats the bool with format_P_Czy_slownik; writing parses through ValBool and then
    /// goes through the P_Czy_slownik setter, so dirty tracking and the change event still apply.
    /// </summary>
    public virtual string P_Czy_slownik_String
    {
      get {return KMPRuntime.Lang.Language.Str(P_Czy_slownik, format_P_Czy_slownik);}
set {P_Czy_slownik = KMPRuntime.Lang.Language.ValBool(value, format_P_Czy_slownik, null, false);}
    }
    
    public virtual string FormatP_Range {get {return format_P_Range;}}
    public virtual bool P_Range {get{return field_P_Range;} set
      {
        if (field_P_Range != value)
        {
          field_P_Range = value;
          isDirty_P_Range = true;
          if (handler_P_Range != null)
            handler_P_Range(this, null);
        }
      }
    }
    public virtual string P_Range_String
    {
      get {return KMPRuntime.Lang.Language.Str(P_Range, format_P_Range);}
set {P_Range = KMPRuntime.Lang.Language.ValBool(value, format_P_Range, null, false);}
    }
    
    public virtual RalsaDex.DataSY_zakladu_Z P_Range_Od_SyZak {get{return data_P_Range_Od_SyZak;}}
    public virtual RalsaDex.DataSY_zakladu_Z P_Range_Do_SyZak {get{return data_P_Range_Do_SyZak;}}
    public virtual RalsaDex.DataKonto_anal_ P_Range_Od_SyStan {get{return data_P_Range_Od_SyStan;}}
    public virtual RalsaDex.DataKonto_anal_ P_Range_Do_SyStan {get{return data_P_Range_Do_SyStan;}}
    public virtual string Formatv_modyfikacja {get {return format_v_modyfikacja;}}
    public virtual bool v_modyfikacja {get{return field_v_modyfikacja;} set
      {
        if (field_v_modyfikacja != value)
        {
          field_v_modyfikacja = value;
          isDirty_v_modyfikacja = true;
          if (handler_v_modyfikacja != null)
            handler_v_modyfikacja(this, null);
        }
      }
    }
    public virtual string v_modyfikacja_String
    {
      get {return KMPRuntime.Lang.Language.Str(v_modyfikacja, format_v_modyfikacja);}
set {v_modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_v_modyfikacja, null, false);}
    }
    
    public virtual RalsaDex.DataRok v0_Rok {get{return data_v0_Rok;}}
    public virtual RalsaDex.DataSY_zakladu_Z v0_SyZak {get{return data_v0_SyZak;}}
    public virtual RalsaDex.DataKonto_anal_ v0_SyStan {get{return data_v0_SyStan;}}
    public virtual RalsaDex.DataKonto_anal_ v0_SyMod {get{return data_v0_SyMod;}}
    public virtual RalsaDex.Datanazwa_1 v0_NaMod {get{return data_v0_NaMod;}}
    public virtual string Formatv0_jeden_zaklad {get {return format_v0_jeden_zaklad;}}
    public virtual bool v0_jeden_zaklad {get{return field_v0_jeden_zaklad;} set
      {
        if (field_v0_jeden_zaklad != value)
        {
          field_v0_jeden_zaklad = value;
          isDirty_v0_jeden_zaklad = true;
          if (handler_v0_jeden_zaklad != null)
            handler_v0_jeden_zaklad(this, null);
        }
      }
    }
    public virtual string v0_jeden_zaklad_String
    {
      get {return KMPRuntime.Lang.Language.Str(v0_jeden_zaklad, format_v0_jeden_zaklad);}
set {v0_jeden_zaklad = KMPRuntime.Lang.Language.ValBool(value, format_v0_jeden_zaklad, null, false);}
    }
    
    public virtual RalsaDex.DataSY_zakladu_Z v0_SyZak_gdy_1 {get{return data_v0_SyZak_gdy_1;}}
    public virtual string Formatv0_Klucz {get {return format_v0_Klucz;}}
    /// <summary>
    /// Same change-only pattern as the bool properties; TaskInitialize sets it to 1, which marks it
    /// dirty and raises eventUpdate_v0_Klucz if it was 0.
    /// </summary>
    public virtual int v0_Klucz {get{return field_v0_Klucz;} set
      {
        if (field_v0_Klucz != value)
        {
          field_v0_Klucz = value;
          isDirty_v0_Klucz = true;
          if (handler_v0_Klucz != null)
            handler_v0_Klucz(this, null);
        }
      }
    }
    public virtual string v0_Klucz_String
    {
      get {return KMPRuntime.Lang.Language.Str(v0_Klucz, format_v0_Klucz);}
// Parsed with ValInt and the "#" format, then assigned through the v0_Klucz setter.
set {v0_Klucz = KMPRuntime.Lang.Language.ValInt(value, format_v0_Klucz, null, 0);}
    }
    
    public virtual string Formatv_odpbranz {get {return format_v_odpbranz;}}
    public virtual bool v_odpbranz {get{return field_v_odpbranz;} set
      {
        if (field_v_odpbranz != value)
        {
          field_v_odpbranz = value;
          isDirty_v_odpbranz = true;
          if (handler_v_odpbranz != null)
            handler_v_odpbranz(this, null);
        }
      }
    }
    public virtual string v_odpbranz_String
    {
      get {return KMPRuntime.Lang.Language.Str(v_odpbranz, format_v_odpbranz);}
set {v_odpbranz = KMPRuntime.Lang.Language.ValBool(value, format_v_odpbranz, null, false);}
    }
    
    /// <summary>
    /// Each eventUpdate_ accessor pair only adds or removes a subscriber on the private handler, so
    /// subscribers are notified by the setter of the same value.
    /// </summary>
    public event System.EventHandler eventUpdate_P_Czy_slownik
    {
      add{this.handler_P_Czy_slownik += value;      }
      remove{this.handler_P_Czy_slownik -= value;      }
    }
    
    public event System.EventHandler eventUpdate_P_Range
    {
      add{this.handler_P_Range += value;      }
      remove{this.handler_P_Range -= value;      }
    }
    
    public event System.EventHandler eventUpdate_v_modyfikacja
    {
      add{this.handler_v_modyfikacja += value;      }
      remove{this.handler_v_modyfikacja -= value;      }
    }
    
    public event System.EventHandler eventUpdate_v0_jeden_zaklad
    {
      add{this.handler_v0_jeden_zaklad += value;      }
      remove{this.handler_v0_jeden_zaklad -= value;      }
    }
    
    public event System.EventHandler eventUpdate_v0_Klucz
    {
      add{this.handler_v0_Klucz += value;      }
      remove{this.handler_v0_Klucz -= value;      }
    }
    
    public event System.EventHandler eventUpdate_v_odpbranz
    {
      add{this.handler_v_odpbranz += value;      }
      remove{this.handler_v_odpbranz -= value;      }
    }
    
    /// <summary>
    /// Data objects register themselves under a display name, while scalars pass five items: the
    /// name, the type, a getter, a setter that goes through the property, and a raw setter that
    /// writes the field directly. The raw setter sets no dirty flag and raises no event, and the
    /// last item returns the dirty flag.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new KMPRuntime.Lang.FieldStack(this, true);
      data_PAR_Rok.Register(reflect, "PAR Rok");
      data_RET_SyZak.Register(reflect, "RET SyZak");
      data_RET_SyStan.Register(reflect, "RET SyStan");
      data_RET_SyMod.Register(reflect, "RET SyMod");
      // The two setter lambdas differ on purpose: the first goes through P_Czy_slownik and fires
      // its event, the second writes field_P_Czy_slownik silently.
      reflect.Register("P Czy slownik" , null, typeof(bool), () => {return P_Czy_slownik;}, (val) => {P_Czy_slownik = (bool)val;}, (val) => {field_P_Czy_slownik = (bool)val;}, () => {return isDirty_P_Czy_slownik;});
      reflect.Register("P Range" , null, typeof(bool), () => {return P_Range;}, (val) => {P_Range = (bool)val;}, (val) => {field_P_Range = (bool)val;}, () => {return isDirty_P_Range;});
      data_P_Range_Od_SyZak.Register(reflect, "P Range Od SyZak");
      data_P_Range_Do_SyZak.Register(reflect, "P Range Do SyZak");
      data_P_Range_Od_SyStan.Register(reflect, "P Range Od SyStan");
      data_P_Range_Do_SyStan.Register(reflect, "P Range Do SyStan");
      reflect.Register("v-modyfikacja" , null, typeof(bool), () => {return v_modyfikacja;}, (val) => {v_modyfikacja = (bool)val;}, (val) => {field_v_modyfikacja = (bool)val;}, () => {return isDirty_v_modyfikacja;});
      data_v0_Rok.Register(reflect, "v0-Rok");
      data_v0_SyZak.Register(reflect, "v0-SyZak");
      data_v0_SyStan.Register(reflect, "v0-SyStan");
      data_v0_SyMod.Register(reflect, "v0-SyMod");
      data_v0_NaMod.Register(reflect, "v0-NaMod");
      reflect.Register("v0-jeden zaklad" , null, typeof(bool), () => {return v0_jeden_zaklad;}, (val) => {v0_jeden_zaklad = (bool)val;}, (val) => {field_v0_jeden_zaklad = (bool)val;}, () => {return isDirty_v0_jeden_zaklad;});
      data_v0_SyZak_gdy_1.Register(reflect, "v0-SyZak (gdy 1)");
      reflect.Register("v0-Klucz" , null, typeof(int), () => {return v0_Klucz;}, (val) => {v0_Klucz = (int)val;}, (val) => {field_v0_Klucz = (int)val;}, () => {return isDirty_v0_Klucz;});
      reflect.Register("v-odpbranz" , null, typeof(bool), () => {return v_odpbranz;}, (val) => {v_odpbranz = (bool)val;}, (val) => {field_v_odpbranz = (bool)val;}, () => {return isDirty_v_odpbranz;});
    }
    
    /// <summary>
    /// Clears every dirty flag, including the flags inside each Data object, so after a row load a
    /// set flag means the value changed during that row.
    /// </summary>
    private void ResetDirty()
    {
      PAR_Rok.isDirty_Rok = false; 
      RET_SyZak.isDirty_SY_zakladu_Z = false; 
      RET_SyStan.isDirty_Konto_anal_ = false; 
      RET_SyMod.isDirty_Konto_anal_ = false; 
      isDirty_P_Czy_slownik = false; 
      isDirty_P_Range = false; 
      P_Range_Od_SyZak.isDirty_SY_zakladu_Z = false; 
      P_Range_Do_SyZak.isDirty_SY_zakladu_Z = false; 
      P_Range_Od_SyStan.isDirty_Konto_anal_ = false; 
      P_Range_Do_SyStan.isDirty_Konto_anal_ = false; 
      isDirty_v_modyfikacja = false; 
      v0_Rok.isDirty_Rok = false; 
      v0_SyZak.isDirty_SY_zakladu_Z = false; 
      v0_SyStan.isDirty_Konto_anal_ = false; 
      v0_SyMod.isDirty_Konto_anal_ = false; 
      v0_NaMod.isDirty_nazwa_1 = false; 
      isDirty_v0_jeden_zaklad = false; 
      v0_SyZak_gdy_1.isDirty_SY_zakladu_Z = false; 
      isDirty_v0_Klucz = false; 
      isDirty_v_odpbranz = false; 
    }
    
    /// <summary>
    /// Static factory that passes parentControl to the constructor, so the result is already
    /// registered with reflect.
    /// </summary>
    public static ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni Provide(object parentControl)
    {
      return new ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni(parentControl);
    }
    
    /// <summary>
    /// Order matters here: v0_Rok must be settled before Daj_parametry_Wpisz_domyslne is called,
    /// because the year is one of its arguments.
    /// </summary>
    private void TaskInitialize()
    {  //zpmu_start
      ProgPlusiZapisz_START_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
      ProgPlusiZapisz_START_pozycja_menu_PR.Run();
      //ZENREREX.Włącz DaRok
      this.v0_Rok.Rok = this.PAR_Rok.Rok;
      // True only when PAR_Rok.Rok is 0. For example, with PAR_Rok.Rok = 0, v0_Rok.Rok is first
      // set to 0, then replaced by RET_Rok.Rok from PlusDaj_Rok_ZENREREX; with a nonzero year the
      // copied value is kept.
      if (!((this.PAR_Rok.Rok != 0)))
      {
        {
          ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
          // The argument is v0_Rok.Rok, which equals PAR_Rok.Rok (0) at this point.
          ProgPlusDaj_Rok_ZENREREX.Run(this.v0_Rok.Rok);
          this.v0_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
          //Włącz DaRok
        }
      }
      // Setting v_modyfikacja to true here matters for RowLoadData, where a false v_modyfikacja
      // ends the row loop once a row has been loaded.
      this.v_modyfikacja = true;
      this.v0_Klucz = 1;
      TaskPierwszy_link = ZenteNor.P_Mater_odpowiedzialni.Pierwszy_link.Provide(this);
      //Pierwszy_link
      TaskPierwszy_link.Run();
      //Włącz parametry_Wpisz domyślne
      ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
      // The current v_odpbranz is passed along with the "AMOR" and "ODPBRANZ" identifiers and the
      // resolved year; the next line replaces it with the program's RET_LOG result.
      ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", this.v0_Rok.Rok, "ODPBRANZ", this.v_odpbranz);
      // Goes through the v_odpbranz setter, so eventUpdate_v_odpbranz fires only if the returned
      // value differs from the previous one.
      this.v_odpbranz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
    }
    
    /// <summary>
    /// Runs after the row loop ends and before Terminate, so the stop program is created and run
    /// before the cascade that terminates it.
    /// </summary>
    private void TaskFinalize()
    {ProgPlusiZapisz_STOP_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
      ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
      //zpmu_stop
    }
    
    /// <summary>
    /// Clearing v_modyfikacja first means the next RowLoadData call stops the loop unless it has
    /// been set back to true in the meantime. Any previous Obsluga_wykazu is terminated before a
    /// new one is created, so only one is held at a time.
    /// </summary>
    private void RowInitialize()
    {
      this.v_modyfikacja = false;
      if (TaskObsluga_wykazu != null)
        TaskObsluga_wykazu.Terminate();
      TaskObsluga_wykazu = ZenteNor.P_Mater_odpowiedzialni.Obsluga_wykazu.Provide(this);
      //Obsluga_wykazu
      TaskObsluga_wykazu.Run();
    }
    
    /// <summary>
    /// The flow is strictly sequential: initialize, loop rows, finalize, terminate, and only then
    /// remove executionControl from the stack.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, false, true, false);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      TaskInitialize();
      // RowNum counts rows from 0; the loop ends as soon as RowLoadData returns false, and each
      // loaded row runs RowInitialize and then lets the execution control handle application
      // events.
      for(int RowNum = 0; RowLoadData(RowNum); RowNum++)
      {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      TaskFinalize();
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }
    
    /// <summary>
    /// Each non-null argument is written straight into the backing field, bypassing the setters, so
    /// no dirty flag or change event results; null leaves the current value. All values are applied
    /// before the parameterless Run starts.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok, int? ParamRET_SyZak, int? ParamRET_SyStan, int? ParamRET_SyMod, bool? ParamP_Czy_slownik, bool? ParamP_Range, int? ParamP_Range_Od_SyZak, int? ParamP_Range_Do_SyZak, int? ParamP_Range_Od_SyStan, int? ParamP_Range_Do_SyStan)
    {
      if (ParamPAR_Rok != null)
        PAR_Rok.field_Rok = (int)ParamPAR_Rok;
      if (ParamRET_SyZak != null)
        RET_SyZak.field_SY_zakladu_Z = (int)ParamRET_SyZak;
      if (ParamRET_SyStan != null)
        RET_SyStan.field_Konto_anal_ = (int)ParamRET_SyStan;
      if (ParamRET_SyMod != null)
        RET_SyMod.field_Konto_anal_ = (int)ParamRET_SyMod;
      if (ParamP_Czy_slownik != null)
        field_P_Czy_slownik = (bool)ParamP_Czy_slownik;
      if (ParamP_Range != null)
        field_P_Range = (bool)ParamP_Range;
      if (ParamP_Range_Od_SyZak != null)
        P_Range_Od_SyZak.field_SY_zakladu_Z = (int)ParamP_Range_Od_SyZak;
      if (ParamP_Range_Do_SyZak != null)
        P_Range_Do_SyZak.field_SY_zakladu_Z = (int)ParamP_Range_Do_SyZak;
      if (ParamP_Range_Od_SyStan != null)
        P_Range_Od_SyStan.field_Konto_anal_ = (int)ParamP_Range_Od_SyStan;
      if (ParamP_Range_Do_SyStan != null)
        P_Range_Do_SyStan.field_Konto_anal_ = (int)ParamP_Range_Do_SyStan;
      Run();
    }
    
    /// <summary>
    /// Terminates every child that was created, then calls CloseForm, which walks the same children
    /// again to close their forms.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskPierwszy_link != null)
        TaskPierwszy_link.Terminate();
      if (TaskObsluga_wykazu != null)
        TaskObsluga_wykazu.Terminate();
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.Terminate();
      if (ProgDaj_parametry_Wpisz_domyslne != null)
        ProgDaj_parametry_Wpisz_domyslne.Terminate();
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
        CloseForm();
    }
  
    /// <summary>
    /// Only asks each created child to close its form.
    /// </summary>
    public virtual void CloseForm()
    {
      if (TaskPierwszy_link != null)
        TaskPierwszy_link.CloseForm();
      if (TaskObsluga_wykazu != null)
        TaskObsluga_wykazu.CloseForm();
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.CloseForm();
      if (ProgDaj_parametry_Wpisz_domyslne != null)
        ProgDaj_parametry_Wpisz_domyslne.CloseForm();
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
    }
  
    /// <summary>
    /// Keys are disabled for the whole load and re-enabled on every return path. Example: suppose
    /// CurrentDataRow is 0 after the first row and RowInitialize has cleared v_modyfikacja; then
    /// for RowNumber 1 noRecords is true and false is returned, ending Run's loop after a single
    /// row.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool ret;
      // Because of the short-circuit, PoolEscKey is called only while v_modyfikacja is true.
      bool noRecords = (! (v_modyfikacja == true)) || KMPRuntime.Lang.Keyboard.PoolEscKey();
      
      // While CurrentDataRow is -1, the stop test is skipped and the row is loaded anyway.
      if (executionControl.CurrentDataRow != -1)
      {
        {
          if (noRecords)
          {  //No more data for this loop
            executionControl.DisableKeys = false;
            return false;
          }
        }
      }
      // CurrentDataRow is updated whether or not DataInitialize succeeds, so later calls always
      // run the stop test.
      ret = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (ret)
      {
        // Dirty flags are cleared on both outcomes, so changes made during loading do not count as
        // row changes.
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
    
    /// <summary>
    /// Override point for per-row loading; here every row succeeds, so the row count depends only
    /// on the stop test in RowLoadData.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
        return true;
    }
    
    /// <summary>
    /// Forwards the key request to Pierwszy_link and the four helper programs when they exist,
    /// ignoring their results.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskPierwszy_link != null)
        TaskPierwszy_link.ProcessKeys(sendKeyBack);
      if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
        ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      if (ProgPlusDaj_Rok_ZENREREX != null)
        ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
      if (ProgDaj_parametry_Wpisz_domyslne != null)
        ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
      if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
        ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      // Always reports false, whatever the children return.
      return false;
    }
  }
}
