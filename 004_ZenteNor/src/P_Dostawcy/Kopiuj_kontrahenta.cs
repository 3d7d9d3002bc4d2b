/*
 * Reads a contractor record from the XSlKth table, selected by symbol values held in the calling
 * Pobierz_z_FK program. It resolves the record's two town ids to names through two separate
 * XSlMiast lookups and copies the result into fields of the parent's own parent. Run drives the
 * sequence: it registers the change handlers and the execution control, builds the queries in
 * InitDatabase, then loads and copies rows through RowLoadData, DataInitialize and RowInitialize
 * before writing back according to the current mode. Both town lookups follow one pattern: the id
 * is set as the NrMiastaMin query value, the source is re-queried, and row 0, if any, fills the
 * link table and a yes/no flag.
 */
namespace ZenteNor.P_Dostawcy {
  using System;
  using System.Collections;
  using System.Windows.Forms;
  using System.Data;
  using KMPRuntime;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using RalsaDex;

  public class Kopiuj_kontrahenta {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Calling program. InitDatabase reads its vSySlow and vSlAnal, and RowInitialize writes into
    /// parent.parent, so it must be set before Run; the parameterless constructor leaves it unset.
    /// </summary>
    [ParentProgram(false, true)] public Pobierz_z_FK parent;
    public TableXSlKth tableXSlKth = new TableXSlKth();
    /// <summary>
    /// Main contractor source. It stays null until InitDatabase and is read by row index in
    /// DataInitialize.
    /// </summary>
    public DataEngine DataSourcetableXSlKth;
    /// <summary>
    /// Lookup on the town table keyed by IdMiejscowosc; its NMiasta becomes the copied city name.
    /// </summary>
    public TableXSlMiast tableXSlMiastLink12 = new TableXSlMiast();
    private DataEngine DataSource12tableXSlMiast;
    /// <summary>
    /// Second lookup on the same town table, keyed by IdPocztaMiejsc; its NMiasta becomes the
    /// copied post office name.
    /// </summary>
    public TableXSlMiast tableXSlMiastLink17 = new TableXSlMiast();
    private DataEngine DataSource17tableXSlMiast;
    /// <summary>
    /// Set true when the IdMiejscowosc lookup finds a row and false when it does not; data_vJestM2
    /// does the same for IdPocztaMiejsc.
    /// </summary>
    private DataTak_Nie_P data_vJestM1 = new DataTak_Nie_P();
    private DataTak_Nie_P data_vJestM2 = new DataTak_Nie_P();
    public Kopiuj_kontrahenta() {
      RegisterFields();
    }
    public Kopiuj_kontrahenta(Pobierz_z_FK parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    public virtual DataTak_Nie_P vJestM1 { get { return data_vJestM1; } }
    public virtual DataTak_Nie_P vJestM2 { get { return data_vJestM2; } }
    /// <summary>
    /// Attached to the contractor's IdMiejscowosc update event in RegisterUpdateHandlers, so a new
    /// town id re-runs the first lookup.
    /// </summary>
    private void Update_IdMiejscowoscTableXSlKth(object sender, EventArgs e) {
      LoadTableRow12tableXSlMiast();
    }
    private void Update_IdPocztaMiejscTableXSlKth(object sender, EventArgs e) {
      LoadTableRow17tableXSlMiast();
    }
    /// <summary>
    /// Both the Min and Max query values get the same id, but the filter set in InitDatabase uses
    /// only NrMiastaMin, so this is an exact match. With no row, the link is cleared to NrMiasta 0
    /// and an empty name and vJestM1 turns false, so a name from an earlier id does not remain. If
    /// the source is still null, nothing changes, including the flag.
    /// </summary>
    private void LoadTableRow12tableXSlMiast() {
      if (DataSource12tableXSlMiast != null) {
        DataSource12tableXSlMiast.AddQuery("NrMiastaMin", tableXSlMiastLink12.PrepareNrMiasta(tableXSlKth.IdMiejscowosc));
        DataSource12tableXSlMiast.AddQuery("NrMiastaMax", tableXSlMiastLink12.PrepareNrMiasta(tableXSlKth.IdMiejscowosc));
        DataSource12tableXSlMiast.ReinitSource();
      }
      if (DataSource12tableXSlMiast != null) {
        if (DataSource12tableXSlMiast.HasRow(0)) {
          DataRowView row = DataSource12tableXSlMiast.ReadRow(0);
          tableXSlMiastLink12.ReadIdentity(row);
          tableXSlMiastLink12.ReadNrMiasta(row);
          tableXSlMiastLink12.ReadNMiasta(row);
          vJestM1.Tak_Nie_P = true;
        } else {
          tableXSlMiastLink12.ResetIdentity();
          tableXSlMiastLink12.NrMiasta = 0;
          tableXSlMiastLink12.NMiasta = "";
          vJestM1.Tak_Nie_P = false;
        }
      }
    }
    /// <summary>
    /// Same steps as LoadTableRow12tableXSlMiast, driven by IdPocztaMiejsc and setting vJestM2.
    /// </summary>
    private void LoadTableRow17tableXSlMiast() {
      if (DataSource17tableXSlMiast != null) {
        DataSource17tableXSlMiast.AddQuery("NrMiastaMin", tableXSlMiastLink17.PrepareNrMiasta(tableXSlKth.IdPocztaMiejsc));
        DataSource17tableXSlMiast.AddQuery("NrMiastaMax", tableXSlMiastLink17.PrepareNrMiasta(tableXSlKth.IdPocztaMiejsc));
        DataSource17tableXSlMiast.ReinitSource();
      }
      if (DataSource17tableXSlMiast != null) {
        if (DataSource17tableXSlMiast.HasRow(0)) {
          DataRowView row = DataSource17tableXSlMiast.ReadRow(0);
          tableXSlMiastLink17.ReadIdentity(row);
          tableXSlMiastLink17.ReadNrMiasta(row);
          tableXSlMiastLink17.ReadNMiasta(row);
          vJestM2.Tak_Nie_P = true;
        } else {
          tableXSlMiastLink17.ResetIdentity();
          tableXSlMiastLink17.NrMiasta = 0;
          tableXSlMiastLink17.NMiasta = "";
          vJestM2.Tak_Nie_P = false;
        }
      }
    }
    /// <summary>
    /// Removal uses the same method targets, so each registration must be matched by one removal;
    /// DataInitialize relies on this pairing when it detaches the handlers while filling fields.
    /// </summary>
    private void RegisterUpdateHandlers() {
      tableXSlKth.eventUpdate_IdMiejscowosc += new EventHandler(Update_IdMiejscowoscTableXSlKth);
      tableXSlKth.eventUpdate_IdPocztaMiejsc += new EventHandler(Update_IdPocztaMiejscTableXSlKth);
    }
    private void UnregisterUpdateHandlers() {
      tableXSlKth.eventUpdate_IdMiejscowosc -= new EventHandler(Update_IdMiejscowoscTableXSlKth);
      tableXSlKth.eventUpdate_IdPocztaMiejsc -= new EventHandler(Update_IdPocztaMiejscTableXSlKth);
    }
    /// <summary>
    /// Exposes the contractor columns, both flags and the number and name of both lookups through
    /// the FieldStack reflect. Each constructor runs it before any data is loaded.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      tableXSlKth.RegisterSySlow(reflect);
      tableXSlKth.RegisterSyKth(reflect);
      tableXSlKth.RegisterNaSkrKth(reflect);
      tableXSlKth.RegisterKodPoczt(reflect);
      tableXSlKth.RegisterIdMiejscowosc(reflect);
      tableXSlKth.RegisterIdPocztaMiejsc(reflect);
      tableXSlKth.RegisterUlica(reflect);
      tableXSlKth.RegisterNrDomu(reflect);
      tableXSlKth.RegisterNrLokalu(reflect);
      tableXSlKth.RegisterRegon(reflect);
      data_vJestM1.Register(reflect, "vJestM1");
      tableXSlMiastLink12.RegisterNrMiasta(reflect);
      tableXSlMiastLink12.RegisterNMiasta(reflect);
      data_vJestM2.Register(reflect, "vJestM2");
      tableXSlMiastLink17.RegisterNrMiasta(reflect);
      tableXSlMiastLink17.RegisterNMiasta(reflect);
    }
    /// <summary>
    /// Clears the change flags on every table and both yes/no values, so values that were just read
    /// count as unchanged.
    /// </summary>
    private void ResetDirty() {
      vJestM1.isDirty_Tak_Nie_P = false;
      vJestM2.isDirty_Tak_Nie_P = false;
      tableXSlKth.ResetDirty();
      tableXSlMiastLink12.ResetDirty();
      tableXSlMiastLink17.ResetDirty();
    }
    public static Kopiuj_kontrahenta Provide(Pobierz_z_FK parentControl) {
      return new Kopiuj_kontrahenta(parentControl);
    }
    /// <summary>
    /// Copies the loaded row into the parent's parent. The account number is the trimmed
    /// parent.vSlAnal converted by Language.Val with the given mask and then cast to int. The
    /// street joins trimmed Ulica, a space, trimmed NrDomu, a space and, only when NrLokalu is not
    /// blank, a slash and NrLokalu. For example, Ulica "Main", NrDomu "5" and NrLokalu "3" give
    /// "Main 5 /3", and an empty NrLokalu gives "Main 5 " with a trailing space.
    /// </summary>
    private void RowInitialize() {
      parent.parent.v_kod.Konto_anal_ = (int)Language.Val(Strings.STrim(parent.vSlAnal), "#######");
      parent.parent.v_nazwa.Nazwa = tableXSlKth.NaSkrKth;
      parent.parent.v_kod_pocztowy.Kod_pocztowy = tableXSlKth.KodPoczt;
      parent.parent.v_miasto.Miasto = tableXSlMiastLink12.NMiasta;
      parent.parent.v_ulica = ((Strings.STrim(tableXSlKth.Ulica) + " ") + Strings.STrim(tableXSlKth.NrDomu) + " ") + ((Strings.SLength(Strings.STrim(tableXSlKth.NrLokalu)) > 0) ? "/" + Strings.STrim(tableXSlKth.NrLokalu) : "");
      parent.parent.v_poczta.Poczta = tableXSlMiastLink17.NMiasta;
      parent.parent.v_Regon = tableXSlKth.Regon;
    }
    /// <summary>
    /// Sets up the three queries. The contractor filter lets each condition pass every row when its
    /// Option parameter equals 1; otherwise it matches SySlow and SyKth to the Min values taken
    /// from parent.vSySlow and parent.vSlAnal. The Max values are added but not referenced by the
    /// filter. Ordering uses executionControl's custom sort when one is set, and the table's
    /// GetKey(1, true) otherwise.
    /// </summary>
    private void InitDatabase() {
      executionControl.RestoreCurrentMode();
      tableXSlKth.SetFields("SySlow,SyKth,NaSkrKth,KodPoczt,IdMiejscowosc,IdPocztaMiejsc,Ulica,NrDomu,NrLokalu,Regon");
      tableXSlKth.CreateTable();
      tableXSlKth.SetWhereFilter("((@SySlowMinOption = 1) OR ((SySlow = @SySlowMin))) AND ((@SyKthMinOption = 1) OR ((SyKth = @SyKthMin)))");
      tableXSlKth.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableXSlKth.GetKey(1, true));
      DataSourcetableXSlKth = tableXSlKth.GetSource();
      if (DataSourcetableXSlKth != null) {
        DataSourcetableXSlKth.AddOption("SySlowMin", tableXSlKth.PrepareSySlow(parent.vSySlow));
        DataSourcetableXSlKth.AddOption("SySlowMax", tableXSlKth.PrepareSySlow(parent.vSySlow));
        DataSourcetableXSlKth.AddOption("SyKthMin", tableXSlKth.PrepareSyKth(parent.vSlAnal));
        DataSourcetableXSlKth.AddOption("SyKthMax", tableXSlKth.PrepareSyKth(parent.vSlAnal));
        DataSourcetableXSlKth.InitSource();
      }
      // The two town sources are only created here and not initialised. Each lookup queries them
      // later through AddQuery and ReinitSource.
      tableXSlMiastLink12.SetFields("NrMiasta,NMiasta");
      tableXSlMiastLink12.CreateTable();
      tableXSlMiastLink12.SetWhereFilter("(NrMiasta = @NrMiastaMin)");
      tableXSlMiastLink12.SetOrder(tableXSlMiastLink12.GetKey(1, true));
      DataSource12tableXSlMiast = tableXSlMiastLink12.GetSource();
      tableXSlMiastLink17.SetFields("NrMiasta,NMiasta");
      tableXSlMiastLink17.CreateTable();
      tableXSlMiastLink17.SetWhereFilter("(NrMiasta = @NrMiastaMin)");
      tableXSlMiastLink17.SetOrder(tableXSlMiastLink17.GetKey(1, true));
      DataSource17tableXSlMiast = tableXSlMiastLink17.GetSource();
    }
    /// <summary>
    /// Handlers are registered before the control is pushed on FormStack and before InitDatabase
    /// runs. Terminate and the FormStack removal undo these steps in reverse order.
    /// </summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('M',true,true,true,true);
      RegisterUpdateHandlers();
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData returns false once a previous load has set CurrentDataRow, so the body runs at
      // most once. Each pass copies values out in RowInitialize before writing back by mode.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = RowNumber + 1) {
        RowInitialize();
        if (executionControl.IsCreateMode){
          tableXSlKth.Insert();
          tableXSlMiastLink12.Update();
          tableXSlMiastLink17.Update();
        }
        if (executionControl.IsUpdateMode){
          tableXSlKth.Update();
          tableXSlMiastLink12.Update();
          tableXSlMiastLink17.Update();
        }
        // In delete mode only the contractor row is deleted; the two town lookups are still
        // written with Update.
        if (executionControl.IsDeleteMode){
          tableXSlKth.Delete();
          tableXSlMiastLink12.Update();
          tableXSlMiastLink17.Update();
        }
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// Called at the end of Run. It only detaches the change handlers and leaves the FormStack
    /// removal to Run.
    /// </summary>
    public virtual void Terminate() {
      UnregisterUpdateHandlers();
    }
    public virtual void CloseForm() {
    }
    /// <summary>
    /// End_Prog starts true, so the || short-circuits and Keyboard.PoolEscKey is not evaluated; any
    /// CurrentDataRow other than -1 therefore ends the loop. Otherwise DataInitialize loads the
    /// row, CurrentDataRow takes RowNumber, and the dirty flags are cleared whatever the outcome.
    /// Keys are re-enabled on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool RowLoaded;
      bool End_Prog = true;
      End_Prog = End_Prog || Keyboard.PoolEscKey();
      if (executionControl.CurrentDataRow != -1){
        if (End_Prog) {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      RowLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (RowLoaded) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    /// <summary>
    /// Handlers are detached while fields are filled and re-attached before each return, so the
    /// lookups here run directly rather than through the update handlers. Outside create mode,
    /// false is returned when the main source is null or has no row at RowNumber. Otherwise the row
    /// is read and both towns are resolved with the same steps as the LoadTableRow methods.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();
      if (!executionControl.IsCreateMode){
        tableXSlKth.ResetIdentity();
        tableXSlMiastLink12.ResetIdentity();
        tableXSlMiastLink17.ResetIdentity();
        if (DataSourcetableXSlKth == null) {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableXSlKth.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView tableXSlKthRow = DataSourcetableXSlKth.ReadRow(RowNumber);
        tableXSlKth.ReadIdentity(tableXSlKthRow);
        tableXSlKth.ReadSySlow(tableXSlKthRow);
        tableXSlKth.ReadSyKth(tableXSlKthRow);
        tableXSlKth.ReadNaSkrKth(tableXSlKthRow);
        tableXSlKth.ReadKodPoczt(tableXSlKthRow);
        tableXSlKth.ReadIdMiejscowosc(tableXSlKthRow);
        tableXSlKth.ReadIdPocztaMiejsc(tableXSlKthRow);
        tableXSlKth.ReadUlica(tableXSlKthRow);
        tableXSlKth.ReadNrDomu(tableXSlKthRow);
        tableXSlKth.ReadNrLokalu(tableXSlKthRow);
        tableXSlKth.ReadRegon(tableXSlKthRow);
        if (DataSource12tableXSlMiast != null) {
          DataSource12tableXSlMiast.AddQuery("NrMiastaMin", tableXSlMiastLink12.PrepareNrMiasta(tableXSlKth.IdMiejscowosc));
          DataSource12tableXSlMiast.AddQuery("NrMiastaMax", tableXSlMiastLink12.PrepareNrMiasta(tableXSlKth.IdMiejscowosc));
          DataSource12tableXSlMiast.ReinitSource();
        }
        if (DataSource12tableXSlMiast != null) {
          if (DataSource12tableXSlMiast.HasRow(0)) {
            DataRowView tableXSlMiastRow = DataSource12tableXSlMiast.ReadRow(0);
            tableXSlMiastLink12.ReadIdentity(tableXSlMiastRow);
            tableXSlMiastLink12.ReadNrMiasta(tableXSlMiastRow);
            tableXSlMiastLink12.ReadNMiasta(tableXSlMiastRow);
            vJestM1.Tak_Nie_P = true;
          } else {
            tableXSlMiastLink12.ResetIdentity();
            tableXSlMiastLink12.NrMiasta = 0;
            tableXSlMiastLink12.NMiasta = "";
            vJestM1.Tak_Nie_P = false;
          }
        }
        if (DataSource17tableXSlMiast != null) {
          DataSource17tableXSlMiast.AddQuery("NrMiastaMin", tableXSlMiastLink17.PrepareNrMiasta(tableXSlKth.IdPocztaMiejsc));
          DataSource17tableXSlMiast.AddQuery("NrMiastaMax", tableXSlMiastLink17.PrepareNrMiasta(tableXSlKth.IdPocztaMiejsc));
          DataSource17tableXSlMiast.ReinitSource();
        }
        if (DataSource17tableXSlMiast != null) {
          if (DataSource17tableXSlMiast.HasRow(0)) {
            DataRowView tableXSlMiastRow = DataSource17tableXSlMiast.ReadRow(0);
            tableXSlMiastLink17.ReadIdentity(tableXSlMiastRow);
            tableXSlMiastLink17.ReadNrMiasta(tableXSlMiastRow);
            tableXSlMiastLink17.ReadNMiasta(tableXSlMiastRow);
            vJestM2.Tak_Nie_P = true;
          } else {
            tableXSlMiastLink17.ResetIdentity();
            tableXSlMiastLink17.NrMiasta = 0;
            tableXSlMiastLink17.NMiasta = "";
            vJestM2.Tak_Nie_P = false;
          }
        }
      } else {
        // Create mode blanks every contractor field and sets both town ids to 0, then runs both
        // lookups for id 0. NMiasta and the flags therefore hold what a town numbered 0 gives, or
        // an empty name and false when no such town exists. This branch always returns true.
        tableXSlKth.ResetIdentity();
        tableXSlMiastLink12.ResetIdentity();
        tableXSlMiastLink17.ResetIdentity();
        tableXSlKth.SySlow = "";
        tableXSlKth.SyKth = "";
        tableXSlKth.NaSkrKth = "";
        tableXSlKth.KodPoczt = "";
        tableXSlKth.IdMiejscowosc = 0;
        tableXSlKth.IdPocztaMiejsc = 0;
        tableXSlKth.Ulica = "";
        tableXSlKth.NrDomu = "";
        tableXSlKth.NrLokalu = "";
        tableXSlKth.Regon = "";
        if (DataSource12tableXSlMiast != null) {
          DataSource12tableXSlMiast.AddQuery("NrMiastaMin", tableXSlMiastLink12.PrepareNrMiasta(tableXSlKth.IdMiejscowosc));
          DataSource12tableXSlMiast.AddQuery("NrMiastaMax", tableXSlMiastLink12.PrepareNrMiasta(tableXSlKth.IdMiejscowosc));
          DataSource12tableXSlMiast.ReinitSource();
        }
        if (DataSource12tableXSlMiast != null) {
          if (DataSource12tableXSlMiast.HasRow(0)) {
            DataRowView tableXSlMiastRow = DataSource12tableXSlMiast.ReadRow(0);
            tableXSlMiastLink12.ReadIdentity(tableXSlMiastRow);
            tableXSlMiastLink12.ReadNrMiasta(tableXSlMiastRow);
            tableXSlMiastLink12.ReadNMiasta(tableXSlMiastRow);
            vJestM1.Tak_Nie_P = true;
          } else {
            tableXSlMiastLink12.ResetIdentity();
            tableXSlMiastLink12.NrMiasta = 0;
            tableXSlMiastLink12.NMiasta = "";
            vJestM1.Tak_Nie_P = false;
          }
        }
        if (DataSource17tableXSlMiast != null) {
          DataSource17tableXSlMiast.AddQuery("NrMiastaMin", tableXSlMiastLink17.PrepareNrMiasta(tableXSlKth.IdPocztaMiejsc));
          DataSource17tableXSlMiast.AddQuery("NrMiastaMax", tableXSlMiastLink17.PrepareNrMiasta(tableXSlKth.IdPocztaMiejsc));
          DataSource17tableXSlMiast.ReinitSource();
        }
        if (DataSource17tableXSlMiast != null) {
          if (DataSource17tableXSlMiast.HasRow(0)) {
            DataRowView tableXSlMiastRow = DataSource17tableXSlMiast.ReadRow(0);
            tableXSlMiastLink17.ReadIdentity(tableXSlMiastRow);
            tableXSlMiastLink17.ReadNrMiasta(tableXSlMiastRow);
            tableXSlMiastLink17.ReadNMiasta(tableXSlMiastRow);
            vJestM2.Tak_Nie_P = true;
          } else {
            tableXSlMiastLink17.ResetIdentity();
            tableXSlMiastLink17.NrMiasta = 0;
            tableXSlMiastLink17.NMiasta = "";
            vJestM2.Tak_Nie_P = false;
          }
        }
      }
      RegisterUpdateHandlers();
      return true;
    }
    /// <summary>
    /// Returns false whatever sendKeyBack holds.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }
}
