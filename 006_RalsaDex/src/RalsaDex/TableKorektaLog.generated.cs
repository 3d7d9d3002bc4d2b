using System;

using System.Data;

using System.Text;

using System.Collections.Generic;

using KMPRuntime.Database;

using KMPRuntime.Lang;

namespace RalsaDex{
	

	/// <summary>
	/// Describes table &quot;kor_log#db=INFRA&quot;.
	/// </summary>
	
	public class TableKorektaLog:ISqlTable
	{

		private static string databaseName="INFRA";

		private static string origSourceName="kor_log";

		private static List<string> tempSourceName=new List<string>();

		private const string format_Program="UUUUUUUUUU";

		private const string format_Menu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		private const string format_NazwaLog="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		

		private string whereFilter;
		private string fields;
		private string order;

		private DataRowView dataRowView;

		private int identity;

		

		
public string field_Program=Language.ZeroStr("","UUUUUUUUUU");

		public bool isDirty_Program;
		/// <summary>
		/// The format string is 10 characters long, the same width as the varchar(10) Program
		/// column declared in GetStructure and CreateTable.
		/// </summary>
		public virtual string FormatProgram{ get {
	return format_Program; } }
		public virtual string Program{ get {
	return field_Program; } set {
	// The incoming value is normalized with Language.ZeroStr before comparing, so assigning a
	// value that normalizes to the current one leaves the dirty flag unset and raises no event.
	if(field_Program!=Language.ZeroStr(value,format_Program)){
field_Program=Language.ZeroStr(value,format_Program);
isDirty_Program=true;
// The handler is raised only after the field and the dirty flag are updated, so a subscriber
// reading Program sees the new value.
if(handlerUpdate_Program!=null)handlerUpdate_Program(this,null);
} } }

public string field_Menu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

