/*
 * Maps rows of the przegl table in the AmorSQL database to four column holders (Baza, Symbol,
 * Operator, Opis) and writes them back with parameterised SQL. A row is loaded column by column
 * through the Read methods, while ReadIdentity records the Baza and Symbol pair that identifies
 * it. Write then chooses Insert when that pair is missing and Update otherwise, and Update and
 * Delete find the row by that recorded pair. Per-column dirty flags decide which columns an UPDATE
 * sets. A static stack of overrides pushed by SetSource and popped by ResetSource can swap the
 * table name for all instances.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Reflection;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
public class TablePrzegladarki : ISqlTable {

	static private string databaseName = "AmorSQL";
	static private string origSourceName = "przegl";
	static private List<string> tempSourceName = new List<string>();

	/// <summary>
	/// Overrides live in one static list shared by every instance; while any are set, the most
	/// recently pushed one wins, and only when the list is empty is origSourceName used.
	/// </summary>
	private string SourceName {
		get {
			if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count-1]; else
			return origSourceName;
		}
	}

	private string SQLSafeSourceName {
		// The escaped name is used wherever the table name is concatenated into SQL text; the
		// plain SourceName goes only into the @TableName parameter and the constraint name.
		get { return DataEngine.MakeSafeName(SourceName); }
	}

	public virtual DataSySlownik Baza
	{
		get { return data_Baza; }
	}

	public virtual DataOperator Symbol
	{
		get { return data_Symbol; }
	}

	public virtual DataOperator Operator
	{
		get { return data_Operator; }
	}

	public virtual DataS_Opis Opis
	{
		get { return data_Opis; }
	}

	/// <summary>
	/// Clears the captured key and the bound row, so the next Write inserts and Update sends
	/// nothing until a key is captured again.
	/// </summary>
	public virtual void ResetIdentity() {
		dataRowView = null;
		identityBaza = null;
		identitySymbol = null;
	}

	/// <summary>
	/// Keeps the row view so Update can copy changed values back into it, and captures Baza and
	/// Symbol as the key for later Update and Delete; the column values themselves are loaded by
	/// the separate Read methods.
	/// </summary>
	public virtual void ReadIdentity(DataRowView dataRowView) {
		this.dataRowView = dataRowView;
		identityBaza = Storage.DbStringToString(dataRowView["Baza"]);
		identitySymbol = Storage.DbStringToString(dataRowView["Symbol"]);
	}

	/// <summary>
	/// Takes the key from the backing fields' current values, so after an insert or update the row
	/// is found by what was just written.
	/// </summary>
	private void UpdateIdentity() {
		identityBaza = Baza.field_SySlownik;
		identitySymbol = Symbol.field_Operator;
	}

	public virtual void ReadBaza(DataRowView dataRowView) {
		Baza.SySlownik = Storage.DbStringToString(dataRowView["Baza"]);
	}

	public virtual void ReadSymbol(DataRowView dataRowView) {
		Symbol.Operator = Storage.DbStringToString(dataRowView["Symbol"]);
	}

	public virtual void ReadOperator(DataRowView dataRowView) {
		Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);
	}

	public virtual void ReadOpis(DataRowView dataRowView) {
		Opis.S_Opis = Storage.DbStringToString(dataRowView["Opis"]);
	}

	public virtual object PrepareBaza(string val) { return Storage.StringToDbString(val); }
	/// <summary>
	/// A null passes through as null; any non-string value throws InvalidCastException from the
	/// cast.
	/// </summary>
	public virtual object PrepareBaza(object val) {
		if (val == null) return null;
		return PrepareBaza((string) val);
	}

	public virtual object PrepareSymbol(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareSymbol(object val) {
		if (val == null) return null;
		return PrepareSymbol((string) val);
	}

	public virtual object PrepareOperator(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareOperator(object val) {
		if (val == null) return null;
		return PrepareOperator((string) val);
	}

	public virtual object PrepareOpis(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareOpis(object val) {
		if (val == null) return null;
		return PrepareOpis((string) val);
	}

	/// <summary>
	/// Exposes the column to the FieldStack under the group label Przeglądarki: a getter, a setter
	/// through the property, a setter that writes the backing field directly, and a getter for the
	/// dirty flag.
	/// </summary>
	public virtual void RegisterBaza(FieldStack reflect) {
		reflect.Register("Baza", "Przeglądarki", typeof(string),
			delegate { return Baza.SySlownik; },
			delegate(object val) { Baza.SySlownik = (string) val; },
			delegate(object val) { Baza.field_SySlownik = (string) val; },
			delegate { return Baza.isDirty_SySlownik; } );
	}

	public virtual void RegisterSymbol(FieldStack reflect) {
		reflect.Register("Symbol", "Przeglądarki", typeof(string),
			delegate { return Symbol.Operator; },
			delegate(object val) { Symbol.Operator = (string) val; },
			delegate(object val) { Symbol.field_Operator = (string) val; },
			delegate { return Symbol.isDirty_Operator; } );
	}

	public virtual void RegisterOperator(FieldStack reflect) {
		reflect.Register("Operator", "Przeglądarki", typeof(string),
			delegate { return Operator.Operator; },
			delegate(object val) { Operator.Operator = (string) val; },
			delegate(object val) { Operator.field_Operator = (string) val; },
			delegate { return Operator.isDirty_Operator; } );
	}

	public virtual void RegisterOpis(FieldStack reflect) {
		reflect.Register("Opis", "Przeglądarki", typeof(string),
			delegate { return Opis.S_Opis; },
			delegate(object val) { Opis.S_Opis = (string) val; },
			delegate(object val) { Opis.field_S_Opis = (string) val; },
			delegate { return Opis.isDirty_S_Opis; } );
	}

	/// <summary>
	/// Returns the base table name even while a SetSource override is active.
	/// </summary>
	public virtual string GetName() { return origSourceName; }
	public virtual string GetDatabase() { return databaseName; }

	/// <summary>
	/// Column types match the CREATE TABLE statement in CreateTable; changing one needs the other
	/// changed too.
	/// </summary>
	public virtual List<SqlColumn> GetStructure() {
		List<SqlColumn> cols = new List<SqlColumn>();
		cols.Add(new SqlColumn("Baza", "varchar(6) not null", "Baza"));
		cols.Add(new SqlColumn("Symbol", "varchar(10) not null", "Symbol"));
		cols.Add(new SqlColumn("Operator", "varchar(10) not null", "Operator"));
		cols.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
		return cols;
	}

	/// <summary>
	/// True when any of the four column dirty flags is set.
	/// </summary>
	public virtual bool IsDirty() { 
		bool isDirty = false;
		isDirty = isDirty || Baza.isDirty_SySlownik;
		isDirty = isDirty || Symbol.isDirty_Operator;
		isDirty = isDirty || Operator.isDirty_Operator;
		isDirty = isDirty || Opis.isDirty_S_Opis;
		return isDirty;
	}

	public virtual void ResetDirty() {
		Baza.isDirty_SySlownik = false;
		Symbol.isDirty_Operator = false;
		Operator.isDirty_Operator = false;
		Opis.isDirty_S_Opis = false;
	}

	public static void SetSource(string source) {
		tempSourceName.Add(source);
	}

	/// <summary>
	/// Must pair with an earlier SetSource; on an empty list RemoveAt(-1) throws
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

	/// <summary>
	/// The table name is resolved when this is called, so a later SetSource or ResetSource does not
	/// change an engine already returned.
	/// </summary>
	public virtual DataEngine GetSource() {
		DataEngine de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return de;
	}

	public virtual int KeyCount() {
		return 1;
	}

	/// <summary>
	/// Any keyNumber gives the same Baza, Symbol key; normalOrder false makes both columns
	/// descending.
	/// </summary>
	public virtual string GetKey(int keyNumber, bool normalOrder) {
		if (keyNumber == 1) {
			if (normalOrder) return "Baza, Symbol"; else return "Baza DESC, Symbol DESC";
		}
		if (normalOrder) return "Baza, Symbol"; else return "Baza DESC, Symbol DESC";
	}

	public virtual void CreateTable() {
		string db = databaseName;
		// The IF NOT EXISTS guard makes the call repeatable; the check uses the plain table name
		// passed as @TableName.
		DataEngine de = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (Baza varchar(6) not null, Symbol varchar(10) not null, Operator varchar(10) not null, Opis varchar(60) not null)");
		de.AddKnown("TableName", SourceName);
		de.Execute();
		bool hasIdentity = true;
		// A primary key on the GetKey(1, true) columns is added only when the runtime type has no
		// field named identity, the database is not INFRA_ROB and KeyCount is above zero; the
		// guard skips it if the table already has one.
		FieldInfo info = GetType().GetField("identity", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
		hasIdentity = (info != null);
		if (!hasIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0) {
			de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1, true)+")");
			de.Execute();
		}
	}

	public virtual bool HasIdentity() {
		// True when either part of the captured key is null, that is after construction or
		// ResetIdentity with no later read, insert or update.
		return identityBaza == null || identitySymbol == null;
	}

	/// <summary>
	/// Example: a fresh instance inserts; after ReadIdentity on a row with Baza A and Symbol S1 it
	/// updates that row instead.
	/// </summary>
	public virtual void Write() {
		if (HasIdentity()) Insert(); else Update();
	}

	public virtual void Insert() {
		DataEngine de = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Baza, Symbol, Operator, Opis) VALUES (@Baza, @Symbol, @Operator, @Opis); SELECT SCOPE_IDENTITY();");
		de.AddKnown("Baza", Storage.StringToDbString(Baza.SySlownik));
		de.AddKnown("Symbol", Storage.StringToDbString(Symbol.Operator));
		de.AddKnown("Operator", Storage.StringToDbString(Operator.Operator));
		de.AddKnown("Opis", Storage.StringToDbString(Opis.S_Opis));
		// After the statement is handed to InitSource, the key is set from the values just
		// inserted, so the next Write goes to Update.
		de.InitSource();
		UpdateIdentity();
	}

	public virtual void Update() {
		DataEngine de = new DataEngine(databaseName);
		// Without a captured key there is no row to target, so nothing is sent.
		if (identityBaza == null || identitySymbol == null) return;
		StringBuilder fields = new StringBuilder();
		// Only dirty columns enter the SET list, and each is also copied into the bound row view
		// when one is held; the dirty flags stay set until ResetDirty clears them.
		if (Baza.isDirty_SySlownik) {
			object val = Storage.StringToDbString(Baza.SySlownik);
			de.AddKnown("Baza", val);
			if (fields.Length > 0) fields.Append(", "); fields.Append("Baza=@Baza");
			if (dataRowView != null) dataRowView["Baza"] = val;
		}
		if (Symbol.isDirty_Operator) {
			object val = Storage.StringToDbString(Symbol.Operator);
			de.AddKnown("Symbol", val);
			if (fields.Length > 0) fields.Append(", "); fields.Append("Symbol=@Symbol");
			if (dataRowView != null) dataRowView["Symbol"] = val;
		}
		if (Operator.isDirty_Operator) {
			object val = Storage.StringToDbString(Operator.Operator);
			de.AddKnown("Operator", val);
			if (fields.Length > 0) fields.Append(", "); fields.Append("Operator=@Operator");
			if (dataRowView != null) dataRowView["Operator"] = val;
		}
		if (Opis.isDirty_S_Opis) {
			object val = Storage.StringToDbString(Opis.S_Opis);
			de.AddKnown("Opis", val);
			if (fields.Length > 0) fields.Append(", "); fields.Append("Opis=@Opis");
			if (dataRowView != null) dataRowView["Opis"] = val;
		}
		// With no dirty column no SQL runs and the key is unchanged. Example: key A/S1 with Symbol
		// changed to S2 sends SET Symbol=@Symbol with @KeyBaza A and @KeySymbol S1, then
		// UpdateIdentity makes S2 the key.
		if (fields.Length > 0) {
			// The WHERE clause uses the key captured at read, insert or the last update, not the
			// current values, so a changed Baza or Symbol still locates the stored row.
			de.AddKnown("KeyBaza", Storage.StringToDbString(identityBaza));
			de.AddKnown("KeySymbol", Storage.StringToDbString(identitySymbol));
			de.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+fields+" WHERE Baza=@KeyBaza AND Symbol=@KeySymbol");
			de.Execute();
			UpdateIdentity();
		}
	}

	public virtual void Delete() {
		DataEngine de = new DataEngine(databaseName);
		de.AddKnown("KeyBaza", Storage.StringToDbString(identityBaza));
		de.AddKnown("KeySymbol", Storage.StringToDbString(identitySymbol));
		// Matches on the key captured at read, insert or the last update, the same as Update.
		de.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Baza=@KeyBaza AND Symbol=@KeySymbol");
		de.Execute();
	}

	/// <summary>
	/// Column list, filter and order set by SetFields, SetWhereFilter and SetOrder; only GetSource
	/// reads them.
	/// </summary>
	private string whereFilter;
	private string fields;
	private string order;

	private DataRowView dataRowView;

	/// <summary>
	/// Key of the stored row as last read, inserted or updated; null means none, which makes Write
	/// insert.
	/// </summary>
	private string identityBaza;
	private string identitySymbol;

	/// <summary>
	/// One value holder per column; the public properties return these same instances.
	/// </summary>
	private DataSySlownik data_Baza = new DataSySlownik();
	private DataOperator data_Symbol = new DataOperator();
	private DataOperator data_Operator = new DataOperator();
	private DataS_Opis data_Opis = new DataS_Opis();
}
}
