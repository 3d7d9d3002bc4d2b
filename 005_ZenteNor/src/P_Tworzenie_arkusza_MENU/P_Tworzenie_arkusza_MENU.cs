/*
 * Collects default settings for building a sheet from a parameter table row and hands them to the
 * sub-tasks that show and use them. Run pushes an execution control onto the form stack, then runs
 * start-up sub-programs that record the menu start, resolve the working year and read a parameter
 * flag. After that it configures the table source filtered by the period derived from that year.
 * One pass of the row loop loads a single matching row into tableAMParAmorLink44, derives the
 * defaults from it, starts the OnLine task, and optionally starts Tworzenie. Finalisation records
 * the stop and terminates every child that was created. The row buffer, the data source and
 * executionControl are shared by all steps, so InitDatabase must run before any row load or
 * nothing is queried.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    // Program: P_Tworzenie_arkusza_MENU
    // File: P_Tworzenie_arkusza_MENU.cs

    public class P_Tworzenie_arkusza_MENU : ZenteNor.AllPrograms.IP_Tworzenie_arkusza_MENU
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Stays null until InitDatabase runs; every loader checks it, so queries made before that
        /// point do nothing.
        /// </summary>
        private DataEngine DataSource44tableAMParAmor;
        public OnLine TaskOnLine;
        public Tworzenie TaskTworzenie;
        public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        /// <summary>
        /// Row buffer for the parameter table. It is filled by both loaders, read by RowInitialize
        /// for year, month and the maximum index, and written back by Update in Run.
        /// </summary>
        public RalsaDex.TableAMParAmor tableAMParAmorLink44 = new RalsaDex.TableAMParAmor();
        private RalsaDex.DataRok data_v0_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataRok data_v0_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_v0_Mc = new RalsaDex.DataMiesiac();
        private RalsaDex.DataData data_v0_Spis_na_Dzien = new RalsaDex.DataData();
        private RalsaDex.DataSySlownik data_v0_RodzInw = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_SyPolSpis = new RalsaDex.DataSySlownik();
        private RalsaDex.DataNazwa data_v0_NaPolSpis = new RalsaDex.DataNazwa();
        private RalsaDex.DataTak_Nie_P data_v0_ST = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_v0_WNP = new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// Formats passed to Language.ZeroStr and Language.Str. The string fields are normalised to
        /// these before they are stored or compared.
        /// </summary>
        private const String format_v0_Klucz = "X";
        /// <summary>
        /// Starts as the normalised form of an empty string, so the setter's comparison also works
        /// on the first assignment.
        /// </summary>
        public string field_v0_Klucz = Language.ZeroStr( "", format_v0_Klucz );
        public bool isDirty_v0_Klucz = false;
        private const String format_v0_JedenWiele_Arkus = "X";
        public string field_v0_JedenWiele_Arkus = Language.ZeroStr( "", format_v0_JedenWiele_Arkus );
        public bool isDirty_v0_JedenWiele_Arkus = false;
        private const String format_v0_Poz_na_arkusz = "####";
        /// <summary>
        /// No initialiser, so it starts at 0 until RowInitialize sets it.
        /// </summary>
        public int field_v0_Poz_na_arkusz;
        public bool isDirty_v0_Poz_na_arkusz = false;
        private RalsaDex.DataTak_Nie_P data_v0_PodmArkusz = new RalsaDex.DataTak_Nie_P();
        private const String format_v0_Numer_narastod_1 = "X";
        public string field_v0_Numer_narastod_1 = Language.ZeroStr( "", format_v0_Numer_narastod_1 );
        public bool isDirty_v0_Numer_narastod_1 = false;
        private RalsaDex.DataTak_Nie_P data_v0_Bez_rozchodow_ = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataSY_zakladu_Z data_v0_Zak_Od = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataSY_zakladu_Z data_v0_Zak_Do = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataKonto_anal_ data_v0_Stan_Od = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKonto_anal_ data_v0_Stan_Do = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKonto_anal_ data_v0_Mat_Od = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKonto_anal_ data_v0_Mat_Do = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKRST data_v0_KRST_Od = new RalsaDex.DataKRST();
        private RalsaDex.DataKRST data_v0_KRST_DO = new RalsaDex.DataKRST();
        private RalsaDex.DataS_Indeks data_v0_NrInw_Od = new RalsaDex.DataS_Indeks();
        private RalsaDex.DataS_Indeks data_v0_NrInw_Do = new RalsaDex.DataS_Indeks();
        private RalsaDex.DataSySlownik data_v0_GrRoMaj_Od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_GrRoMaj_Do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_RoMaj_Od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_RoMaj_Do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_SSGW_Od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_SSGW_Do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_RodzDz_Od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_RodzDz_Do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_Typ_Od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_Typ_Do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_RodzWNP_Od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_v0_RodzWNP_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataTak_Nie_P data_v0_Tworzyc_NastRek = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_v0_Tworzyc_Arkusz = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataNazwa_miesiaca data_v_nazwa = new RalsaDex.DataNazwa_miesiaca();
        private RalsaDex.DataTak_Nie_P data_vJestInwMobilna = new RalsaDex.DataTak_Nie_P();

        /// <summary>
        /// Holds the control passed to the one-argument constructor; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        [ParentProgram( true, true )]
        public Object parent = null;

        // Constructors
        public P_Tworzenie_arkusza_MENU()
        {
            // The reflection registry must exist before any caller uses reflect, so both
            // constructors build it at once.
            RegisterFields();
        }
        public P_Tworzenie_arkusza_MENU( Object parentControl )
        {
            parent = parentControl;
            RegisterFields();
        }



        /// <summary>
        /// These wrapper properties are read-only; values change through each wrapper's own
        /// members, and their dirty flags are cleared in ResetDirty.
        /// </summary>
        public virtual RalsaDex.DataRok v0_Rok_S
        {
            get { return data_v0_Rok_S; }
        }
        public virtual RalsaDex.DataRok v0_Rok
        {
            get { return data_v0_Rok; }
        }
        public virtual RalsaDex.DataMiesiac v0_Mc
        {
            get { return data_v0_Mc; }
        }
        public virtual RalsaDex.DataData v0_Spis_na_Dzien
        {
            get { return data_v0_Spis_na_Dzien; }
        }
        public virtual RalsaDex.DataSySlownik v0_RodzInw
        {
            get { return data_v0_RodzInw; }
        }
        public virtual RalsaDex.DataSySlownik v0_SyPolSpis
        {
            get { return data_v0_SyPolSpis; }
        }
        public virtual RalsaDex.DataNazwa v0_NaPolSpis
        {
            get { return data_v0_NaPolSpis; }
        }
        public virtual RalsaDex.DataTak_Nie_P v0_ST
        {
            get { return data_v0_ST; }
        }
        public virtual RalsaDex.DataTak_Nie_P v0_WNP
        {
            get { return data_v0_WNP; }
        }
        public virtual String Formatv0_Klucz { get { return format_v0_Klucz; } }
        public virtual string v0_Klucz
        {
            get { return field_v0_Klucz; }
            set
            {
                // Compares against the normalised value, so assigning a string that normalises to
                // the current content leaves the dirty flag and the event untouched.
                if ( field_v0_Klucz != Language.ZeroStr( value, Formatv0_Klucz ) )
                {
                    field_v0_Klucz = Language.ZeroStr( value, Formatv0_Klucz );
                    isDirty_v0_Klucz = true;
                    // Raised only on a real change. For example, assigning "1" twice raises
                    // eventUpdate_v0_Klucz only the first time.
                    if ( eventUpdate_v0_Klucz != null ) eventUpdate_v0_Klucz( this, null );
                }
            }
        }
        public virtual String Formatv0_JedenWiele_Arkus { get { return format_v0_JedenWiele_Arkus; } }
        public virtual string v0_JedenWiele_Arkus
        {
            get { return field_v0_JedenWiele_Arkus; }
            set
            {
                if ( field_v0_JedenWiele_Arkus != Language.ZeroStr( value, Formatv0_JedenWiele_Arkus ) )
                {
                    field_v0_JedenWiele_Arkus = Language.ZeroStr( value, Formatv0_JedenWiele_Arkus );
                    isDirty_v0_JedenWiele_Arkus = true;
                    if ( eventUpdate_v0_JedenWiele_Arkus != null ) eventUpdate_v0_JedenWiele_Arkus( this, null );
                }
            }
        }
        public virtual String Formatv0_Poz_na_arkusz { get { return format_v0_Poz_na_arkusz; } }
        public virtual int v0_Poz_na_arkusz
        {
            get { return field_v0_Poz_na_arkusz; }
            set
            {
                // Plain int comparison: setting the same number again neither marks dirty nor
                // raises the event.
                if ( field_v0_Poz_na_arkusz != value )
                {
                    field_v0_Poz_na_arkusz = value;
                    isDirty_v0_Poz_na_arkusz = true;
                    if ( eventUpdate_v0_Poz_na_arkusz != null ) eventUpdate_v0_Poz_na_arkusz( this, null );
                }
            }
        }
        /// <summary>
        /// Text view of v0_Poz_na_arkusz. The getter formats with "####". The setter parses with
        /// Language.ValInt and goes through the int property, so dirty tracking and the event
        /// behave the same as a direct int assignment.
        /// </summary>
        public virtual string v0_Poz_na_arkusz_String
        {
            get { return Language.Str( v0_Poz_na_arkusz, format_v0_Poz_na_arkusz ); }
            set
            {
                v0_Poz_na_arkusz = Language.ValInt( value, format_v0_Poz_na_arkusz, null, 0 );
            }
        }
        public virtual RalsaDex.DataTak_Nie_P v0_PodmArkusz
        {
            get { return data_v0_PodmArkusz; }
        }
        public virtual String Formatv0_Numer_narastod_1 { get { return format_v0_Numer_narastod_1; } }
        public virtual string v0_Numer_narastod_1
        {
            get { return field_v0_Numer_narastod_1; }
            set
            {
                if ( field_v0_Numer_narastod_1 != Language.ZeroStr( value, Formatv0_Numer_narastod_1 ) )
                {
                    field_v0_Numer_narastod_1 = Language.ZeroStr( value, Formatv0_Numer_narastod_1 );
                    isDirty_v0_Numer_narastod_1 = true;
                    if ( eventUpdate_v0_Numer_narastod_1 != null ) eventUpdate_v0_Numer_narastod_1( this, null );
                }
            }
        }
        public virtual RalsaDex.DataTak_Nie_P v0_Bez_rozchodow_
        {
            get { return data_v0_Bez_rozchodow_; }
        }
        public virtual RalsaDex.DataSY_zakladu_Z v0_Zak_Od
        {
            get { return data_v0_Zak_Od; }
        }
        public virtual RalsaDex.DataSY_zakladu_Z v0_Zak_Do
        {
            get { return data_v0_Zak_Do; }
        }
        public virtual RalsaDex.DataKonto_anal_ v0_Stan_Od
        {
            get { return data_v0_Stan_Od; }
        }
        public virtual RalsaDex.DataKonto_anal_ v0_Stan_Do
        {
            get { return data_v0_Stan_Do; }
        }
        public virtual RalsaDex.DataKonto_anal_ v0_Mat_Od
        {
            get { return data_v0_Mat_Od; }
        }
        public virtual RalsaDex.DataKonto_anal_ v0_Mat_Do
        {
            get { return data_v0_Mat_Do; }
        }
        public virtual RalsaDex.DataKRST v0_KRST_Od
        {
            get { return data_v0_KRST_Od; }
        }
        public virtual RalsaDex.DataKRST v0_KRST_DO
        {
            get { return data_v0_KRST_DO; }
        }
        public virtual RalsaDex.DataS_Indeks v0_NrInw_Od
        {
            get { return data_v0_NrInw_Od; }
        }
        public virtual RalsaDex.DataS_Indeks v0_NrInw_Do
        {
            get { return data_v0_NrInw_Do; }
        }
        public virtual RalsaDex.DataSySlownik v0_GrRoMaj_Od
        {
            get { return data_v0_GrRoMaj_Od; }
        }
        public virtual RalsaDex.DataSySlownik v0_GrRoMaj_Do
        {
            get { return data_v0_GrRoMaj_Do; }
        }
        public virtual RalsaDex.DataSySlownik v0_RoMaj_Od
        {
            get { return data_v0_RoMaj_Od; }
        }
        public virtual RalsaDex.DataSySlownik v0_RoMaj_Do
        {
            get { return data_v0_RoMaj_Do; }
        }
        public virtual RalsaDex.DataSySlownik v0_SSGW_Od
        {
            get { return data_v0_SSGW_Od; }
        }
        public virtual RalsaDex.DataSySlownik v0_SSGW_Do
        {
            get { return data_v0_SSGW_Do; }
        }
        public virtual RalsaDex.DataSySlownik v0_RodzDz_Od
        {
            get { return data_v0_RodzDz_Od; }
        }
        public virtual RalsaDex.DataSySlownik v0_RodzDz_Do
        {
            get { return data_v0_RodzDz_Do; }
        }
        public virtual RalsaDex.DataSySlownik v0_Typ_Od
        {
            get { return data_v0_Typ_Od; }
        }
        public virtual RalsaDex.DataSySlownik v0_Typ_Do
        {
            get { return data_v0_Typ_Do; }
        }
        public virtual RalsaDex.DataSySlownik v0_RodzWNP_Od
        {
            get { return data_v0_RodzWNP_Od; }
        }
        public virtual RalsaDex.DataSySlownik v0_RodzWNP_do
        {
            get { return data_v0_RodzWNP_do; }
        }
        public virtual RalsaDex.DataTak_Nie_P v0_Tworzyc_NastRek
        {
            get { return data_v0_Tworzyc_NastRek; }
        }
        public virtual RalsaDex.DataTak_Nie_P v0_Tworzyc_Arkusz
        {
            get { return data_v0_Tworzyc_Arkusz; }
        }
        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa
        {
            get { return data_v_nazwa; }
        }
        public virtual RalsaDex.DataTak_Nie_P vJestInwMobilna
        {
            get { return data_vJestInwMobilna; }
        }
        /// <summary>
        /// These fire only from the property setters; writes made through the raw-field delegates
        /// in RegisterFields bypass them.
        /// </summary>
        public event EventHandler eventUpdate_v0_Klucz;
        public event EventHandler eventUpdate_v0_JedenWiele_Arkus;
        public event EventHandler eventUpdate_v0_Poz_na_arkusz;
        public event EventHandler eventUpdate_v0_Numer_narastod_1;
        /// <summary>
        /// Re-reads the parameter row whenever the year wrapper reports a change, so the buffer
        /// follows the selected year.
        /// </summary>
        void Update_v0_Rok_S( Object sender, EventArgs e )
        {
            LoadTableRow44tableAMParAmor();
        }

        /// <summary>
        /// Queries for the row matching the period prepared from v0_Rok_S.Rok and copies its
        /// columns into the buffer. If no row exists, the buffer is cleared to zeros and empty
        /// strings so values from an earlier year do not survive.
        /// </summary>
        void LoadTableRow44tableAMParAmor()
        {
            // Load table row into data fields
            if ( DataSource44tableAMParAmor != null )
            {
                // Min and Max receive the same prepared value; the where filter set in
                // InitDatabase refers only to @Okres_obrotMin, so the match is exact.
                DataSource44tableAMParAmor.AddQuery( "Okres_obrotMin", tableAMParAmorLink44.PrepareOkres_obrot( v0_Rok_S.Rok ) );
                DataSource44tableAMParAmor.AddQuery( "Okres_obrotMax", tableAMParAmorLink44.PrepareOkres_obrot( v0_Rok_S.Rok ) );
                DataSource44tableAMParAmor.ReinitSource();
            }
            if ( DataSource44tableAMParAmor != null )
            {
                // Only row 0 is read; any further matching rows are ignored.
                if ( DataSource44tableAMParAmor.HasRow( 0 ) )
                {
                    DataRowView row = DataSource44tableAMParAmor.ReadRow( 0 );
                    tableAMParAmorLink44.ReadIdentity( row );
                    tableAMParAmorLink44.ReadOkres_obrot( row );
                    tableAMParAmorLink44.ReadROK( row );
                    tableAMParAmorLink44.ReadMIES( row );
                    tableAMParAmorLink44.ReadWzorNrInw( row );
                    tableAMParAmorLink44.ReadMaxNrInw( row );
                }
                else
                {
                    tableAMParAmorLink44.ResetIdentity();
                    tableAMParAmorLink44.Okres_obrot = 0;
                    tableAMParAmorLink44.ROK = 0;
                    tableAMParAmorLink44.MIES = 0;
                    tableAMParAmorLink44.WzorNrInw = "";
                    tableAMParAmorLink44.MaxNrInw = "";
                }
            }
        }


        /// <summary>
        /// Handlers are attached in Run before TaskInitialize. A year change made there reaches
        /// LoadTableRow44tableAMParAmor while the data source is still null, so nothing is loaded
        /// at that point.
        /// </summary>
        void RegisterUpdateHandlers()
        {
            v0_Rok_S.eventUpdate_Rok += new EventHandler( Update_v0_Rok_S );
        }
        void UnregisterUpdateHandlers()
        {
            // Removal with a fresh delegate works because delegate equality compares target and
            // method, so this detaches the handler added in RegisterUpdateHandlers.
            v0_Rok_S.eventUpdate_Rok -= new EventHandler( Update_v0_Rok_S );
        }
        /// <summary>
        /// Builds the reflection registry. Each value is registered under a display-style name; a
        /// field added to the class needs an entry here and a reset in ResetDirty to be visible and
        /// tracked.
        /// </summary>
        private void RegisterFields()
        {
            // Register data and fields with reflection object
            reflect = new FieldStack( this, true );
            data_v0_Rok_S.Register( reflect, "v0-Rok S" );
            data_v0_Rok.Register( reflect, "v0-Rok" );
            data_v0_Mc.Register( reflect, "v0-Mc" );
            data_v0_Spis_na_Dzien.Register( reflect, "v0-Spis na Dzien" );
            data_v0_RodzInw.Register( reflect, "v0-RodzInw" );
            data_v0_SyPolSpis.Register( reflect, "v0-SyPolSpis" );
            data_v0_NaPolSpis.Register( reflect, "v0-NaPolSpis" );
            data_v0_ST.Register( reflect, "v0-ST" );
            data_v0_WNP.Register( reflect, "v0-WNP" );
            // Four delegates per plain field. The first reads through the property. The second
            // writes through the property, which marks dirty and raises the event. The third
            // writes the backing field directly with no dirty flag or event. The fourth reports
            // the dirty flag.
            reflect.Register( "v0-Klucz", null, typeof( string ), delegate()
                       {
                          return v0_Klucz; }
            , delegate(Object val)
                       {
                           v0_Klucz = (string)val; },
             delegate(Object val)
                       {
                           field_v0_Klucz = (string)val; },
             delegate()
                       {
                           return isDirty_v0_Klucz; } );
            reflect.Register( "v0-Jeden/Wiele Arkus", null, typeof( string ), delegate()
                       {
                          return v0_JedenWiele_Arkus; }
            , delegate(Object val)
                       {
                           v0_JedenWiele_Arkus = (string)val; },
             delegate(Object val)
                       {
                           field_v0_JedenWiele_Arkus = (string)val; },
             delegate()
                       {
                           return isDirty_v0_JedenWiele_Arkus; } );
            reflect.Register( "v0-Poz na arkusz", null, typeof( int ), delegate()
                       {
                          return v0_Poz_na_arkusz; }
            , delegate(Object val)
                       {
                           // The cast unboxes, so the registry must hand over a boxed int here; a
                           // boxed value of any other type throws InvalidCastException.
                           v0_Poz_na_arkusz = (int)val; },
             delegate(Object val)
                       {
                           field_v0_Poz_na_arkusz = (int)val; },
             delegate()
                       {
                           return isDirty_v0_Poz_na_arkusz; } );
            data_v0_PodmArkusz.Register( reflect, "v0-Podm=Arkusz" );
            reflect.Register( "v0-Numer narast/od 1", null, typeof( string ), delegate()
                       {
                          return v0_Numer_narastod_1; }
            , delegate(Object val)
                       {
                           v0_Numer_narastod_1 = (string)val; },
             delegate(Object val)
                       {
                           field_v0_Numer_narastod_1 = (string)val; },
             delegate()
                       {
                           return isDirty_v0_Numer_narastod_1; } );
            data_v0_Bez_rozchodow_.Register( reflect, "v0-Bez rozchodow." );
            data_v0_Zak_Od.Register( reflect, "v0-Zak Od" );
            data_v0_Zak_Do.Register( reflect, "v0-Zak Do" );
            data_v0_Stan_Od.Register( reflect, "v0-Stan Od" );
            data_v0_Stan_Do.Register( reflect, "v0-Stan Do" );
            data_v0_Mat_Od.Register( reflect, "v0-Mat Od" );
            data_v0_Mat_Do.Register( reflect, "v0-Mat Do" );
            data_v0_KRST_Od.Register( reflect, "v0-KRST Od" );
            data_v0_KRST_DO.Register( reflect, "v0-KRST DO" );
            data_v0_NrInw_Od.Register( reflect, "v0-NrInw Od" );
            data_v0_NrInw_Do.Register( reflect, "v0-NrInw Do" );
            data_v0_GrRoMaj_Od.Register( reflect, "v0-GrRoMaj Od" );
            data_v0_GrRoMaj_Do.Register( reflect, "v0-GrRoMaj Do" );
            data_v0_RoMaj_Od.Register( reflect, "v0-RoMaj Od" );
            data_v0_RoMaj_Do.Register( reflect, "v0-RoMaj Do" );
            data_v0_SSGW_Od.Register( reflect, "v0-SSGW Od" );
            data_v0_SSGW_Do.Register( reflect, "v0-SSGW Do" );
            data_v0_RodzDz_Od.Register( reflect, "v0-RodzDz Od" );
            data_v0_RodzDz_Do.Register( reflect, "v0-RodzDz Do" );
            data_v0_Typ_Od.Register( reflect, "v0-Typ Od" );
            data_v0_Typ_Do.Register( reflect, "v0-Typ Do" );
            data_v0_RodzWNP_Od.Register( reflect, "v0-RodzWNP Od" );
            data_v0_RodzWNP_do.Register( reflect, "v0-RodzWNP do" );
            data_v0_Tworzyc_NastRek.Register( reflect, "v0-Tworzyc NastRek" );
            data_v0_Tworzyc_Arkusz.Register( reflect, "v0-Tworzyc Arkusz" );
            data_v_nazwa.Register( reflect, "v-nazwa" );
            // Only the buffer columns are registered, not its identity, so the registry exposes
            // period, year, month and the two index values.
            tableAMParAmorLink44.RegisterOkres_obrot( reflect );
            tableAMParAmorLink44.RegisterROK( reflect );
            tableAMParAmorLink44.RegisterMIES( reflect );
            tableAMParAmorLink44.RegisterWzorNrInw( reflect );
            tableAMParAmorLink44.RegisterMaxNrInw( reflect );
            data_vJestInwMobilna.Register( reflect, "vJestInwMobilna" );
        }
        /// <summary>
        /// Clears every dirty flag, including the buffer's, so values just loaded are not treated
        /// as edits. RowLoadData calls it after each load, whether or not a row was found.
        /// </summary>
        void ResetDirty()
        {
            v0_Rok_S.isDirty_Rok = false;
            v0_Rok.isDirty_Rok = false;
            v0_Mc.isDirty_Miesiac = false;
            v0_Spis_na_Dzien.isDirty_Data = false;
            v0_RodzInw.isDirty_SySlownik = false;
            v0_SyPolSpis.isDirty_SySlownik = false;
            v0_NaPolSpis.isDirty_Nazwa = false;
            v0_ST.isDirty_Tak_Nie_P = false;
            v0_WNP.isDirty_Tak_Nie_P = false;
            isDirty_v0_Klucz = false;
            isDirty_v0_JedenWiele_Arkus = false;
            isDirty_v0_Poz_na_arkusz = false;
            v0_PodmArkusz.isDirty_Tak_Nie_P = false;
            isDirty_v0_Numer_narastod_1 = false;
            v0_Bez_rozchodow_.isDirty_Tak_Nie_P = false;
            v0_Zak_Od.isDirty_SY_zakladu_Z = false;
            v0_Zak_Do.isDirty_SY_zakladu_Z = false;
            v0_Stan_Od.isDirty_Konto_anal_ = false;
            v0_Stan_Do.isDirty_Konto_anal_ = false;
            v0_Mat_Od.isDirty_Konto_anal_ = false;
            v0_Mat_Do.isDirty_Konto_anal_ = false;
            v0_KRST_Od.isDirty_KRST = false;
            v0_KRST_DO.isDirty_KRST = false;
            v0_NrInw_Od.isDirty_S_Indeks = false;
            v0_NrInw_Do.isDirty_S_Indeks = false;
            v0_GrRoMaj_Od.isDirty_SySlownik = false;
            v0_GrRoMaj_Do.isDirty_SySlownik = false;
            v0_RoMaj_Od.isDirty_SySlownik = false;
            v0_RoMaj_Do.isDirty_SySlownik = false;
            v0_SSGW_Od.isDirty_SySlownik = false;
            v0_SSGW_Do.isDirty_SySlownik = false;
            v0_RodzDz_Od.isDirty_SySlownik = false;
            v0_RodzDz_Do.isDirty_SySlownik = false;
            v0_Typ_Od.isDirty_SySlownik = false;
            v0_Typ_Do.isDirty_SySlownik = false;
            v0_RodzWNP_Od.isDirty_SySlownik = false;
            v0_RodzWNP_do.isDirty_SySlownik = false;
            v0_Tworzyc_NastRek.isDirty_Tak_Nie_P = false;
            v0_Tworzyc_Arkusz.isDirty_Tak_Nie_P = false;
            v_nazwa.isDirty_Nazwa_miesiaca = false;
            vJestInwMobilna.isDirty_Tak_Nie_P = false;
            tableAMParAmorLink44.ResetDirty();
        }
        /// <summary>
        /// Factory used in place of the constructor; it always attaches the given parent control.
        /// </summary>
        public static P_Tworzenie_arkusza_MENU Provide( Object parentControl )
        {
            return new P_Tworzenie_arkusza_MENU( parentControl );
        }
        // Task action
        private void TaskInitialize()
        {
            // Run program P_Plusi_Zapisz_START_pozycja_menu_PR
            ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide< ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR >( this );
            // Runs first, before any data work, so the start record is written even if later steps
            // find no parameter row.
            ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            // Run program P_Plus_Daj_Rok_ZENREREX
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide< ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX >( this );
            // The sub-program receives the current year and its result is written back. Because
            // the handler is already attached, this assignment goes through the Rok wrapper while
            // the data source is still null.
            ProgPlusDaj_Rok_ZENREREX.Run( v0_Rok_S.Rok );
            // set fields dependent on this
            v0_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            // Run program P_Daj_parametry_Wpisz_domyslne
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide< ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne >( this );
            // The current flag value is passed in and then replaced by the sub-program's returned
            // flag.
            ProgDaj_parametry_Wpisz_domyslne.Run( "AMOR", 0, "INWMOB", vJestInwMobilna.Tak_Nie_P );
            // set fields dependent on this
            vJestInwMobilna.Tak_Nie_P = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            // Sets the full lower and upper bounds for this range at task start; RowInitialize
            // sets the same upper bound again for each loaded row.
            v0_Mat_Od.Konto_anal_ = 0;
            v0_Mat_Do.Konto_anal_ = 9999999;
        }
        // Task action
        private void TaskFinalize()
        {
            // Run program P_Plusi_Zapisz_STOP_pozycja_menu_PR
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide< ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR >( this );
            // Created here, so Terminate, which Run calls right after TaskFinalize, finds it
            // non-null and terminates it too.
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
        }
        // Row loop
        private void RowInitialize()
        {
            // Year and month come from the buffer. When no row was found they are 0, and every
            // value built from them below starts from 0.
            v0_Rok.Rok = (int)( tableAMParAmorLink44.ROK );
            v0_Mc.Miesiac = (int)( tableAMParAmorLink44.MIES );
            v0_ST.Tak_Nie_P = true;
            v0_WNP.Tak_Nie_P = true;
            // Builds a day-one date string as "01" followed by the month and year formatted with
            // widths two and four. It parses that as DDMMYYYY and takes the end of that month,
            // using the month value from before the month-name call below.
            v0_Spis_na_Dzien.Data = Dates.EndOfMonth( Language.DVal( "01" + Language.Str( v0_Mc.Miesiac, "#2" ) + Language.Str( v0_Rok.Rok, "#4" ), "DDMMYYYY" ) );
            // Fixed defaults for the string and count fields; each assignment goes through the
            // setter, so these count as changes until the next ResetDirty.
            v0_Klucz = "1";
            v0_JedenWiele_Arkus = "J";
            v0_Poz_na_arkusz = 15;
            v0_Numer_narastod_1 = "N";
            v0_Bez_rozchodow_.Tak_Nie_P = true;
            // Only the upper ends of these ranges are filled with large values here; the lower
            // ends keep whatever they held before.
            v0_Zak_Do.SY_zakladu_Z = 999;
            v0_Stan_Do.Konto_anal_ = 9999999;
            v0_Mat_Do.Konto_anal_ = 9999999;
            v0_KRST_DO.KRST = 999;
            // field remote
            v0_NrInw_Do.S_Indeks = tableAMParAmorLink44.MaxNrInw;
            v0_GrRoMaj_Do.SySlownik = "ZZZZZZ";
            v0_RoMaj_Do.SySlownik = "ZZZZZZ";
            v0_SSGW_Do.SySlownik = "ZZZZZZ";
            v0_RodzDz_Do.SySlownik = "ZZZZZZ";
            v0_Typ_Do.SySlownik = "ZZZZZZ";
            v0_RodzWNP_do.SySlownik = "ZZZZZZ";
            // Run program P_PlusiDaj_nazwe_miesiaca_nr
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide< ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr >( this );
            // The month number and current name go in; the sub-program's month number then
            // overwrites v0_Mc.Miesiac, and its name fills v_nazwa.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run( v0_Mc.Miesiac, v_nazwa.Nazwa_miesiaca, true );
            // set fields dependent on this
            v0_Mc.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_nazwa.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
        }
        // Task action
        private void RowFinalize()
        {
            // Run program P_OnLine
            if ( TaskOnLine != null ) TaskOnLine.Terminate();
            TaskOnLine = OnLine.Provide( this );
            TaskOnLine.Run();
            // Tworzenie starts only when the v0_Tworzyc_Arkusz flag is true after OnLine returns;
            // otherwise TaskTworzenie keeps its previous value, which is null on a first run.
            if ( v0_Tworzyc_Arkusz.Tak_Nie_P )
            {
                // Run program P_Tworzenie
                TaskTworzenie = Tworzenie.Provide( this );
                TaskTworzenie.Run();
            }
        }
        /// <summary>
        /// Sets the columns, filter and order on the buffer, then takes the data source; loaders
        /// rely on it being set before RowLoadData runs.
        /// </summary>
        private void InitDatabase()
        {
            // Initialize database tables
            tableAMParAmorLink44.SetFields( "[Okres_obrot.],ROK,MIES,WzorNrInw,MaxNrInw" );
            tableAMParAmorLink44.CreateTable();
            tableAMParAmorLink44.SetWhereFilter( "([Okres_obrot.] = @Okres_obrotMin)" );
            // Rows are ordered by the key returned by GetKey(1, true); only the first row of that
            // order is read by the loaders.
            tableAMParAmorLink44.SetOrder( tableAMParAmorLink44.GetKey( 1, true ) );

            DataSource44tableAMParAmor = tableAMParAmorLink44.GetSource();
        }
        public virtual void Run()
        {
            // Main service method
            // Core initialize
            executionControl = new ExecutionControl( 'M', true, true, true, true );
            RegisterUpdateHandlers();
            // Added here and removed at the end of Run, after Terminate.
            FormStack.Stack.Add( executionControl );
            // Must precede InitDatabase so the year used by the first query has already been
            // resolved.
            TaskInitialize();
            InitDatabase();

            // Data load loop
            bool hasRows;
            // RowLoadData sets CurrentDataRow on its first call, and any later call returns false,
            // so the body runs at most once.
            for ( int RowNumber = 0; hasRows = RowLoadData( RowNumber ); RowNumber++ )
            {
                RowInitialize();
                RowFinalize();


                // Update apply fields
                if ( executionControl.IsCreateMode )
                {
                    // ACTION( ADD )
                    tableAMParAmorLink44.Update();
                }
                if ( executionControl.IsUpdateMode )
                {
                    // ACTION( EDIT )
                    tableAMParAmorLink44.Update();
                }
                if ( executionControl.IsDeleteMode )
                {
                    // ACTION( DELETE )
                    tableAMParAmorLink44.Update();
                }
                // Runs after the buffer has been written for this pass.
                executionControl.ApplicationEvents();
            }
            // Finalisation runs after the loop, even when no pass ran, so the stop record is
            // always written.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove( executionControl );
        }

        // Life cycle
        public virtual void Terminate()
        {
            // Stop main service method, release all resources (new)
            // Stop on-line functions
            if ( TaskOnLine != null ) TaskOnLine.Terminate();
            if ( TaskTworzenie != null ) TaskTworzenie.Terminate();
            if ( ProgPlusiZapisz_START_pozycja_menu_PR != null ) ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            if ( ProgPlusDaj_Rok_ZENREREX != null ) ProgPlusDaj_Rok_ZENREREX.Terminate();
            if ( ProgDaj_parametry_Wpisz_domyslne != null ) ProgDaj_parametry_Wpisz_domyslne.Terminate();
            if ( ProgPlusiZapisz_STOP_pozycja_menu_PR != null ) ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            if ( ProgPlusiDaj_nazwe_miesiaca_nr != null ) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            // Detaches the year handler so later changes to v0_Rok_S no longer trigger reloads.
            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm()
        {
            // Stop main service method, release all resources and close down form (new)
            if ( TaskOnLine != null ) TaskOnLine.CloseForm();
            if ( TaskTworzenie != null ) TaskTworzenie.CloseForm();
            if ( ProgPlusiZapisz_START_pozycja_menu_PR != null ) ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            if ( ProgPlusDaj_Rok_ZENREREX != null ) ProgPlusDaj_Rok_ZENREREX.CloseForm();
            if ( ProgDaj_parametry_Wpisz_domyslne != null ) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            if ( ProgPlusiZapisz_STOP_pozycja_menu_PR != null ) ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            if ( ProgPlusiDaj_nazwe_miesiaca_nr != null ) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
        }

        /// <summary>
        /// Returns true only when a row pass should run. Key handling is disabled for the whole
        /// load and re-enabled on every exit path.
        /// </summary>
        public virtual bool RowLoadData( int RowNumber )
        {
            // Key handlers not enabled
            executionControl.DisableKeys = true;
            bool inDataTable;

            // Once a previous call has set CurrentDataRow, this returns false at once, ending the
            // loop in Run.
            if ( executionControl.CurrentDataRow != -1 )
            {
                if ( true )
                {
                    // Key handlers enabled
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so reaching this point means the body will run
            // and the buffer holds either the found row or cleared values.
            inDataTable = DataInitialize( RowNumber );
            // Recorded before returning, which is what makes the next call take the early-exit
            // branch.
            executionControl.CurrentDataRow = RowNumber;
            if ( inDataTable )
            {
                // Data dirty flags set false after load
                ResetDirty();

                // Key handlers enabled
                executionControl.DisableKeys = false;
                return true;
            }
            // Data dirty flags set false after load
            ResetDirty();

            // Key handlers enabled
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Same query and copy as LoadTableRow44tableAMParAmor. The year handler is detached first
        /// so no notification from v0_Rok_S starts a second load while the buffer is refilled.
        /// Identity is reset first so the buffer never keeps a previous row's identity.
        /// </summary>
        private bool DataInitialize( int RowNumber )
        {
            UnregisterUpdateHandlers();
            tableAMParAmorLink44.ResetIdentity();
            // Load foreign keys
            if ( DataSource44tableAMParAmor != null )
            {
                DataSource44tableAMParAmor.AddQuery( "Okres_obrotMin", tableAMParAmorLink44.PrepareOkres_obrot( v0_Rok_S.Rok ) );
                DataSource44tableAMParAmor.AddQuery( "Okres_obrotMax", tableAMParAmorLink44.PrepareOkres_obrot( v0_Rok_S.Rok ) );
                DataSource44tableAMParAmor.ReinitSource();
                if ( DataSource44tableAMParAmor.HasRow( 0 ) )
                {
                    DataRowView row = DataSource44tableAMParAmor.ReadRow( 0 );
                    tableAMParAmorLink44.ReadIdentity( row );
                    tableAMParAmorLink44.ReadOkres_obrot( row );
                    tableAMParAmorLink44.ReadROK( row );
                    tableAMParAmorLink44.ReadMIES( row );
                    tableAMParAmorLink44.ReadWzorNrInw( row );
                    tableAMParAmorLink44.ReadMaxNrInw( row );
                }
                else
                {
                    tableAMParAmorLink44.ResetIdentity();
                    tableAMParAmorLink44.Okres_obrot = 0;
                    tableAMParAmorLink44.ROK = 0;
                    tableAMParAmorLink44.MIES = 0;
                    tableAMParAmorLink44.WzorNrInw = "";
                    tableAMParAmorLink44.MaxNrInw = "";
                }
            }
            RegisterUpdateHandlers();

            // Always true, whether or not a row matched; an empty result shows up only as zeroed
            // buffer values.
            return true;
        }

        /// <summary>
        /// Passes the key flag to each child that exists, excluding TaskOnLine. It always returns
        /// false, whatever the children do with the key.
        /// </summary>
        public virtual bool ProcessKeys( bool sendKeyBack )
        {
            if ( TaskTworzenie != null ) TaskTworzenie.ProcessKeys( sendKeyBack );
            if ( ProgPlusiZapisz_START_pozycja_menu_PR != null ) ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys( sendKeyBack );
            if ( ProgPlusDaj_Rok_ZENREREX != null ) ProgPlusDaj_Rok_ZENREREX.ProcessKeys( sendKeyBack );
            if ( ProgDaj_parametry_Wpisz_domyslne != null ) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys( sendKeyBack );
            if ( ProgPlusiZapisz_STOP_pozycja_menu_PR != null ) ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys( sendKeyBack );
            if ( ProgPlusiDaj_nazwe_miesiaca_nr != null ) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys( sendKeyBack );
            return false;
        }
    }
}
