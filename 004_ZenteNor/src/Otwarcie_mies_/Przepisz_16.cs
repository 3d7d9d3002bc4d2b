/*
 * Copies sixteen consecutive field values from one block of the field stack into another, with v_i
 * as the running index. Run pushes an execution control onto the form stack and sets v_i to 1. It
 * then loops: RowLoadData admits a row, and RowInitialize copies one field and advances v_i. When
 * v_i passes 16, RowLoadData refuses the next row, Terminate runs and the control is popped. The
 * v_i setter marks the value dirty and fires eventUpdate_v_i only on a real change, and each row
 * load clears that flag.
 */
using System;
using KMPRuntime.Lang;
namespace ZenteNor.Otwarcie_mies_
{
    public class Przepisz_16
    {
        /// <summary>
        /// The same format renders v_i in v_i_String and parses text back into it.
        /// </summary>
        private const string format_v_i = @"###";

        public KMPRuntime.Flow.ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Writing this directly, as the third delegate registered for "v-i" does, bypasses the
        /// dirty flag and the update event.
        /// </summary>
        public int field_v_i = default(int);

        //flag indicating if variable state has changed since last store

        public bool isDirty_v_i = false;
        /// <summary>
        /// This is the invocation list behind eventUpdate_v_i, called with null event arguments.
        /// </summary>
        private EventHandler handlerUpdate_v_i;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Cz_skl_ parent;
        public Przepisz_16() { RegisterFields(); }
        public Przepisz_16(Cz_skl_ parentControl) { parent = parentControl; RegisterFields(); }
        
        
        #region CALC VARIABLES
        #region STRING VARIABLE F
        
public virtual string Formatv_i
{
get {
	
return format_v_i;
}
}
#endregion // STRING VARIABLE F
#region INTEGER v_i
public virtual int v_i
{
	get 
	{
		return field_v_i;
	}
	set
	{
		// Assigning the current value is a no-op: no dirty flag, no event.
		if (field_v_i != value)		//if variable value changed
		{
			//propagate value change to handlers
			field_v_i = value;
			isDirty_v_i = true;
			if(handlerUpdate_v_i != null) handlerUpdate_v_i(this, null);
		}
	}
}
public virtual string v_i_String 
{
	get 
	{
		return  KMPRuntime.Lang.Language.Str(v_i, format_v_i); 
	}
	set 
	{
		// Parsed text goes through the v_i setter, so a changed value is marked dirty and
		// announced like any other assignment.
		v_i = KMPRuntime.Lang.Language.ValInt(value, format_v_i, null);
	}  
}
public event EventHandler eventUpdate_v_i
{
	add {handlerUpdate_v_i += value;}
	remove {handlerUpdate_v_i -= value;}
}
#endregion // INTEGER v_i

        #endregion

        private void RegisterFields()
        {
			reflect = new FieldStack(this, false);
			
    #region Register v_i
    // Registers a getter, a setter through the property, a raw setter on the backing field and a
    // dirty query.
    reflect.Register("v-i", null, typeof(int),
        new FieldStack.GetValue(() => { return v_i; }),
        new FieldStack.SetValue((val) => { v_i = (int)val; }),
        new FieldStack.SetValue((val) => { field_v_i = (int)val; }),
        new FieldStack.IsDirty(() => { return isDirty_v_i; } )
    );
    #endregion
        }

        /// <summary>
        /// This runs after each row load, so dirtiness reflects only changes made since the last
        /// row.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_i = false;
        }


        #region ACTIVATION METHODS
        public static Przepisz_16 Provide(
            Cz_skl_ parentControl)
        {
            
            	return new Przepisz_16(parentControl);
            
        }

        #endregion

        #region LIFE CYCLE METHODS

        private void TaskInitialize()
        {
            v_i = 1;
        }

        private void RowInitialize()
        {
            
            	// For v_i 1, this copies FieldNum(259) to FieldNum(281). For v_i 16, it copies
            	// offset 15 of each block.
            	reflect.FieldSetCurr(reflect.FieldNum(281) + v_i - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(259) + v_i - 1));
            	v_i = v_i + 1;
            
        }
         public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            

            // RowNumber feeds CurrentDataRow, and the loop stops only when RowLoadData returns
            // false.
            for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++)
            {
            RowInitialize();


                // Pending application events are handled between rows.
                executionControl.ApplicationEvents();
            }

            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }



        


        #endregion


    #region RECORD PROCESSING

        /// <summary>
        /// Prepares the given row for processing and returns true,
        /// or false once the row limit has been reached.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {

            // Keys stay disabled while a row loads and are re-enabled on every return path below.
            executionControl.DisableKeys = true;
            
            bool ret;
            //row limit
            
        bool rowLimit16 = v_i > 16;
        
            // While CurrentDataRow is -1 the limit is skipped. Otherwise, v_i reaching 17 after
            // sixteen copies ends the loop.
            if (executionControl.CurrentDataRow != -1)
            {
                if (rowLimit16) 
                {
                
                    executionControl.DisableKeys = false;
                    return false;
                }
            }


            // DataInitialize returns true, so here only the row limit stops the loop.
            ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ret)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true; // successfull read
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false; // no records to process any more
            }
        }
        
        private bool DataInitialize(int RowNumber)
        {


            return true;

        }

        /// <summary>
        /// Every key is reported as unhandled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }


        

        #endregion
    }
}
