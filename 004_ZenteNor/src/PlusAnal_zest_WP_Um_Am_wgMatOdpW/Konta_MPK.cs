/*
 * Writes report lines for the account rows of tableDefKontMPK that belong to one parent record,
 * and adds to each line the names of its two accounts, looked up in the SMPK table. Run opens the
 * row source in InitDatabase, filtered by year, month and KRST taken from ancestor records. It
 * then asks RowLoadData for rows 0, 1, 2 and so on until DataInitialize reports no row. For each
 * row, MPKSKUP is looked up through tableSMPKLink10 and MPKNSKUP through tableSMPKLink16, both for
 * the year v0_rok. RowInitialize then appends one record to the shared output, starting a new page
 * first when the line counter is near the page length. Handlers on the two account-field update
 * events rerun the matching lookup, and DataInitialize detaches them while it fills a row.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Data;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW {
  /// <summary>
  /// Holds three table buffers: the account row and two SMPK lookup rows. All three are read and
  /// written in place as each row is loaded, printed and saved.
  /// </summary>
  public class Konta_MPK {
    public ExecutionControl executionControl;
    /// <summary>
    /// Set up by RegisterFields, which adds every column of the three buffers that this class uses
    /// to it.
    /// </summary>
    public FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Rekord parent;
    /// <summary>
    /// Source of the account rows. It stays null if GetSource yields nothing, and DataInitialize
    /// then reports no rows.
    /// </summary>
    public DataEngine DataSourcetableDefKontMPK;
    /// <summary>
    /// Lookup source for the name of the MPKSKUP account. InitDatabase creates it, and each reload
    /// replaces its parameters and then reinitialises it.
    /// </summary>
    private DataEngine DataSource10tableSMPK;
    /// <summary>
    /// Lookup source for the name of the MPKNSKUP account, built like DataSource10tableSMPK but
    /// keyed on MPKNSKUP.
    /// </summary>
    private DataEngine DataSource16tableSMPK;
    /// <summary>
    /// Created in Run and set back to null when Run ends; RowInitialize passes this layout type to
    /// Append.
    /// </summary>
    private Report_Konta_MPK_Konto_szeroki textDataKonta_MPK_Konto_szeroki;
    private Report_Konta_MPK_Konto_waski textDataKonta_MPK_Konto_waski;
    /// <summary>
    /// Stays null until a row would overflow the page. Terminate, CloseForm and ProcessKeys forward
    /// to it only when it exists.
    /// </summary>
    public Pocz_STRONY_2 TaskPocz_STRONY_2;
    public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
    /// <summary>
    /// Receives the SMPK row whose KontoMPK equals tableDefKontMPK.MPKSKUP; tableSMPKLink16 does
    /// the same for MPKNSKUP.
    /// </summary>
    public RalsaDex.TableSMPK tableSMPKLink10 = new RalsaDex.TableSMPK();
    public RalsaDex.TableSMPK tableSMPKLink16 = new RalsaDex.TableSMPK();

    public Konta_MPK() {
      RegisterFields();
    } // Konta_MPK

    public Konta_MPK(Rekord parentControl) {
      parent = parentControl;
      RegisterFields();
    } // Konta_MPK

    /// <summary>
    /// Runs when eventUpdate_MPKSKUP fires, so the shown name follows a changed MPKSKUP.
    /// </summary>
    private void Update_MPKSKUPTableDefKontMPK(object sender, System.EventArgs e) {
      LoadTableRow10tableSMPK();
    } // Update_MPKSKUPTableDefKontMPK

    private void Update_MPKNSKUPTableDefKontMPK(object sender, System.EventArgs e) {
      LoadTableRow16tableSMPK();
    } // Update_MPKNSKUPTableDefKontMPK

    /// <summary>
    /// Asks for the SMPK row with Rok = v0_rok and KontoMPK = MPKSKUP and copies it into
    /// tableSMPKLink10. Min and Max get the same value, and the filter uses only the Min
    /// parameters.
    /// </summary>
    private void LoadTableRow10tableSMPK() {
      #pragma warning disable 0162
      if (DataSource10tableSMPK != null) {
        DataSource10tableSMPK.AddQuery("RokMin", tableSMPKLink10.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
        DataSource10tableSMPK.AddQuery("RokMax", tableSMPKLink10.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
        DataSource10tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink10.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
        DataSource10tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink10.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
        // Runs the query again with the new parameters, so HasRow and ReadRow below see the new
        // result and not the previous row's.
        DataSource10tableSMPK.ReinitSource();
      } // if

      if (DataSource10tableSMPK != null) {
        // Only the first match is read. If nothing matches, the buffer is cleared to 0 and empty
        // strings, so a stale name from an earlier row is not printed.
        if (DataSource10tableSMPK.HasRow(0)) {
          System.Data.DataRowView datarow = DataSource10tableSMPK.ReadRow(0);
          tableSMPKLink10.ReadIdentity(datarow);
          tableSMPKLink10.ReadRok(datarow);
          tableSMPKLink10.ReadKontoMPK(datarow);
          tableSMPKLink10.ReadNaMPK(datarow);
        } else {
          tableSMPKLink10.ResetIdentity(); tableSMPKLink10.Rok.Rok = 0; tableSMPKLink10.KontoMPK = ""; tableSMPKLink10.NaMPK.nazwa_1 = "";
        }
      } // if
    } // LoadTableRow10tableSMPK

    /// <summary>
    /// Same lookup as LoadTableRow10tableSMPK, but keyed on MPKNSKUP and filling tableSMPKLink16.
    /// </summary>
    private void LoadTableRow16tableSMPK() {
      #pragma warning disable 0162
      if (DataSource16tableSMPK != null) {
        DataSource16tableSMPK.AddQuery("RokMin", tableSMPKLink16.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
        DataSource16tableSMPK.AddQuery("RokMax", tableSMPKLink16.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
        DataSource16tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink16.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
        DataSource16tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink16.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
        DataSource16tableSMPK.ReinitSource();
      } // if

      if (DataSource16tableSMPK != null) {
        if (DataSource16tableSMPK.HasRow(0)) {
          System.Data.DataRowView datarow = DataSource16tableSMPK.ReadRow(0);
          tableSMPKLink16.ReadIdentity(datarow);
          tableSMPKLink16.ReadRok(datarow);
          tableSMPKLink16.ReadKontoMPK(datarow);
          tableSMPKLink16.ReadNaMPK(datarow);
        } else {
          tableSMPKLink16.ResetIdentity(); tableSMPKLink16.Rok.Rok = 0; tableSMPKLink16.KontoMPK = ""; tableSMPKLink16.NaMPK.nazwa_1 = "";
        }
      } // if
    } // LoadTableRow16tableSMPK

    /// <summary>
    /// Both handlers are attached here. DataInitialize detaches them while it writes the account
    /// fields and attaches them again before it returns.
    /// </summary>
    private void RegisterUpdateHandlers() {
      tableDefKontMPK.eventUpdate_MPKSKUP += new System.EventHandler(Update_MPKSKUPTableDefKontMPK);
      tableDefKontMPK.eventUpdate_MPKNSKUP += new System.EventHandler(Update_MPKNSKUPTableDefKontMPK);
    } // RegisterUpdateHandlers

    /// <summary>
    /// Removing a new delegate works because C# delegates compare equal when they have the same
    /// target and method, so the handler added earlier is the one removed.
    /// </summary>
    private void UnregisterUpdateHandlers() {
      tableDefKontMPK.eventUpdate_MPKSKUP -= new System.EventHandler(Update_MPKSKUPTableDefKontMPK);
      tableDefKontMPK.eventUpdate_MPKNSKUP -= new System.EventHandler(Update_MPKNSKUPTableDefKontMPK);
    } // UnregisterUpdateHandlers

    /// <summary>
    /// Registers the eight account columns and three columns from each lookup buffer, all on the
    /// same FieldStack. Both constructors call it, so reflect is set before Run.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      tableDefKontMPK.RegisterRok(reflect);
      tableDefKontMPK.RegisterMies(reflect);
      tableDefKontMPK.RegisterKRST(reflect);
      tableDefKontMPK.RegisterNrInw(reflect);
      tableDefKontMPK.RegisterNrKol(reflect);
      tableDefKontMPK.RegisterMPKSKUP(reflect);
      tableDefKontMPK.RegisterMPKNSKUP(reflect);
      tableDefKontMPK.RegisterUdzialProcent(reflect);
      tableSMPKLink10.RegisterRok(reflect);
      tableSMPKLink10.RegisterKontoMPK(reflect);
      tableSMPKLink10.RegisterNaMPK(reflect);
      tableSMPKLink16.RegisterRok(reflect);
      tableSMPKLink16.RegisterKontoMPK(reflect);
      tableSMPKLink16.RegisterNaMPK(reflect);
    } // RegisterFields

    /// <summary>
    /// Clears the dirty marks of all three buffers. RowLoadData calls it after each load, so values
    /// that were only loaded do not count as user changes.
    /// </summary>
    private void ResetDirty() {
      tableDefKontMPK.ResetDirty();
      tableSMPKLink10.ResetDirty();
      tableSMPKLink16.ResetDirty();
    } // ResetDirty

    public static Konta_MPK Provide(Rekord parentControl) {
      return new Konta_MPK(parentControl);
    } // Provide

    /// <summary>
    /// Runs once per loaded row, before any insert, update or delete.
    /// </summary>
    private void RowInitialize() {
      // The line counter and page length belong to the record four levels up. For example, with
      // v_NR_Lini 59 and page length 60, 59 + 2 = 61 > 60, so the page-start task runs. With
      // v_NR_Lini 58 the sum is 60, which is not greater, so no new page starts.
      if (parent.parent.parent.parent.v_NR_Lini + 2 > parent.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
        TaskPocz_STRONY_2 = Pocz_STRONY_2.Provide(this);
        TaskPocz_STRONY_2.Run();
      } // if

      // The eight values follow the data indexes used by Report_Konta_MPK_Konto_szeroki.Generate.
      // The two labels are filled only when NrKol is 1, so only the first account line of a group
      // carries them.
      parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_Konta_MPK_Konto_szeroki), 
        new object[] { Language.Str(tableDefKontMPK.NrKol.Numer == 1 ? "Konto MPK SKUP:" : "", "XXXXXXXXXXXXXXX"), Language.Str(tableDefKontMPK.NrKol.Numer, "##P0"), Language.Str(tableDefKontMPK.UdzialProcent, "###.##"), Language.Str(tableDefKontMPK.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableSMPKLink10.NaMPK.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDefKontMPK.NrKol.Numer == 1 ? "Konto MPK NKUP:" : "", "XXXXXXXXXXXXXXX"), Language.Str(tableDefKontMPK.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableSMPKLink16.NaMPK.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]); 
      // Counts the line just appended, so the next row's page check sees it.
      parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1; 
    } // RowInitialize

    /// <summary>
    /// Must run after executionControl exists and before the first RowLoadData, because
    /// DataInitialize reads the sources set here.
    /// </summary>
    private void InitDatabase() {
      executionControl.RestoreCurrentMode();
      tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
      tableDefKontMPK.CreateTable();
      // The NrInw test is bypassed when the NrInwMinOption parameter is 1. This is why NrInw is
      // passed with AddOption and not AddQuery.
      tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // A custom sort from executionControl wins; without one, rows follow the table's first key.
      tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1, true));
      DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
      if (DataSourcetableDefKontMPK != null) {
        // Year and month come from the P_rok and P_mc fields four levels up; KRST and NrInw come
        // from tableROB_KASTRA two levels up.
        DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.parent.parent.parent.P_rok.Rok));
        DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.parent.parent.parent.P_rok.Rok));
        DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(parent.parent.parent.parent.P_mc.Miesiac));
        DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(parent.parent.parent.parent.P_mc.Miesiac));
        DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.parent.tableROB_KASTRA.KRST.KRST));
        DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.parent.tableROB_KASTRA.KRST.KRST));
        DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.parent.tableROB_KASTRA.NrInw.S_Indeks));
        DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.parent.tableROB_KASTRA.NrInw.S_Indeks));
        DataSourcetableDefKontMPK.InitSource();
      } // if

      // The two lookup sources are only prepared here. Their parameters are set and they are run
      // later, per row, by DataInitialize or the update handlers.
      tableSMPKLink10.SetFields("Rok,KontoMPK,NaMPK");
      tableSMPKLink10.CreateTable();
      tableSMPKLink10.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
      tableSMPKLink10.SetOrder(tableSMPKLink10.GetKey(1, true));
      DataSource10tableSMPK = tableSMPKLink10.GetSource();
      tableSMPKLink16.SetFields("Rok,KontoMPK,NaMPK");
      tableSMPKLink16.CreateTable();
      tableSMPKLink16.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
      tableSMPKLink16.SetOrder(tableSMPKLink16.GetKey(1, true));
      DataSource16tableSMPK = tableSMPKLink16.GetSource();
    } // InitDatabase

    /// <summary>
    /// The sequence is: attach handlers, create layouts, push executionControl onto FormStack, open
    /// sources, then loop. On the way out it terminates, pops the control and releases the layouts.
    /// </summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      RegisterUpdateHandlers();
      textDataKonta_MPK_Konto_szeroki = new Report_Konta_MPK_Konto_szeroki(this);
      textDataKonta_MPK_Konto_waski = new Report_Konta_MPK_Konto_waski(this);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // The loop ends when RowLoadData returns false, which happens when DataInitialize finds no
      // row at rowNumber.
      for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {
        RowInitialize();
        // process current row
        if (executionControl.IsCreateMode) {
          // In every mode the lookup buffers go through Update; only the account row is inserted,
          // updated or deleted.
          tableDefKontMPK.Insert();
          tableSMPKLink10.Update();
          tableSMPKLink16.Update();
        } // if

        if (executionControl.IsUpdateMode) {
          tableDefKontMPK.Update();
          tableSMPKLink10.Update();
          tableSMPKLink16.Update();
        } // if

        if (executionControl.IsDeleteMode) {
          tableDefKontMPK.Delete();
          tableSMPKLink10.Update();
          tableSMPKLink16.Update();
        } // if

        // Lets the runtime process pending events between rows.
        executionControl.ApplicationEvents();
      } // for

      // Terminate also detaches the update handlers, so events fired after Run no longer reload
      // lookups.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      textDataKonta_MPK_Konto_szeroki = null;
      textDataKonta_MPK_Konto_waski = null;
    } // Run

    /// <summary>
    /// Ends the page-start task if one was created, then detaches the update handlers.
    /// </summary>
    public virtual void Terminate() {
      if (TaskPocz_STRONY_2 != null) {
        TaskPocz_STRONY_2.Terminate();
      } // if
      UnregisterUpdateHandlers();
    } // Terminate

    public virtual void CloseForm() {
      if (TaskPocz_STRONY_2 != null) {
        TaskPocz_STRONY_2.CloseForm();
      } // if
    } // CloseForm

    /// <summary>
    /// Keys stay disabled while the row is loaded. They are enabled again on both return paths.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      // clear row and lookup table columns
      bool RowLoadDataResult = DataInitialize(RowNumber);
      // Records the requested index even when no row was found.
      executionControl.CurrentDataRow = RowNumber;
      bool RowLoadDataSkip = false;
      // process initial row on form
      if (RowLoadDataResult && !RowLoadDataSkip) {
        // reset the dirty marks
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } // if
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    } // RowLoadData

    /// <summary>
    /// Fills the three buffers for one row and returns false only when the account source is null
    /// or has no row at RowNumber. In create mode it returns true without reading the account
    /// source.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      // Detached so that writing MPKSKUP and MPKNSKUP below does not trigger the handlers; both
      // lookups are run explicitly afterwards.
      UnregisterUpdateHandlers();
      // Create mode starts from a blank account row, so both lookups run with empty account codes.
      if (executionControl.IsCreateMode) {
        tableDefKontMPK.ResetIdentity();
        tableSMPKLink10.ResetIdentity();
        tableSMPKLink16.ResetIdentity();
        tableDefKontMPK.Rok.Rok = 0; 
        tableDefKontMPK.Mies.Miesiac = 0; 
        tableDefKontMPK.KRST.KRST = 0; 
        tableDefKontMPK.NrInw.S_Indeks = ""; 
        tableDefKontMPK.NrKol.Numer = 0; 
        tableDefKontMPK.MPKSKUP = ""; 
        tableDefKontMPK.MPKNSKUP = ""; 
        tableDefKontMPK.UdzialProcent = 0m; 
        #pragma warning disable 0162
        if (DataSource10tableSMPK != null) {
          DataSource10tableSMPK.AddQuery("RokMin", tableSMPKLink10.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
          DataSource10tableSMPK.AddQuery("RokMax", tableSMPKLink10.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
          DataSource10tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink10.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
          DataSource10tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink10.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
          DataSource10tableSMPK.ReinitSource();
        } // if

        if (DataSource10tableSMPK != null) {
          if (DataSource10tableSMPK.HasRow(0)) {
            System.Data.DataRowView datarow = DataSource10tableSMPK.ReadRow(0);
            tableSMPKLink10.ReadIdentity(datarow);
            tableSMPKLink10.ReadRok(datarow);
            tableSMPKLink10.ReadKontoMPK(datarow);
            tableSMPKLink10.ReadNaMPK(datarow);
          } else {
            tableSMPKLink10.ResetIdentity(); tableSMPKLink10.Rok.Rok = 0; tableSMPKLink10.KontoMPK = ""; tableSMPKLink10.NaMPK.nazwa_1 = "";
          }
        } // if
        #pragma warning disable 0162
        if (DataSource16tableSMPK != null) {
          DataSource16tableSMPK.AddQuery("RokMin", tableSMPKLink16.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
          DataSource16tableSMPK.AddQuery("RokMax", tableSMPKLink16.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
          DataSource16tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink16.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
          DataSource16tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink16.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
          DataSource16tableSMPK.ReinitSource();
        } // if

        if (DataSource16tableSMPK != null) {
          if (DataSource16tableSMPK.HasRow(0)) {
            System.Data.DataRowView datarow = DataSource16tableSMPK.ReadRow(0);
            tableSMPKLink16.ReadIdentity(datarow);
            tableSMPKLink16.ReadRok(datarow);
            tableSMPKLink16.ReadKontoMPK(datarow);
            tableSMPKLink16.ReadNaMPK(datarow);
          } else {
            tableSMPKLink16.ResetIdentity(); tableSMPKLink16.Rok.Rok = 0; tableSMPKLink16.KontoMPK = ""; tableSMPKLink16.NaMPK.nazwa_1 = "";
          }
        } // if
      } else {
        tableDefKontMPK.ResetIdentity();
        tableSMPKLink10.ResetIdentity();
        tableSMPKLink16.ResetIdentity();
        #pragma warning disable 0162
        // Handlers are attached again before each early return, so the buffers keep reacting to
        // edits after the last row.
        if (DataSourcetableDefKontMPK == null) {
          RegisterUpdateHandlers();
          return false;
        } // if

        if (!DataSourcetableDefKontMPK.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;
        } // if

        // Reads the account columns first, because both lookups below take MPKSKUP and MPKNSKUP
        // from this row.
        DataRowView datarow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
        tableDefKontMPK.ReadIdentity(datarow);
        tableDefKontMPK.ReadRok(datarow);
        tableDefKontMPK.ReadMies(datarow);
        tableDefKontMPK.ReadKRST(datarow);
        tableDefKontMPK.ReadNrInw(datarow);
        tableDefKontMPK.ReadNrKol(datarow);
        tableDefKontMPK.ReadMPKSKUP(datarow);
        tableDefKontMPK.ReadMPKNSKUP(datarow);
        tableDefKontMPK.ReadUdzialProcent(datarow);
        #pragma warning disable 0162
        if (DataSource10tableSMPK != null) {
          DataSource10tableSMPK.AddQuery("RokMin", tableSMPKLink10.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
          DataSource10tableSMPK.AddQuery("RokMax", tableSMPKLink10.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
          DataSource10tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink10.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
          DataSource10tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink10.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
          DataSource10tableSMPK.ReinitSource();
        } // if

        if (DataSource10tableSMPK != null) {
          if (DataSource10tableSMPK.HasRow(0)) {
            System.Data.DataRowView datarow_a1 = DataSource10tableSMPK.ReadRow(0);
            tableSMPKLink10.ReadIdentity(datarow_a1);
            tableSMPKLink10.ReadRok(datarow_a1);
            tableSMPKLink10.ReadKontoMPK(datarow_a1);
            tableSMPKLink10.ReadNaMPK(datarow_a1);
          } else {
            tableSMPKLink10.ResetIdentity(); tableSMPKLink10.Rok.Rok = 0; tableSMPKLink10.KontoMPK = ""; tableSMPKLink10.NaMPK.nazwa_1 = "";
          }
        } // if
        #pragma warning disable 0162
        if (DataSource16tableSMPK != null) {
          DataSource16tableSMPK.AddQuery("RokMin", tableSMPKLink16.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
          DataSource16tableSMPK.AddQuery("RokMax", tableSMPKLink16.PrepareRok(parent.parent.parent.parent.v0_rok.Rok));
          DataSource16tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink16.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
          DataSource16tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink16.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
          DataSource16tableSMPK.ReinitSource();
        } // if

        if (DataSource16tableSMPK != null) {
          if (DataSource16tableSMPK.HasRow(0)) {
            System.Data.DataRowView datarow_a1 = DataSource16tableSMPK.ReadRow(0);
            tableSMPKLink16.ReadIdentity(datarow_a1);
            tableSMPKLink16.ReadRok(datarow_a1);
            tableSMPKLink16.ReadKontoMPK(datarow_a1);
            tableSMPKLink16.ReadNaMPK(datarow_a1);
          } else {
            tableSMPKLink16.ResetIdentity(); tableSMPKLink16.Rok.Rok = 0; tableSMPKLink16.KontoMPK = ""; tableSMPKLink16.NaMPK.nazwa_1 = "";
          }
        } // if
      } // if
      // Attached again only after both lookups have run for the current values.
      RegisterUpdateHandlers();
      return true;
    } // DataInitialize

    /// <summary>
    /// Forwards the key to the page-start task if one exists; this class itself always reports
    /// false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if (TaskPocz_STRONY_2 != null) {
        TaskPocz_STRONY_2.ProcessKeys(sendKeyBack);
      } // if
      return false;
    } // ProcessKeys

  } // Konta_MPK





  /// <summary>
  /// Layout for one appended record: a single 273-column line. Read parses the printed text back
  /// into the Konta_MPK buffers.
  /// </summary>
  public class Report_Konta_MPK_Konto_szeroki : KMPRuntime.Report.TextOutputForm {
    Konta_MPK parent;

    public Report_Konta_MPK_Konto_szeroki() 
    {
    }
    public Report_Konta_MPK_Konto_szeroki(Konta_MPK parent)
    {
      this.parent = parent;
    }
    protected override int[] GetSize() {
      return new int[] { 273,1 };
    }
    
    /// <summary>
    /// The data indexes match the array built in Konta_MPK.RowInitialize. Fields 0 to 4 form the
    /// SKUP half and fields 5 to 7 the NKUP half, with fixed text "(" and "%)" around the share.
    /// </summary>
    protected override void Generate(OutputRecord record) {
      object[] data = record.Data;
      // Arguments are column, row, width and height. The label starts at column 6 and is 15 wide,
      // and the number field at 22 is right-aligned in 2 characters.
      TextField( 6,0,15,1, (string)data[0]);
      TextField( 22,0,2,1, (string)data[1], HorizontalAlign.Right);
      TextField( 25,0,1,1, "(");
      TextField( 26,0,6,1, (string)data[2], HorizontalAlign.Right);
      TextField( 32,0,2,1, "%)");
      TextField( 35,0,32,1, (string)data[3]);
      TextField( 68,0,19,1, (string)data[4]);
      TextField( 89,0,15,1, (string)data[5]);
      TextField( 105,0,33,1, (string)data[6]);
      TextField( 139,0,18,1, (string)data[7]);
    }
    /// <summary>
    /// Reads back the same columns and widths that Generate writes. The label columns 6 and 89 and
    /// the fixed text are not read back.
    /// </summary>
    public override void Read() {
      // NrKol and UdzialProcent are set through their string properties. The other four fields are
      // parsed with Language.ValStr and the field's format.
      parent.tableDefKontMPK.NrKol.Numer_String = TextRead(22,0,2,1);
      parent.tableDefKontMPK.UdzialProcent_String = TextRead(26,0,6,1);
      parent.tableDefKontMPK.MPKSKUP = Language.ValStr(TextRead(35,0,32,1), parent.tableDefKontMPK.FormatMPKSKUP);
      parent.tableSMPKLink10.NaMPK.nazwa_1 = Language.ValStr(TextRead(68,0,19,1), parent.tableSMPKLink10.NaMPK.Formatnazwa_1);
      parent.tableDefKontMPK.MPKNSKUP = Language.ValStr(TextRead(105,0,33,1), parent.tableDefKontMPK.FormatMPKNSKUP);
      parent.tableSMPKLink16.NaMPK.nazwa_1 = Language.ValStr(TextRead(139,0,18,1), parent.tableSMPKLink16.NaMPK.Formatnazwa_1);
    }
  } // Report_Konta_MPK_Konto_szeroki




  /// <summary>
  /// Declares a 273 by 2 area, but Generate writes nothing to it and Read reads nothing from it.
  /// </summary>
  public class Report_Konta_MPK_Konto_waski : KMPRuntime.Report.TextOutputForm {
    Konta_MPK parent;

    public Report_Konta_MPK_Konto_waski() 
    {
    }
    public Report_Konta_MPK_Konto_waski(Konta_MPK parent)
    {
      this.parent = parent;
    }
    protected override int[] GetSize() {
      return new int[] { 273,2 };
    }
    
    protected override void Generate(OutputRecord record) {
    }
    public override void Read() {
    }
  } // Report_Konta_MPK_Konto_waski





}
