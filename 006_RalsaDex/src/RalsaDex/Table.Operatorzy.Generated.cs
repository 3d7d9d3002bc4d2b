/*
 * Maps rows of the a_rob41 table in the INFRA_ROB database to an object with two string columns:
 * Operator, held in a DataOperator, and Nazwa, held here. Rows come in through ReadIdentity and
 * the Read methods, and edits go through property setters that set per-field dirty flags. Write
 * then either inserts the row or issues an UPDATE that holds only the dirty columns, keyed by the
 * Operator value captured when the row was loaded. A static stack of source names lets callers
 * point every instance at another table between SetSource and ResetSource.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Runtime.CompilerServices;

using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
	public class TableOperatorzy : ISqlTable {
		
		
		private const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		// Format and zero constructors
		private DataOperator data_Operator = new DataOperator();
		public string field_Nazwa = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		// Table database information
		private static string databaseName = "INFRA_ROB";
		private static string origSourceName = "a_rob41";
		private static List<string> tempSourceName = new List<string>();
		private string SourceName
		{
			get
			{
				// The source name is static, so it is shared by every instance. While any override
				// is pushed, the most recent one is used; otherwise the original table name is used.
				return (tempSourceName.Count > 0) ? tempSourceName[tempSourceName.Count - 1] : origSourceName;
			}
		}

		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		// Field access
		public virtual DataOperator Operator
		{
			get
			{
				return data_Operator;
			}
		}
		public virtual string FormatNazwa
		{
			get
			{
				return format_Nazwa;
			}
		}
		public virtual string Nazwa
		{
			get
			{
				return field_Nazwa;
			}
			set
			{
				// Comparing against the ZeroStr result means an assignment that ends up equal to
				// the current field sets no flag and raises no event; only a real change marks
				// Nazwa dirty and notifies subscribers.
				if (this.field_Nazwa != KMPRuntime.Lang.Language.ZeroStr(value, format_Nazwa))
				{
					this.field_Nazwa = KMPRuntime.Lang.Language.ZeroStr(value, format_Nazwa);
					this.isDirty_Nazwa = true;
					if (nazwaUpdated != null) nazwaUpdated(this, null);
				}
			}
		}
		
		
		// Records
		public bool isDirty_Nazwa = false;		
		
		// Events
		private EventHandler nazwaUpdated = null;
		public event EventHandler eventUpdate_Nazwa
		{
			// Synchronized locks the instance during add and remove, so concurrent subscriptions
			// do not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { nazwaUpdated += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { nazwaUpdated -= value; }
		}
		
		// Load identity and read values
		private string identityOperator = null;		
		
		private System.Data.DataRowView dataRowView = null;
		// Load identity
		public virtual void ResetIdentity()
		{
			this.dataRowView = null;
			this.identityOperator = null;			
		}

		/// <summary>
		/// Keeps the row so Update can write changed values back into it, and captures the stored
		/// Operator as the key that later UPDATE and DELETE statements match on; field values are
		/// loaded separately by ReadOperator and ReadNazwa.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityOperator = Storage.DbStringToString(dataRowView["Operator"]);			
		}
		private void UpdateIdentity()
		{
			// Runs after an insert or update so that the next Update or Delete targets the row by
			// its current key value.
			this.identityOperator = this.Operator.field_Operator;			
		}

		// Read values
		public virtual void ReadOperator(DataRowView dataRowView)
		{
			Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);
		}
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			// Goes through the property setter, so loading a value that differs from the current
			// one marks Nazwa dirty; call ResetDirty after loading if the object should start
			// clean.
			Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
		}

		// Convert field values to database values
		public virtual object PrepareOperator(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOperator(object val)
		{
			if (val == null) return null;
			return PrepareOperator((string)val);
		}
		public virtual object PrepareNazwa(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNazwa(object val)
		{
			if (val == null) return null;
			return PrepareNazwa((string)val);
		}

		// Reflection
		public virtual void RegisterOperator(FieldStack reflect)
		{
			// Registers, in order, a getter, a setter, a raw setter that bypasses dirty tracking
			// and event raising, and a dirty-flag reader.
			reflect.Register("Operator", "Operatorzy", typeof(string),
				delegate() {
					return Operator.Operator;
				},
				delegate(object val) {
					Operator.Operator = (string)val;
				},
				delegate(object val) {
					Operator.field_Operator = (string)val;
				},
				delegate() {
					return Operator.isDirty_Operator;
				}
			);
		}
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", "Operatorzy", typeof(string),
				delegate() {
					return Nazwa;
				},
				delegate(object val) {
					Nazwa = (string)val;
				},
				delegate(object val) {
					field_Nazwa = (string)val;
				},
				delegate() {
					return isDirty_Nazwa;
				}
			);
		}
		
		// Database connectivity and metadata
		public virtual string GetName()
		{
			// Returns the original name even while an override is pushed, unlike the SQL
			// statements, which use SourceName.
			return origSourceName;
		}
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> columns = new List<SqlColumn>();
			columns.Add(new SqlColumn("Operator", "varchar(10) not null", "Operator"));
			columns.Add(new SqlColumn("Nazwa", "varchar(30) not null", "Nazwa"));
			return columns;
		}
		public virtual bool IsDirty()
		{
			bool dirty = false;
			dirty |= Operator.isDirty_Operator;
			dirty |= isDirty_Nazwa;			
			return dirty;
		}
		public virtual void ResetDirty()
		{
			Operator.isDirty_Operator = false;
			isDirty_Nazwa = false;
			
		}
		/// <summary>
		/// Every instance reads and writes the pushed table until the matching ResetSource pops it.
		/// Calls must nest in pairs, since RemoveAt on an empty list throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		
		// Loading
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		public virtual void SetFields(string fields) {
			this.fields = fields;
		}
		public virtual void SetOrder(string order) {
			this.order = order;
		}
		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter = whereFilter;
		}
		public virtual DataEngine GetSource()
		{
			DataEngine de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return de;
		}

		public virtual int KeyCount()
		{
			return 1;
		}
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Only one key exists, so every keyNumber yields the same clause; for example,
			// GetKey(1, false) and GetKey(7, false) both return "Operator DESC".
			switch (keyNumber) {
			case 1:
				if (normalOrder) return string.Concat("Operator");
				else return string.Concat("Operator DESC");
			default:
				if (normalOrder) return string.Concat("Operator");
				else return string.Concat("Operator DESC");
			}
		}

		
		// Writing
		public virtual void CreateTable()
		{
			// The existence check embeds the raw name as a string literal, doubling single quotes
			// so o'x becomes 'o''x', while CREATE TABLE uses the MakeSafeName form; the column
			// definitions match GetStructure.
			DataEngine de = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? "").Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (Operator varchar(10) not null, Nazwa varchar(30) not null)");
			de.Execute();
		}

		public virtual bool HasIdentity()
		{
			return (identityOperator == null);	
		}
		public virtual void Write()
		{
			// A null identityOperator, meaning no row was read or inserted since construction or
			// the last ResetIdentity, makes HasIdentity return true and leads to Insert; otherwise
			// Update runs.
			if (HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}
		public virtual void Insert()
		{
			DataEngine de = new DataEngine(databaseName, 
				"INSERT INTO " + SQLSafeSourceName + " (Operator, Nazwa) VALUES (@Operator, @Nazwa); SELECT SCOPE_IDENTITY();"
			);
			de.AddKnown("Operator", Storage.StringToDbString(this.Operator.Operator));
			de.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa));
			de.InitSource();
			// The current Operator becomes the identity after the insert, so a second Write on the
			// same object updates rather than inserting again.
			UpdateIdentity();
		}
		public virtual void Update()
		{
			DataEngine de = new DataEngine(databaseName);
			// Without a loaded key there is no row to match, so the method returns without doing
			// anything.
			if (identityOperator == null) return;
			StringBuilder sqlQuery = new StringBuilder();
			if (this.Operator.isDirty_Operator)
			{
				object resultOperator = Storage.StringToDbString(this.Operator.Operator);
				de.AddKnown("Operator", resultOperator);
				if (sqlQuery.Length > 0) {sqlQuery.Append(", ");}
				sqlQuery.Append("Operator=@Operator");
				// Keeps a bound DataRowView showing the value just written.
				if (this.dataRowView != null) {
					this.dataRowView["Operator"] = resultOperator;
				}
			}
			if (isDirty_Nazwa)
			{
				object resultNazwa = Storage.StringToDbString(this.Nazwa);
				de.AddKnown("Nazwa", resultNazwa);
				if (sqlQuery.Length > 0) {sqlQuery.Append(", ");}
				sqlQuery.Append("Nazwa=@Nazwa");
				if (this.dataRowView != null) {
					this.dataRowView["Nazwa"] = resultNazwa;
				}
			}
			// Only dirty columns are written; for example, with just Nazwa dirty the statement is
			// UPDATE <table> SET Nazwa=@Nazwa WHERE Operator=@KeyOperator. The key parameter holds
			// the previously loaded Operator, so changing the key column still finds the row, and
			// UpdateIdentity then adopts the new value. Dirty flags stay set until ResetDirty is
			// called.
			if (sqlQuery.Length > 0)
			{
				de.AddKnown("KeyOperator", Storage.StringToDbString(identityOperator));
				de.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sqlQuery + " WHERE Operator=@KeyOperator");
				de.Execute();
				UpdateIdentity();
			}
		}
		public virtual void Delete()
		{
			DataEngine de = new DataEngine(databaseName);
			// Matches the row by the loaded identity, not by the current, possibly edited,
			// Operator value.
			de.AddKnown("KeyOperator", Storage.StringToDbString(identityOperator));
			de.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Operator=@KeyOperator");
			de.Execute();
		}
		
	}
}
