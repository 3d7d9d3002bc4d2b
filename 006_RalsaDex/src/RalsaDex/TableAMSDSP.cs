/*
 * Maps one row of the AMSDSP table in the FKSQL database onto an object with six typed properties
 * and writes it back through DataEngine. Each property setter normalizes its value, sets a
 * per-column dirty flag and raises a change event only when the stored value actually changes.
 * ReadIdentity captures the row's three-part key (Rok, KRST, DSP). Write then calls Insert when
 * any part of that key is missing and Update otherwise, and Update sends only the dirty columns,
 * matching on the captured key. A static name stack lets callers redirect the SQL of every
 * instance to another table for a while.
 */
using System;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public class TableAMSDSP : ISqlTable
	{

		private static string databaseName = "FKSQL";
		private static string origSourceName = "AMSDSP";
		/// <summary>
		/// Stack of substitute table names shared by all instances of this class. SetSource pushes
		/// a name and ResetSource pops one, so the calls must be balanced and nested in order.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// whereFilter, fields and order are only stored by their setters and read when GetSource
		/// builds a DataEngine. Any that were never set reach it as null.
		/// </summary>
		private string whereFilter { get; set; }
		private string fields { get; set; }
		private string order { get; set; }
		/// <summary>
		/// The most recently pushed SetSource name is used while the stack is non-empty, and the
		/// table name is reused only when it is empty.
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

		/// <summary>
		/// Every generated statement puts this form of the name into its SQL text, while
		/// CreateTable's existence check compares against the raw SourceName.
		/// </summary>
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

		///<summary>Rok</summary>
		private const string format_Rok = "N##########";
		/// <summary>
		/// The backing field is public so it can be written directly, bypassing the dirty flag and
		/// the event. RegisterRok's raw setter relies on this.
		/// </summary>
		public long field_Rok;
		public bool isDirty_Rok;
		public virtual string FormatRok {
			get { return format_Rok; }
		}
		public virtual long Rok
		{
			get
			{

				return field_Rok;
			}
			set
			{
				// Comparing first means that assigning the current value neither marks the column
				// dirty nor raises the event. The event fires only after both the field and the
				// flag are updated, so handlers see the new state.
				if(field_Rok != value)
				{
					field_Rok = value;
					isDirty_Rok = true;
					if (eventUpdate_Rok != null) eventUpdate_Rok (this, null);
				}
			}
		}
		public event EventHandler eventUpdate_Rok;
		public virtual string Rok_String {
			get {
				// The text form goes through Language with the column's format in both directions.
				// The setter routes through Rok, so it marks the column dirty only if the parsed
				// number differs; KRST_String and DataCzas_String follow the same pattern.
				return Language.Str(Rok, format_Rok);
			}
			set {
				Rok = Language.ValLong(value, format_Rok);
			}
		}	
		///<summary>KRST</summary>
		private const string format_KRST = "N##########";
		public long field_KRST;
		public bool isDirty_KRST;
		public virtual string FormatKRST {
			get { return format_KRST; }
		}
		public virtual long KRST
		{
			get
			{

				return field_KRST;
			}
			set
			{
				if(field_KRST != value)
				{
					field_KRST = value;
					isDirty_KRST = true;
					if (eventUpdate_KRST != null) eventUpdate_KRST (this, null);
				}
			}
		}
		public event EventHandler eventUpdate_KRST;
		public virtual string KRST_String {
			get {
				return Language.Str(KRST, format_KRST);
			}
			set {
				KRST = Language.ValLong(value, format_KRST);
			}
		}	
		///<summary>DSP</summary>
		///<returns>4 bytes</returns>
		private const string format_DSP = "XXXX";
		/// <summary>
		/// String fields start as ZeroStr of an empty string rather than null, so a fresh object
		/// already holds the normalized value the setter would produce.
		/// </summary>
		public string field_DSP = Language.ZeroStr("", format_DSP);
		public bool isDirty_DSP;
		public virtual string FormatDSP {
			get { return format_DSP; }
		}
		public virtual string DSP
		{
			get
			{

				return field_DSP;
			}
			set
			{
				// The incoming value is normalized with ZeroStr before both the comparison and the
				// store, so two inputs that normalize alike count as no change.
				if(field_DSP != Language.ZeroStr(value, format_DSP))
				{
					field_DSP = Language.ZeroStr(value, format_DSP);
					isDirty_DSP = true;
					if (eventUpdate_DSP != null) eventUpdate_DSP (this, null);
				}
			}
		}
		public event EventHandler eventUpdate_DSP;
		///<summary>NaDSP</summary>
		///<returns>60 bytes</returns>
		private const string format_NaDSP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_NaDSP = Language.ZeroStr("", format_NaDSP);
		public bool isDirty_NaDSP;
		public virtual string FormatNaDSP {
			get { return format_NaDSP; }
		}
		public virtual string NaDSP
		{
			get
			{

				return field_NaDSP;
			}
			set
			{
				if(field_NaDSP != Language.ZeroStr(value, format_NaDSP))
				{
					field_NaDSP = Language.ZeroStr(value, format_NaDSP);
					isDirty_NaDSP = true;
					if (eventUpdate_NaDSP != null) eventUpdate_NaDSP (this, null);
				}
			}
		}
		public event EventHandler eventUpdate_NaDSP;
		///<summary>Oper</summary>
		///<returns>10 bytes</returns>
		private const string format_Oper = "XXXXXXXXXX";
		/// <summary>
		/// Oper starts from a non-empty default, normalized the same way, which Insert writes
		/// unless the caller assigns another value.
		/// </summary>
		public string field_Oper = Language.ZeroStr("AMOR", format_Oper);
		public bool isDirty_Oper;
		public virtual string FormatOper {
			get { return format_Oper; }
		}
		public virtual string Oper
		{
			get
			{

				return field_Oper;
			}
			set
			{
				if(field_Oper != Language.ZeroStr(value, format_Oper))
				{
					field_Oper = Language.ZeroStr(value, format_Oper);
					isDirty_Oper = true;
					if (eventUpdate_Oper != null) eventUpdate_Oper (this, null);
				}
			}
		}
		public event EventHandler eventUpdate_Oper;
		///<summary>DataCzas</summary>
		private const string format_DataCzas = "##/##/####";
		public DateTime field_DataCzas = Dates.InitialDate;
		public bool isDirty_DataCzas;
		public virtual string FormatDataCzas {
			get { return format_DataCzas; }
		}
		public virtual DateTime DataCzas
		{
			get
			{

				return field_DataCzas;
			}
			set
			{
				if(field_DataCzas != value)
				{
					field_DataCzas = value;
					isDirty_DataCzas = true;
					if (eventUpdate_DataCzas != null) eventUpdate_DataCzas (this, null);
				}
			}
		}
		public event EventHandler eventUpdate_DataCzas;
		public virtual string DataCzas_String {
			get {
				return Language.Str(DataCzas, format_DataCzas);
			}
			set {
				DataCzas = Language.DVal(value, format_DataCzas);
			}
		}	

		/// <summary>
		/// CREATE TABLE [Table] (
		///	[Rok]	int not null,
		///	[KRST]	int not null,
		///	[DSP]	varchar(4) not null,
		///	[NaDSP]	varchar(60) not null,
		///	[Oper]	varchar(10) not null,
		///	[DataCzas]	datetime not null)
		/// </summary>

		private DataRowView dataRowView;
		/// <summary>
		/// These nullable key parts stay null until ReadIdentity or a write supplies them.
		/// HasIdentity, Update and Delete all depend on whether they are set.
		/// </summary>
		private long? identityRok;
		private long? identityKRST;
		private string identityDSP;

		/// <summary>
		/// After this call HasIdentity reports true, so the next Write inserts a new row. The row
		/// view is also dropped, so Update no longer mirrors changes into it.
		/// </summary>
		public virtual void ResetIdentity() 
		{
			dataRowView = null;
			identityRok = default(long?);
			identityKRST = default(long?);
			identityDSP = null;
		}

		/// <summary>
		/// Stores only the row view and its key. Column values are loaded separately through the
		/// Read methods, so editing an existing row needs both.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
			identityKRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
			identityDSP = Storage.DbStringToString(dataRowView["DSP"]);
		}

		/// <summary>
		/// Called after Insert so that the current key becomes the key later Update and Delete
		/// statements match on.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = field_Rok;
			identityKRST = field_KRST;
			identityDSP = field_DSP;
		}
		
		
		
		
		/// <summary>
		/// Goes through the Rok property, so loading a value that differs from the current one
		/// marks the column dirty and fires its event; ResetDirty clears the flags afterward.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
		}

		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
		}

		public virtual void ReadDSP(DataRowView dataRowView)
		{
			DSP = Storage.DbStringToString(dataRowView["DSP"]);
		}

		public virtual void ReadNaDSP(DataRowView dataRowView)
		{
			NaDSP = Storage.DbStringToString(dataRowView["NaDSP"]);
		}

		public virtual void ReadOper(DataRowView dataRowView)
		{
			Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}

		public virtual void ReadDataCzas(DataRowView dataRowView)
		{
			DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}

		/// <summary>
		/// The column is int while the property is long. The explicit decimal-to-int cast drops any
		/// fraction toward zero (2023.9 becomes 2023) and throws OverflowException outside the int
		/// range.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}

		/// <summary>
		/// Null passes through as null. Any other value is first converted with
		/// Storage.NumberToDecimal and then narrowed by the decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if(val == null)
				return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareKRST(object val)
		{
			if(val == null)
				return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareDSP(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// Null passes through. A non-string argument makes the cast throw InvalidCastException,
		/// and a non-DateTime does the same in PrepareDataCzas.
		/// </summary>
		public virtual object PrepareDSP(object val)
		{
			if(val == null)
				return null;
			return PrepareDSP((string)val);
		}

		public virtual object PrepareNaDSP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNaDSP(object val)
		{
			if(val == null)
				return null;
			return PrepareNaDSP((string)val);
		}

		public virtual object PrepareOper(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareOper(object val)
		{
			if(val == null)
				return null;
			return PrepareOper((string)val);
		}

		public virtual object PrepareDataCzas(DateTime val)
		{
			return Storage.DateToDbDate(val);
		}

		public virtual object PrepareDataCzas(object val)
		{
			if(val == null)
				return null;
			return PrepareDataCzas((DateTime)val);
		}

		/// <summary>
		/// Registers a getter, a setter that goes through the property (dirty flag and event), a
		/// raw setter that writes field_Rok with neither, and a dirty check. Each Register method
		/// follows this pattern with the table name fixed.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "AMSDSP", typeof(long), () => { return this.Rok; }, val => { this.Rok = (long)val; }, val => { this.field_Rok = (long)val; }, () => { return this.isDirty_Rok; });
		}

		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "AMSDSP", typeof(long), () => { return this.KRST; }, val => { this.KRST = (long)val; }, val => { this.field_KRST = (long)val; }, () => { return this.isDirty_KRST; });
		}

		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register("DSP", "AMSDSP", typeof(string), () => { return this.DSP; }, val => { this.DSP = (string)val; }, val => { this.field_DSP = (string)val; }, () => { return this.isDirty_DSP; });
		}

		public virtual void RegisterNaDSP(FieldStack reflect)
		{
			reflect.Register("NaDSP", "AMSDSP", typeof(string), () => { return this.NaDSP; }, val => { this.NaDSP = (string)val; }, val => { this.field_NaDSP = (string)val; }, () => { return this.isDirty_NaDSP; });
		}

		public virtual void RegisterOper(FieldStack reflect)
		{
			reflect.Register("Oper", "AMSDSP", typeof(string), () => { return this.Oper; }, val => { this.Oper = (string)val; }, val => { this.field_Oper = (string)val; }, () => { return this.isDirty_Oper; });
		}

		public virtual void RegisterDataCzas(FieldStack reflect)
		{
			reflect.Register("DataCzas", "AMSDSP", typeof(DateTime), () => { return this.DataCzas; }, val => { this.DataCzas = (DateTime)val; }, val => { this.field_DataCzas = (DateTime)val; }, () => { return this.isDirty_DataCzas; });
		}

		/// <summary>
		/// Returns the base table name even while SetSource has pushed a substitute, unlike the SQL
		/// built by the other methods.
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
		/// These definitions match the column text in CreateTable; both must change together.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> retVal = new List<SqlColumn>();
			retVal.Add(new SqlColumn("Rok", "int not null", "Rok"));
			retVal.Add(new SqlColumn("KRST", "int not null", "KRST"));
			retVal.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
			retVal.Add(new SqlColumn("NaDSP", "varchar(60) not null", "NaDSP"));
			retVal.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
			retVal.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return retVal;
		}

		public virtual bool IsDirty()
		{
			bool isDirty = false;
			isDirty = isDirty || isDirty_Rok;
			isDirty = isDirty || isDirty_KRST;
			isDirty = isDirty || isDirty_DSP;
			isDirty = isDirty || isDirty_NaDSP;
			isDirty = isDirty || isDirty_Oper;
			isDirty = isDirty || isDirty_DataCzas;
			return isDirty;
		}

		public virtual void ResetDirty()
		{
			isDirty_Rok = false;
			isDirty_KRST = false;
			isDirty_DSP = false;
			isDirty_NaDSP = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}

		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Pops the most recent name. With an empty stack, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count-1);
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
		/// SourceName is read at call time, so any SetSource active now is fixed into this
		/// DataEngine.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

			return data;
		}

		public virtual int KeyCount()
		{
			return 2;
		}

		/// <summary>
		/// Key 1 orders by Rok, KRST, DSP and key 2 by Rok, NaDSP; any other number falls back to
		/// key 1. For example, GetKey(2, false) gives "Rok DESC, NaDSP DESC" and GetKey(0, true)
		/// gives "Rok, KRST, DSP".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1)
			{
				if (normalOrder) return "Rok, KRST, DSP";
				else return "Rok DESC, KRST DESC, DSP DESC";
			}

			if(keyNumber == 2)
			{
				if (normalOrder) return "Rok, NaDSP";
				else return "Rok DESC, NaDSP DESC";
			}

			if (normalOrder) return "Rok, KRST, DSP";
			else return "Rok DESC, KRST DESC, DSP DESC";
		}

		public virtual void CreateTable()
		{
			string database = databaseName;
			// The existence check embeds SourceName as a literal with single quotes doubled (O'X
			// becomes O''X) and treats null as empty. CREATE TABLE uses the safe-name form
			// instead.
			DataEngine data = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? "").Replace("'", "''") + "') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, KRST int not null, DSP varchar(4) not null, NaDSP varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
			data.Execute();
		}


		/// <summary>
		/// Returns true when any key part is missing, meaning no row has been read or inserted yet;
		/// Write sends that case to Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue || !identityKRST.HasValue || identityDSP == null;
		}

		public virtual void Write()
		{
			if(HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// All six columns are sent whether dirty or not, with the long properties cast to int. The
		/// dirty flags stay set, so a following Update would resend those columns.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine data = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, KRST, DSP, NaDSP, Oper, DataCzas) "+
				"VALUES (@Rok, @KRST, @DSP, @NaDSP, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			data.AddKnown("Rok", (int)Rok);
			data.AddKnown("KRST", (int)KRST);
			data.AddKnown("DSP", Storage.StringToDbString(DSP));
			data.AddKnown("NaDSP", Storage.StringToDbString(NaDSP));
			data.AddKnown("Oper", Storage.StringToDbString(Oper));
			data.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			// UpdateIdentity runs only after InitSource returns. If InitSource throws, the key
			// stays unset and the next Write tries Insert again.
			data.InitSource();
			UpdateIdentity();
		}

		public virtual void Update()
		{
			// Without a full stored key there is no row to match, so the method returns before
			// building any SQL.
			DataEngine data = new DataEngine(databaseName);
			if(!identityRok.HasValue || !identityKRST.HasValue || identityDSP == null)
				return;
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			if(isDirty_Rok)
			{
				object val = (int)Rok;
				data.AddKnown("Rok", val);
				// Commas go only between entries; for example, dirty KRST and Oper give
				// "KRST=@KRST, Oper=@Oper".
				if(builder.Length > 0)
					builder.Append(", ");
				builder.Append("Rok=@Rok");
				// When a row view was loaded, each written value is also copied into it, so the
				// view matches the database without a reload.
				if(dataRowView != null)
					dataRowView["Rok"] = val;
			}
			if(isDirty_KRST)
			{
				object val = (int)KRST;
				data.AddKnown("KRST", val);
				if(builder.Length > 0)
					builder.Append(", ");
				builder.Append("KRST=@KRST");
				if(dataRowView != null)
					dataRowView["KRST"] = val;
			}
			if(isDirty_DSP)
			{
				object val = Storage.StringToDbString(DSP);
				data.AddKnown("DSP", val);
				if(builder.Length > 0)
					builder.Append(", ");
				builder.Append("DSP=@DSP");
				if(dataRowView != null)
					dataRowView["DSP"] = val;
			}
			if(isDirty_NaDSP)
			{
				object val = Storage.StringToDbString(NaDSP);
				data.AddKnown("NaDSP", val);
				if(builder.Length > 0)
					builder.Append(", ");
				builder.Append("NaDSP=@NaDSP");
				if(dataRowView != null)
					dataRowView["NaDSP"] = val;
			}
			if(isDirty_Oper)
			{
				object val = Storage.StringToDbString(Oper);
				data.AddKnown("Oper", val);
				if(builder.Length > 0)
					builder.Append(", ");
				builder.Append("Oper=@Oper");
				if(dataRowView != null)
					dataRowView["Oper"] = val;
			}
			if(isDirty_DataCzas)
			{
				object val = Storage.DateToDbDate(DataCzas);
				data.AddKnown("DataCzas", val);
				if(builder.Length > 0)
					builder.Append(", ");
				builder.Append("DataCzas=@DataCzas");
				if(dataRowView != null)
					dataRowView["DataCzas"] = val;
			}
			// An empty builder means no column was dirty. In that case no statement is sent and
			// the key is left unchanged.
			if(builder.Length > 0)
			{
				data.AddKnown("KeyRok", (int)identityRok.Value);
				data.AddKnown("KeyKRST", (int)identityKRST.Value);
				data.AddKnown("KeyDSP", Storage.StringToDbString(identityDSP));
				// The WHERE clause uses the key captured at read or insert time, so a changed Rok,
				// KRST or DSP moves the existing row rather than missing it; the new key values
				// then become the stored identity.
				data.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+builder.ToString()+" WHERE Rok=@KeyRok AND KRST=@KeyKRST AND DSP=@KeyDSP");
				data.Execute();
				// Key parts move to their new values only after Execute returns, and only for the
				// parts that changed. The dirty flags are not cleared here.
				if(isDirty_Rok) identityRok = field_Rok;
				if(isDirty_KRST) identityKRST = field_KRST;
				if(isDirty_DSP) identityDSP = field_DSP;
			}
		}

		public virtual void Delete()
		{
			DataEngine data = new DataEngine(databaseName);
			// Matches on the stored key, not the current property values, so unsaved key edits do
			// not change which row is removed. With no key set, identityRok.Value throws
			// InvalidOperationException.
			data.AddKnown("KeyRok", (int)identityRok.Value);
			data.AddKnown("KeyKRST", (int)identityKRST.Value);
			data.AddKnown("KeyDSP", Storage.StringToDbString(identityDSP));
			data.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND KRST=@KeyKRST AND DSP=@KeyDSP");
			data.Execute();
		}
	}
}
