/*
 * Looks up the StawkiWar row keyed by the year from tablePrzekazywanie and by the KRST and NrInw
 * from tableAMDokOperLink15, both two parent links up, and records in v_jest whether the row
 * exists. When it does, RowInitialize runs LinkWrite_1, which writes a StawkiWar row for the
 * tableINFODOKLink113 key. After that, Update is called on this class's own buffer once for each
 * create, update or delete mode flag that is set. Run fixes the order: InitDatabase, then for each
 * row RowLoadData, RowInitialize, the updates and ApplicationEvents, then Terminate. v_jest is the
 * state that links the load to the child launch.
 */
namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
public class Stawki_War {

    public ExecutionControl executionControl;
    public FieldStack reflect;

    //------------------------------------------
    const string format_v_jest  = "X";

    /// <summary>
    /// Backing value of v_jest. The registry's raw setter writes here directly, which skips both
    /// the dirty flag and the event.
    /// </summary>
    public bool    field_v_jest;
    /// <summary>
    /// Set by the v_jest setter on a real change and cleared by ResetDirty after each load.
    /// </summary>
    public bool    isDirty_v_jest;

    //---------------------------------------------
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Przekazywanie parent;
    /// <summary>
    /// Source captured in InitDatabase. While it is null, DataInitialize neither queries nor
    /// changes v_jest.
    /// </summary>
    private DataEngine DataSource2tableStawkiWar;
    /// <summary>
    /// Buffer for the looked-up row. When nothing matched, its key columns are 0 or empty.
    /// </summary>
    public TableStawkiWar tableStawkiWarLink2 = new TableStawkiWar();
    /// <summary>
    /// Assigned only when v_jest is true at RowInitialize. It stays null otherwise, hence the null
    /// checks.
    /// </summary>
    public LinkWrite_1 TaskLinkWrite_1;

    //------------------------------------------
    private void    RegisterFields(){

        reflect = new FieldStack(this, false);

        // Registers v-jest with four callbacks: a getter, a setter that goes through the property,
        // a raw setter, and a dirty query. The property setter marks the field dirty and raises
        // eventUpdate_v_jest. The raw setter writes field_v_jest alone.
        reflect.Register("v-jest", null, typeof(bool), delegate () {return v_jest;}, delegate(object val){v_jest = (bool)val;}, delegate (object val){ field_v_jest = (bool)val; }, () => isDirty_v_jest);

        tableStawkiWarLink2.RegisterRok(reflect);
        tableStawkiWarLink2.RegisterKRST(reflect);
        tableStawkiWarLink2.RegisterNrInw(reflect);
        tableStawkiWarLink2.RegisterDSP(reflect);
        tableStawkiWarLink2.RegisterAmBil01(reflect);
        tableStawkiWarLink2.RegisterAmBil02(reflect);
        tableStawkiWarLink2.RegisterAmBil03(reflect);
        tableStawkiWarLink2.RegisterAmBil04(reflect);
        tableStawkiWarLink2.RegisterAmBil05(reflect);
        tableStawkiWarLink2.RegisterAmBil06(reflect);
        tableStawkiWarLink2.RegisterAmBil07(reflect);
        tableStawkiWarLink2.RegisterAmBil08(reflect);
        tableStawkiWarLink2.RegisterAmBil09(reflect);
        tableStawkiWarLink2.RegisterAmBil10(reflect);
        tableStawkiWarLink2.RegisterAmBil11(reflect);
        tableStawkiWarLink2.RegisterAmBil12(reflect);
        tableStawkiWarLink2.RegisterAmPod01(reflect);
        tableStawkiWarLink2.RegisterAmPod02(reflect);
        tableStawkiWarLink2.RegisterAmPod03(reflect);
        tableStawkiWarLink2.RegisterAmPod04(reflect);
        tableStawkiWarLink2.RegisterAmPod05(reflect);
        tableStawkiWarLink2.RegisterAmPod06(reflect);
        tableStawkiWarLink2.RegisterAmPod07(reflect);
        tableStawkiWarLink2.RegisterAmPod08(reflect);
        tableStawkiWarLink2.RegisterAmPod09(reflect);
        tableStawkiWarLink2.RegisterAmPod10(reflect);
        tableStawkiWarLink2.RegisterAmPod11(reflect);
        tableStawkiWarLink2.RegisterAmPod12(reflect);
    }

    //------------------------------------------------
    private void    ResetDirty() {
                    // Runs after every load, so the v_jest change made by DataInitialize is not
                    // left marked dirty. Its event has already fired by then.
                    isDirty_v_jest = false;
                    tableStawkiWarLink2.ResetDirty();
    }

    //---------------------------------------------------
    public virtual bool    v_jest {

        get {
            return field_v_jest;
        }

        set {
            // Assigning the value it already holds does nothing: no dirty flag and no event.
            if (field_v_jest != value) {
                field_v_jest = value;
                isDirty_v_jest     = true;

                // Raised with null event arguments, and only when at least one handler is
                // attached.
                if (eventUpdate_v_jest != null) eventUpdate_v_jest(this, null);
            }
        }
    }

