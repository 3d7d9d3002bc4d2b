/*
 * Maps rows of a six-column SQL table onto one value container per column and writes them back. A
 * row is loaded from a DataRowView by ReadIdentity, which records its Nr and keeps the view, and
 * by the per-column Read methods. Callers then change container values and call Write, which
 * inserts when no Nr has been recorded and otherwise updates only the dirty columns, copying them
 * back into the kept view. Every statement targets SourceName, which reads a static name stack
 * shared by all instances, so SetSource and ResetSource calls must pair up around the work they
 * redirect.
 */
namespace RalsaDex {

    using System;

    //#AutoCode
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using System.Text;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;

    public class TableBazy : ISqlTable {

		//Data Containers

		private DataNr_kolejny data_Nr = new DataNr_kolejny();
		/// <summary>
		/// Nr, Keya, OknoWbrowse, OknoH and FormWexport share one int container type, and only
		/// DESCa uses the string container; the Read, Prepare, Register, Insert and Update code
		/// follows the same split.
		/// </summary>
		private DataTresc data_DESCa = new DataTresc();
		private DataNr_kolejny data_Keya = new DataNr_kolejny();
		private DataNr_kolejny data_OknoWbrowse = new DataNr_kolejny();
		private DataNr_kolejny data_OknoH = new DataNr_kolejny();
		private DataNr_kolejny data_FormWexport = new DataNr_kolejny();

		//Where Filter
		private string whereFilter;

		//Constructor
		public TableBazy() { }

		//DB and Source names
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "impbazy";
		/// <summary>
		/// Static, so a name pushed by SetSource redirects every instance of this class until it is
		/// popped, not just the instance that pushed it.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		//Identity variables
		private string fields;
		private string order;
		/// <summary>
		/// Kept by ReadIdentity so that Update can copy written values back into the same row view;
		/// null after ResetIdentity or when no row was read.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// Nr of the row this instance stands for, or null when it has none; Write chooses Insert
		/// or Update from this, and Update and Delete use it in their WHERE clauses.
		/// </summary>
		private int? identityNr;

		//DB and Source name Accessors

        private string SourceName {
			get {
				// Temporary names pushed by SetSource take priority over the fixed table name. The
				// last one pushed is the one used while any remain.
				if (tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				} else {
					return origSourceName;
				}
			}
		}
        private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
        /// <summary>
        /// Single quotes are doubled so the name can sit inside a quoted SQL string literal, as
        /// CreateTable's INFORMATION_SCHEMA checks need; for example o'x becomes o''x.
        /// </summary>
        private string SQLLiteralSourceName {
			get {
				string name = SourceName;
				return name == null ? null : name.Replace("'", "''");
			}
		}

		//Containers Accessor

		public virtual DataNr_kolejny Nr {
			get {
				return this.data_Nr;
			}
		}
		public virtual DataTresc DESCa {
			get {
				return this.data_DESCa;
			}
		}
		public virtual DataNr_kolejny Keya {
			get {
				return this.data_Keya;
			}
		}
		public virtual DataNr_kolejny OknoWbrowse {
			get {
				return this.data_OknoWbrowse;
			}
		}
		public virtual DataNr_kolejny OknoH {
			get {
				return this.data_OknoH;
			}
		}
		public virtual DataNr_kolejny FormWexport {
			get {
				return this.data_FormWexport;
			}
		}

		//Identity Methods

		public virtual void ResetIdentity() {
			dataRowView = null;
			identityNr = null;
		}
		/// <summary>
		/// Records the row's Nr as the key for later Update and Delete calls, and keeps the view
		/// for Update to write into; it does not fill the containers, which the Read methods do.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			this.identityNr = Storage.DbIntegerToInt(dataRowView["Nr"]);

		}
		private void UpdateIdentity() {
			// Takes the key from field_Nr_kolejny of the Nr container, so after an insert or a
			// changed Nr the next Write updates the row by its current Nr.
			this.identityNr = Nr.field_Nr_kolejny;

		}

