/*
 * Numbers and stores up to three free-text remarks of the current inventory row held by the parent
 * Arkusze. A note key built from year, KRST and NrInw selects one TableNotes row. That row's
 * Indeks seeds the counter v_nr. RowInitialize then, for each of UwagiKom1, UwagiKom2 and Kom1
 * that is not blank after trimming, bumps v_nr, hands the text to a new Zapisy_Uwag task and
 * writes the task's PAR_TXT back into that field. Run creates the ExecutionControl before
 * InitDatabase and RowLoadData, which read it, and the repeat check lets the loop body run at most
 * once.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Collections;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusKsieguj_INW {
	public class Notatki {
		/// <summary>
		/// Mask shared by display and parsing of v_nr_String.
		/// </summary>
		private const string format_v_nr = "#####";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public int field_v_nr;
		/// <summary>
		/// Set by the v_nr setter only on a real change; cleared by ResetDirty after each load.
		/// </summary>
		public bool isDirty_v_nr;
		[ParentProgram(false,true)] public Arkusze parent;

		// Database Declarations
		private DataEngine DataSource0tableNotes;
		/// <summary>
		/// Buffer for the single TableNotes row matched by the note key; its Indeks is the starting
		/// value of v_nr.
		/// </summary>
		public RalsaDex.TableNotes tableNotesLink0 = new RalsaDex.TableNotes();

		// Program Declarations
		public Zapisy_Uwag TaskZapisy_Uwag;

		// START UNTOUCHED SECTION 1
		// END UNTOUCHED SECTION 1

		public event EventHandler eventUpdate_v_nr;
		public Notatki() {
			RegisterFields();
		}
		public Notatki( Arkusze parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		#region  v_nr

		private void RegisterFields() {

			// Database Definitions
			reflect = new FieldStack(this, false);

			tableNotesLink0.RegisterKlucz20(reflect);
			tableNotesLink0.RegisterIndeks(reflect);
			// Registers v_nr under "v-nr" with four delegates: a getter, a setter through the
			// property (marks dirty and raises eventUpdate_v_nr), a raw setter that writes
			// field_v_nr without either effect, and the dirty-flag getter.
			reflect.Register("v-nr", null
				, typeof(System.Int32)
				, delegate() {
					return v_nr;
				}
				, delegate(object val) {
					v_nr = (System.Int32) val;
				}
				, delegate(object val) {
					field_v_nr = (System.Int32) val;
				}
				, delegate() {
					return isDirty_v_nr;
				}
			);
		}

		private void ResetDirty() {
			isDirty_v_nr = false;
			tableNotesLink0.ResetDirty();
		}

		public virtual string Formatv_nr {
			get {
				return format_v_nr;
			}
		}
		public virtual int v_nr {
			get {
				return field_v_nr;
			}
			set {
				// Assigning the current value is a no-op: no dirty flag and no event.
				if (field_v_nr != value) {
					field_v_nr = value;
					isDirty_v_nr = true;
					if (eventUpdate_v_nr != null) {
						eventUpdate_v_nr(this, null);
					}
				}
			}
		}
		public virtual string v_nr_String {
			get {
				return Language.Str(v_nr, format_v_nr);
			}
			set {
				v_nr = Language.ValInt(value, format_v_nr, null, 0);
			}
		}
		#endregion
		public static Notatki Provide( Arkusze parentControl) {
			return new Notatki(parentControl);
		}

		/// <summary>
		/// Runs after DataInitialize has filled tableNotesLink0, so v_nr starts at the stored
		/// Indeks, or 0 when no note row exists. Example: Indeks 3, UwagiKom1 and Kom1 non-blank,
		/// UwagiKom2 blank gives v_nr 4 before the first task and 5 before the second.
		/// </summary>
		private void RowInitialize() {
			// START UNTOUCHED SECTION 2
			this.v_nr = tableNotesLink0.Indeks;

			#region  Uwagi

			// Whitespace-only text counts as empty, leaving both v_nr and the field untouched.
			if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.tableDalrafenInw.UwagiKom1.S_Opis), ""))
			{
				v_nr++;
				// A fresh task is provided per remark and given this instance. The field keeps
				// only the last one, which is the one Terminate, CloseForm and ProcessKeys reach.
				TaskZapisy_Uwag = Zapisy_Uwag.Provide(this);
				TaskZapisy_Uwag.Run(KMPRuntime.Lang.Language.Str(parent.parent.PAR_Rok_S.Rok, "#4P0Z") +
									KMPRuntime.Lang.Language.Str(parent.tableDalrafenInw.KRST.KRST,"#3P0Z0") +
									parent.tableDalrafenInw.NrInw.S_Indeks,
									parent.tableDalrafenInw.UwagiKom1.S_Opis);
				// The remark field is replaced with whatever text the task returns.
				parent.tableDalrafenInw.UwagiKom1.S_Opis = TaskZapisy_Uwag.PAR_TXT;
			}

			if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.tableDalrafenInw.UwagiKom2.S_Opis), ""))
			{
				v_nr++;
				TaskZapisy_Uwag = Zapisy_Uwag.Provide(this);
				TaskZapisy_Uwag.Run(KMPRuntime.Lang.Language.Str(parent.parent.PAR_Rok_S.Rok, "#4P0Z") +
									KMPRuntime.Lang.Language.Str(parent.tableDalrafenInw.KRST.KRST,"#3P0Z0") +
									parent.tableDalrafenInw.NrInw.S_Indeks,
									parent.tableDalrafenInw.UwagiKom2.S_Opis);
				parent.tableDalrafenInw.UwagiKom2.S_Opis = TaskZapisy_Uwag.PAR_TXT;
			}

			if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.tableDalrafenInw.Kom1.S_Opis), ""))
			{
				v_nr++;
				TaskZapisy_Uwag = Zapisy_Uwag.Provide(this);
				TaskZapisy_Uwag.Run(KMPRuntime.Lang.Language.Str(parent.parent.PAR_Rok_S.Rok, "#4P0Z") +
									KMPRuntime.Lang.Language.Str(parent.tableDalrafenInw.KRST.KRST,"#3P0Z0") +
									parent.tableDalrafenInw.NrInw.S_Indeks,
									parent.tableDalrafenInw.Kom1.S_Opis);
				parent.tableDalrafenInw.Kom1.S_Opis = TaskZapisy_Uwag.PAR_TXT;
			}

			#endregion
			// END UNTOUCHED SECTION 2
		}

		private void InitDatabase() {

			// Database Definitions

			tableNotesLink0.SetFields("Klucz20,Indeks");
			tableNotesLink0.CreateTable();
			// Only @Klucz20Min appears in the filter, so the lookup is an equality match on the
			// composite key.
			tableNotesLink0.SetWhereFilter("(Klucz20 = @Klucz20Min)");
			tableNotesLink0.SetOrder(tableNotesLink0.GetKey(2, true));
			DataSource0tableNotes = tableNotesLink0.GetSource();
		}

		public virtual void Run() {
			// START UNTOUCHED SECTION 3
			// END UNTOUCHED SECTION 3

			// Establish form control arrangement
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			// Initialize Databases
			InitDatabase();

			for (int i = 0; RowLoadData(i); i++) {
				// START UNTOUCHED SECTION 4
				// END UNTOUCHED SECTION 4
				RowInitialize();

				// All three modes save through Update; this table gets no Insert or Delete here.
				if (executionControl.IsCreateMode) {
					tableNotesLink0.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableNotesLink0.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableNotesLink0.Update();
				}

				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			if (TaskZapisy_Uwag != null) {
				TaskZapisy_Uwag.Terminate();
			}
		}

		public virtual void CloseForm() {
			if (TaskZapisy_Uwag != null) {
				TaskZapisy_Uwag.CloseForm();
			}
		}


		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while a row loads and are re-enabled on every return path.
			executionControl.DisableKeys = true;

			// Check for repeat
			if (executionControl.CurrentDataRow != -1 && true) {
					executionControl.DisableKeys = false;
					return false;
			}

			bool result = DataInitialize(RowNumber);
			// The row number is stored even when DataInitialize fails, so the next call's repeat
			// check ends the loop.
			executionControl.CurrentDataRow = RowNumber;
			if (!result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}

 			// Clearing dirty flags after the load keeps freshly read values from counting as
 			// edits.
 			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		private bool DataInitialize(int RowNumber) {
			tableNotesLink0.ResetIdentity();

			// START UNTOUCHED SECTION 5
			// END UNTOUCHED SECTION 5

			if (DataSource0tableNotes != null) {
				// Key is year, KRST and NrInw formatted with the masks shown; Min and Max receive
				// the same value.
				DataSource0tableNotes.AddQuery("Klucz20Min", tableNotesLink0.PrepareKlucz20(KMPRuntime.Lang.Language.Str(parent.parent.PAR_Rok_S.Rok, "#4P0Z") + KMPRuntime.Lang.Language.Str(parent.tableDalrafenInw.KRST.KRST, "#3P0Z0") + parent.tableDalrafenInw.NrInw.S_Indeks));
				DataSource0tableNotes.AddQuery("Klucz20Max", tableNotesLink0.PrepareKlucz20(KMPRuntime.Lang.Language.Str(parent.parent.PAR_Rok_S.Rok, "#4P0Z") + KMPRuntime.Lang.Language.Str(parent.tableDalrafenInw.KRST.KRST, "#3P0Z0") + parent.tableDalrafenInw.NrInw.S_Indeks));
				DataSource0tableNotes.ReinitSource();
			}
			if (DataSource0tableNotes != null) {
				if (DataSource0tableNotes.HasRow(0)) {
					System.Data.DataRowView row = DataSource0tableNotes.ReadRow(0);
					tableNotesLink0.ReadIdentity(row);
					tableNotesLink0.ReadKlucz20(row);
					tableNotesLink0.ReadIndeks(row);
				} else {
					// With no matching note, Klucz20 is cleared and Indeks becomes 0, so numbering
					// starts from 1.
					tableNotesLink0.ResetIdentity();
					tableNotesLink0.Klucz20 = "";
					tableNotesLink0.Indeks = 0;
				}
			}

			// Always succeeds; the loop's end comes only from the repeat check.
			return true;
		}
		/// <summary>
		/// Forwards keys to the last remark task, if any, and always reports them as unhandled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskZapisy_Uwag != null) {
				TaskZapisy_Uwag.ProcessKeys(sendKeyBack);
			}

			// START UNTOUCHED SECTION 6
			// END UNTOUCHED SECTION 6

			return false;
		}
	}
}
