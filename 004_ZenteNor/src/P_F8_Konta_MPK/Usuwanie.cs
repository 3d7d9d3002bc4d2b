/*
 * Steps through a month range for the parent Usun and runs Usuwanie_RM once per step.
 * TaskInitialize starts v_data_akt at the parent's v_data_START. Each RowInitialize runs a fresh
 * Usuwanie_RM, then advances v_data_akt with Dates.Add(..., 0, 1, 0). RowLoadData ends the loop
 * once v_data_akt is past the parent's v_data_STOP.
 */
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK
{
/// <summary>
/// Part of AMor.P_F8_Konta_MPK
/// Parameters:
///  none
/// </summary>
public class Usuwanie 
{
    public Usuwanie()   // Constructor for legacy callers.
    {
        RegisterFields();
    }
    public Usuwanie(Usun parentControl)   // Constructor with parent.
    {
        parent = parentControl;
        RegisterFields();
    }

    /// <summary>
    /// Date of the current step; it still holds that step's date while Usuwanie_RM runs, because
    /// the advance comes afterwards.
    /// </summary>
    RalsaDex.DataData data_v_data_akt = new RalsaDex.DataData();
    public virtual RalsaDex.DataData v_data_akt { get{ return data_v_data_akt;}}
    public ExecutionControl executionControl;

    public FieldStack reflect;

    void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        data_v_data_akt.Register(reflect,"v-data akt");
    }
    void ResetDirty()
    {
        v_data_akt.isDirty_Data = false;
    }

    public static Usuwanie Provide(Usun parentControl)
    {
        return new Usuwanie(parentControl);

    }

    void TaskInitialize()
    {
        v_data_akt.Data = this.parent.v_data_START.Data;
    }
    public Usuwanie_RM TaskUsuwanie_RM;

    void RowInitialize()
    {
        // A new child replaces the previous one on each pass; only the last one is kept for
        // Terminate and CloseForm.
        TaskUsuwanie_RM = Usuwanie_RM.Provide(this);
        TaskUsuwanie_RM.Run();
        v_data_akt.Data = Dates.Add(v_data_akt.Data, 0, 1, 0);
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);

        TaskInitialize();
        for (int RowNumber = 0 ; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();
            executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Terminates only the latest Usuwanie_RM; its CloseForm is reached through the parent's
    /// CloseForm.
    /// </summary>
    public virtual void Terminate()
    {
        if (TaskUsuwanie_RM != null)
                TaskUsuwanie_RM.Terminate();
    }

    /// <summary>
    /// Closes the form for this module.
    /// Clean-up the child components.
    /// </summary>
    public virtual void CloseForm()
    {
        if (TaskUsuwanie_RM != null)
                TaskUsuwanie_RM.CloseForm();
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        bool tmpSuccess;
        // Example: if START equals STOP, the first pass runs on that date, the date then moves
        // past STOP, and the next call returns false. The check is skipped while CurrentDataRow is
        // -1.
        bool tmpTerminate = (v_data_akt.Data > parent.v_data_STOP.Data);
        if (executionControl.CurrentDataRow != -1)
        {
             if (tmpTerminate)
             {
                executionControl.DisableKeys = false;
                return false;
             }
        }
        tmpSuccess = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (tmpSuccess)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    /// <summary>
    /// Always true, so only the date limit ends the loop.
    /// </summary>
    bool DataInitialize(int RowNumber)
    {
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        if (TaskUsuwanie_RM != null)
                TaskUsuwanie_RM.ProcessKeys(sendKeyBack);
        return false;

    }

    [ParentProgram(false, true)]
    public Usun parent;
}
}
