/*
 * Runs a modal form that walks the tableStanKosz rows whose Rok equals parent.parent.vRok and
 * copies each row into tableAMStanKoszLink17. Run builds the ExecutionControl, hooks the
 * field-update handlers and shows the dialog. The dialog's form-init callback, InitializeForm,
 * opens both tables and then loops RowLoadData, RowInitialize, RowContent and RowFinalize until no
 * row is left. After each row it inserts, updates, deletes or only writes, depending on the
 * current mode. In RowInitialize each copied row gets two hyphen-joined account strings, and the
 * DopiszKontoDoKonwersji program is called for both accounts when the row's year matches. The loop
 * ends by calling Terminate, which unhooks handlers, closes the form and resets table identities.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C {
using System;
using RalsaDex;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;

public partial class Przepisanie_StanKosz: Form
{
  /// <summary>
  /// Created only in Run; nearly every method dereferences it, so Run must be called before any
  /// row, key or bind method.
  /// </summary>
  public ExecutionControl executionControl;
  public FieldStack reflect;
  /// <summary>
  /// Source table; its rows are read in DataInitialize and inserted, updated or deleted in the
  /// InitializeForm loop.
  /// </summary>
  public TableStanKosz tableStanKosz = new TableStanKosz();
  [ParentProgram(false, true)]
  public StanKosz parent;
  /// <summary>
  /// Destination table; RowInitialize fills its fields from the current source row, and the
  /// InitializeForm loop writes it once per row in every mode.
  /// </summary>
  public RalsaDex.TableAMStanKosz tableAMStanKoszLink17 = new RalsaDex.TableAMStanKosz();
  public DataEngine DataSourcetableStanKosz;
  /// <summary>
  /// Kept only so DataInitialize can reinitialise the destination source per row; Terminate nulls
  /// it.
  /// </summary>
  DataEngine DataSource17tableAMStanKosz;
  /// <summary>
  /// Holds only the most recently provided instance, since RowInitialize may replace it twice per
  /// row; Terminate, CloseForm and ProcessKeys forward to whatever it holds.
  /// </summary>
  public IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;
  private System.ComponentModel.IContainer components;
  private Przepisanie_StanKoszTable TablePrzepisanie_StanKosz;
  /// <summary>
  /// Marker controls placed off-screen at (-500,-500) with TabIndex 0 and 33; PerformGUI compares
  /// against the final one to wrap focus, and ProcessKeys passes the first to CanAcceptKeys.
  /// </summary>
  public CursorParkControl recordInitControl;
  public CursorParkControl recordFinalizeControl;
  
  /// <summary>
  /// parent stays null here, so InitDatabase and RowInitialize, which read parent.parent.vRok, need
  /// parent to be assigned before Run.
  /// </summary>
  public Przepisanie_StanKosz()
  {
    InitializeComponent();
    // RegisterFields must follow InitializeComponent, and parentTask is set last so the grid can
    // call back into this task.
    RegisterFields();
    TablePrzepisanie_StanKosz.parentTask = this;
  }
  
  public Przepisanie_StanKosz(StanKosz parentControl)
  {
    InitializeComponent();
    parent = parentControl;
    RegisterFields();
    TablePrzepisanie_StanKosz.parentTask = this;
  }
  
  // Register event handlers for all update events used in bind expressions
  void RegisterUpdateHandlers()
  {
    // Each source and destination field change re-runs BindControls; DataInitialize removes these
    // subscriptions while it bulk-assigns fields and adds them back afterwards, so additions and
    // removals must stay paired or BindControls would run once per extra subscription.
    tableStanKosz.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
    tableStanKosz.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
    tableStanKosz.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
    tableStanKosz.NaStan.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
    tableStanKosz.AdStan.eventUpdate_Ulica += new EventHandler(this.BindControls);
    tableStanKosz.Zlecenia.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
    tableStanKosz.Opis1.eventUpdate_Komentarz += new EventHandler(this.BindControls);
    tableStanKosz.Opis2.eventUpdate_Komentarz += new EventHandler(this.BindControls);
    tableStanKosz.Opis3.eventUpdate_Komentarz += new EventHandler(this.BindControls);
    tableStanKosz.LpDzWyp.eventUpdate_Lp_dziennika += new EventHandler(this.BindControls);
    tableStanKosz.Wyp1.eventUpdate_Konto_synt_ += new EventHandler(this.BindControls);
    tableStanKosz.Wyp2.eventUpdate_Konto_subs_ += new EventHandler(this.BindControls);
    tableStanKosz.Wyp3.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
    tableStanKosz.Umorz1.eventUpdate_Konto_synt_ += new EventHandler(this.BindControls);
    tableStanKosz.Umorz2.eventUpdate_Konto_subs_ += new EventHandler(this.BindControls);
    tableStanKosz.Umorz3.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Rok += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_SyZak += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_SyStan += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_NaStan += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_AdStan += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Zlecenia += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Opis1 += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Opis2 += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Opis3 += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_LpDzWyp += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_KontoWyp += new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_KontoUmorz += new EventHandler(this.BindControls);
  }
  
  // Unregister event handlers for all update events used in bind expressions
  void UnregisterUpdateHandlers()
  {
    // Removal works with freshly created delegates because delegates with the same target and
    // method compare equal; the list must mirror RegisterUpdateHandlers entry for entry.
    tableStanKosz.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
    tableStanKosz.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
    tableStanKosz.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
    tableStanKosz.NaStan.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
    tableStanKosz.AdStan.eventUpdate_Ulica -= new EventHandler(this.BindControls);
    tableStanKosz.Zlecenia.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
    tableStanKosz.Opis1.eventUpdate_Komentarz -= new EventHandler(this.BindControls);
    tableStanKosz.Opis2.eventUpdate_Komentarz -= new EventHandler(this.BindControls);
    tableStanKosz.Opis3.eventUpdate_Komentarz -= new EventHandler(this.BindControls);
    tableStanKosz.LpDzWyp.eventUpdate_Lp_dziennika -= new EventHandler(this.BindControls);
    tableStanKosz.Wyp1.eventUpdate_Konto_synt_ -= new EventHandler(this.BindControls);
    tableStanKosz.Wyp2.eventUpdate_Konto_subs_ -= new EventHandler(this.BindControls);
    tableStanKosz.Wyp3.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
    tableStanKosz.Umorz1.eventUpdate_Konto_synt_ -= new EventHandler(this.BindControls);
    tableStanKosz.Umorz2.eventUpdate_Konto_subs_ -= new EventHandler(this.BindControls);
    tableStanKosz.Umorz3.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Rok -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_SyZak -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_SyStan -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_NaStan -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_AdStan -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Zlecenia -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Opis1 -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Opis2 -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_Opis3 -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_LpDzWyp -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_KontoWyp -= new EventHandler(this.BindControls);
    tableAMStanKoszLink17.eventUpdate_KontoUmorz -= new EventHandler(this.BindControls);
  }
  
  // Register all record fields for reflection
  void RegisterFields()
  {
    // A new FieldStack replaces any earlier one, so calling this twice discards the earlier
    // registrations; both constructors call it once.
    reflect = new FieldStack(this, false);
    tableStanKosz.RegisterRok(reflect);
    tableStanKosz.RegisterSyZak(reflect);
    tableStanKosz.RegisterSyStan(reflect);
    tableStanKosz.RegisterNaStan(reflect);
    tableStanKosz.RegisterAdStan(reflect);
    tableStanKosz.RegisterZlecenia(reflect);
    tableStanKosz.RegisterOpis1(reflect);
    tableStanKosz.RegisterOpis2(reflect);
    tableStanKosz.RegisterOpis3(reflect);
    tableStanKosz.RegisterLpDzWyp(reflect);
    tableStanKosz.RegisterWyp1(reflect);
    tableStanKosz.RegisterWyp2(reflect);
    tableStanKosz.RegisterWyp3(reflect);
    tableStanKosz.RegisterUmorz1(reflect);
    tableStanKosz.RegisterUmorz2(reflect);
    tableStanKosz.RegisterUmorz3(reflect);
    tableAMStanKoszLink17.RegisterRok(reflect);
    tableAMStanKoszLink17.RegisterSyZak(reflect);
    tableAMStanKoszLink17.RegisterSyStan(reflect);
    tableAMStanKoszLink17.RegisterNaStan(reflect);
    tableAMStanKoszLink17.RegisterAdStan(reflect);
    tableAMStanKoszLink17.RegisterZlecenia(reflect);
    tableAMStanKoszLink17.RegisterOpis1(reflect);
    tableAMStanKoszLink17.RegisterOpis2(reflect);
    tableAMStanKoszLink17.RegisterOpis3(reflect);
    tableAMStanKoszLink17.RegisterLpDzWyp(reflect);
    tableAMStanKoszLink17.RegisterKontoWyp(reflect);
    tableAMStanKoszLink17.RegisterKontoUmorz(reflect);
  }
  
  /// <summary>
  /// Clears dirty flags on both tables; RowLoadData calls it after the first bind so values changed
  /// only by control conversions do not count as edits.
  /// </summary>
  void ResetDirty()
  {
    tableStanKosz.ResetDirty();
    tableAMStanKoszLink17.ResetDirty();
  }
  
  /// <summary>
  /// Factory used to build the form with its parent already set, avoiding the null-parent
  /// constructor.
  /// </summary>
  public static Przepisanie_StanKosz Provide(StanKosz parentControl)
  {
    return new Przepisanie_StanKosz(parentControl);
  }
  
  public virtual void TaskFinalize()
  {
    // Guard makes a second call a no-op; Terminate calls this after RowFinalize.
    if (!executionControl.IsActive) return;
    executionControl.IsActive = false;
  }
  
  public virtual void RowInitialize()
  {
    // Clearing the flag lets RowFinalize run once for this row; without it, RowFinalize would
    // return early for every row after the first.
    executionControl.FinalizeRecord = false;
    // The destination fields are cleared in DataInitialize and filled here from the same-named
    // source fields, so the destination record mirrors the source row read for this row number.
    tableAMStanKoszLink17.Rok = tableStanKosz.Rok.Rok;
    tableAMStanKoszLink17.SyZak = tableStanKosz.SyZak.SY_zakladu_Z;
    tableAMStanKoszLink17.SyStan = tableStanKosz.SyStan.Konto_anal_;
    tableAMStanKoszLink17.NaStan = tableStanKosz.NaStan.nazwa_1;
    tableAMStanKoszLink17.AdStan = tableStanKosz.AdStan.Ulica;
    tableAMStanKoszLink17.Zlecenia = tableStanKosz.Zlecenia.Tak_Nie_P;
    tableAMStanKoszLink17.Opis1 = tableStanKosz.Opis1.Komentarz;
    tableAMStanKoszLink17.Opis2 = tableStanKosz.Opis2.Komentarz;
    tableAMStanKoszLink17.Opis3 = tableStanKosz.Opis3.Komentarz;
    tableAMStanKoszLink17.LpDzWyp = tableStanKosz.LpDzWyp.Lp_dziennika;
    // The three Wyp parts are each formatted with their own mask and joined with hyphens, giving a
    // string of the form part1-part2-part3; KontoUmorz below is built the same way from Umorz1 to
    // Umorz3.
    tableAMStanKoszLink17.KontoWyp = Language.Str(tableStanKosz.Wyp1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableStanKosz.Wyp2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableStanKosz.Wyp3.Konto_anal_, "#######P0Z0");
    tableAMStanKoszLink17.KontoUmorz = Language.Str(tableStanKosz.Umorz1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableStanKosz.Umorz2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableStanKosz.Umorz3.Konto_anal_, "#######P0Z0");
    // Compares the row year with the parent's parent vRok; only on a match is the
    // DopiszKontoDoKonwersji program fetched from the repository and run.
    if (parent.parent.vRok == tableStanKosz.Rok.Rok) 
    {
      // Conditional execution in AMor.AllPrograms.DopiszKontoDoKonwersji
      ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>(this);
      // Passes the year, the three raw Wyp account parts and the same hyphen-joined string as
      // KontoWyp, plus two empty strings; ProcessKeys then drains any keys queued during that
      // call.
      ProgDopiszKontoDoKonwersji.Run(tableStanKosz.Rok.Rok, tableStanKosz.Wyp1.Konto_synt_, tableStanKosz.Wyp2.Konto_subs_, tableStanKosz.Wyp3.Konto_anal_, Language.Str(tableStanKosz.Wyp1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableStanKosz.Wyp2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableStanKosz.Wyp3.Konto_anal_, "#######P0Z0"), "", "");
      ProcessKeys(true);
    }
    // Hides the start marker control between the two child-program calls.
    recordInitControl.Visible = false;
    if (parent.parent.vRok == tableStanKosz.Rok.Rok) 
    {
      // Conditional execution in AMor.AllPrograms.DopiszKontoDoKonwersji
      ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>(this);
      // Second call, made the same way for the Umorz account; it replaces the instance stored in
      // ProgDopiszKontoDoKonwersji.
      ProgDopiszKontoDoKonwersji.Run(tableStanKosz.Rok.Rok, tableStanKosz.Umorz1.Konto_synt_, tableStanKosz.Umorz2.Konto_subs_, tableStanKosz.Umorz3.Konto_anal_, Language.Str(tableStanKosz.Umorz1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableStanKosz.Umorz2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableStanKosz.Umorz3.Konto_anal_, "#######P0Z0"), "", "");
      ProcessKeys(true);
    }
    // Runs unconditionally so that pending keys are processed even when neither call ran.
    ProcessKeys(true);
  }
  
  public virtual void RowContent()
  {
    ProcessKeys(true);
  }
  
  public virtual void RowFinalize()
  {
    // FinalizeRecord stops a second run for the same row, for example when Terminate calls this
    // after the loop has already finalized the last row.
    if (executionControl.FinalizeRecord) return;
    executionControl.FinalizeRecord = true;
    ProcessKeys(true);
  }
  
  // Initialize source and identity fields for a database table
  void InitDatabase()
  {
    // Restores the mode before the tables are reopened; ProcessKeys calls this again on cancel and
    // on view refresh.
    executionControl.RestoreCurrentMode();
    tableStanKosz.SetFields("Rok,SyZak,SyStan,NaStan,AdStan,Zlecenia,Opis1,Opis2,Opis3,LpDzWyp,Wyp1,Wyp2,Wyp3,Umorz1,Umorz2,Umorz3");
    tableStanKosz.CreateTable();
    // Only rows whose Rok equals the RokMin parameter are read; RokMin and RokMax below both
    // receive parent.parent.vRok, and only RokMin appears in this filter.
    tableStanKosz.SetWhereFilter("(Rok = @RokMin)");
    // A custom sort replaces the order only when IsCustomSort is set; otherwise the table's first
    // key is used.
    tableStanKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableStanKosz.GetKey(1, true));
    DataSourcetableStanKosz = tableStanKosz.GetSource();
    // When GetSource returns null, no parameters are added and DataInitialize later returns false,
    // so the row loop never starts.
    if (DataSourcetableStanKosz != null)
    {
      DataSourcetableStanKosz.AddQuery("RokMin", tableStanKosz.PrepareRok(parent.parent.vRok));
      DataSourcetableStanKosz.AddQuery("RokMax", tableStanKosz.PrepareRok(parent.parent.vRok));
      DataSourcetableStanKosz.InitSource();
    }
    tableAMStanKoszLink17.SetFields("Rok,SyZak,SyStan,NaStan,AdStan,Zlecenia,Opis1,Opis2,Opis3,LpDzWyp,KontoWyp,KontoUmorz");
    tableAMStanKoszLink17.CreateTable();
    // Empty filter with the first key as order; this source is only reinitialised per row in
    // DataInitialize, never read here.
    tableAMStanKoszLink17.SetWhereFilter("");
    tableAMStanKoszLink17.SetOrder(tableAMStanKoszLink17.GetKey(1, true));
    DataSource17tableAMStanKosz = tableAMStanKoszLink17.GetSource();
  }
  
  public virtual void Run()
  {
    // Create execution control context
    executionControl = new ExecutionControl('M', true, true, true, true);
    executionControl.Flow = new GUIFlowControl(this.PerformGUI);
    executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
    executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
    // Handlers are hooked here, before any row is loaded, and unhooked in Terminate.
    RegisterUpdateHandlers();
    executionControl.ShowDialog(this); // task Przepisanie_StanKosz
  }
  
  public virtual void Terminate()
  {
    // Skip this method if we are already terminating, or if the program has been terminated already
    if (executionControl.IsTerminating) return;
    executionControl.IsTerminating = true;
    // Finalize the current row and the task before shutting down the child program and detaching
    // handlers.
    RowFinalize();
    TaskFinalize();
    if (ProgDopiszKontoDoKonwersji != null) ProgDopiszKontoDoKonwersji.Terminate();
    TablePrzepisanie_StanKosz.UnregisterUpdateHandlers();
    executionControl.IsActive = false;
    UnregisterUpdateHandlers();
    // Data sources are cleared and identities reset only after the form is closed.
    CloseForm();
    DataSourcetableStanKosz = null;
    tableStanKosz.ResetIdentity();
    DataSource17tableAMStanKosz = null;
    tableAMStanKoszLink17.ResetIdentity();
  }
  
  protected override void OnClosed(EventArgs e)
  {
    // Marking IsOnClosed first stops CloseForm inside Terminate from calling Close on a form that
    // is already closing.
    executionControl.IsOnClosed = true;
    Terminate();
    Runtime.FocusParent(this);
    base.OnClosed(e);
  }
  
  public virtual void CloseForm()
  {
    if (ProgDopiszKontoDoKonwersji != null) ProgDopiszKontoDoKonwersji.CloseForm();
    // Close is skipped when the form is hidden or already in OnClosed, which avoids a second
    // close.
    if (Visible && !executionControl.IsOnClosed) Close();
  }
  
  void Przepisanie_StanKosz_Click(object sender, EventArgs e)
  {
    // Clicking the form background sends focus back to the current control while the task is
    // active.
    if (executionControl.IsActive) executionControl.FocusCurrent();
  }
  
  public virtual bool RowLoadData(int RowNumber)
  {
    // Keys and binding are disabled while the row is read so that field assignments do not trigger
    // flow or control updates.
    executionControl.DisableKeys = true; // prevent automatic flow execution
    executionControl.BindControls = false; // prevent data binding execution
    bool readOK = DataInitialize(RowNumber);
    // CurrentDataRow is set even when the read fails.
    executionControl.CurrentDataRow = RowNumber;
    bool skipRow = false;
    executionControl.BindControls = true; // enable data binding execution
    // skipRow is always false here, so only readOK decides the result; returning false ends the
    // InitializeForm loop.
    if (readOK && !skipRow)
    {
      // The first bind runs while keys are still disabled, dirty flags are cleared, and the second
      // bind shows the stored values once keys are enabled.
      BindControls(); // execute bind expressions without reverse update
      ResetDirty(); // now reset all dirty flags (controls may differ because EmptyOrZero conversions etc.)
      executionControl.DisableKeys = false;
      BindControls(); // execute bind expressions to display database column values
      return true;
    }
    ResetDirty();
    executionControl.DisableKeys = false;
    return false;
  }
  
  // Return the current values of all database columns, except those set by program.
  public virtual bool DataInitialize(int RowNumber)
  {
    // Handlers are detached so that each field assignment below does not call BindControls; every
    // return path re-registers them.
    UnregisterUpdateHandlers();
    
    if (!executionControl.IsCreateMode)
    {
      tableStanKosz.ResetIdentity();
      tableAMStanKoszLink17.ResetIdentity();
      // A missing source or a row number past the end returns false, which is how the
      // InitializeForm loop stops after the last row.
      if (DataSourcetableStanKosz == null) { RegisterUpdateHandlers(); return false; }
      if (!DataSourcetableStanKosz.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; }
      DataRowView rowview = DataSourcetableStanKosz.ReadRow(RowNumber);
      // The identity is read before the fields, so later Update or Delete calls apply to this row.
      tableStanKosz.ReadIdentity(rowview);
      tableStanKosz.ReadRok(rowview);
      tableStanKosz.ReadSyZak(rowview);
      tableStanKosz.ReadSyStan(rowview);
      tableStanKosz.ReadNaStan(rowview);
      tableStanKosz.ReadAdStan(rowview);
      tableStanKosz.ReadZlecenia(rowview);
      tableStanKosz.ReadOpis1(rowview);
      tableStanKosz.ReadOpis2(rowview);
      tableStanKosz.ReadOpis3(rowview);
      tableStanKosz.ReadLpDzWyp(rowview);
      tableStanKosz.ReadWyp1(rowview);
      tableStanKosz.ReadWyp2(rowview);
      tableStanKosz.ReadWyp3(rowview);
      tableStanKosz.ReadUmorz1(rowview);
      tableStanKosz.ReadUmorz2(rowview);
      tableStanKosz.ReadUmorz3(rowview);
      // Destination fields are reset to zero, false or empty every row, so nothing carries over
      // from the previous row before RowInitialize fills them.
      if (DataSource17tableAMStanKosz != null) DataSource17tableAMStanKosz.ReinitSource();
      tableAMStanKoszLink17.Rok = 0;
      tableAMStanKoszLink17.SyZak = 0;
      tableAMStanKoszLink17.SyStan = 0;
      tableAMStanKoszLink17.NaStan = "";
      tableAMStanKoszLink17.AdStan = "";
      tableAMStanKoszLink17.Zlecenia = false;
      tableAMStanKoszLink17.Opis1 = "";
      tableAMStanKoszLink17.Opis2 = "";
      tableAMStanKoszLink17.Opis3 = "";
      tableAMStanKoszLink17.LpDzWyp = 0;
      tableAMStanKoszLink17.KontoWyp = "";
      tableAMStanKoszLink17.KontoUmorz = "";
    }
    else
    {
      // In create mode nothing is read; all source fields start at zero, false or empty, and true
      // is still returned, so the loop relies on Insert and later reads to advance.
      tableStanKosz.ResetIdentity();
      tableAMStanKoszLink17.ResetIdentity();
      tableStanKosz.Rok.Rok = 0;
      tableStanKosz.SyZak.SY_zakladu_Z = 0;
      tableStanKosz.SyStan.Konto_anal_ = 0;
      tableStanKosz.NaStan.nazwa_1 = "";
      tableStanKosz.AdStan.Ulica = "";
      tableStanKosz.Zlecenia.Tak_Nie_P = false;
      tableStanKosz.Opis1.Komentarz = "";
      tableStanKosz.Opis2.Komentarz = "";
      tableStanKosz.Opis3.Komentarz = "";
      tableStanKosz.LpDzWyp.Lp_dziennika = 0;
      tableStanKosz.Wyp1.Konto_synt_ = 0;
      tableStanKosz.Wyp2.Konto_subs_ = 0;
      tableStanKosz.Wyp3.Konto_anal_ = 0;
      tableStanKosz.Umorz1.Konto_synt_ = 0;
      tableStanKosz.Umorz2.Konto_subs_ = 0;
      tableStanKosz.Umorz3.Konto_anal_ = 0;
      if (DataSource17tableAMStanKosz != null) DataSource17tableAMStanKosz.ReinitSource();
      tableAMStanKoszLink17.Rok = 0;
      tableAMStanKoszLink17.SyZak = 0;
      tableAMStanKoszLink17.SyStan = 0;
      tableAMStanKoszLink17.NaStan = "";
      tableAMStanKoszLink17.AdStan = "";
      tableAMStanKoszLink17.Zlecenia = false;
      tableAMStanKoszLink17.Opis1 = "";
      tableAMStanKoszLink17.Opis2 = "";
      tableAMStanKoszLink17.Opis3 = "";
      tableAMStanKoszLink17.LpDzWyp = 0;
      tableAMStanKoszLink17.KontoWyp = "";
      tableAMStanKoszLink17.KontoUmorz = "";
    }
    // Re-registering before returning true keeps the subscription count balanced with the
    // unregister at the top.
    RegisterUpdateHandlers();
    return true;
  }
  
  // Handle standard database operation keys. This provides a default event model and may be modified by the user.
  public virtual bool ProcessKeys(bool sendKeyBack)
  {
    try
    {
      // The child program gets the key first; this task then returns early when it cannot accept
      // keys, clearing the buffer.
      if (ProgDopiszKontoDoKonwersji != null) ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
      if (!executionControl.CanAcceptKeys(this, recordInitControl)) { Keyboard.KeyClear(); return false; }
      executionControl.DisableKeys = true;
      string key = Keyboard.PeekKeyBuffer();
      // Peek before pool, so an empty buffer returns false without consuming anything; the finally
      // block still re-enables keys.
      if (String.IsNullOrEmpty(key)) return false;
      key = Keyboard.PoolKeyBuffer();
      // Each handler below sets key to null once it acts, so the first match wins and later checks
      // see null.
      if (Main_Program.This.ProcessKeys(key, this)) key = null; // global event has been processed
      if (Keyboard.IsEventKey(key, EventDefs.EventClose)) { Terminate(); key = null; }
      // Cancel and view refresh both reopen the tables and terminate when the grid cannot refresh,
      // for example when no rows remain.
      if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) { InitDatabase(); if (!TablePrzepisanie_StanKosz.ViewRefresh()) Terminate(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventExit)) { Terminate(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventNextRow)) { TablePrzepisanie_StanKosz.NextRow(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen)) { TablePrzepisanie_StanKosz.NextScreen(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventEndTable)) { TablePrzepisanie_StanKosz.LastRow(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow)) { TablePrzepisanie_StanKosz.PreviousRow(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen)) { TablePrzepisanie_StanKosz.PreviousScreen(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable)) { TablePrzepisanie_StanKosz.FirstRow(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord)) { if (executionControl.SearchRecord()) { Keyboard.KeyPut(EventDefs.EventViewRefresh); Runtime.ProcessKeys(); } key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext)) { if (executionControl.SearchNextRecord()) { Keyboard.KeyPut(EventDefs.EventViewRefresh); Runtime.ProcessKeys(); } key = null; }
      // Delete only happens in update mode after the user confirms, and then a view refresh is
      // queued and processed at once.
      if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine)) { if (executionControl.IsUpdateMode && UserMessages.AskDelete()) { tableStanKosz.Delete(); Keyboard.KeyPut(EventDefs.EventViewRefresh); Runtime.ProcessKeys(); } key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) { InitDatabase(); if (!TablePrzepisanie_StanKosz.ViewRefresh()) Terminate(); key = null; }
      if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) { if (!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey(); key = null; }
      // When the active control does not take the next-field key, the grid moves to the next row
      // and true is returned, which stops the recursion and makes ProcessCmdKey consume the key.
      if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) { if (!Keyboard.AcceptsKey(key, this.ActiveControl)) { TablePrzepisanie_StanKosz.NextRow(); return true; } key = null; }
      key = GlobalEventHandler.HandleGlobalEvents(key);
      // A key no handler consumed is sent back only when sendKeyBack is true; key-down and
      // command-key paths pass false.
      if (sendKeyBack && key != null) Keyboard.SendKeys(key);
    } 
    finally { executionControl.DisableKeys = false; }
    // Recursion drains the buffer one key per call and stops when the buffer is empty or keys are
    // not accepted, then returns false.
    ProcessKeys(sendKeyBack);
    return false;
  }
  
  void InitializeForm()
  {
    // The execution control is pushed onto FormStack for the loop's duration and removed after
    // Terminate.
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    TablePrzepisanie_StanKosz.InitializeTable(true);
    TablePrzepisanie_StanKosz.LoadData();
  
    // RowLoadData both reads the row and ends the loop, since it returns false once DataInitialize
    // finds no more rows.
    for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
    {
      RowInitialize();
      RowContent();
      RowFinalize();
      // Each mode writes the destination record; create, update and delete also insert, update or
      // delete the source row, while select only writes the destination.
      if (executionControl.IsCreateMode) { tableStanKosz.Insert(); tableAMStanKoszLink17.Write(); }
      if (executionControl.IsUpdateMode) { tableStanKosz.Update(); tableAMStanKoszLink17.Write(); }
      if (executionControl.IsSelectMode) { tableAMStanKoszLink17.Write(); }
      if (executionControl.IsDeleteMode) { tableStanKosz.Delete(); tableAMStanKoszLink17.Write(); }
      // Application events are pumped after each row so the dialog stays responsive during the
      // copy.
      executionControl.ApplicationEvents();
    }
    
    // Terminate is guarded, so it does nothing more if the loop already triggered it.
    Terminate();
    FormStack.Stack.Remove(executionControl);
    executionControl.IsActive = false;
    if (Visible) Close();
  }
  
  void Przepisanie_StanKosz_Shown(object sender, EventArgs e)
  {
  }
  
  public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
  {
    // When focus reaches the final marker (TabIndex 33), a nested call with index 0 runs and
    // returns true, then focus wraps to the next control from the form start; every call returns
    // true.
    if (tabIndex == recordFinalizeControl.TabIndex) { PerformGUI(0, true, true); this.SelectNextControl(this, true, true, true, true); }
    return true;
  }
  
  void Przepisanie_StanKosz_KeyDown(object sender, KeyEventArgs e)
  {
    // The key is queued and then processed with sendKeyBack false, so unconsumed keys are not
    // re-sent.
    Keyboard.KeyPut(e.KeyData);
    ProcessKeys(false);
  }
  
  public virtual void BindControls(object sender, EventArgs e)
  {
    BindControls();
  }
  
  void BindControls()
  {
    // Binding is skipped before Run creates executionControl and while RowLoadData turns binding
    // off.
    if (executionControl == null || !executionControl.BindControls) return;
    // Only Rok, SyZak, SyStan and NaStan are shown in the selected grid row; each editor becomes
    // read-only in select mode and is updated only when its value differs.
    if (TablePrzepisanie_StanKosz.SelectedRow != null) { ((TextEditor)TablePrzepisanie_StanKosz.SelectedRow.EdittableStanKosz_Rok_Rok).ReadOnly = executionControl.IsSelectMode; decimal value_TablePrzepisanie_StanKosz_EdittableStanKosz_Rok_Rok = tableStanKosz.Rok.Rok; TablePrzepisanie_StanKosz.SelectedRow.EdittableStanKosz_Rok_Rok.SetValueIfDifferent(value_TablePrzepisanie_StanKosz_EdittableStanKosz_Rok_Rok); }
    if (TablePrzepisanie_StanKosz.SelectedRow != null) { ((TextEditor)TablePrzepisanie_StanKosz.SelectedRow.EdittableStanKosz_SyZak_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode; decimal value_TablePrzepisanie_StanKosz_EdittableStanKosz_SyZak_SY_zakladu_Z = tableStanKosz.SyZak.SY_zakladu_Z; TablePrzepisanie_StanKosz.SelectedRow.EdittableStanKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(value_TablePrzepisanie_StanKosz_EdittableStanKosz_SyZak_SY_zakladu_Z); }
    if (TablePrzepisanie_StanKosz.SelectedRow != null) { ((TextEditor)TablePrzepisanie_StanKosz.SelectedRow.EdittableStanKosz_SyStan_Konto_anal_).ReadOnly = executionControl.IsSelectMode; decimal value_TablePrzepisanie_StanKosz_EdittableStanKosz_SyStan_Konto_anal_ = tableStanKosz.SyStan.Konto_anal_; TablePrzepisanie_StanKosz.SelectedRow.EdittableStanKosz_SyStan_Konto_anal_.SetValueIfDifferent(value_TablePrzepisanie_StanKosz_EdittableStanKosz_SyStan_Konto_anal_); }
    if (TablePrzepisanie_StanKosz.SelectedRow != null) { TablePrzepisanie_StanKosz.SelectedRow.EdittableStanKosz_NaStan_nazwa_1.ReadOnly = executionControl.IsSelectMode; string value_TablePrzepisanie_StanKosz_EdittableStanKosz_NaStan_nazwa_1 = tableStanKosz.NaStan.nazwa_1; TablePrzepisanie_StanKosz.SelectedRow.EdittableStanKosz_NaStan_nazwa_1.SetTextIfDifferent(value_TablePrzepisanie_StanKosz_EdittableStanKosz_NaStan_nazwa_1); }
    Runtime.UpdateActiveControl(this);
  }
  
  void recordInitControl_Validated(object sender, EventArgs e)
  {
    // Flow runs once per change of validated control; repeated validation from the same sender is
    // ignored.
    if (executionControl.PreviousControl != sender) { executionControl.PreviousControl = (Control)sender; executionControl.CurrentControl = this.ActiveControl; executionControl.ExecuteFlow(this, null, executionControl.CurrentControl); }
  }
  
  void recordFinalizeControl_Enter(object sender, EventArgs e)
  {
  }
  
  // Register keystrokes before the key event handler receives them; process them.
  protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
  {
    // Keys flagged to be ignored go straight to the base handler without entering the key buffer.
    if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
    Keyboard.KeyPress(keyData);
    // Returning true marks the key as handled when ProcessKeys consumed it, as the next-field row
    // move does.
    if (ProcessKeys(false)) return true;
    return base.ProcessCmdKey(ref msg, keyData);
  }
  
  /// Dispose of any loaded components.
  protected override void Dispose(bool disposing)
  {
    // Only the designer container is disposed here; data sources are released in Terminate.
    if (disposing && (components != null)) components.Dispose();
    base.Dispose(disposing);
  }
  
  #region Windows Form Designer generated code
  
  /// <summary>
  /// Places the grid and the two off-screen marker controls, and turns on KeyPreview so the form
  /// sees keys before its child controls do.
  /// </summary>
  void InitializeComponent()
  {
  TablePrzepisanie_StanKosz = new Przepisanie_StanKoszTable();
  this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
  this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
  this.SuspendLayout();
  // 
  // TablePrzepisanie_StanKosz
  // 
  this.TablePrzepisanie_StanKosz.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.TablePrzepisanie_StanKosz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
  this.TablePrzepisanie_StanKosz.ForeColor = System.Drawing.SystemColors.WindowText;
  this.TablePrzepisanie_StanKosz.Location = new System.Drawing.Point(10, 13);
  this.TablePrzepisanie_StanKosz.Name = "TablePrzepisanie_StanKosz";
  this.TablePrzepisanie_StanKosz.Size = new System.Drawing.Size(398, 208);
  // 
  // recordFinalizeControl
  // 
  this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
  this.recordFinalizeControl.Name = "recordFinalizeControl";
  this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
  this.recordFinalizeControl.TabIndex = 33;
  this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
  // 
  // recordInitControl
  // 
  this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
  this.recordInitControl.Name = "recordInitControl";
  this.recordInitControl.Size = new System.Drawing.Size(10, 20);
  this.recordInitControl.TabIndex = 0;
  // 
  // Przepisanie_StanKosz
  // 
  this.AutoScroll = true;
  this.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.ClientSize = new System.Drawing.Size(439, 232);
  this.Controls.Add(this.TablePrzepisanie_StanKosz);
  this.Controls.Add(this.recordFinalizeControl);
  this.Controls.Add(this.recordInitControl);
  this.ForeColor = System.Drawing.SystemColors.WindowText;
  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
  this.KeyPreview = true;
  this.Location = new System.Drawing.Point(438, 98);
  this.MinimumSize = new System.Drawing.Size(1, 1);
  this.Name = "Przepisanie_StanKosz";
  this.ShowInTaskbar = false;
  this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
  this.Text = "Przepisanie StanKosz";
  this.Click += new System.EventHandler(this.Przepisanie_StanKosz_Click);
  this.Shown += new System.EventHandler(this.Przepisanie_StanKosz_Shown);
  this.ResumeLayout(false);
  this.PerformLayout();
  }
  
  #endregion
}
}
