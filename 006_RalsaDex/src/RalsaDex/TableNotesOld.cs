/*
 * Maps one row of the "notes" table in the AmorSQL database to an object with three fields, and
 * reads, inserts, updates and deletes that row through DataEngine. Property setters normalize
 * values with Language.ZeroStr, mark the field dirty and raise its update event, and Update writes
 * only dirty columns. The row's stored key pair is kept apart from the editable fields:
 * ReadIdentity or Insert captures it, Update and Delete target rows by it, and Write chooses
 * Insert or Update by whether it is set. The static source stack is shared by every instance, so
 * SetSource and ResetSource calls must pair.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Data;
using System.Data.SqlClient;

namespace RalsaDex {
	public class TableNotesOld: ISqlTable {
		/// <summary>
		/// Format masks passed to the Language helpers. The field initializers run the empty string
		/// through ZeroStr with these masks, so a new object starts with normalized values rather
		/// than null.
		/// </summary>
		private const string format_Klucz20 = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_Indeks = "#####";
		private const string format_LiniaOpisu = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		private static string databaseName = "AmorSQL";
		private static string origSourceName = "notes";
		/// <summary>
		/// Static, so an override pushed by SetSource applies to every instance until it is popped.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// SetSource pushes to this list and its newest entry is read, so nested SetSource
		/// calls use the innermost override until ResetSource pops it.
		/// </summary>
		private string SourceName { get { if(tempSourceName.Count > 0) { return tempSourceName[tempSourceName.Count - 1]; } return origSourceName; } }
		/// <summary>
		/// Used wherever the name is spliced into SQL text; the raw SourceName is only passed as a
		/// parameter value or used in the constraint name.
		/// </summary>
		private string SQLSafeSourceName { get { return KMPRuntime.Database.DataEngine.MakeSafeName(this.SourceName); } }

		/// <summary>
		/// Query settings read only by GetSource; each stays null unless its Set method was called.
		/// </summary>
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		/// <summary>
		/// Row last given to ReadIdentity; Update copies the values it writes back into it, so a
		/// bound view matches the database.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// Key pair as stored in the database, kept apart from the editable fields so that key
		/// edits can still locate the old row.
		/// </summary>
		private string identityKlucz20 = null;
		private int? identityIndeks = null;

		public string field_Klucz20 = Language.ZeroStr("", format_Klucz20);
		public bool isDirty_Klucz20 = false;
		public virtual string FormatKlucz20 { get { return format_Klucz20; } }
		public virtual string Klucz20 {
			get { return field_Klucz20; }
			set {
				// The comparison uses the normalized value, so assigning a value that normalizes
				// to the current one sets no dirty flag and raises no event.
				if(field_Klucz20 != Language.ZeroStr(value, format_Klucz20)) {
					field_Klucz20 = Language.ZeroStr(value, format_Klucz20);
					isDirty_Klucz20 = true;
					if(eventUpdate_Klucz20 != null) { eventUpdate_Klucz20(this, null); }
				}
			}
		}
		public event EventHandler eventUpdate_Klucz20;

		public int field_Indeks = 0;
		public bool isDirty_Indeks = false;
		public virtual string FormatIndeks { get { return format_Indeks; } }
		public virtual int Indeks {
			get { return field_Indeks; }
			set {
				if(field_Indeks != value) {
					field_Indeks = value;
					isDirty_Indeks = true;
					if(eventUpdate_Indeks != null) { eventUpdate_Indeks(this, null); }
				}
			}
		}
		public event EventHandler eventUpdate_Indeks;
		/// <summary>
		/// Text form of Indeks using the "#####" mask. On set, the text is parsed with
		/// Language.ValInt and goes through the Indeks setter, so dirty tracking still applies.
		/// </summary>
		public virtual string Indeks_String {
			get { return Language.Str(Indeks, format_Indeks); }
			set { Indeks = Language.ValInt(value, format_Indeks); }
		}

		public string field_LiniaOpisu = Language.ZeroStr("", format_LiniaOpisu);
		public bool isDirty_LiniaOpisu = false;
		public virtual string FormatLiniaOpisu { get { return format_LiniaOpisu; } }
		public virtual string LiniaOpisu {
			get { return field_LiniaOpisu; }
			set {
				if(field_LiniaOpisu != Language.ZeroStr(value, format_LiniaOpisu)) {
					field_LiniaOpisu = Language.ZeroStr(value, format_LiniaOpisu);
					isDirty_LiniaOpisu = true;
					if(eventUpdate_LiniaOpisu != null) { eventUpdate_LiniaOpisu(this, null); }
				}
			}
		}
		public event EventHandler eventUpdate_LiniaOpisu;


		public virtual void ResetIdentity() {
			dataRowView = null;
			identityKlucz20 = null;
			identityIndeks = null;
		}
		/// <summary>
		/// Captures only the identity and the row; field values are loaded separately by the Read
		/// methods below.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			identityKlucz20 = Storage.DbStringToString(dataRowView["Klucz20"]);
			identityIndeks = (int?)Storage.DbStringToDecimal((string)dataRowView["Indeks"]);
		}
		private void UpdateIdentity() {
			identityKlucz20 = field_Klucz20;
			identityIndeks = (int?)field_Indeks;
		}
		/// <summary>
		/// These go through the property setters, so loading a value that differs from the current
		/// one marks the field dirty; call ResetDirty afterwards to start clean.
		/// </summary>
		public virtual void ReadKlucz20(DataRowView dataRowView) {
			Klucz20 = Storage.DbStringToString(dataRowView["Klucz20"]);
		}
		public virtual void ReadIndeks(DataRowView dataRowView) {
			Indeks = (int)Storage.DbStringToDecimal((string)dataRowView["Indeks"]);
		}
		public virtual void ReadLiniaOpisu(DataRowView dataRowView) {
			LiniaOpisu = Storage.DbStringToString(dataRowView["LiniaOpisu"]);
		}


		public virtual object PrepareKlucz20(string val) {
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// Null passes through as null; any other value must be a string or the cast throws.
		/// </summary>
		public virtual object PrepareKlucz20(object val) {
			if(val == null) { return null; }
			return PrepareKlucz20((string)val);
		}
		public virtual object PrepareIndeks(decimal val) {
			return Storage.DecimalToDbString(val);
		}
		/// <summary>
		/// Null stays null; other values are converted with Storage.NumberToDecimal before the
		/// decimal overload runs.
		/// </summary>
		public virtual object PrepareIndeks(object val) {
			if(val == null) { return null; }
			return PrepareIndeks(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareLiniaOpisu(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareLiniaOpisu(object val) {
			if(val == null) { return null; }
			return PrepareLiniaOpisu((string)val);
		}


		/// <summary>
		/// Registers a getter, a property setter that tracks dirtiness and raises the event, a raw
		/// setter that writes the backing field with neither effect, and the dirty check.
		/// </summary>
		public virtual void RegisterKlucz20(FieldStack reflect) {
			reflect.Register("Klucz20", "NotesOld", typeof(string), delegate() { return this.Klucz20; }, delegate(object val) { this.Klucz20 = (string)val; }, delegate(object val) { this.field_Klucz20 = (string)val; }, delegate() { return isDirty_Klucz20; });
		}
		public virtual void RegisterIndeks(FieldStack reflect) {
			reflect.Register("Indeks", "NotesOld", typeof(int), delegate() { return this.Indeks; }, delegate(object val) { this.Indeks = (int)val; }, delegate(object val) { this.field_Indeks = (int)val; }, delegate() { return isDirty_Indeks; });
		}
		public virtual void RegisterLiniaOpisu(FieldStack reflect) {
			reflect.Register("LiniaOpisu", "NotesOld", typeof(string), delegate() { return this.LiniaOpisu; }, delegate(object val) { this.LiniaOpisu = (string)val; }, delegate(object val) { this.field_LiniaOpisu = (string)val; }, delegate() { return isDirty_LiniaOpisu; });
		}


		/// <summary>
		/// Returns the base name even while SetSource has an override pushed.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}
		public virtual string GetDatabase() {
			return databaseName;
		}
		/// <summary>
		/// Must agree with the column lists in CreateTable and Insert, which spell the columns out
		/// separately.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> ret = new List<SqlColumn>();
			ret.Add(new SqlColumn("Klucz20", "varchar(20) not null", "Klucz20"));
			ret.Add(new SqlColumn("Indeks", "varchar(4) not null", "Indeks"));
			ret.Add(new SqlColumn("LiniaOpisu", "varchar(80) not null", "LiniaOpisu"));
			return ret;
		}
		/// <summary>
		/// True as soon as any one of the three flags is set.
		/// </summary>
		public virtual bool IsDirty() {
			bool ret = false;
			ret = ret || isDirty_Klucz20;
			ret = ret || isDirty_Indeks;
			ret = ret || isDirty_LiniaOpisu;
			return ret;
		}
		public virtual void ResetDirty() {
			isDirty_Klucz20 = false;
			isDirty_Indeks = false;
			isDirty_LiniaOpisu = false;
		}

		/// <summary>
		/// Each call must be matched by a ResetSource; ResetSource on an empty stack throws
		/// ArgumentOutOfRangeException from List.RemoveAt.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		public static void ResetSource() {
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
			DataEngine ret = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return ret;
		}

		public virtual int KeyCount() {
			return 2;
		}
		/// <summary>
		/// Key 1 sorts both columns ascending and key 2 sorts them descending; normalOrder false
		/// swaps the two, so GetKey(2, false) gives "Klucz20, Indeks". Any other number, such as 3,
		/// behaves like key 1.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			if(keyNumber == 1) {
				if(normalOrder) { return "Klucz20, Indeks"; } else { return "Klucz20 DESC, Indeks DESC"; }
			}
			else if(keyNumber == 2) {
				if(normalOrder) { return "Klucz20 DESC, Indeks DESC"; } else { return "Klucz20, Indeks"; }
			}
			if(normalOrder) { return "Klucz20, Indeks"; } else { return "Klucz20 DESC, Indeks DESC"; }
		}


		/// <summary>
		/// Creates the table if it is missing, then adds a clustered primary key on GetKey(1, true)
		/// unless the table already has one.
		/// </summary>
		public virtual void CreateTable() {
			DataEngine engine = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Klucz20 varchar(20) not null, Indeks varchar(4) not null, LiniaOpisu varchar(80) not null)");
			engine.AddKnown("TableName", this.SourceName);
			engine.Execute();
			bool addKey = true;
			// A subclass that declares a field named "identity" suppresses the key. The database
			// name check and KeyCount are two further ways to skip it.
			if(GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null) { addKey = false; }
			if(addKey && databaseName != "INFRA_ROB" && this.KeyCount() > 0) {
				engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + this.SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				engine.Execute();
			}
		}


		/// <summary>
		/// True when either key part is missing, which means the object has no database row yet, so
		/// Write inserts.
		/// </summary>
		public virtual bool HasIdentity() {
			return((identityKlucz20 == null) || (identityIndeks == null));
		}
		/// <summary>
		/// Trace: a new object has a null identity, so the first Write inserts. Insert then
		/// captures the identity, so the next Write updates.
		/// </summary>
		public virtual void Write() {
			if(HasIdentity()) {
				Insert();
			}
			else {
				Update();
			}
		}
		public virtual void Insert() {
			DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Klucz20, Indeks, LiniaOpisu) VALUES (@Klucz20, @Indeks, @LiniaOpisu); SELECT SCOPE_IDENTITY();");
			engine.AddKnown("Klucz20", Storage.StringToDbString(Klucz20));
			engine.AddKnown("Indeks", Storage.DecimalToDbString((decimal)Indeks));
			engine.AddKnown("LiniaOpisu", Storage.StringToDbString(LiniaOpisu));
			// InitSource runs the batch. Afterwards the current field values become the identity
			// for later Update or Delete calls.
			engine.InitSource();
			UpdateIdentity();
		}
		public virtual void Update() {
			DataEngine engine = new DataEngine(databaseName);
			// Without an identity there is no row to target, so nothing is written.
			if((identityKlucz20 == null) || (identityIndeks == null)) { return; }
			StringBuilder updateString = new StringBuilder();
			// Each dirty field adds one assignment, separated by commas; with Klucz20 and
			// LiniaOpisu dirty the clause is "Klucz20=@Klucz20, LiniaOpisu=@LiniaOpisu". Dirty
			// flags are not cleared here, so a second call rewrites the same columns unless
			// ResetDirty runs in between.
			if(isDirty_Klucz20) {
				object Klucz20 = Storage.StringToDbString(this.Klucz20);
				engine.AddKnown("Klucz20", Klucz20);
				if(updateString.Length > 0) { updateString.Append(", "); }
				updateString.Append("Klucz20=@Klucz20");
				if(dataRowView != null) { dataRowView["Klucz20"] = Klucz20; }
			}
			if(isDirty_Indeks) {
				object Indeks = Storage.DecimalToDbString((decimal)this.Indeks);
				engine.AddKnown("Indeks", Indeks);
				if(updateString.Length > 0) { updateString.Append(", "); }
				updateString.Append("Indeks=@Indeks");
				if(dataRowView != null) { dataRowView["Indeks"] = Indeks; }
			}
			if(isDirty_LiniaOpisu) {
				object LiniaOpisu = Storage.StringToDbString(this.LiniaOpisu);
				engine.AddKnown("LiniaOpisu", LiniaOpisu);
				if(updateString.Length > 0) { updateString.Append(", "); }
				updateString.Append("LiniaOpisu=@LiniaOpisu");
				if(dataRowView != null) { dataRowView["LiniaOpisu"] = LiniaOpisu; }
			}
			// Key parameters come from the identity captured at read, insert or last update, so renaming
			// Klucz20 or Indeks updates the old row rather than looking for the new key.
			if(updateString.Length > 0) {
				engine.AddKnown("KeyKlucz20", Storage.StringToDbString(identityKlucz20));
				engine.AddKnown("KeyIndeks", Storage.DecimalToDbString((decimal)identityIndeks.Value));
				engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateString + " WHERE Klucz20=@KeyKlucz20 AND Indeks=@KeyIndeks");
				engine.Execute();
				// Moves the identity to the values just written, so a changed key becomes the
				// target of the next Update or Delete.
				UpdateIdentity();
			}
		}
		/// <summary>
		/// Requires an identity: identityIndeks.Value throws InvalidOperationException when it is
		/// null. The object's fields, identity and cached row are left unchanged.
		/// </summary>
		public virtual void Delete() {
			DataEngine engine = new DataEngine(databaseName);
			engine.AddKnown("KeyKlucz20", Storage.StringToDbString(identityKlucz20));
			engine.AddKnown("KeyIndeks", Storage.DecimalToDbString((decimal)identityIndeks.Value));
			engine.SetSQL("DELETE FROM " + this.SQLSafeSourceName + " WHERE Klucz20=@KeyKlucz20 AND Indeks=@KeyIndeks");
			engine.Execute();
		}
	}
}
