/*
 * Reads the first TableAMStanKosz record that matches the parent's year and a SyZak number taken
 * from its first parameter, and returns that record's SyStan through RET_SyNr.Konto_anal_. Run
 * pushes an ExecutionControl onto FormStack and InitDatabase prepares the filter, order and
 * source. RowLoadData then loads row 0 once through DataInitialize, RowInitialize copies the
 * value, and the control is removed after Terminate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.PlusPodpowiedz_slownik_PROC
{
	public class STANKOSZ
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		/// <summary>
		/// Holds the current record; its Rok, SyZak and SyStan are registered with reflect and
		/// filled by DataInitialize.
		/// </summary>
		public TableAMStanKosz tableAMStanKoszLink0 = new TableAMStanKosz();
		private DataEngine DataSource0tableAMStanKosz;
		public STANKOSZ()
		{
			RegisterFields();
		}
		public STANKOSZ(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMStanKoszLink0.RegisterRok(reflect);
			tableAMStanKoszLink0.RegisterSyZak(reflect);
			tableAMStanKoszLink0.RegisterSyStan(reflect);
		}
		private void  ResetDirty()
		{
			tableAMStanKoszLink0.ResetDirty();
		}
		public static STANKOSZ Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new STANKOSZ(parentControl);
		}
		private void  RowInitialize()
		{
			// SyStan is cast to int; without a matching record it is 0.
			parent.RET_SyNr.Konto_anal_ = (int) tableAMStanKoszLink0.SyStan;
		}
		private void  InitDatabase()
		{
			tableAMStanKoszLink0.SetFields("Rok,SyZak,SyStan");
			tableAMStanKoszLink0.CreateTable();
			// Both conditions are equality tests against parameters that are bound in
			// DataInitialize, so each load searches one SyZak value within one year.
			tableAMStanKoszLink0.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMStanKoszLink0.SetOrder(tableAMStanKoszLink0.GetKey(1));
			DataSource0tableAMStanKosz = tableAMStanKoszLink0.GetSource();
		}
		public virtual void  Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (System.Int32 rowCount = 0; RowLoadData(rowCount); rowCount++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMStanKoszLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMStanKoszLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMStanKoszLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void  Terminate()
		{
		}
		public virtual void  CloseForm()
		{
		}
		public virtual System.Boolean RowLoadData(System.Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			System.Boolean returnValue;
			System.Boolean row_True = true;
			// row_True is constant, so any call made after CurrentDataRow leaves -1 returns false.
			if (executionControl.CurrentDataRow != - 1)
			{
				if (row_True)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (returnValue)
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
		private System.Boolean DataInitialize(System.Int32 RowNumber)
		{
			tableAMStanKoszLink0.ResetIdentity();
			if (DataSource0tableAMStanKosz != null)
			{
				DataSource0tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				// PAR_Parametr_1 goes to Language.Val untrimmed, is converted with the given
				// picture format, and is then prepared as a SyZak value.
				DataSource0tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink0.PrepareSyZak(Language.Val(parent.PAR_Parametr_1, "#3P0Z0")));
				DataSource0tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink0.PrepareSyZak(Language.Val(parent.PAR_Parametr_1, "#3P0Z0")));
				DataSource0tableAMStanKosz.ReinitSource();
			}
			if (DataSource0tableAMStanKosz != null)
			{
				// Row 0 is read whatever RowNumber holds; with no match every column is zeroed.
				if (DataSource0tableAMStanKosz.HasRow(0))
				{
					DataRowView row_tableAMStanKoszLink0 = DataSource0tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink0.ReadIdentity(row_tableAMStanKoszLink0);
					tableAMStanKoszLink0.ReadRok(row_tableAMStanKoszLink0);
					tableAMStanKoszLink0.ReadSyZak(row_tableAMStanKoszLink0);
					tableAMStanKoszLink0.ReadSyStan(row_tableAMStanKoszLink0);
				}
				else
				{
					tableAMStanKoszLink0.ResetIdentity();
					tableAMStanKoszLink0.Rok = 0;
					tableAMStanKoszLink0.SyZak = 0;
					tableAMStanKoszLink0.SyStan = 0;
				}
			}
			// DataInitialize never reports failure, so only the CurrentDataRow check ends the
			// loop.
			return true;
		}
		public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
		{
			return false;
		}
	}
}
