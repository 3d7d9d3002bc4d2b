/*
 * Maps one row of the AMKonwersja table in the AmorSQL database onto typed properties and writes
 * it back with parameterized SQL. Six columns form the composite key: Rok, plus five values held
 * on the helper objects Synt, Subs, Anal, GrZd and Zdarz. Konto and KontoOld are plain string
 * columns. Each property setter compares the new value, stores it, sets a dirty flag and raises an
 * event; the Read methods load a DataRowView through those setters, and ReadIdentity captures the
 * stored key. Write calls Insert when any captured key part is missing and Update otherwise;
 * Update sends only dirty columns and finds the row by the captured key. A static stack filled by
 * SetSource and emptied by ResetSource can override the table name for all instances.
 */
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Database;
namespace RalsaDex
{
	public class TableAMKonwersja : ISqlTable
	{
		
		/// <summary>
		/// Raw SQL filter text passed unchanged to DataEngine by GetSource; it stays null until
		/// SetWhereFilter is called.
		/// </summary>
		private string whereFilter = null;
		
		/// <summary>
		/// Column list passed to DataEngine by GetSource; set through SetFields.
		/// </summary>
		private string fields = null;
		
		/// <summary>
		/// Ordering text passed to DataEngine by GetSource; GetKey supplies key-order strings a
		/// caller can pass in.
		/// </summary>
		private string order = null;
		
		private string SourceName
		{
			get {
				// The most recent name pushed by SetSource wins. Earlier pushes apply again once
				// later ones have been removed by ResetSource.
				if(tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}
		
		/// <summary>
		/// Form of the current source name used wherever it appears as an identifier in SQL text:
		/// after CREATE TABLE, INSERT INTO, UPDATE and DELETE FROM.
		/// </summary>
		private string SQLSafeSourceName
		{
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		
		/// <summary>
		/// Doubles each single quote so the name can sit inside a quoted SQL string literal; for
		/// example O'X becomes O''X. Null stays null.
		/// </summary>
		private static string SqlLiteral(string value)
		{
			if(value == null)
				return null;
			return value.Replace("'", "''");
		}
		
		/// <summary>
		/// The five helper objects hold the key columns other than Rok, each with its own field and
		/// dirty flag. They are created once per instance and exposed through read-only properties,
		/// so the Read, Register, Insert and Update methods all reach the same objects.
		/// </summary>
		private DataKonto_synt_ data_Synt = new DataKonto_synt_();
		
		private DataKonto_subs_ data_Subs = new DataKonto_subs_();
		
		private DataKonto_anal_ data_Anal = new DataKonto_anal_();
		
		private DataSymb_GRZ data_GrZd = new DataSymb_GRZ();
		
		private DataSYMB_Zdarzenia data_Zdarz = new DataSYMB_Zdarzenia();
		
		/// <summary>
		/// Key of the row as last read from or written to the database. It is kept apart from the
		/// editable values so Update and Delete can still find the row after a key column is
		/// edited. A null part means no stored row is known.
		/// </summary>
		private System.Nullable<int> identityRok = null;
		
		private System.Nullable<int> identitySynt = null;
		
		private System.Nullable<int> identitySubs = null;
		
		private System.Nullable<int> identityAnal = null;
		
		private string identityGrZd = null;
		
		private string identityZdarz = null;
		/// <summary>
		/// Add and remove are marked Synchronized, so they lock on this instance while combining
		/// delegates. The Rok setter raises this event only when the value actually changes.
		/// </summary>
		public event EventHandler eventUpdate_Rok
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateRokHandler = (EventHandler)Delegate.Combine(updateRokHandler, value); }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateRokHandler = (EventHandler)Delegate.Remove(updateRokHandler, value); }
		}
		
