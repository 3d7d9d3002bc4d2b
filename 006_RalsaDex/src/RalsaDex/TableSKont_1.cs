/*
 * Maps rows of the skonta table in the AmorSQL database to a set of per-column value holders and
 * writes them back through DataEngine. A row is loaded column by column with the Read methods,
 * while ReadIdentity keeps the four-part key (Rok, Konto1, Konto2, Konto3) and the source row
 * view. Write inserts when any key part is null; otherwise it updates only the columns whose dirty
 * flag is set, matching the row on the kept key. After Insert or Update the kept key is replaced
 * by the current key values, so a later Update or Delete targets the row as now stored. A static
 * stack of pushed names can swap the table name for all instances at once, and every SQL statement
 * built here reads it.
 */
using System;
using System.Data;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
	public class TableSKont_1: ISqlTable {
		/// <summary>
		/// Filter, column list and sort order stay null until their setters run; GetSource passes
		/// them to DataEngine as they are.
		/// </summary>
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		/// <summary>
		/// Row view from ReadIdentity. Update writes each changed column back into it so a bound
		/// view stays in step; after ResetIdentity it is null and that mirroring is skipped.
		/// </summary>
		private DataRowView dataRowView = null;
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "skonta";
		/// <summary>
		/// Static, so a name pushed by SetSource affects every instance of this class until it is
		/// popped.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// SetSource pushes a replacement table name and ResetSource pops the last one, which the
		/// getter reads, so the latest pushed name is used while any are present.
		/// </summary>
		private string SourceName {
			get {
				if(tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				}
				return origSourceName;
			}
		}
		/// <summary>
		/// The safe form goes into SQL text. The raw SourceName is used where it is passed as a
		/// parameter value or built into a constraint name.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		/// <summary>
		/// Key of the stored row as last read or written. A null part means the object is treated
		/// as not yet stored.
		/// </summary>
		private int? identityRok = null;
		private int? identityKonto1 = null;
		private int? identityKonto2 = null;
		private int? identityKonto3 = null;
        private DataRok data_Rok = new DataRok();
        private DataKonto_synt_ data_Konto1 = new DataKonto_synt_();
        private DataKonto_subs_ data_Konto2 = new DataKonto_subs_();
        private DataKonto_anal_ data_Konto3 = new DataKonto_anal_();
        /// <summary>
        /// One holder per column. Zap to Zap3 and Opis1 to Opis2 share types but are separate
        /// instances, each with its own value and dirty flag.
        /// </summary>
        private Datanazwa_1 data_NaMPK = new Datanazwa_1();
        private DataTak_Nie_P data_Zap = new DataTak_Nie_P();
        private DataTak_Nie_P data_Zap1 = new DataTak_Nie_P();
        private DataTak_Nie_P data_Zap2 = new DataTak_Nie_P();
        private DataTak_Nie_P data_Zap3 = new DataTak_Nie_P();
        private DataS_Opis data_Opis1 = new DataS_Opis();
        private DataS_Opis data_Opis2 = new DataS_Opis();
		#region Fields
		public virtual DataRok Rok { get { return data_Rok; } }
		public virtual DataKonto_synt_ Konto1 { get { return data_Konto1; } }
		public virtual DataKonto_subs_ Konto2 { get { return data_Konto2; } }
		public virtual DataKonto_anal_ Konto3 { get { return data_Konto3; } }
		public virtual Datanazwa_1 NaMPK { get { return data_NaMPK; } }
		public virtual DataTak_Nie_P Zap { get { return data_Zap; } }
		public virtual DataTak_Nie_P Zap1 { get { return data_Zap1; } }
		public virtual DataTak_Nie_P Zap2 { get { return data_Zap2; } }
		public virtual DataTak_Nie_P Zap3 { get { return data_Zap3; } }
		public virtual DataS_Opis Opis1 { get { return data_Opis1; } }
		public virtual DataS_Opis Opis2 { get { return data_Opis2; } }

		#endregion
		#region identity Methods
		/// <summary>
		/// Clears the kept key and row view, so the next Write inserts instead of updating.
		/// </summary>
		public virtual void ResetIdentity() {
			dataRowView = null;
			identityRok = null;
			identityKonto1 = null;
			identityKonto2 = null;
			identityKonto3 = null;
		}
		/// <summary>
		/// Reads only the four key columns. The other columns need their own Read methods to load
		/// values into the holders.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityKonto1 = Storage.DbIntegerToInt(dataRowView["Konto1"]);
			identityKonto2 = Storage.DbIntegerToInt(dataRowView["Konto2"]);
			identityKonto3 = Storage.DbIntegerToInt(dataRowView["Konto3"]);
		}
		/// <summary>
		/// Takes the raw field values, which Insert or Update has just written, as the new stored
		/// key.
		/// </summary>
		private void UpdateIdentity() {

			identityRok = Rok.field_Rok;
			identityKonto1 = Konto1.field_Konto_synt_;
			identityKonto2 = Konto2.field_Konto_subs_;
			identityKonto3 = Konto3.field_Konto_anal_;
		}
		#endregion

		#region Read functions by name
		/// <summary>
		/// Each Read method converts one column of the row view through Storage and assigns it
		/// through the holder's property.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView) {
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadKonto1(DataRowView dataRowView) {
			Konto1.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["Konto1"]);
		}
		public virtual void ReadKonto2(DataRowView dataRowView) {
			Konto2.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["Konto2"]);
		}
		public virtual void ReadKonto3(DataRowView dataRowView) {
			Konto3.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["Konto3"]);
		}
		public virtual void ReadNaMPK(DataRowView dataRowView) {
			NaMPK.nazwa_1 = Storage.DbStringToString(dataRowView["NaMPK"]);
		}
		public virtual void ReadZap(DataRowView dataRowView) {
			Zap.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zap"]);
		}
		public virtual void ReadZap1(DataRowView dataRowView) {
			Zap1.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zap1"]);
		}
		public virtual void ReadZap2(DataRowView dataRowView) {
			Zap2.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zap2"]);
		}
		public virtual void ReadZap3(DataRowView dataRowView) {
			Zap3.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zap3"]);
		}
		public virtual void ReadOpis1(DataRowView dataRowView) {
			Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]);
		}
		public virtual void ReadOpis2(DataRowView dataRowView) {
			Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]);
		}
		#endregion
		#region Prepare functions by name
		/// <summary>
		/// The explicit decimal-to-int cast drops any fraction toward zero, so 12.9m becomes 12. A
		/// value outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val) {
			return (int)val;
		}
		/// <summary>
		/// Null passes through as null. Any other value goes through Storage.NumberToDecimal and
		/// then the decimal overload, so a boxed 2024 ends up as int 2024.
		/// </summary>
		public virtual object PrepareRok(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareRok(Storage.NumberToDecimal(val));
			}
		}
		public virtual object PrepareKonto1(decimal val) {
			return (int)val;
		}
		public virtual object PrepareKonto1(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareKonto1(Storage.NumberToDecimal(val));
			}
		}
		public virtual object PrepareKonto2(decimal val) {
			return (int)val;
		}
		public virtual object PrepareKonto2(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareKonto2(Storage.NumberToDecimal(val));
			}
		}
		public virtual object PrepareKonto3(decimal val) {
			return (int)val;
		}
		public virtual object PrepareKonto3(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareKonto3(Storage.NumberToDecimal(val));
			}
		}
		public virtual object PrepareNaMPK(string val) {
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// The (string) cast throws InvalidCastException for a non-null value that is not a string.
		/// </summary>
		public virtual object PrepareNaMPK(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareNaMPK((string)val);
			}
		}
		public virtual object PrepareZap(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		/// <summary>
		/// Unboxing with (bool) needs a boxed Boolean; any other non-null type throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareZap(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareZap((bool)val);
			}
		}
		public virtual object PrepareZap1(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareZap1(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareZap1((bool)val);
			}
		}
		public virtual object PrepareZap2(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareZap2(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareZap2((bool)val);
			}
		}
		public virtual object PrepareZap3(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareZap3(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareZap3((bool)val);
			}
		}
		public virtual object PrepareOpis1(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis1(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareOpis1((string)val);
			}
		}
		public virtual object PrepareOpis2(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis2(object val) {
			if(val == null) {
				return null;
			} else {
				return PrepareOpis2((string)val);
			}
		}
		#endregion		
		#region Reflection
		/// <summary>
		/// Registers four delegates under the column name and table label "SKont": a getter and
		/// setter through the holder's property, a setter that writes the field_ member directly,
		/// and a dirty-flag query. The (Int32) unbox needs an exact boxed Int32.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect) {
			reflect.Register("Rok", "SKont", typeof(Int32)
				,() => { return Rok.Rok; }
				,(object val) => { Rok.Rok = (Int32)val; }
				,(object val) => { Rok.field_Rok = (Int32)val; }
				,() => { return Rok.isDirty_Rok; }
			);
		}
		public virtual void RegisterKonto1(FieldStack reflect) {
			reflect.Register("Konto1", "SKont", typeof(Int32)
				,() => { return Konto1.Konto_synt_; }
				,(object val) => { Konto1.Konto_synt_ = (Int32)val; }
				,(object val) => { Konto1.field_Konto_synt_ = (Int32)val; }
				,() => { return Konto1.isDirty_Konto_synt_; }
			);
		}
		public virtual void RegisterKonto2(FieldStack reflect) {
			reflect.Register("Konto2", "SKont", typeof(Int32)
				,() => { return Konto2.Konto_subs_; }
				,(object val) => { Konto2.Konto_subs_ = (Int32)val; }
				,(object val) => { Konto2.field_Konto_subs_ = (Int32)val; }
				,() => { return Konto2.isDirty_Konto_subs_; }
			);
		}
		public virtual void RegisterKonto3(FieldStack reflect) {
			reflect.Register("Konto3", "SKont", typeof(Int32)
				,() => { return Konto3.Konto_anal_; }
				,(object val) => { Konto3.Konto_anal_ = (Int32)val; }
				,(object val) => { Konto3.field_Konto_anal_ = (Int32)val; }
				,() => { return Konto3.isDirty_Konto_anal_; }
			);
		}
		/// <summary>
		/// Same pattern for a string column. The (String) cast accepts null.
		/// </summary>
		public virtual void RegisterNaMPK(FieldStack reflect) {
			reflect.Register("NaMPK", "SKont", typeof(String)
				,() => { return NaMPK.nazwa_1; }
				,(object val) => { NaMPK.nazwa_1 = (String)val; }
				,(object val) => { NaMPK.field_nazwa_1 = (String)val; }
				,() => { return NaMPK.isDirty_nazwa_1; }
			);
		}
		public virtual void RegisterZap(FieldStack reflect) {
			reflect.Register("Zap", "SKont", typeof(Boolean)
				,() => { return Zap.Tak_Nie_P; }
				,(object val) => { Zap.Tak_Nie_P = (Boolean)val; }
				,(object val) => { Zap.field_Tak_Nie_P = (Boolean)val; }
				,() => { return Zap.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterZap1(FieldStack reflect) {
			reflect.Register("Zap1", "SKont", typeof(Boolean)
				,() => { return Zap1.Tak_Nie_P; }
				,(object val) => { Zap1.Tak_Nie_P = (Boolean)val; }
				,(object val) => { Zap1.field_Tak_Nie_P = (Boolean)val; }
				,() => { return Zap1.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterZap2(FieldStack reflect) {
			reflect.Register("Zap2", "SKont", typeof(Boolean)
				,() => { return Zap2.Tak_Nie_P; }
				,(object val) => { Zap2.Tak_Nie_P = (Boolean)val; }
				,(object val) => { Zap2.field_Tak_Nie_P = (Boolean)val; }
				,() => { return Zap2.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterZap3(FieldStack reflect) {
			reflect.Register("Zap3", "SKont", typeof(Boolean)
				,() => { return Zap3.Tak_Nie_P; }
				,(object val) => { Zap3.Tak_Nie_P = (Boolean)val; }
				,(object val) => { Zap3.field_Tak_Nie_P = (Boolean)val; }
				,() => { return Zap3.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterOpis1(FieldStack reflect) {
			reflect.Register("Opis1", "SKont", typeof(String)
				,() => { return Opis1.S_Opis; }
				,(object val) => { Opis1.S_Opis = (String)val; }
				,(object val) => { Opis1.field_S_Opis = (String)val; }
				,() => { return Opis1.isDirty_S_Opis; }
			);
		}
		public virtual void RegisterOpis2(FieldStack reflect) {
			reflect.Register("Opis2", "SKont", typeof(String)
				,() => { return Opis2.S_Opis; }
				,(object val) => { Opis2.S_Opis = (String)val; }
				,(object val) => { Opis2.field_S_Opis = (String)val; }
				,() => { return Opis2.isDirty_S_Opis; }
			);
		}
		#endregion
		#region ISqlTable implement
		/// <summary>
		/// Returns the base table name even while a replacement name is pushed; the SQL statements
		/// use SourceName instead.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}
		public virtual string GetDatabase() {
			return databaseName;
		}
		/// <summary>
		/// Column order and types match the CREATE TABLE text in CreateTable. A column added to one
		/// list must also be added to the other, and to Insert, Update, IsDirty and ResetDirty.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> colums = new List<SqlColumn>();
			colums.Add(new SqlColumn("Rok", "int not null", "Rok"));
			colums.Add(new SqlColumn("Konto1", "int not null", "Konto1"));
			colums.Add(new SqlColumn("Konto2", "int not null", "Konto2"));
			colums.Add(new SqlColumn("Konto3", "int not null", "Konto3"));
			colums.Add(new SqlColumn("NaMPK", "varchar(30) not null", "NaMPK"));
			colums.Add(new SqlColumn("Zap", "bit not null", "Zap"));
			colums.Add(new SqlColumn("Zap1", "bit not null", "Zap1"));
			colums.Add(new SqlColumn("Zap2", "bit not null", "Zap2"));
			colums.Add(new SqlColumn("Zap3", "bit not null", "Zap3"));
			colums.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
			colums.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
			return colums;
		}
		/// <summary>
		/// Ors the eleven dirty flags in column order. Once one flag is true, the later flags are
		/// not read, and the result stays true.
		/// </summary>
		public virtual bool IsDirty() {
			bool is_dirty = false;
			is_dirty = is_dirty || Rok.isDirty_Rok;
			is_dirty = is_dirty || Konto1.isDirty_Konto_synt_;
			is_dirty = is_dirty || Konto2.isDirty_Konto_subs_;
			is_dirty = is_dirty || Konto3.isDirty_Konto_anal_;
			is_dirty = is_dirty || NaMPK.isDirty_nazwa_1;
			is_dirty = is_dirty || Zap.isDirty_Tak_Nie_P;
			is_dirty = is_dirty || Zap1.isDirty_Tak_Nie_P;
			is_dirty = is_dirty || Zap2.isDirty_Tak_Nie_P;
			is_dirty = is_dirty || Zap3.isDirty_Tak_Nie_P;
			is_dirty = is_dirty || Opis1.isDirty_S_Opis;
			is_dirty = is_dirty || Opis2.isDirty_S_Opis;
			return is_dirty;
		}
		/// <summary>
		/// Update does not clear these flags itself, so a caller that saves and then writes again
		/// calls this in between to avoid resending unchanged columns.
		/// </summary>
		public virtual void ResetDirty() {
			Rok.isDirty_Rok = false;
			Konto1.isDirty_Konto_synt_ = false;
			Konto2.isDirty_Konto_subs_ = false;
			Konto3.isDirty_Konto_anal_ = false;
			NaMPK.isDirty_nazwa_1 = false;
			Zap.isDirty_Tak_Nie_P = false;
			Zap1.isDirty_Tak_Nie_P = false;
			Zap2.isDirty_Tak_Nie_P = false;
			Zap3.isDirty_Tak_Nie_P = false;
			Opis1.isDirty_S_Opis = false;
			Opis2.isDirty_S_Opis = false;
		}
		/// <summary>
		/// Pushes a name; ResetSource pops the most recent one. The calls must be paired, because a
		/// pop on an empty list throws ArgumentOutOfRangeException.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		public virtual void SetFields(string fields) {
			this.fields = fields;
		}
		public virtual void SetOrder(string order) {
			this.order = order;
		}
		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter = whereFilter;
		}
		/// <summary>
		/// Builds a new engine on each call from the current filter, fields, order and table name,
		/// so later setter calls affect only later sources.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine source = new DataEngine(databaseName 
				,fields
				,SQLSafeSourceName, whereFilter, order
			);

			return source;
		}
		public virtual int KeyCount() {
			return 2;
		}
		/// <summary>
		/// Key 1 is the four-column row key and key 2 is Rok with NaMPK; any other number falls
		/// back to key 1. For example, GetKey(2, false) gives "Rok DESC, NaMPK DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			List<SqlColumnView> cols = new List<SqlColumnView>();
			if(keyNumber == 1) {
				if(normalOrder) {
					return "Rok, Konto1, Konto2, Konto3";
				} else {
					return "Rok DESC, Konto1 DESC, Konto2 DESC, Konto3 DESC";
				}
			}
			if(keyNumber == 2) {
				if(normalOrder) {
					return "Rok, NaMPK";
				} else {
					return "Rok DESC, NaMPK DESC";
				}
			}
			if(normalOrder) {
				return "Rok, Konto1, Konto2, Konto3";
			} else {
				return "Rok DESC, Konto1 DESC, Konto2 DESC, Konto3 DESC";
			}
		}

		/// <summary>
		/// Creates the table only when INFORMATION_SCHEMA has no table with the raw SourceName, so
		/// the call can be repeated without failing on an existing table.
		/// </summary>
		public virtual void CreateTable() {
			string db = databaseName;

			DataEngine source = new DataEngine(db
				,@"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "
				+ SQLSafeSourceName +@" (Rok int not null, Konto1 int not null, Konto2 int not null, Konto3 int not null, NaMPK varchar(30) not null, Zap bit not null, Zap1 bit not null, Zap2 bit not null, Zap3 bit not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null)"			);
			source.AddKnown("TableName", SourceName);
			source.Execute();
			bool identityExists = true;
			// Looks up an instance field named exactly "identity" on the runtime type, public or
			// not. The key columns here are stored in fields with longer names.
			FieldInfo identityField = GetType().GetField(@"identity"
					, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			identityExists = (identityField != null);
			// With no such field, a database other than INFRA_ROB and at least one key, a
			// clustered primary key is added on key 1 if the table has none. With no pushed name
			// it is called PK_skonta.
			if(!identityExists && databaseName != "INFRA_ROB" && KeyCount() > 0) {
				source.SetSQL(@"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table "
					+ SQLSafeSourceName 
					+ " add constraint PK_"
					+ SourceName
					+ " primary key clustered (" + GetKey(1, true) + ")"
				);
				source.Execute();
			}
		}
		#endregion
		#region AccesLayer
		/// <summary>
		/// True when any key part is null, and Write reads that as the row not being stored yet.
		/// All four must be set for the object to count as stored.
		/// </summary>
		public virtual bool HasIdentity() {
			return (identityRok == null)
				|| (identityKonto1 == null)
				|| (identityKonto2 == null)
				|| (identityKonto3 == null);
		}
		public virtual void Write() {
			if(HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}
		/// <summary>
		/// Binds all eleven columns from the holders' current values whether dirty or not. Rok and
		/// the Konto values go in as read, while strings and booleans pass through Storage first.
		/// </summary>
		public virtual void Insert() {
			DataEngine source = new DataEngine(databaseName
				, @"INSERT INTO "
				+ SQLSafeSourceName
				+ @" (Rok, Konto1, Konto2, Konto3, NaMPK, Zap, Zap1, Zap2, Zap3, Opis1, Opis2) VALUES (@Rok, @Konto1, @Konto2, @Konto3, @NaMPK, @Zap, @Zap1, @Zap2, @Zap3, @Opis1, @Opis2); SELECT SCOPE_IDENTITY();"
			);
			source.AddKnown("Rok", Rok.Rok);
			source.AddKnown("Konto1", Konto1.Konto_synt_);
			source.AddKnown("Konto2", Konto2.Konto_subs_);
			source.AddKnown("Konto3", Konto3.Konto_anal_);
			source.AddKnown("NaMPK", Storage.StringToDbString(NaMPK.nazwa_1));
			source.AddKnown("Zap", Storage.BooleanToDbBit(Zap.Tak_Nie_P));
			source.AddKnown("Zap1", Storage.BooleanToDbBit(Zap1.Tak_Nie_P));
			source.AddKnown("Zap2", Storage.BooleanToDbBit(Zap2.Tak_Nie_P));
			source.AddKnown("Zap3", Storage.BooleanToDbBit(Zap3.Tak_Nie_P));
			source.AddKnown("Opis1", Storage.StringToDbString(Opis1.S_Opis));
			source.AddKnown("Opis2", Storage.StringToDbString(Opis2.S_Opis));
			// After the statement runs, the kept key is refreshed from the values just written, so
			// a following Write takes the Update path.
			source.InitSource();
			UpdateIdentity();
		}
		/// <summary>
		/// Without a complete kept key there is nothing to match, so the method returns without
		/// touching the database.
		/// </summary>
		public virtual void Update() {
			DataEngine source = new DataEngine(databaseName);
			if(identityRok == null || identityKonto1 == null || identityKonto2 == null || identityKonto3 == null) {
				return;
			}
			// The SET clause is built only from dirty columns, joined by commas. With Rok and
			// Opis1 dirty it becomes "Rok=@Rok, Opis1=@Opis1".
			StringBuilder values = new StringBuilder();
			if(Rok.isDirty_Rok) {
				Object dbVal = Rok.Rok;
				source.AddKnown("Rok", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Rok=@Rok");
				if(dataRowView != null) {
					// Writes the same converted value into the bound row view that is sent to the
					// database.
					dataRowView["Rok"] = dbVal;
				}
			}
			if(Konto1.isDirty_Konto_synt_) {
				Object dbVal = Konto1.Konto_synt_;
				source.AddKnown("Konto1", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Konto1=@Konto1");
				if(dataRowView != null) {
					dataRowView["Konto1"] = dbVal;
				}
			}
			if(Konto2.isDirty_Konto_subs_) {
				Object dbVal = Konto2.Konto_subs_;
				source.AddKnown("Konto2", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Konto2=@Konto2");
				if(dataRowView != null) {
					dataRowView["Konto2"] = dbVal;
				}
			}
			if(Konto3.isDirty_Konto_anal_) {
				Object dbVal = Konto3.Konto_anal_;
				source.AddKnown("Konto3", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Konto3=@Konto3");
				if(dataRowView != null) {
					dataRowView["Konto3"] = dbVal;
				}
			}
			if(NaMPK.isDirty_nazwa_1) {
				Object dbVal = Storage.StringToDbString(NaMPK.nazwa_1);
				source.AddKnown("NaMPK", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("NaMPK=@NaMPK");
				if(dataRowView != null) {
					dataRowView["NaMPK"] = dbVal;
				}
			}
			if(Zap.isDirty_Tak_Nie_P) {
				Object dbVal = Storage.BooleanToDbBit(Zap.Tak_Nie_P);
				source.AddKnown("Zap", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Zap=@Zap");
				if(dataRowView != null) {
					dataRowView["Zap"] = dbVal;
				}
			}
			if(Zap1.isDirty_Tak_Nie_P) {
				Object dbVal = Storage.BooleanToDbBit(Zap1.Tak_Nie_P);
				source.AddKnown("Zap1", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Zap1=@Zap1");
				if(dataRowView != null) {
					dataRowView["Zap1"] = dbVal;
				}
			}
			if(Zap2.isDirty_Tak_Nie_P) {
				Object dbVal = Storage.BooleanToDbBit(Zap2.Tak_Nie_P);
				source.AddKnown("Zap2", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Zap2=@Zap2");
				if(dataRowView != null) {
					dataRowView["Zap2"] = dbVal;
				}
			}
			if(Zap3.isDirty_Tak_Nie_P) {
				Object dbVal = Storage.BooleanToDbBit(Zap3.Tak_Nie_P);
				source.AddKnown("Zap3", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Zap3=@Zap3");
				if(dataRowView != null) {
					dataRowView["Zap3"] = dbVal;
				}
			}
			if(Opis1.isDirty_S_Opis) {
				Object dbVal = Storage.StringToDbString(Opis1.S_Opis);
				source.AddKnown("Opis1", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Opis1=@Opis1");
				if(dataRowView != null) {
					dataRowView["Opis1"] = dbVal;
				}
			}
			if(Opis2.isDirty_S_Opis) {
				Object dbVal = Storage.StringToDbString(Opis2.S_Opis);
				source.AddKnown("Opis2", dbVal);
				if(values.Length > 0) {
					values.Append(", ");
				}
				values.Append("Opis2=@Opis2");
				if(dataRowView != null) {
					dataRowView["Opis2"] = dbVal;
				}
			}
			// With no dirty column no statement runs and the kept key stays as it was. The WHERE
			// clause uses separate Key parameters so that changed key columns can be set and
			// matched in one statement.
			if(values.Length > 0) {
				source.AddKnown("KeyRok", identityRok.Value);
				source.AddKnown("KeyKonto1", identityKonto1.Value);
				source.AddKnown("KeyKonto2", identityKonto2.Value);
				source.AddKnown("KeyKonto3", identityKonto3.Value);
				// After the statement runs the stored identity is refreshed, so a second Update
				// or Delete matches on the new key.
				source.SetSQL(@"UPDATE "
					+ SQLSafeSourceName
					+ " SET " + values
					+ " WHERE Rok=@KeyRok AND Konto1=@KeyKonto1 AND Konto2=@KeyKonto2 AND Konto3=@KeyKonto3"
				);
				source.Execute();
				UpdateIdentity();
			}
		}
		/// <summary>
		/// Matches on the kept key. Each .Value throws InvalidOperationException if that key part
		/// is null, so an identity must be read or written first. The kept key and row view are
		/// left unchanged afterwards.
		/// </summary>
		public virtual void Delete() {
			DataEngine source = new DataEngine(databaseName);
			StringBuilder values = new StringBuilder();
			source.AddKnown("KeyRok", identityRok.Value);
			source.AddKnown("KeyKonto1", identityKonto1.Value);
			source.AddKnown("KeyKonto2", identityKonto2.Value);
			source.AddKnown("KeyKonto3", identityKonto3.Value);
			source.SetSQL(@"DELETE FROM "
				+ SQLSafeSourceName
				+ " WHERE Rok=@KeyRok AND Konto1=@KeyKonto1 AND Konto2=@KeyKonto2 AND Konto3=@KeyKonto3"
			);
			source.Execute();
		}
		#endregion
	}
}
