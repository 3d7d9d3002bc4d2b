/*
 * Maps one row of the paramdod table in the AmorSQL database onto an object with one property per
 * column, keyed by Program, RokS and Parametr. Read* methods copy a DataRowView's columns in
 * through the property setters, which track dirty flags and raise change events, while
 * ReadIdentity remembers the key the row was loaded under. Write then picks Insert when any
 * remembered key part is missing and Update otherwise. Update sends only dirty columns and finds
 * the row by the remembered key. A static stack of source names, shared by every instance, lets
 * SetSource send all SQL to another table until ResetSource pops it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// Each column is either a string field with its own format, dirty flag and change event, or a
    /// wrapper object (RokS, Logiczny, Numeryczny, Alfa, Opis, PICTUREa) that holds its value, raw
    /// field and dirty flag.
    /// </summary>
    public class Tableparamdod : ISqlTable
    {
        private const string format_Program = "XXXXXXXXXX";
        /// <summary>
        /// The initial value is the empty string passed through ZeroStr with this column's format,
        /// the same step every assignment through the Program setter applies.
        /// </summary>
        public string field_Program = "".ZeroStr(format_Program);

		public virtual string FormatProgram { get { return format_Program; } }

		public virtual string Program 
		{ 
			get { return field_Program; } 
			set 
			{
				// The incoming value is normalized before the comparison, so assigning anything
				// that normalizes to the current value leaves the dirty flag and the event
				// untouched.
				if (field_Program != value.ZeroStr(format_Program))
				{
					field_Program = value.ZeroStr(format_Program); 
					// The flag stays set until ResetDirty clears it, and Update reads it to decide
					// whether Program goes into its SET list.
					isDirty_Program = true;
					if (eventUpdate_Program != null)
					{ eventUpdate_Program(this, null); }
				}
			}
		}


		/// <summary>
		/// The key column RokS lives inside this wrapper, so its Rok property, field_Rok and
		/// isDirty_Rok stand in for a direct field here.
		/// </summary>
		private DataRok data_RokS = new DataRok();
		public virtual DataRok RokS { get { return data_RokS; } }


        private const string format_Parametr = "XXXXXXXXXX";
        public string field_Parametr = "".ZeroStr(format_Parametr);

		public virtual string FormatParametr { get { return format_Parametr; } }

		public virtual string Parametr 
		{ 
			get { return field_Parametr; } 
			set 
			{
				if (field_Parametr != value.ZeroStr(format_Parametr))
				{
					field_Parametr = value.ZeroStr(format_Parametr); 
					isDirty_Parametr = true;
					if (eventUpdate_Parametr != null)
					{ eventUpdate_Parametr(this, null); }
				}
			}
		}


        private const string format_Typ = "U";
        public string field_Typ = "".ZeroStr(format_Typ);

		/// <summary>
		/// These are display labels for Typ. The column itself holds a single character (char(1)),
		/// and the Typ setter does not consult this list.
		/// </summary>
		public string[] range_Typ = new string[]
		{ 
			  "Logiczny", 
			  "Alfanumeryczny", 
			  "Numeryczny" 
		};

		public virtual string FormatTyp { get { return format_Typ; } }

		public virtual string Typ 
		{ 
			get { return field_Typ; } 
			set 
			{
				if (field_Typ != value.ZeroStr(format_Typ))
				{
					field_Typ = value.ZeroStr(format_Typ); 
					isDirty_Typ = true;
					if (eventUpdate_Typ != null)
					{ eventUpdate_Typ(this, null); }
				}
			}
		}


		private DataTak_Nie_P data_Logiczny = new DataTak_Nie_P();
		public virtual DataTak_Nie_P Logiczny { get { return data_Logiczny; } }


		private DataS_Kwota data_Numeryczny = new DataS_Kwota();
		public virtual DataS_Kwota Numeryczny { get { return data_Numeryczny; } }


		private DataS_Opis data_Alfa = new DataS_Opis();
		public virtual DataS_Opis Alfa { get { return data_Alfa; } }


		private DataS_Opis data_Opis = new DataS_Opis();
		public virtual DataS_Opis Opis { get { return data_Opis; } }


		private DataS_Opis data_PICTUREa = new DataS_Opis();
		public virtual DataS_Opis PICTUREa { get { return data_PICTUREa; } }


        /// <summary>
        /// These are public fields, open to outside code as well as to IsDirty, ResetDirty, Update
        /// and the Register delegates.
        /// </summary>
        public bool isDirty_Program = false;

        public bool isDirty_Parametr = false;

        public bool isDirty_Typ = false;



        /// <summary>
        /// The setters raise these only when the normalized value actually changes, and they pass
        /// null event args.
        /// </summary>
        public event System.EventHandler eventUpdate_Program;
        public event System.EventHandler eventUpdate_Parametr;
        public event System.EventHandler eventUpdate_Typ;

		/// <summary>
		/// Forgets the loaded row and its key, so HasIdentity turns true and the next Write inserts
		/// instead of updating.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityProgram = null;
			identityRokS = null;
			identityParametr = null;
		}

		/// <summary>
		/// Records the row and its key values as loaded, without touching the properties. Update
		/// and Delete later use this key to find the row, even after the key properties have been
		/// changed.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityProgram = Storage.DbStringToString(dataRowView["Program"]);
			identityRokS = Storage.DbIntegerToInt(dataRowView["RokS"]);
			identityParametr = Storage.DbStringToString(dataRowView["Parametr"]);
		}

		/// <summary>
		/// Runs after an insert or update, so the next Write treats the object as stored and goes
		/// to Update.
		/// </summary>
		private void UpdateIdentity()
		{
			identityProgram = field_Program;
			identityRokS = RokS.field_Rok;
			identityParametr = field_Parametr;
		}

		/// <summary>
		/// The row the object was read from. Update writes changed values back into it so the bound
		/// view matches what was sent to the database.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// Key values as last read or written; null means the key is unknown.
		/// </summary>
		private string identityProgram = null;
		private int? identityRokS = null;
		private string identityParametr = null;

		/// <summary>
		/// Goes through the Program setter, so a differing value sets isDirty_Program and fires the
		/// event just like any other assignment.
		/// </summary>
		public virtual void ReadProgram(DataRowView dataRowView)
		{ Program = Storage.DbStringToString(dataRowView["Program"]); }

		public virtual void ReadRokS(DataRowView dataRowView)
		{ RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]); }

		public virtual void ReadParametr(DataRowView dataRowView)
		{ Parametr = Storage.DbStringToString(dataRowView["Parametr"]); }

		public virtual void ReadTyp(DataRowView dataRowView)
		{ Typ = Storage.DbStringToString(dataRowView["Typ"]); }

		public virtual void ReadLogiczny(DataRowView dataRowView)
		{ Logiczny.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Logiczny"]); }

		public virtual void ReadNumeryczny(DataRowView dataRowView)
		{ Numeryczny.S_Kwota = Storage.DbNumberToDecimal(dataRowView["Numeryczny"]); }

		public virtual void ReadAlfa(DataRowView dataRowView)
		{ Alfa.S_Opis = Storage.DbStringToString(dataRowView["Alfa"]); }

		public virtual void ReadOpis(DataRowView dataRowView)
		{ Opis.S_Opis = Storage.DbStringToString(dataRowView["Opis"]); }

		public virtual void ReadPICTUREa(DataRowView dataRowView)
		{ PICTUREa.S_Opis = Storage.DbStringToString(dataRowView["PICTUREa"]); }

		/// <summary>
		/// Each column has a typed Prepare overload and an object one. The object overload returns
		/// null for null and otherwise casts, which throws InvalidCastException on a wrong type.
		/// </summary>
		public virtual object PrepareProgram(string val)
		{ return Storage.StringToDbString(val); }

		public virtual object PrepareProgram(object val)
		{ if (val == null) { return null; } else { return PrepareProgram((string)val); } }

		/// <summary>
		/// The explicit decimal-to-int conversion truncates toward zero, so 2023.9 becomes 2023.
		/// Values outside the int range throw OverflowException.
		/// </summary>
		public virtual object PrepareRokS(decimal val)
		{ return (int) val; }

		public virtual object PrepareRokS(object val)
		{ if (val == null) { return null; } else { return PrepareRokS(Storage.NumberToDecimal(val)); } }

		public virtual object PrepareParametr(string val)
		{ return Storage.StringToDbString(val); }

		public virtual object PrepareParametr(object val)
		{ if (val == null) { return null; } else { return PrepareParametr((string)val); } }

		public virtual object PrepareTyp(string val)
		{ return Storage.StringToDbString(val); }

		public virtual object PrepareTyp(object val)
		{ if (val == null) { return null; } else { return PrepareTyp((string)val); } }

		public virtual object PrepareLogiczny(bool val)
		{ return Storage.BooleanToDbBit(val); }

		public virtual object PrepareLogiczny(object val)
		{ if (val == null) { return null; } else { return PrepareLogiczny((bool)val); } }

		public virtual object PrepareNumeryczny(decimal val)
		{ return val; }

		public virtual object PrepareNumeryczny(object val)
		{ if (val == null) { return null; } else { return PrepareNumeryczny(Storage.NumberToDecimal(val)); } }

		public virtual object PrepareAlfa(string val)
		{ return Storage.StringToDbString(val); }

		public virtual object PrepareAlfa(object val)
		{ if (val == null) { return null; } else { return PrepareAlfa((string)val); } }

		public virtual object PrepareOpis(string val)
		{ return Storage.StringToDbString(val); }

		public virtual object PrepareOpis(object val)
		{ if (val == null) { return null; } else { return PrepareOpis((string)val); } }

		public virtual object PreparePICTUREa(string val)
		{ return Storage.StringToDbString(val); }

		public virtual object PreparePICTUREa(object val)
		{ if (val == null) { return null; } else { return PreparePICTUREa((string)val); } }



		/// <summary>
		/// Registers the column name, the table name and the CLR type with four delegates. They are
		/// a getter, a setter through the property (normalizing, flagging, raising the event), a
		/// raw setter that writes field_Program with none of that, and a dirty-flag query.
		/// </summary>
		public virtual void RegisterProgram(FieldStack reflect)
		{
			reflect.Register(
				"Program", "paramdod", typeof(string), 
				delegate { return Program; }, 
				delegate (object val) { Program = (string)val; }, 
				delegate (object val) { field_Program = (string)val; }, 
				delegate { return isDirty_Program; } 
			);
		}
		/// <summary>
		/// Same pattern, but every delegate goes through the RokS wrapper. The unboxing cast to int
		/// means a boxed long or decimal throws InvalidCastException.
		/// </summary>
		public virtual void RegisterRokS(FieldStack reflect)
		{
			reflect.Register(
				"RokS", "paramdod", typeof(int), 
				delegate { return RokS.Rok; }, 
				delegate (object val) { RokS.Rok = (int)val; }, 
				delegate (object val) { RokS.field_Rok = (int)val; }, 
				delegate { return RokS.isDirty_Rok; } 
			);
		}
		public virtual void RegisterParametr(FieldStack reflect)
		{
			reflect.Register(
				"Parametr", "paramdod", typeof(string), 
				delegate { return Parametr; }, 
				delegate (object val) { Parametr = (string)val; }, 
				delegate (object val) { field_Parametr = (string)val; }, 
				delegate { return isDirty_Parametr; } 
			);
		}
		public virtual void RegisterTyp(FieldStack reflect)
		{
			reflect.Register(
				"Typ", "paramdod", typeof(string), 
				delegate { return Typ; }, 
				delegate (object val) { Typ = (string)val; }, 
				delegate (object val) { field_Typ = (string)val; }, 
				delegate { return isDirty_Typ; } 
			);
		}
		public virtual void RegisterLogiczny(FieldStack reflect)
		{
			reflect.Register(
				"Logiczny", "paramdod", typeof(bool), 
				delegate { return Logiczny.Tak_Nie_P; }, 
				delegate (object val) { Logiczny.Tak_Nie_P = (bool)val; }, 
				delegate (object val) { Logiczny.field_Tak_Nie_P = (bool)val; }, 
				delegate { return Logiczny.isDirty_Tak_Nie_P; } 
			);
		}
		public virtual void RegisterNumeryczny(FieldStack reflect)
		{
			reflect.Register(
				"Numeryczny", "paramdod", typeof(decimal), 
				delegate { return Numeryczny.S_Kwota; }, 
				delegate (object val) { Numeryczny.S_Kwota = (decimal)val; }, 
				delegate (object val) { Numeryczny.field_S_Kwota = (decimal)val; }, 
				delegate { return Numeryczny.isDirty_S_Kwota; } 
			);
		}
		public virtual void RegisterAlfa(FieldStack reflect)
		{
			reflect.Register(
				"Alfa", "paramdod", typeof(string), 
				delegate { return Alfa.S_Opis; }, 
				delegate (object val) { Alfa.S_Opis = (string)val; }, 
				delegate (object val) { Alfa.field_S_Opis = (string)val; }, 
				delegate { return Alfa.isDirty_S_Opis; } 
			);
		}
		public virtual void RegisterOpis(FieldStack reflect)
		{
			reflect.Register(
				"Opis", "paramdod", typeof(string), 
				delegate { return Opis.S_Opis; }, 
				delegate (object val) { Opis.S_Opis = (string)val; }, 
				delegate (object val) { Opis.field_S_Opis = (string)val; }, 
				delegate { return Opis.isDirty_S_Opis; } 
			);
		}
		public virtual void RegisterPICTUREa(FieldStack reflect)
		{
			reflect.Register(
				"PICTUREa", "paramdod", typeof(string), 
				delegate { return PICTUREa.S_Opis; }, 
				delegate (object val) { PICTUREa.S_Opis = (string)val; }, 
				delegate (object val) { PICTUREa.field_S_Opis = (string)val; }, 
				delegate { return PICTUREa.isDirty_S_Opis; } 
			);
		}

		/// <summary>
		/// Static, so one stack is shared by every instance and thread. SetSource pushes onto it
		/// and ResetSource pops.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// Every DataEngine built here opens against this database name.
		/// </summary>
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "paramdod";
		/// <summary>
		/// The most recently pushed override wins, and it falls back to the base
		/// table name when none is pushed.
		/// </summary>
		private string SourceName
		{
			get
			{
				if (tempSourceName.Count > 0)
				{ return tempSourceName[tempSourceName.Count - 1]; }
				else
				{ return origSourceName; }
			}
		}
		/// <summary>
		/// Quoting is left to DataEngine.MakeSafeName. This form goes into SQL text, while the raw
		/// SourceName is used as a parameter value and inside the constraint name.
		/// </summary>
		private string SQLSafeSourceName 
		{
			get { return DataEngine.MakeSafeName(SourceName); }
		}

		/// <summary>
		/// Returns the base name, ignoring any pushed override, unlike the SQL that the other
		/// methods build.
		/// </summary>
		public virtual string GetName()
		{ return origSourceName; }

		public virtual string GetDatabase()
		{ return databaseName; }

		/// <summary>
		/// Column order and types match the CREATE TABLE text in CreateTable, so changing one needs
		/// the same change in the other. decimal(11,2) leaves nine digits before the point, so
		/// 123456789.99 fits.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> list = new List<SqlColumn>();

			list.Add(new SqlColumn("Program", "varchar(10) not null", "Program"));
			list.Add(new SqlColumn("RokS", "int not null", "RokS"));
			list.Add(new SqlColumn("Parametr", "varchar(10) not null", "Parametr"));
			list.Add(new SqlColumn("Typ", "char(1) not null", "Typ"));
			list.Add(new SqlColumn("Logiczny", "bit not null", "Logiczny"));
			list.Add(new SqlColumn("Numeryczny", "decimal(11,2) not null", "Numeryczny"));
			list.Add(new SqlColumn("Alfa", "varchar(60) not null", "Alfa"));
			list.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			list.Add(new SqlColumn("PICTUREa", "varchar(60) not null", "PICTUREa"));

			return list;
		}

		/// <summary>
		/// True if any of the nine flags is set, including the flags kept inside the wrapper
		/// objects.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool isDirty = false;

			isDirty = isDirty || isDirty_Program;
			isDirty = isDirty || RokS.isDirty_Rok;
			isDirty = isDirty || isDirty_Parametr;
			isDirty = isDirty || isDirty_Typ;
			isDirty = isDirty || Logiczny.isDirty_Tak_Nie_P;
			isDirty = isDirty || Numeryczny.isDirty_S_Kwota;
			isDirty = isDirty || Alfa.isDirty_S_Opis;
			isDirty = isDirty || Opis.isDirty_S_Opis;
			isDirty = isDirty || PICTUREa.isDirty_S_Opis;

			return isDirty;
		}
		
		/// <summary>
		/// Clears every flag that IsDirty checks; neither Insert nor Update calls this.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_Program = false;
			RokS.isDirty_Rok = false;
			isDirty_Parametr = false;
			isDirty_Typ = false;
			Logiczny.isDirty_Tak_Nie_P = false;
			Numeryczny.isDirty_S_Kwota = false;
			Alfa.isDirty_S_Opis = false;
			Opis.isDirty_S_Opis = false;
			PICTUREa.isDirty_S_Opis = false;
		}

		/// <summary>
		/// Each call needs one matching ResetSource, and until then every instance uses the pushed
		/// name. Pushing a and then b gives b; one pop gives a, and a second pop falls back to
		/// paramdod.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Removes the last pushed name. On an empty stack, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// Fields, order and whereFilter are stored as given and passed to GetSource unchanged;
		/// each is null if never set.
		/// </summary>
		private string fields = null;
		public virtual void SetFields(string fields)
		{ this.fields = fields; }

		private string order = null;
		public virtual void SetOrder(string order)
		{ this.order = order; }

		private string whereFilter = null;
		public virtual void SetWhereFilter(string whereFilter)
		{ this.whereFilter = whereFilter; }

		/// <summary>
		/// Builds a new DataEngine on each call from the current source name and the stored fields,
		/// filter and order; nothing is executed here.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return data;
		}

		public virtual int KeyCount() 
		{ return 1; }

		/// <summary>
		/// Any keyNumber gives the composite key Program, RokS, Parametr; with normalOrder false,
		/// each part gets DESC.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) 
		{ 
			if (keyNumber == 1)
			{
				if (normalOrder)
				{ return "Program, RokS, Parametr"; }
				else
				{ return "Program DESC, RokS DESC, Parametr DESC"; }
			}
			if (normalOrder)
			{ return "Program, RokS, Parametr"; }
			else
			{ return "Program DESC, RokS DESC, Parametr DESC"; }
		}

		public virtual void CreateTable()
		{
			string database = databaseName;
			
			// The existence check compares TABLE_NAME with the raw SourceName passed as
			// @TableName, while CREATE TABLE uses the quoted form.
			DataEngine data = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Program varchar(10) not null, RokS int not null, Parametr varchar(10) not null, Typ char(1) not null, Logiczny bit not null, Numeryczny decimal(11,2) not null, Alfa varchar(60) not null, Opis varchar(60) not null, PICTUREa varchar(60) not null)");
			data.AddKnown("TableName", SourceName);
			data.Execute();

			bool hasIdentity = true;
			System.Reflection.FieldInfo fieldInfo;
			// Looks for an instance field named exactly identity on the runtime type. The
			// identityProgram-style fields here do not match that name, so for this class the
			// lookup returns null.
			fieldInfo = this.GetType().GetField("identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			hasIdentity = fieldInfo != null;

			// With no such field, a database other than INFRA_ROB and at least one key, a
			// clustered primary key over GetKey(1, true) is added, unless the table already has
			// one.
			if ((!hasIdentity) && (databaseName != "INFRA_ROB") && (KeyCount() > 0))
			{
				data.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				data.Execute();
			}
		}

		/// <summary>
		/// True when any remembered key part is null, which means the object is not tied to a
		/// stored row. A fresh object or one after ResetIdentity gives true.
		/// </summary>
		public virtual bool HasIdentity()
		{
			bool ret = false;
			ret |= identityProgram == null;
			ret |= identityRokS == null;
			ret |= identityParametr == null;
			return ret;
		}

		/// <summary>
		/// Inserts when the key was never read or written, and updates otherwise.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
			{ Insert(); }
			else
			{ Update(); }
		}

		/// <summary>
		/// Sends every column with the current property values, whether or not it is dirty.
		/// </summary>
		public virtual void Insert()
		{
			string database = databaseName;
			DataEngine data = new DataEngine(database, "INSERT INTO " + SQLSafeSourceName + " (Program, RokS, Parametr, Typ, Logiczny, Numeryczny, Alfa, Opis, PICTUREa) VALUES (@Program, @RokS, @Parametr, @Typ, @Logiczny, @Numeryczny, @Alfa, @Opis, @PICTUREa); SELECT SCOPE_IDENTITY();");
			
			data.AddKnown("Program", Storage.StringToDbString(this.Program));
			data.AddKnown("RokS", this.RokS.Rok);
			data.AddKnown("Parametr", Storage.StringToDbString(this.Parametr));
			data.AddKnown("Typ", Storage.StringToDbString(this.Typ));
			data.AddKnown("Logiczny", Storage.BooleanToDbBit(this.Logiczny.Tak_Nie_P));
			data.AddKnown("Numeryczny", this.Numeryczny.S_Kwota);
			data.AddKnown("Alfa", Storage.StringToDbString(this.Alfa.S_Opis));
			data.AddKnown("Opis", Storage.StringToDbString(this.Opis.S_Opis));
			data.AddKnown("PICTUREa", Storage.StringToDbString(this.PICTUREa.S_Opis));

			data.InitSource();
			// Remembers the key just written, so the next Write goes to Update and finds this row.
			UpdateIdentity();
		}

		public virtual void Update()
		{
			string database = databaseName;
			DataEngine data = new DataEngine(database);

			// Without a full remembered key there is no row to target, so nothing happens.
			if ((identityProgram == null) || (identityRokS == null) || (identityParametr == null))
			{ return; }

			StringBuilder set = new StringBuilder();

            // Each dirty column adds one assignment and one parameter and is copied into the bound
            // row. With only Typ and Opis dirty, the SET text is Typ=@Typ, Opis=@Opis.
            if (isDirty_Program)
			{
				object paramValue = Storage.StringToDbString(this.Program);
				data.AddKnown("Program", paramValue);
				// Puts a comma only between entries, never before the first one.
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Program=@Program");
				if (dataRowView != null) { dataRowView["Program"] = paramValue; }
			}
            if (RokS.isDirty_Rok)
			{
				object paramValue = this.RokS.Rok;
				data.AddKnown("RokS", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("RokS=@RokS");
				if (dataRowView != null) { dataRowView["RokS"] = paramValue; }
			}
            if (isDirty_Parametr)
			{
				object paramValue = Storage.StringToDbString(this.Parametr);
				data.AddKnown("Parametr", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Parametr=@Parametr");
				if (dataRowView != null) { dataRowView["Parametr"] = paramValue; }
			}
            if (isDirty_Typ)
			{
				object paramValue = Storage.StringToDbString(this.Typ);
				data.AddKnown("Typ", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Typ=@Typ");
				if (dataRowView != null) { dataRowView["Typ"] = paramValue; }
			}
            if (Logiczny.isDirty_Tak_Nie_P)
			{
				object paramValue = Storage.BooleanToDbBit(this.Logiczny.Tak_Nie_P);
				data.AddKnown("Logiczny", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Logiczny=@Logiczny");
				if (dataRowView != null) { dataRowView["Logiczny"] = paramValue; }
			}
            if (Numeryczny.isDirty_S_Kwota)
			{
				object paramValue = this.Numeryczny.S_Kwota;
				data.AddKnown("Numeryczny", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Numeryczny=@Numeryczny");
				if (dataRowView != null) { dataRowView["Numeryczny"] = paramValue; }
			}
            if (Alfa.isDirty_S_Opis)
			{
				object paramValue = Storage.StringToDbString(this.Alfa.S_Opis);
				data.AddKnown("Alfa", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Alfa=@Alfa");
				if (dataRowView != null) { dataRowView["Alfa"] = paramValue; }
			}
            if (Opis.isDirty_S_Opis)
			{
				object paramValue = Storage.StringToDbString(this.Opis.S_Opis);
				data.AddKnown("Opis", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Opis=@Opis");
				if (dataRowView != null) { dataRowView["Opis"] = paramValue; }
			}
            if (PICTUREa.isDirty_S_Opis)
			{
				object paramValue = Storage.StringToDbString(this.PICTUREa.S_Opis);
				data.AddKnown("PICTUREa", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("PICTUREa=@PICTUREa");
				if (dataRowView != null) { dataRowView["PICTUREa"] = paramValue; }
			}

			// With no dirty column, no statement runs and the remembered key stays as it was.
			if (set.Length > 0)
			{
				// The key parameters have their own names, so @Program can carry a new Program
				// while @KeyProgram still matches the stored row.
				data.AddKnown("KeyProgram", Storage.StringToDbString(identityProgram));
				data.AddKnown("KeyRokS", identityRokS.Value);
				data.AddKnown("KeyParametr", Storage.StringToDbString(identityParametr));
				data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + set + " WHERE Program=@KeyProgram AND RokS=@KeyRokS AND Parametr=@KeyParametr");
				data.Execute();
				// Moves the remembered key to the values just written; the dirty flags remain set.
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Uses the remembered key, not the current properties. identityRokS.Value throws
		/// InvalidOperationException when no key was read or written, and the remembered key is
		/// kept after the delete.
		/// </summary>
		public virtual void Delete()
		{
			string database = databaseName;
			DataEngine data = new DataEngine(database);

			data.AddKnown("KeyProgram", Storage.StringToDbString(identityProgram));
			data.AddKnown("KeyRokS", identityRokS.Value);
			data.AddKnown("KeyParametr", Storage.StringToDbString(identityParametr));
			data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Program=@KeyProgram AND RokS=@KeyRokS AND Parametr=@KeyParametr");
			data.Execute();
		}
   }
}
