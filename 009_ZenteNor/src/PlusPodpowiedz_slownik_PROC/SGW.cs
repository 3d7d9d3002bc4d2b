/*
 * The code fetches one economic-use symbol for the year in parent.PAR_Rok_S and places it in the
 * parent's return field. Run registers its ExecutionControl on FormStack, prepares the Rok/SyGoWy
 * query once and loops while RowLoadData succeeds. DataInitialize binds the year, reinitialises
 * the source and reads row 0, and RowInitialize copies SyGoWy to parent.RET_SySlownikowy before
 * the control is removed.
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
	/// Returns the first SyGoWy of the kinds of economic use (SSGW) for the selected year into
	/// RET_SySlownikowy, as RoMaj does for the kinds of fixed assets. If there is none, an empty
	/// string is returned.
	/// </summary>
	public class SGW
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		/// <summary>
		/// Carries the read row; SyGoWy from here becomes the returned symbol.
		/// </summary>
		public TableAMSSGW tableAMSSGWLink0 = new TableAMSSGW();
		/// <summary>
		/// Set by InitDatabase alone; when null, DataInitialize does no binding or reading and the
		/// fields stay as they were.
		/// </summary>
		private DataEngine DataSource0tableAMSSGW;
		/// <summary>
		/// No parent is set, while DataInitialize and RowInitialize read through parent, so Run
		/// needs the other constructor or Provide.
		/// </summary>
		public SGW()
		{
			RegisterFields();
		}
		public SGW(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Both constructors run this, registering Rok and SyGoWy in reflect.
		/// </summary>
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMSSGWLink0.RegisterRok(reflect);
			tableAMSSGWLink0.RegisterSyGoWy(reflect);
		}
		private void  ResetDirty()
		{
			tableAMSSGWLink0.ResetDirty();
		}
		public static SGW Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new SGW(parentControl);
		}
		private void  RowInitialize()
		{
			// An empty SyGoWy, left by a year without SSGW rows, reaches the parent unchanged as
			// an empty string.
			parent.RET_SySlownikowy.SySlownik = tableAMSSGWLink0.SyGoWy;
		}
		private void  InitDatabase()
		{
			tableAMSSGWLink0.SetFields("Rok,SyGoWy");
			tableAMSSGWLink0.CreateTable();
			// The year is bound to @RokMin per pass; key-1 order picks which row is first.
			tableAMSSGWLink0.SetWhereFilter("(Rok = @RokMin)");
			tableAMSSGWLink0.SetOrder(tableAMSSGWLink0.GetKey(1));
			DataSource0tableAMSSGW = tableAMSSGWLink0.GetSource();
		}
		public virtual void  Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// After the first load has stored a row number RowLoadData returns false, so the loop
			// body runs no more than once.
			for (System.Int32 rowCount = 0; RowLoadData(rowCount); rowCount++)
			{
				RowInitialize();
				// In create, update or delete mode Update is called after the symbol has been
				// copied.
				if (executionControl.IsCreateMode)
				{
					tableAMSSGWLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSSGWLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSSGWLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate before the FormStack removal; the removal pairs with the Add above.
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
			// Every call after the first load exits here, re-enabling keys.
			if (executionControl.CurrentDataRow != - 1)
			{
				if (row_True)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			// Set even on an empty year, so the next call still ends the loop.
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
			// Reset first so a miss cannot leave the identity of a previous row.
			tableAMSSGWLink0.ResetIdentity();
			if (DataSource0tableAMSSGW != null)
			{
				DataSource0tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSSGW.ReinitSource();
			}
			if (DataSource0tableAMSSGW != null)
			{
				// Only row 0: with several SSGW kinds for the year, only the first by key 1 is
				// returned.
				if (DataSource0tableAMSSGW.HasRow(0))
				{
					DataRowView row_tableAMSSGWLink0 = DataSource0tableAMSSGW.ReadRow(0);
					tableAMSSGWLink0.ReadIdentity(row_tableAMSSGWLink0);
					tableAMSSGWLink0.ReadRok(row_tableAMSSGWLink0);
					tableAMSSGWLink0.ReadSyGoWy(row_tableAMSSGWLink0);
				}
				else
				{
					tableAMSSGWLink0.ResetIdentity();
					tableAMSSGWLink0.Rok = 0;
					tableAMSSGWLink0.SyGoWy = "";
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
