/*
 * Writes one error entry into the Raport table for the current user. The entry is keyed by the
 * grandparent's amortisation year and month plus KRST, NrInw and SyZak from the parent's current
 * tableAMRozKosz row. Run(int?, string) stores the error number and text, and Run raises
 * RET_Sa_bledy on the grandparent and binds the Raport source. It then loops through RowLoadData,
 * which allows a single pass while CurrentDataRow is -1. In that pass DataInitialize looks up an
 * existing entry and builds the row, RowInitialize adds the number and text, and Write stores it.
 */
namespace ZenteNor.SolraNix_rozdzielnika_FK
{
	using System;
	using KMPRuntime;
	using KMPRuntime.Attribute;
	using KMPRuntime.Auth;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	public class Link_Create
	{
		/// <summary>
		/// Used for both display and parsing in PAR_Nr_Bledu_String.
		/// </summary>
		private const string format_PAR_Nr_Bledu = ("###");
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Backing value for PAR_Nr_Bledu. Run(int?, string) writes here directly, so that path
		/// neither sets isDirty_PAR_Nr_Bledu nor raises the update event.
		/// </summary>
		public int field_PAR_Nr_Bledu;
		public bool isDirty_PAR_Nr_Bledu;
		private DataS_Opis data_PAR_Tresc = new DataS_Opis();
		[ParentProgram]
		public Rozdzielnik parent;
		
		// DataSource
		private DataEngine DataSource3tableRaport;
		
		// Groups
		public event EventHandler eventUpdate_PAR_Nr_Bledu;
		
		// Tables
		public TableRaport tableRaportLink3 = new TableRaport();
		
		public Link_Create()
		{
			RegisterFields();
		}
		
		public Link_Create(Rozdzielnik parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string FormatPAR_Nr_Bledu
		{
			get
			{
				return format_PAR_Nr_Bledu;
			}
		}
		
		/// <summary>
		/// The setter acts only on a changed value: it stores the value, sets the dirty flag and
		/// raises eventUpdate_PAR_Nr_Bledu with null arguments. Assigning the value already held,
		/// for example 5 over 5, does nothing.
		/// </summary>
		public virtual int PAR_Nr_Bledu
		{
			get
			{
				return field_PAR_Nr_Bledu;
			}
			set
			{
				if (field_PAR_Nr_Bledu != value)
				{
					field_PAR_Nr_Bledu = value;
					isDirty_PAR_Nr_Bledu = true;
					if (eventUpdate_PAR_Nr_Bledu != null)
					{
						eventUpdate_PAR_Nr_Bledu(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// The setter parses through ValInt and assigns via PAR_Nr_Bledu, so text writes get the
		/// same change check, dirty flag and event as numeric writes.
		/// </summary>
		public virtual string PAR_Nr_Bledu_String
		{
			get
			{
				return Language.Str(PAR_Nr_Bledu, format_PAR_Nr_Bledu);
			}
			set
			{
				PAR_Nr_Bledu = Language.ValInt(value, format_PAR_Nr_Bledu, null, 0);
			}
		}
		
		public virtual DataS_Opis PAR_Tresc
		{
			get
			{
				return data_PAR_Tresc;
			}
		}
		
		/// <summary>
		/// The error number is registered with a getter, a setter through the property, a raw
		/// setter that skips dirty tracking, and a dirty query. PAR_Tresc and the four Raport
		/// columns follow.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this);
			
			// Local fields
			reflect.Register("PAR Nr Bledu", null, typeof (int), () => this.PAR_Nr_Bledu, val => {this.PAR_Nr_Bledu = (int)val;}, val => {this.field_PAR_Nr_Bledu = (int)val;}, () => {return this.isDirty_PAR_Nr_Bledu;});
			data_PAR_Tresc.Register(reflect, "PAR Tresc");
			
			// Table fields
			tableRaportLink3.RegisterOperator(reflect);
			tableRaportLink3.RegisterKlucz(reflect);
			tableRaportLink3.RegisterSOpis(reflect);
			tableRaportLink3.RegisterNrBledu(reflect);
		}
		
		private void ResetDirty()
		{
			isDirty_PAR_Nr_Bledu = false;
			PAR_Tresc.isDirty_S_Opis = false;
			// Table fields
			tableRaportLink3.ResetDirty();
		}
		
		public static Link_Create Provide(Rozdzielnik parentControl)
		{
			return new Link_Create(parentControl);
		}
		
		/// <summary>
		/// Sets the grandparent's RET_Sa_bledy before the database is touched, so the flag is
		/// raised on every Run even if no row gets written.
		/// </summary>
		private void TaskInitialize()
		{
			parent.parent.RET_Sa_bledy = true;
		}
		
		/// <summary>
		/// This runs after DataInitialize has cleared SOpis and NrBledu, so the parameter values
		/// are what Write stores.
		/// </summary>
		private void RowInitialize()
		{
			tableRaportLink3.SOpis.S_Opis = PAR_Tresc.S_Opis;
			tableRaportLink3.NrBledu = PAR_Nr_Bledu;
		}
		
		private void InitDatabase()
		{
			tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaportLink3.CreateTable();
			
			// The filter parameters are bound in DataInitialize rather than here, because the key
			// depends on the parent's current record at load time.
			tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
			DataSource3tableRaport = tableRaportLink3.GetSource();
		}
		
		/// <summary>
		/// Every mode branch calls Write, so the row is written whichever of the create, update,
		/// select or delete flags is set.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			
			int RowNumber = 0;
			while (RowLoadData(RowNumber))
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableRaportLink3.Write();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableRaportLink3.Write();
				}
				
				if (executionControl.IsSelectMode)
				{
					tableRaportLink3.Write();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableRaportLink3.Write();
				}
				
				executionControl.ApplicationEvents();
				++RowNumber;
			}
			
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// A null number keeps whatever field_PAR_Nr_Bledu already holds; the text passes through
		/// ZeroStr with S_Opis's format before Run starts.
		/// </summary>
		public virtual void Run(int? ParamPAR_Nr_Bledu, string ParamPAR_Tresc)
		{
			if (ParamPAR_Nr_Bledu != null)
			{
				field_PAR_Nr_Bledu = ParamPAR_Nr_Bledu.Value;
			}
			PAR_Tresc.field_S_Opis = Language.ZeroStr(ParamPAR_Tresc, PAR_Tresc.FormatS_Opis);
			Run();
		}
		
		public virtual void Terminate()
		{
		}
		
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Returns false without loading whenever CurrentDataRow is not -1. After loading row 0
		/// this method sets CurrentDataRow to 0, so unless something resets it to -1, the next call
		/// ends Run's loop after one written row. If CurrentDataRow is already other than -1 on the
		/// first call, nothing is loaded or written.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Set indicator and save current record for ProcessKeys
			executionControl.DisableKeys = true;
			bool RetVal;
			bool End = true;
			if (executionControl.CurrentDataRow != -1)
			{
				End = true;
				if (End == true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Get data fields from current record
			RetVal = DataInitialize(RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;
			
			if ((RetVal == true))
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
		/// The key concatenates the year ("#4"), month ("#2"), KRST ("#3"), NrInw's S_Indeks and
		/// SyZak's SY_zakladu_Z ("#3P0Z0"). That key and the upper-cased user name fill the
		/// parameters, and ReinitSource reloads the source. If row 0 exists, its identity is read
		/// into the table; otherwise the identity stays as reset. The method always returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableRaportLink3.ResetIdentity();
			
			if (DataSource3tableRaport != null)
			{
				DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
				DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
				DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.PAR_Rok_AMOR.Rok, "#4") + Language.Str(parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks + Language.Str(parent.tableAMRozKosz.SyZak.SY_zakladu_Z, "#3P0Z0")));
				DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.PAR_Rok_AMOR.Rok, "#4") + Language.Str(parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks + Language.Str(parent.tableAMRozKosz.SyZak.SY_zakladu_Z, "#3P0Z0")));
				DataSource3tableRaport.ReinitSource();
				if (DataSource3tableRaport.HasRow(0)) tableRaportLink3.ReadIdentity(DataSource3tableRaport.ReadRow(0));
			}
			// The upper-cased user and the key string built the same way as in the query are
			// written into the row, so the stored entry carries the values the lookup used.
			tableRaportLink3.Operator.Operator = Users.User(0).ToUpper();
			tableRaportLink3.Klucz.Komentarz = Language.Str(parent.parent.PAR_Rok_AMOR.Rok, "#4") + Language.Str(parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks + Language.Str(parent.tableAMRozKosz.SyZak.SY_zakladu_Z, "#3P0Z0");
			tableRaportLink3.SOpis.S_Opis = "";
			tableRaportLink3.NrBledu = 0;
			return true;
		}
		
		/// <summary>
		/// Handles no keys and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
