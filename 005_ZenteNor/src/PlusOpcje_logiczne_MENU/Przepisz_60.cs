/*
 * Copies field values slot by slot while running inside the parent Zapis. Each pass of Run asks
 * RowLoadData whether to continue, then RowInitialize copies one FieldStack slot to another at an
 * offset from Runtime.IterCount, then ExecutionControl handles application events. The
 * ExecutionControl made in Run stays on FormStack.Stack for the whole loop and is removed
 * afterwards. RowLoadData reads and updates that control, so it must not be called before Run has
 * created it.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Database;
namespace ZenteNor.PlusOpcje_logiczne_MENU
{
    public class Przepisz_60 {
        [ParentProgram(false,true)]
        public Zapis parent;
        public Przepisz_60()
        {
            RegisterFields();
        }
        public Przepisz_60(Zapis parentControl){
            parent=parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Register all fields and variables in Fieldstack
        /// </summary> 
        private void RegisterFields()
        {
            reflect = new FieldStack(this,false);
        }
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public FieldStack Reflect{
            get{return reflect;}
        }

        /// <summary>
        /// Provider Method
        /// </summary> 
        public static Przepisz_60 Provide(Zapis parentControl)
        {
            return new Przepisz_60(parentControl);
        }

        /// <summary>
        /// Execute Subtasks from RowInitialize
        /// </summary> 
        private void RowInitialize()
        {
            // Reads the slot at FieldNum(24) plus the iteration offset and writes it to the slot
            // at FieldNum(89) plus the same offset. The minus one makes the offset zero-based: if
            // Runtime.IterCount(this,0) returns 3, the value moves from FieldNum(24)+2 to
            // FieldNum(89)+2.
            reflect.FieldSetCurr(reflect.FieldNum(89)+Runtime.IterCount(this,0)-1, reflect.FieldGetCurr<object>(reflect.FieldNum(24)+Runtime.IterCount(this,0)-1));
        }


        /// <summary>
        /// Run the Database-Handler
        /// </summary> 
        public virtual void Run()
        {
            executionControl=new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                //ApplicationEvents
                executionControl.ApplicationEvents();
            }
                Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate(){
        }
        public virtual void CloseForm(){
        }

        /// <summary>
        /// Load Row of data
        /// </summary> 
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys=true;
            bool result;
            // While CurrentDataRow is still -1 this check is skipped. Once a row has been
            // recorded, each later call returns false as soon as Runtime.IterCount(this,0) is 60
            // or more.
            bool stop=Runtime.IterCount(this,0) >= 60;
            if (executionControl.CurrentDataRow != -1){
                if (stop){
                    executionControl.DisableKeys=false;
                    return false;
                }
            }
            result=DataInitialize(RowNumber);
            // CurrentDataRow is recorded before the result is checked, so the stop check applies
            // from the next call on.
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                executionControl.DisableKeys=false;
                return true;
            }
            executionControl.DisableKeys=false;
            return false;
        }

        /// <summary>
        /// Initialize Databases with data
        /// </summary> 
        private bool DataInitialize(int RowNumber)
        {
            // Always succeeds, so the count check in RowLoadData is what ends Run's loop.
            return true;
        }

        /// <summary>
        /// Process key pressed
        /// </summary> 
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
