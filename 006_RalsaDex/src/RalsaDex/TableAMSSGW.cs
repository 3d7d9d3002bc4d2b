/*
 * Maps one row of table AMSSGW in database FKSQL to an object with six columns, and reads,
 * inserts, updates and deletes that row through DataEngine. A row loaded from a DataRowView goes
 * through ReadIdentity, which records the key (Rok, SyGoWy) as it stands in the database, and
 * through the Read* methods, which fill the properties. Property setters set per-column dirty
 * flags and raise change events. Write then picks Insert or Update, and Update sends only the
 * dirty columns, matching the row by the recorded key. The table name can be redirected for all
 * instances at once through a static stack of names.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
public class TableAMSSGW : ISqlTable {
	#region Zmienne i configuracja
	const string format_Rok = "N##########";
	/// <summary>
	/// Limits text parsed by Rok_String to the range of the int column Rok.
	/// </summary>
	public string[] range_Rok = new string[] { "-2147483648-2147483647" };
	const string format_SyGoWy = "XXXXXX";
	/// <summary>
	/// Each string column keeps its value after Language.ZeroStr with its format mask. Each mask
	/// has as many characters as its varchar length in GetStructure: 6 here, 30, 60 and 10 below.
	/// </summary>
	public string field_SyGoWy = Language.ZeroStr("", format_SyGoWy);
	const string format_NaGoWy = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	public string field_NaGoWy = Language.ZeroStr("", format_NaGoWy);
	const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	public string field_Opis = Language.ZeroStr("", format_Opis);
	const string format_Oper = "XXXXXXXXXX";
	/// <summary>
	/// A new record starts with Oper built from "AMOR" rather than from an empty string.
	/// </summary>
	public string field_Oper = Language.ZeroStr("AMOR", format_Oper);
	const string format_DataCzas = "##/##/####";
	public DateTime field_DataCzas = Dates.InitialDate;
	#endregion

	#region Konfiguracja
		private static string databaseName = "FKSQL";
		private static string origSourceName = "AMSSGW";
		/// <summary>
		/// This list is static, so a redirect set by SetSource applies to every instance until
		/// ResetSource removes it. The last entry added wins.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		private string SourceName {
			get {
				if (tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				} else {
					return origSourceName;
				}
			}
		}

		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Calls must pair with SetSource. On an empty list RemoveAt throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

	private string SQLSafeSourceName {
		get {
			return DataEngine.MakeSafeName(SourceName);
		}
	}
	#endregion
	
	#region Warstwy logiczne
	public virtual string FormatRok { get { return format_Rok; } }
	public bool isDirty_Rok;
	public long field_Rok;
	public virtual long Rok {
		get { return field_Rok; }
		// The dirty flag and the event are raised only when the value actually changes. Assigning
		// the current value is a no-op.
		set {
			if (field_Rok != value) {
				field_Rok = value;
				isDirty_Rok = true;
				if (eventUpdate_Rok != null) { eventUpdate_Rok(this, null); }
			}
		}
	}
	/// <summary>
	/// Parses through range_Rok with a fallback of 0, so out-of-range text cannot reach the int
	/// column this way.
	/// </summary>
	public virtual string Rok_String {
		get { return Language.Str(Rok, format_Rok); }
		set { Rok = Language.ValLong(value, format_Rok, range_Rok, 0); }
	}
	
	public virtual string FormatSyGoWy { get { return format_SyGoWy; } }
	public bool isDirty_SyGoWy;
	public virtual string SyGoWy {
		get { return field_SyGoWy; }
		set {
			// Compares with the normalized value, so input that normalizes to the stored string
			// leaves the flag clear and raises no event.
			if (field_SyGoWy != Language.ZeroStr(value, format_SyGoWy)) {
				field_SyGoWy = Language.ZeroStr(value, format_SyGoWy);
				isDirty_SyGoWy = true;
				if (eventUpdate_SyGoWy != null) { eventUpdate_SyGoWy(this, null); }
			}
		}
	}
	
	public virtual string FormatNaGoWy { get { return format_NaGoWy; } }
	public bool isDirty_NaGoWy;
	public virtual string NaGoWy {
		get { return field_NaGoWy; }
		set {
			if (field_NaGoWy != Language.ZeroStr(value, format_NaGoWy)) {
				field_NaGoWy = Language.ZeroStr(value, format_NaGoWy);
				isDirty_NaGoWy = true;
				if (eventUpdate_NaGoWy != null) { eventUpdate_NaGoWy(this, null); }
			}
		}
	}
	
	public virtual string FormatOpis { get { return format_Opis; } }
	public bool isDirty_Opis;
	public virtual string Opis {
		get { return field_Opis; }
		set {
			if (field_Opis != Language.ZeroStr(value, format_Opis)) {
				field_Opis = Language.ZeroStr(value, format_Opis);
				isDirty_Opis = true;
				if (eventUpdate_Opis != null) { eventUpdate_Opis(this, null); }
			}
		}
	}
	
	public virtual string FormatOper { get { return format_Oper; } }
	public bool isDirty_Oper;
	public virtual string Oper {
		get { return field_Oper; }
		set {
			if (field_Oper != Language.ZeroStr(value, format_Oper)) {
				field_Oper = Language.ZeroStr(value, format_Oper);
				isDirty_Oper = true;
				if (eventUpdate_Oper != null) { eventUpdate_Oper(this, null); }
			}
		}
	}
	
	public virtual string FormatDataCzas { get { return format_DataCzas; } }
	public bool isDirty_DataCzas;
	public virtual DateTime DataCzas {
		get { return field_DataCzas; }
		set {
			if (field_DataCzas != value) {
				field_DataCzas = value;
				isDirty_DataCzas = true;
				if (eventUpdate_DataCzas != null) { eventUpdate_DataCzas(this, null); }
			}
		}
	}
	public virtual string DataCzas_String {
		get { return Language.Str(DataCzas, format_DataCzas); }
		// Parses text using the "##/##/####" mask of format_DataCzas.
		set { DataCzas = Language.DVal(value, format_DataCzas); }
	}
	
	public event EventHandler eventUpdate_Rok = null;
	public event EventHandler eventUpdate_SyGoWy = null;
	public event EventHandler eventUpdate_NaGoWy = null;
	public event EventHandler eventUpdate_Opis = null;
	public event EventHandler eventUpdate_Oper = null;
	public event EventHandler eventUpdate_DataCzas = null;
	#endregion

	private string whereFilter;
	private string fields;
	private string order;

	#region Odczyt i zapis
	private DataRowView dataRowView = null;
	/// <summary>
	/// These hold the key as last read from or written to the database. Update and Delete use them
	/// in WHERE, so changing Rok or SyGoWy moves the existing row instead of creating a new one.
	/// </summary>
	private long? identityRok = null;
	private string identitySyGoWy = null;
	
	/// <summary>
	/// After this, Write sees no recorded key and inserts.
	/// </summary>
	public virtual void ResetIdentity() {
		dataRowView = null;
		identityRok = null;
		identitySyGoWy = null;
	}

	/// <summary>
	/// Records the key and the row but sets no property. Call it together with the Read* methods to
	/// load a full record.
	/// </summary>
	public virtual void ReadIdentity(DataRowView dataRowView) {
		this.dataRowView = dataRowView;
		identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
		identitySyGoWy = Storage.DbStringToString(dataRowView["SyGoWy"]);
	}

	/// <summary>
	/// Runs after a successful write, so later updates match the key just stored.
	/// </summary>
	private void UpdateIdentity() {
		identityRok = field_Rok;
		identitySyGoWy = field_SyGoWy;
	}

	/// <summary>
	/// These go through the property setters, so loading a row sets dirty flags and raises events.
	/// Call ResetDirty afterwards if the loaded state should count as clean.
	/// </summary>
	public virtual void ReadRok(DataRowView dataRowView) { Rok = Storage.DbIntegerToLong(dataRowView["Rok"]); }
	public virtual void ReadSyGoWy(DataRowView dataRowView) { SyGoWy = Storage.DbStringToString(dataRowView["SyGoWy"]); }
	public virtual void ReadNaGoWy(DataRowView dataRowView) { NaGoWy = Storage.DbStringToString(dataRowView["NaGoWy"]); }
	public virtual void ReadOpis(DataRowView dataRowView) { Opis = Storage.DbStringToString(dataRowView["Opis"]); }
	public virtual void ReadOper(DataRowView dataRowView) { Oper = Storage.DbStringToString(dataRowView["Oper"]); }
	public virtual void ReadDataCzas(DataRowView dataRowView) { DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]); }

	
	/// <summary>
	/// A decimal-to-Int32 cast truncates toward zero (12.9m gives 12). It throws OverflowException
	/// outside the int range.
	/// </summary>
	public virtual object PrepareRok(decimal val) { return (Int32)val; }
	/// <summary>
	/// Each object overload passes null through unchanged and converts anything else through the
	/// typed overload.
	/// </summary>
	public virtual object PrepareRok(object val) { return val == null ? null : PrepareRok(Storage.NumberToDecimal(val)); }
	
	public virtual object PrepareSyGoWy(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareSyGoWy(object val) { return val == null ? null : PrepareSyGoWy((string) val); }
	
	public virtual object PrepareNaGoWy(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareNaGoWy(object val) { return val == null ? null : PrepareNaGoWy((string) val); }
	
	public virtual object PrepareOpis(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareOpis(object val) { return val == null ? null : PrepareOpis((string) val); }
	
	public virtual object PrepareOper(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareOper(object val) { return val == null ? null : PrepareOper((string) val); }
	
	public virtual object PrepareDataCzas(DateTime val) { return Storage.DateToDbDate(val); }
	public virtual object PrepareDataCzas(object val) { return val == null ? null : PrepareDataCzas((DateTime) val); }

	
	/// <summary>
	/// Registers four delegates for the column: a getter, a setter through the property (dirty flag
	/// and event), a raw setter that writes the backing field with neither, and a dirty-flag query.
	/// The string and date columns below follow the same pattern.
	/// </summary>
	public virtual void RegisterRok(FieldStack reflect) {
		reflect.Register("Rok", "AMSSGW", typeof(long),
			delegate() { return Rok; },
			delegate(object val) { Rok = (long) val; },
			delegate(object val) { field_Rok = (long) val; },
			delegate() { return isDirty_Rok; }
		);
	}
	public virtual void RegisterSyGoWy(FieldStack reflect) {
		reflect.Register("SyGoWy", "AMSSGW", typeof(string),
			delegate() { return SyGoWy; },
			delegate(object val) { SyGoWy = (string) val; },
			delegate(object val) { field_SyGoWy = (string) val; },
			delegate() { return isDirty_SyGoWy; }
		);
	}
	public virtual void RegisterNaGoWy(FieldStack reflect) {
		reflect.Register("NaGoWy", "AMSSGW", typeof(string),
			delegate() { return NaGoWy; },
			delegate(object val) { NaGoWy = (string) val; },
			delegate(object val) { field_NaGoWy = (string) val; },
			delegate() { return isDirty_NaGoWy; }
		);
	}
	public virtual void RegisterOpis(FieldStack reflect) {
		reflect.Register("Opis", "AMSSGW", typeof(string),
			delegate() { return Opis; },
			delegate(object val) { Opis = (string) val; },
			delegate(object val) { field_Opis = (string) val; },
			delegate() { return isDirty_Opis; }
		);
	}
	public virtual void RegisterOper(FieldStack reflect) {
		reflect.Register("Oper", "AMSSGW", typeof(string),
			delegate() { return Oper; },
			delegate(object val) { Oper = (string) val; },
			delegate(object val) { field_Oper = (string) val; },
			delegate() { return isDirty_Oper; }
		);
	}
	public virtual void RegisterDataCzas(FieldStack reflect) {
		reflect.Register("DataCzas", "AMSSGW", typeof(DateTime),
			delegate() { return DataCzas; },
			delegate(object val) { DataCzas = (DateTime) val; },
			delegate(object val) { field_DataCzas = (DateTime) val; },
			delegate() { return isDirty_DataCzas; }
		);
	}

	/// <summary>
	/// Always returns AMSSGW, even while SetSource redirects the queries.
	/// </summary>
	public virtual string GetName() {
		return origSourceName;
	}

	public virtual string GetDatabase() {
		return databaseName;
	}

	public virtual List<SqlColumn> GetStructure() {
		List<SqlColumn> list = new List<SqlColumn>();
			list.Add(new SqlColumn("Rok", "int not null", "Rok"));
			list.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
			list.Add(new SqlColumn("NaGoWy", "varchar(30) not null", "NaGoWy"));
			list.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			list.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
			list.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
		return list;
	}

	/// <summary>
	/// True if at least one column has changed since the last ResetDirty. Writes do not clear the
	/// flags themselves.
	/// </summary>
	public virtual bool IsDirty() {
		bool result = false;
			result = result || isDirty_Rok;
			result = result || isDirty_SyGoWy;
			result = result || isDirty_NaGoWy;
			result = result || isDirty_Opis;
			result = result || isDirty_Oper;
			result = result || isDirty_DataCzas;
		return result;
	}

	public virtual void ResetDirty() {
		isDirty_Rok = false;
		isDirty_SyGoWy = false;
		isDirty_NaGoWy = false;
		isDirty_Opis = false;
		isDirty_Oper = false;
		isDirty_DataCzas = false;
	}
	#endregion
	
	#region Operacje bazodanowe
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
	/// Builds a query from the stored fields, filter and order against the current, possibly
	/// redirected, table name.
	/// </summary>
	public virtual DataEngine GetSource() {
		DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return source;
	}

	
	public virtual int KeyCount() {
		return 2;
	}
	
	/// <summary>
	/// Key 1 is (Rok, SyGoWy) and key 2 is (Rok, NaGoWy). Any other number falls back to key 1.
	/// Passing false makes both columns descending.
	/// </summary>
	public virtual string GetKey(int keyNumber, bool normalOrder) {
		if (keyNumber == 1) {
			if (normalOrder) {
				return "Rok, SyGoWy";
			} else {
				return "Rok DESC, SyGoWy DESC";
			}
		} else if (keyNumber == 2) {
			if (normalOrder) {
				return "Rok, NaGoWy";
			} else {
				return "Rok DESC, NaGoWy DESC";
			}
		} else {
			if (normalOrder) {
				return "Rok, SyGoWy";
			} else {
				return "Rok DESC, SyGoWy DESC";
			}
		}
	}

	public virtual void CreateTable() {
		// The existence check gets the raw name as the parameter @TableName, while the CREATE
		// statement embeds the name made safe by MakeSafeName. The column list matches
		// GetStructure.
		DataEngine source = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyGoWy varchar(6) not null, NaGoWy varchar(30) not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
		source.AddKnown("TableName", SourceName);
		source.Execute();
	}

	public virtual bool HasIdentity() {
		// Returns true when either recorded key part is null. Write then inserts, otherwise it
		// updates.
		return identityRok == null || identitySyGoWy == null;
	}
	
	public virtual void Write() {
		if (HasIdentity()) { Insert(); } else { Update(); }
	}

	public virtual void Insert() {
		// Sends every column, dirty or not, then records the written key. Dirty flags are left as
		// they were.
		DataEngine source = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyGoWy, NaGoWy, Opis, Oper, DataCzas) VALUES (@Rok, @SyGoWy, @NaGoWy, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			source.AddKnown("Rok", (int)Rok);
			source.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy));
			source.AddKnown("NaGoWy", Storage.StringToDbString(NaGoWy));
			source.AddKnown("Opis", Storage.StringToDbString(Opis));
			source.AddKnown("Oper", Storage.StringToDbString(Oper));
			source.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
		source.InitSource();
		UpdateIdentity();
	}

	public virtual void Update() {
		DataEngine source = new DataEngine(databaseName);
		// With no recorded key, nothing is sent.
		if (identityRok == null || identitySyGoWy == null) { return; }
		StringBuilder updateStr = new StringBuilder();
		// Each dirty column adds a SET clause and a parameter, and is copied into the loaded
		// DataRowView when there is one. For example, with only Opis and Oper dirty the statement
		// becomes UPDATE … SET Opis=@Opis, Oper=@Oper WHERE Rok=@KeyRok AND SyGoWy=@KeySyGoWy.
		if (isDirty_Rok) {
			object writeRok = (int)Rok;
			source.AddKnown("Rok", writeRok);
			if (updateStr.Length > 0) { updateStr.Append(", "); }
			updateStr.Append("Rok=@Rok");
			if (dataRowView != null) { dataRowView["Rok"] = writeRok; }
		}
		if (isDirty_SyGoWy) {
			object writeSyGoWy = Storage.StringToDbString(SyGoWy);
			source.AddKnown("SyGoWy", writeSyGoWy);
			if (updateStr.Length > 0) { updateStr.Append(", "); }
			updateStr.Append("SyGoWy=@SyGoWy");
			if (dataRowView != null) { dataRowView["SyGoWy"] = writeSyGoWy; }
		}
		if (isDirty_NaGoWy) {
			object writeNaGoWy = Storage.StringToDbString(NaGoWy);
			source.AddKnown("NaGoWy", writeNaGoWy);
			if (updateStr.Length > 0) { updateStr.Append(", "); }
			updateStr.Append("NaGoWy=@NaGoWy");
			if (dataRowView != null) { dataRowView["NaGoWy"] = writeNaGoWy; }
		}
		if (isDirty_Opis) {
			object writeOpis = Storage.StringToDbString(Opis);
			source.AddKnown("Opis", writeOpis);
			if (updateStr.Length > 0) { updateStr.Append(", "); }
			updateStr.Append("Opis=@Opis");
			if (dataRowView != null) { dataRowView["Opis"] = writeOpis; }
		}
		if (isDirty_Oper) {
			object writeOper = Storage.StringToDbString(Oper);
			source.AddKnown("Oper", writeOper);
			if (updateStr.Length > 0) { updateStr.Append(", "); }
			updateStr.Append("Oper=@Oper");
			if (dataRowView != null) { dataRowView["Oper"] = writeOper; }
		}
		if (isDirty_DataCzas) {
			object writeDataCzas = Storage.DateToDbDate(DataCzas);
			source.AddKnown("DataCzas", writeDataCzas);
			if (updateStr.Length > 0) { updateStr.Append(", "); }
			updateStr.Append("DataCzas=@DataCzas");
			if (dataRowView != null) { dataRowView["DataCzas"] = writeDataCzas; }
		}
		// If nothing is dirty, no statement runs and the recorded key stays as it was.
		if (updateStr.Length > 0) {
			source.AddKnown("KeyRok", (int)identityRok.Value);
			source.AddKnown("KeySyGoWy", Storage.StringToDbString(identitySyGoWy));
			source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateStr + " WHERE Rok=@KeyRok AND SyGoWy=@KeySyGoWy");
			source.Execute();
			UpdateIdentity();
		}
	}

	public virtual void Delete() {
		DataEngine source = new DataEngine(databaseName);
		// Requires a recorded key. If identityRok is null, .Value throws InvalidOperationException
		// before any SQL is sent.
		source.AddKnown("KeyRok", (int)identityRok.Value);
		source.AddKnown("KeySyGoWy", Storage.StringToDbString(identitySyGoWy));
		source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyGoWy=@KeySyGoWy");
		// The recorded key and the dataRowView reference are kept after deletion. Call
		// ResetIdentity before reusing the object for a new row.
		source.Execute();
	}
	#endregion
}
}
