/*
 * Loads the single KaPref row keyed by RokS, GrNum and NrDok from
 * parent.parent.tablePrzekazywanie. It checks that row together with parent.tableAMDokOper against
 * six rules, starting a Link_Create_Raport_5 run with codes 101 to 106 for each rule that fails.
 * Run drives the usual load, check and write loop, but RowLoadData lets at most one pass through.
 * Only the most recently created report task is kept, and Terminate, CloseForm and ProcessKeys
 * forward to that one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Flow;


namespace ZenteNor.SolraNix_dokumentow_PR_MILARO {
public class  KaPref_MilaroCa {
    public  ExecutionControl  executionControl;
    public  KMPRuntime.Lang.FieldStack  reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public  Dokument  parent;
    KMPRuntime.Database.DataEngine  DataSource0tableKaPref;
    /// <summary>
    /// Reassigned by every failing check, so after RowInitialize it refers to the report started by
    /// the last failed rule; earlier tasks are no longer held here.
    /// </summary>
    public  Link_Create_Raport_5  TaskLink_Create_Raport_5;
    public  RalsaDex.TableKaPref  tableKaPrefLink0 = new RalsaDex.TableKaPref();
    public KaPref_MilaroCa () {
        RegisterFields();
    }
    public KaPref_MilaroCa (Dokument  parentControl) {
        parent = parentControl;
        RegisterFields();
    }
    void  RegisterFields () {
        reflect = new KMPRuntime.Lang.FieldStack(this, false);
        tableKaPrefLink0.RegisterRokS(reflect);
        tableKaPrefLink0.RegisterGrNum(reflect);
        tableKaPrefLink0.RegisterNrDok(reflect);
        tableKaPrefLink0.RegisterRokPref(reflect);
        tableKaPrefLink0.RegisterMcPref(reflect);
        tableKaPrefLink0.RegisterRok(reflect);
        tableKaPrefLink0.RegisterKRST(reflect);
        tableKaPrefLink0.RegisterNrInw(reflect);
    }
    void  ResetDirty () {
        tableKaPrefLink0.ResetDirty();
    }
    public static KaPref_MilaroCa Provide (Dokument  parentControl) {
        return new KaPref_MilaroCa(parentControl);
    }
    void  RowInitialize () {
        // Rule 101: when MetodaBil or MetodaPod is "P", KRST has to lie in the 300 to 699 range.
        // For example, KRST 250 with MetodaBil "P" starts the report.
        if (KMPRuntime.Lang.Strings.StrEquals(parent.tableAMDokOper.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(parent.tableAMDokOper.MetodaPod, "P")) {
            if (!KMPRuntime.Lang.Numbers.IsInRange(parent.tableAMDokOper.KRST, 300m, 699m)) {
                TaskLink_Create_Raport_5 = Link_Create_Raport_5.Provide(this);
                TaskLink_Create_Raport_5.Run(101, "Met.prefer.można stosować tylko dla KRŚT z grupy 3-6");
            }
        }
        // Rule 102: for a Sezon document, MiesSezon is sliced to one character at position
        // McPref.Miesiac, and anything other than "C" there starts the report. With no KaPref row,
        // McPref.Miesiac is 0.
        if (parent.tableAMDokOper.Sezon && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.tableAMDokOper.MiesSezon, tableKaPrefLink0.McPref.Miesiac, 1), "C")) {
            TaskLink_Create_Raport_5 = Link_Create_Raport_5.Provide(this);
            TaskLink_Create_Raport_5.Run(102, "Obiekt sezonowy nieużywany w miesiącu odpisu preferencyjnego");
        }
        // Rule 103 depends only on the document: WskUzywania set or a nonzero UmPrzych starts the
        // report.
        if (parent.tableAMDokOper.WskUzywania || parent.tableAMDokOper.UmPrzych != 0m) {
            TaskLink_Create_Raport_5 = Link_Create_Raport_5.Provide(this);
            TaskLink_Create_Raport_5.Run(103, "Nie można stosować metody preferencyjnej do używanych obiektów");
        }
        // Rule 104 builds first-of-month DDMMYYYY strings for the KaPref month and year and for
        // the document's Mies and Rok, then compares the parsed dates. KaPref month 3 against
        // document month 5 of the same year is earlier and starts the report. A KaPref year above
        // the document year starts it too.
        if (KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(tableKaPrefLink0.McPref.Miesiac, "#2P0Z0") + KMPRuntime.Lang.Language.Str(tableKaPrefLink0.RokPref.Rok, "#4P0Z0"), "DDMMYYYY") < KMPRuntime.Lang.Language.DVal("01" + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.Mies, "#2P0Z0") + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.Rok, "#4P0Z0"), "DDMMYYYY") || tableKaPrefLink0.RokPref.Rok > (int)parent.tableAMDokOper.Rok) {
            TaskLink_Create_Raport_5 = Link_Create_Raport_5.Provide(this);
            TaskLink_Create_Raport_5.Run(104, "Odpis preferencyjny przypada na zamknięty miesiąc lub następny rok");
        }
        // Rule 105 groups as (BlokadaBil && MetodaBil "P") || (BlokadaPod && MetodaPod "P"), since
        // && binds tighter than ||.
        if (parent.tableAMDokOper.BlokadaBil && KMPRuntime.Lang.Strings.StrEquals(parent.tableAMDokOper.MetodaBil, "P") || parent.tableAMDokOper.BlokadaPod && KMPRuntime.Lang.Strings.StrEquals(parent.tableAMDokOper.MetodaPod, "P")) {
            TaskLink_Create_Raport_5 = Link_Create_Raport_5.Provide(this);
            TaskLink_Create_Raport_5.Run(105, "Nie można blokować odpisu preferencyjnego");
        }
        // Rule 106 applies only when the KaPref month and year equal the document's. A method set
        // to "P" whose matching OdpisBmcBil or OdpisBpcPod flag is false then starts the report.
        if (tableKaPrefLink0.McPref.Miesiac == (int)parent.tableAMDokOper.Mies && tableKaPrefLink0.RokPref.Rok == (int)parent.tableAMDokOper.Rok) {
            if (KMPRuntime.Lang.Strings.StrEquals(parent.tableAMDokOper.MetodaBil, "P") && !parent.tableAMDokOper.OdpisBmcBil || KMPRuntime.Lang.Strings.StrEquals(parent.tableAMDokOper.MetodaPod, "P") && !parent.tableAMDokOper.OdpisBpcPod) {
                TaskLink_Create_Raport_5 = Link_Create_Raport_5.Provide(this);
                TaskLink_Create_Raport_5.Run(106, "Nie włączono odpisu w bieżącym miesiącu, który wybrano jako preferencyjny");
            }
        }
    }
    void  InitDatabase () {
        // There is no InitSource here. DataInitialize sets the three key parameters and calls
        // ReinitSource, so the first query happens there.
        tableKaPrefLink0.SetFields("RokS,GrNum,NrDok,RokPref,McPref,Rok,KRST,NrInw");
        tableKaPrefLink0.CreateTable();
        tableKaPrefLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
        tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(3, true));
        DataSource0tableKaPref = tableKaPrefLink0.GetSource();
    }
    public virtual void  Run () {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        for (int cur = 0;
        RowLoadData(cur);
        cur = cur + 1) {
            RowInitialize();
            // In every mode only Update is called on the KaPref table; no row is inserted or
            // deleted here.
            if (executionControl.IsCreateMode) {
                tableKaPrefLink0.Update();
            }
            if (executionControl.IsUpdateMode) {
                tableKaPrefLink0.Update();
            }
            if (executionControl.IsDeleteMode) {
                tableKaPrefLink0.Update();
            }
            executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// Terminates only the task held in TaskLink_Create_Raport_5, and only if some check created
    /// one.
    /// </summary>
    public virtual void  Terminate () {
        if (TaskLink_Create_Raport_5 != null) {
            TaskLink_Create_Raport_5.Terminate();
        }
    }
    public virtual void  CloseForm () {
        if (TaskLink_Create_Raport_5 != null) {
            TaskLink_Create_Raport_5.CloseForm();
        }
    }
    /// <summary>
    /// Once a row has been loaded, CurrentDataRow holds its number rather than -1, so every later
    /// call returns false and Run makes at most one pass.
    /// </summary>
    public virtual bool  RowLoadData (int  RowNumber) {
        executionControl.DisableKeys = true;
        bool retValue;
        if (executionControl.CurrentDataRow != -1) {
            executionControl.DisableKeys = false;
            return false;
        }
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
    /// Always returns true, even with no source or no matching row. In that case RowInitialize
    /// checks zeroed KaPref values.
    /// </summary>
    bool  DataInitialize (int  RowNumber) {
        tableKaPrefLink0.ResetIdentity();
        if (DataSource0tableKaPref != null) {
            // Only the Min values are used by the filter; all three keys come from
            // parent.parent.tablePrzekazywanie.
            DataSource0tableKaPref.AddQuery("RokSMin", tableKaPrefLink0.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
            DataSource0tableKaPref.AddQuery("RokSMax", tableKaPrefLink0.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
            DataSource0tableKaPref.AddQuery("GrNumMin", tableKaPrefLink0.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
            DataSource0tableKaPref.AddQuery("GrNumMax", tableKaPrefLink0.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
            DataSource0tableKaPref.AddQuery("NrDokMin", tableKaPrefLink0.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
            DataSource0tableKaPref.AddQuery("NrDokMax", tableKaPrefLink0.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
            DataSource0tableKaPref.ReinitSource();
        }
        if (DataSource0tableKaPref != null) {
            if (DataSource0tableKaPref.HasRow(0)) {
                System.Data.DataRowView source0tableKaPrefRow = DataSource0tableKaPref.ReadRow(0);
                tableKaPrefLink0.ReadIdentity(source0tableKaPrefRow);
                tableKaPrefLink0.ReadRokS(source0tableKaPrefRow);
                tableKaPrefLink0.ReadGrNum(source0tableKaPrefRow);
                tableKaPrefLink0.ReadNrDok(source0tableKaPrefRow);
                tableKaPrefLink0.ReadRokPref(source0tableKaPrefRow);
                tableKaPrefLink0.ReadMcPref(source0tableKaPrefRow);
                tableKaPrefLink0.ReadRok(source0tableKaPrefRow);
                tableKaPrefLink0.ReadKRST(source0tableKaPrefRow);
                tableKaPrefLink0.ReadNrInw(source0tableKaPrefRow);
            } else {
                tableKaPrefLink0.ResetIdentity();
                tableKaPrefLink0.RokS.Rok = 0;
                tableKaPrefLink0.GrNum.SY_dokumentu_Z = "";
                tableKaPrefLink0.NrDok.NR_dokumentu = 0;
                tableKaPrefLink0.RokPref.Rok = 0;
                tableKaPrefLink0.McPref.Miesiac = 0;
                tableKaPrefLink0.Rok.Rok = 0;
                tableKaPrefLink0.KRST.KRST = 0;
                tableKaPrefLink0.NrInw.S_Indeks = "";
            }
        }
        return true;
    }
    /// <summary>
    /// Forwards keys to the last report task, but returns false whatever that task does.
    /// </summary>
    public virtual bool  ProcessKeys (bool  sendKeyBack) {
        if (TaskLink_Create_Raport_5 != null) {
            TaskLink_Create_Raport_5.ProcessKeys(sendKeyBack);
        }
        return false;
    }
}
}
