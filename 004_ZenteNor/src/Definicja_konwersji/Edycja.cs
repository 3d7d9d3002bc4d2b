using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime;

namespace ZenteNor.Definicja_konwersji
{
	/// <summary>
	/// Modal editor for one AMKonwersja row. The key is year, three account segments, group and
	/// event, and the editable value is the new account in vKonto. It is written back only after
	/// vOK confirms the account.
	/// </summary>
	public class Edycja : Form
	{
		private const string format_PAR_Rok = "####";
		
		private const string format_PAR_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		private const string format_vKonto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		private const string format_vBtnOK = "XXXXX";
		
		// Execution control unit for this form.
		public ExecutionControl executionControl;
		
		// The field reflection vector.
		public FieldStack reflect;
		
		// The PAR Rok variable.
		public int field_PAR_Rok;
		
		// Is the variable PAR Rok dirty?
		public bool isDirty_PAR_Rok;
		
		// Is the variable PAR Konto dirty?
		public bool isDirty_PAR_Konto;
		
		// Is the variable vKonto dirty?
		public bool isDirty_vKonto;
		
		// Is the variable vBtnOK dirty?
		public bool isDirty_vBtnOK;
		
		// The parent control.
		[ParentProgram(false, true)]
		public Definicja_konwersji_1 parent;
		
		// The data set for database table AMKonwersja.
		public DataEngine DataSourcetableAMKonwersja;
		
		// The XTPKOpis_wybor_konta dynamically allocated control.
		public IXTPKOpis_wybor_konta ProgXTPKOpis_wybor_konta;
		
		// The Czy_jest_kontoXTPKOpisKoncowe dynamically allocated control.
		public ICzy_jest_kontoXTPKOpisKoncowe ProgCzy_jest_kontoXTPKOpisKoncowe;
		
		// The iTN_decyzja_X_Y5_to_ok_2cm dynamically allocated control.
		public IiTN_decyzja_X_Y5_to_ok_2cm ProgiTN_decyzja_X_Y5_to_ok_2cm;
		
		// The NacisnietoButtonOK dynamically allocated control.
		public INacisnietoButtonOK ProgNacisnietoButtonOK;
		
		// EVENT HANDLER: Execute Update PAR_Rok
		private EventHandler handlerUpdate_PAR_Rok;
		
		// EVENT HANDLER: Execute Update PAR_Konto
		private EventHandler handlerUpdate_PAR_Konto;
		
		// EVENT HANDLER: Execute Update vKonto
		private EventHandler handlerUpdate_vKonto;
		
		// EVENT HANDLER: Execute Update vBtnOK
		private EventHandler handlerUpdate_vBtnOK;
		
		// EVENT HANDLER: Execute Update PAR_Rok
		public event EventHandler eventUpdate_PAR_Rok
		{
			// Synchronized locks this instance around add and remove.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { handlerUpdate_PAR_Rok += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { handlerUpdate_PAR_Rok -= value; }
		}
		
		// EVENT HANDLER: Execute Update PAR_Konto
		public event EventHandler eventUpdate_PAR_Konto
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { handlerUpdate_PAR_Konto += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { handlerUpdate_PAR_Konto -= value; }
		}
		
		// EVENT HANDLER: Execute Update vKonto
		public event EventHandler eventUpdate_vKonto
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { handlerUpdate_vKonto += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { handlerUpdate_vKonto -= value; }
		}
		
		// EVENT HANDLER: Execute Update vBtnOK
		public event EventHandler eventUpdate_vBtnOK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { handlerUpdate_vBtnOK += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { handlerUpdate_vBtnOK -= value; }
		}
		
		// This class declares boilerplate database support code.
		public TableAMKonwersja tableAMKonwersja = new TableAMKonwersja();
		
		// Register update event handlers.
		private void RegisterUpdateHandlers()
		{
			// Every form variable and table column change rebinds the controls. Unregister must
			// list exactly the same events, because removing a new delegate matches by target and
			// method.
			this.eventUpdate_PAR_Rok += new EventHandler(BindControls);
			PAR_Synt.eventUpdate_Konto_synt_ += new EventHandler(BindControls);
			PAR_Subs.eventUpdate_Konto_subs_ += new EventHandler(BindControls);
			PAR_Anal.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			this.eventUpdate_PAR_Konto += new EventHandler(BindControls);
			PARSymbGRZ.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
			PARSYMBZdarzenia.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
			this.tableAMKonwersja.eventUpdate_Rok += new EventHandler(BindControls);
			this.tableAMKonwersja.Synt.eventUpdate_Konto_synt_ += new EventHandler(BindControls);
			this.tableAMKonwersja.Subs.eventUpdate_Konto_subs_ += new EventHandler(BindControls);
			this.tableAMKonwersja.Anal.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			this.tableAMKonwersja.GrZd.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
			this.tableAMKonwersja.Zdarz.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
			this.tableAMKonwersja.eventUpdate_Konto += new EventHandler(BindControls);
			this.eventUpdate_vKonto += new EventHandler(BindControls);
			this.eventUpdate_vBtnOK += new EventHandler(BindControls);
			vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
		}
		
