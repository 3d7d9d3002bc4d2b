/*
 * Maps rows of a two-column table (KRST int, NrInw varchar(10)) in the INFRA_ROB database and
 * reads and writes them through DataEngine. ReadIdentity records the key pair of a loaded row.
 * Update and Delete use that pair in their WHERE clauses, and ResetIdentity clears it so that
 * Write inserts instead. KRST and NrInw values live in holder objects whose dirty flags decide
 * which columns Update writes. A static stack of source names can send every instance to another
 * physical table for a while.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public class TableROB_Opcje : ISqlTable
	{
		/// <summary>
		/// Passed unchanged to the DataEngine built by GetSource; each is null until its setter is
		/// called.
		/// </summary>
		private string whereFilter;

		private string fields;

		private string order;

		private static string databaseName = "INFRA_ROB";

		private static string origSourceName = "a_rob37";

		/// <summary>
		/// Shared by all instances; SetSource pushes and ResetSource pops, and the last entry is
		/// read, so a nested SetSource takes effect until its ResetSource.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		private string SourceName
		{
			get
			{ 
				// A blank name (no range chosen, so no work file named) leaves the table's own name.
				if (tempSourceName.Count > 0 && tempSourceName[tempSourceName.Count - 1] != "")
					return tempSourceName[tempSourceName.Count - 1];
				else
					return origSourceName;				
			}
		}

		private string SQLSafeSourceName
		{
			get
			{ 
				// The escaped name is pasted into SQL text, while CreateTable passes the raw
				// SourceName as a parameter.
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// Row given to ReadIdentity; Update copies written values back into it so the view matches
		/// the database.
		/// </summary>
		private DataRowView dataRowView;

		private DataKRST data_KRST = new DataKRST();

		public virtual DataKRST KRST
		{
			get
			{ 
				return data_KRST;
			}
		}


		/// <summary>
		/// Key of the stored row, as last read or written; null means no stored row is known.
		/// </summary>
		private int? identityKRST; 

		private DataS_Indeks data_NrInw = new DataS_Indeks();

		public virtual DataS_Indeks NrInw
		{
			get
			{ 
				return data_NrInw;
			}
		}


		private string identityNrInw; 

		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityKRST = null;
			identityNrInw = null;
		}

		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			// Records only the key and the row; ReadKRST and ReadNrInw load the values into the
			// holders.
			identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		private void UpdateIdentity()
		{
			// After a write the saved values become the key, so a later Update or Delete finds the
			// row even if its key columns changed.
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
		}

		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}

		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		public virtual object PrepareKRST(decimal val)
		{
			// The explicit cast truncates toward zero (3.9 becomes 3) and throws OverflowException
			// outside the int range.
			int KRST = (int)val;
			return KRST;
		}

		public virtual object PrepareKRST(object val)
		{
			if (val == null)
				return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareNrInw(string val)
		{
			string NrInw = val;
			return Storage.StringToDbString(NrInw);
		}

		public virtual object PrepareNrInw(object val)
		{
			if (val == null)
				return null;
			// Throws InvalidCastException when val is not a string.
			return PrepareNrInw((string)val);
		}

		public virtual void RegisterKRST(KMPRuntime.Lang.FieldStack reflect)
		{
			// The second delegate goes through the holder's KRST property, while the third sets
			// field_KRST directly.
			reflect.Register("KRST", "ROB Opcje", typeof(int), delegate { return KRST.KRST; }, delegate (object val) { KRST.KRST = (int)val; }, delegate (object val) { KRST.field_KRST = (int)val; }, delegate { return KRST.isDirty_KRST; });
		}

		public virtual void RegisterNrInw(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("NrInw", "ROB Opcje", typeof(string), delegate { return NrInw.S_Indeks; }, delegate (object val) { NrInw.S_Indeks = (string)val; }, delegate (object val) { NrInw.field_S_Indeks = (string)val; }, delegate { return NrInw.isDirty_S_Indeks; });
		}

		public virtual string GetName()
		{
			return origSourceName;
		}

		public virtual string GetDatabase()
		{
			return databaseName;
		}

		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> structure = new List<SqlColumn>();
			structure.Add(new SqlColumn("KRST", "int not null", "KRST"));
			structure.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			return structure;
		}

		public virtual bool IsDirty()
		{
			bool dirty = false;
			dirty = dirty || KRST.isDirty_KRST;
			dirty = dirty || NrInw.isDirty_S_Indeks;
			return dirty;
		}

		public virtual void ResetDirty()
		{
			KRST.isDirty_KRST = false;
			NrInw.isDirty_S_Indeks = false;
		}

		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		public static void ResetSource()
		{
			// Must pair with an earlier SetSource; on an empty stack RemoveAt(-1) throws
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
			DataEngine query = new DataEngine(TableROB_Opcje.databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return query;
		}

		public virtual int KeyCount()
		{
			return 1;
		}

		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			List<SqlColumnView> key = new List<SqlColumnView>();
			// KeyCount is 1, so every keyNumber yields the same KRST, NrInw ordering.
			if (keyNumber == 1)
			{
				if (normalOrder) return "KRST, NrInw"; else return "KRST DESC, NrInw DESC";
			}
			if (normalOrder) return "KRST, NrInw"; else return "KRST DESC, NrInw DESC";
		}

		public virtual void CreateTable()
		{
			var sql = TableROB_Opcje.databaseName;
			// The existence check matches TABLE_NAME against the unescaped name, and the table is
			// created only if no match exists.
			var main = new DataEngine(sql, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (KRST int not null, NrInw varchar(10) not null)");
			main.AddKnown("TableName", SourceName);
			main.Execute();
		}

		public virtual bool HasIdentity()
		{
			// True when either key part is missing, which makes Write insert.
			return !identityKRST.HasValue || identityNrInw == null;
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
			DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (KRST, NrInw) VALUES (@KRST, @NrInw); SELECT SCOPE_IDENTITY();");
			data.AddKnown("KRST", KRST.KRST);
			data.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			data.InitSource();
			// Without this, a second Write would insert the same values again instead of updating.
			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine data = new DataEngine(databaseName);
			// Nothing is written when no stored row is known.
			if (!identityKRST.HasValue || identityNrInw == null) return;
			StringBuilder sql = new StringBuilder();
			if (KRST.isDirty_KRST)
			{
				object val = KRST.KRST;
				data.AddKnown("KRST", val);
				// The comma goes only between assignments, so with both dirty the clause reads
				// "KRST=@KRST, NrInw=@NrInw".
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("KRST=@KRST");
				if (dataRowView != null) 
				dataRowView["KRST"] = val;
			}
			if (NrInw.isDirty_S_Indeks)
			{
				object val = Storage.StringToDbString(NrInw.S_Indeks);
				data.AddKnown("NrInw", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NrInw=@NrInw");
				if (dataRowView != null) 
				dataRowView["NrInw"] = val;
			}
			if (sql.Length > 0)
			{
				// The old key uses its own Key-prefixed parameters, so changing KRST from 5 to 7
				// still runs WHERE KRST=5.
				data.AddKnown("KeyKRST", identityKRST.Value);data.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE KRST=@KeyKRST AND NrInw=@KeyNrInw");
				data.Execute();
				// Dirty flags remain set here; only ResetDirty clears them.
				UpdateIdentity();
			}
		}

		public virtual void Delete()
		{
			DataEngine data = new DataEngine(databaseName);
			StringBuilder sql = new StringBuilder();
			// Requires a known key: identityKRST.Value throws InvalidOperationException when it is
			// null.
			data.AddKnown("KeyKRST", identityKRST.Value);
			data.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE KRST=@KeyKRST AND NrInw=@KeyNrInw");
			data.Execute();
		}
	}
}
