/*
 * Builds parent.parent.v_mies_sez_12 by concatenating the parent's twelve month values v_I through
 * v_XII in month order. Run pushes an ExecutionControl and loops through RowLoadData and
 * RowInitialize, then removes it. If CurrentDataRow starts at -1, the first RowLoadData call
 * records row 0 and returns true, and the next returns false, so the string is built exactly once.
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
	/// _12MiesSez
	/// </summary>
	public class _12MiesSez
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusEdycja parent;

		public _12MiesSez()
		{
			RegisterFields();
		}

		public _12MiesSez(PlusEdycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static _12MiesSez Provide(PlusEdycja parentControl)
		{
			return new _12MiesSez(parentControl);
		}

		#region Procedures

		private void RowInitialize()
		{
			// Plain string concatenation from v_I to v_XII. For example, if v_I is "N" and the
			// other eleven are "C", the result is "NCCCCCCCCCCC".
			parent.parent.v_mies_sez_12 = parent.v_I + parent.v_II + parent.v_III + parent.v_IV + parent.v_V + parent.v_VI + parent.v_VII + parent.v_VIII + parent.v_IX + parent.v_X + parent.v_XI + parent.v_XII;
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

			// After any row has been recorded, the call always returns false; this is the only
			// exit condition, since DataInitialize always returns true.
			if (executionControl.CurrentDataRow != -1)
			{
				if (true)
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
