/*
 * Holds one row of the "AMZestZd" table in the "AmorSQL" database and writes it back with
 * parameterized SQL through DataEngine. The six columns Rok, Mies, KontoMPK, Zestaw, GrZdarz and
 * Zdarz form the row key, and Klucz is a plain column. Loading goes through ReadIdentity, which
 * captures the key as stored, and the ReadXxx methods, which assign values through the setters.
 * Each setter marks its column dirty. Write then inserts when no complete key has been captured,
 * or updates only the dirty columns where the row matches the captured key. A static stack of
 * table-name overrides is shared by every instance and redirects all SQL built here.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	public class TableZestawy_zdarzen: ISqlTable
	{
		private const string format_KontoMPK = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Zestaw = "##########";
		private const string format_Klucz = "XXXXXXXXXXXXXXXXXX";

		/// <summary>
		/// These three strings are stored by SetWhereFilter, SetFields and SetOrder and are read
		/// only by GetSource when it builds the query engine.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;

		// Identity
		DataRowView dataRowView;
		/// <summary>
		/// The key values as last read from the database or last written by Insert/Update. Update
		/// and Delete use them in their WHERE clause, so key columns can be edited in memory and
		/// still locate the original row.
		/// </summary>
		int? identityRok;
		int? identityMies;
		string identityKontoMPK;
		long? identityZestaw;
		string identityGrZdarz;
		string identityZdarz;


	// Databases
	#region Databases
		private static string databaseName = "AmorSQL";

		/// <summary>
		/// The most recently pushed override wins over the fixed table name, because tempSourceName
		/// is read at its last index only when the list is non-empty.
		/// </summary>
		private string SourceName
		{
			get
			{
				if(tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];

				return origSourceName;
			}
		}
		private static string origSourceName = "AMZestZd";
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		/// <summary>
		/// The list is static, so an override pushed by SetSource applies to every instance until
		/// the matching ResetSource pops it.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
	#endregion Databases


	// Fields
	#region Fields
		// Rok
		DataRok data_Rok = new DataRok();
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}

		// Mies
		DataMiesiac data_Mies = new DataMiesiac();
		public virtual DataMiesiac Mies
		{
			get
			{
				return data_Mies;
			}
		}

		// KontoMPK
		public virtual string FormatKontoMPK
		{
			get
			{
				return format_KontoMPK;
			}
		}
		/// <summary>
		/// Starts at the ZeroStr form of an empty string, so the first comparison in the setter is
		/// made against the same normalization.
		/// </summary>
		public string field_KontoMPK = KMPRuntime.Lang.Language.ZeroStr("", format_KontoMPK);
		public bool isDirty_KontoMPK;
		public virtual string KontoMPK
		{
			get
			{
				return field_KontoMPK;
			}
			set
			{
				// The comparison uses the ZeroStr form of the incoming value. Assigning a value
				// that normalizes to the stored one therefore sets no dirty flag and raises no
				// event.
				if(field_KontoMPK != Language.ZeroStr(value, format_KontoMPK))
				{
					field_KontoMPK = Language.ZeroStr(value, format_KontoMPK);
					isDirty_KontoMPK = true;
					if(handlerUpdate_KontoMPK != null) handlerUpdate_KontoMPK(this, null);
				}
			}
		}

		// Zestaw
		public virtual string FormatZestaw
		{
			get
			{
				return format_Zestaw;
			}
		}
		/// <summary>
		/// Defaults to 0; unlike the string fields it has no format normalization, so any change in
		/// the long value counts as a change.
		/// </summary>
		public long field_Zestaw;
		public bool isDirty_Zestaw;
		public virtual long Zestaw
		{
			get
			{
				return field_Zestaw;
			}
			set
			{
				if(field_Zestaw != value)
				{
					field_Zestaw = value;
					isDirty_Zestaw = true;
					if(handlerUpdate_Zestaw != null) handlerUpdate_Zestaw(this, null);
				}
			}
		}
		public virtual string Zestaw_String
		{
			set
			{
				// Goes through the Zestaw setter, so a parsed value that differs from the current
				// one marks the column dirty and raises eventUpdate_Zestaw.
				Zestaw = KMPRuntime.Lang.Language.ValLong(value, format_Zestaw, null, 0);
			}
			get
			{
				return KMPRuntime.Lang.Language.Str(Zestaw, format_Zestaw);
			}
		}

		// GrZdarz
		DataSymb_GRZ data_GrZdarz = new DataSymb_GRZ();
		public virtual DataSymb_GRZ GrZdarz
		{
			get
			{
				return data_GrZdarz;
			}
		}

		// Zdarz
		DataSYMB_Zdarzenia data_Zdarz = new DataSYMB_Zdarzenia();
		public virtual DataSYMB_Zdarzenia Zdarz
		{
			get
			{
				return data_Zdarz;
			}
		}

		// Klucz
		public virtual string FormatKlucz
		{
			get
			{
				return format_Klucz;
			}
		}
		public string field_Klucz = KMPRuntime.Lang.Language.ZeroStr("", format_Klucz);
		public bool isDirty_Klucz;
		public virtual string Klucz
		{
			get
			{
				return field_Klucz;
			}
			set
			{
				if(field_Klucz != Language.ZeroStr(value, format_Klucz))
				{
					field_Klucz = Language.ZeroStr(value, format_Klucz);
					isDirty_Klucz = true;
					if(handlerUpdate_Klucz != null) handlerUpdate_Klucz(this, null);
				}
			}
		}

	#endregion Fields

	#region events
		private EventHandler handlerUpdate_KontoMPK;
		/// <summary>
		/// The events use explicit accessors over private delegate fields so the setters can invoke
		/// the delegate directly after a null check; the sender is this and the event args are
		/// null.
		/// </summary>
		public event EventHandler eventUpdate_KontoMPK
		{
			add
			{
				handlerUpdate_KontoMPK += value;
			}
			remove
			{
				handlerUpdate_KontoMPK -= value;
			}
		}
		private EventHandler handlerUpdate_Zestaw;
		public event EventHandler eventUpdate_Zestaw
		{
			add
			{
				handlerUpdate_Zestaw += value;
			}
			remove
			{
				handlerUpdate_Zestaw -= value;
			}
		}
		private EventHandler handlerUpdate_Klucz;
		public event EventHandler eventUpdate_Klucz
		{
			add
			{
				handlerUpdate_Klucz += value;
			}
			remove
			{
				handlerUpdate_Klucz -= value;
			}
		}
	#endregion events

	#region ReadData

		/// <summary>
		/// Clearing the key parts makes HasIdentity return true, so the next Write inserts instead
		/// of updating. It also drops the row view, so Update no longer mirrors values into it.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityMies = null;
			identityKontoMPK = null;
			identityZestaw = null;
			identityGrZdarz = null;
			identityZdarz = null;
		}
		/// <summary>
		/// Captures only the key columns and the row view; the column values themselves still have
		/// to be loaded with the ReadXxx methods.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
			identityKontoMPK = Storage.DbStringToString(dataRowView["KontoMPK"]);
			identityZestaw = Storage.DbIntegerToLong(dataRowView["Zestaw"]);
			identityGrZdarz = Storage.DbStringToString(dataRowView["GrZdarz"]);
			identityZdarz = Storage.DbStringToString(dataRowView["Zdarz"]);
		}
		/// <summary>
		/// Copies the current in-memory key values into the identity fields. After an Insert or
		/// Update, the next statement then targets the row as it now stands in the database.
		/// </summary>
		void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityMies = Mies.field_Miesiac;
			identityKontoMPK = field_KontoMPK;
			identityZestaw = field_Zestaw;
			identityGrZdarz = GrZdarz.field_Symb_GRZ;
			identityZdarz = Zdarz.field_SYMB_Zdarzenia;
		}

		/// <summary>
		/// These loaders assign through the property setters. A value that differs from what is in
		/// memory marks that column dirty, so IsDirty reports true after loading unless ResetDirty
		/// is called.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadMies(DataRowView dataRowView)
		{
			Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
		}
		public virtual void ReadKontoMPK(DataRowView dataRowView)
		{
			this.KontoMPK = Storage.DbStringToString(dataRowView["KontoMPK"]);
		}
		public virtual void ReadZestaw(DataRowView dataRowView)
		{
			this.Zestaw = Storage.DbIntegerToLong(dataRowView["Zestaw"]);
		}
		public virtual void ReadGrZdarz(DataRowView dataRowView)
		{
			GrZdarz.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdarz"]);
		}
		public virtual void ReadZdarz(DataRowView dataRowView)
		{
			Zdarz.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["Zdarz"]);
		}
		public virtual void ReadKlucz(DataRowView dataRowView)
		{
			this.Klucz = Storage.DbStringToString(dataRowView["Klucz"]);
		}
	#endregion ReadData

	#region Validate
		/// <summary>
		/// The decimal-to-int cast truncates toward zero, e.g. 2024.9m gives 2024, and throws
		/// OverflowException when the value lies outside the int range.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return((int)val);
		}
		/// <summary>
		/// A null input passes through as null; anything else is converted to decimal by
		/// Storage.NumberToDecimal and then cast by the decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if(val == null)
				return null;

			return PrepareRok(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMies(decimal val)
		{
			return((int)val);
		}
		public virtual object PrepareMies(object val)
		{
			if(val == null)
				return null;

			return PrepareMies(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKontoMPK(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareKontoMPK(object val)
		{
			if(val == null)
				return null;

			// The cast throws InvalidCastException when a non-null value is not a string.
			return PrepareKontoMPK((string)val);
		}
		public virtual object PrepareZestaw(decimal val)
		{
			return((long)val);
		}
		public virtual object PrepareZestaw(object val)
		{
			if(val == null)
				return null;

			return PrepareZestaw(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareGrZdarz(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareGrZdarz(object val)
		{
			if(val == null)
				return null;

			return PrepareGrZdarz((string)val);
		}
		public virtual object PrepareZdarz(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareZdarz(object val)
		{
			if(val == null)
				return null;

			return PrepareZdarz((string)val);
		}
		public virtual object PrepareKlucz(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareKlucz(object val)
		{
			if(val == null)
				return null;

			return PrepareKlucz((string)val);
		}
	#endregion Validate

	#region Register
		/// <summary>
		/// Each Register call passes four delegates. The first reads the value, and the second
		/// writes through the property, which marks dirty and raises the event. The third assigns
		/// the backing field directly, bypassing the dirty flag and the event. The fourth reports
		/// the dirty flag.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register(
				"Rok",
				"Zestawy zdarzen",
				typeof(int),
				delegate()
				{
					return Rok.Rok;
				},
				delegate(object val)
				{
					Rok.Rok = (int)val;
				},
				delegate(object val)
				{
					Rok.field_Rok = (int)val;
				},
				delegate()
				{
					return Rok.isDirty_Rok;
				}
			);
		}
		public virtual void RegisterMies(FieldStack reflect)
		{
			reflect.Register(
				"Mies",
				"Zestawy zdarzen",
				typeof(int),
				delegate()
				{
					return Mies.Miesiac;
				},
				delegate(object val)
				{
					Mies.Miesiac = (int)val;
				},
				delegate(object val)
				{
					Mies.field_Miesiac = (int)val;
				},
				delegate()
				{
					return Mies.isDirty_Miesiac;
				}
			);
		}
		public virtual void RegisterKontoMPK(FieldStack reflect)
		{
			reflect.Register(
				"KontoMPK",
				"Zestawy zdarzen",
				typeof(string),
				delegate()
				{
					return this.KontoMPK;
				},
				delegate(object val)
				{
					this.KontoMPK = (string)val;
				},
				delegate(object val)
				{
					// Writes the field without ZeroStr, so a value set this way keeps its exact
					// form and does not set isDirty_KontoMPK.
					field_KontoMPK = (string)val;
				},
				delegate()
				{
					return isDirty_KontoMPK;
				}
			);
		}
		public virtual void RegisterZestaw(FieldStack reflect)
		{
			reflect.Register(
				"Zestaw",
				"Zestawy zdarzen",
				typeof(long),
				delegate()
				{
					return this.Zestaw;
				},
				delegate(object val)
				{
					this.Zestaw = (long)val;
				},
				delegate(object val)
				{
					field_Zestaw = (long)val;
				},
				delegate()
				{
					return isDirty_Zestaw;
				}
			);
		}
		public virtual void RegisterGrZdarz(FieldStack reflect)
		{
			reflect.Register(
				"GrZdarz",
				"Zestawy zdarzen",
				typeof(string),
				delegate()
				{
					return GrZdarz.Symb_GRZ;
				},
				delegate(object val)
				{
					GrZdarz.Symb_GRZ = (string)val;
				},
				delegate(object val)
				{
					GrZdarz.field_Symb_GRZ = (string)val;
				},
				delegate()
				{
					return GrZdarz.isDirty_Symb_GRZ;
				}
			);
		}
		public virtual void RegisterZdarz(FieldStack reflect)
		{
			reflect.Register(
				"Zdarz",
				"Zestawy zdarzen",
				typeof(string),
				delegate()
				{
					return Zdarz.SYMB_Zdarzenia;
				},
				delegate(object val)
				{
					Zdarz.SYMB_Zdarzenia = (string)val;
				},
				delegate(object val)
				{
					Zdarz.field_SYMB_Zdarzenia = (string)val;
				},
				delegate()
				{
					return Zdarz.isDirty_SYMB_Zdarzenia;
				}
			);
		}
		public virtual void RegisterKlucz(FieldStack reflect)
		{
			reflect.Register(
				"Klucz",
				"Zestawy zdarzen",
				typeof(string),
				delegate()
				{
					return this.Klucz;
				},
				delegate(object val)
				{
					this.Klucz = (string)val;
				},
				delegate(object val)
				{
					field_Klucz = (string)val;
				},
				delegate()
				{
					return isDirty_Klucz;
				}
			);
		}
	#endregion Register
		/// <summary>
		/// Returns the fixed table name even while a SetSource override is active, whereas
		/// GetSource, CreateTable and the write methods use the overridden name.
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
		/// The column types here match the CREATE TABLE text in CreateTable; a change to one has to
		/// be repeated in the other.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> structure = new List<SqlColumn>();
			structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
			structure.Add(new SqlColumn("Mies", "int not null", "Mies"));
			structure.Add(new SqlColumn("KontoMPK", "varchar(50) not null", "KontoMPK"));
			structure.Add(new SqlColumn("Zestaw", "bigint not null", "Zestaw"));
			structure.Add(new SqlColumn("GrZdarz", "varchar(3) not null", "GrZdarz"));
			structure.Add(new SqlColumn("Zdarz", "varchar(15) not null", "Zdarz"));
			structure.Add(new SqlColumn("Klucz", "varchar(18) not null", "Klucz"));

			return structure;
		}

		/// <summary>
		/// The OR over all seven flags is true when at least one column changed since the last
		/// ResetDirty.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool dirty = false;
			dirty |= Rok.isDirty_Rok;
			dirty |= Mies.isDirty_Miesiac;
			dirty |= isDirty_KontoMPK;
			dirty |= isDirty_Zestaw;
			dirty |= GrZdarz.isDirty_Symb_GRZ;
			dirty |= Zdarz.isDirty_SYMB_Zdarzenia;
			dirty |= isDirty_Klucz;

			return dirty;
		}

		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			Mies.isDirty_Miesiac = false;
			isDirty_KontoMPK = false;
			isDirty_Zestaw = false;
			GrZdarz.isDirty_Symb_GRZ = false;
			Zdarz.isDirty_SYMB_Zdarzenia = false;
			isDirty_Klucz = false;
		}

		/// <summary>
		/// SetSource and ResetSource must be paired last-in-first-out. On an empty list ResetSource
		/// calls RemoveAt(-1), which throws ArgumentOutOfRangeException.
		/// </summary>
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
		/// Combines the stored field list, filter and order with the current table name; a null
		/// string is passed on as null.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

			return de;
		}

		public virtual int KeyCount()
		{
			return 2;
		}
		/// <summary>
		/// Key 1 lists the same six columns that Update and Delete match on. Key 2 puts Klucz
		/// before Zestaw. With normalOrder false, each column gets DESC.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1)
			{
				if(normalOrder)
					return "Rok, Mies, KontoMPK, Zestaw, GrZdarz, Zdarz";
				else
					return "Rok DESC, Mies DESC, KontoMPK DESC, Zestaw DESC, GrZdarz DESC, Zdarz DESC";
			}
			if(keyNumber == 2)
			{
				if(normalOrder)
					return "Rok, Mies, KontoMPK, Klucz, Zestaw";
				else
					return "Rok DESC, Mies DESC, KontoMPK DESC, Klucz DESC, Zestaw DESC";
			}

			// Any keyNumber other than 1 or 2, including 0 or 3, falls back to the key 1 ordering.
			if(normalOrder)
				return "Rok, Mies, KontoMPK, Zestaw, GrZdarz, Zdarz";
			else
				return "Rok DESC, Mies DESC, KontoMPK DESC, Zestaw DESC, GrZdarz DESC, Zdarz DESC";
		}

		public virtual void CreateTable()
		{
			DataEngine de = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, KontoMPK varchar(50) not null, Zestaw bigint not null, GrZdarz varchar(3) not null, Zdarz varchar(15) not null, Klucz varchar(18) not null)");
			de.AddKnown("TableName", SourceName);
			de.Execute();
			bool idExists = true;
			// Looks on the runtime type, so a derived class declaring a field named exactly
			// "identity" suppresses the primary key step.
			FieldInfo idField = this.GetType().GetField("identity", BindingFlags.NonPublic|BindingFlags.Instance|BindingFlags.Public);
			idExists = !(idField == null);

			// With databaseName "AmorSQL", no "identity" field and KeyCount 2, a clustered primary
			// key named PK_ plus the table name is added over the key 1 columns, unless the table
			// already has one.
			if((!idExists) && (databaseName != "INFRA_ROB") && KeyCount() > 0)
			{
				de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
				de.Execute();
			}
		}

		/// <summary>
		/// Returns true when any key part is still null, meaning the row was not read or inserted
		/// by this object. Write uses that result to choose Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
				if(identityRok == null || identityMies == null || identityKontoMPK == null || identityZestaw == null || identityGrZdarz == null || identityZdarz == null)
					return true;

			return false;
		}
		public virtual void Write()
		{
			if(HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// Sends all seven columns from the current in-memory values, whether or not they are
		/// dirty.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine de = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, KontoMPK, Zestaw, GrZdarz, Zdarz, Klucz) VALUES (@Rok, @Mies, @KontoMPK, @Zestaw, @GrZdarz, @Zdarz, @Klucz); SELECT SCOPE_IDENTITY();");

			de.AddKnown("Rok", Rok.Rok);
			de.AddKnown("Mies", Mies.Miesiac);
			de.AddKnown("KontoMPK", Storage.StringToDbString(this.KontoMPK));
			de.AddKnown("Zestaw", this.Zestaw);
			de.AddKnown("GrZdarz", Storage.StringToDbString(GrZdarz.Symb_GRZ));
			de.AddKnown("Zdarz", Storage.StringToDbString(Zdarz.SYMB_Zdarzenia));
			de.AddKnown("Klucz", Storage.StringToDbString(this.Klucz));

			de.InitSource();

			// After this the identity is complete, so a second Write on the same object goes to
			// Update. The dirty flags stay set until ResetDirty, so that Update would resend those
			// columns.
			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine de = new DataEngine(databaseName);
			// Without a complete key there is no row to match, so nothing is sent.
			if(identityRok == null || identityMies == null || identityKontoMPK == null || identityZestaw == null || identityGrZdarz == null || identityZdarz == null)
				return;

			// The SET list is built only from dirty columns. For example, if only Zestaw and Klucz
			// are dirty, it becomes "Zestaw=@Zestaw, Klucz=@Klucz".
			StringBuilder changes = new StringBuilder();
			if(Rok.isDirty_Rok)
			{
				object var = Rok.Rok;
				de.AddKnown("Rok", var);
				if(changes.Length > 0)
					changes.Append(", ");
				changes.Append("Rok=@Rok");
				// Mirrors the new value into the bound row view, when there is one, so the view
				// matches what is about to be stored.
				if(dataRowView != null)
					dataRowView["Rok"] = var;
			}
			if(Mies.isDirty_Miesiac)
			{
				object var = Mies.Miesiac;
				de.AddKnown("Mies", var);
				if(changes.Length > 0)
					changes.Append(", ");
				changes.Append("Mies=@Mies");
				if(dataRowView != null)
					dataRowView["Mies"] = var;
			}
			if(isDirty_KontoMPK)
			{
				object var = Storage.StringToDbString(this.KontoMPK);
				de.AddKnown("KontoMPK", var);
				if(changes.Length > 0)
					changes.Append(", ");
				changes.Append("KontoMPK=@KontoMPK");
				if(dataRowView != null)
					dataRowView["KontoMPK"] = var;
			}
			if(isDirty_Zestaw)
			{
				object var = this.Zestaw;
				de.AddKnown("Zestaw", var);
				if(changes.Length > 0)
					changes.Append(", ");
				changes.Append("Zestaw=@Zestaw");
				if(dataRowView != null)
					dataRowView["Zestaw"] = var;
			}
			if(GrZdarz.isDirty_Symb_GRZ)
			{
				object var = Storage.StringToDbString(GrZdarz.Symb_GRZ);
				de.AddKnown("GrZdarz", var);
				if(changes.Length > 0)
					changes.Append(", ");
				changes.Append("GrZdarz=@GrZdarz");
				if(dataRowView != null)
					dataRowView["GrZdarz"] = var;
			}
			if(Zdarz.isDirty_SYMB_Zdarzenia)
			{
				object var = Storage.StringToDbString(Zdarz.SYMB_Zdarzenia);
				de.AddKnown("Zdarz", var);
				if(changes.Length > 0)
					changes.Append(", ");
				changes.Append("Zdarz=@Zdarz");
				if(dataRowView != null)
					dataRowView["Zdarz"] = var;
			}
			if(isDirty_Klucz)
			{
				object var = Storage.StringToDbString(this.Klucz);
				de.AddKnown("Klucz", var);
				if(changes.Length > 0)
					changes.Append(", ");
				changes.Append("Klucz=@Klucz");
				if(dataRowView != null)
					dataRowView["Klucz"] = var;
			}

			// When nothing is dirty, no SQL runs and the identity is left unchanged.
			if(changes.Length > 0)
			{
				// The Key parameters come from the captured identity rather than the new values. A
				// changed key column is thus set to its new value on the row found by the old key.
				de.AddKnown("KeyRok", (int)identityRok);
				de.AddKnown("KeyMies", (int)identityMies);
				de.AddKnown("KeyKontoMPK", Storage.StringToDbString(identityKontoMPK));
				de.AddKnown("KeyZestaw", (long)identityZestaw);
				de.AddKnown("KeyGrZdarz", Storage.StringToDbString(identityGrZdarz));
				de.AddKnown("KeyZdarz", Storage.StringToDbString(identityZdarz));
				de.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + changes + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KontoMPK=@KeyKontoMPK AND Zestaw=@KeyZestaw AND GrZdarz=@KeyGrZdarz AND Zdarz=@KeyZdarz");
				de.Execute();
				// Moves the identity to the new key values so a later Update or Delete finds the
				// row under its updated key.
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Requires a complete identity from ReadIdentity, Insert or Update. Casting a null key
		/// part to int or long throws InvalidOperationException before any SQL is sent.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine de = new DataEngine(databaseName);
			de.AddKnown("KeyRok", (int)identityRok);
			de.AddKnown("KeyMies", (int)identityMies);
			de.AddKnown("KeyKontoMPK", Storage.StringToDbString(identityKontoMPK));
			de.AddKnown("KeyZestaw", (long)identityZestaw);
			de.AddKnown("KeyGrZdarz", Storage.StringToDbString(identityGrZdarz));
			de.AddKnown("KeyZdarz", Storage.StringToDbString(identityZdarz));
			// Deletes every row matching the six key columns; Klucz takes no part in the match.
			de.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KontoMPK=@KeyKontoMPK AND Zestaw=@KeyZestaw AND GrZdarz=@KeyGrZdarz AND Zdarz=@KeyZdarz");
			de.Execute();
		}
	}
}
