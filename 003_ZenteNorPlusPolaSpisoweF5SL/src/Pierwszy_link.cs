/*
 * Runs one lookup against the inventory-header table for the parent program, whose v0_Rok, v0_Mc
 * and RET_SyPoSpis values it reads as query parameters. Run pushes its own execution control and
 * prepares a filtered, ordered data source. It then reads at most one row through RowLoadData and
 * DataInitialize. RowInitialize copies the row's SyPoSpis, or an empty string when nothing
 * matches, into the parent's v0_SyPoSpis. InitDatabase has to run before DataInitialize, because
 * without a data source the parameter filling and the row read are both skipped.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPola_Spisowe_F5_SL {
public class Pierwszy_link
{
    /// <summary>
    /// Created fresh with mode 'M' on each Run and pushed on the global FormStack until Run ends;
    /// RowLoadData reads and sets its CurrentDataRow and DisableKeys.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    [ParentProgram(false, true)]
    public ZenteNor.PlusPola_Spisowe_F5_SL.PlusPola_Spisowe_F5_SL parent;
    // Database
    private DataEngine DataSource0tableNagInw;
    // Database.Link:      tableNagInwLink0
    public RalsaDex.TableNagInw tableNagInwLink0 = new RalsaDex.TableNagInw();

    // Constructor
    public Pierwszy_link()
    {
        RegisterFields();
    }

    public Pierwszy_link(ZenteNor.PlusPola_Spisowe_F5_SL.PlusPola_Spisowe_F5_SL parentControl)
    {
        this.parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        // Only Rok, Mies and SyPoSpis are registered, the same three columns that InitDatabase
        // selects with SetFields.
        this.reflect = new FieldStack(this, false);
        tableNagInwLink0.RegisterRok(this.reflect);
        tableNagInwLink0.RegisterMies(this.reflect);
        tableNagInwLink0.RegisterSyPoSpis(this.reflect);
    }

    private void ResetDirty()
    {
        tableNagInwLink0.ResetDirty();
    }

    public static Pierwszy_link Provide(ZenteNor.PlusPola_Spisowe_F5_SL.PlusPola_Spisowe_F5_SL parentControl)
    {
        return new Pierwszy_link(parentControl);
    }

    private void RowInitialize()
    {
        // After a miss this writes an empty string, because DataInitialize blanks SyPoSpis when no
        // row is found.
        this.parent.v0_SyPoSpis.SySlownik = this.tableNagInwLink0.SyPoSpis.SySlownik;
    }

    private void InitDatabase()
    {
        tableNagInwLink0.SetFields("Rok,Mies,SyPoSpis");
        tableNagInwLink0.CreateTable();
        // Rok and Mies must match exactly, while SyPoSpis takes the given value as a lower bound.
        // Combined with the key order and the single read of row 0, the result is the first entry
        // at or after RET_SyPoSpis for the chosen year and month.
        tableNagInwLink0.SetWhereFilter(@"(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis >= @SyPoSpisMin)");
        tableNagInwLink0.SetOrder(tableNagInwLink0.GetKey(1, true));
        // Stored for DataInitialize, which skips all parameter filling and reading while this is
        // still null.
        this.DataSource0tableNagInw = tableNagInwLink0.GetSource();
    }

    public virtual void Run()
    {
        this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
        KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
        InitDatabase();
        // RowLoadData lets only the first call through (CurrentDataRow still -1) and stops every
        // later one, so this body runs at most once per Run.
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
            RowInitialize();
            // The three mode checks are independent, so every set mode flag issues its own Update
            // call.
            if (this.executionControl.IsCreateMode == true) {
                this.tableNagInwLink0.Update();
            }
            if (this.executionControl.IsUpdateMode == true) {
                this.tableNagInwLink0.Update();
            }
            if (this.executionControl.IsDeleteMode == true) {
                this.tableNagInwLink0.Update();
            }
            this.executionControl.ApplicationEvents();
        }
        Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Get record into current row variables belonged to 'RowNumber'.
    /// Erase current row variables with values from 'software' variable set.
    /// Set 'GblContinue' appropriately to progress of data flow control.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        this.executionControl.DisableKeys = true;
        // Fixed to true, so once a row has been loaded any further call ends the loop.
        bool StopCondition = true;
        // If controlled Row is not the first row and no meet Continue condition then ...
        if (this.executionControl.CurrentDataRow != -1) {
            if (StopCondition) {
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        bool Result = DataInitialize(RowNumber);
        // Set even when no row matched, so the next call is treated as a later row and stops.
        this.executionControl.CurrentDataRow = RowNumber;
        if (Result == true) {
            // Clears the table's dirty flags so the values just loaded do not count as changes.
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        this.executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber)
    {
        tableNagInwLink0.ResetIdentity();
        // Fill SQL variables used in WHERE condition
        if (this.DataSource0tableNagInw != null) {
            // RokMin and MiesMin take the parent's v0 year and month, and SyPoSpisMin takes its
            // RET_SyPoSpis, each converted by the matching Prepare method before the source is
            // requeried.
            this.DataSource0tableNagInw.AddQuery("RokMin", this.tableNagInwLink0.PrepareRok(this.parent.v0_Rok.Rok));
            this.DataSource0tableNagInw.AddQuery("RokMax", this.tableNagInwLink0.PrepareRok(this.parent.v0_Rok.Rok));
            this.DataSource0tableNagInw.AddQuery("MiesMin", this.tableNagInwLink0.PrepareMies(this.parent.v0_Mc.Miesiac));
            this.DataSource0tableNagInw.AddQuery("MiesMax", this.tableNagInwLink0.PrepareMies(this.parent.v0_Mc.Miesiac));
            this.DataSource0tableNagInw.AddQuery("SyPoSpisMin", this.tableNagInwLink0.PrepareSyPoSpis(this.parent.RET_SyPoSpis.SySlownik));
            this.DataSource0tableNagInw.ReinitSource();
        }
        // Get row from source 'DataSource0tableNagInw'
        if (this.DataSource0tableNagInw != null) {
            // Only row 0 is read; further matches in the source are ignored.
            if (this.DataSource0tableNagInw.HasRow(0)) {
                DataRowView SourceRow = this.DataSource0tableNagInw.ReadRow(0);
                tableNagInwLink0.ReadIdentity(SourceRow);
                tableNagInwLink0.ReadRok(SourceRow);
                tableNagInwLink0.ReadMies(SourceRow);
                tableNagInwLink0.ReadSyPoSpis(SourceRow);
            } else {
                // On no match, identity is reset and the row fields are zeroed, e.g. Rok 0,
                // Miesiac 0, SyPoSpis "".
                tableNagInwLink0.ResetIdentity();
                tableNagInwLink0.Rok.Rok = 0;
                tableNagInwLink0.Mies.Miesiac = 0;
                tableNagInwLink0.SyPoSpis.SySlownik = "";
            }
        }
        // Always true, so the return value of RowLoadData depends only on its stop check.
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }
}
}
