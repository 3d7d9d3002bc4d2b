namespace ZenteNor.PlusSpr_niedoborowPlusBlok_INW
{
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	
	
	public class PlusSpr_niedoborowPlusBlok_INW : IPlusSpr_niedoborowPlusBlok_INW
	{
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		[ParentProgram(true, true)]
		public object parent;
		
		public Dalrafen_inw TaskDalrafen_inw;
		public IPlusiCentr ProgPlusiCentr;
		
		// Local record fields and methods.
		
		private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
		
		private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
		
		private RalsaDex.DataMiesiac data_PAR_Mies = new RalsaDex.DataMiesiac();
		
		private RalsaDex.DataTak_Nie_P data_PAR_Sa = new RalsaDex.DataTak_Nie_P();
		
		private RalsaDex.DataTak_Nie_P data_PAR_Sa_Bledy = new RalsaDex.DataTak_Nie_P();
		
		#region Constructor
		
		/// <summary>
		/// Constructor with initialization of fields (startup program).
		/// </summary>
		public PlusSpr_niedoborowPlusBlok_INW()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// Constructor with initialization of fields and a parent program/control.
		/// </summary>
		public PlusSpr_niedoborowPlusBlok_INW(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual DataRok PAR_Rok_S
		{
			get
			{
				return data_PAR_Rok_S;
			}
		}
		
		public virtual DataRok PAR_Rok
		{
			get
			{
				return data_PAR_Rok;
			}
		}
		
		public virtual DataMiesiac PAR_Mies
		{
			get
			{
				return data_PAR_Mies;
			}
		}
		
		public virtual DataTak_Nie_P PAR_Sa
		{
			get
			{
				return data_PAR_Sa;
			}
		}
		
		public virtual DataTak_Nie_P PAR_Sa_Bledy
		{
			get
			{
				return data_PAR_Sa_Bledy;
			}
		}
		
		/// <summary>
		/// Initialization of all fields in the current program that were defined in the source code.
		/// Each field is registered with the name defined in the source code so they can be referenced
		/// from within the source code at runtime using the FieldStack.
		///
		/// This method also initializes all local record fields (record FieldStacks) and methods, so
		/// they can be used in the source code as well.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_PAR_Mies.Register(reflect, "PAR Mies");
			data_PAR_Sa.Register(reflect, "PAR Sa");
			data_PAR_Sa_Bledy.Register(reflect, "PAR Sa Bledy");
		}
		
		/// <summary>
		/// Reset dirty flags for all record fields and normal fields.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Rok_S.isDirty_Rok = false;
			PAR_Rok.isDirty_Rok = false;
			PAR_Mies.isDirty_Miesiac = false;
			PAR_Sa.isDirty_Tak_Nie_P = false;
			PAR_Sa_Bledy.isDirty_Tak_Nie_P = false;
		}
		
		#endregion
		#region Provide
		
		public static PlusSpr_niedoborowPlusBlok_INW Provide(object parentControl)
		{
			return new PlusSpr_niedoborowPlusBlok_INW(parentControl);
		}
		
		#endregion
		#region Detail Logic
		
		/// <summary>
		/// Performs initial set-up of all fields and variables, based on data (records) from tables or other sources.
		/// </summary>
		private void RowInitialize()
		{
			{
// The previous notice program is terminated before a new one is provided, so repeated passes never
// leave two notices open.
if(ProgPlusiCentr!=null){ProgPlusiCentr.Terminate();}
ProgPlusiCentr=ClassRepository.Repository.Provide<IPlusiCentr>(this);
{
// The notice is started before the archiving check, so it is on screen while the check runs.
ProgPlusiCentr.Run("Proszę czekać - sprawdzam");
			}
			}
			
			{
// Any earlier Dalrafen_inw task is terminated first, and then a fresh one is created with this program
// as its parent.
if(TaskDalrafen_inw!=null){TaskDalrafen_inw.Terminate();}
TaskDalrafen_inw=Dalrafen_inw.Provide(this);
TaskDalrafen_inw.Run();
			}
		}
		
		#endregion
		#region Procedure Run
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// DataInitialize always succeeds and RowLoadData stops once a row is recorded. The
			// notice and the check therefore start at most once per Run.
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// A null argument leaves the current parameter value unchanged. Only the supplied values
		/// are overwritten before the run.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mies, bool? ParamPAR_Sa, bool? ParamPAR_Sa_Bledy)
		{
			if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			if (ParamPAR_Mies != null) PAR_Mies.field_Miesiac = ParamPAR_Mies.Value;
			if (ParamPAR_Sa != null) PAR_Sa.field_Tak_Nie_P = ParamPAR_Sa.Value;
			if (ParamPAR_Sa_Bledy != null) PAR_Sa_Bledy.field_Tak_Nie_P = ParamPAR_Sa_Bledy.Value;
			Run();
		}
		#endregion
		#region Terminate
		
		public virtual void Terminate()
		{
			// Child programs are terminated before CloseForm, so each child gets its own Terminate
			// and then its CloseForm.
			if (TaskDalrafen_inw != null)
			{
				TaskDalrafen_inw.Terminate();
			}
			
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.Terminate();
			}
			CloseForm();
		}
		
		#endregion
		#region CloseForm
		
		public virtual void CloseForm()
		{
			if (TaskDalrafen_inw != null)
			{
				TaskDalrafen_inw.CloseForm();
			}
			if (ProgPlusiCentr != null)
			{
				ProgPlusiCentr.CloseForm();
			}
		}
		#endregion
		#region RowLoadData
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool retValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (retValue)
			{
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		#endregion
		#region DataInitialize
		
		private bool DataInitialize(int RowNumber)
		{
			// There is no data source, so this always succeeds and gives a single pass.
			return true;
		}
		
		#endregion
		#region ProcessKeys
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		
		#endregion
	}
}
