/*
 * One asset-type symbol for the year is looked up and passed up to the parent here. Run pushes an
 * ExecutionControl, sets up the Rok/SyTyp query in InitDatabase and loops on RowLoadData.
 * DataInitialize binds parent.PAR_Rok_S.Rok, reinitialises the source and loads row 0, after which
 * RowInitialize writes SyTyp into parent.RET_SySlownikowy.SySlownik; Terminate and the FormStack
 * removal follow.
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
	/// Returns the first SyTyp of the asset types for the selected year into
	/// RET_SySlownikowy, as RoMaj does for the kinds of fixed assets. If there is none, an empty
	/// string is returned.
	/// </summary>
	public class TYP
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		/// <summary>
		/// Buffer for the row read; SyTyp here is what the parent receives.
		/// </summary>
		public TableAMSTyp tableAMSTypLink0 = new TableAMSTyp();
		/// <summary>
		/// Filled only by InitDatabase; if it is null, DataInitialize skips binding and reading and
		/// the fields keep their values.
		/// </summary>
		private DataEngine DataSource0tableAMSTyp;
		/// <summary>
		/// This constructor leaves parent null, and DataInitialize and RowInitialize need it, so
		/// Run must be called on an instance built with a parent, as Provide does.
		/// </summary>
		public TYP()
		{
			RegisterFields();
		}
		public TYP(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Run by both constructors, so Rok and SyTyp are in reflect before Run.
		/// </summary>
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMSTypLink0.RegisterRok(reflect);
			tableAMSTypLink0.RegisterSyTyp(reflect);
		}
		private void  ResetDirty()
		{
			tableAMSTypLink0.ResetDirty();
		}
		public static TYP Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new TYP(parentControl);
		}
		private void  RowInitialize()
		{
			// For a year with no types SyTyp is empty here, and the parent gets that empty string.
			parent.RET_SySlownikowy.SySlownik = tableAMSTypLink0.SyTyp;
		}
		private void  InitDatabase()
		{
			tableAMSTypLink0.SetFields("Rok,SyTyp");
			tableAMSTypLink0.CreateTable();
			// @RokMin carries the year, bound per pass; key 1 decides the first row.
			tableAMSTypLink0.SetWhereFilter("(Rok = @RokMin)");
			tableAMSTypLink0.SetOrder(tableAMSTypLink0.GetKey(1));
			DataSource0tableAMSTyp = tableAMSTypLink0.GetSource();
		}
		public virtual void  Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData turns false once a row number is stored, so this body runs at most once.
			for (System.Int32 rowCount = 0; RowLoadData(rowCount); rowCount++)
			{
				RowInitialize();
				// Update is called in any of the three modes, after the hand-over.
				if (executionControl.IsCreateMode)
				{
					tableAMSTypLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSTypLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSTypLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate first, then the removal that matches the Add in Run.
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
			// A stored row number means the single load is done; the loop ends here with keys
			// enabled again.
			if (executionControl.CurrentDataRow != - 1)
			{
				if (row_True)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			// Stored even if no type was found, so the loop ends on the next call either way.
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
			// Reset ahead of the query so a miss keeps no old identity.
			tableAMSTypLink0.ResetIdentity();
			if (DataSource0tableAMSTyp != null)
			{
				DataSource0tableAMSTyp.AddQuery("RokMin", tableAMSTypLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSTyp.AddQuery("RokMax", tableAMSTypLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSTyp.ReinitSource();
			}
			if (DataSource0tableAMSTyp != null)
			{
				// Only row 0 is taken: of several types for the year, just the first in key-1
				// order.
				if (DataSource0tableAMSTyp.HasRow(0))
				{
					DataRowView row_tableAMSTypLink0 = DataSource0tableAMSTyp.ReadRow(0);
					tableAMSTypLink0.ReadIdentity(row_tableAMSTypLink0);
					tableAMSTypLink0.ReadRok(row_tableAMSTypLink0);
					tableAMSTypLink0.ReadSyTyp(row_tableAMSTypLink0);
				}
				else
				{
					tableAMSTypLink0.ResetIdentity();
					tableAMSTypLink0.Rok = 0;
					tableAMSTypLink0.SyTyp = "";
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
