/*
 * Counts the component rows that match year, month, KRST and an optional inventory number taken
 * three levels up the parent chain, then runs Test_CZDKLDok against the same counter. Run puts an
 * ExecutionControl on FormStack.Stack, zeroes ile_cz_sklad in TaskInitialize and builds the query.
 * For each loaded row it adds one to the counter, applies the mode's Insert, Update or Delete and
 * processes events. After the loop TaskFinalize creates and runs the child task, whose rows each
 * subtract one; Terminate follows and the control is removed.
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
	public class Test_CZSKL
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parent;
		
		public DataEngine DataSourcetableAMCzSkl;
		/// <summary>
		/// Null until TaskFinalize creates it; Terminate, CloseForm and ProcessKeys forward to it
		/// only when it is set.
		/// </summary>
		public ZenteNor.PlusF5_Czesci_skladowe_DOK.Test_CZDKLDok TaskTest_CZDKLDok;
		/// <summary>
		/// Terminate, CloseForm and ProcessKeys forward to this program when it is non-null.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
		/// <summary>
		/// Counter shared with the child task, which reaches it through its parent reference and
		/// the ile_cz_sklad property.
		/// </summary>
		private DataNrCzSkl data_ile_cz_sklad = new DataNrCzSkl();
		
		public Test_CZSKL()
		{
			RegisterFields();
		}
		
		public Test_CZSKL(ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual DataNrCzSkl ile_cz_sklad
		{
			get
			{
				return data_ile_cz_sklad;
			}
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterNrCzSkl(reflect);
			tableAMCzSkl.RegisterCena(reflect);
			tableAMCzSkl.RegisterWPBrutto(reflect);
			// Registers the counter under the name "ile cz sklad" alongside the seven table
			// columns.
			data_ile_cz_sklad.Register(reflect,"ile cz sklad");
		}
		void ResetDirty()
		{
			// The counter's dirty flag is cleared together with the table's on every row load.
			ile_cz_sklad.isDirty_NrCzSkl = false;
			tableAMCzSkl.ResetDirty();
		}
		public static Test_CZSKL Provide(ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parentControl)
		{
			return new ZenteNor.PlusF5_Czesci_skladowe_DOK.Test_CZSKL(parentControl);
		}
		
		private void TaskInitialize()
		{
			
			// Runs before the loop so that each Run counts from zero.
			ile_cz_sklad.NrCzSkl = 0;
		}
		private void TaskFinalize()
		{
			
			TaskTest_CZDKLDok = ZenteNor.PlusF5_Czesci_skladowe_DOK.Test_CZDKLDok.Provide(this);
			TaskTest_CZDKLDok.Run();
		}
		
		private void RowInitialize()
		{
			
			// Example: three matching rows raise the counter to 1, 2 and then 3 before
			// TaskFinalize hands it to the child.
			ile_cz_sklad.NrCzSkl = (ile_cz_sklad.NrCzSkl + 1);
		}
		
		private void InitDatabase()
		{
			
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,Cena,WPBrutto");
			tableAMCzSkl.CreateTable();
			// NrInw is bound with AddOption, and its test is skipped when @NrInwMinOption is 1.
			// Rok, Miesiac and KRST must match exactly. The Max parameters are bound but the
			// filter does not use them.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// Sorted by key 1 unless a custom sort is set on the control.
			tableAMCzSkl.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableAMCzSkl.GetKey(1,true));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null)
			{
				DataSourcetableAMCzSkl.AddQuery("RokMin",tableAMCzSkl.PrepareRok(parent.parent.parent.PAR_Rok_Wpr.Rok));
				DataSourcetableAMCzSkl.AddQuery("RokMax",tableAMCzSkl.PrepareRok(parent.parent.parent.PAR_Rok_Wpr.Rok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin",tableAMCzSkl.PrepareMiesiac(parent.parent.parent.PAR_M_c_Wpr.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax",tableAMCzSkl.PrepareMiesiac(parent.parent.parent.PAR_M_c_Wpr.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin",tableAMCzSkl.PrepareKRST(parent.parent.parent.PAR_KRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax",tableAMCzSkl.PrepareKRST(parent.parent.parent.PAR_KRST));
				DataSourcetableAMCzSkl.AddOption("NrInwMin",tableAMCzSkl.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableAMCzSkl.AddOption("NrInwMax",tableAMCzSkl.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
		
		public virtual void Run()
		{
			
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int recordIndex=0; RowLoadData(recordIndex); recordIndex++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMCzSkl.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMCzSkl.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMCzSkl.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// The child runs after the loop, so it sees the full count. It runs even when no row
			// was loaded, and then starts from zero.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskTest_CZDKLDok != null)
			{
				TaskTest_CZDKLDok.Terminate();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (TaskTest_CZDKLDok != null)
			{
				TaskTest_CZDKLDok.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// existNext is fixed at false, so the loop goes on while DataInitialize succeeds.
			bool existNext = false;
			if (dataResult && ! existNext)
			{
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
			// Outside create mode this fails when the source is null or row RowNumber does not
			// exist, which ends Run's loop. In create mode it blanks all seven columns and returns
			// true.
			if (! (executionControl.IsCreateMode))
			{
				tableAMCzSkl.ResetIdentity();
				if (DataSourcetableAMCzSkl == null) {return false;}
				if (! DataSourcetableAMCzSkl.HasRow(RowNumber)) {return false;}
				System.Data.DataRowView row = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				tableAMCzSkl.ReadIdentity(row);
				tableAMCzSkl.ReadRok(row);
				tableAMCzSkl.ReadMiesiac(row);
				tableAMCzSkl.ReadKRST(row);
				tableAMCzSkl.ReadNrInw(row);
				tableAMCzSkl.ReadNrCzSkl(row);
				tableAMCzSkl.ReadCena(row);
				tableAMCzSkl.ReadWPBrutto(row);
			}
			else
			{
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = 0;
				tableAMCzSkl.Cena = 0;
				tableAMCzSkl.WPBrutto = 0;
			}
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			// Keys go to the child and then to the other program when present. Their results are
			// discarded and false is returned.
			if (TaskTest_CZDKLDok != null)
			{
				TaskTest_CZDKLDok.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
