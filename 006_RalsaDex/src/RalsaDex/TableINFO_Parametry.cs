/*
 * Maps rows of the "info_par" table in the INFRA database onto one object with four fields: the
 * text Typ_operacji, two long counters and an integer count of days. Every assignment goes through
 * a property setter. The setter compares the new value with the held one and, only on a change,
 * sets that field's dirty flag and raises its update event. Typ_operacji is first normalised
 * through Language.ZeroStr. The Read methods load values from a DataRowView through those same
 * setters. Write inserts a row when no identity is held and otherwise updates only the dirty
 * columns, keeping the cached row view in step. A static name stack shared by all instances can
 * redirect every statement to another table.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {

public class TableINFO_Parametry : ISqlTable {
	private static string databaseName = "INFRA";
	/// <summary>
	/// Base table name. SourceName falls back to it when the stack is empty, and GetName always
	/// returns it.
	/// </summary>
	private static string origSourceName = "info_par";
	/// <summary>
	/// Stack of table-name overrides shared by every instance. SourceName reads the latest entry
	/// pushed, so a nested SetSource call changes the table in use until its ResetSource.
	/// </summary>
	private static List<string> tempSourceName = new List<string>();
	/// <summary>
	/// Passed to Language.ZeroStr on every assignment of Typ_operacji and when the field is
	/// initialised.
	/// </summary>
	private const string format_Typ_operacji = "UUUUUUUUUU";
	private const string format_Licznik_rekordow = "##########";
	private const string format_Max_il_rekordow = "##########";
	private const string format_Po_uplywie_dni = "######";

	private string whereFilter;
	private string fields;
	private string order;
	/// <summary>
	/// Row view the values were read from. Update writes changed values back into it, and
	/// ResetIdentity sets it to null.
	/// </summary>
	private DataRowView dataRowView;
	/// <summary>
	/// The id_num of the current row. Zero means no row is held, which makes Write choose Insert.
	/// </summary>
	private int identity;
	/// <summary>
	/// Initialised through the same ZeroStr call the setter applies, so the starting value is in
	/// the form the setter would store.
	/// </summary>
	public string field_Typ_operacji = Language.ZeroStr("", format_Typ_operacji);
	public bool isDirty_Typ_operacji;
	public long field_Licznik_rekordow;
	public bool isDirty_Licznik_rekordow;
	public long field_Max_il_rekordow;
	public bool isDirty_Max_il_rekordow;
	public int field_Po_uplywie_dni;
	public bool isDirty_Po_uplywie_dni;
			
	private string SourceName {
		get {
			if (tempSourceName.Count > 0) {
				return tempSourceName[tempSourceName.Count - 1];
			}

			return origSourceName;
		}
	}

	/// <summary>
	/// Form of the name placed in SQL text. CreateTable also uses the raw SourceName for its
	/// INFORMATION_SCHEMA comparison.
	/// </summary>
	private string SQLSafeSourceName {
		get {
			return DataEngine.MakeSafeName(SourceName);
		}
	}
	

	public virtual string FormatTyp_operacji {
		get { return format_Typ_operacji; }
	}


	public virtual string Typ_operacji {
		get {
			 return field_Typ_operacji; 
		}
		set {
			// Both the comparison and the stored value use the ZeroStr result. Two inputs with the
			// same ZeroStr result therefore count as no change: no dirty flag and no event.
			if (field_Typ_operacji != Language.ZeroStr(value, format_Typ_operacji)) {
				field_Typ_operacji = Language.ZeroStr(value, format_Typ_operacji);
				isDirty_Typ_operacji = true;
				if (eventUpdate_Typ_operacji != null) {
					eventUpdate_Typ_operacji(this, null);
				}
			}
		}
	}

	public event EventHandler eventUpdate_Typ_operacji;
				

	public virtual string FormatLicznik_rekordow {
		get { return format_Licznik_rekordow; }
	}


	public virtual long Licznik_rekordow {
		get {
			 return field_Licznik_rekordow; 
		}
		set {
			// Only a real change marks the field dirty and raises the event. Assigning the held
			// value again leaves Update skipping Licznikrekordow.
			if (field_Licznik_rekordow != value) {
				field_Licznik_rekordow = value;
				isDirty_Licznik_rekordow = true;
				if (eventUpdate_Licznik_rekordow != null) {
					eventUpdate_Licznik_rekordow(this, null);
				}
			}
		}
	}

	public virtual string Licznik_rekordow_String {
		get {
			return Language.Str(Licznik_rekordow, format_Licznik_rekordow);
		}
		
		set {
			// Parses with the same format the getter uses, then assigns through the property, so
			// the change check and event still apply.
			Licznik_rekordow = Language.ValLong(value, format_Licznik_rekordow);
		}
	}

	public event EventHandler eventUpdate_Licznik_rekordow;
				

	public virtual string FormatMax_il_rekordow {
		get { return format_Max_il_rekordow; }
	}


	public virtual long Max_il_rekordow {
		get {
			 return field_Max_il_rekordow; 
		}
		set {
			if (field_Max_il_rekordow != value) {
				field_Max_il_rekordow = value;
				isDirty_Max_il_rekordow = true;
				if (eventUpdate_Max_il_rekordow != null) {
					eventUpdate_Max_il_rekordow(this, null);
				}
			}
		}
	}

	public virtual string Max_il_rekordow_String {
		get {
			return Language.Str(Max_il_rekordow, format_Max_il_rekordow);
		}
		
		set {
			Max_il_rekordow = Language.ValLong(value, format_Max_il_rekordow);
		}
	}

	public event EventHandler eventUpdate_Max_il_rekordow;
				

	public virtual string FormatPo_uplywie_dni {
		get { return format_Po_uplywie_dni; }
	}


	public virtual int Po_uplywie_dni {
		get {
			 return field_Po_uplywie_dni; 
		}
		set {
			if (field_Po_uplywie_dni != value) {
				field_Po_uplywie_dni = value;
				isDirty_Po_uplywie_dni = true;
				if (eventUpdate_Po_uplywie_dni != null) {
					eventUpdate_Po_uplywie_dni(this, null);
				}
			}
		}
	}

	public virtual string Po_uplywie_dni_String {
		get {
			return Language.Str(Po_uplywie_dni, format_Po_uplywie_dni);
		}
		
		set {
			// Uses ValInt rather than ValLong, matching this field's int type and its int column.
			Po_uplywie_dni = Language.ValInt(value, format_Po_uplywie_dni);
		}
	}

	public event EventHandler eventUpdate_Po_uplywie_dni;
			

	/*
	 * Read identity column.
	 */
	public virtual void ResetIdentity() {
		dataRowView = null;
		identity = 0;
	}

	public virtual void ReadIdentity(DataRowView dataRowView) {
		this.dataRowView = dataRowView;
		// Column 0 is id_num, listed first in GetStructure. The (int) unboxing throws
		// InvalidCastException for any other cell type, DBNull included.
		this.identity = (int)dataRowView[0];
	}

	/*
	 * Read regular fields.
	 */
	public virtual void ReadTyp_operacji(DataRowView dataRowView) {
		// Goes through the Typ_operacji setter, so the loaded text is normalised with ZeroStr. If
		// it differs from the held value, it marks the field dirty and raises the event. Calling
		// ResetDirty afterwards makes a freshly loaded row count as clean.
		this.Typ_operacji = Storage.DbStringToString(dataRowView["Typoperacji"]);
	}

	public virtual void ReadLicznik_rekordow(DataRowView dataRowView) {
		// Read as a long to match the bigint column. Like the other readers, it assigns through
		// the property setter.
		this.Licznik_rekordow = Storage.DbIntegerToLong(dataRowView["Licznikrekordow"]);
	}

	public virtual void ReadMax_il_rekordow(DataRowView dataRowView) {
		this.Max_il_rekordow = Storage.DbIntegerToLong(dataRowView["Maxilrekordow"]);
	}

	public virtual void ReadPo_uplywie_dni(DataRowView dataRowView) {
		this.Po_uplywie_dni = Storage.DbIntegerToInt(dataRowView["Pouplywiedni"]);
	}

	/*
	 * Convert a field to database acceptable value (this will not go in row cache).
	 */
	public virtual object PrepareTyp_operacji(string val) {
		return Storage.StringToDbString(val);
	}

	public virtual object PrepareTyp_operacji(object val) {
		// A null stays null. Any other object must be a string, or the cast throws
		// InvalidCastException.
		if (val == null) {
			return null;
		}

		return this.PrepareTyp_operacji((string)val);
	}

	public virtual object PrepareLicznik_rekordow(decimal val) {
		// The explicit decimal-to-long cast drops the fraction toward zero, so 7.8 becomes 7 and
		// -7.8 becomes -7. Values outside the long range throw OverflowException.
		return (long)val;
	}

	public virtual object PrepareLicznik_rekordow(object val) {
		if (val == null) {
			return null;
		}

		return this.PrepareLicznik_rekordow(Storage.NumberToDecimal(val));
	}

	public virtual object PrepareMax_il_rekordow(decimal val) {
		return (long)val;
	}

	public virtual object PrepareMax_il_rekordow(object val) {
		if (val == null) {
			return null;
		}

		return this.PrepareMax_il_rekordow(Storage.NumberToDecimal(val));
	}

	public virtual object PreparePo_uplywie_dni(decimal val) {
		// Same truncation into an int, so 3.5 becomes 3. Values beyond the int range throw
		// OverflowException.
		return (int)val;
	}

	public virtual object PreparePo_uplywie_dni(object val) {
		if (val == null) {
			return null;
		}

		return this.PreparePo_uplywie_dni(Storage.NumberToDecimal(val));
	}

	/*
	 * Methods for reflection (field stack).
	 */
	public virtual void RegisterTyp_operacji(FieldStack reflect) {
		// The delegates are, in order: getter; setter through the property; raw setter; and dirty
		// probe. The raw setter writes field_Typ_operacji as given, without ZeroStr, the dirty
		// flag or the event.
		reflect.Register("Typ operacji", "INFO Parametry", typeof(string), 
			delegate() { return this.Typ_operacji; },
			delegate(object val)   { this.Typ_operacji = (string)val; },
			delegate(object val)   { this.field_Typ_operacji = (string)val; },
			delegate()       { return this.isDirty_Typ_operacji; });
	}

	public virtual void RegisterLicznik_rekordow(FieldStack reflect) {
		// The setters unbox with (long), so a boxed int passed to them throws
		// InvalidCastException. Unboxing needs the exact type.
		reflect.Register("Licznik rekordow", "INFO Parametry", typeof(long), 
			delegate() { return this.Licznik_rekordow; },
			delegate(object val)   { this.Licznik_rekordow = (long)val; },
			delegate(object val)   { this.field_Licznik_rekordow = (long)val; },
			delegate()       { return this.isDirty_Licznik_rekordow; });
	}

	public virtual void RegisterMax_il_rekordow(FieldStack reflect) {
		reflect.Register("Max il rekordow", "INFO Parametry", typeof(long), 
			delegate() { return this.Max_il_rekordow; },
			delegate(object val)   { this.Max_il_rekordow = (long)val; },
			delegate(object val)   { this.field_Max_il_rekordow = (long)val; },
			delegate()       { return this.isDirty_Max_il_rekordow; });
	}

	public virtual void RegisterPo_uplywie_dni(FieldStack reflect) {
		reflect.Register("Po uplywie dni", "INFO Parametry", typeof(int), 
			delegate() { return this.Po_uplywie_dni; },
			delegate(object val)   { this.Po_uplywie_dni = (int)val; },
			delegate(object val)   { this.field_Po_uplywie_dni = (int)val; },
			delegate()       { return this.isDirty_Po_uplywie_dni; });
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
		columns.Add(new SqlColumn("Typoperacji", "varchar(10) not null", "Typ operacji"));
		columns.Add(new SqlColumn("Licznikrekordow", "bigint not null", "Licznik rekordow"));
		columns.Add(new SqlColumn("Maxilrekordow", "bigint not null", "Max il rekordow"));
		columns.Add(new SqlColumn("Pouplywiedni", "int not null", "Po uplywie dni"));
		return columns;
	}

	/*
	 * Returns true if any field is dirty.
	 */
	public virtual bool IsDirty() {
		bool ret = false;
		ret = ret || this.isDirty_Typ_operacji;
		ret = ret || this.isDirty_Licznik_rekordow;
		ret = ret || this.isDirty_Max_il_rekordow;
		ret = ret || this.isDirty_Po_uplywie_dni;
		return ret;
}

	/*
	 * Set all fields as not dirty.
	 */
	public virtual void ResetDirty() {
		this.isDirty_Typ_operacji = false;
		this.isDirty_Licznik_rekordow = false;
		this.isDirty_Max_il_rekordow = false;
		this.isDirty_Po_uplywie_dni = false;
	}

	public static void SetSource(string source) {
		// The pushed name applies to every instance until ResetSource removes it, so pair each
		// call with one ResetSource.
		tempSourceName.Add(source);
	}

	/// <summary>
	/// If the stack is empty, the index is -1 and RemoveAt throws ArgumentOutOfRangeException.
	/// </summary>
	public static void ResetSource() {
		// Removes the most recent entry, so SourceName returns to the previous override, or to
		// the base name once the stack is empty.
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
		// Builds a new engine on each call from the fields, filter and order last set. Any of them
		// never set is passed as null.
		DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return source;
	}

	public virtual int KeyCount() {
		// Only one sort key exists, and GetKey returns Typoperacji for any key number.
		return 1;
	}

	public virtual string GetKey(int keyNumber, bool normalOrder) {
		// Key 1 and every other number give the same column, with DESC appended when normalOrder
		// is false. For example, GetKey(1, false) and GetKey(5, false) both return "Typoperacji
		// DESC".
		if (keyNumber == 1) {
			if (normalOrder) {
				return "Typoperacji";
			}
			else {
				return "Typoperacji DESC";
			}
		}
		
		if (normalOrder) {
			return "Typoperacji";
		}
		else {
			return "Typoperacji DESC";
		}
	}

	/*
	 * Create table.
	 */
	public virtual void CreateTable() {
		// The quote-doubled raw name is matched as a string literal against
		// INFORMATION_SCHEMA.TABLES in any schema. The safe name follows CREATE TABLE, and
		// IDENTITY(1,1) lets the database assign id_num.
		DataEngine source = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"
			+ this.SourceName.Replace("'", "''") + "') CREATE TABLE " + this.SQLSafeSourceName + " (id_num int IDENTITY(1,1), Typoperacji varchar(10) not null, Licznikrekordow bigint not null, Maxilrekordow bigint not null, Pouplywiedni int not null)");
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
		// A row with identity 0 is inserted. One read with ReadIdentity, or already inserted, is
		// updated.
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
		// All four columns are written regardless of dirty flags, and SELECT SCOPE_IDENTITY()
		// returns the new id_num in the same batch.
		DataEngine source = new DataEngine(
			databaseName, 
			"INSERT INTO " + this.SQLSafeSourceName + " (" +
				"Typoperacji"
				+ ", Licznikrekordow"
				+ ", Maxilrekordow"
				+ ", Pouplywiedni"
				+ ") VALUES (" +
				"@Typoperacji"
				+ ", @Licznikrekordow"
				+ ", @Maxilrekordow"
				+ ", @Pouplywiedni"

			+ "); SELECT SCOPE_IDENTITY();"
		);
		source.AddKnown("Typoperacji", Storage.StringToDbString(this.Typ_operacji));
		source.AddKnown("Licznikrekordow", this.Licznik_rekordow);
		source.AddKnown("Maxilrekordow", this.Max_il_rekordow);
		source.AddKnown("Pouplywiedni", this.Po_uplywie_dni);

		source.InitSource();
		// Storing the new id makes the next Write update this row. Dirty flags and dataRowView are
		// not touched.
		this.identity = source.ReadIdentity();
	}

	/*
	 * Update a row.
	 */
	public virtual void Update() {
		DataEngine source = new DataEngine(databaseName);
		StringBuilder update = new StringBuilder();
	
		// Each dirty field adds a parameter and a SET fragment, with a comma before every fragment
		// but the first. If only Licznik_rekordow and Po_uplywie_dni are dirty, the clause is
		// "Licznikrekordow=@Licznikrekordow, Pouplywiedni=@Pouplywiedni".
		if (isDirty_Typ_operacji) {
			object nval = Storage.StringToDbString(this.Typ_operacji);
			source.AddKnown("Typoperacji", nval);
			if (update.Length > 0) {
				update.Append(", ");
			}

			update.Append("Typoperacji=@Typoperacji");
			// Keeps the cached row view in step with the database when the row came from
			// ReadIdentity.
			if (dataRowView != null) {
				dataRowView["Typoperacji"] = nval;
			}
		}
	
		if (isDirty_Licznik_rekordow) {
			object nval = this.Licznik_rekordow;
			source.AddKnown("Licznikrekordow", nval);
			if (update.Length > 0) {
				update.Append(", ");
			}

			update.Append("Licznikrekordow=@Licznikrekordow");
			if (dataRowView != null) {
				dataRowView["Licznikrekordow"] = nval;
			}
		}
	
		if (isDirty_Max_il_rekordow) {
			object nval = this.Max_il_rekordow;
			source.AddKnown("Maxilrekordow", nval);
			if (update.Length > 0) {
				update.Append(", ");
			}

			update.Append("Maxilrekordow=@Maxilrekordow");
			if (dataRowView != null) {
				dataRowView["Maxilrekordow"] = nval;
			}
		}
	
		if (isDirty_Po_uplywie_dni) {
			object nval = this.Po_uplywie_dni;
			source.AddKnown("Pouplywiedni", nval);
			if (update.Length > 0) {
				update.Append(", ");
			}

			update.Append("Pouplywiedni=@Pouplywiedni");
			if (dataRowView != null) {
				dataRowView["Pouplywiedni"] = nval;
			}
		}
	
		// If no field is dirty, no statement is sent. The dirty flags stay set after the update.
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
		// Targets the row by the held identity, which remains set afterwards. With identity 0, the
		// WHERE matches no id_num generated by IDENTITY(1,1).
		source.Add("KeyIdentity", identity);
		source.SetSQL("DELETE FROM " + SQLSafeSourceName
			+ " WHERE id_num=@KeyIdentity");
		source.Execute();
	}
}
}
