/*
 * Reads the first TableAMSZakl record for the parent's year and passes its SyZak, as an int, to
 * the parent's RET_SyNr.Konto_anal_. Run registers an ExecutionControl on FormStack, and
 * InitDatabase sets the columns, year filter and order and gets the source. The loop runs
 * RowLoadData, which binds the year and reads row 0 through DataInitialize, followed by
 * RowInitialize. After the first row, the CurrentDataRow check ends the loop; Terminate then runs
 * and the control leaves FormStack.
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
	public class SZAKL
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		public TableAMSZakl tableAMSZaklLink0 = new TableAMSZakl();
		private DataEngine DataSource0tableAMSZakl;
		public SZAKL()
		{
			RegisterFields();
		}
		public SZAKL(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMSZaklLink0.RegisterRok(reflect);
			tableAMSZaklLink0.RegisterSyZak(reflect);
		}
		private void  ResetDirty()
		{
			tableAMSZaklLink0.ResetDirty();
		}
		public static SZAKL Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new SZAKL(parentControl);
		}
		private void  RowInitialize()
		{
			// With no record this copies 0, since DataInitialize zeroes SyZak in that case.
			parent.RET_SyNr.Konto_anal_ = (int) tableAMSZaklLink0.SyZak;
		}
		private void  InitDatabase()
		{
			tableAMSZaklLink0.SetFields("Rok,SyZak");
			tableAMSZaklLink0.CreateTable();
			tableAMSZaklLink0.SetWhereFilter("(Rok = @RokMin)");
			// The year is bound as @RokMin in DataInitialize on each load, not here.
			tableAMSZaklLink0.SetOrder(tableAMSZaklLink0.GetKey(1));
			DataSource0tableAMSZakl = tableAMSZaklLink0.GetSource();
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
					tableAMSZaklLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSZaklLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSZaklLink0.Update();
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
			tableAMSZaklLink0.ResetIdentity();
			if (DataSource0tableAMSZakl != null)
			{
				DataSource0tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				// ReinitSource reruns the query with the parameters just added, so the current
				// parent.PAR_Rok_S.Rok is used on each load.
				DataSource0tableAMSZakl.ReinitSource();
			}
			if (DataSource0tableAMSZakl != null)
			{
				if (DataSource0tableAMSZakl.HasRow(0))
				{
					DataRowView row_tableAMSZaklLink0 = DataSource0tableAMSZakl.ReadRow(0);
					tableAMSZaklLink0.ReadIdentity(row_tableAMSZaklLink0);
					tableAMSZaklLink0.ReadRok(row_tableAMSZaklLink0);
					tableAMSZaklLink0.ReadSyZak(row_tableAMSZaklLink0);
				}
				else
				{
					tableAMSZaklLink0.ResetIdentity();
                    // On an empty result Rok takes the parent's year instead of 0, so the record
                    // holds the searched year while SyZak stays 0.
                    tableAMSZaklLink0.Rok = parent.PAR_Rok_S.Rok;
					tableAMSZaklLink0.SyZak = 0;
				}
			}
			return true;
		}
		public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
		{
			return false;
		}
	}
}