    //---------------------------------------------------------
    public virtual string  Formatv_jest {

        get{
                return format_v_jest;
        }
    }

    //---------------------------------------------------------
    public virtual string  v_jest_String {

        get {
            return Language.Str(v_jest, format_v_jest);
        }

        set {
            v_jest = Language.ValBool(value, format_v_jest, null, false);
        }
    }

    //---------------------------------------------------------
    public Stawki_War() {
        // Run needs parent set, since DataInitialize reads through parent.parent, and this
        // constructor leaves it null.
        RegisterFields();
    }

    //------------------------------------------------------
    public Stawki_War(Przekazywanie parentControl) {

        parent = parentControl;

        RegisterFields();

    }

    //------------------------------------------------------
    public static Stawki_War  Provide(Przekazywanie parentControl) {

    // Returns a new instance on each call, with its own registry and buffer.
    return new Stawki_War(parentControl);
    }

//////////////////////////////////////////
    public virtual void    CloseForm() {
        // Reaches only the LinkWrite_1 made by a RowInitialize that found v_jest true.
        if (TaskLinkWrite_1 != null) TaskLinkWrite_1.CloseForm();
    }

    public virtual void    Run() {

            // A new control for each Run, kept on FormStack until after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // Must come before the loop so that DataInitialize has a source to query.
            InitDatabase();

            // RowWasNotLoaded is fixed at true, so if CurrentDataRow starts at -1 the loop makes
            // one pass.
            for (int ___currentRow= 0; RowLoadData(___currentRow); ___currentRow++) {

                // Depends on v_jest having just been set by the load, so the child runs only for a
                // found row.
                RowInitialize();

                // Each set flag causes its own Update of this buffer, after LinkWrite_1 has
                // finished. Select mode has no Update here, while LinkWrite_1 also writes in
                // select mode.
                if (executionControl.IsCreateMode) tableStawkiWarLink2.Update();
                if (executionControl.IsUpdateMode) tableStawkiWarLink2.Update();
                if (executionControl.IsDeleteMode) tableStawkiWarLink2.Update();


                executionControl.ApplicationEvents();
            }

            Terminate();

            FormStack.Stack.Remove(executionControl);
	}

