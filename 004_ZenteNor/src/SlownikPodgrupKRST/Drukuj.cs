/*
 * Runs one print job for the subgroup list. Run pushes a new ExecutionControl onto FormStack and
 * calls TaskInitialize, which sets defaults and lets the IiPobr_PAR_Wydr_WYDRUK program return the
 * print settings. Unless the returned v_esc flag is true, it then shows a wait message, runs the
 * Wydruk subtask and hands file, destination and density to IiObsluga_wydrukow_WYDRUK. A one-pass
 * row loop follows, then Terminate ends and closes the sub-programs before the control leaves the
 * stack. Settings live in plain fields and Data* holders, each with a dirty flag, reachable by
 * name through the reflect FieldStack; plain fields also raise an update event when they change.
 */
namespace ZenteNor.SlownikPodgrupKRST {
  using System;
  using RalsaDex;
  using KMPRuntime.Attribute;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  
  public class Drukuj {
    /// <summary>
    /// Each Data* holder is created with the object and kept for its lifetime; the DATAFIELD
    /// properties hand out these same instances, so callers edit them in place, and RegisterFields
    /// and ResetDirty reach their values and dirty flags through them.
    /// </summary>
    private DataPelny_plik data_v_plik = new DataPelny_plik();
    private DataGestosc_wydruku data_v_gest_wydr = new DataGestosc_wydruku();
    private DataDL_strony_wydruku data_v_dl_str_ = new DataDL_strony_wydruku();
    private DataEkrPrnPlikView data_v_ekrdr_plik = new DataEkrPrnPlikView();
    private DataKody_ster_drukarki data_v_kody_druk = new DataKody_ster_drukarki();
    private DataTak_Nie_P data_v_esc = new DataTak_Nie_P();
    /// <summary>
    /// Six print-line holders; this class only registers them in reflect (as v-N1 to v-N6) and
    /// clears their dirty flags.
    /// </summary>
    private DataLinia_wydruku data_v_N1 = new DataLinia_wydruku();
    private DataLinia_wydruku data_v_N2 = new DataLinia_wydruku();
    private DataLinia_wydruku data_v_N3 = new DataLinia_wydruku();
    private DataLinia_wydruku data_v_N4 = new DataLinia_wydruku();
    private DataLinia_wydruku data_v_N5 = new DataLinia_wydruku();
    private DataLinia_wydruku data_v_N6 = new DataLinia_wydruku();
    private DataCzasData_wydruk data_v_czasdata = new DataCzasData_wydruk();
    /// <summary>
    /// Created anew by each Run and kept on FormStack until Run ends; RowLoadData dereferences it,
    /// so RowLoadData must not be called before Run.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Name-based access to every field and holder, filled by RegisterFields in both constructors.
    /// </summary>
    public FieldStack reflect;
    
    // v-Symb.wydruku
    public bool isDirty_v_Symb_wydruku;
    /// <summary>
    /// Ten-character format; the setter stores only what Language.ZeroStr returns for the value
    /// with this format.
    /// </summary>
    private const string format_v_Symb_wydruku = "XXXXXXXXXX";
    public string field_v_Symb_wydruku = Language.ZeroStr("", format_v_Symb_wydruku);
    
    // v-szer.wydr.
    private const string format_v_szer_wydr_ = "###";
    /// <summary>
    /// Print width; TaskInitialize sets 80 before the parameter program runs and then takes
    /// whatever width that program returns.
    /// </summary>
    public int field_v_szer_wydr_;
    public bool isDirty_v_szer_wydr_;
    
    // v-dl.nagl
    private const string format_v_dl_nagl = "###";
    public int field_v_dl_nagl;
    public bool isDirty_v_dl_nagl;
    
    // v-operator
    public bool isDirty_v_operator;
    private const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_v_operator = Language.ZeroStr("", format_v_operator);
    
    // v-nr. linii
    private const string format_v_nr_linii = "###";
    public int field_v_nr_linii;
    public bool isDirty_v_nr_linii;
    
    // v-nr. strony
    private const string format_v_nr_strony = "###";
    public int field_v_nr_strony;
    public bool isDirty_v_nr_strony;
    
    // PARENT CONTROL
    [ParentProgram(false, true)] public BrowsePodgrupKRST parent;
    
    // PROGRAM INSTANCE
    public Wydruk TaskWydruk;
    
    // PROGRAM INTERFACE INSTANCES
    public ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
    public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
    public ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;
    
    // Constructors:
    public Drukuj() {
      RegisterFields();
    }
    
