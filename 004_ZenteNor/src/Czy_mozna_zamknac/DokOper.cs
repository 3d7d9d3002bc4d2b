using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.Czy_mozna_zamknac
{
	/// <summary>
	/// The month-close check of the asset documents: goes through the month's transfer documents
	/// (AMDokOper, WskPrzerzutu) and lets TestMT look for another transfer of the month that uses the
	/// same partner KRST/inventory number; each one found goes into the user's report through
	/// LinkCreate_Raport (error 1) and marks the check failed. RET_Ile_rek of the procedure counts the
	/// documents checked. Written from its tasks TestMT and LinkCreate_Raport.
	/// </summary>
	public class DokOper
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Czy_mozna_zamknac parent;

		public bool vBladKRST;
		public string vBladTxt = "";

		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		private DataEngine DataSourcetableAMDokOper;

		public TestMT TaskTestMT;
		public LinkCreate_Raport TaskLinkCreate_Raport;

		public DokOper()
		{
			reflect = new FieldStack(this, false);
		}

		public DokOper(Czy_mozna_zamknac parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static DokOper Provide(Czy_mozna_zamknac parentControl)
		{
			return new DokOper(parentControl);
		}

		private void InitDatabase()
		{
			tableAMDokOper.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,WskPrzerzutu,KRST,NrInw,PartKRST,PartNrInw,SyDok");
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (WskPrzerzutu = @WskPrzerzutuMin)");
			tableAMDokOper.SetOrder(tableAMDokOper.GetKey(1, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.PAR_Rok));
			DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.PAR_M_c));
			DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMin", tableAMDokOper.PrepareWskPrzerzutu(true));
			DataSourcetableAMDokOper.InitSource();
		}

		private bool RowLoadData(int RowNumber)
		{
			tableAMDokOper.ResetIdentity();
			if (!DataSourcetableAMDokOper.HasRow(RowNumber))
				return false;
			System.Data.DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
			tableAMDokOper.ReadIdentity(row);
			tableAMDokOper.ReadRokS(row);
			tableAMDokOper.ReadGrpNum(row);
			tableAMDokOper.ReadNR_dokumentu(row);
			tableAMDokOper.ReadKRST(row);
			tableAMDokOper.ReadNrInw(row);
			tableAMDokOper.ReadPartKRST(row);
			tableAMDokOper.ReadPartNrInw(row);
			tableAMDokOper.ResetDirty();
			return true;
		}

		private void RowInitialize()
		{
			parent.RET_Ile_rek = parent.RET_Ile_rek + 1;
			TaskTestMT = TestMT.Provide(this);
			TaskTestMT.Run();
			if (vBladKRST)
			{
				TaskLinkCreate_Raport = LinkCreate_Raport.Provide(this);
				TaskLinkCreate_Raport.Run(vBladTxt, 1);
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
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
			if (TaskTestMT != null) TaskTestMT.Terminate();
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
