/*
 * Follows the same sequence as DefKont, but against tableDefZdarzMPK. It selects rows whose Rok
 * equals the parent's vRok and whose KRST equals v_Z_KRST, and whose NrInw equals v_Z_NrInv unless
 * the option flag waives that test. It loads them one at a time, writes v_NA_KRST and v_NA_NrInv
 * into KRST and NrInw, and inserts, updates or deletes each row as the ExecutionControl's mode
 * flags say. The control stays on FormStack from the start of Run until after Terminate returns.
 */
using System;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.Zmiana_nr_inwentarzowego 
{
	public class DefZdarz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Zmiana_nr_inwentarzowego parent;
		public TableDefZdarzMPK tableDefZdarzMPK = new TableDefZdarzMPK();
		/// <summary>
		/// Null until InitDatabase runs, and still null if GetSource returns null. In that case no
		/// query parameters are added and DataInitialize reports no rows outside create mode.
		/// </summary>
		public DataEngine DataSourcetableDefZdarzMPK;

		public DefZdarz()
		{
			RegisterFields();
		}

		public DefZdarz(Zmiana_nr_inwentarzowego parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDefZdarzMPK.RegisterRok(reflect);
			tableDefZdarzMPK.RegisterKRST(reflect);
			tableDefZdarzMPK.RegisterNrInw(reflect);
		}

		void ResetDirty()
		{
			tableDefZdarzMPK.ResetDirty();
		}

		public static DefZdarz Provide(Zmiana_nr_inwentarzowego parentControl)
		{
			return new DefZdarz(parentControl);
		}

		private void RowFinalize()
		{
			// Applied after the read, so the loaded KRST and NrInw are replaced while Rok keeps
			// the value read from the row.
			tableDefZdarzMPK.KRST.KRST = parent.v_NA_KRST;
			tableDefZdarzMPK.NrInw.S_Indeks = parent.v_NA_NrInv;
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDefZdarzMPK.SetFields("Rok,KRST,NrInw,Mies,NrKol");
			tableDefZdarzMPK.CreateTable();
			// With @NrInwMinOption equal to 1 the NrInw clause passes every row; otherwise only
			// rows whose NrInw equals @NrInwMin pass.
			tableDefZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableDefZdarzMPK.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableDefZdarzMPK.GetKey(2, true));
			DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
			if (DataSourcetableDefZdarzMPK != null)
			{
				DataSourcetableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPK.PrepareRok(parent.vRok));
				DataSourcetableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPK.PrepareRok(parent.vRok));
				DataSourcetableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPK.PrepareKRST(parent.v_Z_KRST));
				DataSourcetableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPK.PrepareKRST(parent.v_Z_KRST));
				DataSourcetableDefZdarzMPK.AddOption("NrInwMin", tableDefZdarzMPK.PrepareNrInw(parent.v_Z_NrInv));
				DataSourcetableDefZdarzMPK.AddOption("NrInwMax", tableDefZdarzMPK.PrepareNrInw(parent.v_Z_NrInv));
				DataSourcetableDefZdarzMPK.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowFinalize();
				// The three mode checks are separate ifs, so if several flags are set, each
				// matching operation runs on the same row in the order insert, update, delete.
				if (executionControl.IsCreateMode)
				{
					tableDefZdarzMPK.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDefZdarzMPK.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDefZdarzMPK.Delete();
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
			// Keys are disabled only for the duration of the load. Whichever way DataInitialize
			// ends, dirty flags are reset and keys re-enabled before returning its result.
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
			// Outside create mode a row is read only if the source exists and has an entry at
			// RowNumber. Otherwise false is returned, which ends Run's loop.
			if (!executionControl.IsCreateMode)
			{
				tableDefZdarzMPK.ResetIdentity();
				if (DataSourcetableDefZdarzMPK == null)
				{
					return false;
				}
				if (!DataSourcetableDefZdarzMPK.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView DataRecord = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
				tableDefZdarzMPK.ReadIdentity(DataRecord);
				tableDefZdarzMPK.ReadRok(DataRecord);
				tableDefZdarzMPK.ReadKRST(DataRecord);
				tableDefZdarzMPK.ReadNrInw(DataRecord);
			}
			else
			{
				// In create mode the source is ignored: fields are set to zero or empty and the
				// method reports success for any RowNumber.
				tableDefZdarzMPK.ResetIdentity();
				tableDefZdarzMPK.Rok.Rok = (int)Decimal.Zero;
				tableDefZdarzMPK.KRST.KRST = (int)Decimal.Zero;
				tableDefZdarzMPK.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