		// Unregister update event handlers.
		private void UnregisterUpdateHandlers()
		{
			this.eventUpdate_PAR_Rok -= new EventHandler(BindControls);
			PAR_Synt.eventUpdate_Konto_synt_ -= new EventHandler(BindControls);
			PAR_Subs.eventUpdate_Konto_subs_ -= new EventHandler(BindControls);
			PAR_Anal.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			this.eventUpdate_PAR_Konto -= new EventHandler(BindControls);
			PARSymbGRZ.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
			PARSYMBZdarzenia.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
			this.tableAMKonwersja.eventUpdate_Rok -= new EventHandler(BindControls);
			this.tableAMKonwersja.Synt.eventUpdate_Konto_synt_ -= new EventHandler(BindControls);
			this.tableAMKonwersja.Subs.eventUpdate_Konto_subs_ -= new EventHandler(BindControls);
			this.tableAMKonwersja.Anal.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			this.tableAMKonwersja.GrZd.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
			this.tableAMKonwersja.Zdarz.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
			this.tableAMKonwersja.eventUpdate_Konto -= new EventHandler(BindControls);
			this.eventUpdate_vKonto -= new EventHandler(BindControls);
			this.eventUpdate_vBtnOK -= new EventHandler(BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
		}
		
		// Register field vector for the form.
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The third delegate writes the backing field directly, bypassing the dirty flag and
			// the update event.
			reflect.Register("PAR Rok", null, typeof(int), delegate() { return PAR_Rok; } , delegate(object val) { PAR_Rok = (int) val; }, delegate(object val) { field_PAR_Rok = (int) val; }, delegate() { return isDirty_PAR_Rok; });
			data_PAR_Synt.Register(reflect, "PAR Synt");
			data_PAR_Subs.Register(reflect, "PAR Subs");
			data_PAR_Anal.Register(reflect, "PAR Anal");
			reflect.Register("PAR Konto", null, typeof(string), delegate() { return PAR_Konto; } , delegate(object val) { PAR_Konto = (string) val; }, delegate(object val) { field_PAR_Konto = (string) val; }, delegate() { return isDirty_PAR_Konto; });
			data_PARSymbGRZ.Register(reflect, "PARSymbGRZ");
			data_PARSYMBZdarzenia.Register(reflect, "PARSYMBZdarzenia");
			tableAMKonwersja.RegisterRok(reflect);
			tableAMKonwersja.RegisterSynt(reflect);
			tableAMKonwersja.RegisterSubs(reflect);
			tableAMKonwersja.RegisterAnal(reflect);
			tableAMKonwersja.RegisterGrZd(reflect);
			tableAMKonwersja.RegisterZdarz(reflect);
			tableAMKonwersja.RegisterKonto(reflect);
			reflect.Register("vKonto", null, typeof(string), delegate() { return vKonto; } , delegate(object val) { vKonto = (string) val; }, delegate(object val) { field_vKonto = (string) val; }, delegate() { return isDirty_vKonto; });
			reflect.Register("vBtnOK", null, typeof(string), delegate() { return vBtnOK; } , delegate(object val) { vBtnOK = (string) val; }, delegate(object val) { field_vBtnOK = (string) val; }, delegate() { return isDirty_vBtnOK; });
			data_vOK.Register(reflect, "vOK");
		}
		
		// Reset dirty flags.
		private void ResetDirty()
		{
			isDirty_PAR_Rok = false;
			PAR_Synt.isDirty_Konto_synt_ = false;
			PAR_Subs.isDirty_Konto_subs_ = false;
			PAR_Anal.isDirty_Konto_anal_ = false;
			isDirty_PAR_Konto = false;
			PARSymbGRZ.isDirty_Symb_GRZ = false;
			PARSYMBZdarzenia.isDirty_SYMB_Zdarzenia = false;
			isDirty_vKonto = false;
			isDirty_vBtnOK = false;
			vOK.isDirty_Tak_Nie_P = false;
			tableAMKonwersja.ResetDirty();
		}
		
		// Accumulate dirty flags.
		private bool IsDirty()
		{
			// True if any form variable, sub-structure or table column changed since the last
			// ResetDirty.
			bool rc = false;
			rc = rc || isDirty_PAR_Rok;
			rc = rc || PAR_Synt.isDirty_Konto_synt_;
			rc = rc || PAR_Subs.isDirty_Konto_subs_;
			rc = rc || PAR_Anal.isDirty_Konto_anal_;
			rc = rc || isDirty_PAR_Konto;
			rc = rc || PARSymbGRZ.isDirty_Symb_GRZ;
			rc = rc || PARSYMBZdarzenia.isDirty_SYMB_Zdarzenia;
			rc = rc || isDirty_vKonto;
			rc = rc || isDirty_vBtnOK;
			rc = rc || vOK.isDirty_Tak_Nie_P;
			rc = rc || tableAMKonwersja.IsDirty();
			return rc
			;
		}
		
		// Provide factory method for this class.
		public static Edycja Provide(Definicja_konwersji_1 parentControl)
		{
			return new Edycja(parentControl);
		}
		
		// The constructor of the class.
		public Edycja()
		{
			// This call is required by the designer.
			InitializeComponent();
			
			// Add any constructor code after InitializeComponent call
			RegisterFields();
		}
		
		// The constructor of the class.
		public Edycja(Definicja_konwersji_1 parentControl)
		{
			// This call is required by the designer.
			InitializeComponent();
			
			// Add any constructor code after InitializeComponent call
			parent = parentControl;
			// RegisterFields needs the sub-structures created by the field initializers. It runs
			// after InitializeComponent in both constructors.
			RegisterFields();
		}
		
		// Declare edit picture PAR_Rok.
		public virtual string FormatPAR_Rok
		{
			get {return format_PAR_Rok; }
		}
		
		// Declare getter/setter for variable PAR_Rok.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PAR_Rok
		{
			get {return field_PAR_Rok; }
			// Dirty flag and update event fire only on an actual change. Setting the same year
			// again does nothing.
			set {if (field_PAR_Rok != value)
				 { field_PAR_Rok = value; isDirty_PAR_Rok = true; if (handlerUpdate_PAR_Rok != null) { handlerUpdate_PAR_Rok(this, null); } } }
		}
		
		// Declare getter/setter for variable PAR_Rok.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Rok_String
		{
			get {return Language.Str(this.PAR_Rok, format_PAR_Rok); }
			set { this.PAR_Rok = Language.ValInt(value, format_PAR_Rok, null, 0); }
		}
		
		// The PAR Synt sub-structure.
		private DataKonto_synt_ data_PAR_Synt = new DataKonto_synt_();
		
