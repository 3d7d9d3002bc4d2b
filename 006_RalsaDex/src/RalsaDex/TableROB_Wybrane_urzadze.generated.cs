using System;

using System.Data;

using System.Text;

using System.Collections.Generic;

using KMPRuntime.Database;

using KMPRuntime.Lang;

namespace RalsaDex{
	

	/// <summary>
	/// Describes table &quot;a_rob22#db=INFRA_ROB&quot;.
	/// </summary>
	
	public class TableROB_Wybrane_urzadze:ISqlTable
	{

		private static string databaseName="INFRA_ROB";

		private static string origSourceName="a_rob22";

		private static List<string> tempSourceName=new List<string>();

		

		private string whereFilter;
		private string fields;
		private string order;

		private DataRowView dataRowView;

		private int identity;

		

		
		/// <summary>
		/// The event code is held in a nested DataSYMB_Zdarzenia object, which also carries the
		/// column's dirty flag.
		/// </summary>
		DataSYMB_Zdarzenia data_Zdarzenie=new DataSYMB_Zdarzenia();
		public virtual DataSYMB_Zdarzenia Zdarzenie{ get{
	return data_Zdarzenie; } }
		
		DataSymb_GRZ data_GRZ_DOD=new DataSymb_GRZ();
		public virtual DataSymb_GRZ GRZ_DOD{ get{
	return data_GRZ_DOD; } }
		/// <summary>
/// String that denotes the alias that is given to the current source.
/// If not source alias has been set, the original source name is returned.
/// </summary>
		private string SourceName{ get{ if(tempSourceName.Count>0)return tempSourceName[tempSourceName.Count-1];
// The alias list is static and shared by all instances. While any alias exists, the most recent
// one added is used.
return origSourceName; } }
/// <summary>
/// String that denotes the alias that is given to the current source, and that has been sanitized for use in sql-statements.
/// </summary>
		private string SQLSafeSourceName{ get{ return DataEngine.MakeSafeName(SourceName); } }
		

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
			// Column 0 must hold a boxed int, the id_num column. Any other type throws
			// InvalidCastException.
			identity=(int)dataRowView[0];
		}

		/// <summary>
/// Set the current value of &quot;Zdarzenie&quot; from a DataRowView.
/// </summary>
		public virtual void ReadZdarzenie(DataRowView dataRowView){Zdarzenie.SYMB_Zdarzenia=Storage.DbStringToString(dataRowView["Zdarzenie"]); }
		/// <summary>
/// Set the current value of &quot;GRZ DOD&quot; from a DataRowView.
/// </summary>
		public virtual void ReadGRZ_DOD(DataRowView dataRowView){GRZ_DOD.Symb_GRZ=Storage.DbStringToString(dataRowView["GRZDOD"]); }
		/// <summary>
/// Prepare the given value for &quot;Zdarzenie&quot; for use as a database parameter. 
/// If the value is null, use &quot;Null&quot;.
/// </summary>
		public virtual object PrepareZdarzenie(string val){ return Storage.StringToDbString(val); }
		
		/// <summary>
		/// A null value returns null here without reaching Storage. A non-string value throws
		/// InvalidCastException at the cast.
		/// </summary>
		public virtual object PrepareZdarzenie(object val){ if(val==null)return null; return PrepareZdarzenie((string)val); }
		/// <summary>
/// Prepare the given value for &quot;GRZ DOD&quot; for use as a database parameter. 
/// If the value is null, use &quot;Null&quot;.
/// </summary>
		public virtual object PrepareGRZ_DOD(string val){ return Storage.StringToDbString(val); }
		
		public virtual object PrepareGRZ_DOD(object val){ if(val==null)return null; return PrepareGRZ_DOD((string)val); }
		/// <summary>
/// Register the column &quot;Zdarzenie&quot; in a FieldStack for reflection-based manipulation.
/// </summary>
		public virtual void RegisterZdarzenie(FieldStack reflect){
	reflect.Register("Zdarzenie",
"ROB Wybrane urządze",
typeof(string),
new FieldStack.GetValue(()=>{ return Zdarzenie.SYMB_Zdarzenia; }),
new FieldStack.SetValue((val)=>{ Zdarzenie.SYMB_Zdarzenia=(string)val; }),
new FieldStack.SetValue((val)=>{ Zdarzenie.field_SYMB_Zdarzenia=(string)val; }),
new FieldStack.IsDirty(()=>{ return Zdarzenie.isDirty_SYMB_Zdarzenia; }));
}
		/// <summary>
/// Register the column &quot;GRZ DOD&quot; in a FieldStack for reflection-based manipulation.
/// </summary>
		public virtual void RegisterGRZ_DOD(FieldStack reflect){
	reflect.Register("GRZ DOD",
"ROB Wybrane urządze",
typeof(string),
new FieldStack.GetValue(()=>{ return GRZ_DOD.Symb_GRZ; }),
new FieldStack.SetValue((val)=>{ GRZ_DOD.Symb_GRZ=(string)val; }),
new FieldStack.SetValue((val)=>{ GRZ_DOD.field_Symb_GRZ=(string)val; }),
new FieldStack.IsDirty(()=>{ return GRZ_DOD.isDirty_Symb_GRZ; }));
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
outp.Add(new SqlColumn("id_num","int not null"));
outp.Add(new SqlColumn("Zdarzenie","varchar(15) not null","Zdarzenie"));
// The third argument "GRZ DOD" is the display name. The SQL column itself is GRZDOD.
outp.Add(new SqlColumn("GRZDOD","varchar(3) not null","GRZ DOD"));
return outp; }
		
