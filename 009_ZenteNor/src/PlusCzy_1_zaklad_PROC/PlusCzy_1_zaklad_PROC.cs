/*
 * Decides, for one year, whether the first AMSZakl rows of two queries carry the same SyZak and,
 * if so, returns that SyZak in RET_SyZak. Run first resolves the year into v_rok. It takes
 * PAR_Rok, or, when that is 0, the year returned by the IPlusDaj_Rok_ZENREREX child. Only then
 * does InitDatabase build two queries on AMSZakl, both filtered to that year and ordered on key 1,
 * differing only in the flag passed to GetKey. RowLoadData lets the loop run at most once:
 * DataInitialize reads row 0 of each query into tableAMSZaklLink6 and tableAMSZaklLink11, and
 * RowInitialize compares their SyZak values. A handler on v_rok reloads both rows whenever the
 * year changes while it is attached.
 */
namespace ZenteNor.PlusCzy_1_zaklad_PROC
{
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	
	public class PlusCzy_1_zaklad_PROC:
			ZenteNor.AllPrograms.IPlusCzy_1_zaklad_PROC
	{
		/// <summary>
		/// Output format handed to Language.Str and Language.ValBool whenever RET_Czy_jeden_zakl is
		/// shown or parsed as text.
		/// </summary>
		private const string format_RET_Czy_jeden_zakl = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		
		// Program parameters
		private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
		
		// Program return values
		public bool field_RET_Czy_jeden_zakl;
		/// <summary>
		/// Set by the RET_Czy_jeden_zakl setter only on a real change and cleared by ResetDirty;
		/// the raw-field delegate in RegisterFields and the parameter overload of Run write the
		/// field without touching it.
		/// </summary>
		public bool isDirty_RET_Czy_jeden_zakl;
		private RalsaDex.DataSY_zakladu_Z data_RET_SyZak = new RalsaDex.DataSY_zakladu_Z();
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		
		// Variables
		private RalsaDex.DataRok data_v_rok = new RalsaDex.DataRok();
		
		// Table identities
		public RalsaDex.TableAMSZakl tableAMSZaklLink6 = new RalsaDex.TableAMSZakl();
		/// <summary>
		/// Both links read AMSZakl with the same year filter and field list; InitDatabase gives
		/// them orderings that differ only in the GetKey flag.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZaklLink11 = new RalsaDex.TableAMSZakl();
		
		// Data sources
		private KMPRuntime.Database.DataEngine DataSource6tableAMSZakl;
		/// <summary>
		/// Both data sources stay null until InitDatabase runs. The null checks in the load methods
		/// rely on this, so a year change fired during TaskInitialize queries nothing.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource11tableAMSZakl;
		
		// Program links
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		
		#region Events
		
		// Variable change events
		private System.EventHandler handlerUpdate_RET_Czy_jeden_zakl;
		
		#endregion
		
		// Constructors
		
		public PlusCzy_1_zaklad_PROC()
		{
			RegisterFields();
		}
		
		public PlusCzy_1_zaklad_PROC(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		// Program field access properties
		
		public virtual RalsaDex.DataRok PAR_Rok
		{
			get {
				return data_PAR_Rok;
			}
		}
		
		// Program return value output formats
		
		public virtual string FormatRET_Czy_jeden_zakl
		{
			get {
				return format_RET_Czy_jeden_zakl;
			}
		}
		
		// Program return value properties
		
		public virtual bool RET_Czy_jeden_zakl
		{
			get {
				return field_RET_Czy_jeden_zakl;
			}
			set {
				// Assigning the value already held does nothing, so the dirty flag and the update
				// event mark only real changes.
				if (field_RET_Czy_jeden_zakl != value)
				{
					field_RET_Czy_jeden_zakl = value;
					isDirty_RET_Czy_jeden_zakl = true;
					if (handlerUpdate_RET_Czy_jeden_zakl != null)
					{
						// Subscribers receive null instead of an EventArgs instance.
						handlerUpdate_RET_Czy_jeden_zakl(this, null);
					}
				}
			}
		}
		public virtual string RET_Czy_jeden_zakl_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(RET_Czy_jeden_zakl, format_RET_Czy_jeden_zakl);
			}
			set {
				RET_Czy_jeden_zakl = KMPRuntime.Lang.Language.ValBool(value, format_RET_Czy_jeden_zakl);
			}
		}
		
