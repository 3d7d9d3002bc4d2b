/*
 * Walks the rows of table AMCzSkl whose Rok, Miesiac and KRST match the grandparent's
 * tableAMNKaSTra record, and can match NrInw as well. For each row it also fetches one matching
 * row into a second AMCzSkl instance, keyed by the grandparent's v_N values plus the row's
 * NrCzSkl, and fills defaults when no such row exists. Run drives everything: it creates the
 * ExecutionControl and prepares both data sources. It then loops RowLoadData and RowInitialize,
 * which runs a Przepisz_16 subtask and counts rows in v_ile_cz_skl, then writes by mode. Finally
 * it copies the count into the parent's tableAMNKaSTraLink0.IloCzSkl.
 */
namespace ZenteNor.Otwarcie_mies_ {
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using KMPRuntime.Attribute;

/// <summary>
/// Each instance holds two table buffers that share one FieldStack: the current source row and its
/// looked-up link row. Most members dereference parent.parent, so an instance needs a parent before
/// Run is called.
/// </summary>
public class Cz_skl_ {
  /// <summary>
  /// Both the string getter and the string setter of v_ile_cz_skl pass this constant, so reading
  /// and writing the text use the same format.
  /// </summary>
  private const string format_v_ile_cz_skl = "###";
  public FieldStack reflect;
  /// <summary>
  /// Backing value of the row counter; as an int field it starts at 0, and only RowInitialize
  /// raises it.
  /// </summary>
  public int field_v_ile_cz_skl;
  /// <summary>
  /// Set by the v_ile_cz_skl setter on a real change and cleared by ResetDirty once per loaded row;
  /// the FieldStack reads it through the delegate registered in RegisterFields.
  /// </summary>
  public bool isDirty_v_ile_cz_skl;
  /// <summary>
  /// Set only by the second constructor and null after the parameterless one; InitDatabase, the
  /// link lookups and TaskFinalize all read through it.
  /// </summary>
  [ParentProgram(false, true)]	public Nowa_warstwa parent;

  /// <summary>
  /// Registers fields but leaves parent null, so this instance cannot run the lookups until parent
  /// is assigned.
  /// </summary>
  public Cz_skl_() {
    RegisterFields();
  }
  public Cz_skl_(Nowa_warstwa parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  /// <summary>
  /// Virtual, but v_ile_cz_skl_String reads the constant directly, so overriding this property does
  /// not change how the counter is converted to and from text.
  /// </summary>
  public virtual string Formatv_ile_cz_skl { get {
    return format_v_ile_cz_skl;
  }}

  /// <summary>
  /// The setter acts only when the value differs: it then marks the field dirty and raises
  /// eventUpdate_v_ile_cz_skl. Assigning 3 when it already holds 3 does nothing.
  /// </summary>
  public virtual int v_ile_cz_skl { get { return field_v_ile_cz_skl; }
    set {
      if (field_v_ile_cz_skl != value) {
        field_v_ile_cz_skl = value;
        isDirty_v_ile_cz_skl = true;
        if (eventUpdate_v_ile_cz_skl != null) {
          eventUpdate_v_ile_cz_skl(this, null);
        }
      }
    }
  }

  /// <summary>
  /// Text view of the counter: the getter formats it through Language.Str, and the setter parses
  /// through Language.ValInt and then goes through the v_ile_cz_skl setter, so dirty marking and
  /// the event still apply.
  /// </summary>
  public virtual string v_ile_cz_skl_String {
    get {
      return Language.Str(v_ile_cz_skl, format_v_ile_cz_skl);
    }

    set {
      v_ile_cz_skl = Language.ValInt(value, format_v_ile_cz_skl, null, 0);
    }
  }

  /// <summary>
  /// Raised only from the v_ile_cz_skl setter and only on an actual change, with null event
  /// arguments.
  /// </summary>
  public event System.EventHandler eventUpdate_v_ile_cz_skl;

  /// <summary>
  /// Source for the rows being walked; it is built and parameterised once in InitDatabase, and a
  /// null value makes DataInitialize report that no rows exist.
  /// </summary>
  public DataEngine DataSourcetableAMCzSkl;
  /// <summary>
  /// Source for the single-row lookup into tableAMCzSklLink23; InitDatabase creates it without
  /// parameters, and every lookup supplies them and calls ReinitSource.
  /// </summary>
  private DataEngine DataSource23tableAMCzSkl;
  public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
  public TableAMCzSkl tableAMCzSklLink23 = new TableAMCzSkl();
  /// <summary>
  /// Bound to tableAMCzSkl.eventUpdate_NrCzSkl by RegisterUpdateHandlers, so any change to the
  /// current row's NrCzSkl outside DataInitialize re-runs the lookup and keeps the link row keyed
  /// to it.
  /// </summary>
  private void Update_NrCzSklTableAMCzSkl(object sender, System.EventArgs e) {
    LoadTableRow23tableAMCzSkl();
  }

  /// <summary>
  /// Each key is sent as both a Min and a Max parameter, though the filter set in InitDatabase
  /// names only the Min ones. Rok, Miesiac, KRST and NrInw come from the grandparent's v_N values,
  /// and NrCzSkl comes from the current row, so the lookup follows whichever row is loaded.
  /// </summary>
  private void LoadTableRow23tableAMCzSkl() {
    if (DataSource23tableAMCzSkl != null) {
      DataSource23tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink23.PrepareRok((decimal)(parent.parent.v_N_Rok.Rok)));
      DataSource23tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink23.PrepareRok((decimal)(parent.parent.v_N_Rok.Rok)));
      DataSource23tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink23.PrepareMiesiac((decimal)(parent.parent.v_N_Mc.Miesiac)));
      DataSource23tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink23.PrepareMiesiac((decimal)(parent.parent.v_N_Mc.Miesiac)));
      DataSource23tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink23.PrepareKRST((decimal)(parent.parent.v_N_KRST)));
      DataSource23tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink23.PrepareKRST((decimal)(parent.parent.v_N_KRST)));
      DataSource23tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink23.PrepareNrInw(parent.parent.v_N_NrInw.S_Indeks));
      DataSource23tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink23.PrepareNrInw(parent.parent.v_N_NrInw.S_Indeks));
      DataSource23tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink23.PrepareNrCzSkl((decimal)(tableAMCzSkl.NrCzSkl)));
      DataSource23tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink23.PrepareNrCzSkl((decimal)(tableAMCzSkl.NrCzSkl)));
