/*
 * Maps one row of the a_rob13 table in INFRA_ROB onto an object with an id_num identity key and
 * four columns: Wsk (bit), Operator (varchar(10)), Nazwa (varchar(30)) and Ilosc (decimal(18,2)).
 * Callers attach a loaded row with ReadIdentity, fill fields with the Read* methods and change
 * them through the properties, which record dirty flags. Write inserts the full row when no
 * identity is held and otherwise updates only the dirty columns. Every query targets SourceName,
 * which a static stack shared by all instances can override between SetSource and ResetSource
 * calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex { 
	public class TableROB_Operatorzy: ISqlTable {
		private static string databaseName="INFRA_ROB";
		private static string origSourceName="a_rob13";
		/// <summary>
		/// Static, so a pushed override applies to every instance's queries until it is popped.
		/// </summary>
		private static List<string> tempSourceName=new List<string>();
		private const string format_Wsk="X";
		private const string format_Nazwa="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private string whereFilter;
		private string fields;
		private string order;
		private DataRowView dataRowView;
		/// <summary>
		/// Zero while no row is attached. ReadIdentity and Insert set it, ResetIdentity clears it,
		/// and Write branches on it.
		/// </summary>
		private int identity;
		public bool field_Wsk;
		private DataOperator data_Operator=new DataOperator();
		/// <summary>
		/// Starts in the same ZeroStr-normalized form that the Nazwa setter stores, so comparisons
		/// in the setter are consistent from the first assignment.
		/// </summary>
		public string field_Nazwa=Language.ZeroStr("",format_Nazwa);
		private DataObroty data_Ilosc=new DataObroty();
		
		public bool isDirty_Wsk;
		public bool isDirty_Nazwa;
		
		private string SourceName {
			get {
				// The most recently pushed override wins until it is undone by ResetSource.
				if (tempSourceName.Count>0) {
					return tempSourceName[tempSourceName.Count-1];
				}
				return origSourceName;
			}
		}
		
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		
		public virtual string FormatWsk {
			get { return format_Wsk; }
		}
		
		public virtual bool Wsk {
			get { return field_Wsk; }
			set {
				// Only a changed value marks Wsk dirty and fires eventUpdate_Wsk.
				if (!(field_Wsk==value)) {
					field_Wsk=value;
					isDirty_Wsk=true;
					if (eventUpdate_Wsk!=null) { eventUpdate_Wsk(this,null); }
				}
			}
		}
		
		public virtual string Wsk_String {
			get { return Language.Str(Wsk,format_Wsk); }
			// Parses through Language.ValBool with format "X", and the result goes through the Wsk
			// setter so that a change is tracked.
			set { Wsk=Language.ValBool(value,format_Wsk,null,false); }
		}
		
		public event EventHandler eventUpdate_Wsk;

    /* Operator */
		public virtual DataOperator Operator {
			get { return data_Operator; }
		}
		
		public virtual string FormatNazwa {
			get { return format_Nazwa; }
		}
		
		public virtual string Nazwa {
			get { return field_Nazwa; }
			set {
				// Compares and stores the ZeroStr-normalized value, so an input that normalizes to
				// the current text counts as no change and raises no event.
				if (!(field_Nazwa==Language.ZeroStr(value,format_Nazwa))) {
					field_Nazwa=Language.ZeroStr(value,format_Nazwa);
					isDirty_Nazwa=true;
					if (eventUpdate_Nazwa!=null) { eventUpdate_Nazwa(this,null); }
				}
			}
		}

    /* Ilosc */
		public virtual DataObroty Ilosc {
			get { return data_Ilosc; }
		}
		
		public event EventHandler eventUpdate_Nazwa;
		/* Public methods */

		public virtual void ResetIdentity() {
			dataRowView=null;
			identity=0;
		}
		
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView=dataRowView;
			// Column 0 must be the int id_num; DBNull or any other type makes the unboxing cast
			// throw InvalidCastException.
			this.identity=(int)dataRowView[0];
		}
		
		public virtual void ReadWsk(DataRowView dataRowView) {
			// Uses the property setter, so loading a value that differs from the current one sets
			// isDirty_Wsk and raises eventUpdate_Wsk.
			Wsk=Storage.DbBoolToBoolean(dataRowView["Wsk"]);
		}
		
		public virtual void ReadOperator(DataRowView dataRowView) {
			Operator.Operator=Storage.DbStringToString(dataRowView["Operator"]);
		}
		
		public virtual void ReadNazwa(DataRowView dataRowView) {
			// Goes through the Nazwa setter, so the loaded text is normalized with ZeroStr before
			// it is stored.
			Nazwa=Storage.DbStringToString(dataRowView["Nazwa"]);
		}
		
		public virtual void ReadIlosc(DataRowView dataRowView) {
			// Unlike the other reads, this unboxes directly, so the column must hold a decimal;
			// DBNull or another numeric type throws InvalidCastException.
			Ilosc.Obroty=(decimal)dataRowView["Ilosc"];
		}
		
		public virtual object PrepareWsk(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareWsk(object val) {
			if (val==null) {
				return null;
			} else {
				return PrepareWsk((bool)val);
			}
		}
		
		public virtual object PrepareOperator(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareOperator(object val) {
			if (val==null) {
				return null;
			} else {
				// A value that is not a string throws InvalidCastException here.
				return PrepareOperator((string)val);
			}
		}
		
		public virtual object PrepareNazwa(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareNazwa(object val) {
			if (val==null) {
				return null;
			} else {
				return PrepareNazwa((string)val);
			}
		}
		
		public virtual object PrepareIlosc(decimal val) {
			// Returned unchanged as a boxed decimal for the decimal(18,2) column.
			return val;
		}
		
		public virtual object PrepareIlosc(object val) {
			if (val==null) {
				return null;
			} else {
				// Null stays null; any other number is converted with Storage.NumberToDecimal
				// first.
				return PrepareIlosc(Storage.NumberToDecimal(val));
			}
		}
		
		public virtual void RegisterWsk(FieldStack reflect) {
			reflect.Register("Wsk","ROB Operatorzy",typeof(bool),delegate () { return Wsk; },delegate(object val) { Wsk=(bool)val; },delegate(object val) { field_Wsk=(bool)val; },delegate() { return isDirty_Wsk; });

		}

		public virtual void RegisterOperator(FieldStack reflect) {
			reflect.Register("Operator","ROB Operatorzy",typeof(string),delegate () { return Operator.Operator; },delegate(object val) { Operator.Operator=(string)val; },delegate(object val) { Operator.field_Operator=(string)val; },delegate() { return Operator.isDirty_Operator; });

		}

		public virtual void RegisterNazwa(FieldStack reflect) {
			// The third delegate assigns field_Nazwa directly, so it skips ZeroStr normalization,
			// the dirty flag and eventUpdate_Nazwa.
			reflect.Register("Nazwa","ROB Operatorzy",typeof(string),delegate () { return Nazwa; },delegate(object val) { Nazwa=(string)val; },delegate(object val) { field_Nazwa=(string)val; },delegate() { return isDirty_Nazwa; });

		}

		public virtual void RegisterIlosc(FieldStack reflect) {
			reflect.Register("Ilosc","ROB Operatorzy",typeof(decimal),delegate () { return Ilosc.Obroty; },delegate(object val) { Ilosc.Obroty=(decimal)val; },delegate(object val) { Ilosc.field_Obroty=(decimal)val; },delegate() { return Ilosc.isDirty_Obroty; });

		}


		/* Public methods */

		public virtual string GetName() {
			// Returns the base name and ignores any SetSource override.
			return origSourceName;
		}
		
		public virtual string GetDatabase() {
			return databaseName;
		}
		
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> l=new List<SqlColumn>();
			l.Add(new SqlColumn("id_num","int not null"));
			l.Add(new SqlColumn("Wsk","bit not null","Wsk"));
			l.Add(new SqlColumn("Operator","varchar(10) not null","Operator"));
			l.Add(new SqlColumn("Nazwa","varchar(30) not null","Nazwa"));
			l.Add(new SqlColumn("Ilosc","decimal(18,2) not null","Ilosc"));
			return l;
		}
		
		public virtual bool IsDirty() {
			bool result=false;
			result=result || isDirty_Wsk;
			result=result || Operator.isDirty_Operator;
			result=result || isDirty_Nazwa;
			result=result || Ilosc.isDirty_Obroty;
			return result;
		}
		
		public virtual void ResetDirty() {
			isDirty_Wsk=false;
			Operator.isDirty_Operator=false;
			isDirty_Nazwa=false;
			Ilosc.isDirty_Obroty=false;
		}
		
		/* Source handling */
		
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		
		public static void ResetSource() {
			// Must pair with SetSource; on an empty stack RemoveAt(-1) throws
			// ArgumentOutOfRangeException.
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
			DataEngine data=new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
			return data;
		}
		
		public virtual int KeyCount() {
			return 2;
		}
		
		public virtual string GetKey(int keyNumber,bool normalOrder) {
			List<SqlColumnView> column=new List<SqlColumnView>();
			if (keyNumber==1) {
				// Key 1 orders by Operator and key 2 by Wsk, then Operator. Reversing adds DESC to
				// each column, so key 2 reversed gives "Wsk DESC, Operator DESC". Any other number
				// falls back to key 1.
				if (normalOrder) { return "Operator"; } else { return "Operator DESC"; }
			} else {
				if (keyNumber==2) {
					if (normalOrder) { return "Wsk, Operator"; } else { return "Wsk DESC, Operator DESC"; }
				} else {
					if (normalOrder) { return "Operator"; } else { return "Operator DESC"; }
				}
			}
		}
		
		public virtual void CreateTable() {
			// Creates the table only when INFORMATION_SCHEMA has no table with the current name;
			// single quotes in the name are doubled for the literal.
			new DataEngine(databaseName,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+(SourceName==null ? null : SourceName.Replace("'","''"))+"') CREATE TABLE "+SQLSafeSourceName+" (id_num int IDENTITY(1,1), Wsk bit not null, Operator varchar(10) not null, Nazwa varchar(30) not null, Ilosc decimal(18,2) not null)").Execute();
		}
		
		public virtual bool HasIdentity() {
			return (identity==0);
		}
		
		public virtual void Write() {
			if (HasIdentity()) { Insert(); } else { Update(); }
		}
		
		public virtual void Insert() {
			// Writes every column regardless of its dirty flag, and SCOPE_IDENTITY() returns the
			// id_num this INSERT generated.
			DataEngine data=new DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (Wsk, Operator, Nazwa, Ilosc) VALUES (@Wsk, @Operator, @Nazwa, @Ilosc); SELECT SCOPE_IDENTITY();");
			data.AddKnown("Wsk",Storage.BooleanToDbBit(Wsk));
			data.AddKnown("Operator",Storage.StringToDbString(Operator.Operator));
			data.AddKnown("Nazwa",Storage.StringToDbString(Nazwa));
			data.AddKnown("Ilosc",Ilosc.Obroty);
			data.InitSource();
			// The identity is now non-zero, so the next Write on the same object runs Update.
			identity=data.ReadIdentity();
		}
		
		public virtual void Update() {
			DataEngine data=new DataEngine(databaseName);
			// The comma goes only before the second and later columns. With only Nazwa and Ilosc
			// dirty, the statement is UPDATE ... SET Nazwa=@Nazwa, Ilosc=@Ilosc WHERE
			// id_num=@KeyIdentity.
			StringBuilder sql=new StringBuilder();
			
			if (isDirty_Wsk) {
				object val=Storage.BooleanToDbBit(Wsk);
				data.AddKnown("Wsk",val);
				if (sql.Length>0) { sql.Append(", "); }
				sql.Append("Wsk=@Wsk");
				// Mirrors the value into the attached row view when a row was read.
				if (dataRowView!=null) { dataRowView["Wsk"]=val; }
			}
			
			if (Operator.isDirty_Operator) {
				object val=Storage.StringToDbString(Operator.Operator);
				data.AddKnown("Operator",val);
				if (sql.Length>0) { sql.Append(", "); }
				sql.Append("Operator=@Operator");
				if (dataRowView!=null) { dataRowView["Operator"]=val; }
			}
			
			if (isDirty_Nazwa) {
				object val=Storage.StringToDbString(Nazwa);
				data.AddKnown("Nazwa",val);
				if (sql.Length>0) { sql.Append(", "); }
				sql.Append("Nazwa=@Nazwa");
				if (dataRowView!=null) { dataRowView["Nazwa"]=val; }
			}
			
			if (Ilosc.isDirty_Obroty) {
				object val=Ilosc.Obroty;
				data.AddKnown("Ilosc",val);
				if (sql.Length>0) { sql.Append(", "); }
				sql.Append("Ilosc=@Ilosc");
				if (dataRowView!=null) { dataRowView["Ilosc"]=val; }
			}
			
			// When nothing is dirty, no database round trip happens; the flags stay set until
			// ResetDirty.
			if (sql.Length>0) {
				data.Add("KeyIdentity",identity);
				data.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sql+" WHERE id_num=@KeyIdentity");
				data.Execute();
			}
		}
		
		public virtual void Delete() {
			DataEngine data=new DataEngine(databaseName);
			StringBuilder sql=new StringBuilder();
			// Removes the row by identity. The identity and the fields are left as they were, so a
			// later Write would take the Update path.
			data.Add("KeyIdentity",identity);
			data.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE id_num=@KeyIdentity");
			data.Execute();
		}
	}
}
