/*
 * Maps one row of the gruproma-free rodzdz table onto four column holders and moves it to and from
 * the database through DataEngine. The row is keyed by the pair Rok and SyRoDz. ReadIdentity or
 * Insert remembers that key. Write then picks Insert when no key is held and Update otherwise, and
 * Update and Delete find the row by the remembered key. Update sends only columns whose dirty flag
 * is set and copies them into the bound DataRowView. A static stack driven by SetSource and
 * ResetSource can replace the table name for all instances, and every SQL-building method reads it
 * at call time.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using System.Reflection;
using KMPRuntime.Lang;

namespace RalsaDex 
{
	public class TableRodzDz : ISqlTable 
	{
		// Column fields
		private DataRok data_Rok = new DataRok();
		/// <summary>
		/// Resolved on each access, so a SetSource made after construction still changes the name
		/// used by GetSource, CreateTable, Insert, Update and Delete.
		/// </summary>
		private string SourceName
		{
			get 
			{
				// The most recently pushed override wins. ResetSource removes from the end, so
				// nested overrides restore the outer name when the inner one is reset.
				return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName;
			}
		}
		/// <summary>
		/// Quoted form used wherever the name is spliced into SQL as an identifier; where
		/// CreateTable needs the name inside a string literal it uses the raw SourceName with
		/// single quotes doubled instead.
		/// </summary>
		private string SQLSafeSourceName
		{
			get 
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		/// <summary>
		/// whereFilter, fields and order start null, change only through SetWhereFilter, SetFields
		/// and SetOrder, and are handed unchanged to the DataEngine that GetSource builds.
		/// </summary>
		private string whereFilter = null;
		private string fields = null;
		private string order = null;

		public virtual DataRok Rok { get { return data_Rok; } }


		/// <summary>
		/// Key of the row as last read or written, kept apart from the column values so Update and
		/// Delete still find the row after Rok or SyRoDz were edited; dataRowView, when set,
		/// receives each updated value.
		/// </summary>
		private System.Data.DataRowView dataRowView = null;
		private int? identityRok = null;
		private string identitySyRoDz = null;

		/// <summary>
		/// Drops the remembered key and row view, so the next Write inserts instead of updating.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identitySyRoDz = null;
		}

		/// <summary>
		/// Binds to a fetched row: both key columns are read from the view, and the view is kept so
		/// Update can write changed values back into it.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			this.identitySyRoDz = Storage.DbStringToString(dataRowView["SyRoDz"]);
		}

		/// <summary>
		/// Takes the key from field_Rok and field_SySlownik rather than through the Rok and
		/// SySlownik properties; Insert calls it after sending the row.
		/// </summary>
		private void UpdateIdentity()
		{
			this.identityRok = Rok.field_Rok;
			this.identitySyRoDz = SyRoDz.field_SySlownik;
		}
		private DataSySlownik data_SyRoDz = new DataSySlownik();
		private Datanazwa_1 data_NaRoDz = new Datanazwa_1();
		private DataS_Opis data_Opis = new DataS_Opis();

		public virtual DataSySlownik SyRoDz { get { return data_SyRoDz; } }

		public virtual Datanazwa_1 NaRoDz { get { return data_NaRoDz; } }

		public virtual DataS_Opis Opis { get { return data_Opis; } }


		/// <summary>
		/// Each ReadX copies one column of the view into its holder through the property setter;
		/// unlike ReadIdentity, none of them touches the remembered key.
		/// </summary>
		public virtual void ReadRok(System.Data.DataRowView dataRowView) 
		{
			this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadSyRoDz(System.Data.DataRowView dataRowView) 
		{
			this.SyRoDz.SySlownik = Storage.DbStringToString(dataRowView["SyRoDz"]);
		}

		public virtual void ReadNaRoDz(System.Data.DataRowView dataRowView) 
		{
			this.NaRoDz.nazwa_1 = Storage.DbStringToString(dataRowView["NaRoDz"]);
		}

		public virtual void ReadOpis(System.Data.DataRowView dataRowView) 
		{
			this.Opis.S_Opis = Storage.DbStringToString(dataRowView["Opis"]);
		}

		/// <summary>
		/// Truncates toward zero, so 2024.7m becomes 2024; a decimal outside the int range throws
		/// OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		/// <summary>
		/// null passes through as null; anything else must be accepted by Storage.NumberToDecimal
		/// before the decimal overload converts it.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null)
				return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyRoDz(string val)
		{
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// As in the other object overloads, null yields null and a non-string argument throws
		/// InvalidCastException at the cast.
		/// </summary>
		public virtual object PrepareSyRoDz(object val)
		{
			if (val == null)
				return null;
			return PrepareSyRoDz((string)val);
		}

		public virtual object PrepareNaRoDz(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaRoDz(object val)
		{
			if (val == null)
				return null;
			return PrepareNaRoDz((string)val);
		}

		public virtual object PrepareOpis(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis(object val)
		{
			if (val == null)
				return null;
			return PrepareOpis((string)val);
		}


		/// <summary>
		/// Registers the column under table RodzDz as four delegates: read the value, set it
		/// through the Rok property, write field_Rok directly, and report the dirty flag. Both
		/// setters unbox with (int), so they throw when given anything but a boxed int.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok",
				"RodzDz",
				typeof(int),
				delegate() { return Rok.Rok; },
				delegate(object val) { Rok.Rok = (int)val; },
				delegate(object val) { Rok.field_Rok = (int)val; },
				delegate() { return Rok.isDirty_Rok; }
			);
		}
		public virtual void RegisterSyRoDz(FieldStack reflect)
		{
			reflect.Register("SyRoDz",
				"RodzDz",
				typeof(string),
				delegate() { return SyRoDz.SySlownik; },
				delegate(object val) { SyRoDz.SySlownik = (string)val; },
				delegate(object val) { SyRoDz.field_SySlownik = (string)val; },
				delegate() { return SyRoDz.isDirty_SySlownik; }
			);
		}
		public virtual void RegisterNaRoDz(FieldStack reflect)
		{
			reflect.Register("NaRoDz",
				"RodzDz",
				typeof(string),
				delegate() { return NaRoDz.nazwa_1; },
				delegate(object val) { NaRoDz.nazwa_1 = (string)val; },
				delegate(object val) { NaRoDz.field_nazwa_1 = (string)val; },
				delegate() { return NaRoDz.isDirty_nazwa_1; }
			);
		}
		public virtual void RegisterOpis(FieldStack reflect)
		{
			reflect.Register("Opis",
				"RodzDz",
				typeof(string),
				delegate() { return Opis.S_Opis; },
				delegate(object val) { Opis.S_Opis = (string)val; },
				delegate(object val) { Opis.field_S_Opis = (string)val; },
				delegate() { return Opis.isDirty_S_Opis; }
			);
		}

		/// <summary>
		/// Always the built-in name, even while a SetSource override is active, whereas GetSource
		/// and the SQL methods use the override.
		/// </summary>
		public virtual string GetName() { return origSourceName; }

		public virtual string GetDatabase() { return databaseName; }

		/// <summary>
		/// Same four column definitions as the CREATE TABLE text in CreateTable; the two have to be
		/// changed together.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> columns = new List<SqlColumn>();
			columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
			columns.Add(new SqlColumn("SyRoDz", "varchar(6) not null", "SyRoDz"));
			columns.Add(new SqlColumn("NaRoDz", "varchar(30) not null", "NaRoDz"));
			columns.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			return columns;
		}

		/// <summary>
		/// Short-circuits at the first set flag, so the result is true when any of the four columns
		/// has changed.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool anyDirty = false;
			anyDirty = anyDirty || Rok.isDirty_Rok;
			anyDirty = anyDirty || SyRoDz.isDirty_SySlownik;
			anyDirty = anyDirty || NaRoDz.isDirty_nazwa_1;
			anyDirty = anyDirty || Opis.isDirty_S_Opis;
			return anyDirty;
		}

		/// <summary>
		/// Clears only the flags; values and the remembered key stay. Neither Insert nor Update
		/// calls it, so flags survive a write until this runs.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			SyRoDz.isDirty_SySlownik = false;
			NaRoDz.isDirty_nazwa_1 = false;
			Opis.isDirty_S_Opis = false;
		}

		/// <summary>
		/// The stack is static, so an override applies to every instance; each SetSource needs a
		/// matching ResetSource, and ResetSource on an empty stack throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		static public void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		static public void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		public virtual void SetFields(string fields) { this.fields = fields; }

		public virtual void SetOrder(string order) { this.order = order; }

		public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }

		/// <summary>
		/// Builds a new DataEngine on each call from the current name and the stored fields, filter
		/// and order.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return data;
		}


		public virtual int KeyCount() { return 2; }
		/// <summary>
		/// Key 1 is the row key (Rok, SyRoDz), key 2 is (Rok, NaRoDz), and any other number falls
		/// back to key 1. With normalOrder false every column gets DESC, e.g. GetKey(2, false)
		/// gives "Rok DESC, NaRoDz DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
					return "Rok, SyRoDz";
				else
					return "Rok DESC, SyRoDz DESC";
			}
			if (keyNumber == 2)
			{
				if (normalOrder)
					return "Rok, NaRoDz";
				else
					return "Rok DESC, NaRoDz DESC";
			}
			if (normalOrder)
				return "Rok, SyRoDz";
			else
				return "Rok DESC, SyRoDz DESC";
		}

		/// <summary>
		/// Both statements are guarded by IF NOT EXISTS, so repeated calls leave an existing table
		/// and key alone.
		/// </summary>
		public virtual void CreateTable()
		{
			DataEngine data_createuser = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName.Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyRoDz varchar(6) not null, NaRoDz varchar(30) not null, Opis varchar(60) not null)");
			data_createuser.Execute();

			bool available = true;
			// Searches the runtime type, so a subclass that declares an instance field named
			// identity also suppresses the primary key.
			FieldInfo fi = GetType().GetField("identity", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
			available = fi != null;

			// The key is added only when no such field exists, the database is not INFRA_ROB and a
			// key is defined; it is clustered on GetKey(1, true), that is Rok, SyRoDz.
			if (!available && databaseName != "INFRA_ROB" && KeyCount() > 0)
			{
				data_createuser.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName.Replace("'", "''") + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
				data_createuser.Execute();
			}
		}

		/// <summary>
		/// True when either part of the remembered key is missing, which makes Write insert; false
		/// means a key is held and Write updates.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue || identitySyRoDz == null;
		}

		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// Sends all four columns whether dirty or not, then records the current Rok and SyRoDz as
		/// the remembered key; dirty flags are left unchanged.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine data_insert = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyRoDz, NaRoDz, Opis) VALUES (@Rok, @SyRoDz, @NaRoDz, @Opis); SELECT SCOPE_IDENTITY();");
			data_insert.AddKnown("Rok", Rok.Rok);
			data_insert.AddKnown("SyRoDz", Storage.StringToDbString(SyRoDz.SySlownik));
			data_insert.AddKnown("NaRoDz", Storage.StringToDbString(NaRoDz.nazwa_1));
			data_insert.AddKnown("Opis", Storage.StringToDbString(Opis.S_Opis));

			data_insert.InitSource();

			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine data_insert = new DataEngine(databaseName);
			// Without a remembered key nothing is written and the call returns quietly.
			if (!identityRok.HasValue || identitySyRoDz == null)
				return;

			// Collects dirty columns only, adding a comma before every entry but the first; with
			// Rok and Opis dirty the list becomes "Rok=@Rok, Opis=@Opis". Each value is also
			// copied into the bound row view when one is held.
			var updates = new System.Text.StringBuilder();
			if (Rok.isDirty_Rok)
			{
				object val = Rok.Rok;
				data_insert.AddKnown("Rok", val);
				if (updates.Length > 0)
					updates.Append(", ");
				updates.Append("Rok=@Rok");
				if (dataRowView != null)
					dataRowView["Rok"] = val;
			}
			if (SyRoDz.isDirty_SySlownik)
			{
				object val = Storage.StringToDbString(SyRoDz.SySlownik);
				data_insert.AddKnown("SyRoDz", val);
				if (updates.Length > 0)
					updates.Append(", ");
				updates.Append("SyRoDz=@SyRoDz");
				if (dataRowView != null)
					dataRowView["SyRoDz"] = val;
			}
			if (NaRoDz.isDirty_nazwa_1)
			{
				object val = Storage.StringToDbString(NaRoDz.nazwa_1);
				data_insert.AddKnown("NaRoDz", val);
				if (updates.Length > 0)
					updates.Append(", ");
				updates.Append("NaRoDz=@NaRoDz");
				if (dataRowView != null)
					dataRowView["NaRoDz"] = val;
			}
			if (Opis.isDirty_S_Opis)
			{
				object val = Storage.StringToDbString(Opis.S_Opis);
				data_insert.AddKnown("Opis", val);
				if (updates.Length > 0)
					updates.Append(", ");
				updates.Append("Opis=@Opis");
				if (dataRowView != null)
					dataRowView["Opis"] = val;
			}

			// When no column is dirty, no statement is sent and the remembered key is untouched.
			if (updates.Length > 0)
			{
				// After the statement runs the remembered key follows any changed key column,
				// so the next Update or Delete targets the moved row.
				data_insert.AddKnown("KeyRok", identityRok.Value);
				data_insert.AddKnown("KeySyRoDz", Storage.StringToDbString(identitySyRoDz));
				data_insert.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updates + " WHERE Rok=@KeyRok AND SyRoDz=@KeySyRoDz");

				data_insert.Execute();
				if (Rok.isDirty_Rok)
					identityRok = Rok.Rok;
				if (SyRoDz.isDirty_SySlownik)
					identitySyRoDz = SyRoDz.SySlownik;
			}
		}

		/// <summary>
		/// Deletes by the remembered key; with no key held, identityRok.Value throws
		/// InvalidOperationException. The key and row view are kept afterwards, so a later Write
		/// would take the Update path.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine data_delete = new DataEngine(databaseName);

			data_delete.AddKnown("KeyRok", identityRok.Value);
			data_delete.AddKnown("KeySyRoDz", Storage.StringToDbString(identitySyRoDz));
			data_delete.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyRoDz=@KeySyRoDz");

			data_delete.Execute();
		}

		// Database name
		private static string databaseName = "AmorSQL";
		// Table name
		private static string origSourceName = "rodzdz";

		// If this is not empty, it will be used for "SourceName"
		private static List<string> tempSourceName = new List<string>();

	}
}
