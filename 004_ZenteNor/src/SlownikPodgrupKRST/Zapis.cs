/*
 * Saves the name held in the parent browse into the SPodGr record keyed by the year and the
 * parent's v_sgrup. DataInitialize reads the existing record, or, when none matches, prepares a
 * new one with those keys and an empty name. RowInitialize then replaces the name with
 * parent.v_nazwa, and Run calls Write under whichever of the four modes is active. RowLoadData
 * lets the loop run at most once.
 */
namespace ZenteNor.SlownikPodgrupKRST
{
using System.Collections;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

public class Zapis
{
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public BrowseGrupKRSTDM parent;

    /// <summary>
    /// When this is null, DataInitialize leaves the fields as ResetIdentity left them and still
    /// returns true.
    /// </summary>
    private DataEngine DataSource0tableSPodGr;

    public RalsaDex.TableSPodGr tableSPodGrLink0 = new RalsaDex.TableSPodGr();

    public Zapis()
    {
        RegisterFields();
    }

    public Zapis(BrowseGrupKRSTDM parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        tableSPodGrLink0.RegisterRok(reflect);
        tableSPodGrLink0.RegisterSyPodgr(reflect);
        tableSPodGrLink0.RegisterNazwa(reflect);
    }

    private void ResetDirty()
    {
        tableSPodGrLink0.ResetDirty();
    }

    public static Zapis Provide(BrowseGrupKRSTDM parentControl)
    {
        Zapis instance;
        instance = new Zapis(parentControl);
        return instance;
    }

    private void RowInitialize()
    {
        // Runs after DataInitialize, so parent.v_nazwa overwrites both a name read from the
        // database and the empty name of a new record.
        tableSPodGrLink0.Nazwa.S_Opis = parent.v_nazwa;
    }

    private void InitDatabase()
    {
        tableSPodGrLink0.SetFields("Rok,SyPodgr,Nazwa");
        tableSPodGrLink0.CreateTable();
        tableSPodGrLink0.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
        tableSPodGrLink0.SetOrder(tableSPodGrLink0.GetKey(1, true));
        DataSource0tableSPodGr = tableSPodGrLink0.GetSource();
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();
            if (executionControl.IsCreateMode)
            {
                tableSPodGrLink0.Write();
            }
            if (executionControl.IsUpdateMode)
            {
                tableSPodGrLink0.Write();
            }
            if (executionControl.IsSelectMode)
            {
                tableSPodGrLink0.Write();
            }
            if (executionControl.IsDeleteMode)
            {
                tableSPodGrLink0.Write();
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
        bool _locvar0;
        bool Exit = true;
        // Exit starts true, so PoolEscKey is short-circuited and the call returns false once
        // CurrentDataRow is no longer -1. DataInitialize always returns true, so if CurrentDataRow
        // starts at -1 the loop body runs exactly once.
        Exit = Exit || Keyboard.PoolEscKey();
        if (executionControl.CurrentDataRow != -1)
        {
            if (Exit)
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        _locvar0 = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (_locvar0)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber)
    {
        tableSPodGrLink0.ResetIdentity();
        if (DataSource0tableSPodGr != null)
        {
            // The query is rebuilt and reinitialised on each call so it follows the parent's
            // current year and v_sgrup. Min and Max receive the same value.
            DataSource0tableSPodGr.AddQuery("RokMin", tableSPodGrLink0.PrepareRok(parent.parent.parent.v0_Rok));
            DataSource0tableSPodGr.AddQuery("RokMax", tableSPodGrLink0.PrepareRok(parent.parent.parent.v0_Rok));
            DataSource0tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink0.PrepareSyPodgr(parent.v_sgrup));
            DataSource0tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink0.PrepareSyPodgr(parent.v_sgrup));
            DataSource0tableSPodGr.ReinitSource();
        }
        if (DataSource0tableSPodGr != null)
        {
            if (DataSource0tableSPodGr.HasRow(0))
            {
                DataRowView owner8;
                owner8 = DataSource0tableSPodGr.ReadRow(0);
                tableSPodGrLink0.ReadIdentity(owner8);
                tableSPodGrLink0.ReadRok(owner8);
                tableSPodGrLink0.ReadSyPodgr(owner8);
                tableSPodGrLink0.ReadNazwa(owner8);
            }
            else
            {
                tableSPodGrLink0.ResetIdentity();
                tableSPodGrLink0.Rok.Rok = parent.parent.parent.v0_Rok;
                tableSPodGrLink0.SyPodgr.SyPodgr = parent.v_sgrup;
                tableSPodGrLink0.Nazwa.S_Opis = "";
            }
        }
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }
}

}
