/*
 * Maps rows of the smpk table in the ZentenorSQL database to nine typed field holders and writes
 * them back. Values arrive from a DataRowView through ReadIdentity and the Read methods, or
 * through the field properties. Write then inserts when any of the four key parts Rok, MPK1, MPK2
 * or MPK3 is unknown. Otherwise it updates only the dirty columns, matched on the key last read or
 * written. The Prepare and Register methods expose per-column conversion and accessors to the
 * row-operation system, and CreateTable builds the table and its primary key when they are absent.
 * The table name can be overridden for all instances through a static stack that SetSource pushes
 * and ResetSource pops.
 */
using System;
using System.Data;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Reflection;
using KMPRuntime.Database;
using System.Text;

namespace RalsaDex {
	public class TableSMPK_1: ISqlTable {
		/// <summary>
		/// Both names are fixed; only the table name can be overridden, through tempSourceName.
		/// </summary>
		private static string databaseName = "" + "ZentenorSQL";
		private static string origSourceName = "" + "smpk";
		/// <summary>
		/// Static and used as a stack: SetSource pushes, ResetSource pops, and the top entry is the
		/// effective name for every instance at once.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// The most recent SetSource call wins. The last source pushed is used for as long as any
		/// override remains.
		/// </summary>
		private string SourceName {
			get {
				if (tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				} else {
					return origSourceName;
				}
			}
		}
		/// <summary>
		/// Passes the effective name through DataEngine.MakeSafeName before it is placed in SQL
		/// text as an identifier; CreateTable still uses the raw name for its literal comparisons
		/// and the constraint name.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		//---------- Pola ----------
		private string whereFilter = null;
		/// <summary>
		/// Null until set; GetSource hands these three query parts unchanged to DataEngine.
		/// </summary>
		private string fields = null;
		private string order = null;

		/// <summary>
		/// Row the current key came from; ReadIdentity sets it, ResetIdentity clears it, and Update
		/// copies written values into it.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// The four nullable parts of the composite key; any null means the object is not tied to a
		/// stored row, so Write inserts and Update returns without sending anything.
		/// </summary>
		private int? identityRok = null;
		private int? identityMPK1 = null;
		private int? identityMPK2 = null;
		private int? identityMPK3 = null;

		/// <summary>
		/// One holder per column, created at construction so the properties below have an object
		/// from the start; each holder carries a typed value, a raw field_ member and an isDirty
		/// flag used by the dirty and Register methods.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		private DataKonto_synt_ data_MPK1 = new DataKonto_synt_();
		private DataKonto_subs_ data_MPK2 = new DataKonto_subs_();
		private DataKonto_anal_ data_MPK3 = new DataKonto_anal_();
		private Datanazwa_1 data_NaMPK = new Datanazwa_1();
		private DataTak_Nie_P data_Pod = new DataTak_Nie_P();
		private DataTak_Nie_P data_Pom = new DataTak_Nie_P();
		private DataTak_Nie_P data_Poz = new DataTak_Nie_P();
		private DataTak_Nie_P data_Zlecenia = new DataTak_Nie_P();

		public TableSMPK_1() {
		}

		//--------- Dostêp do p¹l --------
		public virtual DataRok Rok {
			get {
				return data_Rok;
			}
		}
		public virtual DataKonto_synt_ MPK1 {
			get {
				return data_MPK1;
			}
		}
		public virtual DataKonto_subs_ MPK2 {
			get {
				return data_MPK2;
			}
		}
		public virtual DataKonto_anal_ MPK3 {
			get {
				return data_MPK3;
			}
		}
		public virtual Datanazwa_1 NaMPK {
			get {
				return data_NaMPK;
			}
		}
		public virtual DataTak_Nie_P Pod {
			get {
				return data_Pod;
			}
		}
		public virtual DataTak_Nie_P Pom {
			get {
				return data_Pom;
			}
		}
		public virtual DataTak_Nie_P Poz {
			get {
				return data_Poz;
			}
		}
		public virtual DataTak_Nie_P Zlecenia {
			get {
				return data_Zlecenia;
			}
		}

