/*
 * Maps one row of the AMRoMaj table in the FKSQL database onto an object with seven typed columns,
 * each held in a public field behind a property that normalizes the value, sets a per-column dirty
 * flag and raises that column's update event on a real change. Rows come in through ReadIdentity,
 * which records the key (Rok, SyRoMaj), plus the per-column Read methods. Write then picks Insert
 * when no key was captured, or else an Update that sends only the dirty columns and finds the row
 * by the captured key. A static stack of source names, pushed by SetSource and popped by
 * ResetSource, points every instance at another table name until the push is undone. Insert and
 * Update leave the dirty flags as they are; clearing them is done only by ResetDirty.
 */
#pragma warning disable 109
using System;
using System.Collections.Generic;

using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Text;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using RalsaDex;




namespace RalsaDex
{
	/// <summary>
	/// Row object for AMRoMaj implementing ISqlTable; the rest of the program reaches columns
	/// through the typed properties, the _String text forms or the FieldStack registration
	/// delegates.
	/// </summary>
	public class TableAMRoMaj : ISqlTable
	{
		/// <summary>
		/// Masks passed to the Language helpers; the text masks are one X per character, so
		/// SyRoMaj's six and Oper's ten match varchar(6) and varchar(10) in GetStructure.
		/// </summary>
		private const string format_Rok = "N##########";
		private const string format_SyRoMaj = "XXXXXX";
		private const string format_NaRoMaj = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_SyGrRoMaj = "XXXXXX";
		private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Oper = "XXXXXXXXXX";
		private const string format_DataCzas = "##/##/####";
		
		// Region - internal SQL functions
		private string whereFilter = null;
		/// <summary>
		/// These three strings feed only GetSource and stay null until the matching Set method is
		/// called.
		/// </summary>
		private string fields = null;
		private string order = null;
		// Region - Identity functions
		private static string databaseName = "FKSQL";
		/// <summary>
		/// GetName always returns this name, even while an override is pushed, whereas the SQL text
		/// uses SourceName.
		/// </summary>
		private static string origSourceName = "AMRoMaj";
		/// <summary>
		/// Static, so one list is shared by every instance; it works as a stack whose last entry is
		/// the active table name.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// The most recently pushed override name wins; with several pushed, the last one is used,
		/// so nested SetSource calls switch tables.
		/// </summary>
		private string SourceName { get { if(tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count-1]; else return origSourceName; } }
		/// <summary>
		/// Table names cannot be SQL parameters, so the name is spliced into the command text after
		/// DataEngine.MakeSafeName.
		/// </summary>
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
		/// <summary>
		/// Row the key was read from; Update writes changed values back into it so the in-memory
		/// view matches the database.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// Null means no stored key; while either key part is null, Write inserts rather than
		/// updates.
		/// </summary>
		private long? identityRok = null;
		private string identitySyRoMaj = null;
		
		public virtual string FormatRok { get { return format_Rok; } }
		public long field_Rok = 0L;
		public string[] range_Rok = new string[] {"-2147483648-2147483647"};
		public bool isDirty_Rok = false;
		/// <summary>
		/// Assigning an equal value is a no-op; a different one marks the column dirty and fires
		/// eventUpdate_Rok with null event args.
		/// </summary>
		public virtual long Rok
		{
			get { return field_Rok; }
			set { 
				if(field_Rok!=value) {
					field_Rok=value;
					isDirty_Rok = true;
					if(handlerUpdate_Rok != null) {handlerUpdate_Rok(this, null);}
				}
			}
		}
		
		/// <summary>
		/// Text form formatted and parsed through format_Rok and range_Rok; the trailing 0L is also
		/// handed to ValLong.
		/// </summary>
		public virtual string Rok_String
		{
			get { return Language.Str(Rok, format_Rok); }
			set { Rok = Language.ValLong(value, format_Rok, range_Rok, 0L); }
		}
		
		private event EventHandler handlerUpdate_Rok;
		/// <summary>
		/// Explicit accessors lock on the instance so handlers can be added and removed from
		/// several threads.
		/// </summary>
		public event EventHandler eventUpdate_Rok { add{lock(this){handlerUpdate_Rok += value;}} remove{lock(this){handlerUpdate_Rok -= value;}} }
		
