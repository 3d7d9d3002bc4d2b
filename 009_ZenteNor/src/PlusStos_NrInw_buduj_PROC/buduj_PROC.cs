/*
 * Scans one year's KaOpis records, optionally narrowed to a single inventory number. Each NrInw is
 * split into a stable prefix and a numeric tail, and the code keeps the largest tail seen for each
 * prefix group. buduj_stos runs the row loop and treats any change of prefix as a group break. At
 * each break, and once after the last row, it runs LW_Max_Nr and then Okno with the finished
 * group's values. LW_Max_Nr reads or builds a TableSTOSNRINW record for that year and prefix
 * holding the next free number (largest tail + 1) and writes it; Okno then starts an IPlusiCentr
 * program and a Generowanie_mniejszych task for the group. The TableSTOSNRINW source is set to the
 * parent's working file before the loop and reset after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
    /// <summary>
    /// Holds the per-row state of the scan (prefix, tail and running maximum) that the child tasks
    /// read through their parent field when a group is finished.
    /// </summary>
    public class buduj_stos
    {
        /// <summary>
        /// A ten-position numeric picture, used both to display and to parse v_MaxNr_Zmienny as
        /// text.
        /// </summary>
        private const String format_v_MaxNr_Zmienny = "##########" ;

        public ExecutionControl executionControl = null ;
        public FieldStack reflect = null;

        public TableKaOpis tableKaOpis = new TableKaOpis();

        /// <summary>
        /// Prefix part (v_stale) and tail part (v_zmienne) of the current row's NrInw; the prefix
        /// decides group membership.
        /// </summary>
        private DataS_Indeks data_v_stale = new DataS_Indeks();
        private DataS_Indeks data_v_zmienne = new DataS_Indeks();

        /// <summary>
        /// Largest numeric tail in the current prefix group; it is set to 0 at each group start and
        /// raised row by row in RowInitialize.
        /// </summary>
        public long field_v_MaxNr_Zmienny ;
        /// <summary>
        /// Set only when the setter stores a different value, and cleared on every row by
        /// ResetDirty.
        /// </summary>
        public bool isDirty_v_MaxNr_Zmienny ;

        [ParentProgram(false,true)]
        public STOS parent;

        public DataEngine DataSourcetableKaOpis;

        /// <summary>
        /// A new task is created at each group break, and the field then points to it; Terminate,
        /// CloseForm and ProcessKeys only reach the most recent one.
        /// </summary>
        public LW_Max_Nr TaskLW_Max_Nr;
        public Okno TaskOkno;

        public buduj_stos()
        {
            RegisterFields() ;
        }

        public buduj_stos( STOS parentControl )
        {
            parent = parentControl ;
            RegisterFields();
        }

        public virtual DataS_Indeks v_stale
        {
            get {return data_v_stale;}
        }

        public virtual DataS_Indeks v_zmienne
        {
            get {return data_v_zmienne;}
        }

        public virtual String Formatv_MaxNr_Zmienny
        {
            get {return format_v_MaxNr_Zmienny;}
        }

        public virtual long v_MaxNr_Zmienny
        {
            get
            {
                return field_v_MaxNr_Zmienny ;
            }
            set
            {
                // Assigning the value already held neither marks the field dirty nor raises
                // eventUpdate_v_MaxNr_Zmienny.
                if ( field_v_MaxNr_Zmienny != value )
                {
                    field_v_MaxNr_Zmienny = value ;
                    isDirty_v_MaxNr_Zmienny = true ;
                    if ( eventUpdate_v_MaxNr_Zmienny != null )
                    {
                        eventUpdate_v_MaxNr_Zmienny( this, null );
                    }   
                }
            }
        }

        public virtual String v_MaxNr_Zmienny_String
        {
            get
            {
                return Language.Str( v_MaxNr_Zmienny, format_v_MaxNr_Zmienny );
            }
            set
            {
                // Parses the text through the same ten-position picture and stores it through the
                // property, so dirty flag and event apply as usual.
                v_MaxNr_Zmienny = Language.ValLong( value, format_v_MaxNr_Zmienny, null, 0L ) ;
            }
        }

        public event EventHandler eventUpdate_v_MaxNr_Zmienny ;

        /// <summary>
        /// Keeps the prefix and tail in step whenever NrInw.S_Indeks changes outside
        /// DataInitialize, using the same split as DataInitialize.
        /// </summary>
        private void Update_NrInwTableKaOpis( Object sender, EventArgs e )
        {
            // Example, reading start 1 and length v_NrStart as the first v_NrStart characters:
            // with v_NrStart 4 and NrInw "ABCD000123", the prefix is "ABCD".
            v_stale.S_Indeks = Strings.SSubstring( tableKaOpis.NrInw.S_Indeks, 1, parent.parent.v_NrStart );

            // The tail starts at Max(v_NrStart, 3 or 0)+1 and takes up to 10 characters. For the
            // example it starts at 5, giving "000123". With KrstwNrInw true and v_NrStart 2 it
            // starts at 4, so position 3 falls in neither part.
            v_zmienne.S_Indeks = Strings.SSubstring( tableKaOpis.NrInw.S_Indeks, Numbers.Max( parent.parent.v_NrStart, parent.parent.v_KrstwNrInw ? 3 : 0 ) + 1, 10 );

        }

        private void RegisterUpdateHandlers()
        {
            tableKaOpis.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableKaOpis) ;
        }

        private void UnregisterUpdateHandlers()
        {
            tableKaOpis.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableKaOpis) ;
        }

        private void RegisterFields()
        {
            // All values registered on reflect are what UndoRecordData, RedoRecordData and
            // MemorizeRecordData save and restore in Run.
            this.reflect = new FieldStack( this, false );

            tableKaOpis.RegisterRokS( this.reflect );
            tableKaOpis.RegisterNrInw( this.reflect );

            v_stale.Register( this.reflect, "v-stale" );
            v_zmienne.Register( this.reflect, "v-zmienne" );

            // Besides the getter and the normal setter, the third delegate writes the backing
            // field directly, bypassing the dirty flag and the update event, and the last one
            // exposes the dirty flag.
            this.reflect.Register( "v-MaxNr Zmienny", null, typeof(long),
                                   () => { return v_MaxNr_Zmienny ; },
                                   val => { v_MaxNr_Zmienny = (long)val ; },
                                   val => { field_v_MaxNr_Zmienny = (long)val ; },
                                   () => { return isDirty_v_MaxNr_Zmienny ; } );
        }

        /// <summary>
        /// Runs on every row after the group-break checks, so the next row's dirty flags show only
        /// what that row's own load changed.
        /// </summary>
        private void ResetDirty()
        {
            v_stale.isDirty_S_Indeks = false ;
            v_zmienne.isDirty_S_Indeks = false ;
            isDirty_v_MaxNr_Zmienny = false ;

            tableKaOpis.ResetDirty();
        }

        public static buduj_stos Provide( STOS parentControl )
        {
            return new buduj_stos( parentControl );
        }

        /// <summary>
        /// Group start: the running maximum begins at zero, so only tails of this prefix count.
        /// </summary>
        private void ChangeInitialize_field_v_stalePREFIX()
        {
            v_MaxNr_Zmienny = 0;
        }

        /// <summary>
        /// Group end: both children read the parent's v_stale and v_MaxNr_Zmienny. LW_Max_Nr runs
        /// before Okno, so the next-number record is written before the group's generation starts.
        /// </summary>
        private void ChangeFinalize_field_v_staleSUFIX()
        {
            TaskLW_Max_Nr = LW_Max_Nr.Provide( this );
            TaskLW_Max_Nr.Run();

            TaskOkno = Okno.Provide( this );
            TaskOkno.Run();
        }

        private void RowInitialize()
        {
            // Example: a tail "000123" gives 123; with a running maximum of 40 the field becomes
            // 123, and a later tail "000007" leaves it at 123.
            v_MaxNr_Zmienny = (long)Numbers.Max( Language.Val( v_zmienne.S_Indeks, "#10" ), (decimal)v_MaxNr_Zmienny );
        }

        private void RowContent()
        {
        }

        /// <summary>
        /// Must run before InitDatabase and before any LW_Max_Nr task, because TableSTOSNRINW reads
        /// and writes this trimmed file path until Run resets it.
        /// </summary>
        private void InitDatabaseNames()
        {
            TableSTOSNRINW.SetSource( Strings.STrim( parent.parent.v_plik_ROB.Pelny_plik ) );
        }

        /// <summary>
        /// Selects the KaOpis rows of the parameter year, ordered by a custom sort when one is
        /// active and by key 5 otherwise. Rows of one prefix group must come next to each other for
        /// the group-break logic to gather them.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableKaOpis.SetFields( "RokS,NrInw,SyZak,SyStan,SyMod,KRST" );
            tableKaOpis.CreateTable();
            // The NrInw condition lets every number through when @NrInwMinOption equals 1;
            // otherwise only rows whose NrInw equals @NrInwMin pass.
            tableKaOpis.SetWhereFilter( "(RokS = @RokSMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))" );
            tableKaOpis.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(5,true) );
            DataSourcetableKaOpis = tableKaOpis.GetSource();
            // When GetSource returns null, no parameters are bound, DataInitialize then reports no
            // row, and the loop in Run never runs its body.
            if ( DataSourcetableKaOpis != null )
            {
                DataSourcetableKaOpis.AddQuery( "RokSMin", tableKaOpis.PrepareRokS( parent.parent.PAR_Rok_S.Rok ));
                DataSourcetableKaOpis.AddQuery( "RokSMax", tableKaOpis.PrepareRokS( parent.parent.PAR_Rok_S.Rok ));
                DataSourcetableKaOpis.AddOption( "NrInwMin", tableKaOpis.PrepareNrInw( parent.parent.v_Rng_NrInw.S_Indeks ));
                DataSourcetableKaOpis.AddOption( "NrInwMax", tableKaOpis.PrepareNrInw( parent.parent.v_Rng_NrInw.S_Indeks ));
                DataSourcetableKaOpis.InitSource();
            }
        }

        public virtual void Run()
        {
            // The update handlers are registered before the first load; DataInitialize switches
            // them off and on around each read, and Terminate removes them.
            executionControl = new ExecutionControl( 'M', true,true,true,true );
            RegisterUpdateHandlers() ;
            FormStack.Stack.Add( executionControl );
            InitDatabaseNames() ;
            InitDatabase() ;
            for ( int RowNumber=0; RowLoadData(RowNumber); RowNumber++ )
            {
                // Restores the previous row's values, so a group-end step sees the finished
                // group's prefix and maximum rather than the new row's.
                reflect.UndoRecordData();
                // Row 0 has no earlier group to close, so only a later row whose load changed the
                // prefix triggers the group end.
                if ( ( RowNumber != 0 ) && ( v_stale.isDirty_S_Indeks ) )
                {
                    ChangeFinalize_field_v_staleSUFIX();
                }

                // Brings the freshly loaded row back after the group-end step ran on the previous
                // row's values.
                reflect.RedoRecordData();
                if ( ( RowNumber == 0 ) || ( v_stale.isDirty_S_Indeks ) )
                {
                    ChangeInitialize_field_v_stalePREFIX();
                }

                ResetDirty();
                RowInitialize();
                RowContent();
                // Saves this row's values so the next iteration's UndoRecordData can restore them
                // at a group break.
                reflect.MemorizeRecordData();
                if ( executionControl.IsCreateMode )
                {
                    tableKaOpis.Insert();
                }
                if ( executionControl.IsUpdateMode )
                {
                    tableKaOpis.Update();
                }
                if ( executionControl.IsDeleteMode )
                {
                    tableKaOpis.Delete();
                }
                executionControl.ApplicationEvents();
            }
            // RowLoadData sets CurrentDataRow even on the call that ends the loop, so the value is
            // the count of rows handled. Example: three rows leave it at 3, while an empty source
            // leaves it at 0 and no group is closed.
            if ( executionControl.CurrentDataRow > 0 )
            {
                // Brings back the last processed row's values, in case a row was read but not used.
                reflect.UndoRecordData();
                ChangeFinalize_field_v_staleSUFIX();
            }
            // Child tasks are terminated and handlers removed before the form is taken off the
            // stack and the TableSTOSNRINW source is reset.
            Terminate() ;
            FormStack.Stack.Remove( executionControl ) ;
            TableSTOSNRINW.ResetSource() ;
        }

        public virtual void Terminate()
        {
            if (TaskLW_Max_Nr != null)
              {
                TaskLW_Max_Nr.Terminate();
              }

            if (TaskOkno != null)
              {
                TaskOkno.Terminate();
              }

            UnregisterUpdateHandlers() ;
        }

        public virtual void CloseForm()
        {
            if (TaskLW_Max_Nr != null)
              {
                TaskLW_Max_Nr.CloseForm();
              }

            if (TaskOkno != null)
              {
                TaskOkno.CloseForm();
              }

        }

        /// <summary>
        /// Keys are disabled while the row is read and enabled again on both exits. CurrentDataRow
        /// is updated whether or not a row is returned.
        /// </summary>
        public virtual Boolean RowLoadData( int RowNumber )
        {
            executionControl.DisableKeys = true ;
            bool RecordExists = DataInitialize( RowNumber ) ;
            executionControl.CurrentDataRow = RowNumber ;
            bool escPressed = false ;
            // Esc is polled after the row has been read, so pressing it ends the loop before that
            // row is processed.
            escPressed = escPressed || Keyboard.PoolEscKey() ;
            if ( RecordExists && ! escPressed )
            {
                executionControl.DisableKeys = false ;
                return true ;
            }
            executionControl.DisableKeys = false ;
            return false ;
        }

        private Boolean DataInitialize( int RowNumber )
        {
            // Handlers are off while the row is read, so the NrInw change does not run
            // Update_NrInwTableKaOpis mid-read. Every exit path registers them again.
            UnregisterUpdateHandlers() ;

            if ( ! executionControl.IsCreateMode )
            {
                tableKaOpis.ResetIdentity() ;
                if ( DataSourcetableKaOpis == null )
                {
                    RegisterUpdateHandlers() ;
                    return false;
                }
                // Running past the last row is how the loop in Run normally ends.
                if ( ! DataSourcetableKaOpis.HasRow(RowNumber) )
                {
                    RegisterUpdateHandlers() ;
                    return false;
                }
                DataRowView DataRowViewtableKaOpis = DataSourcetableKaOpis.ReadRow( RowNumber );

                tableKaOpis.ReadIdentity( DataRowViewtableKaOpis );
                tableKaOpis.ReadRokS( DataRowViewtableKaOpis );
                tableKaOpis.ReadNrInw( DataRowViewtableKaOpis );

                // The split is done here explicitly, since the handler that would normally do it
                // is switched off.
                v_stale.S_Indeks = Strings.SSubstring( tableKaOpis.NrInw.S_Indeks, 1, parent.parent.v_NrStart );

                v_zmienne.S_Indeks = Strings.SSubstring( tableKaOpis.NrInw.S_Indeks, Numbers.Max( parent.parent.v_NrStart, parent.parent.v_KrstwNrInw ? 3 : 0 ) + 1, 10 );

            }
            else
            {
                // In create mode no row is read; year 0 and an empty NrInw give an empty prefix
                // and tail.
                tableKaOpis.ResetIdentity() ;
                tableKaOpis.RokS.Rok = 0 ;
                tableKaOpis.NrInw.S_Indeks = "" ;

                v_stale.S_Indeks = Strings.SSubstring( tableKaOpis.NrInw.S_Indeks, 1, parent.parent.v_NrStart );

                v_zmienne.S_Indeks = Strings.SSubstring( tableKaOpis.NrInw.S_Indeks, Numbers.Max( parent.parent.v_NrStart, parent.parent.v_KrstwNrInw ? 3 : 0 ) + 1, 10 );

            }
            RegisterUpdateHandlers() ;
            return true ;
        }

        /// <summary>
        /// Passes the key to both current child tasks when present, and always reports the key as
        /// not consumed.
        /// </summary>
        public virtual Boolean ProcessKeys( Boolean sendKeyBack )
        {
            if ( TaskLW_Max_Nr != null )
            {
                TaskLW_Max_Nr.ProcessKeys( sendKeyBack );
            }
            if ( TaskOkno != null )
            {
                TaskOkno.ProcessKeys( sendKeyBack );
            }
            return false ;
        }

    }

    /// <summary>
    /// Writes the next free number for one prefix group into TableSTOSNRINW, using the year, prefix
    /// and running maximum from its buduj_stos parent.
    /// </summary>
    public class LW_Max_Nr
    {
        public ExecutionControl executionControl = null ;
        public FieldStack reflect = null;

        public TableSTOSNRINW tableSTOSNRINWLink0 = new TableSTOSNRINW();

        private DataEngine DataSource0tableStosNrInw;

        [ParentProgram(false,true)]
        public buduj_stos parent;

        public LW_Max_Nr()
        {
            RegisterFields() ;
        }

        public LW_Max_Nr( buduj_stos parentControl )
        {
            parent = parentControl ;
            RegisterFields();
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack( this, false );

            tableSTOSNRINWLink0.RegisterRok( this.reflect );
            tableSTOSNRINWLink0.RegisterKlucz( this.reflect );
            tableSTOSNRINWLink0.RegisterNrInw( this.reflect );
        }

        private void ResetDirty()
        {
            tableSTOSNRINWLink0.ResetDirty();
        }

        public static LW_Max_Nr Provide( buduj_stos parentControl )
        {
            return new LW_Max_Nr( parentControl );
        }

        /// <summary>
        /// Only builds the query. The parameter values are bound again on every DataInitialize,
        /// because they depend on the parent's current group.
        /// </summary>
        private void InitDatabase()
        {
            tableSTOSNRINWLink0.SetFields( "Rok,Klucz,NrInw" );
            tableSTOSNRINWLink0.CreateTable();
            tableSTOSNRINWLink0.SetWhereFilter( "(Rok = @RokMin) AND (Klucz = @KluczMin) AND (NrInw = @NrInwMin)" );
            tableSTOSNRINWLink0.SetOrder( tableSTOSNRINWLink0.GetKey(1,true) );
            DataSource0tableStosNrInw = tableSTOSNRINWLink0.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl( 'M', true,true,true,true );
            FormStack.Stack.Add( executionControl );
            InitDatabase() ;
            for ( int RowNumber=0; RowLoadData(RowNumber); RowNumber++ )
            {
                // Whatever the mode, the loaded or newly filled record is written.
                if ( executionControl.IsCreateMode )
                {
                    tableSTOSNRINWLink0.Write() ;
                }
                if ( executionControl.IsUpdateMode )
                {
                    tableSTOSNRINWLink0.Write() ;
                }
                if ( executionControl.IsSelectMode )
                {
                    tableSTOSNRINWLink0.Write() ;
                }
                if ( executionControl.IsDeleteMode )
                {
                    tableSTOSNRINWLink0.Write() ;
                }
                executionControl.ApplicationEvents();
            }
            Terminate() ;
            FormStack.Stack.Remove( executionControl ) ;
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual Boolean RowLoadData( int RowNumber )
        {
            executionControl.DisableKeys = true ;
            bool RecordExists ;
            // Once a previous call has set CurrentDataRow to something other than -1, this returns
            // false, so the loop body runs at most once.
            bool escPressed = true;
            if ( executionControl.CurrentDataRow != -1 )
            {
                if ( escPressed )
                {
                    executionControl.DisableKeys = false ;
                    return false ;
                }
            }
            RecordExists = DataInitialize( RowNumber ) ;
            executionControl.CurrentDataRow = RowNumber ;
            if ( RecordExists )
            {
                ResetDirty();
                executionControl.DisableKeys = false ;
                return true ;
            }
            ResetDirty();
            executionControl.DisableKeys = false ;
            return false ;
        }

        private Boolean DataInitialize( int RowNumber )
        {
            tableSTOSNRINWLink0.ResetIdentity() ;

            if ( DataSource0tableStosNrInw != null )
            {
                // Binds year, prefix and running maximum + 1 and reruns the query, so the search
                // is for exactly the record this group would create.
                DataSource0tableStosNrInw.AddQuery( "RokMin", tableSTOSNRINWLink0.PrepareRok( parent.parent.parent.PAR_Rok_S.Rok ));
                DataSource0tableStosNrInw.AddQuery( "RokMax", tableSTOSNRINWLink0.PrepareRok( parent.parent.parent.PAR_Rok_S.Rok ));
                DataSource0tableStosNrInw.AddQuery( "KluczMin", tableSTOSNRINWLink0.PrepareKlucz( parent.v_stale.S_Indeks ));
                DataSource0tableStosNrInw.AddQuery( "KluczMax", tableSTOSNRINWLink0.PrepareKlucz( parent.v_stale.S_Indeks ));
                DataSource0tableStosNrInw.AddQuery( "NrInwMin", tableSTOSNRINWLink0.PrepareNrInw( parent.v_MaxNr_Zmienny + 1 ));
                DataSource0tableStosNrInw.AddQuery( "NrInwMax", tableSTOSNRINWLink0.PrepareNrInw( parent.v_MaxNr_Zmienny + 1 ));
                DataSource0tableStosNrInw.ReinitSource();
            }

            if ( DataSource0tableStosNrInw != null )
            {
                // An existing record is read as it is. Otherwise a new one is filled: example,
                // year 2020, prefix "ABCD" and maximum 123 give Rok 2020, Klucz "ABCD", NrInw 124.
                if ( DataSource0tableStosNrInw.HasRow(0) )
                {
                    DataRowView DataRowView0tableStosNrInw = DataSource0tableStosNrInw.ReadRow(0);
                    tableSTOSNRINWLink0.ReadIdentity( DataRowView0tableStosNrInw );
                    tableSTOSNRINWLink0.ReadRok( DataRowView0tableStosNrInw );
                    tableSTOSNRINWLink0.ReadKlucz( DataRowView0tableStosNrInw );
                    tableSTOSNRINWLink0.ReadNrInw( DataRowView0tableStosNrInw );
                }
                else
                {
                    tableSTOSNRINWLink0.ResetIdentity();
                    tableSTOSNRINWLink0.Rok.Rok = parent.parent.parent.PAR_Rok_S.Rok ;
                    tableSTOSNRINWLink0.Klucz.S_Indeks = parent.v_stale.S_Indeks ;
                    tableSTOSNRINWLink0.NrInw = parent.v_MaxNr_Zmienny + 1 ;
                }
            }

            // Returns true even without a source, so the single pass always writes.
            return true;
        }

        public virtual Boolean ProcessKeys( Boolean sendKeyBack )
        {
            return false ;
        }

    }

    /// <summary>
    /// Starts the generation step for the finished group, with an IPlusiCentr program and a
    /// Generowanie_mniejszych task as children.
    /// </summary>
    public class Okno
    {
        public ExecutionControl executionControl = null ;
        public FieldStack reflect = null;

        [ParentProgram(false,true)]
        public buduj_stos parent;

        public Generowanie_mniejszych TaskGenerowanie_mniejszych;

        public IPlusiCentr ProgPlusiCentr ;

        public Okno()
        {
            RegisterFields() ;
        }

        public Okno( buduj_stos parentControl )
        {
            parent = parentControl ;
            RegisterFields();
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack( this, false );
        }

        public static Okno Provide( buduj_stos parentControl )
        {
            return new Okno( parentControl );
        }

        private void RowInitialize()
        {
            // An earlier IPlusiCentr instance is terminated before a new one is taken from the
            // repository and run with a message naming the group prefix.
            if ( ProgPlusiCentr != null ) ProgPlusiCentr.Terminate() ;
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>( this );
            ProgPlusiCentr.Run( "Generowanie numerów w grupie "+parent.v_stale.S_Indeks );
            // A task left from an earlier pass is terminated before it is replaced.
            if (TaskGenerowanie_mniejszych != null)
              {
                TaskGenerowanie_mniejszych.Terminate();
              }
            TaskGenerowanie_mniejszych = Generowanie_mniejszych.Provide( this );
            TaskGenerowanie_mniejszych.Run();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl( 'M', true,true,true,true );
            FormStack.Stack.Add( executionControl );
            // RowLoadData uses the same single-pass guard as LW_Max_Nr, and DataInitialize always
            // returns true. RowInitialize therefore runs at most once per Okno.
            for ( int RowNumber=0; RowLoadData(RowNumber); RowNumber++ )
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate() ;
            FormStack.Stack.Remove( executionControl ) ;
        }

        /// <summary>
        /// Terminates both children, then calls CloseForm so their forms are closed as well.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskGenerowanie_mniejszych != null)
              {
                TaskGenerowanie_mniejszych.Terminate();
              }

            if ( ProgPlusiCentr != null ) ProgPlusiCentr.Terminate() ;
            CloseForm() ;
        }

        public virtual void CloseForm()
        {
            if (TaskGenerowanie_mniejszych != null)
              {
                TaskGenerowanie_mniejszych.CloseForm();
              }

            if ( ProgPlusiCentr != null ) ProgPlusiCentr.CloseForm() ;
        }

        public virtual Boolean RowLoadData( int RowNumber )
        {
            executionControl.DisableKeys = true ;
            bool RecordExists ;
            bool escPressed = true;
            if ( executionControl.CurrentDataRow != -1 )
            {
                if ( escPressed )
                {
                    executionControl.DisableKeys = false ;
                    return false ;
                }
            }
            RecordExists = DataInitialize( RowNumber ) ;
            executionControl.CurrentDataRow = RowNumber ;
            if ( RecordExists )
            {
                executionControl.DisableKeys = false ;
                return true ;
            }
            executionControl.DisableKeys = false ;
            return false ;
        }

        /// <summary>
        /// Loads no data; it only lets the single pass go ahead.
        /// </summary>
        private Boolean DataInitialize( int RowNumber )
        {
            return true;
        }

        /// <summary>
        /// Keys are not passed to the children and are reported as not consumed.
        /// </summary>
        public virtual Boolean ProcessKeys( Boolean sendKeyBack )
        {
            return false ;
        }

    }

}
