/*
 * Maps one row of the kapref table in the AmorSQL database onto an object that tracks edits and
 * writes them back through KMPRuntime's DataEngine. Each column has a value holder, a Read method
 * that loads it from a DataRowView, a Prepare pair that converts a value for storage, and a
 * Register method that exposes it to a FieldStack. ReadIdentity captures the row's key (Rok, KRST,
 * NrInw), and Write then chooses between Insert and an Update that sends only dirty columns,
 * matched on that captured key. A static stack of source names, pushed by SetSource and popped by
 * ResetSource, can redirect every instance to another table name. Call ResetDirty after loading or
 * saving, because neither the Read methods nor Update clear the dirty flags.
 */
namespace RalsaDex {
	/// <summary>
	/// One instance holds one row of the table, and the same object serves every ISqlTable
	/// operation: schema, key ordering, table creation, reading and writing. Because the query
	/// settings and the captured identity are per instance, two rows need two instances.
	/// </summary>
	public class TableKaPref : KMPRuntime.Database.ISqlTable {
		/// <summary>
		/// Database name passed to every DataEngine this class builds. CreateTable also compares it
		/// with another database name to decide whether to add a primary key.
		/// </summary>
		private static string databaseName = "AmorSQL";
		/// <summary>
		/// Real table name. GetName always returns it, even while SetSource has redirected
		/// SourceName.
		/// </summary>
		private static string origSourceName = "kapref";
		/// <summary>
		/// Stack of temporary table names shared by all instances. SetSource pushes a name and
		/// ResetSource pops one, so nested redirections unwind in reverse order.
		/// </summary>
		private static System.Collections.Generic.List<string> tempSourceName
			= new System.Collections.Generic.List<string>();

		/// <summary>
		/// Display formats for the three flag columns. FormatLog1 through FormatLog3 return
		/// literals equal to these rather than reading the constants.
		/// </summary>
		private const string format_Log1 = "XXXXX";
		private const string format_Log2 = "XXXXX";
		private const string format_Log3 = "XXXXX";
		/// <summary>
		/// Display formats for the three amount columns, which the Num properties pass to
		/// Language.Str and Language.ValDec as the same literal.
		/// </summary>
		private const string format_Num1 = "#########.##C";
		private const string format_Num2 = "#########.##C";
		private const string format_Num3 = "#########.##C";
		/// <summary>
		/// Format for the description column. Unlike the other constants it is actually read, by
		/// the field_Opis1 initializer, FormatOpis1 and the Opis1 setter, which all go through
		/// ZeroStr.
		/// </summary>
		private const string format_Opis1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		/// <summary>
		/// The query settings below are stored here by SetWhereFilter, SetFields and SetOrder, and
		/// are read only by GetSource. A setting that was never set reaches DataEngine as null.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Row view the object was loaded from. AddChange writes each changed value back into it,
		/// so a view bound to it shows the new value without a re-read. It is null before
		/// ReadIdentity and after ResetIdentity.
		/// </summary>
		private System.Data.DataRowView dataRowView;
		/// <summary>
		/// Together these three form the key of the row as it stands in the database, which is what
		/// Update and Delete match in their WHERE clause. Any one of them being null makes
		/// HasIdentity true and sends Write to Insert.
		/// </summary>
		private System.Nullable<int> identityRok;
		private System.Nullable<int> identityKRST;
		private string identityNrInw;

		public TableKaPref() {
		}

		private string SourceName {
			get {
				// A nonempty stack of temporary names overrides the real table name, and the latest
				// pushed name wins, not the first. The list is static, so the override applies to
				// every instance in the process.
				if (tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				} else {
					return origSourceName;
				}
			}
		}

