/*
 * Maps rows of the "grsald" table in the INFRA database onto one object with three fields: Symbol
 * and Nazwa, each kept in its own helper object, and the integer Nr_pomocniczy. Values arrive
 * through the Read methods from a DataRowView. They change through property setters that raise
 * per-field dirty flags and update events. Write sends them back, inserting when no identity is
 * held and otherwise updating only the dirty columns. A static stack shared by all instances can
 * redirect every statement to another table name.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {

public class TableGrupy_sald : ISqlTable {
	private static string databaseName = "INFRA";
	/// <summary>
	/// Base table name. SourceName falls back to it when the stack is empty, and GetName always
	/// returns it.
	/// </summary>
	private static string origSourceName = "grsald";
	/// <summary>
	/// Override stack shared by every instance. SourceName reads the last entry, and ResetSource removes
	/// the last entry.
	/// </summary>
	private static List<string> tempSourceName = new List<string>();
	private const string format_Nr_pomocniczy = "####P0Z0";

	private string whereFilter;
	private string fields;
	private string order;
	/// <summary>
	/// Row view the current values were read from. Update copies changed values into it so the
	/// cached row matches the database, and ResetIdentity clears it.
	/// </summary>
	private DataRowView dataRowView;
	/// <summary>
	/// The id_num of the current row. Zero means none is held, which makes Write insert instead of
	/// update.
	/// </summary>
	private int identity;
	/// <summary>
	/// Symbol and Nazwa live in separate objects. IsDirty, ResetDirty, Update and the registration
	/// delegates reach into their fields and dirty flags.
	/// </summary>
	private DataSymb_GRZ data_Symbol = new DataSymb_GRZ();
	private DataNZ_konta data_Nazwa = new DataNZ_konta();
	public int field_Nr_pomocniczy;
	public bool isDirty_Nr_pomocniczy;
			
	private string SourceName {
		get {
			if (tempSourceName.Count > 0) {
				return tempSourceName[tempSourceName.Count - 1];
			}

			return origSourceName;
		}
	}

	private string SQLSafeSourceName {
		get {
			return DataEngine.MakeSafeName(SourceName);
		}
	}
	

	public virtual DataSymb_GRZ Symbol { get { return data_Symbol; } }
	public virtual DataNZ_konta Nazwa { get { return data_Nazwa; } }

	public virtual string FormatNr_pomocniczy {
		get { return format_Nr_pomocniczy; }
	}


	public virtual int Nr_pomocniczy {
		get {
			 return field_Nr_pomocniczy; 
		}
		set {
			// Only a real change sets the dirty flag and raises the event. Assigning the value
			// already held leaves the field clean, so Update skips its column.
			if (field_Nr_pomocniczy != value) {
				field_Nr_pomocniczy = value;
				isDirty_Nr_pomocniczy = true;
				if (eventUpdate_Nr_pomocniczy != null) {
					eventUpdate_Nr_pomocniczy(this, null);
				}
			}
		}
	}

	public virtual string Nr_pomocniczy_String {
		get {
			return Language.Str(Nr_pomocniczy, format_Nr_pomocniczy);
		}
		
		set {
			// Parses with the same format the getter uses and assigns through Nr_pomocniczy, so
			// the change check and the event apply here too.
			Nr_pomocniczy = Language.ValInt(value, format_Nr_pomocniczy);
		}
	}

	public event EventHandler eventUpdate_Nr_pomocniczy;
			

	/*
	 * Read identity column.
	 */
	public virtual void ResetIdentity() {
		dataRowView = null;
		identity = 0;
	}

	public virtual void ReadIdentity(DataRowView dataRowView) {
		this.dataRowView = dataRowView;
		// Column 0 is id_num, the first column in GetStructure. Unboxing with (int) throws
		// InvalidCastException if the cell holds anything but a boxed int, DBNull included.
		this.identity = (int)dataRowView[0];
	}

	/*
	 * Read regular fields.
	 */
	public virtual void ReadSymbol(DataRowView dataRowView) {
		// Assigns through the helper's property, so a loaded value that differs from the current
		// one counts as dirty. Call ResetDirty after loading if the row should start clean.
		this.Symbol.Symb_GRZ = Storage.DbStringToString(dataRowView["Symbol"]);
	}

	public virtual void ReadNazwa(DataRowView dataRowView) {
		this.Nazwa.NZ_konta = Storage.DbStringToString(dataRowView["Nazwa"]);
	}

	public virtual void ReadNr_pomocniczy(DataRowView dataRowView) {
		this.Nr_pomocniczy = Storage.DbIntegerToInt(dataRowView["Nrpomocniczy"]);
	}

	/*
	 * Convert a field to database acceptable value (this will not go in row cache).
	 */
	public virtual object PrepareSymbol(string val) {
		return Storage.StringToDbString(val);
	}

	public virtual object PrepareSymbol(object val) {
		// A null stays null. Any other object must be a string, or the cast throws
		// InvalidCastException.
		if (val == null) {
			return null;
		}

		return this.PrepareSymbol((string)val);
	}

	public virtual object PrepareNazwa(string val) {
		return Storage.StringToDbString(val);
	}

	public virtual object PrepareNazwa(object val) {
		if (val == null) {
			return null;
		}

		return this.PrepareNazwa((string)val);
	}

	public virtual object PrepareNr_pomocniczy(decimal val) {
		// The explicit decimal-to-int cast truncates toward zero, so 12.9 becomes 12 and -12.9
		// becomes -12. Values outside the int range throw OverflowException.
		return (int)val;
	}

	public virtual object PrepareNr_pomocniczy(object val) {
		if (val == null) {
			return null;
		}

		return this.PrepareNr_pomocniczy(Storage.NumberToDecimal(val));
	}

	/*
	 * Methods for reflection (field stack).
	 */
	public virtual void RegisterSymbol(FieldStack reflect) {
		// The delegates are, in order: getter; setter through the property, which sets the dirty
		// flag and raises the event; raw setter, which writes the field with neither; and dirty
		// probe.
		reflect.Register("Symbol", "Grupy sald", typeof(string), 
			delegate() { return this.Symbol.Symb_GRZ; },
			delegate(object val)   { this.Symbol.Symb_GRZ = (string)val; },
			delegate(object val)   { this.Symbol.field_Symb_GRZ = (string)val; },
			delegate()       { return this.Symbol.isDirty_Symb_GRZ; });
	}

	public virtual void RegisterNazwa(FieldStack reflect) {
		reflect.Register("Nazwa", "Grupy sald", typeof(string), 
			delegate() { return this.Nazwa.NZ_konta; },
			delegate(object val)   { this.Nazwa.NZ_konta = (string)val; },
			delegate(object val)   { this.Nazwa.field_NZ_konta = (string)val; },
			delegate()       { return this.Nazwa.isDirty_NZ_konta; });
	}

	public virtual void RegisterNr_pomocniczy(FieldStack reflect) {
		reflect.Register("Nr pomocniczy", "Grupy sald", typeof(int), 
			delegate() { return this.Nr_pomocniczy; },
			delegate(object val)   { this.Nr_pomocniczy = (int)val; },
			delegate(object val)   { this.field_Nr_pomocniczy = (int)val; },
			delegate()       { return this.isDirty_Nr_pomocniczy; });
	}

	/*
	 * Table functions.
	 */
	/*
	 * Get table name.
	 */
	public virtual string GetName() {
		// Returns the base name even while an override is pushed. SQL statements use SourceName
		// instead.
		return origSourceName;
	}

	/*
	 * Get database name.
	 */
	public virtual string GetDatabase() {
		return databaseName;
	}

	/*
	 * Get table structure as list of SQL Column.
	 */
	public virtual List<SqlColumn> GetStructure() {
		List<SqlColumn> columns = new List<SqlColumn>();
		columns.Add(new SqlColumn("id_num", "int not null"));
		// The third argument is the display name under which each field registers with FieldStack.
		columns.Add(new SqlColumn("Symbol", "varchar(3) not null", "Symbol"));
		columns.Add(new SqlColumn("Nazwa", "varchar(30) not null", "Nazwa"));
		columns.Add(new SqlColumn("Nrpomocniczy", "int not null", "Nr pomocniczy"));
		return columns;
	}

	/*
	 * Returns true if any field is dirty.
	 */
	public virtual bool IsDirty() {
		bool ret = false;
		ret = ret || this.Symbol.isDirty_Symb_GRZ;
		ret = ret || this.Nazwa.isDirty_NZ_konta;
		ret = ret || this.isDirty_Nr_pomocniczy;
		return ret;
}

	/*
	 * Set all fields as not dirty.
	 */
	public virtual void ResetDirty() {
		this.Symbol.isDirty_Symb_GRZ = false;
		this.Nazwa.isDirty_NZ_konta = false;
		this.isDirty_Nr_pomocniczy = false;
	}

	public static void SetSource(string source) {
		// The override applies to every instance until it is removed, so pair each call with
		// ResetSource.
		tempSourceName.Add(source);
	}

	public static void ResetSource() {
		// If nothing is pushed, the index is -1 and RemoveAt throws ArgumentOutOfRangeException.
		tempSourceName.RemoveAt(tempSourceName.Count - 1);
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
		DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return source;
	}

	public virtual int KeyCount() {
		return 2;
	}

	/// <summary>
	/// Key 1 is Symbol, key 2 is Nrpomocniczy, and any other number falls back to Symbol. If
	/// normalOrder is false, DESC is appended; for example, GetKey(2, false) gives "Nrpomocniczy
	/// DESC".
	/// </summary>
	public virtual string GetKey(int keyNumber, bool normalOrder) {
		if (keyNumber == 1) {
			if (normalOrder) {
				return "Symbol";
			}
			else {
				return "Symbol DESC";
			}
		}

		if (keyNumber == 2) {
			if (normalOrder) {
				return "Nrpomocniczy";
			}
			else {
				return "Nrpomocniczy DESC";
			}
		}
		
		if (normalOrder) {
			return "Symbol";
		}
		else {
			return "Symbol DESC";
		}
	}

	/*
	 * Create table.
	 */
	public virtual void CreateTable() {
		// The quote-doubled raw name is compared as a string literal against
		// INFORMATION_SCHEMA.TABLES, and the safe name is used after CREATE TABLE. A table with
		// that name in any schema suppresses creation.
		DataEngine source = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"
			+ this.SourceName.Replace("'", "''") + "') CREATE TABLE " + this.SQLSafeSourceName + " (id_num int IDENTITY(1,1), Symbol varchar(3) not null, Nazwa varchar(30) not null, Nrpomocniczy int not null)");
		source.Execute();
	}

	/*
	 * Check if identity is not yet set (row is new).
	 */
	public virtual bool HasIdentity() {
		return identity == 0;
	}

	/*
	 * Write row to database.
	 */
	public virtual void Write() {
		if (this.HasIdentity()) {
			this.Insert();
		}
		else {
			this.Update();
		}
	}

	/*
	 * Insert a row.
	 */
	public virtual void Insert() {
		// All three columns are written whatever their dirty flags are, and SELECT
		// SCOPE_IDENTITY() returns the new id_num in the same batch.
		DataEngine source = new DataEngine(
			databaseName, 
			"INSERT INTO " + this.SQLSafeSourceName + " (" +
				"Symbol"
				+ ", Nazwa"
				+ ", Nrpomocniczy"
				+ ") VALUES (" +
				"@Symbol"
				+ ", @Nazwa"
				+ ", @Nrpomocniczy"

			+ "); SELECT SCOPE_IDENTITY();"
		);
		source.AddKnown("Symbol", Storage.StringToDbString(this.Symbol.Symb_GRZ));
		source.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa.NZ_konta));
		source.AddKnown("Nrpomocniczy", this.Nr_pomocniczy);

		source.InitSource();
		// Storing the id makes the next Write update this row instead of inserting another. Dirty
		// flags and dataRowView are left as they were.
		this.identity = source.ReadIdentity();
	}

	/*
	 * Update a row.
	 */
	public virtual void Update() {
		DataEngine source = new DataEngine(databaseName);
		StringBuilder update = new StringBuilder();
	
		// Each dirty field adds a parameter and a SET fragment, with a comma before every fragment
		// but the first. If only Nazwa and Nr_pomocniczy are dirty, the clause is "Nazwa=@Nazwa,
		// Nrpomocniczy=@Nrpomocniczy".
		if (Symbol.isDirty_Symb_GRZ) {
			object nval = Storage.StringToDbString(this.Symbol.Symb_GRZ);
			source.AddKnown("Symbol", nval);
			if (update.Length > 0) {
				update.Append(", ");
			}

			update.Append("Symbol=@Symbol");
			if (dataRowView != null) {
				dataRowView["Symbol"] = nval;
			}
		}
	
		if (Nazwa.isDirty_NZ_konta) {
			object nval = Storage.StringToDbString(this.Nazwa.NZ_konta);
			source.AddKnown("Nazwa", nval);
			if (update.Length > 0) {
				update.Append(", ");
			}

			update.Append("Nazwa=@Nazwa");
			if (dataRowView != null) {
				dataRowView["Nazwa"] = nval;
			}
		}
	
		if (isDirty_Nr_pomocniczy) {
			object nval = this.Nr_pomocniczy;
			source.AddKnown("Nrpomocniczy", nval);
			if (update.Length > 0) {
				update.Append(", ");
			}

			update.Append("Nrpomocniczy=@Nrpomocniczy");
			if (dataRowView != null) {
				dataRowView["Nrpomocniczy"] = nval;
			}
		}
	
		// If no field is dirty, no statement is sent. Dirty flags are not cleared here.
		if (update.Length > 0) {
			source.Add("KeyIdentity", identity);
			source.SetSQL("UPDATE " + SQLSafeSourceName
				+ " SET " + update + " WHERE id_num=@KeyIdentity");
			source.Execute();
		}
	}

	/*
	 * Delete a row.
	 */
	public virtual void Delete() {
		DataEngine source = new DataEngine(databaseName);
		// Targets the row by the held identity, which stays set afterwards. With identity 0, the
		// WHERE matches no id_num generated by IDENTITY(1,1).
		source.Add("KeyIdentity", identity);
		source.SetSQL("DELETE FROM " + SQLSafeSourceName
			+ " WHERE id_num=@KeyIdentity");
		source.Execute();
	}
}
}
