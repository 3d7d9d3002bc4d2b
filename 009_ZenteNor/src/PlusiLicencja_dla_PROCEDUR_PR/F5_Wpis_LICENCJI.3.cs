/*
 * Handles entry of an activation code for the licence row held in the parent's
 * tableLicen_na_PROCEDURY, and checks it through external programs. RegisterFields exposes thirty
 * integer slots K1–K30 and five working variables to a FieldStack by name, while ResetDirty and
 * IsDirty clear and combine their dirty flags. TaskInitialize runs a key-building program that
 * updates the row's Nr_KLUCZA, v_TW_KLUCZ and the grandparent's P_Program_, and RowInitialize
 * splits Kod_AKTYWACJI into one character code per K slot. Unless Esc ended the task, TaskFinalize
 * marks the grandparent as modified, runs Link and a checking program, and shows a message and
 * runs Kas when the result is rejected or carries a digit in its sixth extra character. Values
 * move between the form, parent and parent.parent, so each external program's outputs must be read
 * back before the next step uses them.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR {	/// <summary>
	/// class F5_Wpis_LICENCJI.
	/// </summary>
	public partial class F5_Wpis_LICENCJI : Form {
		#region Nested Namespace Class: Add_FieldsClass
		/// <summary>
		/// Registers every working value with a new FieldStack under a lookup name. Each Register
		/// call passes the name, null, the value's type and four delegates: read through the
		/// property, write through the property, write the field_ backing field directly, and
		/// report the isDirty_ flag. A value added to the form needs a matching call here plus
		/// lines in ResetDirty and IsDirty, or it will be left out of the dirty tracking those
		/// methods do.
		/// </summary>
		private void RegisterFields()
		{
			
				reflect = new FieldStack(this, false);
				
					// K1 to K30 all follow this pattern with Int32 as the type. The setters unbox
					// with (int) and (Int32), so a boxed value of another type throws
					// InvalidCastException and null throws NullReferenceException.
					reflect.Register(
						"K1",null,typeof(Int32),
						delegate() { return K1; },
						delegate(object val) { K1 = (int)val; },
						delegate(object val) { field_K1 = (Int32)val; },
						delegate() { return isDirty_K1; }
					);
				
					reflect.Register(
						"K2",null,typeof(Int32),
						delegate() { return K2; },
						delegate(object val) { K2 = (int)val; },
						delegate(object val) { field_K2 = (Int32)val; },
						delegate() { return isDirty_K2; }
					);
				
					reflect.Register(
						"K3",null,typeof(Int32),
						delegate() { return K3; },
						delegate(object val) { K3 = (int)val; },
						delegate(object val) { field_K3 = (Int32)val; },
						delegate() { return isDirty_K3; }
					);
				
					reflect.Register(
						"K4",null,typeof(Int32),
						delegate() { return K4; },
						delegate(object val) { K4 = (int)val; },
						delegate(object val) { field_K4 = (Int32)val; },
						delegate() { return isDirty_K4; }
					);
				
					reflect.Register(
						"K5",null,typeof(Int32),
						delegate() { return K5; },
						delegate(object val) { K5 = (int)val; },
						delegate(object val) { field_K5 = (Int32)val; },
						delegate() { return isDirty_K5; }
					);
				
					reflect.Register(
						"K6",null,typeof(Int32),
						delegate() { return K6; },
						delegate(object val) { K6 = (int)val; },
						delegate(object val) { field_K6 = (Int32)val; },
						delegate() { return isDirty_K6; }
					);
				
					reflect.Register(
						"K7",null,typeof(Int32),
						delegate() { return K7; },
						delegate(object val) { K7 = (int)val; },
						delegate(object val) { field_K7 = (Int32)val; },
						delegate() { return isDirty_K7; }
					);
				
					reflect.Register(
						"K8",null,typeof(Int32),
						delegate() { return K8; },
						delegate(object val) { K8 = (int)val; },
						delegate(object val) { field_K8 = (Int32)val; },
						delegate() { return isDirty_K8; }
					);
				
					reflect.Register(
						"K9",null,typeof(Int32),
						delegate() { return K9; },
						delegate(object val) { K9 = (int)val; },
						delegate(object val) { field_K9 = (Int32)val; },
						delegate() { return isDirty_K9; }
					);
				
					reflect.Register(
						"K10",null,typeof(Int32),
						delegate() { return K10; },
						delegate(object val) { K10 = (int)val; },
						delegate(object val) { field_K10 = (Int32)val; },
						delegate() { return isDirty_K10; }
					);
				
					reflect.Register(
						"K11",null,typeof(Int32),
						delegate() { return K11; },
						delegate(object val) { K11 = (int)val; },
						delegate(object val) { field_K11 = (Int32)val; },
						delegate() { return isDirty_K11; }
					);
				
					reflect.Register(
						"K12",null,typeof(Int32),
						delegate() { return K12; },
						delegate(object val) { K12 = (int)val; },
						delegate(object val) { field_K12 = (Int32)val; },
						delegate() { return isDirty_K12; }
					);
				
					reflect.Register(
						"K13",null,typeof(Int32),
						delegate() { return K13; },
						delegate(object val) { K13 = (int)val; },
						delegate(object val) { field_K13 = (Int32)val; },
						delegate() { return isDirty_K13; }
					);
				
					reflect.Register(
						"K14",null,typeof(Int32),
						delegate() { return K14; },
						delegate(object val) { K14 = (int)val; },
						delegate(object val) { field_K14 = (Int32)val; },
						delegate() { return isDirty_K14; }
					);
				
					reflect.Register(
						"K15",null,typeof(Int32),
						delegate() { return K15; },
						delegate(object val) { K15 = (int)val; },
						delegate(object val) { field_K15 = (Int32)val; },
						delegate() { return isDirty_K15; }
					);
				
					reflect.Register(
						"K16",null,typeof(Int32),
						delegate() { return K16; },
						delegate(object val) { K16 = (int)val; },
						delegate(object val) { field_K16 = (Int32)val; },
						delegate() { return isDirty_K16; }
					);
				
					reflect.Register(
						"K17",null,typeof(Int32),
						delegate() { return K17; },
						delegate(object val) { K17 = (int)val; },
						delegate(object val) { field_K17 = (Int32)val; },
						delegate() { return isDirty_K17; }
					);
				
					reflect.Register(
						"K18",null,typeof(Int32),
						delegate() { return K18; },
						delegate(object val) { K18 = (int)val; },
						delegate(object val) { field_K18 = (Int32)val; },
						delegate() { return isDirty_K18; }
					);
				
					reflect.Register(
						"K19",null,typeof(Int32),
						delegate() { return K19; },
						delegate(object val) { K19 = (int)val; },
						delegate(object val) { field_K19 = (Int32)val; },
						delegate() { return isDirty_K19; }
					);
				
					reflect.Register(
						"K20",null,typeof(Int32),
						delegate() { return K20; },
						delegate(object val) { K20 = (int)val; },
						delegate(object val) { field_K20 = (Int32)val; },
						delegate() { return isDirty_K20; }
					);
				
					reflect.Register(
						"K21",null,typeof(Int32),
						delegate() { return K21; },
						delegate(object val) { K21 = (int)val; },
						delegate(object val) { field_K21 = (Int32)val; },
						delegate() { return isDirty_K21; }
					);
				
					reflect.Register(
						"K22",null,typeof(Int32),
						delegate() { return K22; },
						delegate(object val) { K22 = (int)val; },
						delegate(object val) { field_K22 = (Int32)val; },
						delegate() { return isDirty_K22; }
					);
				
					reflect.Register(
						"K23",null,typeof(Int32),
						delegate() { return K23; },
						delegate(object val) { K23 = (int)val; },
						delegate(object val) { field_K23 = (Int32)val; },
						delegate() { return isDirty_K23; }
					);
				
					reflect.Register(
						"K24",null,typeof(Int32),
						delegate() { return K24; },
						delegate(object val) { K24 = (int)val; },
						delegate(object val) { field_K24 = (Int32)val; },
						delegate() { return isDirty_K24; }
					);
				
					reflect.Register(
						"K25",null,typeof(Int32),
						delegate() { return K25; },
						delegate(object val) { K25 = (int)val; },
						delegate(object val) { field_K25 = (Int32)val; },
						delegate() { return isDirty_K25; }
					);
				
					reflect.Register(
						"K26",null,typeof(Int32),
						delegate() { return K26; },
						delegate(object val) { K26 = (int)val; },
						delegate(object val) { field_K26 = (Int32)val; },
						delegate() { return isDirty_K26; }
					);
				
					reflect.Register(
						"K27",null,typeof(Int32),
						delegate() { return K27; },
						delegate(object val) { K27 = (int)val; },
						delegate(object val) { field_K27 = (Int32)val; },
						delegate() { return isDirty_K27; }
					);
				
					reflect.Register(
						"K28",null,typeof(Int32),
						delegate() { return K28; },
						delegate(object val) { K28 = (int)val; },
						delegate(object val) { field_K28 = (Int32)val; },
						delegate() { return isDirty_K28; }
					);
				
					reflect.Register(
						"K29",null,typeof(Int32),
						delegate() { return K29; },
						delegate(object val) { K29 = (int)val; },
						delegate(object val) { field_K29 = (Int32)val; },
						delegate() { return isDirty_K29; }
					);
				
					reflect.Register(
						"K30",null,typeof(Int32),
						delegate() { return K30; },
						delegate(object val) { K30 = (int)val; },
						delegate(object val) { field_K30 = (Int32)val; },
						delegate() { return isDirty_K30; }
					);
				
					// The lookup name is the string literal, which keeps hyphens and spaces
					// ("v-POM Klucz") while the C# member uses underscores; renaming the C# member
					// does not change the name the FieldStack is given.
					reflect.Register(
						"v-POM Klucz",null,typeof(string),
						delegate() { return v_POM_Klucz; },
						delegate(object val) { v_POM_Klucz = (string)val; },
						delegate(object val) { field_v_POM_Klucz = (string)val; },
						delegate() { return isDirty_v_POM_Klucz; }
					);
				
					reflect.Register(
						"v-Deszyfr",null,typeof(string),
						delegate() { return v_Deszyfr; },
						delegate(object val) { v_Deszyfr = (string)val; },
						delegate(object val) { field_v_Deszyfr = (string)val; },
						delegate() { return isDirty_v_Deszyfr; }
					);
				
					reflect.Register(
						"v-TW KLUCZ",null,typeof(string),
						delegate() { return v_TW_KLUCZ; },
						delegate(object val) { v_TW_KLUCZ = (string)val; },
						delegate(object val) { field_v_TW_KLUCZ = (string)val; },
						delegate() { return isDirty_v_TW_KLUCZ; }
					);
				
					// The only Boolean entry; as with the Int32 slots, the (bool) unboxing throws
					// on null, unlike the string entries, whose (string) casts accept null.
					reflect.Register(
						"v-OK Kod ?",null,typeof(Boolean),
						delegate() { return v_OK_Kod_; },
						delegate(object val) { v_OK_Kod_ = (bool)val; },
						delegate(object val) { field_v_OK_Kod_ = (bool)val; },
						delegate() { return isDirty_v_OK_Kod_; }
					);
				
					reflect.Register(
						"v-6 ZN",null,typeof(string),
						delegate() { return v_6_ZN; },
						delegate(object val) { v_6_ZN = (string)val; },
						delegate(object val) { field_v_6_ZN = (string)val; },
						delegate() { return isDirty_v_6_ZN; }
					);
				
		}
		#endregion Add_FieldsClass
		#region Nested Namespace Class: Add_ResetDirtyClass
		/// <summary>
		/// Clears the dirty flag of each of the 35 registered values (K1–K30 and the five v_
		/// values), the same set RegisterFields exposes and IsDirty reads.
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
				isDirty_v_OK_Kod_ = false;
				isDirty_v_6_ZN = false;
				
		}
		#endregion Add_ResetDirtyClass
		#region Nested Namespace Class: Add_IsDirtyClass
		/// <summary>
		/// Returns true when at least one of the 35 flags is set and false only when all are clear,
		/// as they are right after ResetDirty. The flags are OR-ed one by one into a single result.
		/// </summary>
		private bool IsDirty()
		{
			bool dirty = false;
				dirty = dirty || isDirty_K1;
				dirty = dirty || isDirty_K2;
				dirty = dirty || isDirty_K3;
				dirty = dirty || isDirty_K4;
				dirty = dirty || isDirty_K5;
				dirty = dirty || isDirty_K6;
				dirty = dirty || isDirty_K7;
				dirty = dirty || isDirty_K8;
				dirty = dirty || isDirty_K9;
				dirty = dirty || isDirty_K10;
				dirty = dirty || isDirty_K11;
				dirty = dirty || isDirty_K12;
				dirty = dirty || isDirty_K13;
				dirty = dirty || isDirty_K14;
				dirty = dirty || isDirty_K15;
				dirty = dirty || isDirty_K16;
				dirty = dirty || isDirty_K17;
				dirty = dirty || isDirty_K18;
				dirty = dirty || isDirty_K19;
				dirty = dirty || isDirty_K20;
				dirty = dirty || isDirty_K21;
				dirty = dirty || isDirty_K22;
				dirty = dirty || isDirty_K23;
				dirty = dirty || isDirty_K24;
				dirty = dirty || isDirty_K25;
				dirty = dirty || isDirty_K26;
				dirty = dirty || isDirty_K27;
				dirty = dirty || isDirty_K28;
				dirty = dirty || isDirty_K29;
				dirty = dirty || isDirty_K30;
				dirty = dirty || isDirty_v_POM_Klucz;
				dirty = dirty || isDirty_v_Deszyfr;
				dirty = dirty || isDirty_v_TW_KLUCZ;
				dirty = dirty || isDirty_v_OK_Kod_;
				dirty = dirty || isDirty_v_6_ZN;
			return dirty;
		}
		#endregion Add_IsDirtyClass
		#region Nested Framework Class: Add_RunMethodsClass
		/// <summary>
		/// Factory method for F5_Wpis_LICENCJI using Brows as parentControl.
		/// </summary>
		/// <param name="parentControl">
		/// Brows instance which acts as a parent for F5_Wpis_LICENCJI.
		/// </param>
		/// <returns>
		/// Instance of F5_Wpis_LICENCJI.
		/// </returns>
		public static F5_Wpis_LICENCJI Provide(Brows parentControl) { return new F5_Wpis_LICENCJI(parentControl); }
		#endregion Add_RunMethodsClass
		#region Nested Namespace Class: Add_TaskInitializationClass
		/// <summary>
		/// BindControls is switched off while the key-building program updates values and switched
		/// back on at the end of the method, after ProcessKeys has run.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			// The program object comes from the class repository with this form as its owner and
			// is kept in a field so its outputs can be read after Run.
			ProgPlusiLicencja_BUDOWA_KLUCZA_PROC = ClassRepository.Repository.Provide<IPlusiLicencja_BUDOWA_KLUCZA_PROC>(this);
			// Run receives the current key number, v_TW_KLUCZ and the grandparent's program value
			// as inputs; the three lines below copy the program's output properties back into
			// those same places, so Run must come first.
			ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.Run(parent.tableLicen_na_PROCEDURY.Nr_KLUCZA, v_TW_KLUCZ, parent.parent.P_Program_);
			parent.tableLicen_na_PROCEDURY.Nr_KLUCZA = ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.P_Nr_KLUCZA;
			v_TW_KLUCZ = ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.RET_Klucz;
			parent.parent.P_Program_ = ProgPlusiLicencja_BUDOWA_KLUCZA_PROC.P_PROGRAM;
			// ProcessKeys(true) follows each external program or task run in this file, after its
			// outputs have been copied back.
			ProcessKeys(true);
			executionControl.BindControls = true;
		}
		#endregion Add_TaskInitializationClass
		#region Nested Namespace Class: Add_TaskFinalizationClass
		/// <summary>
		/// Does its work at most once per activation: it returns at once when the execution control
		/// is inactive and marks it inactive at the end, on both the Esc and the non-Esc path.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;
			
						// Leaving with Esc skips saving and checking; any other last key goes
						// through the whole check below.
						if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
						{
							// The grandparent receives the modified flag and the current key
							// number before the Link task runs, so those values are already set
							// when Link starts.
							parent.parent.v_Modyfikacja = true;
							parent.parent.v_POCZ_Klucz = parent.tableLicen_na_PROCEDURY.Nr_KLUCZA;
							TaskLink = Link.Provide(this);
							TaskLink.Run();
							ProcessKeys(true);
							// The checking program gets the key number, v_OK_Kod_, the program
							// value and v_6_ZN; its P_Nr_klucza, RET_Czy_OK_ and RET_Dod_inf_6zn
							// outputs are read back into those fields and drive the two branches
							// below.
							ProgPlusiLicencja_SPRW_PROC = ClassRepository.Repository.Provide<IPlusiLicencja_SPRW_PROC>(this);
							ProgPlusiLicencja_SPRW_PROC.Run(parent.tableLicen_na_PROCEDURY.Nr_KLUCZA, v_OK_Kod_, parent.parent.P_Program_, v_6_ZN);
							parent.tableLicen_na_PROCEDURY.Nr_KLUCZA = ProgPlusiLicencja_SPRW_PROC.P_Nr_klucza;
							v_OK_Kod_ = ProgPlusiLicencja_SPRW_PROC.RET_Czy_OK_;
							v_6_ZN = ProgPlusiLicencja_SPRW_PROC.RET_Dod_inf_6zn;
							ProcessKeys(true);
							
							// A rejected code shows the message through the message program and
							// then runs the Kas task.
							if (v_OK_Kod_ == false)
							{
								ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
								ProgPlusiKomunikat_Plus_zabezp_.Run(@"Błędne kody AKTYWACJI !!!", true);
								ProcessKeys(true);
								TaskKas = Kas.Provide(this);
								TaskKas.Run();
								ProcessKeys(true);
							}
							
							// Fires only for an accepted code whose sixth character of v_6_ZN lies
							// from "0" to "9" by ObjCompare, counting positions from 1 as
							// RowInitialize does; for example "ABCDE7" gives "7" and fires, while
							// "ABCDEX" does not. Since this branch needs v_OK_Kod_ true and the
							// one above needs it false, at most one of them runs.
							if (v_OK_Kod_ && Language.ObjCompare(Strings.SSubstring(v_6_ZN, 6, 1), @"0") >= 0 && Language.ObjCompare(Strings.SSubstring(v_6_ZN, 6, 1), @"9") <= 0)
							{
								ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
								// The doubled quotes are verbatim-string escapes for one quote
								// character each; the text otherwise goes to the message program
								// as written.
								ProgPlusiKomunikat_Plus_zabezp_.Run(@"Ta licencja jest licencją czasową!&Powinna być wprowadzona w opcji ""Aktywacja czasowa""", true);
								ProcessKeys(true);
								TaskKas = Kas.Provide(this);
								TaskKas.Run();
								ProcessKeys(true);
							}
							
							// After a non-Esc finish, Esc is placed as the next key, so it follows
							// whichever branch above did or did not run.
							Keyboard.KeyPut(EventDefs.KeyEsc);
						}
					executionControl.IsActive = false;
			
		}
		#endregion Add_TaskFinalizationClass
		#region Nested Namespace Class: Add_RowInitializationClass
		/// <summary>
		/// Clears FinalizeRecord so that the next RowFinalize call passes its guard and runs once.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			
						// Each K slot takes the character code of one character of Kod_AKTYWACJI,
						// position n into Kn, for n from 1 to 30; if character 1 is "A", K1
						// becomes its ASCII code, 65.
						K1 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 1, 1));
						K2 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 2, 1));
						K3 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 3, 1));
						K4 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 4, 1));
						K5 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 5, 1));
						K6 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 6, 1));
						K7 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 7, 1));
						K8 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 8, 1));
						K9 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 9, 1));
						K10 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 10, 1));
						K11 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 11, 1));
						K12 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 12, 1));
						K13 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 13, 1));
						K14 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 14, 1));
						K15 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 15, 1));
						K16 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 16, 1));
						K17 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 17, 1));
						K18 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 18, 1));
						K19 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 19, 1));
						K20 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 20, 1));
						K21 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 21, 1));
						K22 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 22, 1));
						K23 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 23, 1));
						K24 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 24, 1));
						K25 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 25, 1));
						K26 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 26, 1));
						K27 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 27, 1));
						K28 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 28, 1));
						K29 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 29, 1));
						// The record-init control is hidden here, between filling K29 and K30, and
						// stays hidden for the rest of this method.
						recordInitControl.Visible = false;
						K30 = Strings.Ascii(Strings.SSubstring(parent.tableLicen_na_PROCEDURY.Kod_AKTYWACJI, 30, 1));
						// Called once, after all thirty slots have been filled from the code.
						ProcessKeys(true);
						
		}
		#endregion Add_RowInitializationClass
		#region Nested Namespace Class: Add_RowFinalizationClass
		/// <summary>
		/// Runs at most once per row: the first call sets FinalizeRecord and calls ProcessKeys, and
		/// later calls return until RowInitialize clears the flag again.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		#endregion Add_RowFinalizationClass
	}
}