DataSource23tableAMCzSkl.ReinitSource();    }

    // The lookup reads only row 0. With a match every field is copied into the link buffer.
    // Without one the identity is reset and the five key fields are seeded from the lookup values,
    // while the rest get empty strings, zeros, false or Dates.InitialDate.
    if (DataSource23tableAMCzSkl != null) {
      if (DataSource23tableAMCzSkl.HasRow(0)) {
        System.Data.DataRowView readDATA = DataSource23tableAMCzSkl.ReadRow(0);
        tableAMCzSklLink23.ReadIdentity(readDATA);
          tableAMCzSklLink23.ReadRok(readDATA);
          tableAMCzSklLink23.ReadMiesiac(readDATA);
          tableAMCzSklLink23.ReadKRST(readDATA);
          tableAMCzSklLink23.ReadNrInw(readDATA);
          tableAMCzSklLink23.ReadNrCzSkl(readDATA);
          tableAMCzSklLink23.ReadDSP(readDATA);
          tableAMCzSklLink23.ReadNazwa(readDATA);
          tableAMCzSklLink23.ReadIlo(readDATA);
          tableAMCzSklLink23.ReadCena(readDATA);
          tableAMCzSklLink23.ReadWPBrutto(readDATA);
          tableAMCzSklLink23.ReadUmNarast(readDATA);
          tableAMCzSklLink23.ReadSyDost(readDATA);
          tableAMCzSklLink23.ReadWskRozchCa(readDATA);
          tableAMCzSklLink23.ReadDzZakup(readDATA);
          tableAMCzSklLink23.ReadDzPrzych(readDATA);
          tableAMCzSklLink23.ReadDzRozch(readDATA);
          tableAMCzSklLink23.ReadDzEkspl(readDATA);
          tableAMCzSklLink23.ReadRokProd(readDATA);
          tableAMCzSklLink23.ReadMcProd(readDATA);
          tableAMCzSklLink23.ReadNrFabr(readDATA);
          tableAMCzSklLink23.ReadOpis1(readDATA);
          tableAMCzSklLink23.ReadOpis2(readDATA);
      } else {
        tableAMCzSklLink23.ResetIdentity();
          tableAMCzSklLink23.Rok = parent.parent.v_N_Rok.Rok;
          tableAMCzSklLink23.Miesiac = parent.parent.v_N_Mc.Miesiac;
          tableAMCzSklLink23.KRST = parent.parent.v_N_KRST;
          tableAMCzSklLink23.NrInw = parent.parent.v_N_NrInw.S_Indeks;
          tableAMCzSklLink23.NrCzSkl = tableAMCzSkl.NrCzSkl;
          // Note that DSP is blanked here; RowInitialize later overwrites it from the
          // grandparent's v_N_DSP.
          tableAMCzSklLink23.DSP = "";
          tableAMCzSklLink23.Nazwa = "";
          tableAMCzSklLink23.Ilo = 0;
          tableAMCzSklLink23.Cena = 0.00M;
          tableAMCzSklLink23.WPBrutto = 0.00M;
          tableAMCzSklLink23.UmNarast = 0.00M;
          tableAMCzSklLink23.SyDost = 0;
          tableAMCzSklLink23.WskRozchCa = false;
          tableAMCzSklLink23.DzZakup = Dates.InitialDate;
          tableAMCzSklLink23.DzPrzych = Dates.InitialDate;
          tableAMCzSklLink23.DzRozch = Dates.InitialDate;
          tableAMCzSklLink23.DzEkspl = Dates.InitialDate;
          tableAMCzSklLink23.RokProd = 0;
          tableAMCzSklLink23.McProd = 0;
          tableAMCzSklLink23.NrFabr = "";
          tableAMCzSklLink23.Opis1 = "";
          tableAMCzSklLink23.Opis2 = "";
      }
    }
  }

  /// <summary>
  /// Created at the start of Run; every other method that touches it must run after that.
  /// </summary>
  public ExecutionControl executionControl;

  /// <summary>
  /// Registration and removal come in pairs. DataInitialize removes the handler while it fills the
  /// buffers and adds it back on each of its return paths, so the NrCzSkl read from the source does
  /// not fire the lookup a second time.
  /// </summary>
  private void RegisterUpdateHandlers() {
    tableAMCzSkl.eventUpdate_NrCzSkl += new System.EventHandler(Update_NrCzSklTableAMCzSkl);
  }

  /// <summary>
  /// Removal works with a new delegate because .NET delegate equality compares the target object
  /// and method, not the delegate instance.
  /// </summary>
  private void UnregisterUpdateHandlers() {
    tableAMCzSkl.eventUpdate_NrCzSkl -= new System.EventHandler(Update_NrCzSklTableAMCzSkl);
  }

  /// <summary>
  /// Builds the FieldStack that exposes every column of both table buffers and the counter; it is
  /// called by both constructors, so the buffers are registered before any data is loaded.
  /// </summary>
  private void RegisterFields() {
    reflect = new FieldStack(this, false);
    tableAMCzSkl.RegisterRok(reflect);
    tableAMCzSkl.RegisterMiesiac(reflect);
    tableAMCzSkl.RegisterKRST(reflect);
    tableAMCzSkl.RegisterNrInw(reflect);
    tableAMCzSkl.RegisterNrCzSkl(reflect);
    tableAMCzSkl.RegisterDSP(reflect);
    tableAMCzSkl.RegisterNazwa(reflect);
    tableAMCzSkl.RegisterIlo(reflect);
    tableAMCzSkl.RegisterCena(reflect);
    tableAMCzSkl.RegisterWPBrutto(reflect);
    tableAMCzSkl.RegisterUmNarast(reflect);
    tableAMCzSkl.RegisterSyDost(reflect);
    tableAMCzSkl.RegisterWskRozchCa(reflect);
    tableAMCzSkl.RegisterDzZakup(reflect);
    tableAMCzSkl.RegisterDzPrzych(reflect);
    tableAMCzSkl.RegisterDzRozch(reflect);
    tableAMCzSkl.RegisterDzEkspl(reflect);
    tableAMCzSkl.RegisterRokProd(reflect);
    tableAMCzSkl.RegisterMcProd(reflect);
    tableAMCzSkl.RegisterNrFabr(reflect);
    tableAMCzSkl.RegisterOpis1(reflect);
    tableAMCzSkl.RegisterOpis2(reflect);
    tableAMCzSklLink23.RegisterRok(reflect);
    tableAMCzSklLink23.RegisterMiesiac(reflect);
    tableAMCzSklLink23.RegisterKRST(reflect);
    tableAMCzSklLink23.RegisterNrInw(reflect);
    tableAMCzSklLink23.RegisterNrCzSkl(reflect);
    tableAMCzSklLink23.RegisterDSP(reflect);
    tableAMCzSklLink23.RegisterNazwa(reflect);
    tableAMCzSklLink23.RegisterIlo(reflect);
    tableAMCzSklLink23.RegisterCena(reflect);
    tableAMCzSklLink23.RegisterWPBrutto(reflect);
    tableAMCzSklLink23.RegisterUmNarast(reflect);
    tableAMCzSklLink23.RegisterSyDost(reflect);
    tableAMCzSklLink23.RegisterWskRozchCa(reflect);
    tableAMCzSklLink23.RegisterDzZakup(reflect);
    tableAMCzSklLink23.RegisterDzPrzych(reflect);
    tableAMCzSklLink23.RegisterDzRozch(reflect);
    tableAMCzSklLink23.RegisterDzEkspl(reflect);
    tableAMCzSklLink23.RegisterRokProd(reflect);
    tableAMCzSklLink23.RegisterMcProd(reflect);
    tableAMCzSklLink23.RegisterNrFabr(reflect);
    tableAMCzSklLink23.RegisterOpis1(reflect);
    tableAMCzSklLink23.RegisterOpis2(reflect);
    // The four delegates are a getter, a setter that goes through the property and so marks dirty
    // and raises the event, a raw setter that only stores the value, and a dirty-flag query.
    reflect.Register("v-ile cz skl", null, typeof(int),
      delegate () { return v_ile_cz_skl; },
      delegate (object val) { v_ile_cz_skl = (int)val; },
      delegate (object val) { field_v_ile_cz_skl = (int)val; },
      delegate () { return isDirty_v_ile_cz_skl; });
  }

  /// <summary>
  /// Called by RowLoadData after every load, whether or not a row was found, so freshly read values
  /// start out clean in both buffers and in the counter.
  /// </summary>
  private void ResetDirty() {
    isDirty_v_ile_cz_skl = false;
    tableAMCzSkl.ResetDirty();
    tableAMCzSklLink23.ResetDirty();
  }

  /// <summary>
  /// Factory used in place of the constructor, and it always attaches the given parent.
  /// </summary>
  public static Cz_skl_ Provide(Nowa_warstwa parentControl) {
    Cz_skl_ inst01C;
    inst01C = new Cz_skl_(parentControl);
    return inst01C;
  }

  /// <summary>
  /// Replaced with a new subtask on every row in RowInitialize; only the last one created is
  /// reached by Terminate, CloseForm and ProcessKeys.
  /// </summary>
  public Przepisz_16 TaskPrzepisz_16;

  /// <summary>
  /// Runs once after the loop ends and publishes the number of processed rows to the parent's link
  /// record. For example, three loaded rows on a fresh instance give IloCzSkl = 3.
  /// </summary>
  private void TaskFinalize() {
    parent.tableAMNKaSTraLink0.IloCzSkl = v_ile_cz_skl;
  }

  /// <summary>
  /// Per-row step that runs after the row and its link row are loaded and before the mode-dependent
  /// writes in Run.
  /// </summary>
  private void RowInitialize() {
    // Overrides the DSP that the lookup just read or blanked, so it must stay after DataInitialize
    // and before the subtask runs.
    tableAMCzSklLink23.DSP = parent.parent.v_N_DSP.DSP;
    // The subtask receives this instance as its parent, so it sees both buffers as they stand at
    // this point.
    TaskPrzepisz_16 = Przepisz_16.Provide(this); TaskPrzepisz_16.Run();
    // Counting happens after the subtask; Run never resets the counter, so a second Run on the
    // same instance would continue from the previous total.
    v_ile_cz_skl = v_ile_cz_skl + 1;
  }

  /// <summary>
  /// Prepares both data sources; Run calls it after pushing executionControl onto FormStack.
  /// </summary>
  private void InitDatabase() {
    executionControl.RestoreCurrentMode();
    tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,DSP,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
    tableAMCzSkl.CreateTable();
    // The NrInw condition is skipped when @NrInwMinOption equals 1. Unlike the other keys, NrInw
    // is supplied through AddOption rather than AddQuery.
    tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
    // A custom sort from executionControl takes precedence; otherwise rows follow key 1 of the
    // table.
    tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
    DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
    if (DataSourcetableAMCzSkl != null) {
      // The walked rows are filtered by the grandparent's tableAMNKaSTra values. The link lookup
      // instead uses the grandparent's v_N values, and the two sets can differ.
      DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok((decimal)(parent.parent.tableAMNKaSTra.Rok)));
      DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok((decimal)(parent.parent.tableAMNKaSTra.Rok)));
      DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac((decimal)(parent.parent.tableAMNKaSTra.Miesiac)));
      DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac((decimal)(parent.parent.tableAMNKaSTra.Miesiac)));
      DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST((decimal)(parent.parent.tableAMNKaSTra.KRST)));
      DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST((decimal)(parent.parent.tableAMNKaSTra.KRST)));
      DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
      DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
      DataSourcetableAMCzSkl.InitSource();
    }
    // The link source gets the same columns but a filter on all five keys, and it is not
    // initialised here; each lookup adds the parameters and calls ReinitSource.
    tableAMCzSklLink23.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,DSP,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
    tableAMCzSklLink23.CreateTable();
    tableAMCzSklLink23.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl = @NrCzSklMin)");
    tableAMCzSklLink23.SetOrder(tableAMCzSklLink23.GetKey(1, true));
    DataSource23tableAMCzSkl = tableAMCzSklLink23.GetSource();
  }

  /// <summary>
  /// The order matters. The execution control must exist before handlers and database setup,
  /// TaskFinalize runs before Terminate, and the control is popped from FormStack last.
  /// </summary>
  public virtual void Run() {
    executionControl = new ExecutionControl('M',true,true,true,true);
    RegisterUpdateHandlers();
    // The control is pushed onto FormStack before the database is prepared and stays there until
    // the final Remove after Terminate.
    FormStack.Stack.Add(executionControl); InitDatabase();
    // Row indexes start at 0, and each pass first loads row r through RowLoadData; the loop stops
    // at the first index for which RowLoadData returns false.
    for (int r = 0; RowLoadData(r); r++) {
      RowInitialize();
      // The four mode checks are separate ifs, not else-ifs, so every mode that holds runs its
      // branch. Each branch also writes the link row, which in select mode is the only write.
      if (executionControl.IsCreateMode) {
        tableAMCzSkl.Insert();
        tableAMCzSklLink23.Write();
      }
      if (executionControl.IsUpdateMode) {
        tableAMCzSkl.Update();
        tableAMCzSklLink23.Write();
      }
      if (executionControl.IsSelectMode) {
        tableAMCzSklLink23.Write();
      }
      if (executionControl.IsDeleteMode) {
        tableAMCzSkl.Delete();
        tableAMCzSklLink23.Write();
      }
      // Gives the application a chance to handle pending events between rows.
      executionControl.ApplicationEvents();
    }
    TaskFinalize();
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  /// <summary>
  /// Stops the last subtask, if one was created, and detaches the NrCzSkl handler that Run
  /// attached.
  /// </summary>
  public virtual void Terminate() {
    if (TaskPrzepisz_16 != null) {
      TaskPrzepisz_16.Terminate();
    }
    UnregisterUpdateHandlers();
  }

  /// <summary>
  /// Only forwards to the last subtask; this class closes nothing of its own.
  /// </summary>
  public virtual void CloseForm() {
    if (TaskPrzepisz_16 != null) {
      TaskPrzepisz_16.CloseForm();
    }
  }

  /// <summary>
  /// Keys stay disabled while the row is loaded. CurrentDataRow is set even when no row exists at
  /// that index, and abortLoop is never assigned, so only the result of DataInitialize decides the
  /// return value.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    var moreData = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    bool? abortLoop = null;
    if (moreData && !abortLoop.GetValueOrDefault()) {
      ResetDirty();
      executionControl.DisableKeys = false;
      return true;
    } else {
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
  }

  /// <summary>
  /// Fills both buffers for row RowNumber with the NrCzSkl handler detached, then does the link
  /// lookup inline, repeating LoadTableRow23tableAMCzSkl. It returns false only outside create
  /// mode, when the source is null or has no row at that index.
  /// </summary>
  private bool DataInitialize(int RowNumber) {
    UnregisterUpdateHandlers();
    // Outside create mode the identities are reset before reading, so a missing row does not leave
    // the previous row's identity in either buffer.
    if (!executionControl.IsCreateMode) {
      tableAMCzSkl.ResetIdentity();
      tableAMCzSklLink23.ResetIdentity();
      if (DataSourcetableAMCzSkl == null) {
        RegisterUpdateHandlers();
        return false;
      }
      if (!DataSourcetableAMCzSkl.HasRow(RowNumber)) {
        RegisterUpdateHandlers();
        return false;
      }
      System.Data.DataRowView readDATA = DataSourcetableAMCzSkl.ReadRow(RowNumber);
      tableAMCzSkl.ReadIdentity(readDATA);
      tableAMCzSkl.ReadRok(readDATA);
      tableAMCzSkl.ReadMiesiac(readDATA);
      tableAMCzSkl.ReadKRST(readDATA);
      tableAMCzSkl.ReadNrInw(readDATA);
      tableAMCzSkl.ReadNrCzSkl(readDATA);
      tableAMCzSkl.ReadDSP(readDATA);
      tableAMCzSkl.ReadNazwa(readDATA);
      tableAMCzSkl.ReadIlo(readDATA);
      tableAMCzSkl.ReadCena(readDATA);
      tableAMCzSkl.ReadWPBrutto(readDATA);
      tableAMCzSkl.ReadUmNarast(readDATA);
      tableAMCzSkl.ReadSyDost(readDATA);
      tableAMCzSkl.ReadWskRozchCa(readDATA);
      tableAMCzSkl.ReadDzZakup(readDATA);
      tableAMCzSkl.ReadDzPrzych(readDATA);
      tableAMCzSkl.ReadDzRozch(readDATA);
      tableAMCzSkl.ReadDzEkspl(readDATA);
      tableAMCzSkl.ReadRokProd(readDATA);
      tableAMCzSkl.ReadMcProd(readDATA);
      tableAMCzSkl.ReadNrFabr(readDATA);
      tableAMCzSkl.ReadOpis1(readDATA);
      tableAMCzSkl.ReadOpis2(readDATA);
      // The lookup must run after ReadNrCzSkl, because the NrCzSkl parameter is taken from the row
      // just read.
      if (DataSource23tableAMCzSkl != null) {
        DataSource23tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink23.PrepareRok((decimal)(parent.parent.v_N_Rok.Rok)));
        DataSource23tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink23.PrepareRok((decimal)(parent.parent.v_N_Rok.Rok)));
        DataSource23tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink23.PrepareMiesiac((decimal)(parent.parent.v_N_Mc.Miesiac)));
        DataSource23tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink23.PrepareMiesiac((decimal)(parent.parent.v_N_Mc.Miesiac)));
        DataSource23tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink23.PrepareKRST((decimal)(parent.parent.v_N_KRST)));
        DataSource23tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink23.PrepareKRST((decimal)(parent.parent.v_N_KRST)));
        DataSource23tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink23.PrepareNrInw(parent.parent.v_N_NrInw.S_Indeks));
        DataSource23tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink23.PrepareNrInw(parent.parent.v_N_NrInw.S_Indeks));
        DataSource23tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink23.PrepareNrCzSkl((decimal)(tableAMCzSkl.NrCzSkl)));
        DataSource23tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink23.PrepareNrCzSkl((decimal)(tableAMCzSkl.NrCzSkl)));
