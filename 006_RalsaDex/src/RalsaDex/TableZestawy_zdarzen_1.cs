/*
 * Maps rows of the INFRA table "zestzd" (or a table name pushed through SetSource) to an object
 * with nine value columns plus an id_num identity. A row is loaded by calling ReadIdentity and the
 * Read* methods on a DataRowView. Edits go through property setters that set per-column dirty
 * flags and raise update events. Write then inserts the whole row when no identity is held, or
 * updates only the dirty columns and copies them back into the bound DataRowView. Register*
 * methods expose each column by name to a FieldStack, and the table name used in SQL is shared by
 * every instance through a static list.
 */
namespace RalsaDex
{
	/// <summary>
	/// Rok, Mies and MPK1–MPK3 live in separate Data* objects that carry their own field and dirty
	/// flag. GrZdarz and Zdarz are also Data* objects. Only Zestaw and Klucz keep their value and
	/// dirty flag directly in this class.
	/// </summary>
	public class TableZestawy_zdarzen_1 : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Created once per instance, and the getter always hands back this same object. Callers
		/// therefore change its value in place, and IsDirty, ResetDirty and Update read and clear
		/// its flag here.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}

		private DataMiesiac data_Mies = new DataMiesiac();
		public virtual DataMiesiac Mies
		{
			get
			{
				return data_Mies;
			}
		}

		private DataKonto_synt_ data_MPK1 = new DataKonto_synt_();
		public virtual DataKonto_synt_ MPK1
		{
			get
			{
				return data_MPK1;
			}
		}

		private DataKonto_subs_ data_MPK2 = new DataKonto_subs_();
		public virtual DataKonto_subs_ MPK2
		{
			get
			{
				return data_MPK2;
			}
		}

		private DataKonto_anal_ data_MPK3 = new DataKonto_anal_();
		public virtual DataKonto_anal_ MPK3
		{
			get
			{
				return data_MPK3;
			}
		}

		/// <summary>
		/// One mask serves both directions in Zestaw_String: formatting for display and parsing on
		/// input.
		/// </summary>
		private const string format_Zestaw = "##########";
		public virtual string FormatZestaw
		{
			get
			{
				return format_Zestaw;
			}
		}

		/// <summary>
		/// Public so the raw setter registered in RegisterZestaw can write it directly. That path
		/// skips the dirty flag and the update event.
		/// </summary>
		public long field_Zestaw;
		public bool isDirty_Zestaw;
		public virtual long Zestaw
		{
			get
			{
				return field_Zestaw;
			}
			set
			{
				// A change is recorded only when the value actually differs, so assigning the
				// current value leaves the dirty flag and the listeners untouched. Listeners
				// receive null as the EventArgs.
				if (field_Zestaw != value)
				{
					field_Zestaw = value;
					isDirty_Zestaw = true;
					if (eventUpdate_Zestaw != null)
						eventUpdate_Zestaw(this, null);
				}
			}
		}

