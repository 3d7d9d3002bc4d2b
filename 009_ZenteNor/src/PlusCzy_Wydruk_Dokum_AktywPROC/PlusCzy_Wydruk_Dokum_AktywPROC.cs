/*
 * Sets RET_Aktywne to whether the version number returned by the IPlusiDaj_wersje_programu_proc
 * child for "AMOR" exceeds 1.2. Run puts its execution control on the form stack and drives a loop
 * in which RowLoadData allows at most one pass. DataInitialize loads nothing, and RowInitialize
 * runs the child, stores the answer in v_wersja and derives RET_Aktywne from it. The child is kept
 * in a field so Terminate, CloseForm and ProcessKeys can forward to it.
 */
namespace ZenteNor.PlusCzy_Wydruk_Dokum_AktywPROC
{
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using ZenteNor.AllPrograms;
	
	public class PlusCzy_Wydruk_Dokum_AktywPROC:
			ZenteNor.AllPrograms.IPlusCzy_Wydruk_Dokum_AktywPROC
	{
		private const string format_RET_Aktywne = "X";
		/// <summary>
		/// Text format for v_wersja with at most one decimal place, matching the rounding done in
		/// its setter.
		/// </summary>
		private const string format_v_wersja = "#.#";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		
		// Program return values
		public bool field_RET_Aktywne;
		/// <summary>
		/// Set only by the RET_Aktywne setter on a real change and cleared by ResetDirty.
		/// </summary>
		public bool isDirty_RET_Aktywne;
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		
		// Variables
		public decimal field_v_wersja;
		public bool isDirty_v_wersja;
		
		// Program links
		public ZenteNor.AllPrograms.IPlusiDaj_wersje_programu_proc ProgPlusiDaj_wersje_programu_proc;
		
		#region Events
		
		// Variable change events
		private System.EventHandler handlerUpdate_RET_Aktywne;
		private System.EventHandler handlerUpdate_v_wersja;
		
		#endregion
		
		// Constructors
		
		public PlusCzy_Wydruk_Dokum_AktywPROC()
		{
			RegisterFields();
		}
		
		public PlusCzy_Wydruk_Dokum_AktywPROC(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		// Program return value output formats
		
		public virtual string FormatRET_Aktywne
		{
			get {
				return format_RET_Aktywne;
			}
		}
		
		// Program return value properties
		
		public virtual bool RET_Aktywne
		{
			get {
				return field_RET_Aktywne;
			}
			set {
				// Equal assignments are ignored, so the dirty flag and event mark only real
				// changes; subscribers get null instead of EventArgs.
				if (field_RET_Aktywne != value)
				{
					field_RET_Aktywne = value;
					isDirty_RET_Aktywne = true;
					if (handlerUpdate_RET_Aktywne != null)
					{
						handlerUpdate_RET_Aktywne(this, null);
					}
				}
			}
		}
		public virtual string RET_Aktywne_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(RET_Aktywne, format_RET_Aktywne);
			}
			set {
				RET_Aktywne = KMPRuntime.Lang.Language.ValBool(value, format_RET_Aktywne);
			}
		}
		
		// Variable output formats
		
		public virtual string Formatv_wersja
		{
			get {
				return format_v_wersja;
			}
		}
		
		// Variable properties
		
