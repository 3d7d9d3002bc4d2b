/*
 * Walks the AMDokOper rows for one month, year and KRST taken from the enclosing programs, and
 * folds their indicator fields into flags on parent.parent. Run pushes an ExecutionControl onto
 * FormStack and builds both sources in InitDatabase. It then loops RowLoadData, RowInitialize, a
 * write chosen by mode and ApplicationEvents until RowLoadData returns false. Each loaded
 * AMDokOper row pulls its AMSlDok companion by PAR_Rok_S.Rok and SyDok, either inline while
 * loading or through the SyDok update handler. Handlers are detached while a row is filled, and
 * the lookup is then done explicitly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Flow;


namespace ZenteNor.SolraNix_dokumentow_PR_MILARO {
public class  Dokumenty {
    public  ExecutionControl  executionControl;
    public  KMPRuntime.Lang.FieldStack  reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public  R_M  parent;
    /// <summary>
    /// Main source. If GetSource gives null, DataInitialize returns false outside create mode, and
    /// Run's loop ends before its first pass.
    /// </summary>
    public  KMPRuntime.Database.DataEngine  DataSourcetableAMDokOper;
    /// <summary>
    /// Lookup source for the linked AMSlDok row. It is created without InitSource and re-queried
    /// with ReinitSource for every row, keyed by year and SyDok.
    /// </summary>
    KMPRuntime.Database.DataEngine  DataSource12tableAMSlDok;
    public  RalsaDex.TableAMDokOper  tableAMDokOper = new RalsaDex.TableAMDokOper();
    public  RalsaDex.TableAMSlDok  tableAMSlDokLink12 = new RalsaDex.TableAMSlDok();
    public Dokumenty () {
        RegisterFields();
    }
    public Dokumenty (R_M  parentControl) {
        parent = parentControl;
        RegisterFields();
    }
    /// <summary>
    /// Runs when tableAMDokOper raises its SyDok update event while handlers are attached, so the
    /// linked AMSlDok row follows the new SyDok.
    /// </summary>
    void  Update_SyDokTableAMDokOper (Object sender, EventArgs e) {
        LoadTableRow12tableAMSlDok();
    }
    /// <summary>
    /// Same lookup that DataInitialize performs inline. It queries with PAR_Rok_S.Rok from four
    /// parent levels up and the current SyDok, then takes row 0. When nothing matches, it clears
    /// the link fields to 0 or empty so that values from the previous row do not remain.
    /// </summary>
    void  LoadTableRow12tableAMSlDok () {
        if (DataSource12tableAMSlDok != null) {
            DataSource12tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink12.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
            DataSource12tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink12.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
            DataSource12tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink12.PrepareSyDok(tableAMDokOper.SyDok));
            DataSource12tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink12.PrepareSyDok(tableAMDokOper.SyDok));
            DataSource12tableAMSlDok.ReinitSource();
        }
        if (DataSource12tableAMSlDok != null) {
            if (DataSource12tableAMSlDok.HasRow(0)) {
                System.Data.DataRowView row = DataSource12tableAMSlDok.ReadRow(0);
                tableAMSlDokLink12.ReadIdentity(row);
                tableAMSlDokLink12.ReadRok(row);
                tableAMSlDokLink12.ReadSyDok(row);
                tableAMSlDokLink12.ReadSyOper(row);
            } else {
                tableAMSlDokLink12.ResetIdentity();
                tableAMSlDokLink12.Rok = 0;
                tableAMSlDokLink12.SyDok = "";
                tableAMSlDokLink12.SyOper = "";
            }
        }
    }
    
    /// <summary>
    /// Must stay paired with UnregisterUpdateHandlers. Each += adds one more subscription, so
    /// registering twice without removing would run the lookup more than once per SyDok change.
    /// </summary>
    void  RegisterUpdateHandlers () {
        tableAMDokOper.eventUpdate_SyDok += new EventHandler(this.Update_SyDokTableAMDokOper);
    }
    void  UnregisterUpdateHandlers () {
        tableAMDokOper.eventUpdate_SyDok -= new EventHandler(this.Update_SyDokTableAMDokOper);
    }
    /// <summary>
    /// Builds the FieldStack over this instance and registers on it every column both tables
    /// select. AMSlDok registers only the three columns it reads.
    /// </summary>
    void  RegisterFields () {
        reflect = new KMPRuntime.Lang.FieldStack(this, false);
        tableAMDokOper.RegisterRok(reflect);
        tableAMDokOper.RegisterMies(reflect);
        tableAMDokOper.RegisterKRST(reflect);
        tableAMDokOper.RegisterNrInw(reflect);
        tableAMDokOper.RegisterWskPrzychCa(reflect);
        tableAMDokOper.RegisterWskPrzychCz(reflect);
        tableAMDokOper.RegisterWskRozchCa(reflect);
        tableAMDokOper.RegisterWskRozchCz(reflect);
        tableAMDokOper.RegisterWskPrzerzutu(reflect);
        tableAMDokOper.RegisterPrzeTran(reflect);
        tableAMDokOper.RegisterSyDok(reflect);
        tableAMDokOper.RegisterNR_dokumentu(reflect);
        tableAMSlDokLink12.RegisterRok(reflect);
        tableAMSlDokLink12.RegisterSyDok(reflect);
        tableAMSlDokLink12.RegisterSyOper(reflect);
    }
    /// <summary>
    /// Called after every row load, whether it succeeded or failed, so values just read from the
    /// sources start out clean before RowInitialize and the writes.
    /// </summary>
    void  ResetDirty () {
        tableAMDokOper.ResetDirty();
        tableAMSlDokLink12.ResetDirty();
    }
    public static Dokumenty Provide (R_M  parentControl) {
        return new Dokumenty(parentControl);
    }
    void  RowInitialize () {
        // The rollout flag and the other OR-ed flags only ever turn on, so they accumulate across
        // every row of the month.
        parent.parent.v_jest_dok_rozch = parent.parent.v_jest_dok_rozch || tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz;
        // Because && binds tighter than ||, this reads flag || (WskPrzychCa && PrzeTran). A row
        // with WskPrzychCa true and PrzeTran false leaves the flag as it was; v_jest_przerz_T
        // groups the same way.
        parent.parent.v_jest_dok_milaro_ca_T = parent.parent.v_jest_dok_milaro_ca_T || tableAMDokOper.WskPrzychCa && tableAMDokOper.PrzeTran;
        parent.parent.v_jest_dok_milaro_cz = parent.parent.v_jest_dok_milaro_cz || tableAMDokOper.WskPrzychCz;
        // SyOper goes through STrim before being compared with ODPISY. When no AMSlDok row
        // matched, SyOper was cleared to empty, so this flag cannot be set by that row.
        parent.parent.v_jest_zm_odp = parent.parent.v_jest_zm_odp || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMSlDokLink12.SyOper), "ODPISY");
        parent.parent.v_jest_przerz_T = parent.parent.v_jest_przerz_T || tableAMDokOper.WskPrzerzutu && tableAMDokOper.PrzeTran;
    }
    void  InitDatabase () {
        // The mode restored here decides whether DataInitialize reads stored rows or blanks the
        // fields for create mode.
        executionControl.RestoreCurrentMode();
        tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,PrzeTran,SyDok,NR_dokumentu");
        tableAMDokOper.CreateTable();
        // Only the Min parameters appear in the filter, so each column is tested for equality. The
        // NrInw test is bypassed whenever @NrInwMinOption is 1, letting every NrInw of the KRST
        // through.
        tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
        // Uses the ExecutionControl's custom sort when one is set; otherwise it uses key 1 of the
        // table.
        tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
        DataSourcetableAMDokOper = tableAMDokOper.GetSource();
        if (DataSourcetableAMDokOper != null) {
            // Year and month both come from parent.v_data_AKT.Data, so only one month is read.
            // KRST and NrInw come from parent.parent.parent's own tableAMDokOper.
            DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.v_data_AKT.Data.Year));
            DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.v_data_AKT.Data.Year));
            DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(KMPRuntime.Lang.Dates.Month(parent.v_data_AKT.Data)));
            DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(KMPRuntime.Lang.Dates.Month(parent.v_data_AKT.Data)));
            DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.parent.parent.tableAMDokOper.KRST));
            DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.parent.parent.tableAMDokOper.KRST));
            // NrInw goes through AddOption rather than AddQuery, matching the @NrInwMinOption test
            // in the filter.
            DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.parent.parent.tableAMDokOper.NrInw));
            DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.parent.tableAMDokOper.NrInw));
            // InitSource runs once here. The AMSlDok source below is only created; its first query
            // happens per row in DataInitialize.
            DataSourcetableAMDokOper.InitSource();
        }
        tableAMSlDokLink12.SetFields("Rok,SyDok,SyOper");
        tableAMSlDokLink12.CreateTable();
        tableAMSlDokLink12.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
        tableAMSlDokLink12.SetOrder(tableAMSlDokLink12.GetKey(1, true));
        DataSource12tableAMSlDok = tableAMSlDokLink12.GetSource();
    }
    public virtual void  Run () {
        // The SyDok handler is attached before InitDatabase and stays attached through the loop,
        // except while DataInitialize fills a row.
        executionControl = new ExecutionControl('M', true, true, true, true);
        RegisterUpdateHandlers();
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        // RowLoadData is the loop condition. Each pass loads row cur, and the first false ends the
        // loop: for example, with three matching rows outside create mode, cur 3 finds no row
        // after three passes.
        for (int cur = 0;
        RowLoadData(cur);
        cur = cur + 1) {
            RowInitialize();
            // AMDokOper gets Insert, Update or Delete according to the mode, while AMSlDok gets
            // Update in all three.
            if (executionControl.IsCreateMode) {
                tableAMDokOper.Insert();
                tableAMSlDokLink12.Update();
            }
            if (executionControl.IsUpdateMode) {
                tableAMDokOper.Update();
                tableAMSlDokLink12.Update();
            }
            if (executionControl.IsDeleteMode) {
                tableAMDokOper.Delete();
                tableAMSlDokLink12.Update();
            }
            executionControl.ApplicationEvents();
        }
        // Terminate detaches the SyDok handler before the control is taken off FormStack.
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }
    public virtual void  Terminate () {
        UnregisterUpdateHandlers();
    }
    public virtual void  CloseForm () {
        
    }
    /// <summary>
    /// DisableKeys is true only while DataInitialize runs. CurrentDataRow is set to RowNumber and
    /// the dirty flags are cleared on both the true and the false path.
    /// </summary>
    public virtual bool  RowLoadData (int  RowNumber) {
        executionControl.DisableKeys = true;
        bool retValue;
        retValue = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (retValue) {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }
    /// <summary>
    /// Handlers are detached first so the SyDok update event is not handled while fields are read
    /// or cleared; the AMSlDok lookup is done explicitly below instead. Every return path
    /// reattaches them before leaving.
    /// </summary>
    bool  DataInitialize (int  RowNumber) {
        UnregisterUpdateHandlers();
        // Outside create mode, a missing source or a missing row at RowNumber returns false, which
        // is what stops Run's loop.
        if (!executionControl.IsCreateMode) {
            tableAMDokOper.ResetIdentity();
            tableAMSlDokLink12.ResetIdentity();
            if (DataSourcetableAMDokOper == null) {
                RegisterUpdateHandlers();
                return false;
            }
            if (!DataSourcetableAMDokOper.HasRow(RowNumber)) {
                RegisterUpdateHandlers();
                return false;
            }
            System.Data.DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
            tableAMDokOper.ReadIdentity(row);
            tableAMDokOper.ReadRok(row);
            tableAMDokOper.ReadMies(row);
            tableAMDokOper.ReadKRST(row);
            tableAMDokOper.ReadNrInw(row);
            tableAMDokOper.ReadWskPrzychCa(row);
            tableAMDokOper.ReadWskPrzychCz(row);
            tableAMDokOper.ReadWskRozchCa(row);
            tableAMDokOper.ReadWskRozchCz(row);
            tableAMDokOper.ReadWskPrzerzutu(row);
            tableAMDokOper.ReadPrzeTran(row);
            tableAMDokOper.ReadSyDok(row);
            tableAMDokOper.ReadNR_dokumentu(row);
            // The lookup uses the SyDok just read, so it has to follow ReadSyDok.
            if (DataSource12tableAMSlDok != null) {
                DataSource12tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink12.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
                DataSource12tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink12.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
                DataSource12tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink12.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource12tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink12.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource12tableAMSlDok.ReinitSource();
            }
            if (DataSource12tableAMSlDok != null) {
                if (DataSource12tableAMSlDok.HasRow(0)) {
                    System.Data.DataRowView source12tableAMSlDokRow = DataSource12tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink12.ReadIdentity(source12tableAMSlDokRow);
                    tableAMSlDokLink12.ReadRok(source12tableAMSlDokRow);
                    tableAMSlDokLink12.ReadSyDok(source12tableAMSlDokRow);
                    tableAMSlDokLink12.ReadSyOper(source12tableAMSlDokRow);
                } else {
                    tableAMSlDokLink12.ResetIdentity();
                    tableAMSlDokLink12.Rok = 0;
                    tableAMSlDokLink12.SyDok = "";
                    tableAMSlDokLink12.SyOper = "";
                }
            }
        } else {
            // In create mode every AMDokOper field is set to its zero or empty value, and true is
            // returned unconditionally, so this branch never ends the loop through RowLoadData.
            tableAMDokOper.ResetIdentity();
            tableAMSlDokLink12.ResetIdentity();
            tableAMDokOper.Rok = 0;
            tableAMDokOper.Mies = 0;
            tableAMDokOper.KRST = 0;
            tableAMDokOper.NrInw = "";
            tableAMDokOper.WskPrzychCa = false;
            tableAMDokOper.WskPrzychCz = false;
            tableAMDokOper.WskRozchCa = false;
            tableAMDokOper.WskRozchCz = false;
            tableAMDokOper.WskPrzerzutu = false;
            tableAMDokOper.PrzeTran = false;
            tableAMDokOper.SyDok = "";
            tableAMDokOper.NR_dokumentu = 0;
            // SyDok is now empty, so AMSlDok is queried for an empty SyDok in the year. If none
            // exists, the link fields are cleared as well.
            if (DataSource12tableAMSlDok != null) {
                DataSource12tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink12.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
                DataSource12tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink12.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
                DataSource12tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink12.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource12tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink12.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource12tableAMSlDok.ReinitSource();
            }
            if (DataSource12tableAMSlDok != null) {
                if (DataSource12tableAMSlDok.HasRow(0)) {
                    System.Data.DataRowView source12tableAMSlDokRow = DataSource12tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink12.ReadIdentity(source12tableAMSlDokRow);
                    tableAMSlDokLink12.ReadRok(source12tableAMSlDokRow);
                    tableAMSlDokLink12.ReadSyDok(source12tableAMSlDokRow);
                    tableAMSlDokLink12.ReadSyOper(source12tableAMSlDokRow);
                } else {
                    tableAMSlDokLink12.ResetIdentity();
                    tableAMSlDokLink12.Rok = 0;
                    tableAMSlDokLink12.SyDok = "";
                    tableAMSlDokLink12.SyOper = "";
                }
            }
        }
        RegisterUpdateHandlers();
        return true;
    }
    public virtual bool  ProcessKeys (bool  sendKeyBack) {
        return false;
    }
}
}
