/*
 * A single pass hands one intangible-asset kind symbol for the chosen year to the parent. Run
 * pushes its ExecutionControl on FormStack and sets up the Rok/SyRodzWNP query in InitDatabase. In
 * the loop, RowLoadData calls DataInitialize, which binds parent.PAR_Rok_S.Rok, reinitialises the
 * source and loads row 0. RowInitialize then stores SyRodzWNP in parent.RET_SySlownikowy.SySlownik
 * before Terminate and the FormStack removal.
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
	/// Returns the first SyRodzWNP of the kinds of intangible assets (WNP) for the selected year into
	/// RET_SySlownikowy, as RoMaj does for the kinds of fixed assets. If there is none, an empty
	/// string is returned.
	/// </summary>
	public class RoWNP
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		/// <summary>
		/// The row buffer: DataInitialize fills Rok and SyRodzWNP here, and RowInitialize reads
		/// SyRodzWNP from it.
		/// </summary>
		public TableAMRodzWNP tableAMRodzWNPLink0 = new TableAMRodzWNP();
		/// <summary>
		/// Assigned only in InitDatabase; a null source makes DataInitialize skip both the binding
		/// and the read.
		/// </summary>
		private DataEngine DataSource0tableAMRodzWNP;
		/// <summary>
		/// Parent stays null here, yet DataInitialize and RowInitialize use it, so Run requires the
		/// parent-taking constructor or Provide.
		/// </summary>
		public RoWNP()
		{
			RegisterFields();
		}
		public RoWNP(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Called from both constructors, so the two table fields are in reflect before anything
		/// runs.
		/// </summary>
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMRodzWNPLink0.RegisterRok(reflect);
			tableAMRodzWNPLink0.RegisterSyRodzWNP(reflect);
		}
		private void  ResetDirty()
		{
			tableAMRodzWNPLink0.ResetDirty();
		}
		public static RoWNP Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new RoWNP(parentControl);
		}
		private void  RowInitialize()
		{
			// A year with no WNP kinds leaves SyRodzWNP as an empty string, and that empty value
			// is returned to the parent.
			parent.RET_SySlownikowy.SySlownik = tableAMRodzWNPLink0.SyRodzWNP;
		}
		private void  InitDatabase()
		{
			tableAMRodzWNPLink0.SetFields("Rok,SyRodzWNP");
			tableAMRodzWNPLink0.CreateTable();
			// Only @RokMin takes part in the filter; ordering by key 1 decides which row counts as
			// the first.
			tableAMRodzWNPLink0.SetWhereFilter("(Rok = @RokMin)");
			tableAMRodzWNPLink0.SetOrder(tableAMRodzWNPLink0.GetKey(1));
			DataSource0tableAMRodzWNP = tableAMRodzWNPLink0.GetSource();
		}
		public virtual void  Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop stops as soon as RowLoadData returns false, which it does once a row number
			// has been stored, so the body runs once at most.
			for (System.Int32 rowCount = 0; RowLoadData(rowCount); rowCount++)
			{
				RowInitialize();
				// Whichever of create, update or delete mode is set, Update follows the hand-over
				// of the value.
				if (executionControl.IsCreateMode)
				{
					tableAMRodzWNPLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMRodzWNPLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMRodzWNPLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate comes before the control leaves FormStack, balancing the Add at the start
			// of Run.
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
			// Any row number other than -1 means the single load is done, so the loop ends here
			// with keys re-enabled.
			if (executionControl.CurrentDataRow != - 1)
			{
				if (row_True)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			// Recorded even when the year had no rows, so that case also ends the loop on the
			// following call.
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
			// Identity is reset before querying so that a year with no rows cannot keep an earlier
			// row's identity.
			tableAMRodzWNPLink0.ResetIdentity();
			if (DataSource0tableAMRodzWNP != null)
			{
				DataSource0tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMRodzWNP.ReinitSource();
			}
			if (DataSource0tableAMRodzWNP != null)
			{
				// Row 0 only: if a year has several WNP kinds, just the first in key-1 order is
				// returned.
				if (DataSource0tableAMRodzWNP.HasRow(0))
				{
					DataRowView row_tableAMRodzWNPLink0 = DataSource0tableAMRodzWNP.ReadRow(0);
					tableAMRodzWNPLink0.ReadIdentity(row_tableAMRodzWNPLink0);
					tableAMRodzWNPLink0.ReadRok(row_tableAMRodzWNPLink0);
					tableAMRodzWNPLink0.ReadSyRodzWNP(row_tableAMRodzWNPLink0);
				}
				else
				{
					tableAMRodzWNPLink0.ResetIdentity();
					tableAMRodzWNPLink0.Rok = 0;
					tableAMRodzWNPLink0.SyRodzWNP = "";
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