    private void    InitDatabase() {
        // Same columns, filter and order as LinkWrite_1. The key values bound in DataInitialize
        // come from a different table.
        tableStawkiWarLink2.SetFields("Rok,KRST,NrInw,DSP,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
        tableStawkiWarLink2.CreateTable();

        // Only the Min parameters are referenced, so a match needs equal year, KRST and NrInw.
        tableStawkiWarLink2.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        // Row 0 under this order is the one that DataInitialize reads.
        tableStawkiWarLink2.SetOrder(tableStawkiWarLink2.GetKey(1, true));

        DataSource2tableStawkiWar = tableStawkiWarLink2.GetSource();
    }

    private void    RowInitialize() {
        // When v_jest is false, no LinkWrite_1 is made and TaskLinkWrite_1 keeps its previous
        // value.
        if (v_jest) {
             TaskLinkWrite_1 = LinkWrite_1.Provide(this);
             TaskLinkWrite_1.Run();
        }
     }
    //--------------------------------------
    public virtual void     Terminate() {
        if (TaskLinkWrite_1 != null) TaskLinkWrite_1.Terminate();
    }

    //--------------------------------------------------
    public virtual bool    ProcessKeys(bool sendKeyBack) {
        // Forwards to the child when one exists. The result is false either way.
        if (TaskLinkWrite_1 != null) TaskLinkWrite_1.ProcessKeys(sendKeyBack);
        return false;
    }

    //-------------------------------------
    public virtual bool    RowLoadData(int RowNumber) {
        // Keys are disabled during the load and re-enabled on every return path.
        executionControl.DisableKeys = true;

            bool DataWasRead;
            bool RowWasNotLoaded = true;

            if (executionControl.CurrentDataRow != -1) {

                if (RowWasNotLoaded) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize returns true in every case, so the first call succeeds.
            DataWasRead = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            if (DataWasRead) {

                // Dirty flags are cleared after the load, so the loaded or default values, and the
                // v_jest set by the load, start out unchanged.
                ResetDirty();
                executionControl.DisableKeys = false;

                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;

            return false;
    }

    //----------------------------------------------
    private bool    DataInitialize(int RowNumber) {

        // Identity is reset before each lookup, and the found branch reads it back from the row.
        tableStawkiWarLink2.ResetIdentity();

        if (DataSource2tableStawkiWar != null) {

            // The year comes from tablePrzekazywanie and the KRST and NrInw from
            // tableAMDokOperLink15, both on parent.parent. LinkWrite_1 later uses the same year
            // but the key from tableINFODOKLink113.
            DataSource2tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink2.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
            DataSource2tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink2.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
            DataSource2tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink2.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
            DataSource2tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink2.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
            DataSource2tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink2.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
            DataSource2tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink2.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));

            // Re-runs the query with the bound values before HasRow and ReadRow.
            DataSource2tableStawkiWar.ReinitSource();
        }


        if (DataSource2tableStawkiWar != null) {

            // Only row 0 is read; any further matches are ignored.
            if (DataSource2tableStawkiWar.HasRow(0)) {

                DataRowView DataViewRow = DataSource2tableStawkiWar.ReadRow(0);

                tableStawkiWarLink2.ReadIdentity(DataViewRow);
                tableStawkiWarLink2.ReadRok(DataViewRow);
                tableStawkiWarLink2.ReadKRST(DataViewRow);
                tableStawkiWarLink2.ReadNrInw(DataViewRow);
                tableStawkiWarLink2.ReadDSP(DataViewRow);
                tableStawkiWarLink2.ReadAmBil01(DataViewRow);
                tableStawkiWarLink2.ReadAmBil02(DataViewRow);
                tableStawkiWarLink2.ReadAmBil03(DataViewRow);
                tableStawkiWarLink2.ReadAmBil04(DataViewRow);
                tableStawkiWarLink2.ReadAmBil05(DataViewRow);
                tableStawkiWarLink2.ReadAmBil06(DataViewRow);
                tableStawkiWarLink2.ReadAmBil07(DataViewRow);
                tableStawkiWarLink2.ReadAmBil08(DataViewRow);
                tableStawkiWarLink2.ReadAmBil09(DataViewRow);
                tableStawkiWarLink2.ReadAmBil10(DataViewRow);
                tableStawkiWarLink2.ReadAmBil11(DataViewRow);
                tableStawkiWarLink2.ReadAmBil12(DataViewRow);
                tableStawkiWarLink2.ReadAmPod01(DataViewRow);
                tableStawkiWarLink2.ReadAmPod02(DataViewRow);
                tableStawkiWarLink2.ReadAmPod03(DataViewRow);
                tableStawkiWarLink2.ReadAmPod04(DataViewRow);
                tableStawkiWarLink2.ReadAmPod05(DataViewRow);
                tableStawkiWarLink2.ReadAmPod06(DataViewRow);
                tableStawkiWarLink2.ReadAmPod07(DataViewRow);
                tableStawkiWarLink2.ReadAmPod08(DataViewRow);
                tableStawkiWarLink2.ReadAmPod09(DataViewRow);
                tableStawkiWarLink2.ReadAmPod10(DataViewRow);
                tableStawkiWarLink2.ReadAmPod11(DataViewRow);
                tableStawkiWarLink2.ReadAmPod12(DataViewRow);

                // Marks the row as found, which is what RowInitialize tests before starting
                // LinkWrite_1.
                v_jest = true;

            }  else {
                // Not found: the key columns are cleared to 0 and empty rather than filled from
                // the lookup, unlike in LinkWrite_1, and all 24 amounts are zeroed.
                tableStawkiWarLink2.ResetIdentity();


                tableStawkiWarLink2.Rok.Rok = 0;
                tableStawkiWarLink2.KRST.KRST = 0;
                tableStawkiWarLink2.NrInw.S_Indeks = "";
                tableStawkiWarLink2.DSP.DSP = "";
                tableStawkiWarLink2.AmBil01.S_Kwota = 0;
                tableStawkiWarLink2.AmBil02.S_Kwota = 0;
                tableStawkiWarLink2.AmBil03.S_Kwota = 0;
                tableStawkiWarLink2.AmBil04.S_Kwota = 0;
                tableStawkiWarLink2.AmBil05.S_Kwota = 0;
                tableStawkiWarLink2.AmBil06.S_Kwota = 0;
                tableStawkiWarLink2.AmBil07.S_Kwota = 0;
                tableStawkiWarLink2.AmBil08.S_Kwota = 0;
                tableStawkiWarLink2.AmBil09.S_Kwota = 0;
                tableStawkiWarLink2.AmBil10.S_Kwota = 0;
                tableStawkiWarLink2.AmBil11.S_Kwota = 0;
                tableStawkiWarLink2.AmBil12.S_Kwota = 0;
                tableStawkiWarLink2.AmPod01.S_Kwota = 0;
                tableStawkiWarLink2.AmPod02.S_Kwota = 0;
                tableStawkiWarLink2.AmPod03.S_Kwota = 0;
                tableStawkiWarLink2.AmPod04.S_Kwota = 0;
                tableStawkiWarLink2.AmPod05.S_Kwota = 0;
                tableStawkiWarLink2.AmPod06.S_Kwota = 0;
                tableStawkiWarLink2.AmPod07.S_Kwota = 0;
                tableStawkiWarLink2.AmPod08.S_Kwota = 0;
                tableStawkiWarLink2.AmPod09.S_Kwota = 0;
                tableStawkiWarLink2.AmPod10.S_Kwota = 0;
                tableStawkiWarLink2.AmPod11.S_Kwota = 0;
                tableStawkiWarLink2.AmPod12.S_Kwota = 0;


                 // Keeps RowInitialize from running LinkWrite_1 for this key.
                 v_jest = false;
            }
        }

        // True in every case, including a null source, so v_jest carries whether a row was found,
        // not the return value.
        return true;
    }
    //------------------------------------------
    public event EventHandler eventUpdate_v_jest;

}

}
