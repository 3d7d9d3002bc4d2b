/*
 * A small modal dialog looks up one TableAMSDotac row for the year in parent.parent.v0_Rok, either
 * by symbol (SyDotac) or by name (NaDotac), and hands the match back to the grandparent form. Run
 * creates the ExecutionControl and shows the form. InitializeForm then has InitDatabase build two
 * filtered query sources and loads row 0 through RowLoadData and DataInitialize, which run both
 * lookups and set V_Znaleziono_K and V_Znaleziono_N. Text typed into either editor is copied into
 * v_sdotac or v_nazwa on Validated, and update events rerun the matching lookup and rebind the
 * editors. Keys pass from ProcessCmdKey into a shared Keyboard buffer that ProcessKeys drains, and
 * RowFinalize copies a found match to parent.parent unless the last key was Esc.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.P_Slownik_dotacji
{
	public class Szukaj: Form
	{
		
        #region Virtual Field Methods
        /// <summary>
        /// Format passed to Language.Str and Language.ValBool by v_czytane_sdotac_String. Because
        /// it is virtual, a subclass can change how the flag is shown and parsed without touching
        /// the backing bool.
        /// </summary>
        public virtual string Formatv_czytane_sdotac { get { return "X";} }
        #region Virtual Standard Field Methods
        private const string format_v_czytane_sdotac = "X";
        
        #endregion

        /// <summary>
        /// Plays the same role as Formatv_czytane_sdotac, but for the symbol-match flag
        /// V_Znaleziono_K and its string form.
        /// </summary>
        public virtual string FormatV_Znaleziono_K { get { return "X";} }
        #region Virtual Standard Field Methods
        private const string format_V_Znaleziono_K = "X";
        
        #endregion

        /// <summary>
        /// Plays the same role as Formatv_czytane_sdotac, but for the name-match flag
        /// V_Znaleziono_N and its string form.
        /// </summary>
        public virtual string FormatV_Znaleziono_N { get { return "X";} }
        #region Virtual Standard Field Methods
        private const string format_V_Znaleziono_N = "X";
        
        #endregion


        #endregion 

		/// <summary>
		/// Created in Run, so it is null until Run is called. BindControls checks for that, but
		/// most other members use it without a check and therefore need Run to have happened first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Query source for the lookup by symbol. InitDatabase builds it from tableAMSDotacLink5
		/// and Terminate sets it back to null; every lookup skips its query and row read while it
		/// is null.
		/// </summary>
		private DataEngine DataSource5tableAMSDotac;
		/// <summary>
		/// Holds the row found by symbol. After each lookup its Rok, SyDotac and NaDotac are those
		/// of the first matching row, or 0 and empty strings when nothing matched.
		/// </summary>
		public TableAMSDotac tableAMSDotacLink5 = new TableAMSDotac();

		/// <summary>
		/// Query source for the lookup by name, built from tableAMSDotacLink11. Its lifetime is the
		/// same as DataSource5tableAMSDotac.
		/// </summary>
		private DataEngine DataSource11tableAMSDotac;
		/// <summary>
		/// Holds the row found by name, or zero and empty values when the name lookup found
		/// nothing.
		/// </summary>
		public TableAMSDotac tableAMSDotacLink11 = new TableAMSDotac();

		/// <summary>
		/// Symbol typed by the user. Its SySlownik is the lower bound of the symbol query and is
		/// also tested for blankness by BindControls and RowFinalize.
		/// </summary>
		private DataSySlownik data_v_sdotac = new DataSySlownik();
		/// <summary>
		/// Field registry filled by RegisterFields in both constructors. It exposes each form field
		/// under a text name.
		/// </summary>
		public FieldStack reflect;
		#region Virtual Properties
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik v_sdotac { get { return data_v_sdotac; } }
		/// <summary>
		/// Backing value of v_czytane_sdotac. Writing it directly, as the FieldStack raw setter
		/// does, skips both the dirty flag and the update event.
		/// </summary>
		public bool field_v_czytane_sdotac;
		/// <summary>
		/// Set by the property setter on a real change and cleared by ResetDirty; IsDirty reads it.
		/// </summary>
		public bool isDirty_v_czytane_sdotac;
		
		/// <summary>
		/// Name typed by the user. Its nazwa_1 is the lower bound of the name query.
		/// </summary>
		private Datanazwa_1 data_v_nazwa = new Datanazwa_1();
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual Datanazwa_1 v_nazwa { get { return data_v_nazwa; } }
		/// <summary>
		/// True when the last symbol lookup found a row. RowFinalize returns the symbol match only
		/// when this flag is set.
		/// </summary>
		public bool field_V_Znaleziono_K;
		public bool isDirty_V_Znaleziono_K;
		/// <summary>
		/// True when the last name lookup found a row. This gates the name branch of RowFinalize.
		/// </summary>
		public bool field_V_Znaleziono_N;
		public bool isDirty_V_Znaleziono_N;
	
		#endregion
	
		#region Events
		private EventHandler handler_v_czytane_sdotac;
		/// <summary>
		/// Raised by the v_czytane_sdotac setter. The Synchronized accessors lock the instance, so
		/// subscribing and unsubscribing at the same time cannot lose a handler.
		/// </summary>
		public event EventHandler eventUpdate_v_czytane_sdotac 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handler_v_czytane_sdotac += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handler_v_czytane_sdotac -= value; }
		}

		private EventHandler handler_V_Znaleziono_K;
		/// <summary>
		/// Raised when V_Znaleziono_K changes; RegisterUpdateHandlers hooks BindControls to it.
		/// </summary>
		public event EventHandler eventUpdate_V_Znaleziono_K 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handler_V_Znaleziono_K += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handler_V_Znaleziono_K -= value; }
		}

		private EventHandler handler_V_Znaleziono_N;
		/// <summary>
		/// Raised when V_Znaleziono_N changes; RegisterUpdateHandlers hooks BindControls to it.
		/// </summary>
		public event EventHandler eventUpdate_V_Znaleziono_N 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handler_V_Znaleziono_N += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handler_V_Znaleziono_N -= value; }
		}

		#endregion

		#region Field access methods
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_czytane_sdotac 
		{ 
			get { return field_v_czytane_sdotac; } 
			set { if (field_v_czytane_sdotac != value) { field_v_czytane_sdotac = value;  isDirty_v_czytane_sdotac = true; if (handler_v_czytane_sdotac != null) handler_v_czytane_sdotac(this, null);}}
		}
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_czytane_sdotac_String 
		{ 
			get { return Language.Str(v_czytane_sdotac, Formatv_czytane_sdotac);} 
			set { v_czytane_sdotac = Language.ValBool(value, Formatv_czytane_sdotac, null);}
		}
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool V_Znaleziono_K 
		{ 
			get { return field_V_Znaleziono_K; } 
			set { if (field_V_Znaleziono_K != value) { field_V_Znaleziono_K = value;  isDirty_V_Znaleziono_K = true; if (handler_V_Znaleziono_K != null) handler_V_Znaleziono_K(this, null);}}
		}
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string V_Znaleziono_K_String 
		{ 
			get { return Language.Str(V_Znaleziono_K, FormatV_Znaleziono_K);} 
			set { V_Znaleziono_K = Language.ValBool(value, FormatV_Znaleziono_K, null);}
		}
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool V_Znaleziono_N 
		{ 
			get { return field_V_Znaleziono_N; } 
			set { if (field_V_Znaleziono_N != value) { field_V_Znaleziono_N = value;  isDirty_V_Znaleziono_N = true; if (handler_V_Znaleziono_N != null) handler_V_Znaleziono_N(this, null);}}
		}
		[System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string V_Znaleziono_N_String 
		{ 
			get { return Language.Str(V_Znaleziono_N, FormatV_Znaleziono_N);} 
			set { V_Znaleziono_N = Language.ValBool(value, FormatV_Znaleziono_N, null);}
		}

		#endregion

		/// <summary>
		/// Handles v_sdotac.eventUpdate_SySlownik. It reruns the symbol lookup with the current
		/// symbol and then refreshes the editors' enabled state and text.
		/// </summary>
		private void Update_v_sdotac(object sender, EventArgs e)
		{
			LoadTableRow5tableAMSDotac();
			BindControls();
		}
		/// <summary>
		/// Handles v_nazwa.eventUpdate_nazwa_1. It reruns the name lookup and then rebinds the
		/// editors.
		/// </summary>
		private void Update_v_nazwa(object sender, EventArgs e)
		{
			LoadTableRow11tableAMSDotac();
			BindControls();
		}
		
		/// <summary>
		/// Subscribes the form to changes of its two inputs, both lookup rows and its three flags,
		/// mostly routing them to BindControls. Each line has a matching removal in
		/// UnregisterUpdateHandlers, and the two lists must stay in step. Otherwise the repeated
		/// register calls from Run and DataInitialize would add duplicate handlers that fire more
		/// than once.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			v_sdotac.eventUpdate_SySlownik += Update_v_sdotac;
			eventUpdate_v_czytane_sdotac += BindControls;
			v_nazwa.eventUpdate_nazwa_1 += Update_v_nazwa;
			tableAMSDotacLink5.eventUpdate_Rok += BindControls;
			tableAMSDotacLink5.eventUpdate_SyDotac += BindControls;
			tableAMSDotacLink5.eventUpdate_NaDotac += BindControls;
			tableAMSDotacLink11.eventUpdate_Rok += BindControls;
			tableAMSDotacLink11.eventUpdate_NaDotac += BindControls;
			tableAMSDotacLink11.eventUpdate_SyDotac += BindControls;
			eventUpdate_V_Znaleziono_K += BindControls;
			eventUpdate_V_Znaleziono_N += BindControls;
		}
		
		/// <summary>
		/// DataInitialize calls this before writing lookup results, so those writes trigger no
		/// requery or rebinding. Terminate calls it so the closing form stops reacting to changes.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			v_sdotac.eventUpdate_SySlownik -= Update_v_sdotac;
			eventUpdate_v_czytane_sdotac -= BindControls;
			v_nazwa.eventUpdate_nazwa_1 -= Update_v_nazwa;
			tableAMSDotacLink5.eventUpdate_Rok -= BindControls;
			tableAMSDotacLink5.eventUpdate_SyDotac -= BindControls;
			tableAMSDotacLink5.eventUpdate_NaDotac -= BindControls;
			tableAMSDotacLink11.eventUpdate_Rok -= BindControls;
			tableAMSDotacLink11.eventUpdate_NaDotac -= BindControls;
			tableAMSDotacLink11.eventUpdate_SyDotac -= BindControls;
			eventUpdate_V_Znaleziono_K -= BindControls;
			eventUpdate_V_Znaleziono_N -= BindControls;
		}
		
		/// <summary>
		/// Reruns the symbol lookup. It binds the year from parent.parent.v0_Rok and the typed
		/// symbol as query values, reloads the source, then copies the first row into
		/// tableAMSDotacLink5 or clears it.
		/// </summary>
		private void LoadTableRow5tableAMSDotac()
		{
			if (DataSource5tableAMSDotac != null)
			{
				DataSource5tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink5.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource5tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink5.PrepareRok(parent.parent.v0_Rok.Rok));
				// The typed symbol becomes @SyDotacMin. Because the filter compares with >=, a
				// symbol that matches no row exactly still finds the first row at or above it in
				// key order.
				DataSource5tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink5.PrepareSyDotac(v_sdotac.SySlownik));
				// Reloads the source after its query values are set; HasRow and ReadRow below read
				// that result.
				DataSource5tableAMSDotac.ReinitSource();
			}
            if (DataSource5tableAMSDotac != null)
			{ 
                // Only row 0 is read, which is the first row in the order InitDatabase set for
                // this table.
                if (DataSource5tableAMSDotac.HasRow(0))
                {
                    System.Data.DataRowView dataRow5tableAMSDotac;
                    dataRow5tableAMSDotac = DataSource5tableAMSDotac.ReadRow(0);
                    tableAMSDotacLink5.ReadIdentity(dataRow5tableAMSDotac);
                    tableAMSDotacLink5.ReadRok(dataRow5tableAMSDotac);
                    tableAMSDotacLink5.ReadSyDotac(dataRow5tableAMSDotac);
                    tableAMSDotacLink5.ReadNaDotac(dataRow5tableAMSDotac);
                    V_Znaleziono_K = true;
                }
                else
                {
                    // Reset to clear the foreign key identity in case it has been set earlier.
				    tableAMSDotacLink5.ResetIdentity();
				    // Clears the old match so RowFinalize and the bound fields cannot reuse values
				    // from an earlier lookup. The false flag below also keeps RowFinalize from
				    // returning anything by symbol.
				    tableAMSDotacLink5.Rok = (long)0;
				    tableAMSDotacLink5.SyDotac = "";
				    tableAMSDotacLink5.NaDotac = "";
                    V_Znaleziono_K = false;
                }
			}
		}

		private void LoadTableRow11tableAMSDotac()
		{
			if (DataSource11tableAMSDotac != null)
			{
				DataSource11tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink11.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource11tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink11.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource11tableAMSDotac.AddQuery("NaDotacMin", tableAMSDotacLink11.PrepareNaDotac(v_nazwa.nazwa_1));
				DataSource11tableAMSDotac.ReinitSource();
			}
            if (DataSource11tableAMSDotac != null)
			{ 
                if (DataSource11tableAMSDotac.HasRow(0))
                {
                    System.Data.DataRowView dataRow11tableAMSDotac;
                    dataRow11tableAMSDotac = DataSource11tableAMSDotac.ReadRow(0);
                    tableAMSDotacLink11.ReadIdentity(dataRow11tableAMSDotac);
                    tableAMSDotacLink11.ReadRok(dataRow11tableAMSDotac);
                    tableAMSDotacLink11.ReadNaDotac(dataRow11tableAMSDotac);
                    tableAMSDotacLink11.ReadSyDotac(dataRow11tableAMSDotac);
                    V_Znaleziono_N = true;
                }
                else
                {
                    // Reset to clear the foreign key identity in case it has been set earlier.
				    tableAMSDotacLink11.ResetIdentity();
				    tableAMSDotacLink11.Rok = (long)0;
				    tableAMSDotacLink11.NaDotac = "";
				    tableAMSDotacLink11.SyDotac = "";
                    V_Znaleziono_N = false;
                }
			}
		}
		
		///<summary>
		/// Registers all fields in the FieldStack.
		///</summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_sdotac.Register(reflect, "v-sdotac");
			// Each registration gives a name, a getter, a setter that goes through the property so
			// the dirty flag and event follow, a raw setter that writes only the backing field,
			// and a reader for the dirty flag.
			reflect.Register("v-czytane sdotac", null, typeof(Boolean), 
				delegate{return v_czytane_sdotac;}, 
				delegate(object val) {v_czytane_sdotac = (Boolean)val;}, 
				delegate(object val) {field_v_czytane_sdotac = (Boolean)val;}, 
				delegate(){return isDirty_v_czytane_sdotac;}); 
			data_v_nazwa.Register(reflect, "v-nazwa");
			// The table accessors add their own column fields to the same stack.
			tableAMSDotacLink5.RegisterRok(reflect);
			tableAMSDotacLink5.RegisterSyDotac(reflect);
			tableAMSDotacLink5.RegisterNaDotac(reflect);
			tableAMSDotacLink11.RegisterRok(reflect);
			tableAMSDotacLink11.RegisterNaDotac(reflect);
			tableAMSDotacLink11.RegisterSyDotac(reflect);
			reflect.Register("V Znaleziono K", null, typeof(Boolean), 
				delegate{return V_Znaleziono_K;}, 
				delegate(object val) {V_Znaleziono_K = (Boolean)val;}, 
				delegate(object val) {field_V_Znaleziono_K = (Boolean)val;}, 
				delegate(){return isDirty_V_Znaleziono_K;}); 
			reflect.Register("V Znaleziono N", null, typeof(Boolean), 
				delegate{return V_Znaleziono_N;}, 
				delegate(object val) {V_Znaleziono_N = (Boolean)val;}, 
				delegate(object val) {field_V_Znaleziono_N = (Boolean)val;}, 
				delegate(){return isDirty_V_Znaleziono_N;}); 

		}
		
		///<summary>
		/// Reset the isDirty flags of all fields. isDirty flags indicate 
		/// which fields has changed value, so they can be stored in the 
		/// database.
		///</summary>
		private void ResetDirty()
		{
			v_sdotac.isDirty_SySlownik = false;
			isDirty_v_czytane_sdotac = false;
			v_nazwa.isDirty_nazwa_1 = false;
			isDirty_V_Znaleziono_K = false;
			isDirty_V_Znaleziono_N = false;
			// The tables keep their own flags, which are cleared through their ResetDirty.
			// RowLoadData calls this right after loading so the freshly read values do not count
			// as edits.
			tableAMSDotacLink5.ResetDirty();
			tableAMSDotacLink11.ResetDirty();
		}
		
		///<summary>
		/// Returns true if any field in the form has been 
		/// dirtied after the last ResetDirty() call
		///</summary>
		private bool IsDirty()
		{
			bool isDirty = false;
			isDirty = isDirty || v_sdotac.isDirty_SySlownik;
			isDirty = isDirty || isDirty_v_czytane_sdotac;
			isDirty = isDirty || v_nazwa.isDirty_nazwa_1;
			isDirty = isDirty || isDirty_V_Znaleziono_K;
			isDirty = isDirty || isDirty_V_Znaleziono_N;
			// Every flag is ORed in. A true from any one of them makes RowLoadData and Terminate
			// run RowFinalize while the form is editing.
			isDirty = isDirty || tableAMSDotacLink5.IsDirty();
			isDirty = isDirty || tableAMSDotacLink11.IsDirty();
			return isDirty;
		}
		/// <summary>
		/// Factory used instead of the constructor. The returned form is shown only when Run is
		/// called.
		/// </summary>
		public static Szukaj Provide(Obsluga_wykazu parentControl )
		{
            return new Szukaj(parentControl);
		}
		
		///<summary>
		///  Finalize the operation of the form
		///</summary>
		public virtual void TaskFinalize( )
		{
			// The guard makes the call idempotent: the second and later calls change nothing.
			if (!executionControl.IsActive)
				return;
			
			executionControl.IsActive = false;
		}
		
		///<summary>
		///  RowInitialize initializes the currently loaded row.
		///</summary>
		public virtual void RowInitialize()
		{
			// Hides the park control that marks the start of the row and clears FinalizeRecord, so
			// RowFinalize will run again for this row. Queued keys are processed afterwards.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);		
		}

		///<summary>
		///  RowFinalize finalizes the currently loaded row, and 
		///  saves modified data to the database.
		///</summary>
		public virtual void RowFinalize()
		{
			// FinalizeRecord limits RowFinalize to one run per row until RowInitialize clears it.
			// This matters because both Terminate and RowLoadData can reach it.
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			
			// If Esc, skip validation.

			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) 
			{
                // The symbol match is used only when a row was found and the trimmed symbol is not
                // blank. For example, a blank symbol with V_Znaleziono_K true returns nothing by
                // symbol.
                if (V_Znaleziono_K && !Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), ""))
                {
                    // Hands the found symbol and name to the grandparent, with v0_klucz 1 marking
                    // a hit by symbol. It then queues Esc for the key processing below.
                    parent.parent.v0_SyDotac.SySlownik = tableAMSDotacLink5.SyDotac;
                    parent.parent.v0_NaDotac.nazwa_1 = tableAMSDotacLink5.NaDotac;
                    parent.parent.v0_klucz = 1;
                    parent.parent.v0_modyfikacja = true;
	                Keyboard.KeyPut(EventDefs.KeyEsc);
                }
                // This check comes after the symbol branch. If both lookups hit with non-blank
                // input, the name result overwrites the symbol result and v0_klucz ends as 2.
                if (V_Znaleziono_N && !Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""))
                {
                    parent.parent.v0_SyDotac.SySlownik = tableAMSDotacLink11.SyDotac;
                    parent.parent.v0_NaDotac.nazwa_1 = tableAMSDotacLink11.NaDotac;
                    parent.parent.v0_klucz = 2;
                    parent.parent.v0_modyfikacja = true;
	                Keyboard.KeyPut(EventDefs.KeyEsc);
                }
			}

			ProcessKeys(true);		
			// Both table accessors are written back in update mode and in create mode alike.
			if (executionControl.IsUpdateMode)
			{
				tableAMSDotacLink5.Update();
				tableAMSDotacLink11.Update();
			}
			if (executionControl.IsCreateMode)
			{
				tableAMSDotacLink5.Update();
				tableAMSDotacLink11.Update();
			}
		}
		
		///<summary>
		///  Initialize the form and database tables and cursors to be used.
		///</summary>
		private void InitDatabase()
		{
			// Initialize table accessors and retrieve data sources.
			tableAMSDotacLink5.SetFields("Rok,SyDotac,NaDotac");
			tableAMSDotacLink5.CreateTable();
			// Selects rows of the parent's year whose SyDotac is at or above @SyDotacMin, sorted
			// by key 1; the loaders read only the first of them.
			tableAMSDotacLink5.SetWhereFilter("(Rok = @RokMin) AND (SyDotac >= @SyDotacMin)");
			tableAMSDotacLink5.SetOrder(tableAMSDotacLink5.GetKey(1, true));
			// GetSource is called after the filter and order are set. The loaders use this source
			// until Terminate drops it.
			DataSource5tableAMSDotac = tableAMSDotacLink5.GetSource();

			tableAMSDotacLink11.SetFields("Rok,NaDotac,SyDotac");
			tableAMSDotacLink11.CreateTable();
			// Applies the same scheme to the name lookup, with NaDotac at or above @NaDotacMin and
			// sorting by key 2.
			tableAMSDotacLink11.SetWhereFilter("(Rok = @RokMin) AND (NaDotac >= @NaDotacMin)");
			tableAMSDotacLink11.SetOrder(tableAMSDotacLink11.GetKey(2, true));
			DataSource11tableAMSDotac = tableAMSDotacLink11.GetSource();
		}

		///<summary>
		///  Main execution procedure
		///</summary>
		public virtual void Run()
		{
			// executionControl is created here, so Run must come before any method that uses it.
			// The flow callback, form initialisation and termination are all routed through it.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Handlers are subscribed before the dialog shows. DataInitialize later removes and
			// re-adds them around its own writes.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
	

		public virtual void Terminate() 
		{
			// IsTerminating makes Terminate run only once. It is reached from OnClosed,
			// ProcessKeys, PerformGUI and InitializeForm, and the CloseForm call inside it can
			// itself raise OnClosed.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			// Pending edits are finalized before TaskFinalize marks the form inactive.
			if (executionControl.IsEditing && IsDirty())
				RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			// Handlers are removed before the form closes and before the sources are dropped, so
			// no late update event rebinds a closing form.
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource5tableAMSDotac = null;
			tableAMSDotacLink5.ResetIdentity();
			DataSource11tableAMSDotac = null;
			tableAMSDotacLink11.ResetIdentity();
		}
		
		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate so that CloseForm, inside it, does not call Close
			// on a form that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		public virtual void CloseForm()
		{
			// Closes only while the form is visible and not already inside OnClosed.
			if (this.Visible && !executionControl.IsOnClosed)
				this.Close();
		}
			private void Szukaj_Click(object sender, EventArgs e)
			{
				// Clicking the form background returns focus to the control the flow treats as
				// current, but only while the form is active.
				if (executionControl.IsActive)
					executionControl.FocusCurrent();
			}


		
		/// <summary>
		/// Loads the form's single data row. It first finalizes pending edits; then, only while no
		/// row is current (CurrentDataRow -1), it runs DataInitialize and binds. Once a row is
		/// current, for example CurrentDataRow 0, every call returns false without loading, and
		/// PerformGUI and ProcessKeys answer that with Terminate.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// DisableKeys stays true while the row changes and is reset to false on every return
			// path.
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() 
				&& executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
	
			bool loaded; 
			bool process = true; 
			if (executionControl.CurrentDataRow != -1)
			{
				if (process)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is off during DataInitialize, so any BindControls call made while lookup
			// results are written returns at once.
			executionControl.BindControls = false;
			loaded = DataInitialize(RowNumber);


			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (loaded)
			{
				// Binds, then clears dirty flags so the loaded values are not treated as edits,
				// then runs RowInitialize. RowInitialize processes queued keys that may change
				// fields, so the controls are bound once more.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
	
		}
	
		/// <summary>
		/// Runs both lookups with the current inputs while handlers are detached, so the writes
		/// trigger no requery or rebinding. It returns true on every path, so RowLoadData treats a
		/// form with no match as loaded.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			// Identities are cleared first, so a row from an earlier load cannot survive when a
			// source is null.
			tableAMSDotacLink5.ResetIdentity();
			tableAMSDotacLink11.ResetIdentity();
			if (DataSource5tableAMSDotac != null)
			{
				DataSource5tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink5.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource5tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink5.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource5tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink5.PrepareSyDotac(v_sdotac.SySlownik));
				DataSource5tableAMSDotac.ReinitSource();
			}
			if (DataSource5tableAMSDotac != null)
			{
				if (DataSource5tableAMSDotac.HasRow(0))
				{
					System.Data.DataRowView dataRow5tableAMSDotac;
					dataRow5tableAMSDotac = DataSource5tableAMSDotac.ReadRow(0);
					tableAMSDotacLink5.ReadIdentity(dataRow5tableAMSDotac);
					tableAMSDotacLink5.ReadRok(dataRow5tableAMSDotac);
					tableAMSDotacLink5.ReadSyDotac(dataRow5tableAMSDotac);
					tableAMSDotacLink5.ReadNaDotac(dataRow5tableAMSDotac);
					V_Znaleziono_K = true;
				}
				else
				{
					// Reset to clear the foreign key identity in case it has been set earlier.
					tableAMSDotacLink5.ResetIdentity();
					tableAMSDotacLink5.Rok = (long)0;
					tableAMSDotacLink5.SyDotac = "";
					tableAMSDotacLink5.NaDotac = "";
					V_Znaleziono_K = false;
				}
			}
			if (DataSource11tableAMSDotac != null)
			{
				DataSource11tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink11.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource11tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink11.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource11tableAMSDotac.AddQuery("NaDotacMin", tableAMSDotacLink11.PrepareNaDotac(v_nazwa.nazwa_1));
				DataSource11tableAMSDotac.ReinitSource();
			}
			if (DataSource11tableAMSDotac != null)
			{
				if (DataSource11tableAMSDotac.HasRow(0))
				{
					System.Data.DataRowView dataRow11tableAMSDotac;
					dataRow11tableAMSDotac = DataSource11tableAMSDotac.ReadRow(0);
					tableAMSDotacLink11.ReadIdentity(dataRow11tableAMSDotac);
					tableAMSDotacLink11.ReadRok(dataRow11tableAMSDotac);
					tableAMSDotacLink11.ReadNaDotac(dataRow11tableAMSDotac);
					tableAMSDotacLink11.ReadSyDotac(dataRow11tableAMSDotac);
					V_Znaleziono_N = true;
				}
				else
				{
					// Reset to clear the foreign key identity in case it has been set earlier.
					tableAMSDotacLink11.ResetIdentity();
					tableAMSDotacLink11.Rok = (long)0;
					tableAMSDotacLink11.NaDotac = "";
					tableAMSDotacLink11.SyDotac = "";
					V_Znaleziono_N = false;
				}
			}
			RegisterUpdateHandlers();
			return true;
		}


		/// <summary>
		/// Drains the shared keyboard buffer one key per pass. Each pass takes a key, lets the main
		/// program and then this form's event checks consume it, and recurses for the next key.
		/// Recursion stops when the buffer is empty or the form cannot accept keys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			string keyData;
			try
			{
				// When the form cannot take keys, the whole buffer is dropped rather than kept.
				if (!executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
	
					Keyboard.KeyClear();
					return false;
				}
								
				executionControl.DisableKeys = true;
				// Peeks before taking a key, so an empty buffer ends the recursion without
				// consuming anything.
				keyData = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(keyData))
				{
					return false;
				}
				keyData = Keyboard.PoolKeyBuffer();

				// A key handled by the main program is set to null, as every handler below does
				// with the key it uses, so the later checks treat it as consumed.
				if (Main_Program.Main_Program.This.ProcessKeys(keyData, this)) { keyData = null; }

				if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
				{
					Terminate();
	
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
				{
					// Cancel and refresh both rebuild the sources and reload row 0, and close the
					// form if nothing loads.
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
	
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
				{
					Terminate();
	
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					keyData = null;
				}
				if(Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField)) 
				{
					// If the active control cannot take the key itself, Shift+Tab is sent, so
					// moving back passes through that control's validation.
					if (!Keyboard.AcceptsKey(keyData, this.ActiveControl as Control))
						// Using SendShiftTabKey we force the previous control to enforce its validation logic.
						Keyboard.SendShiftTabKey();
	
					keyData = null;	
				}
				if(Keyboard.IsEventKey(keyData, EventDefs.EventNextField)) 
				{
					// Moving forward uses SelectNextControl. When that succeeds and keys are not
					// being sent back, ProcessKeys returns true at once, which tells ProcessCmdKey
					// the key was handled and skips the recursive drain.
					if (!Keyboard.AcceptsKey(keyData, this.ActiveControl as Control))
						// Using SelectNextControl we force the next control to enforce its validation logic.
						if (SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
							return true;
						
					keyData = null;
				}
				if(Keyboard.IsEventKey(keyData, EventDefs.EventModifyRecords))
				{
					// BindControls runs after the mode switch because the ReadOnly state of both
					// editors follows IsSelectMode.
					executionControl.SwitchToUpdate();
					BindControls();
					keyData = null;

				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					keyData = null;
				}
				// Keys still unclaimed go to the global handler. Whatever it returns is re-sent
				// through Keyboard.SendKeys, but only when sendKeyBack is true.
				keyData = GlobalEventHandler.HandleGlobalEvents(keyData);
				if (sendKeyBack && keyData != null)
					Keyboard.SendKeys(keyData);
			}
			finally { executionControl.DisableKeys = false; }

			// The recursion handles the next buffered key. Its result is ignored, and this pass
			// returns false.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Startup run through ExecutionControl: it builds the sources, loads row 0, starts the
		/// flow at the active control, binds, and closes straight away if the row could not be
		/// loaded.
		/// </summary>
		private void InitializeForm()
		{
			bool loaded = true;
			InitDatabase();
			loaded = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!loaded)
				Terminate();
		}
		
		/// <summary>
		/// This constructor sets no parent, so the lookups, which read parent.parent, need the
		/// constructor that takes one.
		/// </summary>
		public Szukaj()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// The parent is set before RegisterFields. parent.parent supplies the year for both
		/// lookups and receives the chosen symbol and name.
		/// </summary>
		public Szukaj(Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		private void Szukaj_Shown(object sender, EventArgs e)
		{
		}
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;

		/// <summary>
		/// Flow callback for each tab position reached. Position 2, one past the symbol editor's
		/// TabIndex of 1, toggles v_czytane_sdotac, whose event reruns BindControls. Position 21
		/// belongs to recordFinalizeControl, which marks the end of the row, and tries to load the
		/// next row.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == Editv_sdotac_SySlownik.TabIndex + 1)
			{
				v_czytane_sdotac = !v_czytane_sdotac;

	
				ProcessKeys(true);
			}
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;

				
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				// RowLoadData returns false once a row is current, so reaching the end of the row
				// after the first load closes the form.
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
					this.Terminate();
			}
			return true;
		}
		
		private void Szukaj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// EventHandler-shaped wrapper that lets BindControls be subscribed to the update events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Applies the enable rules and copies field values into both editors. It does nothing
		/// before Run or while RowLoadData has binding switched off.
		/// </summary>
		private void BindControls()
		{

			if (executionControl == null)
				return;
			if (!executionControl.BindControls)
				return;
			// The symbol editor is usable unless v_czytane_sdotac is set while the symbol is
			// blank. For example, flag true with symbol "  " disables it, while flag true with
			// symbol "AB" keeps it on.
			Editv_sdotac_SySlownik.Enabled = (!v_czytane_sdotac || 
				(!Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), "")));
			Editv_sdotac_SySlownik.TabStop = (!v_czytane_sdotac || 
				(!Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), "")));
			Editv_sdotac_SySlownik.EnabledLook = (!v_czytane_sdotac || 
				(!Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), "")));
			Editv_sdotac_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string DFSYMBOL9 = v_sdotac.SySlownik;
			Editv_sdotac_SySlownik.SetTextIfDifferent(DFSYMBOL9);
			// The name editor is usable only when the trimmed symbol is blank; the flag part never
			// narrows that, so a typed symbol such as "AB" disables name entry. Its look, set
			// below, follows the flag instead: with the flag false it looks enabled even while
			// disabled.
			Editv_nazwa_nazwa_1.Enabled = (Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), "") && 
				(!v_czytane_sdotac || 
				(v_czytane_sdotac && 
				Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), ""))));
			Editv_nazwa_nazwa_1.TabStop = (Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), "") && 
				(!v_czytane_sdotac || 
				(v_czytane_sdotac && 
				Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), ""))));
			Editv_nazwa_nazwa_1.EnabledLook = (!v_czytane_sdotac || 
				(v_czytane_sdotac && 
				Strings.StrEquals(Strings.STrim(v_sdotac.SySlownik), "")));
			Editv_nazwa_nazwa_1.ReadOnly = executionControl.IsSelectMode;
			string DFTXT17 = v_nazwa.nazwa_1;
			Editv_nazwa_nazwa_1.SetTextIfDifferent(DFTXT17);
			Runtime.UpdateActiveControl(this);
	
		}




		/// <summary>
		/// Records the entered editor as current and clears the status message when focus moved to
		/// a different control.
		/// </summary>
		private void Editv_sdotac_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (sender as Control);
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void Editv_sdotac_SySlownik_Validated(object sender, EventArgs e)
		{
			// The editor's text is copied into the field only when binding is on and the editor is
			// enabled, writable and changed by the user. The copied value is what the symbol
			// lookup reads as its lower bound.
			if (executionControl.BindControls 
				&& Editv_sdotac_SySlownik.Enabled 
				&& !Editv_sdotac_SySlownik.ReadOnly
				&& Editv_sdotac_SySlownik.IsUserModified)
			{
				v_sdotac.SySlownik = Editv_sdotac_SySlownik.Text;
			}
			
			// The previous and current controls are recorded before ExecuteFlow, which receives
			// both the control just left and the newly active one.
			executionControl.PreviousControl = Editv_sdotac_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}

		private void Editv_nazwa_nazwa_1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (sender as Control);
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void Editv_nazwa_nazwa_1_Validated(object sender, EventArgs e)
		{
			// Applies the same copy rule as the symbol editor. The copied name is the lower bound
			// for the name lookup.
			if (executionControl.BindControls 
				&& Editv_nazwa_nazwa_1.Enabled 
				&& !Editv_nazwa_nazwa_1.ReadOnly
				&& Editv_nazwa_nazwa_1.IsUserModified)
			{
				v_nazwa.nazwa_1 = Editv_nazwa_nazwa_1.Text;
			}
			
			executionControl.PreviousControl = Editv_nazwa_nazwa_1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}

	
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (sender as Control);
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		}
		
		/// <summary>
		/// OK acts as Tab from the last field: focus returns to the control left before the button,
		/// and a queued NextField event is processed so that control validates and the flow moves
		/// on.
		/// </summary>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			// Return control to button's previous control and then send it the TAB key.
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(true);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only when the previous control is not already this park control, so
			// validating it again does not rerun the flow.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				// Current control before we do anything
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Every key is put into the shared buffer and run through ProcessKeys. It reaches the base
		/// form only when the keyboard says to ignore it or when ProcessKeys does not report it
		/// handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;
			else
				return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		 

		/// <summary>
		/// Builds the controls: the symbol editor at TabIndex 1, the name editor at 4, and two
		/// off-screen park controls, recordInitControl at 0 and recordFinalizeControl at 21, whose
		/// positions PerformGUI relies on. KeyPreview lets the form see keys before its controls
		/// do.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelSymbol = new KMPRuntime.UI.WideLabel();
			this.Editv_sdotac_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.Editv_nazwa_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelSymbol
			// 
			this.LabelSymbol.AllowBreak = true;
			this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol.Location = new System.Drawing.Point(10, 26);
			this.LabelSymbol.Name = "LabelSymbol";
			this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
			this.LabelSymbol.TabIndex = 0;
			this.LabelSymbol.TabStop = false;
			this.LabelSymbol.Text = "Symbol";
			// 
			// Editv_sdotac_SySlownik
			// 
			this.Editv_sdotac_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_sdotac_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_sdotac_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_sdotac_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_sdotac_SySlownik.Location = new System.Drawing.Point(65, 26);
			this.Editv_sdotac_SySlownik.Mask = "UUUUUU";
			this.Editv_sdotac_SySlownik.Name = "Editv_sdotac_SySlownik";
			this.Editv_sdotac_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.Editv_sdotac_SySlownik.TabIndex = 1;
			this.Editv_sdotac_SySlownik.TabStop = true;
			this.Editv_sdotac_SySlownik.Enter += new System.EventHandler(this.Editv_sdotac_SySlownik_Enter);
			this.Editv_sdotac_SySlownik.Validated += new System.EventHandler(this.Editv_sdotac_SySlownik_Validated);
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(10, 52);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// Editv_nazwa_nazwa_1
			// 
			this.Editv_nazwa_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_nazwa_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_nazwa_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_nazwa_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_nazwa_nazwa_1.Location = new System.Drawing.Point(65, 52);
			this.Editv_nazwa_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_nazwa_nazwa_1.Name = "Editv_nazwa_nazwa_1";
			this.Editv_nazwa_nazwa_1.Size = new System.Drawing.Size(218, 15);
			this.Editv_nazwa_nazwa_1.TabIndex = 4;
			this.Editv_nazwa_nazwa_1.TabStop = true;
			this.Editv_nazwa_nazwa_1.Enter += new System.EventHandler(this.Editv_nazwa_nazwa_1_Enter);
			this.Editv_nazwa_nazwa_1.Validated += new System.EventHandler(this.Editv_nazwa_nazwa_1_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(220, 78);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 0;
			this.ButtonO_K_.TabStop = false;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 21;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Szukaj
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(336, 115);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Editv_nazwa_nazwa_1);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.Editv_sdotac_SySlownik);
			this.Controls.Add(this.LabelSymbol);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(61, 115);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Szukaj";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Szukaj";
			this.Click += new System.EventHandler(this.Szukaj_Click);
			this.Shown += new System.EventHandler(this.Szukaj_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel LabelSymbol;
		public KMPRuntime.UI.TextEditor Editv_sdotac_SySlownik;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.TextEditor Editv_nazwa_nazwa_1;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		/// <summary>
		/// Off-screen marker for the start of the row. RowInitialize hides it, and PerformGUI shows
		/// and focuses it again.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen marker for the end of the row. Reaching its TabIndex makes PerformGUI try to
		/// load the next row.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		#endregion
	
	}
}
