/*
 * Maps one row of a three-column table (Klucz20, Indeks, LiniaOpisu) onto an object with
 * change-tracked properties and issues the SQL to create the table and to insert, update and
 * delete the row through DataEngine. Each setter normalises its value, raises a dirty flag and
 * fires an update event, and Update sends only the dirty columns. A separately held key records
 * the row as stored, so Update and Delete find it even after Klucz20 or Indeks change; Insert and
 * a successful Update refresh that key. A static stack of source names, pushed by SetSource and
 * popped by ResetSource, redirects the SQL of every instance to another table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
public class TableNotes : ISqlTable {

/// <summary>
/// Initial values go through Language.ZeroStr with the same format mask the setters use, so a fresh
/// object compares consistently with values assigned later.
/// </summary>
public string field_Klucz20 = Language.ZeroStr("", format_Klucz20);
public string field_LiniaOpisu = Language.ZeroStr("", format_LiniaOpisu);

static string databaseName = "AmorSQL";
static string origSourceName = "notes1";
static List<string> tempSourceName = new List<string>();
string whereFilter, fields, order;
/// <summary>
/// The override list is static, so it applies to every instance. While any override is pushed, the
/// most recent one pushed is used.
/// </summary>
string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count-1] : origSourceName; } }
/// <summary>
/// Used wherever the name appears as an identifier in SQL; CreateTable uses the raw SourceName only
/// inside quoted string literals.
/// </summary>
string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }


private System.Data.DataRowView dataRowView;
/// <summary>
/// The key of the row as it exists in the database; null here (or no value in identityIndeks) means
/// the row is not known to be stored.
/// </summary>
private string identityKlucz20;
private int? identityIndeks;

public bool isDirty_Klucz20;
public event System.EventHandler eventUpdate_Klucz20;
private const string format_Klucz20 = "XXXXXXXXXXXXXXXXXXXX";
public virtual string FormatKlucz20 { get { return format_Klucz20; } }
public virtual string Klucz20 {
	get { return field_Klucz20; }
	set {
		// The normalised value is compared, so assigning a value that normalises to the current
		// one sets no dirty flag and fires no event.
		if (field_Klucz20 != Language.ZeroStr(value, format_Klucz20)) {
			field_Klucz20 = Language.ZeroStr(value, format_Klucz20);
			isDirty_Klucz20 = true;
			if (eventUpdate_Klucz20 != null) { eventUpdate_Klucz20(this, null); }
		}
	}
}

public int field_Indeks;
public bool isDirty_Indeks;
public event System.EventHandler eventUpdate_Indeks;
private const string format_Indeks = "#####";
public virtual string FormatIndeks { get { return format_Indeks; } }
public virtual int Indeks {
	get { return field_Indeks; }
	set {
		if (field_Indeks != value) {
			field_Indeks = value;
			isDirty_Indeks = true;
			if (eventUpdate_Indeks != null) { eventUpdate_Indeks(this, null); }
		}
	}
}
public virtual string Indeks_String {
	get { return Language.Str(Indeks, format_Indeks); }
	// Parses text with the Indeks format mask, then goes through the Indeks setter, so dirty
	// tracking and the event still apply.
	set { Indeks = Language.ValInt(value, format_Indeks); }
}

public bool isDirty_LiniaOpisu;
public event System.EventHandler eventUpdate_LiniaOpisu;
private const string format_LiniaOpisu = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
public virtual string FormatLiniaOpisu { get { return format_LiniaOpisu; } }
public virtual string LiniaOpisu {
	get { return field_LiniaOpisu; }
	set {
		if (field_LiniaOpisu != Language.ZeroStr(value, format_LiniaOpisu)) {
			field_LiniaOpisu = Language.ZeroStr(value, format_LiniaOpisu);
			isDirty_LiniaOpisu = true;
			if (eventUpdate_LiniaOpisu != null) { eventUpdate_LiniaOpisu(this, null); }
		}
	}
}

/* Identity IO */
public virtual void ResetIdentity() {
	dataRowView = null;
	identityKlucz20 = null;
	identityIndeks = null;
}

/// <summary>
/// Records the stored key and keeps the row view so Update can copy changed values back into it;
/// the property values themselves are loaded by the Read* methods.
/// </summary>
public virtual void ReadIdentity(System.Data.DataRowView dataRowView) {
	this.dataRowView = dataRowView;
	identityKlucz20 = Storage.DbStringToString(dataRowView["Klucz20"]);
	identityIndeks = Storage.DbIntegerToInt(dataRowView["Indeks"]);
}

/// <summary>
/// Makes the current values the stored key, so a later Update or Delete targets the row under its
/// new key.
/// </summary>
private void UpdateIdentity() {
	identityKlucz20 = field_Klucz20;
	identityIndeks = field_Indeks;
}

