/*
 * Maps one row of a SQL table, an identity key plus a single Symbol column, onto an object.
 * Callers load it from a DataRowView through ReadIdentity and ReadSymbol, change Symbol, then call
 * Write, which inserts when no key is held and otherwise updates only dirty columns. The table
 * name comes from a static stack shared by every instance, so SetSource and ResetSource calls
 * should be paired. Fields, filter and order set here are used only by GetSource.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
	public class TableROB_Symbol : ISqlTable {
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}

		public static void ResetSource() {
			// With no temporary name pushed, RemoveAt(-1) throws ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		private static string databaseName = @"INFRA_ROB";
		private static string origSourceName = @"a_rob18";

		/// <summary>
		/// While any temporary name is registered, the most recently added one is used in place of
		/// the original table name.
		/// </summary>
		private string SourceName { get { if (tempSourceName.Count > 0) { return tempSourceName[tempSourceName.Count - 1]; } else { return origSourceName; } } }
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

		private const string format_Symbol = @"XXXXXXXXXX";
		public string field_Symbol = Language.ZeroStr(@"", format_Symbol);

		private static List<string> tempSourceName = new List<string>();



		private string whereFilter;
		private string fields;
		private string order;

		private DataRowView dataRowView;
		private int identity;

		public virtual string FormatSymbol {
			get {
				return format_Symbol;
			}
		}

		public bool isDirty_Symbol;

		public virtual string Symbol {
			get {
				return field_Symbol;
			}
			set {
				// The incoming value is passed through ZeroStr before comparing, so assigning a
				// value that ends up equal to the stored one neither sets the dirty flag nor
				// raises the event.
				if(field_Symbol != Language.ZeroStr(value, format_Symbol)) {
					field_Symbol = Language.ZeroStr(value, format_Symbol);
					isDirty_Symbol = true;
					if (eventUpdate_Symbol != null) { eventUpdate_Symbol(this, null); }
				}
			}
		}

		public event EventHandler eventUpdate_Symbol;

		public virtual void ResetIdentity() {
			dataRowView = null;
			identity = 0;
		}

		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			// The key is taken from the first column, which matches id_num being listed first in
			// GetStructure.
			identity = (int)dataRowView[0];
		}

		public virtual void ReadSymbol(DataRowView dataRowView) {
			Symbol = Storage.DbStringToString(dataRowView[@"Symbol"]);
		}

		public virtual object PrepareSymbol(string val) {
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSymbol(object val) {
			if (val == null) { return null; }
			// A non-string argument makes the cast throw InvalidCastException.
			return PrepareSymbol((string)val);
		}

		/// <summary>
		/// The third delegate writes the field directly, skipping ZeroStr, the dirty flag and the
		/// update event.
		/// </summary>
		public virtual void RegisterSymbol(FieldStack reflect) {
			reflect.Register(
				@"Symbol",
				@"ROB Symbol",
				typeof(string),
				delegate() { return Symbol; },
				delegate(object val) { Symbol = (string)val; },
				delegate(object val) { field_Symbol = (string)val; },
				delegate() { return isDirty_Symbol; }
			);
		}

		/// <summary>
		/// Returns the original name even while a temporary source name is active.
		/// </summary>
		public virtual string GetName() { return origSourceName; }

		public virtual string GetDatabase() { return databaseName; }

		public virtual DataEngine GetSource() {
			DataEngine src = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return src;
		}



		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> sqlStructure = new List<SqlColumn>();
			sqlStructure.Add(new SqlColumn(@"id_num", @"int not null"));

			sqlStructure.Add(new SqlColumn(@"Symbol", "varchar(10) not null", @"Symbol"));

			return sqlStructure;
		}

		public virtual bool IsDirty() {
			bool ret = false;
			ret |= isDirty_Symbol;
			return ret;
		}

		public virtual void ResetDirty() {
			isDirty_Symbol = false;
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

		public virtual int KeyCount() {
			return 1;
		}

		/// <summary>
		/// Only one key exists, so any keyNumber other than 1 falls back to the same Symbol
		/// ordering.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			switch(keyNumber) {
				case 1:
					if (normalOrder) { return @"Symbol"; }
					return @"Symbol DESC";
				default:
					if (normalOrder) { return @"Symbol"; }
					return @"Symbol DESC";
			}
		}

		public virtual void CreateTable() {
			// The existence check binds the plain SourceName as a parameter, while the CREATE
			// statement uses the safe form of the name.
			DataEngine src = new DataEngine(databaseName, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + @" (id_num int IDENTITY(1,1), Symbol varchar(10) not null)");
			src.Add(@"TableName", SourceName);
			src.Execute();
		}

		/// <summary>
		/// Returns true when no row key is held, that is, identity is still zero, and Write inserts
		/// in that case.
		/// </summary>
		public virtual bool HasIdentity() { return identity == 0; }

		public virtual void Write() {
			if (HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}

		public virtual void Insert() {
			DataEngine src = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + @" (Symbol) VALUES (@Symbol); SELECT SCOPE_IDENTITY();");

			src.AddKnown(@"Symbol", Storage.StringToDbString(Symbol));

			src.InitSource();
			// SCOPE_IDENTITY yields the new id_num, and storing it makes later Write calls update
			// this row instead of inserting again.
			identity = src.ReadIdentity();
		}

		public virtual void Update() {
			DataEngine src = new DataEngine(databaseName);
			StringBuilder fields = new StringBuilder();

			if (isDirty_Symbol) {
				object val = Storage.StringToDbString(Symbol);
				src.AddKnown(@"Symbol", val);
				if (fields.Length > 0) { fields.Append(@", "); }
				fields.Append(@"Symbol=@Symbol");
				// Keeps the bound DataRowView in step with the saved value.
				if (dataRowView != null) dataRowView[@"Symbol"] = val;
			}
			// When no column is dirty, no statement is sent.
			if (fields.Length > 0) {
				src.Add(@"KeyIdentity", identity);
				src.SetSQL("UPDATE " + SQLSafeSourceName + @" SET " + fields + @" WHERE id_num=@KeyIdentity");
				src.Execute();
			}
		}

		public virtual void Delete() {
			DataEngine src = new DataEngine(databaseName);
			src.Add(@"KeyIdentity", identity);
			src.SetSQL("DELETE FROM " + SQLSafeSourceName + @" WHERE id_num=@KeyIdentity");
			src.Execute();
		}
	}
}