		private EventHandler updateRokHandler;
		public event EventHandler eventUpdate_Konto
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateKontoHandler = (EventHandler)Delegate.Combine(updateKontoHandler, value); }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateKontoHandler = (EventHandler)Delegate.Remove(updateKontoHandler, value); }
		}
		
		private EventHandler updateKontoHandler;
		public event EventHandler eventUpdate_KontoOld
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateKontoOldHandler = (EventHandler)Delegate.Combine(updateKontoOldHandler, value); }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateKontoOldHandler = (EventHandler)Delegate.Remove(updateKontoOldHandler, value); }
		}
		
		private EventHandler updateKontoOldHandler;
		
		/// <summary>
		/// Passed to Language.Str and Language.ValInt when Rok is converted to or from text.
		/// </summary>
		private const string format_Rok = "####";
		
		public int field_Rok;
		public bool isDirty_Rok = false;
		
		public virtual string FormatRok
		{
			get {
				return format_Rok;
			}
		}
		
		public virtual int Rok
		{
			get {
				return this.field_Rok;
			}
			// An equal value is ignored: no dirty flag and no event. A changed value is stored,
			// Rok is marked dirty, and then eventUpdate_Rok is raised with null event args.
			set {
				if((this.field_Rok != value))
				{
					this.field_Rok = value;
					this.isDirty_Rok = true;
					if(this.updateRokHandler != null)
						this.updateRokHandler(this, null);
				}
			}
		}
		
		/// <summary>
		/// Text view of Rok using the Rok format. The setter parses with Language.ValInt and
		/// assigns through Rok, so it marks dirty and raises the event just like a direct
		/// assignment.
		/// </summary>
		public virtual string Rok_String
		{
			get {
				return Language.Str(Rok, format_Rok);
			}
			set {
				Rok = Language.ValInt(value, format_Rok);
			}
		}
		
		private const string format_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		/// <summary>
		/// Initialised through Language.ZeroStr with an empty string, the same normalization the
		/// setter applies, so the starting value compares consistently with later assignments.
		/// </summary>
		public string field_Konto = Language.ZeroStr("", format_Konto);
		public bool isDirty_Konto = false;
		
		public virtual DataKonto_synt_ Synt
		{
			get {
				return data_Synt;
			}
		}
		public virtual DataKonto_subs_ Subs
		{
			get {
				return data_Subs;
			}
		}
		public virtual DataKonto_anal_ Anal
		{
			get {
				return data_Anal;
			}
		}
		public virtual DataSymb_GRZ GrZd
		{
			get {
				return data_GrZd;
			}
		}
		public virtual DataSYMB_Zdarzenia Zdarz
		{
			get {
				return data_Zdarz;
			}
		}
		
		public virtual string FormatKonto
		{
			get {
				return format_Konto;
			}
		}
		
		public virtual string Konto
		{
			get {
				return this.field_Konto;
			}
			// The incoming value is normalized by Language.ZeroStr against the format before it is
			// compared and stored. A value that normalizes to the current one therefore sets no
			// flag and raises no event.
			set {
				if((this.field_Konto != Language.ZeroStr(value, format_Konto)))
				{
					this.field_Konto = Language.ZeroStr(value, format_Konto);
					this.isDirty_Konto = true;
					if(this.updateKontoHandler != null)
						this.updateKontoHandler(this, null);
				}
			}
		}
		
		private const string format_KontoOld = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		public string field_KontoOld = Language.ZeroStr("", format_KontoOld);
		public bool isDirty_KontoOld = false;
		
		public virtual string FormatKontoOld
		{
			get {
				return format_KontoOld;
			}
		}
		
		public virtual string KontoOld
		{
			get {
				return this.field_KontoOld;
			}
			// Same normalize, compare and store pattern as Konto, raising eventUpdate_KontoOld on
			// a change.
			set {
				if((this.field_KontoOld != Language.ZeroStr(value, format_KontoOld)))
				{
					this.field_KontoOld = Language.ZeroStr(value, format_KontoOld);
					this.isDirty_KontoOld = true;
					if(this.updateKontoOldHandler != null)
						this.updateKontoOldHandler(this, null);
				}
			}
		}
		
		/// <summary>
		/// Forgets the stored key and the cached row. The next Write then takes the Insert path,
		/// and Update no longer copies values into a row view.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identitySynt = null;
			identitySubs = null;
			identityAnal = null;
			identityGrZd = null;
			identityZdarz = null;
		}
		
		/// <summary>
		/// Captures the key columns of a loaded row and keeps the row view so Update can copy
		/// written values back into it. Only the key is taken here; column values are loaded
		/// separately through the Read methods.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identitySynt = Storage.DbIntegerToInt(dataRowView["Synt"]);
			identitySubs = Storage.DbIntegerToInt(dataRowView["Subs"]);
			identityAnal = Storage.DbIntegerToInt(dataRowView["Anal"]);
			identityGrZd = Storage.DbStringToString(dataRowView["GrZd"]);
			identityZdarz = Storage.DbStringToString(dataRowView["Zdarz"]);
		}
		
		/// <summary>
		/// Row view kept by ReadIdentity; Update writes each changed column into it when it is not
		/// null.
		/// </summary>
		private DataRowView dataRowView = null;
		
		/// <summary>
		/// Copies the current values into the stored key after Insert or a non-empty Update, so the
		/// next Update or Delete targets the row as it now exists. For example, once an edited Rok
		/// has been written, later statements match the new Rok rather than the old one.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = this.field_Rok;
			identitySynt = this.Synt.field_Konto_synt_;
			identitySubs = this.Subs.field_Konto_subs_;
			identityAnal = this.Anal.field_Konto_anal_;
			identityGrZd = this.GrZd.field_Symb_GRZ;
			identityZdarz = this.Zdarz.field_SYMB_Zdarzenia;
		}
		
		/// <summary>
		/// Each Read method assigns through the property setter. Loading a value that differs from
		/// the current one therefore marks that column dirty and raises its event; call ResetDirty
		/// after loading if the freshly read state should count as clean.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			this.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		
		public virtual void ReadSynt(DataRowView dataRowView)
		{
			this.Synt.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["Synt"]);
		}
		
		public virtual void ReadSubs(DataRowView dataRowView)
		{
			this.Subs.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["Subs"]);
		}
		
		public virtual void ReadAnal(DataRowView dataRowView)
		{
			this.Anal.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["Anal"]);
		}
		
		public virtual void ReadGrZd(DataRowView dataRowView)
		{
			this.GrZd.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZd"]);
		}
		
		public virtual void ReadZdarz(DataRowView dataRowView)
		{
			this.Zdarz.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["Zdarz"]);
		}
		
		public virtual void ReadKonto(DataRowView dataRowView)
		{
			this.Konto = Storage.DbStringToString(dataRowView["Konto"]);
		}
		
		public virtual void ReadKontoOld(DataRowView dataRowView)
		{
			this.KontoOld = Storage.DbStringToString(dataRowView["KontoOld"]);
		}
		
		/// <summary>
		/// Casting decimal to int drops the fraction toward zero, so 12.7 becomes 12 and -3.9
		/// becomes -3. A value outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return ((int)(val));
		}
		
		/// <summary>
		/// Null passes through as null; any other value is turned into a decimal by
		/// Storage.NumberToDecimal and then cast like the decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if((val == null))
				return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareSynt(decimal val)
		{
			return ((int)(val));
		}
		
		public virtual object PrepareSynt(object val)
		{
			if((val == null))
				return null;
			return PrepareSynt(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareSubs(decimal val)
		{
			return ((int)(val));
		}
		
		public virtual object PrepareSubs(object val)
		{
			if((val == null))
				return null;
			return PrepareSubs(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAnal(decimal val)
		{
			return ((int)(val));
		}
		
		public virtual object PrepareAnal(object val)
		{
			if((val == null))
				return null;
			return PrepareAnal(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// String columns go through Storage.StringToDbString, the same conversion Insert and
		/// Update apply before sending parameters.
		/// </summary>
		public virtual object PrepareGrZd(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		/// <summary>
		/// Null returns null without conversion; a non-string argument makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareGrZd(object val)
		{
			if((val == null))
				return null;
			return PrepareGrZd(((string)(val)));
		}
		
		public virtual object PrepareZdarz(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareZdarz(object val)
		{
			if((val == null))
				return null;
			return PrepareZdarz(((string)(val)));
		}
		
		public virtual object PrepareKonto(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareKonto(object val)
		{
			if((val == null))
				return null;
			return PrepareKonto(((string)(val)));
		}
		
		public virtual object PrepareKontoOld(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareKontoOld(object val)
		{
			if((val == null))
				return null;
			return PrepareKontoOld(((string)(val)));
		}
		
		/// <summary>
		/// Registers four delegates with the FieldStack: a getter; a setter through the property,
		/// which marks dirty and raises the event; a raw setter that writes the backing field with
		/// no flag or event; and a dirty-flag reader. Every Register method follows this shape, and
		/// those for the key columns other than Rok reach into their helper objects.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "AMKonwersja", typeof(int), delegate {
				return Rok;
			}, delegate(object val) {
				Rok = ((int)(val));
			}, delegate(object val) {
				this.field_Rok = ((int)(val));
			}, delegate {
				return isDirty_Rok;
			});
		}
		
		public virtual void RegisterSynt(FieldStack reflect)
		{
			reflect.Register("Synt", "AMKonwersja", typeof(int), delegate {
				return Synt.Konto_synt_;
			}, delegate(object val) {
				Synt.Konto_synt_ = ((int)(val));
			}, delegate(object val) {
				Synt.field_Konto_synt_ = ((int)(val));
			}, delegate {
				return Synt.isDirty_Konto_synt_;
			});
		}
		
		public virtual void RegisterSubs(FieldStack reflect)
		{
			reflect.Register("Subs", "AMKonwersja", typeof(int), delegate {
				return Subs.Konto_subs_;
			}, delegate(object val) {
				Subs.Konto_subs_ = ((int)(val));
			}, delegate(object val) {
				Subs.field_Konto_subs_ = ((int)(val));
			}, delegate {
				return Subs.isDirty_Konto_subs_;
			});
		}
		
		public virtual void RegisterAnal(FieldStack reflect)
		{
			reflect.Register("Anal", "AMKonwersja", typeof(int), delegate {
				return Anal.Konto_anal_;
			}, delegate(object val) {
				Anal.Konto_anal_ = ((int)(val));
			}, delegate(object val) {
				Anal.field_Konto_anal_ = ((int)(val));
			}, delegate {
				return Anal.isDirty_Konto_anal_;
			});
		}
		
		public virtual void RegisterGrZd(FieldStack reflect)
		{
			reflect.Register("GrZd", "AMKonwersja", typeof(string), delegate {
				return GrZd.Symb_GRZ;
			}, delegate(object val) {
				GrZd.Symb_GRZ = ((string)(val));
			}, delegate(object val) {
				GrZd.field_Symb_GRZ = ((string)(val));
			}, delegate {
				return GrZd.isDirty_Symb_GRZ;
			});
		}
		
		public virtual void RegisterZdarz(FieldStack reflect)
		{
			reflect.Register("Zdarz", "AMKonwersja", typeof(string), delegate {
				return Zdarz.SYMB_Zdarzenia;
			}, delegate(object val) {
				Zdarz.SYMB_Zdarzenia = ((string)(val));
			}, delegate(object val) {
				Zdarz.field_SYMB_Zdarzenia = ((string)(val));
			}, delegate {
				return Zdarz.isDirty_SYMB_Zdarzenia;
			});
		}
		
		public virtual void RegisterKonto(FieldStack reflect)
		{
			reflect.Register("Konto", "AMKonwersja", typeof(string), delegate {
				return Konto;
			}, delegate(object val) {
				Konto = ((string)(val));
			}, delegate(object val) {
				this.field_Konto = ((string)(val));
			}, delegate {
				return isDirty_Konto;
			});
		}
		
		public virtual void RegisterKontoOld(FieldStack reflect)
		{
			reflect.Register("KontoOld", "AMKonwersja", typeof(string), delegate {
				return KontoOld;
			}, delegate(object val) {
				KontoOld = ((string)(val));
			}, delegate(object val) {
				this.field_KontoOld = ((string)(val));
			}, delegate {
				return isDirty_KontoOld;
			});
		}
		
		/// <summary>
		/// Returns the fixed table name and ignores any override pushed by SetSource.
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
		/// These column definitions match the CREATE TABLE text in CreateTable; the two must change
		/// together.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> result = new List<SqlColumn>();
			result.Add(new SqlColumn("Rok", "int not null", "Rok"));
			result.Add(new SqlColumn("Synt", "int not null", "Synt"));
			result.Add(new SqlColumn("Subs", "int not null", "Subs"));
			result.Add(new SqlColumn("Anal", "int not null", "Anal"));
			result.Add(new SqlColumn("GrZd", "varchar(3) not null", "GrZd"));
			result.Add(new SqlColumn("Zdarz", "varchar(15) not null", "Zdarz"));
			result.Add(new SqlColumn("Konto", "varchar(30) not null", "Konto"));
			result.Add(new SqlColumn("KontoOld", "varchar(30) not null", "KontoOld"));
			return result;
		}
		
		/// <summary>
		/// True when any of the eight column flags is set, including the five held on the helper
		/// objects.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool isDirty = false;
			isDirty |= isDirty_Rok;
			isDirty |= Synt.isDirty_Konto_synt_;
			isDirty |= Subs.isDirty_Konto_subs_;
			isDirty |= Anal.isDirty_Konto_anal_;
			isDirty |= GrZd.isDirty_Symb_GRZ;
			isDirty |= Zdarz.isDirty_SYMB_Zdarzenia;
			isDirty |= isDirty_Konto;
			isDirty |= isDirty_KontoOld;
			return isDirty;
		}
		
		/// <summary>
		/// Clears only the flags; values and the stored key stay as they are. Insert and Update do
		/// not call this, so after a write the flags stay set until it is called.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_Rok = false;
			Synt.isDirty_Konto_synt_ = false;
			Subs.isDirty_Konto_subs_ = false;
			Anal.isDirty_Konto_anal_ = false;
			GrZd.isDirty_Symb_GRZ = false;
			Zdarz.isDirty_SYMB_Zdarzenia = false;
			isDirty_Konto = false;
			isDirty_KontoOld = false;
		}
		
		private static string databaseName = "AmorSQL";
		
		/// <summary>
		/// Default table name; SourceName falls back to it when no override has been pushed.
		/// </summary>
		private static string origSourceName = "AMKonwersja";
		
		/// <summary>
		/// Static, so an override pushed by SetSource applies to every instance of this class in
		/// the process until it is removed, including instances created before the push.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Removes only the latest override, so pushes and removals must pair up. Calling this with
		/// nothing pushed passes -1 to RemoveAt, which throws ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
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
		/// Each call builds a fresh DataEngine from the current fields, filter and order, and from
		/// the source name in effect at that moment.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}
		
		public virtual int KeyCount()
		{
			return 1;
		}
		
		/// <summary>
		/// Every key number, not only 1, yields the same six key columns; normalOrder false gives
		/// all of them descending.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if((keyNumber == 1))
			{
				if(normalOrder)
					return "Rok, Synt, Subs, Anal, GrZd, Zdarz";
				else
					return "Rok DESC, Synt DESC, Subs DESC, Anal DESC, GrZd DESC, Zdarz DESC";
			}
			else
			{
				if(normalOrder)
					return "Rok, Synt, Subs, Anal, GrZd, Zdarz";
				else
					return "Rok DESC, Synt DESC, Subs DESC, Anal DESC, GrZd DESC, Zdarz DESC";
			}
		}
		
		/// <summary>
		/// The first statement creates the table only when INFORMATION_SCHEMA.TABLES lists no table
		/// with the current source name. Inside the quoted literal the name goes through
		/// SqlLiteral; as an identifier it goes through SQLSafeSourceName.
		/// </summary>
		public virtual void CreateTable()
		{
			string dbName = databaseName;
			DataEngine source = new DataEngine(dbName, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"
						+ (SqlLiteral(SourceName) + ("\') CREATE TABLE " + (SQLSafeSourceName + (" (Rok int not null, Synt int not null, Subs int not null, Anal int not null, GrZd varchar(3) not null, Zdarz varchar(15) not null, Konto va"
								+ "rchar(30) not null, KontoOld varchar(30) not null)")))));
			source.Execute();
			bool useForeignKeysOnly = true;
			// Looks up an instance field named exactly identity on the runtime type, public or
			// not; if one is found, the primary key step is skipped. This class itself declares
			// only identityRok and its siblings, so on its own it gets the key.
			System.Reflection.FieldInfo attrib = this.GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			useForeignKeysOnly = (attrib != null);
			if(((useForeignKeysOnly == false) 
						&& ((databaseName != "INFRA_ROB") && (this.KeyCount() > 0))))
			{
				// Adds a clustered primary key on the six key columns in GetKey order unless the
				// table already has a primary key constraint. The same DataEngine is reused by
				// replacing its SQL.
				source.SetSQL(@"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"
								+ (SqlLiteral(SourceName) + ("\' and CONSTRAINT_TYPE=\'PRIMARY KEY') alter table " + (SQLSafeSourceName + (" add constraint PK_"
											+ (SourceName + (" primary key clustered (" + (GetKey(1, true) + ")"))))))));
				source.Execute();
			}
		}
		
		/// <summary>
		/// True when any part of the stored key is missing, which Write treats as no stored row
		/// being known. It is false only once all six parts hold a value.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return (((!identityRok.HasValue || !identitySynt.HasValue || !identitySubs.HasValue || !identityAnal.HasValue) 
						|| ((identityGrZd == null) || (identityZdarz == null))));
		}
		
		/// <summary>
		/// An incomplete stored key leads to Insert, a complete one to Update.
		/// </summary>
		public virtual void Write()
		{
			if(HasIdentity())
				Insert();
			else
				Update();
		}
		
		/// <summary>
		/// All eight columns are sent as parameters, whatever their dirty flags. InitSource runs
		/// the statement, and afterwards the stored key is set from the current values so a later
		/// Write updates this row instead of inserting it again.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine source = new DataEngine(databaseName, ("INSERT INTO " + (SQLSafeSourceName + " (Rok, Synt, Subs, Anal, GrZd, Zdarz, Konto, KontoOld) VA"
							+ "LUES (@Rok, @Synt, @Subs, @Anal, @GrZd, @Zdarz, @Konto, @KontoOld); SELECT SCOPE_IDENTI"
							+ "TY();")));
			source.AddKnown("Rok", Rok);
			source.AddKnown("Synt", this.Synt.Konto_synt_);
			source.AddKnown("Subs", this.Subs.Konto_subs_);
			source.AddKnown("Anal", this.Anal.Konto_anal_);
			source.AddKnown("GrZd", Storage.StringToDbString(this.GrZd.Symb_GRZ));
			source.AddKnown("Zdarz", Storage.StringToDbString(this.Zdarz.SYMB_Zdarzenia));
			source.AddKnown("Konto", Storage.StringToDbString(Konto));
			source.AddKnown("KontoOld", Storage.StringToDbString(KontoOld));
			source.InitSource();
			UpdateIdentity();
		}
		
		public virtual void Update()
		{
			// Returns without touching the database when the stored key is incomplete; Write never
			// reaches this case, because it would have chosen Insert.
			DataEngine source = new DataEngine(databaseName);
			if((!identityRok.HasValue || !identitySynt.HasValue || !identitySubs.HasValue || !identityAnal.HasValue) 
						|| ((identityGrZd == null) || (identityZdarz == null)))
				return;
			// Collects "column=@column" pairs for dirty columns only, separated by commas. For
			// example, with only Rok and Konto dirty the SET list becomes Rok=@Rok, Konto=@Konto.
			// Each sent value is also written into the cached row view.
			System.Text.StringBuilder parameters = new System.Text.StringBuilder();
			if(isDirty_Rok)
			{
				object val = Rok;
				source.AddKnown("Rok", val);
				if((parameters.Length > 0))
					parameters.Append(", ");
				parameters.Append("Rok=@Rok");
				if((dataRowView != null))
					dataRowView["Rok"] = val;
			}
			if(Synt.isDirty_Konto_synt_)
			{
				object val = this.Synt.Konto_synt_;
				source.AddKnown("Synt", val);
				if((parameters.Length > 0))
					parameters.Append(", ");
				parameters.Append("Synt=@Synt");
				if((dataRowView != null))
					dataRowView["Synt"] = val;
			}
			if(Subs.isDirty_Konto_subs_)
			{
				object val = this.Subs.Konto_subs_;
				source.AddKnown("Subs", val);
				if((parameters.Length > 0))
					parameters.Append(", ");
				parameters.Append("Subs=@Subs");
				if((dataRowView != null))
					dataRowView["Subs"] = val;
			}
			if(Anal.isDirty_Konto_anal_)
			{
				object val = this.Anal.Konto_anal_;
				source.AddKnown("Anal", val);
				if((parameters.Length > 0))
					parameters.Append(", ");
				parameters.Append("Anal=@Anal");
				if((dataRowView != null))
					dataRowView["Anal"] = val;
			}
			if(GrZd.isDirty_Symb_GRZ)
			{
				object val = Storage.StringToDbString(this.GrZd.Symb_GRZ);
				source.AddKnown("GrZd", val);
				if((parameters.Length > 0))
					parameters.Append(", ");
				parameters.Append("GrZd=@GrZd");
				if((dataRowView != null))
					dataRowView["GrZd"] = val;
			}
			if(Zdarz.isDirty_SYMB_Zdarzenia)
			{
				object val = Storage.StringToDbString(this.Zdarz.SYMB_Zdarzenia);
				source.AddKnown("Zdarz", val);
				if((parameters.Length > 0))
					parameters.Append(", ");
				parameters.Append("Zdarz=@Zdarz");
				if((dataRowView != null))
					dataRowView["Zdarz"] = val;
			}
			if(isDirty_Konto)
			{
				object val = Storage.StringToDbString(Konto);
				source.AddKnown("Konto", val);
				if((parameters.Length > 0))
					parameters.Append(", ");
				parameters.Append("Konto=@Konto");
				if((dataRowView != null))
					dataRowView["Konto"] = val;
			}
			if(isDirty_KontoOld)
			{
				object val = Storage.StringToDbString(KontoOld);
				source.AddKnown("KontoOld", val);
				if((parameters.Length > 0))
					parameters.Append(", ");
				parameters.Append("KontoOld=@KontoOld");
				if((dataRowView != null))
					dataRowView["KontoOld"] = val;
			}
			// With no dirty column, no statement is sent and the stored key stays unchanged.
			if((parameters.Length > 0))
			{
				// The WHERE clause uses the stored key under separate Key parameter names, so the
				// SET list can change the key columns themselves without a name clash.
				source.AddKnown("KeyRok", identityRok.Value);
				source.AddKnown("KeySynt", identitySynt.Value);
				source.AddKnown("KeySubs", identitySubs.Value);
				source.AddKnown("KeyAnal", identityAnal.Value);
				source.AddKnown("KeyGrZd", Storage.StringToDbString(identityGrZd));
				source.AddKnown("KeyZdarz", Storage.StringToDbString(identityZdarz));
				source.SetSQL(("UPDATE " + (SQLSafeSourceName + (" SET " + (parameters + " WHERE Rok=@KeyRok AND Synt=@KeySynt AND Subs=@KeySubs AND Anal=@KeyAnal AND GrZd=@KeyGrZd AND Z"
									+ "darz=@KeyZdarz")))));
				source.Execute();
				UpdateIdentity();
			}
		}
		
		/// <summary>
		/// Finds the row only by the stored key. Calling this before ReadIdentity or a write leaves
		/// a key part null, and .Value then throws InvalidOperationException. Values, flags and the
		/// stored key are left as they were.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine source = new DataEngine(databaseName);
			source.AddKnown("KeyRok", identityRok.Value);
			source.AddKnown("KeySynt", identitySynt.Value);
			source.AddKnown("KeySubs", identitySubs.Value);
			source.AddKnown("KeyAnal", identityAnal.Value);
			source.AddKnown("KeyGrZd", Storage.StringToDbString(identityGrZd));
			source.AddKnown("KeyZdarz", Storage.StringToDbString(identityZdarz));
			source.SetSQL(("DELETE FROM " + (SQLSafeSourceName + " WHERE Rok=@KeyRok AND Synt=@KeySynt AND Subs=@KeySubs AND Anal=@KeyAnal AND GrZd=@KeyGrZd AND Zd"
								+ "arz=@KeyZdarz")));
			source.Execute();
		}
	}
}
