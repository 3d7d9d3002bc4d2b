/*
 * Copies a run of field values from one registry position to another, one value per pass, inside
 * the LinkWrite_1 row before that row is written. Run loops RowLoadData and RowInitialize.
 * DataInitialize loads nothing and returns true, so only the iteration count ends the loop, once
 * Runtime.IterCount reaches 25. Terminate and CloseForm do nothing, and ProcessKeys returns false.
 */
namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

public class Przepisz_25 {

    public ExecutionControl executionControl;
    public FieldStack reflect;

    //-----------------------------
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public LinkWrite_1 parent;

    //------------------------------------------
    private void    RegisterFields(){

        reflect = new FieldStack(this, false);

    }



    //----------------------------------
    public Przepisz_25() {

            RegisterFields();
    }

    //--------------------------------
    public Przepisz_25(LinkWrite_1 parentControl) {

            parent = parentControl;

            RegisterFields();
    }

    //----------------------------------
    public virtual void     CloseForm() {}

    public static Przepisz_25  Provide(LinkWrite_1 parentControl) {

    return new Przepisz_25(parentControl);
    }

        //-------------------
	public virtual void     Run() {

        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);


            for (int ___currentRow= 0; RowLoadData(___currentRow); ___currentRow++) {

                RowInitialize();

                executionControl.ApplicationEvents();
            }

            Terminate();


        FormStack.Stack.Remove(executionControl);
	}

    //---------------
    public  virtual   void     Terminate() {


    }

    private void    RowInitialize(){
        // The offset is the iteration count minus one. If the count is 1 on the first pass, that
        // pass copies FieldNum(233) into FieldNum(261), and pass 3 copies FieldNum(233)+2 into
        // FieldNum(261)+2.
        reflect.FieldSetCurr(reflect.FieldNum(261) + Runtime.IterCount(this, 0) -1, reflect.FieldGetCurr<object>(reflect.FieldNum(233) + Runtime.IterCount(this, 0) -1));
    }

    //-------------------------
    public virtual bool     RowLoadData(int RowNumber) {

        executionControl.DisableKeys = true;

        bool DataWasRead;
        // The limit applies only after the first load, because the check below is skipped while
        // CurrentDataRow is -1.
        bool RowWasNotLoaded = (Runtime.IterCount(this, 0) >= 25);

        if (executionControl.CurrentDataRow != -1) {

                if (RowWasNotLoaded) {
                    executionControl.DisableKeys = false;
                    return false;
                }
        }

        // Returns true, so once past the count check every call continues the loop.
        DataWasRead = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;

        if (DataWasRead) {


            executionControl.DisableKeys = false;

            return true;
        }


        executionControl.DisableKeys = false;

        return false;
    }

    //----------------------
    private bool DataInitialize(int RowNumber) {



        // There is no data to read here; returning true leaves the stop decision to the count
        // check in RowLoadData.
        return true;
    }
    //-------------------------
    public virtual bool     ProcessKeys(bool sendKeyBack) {

        return false;
    }

}

}
