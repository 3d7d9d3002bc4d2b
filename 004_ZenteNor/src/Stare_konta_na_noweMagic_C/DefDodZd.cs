/*
 * Checks whether the DefDodZdarzMPK table already holds rows for the parent's year, and runs the
 * Przepisanie task only when it finds none; otherwise it shows a message through the
 * IPlusiKomunikat_Plus_zabezp_ program. Run drives the whole flow: TaskInitialize clears the
 * vJestRekordWNowym flag, InitDatabase opens a source filtered on the year, the row loop sets the
 * flag for each row it loads, and TaskFinalize branches on that flag. The child task and the
 * message program are kept in fields so that Terminate, CloseForm and ProcessKeys can forward
 * calls to them.
 */
#region Using_directives
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime;
using System.Data;
using System.Collections;
using SD = System.Drawing;
using System.Windows.Forms;
#endregion

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
public class DefDodZd
{
// PARENT, CONTROLS & DATA
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    public Przepisanie TaskPrzepisanie = null;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Stare_konta_na_noweMagic_C parent = null;
    public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;
    public KMPRuntime.Database.DataEngine DataSourcetableDefDodZdarzMPK = null;
    /// <summary>
    /// Set to true by RowInitialize for every row the loop loads, so after the loop it is true only
    /// if the year filter matched at least one row.
    /// </summary>
    private DataTak_Nie_P data_vJestRekordWNowym = new RalsaDex.DataTak_Nie_P();
    public TableDefDodZdarzMPK tableDefDodZdarzMPK = new RalsaDex.TableDefDodZdarzMPK();

    public DefDodZd()
    {
        this.RegisterFields();
    }

    /// <summary>
    /// Run needs a parent, since InitDatabase reads parent.vRok; Provide builds instances through
    /// this constructor.
    /// </summary>
    public DefDodZd(Stare_konta_na_noweMagic_C parentControl)
    {
        parent = parentControl;
        this.RegisterFields();
    }

    virtual public DataTak_Nie_P vJestRekordWNowym
    {
        get { return this.data_vJestRekordWNowym; }
    }

    /// <summary>
    /// Both constructors call this, so the flag and the table's Rok field are registered with
    /// reflect before Run is called.
    /// </summary>
    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        this.data_vJestRekordWNowym.Register(reflect, "vJestRekordWNowym");
        tableDefDodZdarzMPK.RegisterRok(reflect);
    }

    private void ResetDirty()
    {
        this.vJestRekordWNowym.isDirty_Tak_Nie_P = false;
        this.tableDefDodZdarzMPK.ResetDirty();
    }

    public static DefDodZd Provide(Stare_konta_na_noweMagic_C parentControl)
    {
        return new DefDodZd(parentControl);
    }

#region Task_code
    private void TaskInitialize()
    {
        vJestRekordWNowym.Tak_Nie_P = false;
    }

    private void TaskFinalize()
    {
        // A row was found, so only the message is shown and nothing is copied.
        if (this.vJestRekordWNowym.Tak_Nie_P.Equals(true))
        {
            ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMDefDodZd jest niepusta. Nie pobieram danych.");
        }

        if (this.vJestRekordWNowym.Tak_Nie_P.Equals(false))
        {
            // Any earlier Przepisanie instance is terminated before the new one replaces the
            // field.
            if (TaskPrzepisanie != null)
            {
                TaskPrzepisanie.Terminate();
            }

            TaskPrzepisanie = Przepisanie.Provide(this);
            TaskPrzepisanie.Run();
        }
    }