DataSource23tableAMCzSkl.ReinitSource();      }
      if (DataSource23tableAMCzSkl != null) {
        if (DataSource23tableAMCzSkl.HasRow(0)) {
          System.Data.DataRowView readDATA0 = DataSource23tableAMCzSkl.ReadRow(0);
          tableAMCzSklLink23.ReadIdentity(readDATA0);
          tableAMCzSklLink23.ReadRok(readDATA0);
          tableAMCzSklLink23.ReadMiesiac(readDATA0);
          tableAMCzSklLink23.ReadKRST(readDATA0);
          tableAMCzSklLink23.ReadNrInw(readDATA0);
          tableAMCzSklLink23.ReadNrCzSkl(readDATA0);
          tableAMCzSklLink23.ReadDSP(readDATA0);
          tableAMCzSklLink23.ReadNazwa(readDATA0);
          tableAMCzSklLink23.ReadIlo(readDATA0);
          tableAMCzSklLink23.ReadCena(readDATA0);
          tableAMCzSklLink23.ReadWPBrutto(readDATA0);
          tableAMCzSklLink23.ReadUmNarast(readDATA0);
          tableAMCzSklLink23.ReadSyDost(readDATA0);
          tableAMCzSklLink23.ReadWskRozchCa(readDATA0);
          tableAMCzSklLink23.ReadDzZakup(readDATA0);
          tableAMCzSklLink23.ReadDzPrzych(readDATA0);
          tableAMCzSklLink23.ReadDzRozch(readDATA0);
          tableAMCzSklLink23.ReadDzEkspl(readDATA0);
          tableAMCzSklLink23.ReadRokProd(readDATA0);
          tableAMCzSklLink23.ReadMcProd(readDATA0);
          tableAMCzSklLink23.ReadNrFabr(readDATA0);
          tableAMCzSklLink23.ReadOpis1(readDATA0);
          tableAMCzSklLink23.ReadOpis2(readDATA0);
        } else {
          tableAMCzSklLink23.ResetIdentity();
          tableAMCzSklLink23.Rok = parent.parent.v_N_Rok.Rok;
          tableAMCzSklLink23.Miesiac = parent.parent.v_N_Mc.Miesiac;
          tableAMCzSklLink23.KRST = parent.parent.v_N_KRST;
          tableAMCzSklLink23.NrInw = parent.parent.v_N_NrInw.S_Indeks;
          tableAMCzSklLink23.NrCzSkl = tableAMCzSkl.NrCzSkl;
          tableAMCzSklLink23.DSP = "";
          tableAMCzSklLink23.Nazwa = "";
          tableAMCzSklLink23.Ilo = 0;
          tableAMCzSklLink23.Cena = 0.00M;
          tableAMCzSklLink23.WPBrutto = 0.00M;
          tableAMCzSklLink23.UmNarast = 0.00M;
          tableAMCzSklLink23.SyDost = 0;
          tableAMCzSklLink23.WskRozchCa = false;
          tableAMCzSklLink23.DzZakup = Dates.InitialDate;
          tableAMCzSklLink23.DzPrzych = Dates.InitialDate;
          tableAMCzSklLink23.DzRozch = Dates.InitialDate;
          tableAMCzSklLink23.DzEkspl = Dates.InitialDate;
          tableAMCzSklLink23.RokProd = 0;
          tableAMCzSklLink23.McProd = 0;
          tableAMCzSklLink23.NrFabr = "";
          tableAMCzSklLink23.Opis1 = "";
          tableAMCzSklLink23.Opis2 = "";
        }
      }
    } else {
      // In create mode nothing is read. The current row is blanked, with keys set to 0 or empty,
      // so the lookup below searches with NrCzSkl 0.
      tableAMCzSkl.ResetIdentity();
      tableAMCzSklLink23.ResetIdentity();
      tableAMCzSkl.Rok = 0;
      tableAMCzSkl.Miesiac = 0;
      tableAMCzSkl.KRST = 0;
      tableAMCzSkl.NrInw = "";
      tableAMCzSkl.NrCzSkl = 0;
      tableAMCzSkl.DSP = "";
      tableAMCzSkl.Nazwa = "";
      tableAMCzSkl.Ilo = 0;
      tableAMCzSkl.Cena = 0.00M;
      tableAMCzSkl.WPBrutto = 0.00M;
      tableAMCzSkl.UmNarast = 0.00M;
      tableAMCzSkl.SyDost = 0;
      tableAMCzSkl.WskRozchCa = false;
      tableAMCzSkl.DzZakup = Dates.InitialDate;
      tableAMCzSkl.DzPrzych = Dates.InitialDate;
      tableAMCzSkl.DzRozch = Dates.InitialDate;
      tableAMCzSkl.DzEkspl = Dates.InitialDate;
      tableAMCzSkl.RokProd = 0;
      tableAMCzSkl.McProd = 0;
      tableAMCzSkl.NrFabr = "";
      tableAMCzSkl.Opis1 = "";
      tableAMCzSkl.Opis2 = "";
      // Same lookup as for a read row; the only key taken from the current row is its NrCzSkl,
      // which is 0 here.
      if (DataSource23tableAMCzSkl != null) {
        DataSource23tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink23.PrepareRok((decimal)(parent.parent.v_N_Rok.Rok)));
        DataSource23tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink23.PrepareRok((decimal)(parent.parent.v_N_Rok.Rok)));
        DataSource23tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink23.PrepareMiesiac((decimal)(parent.parent.v_N_Mc.Miesiac)));
        DataSource23tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink23.PrepareMiesiac((decimal)(parent.parent.v_N_Mc.Miesiac)));
        DataSource23tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink23.PrepareKRST((decimal)(parent.parent.v_N_KRST)));
        DataSource23tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink23.PrepareKRST((decimal)(parent.parent.v_N_KRST)));
        DataSource23tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink23.PrepareNrInw(parent.parent.v_N_NrInw.S_Indeks));
        DataSource23tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink23.PrepareNrInw(parent.parent.v_N_NrInw.S_Indeks));
        DataSource23tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink23.PrepareNrCzSkl((decimal)(tableAMCzSkl.NrCzSkl)));
        DataSource23tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink23.PrepareNrCzSkl((decimal)(tableAMCzSkl.NrCzSkl)));
