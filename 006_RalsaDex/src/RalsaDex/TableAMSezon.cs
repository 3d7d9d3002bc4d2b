/*
 * Maps one row of the AMSezon table in the FKSQL database to an object and writes changes back
 * with parameterized SQL. Each column has a typed property whose setter sets a per-column dirty
 * flag and raises a change event, plus a string view converted through Language, Read, Prepare and
 * Register helpers, and an entry in the table structure. ReadIdentity captures the row's key (Rok,
 * KRST, NrInw) from a DataRowView. Write then picks Update when that key is held and Insert when
 * it is not, and both move the stored key to the current values afterwards. Update sends only
 * dirty columns and copies them into the captured row view, while Insert sends every column. The
 * table name used in SQL can be overridden for all instances at once through the static
 * SetSource/ResetSource list.
 */
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text;

namespace RalsaDex
{
	/// <summary>
	/// An instance holds no row key until ReadIdentity or Insert stores one, and until then Write
	/// inserts.
	/// </summary>
	public class TableAMSezon : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Read each time SQL is built, so a push or pop between two calls changes which table the
		/// second call uses.
		/// </summary>
		private string SourceName
		{
			// While any override is pushed with SetSource, the most recent entry in the list is the
			// one used. Otherwise the fixed table name is used. The list is static, so this
			// affects every instance.
			get { if (tempSourceName.Count > 0) { return tempSourceName[tempSourceName.Count - 1]; } else { return origSourceName; } }
		}