		#region DirtyManagement
		/// <summary>
/// Returns true if one or more fields in this class have been changed since last time ResetDirty() was called.
/// </summary>
		
		public virtual bool IsDirty(){ bool outp=false;
outp|=Zdarzenie.isDirty_SYMB_Zdarzenia;
outp|=GRZ_DOD.isDirty_Symb_GRZ;
return outp;}
/// <summary>
/// Set that all fields in this class are to be considered unchanged.
/// </summary>
		
		public virtual void ResetDirty(){
	Zdarzenie.isDirty_SYMB_Zdarzenia=false;
	GRZ_DOD.isDirty_Symb_GRZ=false;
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
		// This removes the last alias added. With no alias set, List.RemoveAt(-1) throws
		// ArgumentOutOfRangeException.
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
DataEngine outp=new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
return outp; }
		/// <summary>
/// Tells the number of different keys that this table has.
/// </summary>
		
		public virtual int KeyCount(){ return 1; }
		/// <summary>
/// Get a string that describes the columns in the given key.
/// </summary>
		
		public virtual string GetKey(int keyNumber,bool normalOrder){
if(keyNumber==1){
if(normalOrder){ return "Zdarzenie"; }
else{ return "Zdarzenie DESC"; }
}
// Any key number other than 1 falls back to ordering by Zdarzenie.
if(normalOrder){ return "Zdarzenie"; }
else{ return "Zdarzenie DESC"; } }
		#region Modification
		/// <summary>
/// Creates a table in the database for the source this table is generated for.
/// This creation uses the declared structure of the table description and so it is not guaranteed to be exactly identical to the original table.
/// Use only with care.
/// </summary>
		
		public virtual void CreateTable(){string db=databaseName;
// The existence check compares the unsanitized SourceName, while CREATE uses the sanitized name.
// If the two differ, the check may not find an existing table.
DataEngine de=new DataEngine(db,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (id_num int IDENTITY(1,1), Zdarzenie varchar(15) not null, GRZDOD varchar(3) not null)");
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
	if(HasIdentity()){ Insert(); }
	else{ Update(); } }
		/// <summary>
/// Insert the current information about the row that the table object represents.
/// </summary>
		
		public virtual void Insert(){DataEngine de=new DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (Zdarzenie, GRZDOD) VALUES (@Zdarzenie, @GRZDOD); SELECT SCOPE_IDENTITY();");de.AddKnown("Zdarzenie",Storage.StringToDbString(Zdarzenie.SYMB_Zdarzenia));
de.AddKnown("GRZDOD",Storage.StringToDbString(GRZ_DOD.Symb_GRZ));
de.InitSource();
// The identity is read from SCOPE_IDENTITY in the same batch. The dirty flags are left as they
// were.
identity=de.ReadIdentity(); }
		/// <summary>
/// Update the database table with current information about the row that the table object represents.
/// </summary>
		
		public virtual void Update(){DataEngine de=new DataEngine(databaseName);StringBuilder things=new StringBuilder();
// Only dirty columns go into the SET list. For example, if only GRZ_DOD changed, the list is
// "GRZDOD=@GRZDOD".
if(Zdarzenie.isDirty_SYMB_Zdarzenia){
object val=Storage.StringToDbString(Zdarzenie.SYMB_Zdarzenia);
de.AddKnown("Zdarzenie",val);
if(things.Length>0){ things.Append(", "); }
things.Append("Zdarzenie=@Zdarzenie");
 if(dataRowView!=null){ dataRowView["Zdarzenie"]=val; } }
						if(GRZ_DOD.isDirty_Symb_GRZ){
object val=Storage.StringToDbString(GRZ_DOD.Symb_GRZ);
de.AddKnown("GRZDOD",val);
if(things.Length>0){ things.Append(", "); }
things.Append("GRZDOD=@GRZDOD");
 if(dataRowView!=null){ dataRowView["GRZDOD"]=val; } }
				// No statement runs when nothing is dirty. The row is matched only by id_num,
				// using the stored identity.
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
