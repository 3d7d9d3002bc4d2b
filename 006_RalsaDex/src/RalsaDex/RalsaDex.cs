/*
 * Maps two SQL tables in the INFRA_ROB database, a_rob28 and a_rob33, onto classes that each hold
 * one row's column values, track which columns changed and write them back. A caller loads a row
 * from a DataRowView with ReadIdentity, which remembers the stored key values, and the Read
 * methods, which fill the value holders. Edits then set dirty flags. Write inserts when the
 * remembered key is incomplete and otherwise updates only the dirty columns, matching the row by
 * the old key and then refreshing that key. Each class keeps a static stack of table-name
 * overrides that every instance of that class shares.
 */
#pragma warning disable 1591

namespace RalsaDex
{
	// ROB Sumy wydruku
	public class TableROB_Sumy_wydruku : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Every DataEngine built in this class is opened against this database name, and
		/// GetDatabase reports it.
		/// </summary>
		static string databaseName = @"INFRA_ROB";
		/// <summary>
		/// Default table name; GetName returns it even while a SetSource override is active.
		/// </summary>
		static string origSourceName = @"a_rob28";
		/// <summary>
		/// Stack of table-name overrides shared by all instances of this class: SetSource pushes
		/// and ResetSource pops, so the calls must be paired.
		/// </summary>
		static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
		/// <summary>
		/// While any override is pushed through SetSource, the last one pushed is used; otherwise
		/// the fixed table name applies. The list is static, so an override affects every instance
		/// of this class.
		/// </summary>
		private string SourceName { get { if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count-1]; return origSourceName; } }
		/// <summary>
		/// Computed on every access, so a SetSource or ResetSource takes effect at the next SQL
		/// statement this instance builds; all SQL text here embeds this form rather than the raw
		/// name.
		/// </summary>
		private string SQLSafeSourceName { get { return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName); } }
		/// <summary>
		/// The column list, filter and order are null until set, and only GetSource reads them.
		/// </summary>
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		/// <summary>
		/// Row view captured by ReadIdentity; Update copies each written value into it so the
		/// in-memory row matches what was sent, and ResetIdentity drops it.
		/// </summary>
		System.Data.DataRowView dataRowView = null;
		/// <summary>
		/// Key values as last read or written; Update and Delete match the stored row by these, and
		/// null means the key is not known.
		/// </summary>
		private int? identityNrSumy = null;
		private string identityZnakOnChange = null;
		DataNr_kolejny data_NrSumy = new DataNr_kolejny();
		const string format_ZnakOnChange = @"X";
		/// <summary>
		/// Public backing field. Assigning it directly skips the ZeroStr step, the dirty flag and
		/// the change event that the ZnakOnChange setter applies.
		/// </summary>
		public string field_ZnakOnChange = KMPRuntime.Lang.Language.ZeroStr(@"", @"X");
		DataS_Kwota data_Wartosc = new DataS_Kwota();
		public bool isDirty_ZnakOnChange;
		public virtual DataNr_kolejny NrSumy { get { return data_NrSumy; } }
		public virtual string FormatZnakOnChange { get { return format_ZnakOnChange; } }
		/// <summary>
		/// Handlers are added and removed under a lock on the instance.
		/// </summary>
		public event System.EventHandler eventUpdate_ZnakOnChange { add { lock(this) handlerUpdate_ZnakOnChange += value; } remove { lock(this) handlerUpdate_ZnakOnChange -= value; } }
		System.EventHandler handlerUpdate_ZnakOnChange;
		public virtual string ZnakOnChange
		{
			get { return field_ZnakOnChange; }
			// The incoming value is passed through ZeroStr before the comparison, so assigning an
			// equal value again changes nothing. Only a real change sets the dirty flag and raises
			// the event, with null event args.
			set { if (field_ZnakOnChange != KMPRuntime.Lang.Language.ZeroStr(value, @"X")) { field_ZnakOnChange = KMPRuntime.Lang.Language.ZeroStr(value, @"X"); isDirty_ZnakOnChange = true; if (handlerUpdate_ZnakOnChange != null) handlerUpdate_ZnakOnChange(this, null); } }
		}
		public virtual DataS_Kwota Wartosc { get { return data_Wartosc; } }
		/// <summary>
		/// Afterwards HasIdentity returns true, so Write inserts, Update returns without doing
		/// anything and Delete fails on the missing key.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityNrSumy = null;
			identityZnakOnChange = null;
		}
		/// <summary>
		/// Sets only the key copies and the row view; the column values themselves are filled by
		/// the separate Read methods.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityNrSumy = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NrSumy"]);
			identityZnakOnChange = KMPRuntime.Database.Storage.DbStringToString(dataRowView["ZnakOnChange"]);
		}
		/// <summary>
		/// Copies the current raw field values into the key copies so the next Update or Delete
		/// matches the row as it was just written.
		/// </summary>
		private void UpdateIdentity()
		{
			identityNrSumy = NrSumy.field_Nr_kolejny;
			identityZnakOnChange = field_ZnakOnChange;
		}
		public virtual void ReadNrSumy(System.Data.DataRowView dataRowView)
		{
			NrSumy.Nr_kolejny = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NrSumy"]);
		}
		public virtual void ReadZnakOnChange(System.Data.DataRowView dataRowView)
		{
			// Goes through the property setter, so loading a value that differs from the current
			// one sets isDirty_ZnakOnChange and raises the event unless ResetDirty is called
			// afterwards.
			ZnakOnChange = KMPRuntime.Database.Storage.DbStringToString(dataRowView["ZnakOnChange"]);
		}
		public virtual void ReadWartosc(System.Data.DataRowView dataRowView)
		{
			Wartosc.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["Wartosc"]);
		}
		/// <summary>
		/// The explicit decimal-to-int cast truncates toward zero (7.9m gives 7) and throws
		/// OverflowException outside the int range.
		/// </summary>
		public virtual object PrepareNrSumy(decimal val)
		{
			return (int)val;
		}
		/// <summary>
		/// Null passes through as null; any other value is converted with NumberToDecimal and then
		/// cast by the decimal overload.
		/// </summary>
		public virtual object PrepareNrSumy(object val)
		{
			if (val == null) return null;
			return PrepareNrSumy(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareZnakOnChange(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareZnakOnChange(object val)
		{
			if (val == null) return null;
			// A non-string, non-null argument throws InvalidCastException here.
			return PrepareZnakOnChange((string)val);
		}
		/// <summary>
		/// The decimal is returned unchanged; the column itself is declared decimal(11,2).
		/// </summary>
		public virtual object PrepareWartosc(decimal val)
		{
			return val;
		}
		public virtual object PrepareWartosc(object val)
		{
			if (val == null) return null;
			return PrepareWartosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Registers four delegates: a getter, a setter through the holder property, a raw setter
		/// that writes the backing field directly, and a dirty-flag query.
		/// </summary>
		public virtual void RegisterNrSumy(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(@"NrSumy", @"ROB Sumy wydruku", typeof(System.Int32), delegate() { return NrSumy.Nr_kolejny; }, delegate(object val) { NrSumy.Nr_kolejny = (int)val; }, delegate(object val) { NrSumy.field_Nr_kolejny = (int)val; }, delegate() { return NrSumy.isDirty_Nr_kolejny; });
		}
		public virtual void RegisterZnakOnChange(KMPRuntime.Lang.FieldStack reflect)
		{
			// The raw setter here stores the value into field_ZnakOnChange as given, without
			// ZeroStr, the dirty flag or the event.
			reflect.Register(@"ZnakOnChange", @"ROB Sumy wydruku", typeof(System.String), delegate() { return ZnakOnChange; }, delegate(object val) { ZnakOnChange = (string)val; }, delegate(object val) { field_ZnakOnChange = (string)val; }, delegate() { return isDirty_ZnakOnChange; });
		}
		public virtual void RegisterWartosc(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(@"Wartosc", @"ROB Sumy wydruku", typeof(System.Decimal), delegate() { return Wartosc.S_Kwota; }, delegate(object val) { Wartosc.S_Kwota = (decimal)val; }, delegate(object val) { Wartosc.field_S_Kwota = (decimal)val; }, delegate() { return Wartosc.isDirty_S_Kwota; });
		}
		public virtual string GetName()
		{
			return origSourceName;
		}
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		/// <summary>
		/// Column names and types match the CREATE TABLE statement in CreateTable.
		/// </summary>
		public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure()
		{
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> list = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
			list.Add(new KMPRuntime.Database.SqlColumn(@"NrSumy", @"int not null", @"NrSumy"));
			list.Add(new KMPRuntime.Database.SqlColumn(@"ZnakOnChange", @"varchar(1) not null", @"ZnakOnChange"));
			list.Add(new KMPRuntime.Database.SqlColumn(@"Wartosc", @"decimal(11,2) not null", @"Wartosc"));
			return list;
		}
		/// <summary>
		/// True as soon as any one of the three column flags is set.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool result = false;
			result = result || NrSumy.isDirty_Nr_kolejny;
			result = result || isDirty_ZnakOnChange;
			result = result || Wartosc.isDirty_S_Kwota;
			return result;
		}
		public virtual void ResetDirty()
		{
			NrSumy.isDirty_Nr_kolejny = false;
			isDirty_ZnakOnChange = false;
			Wartosc.isDirty_S_Kwota = false;
		}
		/// <summary>
		/// Static, so the pushed name applies to every instance of this class until it is popped.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		/// <summary>
		/// On an empty stack RemoveAt(-1) throws ArgumentOutOfRangeException, so each call must
		/// follow a matching SetSource.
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
		/// Uses whatever fields, filter and order were set on this instance; any that were never
		/// set are passed as null.
		/// </summary>
		public virtual KMPRuntime.Database.DataEngine GetSource()
		{
			KMPRuntime.Database.DataEngine de = new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return de;
		}
		public virtual int     KeyCount()
		{
			return 1;
		}
		/// <summary>
		/// Any keyNumber other than 1 falls through to the same ordering as key 1.
		/// </summary>
		public virtual string  GetKey(int keyNumber, bool normalOrder)
		{
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumnView> keys = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumnView>();
			if (keyNumber == 1)
			{
				if (normalOrder)
					return @"NrSumy, ZnakOnChange";
				else
					return @"NrSumy DESC, ZnakOnChange DESC";
			}
			if (normalOrder)
				return @"NrSumy, ZnakOnChange";
			else
				return @"NrSumy DESC, ZnakOnChange DESC";
		}
		public virtual void CreateTable()
		{
			// The existence check compares TABLE_NAME with the raw SourceName bound as a
			// parameter, while the CREATE TABLE text uses the safe-name form.
			var db = new KMPRuntime.Database.DataEngine(databaseName, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + @" (NrSumy int not null, ZnakOnChange varchar(1) not null, Wartosc decimal(11,2) not null)");
			db.AddKnown(@"TableName", SourceName);
			db.Execute();
		}
		/// <summary>
		/// Returns true when the remembered key is incomplete, meaning no stored row is known;
		/// Write uses this to choose Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityNrSumy.HasValue || identityZnakOnChange == null;
		}
		public virtual void Write()
		{
			if (HasIdentity()) Insert();
			else Update();
		}
		public virtual void Insert()
		{
			// Writes all three columns whatever their dirty flags, then records the written values
			// as the key so the next Write takes the Update path. The dirty flags are left set.
			var db = new KMPRuntime.Database.DataEngine(databaseName, @"INSERT INTO " + SQLSafeSourceName + @" (NrSumy, ZnakOnChange, Wartosc) VALUES (@NrSumy, @ZnakOnChange, @Wartosc); SELECT SCOPE_IDENTITY();");
			db.AddKnown(@"NrSumy", NrSumy.Nr_kolejny);
			db.AddKnown(@"ZnakOnChange", KMPRuntime.Database.Storage.StringToDbString(ZnakOnChange));
			db.AddKnown(@"Wartosc", Wartosc.S_Kwota);
			db.InitSource();
			UpdateIdentity();
		}
		public virtual void Update()
		{
			var db = new KMPRuntime.Database.DataEngine(databaseName);
			// Without a complete remembered key there is no row to match, so nothing is sent and
			// no error is raised.
			if (identityNrSumy == null || identityZnakOnChange == null)
			{
				return;
			}
			// Builds the SET list from dirty columns only; with NrSumy and Wartosc dirty it
			// becomes "NrSumy=@NrSumy, Wartosc=@Wartosc".
			var sb = new System.Text.StringBuilder();
			if (NrSumy.isDirty_Nr_kolejny) { System.Object valObject = NrSumy.Nr_kolejny; db.AddKnown(@"NrSumy", valObject); if (sb.Length > 0) sb.Append(", "); sb.Append(@"NrSumy=@NrSumy");if (dataRowView != null) dataRowView[@"NrSumy"] = valObject;}
			if (isDirty_ZnakOnChange) { System.Object valObject = KMPRuntime.Database.Storage.StringToDbString(ZnakOnChange); db.AddKnown(@"ZnakOnChange", valObject); if (sb.Length > 0) sb.Append(", "); sb.Append(@"ZnakOnChange=@ZnakOnChange");if (dataRowView != null) dataRowView[@"ZnakOnChange"] = valObject;}
			if (Wartosc.isDirty_S_Kwota) { System.Object valObject = Wartosc.S_Kwota; db.AddKnown(@"Wartosc", valObject); if (sb.Length > 0) sb.Append(", "); sb.Append(@"Wartosc=@Wartosc");if (dataRowView != null) dataRowView[@"Wartosc"] = valObject;}
			// When no column is dirty, no SQL runs and the remembered key stays unchanged.
			if (sb.Length > 0)
			{
				// The Key-prefixed parameters carry the old key, so a changed key column is still
				// found: changing NrSumy from 5 to 6 sends SET NrSumy=6 WHERE NrSumy=5.
				db.AddKnown(@"KeyNrSumy", identityNrSumy.Value);
				db.AddKnown(@"KeyZnakOnChange", KMPRuntime.Database.Storage.StringToDbString(identityZnakOnChange));
				db.SetSQL(@"UPDATE " + SQLSafeSourceName + @" SET " + sb + @" WHERE NrSumy=@KeyNrSumy AND ZnakOnChange=@KeyZnakOnChange");
				db.Execute();
				// Moves the remembered key to the new values; the dirty flags are not cleared
				// here, only by ResetDirty.
				UpdateIdentity();
			}
		}
		public virtual void Delete()
		{
			var db = new KMPRuntime.Database.DataEngine(databaseName);
			var sb = new System.Text.StringBuilder();
			// Requires a remembered key: .Value on a null identityNrSumy throws
			// InvalidOperationException. The remembered key and row view are kept after the
			// delete.
			db.AddKnown(@"KeyNrSumy", identityNrSumy.Value);
			db.AddKnown(@"KeyZnakOnChange", KMPRuntime.Database.Storage.StringToDbString(identityZnakOnChange));
			db.SetSQL(@"DELETE FROM " + SQLSafeSourceName + @" WHERE NrSumy=@KeyNrSumy AND ZnakOnChange=@KeyZnakOnChange");
			db.Execute();
		}
	}
}

