/*
 * Walks the rows of tableAMDokOper selected for the parent's PAR_Rok and PAR_Mc and, for each one,
 * looks up the tableDokPrzerz row with the same year, month, SyDok and document number. When that
 * lookup finds a row, the row is loaded; otherwise the link record is filled from the current
 * operation row and fixed defaults. Run creates the ExecutionControl, builds both queries in
 * InitDatabase, then calls RowLoadData with row numbers 0, 1, 2 and so on until it returns false;
 * DataInitialize does the per-row read and the lookup. After each row the active mode decides
 * whether the operation row is inserted, updated or deleted, and the link record is written in
 * every mode. Change events on the operation row's SyDok and NR_dokumentu repeat the lookup, and
 * DataInitialize detaches them while it fills fields.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Naliczenia
{

/// <summary>
/// Each instance holds one pair of table buffers and their data sources, so it serves one Run at a
/// time; the parent supplies the year and month that bound both queries.
/// </summary>
public class Sprawdz_czy_sa_dok_przerz
{
    /// <summary>
    /// Created fresh in Run and read by InitDatabase, RowLoadData and DataInitialize, so those
    /// methods must not be called before Run has assigned it.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields; every column of both tables is registered on it before any data is
    /// read.
    /// </summary>
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public P_Naliczenia parent;
    /// <summary>
    /// Row source for the operation table, filled once in InitDatabase and read by row number in
    /// DataInitialize; a null source makes DataInitialize return false at once, outside create
    /// mode.
    /// </summary>
    public DataEngine DataSourcetableAMDokOper;
    /// <summary>
    /// Source for the linked table; its parameters are replaced and the source is reinitialised
    /// once per operation row. If GetSource returned null, every lookup is skipped and the link
    /// buffer keeps whatever values it held before.
    /// </summary>
    private DataEngine DataSource27tableDokPrzerz;
    /// <summary>
    /// Current operation row buffer; its field values feed the link lookup parameters and the
    /// defaults of a new link record.
    /// </summary>
    public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper( );
    /// <summary>
    /// Buffer for the link record matched to the current operation row; it is written back on every
    /// loop pass in Run, whatever the mode.
    /// </summary>
    public RalsaDex.TableDokPrzerz tableDokPrzerzLink27 = new RalsaDex.TableDokPrzerz( );
    /// <summary>
    /// Leaves parent null, yet InitDatabase and the lookup code read parent.PAR_Rok and
    /// parent.PAR_Mc, so an instance made here needs parent assigned before Run.
    /// </summary>
    public Sprawdz_czy_sa_dok_przerz()
    {
        RegisterFields( );
    }
    /// <summary>
    /// Constructor used by Provide; it stores the parent before registering fields, so the year and
    /// month are available once Run starts.
    /// </summary>
    public Sprawdz_czy_sa_dok_przerz(P_Naliczenia parentControl)
    {
        this.parent = parentControl;
        RegisterFields( );
    }
    /// <summary>
    /// Raised when the operation row's SyDok changes; since SyDok is one of the lookup keys, the
    /// link record is looked up again.
    /// </summary>
    private void Update_SyDokTableAMDokOper(object sender, System.EventArgs e)
    {
        LoadTableRow27tableDokPrzerz();
    }
    /// <summary>
    /// Same as the SyDok handler, for the document number key.
    /// </summary>
    private void Update_NR_dokumentuTableAMDokOper(object sender, System.EventArgs e)
    {
        LoadTableRow27tableDokPrzerz();
    }
    /// <summary>
    /// Re-runs the link lookup with the current operation row's keys. It does the same as the
    /// lookup step in DataInitialize, but only the event handlers call it.
    /// </summary>
    private void LoadTableRow27tableDokPrzerz()
    {
        // Each parameter is set as a Min/Max pair from the same value. The where filter built in
        // InitDatabase compares only the Min names, so each key must match exactly.
        if (DataSource27tableDokPrzerz != null) {
            DataSource27tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink27.PrepareRok(parent.PAR_Rok.Rok));
            DataSource27tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink27.PrepareRok(parent.PAR_Rok.Rok));
            DataSource27tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink27.PrepareMc(parent.PAR_Mc.Miesiac));
            DataSource27tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink27.PrepareMc(parent.PAR_Mc.Miesiac));
            // The document kind and number come from the operation row, so the operation row must
            // already be loaded when this runs.
            DataSource27tableDokPrzerz.AddQuery("SyDokMin", tableDokPrzerzLink27.PrepareSyDok(tableAMDokOper.SyDok));
            DataSource27tableDokPrzerz.AddQuery("SyDokMax", tableDokPrzerzLink27.PrepareSyDok(tableAMDokOper.SyDok));
            DataSource27tableDokPrzerz.AddQuery("NrDokMin", tableDokPrzerzLink27.PrepareNrDok(tableAMDokOper.NR_dokumentu));
            DataSource27tableDokPrzerz.AddQuery("NrDokMax", tableDokPrzerzLink27.PrepareNrDok(tableAMDokOper.NR_dokumentu));
            // ReinitSource re-runs the query with the new parameters; without it HasRow and
            // ReadRow would still see the previous row's result.
            DataSource27tableDokPrzerz.ReinitSource();
        }
        if (DataSource27tableDokPrzerz != null)
        {
            // Only row 0 is read. If several link rows share the four keys, the first one in the
            // GetKey(3, true) order set in InitDatabase wins.
            if (DataSource27tableDokPrzerz.HasRow(0))
    {
                    System.Data.DataRowView row = DataSource27tableDokPrzerz.ReadRow(0);
                    tableDokPrzerzLink27.ReadIdentity(row);
            tableDokPrzerzLink27.ReadRok(row);
            tableDokPrzerzLink27.ReadMc(row);
            tableDokPrzerzLink27.ReadSyDok(row);
            tableDokPrzerzLink27.ReadNrDok(row);
            tableDokPrzerzLink27.ReadNrInw(row);
            tableDokPrzerzLink27.ReadNrKol(row);
            tableDokPrzerzLink27.ReadGrDok(row);
            tableDokPrzerzLink27.ReadSyOper(row);
            tableDokPrzerzLink27.ReadRokS(row);
            tableDokPrzerzLink27.ReadGrNr(row);
            tableDokPrzerzLink27.ReadDzSyst(row);
            tableDokPrzerzLink27.ReadDzWyst(row);
            tableDokPrzerzLink27.ReadDzReal(row);
            tableDokPrzerzLink27.ReadKRST(row);
            tableDokPrzerzLink27.ReadDSP(row);
            tableDokPrzerzLink27.ReadNazwa(row);
            tableDokPrzerzLink27.ReadSyZak(row);
            tableDokPrzerzLink27.ReadSyStan(row);
            tableDokPrzerzLink27.ReadSyMod(row);
            tableDokPrzerzLink27.ReadWPBrutto(row);
            tableDokPrzerzLink27.ReadUmNarast(row);
            tableDokPrzerzLink27.ReadWskPrzerz(row);
            tableDokPrzerzLink27.ReadTresc1(row);
            tableDokPrzerzLink27.ReadTresc2(row);
            tableDokPrzerzLink27.ReadPartKRST(row);
            tableDokPrzerzLink27.ReadPartNrInw(row);
            tableDokPrzerzLink27.ReadPartSyZak(row);
            tableDokPrzerzLink27.ReadPartSyStan(row);
            tableDokPrzerzLink27.ReadPartSyMod(row);
            tableDokPrzerzLink27.ReadPartRokS(row);
            tableDokPrzerzLink27.ReadPartSyDok(row);
            tableDokPrzerzLink27.ReadPartGrNum(row);
            tableDokPrzerzLink27.ReadPartNrDok(row);
            tableDokPrzerzLink27.ReadPartDzWyst(row);
            tableDokPrzerzLink27.ReadRokDot(row);
            tableDokPrzerzLink27.ReadMcDot(row);
            tableDokPrzerzLink27.ReadPrzeTran(row);
            tableDokPrzerzLink27.ReadLog1(row);
            tableDokPrzerzLink27.ReadLog2(row);
            tableDokPrzerzLink27.ReadLog3(row);
            tableDokPrzerzLink27.ReadNum1(row);
            tableDokPrzerzLink27.ReadNum2(row);
            tableDokPrzerzLink27.ReadNum3(row);
            tableDokPrzerzLink27.ReadOpis1(row);
            tableDokPrzerzLink27.ReadOpis2(row);
            tableDokPrzerzLink27.ReadOpis3(row);
        }
        else
        {
            // No stored link row: the identity is cleared, so this is a new record, and its fields
            // are built from the operation row. Year and month come from the parent rather than
            // from the operation row.
            tableDokPrzerzLink27.ResetIdentity();
            tableDokPrzerzLink27.Rok.Rok = parent.PAR_Rok.Rok;
                    tableDokPrzerzLink27.Mc.Miesiac = parent.PAR_Mc.Miesiac;
                    tableDokPrzerzLink27.SyDok.SY_dokumentu_Z = tableAMDokOper.SyDok;
                    // Narrows the long document number to int; the value must lie within the int
                    // range to be carried over unchanged.
                    tableDokPrzerzLink27.NrDok.NR_dokumentu = (int)(tableAMDokOper.NR_dokumentu);
                    tableDokPrzerzLink27.NrInw.S_Indeks = tableAMDokOper.NrInw;
                    // A new link record always starts with sequence number 1 and WskPrzerz set to
                    // true.
                    tableDokPrzerzLink27.NrKol.Nr_kolejny = 1;
                    tableDokPrzerzLink27.GrDok.SY_dokumentu_Z = tableDokPrzerzLink27.GrDok.SY_dokumentu_Z;
                    tableDokPrzerzLink27.SyOper.SySlownik = tableAMDokOper.SyOper;
                    tableDokPrzerzLink27.RokS.Rok = tableDokPrzerzLink27.RokS.Rok;
                    tableDokPrzerzLink27.GrNr.SY_dokumentu_Z = tableAMDokOper.GrpNum;
                    tableDokPrzerzLink27.DzSyst.Data = tableAMDokOper.DzSyst;
                    tableDokPrzerzLink27.DzWyst.Data = tableAMDokOper.DzWyst;
                    tableDokPrzerzLink27.DzReal.Data = tableAMDokOper.DzReal;
                    tableDokPrzerzLink27.KRST.KRST = (int)(tableAMDokOper.KRST);
                    tableDokPrzerzLink27.DSP.DSP = tableAMDokOper.DSP;
                    tableDokPrzerzLink27.Nazwa.NZ_asortymentu = tableAMDokOper.Nazwa;
                    tableDokPrzerzLink27.SyZak.SY_zakladu_Z = (int)(tableAMDokOper.SyZak);
                    tableDokPrzerzLink27.SyStan.Konto_anal_ = (int)(tableAMDokOper.SyStan);
                    tableDokPrzerzLink27.SyMod.Konto_anal_ = (int)(tableAMDokOper.SyMod);
                    tableDokPrzerzLink27.WPBrutto.S_Podsumowanie = tableAMDokOper.WPBrutto;
                    tableDokPrzerzLink27.UmNarast.S_Podsumowanie = tableAMDokOper.UmNarast;
                    // Only Tresc1 is copied. Tresc2, the Part fields with no counterpart in the
                    // operation row, Log1..3, Num1..3 and Opis1..3 are set to empty, zero, false
                    // or Dates.InitialDate.
                    tableDokPrzerzLink27.WskPrzerz = true;
                    tableDokPrzerzLink27.Tresc1.NrFabr = tableAMDokOper.Tresc1;
                    tableDokPrzerzLink27.Tresc2.NrFabr = "";
                    tableDokPrzerzLink27.PartKRST.KRST = 0;
                    tableDokPrzerzLink27.PartNrInw.S_Indeks = "";
                    // The three Part account fields are copied from the operation row, while the
                    // other Part fields are set to empty or zero above and below.
                    tableDokPrzerzLink27.PartSyZak.SY_zakladu_Z = (int)(tableAMDokOper.PartSyZak);
                    tableDokPrzerzLink27.PartSyStan.Konto_anal_ = (int)(tableAMDokOper.PartSyStan);
                    tableDokPrzerzLink27.PartSyMod.Konto_anal_ = (int)(tableAMDokOper.PartSyMod);
                    tableDokPrzerzLink27.PartRokS.Rok = 0;
                    tableDokPrzerzLink27.PartSyDok.SY_dokumentu_Z = "";
                    tableDokPrzerzLink27.PartGrNum.SY_dokumentu_Z = "";
                    tableDokPrzerzLink27.PartNrDok.NR_dokumentu = 0;
                    tableDokPrzerzLink27.PartDzWyst.Data = Dates.InitialDate;
                    tableDokPrzerzLink27.RokDot.Rok = (int)(tableAMDokOper.RokDot);
                    tableDokPrzerzLink27.McDot.Miesiac = (int)(tableAMDokOper.McDot);
                    tableDokPrzerzLink27.PrzeTran = tableAMDokOper.PrzeTran;
                    tableDokPrzerzLink27.Log1 = false;
                    tableDokPrzerzLink27.Log2 = false;
                    tableDokPrzerzLink27.Log3 = false;
                    tableDokPrzerzLink27.Num1.S_Podsumowanie = (decimal)(0);
                    tableDokPrzerzLink27.Num2.S_Podsumowanie = (decimal)(0);
                    tableDokPrzerzLink27.Num3.S_Podsumowanie = (decimal)(0);
                    tableDokPrzerzLink27.Opis1.S_Opis = "";
                    tableDokPrzerzLink27.Opis2.S_Opis = "";
                    tableDokPrzerzLink27.Opis3.S_Opis = "";
        }
        }
}
    /// <summary>
    /// Subscribes the two key-change handlers; it is paired with UnregisterUpdateHandlers, and
    /// DataInitialize calls both so the handlers stay attached between rows.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
        tableAMDokOper.eventUpdate_SyDok += new System.EventHandler(Update_SyDokTableAMDokOper);
        tableAMDokOper.eventUpdate_NR_dokumentu += new System.EventHandler(Update_NR_dokumentuTableAMDokOper);
    }
    /// <summary>
    /// Removing a new delegate for the same instance and method removes the earlier subscription,
    /// because delegates compare by target and method.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
        tableAMDokOper.eventUpdate_SyDok -= new System.EventHandler(Update_SyDokTableAMDokOper);
        tableAMDokOper.eventUpdate_NR_dokumentu -= new System.EventHandler(Update_NR_dokumentuTableAMDokOper);
    }
    /// <summary>
    /// Called by both constructors, so the field stack exists before Run. Every column that
    /// InitDatabase later lists in SetFields is registered here, first for the operation table and
    /// then for the link table.
    /// </summary>
    private void RegisterFields()
    {
        // A new FieldStack replaces any earlier one, so the registrations that follow all go to
        // this instance.
        reflect = new FieldStack(this, false);
        tableAMDokOper.RegisterRok(reflect);
        tableAMDokOper.RegisterMies(reflect);
        tableAMDokOper.RegisterSyDok(reflect);
        tableAMDokOper.RegisterNrInw(reflect);
        tableAMDokOper.RegisterNR_dokumentu(reflect);
        tableAMDokOper.RegisterSyOper(reflect);
        tableAMDokOper.RegisterRokS(reflect);
        tableAMDokOper.RegisterGrpNum(reflect);
        tableAMDokOper.RegisterDzSyst(reflect);
        tableAMDokOper.RegisterDzWyst(reflect);
        tableAMDokOper.RegisterDzReal(reflect);
        tableAMDokOper.RegisterKRST(reflect);
        tableAMDokOper.RegisterDSP(reflect);
        tableAMDokOper.RegisterNazwa(reflect);
        tableAMDokOper.RegisterSyZak(reflect);
        tableAMDokOper.RegisterSyStan(reflect);
        tableAMDokOper.RegisterSyMod(reflect);
        tableAMDokOper.RegisterWPBrutto(reflect);
        tableAMDokOper.RegisterUmNarast(reflect);
        tableAMDokOper.RegisterTresc1(reflect);
        tableAMDokOper.RegisterPartSyZak(reflect);
        tableAMDokOper.RegisterPartSyStan(reflect);
        tableAMDokOper.RegisterPartSyMod(reflect);
        tableAMDokOper.RegisterRokDot(reflect);
        tableAMDokOper.RegisterMcDot(reflect);
        tableAMDokOper.RegisterPrzeTran(reflect);
        // The link table registers WskPrzerz, Tresc2, the Part fields, Log1..3, Num1..3 and
        // Opis1..3, which have no counterpart in the operation table.
        tableDokPrzerzLink27.RegisterRok(reflect);
        tableDokPrzerzLink27.RegisterMc(reflect);
        tableDokPrzerzLink27.RegisterSyDok(reflect);
        tableDokPrzerzLink27.RegisterNrDok(reflect);
        tableDokPrzerzLink27.RegisterNrInw(reflect);
        tableDokPrzerzLink27.RegisterNrKol(reflect);
        tableDokPrzerzLink27.RegisterGrDok(reflect);
        tableDokPrzerzLink27.RegisterSyOper(reflect);
        tableDokPrzerzLink27.RegisterRokS(reflect);
        tableDokPrzerzLink27.RegisterGrNr(reflect);
        tableDokPrzerzLink27.RegisterDzSyst(reflect);
        tableDokPrzerzLink27.RegisterDzWyst(reflect);
        tableDokPrzerzLink27.RegisterDzReal(reflect);
        tableDokPrzerzLink27.RegisterKRST(reflect);
        tableDokPrzerzLink27.RegisterDSP(reflect);
        tableDokPrzerzLink27.RegisterNazwa(reflect);
        tableDokPrzerzLink27.RegisterSyZak(reflect);
        tableDokPrzerzLink27.RegisterSyStan(reflect);
        tableDokPrzerzLink27.RegisterSyMod(reflect);
        tableDokPrzerzLink27.RegisterWPBrutto(reflect);
        tableDokPrzerzLink27.RegisterUmNarast(reflect);
        tableDokPrzerzLink27.RegisterWskPrzerz(reflect);
        tableDokPrzerzLink27.RegisterTresc1(reflect);
        tableDokPrzerzLink27.RegisterTresc2(reflect);
        tableDokPrzerzLink27.RegisterPartKRST(reflect);
        tableDokPrzerzLink27.RegisterPartNrInw(reflect);
        tableDokPrzerzLink27.RegisterPartSyZak(reflect);
        tableDokPrzerzLink27.RegisterPartSyStan(reflect);
        tableDokPrzerzLink27.RegisterPartSyMod(reflect);
        tableDokPrzerzLink27.RegisterPartRokS(reflect);
        tableDokPrzerzLink27.RegisterPartSyDok(reflect);
        tableDokPrzerzLink27.RegisterPartGrNum(reflect);
        tableDokPrzerzLink27.RegisterPartNrDok(reflect);
        tableDokPrzerzLink27.RegisterPartDzWyst(reflect);
        tableDokPrzerzLink27.RegisterRokDot(reflect);
        tableDokPrzerzLink27.RegisterMcDot(reflect);
        tableDokPrzerzLink27.RegisterPrzeTran(reflect);
        tableDokPrzerzLink27.RegisterLog1(reflect);
        tableDokPrzerzLink27.RegisterLog2(reflect);
        tableDokPrzerzLink27.RegisterLog3(reflect);
        tableDokPrzerzLink27.RegisterNum1(reflect);
        tableDokPrzerzLink27.RegisterNum2(reflect);
        tableDokPrzerzLink27.RegisterNum3(reflect);
        tableDokPrzerzLink27.RegisterOpis1(reflect);
        tableDokPrzerzLink27.RegisterOpis2(reflect);
        tableDokPrzerzLink27.RegisterOpis3(reflect);
    }
    /// <summary>
    /// Clears change tracking on both buffers. RowLoadData calls it after each load, whether the
    /// load succeeded or not.
    /// </summary>
    private void ResetDirty()
    {
        tableAMDokOper.ResetDirty();
        tableDokPrzerzLink27.ResetDirty();
    }
    /// <summary>
    /// Factory that always returns a new instance bound to the given parent.
    /// </summary>
    public static Sprawdz_czy_sa_dok_przerz Provide(P_Naliczenia parentControl)
    {
        return new Sprawdz_czy_sa_dok_przerz(parentControl);
    }
    /// <summary>
    /// Must run after executionControl is created, because it restores the mode and reads the
    /// custom sort. It defines the columns, filter and order for both tables, but only the
    /// operation source is started here.
    /// </summary>
    private void InitDatabase()
    {
        // Restores the saved mode before any query is built, so the mode checks in Run and
        // DataInitialize see it.
        executionControl.RestoreCurrentMode();
        tableAMDokOper.SetFields("Rok,Mies,SyDok,NrInw,NR_dokumentu,SyOper,RokS,GrpNum,DzSyst,DzWyst,DzReal,KRST,DSP,Nazwa,SyZak,SyStan,SyMod,WPBrutto,UmNarast,Tresc1,PartSyZak,PartSyStan,PartSyMod,RokDot,McDot,PrzeTran");
        tableAMDokOper.CreateTable();
        // RokMin and RokMax get the same value below, so the year range holds one year. The month
        // is compared only with MiesMin. When @SyDokMinOption is 1, the SyDok condition is dropped
        // and all document kinds pass.
        tableAMDokOper.SetWhereFilter("(Rok >= @RokMin) AND (Rok <= @RokMax) AND (Mies = @MiesMin) AND ((@SyDokMinOption = 1) OR ((SyDok = @SyDokMin)))");
        // A custom sort from the execution control replaces the table's first key; otherwise rows
        // come in GetKey(1, true) order, and that order sets which row number DataInitialize
        // reads.
        tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
        DataSourcetableAMDokOper = tableAMDokOper.GetSource();
        // With a null source, no parameters are set and no query runs; DataInitialize then returns
        // false on its first call outside create mode, so the loop in Run does no passes.
        if (DataSourcetableAMDokOper != null) {
            DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.PAR_Rok.Rok));
            DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.PAR_Rok.Rok));
            DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.PAR_Mc.Miesiac));
            DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.PAR_Mc.Miesiac));
            // SyDok is passed through AddOption rather than AddQuery, with the literal "303" for
            // both bounds; the filter above refers to it as @SyDokMinOption and @SyDokMin.
            DataSourcetableAMDokOper.AddOption("SyDokMin", tableAMDokOper.PrepareSyDok("303"));
            DataSourcetableAMDokOper.AddOption("SyDokMax", tableAMDokOper.PrepareSyDok("303"));
            // InitSource runs the operation query once; its rows are then read by index in
            // DataInitialize, while the link source is re-run per row with ReinitSource.
            DataSourcetableAMDokOper.InitSource();
        }
        tableDokPrzerzLink27.SetFields("Rok,Mc,SyDok,NrDok,NrInw,NrKol,GrDok,SyOper,RokS,GrNr,DzSyst,DzWyst,DzReal,KRST,DSP,Nazwa,SyZak,SyStan,SyMod,WPBrutto,UmNarast,WskPrzerz,Tresc1,Tresc2,PartKRST,PartNrInw,PartSyZak,PartSyStan,PartSyMod,PartRokS,PartSyDok,PartGrNum,PartNrDok,PartDzWyst,RokDot,McDot,PrzeTran,Log1,Log2,Log3,Num1,Num2,Num3,Opis1,Opis2,Opis3");
        tableDokPrzerzLink27.CreateTable();
        // The filter uses only the Min parameters of each pair, so one lookup matches the exact
        // year, month, SyDok and NrDok of the current operation row.
        tableDokPrzerzLink27.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (SyDok = @SyDokMin) AND (NrDok = @NrDokMin)");
        tableDokPrzerzLink27.SetOrder(tableDokPrzerzLink27.GetKey(3, true));
        // The link source gets no parameters and is not started here; the first DataInitialize
        // call sets its parameters and runs it.
        DataSource27tableDokPrzerz = tableDokPrzerzLink27.GetSource();
    }
    /// <summary>
    /// Main loop. The order of steps matters: the execution control must exist before InitDatabase
    /// reads its mode and sort, handlers are attached before the first row, and the control leaves
    /// FormStack only after Terminate.
    /// </summary>
    public virtual void Run()
    {
        // The mode character and flags are passed to the runtime as they stand; later mode checks
        // ask this object, not the arguments.
        executionControl = new ExecutionControl('M', true, true, true, true);
        RegisterUpdateHandlers();
        // Puts this run's control on the shared form stack for the length of the loop; the
        // matching Remove is the last step of Run.
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        // Row numbers start at 0 and rise by one; the loop ends on the first false from
        // RowLoadData, which comes at the end of the data or on Esc, and then no write happens for
        // that number.
        for (int loop = 0; RowLoadData(loop); loop++)
        {
            // The mode checks are separate ifs, not else-ifs, so the one-mode-per-run pattern
            // depends on the execution control reporting only one mode as active.
            if (executionControl.IsCreateMode) {
                tableAMDokOper.Insert();
                tableDokPrzerzLink27.Write();
            }
            if (executionControl.IsUpdateMode) {
                tableAMDokOper.Update();
                tableDokPrzerzLink27.Write();
            }
            // In select mode the operation row is not written back, but the link record is still
            // written, so a missing link row is stored with the defaults built in DataInitialize.
            if (executionControl.IsSelectMode) {
                tableDokPrzerzLink27.Write();
            }
            // In delete mode the operation row is deleted, and its link record is still written
            // afterward.
            if (executionControl.IsDeleteMode) {
                tableAMDokOper.Delete();
                tableDokPrzerzLink27.Write();
            }
            // Gives the runtime a chance to process pending application events between rows.
            executionControl.ApplicationEvents();
        }
        // Terminate is called before the control leaves the form stack; it only detaches the
        // key-change handlers.
        this.Terminate();
        FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// Detaches the handlers attached in Run, so later changes to the operation buffer no longer
    /// trigger lookups.
    /// </summary>
    public virtual void Terminate()
    {
        UnregisterUpdateHandlers();
    }
    public virtual void CloseForm()
    {
    }
    /// <summary>
    /// Returns true only when DataInitialize loaded a row and Esc was not pressed. On both paths
    /// keys are re-enabled and change tracking is cleared before returning.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        // Keys stay disabled while the row and its link record are loaded and are re-enabled on
        // both return paths.
        executionControl.DisableKeys = true;
        bool result = DataInitialize(RowNumber);
        // CurrentDataRow is set even when the load failed, so after the loop it holds the first
        // row number that was not processed.
        executionControl.CurrentDataRow = RowNumber;
        bool LoadOrExit = false;
        // The Esc check runs after the row has been loaded, so pressing Esc also stops the loop
        // for a row that was read successfully.
        LoadOrExit = LoadOrExit || Keyboard.PoolEscKey();
        // Example: with three matching operation rows, calls 0, 1 and 2 return true; call 3 finds
        // no row, so DataInitialize returns false and the loop in Run ends.
        if (result && ! LoadOrExit)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        // Reached at the end of the data or on Esc; the buffers keep the last values read, but
        // their change tracking is cleared.
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }
    /// <summary>
    /// Loads operation row RowNumber, or blank values in create mode, and then its link record. The
    /// handlers are detached first, so the many field assignments below do not each start a lookup;
    /// they are re-attached on every return path.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
        // Without this, reading SyDok and NR_dokumentu below would raise the update events and run
        // the link lookup once per changed key, before the row is fully loaded.
        UnregisterUpdateHandlers();
        // Outside create mode a real operation row is read; in create mode the else branch blanks
        // the buffer instead and always reports success.
        if (!executionControl.IsCreateMode)
        {
            // Both identities are cleared first, so if the later reads do not run, neither buffer
            // keeps the previous row's identity.
            tableAMDokOper.ResetIdentity();
            tableDokPrzerzLink27.ResetIdentity();
            // Each early return re-attaches the handlers before returning false, so a failed load
            // leaves the event wiring as it was.
            if (DataSourcetableAMDokOper == null) {
                RegisterUpdateHandlers();
                return false;
            }
            // A row number past the end of the result is how the loop in Run learns that the data
            // has run out.
            if (!DataSourcetableAMDokOper.HasRow(RowNumber)) {
                RegisterUpdateHandlers();
                return false;
            }
            // The operation row is fully read before the lookup below, because the lookup
            // parameters use its SyDok and NR_dokumentu.
            System.Data.DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
            tableAMDokOper.ReadIdentity(row);
            tableAMDokOper.ReadRok(row);
            tableAMDokOper.ReadMies(row);
            tableAMDokOper.ReadSyDok(row);
            tableAMDokOper.ReadNrInw(row);
            tableAMDokOper.ReadNR_dokumentu(row);
            tableAMDokOper.ReadSyOper(row);
            tableAMDokOper.ReadRokS(row);
            tableAMDokOper.ReadGrpNum(row);
            tableAMDokOper.ReadDzSyst(row);
            tableAMDokOper.ReadDzWyst(row);
            tableAMDokOper.ReadDzReal(row);
            tableAMDokOper.ReadKRST(row);
            tableAMDokOper.ReadDSP(row);
            tableAMDokOper.ReadNazwa(row);
            tableAMDokOper.ReadSyZak(row);
            tableAMDokOper.ReadSyStan(row);
            tableAMDokOper.ReadSyMod(row);
            tableAMDokOper.ReadWPBrutto(row);
            tableAMDokOper.ReadUmNarast(row);
            tableAMDokOper.ReadTresc1(row);
            tableAMDokOper.ReadPartSyZak(row);
            tableAMDokOper.ReadPartSyStan(row);
            tableAMDokOper.ReadPartSyMod(row);
            tableAMDokOper.ReadRokDot(row);
            tableAMDokOper.ReadMcDot(row);
            tableAMDokOper.ReadPrzeTran(row);
            // Same lookup as LoadTableRow27tableDokPrzerz, written out here because the handlers
            // that would call it are detached at this point.
            if (DataSource27tableDokPrzerz != null) {
                DataSource27tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink27.PrepareRok(parent.PAR_Rok.Rok));
                DataSource27tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink27.PrepareRok(parent.PAR_Rok.Rok));
                DataSource27tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink27.PrepareMc(parent.PAR_Mc.Miesiac));
                DataSource27tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink27.PrepareMc(parent.PAR_Mc.Miesiac));
                DataSource27tableDokPrzerz.AddQuery("SyDokMin", tableDokPrzerzLink27.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource27tableDokPrzerz.AddQuery("SyDokMax", tableDokPrzerzLink27.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource27tableDokPrzerz.AddQuery("NrDokMin", tableDokPrzerzLink27.PrepareNrDok(tableAMDokOper.NR_dokumentu));
                DataSource27tableDokPrzerz.AddQuery("NrDokMax", tableDokPrzerzLink27.PrepareNrDok(tableAMDokOper.NR_dokumentu));
                DataSource27tableDokPrzerz.ReinitSource();
            }
            // A null link source leaves the link buffer with its identity cleared but every other
            // field as it was.
            if (DataSource27tableDokPrzerz != null)
            {
                // Row 0 is the first match in the link table's key order; any further matches are
                // ignored.
                if (DataSource27tableDokPrzerz.HasRow(0))
    {
                        System.Data.DataRowView row2 = DataSource27tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink27.ReadIdentity(row2);
                tableDokPrzerzLink27.ReadRok(row2);
                tableDokPrzerzLink27.ReadMc(row2);
                tableDokPrzerzLink27.ReadSyDok(row2);
                tableDokPrzerzLink27.ReadNrDok(row2);
                tableDokPrzerzLink27.ReadNrInw(row2);
                tableDokPrzerzLink27.ReadNrKol(row2);
                tableDokPrzerzLink27.ReadGrDok(row2);
                tableDokPrzerzLink27.ReadSyOper(row2);
                tableDokPrzerzLink27.ReadRokS(row2);
                tableDokPrzerzLink27.ReadGrNr(row2);
                tableDokPrzerzLink27.ReadDzSyst(row2);
                tableDokPrzerzLink27.ReadDzWyst(row2);
                tableDokPrzerzLink27.ReadDzReal(row2);
                tableDokPrzerzLink27.ReadKRST(row2);
                tableDokPrzerzLink27.ReadDSP(row2);
                tableDokPrzerzLink27.ReadNazwa(row2);
                tableDokPrzerzLink27.ReadSyZak(row2);
                tableDokPrzerzLink27.ReadSyStan(row2);
                tableDokPrzerzLink27.ReadSyMod(row2);
                tableDokPrzerzLink27.ReadWPBrutto(row2);
                tableDokPrzerzLink27.ReadUmNarast(row2);
                tableDokPrzerzLink27.ReadWskPrzerz(row2);
                tableDokPrzerzLink27.ReadTresc1(row2);
                tableDokPrzerzLink27.ReadTresc2(row2);
                tableDokPrzerzLink27.ReadPartKRST(row2);
                tableDokPrzerzLink27.ReadPartNrInw(row2);
                tableDokPrzerzLink27.ReadPartSyZak(row2);
                tableDokPrzerzLink27.ReadPartSyStan(row2);
                tableDokPrzerzLink27.ReadPartSyMod(row2);
                tableDokPrzerzLink27.ReadPartRokS(row2);
                tableDokPrzerzLink27.ReadPartSyDok(row2);
                tableDokPrzerzLink27.ReadPartGrNum(row2);
                tableDokPrzerzLink27.ReadPartNrDok(row2);
                tableDokPrzerzLink27.ReadPartDzWyst(row2);
                tableDokPrzerzLink27.ReadRokDot(row2);
                tableDokPrzerzLink27.ReadMcDot(row2);
                tableDokPrzerzLink27.ReadPrzeTran(row2);
                tableDokPrzerzLink27.ReadLog1(row2);
                tableDokPrzerzLink27.ReadLog2(row2);
                tableDokPrzerzLink27.ReadLog3(row2);
                tableDokPrzerzLink27.ReadNum1(row2);
                tableDokPrzerzLink27.ReadNum2(row2);
                tableDokPrzerzLink27.ReadNum3(row2);
                tableDokPrzerzLink27.ReadOpis1(row2);
                tableDokPrzerzLink27.ReadOpis2(row2);
                tableDokPrzerzLink27.ReadOpis3(row2);
    }
    else
    {
                        // No link row yet for this operation row, so defaults are built from it;
                        // in Run, Write then stores this new record, because its identity was
                        // reset.
                        tableDokPrzerzLink27.ResetIdentity();
                        tableDokPrzerzLink27.Rok.Rok = parent.PAR_Rok.Rok;
                        tableDokPrzerzLink27.Mc.Miesiac = parent.PAR_Mc.Miesiac;
                        tableDokPrzerzLink27.SyDok.SY_dokumentu_Z = tableAMDokOper.SyDok;
                        tableDokPrzerzLink27.NrDok.NR_dokumentu = (int)(tableAMDokOper.NR_dokumentu);
                        tableDokPrzerzLink27.NrInw.S_Indeks = tableAMDokOper.NrInw;
                        tableDokPrzerzLink27.NrKol.Nr_kolejny = 1;
                        tableDokPrzerzLink27.GrDok.SY_dokumentu_Z = tableDokPrzerzLink27.GrDok.SY_dokumentu_Z;
                        tableDokPrzerzLink27.SyOper.SySlownik = tableAMDokOper.SyOper;
                        tableDokPrzerzLink27.RokS.Rok = tableDokPrzerzLink27.RokS.Rok;
                        tableDokPrzerzLink27.GrNr.SY_dokumentu_Z = tableAMDokOper.GrpNum;
                        tableDokPrzerzLink27.DzSyst.Data = tableAMDokOper.DzSyst;
                        tableDokPrzerzLink27.DzWyst.Data = tableAMDokOper.DzWyst;
                        tableDokPrzerzLink27.DzReal.Data = tableAMDokOper.DzReal;
                        tableDokPrzerzLink27.KRST.KRST = (int)(tableAMDokOper.KRST);
                        tableDokPrzerzLink27.DSP.DSP = tableAMDokOper.DSP;
                        tableDokPrzerzLink27.Nazwa.NZ_asortymentu = tableAMDokOper.Nazwa;
                        tableDokPrzerzLink27.SyZak.SY_zakladu_Z = (int)(tableAMDokOper.SyZak);
                        tableDokPrzerzLink27.SyStan.Konto_anal_ = (int)(tableAMDokOper.SyStan);
                        tableDokPrzerzLink27.SyMod.Konto_anal_ = (int)(tableAMDokOper.SyMod);
                        tableDokPrzerzLink27.WPBrutto.S_Podsumowanie = tableAMDokOper.WPBrutto;
                        tableDokPrzerzLink27.UmNarast.S_Podsumowanie = tableAMDokOper.UmNarast;
                        tableDokPrzerzLink27.WskPrzerz = true;
                        tableDokPrzerzLink27.Tresc1.NrFabr = tableAMDokOper.Tresc1;
                        tableDokPrzerzLink27.Tresc2.NrFabr = "";
                        tableDokPrzerzLink27.PartKRST.KRST = 0;
                        tableDokPrzerzLink27.PartNrInw.S_Indeks = "";
                        tableDokPrzerzLink27.PartSyZak.SY_zakladu_Z = (int)(tableAMDokOper.PartSyZak);
                        tableDokPrzerzLink27.PartSyStan.Konto_anal_ = (int)(tableAMDokOper.PartSyStan);
                        tableDokPrzerzLink27.PartSyMod.Konto_anal_ = (int)(tableAMDokOper.PartSyMod);
                        tableDokPrzerzLink27.PartRokS.Rok = 0;
                        tableDokPrzerzLink27.PartSyDok.SY_dokumentu_Z = "";
                        tableDokPrzerzLink27.PartGrNum.SY_dokumentu_Z = "";
                        tableDokPrzerzLink27.PartNrDok.NR_dokumentu = 0;
                        tableDokPrzerzLink27.PartDzWyst.Data = Dates.InitialDate;
                        tableDokPrzerzLink27.RokDot.Rok = (int)(tableAMDokOper.RokDot);
                        tableDokPrzerzLink27.McDot.Miesiac = (int)(tableAMDokOper.McDot);
                        tableDokPrzerzLink27.PrzeTran = tableAMDokOper.PrzeTran;
                        tableDokPrzerzLink27.Log1 = false;
                        tableDokPrzerzLink27.Log2 = false;
                        tableDokPrzerzLink27.Log3 = false;
                        tableDokPrzerzLink27.Num1.S_Podsumowanie = (decimal)(0);
                        tableDokPrzerzLink27.Num2.S_Podsumowanie = (decimal)(0);
                        tableDokPrzerzLink27.Num3.S_Podsumowanie = (decimal)(0);
                        tableDokPrzerzLink27.Opis1.S_Opis = "";
                        tableDokPrzerzLink27.Opis2.S_Opis = "";
                        tableDokPrzerzLink27.Opis3.S_Opis = "";
        }
        }
        }
        else
        {
            // Create mode: both identities are cleared and every operation field gets an empty,
            // zero, false or initial-date value, ready for Insert in Run.
            tableAMDokOper.ResetIdentity();
            tableDokPrzerzLink27.ResetIdentity();
            // Year and month are zeroed too, so the created operation row does not take the
            // parent's period unless it is set later.
            tableAMDokOper.Rok = 0L;
            tableAMDokOper.Mies = 0L;
            tableAMDokOper.SyDok = "";
            tableAMDokOper.NrInw = "";
            tableAMDokOper.NR_dokumentu = 0L;
            tableAMDokOper.SyOper = "";
            tableAMDokOper.RokS = 0L;
            tableAMDokOper.GrpNum = "";
            tableAMDokOper.DzSyst = Dates.InitialDate;
            tableAMDokOper.DzWyst = Dates.InitialDate;
            tableAMDokOper.DzReal = Dates.InitialDate;
            tableAMDokOper.KRST = 0L;
            tableAMDokOper.DSP = "";
            tableAMDokOper.Nazwa = "";
            tableAMDokOper.SyZak = 0L;
            tableAMDokOper.SyStan = 0L;
            tableAMDokOper.SyMod = 0L;
            tableAMDokOper.WPBrutto = (decimal)0;
            tableAMDokOper.UmNarast = (decimal)0;
            tableAMDokOper.Tresc1 = "";
            tableAMDokOper.PartSyZak = 0L;
            tableAMDokOper.PartSyStan = 0L;
            tableAMDokOper.PartSyMod = 0L;
            tableAMDokOper.RokDot = 0L;
            tableAMDokOper.McDot = 0L;
            tableAMDokOper.PrzeTran = false;
            // The lookup still runs with the blank keys, an empty SyDok and document number 0,
            // together with the parent's year and month.
            if (DataSource27tableDokPrzerz != null) {
                DataSource27tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink27.PrepareRok(parent.PAR_Rok.Rok));
                DataSource27tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink27.PrepareRok(parent.PAR_Rok.Rok));
                DataSource27tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink27.PrepareMc(parent.PAR_Mc.Miesiac));
                DataSource27tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink27.PrepareMc(parent.PAR_Mc.Miesiac));
                DataSource27tableDokPrzerz.AddQuery("SyDokMin", tableDokPrzerzLink27.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource27tableDokPrzerz.AddQuery("SyDokMax", tableDokPrzerzLink27.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource27tableDokPrzerz.AddQuery("NrDokMin", tableDokPrzerzLink27.PrepareNrDok(tableAMDokOper.NR_dokumentu));
                DataSource27tableDokPrzerz.AddQuery("NrDokMax", tableDokPrzerzLink27.PrepareNrDok(tableAMDokOper.NR_dokumentu));
                DataSource27tableDokPrzerz.ReinitSource();
            }
            // If a stored link row has the blank keys, it is loaded; otherwise the defaults below
            // give a new link record with empty SyDok and number 0.
            if (DataSource27tableDokPrzerz != null)
            {
                if (DataSource27tableDokPrzerz.HasRow(0))
    {
                        System.Data.DataRowView row3 = DataSource27tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink27.ReadIdentity(row3);
                tableDokPrzerzLink27.ReadRok(row3);
                tableDokPrzerzLink27.ReadMc(row3);
                tableDokPrzerzLink27.ReadSyDok(row3);
                tableDokPrzerzLink27.ReadNrDok(row3);
                tableDokPrzerzLink27.ReadNrInw(row3);
                tableDokPrzerzLink27.ReadNrKol(row3);
                tableDokPrzerzLink27.ReadGrDok(row3);
                tableDokPrzerzLink27.ReadSyOper(row3);
                tableDokPrzerzLink27.ReadRokS(row3);
                tableDokPrzerzLink27.ReadGrNr(row3);
                tableDokPrzerzLink27.ReadDzSyst(row3);
                tableDokPrzerzLink27.ReadDzWyst(row3);
                tableDokPrzerzLink27.ReadDzReal(row3);
                tableDokPrzerzLink27.ReadKRST(row3);
                tableDokPrzerzLink27.ReadDSP(row3);
                tableDokPrzerzLink27.ReadNazwa(row3);
                tableDokPrzerzLink27.ReadSyZak(row3);
                tableDokPrzerzLink27.ReadSyStan(row3);
                tableDokPrzerzLink27.ReadSyMod(row3);
                tableDokPrzerzLink27.ReadWPBrutto(row3);
                tableDokPrzerzLink27.ReadUmNarast(row3);
                tableDokPrzerzLink27.ReadWskPrzerz(row3);
                tableDokPrzerzLink27.ReadTresc1(row3);
                tableDokPrzerzLink27.ReadTresc2(row3);
                tableDokPrzerzLink27.ReadPartKRST(row3);
                tableDokPrzerzLink27.ReadPartNrInw(row3);
                tableDokPrzerzLink27.ReadPartSyZak(row3);
                tableDokPrzerzLink27.ReadPartSyStan(row3);
                tableDokPrzerzLink27.ReadPartSyMod(row3);
                tableDokPrzerzLink27.ReadPartRokS(row3);
                tableDokPrzerzLink27.ReadPartSyDok(row3);
                tableDokPrzerzLink27.ReadPartGrNum(row3);
                tableDokPrzerzLink27.ReadPartNrDok(row3);
                tableDokPrzerzLink27.ReadPartDzWyst(row3);
                tableDokPrzerzLink27.ReadRokDot(row3);
                tableDokPrzerzLink27.ReadMcDot(row3);
                tableDokPrzerzLink27.ReadPrzeTran(row3);
                tableDokPrzerzLink27.ReadLog1(row3);
                tableDokPrzerzLink27.ReadLog2(row3);
                tableDokPrzerzLink27.ReadLog3(row3);
                tableDokPrzerzLink27.ReadNum1(row3);
                tableDokPrzerzLink27.ReadNum2(row3);
                tableDokPrzerzLink27.ReadNum3(row3);
                tableDokPrzerzLink27.ReadOpis1(row3);
                tableDokPrzerzLink27.ReadOpis2(row3);
                tableDokPrzerzLink27.ReadOpis3(row3);
    }
    else
    {
                        // Same default fill as the other two lookup branches, here using the blank
                        // operation values set above.
                        tableDokPrzerzLink27.ResetIdentity();
                        tableDokPrzerzLink27.Rok.Rok = parent.PAR_Rok.Rok;
                        tableDokPrzerzLink27.Mc.Miesiac = parent.PAR_Mc.Miesiac;
                        tableDokPrzerzLink27.SyDok.SY_dokumentu_Z = tableAMDokOper.SyDok;
                        tableDokPrzerzLink27.NrDok.NR_dokumentu = (int)(tableAMDokOper.NR_dokumentu);
                        tableDokPrzerzLink27.NrInw.S_Indeks = tableAMDokOper.NrInw;
                        tableDokPrzerzLink27.NrKol.Nr_kolejny = 1;
                        tableDokPrzerzLink27.GrDok.SY_dokumentu_Z = tableDokPrzerzLink27.GrDok.SY_dokumentu_Z;
                        tableDokPrzerzLink27.SyOper.SySlownik = tableAMDokOper.SyOper;
                        tableDokPrzerzLink27.RokS.Rok = tableDokPrzerzLink27.RokS.Rok;
                        tableDokPrzerzLink27.GrNr.SY_dokumentu_Z = tableAMDokOper.GrpNum;
                        tableDokPrzerzLink27.DzSyst.Data = tableAMDokOper.DzSyst;
                        tableDokPrzerzLink27.DzWyst.Data = tableAMDokOper.DzWyst;
                        tableDokPrzerzLink27.DzReal.Data = tableAMDokOper.DzReal;
                        tableDokPrzerzLink27.KRST.KRST = (int)(tableAMDokOper.KRST);
                        tableDokPrzerzLink27.DSP.DSP = tableAMDokOper.DSP;
                        tableDokPrzerzLink27.Nazwa.NZ_asortymentu = tableAMDokOper.Nazwa;
                        tableDokPrzerzLink27.SyZak.SY_zakladu_Z = (int)(tableAMDokOper.SyZak);
                        tableDokPrzerzLink27.SyStan.Konto_anal_ = (int)(tableAMDokOper.SyStan);
                        tableDokPrzerzLink27.SyMod.Konto_anal_ = (int)(tableAMDokOper.SyMod);
                        tableDokPrzerzLink27.WPBrutto.S_Podsumowanie = tableAMDokOper.WPBrutto;
                        tableDokPrzerzLink27.UmNarast.S_Podsumowanie = tableAMDokOper.UmNarast;
                        tableDokPrzerzLink27.WskPrzerz = true;
                        tableDokPrzerzLink27.Tresc1.NrFabr = tableAMDokOper.Tresc1;
                        tableDokPrzerzLink27.Tresc2.NrFabr = "";
                        tableDokPrzerzLink27.PartKRST.KRST = 0;
                        tableDokPrzerzLink27.PartNrInw.S_Indeks = "";
                        tableDokPrzerzLink27.PartSyZak.SY_zakladu_Z = (int)(tableAMDokOper.PartSyZak);
                        tableDokPrzerzLink27.PartSyStan.Konto_anal_ = (int)(tableAMDokOper.PartSyStan);
                        tableDokPrzerzLink27.PartSyMod.Konto_anal_ = (int)(tableAMDokOper.PartSyMod);
                        tableDokPrzerzLink27.PartRokS.Rok = 0;
                        tableDokPrzerzLink27.PartSyDok.SY_dokumentu_Z = "";
                        tableDokPrzerzLink27.PartGrNum.SY_dokumentu_Z = "";
                        tableDokPrzerzLink27.PartNrDok.NR_dokumentu = 0;
                        tableDokPrzerzLink27.PartDzWyst.Data = Dates.InitialDate;
                        tableDokPrzerzLink27.RokDot.Rok = (int)(tableAMDokOper.RokDot);
                        tableDokPrzerzLink27.McDot.Miesiac = (int)(tableAMDokOper.McDot);
                        tableDokPrzerzLink27.PrzeTran = tableAMDokOper.PrzeTran;
                        tableDokPrzerzLink27.Log1 = false;
                        tableDokPrzerzLink27.Log2 = false;
                        tableDokPrzerzLink27.Log3 = false;
                        tableDokPrzerzLink27.Num1.S_Podsumowanie = (decimal)(0);
                        tableDokPrzerzLink27.Num2.S_Podsumowanie = (decimal)(0);
                        tableDokPrzerzLink27.Num3.S_Podsumowanie = (decimal)(0);
                        tableDokPrzerzLink27.Opis1.S_Opis = "";
                        tableDokPrzerzLink27.Opis2.S_Opis = "";
                        tableDokPrzerzLink27.Opis3.S_Opis = "";
        }
        }
        }
        // Re-attached before the success return, so the key-change handlers are active between
        // rows and during the writes in Run.
        RegisterUpdateHandlers();
        return true;
    }
    /// <summary>
    /// Always returns false, whatever sendKeyBack is.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }
}

}
