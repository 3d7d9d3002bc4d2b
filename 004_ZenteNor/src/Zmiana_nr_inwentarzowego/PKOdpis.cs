using System;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.Zmiana_nr_inwentarzowego 
{
	/// <summary>
	/// Moves the write-off posting definitions (PK_Odpis) of one year that name the old fixed
	/// asset's inventory number to the new number, one row at a time.
	/// </summary>
	public class PKOdpis
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Zmiana_nr_inwentarzowego parent;
		public TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();
		public DataEngine DataSourcetablePK_Odpis;

		public PKOdpis()
		{
			RegisterFields();
		}

		public PKOdpis(Zmiana_nr_inwentarzowego parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tablePK_Odpis.RegisterRok(reflect);
			tablePK_Odpis.RegisterMies(reflect);
			tablePK_Odpis.RegisterPrzedmiot(reflect);
			tablePK_Odpis.RegisterNrInw(reflect);
		}

		void ResetDirty()
		{
			tablePK_Odpis.ResetDirty();
		}

		public static PKOdpis Provide(Zmiana_nr_inwentarzowego parentControl)
		{
			return new PKOdpis(parentControl);
		}

		/// <summary>
		/// Only the inventory number is replaced; the key fields keep the values that were read, so
		/// each record stays under its key.
		/// </summary>
		private void RowFinalize()
		{
			tablePK_Odpis.NrInw.S_Indeks = parent.v_NA_NrInv;
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,NrInw");
			tablePK_Odpis.CreateTable();
			// The table keeps no class column: its rows name a fixed asset (Przedmiot S) by its
			// inventory number alone, so only the rows of the year with the old number move. Rows
			// without a number belong to no asset and never match.
			tablePK_Odpis.SetWhereFilter("(Rok = @RokMin) AND (Przedmiot = @PrzedmiotMin) AND (NrInw = @NrInwMin) AND (NrInw <> '')");
			// A custom sort, when set, takes precedence over key 1.
			tablePK_Odpis.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tablePK_Odpis.GetKey(1, true));
			DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
			// If no source is returned, no parameters are bound. DataInitialize then reports no
			// rows, so Run does nothing.
			if (DataSourcetablePK_Odpis != null)
			{
				DataSourcetablePK_Odpis.AddQuery("RokMin", tablePK_Odpis.PrepareRok(parent.vRok));
				DataSourcetablePK_Odpis.AddQuery("RokMax", tablePK_Odpis.PrepareRok(parent.vRok));
				DataSourcetablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_Odpis.PreparePrzedmiot("S"));
				DataSourcetablePK_Odpis.AddQuery("NrInwMin", tablePK_Odpis.PrepareNrInw(parent.v_Z_NrInv));
				DataSourcetablePK_Odpis.InitSource();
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
					tablePK_Odpis.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tablePK_Odpis.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tablePK_Odpis.Delete();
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
				tablePK_Odpis.ResetIdentity();
				if (DataSourcetablePK_Odpis == null)
				{
					return false;
				}
				if (!DataSourcetablePK_Odpis.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView DataRecord = DataSourcetablePK_Odpis.ReadRow(RowNumber);
				tablePK_Odpis.ReadIdentity(DataRecord);
				tablePK_Odpis.ReadRok(DataRecord);
				tablePK_Odpis.ReadMies(DataRecord);
				tablePK_Odpis.ReadPrzedmiot(DataRecord);
				tablePK_Odpis.ReadNrInw(DataRecord);
			}
			else
			{
				tablePK_Odpis.ResetIdentity();
				tablePK_Odpis.Rok.Rok = 0;
				tablePK_Odpis.Mies.Miesiac = 0;
				tablePK_Odpis.Przedmiot = "";
				tablePK_Odpis.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
