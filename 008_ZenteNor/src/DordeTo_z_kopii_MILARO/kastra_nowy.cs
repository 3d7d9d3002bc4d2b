/*
 * Runs the same AMNKaSTra read-and-apply loop as KASTRA_kasuj. Rok and Miesiac still come from
 * tablePrzekazywanieLink13, now reached three parent levels up, but KRST and NrInw come from
 * tableINFODOKLink25 at that same level. Run registers an ExecutionControl on FormStack, builds
 * the filtered source, loads rows by index into the shared tableAMNKaSTra fields and applies
 * Insert, Update or Delete per mode flag. RowLoadData lets the loop load at most one row, and
 * Terminate and CloseForm are empty.
 */
using KMPRuntime.Flow;
using KMPRuntime.Database;
using System.Data;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.DordeTo_z_kopii_MILARO;
using KMPRuntime.Lang;
using System.Windows.Forms;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
public class KASTRA_Nowy
{
	
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public KASTRA_kasuj parent;
	public TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
	/// <summary>
	/// Null when GetSource returns null, in which case DataInitialize reports no rows outside
	/// create mode.
	/// </summary>
	public DataEngine DataSourcetableAMNKaSTra;

	public KASTRA_Nowy() 
	{
		RegisterFields();
	}
	
	public KASTRA_Nowy(KASTRA_kasuj parentControl) 
	{
		this.parent = parentControl;
		RegisterFields();
	}

	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableAMNKaSTra.RegisterRok(reflect);
		tableAMNKaSTra.RegisterMiesiac(reflect);
		tableAMNKaSTra.RegisterKRST(reflect);
		tableAMNKaSTra.RegisterNrInw(reflect);
	}
	
	private void ResetDirty()
	{
		tableAMNKaSTra.ResetDirty();
	}
	
	public static KASTRA_Nowy Provide(KASTRA_kasuj parentControl) 
	{
		return new KASTRA_Nowy(parentControl);
	}

	

	

	

	

	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();
		tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw");
		tableAMNKaSTra.CreateTable();
		tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		tableAMNKaSTra.SetOrder(executionControl.IsCustomSort? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
		DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
		if ( DataSourcetableAMNKaSTra != null)
		{
			DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.parent.tablePrzekazywanieLink13.Rok.Rok));
			DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.parent.tablePrzekazywanieLink13.Rok.Rok));
			DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
			DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
			DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.parent.tableINFODOKLink25.KRST));
			DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.parent.tableINFODOKLink25.KRST));

			DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.parent.tableINFODOKLink25.NrInw));
			DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.parent.tableINFODOKLink25.NrInw));

			DataSourcetableAMNKaSTra.InitSource();
		}
		
	}

	public virtual void Run() 
	{
		
		executionControl = new ExecutionControl('D', true, true, true, true);
		FormStack.Stack.Add(executionControl);
	
		InitDatabase();
		
		//Main data loop
		for(int rowNumber=0; RowLoadData(rowNumber); rowNumber++, executionControl.ApplicationEvents())
		{
			// As in the parent loop, the mode checks are independent, so every set flag applies to
			// the current row.
			if ( executionControl.IsCreateMode) 
			{
					
					tableAMNKaSTra.Insert();
					
			}
			if ( executionControl.IsUpdateMode) 
			{
					
					tableAMNKaSTra.Update();
					
			}
			if ( executionControl.IsDeleteMode) 
			{
					
					tableAMNKaSTra.Delete();
					

			}
			
			
		}
		
		
		// There is no TaskFinalize step here, and Terminate is empty, so the run ends by removing
		// executionControl from FormStack.
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	
	
	public virtual void Terminate() 
	{
	}
	
	public virtual void CloseForm() 
	{
	}

	
	
	/// <summary>
	/// isEmpty is fixed at true, so any call made while CurrentDataRow is not -1 returns false
	/// without reading. A first call that gets through stores 0 in CurrentDataRow, so the next call
	/// stops the loop. The body therefore runs at most once, unless CurrentDataRow is reset to -1
	/// in between.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool status;
		bool isEmpty = true;
		if ( executionControl.CurrentDataRow!= -1)
		{
			if ( isEmpty )
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		status = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		if ( status ) 
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		else 
		{
		
		ResetDirty();
		executionControl.DisableKeys = false;
		}
		return false;
	}
	
	/// <summary>
	/// Outside create mode, returns false with no source or no row at RowNumber; otherwise it
	/// copies the identity and four columns. In create mode it blanks them to 0 and "" and returns
	/// true without touching the source.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		
		if (! executionControl.IsCreateMode)
		{
			tableAMNKaSTra.ResetIdentity();
			if ( DataSourcetableAMNKaSTra == null)
			{
				return false;
			}
			else
			{
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					return false;
				}
				else
				{
					DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
					tableAMNKaSTra.ReadIdentity(row);
					tableAMNKaSTra.ReadRok(row);
					tableAMNKaSTra.ReadMiesiac(row);
					tableAMNKaSTra.ReadKRST(row);
					tableAMNKaSTra.ReadNrInw(row);
				}
			}
		}
		else
		{
			tableAMNKaSTra.ResetIdentity();
			tableAMNKaSTra.Rok = 0;
			tableAMNKaSTra.Miesiac = 0;
			tableAMNKaSTra.KRST = 0;
			tableAMNKaSTra.NrInw = "";
		}
		return true;
	}
	
	
	/// <summary>
	/// Has no child to forward to and always returns false.
	/// </summary>
	public virtual bool ProcessKeys( bool sendKeyBack)
	{

		return false;
	}
}
}
