/*
 * Maps one row of the rodzces table in the AmorSQL database to an object and writes it back. Reads
 * copy columns from a DataRowView into six wrapper objects and three local bool fields. They also
 * remember the row's key (RokS, SyCes) apart from the current values. Setters mark fields dirty,
 * and Write either inserts when no key is remembered or runs an UPDATE that lists only the dirty
 * columns and matches on the remembered key. A static stack of source names can redirect every
 * instance to another table for queries, creation, writes and deletes.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;

using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
/// <summary>
/// Per-row state and the column list live here, so one instance holds one row at a time; RokS and
/// SyCes together form the key used by Update, Delete and the primary key built in CreateTable.
/// </summary>
public class TableRodzCes : ISqlTable
{
	/* #MANUAL BEGIN# */

	// Table references

	private DataRok               data_RokS   = new DataRok();
	/// <summary>
	/// SyCes and SyGrCes use the same wrapper type but are separate instances, so each keeps its
	/// own value and dirty flag; the same holds for Opis1 and Opis2.
	/// </summary>
	private DataSySlownik         data_SyCes  = new DataSySlownik();
	private Datanazwa_1           data_NaCes  = new Datanazwa_1();
	private DataSySlownik         data_SyGrCes  = new DataSySlownik();
	private DataS_Opis            data_Opis1  = new DataS_Opis();
	private DataS_Opis            data_Opis2  = new DataS_Opis();

	/* #MANUAL CODE# */

	// Defined constants

	private const string format_Log1          = "XXXXX";
	/// <summary>
	/// The same format string is passed to both Str and ValBool in the matching Log string
	/// property, so reading and writing text use one format.
	/// </summary>
	private const string format_Log2          = "XXXXX";
	private const string format_Log3          = "XXXXX";

	// Class variables and properties

	private static string databaseName = "AmorSQL";

	private string SourceName
	{
		// Returns the most recently pushed override, or "rodzces" when the stack is empty.
		get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; }
	}

	private string SQLSafeSourceName
	{
		// Used wherever the name is placed in SQL as a table identifier; CreateTable uses the raw
		// SourceName inside string literals and the constraint name instead.
		get { return DataEngine.MakeSafeName(SourceName); }
	}

	private static string origSourceName = "rodzces";
	/// <summary>
	/// Shared by every instance, so a SetSource call redirects all of them until the matching
	/// ResetSource.
	/// </summary>
	private static List<string> tempSourceName = new List<string>();

	private string whereFilter;
	private string fields;
	private string order;

	// Current row pivot

	private DataRowView dataRowView;
	/// <summary>
	/// Key of the row as it stands in the database, set by ReadIdentity or after Insert/Update;
	/// null on either part means the row is treated as new.
	/// </summary>
	private int? identityRokS;
	private string identitySyCes;

	// Table references

	public virtual DataRok RokS { get { return data_RokS; } }
	public virtual DataSySlownik SyCes { get { return data_SyCes; } }
	public virtual Datanazwa_1 NaCes { get { return data_NaCes; } }
	public virtual DataSySlownik SyGrCes { get { return data_SyGrCes; } }
	public virtual DataS_Opis Opis1 { get { return data_Opis1; } }
	public virtual DataS_Opis Opis2 { get { return data_Opis2; } }

	// Fields

	public virtual string FormatLog1
		{ get { return format_Log1; } }

	public bool field_Log1;

	public virtual bool Log1
	{
		get { return field_Log1; }

		set
		{
			// Assigning the current value does nothing, so the dirty flag and event only follow a
			// real change.
			if (field_Log1 != value)
			{
				field_Log1 = value;
				isDirty_Log1 = true;
				if (eventUpdate_Log1 != null) eventUpdate_Log1(this, null);
			}
		}
	}

	public virtual string Log1_String
	{
		get { return Log1.Str(format_Log1); }
		// Parses through ValBool with the same format used by the getter, then goes through Log1's
		// setter so the dirty flag and event still apply.
		set { Log1 = value.ValBool(format_Log1); }
	}

	public bool isDirty_Log1;

	public virtual string FormatLog2
		{ get { return format_Log2; } }

	public bool field_Log2;

	public virtual bool Log2
	{
		get { return field_Log2; }

		set
		{
			if (field_Log2 != value)
			{
				field_Log2 = value;
				isDirty_Log2 = true;
				if (eventUpdate_Log2 != null) eventUpdate_Log2(this, null);
			}
		}
	}

	public virtual string Log2_String
	{
		get { return Log2.Str(format_Log2); }
		set { Log2 = value.ValBool(format_Log2); }
	}

	public bool isDirty_Log2;

	public virtual string FormatLog3
		{ get { return format_Log3; } }

	public bool field_Log3;

	public virtual bool Log3
	{
		get { return field_Log3; }

		set
		{
			if (field_Log3 != value)
			{
				field_Log3 = value;
				isDirty_Log3 = true;
				if (eventUpdate_Log3 != null) eventUpdate_Log3(this, null);
			}
		}
	}

	public virtual string Log3_String
	{
		get { return Log3.Str(format_Log3); }
		set { Log3 = value.ValBool(format_Log3); }
	}

	public bool isDirty_Log3;

	// Update events

	public event EventHandler eventUpdate_Log1;
	public event EventHandler eventUpdate_Log2;
	public event EventHandler eventUpdate_Log3;

	// Read/write

	public virtual void ResetIdentity()
	{
		// After this, HasIdentity returns true and the next Write inserts.
		dataRowView = null;
		identityRokS = null;
		identitySyCes = null;
	}

	public virtual void ReadIdentity(DataRowView dataRowView)
	{
		// Only the key columns are taken here; the other columns are loaded through the separate
		// Read methods.
		this.dataRowView = dataRowView;
		identityRokS = dataRowView["RokS"].DbIntegerToInt();
		identitySyCes = dataRowView["SyCes"].DbStringToString();
	}

	private void UpdateIdentity()
	{
		// Copies the current key values, so after a key change the next Update's WHERE matches the
		// row under its new key.
		identityRokS = RokS.field_Rok;
		identitySyCes = SyCes.field_SySlownik;
	}

	public virtual void ReadRokS(DataRowView dataRowView)
		{ RokS.Rok = dataRowView["RokS"].DbIntegerToInt(); }

	public virtual void ReadSyCes(DataRowView dataRowView)
		{ SyCes.SySlownik = dataRowView["SyCes"].DbStringToString(); }

	public virtual void ReadNaCes(DataRowView dataRowView)
		{ NaCes.nazwa_1 = dataRowView["NaCes"].DbStringToString(); }

	public virtual void ReadSyGrCes(DataRowView dataRowView)
		{ SyGrCes.SySlownik = dataRowView["SyGrCes"].DbStringToString(); }

	public virtual void ReadOpis1(DataRowView dataRowView)
		{ Opis1.S_Opis = dataRowView["Opis1"].DbStringToString(); }

	public virtual void ReadOpis2(DataRowView dataRowView)
		{ Opis2.S_Opis = dataRowView["Opis2"].DbStringToString(); }

	/// <summary>
	/// Goes through the property setter, so a value that differs from the current one sets
	/// isDirty_Log1 and raises its event.
	/// </summary>
	public virtual void ReadLog1(DataRowView dataRowView)
		{ Log1 = dataRowView["Log1"].DbBoolToBoolean(); }

	public virtual void ReadLog2(DataRowView dataRowView)
		{ Log2 = dataRowView["Log2"].DbBoolToBoolean(); }

	public virtual void ReadLog3(DataRowView dataRowView)
		{ Log3 = dataRowView["Log3"].DbBoolToBoolean(); }

	public virtual object PrepareRokS(decimal val)
		{ return (int) val; }

	/// <summary>
	/// Null passes through as null; any other value is converted to decimal first and then to int.
	/// </summary>
	public virtual object PrepareRokS(object val)
		{ return val != null ? PrepareRokS(val.NumberToDecimal()) : null; }

	public virtual object PrepareSyCes(string val)
		{ return val.StringToDbString(); }

	/// <summary>
	/// A non-null argument that is not a string throws InvalidCastException.
	/// </summary>
	public virtual object PrepareSyCes(object val)
		{ return val != null ? PrepareSyCes((string) val) : null; }

	public virtual object PrepareNaCes(string val)
		{ return val.StringToDbString(); }

	public virtual object PrepareNaCes(object val)
		{ return val != null ? PrepareNaCes((string) val) : null; }

	public virtual object PrepareSyGrCes(string val)
		{ return val.StringToDbString(); }

	public virtual object PrepareSyGrCes(object val)
		{ return val != null ? PrepareSyGrCes((string) val) : null; }

	public virtual object PrepareOpis1(string val)
		{ return val.StringToDbString(); }

	public virtual object PrepareOpis1(object val)
		{ return val != null ? PrepareOpis1((string) val) : null; }

	public virtual object PrepareOpis2(string val)
		{ return val.StringToDbString(); }

	public virtual object PrepareOpis2(object val)
		{ return val != null ? PrepareOpis2((string) val) : null; }

	public virtual object PrepareLog1(bool val)
		{ return val.BooleanToDbBit(); }

	/// <summary>
	/// A non-null argument that is not a bool throws InvalidCastException.
	/// </summary>
	public virtual object PrepareLog1(object val)
		{ return val != null ? PrepareLog1((bool) val) : null; }

	public virtual object PrepareLog2(bool val)
		{ return val.BooleanToDbBit(); }

	public virtual object PrepareLog2(object val)
		{ return val != null ? PrepareLog2((bool) val) : null; }

	public virtual object PrepareLog3(bool val)
		{ return val.BooleanToDbBit(); }

	public virtual object PrepareLog3(object val)
		{ return val != null ? PrepareLog3((bool) val) : null; }

	// Reflection

	public virtual void RegisterRokS(FieldStack reflect)
		{ reflect.Register("RokS", "RodzCes", typeof(int), delegate() { return RokS.Rok; }, delegate(object val) { RokS.Rok = (int) val; }, delegate(object val) { RokS.field_Rok = (int) val; }, delegate() { return RokS.isDirty_Rok; }); }

	public virtual void RegisterSyCes(FieldStack reflect)
		{ reflect.Register("SyCes", "RodzCes", typeof(string), delegate() { return SyCes.SySlownik; }, delegate(object val) { SyCes.SySlownik = (string) val; }, delegate(object val) { SyCes.field_SySlownik = (string) val; }, delegate() { return SyCes.isDirty_SySlownik; }); }

	public virtual void RegisterNaCes(FieldStack reflect)
		{ reflect.Register("NaCes", "RodzCes", typeof(string), delegate() { return NaCes.nazwa_1; }, delegate(object val) { NaCes.nazwa_1 = (string) val; }, delegate(object val) { NaCes.field_nazwa_1 = (string) val; }, delegate() { return NaCes.isDirty_nazwa_1; }); }

	public virtual void RegisterSyGrCes(FieldStack reflect)
		{ reflect.Register("SyGrCes", "RodzCes", typeof(string), delegate() { return SyGrCes.SySlownik; }, delegate(object val) { SyGrCes.SySlownik = (string) val; }, delegate(object val) { SyGrCes.field_SySlownik = (string) val; }, delegate() { return SyGrCes.isDirty_SySlownik; }); }

	public virtual void RegisterOpis1(FieldStack reflect)
		{ reflect.Register("Opis1", "RodzCes", typeof(string), delegate() { return Opis1.S_Opis; }, delegate(object val) { Opis1.S_Opis = (string) val; }, delegate(object val) { Opis1.field_S_Opis = (string) val; }, delegate() { return Opis1.isDirty_S_Opis; }); }

	public virtual void RegisterOpis2(FieldStack reflect)
		{ reflect.Register("Opis2", "RodzCes", typeof(string), delegate() { return Opis2.S_Opis; }, delegate(object val) { Opis2.S_Opis = (string) val; }, delegate(object val) { Opis2.field_S_Opis = (string) val; }, delegate() { return Opis2.isDirty_S_Opis; }); }

	/// <summary>
	/// The raw setter writes field_Log1 directly, so it neither sets isDirty_Log1 nor raises
	/// eventUpdate_Log1.
	/// </summary>
	public virtual void RegisterLog1(FieldStack reflect)
		{ reflect.Register("Log1", "RodzCes", typeof(bool), delegate() { return Log1; }, delegate(object val) { Log1 = (bool) val; }, delegate(object val) { field_Log1 = (bool) val; }, delegate() { return isDirty_Log1; }); }

	public virtual void RegisterLog2(FieldStack reflect)
		{ reflect.Register("Log2", "RodzCes", typeof(bool), delegate() { return Log2; }, delegate(object val) { Log2 = (bool) val; }, delegate(object val) { field_Log2 = (bool) val; }, delegate() { return isDirty_Log2; }); }

	public virtual void RegisterLog3(FieldStack reflect)
		{ reflect.Register("Log3", "RodzCes", typeof(bool), delegate() { return Log3; }, delegate(object val) { Log3 = (bool) val; }, delegate(object val) { field_Log3 = (bool) val; }, delegate() { return isDirty_Log3; }); }

	// Table functions

	public virtual string GetName()
		{ return origSourceName; }

	public virtual string GetDatabase()
		{ return databaseName; }

	/// <summary>
	/// These names and types must match the CREATE TABLE statement in CreateTable, which repeats
	/// them as text.
	/// </summary>
	public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> columns = new List<SqlColumn>();
			columns.Add(new SqlColumn("RokS", "int not null", "RokS"));
			columns.Add(new SqlColumn("SyCes", "varchar(6) not null", "SyCes"));
			columns.Add(new SqlColumn("NaCes", "varchar(30) not null", "NaCes"));
			columns.Add(new SqlColumn("SyGrCes", "varchar(6) not null", "SyGrCes"));
			columns.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
			columns.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
			columns.Add(new SqlColumn("Log1", "bit not null", "Log1"));
			columns.Add(new SqlColumn("Log2", "bit not null", "Log2"));
			columns.Add(new SqlColumn("Log3", "bit not null", "Log3"));
			return columns;
		}

	public virtual bool IsDirty()
		{
			// ORs all nine flags, so one changed column is enough to report the row dirty.
			bool dirty = false;
			dirty |= RokS.isDirty_Rok;
			dirty |= SyCes.isDirty_SySlownik;
			dirty |= NaCes.isDirty_nazwa_1;
			dirty |= SyGrCes.isDirty_SySlownik;
			dirty |= Opis1.isDirty_S_Opis;
			dirty |= Opis2.isDirty_S_Opis;
			dirty |= isDirty_Log1;
			dirty |= isDirty_Log2;
			dirty |= isDirty_Log3;
			return dirty;
		}

	/// <summary>
	/// Clears all nine flags; Insert and Update do not call this themselves.
	/// </summary>
	public virtual void ResetDirty()
		{
			RokS.isDirty_Rok = false;
			SyCes.isDirty_SySlownik = false;
			NaCes.isDirty_nazwa_1 = false;
			SyGrCes.isDirty_SySlownik = false;
			Opis1.isDirty_S_Opis = false;
			Opis2.isDirty_S_Opis = false;
			isDirty_Log1 = false;
			isDirty_Log2 = false;
			isDirty_Log3 = false;
		}

	public static void SetSource(string source)
		{ tempSourceName.Add(source); }

	/// <summary>
	/// Pops the latest override; calling it with no prior SetSource makes RemoveAt(-1) throw
	/// ArgumentOutOfRangeException.
	/// </summary>
	public static void ResetSource()
		{ tempSourceName.RemoveAt(tempSourceName.Count - 1); }

	public virtual void SetFields(string fields)
		{ this.fields = fields; }

	public virtual void SetOrder(string order)
		{ this.order = order; }

	public virtual void SetWhereFilter(string whereFilter)
		{ this.whereFilter = whereFilter; }

	public virtual DataEngine GetSource()
		{
			// The fields, filter and order strings are handed to DataEngine as set, together with
			// the possibly overridden table name.
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}

	/// <summary>
	/// Matches the three key numbers GetKey handles.
	/// </summary>
	public virtual int KeyCount()
		{ return 3; }

	public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Example: GetKey(3, false) gives "RokS DESC, SyGrCes DESC, SyCes DESC".
			if (keyNumber == 1)
				return normalOrder ? "RokS, SyCes" : "RokS DESC, SyCes DESC";
			if (keyNumber == 2)
				return normalOrder ? "RokS, NaCes" : "RokS DESC, NaCes DESC";
			if (keyNumber == 3)
				return normalOrder ? "RokS, SyGrCes, SyCes" : "RokS DESC, SyGrCes DESC, SyCes DESC";
			// Any number other than 1, 2 or 3, including 0 or negatives, falls back to key 1.
			return normalOrder ? "RokS, SyCes" : "RokS DESC, SyCes DESC";
		}

	public virtual void CreateTable()
		{
			string source = databaseName;
			// Single quotes are doubled because the name goes inside a SQL string literal in the
			// INFORMATION_SCHEMA checks.
			string literalSourceName = SourceName.Replace("'", "''");
			// IF NOT EXISTS makes repeated calls skip a table that is already there.
			DataEngine engine = new DataEngine(source, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + literalSourceName + "') CREATE TABLE " + SQLSafeSourceName + " (RokS int not null, SyCes varchar(6) not null, NaCes varchar(30) not null, SyGrCes varchar(6) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, Log1 bit not null, Log2 bit not null, Log3 bit not null)");
			engine.Execute();

			bool createPrimaryKey = true;
			// GetType() looks at the runtime type, so a subclass declaring a field named identity
			// also suppresses the primary key.
			var identity = GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			createPrimaryKey &= (identity == null);
			if (createPrimaryKey && databaseName != "INFRA_ROB" && KeyCount() > 0)
			{
				// The key is built from GetKey(1, true), that is RokS, SyCes, and is only added
				// when no primary key exists yet.
				engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + literalSourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				engine.Execute();
			}
		}

	/// <summary>
	/// Returns true when the key is not known, meaning the row was never read or inserted, which is
	/// the case in which Write inserts.
	/// </summary>
	public virtual bool HasIdentity()
		{ return identityRokS == null || identitySyCes == null; }

	public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}

	/// <summary>
	/// All nine columns are sent, whatever their dirty flags, since a new row needs every not-null
	/// column.
	/// </summary>
	public virtual void Insert()
		{
			DataEngine _command = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (RokS, SyCes, NaCes, SyGrCes, Opis1, Opis2, Log1, Log2, Log3)" + " VALUES (@RokS, @SyCes, @NaCes, @SyGrCes, @Opis1, @Opis2, @Log1, @Log2, @Log3); SELECT SCOPE_IDENTITY();");
			_command.AddKnown("RokS", RokS.Rok);
			_command.AddKnown("SyCes", SyCes.SySlownik.StringToDbString());
			_command.AddKnown("NaCes", NaCes.nazwa_1.StringToDbString());
			_command.AddKnown("SyGrCes", SyGrCes.SySlownik.StringToDbString());
			_command.AddKnown("Opis1", Opis1.S_Opis.StringToDbString());
			_command.AddKnown("Opis2", Opis2.S_Opis.StringToDbString());
			_command.AddKnown("Log1", Log1.BooleanToDbBit());
			_command.AddKnown("Log2", Log2.BooleanToDbBit());
			_command.AddKnown("Log3", Log3.BooleanToDbBit());
			_command.InitSource();

			// Stores the just-written key, so the next Write on this instance goes to Update.
			UpdateIdentity();
		}

	public virtual void Update()
		{
			DataEngine _db = new DataEngine(databaseName);
			// Without a remembered key there is no row to match, so the method returns without
			// writing.
			if (identityRokS == null || identitySyCes == null) return;

			StringBuilder _set = new StringBuilder();
			if (RokS.isDirty_Rok)
				{ object _value = RokS.Rok; _db.AddKnown("RokS", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("RokS=@RokS"); if (dataRowView != null) dataRowView["RokS"] = _value; }
			if (SyCes.isDirty_SySlownik)
				{ object _value = SyCes.SySlownik.StringToDbString(); _db.AddKnown("SyCes", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("SyCes=@SyCes"); if (dataRowView != null) dataRowView["SyCes"] = _value; }
			if (NaCes.isDirty_nazwa_1)
				{ object _value = NaCes.nazwa_1.StringToDbString(); _db.AddKnown("NaCes", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("NaCes=@NaCes"); if (dataRowView != null) dataRowView["NaCes"] = _value; }
			if (SyGrCes.isDirty_SySlownik)
				{ object _value = SyGrCes.SySlownik.StringToDbString(); _db.AddKnown("SyGrCes", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("SyGrCes=@SyGrCes"); if (dataRowView != null) dataRowView["SyGrCes"] = _value; }
			if (Opis1.isDirty_S_Opis)
				{ object _value = Opis1.S_Opis.StringToDbString(); _db.AddKnown("Opis1", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("Opis1=@Opis1"); if (dataRowView != null) dataRowView["Opis1"] = _value; }
			if (Opis2.isDirty_S_Opis)
				{ object _value = Opis2.S_Opis.StringToDbString(); _db.AddKnown("Opis2", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("Opis2=@Opis2"); if (dataRowView != null) dataRowView["Opis2"] = _value; }
			if (isDirty_Log1)
				{ object _value = Log1.BooleanToDbBit(); _db.AddKnown("Log1", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("Log1=@Log1"); if (dataRowView != null) dataRowView["Log1"] = _value; }
			if (isDirty_Log2)
				{ object _value = Log2.BooleanToDbBit(); _db.AddKnown("Log2", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("Log2=@Log2"); if (dataRowView != null) dataRowView["Log2"] = _value; }
			if (isDirty_Log3)
				{ object _value = Log3.BooleanToDbBit(); _db.AddKnown("Log3", _value); if (_set.Length > 0) _set.Append(", "); _set.Append("Log3=@Log3"); if (dataRowView != null) dataRowView["Log3"] = _value; }

			// When no field is dirty, no SQL runs and the remembered key stays unchanged.
			if (_set.Length > 0)
			{
				_db.AddKnown("KeyRokS", identityRokS.Value);
				_db.AddKnown("KeySyCes", identitySyCes.StringToDbString());
				// The WHERE clause uses the key saved at read or insert, not the current values.
				// This lets RokS or SyCes themselves be changed: SET writes the new values, and
				// the old ones still find the row. The stored key is then moved to the new values.
				_db.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + _set + " WHERE RokS=@KeyRokS AND SyCes=@KeySyCes");
				_db.Execute();
				UpdateIdentity();
			}
		}

	public virtual void Delete()
		{
			DataEngine _db = new DataEngine(databaseName);

			// Needs a remembered key; with none, identityRokS.Value throws
			// InvalidOperationException before any SQL runs.
			_db.AddKnown("KeyRokS", identityRokS.Value);
			_db.AddKnown("KeySyCes", identitySyCes.StringToDbString());
			// Matches on the remembered key rather than the current values, so unsaved edits to
			// RokS or SyCes do not change which row is removed.
			_db.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE RokS=@KeyRokS AND SyCes=@KeySyCes");
			_db.Execute();
		}
}
}
