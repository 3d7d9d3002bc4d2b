/*
 * Builds a query over STOSNRINW rows matching one year, one inventory number and, optionally, one
 * key, then walks the loaded rows, applying insert, update or delete according to the mode flags
 * of its own ExecutionControl. Run creates that control and registers it on FormStack.
 * InitDatabase then prepares the data source from the parent chain's values. RowLoadData and
 * DataInitialize copy each row into tableSTOSNRINW before the mode actions run.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
	public class Kasuj
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Kasowanie_uzywanych parent;

		public TableSTOSNRINW tableSTOSNRINW = new TableSTOSNRINW();

		public DataEngine DataSourcetableSTOSNRINW;

		public Kasuj()
		{
			RegisterFields();
		}

		public Kasuj(Kasowanie_uzywanych parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Both constructors call this, so reflect and the three registered columns exist before
		/// Run starts.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSTOSNRINW.RegisterRok(reflect);
			tableSTOSNRINW.RegisterKlucz(reflect);
			tableSTOSNRINW.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableSTOSNRINW.ResetDirty();
		}

		public static Kasuj Provide(Kasowanie_uzywanych parentControl)
		{
			return new Kasuj(parentControl);
		}

		private void InitDatabase()
		{
			// The table is set up only after the mode is restored, and the order comes from key 1
			// unless the control carries a custom sort.
			executionControl.RestoreCurrentMode();
			tableSTOSNRINW.SetFields("Rok,Klucz,NrInw");
			tableSTOSNRINW.CreateTable();
			// Rok and NrInw must equal their bound values. The Klucz comparison is skipped when
			// @KluczMinOption is 1.
			tableSTOSNRINW.SetWhereFilter("(Rok = @RokMin) AND ((@KluczMinOption = 1) OR ((Klucz = @KluczMin))) AND (NrInw = @NrInwMin)");
			tableSTOSNRINW.SetOrder((!executionControl.IsCustomSort) ? tableSTOSNRINW.GetKey(1, true) : executionControl.CustomSort);
			DataSourcetableSTOSNRINW = tableSTOSNRINW.GetSource();
			if (DataSourcetableSTOSNRINW != null)
			{
				// Each Min and Max pair gets the same value, so every bound selects a single value
				// rather than a range.
				DataSourcetableSTOSNRINW.AddQuery("RokMin", tableSTOSNRINW.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableSTOSNRINW.AddQuery("RokMax", tableSTOSNRINW.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableSTOSNRINW.AddOption("KluczMin", tableSTOSNRINW.PrepareKlucz(parent.v_stale.S_Indeks));
				DataSourcetableSTOSNRINW.AddOption("KluczMax", tableSTOSNRINW.PrepareKlucz(parent.v_stale.S_Indeks));
				// NrInw comes from the parent's v_zmienne.S_Indeks text, converted with
				// Language.Val using the "#10" pattern.
				DataSourcetableSTOSNRINW.AddQuery("NrInwMin", tableSTOSNRINW.PrepareNrInw(Language.Val(parent.v_zmienne.S_Indeks, "#10")));
				DataSourcetableSTOSNRINW.AddQuery("NrInwMax", tableSTOSNRINW.PrepareNrInw(Language.Val(parent.v_zmienne.S_Indeks, "#10")));
				DataSourcetableSTOSNRINW.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowNumber = 0;
			// The loop ends as soon as RowLoadData returns false, either because the row is
			// missing or because a row was already loaded.
			while (RowLoadData(RowNumber))
			{
				if (executionControl.IsCreateMode)
				{
					tableSTOSNRINW.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableSTOSNRINW.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableSTOSNRINW.Delete();
				}
				executionControl.ApplicationEvents();
				RowNumber++;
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
			// Once a row has been loaded, CurrentDataRow holds its number, so a later call loads
			// nothing unless CurrentDataRow is back at -1. For example, if it starts at -1, row 0
			// loads and the next call returns false.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool DataAvailable = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (DataAvailable)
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
			// In create mode no source row is read. The fields are zeroed or emptied and true is
			// returned whether or not a source exists.
			if (!executionControl.IsCreateMode)
			{
				tableSTOSNRINW.ResetIdentity();
				if (DataSourcetableSTOSNRINW == null)
				{
					return false;
				}
				if (!DataSourcetableSTOSNRINW.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView DataSourcetableSTOSNRINWRow = DataSourcetableSTOSNRINW.ReadRow(RowNumber);
				tableSTOSNRINW.ReadIdentity(DataSourcetableSTOSNRINWRow);
				tableSTOSNRINW.ReadRok(DataSourcetableSTOSNRINWRow);
				tableSTOSNRINW.ReadKlucz(DataSourcetableSTOSNRINWRow);
				tableSTOSNRINW.ReadNrInw(DataSourcetableSTOSNRINWRow);
			}
			else
			{
				tableSTOSNRINW.ResetIdentity();
				tableSTOSNRINW.Rok.Rok = 0;
				tableSTOSNRINW.Klucz.S_Indeks = "";
				tableSTOSNRINW.NrInw = 0L;
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
