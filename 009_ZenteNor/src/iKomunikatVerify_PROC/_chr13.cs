/*
 * Replaces each "&" in the parent's Pytania_sep_ with the character of code 10, one per loop pass,
 * until SIndexOf finds no "&". Run pushes an ExecutionControl onto FormStack, loops RowLoadData
 * then RowInitialize, calls Terminate, then pops the control.
 */
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iKomunikatVerify_PROC
{
	public class _chr13
	{

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public iKomunikatVerify_PROC parent;

		public _chr13() 
		{
			RegisterFields();
		}

		public _chr13(iKomunikatVerify_PROC parentControl) 
		{
			parent = parentControl;
			RegisterFields();
		}

		void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static _chr13 Provide(iKomunikatVerify_PROC parentControl)
		{
			return new _chr13(parentControl);
		}

		void RowInitialize()
		{
			// Keeps the text before the first "&" and at most 200 characters after it, so longer
			// tails are cut. For example, "a&b&c" becomes "a", the code-10 character, then "b&c".
			parent.Pytania_sep_ = (((Strings.SSubstring(parent.Pytania_sep_, 1, Strings.SIndexOf(parent.Pytania_sep_, "&") - 1) + Language.ToOldChar(10)) + Strings.SSubstring(parent.Pytania_sep_, Strings.SIndexOf(parent.Pytania_sep_, "&") + 1, 200)));
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// DataInitialize always returns true, so the loop ends only through the end-of-record
			// check in RowLoadData.
			for (int i = 0; RowLoadData(i); i++)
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
			bool IsRecord;
            bool IsEndOfRecord = (Strings.SIndexOf(parent.Pytania_sep_, "&") == 0);
			// While CurrentDataRow is -1 the end check is skipped, so the first pass runs even
			// when no "&" is present.
			if (executionControl.CurrentDataRow != -1)
			{
				if (IsEndOfRecord)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			IsRecord = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (IsRecord)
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

		bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
