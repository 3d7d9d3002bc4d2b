/*
 * Reads the first TableAMRoMaj record for the parent's year and passes its SyRoMaj text to the
 * parent's RET_SySlownikowy.SySlownik. Run registers an ExecutionControl on FormStack and
 * InitDatabase prepares the year filter and data source. The loop then loads at most one row
 * through RowLoadData and DataInitialize, and RowInitialize copies the value. Terminate closes the
 * form, drops the data source and clears the identity before the control is removed from
 * FormStack.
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
	public class RoMaj
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		public TableAMRoMaj tableAMRoMajLink0 = new TableAMRoMaj();
		private DataEngine DataSource0tableAMRoMaj;
		public RoMaj()
		{
			RegisterFields();
		}
		public RoMaj(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMRoMajLink0.RegisterRok(reflect);
			tableAMRoMajLink0.RegisterSyRoMaj(reflect);
		}
		private void  ResetDirty()
		{
			tableAMRoMajLink0.ResetDirty();
		}
		public static RoMaj Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new RoMaj(parentControl);
		}
		private void  RowInitialize()
		{
			// When the year has no record, DataInitialize sets SyRoMaj to an empty string, so the
			// parent receives an empty value.
			parent.RET_SySlownikowy.SySlownik = tableAMRoMajLink0.SyRoMaj;
		}
		private void  InitDatabase()
		{
			tableAMRoMajLink0.SetFields("Rok,SyRoMaj");
			tableAMRoMajLink0.CreateTable();
			// @RokMin is bound in DataInitialize just before each ReinitSource, so the year is
			// read from parent.PAR_Rok_S when the row loads.
			tableAMRoMajLink0.SetWhereFilter("(Rok = @RokMin)");
			tableAMRoMajLink0.SetOrder(tableAMRoMajLink0.GetKey(1));
			DataSource0tableAMRoMaj = tableAMRoMajLink0.GetSource();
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
					tableAMRoMajLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMRoMajLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMRoMajLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void  Terminate()
		{
			CloseForm();
			// The source is null after this, so a later DataInitialize would skip the query and
			// leave the columns untouched.
			DataSource0tableAMRoMaj = null;
			tableAMRoMajLink0.ResetIdentity();
		}
		public virtual void  CloseForm()
		{
		}
		public virtual System.Boolean RowLoadData(System.Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			System.Boolean returnValue;
			System.Boolean row_True = true;
			// The second call always ends the loop, because the first load leaves CurrentDataRow
			// at 0.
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
			tableAMRoMajLink0.ResetIdentity();
			if (DataSource0tableAMRoMaj != null)
			{
				DataSource0tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMRoMaj.ReinitSource();
			}
			if (DataSource0tableAMRoMaj != null)
			{
				// Row 0 is read regardless of RowNumber.
				if (DataSource0tableAMRoMaj.HasRow(0))
				{
					DataRowView row_tableAMRoMajLink0 = DataSource0tableAMRoMaj.ReadRow(0);
					tableAMRoMajLink0.ReadIdentity(row_tableAMRoMajLink0);
					tableAMRoMajLink0.ReadRok(row_tableAMRoMajLink0);
					tableAMRoMajLink0.ReadSyRoMaj(row_tableAMRoMajLink0);
				}
				else
				{
					tableAMRoMajLink0.ResetIdentity();
					tableAMRoMajLink0.Rok = 0;
					tableAMRoMajLink0.SyRoMaj = "";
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
