/*
 * Steps a date in the parent's v_data from parent.parent's PAR_Data_BO onward, running an LW task
 * for each step and advancing the date with Dates.Add until it passes PAR_Data_BZ. Run keeps its
 * ExecutionControl on FormStack for the whole loop. RowLoadData decides whether another row
 * exists, and RowInitialize does that row's work.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;

namespace ZenteNor.Nowa_warstwa
{
public class Zapisz
{
	//field
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public ParPKOdpis333 parent;
	public LW TaskLW;

	//constructor
	public Zapisz() { RegisterFields(); }
	public Zapisz( ParPKOdpis333 parentControl ) { parent = parentControl; RegisterFields(); }
	private void RegisterFields()
	{
		reflect = new FieldStack( this, false );
	}

	//provide
	public static Zapisz Provide( ParPKOdpis333 parentControl )
	{
		return new Zapisz( parentControl );
	}

	//proc
	private void TaskInitialize()
	{
		parent.v_data.Data = parent.parent.PAR_Data_BO.Data;
	}
	private void RowInitialize()
	{
		// Each row replaces TaskLW, so Terminate, CloseForm and ProcessKeys reach only the last
		// row's LW.
		TaskLW = LW.Provide( this );
		TaskLW.Run();
		parent.v_data.Data = Dates.Add( parent.v_data.Data, 0, 1, 0 );
	}

	//flow
	public virtual void Run()
	{
		executionControl = new ExecutionControl( 'M', true, true, true, true );
		FormStack.Stack.Add( executionControl );

		TaskInitialize();
		for( int RowNumber=0; RowLoadData( RowNumber ); RowNumber++ )
		{
			RowInitialize();
			executionControl.ApplicationEvents();
		}
		Terminate();
		
		FormStack.Stack.Remove( executionControl );
	}

	public virtual void Terminate()
	{
		
		if( TaskLW != null ) { TaskLW.Terminate(); }
		
	}

	public virtual void CloseForm()
	{
		
		if( TaskLW != null ) { TaskLW.CloseForm(); }
		
	}

	public virtual bool RowLoadData( int RowNumber )
	{
		executionControl.DisableKeys = true;
		
		bool DataOK;
		// Checked before each row, so a date equal to PAR_Data_BZ still runs and the loop stops
		// once the date moves beyond it.
		bool PastKeyChange = parent.v_data.Data > parent.parent.PAR_Data_BZ.Data;
		// The end check applies only after CurrentDataRow has moved off -1.
		if( executionControl.CurrentDataRow != -1 ) {
			if( PastKeyChange ) { executionControl.DisableKeys = false; return false; }
		}
		DataOK = DataInitialize( RowNumber );
		executionControl.CurrentDataRow = RowNumber;
		
		if( DataOK ) { executionControl.DisableKeys = false; return true; }
		executionControl.DisableKeys = false; return false;
	}
	private bool DataInitialize( int RowNumber )
	{
		return true;
	}

	public virtual bool ProcessKeys( bool sendKeyBack )
	{
		
		if( TaskLW != null ) { TaskLW.ProcessKeys( sendKeyBack ); }
		// Returns false whatever LW does with the key.
		return false;
		
	}

}
}
