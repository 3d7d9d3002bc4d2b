/*
 * Checks whether any KRST code belongs to the subgroup selected in the parent deletion task, and
 * writes the answer into the parent's v_sa_rodzaje. Run registers the task and builds a query on
 * AMSKRST filtered by year and by a lower bound on KRST. It then loads at most one row through
 * RowLoadData and DataInitialize, and evaluates that row in RowInitialize. The year is read three
 * parents up and the subgroup two parents up. An instance made with the parameterless constructor
 * has a null parent and fails in DataInitialize.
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

public class Czy_sa_rodzaje
{
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Usun parent;

    /// <summary>
    /// Built once in InitDatabase. When it is null, DataInitialize skips both the query and the
    /// read, leaving the fields as ResetIdentity left them.
    /// </summary>
    private DataEngine DataSource0tableAMSKRST;

    public RalsaDex.TableAMSKRST tableAMSKRSTLink0 = new RalsaDex.TableAMSKRST();

    public Czy_sa_rodzaje()
    {
        RegisterFields();
    }

    public Czy_sa_rodzaje(Usun parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        tableAMSKRSTLink0.RegisterRok(reflect);
        tableAMSKRSTLink0.RegisterKRST(reflect);
    }

    private void ResetDirty()
    {
        tableAMSKRSTLink0.ResetDirty();
    }

    public static Czy_sa_rodzaje Provide(Usun parentControl)
    {
        Czy_sa_rodzaje instance;
        instance = new Czy_sa_rodzaje(parentControl);
        return instance;
    }

    /// <summary>
    /// The first KRST not below SyPodgr*10 belongs to the subgroup when dropping its last digit
    /// gives SyPodgr. With SyPodgr 12 the query starts at 120: KRST 123 gives (123-3)/10 = 12, so
    /// true, while KRST 130 gives 13, so false. With no row, KRST is 0, so the result is true only
    /// for subgroup 0.
    /// </summary>
    private void RowInitialize()
    {
        parent.v_sa_rodzaje = (Numbers.div(tableAMSKRSTLink0.KRST - tableAMSKRSTLink0.KRST % 10, 10)) == parent.parent.tableSPodGr.SyPodgr.SyPodgr;
    }

    private void InitDatabase()
    {
        tableAMSKRSTLink0.SetFields("Rok,KRST");
        tableAMSKRSTLink0.CreateTable();
        // The sort set on the next line decides which record becomes row 0, the only one
        // DataInitialize reads.
        tableAMSKRSTLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin)");
        tableAMSKRSTLink0.SetOrder(tableAMSKRSTLink0.GetKey(1, true));
        DataSource0tableAMSKRST = tableAMSKRSTLink0.GetSource();
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        // RowLoadData refuses every call once CurrentDataRow has been set, so this body runs at
        // most once.
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();
            if (executionControl.IsCreateMode)
            {
                tableAMSKRSTLink0.Update();
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSKRSTLink0.Update();
            }
            if (executionControl.IsDeleteMode)
            {
                tableAMSKRSTLink0.Update();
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
        bool _locvar1;
        bool Exit = true;
        // Exit starts true, so the || short-circuits and PoolEscKey is not called. The outcome
        // depends only on whether CurrentDataRow still holds -1.
        Exit = Exit || Keyboard.PoolEscKey();
        if (executionControl.CurrentDataRow != -1)
        {
            if (Exit)
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        _locvar1 = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (_locvar1)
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
        tableAMSKRSTLink0.ResetIdentity();
        if (DataSource0tableAMSKRST != null)
        {
            // The parameters are re-added and the source reinitialised on every call, so the query
            // uses the current year and subgroup. KRSTMin is the subgroup times ten, for example
            // 12 gives 120.
            DataSource0tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink0.PrepareRok(parent.parent.parent.v0_Rok));
            DataSource0tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink0.PrepareRok(parent.parent.parent.v0_Rok));
            DataSource0tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink0.PrepareKRST(parent.parent.tableSPodGr.SyPodgr.SyPodgr * 10));
            DataSource0tableAMSKRST.ReinitSource();
        }
        if (DataSource0tableAMSKRST != null)
        {
            if (DataSource0tableAMSKRST.HasRow(0))
            {
                DataRowView owner1;
                owner1 = DataSource0tableAMSKRST.ReadRow(0);
                tableAMSKRSTLink0.ReadIdentity(owner1);
                tableAMSKRSTLink0.ReadRok(owner1);
                tableAMSKRSTLink0.ReadKRST(owner1);
            }
            else
            {
                tableAMSKRSTLink0.ResetIdentity();
                tableAMSKRSTLink0.Rok = 0;
                tableAMSKRSTLink0.KRST = 0;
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