DataSource23tableAMCzSkl.ReinitSource();      }
      if (DataSource23tableAMCzSkl != null) {
        if (DataSource23tableAMCzSkl.HasRow(0)) {
          System.Data.DataRowView readDATA1 = DataSource23tableAMCzSkl.ReadRow(0);
          tableAMCzSklLink23.ReadIdentity(readDATA1);
          tableAMCzSklLink23.ReadRok(readDATA1);
          tableAMCzSklLink23.ReadMiesiac(readDATA1);
          tableAMCzSklLink23.ReadKRST(readDATA1);
          tableAMCzSklLink23.ReadNrInw(readDATA1);
          tableAMCzSklLink23.ReadNrCzSkl(readDATA1);
          tableAMCzSklLink23.ReadDSP(readDATA1);
          tableAMCzSklLink23.ReadNazwa(readDATA1);
          tableAMCzSklLink23.ReadIlo(readDATA1);
          tableAMCzSklLink23.ReadCena(readDATA1);
          tableAMCzSklLink23.ReadWPBrutto(readDATA1);
          tableAMCzSklLink23.ReadUmNarast(readDATA1);
          tableAMCzSklLink23.ReadSyDost(readDATA1);
          tableAMCzSklLink23.ReadWskRozchCa(readDATA1);
          tableAMCzSklLink23.ReadDzZakup(readDATA1);
          tableAMCzSklLink23.ReadDzPrzych(readDATA1);
          tableAMCzSklLink23.ReadDzRozch(readDATA1);
          tableAMCzSklLink23.ReadDzEkspl(readDATA1);
          tableAMCzSklLink23.ReadRokProd(readDATA1);
          tableAMCzSklLink23.ReadMcProd(readDATA1);
          tableAMCzSklLink23.ReadNrFabr(readDATA1);
          tableAMCzSklLink23.ReadOpis1(readDATA1);
          tableAMCzSklLink23.ReadOpis2(readDATA1);
        } else {
          tableAMCzSklLink23.ResetIdentity();
          tableAMCzSklLink23.Rok = parent.parent.v_N_Rok.Rok;
          tableAMCzSklLink23.Miesiac = parent.parent.v_N_Mc.Miesiac;
          tableAMCzSklLink23.KRST = parent.parent.v_N_KRST;
          tableAMCzSklLink23.NrInw = parent.parent.v_N_NrInw.S_Indeks;
          tableAMCzSklLink23.NrCzSkl = tableAMCzSkl.NrCzSkl;
          tableAMCzSklLink23.DSP = "";
          tableAMCzSklLink23.Nazwa = "";
          tableAMCzSklLink23.Ilo = 0;
          tableAMCzSklLink23.Cena = 0.00M;
          tableAMCzSklLink23.WPBrutto = 0.00M;
          tableAMCzSklLink23.UmNarast = 0.00M;
          tableAMCzSklLink23.SyDost = 0;
          tableAMCzSklLink23.WskRozchCa = false;
          tableAMCzSklLink23.DzZakup = Dates.InitialDate;
          tableAMCzSklLink23.DzPrzych = Dates.InitialDate;
          tableAMCzSklLink23.DzRozch = Dates.InitialDate;
          tableAMCzSklLink23.DzEkspl = Dates.InitialDate;
          tableAMCzSklLink23.RokProd = 0;
          tableAMCzSklLink23.McProd = 0;
          tableAMCzSklLink23.NrFabr = "";
          tableAMCzSklLink23.Opis1 = "";
          tableAMCzSklLink23.Opis2 = "";
        }
      }
    }
    // Reached in create mode and after a successful read; create mode therefore always reports
    // that more data exists.
    RegisterUpdateHandlers();
    return true;
  }

  /// <summary>
  /// Passes the key flag to the last subtask, if there is one, and ignores its result; this method
  /// itself always returns false.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack) {
    if (TaskPrzepisz_16 != null) {
      TaskPrzepisz_16.ProcessKeys(sendKeyBack);
    }
    return false;
  }
}
}