namespace RalsaDex
{
	// ROB Zmiana Klucza
	public class TableROB_Zmiana_Klucza : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Same database as the other table class, but this class has its own static name and
		/// override stack.
		/// </summary>
		static string databaseName = @"INFRA_ROB";
		static string origSourceName = @"a_rob33";
		/// <summary>
		/// Separate from the other class's stack, so an override pushed here does not redirect
		/// a_rob28.
		/// </summary>
		static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
		private string SourceName { get { if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count-1]; return origSourceName; } }
		private string SQLSafeSourceName { get { return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName); } }
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		System.Data.DataRowView dataRowView = null;
		/// <summary>
		/// The five key parts, matching GetKey's key 1 column list; Update and Delete match the
		/// stored row by all five.
		/// </summary>
		private int? identityRok = null;
		private int? identityMc = null;
		private int? identityKRST = null;
		private string identityNrInw = null;
		private int? identityNrKol = null;
		DataRok data_Rok = new DataRok();
		DataMiesiac data_Mc = new DataMiesiac();
		DataKRST data_KRST = new DataKRST();
		DataS_Indeks data_NrInw = new DataS_Indeks();
		DataNrCzSkl data_NrKol = new DataNrCzSkl();
		public virtual DataRok Rok { get { return data_Rok; } }
		public virtual DataMiesiac Mc { get { return data_Mc; } }
		public virtual DataKRST KRST { get { return data_KRST; } }
		public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
		public virtual DataNrCzSkl NrKol { get { return data_NrKol; } }
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityMc = null;
			identityKRST = null;
			identityNrInw = null;
			identityNrKol = null;
		}
		/// <summary>
		/// Reads all five key columns from the row view; the value holders are filled separately by
		/// the Read methods.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMc = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Mc"]);
			identityKRST = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);
			identityNrKol = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}
		/// <summary>
		/// Reads the holders' raw field_ members, not their properties, to record the key as just
		/// written.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityMc = Mc.field_Miesiac;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
			identityNrKol = NrKol.field_NrCzSkl;
		}
		/// <summary>
		/// Each Read method assigns through the holder's property, so any dirty tracking the holder
		/// does on assignment applies to loaded values.
		/// </summary>
		public virtual void ReadRok(System.Data.DataRowView dataRowView)
		{
			Rok.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadMc(System.Data.DataRowView dataRowView)
		{
			Mc.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Mc"]);
		}
		public virtual void ReadKRST(System.Data.DataRowView dataRowView)
		{
			KRST.KRST = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
		{
			NrInw.S_Indeks = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);
		}
		public virtual void ReadNrKol(System.Data.DataRowView dataRowView)
		{
			NrKol.NrCzSkl = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}
		/// <summary>
		/// As with NrSumy, the int cast truncates toward zero, so 2024.6m gives 2024, and it throws
		/// OverflowException outside the int range.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareRok(object val)
		{
			if (val == null) return null;
			return PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMc(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMc(object val)
		{
			if (val == null) return null;
			return PrepareMc(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareKRST(object val)
		{
			if (val == null) return null;
			return PrepareKRST(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareNrInw(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw(object val)
		{
			if (val == null) return null;
			// A non-string, non-null argument throws InvalidCastException.
			return PrepareNrInw((string)val);
		}
		public virtual object PrepareNrKol(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareNrKol(object val)
		{
			if (val == null) return null;
			return PrepareNrKol(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Same four-delegate pattern, tagged with this table's label "ROB Zmiana Klucza".
		/// </summary>
		public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(@"Rok", @"ROB Zmiana Klucza", typeof(System.Int32), delegate() { return Rok.Rok; }, delegate(object val) { Rok.Rok = (int)val; }, delegate(object val) { Rok.field_Rok = (int)val; }, delegate() { return Rok.isDirty_Rok; });
		}
		public virtual void RegisterMc(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(@"Mc", @"ROB Zmiana Klucza", typeof(System.Int32), delegate() { return Mc.Miesiac; }, delegate(object val) { Mc.Miesiac = (int)val; }, delegate(object val) { Mc.field_Miesiac = (int)val; }, delegate() { return Mc.isDirty_Miesiac; });
		}
		public virtual void RegisterKRST(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(@"KRST", @"ROB Zmiana Klucza", typeof(System.Int32), delegate() { return KRST.KRST; }, delegate(object val) { KRST.KRST = (int)val; }, delegate(object val) { KRST.field_KRST = (int)val; }, delegate() { return KRST.isDirty_KRST; });
		}
		public virtual void RegisterNrInw(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(@"NrInw", @"ROB Zmiana Klucza", typeof(System.String), delegate() { return NrInw.S_Indeks; }, delegate(object val) { NrInw.S_Indeks = (string)val; }, delegate(object val) { NrInw.field_S_Indeks = (string)val; }, delegate() { return NrInw.isDirty_S_Indeks; });
		}
		public virtual void RegisterNrKol(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(@"NrKol", @"ROB Zmiana Klucza", typeof(System.Int32), delegate() { return NrKol.NrCzSkl; }, delegate(object val) { NrKol.NrCzSkl = (int)val; }, delegate(object val) { NrKol.field_NrCzSkl = (int)val; }, delegate() { return NrKol.isDirty_NrCzSkl; });
		}
		public virtual string GetName()
		{
			return origSourceName;
		}
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		/// <summary>
		/// NrInw is the only text column, declared varchar(10); the other four are int.
		/// </summary>
		public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure()
		{
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> list = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
			list.Add(new KMPRuntime.Database.SqlColumn(@"Rok", @"int not null", @"Rok"));
			list.Add(new KMPRuntime.Database.SqlColumn(@"Mc", @"int not null", @"Mc"));
			list.Add(new KMPRuntime.Database.SqlColumn(@"KRST", @"int not null", @"KRST"));
			list.Add(new KMPRuntime.Database.SqlColumn(@"NrInw", @"varchar(10) not null", @"NrInw"));
			list.Add(new KMPRuntime.Database.SqlColumn(@"NrKol", @"int not null", @"NrKol"));
			return list;
		}
		public virtual bool IsDirty()
		{
			bool result = false;
			result = result || Rok.isDirty_Rok;
			result = result || Mc.isDirty_Miesiac;
			result = result || KRST.isDirty_KRST;
			result = result || NrInw.isDirty_S_Indeks;
			result = result || NrKol.isDirty_NrCzSkl;
			return result;
		}
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			Mc.isDirty_Miesiac = false;
			KRST.isDirty_KRST = false;
			NrInw.isDirty_S_Indeks = false;
			NrKol.isDirty_NrCzSkl = false;
		}
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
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
		public virtual KMPRuntime.Database.DataEngine GetSource()
		{
			KMPRuntime.Database.DataEngine de = new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return de;
		}
		public virtual int     KeyCount()
		{
			// Two orderings are defined: the full five-column key and a shorter KRST plus NrInw
			// key.
			return 2;
		}
		public virtual string  GetKey(int keyNumber, bool normalOrder)
		{
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumnView> keys = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumnView>();
			if (keyNumber == 1)
			{
				if (normalOrder)
					return @"Rok, Mc, KRST, NrInw, NrKol";
				else
					return @"Rok DESC, Mc DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			else if (keyNumber == 2)
			{
				// Key 2 orders by KRST then NrInw only, so rows that share both values come back
				// in no guaranteed order.
				if (normalOrder)
					return @"KRST, NrInw";
				else
					return @"KRST DESC, NrInw DESC";
			}
			// Any key number other than 1 or 2 falls back to the key 1 ordering.
			if (normalOrder)
				return @"Rok, Mc, KRST, NrInw, NrKol";
			else
				return @"Rok DESC, Mc DESC, KRST DESC, NrInw DESC, NrKol DESC";
		}
		public virtual void CreateTable()
		{
			// As above, the table lookup uses the raw name while the CREATE TABLE text uses the
			// safe form.
			var db = new KMPRuntime.Database.DataEngine(databaseName, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + @" (Rok int not null, Mc int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null)");
			db.AddKnown(@"TableName", SourceName);
			db.Execute();
		}
		public virtual bool HasIdentity()
		{
			// True when any of the five key parts is missing, which sends Write down the Insert
			// path.
			return !identityRok.HasValue || !identityMc.HasValue || !identityKRST.HasValue || identityNrInw == null || !identityNrKol.HasValue;
		}
		public virtual void Write()
		{
			if (HasIdentity()) Insert();
			else Update();
		}
		public virtual void Insert()
		{
			// All five columns are written whatever their dirty flags, and the key is then
			// recorded so the next Write updates.
			var db = new KMPRuntime.Database.DataEngine(databaseName, @"INSERT INTO " + SQLSafeSourceName + @" (Rok, Mc, KRST, NrInw, NrKol) VALUES (@Rok, @Mc, @KRST, @NrInw, @NrKol); SELECT SCOPE_IDENTITY();");
			db.AddKnown(@"Rok", Rok.Rok);
			db.AddKnown(@"Mc", Mc.Miesiac);
			db.AddKnown(@"KRST", KRST.KRST);
			db.AddKnown(@"NrInw", KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks));
			db.AddKnown(@"NrKol", NrKol.NrCzSkl);
			db.InitSource();
			UpdateIdentity();
		}
		public virtual void Update()
		{
			var db = new KMPRuntime.Database.DataEngine(databaseName);
			// Any missing key part means no row can be matched, so nothing is sent.
			if (identityRok == null || identityMc == null || identityKRST == null || identityNrInw == null || identityNrKol == null)
			{
				return;
			}
			// Only dirty columns enter the SET list; with Mc and NrKol dirty it becomes "Mc=@Mc,
			// NrKol=@NrKol".
			var sb = new System.Text.StringBuilder();
			if (Rok.isDirty_Rok) { System.Object valObject = Rok.Rok; db.AddKnown(@"Rok", valObject); if (sb.Length > 0) sb.Append(", "); sb.Append(@"Rok=@Rok");if (dataRowView != null) dataRowView[@"Rok"] = valObject;}
			if (Mc.isDirty_Miesiac) { System.Object valObject = Mc.Miesiac; db.AddKnown(@"Mc", valObject); if (sb.Length > 0) sb.Append(", "); sb.Append(@"Mc=@Mc");if (dataRowView != null) dataRowView[@"Mc"] = valObject;}
			if (KRST.isDirty_KRST) { System.Object valObject = KRST.KRST; db.AddKnown(@"KRST", valObject); if (sb.Length > 0) sb.Append(", "); sb.Append(@"KRST=@KRST");if (dataRowView != null) dataRowView[@"KRST"] = valObject;}
			if (NrInw.isDirty_S_Indeks) { System.Object valObject = KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks); db.AddKnown(@"NrInw", valObject); if (sb.Length > 0) sb.Append(", "); sb.Append(@"NrInw=@NrInw");if (dataRowView != null) dataRowView[@"NrInw"] = valObject;}
			if (NrKol.isDirty_NrCzSkl) { System.Object valObject = NrKol.NrCzSkl; db.AddKnown(@"NrKol", valObject); if (sb.Length > 0) sb.Append(", "); sb.Append(@"NrKol=@NrKol");if (dataRowView != null) dataRowView[@"NrKol"] = valObject;}
			if (sb.Length > 0)
			{
				// The WHERE clause uses the remembered values, so a row whose Rok changes from
				// 2023 to 2024 is found by Rok=2023 and then recorded as 2024 by UpdateIdentity.
				db.AddKnown(@"KeyRok", identityRok.Value);
				db.AddKnown(@"KeyMc", identityMc.Value);
				db.AddKnown(@"KeyKRST", identityKRST.Value);
				db.AddKnown(@"KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
				db.AddKnown(@"KeyNrKol", identityNrKol.Value);
				db.SetSQL(@"UPDATE " + SQLSafeSourceName + @" SET " + sb + @" WHERE Rok=@KeyRok AND Mc=@KeyMc AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
				db.Execute();
				UpdateIdentity();
			}
		}
		public virtual void Delete()
		{
			var db = new KMPRuntime.Database.DataEngine(databaseName);
			var sb = new System.Text.StringBuilder();
			// Every key part must be known; a null part throws InvalidOperationException before
			// any SQL is sent.
			db.AddKnown(@"KeyRok", identityRok.Value);
			db.AddKnown(@"KeyMc", identityMc.Value);
			db.AddKnown(@"KeyKRST", identityKRST.Value);
			db.AddKnown(@"KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
			db.AddKnown(@"KeyNrKol", identityNrKol.Value);
			db.SetSQL(@"DELETE FROM " + SQLSafeSourceName + @" WHERE Rok=@KeyRok AND Mc=@KeyMc AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
			db.Execute();
		}
	}
}

#pragma warning restore 1591