		public bool isDirty_Menu;
		public virtual string FormatMenu{ get {
	return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
		public virtual string Menu{ get {
	return field_Menu; } set {
	// This uses the same 30-character format literal as FormatMenu, matching the varchar(30) Menu
	// column.
	if(field_Menu!=Language.ZeroStr(value,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")){
field_Menu=Language.ZeroStr(value,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
isDirty_Menu=true;
if(handlerUpdate_Menu!=null)handlerUpdate_Menu(this,null);
} } }

public string field_NazwaLog=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

		public bool isDirty_NazwaLog;
		public virtual string FormatNazwaLog{ get {
	return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
		public virtual string NazwaLog{ get {
	return field_NazwaLog; } set {
	// This uses the same 30-character format literal as FormatNazwaLog, matching the varchar(30)
	// NazwaLog column.
	if(field_NazwaLog!=Language.ZeroStr(value,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")){
field_NazwaLog=Language.ZeroStr(value,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
isDirty_NazwaLog=true;
if(handlerUpdate_NazwaLog!=null)handlerUpdate_NazwaLog(this,null);
} } }

		DataPelny_plik data_Sciezka=new DataPelny_plik();
		public virtual DataPelny_plik Sciezka{ get{
	return data_Sciezka; } }
		/// <summary>
/// String that denotes the alias that is given to the current source.
/// If not source alias has been set, the original source name is returned.
/// </summary>
		private string SourceName{ get{ if(tempSourceName.Count>0)return tempSourceName[tempSourceName.Count-1];
// The alias list is static, so an alias set by SetSource applies to every instance of this class.
// While any alias exists, the most recently added one is used.
return origSourceName; } }
/// <summary>
/// String that denotes the alias that is given to the current source, and that has been sanitized for use in sql-statements.
/// </summary>
		private string SQLSafeSourceName{ get{ return DataEngine.MakeSafeName(SourceName); } }
		

		

		public event EventHandler eventUpdate_Program{
			// Adding and removing handlers lock on this instance. The setters read the delegate
			// without taking that lock.
			add{ lock(this){ handlerUpdate_Program+=value; } }
			remove{ lock(this){ handlerUpdate_Program-=value; } }
		}

		event EventHandler handlerUpdate_Program;

		public event EventHandler eventUpdate_Menu{
			add{ lock(this){ handlerUpdate_Menu+=value; } }
			remove{ lock(this){ handlerUpdate_Menu-=value; } }
		}

		event EventHandler handlerUpdate_Menu;

		public event EventHandler eventUpdate_NazwaLog{
			add{ lock(this){ handlerUpdate_NazwaLog+=value; } }
			remove{ lock(this){ handlerUpdate_NazwaLog-=value; } }
		}

		event EventHandler handlerUpdate_NazwaLog;

		/// <summary>
/// Tell the object that the identity of the last row it read from the database is now unknown.
/// </summary>
		public virtual void ResetIdentity(){
			dataRowView=null;
			identity=0;
		}

		/// <summary>
/// Tell the object to remember the identity of the last row it read from the database.
/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView){
			this.dataRowView=dataRowView;
			// Column 0 of the row must hold a boxed int, the id_num column. Any other type throws
			// InvalidCastException.
			identity=(int)dataRowView[0];
		}

		/// <summary>
/// Set the current value of &quot;Program&quot; from a DataRowView.
/// </summary>
		public virtual void ReadProgram(DataRowView dataRowView){Program=Storage.DbStringToString(dataRowView["Program"]); }
		/// <summary>
/// Set the current value of &quot;Menu&quot; from a DataRowView.
/// </summary>
		public virtual void ReadMenu(DataRowView dataRowView){Menu=Storage.DbStringToString(dataRowView["Menu"]); }
		/// <summary>
/// Set the current value of &quot;NazwaLog&quot; from a DataRowView.
/// </summary>
		public virtual void ReadNazwaLog(DataRowView dataRowView){NazwaLog=Storage.DbStringToString(dataRowView["NazwaLog"]); }
		/// <summary>
/// Set the current value of &quot;Sciezka&quot; from a DataRowView.
/// </summary>
		public virtual void ReadSciezka(DataRowView dataRowView){Sciezka.Pelny_plik=Storage.DbStringToString(dataRowView["Sciezka"]); }
		/// <summary>
/// Prepare the given value for &quot;Program&quot; for use as a database parameter. 
/// If the value is null, use &quot;Null&quot;.
/// </summary>
		public virtual object PrepareProgram(string val){ return Storage.StringToDbString(val); }
		
		/// <summary>
		/// A null value returns null here without reaching Storage. A non-string value throws
		/// InvalidCastException at the cast.
		/// </summary>
		public virtual object PrepareProgram(object val){ if(val==null)return null; return PrepareProgram((string)val); }
		/// <summary>
/// Prepare the given value for &quot;Menu&quot; for use as a database parameter. 
/// If the value is null, use &quot;Null&quot;.
/// </summary>
		public virtual object PrepareMenu(string val){ return Storage.StringToDbString(val); }
		
		public virtual object PrepareMenu(object val){ if(val==null)return null; return PrepareMenu((string)val); }
		/// <summary>
/// Prepare the given value for &quot;NazwaLog&quot; for use as a database parameter. 
/// If the value is null, use &quot;Null&quot;.
/// </summary>
		public virtual object PrepareNazwaLog(string val){ return Storage.StringToDbString(val); }
		
		public virtual object PrepareNazwaLog(object val){ if(val==null)return null; return PrepareNazwaLog((string)val); }
		/// <summary>
/// Prepare the given value for &quot;Sciezka&quot; for use as a database parameter. 
/// If the value is null, use &quot;Null&quot;.
/// </summary>
		public virtual object PrepareSciezka(string val){ return Storage.StringToDbString(val); }
		
		public virtual object PrepareSciezka(object val){ if(val==null)return null; return PrepareSciezka((string)val); }
		/// <summary>
/// Register the column &quot;Program&quot; in a FieldStack for reflection-based manipulation.
/// </summary>
		public virtual void RegisterProgram(FieldStack reflect){
	// The second setter writes the backing field directly. That bypasses normalization, the dirty
	// flag and the update event, so values loaded this way are not written by Update.
	reflect.Register("Program",
"KorektaLog",
typeof(string),
new FieldStack.GetValue(()=>{ return Program; }),
new FieldStack.SetValue((val)=>{ Program=(string)val; }),
new FieldStack.SetValue((val)=>{ field_Program=(string)val; }),
new FieldStack.IsDirty(()=>{ return isDirty_Program; }));
}
		/// <summary>
/// Register the column &quot;Menu&quot; in a FieldStack for reflection-based manipulation.
/// </summary>
		public virtual void RegisterMenu(FieldStack reflect){
	reflect.Register("Menu",
"KorektaLog",
typeof(string),
new FieldStack.GetValue(()=>{ return Menu; }),
new FieldStack.SetValue((val)=>{ Menu=(string)val; }),
new FieldStack.SetValue((val)=>{ field_Menu=(string)val; }),
new FieldStack.IsDirty(()=>{ return isDirty_Menu; }));
}
		/// <summary>
/// Register the column &quot;NazwaLog&quot; in a FieldStack for reflection-based manipulation.
/// </summary>
		public virtual void RegisterNazwaLog(FieldStack reflect){
	reflect.Register("NazwaLog",
"KorektaLog",
typeof(string),
new FieldStack.GetValue(()=>{ return NazwaLog; }),
new FieldStack.SetValue((val)=>{ NazwaLog=(string)val; }),
new FieldStack.SetValue((val)=>{ field_NazwaLog=(string)val; }),
new FieldStack.IsDirty(()=>{ return isDirty_NazwaLog; }));
}
		/// <summary>
/// Register the column &quot;Sciezka&quot; in a FieldStack for reflection-based manipulation.
/// </summary>
		public virtual void RegisterSciezka(FieldStack reflect){
	// Sciezka is stored in the nested DataPelny_plik object, so its dirty flag lives there and not
	// on this class.
	reflect.Register("Sciezka",
"KorektaLog",
typeof(string),
new FieldStack.GetValue(()=>{ return Sciezka.Pelny_plik; }),
new FieldStack.SetValue((val)=>{ Sciezka.Pelny_plik=(string)val; }),
new FieldStack.SetValue((val)=>{ Sciezka.field_Pelny_plik=(string)val; }),
new FieldStack.IsDirty(()=>{ return Sciezka.isDirty_Pelny_plik; }));
}
		/// <summary>
/// Get the name (only the name without an alias) of the original data source that this class is generated for.  
/// </summary>
		
		public virtual string GetName(){ return origSourceName; }
		
		public virtual string GetDatabase(){ return databaseName; }
		/// <summary>
/// Get a SqlColumn list that describes the structure of this table.
/// </summary>
		
		public virtual List<SqlColumn> GetStructure(){ List<SqlColumn> outp=new List<SqlColumn>();
// id_num is listed without a source-field name because it is the row identity, not an editable
// column. CreateTable declares it as IDENTITY(1,1).
outp.Add(new SqlColumn("id_num","int not null"));
outp.Add(new SqlColumn("Program","varchar(10) not null","Program"));
outp.Add(new SqlColumn("Menu","varchar(30) not null","Menu"));
outp.Add(new SqlColumn("NazwaLog","varchar(30) not null","NazwaLog"));
outp.Add(new SqlColumn("Sciezka","varchar(128) not null","Sciezka"));
return outp; }
		
		#region DirtyManagement
		/// <summary>
/// Returns true if one or more fields in this class have been changed since last time ResetDirty() was called.
/// </summary>
		
		public virtual bool IsDirty(){ bool outp=false;
outp|=isDirty_Program;
outp|=isDirty_Menu;
outp|=isDirty_NazwaLog;
// Sciezka's flag is kept on the nested object, so it must be included here or a changed path would
// not count as dirty.
outp|=Sciezka.isDirty_Pelny_plik;
return outp;}
/// <summary>
/// Set that all fields in this class are to be considered unchanged.
/// </summary>
		
		public virtual void ResetDirty(){
	isDirty_Program=false;
	isDirty_Menu=false;
	isDirty_NazwaLog=false;
	Sciezka.isDirty_Pelny_plik=false;
}
		#endregion
		/// <summary>
/// Give an alias for this data source, so that it is different from the name of the original source.
/// </summary>
		
		public static void SetSource(string source){
			tempSourceName.Add(source); }
		/// <summary>
/// Removes the most recently given alias for this data source.
/// </summary>
		
		public static void ResetSource(){
		// This removes the last alias added. With no alias set, the index is -1 and List.RemoveAt
		// throws ArgumentOutOfRangeException.
		tempSourceName.RemoveAt(tempSourceName.Count-1); }
		/// <summary>
/// Tell the table object that the sql-statements are to assume a non-default set of fields to read.
/// </summary>
		
		public virtual void SetFields(string fields){
	this.fields=fields; }
		/// <summary>
/// Tell the table object that the sql-statements are to assume a non-default order for the rows that it gets back from the select statements.
/// </summary>
		
		public virtual void SetOrder(string order){
	this.order=order; }
		/// <summary>
/// Tell the table object that the sql-statements are to assume a non-default set of rows to select.
/// </summary>
		
		public virtual void SetWhereFilter(string whereFilter){
	this.whereFilter=whereFilter; }
		
		/// <summary>
/// Get a new DataEngine object that is connected to the database that this table is in. 
/// The DataEngine will be initialized to do a selection from the source that the table represents. 
/// The source and the database is already set up, only the statement needs to be set up by the caller.
/// </summary>
		
		public virtual DataEngine GetSource(){
// fields, whereFilter and order are passed as they are and may be null when their setters were
// never called.
DataEngine outp=new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
return outp; }
		/// <summary>
/// Tells the number of different keys that this table has.
/// </summary>
		
		public virtual int KeyCount(){ return 3; }
		/// <summary>
/// Get a string that describes the columns in the given key.
/// </summary>
		
		public virtual string GetKey(int keyNumber,bool normalOrder){
if(keyNumber==1){
if(normalOrder){ return "Program, Menu, NazwaLog"; }
else{ return "Program DESC, Menu DESC, NazwaLog DESC"; }
}
if(keyNumber==2){
if(normalOrder){ return "Program, NazwaLog, Menu"; }
else{ return "Program DESC, NazwaLog DESC, Menu DESC"; }
}
if(keyNumber==3){
if(normalOrder){ return "NazwaLog"; }
else{ return "NazwaLog DESC"; }
}
// Any key number other than 1, 2 or 3, including 0 and negative numbers, falls back to the
// ordering of key 1.
if(normalOrder){ return "Program, Menu, NazwaLog"; }
else{ return "Program DESC, Menu DESC, NazwaLog DESC"; } }
		#region Modification
		/// <summary>
/// Creates a table in the database for the source this table is generated for.
/// This creation uses the declared structure of the table description and so it is not guaranteed to be exactly identical to the original table.
/// Use only with care.
/// </summary>
		
		public virtual void CreateTable(){string db=databaseName;
// The existence check uses the unsanitized SourceName as a parameter, while CREATE uses the
// sanitized name. If the two differ, the check may not find a table that already exists.
DataEngine de=new DataEngine(db,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (id_num int IDENTITY(1,1), Program varchar(10) not null, Menu varchar(30) not null, NazwaLog varchar(30) not null, Sciezka varchar(128) not null)");
de.AddKnown("TableName",SourceName);
de.Execute(); }
		
		/// <summary>
/// Tells if this object&apos;s identity is unknown.
/// </summary>
		
		public virtual bool HasIdentity(){ return identity==0; }
		/// <summary>
/// Write the current information about the row that the table object represents.
/// If this object has no identity, this call is equal to calling Insert().
/// Otherwise, this call is equal to calling Update().
/// </summary>
		
		public virtual void Write(){
	// Neither Insert nor Update resets the dirty flags. A caller wanting a clean state afterwards
	// must call ResetDirty.
	if(HasIdentity()){ Insert(); }
	else{ Update(); } }
		/// <summary>
/// Insert the current information about the row that the table object represents.
/// </summary>
		
		public virtual void Insert(){DataEngine de=new DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (Program, Menu, NazwaLog, Sciezka) VALUES (@Program, @Menu, @NazwaLog, @Sciezka); SELECT SCOPE_IDENTITY();");de.AddKnown("Program",Storage.StringToDbString(Program));
de.AddKnown("Menu",Storage.StringToDbString(Menu));
de.AddKnown("NazwaLog",Storage.StringToDbString(NazwaLog));
de.AddKnown("Sciezka",Storage.StringToDbString(Sciezka.Pelny_plik));
de.InitSource();
// The identity comes from SCOPE_IDENTITY in the same batch, so later Update and Delete calls
// target the row just inserted.
identity=de.ReadIdentity(); }
		/// <summary>
/// Update the database table with current information about the row that the table object represents.
/// </summary>
		
		public virtual void Update(){DataEngine de=new DataEngine(databaseName);StringBuilder things=new StringBuilder();
// Only dirty columns are added to the SET list. For example, if only Menu and Sciezka changed, the
// list becomes "Menu=@Menu, Sciezka=@Sciezka".
if(isDirty_Program){
object val=Storage.StringToDbString(Program);
de.AddKnown("Program",val);
if(things.Length>0){ things.Append(", "); }
things.Append("Program=@Program");
 // The cached row view is kept in step with the value sent to the database, so it shows the
 // written value without a reread.
 if(dataRowView!=null){ dataRowView["Program"]=val; } }
						if(isDirty_Menu){
object val=Storage.StringToDbString(Menu);
de.AddKnown("Menu",val);
if(things.Length>0){ things.Append(", "); }
things.Append("Menu=@Menu");
 if(dataRowView!=null){ dataRowView["Menu"]=val; } }
						if(isDirty_NazwaLog){
object val=Storage.StringToDbString(NazwaLog);
de.AddKnown("NazwaLog",val);
if(things.Length>0){ things.Append(", "); }
things.Append("NazwaLog=@NazwaLog");
 if(dataRowView!=null){ dataRowView["NazwaLog"]=val; } }
					if(Sciezka.isDirty_Pelny_plik){
object val=Storage.StringToDbString(Sciezka.Pelny_plik);
de.AddKnown("Sciezka",val);
if(things.Length>0){ things.Append(", "); }
things.Append("Sciezka=@Sciezka");
 if(dataRowView!=null){ dataRowView["Sciezka"]=val; } }
				// With no dirty column, no statement is executed at all. The row is always matched
				// by the identity, never by the key columns.
				if(things.Length>0){ de.Add("KeyIdentity",identity); 				de.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+things+" WHERE id_num=@KeyIdentity");
de.Execute(); } }
		

		/// <summary>
/// Delete the row that this table object represents from the databasee.
/// </summary>
		
		public virtual void Delete(){DataEngine de=new DataEngine(databaseName);
// The row is matched only by id_num. With identity 0 the statement targets id_num 0.
de.Add("KeyIdentity",identity); 		de.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE id_num=@KeyIdentity");
de.Execute(); }}
		#endregion
}
