/*
 * Loads one StawkiWar row, or builds a fresh buffer for it, then runs Przepisz_25 and writes the
 * buffer. The row is keyed by the year from tablePrzekazywanie and by the KRST and NrInw from
 * tableINFODOKLink113, both found three parent links up. When no row matches, the buffer gets that
 * key and zeroed amounts. Stawki_War creates this class through Provide and calls Run only when
 * its own lookup found a row. Run registers an ExecutionControl, sets up the query, then drives
 * RowLoadData, RowInitialize and Write in that order, so anything Przepisz_25 copies is in the
 * buffer before the write. CloseForm, Terminate and ProcessKeys pass through to the latest
 * Przepisz_25.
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
public class LinkWrite_1 {

    /// <summary>
    /// A new control is created in each Run. Its mode flags decide how many writes happen per row,
    /// and its CurrentDataRow decides when the row loop ends.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Field registry built in RegisterFields, holding the 28 StawkiWar columns of
    /// tableStawkiWarLink0.
    /// </summary>
    public FieldStack reflect;

    //---------------------------------------------
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Stawki_War parent;
    /// <summary>
    /// Query source captured in InitDatabase. While it is null, DataInitialize skips both the query
    /// and the read but still returns true.
    /// </summary>
    private DataEngine DataSource0tableStawkiWar;
    /// <summary>
    /// The single row buffer for the StawkiWar record. The read, the defaults and Write all act on
    /// this one instance.
    /// </summary>
    public TableStawkiWar tableStawkiWarLink0 = new TableStawkiWar();
    /// <summary>
    /// Holds the Przepisz_25 made by the latest RowInitialize, or null before the first row, which
    /// is why the pass-through methods test it.
    /// </summary>
    public Przepisz_25 TaskPrzepisz_25;

    //------------------------------------------
    private void    RegisterFields(){

        // The registry must exist before the columns register into it. The columns register in the
        // same order as the SetFields list in InitDatabase.
        reflect = new FieldStack(this, false);

        tableStawkiWarLink0.RegisterRok(reflect);
        tableStawkiWarLink0.RegisterKRST(reflect);
        tableStawkiWarLink0.RegisterNrInw(reflect);
        tableStawkiWarLink0.RegisterDSP(reflect);
        tableStawkiWarLink0.RegisterAmBil01(reflect);
        tableStawkiWarLink0.RegisterAmBil02(reflect);
        tableStawkiWarLink0.RegisterAmBil03(reflect);
        tableStawkiWarLink0.RegisterAmBil04(reflect);
        tableStawkiWarLink0.RegisterAmBil05(reflect);
        tableStawkiWarLink0.RegisterAmBil06(reflect);
        tableStawkiWarLink0.RegisterAmBil07(reflect);
        tableStawkiWarLink0.RegisterAmBil08(reflect);
        tableStawkiWarLink0.RegisterAmBil09(reflect);
        tableStawkiWarLink0.RegisterAmBil10(reflect);
        tableStawkiWarLink0.RegisterAmBil11(reflect);
        tableStawkiWarLink0.RegisterAmBil12(reflect);
        tableStawkiWarLink0.RegisterAmPod01(reflect);
        tableStawkiWarLink0.RegisterAmPod02(reflect);
        tableStawkiWarLink0.RegisterAmPod03(reflect);
        tableStawkiWarLink0.RegisterAmPod04(reflect);
        tableStawkiWarLink0.RegisterAmPod05(reflect);
        tableStawkiWarLink0.RegisterAmPod06(reflect);
        tableStawkiWarLink0.RegisterAmPod07(reflect);
        tableStawkiWarLink0.RegisterAmPod08(reflect);
        tableStawkiWarLink0.RegisterAmPod09(reflect);
        tableStawkiWarLink0.RegisterAmPod10(reflect);
        tableStawkiWarLink0.RegisterAmPod11(reflect);
        tableStawkiWarLink0.RegisterAmPod12(reflect);
    }

    //------------------------------------------------
    private void    ResetDirty() {
                    // Clears the buffer's change flags after each load, so loaded or defaulted
                    // values start out unchanged.
                    tableStawkiWarLink0.ResetDirty();
    }

        //------------------------------------------------
    public virtual bool     RowLoadData(int RowNumber) {

        // Keys stay disabled while the row loads, and every return path below sets DisableKeys
        // back to false.
        executionControl.DisableKeys = true;

        bool DataWasRead;
        bool RowWasNotLoaded = true;

        // RowWasNotLoaded is fixed at true, so any call made after CurrentDataRow has left -1 ends
        // the loop. If the control starts at -1, call 0 loads the row and sets CurrentDataRow to
        // 0, and call 1 returns false, so Run makes one pass.
        if (executionControl.CurrentDataRow != -1) {

                if (RowWasNotLoaded) {
                    executionControl.DisableKeys = false;
                    return false;
                }
        }

        // DataInitialize returns true in every case, so the first load takes the branch below.
        DataWasRead = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;

        if (DataWasRead) {

            ResetDirty();
            executionControl.DisableKeys = false;

            return true;
        }

        ResetDirty();
        executionControl.DisableKeys = false;

        return false;
    }

    //----------------------------------
    public LinkWrite_1() {
            // Run needs parent set, since DataInitialize reads through parent.parent.parent, and
            // this constructor leaves it null.
            RegisterFields();
    }

    //--------------------------------
    public LinkWrite_1(Stawki_War parentControl) {

            parent = parentControl;

            RegisterFields();
    }

    //--------------------------------
    public static LinkWrite_1  Provide(Stawki_War parentControl) {

    // Factory used by Stawki_War.RowInitialize. Each call makes a new instance with its own
    // registry and buffer.
    return new LinkWrite_1(parentControl);
    }

    //----------------------------------
    public virtual void     CloseForm()  {
        if (TaskPrzepisz_25 != null) TaskPrzepisz_25.CloseForm();
    }

    //----------------
    public        virtual   void    Run() {

        // A new control for each Run. It is pushed on FormStack for the length of the loop and
        // removed after Terminate.
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);

        // Must run before the loop, because it sets the columns, filter and order and captures the
        // source that DataInitialize queries.
        InitDatabase();

            for (int ___currentRow= 0; RowLoadData(___currentRow); ___currentRow++) {

                // Runs Przepisz_25 after the buffer is loaded and before Write, so the values it
                // copies are part of what gets written.
                RowInitialize();

                // Each mode flag that is set triggers its own Write of the same buffer. The number
                // of writes per row therefore equals the number of these four flags that are set.
                if (executionControl.IsCreateMode) tableStawkiWarLink0.Write();
                if (executionControl.IsUpdateMode) tableStawkiWarLink0.Write();
                if (executionControl.IsSelectMode) tableStawkiWarLink0.Write();
                if (executionControl.IsDeleteMode) tableStawkiWarLink0.Write();


                executionControl.ApplicationEvents();
            }

            // Passes termination to the latest Przepisz_25 before the control leaves FormStack.
            Terminate();

             FormStack.Stack.Remove(executionControl);
	}

    //---------------
    private  void    InitDatabase() {
        // This column order matches the Register and Read sequences in this class.
        tableStawkiWarLink0.SetFields("Rok,KRST,NrInw,DSP,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
        tableStawkiWarLink0.CreateTable();

        // Only the Min parameters appear in the filter, so a row matches only when all three key
        // columns equal the values DataInitialize binds.
        tableStawkiWarLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        // Sorts by key number 1 of the table. DataInitialize reads only row 0, so this order
        // decides which row is used when several match.
        tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(1, true));

        DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource();
    }

    //-----------------------
    private void    RowInitialize(){
     // A new Przepisz_25 is made each time, and the field keeps only the latest one for CloseForm,
     // Terminate and ProcessKeys.
     TaskPrzepisz_25 = Przepisz_25.Provide(this);
     TaskPrzepisz_25.Run();
     }
    //-------------------------
    public virtual void     Terminate() {
        if (TaskPrzepisz_25 != null) TaskPrzepisz_25.Terminate();
    }

    //----------------------------
    public virtual bool     ProcessKeys(bool sendKeyBack) {
        // Forwards the key to the child but returns false whatever the child returns.
        if (TaskPrzepisz_25 != null) TaskPrzepisz_25.ProcessKeys(sendKeyBack);
        return false;
    }

    //----------------------
    private bool DataInitialize(int RowNumber) {

        // Identity is reset before every load. The found branch then reads it back from the row,
        // and the not-found branch resets it again.
        tableStawkiWarLink0.ResetIdentity();

        if (DataSource0tableStawkiWar != null) {

            // The year comes from tablePrzekazywanie three parent links up. KRST and NrInw come
            // from tableINFODOKLink113 on that same object, not from the record Stawki_War looked
            // up.
            DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok(parent.parent.parent.tablePrzekazywanie.RokS.Rok));
            DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok(parent.parent.parent.tablePrzekazywanie.RokS.Rok));
            DataSource0tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink0.PrepareKRST(parent.parent.parent.tableINFODOKLink113.KRST));
            DataSource0tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink0.PrepareKRST(parent.parent.parent.tableINFODOKLink113.KRST));
            DataSource0tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink0.PrepareNrInw(parent.parent.parent.tableINFODOKLink113.NrInw));
            DataSource0tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink0.PrepareNrInw(parent.parent.parent.tableINFODOKLink113.NrInw));

            // Re-runs the query so that HasRow and ReadRow below see results for the values just
            // bound.
            DataSource0tableStawkiWar.ReinitSource();
        }

        if (DataSource0tableStawkiWar != null) {

            // Only the first row is read, even if more match.
            if (DataSource0tableStawkiWar.HasRow(0)) {

                DataRowView DataViewRow = DataSource0tableStawkiWar.ReadRow(0);

                tableStawkiWarLink0.ReadIdentity(DataViewRow);
                tableStawkiWarLink0.ReadRok(DataViewRow);
                tableStawkiWarLink0.ReadKRST(DataViewRow);
                tableStawkiWarLink0.ReadNrInw(DataViewRow);
                tableStawkiWarLink0.ReadDSP(DataViewRow);
                tableStawkiWarLink0.ReadAmBil01(DataViewRow);
                tableStawkiWarLink0.ReadAmBil02(DataViewRow);
                tableStawkiWarLink0.ReadAmBil03(DataViewRow);
                tableStawkiWarLink0.ReadAmBil04(DataViewRow);
                tableStawkiWarLink0.ReadAmBil05(DataViewRow);
                tableStawkiWarLink0.ReadAmBil06(DataViewRow);
                tableStawkiWarLink0.ReadAmBil07(DataViewRow);
                tableStawkiWarLink0.ReadAmBil08(DataViewRow);
                tableStawkiWarLink0.ReadAmBil09(DataViewRow);
                tableStawkiWarLink0.ReadAmBil10(DataViewRow);
                tableStawkiWarLink0.ReadAmBil11(DataViewRow);
                tableStawkiWarLink0.ReadAmBil12(DataViewRow);
                tableStawkiWarLink0.ReadAmPod01(DataViewRow);
                tableStawkiWarLink0.ReadAmPod02(DataViewRow);
                tableStawkiWarLink0.ReadAmPod03(DataViewRow);
                tableStawkiWarLink0.ReadAmPod04(DataViewRow);
                tableStawkiWarLink0.ReadAmPod05(DataViewRow);
                tableStawkiWarLink0.ReadAmPod06(DataViewRow);
                tableStawkiWarLink0.ReadAmPod07(DataViewRow);
                tableStawkiWarLink0.ReadAmPod08(DataViewRow);
                tableStawkiWarLink0.ReadAmPod09(DataViewRow);
                tableStawkiWarLink0.ReadAmPod10(DataViewRow);
                tableStawkiWarLink0.ReadAmPod11(DataViewRow);
                tableStawkiWarLink0.ReadAmPod12(DataViewRow);

            }  else {
                // No row matched, so the key columns take the lookup values and every amount is
                // zeroed, and the buffer that Run writes carries this key. For example, with KRST
                // 4 and NrInw "A1" the buffer holds 4, "A1", DSP "" and all 24 AmBil and AmPod
                // amounts set to 0.
                tableStawkiWarLink0.ResetIdentity();


                tableStawkiWarLink0.Rok.Rok = parent.parent.parent.tablePrzekazywanie.RokS.Rok;
                tableStawkiWarLink0.KRST.KRST = parent.parent.parent.tableINFODOKLink113.KRST;
                tableStawkiWarLink0.NrInw.S_Indeks = parent.parent.parent.tableINFODOKLink113.NrInw;
                tableStawkiWarLink0.DSP.DSP = "";
                tableStawkiWarLink0.AmBil01.S_Kwota = 0;
                tableStawkiWarLink0.AmBil02.S_Kwota = 0;
                tableStawkiWarLink0.AmBil03.S_Kwota = 0;
                tableStawkiWarLink0.AmBil04.S_Kwota = 0;
                tableStawkiWarLink0.AmBil05.S_Kwota = 0;
                tableStawkiWarLink0.AmBil06.S_Kwota = 0;
                tableStawkiWarLink0.AmBil07.S_Kwota = 0;
                tableStawkiWarLink0.AmBil08.S_Kwota = 0;
                tableStawkiWarLink0.AmBil09.S_Kwota = 0;
                tableStawkiWarLink0.AmBil10.S_Kwota = 0;
                tableStawkiWarLink0.AmBil11.S_Kwota = 0;
                tableStawkiWarLink0.AmBil12.S_Kwota = 0;
                tableStawkiWarLink0.AmPod01.S_Kwota = 0;
                tableStawkiWarLink0.AmPod02.S_Kwota = 0;
                tableStawkiWarLink0.AmPod03.S_Kwota = 0;
                tableStawkiWarLink0.AmPod04.S_Kwota = 0;
                tableStawkiWarLink0.AmPod05.S_Kwota = 0;
                tableStawkiWarLink0.AmPod06.S_Kwota = 0;
                tableStawkiWarLink0.AmPod07.S_Kwota = 0;
                tableStawkiWarLink0.AmPod08.S_Kwota = 0;
                tableStawkiWarLink0.AmPod09.S_Kwota = 0;
                tableStawkiWarLink0.AmPod10.S_Kwota = 0;
                tableStawkiWarLink0.AmPod11.S_Kwota = 0;
                tableStawkiWarLink0.AmPod12.S_Kwota = 0;
            }
        }

        // Returns true on both branches and also when the source is null, so RowLoadData's answer
        // depends only on CurrentDataRow.
        return true;
    }

}

}
