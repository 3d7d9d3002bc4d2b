/*
 * Maps rows of a SQL table keyed by Rok and KontoMPK, with a name column and four bit columns,
 * onto an object that tracks which fields changed. ReadIdentity remembers the loaded row and its
 * key, and the Read methods copy column values into the field objects. Changes made through
 * setters raise dirty flags. Write then either inserts all columns or updates only the dirty ones,
 * matching on the remembered key and afterwards moving that key to the current values. The table
 * name comes from a static stack shared by every instance, so SetSource and ResetSource must be
 * paired around any work against another table.
 */
using System;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Collections.Generic;

namespace RalsaDex
{
	public class TableSMPK: ISqlTable
	{
		static string databaseName = "AmorSQL";
		static string origSourceName = "AMSMPK";
		/// <summary>
		/// Static, so one push affects every instance until it is popped; the last entry wins.
		/// </summary>
		static List<string> tempSourceName = new List<string>();
		
		private string SourceName
		{
			get
			{
				// While any override is pushed, the latest pushed name is used;
				// otherwise the fixed table name applies.
				if(tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}
		/// <summary>
		/// Every SQL string below uses this escaped form as the table name, while the raw name is
		/// only passed as a parameter value or used in the constraint name.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(this.SourceName);
			}
		}
				///Rok - Rok
		private DataRok data_Rok = new DataRok();
		
		const string format_KontoMPK = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		///KontoMPK - Konto MPK
		public string field_KontoMPK = Language.ZeroStr("", format_KontoMPK);
		
		///NaMPK - Na MPK
		private Datanazwa_1 data_NaMPK = new Datanazwa_1();
		
		///Pod - Pod
		private DataTak_Nie_P data_Pod = new DataTak_Nie_P();
		
		///Pom - Pom
		private DataTak_Nie_P data_Pom = new DataTak_Nie_P();
		
		///Poz - Poz
		private DataTak_Nie_P data_Poz = new DataTak_Nie_P();
		
		///Zlecenia - Zlecenia
		private DataTak_Nie_P data_Zlecenia = new DataTak_Nie_P();
		
		private string whereFilter;
		private string fields;
		private string order;
		private DataRowView dataRowView;
		private int? identityRok;
		private string identityKontoMPK;
		
		public virtual DataRok Rok
		{
			get { return data_Rok; }
		}
		
		public virtual string FormatKontoMPK
		{
			get { return format_KontoMPK; }
		}
		
		public virtual string KontoMPK
		{
			get { return field_KontoMPK; }
			set {
				// Both sides are normalized through ZeroStr against the format, so assigning a
				// value that normalizes to the current one does not mark the field dirty or raise
				// the event.
				if(this.field_KontoMPK != Language.ZeroStr(value, format_KontoMPK))
				{
					this.field_KontoMPK = Language.ZeroStr(value, format_KontoMPK);
					isDirty_KontoMPK = true;
					if(this.handler_KontoMPK != null)
						this.handler_KontoMPK(this, null);
				}
			}
		}
		/// <summary>
		/// Custom accessors keep the delegate in handler_KontoMPK, which the setter invokes with a
		/// null EventArgs after each real change.
		/// </summary>
		public event EventHandler eventUpdate_KontoMPK 
		{
			add{this.handler_KontoMPK = (EventHandler)EventHandler.Combine(this.handler_KontoMPK, value);}
			remove{this.handler_KontoMPK = (EventHandler)EventHandler.Remove(this.handler_KontoMPK, value);}
		}
		public bool isDirty_KontoMPK;
		private EventHandler handler_KontoMPK;
		
		public virtual Datanazwa_1 NaMPK
		{
			get { return data_NaMPK; }
		}
		
		public virtual DataTak_Nie_P Pod
		{
			get { return data_Pod; }
		}
		
		public virtual DataTak_Nie_P Pom
		{
			get { return data_Pom; }
		}
		
		public virtual DataTak_Nie_P Poz
		{
			get { return data_Poz; }
		}
		
		public virtual DataTak_Nie_P Zlecenia
		{
			get { return data_Zlecenia; }
		}
		
