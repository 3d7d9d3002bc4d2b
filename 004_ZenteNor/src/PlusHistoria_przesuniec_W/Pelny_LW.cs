/*
 * Walks the transfer-document rows that belong to the inventory item held by the parent program
 * and fills one linked print row for each. Run sets up an execution context and opens both data
 * sources in InitDatabase. It then loops RowLoadData, RowInitialize and RowFinalize for each row,
 * and writes according to the active mode. DataInitialize reads the document row, looks up the
 * matching print row by inventory and sequence number, and builds a default print row from the
 * document and parent values when none exists. The field update handlers rerun that lookup
 * whenever NrInw or NrKol change between loads.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusHistoria_przesuniec_W {
 /// <summary>
 /// Keeps the document table and its linked print table in step for one pass over the documents.
 /// Fields filled here are read back by the parent chain and by the called helper programs.
 /// </summary>
 public class Pelny_LW {
  /// <summary>
  /// Created fresh in Run with mode 'M'. InitDatabase, RowLoadData and DataInitialize read it, so
  /// none of them may run before Run.
  /// </summary>
  public ExecutionControl executionControl;
  /// <summary>
  /// Built by RegisterFields from the fields of both tables, in the order they are registered
  /// there.
  /// </summary>
  public FieldStack       reflect;


  /// <summary>
  /// Owning program; InitDatabase reads its document key, and the fallback print row takes its
  /// amounts and dates from its tableAMNKaSTraLink16. The parameterless constructor leaves it null,
  /// so parent must be set before Run.
  /// </summary>
  [ ParentProgram (false, true) ]
  public Tworz_rob_Przerz parent;
  public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();
  /// <summary>
  /// Print row linked to the current document row by NrInw and NrKol; at most one matching row, row
  /// 0, is used.
  /// </summary>
  public TableROB_Wydruk tableROB_WydrukLink16 = new TableROB_Wydruk();

  /// <summary>
  /// Stays null until InitDatabase; DataInitialize returns false for every row while it is null.
  /// </summary>
  public DataEngine DataSourcetableDokPrzerz;
  DataEngine DataSource16tableROB_Wydruk;
  /// <summary>
  /// Created on first use in RowInitialize and reused for later rows; Terminate, CloseForm and
  /// ProcessKeys only reach it once it exists.
  /// </summary>
  public IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;
  public IiTN_decyzja ProgiTN_decyzja;
  /// <summary>
  /// Fires when the document's NrInw changes outside DataInitialize, so the linked print row
  /// follows the new key.
  /// </summary>
  void Update_NrInwTableDokPrzerz(object sender, EventArgs e) {
   LoadTableRow16tableROB_Wydruk();
  }
  void Update_NrKolTableDokPrzerz(object sender, EventArgs e) {
   LoadTableRow16tableROB_Wydruk();
  }
  /// <summary>
  /// Reloads the linked print row for the document's current NrInw and NrKol. It runs the same
  /// steps DataInitialize performs after reading a row. If a matching row exists, all of its fields
  /// are read in. If not, a fresh print row is built from the document's fields and the parent's
  /// summary fields, with RokS set to 0. Nothing happens while the source is null, for example
  /// before InitDatabase.
  /// </summary>
  void LoadTableRow16tableROB_Wydruk() {
    if (DataSource16tableROB_Wydruk != null) {
        // Min and Max both get the same value, so the range narrows to a single key. The filter
        // set in InitDatabase uses the Min parameters.
        DataSource16tableROB_Wydruk.AddQuery("NrInwMin", tableROB_WydrukLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
        DataSource16tableROB_Wydruk.AddQuery("NrInwMax", tableROB_WydrukLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
        DataSource16tableROB_Wydruk.AddQuery("NrKolMin", tableROB_WydrukLink16.PrepareNrKol(tableDokPrzerz.NrKol.Nr_kolejny));
        DataSource16tableROB_Wydruk.AddQuery("NrKolMax", tableROB_WydrukLink16.PrepareNrKol(tableDokPrzerz.NrKol.Nr_kolejny));
        // Re-executes the query with the new parameters before HasRow is checked.
        DataSource16tableROB_Wydruk.ReinitSource();
      };

  if (DataSource16tableROB_Wydruk != null) {
   if ( DataSource16tableROB_Wydruk.HasRow(0) ) {

    System.Data.DataRowView currentTableDataRow5 = DataSource16tableROB_Wydruk.ReadRow(0);
    tableROB_WydrukLink16.ReadIdentity(currentTableDataRow5);
    tableROB_WydrukLink16.ReadSyZak(currentTableDataRow5);
    tableROB_WydrukLink16.ReadSyStan(currentTableDataRow5);
    tableROB_WydrukLink16.ReadSyMod(currentTableDataRow5);
    tableROB_WydrukLink16.ReadKRST(currentTableDataRow5);
    tableROB_WydrukLink16.ReadNrInw(currentTableDataRow5);
    tableROB_WydrukLink16.ReadNrKol(currentTableDataRow5);
    tableROB_WydrukLink16.ReadSyDok(currentTableDataRow5);
    tableROB_WydrukLink16.ReadNrDok(currentTableDataRow5);
    tableROB_WydrukLink16.ReadNazwa(currentTableDataRow5);
    tableROB_WydrukLink16.ReadDataDok(currentTableDataRow5);
    tableROB_WydrukLink16.ReadWp(currentTableDataRow5);
    tableROB_WydrukLink16.ReadUd(currentTableDataRow5);
    tableROB_WydrukLink16.ReadStBil(currentTableDataRow5);
    tableROB_WydrukLink16.ReadDzEkspl(currentTableDataRow5);
    tableROB_WydrukLink16.ReadSkadSyZak(currentTableDataRow5);
    tableROB_WydrukLink16.ReadSkadSyStan(currentTableDataRow5);
    tableROB_WydrukLink16.ReadSkadSyMod(currentTableDataRow5);
    tableROB_WydrukLink16.ReadRokS(currentTableDataRow5);
   } else {
    tableROB_WydrukLink16.ResetIdentity();
    // The print row's SyZak, SyStan and SyMod come from the document's Part fields. The Skad
    // fields below take the document's plain SyZak, SyStan and SyMod instead.
    tableROB_WydrukLink16.SyZak.SY_zakladu_Z = tableDokPrzerz.PartSyZak.SY_zakladu_Z;
    tableROB_WydrukLink16.SyStan.Konto_anal_ = tableDokPrzerz.PartSyStan.Konto_anal_;
    tableROB_WydrukLink16.SyMod.Konto_anal_ = tableDokPrzerz.PartSyMod.Konto_anal_;
    tableROB_WydrukLink16.KRST.KRST = tableDokPrzerz.KRST.KRST;
    tableROB_WydrukLink16.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
    tableROB_WydrukLink16.NrKol.Nr_kolejny = tableDokPrzerz.NrKol.Nr_kolejny;
    tableROB_WydrukLink16.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
    tableROB_WydrukLink16.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
    tableROB_WydrukLink16.Nazwa.NZ_asortymentu = tableDokPrzerz.Nazwa.NZ_asortymentu;
    // The document's DzReal becomes the print row's DataDok.
    tableROB_WydrukLink16.DataDok.Data = tableDokPrzerz.DzReal.Data;
    tableROB_WydrukLink16.Wp.S_Podsumowanie = parent.tableAMNKaSTraLink16.WPBrutto;
    tableROB_WydrukLink16.Ud.S_Podsumowanie = parent.tableAMNKaSTraLink16.UmNarast;
    tableROB_WydrukLink16.StBil.S_Procent = parent.tableAMNKaSTraLink16.StopaBil;
    tableROB_WydrukLink16.DzEkspl.Data = parent.tableAMNKaSTraLink16.DzEkspl;
    tableROB_WydrukLink16.SkadSyZak.SY_zakladu_Z = tableDokPrzerz.SyZak.SY_zakladu_Z;
    tableROB_WydrukLink16.SkadSyStan.Konto_anal_ = tableDokPrzerz.SyStan.Konto_anal_;
    tableROB_WydrukLink16.SkadSyMod.Konto_anal_ = tableDokPrzerz.SyMod.Konto_anal_;
    // RokS starts at 0 in a new print row; RowInitialize then replaces it with the value the
    // helper program returns.
    tableROB_WydrukLink16.RokS.Rok = 0;
   };
  };
  }
  /// <summary>
  /// Subscribes the reload to changes of both key fields; DataInitialize removes and re-adds these
  /// while it fills the fields.
  /// </summary>
  void RegisterUpdateHandlers() {
    tableDokPrzerz.NrInw.eventUpdate_S_Indeks += Update_NrInwTableDokPrzerz;
    tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny += Update_NrKolTableDokPrzerz;
  }
  /// <summary>
  /// Terminate calls this, and DataInitialize calls it at its start so that filling NrInw and NrKol
  /// does not rerun the lookup in the middle of a load.
  /// </summary>
  void UnregisterUpdateHandlers() {
    tableDokPrzerz.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableDokPrzerz;
    tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny -= Update_NrKolTableDokPrzerz;
  }
  /// <summary>
  /// Replaces reflect with a new FieldStack; both constructors call this, so every instance has its
  /// fields registered before Run.
  /// </summary>
  private void RegisterFields() {
      reflect = new FieldStack(this, false);
      tableDokPrzerz.RegisterRok(reflect);
      tableDokPrzerz.RegisterMc(reflect);
      tableDokPrzerz.RegisterNrInw(reflect);
      tableDokPrzerz.RegisterNrKol(reflect);
      tableDokPrzerz.RegisterSyDok(reflect);
      tableDokPrzerz.RegisterNrDok(reflect);
      tableDokPrzerz.RegisterDzReal(reflect);
      tableDokPrzerz.RegisterKRST(reflect);
      tableDokPrzerz.RegisterNazwa(reflect);
      tableDokPrzerz.RegisterSyZak(reflect);
      tableDokPrzerz.RegisterSyStan(reflect);
      tableDokPrzerz.RegisterSyMod(reflect);
      tableDokPrzerz.RegisterPartSyZak(reflect);
      tableDokPrzerz.RegisterPartSyStan(reflect);
      tableDokPrzerz.RegisterPartSyMod(reflect);
      tableROB_WydrukLink16.RegisterSyZak(reflect);
      tableROB_WydrukLink16.RegisterSyStan(reflect);
      tableROB_WydrukLink16.RegisterSyMod(reflect);
      tableROB_WydrukLink16.RegisterKRST(reflect);
      tableROB_WydrukLink16.RegisterNrInw(reflect);
      tableROB_WydrukLink16.RegisterNrKol(reflect);
      tableROB_WydrukLink16.RegisterSyDok(reflect);
      tableROB_WydrukLink16.RegisterNrDok(reflect);
      tableROB_WydrukLink16.RegisterNazwa(reflect);
      tableROB_WydrukLink16.RegisterDataDok(reflect);
      tableROB_WydrukLink16.RegisterWp(reflect);
      tableROB_WydrukLink16.RegisterUd(reflect);
      tableROB_WydrukLink16.RegisterStBil(reflect);
      tableROB_WydrukLink16.RegisterDzEkspl(reflect);
      tableROB_WydrukLink16.RegisterSkadSyZak(reflect);
      tableROB_WydrukLink16.RegisterSkadSyStan(reflect);
      tableROB_WydrukLink16.RegisterSkadSyMod(reflect);
      tableROB_WydrukLink16.RegisterRokS(reflect);
      
  }

  /// <summary>
  /// Called after each load in RowLoadData, so values just read count as unchanged.
  /// </summary>
  void ResetDirty() {
      tableDokPrzerz.ResetDirty();
      tableROB_WydrukLink16.ResetDirty();
  }


  public Pelny_LW() { RegisterFields(); }
  public Pelny_LW(Tworz_rob_Przerz parentControl) {
      parent = parentControl;
      RegisterFields();
  }
  /// <summary>
  /// Factory that also sets parent, which the parameterless constructor does not.
  /// </summary>
  public static Pelny_LW Provide(Tworz_rob_Przerz parentControl) {
      return new Pelny_LW(parentControl);
  }

  /// <summary>
  /// Runs after each row is loaded. It passes the document's Rok and Mc and the print row's current
  /// RokS to the helper program, then writes its RET_Rok_S back into RokS. The write loop in Run
  /// saves that value. The helper is fetched from the repository on every row, and the field holds
  /// the latest instance.
  /// </summary>
  private  void RowInitialize() {
    ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ClassRepository.Repository.Provide<IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
    ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(tableDokPrzerz.Rok.Rok, tableDokPrzerz.Mc.Miesiac, tableROB_WydrukLink16.RokS.Rok);
    tableROB_WydrukLink16.RokS.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;
  }



  /// <summary>
  /// Runs only when the last key was Esc. It asks a yes/no question and stores the answer in
  /// v_Czy_nacis_ESC four parent levels up. The prior value of v_Czy_nacis_ESC is passed in with
  /// the question.
  /// </summary>
  private void RowFinalize() {
   if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
    ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
    ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.parent.parent.v_Czy_nacis_ESC, false, true);
    parent.parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
   };
  }
  /// <summary>
  /// Opens both data sources; Run calls it once before the row loop.
  /// </summary>
  private void InitDatabase() {
   executionControl.RestoreCurrentMode();
   // Limits the document table to the listed fields before CreateTable is called.
   tableDokPrzerz.SetFields("Rok,Mc,NrInw,NrKol,SyDok,NrDok,DzReal,KRST,Nazwa,SyZak,SyStan,SyMod,PartSyZak,PartSyStan,PartSyMod");
   tableDokPrzerz.CreateTable();
   // Rows must have NrKol at least the parent's NrKol. The NrInw match is skipped when
   // @NrInwMinOption equals 1.
   tableDokPrzerz.SetWhereFilter("((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (NrKol >= @NrKolMin)");
   // Uses the execution control's custom sort when it is set, otherwise key 2 of the document
   // table.
   tableDokPrzerz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokPrzerz.GetKey(2, true)); 
   DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();

   if (DataSourcetableDokPrzerz != null) {
      // NrInwMin goes in through AddOption rather than AddQuery, which ties it to the
      // @NrInwMinOption term of the filter.
      DataSourcetableDokPrzerz.AddOption("NrInwMin", tableDokPrzerz.PrepareNrInw(parent.tableDokPrzerz.NrInw.S_Indeks));
      DataSourcetableDokPrzerz.AddOption("NrInwMax", tableDokPrzerz.PrepareNrInw(parent.tableDokPrzerz.NrInw.S_Indeks));
      DataSourcetableDokPrzerz.AddQuery("NrKolMin", tableDokPrzerz.PrepareNrKol(parent.tableDokPrzerz.NrKol.Nr_kolejny));
      // Initializes the source only when GetSource returned one; with no source every
      // DataInitialize call reports no row.
      DataSourcetableDokPrzerz.InitSource();
   }

   tableROB_WydrukLink16.SetFields("id_num,SyZak,SyStan,SyMod,KRST,NrInw,NrKol,SyDok,NrDok,Nazwa,DataDok,Wp,Ud,StBil,DzEkspl,SkadSyZak,SkadSyStan,SkadSyMod,RokS");
   tableROB_WydrukLink16.CreateTable();
   // Exact match on both keys. The source is only created here and gets its parameters per row
   // through ReinitSource in DataInitialize or LoadTableRow16tableROB_Wydruk.
   tableROB_WydrukLink16.SetWhereFilter("(NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
   tableROB_WydrukLink16.SetOrder(tableROB_WydrukLink16.GetKey(1, true));
   DataSource16tableROB_Wydruk = tableROB_WydrukLink16.GetSource();

  }



  /// <summary>
  /// Drives the row loop. The execution control is pushed onto FormStack for the whole loop and
  /// removed after Terminate. Each row is loaded, its RokS is computed, and Esc is checked. Writing
  /// depends on the mode: create inserts the document row, update updates it, and delete deletes
  /// it, and each of these also writes the print row. Select mode writes only the print row. The
  /// mode checks are separate ifs, so each active mode flag is handled. ApplicationEvents runs once
  /// per row.
  /// </summary>
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
   RegisterUpdateHandlers();
   FormStack.Stack.Add(executionControl);
   InitDatabase();
   // The loop stops when RowLoadData returns false: at the end of the rows, when no source exists,
   // or when Esc is pressed after the first row.
   for(int row = 0; RowLoadData(row); row++) {
    RowInitialize();
    RowFinalize();

    if (executionControl.IsCreateMode) {
     tableDokPrzerz.Insert();
     tableROB_WydrukLink16.Write();
    }
    if (executionControl.IsUpdateMode) {
     tableDokPrzerz.Update();
     tableROB_WydrukLink16.Write();
    }
    if (executionControl.IsSelectMode) {
     tableROB_WydrukLink16.Write();
    }
    if (executionControl.IsDeleteMode) {
     tableDokPrzerz.Delete();
     tableROB_WydrukLink16.Write();
    }
        executionControl.ApplicationEvents();
   }
   // Ends the helper programs and drops the update handlers before the control leaves FormStack.
   Terminate();
   FormStack.Stack.Remove(executionControl);
  }

  /// <summary>
  /// Ends only the helper programs that have been created, then unsubscribes the key handlers.
  /// </summary>
  public virtual void Terminate() {
    if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) { ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate(); };
    if (ProgiTN_decyzja != null) { ProgiTN_decyzja.Terminate(); };
    UnregisterUpdateHandlers();
  }
  public virtual void CloseForm() {
    if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) { ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm(); };
    if (ProgiTN_decyzja != null) { ProgiTN_decyzja.CloseForm(); };
  }
  /// <summary>
  /// Loads row RowNumber and reports whether a row was loaded. Keys stay disabled during the load
  /// and are enabled again on every return path. Esc is polled first, but it ends the loop only
  /// once CurrentDataRow is no longer -1. CurrentDataRow is set to RowNumber even when no row
  /// exists, and dirty flags are reset in both outcomes.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    bool result;
    bool exitForm = false;
    exitForm = exitForm || Keyboard.PoolEscKey();
    if (executionControl.CurrentDataRow != -1) {
     if (exitForm) {
     executionControl.DisableKeys = false;
     return false;
    }
  }

result = DataInitialize(RowNumber);
  executionControl.CurrentDataRow = RowNumber;
    if (result) {
      ResetDirty();
      executionControl.DisableKeys = false; return true;
    }
    else {
      ResetDirty();
      executionControl.DisableKeys = false; return false;
    }
  }

  /// <summary>
  /// Fills both tables for row RowNumber. Outside create mode, it returns false when the source is
  /// missing or has no such row. Otherwise it reads every document field, requeries the print table
  /// for the new key, and either reads print row 0 or builds a default print row. In create mode it
  /// always returns true. There it clears every document field to 0, an empty string or
  /// Dates.InitialDate, then runs the same print-row lookup with those cleared keys. Update
  /// handlers are re-registered on every exit.
  /// </summary>
  private bool DataInitialize(int RowNumber) {
   System.Data.DataRowView currentTableDataRow;
   UnregisterUpdateHandlers();
   if (!executionControl.IsCreateMode) {
    // Identities are cleared before reading, so a missing row leaves no identity from the previous
    // row.
    tableDokPrzerz.ResetIdentity();
    tableROB_WydrukLink16.ResetIdentity();
    if (DataSourcetableDokPrzerz == null) {
     // Handlers are restored before the early return, so later key edits still trigger the reload.
     RegisterUpdateHandlers(); return false;
    }
    else {
     if ( !DataSourcetableDokPrzerz.HasRow(RowNumber)) {
      RegisterUpdateHandlers(); return false;
     }
    }

    currentTableDataRow = DataSourcetableDokPrzerz.ReadRow(RowNumber);
    tableDokPrzerz.ReadIdentity(currentTableDataRow);
    tableDokPrzerz.ReadRok(currentTableDataRow);
    tableDokPrzerz.ReadMc(currentTableDataRow);
    tableDokPrzerz.ReadNrInw(currentTableDataRow);
    tableDokPrzerz.ReadNrKol(currentTableDataRow);
    tableDokPrzerz.ReadSyDok(currentTableDataRow);
    tableDokPrzerz.ReadNrDok(currentTableDataRow);
    tableDokPrzerz.ReadDzReal(currentTableDataRow);
    tableDokPrzerz.ReadKRST(currentTableDataRow);
    tableDokPrzerz.ReadNazwa(currentTableDataRow);
    tableDokPrzerz.ReadSyZak(currentTableDataRow);
    tableDokPrzerz.ReadSyStan(currentTableDataRow);
    tableDokPrzerz.ReadSyMod(currentTableDataRow);
    tableDokPrzerz.ReadPartSyZak(currentTableDataRow);
    tableDokPrzerz.ReadPartSyStan(currentTableDataRow);
    tableDokPrzerz.ReadPartSyMod(currentTableDataRow);
      // The print lookup must follow the document reads, because its parameters are the NrInw and
      // NrKol just read.
      if (DataSource16tableROB_Wydruk != null) {
        DataSource16tableROB_Wydruk.AddQuery("NrInwMin", tableROB_WydrukLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
        DataSource16tableROB_Wydruk.AddQuery("NrInwMax", tableROB_WydrukLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
        DataSource16tableROB_Wydruk.AddQuery("NrKolMin", tableROB_WydrukLink16.PrepareNrKol(tableDokPrzerz.NrKol.Nr_kolejny));
        DataSource16tableROB_Wydruk.AddQuery("NrKolMax", tableROB_WydrukLink16.PrepareNrKol(tableDokPrzerz.NrKol.Nr_kolejny));
        DataSource16tableROB_Wydruk.ReinitSource();
      }

  if (DataSource16tableROB_Wydruk != null) {
   if ( DataSource16tableROB_Wydruk.HasRow(0) ) {

    currentTableDataRow = DataSource16tableROB_Wydruk.ReadRow(0);
    tableROB_WydrukLink16.ReadIdentity(currentTableDataRow);
    tableROB_WydrukLink16.ReadSyZak(currentTableDataRow);
    tableROB_WydrukLink16.ReadSyStan(currentTableDataRow);
    tableROB_WydrukLink16.ReadSyMod(currentTableDataRow);
    tableROB_WydrukLink16.ReadKRST(currentTableDataRow);
    tableROB_WydrukLink16.ReadNrInw(currentTableDataRow);
    tableROB_WydrukLink16.ReadNrKol(currentTableDataRow);
    tableROB_WydrukLink16.ReadSyDok(currentTableDataRow);
    tableROB_WydrukLink16.ReadNrDok(currentTableDataRow);
    tableROB_WydrukLink16.ReadNazwa(currentTableDataRow);
    tableROB_WydrukLink16.ReadDataDok(currentTableDataRow);
    tableROB_WydrukLink16.ReadWp(currentTableDataRow);
    tableROB_WydrukLink16.ReadUd(currentTableDataRow);
    tableROB_WydrukLink16.ReadStBil(currentTableDataRow);
    tableROB_WydrukLink16.ReadDzEkspl(currentTableDataRow);
    tableROB_WydrukLink16.ReadSkadSyZak(currentTableDataRow);
    tableROB_WydrukLink16.ReadSkadSyStan(currentTableDataRow);
    tableROB_WydrukLink16.ReadSkadSyMod(currentTableDataRow);
    tableROB_WydrukLink16.ReadRokS(currentTableDataRow);
   } else {
    tableROB_WydrukLink16.ResetIdentity();
    tableROB_WydrukLink16.SyZak.SY_zakladu_Z = tableDokPrzerz.PartSyZak.SY_zakladu_Z;
    tableROB_WydrukLink16.SyStan.Konto_anal_ = tableDokPrzerz.PartSyStan.Konto_anal_;
    tableROB_WydrukLink16.SyMod.Konto_anal_ = tableDokPrzerz.PartSyMod.Konto_anal_;
    tableROB_WydrukLink16.KRST.KRST = tableDokPrzerz.KRST.KRST;
    tableROB_WydrukLink16.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
    tableROB_WydrukLink16.NrKol.Nr_kolejny = tableDokPrzerz.NrKol.Nr_kolejny;
    tableROB_WydrukLink16.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
    tableROB_WydrukLink16.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
    tableROB_WydrukLink16.Nazwa.NZ_asortymentu = tableDokPrzerz.Nazwa.NZ_asortymentu;
    tableROB_WydrukLink16.DataDok.Data = tableDokPrzerz.DzReal.Data;
    tableROB_WydrukLink16.Wp.S_Podsumowanie = parent.tableAMNKaSTraLink16.WPBrutto;
    tableROB_WydrukLink16.Ud.S_Podsumowanie = parent.tableAMNKaSTraLink16.UmNarast;
    tableROB_WydrukLink16.StBil.S_Procent = parent.tableAMNKaSTraLink16.StopaBil;
    tableROB_WydrukLink16.DzEkspl.Data = parent.tableAMNKaSTraLink16.DzEkspl;
    tableROB_WydrukLink16.SkadSyZak.SY_zakladu_Z = tableDokPrzerz.SyZak.SY_zakladu_Z;
    tableROB_WydrukLink16.SkadSyStan.Konto_anal_ = tableDokPrzerz.SyStan.Konto_anal_;
    tableROB_WydrukLink16.SkadSyMod.Konto_anal_ = tableDokPrzerz.SyMod.Konto_anal_;
    tableROB_WydrukLink16.RokS.Rok = 0;
   };
  };
   } else {
   // Create mode starts from a blank document row instead of reading the source, so RowNumber is
   // not used here.
   tableDokPrzerz.ResetIdentity();
   tableROB_WydrukLink16.ResetIdentity();
   tableDokPrzerz.Rok.Rok = 0;
   tableDokPrzerz.Mc.Miesiac = 0;
   tableDokPrzerz.NrInw.S_Indeks = "";
   tableDokPrzerz.NrKol.Nr_kolejny = 0;
   tableDokPrzerz.SyDok.SY_dokumentu_Z = "";
   tableDokPrzerz.NrDok.NR_dokumentu = 0;
   tableDokPrzerz.DzReal.Data = Dates.InitialDate;
   tableDokPrzerz.KRST.KRST = 0;
   tableDokPrzerz.Nazwa.NZ_asortymentu = "";
   tableDokPrzerz.SyZak.SY_zakladu_Z = 0;
   tableDokPrzerz.SyStan.Konto_anal_ = 0;
   tableDokPrzerz.SyMod.Konto_anal_ = 0;
   tableDokPrzerz.PartSyZak.SY_zakladu_Z = 0;
   tableDokPrzerz.PartSyStan.Konto_anal_ = 0;
   tableDokPrzerz.PartSyMod.Konto_anal_ = 0;

  // With NrInw "" and NrKol 0, the lookup either finds a print row stored under those keys or
  // builds a default from the cleared fields and the parent.
  if (DataSource16tableROB_Wydruk != null) {
        DataSource16tableROB_Wydruk.AddQuery("NrInwMin", tableROB_WydrukLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
        DataSource16tableROB_Wydruk.AddQuery("NrInwMax", tableROB_WydrukLink16.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
        DataSource16tableROB_Wydruk.AddQuery("NrKolMin", tableROB_WydrukLink16.PrepareNrKol(tableDokPrzerz.NrKol.Nr_kolejny));
        DataSource16tableROB_Wydruk.AddQuery("NrKolMax", tableROB_WydrukLink16.PrepareNrKol(tableDokPrzerz.NrKol.Nr_kolejny));
        DataSource16tableROB_Wydruk.ReinitSource();
      };
  if (DataSource16tableROB_Wydruk != null) {
   if ( DataSource16tableROB_Wydruk.HasRow(0) ) {

    currentTableDataRow = DataSource16tableROB_Wydruk.ReadRow(0);
    tableROB_WydrukLink16.ReadIdentity(currentTableDataRow);
    tableROB_WydrukLink16.ReadSyZak(currentTableDataRow);
    tableROB_WydrukLink16.ReadSyStan(currentTableDataRow);
    tableROB_WydrukLink16.ReadSyMod(currentTableDataRow);
    tableROB_WydrukLink16.ReadKRST(currentTableDataRow);
    tableROB_WydrukLink16.ReadNrInw(currentTableDataRow);
    tableROB_WydrukLink16.ReadNrKol(currentTableDataRow);
    tableROB_WydrukLink16.ReadSyDok(currentTableDataRow);
    tableROB_WydrukLink16.ReadNrDok(currentTableDataRow);
    tableROB_WydrukLink16.ReadNazwa(currentTableDataRow);
    tableROB_WydrukLink16.ReadDataDok(currentTableDataRow);
    tableROB_WydrukLink16.ReadWp(currentTableDataRow);
    tableROB_WydrukLink16.ReadUd(currentTableDataRow);
    tableROB_WydrukLink16.ReadStBil(currentTableDataRow);
    tableROB_WydrukLink16.ReadDzEkspl(currentTableDataRow);
    tableROB_WydrukLink16.ReadSkadSyZak(currentTableDataRow);
    tableROB_WydrukLink16.ReadSkadSyStan(currentTableDataRow);
    tableROB_WydrukLink16.ReadSkadSyMod(currentTableDataRow);
    tableROB_WydrukLink16.ReadRokS(currentTableDataRow);
   } else {
    tableROB_WydrukLink16.ResetIdentity();
    tableROB_WydrukLink16.SyZak.SY_zakladu_Z = tableDokPrzerz.PartSyZak.SY_zakladu_Z;
    tableROB_WydrukLink16.SyStan.Konto_anal_ = tableDokPrzerz.PartSyStan.Konto_anal_;
    tableROB_WydrukLink16.SyMod.Konto_anal_ = tableDokPrzerz.PartSyMod.Konto_anal_;
    tableROB_WydrukLink16.KRST.KRST = tableDokPrzerz.KRST.KRST;
    tableROB_WydrukLink16.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
    tableROB_WydrukLink16.NrKol.Nr_kolejny = tableDokPrzerz.NrKol.Nr_kolejny;
    tableROB_WydrukLink16.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
    tableROB_WydrukLink16.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
    tableROB_WydrukLink16.Nazwa.NZ_asortymentu = tableDokPrzerz.Nazwa.NZ_asortymentu;
    tableROB_WydrukLink16.DataDok.Data = tableDokPrzerz.DzReal.Data;
    tableROB_WydrukLink16.Wp.S_Podsumowanie = parent.tableAMNKaSTraLink16.WPBrutto;
    tableROB_WydrukLink16.Ud.S_Podsumowanie = parent.tableAMNKaSTraLink16.UmNarast;
    tableROB_WydrukLink16.StBil.S_Procent = parent.tableAMNKaSTraLink16.StopaBil;
    tableROB_WydrukLink16.DzEkspl.Data = parent.tableAMNKaSTraLink16.DzEkspl;
    tableROB_WydrukLink16.SkadSyZak.SY_zakladu_Z = tableDokPrzerz.SyZak.SY_zakladu_Z;
    tableROB_WydrukLink16.SkadSyStan.Konto_anal_ = tableDokPrzerz.SyStan.Konto_anal_;
    tableROB_WydrukLink16.SkadSyMod.Konto_anal_ = tableDokPrzerz.SyMod.Konto_anal_;
    tableROB_WydrukLink16.RokS.Rok = 0;
   };
  };
  };
  // Re-subscribes once all fields are filled, so later edits to NrInw or NrKol reload the print
  // row.
  RegisterUpdateHandlers();
  return true;
 }

  /// <summary>
  /// Passes key handling to each helper program that exists. It always returns false whatever they
  /// do, and their results are ignored.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack) {
    if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) { ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack); };
    if (ProgiTN_decyzja != null) { ProgiTN_decyzja.ProcessKeys(sendKeyBack); };
    return false;
  }

 }
}
