/*
 * Maps one row of the a_rob12 table in the INFRA_ROB database onto an object with an id_num
 * identity key and four columns: Miesiac (int), NrDowodu (varchar(10)), DataWyst (datetime) and
 * CzyKsieg (bit). A row is attached with ReadIdentity and loaded with the Read* methods on a
 * DataRowView, and values are changed through the properties, which record dirty flags. Write then
 * either inserts the whole row and captures the new identity, or updates only the dirty columns,
 * keyed by id_num. Every query uses SourceName, which a static stack shared by all instances can
 * redirect between SetSource and ResetSource calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex { 
	public class TableROB_Numery_dowodow_1: ISqlTable {
		private static string databaseName="INFRA_ROB";
		private static string origSourceName="a_rob12";
		/// <summary>
		/// Static, so one SetSource call redirects the queries of every instance until the matching
		/// ResetSource.
		/// </summary>
		private static List<string> tempSourceName=new List<string>();
		private const string format_CzyKsieg="X";
		private string whereFilter;
		private string fields;
		private string order;
		private DataRowView dataRowView;
		/// <summary>
		/// Zero means no database row is attached. Write relies on this to choose Insert over
		/// Update, and Insert sets it from the new row's id_num.
		/// </summary>
		private int identity;
		private DataMiesiac data_Miesiac=new DataMiesiac();
		private DataDowod data_NrDowodu=new DataDowod();
		private DataData data_DataWyst=new DataData();
		
		public bool field_CzyKsieg;
		/// <summary>
		/// Set only by the CzyKsieg setter when the value really changes. IsDirty reads it,
		/// ResetDirty clears it, and Update writes the column only while it is true.
		/// </summary>
		public bool isDirty_CzyKsieg;
		
		private string SourceName {
			get {
				// SetSource appends and this reads the last element, so with nested overrides the
				// most recent one pushed is active.
				if (tempSourceName.Count>0) {
					return tempSourceName[tempSourceName.Count-1];
				}
				return origSourceName;
			}
		}
		
		private string SQLSafeSourceName {
			get {
				// The table name is spliced into SQL text rather than passed as a parameter, so it
				// is wrapped by DataEngine.MakeSafeName first.
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		

    /* Miesiac */
		public virtual DataMiesiac Miesiac {
			get { return data_Miesiac; }
		}
		
		public virtual DataDowod NrDowodu {
			get { return data_NrDowodu; }
		}
		
		public virtual DataData DataWyst {
			get { return data_DataWyst; }
		}
		
		public virtual string FormatCzyKsieg {
			get { return format_CzyKsieg; }
		}
		
		public virtual bool CzyKsieg {
			get { return field_CzyKsieg; }
			set {
				// Only a real change marks the field dirty and raises eventUpdate_CzyKsieg;
				// assigning the current value does nothing.
				if (!(field_CzyKsieg==value)) {
					field_CzyKsieg=value;
					isDirty_CzyKsieg=true;
					if (eventUpdate_CzyKsieg!=null) { eventUpdate_CzyKsieg(this,null); }
				}
			}
		}
		
		public virtual string CzyKsieg_String {
			get { return Language.Str(CzyKsieg,format_CzyKsieg); }
			// Parses with the one-character format "X" and assigns through CzyKsieg, so dirty
			// tracking and the event still apply.
			set { CzyKsieg=Language.ValBool(value,format_CzyKsieg,null,false); }
		}
		
		public event EventHandler eventUpdate_CzyKsieg;
		/* Public methods */

		public virtual void ResetIdentity() {
			// With identity back at zero, HasIdentity is true again and the next Write inserts a
			// new row.
			dataRowView=null;
			identity=0;
		}
		
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView=dataRowView;
			// Assumes column 0 of the row is the int id_num; DBNull or any other type makes the
			// unboxing cast throw InvalidCastException. The row view is kept so that Update can
			// mirror changed values into it.
			this.identity=(int)dataRowView[0];
		}
		
		public virtual void ReadMiesiac(DataRowView dataRowView) {
			Miesiac.Miesiac=Storage.DbIntegerToInt(dataRowView["Miesiac"]);
		}
		
		public virtual void ReadNrDowodu(DataRowView dataRowView) {
			NrDowodu.Dowod=Storage.DbStringToString(dataRowView["NrDowodu"]);
		}
		
		public virtual void ReadDataWyst(DataRowView dataRowView) {
			DataWyst.Data=Storage.DbDateToDate(dataRowView["DataWyst"]);
		}
		
		public virtual void ReadCzyKsieg(DataRowView dataRowView) {
			// Assigns through the property, so loading a value that differs from the current one
			// sets isDirty_CzyKsieg and raises the event; IsDirty can then report true until
			// ResetDirty is called.
			CzyKsieg=Storage.DbBoolToBoolean(dataRowView["CzyKsieg"]);
		}
		
		public virtual object PrepareMiesiac(decimal val) {
			// The cast truncates toward zero, so 3.7m becomes 3, and it throws OverflowException
			// outside the int range.
			return (int)val;
		}
		
		public virtual object PrepareMiesiac(object val) {
			if (val==null) {
				return null;
			} else {
				// Null passes through unchanged; any other value is converted by
				// Storage.NumberToDecimal and then truncated by the overload above.
				return PrepareMiesiac(Storage.NumberToDecimal(val));
			}
		}
		
		public virtual object PrepareNrDowodu(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareNrDowodu(object val) {
			if (val==null) {
				return null;
			} else {
				// A value that is not a string throws InvalidCastException instead of being
				// converted.
				return PrepareNrDowodu((string)val);
			}
		}
		
		public virtual object PrepareDataWyst(DateTime val) {
			return Storage.DateToDbDate(val);
		}
		
		public virtual object PrepareDataWyst(object val) {
			if (val==null) {
				return null;
			} else {
				// This is an unboxing cast, so a value that is not a DateTime throws
				// InvalidCastException.
				return PrepareDataWyst((DateTime)val);
			}
		}
		
		public virtual object PrepareCzyKsieg(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareCzyKsieg(object val) {
			if (val==null) {
				return null;
			} else {
				return PrepareCzyKsieg((bool)val);
			}
		}
		
		public virtual void RegisterMiesiac(FieldStack reflect) {
			// The delegates give FieldStack a getter, a setter through the Miesiac property, a
			// setter that assigns field_Miesiac directly, and a query of the dirty flag.
			reflect.Register("Miesiac","ROB Numery dowodow",typeof(int),delegate () { return Miesiac.Miesiac; },delegate(object val) { Miesiac.Miesiac=(int)val; },delegate(object val) { Miesiac.field_Miesiac=(int)val; },delegate() { return Miesiac.isDirty_Miesiac; });

		}

		public virtual void RegisterNrDowodu(FieldStack reflect) {
			reflect.Register("NrDowodu","ROB Numery dowodow",typeof(string),delegate () { return NrDowodu.Dowod; },delegate(object val) { NrDowodu.Dowod=(string)val; },delegate(object val) { NrDowodu.field_Dowod=(string)val; },delegate() { return NrDowodu.isDirty_Dowod; });

		}

		public virtual void RegisterDataWyst(FieldStack reflect) {
			reflect.Register("DataWyst","ROB Numery dowodow",typeof(DateTime),delegate () { return DataWyst.Data; },delegate(object val) { DataWyst.Data=(DateTime)val; },delegate(object val) { DataWyst.field_Data=(DateTime)val; },delegate() { return DataWyst.isDirty_Data; });

		}

		public virtual void RegisterCzyKsieg(FieldStack reflect) {
			// Unlike the second delegate, the third writes field_CzyKsieg directly, so it neither
			// sets isDirty_CzyKsieg nor raises eventUpdate_CzyKsieg.
			reflect.Register("CzyKsieg","ROB Numery dowodow",typeof(bool),delegate () { return CzyKsieg; },delegate(object val) { CzyKsieg=(bool)val; },delegate(object val) { field_CzyKsieg=(bool)val; },delegate() { return isDirty_CzyKsieg; });

		}


		/* Public methods */

		public virtual string GetName() {
			// Returns the base name even while a SetSource override is active, although the
			// queries use SourceName.
			return origSourceName;
		}
		
		public virtual string GetDatabase() {
			return databaseName;
		}
		
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> l=new List<SqlColumn>();
			// id_num is listed without a property mapping and without the IDENTITY clause that
			// CreateTable adds.
			l.Add(new SqlColumn("id_num","int not null"));
			l.Add(new SqlColumn("Miesiac","int not null","Miesiac"));
			l.Add(new SqlColumn("NrDowodu","varchar(10) not null","NrDowodu"));
			l.Add(new SqlColumn("DataWyst","datetime not null","DataWyst"));
			l.Add(new SqlColumn("CzyKsieg","bit not null","CzyKsieg"));
			return l;
		}
		
		public virtual bool IsDirty() {
			bool result=false;
			result=result || Miesiac.isDirty_Miesiac;
			result=result || NrDowodu.isDirty_Dowod;
			result=result || DataWyst.isDirty_Data;
			result=result || isDirty_CzyKsieg;
			return result;
		}
		
		public virtual void ResetDirty() {
			Miesiac.isDirty_Miesiac=false;
			NrDowodu.isDirty_Dowod=false;
			DataWyst.isDirty_Data=false;
			isDirty_CzyKsieg=false;
		}
		
		/* Source handling */
		
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		
		public static void ResetSource() {
			// Pops the latest override, so calls must pair with SetSource. On an empty stack
			// RemoveAt(-1) throws ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}

		public virtual void SetFields(string fields) {
			this.fields=fields;
		}

		public virtual void SetOrder(string order) {
			this.order=order;
		}
		
		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter=whereFilter;
		}
		
		public virtual DataEngine GetSource() {
			// fields, whereFilter and order go through exactly as last set, and they are null if
			// their setters were never called.
			DataEngine data=new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
			return data;
		}
		
		public virtual int KeyCount() {
			return 1;
		}
		
		public virtual string GetKey(int keyNumber,bool normalOrder) {
			List<SqlColumnView> column=new List<SqlColumnView>();
			if (keyNumber==1) {
				// Only one key exists, so every keyNumber gives the Miesiac ordering; passing
				// false for normalOrder adds DESC.
				if (normalOrder) { return "Miesiac"; } else { return "Miesiac DESC"; }
			} else {
				if (normalOrder) { return "Miesiac"; } else { return "Miesiac DESC"; }
			}
		}
		
		public virtual void CreateTable() {
			// The existence check matches the raw current name, with single quotes doubled for the
			// string literal, while CREATE uses the safe-name form. A table that already has the
			// name is left untouched.
			new DataEngine(databaseName,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+(SourceName==null ? null : SourceName.Replace("'","''"))+"') CREATE TABLE "+SQLSafeSourceName+" (id_num int IDENTITY(1,1), Miesiac int not null, NrDowodu varchar(10) not null, DataWyst datetime not null, CzyKsieg bit not null)").Execute();
		}
		
		public virtual bool HasIdentity() {
			// True when no row is attached (identity 0), which is exactly the case in which Write
			// inserts.
			return (identity==0);
		}
		
		public virtual void Write() {
			if (HasIdentity()) { Insert(); } else { Update(); }
		}
		
		public virtual void Insert() {
			// All four columns are written regardless of their dirty flags. SELECT
			// SCOPE_IDENTITY() returns the id_num generated by this INSERT, and storing it makes
			// the next Write update this row.
			DataEngine data=new DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (Miesiac, NrDowodu, DataWyst, CzyKsieg) VALUES (@Miesiac, @NrDowodu, @DataWyst, @CzyKsieg); SELECT SCOPE_IDENTITY();");
			data.AddKnown("Miesiac",Miesiac.Miesiac);
			data.AddKnown("NrDowodu",Storage.StringToDbString(NrDowodu.Dowod));
			data.AddKnown("DataWyst",Storage.DateToDbDate(DataWyst.Data));
			data.AddKnown("CzyKsieg",Storage.BooleanToDbBit(CzyKsieg));
			data.InitSource();
			identity=data.ReadIdentity();
		}
		
		public virtual void Update() {
			DataEngine data=new DataEngine(databaseName);
			// The SET clause is built only from dirty columns, joined by commas. With Miesiac and
			// CzyKsieg dirty, the statement becomes UPDATE ... SET Miesiac=@Miesiac,
			// CzyKsieg=@CzyKsieg WHERE id_num=@KeyIdentity.
			StringBuilder sql=new StringBuilder();
			
			if (Miesiac.isDirty_Miesiac) {
				object val=Miesiac.Miesiac;
				data.AddKnown("Miesiac",val);
				if (sql.Length>0) { sql.Append(", "); }
				sql.Append("Miesiac=@Miesiac");
				// Keeps the attached row view in step with the stored value, so the loaded row
				// shows the change without being read again.
				if (dataRowView!=null) { dataRowView["Miesiac"]=val; }
			}
			
			if (NrDowodu.isDirty_Dowod) {
				object val=Storage.StringToDbString(NrDowodu.Dowod);
				data.AddKnown("NrDowodu",val);
				if (sql.Length>0) { sql.Append(", "); }
				sql.Append("NrDowodu=@NrDowodu");
				if (dataRowView!=null) { dataRowView["NrDowodu"]=val; }
			}
			
			if (DataWyst.isDirty_Data) {
				object val=Storage.DateToDbDate(DataWyst.Data);
				data.AddKnown("DataWyst",val);
				if (sql.Length>0) { sql.Append(", "); }
				sql.Append("DataWyst=@DataWyst");
				if (dataRowView!=null) { dataRowView["DataWyst"]=val; }
			}
			
			if (isDirty_CzyKsieg) {
				object val=Storage.BooleanToDbBit(CzyKsieg);
				data.AddKnown("CzyKsieg",val);
				if (sql.Length>0) { sql.Append(", "); }
				sql.Append("CzyKsieg=@CzyKsieg");
				if (dataRowView!=null) { dataRowView["CzyKsieg"]=val; }
			}
			
			// When nothing is dirty, no statement runs. The dirty flags are not cleared here;
			// ResetDirty does that.
			if (sql.Length>0) {
				data.Add("KeyIdentity",identity);
				data.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sql+" WHERE id_num=@KeyIdentity");
				data.Execute();
			}
		}
		
		public virtual void Delete() {
			DataEngine data=new DataEngine(databaseName);
			StringBuilder sql=new StringBuilder();
			// Deletes by the current identity. The identity and the field values stay as they
			// were, so a later Write on this object would take the Update path.
			data.Add("KeyIdentity",identity);
			data.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE id_num=@KeyIdentity");
			data.Execute();
		}
	}
}