		/// <summary>
		/// Clearing both key parts makes HasIdentity return true, so the next Write inserts instead
		/// of updating.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityKontoMPK = null;
		}
		
		/// <summary>
		/// The row view is kept so that Update can push written values back into it, and the key
		/// read here is what later UPDATE and DELETE statements match on.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityKontoMPK = Storage.DbStringToString(dataRowView["KontoMPK"]);
		}
		
		/// <summary>
		/// Called after a successful insert or update so the stored key follows the current Rok and
		/// KontoMPK; without it, a changed key would make the next update match no row.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityKontoMPK = field_KontoMPK;
		}
		
		
		
		/// <summary>
		/// These assign through properties, so for KontoMPK a differing value sets its dirty flag
		/// and fires its event.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadKontoMPK(DataRowView dataRowView)
		{
			KontoMPK = Storage.DbStringToString(dataRowView["KontoMPK"]);
		}
		public virtual void ReadNaMPK(DataRowView dataRowView)
		{
			NaMPK.nazwa_1 = Storage.DbStringToString(dataRowView["NaMPK"]);
		}
		public virtual void ReadPod(DataRowView dataRowView)
		{
			Pod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Pod"]);
		}
		public virtual void ReadPom(DataRowView dataRowView)
		{
			Pom.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Pom"]);
		}
		public virtual void ReadPoz(DataRowView dataRowView)
		{
			Poz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Poz"]);
		}
		public virtual void ReadZlecenia(DataRowView dataRowView)
		{
			Zlecenia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zlecenia"]);
		}
		
		/// <summary>
		/// The decimal-to-int cast truncates toward zero, for example 2023.9 becomes 2023, and it
		/// throws OverflowException outside the int range.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		/// <summary>
		/// Null passes through as null; anything else is converted to decimal first, so any numeric
		/// type is accepted.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if(val == null) return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKontoMPK(string val)
		{
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// A non-null argument that is not a string throws InvalidCastException here, as do the
		/// bool casts in the overloads below.
		/// </summary>
		public virtual object PrepareKontoMPK(object val)
		{
			if(val == null) return null;
			return PrepareKontoMPK((string)val);
		}
		public virtual object PrepareNaMPK(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaMPK(object val)
		{
			if(val == null) return null;
			return PrepareNaMPK((string)val);
		}
		public virtual object PreparePod(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePod(object val)
		{
			if(val == null) return null;
			return PreparePod((bool)val);
		}
		public virtual object PreparePom(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePom(object val)
		{
			if(val == null) return null;
			return PreparePom((bool)val);
		}
		public virtual object PreparePoz(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePoz(object val)
		{
			if(val == null) return null;
			return PreparePoz((bool)val);
		}
		public virtual object PrepareZlecenia(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareZlecenia(object val)
		{
			if(val == null) return null;
			return PrepareZlecenia((bool)val);
		}
		
		/// <summary>
		/// Each registration supplies four delegates: read the value, set it through the property,
		/// write the backing field directly, and report the dirty flag. For KontoMPK the direct
		/// write bypasses normalization, the dirty flag and the event.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "SMPK", typeof(int),
			                 delegate() { return Rok.Rok; },
			                 delegate(object val) { Rok.Rok = (int)val; },
			                 delegate(object val) { Rok.field_Rok = (int)val; },
			                 delegate() { return Rok.isDirty_Rok; }
			                );
		}
		public virtual void RegisterKontoMPK(FieldStack reflect)
		{
			reflect.Register("KontoMPK", "SMPK", typeof(string),
			                 delegate() { return KontoMPK; },
			                 delegate(object val) { KontoMPK = (string)val; },
			                 delegate(object val) { field_KontoMPK = (string)val; },
			                 delegate() { return isDirty_KontoMPK; }
			                );
		}
		public virtual void RegisterNaMPK(FieldStack reflect)
		{
			reflect.Register("NaMPK", "SMPK", typeof(string),
			                 delegate() { return NaMPK.nazwa_1; },
			                 delegate(object val) { NaMPK.nazwa_1 = (string)val; },
			                 delegate(object val) { NaMPK.field_nazwa_1 = (string)val; },
			                 delegate() { return NaMPK.isDirty_nazwa_1; }
			                );
		}
		public virtual void RegisterPod(FieldStack reflect)
		{
			reflect.Register("Pod", "SMPK", typeof(bool),
			                 delegate() { return Pod.Tak_Nie_P; },
			                 delegate(object val) { Pod.Tak_Nie_P = (bool)val; },
			                 delegate(object val) { Pod.field_Tak_Nie_P = (bool)val; },
			                 delegate() { return Pod.isDirty_Tak_Nie_P; }
			                );
		}
		public virtual void RegisterPom(FieldStack reflect)
		{
			reflect.Register("Pom", "SMPK", typeof(bool),
			                 delegate() { return Pom.Tak_Nie_P; },
			                 delegate(object val) { Pom.Tak_Nie_P = (bool)val; },
			                 delegate(object val) { Pom.field_Tak_Nie_P = (bool)val; },
			                 delegate() { return Pom.isDirty_Tak_Nie_P; }
			                );
		}
		public virtual void RegisterPoz(FieldStack reflect)
		{
			reflect.Register("Poz", "SMPK", typeof(bool),
			                 delegate() { return Poz.Tak_Nie_P; },
			                 delegate(object val) { Poz.Tak_Nie_P = (bool)val; },
			                 delegate(object val) { Poz.field_Tak_Nie_P = (bool)val; },
			                 delegate() { return Poz.isDirty_Tak_Nie_P; }
			                );
		}
		public virtual void RegisterZlecenia(FieldStack reflect)
		{
			reflect.Register("Zlecenia", "SMPK", typeof(bool),
			                 delegate() { return Zlecenia.Tak_Nie_P; },
			                 delegate(object val) { Zlecenia.Tak_Nie_P = (bool)val; },
			                 delegate(object val) { Zlecenia.field_Tak_Nie_P = (bool)val; },
			                 delegate() { return Zlecenia.isDirty_Tak_Nie_P; }
			                );
		}
		
		/// <summary>
		/// Returns the fixed table name even while SetSource has pushed a different one.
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
		/// The column list matches the CREATE TABLE statement in CreateTable, so a column change
		/// has to be made in both places, and in Insert and Update.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> list = new List<SqlColumn>();
			list.Add(new SqlColumn("Rok", "int not null", "Rok"));
			list.Add(new SqlColumn("KontoMPK", "varchar(50) not null", "KontoMPK"));
			list.Add(new SqlColumn("NaMPK", "varchar(30) not null", "NaMPK"));
			list.Add(new SqlColumn("Pod", "bit not null", "Pod"));
			list.Add(new SqlColumn("Pom", "bit not null", "Pom"));
			list.Add(new SqlColumn("Poz", "bit not null", "Poz"));
			list.Add(new SqlColumn("Zlecenia", "bit not null", "Zlecenia"));
			return list;
		}
		
		/// <summary>
		/// True if any one of the seven field flags is set.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool res = false;
			res = res || Rok.isDirty_Rok;
			res = res || isDirty_KontoMPK;
			res = res || NaMPK.isDirty_nazwa_1;
			res = res || Pod.isDirty_Tak_Nie_P;
			res = res || Pom.isDirty_Tak_Nie_P;
			res = res || Poz.isDirty_Tak_Nie_P;
			res = res || Zlecenia.isDirty_Tak_Nie_P;
			return res;
		}
		
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok  = false;
			isDirty_KontoMPK = false;
			NaMPK.isDirty_nazwa_1  = false;
			Pod.isDirty_Tak_Nie_P  = false;
			Pom.isDirty_Tak_Nie_P  = false;
			Poz.isDirty_Tak_Nie_P  = false;
			Zlecenia.isDirty_Tak_Nie_P  = false;
		}
		
		/// <summary>
		/// Pushes a name that SourceName uses until the matching ResetSource call.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Pops the latest name; calling it with nothing pushed throws ArgumentOutOfRangeException.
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
		/// Uses whatever fields, filter and order were last set on this instance, or null for any
		/// that were never set.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}
		
		public virtual int KeyCount()
		{
			return 2;
		}
		
		/// <summary>
		/// Key 1 is the primary key. Key 2 orders by year and then by name. Any other number, such
		/// as 0 or 3, falls back to key 1.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1)
			{
				if(normalOrder) return "Rok, KontoMPK";
				else return "Rok DESC, KontoMPK DESC";
			}
			else if(keyNumber == 2)
			{
				if(normalOrder) return "Rok, NaMPK";
				else return "Rok DESC, NaMPK DESC";
			}
			else // first key if keyNumber is wrong
			{
				if(normalOrder) return "Rok, KontoMPK";
				else return "Rok DESC, KontoMPK DESC";
			}
		}
		
		/// <summary>
		/// Creates the table only if no table with the current source name exists, then adds the
		/// primary key only if the table has none yet.
		/// </summary>
		public virtual void CreateTable()
		{
			string serverSource = databaseName;
			DataEngine conn = new DataEngine(serverSource, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, KontoMPK varchar(50) not null, NaMPK varchar(30) not null, Pod bit not null, Pom bit not null, Poz bit not null, Zlecenia bit not null)");
			// The name is bound as the @TableName parameter, and the second statement below reuses
			// it on the same connection.
			conn.AddKnown("TableName", this.SourceName);
			
			conn.Execute();

			bool hasIdentity = true;
			// GetType returns the runtime type, so a field named identity declared by a subclass
			// also counts.
			System.Reflection.FieldInfo identityMember = GetType().GetField("identity",
			                                                          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			hasIdentity = identityMember != null;

			// With databaseName fixed to AmorSQL and KeyCount returning 2, only the identity-field
			// check decides whether the key is added.
			if(!hasIdentity && databaseName != "INFRA_ROB")
			if(this.KeyCount() > 0)
			{
				// The clustered key covers GetKey(1, true), that is Rok and KontoMPK.
				conn.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + this.SourceName + " primary key clustered (" + this.GetKey(1, true) + ")");
				conn.Execute();
			}
		}
		
		/// <summary>
		/// Returns true when either key part is missing, meaning the object is not tied to a stored
		/// row.
		/// </summary>
		public virtual bool HasIdentity()
		{return identityRok == null || identityKontoMPK == null;}
		
		/// <summary>
		/// A freshly constructed or ResetIdentity-cleared object is inserted, and one loaded
		/// through ReadIdentity or already written is updated.
		/// </summary>
		public virtual void Write()
		{
			if(HasIdentity())
				Insert();
			else
				Update();
		}
		
		/// <summary>
		/// Every column is sent whatever its dirty flag, and the flags are left as they were.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine conn = new DataEngine(databaseName, "INSERT INTO " + this.SQLSafeSourceName + " (Rok, KontoMPK, NaMPK, Pod, Pom, Poz, Zlecenia) VALUES (@Rok, @KontoMPK, @NaMPK, @Pod, @Pom, @Poz, @Zlecenia); SELECT SCOPE_IDENTITY();");
			conn.AddKnown("Rok", Rok.Rok);
			conn.AddKnown("KontoMPK", Storage.StringToDbString(KontoMPK));
			conn.AddKnown("NaMPK", Storage.StringToDbString(NaMPK.nazwa_1));
			conn.AddKnown("Pod", Storage.BooleanToDbBit(Pod.Tak_Nie_P));
			conn.AddKnown("Pom", Storage.BooleanToDbBit(Pom.Tak_Nie_P));
			conn.AddKnown("Poz", Storage.BooleanToDbBit(Poz.Tak_Nie_P));
			conn.AddKnown("Zlecenia", Storage.BooleanToDbBit(Zlecenia.Tak_Nie_P));
			conn.InitSource();
			// From here on HasIdentity is false, so a second Write becomes an Update keyed on the
			// values just inserted.
			UpdateIdentity();
		}
		
		public virtual void Update()
		{
			DataEngine conn = new DataEngine(databaseName);
			// Without a full stored key there is no row to match, so nothing is sent.
			if(!identityRok.HasValue || identityKontoMPK == null) return;
			
			// SET clauses are added only for dirty fields, comma-separated after the first. For
			// example, if NaMPK and Pod are dirty, it becomes "NaMPK=@NaMPK, Pod=@Pod".
			StringBuilder setStatement = new StringBuilder();
			if(Rok.isDirty_Rok)
			{
				object val = Rok.Rok;
				conn.AddKnown("Rok", val);
				if(setStatement.Length > 0)
					setStatement.Append(", ");
				setStatement.Append("Rok=@Rok");
				// Keeps the bound row view in step with the database so a grid showing it reflects
				// the change without reloading.
				if(dataRowView != null) dataRowView["Rok"] = val;
			}
			if(isDirty_KontoMPK)
			{
				object val = Storage.StringToDbString(KontoMPK);
				conn.AddKnown("KontoMPK", val);
				if(setStatement.Length > 0)
					setStatement.Append(", ");
				setStatement.Append("KontoMPK=@KontoMPK");
				if(dataRowView != null) dataRowView["KontoMPK"] = val;
			}
			if(NaMPK.isDirty_nazwa_1)
			{
				object val = Storage.StringToDbString(NaMPK.nazwa_1);
				conn.AddKnown("NaMPK", val);
				if(setStatement.Length > 0)
					setStatement.Append(", ");
				setStatement.Append("NaMPK=@NaMPK");
				if(dataRowView != null) dataRowView["NaMPK"] = val;
			}
			if(Pod.isDirty_Tak_Nie_P)
			{
				object val = Storage.BooleanToDbBit(Pod.Tak_Nie_P);
				conn.AddKnown("Pod", val);
				if(setStatement.Length > 0)
					setStatement.Append(", ");
				setStatement.Append("Pod=@Pod");
				if(dataRowView != null) dataRowView["Pod"] = val;
			}
			if(Pom.isDirty_Tak_Nie_P)
			{
				object val = Storage.BooleanToDbBit(Pom.Tak_Nie_P);
				conn.AddKnown("Pom", val);
				if(setStatement.Length > 0)
					setStatement.Append(", ");
				setStatement.Append("Pom=@Pom");
				if(dataRowView != null) dataRowView["Pom"] = val;
			}
			if(Poz.isDirty_Tak_Nie_P)
			{
				object val = Storage.BooleanToDbBit(Poz.Tak_Nie_P);
				conn.AddKnown("Poz", val);
				if(setStatement.Length > 0)
					setStatement.Append(", ");
				setStatement.Append("Poz=@Poz");
				if(dataRowView != null) dataRowView["Poz"] = val;
			}
			if(Zlecenia.isDirty_Tak_Nie_P)
			{
				object val = Storage.BooleanToDbBit(Zlecenia.Tak_Nie_P);
				conn.AddKnown("Zlecenia", val);
				if(setStatement.Length > 0)
					setStatement.Append(", ");
				setStatement.Append("Zlecenia=@Zlecenia");
				if(dataRowView != null) dataRowView["Zlecenia"] = val;
			}
			
			// If no field is dirty, no statement runs and the stored key is unchanged. Dirty flags
			// are not cleared here; ResetDirty does that.
			if(setStatement.Length > 0)
			{
				conn.AddKnown("KeyRok", identityRok.Value);
				conn.AddKnown("KeyKontoMPK", Storage.StringToDbString(identityKontoMPK));
				// The WHERE clause uses the stored key, not the current values, so an update that
				// changes Rok or KontoMPK still finds the original row.
				conn.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setStatement + " WHERE Rok=@KeyRok AND KontoMPK=@KeyKontoMPK");
				conn.Execute();
				UpdateIdentity();
			}
		}
		
		public virtual void Delete()
		{
			DataEngine conn = new DataEngine(databaseName);
			
			// Reading Value throws InvalidOperationException when no key has been stored by
			// ReadIdentity, Insert or Update.
			conn.AddKnown("KeyRok", identityRok.Value);
			conn.AddKnown("KeyKontoMPK", Storage.StringToDbString(identityKontoMPK));
			conn.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND KontoMPK=@KeyKontoMPK");
			conn.Execute();
		}
	}
}
