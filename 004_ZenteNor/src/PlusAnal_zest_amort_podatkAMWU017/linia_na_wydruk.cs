/*
 * Prints one report line. Run first calls TaskInitialize, which can centre the shared line through
 * a sub-program, then appends it as a plain or margin-prefixed row to the output on
 * parent.parent.parent, and bumps the line counter kept on parent.parent.parent.parent. Two flags
 * steer this: v_P_Centrowanie_lini turns on centring and v_P_Margines turns on the margin, each
 * settable through its property, the field registry or Run's arguments. After TaskInitialize the
 * row loop runs, then Terminate and CloseForm release the centring sub-program.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
	public class linia_na_wydruk
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		private const string format_v_P_Centrowanie_lini = "X";
		///<summary>v-P Centrowanie lini</summary>
		public bool field_v_P_Centrowanie_lini = false;
		/// <summary>
		/// Both dirty flags are set only by their property setters on an actual change, and
		/// ResetDirty clears them in every RowLoadData call.
		/// </summary>
		public bool isDirty_v_P_Centrowanie_lini = false;
		private const string format_v_P_Margines = "X";
		///<summary>v-P Margines</summary>
		public bool field_v_P_Margines = false;
		public bool isDirty_v_P_Margines = false;
		/// <summary>
		/// Route to shared state: parent.parent.parent supplies the output, and
		/// parent.parent.parent.parent holds the line text, width, margin and line counter. It must
		/// be set before Run.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false,true)] public Opcje_wydruku parent;
		/// <summary>
		/// Fetched only when centring is on, so otherwise it stays null and Terminate, CloseForm
		/// and ProcessKeys skip it.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		[CompilerGenerated]
		private EventHandler updateHandler_v_P_Centrowanie_lini;
		[CompilerGenerated]
		private EventHandler updateHandler_v_P_Margines;
		public linia_na_wydruk()
		{
			this.RegisterFields();

		}
		
		public linia_na_wydruk(Opcje_wydruku parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();

		}

		public virtual System.String Formatv_P_Centrowanie_lini
		{
			get
			{
				return @"X";
			}
		}

		public virtual System.Boolean v_P_Centrowanie_lini {
			get { 
				return this.field_v_P_Centrowanie_lini; 
			}
			set {
				// Both setters ignore an unchanged value, so neither the dirty flag nor the event
				// fires.
				if(this.field_v_P_Centrowanie_lini != value) {
					this.field_v_P_Centrowanie_lini = value;
					this.isDirty_v_P_Centrowanie_lini = true;
					if (this.updateHandler_v_P_Centrowanie_lini != null)
					{
						this.updateHandler_v_P_Centrowanie_lini(this, null);
					}
				}
			}
			
		}
		public virtual System.String v_P_Centrowanie_lini_String {
			get {
				// Text forms round-trip through Str and ValBool with the "X" mask and write
				// through the property, so a changed value still raises its event.
				return Language.Str(this.v_P_Centrowanie_lini, "X");
			}
			set {
				this.v_P_Centrowanie_lini = Language.ValBool(value, "X");
			}
		}
		public virtual System.String Formatv_P_Margines
		{
			get
			{
				return @"X";
			}
		}

		public virtual System.Boolean v_P_Margines {
			get { 
				return this.field_v_P_Margines; 
			}
			set {
				if(this.field_v_P_Margines != value) {
					this.field_v_P_Margines = value;
					this.isDirty_v_P_Margines = true;
					if (this.updateHandler_v_P_Margines != null)
					{
						this.updateHandler_v_P_Margines(this, null);
					}
				}
			}
			
		}
		public virtual System.String v_P_Margines_String {
			get {
				return Language.Str(this.v_P_Margines, "X");
			}
			set {
				this.v_P_Margines = Language.ValBool(value, "X");
			}
		}
		public event EventHandler eventUpdate_v_P_Centrowanie_lini 
		{
			[CompilerGenerated]
			add
			{
				// Each add and remove runs under a Monitor lock on this object, with a
				// CompareExchange loop that retries until the swap sees the handler it read.
				bool lockTaken = false;
				System.Threading.Monitor.Enter(this, ref lockTaken);
				try
				{
					EventHandler eventHandler = this.updateHandler_v_P_Centrowanie_lini;
					EventHandler eventHandler2;
					do
					{
						eventHandler2 = eventHandler;
						EventHandler value2 = (EventHandler)System.Delegate.Combine(eventHandler2, value);
						eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.updateHandler_v_P_Centrowanie_lini, value2, eventHandler2);
					}
					while (eventHandler != eventHandler2);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			[CompilerGenerated]
			remove
			{
				bool lockTaken = false;
				System.Threading.Monitor.Enter(this, ref lockTaken);
				try
				{
					EventHandler eventHandler = this.updateHandler_v_P_Centrowanie_lini;
					EventHandler eventHandler2;
					do
					{
						eventHandler2 = eventHandler;
						EventHandler value2 = (EventHandler)System.Delegate.Remove(eventHandler2, value);
						eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.updateHandler_v_P_Centrowanie_lini, value2, eventHandler2);
					}
					while (eventHandler != eventHandler2);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}
		public event EventHandler eventUpdate_v_P_Margines 
		{
			[CompilerGenerated]
			add
			{
				bool lockTaken = false;
				System.Threading.Monitor.Enter(this, ref lockTaken);
				try
				{
					EventHandler eventHandler = this.updateHandler_v_P_Margines;
					EventHandler eventHandler2;
					do
					{
						eventHandler2 = eventHandler;
						EventHandler value2 = (EventHandler)System.Delegate.Combine(eventHandler2, value);
						eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.updateHandler_v_P_Margines, value2, eventHandler2);
					}
					while (eventHandler != eventHandler2);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			[CompilerGenerated]
			remove
			{
				bool lockTaken = false;
				System.Threading.Monitor.Enter(this, ref lockTaken);
				try
				{
					EventHandler eventHandler = this.updateHandler_v_P_Margines;
					EventHandler eventHandler2;
					do
					{
						eventHandler2 = eventHandler;
						EventHandler value2 = (EventHandler)System.Delegate.Remove(eventHandler2, value);
						eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.updateHandler_v_P_Margines, value2, eventHandler2);
					}
					while (eventHandler != eventHandler2);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}



		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Each flag gets the same four accessors: a getter, an eventing setter, a raw field
			// setter that bypasses the dirty flag and event, and a dirty query.
			this.reflect.Register("v-P Centrowanie lini", null, typeof(System.Boolean),
			() => {
				return this.v_P_Centrowanie_lini;
			},
			val => { 
				this.v_P_Centrowanie_lini = (System.Boolean)val;
			},
			val => { 
				this.field_v_P_Centrowanie_lini = (System.Boolean)val;
			},
			() => {
				return this.isDirty_v_P_Centrowanie_lini;
			});
			this.reflect.Register("v-P Margines", null, typeof(System.Boolean),
			() => {
				return this.v_P_Margines;
			},
			val => { 
				this.v_P_Margines = (System.Boolean)val;
			},
			val => { 
				this.field_v_P_Margines = (System.Boolean)val;
			},
			() => {
				return this.isDirty_v_P_Margines;
			});
		}
		
		
		private void ResetDirty()
		{
			this.isDirty_v_P_Centrowanie_lini = false;
			this.isDirty_v_P_Margines = false;
		}
		
		public static ZenteNor.PlusAnal_zest_amort_podatkAMWU017.linia_na_wydruk Provide(Opcje_wydruku parentControl)
		{
			return new ZenteNor.PlusAnal_zest_amort_podatkAMWU017.linia_na_wydruk(parentControl);
		}
		
		
		void TaskInitialize()
		{
			// The centred text from RET_Tekst replaces the shared line in place before either
			// append. The printed row and any later reader of v_linia therefore see the centred
			// form, sized to P_szerokosc_wydruku.
			if(this.v_P_Centrowanie_lini)
			{
				this.ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
				this.ProgPlusCentruj_tekst_PROC.Run(this.parent.parent.parent.parent.v_linia.Linia_wydruku, (System.Int32?)this.parent.parent.parent.parent.P_szerokosc_wydruku);
				this.parent.parent.parent.parent.v_linia.Linia_wydruku = this.ProgPlusCentruj_tekst_PROC.RET_Tekst;
				;
			}
			// This test and the one below check the same flag, and nothing between them changes
			// it, so exactly one row is appended per call. The margin variant passes v_margines
			// ahead of the line.
			if(!this.v_P_Margines)
			{
				this.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_Linia), new Object[]{ Language.Str(this.parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new Object[0], new Object[0]);
				;
			}
			if(this.v_P_Margines)
			{
				this.parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_Linia_z_marginesem), new Object[]{ Language.Str(this.parent.parent.parent.parent.v_margines, "XXXXXXX"), Language.Str(this.parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new Object[0], new Object[0]);
				;
			}
			// The counter advances by exactly one per printed row, e.g. 12 becomes 13, whether or
			// not centring or the margin applied.
			this.parent.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.parent.v_NR_Lini + 1L;
			;
			if(this.v_P_Margines)
			{
				// Clearing the margin after printing means a margin string placed by a caller is
				// used for this one line only.
				this.parent.parent.parent.parent.v_margines = "";
				;
			}
		}

		/// <summary>
		/// Printing happens in TaskInitialize before the row loop starts, so it has already
		/// finished by the time the loop runs.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			this.TaskInitialize();
			long _track = 0;
			while(this.RowLoadData((int)_track))
			{ 
				executionControl.ApplicationEvents();
				_track++;
			}
			this.Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Run(System.Nullable<System.Boolean> Paramv_P_Centrowanie_lini)
		{
			// The one-argument overload leaves the margin flag as it was. Every overload writes
			// the fields directly, without events or dirty flags.
			if(Paramv_P_Centrowanie_lini != null)
			{
				this.field_v_P_Centrowanie_lini = (System.Boolean)Paramv_P_Centrowanie_lini;
			}
			this.Run();
		}
		
		public virtual void Run(System.Nullable<System.Boolean> Paramv_P_Centrowanie_lini, System.Nullable<System.Boolean> Paramv_P_Margines)
		{
			if(Paramv_P_Centrowanie_lini != null)
			{
				this.field_v_P_Centrowanie_lini = (System.Boolean)Paramv_P_Centrowanie_lini;
			}
			if(Paramv_P_Margines != null)
			{
				this.field_v_P_Margines = (System.Boolean)Paramv_P_Margines;
			}
			this.Run();
		}

		/// <summary>
		/// The centring sub-program, when present, receives Terminate and then, through CloseForm,
		/// CloseForm.
		/// </summary>
		public virtual void Terminate()
		{
			if(this.ProgPlusCentruj_tekst_PROC != null)
			{
				this.ProgPlusCentruj_tekst_PROC.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if(this.ProgPlusCentruj_tekst_PROC != null)
			{
				this.ProgPlusCentruj_tekst_PROC.CloseForm();
			}
		}
		

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool outReRun;
			bool DataInitialize_result = this.DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// outReRun is set to true just before the test, so the else branch is taken.
			// RowLoadData returns false on its first call, Run's loop body never executes, and the
			// dirty flags are still cleared.
			outReRun = true;
			if (DataInitialize_result && !outReRun)
			{
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}else {
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}


		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The sub-program's result is not used; this method returns false in every case.
			if(this.ProgPlusCentruj_tekst_PROC != null)
			{
				this.ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}

}