    public Drukuj(BrowsePodgrupKRST parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    
    // FIELD (v-Symb.wydruku)
    public virtual string Formatv_Symb_wydruku {
      get {
        return format_v_Symb_wydruku;
      }
    }
    
    public virtual string v_Symb_wydruku {
      get {
        return field_v_Symb_wydruku;
      }
      set {
        // Compares the formatted form, not the raw value: if the value formats to the string
        // already held, nothing changes, the dirty flag keeps its state and no event fires;
        // otherwise field, dirty flag and event change together.
        if (field_v_Symb_wydruku != Language.ZeroStr(value, format_v_Symb_wydruku)) {
          field_v_Symb_wydruku = Language.ZeroStr(value, format_v_Symb_wydruku); isDirty_v_Symb_wydruku = true; if (eventUpdate_v_Symb_wydruku != null) { eventUpdate_v_Symb_wydruku(this, (EventArgs)null); }
        }
      }
    }
    // DATAFIELD (v-plik)
    public virtual DataPelny_plik v_plik {
      get {
        return data_v_plik;
      }
    }
    
    // DATAFIELD (v-gest.wydr)
    public virtual DataGestosc_wydruku v_gest_wydr {
      get {
        return data_v_gest_wydr;
      }
    }
    
    // DATAFIELD (v-dl.str.)
    public virtual DataDL_strony_wydruku v_dl_str_ {
      get {
        return data_v_dl_str_;
      }
    }
    
    // DATAFIELD (v-ekr/dr./plik)
    public virtual DataEkrPrnPlikView v_ekrdr_plik {
      get {
        return data_v_ekrdr_plik;
      }
    }
    
    // DATAFIELD (v-kody druk)
    public virtual DataKody_ster_drukarki v_kody_druk {
      get {
        return data_v_kody_druk;
      }
    }
    
    // FIELD (v-szer.wydr.)
    public virtual string Formatv_szer_wydr_ {
      get {
        return "###";
      }
    }
    
    public virtual int v_szer_wydr_ {
      get {
        return field_v_szer_wydr_;
      }
      set {
        if (field_v_szer_wydr_ != value) {
          field_v_szer_wydr_ = value; isDirty_v_szer_wydr_ = true; if (eventUpdate_v_szer_wydr_ != null) { eventUpdate_v_szer_wydr_(this, (EventArgs)null); }
        }
      }
    }
    
    /// <summary>
    /// Text view of the width using format ###; the setter parses with Language.ValInt and goes
    /// through v_szer_wydr_, so text that parses to the current number (e.g. "80" while the width
    /// is 80) sets no dirty flag and raises no event.
    /// </summary>
    public virtual string v_szer_wydr__String {
      get {
        return Language.Str(v_szer_wydr_, "###");
      }
      set {
        v_szer_wydr_ = Language.ValInt(value, "###", null, 0);
      }
    }
    // DATAFIELD (v-esc)
    public virtual DataTak_Nie_P v_esc {
      get {
        return data_v_esc;
      }
    }
    
    // DATAFIELD (v-N1)
    public virtual DataLinia_wydruku v_N1 {
      get {
        return data_v_N1;
      }
    }
    
    // DATAFIELD (v-N2)
    public virtual DataLinia_wydruku v_N2 {
      get {
        return data_v_N2;
      }
    }
    
    // DATAFIELD (v-N3)
    public virtual DataLinia_wydruku v_N3 {
      get {
        return data_v_N3;
      }
    }
    
    // DATAFIELD (v-N4)
    public virtual DataLinia_wydruku v_N4 {
      get {
        return data_v_N4;
      }
    }
    
    // DATAFIELD (v-N5)
    public virtual DataLinia_wydruku v_N5 {
      get {
        return data_v_N5;
      }
    }
    
    // DATAFIELD (v-N6)
    public virtual DataLinia_wydruku v_N6 {
      get {
        return data_v_N6;
      }
    }
    
    // FIELD (v-dl.nagl)
    public virtual string Formatv_dl_nagl {
      get {
        return "###";
      }
    }
    
    public virtual int v_dl_nagl {
      get {
        return field_v_dl_nagl;
      }
      set {
        if (field_v_dl_nagl != value) {
          field_v_dl_nagl = value; isDirty_v_dl_nagl = true; if (eventUpdate_v_dl_nagl != null) { eventUpdate_v_dl_nagl(this, (EventArgs)null); }
        }
      }
    }
    
    public virtual string v_dl_nagl_String {
      get {
        return Language.Str(v_dl_nagl, "###");
      }
      set {
        v_dl_nagl = Language.ValInt(value, "###", null, 0);
      }
    }
    // DATAFIELD (v-czas/data)
    public virtual DataCzasData_wydruk v_czasdata {
      get {
        return data_v_czasdata;
      }
    }
    
    // FIELD (v-operator)
    public virtual string Formatv_operator {
      get {
        return format_v_operator;
      }
    }
    
    public virtual string v_operator {
      get {
        return field_v_operator;
      }
      set {
        // Same rule as v_Symb_wydruku, with the longer operator format.
        if (field_v_operator != Language.ZeroStr(value, format_v_operator)) {
          field_v_operator = Language.ZeroStr(value, format_v_operator); isDirty_v_operator = true; if (eventUpdate_v_operator != null) { eventUpdate_v_operator(this, (EventArgs)null); }
        }
      }
    }
    // FIELD (v-nr. linii)
    public virtual string Formatv_nr_linii {
      get {
        return "###";
      }
    }
    
    public virtual int v_nr_linii {
      get {
        return field_v_nr_linii;
      }
      set {
        if (field_v_nr_linii != value) {
          field_v_nr_linii = value; isDirty_v_nr_linii = true; if (eventUpdate_v_nr_linii != null) { eventUpdate_v_nr_linii(this, (EventArgs)null); }
        }
      }
    }
    
    public virtual string v_nr_linii_String {
      get {
        return Language.Str(v_nr_linii, "###");
      }
      set {
        v_nr_linii = Language.ValInt(value, "###", null, 0);
      }
    }
    // FIELD (v-nr. strony)
    public virtual string Formatv_nr_strony {
      get {
        return "###";
      }
    }
    
    public virtual int v_nr_strony {
      get {
        return field_v_nr_strony;
      }
      set {
        if (field_v_nr_strony != value) {
          field_v_nr_strony = value; isDirty_v_nr_strony = true; if (eventUpdate_v_nr_strony != null) { eventUpdate_v_nr_strony(this, (EventArgs)null); }
        }
      }
    }
    
    public virtual string v_nr_strony_String {
      get {
        return Language.Str(v_nr_strony, "###");
      }
      set {
        v_nr_strony = Language.ValInt(value, "###", null, 0);
      }
    }
    // EVENTS
    public event EventHandler eventUpdate_v_Symb_wydruku;
    public event EventHandler eventUpdate_v_szer_wydr_;
    public event EventHandler eventUpdate_v_dl_nagl;
    public event EventHandler eventUpdate_v_operator;
    public event EventHandler eventUpdate_v_nr_linii;
    public event EventHandler eventUpdate_v_nr_strony;

    // REFLECTION REGISTRATION
    private void RegisterFields() {
      // Each plain field gets four delegates: a getter, a setter through the property (so dirty
      // flag and event apply), a setter that writes the backing field directly and skips both, and
      // a dirty-flag reader; each Data* holder registers its own entries under the name given.
      // Both constructors call this so reflect is ready before any other use.
      reflect = new FieldStack(this, false);
      reflect.Register("v-Symb.wydruku", null, typeof(string), delegate() { return this.v_Symb_wydruku; }, delegate(object val) { this.v_Symb_wydruku=((string)val); }, delegate(object val) { this.field_v_Symb_wydruku=((string)val); }, delegate() { return this.isDirty_v_Symb_wydruku; });
      data_v_plik.Register(reflect, "v-plik");
      data_v_gest_wydr.Register(reflect, "v-gest.wydr");
      data_v_dl_str_.Register(reflect, "v-dl.str.");
      data_v_ekrdr_plik.Register(reflect, "v-ekr/dr./plik");
      data_v_kody_druk.Register(reflect, "v-kody druk");
      reflect.Register("v-szer.wydr.", null, typeof(int), delegate() { return this.v_szer_wydr_; }, delegate(object val) { this.v_szer_wydr_=((int)val); }, delegate(object val) { this.field_v_szer_wydr_=((int)val); }, delegate() { return this.isDirty_v_szer_wydr_; });
      data_v_esc.Register(reflect, "v-esc");
      data_v_N1.Register(reflect, "v-N1");
      data_v_N2.Register(reflect, "v-N2");
      data_v_N3.Register(reflect, "v-N3");
      data_v_N4.Register(reflect, "v-N4");
      data_v_N5.Register(reflect, "v-N5");
      data_v_N6.Register(reflect, "v-N6");
      reflect.Register("v-dl.nagl", null, typeof(int), delegate() { return this.v_dl_nagl; }, delegate(object val) { this.v_dl_nagl=((int)val); }, delegate(object val) { this.field_v_dl_nagl=((int)val); }, delegate() { return this.isDirty_v_dl_nagl; });
      data_v_czasdata.Register(reflect, "v-czas/data");
      reflect.Register("v-operator", null, typeof(string), delegate() { return this.v_operator; }, delegate(object val) { this.v_operator=((string)val); }, delegate(object val) { this.field_v_operator=((string)val); }, delegate() { return this.isDirty_v_operator; });
      reflect.Register("v-nr linii", null, typeof(int), delegate() { return this.v_nr_linii; }, delegate(object val) { this.v_nr_linii=((int)val); }, delegate(object val) { this.field_v_nr_linii=((int)val); }, delegate() { return this.isDirty_v_nr_linii; });
      reflect.Register("v-nr strony", null, typeof(int), delegate() { return this.v_nr_strony; }, delegate(object val) { this.v_nr_strony=((int)val); }, delegate(object val) { this.field_v_nr_strony=((int)val); }, delegate() { return this.isDirty_v_nr_strony; });
      
    }
    
    // RESET ISDIRTY FLAGS
    private void ResetDirty() {
      // Clears all dirty flags, plain and in the holders, without touching values; RowLoadData
      // calls it after DataInitialize, so the defaults and settings written before then do not
      // count as edits.
      isDirty_v_Symb_wydruku = false;
      v_plik.isDirty_Pelny_plik=false;
      v_gest_wydr.isDirty_Gestosc_wydruku=false;
      v_dl_str_.isDirty_DL_strony_wydruku=false;
      v_ekrdr_plik.isDirty_EkrPrnPlikView=false;
      v_kody_druk.isDirty_Kody_ster_drukarki=false;
      isDirty_v_szer_wydr_ = false;
      v_esc.isDirty_Tak_Nie_P=false;
      v_N1.isDirty_Linia_wydruku=false;
      v_N2.isDirty_Linia_wydruku=false;
      v_N3.isDirty_Linia_wydruku=false;
      v_N4.isDirty_Linia_wydruku=false;
      v_N5.isDirty_Linia_wydruku=false;
      v_N6.isDirty_Linia_wydruku=false;
      isDirty_v_dl_nagl = false;
      v_czasdata.isDirty_CzasData_wydruk=false;
      isDirty_v_operator = false;
      isDirty_v_nr_linii = false;
      isDirty_v_nr_strony = false;
      
    }
    /// <summary>
    /// Factory that binds the new task to the given list; equivalent to the one-argument
    /// constructor.
    /// </summary>
    public static Drukuj Provide(BrowsePodgrupKRST parentControl) {
      return new Drukuj(parentControl);
    }
    private void TaskInitialize() {
      // Defaults passed in to the parameter program: symbol, density "2" and width 80; the
      // program's results then overwrite density and width along with the other settings.
      v_Symb_wydruku = "AMWK-003";
      v_gest_wydr.Gestosc_wydruku = "2";
      v_szer_wydr_ = 80;
      // A previous parameter program is terminated before a new one is provided, so repeated runs
      // keep one instance.
      if (ProgiPobr_PAR_Wydr_WYDRUK != null) {
        ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
      }
      ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK>(this);
      // Run receives the current values; afterwards each of the seven settings is replaced by the
      // matching RET_/R_ member of the program.
      ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik.Pelny_plik, v_gest_wydr.Gestosc_wydruku, v_dl_str_.DL_strony_wydruku, v_ekrdr_plik.EkrPrnPlikView, v_kody_druk.Kody_ster_drukarki, v_szer_wydr_, v_esc.Tak_Nie_P);
      v_plik.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
      v_gest_wydr.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
      v_dl_str_.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
      v_ekrdr_plik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
      v_kody_druk.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
      v_szer_wydr_ = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
      v_esc.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
      // The three blocks below run only when the returned v_esc flag is false; when it is true
      // there is no wait message, no Wydruk task and no output handling, and those references keep
      // their earlier values (null on the object's first run).
      if (!v_esc.Tak_Nie_P) {
        // Display 'Proszę czekać - trwa wydruk' Form 'PlusiCentr'
        if (ProgPlusiCentr != null) {
          ProgPlusiCentr.Terminate();
        }
        ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
        ProgPlusiCentr.Run("Proszę czekać - trwa wydruk");
      }
      if (!v_esc.Tak_Nie_P) {
        // Display 'Subprogram Wydruk' Task 'Wydruk'
        if (TaskWydruk != null) {
          TaskWydruk.Terminate();
        }
        // Wydruk gets this object as its parent and runs before the output handler below.
        TaskWydruk = ZenteNor.SlownikPodgrupKRST.Wydruk.Provide(this);
        TaskWydruk.Run();
      }
      if (!v_esc.Tak_Nie_P) {
        ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK>(this);
        // The output handler receives file, destination and density; the values it returns are
        // copied back into the same holders.
        ProgiObsluga_wydrukow_WYDRUK.Run(v_plik.Pelny_plik, v_ekrdr_plik.EkrPrnPlikView, v_gest_wydr.Gestosc_wydruku);
        v_plik.Pelny_plik = ProgiObsluga_wydrukow_WYDRUK.P_plik_los.Pelny_plik;
        v_ekrdr_plik.EkrPrnPlikView = ProgiObsluga_wydrukow_WYDRUK.P_gdzie_wydruk.EkrPrnPlikView;
        v_gest_wydr.Gestosc_wydruku = ProgiObsluga_wydrukow_WYDRUK.P_gestosc_wydruku.Gestosc_wydruku;
      }
    }
    /// <summary>
    /// Order: new ExecutionControl pushed on FormStack, all printing in TaskInitialize, a row loop,
    /// then Terminate and removal from the stack.
    /// </summary>
    public virtual void Run() {
      int j1;
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(this.executionControl);
      TaskInitialize();
      // Trace: j1 = 0 loads row 0 and stores 0 in CurrentDataRow; j1 = 1 then finds CurrentDataRow
      // set and gets false, so ApplicationEvents runs once when CurrentDataRow starts at -1.
      for (j1 = 0; (this.RowLoadData(j1)); j1 = j1 + 1)  {
        executionControl.ApplicationEvents();
      }
      // Sub-programs are ended while the ExecutionControl is still on FormStack.
      Terminate();
      FormStack.Stack.Remove(this.executionControl);
    }
    
