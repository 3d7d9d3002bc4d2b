/*
 * Maps one row of the blnrdok table in the AmorSQL database onto an object that tracks changes;
 * the row is keyed by Rok, GrNr and NrDokumentu. Values come in through the Read methods or the
 * property setters, and these set a dirty flag for each field. Write then calls Insert when no
 * identity is held and Update otherwise. The identity fields keep the key of the row as last read
 * or written, so Update and Delete reach the stored row even after key columns have been edited. A
 * static list of source names, shared by every instance, can send all SQL to another table between
 * SetSource and ResetSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public class TableBlokNrDok: ISqlTable
	{
		public TableBlokNrDok() { }
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "blnrdok";
		/// <summary>
		/// Shared by all instances and used as a stack: SetSource pushes and ResetSource pops, so
		/// the calls must pair. ResetSource on an empty list throws ArgumentOutOfRangeException.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// While a temporary source has been pushed with SetSource, all SQL goes to the most
		/// recently pushed name instead of blnrdok.
		/// </summary>
		private string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

		private const string format_GrNr = "XXX";

		private readonly DataRok data_Rok = new DataRok();
		public virtual DataRok Rok { get { return data_Rok; } }

		public virtual string FormatGrNr { get { return format_GrNr; } }
		/// <summary>
		/// Starts as an empty string passed through ZeroStr with the same format the setter uses,
		/// so the setter compares values normalized the same way.
		/// </summary>
		public string field_GrNr = "".ZeroStr(format_GrNr);
		public virtual string GrNr
		{
			get { return field_GrNr; }
			// The incoming value is normalized with ZeroStr before the comparison. A value that
			// normalizes to the current one neither sets the dirty flag nor raises
			// eventUpdate_GrNr.
			set
			{
				if (field_GrNr != value.ZeroStr(format_GrNr))
				{
					field_GrNr = value.ZeroStr(format_GrNr);
					isDirty_GrNr = true;
					if (eventUpdate_GrNr != null)
						eventUpdate_GrNr(this, null);
				}
			}
		}

		private readonly DataNR_dokumentu data_NrDokumentu = new DataNR_dokumentu();
		public virtual DataNR_dokumentu NrDokumentu { get { return data_NrDokumentu; } }

		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Row view kept by ReadIdentity; Update copies each changed value back into it.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// Key of the stored row as last read or written. A null part means no row is known, which
		/// makes Write insert.
		/// </summary>
		private int? identityRok;
		private string identityGrNr;
		private int? identityNrDokumentu;

		public bool isDirty_GrNr;
		public event EventHandler eventUpdate_GrNr;

		/// <summary>
		/// Clearing all three identity parts makes HasIdentity true, so the next Write inserts a
		/// new row.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityGrNr = null;
			identityNrDokumentu = null;
		}

		/// <summary>
		/// Unlike the Read methods, this stores only the key and the row view, not the field
		/// values, and sets no dirty flags.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;

			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityGrNr = Storage.DbStringToString(dataRowView["GrNr"]);
			identityNrDokumentu = Storage.DbIntegerToInt(dataRowView["NrDokumentu"]);
		}

		/// <summary>
		/// Reads the backing fields directly, so the identity matches the values just sent to the
		/// database.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityGrNr = field_GrNr;
			identityNrDokumentu = NrDokumentu.field_NR_dokumentu;
		}

		/// <summary>
		/// Goes through the property setter, so loading a value that differs from the current one
		/// marks the field dirty.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadGrNr(DataRowView dataRowView)
		{
			GrNr = Storage.DbStringToString(dataRowView["GrNr"]);
		}

		public virtual void ReadNrDokumentu(DataRowView dataRowView)
		{
			NrDokumentu.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDokumentu"]);
		}

		/// <summary>
		/// The explicit decimal-to-int cast truncates toward zero, so 5.9 becomes 5; values outside
		/// the int range throw OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val) { return (int)val; }
		/// <summary>
		/// Null passes through as null; any other value becomes a decimal first and then an int.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null) return null;

			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareGrNr(string val) { return Storage.StringToDbString(val); }
		/// <summary>
		/// A non-string argument makes the cast throw InvalidCastException.
		/// </summary>
		public virtual object PrepareGrNr(object val)
		{
			if (val == null) return null;

			return PrepareGrNr((string)val);
		}

		public virtual object PrepareNrDokumentu(decimal val) { return (int)val; }
		public virtual object PrepareNrDokumentu(object val)
		{
			if (val == null) return null;

			return PrepareNrDokumentu(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Registers a getter, a setter through the Rok property, a writer of the backing field_Rok
		/// and a reader of its dirty flag.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{ reflect.Register("Rok", "BlokNrDok", typeof(int), () => { return Rok.Rok; }, val => { Rok.Rok = (int)val; }, val => { Rok.field_Rok = (int)val; }, () => { return Rok.isDirty_Rok; }); }
		/// <summary>
		/// The third lambda writes field_GrNr directly, which skips ZeroStr, the dirty flag and
		/// eventUpdate_GrNr.
		/// </summary>
		public virtual void RegisterGrNr(FieldStack reflect)
		{ reflect.Register("GrNr", "BlokNrDok", typeof(string), () => { return GrNr; }, val => { GrNr = (string)val; }, val => { field_GrNr = (string)val; }, () => { return isDirty_GrNr; }); }
		public virtual void RegisterNrDokumentu(FieldStack reflect)
		{ reflect.Register("NrDokumentu", "BlokNrDok", typeof(int), () => { return NrDokumentu.NR_dokumentu; }, val => { NrDokumentu.NR_dokumentu = (int)val; }, val => { NrDokumentu.field_NR_dokumentu = (int)val; }, () => { return NrDokumentu.isDirty_NR_dokumentu; }); }

		/// <summary>
		/// Returns the base name even while SetSource has pushed another one.
		/// </summary>
		public virtual string GetName() { return origSourceName; }
		public virtual string GetDatabase() { return databaseName; }
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> columnList = new List<SqlColumn>();
			columnList.Add(new SqlColumn("Rok", "int not null", "Rok"));
			columnList.Add(new SqlColumn("GrNr", "varchar(3) not null", "GrNr"));
			columnList.Add(new SqlColumn("NrDokumentu", "int not null", "NrDokumentu"));

			return columnList;
		}

		/// <summary>
		/// True when any of the three columns has changed since the last ResetDirty.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool bDirty = false;

			bDirty = bDirty || Rok.isDirty_Rok;
			bDirty = bDirty || isDirty_GrNr;
			bDirty = bDirty || NrDokumentu.isDirty_NR_dokumentu;

			return bDirty;
		}
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			isDirty_GrNr = false;
			NrDokumentu.isDirty_NR_dokumentu = false;
		}

		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		public static void ResetSource()
		{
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

		/// <summary>
		/// Builds a query engine from the fields, filter and order set beforehand; any that were
		/// never set are passed as null.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine database = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

			return database;
		}

		public virtual int KeyCount() { return 1; }
		/// <summary>
		/// Any keyNumber gives the same three-column order; normalOrder false adds DESC to each
		/// column.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			switch (keyNumber)
			{
				case 1:
					return normalOrder ? "Rok, GrNr, NrDokumentu" : "Rok DESC, GrNr DESC, NrDokumentu DESC";
				default:
					return normalOrder ? "Rok, GrNr, NrDokumentu" : "Rok DESC, GrNr DESC, NrDokumentu DESC";
			}
		}

		/// <summary>
		/// Both statements are guarded by IF NOT EXISTS, so calling this on an existing table
		/// leaves it unchanged.
		/// </summary>
		public virtual void CreateTable()
		{
			string strCreate;

			strCreate =
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) " +
				"CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, GrNr varchar(3) not null, NrDokumentu int not null)";
			DataEngine database = new DataEngine(databaseName, strCreate);
			database.AddKnown("TableName", SourceName);
			database.Execute();

			bool addKey = true;
			// A field named identity on the runtime type suppresses the primary key. This class
			// declares none, so the key is added unless a subclass declares one.
			System.Reflection.FieldInfo field = (this.GetType()).GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			addKey = field == null;
			if (addKey && databaseName != "INFRA_ROB")
				if (KeyCount() > 0)
				{
					// Runs on the same DataEngine so the @TableName added above is still bound.
					// With KeyCount 1 the key is clustered on Rok, GrNr, NrDokumentu.
					database.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') " + "alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
					database.Execute();
				}
		}

		/// <summary>
		/// True means no stored row is known, because some identity part is null.
		/// </summary>
		public virtual bool HasIdentity() { return identityRok == null || identityGrNr == null || identityNrDokumentu == null; }
		public virtual void Write() { if (HasIdentity()) Insert(); else Update(); }

		/// <summary>
		/// Sends the current property values and runs through InitSource. UpdateIdentity afterwards
		/// makes the next Write an Update; dirty flags are not cleared here.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine database = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, GrNr, NrDokumentu) VALUES (@Rok, @GrNr, @NrDokumentu); SELECT SCOPE_IDENTITY();");

			database.AddKnown("Rok", Rok.Rok);
			database.AddKnown("GrNr", Storage.StringToDbString(GrNr));
			database.AddKnown("NrDokumentu", NrDokumentu.NR_dokumentu);
			database.InitSource();

			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine database = new DataEngine(databaseName);

			// Without a known key there is no row to target, so nothing is sent.
			if (identityRok == null || identityGrNr == null || identityNrDokumentu == null)
				return;

			// Only dirty columns enter the SET list, joined by commas. With just NrDokumentu
			// changed, the text is "NrDokumentu=@NrDokumentu".
			StringBuilder sql = new StringBuilder();
			if (Rok.isDirty_Rok)
			{
				object value = Rok.Rok;
				database.AddKnown("Rok", value);
				if (sql.Length > 0)
					sql.Append(", ");
				sql.Append("Rok=@Rok");
				if (dataRowView != null)
					dataRowView["Rok"] = value;
			}
			if (isDirty_GrNr)
			{
				object value = Storage.StringToDbString(GrNr);
				database.AddKnown("GrNr", value);
				if (sql.Length > 0)
					sql.Append(", ");
				sql.Append("GrNr=@GrNr");
				if (dataRowView != null)
					dataRowView["GrNr"] = value;
			}
			if (NrDokumentu.isDirty_NR_dokumentu)
			{
				object value = NrDokumentu.NR_dokumentu;
				database.AddKnown("NrDokumentu", value);
				if (sql.Length > 0)
					sql.Append(", ");
				sql.Append("NrDokumentu=@NrDokumentu");
				if (dataRowView != null)
					dataRowView["NrDokumentu"] = value;
			}
			// The WHERE clause uses the old identity. A row read as (1, "A01", 5) whose
			// NrDokumentu is set to 6 is found by 5, and its identity then becomes 6. Dirty flags
			// stay set until ResetDirty.
			if (sql.Length > 0)
			{
				database.AddKnown("KeyRok", identityRok.Value);
				database.AddKnown("KeyGrNr", Storage.StringToDbString(identityGrNr));
				database.AddKnown("KeyNrDokumentu", identityNrDokumentu.Value);
				database.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND GrNr=@KeyGrNr AND NrDokumentu=@KeyNrDokumentu");
				database.Execute();
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Needs an identity from ReadIdentity, Insert or Update; a null part makes .Value throw
		/// InvalidOperationException. The identity is not cleared afterwards.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine database = new DataEngine(databaseName);

			database.AddKnown("KeyRok", identityRok.Value);
			database.AddKnown("KeyGrNr", Storage.StringToDbString(identityGrNr));
			database.AddKnown("KeyNrDokumentu", identityNrDokumentu.Value);
			database.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND GrNr=@KeyGrNr AND NrDokumentu=@KeyNrDokumentu");
			database.Execute();
		}
	}
}
