/*
 * Maps one row of the stamor table in the AmorSQL database to seven value holders, and moves their
 * values between DataRowView rows and SQL statements. The Read methods fill the holders from a row
 * view, and ReadIdentity records the row's Rok, KRST and DSP as its saved key. Write then calls
 * Insert while any part of that key is missing, or otherwise Update, which sends only the columns
 * whose dirty flag is set. Insert, and any Update that sends SQL, refresh the saved key from the
 * holders, so later updates and Delete target the row as last written. A static stack changed by
 * SetSource and ResetSource swaps the table name for all instances.
 */
using System;
using System.Text;
using System.Data;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	public class TableStAmor : KMPRuntime.Database.ISqlTable
	{
		// ---------------
		// Field variables
		// ---------------
		private DataRok                           data_Rok                                 = new DataRok();
		private DataKRST                          data_KRST                                = new DataKRST();
		private DataDSP                           data_DSP                                 = new DataDSP();
		/// <summary>
		/// StopaOdd and StopaDoo share the Data_Odsetek type, and WspPodwLin and WspPodwDeg share
		/// DataS_Wspolczynnik_podw_. Each pair therefore has the same member names, and the code
		/// tells the two apart only by which instance it touches.
		/// </summary>
		private Data_Odsetek                      data_StopaOdd                            = new Data_Odsetek();
		private Data_Odsetek                      data_StopaDoo                            = new Data_Odsetek();
		private DataS_Wspolczynnik_podw_          data_WspPodwLin                          = new DataS_Wspolczynnik_podw_();
		private DataS_Wspolczynnik_podw_          data_WspPodwDeg                          = new DataS_Wspolczynnik_podw_();


        // ========================
        // DataSource/Pager Support
        // ========================
		private string whereFilter;
		/// <summary>
		/// whereFilter, fields and order are only passed into the DataEngine that GetSource builds.
		/// CreateTable, Insert, Update and Delete do not use them.
		/// </summary>
		private string fields;
		private string order;
		/// <summary>
		/// Every method below reaches the holders through these virtual properties rather than the
		/// fields, so a subclass override changes which holder is read and written.
		/// </summary>
		public virtual DataRok              Rok                                     { get { return data_Rok; } }
		public virtual DataKRST             KRST                                    { get { return data_KRST; } }
		public virtual DataDSP              DSP                                     { get { return data_DSP; } }
		public virtual Data_Odsetek         StopaOdd                                { get { return data_StopaOdd; } }
		public virtual Data_Odsetek         StopaDoo                                { get { return data_StopaDoo; } }
		public virtual DataS_Wspolczynnik_podw_ WspPodwLin                              { get { return data_WspPodwLin; } }
		public virtual DataS_Wspolczynnik_podw_ WspPodwDeg                              { get { return data_WspPodwDeg; } }

		// ==========================
		// Identity processing
		// ==========================
		private DataRowView         dataRowView = null;
		/// <summary>
		/// These three hold the saved key of the stored row. If any of them is null the object is
		/// not tied to a row, so Write inserts and Update returns at once.
		/// </summary>
		private int?                identityRok = null;
		private int?                identityKRST = null;
		private string              identityDSP = null;
		/// <summary>
		/// Detaches the object from its row so that the next Write inserts. The holders keep their
		/// values and their dirty flags.
		/// </summary>
		public virtual void ResetIdentity()
		{
            dataRowView = null;
			identityRok = null;
			identityKRST = null;
			identityDSP = null;
		}

		/// <summary>
		/// Records the key columns and the row view, but does not fill the holders, which is what
		/// the Read methods do. It must run before Update or Delete on a row that was loaded from
		/// the database.
		/// </summary>
		public virtual void ReadIdentity( DataRowView dataRowView )
		{
            this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt( dataRowView["Rok"] );
			identityKRST = Storage.DbIntegerToInt( dataRowView["KRST"] );
			identityDSP = Storage.DbStringToString( dataRowView["DSP"] );
		}

        /// <summary>
        /// Takes the key from the holders' field_ members rather than from the Rok, KRST and DSP
        /// properties.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = Rok.field_Rok;
            identityKRST = KRST.field_KRST;
            identityDSP = DSP.field_DSP;
        }

		// ==========================
		// Retrieval methods
		// ==========================
		public virtual void ReadRok( DataRowView dataRowView )
		{
			Rok.Rok = Storage.DbIntegerToInt( dataRowView["Rok"] );
		}
		public virtual void ReadKRST( DataRowView dataRowView )
		{
			KRST.KRST = Storage.DbIntegerToInt( dataRowView["KRST"] );
		}
		public virtual void ReadDSP( DataRowView dataRowView )
		{
			DSP.DSP = Storage.DbStringToString( dataRowView["DSP"] );
		}
		public virtual void ReadStopaOdd( DataRowView dataRowView )
		{
			StopaOdd._Odsetek = Storage.DbNumberToDecimal( dataRowView["StopaOdd"] );
		}
		public virtual void ReadStopaDoo( DataRowView dataRowView )
		{
			StopaDoo._Odsetek = Storage.DbNumberToDecimal( dataRowView["StopaDoo"] );
		}
		public virtual void ReadWspPodwLin( DataRowView dataRowView )
		{
			WspPodwLin.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal( dataRowView["WspPodwLin"] );
		}
		public virtual void ReadWspPodwDeg( DataRowView dataRowView )
		{
			WspPodwDeg.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal( dataRowView["WspPodwDeg"] );
		}

		// ==========================
		// Preparation methods
		// ==========================
		public virtual object PrepareRok( decimal val ) { return (Int32) val; }
		/// <summary>
		/// Each object overload returns null unchanged and otherwise converts with
		/// Storage.NumberToDecimal before calling the typed overload.
		/// </summary>
		public virtual object PrepareRok( object val )
		{
			if ( val == null ) { return null; }
			return PrepareRok( Storage.NumberToDecimal(val) );
		}
		public virtual object PrepareKRST( decimal val ) { return (Int32) val; }
		public virtual object PrepareKRST( object val )
		{
			if ( val == null ) { return null; }
			return PrepareKRST( Storage.NumberToDecimal(val) );
		}
		public virtual object PrepareDSP( string val ) { return Storage.StringToDbString(val); }
		/// <summary>
		/// A non-string argument makes the cast throw InvalidCastException.
		/// </summary>
		public virtual object PrepareDSP( object val )
		{
			if ( val == null ) { return null; }
			return PrepareDSP( (string) val );
		}
		/// <summary>
		/// The decimal columns are returned as they are, and nothing here rounds them to the
		/// decimal(5,2) or decimal(4,2) scale given in GetStructure.
		/// </summary>
		public virtual object PrepareStopaOdd( decimal val ) { return val; }
		public virtual object PrepareStopaOdd( object val )
		{
			if ( val == null ) { return null; }
			return PrepareStopaOdd( Storage.NumberToDecimal(val) );
		}
		public virtual object PrepareStopaDoo( decimal val ) { return val; }
		public virtual object PrepareStopaDoo( object val )
		{
			if ( val == null ) { return null; }
			return PrepareStopaDoo( Storage.NumberToDecimal(val) );
		}
		public virtual object PrepareWspPodwLin( decimal val ) { return val; }
		public virtual object PrepareWspPodwLin( object val )
		{
			if ( val == null ) { return null; }
			return PrepareWspPodwLin( Storage.NumberToDecimal(val) );
		}
		public virtual object PrepareWspPodwDeg( decimal val ) { return val; }
		public virtual object PrepareWspPodwDeg( object val )
		{
			if ( val == null ) { return null; }
			return PrepareWspPodwDeg( Storage.NumberToDecimal(val) );
		}

		// ==========================
		// Reflective programming
		// ==========================
		public virtual void RegisterRok( FieldStack reflect )
		{ 
			// Registers a getter, a setter through the property, a setter that writes field_Rok
			// directly, and a dirty check. The setter casts need a boxed Int32, and any other
			// boxed type throws InvalidCastException.
			reflect.Register( "Rok", "StAmor", typeof(Int32),
				delegate() { return (object) Rok.Rok; },
				delegate( Object val ) { Rok.Rok = (Int32) val; },
				delegate( Object val ) { Rok.field_Rok = (Int32) val; },
				delegate() { return Rok.isDirty_Rok; }	);
		}
		public virtual void RegisterKRST( FieldStack reflect )
		{ 
			reflect.Register( "KRST", "StAmor", typeof(Int32),
				delegate() { return (object) KRST.KRST; },
				delegate( Object val ) { KRST.KRST = (Int32) val; },
				delegate( Object val ) { KRST.field_KRST = (Int32) val; },
				delegate() { return KRST.isDirty_KRST; }	);
		}
		public virtual void RegisterDSP( FieldStack reflect )
		{ 
			reflect.Register( "DSP", "StAmor", typeof(String),
				delegate() { return DSP.DSP; },
				delegate( Object val ) { DSP.DSP = (String) val; },
				delegate( Object val ) { DSP.field_DSP = (String) val; },
				delegate() { return DSP.isDirty_DSP; }	);
		}
		/// <summary>
		/// The registered name is StopaOdd, but the delegates use the holder's _Odsetek members.
		/// StopaDoo registers the same member names on its own instance.
		/// </summary>
		public virtual void RegisterStopaOdd( FieldStack reflect )
		{ 
			reflect.Register( "StopaOdd", "StAmor", typeof(decimal),
				delegate() { return (object) StopaOdd._Odsetek; },
				delegate( Object val ) { StopaOdd._Odsetek = (decimal) val; },
				delegate( Object val ) { StopaOdd.field__Odsetek = (decimal) val; },
				delegate() { return StopaOdd.isDirty__Odsetek; }	);
		}
		public virtual void RegisterStopaDoo( FieldStack reflect )
		{ 
			reflect.Register( "StopaDoo", "StAmor", typeof(decimal),
				delegate() { return (object) StopaDoo._Odsetek; },
				delegate( Object val ) { StopaDoo._Odsetek = (decimal) val; },
				delegate( Object val ) { StopaDoo.field__Odsetek = (decimal) val; },
				delegate() { return StopaDoo.isDirty__Odsetek; }	);
		}
		public virtual void RegisterWspPodwLin( FieldStack reflect )
		{ 
			reflect.Register( "WspPodwLin", "StAmor", typeof(decimal),
				delegate() { return (object) WspPodwLin.S_Wspolczynnik_podw_; },
				delegate( Object val ) { WspPodwLin.S_Wspolczynnik_podw_ = (decimal) val; },
				delegate( Object val ) { WspPodwLin.field_S_Wspolczynnik_podw_ = (decimal) val; },
				delegate() { return WspPodwLin.isDirty_S_Wspolczynnik_podw_; }	);
		}
		public virtual void RegisterWspPodwDeg( FieldStack reflect )
		{ 
			reflect.Register( "WspPodwDeg", "StAmor", typeof(decimal),
				delegate() { return (object) WspPodwDeg.S_Wspolczynnik_podw_; },
				delegate( Object val ) { WspPodwDeg.S_Wspolczynnik_podw_ = (decimal) val; },
				delegate( Object val ) { WspPodwDeg.field_S_Wspolczynnik_podw_ = (decimal) val; },
				delegate() { return WspPodwDeg.isDirty_S_Wspolczynnik_podw_; }	);
		}
	
		// ==========================
		// ISqlTable properties
		// ==========================
		private static string databaseName = "AmorSQL";
		/// <summary>
		/// GetName returns this default even while SetSource has pushed another name, whereas all
		/// SQL built here uses SourceName.
		/// </summary>
		private static string origSourceName = "stamor";
		/// <summary>
		/// This list is static, so a name pushed through one instance redirects every instance
		/// until it is popped.
		/// </summary>
		private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
		/// <summary>
		/// Sources set by SetSource act as a stack shared by every instance. The last one pushed
		/// wins, and the default name applies only when the stack is empty.
		/// </summary>
		private string SourceName { get { if ( tempSourceName.Count > 0 ) { return tempSourceName[tempSourceName.Count - 1]; } return origSourceName; } }
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } } 
		public virtual string GetName() { return origSourceName; }
		public virtual string GetDatabase() { return databaseName; }
		/// <summary>
		/// The column types here repeat the CREATE TABLE text in CreateTable, so the two must be
		/// changed together.
		/// </summary>
		public virtual System.Collections.Generic.List<SqlColumn> GetStructure()
		{
			System.Collections.Generic.List<SqlColumn> list = new System.Collections.Generic.List<SqlColumn>();
			list.Add( new SqlColumn( "Rok", "int not null", "Rok" ) );
			list.Add( new SqlColumn( "KRST", "int not null", "KRST" ) );
			list.Add( new SqlColumn( "DSP", "varchar(4) not null", "DSP" ) );
			list.Add( new SqlColumn( "StopaOdd", "decimal(5,2) not null", "StopaOdd" ) );
			list.Add( new SqlColumn( "StopaDoo", "decimal(5,2) not null", "StopaDoo" ) );
			list.Add( new SqlColumn( "WspPodwLin", "decimal(4,2) not null", "WspPodwLin" ) );
			list.Add( new SqlColumn( "WspPodwDeg", "decimal(4,2) not null", "WspPodwDeg" ) );
			return list;
		}

	    /// <summary>
	    /// ORs all seven flags without stopping early, so it is true when at least one holder is
	    /// marked.
	    /// </summary>
	    public virtual bool IsDirty()
	    {
		    bool dirty = false;
		    dirty |= Rok.isDirty_Rok;
		    dirty |= KRST.isDirty_KRST;
		    dirty |= DSP.isDirty_DSP;
		    dirty |= StopaOdd.isDirty__Odsetek;
		    dirty |= StopaDoo.isDirty__Odsetek;
		    dirty |= WspPodwLin.isDirty_S_Wspolczynnik_podw_;
		    dirty |= WspPodwDeg.isDirty_S_Wspolczynnik_podw_;
		    return dirty;
	    }
	    /// <summary>
	    /// Update does not clear the flags, so each marked column is sent again by later Updates
	    /// until this runs.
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
		/// Pushes a name and ResetSource pops the last one, so calls must be paired. A ResetSource
		/// with nothing pushed throws ArgumentOutOfRangeException from RemoveAt(-1).
		/// </summary>
		public static void SetSource( string source ) { tempSourceName.Add(source); }
		public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count - 1); }

		public virtual void SetFields( string fields )
		{
			this.fields = fields;
		}
		public virtual void SetOrder( string order )
		{
			this.order = order;
		}
		public virtual void SetWhereFilter( string whereFilter )
		{
			this.whereFilter = whereFilter;
		}

        /// <summary>
        /// Uses the current source name with whatever fields, filter and order were last set, and
        /// any of these may still be null.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine ds = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return ds;
        }

		public virtual int KeyCount()
		{
			return 1;
		}

		/// <summary>
		/// Gives "Rok, KRST, DSP" either ascending or all descending. keyNumber is not checked, so
		/// every value gives the same text.
		/// </summary>
		public virtual string GetKey( int keyNumber, bool normalOrder )
		{
			if ( keyNumber == 1 )
			{
				if ( normalOrder) return "Rok, KRST, DSP";
				return "Rok DESC, KRST DESC, DSP DESC";
			}
			if ( normalOrder) return "Rok, KRST, DSP";
			return "Rok DESC, KRST DESC, DSP DESC";
		}

		/// <summary>
		/// Creates the table only when INFORMATION_SCHEMA lists no table of that name. It then adds
		/// a clustered primary key on GetKey(1, true) unless a primary key already exists.
		/// </summary>
		public virtual void CreateTable()
		{
			DataEngine ds = new DataEngine( databaseName );
			ds.AddKnown( "TableName", SourceName );
			ds.SetSQL( "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, KRST int not null, DSP varchar(4) not null, StopaOdd decimal(5,2) not null, StopaDoo decimal(5,2) not null, WspPodwLin decimal(4,2) not null, WspPodwDeg decimal(4,2) not null)" );
			ds.Execute();
			bool hasIdentity = true;
			// The key step depends on the runtime type having an instance field named identity. No
			// such field is declared in this class, so here the key is added unless a subclass
			// declares one.
			System.Reflection.FieldInfo identity_reflect = GetType().GetField( "identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance );
			hasIdentity = identity_reflect != null;
			if ( !hasIdentity && databaseName != "INFRA_ROB" && this.KeyCount() > 0 )
			{
				ds.AddKnown( "ConstraintTableName", SourceName );
				// Puts SourceName in brackets with ] doubled, so a source named a]b gives the
				// constraint [PK_a]]b].
				ds.SetSQL( "IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@ConstraintTableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint [PK_" + SourceName.Replace( "]", "]]" ) + "] primary key clustered (" + this.GetKey( 1, true ) + ")" );
				ds.Execute();
			}
		}

        /// <summary>
        /// Returns true when any part of the saved key is null, meaning no stored row is known, and
        /// Write takes that as the signal to Insert.
        /// </summary>
        public virtual bool HasIdentity()
        {
			return identityRok == null || identityKRST == null || identityDSP == null;
        }

		public virtual void Write()
		{
			if ( HasIdentity() ) Insert(); else Update();
		}

		public virtual void Insert()
		{
			// Writes all seven columns whatever their dirty flags are, and the SCOPE_IDENTITY
			// result is not read here. After InitSource runs the statement, the key is saved so
			// the next Write goes to Update.
			DataEngine ds = new DataEngine( databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, KRST, DSP, StopaOdd, StopaDoo, WspPodwLin, WspPodwDeg) VALUES (@Rok, @KRST, @DSP, @StopaOdd, @StopaDoo, @WspPodwLin, @WspPodwDeg); SELECT SCOPE_IDENTITY();" );
			ds.AddKnown( "Rok", Rok.Rok );
			ds.AddKnown( "KRST", KRST.KRST );
			ds.AddKnown( "DSP", Storage.StringToDbString( DSP.DSP ) );
			ds.AddKnown( "StopaOdd", StopaOdd._Odsetek );
			ds.AddKnown( "StopaDoo", StopaDoo._Odsetek );
			ds.AddKnown( "WspPodwLin", WspPodwLin.S_Wspolczynnik_podw_ );
			ds.AddKnown( "WspPodwDeg", WspPodwDeg.S_Wspolczynnik_podw_ );
			ds.InitSource();
			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine ds = new DataEngine( databaseName );
			// The DataEngine is created before this check, but no SQL is set or run when no key is
			// saved.
			if ( identityRok == null || identityKRST == null || identityDSP == null ) return;
			StringBuilder sql = new StringBuilder();
			// Each dirty column adds one col=@col item with a comma separator, binds its value and
			// copies it into the row view. For example, if only KRST and StopaOdd are dirty, the
			// SET text is "KRST=@KRST, StopaOdd=@StopaOdd".
			if ( Rok.isDirty_Rok )
			{
				object val = Rok.Rok;
				ds.AddKnown( "Rok", val );
				if ( sql.Length > 0 ) sql.Append( ", " );
				sql.Append( "Rok=@Rok" );
				if ( dataRowView != null ) dataRowView["Rok"] = val;
			}
			if ( KRST.isDirty_KRST )
			{
				object val = KRST.KRST;
				ds.AddKnown( "KRST", val );
				if ( sql.Length > 0 ) sql.Append( ", " );
				sql.Append( "KRST=@KRST" );
				if ( dataRowView != null ) dataRowView["KRST"] = val;
			}
			if ( DSP.isDirty_DSP )
			{
				// The converted DSP value is used for both the parameter and the row view, so the
				// two stay equal.
				object val = Storage.StringToDbString( DSP.DSP );
				ds.AddKnown( "DSP", val );
				if ( sql.Length > 0 ) sql.Append( ", " );
				sql.Append( "DSP=@DSP" );
				if ( dataRowView != null ) dataRowView["DSP"] = val;
			}
			if ( StopaOdd.isDirty__Odsetek )
			{
				object val = StopaOdd._Odsetek;
				ds.AddKnown( "StopaOdd", val );
				if ( sql.Length > 0 ) sql.Append( ", " );
				sql.Append( "StopaOdd=@StopaOdd" );
				if ( dataRowView != null ) dataRowView["StopaOdd"] = val;
			}
			if ( StopaDoo.isDirty__Odsetek )
			{
				object val = StopaDoo._Odsetek;
				ds.AddKnown( "StopaDoo", val );
				if ( sql.Length > 0 ) sql.Append( ", " );
				sql.Append( "StopaDoo=@StopaDoo" );
				if ( dataRowView != null ) dataRowView["StopaDoo"] = val;
			}
			if ( WspPodwLin.isDirty_S_Wspolczynnik_podw_ )
			{
				object val = WspPodwLin.S_Wspolczynnik_podw_;
				ds.AddKnown( "WspPodwLin", val );
				if ( sql.Length > 0 ) sql.Append( ", " );
				sql.Append( "WspPodwLin=@WspPodwLin" );
				if ( dataRowView != null ) dataRowView["WspPodwLin"] = val;
			}
			if ( WspPodwDeg.isDirty_S_Wspolczynnik_podw_ )
			{
				object val = WspPodwDeg.S_Wspolczynnik_podw_;
				ds.AddKnown( "WspPodwDeg", val );
				if ( sql.Length > 0 ) sql.Append( ", " );
				sql.Append( "WspPodwDeg=@WspPodwDeg" );
				if ( dataRowView != null ) dataRowView["WspPodwDeg"] = val;
			}
			// When no column is dirty, no statement runs and the saved key stays as it was.
			if ( sql.Length > 0 )
			{
				// The WHERE clause uses the key saved at read, insert or the last update, not the
				// current values. Changing Rok, KRST or DSP therefore moves the existing row to the
				// new key instead of adding a row.
				ds.AddKnown( "KeyRok", identityRok.Value );
				ds.AddKnown( "KeyKRST", identityKRST.Value );
				ds.AddKnown( "KeyDSP", Storage.StringToDbString( identityDSP ) );
				ds.SetSQL( "UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND DSP=@KeyDSP" );
				ds.Execute();
				// Saving the new key here means the next Update or Delete matches the row under
				// its changed key.
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Deletes by the saved key, not by the holders' values. With no key saved,
		/// identityRok.Value throws InvalidOperationException before any SQL runs. The key and the
		/// row view are kept afterwards, so a later Write still takes the Update path.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine ds = new DataEngine( databaseName );
			ds.AddKnown( "KeyRok", identityRok.Value );
			ds.AddKnown( "KeyKRST", identityKRST.Value );
			ds.AddKnown( "KeyDSP", Storage.StringToDbString( identityDSP ) );
			ds.SetSQL( "DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND DSP=@KeyDSP" );
			ds.Execute();
		}
	}

}
