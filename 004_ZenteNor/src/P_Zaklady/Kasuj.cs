using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Database;
using ZenteNor.Const;
using System.Data;
using System;
using System.Collections;
using System.Diagnostics;
namespace ZenteNor.P_Zaklady
{
	/// <summary>
	/// Deletes one plant of the current year. It refuses without edit rights or when a cost centre
	/// still uses the plant. Otherwise it asks for confirmation and, on a yes, queues F2 so the
	/// parent list refreshes.
	/// </summary>
	public  class Kasuj
	{
		// Format constants
		private const string format_v_stan_koszt = "X";
		private const string format_v_odp = "X";
		// Control properties
		public ExecutionControl executionControl;
		public FieldStack reflect;
		// Data fields
		public bool field_v_stan_koszt;
		public bool isDirty_v_stan_koszt;
		public bool field_v_odp;
		public bool isDirty_v_odp;
		// Child programs definition
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		// Datasources
		public DataEngine DataSourcetableAMSZakl;
		public RalsaDex.TableAMSZakl tableAMSZakl = new RalsaDex.TableAMSZakl();
		// Links
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink4 = new RalsaDex.TableAMStanKosz();
		private DataEngine DataSource4tableAMStanKosz;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		// State fields
		private RalsaDex.DataTak_Nie_P data_v_koniec = new RalsaDex.DataTak_Nie_P();
		// Events
		private System.EventHandler v_stan_kosztUpdate;
		private System.EventHandler v_odpUpdate;
		// Constructors
		public Kasuj() 
		{
			RegisterFields();
		}
		public Kasuj(Obsluga_wykazu parentControl) 
		{
			parent = parentControl;
			RegisterFields();
		}

