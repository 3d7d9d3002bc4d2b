/*
 * Rewrites rows of tableDefKontMPK so that their KRST and NrInw take the parent's v_NA_KRST and
 * v_NA_NrInv values. Run puts an ExecutionControl on FormStack, and InitDatabase builds a source
 * filtered on the parent's vRok, v_Z_KRST and v_Z_NrInv. A loop then loads each matched row,
 * overwrites the two fields, and inserts, updates or deletes according to the mode flags. The
 * parent must be set, through the one-argument constructor or Provide, because InitDatabase and
 * RowFinalize read it.
 */
using System;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.Zmiana_nr_inwentarzowego 
{
	public class DefKont
	{
		/// <summary>
		/// Created anew by each Run call, and InitDatabase, RowLoadData and DataInitialize
		/// dereference it, so none of them can run before Run has started.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Zmiana_nr_inwentarzowego parent;
		public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
		public DataEngine DataSourcetableDefKontMPK;

		public DefKont()
		{
			RegisterFields();
		}

		public DefKont(Zmiana_nr_inwentarzowego parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDefKontMPK.RegisterRok(reflect);
			tableDefKontMPK.RegisterKRST(reflect);
			tableDefKontMPK.RegisterNrInw(reflect);
		}

		void ResetDirty()
		{
			tableDefKontMPK.ResetDirty();
		}

		public static DefKont Provide(Zmiana_nr_inwentarzowego parentControl)
		{
			return new DefKont(parentControl);
		}

		private void RowFinalize()
		{
			// Runs after the row is loaded, so it replaces the values just read. With v_Z_KRST 5
			// and v_NA_KRST 7, a row read with KRST 5 holds 7 when the write below runs.
			tableDefKontMPK.KRST.KRST = parent.v_NA_KRST;
			tableDefKontMPK.NrInw.S_Indeks = parent.v_NA_NrInv;
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDefKontMPK.SetFields("Rok,KRST,NrInw,Mies,NrKol");
			tableDefKontMPK.CreateTable();
			// When @NrInwMinOption is 1 the last clause is true for any NrInw, so every row with
			// the given Rok and KRST matches.
			tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort on the execution control overrides the table's own key ordering.
			tableDefKontMPK.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableDefKontMPK.GetKey(2, true));
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
			if (DataSourcetableDefKontMPK != null)
			{
				DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.vRok));
				DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.vRok));
				DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.v_Z_KRST));
				DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.v_Z_KRST));
				DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.v_Z_NrInv));
				DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.v_Z_NrInv));
				DataSourcetableDefKontMPK.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Stops at the first row index RowLoadData rejects, and the finalize and write steps
			// run only for rows it accepted.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableDefKontMPK.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDefKontMPK.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDefKontMPK.Delete();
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

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads. Both return paths reset dirty flags and
			// re-enable keys, so the result is just DataInitialize's outcome.
			executionControl.DisableKeys = true;
			bool success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool fun_result = false;
			if (success == true && fun_result == false)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode the row comes from the source, and a null source or an index
			// past the last row returns false, which ends Run's loop.
			if (!executionControl.IsCreateMode)
			{
				tableDefKontMPK.ResetIdentity();
				if (DataSourcetableDefKontMPK == null)
				{
					return false;
				}
				if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView DataRecord = DataSourcetableDefKontMPK.ReadRow(RowNumber);
				tableDefKontMPK.ReadIdentity(DataRecord);
				tableDefKontMPK.ReadRok(DataRecord);
				tableDefKontMPK.ReadKRST(DataRecord);
				tableDefKontMPK.ReadNrInw(DataRecord);
			}
			else
			{
				// In create mode nothing is read: the fields are zeroed or emptied and true is
				// returned for any RowNumber.
				tableDefKontMPK.ResetIdentity();
				tableDefKontMPK.Rok.Rok = (int)Decimal.Zero;
				tableDefKontMPK.KRST.KRST = (int)Decimal.Zero;
				tableDefKontMPK.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
