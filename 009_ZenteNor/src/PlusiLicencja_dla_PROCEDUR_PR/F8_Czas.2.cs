/*
 * Dialog form that works with licence data held by its parent form. On start, TaskInitialize runs
 * a key-building program on the parent table's key number and copies that program's outputs back
 * to the parent, the grandparent and v_TW_KLUCZ. RowInitialize splits the first 30 characters of
 * the parent record's Aktywacja_Czas into K1 to K30. Unless the last key was Esc, TaskFinalize
 * marks the grandparent as modified and checks whether character 24 of v_Deszyfr is a digit. If it
 * is, Link_1 runs; otherwise a message program runs. Terminate and OnClosed close the form, its
 * finalize steps and its child programs together.
 */
#pragma warning disable 0162

using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using ZenteNor.PlusiLicencja_dla_PROCEDUR_PR;
namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	public partial class F8_Czas : Form
	{
		/// <summary>
		/// Builds the FieldStack entry for each of the 34 form fields so they can be reached by
		/// name. Each entry has a getter, a setter through the property, a setter straight to the
		/// field_ backing member (skipping the property's own code) and a dirty-flag getter.
		/// </summary>
		private void RegisterFields()
		{
			// Must run before any lookup through reflect, because this line replaces the whole
			// stack.
			reflect = new FieldStack(this, false);
			// The (int)val casts unbox, so a null or a boxed value of any other numeric type
			// throws InvalidCastException rather than converting. The same holds for the string
			// and bool entries below.
			reflect.Register("K1", (string)null, typeof(int), () => { 
					return  K1; }
			, (object val) => { 
					K1 = (int)val; }
			, (object val) => { 
					field_K1 = (int)val; }
			, () => { 
					return  isDirty_K1; }
			);
			reflect.Register("K2", (string)null, typeof(int), () => { 
					return  K2; }
			, (object val) => { 
					K2 = (int)val; }
			, (object val) => { 
					field_K2 = (int)val; }
			, () => { 
					return  isDirty_K2; }
			);
			reflect.Register("K3", (string)null, typeof(int), () => { 
					return  K3; }
			, (object val) => { 
					K3 = (int)val; }
			, (object val) => { 
					field_K3 = (int)val; }
			, () => { 
					return  isDirty_K3; }
			);
			reflect.Register("K4", (string)null, typeof(int), () => { 
					return  K4; }
			, (object val) => { 
					K4 = (int)val; }
			, (object val) => { 
					field_K4 = (int)val; }
			, () => { 
					return  isDirty_K4; }
			);
			reflect.Register("K5", (string)null, typeof(int), () => { 
					return  K5; }
			, (object val) => { 
					K5 = (int)val; }
			, (object val) => { 
					field_K5 = (int)val; }
			, () => { 
					return  isDirty_K5; }
			);
			reflect.Register("K6", (string)null, typeof(int), () => { 
					return  K6; }
			, (object val) => { 
					K6 = (int)val; }
			, (object val) => { 
					field_K6 = (int)val; }
			, () => { 
					return  isDirty_K6; }
			);
			reflect.Register("K7", (string)null, typeof(int), () => { 
					return  K7; }
			, (object val) => { 
					K7 = (int)val; }
			, (object val) => { 
					field_K7 = (int)val; }
			, () => { 
					return  isDirty_K7; }
			);
			reflect.Register("K8", (string)null, typeof(int), () => { 
					return  K8; }
			, (object val) => { 
					K8 = (int)val; }
			, (object val) => { 
					field_K8 = (int)val; }
			, () => { 
					return  isDirty_K8; }
			);
			reflect.Register("K9", (string)null, typeof(int), () => { 
					return  K9; }
			, (object val) => { 
					K9 = (int)val; }
			, (object val) => { 
					field_K9 = (int)val; }
			, () => { 
					return  isDirty_K9; }
			);
			reflect.Register("K10", (string)null, typeof(int), () => { 
					return  K10; }
			, (object val) => { 
					K10 = (int)val; }
			, (object val) => { 
					field_K10 = (int)val; }
			, () => { 
					return  isDirty_K10; }
			);
			reflect.Register("K11", (string)null, typeof(int), () => { 
					return  K11; }
			, (object val) => { 
					K11 = (int)val; }
			, (object val) => { 
					field_K11 = (int)val; }
			, () => { 
					return  isDirty_K11; }
			);
			reflect.Register("K12", (string)null, typeof(int), () => { 
					return  K12; }
			, (object val) => { 
					K12 = (int)val; }
			, (object val) => { 
					field_K12 = (int)val; }
			, () => { 
					return  isDirty_K12; }
			);
			reflect.Register("K13", (string)null, typeof(int), () => { 
					return  K13; }
			, (object val) => { 
					K13 = (int)val; }
			, (object val) => { 
					field_K13 = (int)val; }
			, () => { 
					return  isDirty_K13; }
			);
			reflect.Register("K14", (string)null, typeof(int), () => { 
					return  K14; }
			, (object val) => { 
					K14 = (int)val; }
			, (object val) => { 
					field_K14 = (int)val; }
			, () => { 
					return  isDirty_K14; }
			);
			reflect.Register("K15", (string)null, typeof(int), () => { 
					return  K15; }
			, (object val) => { 
					K15 = (int)val; }
			, (object val) => { 
					field_K15 = (int)val; }
			, () => { 
					return  isDirty_K15; }
			);
			reflect.Register("K16", (string)null, typeof(int), () => { 
					return  K16; }
			, (object val) => { 
					K16 = (int)val; }
			, (object val) => { 
					field_K16 = (int)val; }
			, () => { 
					return  isDirty_K16; }
			);
			reflect.Register("K17", (string)null, typeof(int), () => { 
					return  K17; }
			, (object val) => { 
					K17 = (int)val; }
			, (object val) => { 
					field_K17 = (int)val; }
			, () => { 
					return  isDirty_K17; }
			);
			reflect.Register("K18", (string)null, typeof(int), () => { 
					return  K18; }
			, (object val) => { 
					K18 = (int)val; }
			, (object val) => { 
					field_K18 = (int)val; }
			, () => { 
					return  isDirty_K18; }
			);
			reflect.Register("K19", (string)null, typeof(int), () => { 
					return  K19; }
			, (object val) => { 
					K19 = (int)val; }
			, (object val) => { 
					field_K19 = (int)val; }
			, () => { 
					return  isDirty_K19; }
			);
			reflect.Register("K20", (string)null, typeof(int), () => { 
					return  K20; }
			, (object val) => { 
					K20 = (int)val; }
			, (object val) => { 
					field_K20 = (int)val; }
			, () => { 
					return  isDirty_K20; }
			);
			reflect.Register("K21", (string)null, typeof(int), () => { 
					return  K21; }
			, (object val) => { 
					K21 = (int)val; }
			, (object val) => { 
					field_K21 = (int)val; }
			, () => { 
					return  isDirty_K21; }
			);
			reflect.Register("K22", (string)null, typeof(int), () => { 
					return  K22; }
			, (object val) => { 
					K22 = (int)val; }
			, (object val) => { 
					field_K22 = (int)val; }
			, () => { 
					return  isDirty_K22; }
			);
			reflect.Register("K23", (string)null, typeof(int), () => { 
					return  K23; }
			, (object val) => { 
					K23 = (int)val; }
			, (object val) => { 
					field_K23 = (int)val; }
			, () => { 
					return  isDirty_K23; }
			);
			reflect.Register("K24", (string)null, typeof(int), () => { 
					return  K24; }
			, (object val) => { 
					K24 = (int)val; }
			, (object val) => { 
					field_K24 = (int)val; }
			, () => { 
					return  isDirty_K24; }
			);
			reflect.Register("K25", (string)null, typeof(int), () => { 
					return  K25; }
			, (object val) => { 
					K25 = (int)val; }
			, (object val) => { 
					field_K25 = (int)val; }
			, () => { 
					return  isDirty_K25; }
			);
			reflect.Register("K26", (string)null, typeof(int), () => { 
					return  K26; }
			, (object val) => { 
					K26 = (int)val; }
			, (object val) => { 
					field_K26 = (int)val; }
			, () => { 
					return  isDirty_K26; }
			);
			reflect.Register("K27", (string)null, typeof(int), () => { 
					return  K27; }
			, (object val) => { 
					K27 = (int)val; }
			, (object val) => { 
					field_K27 = (int)val; }
			, () => { 
					return  isDirty_K27; }
			);
			reflect.Register("K28", (string)null, typeof(int), () => { 
					return  K28; }
			, (object val) => { 
					K28 = (int)val; }
			, (object val) => { 
					field_K28 = (int)val; }
			, () => { 
					return  isDirty_K28; }
			);
			reflect.Register("K29", (string)null, typeof(int), () => { 
					return  K29; }
			, (object val) => { 
					K29 = (int)val; }
			, (object val) => { 
					field_K29 = (int)val; }
			, () => { 
					return  isDirty_K29; }
			);
			reflect.Register("K30", (string)null, typeof(int), () => { 
					return  K30; }
			, (object val) => { 
					K30 = (int)val; }
			, (object val) => { 
					field_K30 = (int)val; }
			, () => { 
					return  isDirty_K30; }
			);
			// Registered names keep their spaces, hyphens and question mark, so lookups must use
			// these exact strings and not the C# member names.
			reflect.Register("v-POM Klucz", (string)null, typeof(string), () => { 
					return  v_POM_Klucz; }
			, (object val) => { 
					v_POM_Klucz = (string)val; }
			, (object val) => { 
					field_v_POM_Klucz = (string)val; }
			, () => { 
					return  isDirty_v_POM_Klucz; }
			);
			reflect.Register("v-Deszyfr", (string)null, typeof(string), () => { 
					return  v_Deszyfr; }
			, (object val) => { 
					v_Deszyfr = (string)val; }
			, (object val) => { 
					field_v_Deszyfr = (string)val; }
			, () => { 
					return  isDirty_v_Deszyfr; }
			);
			reflect.Register("v-TW KLUCZ", (string)null, typeof(string), () => { 
					return  v_TW_KLUCZ; }
			, (object val) => { 
					v_TW_KLUCZ = (string)val; }
			, (object val) => { 
					field_v_TW_KLUCZ = (string)val; }
			, () => { 
					return  isDirty_v_TW_KLUCZ; }
			);
			reflect.Register("v-WAR OK?", (string)null, typeof(bool), () => { 
					return  v_WAR_OK; }
			, (object val) => { 
					v_WAR_OK = (bool)val; }
			, (object val) => { 
					field_v_WAR_OK = (bool)val; }
			, () => { 
					return  isDirty_v_WAR_OK; }
			);
		}

		/// <summary>
		/// Clears all 34 dirty flags. A new field added to RegisterFields also needs a line here
		/// and in IsDirty, or its changes go unnoticed.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_K1 = false;
			isDirty_K2 = false;
			isDirty_K3 = false;
			isDirty_K4 = false;
			isDirty_K5 = false;
			isDirty_K6 = false;
			isDirty_K7 = false;
			isDirty_K8 = false;
			isDirty_K9 = false;
			isDirty_K10 = false;
			isDirty_K11 = false;
			isDirty_K12 = false;
			isDirty_K13 = false;
			isDirty_K14 = false;
			isDirty_K15 = false;
			isDirty_K16 = false;
			isDirty_K17 = false;
			isDirty_K18 = false;
			isDirty_K19 = false;
			isDirty_K20 = false;
			isDirty_K21 = false;
			isDirty_K22 = false;
			isDirty_K23 = false;
			isDirty_K24 = false;
			isDirty_K25 = false;
			isDirty_K26 = false;
			isDirty_K27 = false;
			isDirty_K28 = false;
			isDirty_K29 = false;
			isDirty_K30 = false;
			isDirty_v_POM_Klucz = false;
			isDirty_v_Deszyfr = false;
			isDirty_v_TW_KLUCZ = false;
			isDirty_v_WAR_OK = false;
		}

		/// <summary>
		/// Returns true if any registered field's flag is set. Once one flag is true, || stops
		/// reading the rest, so the result is the same as OR over all 34.
		/// </summary>
		private bool IsDirty()
		{
			bool is_dirty = false;
			is_dirty = is_dirty || isDirty_K1;
			is_dirty = is_dirty || isDirty_K2;
			is_dirty = is_dirty || isDirty_K3;
			is_dirty = is_dirty || isDirty_K4;
			is_dirty = is_dirty || isDirty_K5;
			is_dirty = is_dirty || isDirty_K6;
			is_dirty = is_dirty || isDirty_K7;
			is_dirty = is_dirty || isDirty_K8;
			is_dirty = is_dirty || isDirty_K9;
			is_dirty = is_dirty || isDirty_K10;
			is_dirty = is_dirty || isDirty_K11;
			is_dirty = is_dirty || isDirty_K12;
			is_dirty = is_dirty || isDirty_K13;
			is_dirty = is_dirty || isDirty_K14;
			is_dirty = is_dirty || isDirty_K15;
			is_dirty = is_dirty || isDirty_K16;
			is_dirty = is_dirty || isDirty_K17;
			is_dirty = is_dirty || isDirty_K18;
			is_dirty = is_dirty || isDirty_K19;
			is_dirty = is_dirty || isDirty_K20;
			is_dirty = is_dirty || isDirty_K21;
			is_dirty = is_dirty || isDirty_K22;
			is_dirty = is_dirty || isDirty_K23;
			is_dirty = is_dirty || isDirty_K24;
			is_dirty = is_dirty || isDirty_K25;
			is_dirty = is_dirty || isDirty_K26;
			is_dirty = is_dirty || isDirty_K27;
			is_dirty = is_dirty || isDirty_K28;
			is_dirty = is_dirty || isDirty_K29;
			is_dirty = is_dirty || isDirty_K30;
			is_dirty = is_dirty || isDirty_v_POM_Klucz;
			is_dirty = is_dirty || isDirty_v_Deszyfr;
			is_dirty = is_dirty || isDirty_v_TW_KLUCZ;
			is_dirty = is_dirty || isDirty_v_WAR_OK;
			return is_dirty;
		}

		/// <summary>
		/// Factory used in place of the constructor; the form is bound to the given Brows parent.
		/// </summary>
		public static F8_Czas Provide(Brows parentControl)
		{
			return new F8_Czas(parentControl);
		}

		/// <summary>
		/// Runs the key-building program in place, before any row is shown.
		/// </summary>
		private void TaskInitialize()
		{
			// Control binding is switched off while the fields are changed here and switched back
			// on at the end of the method.
			executionControl.BindControls = false;
			ProgPlusiLicencja_BUDOWA_KLUCZA_PROC = ClassRepository.Repository.Provide<IPlusiLicencja_BUDOWA_KLUCZA_PROC>(this);
			// The current key number is wrapped as int? and passed with v_TW_KLUCZ and the
			// grandparent's P_Program_ as inputs.
			ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.Run(new int?(parent.tableLicen_na_PROCEDURY.Nr_KLUCZA), v_TW_KLUCZ, parent.parent.P_Program_);
			// Outputs are read only after Run returns: the key number goes back to the parent
			// table, RET_Klucz into v_TW_KLUCZ, and P_PROGRAM to the grandparent.
			parent.tableLicen_na_PROCEDURY.Nr_KLUCZA = ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.P_Nr_KLUCZA;
			v_TW_KLUCZ = ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.RET_Klucz;
			parent.parent.P_Program_ = ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.P_PROGRAM;
			ProcessKeys(true);
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Applies the finalize step once per activation. Terminate calls it, and the guard below
		/// turns any later call into a no-op.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;
			// An Esc exit skips all of the steps below, so the grandparent is left unmarked and no
			// check or message runs.
			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				// Flags the grandparent as modified and records the parent's key number as its
				// starting key before the digit check, so both hold whatever the check's outcome.
				parent.parent.v_Modyfikacja = true;
				parent.parent.v_POCZ_Klucz = parent.tableLicen_na_PROCEDURY.Nr_KLUCZA;
				// Takes one character at position 24 of v_Deszyfr and tests that it sorts between
				// "0" and "9", both ends included. For example, "7" gives true because it is not
				// below "0" and not above "9".
				v_WAR_OK = Language.ObjCompare(Strings.SSubstring(v_Deszyfr, 24, 1), "0") >= 0 && !(Language.ObjCompare(Strings.SSubstring(v_Deszyfr, 24, 1), "9") > 0);
				// On success, a new Link_1 task is created with this form as its owner and run.
				if (v_WAR_OK)
				{
					TaskLink_1 = Link_1.Provide(this);
					TaskLink_1.Run();
					ProcessKeys(true);
				}
				// This is a second test, not an else. It reads v_WAR_OK again after Link_1 has
				// run, so the message also appears if that task clears the flag.
				if (!v_WAR_OK)
				{
					// On failure, the message program is fetched from the repository and run with
					// the fixed text and true.
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run("Ta licencja nie jest licencją czasową !!!&Powinna być wprowadzona w opcji \"Aktywacja\"", new bool?(true));
					ProcessKeys(true);
				}
				// After either branch, an Esc key is put into the keyboard queue.
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			// Clearing IsActive makes the guard above stop any repeat call. It also makes
			// F8_Czas_Click ignore clicks.
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Loads K1 to K30 from the parent record's Aktywacja_Czas. Position n feeds Kn, so K24
		/// gets the character code that Strings.Ascii returns for the 24th character.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Resetting FinalizeRecord lets the next RowFinalize call go through exactly once for
			// this row.
			executionControl.FinalizeRecord = false;
			K1 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 1, 1));
			K2 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 2, 1));
			K3 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 3, 1));
			K4 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 4, 1));
			K5 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 5, 1));
			K6 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 6, 1));
			K7 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 7, 1));
			K8 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 8, 1));
			K9 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 9, 1));
			K10 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 10, 1));
			K11 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 11, 1));
			K12 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 12, 1));
			K13 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 13, 1));
			K14 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 14, 1));
			K15 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 15, 1));
			K16 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 16, 1));
			K17 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 17, 1));
			K18 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 18, 1));
			K19 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 19, 1));
			K20 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 20, 1));
			K21 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 21, 1));
			K22 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 22, 1));
			K23 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 23, 1));
			K24 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 24, 1));
			K25 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 25, 1));
			K26 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 26, 1));
			K27 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 27, 1));
			K28 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 28, 1));
			K29 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 29, 1));
			// Hides recordInitControl. This sits between the K29 and K30 assignments, so K30 is
			// set after the control is hidden.
			recordInitControl.Visible = false;
			K30 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Aktywacja_Czas, 30, 1));
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs at most once per row, because FinalizeRecord is set on the first pass and
		/// RowInitialize clears it.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// Starting point for showing the form: it wires the flow, init and terminate callbacks
		/// into a new ExecutionControl, then shows the dialog.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// PerformGUI drives the flow, InitializeForm sets up the form and Terminate handles
			// shutdown. All three must be set before ShowDialog.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Update handlers are registered before the dialog is shown, and Terminate unregisters
			// them.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Shuts down the form and all child programs in a fixed order.
		/// </summary>
		public virtual void Terminate()
		{
			// Guards against re-entry. CloseForm can lead to Close and then OnClosed, which calls
			// Terminate again, and this flag makes that inner call return at once.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			// A row still being edited is finalized only if some field is dirty, and always before
			// TaskFinalize runs.
			if (executionControl.IsEditing && IsDirty())
				RowFinalize();
			TaskFinalize();
			// Each child program is terminated only if it was created, since the fields stay null
			// until they are provided.
			if (TaskLink_1 != null)
				TaskLink_1.Terminate();
			if (ProgPlusiLicencja_BUDOWA_KLUCZA_PROC != null)
				ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.Terminate();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if (ProgPlusiSzyfr_stringu_NR_PROC != null)
				ProgPlusiSzyfr_stringu_NR_PROC.Terminate();
			// IsActive is set false here as well, because TaskFinalize returns early when the form
			// was already inactive.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		/// <summary>
		/// Handles closing from outside, such as the window's close button, by running the same
		/// Terminate path.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm sees it and does not call Close on a form
			// that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the child programs' forms first, then this form.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskLink_1 != null)
				TaskLink_1.CloseForm();
			if (ProgPlusiLicencja_BUDOWA_KLUCZA_PROC != null)
				ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.CloseForm();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if (ProgPlusiSzyfr_stringu_NR_PROC != null)
				ProgPlusiSzyfr_stringu_NR_PROC.CloseForm();
			// Close is skipped when the form is hidden or already inside OnClosed, so it runs at
			// most once through this path.
			if (!Visible || executionControl.IsOnClosed)
				return;
			Close();
		}

		/// <summary>
		/// Clicks on the form body move focus back to the current control, but only while the task
		/// is active.
		/// </summary>
		private void F8_Czas_Click(object sender, EventArgs e)
		{
			if (!executionControl.IsActive)
				return;
			executionControl.FocusCurrent();
		}
	}
}
#pragma warning restore 0162