		public virtual string FormatSyRoMaj { get { return format_SyRoMaj; } }
		/// <summary>
		/// Starts as the normalized empty string, so the setter's comparison against normalized
		/// input is like with like.
		/// </summary>
		public string field_SyRoMaj = Language.ZeroStr("",format_SyRoMaj);
		public bool isDirty_SyRoMaj = false;
		public virtual string SyRoMaj
		{
			get { return field_SyRoMaj; }
			set { 
				// Both sides are normalized first, so a value that normalizes to the stored one
				// neither marks the column dirty nor raises the event.
				if(field_SyRoMaj!=Language.ZeroStr(value,format_SyRoMaj)) {
					field_SyRoMaj=Language.ZeroStr(value,format_SyRoMaj);
					isDirty_SyRoMaj = true;
					if(handlerUpdate_SyRoMaj != null) {handlerUpdate_SyRoMaj(this, null);}
				}
			}
		}
		
		private event EventHandler handlerUpdate_SyRoMaj;
		public event EventHandler eventUpdate_SyRoMaj { add{lock(this){handlerUpdate_SyRoMaj += value;}} remove{lock(this){handlerUpdate_SyRoMaj -= value;}} }
		
		public virtual string FormatNaRoMaj { get { return format_NaRoMaj; } }
		public string field_NaRoMaj = Language.ZeroStr("",format_NaRoMaj);
		public bool isDirty_NaRoMaj = false;
		public virtual string NaRoMaj
		{
			get { return field_NaRoMaj; }
			set { 
				if(field_NaRoMaj!=Language.ZeroStr(value,format_NaRoMaj)) {
					field_NaRoMaj=Language.ZeroStr(value,format_NaRoMaj);
					isDirty_NaRoMaj = true;
					if(handlerUpdate_NaRoMaj != null) {handlerUpdate_NaRoMaj(this, null);}
				}
			}
		}
		
		private event EventHandler handlerUpdate_NaRoMaj;
		public event EventHandler eventUpdate_NaRoMaj { add{lock(this){handlerUpdate_NaRoMaj += value;}} remove{lock(this){handlerUpdate_NaRoMaj -= value;}} }
		
		public virtual string FormatSyGrRoMaj { get { return format_SyGrRoMaj; } }
		public string field_SyGrRoMaj = Language.ZeroStr("",format_SyGrRoMaj);
		public bool isDirty_SyGrRoMaj = false;
		public virtual string SyGrRoMaj
		{
			get { return field_SyGrRoMaj; }
			set { 
				if(field_SyGrRoMaj!=Language.ZeroStr(value,format_SyGrRoMaj)) {
					field_SyGrRoMaj=Language.ZeroStr(value,format_SyGrRoMaj);
					isDirty_SyGrRoMaj = true;
					if(handlerUpdate_SyGrRoMaj != null) {handlerUpdate_SyGrRoMaj(this, null);}
				}
			}
		}
		
		private event EventHandler handlerUpdate_SyGrRoMaj;
		public event EventHandler eventUpdate_SyGrRoMaj { add{lock(this){handlerUpdate_SyGrRoMaj += value;}} remove{lock(this){handlerUpdate_SyGrRoMaj -= value;}} }
		
		public virtual string FormatOpis { get { return format_Opis; } }
		public string field_Opis = Language.ZeroStr("",format_Opis);
		public bool isDirty_Opis = false;
		public virtual string Opis
		{
			get { return field_Opis; }
			set { 
				if(field_Opis!=Language.ZeroStr(value,format_Opis)) {
					field_Opis=Language.ZeroStr(value,format_Opis);
					isDirty_Opis = true;
					if(handlerUpdate_Opis != null) {handlerUpdate_Opis(this, null);}
				}
			}
		}
		
		private event EventHandler handlerUpdate_Opis;
		public event EventHandler eventUpdate_Opis { add{lock(this){handlerUpdate_Opis += value;}} remove{lock(this){handlerUpdate_Opis -= value;}} }
		
