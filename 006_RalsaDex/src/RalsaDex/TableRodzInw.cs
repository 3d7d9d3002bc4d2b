/*
 * Maps one row of a SQL table, keyed by Rok and SyRoInw, to an object that can be read, edited and
 * written back. A DataRowView feeds ReadIdentity, which captures the row's key, and the Read*
 * methods, which fill typed holder objects or date fields through their setters. Setters raise
 * dirty flags that IsDirty and ResetDirty read and clear, and that Update turns into a SET list.
 * Write chooses Insert or Update from the captured key, and Delete also uses that key. The table
 * name comes from a static stack that all instances share, so SetSource and ResetSource calls must
 * be paired.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace RalsaDex {
	public class TableRodzInw : ISqlTable {
		/// <summary>
		/// The same format string drives both directions: DateToDbString when writing,
		/// DbStringToDate when reading, and Language.Str/DVal for the *_String properties. Changing
		/// one side alone would make stored values unreadable.
		/// </summary>
		private const string format_DzPlan = "YYYY/MM/DDZ";
		private const string format_DzInw = "YYYY/MM/DDZ";
		private const string format_X2 = "YYYY/MM/DDZ";
		private const string format_X3 = "YYYY/MM/DDZ";
		/// <summary>
		/// Passed to every DataEngine this class builds, so all reads, writes and table creation go
		/// to this one database.
		/// </summary>
		private static string databaseName = "AmorSQL"; // this is the DB defined in the Db Manager
		//######################################################
		// source is a singleton
		// this way we can deal with strange cases like nested queries etc
		private static string origSourceName = "rodzinw";
		/// <summary>
		/// This list is static, so every instance shares it across nested queries. SetSource
		/// appends to the end and ResetSource removes the last entry, while SourceName reads the
		/// last entry. While the list is empty, origSourceName is used.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// Example: after SetSource("a") and SetSource("b") the name is "b". One ResetSource gives
		/// "a", and a second gives "rodzinw" again.
		/// </summary>
		private string SourceName { get { return (tempSourceName.Count <= 0) ? origSourceName: tempSourceName[tempSourceName.Count-1]; } }
		/// <summary>
		/// All SQL text built below uses this form of the name. The INFORMATION_SCHEMA lookups in
		/// CreateTable use the plain SourceName instead.
		/// </summary>
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
		//######################################################
		// source filters
		private string whereFilter;
		/// <summary>
		/// Like whereFilter and order, this stays null until its setter is called, and it is passed
		/// as is into the DataEngine built by GetSource.
		/// </summary>
		private string fields;
		private string order;
		//######################################################
		// work identity
		private DataRowView dataRowView;
		// attempt to track the identity of this row
		private int? identityRok;
		/// <summary>
		/// Together with identityRok this holds the key of the stored row as it was when read or
		/// last written. Update and Delete match on it, not on the current field values, so a key
		/// can be edited and still find the old row.
		/// </summary>
		private string identitySyRoInw;
		//######################################################
		private DataRok data_Rok = new DataRok();

		private DataSySlownik data_SyRoInw = new DataSySlownik();

		private DataNazwa data_NaRoInw = new DataNazwa();

		private DataS_Opis data_Opis1 = new DataS_Opis();

		private DataS_Opis data_Opis2 = new DataS_Opis();

		/// <summary>
		/// The date fields are public, so writing them directly skips the dirty flag and the change
		/// event that the DzPlan-style properties apply.
		/// </summary>
		public  DateTime field_DzPlan = Dates.InitialDate;

		public  DateTime field_DzInw = Dates.InitialDate;

		private DataTak_Nie_P data_JestAkrusz = new DataTak_Nie_P();

		private DataS_Opis data_X1 = new DataS_Opis();

		public  DateTime field_X2 = Dates.InitialDate;

		public  DateTime field_X3 = Dates.InitialDate;

		private DataTak_Nie_P data_X4 = new DataTak_Nie_P();

		private DataTak_Nie_P data_X5 = new DataTak_Nie_P();

		public virtual DataRok Rok { get { return data_Rok;}}

		public virtual DataSySlownik SyRoInw { get { return data_SyRoInw;}}

		public virtual DataNazwa NaRoInw { get { return data_NaRoInw;}}

		public virtual DataS_Opis Opis1 { get { return data_Opis1;}}

		public virtual DataS_Opis Opis2 { get { return data_Opis2;}}

		public virtual string FormatDzPlan { get { return format_DzPlan;}}

		/// <summary>
		/// Equal values are ignored, so re-assigning the current date neither sets the dirty flag
		/// nor calls the handler. The handler receives null as its EventArgs.
		/// </summary>
		public virtual DateTime DzPlan {
			get { return field_DzPlan;}
			set {
				if (field_DzPlan != value) {
					field_DzPlan = value;
					isDirty_DzPlan = true;
					if (handler_DzPlan != null) {
						handler_DzPlan(this,null);
					}
				}
			}
		}

		/// <summary>
		/// Parsing through DVal and assigning through DzPlan means a string that parses to the
		/// current date leaves the dirty flag untouched.
		/// </summary>
		public virtual string DzPlan_String { get { return Language.Str(DzPlan,format_DzPlan); } set { DzPlan = Language.DVal(value,format_DzPlan); } }

		public virtual string FormatDzInw { get { return format_DzInw;}}

		public virtual DateTime DzInw {
			get { return field_DzInw;}
			set {
				if (field_DzInw != value) {
					field_DzInw = value;
					isDirty_DzInw = true;
					if (handler_DzInw != null) {
						handler_DzInw(this,null);
					}
				}
			}
		}

		public virtual string DzInw_String { get { return Language.Str(DzInw,format_DzInw); } set { DzInw = Language.DVal(value,format_DzInw); } }

		public virtual DataTak_Nie_P JestAkrusz { get { return data_JestAkrusz;}}

		public virtual DataS_Opis X1 { get { return data_X1;}}

		public virtual string FormatX2 { get { return format_X2;}}

		public virtual DateTime X2 {
			get { return field_X2;}
			set {
				if (field_X2 != value) {
					field_X2 = value;
					isDirty_X2 = true;
					if (handler_X2 != null) {
						handler_X2(this,null);
					}
				}
			}
		}

		public virtual string X2_String { get { return Language.Str(X2,format_X2); } set { X2 = Language.DVal(value,format_X2); } }

		public virtual string FormatX3 { get { return format_X3;}}

		public virtual DateTime X3 {
			get { return field_X3;}
			set {
				if (field_X3 != value) {
					field_X3 = value;
					isDirty_X3 = true;
					if (handler_X3 != null) {
						handler_X3(this,null);
					}
				}
			}
		}

		public virtual string X3_String { get { return Language.Str(X3,format_X3); } set { X3 = Language.DVal(value,format_X3); } }

		public virtual DataTak_Nie_P X4 { get { return data_X4;}}

		public virtual DataTak_Nie_P X5 { get { return data_X5;}}

		/// <summary>
		/// Set by the DzPlan setter and cleared only by ResetDirty. Update includes DzPlan in its
		/// SET list only while this is true.
		/// </summary>
		public bool isDirty_DzPlan;

		public bool isDirty_DzInw;

		public bool isDirty_X2;

		public bool isDirty_X3;

		//#--- begin init data_EventHandler ---
		private EventHandler handler_DzPlan;
		/// <summary>
		/// Each handler is invoked by its property setter only after the new value is stored, so
		/// subscribers see the updated value.
		/// </summary>
		private EventHandler handler_DzInw;
		private EventHandler handler_X2;
		private EventHandler handler_X3;
		//#--- end init data_EventHandler ---

		public event EventHandler eventUpdate_DzPlan {
			// Synchronized instance accessors lock on this object, so concurrent subscribe and
			// unsubscribe calls on one instance are serialized.
			[MethodImpl(MethodImplOptions.Synchronized)] add { handler_DzPlan += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { handler_DzPlan -= value; }
		}

		public event EventHandler eventUpdate_DzInw {
			[MethodImpl(MethodImplOptions.Synchronized)] add { handler_DzInw += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { handler_DzInw -= value; }
		}

		public event EventHandler eventUpdate_X2 {
			[MethodImpl(MethodImplOptions.Synchronized)] add { handler_X2 += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { handler_X2 -= value; }
		}

		public event EventHandler eventUpdate_X3 {
			[MethodImpl(MethodImplOptions.Synchronized)] add { handler_X3 += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { handler_X3 -= value; }
		}

		//#--- begin funcs MapData ---
		public virtual void ResetIdentity() {
			// Clearing both key parts makes HasIdentity return true, so the next Write inserts
			// instead of updating.
			dataRowView = null;
			identityRok = null;
			identitySyRoInw = null;
		}

		/// <summary>
		/// Only the key is captured here; the other columns are loaded by the separate Read*
		/// methods. The view is kept so that Update can mirror written values back into it.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identitySyRoInw = Storage.DbStringToString(dataRowView["SyRoInw"]);
		}

		/// <summary>
		/// Reads the holder fields directly, so it captures the current values whether or not they
		/// are dirty. Insert and Update call it after writing so that later updates target the row
		/// as it now stands.
		/// </summary>
		private void UpdateIdentity() {
			identityRok = Rok.field_Rok;
			identitySyRoInw = SyRoInw.field_SySlownik;
		}

		/// <summary>
		/// Assigning through the holder's property rather than its field, so loading a row may mark
		/// values dirty. ResetDirty clears them afterwards if a clean state is needed.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView) {
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadSyRoInw(DataRowView dataRowView) {
			SyRoInw.SySlownik = Storage.DbStringToString(dataRowView["SyRoInw"]);
		}

		public virtual void ReadNaRoInw(DataRowView dataRowView) {
			NaRoInw.Nazwa = Storage.DbStringToString(dataRowView["NaRoInw"]);
		}

		public virtual void ReadOpis1(DataRowView dataRowView) {
			Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]);
		}

		public virtual void ReadOpis2(DataRowView dataRowView) {
			Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]);
		}

		/// <summary>
		/// The cast requires the column to hold a string. The schema declares it not null, so a
		/// DBNull here would raise InvalidCastException.
		/// </summary>
		public virtual void ReadDzPlan(DataRowView dataRowView) {
			DzPlan = Storage.DbStringToDate((string)dataRowView["DzPlan"],format_DzPlan);
		}

		public virtual void ReadDzInw(DataRowView dataRowView) {
			DzInw = Storage.DbStringToDate((string)dataRowView["DzInw"],format_DzInw);
		}

		public virtual void ReadJestAkrusz(DataRowView dataRowView) {
			JestAkrusz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["JestAkrusz"]);
		}

		public virtual void ReadX1(DataRowView dataRowView) {
			X1.S_Opis = Storage.DbStringToString(dataRowView["X1"]);
		}

		public virtual void ReadX2(DataRowView dataRowView) {
			X2 = Storage.DbStringToDate((string)dataRowView["X2"],format_X2);
		}

		public virtual void ReadX3(DataRowView dataRowView) {
			X3 = Storage.DbStringToDate((string)dataRowView["X3"],format_X3);
		}

		public virtual void ReadX4(DataRowView dataRowView) {
			X4.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["X4"]);
		}

		public virtual void ReadX5(DataRowView dataRowView) {
			X5.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["X5"]);
		}

		/// <summary>
		/// The explicit decimal-to-int conversion truncates toward zero, so 2023.9m becomes 2023.
		/// Values outside the int range throw OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val) {
			var sqlval = (int)val;
			return sqlval;
		}

		/// <summary>
		/// Null maps to null. Any other value goes through NumberToDecimal and then the decimal
		/// overload; the other object overloads below cast instead, so a value of the wrong type
		/// throws InvalidCastException.
		/// </summary>
		public virtual object PrepareRok(object val) {
			if (val == null) return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyRoInw(string val) {
			var sqlval = Storage.StringToDbString(val);
			return sqlval;
		}

		public virtual object PrepareSyRoInw(object val) {
			if (val == null) return null;
			return PrepareSyRoInw((string)val);
		}

		public virtual object PrepareNaRoInw(string val) {
			var sqlval = Storage.StringToDbString(val);
			return sqlval;
		}

		public virtual object PrepareNaRoInw(object val) {
			if (val == null) return null;
			return PrepareNaRoInw((string)val);
		}

		public virtual object PrepareOpis1(string val) {
			var sqlval = Storage.StringToDbString(val);
			return sqlval;
		}

		public virtual object PrepareOpis1(object val) {
			if (val == null) return null;
			return PrepareOpis1((string)val);
		}

		public virtual object PrepareOpis2(string val) {
			var sqlval = Storage.StringToDbString(val);
			return sqlval;
		}

		public virtual object PrepareOpis2(object val) {
			if (val == null) return null;
			return PrepareOpis2((string)val);
		}

		public virtual object PrepareDzPlan(DateTime val) {
			var sqlval = Storage.DateToDbString(val,format_DzPlan);
			return sqlval;
		}

		public virtual object PrepareDzPlan(object val) {
			if (val == null) return null;
			return PrepareDzPlan((DateTime)val);
		}

		public virtual object PrepareDzInw(DateTime val) {
			var sqlval = Storage.DateToDbString(val,format_DzInw);
			return sqlval;
		}

		public virtual object PrepareDzInw(object val) {
			if (val == null) return null;
			return PrepareDzInw((DateTime)val);
		}

		public virtual object PrepareJestAkrusz(bool val) {
			var sqlval = Storage.BooleanToDbBit(val);
			return sqlval;
		}

		public virtual object PrepareJestAkrusz(object val) {
			if (val == null) return null;
			return PrepareJestAkrusz((bool)val);
		}

		public virtual object PrepareX1(string val) {
			var sqlval = Storage.StringToDbString(val);
			return sqlval;
		}

		public virtual object PrepareX1(object val) {
			if (val == null) return null;
			return PrepareX1((string)val);
		}

		public virtual object PrepareX2(DateTime val) {
			var sqlval = Storage.DateToDbString(val,format_X2);
			return sqlval;
		}

		public virtual object PrepareX2(object val) {
			if (val == null) return null;
			return PrepareX2((DateTime)val);
		}

		public virtual object PrepareX3(DateTime val) {
			var sqlval = Storage.DateToDbString(val,format_X3);
			return sqlval;
		}

		public virtual object PrepareX3(object val) {
			if (val == null) return null;
			return PrepareX3((DateTime)val);
		}

		public virtual object PrepareX4(bool val) {
			var sqlval = Storage.BooleanToDbBit(val);
			return sqlval;
		}

		public virtual object PrepareX4(object val) {
			if (val == null) return null;
			return PrepareX4((bool)val);
		}

		public virtual object PrepareX5(bool val) {
			var sqlval = Storage.BooleanToDbBit(val);
			return sqlval;
		}

		public virtual object PrepareX5(object val) {
			if (val == null) return null;
			return PrepareX5((bool)val);
		}

		/// <summary>
		/// Registers four accessors under the column name and the table tag "RodzInw": a getter, a
		/// setter through the property (dirty flag and events), a raw setter on the field that
		/// bypasses both, and a reader of the dirty flag.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect) {
			reflect.Register("Rok","RodzInw",typeof(int),
				() => Rok.Rok,
				val => Rok.Rok = (int)val,
				val => Rok.field_Rok = (int)val, 
				() => Rok.isDirty_Rok);
		}

		public virtual void RegisterSyRoInw(FieldStack reflect) {
			reflect.Register("SyRoInw","RodzInw",typeof(string),
				() => SyRoInw.SySlownik,
				val => SyRoInw.SySlownik = (string)val,
				val => SyRoInw.field_SySlownik = (string)val, 
				() => SyRoInw.isDirty_SySlownik);
		}

		public virtual void RegisterNaRoInw(FieldStack reflect) {
			reflect.Register("NaRoInw","RodzInw",typeof(string),
				() => NaRoInw.Nazwa,
				val => NaRoInw.Nazwa = (string)val,
				val => NaRoInw.field_Nazwa = (string)val, 
				() => NaRoInw.isDirty_Nazwa);
		}

		public virtual void RegisterOpis1(FieldStack reflect) {
			reflect.Register("Opis1","RodzInw",typeof(string),
				() => Opis1.S_Opis,
				val => Opis1.S_Opis = (string)val,
				val => Opis1.field_S_Opis = (string)val, 
				() => Opis1.isDirty_S_Opis);
		}

		public virtual void RegisterOpis2(FieldStack reflect) {
			reflect.Register("Opis2","RodzInw",typeof(string),
				() => Opis2.S_Opis,
				val => Opis2.S_Opis = (string)val,
				val => Opis2.field_S_Opis = (string)val, 
				() => Opis2.isDirty_S_Opis);
		}

		public virtual void RegisterDzPlan(FieldStack reflect) {
			reflect.Register("DzPlan","RodzInw",typeof(DateTime),
				() => DzPlan,
				val => DzPlan = (DateTime)val,
				val => field_DzPlan = (DateTime)val, 
				() => isDirty_DzPlan);
		}

		public virtual void RegisterDzInw(FieldStack reflect) {
			reflect.Register("DzInw","RodzInw",typeof(DateTime),
				() => DzInw,
				val => DzInw = (DateTime)val,
				val => field_DzInw = (DateTime)val, 
				() => isDirty_DzInw);
		}

		public virtual void RegisterJestAkrusz(FieldStack reflect) {
			reflect.Register("JestAkrusz","RodzInw",typeof(bool),
				() => JestAkrusz.Tak_Nie_P,
				val => JestAkrusz.Tak_Nie_P = (bool)val,
				val => JestAkrusz.field_Tak_Nie_P = (bool)val, 
				() => JestAkrusz.isDirty_Tak_Nie_P);
		}

		public virtual void RegisterX1(FieldStack reflect) {
			reflect.Register("X1","RodzInw",typeof(string),
				() => X1.S_Opis,
				val => X1.S_Opis = (string)val,
				val => X1.field_S_Opis = (string)val, 
				() => X1.isDirty_S_Opis);
		}

		public virtual void RegisterX2(FieldStack reflect) {
			reflect.Register("X2","RodzInw",typeof(DateTime),
				() => X2,
				val => X2 = (DateTime)val,
				val => field_X2 = (DateTime)val, 
				() => isDirty_X2);
		}

		public virtual void RegisterX3(FieldStack reflect) {
			reflect.Register("X3","RodzInw",typeof(DateTime),
				() => X3,
				val => X3 = (DateTime)val,
				val => field_X3 = (DateTime)val, 
				() => isDirty_X3);
		}

		public virtual void RegisterX4(FieldStack reflect) {
			reflect.Register("X4","RodzInw",typeof(bool),
				() => X4.Tak_Nie_P,
				val => X4.Tak_Nie_P = (bool)val,
				val => X4.field_Tak_Nie_P = (bool)val, 
				() => X4.isDirty_Tak_Nie_P);
		}

		public virtual void RegisterX5(FieldStack reflect) {
			reflect.Register("X5","RodzInw",typeof(bool),
				() => X5.Tak_Nie_P,
				val => X5.Tak_Nie_P = (bool)val,
				val => X5.field_Tak_Nie_P = (bool)val, 
				() => X5.isDirty_Tak_Nie_P);
		}

		/// <summary>
		/// Always the base name, even while SetSource has pushed another one; GetSource,
		/// CreateTable and the write methods use the stacked name.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}

		public virtual string GetDatabase() {
			return databaseName;
		}

		/// <summary>
		/// The thirteen columns match, in name, type and order, the CREATE TABLE text in
		/// CreateTable and the INSERT column list, so a schema change has to be made in all three
		/// places.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			var table = new List<SqlColumn>();
			table.Add(new SqlColumn("Rok","int not null","Rok"));
			table.Add(new SqlColumn("SyRoInw","varchar(6) not null","SyRoInw"));
			table.Add(new SqlColumn("NaRoInw","varchar(30) not null","NaRoInw"));
			table.Add(new SqlColumn("Opis1","varchar(60) not null","Opis1"));
			table.Add(new SqlColumn("Opis2","varchar(60) not null","Opis2"));
			table.Add(new SqlColumn("DzPlan","char(8) not null","DzPlan"));
			table.Add(new SqlColumn("DzInw","char(8) not null","DzInw"));
			table.Add(new SqlColumn("JestAkrusz","bit not null","JestAkrusz"));
			table.Add(new SqlColumn("X1","varchar(60) not null","X1"));
			table.Add(new SqlColumn("X2","char(8) not null","X2"));
			table.Add(new SqlColumn("X3","char(8) not null","X3"));
			table.Add(new SqlColumn("X4","bit not null","X4"));
			table.Add(new SqlColumn("X5","bit not null","X5"));
			return table;
		}

		/// <summary>
		/// Combines the thirteen column flags with OR, so a single dirty column makes the whole row
		/// dirty. These are the same flags Update checks one by one.
		/// </summary>
		public virtual bool IsDirty() {
			var allDirty = false;
			allDirty |= Rok.isDirty_Rok;
			allDirty |= SyRoInw.isDirty_SySlownik;
			allDirty |= NaRoInw.isDirty_Nazwa;
			allDirty |= Opis1.isDirty_S_Opis;
			allDirty |= Opis2.isDirty_S_Opis;
			allDirty |= isDirty_DzPlan;
			allDirty |= isDirty_DzInw;
			allDirty |= JestAkrusz.isDirty_Tak_Nie_P;
			allDirty |= X1.isDirty_S_Opis;
			allDirty |= isDirty_X2;
			allDirty |= isDirty_X3;
			allDirty |= X4.isDirty_Tak_Nie_P;
			allDirty |= X5.isDirty_Tak_Nie_P;
			return allDirty;
		}

		/// <summary>
		/// Clears the same thirteen flags IsDirty reads. Neither Insert nor Update calls it, so
		/// flags stay set after a write until this is called.
		/// </summary>
		public virtual void ResetDirty() {
			Rok.isDirty_Rok = false;
			SyRoInw.isDirty_SySlownik = false;
			NaRoInw.isDirty_Nazwa = false;
			Opis1.isDirty_S_Opis = false;
			Opis2.isDirty_S_Opis = false;
			isDirty_DzPlan = false;
			isDirty_DzInw = false;
			JestAkrusz.isDirty_Tak_Nie_P = false;
			X1.isDirty_S_Opis = false;
			isDirty_X2 = false;
			isDirty_X3 = false;
			X4.isDirty_Tak_Nie_P = false;
			X5.isDirty_Tak_Nie_P = false;
		}
		//#--- end funcs MapData ---

		public static void SetSource(string source) { tempSourceName.Add(source); }
		/// <summary>
		/// Removes the most recent SetSource entry. On an empty stack RemoveAt throws
		/// ArgumentOutOfRangeException, so every call needs a matching earlier SetSource.
		/// </summary>
		public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count-1); }

		public virtual void SetFields(string fields) { this.fields = fields; }

		public virtual void SetOrder(string order) { this.order = order; }

		public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }

		/// <summary>
		/// Takes the name from the top of the source stack at call time, together with whatever
		/// fields, filter and order were set. Any of those still null is passed as null.
		/// </summary>
		public virtual DataEngine GetSource() {
			var sql = new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
			return sql;
		}

		/// <summary>
		/// Must agree with the key numbers GetKey handles explicitly; CreateTable adds a primary
		/// key only when this is above zero.
		/// </summary>
		public virtual int KeyCount() { return 2; }

		/// <summary>
		/// Returns an ORDER BY fragment, descending on every column when normalOrder is false.
		/// Example: GetKey(2,false) gives "Rok DESC, NaRoInw DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			if (keyNumber == 1) {
				if (normalOrder) return "Rok, SyRoInw";
				else             return "Rok DESC, SyRoInw DESC";
			}
			if (keyNumber == 2) {
				if (normalOrder) return "Rok, NaRoInw";
				else             return "Rok DESC, NaRoInw DESC";
			}
			// Any keyNumber other than 1 or 2, including 0 or negative values, falls back to key
			// 1.
			if (normalOrder) return "Rok, SyRoInw";
			else             return "Rok DESC, SyRoInw DESC";
		}

		public virtual void CreateTable() {
			string db = databaseName;
			// The guard makes a repeated call harmless: the CREATE runs only when no table with
			// this name is found in INFORMATION_SCHEMA.
			DataEngine sql = new DataEngine(db,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, SyRoInw varchar(6) not null, NaRoInw varchar(30) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, DzPlan char(8) not null, DzInw char(8) not null, JestAkrusz bit not null, X1 varchar(60) not null, X2 char(8) not null, X3 char(8) not null, X4 bit not null, X5 bit not null)");
			sql.Execute();
			// notice - how do we detect the idiom of the 'identity' column - this is the one generated automatically by DBManager
			// We detect the autogenerated id by doing Reflection on the table class - we find the private declaration FieldInfo that would have been set if they used 'autoid'
			bool found = true;
			// GetType returns the runtime type, so a subclass declaring an instance field named
			// "identity" would change the result. This class declares only identityRok and
			// identitySyRoInw, so for it the lookup returns null.
			FieldInfo id = GetType().GetField("identity",BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance);
			found = (id != null);
			// notice - 'autoid' always declares a Primary Key - we create one only if we don't have 'autoid'
			if (!found && databaseName != "INFRA_ROB" && KeyCount() > 0) {
				// Traced for this class: found is false, databaseName is "AmorSQL" and KeyCount is
				// 2, so this runs and builds a clustered key on GetKey(1,true), which is "Rok,
				// SyRoInw". The IF NOT EXISTS guard skips it when a primary key is already
				// present.
				sql.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1,true)+")");
				sql.Execute();
			}
		}

		/// <summary>
		/// Returns true when either key part is missing, meaning no stored row is known for this
		/// object. Write treats true as the cue to insert.
		/// </summary>
		public virtual bool HasIdentity() {
			return identityRok.HasValue == false
				|| identitySyRoInw == null
			;
		}

		/// <summary>
		/// After ResetIdentity, or on a new instance, this inserts; after ReadIdentity or a
		/// successful Insert it updates.
		/// </summary>
		public virtual void Write() {
			if (HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}

		/// <summary>
		/// Every column is written, dirty or not. Strings, dates and booleans go through the same
		/// Storage conversions used by Update and the Prepare methods, while Rok is passed as a
		/// plain int.
		/// </summary>
		public virtual void Insert() {
			DataEngine sql = new DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (Rok, SyRoInw, NaRoInw, Opis1, Opis2, DzPlan, DzInw, JestAkrusz, X1, X2, X3, X4, X5) VALUES (@Rok, @SyRoInw, @NaRoInw, @Opis1, @Opis2, @DzPlan, @DzInw, @JestAkrusz, @X1, @X2, @X3, @X4, @X5); SELECT SCOPE_IDENTITY();");
			sql.AddKnown("Rok",Rok.Rok);
			sql.AddKnown("SyRoInw",Storage.StringToDbString(SyRoInw.SySlownik));
			sql.AddKnown("NaRoInw",Storage.StringToDbString(NaRoInw.Nazwa));
			sql.AddKnown("Opis1",Storage.StringToDbString(Opis1.S_Opis));
			sql.AddKnown("Opis2",Storage.StringToDbString(Opis2.S_Opis));
			sql.AddKnown("DzPlan",Storage.DateToDbString(DzPlan,format_DzPlan));
			sql.AddKnown("DzInw",Storage.DateToDbString(DzInw,format_DzInw));
			sql.AddKnown("JestAkrusz",Storage.BooleanToDbBit(JestAkrusz.Tak_Nie_P));
			sql.AddKnown("X1",Storage.StringToDbString(X1.S_Opis));
			sql.AddKnown("X2",Storage.DateToDbString(X2,format_X2));
			sql.AddKnown("X3",Storage.DateToDbString(X3,format_X3));
			sql.AddKnown("X4",Storage.BooleanToDbBit(X4.Tak_Nie_P));
			sql.AddKnown("X5",Storage.BooleanToDbBit(X5.Tak_Nie_P));
			// No Execute call follows the parameters here; InitSource is the only call made on the
			// engine. The key is then captured from the current values, so a following Write
			// updates rather than inserts again.
			sql.InitSource();
			UpdateIdentity();
		}

		public virtual void Update() {
			DataEngine sql = new DataEngine(databaseName);
			// Without a captured key the method returns without writing anything, and the dirty
			// flags keep their values.
			if (identityRok.HasValue == false
				|| identitySyRoInw == null
			) return;
			var strSQL = new StringBuilder();
			// Each dirty column adds one parameter and one "col=@col" entry, with a comma before
			// every entry except the first. Example: if only Opis1 and X4 are dirty, the SET text
			// is "Opis1=@Opis1, X4=@X4".
			if (Rok.isDirty_Rok) {
				object sqlval = Rok.Rok;
				sql.AddKnown("Rok",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("Rok=@Rok");
				// The converted value is also written into the held view, so the view shows the
				// stored form without being reloaded.
				if (dataRowView != null) dataRowView["Rok"] = sqlval;
			}
			if (SyRoInw.isDirty_SySlownik) {
				object sqlval = Storage.StringToDbString(SyRoInw.SySlownik);
				sql.AddKnown("SyRoInw",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("SyRoInw=@SyRoInw");
				if (dataRowView != null) dataRowView["SyRoInw"] = sqlval;
			}
			if (NaRoInw.isDirty_Nazwa) {
				object sqlval = Storage.StringToDbString(NaRoInw.Nazwa);
				sql.AddKnown("NaRoInw",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("NaRoInw=@NaRoInw");
				if (dataRowView != null) dataRowView["NaRoInw"] = sqlval;
			}
			if (Opis1.isDirty_S_Opis) {
				object sqlval = Storage.StringToDbString(Opis1.S_Opis);
				sql.AddKnown("Opis1",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("Opis1=@Opis1");
				if (dataRowView != null) dataRowView["Opis1"] = sqlval;
			}
			if (Opis2.isDirty_S_Opis) {
				object sqlval = Storage.StringToDbString(Opis2.S_Opis);
				sql.AddKnown("Opis2",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("Opis2=@Opis2");
				if (dataRowView != null) dataRowView["Opis2"] = sqlval;
			}
			if (isDirty_DzPlan) {
				object sqlval = Storage.DateToDbString(DzPlan,format_DzPlan);
				sql.AddKnown("DzPlan",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("DzPlan=@DzPlan");
				if (dataRowView != null) dataRowView["DzPlan"] = sqlval;
			}
			if (isDirty_DzInw) {
				object sqlval = Storage.DateToDbString(DzInw,format_DzInw);
				sql.AddKnown("DzInw",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("DzInw=@DzInw");
				if (dataRowView != null) dataRowView["DzInw"] = sqlval;
			}
			if (JestAkrusz.isDirty_Tak_Nie_P) {
				object sqlval = Storage.BooleanToDbBit(JestAkrusz.Tak_Nie_P);
				sql.AddKnown("JestAkrusz",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("JestAkrusz=@JestAkrusz");
				if (dataRowView != null) dataRowView["JestAkrusz"] = sqlval;
			}
			if (X1.isDirty_S_Opis) {
				object sqlval = Storage.StringToDbString(X1.S_Opis);
				sql.AddKnown("X1",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("X1=@X1");
				if (dataRowView != null) dataRowView["X1"] = sqlval;
			}
			if (isDirty_X2) {
				object sqlval = Storage.DateToDbString(X2,format_X2);
				sql.AddKnown("X2",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("X2=@X2");
				if (dataRowView != null) dataRowView["X2"] = sqlval;
			}
			if (isDirty_X3) {
				object sqlval = Storage.DateToDbString(X3,format_X3);
				sql.AddKnown("X3",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("X3=@X3");
				if (dataRowView != null) dataRowView["X3"] = sqlval;
			}
			if (X4.isDirty_Tak_Nie_P) {
				object sqlval = Storage.BooleanToDbBit(X4.Tak_Nie_P);
				sql.AddKnown("X4",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("X4=@X4");
				if (dataRowView != null) dataRowView["X4"] = sqlval;
			}
			if (X5.isDirty_Tak_Nie_P) {
				object sqlval = Storage.BooleanToDbBit(X5.Tak_Nie_P);
				sql.AddKnown("X5",sqlval);
				if (strSQL.Length > 0) strSQL.Append(", ");
				strSQL.Append("X5=@X5");
				if (dataRowView != null) dataRowView["X5"] = sqlval;
			}
			// If nothing is dirty, no statement is executed. The WHERE clause uses the key
			// captured at read or insert time, so a changed Rok or SyRoInw moves the old row to
			// the new key. The held key is then moved to the new key.
			if (strSQL.Length > 0) {
				sql.AddKnown("KeyRok",identityRok.Value);
				sql.AddKnown("KeySyRoInw",Storage.StringToDbString(identitySyRoInw));
				sql.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+strSQL+" WHERE Rok=@KeyRok AND SyRoInw=@KeySyRoInw");
				sql.Execute();
				UpdateIdentity();
			}
		}

		public virtual void Delete() {
			var sql = new DataEngine(databaseName);
			// Requires a key captured by ReadIdentity, Insert or Update. If identityRok is null,
			// .Value throws InvalidOperationException before any SQL runs. The key is left in
			// place after the delete.
			sql.AddKnown("KeyRok",identityRok.Value);
			sql.AddKnown("KeySyRoInw",Storage.StringToDbString(identitySyRoInw));
			sql.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND SyRoInw=@KeySyRoInw");
			sql.Execute();
		}
	}
}
