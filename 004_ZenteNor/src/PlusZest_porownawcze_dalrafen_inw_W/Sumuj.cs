/*
 * Adds values of the current inventory record into seven groups of three accumulator fields
 * reached through a FieldStack. Run pushes an ExecutionControl, sets the counter v_licz to 0, then
 * loops RowLoadData and RowInitialize. DataInitialize loads nothing and always succeeds, so the
 * loop body runs exactly three times, with v_licz at 0, 1 and 2, and stops when v_licz reaches 3.
 * Each pass adds the same record into the slot at the group base plus v_licz.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W
{
	public class Sumuj
	{
		private const string format_v_licz = "###";
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Wydruk parent;
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		public int field_v_licz;
		public bool isDirty_v_licz;
		private System.EventHandler handlerUpdate_v_licz;
		
		public Sumuj() 
		{
			RegisterFields();
		}
		
		public Sumuj(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string Formatv_licz
		{
			get { return format_v_licz; }
		}
		
		/// <summary>
		/// The setter stores the value, marks it dirty and raises eventUpdate_v_licz only when the
		/// value changes; assigning the current value does nothing.
		/// </summary>
		public virtual int v_licz
		{
			get { return field_v_licz; }
			set
			{
				if (field_v_licz != value)
				{
					field_v_licz = value;
					isDirty_v_licz = true;
					if (handlerUpdate_v_licz != null) { handlerUpdate_v_licz(this, null); }
				}
			}
		}
		
		public virtual string v_licz_String
		{
			get { return Language.Str(v_licz, format_v_licz); }
			set { v_licz = Language.ValInt(value, format_v_licz, null, 0); }
		}
		
		public event EventHandler eventUpdate_v_licz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handlerUpdate_v_licz += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handlerUpdate_v_licz -= value; }
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Registers v_licz under "v-licz" with four delegates: the getter, the property
			// setter, a raw setter that writes field_v_licz with no dirty flag or event, and the
			// dirty-flag reader.
			reflect.Register("v-licz", null, typeof(int), 
				(() => v_licz), delegate (object val) { v_licz = (int) val; }, 
				delegate (object val) { field_v_licz = (int) val; }, 
				(() => isDirty_v_licz));
		}
		
		private void ResetDirty()
		{
			isDirty_v_licz = false;
		}
		
		public static Sumuj Provide(Wydruk parentControl)
		{
			return new Sumuj(parentControl);
		}
		
		private void TaskInitialize()
		{
			v_licz = 0;
		}
		
		/// <summary>
		/// Group bases 124, 127, 130, 133, 136, 139 and 142 are three apart, giving one slot per
		/// v_licz value. The shortage groups 133 and 136 take absolute differences only when IloSp
		/// &lt; IloKs, and the surplus groups 139 and 142 only when IloSp &gt; IloKs. For example,
		/// IloKs 5 and IloSp 3 add |IloRoznica| to 133+v_licz and 0 to 139+v_licz, while equal
		/// quantities add 0 to all four.
		/// </summary>
		private void RowInitialize()
		{
			reflect.FieldSetCurr(reflect.FieldNum(124) + v_licz, 
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(124) + v_licz), 
				parent.tableDalrafenInw.IloKs));
			reflect.FieldSetCurr(reflect.FieldNum(127) + v_licz, 
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(127) + v_licz), 
				parent.tableDalrafenInw.IloSp));
			reflect.FieldSetCurr(reflect.FieldNum(130) + v_licz, 
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(130) + v_licz), 
				parent.tableDalrafenInw.WarKs.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(133) + v_licz, 
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(133) + v_licz), 
				parent.tableDalrafenInw.IloSp < parent.tableDalrafenInw.IloKs ? Math.Abs(parent.tableDalrafenInw.IloRoznica) : 0));
			reflect.FieldSetCurr(reflect.FieldNum(136) + v_licz, 
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(136) + v_licz), 
				parent.tableDalrafenInw.IloSp < parent.tableDalrafenInw.IloKs ? Math.Abs(parent.tableDalrafenInw.WarRoznica.S_Kwota) : 0m));
			reflect.FieldSetCurr(reflect.FieldNum(139) + v_licz, 
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(139) + v_licz), 
				parent.tableDalrafenInw.IloSp > parent.tableDalrafenInw.IloKs ? Math.Abs(parent.tableDalrafenInw.IloRoznica) : 0));
			reflect.FieldSetCurr(reflect.FieldNum(142) + v_licz, 
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(142) + v_licz), 
				parent.tableDalrafenInw.IloSp > parent.tableDalrafenInw.IloKs ? Math.Abs(parent.tableDalrafenInw.WarRoznica.S_Kwota) : 0m));
			// Must come last: the slots above are chosen from v_licz before it advances, and
			// RowLoadData stops once it reaches 3.
			v_licz = v_licz + 1;
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int row = 0; RowLoadData(row); row++)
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
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool isReadCompleted;
			// Stop test: once a row has been loaded and CurrentDataRow is no longer -1, a v_licz
			// of 3 or more ends the loop. Rows 0, 1 and 2 load with v_licz at 0, 1 and 2. At row
			// 3, CurrentDataRow is 2 and v_licz is 3, so false is returned.
			bool nullExpr = v_licz >= 3;
			if (executionControl.CurrentDataRow != -1)
			{
				if (nullExpr)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			isReadCompleted = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (isReadCompleted)
			{
				// Dirty flags are cleared after each load, so isDirty_v_licz afterwards reflects
				// only changes made while the row is processed.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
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
