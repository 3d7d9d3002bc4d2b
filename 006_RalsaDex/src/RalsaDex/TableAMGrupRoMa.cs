/*
 * Maps one row of the AMGrupRoMa table in the FKSQL database to typed properties, tracks which
 * columns changed, and writes them back with parameterized SQL. Each property setter normalizes
 * its value, sets a per-column dirty flag and raises that column's update event only when the
 * value really changes. A row is loaded through the Read methods plus ReadIdentity, which
 * remembers the key (Rok, SyGrRoMaj) the row had in the database. Write then inserts when no key
 * is remembered, and otherwise updates only the dirty columns of the row matched on that
 * remembered key. The table name comes from a static stack shared by all instances, so SetSource
 * and ResetSource redirect every instance at once.
 */
using System;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Collections.Generic;

namespace RalsaDex {

	public class TableAMGrupRoMa : ISqlTable {
		//Fields
		public long field_Rok;
		public bool isDirty_Rok;
		/// <summary>
		/// This range text spans the Int32 bounds, which matches the int column in GetStructure and
		/// the (int) casts used when Rok is sent to the database.
		/// </summary>
		public string[] range_Rok = { "-2147483648-2147483647" };

		/// <summary>
		/// Initial values go through the same ZeroStr normalization as the setters, so a later
		/// assignment of the empty string compares equal and is not counted as a change.
		/// </summary>
		public string field_SyGrRoMaj = Language.ZeroStr("", format_SyGrRoMaj);
		public bool isDirty_SyGrRoMaj;

		public string field_NaGrRoMaj = Language.ZeroStr("", format_NaGrRoMaj);
		public bool isDirty_NaGrRoMaj;

		public string field_Opis = Language.ZeroStr("", format_Opis);
		public bool isDirty_Opis;

		/// <summary>
		/// Oper starts from a fixed text rather than empty, so a new row that is inserted without
		/// setting Oper still carries that default.
		/// </summary>
		public string field_Oper = Language.ZeroStr("AMOR", format_Oper);
		public bool isDirty_Oper;

		/// <summary>
		/// Each dirty flag starts false, so a new object reports IsDirty() == false until a
		/// property changes.
		/// </summary>
		public DateTime field_DataCzas = Dates.InitialDate;
		public bool isDirty_DataCzas;

		//Indexes
		private string whereFilter;
		/// <summary>
		/// These three strings stay null unless their Set methods are called, and they are used
		/// only by GetSource when it builds the DataEngine.
		/// </summary>
		private string fields;
		private string order;

		//Source
		private static string databaseName = "FKSQL";
		private static string origSourceName = "AMGrupRoMa";
		/// <summary>
		/// This list is static, so it is shared by every instance and works as a stack: the last
		/// pushed name wins until it is popped.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		//Formats
		private const string format_Rok = "N##########";
		private const string format_SyGrRoMaj = "XXXXXX";
		private const string format_NaGrRoMaj = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Oper = "XXXXXXXXXX";
		private const string format_DataCzas = "##/##/####";

		//Identity
		private DataRowView dataRowView = null;
		/// <summary>
		/// The remembered key is the row's key as it was last read or written. Update and Delete
		/// match on it, so a changed Rok or SyGrRoMaj still targets the original row. Either part
		/// being null means there is no stored row yet.
		/// </summary>
		private long? identityRok = null;
		private string identitySyGrRoMaj = null;

		//Events
		public event EventHandler eventUpdate_Rok;
		public event EventHandler eventUpdate_SyGrRoMaj;
		public event EventHandler eventUpdate_NaGrRoMaj;
		public event EventHandler eventUpdate_Opis;
		public event EventHandler eventUpdate_Oper;
		public event EventHandler eventUpdate_DataCzas;

		//Attributes
		private string SourceName {
			// The most recently pushed temporary source is used while any remain.
			get {
				if (tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				} else {
					return origSourceName;
				}
			}
		}

