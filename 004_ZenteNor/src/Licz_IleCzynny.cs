/*
 * Adds to parent.v_ile_czynny the number of true booleans among consecutive FieldStack positions
 * starting at FieldNum(257), taking one position per loop pass. If the total is still 0 at the
 * end, it is set to 12. Run loops RowLoadData and RowInitialize, then calls TaskFinalize before
 * Terminate.
 */
using System;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace  ZenteNor
{
	namespace Otwarcie_mies_
	{
	public class Licz_IleCzynny
		{
		 public ExecutionControl executionControl;
		 public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false,true)]
			 public  Stan_BZ parent;
		 public Licz_IleCzynny()
         {
             this.RegisterFields();
         }
         public Licz_IleCzynny(Stan_BZ parentControl)
         {
             parent = parentControl;
             this.RegisterFields();
         }
         private void RegisterFields()
         {
            reflect = new FieldStack(this);
         }
         public static Licz_IleCzynny Provide(Stan_BZ parentControl)
         {
             return new Licz_IleCzynny(parentControl);
         }
         private void TaskFinalize()
         {
			{
			// A total of 0 after the loop is replaced by 12.
			if (parent.v_ile_czynny == 0)
			{
			parent.v_ile_czynny = 12;
			}
			}
		 }
         private void RowInitialize()
         {
			{
			// The position read is FieldNum(257) + IterCount - 1: with IterCount 1 this is
			// FieldNum(257) itself, and with IterCount 3 it is two places later. A true value adds
			// 1 and false adds 0, on top of whatever v_ile_czynny already held.
			parent.v_ile_czynny = parent.v_ile_czynny + (reflect.FieldGetCurr<bool>(reflect.FieldNum(257) + Runtime.IterCount((this), 0) - 1) ? 1 : 0);
			}
         }
         public virtual void Run()
         {
             {
                 int RowNumber = 0;
                 executionControl = new ExecutionControl('M', true, true, true, true);
                 FormStack.Stack.Add(executionControl);
                 for (RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
                 {
                     RowInitialize();

                     executionControl.ApplicationEvents();
                 }
                 TaskFinalize();
                 Terminate();
                 FormStack.Stack.Remove(executionControl);
             }
         }
		 public virtual void Terminate()
         {
         }
         public virtual void CloseForm()
         {
         }
		 public virtual bool RowLoadData(int RowNumber)
         {
             executionControl.DisableKeys = true;
             bool rtn;
             // Once IterCount reaches 12, any call after the first load returns false; the first
             // call is only gated when CurrentDataRow is not -1.
             bool exlock = (Runtime.IterCount((this), 0)) >= 12;
             if ((executionControl.CurrentDataRow != -1))
             {
                 if (exlock)
                 {
                     executionControl.DisableKeys = false;
                     return false;
                 }
             }
             rtn = DataInitialize(RowNumber);
             executionControl.CurrentDataRow = RowNumber;
             if (rtn == true)
             {
                 executionControl.DisableKeys = false;
                 return true;
             }
             else
             {
                 executionControl.DisableKeys = false;
                 return false;
             }
         }
         private bool DataInitialize(int RowNumber)
         {
            // No data is read, so this always succeeds and the exlock test alone bounds the loop.
            return true;
         }
		 public virtual bool ProcessKeys(bool sendKeyBack)
         {
             return false;
         }
		} // Licz_IleCzynny
	} // Otwarcie_mies_
} // AMor