		//--------- Dostêp do identyfikatora --------

		public virtual void ResetIdentity() {
			// Drops the key and the row view, so the next Write goes to Insert; field values and
			// dirty flags stay as they are.
			dataRowView = null;
			identityRok = null;
			identityMPK1 = null;
			identityMPK2 = null;
			identityMPK3 = null;
		}
		public virtual void ReadIdentity(DataRowView dataRowView) {
			// Keeps the row so Update can copy written values into it; the key is read from the
			// row rather than from the holders, so it stays the stored key until a write succeeds.
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMPK1 = Storage.DbIntegerToInt(dataRowView["MPK1"]);
			identityMPK2 = Storage.DbIntegerToInt(dataRowView["MPK2"]);
			identityMPK3 = Storage.DbIntegerToInt(dataRowView["MPK3"]);
		}
		/// <summary>
		/// Takes the raw field_ values instead of the property getters, so the key matches what
		/// Insert or Update sent.
		/// </summary>
		private void UpdateIdentity() {
			identityRok = Rok.field_Rok;
			identityMPK1 = MPK1.field_Konto_synt_;
			identityMPK2 = MPK2.field_Konto_subs_;
			identityMPK3 = MPK3.field_Konto_anal_;
		}

		//--------- Czytanie pól z SQL --------
		public virtual void ReadRok(DataRowView dataRowView) {
			// Each Read method converts one column through Storage and assigns it through the
			// holder's property setter, not its field_ member.
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadMPK1(DataRowView dataRowView) {
			MPK1.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["MPK1"]);
		}
		public virtual void ReadMPK2(DataRowView dataRowView) {
			MPK2.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["MPK2"]);
		}
		public virtual void ReadMPK3(DataRowView dataRowView) {
			MPK3.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["MPK3"]);
		}
		public virtual void ReadNaMPK(DataRowView dataRowView) {
			NaMPK.nazwa_1 = Storage.DbStringToString(dataRowView["NaMPK"]);
		}
		public virtual void ReadPod(DataRowView dataRowView) {
			Pod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Pod"]);
		}
		public virtual void ReadPom(DataRowView dataRowView) {
			Pom.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Pom"]);
		}
		public virtual void ReadPoz(DataRowView dataRowView) {
			Poz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Poz"]);
		}
		public virtual void ReadZlecenia(DataRowView dataRowView) {
			Zlecenia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zlecenia"]);
		}

		//--------- Przygotowanie do wpisania do SQL --------
		public virtual object PrepareRok(decimal val) {
			// The explicit decimal-to-int conversion truncates toward zero, so 2024.9m gives 2024,
			// and it throws OverflowException outside the int range.
			return (int)val;
		}
		public virtual object PrepareRok(object val) {
			// Null passes through as null; any other value is normalized by
			// Storage.NumberToDecimal and then truncated by the decimal overload.
			if (val == null) {
				return null;
			}

			return PrepareRok(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMPK1(decimal val) {
			return (int)val;
		}
		public virtual object PrepareMPK1(object val) {
			if (val == null) {
				return null;
			}

			return PrepareMPK1(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMPK2(decimal val) {
			return (int)val;
		}
		public virtual object PrepareMPK2(object val) {
			if (val == null) {
				return null;
			}

			return PrepareMPK2(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMPK3(decimal val) {
			return (int)val;
		}
		public virtual object PrepareMPK3(object val) {
			if (val == null) {
				return null;
			}

			return PrepareMPK3(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareNaMPK(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaMPK(object val) {
			if (val == null) {
				return null;
			}

			// A non-null value that is not a string makes this cast throw InvalidCastException.
			return PrepareNaMPK((string)val);
		}
		public virtual object PreparePod(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePod(object val) {
			if (val == null) {
				return null;
			}

			// Unboxing needs a boxed bool; any other type throws InvalidCastException.
			return PreparePod((bool)val);
		}
		public virtual object PreparePom(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePom(object val) {
			if (val == null) {
				return null;
			}

			return PreparePom((bool)val);
		}
		public virtual object PreparePoz(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePoz(object val) {
			if (val == null) {
				return null;
			}

			return PreparePoz((bool)val);
		}
		public virtual object PrepareZlecenia(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareZlecenia(object val) {
			if (val == null) {
				return null;
			}

			return PrepareZlecenia((bool)val);
		}

		//--------- Rejestracja operacji zapisu / odczytu do systemu operacji na wierszach --------
		public virtual void RegisterRok(FieldStack reflect) {
			// Registers the column name, the table tag SMPK, the CLR type, a getter, a setter
			// through the property, a setter that writes field_Rok directly, and a dirty-flag
			// reader; the casts need a boxed int. The other Register methods follow the same
			// shape.
			reflect.Register("Rok", "SMPK", typeof(int),
				() => { return Rok.Rok; },
				value => { Rok.Rok = (int)value; },
				value => { Rok.field_Rok = (int)value; },
				() => { return Rok.isDirty_Rok; }
			);
		}
		public virtual void RegisterMPK1(FieldStack reflect) {
			reflect.Register("MPK1", "SMPK", typeof(int),
				() => { return MPK1.Konto_synt_; },
				value => { MPK1.Konto_synt_ = (int)value; },
				value => { MPK1.field_Konto_synt_ = (int)value; },
				() => { return MPK1.isDirty_Konto_synt_; }
			);
		}
		public virtual void RegisterMPK2(FieldStack reflect) {
			reflect.Register("MPK2", "SMPK", typeof(int),
				() => { return MPK2.Konto_subs_; },
				value => { MPK2.Konto_subs_ = (int)value; },
				value => { MPK2.field_Konto_subs_ = (int)value; },
				() => { return MPK2.isDirty_Konto_subs_; }
			);
		}
		public virtual void RegisterMPK3(FieldStack reflect) {
			reflect.Register("MPK3", "SMPK", typeof(int),
				() => { return MPK3.Konto_anal_; },
				value => { MPK3.Konto_anal_ = (int)value; },
				value => { MPK3.field_Konto_anal_ = (int)value; },
				() => { return MPK3.isDirty_Konto_anal_; }
			);
		}
		public virtual void RegisterNaMPK(FieldStack reflect) {
			reflect.Register("NaMPK", "SMPK", typeof(string),
				() => { return NaMPK.nazwa_1; },
				value => { NaMPK.nazwa_1 = (string)value; },
				value => { NaMPK.field_nazwa_1 = (string)value; },
				() => { return NaMPK.isDirty_nazwa_1; }
			);
		}
		public virtual void RegisterPod(FieldStack reflect) {
			reflect.Register("Pod", "SMPK", typeof(bool),
				() => { return Pod.Tak_Nie_P; },
				value => { Pod.Tak_Nie_P = (bool)value; },
				value => { Pod.field_Tak_Nie_P = (bool)value; },
				() => { return Pod.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterPom(FieldStack reflect) {
			reflect.Register("Pom", "SMPK", typeof(bool),
				() => { return Pom.Tak_Nie_P; },
				value => { Pom.Tak_Nie_P = (bool)value; },
				value => { Pom.field_Tak_Nie_P = (bool)value; },
				() => { return Pom.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterPoz(FieldStack reflect) {
			reflect.Register("Poz", "SMPK", typeof(bool),
				() => { return Poz.Tak_Nie_P; },
				value => { Poz.Tak_Nie_P = (bool)value; },
				value => { Poz.field_Tak_Nie_P = (bool)value; },
				() => { return Poz.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterZlecenia(FieldStack reflect) {
			reflect.Register("Zlecenia", "SMPK", typeof(bool),
				() => { return Zlecenia.Tak_Nie_P; },
				value => { Zlecenia.Tak_Nie_P = (bool)value; },
				value => { Zlecenia.field_Tak_Nie_P = (bool)value; },
				() => { return Zlecenia.isDirty_Tak_Nie_P; }
			);
		}
		//--------- Dostêp do SQL --------
		public virtual string GetName() {
			// Returns the original name even while a SetSource override is active, unlike
			// GetSource, CreateTable and the write methods.
			return origSourceName;
		}
		public virtual string GetDatabase() {
			return databaseName;
		}

		public virtual List<SqlColumn> GetStructure() {
			// Column order and types are the same as in the CREATE TABLE text in CreateTable and
			// the INSERT column list in Insert.
			List<SqlColumn> columns = new List<SqlColumn>();
			columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
			columns.Add(new SqlColumn("MPK1", "int not null", "MPK1"));
			columns.Add(new SqlColumn("MPK2", "int not null", "MPK2"));
			columns.Add(new SqlColumn("MPK3", "int not null", "MPK3"));
			columns.Add(new SqlColumn("NaMPK", "varchar(30) not null", "NaMPK"));
			columns.Add(new SqlColumn("Pod", "bit not null", "Pod"));
			columns.Add(new SqlColumn("Pom", "bit not null", "Pom"));
			columns.Add(new SqlColumn("Poz", "bit not null", "Poz"));
			columns.Add(new SqlColumn("Zlecenia", "bit not null", "Zlecenia"));
			return columns;
		}

		//--------- Zarz¹dzanie brudnoœci¹ --------
		public virtual bool IsDirty() {
			// True if any of the nine column flags is set; every flag is combined with |= rather
			// than stopping at the first.
			bool rv = false;
			rv |= Rok.isDirty_Rok;
			rv |= MPK1.isDirty_Konto_synt_;
			rv |= MPK2.isDirty_Konto_subs_;
			rv |= MPK3.isDirty_Konto_anal_;
			rv |= NaMPK.isDirty_nazwa_1;
			rv |= Pod.isDirty_Tak_Nie_P;
			rv |= Pom.isDirty_Tak_Nie_P;
			rv |= Poz.isDirty_Tak_Nie_P;
			rv |= Zlecenia.isDirty_Tak_Nie_P;
			return rv;
		}
		public virtual void ResetDirty() {
			// Insert and Update leave the flags set; this clears all nine.
			Rok.isDirty_Rok = false;
			MPK1.isDirty_Konto_synt_ = false;
			MPK2.isDirty_Konto_subs_ = false;
			MPK3.isDirty_Konto_anal_ = false;
			NaMPK.isDirty_nazwa_1 = false;
			Pod.isDirty_Tak_Nie_P = false;
			Pom.isDirty_Tak_Nie_P = false;
			Poz.isDirty_Tak_Nie_P = false;
			Zlecenia.isDirty_Tak_Nie_P = false;
		}

		public static void SetSource(string source) {
			// Each push needs a matching ResetSource, or the override stays in effect for all
			// instances.
			tempSourceName.Add(source);
		}
		public static void ResetSource() {
			// Pops the most recent override; on an empty stack RemoveAt(-1) throws
			// ArgumentOutOfRangeException.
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

		public virtual DataEngine GetSource() {
			// Uses the effective, possibly overridden table name together with the fields, where
			// filter and order last set on this instance, each of which may be null.
			DataEngine de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return de;
		}

		// Iloœc kluczy dostêpnych w systemie
		public virtual int KeyCount() {
			// Matches the two key numbers GetKey recognizes.
			return 2;
		}

		// Nazwy kolumn na których wymagany jest indeks
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			// Key 1 is the full composite key, and key 2 orders by year and name; any other
			// number, including 0 or a negative one, falls back to key 1. With normalOrder false
			// every column gets DESC, so key 2 gives "Rok DESC, NaMPK DESC".
			if (keyNumber == 1) {
				if (normalOrder) {
					return "Rok, MPK1, MPK2, MPK3";
				} else {
					return "Rok DESC, MPK1 DESC, MPK2 DESC, MPK3 DESC";
				}
			} else if (keyNumber == 2) {
				if (normalOrder) {
					return "Rok, NaMPK";
				} else {
					return "Rok DESC, NaMPK DESC";
				}
			} else {
				if (normalOrder) {
					return "Rok, MPK1, MPK2, MPK3";
				} else {
					return "Rok DESC, MPK1 DESC, MPK2 DESC, MPK3 DESC";
				}
			}
		}

		private static string EscapeLiteral(string value) {
			// Doubles single quotes so the name can sit inside a T-SQL string literal, so a'b
			// becomes a''b; null stays null.
			return value == null ? null : value.Replace("'", "''");
		}

		public virtual void CreateTable() {
			string db = databaseName;

			// The existence check compares the raw name as a literal, while CREATE TABLE uses the
			// safe-name form, so the statement does nothing when the table already exists.
			DataEngine de = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + EscapeLiteral(SourceName) + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, MPK1 int not null, MPK2 int not null, MPK3 int not null, NaMPK varchar(30) not null, Pod bit not null, Pom bit not null, Poz bit not null, Zlecenia bit not null)");

			de.Execute();

			bool hasIdentity = true;
			// Looks up an instance field named exactly identity, public or not, on the runtime
			// type; the identityRok, identityMPK1, identityMPK2 and identityMPK3 fields here do
			// not match that name.
			FieldInfo info = this.GetType().GetField("identity", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
			hasIdentity = (info != null);

			// The primary key is added only when no such field exists, the database is not
			// INFRA_ROB and at least one key is defined. It is built from GetKey(1, true) and
			// named PK_ plus the raw table name, and the inner IF NOT EXISTS skips it when the
			// table already has a primary key.
			if (!hasIdentity && databaseName != "INFRA_ROB" && this.KeyCount()>0) {
				de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + EscapeLiteral(SourceName) + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + this.GetKey(1,true) + ")");
				de.Execute();
			}
		}
		public virtual bool HasIdentity() {
			// True when the key is incomplete, which means the object is not tied to a stored row;
			// Write uses this to choose Insert.
			return identityRok == null || identityMPK1 == null || identityMPK2 == null || identityMPK3 == null;
		}
		public virtual void Write() {
			// After ReadIdentity on a row with all four key columns filled this is false and
			// Update runs; on a fresh instance all four are null and Insert runs.
			if (this.HasIdentity()) {
				this.Insert();
			} else {
				this.Update();
			}
		}
		public virtual void Insert() {
			// All nine columns are sent whatever their dirty flags, with values taken through the
			// holder getters and converted by Storage where needed.
			DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, MPK1, MPK2, MPK3, NaMPK, Pod, Pom, Poz, Zlecenia) VALUES (@Rok, @MPK1, @MPK2, @MPK3, @NaMPK, @Pod, @Pom, @Poz, @Zlecenia); SELECT SCOPE_IDENTITY();");
			data.AddKnown("Rok", Rok.Rok);
			data.AddKnown("MPK1", MPK1.Konto_synt_);
			data.AddKnown("MPK2", MPK2.Konto_subs_);
			data.AddKnown("MPK3", MPK3.Konto_anal_);
			data.AddKnown("NaMPK", Storage.StringToDbString(NaMPK.nazwa_1));
			data.AddKnown("Pod", Storage.BooleanToDbBit(Pod.Tak_Nie_P));
			data.AddKnown("Pom", Storage.BooleanToDbBit(Pom.Tak_Nie_P));
			data.AddKnown("Poz", Storage.BooleanToDbBit(Poz.Tak_Nie_P));
			data.AddKnown("Zlecenia", Storage.BooleanToDbBit(Zlecenia.Tak_Nie_P));
			data.InitSource();
			// Records the written key so the next Write on this object takes the Update path.
			UpdateIdentity();
		}
		public virtual void Update() {
			DataEngine data = new DataEngine(databaseName);

			// Without a full key there is no row to match, so nothing is sent.
			if (identityRok == null || identityMPK1 == null || identityMPK2 == null || identityMPK3 == null) {
				return;
			}

			StringBuilder setValues = new StringBuilder();

			// Only dirty columns enter the SET list, each with its own parameter, so dirty Rok and
			// Pod give "Rok=@Rok, Pod=@Pod". The same value goes into the cached row view, if
			// there is one, so it shows the change without a reload.
			if (Rok.isDirty_Rok) {
				object val = Rok.Rok;
				data.AddKnown("Rok", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("Rok=@Rok");
				if (dataRowView != null) { dataRowView["Rok"] = val; }
			}
			if (MPK1.isDirty_Konto_synt_) {
				object val = MPK1.Konto_synt_;
				data.AddKnown("MPK1", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("MPK1=@MPK1");
				if (dataRowView != null) { dataRowView["MPK1"] = val; }
			}
			if (MPK2.isDirty_Konto_subs_) {
				object val = MPK2.Konto_subs_;
				data.AddKnown("MPK2", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("MPK2=@MPK2");
				if (dataRowView != null) { dataRowView["MPK2"] = val; }
			}
			if (MPK3.isDirty_Konto_anal_) {
				object val = MPK3.Konto_anal_;
				data.AddKnown("MPK3", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("MPK3=@MPK3");
				if (dataRowView != null) { dataRowView["MPK3"] = val; }
			}
			if (NaMPK.isDirty_nazwa_1) {
				// Non-key values go through the same Storage conversions that Insert uses.
				object val = Storage.StringToDbString(NaMPK.nazwa_1);
				data.AddKnown("NaMPK", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("NaMPK=@NaMPK");
				if (dataRowView != null) { dataRowView["NaMPK"] = val; }
			}
			if (Pod.isDirty_Tak_Nie_P) {
				object val = Storage.BooleanToDbBit(Pod.Tak_Nie_P);
				data.AddKnown("Pod", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("Pod=@Pod");
				if (dataRowView != null) { dataRowView["Pod"] = val; }
			}
			if (Pom.isDirty_Tak_Nie_P) {
				object val = Storage.BooleanToDbBit(Pom.Tak_Nie_P);
				data.AddKnown("Pom", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("Pom=@Pom");
				if (dataRowView != null) { dataRowView["Pom"] = val; }
			}
			if (Poz.isDirty_Tak_Nie_P) {
				object val = Storage.BooleanToDbBit(Poz.Tak_Nie_P);
				data.AddKnown("Poz", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("Poz=@Poz");
				if (dataRowView != null) { dataRowView["Poz"] = val; }
			}
			if (Zlecenia.isDirty_Tak_Nie_P) {
				object val = Storage.BooleanToDbBit(Zlecenia.Tak_Nie_P);
				data.AddKnown("Zlecenia", val);
				if (setValues.Length>0) { setValues.Append(", "); }
				setValues.Append("Zlecenia=@Zlecenia");
				if (dataRowView != null) { dataRowView["Zlecenia"] = val; }
			}
			// With no dirty column no statement runs and the key is left unchanged.
			if (setValues.Length > 0) {
				// The WHERE clause uses the stored key, not the new values, so a change to Rok or
				// MPK1 to MPK3 still finds the old row, and UpdateIdentity then moves the key to
				// the written values. A key of (2024, 1, 2, 3) with MPK3 set to 4 updates the row
				// matched by MPK3=3 and afterwards holds (2024, 1, 2, 4).
				data.AddKnown("KeyRok", identityRok.Value);
				data.AddKnown("KeyMPK1", identityMPK1.Value);
				data.AddKnown("KeyMPK2", identityMPK2.Value);
				data.AddKnown("KeyMPK3", identityMPK3.Value);
				data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setValues + " WHERE Rok=@KeyRok AND MPK1=@KeyMPK1 AND MPK2=@KeyMPK2 AND MPK3=@KeyMPK3");
				data.Execute();
				UpdateIdentity();
			}
		}
		public virtual void Delete() {
			DataEngine data = new DataEngine(databaseName);
			// Needs a full key from ReadIdentity, Insert or Update; if any part is null, .Value
			// throws InvalidOperationException. The key, the dirty flags and the field values are
			// not cleared afterwards.
			data.AddKnown("KeyRok", identityRok.Value);
			data.AddKnown("KeyMPK1", identityMPK1.Value);
			data.AddKnown("KeyMPK2", identityMPK2.Value);
			data.AddKnown("KeyMPK3", identityMPK3.Value);
			data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND MPK1=@KeyMPK1 AND MPK2=@KeyMPK2 AND MPK3=@KeyMPK3");
			data.Execute();
		}
	}
}