		public virtual RalsaDex.DataSY_zakladu_Z RET_SyZak
		{
			get {
				return data_RET_SyZak;
			}
		}
		
		// Variable access properties
		
		public virtual RalsaDex.DataRok v_rok
		{
			get {
				return data_v_rok;
			}
		}
		
		// Program return value events
		public event System.EventHandler eventUpdate_RET_Czy_jeden_zakl {
			// Synchronized makes add and remove lock on this instance, so concurrent subscriptions
			// cannot overwrite each other's delegate.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_RET_Czy_jeden_zakl += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_RET_Czy_jeden_zakl -= value;
			}
		}
		
		// Support methods
		
		private void Update_v_rok(object sender, System.EventArgs e)
		{
			// Reached through v_rok's update event, so a year change after the data sources exist
			// re-runs both queries and refreshes both links.
			LoadTableRow6tableAMSZakl();
			LoadTableRow11tableAMSZakl();
		}
		
		private void LoadTableRow6tableAMSZakl()
		{
			if (DataSource6tableAMSZakl != null)
			{
				// Both parameters receive the same year, while the where filter set in
				// InitDatabase reads only @RokMin.
				DataSource6tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink6.PrepareRok(v_rok.Rok));
				DataSource6tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink6.PrepareRok(v_rok.Rok));
				DataSource6tableAMSZakl.ReinitSource();
			}
			if (DataSource6tableAMSZakl != null)
			{
				if (DataSource6tableAMSZakl.HasRow(0) == true)
				{
					System.Data.DataRowView row = DataSource6tableAMSZakl.ReadRow(0);
					tableAMSZaklLink6.ReadIdentity(row);
					tableAMSZaklLink6.ReadRok(row);
					tableAMSZaklLink6.ReadSyZak(row);
				}
				else
				{
					// With no row for the year, Rok and SyZak fall back to 0.
					tableAMSZaklLink6.ResetIdentity();
					tableAMSZaklLink6.Rok = (long)0;
					tableAMSZaklLink6.SyZak = (long)0;
				}
			}
		}
		
		/// <summary>
		/// Same steps as LoadTableRow6tableAMSZakl, applied to the second query and link.
		/// </summary>
		private void LoadTableRow11tableAMSZakl()
		{
			if (DataSource11tableAMSZakl != null)
			{
				DataSource11tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink11.PrepareRok(v_rok.Rok));
				DataSource11tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink11.PrepareRok(v_rok.Rok));
				DataSource11tableAMSZakl.ReinitSource();
			}
			if (DataSource11tableAMSZakl != null)
			{
				if (DataSource11tableAMSZakl.HasRow(0) == true)
				{
					System.Data.DataRowView row = DataSource11tableAMSZakl.ReadRow(0);
					tableAMSZaklLink11.ReadIdentity(row);
					tableAMSZaklLink11.ReadRok(row);
					tableAMSZaklLink11.ReadSyZak(row);
				}
				else
				{
					tableAMSZaklLink11.ResetIdentity();
					tableAMSZaklLink11.Rok = (long)0;
					tableAMSZaklLink11.SyZak = (long)0;
				}
			}
		}
		
		private void RegisterUpdateHandlers()
		{
			// Attached in Run and re-attached at the end of DataInitialize after being detached at
			// its start; every Register needs a matching Unregister, or the handler would run
			// twice per change.
			v_rok.eventUpdate_Rok += this.Update_v_rok;
		}
		
		private void UnregisterUpdateHandlers()
		{
			v_rok.eventUpdate_Rok -= this.Update_v_rok;
		}
		
		private void RegisterFields()
		{
			// Makes each field registered below reachable by name through reflect.
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			
			data_PAR_Rok.Register(reflect, "PAR Rok");
			reflect.Register
			(
				"RET Czy jeden zakl", null, typeof(bool),
				delegate() {return RET_Czy_jeden_zakl;},
				delegate(object val) {RET_Czy_jeden_zakl = (bool)val;},
				delegate(object val) {field_RET_Czy_jeden_zakl = (bool)val;},
				delegate() {return isDirty_RET_Czy_jeden_zakl;}
			);
			data_RET_SyZak.Register(reflect, "RET SyZak");
			
			data_v_rok.Register(reflect, "v-rok");
			tableAMSZaklLink6.RegisterRok(reflect);
			tableAMSZaklLink6.RegisterSyZak(reflect);
			tableAMSZaklLink11.RegisterRok(reflect);
			tableAMSZaklLink11.RegisterSyZak(reflect);
			
		}
		
		private void ResetDirty()
		{
			PAR_Rok.isDirty_Rok = false;
			isDirty_RET_Czy_jeden_zakl = false;
			RET_SyZak.isDirty_SY_zakladu_Z = false;
			v_rok.isDirty_Rok = false;
			
			tableAMSZaklLink6.ResetDirty();
			tableAMSZaklLink11.ResetDirty();
		}
		
		public static PlusCzy_1_zaklad_PROC Provide(object parentControl)
		{
			return new PlusCzy_1_zaklad_PROC(parentControl);
		}
		
		#region Code
		private void TaskInitialize()
		{
			// A non-zero PAR_Rok is taken as the year as is; the copy happens before the test so
			// v_rok always starts from the parameter.
			v_rok.Rok = PAR_Rok.Rok;
			// Zero means no year was given, so the child is asked for one; keeping it in
			// ProgPlusDaj_Rok_ZENREREX lets Terminate, CloseForm and ProcessKeys forward to it.
			if (PAR_Rok.Rok == 0)
			{ // PlusDaj_Rok_ZENREREX 
				// Nr roku 
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				ProgPlusDaj_Rok_ZENREREX.Run(v_rok.Rok);
				v_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			}
		}
		
		private void RowInitialize()
		{
			// Link6 and Link11 hold row 0 of queries that differ only in the GetKey flag. When the
			// year has no rows, both SyZak values were reset to 0, so the result is true and
			// RET_SyZak becomes 0.
			RET_Czy_jeden_zakl = tableAMSZaklLink6.SyZak == tableAMSZaklLink11.SyZak;
			if (RET_Czy_jeden_zakl == true)
			{ // o1zak 
				// Tylko jeden zakład 
				RET_SyZak.SY_zakladu_Z = (int)tableAMSZaklLink6.SyZak;
			}
		}
		
		private void InitDatabase()
		{
			// Query definition for AMSZakl
			tableAMSZaklLink6.SetFields("Rok,SyZak");
			tableAMSZaklLink6.CreateTable();
			tableAMSZaklLink6.SetWhereFilter("(Rok = @RokMin)");
			// The GetKey flag is true here and false for Link11; it is the only difference between
			// the two queries, and it decides which row each query returns as row 0.
			tableAMSZaklLink6.SetOrder(tableAMSZaklLink6.GetKey(1, true));
			DataSource6tableAMSZakl = tableAMSZaklLink6.GetSource();
			
			// Query definition for AMSZakl
			tableAMSZaklLink11.SetFields("Rok,SyZak");
			tableAMSZaklLink11.CreateTable();
			tableAMSZaklLink11.SetWhereFilter("(Rok = @RokMin)");
			tableAMSZaklLink11.SetOrder(tableAMSZaklLink11.GetKey(1, false));
			DataSource11tableAMSZakl = tableAMSZaklLink11.GetSource();
		}
		#endregion
		
		// Run GUI or batch program
		public virtual void Run()
		{
			// Initialize execution control	
			executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,false,true,false);
			// Registered before TaskInitialize, so the year assignments there fire Update_v_rok;
			// the loads are skipped because InitDatabase has not yet created the data sources.
			RegisterUpdateHandlers();
			// Add program to form stack
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// Preprocessing
			TaskInitialize();
			// Initialize database
			InitDatabase();
			// Process each data row in dataset
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				// Process row
				RowInitialize();
				// Update datasource
				if (executionControl.IsCreateMode == true)
				{
					// Create, update and delete modes all end in the same Update calls on both
					// links, so a control reporting several modes updates more than once.
					tableAMSZaklLink6.Update();
					tableAMSZaklLink11.Update();
				}
				if (executionControl.IsUpdateMode == true)
				{
					tableAMSZaklLink6.Update();
					tableAMSZaklLink11.Update();
				}
				if (executionControl.IsDeleteMode == true)
				{
					tableAMSZaklLink6.Update();
					tableAMSZaklLink11.Update();
				}
				// Keyboard events
				executionControl.ApplicationEvents();
			}	
			// Terminate task
			Terminate();
			// Remove program from form stack
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		// Run GUI or batch program
		public virtual void Run(int? ParamPAR_Rok, bool? ParamRET_Czy_jeden_zakl, int? ParamRET_SyZak)
		{
			// Initialize parameters
			if (ParamPAR_Rok != null)
			{
				// Parameters are written to the raw fields, so no dirty flag is set and no event
				// fires; a null argument keeps the current value.
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			}
			if (ParamRET_Czy_jeden_zakl != null)
			{
				field_RET_Czy_jeden_zakl = ParamRET_Czy_jeden_zakl.Value;
			}
			if (ParamRET_SyZak != null)
			{
				RET_SyZak.field_SY_zakladu_Z = ParamRET_SyZak.Value;
			}
			Run();
		}
		
		// Close GUI
		public virtual void Terminate()
		{
			// The child exists only if TaskInitialize found PAR_Rok equal to 0.
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			// Detaches the handler attached in Run, so later v_rok changes no longer query
			// AMSZakl.
			UnregisterUpdateHandlers();
		}
		
		// Close GUI
		public virtual void CloseForm()
		{
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
		}
		
		// Data handling methods
		
		// Handle row change event
		public virtual bool RowLoadData(int RowNumber)
		{
			// Disable key handlers
			executionControl.DisableKeys = true;
			// Stop after the first row
			if (executionControl.CurrentDataRow != -1)
			{
				// Once CurrentDataRow holds anything but -1, the loop in Run ends, so at most one
				// row is processed.
				executionControl.DisableKeys = false;
				return false;
			}
			// Initialize data
			bool result = DataInitialize(RowNumber);
			// Update current row number
			executionControl.CurrentDataRow = RowNumber;
			// Return status
			if (result == true)
			{
				// Clearing the flags after loading means they reflect only changes made
				// afterwards, such as those in RowInitialize.
				ResetDirty();
				// Enable key handlers
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			// Enable key handlers
			executionControl.DisableKeys = false;
			return false;
		}
		
		// Initialize variables
		private bool DataInitialize(int RowNumber)
		{
			// Detached while both links reload and re-attached at the end, keeping exactly one
			// subscription.
			UnregisterUpdateHandlers();
			// Reset table links
			tableAMSZaklLink6.ResetIdentity();
			tableAMSZaklLink11.ResetIdentity();
			// Initialize data for table AMSZakl
			if (DataSource6tableAMSZakl != null)
			{
				DataSource6tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink6.PrepareRok(v_rok.Rok));
				DataSource6tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink6.PrepareRok(v_rok.Rok));
				DataSource6tableAMSZakl.ReinitSource();
			}
			if (DataSource6tableAMSZakl != null)
			{
				if (DataSource6tableAMSZakl.HasRow(0) == true)
				{
					System.Data.DataRowView row = DataSource6tableAMSZakl.ReadRow(0);
					tableAMSZaklLink6.ReadIdentity(row);
					tableAMSZaklLink6.ReadRok(row);
					tableAMSZaklLink6.ReadSyZak(row);
				}
				else
				{
					tableAMSZaklLink6.ResetIdentity();
					tableAMSZaklLink6.Rok = (long)0;
					tableAMSZaklLink6.SyZak = (long)0;
				}
			}
			// Initialize data for table AMSZakl
			if (DataSource11tableAMSZakl != null)
			{
				DataSource11tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink11.PrepareRok(v_rok.Rok));
				DataSource11tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink11.PrepareRok(v_rok.Rok));
				DataSource11tableAMSZakl.ReinitSource();
			}
			if (DataSource11tableAMSZakl != null)
			{
				if (DataSource11tableAMSZakl.HasRow(0) == true)
				{
					System.Data.DataRowView row = DataSource11tableAMSZakl.ReadRow(0);
					tableAMSZaklLink11.ReadIdentity(row);
					tableAMSZaklLink11.ReadRok(row);
					tableAMSZaklLink11.ReadSyZak(row);
				}
				else
				{
					tableAMSZaklLink11.ResetIdentity();
					tableAMSZaklLink11.Rok = (long)0;
					tableAMSZaklLink11.SyZak = (long)0;
				}
			}
			RegisterUpdateHandlers();
			// Always true, so the first call to RowLoadData yields a row even when AMSZakl has
			// nothing for the year.
			return true;
		}
		
		// Execute key commands
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Send to child
			if (ProgPlusDaj_Rok_ZENREREX != null)
			{
				// The child's result is ignored; this program always reports false.
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