		public virtual decimal v_wersja
		{
			get {
				return field_v_wersja;
			}
			set {
				// The value is rounded to one decimal before it is compared and stored. For
				// example, 1.24 is stored as 1.2, and if 1.2 is already held, no event fires.
				if (field_v_wersja != KMPRuntime.Lang.Numbers.Round(value, 1))
				{
					field_v_wersja = KMPRuntime.Lang.Numbers.Round(value, 1);
					isDirty_v_wersja = true;
					if (handlerUpdate_v_wersja != null)
					{
						handlerUpdate_v_wersja(this, null);
					}
				}
			}
		}
		public virtual string v_wersja_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(v_wersja, format_v_wersja);
			}
			set {
				// Text is parsed with the same format before going through the rounding setter.
				v_wersja = KMPRuntime.Lang.Language.ValDec(value, format_v_wersja);
			}
		}
		
		// Program return value events
		public event System.EventHandler eventUpdate_RET_Aktywne {
			// Synchronized locks this instance for add and remove, so concurrent subscriptions do
			// not drop handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_RET_Aktywne += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_RET_Aktywne -= value;
			}
		}
		
		// Variable change events
		public event System.EventHandler eventUpdate_v_wersja {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_v_wersja += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_v_wersja -= value;
			}
		}
		
		// Support methods
		
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			
			// The third delegate writes the raw field, so it bypasses the dirty flags, the events
			// and, for v_wersja, the rounding.
			reflect.Register
			(
				"RET Aktywne", null, typeof(bool),
				delegate() {return RET_Aktywne;},
				delegate(object val) {RET_Aktywne = (bool)val;},
				delegate(object val) {field_RET_Aktywne = (bool)val;},
				delegate() {return isDirty_RET_Aktywne;}
			);
			reflect.Register
			(
				"v-wersja", null, typeof(decimal),
				delegate() {return v_wersja;},
				delegate(object val) {v_wersja = (decimal)val;},
				delegate(object val) {field_v_wersja = (decimal)val;},
				delegate() {return isDirty_v_wersja;}
			);
		}
		
		private void ResetDirty()
		{
			isDirty_RET_Aktywne = false;
			isDirty_v_wersja = false;
		}
		
		public static PlusCzy_Wydruk_Dokum_AktywPROC Provide(object parentControl)
		{
			return new PlusCzy_Wydruk_Dokum_AktywPROC(parentControl);
		}
		
		#region Code
		private void RowInitialize()
		{
			// Sprawdzaj numer wersji programu 
			ProgPlusiDaj_wersje_programu_proc = ClassRepository.Repository.Provide<IPlusiDaj_wersje_programu_proc>(this);
			// The current v_wersja is passed in before being replaced by the child's result; on
			// the single pass it is still the decimal default 0 unless it was set beforehand.
			ProgPlusiDaj_wersje_programu_proc.Run("AMOR", v_wersja);
			v_wersja = ProgPlusiDaj_wersje_programu_proc.RET_Nr_wersji_;
			// The comparison is strict: 1.3 gives true and 1.2 gives false. Because rounding
			// happens first, a returned 1.24 also gives false.
			RET_Aktywne = v_wersja > (decimal)1.2;
		}
		#endregion
		
		// Run GUI or batch program
		public virtual void Run()
		{
			// Initialize execution control	
			executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// Process each data row in dataset
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				// Process row
				RowInitialize();
				// Keyboard events
				executionControl.ApplicationEvents();
			}	
			// Terminate task
			Terminate();
			// Remove program from form stack
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		// Run GUI or batch program
		public virtual void Run(bool? ParamRET_Aktywne)
		{
			// Initialize parameters
			if (ParamRET_Aktywne != null)
			{
				// Raw write with no dirty flag or event; RowInitialize replaces the value whenever
				// the loop makes its pass.
				field_RET_Aktywne = ParamRET_Aktywne.Value;
			}
			Run();
		}
		
		// Close GUI
		public virtual void Terminate()
		{
			// The child exists only after RowInitialize has run at least once.
			if (ProgPlusiDaj_wersje_programu_proc != null)
			{
				ProgPlusiDaj_wersje_programu_proc.Terminate();
			}
		}
		
		// Close GUI
		public virtual void CloseForm()
		{
			if (ProgPlusiDaj_wersje_programu_proc != null)
			{
				ProgPlusiDaj_wersje_programu_proc.CloseForm();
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
				// Any CurrentDataRow other than -1 ends the loop, so RowInitialize runs at most
				// once per Run.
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
				// DataInitialize always returns true, so this branch is taken on the first call
				// and the flags start clean before RowInitialize.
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
			// Setup current data
			return true;
		}
		
		// Execute key commands
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Send to child
			if (ProgPlusiDaj_wersje_programu_proc != null)
			{
				// The child's result is discarded; this program always reports false.
				ProgPlusiDaj_wersje_programu_proc.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
