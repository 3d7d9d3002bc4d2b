/*
 * Computes the next free component number for the parent's v_NrKolCzSklad by reading one row from
 * each of two tables and taking the larger NrCzSkl plus one. DataInitialize binds year, month,
 * KRST and inventory number, taken three levels up the parent chain, to the component table. It
 * binds year, group and document number to the component-document table, re-runs both queries and
 * reads row 0 of each, or zeros the fields when a query has no row. Run does this once, calls
 * Update on both tables in whichever mode is active, and handles events before the single-pass
 * RowLoadData stops the loop.
 */
namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	
	/// <exclude/>
	public class Wolny_nr_czkastra
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parent;
		/// <summary>
		/// Both sources are created in InitDatabase and are given fresh parameters on every
		/// DataInitialize call.
		/// </summary>
		private DataEngine DataSource0tableAMCzSkl;
		private DataEngine DataSource8tableCzSklaDok_KOP;
		public TableAMCzSkl tableAMCzSklLink0 = new TableAMCzSkl();
		public TableCzSklaDok_KOP tableCzSklaDok_KOPLink8 = new TableCzSklaDok_KOP();
		
		public Wolny_nr_czkastra()
		{
			RegisterFields();
		}
		
		public Wolny_nr_czkastra(ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
			tableAMCzSklLink0.RegisterRok(reflect);
			tableAMCzSklLink0.RegisterMiesiac(reflect);
			tableAMCzSklLink0.RegisterKRST(reflect);
			tableAMCzSklLink0.RegisterNrInw(reflect);
			tableAMCzSklLink0.RegisterNrCzSkl(reflect);
			tableCzSklaDok_KOPLink8.RegisterRokS(reflect);
			tableCzSklaDok_KOPLink8.RegisterGrNum(reflect);
			tableCzSklaDok_KOPLink8.RegisterNrDok(reflect);
			tableCzSklaDok_KOPLink8.RegisterNrCzSkl(reflect);
			tableCzSklaDok_KOPLink8.RegisterRok(reflect);
			tableCzSklaDok_KOPLink8.RegisterMiesiac(reflect);
			tableCzSklaDok_KOPLink8.RegisterKRST(reflect);
			tableCzSklaDok_KOPLink8.RegisterNrInw(reflect);
			tableCzSklaDok_KOPLink8.RegisterSyDok(reflect);
		}
		void ResetDirty()
		{
			tableAMCzSklLink0.ResetDirty();
			tableCzSklaDok_KOPLink8.ResetDirty();
		}
		public static Wolny_nr_czkastra Provide(ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parentControl)
		{
			return new ZenteNor.PlusF5_Czesci_skladowe_DOK.Wolny_nr_czkastra(parentControl);
		}
		
		private void RowInitialize()
		{
			
			// The document table's value is widened to long for the comparison; the larger value
			// is cast to int and then incremented. Example: 4 in the component table and 6 in the
			// document table give 7. With no row on either side both are 0, and the result is 1.
			parent.v_NrKolCzSklad.NrCzSkl = (int)Numbers.Max((long)tableCzSklaDok_KOPLink8.NrCzSkl.NrCzSkl, tableAMCzSklLink0.NrCzSkl) + 1;
		}
		
		private void InitDatabase()
		{
			
			tableAMCzSklLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSklLink0.CreateTable();
			// Unlike Test_CZSKL, every condition here is exact, NrInw included. No parameters are
			// bound yet; DataInitialize binds them before each read.
			tableAMCzSklLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// GetKey is called with false here and for key 4 below, where the other tasks pass
			// true. Since only row 0 of each result is read, this order decides which NrCzSkl is
			// taken.
			tableAMCzSklLink0.SetOrder(tableAMCzSklLink0.GetKey(1,false));
			DataSource0tableAMCzSkl = tableAMCzSklLink0.GetSource();
			tableCzSklaDok_KOPLink8.SetFields("RokS,GrNum,NrDok,NrCzSkl,Rok,Miesiac,KRST,NrInw,SyDok");
			tableCzSklaDok_KOPLink8.CreateTable();
			tableCzSklaDok_KOPLink8.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			tableCzSklaDok_KOPLink8.SetOrder(tableCzSklaDok_KOPLink8.GetKey(4,false));
			DataSource8tableCzSklaDok_KOP = tableCzSklaDok_KOPLink8.GetSource();
		}
		
		public virtual void Run()
		{
			
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int recordIndex=0; RowLoadData(recordIndex); recordIndex++)
			{
				RowInitialize();
				// In create, update and delete mode alike both tables get Update; this class calls
				// neither Insert nor Delete.
				if (executionControl.IsCreateMode)
				{
					tableAMCzSklLink0.Update();
					tableCzSklaDok_KOPLink8.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMCzSklLink0.Update();
					tableCzSklaDok_KOPLink8.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMCzSklLink0.Update();
					tableCzSklaDok_KOPLink8.Update();
				}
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
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataResult;
			bool existNext = true;
			// Once a call has stored RowNumber in CurrentDataRow it is no longer -1, and with
			// existNext true every later call returns false. A call made while CurrentDataRow is
			// -1 loads data and returns true, because DataInitialize ends with return true.
			if (executionControl.CurrentDataRow != -1)
			{
				if (existNext)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			dataResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			
			if (dataResult)
			{
				// Dirty flags of both tables are cleared after the read.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			// Both identities are cleared before querying; each no-row branch below clears its own
			// again before zeroing fields.
			tableAMCzSklLink0.ResetIdentity();
			tableCzSklaDok_KOPLink8.ResetIdentity();
			if (DataSource0tableAMCzSkl != null)
			{
				DataSource0tableAMCzSkl.AddQuery("RokMin",tableAMCzSklLink0.PrepareRok(parent.parent.parent.PAR_Rok_Wpr.Rok));
				DataSource0tableAMCzSkl.AddQuery("RokMax",tableAMCzSklLink0.PrepareRok(parent.parent.parent.PAR_Rok_Wpr.Rok));
				DataSource0tableAMCzSkl.AddQuery("MiesiacMin",tableAMCzSklLink0.PrepareMiesiac(parent.parent.parent.PAR_M_c_Wpr.Miesiac));
				DataSource0tableAMCzSkl.AddQuery("MiesiacMax",tableAMCzSklLink0.PrepareMiesiac(parent.parent.parent.PAR_M_c_Wpr.Miesiac));
				DataSource0tableAMCzSkl.AddQuery("KRSTMin",tableAMCzSklLink0.PrepareKRST(parent.parent.parent.PAR_KRST));
				DataSource0tableAMCzSkl.AddQuery("KRSTMax",tableAMCzSklLink0.PrepareKRST(parent.parent.parent.PAR_KRST));
				DataSource0tableAMCzSkl.AddQuery("NrInwMin",tableAMCzSklLink0.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSource0tableAMCzSkl.AddQuery("NrInwMax",tableAMCzSklLink0.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
				
				// Called after all eight parameters are bound, so the read below uses the parent's
				// current values.
				DataSource0tableAMCzSkl.ReinitSource();
			}
			if (DataSource0tableAMCzSkl != null)
			{
				// Only row 0 is read; any further matching rows are ignored.
				if (DataSource0tableAMCzSkl.HasRow(0))
				{
					System.Data.DataRowView row = DataSource0tableAMCzSkl.ReadRow(0);
					tableAMCzSklLink0.ReadIdentity(row);
					tableAMCzSklLink0.ReadRok(row);
					tableAMCzSklLink0.ReadMiesiac(row);
					tableAMCzSklLink0.ReadKRST(row);
					tableAMCzSklLink0.ReadNrInw(row);
					tableAMCzSklLink0.ReadNrCzSkl(row);
				}
				else
				{
					// With no match the fields are zeroed, so this table's NrCzSkl counts as 0 in
					// RowInitialize.
					tableAMCzSklLink0.ResetIdentity();
					tableAMCzSklLink0.Rok = 0;
					tableAMCzSklLink0.Miesiac = 0;
					tableAMCzSklLink0.KRST = 0;
					tableAMCzSklLink0.NrInw = "";
					tableAMCzSklLink0.NrCzSkl = 0;
				}
			}
			if (DataSource8tableCzSklaDok_KOP != null)
			{
				DataSource8tableCzSklaDok_KOP.AddQuery("RokSMin",tableCzSklaDok_KOPLink8.PrepareRokS(parent.parent.parent.PAR_Rok_Wpr.Rok));
				DataSource8tableCzSklaDok_KOP.AddQuery("RokSMax",tableCzSklaDok_KOPLink8.PrepareRokS(parent.parent.parent.PAR_Rok_Wpr.Rok));
				// GrNum is bound with AddQuery here, and the filter has no option branch, unlike
				// Test_CZDKLDok where the group test can be skipped.
				DataSource8tableCzSklaDok_KOP.AddQuery("GrNumMin",tableCzSklaDok_KOPLink8.PrepareGrNum(parent.parent.parent.PAR_GrNum));
				DataSource8tableCzSklaDok_KOP.AddQuery("GrNumMax",tableCzSklaDok_KOPLink8.PrepareGrNum(parent.parent.parent.PAR_GrNum));
				DataSource8tableCzSklaDok_KOP.AddQuery("NrDokMin",tableCzSklaDok_KOPLink8.PrepareNrDok(parent.parent.parent.PAR_Nr_Dok.NR_dokumentu));
				DataSource8tableCzSklaDok_KOP.AddQuery("NrDokMax",tableCzSklaDok_KOPLink8.PrepareNrDok(parent.parent.parent.PAR_Nr_Dok.NR_dokumentu));
				
				DataSource8tableCzSklaDok_KOP.ReinitSource();
			}
			if (DataSource8tableCzSklaDok_KOP != null)
			{
				if (DataSource8tableCzSklaDok_KOP.HasRow(0))
				{
					System.Data.DataRowView row = DataSource8tableCzSklaDok_KOP.ReadRow(0);
					tableCzSklaDok_KOPLink8.ReadIdentity(row);
					tableCzSklaDok_KOPLink8.ReadRokS(row);
					tableCzSklaDok_KOPLink8.ReadGrNum(row);
					tableCzSklaDok_KOPLink8.ReadNrDok(row);
					tableCzSklaDok_KOPLink8.ReadNrCzSkl(row);
					tableCzSklaDok_KOPLink8.ReadRok(row);
					tableCzSklaDok_KOPLink8.ReadMiesiac(row);
					tableCzSklaDok_KOPLink8.ReadKRST(row);
					tableCzSklaDok_KOPLink8.ReadNrInw(row);
					tableCzSklaDok_KOPLink8.ReadSyDok(row);
				}
				else
				{
					// An empty result zeros NrCzSkl.NrCzSkl, the value RowInitialize compares
					// against the component table's.
					tableCzSklaDok_KOPLink8.ResetIdentity();
					tableCzSklaDok_KOPLink8.RokS.Rok = 0;
					tableCzSklaDok_KOPLink8.GrNum = "";
					tableCzSklaDok_KOPLink8.NrDok.NR_dokumentu = 0;
					tableCzSklaDok_KOPLink8.NrCzSkl.NrCzSkl = 0;
					tableCzSklaDok_KOPLink8.Rok.Rok = 0;
					tableCzSklaDok_KOPLink8.Miesiac.Miesiac = 0;
					tableCzSklaDok_KOPLink8.KRST.KRST = 0;
					tableCzSklaDok_KOPLink8.NrInw.S_Indeks = "";
					tableCzSklaDok_KOPLink8.SyDok.SY_dokumentu_Z = "";
				}
			}
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			return false;
		}
	}
}