		// Access the PAR Synt sub-structure.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_synt_ PAR_Synt
		{
			get {return data_PAR_Synt; }
		}
		
		// The PAR Subs sub-structure.
		private DataKonto_subs_ data_PAR_Subs = new DataKonto_subs_();
		
		// Access the PAR Subs sub-structure.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_subs_ PAR_Subs
		{
			get {return data_PAR_Subs; }
		}
		
		// The PAR Anal sub-structure.
		private DataKonto_anal_ data_PAR_Anal = new DataKonto_anal_();
		
		// Access the PAR Anal sub-structure.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ PAR_Anal
		{
			get {return data_PAR_Anal; }
		}
		
		// Declare edit picture PAR_Konto.
		public virtual string FormatPAR_Konto
		{
			get {return format_PAR_Konto; }
		}
		
		// Declare getter/setter for variable PAR_Konto.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Konto
		{
			get {return field_PAR_Konto; }
			// The value is normalized with the edit picture before comparing, so inputs that
			// normalize to the current value neither mark dirty nor fire the event.
			set {if (field_PAR_Konto != Language.ZeroStr(value, format_PAR_Konto))
				 { field_PAR_Konto = Language.ZeroStr(value, format_PAR_Konto); isDirty_PAR_Konto = true; if (handlerUpdate_PAR_Konto != null) { handlerUpdate_PAR_Konto(this, null); } } }
		}
		public string field_PAR_Konto = Language.ZeroStr("", format_PAR_Konto);
		
		// The PARSymbGRZ sub-structure.
		private DataSymb_GRZ data_PARSymbGRZ = new DataSymb_GRZ();
		
		// Access the PARSymbGRZ sub-structure.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSymb_GRZ PARSymbGRZ
		{
			get {return data_PARSymbGRZ; }
		}
		
		// The PARSYMBZdarzenia sub-structure.
		private DataSYMB_Zdarzenia data_PARSYMBZdarzenia = new DataSYMB_Zdarzenia();
		
		// Access the PARSYMBZdarzenia sub-structure.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSYMB_Zdarzenia PARSYMBZdarzenia
		{
			get {return data_PARSYMBZdarzenia; }
		}
		
		// Declare edit picture vKonto.
		public virtual string FormatvKonto
		{
			get {return format_vKonto; }
		}
		
		// Declare getter/setter for variable vKonto.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vKonto
		{
			get {return field_vKonto; }
			set {if (field_vKonto != Language.ZeroStr(value, format_vKonto))
				 { field_vKonto = Language.ZeroStr(value, format_vKonto); isDirty_vKonto = true; if (handlerUpdate_vKonto != null) { handlerUpdate_vKonto(this, null); } } }
		}
		public string field_vKonto = Language.ZeroStr("", format_vKonto);
		
		// Declare edit picture vBtnOK.
		public virtual string FormatvBtnOK
		{
			get {return format_vBtnOK; }
		}
		
		// Declare getter/setter for variable vBtnOK.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vBtnOK
		{
			get {return field_vBtnOK; }
			set {if (field_vBtnOK != Language.ZeroStr(value, format_vBtnOK))
				 { field_vBtnOK = Language.ZeroStr(value, format_vBtnOK); isDirty_vBtnOK = true; if (handlerUpdate_vBtnOK != null) { handlerUpdate_vBtnOK(this, null); } } }
		}
		public string field_vBtnOK = Language.ZeroStr("", format_vBtnOK);
		
		// The vOK sub-structure.
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		
		// Access the vOK sub-structure.
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK
		{
			get {return data_vOK; }
		}
		
		// The initialization block.
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			
			// Seeds the editor with the account passed in. Binding is off so the vKonto update
			// event does not rebind the controls before the data source exists.
			vKonto = PAR_Konto;
			
			executionControl.BindControls = true;
		}
		
		// The termination block.
		public virtual void TaskFinalize()
		{
			// IsActive makes the hand-back to the grandparent happen once. Both this method and
			// Terminate clear it afterwards.
			if (!executionControl.IsActive)
				return;
			
			// The key is copied from the parent's table, not from this form's own row. The
			// grandparent's start variables are set to that row's key, and v_Modyfikacja flags
			// that an edit happened.
			parent.parent.v_Modyfikacja = true;
			
			parent.parent.vStartSynt.Konto_synt_ = parent.tableAMKonwersja.Synt.Konto_synt_;
			
			parent.parent.vStartSubs.Konto_subs_ = parent.tableAMKonwersja.Subs.Konto_subs_;
			
			parent.parent.vStartAnal.Konto_anal_ = parent.tableAMKonwersja.Anal.Konto_anal_;
			
			parent.parent.vStartGrZd.Symb_GRZ = parent.tableAMKonwersja.GrZd.Symb_GRZ;
			
			parent.parent.vStartZdarz.SYMB_Zdarzenia = parent.tableAMKonwersja.Zdarz.SYMB_Zdarzenia;
			
			// Put backup key into buffer
			Keyboard.KeyPut(EventDefs.KeyEsc);
			
			executionControl.IsActive = false;
		}
		
