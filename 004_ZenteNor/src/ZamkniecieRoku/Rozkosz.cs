using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.ZamkniecieRoku
{
	/// <summary>
	/// SprParAmor's check of one month (its v_data) of the closed year: a cost distribution record
	/// of the month (AMRozKosz) that was never passed to the ledger (LiczFK, the count of its
	/// passes, still 0) sets the year close's v_sa_bledy_rozkosz, on which SprParAmor asks
	/// "Koszty amortyzacji nie zostały przekazane do FK". Written from its caller SprParAmor.
	/// </summary>
	public class Rozkosz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public SprParAmor parent;

		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
		public DataEngine DataSourcetableAMRozKosz;

		public Rozkosz()
		{
			RegisterFields();
		}

		public Rozkosz(SprParAmor parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterLiczFK(reflect);
		}

		public static Rozkosz Provide(SprParAmor parentControl)
		{
			return new Rozkosz(parentControl);
		}

		private void RowInitialize()
		{
			if (tableAMRozKosz.LiczFK == 0)
			{
				parent.parent.v_sa_bledy_rozkosz = true;
			}
		}

		private void InitDatabase()
		{
			tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,NrKol,LiczFK");
			tableAMRozKosz.CreateTable();
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
			tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.v_data.Year));
			DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(Dates.Month(parent.v_data)));
			DataSourcetableAMRozKosz.InitSource();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool found = DataSourcetableAMRozKosz.HasRow(RowNumber);
			if (found)
			{
				DataRowView dataRowView = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(dataRowView);
				tableAMRozKosz.ReadRok(dataRowView);
				tableAMRozKosz.ReadMiesiac(dataRowView);
				tableAMRozKosz.ReadLiczFK(dataRowView);
				executionControl.CurrentDataRow = RowNumber;
			}
			tableAMRozKosz.ResetDirty();
			executionControl.DisableKeys = false;
			return found;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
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