    /// <summary>
    /// Each sub-program may still be null, e.g. after a run where v_esc came back true, hence the
    /// checks; after terminating them all, CloseForm walks the same list again.
    /// </summary>
    public virtual void Terminate() {
      // Task 'Wydruk' Terminate
      if (TaskWydruk != null) {
        TaskWydruk.Terminate();
      }
      if (ProgiPobr_PAR_Wydr_WYDRUK != null) {
        ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
      }
      if (ProgPlusiCentr != null) {
        ProgPlusiCentr.Terminate();
      }
      if (ProgiObsluga_wydrukow_WYDRUK != null) {
        ProgiObsluga_wydrukow_WYDRUK.Terminate();
      }
      CloseForm();
    }
    
    public virtual void CloseForm() {
      // Task 'Wydruk' CloseForm
      if (TaskWydruk != null) {
        TaskWydruk.CloseForm();
      }
      if (ProgiPobr_PAR_Wydr_WYDRUK != null) {
        ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
      }
      if (ProgPlusiCentr != null) {
        ProgPlusiCentr.CloseForm();
      }
      if (ProgiObsluga_wydrukow_WYDRUK != null) {
        ProgiObsluga_wydrukow_WYDRUK.CloseForm();
      }
    }
    
    /// <summary>
    /// Keys are disabled while the row loads and every return path switches them back on. Once
    /// CurrentDataRow holds a row (anything but -1) the method returns false without loading, which
    /// ends Run's loop after one row.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool returnVal;
      bool invokeCommandFlag = true;
      invokeCommandFlag = invokeCommandFlag || (Keyboard.PoolEscKey());
      if ((executionControl.CurrentDataRow != -1)) {
        if ((invokeCommandFlag == true)) {
          executionControl.DisableKeys = false; return false;
        }
      }
      // DataInitialize always succeeds, so a first call stores RowNumber, clears dirty flags and
      // returns true.
      returnVal = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if ((returnVal == true)) {
        ResetDirty();
        executionControl.DisableKeys = false; return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false; return false;
    }
    
    /// <summary>
    /// Puts the default symbol back and returns true for every row number.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      v_Symb_wydruku = "AMWK-003";
      return true;
    }
    
    /// <summary>
    /// Forwards keys to the output handler when one exists; the result is always false, so callers
    /// never treat a key as consumed here.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack ) {
      if (ProgiObsluga_wydrukow_WYDRUK != null) {
        ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
      } // end of call
      return false;
    }
  }
}
