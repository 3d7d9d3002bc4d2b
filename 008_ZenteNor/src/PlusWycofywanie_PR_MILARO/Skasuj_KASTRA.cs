/*
 * Finds the tableAMNKaSTra rows that match the year, month and KRST of the program two parent
 * links up (its tableAMDokOperLink14), optionally narrowed by NrInw, and applies the current
 * execution mode to the first of them. Run creates the execution control, and InitDatabase
 * restores the mode and sets up the fields, filter, sort and query values. Each pass then lets
 * RowLoadData load a row through DataInitialize before the mode flags choose among Insert, Update
 * and Delete. The fixed end-of-file flag in RowLoadData limits the loop to at most one pass, so at
 * most row 0 is handled per Run.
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
public class Skasuj_KASTRA
{
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wycofywanie parent;
    public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
    public DataEngine DataSourcetableAMNKaSTra;
    

    public Skasuj_KASTRA()
    {
        RegisterFields();
    }

    public Skasuj_KASTRA(Wycofywanie parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }
        
    void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        tableAMNKaSTra.RegisterRok(reflect);
        tableAMNKaSTra.RegisterMiesiac(reflect);
        tableAMNKaSTra.RegisterKRST(reflect);
        tableAMNKaSTra.RegisterNrInw(reflect);
    }
    
        
    void ResetDirty()
    {
        tableAMNKaSTra.ResetDirty();
    }

    public static Skasuj_KASTRA Provide(Wycofywanie parentControl)
    {
        return(new Skasuj_KASTRA(parentControl));
    }
    
    

    void InitDatabase()
    {
        // This needs executionControl, so InitDatabase may only run after Run has created it.
        executionControl.RestoreCurrentMode();
        tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw");
        tableAMNKaSTra.CreateTable();
        // When @NrInwMinOption is 1, the NrInw test drops out and every NrInw for that year, month
        // and KRST matches; NrInw is bound with AddOption below, while the other keys use
        // AddQuery.
        tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
        // A custom sort from executionControl replaces key 1 when one is set; since only one row
        // is handled, the sort decides which row that is.
        tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
        DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
        if (DataSourcetableAMNKaSTra != null)
        {
            // Year and month come from tableAMDokOperLink14's Rok and Mies, while Sezon and
            // Wykazub take the year from tablePrzekazywanie.RokS.
            DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)parent.parent.tableAMDokOperLink14.Rok));
            DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok((decimal)parent.parent.tableAMDokOperLink14.Rok));
            DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.tableAMDokOperLink14.Mies));
            DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.tableAMDokOperLink14.Mies));
            DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST((decimal)parent.parent.tableAMDokOperLink14.KRST));
            DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST((decimal)parent.parent.tableAMDokOperLink14.KRST));
            DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.tableAMDokOperLink14.NrInw));
            DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.tableAMDokOperLink14.NrInw));
            // The source is started once, here, with the values bound above; DataInitialize only
            // reads rows from it.
            DataSourcetableAMNKaSTra.InitSource();
        }
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
            // Each mode flag is checked separately, so every flag that is set triggers its own
            // calls on the loaded record.
            if (executionControl.IsCreateMode)
            {
                tableAMNKaSTra.Insert();
            }
            if (executionControl.IsUpdateMode)
            {
                // In update mode the row is first updated and then deleted, in that order.
                tableAMNKaSTra.Update();
                tableAMNKaSTra.Delete();
            }
            if (executionControl.IsDeleteMode)
            {
                tableAMNKaSTra.Delete();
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
        // Fixed to true, so once the first load has set CurrentDataRow to 0, the next call ends
        // the loop.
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
        // Outside create mode, a missing source or no row at RowNumber returns false, and
        // RowLoadData then ends the loop without running the body.
        if (!executionControl.IsCreateMode)
        {
            tableAMNKaSTra.ResetIdentity();
            if (DataSourcetableAMNKaSTra == null)
            {
                return false;
            }
            if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
            {
                return false;
            }
            
            System.Data.DataRowView selected;
            selected = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            tableAMNKaSTra.ReadIdentity(selected);
            tableAMNKaSTra.ReadRok(selected);
            tableAMNKaSTra.ReadMiesiac(selected);
            tableAMNKaSTra.ReadKRST(selected);
            tableAMNKaSTra.ReadNrInw(selected);
        }
        else
        {
            // In create mode nothing is read; the record is blanked to zero keys and an empty
            // NrInw before Insert stores it.
            tableAMNKaSTra.ResetIdentity();
            tableAMNKaSTra.Rok = 0;
            tableAMNKaSTra.Miesiac = 0;
            tableAMNKaSTra.KRST = 0;
            tableAMNKaSTra.NrInw = "";
        }
        
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }
}
}