		public virtual string FormatOper { get { return format_Oper; } }
		/// <summary>
		/// Oper starts as the normalized form of "AMOR" rather than empty, so a new row carries
		/// that value unless it is changed.
		/// </summary>
		public string field_Oper = Language.ZeroStr("AMOR",format_Oper);
		public bool isDirty_Oper = false;
		public virtual string Oper
		{
			get { return field_Oper; }
			set { 
				if(field_Oper!=Language.ZeroStr(value,format_Oper)) {
					field_Oper=Language.ZeroStr(value,format_Oper);
					isDirty_Oper = true;
					if(handlerUpdate_Oper != null) {handlerUpdate_Oper(this, null);}
				}
			}
		}
		
		private event EventHandler handlerUpdate_Oper;
		public event EventHandler eventUpdate_Oper { add{lock(this){handlerUpdate_Oper += value;}} remove{lock(this){handlerUpdate_Oper -= value;}} }
		
		public virtual string FormatDataCzas { get { return format_DataCzas; } }
		/// <summary>
		/// DataCzas starts at Dates.InitialDate; the column is not null, so an untouched row is
		/// written with that date.
		/// </summary>
		public DateTime field_DataCzas = Dates.InitialDate;
		public bool isDirty_DataCzas = false;
		public virtual DateTime DataCzas
		{
			get { return field_DataCzas; }
			set { 
				if(field_DataCzas!=value) {
					field_DataCzas=value;
					isDirty_DataCzas = true;
					if(handlerUpdate_DataCzas != null) {handlerUpdate_DataCzas(this, null);}
				}
			}
		}
		
		public virtual string DataCzas_String
		{
			get { return Language.Str(DataCzas, format_DataCzas); }
			set { DataCzas = Language.DVal(value, format_DataCzas); }
		}
		
		private event EventHandler handlerUpdate_DataCzas;
		public event EventHandler eventUpdate_DataCzas { add{lock(this){handlerUpdate_DataCzas += value;}} remove{lock(this){handlerUpdate_DataCzas -= value;}} }
		

		/// <summary>
		/// Drops the key and the row link, so the next Write inserts a new row instead of updating
		/// the old one.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identitySyRoMaj = null;
		}

