/*
 * Counts how many month positions of the parent's season string are marked "C" and stores the
 * count in the parent's v_IleCzynny. Run pushes an execution control onto the form stack and sets
 * up the count in TaskInitialize. It then repeats RowInitialize while RowLoadData returns true,
 * and finally pops the control. The loop stops once v_koniec turns true. That happens at once when
 * the parent's Sezon flag is false, which presets the count to 12, or when the runtime's iteration
 * count reaches 12.
 */
#pragma warning disable 108 // Disable warning in part where reflection objects are declared that contain _ which matches a field name

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	using Array = System.Array;

	/// <summary>
	/// Count active months within year
	/// </summary>
	public class IleCzynny
	{
		/// <summary>
		/// Format code passed to the runtime's Str and ValBool conversions of v_koniec.
		/// </summary>
		private const string format_v_koniec = "X";

		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Stop flag for the row loop; it starts false in every new instance, and RowLoadData ends
		/// the loop as soon as it reads true.
		/// </summary>
		public bool field_v_koniec;
		public bool isDirty_v_koniec;

		[KMPRuntime.Attribute.ParentProgram(false, true)] public P_Edycja_Zmiany_odpisu_DOK parent; // P_Edycja_Zmiany_odpisu_DOK

		public IleCzynny ()
		{
			RegisterFields ();
		}

		public IleCzynny (P_Edycja_Zmiany_odpisu_DOK parentControl)
		{
			this.parent = parentControl;
			RegisterFields ();
		}

		#region View

		#region Formatv_koniec
		public virtual string Formatv_koniec
		{
			get
			{
				return format_v_koniec;
			}
		}
		#endregion

		#region Variables_views

		#region v_koniec
		public virtual bool v_koniec
		{
			get
			{
				return field_v_koniec;
			}

			set
			{
				// Only a real change marks the field dirty and raises eventUpdate_v_koniec, so
				// assigning true twice fires the event once.
				if (field_v_koniec != value) {
					field_v_koniec = value;
					isDirty_v_koniec = true;
					if (eventUpdate_v_koniec != null) {
						eventUpdate_v_koniec (this, null);
					}
				}
			}
		}

		public virtual string v_koniec_String
		{
			get
			{
				return (KMPRuntime.Lang.Language.Str (v_koniec, format_v_koniec));
			}

			set
			{
				v_koniec = KMPRuntime.Lang.Language.ValBool (value, format_v_koniec, null, false);
			}
		}

		public event System.EventHandler eventUpdate_v_koniec;
		#endregion

		#endregion
		#endregion

		#region Menage

		private void RegisterFields ()
		{
			reflect = new KMPRuntime.Lang.FieldStack (this, false);

			// The four delegates give read access, a write through the property (dirty flag and
			// event), a raw write to the field that skips both, and a dirty query.
			this.reflect.Register ("v-koniec", null, typeof (bool), () => {
				return (this.v_koniec);
			}, (object val) => {
				this.v_koniec = (bool)val;
			}, (object val) => {
				field_v_koniec = (bool)val;
			}, () => {
				return (this.isDirty_v_koniec);
			});

		}

		private void ResetDirty ()
		{
			isDirty_v_koniec = false;
		}

		#endregion

		#region Flow


		public static IleCzynny Provide (P_Edycja_Zmiany_odpisu_DOK parentControl)
		{
			return new IleCzynny (parentControl);
		}

		private void TaskInitialize ()
		{
			// With the Sezon flag false every month counts, so the count becomes 12 and v_koniec
			// stops the loop before RowInitialize runs even once.
			parent.v_IleCzynny = 0;
			if (!(this.parent.tableINFODOKLink116.Sezon.Tak_Nie_P)) {
				parent.v_IleCzynny = 12;
			}
			if (!(this.parent.tableINFODOKLink116.Sezon.Tak_Nie_P)) {
				this.v_koniec = true;
			}
		}

		private void RowInitialize ()
		{
			// Takes the single character of MiesSezon at the position given by the runtime
			// iteration count; each "C" adds one, so three matching positions leave v_IleCzynny at
			// 3.
			if (KMPRuntime.Lang.Strings.StrEquals (KMPRuntime.Lang.Strings.SSubstring (this.parent.tableINFODOKLink116.MiesSezon, KMPRuntime.Lang.Runtime.IterCount (this, 0), 1), "C")) {
				this.parent.v_IleCzynny = (this.parent.v_IleCzynny + 1);
			}
			// The flag is only checked by the next RowLoadData call, so the row at count 12 is
			// still counted before the loop ends.
			if (KMPRuntime.Lang.Runtime.IterCount (this, 0) == 12) {
				this.v_koniec = true;
			}
		}


		public virtual void Run ()
		{
			this.executionControl = new KMPRuntime.Flow.ExecutionControl ('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add (this.executionControl);

			TaskInitialize ();

			for (int iter = 0; RowLoadData (iter); iter++) {
				RowInitialize ();

				this.executionControl.ApplicationEvents ();
			}

			Terminate ();
			KMPRuntime.Flow.FormStack.Stack.Remove (this.executionControl);
		}

		public virtual void  Terminate ()
		{
		}

		public virtual void  CloseForm ()
		{
		}

		public virtual bool  RowLoadData (int RowNumber)
		{
			this.executionControl.DisableKeys = true;

			bool loaded = DataInitialize (RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize always returns true, so v_koniec alone decides whether another row is
			// processed.
			bool interruptFlag = v_koniec;
			if (loaded && !interruptFlag) {
				ResetDirty ();
				this.executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty ();
				this.executionControl.DisableKeys = false;
				return false;
			}

		}

		private bool DataInitialize (int RowNumber)
		{
			return true;
		}

		public virtual bool  ProcessKeys (bool sendKeyBack)
		{
			return false;
		}
		#endregion
	}
}

#pragma warning restore 108
