/*
 * Maps one row of the gruproma table onto four column holders and moves it through DataEngine,
 * keyed by the pair Rok and SyGrRoMaj. The key is remembered by ReadIdentity or Insert. Write
 * inserts when no key is held and updates otherwise. Update and Delete address the row by that
 * remembered key, and Update writes only dirty columns, copying them into the bound DataRowView.
 * The static SetSource and ResetSource stack can swap the table name for all instances, and every
 * statement reads it when built.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using System.Reflection;
using ZenteNor;
using System.Text;
using KMPRuntime.Lang;

namespace RalsaDex 
{
	public class TableSGrupRoMaj : ISqlTable 
	{
		// Column fields
		private DataRok data_Rok = new DataRok();
		/// <summary>
		/// Evaluated on every use, so an override pushed after this object was created still
		/// affects GetSource, CreateTable, Insert, Update and Delete.
		/// </summary>
		private string SourceName
		{
			get 
			{
				// The most recently pushed override wins. ResetSource removes from the end, so
				// nested overrides restore the previous name when they are reset.
				return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName;
			}
		}
		/// <summary>
		/// Used wherever the name is spliced into SQL as an identifier; CreateTable puts the raw
		/// SourceName, with single quotes doubled, inside string literals instead.
		/// </summary>
		private string SQLSafeSourceName
		{
			get 
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		/// <summary>
		/// These three start null, are set only by their SetX methods and are passed as they are to
		/// the DataEngine from GetSource.
		/// </summary>
		private string whereFilter = null;
		private string fields = null;
		private string order = null;

		public virtual DataRok Rok { get { return data_Rok; } }


		/// <summary>
		/// Key of the row as last read or written, stored separately from the column values so a
		/// row whose Rok or SyGrRoMaj was edited can still be located; dataRowView, when held, is
		/// kept in step by Update.
		/// </summary>
		private System.Data.DataRowView dataRowView = null;
		private int? identityRok = null;
		private string identitySyGrRoMaj = null;

		/// <summary>
		/// After this the next Write takes the Insert path, since no key is held.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identitySyGrRoMaj = null;
		}

		/// <summary>
		/// Binds to a fetched row, taking both key columns from the view and keeping the view for
		/// Update to write into.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			this.identitySyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
		}

		/// <summary>
		/// Reads field_Rok and field_SySlownik directly rather than through the Rok and SySlownik
		/// properties; Insert calls it after sending the row.
		/// </summary>
		private void UpdateIdentity()
		{
			this.identityRok = Rok.field_Rok;
			this.identitySyGrRoMaj = SyGrRoMaj.field_SySlownik;
		}
		private DataSySlownik data_SyGrRoMaj = new DataSySlownik();
		private Datanazwa_1 data_NaGrRoMaj = new Datanazwa_1();
		private DataS_Opis data_Opis = new DataS_Opis();

		public virtual DataSySlownik SyGrRoMaj { get { return data_SyGrRoMaj; } }

		public virtual Datanazwa_1 NaGrRoMaj { get { return data_NaGrRoMaj; } }

		public virtual DataS_Opis Opis { get { return data_Opis; } }


		/// <summary>
		/// Each ReadX loads one column into its holder through the property setter and leaves the
		/// remembered key alone.
		/// </summary>
		public virtual void ReadRok(System.Data.DataRowView dataRowView) 
		{
			this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadSyGrRoMaj(System.Data.DataRowView dataRowView) 
		{
			this.SyGrRoMaj.SySlownik = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
		}

		public virtual void ReadNaGrRoMaj(System.Data.DataRowView dataRowView) 
		{
			this.NaGrRoMaj.nazwa_1 = Storage.DbStringToString(dataRowView["NaGrRoMaj"]);
		}

		public virtual void ReadOpis(System.Data.DataRowView dataRowView) 
		{
			this.Opis.S_Opis = Storage.DbStringToString(dataRowView["Opis"]);
		}

		/// <summary>
		/// Truncates toward zero, so 2023.9m gives 2023; a value outside the int range throws
		/// OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		/// <summary>
		/// null yields null; other values go through Storage.NumberToDecimal and then the decimal
		/// overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null)
				return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyGrRoMaj(string val)
		{
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// Like the other object overloads, null yields null and a value that is not a string
		/// throws InvalidCastException.
		/// </summary>
		public virtual object PrepareSyGrRoMaj(object val)
		{
			if (val == null)
				return null;
			return PrepareSyGrRoMaj((string)val);
		}

		public virtual object PrepareNaGrRoMaj(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaGrRoMaj(object val)
		{
			if (val == null)
				return null;
			return PrepareNaGrRoMaj((string)val);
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
		/// Registers the column under table SGrupRoMaj as a getter, a property setter, a setter
		/// that writes field_Rok directly, and a dirty-flag query. The (int) unboxing throws for
		/// any value that is not a boxed int.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok",
				"SGrupRoMaj",
				typeof(int),
				delegate() { return Rok.Rok; },
				delegate(object val) { Rok.Rok = (int)val; },
				delegate(object val) { Rok.field_Rok = (int)val; },
				delegate() { return Rok.isDirty_Rok; }
			);
		}
		public virtual void RegisterSyGrRoMaj(FieldStack reflect)
		{
			reflect.Register("SyGrRoMaj",
				"SGrupRoMaj",
				typeof(string),
				delegate() { return SyGrRoMaj.SySlownik; },
				delegate(object val) { SyGrRoMaj.SySlownik = (string)val; },
				delegate(object val) { SyGrRoMaj.field_SySlownik = (string)val; },
				delegate() { return SyGrRoMaj.isDirty_SySlownik; }
			);
		}
		public virtual void RegisterNaGrRoMaj(FieldStack reflect)
		{
			reflect.Register("NaGrRoMaj",
				"SGrupRoMaj",
				typeof(string),
				delegate() { return NaGrRoMaj.nazwa_1; },
				delegate(object val) { NaGrRoMaj.nazwa_1 = (string)val; },
				delegate(object val) { NaGrRoMaj.field_nazwa_1 = (string)val; },
				delegate() { return NaGrRoMaj.isDirty_nazwa_1; }
			);
		}
		public virtual void RegisterOpis(FieldStack reflect)
		{
			reflect.Register("Opis",
				"SGrupRoMaj",
				typeof(string),
				delegate() { return Opis.S_Opis; },
				delegate(object val) { Opis.S_Opis = (string)val; },
				delegate(object val) { Opis.field_S_Opis = (string)val; },
				delegate() { return Opis.isDirty_S_Opis; }
			);
		}

		/// <summary>
		/// Returns the built-in name even while SetSource has pushed an override.
		/// </summary>
		public virtual string GetName() { return origSourceName; }

		public virtual string GetDatabase() { return databaseName; }

		/// <summary>
		/// Must stay in step with the column list in CreateTable's CREATE TABLE text.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> columns = new List<SqlColumn>();
			columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
			columns.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
			columns.Add(new SqlColumn("NaGrRoMaj", "varchar(30) not null", "NaGrRoMaj"));
			columns.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			return columns;
		}

		/// <summary>
		/// Short-circuits at the first flag found set, so the result is true if any of the four
		/// columns changed.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool anyDirty = false;
			anyDirty = anyDirty || Rok.isDirty_Rok;
			anyDirty = anyDirty || SyGrRoMaj.isDirty_SySlownik;
			anyDirty = anyDirty || NaGrRoMaj.isDirty_nazwa_1;
			anyDirty = anyDirty || Opis.isDirty_S_Opis;
			return anyDirty;
		}

		/// <summary>
		/// Clears flags only; Insert and Update never call this, so flags remain set after a write
		/// until it is called.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			SyGrRoMaj.isDirty_SySlownik = false;
			NaGrRoMaj.isDirty_nazwa_1 = false;
			Opis.isDirty_S_Opis = false;
		}

		/// <summary>
		/// Static state shared by all instances; calls must be paired, and ResetSource on an empty
		/// stack throws ArgumentOutOfRangeException.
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
		/// Builds a new DataEngine per call, picking up the current name override and the stored
		/// fields, filter and order.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return data;
		}


		public virtual int KeyCount() { return 2; }
		/// <summary>
		/// Key 1 is (Rok, SyGrRoMaj), key 2 is (Rok, NaGrRoMaj), and any other number falls back to
		/// key 1. With normalOrder false each column gets DESC, e.g. GetKey(1, false) gives "Rok
		/// DESC, SyGrRoMaj DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
					return "Rok, SyGrRoMaj";
				else
					return "Rok DESC, SyGrRoMaj DESC";
			}
			if (keyNumber == 2)
			{
				if (normalOrder)
					return "Rok, NaGrRoMaj";
				else
					return "Rok DESC, NaGrRoMaj DESC";
			}
			if (normalOrder)
				return "Rok, SyGrRoMaj";
			else
				return "Rok DESC, SyGrRoMaj DESC";
		}

		/// <summary>
		/// IF NOT EXISTS guards both statements, so calling this again leaves an existing table and
		/// primary key untouched.
		/// </summary>
		public virtual void CreateTable()
		{
			DataEngine data_createuser = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName.Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyGrRoMaj varchar(6) not null, NaGrRoMaj varchar(30) not null, Opis varchar(60) not null)");
			data_createuser.Execute();

			bool available = true;
			// Looks up a public or non-public instance field named identity on the runtime type,
			// so a subclass declaring one changes the outcome.
			FieldInfo fi = GetType().GetField("identity", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
			available = fi != null;

			// The primary key is added only without that field, outside INFRA_ROB and with at
			// least one key; it is clustered on GetKey(1, true), that is Rok, SyGrRoMaj.
			if (!available && databaseName != "INFRA_ROB" && KeyCount() > 0)
			{
				data_createuser.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName.Replace("'", "''") + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
				data_createuser.Execute();
			}
		}

		/// <summary>
		/// True when either key part is missing, which sends Write to Insert; false when both are
		/// held, which sends it to Update.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue || identitySyGrRoMaj == null;
		}

		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// Writes every column regardless of dirty flags, then records Rok and SyGrRoMaj as the
		/// remembered key; the flags stay as they were.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine data_insert = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyGrRoMaj, NaGrRoMaj, Opis) VALUES (@Rok, @SyGrRoMaj, @NaGrRoMaj, @Opis); SELECT SCOPE_IDENTITY();");
			data_insert.AddKnown("Rok", Rok.Rok);
			data_insert.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj.SySlownik));
			data_insert.AddKnown("NaGrRoMaj", Storage.StringToDbString(NaGrRoMaj.nazwa_1));
			data_insert.AddKnown("Opis", Storage.StringToDbString(Opis.S_Opis));

			data_insert.InitSource();

			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine data_insert = new DataEngine(databaseName);
			// With no remembered key the method returns without writing anything.
			if (!identityRok.HasValue || identitySyGrRoMaj == null)
				return;

			// Only dirty columns enter the SET list, with a comma before each entry but the first;
			// if SyGrRoMaj and NaGrRoMaj are dirty it reads "SyGrRoMaj=@SyGrRoMaj,
			// NaGrRoMaj=@NaGrRoMaj". Each value is mirrored into the row view when one is bound.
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
			if (SyGrRoMaj.isDirty_SySlownik)
			{
				object val = Storage.StringToDbString(SyGrRoMaj.SySlownik);
				data_insert.AddKnown("SyGrRoMaj", val);
				if (updates.Length > 0)
					updates.Append(", ");
				updates.Append("SyGrRoMaj=@SyGrRoMaj");
				if (dataRowView != null)
					dataRowView["SyGrRoMaj"] = val;
			}
			if (NaGrRoMaj.isDirty_nazwa_1)
			{
				object val = Storage.StringToDbString(NaGrRoMaj.nazwa_1);
				data_insert.AddKnown("NaGrRoMaj", val);
				if (updates.Length > 0)
					updates.Append(", ");
				updates.Append("NaGrRoMaj=@NaGrRoMaj");
				if (dataRowView != null)
					dataRowView["NaGrRoMaj"] = val;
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

			// No dirty column means no statement is sent and the remembered key keeps its value.
			if (updates.Length > 0)
			{
				// The remembered key is refreshed after the statement, so a later Update or
				// Delete targets the row under its new key.
				data_insert.AddKnown("KeyRok", identityRok.Value);
				data_insert.AddKnown("KeySyGrRoMaj", Storage.StringToDbString(identitySyGrRoMaj));
				data_insert.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updates + " WHERE Rok=@KeyRok AND SyGrRoMaj=@KeySyGrRoMaj");

				data_insert.Execute();
				if (Rok.isDirty_Rok)
					identityRok = Rok.Rok;
				if (SyGrRoMaj.isDirty_SySlownik)
					identitySyGrRoMaj = SyGrRoMaj.SySlownik;
			}
		}

		/// <summary>
		/// Addresses the row by the remembered key; identityRok.Value throws
		/// InvalidOperationException when no key is held. Key and row view survive the deletion.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine data_delete = new DataEngine(databaseName);

			data_delete.AddKnown("KeyRok", identityRok.Value);
			data_delete.AddKnown("KeySyGrRoMaj", Storage.StringToDbString(identitySyGrRoMaj));
			data_delete.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyGrRoMaj=@KeySyGrRoMaj");

			data_delete.Execute();
		}

		// Database name
		private static string databaseName = "AmorSQL";
		// Table name
		private static string origSourceName = "gruproma";

		// If this is not empty, it will be used for "SourceName"
		private static List<string> tempSourceName = new List<string>();

	}
}
