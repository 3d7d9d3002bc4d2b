/*
 * Reads the rows of a component-document table and lowers the parent's ile_cz_sklad counter by one
 * for each row. The rows are filtered by year, optional group and document number, taken four
 * levels up the parent chain. Run puts an ExecutionControl on FormStack.Stack and builds the query
 * in InitDatabase. It then loops RowLoadData, RowInitialize, the mode's Insert, Update or Delete,
 * and ApplicationEvents until no row loads. Test_CZSKL starts it after counting its own rows into
 * the same counter, so the counter ends as the parent's count minus this task's.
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
	public class Test_CZDKLDok
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public ZenteNor.PlusF5_Czesci_skladowe_DOK.Test_CZSKL parent;
		
		public DataEngine DataSourcetableCzSklaDok_KOP;
		public TableCzSklaDok_KOP tableCzSklaDok_KOP = new TableCzSklaDok_KOP();
		
		public Test_CZDKLDok()
		{
			RegisterFields();
		}
		
		public Test_CZDKLDok(ZenteNor.PlusF5_Czesci_skladowe_DOK.Test_CZSKL parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			// Ties each of the nine table columns to this instance's FieldStack; the same nine
			// names are passed to SetFields in InitDatabase.
			reflect = new FieldStack(this,false);
			tableCzSklaDok_KOP.RegisterRokS(reflect);
			tableCzSklaDok_KOP.RegisterGrNum(reflect);
			tableCzSklaDok_KOP.RegisterNrDok(reflect);
			tableCzSklaDok_KOP.RegisterNrCzSkl(reflect);
			tableCzSklaDok_KOP.RegisterRok(reflect);
			tableCzSklaDok_KOP.RegisterMiesiac(reflect);
			tableCzSklaDok_KOP.RegisterKRST(reflect);
			tableCzSklaDok_KOP.RegisterNrInw(reflect);
			tableCzSklaDok_KOP.RegisterSyDok(reflect);
		}
		void ResetDirty()
		{
			tableCzSklaDok_KOP.ResetDirty();
		}
		public static Test_CZDKLDok Provide(ZenteNor.PlusF5_Czesci_skladowe_DOK.Test_CZSKL parentControl)
		{
			return new ZenteNor.PlusF5_Czesci_skladowe_DOK.Test_CZDKLDok(parentControl);
		}
		
		private void RowInitialize()
		{
			
			// Works on the counter owned by Test_CZSKL. Example: if the parent counted 3 rows and
			// this task loads 2, the counter goes 3, then 2, then 1.
			parent.ile_cz_sklad.NrCzSkl = (parent.ile_cz_sklad.NrCzSkl - 1);
		}
		
		private void InitDatabase()
		{
			
			executionControl.RestoreCurrentMode();
			tableCzSklaDok_KOP.SetFields("RokS,GrNum,NrDok,NrCzSkl,Rok,Miesiac,KRST,NrInw,SyDok");
			tableCzSklaDok_KOP.CreateTable();
			// The GrNum test is skipped when @GrNumMinOption is 1, and GrNum is bound with
			// AddOption below. RokS and NrDok must match exactly. The filter uses only the Min
			// parameters; the Max ones get the same values.
			tableCzSklaDok_KOP.SetWhereFilter("(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
			// A custom sort set on the control overrides key 4.
			tableCzSklaDok_KOP.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableCzSklaDok_KOP.GetKey(4,true));
			DataSourcetableCzSklaDok_KOP = tableCzSklaDok_KOP.GetSource();
			// If GetSource gives null, no parameters are bound, and DataInitialize then returns
			// false outside create mode, so Run's loop ends at once.
			if (DataSourcetableCzSklaDok_KOP != null)
			{
				DataSourcetableCzSklaDok_KOP.AddQuery("RokSMin",tableCzSklaDok_KOP.PrepareRokS(parent.parent.parent.parent.PAR_Rok.Rok));
				DataSourcetableCzSklaDok_KOP.AddQuery("RokSMax",tableCzSklaDok_KOP.PrepareRokS(parent.parent.parent.parent.PAR_Rok.Rok));
				DataSourcetableCzSklaDok_KOP.AddOption("GrNumMin",tableCzSklaDok_KOP.PrepareGrNum(parent.parent.parent.parent.PAR_GrNum));
				DataSourcetableCzSklaDok_KOP.AddOption("GrNumMax",tableCzSklaDok_KOP.PrepareGrNum(parent.parent.parent.parent.PAR_GrNum));
				DataSourcetableCzSklaDok_KOP.AddQuery("NrDokMin",tableCzSklaDok_KOP.PrepareNrDok(parent.parent.parent.parent.PAR_Nr_Dok.NR_dokumentu));
				DataSourcetableCzSklaDok_KOP.AddQuery("NrDokMax",tableCzSklaDok_KOP.PrepareNrDok(parent.parent.parent.parent.PAR_Nr_Dok.NR_dokumentu));
				DataSourcetableCzSklaDok_KOP.InitSource();
			}
		}
		
		public virtual void Run()
		{
			
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int recordIndex=0; RowLoadData(recordIndex); recordIndex++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableCzSklaDok_KOP.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableCzSklaDok_KOP.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableCzSklaDok_KOP.Delete();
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
			bool dataResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// existNext is fixed at false, so the result depends only on DataInitialize.
			bool existNext = false;
			if (dataResult && ! existNext)
			{
				// Dirty flags are cleared after loading on both return paths, and key handling is
				// re-enabled before returning.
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
			// Outside create mode this reads row RowNumber into the fields, returning false when
			// the source is null or lacks that row. In create mode it blanks every field and
			// returns true without reading.
			if (! (executionControl.IsCreateMode))
			{
				tableCzSklaDok_KOP.ResetIdentity();
				if (DataSourcetableCzSklaDok_KOP == null) {return false;}
				if (! DataSourcetableCzSklaDok_KOP.HasRow(RowNumber)) {return false;}
				System.Data.DataRowView row = DataSourcetableCzSklaDok_KOP.ReadRow(RowNumber);
				tableCzSklaDok_KOP.ReadIdentity(row);
				tableCzSklaDok_KOP.ReadRokS(row);
				tableCzSklaDok_KOP.ReadGrNum(row);
				tableCzSklaDok_KOP.ReadNrDok(row);
				tableCzSklaDok_KOP.ReadNrCzSkl(row);
				tableCzSklaDok_KOP.ReadRok(row);
				tableCzSklaDok_KOP.ReadMiesiac(row);
				tableCzSklaDok_KOP.ReadKRST(row);
				tableCzSklaDok_KOP.ReadNrInw(row);
				tableCzSklaDok_KOP.ReadSyDok(row);
			}
			else
			{
				tableCzSklaDok_KOP.ResetIdentity();
				tableCzSklaDok_KOP.RokS.Rok = 0;
				tableCzSklaDok_KOP.GrNum = "";
				tableCzSklaDok_KOP.NrDok.NR_dokumentu = 0;
				tableCzSklaDok_KOP.NrCzSkl.NrCzSkl = 0;
				tableCzSklaDok_KOP.Rok.Rok = 0;
				tableCzSklaDok_KOP.Miesiac.Miesiac = 0;
				tableCzSklaDok_KOP.KRST.KRST = 0;
				tableCzSklaDok_KOP.NrInw.S_Indeks = "";
				tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z = "";
			}
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			return false;
		}
	}
}