		// Format properties
		public virtual string Formatv_stan_koszt
		{
			get
			{
				return format_v_stan_koszt;
			}
		}
		// v_stan_koszt (System.Bool)
		public virtual bool v_stan_koszt
		{
			get
			{
				return field_v_stan_koszt;
			}
			set
			{
				// Events fire and the dirty flag is set only on a real change. Assigning the same
				// value does neither.
				if (field_v_stan_koszt != value)
				{
					field_v_stan_koszt = value;
					isDirty_v_stan_koszt = true;
					if (v_stan_kosztUpdate != null)
						v_stan_kosztUpdate(this, null);
				}
			}
		}
		public virtual string v_stan_koszt_String
		{
			get
			{
				return Language.Str(v_stan_koszt, format_v_stan_koszt);
			}
			set
			{
				v_stan_koszt = Language.ValBool(value, format_v_stan_koszt);
			}
		}
		public event System.EventHandler eventUpdate_v_stan_koszt
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				v_stan_kosztUpdate += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				v_stan_kosztUpdate -= value;
			}
		}
		// v_odp (System.Bool)
		public virtual string Formatv_odp
		{
			get
			{
				return format_v_odp;
			}
		}
		public virtual bool v_odp
		{
			get
			{
				return field_v_odp;
			}
			set
			{
				if (field_v_odp != value)
				{
					field_v_odp = value;
					isDirty_v_odp = true;
					if (v_odpUpdate != null)
						v_odpUpdate(this, null);
				}
			}
		}
		public virtual string v_odp_String
		{
			get
			{
				return Language.Str(v_odp, format_v_odp);
			}
			set
			{
				v_odp = Language.ValBool(value, format_v_odp);
			}
		}
		public event System.EventHandler eventUpdate_v_odp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				v_odpUpdate += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				v_odpUpdate -= value;
			}
		}
		// v_koniec (RalsaDex.DataTak_Nie_P)
		public virtual RalsaDex.DataTak_Nie_P v_koniec
		{
			get
			{
				return data_v_koniec;
			}
		}

		// Register fields
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSZakl.RegisterRok(reflect);
			tableAMSZakl.RegisterSyZak(reflect);
			// The names registered here, with hyphens, are the keys under which FieldStack exposes
			// the fields. Renaming one breaks any lookup by that name.
			reflect.Register("v-stan.koszt", null,
				typeof(bool),
				delegate() { return v_stan_koszt; },
				delegate(object val) { v_stan_koszt = (bool)val; },
				delegate(object val) { field_v_stan_koszt = (bool)val; },
				delegate() { return isDirty_v_stan_koszt; });
			tableAMStanKoszLink4.RegisterRok(reflect);
			tableAMStanKoszLink4.RegisterSyZak(reflect);
			tableAMStanKoszLink4.RegisterSyStan(reflect);
			reflect.Register("v-odp", null,
				typeof(bool),
				delegate() { return v_odp; },
				delegate(object val) { v_odp = (bool)val; },
				delegate(object val) { field_v_odp = (bool)val; },
				delegate() { return isDirty_v_odp; });
			// v_koniec registers its own field under this name. Its dirty flag is cleared
			// separately in ResetDirty.
			data_v_koniec.Register(reflect, "v-koniec");
		}
		// Reset dirtiness
		private void ResetDirty()
		{
			isDirty_v_stan_koszt = false;
			isDirty_v_odp = false;
			v_koniec.isDirty_Tak_Nie_P = false; 
			tableAMSZakl.ResetDirty();
			tableAMStanKoszLink4.ResetDirty();
		}

		/// <summary>
		/// Factory used by the parent. Each call gives a new instance bound to that parent.
		/// </summary>
		public static Kasuj Provide(Obsluga_wykazu parentControl)
		{
			return new Kasuj(parentControl);
		}
		private void TaskInitialize() 
		{
			// The rights check runs before the database is prepared, so the refusal message
			// appears even if the data can't be opened.
			if (!KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODYIND))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide <ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				// Stop flag read by RowLoadData. InitDatabase still runs, but no row is processed.
				v_koniec.Tak_Nie_P = true;
			}
		}
		private void TaskFinalize() 
		{
			if (v_odp)
			{
				// F2 goes into the keyboard buffer for the parent list to handle after this
				// program returns. It is queued only when the delete was confirmed.
				Keyboard.KeyPut(EventDefs.KeyF2);
			}
		}
		private void RowInitialize() 
		{
			// v_stan_koszt was set in DataInitialize for this row, so the usage check always comes
			// before any question.
			if (v_stan_koszt)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide <ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Zakład występuje w słowniku stanowisk kosztów.&Usuwanie niemożliwe.");
				// Clearing the answer blocks both the delete in Run and the F2 in TaskFinalize.
				v_odp = false;
			}
			if (!v_stan_koszt)
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide <ZenteNor.AllPrograms.IiTN_decyzja>(this);
				// The current answer is passed as the default, and the dialog's reply overwrites
				// it.
				ProgiTN_decyzja.Run("Skasować zakład?",v_odp);
				v_odp = ProgiTN_decyzja.Odpowiedz;
			}
		}
		private void InitDatabase() 
		{
			// Initialize table tableAMSZakl
			tableAMSZakl.SetFields("Rok,SyZak");
			tableAMSZakl.CreateTable();
			tableAMSZakl.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			// Use custom sort or default sort
			tableAMSZakl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSZakl.GetKey(1, true));
			DataSourcetableAMSZakl = tableAMSZakl.GetSource();
			// Set values for queries
			if (DataSourcetableAMSZakl != null)
			{
				// Both filter bounds take the same value, which selects exactly the parent's
				// current plant in the parent's year.
				DataSourcetableAMSZakl.AddQuery("RokMin", tableAMSZakl.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSourcetableAMSZakl.AddQuery("RokMax", tableAMSZakl.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSourcetableAMSZakl.AddQuery("SyZakMin", tableAMSZakl.PrepareSyZak(parent.tableAMSZakl.SyZak));
				DataSourcetableAMSZakl.AddQuery("SyZakMax", tableAMSZakl.PrepareSyZak(parent.tableAMSZakl.SyZak));
				DataSourcetableAMSZakl.InitSource();
			}
			// Initialize table tableAMStanKoszLink4
			tableAMStanKoszLink4.SetFields("Rok,SyZak,SyStan");
			tableAMStanKoszLink4.CreateTable();
			tableAMStanKoszLink4.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			// Always set unique order to avoid updating errors
			tableAMStanKoszLink4.SetOrder(tableAMStanKoszLink4.GetKey(1, true));
			DataSource4tableAMStanKosz = tableAMStanKoszLink4.GetSource();
		}

		// Run program
		public virtual void Run() 
		{
			executionControl = new ExecutionControl('M', true, false, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {	
				RowInitialize();
				if (executionControl.IsCreateMode) 
				{
					tableAMSZakl.Insert();
					tableAMStanKoszLink4.Update();
				}

				if (executionControl.IsUpdateMode) 
				{
					tableAMSZakl.Update();
					tableAMStanKoszLink4.Update();
					// The delete happens only in update mode and only after a yes. The pending
					// changes of both tables are written first, then the plant row is removed.
					if (v_odp)
					{
						tableAMSZakl.Delete();
					}
				}

				if (executionControl.IsDeleteMode) 
				{
					tableAMSZakl.Delete();
					tableAMStanKoszLink4.Update();
				}

				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			// Child programs are terminated and the tables released before this program leaves the
			// form stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		// Dispose program
		public virtual void Terminate() 
		{
			// Terminate programs
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.Terminate();
			// Close form
			CloseForm();
			// Table dispose tableAMSZakl
			DataSourcetableAMSZakl = null;
			// The identities are cleared so a later Run starts with no row bound.
			tableAMSZakl.ResetIdentity();
			// Table dispose tableAMStanKoszLink4
			DataSource4tableAMStanKosz = null;
			tableAMStanKoszLink4.ResetIdentity();
		}

		// Close form if visible
		public virtual void CloseForm() 
		{
			// Close child programs
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.CloseForm();
		}

		// Load data into fields
		public virtual bool RowLoadData(int RowNumber) 
		{
			// Disable keys during loading data
			executionControl.DisableKeys = true;
			// Read data
			bool done = DataInitialize(RowNumber);
			// Recorded before the stop check, so it holds the last row attempted even when the
			// loop ends.
			executionControl.CurrentDataRow = RowNumber;
			// Setting v_koniec in TaskInitialize ends the loop before the first row, so a user
			// without rights never reaches the question or the delete. Esc ends it the same way.
			bool keyPressed = v_koniec.Tak_Nie_P;
			keyPressed = keyPressed || Keyboard.PoolEscKey();
			if (done && !keyPressed)
			{
				// Dirtiness is cleared on both paths because the setters called while reading mark
				// fields dirty. Without this, loaded values would look like user edits.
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
		// Read data from database
		private bool DataInitialize(int RowNumber) 
		{
			// In create mode no plant row is read. The fields start at zero and only the
			// cost-centre lookup runs.
			if (!executionControl.IsCreateMode)
			{
				tableAMSZakl.ResetIdentity();
				tableAMStanKoszLink4.ResetIdentity();
				// A missing source counts as no rows, so the loop in Run never runs its body.
				if (DataSourcetableAMSZakl == null)
				{
					return false; 
				}
				if (!DataSourcetableAMSZakl.HasRow(RowNumber))
				{
					return false; 
				}
				DataRowView DataSourcetableAMSZakl_Row = DataSourcetableAMSZakl.ReadRow(RowNumber);
				tableAMSZakl.ReadIdentity(DataSourcetableAMSZakl_Row);
				tableAMSZakl.ReadRok(DataSourcetableAMSZakl_Row);
				tableAMSZakl.ReadSyZak(DataSourcetableAMSZakl_Row);
				if (DataSource4tableAMStanKosz != null)
				{
					// The cost-centre lookup is queried again for every row, keyed on the year and
					// plant selected in the parent. Only the filter's Min parameters are used. The
					// Max ones are set as well but do not appear in the WHERE clause.
					DataSource4tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink4.PrepareRok(parent.parent.v0_Rok.Rok));
					DataSource4tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink4.PrepareRok(parent.parent.v0_Rok.Rok));
					DataSource4tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink4.PrepareSyZak(parent.tableAMSZakl.SyZak));
					DataSource4tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink4.PrepareSyZak(parent.tableAMSZakl.SyZak));
					DataSource4tableAMStanKosz.ReinitSource();
				}
				if (DataSource4tableAMStanKosz != null)
				{
					// Only the existence of one matching row matters. Any linked cost centre makes
					// the plant undeletable.
					if (DataSource4tableAMStanKosz.HasRow(0)) 
					{
						DataRowView DataSource4tableAMStanKosz_Row = DataSource4tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink4.ReadIdentity(DataSource4tableAMStanKosz_Row);
						tableAMStanKoszLink4.ReadRok(DataSource4tableAMStanKosz_Row);
						tableAMStanKoszLink4.ReadSyZak(DataSource4tableAMStanKosz_Row);
						tableAMStanKoszLink4.ReadSyStan(DataSource4tableAMStanKosz_Row);
						v_stan_koszt = true;
					}
					else 
					{
						tableAMStanKoszLink4.ResetIdentity();
						// With no linked row, the link fields are zeroed so values from an earlier
						// row don't linger.
						tableAMStanKoszLink4.Rok = 0 ;
						tableAMStanKoszLink4.SyZak = 0 ;
						tableAMStanKoszLink4.SyStan = 0 ;
						v_stan_koszt = false;
					}
				}
			}
			else
			{
				tableAMSZakl.ResetIdentity();
				tableAMStanKoszLink4.ResetIdentity();
				tableAMSZakl.Rok = 0 ;
				tableAMSZakl.SyZak = 0 ;
				if (DataSource4tableAMStanKosz != null)
				{
					DataSource4tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink4.PrepareRok(parent.parent.v0_Rok.Rok));
					DataSource4tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink4.PrepareRok(parent.parent.v0_Rok.Rok));
					DataSource4tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink4.PrepareSyZak(parent.tableAMSZakl.SyZak));
					DataSource4tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink4.PrepareSyZak(parent.tableAMSZakl.SyZak));
					DataSource4tableAMStanKosz.ReinitSource();
				}
				if (DataSource4tableAMStanKosz != null)
				{
					if (DataSource4tableAMStanKosz.HasRow(0)) 
					{
						DataRowView DataSource4tableAMStanKosz_Row = DataSource4tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink4.ReadIdentity(DataSource4tableAMStanKosz_Row);
						tableAMStanKoszLink4.ReadRok(DataSource4tableAMStanKosz_Row);
						tableAMStanKoszLink4.ReadSyZak(DataSource4tableAMStanKosz_Row);
						tableAMStanKoszLink4.ReadSyStan(DataSource4tableAMStanKosz_Row);
						v_stan_koszt = true;
					}
					else 
					{
						tableAMStanKoszLink4.ResetIdentity();
						tableAMStanKoszLink4.Rok = 0 ;
						tableAMStanKoszLink4.SyZak = 0 ;
						tableAMStanKoszLink4.SyStan = 0 ;
						v_stan_koszt = false;
					}
				}
			}
			return true;
		}
		// This program ignore all keys
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Process keys in child programs
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			// Keys are never consumed here. Children see them first and the key is reported as
			// unhandled.
			return false;
		}

	}
}
