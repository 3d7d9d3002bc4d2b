/*
 * Runs a one-row step that copies one `_od` value of the parent program into its matching `_do`
 * value, chosen by which field `FieldInp(1)` reports. `Run` pushes a new `ExecutionControl` onto
 * `FormStack.Stack` and loops through `RowLoadData`. For each loaded row it calls `RowInitialize`
 * and then `ApplicationEvents`. Afterwards it calls `Terminate` and removes the control from the
 * stack. `RowInitialize` reads and writes only fields of the shared `parent`, which is set only by
 * the one-argument constructor or `Provide`.
 */
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;


namespace ZenteNor.PlusZakres_na_wydruk_8_PROC
{
    public class F9_Przepisz
    {
        public ExecutionControl executionControl;
        /// <summary>
        /// Built over this instance; `RowInitialize` asks it for `FieldInp(1)` and for
        /// `FieldNum(n)` to decide which copy to make.
        /// </summary>
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusZakres_na_wydruk_8_PROC parent;

        public F9_Przepisz(){
            RegisterFields();
        }

        public F9_Przepisz(PlusZakres_na_wydruk_8_PROC parentControl){
            parent=parentControl;
            RegisterFields();
        }

        private void RegisterFields() {
            reflect=new FieldStack(this,false);
        }
    
        public static F9_Przepisz Provide(PlusZakres_na_wydruk_8_PROC parentControl) {
            return  new F9_Przepisz(parentControl);
        }
    
        /// <summary>
        /// Tests `FieldInp(1)` against `FieldNum(n)` for each odd `n` from 9 to 31. For example, a
        /// match with `FieldNum(15)` assigns `PAR_KRST_od` whole to `PAR_KRST_do`, while every
        /// other match copies a single member. The tests are separate ifs, so every matching branch
        /// runs.
        /// </summary>
        private void RowInitialize(){
            if(reflect.FieldInp(1)==reflect.FieldNum(9)){
                parent.PAR_Zakl_do.SY_zakladu_Z=parent.PAR_Zakl_od.SY_zakladu_Z;}
            if(reflect.FieldInp(1)==reflect.FieldNum(11)){
                parent.PAR_StanKosz_do.Konto_anal_=parent.PAR_StanKosz_od.Konto_anal_;}
            if(reflect.FieldInp(1)==reflect.FieldNum(13)){
                parent.PAR_Mat_odp_do.Konto_anal_=parent.PAR_Mat_odp_od.Konto_anal_;}
            if(reflect.FieldInp(1)==reflect.FieldNum(15)){
                parent.PAR_KRST_do=parent.PAR_KRST_od;}
            if(reflect.FieldInp(1)==reflect.FieldNum(17)){
                parent.PAR_NrInw_do.S_Indeks=parent.PAR_NrInw_od.S_Indeks;}
            if(reflect.FieldInp(1)==reflect.FieldNum(19)){
                parent.PAR_GrpMaj_do.SySlownik=parent.PAR_GrpMaj_od.SySlownik;}
            if(reflect.FieldInp(1)==reflect.FieldNum(21)){
                parent.PAR_RoMaj_do.SySlownik=parent.PAR_RoMaj_od.SySlownik;}
            if(reflect.FieldInp(1)==reflect.FieldNum(23)){
                parent.PAR_SSGW_do.SySlownik=parent.PAR_SSGW_od.SySlownik;}
            if(reflect.FieldInp(1)==reflect.FieldNum(25)){
                parent.PAR_RodzDz_do.SySlownik=parent.PAR_RodzDz_od.SySlownik;}
            if(reflect.FieldInp(1)==reflect.FieldNum(27)){
                parent.PAR_Typ_do.SySlownik=parent.PAR_Typ_od.SySlownik;}
            if(reflect.FieldInp(1)==reflect.FieldNum(29)){
                parent.PAR_DzEkspl_do.Data=parent.PAR_DzEkspl_od.Data;}
            if(reflect.FieldInp(1)==reflect.FieldNum(31)){
                parent.PAR_Wartosc_Do.S_Kwota=parent.PAR_Wartosc_Od.S_Kwota;}
        }

        public virtual void Run(){
            // creates procedure-level execution control
            this.executionControl = new ExecutionControl('M',true,true,true,true);

            // puts procedure-level execution control on a form stack
            FormStack.Stack.Add(this.executionControl);

            /////////
            // RUN //
            /////////

            for (int pass=0; this.RowLoadData(pass); pass++) {
                // Runs before `ApplicationEvents`, so the copied value is already in place when
                // events for the row are handled.
                RowInitialize();

                this.executionControl.ApplicationEvents();
            }

            Terminate();

            // removes procedure-level execution control from the form stack
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Empty virtual hook, called after the loop ends while this step's `ExecutionControl` is
        /// still on the stack.
        /// </summary>
        public virtual void Terminate(){
        }

        public virtual void CloseForm(){
        }

        /// <summary>
        /// Keeps `DisableKeys` true only while loading and resets it to false on every return path.
        /// Trace: with `CurrentDataRow` at -1, pass 0 calls `DataInitialize`, stores 0 and returns
        /// true. Pass 1 then sees 0 and returns false, so the loop body runs at most once.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber){
            executionControl.DisableKeys=true;
            bool dataInitializeResult;
            bool exit=true;

            if (executionControl.CurrentDataRow!=-1){
                // `exit` is always true here, so any `CurrentDataRow` other than -1 stops the
                // loop.
                if(exit){
                    executionControl.DisableKeys=false;
                    return false;
                }
            }

            dataInitializeResult=this.DataInitialize(RowNumber);
            // Storing the row number is what makes the next call return false.
            executionControl.CurrentDataRow=RowNumber;

            if (dataInitializeResult) {
                executionControl.DisableKeys=false;
                return true;
            }
            executionControl.DisableKeys=false;
            return false;
        }

        /// <summary>
        /// Always succeeds, so loading depends only on the `CurrentDataRow` check.
        /// </summary>
        private bool DataInitialize(int RowNumber){
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }       
    }
}
