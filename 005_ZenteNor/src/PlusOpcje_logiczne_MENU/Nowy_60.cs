/*
 * Runs a row loop that needs no database. Run pushes its ExecutionControl onto the shared
 * FormStack, calls RowLoadData for each row number, and for each accepted row moves the
 * FieldStack's current field and hands control to ApplicationEvents. DataInitialize returns true,
 * so only the iteration limit of 60 in RowLoadData ends the loop; Terminate then runs and the
 * control is removed from the stack.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusOpcje_logiczne_MENU
{
	public class Nowy_60
	{
		public ExecutionControl executionControl;

		public FieldStack  reflect;

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Modyf parent;

		public Nowy_60()
		{ 
			this.RegisterFields();
		}

		public Nowy_60(Modyf parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
		}
		
		public static Nowy_60 Provide(Modyf parentControl)
		{
			return new Nowy_60(parentControl);
		}

		private void RowInitialize()
		{
			// The current field steps with the iteration count: with IterCount 1 it is
			// FieldNum(24) itself, and with IterCount 3 it is two fields further on.
			this.reflect.FieldSetCurr(this.reflect.FieldNum(24) + KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1, true);
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);

			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);

			for ( int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++ )
			{
				this.RowInitialize();

				this.executionControl.ApplicationEvents();
			}
		
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
		}
		
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm( )
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;

			bool success;

			// The limit is checked only when CurrentDataRow differs from -1, so a call made while
			// it is -1 loads a row whatever IterCount reports.
			bool fileEnd = (KMPRuntime.Lang.Runtime.IterCount(this, 0) >= 60);

			if ( this.executionControl.CurrentDataRow != -1 )
			{
				if ( fileEnd == true )
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}

			success = this.DataInitialize( RowNumber );

			this.executionControl.CurrentDataRow = RowNumber;

			if ( success == true )
			{
				this.executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				this.executionControl.DisableKeys = false;
				return false;
			}
		}

		bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys( bool sendKeyBack)
		{
		return false;
		}
	}
}
