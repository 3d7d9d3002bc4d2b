/*
 * Turns the grandparent program's month and year range into two first-of-month dates, then runs
 * RobROB inside a row loop and runs Przepisz_ROB once after it. Run fixes the order: it pushes an
 * ExecutionControl on FormStack, computes v_data_od and v_data_do, runs the loop, finalizes,
 * terminates the children and pops the control. The loop has no data source, and RowLoadData lets
 * its body run at most once.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
// PROGRAM Synt_grup_zest_obr_i_stanHF, PRINT COPIES PARAMETR (Plik_LOS.Pelny_plik)
// Task Mc_Od_Do
public class Mc_Od_Do {
    // Fields
    public ExecutionControl executionControl;
    public FieldStack reflect;


    // Database variable references
    private DataData data_v_data_od = new DataData();
    private DataData data_v_data_do = new DataData();

    // Variable access
    public virtual DataData v_data_od {
        get { return data_v_data_od; }
    }
    public virtual DataData v_data_do {
        get { return data_v_data_do; }
    }
    // Parent access
    [ParentProgram (false, true)]
    public Sterowanie parent;

    // Child references
    public RobROB TaskRobROB;
    public Przepisz_ROB TaskPrzepisz_ROB;

    // Constructor
    public Mc_Od_Do() {
        RegisterFields();
    }

    // Parent Constructor
    public Mc_Od_Do(Sterowanie parentControl) {
        this.parent = parentControl;
        RegisterFields();
    }

    /// <summary>
    /// Both constructors call this, so reflect and both registrations exist before Run. Run needs a
    /// parent, since TaskInitialize reads through parent.parent.
    /// </summary>
    private void RegisterFields() {
        reflect = new FieldStack(this, false);
        data_v_data_od.Register(reflect, "v-data od");
        data_v_data_do.Register(reflect, "v-data do");
    }

    // Provide static method with parent parameter
    public static Mc_Od_Do Provide(Sterowanie parentControl) {
        return new Mc_Od_Do(parentControl);
    }

    private void ResetDirty() {
                v_data_od.isDirty_Data = false;
                v_data_do.isDirty_Data = false;
    }

    private void TaskInitialize() {
        // Builds the text "01" + month + year and parses it with the DDMMYYYY pattern. For
        // example, month MM of year YYYY gives 01MMYYYY, so the date is day 1 of the range's start
        // month.
        v_data_od.Data = Language.DVal("01" + Language.Str(parent.parent.P_mc_Od.Miesiac, "#2P0Z0") + Language.Str(parent.parent.P_rok_Od.Rok, "#4P0Z0"), "DDMMYYYY");
        // Uses the same construction for the range end, so v_data_do is the first day of the end
        // month, not its last day.
        v_data_do.Data = Language.DVal("01" + Language.Str(parent.parent.P_mc_Do.Miesiac, "#2P0Z0") + Language.Str(parent.parent.P_rok_Do.Rok, "#4P0Z0"), "DDMMYYYY");
    }

    private void TaskFinalize() {
        // Runs only after the row loop, and so after RobROB. Provide(this) makes this task the
        // child's parent.
        TaskPrzepisz_ROB = Przepisz_ROB.Provide(this);
        TaskPrzepisz_ROB.Run();
    }

    private void RowInitialize() {
        // Terminates any earlier RobROB before a new one replaces the reference, so this field
        // holds at most one.
        if (TaskRobROB != null) {
            TaskRobROB.Terminate();
        }
        TaskRobROB = RobROB.Provide(this);
        TaskRobROB.Run();
    }

    // Run the function
    public virtual void Run() {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        TaskInitialize();
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
            RowInitialize();
            executionControl.ApplicationEvents();
        }
        TaskFinalize();
        // Children are terminated while this control is still on FormStack. It is removed only
        // afterwards.
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    // Task termination
    public virtual void Terminate() {
        if (TaskRobROB != null) {
            TaskRobROB.Terminate();
        }
        if (TaskPrzepisz_ROB != null) {
            TaskPrzepisz_ROB.Terminate();
        }
    }

    // CloseForm called during termination
    public virtual void CloseForm() {
        if (TaskRobROB != null) {
            TaskRobROB.CloseForm();
        }
        if (TaskPrzepisz_ROB != null) {
            TaskPrzepisz_ROB.CloseForm();
        }
    }

    // Row retrieval from database, loading of data
    public virtual bool RowLoadData(int RowNumber) {
        executionControl.DisableKeys = true;
        bool result;
        bool BreakLoop = true;
        // BreakLoop is always true, so once CurrentDataRow is no longer -1 the call returns false.
        // The first passing call sets CurrentDataRow to RowNumber 0, so the next call stops the
        // loop and the body runs at most once.
        if (executionControl.CurrentDataRow != -1) {
            if (BreakLoop) {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        result = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (result) {
            // Both branches clear the dirty flags of the two dates and re-enable keys before
            // returning.
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        } else {
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
    }

    private bool DataInitialize(int RowNumber) {

        // No record is read, so the row counts as loaded whenever the check in RowLoadData lets it
        // through.
        return true;
    }

    // Keys handling
    public virtual bool ProcessKeys(bool sendKeyBack) {
        // Only Przepisz_ROB receives keys; RobROB gets none. The result is false whatever the
        // child does.
        if (TaskPrzepisz_ROB != null) {
            TaskPrzepisz_ROB.ProcessKeys(sendKeyBack);
        }
        return false;
    }
}
}