/// <summary>
/// Assigns through the property setter, so a value differing from the current one marks the field
/// dirty unless ResetDirty is called afterwards.
/// </summary>
public virtual void ReadKlucz20(System.Data.DataRowView dataRowView) {
	Klucz20 = Storage.DbStringToString(dataRowView["Klucz20"]);
}

public virtual void ReadIndeks(System.Data.DataRowView dataRowView) {
	Indeks = Storage.DbIntegerToInt(dataRowView["Indeks"]);
}

public virtual void ReadLiniaOpisu(System.Data.DataRowView dataRowView) {
	LiniaOpisu = Storage.DbStringToString(dataRowView["LiniaOpisu"]);
}

public virtual object PrepareKlucz20(string val) {
	return Storage.StringToDbString(val);
}
public virtual object PrepareKlucz20(object val) {
	// A null argument stays null; any non-string argument throws InvalidCastException at the cast.
	if (val == null) { return null; }
	return PrepareKlucz20((string)val);
}

public virtual object PrepareIndeks(decimal val) {
	// The decimal-to-int cast truncates toward zero, so 3.9 becomes 3, and throws
	// OverflowException outside the int range.
	return (int)val;
}
public virtual object PrepareIndeks(object val) {
	if (val == null) { return null; }
	return PrepareIndeks(Storage.NumberToDecimal(val));
}

public virtual object PrepareLiniaOpisu(string val) {
	return Storage.StringToDbString(val);
}
public virtual object PrepareLiniaOpisu(object val) {
	if (val == null) { return null; }
	return PrepareLiniaOpisu((string)val);
}

public virtual void RegisterKlucz20(FieldStack reflect) {
	// Registers four delegates: a getter, a setter through the property (normalisation, dirty
	// flag, event), a raw setter that writes the field directly and bypasses all three, and a
	// dirty-flag query.
	reflect.Register("Klucz20", "Notes", typeof(string), 
		delegate { return Klucz20; },
		delegate(object val) { Klucz20 = (string)val; },
		delegate(object val) { field_Klucz20 = (string)val; },
		delegate { return isDirty_Klucz20; });
}
public virtual void RegisterIndeks(FieldStack reflect) {
	reflect.Register("Indeks", "Notes", typeof(int), 
		delegate { return Indeks; },
		delegate(object val) { Indeks = (int)val; },
		delegate(object val) { field_Indeks = (int)val; },
		delegate { return isDirty_Indeks; });
}
public virtual void RegisterLiniaOpisu(FieldStack reflect) {
	reflect.Register("LiniaOpisu", "Notes", typeof(string), 
		delegate { return LiniaOpisu; },
		delegate(object val) { LiniaOpisu = (string)val; },
		delegate(object val) { field_LiniaOpisu = (string)val; },
		delegate { return isDirty_LiniaOpisu; });
}

/* ISqlTable */	
public virtual string GetName() {
	// Returns the base name and ignores any pushed override.
	return origSourceName;
}

public virtual string GetDatabase() {
	return databaseName;
}

public virtual List<SqlColumn> GetStructure() {
	List<SqlColumn> result = new List<SqlColumn>();
	result.Add(new SqlColumn("Klucz20", "varchar(20) not null", "Klucz20"));
	result.Add(new SqlColumn("Indeks", "int not null", "Indeks"));
	result.Add(new SqlColumn("LiniaOpisu", "varchar(150) not null", "LiniaOpisu"));
	return result;
}

public virtual bool IsDirty() {
	bool result = false;
	result = result || isDirty_Klucz20;
	result = result || isDirty_Indeks;
	result = result || isDirty_LiniaOpisu;
	return result;
}

public virtual void ResetDirty() {
	isDirty_Klucz20 = false;
	isDirty_Indeks = false;
	isDirty_LiniaOpisu = false;
}

public static void SetSource(string source) {
	tempSourceName.Add(source);
}

/// <summary>
/// Must pair with an earlier SetSource; on an empty stack RemoveAt(-1) throws
/// ArgumentOutOfRangeException.
/// </summary>
public static void ResetSource() {
	tempSourceName.RemoveAt(tempSourceName.Count-1);
}	

public virtual void SetFields(string fields) {
	this.fields = fields;
}

public virtual void SetOrder(string order) {
	this.order = order;
}

public virtual void SetWhereFilter(string whereFilter) {
	this.whereFilter = whereFilter;
}

public virtual DataEngine GetSource() {
	DataEngine engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
	return engine;
}

public virtual int KeyCount() { return 2; }
/// <summary>
/// Key 1 sorts ascending and key 2 descending, and normalOrder false inverts either; any other
/// number behaves as key 1. For example, GetKey(2, false) returns "Klucz20, Indeks".
/// </summary>
public virtual string GetKey(int keyNumber, bool normalOrder) {
	if (keyNumber == 1) {
		return normalOrder ? "Klucz20, Indeks" : "Klucz20 DESC, Indeks DESC";
	} else if (keyNumber == 2) {
		return normalOrder ? "Klucz20 DESC, Indeks DESC" : "Klucz20, Indeks";
	} else {
		return normalOrder ? "Klucz20, Indeks" : "Klucz20 DESC, Indeks DESC";
	}
}

