using System;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Report;

namespace ZenteNor.PlusHistoria_przesuniec_W {	
	/// <summary>
	/// Wydruk. Obrabiarki
	/// </summary>
	public class Selekcja
	{
		/// <summary>
		/// Format for variable v_max_kol
		/// </summary>
		private const string format_v_max_kol = "###";			
		
		/// <summary>
		/// Execution state of the task
		/// </summary>
		public ExecutionControl executionControl;
		
		/// <summary>
		/// Field registry of the task
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Text output to printer, screen or file
		/// </summary>
		public TextOutputEngine IODrukarkaEkranPlik;
		
		/// <summary>
		/// Holds the temporary working file path. RowInitialize first fills it, then replaces it
		/// with whatever the delete step returns.
		/// </summary>
		private DataPelny_plik data_v_plik_rob = new DataPelny_plik();	

		public virtual DataPelny_plik v_plik_rob {
			get {
				return data_v_plik_rob;
			} 
		}
		
		public virtual string Formatv_max_kol {
			get {
				return format_v_max_kol;
			}
		}
		
		public int field_v_max_kol;
		public bool isDirty_v_max_kol;
		/// <summary>
		/// The setter marks the field dirty and raises the change event only when the value
		/// actually changes. Assigning the same value does nothing.
		/// </summary>
		public virtual int v_max_kol {
			get {
				return field_v_max_kol;
			} set {
				if (field_v_max_kol!=value) {
					field_v_max_kol=value;
					isDirty_v_max_kol=true;
					// Trigger notification to binders
					if (eventchanged_v_max_kol!=null)
						eventchanged_v_max_kol(this, null);
				}
			} 
		}

		public event EventHandler eventUpdate_v_max_kol {
			add {
				eventchanged_v_max_kol += value;		
			} remove {
				eventchanged_v_max_kol -= value;
			}
		}
		
		private EventHandler eventchanged_v_max_kol;
		
		/// <summary>
		/// The string form uses the "###" format, so parsed input goes through Language.ValInt with
		/// that same format.
		/// </summary>
		public virtual string v_max_kol_String {
			get {
				return Language.Str(v_max_kol,Formatv_max_kol);
			} set {
				v_max_kol = Language.ValInt(
					value,
					Formatv_max_kol
				);
			} 
		}
		/// <summary>
		/// Format for variable v_akt_kol
		/// </summary>
		private const string format_v_akt_kol = "###";			
		
		public virtual string Formatv_akt_kol {
			get {
				return format_v_akt_kol;
			}
		}
		
		public int field_v_akt_kol;
		public bool isDirty_v_akt_kol;
		/// <summary>
		/// Same dirty-flag and notify rule as v_max_kol: nothing happens when the value is
		/// unchanged.
		/// </summary>
		public virtual int v_akt_kol {
			get {
				return field_v_akt_kol;
			} set {
				if (field_v_akt_kol!=value) {
					field_v_akt_kol=value;
					isDirty_v_akt_kol=true;
					// Trigger notification to binders
					if (eventchanged_v_akt_kol!=null)
						eventchanged_v_akt_kol(this, null);
				}
			} 
		}

		public event EventHandler eventUpdate_v_akt_kol {
			add {
				eventchanged_v_akt_kol += value;		
			} remove {
				eventchanged_v_akt_kol -= value;
			}
		}
		
		private EventHandler eventchanged_v_akt_kol;
		
		public virtual string v_akt_kol_String {
			get {
				return Language.Str(v_akt_kol,Formatv_akt_kol);
			} set {
				v_akt_kol = Language.ValInt(
					value,
					Formatv_akt_kol
				);
			} 
		}
		
		// Instance or anchor reference
		/// <summary>
		/// Parent program for backward references
		/// </summary>
		[ParentProgram(false,true)]
		public PlusHistoria_przesuniec_W parent;				
		
		/// <summary>
		/// Empty task constructor
		/// </summary>
		public Selekcja() {
			// Registration must run in both constructors, because reflect is created only here.
			RegisterFields();
		}
		
