/*
 * Maps one row of the ssgw table, keyed by the pair Rok and SyGoWy, to four column objects and
 * moves it between those objects and the database through DataEngine. Reading a row takes three
 * steps: ResetIdentity, then ReadIdentity and the per-column Read methods, which fill the key
 * buffer and the column values. Writing goes through Write, Insert, Update and Delete, which build
 * parameterized SQL against the name from SQLSafeSourceName. The key buffer identityRok and
 * identitySyGoWy decides whether Write inserts or updates, and it is the WHERE target of Update
 * and Delete, so it must be read, or set by Insert, before those run. The static source-name stack
 * behind SetSource and ResetSource is shared by every instance and changes the table name all of
 * them use.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;
namespace RalsaDex 
{
	/// <summary>
	/// Class which represents a generic SqlDataTable. You can assign it any query result
	/// and read its values and if its registered in FieldStack from it if application runs
	/// in ReflectionMode. Usage example:
	/// <code>
	/// TableXXX table = new TableXXX();
	/// String query = "SELECT * FROM some_table";
	/// DataEngine engine = new DataEngine(table.GetDatabase(), query);
	/// table.ResetIdentity();
	/// while (engine.Read())
	/// {
	/// 	table.ReadIdentity(engine.View);
	/// 	table.ReadValues(engine.View);
	/// }
	/// </code>
	/// <para>Remember to call method ReadValues(), not Read(), because ReadValues can read
	/// data from queries with more than one table, by querying the table name from column
	/// aliases. If you use DBExpress table editor, these methods are generated for you.</para>
	/// <para>You can store the data query result into table only if you model the table name
	/// without the schema name. There is a way to check it by testing the dataset 
	/// XmlSchema.Namespace field for emptyness.</para> 
	/// </summary>
	public class TableSSGW : ISqlTable
	{
		/***	BEGIN TABLE GENERATED PART	  ***/ 
		/********************************************************************** 
		 ***					INTERNAL FIELDS 			            	***
		 **********************************************************************/
		#pragma warning disable 0169 
		
		/// <summary>
		/// Database identifier
		/// </summary>
		private static string databaseName = "ZentenorSQL";
		
		/// <summary>
		/// It is original source name into which it was generated
		/// </summary>
		private static string origSourceName = "ssgw";
		
		/// <summary>
		/// Temporary source names
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		
		/// <summary>
		/// The filter clause of the SQL query
		/// </summary>
		private string whereFilter;
		
		/// <summary>
		/// SQL query fields
		/// </summary>
		private string fields;
		
		/// <summary>
		/// SQL query order
		/// </summary>
		private string order;
		
		/// <summary>
		/// The current record view if avaliable
		/// </summary>
		private DataRowView dataRowView;
		
		/// <summary>
		/// Field for temporarly hold the identity of identity=Key
		/// </summary>
		private int? identityRok;
		/// <summary>
		/// Second half of the composite key buffer. Together with identityRok it holds the key of
		/// the row this object was read from or last wrote. Update and Delete match on these two
		/// values rather than on the current column values, so a changed key column still finds the
		/// old row.
		/// </summary>
		private string identitySyGoWy;
			
		
		/********************************************************************** 
		 ***					INTERNAL PROPERTIES 			            	***
		 **********************************************************************/ 
		
		/// <summary>
		/// A name of data source according to current scope (template)
		/// </summary>
		private string SourceName
		{
			// Returns the top of the static stack when there is one: after SetSource("a") then
			// SetSource("b") the name is "b", and after one ResetSource it is "a". With an empty
			// stack it falls back to origSourceName.
			get
			{
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}
		
		/// <summary>
		/// The safe escpaed name, ready to insert into resulting SQL query
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				// Every SQL text in this class splices in this escaped form. CreateTable binds the
				// raw SourceName instead for its INFORMATION_SCHEMA lookup, because there it is
				// compared as a value against TABLE_NAME rather than written into the SQL text.
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		

		/********************************************************************** 
		 ***					EXTERNAL FIELDS 			            		***
		 **********************************************************************/
		/// <summary>
		/// This object represents the SqlColumn called Rok.
		/// In this object there are two copies of value.
		/// Reading from database it will assign its READONLY field Rok and FIELD Rok.
		/// If you try to update a record, and the FIELD Rok is dirty, then it will update it.
		/// So you can rewrite the record using its FIELD value, instead of READONLY one, which is immutable.
		/// Every assignment to FIELD value will mark it as dirty, and update part of record.
		/// 
		/// <para>Usage example:</para>
		/// <code>
		/// // you want to rewrite the data into database
		/// TableXXX table = new TableXXX();
		/// table.Rok.Rok = 5;
		/// // Use identifier from selected view
		/// table.ReadIdentity(engine.View);
		/// // Update only field Rok
		/// table.Update();
		/// </code>
		/// </summary>
		private DataRok data_Rok = new DataRok();
		public virtual DataRok Rok
		{
			get
			{
				// Returns the same column object on every call, so assignments made through it
				// persist on this instance and are what Insert, Update and IsDirty later read.
				return data_Rok;
			}
		}
		
		/// <summary>
		/// This object represents the SqlColumn called SyGoWy.
		/// In this object there are two copies of value.
		/// Reading from database it will assign its READONLY field SyGoWy and FIELD SyGoWy.
		/// If you try to update a record, and the FIELD SyGoWy is dirty, then it will update it.
		/// So you can rewrite the record using its FIELD value, instead of READONLY one, which is immutable.
		/// Every assignment to FIELD value will mark it as dirty, and update part of record.
		/// 
		/// <para>Usage example:</para>
		/// <code>
		/// // you want to rewrite the data into database
		/// TableXXX table = new TableXXX();
		/// table.SyGoWy.SySlownik = "test";
		/// // Use identifier from selected view
		/// table.ReadIdentity(engine.View);
		/// // Update only field SyGoWy
		/// table.Update();
		/// </code>
		/// </summary>
		private DataSySlownik data_SyGoWy = new DataSySlownik();
		public virtual DataSySlownik SyGoWy
		{
			get
			{
				// Column object for the second key part. Update reads its value and dirty flag,
				// while UpdateIdentity copies its field_SySlownik member into the key buffer.
				return data_SyGoWy;
			}
		}
		
		/// <summary>
		/// This object represents the SqlColumn called NaGoWy.
		/// In this object there are two copies of value.
		/// Reading from database it will assign its READONLY field NaGoWy and FIELD NaGoWy.
		/// If you try to update a record, and the FIELD NaGoWy is dirty, then it will update it.
		/// So you can rewrite the record using its FIELD value, instead of READONLY one, which is immutable.
		/// Every assignment to FIELD value will mark it as dirty, and update part of record.
		/// 
		/// <para>Usage example:</para>
		/// <code>
		/// // you want to rewrite the data into database
		/// TableXXX table = new TableXXX();
		/// table.NaGoWy.nazwa_1 = "test";
		/// // Use identifier from selected view
		/// table.ReadIdentity(engine.View);
		/// // Update only field NaGoWy
		/// table.Update();
		/// </code>
		/// </summary>
		private Datanazwa_1 data_NaGoWy = new Datanazwa_1();
		public virtual Datanazwa_1 NaGoWy
		{
			get
			{
				// Non-key column: it reaches SQL only through Insert and the SET list of Update,
				// never through a WHERE clause.
				return data_NaGoWy;
			}
		}
		
		/// <summary>
		/// This object represents the SqlColumn called Opis.
		/// In this object there are two copies of value.
		/// Reading from database it will assign its READONLY field Opis and FIELD Opis.
		/// If you try to update a record, and the FIELD Opis is dirty, then it will update it.
		/// So you can rewrite the record using its FIELD value, instead of READONLY one, which is immutable.
		/// Every assignment to FIELD value will mark it as dirty, and update part of record.
		/// 
		/// <para>Usage example:</para>
		/// <code>
		/// // you want to rewrite the data into database
		/// TableXXX table = new TableXXX();
		/// table.Opis.S_Opis = "test";
		/// // Use identifier from selected view
		/// table.ReadIdentity(engine.View);
		/// // Update only field Opis
		/// table.Update();
		/// </code>
		/// </summary>
		private DataS_Opis data_Opis = new DataS_Opis();
		public virtual DataS_Opis Opis
		{
			get
			{
				return data_Opis;
			}
		}
		
		
		/********************************************************************** 
		 ***					REFERENCE RESET/READ METHODS 		        	***
		 **********************************************************************/
		/// <summary>
		/// Resets reference to identity buffer
		/// </summary>
		public virtual void ResetIdentity()
		{
			// Clearing the view as well as the key stops a following Update from writing values
			// into a row view left over from an earlier query. Write on this instance will then
			// insert until a key is read again.
			dataRowView = null;
			identityRok = null;
			identitySyGoWy = null;
		}
 
		/// <summary>
		/// Reads the dataRowView if avaliable
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// The view is kept so that Update can copy changed values back into it. A null
			// argument is stored here and then throws at the indexer on the next line.
			this.dataRowView = dataRowView;
			// Only the two key columns are read here; the other columns are loaded by the separate
			// Read methods through the column objects.
			identityRok = dataRowView["Rok"].DbIntegerToInt();
			identitySyGoWy = dataRowView["SyGoWy"].DbStringToString();
		}
		
		/// <summary>
		/// Copy any fresh data into identity buffer
		/// </summary>
		private void UpdateIdentity()
		{
			// Called after a successful Insert or Update, so the key buffer follows the field_
			// members and a later Update or Delete matches the row on those values instead of on
			// the key read earlier.
			identityRok = this.Rok.field_Rok;
			identitySyGoWy = this.SyGoWy.field_SySlownik;
		}
		
		/// <summary>
		/// Reads the field from the current SqlRow.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			// Assigns through the column object's setter, the same path the second delegate in
			// RegisterRok uses, rather than writing field_Rok directly.
			this.Rok.Rok = dataRowView["Rok"].DbIntegerToInt();
		}
		/// <summary>
		/// Reads the field from the current SqlRow.
		/// </summary>
		public virtual void ReadSyGoWy(DataRowView dataRowView)
		{
			this.SyGoWy.SySlownik = dataRowView["SyGoWy"].DbStringToString();
		}
		/// <summary>
		/// Reads the field from the current SqlRow.
		/// </summary>
		public virtual void ReadNaGoWy(DataRowView dataRowView)
		{
			this.NaGoWy.nazwa_1 = dataRowView["NaGoWy"].DbStringToString();
		}
		/// <summary>
		/// Reads the field from the current SqlRow.
		/// </summary>
		public virtual void ReadOpis(DataRowView dataRowView)
		{
			this.Opis.S_Opis = dataRowView["Opis"].DbStringToString();
		}

		/********************************************************************** 
		 ***					FIELD PREPARE METHODS			        		***
		 **********************************************************************/
		/// <summary>
		/// Prepares Rok variable for writing into database
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			// The explicit cast truncates toward zero, so 2023.9m becomes 2023 and -1.5m becomes
			// -1; a value outside the int range throws OverflowException.
			return (int)val;
		}
		
		/// <summary>
		/// Prepares Rok variable for writing into database
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			// Null stays null rather than becoming a database null value. Any other value is
			// converted through NumberToDecimal before the decimal overload truncates it.
			if (val == null)
				return null;
			return PrepareRok(val.NumberToDecimal());
		}
		
		/// <summary>
		/// Prepares SyGoWy variable for writing into database
		/// </summary>
		public virtual object PrepareSyGoWy(string val)
		{
			// The three string columns share this pattern. Insert and Update apply the same
			// StringToDbString conversion inline instead of calling these methods.
			return val.StringToDbString();
		}
		
		/// <summary>
		/// Prepares SyGoWy variable for writing into database
		/// </summary>
		public virtual object PrepareSyGoWy(object val)
		{
			if (val == null)
				return null;
			// The cast accepts only a string or null; any other type, a number included, throws
			// InvalidCastException here instead of being converted.
			return PrepareSyGoWy((string)val);
		}
		
		/// <summary>
		/// Prepares NaGoWy variable for writing into database
		/// </summary>
		public virtual object PrepareNaGoWy(string val)
		{
			return val.StringToDbString();
		}
		
		/// <summary>
		/// Prepares NaGoWy variable for writing into database
		/// </summary>
		public virtual object PrepareNaGoWy(object val)
		{
			if (val == null)
				return null;
			return PrepareNaGoWy((string)val);
		}
		
		/// <summary>
		/// Prepares Opis variable for writing into database
		/// </summary>
		public virtual object PrepareOpis(string val)
		{
			return val.StringToDbString();
		}
		
		/// <summary>
		/// Prepares Opis variable for writing into database
		/// </summary>
		public virtual object PrepareOpis(object val)
		{
			if (val == null)
				return null;
			return PrepareOpis((string)val);
		}

		#pragma warning restore 0169
		/********************************************************************** 
		 ***					FIELD REGISTRATION METHODS		        		***
		 **********************************************************************/ 
		/// <summary>
		/// Registers Rok field during reflection investigation.
		/// Instead of Microsoft .NET I used FieldStack technology which allows you investigate fields directly using delegate functions.
		/// Normally, platform like .NET uses for example getter/setter by naming sheme: 'set_FIELD'/'get_FIELD', but this require you name your fields exact to table column name and prohibitting using accents or even begining with integer/numbers. 
		/// This method detects proper field of object.
		/// </summary>
		/// 	<param name="reflect">A reference to object FieldStack, to register the fields</param>
		public virtual void RegisterRok(FieldStack reflect)
		{
			// Arguments in order are: the column name, the table tag, the column type, a getter, a
			// setter through the column object, a setter that writes field_Rok directly, and a
			// dirty-flag query. The unboxing casts require exactly a boxed int, so a boxed long or
			// decimal throws InvalidCastException.
			reflect.Register("Rok", "SSGW", typeof(int), 
				delegate() { return this.Rok.Rok; },
				delegate(object val) { this.Rok.Rok = (int)val; },
				delegate(object val) { this.Rok.field_Rok = (int)val; },
				delegate() { return this.Rok.isDirty_Rok; }
						);
		}
		
		/// <summary>
		/// Registers SyGoWy field during reflection investigation.
		/// Instead of Microsoft .NET I used FieldStack technology which allows you investigate fields directly using delegate functions.
		/// Normally, platform like .NET uses for example getter/setter by naming sheme: 'set_FIELD'/'get_FIELD', but this require you name your fields exact to table column name and prohibitting using accents or even begining with integer/numbers. 
		/// This method detects proper field of object.
		/// </summary>
		/// 	<param name="reflect">A reference to object FieldStack, to register the fields</param>
		public virtual void RegisterSyGoWy(FieldStack reflect)
		{
			// Same shape as RegisterRok. The string casts accept null but throw for any value that
			// is not a string.
			reflect.Register("SyGoWy", "SSGW", typeof(string), 
				delegate() { return this.SyGoWy.SySlownik; },
				delegate(object val) { this.SyGoWy.SySlownik = (string)val; },
				delegate(object val) { this.SyGoWy.field_SySlownik = (string)val; },
				delegate() { return this.SyGoWy.isDirty_SySlownik; }
						);
		}
		
		/// <summary>
		/// Registers NaGoWy field during reflection investigation.
		/// Instead of Microsoft .NET I used FieldStack technology which allows you investigate fields directly using delegate functions.
		/// Normally, platform like .NET uses for example getter/setter by naming sheme: 'set_FIELD'/'get_FIELD', but this require you name your fields exact to table column name and prohibitting using accents or even begining with integer/numbers. 
		/// This method detects proper field of object.
		/// </summary>
		/// 	<param name="reflect">A reference to object FieldStack, to register the fields</param>
		public virtual void RegisterNaGoWy(FieldStack reflect)
		{
			reflect.Register("NaGoWy", "SSGW", typeof(string), 
				delegate() { return this.NaGoWy.nazwa_1; },
				delegate(object val) { this.NaGoWy.nazwa_1 = (string)val; },
				delegate(object val) { this.NaGoWy.field_nazwa_1 = (string)val; },
				delegate() { return this.NaGoWy.isDirty_nazwa_1; }
						);
		}
		
		/// <summary>
		/// Registers Opis field during reflection investigation.
		/// Instead of Microsoft .NET I used FieldStack technology which allows you investigate fields directly using delegate functions.
		/// Normally, platform like .NET uses for example getter/setter by naming sheme: 'set_FIELD'/'get_FIELD', but this require you name your fields exact to table column name and prohibitting using accents or even begining with integer/numbers. 
		/// This method detects proper field of object.
		/// </summary>
		/// 	<param name="reflect">A reference to object FieldStack, to register the fields</param>
		public virtual void RegisterOpis(FieldStack reflect)
		{
			reflect.Register("Opis", "SSGW", typeof(string), 
				delegate() { return this.Opis.S_Opis; },
				delegate(object val) { this.Opis.S_Opis = (string)val; },
				delegate(object val) { this.Opis.field_S_Opis = (string)val; },
				delegate() { return this.Opis.isDirty_S_Opis; }
						);
		}
		
		/********************************************************************** 
		 ***					MISC. METHODS 					        		***
		 **********************************************************************/
		/// <summary>
		/// Gets SQL name of query
		/// </summary>
		public virtual string GetName()
		{
			// Always returns the generated name, ignoring SetSource, whereas every SQL statement
			// uses SourceName, so the two differ while a temporary source is pushed.
			return origSourceName;
		}
		
		/// <summary>
		/// Gets database name
		/// </summary>
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		
		/// <summary>
		/// Returns a collection of current database structure
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			// A fresh list is built on every call, so callers may change it. The types repeat the
			// CREATE TABLE text in CreateTable and must be kept in step with it.
			List<SqlColumn> structure = new List<SqlColumn>();
			structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
			structure.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
			structure.Add(new SqlColumn("NaGoWy", "varchar(30) not null", "NaGoWy"));
			structure.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			return structure;
		}

		/// <summary>
		/// Checks if any field was changed after rewriting
		/// </summary>
		public virtual bool IsDirty()
		{
			bool returnValue = false;
			// The || short-circuits, so once one flag is true the later ones are not read. The
			// result is true when at least one column is flagged.
			returnValue = returnValue || Rok.isDirty_Rok;
			returnValue = returnValue || SyGoWy.isDirty_SySlownik;
			returnValue = returnValue || NaGoWy.isDirty_nazwa_1;
			returnValue = returnValue || Opis.isDirty_S_Opis;
			return returnValue;
		}
			

		/// <summary>
		/// Resets dirty flags
		/// </summary>
		public virtual void ResetDirty()
		{

			// Only the flags are cleared; the column values and the key buffer stay as they are.
			Rok.isDirty_Rok = false;
			SyGoWy.isDirty_SySlownik = false;
			NaGoWy.isDirty_nazwa_1 = false;
			Opis.isDirty_S_Opis = false;
		}
		
		/// <summary>
		/// Sets temporary name source. Temporary name sources are saved in a collection so
		/// multiple calls of SetSource pushes the name to the stack. To revert the name back
		/// call ResetSource.
		/// </summary>
		/// <param name="source">New name of data source</param>
		public static void SetSource(string source)
		{
			// Pushes onto a stack shared by all instances, so each call must be paired with one
			// ResetSource or every later query keeps using this name.
			tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Restores the name again.
		/// </summary>
		public static void ResetSource()
		{
			// Pops the newest name. With an empty stack, RemoveAt(-1) throws
			// ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		
		/// <summary>
		/// Primes syntax part of SQL query
		/// </summary>
		/// <param name="fields">Columns which you want to select</param>
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		/// <summary>
		/// Primes order clause part of SQL query
		/// </summary>
		/// <param name="order">Order members, column names and options</param>
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}
		
		/// <summary>
		/// Primes filtering part of SQL query
		/// </summary>
		/// <param name="whereFilter">A condition expression</param>
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;		
		}
		
		/// <summary>
		/// Executes the SQL query and gets DataEngine object. Remember to use a using statement.
		/// Example:
		/// <code>
		/// using (DataEngine engine = instance.GetSource())
		///		while (engine.Read())
		///			Console.WriteLine(engine.Name);
		/// </code>
		/// </summary>
		/// <returns>DataEngine object selected by resulting SQL statement</returns>
		public virtual DataEngine GetSource()
		{
			// Uses whatever fields, whereFilter and order hold at this moment. Each stays null
			// until its setter runs, and none is cleared between calls on the same instance.
			DataEngine engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return engine;
		}
		

		/// <summary>
		/// Gets number of indexes available in the database
		/// </summary>
		/// <returns>An integer representing the count of avaliable indexes</returns>
		public virtual int KeyCount()
		{
			// Matches the number of keys GetKey distinguishes. CreateTable adds a primary key only
			// when this is positive.
			return 2;
		}
		
		/// <summary>
		/// Primes order by clause
		/// </summary>
		/// <param name="keyNumber">Index from 1 to N, to use</param>
		/// <param name="normalOrder">Ascending order if true, descending otherwise</param>
		/// <returns>A string containg order clause</returns>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// For example, GetKey(2, false) returns "Rok DESC, NaGoWy DESC". Every key starts with
			// Rok, and any number other than 1 or 2, including 0, falls back to key 1.
			if (keyNumber == 1)
				return (normalOrder) ? "Rok, SyGoWy" : "Rok DESC, SyGoWy DESC";
			if (keyNumber == 2)
				return (normalOrder) ? "Rok, NaGoWy" : "Rok DESC, NaGoWy DESC";
			return (normalOrder) ? "Rok, SyGoWy" : "Rok DESC, SyGoWy DESC";
		}
			
		/// <summary>
		/// Creates the table
		/// </summary>
		public virtual void CreateTable()
		{
			string dbName = databaseName;
			// The table is created only if no table with the raw source name is listed, so the
			// guard lets this run repeatedly without error.
			DataEngine engine = new DataEngine(dbName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyGoWy varchar(6) not null, NaGoWy varchar(30) not null, Opis varchar(60) not null)");
			engine.AddKnown("TableName", SourceName);
			engine.Execute();
			bool hasPrimaryKey = true;
			// Reflection looks for an instance field named exactly identity on the runtime type.
			// This class declares only identityRok and identitySyGoWy, so the lookup finds nothing
			// unless the runtime type has such a field.
			System.Reflection.FieldInfo identityField = GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			hasPrimaryKey = identityField != null;
			// The primary key is added only when no such field exists, the database name differs
			// from the literal compared here, and KeyCount is positive. The clustered key is
			// GetKey(1, true), which is "Rok, SyGoWy", and the constraint is named PK_ followed by
			// the source name.
			if (!hasPrimaryKey && databaseName != "INFRA_ROB" && KeyCount() > 0)
			{
				// No TableName parameter is bound again for this statement; it uses the one added
				// before the first Execute.
				engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
				engine.Execute();
			}
		}

		/// <summary>
		/// Check if object has identity
		/// </summary>
		public virtual bool HasIdentity()
		{
			// Returns true when either key part is missing, so true means no key is known and
			// Write inserts.
			return (identityRok == null || identitySyGoWy == null);
		}

		/// <summary>
		/// Intelligent database record saver; If the row has a field containing RecordKey
		/// then it will call Update if record already exist, otherwise it will call Insert.
		/// </summary>
		public virtual void Write()
		{
			// A fresh instance, or one after ResetIdentity, inserts a row. One after ReadIdentity
			// or a prior Insert updates only its dirty columns.
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// Inserts the record into database
		/// </summary>
		/// <exception cref="System.FormatException">When you not fill any field this exception will raise.</exception>
		public virtual void Insert()
		{
			// All four columns are sent regardless of their dirty flags.
			DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyGoWy, NaGoWy, Opis) VALUES (@Rok, @SyGoWy, @NaGoWy, @Opis); SELECT SCOPE_IDENTITY();");
			engine.AddKnown("Rok", this.Rok.Rok);
			// The string columns go through StringToDbString, while Rok is passed as it stands.
			engine.AddKnown("SyGoWy", this.SyGoWy.SySlownik.StringToDbString());
			engine.AddKnown("NaGoWy", this.NaGoWy.nazwa_1.StringToDbString());
			engine.AddKnown("Opis", this.Opis.S_Opis.StringToDbString());

			// InitSource runs the statement. UpdateIdentity then fills the key buffer, so a
			// following Write on this instance updates the new row instead of inserting another.
			engine.InitSource();
			UpdateIdentity();
		}
		
		/// <summary>
		/// Updates the dirty fields of the record
		/// </summary>
		/// <exception cref="System.FormatException">When you not fill any field this exception will raise.</exception>
		public virtual void Update()
		{
			DataEngine engine = new DataEngine(databaseName);
			// Without a key the method returns before any SQL is built, so the dirty values stay
			// unsent and no exception is raised.
			if (identityRok == null || identitySyGoWy == null) //identity key is needed
				return;
			// Collects the SET assignments, adding a comma only before the second and later parts.
			// With Rok and Opis dirty, the text is "Rok=@Rok, Opis=@Opis".
			StringBuilder updateBackup = new StringBuilder();
			if (this.Rok.isDirty_Rok)
			{
				object temp = this.Rok.Rok;
				engine.AddKnown("Rok", temp);
				if (updateBackup.Length > 0) updateBackup.Append(", ");
				updateBackup.Append("Rok=@Rok");
				// The same converted value is written into the kept row view, so the view shows
				// the change without a reread.
				if (dataRowView != null) dataRowView["Rok"] = temp;
			}
			if (this.SyGoWy.isDirty_SySlownik)
			{
				object temp = this.SyGoWy.SySlownik.StringToDbString();
				engine.AddKnown("SyGoWy", temp);
				if (updateBackup.Length > 0) updateBackup.Append(", ");
				updateBackup.Append("SyGoWy=@SyGoWy");
				if (dataRowView != null) dataRowView["SyGoWy"] = temp;
			}
			if (this.NaGoWy.isDirty_nazwa_1)
			{
				object temp = this.NaGoWy.nazwa_1.StringToDbString();
				engine.AddKnown("NaGoWy", temp);
				if (updateBackup.Length > 0) updateBackup.Append(", ");
				updateBackup.Append("NaGoWy=@NaGoWy");
				if (dataRowView != null) dataRowView["NaGoWy"] = temp;
			}
			if (this.Opis.isDirty_S_Opis)
			{
				object temp = this.Opis.S_Opis.StringToDbString();
				engine.AddKnown("Opis", temp);
				if (updateBackup.Length > 0) updateBackup.Append(", ");
				updateBackup.Append("Opis=@Opis");
				if (dataRowView != null) dataRowView["Opis"] = temp;
			}	

			// When no column is dirty, nothing is executed and the key buffer is left unchanged.
			if (updateBackup.Length > 0)
			{
				// The key parameters come from the buffer, not from the column objects. Updating
				// Rok or SyGoWy therefore changes the key of the old row, and UpdateIdentity then
				// refreshes the buffer.
				engine.AddKnown("KeyRok", (int)identityRok);
				engine.AddKnown("KeySyGoWy", identitySyGoWy.StringToDbString());
				engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateBackup + " WHERE Rok=@KeyRok AND SyGoWy=@KeySyGoWy");
				engine.Execute();
				UpdateIdentity();
			}
		}
		
		/// <summary>
		/// Deletes the record from database
		/// </summary>
		public virtual void Delete()
		{
			// Requires a known key: with identityRok null, the (int) cast throws
			// InvalidOperationException before any SQL is sent. The key buffer is not cleared
			// afterwards.
			DataEngine engine = new DataEngine(databaseName);
			engine.AddKnown("KeyRok", (int)identityRok);
			engine.AddKnown("KeySyGoWy", identitySyGoWy.StringToDbString());
			engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyGoWy=@KeySyGoWy");
			engine.Execute();
		}
		
		/***	END TABLE GENERATED PART	  ***/

	}
	
}
