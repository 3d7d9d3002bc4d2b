/*
 * Finds the tableWykazUb rows for the year in tablePrzekazywanie.RokS and the KRST in
 * tableAMDokOperLink14, both held by the program two parent links up, optionally narrowed by
 * NrInw, and applies the current execution mode to the first one. It follows the same path as
 * Skasuj_KASTRA: Run, then InitDatabase, then RowLoadData and DataInitialize for each pass. Its
 * control is created with 'D' rather than 'M', and each mode makes a single Insert, Update or
 * Delete call. The fixed end-of-file flag in RowLoadData again limits the loop to at most one
 * pass.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Strings;
using static KMPRuntime.Lang.Dates;
using RalsaDex;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
public class Wykazub
{
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wycofywanie parent;
    public RalsaDex.TableWykazUb tableWykazUb = new RalsaDex.TableWykazUb();
    public DataEngine DataSourcetableWykazUb;
    

    public Wykazub()
    {
        RegisterFields();
    }

    public Wykazub(Wycofywanie parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }
        
    void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        tableWykazUb.RegisterRok(reflect);
        tableWykazUb.RegisterKRST(reflect);
        tableWykazUb.RegisterNrInw(reflect);
    }
    
        
    void ResetDirty()
    {
        tableWykazUb.ResetDirty();
    }

    public static Wykazub Provide(Wycofywanie parentControl)
    {
        return(new Wykazub(parentControl));
    }
    
    

    void InitDatabase()
    {
        // This needs executionControl, so InitDatabase may only run after Run has created it.
        executionControl.RestoreCurrentMode();
        tableWykazUb.SetFields("Rok,KRST,NrInw");
        tableWykazUb.CreateTable();
        // When @NrInwMinOption is 1, the NrInw test drops out and every NrInw for that year and
        // KRST matches; NrInw is bound with AddOption below, while Rok and KRST use AddQuery.
        tableWykazUb.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
        // A custom sort replaces key 1 when one is set, and so decides which row is the one
        // handled.
        tableWykazUb.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableWykazUb.GetKey(1, true));
        DataSourcetableWykazUb = tableWykazUb.GetSource();
        if (DataSourcetableWykazUb != null)
        {
            // The year comes from tablePrzekazywanie.RokS.Rok, cast to decimal before PrepareRok,
            // as in Sezon.
            DataSourcetableWykazUb.AddQuery("RokMin", tableWykazUb.PrepareRok((decimal)parent.parent.tablePrzekazywanie.RokS.Rok));
            DataSourcetableWykazUb.AddQuery("RokMax", tableWykazUb.PrepareRok((decimal)parent.parent.tablePrzekazywanie.RokS.Rok));
            DataSourcetableWykazUb.AddQuery("KRSTMin", tableWykazUb.PrepareKRST((decimal)parent.parent.tableAMDokOperLink14.KRST));
            DataSourcetableWykazUb.AddQuery("KRSTMax", tableWykazUb.PrepareKRST((decimal)parent.parent.tableAMDokOperLink14.KRST));
            DataSourcetableWykazUb.AddOption("NrInwMin", tableWykazUb.PrepareNrInw(parent.parent.tableAMDokOperLink14.NrInw));
            DataSourcetableWykazUb.AddOption("NrInwMax", tableWykazUb.PrepareNrInw(parent.parent.tableAMDokOperLink14.NrInw));
            DataSourcetableWykazUb.InitSource();
        }
    }

    public virtual void Run()
    {
        // Created with 'D', while the other tasks here pass 'M'; the remaining arguments match
        // theirs.
        executionControl = new ExecutionControl('D', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        // The fixed end-of-file flag in RowLoadData means this loop runs at most once.
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
            if (executionControl.IsCreateMode)
            {
                tableWykazUb.Insert();
            }
            if (executionControl.IsUpdateMode)
            {
                // Unlike Skasuj_KASTRA, update mode only updates the row.
                tableWykazUb.Update();
            }
            if (executionControl.IsDeleteMode)
            {
                tableWykazUb.Delete();
            }
            executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
                
    }

    public virtual void CloseForm()
    {
                
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        bool IsNoToCache;
        bool IsNextOfPrint;
        // Fixed to true: once the first load has set CurrentDataRow to 0, the next call returns
        // false.
        bool IsEndOfFile = true;
        if (executionControl.CurrentDataRow != -1)
        {
            IsNextOfPrint = IsEndOfFile;
            if (IsNextOfPrint)
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        else
        {
            IsNextOfPrint = false;
        }
        IsNoToCache = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (IsNoToCache)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    bool DataInitialize(int RowNumber)
    {
        // Outside create mode, a missing source or no row at RowNumber returns false, and the loop
        // ends without running the body.
        if (!executionControl.IsCreateMode)
        {
            tableWykazUb.ResetIdentity();
            if (DataSourcetableWykazUb == null)
            {
                return false;
            }
            if (!DataSourcetableWykazUb.HasRow(RowNumber))
            {
                return false;
            }
            
            System.Data.DataRowView selected;
            selected = DataSourcetableWykazUb.ReadRow(RowNumber);
            tableWykazUb.ReadIdentity(selected);
            tableWykazUb.ReadRok(selected);
            tableWykazUb.ReadKRST(selected);
            tableWykazUb.ReadNrInw(selected);
        }
        else
        {
            tableWykazUb.ResetIdentity();
            // The key values here sit one level down (Rok.Rok, KRST.KRST, NrInw.S_Indeks);
            // blanking zeroes both numbers and empties S_Indeks before Insert stores the record.
            tableWykazUb.Rok.Rok = 0;
            tableWykazUb.KRST.KRST = 0;
            tableWykazUb.NrInw.S_Indeks = "";
        }
        
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }
}
}
