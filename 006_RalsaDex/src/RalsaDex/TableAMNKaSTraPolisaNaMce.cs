/*
 * Maps one row of the FKSQL table AMNKaSTraPolisaNaMce onto an object with one typed property per
 * column, each paired with a dirty flag and a change event. Rows are loaded from a DataRowView,
 * and changes are saved with parameterized SQL run through DataEngine. The five key columns are
 * kept apart as an identity, taken when a row is read or written, and Update and Delete use that
 * identity to find the row. Write therefore inserts until an identity exists and updates after
 * that. The table name can be swapped for a while through a static stack shared by every instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;


namespace RalsaDex
{
	/*
	 *  This source file is the C# representation of table FKSQL.AMNKaSTraPolisaNaMce
	 */

	public class TableAMNKaSTraPolisaNaMce : ISqlTable
	{
	//	************	FIELDS	************	//
public long field_Rok;
/// <summary>
/// Each isDirty_ flag is set only by its property setter, and only when the stored value actually
/// changes. IsDirty and Update read these flags, and only ResetDirty clears them. Assigning a
/// field_ member directly, as the raw Register delegate does, leaves the flag and the event alone.
/// </summary>
public bool isDirty_Rok;
public long field_Miesiac;
public bool isDirty_Miesiac;
public long field_KRST;
public bool isDirty_KRST;
/// <summary>
/// String fields start as ZeroStr of an empty string in their own format, the same normalized form
/// the setters store. Assigning an empty string to a fresh object therefore compares equal and does
/// not mark the field dirty.
/// </summary>
public string field_NrInw = Language.ZeroStr("", format_NrInw);
public bool isDirty_NrInw;
public string field_NumerPolisy = Language.ZeroStr("", format_NumerPolisy);
public bool isDirty_NumerPolisy;
public long field_IloscDni;
public bool isDirty_IloscDni;
public decimal field_Skladka;
public bool isDirty_Skladka;
public string field_Oper = Language.ZeroStr("", format_Oper);
public bool isDirty_Oper;
/// <summary>
/// DataCzas starts at Dates.InitialDate, not at the default DateTime, so a new object already holds
/// the library's initial date.
/// </summary>
public System.DateTime field_DataCzas = Dates.InitialDate;
public bool isDirty_DataCzas;

	/*************	FORMATS	************/

		private const string format_Rok = "N##########";
		private const string format_Miesiac = "N##########";
		private const string format_KRST = "N##########";
		private const string format_NrInw = "XXXXXXXXXX";
		private const string format_NumerPolisy = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_IloscDni = "N##########";
		private const string format_Skladka = "N########.##";
		private const string format_Oper = "XXXXXXXXXX";
		private const string format_DataCzas = "##/##/####";


	/**************	SOURCE	***************/

		private static string databaseName = "FKSQL";
		private static string origSourceName = "AMNKaSTraPolisaNaMce";
		/// <summary>
		/// The list is static, so one override stack is shared by every instance of this class in
		/// the process, not kept per object.
		/// </summary>
		private static List<String> tempSourceName = new List<String>();

		/// <summary>
		/// Pushes a table name, and SourceName returns it until a matching ResetSource pops it.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Pops the most recent override. Each call must follow a SetSource, because on an empty
		/// list RemoveAt(-1) throws ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// Returns the top of the stack, or the original name when the stack is empty. For example,
		/// SetSource("A") then SetSource("B") gives B, one ResetSource gives A, and a second
		/// ResetSource gives AMNKaSTraPolisaNaMce again.
		/// </summary>
		private string SourceName								//	Computed variable. We need to ensure that we call SetSource and ResetSource.
		{
			get
			{
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return (origSourceName);
			}
		}

		/// <summary>
		/// Every statement built in this class names the table with this form. Only the
		/// INFORMATION_SCHEMA check in CreateTable uses the raw SourceName, with its quotes
		/// doubled.
		/// </summary>
		private string SQLSafeSourceName			//	Computed variable. We need to ensure that we call SetSource and ResetSource.
		{
			get
			{
				return (DataEngine.MakeSafeName(SourceName));
			}
		}
		

	/**************	FIELDS	***************/

		private string whereFilter;
		private string fields;
		private string order;


	/**************	DATA ROW	***************/

		private DataRowView dataRowView;		//	This is the identity row (after it has had a Read executed on it, or it has had a Write/Insert
												//	executed on it).
		//	This part of the identity must match the fields in the key definition in KeyCount().
		private long? identityRok;
		private long? identityMiesiac;
		private long? identityKRST;
		private string identityNrInw;
		private string identityNumerPolisy;


	/*************	EVENTS	************/
		private EventHandler updateRokHandler;
		private EventHandler updateMiesiacHandler;
		private EventHandler updateKRSTHandler;
		private EventHandler updateNrInwHandler;
		private EventHandler updateNumerPolisyHandler;
		private EventHandler updateIloscDniHandler;
		private EventHandler updateSkladkaHandler;
		private EventHandler updateOperHandler;
		private EventHandler updateDataCzasHandler;

		/// <summary>
		/// Custom add and remove accessors only combine or remove handlers on the private delegate.
		/// Raising the event happens in the property setter, and only when the value changes.
		/// </summary>
		public event EventHandler eventUpdate_Rok
		{
			add
			{
				updateRokHandler += value;
			}
			remove
			{
				updateRokHandler -= value;
			}
		}
		public event EventHandler eventUpdate_Miesiac
		{
			add
			{
				updateMiesiacHandler += value;
			}
			remove
			{
				updateMiesiacHandler -= value;
			}
		}
		public event EventHandler eventUpdate_KRST
		{
			add
			{
				updateKRSTHandler += value;
			}
			remove
			{
				updateKRSTHandler -= value;
			}
		}
		public event EventHandler eventUpdate_NrInw
		{
			add
			{
				updateNrInwHandler += value;
			}
			remove
			{
				updateNrInwHandler -= value;
			}
		}
		public event EventHandler eventUpdate_NumerPolisy
		{
			add
			{
				updateNumerPolisyHandler += value;
			}
			remove
			{
				updateNumerPolisyHandler -= value;
			}
		}
		public event EventHandler eventUpdate_IloscDni
		{
			add
			{
				updateIloscDniHandler += value;
			}
			remove
			{
				updateIloscDniHandler -= value;
			}
		}
		public event EventHandler eventUpdate_Skladka
		{
			add
			{
				updateSkladkaHandler += value;
			}
			remove
			{
				updateSkladkaHandler -= value;
			}
		}
		public event EventHandler eventUpdate_Oper
		{
			add
			{
				updateOperHandler += value;
			}
			remove
			{
				updateOperHandler -= value;
			}
		}
		public event EventHandler eventUpdate_DataCzas
		{
			add
			{
				updateDataCzasHandler += value;
			}
			remove
			{
				updateDataCzasHandler -= value;
			}
		}


		/*************	METHODS	**************/

		public virtual void ResetIdentity()
		{
			// After this call HasIdentity returns true, so the next Write inserts. Field values
			// and dirty flags are left as they are.
			dataRowView = null;
			//	This part of the identity must match the fields in the key definition in KeyCount().
			identityRok = null;
			identityMiesiac = null;
			identityKRST = null;
			identityNrInw = null;
			identityNumerPolisy = null;
		}

		/// <summary>
		/// Records the row and its five key values only. The column values are not copied into the
		/// properties; the Read methods below do that.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;

			//	Save the identity.
			identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
			identityMiesiac = Storage.DbIntegerToLong(dataRowView["Miesiac"]);
			identityKRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			identityNumerPolisy = Storage.DbStringToString(dataRowView["NumerPolisy"]);
		}

		/* Used internally. */
		private void UpdateIdentity()
		{
			// Called after a successful Insert or Update, so that the current key values become
			// the identity used by the next Update or Delete.
			identityRok = field_Rok;
			identityMiesiac = field_Miesiac;
			identityKRST = field_KRST;
			identityNrInw = field_NrInw;
			identityNumerPolisy = field_NumerPolisy;
		}

		/// <summary>
		/// Each Read method assigns through the property setter, not the field. Loading a value
		/// that differs from the current one therefore marks that field dirty and raises its event.
		/// Call ResetDirty after loading to keep the next Write from sending those columns again.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView) { Rok = Storage.DbIntegerToLong(dataRowView["Rok"]); }
		public virtual void ReadMiesiac(DataRowView dataRowView) { Miesiac = Storage.DbIntegerToLong(dataRowView["Miesiac"]); }
		public virtual void ReadKRST(DataRowView dataRowView) { KRST = Storage.DbIntegerToLong(dataRowView["KRST"]); }
		public virtual void ReadNrInw(DataRowView dataRowView) { NrInw = Storage.DbStringToString(dataRowView["NrInw"]); }
		public virtual void ReadNumerPolisy(DataRowView dataRowView) { NumerPolisy = Storage.DbStringToString(dataRowView["NumerPolisy"]); }
		public virtual void ReadIloscDni(DataRowView dataRowView) { IloscDni = Storage.DbIntegerToLong(dataRowView["IloscDni"]); }
		public virtual void ReadSkladka(DataRowView dataRowView) { Skladka = Storage.DbNumberToDecimal(dataRowView["Skladka"]); }
		public virtual void ReadOper(DataRowView dataRowView) { Oper = Storage.DbStringToString(dataRowView["Oper"]); }
		public virtual void ReadDataCzas(DataRowView dataRowView) { DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]); }


		/*************	PROPERTIES	**************/

		//	Rok
		public virtual string FormatRok { get { return format_Rok; } }
		public virtual long Rok
		{
			get
			{
				return (field_Rok);
			}
			set
			{
				// Every numeric and date setter follows this pattern: on a real change it stores
				// the value, sets the dirty flag, then notifies. Assigning the same value does
				// nothing.
				if (field_Rok != value)
				{
					field_Rok = value;
					isDirty_Rok = true;
					if (updateRokHandler != null) updateRokHandler(this, null);
				}
			}
		}

		public virtual string Rok_String
		{
			get
			{
				// The text form runs through Language.Str with the column format, and the setter
				// parses back with ValLong before going through Rok, so dirty tracking and events
				// still apply.
				return (Language.Str(Rok, format_Rok));
			}
			set
			{
				Rok = Language.ValLong(value, format_Rok);
			}
		}

		//	Miesiac
		public virtual string FormatMiesiac { get { return format_Miesiac; } }
		public virtual long Miesiac
		{
			get
			{
				return (field_Miesiac);
			}
			set
			{
				if (field_Miesiac != value)
				{
					field_Miesiac = value;
					isDirty_Miesiac = true;
					if (updateMiesiacHandler != null) updateMiesiacHandler(this, null);
				}
			}
		}

		public virtual string Miesiac_String
		{
			get
			{
				return (Language.Str(Miesiac, format_Miesiac));
			}
			set
			{
				Miesiac = Language.ValLong(value, format_Miesiac);
			}
		}

		//	KRST
		public virtual string FormatKRST { get { return format_KRST; } }
		public virtual long KRST
		{
			get
			{
				return (field_KRST);
			}
			set
			{
				if (field_KRST != value)
				{
					field_KRST = value;
					isDirty_KRST = true;
					if (updateKRSTHandler != null) updateKRSTHandler(this, null);
				}
			}
		}

		public virtual string KRST_String
		{
			get
			{
				return (Language.Str(KRST, format_KRST));
			}
			set
			{
				KRST = Language.ValLong(value, format_KRST);
			}
		}

		//	NrInw
		public virtual string FormatNrInw { get { return format_NrInw; } }
		public virtual string NrInw
		{
			get
			{
				return (field_NrInw);
			}
			set
			{
				// The incoming value is normalized with ZeroStr in the field's format before it is
				// compared and stored. Two inputs that normalize to the same string count as no
				// change.
				if (field_NrInw != Language.ZeroStr(value, format_NrInw))
				{
					field_NrInw = Language.ZeroStr(value, format_NrInw);
					isDirty_NrInw = true;
					if (updateNrInwHandler != null) updateNrInwHandler(this, null);
				}
			}
		}


		//	NumerPolisy
		public virtual string FormatNumerPolisy { get { return format_NumerPolisy; } }
		public virtual string NumerPolisy
		{
			get
			{
				return (field_NumerPolisy);
			}
			set
			{
				if (field_NumerPolisy != Language.ZeroStr(value, format_NumerPolisy))
				{
					field_NumerPolisy = Language.ZeroStr(value, format_NumerPolisy);
					isDirty_NumerPolisy = true;
					if (updateNumerPolisyHandler != null) updateNumerPolisyHandler(this, null);
				}
			}
		}


		//	IloscDni
		public virtual string FormatIloscDni { get { return format_IloscDni; } }
		public virtual long IloscDni
		{
			get
			{
				return (field_IloscDni);
			}
			set
			{
				if (field_IloscDni != value)
				{
					field_IloscDni = value;
					isDirty_IloscDni = true;
					if (updateIloscDniHandler != null) updateIloscDniHandler(this, null);
				}
			}
		}

		public virtual string IloscDni_String
		{
			get
			{
				return (Language.Str(IloscDni, format_IloscDni));
			}
			set
			{
				IloscDni = Language.ValLong(value, format_IloscDni);
			}
		}

		//	Skladka
		public virtual string FormatSkladka { get { return format_Skladka; } }
		public virtual decimal Skladka
		{
			get
			{
				return (field_Skladka);
			}
			set
			{
				// The value is rounded to two places before the comparison, to match the
				// decimal(10,2) column. If 10.50 is stored, assigning 10.501 rounds to 10.50 and
				// changes nothing.
				decimal newVal = Numbers.Round(value, 2);
				if (field_Skladka != newVal)
				{
					field_Skladka = newVal;
					isDirty_Skladka = true;
					if (updateSkladkaHandler != null) updateSkladkaHandler(this, null);
				}
			}
		}

		public virtual string Skladka_String
		{
			get
			{
				return (Language.Str(Skladka, format_Skladka));
			}
			set
			{
				Skladka = Language.ValDec(value, format_Skladka);
			}
		}

		//	Oper
		public virtual string FormatOper { get { return format_Oper; } }
		public virtual string Oper
		{
			get
			{
				return (field_Oper);
			}
			set
			{
				if (field_Oper != Language.ZeroStr(value, format_Oper))
				{
					field_Oper = Language.ZeroStr(value, format_Oper);
					isDirty_Oper = true;
					if (updateOperHandler != null) updateOperHandler(this, null);
				}
			}
		}


		//	DataCzas
		public virtual string FormatDataCzas { get { return format_DataCzas; } }
		public virtual System.DateTime DataCzas
		{
			get
			{
				return (field_DataCzas);
			}
			set
			{
				if (field_DataCzas != value)
				{
					field_DataCzas = value;
					isDirty_DataCzas = true;
					if (updateDataCzasHandler != null) updateDataCzasHandler(this, null);
				}
			}
		}

		public virtual string DataCzas_String
		{
			get
			{
				return (Language.Str(DataCzas, format_DataCzas));
			}
			set
			{
				// Parses the text with DVal in the ##/##/#### format, then assigns through
				// DataCzas, so a parsed date equal to the current one is not marked dirty.
				DataCzas = Language.DVal(value, format_DataCzas);
			}
		}



		/*************	METHODS	**************/

		//	Rok
		//	Convert field to database field
	public virtual object PrepareRok(decimal val) { return ((int)val); }
	public virtual object PrepareRok(object val)
	{
		// A null argument passes through as null. Anything else goes through
		// Storage.NumberToDecimal to the decimal overload.
		if (val == null) return null;
		return(PrepareRok(Storage.NumberToDecimal(val)));
	}


		//	Miesiac
		//	Convert field to database field
	public virtual object PrepareMiesiac(decimal val) { return ((int)val); }
	public virtual object PrepareMiesiac(object val)
	{
		if (val == null) return null;
		return(PrepareMiesiac(Storage.NumberToDecimal(val)));
	}


		//	KRST
		//	Convert field to database field
	public virtual object PrepareKRST(decimal val) { return ((int)val); }
	public virtual object PrepareKRST(object val)
	{
		if (val == null) return null;
		return(PrepareKRST(Storage.NumberToDecimal(val)));
	}


		//	NrInw
		//	Convert field to database field
	public virtual object PrepareNrInw(System.String val) { return(Storage.StringToDbString(val)); }
	public virtual object PrepareNrInw(object val)
	{
		if (val == null) return null;
		// The object overload casts straight to string, so a non-null value that is not a string
		// throws InvalidCastException.
		return(PrepareNrInw((System.String)val));
	}


		//	NumerPolisy
		//	Convert field to database field
	public virtual object PrepareNumerPolisy(System.String val) { return(Storage.StringToDbString(val)); }
	public virtual object PrepareNumerPolisy(object val)
	{
		if (val == null) return null;
		return(PrepareNumerPolisy((System.String)val));
	}


		//	IloscDni
		//	Convert field to database field
	public virtual object PrepareIloscDni(decimal val) { return ((int)val); }
	public virtual object PrepareIloscDni(object val)
	{
		if (val == null) return null;
		return(PrepareIloscDni(Storage.NumberToDecimal(val)));
	}


		//	Skladka
		//	Convert field to database field
	public virtual object PrepareSkladka(decimal val) { return(val); }
	public virtual object PrepareSkladka(object val)
	{
		if (val == null) return null;
		return(PrepareSkladka(Storage.NumberToDecimal(val)));
	}


		//	Oper
		//	Convert field to database field
	public virtual object PrepareOper(System.String val) { return(Storage.StringToDbString(val)); }
	public virtual object PrepareOper(object val)
	{
		if (val == null) return null;
		return(PrepareOper((System.String)val));
	}


		//	DataCzas
		//	Convert field to database field
	public virtual object PrepareDataCzas(System.DateTime val) { return(Storage.DateToDbDate(val)); }
	public virtual object PrepareDataCzas(object val)
	{
		if (val == null) return null;
		return(PrepareDataCzas((System.DateTime)val));
	}


		/// <summary>
		/// Registers four delegates with FieldStack: a getter; a setter through the property, which
		/// marks dirty and raises the event; a raw setter that writes the field and skips both; and
		/// a dirty-flag reader.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "AMNKaSTraPolisaNaMce", typeof(long),
				delegate() { return (Rok); }, 
				delegate(object val) { Rok = (long)val; },
				delegate(object val) { field_Rok = (long)val; }, 
				delegate() { return (isDirty_Rok); } );
		}
		public virtual void RegisterMiesiac(FieldStack reflect)
		{
			reflect.Register("Miesiac", "AMNKaSTraPolisaNaMce", typeof(long),
				delegate() { return (Miesiac); }, 
				delegate(object val) { Miesiac = (long)val; },
				delegate(object val) { field_Miesiac = (long)val; }, 
				delegate() { return (isDirty_Miesiac); } );
		}
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "AMNKaSTraPolisaNaMce", typeof(long),
				delegate() { return (KRST); }, 
				delegate(object val) { KRST = (long)val; },
				delegate(object val) { field_KRST = (long)val; }, 
				delegate() { return (isDirty_KRST); } );
		}
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "AMNKaSTraPolisaNaMce", typeof(string),
				delegate() { return (NrInw); }, 
				delegate(object val) { NrInw = (string)val; },
				delegate(object val) { field_NrInw = (string)val; }, 
				delegate() { return (isDirty_NrInw); } );
		}
		public virtual void RegisterNumerPolisy(FieldStack reflect)
		{
			reflect.Register("NumerPolisy", "AMNKaSTraPolisaNaMce", typeof(string),
				delegate() { return (NumerPolisy); }, 
				delegate(object val) { NumerPolisy = (string)val; },
				delegate(object val) { field_NumerPolisy = (string)val; }, 
				delegate() { return (isDirty_NumerPolisy); } );
		}
		public virtual void RegisterIloscDni(FieldStack reflect)
		{
			reflect.Register("IloscDni", "AMNKaSTraPolisaNaMce", typeof(long),
				delegate() { return (IloscDni); }, 
				delegate(object val) { IloscDni = (long)val; },
				delegate(object val) { field_IloscDni = (long)val; }, 
				delegate() { return (isDirty_IloscDni); } );
		}
		public virtual void RegisterSkladka(FieldStack reflect)
		{
			reflect.Register("Skladka", "AMNKaSTraPolisaNaMce", typeof(decimal),
				delegate() { return (Skladka); }, 
				delegate(object val) { Skladka = (decimal)val; },
				delegate(object val) { field_Skladka = (decimal)val; }, 
				delegate() { return (isDirty_Skladka); } );
		}
		public virtual void RegisterOper(FieldStack reflect)
		{
			reflect.Register("Oper", "AMNKaSTraPolisaNaMce", typeof(string),
				delegate() { return (Oper); }, 
				delegate(object val) { Oper = (string)val; },
				delegate(object val) { field_Oper = (string)val; }, 
				delegate() { return (isDirty_Oper); } );
		}
		public virtual void RegisterDataCzas(FieldStack reflect)
		{
			reflect.Register("DataCzas", "AMNKaSTraPolisaNaMce", typeof(System.DateTime),
				delegate() { return (DataCzas); }, 
				delegate(object val) { DataCzas = (System.DateTime)val; },
				delegate(object val) { field_DataCzas = (System.DateTime)val; }, 
				delegate() { return (isDirty_DataCzas); } );
		}

		/// <summary>
		/// Always returns the original table name, even while SetSource has an override in place,
		/// unlike SourceName.
		/// </summary>
		public virtual string GetName() { return (origSourceName); }
		public virtual string GetDatabase() { return (databaseName); }
		/// <summary>
		/// Lists the same nine columns with the same SQL types that CreateTable uses. The two lists
		/// must be kept in step.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> result = new List<SqlColumn>();
			result.Add(new KMPRuntime.Database.SqlColumn("Rok", "int not null", "Rok"));
			result.Add(new KMPRuntime.Database.SqlColumn("Miesiac", "int not null", "Miesiac"));
			result.Add(new KMPRuntime.Database.SqlColumn("KRST", "int not null", "KRST"));
			result.Add(new KMPRuntime.Database.SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			result.Add(new KMPRuntime.Database.SqlColumn("NumerPolisy", "varchar(128) not null", "NumerPolisy"));
			result.Add(new KMPRuntime.Database.SqlColumn("IloscDni", "int not null", "IloscDni"));
			result.Add(new KMPRuntime.Database.SqlColumn("Skladka", "decimal(10,2) not null", "Skladka"));
			result.Add(new KMPRuntime.Database.SqlColumn("Oper", "varchar(10) not null", "Oper"));
			result.Add(new KMPRuntime.Database.SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return(result);
		}

		/// <summary>
		/// True if at least one of the nine column flags is set.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool result = false;
			result = result || isDirty_Rok;
			result = result || isDirty_Miesiac;
			result = result || isDirty_KRST;
			result = result || isDirty_NrInw;
			result = result || isDirty_NumerPolisy;
			result = result || isDirty_IloscDni;
			result = result || isDirty_Skladka;
			result = result || isDirty_Oper;
			result = result || isDirty_DataCzas;
			return(result);
		}

		/// <summary>
		/// The only place the flags are cleared. Insert and Update leave them set.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_Rok = false;
			isDirty_Miesiac = false;
			isDirty_KRST = false;
			isDirty_NrInw = false;
			isDirty_NumerPolisy = false;
			isDirty_IloscDni = false;
			isDirty_Skladka = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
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
			// Builds a new DataEngine on every call from the stored fields, filter and order, and
			// from the current SQL-safe source name, so any SetSource override is applied here.
			DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return(result);
		}

		/// <summary>
		/// A single key is defined. Its columns are the five identity fields.
		/// </summary>
		public virtual int KeyCount()
		{
			return(1);
		}

		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Any keyNumber returns the same five-column list. When normalOrder is false, each
			// column is marked DESC instead.
			if (keyNumber == 1)
			{
				if (normalOrder)
					return ("Rok, Miesiac, KRST, NrInw, NumerPolisy");
				return ("Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NumerPolisy DESC");
			}
			if (normalOrder)
				return ("Rok, Miesiac, KRST, NrInw, NumerPolisy");
			return ("Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NumerPolisy DESC");
		}

		public virtual void CreateTable()
		{
			// The existence check searches INFORMATION_SCHEMA by the raw SourceName with single
			// quotes doubled, and the CREATE uses SQLSafeSourceName. The column definitions repeat
			// those in GetStructure.
			DataEngine source = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? "").Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName
				+  " ("
				+ "Rok int not null, "
				+ "Miesiac int not null, "
				+ "KRST int not null, "
				+ "NrInw varchar(10) not null, "
				+ "NumerPolisy varchar(128) not null, "
				+ "IloscDni int not null, "
				+ "Skladka decimal(10,2) not null, "
				+ "Oper varchar(10) not null, "
				+ "DataCzas datetime not null"
				+ ")"
				);
			source.Execute();
		}

		////////////////////////////////////////////////////////////////////////////////////////////////////
		//	Let us know if we lack an identity row.
		public virtual bool HasIdentity()
		{
			// Returns true when any part of the identity is null, meaning no row has been read or
			// written yet. Write uses this to choose Insert.
			return(identityRok == null || identityMiesiac == null || identityKRST == null || identityNrInw == null || identityNumerPolisy == null);
		}


		////////////////////////////////////////////////////////////////////////////////////////////////////
		//	SQL engine interface

		public virtual void Write()
		{
			// With no identity, Write inserts every column. With an identity, it updates only the
			// dirty columns.
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		public virtual void Insert()
		{
			// Sends all nine columns as named parameters, whatever their dirty state. The int
			// columns take their long values cast to int.
			DataEngine source = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName
				+ " ("
				+ "Rok, "
				+ "Miesiac, "
				+ "KRST, "
				+ "NrInw, "
				+ "NumerPolisy, "
				+ "IloscDni, "
				+ "Skladka, "
				+ "Oper, "
				+ "DataCzas"
				+ ") VALUES ("
				+ "@Rok, "
				+ "@Miesiac, "
				+ "@KRST, "
				+ "@NrInw, "
				+ "@NumerPolisy, "
				+ "@IloscDni, "
				+ "@Skladka, "
				+ "@Oper, "
				+ "@DataCzas"
				+ "); SELECT SCOPE_IDENTITY();");
			source.AddKnown("Rok", (int)Rok);
			source.AddKnown("Miesiac", (int)Miesiac);
			source.AddKnown("KRST", (int)KRST);
			source.AddKnown("NrInw", Storage.StringToDbString(NrInw));
			source.AddKnown("NumerPolisy", Storage.StringToDbString(NumerPolisy));
			source.AddKnown("IloscDni", (int)IloscDni);
			source.AddKnown("Skladka", Skladka);
			source.AddKnown("Oper", Storage.StringToDbString(Oper));
			source.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			// UpdateIdentity runs after InitSource, so the key values just inserted become the
			// identity, and a later Write goes to Update.
			source.InitSource();
			UpdateIdentity();
		}

		public virtual void Update()
		{
			// An engine is created with no SQL. SetSQL supplies the statement only if some column
			// turns out to need updating.
			DataEngine source = new DataEngine(databaseName);
			//	Ensure a viable identity row.
			if (identityRok == null || identityMiesiac == null || identityKRST == null || identityNrInw == null || identityNumerPolisy == null) return;
			StringBuilder columns = new StringBuilder();
			//	Add each column that must change.
			if (isDirty_Rok)
			{
				object source_Rok = (int)Rok;
				source.AddKnown("Rok", source_Rok);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("Rok=@Rok");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["Rok"] = source_Rok;
			}
			if (isDirty_Miesiac)
			{
				object source_Miesiac = (int)Miesiac;
				source.AddKnown("Miesiac", source_Miesiac);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("Miesiac=@Miesiac");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["Miesiac"] = source_Miesiac;
			}
			if (isDirty_KRST)
			{
				object source_KRST = (int)KRST;
				source.AddKnown("KRST", source_KRST);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("KRST=@KRST");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["KRST"] = source_KRST;
			}
			if (isDirty_NrInw)
			{
				object source_NrInw = Storage.StringToDbString(NrInw);
				source.AddKnown("NrInw", source_NrInw);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("NrInw=@NrInw");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["NrInw"] = source_NrInw;
			}
			if (isDirty_NumerPolisy)
			{
				object source_NumerPolisy = Storage.StringToDbString(NumerPolisy);
				source.AddKnown("NumerPolisy", source_NumerPolisy);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("NumerPolisy=@NumerPolisy");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["NumerPolisy"] = source_NumerPolisy;
			}
			if (isDirty_IloscDni)
			{
				object source_IloscDni = (int)IloscDni;
				source.AddKnown("IloscDni", source_IloscDni);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("IloscDni=@IloscDni");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["IloscDni"] = source_IloscDni;
			}
			if (isDirty_Skladka)
			{
				object source_Skladka = Skladka;
				source.AddKnown("Skladka", source_Skladka);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("Skladka=@Skladka");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["Skladka"] = source_Skladka;
			}
			if (isDirty_Oper)
			{
				object source_Oper = Storage.StringToDbString(Oper);
				source.AddKnown("Oper", source_Oper);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("Oper=@Oper");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["Oper"] = source_Oper;
			}
			if (isDirty_DataCzas)
			{
				object source_DataCzas = Storage.DateToDbDate(DataCzas);
				source.AddKnown("DataCzas", source_DataCzas);
				if (columns.Length > 0) columns.Append(", ");
				columns.Append("DataCzas=@DataCzas");
				//	Just in case the readview is used again ...
				if (dataRowView != null)
					dataRowView["DataCzas"] = source_DataCzas;
			}
			// Nothing is executed when no column is dirty. The key parameters carry the Key prefix
			// so they do not clash with SET parameters for the same column. If identityRok is 5
			// and Rok is 6, the statement sets Rok to 6 where Rok is 5, and UpdateIdentity then
			// makes 6 the identity.
			if (columns.Length > 0)
			{
				source.AddKnown("KeyRok", (int)identityRok.Value);
				source.AddKnown("KeyMiesiac", (int)identityMiesiac.Value);
				source.AddKnown("KeyKRST", (int)identityKRST.Value);
				source.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				source.AddKnown("KeyNumerPolisy", Storage.StringToDbString(identityNumerPolisy));
				source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + columns + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NumerPolisy=@KeyNumerPolisy");
				source.Execute();
				UpdateIdentity();
			}
		}

		public virtual void Delete()
		{
			// Requires a full identity from ReadIdentity, Insert or Update, because .Value on a
			// null identity part throws InvalidOperationException. The identity is left as it is
			// after the delete.
			DataEngine source = new DataEngine(databaseName);
			source.AddKnown("KeyRok", (int)identityRok.Value);
			source.AddKnown("KeyMiesiac", (int)identityMiesiac.Value);
			source.AddKnown("KeyKRST", (int)identityKRST.Value);
			source.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			source.AddKnown("KeyNumerPolisy", Storage.StringToDbString(identityNumerPolisy));
			source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NumerPolisy=@KeyNumerPolisy");
			source.Execute();
		}

	}

}