		private string SQLSafeSourceName {
			get {
				// The table name is concatenated into SQL text, so it passes through MakeSafeName;
				// column values are always sent as parameters instead.
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		public virtual string FormatRok {
			get {
				return format_Rok;
			}
		}

		public virtual long Rok {
			get {
				return field_Rok;
			}
			set {
				// The check means that assigning an equal value neither marks the column dirty nor
				// fires eventUpdate_Rok.
				if (field_Rok != value) {
					field_Rok = value;
					isDirty_Rok = true;
					if (eventUpdate_Rok != null) eventUpdate_Rok(this, null);
				}
			}
		}

		public virtual string Rok_String {
			get {
				return Language.Str(Rok, format_Rok);
			}
			set {
				// Text is parsed using the Rok format and checked against range_Rok before it goes
				// through the Rok setter, so change tracking and the event still apply.
				Rok = Language.ValLong(value, format_Rok, range_Rok, 0);
			}
		}

		public virtual string FormatSyGrRoMaj {
			get {
				return format_SyGrRoMaj;
			}
		}

		public virtual string SyGrRoMaj {
			get {
				return field_SyGrRoMaj;
			}
			set {
				// The comparison uses the normalized value. An input that normalizes to the
				// current value counts as no change, and the field always holds the normalized
				// form.
				if (field_SyGrRoMaj != Language.ZeroStr(value, format_SyGrRoMaj)) {
					field_SyGrRoMaj = Language.ZeroStr(value, format_SyGrRoMaj);
					isDirty_SyGrRoMaj = true;
					if (eventUpdate_SyGrRoMaj != null) eventUpdate_SyGrRoMaj(this, null);
				}
			}
		}

		public virtual string FormatNaGrRoMaj {
			get {
				return format_NaGrRoMaj;
			}
		}

		public virtual string NaGrRoMaj {
			get {
				return field_NaGrRoMaj;
			}
			set {
				if (field_NaGrRoMaj != Language.ZeroStr(value, format_NaGrRoMaj)) {
					field_NaGrRoMaj = Language.ZeroStr(value, format_NaGrRoMaj);
					isDirty_NaGrRoMaj = true;
					if (eventUpdate_NaGrRoMaj != null) eventUpdate_NaGrRoMaj(this, null);
				}
			}
		}

		public virtual string FormatOpis {
			get {
				return format_Opis;
			}
		}

		public virtual string Opis {
			get {
				return field_Opis;
			}
			set {
				if (field_Opis != Language.ZeroStr(value, format_Opis)) {
					field_Opis = Language.ZeroStr(value, format_Opis);
					isDirty_Opis = true;
					if (eventUpdate_Opis != null) eventUpdate_Opis(this, null);
				}
			}
		}

		public virtual string FormatOper {
			get {
				return format_Oper;
			}
		}

		public virtual string Oper {
			get {
				return field_Oper;
			}
			set {
				if (field_Oper != Language.ZeroStr(value, format_Oper)) {
					field_Oper = Language.ZeroStr(value, format_Oper);
					isDirty_Oper = true;
					if (eventUpdate_Oper != null) eventUpdate_Oper(this, null);
				}
			}
		}

		public virtual string FormatDataCzas {
			get {
				return format_DataCzas;
			}
		}

		public virtual DateTime DataCzas {
			get {
				return field_DataCzas;
			}
			set {
				if (field_DataCzas != value) {
					field_DataCzas = value;
					isDirty_DataCzas = true;
					if (eventUpdate_DataCzas != null) eventUpdate_DataCzas(this, null);
				}
			}
		}

		public virtual string DataCzas_String {
			get {
				return Language.Str(DataCzas, format_DataCzas);
			}
			set {
				// The text is parsed using the DataCzas format and then assigned through the
				// DataCzas setter.
				DataCzas = Language.DVal(value, format_DataCzas);
			}
		}

		//Identity support
		public virtual void ResetIdentity() {
			// Once the identity is cleared, HasIdentity returns true, so the next Write inserts
			// instead of updating, and Update no longer mirrors values into a row view.
			dataRowView = null;
			identityRok = null;
			identitySyGrRoMaj = null;
		}

		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			// Keeping the view lets Update copy written values back into the same row. The key
			// values are read straight from the row, not from the current properties.
			identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
			identitySyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
		}

		private void UpdateIdentity() {
			// This is called after a successful Insert or Update, so the key just written becomes
			// the one the next Update or Delete matches on.
			identityRok = field_Rok;
			identitySyGrRoMaj = field_SyGrRoMaj;
		}

		public virtual void ReadRok(DataRowView dataRowView) {
			// Each Read method assigns through the property setter, so loading a value that
			// differs from the current one marks the column dirty and fires its event. ResetDirty
			// clears these flags.
			Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
		}

		public virtual void ReadSyGrRoMaj(DataRowView dataRowView) {
			SyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
		}

		public virtual void ReadNaGrRoMaj(DataRowView dataRowView) {
			NaGrRoMaj = Storage.DbStringToString(dataRowView["NaGrRoMaj"]);
		}

		public virtual void ReadOpis(DataRowView dataRowView) {
			Opis = Storage.DbStringToString(dataRowView["Opis"]);
		}

		public virtual void ReadOper(DataRowView dataRowView) {
			Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}

		public virtual void ReadDataCzas(DataRowView dataRowView) {
			DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}

		public virtual object PrepareRok(decimal val) {
			// The explicit decimal-to-int conversion truncates toward zero (2023.9 becomes 2023)
			// and throws OverflowException outside the int range.
			return (int)val;
		}

		public virtual object PrepareRok(object val) {
			if (val == null) {
				return null;
			} else {
				// Null passes through as null. Any other value is converted to decimal first, so
				// every numeric type reaches the same int conversion.
				return PrepareRok(Storage.NumberToDecimal(val));
			}
		}

		public virtual object PrepareSyGrRoMaj(string val) {
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyGrRoMaj(object val) {
			if (val == null) {
				return null;
			} else {
				// A non-null value that is not a string makes this cast throw
				// InvalidCastException.
				return PrepareSyGrRoMaj((string)val);
			}
		}

		public virtual object PrepareNaGrRoMaj(string val) {
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNaGrRoMaj(object val) {
			if (val == null) {
				return null;
			} else {
				return PrepareNaGrRoMaj((string)val);
			}
		}

		public virtual object PrepareOpis(string val) {
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareOpis(object val) {
			if (val == null) {
				return null;
			} else {
				return PrepareOpis((string)val);
			}
		}

		public virtual object PrepareOper(string val) {
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareOper(object val) {
			if (val == null) {
				return null;
			} else {
				return PrepareOper((string)val);
			}
		}

		public virtual object PrepareDataCzas(DateTime val) {
			return Storage.DateToDbDate(val);
		}

		public virtual object PrepareDataCzas(object val) {
			if (val == null) {
				return null;
			} else {
				return PrepareDataCzas((DateTime)val);
			}
		}

		//Reflection support
		public virtual void RegisterRok(FieldStack reflect) {
			// Four accessors are registered: a getter and a setter through the property
			// (normalization, dirty flag, event), a raw setter that writes the field directly
			// without marking dirty or raising the event, and a dirty-flag reader.
			reflect.Register("Rok", "AMGrupRoMa", typeof(long), () => { return Rok; },
														  (val) => { Rok = (long)val; },
														  (val) => { field_Rok = (long)val; },
				 										  () => { return isDirty_Rok; });
		}

		public virtual void RegisterSyGrRoMaj(FieldStack reflect) {
			reflect.Register("SyGrRoMaj", "AMGrupRoMa", typeof(string), () => { return SyGrRoMaj; },
														  (val) => { SyGrRoMaj = (string)val; },
														  (val) => { field_SyGrRoMaj = (string)val; },
				 										  () => { return isDirty_SyGrRoMaj; });
		}

		public virtual void RegisterNaGrRoMaj(FieldStack reflect) {
			reflect.Register("NaGrRoMaj", "AMGrupRoMa", typeof(string), () => { return NaGrRoMaj; },
														  (val) => { NaGrRoMaj = (string)val; },
														  (val) => { field_NaGrRoMaj = (string)val; },
				 										  () => { return isDirty_NaGrRoMaj; });
		}

		public virtual void RegisterOpis(FieldStack reflect) {
			reflect.Register("Opis", "AMGrupRoMa", typeof(string), () => { return Opis; },
														  (val) => { Opis = (string)val; },
														  (val) => { field_Opis = (string)val; },
				 										  () => { return isDirty_Opis; });
		}

		public virtual void RegisterOper(FieldStack reflect) {
			reflect.Register("Oper", "AMGrupRoMa", typeof(string), () => { return Oper; },
														  (val) => { Oper = (string)val; },
														  (val) => { field_Oper = (string)val; },
				 										  () => { return isDirty_Oper; });
		}

		public virtual void RegisterDataCzas(FieldStack reflect) {
			reflect.Register("DataCzas", "AMGrupRoMa", typeof(DateTime), () => { return DataCzas; },
														  (val) => { DataCzas = (DateTime)val; },
														  (val) => { field_DataCzas = (DateTime)val; },
				 										  () => { return isDirty_DataCzas; });
		}

		//ISqlTable
		public virtual string GetName() {
			// This returns the base table name even while a temporary source is pushed, unlike the
			// SQL built by the other methods.
			return origSourceName;
		}

		public virtual string GetDatabase() {
			return databaseName;
		}

		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> fields = new List<SqlColumn>();
			// Each entry gives the column name, its SQL type, and a third name that is the same as
			// the column here.
			fields.Add(new SqlColumn("Rok", "int not null", "Rok"));
			fields.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
			fields.Add(new SqlColumn("NaGrRoMaj", "varchar(30) not null", "NaGrRoMaj"));
			fields.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			fields.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
			fields.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return fields;
		}

		public virtual bool IsDirty() {
			// This is true if at least one column's flag is set.
			bool result = false;
			result = result || isDirty_Rok;
			result = result || isDirty_SyGrRoMaj;
			result = result || isDirty_NaGrRoMaj;
			result = result || isDirty_Opis;
			result = result || isDirty_Oper;
			result = result || isDirty_DataCzas;
			return result;
		}

		public virtual void ResetDirty() {
			// Clearing the flags does not touch the values or the remembered identity. Neither
			// Insert nor Update calls this, so flags stay set after a write until the caller
			// resets them.
			isDirty_Rok = false;
			isDirty_SyGrRoMaj = false;
			isDirty_NaGrRoMaj = false;
			isDirty_Opis = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}

		public static void SetSource(string source) {
			// Each SetSource call should be matched by one ResetSource call, because the names
			// nest like a stack.
			tempSourceName.Add(source);
		}

		public static void ResetSource() {
			// With nothing pushed, Count - 1 is -1 and List.RemoveAt throws
			// ArgumentOutOfRangeException.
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
			// The current source name is used, so a pushed temporary name applies here too.
			DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return result;
		}

		public virtual void CreateTable() {
			// The existence check looks the table up by name through a parameter, while the CREATE
			// statement itself uses the safe-name form.
			DataEngine data = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyGrRoMaj varchar(6) not null, NaGrRoMaj varchar(30) not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
			// The parameter gets the raw name because it is compared as a value against
			// INFORMATION_SCHEMA, not placed in the SQL text.
			data.AddKnown("TableName", SourceName);
			data.Execute();
		}

		public virtual bool HasIdentity() {
			// The result is true when no complete key is remembered, meaning the object does not
			// yet refer to a stored row.
			return identityRok == null || identitySyGrRoMaj == null;
		}

		public virtual void Write() {
			// For example, after ResetIdentity the call goes to Insert; after ReadIdentity or a
			// first Insert, it goes to Update.
			if (HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}

		public virtual void Insert() {
			DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyGrRoMaj, NaGrRoMaj, Opis, Oper, DataCzas) VALUES (@Rok, @SyGrRoMaj, @NaGrRoMaj, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");

			// All six columns are written regardless of their dirty flags, because an insert needs
			// every non-null column.
			data.AddKnown("Rok", (int)Rok);
			data.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj));
			data.AddKnown("NaGrRoMaj", Storage.StringToDbString(NaGrRoMaj));
			data.AddKnown("Opis", Storage.StringToDbString(Opis));
			data.AddKnown("Oper", Storage.StringToDbString(Oper));
			data.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));

			// The statement, including the SELECT SCOPE_IDENTITY() suffix, is handed to InitSource
			// to run.
			data.InitSource();

			// After this, Write on the same object updates the row it just inserted instead of
			// inserting it again.
			UpdateIdentity();
		}

		public virtual void Update() {
			DataEngine data = new DataEngine(databaseName);

			// Without a remembered key the method returns silently, so changes are not written at
			// all.
			if (identityRok == null || identitySyGrRoMaj == null) {
				return;
			}

			StringBuilder updateStr = new StringBuilder();

			// Each dirty column adds one "col=@col" piece to the SET list, separated by commas. If
			// only Opis and Oper are dirty, for example, the SQL is "UPDATE <name> SET Opis=@Opis,
			// Oper=@Oper WHERE Rok=@KeyRok AND SyGrRoMaj=@KeySyGrRoMaj".
			if (isDirty_Rok) {
				object localVar = (int)Rok;
				data.AddKnown("Rok", localVar);
				if (updateStr.Length > 0) updateStr.Append(", ");
				updateStr.Append("Rok=@Rok");
				// The value is also copied into the remembered row view so that bound data shows
				// the change. This happens before the SQL runs.
				if (dataRowView != null) {
					dataRowView["Rok"] = localVar;
				}
			}

			if (isDirty_SyGrRoMaj) {
				object localVar = Storage.StringToDbString(SyGrRoMaj);
				data.AddKnown("SyGrRoMaj", localVar);
				if (updateStr.Length > 0) updateStr.Append(", ");
				updateStr.Append("SyGrRoMaj=@SyGrRoMaj");
				if (dataRowView != null) {
					dataRowView["SyGrRoMaj"] = localVar;
				}
			}

			if (isDirty_NaGrRoMaj) {
				object localVar = Storage.StringToDbString(NaGrRoMaj);
				data.AddKnown("NaGrRoMaj", localVar);
				if (updateStr.Length > 0) updateStr.Append(", ");
				updateStr.Append("NaGrRoMaj=@NaGrRoMaj");
				if (dataRowView != null) {
					dataRowView["NaGrRoMaj"] = localVar;
				}
			}

			if (isDirty_Opis) {
				object localVar = Storage.StringToDbString(Opis);
				data.AddKnown("Opis", localVar);
				if (updateStr.Length > 0) updateStr.Append(", ");
				updateStr.Append("Opis=@Opis");
				if (dataRowView != null) {
					dataRowView["Opis"] = localVar;
				}
			}

			if (isDirty_Oper) {
				object localVar = Storage.StringToDbString(Oper);
				data.AddKnown("Oper", localVar);
				if (updateStr.Length > 0) updateStr.Append(", ");
				updateStr.Append("Oper=@Oper");
				if (dataRowView != null) {
					dataRowView["Oper"] = localVar;
				}
			}

			if (isDirty_DataCzas) {
				object localVar = Storage.DateToDbDate(DataCzas);
				data.AddKnown("DataCzas", localVar);
				if (updateStr.Length > 0) updateStr.Append(", ");
				updateStr.Append("DataCzas=@DataCzas");
				if (dataRowView != null) {
					dataRowView["DataCzas"] = localVar;
				}
			}

			// When no column is dirty, no statement runs and the identity is left unchanged.
			if (updateStr.Length > 0) {
				// The Key-prefixed parameter names keep the old key values apart from the new Rok
				// and SyGrRoMaj values in the SET list.
				data.AddKnown("KeyRok", (int)identityRok.Value);
				data.AddKnown("KeySyGrRoMaj", Storage.StringToDbString(identitySyGrRoMaj));
				data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateStr.ToString() + " WHERE Rok=@KeyRok AND SyGrRoMaj=@KeySyGrRoMaj");
				data.Execute();
				// Moving the identity to the current values lets a later Update find the row after
				// a key column has changed.
				UpdateIdentity();
			}
		}

