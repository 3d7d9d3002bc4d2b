using System;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.Zmiana_nr_inwentarzowego 
{
	/// <summary>
	/// Moves the write-off posting parameters (ParPKOdpis) of one year that name the old fixed
	/// asset's inventory number to the new number, one row at a time.
	/// </summary>
	public class ParPKOdp
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Zmiana_nr_inwentarzowego parent;
		public TableParPKOdpis tableParPKOdpis = new TableParPKOdpis();
		public DataEngine DataSourcetableParPKOdpis;

		public ParPKOdp()
		{
			RegisterFields();
		}

		public ParPKOdp(Zmiana_nr_inwentarzowego parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableParPKOdpis.RegisterRok(reflect);
			tableParPKOdpis.RegisterMies(reflect);
			tableParPKOdpis.RegisterPrzedmiot(reflect);
			tableParPKOdpis.RegisterNrInw(reflect);
		}

		void ResetDirty()
		{
			tableParPKOdpis.ResetDirty();
		}

		public static ParPKOdp Provide(Zmiana_nr_inwentarzowego parentControl)
		{
			return new ParPKOdp(parentControl);
		}

		/// <summary>
		/// Only the inventory number is replaced; the key fields keep the values that were read, so
		/// each record stays under its key.
		/// </summary>
		private void RowFinalize()
		{
			tableParPKOdpis.NrInw.S_Indeks = parent.v_NA_NrInv;
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableParPKOdpis.SetFields("Rok,Mies,Przedmiot,StrKonta,NrInw");
			tableParPKOdpis.CreateTable();
			// The table keeps no class column: its rows name a fixed asset (Przedmiot S) by its
			// inventory number alone, so only the rows of the year with the old number move. Rows
			// without a number belong to no asset and never match.
			tableParPKOdpis.SetWhereFilter("(Rok = @RokMin) AND (Przedmiot = @PrzedmiotMin) AND (NrInw = @NrInwMin) AND (NrInw <> '')");
			// A custom sort, when set, takes precedence over key 1.
			tableParPKOdpis.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableParPKOdpis.GetKey(1, true));
			DataSourcetableParPKOdpis = tableParPKOdpis.GetSource();
			// If no source is returned, no parameters are bound. DataInitialize then reports no
			// rows, so Run does nothing.
			if (DataSourcetableParPKOdpis != null)
			{
				DataSourcetableParPKOdpis.AddQuery("RokMin", tableParPKOdpis.PrepareRok(parent.vRok));
				DataSourcetableParPKOdpis.AddQuery("RokMax", tableParPKOdpis.PrepareRok(parent.vRok));
				DataSourcetableParPKOdpis.AddQuery("PrzedmiotMin", tableParPKOdpis.PreparePrzedmiot("S"));
				DataSourcetableParPKOdpis.AddQuery("NrInwMin", tableParPKOdpis.PrepareNrInw(parent.v_Z_NrInv));
				DataSourcetableParPKOdpis.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop ends at the first row index that fails to load.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableParPKOdpis.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableParPKOdpis.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableParPKOdpis.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			// The control is removed only after Terminate, mirroring the Add at the start.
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
			// Keys stay disabled while the row loads and are re-enabled on both return paths.
			executionControl.DisableKeys = true;
			bool success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool fun_result = false;
			if (success == true && fun_result == false)
			{
				// The dirty flags are cleared right after loading, so only the changes made
				// afterwards count as edits.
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
			if (!executionControl.IsCreateMode)
			{
				// The identity is cleared before any early return, so no identity from the
				// previous row survives a failed read.
				tableParPKOdpis.ResetIdentity();
				if (DataSourcetableParPKOdpis == null)
				{
					return false;
				}
				if (!DataSourcetableParPKOdpis.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView DataRecord = DataSourcetableParPKOdpis.ReadRow(RowNumber);
				tableParPKOdpis.ReadIdentity(DataRecord);
				tableParPKOdpis.ReadRok(DataRecord);
				tableParPKOdpis.ReadMies(DataRecord);
				tableParPKOdpis.ReadPrzedmiot(DataRecord);
				tableParPKOdpis.ReadNrInw(DataRecord);
			}
			else
			{
				tableParPKOdpis.ResetIdentity();
				tableParPKOdpis.Rok.Rok = 0;
				tableParPKOdpis.Mies.Miesiac = 0;
				tableParPKOdpis.Przedmiot = "";
				tableParPKOdpis.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
