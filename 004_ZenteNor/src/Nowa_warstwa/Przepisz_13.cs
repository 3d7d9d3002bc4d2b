/*
 * Counts the monthly flags of the parent's tableAMSezonLink17 record and writes that count back to
 * its IloMies field. Before that, a row loop copies values between registered field slots. Run
 * pushes an execution control onto the global form stack and zeroes the counter. It then calls
 * RowLoadData and RowInitialize for each row until RowLoadData returns false, and finally runs
 * TaskFinalize and removes the control. The counter v_ile_czynny is shared through its property,
 * which raises eventUpdate_v_ile_czynny and sets the dirty flag only when the value changes.
 */
namespace ZenteNor.Nowa_warstwa {
	
	public class Przepisz_13 {
		// FormatRcd format strings
		private const string format_v_ile_czynny = "##";
		
		// Non-inheritable members
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		
		// Fields
		public int field_v_ile_czynny;
		public bool isDirty_v_ile_czynny;
		
		// User-defined class fields
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Sezonowe parent;
		
		// Event listeners
		private System.EventHandler handlerUpdate_v_ile_czynny;
		
		// Static block & constructors
		public Przepisz_13() {
			RegisterFields();
		}
		
		/// <summary>
		/// Use this constructor or Provide before Run, since TaskFinalize dereferences parent and
		/// the parameterless constructor leaves it null.
		/// </summary>
		public Przepisz_13(Sezonowe parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		// Class property accessors
		public virtual string Formatv_ile_czynny {
			get {
				return format_v_ile_czynny;
			}
		}
		
		public virtual int v_ile_czynny {
			get {
				return field_v_ile_czynny;
			}
			set {
				// Assigning the current value changes nothing, so there is no dirty mark and no
				// event; zeroing a fresh instance in TaskInitialize raises nothing.
				if (field_v_ile_czynny != value) {
					field_v_ile_czynny = value;
					this.isDirty_v_ile_czynny = true;
					if (handlerUpdate_v_ile_czynny != null) {
						handlerUpdate_v_ile_czynny(this, null);
					}
				}
			}
		}
		
		public virtual string v_ile_czynny_String {
			get {
				return KMPRuntime.Lang.Language.Str(v_ile_czynny, format_v_ile_czynny);
			}
			set {
				// Parses through ValInt with the same "##" format and assigns via the property, so
				// change detection and the update event still apply.
				v_ile_czynny = KMPRuntime.Lang.Language.ValInt(value, format_v_ile_czynny, null, 0);
			}
		}
		
		// Event handler methods/adders/removers
		public event System.EventHandler eventUpdate_v_ile_czynny {
			add {
				handlerUpdate_v_ile_czynny += value;
			}
			remove {
				handlerUpdate_v_ile_czynny -= value;
			}
		}
		
		// Non-inheritable methods
		private void RegisterFields() {
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Registers the counter as "v-ile czynny" with a getter, a setter through the
			// property, a raw setter that bypasses dirty tracking and events, and a dirty-flag
			// reader.
			reflect.Register("v-ile czynny", null, typeof(int), delegate() {
				return v_ile_czynny;
			}, delegate(object val) {
				v_ile_czynny = (int)val;
			}, delegate(object val) {
				field_v_ile_czynny = (int)val;
			}, delegate() {
				return isDirty_v_ile_czynny;
			});
		}
		
		private void ResetDirty() {
			isDirty_v_ile_czynny = false;
		}
		
		public static Przepisz_13 Provide(Sezonowe parentControl) {
			return new Przepisz_13(parentControl);
		}
		
		private void TaskInitialize() {
			    v_ile_czynny = 0;
		}
		
		private void TaskFinalize() {
			// Each true flag among M1 to M12 adds one, so the result is 0 to 12; for example, M1,
			// M4 and M9 true with the rest false gives 3.
			v_ile_czynny = (parent.tableAMSezonLink17.M1 ? 1 : 0) + (parent.tableAMSezonLink17.M2 ? 1 : 0) + (parent.tableAMSezonLink17.M3 ? 1 : 0) + (parent.tableAMSezonLink17.M4 ? 1 : 0) + (parent.tableAMSezonLink17.M5 ? 1 : 0) + (parent.tableAMSezonLink17.M6 ? 1 : 0) + (parent.tableAMSezonLink17.M7 ? 1 : 0) + (parent.tableAMSezonLink17.M8 ? 1 : 0) + (parent.tableAMSezonLink17.M9 ? 1 : 0) + (parent.tableAMSezonLink17.M10 ? 1 : 0) + (parent.tableAMSezonLink17.M11 ? 1 : 0) + (parent.tableAMSezonLink17.M12 ? 1 : 0);
		    parent.tableAMSezonLink17.IloMies = v_ile_czynny;
		}
		
		private void RowInitialize() {
			    // Copies the value at slot FieldNum(13) plus the iteration offset into slot
			    // FieldNum(29) plus the same offset; if IterCount returns 1 the offset is zero,
			    // and each later iteration shifts both slots by one.
			    this.reflect.FieldSetCurr(reflect.FieldNum(29) + KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1, this.reflect.FieldGetCurr<object>(reflect.FieldNum(13) + KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1));
		}
		
		// %10: Program Execution
		public virtual void Run() {
			// Application Events
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			
			// Task initialize
			TaskInitialize();
			
			// For loop z recordsetem
			for (int row = 0; RowLoadData(row); row++)
			{
				// Row initialize
				RowInitialize();
				
				// Application Events
				executionControl.ApplicationEvents();
			}
			
			// Task finalize
			TaskFinalize();
			
			// Application Events
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		// Form termination
		public virtual void Terminate() {
		}
		
		// Force closing of an opened form
		public virtual void CloseForm() {
		}
		
		// Loads record data (recordset loop)
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool rejectRow;
			// Stopping needs both a row already recorded in CurrentDataRow and an iteration count
			// of 13 or more.
			bool lastLine = KMPRuntime.Lang.Runtime.IterCount(this, 0) >= 13;
			
			// Check for data existance
			if (executionControl.CurrentDataRow != -1) {
				if (lastLine) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			// Read fields from underlying cursor
			rejectRow = DataInitialize(RowNumber);
			
			// Move to next data row
			executionControl.CurrentDataRow = RowNumber;
			
			// A true result keeps Run's for loop going, and DataInitialize's true result leads
			// here.
			if (rejectRow) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		// Read fields from underlying cursor
		private bool DataInitialize(int RowNumber) {
			    
			// Because this reports another row every time, the iteration-count check in
			// RowLoadData is what bounds the loop.
			return true;
		}
		
		// Keyboard support
		public virtual bool ProcessKeys(bool sendKeyBack) {
			bool valid = false;
			
			// No key is handled here, so this reports false.
			return valid;
		}
	}
	
}
