/*
 * Loads or creates the single tableAMSezon record for one year, KRST and NrInw, lets a CzynNiecz
 * task recount its IloMies and set its flags, then writes it back. Run calls InitDatabase to set
 * up the table, filter and sort. RowLoadData then calls DataInitialize, which binds the key values
 * taken from the program two parent links up and reads the first matching row, or builds a blank
 * record with those keys when none exists. The loop pass runs CzynNiecz on this object and calls
 * Write. Because RowLoadData's end-of-file flag is fixed to true, the loop body runs at most once
 * per Run.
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
public class Sezon
{
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wycofywanie parent;
    /// <summary>
    /// The one record this task works on; CzynNiecz reaches it as parent.tableAMSezonLink0 and
    /// changes IloMies in it directly.
    /// </summary>
    public RalsaDex.TableAMSezon tableAMSezonLink0 = new RalsaDex.TableAMSezon();
    private DataEngine DataSource0tableAMSezon;
    // CzynNiecz
    public CzynNiecz TaskCzynNiecz;
    

    public Sezon()
    {
        RegisterFields();
    }

    public Sezon(Wycofywanie parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }
        
    /// <summary>
    /// Registers all sixteen columns, in the same order as the field list given in InitDatabase.
    /// </summary>
    void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        tableAMSezonLink0.RegisterRok(reflect);
        tableAMSezonLink0.RegisterKRST(reflect);
        tableAMSezonLink0.RegisterNrInw(reflect);
        tableAMSezonLink0.RegisterIloMies(reflect);
        tableAMSezonLink0.RegisterM1(reflect);
        tableAMSezonLink0.RegisterM2(reflect);
        tableAMSezonLink0.RegisterM3(reflect);
        tableAMSezonLink0.RegisterM4(reflect);
        tableAMSezonLink0.RegisterM5(reflect);
        tableAMSezonLink0.RegisterM6(reflect);
        tableAMSezonLink0.RegisterM7(reflect);
        tableAMSezonLink0.RegisterM8(reflect);
        tableAMSezonLink0.RegisterM9(reflect);
        tableAMSezonLink0.RegisterM10(reflect);
        tableAMSezonLink0.RegisterM11(reflect);
        tableAMSezonLink0.RegisterM12(reflect);
    }
    
        
    void ResetDirty()
    {
        tableAMSezonLink0.ResetDirty();
    }

    public static Sezon Provide(Wycofywanie parentControl)
    {
        return(new Sezon(parentControl));
    }
    
    /// <summary>
    /// A new CzynNiecz is built and run to completion on each pass before Run reaches Write, so the
    /// written record already holds the recounted IloMies and the flags.
    /// </summary>
    void RowInitialize()
    {
        TaskCzynNiecz = CzynNiecz.Provide(this);
        TaskCzynNiecz.Run();
    }
    
    

    void InitDatabase()
    {
        tableAMSezonLink0.SetFields("Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
        tableAMSezonLink0.CreateTable();
        // The @-values are bound in DataInitialize on each load rather than here, so a change in
        // the parent program's keys is picked up on the next Run.
        tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        // DataInitialize reads only the first row, so this key order decides which row is used
        // when several match.
        tableAMSezonLink0.SetOrder(tableAMSezonLink0.GetKey(1, true));
        // If this is null, DataInitialize neither queries nor reads, and the record keeps whatever
        // ResetIdentity left in it.
        DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();
            // Write is called once for each of the four mode flags that is set, so the record is
            // written in every one of these modes.
            if (executionControl.IsCreateMode)
            {
                tableAMSezonLink0.Write();
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSezonLink0.Write();
            }
            if (executionControl.IsSelectMode)
            {
                tableAMSezonLink0.Write();
            }
            if (executionControl.IsDeleteMode)
            {
                tableAMSezonLink0.Write();
            }
            executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Forwards only when RowInitialize has created a child task; before the first pass there is
    /// nothing to end.
    /// </summary>
    public virtual void Terminate()
    {
        // CzynNiecz
        if (TaskCzynNiecz != null) {TaskCzynNiecz.Terminate();}
        // CzynNiecz
        
    }

    /// <summary>
    /// Same guard as Terminate: the child is closed only if a pass has created it.
    /// </summary>
    public virtual void CloseForm()
    {
        // CzynNiecz
        if (TaskCzynNiecz != null) {TaskCzynNiecz.CloseForm();}
        // CzynNiecz
        
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        bool IsNoToCache;
        bool IsNextOfPrint;
        bool IsEndOfFile;
        // Fixed to true: the first call (CurrentDataRow -1) skips this test and loads, which sets
        // CurrentDataRow to 0, so the next call returns false and the loop ends after at most one
        // pass.
        IsEndOfFile = true;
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
        // DataInitialize always returns true here, so the first call reports a row even when none
        // was stored and a blank one was built.
        IsNoToCache = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (IsNoToCache)
        {
            // Clears the dirty marks left by reading or defaulting, so only changes made
            // afterwards, such as those by CzynNiecz, show as dirty.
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
        
        {
            // Clears the identity before binding, so a row that is not found leaves no identity
            // from an earlier load.
            tableAMSezonLink0.ResetIdentity();
            if (DataSource0tableAMSezon != null)
            {
                // The year comes from tablePrzekazywanie.RokS.Rok, while KRST and NrInw come from
                // tableAMDokOperLink14; each goes through the table's Prepare method, with numbers
                // cast to decimal first.
                DataSource0tableAMSezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok((decimal)parent.parent.tablePrzekazywanie.RokS.Rok));
                DataSource0tableAMSezon.AddQuery("RokMax", tableAMSezonLink0.PrepareRok((decimal)parent.parent.tablePrzekazywanie.RokS.Rok));
                DataSource0tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST((decimal)parent.parent.tableAMDokOperLink14.KRST));
                DataSource0tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink0.PrepareKRST((decimal)parent.parent.tableAMDokOperLink14.KRST));
                DataSource0tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(parent.parent.tableAMDokOperLink14.NrInw));
                DataSource0tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink0.PrepareNrInw(parent.parent.tableAMDokOperLink14.NrInw));
                // Reloads the source with the values just bound, before HasRow and ReadRow use it.
                DataSource0tableAMSezon.ReinitSource();
            }
            if (DataSource0tableAMSezon != null)
            {
                // Only row 0 is read, whatever RowNumber is.
                if (DataSource0tableAMSezon.HasRow(0))
                {
                    System.Data.DataRowView Selected0tableAMSezon = DataSource0tableAMSezon.ReadRow(0);
                    tableAMSezonLink0.ReadIdentity(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadRok(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadKRST(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadNrInw(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadIloMies(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM1(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM2(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM3(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM4(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM5(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM6(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM7(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM8(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM9(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM10(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM11(Selected0tableAMSezon);
                    tableAMSezonLink0.ReadM12(Selected0tableAMSezon);
                }
                else
                {
                   // No stored row, so a new record is built with the same keys the query used,
                   // IloMies 0 and all twelve flags false, which CzynNiecz then fills and Run
                   // writes.
                   tableAMSezonLink0.ResetIdentity();
                   // Here the year is cast to long, while the query above cast the same value to
                   // decimal.
                   tableAMSezonLink0.Rok = (long)parent.parent.tablePrzekazywanie.RokS.Rok;
                   tableAMSezonLink0.KRST = parent.parent.tableAMDokOperLink14.KRST;
                   tableAMSezonLink0.NrInw = parent.parent.tableAMDokOperLink14.NrInw;
                   tableAMSezonLink0.IloMies = 0;
                   tableAMSezonLink0.M1 = false;
                   tableAMSezonLink0.M2 = false;
                   tableAMSezonLink0.M3 = false;
                   tableAMSezonLink0.M4 = false;
                   tableAMSezonLink0.M5 = false;
                   tableAMSezonLink0.M6 = false;
                   tableAMSezonLink0.M7 = false;
                   tableAMSezonLink0.M8 = false;
                   tableAMSezonLink0.M9 = false;
                   tableAMSezonLink0.M10 = false;
                   tableAMSezonLink0.M11 = false;
                   tableAMSezonLink0.M12 = false;
                }
            }
            
            return true;
        }
    }

    /// <summary>
    /// The child's result is ignored; this task always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        
        // CzynNiecz
        if (TaskCzynNiecz != null) {TaskCzynNiecz.ProcessKeys(sendKeyBack);}
        // CzynNiecz
        
        return false;
    }
}
}
