/*
 * Resolves a working year, looks up a starting SyGrupy, then runs BrowseGrupKRST in a loop for as
 * long as v0_Modyfikacja asks for another pass. Run registers an execution context. TaskInitialize
 * then runs the start program, sets v0_Rok from PAR_Rok (or from the year program when PAR_Rok is
 * 0) and runs Pierwszy_locate, which writes v0_SGrup. Each loop pass clears v0_Modyfikacja and
 * starts a fresh BrowseGrupKRST with this object as its parent. After the loop, TaskFinalize runs
 * the stop program and Terminate shuts down every child before the context leaves FormStack.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

using System.Runtime.CompilerServices;
using ZenteNor.AllPrograms;
namespace ZenteNor.SlownikGrupKRST
{
	public class SlownikGrupKRST : ISlownikGrupKRST
	{
		private const string format_PAR_Rok = "####";
		private const string format_RET_SGrup = "#Z0";
		private const string format_P_Slownik = "X";
		private const string format_v0_Modyfikacja = "X";
		private const string format_v0_Rok = "####";
		private const string format_v0_SGrup = "#Z0";
		
		public ExecutionControl executionControl = null; // execution control object

		#region Fields
		public FieldStack reflect = null; // fields access by indexer
		
		public /* input parameter STG*/int field_PAR_Rok = default(/* input parameter STG*/int);  // IsReadWriteInput
		public bool isDirty_PAR_Rok = false; // dirty flag
		
		/// <summary>
		/// RET_SGrup is read by Pierwszy_locate as the SyGrupyMin bound of its lookup.
		/// </summary>
		public /* inSTG return paramtr * /*/int field_RET_SGrup = default(/* inSTG return paramtr * /*/int);  // IsReadWriteInput
		public bool isDirty_RET_SGrup = false; // dirty flag
		
		public /* input parameter STG*/bool field_P_Slownik = default(/* input parameter STG*/bool);  // IsReadWriteInput
		public bool isDirty_P_Slownik = false; // dirty flag
		
		public bool field_v0_Modyfikacja = default(bool);  // IsReadWrite variable,NotNull
		public bool isDirty_v0_Modyfikacja = false; // dirty flag
		
		/// <summary>
		/// Holds the year used by the lookup: PAR_Rok, or the year program's result when PAR_Rok is
		/// 0.
		/// </summary>
		public /* v0 ekr PAR_Rok1 Ref*/int field_v0_Rok = default(/* v0 ekr PAR_Rok1 Ref*/int);  // IsReadWrite variable,NotNull
		public bool isDirty_v0_Rok = false; // dirty flag
		
		/// <summary>
		/// Written by Pierwszy_locate only on a hit; on a miss it keeps its earlier value.
		/// </summary>
		public /* v0 ekr RET_SGrup1 Ref*/int field_v0_SGrup = default(/* v0 ekr RET_SGrup1 Ref*/int);  // IsReadWrite variable,NotNull
		public bool isDirty_v0_SGrup = false; // dirty flag
		#endregion
		
		#region Controls
		/// <summary>
		/// Replaced on every loop pass, and the previous instance is terminated before the
		/// reference is overwritten.
		/// </summary>
		public Pierwszy_locate TaskPierwszy_locate = null; // bind program
		public BrowseGrupKRST TaskBrowseGrupKRST = null; // bind program
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR = null;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX = null;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR = null;
		public SlownikGrupKRST ProgSlownikGrupKRST = null; // free program

		#endregion
		
		#region Methods
		[ParentProgram(true, true)]
		public object parent; // direct parent object
		
		public event EventHandler eventUpdate_PAR_Rok;
		public event EventHandler eventUpdate_RET_SGrup;
		public event EventHandler eventUpdate_P_Slownik;
		public event EventHandler eventUpdate_v0_Modyfikacja;
		public event EventHandler eventUpdate_v0_Rok;
		public event EventHandler eventUpdate_v0_SGrup;
		
		public SlownikGrupKRST()
		{
			RegisterFields();
		}
		
		public SlownikGrupKRST(object parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		#endregion

		#region Properties
		public virtual string FormatPAR_Rok
		{
			get
			{
				
				return format_PAR_Rok;
			}
		}
		public virtual int PAR_Rok
		{
			get
			{
				
				return this.field_PAR_Rok; 
			}
			set
			{
				
				// As with every typed setter here, only a different value marks the field dirty
				// and raises its update event.
				if (this.field_PAR_Rok != value) {
					this.field_PAR_Rok = value;
					this.isDirty_PAR_Rok = true;  
					if (this.eventUpdate_PAR_Rok != null) {
						this.eventUpdate_PAR_Rok(this, null);
					}
				}
			}
		}
		public virtual string PAR_Rok_String
		{
			get
			{
				
				return Language.Str(this.PAR_Rok, format_PAR_Rok);
			}
			set
			{
				
				// String setters parse with the field's format constant and go through the typed
				// setter, so they also mark the field dirty and raise the event.
				this.PAR_Rok = Language.ValInt(value, format_PAR_Rok); 
			}
		}
		public virtual string FormatRET_SGrup
		{
			get
			{
				
				return format_RET_SGrup;
			}
		}
		public virtual int RET_SGrup
		{
			get
			{
				
				return this.field_RET_SGrup; 
			}
			set
			{
				
				if (this.field_RET_SGrup != value) {
					this.field_RET_SGrup = value;
					this.isDirty_RET_SGrup = true;  
					if (this.eventUpdate_RET_SGrup != null) {
						this.eventUpdate_RET_SGrup(this, null);
					}
				}
			}
		}
		public virtual string RET_SGrup_String
		{
			get
			{
				
				return Language.Str(this.RET_SGrup, format_RET_SGrup);
			}
			set
			{
				
				this.RET_SGrup = Language.ValInt(value, format_RET_SGrup); 
			}
		}
		public virtual string FormatP_Slownik
		{
			get
			{
				
				return format_P_Slownik;
			}
		}
		public virtual bool P_Slownik
		{
			get
			{
				
				return this.field_P_Slownik; 
			}
			set
			{
				
				if (this.field_P_Slownik != value) {
					this.field_P_Slownik = value;
					this.isDirty_P_Slownik = true;  
					if (this.eventUpdate_P_Slownik != null) {
						this.eventUpdate_P_Slownik(this, null);
					}
				}
			}
		}
		public virtual string P_Slownik_String
		{
			get
			{
				
				return Language.Str(this.P_Slownik, format_P_Slownik);
			}
			set
			{
				
				this.P_Slownik = Language.ValBool(value, format_P_Slownik); 
			}
		}
		public virtual string Formatv0_Modyfikacja
		{
			get
			{
				
				return format_v0_Modyfikacja;
			}
		}
		public virtual bool v0_Modyfikacja
		{
			get
			{
				
				return this.field_v0_Modyfikacja; 
			}
			set
			{
				
				if (this.field_v0_Modyfikacja != value) {
					this.field_v0_Modyfikacja = value;
					this.isDirty_v0_Modyfikacja = true;  
					if (this.eventUpdate_v0_Modyfikacja != null) {
						this.eventUpdate_v0_Modyfikacja(this, null);
					}
				}
			}
		}
		public virtual string v0_Modyfikacja_String
		{
			get
			{
				
				return Language.Str(this.v0_Modyfikacja, format_v0_Modyfikacja);
			}
			set
			{
				
				this.v0_Modyfikacja = Language.ValBool(value, format_v0_Modyfikacja); 
			}
		}
		public virtual string Formatv0_Rok
		{
			get
			{
				
				return format_v0_Rok;
			}
		}
		public virtual int v0_Rok
		{
			get
			{
				
				return this.field_v0_Rok; 
			}
			set
			{
				
				if (this.field_v0_Rok != value) {
					this.field_v0_Rok = value;
					this.isDirty_v0_Rok = true;  
					if (this.eventUpdate_v0_Rok != null) {
						this.eventUpdate_v0_Rok(this, null);
					}
				}
			}
		}
		public virtual string v0_Rok_String
		{
			get
			{
				
				return Language.Str(this.v0_Rok, format_v0_Rok);
			}
			set
			{
				
				this.v0_Rok = Language.ValInt(value, format_v0_Rok); 
			}
		}
		public virtual string Formatv0_SGrup
		{
			get
			{
				
				return format_v0_SGrup;
			}
		}
		public virtual int v0_SGrup
		{
			get
			{
				
				return this.field_v0_SGrup; 
			}
			set
			{
				
				if (this.field_v0_SGrup != value) {
					this.field_v0_SGrup = value;
					this.isDirty_v0_SGrup = true;  
					if (this.eventUpdate_v0_SGrup != null) {
						this.eventUpdate_v0_SGrup(this, null);
					}
				}
			}
		}
		public virtual string v0_SGrup_String
		{
			get
			{
				
				return Language.Str(this.v0_SGrup, format_v0_SGrup);
			}
			set
			{
				
				this.v0_SGrup = Language.ValInt(value, format_v0_SGrup); 
			}
		}
		#endregion

		#region Methods1
		void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			
			// All six fields are registered the same way: a getter, a setter through the property
			// (dirty flag and event), a raw setter that bypasses both, and a dirty query.
			reflect.Register( // name copies

				"PAR_Rok", null,
				typeof(int),
				delegate { return this.PAR_Rok; },
				delegate(object val) { this.PAR_Rok = (int)val; },
				delegate(object val) { this.field_PAR_Rok = (int)val; },
				delegate() { return isDirty_PAR_Rok; }
			);

			
			reflect.Register( // name copies

				"RET_SGrup", null,
				typeof(int),
				delegate { return this.RET_SGrup; },
				delegate(object val) { this.RET_SGrup = (int)val; },
				delegate(object val) { this.field_RET_SGrup = (int)val; },
				delegate() { return isDirty_RET_SGrup; }
			);

			
			reflect.Register( // name copies

				"P_Slownik", null,
				typeof(bool),
				delegate { return this.P_Slownik; },
				delegate(object val) { this.P_Slownik = (bool)val; },
				delegate(object val) { this.field_P_Slownik = (bool)val; },
				delegate() { return isDirty_P_Slownik; }
			);

			
			reflect.Register( // name copies

				"v0_Modyfikacja", null,
				typeof(bool),
				delegate { return this.v0_Modyfikacja; },
				delegate(object val) { this.v0_Modyfikacja = (bool)val; },
				delegate(object val) { this.field_v0_Modyfikacja = (bool)val; },
				delegate() { return isDirty_v0_Modyfikacja; }
			);

			
			reflect.Register( // name copies
				"v0_Rok", null,
				typeof(int),
				delegate { return this.v0_Rok; },
				delegate(object val) { this.v0_Rok = (int)val; },
				delegate(object val) { this.field_v0_Rok = (int)val; },
				delegate() { return isDirty_v0_Rok; }
			);

			
			reflect.Register( // name copies
				"v0_SGrup", null,
				typeof(int),
				delegate { return this.v0_SGrup; },
				delegate(object val) { this.v0_SGrup = (int)val; },
				delegate(object val) { this.field_v0_SGrup = (int)val; },
				delegate() { return isDirty_v0_SGrup; }
			);


        }

		
		
		void ResetDirty ()
		{
			// Called after each DataInitialize, so a flag that is set later shows only changes
			// made while that row was processed.
			isDirty_PAR_Rok = false;
			isDirty_RET_SGrup = false;
			isDirty_P_Slownik = false;
			isDirty_v0_Modyfikacja = false;
			isDirty_v0_Rok = false;
			isDirty_v0_SGrup = false;
		}
		#endregion

		#region Run
		public static SlownikGrupKRST Provide(object parentControl) {
			return (new SlownikGrupKRST(parentControl));
		}
		void TaskInitialize()
		{
			// The start program runs before anything else, including the year lookup.
			this.ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
			this.ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// Example: PAR_Rok 7 gives v0_Rok 7 and skips the year program; PAR_Rok 0 runs the
			// year program with v0_Rok 0, and v0_Rok takes its RET_Rok.Rok.
			this.v0_Rok = this.PAR_Rok;
			if ((this.PAR_Rok == 0)) 
			{
				this.ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
				this.ProgPlusDaj_Rok_ZENREREX.Run(this.v0_Rok);
				this.v0_Rok = this.ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
				
			}
			
			// Must follow the year step, because Pierwszy_locate reads v0_Rok and RET_SGrup from
			// this object when it binds its query.
			this.TaskPierwszy_locate = Pierwszy_locate.Provide(this);
			this.TaskPierwszy_locate.Run();
		}

		void TaskFinalize()
		{
			// The stop program is provided and run only here, after the row loop has ended.
			this.ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			this.ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
			
		}
		void RowInitialize()
		{
			// Clearing the flag before the browse runs means the loop repeats only if
			// v0_Modyfikacja is set true again before the next RowLoadData call.
			this.v0_Modyfikacja = false;
			if ((this.TaskBrowseGrupKRST != null)) 
			{
				this.TaskBrowseGrupKRST.Terminate();
			}
			
			this.TaskBrowseGrupKRST = BrowseGrupKRST.Provide(this);
			this.TaskBrowseGrupKRST.Run();
		}

		public virtual void Run (
			)
		{
			
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			
			TaskInitialize();
			
			// The first call loads whenever CurrentDataRow is still -1; later calls continue only
			// while v0_Modyfikacja is true and no Esc is pending.
			for(int _L=0;RowLoadData(_L);_L++)
			{
				RowInitialize();
				executionControl.ApplicationEvents ();
				
			}
			
			TaskFinalize();
			
			
			// Terminate runs before the context is removed from FormStack and ends by calling
			// CloseForm.
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}

		/// <summary>
		/// Only supplied values are copied, straight into the fields, so no dirty flag or event
		/// fires; a null leaves the current value. Example: Run(null, 12, true) keeps PAR_Rok, sets
		/// RET_SGrup to 12 and P_Slownik to true, then runs.
		/// </summary>
		public virtual void Run (
			/* input parameter STG*/int? ParamPAR_Rok, 
			/* inSTG return paramtr * /*/int? ParamRET_SGrup, 
			/* input parameter STG*/bool? ParamP_Slownik
			)
		{
			/* copy input parameters */ 
			if (ParamPAR_Rok.HasValue) this.field_PAR_Rok = ParamPAR_Rok.Value;
			if (ParamRET_SGrup.HasValue) this.field_RET_SGrup = ParamRET_SGrup.Value;
			if (ParamP_Slownik.HasValue) this.field_P_Slownik = ParamP_Slownik.Value;
			Run();
		}

		/// <summary>
		/// Same copy rule as the three-parameter overload, for PAR_Rok alone.
		/// </summary>
		public virtual void Run (
			/* input parameter STG*/int? ParamPAR_Rok
			)
		{
			/* copy input parameters */ 
			if (ParamPAR_Rok.HasValue) this.field_PAR_Rok = ParamPAR_Rok.Value;
			Run();
		}

		public virtual void Terminate()
		{
			// The null checks cover children never created, such as ProgPlusDaj_Rok_ZENREREX when
			// PAR_Rok was not 0, or the stop program if Terminate runs before TaskFinalize.
			if ((this.TaskPierwszy_locate != null))
			{
				this.TaskPierwszy_locate.Terminate();
			}
			
			if ((this.TaskBrowseGrupKRST != null))
			{
				this.TaskBrowseGrupKRST.Terminate();
			}
			
			if ((this.ProgPlusiZapisz_START_pozycja_menu_PR != null))
			{
				this.ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			
			if ((this.ProgPlusDaj_Rok_ZENREREX != null))
			{
				this.ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			
			if ((this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null))
			{
				this.ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
			
			if ((this.ProgSlownikGrupKRST != null))
			{
				this.ProgSlownikGrupKRST.Terminate();
			}
			
			
			// CloseForm runs only after every child has been terminated.
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if ((this.TaskPierwszy_locate != null))
			{
				this.TaskPierwszy_locate.CloseForm();
			}
			
			if ((this.TaskBrowseGrupKRST != null))
			{
				this.TaskBrowseGrupKRST.CloseForm();
			}
			
			if ((this.ProgPlusiZapisz_START_pozycja_menu_PR != null))
			{
				this.ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			
			if ((this.ProgPlusDaj_Rok_ZENREREX != null))
			{
				this.ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			
			if ((this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null))
			{
				this.ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
			
			if ((this.ProgSlownikGrupKRST != null))
			{
				this.ProgSlownikGrupKRST.CloseForm();
			}
			
			
		}
		#endregion

		#region RowLoadData
		// Init data if no EOF, before row Process
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			
			bool returnResult;
			// exitCON4 is true whenever v0_Modyfikacja is false, so the OR short-circuits and
			// PoolEscKey is polled only while v0_Modyfikacja is true.
			bool exitCON4	= !(v0_Modyfikacja);
			exitCON4		= exitCON4 || Keyboard.PoolEscKey();
			// The -1 check lets the first call load without testing exitCON4; every later call can
			// end the loop.
			if ((executionControl.CurrentDataRow != -1))
			{
				if ((exitCON4)) 
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
				
			}
			// DataInitialize always returns true here, so each call that gets this far records the
			// row number and returns true.
			returnResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			
			if ((returnResult))
			{
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			
			
			ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		
		bool DataInitialize(int RowNumber)
		{
			
			return true;
		}
		#endregion

		#region ProcessKeys
		public virtual bool ProcessKeys(
            bool sendKeyBack 
            
            ) 
		{
			 
			
			 
			
			
			 
			
			// Keys are forwarded to each non-null child in this list; their results are ignored
			// and false is always returned.
			if ((this.TaskPierwszy_locate != null))
			{
				this.TaskPierwszy_locate.ProcessKeys(sendKeyBack);
			}
			
			if ((this.ProgPlusiZapisz_START_pozycja_menu_PR != null))
			{
				this.ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			
			if ((this.ProgPlusDaj_Rok_ZENREREX != null))
			{
				this.ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			
			if ((this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null))
			{
				this.ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			
			if ((this.ProgSlownikGrupKRST != null))
			{
				this.ProgSlownikGrupKRST.ProcessKeys(sendKeyBack);
			}
			
			
			return false;
		}
		#endregion
	}
}
