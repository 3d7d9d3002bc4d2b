/*
 * Maps one row of the AMRodzWNP table in the FKSQL database to an in-memory record with typed
 * properties, dirty flags and change events for each of its nine columns. Values come in through
 * ReadIdentity and the Read* handlers from a DataRowView, and are changed through the properties.
 * They go back out through Write, which chooses Insert or Update from the remembered key of Rok
 * and SyRodzWNP. Update sends only the dirty columns and mirrors them into the source row view. A
 * static stack of source names lets callers point every instance at another table until they pop
 * it again.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text;

namespace RalsaDex 
{
	/// <summary>
	/// An instance is tied to no stored row until ReadIdentity or Insert fills the key fields;
	/// until then Write inserts.
	/// </summary>
	public class TableAMRodzWNP : ISqlTable
	{
		// === Constants ===
		private const string format_Rok = "N##########";
		private const string format_SyRodzWNP = "XXXXXX";
		private const string format_NaRodzWNP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_SyGrWNP = "XXXXXX";
		private const string format_IloMies = "N##########";
		private const string format_MinIloMies = "N##########";
		private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Oper = "XXXXXXXXXX";
		private const string format_DataCzas = "##/##/####";
		// === Static fields ===
		private static string databaseName = "FKSQL";
		/// <summary>
		/// Used whenever the override stack is empty; GetName returns it even while an override is
		/// active.
		/// </summary>
		private static string origSourceName = "AMRodzWNP";
		/// <summary>
		/// Static, so a pushed name redirects every instance in the process, not just the caller's,
		/// until ResetSource pops it.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		// === Internal working fields ===
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Row the identity was read from; Update writes changed values back into it so a bound
		/// view shows them without a reload.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// Key as last loaded or written; a null here makes Write insert and makes Update do
		/// nothing.
		/// </summary>
		private long? identityRok;
		private string identitySyRodzWNP;
		// === Field values ===
		public long field_Rok;
		public bool isDirty_Rok;
		public bool isDirty_SyRodzWNP;
		public bool isDirty_NaRodzWNP;
		public bool isDirty_SyGrWNP;
		public long field_IloMies;
		public bool isDirty_IloMies;
		public long field_MinIloMies;
		public bool isDirty_MinIloMies;
		public bool isDirty_Opis;
		public bool isDirty_Oper;
		public bool isDirty_DataCzas;
        /// <summary>
        /// Each range holds the full 32-bit int range, matching the int columns, and is handed to
        /// Language.ValLong when the matching *_String setter parses text.
        /// </summary>
        public string[] range_Rok = new string[] { "-2147483648-2147483647" };
        public string field_SyRodzWNP = Language.ZeroStr("", format_SyRodzWNP);
        public string field_NaRodzWNP = Language.ZeroStr("", format_NaRodzWNP);
        public string field_SyGrWNP = Language.ZeroStr("", format_SyGrWNP);
        public string[] range_IloMies = new string[] { "-2147483648-2147483647" };
        public string[] range_MinIloMies = new string[] { "-2147483648-2147483647" };
        public string field_Opis = Language.ZeroStr("", format_Opis);
        /// <summary>
        /// New records start with Oper set from this literal, normalized to format_Oper like any
        /// value assigned through the property.
        /// </summary>
        public string field_Oper = Language.ZeroStr("AMOR", format_Oper);
        /// <summary>
        /// DataCzas starts at Dates.InitialDate, not DateTime.MinValue, and this value is written
        /// as-is on Insert if never changed.
        /// </summary>
        public DateTime field_DataCzas = Dates.InitialDate;
        // === Events ===
        private EventHandler updatedRok;
        private EventHandler updatedSyRodzWNP;
        private EventHandler updatedNaRodzWNP;
        private EventHandler updatedSyGrWNP;
        private EventHandler updatedIloMies;
        private EventHandler updatedMinIloMies;
        private EventHandler updatedOpis;
        private EventHandler updatedOper;
        private EventHandler updatedDataCzas;
        /// <summary>
        /// Synchronized accessors lock on the instance, so adding and removing handlers is
        /// serialized, but raising the event in the setters takes no lock.
        /// </summary>
        public event EventHandler eventUpdate_Rok { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedRok += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedRok -= value; } }
        public event EventHandler eventUpdate_SyRodzWNP { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedSyRodzWNP += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedSyRodzWNP -= value; } }
        public event EventHandler eventUpdate_NaRodzWNP { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedNaRodzWNP += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedNaRodzWNP -= value; } }
        public event EventHandler eventUpdate_SyGrWNP { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedSyGrWNP += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedSyGrWNP -= value; } }
        public event EventHandler eventUpdate_IloMies { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedIloMies += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedIloMies -= value; } }
        public event EventHandler eventUpdate_MinIloMies { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedMinIloMies += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedMinIloMies -= value; } }
        public event EventHandler eventUpdate_Opis { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedOpis += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedOpis -= value; } }
        public event EventHandler eventUpdate_Oper { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedOper += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedOper -= value; } }
        public event EventHandler eventUpdate_DataCzas { [MethodImpl(MethodImplOptions.Synchronized)] add { updatedDataCzas += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { updatedDataCzas -= value; } }
        
        // === Properties ===
        private string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
        /// <summary>
        /// Every place that splices the table name into SQL text uses this escaped form;
        /// CreateTable alone also passes the raw name, as a parameter.
        /// </summary>
        private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
		public virtual string FormatRok { get { return format_Rok; } }
		/// <summary>
		/// The flag is set and the event raised only when the value really changes, so assigning
		/// the current value again is a no-op.
		/// </summary>
		public virtual long Rok { get { return field_Rok; } set { if (field_Rok != value) { field_Rok = value; isDirty_Rok = true; if (updatedRok != null) updatedRok(this, null); } } }
		/// <summary>
		/// Text is parsed by Language.ValLong with format_Rok and range_Rok, then assigned through
		/// Rok, so dirty tracking and the event still apply.
		/// </summary>
		public virtual string Rok_String { get { return Language.Str(Rok, format_Rok); } set { Rok = Language.ValLong(value, format_Rok, range_Rok, 0); } }
		public virtual string FormatSyRodzWNP { get { return format_SyRodzWNP; } }
		/// <summary>
		/// The incoming value is normalized with ZeroStr before comparing, so a value that
		/// normalizes to the stored one counts as no change; the same pattern holds for the other
		/// string properties.
		/// </summary>
		public virtual string SyRodzWNP { get { return field_SyRodzWNP; } set { if (field_SyRodzWNP != Language.ZeroStr(value, format_SyRodzWNP)) { field_SyRodzWNP = Language.ZeroStr(value, format_SyRodzWNP); isDirty_SyRodzWNP = true; if (updatedSyRodzWNP != null) updatedSyRodzWNP(this, null); } } }
		public virtual string FormatNaRodzWNP { get { return format_NaRodzWNP; } }
		public virtual string NaRodzWNP { get { return field_NaRodzWNP; } set { if (field_NaRodzWNP != Language.ZeroStr(value, format_NaRodzWNP)) { field_NaRodzWNP = Language.ZeroStr(value, format_NaRodzWNP); isDirty_NaRodzWNP = true; if (updatedNaRodzWNP != null) updatedNaRodzWNP(this, null); } } }
		public virtual string FormatSyGrWNP { get { return format_SyGrWNP; } }
		public virtual string SyGrWNP { get { return field_SyGrWNP; } set { if (field_SyGrWNP != Language.ZeroStr(value, format_SyGrWNP)) { field_SyGrWNP = Language.ZeroStr(value, format_SyGrWNP); isDirty_SyGrWNP = true; if (updatedSyGrWNP != null) updatedSyGrWNP(this, null); } } }
		public virtual string FormatIloMies { get { return format_IloMies; } }
		public virtual long IloMies { get { return field_IloMies; } set { if (field_IloMies != value) { field_IloMies = value; isDirty_IloMies = true; if (updatedIloMies != null) updatedIloMies(this, null); } } }
		public virtual string IloMies_String { get { return Language.Str(IloMies, format_IloMies); } set { IloMies = Language.ValLong(value, format_IloMies, range_IloMies, 0); } }
		public virtual string FormatMinIloMies { get { return format_MinIloMies; } }
		public virtual long MinIloMies { get { return field_MinIloMies; } set { if (field_MinIloMies != value) { field_MinIloMies = value; isDirty_MinIloMies = true; if (updatedMinIloMies != null) updatedMinIloMies(this, null); } } }
		public virtual string MinIloMies_String { get { return Language.Str(MinIloMies, format_MinIloMies); } set { MinIloMies = Language.ValLong(value, format_MinIloMies, range_MinIloMies, 0); } }
		public virtual string FormatOpis { get { return format_Opis; } }
		public virtual string Opis { get { return field_Opis; } set { if (field_Opis != Language.ZeroStr(value, format_Opis)) { field_Opis = Language.ZeroStr(value, format_Opis); isDirty_Opis = true; if (updatedOpis != null) updatedOpis(this, null); } } }
		public virtual string FormatOper { get { return format_Oper; } }
		public virtual string Oper { get { return field_Oper; } set { if (field_Oper != Language.ZeroStr(value, format_Oper)) { field_Oper = Language.ZeroStr(value, format_Oper); isDirty_Oper = true; if (updatedOper != null) updatedOper(this, null); } } }
		public virtual string FormatDataCzas { get { return format_DataCzas; } }
		public virtual DateTime DataCzas { get { return field_DataCzas; } set { if (field_DataCzas != value) { field_DataCzas = value; isDirty_DataCzas = true; if (updatedDataCzas != null) updatedDataCzas(this, null); } } }
		/// <summary>
		/// Text is converted with Language.DVal using format_DataCzas and then assigned through
		/// DataCzas, which decides whether anything changed.
		/// </summary>
		public virtual string DataCzas_String { get { return Language.Str(DataCzas, format_DataCzas); } set { DataCzas = Language.DVal(value, format_DataCzas); } }

        // === Identities ===
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identitySyRodzWNP = null;
		}
		/// <summary>
		/// Only the key and the row link are captured here; the field values need the Read*
		/// handlers. The row must contain Rok and SyRodzWNP columns.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
			this.identitySyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}
		/// <summary>
		/// Copies the current key fields into the identity so later Update and Delete calls address
		/// the row as it now stands in the table.
		/// </summary>
		private void UpdateIdentity()
		{
			this.identityRok = this.field_Rok;
			this.identitySyRodzWNP = this.field_SyRodzWNP;
		}

        // === Read Data Handlers ===
		public virtual void ReadRok(DataRowView dataRowView)
		{
			this.Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
		}
		public virtual void ReadSyRodzWNP(DataRowView dataRowView)
		{
			this.SyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}
		public virtual void ReadNaRodzWNP(DataRowView dataRowView)
		{
			this.NaRodzWNP = Storage.DbStringToString(dataRowView["NaRodzWNP"]);
		}
		public virtual void ReadSyGrWNP(DataRowView dataRowView)
		{
			this.SyGrWNP = Storage.DbStringToString(dataRowView["SyGrWNP"]);
		}
		public virtual void ReadIloMies(DataRowView dataRowView)
		{
			this.IloMies = Storage.DbIntegerToLong(dataRowView["IloMies"]);
		}
		public virtual void ReadMinIloMies(DataRowView dataRowView)
		{
			this.MinIloMies = Storage.DbIntegerToLong(dataRowView["MinIloMies"]);
		}
		public virtual void ReadOpis(DataRowView dataRowView)
		{
			this.Opis = Storage.DbStringToString(dataRowView["Opis"]);
		}
		public virtual void ReadOper(DataRowView dataRowView)
		{
			this.Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}
		public virtual void ReadDataCzas(DataRowView dataRowView)
		{
			this.DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}

        // === Write Data Handlers ===
		public virtual object PrepareRok(decimal val)
		{
			return (int) val;
		}
		/// <summary>
		/// A null object passes through as null; any other value is turned into a decimal first and
		/// then cast as above.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null)
				return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Each string field is converted with Storage.StringToDbString, the same conversion that
		/// Insert and Update use.
		/// </summary>
		public virtual object PrepareSyRodzWNP(string val)
		{
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// The cast throws InvalidCastException if the object is not a string; null is returned
		/// unchanged.
		/// </summary>
		public virtual object PrepareSyRodzWNP(object val)
		{
			if (val == null)
				return null;
			return PrepareSyRodzWNP((string) val);
		}
		public virtual object PrepareNaRodzWNP(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaRodzWNP(object val)
		{
			if (val == null)
				return null;
			return PrepareNaRodzWNP((string) val);
		}
		public virtual object PrepareSyGrWNP(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGrWNP(object val)
		{
			if (val == null)
				return null;
			return PrepareSyGrWNP((string) val);
		}
		public virtual object PrepareIloMies(decimal val)
		{
			return (int) val;
		}
		public virtual object PrepareIloMies(object val)
		{
			if (val == null)
				return null;
			return PrepareIloMies(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMinIloMies(decimal val)
		{
			return (int) val;
		}
		public virtual object PrepareMinIloMies(object val)
		{
			if (val == null)
				return null;
			return PrepareMinIloMies(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareOpis(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis(object val)
		{
			if (val == null)
				return null;
			return PrepareOpis((string) val);
		}
		public virtual object PrepareOper(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOper(object val)
		{
			if (val == null)
				return null;
			return PrepareOper((string) val);
		}
		/// <summary>
		/// DateTime values go through Storage.DateToDbDate, as in Insert and Update.
		/// </summary>
		public virtual object PrepareDataCzas(DateTime val)
		{
			return Storage.DateToDbDate(val);
		}
		/// <summary>
		/// Unboxing throws InvalidCastException for anything but a boxed DateTime; null passes
		/// through.
		/// </summary>
		public virtual object PrepareDataCzas(object val)
		{
			if (val == null)
				return null;
			return PrepareDataCzas((DateTime) val);
		}

        // === Registers ===
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register(
				"Rok",
				"AMRodzWNP",
				typeof(long),
				new FieldStack.GetValue(() => { return Rok; }),
				new FieldStack.SetValue(val => { Rok = (long) val; }),
				new FieldStack.SetValue(val => { field_Rok = (long) val; }),
				new FieldStack.IsDirty(() => { return isDirty_Rok; })
			);
		}
		public virtual void RegisterSyRodzWNP(FieldStack reflect)
		{
			reflect.Register(
				"SyRodzWNP",
				"AMRodzWNP",
				typeof(string),
				new FieldStack.GetValue(() => { return SyRodzWNP; }),
				new FieldStack.SetValue(val => { SyRodzWNP = (string) val; }),
				new FieldStack.SetValue(val => { field_SyRodzWNP = (string) val; }),
				new FieldStack.IsDirty(() => { return isDirty_SyRodzWNP; })
			);
		}
		public virtual void RegisterNaRodzWNP(FieldStack reflect)
		{
			reflect.Register(
				"NaRodzWNP",
				"AMRodzWNP",
				typeof(string),
				new FieldStack.GetValue(() => { return NaRodzWNP; }),
				new FieldStack.SetValue(val => { NaRodzWNP = (string) val; }),
				new FieldStack.SetValue(val => { field_NaRodzWNP = (string) val; }),
				new FieldStack.IsDirty(() => { return isDirty_NaRodzWNP; })
			);
		}
		public virtual void RegisterSyGrWNP(FieldStack reflect)
		{
			reflect.Register(
				"SyGrWNP",
				"AMRodzWNP",
				typeof(string),
				new FieldStack.GetValue(() => { return SyGrWNP; }),
				new FieldStack.SetValue(val => { SyGrWNP = (string) val; }),
				new FieldStack.SetValue(val => { field_SyGrWNP = (string) val; }),
				new FieldStack.IsDirty(() => { return isDirty_SyGrWNP; })
			);
		}
		public virtual void RegisterIloMies(FieldStack reflect)
		{
			reflect.Register(
				"IloMies",
				"AMRodzWNP",
				typeof(long),
				new FieldStack.GetValue(() => { return IloMies; }),
				new FieldStack.SetValue(val => { IloMies = (long) val; }),
				new FieldStack.SetValue(val => { field_IloMies = (long) val; }),
				new FieldStack.IsDirty(() => { return isDirty_IloMies; })
			);
		}
		public virtual void RegisterMinIloMies(FieldStack reflect)
		{
			reflect.Register(
				"MinIloMies",
				"AMRodzWNP",
				typeof(long),
				new FieldStack.GetValue(() => { return MinIloMies; }),
				new FieldStack.SetValue(val => { MinIloMies = (long) val; }),
				new FieldStack.SetValue(val => { field_MinIloMies = (long) val; }),
				new FieldStack.IsDirty(() => { return isDirty_MinIloMies; })
			);
		}
		public virtual void RegisterOpis(FieldStack reflect)
		{
			reflect.Register(
				"Opis",
				"AMRodzWNP",
				typeof(string),
				new FieldStack.GetValue(() => { return Opis; }),
				new FieldStack.SetValue(val => { Opis = (string) val; }),
				new FieldStack.SetValue(val => { field_Opis = (string) val; }),
				new FieldStack.IsDirty(() => { return isDirty_Opis; })
			);
		}
		public virtual void RegisterOper(FieldStack reflect)
		{
			reflect.Register(
				"Oper",
				"AMRodzWNP",
				typeof(string),
				new FieldStack.GetValue(() => { return Oper; }),
				new FieldStack.SetValue(val => { Oper = (string) val; }),
				new FieldStack.SetValue(val => { field_Oper = (string) val; }),
				new FieldStack.IsDirty(() => { return isDirty_Oper; })
			);
		}
		public virtual void RegisterDataCzas(FieldStack reflect)
		{
			reflect.Register(
				"DataCzas",
				"AMRodzWNP",
				typeof(DateTime),
				new FieldStack.GetValue(() => { return DataCzas; }),
				new FieldStack.SetValue(val => { DataCzas = (DateTime) val; }),
				new FieldStack.SetValue(val => { field_DataCzas = (DateTime) val; }),
				new FieldStack.IsDirty(() => { return isDirty_DataCzas; })
			);
		}

        // === Database Structure Functions ===
		public virtual string GetName()
		{
			return origSourceName;
		}
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		/// <summary>
		/// Column list in table order; the types must stay in step with the CREATE TABLE text in
		/// CreateTable and with the casts in Insert and Update.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> list = new List<SqlColumn>();
			list.Add(new SqlColumn("Rok", "int not null", "Rok"));
			list.Add(new SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
			list.Add(new SqlColumn("NaRodzWNP", "varchar(30) not null", "NaRodzWNP"));
			list.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
			list.Add(new SqlColumn("IloMies", "int not null", "IloMies"));
			list.Add(new SqlColumn("MinIloMies", "int not null", "MinIloMies"));
			list.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			list.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
			list.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return list;
		}
		/// <summary>
		/// True if any one of the nine flags is set; for example, a record whose only change is
		/// Opis reports dirty.
		/// </summary>
		public virtual bool IsDirty()
		{
		    bool dirty = false;
		    dirty |= isDirty_Rok;
		    dirty |= isDirty_SyRodzWNP;
		    dirty |= isDirty_NaRodzWNP;
		    dirty |= isDirty_SyGrWNP;
		    dirty |= isDirty_IloMies;
		    dirty |= isDirty_MinIloMies;
		    dirty |= isDirty_Opis;
		    dirty |= isDirty_Oper;
		    dirty |= isDirty_DataCzas;
		    return dirty;
		}
		/// <summary>
		/// Insert and Update leave the flags set, so callers clear them after a successful write;
		/// otherwise the next Update resends the same columns.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_Rok = false;
			isDirty_SyRodzWNP = false;
			isDirty_NaRodzWNP = false;
			isDirty_SyGrWNP = false;
			isDirty_IloMies = false;
			isDirty_MinIloMies = false;
			isDirty_Opis = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}
		/// <summary>
		/// Pushes onto the static stack, so every instance uses this name for SQL until the
		/// matching ResetSource call.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		/// <summary>
		/// Pops the latest override; with an empty stack, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException, so calls must pair with SetSource.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

        // === Database Source Functions ===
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
		/// A fresh DataEngine is built on each call from the stored fields, filter and order, and
		/// the source name is resolved at that moment, so a later SetSource does not affect an
		/// engine already returned.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return data;
		}
		/// <summary>
		/// Matches the three numbered cases in GetKey.
		/// </summary>
		public virtual int KeyCount()
		{
			return 3;
		}
		/// <summary>
		/// Every key begins with Rok; the reverse order makes each column descending. Any keyNumber
		/// outside 1 to 3, such as 0 or 4, falls back to key 1.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			switch (keyNumber) {
			case 1:
				if (normalOrder)
					return "Rok, SyRodzWNP";
				return "Rok DESC, SyRodzWNP DESC";
			case 2:
				if (normalOrder)
					return "Rok, NaRodzWNP";
				return "Rok DESC, NaRodzWNP DESC";
			case 3:
				if (normalOrder)
					return "Rok, SyGrWNP, SyRodzWNP";
				return "Rok DESC, SyGrWNP DESC, SyRodzWNP DESC";
			default:
				if (normalOrder)
					return "Rok, SyRodzWNP";
				return "Rok DESC, SyRodzWNP DESC";
			}
		}

        // === Database Link Functions ===
        public virtual void CreateTable()
        {
            String dbname = databaseName;
            DataEngine db_Create = new DataEngine(dbname, 
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName +" (Rok int not null, SyRodzWNP varchar(6) not null, NaRodzWNP varchar(30) not null, SyGrWNP varchar(6) not null, IloMies int not null, MinIloMies int not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
            db_Create.AddKnown("TableName", SourceName);
            db_Create.Execute();
        }
		/// <summary>
		/// Despite the name, this returns true when the key is incomplete, meaning no stored row is
		/// known; Write relies on that to choose Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return ! this.identityRok.HasValue || this.identitySyRodzWNP == null;
		}
		/// <summary>
		/// A record loaded by ReadIdentity or already inserted goes to Update; one that is new or
		/// reset goes to Insert.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity()) {
				this.Insert();
			} else {
				this.Update();
			}
		}
		/// <summary>
		/// Sends all nine columns regardless of dirty flags; the long values are cast to int to
		/// match the int columns.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine db_Insert = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, SyRodzWNP, NaRodzWNP, SyGrWNP, IloMies, MinIloMies, Opis, Oper, DataCzas) VALUES (@Rok, @SyRodzWNP, @NaRodzWNP, @SyGrWNP, @IloMies, @MinIloMies, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			db_Insert.AddKnown("Rok", (int) Rok);
			db_Insert.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP));
			db_Insert.AddKnown("NaRodzWNP", Storage.StringToDbString(NaRodzWNP));
			db_Insert.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP));
			db_Insert.AddKnown("IloMies", (int) IloMies);
			db_Insert.AddKnown("MinIloMies", (int) MinIloMies);
			db_Insert.AddKnown("Opis", Storage.StringToDbString(Opis));
			db_Insert.AddKnown("Oper", Storage.StringToDbString(Oper));
			db_Insert.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			// After the statement runs, the current key is captured so the next Write on this
			// instance updates the row just inserted.
			db_Insert.InitSource();
            UpdateIdentity();
		}
		/// <summary>
		/// Builds a SET list from only the dirty columns; with no key known, the method returns
		/// without touching the database.
		/// </summary>
		public virtual void Update()
		{
			DataEngine db_Update = new DataEngine(databaseName);
			if (this.identityRok != null && this.identitySyRodzWNP != null) {
				StringBuilder setField = new StringBuilder();
				// Each dirty block adds a parameter and a SET fragment, with a comma before every
				// fragment but the first; for example, dirty Opis and Oper give "Opis=@Opis,
				// Oper=@Oper".
				if (isDirty_Rok) {
                    object identity_Rok = (int) Rok;
					db_Update.AddKnown("Rok", identity_Rok);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("Rok=@Rok");
					// The value written to the row view is the same converted object sent to the
					// database.
					if (dataRowView != null)
						dataRowView["Rok"] = identity_Rok;
				}
				if (isDirty_SyRodzWNP) {
                    object identity_SyRodzWNP = Storage.StringToDbString(SyRodzWNP);
					db_Update.AddKnown("SyRodzWNP", identity_SyRodzWNP);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("SyRodzWNP=@SyRodzWNP");
					if (dataRowView != null)
						dataRowView["SyRodzWNP"] = identity_SyRodzWNP;
				}
				if (isDirty_NaRodzWNP) {
                    object identity_NaRodzWNP = Storage.StringToDbString(NaRodzWNP);
					db_Update.AddKnown("NaRodzWNP", identity_NaRodzWNP);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("NaRodzWNP=@NaRodzWNP");
					if (dataRowView != null)
						dataRowView["NaRodzWNP"] = identity_NaRodzWNP;
				}
				if (isDirty_SyGrWNP) {
                    object identity_SyGrWNP = Storage.StringToDbString(SyGrWNP);
					db_Update.AddKnown("SyGrWNP", identity_SyGrWNP);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("SyGrWNP=@SyGrWNP");
					if (dataRowView != null)
						dataRowView["SyGrWNP"] = identity_SyGrWNP;
				}
				if (isDirty_IloMies) {
                    object identity_IloMies = (int) IloMies;
					db_Update.AddKnown("IloMies", identity_IloMies);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("IloMies=@IloMies");
					if (dataRowView != null)
						dataRowView["IloMies"] = identity_IloMies;
				}
				if (isDirty_MinIloMies) {
                    object identity_MinIloMies = (int) MinIloMies;
					db_Update.AddKnown("MinIloMies", identity_MinIloMies);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("MinIloMies=@MinIloMies");
					if (dataRowView != null)
						dataRowView["MinIloMies"] = identity_MinIloMies;
				}
				if (isDirty_Opis) {
                    object identity_Opis = Storage.StringToDbString(Opis);
					db_Update.AddKnown("Opis", identity_Opis);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("Opis=@Opis");
					if (dataRowView != null)
						dataRowView["Opis"] = identity_Opis;
				}
				if (isDirty_Oper) {
                    object identity_Oper = Storage.StringToDbString(Oper);
					db_Update.AddKnown("Oper", identity_Oper);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("Oper=@Oper");
					if (dataRowView != null)
						dataRowView["Oper"] = identity_Oper;
				}
				if (isDirty_DataCzas) {
                    object identity_DataCzas = Storage.DateToDbDate(DataCzas);
					db_Update.AddKnown("DataCzas", identity_DataCzas);
					if (setField.Length > 0)
						setField.Append(", ");
					setField.Append("DataCzas=@DataCzas");
					if (dataRowView != null)
						dataRowView["DataCzas"] = identity_DataCzas;
				}
				// When no flag is set, no statement runs and the identity stays unchanged.
				if (setField.Length > 0) {
					// Key parameters are named KeyRok and KeySyRodzWNP so they cannot clash with
					// the @Rok and @SyRodzWNP values of the SET list.
					db_Update.AddKnown("KeyRok", (int) identityRok.Value);
					db_Update.AddKnown("KeySyRodzWNP", Storage.StringToDbString(identitySyRodzWNP));
					// The WHERE uses the key remembered at read time, not the current fields, so a
					// changed Rok or SyRodzWNP moves the existing row instead of addressing a new
					// one. The identity fields are refreshed after the statement runs, so a second
					// Update after a key change looks for the new key.
					db_Update.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setField + " WHERE Rok=@KeyRok AND SyRodzWNP=@KeySyRodzWNP");
					db_Update.Execute();
					UpdateIdentity();
				}
			}
		}
		/// <summary>
		/// Deletes by the remembered key; identityRok.Value throws InvalidOperationException when
		/// no key is known. The identity and row link stay set afterwards, so a later Write goes to
		/// Update on a row that no longer exists.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine db_Delete = new DataEngine(databaseName);
			db_Delete.AddKnown("KeyRok", (int) identityRok.Value);
			db_Delete.AddKnown("KeySyRodzWNP", Storage.StringToDbString(identitySyRodzWNP));
			// Uses the escaped current source name, so a pushed SetSource override also redirects
			// deletes.
			db_Delete.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyRodzWNP=@KeySyRodzWNP");
			db_Delete.Execute();
		}
	}
}