		// This method is called when the row instance is initialized.
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			
			ProcessKeys(true);
		}
		
		// Terminate the data row.
		public virtual void RowFinalize()
		{
			// FinalizeRecord makes this run at most once per row. RowInitialize clears it for the
			// next row. Without the guard, Terminate and RowLoadData could both save the same row.
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			
			// W_AMKonwersja.Konto = V_Konto
			if (vOK.Tak_Nie_P)
				tableAMKonwersja.Konto = vKonto;
				
			ProcessKeys(true);
			
			// Update or Insert is chosen by the current mode. If neither mode is set, nothing is
			// written even though the row is marked finalized.
			if (executionControl.IsUpdateMode)
				tableAMKonwersja.Update();
			if (executionControl.IsCreateMode)
				tableAMKonwersja.Insert();
		}
		
		// EVENT CUSTOM ACTIVATION: NacisnietoButtonOK
		public virtual void EventCustomActivationUser_Action_11()
		{
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);    // Ensure child gets terminated
		    ProcessKeys(true);    // Ensure that events are processed
		}
		
		// Initialize my table.
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			// Initialize the query column list.
			tableAMKonwersja.SetFields("Rok,Synt,Subs,Anal,GrZd,Zdarz,Konto");
			
			// Create the table handle.
			tableAMKonwersja.CreateTable();
			
			// Prepare the WHERE filter.
			tableAMKonwersja.SetWhereFilter("(Rok = @RokMin) AND (Synt = @SyntMin) AND (Subs = @SubsMin) AND (Anal = @AnalMin) AND (GrZd = @GrZdMin) AND (Zdarz = @ZdarzMin)");
			
			// Set the initial sort order.
			tableAMKonwersja.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMKonwersja.GetKey(1, true));
			
			// Initialize the NULL record source handle.
			DataSourcetableAMKonwersja = tableAMKonwersja.GetSource();
			if (DataSourcetableAMKonwersja != null)
			{
				// The WHERE filter uses only the Min parameters. Each key part is bound to the
				// single value the dialog was opened with, so the query matches exactly one
				// mapping. Numeric segments are cast to decimal for the Prepare calls.
				DataSourcetableAMKonwersja.AddQuery("RokMin", tableAMKonwersja.PrepareRok((decimal)PAR_Rok));
				DataSourcetableAMKonwersja.AddQuery("RokMax", tableAMKonwersja.PrepareRok((decimal)PAR_Rok));
				DataSourcetableAMKonwersja.AddQuery("SyntMin", tableAMKonwersja.PrepareSynt((decimal)PAR_Synt.Konto_synt_));
				DataSourcetableAMKonwersja.AddQuery("SyntMax", tableAMKonwersja.PrepareSynt((decimal)PAR_Synt.Konto_synt_));
				DataSourcetableAMKonwersja.AddQuery("SubsMin", tableAMKonwersja.PrepareSubs((decimal)PAR_Subs.Konto_subs_));
				DataSourcetableAMKonwersja.AddQuery("SubsMax", tableAMKonwersja.PrepareSubs((decimal)PAR_Subs.Konto_subs_));
				DataSourcetableAMKonwersja.AddQuery("AnalMin", tableAMKonwersja.PrepareAnal((decimal)PAR_Anal.Konto_anal_));
				DataSourcetableAMKonwersja.AddQuery("AnalMax", tableAMKonwersja.PrepareAnal((decimal)PAR_Anal.Konto_anal_));
				DataSourcetableAMKonwersja.AddQuery("GrZdMin", tableAMKonwersja.PrepareGrZd(PARSymbGRZ.Symb_GRZ));
				DataSourcetableAMKonwersja.AddQuery("GrZdMax", tableAMKonwersja.PrepareGrZd(PARSymbGRZ.Symb_GRZ));
				DataSourcetableAMKonwersja.AddQuery("ZdarzMin", tableAMKonwersja.PrepareZdarz(PARSYMBZdarzenia.SYMB_Zdarzenia));
				DataSourcetableAMKonwersja.AddQuery("ZdarzMax", tableAMKonwersja.PrepareZdarz(PARSYMBZdarzenia.SYMB_Zdarzenia));
				DataSourcetableAMKonwersja.InitSource();
			}
		}
		
		// This method is called when the form is executing.
		public virtual void Run()
		{
			// Define form execution modes.
			executionControl = new ExecutionControl('M', true, true, true, true);
			
			// Register method for GUI control flow.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			
			// Register form initialization method.
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			
			// Register form termination method.
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			
			// Register modification handlers.
			RegisterUpdateHandlers();
			
			// Execute child form as modal dialog.
			executionControl.ShowDialog(this);
		}
		
		// This method is called when the form is executing.
		public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Synt, int? ParamPAR_Subs, int? ParamPAR_Anal, string ParamPAR_Konto, string ParamPARSymbGRZ, string ParamPARSYMBZdarzenia)
		{
			// Do the parameter preprocessing.
			if (ParamPAR_Rok.HasValue)
				field_PAR_Rok = ParamPAR_Rok.Value;
			// Parameters go straight into the backing fields. This marks nothing dirty and fires
			// no update events, so a fresh dialog does not count as edited. A missing number keeps
			// the field's current value. The string parameters are always assigned.
			if (ParamPAR_Synt.HasValue)
				PAR_Synt.field_Konto_synt_ = ParamPAR_Synt.Value;
			if (ParamPAR_Subs.HasValue)
				PAR_Subs.field_Konto_subs_ = ParamPAR_Subs.Value;
			if (ParamPAR_Anal.HasValue)
				PAR_Anal.field_Konto_anal_ = ParamPAR_Anal.Value;
			field_PAR_Konto = Language.ZeroStr(ParamPAR_Konto, FormatPAR_Konto);
			PARSymbGRZ.field_Symb_GRZ = Language.ZeroStr(ParamPARSymbGRZ, PARSymbGRZ.FormatSymb_GRZ);
			PARSYMBZdarzenia.field_SYMB_Zdarzenia = Language.ZeroStr(ParamPARSYMBZdarzenia, PARSYMBZdarzenia.FormatSYMB_Zdarzenia);
			Run();
		}
		
		// Was the ESC key pressed?
		public virtual void Terminate()
		{
			// If termination is already underway then bail out.
			if (executionControl.IsTerminating)
				return;
			// Set before anything else because CloseForm below can close the form. OnClosed then
			// calls Terminate again, and this flag turns that call into a no-op.
			executionControl.IsTerminating = true;
			
			// Process the last row.
			if (executionControl.IsEditing && IsDirty())
				RowFinalize();
			
			TaskFinalize();
			
			// Terminate sub-forms and dynamically instantiated programs.
			if (ProgXTPKOpis_wybor_konta != null)
				ProgXTPKOpis_wybor_konta.Terminate();
			if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
				ProgCzy_jest_kontoXTPKOpisKoncowe.Terminate();
			if (ProgiTN_decyzja_X_Y5_to_ok_2cm != null)
				ProgiTN_decyzja_X_Y5_to_ok_2cm.Terminate();
			if (ProgNacisnietoButtonOK != null)
				ProgNacisnietoButtonOK.Terminate();
			
			// Cleared here as well as in TaskFinalize, because TaskFinalize returns early when the
			// form was already inactive.
			executionControl.IsActive = false;
			
			// Unregister modification handlers.
			UnregisterUpdateHandlers();
			
			// Ensure form closure.
			CloseForm();
			
			// Clear the table source handle.
			DataSourcetableAMKonwersja = null;
			
			// Reset the table identity.
			tableAMKonwersja.ResetIdentity();
		}
		
		// Perform final clean-up.
		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed must be set before Terminate so CloseForm does not call Close on a form
			// that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			
			// Let the parent take focus.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		// Ensure that underlying child forms are closed.
		public virtual void CloseForm()
		{
			// Close any instantiated sub-forms.
			if (ProgXTPKOpis_wybor_konta != null)
				ProgXTPKOpis_wybor_konta.CloseForm();
			if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
				ProgCzy_jest_kontoXTPKOpisKoncowe.CloseForm();
			if (ProgiTN_decyzja_X_Y5_to_ok_2cm != null)
				ProgiTN_decyzja_X_Y5_to_ok_2cm.CloseForm();
			if (ProgNacisnietoButtonOK != null)
				ProgNacisnietoButtonOK.CloseForm();
			
			// Close this form unless it is not visible or otherwise closing.
			if (this.Visible && !executionControl.IsOnClosed)
				this.Close();
		}
		
		private void Edycja_Click(object sender, EventArgs e)
		{
			// If terminating, makes no sense to go on.
			if (!executionControl.IsActive)
				return;
			
			// Ensure focus for the current control.
			executionControl.FocusCurrent();
		}
		
		// Each time the line number changes this method is called.
		public virtual bool RowLoadData(int RowNumber)
		{
			// Disable key processing while changing the form view.
			executionControl.DisableKeys = true;
			
			// Finalize changed but not saved data rows.
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
				RowFinalize();
			
			bool rc;
			// Whenever a row is already current (CurrentDataRow is not -1), this returns false
			// without reading anything. PerformGUI treats false as "no next row" and terminates,
			// so once one row is loaded, reaching the end of the tab order closes the dialog.
			if (executionControl.CurrentDataRow != -1)
			{
				bool short_circut = true;
				
				// True iff this is the current row and not an update.
				if (short_circut)
				{
					// Re-enable key processing.
					executionControl.DisableKeys = false;
					return false; // Return unchanged
				}
			}
			
			// Binding is off while the row is read so that column setters do not refresh the
			// controls mid-read.
			executionControl.BindControls = false;
			rc = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			
			// Run the row initialization method.
			if (rc)
			{
				// Controls are bound before ResetDirty so the loaded values do not count as user
				// edits. RowInitialize may change state, hence the second bind.
				BindControls();
				ResetDirty();
				
				// Re-enable key processing.
				executionControl.DisableKeys = false;
				
				RowInitialize(); // From PerformGUI 
				BindControls(); // RowInitialize processing
				return true;
			}
			ResetDirty();
			
			// Re-enable key processing.
			executionControl.DisableKeys = false;
			return false;
		}
		
		// Initialize sources, variables and controls with current values.
		private bool DataInitialize(int RowNumber)
		{
			// Unregister modification handlers.
			UnregisterUpdateHandlers();
			
			// Either read the next row, or initialize to the insert defaults.
			if (!executionControl.IsCreateMode || RowNumber != 0)
			{
				// Reset the identity to force update mode.
				tableAMKonwersja.ResetIdentity();
				
				// Initialize from the NULL record source handle.
				if (DataSourcetableAMKonwersja == null)
				{
					// Early exits must re-attach the handlers removed above. Otherwise the form
					// stops rebinding for the rest of its life.
					RegisterUpdateHandlers();
					return false;
				}
				
				if (!DataSourcetableAMKonwersja.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				DataRowView Tv_dataRow = DataSourcetableAMKonwersja.ReadRow(RowNumber);
				
				// The identity must be read before the table columns!
				tableAMKonwersja.ReadIdentity(Tv_dataRow);
				
				// Read columns from the database.
				tableAMKonwersja.ReadRok(Tv_dataRow);
				tableAMKonwersja.ReadSynt(Tv_dataRow);
				tableAMKonwersja.ReadSubs(Tv_dataRow);
				tableAMKonwersja.ReadAnal(Tv_dataRow);
				tableAMKonwersja.ReadGrZd(Tv_dataRow);
				tableAMKonwersja.ReadZdarz(Tv_dataRow);
				tableAMKonwersja.ReadKonto(Tv_dataRow);
			}
			else
			{
				// Reset the identity to force insert mode.
				tableAMKonwersja.ResetIdentity();
				
				// Initialize temporary variables from the table specified as NULL.
				tableAMKonwersja.Rok = 0;
				tableAMKonwersja.Synt.Konto_synt_ = 0;
				tableAMKonwersja.Subs.Konto_subs_ = 0;
				tableAMKonwersja.Anal.Konto_anal_ = 0;
				tableAMKonwersja.GrZd.Symb_GRZ = "";
				tableAMKonwersja.Zdarz.SYMB_Zdarzenia = "";
				tableAMKonwersja.Konto = "";
			}
			
			// Register modification handlers.
			RegisterUpdateHandlers();
			return true;
		}
		
		// This method fetches a chunk if characters and processes it.
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Child programs drain their key requests first, so a key meant for an open picker or
			// check is not taken by this form.
			try
			{
				// Process sub-program key buffer requests.
				if (ProgXTPKOpis_wybor_konta != null)
					ProgXTPKOpis_wybor_konta.ProcessKeys(sendKeyBack);
				if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
					ProgCzy_jest_kontoXTPKOpisKoncowe.ProcessKeys(sendKeyBack);
				if (ProgiTN_decyzja_X_Y5_to_ok_2cm != null)
					ProgiTN_decyzja_X_Y5_to_ok_2cm.ProcessKeys(sendKeyBack);
				if (ProgNacisnietoButtonOK != null)
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				
				// This form may not accept keys.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// Toss the key stroke without processing.
					Keyboard.KeyClear();
					return false;
				}
				
				// Disable form internal key processing while within this method.
				executionControl.DisableKeys = true;
				
				// Feel out the next character and leave buffer intact.
				string ch = Keyboard.PeekKeyBuffer();
				// Peek before pool, so an empty buffer is detected without consuming anything.
				if (String.IsNullOrEmpty(ch))
					return false;
				
				// Get the next processing key
				ch = Keyboard.PoolKeyBuffer();
				
				// Execute custom key activations.
				if (Keyboard.IsEventKey(ch, EventDefs.EventUserAction11))
				{
					EventCustomActivationUser_Action_11();
					ch = null;
				}
				
				// Process Main_Program pervasive keys.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(ch, this))
					ch = null;
				
				// ZAKONCZ
				if (Keyboard.IsEventKey(ch, EventDefs.EventClose))
				{
					Terminate();
					ch = null;
				}
				
				// REZYGNUJ Z ZAPISU ZMIAN
				if (Keyboard.IsEventKey(ch, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					ch = null;
				}
				
				// WYJSCIE
				if (Keyboard.IsEventKey(ch, EventDefs.EventExit))
				{
					Terminate();
					ch = null;
				}
				
				// UZYJ KONTROLI KURSORA DO POBRANIA ZMIENNEJ
				if (Keyboard.IsEventKey(ch, EventDefs.EventZoom))
				{
					// Zoom only acts while EditvKonto has focus. Any typed but unvalidated text is
					// copied into vKonto first, so the picker opens at what the user typed.
					if (
					EditvKonto.ContainsFocus || ActiveControl == EditvKonto
					)
					{
						if (ch != null)
						{
							if (executionControl.BindControls && EditvKonto.Enabled && !EditvKonto.ReadOnly && EditvKonto.IsUserModified)
								vKonto = EditvKonto.Text;
							ProgXTPKOpis_wybor_konta = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IXTPKOpis_wybor_konta>(this);
							ProgXTPKOpis_wybor_konta.Run(PAR_Rok, vKonto);
							// The picker's result always replaces vKonto.
							vKonto = ProgXTPKOpis_wybor_konta.RET_Konto;
							ProcessKeys(true);   // Ensure child gets terminated
		                    ProcessKeys(true);   // Ensure that events are processed
											
							ch = null;
						}
					}
					ch = null;
				}
				
				// ODSWIEZ WYSWIETLANIE EKRANU
				if (Keyboard.IsEventKey(ch, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					ch = null;
				}
				
				// PREVIOUS FIELD
				if (Keyboard.IsEventKey(ch, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(ch, ActiveControl))
						// Non-printable - Give Shift-Tab key to parent form
						Keyboard.SendShiftTabKey();
					ch = null;
				}
				
				// NEXT FIELD
				if (Keyboard.IsEventKey(ch, EventDefs.EventNextField))
				{
					// Physically focus the next editor
					if (!Keyboard.AcceptsKey(ch, ActiveControl))
						if (SelectNextControl(ActiveControl, true, true, true, true))
							if (!sendKeyBack)
								return true;
					ch = null;
				}
				
				// EDYCJA
				if (Keyboard.IsEventKey(ch, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
					BindControls();
					ch = null;
				}
				
				// WYBIERZ
				if (Keyboard.IsEventKey(ch, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					ch = null;
				}
				
				// SORTUJ
				if (Keyboard.IsEventKey(ch, EventDefs.EventSortRecords))
				{
					// Seven sort columns, indexes 0 to 6. This matches the seven columns set in
					// InitDatabase, so GetStructure must return at least seven entries.
					var sort = tableAMKonwersja.GetStructure();
					executionControl.ResetSortColumns();
					executionControl.AddSortColumn(sort[0]);
					executionControl.AddSortColumn(sort[1]);
					executionControl.AddSortColumn(sort[2]);
					executionControl.AddSortColumn(sort[3]);
					executionControl.AddSortColumn(sort[4]);
					executionControl.AddSortColumn(sort[5]);
					executionControl.AddSortColumn(sort[6]);
					executionControl.SortByCols(tableAMKonwersja);
					
					BindControls();
					ch = null;
				}
				
				// OPCJA VIEW
				if (Keyboard.IsEventKey(ch, EventDefs.EventViewbyKey))
				{
					executionControl.SortByIndex(tableAMKonwersja);
					BindControls();
					ch = null;
				}
				
				// Global event handlers.
				ch = GlobalEventHandler.HandleGlobalEvents(ch);
				
				// Pass back the last keystroke XOR update the form.
				if (sendKeyBack && ch != null)
					Keyboard.SendKeys(ch);
			}
			finally
			{
				// Re-enable key processing.
				executionControl.DisableKeys = false;
			}
			
			// Recurses once per consumed key until the buffer is empty. The empty-buffer return
			// above is the only way out of the recursion. The finally block still re-enables keys
			// on that return.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		// This method is called when the form is executing.
		private void InitializeForm()
		{
			TaskInitialize();
			
			// Run the program row loop.
			bool f_status = true;
			// An empty result gets a new row and a temporary insert mode, so the first RowLoadData
			// call still has a row to edit.
			InitDatabase();
			var cnt = DataSourcetableAMKonwersja.RowCount();
			if (cnt == 0)
			{
				DataSourcetableAMKonwersja.CreateNewRow();
				executionControl.SwitchToTemporaryInsert();
			}
			f_status = RowLoadData(0);
			
			// Execute the form control flow controller.
			executionControl.ExecuteFlow(this, null, ActiveControl);
			
			// Populate the form.
			BindControls();
			
			// Terminate on initablize failure.
			if (!f_status)
				Terminate();
		}
		
		private void Edycja_Shown(object sender, System.EventArgs e)
		{
		}
		
		// Disable or lock controls.
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// VALIDATE A VARIABLE: Po IN2_Symb_Konta z Edycja
			if (tabIndex == EditvKonto.TabIndex + 1)
			{
				if (keyboard)
				{
					ProgCzy_jest_kontoXTPKOpisKoncowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
					ProgCzy_jest_kontoXTPKOpisKoncowe.Run(PAR_Rok, vKonto, vOK.Tak_Nie_P);
					vOK.Tak_Nie_P = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
					ProcessKeys(true);   // Ensure child gets terminated
				}
				
				// Esc bypasses the check so the user can leave with an invalid account. Any other
				// exit with vOK false shows the status message, puts focus back on the edit box,
				// and returns false to block the move.
				if (
				!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
				 && !vOK.Tak_Nie_P
				)
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Brak lub błędne konto");   // Save the status message
					Runtime.Focus(EditvKonto);
					return false;
				}
				
				ProcessKeys(true);
			}
			
			// FINISH PROGRAM EXECUTION
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				// Update display with an empty record.
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				
				// Decide whether to loop or terminate.
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
					Terminate(); // Po EOF z Edycja
			}
			return true;
		}
		
		// This method is called whenever a key is pressed.
		private void Edycja_KeyDown(object sender, KeyEventArgs e)
		{
			// Toss the key to allow mapping.
			Keyboard.KeyPut(e.KeyData);
			
			// Process key strokes.
			ProcessKeys(false);
		}
		
		// Attach database variables to form controllers.
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}
		
		// Attach variables to edit boxes and labels.
		private void BindControls()
		{
			// Update events can arrive before Run creates executionControl, or while binding is
			// suspended during loads. Both cases are ignored here.
			if (executionControl == null || !executionControl.BindControls)
				return;
			
			// Bind variables to controls.
			decimal Variable = (decimal) PAR_Synt.Konto_synt_;
			EditEmpty_Name.SetValueIfDifferent(Variable);
			
			decimal Variable_1 = (decimal) PAR_Subs.Konto_subs_;
			EditEmpty_Name_1.SetValueIfDifferent(Variable_1);
			
			decimal Variable_2 = (decimal) PAR_Anal.Konto_anal_;
			EditEmpty_Name_2.SetValueIfDifferent(Variable_2);
			
			// Apply edit restrictions and bind variable to control.
			EditvKonto.ReadOnly = executionControl.IsSelectMode;
			String Value = vKonto;
			EditvKonto.SetTextIfDifferent(Value);
			
			// Populate the active control for this form.
			Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// Each Validated handler records the control just left, then runs the flow. The flow calls
		/// PerformGUI with the new tab position.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			// Update the referenced variable for this control.
			executionControl.PreviousControl = EditEmpty_Name;
			
			// Execute the control processing logic.
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			// Note the control entry sequence.
			executionControl.CurrentControl = (Control) sender;
			
			// Activate form message bar on control focus.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
		{
			// Update the referenced variable for this control.
			executionControl.PreviousControl = EditEmpty_Name_1;
			
			// Execute the control processing logic.
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
		{
			// Note the control entry sequence.
			executionControl.CurrentControl = (Control) sender;
			
			// Activate form message bar on control focus.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditEmpty_Name_2_Validated(object sender, EventArgs e)
		{
			// Update the referenced variable for this control.
			executionControl.PreviousControl = EditEmpty_Name_2;
			
			// Execute the control processing logic.
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditEmpty_Name_2_Enter(object sender, EventArgs e)
		{
			// Note the control entry sequence.
			executionControl.CurrentControl = (Control) sender;
			
			// Activate form message bar on control focus.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditvKonto_Validated(object sender, EventArgs e)
		{
			// Update the referenced variable for this control.
			if (executionControl.BindControls && EditvKonto.Enabled && !EditvKonto.ReadOnly && EditvKonto.IsUserModified)
				vKonto = EditvKonto.Text;
			executionControl.PreviousControl = EditvKonto;
			
			// Execute the control processing logic.
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditvKonto_Enter(object sender, EventArgs e)
		{
			// Note the control entry sequence.
			executionControl.CurrentControl = (Control) sender;
			
			// Activate form message bar on control focus.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void Button__Validated(object sender, EventArgs e)
		{
			// Update the referenced variable for this control.
			executionControl.PreviousControl = Button_;
			
			// Execute the control processing logic.
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void Button__Enter(object sender, EventArgs e)
		{
			// Note the control entry sequence.
			executionControl.CurrentControl = (Control) sender;
			
			// Activate form message bar on control focus.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// The previous control is focused before Zoom is posted. Because the Zoom handler requires
		/// EditvKonto to have focus, the picker opens only when EditvKonto was the last control
		/// left.
		/// </summary>
		private void Button__Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			
			// Tag the button click to re-activate the table editor control.
			executionControl.SetReentryToPreviousControl();
			
			// Force implicit zoom event.
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		
		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			// Update the referenced variable for this control.
			executionControl.PreviousControl = ButtonO_K_;
			
			// Execute the control processing logic.
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			// Note the control entry sequence.
			executionControl.CurrentControl = (Control) sender;
			
			// Activate form message bar on control focus.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Posts user action 11, which runs NacisnietoButtonOK and stores its result in vOK.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			
			// Tag the button click to re-activate the table editor control.
			executionControl.SetReentryToPreviousControl();
			
			// Force implicit user action event.
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			ProcessKeys(true);
		}
		
		private void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			// Update the referenced variable for this control.
			executionControl.PreviousControl = ButtonAnuluj;
			
			// Execute the control processing logic.
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			// Note the control entry sequence.
			executionControl.CurrentControl = (Control) sender;
			
			// Activate form message bar on control focus.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Posts Exit, which goes through Terminate. A dirty row is therefore still finalized, not
		/// discarded.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			
			// Tag the button click to re-activate the table editor control.
			executionControl.SetReentryToPreviousControl();
			
			// Force implicit exit event.
			Keyboard.KeyPut(EventDefs.EventExit);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Ignores validation when the parking control was already the previous control, so
		/// internal focus moves do not re-run the flow.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Ignore internal initialization transfers.
			if (executionControl.PreviousControl != sender)
			{
				// Process the finalize record startup block.
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		
		// Capture but disable control key events.
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Allow on-going activity to finish aborting processing.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			
			// The key is queued before ProcessKeys. A true result means the form handled it, so
			// the base class never sees it.
			Keyboard.KeyPress(keyData);
			
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		//-----------------------------------------------------------------------
		//
		// Windows Form Designer generated code.
		//
		//-----------------------------------------------------------------------
		
		// The container for child controls.
		private IContainer components;
		
		public KMPRuntime.UI.WideLabel LabelStare_konto;
		
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_1;
		
		public KMPRuntime.UI.NumberEditor EditEmpty_Name_2;
		
		public KMPRuntime.UI.WideLabel LabelNowe_konto;
		
		public KMPRuntime.UI.TextEditor EditvKonto;
		
		public KMPRuntime.UI.WideButton Button_;
		
		public KMPRuntime.UI.WideButton ButtonO_K_;
		
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		
		/// <summary>
		/// Both parking controls sit off-screen at (-500, -500). The cursor is parked on them
		/// between rows.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		// Dispose of the form.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		// Build the form.
		private void InitializeComponent()
		{
			this.LabelStare_konto = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.EditEmpty_Name_1 = new KMPRuntime.UI.NumberEditor();
			this.EditEmpty_Name_2 = new KMPRuntime.UI.NumberEditor();
			this.LabelNowe_konto = new KMPRuntime.UI.WideLabel();
			this.EditvKonto = new KMPRuntime.UI.TextEditor();
			this.Button_ = new KMPRuntime.UI.WideButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelStare_konto
			// 
			this.LabelStare_konto.AllowBreak = true;
			this.LabelStare_konto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStare_konto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelStare_konto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStare_konto.Location = new System.Drawing.Point(30, 13);
			this.LabelStare_konto.Name = "LabelStare_konto";
			this.LabelStare_konto.Size = new System.Drawing.Size(105, 13);
			this.LabelStare_konto.TabIndex = 0;
			this.LabelStare_konto.TabStop = false;
			this.LabelStare_konto.Text = "Stare konto";
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(150, 13);
			this.EditEmpty_Name.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EditEmpty_Name.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(30, 16);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// EditEmpty_Name_1
			// 
			this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditEmpty_Name_1.Enabled = false;
			this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_1.Location = new System.Drawing.Point(185, 13);
			this.EditEmpty_Name_1.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.EditEmpty_Name_1.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
			this.EditEmpty_Name_1.ReadOnly = true;
			this.EditEmpty_Name_1.Size = new System.Drawing.Size(38, 16);
			this.EditEmpty_Name_1.TabStop = false;
			this.EditEmpty_Name_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
			this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
			// 
			// EditEmpty_Name_2
			// 
			this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditEmpty_Name_2.Enabled = false;
			this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_2.Location = new System.Drawing.Point(230, 13);
			this.EditEmpty_Name_2.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.EditEmpty_Name_2.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditEmpty_Name_2.Name = "EditEmpty_Name_2";
			this.EditEmpty_Name_2.ReadOnly = true;
			this.EditEmpty_Name_2.Size = new System.Drawing.Size(58, 16);
			this.EditEmpty_Name_2.TabStop = false;
			this.EditEmpty_Name_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name_2.Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
			this.EditEmpty_Name_2.Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
			// 
			// LabelNowe_konto
			// 
			this.LabelNowe_konto.AllowBreak = true;
			this.LabelNowe_konto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNowe_konto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNowe_konto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNowe_konto.Location = new System.Drawing.Point(35, 52);
			this.LabelNowe_konto.Name = "LabelNowe_konto";
			this.LabelNowe_konto.Size = new System.Drawing.Size(95, 13);
			this.LabelNowe_konto.TabIndex = 0;
			this.LabelNowe_konto.TabStop = false;
			this.LabelNowe_konto.Text = "Nowe konto";
			// 
			// EditvKonto
			// 
			this.EditvKonto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditvKonto.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditvKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditvKonto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditvKonto.Location = new System.Drawing.Point(150, 52);
			this.EditvKonto.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditvKonto.Name = "EditvKonto";
			this.EditvKonto.Size = new System.Drawing.Size(219, 16);
			this.EditvKonto.TabIndex = 18;
			this.EditvKonto.TabStop = true;
			this.EditvKonto.Enter += new System.EventHandler(this.EditvKonto_Enter);
			this.EditvKonto.Validated += new System.EventHandler(this.EditvKonto_Validated);
			// 
			// Button_
			// 
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(370, 52);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(20, 16);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "...";
			this.Button_.Click += new System.EventHandler(this.Button__Click);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(315, 78);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 0;
			this.ButtonO_K_.TabStop = false;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			// 
			// ButtonAnuluj
			// 
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(425, 78);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "Anuluj";
			this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 25;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Edycja
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(548, 115);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.EditvKonto);
			this.Controls.Add(this.LabelNowe_konto);
			this.Controls.Add(this.EditEmpty_Name_2);
			this.Controls.Add(this.EditEmpty_Name_1);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.LabelStare_konto);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Edycja";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Edycja";
			this.Click += new System.EventHandler(this.Edycja_Click);
			this.Shown += new System.EventHandler(this.Edycja_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
