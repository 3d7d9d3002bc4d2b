/*
 * Adds amounts from the parent Wydruk's tableROB_Rozkosz into numbered accumulator fields, using
 * two near-identical row-loop classes. Run registers a new ExecutionControl on FormStack and calls
 * RowLoadData before each pass. Each pass runs RowInitialize, which adds the amounts into fields
 * picked by the current iteration count, and then pumps application events. The v_PnB flag, three
 * parents up, picks which amounts reach fields 110 and 115. Terminate runs and the control is
 * removed from FormStack only after RowLoadData returns false.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
		public class Sumy
		{
			/// <summary>
			/// Replaced on every Run call; RowLoadData reads and sets its CurrentDataRow and
			/// toggles DisableKeys around each load.
			/// </summary>
			public ExecutionControl executionControl;
			/// <summary>
			/// Built by RegisterFields in both constructors; RowInitialize reads and writes the
			/// accumulator fields through it.
			/// </summary>
			public FieldStack reflect;

			[KMPRuntime.Attribute.ParentProgram(false,true)]
			public Wydruk parent;
			
			public Sumy()
			{
				RegisterFields();
			}
			public Sumy(Wydruk parentControl)
			{
				parent = parentControl;
				RegisterFields();
			}
			private void RegisterFields()
			{
				reflect = new FieldStack(this, false);
			}
			public static Sumy Provide(Wydruk parentControl)
			{
				return new Sumy(parentControl);
			}
			private void RowInitialize()
			{
				// The slot is FieldNum(base) plus the iteration count minus one, so a count of 3
				// targets FieldNum(100)+2; fields 100 and 105 collect AmBil and AmPod regardless
				// of v_PnB.
				reflect.FieldSetCurr(reflect.FieldNum(100)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(100)+Runtime.IterCount(this,0)-1), parent.tableROB_Rozkosz.AmBil.S_Kwota));
				reflect.FieldSetCurr(reflect.FieldNum(105)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(105)+Runtime.IterCount(this,0)-1), parent.tableROB_Rozkosz.AmPod.S_Kwota));
				// The two tests are complementary, so field 110 receives exactly one source per
				// pass.
				if ( !parent.parent.parent.v_PnB )
				{
					reflect.FieldSetCurr(reflect.FieldNum(110)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(110)+Runtime.IterCount(this,0)-1), parent.tableROB_Rozkosz.AmNKUP.S_Kwota));
				}
				if ( parent.parent.parent.v_PnB )
				{
					// With v_PnB set, field 110 takes Kol8 instead of AmNKUP, and field 115 is
					// filled only in this branch.
					reflect.FieldSetCurr(reflect.FieldNum(110)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(110)+Runtime.IterCount(this,0)-1), parent.tableROB_Rozkosz.Kol8.S_Kwota));
					reflect.FieldSetCurr(reflect.FieldNum(115)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(115)+Runtime.IterCount(this,0)-1), parent.tableROB_Rozkosz.Kol9.S_Kwota));
				}
			}
			public virtual void Run()
			{
				executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
				FormStack.Stack.Add(executionControl);
				// DataInitialize always returns true, so the loop stops only when RowLoadData's
				// full-stop test fires.
				for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++)
				{
					RowInitialize();
					executionControl.ApplicationEvents();
				}
				Terminate();
				FormStack.Stack.Remove(executionControl);
			}
			public virtual void Terminate()
			{
			}
			public virtual void CloseForm()
			{
				return ;
			}
			public virtual bool RowLoadData(int RowNumber)
			{
				executionControl.DisableKeys = true;
				bool loadData;
				// A full stop is requested once the iteration count reaches 5 or Esc is pending.
				bool fullStop = Runtime.IterCount(this,0)>=5;
				fullStop = fullStop || Keyboard.PoolEscKey() ;
				// The stop test is skipped while CurrentDataRow is -1.
				if ( executionControl.CurrentDataRow != -1 )
				{
					if ( fullStop )
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
				loadData = DataInitialize(RowNumber);
				// Recorded after the load, so later calls see a row number other than -1 and apply
				// the stop test.
				executionControl.CurrentDataRow = RowNumber;
				if ( loadData )
				{
					// Every return path clears DisableKeys, so keys are disabled only during the
					// load itself.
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
				return true;
			}
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				return false;
			}
		}
		/// <summary>
		/// Follows the same run loop as Sumy; only the v_PnB branch of RowInitialize differs.
		/// </summary>
		public class Sumy_KOP
		{
			public ExecutionControl executionControl;
			public FieldStack reflect;

			[KMPRuntime.Attribute.ParentProgram(false,true)]
			public Wydruk parent;
			
			public Sumy_KOP()
			{
				RegisterFields();
			}
			public Sumy_KOP(Wydruk parentControl)
			{
				parent = parentControl;
				RegisterFields();
			}
			private void RegisterFields()
			{
				reflect = new FieldStack(this, false);
			}
			public static Sumy_KOP Provide(Wydruk parentControl)
			{
				return new Sumy_KOP(parentControl);
			}
			private void RowInitialize()
			{
				reflect.FieldSetCurr(reflect.FieldNum(100)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(100)+Runtime.IterCount(this,0)-1), parent.tableROB_Rozkosz.AmBil.S_Kwota));
				reflect.FieldSetCurr(reflect.FieldNum(105)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(105)+Runtime.IterCount(this,0)-1), parent.tableROB_Rozkosz.AmPod.S_Kwota));
				if ( !parent.parent.parent.v_PnB )
				{
					reflect.FieldSetCurr(reflect.FieldNum(110)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(110)+Runtime.IterCount(this,0)-1), parent.tableROB_Rozkosz.AmNKUP.S_Kwota));
				}
				if ( parent.parent.parent.v_PnB )
				{
					// AmNKUP goes to field 110 only when AmBil exceeds AmPod; with AmBil 500,
					// AmPod 300 and AmNKUP 200, field 110 gains 200 and field 115 gains 0.
					reflect.FieldSetCurr(reflect.FieldNum(110)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(110)+Runtime.IterCount(this,0)-1), ((parent.tableROB_Rozkosz.AmBil.S_Kwota>(parent.tableROB_Rozkosz.AmPod.S_Kwota))?(parent.tableROB_Rozkosz.AmNKUP.S_Kwota ): (0))));
					// The mirror case sends AmNKUP to field 115 when AmBil is below AmPod; when
					// the two are equal, neither field gains anything.
					reflect.FieldSetCurr(reflect.FieldNum(115)+Runtime.IterCount(this,0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(115)+Runtime.IterCount(this,0)-1), ((parent.tableROB_Rozkosz.AmBil.S_Kwota<(parent.tableROB_Rozkosz.AmPod.S_Kwota))?(parent.tableROB_Rozkosz.AmNKUP.S_Kwota ): (0))));
				}
			}
			public virtual void Run()
			{
				executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
				FormStack.Stack.Add(executionControl);
				// Ends by the same full-stop rule as Sumy.Run, since this DataInitialize also
				// always returns true.
				for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++)
				{
					RowInitialize();
					executionControl.ApplicationEvents();
				}
				Terminate();
				FormStack.Stack.Remove(executionControl);
			}
			public virtual void Terminate()
			{
			}
			public virtual void CloseForm()
			{
				return ;
			}
			public virtual bool RowLoadData(int RowNumber)
			{
				executionControl.DisableKeys = true;
				bool loadData;
				bool fullStop = Runtime.IterCount(this,0)>=5;
				fullStop = fullStop || Keyboard.PoolEscKey() ;
				if ( executionControl.CurrentDataRow != -1 )
				{
					if ( fullStop )
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
				loadData = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				if ( loadData )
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
				return true;
			}
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				return false;
			}
		}
}
