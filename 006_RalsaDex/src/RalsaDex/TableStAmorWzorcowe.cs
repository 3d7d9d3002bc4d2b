/*
 * Maps one row of the w_stamor table in the AmorSQL database to seven typed value holders, and
 * writes changes back with parameterized SQL. Read methods load a row, and ReadIdentity remembers
 * its key (Rok, KRST, DSP). Write inserts when any remembered key part is null; otherwise it
 * updates only the dirty columns, finding the row by the remembered key. The table name comes from
 * a static stack shared by every instance, so SetSource and ResetSource must be paired around work
 * on another table. CreateTable, GetStructure and Insert each spell out the same seven columns.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public class TableStAmorWzorcowe : ISqlTable
	{
		/// <summary>
		/// Optional WHERE, column list and ORDER BY text that GetSource hands unchanged to
		/// DataEngine; each stays null until its setter is called.
		/// </summary>
		private	string whereFilter	= null;
		private	string	fields	= null;
		private	string	order	= null;

		/// <summary>
		/// Row view the record was read from; Update writes changed values back into it so the view
		/// matches the database.
		/// </summary>
		private	DataRowView	dataRowView	= null;
		/// <summary>
		/// Key values the stored row had when it was read or inserted. Update and Delete find the
		/// row by these, not by the current field values, so key columns can be changed in place.
		/// </summary>
		private	int?	identityRok	= null;
		private	int?	identityKRST	= null;
		private	string	identityDSP	= null;
		/// <summary>
		/// Top of the SetSource stack, or w_stamor when the stack is empty.
		/// </summary>
		private string SourceName
		{
			get
			{
				return tempSourceName.Count>0? tempSourceName[tempSourceName.Count-1]: origSourceName;
			}
		}

		/// <summary>
		/// Used wherever the name is spliced into SQL as an identifier.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		private	DataRok	data_Rok	= new DataRok();
		private	DataKRST	data_KRST	= new DataKRST();
		private	DataDSP	data_DSP	= new DataDSP();
		private	Data_Odsetek	data_StopaOdd	= new Data_Odsetek();
		private	Data_Odsetek	data_StopaDoo	= new Data_Odsetek();
		private	DataS_Wspolczynnik_podw_	data_WspPodwLin	= new DataS_Wspolczynnik_podw_();
		private	DataS_Wspolczynnik_podw_	data_WspPodwDeg	= new DataS_Wspolczynnik_podw_();

		public virtual DataRok Rok	{ get { return data_Rok; } }
		public virtual DataKRST KRST	{ get { return data_KRST; } }
		public virtual DataDSP DSP	{ get { return data_DSP; } }
		public virtual Data_Odsetek StopaOdd	{ get { return data_StopaOdd; } }
		public virtual Data_Odsetek StopaDoo	{ get { return data_StopaDoo; } }
		public virtual DataS_Wspolczynnik_podw_ WspPodwLin	{ get { return data_WspPodwLin; } }
		public virtual DataS_Wspolczynnik_podw_ WspPodwDeg	{ get { return data_WspPodwDeg; } }

		/// <summary>
		/// Clearing the remembered key makes the next Write insert instead of update.
		/// </summary>
		public virtual void ResetIdentity()	{ dataRowView	= null;
			identityRok	= null;
			identityKRST	= null;
			identityDSP	= null; }
		/// <summary>
		/// Call after loading a row so that Write, Update and Delete target that row.
		/// </summary>
		public virtual void ReadIdentity(DataRowView	dataRowView)	{ this.dataRowView	= dataRowView;
			identityRok	= Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityKRST	= Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityDSP	= Storage.DbStringToString(dataRowView["DSP"]); }
		/// <summary>
		/// Reads the key from the holders' backing fields; Insert calls it so the new row becomes
		/// the target of later writes.
		/// </summary>
		private void UpdateIdentity()	{ identityRok	= (int?)Rok.field_Rok;
			identityKRST	= (int?)KRST.field_KRST;
			identityDSP	= DSP.field_DSP; }

		/// <summary>
		/// Each Read method copies one column from the view, through the matching Storage
		/// conversion, into its holder's property.
		/// </summary>
		public virtual void ReadRok(DataRowView	dataRowView)	{ Rok.Rok	= Storage.DbIntegerToInt(dataRowView["Rok"]); }
		public virtual void ReadKRST(DataRowView	dataRowView)	{ KRST.KRST	= Storage.DbIntegerToInt(dataRowView["KRST"]); }
		public virtual void ReadDSP(DataRowView	dataRowView)	{ DSP.DSP	= Storage.DbStringToString(dataRowView["DSP"]); }
		public virtual void ReadStopaOdd(DataRowView	dataRowView)	{ StopaOdd._Odsetek	= Storage.DbNumberToDecimal(dataRowView["StopaOdd"]); }
		public virtual void ReadStopaDoo(DataRowView	dataRowView)	{ StopaDoo._Odsetek	= Storage.DbNumberToDecimal(dataRowView["StopaDoo"]); }
		public virtual void ReadWspPodwLin(DataRowView	dataRowView)	{ WspPodwLin.S_Wspolczynnik_podw_	= Storage.DbNumberToDecimal(dataRowView["WspPodwLin"]); }
		public virtual void ReadWspPodwDeg(DataRowView	dataRowView)	{ WspPodwDeg.S_Wspolczynnik_podw_	= Storage.DbNumberToDecimal(dataRowView["WspPodwDeg"]); }

		/// <summary>
		/// The decimal overload truncates toward zero when it casts to int, so 2023.7 becomes 2023.
		/// The object overload keeps null as null and first converts anything else with
		/// Storage.NumberToDecimal.
		/// </summary>
		public virtual object PrepareRok(decimal val)	{ return (int)val; }
		public virtual object PrepareRok(object val)	{ return val!=null? PrepareRok(Storage.NumberToDecimal(val)): null; }
		public virtual object PrepareKRST(decimal val)	{ return (int)val; }
		public virtual object PrepareKRST(object val)	{ return val!=null? PrepareKRST(Storage.NumberToDecimal(val)): null; }
		public virtual object PrepareDSP(string val)	{ return Storage.StringToDbString(val); }
		/// <summary>
		/// The cast means any non-null value that is not a string throws InvalidCastException.
		/// </summary>
		public virtual object PrepareDSP(object val)	{ return val!=null? PrepareDSP((string)val): null; }
		public virtual object PrepareStopaOdd(decimal val)	{ return val; }
		public virtual object PrepareStopaOdd(object val)	{ return val!=null? PrepareStopaOdd(Storage.NumberToDecimal(val)): null; }
		public virtual object PrepareStopaDoo(decimal val)	{ return val; }
		public virtual object PrepareStopaDoo(object val)	{ return val!=null? PrepareStopaDoo(Storage.NumberToDecimal(val)): null; }
		public virtual object PrepareWspPodwLin(decimal val)	{ return val; }
		public virtual object PrepareWspPodwLin(object val)	{ return val!=null? PrepareWspPodwLin(Storage.NumberToDecimal(val)): null; }
		public virtual object PrepareWspPodwDeg(decimal val)	{ return val; }
		public virtual object PrepareWspPodwDeg(object val)	{ return val!=null? PrepareWspPodwDeg(Storage.NumberToDecimal(val)): null; }

		/// <summary>
		/// Each Register call exposes one column to FieldStack under the label StAmorWzorcowe. get
		/// reads the property, setv assigns through the property, sets writes the backing field
		/// directly, and dirty reports the change flag. The casts unbox, so a boxed long passed for
		/// Rok throws InvalidCastException.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)	{ reflect.Register("Rok", "StAmorWzorcowe", typeof(int),
			delegate() { return Rok.Rok; },	// get
			delegate(object val) { Rok.Rok = (int)val; },	// setv
			delegate(object val) { Rok.field_Rok = (int)val; },	// sets
			delegate() { return Rok.isDirty_Rok; }); }	// dirty
		public virtual void RegisterKRST(FieldStack reflect)	{ reflect.Register("KRST", "StAmorWzorcowe", typeof(int),
			delegate() { return KRST.KRST; },	// get
			delegate(object val) { KRST.KRST = (int)val; },	// setv
			delegate(object val) { KRST.field_KRST = (int)val; },	// sets
			delegate() { return KRST.isDirty_KRST; }); }	// dirty
		public virtual void RegisterDSP(FieldStack reflect)	{ reflect.Register("DSP", "StAmorWzorcowe", typeof(string),
			delegate() { return DSP.DSP; },	// get
			delegate(object val) { DSP.DSP = (string)val; },	// setv
			delegate(object val) { DSP.field_DSP = (string)val; },	// sets
			delegate() { return DSP.isDirty_DSP; }); }	// dirty
		public virtual void RegisterStopaOdd(FieldStack reflect)	{ reflect.Register("StopaOdd", "StAmorWzorcowe", typeof(decimal),
			delegate() { return StopaOdd._Odsetek; },	// get
			delegate(object val) { StopaOdd._Odsetek = (decimal)val; },	// setv
			delegate(object val) { StopaOdd.field__Odsetek = (decimal)val; },	// sets
			delegate() { return StopaOdd.isDirty__Odsetek; }); }	// dirty
		public virtual void RegisterStopaDoo(FieldStack reflect)	{ reflect.Register("StopaDoo", "StAmorWzorcowe", typeof(decimal),
			delegate() { return StopaDoo._Odsetek; },	// get
			delegate(object val) { StopaDoo._Odsetek = (decimal)val; },	// setv
			delegate(object val) { StopaDoo.field__Odsetek = (decimal)val; },	// sets
			delegate() { return StopaDoo.isDirty__Odsetek; }); }	// dirty
		public virtual void RegisterWspPodwLin(FieldStack reflect)	{ reflect.Register("WspPodwLin", "StAmorWzorcowe", typeof(decimal),
			delegate() { return WspPodwLin.S_Wspolczynnik_podw_; },	// get
			delegate(object val) { WspPodwLin.S_Wspolczynnik_podw_ = (decimal)val; },	// setv
			delegate(object val) { WspPodwLin.field_S_Wspolczynnik_podw_ = (decimal)val; },	// sets
			delegate() { return WspPodwLin.isDirty_S_Wspolczynnik_podw_; }); }	// dirty
		public virtual void RegisterWspPodwDeg(FieldStack reflect)	{ reflect.Register("WspPodwDeg", "StAmorWzorcowe", typeof(decimal),
			delegate() { return WspPodwDeg.S_Wspolczynnik_podw_; },	// get
			delegate(object val) { WspPodwDeg.S_Wspolczynnik_podw_ = (decimal)val; },	// setv
			delegate(object val) { WspPodwDeg.field_S_Wspolczynnik_podw_ = (decimal)val; },	// sets
			delegate() { return WspPodwDeg.isDirty_S_Wspolczynnik_podw_; }); }	// dirty

		public virtual string GetName()	{ return origSourceName; }
		public virtual string GetDatabase()	{ return databaseName; }
		/// <summary>
		/// Must list the same names and SQL types as the CREATE TABLE text in CreateTable.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			var cols	= new List<SqlColumn>();
			cols.Add(new SqlColumn("Rok", "int not null", "Rok"));
			cols.Add(new SqlColumn("KRST", "int not null", "KRST"));
			cols.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
			cols.Add(new SqlColumn("StopaOdd", "decimal(5,2) not null", "StopaOdd"));
			cols.Add(new SqlColumn("StopaDoo", "decimal(5,2) not null", "StopaDoo"));
			cols.Add(new SqlColumn("WspPodwLin", "decimal(4,2) not null", "WspPodwLin"));
			cols.Add(new SqlColumn("WspPodwDeg", "decimal(4,2) not null", "WspPodwDeg"));
			return cols;
		}
		
		public virtual bool IsDirty()
		{
			bool	isDirty = false;
			isDirty = isDirty || Rok.isDirty_Rok;
			isDirty = isDirty || KRST.isDirty_KRST;
			isDirty = isDirty || DSP.isDirty_DSP;
			isDirty = isDirty || StopaOdd.isDirty__Odsetek;
			isDirty = isDirty || StopaDoo.isDirty__Odsetek;
			isDirty = isDirty || WspPodwLin.isDirty_S_Wspolczynnik_podw_;
			isDirty = isDirty || WspPodwDeg.isDirty_S_Wspolczynnik_podw_;
			return isDirty;
		}
		
		/// <summary>
		/// Update leaves these flags set, so unless they are cleared here the same columns are sent
		/// again on the next Update.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			KRST.isDirty_KRST = false;
			DSP.isDirty_DSP = false;
			StopaOdd.isDirty__Odsetek = false;
			StopaDoo.isDirty__Odsetek = false;
			WspPodwLin.isDirty_S_Wspolczynnik_podw_ = false;
			WspPodwDeg.isDirty_S_Wspolczynnik_podw_ = false;
		}

		/// <summary>
		/// Pushes onto the static stack read by SourceName; every instance sees the new name until
		/// it is popped.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		/// <summary>
		/// With an empty stack, RemoveAt gets index -1 and throws ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}

		public virtual void SetFields(string fields)
		{
			this.fields	= fields;
		}

		public virtual void SetOrder(string order)
		{
			this.order = order;
		}

		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}

		public virtual DataEngine GetSource()
		{
			var	source	= new DataEngine(databaseName,
					fields,
					SQLSafeSourceName,
					whereFilter,
					order);
			return source;
		}

		public virtual int KeyCount()	{ return 1; }

		/// <summary>
		/// Any keyNumber other than 1 falls through to the same composite key, so only normalOrder
		/// changes the result; false gives the DESC form.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber==1)
				if(normalOrder)
					return "Rok, KRST, DSP";
				else
					return "Rok DESC, KRST DESC, DSP DESC";
			if(normalOrder)
				return "Rok, KRST, DSP";
			return "Rok DESC, KRST DESC, DSP DESC";
		}
		public virtual void CreateTable()
		{
			string databaseName = TableStAmorWzorcowe.databaseName;
			// Single quotes are doubled for the string literal in the existence checks, so a'b
			// becomes a''b; the identifier itself uses SQLSafeSourceName.
			string sourceLiteral = (SourceName ?? "").Replace("'", "''");
			// The IF NOT EXISTS guard leaves an existing table untouched, so the call can be
			// repeated.
			DataEngine dao = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + sourceLiteral + "') CREATE TABLE "
				+ SQLSafeSourceName
				+ " (Rok int not null, KRST int not null, DSP varchar(4) not null, StopaOdd decimal(5,2) not null, StopaDoo decimal(5,2) not null, WspPodwLin decimal(4,2) not null, WspPodwDeg decimal(4,2) not null)");
			dao.Execute();
			bool	identityExists	= true;
			// Looks up an instance field literally named identity on the runtime type; this class
			// declares none.
			FieldInfo identity = GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			identityExists = identity != null;
			// The primary key on Rok, KRST, DSP is added only when no such field exists, the
			// database is not INFRA_ROB and KeyCount is positive. It is named PK_ plus the source
			// name, for example PK_w_stamor, and the constraint check makes reruns harmless.
			if(!identityExists && databaseName!="INFRA_ROB" && KeyCount()>0)
			{
				dao.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+sourceLiteral+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"
					+ SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				dao.Execute();
			}
		}

		/// <summary>
		/// True when any remembered key part is null, meaning no stored row is bound; Write then
		/// chooses Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return identityRok==null || identityKRST==null || identityDSP==null	;
		}
		
		public virtual void Write()
		{
			if(HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}
		
		public virtual void Insert()
		{
			// Values go in as parameters, and only the table name is spliced into the text.
			DataEngine dao = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, KRST, DSP, StopaOdd, StopaDoo, WspPodwLin, WspPodwDeg) "+
				"VALUES (@Rok, @KRST, @DSP, @StopaOdd, @StopaDoo, @WspPodwLin, @WspPodwDeg"+
				"); SELECT SCOPE_IDENTITY();");
			dao.AddKnown("Rok", Rok.Rok);
			dao.AddKnown("KRST", KRST.KRST);
			dao.AddKnown("DSP", Storage.StringToDbString(DSP.DSP));
			dao.AddKnown("StopaOdd", StopaOdd._Odsetek);
			dao.AddKnown("StopaDoo", StopaDoo._Odsetek);
			dao.AddKnown("WspPodwLin", WspPodwLin.S_Wspolczynnik_podw_);
			dao.AddKnown("WspPodwDeg", WspPodwDeg.S_Wspolczynnik_podw_);
			dao.InitSource();
			// Without this step the key stays null, and the next Write would insert again instead
			// of updating this row.
			UpdateIdentity();
		}
		
		public virtual void Update()
		{
			DataEngine dao = new DataEngine(databaseName);
			// Without a complete remembered key there is no row to find, so nothing is written.
			if(identityRok==null || identityKRST==null || identityDSP==null	)
				return;
			// Collects comma-joined SET assignments for dirty columns only; if just StopaOdd and
			// WspPodwDeg are dirty, the text is StopaOdd=@StopaOdd, WspPodwDeg=@WspPodwDeg.
			StringBuilder sb = new StringBuilder();
			if(Rok.isDirty_Rok)
			{
				// The local shadows the property, hence this.Rok for the holder; the value also
				// goes into the bound view when there is one.
				object Rok = this.Rok.Rok;
				dao.AddKnown("Rok", Rok);
				if(sb.Length>0)
					sb.Append(", ");
				sb.Append("Rok=@Rok");
				if(dataRowView!=null)
					dataRowView["Rok"] = Rok;
			}
			if(KRST.isDirty_KRST)
			{
				object KRST = this.KRST.KRST;
				dao.AddKnown("KRST", KRST);
				if(sb.Length>0)
					sb.Append(", ");
				sb.Append("KRST=@KRST");
				if(dataRowView!=null)
					dataRowView["KRST"] = KRST;
			}
			if(DSP.isDirty_DSP)
			{
				// DSP goes through the same conversion as in Insert before it reaches both the
				// parameter and the view.
				object DSP = Storage.StringToDbString(this.DSP.DSP);
				dao.AddKnown("DSP", DSP);
				if(sb.Length>0)
					sb.Append(", ");
				sb.Append("DSP=@DSP");
				if(dataRowView!=null)
					dataRowView["DSP"] = DSP;
			}
			if(StopaOdd.isDirty__Odsetek)
			{
				object StopaOdd = this.StopaOdd._Odsetek;
				dao.AddKnown("StopaOdd", StopaOdd);
				if(sb.Length>0)
					sb.Append(", ");
				sb.Append("StopaOdd=@StopaOdd");
				if(dataRowView!=null)
					dataRowView["StopaOdd"] = StopaOdd;
			}
			if(StopaDoo.isDirty__Odsetek)
			{
				object StopaDoo = this.StopaDoo._Odsetek;
				dao.AddKnown("StopaDoo", StopaDoo);
				if(sb.Length>0)
					sb.Append(", ");
				sb.Append("StopaDoo=@StopaDoo");
				if(dataRowView!=null)
					dataRowView["StopaDoo"] = StopaDoo;
			}
			if(WspPodwLin.isDirty_S_Wspolczynnik_podw_)
			{
				object WspPodwLin = this.WspPodwLin.S_Wspolczynnik_podw_;
				dao.AddKnown("WspPodwLin", WspPodwLin);
				if(sb.Length>0)
					sb.Append(", ");
				sb.Append("WspPodwLin=@WspPodwLin");
				if(dataRowView!=null)
					dataRowView["WspPodwLin"] = WspPodwLin;
			}
			if(WspPodwDeg.isDirty_S_Wspolczynnik_podw_)
			{
				object WspPodwDeg = this.WspPodwDeg.S_Wspolczynnik_podw_;
				dao.AddKnown("WspPodwDeg", WspPodwDeg);
				if(sb.Length>0)
					sb.Append(", ");
				sb.Append("WspPodwDeg=@WspPodwDeg");
				if(dataRowView!=null)
					dataRowView["WspPodwDeg"] = WspPodwDeg;
			}
			if(sb.Length>0) // no update if changes don't exist
			{
				// The identity is refreshed after a key change, so a second Update on the same
				// instance looks up the new key.
				dao.AddKnown("KeyRok", (object)identityRok.Value);
				dao.AddKnown("KeyKRST", (object)identityKRST.Value);
				dao.AddKnown("KeyDSP", Storage.StringToDbString(identityDSP)	);
				// The WHERE clause binds the Key parameters, which hold the old key, so the row is
				// still found while its key columns are being changed.
				dao.SetSQL("UPDATE "+SQLSafeSourceName+" SET " + sb
					+ " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND DSP=@KeyDSP"	);
				dao.Execute();
				if(this.Rok.isDirty_Rok)
					identityRok = this.Rok.Rok;
				if(this.KRST.isDirty_KRST)
					identityKRST = this.KRST.KRST;
				if(this.DSP.isDirty_DSP)
					identityDSP = this.DSP.DSP;
			}
		}
		
		/// <summary>
		/// Targets the remembered key; if nothing was read or inserted, identityRok.Value throws
		/// InvalidOperationException before any SQL runs.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine dao = new DataEngine(databaseName);
			dao.AddKnown("KeyRok", (object)identityRok.Value);
			dao.AddKnown("KeyKRST", (object)identityKRST.Value);
			dao.AddKnown("KeyDSP", Storage.StringToDbString(identityDSP)	);
			dao.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND KRST=@KeyKRST AND DSP=@KeyDSP");
			dao.Execute();
		}

		/// <summary>
		/// Static, so all instances share the database name, the base table name and the stack
		/// behind SourceName.
		/// </summary>
		private static	string	databaseName	= "AmorSQL";
		private static	string	origSourceName	= "w_stamor";
		private static List<string>	tempSourceName	= new List<string>();
	}
}
