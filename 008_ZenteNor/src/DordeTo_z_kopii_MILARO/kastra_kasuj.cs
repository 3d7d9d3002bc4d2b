/*
 * Reads the AMNKaSTra rows whose Rok and Miesiac match tablePrzekazywanieLink13 two parent levels
 * up and whose KRST matches v_KRST there, optionally narrowed by v_NrInw. It applies Insert,
 * Update or Delete to each row according to the execution-control mode flags. Run registers an
 * ExecutionControl on FormStack and builds the filtered source in InitDatabase, then pulls rows by
 * index through RowLoadData and DataInitialize into the shared tableAMNKaSTra fields. After the
 * loop, TaskFinalize may start a KASTRA_Nowy child, and Terminate, CloseForm and ProcessKeys
 * forward to that child when it exists.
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
public class KASTRA_kasuj
{
	
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public KASTRA_KOP parent;
	public TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
	public DataEngine DataSourcetableAMNKaSTra;
	/// <summary>
	/// Stays null unless TaskFinalize starts the child, which is why Terminate, CloseForm and
	/// ProcessKeys test it before forwarding.
	/// </summary>
	public KASTRA_Nowy TaskKASTRA_Nowy;

	public KASTRA_kasuj() 
	{
		RegisterFields();
	}
	
	public KASTRA_kasuj(KASTRA_KOP parentControl) 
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
	
	public static KASTRA_kasuj Provide(KASTRA_KOP parentControl) 
	{
		return new KASTRA_kasuj(parentControl);
	}
#pragma warning disable 162
	


	#pragma warning disable 219
		private void TaskFinalize() 
		{
			if ( parent.parent.tablePrzekazywanieLink13.WskZmianyOdpisu) 
			{
			TaskKASTRA_Nowy = KASTRA_Nowy.Provide(this);
			TaskKASTRA_Nowy.Run();
			}
		}
	#pragma warning restore 219
	

	

	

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
			DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.tablePrzekazywanieLink13.Rok.Rok));
			DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.tablePrzekazywanieLink13.Rok.Rok));
			DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
			DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
			DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.v_KRST.KRST));
			DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.v_KRST.KRST));

			DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
			DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));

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
			// The three mode checks are separate ifs, so every flag that is set applies to the
			// same row, in the order Insert, Update, Delete.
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
		
		// Runs before Terminate so that Terminate can reach a child started here; the child is
		// started only when WskZmianyOdpisu is set.
		TaskFinalize();
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	
	
	public virtual void Terminate() 
	{
		if ( TaskKASTRA_Nowy != null) 
		{
			TaskKASTRA_Nowy.Terminate();
		}
		
	}
	
	public virtual void CloseForm() 
	{
		if ( TaskKASTRA_Nowy != null) 
		{
			TaskKASTRA_Nowy.CloseForm();
		}
	
	}

	
	
	/// <summary>
	/// DisableKeys is true only while a row loads and is cleared on every exit. CurrentDataRow
	/// records RowNumber even when the load fails, and dirty flags are reset on both outcomes.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
	
		bool status;
		bool isEmpty = false;
		// isEmpty is false here, so the loop keeps reading rows until DataInitialize finds no more.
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
	/// Outside create mode, returns false when there is no source or HasRow rejects RowNumber;
	/// otherwise it copies the identity and four columns from that row. For example, if HasRow(3)
	/// is false, the loop stops after rows 0 to 2. In create mode it skips the source, blanks the
	/// fields to 0 and "", and returns true.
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
	/// Passes the key to the child when one exists, but returns false whatever the child returns.
	/// </summary>
	public virtual bool ProcessKeys( bool sendKeyBack)
	{
		
		if ( TaskKASTRA_Nowy != null) 
		{
			TaskKASTRA_Nowy.ProcessKeys(sendKeyBack);
		}
		
		return false;
	}
}
}
