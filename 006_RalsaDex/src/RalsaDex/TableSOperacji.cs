/*
 * Loads, inserts, updates and deletes rows of a six-column table in the AmorSQL database, keeping
 * each column's current value in an in-memory holder with its own dirty flag. ReadIdentity records
 * the key (Rok, RodzOper, SyOper) of a loaded row, and the ReadX methods copy column values into
 * the holders. Write inserts when that key is incomplete and updates otherwise. Update sends only
 * the dirty columns and locates the row by the recorded key. After each write, UpdateIdentity
 * copies the current values into the key so the next Update finds the row. The table name comes
 * from a static stack of overrides that all instances share.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Data;
using System.Text;
using System.Collections.Generic;
using DataEngine = KMPRuntime.Database.DataEngine;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using Str = KMPRuntime.Lang.Language;

namespace RalsaDex
{
	public class TableSOperacji : ISqlTable
	{
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "soperac";
		/// <summary>
		/// A stack of table-name overrides that every instance shares. SetSource pushes a name and
		/// ResetSource pops one, so the two calls must be paired around the code that needs the
		/// other table.
		/// </summary>
		private static List<string> tempSourceName= new List<string>();

		/// <summary>
		/// Format passed to Str.ZeroStr when the initial value of field_RodzOper is built and on
		/// every assignment through the RodzOper setter.
		/// </summary>
		private const string format_RodzOper = "U";


		/// <summary>
		/// Query parts that GetSource hands to DataEngine. They stay null until the matching Set
		/// method is called.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;

		/// <summary>
		/// The row last passed to ReadIdentity. Update writes each saved value back into it so the
		/// bound view shows what was stored.
		/// </summary>
		private DataRowView dataRowView;

		/// <summary>
		/// Key values of the stored row, which the WHERE clauses of Update and Delete use.
		/// HasIdentity returns true while any of the three is null, and that makes Write insert.
		/// </summary>
		private int? identityRok;
		private string identityRodzOper;
		private string identitySyOper;

		private DataRok data_Rok = new DataRok();
		private DataSySlownik data_SyOper = new DataSySlownik();
		private Datanazwa_1 data_NaOper = new Datanazwa_1();
		/// <summary>
		/// Unlike the other columns, RodzOper has no holder object, so its value, dirty flag and
		/// change event live on this class.
		/// </summary>
		public string field_RodzOper = Str.ZeroStr("", format_RodzOper);
		public bool isDirty_RodzOper;
		private EventHandler handlerUpdate_RodzOper;
		private DataS_Opis data_Opis1 = new DataS_Opis();
		private DataS_Opis data_Opis2 = new DataS_Opis();

		
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Removes the most recent override. Calling it with nothing pushed throws
		/// ArgumentOutOfRangeException, because the index is -1.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		
		private string SourceName
		{
			get
			{
				// The latest override pushed is the one used. The table name falls
				// back to the original only when the stack is empty.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return TableSOperacji.origSourceName;
			}
		}
		
		/// <summary>
		/// The name is escaped because it is concatenated into SQL text rather than bound as a
		/// parameter.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
			}
		}
		
		/// <summary>
		/// After this runs, HasIdentity is true, so the next Write inserts a new row.
		/// </summary>
		public virtual void ResetIdentity()
		{
			this.dataRowView = null;
			this.identityRok = null;
			this.identityRodzOper = null;
			this.identitySyOper = null;
		}
		
		/// <summary>
		/// Captures only the row's key. Field values still have to be loaded through the ReadX
		/// methods.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityRok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
			this.identityRodzOper = KMPRuntime.Database.Storage.DbStringToString(dataRowView["RodzOper"]);
			this.identitySyOper = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyOper"]);
		}
		
		// Subroutine to update the identity using current data values
		private void UpdateIdentity()
		{
			// Reads field_Rok and field_SySlownik directly, so the new key matches the values just
			// written. Without this step, a key change saved by Update would leave the next WHERE
			// clause pointing at the old key.
			this.identityRok = Rok.field_Rok;
			this.identityRodzOper = this.field_RodzOper;
			this.identitySyOper = SyOper.field_SySlownik;
		}
		
		public virtual DataRok Rok
		{
			get { return data_Rok; }
		}
		
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		
		public virtual DataSySlownik SyOper
		{
			get { return data_SyOper; }
		}
		
		public virtual void ReadSyOper(DataRowView dataRowView)
		{
			SyOper.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyOper"]);
		}
		
		public virtual Datanazwa_1 NaOper
		{
			get { return data_NaOper; }
		}
		
		public virtual void ReadNaOper(DataRowView dataRowView)
		{
			NaOper.nazwa_1 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NaOper"]);
		}
		
		public virtual string FormatRodzOper
		{
			get { return format_RodzOper; }
		}
		
		public virtual string RodzOper
		{
			get { return this.field_RodzOper; }
			set
			{
				// The value is normalized before it is compared. Assigning a value that normalizes
				// to the current one sets no dirty flag and fires no event.
				if (this.field_RodzOper != Str.ZeroStr(value, format_RodzOper))
				{
					this.field_RodzOper = Str.ZeroStr(value, format_RodzOper);
					this.isDirty_RodzOper = true;
					// Subscribers are notified only on a real change and receive null event
					// arguments.
					if (this.handlerUpdate_RodzOper != null)
						this.handlerUpdate_RodzOper(this, null);
				}
			}
		}

		public event EventHandler eventUpdate_RodzOper
		{
			// The Synchronized attribute makes add and remove lock on this instance.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_RodzOper += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_RodzOper -= value;
			}
		}
		
		public virtual void ReadRodzOper(DataRowView dataRowView)
		{
			// Goes through the property, so reading a value that differs from the current one
			// marks RodzOper dirty and raises the event. Call ResetDirty after loading if the row
			// should count as unchanged.
			this.RodzOper = KMPRuntime.Database.Storage.DbStringToString(dataRowView["RodzOper"]);
		}
		
		public virtual DataS_Opis Opis1
		{
			get { return data_Opis1; }
		}
		
		public virtual void ReadOpis1(DataRowView dataRowView)
		{
			Opis1.S_Opis = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Opis1"]);
		}
		
		public virtual DataS_Opis Opis2
		{
			get { return data_Opis2; }
		}
		
		public virtual void ReadOpis2(DataRowView dataRowView)
		{
			Opis2.S_Opis = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Opis2"]);
		}
		
		/// <summary>
		/// The cast drops the fractional part, so 2023.9 becomes 2023. A decimal outside the int
		/// range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		
		/// <summary>
		/// A null input stays null. Any other value goes through NumberToDecimal and then the
		/// decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null) return null;
			return PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareSyOper(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyOper(object val)
		{
			if (val == null) return null;
			// The cast throws InvalidCastException when val is not a string. The other object
			// overloads below behave the same way.
			return PrepareSyOper((string)val);
		}

		public virtual object PrepareNaOper(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareNaOper(object val)
		{
			if (val == null) return null;
			return PrepareNaOper((string)val);
		}
		
		public virtual object PrepareRodzOper(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareRodzOper(object val)
		{
			if (val == null) return null;
			return PrepareRodzOper((string)val);
		}
		
		public virtual object PrepareOpis1(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareOpis1(object val)
		{
			if (val == null) return null;
			return PrepareOpis1((string)val);
		}
		
		public virtual object PrepareOpis2(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareOpis2(object val)
		{
			if (val == null) return null;
			return PrepareOpis2((string)val);
		}

		/// <summary>
		/// Registers four delegates with the FieldStack: a getter, a setter through the holder's
		/// property, a setter that writes the raw field directly, and a dirty-flag query.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "SOperacji", typeof(int),
				delegate()
				{ return Rok.Rok; },
				delegate(object val)
				{ Rok.Rok = (int)val; },
				delegate(object val)
				{ Rok.field_Rok = (int)val; },
				delegate()
				{ return Rok.isDirty_Rok; });
		}

		public virtual void RegisterSyOper(FieldStack reflect)
		{
			reflect.Register("SyOper", "SOperacji", typeof(string),
				delegate()
				{ return SyOper.SySlownik; },
				delegate(object val)
				{ SyOper.SySlownik = (string)val; },
				delegate(object val)
				{ SyOper.field_SySlownik = (string)val; },
				delegate()
				{ return SyOper.isDirty_SySlownik; });
		}
		
		public virtual void RegisterNaOper(FieldStack reflect)
		{
			reflect.Register("NaOper", "SOperacji", typeof(string),
				delegate()
				{ return NaOper.nazwa_1; },
				delegate(object val)
				{ NaOper.nazwa_1 = (string)val; },
				delegate(object val)
				{ NaOper.field_nazwa_1 = (string)val; },
				delegate()
				{ return NaOper.isDirty_nazwa_1; });
		}
		
		/// <summary>
		/// The third delegate writes field_RodzOper directly, which skips ZeroStr normalization,
		/// the dirty flag and the change event.
		/// </summary>
		public virtual void RegisterRodzOper(FieldStack reflect)
		{
			reflect.Register("RodzOper", "SOperacji", typeof(string),
				delegate()
				{ return RodzOper; },
				delegate(object val)
				{ RodzOper = (string)val; },
				delegate(object val)
				{ field_RodzOper = (string)val; },
				delegate()
				{ return isDirty_RodzOper; });
		}
		
		public virtual void RegisterOpis1(FieldStack reflect)
		{
			reflect.Register("Opis1", "SOperacji", typeof(string),
				delegate()
				{ return Opis1.S_Opis; },
				delegate(object val)
				{ Opis1.S_Opis = (string)val; },
				delegate(object val)
				{ Opis1.field_S_Opis = (string)val; },
				delegate()
				{ return Opis1.isDirty_S_Opis; });
		}
		
		public virtual void RegisterOpis2(FieldStack reflect)
		{
			reflect.Register("Opis2", "SOperacji", typeof(string),
				delegate()
				{ return Opis2.S_Opis; },
				delegate(object val)
				{ Opis2.S_Opis = (string)val; },
				delegate(object val)
				{ Opis2.field_S_Opis = (string)val; },
				delegate()
				{ return Opis2.isDirty_S_Opis; });
		}
		
		/// <summary>
		/// Always returns the original table name, even while an override from SetSource is active.
		/// </summary>
		public virtual string GetName()
		{
			return TableSOperacji.origSourceName;
		}
		
		public virtual string GetDatabase()
		{
			return TableSOperacji.databaseName;
		}
		
		/// <summary>
		/// These column definitions repeat the ones in CreateTable's CREATE TABLE statement, so the
		/// two must be changed together.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> col = new List<SqlColumn>();
			col.Add(new SqlColumn("Rok", "int not null", "Rok"));
			col.Add(new SqlColumn("SyOper", "varchar(6) not null", "SyOper"));
			col.Add(new SqlColumn("NaOper", "varchar(30) not null", "NaOper"));
			col.Add(new SqlColumn("RodzOper", "varchar(1) not null", "RodzOper"));
			col.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
			col.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
			return col;
		}

		/// <summary>
		/// The record is dirty if any one of the six flags is set.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool b = false;
			b = b || this.Rok.isDirty_Rok;
			b = b || this.SyOper.isDirty_SySlownik;
			b = b || this.NaOper.isDirty_nazwa_1;
			b = b || this.isDirty_RodzOper;
			b = b || this.Opis1.isDirty_S_Opis;
			b = b || this.Opis2.isDirty_S_Opis;
			return b;
		}

		public virtual void ResetDirty()
		{
			this.Rok.isDirty_Rok = false;
			this.SyOper.isDirty_SySlownik = false;
			this.NaOper.isDirty_nazwa_1 = false;
			this.isDirty_RodzOper = false;
			this.Opis1.isDirty_S_Opis = false;
			this.Opis2.isDirty_S_Opis = false;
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
		/// Each call builds a new engine from the query parts and table name that are current at
		/// that moment.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine session = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return session;
		}
		
		public virtual int KeyCount()
		{
			return 3;
		}
		
		/// <summary>
		/// Key numbers other than 2 and 3 fall back to key 1. Key 1's columns also form the primary
		/// key that CreateTable adds and the columns that Update and Delete match on.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
					return "Rok, RodzOper, SyOper";
				return "Rok DESC, RodzOper DESC, SyOper DESC";
			}
			if (keyNumber == 2)
			{
				if (normalOrder)
					return "Rok, NaOper";
				return "Rok DESC, NaOper DESC";
			}
			if (keyNumber == 3)
			{
				if (normalOrder)
					return "Rok, SyOper, RodzOper";
				return "Rok DESC, SyOper DESC, RodzOper DESC";
			}
			if (normalOrder)
				return "Rok, RodzOper, SyOper";
			return "Rok DESC, RodzOper DESC, SyOper DESC";
		}
					
		public virtual void CreateTable()
		{
			// Despite its name, this variable holds the database name. It selects the engine's
			// database and is compared against "INFRA_ROB" below.
			string tmpSourceName = TableSOperacji.databaseName;
			// The table-name parameter is bound to the unescaped name because INFORMATION_SCHEMA
			// holds the plain name, while the CREATE statement uses the escaped one.
			DataEngine tmpDataSource = new DataEngine(tmpSourceName,
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyOper varchar(6) not null, NaOper varchar(30) not null, RodzOper varchar(1) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null)");
			tmpDataSource.AddKnown("TableName", SourceName);
			tmpDataSource.Execute();
			bool useIdentity = true;
			// Looks for an instance field called "identity" on the runtime type. This class
			// declares none, so unless a subclass does, useIdentity is false and a primary key is
			// added.
			System.Reflection.FieldInfo identity_field = this.GetType().GetField("identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			useIdentity = identity_field != null;
			if (!useIdentity && tmpSourceName != "INFRA_ROB" && KeyCount() > 0)
			{
				// The IF NOT EXISTS check lets CreateTable run again without failing once the key
				// exists. For key 1 the clustered key becomes (Rok, RodzOper, SyOper).
				tmpDataSource.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + KMPRuntime.Database.DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1,true) + ")");
				tmpDataSource.Execute();
			}
		}

		public virtual bool HasIdentity()
		{
			// True when any key part is null, which is the case for a record that did not come
			// from ReadIdentity or a previous write.
			return !(this.identityRok != null && this.identityRodzOper != null && this.identitySyOper != null);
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
			// All six columns are written whatever their dirty flags say, and the flags are not
			// cleared here.
			DataEngine dataEngine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyOper, NaOper, RodzOper, Opis1, Opis2) VALUES (@Rok, @SyOper, @NaOper, @RodzOper, @Opis1, @Opis2); SELECT SCOPE_IDENTITY();");
			dataEngine.AddKnown("Rok", Rok.Rok);
			dataEngine.AddKnown("SyOper", KMPRuntime.Database.Storage.StringToDbString(this.SyOper.SySlownik));
			dataEngine.AddKnown("NaOper", KMPRuntime.Database.Storage.StringToDbString(this.NaOper.nazwa_1));
			dataEngine.AddKnown("RodzOper", KMPRuntime.Database.Storage.StringToDbString(this.RodzOper));
			dataEngine.AddKnown("Opis1", KMPRuntime.Database.Storage.StringToDbString(this.Opis1.S_Opis));
			dataEngine.AddKnown("Opis2", KMPRuntime.Database.Storage.StringToDbString(this.Opis2.S_Opis));
			dataEngine.InitSource();
			// Recording the key lets the next Write on this record update the row instead of
			// inserting a duplicate.
			UpdateIdentity();
		}

		public virtual void Update()
		{
			// Without a complete key, Update returns before any SQL is built or run.
			DataEngine dataEngine = new DataEngine(databaseName);
			if (this.identityRok == null || this.identityRodzOper == null || this.identitySyOper == null)
				return;
			StringBuilder set = new StringBuilder();
			// SET entries are added in this fixed column order. For example, if only RodzOper and
			// Opis1 are dirty, the clause becomes "RodzOper=@RodzOper, Opis1=@Opis1".
			if (this.Rok.isDirty_Rok)
			{
				// Rok is bound as is, while the string columns go through StringToDbString first.
				object newRok = this.Rok.Rok;
				dataEngine.AddKnown("Rok", newRok);
				if (set.Length > 0)
					set.Append(", ");
				set.Append("Rok=@Rok");
				if (this.dataRowView != null)
					this.dataRowView["Rok"] = newRok;
			}
			if (this.SyOper.isDirty_SySlownik)
			{
				object newSyOper = KMPRuntime.Database.Storage.StringToDbString(this.SyOper.SySlownik);
				dataEngine.AddKnown("SyOper", newSyOper);
				if (set.Length > 0)
					set.Append(", ");
				set.Append("SyOper=@SyOper");
				if (this.dataRowView != null)
					this.dataRowView["SyOper"] = newSyOper;
			}
			if (this.NaOper.isDirty_nazwa_1)
			{
				object newNaOper = KMPRuntime.Database.Storage.StringToDbString(this.NaOper.nazwa_1);
				dataEngine.AddKnown("NaOper", newNaOper);
				if (set.Length > 0)
					set.Append(", ");
				set.Append("NaOper=@NaOper");
				if (this.dataRowView != null)
					this.dataRowView["NaOper"] = newNaOper;
			}
			if (this.isDirty_RodzOper)
			{
				object newRodzOper = KMPRuntime.Database.Storage.StringToDbString(this.RodzOper);
				dataEngine.AddKnown("RodzOper", newRodzOper);
				if (set.Length > 0)
					set.Append(", ");
				set.Append("RodzOper=@RodzOper");
				if (this.dataRowView != null)
					this.dataRowView["RodzOper"] = newRodzOper;
			}
			if (this.Opis1.isDirty_S_Opis)
			{
				object newOpis1 = KMPRuntime.Database.Storage.StringToDbString(this.Opis1.S_Opis);
				dataEngine.AddKnown("Opis1", newOpis1);
				if (set.Length > 0)
					set.Append(", ");
				set.Append("Opis1=@Opis1");
				if (this.dataRowView != null)
					this.dataRowView["Opis1"] = newOpis1;
			}
			if (this.Opis2.isDirty_S_Opis)
			{
				object newOpis2 = KMPRuntime.Database.Storage.StringToDbString(this.Opis2.S_Opis);
				dataEngine.AddKnown("Opis2", newOpis2);
				if (set.Length > 0)
					set.Append(", ");
				set.Append("Opis2=@Opis2");
				if (this.dataRowView != null)
					this.dataRowView["Opis2"] = newOpis2;
			}
			// If no field is dirty, nothing is executed and the key stays as it was. Dirty flags
			// are not reset here in either case.
			if (set.Length > 0)
			{
				// The old key is bound under separate Key-prefixed names. That way a change to
				// Rok, RodzOper or SyOper in the SET clause still finds the original row, and the
				// parameter names do not clash.
				dataEngine.AddKnown("KeyRok", (int)this.identityRok);
				dataEngine.AddKnown("KeyRodzOper", KMPRuntime.Database.Storage.StringToDbString(this.identityRodzOper));
				dataEngine.AddKnown("KeySyOper", KMPRuntime.Database.Storage.StringToDbString(this.identitySyOper));
				dataEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + set + " WHERE Rok=@KeyRok AND RodzOper=@KeyRodzOper AND SyOper=@KeySyOper");
				dataEngine.Execute();
				UpdateIdentity();
			}
		}

		public virtual void Delete()
		{
			DataEngine dataEngine = new DataEngine(databaseName);
			// There is no guard: with identityRok null, the cast throws InvalidOperationException.
			// The recorded key is kept after the row is deleted.
			dataEngine.AddKnown("KeyRok", (int)this.identityRok);
			dataEngine.AddKnown("KeyRodzOper", KMPRuntime.Database.Storage.StringToDbString(this.identityRodzOper));
			dataEngine.AddKnown("KeySyOper", KMPRuntime.Database.Storage.StringToDbString(this.identitySyOper));
			dataEngine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND RodzOper=@KeyRodzOper AND SyOper=@KeySyOper");
			dataEngine.Execute();
		}
	}
}