public virtual void CreateTable() {
	// The existence check matches TABLE_NAME as a string literal, so single quotes in the name are
	// doubled.
	DataEngine engine = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName.Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (Klucz20 varchar(20) not null, Indeks int not null, LiniaOpisu varchar(150) not null)");
	engine.Execute();
	bool noId = true;
	// Looks for an instance field named "identity" on the runtime type; this class declares none,
	// so only a subclass declaring one suppresses the primary key.
	System.Reflection.FieldInfo idField = this.GetType().GetField("identity", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance);
	noId = idField == null;
	if (noId && databaseName != "INFRA_ROB" && this.KeyCount() > 0)
	{
		// The clustered primary key comes from GetKey(1, true), i.e. Klucz20 then Indeks, and is
		// added only when no primary key constraint exists yet.
		engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName.Replace("'", "''") + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
		engine.Execute();
	}
}

public virtual bool HasIdentity() {
	// Returns true when either part of the stored key is missing, which leads Write to insert
	// rather than update.
	return identityKlucz20 == null || !identityIndeks.HasValue;
}

public virtual void Write() {
	if (HasIdentity()) {
		Insert();
	} else {
		Update();
	}
}

public virtual void Insert() {
	// Values are passed as parameters. Afterwards UpdateIdentity stores the current values as the
	// key, so the next Write updates instead of inserting again; dirty flags are left set.
	DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Klucz20, Indeks, LiniaOpisu) VALUES (@Klucz20, @Indeks, @LiniaOpisu); SELECT SCOPE_IDENTITY();");
	engine.AddKnown("Klucz20", Storage.StringToDbString(Klucz20));
	engine.AddKnown("Indeks", Indeks);
	engine.AddKnown("LiniaOpisu", Storage.StringToDbString(LiniaOpisu));
	engine.InitSource();
	UpdateIdentity();
}

public virtual void Update() {
	DataEngine engine = new DataEngine(databaseName);
	// Without a stored key the method returns without doing anything.
	if (identityKlucz20 == null || !identityIndeks.HasValue) return;
	StringBuilder sql = new StringBuilder();
	// The SET clause is built only from dirty columns, comma-separated; for example, with Indeks
	// and LiniaOpisu dirty it reads "Indeks=@Indeks, LiniaOpisu=@LiniaOpisu". Each value is also
	// written back into the held row view.
	if (isDirty_Klucz20) {
		object prv = Storage.StringToDbString(Klucz20);
		engine.AddKnown("Klucz20", prv);
		if (sql.Length > 0) {
			sql.Append(", ");
		}
		sql.Append("Klucz20=@Klucz20");
		if (dataRowView != null) {
			dataRowView["Klucz20"] = prv;
		}
	}
	if (isDirty_Indeks) {
		object prv = Indeks;
		engine.AddKnown("Indeks", prv);
		if (sql.Length > 0) {
			sql.Append(", ");
		}
		sql.Append("Indeks=@Indeks");
		if (dataRowView != null) {
			dataRowView["Indeks"] = prv;
		}
	}
	if (isDirty_LiniaOpisu) {
		object prv = Storage.StringToDbString(LiniaOpisu);
		engine.AddKnown("LiniaOpisu", prv);
		if (sql.Length > 0) {
			sql.Append(", ");
		}
		sql.Append("LiniaOpisu=@LiniaOpisu");
		if (dataRowView != null) {
			dataRowView["LiniaOpisu"] = prv;
		}
	}
	// When nothing is dirty, no statement runs and the key is unchanged.
	if (sql.Length > 0) {
		// The old key is passed under separate Key* parameters, so a row whose Klucz20 or Indeks
		// is being changed is still found by its stored values.
		engine.AddKnown("KeyKlucz20", Storage.StringToDbString(identityKlucz20));
		engine.AddKnown("KeyIndeks", identityIndeks.Value);
		engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Klucz20=@KeyKlucz20 AND Indeks=@KeyIndeks");
		engine.Execute();
		UpdateIdentity();
	}
}

public virtual void Delete() {
	DataEngine engine = new DataEngine(databaseName);
	engine.AddKnown("KeyKlucz20", Storage.StringToDbString(identityKlucz20));
	// Reading Value throws InvalidOperationException when no key is stored; the stored key is not
	// cleared after the delete.
	engine.AddKnown("KeyIndeks", identityIndeks.Value);
	engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Klucz20=@KeyKlucz20 AND Indeks=@KeyIndeks");
	engine.Execute();
}

}}
