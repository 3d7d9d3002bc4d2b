/*
 * Keeps a rolling counter in the BAZA_NR_Losowych table (columns id_num and NR) and builds a
 * working file name from it. Dodaj_NR opens the table with the restored mode and optional custom
 * sort, then loads the row at RowNumber, or a fresh record with NR 0 in create mode. It advances
 * NR, stores the trimmed parent v_k_temp.Pelny_plik plus "r" plus the formatted counter into the
 * parent's RET_Plik_roboczy, then inserts, updates or deletes by mode. Append_0 uses its own table
 * instance, rereads the first row on each load and writes that record back.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Data;

namespace ZenteNor.PlusiNazwa_ROB_losowy
{
	public class Dodaj_NR
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusiNazwa_ROB_losowy parent;
		/// <summary>
		/// Null until InitDatabase assigns it; DataInitialize then treats a null source as no row.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableBAZA_NR_Losowych;
		public TableBAZA_NR_Losowych tableBAZA_NR_Losowych = new TableBAZA_NR_Losowych();

		public Dodaj_NR()
		{
			RegisterFields();
		}

		public Dodaj_NR(PlusiNazwa_ROB_losowy parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableBAZA_NR_Losowych.RegisterNR(reflect);
		}

		private void ResetDirty()
		{
			tableBAZA_NR_Losowych.ResetDirty();
		}

		public static Dodaj_NR Provide(PlusiNazwa_ROB_losowy parentControl)
		{
			return new Dodaj_NR(parentControl);
		}

		private void RowFinalize()
		{
			// NR wraps before the increment. 999991 becomes 0 and then 1, 999990 becomes 999991,
			// and 41 becomes 42, so the stored counter never exceeds 999991.
			if (tableBAZA_NR_Losowych.NR > 999990)
			{
				tableBAZA_NR_Losowych.NR = 0;
			}
			tableBAZA_NR_Losowych.NR = tableBAZA_NR_Losowych.NR + 1;
			// Reads and writes the parent, so the instance must be built with a parent (the
			// constructor taking one, or Provide) before Run.
			parent.RET_Plik_roboczy.Pelny_plik = Strings.STrim(parent.v_k_temp.Pelny_plik) + "r" + Strings.STrim(Language.Str(tableBAZA_NR_Losowych.NR, "######P0Z0"));
		}

		private void InitDatabase()
		{
			// Restores the mode before IsCreateMode, IsUpdateMode and IsDeleteMode are read in
			// DataInitialize and Run.
			executionControl.RestoreCurrentMode();
			tableBAZA_NR_Losowych.SetFields("id_num,NR");
			tableBAZA_NR_Losowych.CreateTable();
			tableBAZA_NR_Losowych.SetWhereFilter("");
			// The custom sort is used only when the control reports one; otherwise no order is
			// set.
			tableBAZA_NR_Losowych.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : "");
			this.DataSourcetableBAZA_NR_Losowych = tableBAZA_NR_Losowych.GetSource();
			if (DataSourcetableBAZA_NR_Losowych != null)
			{
				DataSourcetableBAZA_NR_Losowych.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowFinalize runs before the insert, update or delete, so the stored row already
			// holds the new NR. Because RowLoadData's error flag starts true, this loop makes at
			// most one pass.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableBAZA_NR_Losowych.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableBAZA_NR_Losowych.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableBAZA_NR_Losowych.Delete();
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
			executionControl.DisableKeys = true;
			bool dataLayerIsValidLoad;
			bool dataLayerError = true;
			dataLayerError = dataLayerError || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (dataLayerError)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			dataLayerIsValidLoad = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataLayerIsValidLoad)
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
			// Outside create mode the row at RowNumber is read. A null source or a missing row
			// makes the load fail, which ends the loop.
			if (!executionControl.IsCreateMode)
			{
				tableBAZA_NR_Losowych.ResetIdentity();
				if (DataSourcetableBAZA_NR_Losowych == null)
				{
					return false;
				}
				if (!DataSourcetableBAZA_NR_Losowych.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView RowData = DataSourcetableBAZA_NR_Losowych.ReadRow(RowNumber);
				tableBAZA_NR_Losowych.ReadIdentity(RowData);
				tableBAZA_NR_Losowych.ReadNR(RowData);
			}
			else
			{
				// In create mode no row is read. The record starts with a reset identity and NR 0,
				// which RowFinalize turns into 1.
				tableBAZA_NR_Losowych.ResetIdentity();
				tableBAZA_NR_Losowych.NR = 0;
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}

	/// <summary>
	/// Loads the first row of BAZA_NR_Losowych into its own record and writes it back. The parent
	/// is stored but never read.
	/// </summary>
	public class Append_0
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusiNazwa_ROB_losowy parent;
		private KMPRuntime.Database.DataEngine DataSource0tableBAZA_NR_Losowych;
		public TableBAZA_NR_Losowych tableBAZA_NR_LosowychLink0 = new TableBAZA_NR_Losowych();

		public Append_0()
		{
			RegisterFields();
		}

		public Append_0(PlusiNazwa_ROB_losowy parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableBAZA_NR_LosowychLink0.RegisterNR(reflect);
		}

		private void ResetDirty()
		{
			tableBAZA_NR_LosowychLink0.ResetDirty();
		}

		public static Append_0 Provide(PlusiNazwa_ROB_losowy parentControl)
		{
			return new Append_0(parentControl);
		}

		/// <summary>
		/// Unlike Dodaj_NR, this neither restores the mode nor calls InitSource; DataInitialize
		/// reinitialises the source on each load instead.
		/// </summary>
		private void InitDatabase()
		{
			tableBAZA_NR_LosowychLink0.SetFields("id_num,NR");
			tableBAZA_NR_LosowychLink0.CreateTable();
			tableBAZA_NR_LosowychLink0.SetWhereFilter("");
			tableBAZA_NR_LosowychLink0.SetOrder("");
			this.DataSource0tableBAZA_NR_Losowych = tableBAZA_NR_LosowychLink0.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Each mode is tested in its own if, and Write is called for each of the create,
			// update, select and delete modes that is set.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				if (executionControl.IsCreateMode)
				{
					tableBAZA_NR_LosowychLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableBAZA_NR_LosowychLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableBAZA_NR_LosowychLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableBAZA_NR_LosowychLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			CloseForm();
			// Drops the source and resets the identity, so a later Run starts again from
			// InitDatabase.
			this.DataSource0tableBAZA_NR_Losowych = null;
			tableBAZA_NR_LosowychLink0.ResetIdentity();
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataLayerIsValidLoad;
			bool dataLayerError = true;
			dataLayerError = dataLayerError || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (dataLayerError)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			dataLayerIsValidLoad = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataLayerIsValidLoad)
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
			// RowNumber plays no part here. Each load reinitialises the source and reads row 0; an
			// empty table gives a reset identity and NR 0. It returns true even with a null
			// source, so only RowLoadData ends the loop.
			tableBAZA_NR_LosowychLink0.ResetIdentity();
			if (DataSource0tableBAZA_NR_Losowych != null)
			{
				DataSource0tableBAZA_NR_Losowych.ReinitSource();
			}
			if (DataSource0tableBAZA_NR_Losowych != null)
			{
				if (DataSource0tableBAZA_NR_Losowych.HasRow(0))
				{
					DataRowView RowData = DataSource0tableBAZA_NR_Losowych.ReadRow(0);
					tableBAZA_NR_LosowychLink0.ReadIdentity(RowData);
					tableBAZA_NR_LosowychLink0.ReadNR(RowData);
				}
				else
				{
					tableBAZA_NR_LosowychLink0.ResetIdentity();
					tableBAZA_NR_LosowychLink0.NR = 0;
				}
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
