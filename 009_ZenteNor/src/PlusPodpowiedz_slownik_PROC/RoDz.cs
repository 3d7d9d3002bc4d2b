/*
 * Run builds the year query once, then drives a row loop with ExecutionControl pushed on FormStack
 * for its whole length. Each pass of RowLoadData calls DataInitialize, which binds
 * parent.PAR_Rok_S.Rok, reinitialises the source and reads row 0 into tableAMRodzDzLink0.
 * RowInitialize then copies SyRoDz into the parent's return field, and the control is popped after
 * Terminate.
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
	/// <summary>
	/// Returns the first SyRoDz of the kinds of activity for the selected year into
	/// RET_SySlownikowy, as RoMaj does for the kinds of fixed assets. If there is none, an empty
	/// string is returned.
	/// </summary>
	public class RoDz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		/// <summary>
		/// Holds the one row read; its Rok and SyRoDz are registered in reflect and SyRoDz feeds
		/// the parent's return field.
		/// </summary>
		public TableAMRodzDz tableAMRodzDzLink0 = new TableAMRodzDz();
		/// <summary>
		/// Set once by InitDatabase; while it is null DataInitialize neither binds nor reads, and
		/// the table fields keep what they held.
		/// </summary>
		private DataEngine DataSource0tableAMRodzDz;
		/// <summary>
		/// Leaves parent null, but DataInitialize and RowInitialize dereference it, so Run needs an
		/// instance built with a parent, as Provide does.
		/// </summary>
		public RoDz()
		{
			RegisterFields();
		}
		public RoDz(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Both constructors call this, so Rok and SyRoDz are registered in reflect before Run.
		/// </summary>
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMRodzDzLink0.RegisterRok(reflect);
			tableAMRodzDzLink0.RegisterSyRoDz(reflect);
		}
		private void  ResetDirty()
		{
			tableAMRodzDzLink0.ResetDirty();
		}
		public static RoDz Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new RoDz(parentControl);
		}
		private void  RowInitialize()
		{
			// Runs after each loaded row; a year without rows has left SyRoDz empty, and that
			// empty string is what the parent gets.
			parent.RET_SySlownikowy.SySlownik = tableAMRodzDzLink0.SyRoDz;
		}
		private void  InitDatabase()
		{
			tableAMRodzDzLink0.SetFields("Rok,SyRoDz");
			tableAMRodzDzLink0.CreateTable();
			// @RokMin is bound anew in DataInitialize on every pass; with order key 1 below,
			// "first" means first in that key's order.
			tableAMRodzDzLink0.SetWhereFilter("(Rok = @RokMin)");
			tableAMRodzDzLink0.SetOrder(tableAMRodzDzLink0.GetKey(1));
			DataSource0tableAMRodzDz = tableAMRodzDzLink0.GetSource();
		}
		public virtual void  Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow is no longer -1, so the body runs at
			// most once.
			for (System.Int32 rowCount = 0; RowLoadData(rowCount); rowCount++)
			{
				RowInitialize();
				// In each of the three modes the table's Update is called after the symbol has
				// been handed over.
				if (executionControl.IsCreateMode)
				{
					tableAMRodzDzLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMRodzDzLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMRodzDzLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate runs while the control is still on FormStack; the removal matches the Add
			// above.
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
			// A later call finds the row number stored by the first load and ends the loop here,
			// re-enabling keys first.
			if (executionControl.CurrentDataRow != - 1)
			{
				if (row_True)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			// Stored whether or not a row was found, so an empty year still ends the loop on the
			// next call.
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
			// Cleared before the query, so a miss cannot keep the identity of an earlier row.
			tableAMRodzDzLink0.ResetIdentity();
			if (DataSource0tableAMRodzDz != null)
			{
				DataSource0tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMRodzDz.ReinitSource();
			}
			if (DataSource0tableAMRodzDz != null)
			{
				// Only row 0 is read, whatever RowNumber is: with three kinds for the year, just
				// the first by key 1 comes back.
				if (DataSource0tableAMRodzDz.HasRow(0))
				{
					DataRowView row_tableAMRodzDzLink0 = DataSource0tableAMRodzDz.ReadRow(0);
					tableAMRodzDzLink0.ReadIdentity(row_tableAMRodzDzLink0);
					tableAMRodzDzLink0.ReadRok(row_tableAMRodzDzLink0);
					tableAMRodzDzLink0.ReadSyRoDz(row_tableAMRodzDzLink0);
				}
				else
				{
					tableAMRodzDzLink0.ResetIdentity();
					tableAMRodzDzLink0.Rok = 0;
					tableAMRodzDzLink0.SyRoDz = "";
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