		/// <summary>
		/// Captures only the key and the row; the column values still need the Read methods below.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
			identitySyRoMaj = Storage.DbStringToString(dataRowView["SyRoMaj"]);
		}
		
		/// <summary>
		/// Called after a successful write so that later updates and deletes target the key now
		/// stored in the database.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = field_Rok;
			identitySyRoMaj = field_SyRoMaj;
		}

		/// <summary>
		/// Read methods go through the property setters, so loading a row that differs from the
		/// current values marks those columns dirty and fires events; call ResetDirty afterwards if
		/// the loaded state should count as clean.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok = Storage.DbIntegerToLong(dataRowView["Rok"]); 
		}
		
		public virtual void ReadSyRoMaj(DataRowView dataRowView)
		{
			SyRoMaj = Storage.DbStringToString(dataRowView["SyRoMaj"]); 
		}
		
		public virtual void ReadNaRoMaj(DataRowView dataRowView)
		{
			NaRoMaj = Storage.DbStringToString(dataRowView["NaRoMaj"]); 
		}
		
		public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
		{
			SyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]); 
		}
		
		public virtual void ReadOpis(DataRowView dataRowView)
		{
			Opis = Storage.DbStringToString(dataRowView["Opis"]); 
		}
		
		public virtual void ReadOper(DataRowView dataRowView)
		{
			Oper = Storage.DbStringToString(dataRowView["Oper"]); 
		}
		
		public virtual void ReadDataCzas(DataRowView dataRowView)
		{
			DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]); 
		}
		
		// Converts non-sql (.net) values to sql equivalents, to store in DB
		public virtual object PrepareRok(decimal val) { return (int)val; }
		/// <summary>
		/// Null passes through as null; anything else becomes a decimal and is cast to int, which
		/// drops the fraction, and throws OverflowException outside the int range.
		/// </summary>
		public virtual object PrepareRok(object val) { if(val == null) { return null; } else {return PrepareRok(Storage.NumberToDecimal(val));} }
		public virtual object PrepareSyRoMaj(string val) { return Storage.StringToDbString(val); }
		/// <summary>
		/// A non-string argument makes the cast throw InvalidCastException.
		/// </summary>
		public virtual object PrepareSyRoMaj(object val) { if(val == null) { return null; } else {return PrepareSyRoMaj((string)val);} }
		public virtual object PrepareNaRoMaj(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareNaRoMaj(object val) { if(val == null) { return null; } else {return PrepareNaRoMaj((string)val);} }
		public virtual object PrepareSyGrRoMaj(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareSyGrRoMaj(object val) { if(val == null) { return null; } else {return PrepareSyGrRoMaj((string)val);} }
		public virtual object PrepareOpis(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOpis(object val) { if(val == null) { return null; } else {return PrepareOpis((string)val);} }
		public virtual object PrepareOper(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOper(object val) { if(val == null) { return null; } else {return PrepareOper((string)val);} }
		public virtual object PrepareDataCzas(DateTime val) { return Storage.DateToDbDate(val); }
		public virtual object PrepareDataCzas(object val) { if(val == null) { return null; } else {return PrepareDataCzas((DateTime)val);} }
		
		// Meta-data functions
		public virtual void RegisterRok(FieldStack reflect)
		{
			// Registers four delegates: a getter and a setter through the property (normalizing,
			// dirty flag, event), a raw setter that writes the field with none of those, and a
			// dirty-flag query.
			reflect.Register("Rok", "AMRoMaj", typeof(long),		delegate(){return Rok;},		delegate(object val){	Rok = (long)val;}, 		delegate(object val){	field_Rok = (long)val;}, 		delegate(){return isDirty_Rok;});
		}
		
		public virtual void RegisterSyRoMaj(FieldStack reflect)
		{
			reflect.Register("SyRoMaj", "AMRoMaj", typeof(string),		delegate(){return SyRoMaj;},		delegate(object val){	SyRoMaj = (string)val;}, 		delegate(object val){	field_SyRoMaj = (string)val;}, 		delegate(){return isDirty_SyRoMaj;});
		}
		
		public virtual void RegisterNaRoMaj(FieldStack reflect)
		{
			reflect.Register("NaRoMaj", "AMRoMaj", typeof(string),		delegate(){return NaRoMaj;},		delegate(object val){	NaRoMaj = (string)val;}, 		delegate(object val){	field_NaRoMaj = (string)val;}, 		delegate(){return isDirty_NaRoMaj;});
		}
		
		public virtual void RegisterSyGrRoMaj(FieldStack reflect)
		{
			reflect.Register("SyGrRoMaj", "AMRoMaj", typeof(string),		delegate(){return SyGrRoMaj;},		delegate(object val){	SyGrRoMaj = (string)val;}, 		delegate(object val){	field_SyGrRoMaj = (string)val;}, 		delegate(){return isDirty_SyGrRoMaj;});
		}
		
		public virtual void RegisterOpis(FieldStack reflect)
		{
			reflect.Register("Opis", "AMRoMaj", typeof(string),		delegate(){return Opis;},		delegate(object val){	Opis = (string)val;}, 		delegate(object val){	field_Opis = (string)val;}, 		delegate(){return isDirty_Opis;});
		}
		
		public virtual void RegisterOper(FieldStack reflect)
		{
			reflect.Register("Oper", "AMRoMaj", typeof(string),		delegate(){return Oper;},		delegate(object val){	Oper = (string)val;}, 		delegate(object val){	field_Oper = (string)val;}, 		delegate(){return isDirty_Oper;});
		}
		
		public virtual void RegisterDataCzas(FieldStack reflect)
		{
			reflect.Register("DataCzas", "AMRoMaj", typeof(DateTime),		delegate(){return DataCzas;},		delegate(object val){	DataCzas = (DateTime)val;}, 		delegate(object val){	field_DataCzas = (DateTime)val;}, 		delegate(){return isDirty_DataCzas;});
		}
		
		
		public virtual string GetName() { return origSourceName; }
		public virtual string GetDatabase() { return databaseName; }
		
		/// <summary>
		/// Must stay in step with the column list in CreateTable, which spells out the same
		/// definitions separately.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> temp = new List<SqlColumn>();
			temp.Add(new SqlColumn("Rok", "int not null", "Rok"));
			temp.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
			temp.Add(new SqlColumn("NaRoMaj", "varchar(30) not null", "NaRoMaj"));
			temp.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
			temp.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
			temp.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
			temp.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return temp;
		}
		
		
		/// <summary>
		/// True when any one column is dirty.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool temp = false;
			temp = temp || isDirty_Rok;
			temp = temp || isDirty_SyRoMaj;
			temp = temp || isDirty_NaRoMaj;
			temp = temp || isDirty_SyGrRoMaj;
			temp = temp || isDirty_Opis;
			temp = temp || isDirty_Oper;
			temp = temp || isDirty_DataCzas;
			return temp;
		}
		
		/// <summary>
		/// Not called by Insert or Update; until it runs, a second Update resends the same columns.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_Rok = false;
			isDirty_SyRoMaj = false;
			isDirty_NaRoMaj = false;
			isDirty_SyGrRoMaj = false;
			isDirty_Opis = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}
		
		/// <summary>
		/// The stack is process-wide, so every push needs a matching pop; ResetSource on an empty
		/// stack calls RemoveAt(-1), which throws ArgumentOutOfRangeException.
		/// </summary>
		public static void SetSource(string source) {tempSourceName.Add(source);}
		public static void ResetSource() {tempSourceName.RemoveAt(tempSourceName.Count-1);}
		
		public virtual void SetFields(string fields) {this.fields = fields;}
		public virtual void SetOrder(string order) {this.order = order;}
		public virtual void SetWhereFilter(string whereFilter) {this.whereFilter = whereFilter;}
		
		// Returns a datasource using the fields, filter and order set
		public virtual DataEngine GetSource()
		{
			DataEngine de;
			// Builds a query source from the shared name plus whatever fields, filter and order
			// were set; null ones are passed as null.
			de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return de;
		}
		
		/// <summary>
		/// Matches the three numbered branches in GetKey.
		/// </summary>
		public virtual int KeyCount() { return 3; }
		/// <summary>
		/// Example: keyNumber 2 with normalOrder false gives "Rok DESC, NaRoMaj DESC"; any number
		/// other than 1 to 3 falls back to key 1's order.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1) {if(normalOrder) {return "Rok, SyRoMaj"; } else {return "Rok DESC, SyRoMaj DESC"; } }
			if(keyNumber == 2) {if(normalOrder) {return "Rok, NaRoMaj"; } else {return "Rok DESC, NaRoMaj DESC"; } }
			if(keyNumber == 3) {if(normalOrder) {return "Rok, SyGrRoMaj, SyRoMaj"; } else {return "Rok DESC, SyGrRoMaj DESC, SyRoMaj DESC"; } }
			
			if(normalOrder) {return "Rok, SyRoMaj"; } else {return "Rok DESC, SyRoMaj DESC"; }
		}
		
		public virtual void CreateTable()
		{
			// The existence check binds the raw SourceName as @TableName, while CREATE TABLE uses
			// the safe name in the SQL text.
			DataEngine de = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyRoMaj varchar(6) not null, NaRoMaj varchar(30) not null, SyGrRoMaj varchar(6) not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
			de.AddKnown("TableName", SourceName);
			de.Execute();
		}
		
		/// <summary>
		/// Returns true when the key is missing, which is the case where Write inserts.
		/// </summary>
		public virtual bool HasIdentity() { return identityRok==null || identitySyRoMaj==null; }
		/// <summary>
		/// Only decides between Insert and Update; it does not clear dirty flags.
		/// </summary>
		public virtual void Write() {if(HasIdentity()){Insert();}else{Update();}}
		
		public virtual void Insert()
		{
			// Every column is sent regardless of dirty flags, and the SCOPE_IDENTITY result is not
			// read by this method.
			DataEngine de = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyRoMaj, NaRoMaj, SyGrRoMaj, Opis, Oper, DataCzas) VALUES (@Rok, @SyRoMaj, @NaRoMaj, @SyGrRoMaj, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			// The long is cast to int to fit the int column; in the default unchecked context a
			// value outside the int range wraps around.
			de.AddKnown("Rok", (int)Rok);
			de.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj));
			de.AddKnown("NaRoMaj", Storage.StringToDbString(NaRoMaj));
			de.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj));
			de.AddKnown("Opis", Storage.StringToDbString(Opis));
			de.AddKnown("Oper", Storage.StringToDbString(Oper));
			de.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			de.InitSource();
			// Storing the key here makes the next Write on this object an Update.
			UpdateIdentity();
		}
		
		public virtual void Update()
		{
			// With no captured key it returns without running any SQL.
			DataEngine de = new DataEngine(databaseName);
			if(identityRok==null || identitySyRoMaj==null) {return;}
			StringBuilder cols = new StringBuilder();
			// Each dirty column adds its parameter, a SET fragment and a copy into the linked row;
			// with only Opis and Oper dirty, cols becomes "Opis=@Opis, Oper=@Oper".
			if(isDirty_Rok)	{object val; de.AddKnown("Rok", val=(int)Rok); if(cols.Length>0){cols.Append(", ");} cols.Append("Rok=@Rok"); if(dataRowView!=null){dataRowView["Rok"] = val;}}
			if(isDirty_SyRoMaj)	{object val; de.AddKnown("SyRoMaj", val=Storage.StringToDbString(SyRoMaj)); if(cols.Length>0){cols.Append(", ");} cols.Append("SyRoMaj=@SyRoMaj"); if(dataRowView!=null){dataRowView["SyRoMaj"] = val;}}
			if(isDirty_NaRoMaj)	{object val; de.AddKnown("NaRoMaj", val=Storage.StringToDbString(NaRoMaj)); if(cols.Length>0){cols.Append(", ");} cols.Append("NaRoMaj=@NaRoMaj"); if(dataRowView!=null){dataRowView["NaRoMaj"] = val;}}
			if(isDirty_SyGrRoMaj)	{object val; de.AddKnown("SyGrRoMaj", val=Storage.StringToDbString(SyGrRoMaj)); if(cols.Length>0){cols.Append(", ");} cols.Append("SyGrRoMaj=@SyGrRoMaj"); if(dataRowView!=null){dataRowView["SyGrRoMaj"] = val;}}
			if(isDirty_Opis)	{object val; de.AddKnown("Opis", val=Storage.StringToDbString(Opis)); if(cols.Length>0){cols.Append(", ");} cols.Append("Opis=@Opis"); if(dataRowView!=null){dataRowView["Opis"] = val;}}
			if(isDirty_Oper)	{object val; de.AddKnown("Oper", val=Storage.StringToDbString(Oper)); if(cols.Length>0){cols.Append(", ");} cols.Append("Oper=@Oper"); if(dataRowView!=null){dataRowView["Oper"] = val;}}
			if(isDirty_DataCzas)	{object val; de.AddKnown("DataCzas", val=Storage.DateToDbDate(DataCzas)); if(cols.Length>0){cols.Append(", ");} cols.Append("DataCzas=@DataCzas"); if(dataRowView!=null){dataRowView["DataCzas"] = val;}}
			// With no dirty columns nothing is executed and the key is left unchanged.
			if(cols.Length>0)
			{
				// The WHERE clause uses the key captured at read, insert or last update time, not the current
				// fields, so changing Rok or SyRoMaj moves the existing row to the new key instead
				// of missing it.
				de.AddKnown("KeyRok", (int)identityRok);
				de.AddKnown("KeySyRoMaj", Storage.StringToDbString(identitySyRoMaj));
				de.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+cols+
				" WHERE "+
				"Rok=@KeyRok"+
				" AND "+
				"SyRoMaj=@KeySyRoMaj"
				);
				de.Execute();
				// Takes the possibly changed Rok and SyRoMaj as the new key.
				UpdateIdentity();
			}
		}
		
		/// <summary>
		/// Needs a captured key: with identityRok null, the cast to int throws
		/// InvalidOperationException. The key stays set after the delete.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine de = new DataEngine(databaseName);
			de.AddKnown("KeyRok", (int)identityRok);
			de.AddKnown("KeySyRoMaj", Storage.StringToDbString(identitySyRoMaj));
			de.SetSQL("DELETE FROM " + SQLSafeSourceName +
			" WHERE "+
			"Rok=@KeyRok"+
			" AND "+
			"SyRoMaj=@KeySyRoMaj"
			);
			de.Execute();
		}
	}
}
