/*
 * Scans asset document operations for the amortisation year and month held two levels up, keeping
 * only rows whose PrzeTran is false, and starts an error report through Link_Create_1 for each row
 * that qualifies. Run creates an ExecutionControl and pushes it on FormStack. InitDatabase then
 * binds the filtered source, and RowLoadData with DataInitialize copies row N into tableAMDokOper
 * until no row remains. RowInitialize decides for each row whether to report. The report task
 * reads tableAMDokOper through its parent reference, so a row must be loaded before RowInitialize
 * starts it.
 */
namespace ZenteNor.SolraNix_rozdzielnika_FK
{
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	public class Dokumenty
	{
		/// <summary>
		/// Created in Run and null before it, so RowLoadData, InitDatabase and DataInitialize are
		/// usable only once Run has started.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Set only by the parameterised constructor or Provide. InitDatabase dereferences
		/// parent.parent for the year and month, so a parent is required before Run.
		/// </summary>
		[ParentProgram]
		public Rozdzielnik parent;
		
		// DataSource
		public DataEngine DataSourcetableAMDokOper;
		
		// Task links
		public Link_Create_1 TaskLink_Create_1;
		
		// Tables
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		
		public Dokumenty()
		{
			RegisterFields();
		}
		
		public Dokumenty(Rozdzielnik parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Both constructors call this, so reflect is bound to this instance and every
		/// tableAMDokOper column is registered as soon as the object exists.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this);
			
			// Table fields
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterSyZak(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterWskPrzychCa(reflect);
			tableAMDokOper.RegisterWskPrzychCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterWskRozchCz(reflect);
			tableAMDokOper.RegisterWskModOdpisu(reflect);
			tableAMDokOper.RegisterWskPrzerzutu(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
		}
		
		private void ResetDirty()
		{
			// Table fields
			tableAMDokOper.ResetDirty();
		}
		
		public static Dokumenty Provide(Rozdzielnik parentControl)
		{
			return new Dokumenty(parentControl);
		}
		
		/// <summary>
		/// A report starts when any of WskPrzychCa, WskPrzychCz, WskRozchCa or WskRozchCz is true,
		/// or when WskModOdpisu is true and WskPrzerzutu is false. Because &amp;&amp; binds tighter
		/// than ||, WskPrzerzutu qualifies only WskModOdpisu: with WskModOdpisu and WskPrzerzutu
		/// both true and the other four false, no report starts. Each qualifying row replaces
		/// TaskLink_Create_1 with a new task. Its message joins SyDok with NR_dokumentu formatted
		/// by "#7".
		/// </summary>
		private void RowInitialize()
		{
			// Task
			if (tableAMDokOper.WskPrzychCa == true || tableAMDokOper.WskPrzychCz == true || tableAMDokOper.WskRozchCa == true || tableAMDokOper.WskRozchCz == true || tableAMDokOper.WskModOdpisu == true && tableAMDokOper.WskPrzerzutu == false)
			{
				TaskLink_Create_1 = Link_Create_1.Provide(this);
				TaskLink_Create_1.Run(168, "Istnieje dokument nie przekazany " + tableAMDokOper.SyDok + " nr " + Language.Str(tableAMDokOper.NR_dokumentu, "#7"));
			}
		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,SyZak,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskModOdpisu,WskPrzerzutu,SyDok,NR_dokumentu");
			tableAMDokOper.CreateTable();
			
			// The filter reads RokMin, MiesMin and PrzeTranMin, which are filled below from the
			// grandparent's PAR_Rok_AMOR, its PAR_Mc_AMOR and a fixed false.
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (PrzeTran = @PrzeTranMin)");
			// A custom sort set on the ExecutionControl takes priority; otherwise the table's key
			// 1 orders the rows.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			// When no source is returned, nothing is bound and DataInitialize reports no row
			// outside create mode, so Run's loop exits at once.
			if (DataSourcetableAMDokOper != null)
			{
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok_AMOR.Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok_AMOR.Rok));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.parent.PAR_Mc_AMOR.Miesiac));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.parent.PAR_Mc_AMOR.Miesiac));
				DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(false));
				DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(false));
				DataSourcetableAMDokOper.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			
			// RowNumber is a zero-based index into the source; each pass loads that row, evaluates
			// it, applies the active mode's operation, then moves to the next index.
			int RowNumber = 0;
			while (RowLoadData(RowNumber))
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMDokOper.Insert();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableAMDokOper.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableAMDokOper.Delete();
				}
				
				executionControl.ApplicationEvents();
				++RowNumber;
			}
			
			// Terminate runs while this task's ExecutionControl is still on FormStack; the control
			// is removed only afterwards.
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskLink_Create_1 != null)
			{
				TaskLink_Create_1.Terminate();
			}
		}
		
		/// <summary>
		/// Only the most recently started report task is reached, because each qualifying row
		/// overwrites TaskLink_Create_1.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskLink_Create_1 != null)
			{
				TaskLink_Create_1.CloseForm();
			}
		}
		
		/// <summary>
		/// Returns whether row RowNumber was loaded. DisableKeys is true only during the load, and
		/// ResetDirty runs on both paths so that only changes made after loading count as dirty.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Set indicator and save current record for ProcessKeys
			executionControl.DisableKeys = true;
			// Get data fields from current record
			bool RetVal = DataInitialize(RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;
			bool End = false;
			
			if ((RetVal == true && End == false))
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
		
		/// <summary>
		/// Outside create mode, this copies the identity and every column of source row RowNumber
		/// into tableAMDokOper. It returns false when there is no source or HasRow rejects the
		/// index.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if (!(executionControl.IsCreateMode))
			{
				tableAMDokOper.ResetIdentity();
				if (DataSourcetableAMDokOper == null)
				{
					return false;
				}
				
				if (!DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					return false;
				}
				
				System.Data.DataRowView SourceRow = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(SourceRow);
				tableAMDokOper.ReadRok(SourceRow);
				tableAMDokOper.ReadMies(SourceRow);
				tableAMDokOper.ReadKRST(SourceRow);
				tableAMDokOper.ReadNrInw(SourceRow);
				tableAMDokOper.ReadSyZak(SourceRow);
				tableAMDokOper.ReadPrzeTran(SourceRow);
				tableAMDokOper.ReadWskPrzychCa(SourceRow);
				tableAMDokOper.ReadWskPrzychCz(SourceRow);
				tableAMDokOper.ReadWskRozchCa(SourceRow);
				tableAMDokOper.ReadWskRozchCz(SourceRow);
				tableAMDokOper.ReadWskModOdpisu(SourceRow);
				tableAMDokOper.ReadWskPrzerzutu(SourceRow);
				tableAMDokOper.ReadSyDok(SourceRow);
				tableAMDokOper.ReadNR_dokumentu(SourceRow);
			}
			else
			{
				// In create mode nothing is read: every column gets a zero, empty or false
				// default, and true is returned for any RowNumber.
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.SyZak = 0;
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.WskModOdpisu = false;
				tableAMDokOper.WskPrzerzutu = false;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.NR_dokumentu = 0;
			}
			return true;
		}
		
		/// <summary>
		/// Forwards the call to the report task if one was started, ignores its result and always
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskLink_Create_1 != null)
			{
				TaskLink_Create_1.ProcessKeys(sendKeyBack);
			}
			
			return false;
		}
	}
}
