/*
 * Walks the month's AMRozKosz rows one by one. Run builds the source and binds it to the parent's
 * PAR_Rok and PAR_M_c. Then, for each n, RowLoadData copies row n into tableAMRozKosz and
 * RowInitialize tests it, until RowLoadData finds no row n. Each failing row gets a new
 * LinkCreate_Raport_1, so the report gets one entry per row.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Czy_mozna_zamknac
{
	/// <summary>
	/// The month's cost distribution check: each record of the month PAR_Rok/PAR_M_c (AMRozKosz)
	/// that was never passed to the ledger (LiczFK, the count of its passes, still 0) goes into the
	/// user's report through LinkCreate_Raport_1, which marks the check failed. Written from its
	/// piece LinkCreate_Raport_1 and from the same check of the year close (ZamkniecieRoku.Rozkosz).
	/// </summary>
	public class RozKosz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Czy_mozna_zamknac parent;

		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
		public DataEngine DataSourcetableAMRozKosz;
		public LinkCreate_Raport_1 TaskLinkCreate_Raport_1;

		public RozKosz()
		{
			RegisterFields();
		}

		public RozKosz(Czy_mozna_zamknac parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterKRST(reflect);
			tableAMRozKosz.RegisterNrInw(reflect);
			tableAMRozKosz.RegisterLiczFK(reflect);
		}

		public static RozKosz Provide(Czy_mozna_zamknac parentControl)
		{
			return new RozKosz(parentControl);
		}

		private void RowInitialize()
		{
			// Tested on the row just loaded: LiczFK 0 reports it, while 1 or more lets it pass
			// silently.
			if (tableAMRozKosz.LiczFK == 0)
			{
				TaskLinkCreate_Raport_1 = LinkCreate_Raport_1.Provide(this);
				TaskLinkCreate_Raport_1.Run("Koszty amortyzacji nie zostały przekazane do FK", 2);
			}
		}

		private void InitDatabase()
		{
			tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,NrKol,LiczFK");
			tableAMRozKosz.CreateTable();
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
			tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.PAR_Rok));
			DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.PAR_M_c));
			DataSourcetableAMRozKosz.InitSource();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are off while the row is copied into the table's fields and are turned back on
			// afterwards, whether a row was found or not.
			executionControl.DisableKeys = true;
			bool found = DataSourcetableAMRozKosz.HasRow(RowNumber);
			if (found)
			{
				DataRowView dataRowView = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(dataRowView);
				tableAMRozKosz.ReadRok(dataRowView);
				tableAMRozKosz.ReadMiesiac(dataRowView);
				tableAMRozKosz.ReadKRST(dataRowView);
				tableAMRozKosz.ReadNrInw(dataRowView);
				tableAMRozKosz.ReadLiczFK(dataRowView);
				// CurrentDataRow follows only found rows, so after the loop it points at the last
				// row.
				executionControl.CurrentDataRow = RowNumber;
			}
			// Reset even when nothing was found, so values copied from the store never count as
			// changes.
			tableAMRozKosz.ResetDirty();
			executionControl.DisableKeys = false;
			return found;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Rows are addressed by position from 0, and the first missing position ends the loop,
			// so an empty month runs no RowInitialize at all.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// ApplicationEvents gives the execution control a turn after every row.
				executionControl.ApplicationEvents();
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

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