		public virtual void Delete() {
			DataEngine data = new DataEngine(databaseName);

			// The delete matches on the remembered key, not the current properties, and it leaves
			// the identity and the row view unchanged.
			data.AddKnown("KeyRok", (int)identityRok.Value);
			data.AddKnown("KeySyGrRoMaj", Storage.StringToDbString(identitySyGrRoMaj));
			data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyGrRoMaj=@KeySyGrRoMaj");
			data.Execute();
		}

		public virtual int KeyCount() {
			// This count matches the two orderings that GetKey names.
			return 2;
		}

		public virtual string GetKey(int keyNumber, bool normalOrder) {
			// Key 1 orders by Rok then SyGrRoMaj, and key 2 by Rok then NaGrRoMaj. When
			// normalOrder is false, both columns in the chosen key are descending.
			if (keyNumber == 1) {
				if (normalOrder) return "Rok, SyGrRoMaj"; else return "Rok DESC, SyGrRoMaj DESC";
			} else if (keyNumber == 2) {
				if (normalOrder) return "Rok, NaGrRoMaj"; else return "Rok DESC, NaGrRoMaj DESC";
			} else {
				// Any other key number, such as 0 or 3, falls back to the ordering of key 1.
				if (normalOrder) return "Rok, SyGrRoMaj"; else return "Rok DESC, SyGrRoMaj DESC";
			}
		}
	}
}
