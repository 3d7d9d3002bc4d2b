/*
 * Adds amounts from the parent's tableROB_Rozkosz into numbered field slots of reflect, once per
 * loop row. Run registers an ExecutionControl on FormStack and repeats RowLoadData then
 * RowInitialize until RowLoadData returns false. It then calls Terminate and removes the control.
 * DataInitialize always returns true, so the loop ends only through the stop check in RowLoadData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_;

namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
	public class Sumy_KOP
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Slot store used by RowInitialize; both constructors create it through RegisterFields.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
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
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
		}
		public static Sumy_KOP Provide(Wydruk parentControl)
		{
			return new Sumy_KOP(parentControl);
		}
		/// <summary>
		/// Each amount goes to slot FieldNum(n) plus IterCount minus one: with IterCount 1 it lands
		/// on FieldNum(n), with 2 on the next slot. AddObj adds the amount to that slot's current
		/// value.
		/// </summary>
		private void RowInitialize()
		{
			reflect.FieldSetCurr(reflect.FieldNum(106) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(106) + Runtime.IterCount(this) - 1), parent.tableROB_Rozkosz.AmBil.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(111) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(111) + Runtime.IterCount(this) - 1), parent.tableROB_Rozkosz.AmPod.S_Kwota));
			if((Keyboard.ConvertToBoolean(parent.parent.parent.v_PnB) == false)) {
					reflect.FieldSetCurr(reflect.FieldNum(116) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(116) + Runtime.IterCount(this) - 1), parent.tableROB_Rozkosz.AmNKUP.S_Kwota));
			}
			// With v_PnB true, AmNKUP goes to one side by comparing AmBil and AmPod. For AmBil
			// 100, AmPod 80 and AmNKUP 5, slot 116 gains 5 and slot 121 gains 0. Equal amounts add
			// to neither slot.
			if((Keyboard.ConvertToBoolean(parent.parent.parent.v_PnB) == true)) {
					reflect.FieldSetCurr(reflect.FieldNum(116) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(116) + Runtime.IterCount(this) - 1), ((Keyboard.ConvertToBoolean((parent.tableROB_Rozkosz.AmBil.S_Kwota > parent.tableROB_Rozkosz.AmPod.S_Kwota)) ? (parent.tableROB_Rozkosz.AmNKUP.S_Kwota) : (0)))));
					reflect.FieldSetCurr(reflect.FieldNum(121) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(121) + Runtime.IterCount(this) - 1), ((Keyboard.ConvertToBoolean((parent.tableROB_Rozkosz.AmBil.S_Kwota < parent.tableROB_Rozkosz.AmPod.S_Kwota)) ? (parent.tableROB_Rozkosz.AmNKUP.S_Kwota) : (0)))));
			}
		}
		public virtual void Run()
		{
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			int rowNumber = 0;
			while(RowLoadData(rowNumber))
			{
				RowInitialize();
				executionControl.ApplicationEvents();
				rowNumber++;
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
		}
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}


		/// <summary>
		/// DisableKeys stays set while a row loads and is cleared on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool escExit = (Runtime.IterCount(this, 0) >= 5);
			escExit = escExit || Keyboard.PoolEscKey();
			// The stop check is skipped while CurrentDataRow is -1. Otherwise an IterCount of 5 or
			// more, or a pending Esc key, ends the loop before DataInitialize runs.
			if(executionControl.CurrentDataRow != -1)
			{
				if(escExit == true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			// Set even when DataInitialize fails, so every later call goes through the stop check.
			this.executionControl.CurrentDataRow = RowNumber;
			if(result == true)
			{
				executionControl.DisableKeys = false;
				return true;
			}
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
