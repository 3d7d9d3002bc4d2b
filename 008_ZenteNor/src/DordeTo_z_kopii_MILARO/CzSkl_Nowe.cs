/*
 * Runs the same read-and-apply loop over AMCzSkl as CzSkl_Kasuj. In the filter, KRST and the
 * inventory number come from tableINFODOKLink25 three levels up, while year and month still come
 * from tablePrzekazywanieLink13. Run pushes an ExecutionControl, binds the query, applies Insert,
 * Update or Delete to each loaded row according to the mode, and pops the control. This task
 * starts no children, so Terminate and CloseForm do nothing.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using ZenteNor.DordeTo_z_kopii_MILARO;
namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	public class CzSkl_Nowe
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// InitDatabase reaches its values as parent.parent.parent, so every link in that chain
		/// must be non-null before Run; Provide supplies the first link.
		/// </summary>
		[ParentProgram(false, true)]
		public CzSkl_Kasuj parent;
		public DataEngine DataSourcetableAMCzSkl;
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();
		
		public CzSkl_Nowe()
		{
			RegisterFields();
		}
		
		public CzSkl_Nowe(CzSkl_Kasuj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Registers Rok, Miesiac, KRST and NrInw, the same four columns that DataInitialize clears
		/// or reads.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMCzSkl.ResetDirty();
		}
		
		public static CzSkl_Nowe Provide(CzSkl_Kasuj parentControl)
		{
			return new CzSkl_Nowe(parentControl);
		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSkl.CreateTable();
			// When @NrInwMinOption equals 1 the NrInw comparison is skipped and all inventory
			// numbers for the year, month and KRST match.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMCzSkl.SetOrder(((executionControl.IsCustomSort? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true))));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null)
			{
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok((decimal)(parent.parent.parent.tablePrzekazywanieLink13.Rok.Rok)));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok((decimal)(parent.parent.parent.tablePrzekazywanieLink13.Rok.Rok)));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac((decimal)(parent.parent.parent.tablePrzekazywanieLink13.Mc.Miesiac)));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac((decimal)(parent.parent.parent.tablePrzekazywanieLink13.Mc.Miesiac)));
				// KRST and NrInw come from the INFODOK record rather than from v_KRST and v_NrInw
				// as in CzSkl_Kasuj, so this run covers that record's KRST and inventory number.
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST((decimal)(parent.parent.parent.tableINFODOKLink25.KRST)));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST((decimal)(parent.parent.parent.tableINFODOKLink25.KRST)));
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.parent.parent.tableINFODOKLink25.NrInw));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.parent.parent.tableINFODOKLink25.NrInw));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop continues while RowLoadData accepts the next index and stops at the first
			// index past the last matching row.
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
		/// Loads first and then decides. Because cancelData is false, DataInitialize's result alone
		/// determines whether the loop goes on, and dirty flags are reset either way.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool cancelData = false;
			if ((result) && (!cancelData))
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
		/// Create mode blanks the four buffer fields and succeeds. Otherwise the method fails when
		/// the source is missing or RowNumber is past the end, and on success copies identity plus
		/// four columns from that row.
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
			}
			return true;
		}
		
		/// <summary>
		/// There are no child tasks to forward keys to; always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