		/// <summary>
		/// Task constructor with anchor parameter
		/// </summary>
		public Selekcja(PlusHistoria_przesuniec_W parentControl) {
			parent=parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Task member declarations
		/// </summary>
		public Wydruk TaskWydruk;
		public Czas_Przerzuty TaskCzas_Przerzuty;
		public Czas_Rozchody TaskCzas_Rozchody;
		
		// Actions
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
		public IPlusiCentr ProgPlusiCentr;
		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
		
		/// <summary>
		/// Field registration hook
		///
		/// for Backward and All are filled in automatically
		/// for CHILD and Output Record have to register them by their own
		/// </summary>
		void RegisterFields() {
			// Stack registration
			reflect=new FieldStack(this,false);
			
			// Structure registrations
			data_v_plik_rob.Register(reflect,"v-plik rob");

			
			// Field registrations for child object detection
			reflect.Register(
				"v-max kol",
				null,
				typeof(int),
				delegate(){return v_max_kol;},
				delegate(object val){v_max_kol=(int) val;},
				delegate(object val){field_v_max_kol=(int) val;},
				delegate(){return isDirty_v_max_kol;}
			);
				reflect.Register(
				"v-akt kol",
				null,
				typeof(int),
				delegate(){return v_akt_kol;},
				delegate(object val){v_akt_kol=(int) val;},
				delegate(object val){field_v_akt_kol=(int) val;},
				delegate(){return isDirty_v_akt_kol;}
			);
				
		}

		/// <summary>
		/// database fields reset
		/// </summary>
		void ResetDirty() {
			// Structure resets
			v_plik_rob.isDirty_Pelny_plik=false;
			
			// Value resets
			isDirty_v_max_kol=false;
			isDirty_v_akt_kol=false;
		}
		
		/// <summary>
		/// Task provider
		/// </summary>
		public static Selekcja Provide(PlusHistoria_przesuniec_W parentControl) {
			return new Selekcja(parentControl);
		}
		
		/// <summary>
		/// The range-building program runs only when v_Czy_Opcja is set. Every value it returns,
		/// including the ESC flag, is copied back onto parent, replacing the user's criteria.
		/// </summary>
		private void TaskInitialize() {
			// Start of program section ------------------
			// Program ProgPlusBudowanie_zakresu_PROC
			if (parent.v_Czy_Opcja) {
			ProgPlusBudowanie_zakresu_PROC=ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
			ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik,
			parent.v0_rok.Rok,
			parent.P_mc_do.Miesiac,
			parent.P_rok_do.Rok,
			true,
			true,
			parent.P_zakl_od.SY_zakladu_Z,
			parent.P_zakl_do.SY_zakladu_Z,
			parent.P_StanKosz_od.Konto_anal_,
			parent.P_StanKosz_do.Konto_anal_,
			parent.P_KRST_od,
			parent.P_KRST_do,
			parent.P_NrInw_od.S_Indeks,
			parent.P_NrInw_do.S_Indeks,
			parent.P_GrMaj_od.SySlownik,
			parent.P_GrMaj_do.SySlownik,
			parent.P_RoMaj_od.SySlownik,
			parent.P_RoMaj_do.SySlownik,
			parent.P_SSGW_od.SySlownik,
			parent.P_SSGW_do.SySlownik,
			parent.P_RodzDz_od.SySlownik,
			parent.P_RodzDz_do.SySlownik,
			parent.P_Typ_od.SySlownik,
			parent.P_Typ_do.SySlownik,
			parent.P_DzEkspl_od.Data,
			parent.P_DzEkspl_do.Data,
			Users.User(0).ToUpper(),
			parent.v_wybr_Opcja,
			parent.v_Czy_nacis_ESC,
			"M");
			parent.v_Plik_Opcja.Pelny_plik=ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
			parent.v0_rok.Rok=ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
			parent.P_mc_do.Miesiac=ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
			parent.P_rok_do.Rok=ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
			parent.P_zakl_od.SY_zakladu_Z=ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
			parent.P_zakl_do.SY_zakladu_Z=ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
			parent.P_StanKosz_od.Konto_anal_=ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
			parent.P_StanKosz_do.Konto_anal_=ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
			parent.P_KRST_od=ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
			parent.P_KRST_do=ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
			parent.P_NrInw_od.S_Indeks=ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
			parent.P_NrInw_do.S_Indeks=ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
			parent.P_GrMaj_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
			parent.P_GrMaj_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
			parent.P_RoMaj_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
			parent.P_RoMaj_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
			parent.P_SSGW_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
			parent.P_SSGW_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
			parent.P_RodzDz_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
			parent.P_RodzDz_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
			parent.P_Typ_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
			parent.P_Typ_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
			parent.P_DzEkspl_od.Data=ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
			parent.P_DzEkspl_do.Data=ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
			parent.v_wybr_Opcja=ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
			parent.v_Czy_nacis_ESC=ProgPlusBudowanie_zakresu_PROC.P_Esc;
			}
			// Program ProgPlusiCentr
			if (ProgPlusiCentr!=null) {
				// Ends any earlier status program before a new one is started, so only one is ever
				// active.
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr=ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać");

			
		}
		
		/// <summary>
		/// Order matters here. A temporary name is obtained first, then both timing tasks fill the
		/// file, then the report prints, and only then is the file deleted. The print step reads
		/// that file.
		/// </summary>
		private void RowInitialize() {
			// Start of program section ------------------
			// Program ProgPlusiNazwa_ROB_losowy
			ProgPlusiNazwa_ROB_losowy=ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			ProgPlusiNazwa_ROB_losowy.Run(v_plik_rob.Pelny_plik);
			v_plik_rob.Pelny_plik=ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			// Task TaskCzas_Przerzuty
			TaskCzas_Przerzuty=Czas_Przerzuty.Provide(this);
			TaskCzas_Przerzuty.Run();
			// Task TaskCzas_Rozchody
			if (!parent.P_Rozchodow_.Tak_Nie_P) {
				TaskCzas_Rozchody=Czas_Rozchody.Provide(this);
				TaskCzas_Rozchody.Run();
			}
			// The grouping flags come from the key letter: E or F select grouping by plant, C or D
			// by cost centre, and H sets v_Gl_MatOdp. Any other key leaves all three false.
			parent.v_Gl_Zaklad=(KMPRuntime.Lang.Strings.StrEquals(parent.P_Klucz,("E")) || KMPRuntime.Lang.Strings.StrEquals(parent.P_Klucz,("F")));
			parent.v_Gl_StKoszt=(KMPRuntime.Lang.Strings.StrEquals(parent.P_Klucz,("C")) || KMPRuntime.Lang.Strings.StrEquals(parent.P_Klucz,("D")));
			parent.v_Gl_MatOdp=KMPRuntime.Lang.Strings.StrEquals(parent.P_Klucz,("H"));
			// Column count: 4 for wide output, otherwise 2.
			v_max_kol=(parent.P_Szeroki.Tak_Nie_P)?(4):(2);
			// Program ProgPlusiCentr
			if (ProgPlusiCentr!=null) {
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr=ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Trwa wydruk");
			// Executable element TaskWydruk
			if (TaskWydruk!=null) {
				TaskWydruk.Terminate();
			}
			TaskWydruk=Wydruk.Provide(this);
			TaskWydruk.Run();
			// Program ProgPlusiKasuj_ROB
			ProgPlusiKasuj_ROB=ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			// Deleting the temporary file must come after TaskWydruk.Run, because the print reads
			// the file.
			ProgPlusiKasuj_ROB.Run(v_plik_rob.Pelny_plik);
			v_plik_rob.Pelny_plik=ProgPlusiKasuj_ROB.P_Plik_roboczy;
			// End of program section ------------------
		}
		
		/// <summary>
		/// Helper function for data source injection
		/// </summary>
		private void InitDatabaseNames() {

			// Database sources initialized from context
			TableROB_Opcje.SetSource(Strings.STrim( 
				parent.v_Plik_Opcja.Pelny_plik) 
			);
		}
		
		/// <summary>
		/// Program execution
		/// </summary>
		public virtual void Run() {
			// Execution parameters
			executionControl=new ExecutionControl('Q',true,true,true,true);
			
			// Main Task initialization
			IODrukarkaEkranPlik=new TextOutputEngine(this,Strings.STrim(parent.P_plik_LOS.Pelny_plik),false,true);
			
			// Checking for execution map state
			FormStack.Stack.Add(executionControl);

			// Initializing context variables
			InitDatabaseNames();

			// Program initialization
			TaskInitialize();
			
			
		
			// Data reading loop		
			for(int RowNumber = 0; RowLoadData(RowNumber);RowNumber++) {
				
				// Executing row program task
				RowInitialize();

				// Processing user requests (e.g. terminating execution)
				executionControl.ApplicationEvents();
			}
			
			// Program clean-up
			Terminate();
		
			// Remove the form from the execution stack
			FormStack.Stack.Remove(executionControl);
			
			// Finalize main task
			if (IODrukarkaEkranPlik!=null)
				IODrukarkaEkranPlik.Generate();
			// Generate sends the collected output only after Terminate and the stack removal. The
			// engine is dropped afterwards so it cannot be generated twice.
			IODrukarkaEkranPlik=null;
			
			// Context reset
			TableROB_Opcje.ResetSource();
		}// Main
		
		/// <summary>
		/// Program clean-up
		/// </summary>
		public virtual void Terminate() {
			// Close subtasks
			if (TaskWydruk!=null)
				TaskWydruk.Terminate();
			if (TaskCzas_Przerzuty!=null)
				TaskCzas_Przerzuty.Terminate();
			if (TaskCzas_Rozchody!=null)
				TaskCzas_Rozchody.Terminate();
			if (ProgPlusBudowanie_zakresu_PROC!=null)
				ProgPlusBudowanie_zakresu_PROC.Terminate();
			if (ProgPlusiCentr!=null)
				ProgPlusiCentr.Terminate();
			if (ProgPlusiNazwa_ROB_losowy!=null)
				ProgPlusiNazwa_ROB_losowy.Terminate();
			if (ProgPlusiKasuj_ROB!=null)
				ProgPlusiKasuj_ROB.Terminate();
				// Runs after every subtask has been terminated. It is not inside the last if,
				// despite the indentation.
				CloseForm();
		}
		
		/// <summary>
		/// Close all subforms
		/// </summary>
		public virtual void CloseForm() {
			if (TaskWydruk!=null)
				TaskWydruk.CloseForm();
			if (TaskCzas_Przerzuty!=null)
				TaskCzas_Przerzuty.CloseForm();
			if (TaskCzas_Rozchody!=null)
				TaskCzas_Rozchody.CloseForm();
			if (ProgPlusBudowanie_zakresu_PROC!=null)
				ProgPlusBudowanie_zakresu_PROC.CloseForm();
			if (ProgPlusiCentr!=null)
				ProgPlusiCentr.CloseForm();
			if (ProgPlusiNazwa_ROB_losowy!=null)
				ProgPlusiNazwa_ROB_losowy.CloseForm();
			if (ProgPlusiKasuj_ROB!=null)
				ProgPlusiKasuj_ROB.CloseForm();

		}
		
		/// <summary>
		/// Loads data form underlayed model
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Disable user keys to prevent race conditions
			executionControl.DisableKeys=true;
			bool ret;
			// Termination test
			bool EOF=true;


			// EOF starts as true, so after the first row has been loaded the loop always stops.
			// Row 0 always runs, even when ESC is pressed.
			EOF=EOF || Keyboard.PoolEscKey();

			if (executionControl.CurrentDataRow!=-1) {
				if (EOF) {
					executionControl.DisableKeys=false;
					return false;
				}
			}




			// Data initialization
			ret=DataInitialize(RowNumber);
			// Setting CurrentDataRow to 0 is what arms the stop test for the next call.
			executionControl.CurrentDataRow=RowNumber;
		
			if (ret) {
				// Enable user keys
				ResetDirty();
				executionControl.DisableKeys=false;
				return true;
			}
			// Enable user keys
			ResetDirty();
			executionControl.DisableKeys=false;
			return false;
		}
		
		/// <summary>
		/// Initialize variables for new row
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Row variable initialization
			return true;
		}
		
		/// <summary>
		/// Programs and tasks based control loop over the user buttons
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			
			// processing program user events
			if (TaskCzas_Przerzuty!=null)
				TaskCzas_Przerzuty.ProcessKeys(sendKeyBack);
			if (TaskCzas_Rozchody!=null)
				TaskCzas_Rozchody.ProcessKeys(sendKeyBack);
			if (ProgPlusBudowanie_zakresu_PROC!=null)
				ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
			if (ProgPlusiNazwa_ROB_losowy!=null)
				ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
			if (ProgPlusiKasuj_ROB!=null)
				ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
			return false;
		}// Buttons processing

	}// Task class
}// Namespace
