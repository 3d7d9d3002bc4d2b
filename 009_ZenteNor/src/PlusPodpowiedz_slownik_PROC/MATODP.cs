/*
 * Looks up one TableAMSMOd record for the parent's year and two numbers parsed from its text
 * parameters, then writes that record's SyMOd into the parent's RET_SyNr.Konto_anal_. Run pushes
 * an ExecutionControl onto FormStack, and InitDatabase sets the columns, filter and order and gets
 * the data source. The row loop then calls RowLoadData, which binds the parameters and reads the
 * first row through DataInitialize, and RowInitialize, which copies the value out. The control is
 * removed from FormStack after Terminate.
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
	public class MATODP
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		/// <summary>
		/// Holds the current record; RegisterFields exposes its four columns through reflect and
		/// DataInitialize fills them.
		/// </summary>
		public TableAMSMOd tableAMSMOdLink0 = new TableAMSMOd();
		private DataEngine DataSource0tableAMSMOd;
		public MATODP()
		{
			RegisterFields();
		}
		public MATODP(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMSMOdLink0.RegisterRok(reflect);
			tableAMSMOdLink0.RegisterSyZak(reflect);
			tableAMSMOdLink0.RegisterSyStan(reflect);
			tableAMSMOdLink0.RegisterSyMOd(reflect);
		}
		private void  ResetDirty()
		{
			tableAMSMOdLink0.ResetDirty();
		}
		public static MATODP Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new MATODP(parentControl);
		}
		private void  RowInitialize()
		{
			// SyMOd is narrowed to int; when no record matched, DataInitialize has set it to 0, so
			// the parent receives 0.
			parent.RET_SyNr.Konto_anal_ = (int) tableAMSMOdLink0.SyMOd;
		}
		private void  InitDatabase()
		{
			tableAMSMOdLink0.SetFields("Rok,SyZak,SyStan,SyMOd");
			tableAMSMOdLink0.CreateTable();
			// Each column is tested for equality against a parameter that is bound in
			// DataInitialize, not here, so the values are taken from the parent at load time.
			tableAMSMOdLink0.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMSMOdLink0.SetOrder(tableAMSMOdLink0.GetKey(1));
			DataSource0tableAMSMOd = tableAMSMOdLink0.GetSource();
		}
		public virtual void  Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// DataInitialize always returns true, so only the CurrentDataRow check in RowLoadData
			// ends this loop; if CurrentDataRow starts at -1, the body runs once, for row 0.
			for (System.Int32 rowCount = 0; RowLoadData(rowCount); rowCount++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMSMOdLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSMOdLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSMOdLink0.Update();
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
			// After the first load stores its row number in CurrentDataRow, the next call sees a
			// value other than -1 and returns false, with keys enabled again.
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
			// If the source is null, nothing but the identity is reset, so the columns keep their
			// earlier values.
			tableAMSMOdLink0.ResetIdentity();
			if (DataSource0tableAMSMOd != null)
			{
				DataSource0tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource0tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink0.PrepareRok(parent.PAR_Rok_S.Rok));
				// The parameter text is trimmed and converted to a number with the given picture
				// format before it is prepared as a SyZak value; Parametr_2 takes the same path
				// for SyStan.
				DataSource0tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink0.PrepareSyZak(Language.Val(Strings.STrim(parent.PAR_Parametr_1), "#3P0Z0")));
				DataSource0tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink0.PrepareSyZak(Language.Val(Strings.STrim(parent.PAR_Parametr_1), "#3P0Z0")));
				DataSource0tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink0.PrepareSyStan(Language.Val(Strings.STrim(parent.PAR_Parametr_2), "#7P0Z0")));
				DataSource0tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink0.PrepareSyStan(Language.Val(Strings.STrim(parent.PAR_Parametr_2), "#7P0Z0")));
				DataSource0tableAMSMOd.ReinitSource();
			}
			if (DataSource0tableAMSMOd != null)
			{
				// Only row 0 is read, whatever RowNumber is; when no record matches, every column
				// is set to 0.
				if (DataSource0tableAMSMOd.HasRow(0))
				{
					DataRowView row_tableAMSMOdLink0 = DataSource0tableAMSMOd.ReadRow(0);
					tableAMSMOdLink0.ReadIdentity(row_tableAMSMOdLink0);
					tableAMSMOdLink0.ReadRok(row_tableAMSMOdLink0);
					tableAMSMOdLink0.ReadSyZak(row_tableAMSMOdLink0);
					tableAMSMOdLink0.ReadSyStan(row_tableAMSMOdLink0);
					tableAMSMOdLink0.ReadSyMOd(row_tableAMSMOdLink0);
				}
				else
				{
					tableAMSMOdLink0.ResetIdentity();
					tableAMSMOdLink0.Rok = 0;
					tableAMSMOdLink0.SyZak = 0;
					tableAMSMOdLink0.SyStan = 0;
					tableAMSMOdLink0.SyMOd = 0;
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