		/// <summary>
		/// Every generated statement and GetSource use this MakeSafeName form. Only the
		/// INFORMATION_SCHEMA lookup in CreateTable uses the raw name.
		/// </summary>
		private string SQLSafeSourceName
		{
			get { return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName); }
		}

		/// <summary>
		/// The display getter and the parser in Rok_String both use this one pattern.
		/// </summary>
		private const string format_Rok = "N##########";

		/// <summary>
		/// Virtual, but Rok_String reads the constant directly, so an override changes only what
		/// callers of FormatRok see.
		/// </summary>
		public virtual string FormatRok
		{
			get { return format_Rok;  }
		}

		/// <summary>
		/// Public backing value; writing it directly skips the dirty flag and the event, as the
		/// raw-setter delegate in RegisterRok does.
		/// </summary>
		public long field_Rok;
		public virtual long Rok {
			get {
				return field_Rok;
			}
			// Only a real change sets isDirty_Rok and raises eventUpdate_Rok. Assigning 2024 over
			// 2024 leaves the flag and listeners untouched. Only ResetDirty clears the flag.
			set {
				if (field_Rok != value) {
				field_Rok = value;
				isDirty_Rok = true;
					// Subscribers get this instance as sender and null as event args.
					if (handler_Rok != null) { handler_Rok(this, null); }
				}
			}
		}

		/// <summary>
		/// Bounds handed to ValLong when parsing text: the Int32 range, matching the int column the
		/// value is written to.
		/// </summary>
		public string[] range_Rok = new string[] { "-2147483648-2147483647" };
		public virtual string Rok_String {
			get { return Language.Str(Rok, format_Rok); }
			// Parsing goes through the Rok setter, so a text assignment marks the column dirty and
			// notifies listeners just like a numeric one.
			set { Rok = Language.ValLong(value, format_Rok, range_Rok, 0); }
		}
		public bool isDirty_Rok;
		private EventHandler handler_Rok;
		/// <summary>
		/// The Synchronized accessors lock this instance while the handler list is combined or
		/// reduced. Raising the event in the setter takes no lock.
		/// </summary>
		public event EventHandler eventUpdate_Rok { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_Rok += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_Rok -= value; } }
		
		private const string format_KRST = "N##########";

		public virtual string FormatKRST
		{
			get { return format_KRST;  }
		}

		public long field_KRST;
		/// <summary>
		/// KRST follows the Rok pattern and is the second key column. Update writes a changed KRST
		/// while still finding the row by the stored identityKRST.
		/// </summary>
		public virtual long KRST {
			get {
				return field_KRST;
			}
			set {
				if (field_KRST != value) {
				field_KRST = value;
				isDirty_KRST = true;
					if (handler_KRST != null) { handler_KRST(this, null); }
				}
			}
		}

		public string[] range_KRST = new string[] { "-2147483648-2147483647" };
		public virtual string KRST_String {
			get { return Language.Str(KRST, format_KRST); }
			set { KRST = Language.ValLong(value, format_KRST, range_KRST, 0); }
		}
		public bool isDirty_KRST;
		private EventHandler handler_KRST;
		public event EventHandler eventUpdate_KRST { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_KRST += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_KRST -= value; } }

		/// <summary>
		/// ZeroStr uses this pattern to normalize NrInw on every assignment; the column is
		/// varchar(10).
		/// </summary>
		private const string format_NrInw = "XXXXXXXXXX";

		public virtual string FormatNrInw
		{
			get { return format_NrInw;  }
		}

		/// <summary>
		/// Starts as the empty string passed through ZeroStr with this format, so a new object
		/// holds the same normalized form the setter would store.
		/// </summary>
		public string field_NrInw = Language.ZeroStr("", format_NrInw);
		public virtual string NrInw {
			get {
				return field_NrInw;
			}
			set {
				// The comparison uses the normalized incoming value. Input that normalizes to the
				// current content is no change and does not set the dirty flag.
				if (field_NrInw != Language.ZeroStr(value, format_NrInw)) {
				field_NrInw = Language.ZeroStr(value, format_NrInw);
				isDirty_NrInw = true;
					if (handler_NrInw != null) { handler_NrInw(this, null); }
				}
			}
		}

		public bool isDirty_NrInw;
		private EventHandler handler_NrInw;
		public event EventHandler eventUpdate_NrInw { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_NrInw += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_NrInw -= value; } }
		
		private const string format_IloMies = "N##########";

		public virtual string FormatIloMies
		{
			get { return format_IloMies;  }
		}

		public long field_IloMies;
		/// <summary>
		/// A plain integer column outside the key, with the same setter, parsing and Int32 bounds
		/// as Rok.
		/// </summary>
		public virtual long IloMies {
			get {
				return field_IloMies;
			}
			set {
				if (field_IloMies != value) {
				field_IloMies = value;
				isDirty_IloMies = true;
					if (handler_IloMies != null) { handler_IloMies(this, null); }
				}
			}
		}

		/// <summary>
		/// Same Int32 bounds as Rok and KRST.
		/// </summary>
		public string[] range_IloMies = new string[] { "-2147483648-2147483647" };
		public virtual string IloMies_String {
			get { return Language.Str(IloMies, format_IloMies); }
			set { IloMies = Language.ValLong(value, format_IloMies, range_IloMies, 0); }
		}
		public bool isDirty_IloMies;
		private EventHandler handler_IloMies;
		public event EventHandler eventUpdate_IloMies { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_IloMies += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_IloMies -= value; } }
		
		private const string format_M1 = "XXXXX";

		public virtual string FormatM1
		{
			get { return format_M1;  }
		}

		/// <summary>
		/// The twelve bit columns M1 to M12 share this shape. Each maps to a bit not null column
		/// and is sent through Storage.BooleanToDbBit.
		/// </summary>
		public bool field_M1;
		public virtual bool M1 {
			get {
				return field_M1;
			}
			set {
				if (field_M1 != value) {
				field_M1 = value;
				isDirty_M1 = true;
					if (handler_M1 != null) { handler_M1(this, null); }
				}
			}
		}


		public virtual string M1_String {
			get { return Language.Str(M1, format_M1); }
			// Parsing feeds the M1 setter, so a text change marks M1 dirty and fires
			// eventUpdate_M1 like a direct bool assignment.
			set { M1 = Language.ValBool(value, format_M1, null, false); }
		}
		public bool isDirty_M1;
		private EventHandler handler_M1;
		public event EventHandler eventUpdate_M1 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M1 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M1 -= value; } }
		
		private const string format_M2 = "XXXXX";

		public virtual string FormatM2
		{
			get { return format_M2;  }
		}

		public bool field_M2;
		public virtual bool M2 {
			get {
				return field_M2;
			}
			set {
				if (field_M2 != value) {
				field_M2 = value;
				isDirty_M2 = true;
					if (handler_M2 != null) { handler_M2(this, null); }
				}
			}
		}


		public virtual string M2_String {
			get { return Language.Str(M2, format_M2); }
			set { M2 = Language.ValBool(value, format_M2, null, false); }
		}
		public bool isDirty_M2;
		private EventHandler handler_M2;
		public event EventHandler eventUpdate_M2 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M2 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M2 -= value; } }
		
		private const string format_M3 = "XXXXX";

		public virtual string FormatM3
		{
			get { return format_M3;  }
		}

		public bool field_M3;
		public virtual bool M3 {
			get {
				return field_M3;
			}
			set {
				if (field_M3 != value) {
				field_M3 = value;
				isDirty_M3 = true;
					if (handler_M3 != null) { handler_M3(this, null); }
				}
			}
		}


		public virtual string M3_String {
			get { return Language.Str(M3, format_M3); }
			set { M3 = Language.ValBool(value, format_M3, null, false); }
		}
		public bool isDirty_M3;
		private EventHandler handler_M3;
		public event EventHandler eventUpdate_M3 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M3 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M3 -= value; } }
		
		private const string format_M4 = "XXXXX";

		public virtual string FormatM4
		{
			get { return format_M4;  }
		}

		public bool field_M4;
		public virtual bool M4 {
			get {
				return field_M4;
			}
			set {
				if (field_M4 != value) {
				field_M4 = value;
				isDirty_M4 = true;
					if (handler_M4 != null) { handler_M4(this, null); }
				}
			}
		}


		public virtual string M4_String {
			get { return Language.Str(M4, format_M4); }
			set { M4 = Language.ValBool(value, format_M4, null, false); }
		}
		public bool isDirty_M4;
		private EventHandler handler_M4;
		public event EventHandler eventUpdate_M4 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M4 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M4 -= value; } }
		
		private const string format_M5 = "XXXXX";

		public virtual string FormatM5
		{
			get { return format_M5;  }
		}

		public bool field_M5;
		public virtual bool M5 {
			get {
				return field_M5;
			}
			set {
				if (field_M5 != value) {
				field_M5 = value;
				isDirty_M5 = true;
					if (handler_M5 != null) { handler_M5(this, null); }
				}
			}
		}


		public virtual string M5_String {
			get { return Language.Str(M5, format_M5); }
			set { M5 = Language.ValBool(value, format_M5, null, false); }
		}
		public bool isDirty_M5;
		private EventHandler handler_M5;
		public event EventHandler eventUpdate_M5 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M5 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M5 -= value; } }
		
		private const string format_M6 = "XXXXX";

		public virtual string FormatM6
		{
			get { return format_M6;  }
		}

		public bool field_M6;
		public virtual bool M6 {
			get {
				return field_M6;
			}
			set {
				if (field_M6 != value) {
				field_M6 = value;
				isDirty_M6 = true;
					if (handler_M6 != null) { handler_M6(this, null); }
				}
			}
		}


		public virtual string M6_String {
			get { return Language.Str(M6, format_M6); }
			set { M6 = Language.ValBool(value, format_M6, null, false); }
		}
		public bool isDirty_M6;
		private EventHandler handler_M6;
		public event EventHandler eventUpdate_M6 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M6 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M6 -= value; } }
		
		private const string format_M7 = "XXXXX";

		public virtual string FormatM7
		{
			get { return format_M7;  }
		}

		public bool field_M7;
		public virtual bool M7 {
			get {
				return field_M7;
			}
			set {
				if (field_M7 != value) {
				field_M7 = value;
				isDirty_M7 = true;
					if (handler_M7 != null) { handler_M7(this, null); }
				}
			}
		}


		public virtual string M7_String {
			get { return Language.Str(M7, format_M7); }
			set { M7 = Language.ValBool(value, format_M7, null, false); }
		}
		public bool isDirty_M7;
		private EventHandler handler_M7;
		public event EventHandler eventUpdate_M7 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M7 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M7 -= value; } }
		
		private const string format_M8 = "XXXXX";

		public virtual string FormatM8
		{
			get { return format_M8;  }
		}

		public bool field_M8;
		public virtual bool M8 {
			get {
				return field_M8;
			}
			set {
				if (field_M8 != value) {
				field_M8 = value;
				isDirty_M8 = true;
					if (handler_M8 != null) { handler_M8(this, null); }
				}
			}
		}


		public virtual string M8_String {
			get { return Language.Str(M8, format_M8); }
			set { M8 = Language.ValBool(value, format_M8, null, false); }
		}
		public bool isDirty_M8;
		private EventHandler handler_M8;
		public event EventHandler eventUpdate_M8 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M8 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M8 -= value; } }
		
		private const string format_M9 = "XXXXX";

		public virtual string FormatM9
		{
			get { return format_M9;  }
		}

		public bool field_M9;
		public virtual bool M9 {
			get {
				return field_M9;
			}
			set {
				if (field_M9 != value) {
				field_M9 = value;
				isDirty_M9 = true;
					if (handler_M9 != null) { handler_M9(this, null); }
				}
			}
		}


		public virtual string M9_String {
			get { return Language.Str(M9, format_M9); }
			set { M9 = Language.ValBool(value, format_M9, null, false); }
		}
		public bool isDirty_M9;
		private EventHandler handler_M9;
		public event EventHandler eventUpdate_M9 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M9 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M9 -= value; } }
		
		private const string format_M10 = "XXXXX";

		public virtual string FormatM10
		{
			get { return format_M10;  }
		}

		public bool field_M10;
		public virtual bool M10 {
			get {
				return field_M10;
			}
			set {
				if (field_M10 != value) {
				field_M10 = value;
				isDirty_M10 = true;
					if (handler_M10 != null) { handler_M10(this, null); }
				}
			}
		}


		public virtual string M10_String {
			get { return Language.Str(M10, format_M10); }
			set { M10 = Language.ValBool(value, format_M10, null, false); }
		}
		public bool isDirty_M10;
		private EventHandler handler_M10;
		public event EventHandler eventUpdate_M10 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M10 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M10 -= value; } }
		
		private const string format_M11 = "XXXXX";

		public virtual string FormatM11
		{
			get { return format_M11;  }
		}

		public bool field_M11;
		public virtual bool M11 {
			get {
				return field_M11;
			}
			set {
				if (field_M11 != value) {
				field_M11 = value;
				isDirty_M11 = true;
					if (handler_M11 != null) { handler_M11(this, null); }
				}
			}
		}


		public virtual string M11_String {
			get { return Language.Str(M11, format_M11); }
			set { M11 = Language.ValBool(value, format_M11, null, false); }
		}
		public bool isDirty_M11;
		private EventHandler handler_M11;
		public event EventHandler eventUpdate_M11 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M11 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M11 -= value; } }
		
		private const string format_M12 = "XXXXX";

		public virtual string FormatM12
		{
			get { return format_M12;  }
		}

		/// <summary>
		/// Last of the flag columns. IsDirty, ResetDirty, Insert, Update, GetStructure and
		/// CreateTable each list every column by hand, so adding or renaming one means editing all
		/// of them.
		/// </summary>
		public bool field_M12;
		public virtual bool M12 {
			get {
				return field_M12;
			}
			set {
				if (field_M12 != value) {
				field_M12 = value;
				isDirty_M12 = true;
					if (handler_M12 != null) { handler_M12(this, null); }
				}
			}
		}


		public virtual string M12_String {
			get { return Language.Str(M12, format_M12); }
			set { M12 = Language.ValBool(value, format_M12, null, false); }
		}
		public bool isDirty_M12;
		private EventHandler handler_M12;
		public event EventHandler eventUpdate_M12 { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_M12 += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_M12 -= value; } }

		private const string format_Oper = "XXXXXXXXXX";

		public virtual string FormatOper
		{
			get { return format_Oper;  }
		}

		/// <summary>
		/// The default text goes through ZeroStr like any assigned value. A new object already
		/// carries a normalized Oper, which Insert sends if nothing overwrites it.
		/// </summary>
		public string field_Oper = Language.ZeroStr("AMOR", format_Oper);
		public virtual string Oper {
			get {
				return field_Oper;
			}
			set {
				if (field_Oper != Language.ZeroStr(value, format_Oper)) {
				field_Oper = Language.ZeroStr(value, format_Oper);
				isDirty_Oper = true;
					if (handler_Oper != null) { handler_Oper(this, null); }
				}
			}
		}

		public bool isDirty_Oper;
		private EventHandler handler_Oper;
		public event EventHandler eventUpdate_Oper { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_Oper += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_Oper -= value; } }
		
		private const string format_DataCzas = "##/##/####";

		public virtual string FormatDataCzas
		{
			get { return format_DataCzas;  }
		}

		/// <summary>
		/// Starts at Dates.InitialDate. Insert sends whatever this holds, so an unset timestamp is
		/// stored as that initial date after DateToDbDate.
		/// </summary>
		public DateTime field_DataCzas = Dates.InitialDate;
		public virtual DateTime DataCzas {
			get {
				return field_DataCzas;
			}
			set {
				if (field_DataCzas != value) {
				field_DataCzas = value;
				isDirty_DataCzas = true;
					if (handler_DataCzas != null) { handler_DataCzas(this, null); }
				}
			}
		}


		public virtual string DataCzas_String {
			get { return Language.Str(DataCzas, format_DataCzas); }
			// DVal parses with the same pattern used for display. The result goes through the
			// property, so an equal date leaves the flag clear.
			set { DataCzas = Language.DVal(value, format_DataCzas); }
		}
		public bool isDirty_DataCzas;
		private EventHandler handler_DataCzas;
		public event EventHandler eventUpdate_DataCzas { [MethodImpl(MethodImplOptions.Synchronized)] add { handler_DataCzas += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_DataCzas -= value; } }

		/// <summary>
		/// Database name passed to every DataEngine this class creates.
		/// </summary>
		private static string databaseName = "FKSQL";
		/// <summary>
		/// Default table name. GetName always reports this one, even while SetSource overrides the
		/// name used in SQL.
		/// </summary>
		private static string origSourceName = "AMSezon";
		/// <summary>
		/// Static and shared by all instances. SetSource adds to the end and ResetSource removes
		/// from the end, so overrides nest and must be undone in reverse order.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// Query parts kept per instance and read only by GetSource; each stays null until its
		/// setter is called.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;

		/// <summary>
		/// Row this object was read from. Update copies each sent value into it, so the bound view
		/// shows what was written. It is null after ResetIdentity or when nothing was read.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// Key as last read or written. Update and Delete find the row through these, not the
		/// current properties, so key columns can be changed and saved under the old key.
		/// </summary>
		private long? identityRok;
		private long? identityKRST;
		/// <summary>
		/// A null here, like a null in either nullable long, means no row key is held.
		/// </summary>
		private string identityNrInw;

		/// <summary>
		/// Detaches the object from any row. HasIdentity then returns true, Write inserts, Update
		/// sends nothing, and Delete throws when it converts the missing keys.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityKRST = null;
			identityNrInw = null;
		}

		/// <summary>
		/// Captures only the key columns and the row reference; the other properties are loaded
		/// separately through the ReadX methods. Call it before Update or Delete on an existing
		/// row.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
			identityKRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		/// <summary>
		/// Runs after a write so that a following Update or Delete finds the row under its new key.
		/// Example: after Rok changes from 2023 to 2024 and Update runs, the next WHERE uses 2024.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = field_Rok;
			identityKRST = field_KRST;
			identityNrInw = field_NrInw;
		}


		/// <summary>
		/// Each ReadX assigns through the property, so loading a value that differs from the
		/// current one sets its dirty flag and raises its event. Call ResetDirty after loading if
		/// the loaded state should count as clean.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
		}

		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
		}

		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			// Goes through the NrInw setter, so the stored text is the ZeroStr form of the column
			// value.
			NrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		public virtual void ReadIloMies(DataRowView dataRowView)
		{
			IloMies = Storage.DbIntegerToLong(dataRowView["IloMies"]);
		}

		public virtual void ReadM1(DataRowView dataRowView)
		{
			M1 = Storage.DbBoolToBoolean(dataRowView["M1"]);
		}

		public virtual void ReadM2(DataRowView dataRowView)
		{
			M2 = Storage.DbBoolToBoolean(dataRowView["M2"]);
		}

		public virtual void ReadM3(DataRowView dataRowView)
		{
			M3 = Storage.DbBoolToBoolean(dataRowView["M3"]);
		}

		public virtual void ReadM4(DataRowView dataRowView)
		{
			M4 = Storage.DbBoolToBoolean(dataRowView["M4"]);
		}

		public virtual void ReadM5(DataRowView dataRowView)
		{
			M5 = Storage.DbBoolToBoolean(dataRowView["M5"]);
		}

		public virtual void ReadM6(DataRowView dataRowView)
		{
			M6 = Storage.DbBoolToBoolean(dataRowView["M6"]);
		}

		public virtual void ReadM7(DataRowView dataRowView)
		{
			M7 = Storage.DbBoolToBoolean(dataRowView["M7"]);
		}

		public virtual void ReadM8(DataRowView dataRowView)
		{
			M8 = Storage.DbBoolToBoolean(dataRowView["M8"]);
		}

		public virtual void ReadM9(DataRowView dataRowView)
		{
			M9 = Storage.DbBoolToBoolean(dataRowView["M9"]);
		}

		public virtual void ReadM10(DataRowView dataRowView)
		{
			M10 = Storage.DbBoolToBoolean(dataRowView["M10"]);
		}

		public virtual void ReadM11(DataRowView dataRowView)
		{
			M11 = Storage.DbBoolToBoolean(dataRowView["M11"]);
		}

		public virtual void ReadM12(DataRowView dataRowView)
		{
			M12 = Storage.DbBoolToBoolean(dataRowView["M12"]);
		}

		public virtual void ReadOper(DataRowView dataRowView)
		{
			Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}

		public virtual void ReadDataCzas(DataRowView dataRowView)
		{
			// Storage.DbDateToDate converts the raw cell; the setter's comparison then decides
			// whether DataCzas becomes dirty.
			DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}



		/// <summary>
		/// The explicit decimal-to-int conversion truncates toward zero and throws
		/// OverflowException outside the Int32 range. For example, 2024.9m gives 2024 and
		/// 3000000000m throws.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (Int32)val;
		}
		/// <summary>
		/// A null input gives null. Any other value is first turned into a decimal by
		/// Storage.NumberToDecimal, then narrowed by the overload above.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null) { return null; }
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKRST(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareKRST(object val)
		{
			if (val == null) { return null; }
			return PrepareKRST(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// The cast needs a string; any other non-null type throws InvalidCastException.
		/// </summary>
		public virtual object PrepareNrInw(object val)
		{
			if (val == null) { return null; }
			return PrepareNrInw((string)val);
		}

		public virtual object PrepareIloMies(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareIloMies(object val)
		{
			if (val == null) { return null; }
			return PrepareIloMies(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareM1(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		/// <summary>
		/// Unboxing needs a boxed bool; a boxed int such as 1 throws InvalidCastException.
		/// </summary>
		public virtual object PrepareM1(object val)
		{
			if (val == null) { return null; }
			return PrepareM1((bool)val);
		}

		public virtual object PrepareM2(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM2(object val)
		{
			if (val == null) { return null; }
			return PrepareM2((bool)val);
		}

		public virtual object PrepareM3(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM3(object val)
		{
			if (val == null) { return null; }
			return PrepareM3((bool)val);
		}

		public virtual object PrepareM4(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM4(object val)
		{
			if (val == null) { return null; }
			return PrepareM4((bool)val);
		}

		public virtual object PrepareM5(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM5(object val)
		{
			if (val == null) { return null; }
			return PrepareM5((bool)val);
		}

		public virtual object PrepareM6(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM6(object val)
		{
			if (val == null) { return null; }
			return PrepareM6((bool)val);
		}

		public virtual object PrepareM7(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM7(object val)
		{
			if (val == null) { return null; }
			return PrepareM7((bool)val);
		}

		public virtual object PrepareM8(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM8(object val)
		{
			if (val == null) { return null; }
			return PrepareM8((bool)val);
		}

		public virtual object PrepareM9(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM9(object val)
		{
			if (val == null) { return null; }
			return PrepareM9((bool)val);
		}

		public virtual object PrepareM10(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM10(object val)
		{
			if (val == null) { return null; }
			return PrepareM10((bool)val);
		}

		public virtual object PrepareM11(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM11(object val)
		{
			if (val == null) { return null; }
			return PrepareM11((bool)val);
		}

		public virtual object PrepareM12(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareM12(object val)
		{
			if (val == null) { return null; }
			return PrepareM12((bool)val);
		}

		public virtual object PrepareOper(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOper(object val)
		{
			if (val == null) { return null; }
			return PrepareOper((string)val);
		}

		public virtual object PrepareDataCzas(DateTime val)
		{
			return Storage.DateToDbDate(val);
		}
		/// <summary>
		/// Unboxing needs a boxed DateTime; any other non-null value throws InvalidCastException.
		/// </summary>
		public virtual object PrepareDataCzas(object val)
		{
			if (val == null) { return null; }
			return PrepareDataCzas((DateTime)val);
		}

		/// <summary>
		/// Registers four accessors under the column and table name: a getter, a property setter
		/// that marks dirty and raises the event, a raw setter that writes field_Rok without
		/// either, and a dirty check. The casts expect a boxed long, so a boxed int throws on
		/// unboxing.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "AMSezon", typeof(long), delegate() { return Rok; }, delegate(Object val) { Rok = (long)val; }, delegate(Object val) { field_Rok = (long)val; }, delegate() { return isDirty_Rok; });
		}

		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "AMSezon", typeof(long), delegate() { return KRST; }, delegate(Object val) { KRST = (long)val; }, delegate(Object val) { field_KRST = (long)val; }, delegate() { return isDirty_KRST; });
		}

		public virtual void RegisterNrInw(FieldStack reflect)
		{
			// The raw setter stores the string as given and skips the ZeroStr normalization the
			// property setter applies.
			reflect.Register("NrInw", "AMSezon", typeof(string), delegate() { return NrInw; }, delegate(Object val) { NrInw = (string)val; }, delegate(Object val) { field_NrInw = (string)val; }, delegate() { return isDirty_NrInw; });
		}

		public virtual void RegisterIloMies(FieldStack reflect)
		{
			reflect.Register("IloMies", "AMSezon", typeof(long), delegate() { return IloMies; }, delegate(Object val) { IloMies = (long)val; }, delegate(Object val) { field_IloMies = (long)val; }, delegate() { return isDirty_IloMies; });
		}

		public virtual void RegisterM1(FieldStack reflect)
		{
			reflect.Register("M1", "AMSezon", typeof(bool), delegate() { return M1; }, delegate(Object val) { M1 = (bool)val; }, delegate(Object val) { field_M1 = (bool)val; }, delegate() { return isDirty_M1; });
		}

		public virtual void RegisterM2(FieldStack reflect)
		{
			reflect.Register("M2", "AMSezon", typeof(bool), delegate() { return M2; }, delegate(Object val) { M2 = (bool)val; }, delegate(Object val) { field_M2 = (bool)val; }, delegate() { return isDirty_M2; });
		}

		public virtual void RegisterM3(FieldStack reflect)
		{
			reflect.Register("M3", "AMSezon", typeof(bool), delegate() { return M3; }, delegate(Object val) { M3 = (bool)val; }, delegate(Object val) { field_M3 = (bool)val; }, delegate() { return isDirty_M3; });
		}

		public virtual void RegisterM4(FieldStack reflect)
		{
			reflect.Register("M4", "AMSezon", typeof(bool), delegate() { return M4; }, delegate(Object val) { M4 = (bool)val; }, delegate(Object val) { field_M4 = (bool)val; }, delegate() { return isDirty_M4; });
		}

		public virtual void RegisterM5(FieldStack reflect)
		{
			reflect.Register("M5", "AMSezon", typeof(bool), delegate() { return M5; }, delegate(Object val) { M5 = (bool)val; }, delegate(Object val) { field_M5 = (bool)val; }, delegate() { return isDirty_M5; });
		}

		public virtual void RegisterM6(FieldStack reflect)
		{
			reflect.Register("M6", "AMSezon", typeof(bool), delegate() { return M6; }, delegate(Object val) { M6 = (bool)val; }, delegate(Object val) { field_M6 = (bool)val; }, delegate() { return isDirty_M6; });
		}

		public virtual void RegisterM7(FieldStack reflect)
		{
			reflect.Register("M7", "AMSezon", typeof(bool), delegate() { return M7; }, delegate(Object val) { M7 = (bool)val; }, delegate(Object val) { field_M7 = (bool)val; }, delegate() { return isDirty_M7; });
		}

		public virtual void RegisterM8(FieldStack reflect)
		{
			reflect.Register("M8", "AMSezon", typeof(bool), delegate() { return M8; }, delegate(Object val) { M8 = (bool)val; }, delegate(Object val) { field_M8 = (bool)val; }, delegate() { return isDirty_M8; });
		}

		public virtual void RegisterM9(FieldStack reflect)
		{
			reflect.Register("M9", "AMSezon", typeof(bool), delegate() { return M9; }, delegate(Object val) { M9 = (bool)val; }, delegate(Object val) { field_M9 = (bool)val; }, delegate() { return isDirty_M9; });
		}

		public virtual void RegisterM10(FieldStack reflect)
		{
			reflect.Register("M10", "AMSezon", typeof(bool), delegate() { return M10; }, delegate(Object val) { M10 = (bool)val; }, delegate(Object val) { field_M10 = (bool)val; }, delegate() { return isDirty_M10; });
		}

		public virtual void RegisterM11(FieldStack reflect)
		{
			reflect.Register("M11", "AMSezon", typeof(bool), delegate() { return M11; }, delegate(Object val) { M11 = (bool)val; }, delegate(Object val) { field_M11 = (bool)val; }, delegate() { return isDirty_M11; });
		}

		public virtual void RegisterM12(FieldStack reflect)
		{
			reflect.Register("M12", "AMSezon", typeof(bool), delegate() { return M12; }, delegate(Object val) { M12 = (bool)val; }, delegate(Object val) { field_M12 = (bool)val; }, delegate() { return isDirty_M12; });
		}

		public virtual void RegisterOper(FieldStack reflect)
		{
			reflect.Register("Oper", "AMSezon", typeof(string), delegate() { return Oper; }, delegate(Object val) { Oper = (string)val; }, delegate(Object val) { field_Oper = (string)val; }, delegate() { return isDirty_Oper; });
		}

		public virtual void RegisterDataCzas(FieldStack reflect)
		{
			reflect.Register("DataCzas", "AMSezon", typeof(DateTime), delegate() { return DataCzas; }, delegate(Object val) { DataCzas = (DateTime)val; }, delegate(Object val) { field_DataCzas = (DateTime)val; }, delegate() { return isDirty_DataCzas; });
		}

		/// <summary>
		/// Reports the default table name; a name pushed with SetSource does not show here.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}

		public virtual string GetDatabase()
		{
			return databaseName;
		}

		/// <summary>
		/// The column order and types here must match the CREATE TABLE text in CreateTable and the
		/// column lists in Insert, since the three are written out separately.
		/// </summary>
		public virtual List<KMPRuntime.Database.SqlColumn> GetStructure()
		{
			List<KMPRuntime.Database.SqlColumn> l_table = new List<KMPRuntime.Database.SqlColumn>();
			l_table.Add(new KMPRuntime.Database.SqlColumn("Rok", "int not null", "Rok"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("KRST", "int not null", "KRST"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("IloMies", "int not null", "IloMies"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M1", "bit not null", "M1"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M2", "bit not null", "M2"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M3", "bit not null", "M3"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M4", "bit not null", "M4"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M5", "bit not null", "M5"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M6", "bit not null", "M6"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M7", "bit not null", "M7"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M8", "bit not null", "M8"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M9", "bit not null", "M9"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M10", "bit not null", "M10"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M11", "bit not null", "M11"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("M12", "bit not null", "M12"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("Oper", "varchar(10) not null", "Oper"));
			l_table.Add(new KMPRuntime.Database.SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return l_table;
		}

		/// <summary>
		/// True if any column changed through its property since the last ResetDirty. Direct writes
		/// to field_ members and the raw Register setters are not counted.
		/// </summary>
		public virtual bool IsDirty() {
			bool isClassDirty = false;
			isClassDirty = isClassDirty || isDirty_Rok;
			isClassDirty = isClassDirty || isDirty_KRST;
			isClassDirty = isClassDirty || isDirty_NrInw;
			isClassDirty = isClassDirty || isDirty_IloMies;
			isClassDirty = isClassDirty || isDirty_M1;
			isClassDirty = isClassDirty || isDirty_M2;
			isClassDirty = isClassDirty || isDirty_M3;
			isClassDirty = isClassDirty || isDirty_M4;
			isClassDirty = isClassDirty || isDirty_M5;
			isClassDirty = isClassDirty || isDirty_M6;
			isClassDirty = isClassDirty || isDirty_M7;
			isClassDirty = isClassDirty || isDirty_M8;
			isClassDirty = isClassDirty || isDirty_M9;
			isClassDirty = isClassDirty || isDirty_M10;
			isClassDirty = isClassDirty || isDirty_M11;
			isClassDirty = isClassDirty || isDirty_M12;
			isClassDirty = isClassDirty || isDirty_Oper;
			isClassDirty = isClassDirty || isDirty_DataCzas;
			return isClassDirty;
		}
		
		/// <summary>
		/// Clears every change flag. Insert and Update never call this, so after a write the flags
		/// stay set until the caller resets them, and a second Update sends the same columns again.
		/// </summary>
		public virtual void ResetDirty() {
			isDirty_Rok = false;
			isDirty_KRST = false;
			isDirty_NrInw = false;
			isDirty_IloMies = false;
			isDirty_M1 = false;
			isDirty_M2 = false;
			isDirty_M3 = false;
			isDirty_M4 = false;
			isDirty_M5 = false;
			isDirty_M6 = false;
			isDirty_M7 = false;
			isDirty_M8 = false;
			isDirty_M9 = false;
			isDirty_M10 = false;
			isDirty_M11 = false;
			isDirty_M12 = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}

		/// <summary>
		/// Adds a table name that every instance uses from now on; pair each call with a
		/// ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Removes the most recent override. With nothing pushed, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// Stored as given and used only when GetSource builds its engine.
		/// </summary>
		public virtual void SetFields(string fields) {
			this.fields = fields;
		}

		public virtual void SetOrder(string order) {
			this.order = order;
		}

		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter = whereFilter;
		}

		/// <summary>
		/// Builds a new engine on each call from the current query parts and the active table name,
		/// so a later change to filter, order or source affects only later calls.
		/// </summary>
		public virtual KMPRuntime.Database.DataEngine GetSource() {
			KMPRuntime.Database.DataEngine dataEngine = new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return dataEngine;
		}

		/// <summary>
		/// Only one key is defined.
		/// </summary>
		public virtual int KeyCount()
		{
			return 1;
		}

		/// <summary>
		/// Every keyNumber returns the same column list; normalOrder picks ascending or descending.
		/// For example, GetKey(2, false) gives the descending list.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
				{
					return "Rok, KRST, NrInw";
				}
				return "Rok DESC, KRST DESC, NrInw DESC";
			}
			if (normalOrder) { return "Rok, KRST, NrInw"; }
			return "Rok DESC, KRST DESC, NrInw DESC";
		}

		/// <summary>
		/// The existence check compares TABLE_NAME with the raw name, single quotes doubled for the
		/// literal, so A'B is written 'A''B'; a null name counts as empty. CREATE TABLE uses the
		/// MakeSafeName form.
		/// </summary>
		public virtual void CreateTable()
		{
			string db = databaseName;
			KMPRuntime.Database.DataEngine dataEngineCreate = new KMPRuntime.Database.DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? "").Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, KRST int not null, NrInw varchar(10) not null, IloMies int not null, M1 bit not null, M2 bit not null, M3 bit not null, M4 bit not null, M5 bit not null, M6 bit not null, M7 bit not null, M8 bit not null, M9 bit not null, M10 bit not null, M11 bit not null, M12 bit not null, Oper varchar(10) not null, DataCzas datetime not null)");
			dataEngineCreate.Execute();
		}

		/// <summary>
		/// True when any key part is missing, meaning no row key is held; Write relies on this to
		/// choose Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue || !identityKRST.HasValue || identityNrInw == null;
		}

		/// <summary>
		/// A new or reset object is inserted. One with a stored key is updated, sending only its
		/// dirty columns.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}

		/// <summary>
		/// Sends all eighteen columns whatever their dirty flags, and leaves the flags as they
		/// were. Afterwards the stored key is the values just inserted, so the next Write goes to
		/// Update unless NrInw is null.
		/// </summary>
		public virtual void Insert()
		{
			KMPRuntime.Database.DataEngine dataEngineWrite = new KMPRuntime.Database.DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, KRST, NrInw, IloMies, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, Oper, DataCzas) VALUES (@Rok, @KRST, @NrInw, @IloMies, @M1, @M2, @M3, @M4, @M5, @M6, @M7, @M8, @M9, @M10, @M11, @M12, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			dataEngineWrite.AddKnown("Rok", (Int32)Rok);
			dataEngineWrite.AddKnown("KRST", (Int32)KRST);
			dataEngineWrite.AddKnown("NrInw", Storage.StringToDbString(NrInw));
			dataEngineWrite.AddKnown("IloMies", (Int32)IloMies);
			dataEngineWrite.AddKnown("M1", Storage.BooleanToDbBit(M1));
			dataEngineWrite.AddKnown("M2", Storage.BooleanToDbBit(M2));
			dataEngineWrite.AddKnown("M3", Storage.BooleanToDbBit(M3));
			dataEngineWrite.AddKnown("M4", Storage.BooleanToDbBit(M4));
			dataEngineWrite.AddKnown("M5", Storage.BooleanToDbBit(M5));
			dataEngineWrite.AddKnown("M6", Storage.BooleanToDbBit(M6));
			dataEngineWrite.AddKnown("M7", Storage.BooleanToDbBit(M7));
			dataEngineWrite.AddKnown("M8", Storage.BooleanToDbBit(M8));
			dataEngineWrite.AddKnown("M9", Storage.BooleanToDbBit(M9));
			dataEngineWrite.AddKnown("M10", Storage.BooleanToDbBit(M10));
			dataEngineWrite.AddKnown("M11", Storage.BooleanToDbBit(M11));
			dataEngineWrite.AddKnown("M12", Storage.BooleanToDbBit(M12));
			dataEngineWrite.AddKnown("Oper", Storage.StringToDbString(Oper));
			dataEngineWrite.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			// UpdateIdentity runs only after InitSource returns, so an insert that throws leaves
			// the object without a stored key.
			dataEngineWrite.InitSource();
			UpdateIdentity();
		}

		public virtual void Update()
		{
			KMPRuntime.Database.DataEngine dataEngineWrite = new KMPRuntime.Database.DataEngine(databaseName);
			// Without a stored key, nothing is sent and no error is raised.
			if (!identityRok.HasValue || !identityKRST.HasValue || identityNrInw == null) { return; }
			// Collects one SET entry per dirty column. With none dirty, no statement is sent and
			// the stored key stays as it was.
			StringBuilder assignments = new StringBuilder();
			// Each dirty column adds its parameter, a comma-separated SET entry and a write to the
			// bound row. With only M3 and Oper dirty, the SQL becomes UPDATE ... SET M3=@M3,
			// Oper=@Oper WHERE ....
			if (isDirty_Rok) {
				object properValue = (Int32)Rok;
				dataEngineWrite.AddKnown("Rok", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("Rok=@Rok");
				if (dataRowView != null) {
					// Keeps the bound DataRowView in step with what is sent without reading the
					// row again.
					dataRowView["Rok"] = properValue;
				}
			}
			if (isDirty_KRST) {
				object properValue = (Int32)KRST;
				dataEngineWrite.AddKnown("KRST", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("KRST=@KRST");
				if (dataRowView != null) {
					dataRowView["KRST"] = properValue;
				}
			}
			if (isDirty_NrInw) {
				object properValue = Storage.StringToDbString(NrInw);
				dataEngineWrite.AddKnown("NrInw", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("NrInw=@NrInw");
				if (dataRowView != null) {
					dataRowView["NrInw"] = properValue;
				}
			}
			if (isDirty_IloMies) {
				object properValue = (Int32)IloMies;
				dataEngineWrite.AddKnown("IloMies", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("IloMies=@IloMies");
				if (dataRowView != null) {
					dataRowView["IloMies"] = properValue;
				}
			}
			if (isDirty_M1) {
				object properValue = Storage.BooleanToDbBit(M1);
				dataEngineWrite.AddKnown("M1", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M1=@M1");
				if (dataRowView != null) {
					dataRowView["M1"] = properValue;
				}
			}
			if (isDirty_M2) {
				object properValue = Storage.BooleanToDbBit(M2);
				dataEngineWrite.AddKnown("M2", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M2=@M2");
				if (dataRowView != null) {
					dataRowView["M2"] = properValue;
				}
			}
			if (isDirty_M3) {
				object properValue = Storage.BooleanToDbBit(M3);
				dataEngineWrite.AddKnown("M3", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M3=@M3");
				if (dataRowView != null) {
					dataRowView["M3"] = properValue;
				}
			}
			if (isDirty_M4) {
				object properValue = Storage.BooleanToDbBit(M4);
				dataEngineWrite.AddKnown("M4", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M4=@M4");
				if (dataRowView != null) {
					dataRowView["M4"] = properValue;
				}
			}
			if (isDirty_M5) {
				object properValue = Storage.BooleanToDbBit(M5);
				dataEngineWrite.AddKnown("M5", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M5=@M5");
				if (dataRowView != null) {
					dataRowView["M5"] = properValue;
				}
			}
			if (isDirty_M6) {
				object properValue = Storage.BooleanToDbBit(M6);
				dataEngineWrite.AddKnown("M6", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M6=@M6");
				if (dataRowView != null) {
					dataRowView["M6"] = properValue;
				}
			}
			if (isDirty_M7) {
				object properValue = Storage.BooleanToDbBit(M7);
				dataEngineWrite.AddKnown("M7", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M7=@M7");
				if (dataRowView != null) {
					dataRowView["M7"] = properValue;
				}
			}
			if (isDirty_M8) {
				object properValue = Storage.BooleanToDbBit(M8);
				dataEngineWrite.AddKnown("M8", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M8=@M8");
				if (dataRowView != null) {
					dataRowView["M8"] = properValue;
				}
			}
			if (isDirty_M9) {
				object properValue = Storage.BooleanToDbBit(M9);
				dataEngineWrite.AddKnown("M9", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M9=@M9");
				if (dataRowView != null) {
					dataRowView["M9"] = properValue;
				}
			}
			if (isDirty_M10) {
				object properValue = Storage.BooleanToDbBit(M10);
				dataEngineWrite.AddKnown("M10", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M10=@M10");
				if (dataRowView != null) {
					dataRowView["M10"] = properValue;
				}
			}
			if (isDirty_M11) {
				object properValue = Storage.BooleanToDbBit(M11);
				dataEngineWrite.AddKnown("M11", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M11=@M11");
				if (dataRowView != null) {
					dataRowView["M11"] = properValue;
				}
			}
			if (isDirty_M12) {
				object properValue = Storage.BooleanToDbBit(M12);
				dataEngineWrite.AddKnown("M12", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("M12=@M12");
				if (dataRowView != null) {
					dataRowView["M12"] = properValue;
				}
			}
			if (isDirty_Oper) {
				object properValue = Storage.StringToDbString(Oper);
				dataEngineWrite.AddKnown("Oper", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("Oper=@Oper");
				if (dataRowView != null) {
					dataRowView["Oper"] = properValue;
				}
			}
			if (isDirty_DataCzas) {
				object properValue = Storage.DateToDbDate(DataCzas);
				dataEngineWrite.AddKnown("DataCzas", properValue);
				if (assignments.Length > 0) { assignments.Append(", "); }
				assignments.Append("DataCzas=@DataCzas");
				if (dataRowView != null) {
					dataRowView["DataCzas"] = properValue;
				}
			}
			if (assignments.Length > 0) {
				// Key parameters carry a Key prefix so they cannot clash with @Rok, @KRST and
				// @NrInw when a key column is itself being changed. The WHERE uses the stored key.
				dataEngineWrite.AddKnown("KeyRok", (Int32)identityRok);
				dataEngineWrite.AddKnown("KeyKRST", (Int32)identityKRST);
				dataEngineWrite.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				dataEngineWrite.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + assignments + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
				dataEngineWrite.Execute();
				// After a key change the stored key follows the new values. Dirty flags are not
				// cleared here.
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Deletes by the stored key, not the current properties. Without a stored key, converting
		/// a null to Int32 throws InvalidOperationException before any SQL runs. The stored key and
		/// bound row are kept afterwards, so a later Write goes to Update, not Insert.
		/// </summary>
		public virtual void Delete()
		{
			KMPRuntime.Database.DataEngine dataEngineWrite = new KMPRuntime.Database.DataEngine(databaseName);
			dataEngineWrite.AddKnown("KeyRok", (Int32)identityRok);
			dataEngineWrite.AddKnown("KeyKRST", (Int32)identityKRST);
			dataEngineWrite.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			dataEngineWrite.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
			dataEngineWrite.Execute();
		}
	}
	
}
