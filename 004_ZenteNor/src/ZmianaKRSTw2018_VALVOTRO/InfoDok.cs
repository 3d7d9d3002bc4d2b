/*
 * Passes the KRST and NrInw of INFODOK rows filtered on Rok to an IZmienNrWgKrst program and
 * writes the returned pair into each row. Run sets up an ExecutionControl on FormStack, opens the
 * source through InitDatabase, and iterates rows by index until RowLoadData returns false.
 * RowInitialize changes the record, and the mode flags decide whether it is inserted, updated or
 * deleted. Unlike the other tables, KRST goes to the child without a cast, while Rok is reached as
 * Rok.Rok.
 */
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	using System.Data;
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	public class InfoDok
	{
		public ExecutionControl executionControl = null;

		public FieldStack reflect;
/// <summary>Table INFODOK</summary>
		public RalsaDex.TableINFODOK tableINFODOK = new RalsaDex.TableINFODOK();

/// <summary>Program parent</summary>
	[ParentProgram(false,true)] public ZmianaKRSTw2018_VALVOTRO parent = null;

/// <summary>Data source "DataSourcetableINFODOK" is a "LocalTable"-based from "INFODOK"</summary>
	public DataEngine DataSourcetableINFODOK = null;
	/// <summary>
	/// Set by RowInitialize for each row, so it refers to the last row's child and remains null
	/// when the filtered source is empty.
	/// </summary>
	public AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst = null;
		public InfoDok()
		{
			RegisterFields();
		}
		public InfoDok(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		void RegisterFields()
		{
			reflect = new FieldStack(this);
			tableINFODOK.RegisterRok(reflect);
			tableINFODOK.RegisterKRST(reflect);
			tableINFODOK.RegisterNrInw(reflect);
		}
		void ResetDirty()
		{
			tableINFODOK.ResetDirty();
		}
		public static InfoDok Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new InfoDok(parentControl);
		}
		/// <summary>
		/// KRST and NrInw are passed as they are and then replaced by PAR_KRST and RET_NrInw before
		/// the record is written.
		/// </summary>
		void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableINFODOK.KRST,tableINFODOK.NrInw);
			tableINFODOK.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableINFODOK.NrInw = ProgZmienNrWgKrst.RET_NrInw;
		}

		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Six columns are loaded, but only three reach the record.
			tableINFODOK.SetFields("Rok,KRST,NrInw,Mies,SyDok,NrDokumentu");
			tableINFODOK.CreateTable();
			tableINFODOK.SetWhereFilter("(Rok = @RokMin)");
			// Without a custom sort, rows come in the order of the table's key 3.
			tableINFODOK.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableINFODOK.GetKey(3,true));
			DataSourcetableINFODOK = tableINFODOK.GetSource();
			// Parameters are bound and InitSource is called only for a non-null source; otherwise
			// DataInitialize reports no row.
			if (DataSourcetableINFODOK != null)
			{
				DataSourcetableINFODOK.AddQuery("RokMin", tableINFODOK.PrepareRok(2018));
				DataSourcetableINFODOK.AddQuery("RokMax", tableINFODOK.PrepareRok(2018));
				DataSourcetableINFODOK.InitSource();
			}
		}
/// <summary>Executes program</summary>
		public virtual void Run()
		{
			// Each Run creates its own control and removes it from FormStack only after Terminate.
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableINFODOK.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableINFODOK.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableINFODOK.Delete();
				}
				// Called once for each processed row, after the mode-selected write.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
/// <summary>Terminates program work</summary>
		public virtual void Terminate()
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.Terminate();
		}
/// <summary>Closes program form</summary>
		public virtual void CloseForm()
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.CloseForm();
		}
/// <summary>Loads data engine row and fills record fields</summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Disables keys during the read; both exits clear dirty marks and re-enable keys
			// before returning.
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool breakItem = false;
			breakItem = breakItem || Keyboard.PoolEscKey();
			if (result && !breakItem)
			{
				ResetDirty();
				executionControl.DisableKeys =false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys =false;
				return false;
			}
		}
		bool DataInitialize(int RowNumber)
		{
			// Outside create mode, the row at RowNumber fills identity, Rok, KRST and NrInw;
			// without a source or row, false ends Run's loop.
			if (!executionControl.IsCreateMode)
			{
				tableINFODOK.ResetIdentity();
				if (DataSourcetableINFODOK == null) return false;
				if (!DataSourcetableINFODOK.HasRow(RowNumber)) return false;
				DataRowView source = DataSourcetableINFODOK.ReadRow(RowNumber);
				tableINFODOK.ReadIdentity(source);
				tableINFODOK.ReadRok(source);
				tableINFODOK.ReadKRST(source);
				tableINFODOK.ReadNrInw(source);
			}
			else
			{
				tableINFODOK.ResetIdentity();
				tableINFODOK.Rok.Rok = 0;
				tableINFODOK.KRST = 0;
				tableINFODOK.NrInw = "";
			}
			return true;
		}
		/// <summary>
		/// Forwards the key to the current child if present and always reports false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgZmienNrWgKrst != null)
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