		/// <summary>
		/// Name escaped by DataEngine.MakeSafeName. It is used wherever the name becomes an
		/// identifier in SQL text, while CreateTable's INFORMATION_SCHEMA lookups compare against
		/// the plain SourceName instead.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
			}
		}

		/* Rok */

		private DataRok data_Rok = new DataRok();

		/// <summary>
		/// Every Data column property in this class is get-only and returns a holder created once
		/// with the instance. Handlers bound to a holder therefore stay valid for the object's
		/// lifetime; the holder's own field_ and isDirty_ members carry the value and the change
		/// flag.
		/// </summary>
		public virtual DataRok Rok { get { return data_Rok; } }

		/* KRST */

		private DataKRST data_KRST = new DataKRST();

		/// <summary>
		/// Second key column. It also appears in sort keys 2 and 4 of GetKey.
		/// </summary>
		public virtual DataKRST KRST { get { return data_KRST; } }

		/* NrInw */

		private DataS_Indeks data_NrInw = new DataS_Indeks();

		/// <summary>
		/// Third key column, a string. Insert, Update and Delete convert it with StringToDbString
		/// before binding it as a parameter.
		/// </summary>
		public virtual DataS_Indeks NrInw { get { return data_NrInw; } }

		/* RokPref */

		private DataRok data_RokPref = new DataRok();

		/// <summary>
		/// RokPref and McPref lead sort key 4, followed by KRST and NrInw.
		/// </summary>
		public virtual DataRok RokPref { get { return data_RokPref; } }

		/* McPref */

		private DataMiesiac data_McPref = new DataMiesiac();

		public virtual DataMiesiac McPref { get { return data_McPref; } }

		/* StopaBilPref */

		private DataS_Procent data_StopaBilPref = new DataS_Procent();

		/// <summary>
		/// Rate columns. GetStructure and CreateTable declare them decimal(9,6), unlike the
		/// decimal(11,2) amount columns.
		/// </summary>
		public virtual DataS_Procent StopaBilPref { get { return data_StopaBilPref; } }

		/* StopaPodPref */

		private DataS_Procent data_StopaPodPref = new DataS_Procent();

		public virtual DataS_Procent StopaPodPref { get { return data_StopaPodPref; } }

		/* OdpisBilPref */

		private DataS_Kwota data_OdpisBilPref = new DataS_Kwota();

		public virtual DataS_Kwota OdpisBilPref { get { return data_OdpisBilPref; } }

		/* OdpisPodPref */

		private DataS_Kwota data_OdpisPodPref = new DataS_Kwota();

		public virtual DataS_Kwota OdpisPodPref { get { return data_OdpisPodPref; } }

		/* Blokada */

		private DataTak_Nie_P data_Blokada = new DataTak_Nie_P();

		/// <summary>
		/// Flag column, stored as a bit. Insert and Update convert it through BooleanToDbBit.
		/// </summary>
		public virtual DataTak_Nie_P Blokada { get { return data_Blokada; } }

		/* SyDok */

		private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();

		/// <summary>
		/// SyDok, RokS below, GrNum and NrDok make up sort key 3 of GetKey, in the order RokS,
		/// GrNum, NrDok.
		/// </summary>
		public virtual DataSY_dokumentu_Z SyDok { get { return data_SyDok; } }

		/* RokS */

		private DataRok data_RokS = new DataRok();

		public virtual DataRok RokS { get { return data_RokS; } }

		/* GrNum */

		private DataSY_dokumentu_Z data_GrNum = new DataSY_dokumentu_Z();

		public virtual DataSY_dokumentu_Z GrNum { get { return data_GrNum; } }

		/* NrDok */

		private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();

		public virtual DataNR_dokumentu NrDok { get { return data_NrDok; } }

		/* Log1 */

		public bool field_Log1 = false;

		/// <summary>
		/// The flag, amount and description columns keep their value and dirty flag directly on
		/// this class instead of in a Data holder. IsDirty, ResetDirty and Update read these flags
		/// next to the holders' flags.
		/// </summary>
		public bool isDirty_Log1 = false;
		/// <summary>
		/// Each Format property is virtual, so a derived class can supply a different display
		/// format.
		/// </summary>
		public virtual string FormatLog1 {
			get { return "XXXXX"; }
		}
		/// <summary>
		/// The setter marks the column dirty and raises the event only when the value really
		/// changes. Assigning the same value twice leaves the dirty flag as it was and fires
		/// nothing. The event is raised with null EventArgs.
		/// </summary>
		public virtual bool Log1 {
			get { return field_Log1; }
			set {
				if (field_Log1 != value) {
					field_Log1 = value;
					isDirty_Log1 = true;
					if (updateLog1 != null)
						updateLog1(this, null);
				}
			}
		}
		/// <summary>
		/// Text form of Log1. The getter formats through Language.Str. The setter parses through
		/// Language.ValBool with false as its last argument, then assigns through Log1, so the
		/// usual dirty and event handling applies.
		/// </summary>
		public virtual string Log1_String {
			get {
				return KMPRuntime.Lang.Language.Str(Log1, "XXXXX");
			}
			set {
				Log1 = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false);
			}
		}
		/// <summary>
		/// Backing delegate for eventUpdate_Log1. The explicit add and remove accessors let the
		/// setter test it for null and invoke it directly.
		/// </summary>
		private System.EventHandler updateLog1;
		public event System.EventHandler eventUpdate_Log1 {
			add { updateLog1 += value; }
			remove { updateLog1 -= value; }
		}

		/* Log2 */

		public bool field_Log2 = false;

		/// <summary>
		/// Same pattern as Log1: dirty flag, literal format, change-checked setter, string wrapper
		/// and change event.
		/// </summary>
		public bool isDirty_Log2 = false;
		public virtual string FormatLog2 {
			get { return "XXXXX"; }
		}
		public virtual bool Log2 {
			get { return field_Log2; }
			set {
				if (field_Log2 != value) {
					field_Log2 = value;
					isDirty_Log2 = true;
					if (updateLog2 != null)
						updateLog2(this, null);
				}
			}
		}
		public virtual string Log2_String {
			get {
				return KMPRuntime.Lang.Language.Str(Log2, "XXXXX");
			}
			set {
				Log2 = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false);
			}
		}
		private System.EventHandler updateLog2;
		public event System.EventHandler eventUpdate_Log2 {
			add { updateLog2 += value; }
			remove { updateLog2 -= value; }
		}

		/* Log3 */

		public bool field_Log3 = false;

		/// <summary>
		/// Same pattern as Log1, for the third flag column.
		/// </summary>
		public bool isDirty_Log3 = false;
		public virtual string FormatLog3 {
			get { return "XXXXX"; }
		}
		public virtual bool Log3 {
			get { return field_Log3; }
			set {
				if (field_Log3 != value) {
					field_Log3 = value;
					isDirty_Log3 = true;
					if (updateLog3 != null)
						updateLog3(this, null);
				}
			}
		}
		public virtual string Log3_String {
			get {
				return KMPRuntime.Lang.Language.Str(Log3, "XXXXX");
			}
			set {
				Log3 = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false);
			}
		}
		private System.EventHandler updateLog3;
		public event System.EventHandler eventUpdate_Log3 {
			add { updateLog3 += value; }
			remove { updateLog3 -= value; }
		}

		/* Num1 */

		public decimal field_Num1 = 0;

		/// <summary>
		/// Dirty flag for Num1. It is set only by the setter below and cleared only by ResetDirty.
		/// </summary>
		public bool isDirty_Num1 = false;
		public virtual string FormatNum1 {
			get { return "#########.##C"; }
		}
		public virtual decimal Num1 {
			get { return field_Num1; }
			set {
				// The incoming value is compared after being rounded to two places by
				// Numbers.Round, and the rounded value is what gets stored. An assignment that
				// rounds to the value already held changes nothing and raises no event. This
				// matches the decimal(11,2) column.
				if (field_Num1 != KMPRuntime.Lang.Numbers.Round(value, 2)) {
					field_Num1 = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_Num1 = true;
					if (updateNum1 != null)
						updateNum1(this, null);
				}
			}
		}
		/// <summary>
		/// Parsing goes through ValDec with 0 as its last argument, then through the Num1 setter,
		/// so text input is rounded and dirty-tracked just like a direct assignment.
		/// </summary>
		public virtual string Num1_String {
			get {
				return KMPRuntime.Lang.Language.Str(Num1, "#########.##C");
			}
			set {
				Num1 = KMPRuntime.Lang.Language.ValDec(value, "#########.##C", 0);
			}
		}
		private System.EventHandler updateNum1;
		public event System.EventHandler eventUpdate_Num1 {
			add { updateNum1 += value; }
			remove { updateNum1 -= value; }
		}

		/* Num2 */

		public decimal field_Num2 = 0;

		/// <summary>
		/// Same pattern as Num1: rounding to two places before the change check.
		/// </summary>
		public bool isDirty_Num2 = false;
		public virtual string FormatNum2 {
			get { return "#########.##C"; }
		}
		public virtual decimal Num2 {
			get { return field_Num2; }
			set {
				if (field_Num2 != KMPRuntime.Lang.Numbers.Round(value, 2)) {
					field_Num2 = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_Num2 = true;
					if (updateNum2 != null)
						updateNum2(this, null);
				}
			}
		}
		public virtual string Num2_String {
			get {
				return KMPRuntime.Lang.Language.Str(Num2, "#########.##C");
			}
			set {
				Num2 = KMPRuntime.Lang.Language.ValDec(value, "#########.##C", 0);
			}
		}
		private System.EventHandler updateNum2;
		public event System.EventHandler eventUpdate_Num2 {
			add { updateNum2 += value; }
			remove { updateNum2 -= value; }
		}

		/* Num3 */

		public decimal field_Num3 = 0;

		/// <summary>
		/// Same pattern as Num1, for the third amount column.
		/// </summary>
		public bool isDirty_Num3 = false;
		public virtual string FormatNum3 {
			get { return "#########.##C"; }
		}
		public virtual decimal Num3 {
			get { return field_Num3; }
			set {
				if (field_Num3 != KMPRuntime.Lang.Numbers.Round(value, 2)) {
					field_Num3 = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_Num3 = true;
					if (updateNum3 != null)
						updateNum3(this, null);
				}
			}
		}
		public virtual string Num3_String {
			get {
				return KMPRuntime.Lang.Language.Str(Num3, "#########.##C");
			}
			set {
				Num3 = KMPRuntime.Lang.Language.ValDec(value, "#########.##C", 0);
			}
		}
		private System.EventHandler updateNum3;
		public event System.EventHandler eventUpdate_Num3 {
			add { updateNum3 += value; }
			remove { updateNum3 -= value; }
		}

		/* Opis1 */

		public string field_Opis1 = KMPRuntime.Lang.Language.ZeroStr("", format_Opis1);

		public bool isDirty_Opis1 = false;
		public virtual string FormatOpis1 {
			get { return format_Opis1; }
		}
		/// <summary>
		/// Both the comparison and the stored value go through ZeroStr with format_Opis1, so two
		/// inputs that normalize to the same string count as no change. The field's initial value
		/// is normalized in the same way.
		/// </summary>
		public virtual string Opis1 {
			get { return field_Opis1; }
			set {
				if (field_Opis1 != KMPRuntime.Lang.Language.ZeroStr(value, format_Opis1)) {
					field_Opis1 = KMPRuntime.Lang.Language.ZeroStr(value, format_Opis1);
					isDirty_Opis1 = true;
					if (updateOpis1 != null)
						updateOpis1(this, null);
				}
			}
		}
		/// <summary>
		/// Change event for Opis1. Unlike the other own columns, Opis1 has no _String wrapper.
		/// </summary>
		private System.EventHandler updateOpis1;
		public event System.EventHandler eventUpdate_Opis1 {
			add { updateOpis1 += value; }
			remove { updateOpis1 -= value; }
		}

		/* RokDok */

		private DataRok data_RokDok = new DataRok();

		public virtual DataRok RokDok { get { return data_RokDok; } }

		/* MiesDok */

		private DataMiesiac data_MiesDok = new DataMiesiac();

		public virtual DataMiesiac MiesDok { get { return data_MiesDok; } }

		/* StopaBil2 */

		private DataS_Procent data_StopaBil2 = new DataS_Procent();

		public virtual DataS_Procent StopaBil2 { get { return data_StopaBil2; } }

		/* StopaPod2 */

		private DataS_Procent data_StopaPod2 = new DataS_Procent();

		public virtual DataS_Procent StopaPod2 { get { return data_StopaPod2; } }

		/* Identity */

		public virtual void ResetIdentity() {
			// Forgets the loaded row. After this, HasIdentity is true, Write inserts, Update
			// returns without SQL, and AddChange stops writing to a row view.
			dataRowView = null;
			identityRok = null;
			identityKRST = null;
			identityNrInw = null;
		}

		/// <summary>
		/// Captures the row's key straight from the row view, not from the column holders. A later
		/// Update therefore targets the row as loaded, even if the key columns have been edited
		/// since.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			identityRok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityKRST = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);
		}

		/// <summary>
		/// Copies the current key values from the holders' raw fields into the identity. Insert and
		/// Update call it after executing, so the next Update or Delete matches the row under its
		/// new key.
		/// </summary>
		private void UpdateIdentity() {
			identityRok = Rok.field_Rok;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
		}

		/* Read */

		public virtual void ReadRok(System.Data.DataRowView dataRowView) {
			// The Read methods assign through the column properties, not the raw fields. For Log1,
			// Num1 and Opis1 (the setters shown here), loading a value that differs from the
			// current one marks the column dirty and raises its event, so callers clear the flags
			// with ResetDirty after loading.
			Rok.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadKRST(System.Data.DataRowView dataRowView) {
			KRST.KRST = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		public virtual void ReadNrInw(System.Data.DataRowView dataRowView) {
			NrInw.S_Indeks = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);
		}
		public virtual void ReadRokPref(System.Data.DataRowView dataRowView) {
			RokPref.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokPref"]);
		}
		public virtual void ReadMcPref(System.Data.DataRowView dataRowView) {
			McPref.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["McPref"]);
		}
		public virtual void ReadStopaBilPref(System.Data.DataRowView dataRowView) {
			StopaBilPref.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["StopaBilPref"]);
		}
		public virtual void ReadStopaPodPref(System.Data.DataRowView dataRowView) {
			StopaPodPref.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["StopaPodPref"]);
		}
		public virtual void ReadOdpisBilPref(System.Data.DataRowView dataRowView) {
			OdpisBilPref.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["OdpisBilPref"]);
		}
		public virtual void ReadOdpisPodPref(System.Data.DataRowView dataRowView) {
			OdpisPodPref.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["OdpisPodPref"]);
		}
		public virtual void ReadBlokada(System.Data.DataRowView dataRowView) {
			Blokada.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Blokada"]);
		}
		public virtual void ReadSyDok(System.Data.DataRowView dataRowView) {
			SyDok.SY_dokumentu_Z = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDok"]);
		}
		public virtual void ReadRokS(System.Data.DataRowView dataRowView) {
			RokS.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokS"]);
		}
		public virtual void ReadGrNum(System.Data.DataRowView dataRowView) {
			GrNum.SY_dokumentu_Z = KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrNum"]);
		}
		public virtual void ReadNrDok(System.Data.DataRowView dataRowView) {
			NrDok.NR_dokumentu = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		/// <summary>
		/// ReadLog1 and the ones after it assign through this class's own setters. Num values are
		/// therefore rounded to two places and Opis1 is normalized as it is read.
		/// </summary>
		public virtual void ReadLog1(System.Data.DataRowView dataRowView) {
			Log1 = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Log1"]);
		}
		public virtual void ReadLog2(System.Data.DataRowView dataRowView) {
			Log2 = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Log2"]);
		}
		public virtual void ReadLog3(System.Data.DataRowView dataRowView) {
			Log3 = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Log3"]);
		}
		public virtual void ReadNum1(System.Data.DataRowView dataRowView) {
			Num1 = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["Num1"]);
		}
		public virtual void ReadNum2(System.Data.DataRowView dataRowView) {
			Num2 = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["Num2"]);
		}
		public virtual void ReadNum3(System.Data.DataRowView dataRowView) {
			Num3 = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["Num3"]);
		}
		public virtual void ReadOpis1(System.Data.DataRowView dataRowView) {
			Opis1 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Opis1"]);
		}
		public virtual void ReadRokDok(System.Data.DataRowView dataRowView) {
			RokDok.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokDok"]);
		}
		public virtual void ReadMiesDok(System.Data.DataRowView dataRowView) {
			MiesDok.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MiesDok"]);
		}
		public virtual void ReadStopaBil2(System.Data.DataRowView dataRowView) {
			StopaBil2.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["StopaBil2"]);
		}
		public virtual void ReadStopaPod2(System.Data.DataRowView dataRowView) {
			StopaPod2.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["StopaPod2"]);
		}

		/* Prepare */

		public virtual object PrepareRok(decimal val) { return (int)val; }
		/// <summary>
		/// The decimal overload converts by explicit cast to int, which truncates toward zero
		/// (2024.7 becomes 2024) and throws OverflowException outside the int range. The object
		/// overload passes null through as null, and otherwise converts with NumberToDecimal first.
		/// </summary>
		public virtual object PrepareRok(object val) {
			return val == null ? null : PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKRST(decimal val) { return (int)val; }
		public virtual object PrepareKRST(object val) {
			return val == null ? null : PrepareKRST(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// String columns convert with StringToDbString. The object overload casts directly, so a
		/// non-string argument throws InvalidCastException instead of being converted.
		/// </summary>
		public virtual object PrepareNrInw(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
		public virtual object PrepareNrInw(object val) {
			return val == null ? null : PrepareNrInw((string)val);
		}
		public virtual object PrepareRokPref(decimal val) { return (int)val; }
		public virtual object PrepareRokPref(object val) {
			return val == null ? null : PrepareRokPref(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMcPref(decimal val) { return (int)val; }
		public virtual object PrepareMcPref(object val) {
			return val == null ? null : PrepareMcPref(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Rate and amount columns return the decimal unchanged. No rounding happens here, unlike
		/// in the Num setters.
		/// </summary>
		public virtual object PrepareStopaBilPref(decimal val) { return val; }
		public virtual object PrepareStopaBilPref(object val) {
			return val == null ? null : PrepareStopaBilPref(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareStopaPodPref(decimal val) { return val; }
		public virtual object PrepareStopaPodPref(object val) {
			return val == null ? null : PrepareStopaPodPref(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareOdpisBilPref(decimal val) { return val; }
		public virtual object PrepareOdpisBilPref(object val) {
			return val == null ? null : PrepareOdpisBilPref(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareOdpisPodPref(decimal val) { return val; }
		public virtual object PrepareOdpisPodPref(object val) {
			return val == null ? null : PrepareOdpisPodPref(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Bit columns convert through BooleanToDbBit. The object overload unboxes with a direct
		/// cast, so the argument must be a boxed bool.
		/// </summary>
		public virtual object PrepareBlokada(bool val) { return KMPRuntime.Database.Storage.BooleanToDbBit(val); }
		public virtual object PrepareBlokada(object val) {
			return val == null ? null : PrepareBlokada((bool)val);
		}
		public virtual object PrepareSyDok(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
		public virtual object PrepareSyDok(object val) {
			return val == null ? null : PrepareSyDok((string)val);
		}
		public virtual object PrepareRokS(decimal val) { return (int)val; }
		public virtual object PrepareRokS(object val) {
			return val == null ? null : PrepareRokS(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareGrNum(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
		public virtual object PrepareGrNum(object val) {
			return val == null ? null : PrepareGrNum((string)val);
		}
		public virtual object PrepareNrDok(decimal val) { return (int)val; }
		public virtual object PrepareNrDok(object val) {
			return val == null ? null : PrepareNrDok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareLog1(bool val) { return KMPRuntime.Database.Storage.BooleanToDbBit(val); }
		public virtual object PrepareLog1(object val) {
			return val == null ? null : PrepareLog1((bool)val);
		}
		public virtual object PrepareLog2(bool val) { return KMPRuntime.Database.Storage.BooleanToDbBit(val); }
		public virtual object PrepareLog2(object val) {
			return val == null ? null : PrepareLog2((bool)val);
		}
		public virtual object PrepareLog3(bool val) { return KMPRuntime.Database.Storage.BooleanToDbBit(val); }
		public virtual object PrepareLog3(object val) {
			return val == null ? null : PrepareLog3((bool)val);
		}
		public virtual object PrepareNum1(decimal val) { return val; }
		public virtual object PrepareNum1(object val) {
			return val == null ? null : PrepareNum1(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareNum2(decimal val) { return val; }
		public virtual object PrepareNum2(object val) {
			return val == null ? null : PrepareNum2(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareNum3(decimal val) { return val; }
		public virtual object PrepareNum3(object val) {
			return val == null ? null : PrepareNum3(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareOpis1(string val) { return KMPRuntime.Database.Storage.StringToDbString(val); }
		public virtual object PrepareOpis1(object val) {
			return val == null ? null : PrepareOpis1((string)val);
		}
		public virtual object PrepareRokDok(decimal val) { return (int)val; }
		public virtual object PrepareRokDok(object val) {
			return val == null ? null : PrepareRokDok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMiesDok(decimal val) { return (int)val; }
		public virtual object PrepareMiesDok(object val) {
			return val == null ? null : PrepareMiesDok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareStopaBil2(decimal val) { return val; }
		public virtual object PrepareStopaBil2(object val) {
			return val == null ? null : PrepareStopaBil2(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareStopaPod2(decimal val) { return val; }
		public virtual object PrepareStopaPod2(object val) {
			return val == null ? null : PrepareStopaPod2(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/* Register */

		public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect) {
			// Registers four delegates under the column name and the "KaPref" label: a getter, a
			// setter through the property (with its change handling), a setter on the raw field
			// that skips any property logic, and a reader of the dirty flag.
			reflect.Register("Rok", "KaPref", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Rok.Rok),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Rok.Rok = (int)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Rok.field_Rok = (int)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => Rok.isDirty_Rok));
		}
		public virtual void RegisterKRST(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("KRST", "KaPref", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => KRST.KRST),
				new KMPRuntime.Lang.FieldStack.SetValue(val => KRST.KRST = (int)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => KRST.field_KRST = (int)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => KRST.isDirty_KRST));
		}
		public virtual void RegisterNrInw(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("NrInw", "KaPref", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => NrInw.S_Indeks),
				new KMPRuntime.Lang.FieldStack.SetValue(val => NrInw.S_Indeks = (string)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => NrInw.field_S_Indeks = (string)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => NrInw.isDirty_S_Indeks));
		}
		public virtual void RegisterRokPref(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("RokPref", "KaPref", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => RokPref.Rok),
				new KMPRuntime.Lang.FieldStack.SetValue(val => RokPref.Rok = (int)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => RokPref.field_Rok = (int)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => RokPref.isDirty_Rok));
		}
		public virtual void RegisterMcPref(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("McPref", "KaPref", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => McPref.Miesiac),
				new KMPRuntime.Lang.FieldStack.SetValue(val => McPref.Miesiac = (int)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => McPref.field_Miesiac = (int)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => McPref.isDirty_Miesiac));
		}
		public virtual void RegisterStopaBilPref(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("StopaBilPref", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => StopaBilPref.S_Procent),
				new KMPRuntime.Lang.FieldStack.SetValue(val => StopaBilPref.S_Procent = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => StopaBilPref.field_S_Procent = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => StopaBilPref.isDirty_S_Procent));
		}
		public virtual void RegisterStopaPodPref(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("StopaPodPref", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => StopaPodPref.S_Procent),
				new KMPRuntime.Lang.FieldStack.SetValue(val => StopaPodPref.S_Procent = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => StopaPodPref.field_S_Procent = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => StopaPodPref.isDirty_S_Procent));
		}
		public virtual void RegisterOdpisBilPref(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("OdpisBilPref", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => OdpisBilPref.S_Kwota),
				new KMPRuntime.Lang.FieldStack.SetValue(val => OdpisBilPref.S_Kwota = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => OdpisBilPref.field_S_Kwota = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => OdpisBilPref.isDirty_S_Kwota));
		}
		public virtual void RegisterOdpisPodPref(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("OdpisPodPref", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => OdpisPodPref.S_Kwota),
				new KMPRuntime.Lang.FieldStack.SetValue(val => OdpisPodPref.S_Kwota = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => OdpisPodPref.field_S_Kwota = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => OdpisPodPref.isDirty_S_Kwota));
		}
		public virtual void RegisterBlokada(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("Blokada", "KaPref", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Blokada.Tak_Nie_P),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Blokada.Tak_Nie_P = (bool)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Blokada.field_Tak_Nie_P = (bool)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => Blokada.isDirty_Tak_Nie_P));
		}
		public virtual void RegisterSyDok(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("SyDok", "KaPref", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => SyDok.SY_dokumentu_Z),
				new KMPRuntime.Lang.FieldStack.SetValue(val => SyDok.SY_dokumentu_Z = (string)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => SyDok.field_SY_dokumentu_Z = (string)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => SyDok.isDirty_SY_dokumentu_Z));
		}
		public virtual void RegisterRokS(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("RokS", "KaPref", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => RokS.Rok),
				new KMPRuntime.Lang.FieldStack.SetValue(val => RokS.Rok = (int)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => RokS.field_Rok = (int)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => RokS.isDirty_Rok));
		}
		public virtual void RegisterGrNum(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("GrNum", "KaPref", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => GrNum.SY_dokumentu_Z),
				new KMPRuntime.Lang.FieldStack.SetValue(val => GrNum.SY_dokumentu_Z = (string)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => GrNum.field_SY_dokumentu_Z = (string)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => GrNum.isDirty_SY_dokumentu_Z));
		}
		public virtual void RegisterNrDok(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("NrDok", "KaPref", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => NrDok.NR_dokumentu),
				new KMPRuntime.Lang.FieldStack.SetValue(val => NrDok.NR_dokumentu = (int)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => NrDok.field_NR_dokumentu = (int)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => NrDok.isDirty_NR_dokumentu));
		}
		/// <summary>
		/// For the columns held on this class, the raw setter writes field_Log1 directly. The value
		/// changes without setting isDirty_Log1 and without raising eventUpdate_Log1.
		/// </summary>
		public virtual void RegisterLog1(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("Log1", "KaPref", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Log1),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Log1 = (bool)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => field_Log1 = (bool)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_Log1));
		}
		public virtual void RegisterLog2(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("Log2", "KaPref", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Log2),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Log2 = (bool)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => field_Log2 = (bool)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_Log2));
		}
		public virtual void RegisterLog3(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("Log3", "KaPref", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Log3),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Log3 = (bool)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => field_Log3 = (bool)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_Log3));
		}
		/// <summary>
		/// The raw setter here bypasses the two-place rounding that the Num1 property applies.
		/// </summary>
		public virtual void RegisterNum1(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("Num1", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Num1),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Num1 = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => field_Num1 = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_Num1));
		}
		public virtual void RegisterNum2(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("Num2", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Num2),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Num2 = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => field_Num2 = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_Num2));
		}
		public virtual void RegisterNum3(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("Num3", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Num3),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Num3 = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => field_Num3 = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_Num3));
		}
		/// <summary>
		/// The raw setter here bypasses ZeroStr, so a value registered this way is stored exactly
		/// as given.
		/// </summary>
		public virtual void RegisterOpis1(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("Opis1", "KaPref", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(() => Opis1),
				new KMPRuntime.Lang.FieldStack.SetValue(val => Opis1 = (string)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => field_Opis1 = (string)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_Opis1));
		}
		public virtual void RegisterRokDok(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("RokDok", "KaPref", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => RokDok.Rok),
				new KMPRuntime.Lang.FieldStack.SetValue(val => RokDok.Rok = (int)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => RokDok.field_Rok = (int)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => RokDok.isDirty_Rok));
		}
		public virtual void RegisterMiesDok(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("MiesDok", "KaPref", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(() => MiesDok.Miesiac),
				new KMPRuntime.Lang.FieldStack.SetValue(val => MiesDok.Miesiac = (int)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => MiesDok.field_Miesiac = (int)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => MiesDok.isDirty_Miesiac));
		}
		public virtual void RegisterStopaBil2(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("StopaBil2", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => StopaBil2.S_Procent),
				new KMPRuntime.Lang.FieldStack.SetValue(val => StopaBil2.S_Procent = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => StopaBil2.field_S_Procent = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => StopaBil2.isDirty_S_Procent));
		}
		public virtual void RegisterStopaPod2(KMPRuntime.Lang.FieldStack reflect) {
			reflect.Register("StopaPod2", "KaPref", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(() => StopaPod2.S_Procent),
				new KMPRuntime.Lang.FieldStack.SetValue(val => StopaPod2.S_Procent = (decimal)val),
				new KMPRuntime.Lang.FieldStack.SetValue(val => StopaPod2.field_S_Procent = (decimal)val),
				new KMPRuntime.Lang.FieldStack.IsDirty(() => StopaPod2.isDirty_S_Procent));
		}

		/* Table */

		public virtual string GetName() {
			// Returns the real name even while SetSource has pushed a temporary one; only
			// SourceName and SQLSafeSourceName follow the override.
			return origSourceName;
		}

		public virtual string GetDatabase() {
			// Database name for every operation of this table.
			return databaseName;
		}

		public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure() {
			// Lists the 25 columns in the same order and with the same SQL types as the CREATE
			// TABLE text, Insert's column list, IsDirty and ResetDirty. Adding or changing a
			// column means updating all of these, as well as the Read, Prepare and Register
			// methods and Update.
			return new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> {
				new KMPRuntime.Database.SqlColumn("Rok", "int not null", "Rok"),
				new KMPRuntime.Database.SqlColumn("KRST", "int not null", "KRST"),
				new KMPRuntime.Database.SqlColumn("NrInw", "varchar(10) not null", "NrInw"),
				new KMPRuntime.Database.SqlColumn("RokPref", "int not null", "RokPref"),
				new KMPRuntime.Database.SqlColumn("McPref", "int not null", "McPref"),
				new KMPRuntime.Database.SqlColumn("StopaBilPref", "decimal(9,6) not null", "StopaBilPref"),
				new KMPRuntime.Database.SqlColumn("StopaPodPref", "decimal(9,6) not null", "StopaPodPref"),
				new KMPRuntime.Database.SqlColumn("OdpisBilPref", "decimal(11,2) not null", "OdpisBilPref"),
				new KMPRuntime.Database.SqlColumn("OdpisPodPref", "decimal(11,2) not null", "OdpisPodPref"),
				new KMPRuntime.Database.SqlColumn("Blokada", "bit not null", "Blokada"),
				new KMPRuntime.Database.SqlColumn("SyDok", "varchar(3) not null", "SyDok"),
				new KMPRuntime.Database.SqlColumn("RokS", "int not null", "RokS"),
				new KMPRuntime.Database.SqlColumn("GrNum", "varchar(3) not null", "GrNum"),
				new KMPRuntime.Database.SqlColumn("NrDok", "int not null", "NrDok"),
				new KMPRuntime.Database.SqlColumn("Log1", "bit not null", "Log1"),
				new KMPRuntime.Database.SqlColumn("Log2", "bit not null", "Log2"),
				new KMPRuntime.Database.SqlColumn("Log3", "bit not null", "Log3"),
				new KMPRuntime.Database.SqlColumn("Num1", "decimal(11,2) not null", "Num1"),
				new KMPRuntime.Database.SqlColumn("Num2", "decimal(11,2) not null", "Num2"),
				new KMPRuntime.Database.SqlColumn("Num3", "decimal(11,2) not null", "Num3"),
				new KMPRuntime.Database.SqlColumn("Opis1", "varchar(60) not null", "Opis1"),
				new KMPRuntime.Database.SqlColumn("RokDok", "int not null", "RokDok"),
				new KMPRuntime.Database.SqlColumn("MiesDok", "int not null", "MiesDok"),
				new KMPRuntime.Database.SqlColumn("StopaBil2", "decimal(9,6) not null", "StopaBil2"),
				new KMPRuntime.Database.SqlColumn("StopaPod2", "decimal(9,6) not null", "StopaPod2")
			};
		}

		public virtual bool IsDirty() {
			// True when at least one of the 25 column flags is set. Read methods and setters raise
			// these flags; only ResetDirty lowers them all.
			return Rok.isDirty_Rok
				|| KRST.isDirty_KRST
				|| NrInw.isDirty_S_Indeks
				|| RokPref.isDirty_Rok
				|| McPref.isDirty_Miesiac
				|| StopaBilPref.isDirty_S_Procent
				|| StopaPodPref.isDirty_S_Procent
				|| OdpisBilPref.isDirty_S_Kwota
				|| OdpisPodPref.isDirty_S_Kwota
				|| Blokada.isDirty_Tak_Nie_P
				|| SyDok.isDirty_SY_dokumentu_Z
				|| RokS.isDirty_Rok
				|| GrNum.isDirty_SY_dokumentu_Z
				|| NrDok.isDirty_NR_dokumentu
				|| isDirty_Log1
				|| isDirty_Log2
				|| isDirty_Log3
				|| isDirty_Num1
				|| isDirty_Num2
				|| isDirty_Num3
				|| isDirty_Opis1
				|| RokDok.isDirty_Rok
				|| MiesDok.isDirty_Miesiac
				|| StopaBil2.isDirty_S_Procent
				|| StopaPod2.isDirty_S_Procent;
		}

		public virtual void ResetDirty() {
			// Clears every column flag and nothing else: identity and row view are left untouched.
			// Neither Insert nor Update calls this, so it must be called after a save if the same
			// edits should not be sent again.
			Rok.isDirty_Rok = false;
			KRST.isDirty_KRST = false;
			NrInw.isDirty_S_Indeks = false;
			RokPref.isDirty_Rok = false;
			McPref.isDirty_Miesiac = false;
			StopaBilPref.isDirty_S_Procent = false;
			StopaPodPref.isDirty_S_Procent = false;
			OdpisBilPref.isDirty_S_Kwota = false;
			OdpisPodPref.isDirty_S_Kwota = false;
			Blokada.isDirty_Tak_Nie_P = false;
			SyDok.isDirty_SY_dokumentu_Z = false;
			RokS.isDirty_Rok = false;
			GrNum.isDirty_SY_dokumentu_Z = false;
			NrDok.isDirty_NR_dokumentu = false;
			isDirty_Log1 = false;
			isDirty_Log2 = false;
			isDirty_Log3 = false;
			isDirty_Num1 = false;
			isDirty_Num2 = false;
			isDirty_Num3 = false;
			isDirty_Opis1 = false;
			RokDok.isDirty_Rok = false;
			MiesDok.isDirty_Miesiac = false;
			StopaBil2.isDirty_S_Procent = false;
			StopaPod2.isDirty_S_Procent = false;
		}

		public static void SetSource(string source) {
			// Pushes a temporary table name for all instances. Each call must be paired with one
			// ResetSource.
			tempSourceName.Add(source);
		}

		public static void ResetSource() {
			// Pops the most recent name. With nothing pushed, RemoveAt(-1) throws
			// ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		public virtual void SetFields(string fields) {
			// The column list, order and filter are only stored here. They take effect the next
			// time GetSource builds an engine.
			this.fields = fields;
		}

		public virtual void SetOrder(string order) {
			this.order = order;
		}

		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter = whereFilter;
		}

		public virtual KMPRuntime.Database.DataEngine GetSource() {
			// Builds a new engine each call from the stored settings and the current safe source
			// name. A SetSource made after this call does not affect the engine already returned.
			return new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		}

		public virtual int KeyCount() {
			// Matches the four cases GetKey handles, numbered 1 to 4, with 1 served by the default
			// branch.
			return 4;
		}

		public virtual string GetKey(int keyNumber, bool normalOrder) {
			// Returns an ORDER BY column list, with DESC added to every column when normalOrder is
			// false. Any number other than 2, 3 or 4 (including 1, 0 and numbers out of range)
			// gets the key order Rok, KRST, NrInw, which CreateTable also uses as the primary key.
			switch (keyNumber) {
				case 2:
					return normalOrder ? "KRST, NrInw, Rok" : "KRST DESC, NrInw DESC, Rok DESC";
				case 3:
					return normalOrder ? "RokS, GrNum, NrDok" : "RokS DESC, GrNum DESC, NrDok DESC";
				case 4:
					return normalOrder ? "RokPref, McPref, KRST, NrInw" : "RokPref DESC, McPref DESC, KRST DESC, NrInw DESC";
				default:
					return normalOrder ? "Rok, KRST, NrInw" : "Rok DESC, KRST DESC, NrInw DESC";
			}
		}

		public virtual void CreateTable() {
			// The table is created only if INFORMATION_SCHEMA has no table with the plain source
			// name, so running this again on an existing table changes nothing. The column text
			// must stay in step with GetStructure.
			KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName,
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName
				+ "') CREATE TABLE " + SQLSafeSourceName
				+ " (Rok int not null, KRST int not null, NrInw varchar(10) not null, RokPref int not null, McPref int not null, StopaBilPref decimal(9,6) not null, StopaPodPref decimal(9,6) not null, OdpisBilPref decimal(11,2) not null, OdpisPodPref decimal(11,2) not null, Blokada bit not null, SyDok varchar(3) not null, RokS int not null, GrNum varchar(3) not null, NrDok int not null, Log1 bit not null, Log2 bit not null, Log3 bit not null, Num1 decimal(11,2) not null, Num2 decimal(11,2) not null, Num3 decimal(11,2) not null, Opis1 varchar(60) not null, RokDok int not null, MiesDok int not null, StopaBil2 decimal(9,6) not null, StopaPod2 decimal(9,6) not null)");
			engine.Execute();
			// Looks for an instance field named exactly "identity". The fields identityRok,
			// identityKRST and identityNrInw do not match that name.
			System.Reflection.FieldInfo identityField = GetType().GetField("identity",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			bool hasIdentityColumn = identityField != null;
			// A primary key is added only when that field is absent, the database is not the named
			// exception, and KeyCount is above zero. With this class's values, only the
			// database-name check can prevent it.
			if (!hasIdentityColumn && databaseName != "INFRA_ROB" && KeyCount() > 0) {
				// The constraint is named PK_ followed by the plain source name, and is added only
				// if the table has no primary key yet. Its columns come from GetKey(1, true),
				// which is Rok, KRST, NrInw.
				engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName
					+ "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName
					+ " add constraint PK_" + SourceName
					+ " primary key clustered (" + GetKey(1, true) + ")");
				engine.Execute();
			}
		}

		public virtual bool HasIdentity() {
			// True when any part of the key is missing, meaning the object is not tied to a stored
			// row. Write relies on this to choose Insert.
			return !identityRok.HasValue || !identityKRST.HasValue || identityNrInw == null;
		}

		public virtual void Write() {
			// With no captured key the row is inserted; otherwise only its dirty columns are
			// updated.
			if (HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}

		public virtual void Insert() {
			// Inserts all 25 columns, whatever their dirty flags, and asks the server for
			// SCOPE_IDENTITY in the same batch. The parameter names must match the AddKnown calls
			// below.
			KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName,
				"INSERT INTO " + SQLSafeSourceName
				+ " (Rok, KRST, NrInw, RokPref, McPref, StopaBilPref, StopaPodPref, OdpisBilPref, OdpisPodPref, Blokada, SyDok, RokS, GrNum, NrDok, Log1, Log2, Log3, Num1, Num2, Num3, Opis1, RokDok, MiesDok, StopaBil2, StopaPod2)"
				+ " VALUES (@Rok, @KRST, @NrInw, @RokPref, @McPref, @StopaBilPref, @StopaPodPref, @OdpisBilPref, @OdpisPodPref, @Blokada, @SyDok, @RokS, @GrNum, @NrDok, @Log1, @Log2, @Log3, @Num1, @Num2, @Num3, @Opis1, @RokDok, @MiesDok, @StopaBil2, @StopaPod2); SELECT SCOPE_IDENTITY();");
			// Integer and decimal values are bound as they are, strings go through
			// StringToDbString and flags through BooleanToDbBit, mirroring the Prepare methods.
			engine.AddKnown("Rok", Rok.Rok);
			engine.AddKnown("KRST", KRST.KRST);
			engine.AddKnown("NrInw", KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks));
			engine.AddKnown("RokPref", RokPref.Rok);
			engine.AddKnown("McPref", McPref.Miesiac);
			engine.AddKnown("StopaBilPref", StopaBilPref.S_Procent);
			engine.AddKnown("StopaPodPref", StopaPodPref.S_Procent);
			engine.AddKnown("OdpisBilPref", OdpisBilPref.S_Kwota);
			engine.AddKnown("OdpisPodPref", OdpisPodPref.S_Kwota);
			engine.AddKnown("Blokada", KMPRuntime.Database.Storage.BooleanToDbBit(Blokada.Tak_Nie_P));
			engine.AddKnown("SyDok", KMPRuntime.Database.Storage.StringToDbString(SyDok.SY_dokumentu_Z));
			engine.AddKnown("RokS", RokS.Rok);
			engine.AddKnown("GrNum", KMPRuntime.Database.Storage.StringToDbString(GrNum.SY_dokumentu_Z));
			engine.AddKnown("NrDok", NrDok.NR_dokumentu);
			engine.AddKnown("Log1", KMPRuntime.Database.Storage.BooleanToDbBit(Log1));
			engine.AddKnown("Log2", KMPRuntime.Database.Storage.BooleanToDbBit(Log2));
			engine.AddKnown("Log3", KMPRuntime.Database.Storage.BooleanToDbBit(Log3));
			engine.AddKnown("Num1", Num1);
			engine.AddKnown("Num2", Num2);
			engine.AddKnown("Num3", Num3);
			engine.AddKnown("Opis1", KMPRuntime.Database.Storage.StringToDbString(Opis1));
			engine.AddKnown("RokDok", RokDok.Rok);
			engine.AddKnown("MiesDok", MiesDok.Miesiac);
			engine.AddKnown("StopaBil2", StopaBil2.S_Procent);
			engine.AddKnown("StopaPod2", StopaPod2.S_Procent);
			// Runs the batch through InitSource rather than Execute, which the other write methods
			// use.
			engine.InitSource();
			// After the insert, the key held in the columns becomes the identity, so HasIdentity
			// turns false and a later Write updates this row instead of inserting it again.
			UpdateIdentity();
		}

		private void AddChange(KMPRuntime.Database.DataEngine engine, System.Text.StringBuilder changes, string column, object value) {
			engine.AddKnown(column, value);
			// A separator goes before every entry except the first, so two dirty columns Rok and
			// Num1 give "Rok=@Rok, Num1=@Num1".
			if (changes.Length > 0) {
				changes.Append(", ");
			}
			changes.Append(column).Append("=@").Append(column);
			// The row view gets the already converted value (for example, the result of
			// BooleanToDbBit for flags), not the property value.
			if (dataRowView != null) {
				dataRowView[column] = value;
			}
		}

		public virtual void Update() {
			// The engine is created before the key check, but no SQL runs if the check fails.
			KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName);
			// Without a complete captured key, there is no row to match, so the method returns
			// without writing and without clearing anything.
			if (!identityRok.HasValue || !identityKRST.HasValue || identityNrInw == null) {
				return;
			}
			// The SET list is built only from columns whose dirty flag is set, in the fixed column
			// order below.
			System.Text.StringBuilder changes = new System.Text.StringBuilder();
			// Key columns can be updated too. The WHERE clause still uses the old key held in the
			// identity fields, so the row is found under its previous key and moved to the new
			// one.
			if (Rok.isDirty_Rok)
				AddChange(engine, changes, "Rok", Rok.Rok);
			if (KRST.isDirty_KRST)
				AddChange(engine, changes, "KRST", KRST.KRST);
			if (NrInw.isDirty_S_Indeks)
				AddChange(engine, changes, "NrInw", KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks));
			if (RokPref.isDirty_Rok)
				AddChange(engine, changes, "RokPref", RokPref.Rok);
			if (McPref.isDirty_Miesiac)
				AddChange(engine, changes, "McPref", McPref.Miesiac);
			if (StopaBilPref.isDirty_S_Procent)
				AddChange(engine, changes, "StopaBilPref", StopaBilPref.S_Procent);
			if (StopaPodPref.isDirty_S_Procent)
				AddChange(engine, changes, "StopaPodPref", StopaPodPref.S_Procent);
			if (OdpisBilPref.isDirty_S_Kwota)
				AddChange(engine, changes, "OdpisBilPref", OdpisBilPref.S_Kwota);
			if (OdpisPodPref.isDirty_S_Kwota)
				AddChange(engine, changes, "OdpisPodPref", OdpisPodPref.S_Kwota);
			if (Blokada.isDirty_Tak_Nie_P)
				AddChange(engine, changes, "Blokada", KMPRuntime.Database.Storage.BooleanToDbBit(Blokada.Tak_Nie_P));
			if (SyDok.isDirty_SY_dokumentu_Z)
				AddChange(engine, changes, "SyDok", KMPRuntime.Database.Storage.StringToDbString(SyDok.SY_dokumentu_Z));
			if (RokS.isDirty_Rok)
				AddChange(engine, changes, "RokS", RokS.Rok);
			if (GrNum.isDirty_SY_dokumentu_Z)
				AddChange(engine, changes, "GrNum", KMPRuntime.Database.Storage.StringToDbString(GrNum.SY_dokumentu_Z));
			if (NrDok.isDirty_NR_dokumentu)
				AddChange(engine, changes, "NrDok", NrDok.NR_dokumentu);
			if (isDirty_Log1)
				AddChange(engine, changes, "Log1", KMPRuntime.Database.Storage.BooleanToDbBit(Log1));
			if (isDirty_Log2)
				AddChange(engine, changes, "Log2", KMPRuntime.Database.Storage.BooleanToDbBit(Log2));
			if (isDirty_Log3)
				AddChange(engine, changes, "Log3", KMPRuntime.Database.Storage.BooleanToDbBit(Log3));
			if (isDirty_Num1)
				AddChange(engine, changes, "Num1", Num1);
			if (isDirty_Num2)
				AddChange(engine, changes, "Num2", Num2);
			if (isDirty_Num3)
				AddChange(engine, changes, "Num3", Num3);
			if (isDirty_Opis1)
				AddChange(engine, changes, "Opis1", KMPRuntime.Database.Storage.StringToDbString(Opis1));
			if (RokDok.isDirty_Rok)
				AddChange(engine, changes, "RokDok", RokDok.Rok);
			if (MiesDok.isDirty_Miesiac)
				AddChange(engine, changes, "MiesDok", MiesDok.Miesiac);
			if (StopaBil2.isDirty_S_Procent)
				AddChange(engine, changes, "StopaBil2", StopaBil2.S_Procent);
			if (StopaPod2.isDirty_S_Procent)
				AddChange(engine, changes, "StopaPod2", StopaPod2.S_Procent);
			// When nothing is dirty, no statement is sent and the identity is left unchanged.
			if (changes.Length > 0) {
				// The old key is bound under names prefixed with Key, so they do not clash with
				// the @Rok, @KRST and @NrInw parameters that a changed key column adds.
				engine.AddKnown("KeyRok", identityRok.Value);
				engine.AddKnown("KeyKRST", identityKRST.Value);
				engine.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
				// Only the column list comes from code; every value travels as a parameter. The
				// table name is the escaped SourceName.
				engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + changes
					+ " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
				engine.Execute();
				// The identity now follows the key as written. The dirty flags stay set until
				// ResetDirty.
				UpdateIdentity();
			}
		}

		public virtual void Delete() {
			// Removes the row matched by the captured key, not by the current column values.
			// Editing the key columns beforehand does not change which row is deleted.
			KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName);
			// Nullable.Value throws InvalidOperationException when the key was never captured or
			// was reset, so a key must have been read or written before Delete.
			engine.AddKnown("KeyRok", identityRok.Value);
			engine.AddKnown("KeyKRST", identityKRST.Value);
			engine.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
			// The identity and the column values are not cleared after deletion, so HasIdentity
			// stays false. A later Write would therefore call Update, whose WHERE clause no longer
			// matches any row.
			engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
			engine.Execute();
		}
	}
}
