/*
 * Steps a date through a range one Dates.Add increment at a time and runs the SprNagInw task once
 * for each step. Run registers its ExecutionControl on FormStack and then loops: RowLoadData
 * decides whether another step is allowed, and RowInitialize runs the task and advances the date.
 * The date, v_aktdata, belongs to the parent Spr_NagInw, which seeds it from Data_BO before
 * calling Run. The loop stops once the date is later than the parent's Data_BZ, or once the
 * grandparent Usun's v_jest_inwentaryzacj flag is true.
 */
using RalsaDex;
using ZenteNor.Const;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
namespace ZenteNor.PlusSRodzInw_SL {
    public class R_M {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        //### parent
        [ParentProgram(false, true)]
        public ZenteNor.PlusSRodzInw_SL.Spr_NagInw parent;

        //###tasks
        public ZenteNor.PlusSRodzInw_SL.SprNagInw TaskSprNagInw;

        // Konstruktory
        public R_M() {
            RegisterFields();
        }
        public R_M(ZenteNor.PlusSRodzInw_SL.Spr_NagInw parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        void RegisterFields() {
            //###reflectinit
            reflect = new FieldStack(this, false);
        }

        public static R_M Provide(ZenteNor.PlusSRodzInw_SL.Spr_NagInw parentControl) {
            return new R_M(parentControl);
        }
        void RowInitialize() {

            // A new SprNagInw is provided on every step and replaces the previous reference, so
            // Terminate and CloseForm reach only the last one.
            TaskSprNagInw = ZenteNor.PlusSRodzInw_SL.SprNagInw.Provide(this);
            TaskSprNagInw.Run();
            // The result is written back into the parent's v_aktdata, so the next RowLoadData
            // compares the advanced value against Data_BZ.
            parent.v_aktdata.Data = Dates.Add(parent.v_aktdata.Data, 0, 1, 0);

        }

        public virtual void Run() {
            // start main body
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control is added before the loop and removed only after Terminate, so it stays
            // on FormStack while every step's task runs.
            FormStack.Stack.Add(executionControl);
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++) {
                // start of formbody
                RowInitialize();
                // end of formbody 
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            // start Terminate of program
            if (TaskSprNagInw != null) {
                TaskSprNagInw.Terminate();
            }
            // end of program
        }
        public virtual void CloseForm() {
            // start CloseForm
            if (TaskSprNagInw != null) {
                TaskSprNagInw.CloseForm();
            }
            // end CloseForm
        }
        //end of main body

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // The exit test sees the date as left by the previous step's advance. It is skipped
            // while CurrentDataRow is -1, so a first step runs even when the starting date already
            // lies past Data_BZ.
            bool dataToLoad, exitFromForm = (parent.v_aktdata.Data > parent.tableAMParAmorLink0.Data_BZ) || parent.parent.v_jest_inwentaryzacj;
            // check for end of query

            if (executionControl.CurrentDataRow != -1) {
                if (exitFromForm) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            dataToLoad = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            if (dataToLoad) {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        bool DataInitialize(int RowNumber) {
            // Always returns true, so only the exit test in RowLoadData ends the loop.
            return true;
        }
        //RowExecute end


        //end of rowloaddata 
        public virtual bool ProcessKeys(bool sendKeyBack) {

            if (TaskSprNagInw != null) {
                TaskSprNagInw.ProcessKeys(sendKeyBack);
            }

            return false;
        }
    }
}
