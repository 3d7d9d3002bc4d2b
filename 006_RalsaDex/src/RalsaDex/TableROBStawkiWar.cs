/*
 * Maps one row of a SQL Server table of monthly values, keyed by Mc, onto four typed field objects
 * and writes it back. The Read methods fill the fields, and ReadIdentity captures the key month.
 * Write then inserts when no key was captured, and otherwise issues an UPDATE of only the dirty
 * columns, matched on that captured key. The table name can be overridden for a time through a
 * static stack shared by all instances, which CreateTable, GetSource, Insert, Update and Delete
 * use, while GetName keeps returning the base name. Fields are also exposed to a FieldStack
 * through delegates that read them, set them and report whether they are dirty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	public class TableROBStawkiWar : KMPRuntime.Database.ISqlTable
	{
		static string databaseName = "INFRA_ROB";
		static string origSourceName = "a_rob23";
		/// <summary>
		/// Stack of override table names shared by every instance of the class; SetSource pushes
		/// onto it and ResetSource pops from it.
		/// </summary>
		static List<string> tempSourceName = new List<string>();

		string SourceName
		{
			get
			{
				// The most recently pushed override is the one used here, so nested overrides
				// resolve to the innermost one.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}
		/// <summary>
		/// This form of the name is the one placed into SQL text by CreateTable, GetSource, Insert,
		/// Update and Delete.
		/// </summary>
		string SQLSafeSourceName { get { return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName); } }

		private DataMiesiac data_Mc = new DataMiesiac();
		public virtual DataMiesiac Mc { get { return data_Mc; } }

		private DataCena data_AmBil = new DataCena();
		public virtual DataCena AmBil { get { return data_AmBil; } }

		private DataCena data_AmPod = new DataCena();
		public virtual DataCena AmPod { get { return data_AmPod; } }

		private DataTak_Nie_P data_Czynny = new DataTak_Nie_P();
		public virtual DataTak_Nie_P Czynny { get { return data_Czynny; } }

		private string whereFilter;
		private string fields;
		private string order;
		private DataRowView dataRowView;

		/// <summary>
		/// Key month captured from the stored row; null means the row has not been read or written
		/// yet, which makes Write insert.
		/// </summary>
		int? identityMc;

		#region ISqlTable methods

		/// <summary>
		/// Clearing the key makes the next Write insert rather than update, and stops Update from
		/// copying values into an old row view.
		/// </summary>
		public virtual void ResetIdentity()
		{
			this.dataRowView = null;
			this.identityMc = null;
		}

		/// <summary>
		/// Keeps the row view so Update can copy changed values back into it, and records its Mc as
		/// the key used by later UPDATE and DELETE statements.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityMc = Storage.DbIntegerToInt(dataRowView["Mc"]);
		}

		/// <summary>
		/// Takes the key from the backing field of Mc, so after an update that changes the month,
		/// the next WHERE matches the new month.
		/// </summary>
		void UpdateIdentity()
		{
			this.identityMc = Mc.field_Miesiac;
		}

		public virtual void ReadMc(DataRowView dataRowView)
		{
			Mc.Miesiac = Storage.DbIntegerToInt(dataRowView["Mc"]);
		}
		public virtual void ReadAmBil(DataRowView dataRowView)
		{
			AmBil.Cena = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
		}
		public virtual void ReadAmPod(DataRowView dataRowView)
		{
			AmPod.Cena = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
		}
		public virtual void ReadCzynny(DataRowView dataRowView)
		{
			Czynny.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Czynny"]);
		}

		/// <summary>
		/// The cast truncates toward zero, so 3.7 becomes 3.
		/// </summary>
		public virtual object PrepareMc(decimal val) { return (int)val; }
		public virtual object PrepareMc(object val)
		{
			if (val == null) return null;
			return PrepareMc(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmBil(decimal val) { return val; }
		public virtual object PrepareAmBil(object val)
		{
			if (val == null) return null;
			return PrepareAmBil(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareAmPod(decimal val) { return val; }
		public virtual object PrepareAmPod(object val)
		{
			if (val == null) return null;
			return PrepareAmPod(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareCzynny(bool val) { return Storage.BooleanToDbBit(val); }
		/// <summary>
		/// A non-null value must be a boxed bool, or the cast throws.
		/// </summary>
		public virtual object PrepareCzynny(object val)
		{
			if (val == null) return null;
			return PrepareCzynny((bool)val);
		}

		public virtual void RegisterMc(FieldStack reflect)
		{
			// The delegates are, in order: get the value, set it through the property, assign the
			// backing field directly, and report the dirty flag.
			reflect.Register("Mc", "ROBStawkiWar", typeof(int), () => { return Mc.Miesiac; }, (val) => { { Mc.Miesiac = ((int)val); } }, (val) => { { Mc.field_Miesiac = (int)val; } }, () => { return Mc.isDirty_Miesiac; });
		}
		public virtual void RegisterAmBil(FieldStack reflect)
		{
			reflect.Register("AmBil", "ROBStawkiWar", typeof(decimal), () => { return AmBil.Cena; }, (val) => { { AmBil.Cena = ((decimal)val); } }, (val) => { { AmBil.field_Cena = (decimal)val; } }, () => { return AmBil.isDirty_Cena; });
		}
		public virtual void RegisterAmPod(FieldStack reflect)
		{
			reflect.Register("AmPod", "ROBStawkiWar", typeof(decimal), () => { return AmPod.Cena; }, (val) => { { AmPod.Cena = ((decimal)val); } }, (val) => { { AmPod.field_Cena = (decimal)val; } }, () => { return AmPod.isDirty_Cena; });
		}
		public virtual void RegisterCzynny(FieldStack reflect)
		{
			reflect.Register("Czynny", "ROBStawkiWar", typeof(bool), () => { return Czynny.Tak_Nie_P; }, (val) => { { Czynny.Tak_Nie_P = ((bool)val); } }, (val) => { { Czynny.field_Tak_Nie_P = (bool)val; } }, () => { return Czynny.isDirty_Tak_Nie_P; });
		}
		public virtual string GetName()
		{
			// Returns the base table name even while an override from SetSource is active.
			return origSourceName;
		}
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> fields = new List<SqlColumn>();
			fields.Add(new SqlColumn("Mc", "int not null", "Mc"));
			fields.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
			fields.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
			// This column list matches the one in CreateTable.
			fields.Add(new SqlColumn("Czynny", "bit not null", "Czynny"));
			return fields;
		}

		/// <summary>
		/// True when at least one of the four fields is flagged dirty; ResetDirty clears all four
		/// flags together.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool any = false;
			any |= Mc.isDirty_Miesiac;
			any |= AmBil.isDirty_Cena;
			any |= AmPod.isDirty_Cena;
			any |= Czynny.isDirty_Tak_Nie_P;
			return any;
		}
		public virtual void ResetDirty()
		{
			{ Mc.isDirty_Miesiac = false; }
			{ AmBil.isDirty_Cena = false; }
			{ AmPod.isDirty_Cena = false; }
			{ Czynny.isDirty_Tak_Nie_P = false; }
		}

		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		public static void ResetSource()
		{
			// Each call must follow a matching SetSource; on an empty stack RemoveAt(-1) throws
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
			DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return data;
		}

		public virtual int KeyCount() { return 1; }

		/// <summary>
		/// Every key number, including ones other than 1, yields Mc ascending or Mc DESC.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			switch (keyNumber)
			{
				case 1:
					{
						if (normalOrder)
							return "Mc";
						else
							return "Mc DESC";
					}
			}
			if (normalOrder)
				return "Mc";
			else
				return "Mc DESC";
		}

		public virtual void CreateTable()
		{
			// The existence check compares the raw name as a string literal with quotes doubled,
			// e.g. O'x becomes 'O''x', while CREATE TABLE uses the name from MakeSafeName.
			DataEngine data = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (this.SourceName ?? "").Replace("'", "''") + "') " + "CREATE TABLE " + this.SQLSafeSourceName + " " + "(Mc int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, Czynny bit not null)");
			data.Execute();
		}

		public virtual bool HasIdentity()
		{
			return !this.identityMc.HasValue;
		}

		/// <summary>
		/// Inserts when no key has been captured (HasIdentity true); otherwise updates the existing
		/// row.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		public virtual void Insert()
		{
			DataEngine data = new DataEngine(databaseName, "INSERT INTO " + this.SQLSafeSourceName + " (Mc, AmBil, AmPod, Czynny) VALUES (@Mc, @AmBil, @AmPod, @Czynny); SELECT SCOPE_IDENTITY();");
			data.AddKnown("Mc", Mc.Miesiac);
			data.AddKnown("AmBil", AmBil.Cena);
			data.AddKnown("AmPod", AmPod.Cena);
			data.AddKnown("Czynny", Storage.BooleanToDbBit(Czynny.Tak_Nie_P));
			data.InitSource();
			// Capturing the key here makes a following Write go to Update instead of inserting a
			// second row.
			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine data = new DataEngine(databaseName);
			if (!identityMc.HasValue)
				return;
			StringBuilder concatFields = new StringBuilder();
			// Only dirty columns enter the SET list; e.g. with AmBil and Czynny dirty it becomes
			// AmBil=@AmBil, Czynny=@Czynny. Each change is also copied into the held row view when
			// there is one.
			if (Mc.isDirty_Miesiac)
			{
				object objMiesiac = Mc.Miesiac;
				data.AddKnown("Mc", objMiesiac);
				if (concatFields.Length > 0)
					concatFields.Append(", ");
				concatFields.Append("Mc=@Mc");
				if (dataRowView != null)
					dataRowView["Mc"] = objMiesiac;
			}
			if (AmBil.isDirty_Cena)
			{
				object objCena = AmBil.Cena;
				data.AddKnown("AmBil", objCena);
				if (concatFields.Length > 0)
					concatFields.Append(", ");
				concatFields.Append("AmBil=@AmBil");
				if (dataRowView != null)
					dataRowView["AmBil"] = objCena;
			}
			if (AmPod.isDirty_Cena)
			{
				object objCena = AmPod.Cena;
				data.AddKnown("AmPod", objCena);
				if (concatFields.Length > 0)
					concatFields.Append(", ");
				concatFields.Append("AmPod=@AmPod");
				if (dataRowView != null)
					dataRowView["AmPod"] = objCena;
			}
			if (Czynny.isDirty_Tak_Nie_P)
			{
				object objTak_Nie_P = Storage.BooleanToDbBit(Czynny.Tak_Nie_P);
				data.AddKnown("Czynny", objTak_Nie_P);
				if (concatFields.Length > 0)
					concatFields.Append(", ");
				concatFields.Append("Czynny=@Czynny");
				if (dataRowView != null)
					dataRowView["Czynny"] = objTak_Nie_P;
			}
			// With nothing dirty, no statement runs. Dirty flags are not cleared here; ResetDirty
			// does that.
			if (concatFields.Length > 0)
			{
				// The WHERE clause uses the key captured when the row was read, inserted or last updated, so a
				// changed Mc moves the existing row to the new month instead of matching on the
				// new value.
				data.AddKnown("KeyMc", this.identityMc.Value);
				data.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + concatFields + " WHERE Mc=@KeyMc");
				data.Execute();
				UpdateIdentity();
			}
		}

		public virtual void Delete()
		{
			DataEngine data = new DataEngine(databaseName);
			// Needs a captured key; with none, Value throws InvalidOperationException before any
			// SQL runs.
			data.AddKnown("KeyMc", this.identityMc.Value);
			data.SetSQL("DELETE FROM " + this.SQLSafeSourceName + " WHERE Mc=@KeyMc");
			data.Execute();
		}
		#endregion
	}
}