#endregion

    private void RowInitialize()
    {
        vJestRekordWNowym.Tak_Nie_P = true;
    }

    private void InitDatabase()
    {
        executionControl.RestoreCurrentMode();
        tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,GRZd,Zd,RokS,GrNum,NrDok");
        tableDefDodZdarzMPK.CreateTable();
        // Only @RokMin appears in the filter. RokMax is still added in InitDatabase, with the same
        // value.
        tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin)");
        // A custom sort on the execution control wins; otherwise rows are ordered by the table's
        // first key.
        this.tableDefDodZdarzMPK.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableDefDodZdarzMPK.GetKey(1, true));
        DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();

        // With no source the queries are skipped, and DataInitialize then returns false for every
        // row outside create mode.
        if (DataSourcetableDefDodZdarzMPK != null)
        {
            DataSourcetableDefDodZdarzMPK.AddQuery("RokMin", this.tableDefDodZdarzMPK.PrepareRok((decimal)parent.vRok));
            DataSourcetableDefDodZdarzMPK.AddQuery("RokMax", this.tableDefDodZdarzMPK.PrepareRok((decimal)parent.vRok));
            DataSourcetableDefDodZdarzMPK.InitSource();
        }
    }

    virtual public void Run()
    {
        // A new control is made for each Run and pushed onto FormStack, then removed only after
        // TaskFinalize and Terminate have finished.
        this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        TaskInitialize();

        InitDatabase();

        // The loop stops at the first call to RowLoadData that returns false. Row 0 is tried
        // first, and each pass may insert, update or delete depending on the mode flags.
        for (int rowNumber = 0; this.RowLoadData(rowNumber); ++rowNumber)
        {
            RowInitialize();

            if (executionControl.IsCreateMode)
            {
                tableDefDodZdarzMPK.Insert();
            }

            if (executionControl.IsUpdateMode)
            {
                tableDefDodZdarzMPK.Update();
            }

            if (executionControl.IsDeleteMode)
            {
                tableDefDodZdarzMPK.Delete();
            }

            executionControl.ApplicationEvents();
        }

        TaskFinalize();
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    virtual public void Terminate()
    {
        if (TaskPrzepisanie != null)
        {
            TaskPrzepisanie.Terminate();
        }

        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        }
    }

    virtual public void CloseForm()
    {
        if (TaskPrzepisanie != null)
        {
            TaskPrzepisanie.CloseForm();
        }

        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        }
    }

    virtual public bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        bool result;
        bool breakCondition = true;
        // Because breakCondition starts true, the OR short-circuits, so PoolEscKey is not called
        // and the value stays true.
        breakCondition = breakCondition || KMPRuntime.Lang.Keyboard.PoolEscKey();

        // Loading therefore ends as soon as CurrentDataRow holds anything other than -1.
        if (executionControl.CurrentDataRow != -1)
        {
            if (breakCondition)
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }

        result = DataInitialize(RowNumber);
        // The row number is recorded even when DataInitialize fails.
        executionControl.CurrentDataRow = RowNumber;

        if (result)
        {
            // Clears the dirty flags so that values just read are not treated as edits.
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        else
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
    }

    private bool DataInitialize(int RowNumber)
    {
        // Outside create mode, the row must exist in the source. For example, HasRow(0) being
        // false on an empty result makes the loop end with the flag still false.
        if (!executionControl.IsCreateMode)
        {
            tableDefDodZdarzMPK.ResetIdentity();

            if (DataSourcetableDefDodZdarzMPK == null)
            {
                return false;
            }

            if (!DataSourcetableDefDodZdarzMPK.HasRow(RowNumber))
            {
                return false;
            }

            DataRowView row = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
            tableDefDodZdarzMPK.ReadIdentity(row);
            tableDefDodZdarzMPK.ReadRok(row);
        }
        else
        {
            // In create mode nothing is read: the identity is reset, Rok is set to 0 and the
            // method reports success.
            tableDefDodZdarzMPK.ResetIdentity();
            tableDefDodZdarzMPK.Rok.Rok = 0;
        }

        return true;
    }

    virtual public bool ProcessKeys(bool sendKeyBack)
    {
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
        }

        // Key handling is forwarded to the message program when it exists, and the method always
        // returns false.
        return false;
    }
}
}
