/*
 * Maps rows of the konw2018 table in the AmorSQL database onto an object holding an old and a new
 * int/string pair plus one bool flag, and writes the object back with parameterized SQL. Values
 * arrive through the Read methods, the typed and text properties or the FieldStack delegates. The
 * tracked setters set a per-column dirty flag and raise a change event only when the value
 * actually changes. ReadIdentity records the row view and its KRSTOld/NrInwOld key. Write then
 * picks Insert when no key is held, or Update, which sends only dirty columns and finds the row by
 * that recorded key. A static name stack shared by all instances sends every statement to a
 * working-copy table until the name is popped.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// Implements ISqlTable for one row. An instance holds the current values, the per-column dirty
    /// flags and the key of the row it came from, while the table-name state is static.
    /// </summary>
    public class TableKonw2018 : ISqlTable
    {
        // ***** KONFIGURACJA TABELI *****
        static string databaseName = "AmorSQL";
        /// <summary>
        /// Returned by GetName even while a working copy is active, and used as the table name
        /// whenever the stack below is empty.
        /// </summary>
        static string origSourceName = "konw2018";
        /// <summary>
        /// Static stack shared by all instances: SetSource pushes and ResetSource pops, so nested
        /// working copies unwind in reverse order. Each SQL statement reads the top entry at the
        /// moment the statement is built.
        /// </summary>
        static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// The most recently pushed working-copy name is used while the list holds any entry,
        /// otherwise the table name konw2018 applies.
        /// </summary>
        string SourceName
        {
            get
            {
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                else
                    return origSourceName;
            }
        }
        
		string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        // ***** POLE: KRSTOld - Numer działu *****
		private const string format_KRSTOld = "###";
		/// <summary>
		/// whereFilter, fields and order are set only by their Set methods and read only by
		/// GetSource. They stay null until set.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
        public virtual string FormatKRSTOld { get { return format_KRSTOld; } }
		/// <summary>
		/// Public backing field. Writing it directly skips the dirty flag and the change event, as
		/// the raw-setter delegate in RegisterKRSTOld does.
		/// </summary>
		public int field_KRSTOld;
		
		public virtual int KRSTOld
		{
			get
			{
				return field_KRSTOld;
			}
			set
			{
				// Assigning the current value does nothing, so the flag and the event mark only
				// real changes.
				if (field_KRSTOld != value)
				{
					field_KRSTOld = value;
					// The flag stays set until ResetDirty. Update uses it to choose the columns
					// for the SET clause.
					isDirty_KRSTOld = true;
					// Handlers run after the field and its flag are updated and receive null
					// EventArgs, so they see the new value.
					if(eventUpdate_KRSTOld!= null)
						eventUpdate_KRSTOld( this, null );
				}
			}
		}
		
		public virtual string KRSTOld_String
		{
			get
			{
				// The text form uses the three-character format. The setter parses with
				// Language.ValInt, passing 0 as the last argument, and then assigns through
				// KRSTOld so dirty tracking still applies.
				return Language.Str(this.KRSTOld, format_KRSTOld);
			}
			set
			{
				this.KRSTOld = Language.ValInt(value, format_KRSTOld, null, 0);
			}
		}

        // ***** POLE: NrInwOld - Nr Inwent Kartoteki ostatnia 0 element KRST ponieważ 0 ( separator oddział /stanowisko kartoteki do naniesienia zmian)  *****
		private const string format_NrInwOld = "XXXXXXXXXX";
		/// <summary>
		/// Initialized through ZeroStr with the same format the setter uses, so the default already
		/// has the form the setter would store.
		/// </summary>
		public string field_NrInwOld = Language.ZeroStr(@"", format_NrInwOld);
        public virtual string FormatNrInwOld { get { return format_NrInwOld; } }
		
		public virtual string NrInwOld
		{
			get
			{
				return field_NrInwOld;
			}
			set
			{
				// The comparison is made against the normalized value, so assigning text that
				// normalizes to the stored string leaves the flag and the event untouched.
				if (field_NrInwOld != Language.ZeroStr(value, format_NrInwOld))
				{
					field_NrInwOld = Language.ZeroStr(value, format_NrInwOld);
					isDirty_NrInwOld = true;
					if(eventUpdate_NrInwOld!= null)
						eventUpdate_NrInwOld( this, null );
				}
			}
		}

        // ***** POLE: KRSTNew - Nowy numer stanowiska *****
		private const string format_KRSTNew = "###";
        public virtual string FormatKRSTNew { get { return format_KRSTNew; } }
		public int field_KRSTNew;
		
		public virtual int KRSTNew
		{
			get
			{
				return field_KRSTNew;
			}
			set
			{
				if (field_KRSTNew != value)
				{
					field_KRSTNew = value;
					isDirty_KRSTNew = true;
					if(eventUpdate_KRSTNew!= null)
						eventUpdate_KRSTNew( this, null );
				}
			}
		}
		
		public virtual string KRSTNew_String
		{
			get
			{
				return Language.Str(this.KRSTNew, format_KRSTNew);
			}
			set
			{
				this.KRSTNew = Language.ValInt(value, format_KRSTNew, null, 0);
			}
		}

        // ***** POLE: NrInwNew - Nowy numer inwent kartoteki *****
		private const string format_NrInwNew = "XXXXXXXXXX";
		/// <summary>
		/// Follows the same normalization rule as field_NrInwOld, so default and assigned values
		/// share one form.
		/// </summary>
		public string field_NrInwNew = Language.ZeroStr(@"", format_NrInwNew);
        public virtual string FormatNrInwNew { get { return format_NrInwNew; } }
		
		public virtual string NrInwNew
		{
			get
			{
				return field_NrInwNew;
			}
			set
			{
				if (field_NrInwNew != Language.ZeroStr(value, format_NrInwNew))
				{
					field_NrInwNew = Language.ZeroStr(value, format_NrInwNew);
					isDirty_NrInwNew = true;
					if(eventUpdate_NrInwNew!= null)
						eventUpdate_NrInwNew( this, null );
				}
			}
		}

        // ***** POLE: DefUzytkownika - Ustawiony przez uzytkownika *****
		private const string format_DefUzytkownika = "X";
        public virtual string FormatDefUzytkownika { get { return format_DefUzytkownika; } }
		public bool field_DefUzytkownika;
		
		public virtual bool DefUzytkownika
		{
			get
			{
				return field_DefUzytkownika;
			}
			set
			{
				if (field_DefUzytkownika != value)
				{
					field_DefUzytkownika = value;
					isDirty_DefUzytkownika = true;
					if(eventUpdate_DefUzytkownika!= null)
						eventUpdate_DefUzytkownika( this, null );
				}
			}
		}
		
		public virtual string DefUzytkownika_String
		{
			get
			{
				return Language.Str(this.DefUzytkownika, format_DefUzytkownika);
			}
			set
			{
				// Parses with Language.ValBool, passing false as the last argument, and assigns
				// through DefUzytkownika so a parsed change is tracked.
				this.DefUzytkownika = Language.ValBool(value, format_DefUzytkownika, null, false);
			}
		}

        // ***** SPRAWDZANIE ZMIAN - EVENTS *****
		public event System.EventHandler eventUpdate_KRSTOld;
		public event System.EventHandler eventUpdate_NrInwOld;
		public event System.EventHandler eventUpdate_KRSTNew;
		public event System.EventHandler eventUpdate_NrInwNew;
		public event System.EventHandler eventUpdate_DefUzytkownika;

        // ***** SPRAWDZANIE ZMIAN - FLAGS *****
        public bool isDirty_KRSTOld = false;
        public bool isDirty_NrInwOld = false;
        public bool isDirty_KRSTNew = false;
        public bool isDirty_NrInwNew = false;
        public bool isDirty_DefUzytkownika = false;

        // ***** MANIPULACJA DataRowView *****
        DataRowView dataRowView;

        // ***** IDENTITY *****
		private int? identityKRSTOld;
		/// <summary>
		/// Together with identityKRSTOld, this is the key of the row the object was loaded from or
		/// last written as. A null in either part means no key is held, which makes Write choose
		/// Insert.
		/// </summary>
		private string identityNrInwOld;

        /// <summary>
        /// Drops the bound row and the key so the next Write inserts a new row. Field values and
        /// dirty flags are kept.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityKRSTOld = null;
			identityNrInwOld = null;
        }

        /// <summary>
        /// Keeps the row view so Update can copy written values back into it. It also captures the
        /// key columns from the row, so a later Update still finds the row after KRSTOld or
        /// NrInwOld are edited.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identityKRSTOld = Storage.DbIntegerToInt(dataRowView["KRSTOld"]);
			identityNrInwOld = Storage.DbStringToString(dataRowView["NrInwOld"]);
        }

        /// <summary>
        /// Called at the end of Insert and of any Update that sent SQL, so the stored key follows
        /// edits to KRSTOld or NrInwOld.
        /// </summary>
        private void UpdateIdentity()
        {
            identityKRSTOld = this.field_KRSTOld;
			identityNrInwOld = this.field_NrInwOld;
        }

        // ***** READ FROM DataRowView - DLA PÓL PROST¯CH *****
        public virtual void ReadKRSTOld(DataRowView dataRowView)
        {
            // Each Read method assigns through the public property. Loading a value that differs
            // from the current one therefore sets its dirty flag and raises its event, so call
            // ResetDirty after loading if the loaded state should count as clean.
            KRSTOld = Storage.DbIntegerToInt(dataRowView["KRSTOld"]);
        }

        public virtual void ReadNrInwOld(DataRowView dataRowView)
        {
            NrInwOld = Storage.DbStringToString(dataRowView["NrInwOld"]);
        }

        public virtual void ReadKRSTNew(DataRowView dataRowView)
        {
            KRSTNew = Storage.DbIntegerToInt(dataRowView["KRSTNew"]);
        }

        public virtual void ReadNrInwNew(DataRowView dataRowView)
        {
            NrInwNew = Storage.DbStringToString(dataRowView["NrInwNew"]);
        }

        public virtual void ReadDefUzytkownika(DataRowView dataRowView)
        {
            DefUzytkownika = Storage.DbBoolToBoolean(dataRowView["DefUzytkownika"]);
        }

        // ***** PREPARE - DLA PÓL PROST¯CH *****
        public virtual object PrepareKRSTOld(decimal val)
        {
            // The explicit decimal-to-int cast drops the fraction toward zero, so 12.9 gives 12
            // and -3.7 gives -3. Values outside the int range throw OverflowException.
            return (int)val;
        }

        public virtual object PrepareKRSTOld(object val)
        {
            // A null input stays null. Any other value is converted by Storage.NumberToDecimal and
            // then truncated by the decimal overload.
            if (val == null)
                return null;
            return PrepareKRSTOld(Storage.NumberToDecimal(val) );
        }

        public virtual object PrepareNrInwOld(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNrInwOld(object val)
        {
            if (val == null)
                return null;
            // The cast needs a string, so any other non-null type throws InvalidCastException.
            return PrepareNrInwOld( (string)val );
        }

        public virtual object PrepareKRSTNew(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareKRSTNew(object val)
        {
            if (val == null)
                return null;
            return PrepareKRSTNew(Storage.NumberToDecimal(val) );
        }

        public virtual object PrepareNrInwNew(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNrInwNew(object val)
        {
            if (val == null)
                return null;
            return PrepareNrInwNew( (string)val );
        }

        public virtual object PrepareDefUzytkownika(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareDefUzytkownika(object val)
        {
            if (val == null)
                return null;
            // Unboxing needs a boxed bool, so other types throw InvalidCastException.
            return PrepareDefUzytkownika( (bool)val );
        }

        // ***** REJESTRACJA DLA FieldStack *****
        public virtual void RegisterKRSTOld(FieldStack reflect)
        {
            // Registers the column name, the label Konw2018, the CLR type and four delegates.
            // These are a getter, a tracked setter through the property, a raw setter that writes
            // field_KRSTOld without flag or event, and a dirty-flag reader. Both setters need a
            // boxed int.
            reflect.Register( "KRSTOld", "Konw2018", typeof(int),
                delegate(){ return KRSTOld; },
                delegate(object val){ KRSTOld = (int)val; },
                delegate(object val){ field_KRSTOld = (int)val; },
                delegate(){ return isDirty_KRSTOld; }
            );
        }

        public virtual void RegisterNrInwOld(FieldStack reflect)
        {
            reflect.Register( "NrInwOld", "Konw2018", typeof(string),
                delegate(){ return NrInwOld; },
                delegate(object val){ NrInwOld = (string)val; },
                delegate(object val){ field_NrInwOld = (string)val; },
                delegate(){ return isDirty_NrInwOld; }
            );
        }

        public virtual void RegisterKRSTNew(FieldStack reflect)
        {
            reflect.Register( "KRSTNew", "Konw2018", typeof(int),
                delegate(){ return KRSTNew; },
                delegate(object val){ KRSTNew = (int)val; },
                delegate(object val){ field_KRSTNew = (int)val; },
                delegate(){ return isDirty_KRSTNew; }
            );
        }

        public virtual void RegisterNrInwNew(FieldStack reflect)
        {
            reflect.Register( "NrInwNew", "Konw2018", typeof(string),
                delegate(){ return NrInwNew; },
                delegate(object val){ NrInwNew = (string)val; },
                delegate(object val){ field_NrInwNew = (string)val; },
                delegate(){ return isDirty_NrInwNew; }
            );
        }

        public virtual void RegisterDefUzytkownika(FieldStack reflect)
        {
            reflect.Register( "DefUzytkownika", "Konw2018", typeof(bool),
                delegate(){ return DefUzytkownika; },
                delegate(object val){ DefUzytkownika = (bool)val; },
                delegate(object val){ field_DefUzytkownika = (bool)val; },
                delegate(){ return isDirty_DefUzytkownika; }
            );
        }

        
        // ***** GetName *****

        public virtual string GetName()
        {
            // Returns the base table name even while a working copy is on the stack. SQL built by
            // this class uses SourceName instead.
            return origSourceName;
        }

        // ***** GetDatabase *****

        public virtual string GetDatabase()
        {
            return databaseName;
        }

        // ***** GetStructure *****

		public virtual List<SqlColumn> GetStructure()
		{
			// These definitions match the column list in the CREATE TABLE text in CreateTable, so
			// changing one means changing the other.
			List<SqlColumn> ret = new List<SqlColumn>();
			ret.Add( new SqlColumn("KRSTOld", "int not null", "KRSTOld") );
			ret.Add( new SqlColumn("NrInwOld", "varchar(10) not null", "NrInwOld") );
			ret.Add( new SqlColumn("KRSTNew", "int not null", "KRSTNew") );
			ret.Add( new SqlColumn("NrInwNew", "varchar(10) not null", "NrInwNew") );
			ret.Add( new SqlColumn("DefUzytkownika", "bit not null", "DefUzytkownika") );
			return ret;
		}

        // ***** IsDirty *****

        public virtual bool IsDirty()
        {
            // True if any of the five flags is set.
            bool result = false;
            result |= isDirty_KRSTOld;
            result |= isDirty_NrInwOld;
            result |= isDirty_KRSTNew;
            result |= isDirty_NrInwNew;
            result |= isDirty_DefUzytkownika;
            return result;
        }

        /// <summary>
        /// Clears every flag but leaves the values and the stored key alone. Neither Insert nor
        /// Update clears the flags themselves.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_KRSTOld = false;
            isDirty_NrInwOld = false;
            isDirty_KRSTNew = false;
            isDirty_NrInwNew = false;
            isDirty_DefUzytkownika = false;
        }

        // ***** ZMIANY NA TABELACH KOPII ROBOCZYCH *****
        public static void SetSource(string source)
        {
            // Pushes a working-copy name that every instance uses until the matching ResetSource.
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Pops the latest name. On an empty stack, RemoveAt(-1) throws
            // ArgumentOutOfRangeException, so each call must follow a SetSource.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        // ***** FILTROWANIE *****
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        // ***** FILTROWANIE *****
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        // ***** GetSource *****
        public virtual DataEngine GetSource()
        {
            // Combines the stored field list, the current safe table name, the filter and the
            // order, passing null for anything never set. The table name is resolved here, so a
            // later SetSource does not change an engine already built.
            DataEngine ret = new DataEngine(
                databaseName,
                fields,
                SQLSafeSourceName,
                whereFilter,
                order );
            return ret;
        }

        // ***** KEYS ******************

        public virtual int KeyCount()
        {
			// Matches the two keys that GetKey defines.
			return 2;
        }

        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Key 1 is the old pair and key 2 the new pair. When normalOrder is false, each column
            // gets DESC; for example, GetKey(2, false) gives KRSTNew DESC, NrInwNew DESC.
            if (keyNumber == 1)
            {
                if (normalOrder == true)
                    return "KRSTOld, NrInwOld";
                else
                    return "KRSTOld DESC, NrInwOld DESC";
            }
            if (keyNumber == 2)
            {
                if (normalOrder == true)
                    return "KRSTNew, NrInwNew";
                else
                    return "KRSTNew DESC, NrInwNew DESC";
            }
            // Any other key number, including 0 or a negative one, falls back to key 1.
            if (normalOrder == true)
                return "KRSTOld, NrInwOld";
            else
                return "KRSTOld DESC, NrInwOld DESC";
        }

        // ***** STRUKTURA TABELI *****

        public virtual void CreateTable()
        {
            // The existence check matches INFORMATION_SCHEMA.TABLES against the raw name passed as
            // @TableName, while CREATE TABLE uses the safe name. When a matching table exists,
            // nothing is created.
            DataEngine de = new DataEngine(databaseName,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (KRSTOld int not null, NrInwOld varchar(10) not null, KRSTNew int not null, NrInwNew varchar(10) not null, DefUzytkownika bit not null)"
            );
            de.AddKnown( "TableName", SourceName );
            de.Execute();

            // Reflection looks for an instance field named exactly identity on the runtime type.
            // This class declares no such field, so only a subclass that declares one skips the
            // primary key.
            FieldInfo identityField = GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            bool hasIdentityField = identityField != null;
            // With databaseName AmorSQL and KeyCount returning 2, the key is added unless that
            // field exists. The same engine is reused, so @TableName still applies, and the
            // existing-key check makes a repeat run add nothing. With no working copy, this
            // creates PK_konw2018 on KRSTOld, NrInwOld.
            if (!hasIdentityField && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                de.Execute();
            }
        }

        // ***** zapis danych *****

        // sprawdza czy obiekt nie ma identity
        public virtual bool HasIdentity()
        {
			// Returns true when no stored key is held, meaning either part is null, and Write then
			// inserts.
			if (!identityKRSTOld.HasValue)
				return true;
			if (identityNrInwOld == null)
				return true;
			return false;
        }

        // zapisuje do bazy danych
        public virtual void Write()
        {
            if(HasIdentity())
                Insert();
            else
                Update();
        }

        // ustawia new_data i old_data
        public virtual void Insert()
        {
            // All five columns are sent as parameters. String and bool values go through the same
            // Storage conversions that Update uses.
            DataEngine de = new DataEngine(databaseName,
                "INSERT INTO "+ SQLSafeSourceName + @" (KRSTOld, NrInwOld, KRSTNew, NrInwNew, DefUzytkownika) VALUES (@KRSTOld, @NrInwOld, @KRSTNew, @NrInwNew, @DefUzytkownika); SELECT SCOPE_IDENTITY();"
            );

            de.AddKnown( "KRSTOld", KRSTOld );
            de.AddKnown( "NrInwOld", Storage.StringToDbString(NrInwOld) );
            de.AddKnown( "KRSTNew", KRSTNew );
            de.AddKnown( "NrInwNew", Storage.StringToDbString(NrInwNew) );
            de.AddKnown( "DefUzytkownika", Storage.BooleanToDbBit(DefUzytkownika) );
            // The statement goes to InitSource rather than Execute. Afterwards UpdateIdentity
            // records the key, so the next Write on this object takes the Update path, while the
            // dirty flags stay set.
            de.InitSource();

            UpdateIdentity();
        }

        // aktualizuje
        public virtual void Update()
        {
            DataEngine de = new DataEngine(databaseName);

			// brak tozsamości
            if (!identityKRSTOld.HasValue   || identityNrInwOld == null )
                return;

            // The SET clause lists only dirty columns, separated by commas. For example, with only
            // KRSTNew and DefUzytkownika dirty it becomes KRSTNew=@KRSTNew,
            // DefUzytkownika=@DefUzytkownika.
            StringBuilder sbUpdate = new StringBuilder();

            // Key columns can appear in SET too. The WHERE clause uses the stored key, so the row
            // is found by its old key and moved to the new one.
            if(isDirty_KRSTOld)
            {
                object val = this.KRSTOld;
                de.AddKnown( "KRSTOld", val );
                if (sbUpdate.Length > 0)
                    sbUpdate.Append(", ");

                sbUpdate.Append("KRSTOld=@KRSTOld");
                // Writing into the bound row view keeps it in step with what was sent, using the
                // same database form as the parameter.
                if (dataRowView != null)
                    dataRowView["KRSTOld"] = val;
            }

            if(isDirty_NrInwOld)
            {
                object val = Storage.StringToDbString(this.NrInwOld);
                de.AddKnown( "NrInwOld", val );
                if (sbUpdate.Length > 0)
                    sbUpdate.Append(", ");

                sbUpdate.Append("NrInwOld=@NrInwOld");
                if (dataRowView != null)
                    dataRowView["NrInwOld"] = val;
            }

            if(isDirty_KRSTNew)
            {
                object val = this.KRSTNew;
                de.AddKnown( "KRSTNew", val );
                if (sbUpdate.Length > 0)
                    sbUpdate.Append(", ");

                sbUpdate.Append("KRSTNew=@KRSTNew");
                if (dataRowView != null)
                    dataRowView["KRSTNew"] = val;
            }

            if(isDirty_NrInwNew)
            {
                object val = Storage.StringToDbString(this.NrInwNew);
                de.AddKnown( "NrInwNew", val );
                if (sbUpdate.Length > 0)
                    sbUpdate.Append(", ");

                sbUpdate.Append("NrInwNew=@NrInwNew");
                if (dataRowView != null)
                    dataRowView["NrInwNew"] = val;
            }

            if(isDirty_DefUzytkownika)
            {
                object val = Storage.BooleanToDbBit(this.DefUzytkownika);
                de.AddKnown( "DefUzytkownika", val );
                if (sbUpdate.Length > 0)
                    sbUpdate.Append(", ");

                sbUpdate.Append("DefUzytkownika=@DefUzytkownika");
                if (dataRowView != null)
                    dataRowView["DefUzytkownika"] = val;
            }


            // When nothing is dirty, no SQL is sent and the stored key is left unchanged.
            if (sbUpdate.Length > 0)
            {
				de.AddKnown( "KeyKRSTOld", identityKRSTOld.Value );
				de.AddKnown( "KeyNrInwOld", Storage.StringToDbString(identityNrInwOld) );
				// The key parameters carry a Key prefix so they do not clash with @KRSTOld and
				// @NrInwOld from the SET clause.
				de.SetSQL("UPDATE "+SQLSafeSourceName+" SET " + sbUpdate+" WHERE KRSTOld=@KeyKRSTOld AND NrInwOld=@KeyNrInwOld");
				de.Execute();
				UpdateIdentity();
            }
        }

        // usuwa
        public virtual void Delete()
        {
            DataEngine de = new DataEngine(databaseName);
			// Needs a stored key from ReadIdentity, Insert or Update, because
			// identityKRSTOld.Value throws InvalidOperationException when it is null. The stored
			// key, not the current field values, selects the row, and the key stays set after the
			// delete.
			de.AddKnown( "KeyKRSTOld", identityKRSTOld.Value );
			de.AddKnown( "KeyNrInwOld", Storage.StringToDbString(identityNrInwOld) );
			de.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE KRSTOld=@KeyKRSTOld AND NrInwOld=@KeyNrInwOld");
			de.Execute();
        }
	}
}
