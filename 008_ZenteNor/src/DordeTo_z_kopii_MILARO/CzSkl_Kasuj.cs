/*
 * Reads the AMCzSkl rows that match a year, month and KRST taken from the grandparent task,
 * optionally narrowed to one inventory number, and applies Insert, Update or Delete to each row
 * according to the execution mode. Run pushes its ExecutionControl on FormStack and binds the
 * query in InitDatabase. It then steps RowLoadData row by row until it returns false, and each row
 * is read into the shared tableAMCzSkl buffer before the mode action runs. Afterwards TaskFinalize
 * may run a CzSkl_Nowe child, which Terminate closes before the control is popped.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using ZenteNor.DordeTo_z_kopii_MILARO;
namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	public class CzSkl_Kasuj
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// InitDatabase and TaskFinalize read through parent.parent, so an instance that will Run
		/// must come from the CzSkl_KOP constructor or Provide; the parameterless constructor
		/// leaves this null.
		/// </summary>
		[ParentProgram(false, true)]
		public CzSkl_KOP parent;
		public DataEngine DataSourcetableAMCzSkl;
		public CzSkl_Nowe TaskCzSkl_Nowe;
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();
		
		public CzSkl_Kasuj()
		{
			RegisterFields();
		}
		
		public CzSkl_Kasuj(CzSkl_KOP parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterNrCzSkl(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMCzSkl.ResetDirty();
		}
		
		public static CzSkl_Kasuj Provide(CzSkl_KOP parentControl)
		{
			return new CzSkl_Kasuj(parentControl);
		}
		
		private void TaskFinalize()
		{
			// The child runs only when the WskZmianyOdpisu flag of the grandparent's transfer
			// record is set; otherwise TaskCzSkl_Nowe stays null, and Terminate, CloseForm and
			// ProcessKeys skip it.
			if (parent.parent.tablePrzekazywanieLink13.WskZmianyOdpisu)
			{
				TaskCzSkl_Nowe = CzSkl_Nowe.Provide(this);
				TaskCzSkl_Nowe.Run();
			}
		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSkl.CreateTable();
			// When @NrInwMinOption equals 1 the NrInw test is bypassed, so every inventory number
			// for the given year, month and KRST matches. NrInwMin is bound with AddOption below,
			// unlike the other parameters.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMCzSkl.SetOrder(((executionControl.IsCustomSort? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true))));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null)
			{
				// Each Min and Max pair receives the same value, so the query selects a single
				// year, month and KRST.
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok((decimal)(parent.parent.tablePrzekazywanieLink13.Rok.Rok)));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok((decimal)(parent.parent.tablePrzekazywanieLink13.Rok.Rok)));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac((decimal)(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac)));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac((decimal)(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac)));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST((decimal)(parent.parent.v_KRST.KRST)));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST((decimal)(parent.parent.v_KRST.KRST)));
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowNumber indexes the bound result, and the loop ends at the first index RowLoadData
			// rejects; for example, with three matching rows the call with 3 returns false.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				if (executionControl.IsCreateMode)
				{
					tableAMCzSkl.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMCzSkl.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMCzSkl.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// TaskFinalize must come before Terminate so that a child started there gets
			// terminated, and both run before the control leaves FormStack.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskCzSkl_Nowe != null)
			{
				TaskCzSkl_Nowe.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (TaskCzSkl_Nowe != null)
			{
				TaskCzSkl_Nowe.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys stay disabled while the row loads. CurrentDataRow is updated even when no row was
		/// found, and ResetDirty runs on both outcomes so that the values just read do not count as
		/// edits.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool cancelData;
			cancelData = false;
			if (executionControl.CurrentDataRow != -1)
			{
				if (cancelData)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// In create mode the buffer is cleared to zeros and an empty NrInw, and true is returned
		/// without touching the source. Otherwise the method returns false when there is no source
		/// or no row at RowNumber.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if (executionControl.IsCreateMode)
			{
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = 0;
			}
			else
			{
				tableAMCzSkl.ResetIdentity();
				if (DataSourcetableAMCzSkl == null)
				{
					return false;
				}
				if (!DataSourcetableAMCzSkl.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView tableRow = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				tableAMCzSkl.ReadIdentity(tableRow);
				tableAMCzSkl.ReadRok(tableRow);
				tableAMCzSkl.ReadMiesiac(tableRow);
				tableAMCzSkl.ReadKRST(tableRow);
				tableAMCzSkl.ReadNrInw(tableRow);
				tableAMCzSkl.ReadNrCzSkl(tableRow);
			}
			return true;
		}
		
		/// <summary>
		/// Forwards the key to the child if one exists; the result is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskCzSkl_Nowe != null)
			{
				TaskCzSkl_Nowe.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
