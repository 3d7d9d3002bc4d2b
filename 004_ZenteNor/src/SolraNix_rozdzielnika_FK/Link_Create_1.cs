/*
 * Records a single Raport error entry for the current user about the Dokumenty row that triggered
 * it, keyed by that row's Rok, Mies, KRST, NrInw and SyZak. Dokumenty calls Run(int?, string) with
 * a number and a message. Run sets RET_Sa_bledy three levels up, binds the Raport source, and
 * makes a load, fill and Write pass. The key is read from parent.tableAMDokOper, so it reflects
 * the row Dokumenty loaded before starting this task.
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
	
	public class Link_Create_1
	{
		/// <summary>
		/// Shared by the getter and setter of PAR_Nr_Bledu_String for formatting and parsing.
		/// </summary>
		private const string format_PAR_Nr_Bledu = ("###");
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Run(int?, string) assigns this directly, so the parameter value arrives without a dirty
		/// flag or update event.
		/// </summary>
		public int field_PAR_Nr_Bledu;
		public bool isDirty_PAR_Nr_Bledu;
		private DataS_Opis data_PAR_Tresc = new DataS_Opis();
		[ParentProgram]
		public Dokumenty parent;
		
		// DataSource
		private DataEngine DataSource3tableRaport;
		
		// Groups
		public event EventHandler eventUpdate_PAR_Nr_Bledu;
		
		// Tables
		public TableRaport tableRaportLink3 = new TableRaport();
		
		public Link_Create_1()
		{
			RegisterFields();
		}
		
		public Link_Create_1(Dokumenty parentControl)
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
		/// Only a differing value is stored, marked dirty and announced with null event arguments.
		/// Setting 5 when 5 is already held leaves the flag and listeners untouched.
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
		/// Text writes go through the numeric setter and so share its change check and event.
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
		
		/// <summary>
		/// Called after every load in RowLoadData, so the values stored from parameters before Run
		/// do not count as dirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Nr_Bledu = false;
			PAR_Tresc.isDirty_S_Opis = false;
			// Table fields
			tableRaportLink3.ResetDirty();
		}
		
		public static Link_Create_1 Provide(Dokumenty parentControl)
		{
			return new Link_Create_1(parentControl);
		}
		
		/// <summary>
		/// The flag lives on the parent of Dokumenty's parent and is set before the Raport table is
		/// opened, so it is raised even when nothing is written.
		/// </summary>
		private void TaskInitialize()
		{
			parent.parent.parent.RET_Sa_bledy = true;
		}
		
		/// <summary>
		/// Replaces the empty text and zero number left by DataInitialize with the message and
		/// number passed to Run(int?, string).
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
			
			// The parameters are bound per load in DataInitialize, because the key changes with
			// the parent's current row.
			tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
			DataSource3tableRaport = tableRaportLink3.GetSource();
		}
		
		/// <summary>
		/// Each mode flag leads to Write. The loop runs while RowLoadData returns true, and that
		/// call stops returning true once CurrentDataRow differs from -1.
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
		/// A null number leaves the value from any earlier call in place.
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
		/// The guard is CurrentDataRow: any value other than -1 ends the loop immediately. The
		/// first successful load sets it to 0, which stops the following call.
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
		/// The key is built from parent.tableAMDokOper's plain fields, with NrInw appended as an
		/// unformatted string. If the refreshed source has a row 0, its identity is adopted; in
		/// every case the method returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableRaportLink3.ResetIdentity();
			
			if (DataSource3tableRaport != null)
			{
				DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
				DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
				DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2") + Language.Str(parent.tableAMDokOper.KRST, "#3") + parent.tableAMDokOper.NrInw + Language.Str(parent.tableAMDokOper.SyZak, "#3P0Z0")));
				DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2") + Language.Str(parent.tableAMDokOper.KRST, "#3") + parent.tableAMDokOper.NrInw + Language.Str(parent.tableAMDokOper.SyZak, "#3P0Z0")));
				DataSource3tableRaport.ReinitSource();
				if (DataSource3tableRaport.HasRow(0)) tableRaportLink3.ReadIdentity(DataSource3tableRaport.ReadRow(0));
			}
			// Operator and key are set the same way as the query parameters, so the written row
			// matches what the lookup searched for.
			tableRaportLink3.Operator.Operator = Users.User(0).ToUpper();
			tableRaportLink3.Klucz.Komentarz = Language.Str(parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.tableAMDokOper.Mies, "#2") + Language.Str(parent.tableAMDokOper.KRST, "#3") + parent.tableAMDokOper.NrInw + Language.Str(parent.tableAMDokOper.SyZak, "#3P0Z0");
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
