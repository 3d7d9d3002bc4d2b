/*
 * Keeps one row of the numdok table in AmorSQL in memory and writes it back; the row is keyed by
 * Rok, GrNr and NrDok. Property setters and the Read methods flag changed columns. Write inserts
 * when any part of the stored key is missing and otherwise updates only the flagged columns. The
 * identity fields remember the key the row has in the database, so edits to key columns still
 * reach the right row. SetSource and ResetSource manage a static list shared by all instances; its
 * last entry, when present, replaces numdok in every statement.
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
	public class TableStosyNrDok: ISqlTable
	{
		public TableStosyNrDok() { }
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "numdok";
		/// <summary>
		/// Used as a stack: each SetSource must be matched by one ResetSource, and popping while
		/// empty throws ArgumentOutOfRangeException.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// While a temporary source has been pushed with SetSource, all SQL goes to the most
		/// recently pushed name instead of numdok.
		/// </summary>
		private string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

		/// <summary>
		/// GrNr values are normalized with this format, which differs from the one TableBlokNrDok
		/// uses.
		/// </summary>
		private const string format_GrNr = "UUU";

		private readonly DataRok data_Rok = new DataRok();
		public virtual DataRok Rok { get { return data_Rok; } }

		public virtual string FormatGrNr { get { return format_GrNr; } }
		public string field_GrNr = "".ZeroStr(format_GrNr);
		public virtual string GrNr
		{
			get { return field_GrNr; }
			set
			{
				// The comparison is against the normalized value, so only a real change sets
				// isDirty_GrNr and fires eventUpdate_GrNr.
				if (field_GrNr != value.ZeroStr(format_GrNr))
				{
					field_GrNr = value.ZeroStr(format_GrNr);
					isDirty_GrNr = true;
					if (eventUpdate_GrNr != null)
						eventUpdate_GrNr(this, null);
				}
			}
		}

		private readonly DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
		public virtual DataNR_dokumentu NrDok { get { return data_NrDok; } }

		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Set by ReadIdentity and cleared by ResetIdentity; Update mirrors each written column
		/// into it.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// All three parts are null after construction or ResetIdentity, which sends Write to
		/// Insert.
		/// </summary>
		private int? identityRok;
		private string identityGrNr;
		private int? identityNrDok;

		public bool isDirty_GrNr;
		public event EventHandler eventUpdate_GrNr;

		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityGrNr = null;
			identityNrDok = null;
		}

		/// <summary>
		/// Records which stored row this object stands for. Field values must be loaded separately
		/// through ReadRok, ReadGrNr and ReadNrDok.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;

			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityGrNr = Storage.DbStringToString(dataRowView["GrNr"]);
			identityNrDok = Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}

		/// <summary>
		/// Called after Insert or Update so the identity follows the new key values.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityGrNr = field_GrNr;
			identityNrDok = NrDok.field_NR_dokumentu;
		}

		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadGrNr(DataRowView dataRowView)
		{
			// Uses the GrNr setter, so the value is normalized and compared before the dirty flag
			// is set.
			GrNr = Storage.DbStringToString(dataRowView["GrNr"]);
		}

		public virtual void ReadNrDok(DataRowView dataRowView)
		{
			NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}

		/// <summary>
		/// The cast to int drops the fraction toward zero, so 3.7 gives 3 and -3.7 gives -3;
		/// out-of-range values throw OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val) { return (int)val; }
		public virtual object PrepareRok(object val)
		{
			if (val == null) return null;

			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareGrNr(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareGrNr(object val)
		{
			if (val == null) return null;

			return PrepareGrNr((string)val);
		}

		public virtual object PrepareNrDok(decimal val) { return (int)val; }
		public virtual object PrepareNrDok(object val)
		{
			// Null stays null, so a missing value is not converted.
			if (val == null) return null;

			return PrepareNrDok(Storage.NumberToDecimal(val));
		}

		public virtual void RegisterRok(FieldStack reflect)
		{ reflect.Register("Rok", "StosyNrDok", typeof(int), () => { return Rok.Rok; }, val => { Rok.Rok = (int)val; }, val => { Rok.field_Rok = (int)val; }, () => { return Rok.isDirty_Rok; }); }
		/// <summary>
		/// The field_GrNr writer bypasses ZeroStr, isDirty_GrNr and the event, unlike the setter in
		/// the second lambda.
		/// </summary>
		public virtual void RegisterGrNr(FieldStack reflect)
		{ reflect.Register("GrNr", "StosyNrDok", typeof(string), () => { return GrNr; }, val => { GrNr = (string)val; }, val => { field_GrNr = (string)val; }, () => { return isDirty_GrNr; }); }
		public virtual void RegisterNrDok(FieldStack reflect)
		{ reflect.Register("NrDok", "StosyNrDok", typeof(int), () => { return NrDok.NR_dokumentu; }, val => { NrDok.NR_dokumentu = (int)val; }, val => { NrDok.field_NR_dokumentu = (int)val; }, () => { return NrDok.isDirty_NR_dokumentu; }); }

		/// <summary>
		/// Reports numdok even while a temporary source is active, though SQL goes to SourceName.
		/// </summary>
		public virtual string GetName() { return origSourceName; }
		public virtual string GetDatabase() { return databaseName; }
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> columnList = new List<SqlColumn>();
			columnList.Add(new SqlColumn("Rok", "int not null", "Rok"));
			columnList.Add(new SqlColumn("GrNr", "varchar(3) not null", "GrNr"));
			columnList.Add(new SqlColumn("NrDok", "int not null", "NrDok"));

			return columnList;
		}

		/// <summary>
		/// Short-circuits on the first flag that is set; ResetDirty clears all three.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool bDirty = false;

			bDirty = bDirty || Rok.isDirty_Rok;
			bDirty = bDirty || isDirty_GrNr;
			bDirty = bDirty || NrDok.isDirty_NR_dokumentu;

			return bDirty;
		}
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			isDirty_GrNr = false;
			NrDok.isDirty_NR_dokumentu = false;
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
		/// Each call creates a new DataEngine from the current fields, whereFilter and order, none
		/// of which has a default.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine database = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

			return database;
		}

		public virtual int KeyCount() { return 1; }
		/// <summary>
		/// keyNumber has no effect, since case 1 and default return the same list.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			switch (keyNumber)
			{
				case 1:
					return normalOrder ? "Rok, GrNr, NrDok" : "Rok DESC, GrNr DESC, NrDok DESC";
				default:
					return normalOrder ? "Rok, GrNr, NrDok" : "Rok DESC, GrNr DESC, NrDok DESC";
			}
		}

		/// <summary>
		/// Creates the table only when INFORMATION_SCHEMA lists no table of that name. It then adds
		/// a primary key only when the table has none.
		/// </summary>
		public virtual void CreateTable()
		{
			string strCreate;

			strCreate =
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) " +
				"CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, GrNr varchar(3) not null, NrDok int not null)";
			DataEngine database = new DataEngine(databaseName, strCreate);
			database.AddKnown("TableName", SourceName);
			database.Execute();

			bool addKey = true;
			// The lookup sees instance fields named identity on the runtime type. None is declared
			// here and databaseName is AmorSQL, so the key step runs unless a subclass declares
			// such a field.
			System.Reflection.FieldInfo field = (this.GetType()).GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			addKey = field == null;
			if (addKey && databaseName != "INFRA_ROB")
				if (KeyCount() > 0)
				{
					// Reuses the @TableName parameter added before the first Execute.
					database.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') " + "alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
					database.Execute();
				}
		}

		/// <summary>
		/// Returns true when the row is not yet known to be stored, which Write uses to pick
		/// Insert.
		/// </summary>
		public virtual bool HasIdentity() { return identityRok == null || identityGrNr == null || identityNrDok == null; }
		public virtual void Write() { if (HasIdentity()) Insert(); else Update(); }

		/// <summary>
		/// Takes values from the properties, not the identity. After InitSource the identity is
		/// set, so a second Write issues an Update; dataRowView is not touched.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine database = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, GrNr, NrDok) VALUES (@Rok, @GrNr, @NrDok); SELECT SCOPE_IDENTITY();");

			database.AddKnown("Rok", Rok.Rok);
			database.AddKnown("GrNr", Storage.StringToDbString(GrNr));
			database.AddKnown("NrDok", NrDok.NR_dokumentu);
			database.InitSource();

			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine database = new DataEngine(databaseName);

			// Returns without sending SQL when no key is known.
			if (identityRok == null || identityGrNr == null || identityNrDok == null)
				return;

			// The SET clause lists only flagged columns; with Rok and GrNr dirty it reads
			// "Rok=@Rok, GrNr=@GrNr".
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
			if (NrDok.isDirty_NR_dokumentu)
			{
				object value = NrDok.NR_dokumentu;
				database.AddKnown("NrDok", value);
				if (sql.Length > 0)
					sql.Append(", ");
				sql.Append("NrDok=@NrDok");
				if (dataRowView != null)
					dataRowView["NrDok"] = value;
			}
			// With no dirty column, nothing is sent and the identity stays as is. Otherwise the
			// old key in the Key parameters selects the row.
			if (sql.Length > 0)
			{
				database.AddKnown("KeyRok", identityRok.Value);
				database.AddKnown("KeyGrNr", Storage.StringToDbString(identityGrNr));
				database.AddKnown("KeyNrDok", identityNrDok.Value);
				database.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND GrNr=@KeyGrNr AND NrDok=@KeyNrDok");
				database.Execute();
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Needs all three identity parts; Nullable.Value on a null part throws
		/// InvalidOperationException.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine database = new DataEngine(databaseName);

			database.AddKnown("KeyRok", identityRok.Value);
			database.AddKnown("KeyGrNr", Storage.StringToDbString(identityGrNr));
			database.AddKnown("KeyNrDok", identityNrDok.Value);
			database.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND GrNr=@KeyGrNr AND NrDok=@KeyNrDok");
			database.Execute();
		}
	}
}
