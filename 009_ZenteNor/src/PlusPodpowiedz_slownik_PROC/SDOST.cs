/*
 * Reads the first TableAMSlDost record for the parent's year and writes its Dostawca, as an int,
 * to the parent's RET_SyNr.Konto_anal_. Run registers an ExecutionControl on FormStack and
 * InitDatabase sets the column list, year filter and order. The loop runs at most once:
 * RowLoadData calls DataInitialize, which binds the year and reads row 0, and then RowInitialize
 * copies the value. Terminate and CloseForm do nothing here.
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
	public class SDOST
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		public TableAMSlDost tableAMSlDostLink0 = new TableAMSlDost();
		private DataEngine DataSource0tableAMSlDost;
		public SDOST()
		{
			RegisterFields();
		}
		public SDOST(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMSlDostLink0.RegisterRok(reflect);
			tableAMSlDostLink0.RegisterDostawca(reflect);
		}
		private void  ResetDirty()
		{
			tableAMSlDostLink0.ResetDirty();
		}
		public static SDOST Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new SDOST(parentControl);
		}
		private void  RowInitialize()
		{
			// Dostawca is 0 when the year has no record, so the parent then receives 0.
			parent.RET_SyNr.Konto_anal_ = (int) tableAMSlDostLink0.Dostawca;
		}
		private void  InitDatabase()
		{
			tableAMSlDostLink0.SetFields("Rok,Dostawca");
			tableAMSlDostLink0.CreateTable();
			tableAMSlDostLink0.SetWhereFilter("(Rok = @RokMin)");
			tableAMSlDostLink0.SetOrder(tableAMSlDostLink0.GetKey(1));
			// The source is only obtained here; its @RokMin value is bound later, on each
			// DataInitialize.
			DataSource0tableAMSlDost = tableAMSlDostLink0.GetSource();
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
					tableAMSlDostLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSlDostLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSlDostLink0.Update();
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
			// Once DataInitialize has stored row 0 in CurrentDataRow, this branch returns false
			// and closes the loop.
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
			tableAMSlDostLink0.ResetIdentity();
			// A null source skips both the query and the fallback below, so after the identity
			// reset the columns keep their previous values.
			if (DataSource0tableAMSlDost != null)
			{
				DataSource0tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSlDost.ReinitSource();
			}
			if (DataSource0tableAMSlDost != null)
			{
				// Only row 0 is ever read, whatever RowNumber holds.
				if (DataSource0tableAMSlDost.HasRow(0))
				{
					DataRowView row_tableAMSlDostLink0 = DataSource0tableAMSlDost.ReadRow(0);
					tableAMSlDostLink0.ReadIdentity(row_tableAMSlDostLink0);
					tableAMSlDostLink0.ReadRok(row_tableAMSlDostLink0);
					tableAMSlDostLink0.ReadDostawca(row_tableAMSlDostLink0);
				}
				else
				{
					tableAMSlDostLink0.ResetIdentity();
					tableAMSlDostLink0.Rok = 0;
					tableAMSlDostLink0.Dostawca = 0;
				}
			}
			// Always true, so only the CurrentDataRow check ends the loop.
			return true;
		}
		public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
		{
			return false;
		}
	}
}
