/*
 * Maps rows of a one-column varchar(6) table in the INFRA_ROB database to an object whose only
 * value, SyRoUb, sits in a DataSySlownik wrapper. ReadIdentity stores the loaded row's key. Write
 * then runs Insert if no key is held, or Update, which rewrites the row found by the old key.
 * After a successful write, the key is refreshed from the wrapper's field_SySlownik. The table
 * name comes from a static stack shared by all instances, so SetSource and ResetSource redirect
 * every instance until the name is popped.
 */
using System.Data;
using System.Collections.Generic;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public class TableROB_RodzUbezp: ISqlTable
	{
		private static string databaseName = "INFRA_ROB";
		private static string origSourceName = "a_rob42";
		/// <summary>
		/// Static stack of override table names shared by all instances; the most recently pushed
		/// name is used, otherwise origSourceName.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		private string SourceName
		{
			get {
				if (tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				} else {
					return origSourceName;
				}
			}
		}
		/// <summary>
		/// Escaped name for splicing into SQL text, since a table name cannot be passed as a
		/// parameter.
		/// </summary>
		private string SQLSafeSourceName
		{
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		
		# region Data
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		private DataRowView dataRowView = null;
		/// <summary>
		/// Key of the row this object was read from or last wrote; null means no stored row is
		/// known, which makes Write insert.
		/// </summary>
		private string identitySyRoUb = null;
		
		#endregion
		
		# region Properties
		
			private DataSySlownik data_SyRoUb = new DataSySlownik();
			public virtual DataSySlownik SyRoUb
			{
				get {
					return data_SyRoUb;
				}
			}
		
		#endregion
		
		# region Identity
		
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			// Clearing both makes the next Write insert, and stops Update writing into the
			// previously loaded row view.
			identitySyRoUb = null;
		}
		
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identitySyRoUb = Storage.DbStringToString(dataRowView["SyRoUb"]);
		}
		
		private void UpdateIdentity()
		{
			// Takes the wrapper's field_SySlownik as the new key, so later Update and Delete
			// target the row under its saved value.
			identitySyRoUb = SyRoUb.field_SySlownik;
		}
		
		#endregion
		
		# region Columns
		
		public virtual void ReadSyRoUb(DataRowView dataRowView)
		{
			SyRoUb.SySlownik = Storage.DbStringToString(dataRowView["SyRoUb"]);
		}
		
		public virtual object PrepareSyRoUb(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyRoUb(object val)
		{
			// A null object passes through as null; any other value must be a string or the cast
			// throws InvalidCastException.
			if (val == null)
				return null;
			return PrepareSyRoUb((string)val);
		}
		
		#endregion
		
		# region Reflection
		
		/// <summary>
		/// Register all fields to be seen for generic methods.
		/// </summary>
		/// <param name="reflect">Database engine.</param>
		public virtual void RegisterSyRoUb(FieldStack reflect)
		{
			// Registers the column name, a label and its type, then delegates for the getter,
			// setter, raw-field setter and dirty check.
			reflect.Register("SyRoUb","ROB RodzUbezp",typeof(string),
				delegate () {
					return SyRoUb.SySlownik;
				}
				,
				delegate(object val) {
					SyRoUb.SySlownik = (string)val;
				}
				,
delegate(object val) {
					SyRoUb.field_SySlownik = (string)val;
				}
				,
				delegate () {
					return SyRoUb.isDirty_SySlownik;
				}
			);
		}
		
		#endregion
		
		# region Modelling
		
		public virtual string GetName()
		{
			// Returns the base name even while SetSource has an override pushed.
			return origSourceName;
		}
		
		public virtual string GetDatabase()
		{
			return databaseName;
		}

		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> result = new List<SqlColumn>();
			result.Add(new SqlColumn("SyRoUb", "varchar(6) not null", "SyRoUb"));
			return result;
		}
		
		#endregion
		
		# region Transfer
		
		public virtual bool IsDirty()
		{
			bool result = false;
			result = result || SyRoUb.isDirty_SySlownik;
			return result;
		}
		
		public virtual void ResetDirty()
		{
			SyRoUb.isDirty_SySlownik = false;
		}
		
		#endregion
		
		# region Sources, filters
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		
		public static void ResetSource()
		{
			// Each call must match an earlier SetSource: on an empty stack RemoveAt(-1) throws
			// ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}
	
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}
		
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}
		
		public virtual DataEngine GetSource()
		{
			DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return result;
		}
		
		#endregion
		
		# region Keys 
		
		public virtual int KeyCount()
		{
			return 1;
		}
		
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Only one key exists, so every keyNumber yields SyRoUb; for example GetKey(3, false)
			// returns "SyRoUb DESC".
			switch (keyNumber)
			{
				case 1:
					if (normalOrder)
						return "SyRoUb";
					else
						return "SyRoUb DESC";
				default:
					if (normalOrder)
						return "SyRoUb";
					else
						return "SyRoUb DESC";
			}
		}
		
		#endregion
		
		# region General Operations

		public virtual void CreateTable()
		{
			// The existence check receives the raw name as the TableName parameter, while CREATE
			// TABLE uses the escaped name.
			DataEngine connection = new DataEngine(databaseName, "" +
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " " +
				"(SyRoUb varchar(6) not null)");
			connection.AddKnown("TableName", SourceName);
			connection.Execute();
		}
		
		public virtual bool HasIdentity()
		{
			// True when no key is held, meaning the object was never read from a row or was reset.
			return identitySyRoUb == null;
		}
		
		public virtual void Write() 
		{
			if (HasIdentity()) 
				Insert();
			else 
				Update();
		}

		public virtual void Insert()
		{
			DataEngine connection = new DataEngine(databaseName, 
				"INSERT INTO " + SQLSafeSourceName + " (SyRoUb) " +
				"VALUES (@SyRoUb); " +
				"SELECT SCOPE_IDENTITY();");
			connection.AddKnown("SyRoUb",Storage.StringToDbString(SyRoUb.SySlownik));
			connection.InitSource();
			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine connection = new DataEngine(databaseName);
			if (identitySyRoUb == null)
				return;
			
			StringBuilder sqlCommand = new StringBuilder();
			
			// Only a dirty value goes into the SET list; with nothing dirty, no SQL runs and the
			// key is kept.
			if (SyRoUb.isDirty_SySlownik)
			{
				object valueToSave = Storage.StringToDbString(SyRoUb.SySlownik);
				connection.AddKnown("SyRoUb", valueToSave);
				if (sqlCommand.Length > 0)
					sqlCommand.Append(", ");
				sqlCommand.Append("SyRoUb=@SyRoUb");
				// Copies the new value into the loaded row view so it stays in step with the
				// table.
				if (dataRowView != null)
					dataRowView["SyRoUb"] = valueToSave;
			}
			
			if (sqlCommand.Length > 0) {
				// The row is matched by the old key, so a value can change: key "AB" with new
				// value "CD" sets SyRoUb to "CD" where SyRoUb is "AB".
				connection.AddKnown("KeySyRoUb",Storage.StringToDbString(identitySyRoUb));
				connection.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sqlCommand + " WHERE SyRoUb=@KeySyRoUb");
				connection.Execute();
				UpdateIdentity();
			}
		}

		public virtual void Delete()
		{
			DataEngine connection = new DataEngine(databaseName);
			// Deletes by the held key, not by the current unsaved value.
			connection.AddKnown("KeySyRoUb",Storage.StringToDbString(identitySyRoUb));
			connection.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE SyRoUb=@KeySyRoUb");
			connection.Execute();
		}
		#endregion
	}
}
