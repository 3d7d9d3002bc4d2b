/*
 * Maps one row of the spodgr table in the AmorSQL database, keyed by Rok and SyPodgr, with a
 * varchar(60) Nazwa column and a second lookup order on Rok and Nazwa. A row is linked through
 * ReadIdentity, its values are loaded by the Read methods into three holder objects, and Write
 * sends them back as an Insert or a dirty-column Update depending on whether a full key is held.
 * After each write the key is refreshed from the holders so that Delete addresses the current row.
 * All instances share one static stack of table-name overrides.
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

	public class TableSPodGr : ISqlTable
	{
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "spodgr";
		/// <summary>
		/// Static and shared: an override pushed by one caller changes the table for every instance
		/// until it is popped.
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
		/// Identifier form of the name for splicing into SQL; the raw SourceName is used inside
		/// quoted literals and in the constraint name.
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
		/// Stored key of the linked row; while either part is null, Write inserts and Update sends
		/// nothing.
		/// </summary>
		private int? identityRok;
		private int? identitySyPodgr;
		private DataRok data_Rok = new DataRok();
		private DataSyPodgr data_SyPodgr = new DataSyPodgr();
		private DataS_Opis data_Nazwa = new DataS_Opis();


		public virtual DataRok Rok
		{
			get
			{
				return this.data_Rok;
			}
		}

		public virtual DataSyPodgr SyPodgr
		{
			get
			{
				return this.data_SyPodgr;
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
		/// Unlinks the row so the next Write inserts a new one; values and dirty flags are kept.
		/// </summary>
		public virtual void ResetIdentity()
		{
			this.dataRowView = null;
			this.identityRok = null;
			this.identitySyPodgr = null;
		}

		/// <summary>
		/// Keeps the row view as well as the key so that Update can write changed values back into
		/// it.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			this.identitySyPodgr = Storage.DbIntegerToInt(dataRowView["SyPodgr"]);

		}

		/// <summary>
		/// Reads the key from the field_ members, so once SyPodgr or Rok is changed and written,
		/// later statements match the row by its new values.
		/// </summary>
		private void UpdateIdentity()
		{
			this.identityRok = this.Rok.field_Rok;
			this.identitySyPodgr = this.SyPodgr.field_SyPodgr;
		}

		public virtual void ReadRok(DataRowView dataRowView)
		{
			this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadSyPodgr(DataRowView dataRowView)
		{
			this.SyPodgr.SyPodgr = Storage.DbIntegerToInt(dataRowView["SyPodgr"]);
		}

		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			this.Nazwa.S_Opis = Storage.DbStringToString(dataRowView["Nazwa"]);
		}

		/// <summary>
		/// The cast truncates toward zero, so 7.9 gives 7 and -7.9 gives -7; values outside the int
		/// range throw OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)(val);
		}

		/// <summary>
		/// Null passes through as null; other values are converted by Storage.NumberToDecimal
		/// first.
		/// </summary>
		public virtual object PrepareRok(object val)
		{

			if (val == null)
			{
				return null;
			}
			return this.PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyPodgr(decimal val)
		{
			return (int)(val);
		}

		public virtual object PrepareSyPodgr(object val)
		{

			if (val == null)
			{
				return null;
			}
			return this.PrepareSyPodgr(Storage.NumberToDecimal(val));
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
			// Any non-null value that is not a string throws InvalidCastException.
			return this.PrepareNazwa((string)val);
		}

		/// <summary>
		/// The four delegates give the FieldStack read, write, raw field write and dirty-flag
		/// access to Rok under the SPodGr label; a non-int value makes the casts throw.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", 
			"SPodGr",
			typeof(int),
			delegate() { return this.Rok.Rok; },
			delegate(object val) { this.Rok.Rok = (int) val; },
			delegate(object val) { this.Rok.field_Rok = (int) val; },
			delegate() { return this.Rok.isDirty_Rok; }
			);
		}

		public virtual void RegisterSyPodgr(FieldStack reflect)
		{
			reflect.Register("SyPodgr", 
			"SPodGr",
			typeof(int),
			delegate() { return this.SyPodgr.SyPodgr; },
			delegate(object val) { this.SyPodgr.SyPodgr = (int) val; },
			delegate(object val) { this.SyPodgr.field_SyPodgr = (int) val; },
			delegate() { return this.SyPodgr.isDirty_SyPodgr; }
			);
		}

		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", 
			"SPodGr",
			typeof(string),
			delegate() { return this.Nazwa.S_Opis; },
			delegate(object val) { this.Nazwa.S_Opis = (string) val; },
			delegate(object val) { this.Nazwa.field_S_Opis = (string) val; },
			delegate() { return this.Nazwa.isDirty_S_Opis; }
			);
		}

		/// <summary>
		/// Always the base name; SetSource overrides do not change it, though they do change
		/// GetSource, CreateTable and the write methods.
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
		/// Kept in step with the column list in the CREATE TABLE statement of CreateTable.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> ret = new List<SqlColumn>();
			ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
			ret.Add(new SqlColumn("SyPodgr", "int not null", "SyPodgr"));
			ret.Add(new SqlColumn("Nazwa", "varchar(60) not null", "Nazwa"));
			return ret;
		}

		public virtual bool IsDirty()
		{
			bool ret = false;
			ret = ret || this.Rok.isDirty_Rok;
			ret = ret || this.SyPodgr.isDirty_SyPodgr;
			ret = ret || this.Nazwa.isDirty_S_Opis;
			return ret;
		}

		/// <summary>
		/// Update does not clear these flags, so without this call a later Update repeats the same
		/// columns.
		/// </summary>
		public virtual void ResetDirty()
		{
			this.Rok.isDirty_Rok = false;
			this.SyPodgr.isDirty_SyPodgr = false;
			this.Nazwa.isDirty_S_Opis = false;
		}

		/// <summary>
		/// Each push needs one matching ResetSource; the latest push is the name in use.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		public static void ResetSource()
		{
			// Removes the latest override; calling it with no override pushed throws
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
		/// Passes the last values given to SetFields, SetWhereFilter and SetOrder, or null for any
		/// never set.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine source = new DataEngine(databaseName, this.fields, this.SQLSafeSourceName, this.whereFilter, this.order);
			return source;
		}

		public virtual int KeyCount()
		{
			return 2;
		}

		/// <summary>
		/// Key 1 is the primary key pair and key 2 orders by Rok then Nazwa; any other number falls
		/// back to key 1, so GetKey(3, true) gives Rok, SyPodgr.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1)
			{
				if(normalOrder)
				{
					return "Rok, SyPodgr"+"";
				}
				else
				{
					return "Rok DESC, SyPodgr DESC";
				}
			}
			else if(keyNumber == 2)
			{
				if(normalOrder)
				{
					return "Rok, Nazwa"+"";
				}
				else
				{
					return "Rok DESC, Nazwa DESC";
				}
			}
			else
			{
				return (normalOrder) ? "Rok, SyPodgr" : "Rok DESC, SyPodgr DESC";
			}
		}

		public virtual void CreateTable()
		{
			DataEngine dataEngine;
			// Doubling single quotes keeps the name valid inside the quoted TABLE_NAME literal, so
			// o'x is matched as o''x.
			string tableNameLiteral = (SourceName ?? "").Replace("'", "''");
			dataEngine = new DataEngine(databaseName,
			"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + tableNameLiteral + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyPodgr int not null, Nazwa varchar(60) not null)"
			);
			dataEngine.Execute();
			 // A primary key is added only if the class lacks an instance field called identity;
			 // here the fields are identityRok and identitySyPodgr, so createKey stays true.
			 bool createKey = true; FieldInfo fields; fields = this.GetType().GetField("identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance); createKey = (fields == null);
			// Only key 1 becomes the primary key, giving primary key clustered (Rok, SyPodgr); key
			// 2 is used only for ordering. The IF NOT EXISTS guard leaves an existing key alone.
			if(createKey && databaseName!="INFRA_ROB" && KeyCount() > 0)
			{
				dataEngine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+tableNameLiteral+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+this.GetKey(1,true)+")");
				dataEngine.Execute();
			}
		}

		/// <summary>
		/// True when either key part is missing, which Write takes to mean the row has not been
		/// stored yet.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue||!identitySyPodgr.HasValue;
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
		/// Writes every column whatever its dirty flag, then records the key so the next Write
		/// becomes an Update.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine source = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, SyPodgr, Nazwa) VALUES (@Rok, @SyPodgr, @Nazwa); SELECT SCOPE_IDENTITY();");

			source.AddKnown("Rok", this.Rok.Rok);
			source.AddKnown("SyPodgr", this.SyPodgr.SyPodgr);
			source.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa.S_Opis));
			source.InitSource();
			this.UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine source = new DataEngine(databaseName);

			// No full key means there is no row to target, so the method returns before building
			// anything.
			if(identityRok == null||identitySyPodgr == null)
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
					// Copies the value into the linked row view so the view matches the database
					// without requerying.
					if( this.dataRowView != null){ this.dataRowView["Rok"] = value; }
				}
			}

			if(SyPodgr.isDirty_SyPodgr)
			{
				{
					object value = SyPodgr.SyPodgr;
					source.AddKnown("SyPodgr", value);
					if( values.Length > 0)
					{
						values.Append(", ");
					}
					values.Append("SyPodgr=@SyPodgr");
					if( this.dataRowView != null){ this.dataRowView["SyPodgr"] = value; }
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

			// When nothing is dirty, no statement is executed and the held key is not refreshed.
			if(values.Length > 0)
			{
				// Separate Key parameter names keep the old key in WHERE apart from any new Rok or
				// SyPodgr value in SET.
				source.AddKnown("KeyRok", identityRok.Value);
				source.AddKnown("KeySyPodgr", identitySyPodgr.Value);
				source.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+values.ToString()+" WHERE Rok=@KeyRok AND SyPodgr=@KeySyPodgr");
				source.Execute();
				this.UpdateIdentity();
			}
		}

		public virtual void Delete()
		{
			DataEngine source = new DataEngine(databaseName);

			// Requires a held key; if either part is null, .Value throws InvalidOperationException
			// and nothing is deleted. The key remains held afterwards.
			source.AddKnown("KeyRok", identityRok.Value);
			source.AddKnown("KeySyPodgr", identitySyPodgr.Value);
			source.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND SyPodgr=@KeySyPodgr");
			source.Execute();
		}

	}
}