		public virtual string Zestaw_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(Zestaw, format_Zestaw);
			}
			set
			{
				// Parsing goes through the Zestaw property, so the usual change check, dirty flag
				// and event apply to text input as well.
				Zestaw = KMPRuntime.Lang.Language.ValLong(value, format_Zestaw, null, 0);
			}
		}

		private DataSymb_GRZ data_GrZdarz = new DataSymb_GRZ();
		public virtual DataSymb_GRZ GrZdarz
		{
			get
			{
				return data_GrZdarz;
			}
		}

		private DataSYMB_Zdarzenia data_Zdarz = new DataSYMB_Zdarzenia();
		public virtual DataSYMB_Zdarzenia Zdarz
		{
			get
			{
				return data_Zdarz;
			}
		}

		private const string format_Klucz = "XXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Starts as the ZeroStr of an empty string under the 18-character mask; GetStructure
		/// declares Klucz as varchar(18).
		/// </summary>
		public string field_Klucz = KMPRuntime.Lang.Language.ZeroStr("", format_Klucz);
		public bool isDirty_Klucz;
		public virtual string FormatKlucz
		{
			get
			{
				return format_Klucz;
			}
		}

		public virtual string Klucz
		{
			get
			{
				return field_Klucz;
			}
			set
			{
				// The incoming value is normalised with ZeroStr before the comparison. Input that
				// normalises to the stored text therefore counts as no change and does not mark
				// the field dirty.
				if (field_Klucz != KMPRuntime.Lang.Language.ZeroStr(value, format_Klucz))
				{
					field_Klucz = KMPRuntime.Lang.Language.ZeroStr(value, format_Klucz);
					isDirty_Klucz = true;
					if (eventUpdate_Klucz != null)
						eventUpdate_Klucz(this, null);
				}
			}
		}

		private static string databaseName = "INFRA";
		private static string origSourceName = "zestzd";
		/// <summary>
		/// Static, so a name pushed here applies to every instance of this class until it is
		/// popped.
		/// </summary>
		private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
		/// <summary>
		/// The newest source pushed by SetSource is the last list element, and this reads that
		/// element. With no pushed source, the original table name is used.
		/// </summary>
		private string SourceName
		{
			get
			{
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				else
					return origSourceName;
			}
		}

		private string SQLSafeSourceName
		{
			get
			{
				// Every SQL statement built from the current source name uses this escaped form,
				// never the raw name.
				return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
			}
		}

		public event System.EventHandler eventUpdate_Zestaw;
		public event System.EventHandler eventUpdate_Klucz;
		/// <summary>
		/// With identity back at 0 and no bound row, the next Write takes the Insert path.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identity = 0;
		}

		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			// Column 0 is expected to hold the id_num identity as a boxed int. The cast throws
			// InvalidCastException for any other type, including DBNull.
			this.identity = (int)dataRowView[0];
		}

		/// <summary>
		/// Each Read* method copies one column, chosen by name, through a Storage conversion helper
		/// into the matching property.
		/// </summary>
		public virtual void ReadRok(System.Data.DataRowView dataRowView)
		{
			Rok.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadMies(System.Data.DataRowView dataRowView)
		{
			Mies.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Mies"]);
		}

		public virtual void ReadMPK1(System.Data.DataRowView dataRowView)
		{
			MPK1.Konto_synt_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MPK1"]);
		}

		public virtual void ReadMPK2(System.Data.DataRowView dataRowView)
		{
			MPK2.Konto_subs_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MPK2"]);
		}

		public virtual void ReadMPK3(System.Data.DataRowView dataRowView)
		{
			MPK3.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MPK3"]);
		}

		public virtual void ReadZestaw(System.Data.DataRowView dataRowView)
		{
			// Assigning through the property means that loading a value different from the current
			// one marks Zestaw dirty and raises its event. ResetDirty is needed afterwards for
			// Update to see a clean state.
			Zestaw = KMPRuntime.Database.Storage.DbIntegerToLong(dataRowView["Zestaw"]);
		}

		public virtual void ReadGrZdarz(System.Data.DataRowView dataRowView)
		{
			GrZdarz.Symb_GRZ = KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrZdarz"]);
		}

		public virtual void ReadZdarz(System.Data.DataRowView dataRowView)
		{
			Zdarz.SYMB_Zdarzenia = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Zdarz"]);
		}

		public virtual void ReadKlucz(System.Data.DataRowView dataRowView)
		{
			Klucz = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Klucz"]);
		}

		/// <summary>
		/// The explicit decimal-to-int conversion truncates toward zero, for example 2023.9m
		/// becomes 2023. Values outside the int range throw OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (object)(int)val;
		}

		/// <summary>
		/// A null input stays null. Any other value is first turned into a decimal by
		/// NumberToDecimal and then truncated by the decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null)
				return null;
			return PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMies(decimal val)
		{
			return (object)(int)val;
		}

		public virtual object PrepareMies(object val)
		{
			if (val == null)
				return null;
			return PrepareMies(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMPK1(decimal val)
		{
			return (object)(int)val;
		}

		public virtual object PrepareMPK1(object val)
		{
			if (val == null)
				return null;
			return PrepareMPK1(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMPK2(decimal val)
		{
			return (object)(int)val;
		}

		public virtual object PrepareMPK2(object val)
		{
			if (val == null)
				return null;
			return PrepareMPK2(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMPK3(decimal val)
		{
			return (object)(int)val;
		}

		public virtual object PrepareMPK3(object val)
		{
			if (val == null)
				return null;
			return PrepareMPK3(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareZestaw(decimal val)
		{
			// Same truncating conversion as the int columns, but to long, matching the bigint
			// Zestaw column.
			return (object)(long)val;
		}

		public virtual object PrepareZestaw(object val)
		{
			if (val == null)
				return null;
			return PrepareZestaw(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareGrZdarz(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareGrZdarz(object val)
		{
			if (val == null)
				return null;
			// The cast throws InvalidCastException when val is not a string; only null is passed
			// through unchanged.
			return PrepareGrZdarz((string)val);
		}

		public virtual object PrepareZdarz(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareZdarz(object val)
		{
			if (val == null)
				return null;
			return PrepareZdarz((string)val);
		}

		public virtual object PrepareKlucz(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareKlucz(object val)
		{
			if (val == null)
				return null;
			return PrepareKlucz((string)val);
		}

		public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect)
		{
			// Registers, in this order: the column name, the table caption, the value type, a
			// getter, a setter that goes through the property (dirty flag and event), a raw setter
			// that writes the backing field without marking it dirty, and a dirty probe.
			reflect.Register("Rok", "Zestawy zdarzen", typeof(int), delegate
			{
				return Rok.Rok;
			}, delegate(object val)
			{
				Rok.Rok = (int)val;
			}, delegate(object val)
			{
				Rok.field_Rok = (int)val;
			}, delegate
			{
				return Rok.isDirty_Rok;
			});
		}

		public virtual void RegisterMies(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Mies", "Zestawy zdarzen", typeof(int), delegate
			{
				return Mies.Miesiac;
			}, delegate(object val)
			{
				Mies.Miesiac = (int)val;
			}, delegate(object val)
			{
				Mies.field_Miesiac = (int)val;
			}, delegate
			{
				return Mies.isDirty_Miesiac;
			});
		}

		public virtual void RegisterMPK1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("MPK1", "Zestawy zdarzen", typeof(int), delegate
			{
				return MPK1.Konto_synt_;
			}, delegate(object val)
			{
				MPK1.Konto_synt_ = (int)val;
			}, delegate(object val)
			{
				MPK1.field_Konto_synt_ = (int)val;
			}, delegate
			{
				return MPK1.isDirty_Konto_synt_;
			});
		}

		public virtual void RegisterMPK2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("MPK2", "Zestawy zdarzen", typeof(int), delegate
			{
				return MPK2.Konto_subs_;
			}, delegate(object val)
			{
				MPK2.Konto_subs_ = (int)val;
			}, delegate(object val)
			{
				MPK2.field_Konto_subs_ = (int)val;
			}, delegate
			{
				return MPK2.isDirty_Konto_subs_;
			});
		}

		public virtual void RegisterMPK3(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("MPK3", "Zestawy zdarzen", typeof(int), delegate
			{
				return MPK3.Konto_anal_;
			}, delegate(object val)
			{
				MPK3.Konto_anal_ = (int)val;
			}, delegate(object val)
			{
				MPK3.field_Konto_anal_ = (int)val;
			}, delegate
			{
				return MPK3.isDirty_Konto_anal_;
			});
		}

		public virtual void RegisterZestaw(KMPRuntime.Lang.FieldStack reflect)
		{
			// The setters unbox with (long), so callers must pass a boxed long; a boxed int throws
			// InvalidCastException.
			reflect.Register("Zestaw", "Zestawy zdarzen", typeof(long), delegate
			{
				return Zestaw;
			}, delegate(object val)
			{
				Zestaw = (long)val;
			}, delegate(object val)
			{
				field_Zestaw = (long)val;
			}, delegate
			{
				return isDirty_Zestaw;
			});
		}

		public virtual void RegisterGrZdarz(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("GrZdarz", "Zestawy zdarzen", typeof(string), delegate
			{
				return GrZdarz.Symb_GRZ;
			}, delegate(object val)
			{
				GrZdarz.Symb_GRZ = (string)val;
			}, delegate(object val)
			{
				GrZdarz.field_Symb_GRZ = (string)val;
			}, delegate
			{
				return GrZdarz.isDirty_Symb_GRZ;
			});
		}

		public virtual void RegisterZdarz(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Zdarz", "Zestawy zdarzen", typeof(string), delegate
			{
				return Zdarz.SYMB_Zdarzenia;
			}, delegate(object val)
			{
				Zdarz.SYMB_Zdarzenia = (string)val;
			}, delegate(object val)
			{
				Zdarz.field_SYMB_Zdarzenia = (string)val;
			}, delegate
			{
				return Zdarz.isDirty_SYMB_Zdarzenia;
			});
		}

		public virtual void RegisterKlucz(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Klucz", "Zestawy zdarzen", typeof(string), delegate
			{
				return Klucz;
			}, delegate(object val)
			{
				Klucz = (string)val;
			}, delegate(object val)
			{
				field_Klucz = (string)val;
			}, delegate
			{
				return isDirty_Klucz;
			});
		}

		public virtual string GetName()
		{
			// Always the original table name, even while a different source has been pushed with
			// SetSource.
			return origSourceName;
		}

		public virtual string GetDatabase()
		{
			return databaseName;
		}

		public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure()
		{
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> l_column = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
			// id_num is the only column listed without a third argument. The types match the
			// CREATE TABLE text in CreateTable, apart from the IDENTITY clause.
			l_column.Add(new KMPRuntime.Database.SqlColumn("id_num", "int not null"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("Rok", "int not null", "Rok"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("Mies", "int not null", "Mies"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("MPK1", "int not null", "MPK1"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("MPK2", "int not null", "MPK2"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("MPK3", "int not null", "MPK3"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("Zestaw", "bigint not null", "Zestaw"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("GrZdarz", "varchar(3) not null", "GrZdarz"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("Zdarz", "varchar(15) not null", "Zdarz"));
			l_column.Add(new KMPRuntime.Database.SqlColumn("Klucz", "varchar(18) not null", "Klucz"));
			return l_column;
		}

		public virtual bool IsDirty()
		{
			// The flags are combined with a short-circuit OR, so the result is true as soon as any
			// of the nine columns is dirty.
			bool ret = false;
			ret = ret || Rok.isDirty_Rok;
			ret = ret || Mies.isDirty_Miesiac;
			ret = ret || MPK1.isDirty_Konto_synt_;
			ret = ret || MPK2.isDirty_Konto_subs_;
			ret = ret || MPK3.isDirty_Konto_anal_;
			ret = ret || isDirty_Zestaw;
			ret = ret || GrZdarz.isDirty_Symb_GRZ;
			ret = ret || Zdarz.isDirty_SYMB_Zdarzenia;
			ret = ret || isDirty_Klucz;
			return ret;
		}

		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			Mies.isDirty_Miesiac = false;
			MPK1.isDirty_Konto_synt_ = false;
			MPK2.isDirty_Konto_subs_ = false;
			MPK3.isDirty_Konto_anal_ = false;
			isDirty_Zestaw = false;
			GrZdarz.isDirty_Symb_GRZ = false;
			Zdarz.isDirty_SYMB_Zdarzenia = false;
			isDirty_Klucz = false;
		}

		public static void SetSource(string source)
		{
			// Pushes a name that every instance then uses in SQL. Each call should be matched by
			// one ResetSource.
			tempSourceName.Add(source);
		}

		public static void ResetSource()
		{
			// Pops the newest pushed name, which makes the previous one (or the original) current
			// again. Calling it with nothing pushed makes RemoveAt(-1) throw
			// ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		private string whereFilter;
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		private string fields;
		private string order;
		private System.Data.DataRowView dataRowView;
		private int identity;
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
			// Takes the field list, where filter and order exactly as last stored by the Set*
			// methods; any of them left unset is passed along as null.
			KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}

		public virtual int KeyCount()
		{
			return 2;
		}

		/// <summary>
		/// Key 1 sorts by Zestaw, GrZdarz and Zdarz after the common prefix, while key 2 sorts by
		/// Klucz, Zestaw. Any keyNumber other than 2 returns the key 1 list. For example, GetKey(2,
		/// false) yields each key 2 column followed by DESC.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
					return "Rok, Mies, MPK1, MPK2, MPK3, Zestaw, GrZdarz, Zdarz";
				else
					return "Rok DESC, Mies DESC, MPK1 DESC, MPK2 DESC, MPK3 DESC, Zestaw DESC, GrZdarz DESC, Zdarz DESC";
			}
			else
			if (keyNumber == 2)
			{
				if (normalOrder)
					return "Rok, Mies, MPK1, MPK2, MPK3, Klucz, Zestaw";
				else
					return "Rok DESC, Mies DESC, MPK1 DESC, MPK2 DESC, MPK3 DESC, Klucz DESC, Zestaw DESC";
			}
			else
			{
				if (normalOrder)
					return "Rok, Mies, MPK1, MPK2, MPK3, Zestaw, GrZdarz, Zdarz";
				else
					return "Rok DESC, Mies DESC, MPK1 DESC, MPK2 DESC, MPK3 DESC, Zestaw DESC, GrZdarz DESC, Zdarz DESC";
			}
		}

		public virtual void CreateTable()
		{
			// The existence check compares TABLE_NAME against the raw source name with single
			// quotes doubled, while CREATE TABLE uses the escaped name. Because id_num is
			// IDENTITY(1,1), the first inserted row gets id 1.
			KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? "").Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Rok int not null, Mies int not null, MPK1 int not null, MPK2 int not null, MPK3 int not null, Zestaw bigint not null, GrZdarz varchar(3) not null, Zdarz varchar(15) not null, Klucz varchar(18) not null)");
			source.Execute();
		}

		public virtual bool HasIdentity()
		{
			// True when identity is 0, meaning no row has been read with ReadIdentity or inserted;
			// Write relies on this to choose Insert.
			return identity == 0;
		}

		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		public virtual void Insert()
		{
			// Sends all nine columns whether or not they are dirty. SCOPE_IDENTITY returns the new
			// id_num in the same batch.
			KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, MPK1, MPK2, MPK3, Zestaw, GrZdarz, Zdarz, Klucz) VALUES (@Rok, @Mies, @MPK1, @MPK2, @MPK3, @Zestaw, @GrZdarz, @Zdarz, @Klucz); SELECT SCOPE_IDENTITY();");
			source.AddKnown("Rok", Rok.Rok);
			source.AddKnown("Mies", Mies.Miesiac);
			source.AddKnown("MPK1", MPK1.Konto_synt_);
			source.AddKnown("MPK2", MPK2.Konto_subs_);
			source.AddKnown("MPK3", MPK3.Konto_anal_);
			source.AddKnown("Zestaw", Zestaw);
			source.AddKnown("GrZdarz", KMPRuntime.Database.Storage.StringToDbString(GrZdarz.Symb_GRZ));
			source.AddKnown("Zdarz", KMPRuntime.Database.Storage.StringToDbString(Zdarz.SYMB_Zdarzenia));
			source.AddKnown("Klucz", KMPRuntime.Database.Storage.StringToDbString(Klucz));
			source.InitSource();
			// Storing the new id means a later Write on this object goes to Update. The dirty
			// flags are not cleared here.
			identity = source.ReadIdentity();
		}

		public virtual void Update()
		{
			KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine(databaseName);
			System.Text.StringBuilder changes = new System.Text.StringBuilder();
			if (Rok.isDirty_Rok)
			{
				object val_Rok = Rok.Rok;
				source.AddKnown("Rok", val_Rok);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("Rok=@Rok");
				// Keeps the bound DataRowView in step with the database so a view built from it
				// shows the new value without being reloaded.
				if (dataRowView != null)
					dataRowView["Rok"] = val_Rok;
			}

			if (Mies.isDirty_Miesiac)
			{
				object val_Mies = Mies.Miesiac;
				source.AddKnown("Mies", val_Mies);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("Mies=@Mies");
				if (dataRowView != null)
					dataRowView["Mies"] = val_Mies;
			}

			if (MPK1.isDirty_Konto_synt_)
			{
				object val_MPK1 = MPK1.Konto_synt_;
				source.AddKnown("MPK1", val_MPK1);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("MPK1=@MPK1");
				if (dataRowView != null)
					dataRowView["MPK1"] = val_MPK1;
			}

			if (MPK2.isDirty_Konto_subs_)
			{
				object val_MPK2 = MPK2.Konto_subs_;
				source.AddKnown("MPK2", val_MPK2);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("MPK2=@MPK2");
				if (dataRowView != null)
					dataRowView["MPK2"] = val_MPK2;
			}

			if (MPK3.isDirty_Konto_anal_)
			{
				object val_MPK3 = MPK3.Konto_anal_;
				source.AddKnown("MPK3", val_MPK3);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("MPK3=@MPK3");
				if (dataRowView != null)
					dataRowView["MPK3"] = val_MPK3;
			}

			if (isDirty_Zestaw)
			{
				object val_Zestaw = Zestaw;
				source.AddKnown("Zestaw", val_Zestaw);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("Zestaw=@Zestaw");
				if (dataRowView != null)
					dataRowView["Zestaw"] = val_Zestaw;
			}

			if (GrZdarz.isDirty_Symb_GRZ)
			{
				object val_GrZdarz = KMPRuntime.Database.Storage.StringToDbString(GrZdarz.Symb_GRZ);
				source.AddKnown("GrZdarz", val_GrZdarz);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("GrZdarz=@GrZdarz");
				if (dataRowView != null)
					dataRowView["GrZdarz"] = val_GrZdarz;
			}

			if (Zdarz.isDirty_SYMB_Zdarzenia)
			{
				object val_Zdarz = KMPRuntime.Database.Storage.StringToDbString(Zdarz.SYMB_Zdarzenia);
				source.AddKnown("Zdarz", val_Zdarz);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("Zdarz=@Zdarz");
				if (dataRowView != null)
					dataRowView["Zdarz"] = val_Zdarz;
			}

			if (isDirty_Klucz)
			{
				object val_Klucz = KMPRuntime.Database.Storage.StringToDbString(Klucz);
				source.AddKnown("Klucz", val_Klucz);
				if (changes.Length > 0)
					changes.Append(", ");
				changes.Append("Klucz=@Klucz");
				if (dataRowView != null)
					dataRowView["Klucz"] = val_Klucz;
			}

			// When no column is dirty, no statement is sent at all. Dirty flags stay set after a
			// successful update until ResetDirty is called.
			if (changes.Length > 0)
			{
				source.Add("KeyIdentity", identity);
				source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + changes + " WHERE id_num=@KeyIdentity");
				source.Execute();
			}
		}

		public virtual void Delete()
		{
			KMPRuntime.Database.DataEngine source = new KMPRuntime.Database.DataEngine(databaseName);
			// Deletes by the stored identity only. The object keeps its identity and bound row
			// afterwards, so a following Write would try an Update of the deleted id.
			source.Add("KeyIdentity", identity);
			source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
			source.Execute();
		}

	}
} // End namespace RalsaDex
