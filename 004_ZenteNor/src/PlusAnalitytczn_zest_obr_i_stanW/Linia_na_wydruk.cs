/*
 * Appends one report line in a single pass. Run pushes an ExecutionControl, and RowLoadData lets
 * only the first row through. RowInitialize then hands the line text, the print width and
 * P_Szeroki to the centring procedure and writes the result back into the same line. It appends
 * that line through the third ancestor's IODrukarkaEkranPlik and adds one to the fourth ancestor's
 * v_NR_Lini. All the data it uses lives in the ancestors reached through parent, so they must
 * already be filled in.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Report;
	using KMPRuntime.Attribute;

	/// <summary>
	/// Centres the current v_linia text to the report width (wide when P_Szeroki, which Run can
	/// take) and appends it as one report line, then increments v_NR_Lini.
	/// </summary>
	public class Linia_na_wydruk {
		/// <summary>
		/// Mask used by P_Szeroki_String to convert the flag to and from text.
		/// </summary>
		private const string format_P_Szeroki = "X";

		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		/// <summary>
		/// P_Szeroki's setter sets isDirty_P_Szeroki and raises eventUpdate_P_Szeroki only when the
		/// value actually changes; nothing here clears the dirty flag.
		/// </summary>
		public bool field_P_Szeroki;
		public bool isDirty_P_Szeroki;

		[ParentProgram(false, true)]
		public Opcje_wydruku parent;

		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

		public event EventHandler eventUpdate_P_Szeroki;

		public Linia_na_wydruk() { RegisterFields(); }

		public Linia_na_wydruk(Opcje_wydruku parentControl) { parent = parentControl; RegisterFields(); }

		public virtual string FormatP_Szeroki { get { return format_P_Szeroki; } }
		public virtual bool P_Szeroki {
			get { return field_P_Szeroki; }
			set {
				if (field_P_Szeroki != value) {
					field_P_Szeroki = value;
					isDirty_P_Szeroki = true;
					if (eventUpdate_P_Szeroki != null) eventUpdate_P_Szeroki(this, null);
				}
			}
		}
		public virtual string P_Szeroki_String {
			get { return Language.Str(P_Szeroki, format_P_Szeroki); }
			set { P_Szeroki = Language.ValBool(value, format_P_Szeroki); }
		}

		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			// The third delegate writes field_P_Szeroki directly, so a value set through it skips
			// the change check, the dirty flag and the event.
			reflect.Register("P Szeroki", null, typeof(bool), delegate { return P_Szeroki; }, delegate (object val) { P_Szeroki = (bool)val; }, delegate (object val) { field_P_Szeroki = (bool)val; }, delegate { return isDirty_P_Szeroki; });
		}

		public static Linia_na_wydruk Provide(Opcje_wydruku parentControl) { return new Linia_na_wydruk(parentControl); }

		private void RowInitialize() {
			// The procedure is provided only when a row is processed, which is why Terminate
			// checks it for null.
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			// The procedure's outputs are copied back after it returns. The centred text replaces
			// the line itself. PAR_Szeroki_Wydruk replaces P_Szeroki, which raises
			// eventUpdate_P_Szeroki if the procedure changed it.
			ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku, parent.parent.parent.parent.P_szerokosc_wydruku, P_Szeroki);
			parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			P_Szeroki = ProgPlusCentruj_tekst_PROC.PAR_Szeroki_Wydruk;
			// The centred line is formatted through Language.Str with a mask of 272 'X' characters
			// before it is appended. The append goes through the third ancestor, one level below
			// the one holding the line, and the last two argument arrays are empty.
			parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Linia), new object[] { Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, new string('X', 272)) }, new object[] {}, new object[] {});
			// The counter is raised only after the append, so it counts lines already written.
			parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
		}

		public virtual void Run(bool ParamP_Szeroki) {
			// Going through the property marks the flag dirty and raises the event when the value
			// differs.
			P_Szeroki = ParamP_Szeroki;
			Run();
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// If CurrentDataRow starts at -1, row 0 is admitted and stored, and the second call
			// sees 0 and stops the loop, so RowInitialize runs exactly once.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// The centring procedure is terminated while this control is still on FormStack; it is
			// removed only afterwards.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
			CloseForm();
		}

		public virtual void CloseForm() {
		}

		/// <summary>One pass: the line is appended once.</summary>
		public virtual bool RowLoadData(int RowNumber) {
			if (executionControl.CurrentDataRow != -1) return false;
			executionControl.CurrentDataRow = RowNumber;
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Handles no keys and always reports false.
			return false;
		}
	}
}
