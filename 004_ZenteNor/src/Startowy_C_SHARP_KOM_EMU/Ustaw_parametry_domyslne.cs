/*
 * Loads the rows of the AMPar table, gives each row a default WzorNrInw when it is blank, and
 * writes the row back according to the current execution mode. Run pushes an execution context and
 * InitDatabase opens an ordered source on the table. Then RowLoadData, DataInitialize and
 * RowInitialize run for each row before the insert, update or delete. The loop ends when no row
 * exists at the next index or Esc is pressed after the first row. In create mode rows are built
 * empty instead of being read.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.Startowy_C_SHARP_KOM_EMU
{
	public class Ustaw_parametry_domyslne
	{

		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Startowy_C_SHARP_KOM_EMU parent;
		public DataEngine DataSourcetableAMParAmor;
		public TableAMParAmor tableAMParAmor = new TableAMParAmor();

		public Ustaw_parametry_domyslne()
		{
			RegisterFields();
		}

		public Ustaw_parametry_domyslne(Startowy_C_SHARP_KOM_EMU parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableAMParAmor.RegisterWzorNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableAMParAmor.ResetDirty();
		}

		public static Ustaw_parametry_domyslne Provide(Startowy_C_SHARP_KOM_EMU parentControl)
		{
			return new Ustaw_parametry_domyslne(parentControl);
		}

		private void RowInitialize()
		{
			// A WzorNrInw whose trimmed length is 0, for example "   ", is replaced with a
			// ten-character default; any non-blank value is kept as it is.
			if (Strings.SLength(Strings.STrim(tableAMParAmor.WzorNrInw)) == 0)
			{
				tableAMParAmor.WzorNrInw = "UUUUUUUUUU";
			}
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Only WzorNrInw and Okres_obrot. are selected, and the empty filter below means every
			// row of the table is read.
			tableAMParAmor.SetFields("WzorNrInw,[Okres_obrot.]");
			tableAMParAmor.CreateTable();
			tableAMParAmor.SetWhereFilter("");
			// A custom sort from the execution context wins; otherwise rows follow the table's
			// first key, and that order fixes which record each RowNumber in ReadRow refers to.
			tableAMParAmor.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMParAmor.GetKey(1, true));
			DataSourcetableAMParAmor = tableAMParAmor.GetSource();
			if (DataSourcetableAMParAmor != null)
			{
				DataSourcetableAMParAmor.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// The mode checks are separate ifs, so every mode the context reports is applied
				// to the same row in turn.
				if (executionControl.IsCreateMode)
				{
					tableAMParAmor.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMParAmor.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMParAmor.Delete();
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
			bool recordFounded;
			bool escKey = false;
			escKey = escKey || Keyboard.PoolEscKey();
			// Esc is only honoured once CurrentDataRow is not -1; returning early here skips
			// DataInitialize and leaves the dirty state untouched.
			if (executionControl.CurrentDataRow != -1)
			{
				if (escKey)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			recordFounded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (recordFounded)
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
			// Outside create mode the row at RowNumber is read from the source. For example, with
			// two rows, indices 0 and 1 load and index 2 fails HasRow, which ends Run's loop.
			if (!executionControl.IsCreateMode)
			{
				tableAMParAmor.ResetIdentity();
				if (DataSourcetableAMParAmor == null)
				{
					return false;
				}
				if (!DataSourcetableAMParAmor.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView ccRow = DataSourcetableAMParAmor.ReadRow(RowNumber);
				tableAMParAmor.ReadIdentity(ccRow);
				tableAMParAmor.ReadWzorNrInw(ccRow);
			}
			else
			{
				// In create mode no row is read and true is returned, so each pass yields a fresh
				// row with an empty WzorNrInw, which RowInitialize then fills with the default.
				tableAMParAmor.ResetIdentity();
				tableAMParAmor.WzorNrInw = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}

	}
}