		//Read and prepare Members

        public virtual void ReadNr(DataRowView dataRowView) {
            // Each Read method copies one column of the row view into its container through a
            // Storage conversion.
            Nr.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["Nr"]);
        }
        public virtual void ReadDESCa(DataRowView dataRowView) {
            DESCa.Tresc = Storage.DbStringToString(dataRowView["DESCa"]);
        }
        public virtual void ReadKeya(DataRowView dataRowView) {
            Keya.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["Keya"]);
        }
        public virtual void ReadOknoWbrowse(DataRowView dataRowView) {
            OknoWbrowse.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["OknoWbrowse"]);
        }
        public virtual void ReadOknoH(DataRowView dataRowView) {
            OknoH.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["OknoH"]);
        }
        public virtual void ReadFormWexport(DataRowView dataRowView) {
            FormWexport.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["FormWexport"]);
        }

        /// <summary>
        /// The decimal-to-int cast truncates toward zero, so 3.7 gives 3 and -2.9 gives -2, and a
        /// value outside the int range throws OverflowException; the other numeric Prepare methods
        /// behave the same.
        /// </summary>
        public virtual object PrepareNr(decimal val) {
            return (int)(val);
        }
        public virtual object PrepareNr(object val) {
            if (val == null) return null;
			// A null argument yields null; any other value goes through Storage.NumberToDecimal
			// and then the decimal overload.
			return PrepareNr(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareDESCa(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareDESCa(object val) {
            if (val == null) return null;
			// Non-null input must be a string, or the cast throws InvalidCastException.
			return PrepareDESCa((string)val);
        }
        public virtual object PrepareKeya(decimal val) {
            return (int)(val);
        }
        public virtual object PrepareKeya(object val) {
            if (val == null) return null;
			return PrepareKeya(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareOknoWbrowse(decimal val) {
            return (int)(val);
        }
        public virtual object PrepareOknoWbrowse(object val) {
            if (val == null) return null;
			return PrepareOknoWbrowse(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareOknoH(decimal val) {
            return (int)(val);
        }
        public virtual object PrepareOknoH(object val) {
            if (val == null) return null;
			return PrepareOknoH(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareFormWexport(decimal val) {
            return (int)(val);
        }
        public virtual object PrepareFormWexport(object val) {
            if (val == null) return null;
			return PrepareFormWexport(Storage.NumberToDecimal(val));
        }

        //Register Variables in Reflection

        public virtual void RegisterNr(FieldStack reflect) {
            // The four delegates are, in order, a getter, a setter through the Nr_kolejny
            // property, a setter that assigns field_Nr_kolejny directly, and a dirty check. The
            // casts unbox, so the object passed must be a boxed int; a boxed long or decimal
            // throws InvalidCastException.
            reflect.Register("Nr", "Bazy", typeof(int), delegate() {
                return Nr.Nr_kolejny;
            }, delegate(object val) {
                Nr.Nr_kolejny = (int)val;
            }, delegate(object val) {
                Nr.field_Nr_kolejny = (int)val;
            }, delegate() {
                return Nr.isDirty_Nr_kolejny;
            });
        }
        public virtual void RegisterDESCa(FieldStack reflect) {
            reflect.Register("DESCa", "Bazy", typeof(string), delegate() {
                return DESCa.Tresc;
            }, delegate(object val) {
                DESCa.Tresc = (string)val;
            }, delegate(object val) {
                DESCa.field_Tresc = (string)val;
            }, delegate() {
                return DESCa.isDirty_Tresc;
            });
        }
        public virtual void RegisterKeya(FieldStack reflect) {
            reflect.Register("Keya", "Bazy", typeof(int), delegate() {
                return Keya.Nr_kolejny;
            }, delegate(object val) {
                Keya.Nr_kolejny = (int)val;
            }, delegate(object val) {
                Keya.field_Nr_kolejny = (int)val;
            }, delegate() {
                return Keya.isDirty_Nr_kolejny;
            });
        }
        public virtual void RegisterOknoWbrowse(FieldStack reflect) {
            reflect.Register("OknoWbrowse", "Bazy", typeof(int), delegate() {
                return OknoWbrowse.Nr_kolejny;
            }, delegate(object val) {
                OknoWbrowse.Nr_kolejny = (int)val;
            }, delegate(object val) {
                OknoWbrowse.field_Nr_kolejny = (int)val;
            }, delegate() {
                return OknoWbrowse.isDirty_Nr_kolejny;
            });
        }
        public virtual void RegisterOknoH(FieldStack reflect) {
            reflect.Register("OknoH", "Bazy", typeof(int), delegate() {
                return OknoH.Nr_kolejny;
            }, delegate(object val) {
                OknoH.Nr_kolejny = (int)val;
            }, delegate(object val) {
                OknoH.field_Nr_kolejny = (int)val;
            }, delegate() {
                return OknoH.isDirty_Nr_kolejny;
            });
        }
        public virtual void RegisterFormWexport(FieldStack reflect) {
            reflect.Register("FormWexport", "Bazy", typeof(int), delegate() {
                return FormWexport.Nr_kolejny;
            }, delegate(object val) {
                FormWexport.Nr_kolejny = (int)val;
            }, delegate(object val) {
                FormWexport.field_Nr_kolejny = (int)val;
            }, delegate() {
                return FormWexport.isDirty_Nr_kolejny;
            });
        }

        //Source Interface

		public virtual string GetName() {
			// Returns the fixed table name even while a temporary source name is pushed.
			return origSourceName;
		}
		public virtual string GetDatabase() {
			return databaseName;
		}
        /// <summary>
        /// These definitions repeat the column list in CreateTable's CREATE TABLE statement, so a
        /// change to either needs the same change in the other.
        /// </summary>
        public virtual List<SqlColumn> GetStructure() {
            List<SqlColumn> cols = new List<SqlColumn>();
					cols.Add(new SqlColumn("Nr", "int not null", "Nr"));
					cols.Add(new SqlColumn("DESCa", "varchar(30) not null", "DESCa"));
					cols.Add(new SqlColumn("Keya", "int not null", "Keya"));
					cols.Add(new SqlColumn("OknoWbrowse", "int not null", "OknoWbrowse"));
					cols.Add(new SqlColumn("OknoH", "int not null", "OknoH"));
					cols.Add(new SqlColumn("FormWexport", "int not null", "FormWexport"));
			return cols;
        }
        /// <summary>
        /// Short-circuits, so the flags after the first one that is set are not read.
        /// </summary>
        public virtual bool IsDirty() {
            bool dirty = false;
			dirty = dirty || Nr.isDirty_Nr_kolejny;
			dirty = dirty || DESCa.isDirty_Tresc;
			dirty = dirty || Keya.isDirty_Nr_kolejny;
			dirty = dirty || OknoWbrowse.isDirty_Nr_kolejny;
			dirty = dirty || OknoH.isDirty_Nr_kolejny;
			dirty = dirty || FormWexport.isDirty_Nr_kolejny;
            return dirty;
        }
		public virtual void ResetDirty() {
			Nr.isDirty_Nr_kolejny = false;
			DESCa.isDirty_Tresc = false;
			Keya.isDirty_Nr_kolejny = false;
			OknoWbrowse.isDirty_Nr_kolejny = false;
			OknoH.isDirty_Nr_kolejny = false;
			FormWexport.isDirty_Nr_kolejny = false;
		}

		public static void SetSource(string source) {
			TableBazy.tempSourceName.Add(source);
		}
		public static void ResetSource() {
			// With no name pushed this calls RemoveAt(-1), which throws
			// ArgumentOutOfRangeException.
			TableBazy.tempSourceName.RemoveAt(TableBazy.tempSourceName.Count - 1);
		}

		//Source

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
		/// Fields, filter and order are whatever the Set methods last stored on this instance,
		/// while the table name comes from the shared source stack at the time of this call.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine dbase = new DataEngine(
				databaseName,
				fields,
				SQLSafeSourceName,
				whereFilter,
				order
			);
			return dbase;
		}

		//KeyCount

		public virtual int KeyCount() {
			return 1;
		}
		/// <summary>
		/// Any keyNumber, including ones other than 1, yields the Nr key, ascending or with DESC.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
            switch (keyNumber) {
                case 1:
                    if(normalOrder)
                        return "Nr";
                    else
                        return "Nr DESC";
            }
            if(normalOrder)
                return "Nr";
            else
                return "Nr DESC";
        }

        //Write methods

        public virtual void CreateTable() {
			//Create the Storage
			DataEngine dbase = new DataEngine(databaseName,
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES"
				+ " WHERE TABLE_NAME='" + SQLLiteralSourceName + "')"
				+" CREATE TABLE " + SQLSafeSourceName + " ("
				+ "Nr int not null, DESCa varchar(30) not null, Keya int not null, OknoWbrowse int not null, OknoH int not null, FormWexport int not null"+")"
			);
			// The IF NOT EXISTS guard makes this statement do nothing when the table already
			// exists, so CreateTable can be run again.
			dbase.Execute();
			//Create the Primary Key
			bool hasIdentity = true;
			// The lookup is on the runtime type, so it finds a field named identity only if it is
			// declared on this class or a subclass; this class declares none, as its key field is
			// identityNr.
			FieldInfo fieldInfo = this.GetType().GetField("identity",
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic
			);
			hasIdentity = fieldInfo != null;
			// With databaseName set to AmorSQL and KeyCount returning 1, only the identity field
			// lookup decides whether the key is added. The EXISTS guard on the constraint type
			// skips the statement when the table already has any primary key.
			if (!hasIdentity && databaseName != "INFRA_ROB" && this.KeyCount() > 0) {
				dbase.SetSQL(
				"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS"
					+ " where TABLE_NAME='" + SQLLiteralSourceName + "'"
					+ " and CONSTRAINT_TYPE='PRIMARY KEY')"
					+ " alter table " + SQLSafeSourceName 
					+ " add constraint PK_" + SourceName
					+ " primary key clustered ("+GetKey(1, true)+")"
				);
				dbase.Execute();
			}
		}	

		//Methods for reading/writing

		public virtual bool HasIdentity() {
			// True means no Nr has been recorded, which is the case in which Write inserts.
			return identityNr == null;
		}
		public virtual void Write() {
			if (HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}
		public virtual void Insert() {
			DataEngine dbase;
			// The batch ends with SELECT SCOPE_IDENTITY(), and InitSource below runs it; the key
			// kept afterwards comes from the Nr container, not from that query's result.
			dbase = new DataEngine(
				databaseName,
                "INSERT INTO "+SQLSafeSourceName + " (Nr, DESCa, Keya, OknoWbrowse, OknoH, FormWexport) VALUES (@Nr, @DESCa, @Keya, @OknoWbrowse, @OknoH, @FormWexport"+"); SELECT SCOPE_IDENTITY();"
			);
			dbase.AddKnown("Nr", Nr.Nr_kolejny);
			dbase.AddKnown("DESCa", Storage.StringToDbString(DESCa.Tresc));
			dbase.AddKnown("Keya", Keya.Nr_kolejny);
			dbase.AddKnown("OknoWbrowse", OknoWbrowse.Nr_kolejny);
			dbase.AddKnown("OknoH", OknoH.Nr_kolejny);
			dbase.AddKnown("FormWexport", FormWexport.Nr_kolejny);
			dbase.InitSource();
			// Records the inserted Nr, so a following Write on this instance goes to Update. The
			// kept row view is left as it was, and dirty flags are not cleared here.
			UpdateIdentity();
		}
		public virtual void Update() {
			DataEngine dbase;
			dbase = new DataEngine(databaseName);
			// Without a recorded Nr there is no row to address, so nothing is sent.
			if (identityNr == null)
				return;
			// Collects one assignment per dirty column, adding a comma only once the builder is
			// non-empty; dirty DESCa and OknoH give "DESCa=@DESCa, OknoH=@OknoH".
			StringBuilder updateStr = new StringBuilder();
			if (Nr.isDirty_Nr_kolejny) {
				object val = Nr.Nr_kolejny;
				dbase.AddKnown("Nr", val);
				if (updateStr.Length > 0)
					updateStr.Append(", ");
				updateStr.Append("Nr=@Nr");
				if (dataRowView != null)
					dataRowView["Nr"] = val;
			}
			if (DESCa.isDirty_Tresc) {
				object val = Storage.StringToDbString(DESCa.Tresc);
				dbase.AddKnown("DESCa", val);
				if (updateStr.Length > 0)
					updateStr.Append(", ");
				updateStr.Append("DESCa=@DESCa");
				if (dataRowView != null)
					dataRowView["DESCa"] = val;
			}
			if (Keya.isDirty_Nr_kolejny) {
				object val = Keya.Nr_kolejny;
				dbase.AddKnown("Keya", val);
				if (updateStr.Length > 0)
					updateStr.Append(", ");
				updateStr.Append("Keya=@Keya");
				if (dataRowView != null)
					dataRowView["Keya"] = val;
			}
			if (OknoWbrowse.isDirty_Nr_kolejny) {
				object val = OknoWbrowse.Nr_kolejny;
				dbase.AddKnown("OknoWbrowse", val);
				if (updateStr.Length > 0)
					updateStr.Append(", ");
				updateStr.Append("OknoWbrowse=@OknoWbrowse");
				if (dataRowView != null)
					dataRowView["OknoWbrowse"] = val;
			}
			if (OknoH.isDirty_Nr_kolejny) {
				object val = OknoH.Nr_kolejny;
				dbase.AddKnown("OknoH", val);
				if (updateStr.Length > 0)
					updateStr.Append(", ");
				updateStr.Append("OknoH=@OknoH");
				if (dataRowView != null)
					dataRowView["OknoH"] = val;
			}
			if (FormWexport.isDirty_Nr_kolejny) {
				object val = FormWexport.Nr_kolejny;
				dbase.AddKnown("FormWexport", val);
				if (updateStr.Length > 0)
					updateStr.Append(", ");
				updateStr.Append("FormWexport=@FormWexport");
				if (dataRowView != null)
					dataRowView["FormWexport"] = val;
			}
			// When no container is dirty no statement runs. Dirty flags stay set either way, and
			// ResetDirty clears them.
			if (updateStr.Length > 0) {
				// identityNr still holds the Nr the row had before this update; it is refreshed
				// after the statement runs.
				dbase.AddKnown("KeyNr", (int)identityNr);
				dbase.SetSQL("UPDATE "+SQLSafeSourceName
					+" SET "+updateStr+" WHERE Nr=@KeyNr");
				dbase.Execute();
				// Only a changed Nr alters the row's key, so only then is identityNr refreshed to
				// the new value.
				if (Nr.isDirty_Nr_kolejny)
					UpdateIdentity();
			}
		}
		public virtual void Delete() {
			DataEngine dbase;
			dbase = new DataEngine(databaseName);
			// Casting a null identityNr throws InvalidOperationException, so a row must have been
			// read or inserted first; identityNr and the kept view are left as they are after the
			// delete.
			dbase.AddKnown("KeyNr", (int)identityNr);
			dbase.SetSQL("DELETE FROM "+SQLSafeSourceName
				+" WHERE Nr=@KeyNr");
			dbase.Execute();	
        }
    }
}
