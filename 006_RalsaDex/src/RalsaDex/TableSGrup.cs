/*
 * Maps one row of the sgrup table in the AmorSQL database, keyed by the pair Rok and SyGrupy, with
 * a varchar(60) Nazwa column. ReadIdentity links an object to a queried row and records its key,
 * and the Read methods copy column values into the three holder objects. Write chooses Insert when
 * no full key is held and Update otherwise, and both then refresh the held key so that Delete and
 * later Updates address the row by its current key. A static stack of name overrides, shared by
 * every instance, sends all generated SQL to another table name.
 */
namespace RalsaDex
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Reflection;
	using System.Text;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;

	public class TableSGrup : ISqlTable
	{
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "sgrup";
		/// <summary>
		/// Static, so a SetSource from anywhere affects every instance of this class until the
		/// matching ResetSource.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		private string SourceName
		{
			get
			{
				// Overrides pushed by SetSource take effect only while the list is non-empty, and
				// the latest one pushed wins over any pushed earlier.
				if(tempSourceName.Count > 0)
				{
					return tempSourceName[tempSourceName.Count - 1];
				}
				else
				{
					return origSourceName;
				}
			}
		}

		/// <summary>
		/// Used wherever the name is spliced into SQL as an identifier; the raw SourceName appears
		/// only inside quoted literals and in the constraint name.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		private string whereFilter;
		private string fields;
		private string order;
		private DataRowView dataRowView;
		/// <summary>
		/// Key of the row this object stands for, as last read or written; null in either part
		/// means no stored row is linked, and Write then inserts.
		/// </summary>
		private int? identityRok;
		private int? identitySyGrupy;
		private DataRok data_Rok = new DataRok();
		private DataSyGrupy data_SyGrupy = new DataSyGrupy();
		private DataS_Opis data_Nazwa = new DataS_Opis();


		public virtual DataRok Rok
		{
			get
			{
				return this.data_Rok;
			}
		}

		public virtual DataSyGrupy SyGrupy
		{
			get
			{
				return this.data_SyGrupy;
			}
		}

		public virtual DataS_Opis Nazwa
		{
			get
			{
				return this.data_Nazwa;
			}
		}

		/// <summary>
		/// Unlinks the row so the next Write inserts instead of updating; field values and dirty
		/// flags are left as they are.
		/// </summary>
		public virtual void ResetIdentity()
		{
			this.dataRowView = null;
			this.identityRok = null;
			this.identitySyGrupy = null;
		}

		/// <summary>
		/// Keeps the row view so that Update can later write changed values back into this same
		/// row.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			this.identitySyGrupy = Storage.DbIntegerToInt(dataRowView["SyGrupy"]);

		}

		/// <summary>
		/// Takes the new key from the field_ members of the key holders, so after a key column
		/// changes, the next Update or Delete targets the row under its new key.
		/// </summary>
		private void UpdateIdentity()
		{
			this.identityRok = this.Rok.field_Rok;
			this.identitySyGrupy = this.SyGrupy.field_SyGrupy;
		}

		public virtual void ReadRok(DataRowView dataRowView)
		{
			this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadSyGrupy(DataRowView dataRowView)
		{
			this.SyGrupy.SyGrupy = Storage.DbIntegerToInt(dataRowView["SyGrupy"]);
		}

		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			this.Nazwa.S_Opis = Storage.DbStringToString(dataRowView["Nazwa"]);
		}

		/// <summary>
		/// The explicit decimal-to-int cast drops the fraction toward zero, so 12.7 becomes 12 and
		/// -3.9 becomes -3; it throws OverflowException outside the int range.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)(val);
		}

		/// <summary>
		/// Null stays null; any other value goes through Storage.NumberToDecimal and then the
		/// decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{

			if (val == null)
			{
				return null;
			}
			return this.PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyGrupy(decimal val)
		{
			return (int)(val);
		}

		public virtual object PrepareSyGrupy(object val)
		{

			if (val == null)
			{
				return null;
			}
			return this.PrepareSyGrupy(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareNazwa(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNazwa(object val)
		{

			if (val == null)
			{
				return null;
			}
			// A value that is neither null nor a string throws InvalidCastException here.
			return this.PrepareNazwa((string)val);
		}

		/// <summary>
		/// Hands the FieldStack a getter, a setter, a raw field setter and a dirty-flag reader for
		/// Rok under the SGrup label; the int casts throw if another type is passed in.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", 
			"SGrup",
			typeof(int),
			delegate() { return this.Rok.Rok; },
			delegate(object val) { this.Rok.Rok = (int) val; },
			delegate(object val) { this.Rok.field_Rok = (int) val; },
			delegate() { return this.Rok.isDirty_Rok; }
			);
		}

		public virtual void RegisterSyGrupy(FieldStack reflect)
		{
			reflect.Register("SyGrupy", 
			"SGrup",
			typeof(int),
			delegate() { return this.SyGrupy.SyGrupy; },
			delegate(object val) { this.SyGrupy.SyGrupy = (int) val; },
			delegate(object val) { this.SyGrupy.field_SyGrupy = (int) val; },
			delegate() { return this.SyGrupy.isDirty_SyGrupy; }
			);
		}

		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", 
			"SGrup",
			typeof(string),
			delegate() { return this.Nazwa.S_Opis; },
			delegate(object val) { this.Nazwa.S_Opis = (string) val; },
			delegate(object val) { this.Nazwa.field_S_Opis = (string) val; },
			delegate() { return this.Nazwa.isDirty_S_Opis; }
			);
		}

		/// <summary>
		/// Returns the base name even while a SetSource override is active, whereas GetSource,
		/// CreateTable and the write methods use the override.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}

		public virtual string GetDatabase()
		{
			return databaseName;
		}

		/// <summary>
		/// Must list the same columns and types as the CREATE TABLE text in CreateTable.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> ret = new List<SqlColumn>();
			ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
			ret.Add(new SqlColumn("SyGrupy", "int not null", "SyGrupy"));
			ret.Add(new SqlColumn("Nazwa", "varchar(60) not null", "Nazwa"));
			return ret;
		}

		public virtual bool IsDirty()
		{
			bool ret = false;
			ret = ret || this.Rok.isDirty_Rok;
			ret = ret || this.SyGrupy.isDirty_SyGrupy;
			ret = ret || this.Nazwa.isDirty_S_Opis;
			return ret;
		}

		/// <summary>
		/// Update leaves the flags set, so unless they are cleared here, the next Update sends the
		/// same columns again.
		/// </summary>
		public virtual void ResetDirty()
		{
			this.Rok.isDirty_Rok = false;
			this.SyGrupy.isDirty_SyGrupy = false;
			this.Nazwa.isDirty_S_Opis = false;
		}

		/// <summary>
		/// Pushes an override name; each call needs exactly one matching ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		public static void ResetSource()
		{
			// Pops the latest override; on an empty list RemoveAt(-1) throws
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

		/// <summary>
		/// Uses whatever fields, filter and order were last set; any that were never set are passed
		/// as null.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine source = new DataEngine(databaseName, this.fields, this.SQLSafeSourceName, this.whereFilter, this.order);
			return source;
		}

		public virtual int KeyCount()
		{
			return 1;
		}

		/// <summary>
		/// Key 1 is the primary key pair, and any other number falls back to the same pair, so
		/// GetKey(5, false) gives Rok DESC, SyGrupy DESC.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1)
			{
				if(normalOrder)
				{
					return "Rok, SyGrupy"+"";
				}
				else
				{
					return "Rok DESC, SyGrupy DESC";
				}
			}
			else
			{
				return (normalOrder) ? "Rok, SyGrupy" : "Rok DESC, SyGrupy DESC";
			}
		}

		public virtual void CreateTable()
		{
			DataEngine dataEngine;
			// Single quotes are doubled because the name sits inside a quoted literal in the
			// INFORMATION_SCHEMA lookup, so o'x becomes o''x.
			string tableNameLiteral = (SourceName ?? "").Replace("'", "''");
			dataEngine = new DataEngine(databaseName,
			"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + tableNameLiteral + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyGrupy int not null, Nazwa varchar(60) not null)"
			);
			dataEngine.Execute();
			 // The key is skipped only when the class has an instance field named identity; this
			 // class has identityRok and identitySyGrupy instead, so the lookup returns null and
			 // createKey stays true.
			 bool createKey = true; FieldInfo fields; fields = this.GetType().GetField("identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance); createKey = (fields == null);
			// With AmorSQL as the database and one key, this adds primary key clustered (Rok,
			// SyGrupy), again guarded so that an existing primary key is left alone.
			if(createKey && databaseName!="INFRA_ROB" && KeyCount() > 0)
			{
				dataEngine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+tableNameLiteral+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+this.GetKey(1,true)+")");
				dataEngine.Execute();
			}
		}

		/// <summary>
		/// True when the held key is incomplete, meaning no stored row is linked; Write treats that
		/// as the insert case.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue||!identitySyGrupy.HasValue;
		}
		public virtual void Write()
		{
			if(this.HasIdentity())
			{
				this.Insert();
			}
			else
			{
				this.Update();
			}
		}

		/// <summary>
		/// Sends all three columns regardless of dirty flags, then records the key from the field
		/// values so that a following Write goes to Update.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine source = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, SyGrupy, Nazwa) VALUES (@Rok, @SyGrupy, @Nazwa); SELECT SCOPE_IDENTITY();");

			source.AddKnown("Rok", this.Rok.Rok);
			source.AddKnown("SyGrupy", this.SyGrupy.SyGrupy);
			source.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa.S_Opis));
			source.InitSource();
			this.UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine source = new DataEngine(databaseName);

			// Without a full key there is no row to address, so nothing is sent.
			if(identityRok == null||identitySyGrupy == null)
			{
				return;
			}

			StringBuilder values = new StringBuilder();

			if(Rok.isDirty_Rok)
			{
				{
					object value = Rok.Rok;
					source.AddKnown("Rok", value);
					if( values.Length > 0)
					{
						values.Append(", ");
					}
					values.Append("Rok=@Rok");
					// Mirrors the new value into the linked row view so that bound data shows it
					// without a reload.
					if( this.dataRowView != null){ this.dataRowView["Rok"] = value; }
				}
			}

			if(SyGrupy.isDirty_SyGrupy)
			{
				{
					object value = SyGrupy.SyGrupy;
					source.AddKnown("SyGrupy", value);
					if( values.Length > 0)
					{
						values.Append(", ");
					}
					values.Append("SyGrupy=@SyGrupy");
					if( this.dataRowView != null){ this.dataRowView["SyGrupy"] = value; }
				}
			}

			if(Nazwa.isDirty_S_Opis)
			{
				{
					object value = Storage.StringToDbString(Nazwa.S_Opis);
					source.AddKnown("Nazwa", value);
					if( values.Length > 0)
					{
						values.Append(", ");
					}
					values.Append("Nazwa=@Nazwa");
					if( this.dataRowView != null){ this.dataRowView["Nazwa"] = value; }
				}
			}

			// If no column is dirty, no statement runs and the held key stays unchanged.
			if(values.Length > 0)
			{
				// The key parameters have their own names so that a changed Rok or SyGrupy in SET
				// cannot replace the old key value used in WHERE.
				source.AddKnown("KeyRok", identityRok.Value);
				source.AddKnown("KeySyGrupy", identitySyGrupy.Value);
				source.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+values.ToString()+" WHERE Rok=@KeyRok AND SyGrupy=@KeySyGrupy");
				source.Execute();
				this.UpdateIdentity();
			}
		}

		public virtual void Delete()
		{
			DataEngine source = new DataEngine(databaseName);

			// Needs a held key: with either part null, .Value throws InvalidOperationException
			// before any SQL runs. The held key is not cleared after the delete.
			source.AddKnown("KeyRok", identityRok.Value);
			source.AddKnown("KeySyGrupy", identitySyGrupy.Value);
			source.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND SyGrupy=@KeySyGrupy");
			source.Execute();
		}

	}
}
