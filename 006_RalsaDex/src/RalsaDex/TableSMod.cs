using System;
using System.Collections.Generic;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	public class TableSMod : ISqlTable
	{
		/// <summary>
		/// Tables and key constraints are created in this database, and every query built here runs
		/// against it.
		/// </summary>
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "smod";
		/// <summary>
		/// Static, so one override applies to every instance and every thread at once. SetSource
		/// pushes onto it and ResetSource pops from it.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		private string whereFilter;
		private string fields;
		private string order;
		private System.Data.DataRowView dataRowView;
		private DataRok data_Rok = new DataRok();
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		private DataKonto_anal_ data_SyMOd = new DataKonto_anal_();
		private Datanazwa_1 data_NaMOd = new Datanazwa_1();
		private DataS_Opis data_Opis = new DataS_Opis();
		
		private string SourceName
		{
			get
			{
				// While any override is present, the most recent one pushed is used.
				if(tempSourceName.Count > 0)return tempSourceName[tempSourceName.Count-1];
				return origSourceName;
			}
		}
	
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// This returns the name for embedding inside a quoted SQL string literal, with each single
		/// quote doubled. For example, o'x becomes o''x.
		/// </summary>
		private string SQLSafeSourceLiteral
		{
			get
			{
				string name = SourceName;
				return name == null ? null : name.Replace("'", "''");
			}
		}
		
		/// <summary>
		/// Select rok
		/// </summary>
		public virtual DataRok Rok { get { return data_Rok; } }
		
		/// <summary>
		/// SElect syzak
		/// </summary>
		public virtual DataSY_zakladu_Z SyZak { get { return data_SyZak; } }
		
		/// <summary>
		/// Select systan, KontoAnal, SYStan
		/// </summary>
		public virtual DataKonto_anal_ SyStan { get { return data_SyStan; } }
		
		/// <summary>
		/// Select symod, KontoAnal, SYmOd
		/// </summary>
		public virtual DataKonto_anal_ SyMOd { get { return data_SyMOd; } }
		
		/// <summary>
		/// Select namod
		/// </summary>
		public virtual Datanazwa_1 NaMOd { get { return data_NaMOd; } }
		
		/// <summary>
		/// Select opis
		/// </summary>
		public virtual DataS_Opis Opis { get { return data_Opis; } }

		/// <summary>
		/// These hold the key of the row as last read or inserted. Update and Delete match on these
		/// values, not on the current field values, so a changed key column still finds its old
		/// row.
		/// </summary>
		private int? identityRok;
		private int? identitySyZak;
		private int? identitySyStan;
		private int? identitySyMOd;
		
		/// <summary>
		/// Reset the primary key.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identitySyZak = null;
			identitySyStan = null;
			identitySyMOd = null;
		}
		
		/// <summary>
		/// Reads the primary key
		/// </summary>
		/// <param name="dataRowView">Input data.</param>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			// The view is kept so that Update can copy changed values back into the bound row.
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
			identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
			identitySyMOd = Storage.DbIntegerToInt(dataRowView["SyMOd"]);
		}
		
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identitySyZak = SyZak.field_SY_zakladu_Z;
			identitySyStan = SyStan.field_Konto_anal_;
			identitySyMOd = SyMOd.field_Konto_anal_;
		}
		
		/// <summary>
		/// Reads the column of the SELECT query.
		/// </summary>
		/// <param name="dataRowView">Input data.</param>
		public virtual void ReadRok(System.Data.DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		
		/// <summary>
		/// Reads the column of the SELECT query.
		/// </summary>
		/// <param name="dataRowView">Input data.</param>
		public virtual void ReadSyZak(System.Data.DataRowView dataRowView)
		{
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}
		
		/// <summary>
		/// Reads the column of the SELECT query.
		/// </summary>
		/// <param name="dataRowView">Input data.</param>
		public virtual void ReadSyStan(System.Data.DataRowView dataRowView)
		{
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		
		/// <summary>
		/// Reads the column of the SELECT query.
		/// </summary>
		/// <param name="dataRowView">Input data.</param>
		public virtual void ReadSyMOd(System.Data.DataRowView dataRowView)
		{
			SyMOd.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMOd"]);
		}
		
		/// <summary>
		/// Reads the column of the SELECT query.
		/// </summary>
		/// <param name="dataRowView">Input data.</param>
		public virtual void ReadNaMOd(System.Data.DataRowView dataRowView)
		{
			NaMOd.nazwa_1 = Storage.DbStringToString(dataRowView["NaMOd"]);
		}
		
		/// <summary>
		/// Reads the column of the SELECT query.
		/// </summary>
		/// <param name="dataRowView">Input data.</param>
		public virtual void ReadOpis(System.Data.DataRowView dataRowView)
		{
			Opis.S_Opis = Storage.DbStringToString(dataRowView["Opis"]);
		}
		
				/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		public virtual object PrepareRok(decimal val)
		{
			// The cast truncates toward zero, so 2024.9 becomes 2024. A value outside the int
			// range throws OverflowException.
			return (int)val;
		}
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		/// <returns>Converted key.</returns>
		public virtual object PrepareRok(object val)
		{
			// A null value passes through as null rather than being converted.
			if(val == null)
				return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		public virtual object PrepareSyZak(decimal val)
		{
			return (int)val;
		}
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		/// <returns>Converted key.</returns>
		public virtual object PrepareSyZak(object val)
		{
			if(val == null)
				return null;
			return PrepareSyZak(Storage.NumberToDecimal(val));
		}
		
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		public virtual object PrepareSyStan(decimal val)
		{
			return (int)val;
		}
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		/// <returns>Converted key.</returns>
		public virtual object PrepareSyStan(object val)
		{
			if(val == null)
				return null;
			return PrepareSyStan(Storage.NumberToDecimal(val));
		}
		
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		public virtual object PrepareSyMOd(decimal val)
		{
			return (int)val;
		}
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		/// <returns>Converted key.</returns>
		public virtual object PrepareSyMOd(object val)
		{
			if(val == null)
				return null;
			return PrepareSyMOd(Storage.NumberToDecimal(val));
		}
		
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		public virtual object PrepareNaMOd(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		/// <returns>Converted key.</returns>
		public virtual object PrepareNaMOd(object val)
		{
			if(val == null)
				return null;
			// A non-string argument throws InvalidCastException here.
			return PrepareNaMOd((string)val);
		}
		
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		public virtual object PrepareOpis(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		/// <summary>
		/// Converts a datatype into a value safe for DB storage.
		/// </summary>
		/// <param name="val">Input value</param>
		/// <returns>Converted key.</returns>
		public virtual object PrepareOpis(object val)
		{
			if(val == null)
				return null;
			return PrepareOpis((string)val);
		}
		

		/// <summary>
		/// Registers a column for DataEntry
		/// </summary>
		/// <param name="reflect">Reflection object</param>
		public virtual void RegisterRok(FieldStack reflect)
		{
			// The lambdas are, in order: read the value, set the value, set the backing field, and
			// read the dirty flag.
			reflect.Register("Rok", "SMod", typeof(int), () => { return Rok.Rok; }, (object val) => { Rok.Rok = (int)val; }, (object val) => { Rok.field_Rok = (int)val; }, () => { return Rok.isDirty_Rok; });
		}


		/// <summary>
		/// Registers a column for DataEntry
		/// </summary>
		/// <param name="reflect">Reflection object</param>
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "SMod", typeof(int), () => { return SyZak.SY_zakladu_Z; }, (object val) => { SyZak.SY_zakladu_Z = (int)val; }, (object val) => { SyZak.field_SY_zakladu_Z = (int)val; }, () => { return SyZak.isDirty_SY_zakladu_Z; });
		}


		/// <summary>
		/// Registers a column for DataEntry
		/// </summary>
		/// <param name="reflect">Reflection object</param>
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "SMod", typeof(int), () => { return SyStan.Konto_anal_; }, (object val) => { SyStan.Konto_anal_ = (int)val; }, (object val) => { SyStan.field_Konto_anal_ = (int)val; }, () => { return SyStan.isDirty_Konto_anal_; });
		}


		/// <summary>
		/// Registers a column for DataEntry
		/// </summary>
		/// <param name="reflect">Reflection object</param>
		public virtual void RegisterSyMOd(FieldStack reflect)
		{
			reflect.Register("SyMOd", "SMod", typeof(int), () => { return SyMOd.Konto_anal_; }, (object val) => { SyMOd.Konto_anal_ = (int)val; }, (object val) => { SyMOd.field_Konto_anal_ = (int)val; }, () => { return SyMOd.isDirty_Konto_anal_; });
		}


		/// <summary>
		/// Registers a column for DataEntry
		/// </summary>
		/// <param name="reflect">Reflection object</param>
		public virtual void RegisterNaMOd(FieldStack reflect)
		{
			reflect.Register("NaMOd", "SMod", typeof(string), () => { return NaMOd.nazwa_1; }, (object val) => { NaMOd.nazwa_1 = (string)val; }, (object val) => { NaMOd.field_nazwa_1 = (string)val; }, () => { return NaMOd.isDirty_nazwa_1; });
		}


		/// <summary>
		/// Registers a column for DataEntry
		/// </summary>
		/// <param name="reflect">Reflection object</param>
		public virtual void RegisterOpis(FieldStack reflect)
		{
			reflect.Register("Opis", "SMod", typeof(string), () => { return Opis.S_Opis; }, (object val) => { Opis.S_Opis = (string)val; }, (object val) => { Opis.field_S_Opis = (string)val; }, () => { return Opis.isDirty_S_Opis; });
		}


		/// <summary>
		/// Retreive unprefixed table name.
		/// </summary>
		/// <returns>Table name</returns>
		public virtual string GetName()
		{
			return origSourceName;
		}

		/// <summary>
		/// Retreive database name.
		/// </summary>
		/// <returns>Database name</returns>
		public virtual string GetDatabase()
		{
			return databaseName;
		}

		/// <summary>
		/// Retreive the SQL structure of this table.
		/// </summary>
		/// <returns>Describes the table structure.</returns>
		public virtual List<SqlColumn> GetStructure()
		{
			// The types here must match the CREATE TABLE statement in CreateTable, since both
			// describe the same table.
			List<SqlColumn> key = new List<SqlColumn>();
			key.Add(new SqlColumn("Rok", "int not null", "Rok"));
			key.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			key.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
			key.Add(new SqlColumn("SyMOd", "int not null", "SyMOd"));
			key.Add(new SqlColumn("NaMOd", "varchar(30) not null", "NaMOd"));
			key.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			return key;
		}


		/// <summary>
		/// Get the "is dirty" state of the database record.
		/// </summary>
		/// <returns>Is dirty flag.</returns>
		public virtual bool IsDirty()
		{
			bool Dirty = false;
			Dirty = Dirty || Rok.isDirty_Rok;
			Dirty = Dirty || SyZak.isDirty_SY_zakladu_Z;
			Dirty = Dirty || SyStan.isDirty_Konto_anal_;
			Dirty = Dirty || SyMOd.isDirty_Konto_anal_;
			Dirty = Dirty || NaMOd.isDirty_nazwa_1;
			Dirty = Dirty || Opis.isDirty_S_Opis;
			return Dirty;
		}

		/// <summary>
		/// Sets the "is dirty" state of the database record to false.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			SyZak.isDirty_SY_zakladu_Z = false;
			SyStan.isDirty_Konto_anal_ = false;
			SyMOd.isDirty_Konto_anal_ = false;
			NaMOd.isDirty_nazwa_1 = false;
			Opis.isDirty_S_Opis = false;
		}

		/// <summary>
		/// Overrides the table name for the next SELECT query source.
		/// </summary>
		/// <param name="source">New table name.</param>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Resets the last temporary source change.
		/// </summary>
		public static void ResetSource()
		{
			// This throws ArgumentOutOfRangeException if no override is pushed, so each
			// ResetSource must follow a SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}

		/// <summary>
		/// Overrides the column list for the next SELECT query source.
		/// </summary>
		/// <param name="fields">Replacement fields.</param>
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		/// <summary>
		/// Sets new sorting order for a non-cached SELECT query.
		/// </summary>
		/// <param name="order">Sorting order.</param>
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}

		/// <summary>
		/// Sets additional WHERE filter for the next SELECT query.
		/// </summary>
		/// <param name="whereFilter">Filter</param>
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}

		/// <summary>
		/// Convert table into a partial SQL SELECT statement for a data source.
		/// </summary>
		/// <returns>Source object</returns>
		public virtual DataEngine GetSource()
		{
			// A null fields, filter or order value is passed through unchanged to DataEngine.
			DataEngine Source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return Source;
		}
		
		/// <summary>
		/// Retrieve the number of indexes defined for this table.
		/// </summary>
		/// <returns>Number of indexes.</returns>
		public virtual int KeyCount()
		{
			// This must agree with the branches in GetKey. Key 1 is the one used as the primary
			// key.
			return 3;
		}

		/// <summary>
		/// Retrieve the index expression.
		/// </summary>
		/// <param name="keyNumber">Index number.</param>
		/// <param name="normalOrder">True: Return expression as plain expression. False: Return a DESC index expression.</param>
		/// <returns>SQL Index expression</returns>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1)
			{
				if(normalOrder)
				{
					return "Rok, SyZak, SyStan, SyMOd";
				}
				else
				{
					return "Rok DESC, SyZak DESC, SyStan DESC, SyMOd DESC";
				}
			}
			if(keyNumber == 2)
			{
				if(normalOrder)
				{
					return "Rok, NaMOd";
				}
				else
				{
					return "Rok DESC, NaMOd DESC";
				}
			}
			if(keyNumber == 3)
			{
				if(normalOrder)
				{
					return "Rok, SyZak, SyStan, NaMOd";
				}
				else
				{
					return "Rok DESC, SyZak DESC, SyStan DESC, NaMOd DESC";
				}
			}
			// Any key number other than 1 to 3 falls back to the four-column key 1.
			if(normalOrder)
			{
				return "Rok, SyZak, SyStan, SyMOd";
			}
			else
			{
				return "Rok DESC, SyZak DESC, SyStan DESC, SyMOd DESC";
			}
		}

		/// <summary>
		/// Create or upgrade the database table for this model.
		/// </summary>
		/// <remarks>Table attributes are upgraded only if it's safe to do so.</remarks>
		public virtual void CreateTable()
		{
			// Create the table if it doesn't exist
			DataEngine Source = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SQLSafeSourceLiteral + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyZak int not null, SyStan int not null, SyMOd int not null, NaMOd varchar(30) not null, Opis varchar(60) not null)");
			Source.Execute();
			

			// Create the primary keys.
			bool IsRO = true;
			// This looks for an instance field named exactly identity on the runtime type, which
			// can be a subclass. If that field exists, the primary key step is skipped.
			System.Reflection.FieldInfo ReflectIdentity = this.GetType().GetField("identity", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
			IsRO = ((object)ReflectIdentity != null);

			// The constraint is added only when no primary key exists yet, so running CreateTable
			// again is harmless. The key columns come from GetKey(1, true).
			if(!IsRO && databaseName != "INFRA_ROB" && KeyCount() > 0) Source.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SQLSafeSourceLiteral + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
			if(!IsRO && databaseName != "INFRA_ROB" && KeyCount() > 0) Source.Execute();

		}

		/// <summary>
		/// Informs whether the current database record is created or must be created.
		/// </summary>
		/// <returns>True: The database record must be created. False: The record is already in the database.</returns>
		public virtual bool HasIdentity()
		{
			// True means at least one key part is unknown, so Write will insert. The method
			// answers whether the row is missing, not whether an identity is held.
			return (identityRok == null) || (identitySyZak == null) || (identitySyStan == null) || (identitySyMOd == null);
		}

		/// <summary>
		/// Creates the database record if missing, otherwise updates it.
		/// </summary>
		public virtual void Write()
		{
			// After a successful Insert the identity is set, so a second Write on the same object
			// updates instead of inserting again.
			if(HasIdentity()) Insert();
			else Update();
		}

		/// <summary>
		/// Creates a new database record.
		/// </summary>
		public virtual void Insert()
		{
			// The table has no identity column, so SCOPE_IDENTITY yields null. The key is taken
			// from the written values in UpdateIdentity instead.
			DataEngine Source = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyZak, SyStan, SyMOd, NaMOd, Opis) VALUES (@Rok, @SyZak, @SyStan, @SyMOd, @NaMOd, @Opis); SELECT SCOPE_IDENTITY();");
			Source.AddKnown("Rok", Rok.Rok);
			Source.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			Source.AddKnown("SyStan", SyStan.Konto_anal_);
			Source.AddKnown("SyMOd", SyMOd.Konto_anal_);
			Source.AddKnown("NaMOd", Storage.StringToDbString(NaMOd.nazwa_1));
			Source.AddKnown("Opis", Storage.StringToDbString(Opis.S_Opis));

			Source.InitSource();

			// The identity is taken from the backing fields of the key columns after the insert.
			// Without this step, Update and Delete would have no key to match.
			UpdateIdentity();
		}

		/// <summary>
		/// Updates the database record.
		/// </summary>
		public virtual void Update()
		{
			DataEngine Source = new DataEngine(databaseName);
			// Without a full key there is no row to target, so nothing is written.
			if(identityRok == null || identitySyZak == null || identitySyStan == null || identitySyMOd == null)
				return;

			// Only dirty columns enter the SET list, each separated by ", ". For example, with
			// NaMOd and Opis dirty the list is NaMOd=@NaMOd, Opis=@Opis.
			StringBuilder fields = new StringBuilder();
			if(Rok.isDirty_Rok)
			{
				object varRok = Rok.Rok;
				Source.AddKnown("Rok", varRok);
				if(fields.Length > 0)fields.Append(", ");
				fields.Append("Rok=@Rok");
				// The bound row view is kept in step with what is sent to the database.
				if(dataRowView != null)dataRowView["Rok"] = varRok;
				
			}
			if(SyZak.isDirty_SY_zakladu_Z)
			{
				object varSyZak = SyZak.SY_zakladu_Z;
				Source.AddKnown("SyZak", varSyZak);
				if(fields.Length > 0)fields.Append(", ");
				fields.Append("SyZak=@SyZak");
				if(dataRowView != null)dataRowView["SyZak"] = varSyZak;
				
			}
			if(SyStan.isDirty_Konto_anal_)
			{
				object varSyStan = SyStan.Konto_anal_;
				Source.AddKnown("SyStan", varSyStan);
				if(fields.Length > 0)fields.Append(", ");
				fields.Append("SyStan=@SyStan");
				if(dataRowView != null)dataRowView["SyStan"] = varSyStan;
				
			}
			if(SyMOd.isDirty_Konto_anal_)
			{
				object varSyMOd = SyMOd.Konto_anal_;
				Source.AddKnown("SyMOd", varSyMOd);
				if(fields.Length > 0)fields.Append(", ");
				fields.Append("SyMOd=@SyMOd");
				if(dataRowView != null)dataRowView["SyMOd"] = varSyMOd;
				
			}
			if(NaMOd.isDirty_nazwa_1)
			{
				object varNaMOd = Storage.StringToDbString(NaMOd.nazwa_1);
				Source.AddKnown("NaMOd", varNaMOd);
				if(fields.Length > 0)fields.Append(", ");
				fields.Append("NaMOd=@NaMOd");
				if(dataRowView != null)dataRowView["NaMOd"] = varNaMOd;
				
			}
			if(Opis.isDirty_S_Opis)
			{
				object varOpis = Storage.StringToDbString(Opis.S_Opis);
				Source.AddKnown("Opis", varOpis);
				if(fields.Length > 0)fields.Append(", ");
				fields.Append("Opis=@Opis");
				if(dataRowView != null)dataRowView["Opis"] = varOpis;
				
			}
			// When no column is dirty, no statement is sent.
			if(fields.Length > 0)
			{
				// The Key prefix keeps the WHERE parameters apart from the SET parameters of the
				// same column.
				Source.AddKnown("KeyRok", (int)identityRok);
				Source.AddKnown("KeySyZak", (int)identitySyZak);
				Source.AddKnown("KeySyStan", (int)identitySyStan);
				Source.AddKnown("KeySyMOd", (int)identitySyMOd);
				Source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fields + " WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND SyMOd=@KeySyMOd");
				Source.Execute();
				UpdateIdentity();
			}
			
		}

		/// <summary>
		/// Deletes the database record.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine Source = new DataEngine(databaseName);
			// Casting a null key part throws InvalidOperationException, so Delete requires
			// ReadIdentity or Insert to have run first.
			Source.AddKnown("KeyRok", (int)identityRok);
			Source.AddKnown("KeySyZak", (int)identitySyZak);
			Source.AddKnown("KeySyStan", (int)identitySyStan);
			Source.AddKnown("KeySyMOd", (int)identitySyMOd);
			Source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND SyMOd=@KeySyMOd");
			Source.Execute();
		}
	}
}
