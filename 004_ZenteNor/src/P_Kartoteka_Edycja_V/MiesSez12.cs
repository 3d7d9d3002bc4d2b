/*
 * Spreads the twelve-character month string parent.parent.v_mies_sez_12 over consecutive fields of
 * this object's FieldStack, one character per pass. Run pushes an ExecutionControl and then
 * alternates RowLoadData with RowInitialize, which copies the character for the current
 * Runtime.IterCount. No data source is read and DataInitialize always succeeds, so only the
 * iteration count ends the loop.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Array = System.Array;
using Control = System.Windows.Forms.Control;
using DateTimeFormatInfo = System.Globalization.DateTimeFormatInfo;
using Stream = System.IO.Stream;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	/// <summary>
	/// MiesSez12
	/// </summary>
	public class MiesSez12
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusEdycja parent;

		public MiesSez12()
		{
			RegisterFields();
		}

		public MiesSez12(PlusEdycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static MiesSez12 Provide(PlusEdycja parentControl)
		{
			return new MiesSez12(parentControl);
		}

		#region Procedures

		private void RowInitialize()
		{
			// For iteration count n, takes one character of v_mies_sez_12 starting at position n
			// and writes it to the field numbered reflect.FieldNum(91) + n - 1. Successive passes
			// therefore fill successive fields in month order.
			reflect.FieldSetCurr(reflect.FieldNum(91) + Runtime.IterCount(this) - 1, Strings.SSubstring(parent.parent.v_mies_sez_12, Runtime.IterCount(this), 1));
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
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

		#endregion


		#region Data

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// The count test applies only after the first row has set CurrentDataRow. From then
			// on, the loop ends once Runtime.IterCount reaches 12.
			bool whileEndCondition = Runtime.IterCount(this) >= 12;

			if (executionControl.CurrentDataRow != -1)
			{
				if (whileEndCondition)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if (result)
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

		#endregion


		#region Screen

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

		#endregion
	}
}
