/*
 * Appends one block of report values, read from the parent's tableAMNKaSTra and formatted with one
 * shared mask, to parent.parent.IODrukarkaEkranPlik. The wide layout is used when the
 * grandparent's P_Szeroki.Tak_Nie_P flag is set; otherwise a narrow layout is chosen by the
 * trimmed PAR_Co text, "wartosci" or "odpisy". Run drives the work: it creates an ExecutionControl
 * and the three report objects, adds the control to FormStack.Stack, and loops RowLoadData,
 * RowInitialize and ApplicationEvents until RowLoadData returns false. It then calls Terminate,
 * removes the control and drops the report objects. PAR_Co is the only parameter; it is normalized
 * through Language.ZeroStr, tracked by a dirty flag that each row load clears, announced through
 * eventUpdate_PAR_Co only on real changes, and exposed to FieldStack through delegates.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	/// <summary>
	/// Holds the PAR_Co parameter and the per-row logic for one report section; an instance is
	/// meant to be created with its Wydruk parent, because RowInitialize dereferences parent three
	/// levels up.
	/// </summary>
	public class Wartosci
	{
		/// <summary>
		/// Assigned only in Run, so RowLoadData and any other use of this field before Run has been
		/// called would dereference null.
		/// </summary>
		public ExecutionControl executionControl;
		#region Fields

		/// <summary>
		/// Mask passed to Language.ZeroStr on every write path that normalizes PAR_Co: the field
		/// initializer, the property setter and Run(string).
		/// </summary>
		private const string format_PAR_Co = "XXXXXXXXXX";
		/// <summary>
		/// Starts as an empty string passed through the same ZeroStr normalization, so the initial
		/// value has the same form as any value stored later through the property.
		/// </summary>
		public string field_PAR_Co = Language.ZeroStr("", format_PAR_Co);

		/* <WS> Stack reflect
		   -------------------- */
		public FieldStack reflect;
		/* </WS> */

		/* <WS> Dirty fields
		   ----------------- */
		public bool isDirty_PAR_Co;
		/* </WS> */

		/* <WS> Parent program
		   ------------------- */
		[ParentProgram(false, true)]
		public Wydruk parent;
		/* </WS> */

		/* <WS> Classes with LateFieldBind
		   ------------------------------- */
		private Report_Wartosci_Wartosci_szeroki textDataWartosci_Wartosci_szeroki;
		/// <summary>
		/// These report objects are built with this instance at the start of each Run and set back
		/// to null at its end, so they exist only while a run is in progress.
		/// </summary>
		private Report_Wartosci_Wartosci_waski textDataWartosci_Wartosci_waski;
		private Report_Wartosci_Odpisy_waski textDataWartosci_Odpisy_waski;
		/* </WS> */

		/* <WS> Event fields
		   ----------------- */
		private EventHandler handlerUpdate_PAR_Co;
		/* </WS> */
		#endregion
		/* <WS> Form Constructor
		   --------------------- */
		public Wartosci()
		{
			/* <WS> Numbers for registration
			   ----------------------------- */
			RegisterFields();

			/* </WS> */
		}

		/// <summary>
		/// Preferred constructor; Provide uses it, and the parameterless constructor leaves parent
		/// null, which makes RowInitialize throw.
		/// </summary>
		public Wartosci(Wydruk parentControl)
		{
			// Parent is assigned before RegisterFields, although registration itself does not read
			// it.
			parent = parentControl;
			/* <WS> Numbers for registration
			   ----------------------------- */
			RegisterFields();

			/* </WS> */
		}
		/* </WS> */

		#region Properties

		public virtual string FormatPAR_Co
		{
			get
			{
				return format_PAR_Co;
			}
		}

		/// <summary>
		/// Reading returns the stored, already normalized text; writing normalizes first, so
		/// callers never see the raw value they assigned.
		/// </summary>
		public virtual string PAR_Co
		{
			get
			{
				return field_PAR_Co;
			}
			set
			{
				// The comparison is made against the normalized value, so assigning text that
				// normalizes to what is already stored changes nothing: no dirty flag and no
				// event.
				if (field_PAR_Co != Language.ZeroStr(value, format_PAR_Co))
				{
					// ZeroStr is evaluated a second time here with the same arguments, so the
					// stored value is the same one the comparison used.
					field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
					// The dirty flag stays set until the next RowLoadData call, which clears it
					// through ResetDirty.
					isDirty_PAR_Co = true;
					// The event is raised with null EventArgs and only after both the new value
					// and the dirty flag are in place, so handlers can read PAR_Co and see the
					// updated text.
					if (handlerUpdate_PAR_Co != null) handlerUpdate_PAR_Co(this, null);
				}
			}
		}

		/// <summary>
		/// Custom accessors over the private delegate field, so the setter can invoke handlers
		/// directly and skip the call when none are attached.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Co
		{
			// MethodImplOptions.Synchronized locks on this instance for each add and remove; the
			// invocation in the setter does not take that lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_PAR_Co += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_PAR_Co -= value;
			}
		}

		#endregion


		/// <summary>
		/// Called by both constructors, so every instance has its reflect stack before any other
		/// member runs.
		/// </summary>
		private void RegisterFields()
		{
			/* <WS> Registration Stack
			   ----------------------- */
			this.reflect = new FieldStack(this,false);

			// Registers PAR_Co under the name "PAR Co", with a space, as a string. The four
			// delegates are, in order: a getter through the property, a setter through the
			// property, a raw setter on the field and a dirty-flag reader.
			this.reflect.Register("PAR Co", null, typeof(string),
			                      delegate
			                      {
			                      	return PAR_Co;
			                      },

			                      delegate(object val)
			                      {
			                      	// This path goes through the property, so the value is
			                      	// normalized and, if it changed, marked dirty and announced; a
			                      	// non-string, non-null value throws InvalidCastException on
			                      	// the cast.
			                      	PAR_Co = (string) val;
			                      },

			                      delegate(object val)
			                      {
			                      	// This path writes the field directly: no ZeroStr
			                      	// normalization, no dirty flag and no update event.
			                      	field_PAR_Co = (string) val;
			                      },

			                      delegate
			                      {
			                      	// Reports the flag as it stands, which reflects only setter
			                      	// calls made since the last ResetDirty.
			                      	return isDirty_PAR_Co;
			                      });

			/* </WS> */
		}

		/* <WS> ResetDirty
		   --------------- */
		private void ResetDirty()
		{
			// Both outcomes of RowLoadData call this, so the flag is false at the start of each
			// row's RowInitialize.
			isDirty_PAR_Co = false;
		}
		/* </WS> */




		/* <WS> Client Constructor
		   ----------------------- */
		public static Wartosci Provide(Wydruk parentControl)
		{
			// Static factory equivalent to the parent-taking constructor.
			return new Wartosci(parentControl);
		}
		/* </WS> */

		#region Wydruk.DataRow_RowInitialize

		private void RowInitialize()
		{
			// The three conditions exclude each other in practice. The wide branch runs whenever
			// the flag is true and ignores PAR_Co, so at most one report type is appended per row.
			// Each call passes the values as an ordered object array with two empty arrays, and
			// all values are formatted with the same mask. The wide list passes 50 values.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
			{
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wartosci_Wartosci_szeroki),
				                                         new object[] {
				                                         Language.Str(parent.tableAMNKaSTra.WPBrutto, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmNarast, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.WPBORR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.WPBOMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmBORR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmBOMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmBORR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmBOMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmBilBORR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmBilBOMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmPodBORR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmPodBOMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.WPPrzychRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.WPPrzychMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmPrzychRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmPrzychMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmPrzychRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmPrzychMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.WPRozOgRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.WPRozOgMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmRozOgRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmRozOgMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmRozOgRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmRozOgMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.WPRozCzRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.WPRozCzMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmRozCzRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmRozCzMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmRozCzRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmRozCzMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UlgaInwRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UlgaInwMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UlgaInwNarast, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmBiezRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmBiezMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmBilBiezRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmBilBiezMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmPodBiezRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmPodBiezMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmNKUPRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmNKUPMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.DotacNKUPRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.DotacNKUPMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.DotacNKUPNarast, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmKorRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.UmKorMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmBilKorRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmBilKorMM, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmPodKorRR, "N#########.##C"),
				                                         Language.Str(parent.tableAMNKaSTra.AmPodKorMM, "N#########.##C") },
				                                         new object[0], new object[0]);
			}

			// Narrow mode appends nothing when the trimmed PAR_Co matches neither "wartosci" nor
			// "odpisy".
			if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
			{
				// PAR_Co is trimmed before the comparison, so padding added by the ZeroStr mask
				// does not stop a match. The narrow values report passes 24 values.
				if (Strings.StrEquals(Strings.STrim(PAR_Co), "wartosci"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wartosci_Wartosci_waski),
					                                         new object[] {
					                                         Language.Str(parent.tableAMNKaSTra.WPBrutto, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmNarast, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.WPBORR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.WPBOMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmBORR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmBOMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.WPPrzychRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.WPPrzychMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmPrzychRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmPrzychMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.WPRozOgRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.WPRozOgMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmRozOgRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmRozOgMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.WPRozCzRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.WPRozCzMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmRozCzRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmRozCzMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UlgaInwRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UlgaInwMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UlgaInwNarast, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.DotacNKUPRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.DotacNKUPMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.DotacNKUPNarast, "N#########.##C") },
					                                         new object[0], new object[0]);
				}

				// This is a separate if rather than an else, but a single trimmed value cannot
				// equal both words, so only one narrow report is appended. The write-off list
				// passes 26 values.
				if (Strings.StrEquals(Strings.STrim(PAR_Co), "odpisy"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wartosci_Odpisy_waski),
					                                         new object[] {
					                                         Language.Str(parent.tableAMNKaSTra.UmBORR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmBOMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmBilBORR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmBilBOMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmPodBORR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmPodBOMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmPrzychRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmPrzychMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmRozOgRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmRozOgMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmRozCzRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmRozCzMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmBiezRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmBiezMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmBilBiezRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmBilBiezMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmPodBiezRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmPodBiezMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmNKUPRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmNKUPMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmKorRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.UmKorMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmBilKorRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmBilKorMM, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmPodKorRR, "N#########.##C"),
					                                         Language.Str(parent.tableAMNKaSTra.AmPodKorMM, "N#########.##C") },
					                                         new object[0], new object[0]);
				}
			}
		}
		#endregion
		#region Wydruk.DataRow_Run

		/// <summary>
		/// The report objects and the control exist only for the duration of this call; Terminate
		/// runs after the loop and before the control is removed from the stack.
		/// </summary>
		public virtual void Run()
		{
			/* <EC> Form.ExecutionControl == true
			   ---------------------------------- */
			executionControl = new ExecutionControl('M', true, true, true, true);
			/* </EC> */
			/* <EC> Classes with LateFieldBind
			   ------------------------------- */

			textDataWartosci_Wartosci_szeroki = new Report_Wartosci_Wartosci_szeroki(this);
			textDataWartosci_Wartosci_waski = new Report_Wartosci_Wartosci_waski(this);
			textDataWartosci_Odpisy_waski = new Report_Wartosci_Odpisy_waski(this);
			/* </EC> */
			/* <EC> Adding Control to Formstack
			   -------------------------------- */
			FormStack.Stack.Add(executionControl);
			/* </EC> */

			int RowNumber = 0;

			// RowNumber starts at 0 and rises by one after each processed row. The loop's only
			// exit is RowLoadData returning false.
			while (RowLoadData(RowNumber))
			{
				// The row is appended before ApplicationEvents runs, so events handled during this
				// pass see that row's output already queued.
				RowInitialize();

				/* <EC> Form.ExecutionControl == true
				   ---------------------------------- */
				executionControl.ApplicationEvents();
				/* </EC> */

				RowNumber++;
			}

			// Everything from here on runs only when the loop ends normally; an exception thrown
			// in RowInitialize or ApplicationEvents propagates before the control is removed from
			// FormStack.Stack.
			Terminate();
			/* <EC> Removing Control from Formstack
			   ------------------------------------ */
			FormStack.Stack.Remove(executionControl);
			/* </EC> */
			/* <EC> Releasing Classes with LateFieldBind
			   ----------------------------------------- */

			textDataWartosci_Wartosci_szeroki = null;
			// Clearing these fields ends their use for this run; the next Run builds fresh
			// instances.
			textDataWartosci_Wartosci_waski = null;
			textDataWartosci_Odpisy_waski = null;
			/* </EC> */
		}

		/// <summary>
		/// Seeds the parameter and then runs.
		/// </summary>
		public virtual void Run(string ParamPAR_Co)
		{
			// Writes the field directly with the same normalization as the setter, so no dirty
			// flag is set and eventUpdate_PAR_Co is not raised.
			field_PAR_Co = Language.ZeroStr(ParamPAR_Co, FormatPAR_Co);
			Run();
		}
		#endregion

		#region Wydruk.DataRow_Terminate

		/// <summary>
		/// Empty virtual hook that Run calls once after the row loop and before the control leaves
		/// the stack; subclasses can override it.
		/// </summary>
		public virtual void Terminate()
		{}
		#endregion

		/* <WS> CloseForm
		   --------------- */
		public virtual void CloseForm()
		{}
		/* </WS> */

		#region Wydruk.DataRow_RowLoadData

		public virtual bool RowLoadData(int RowNumber)
		{
			/* <EC> Switching off key pooling
			   ------------------------------ */
			executionControl.DisableKeys = true;
			/* </EC> */
			bool ret;
			// Keys are disabled on entry and re-enabled on every return path. breakOut starts
			// true, so the || short-circuits, Keyboard.PoolEscKey is not called, and breakOut
			// stays true.
			bool breakOut = true;
			/* <EC> Allowing break out with Esc key
			   ------------------------------------ */
			breakOut = breakOut || Keyboard.PoolEscKey();
			/* </EC> */
			/* <EC> Breaking out of Loop process
			   --------------------------------- */
			if (executionControl.CurrentDataRow != -1)
			{
				// Because breakOut is true here, any call made when CurrentDataRow is not -1 ends
				// the loop. If the control starts at -1, the first call loads row 0 and sets
				// CurrentDataRow to 0, and the second call returns false, so Run processes one
				// row.
				if (breakOut == true)
				{
					/* <EC> Switching on key pooling
					   ----------------------------- */
					executionControl.DisableKeys = false;
					/* </EC> */
					return false;
				}
			}
			/* </EC> */
			ret = DataInitialize(RowNumber);
			// The row number is recorded whether or not DataInitialize succeeded; that value is
			// what the check above tests on the next call.
			executionControl.CurrentDataRow = RowNumber;

			// Both branches reset the dirty flag and re-enable keys; they differ only in the value
			// returned to Run's loop.
			if (ret == true)
			{
				ResetDirty();

				/* <EC> Switching on key pooling
				   ----------------------------- */
				executionControl.DisableKeys = false;
				/* </EC> */
				return true;
			}
			else
			{
				// This branch is the false result of DataInitialize, which as written always
				// returns true.
				ResetDirty();

				/* <EC> Switching on key pooling
				   ----------------------------- */
				executionControl.DisableKeys = false;
				/* </EC> */
				return false;
			}
		}
		#endregion
		#region Wydruk.DataRow_DataInitialize

		/// <summary>
		/// Returns true for every row number and loads nothing, so the stop decision rests entirely
		/// on the CurrentDataRow check in RowLoadData.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		#endregion

		/* <WS> ProcessKeys
		   ---------------- */
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Returns false regardless of sendKeyBack.
			return false;
		}
		/* </WS> */
	}
}
