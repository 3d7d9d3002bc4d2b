/*
 * Builds the block of filter-description lines that heads a printed report and sends each line to
 * the print output. RowInitialize reads the report parameters three parent levels up and composes
 * each line into the shared v_linia.Linia_wydruku field there. It runs a new Linia_na_wydruk after
 * each line; that class centres the text, appends it to IODrukarkaEkranPlik and increments
 * v_NR_Lini. Most filter lines are written only when a range differs from its default bounds. The
 * month-name and picture programs fill in the month name and the formatted inventory numbers. Run
 * drives a single-row loop, and Terminate, CloseForm and ProcessKeys pass through to whichever
 * child programs were created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
/// <summary>
/// Carries two 20-character work fields for the formatted inventory numbers, plus a month-name
/// record that is filled before the title line is built.
/// </summary>
public class Opcje_wydruku
{
	/// <summary>
	/// Created fresh by each Run call and pushed onto FormStack for the duration of the loop.
	/// </summary>
	public ExecutionControl executionControl ;
	public FieldStack reflect ;

	/// <summary>
	/// All report parameters and the shared output line are read through parent.parent.parent, so
	/// this object must be built with a parent chain at least three levels deep before
	/// RowInitialize runs.
	/// </summary>
	[ParentProgram ( false, true )]
	public Wydruk parent ;

	// Fields

	private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca() ;
	/// <summary>
	/// Format used by Language.ZeroStr to normalise v_index_pic_1 on every assignment and in its
	/// initial value.
	/// </summary>
	private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX" ;
	

	public  bool isDirty_v_index_pic_1 ;
	
	
	public  string field_v_index_pic_1 = Language.ZeroStr ( "", "XXXXXXXXXXXXXXXXXXXX" ) ; // v-index pic 1
	
	
	private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX" ;
	

	public  bool isDirty_v_index_pic_2 ;
	
	
	public  string field_v_index_pic_2 = Language.ZeroStr ( "", "XXXXXXXXXXXXXXXXXXXX" ) ; // v-index pic 2


	public Opcje_wydruku()
	{
		RegisterFields() ;
	}
	public Opcje_wydruku ( Wydruk parentControl ) : this ()
	{
		this.parent = parentControl ;
	}
	
	public virtual DataNazwa_miesiaca v_nazwa_miesiaca
	{
		get
		{
			return data_v_nazwa_miesiaca ;
		}
	}
	public virtual string Formatv_index_pic_1
	{
		get
		{
			return "XXXXXXXXXXXXXXXXXXXX" ;
		}
	}
	
	public virtual string v_index_pic_1
	{
		get
		{
			return field_v_index_pic_1 ;
		}
		set
		{
			// The setter compares against the normalised form of the new value. An assignment that
			// normalises to the current text leaves the dirty flag unset and raises no update
			// event.
			if ( field_v_index_pic_1 != Language.ZeroStr ( value, format_v_index_pic_1 )
			)
			{
				field_v_index_pic_1 = Language.ZeroStr ( value, format_v_index_pic_1 ) ;
				isDirty_v_index_pic_1 = true ;
				if ( eventUpdate_v_index_pic_1 != null )
				{
					eventUpdate_v_index_pic_1 ( this, null ) ;
				}
			}
		}
	}
	
	public virtual string Formatv_index_pic_2
	{
		get
		{
			return "XXXXXXXXXXXXXXXXXXXX" ;
		}
	}
	
	public virtual string v_index_pic_2
	{
		get
		{
			return field_v_index_pic_2 ;
		}
		set
		{
			if ( field_v_index_pic_2 != Language.ZeroStr ( value, format_v_index_pic_2 )
			)
			{
				field_v_index_pic_2 = Language.ZeroStr ( value, format_v_index_pic_2 ) ;
				isDirty_v_index_pic_2 = true ;
				if ( eventUpdate_v_index_pic_2 != null )
				{
					eventUpdate_v_index_pic_2 ( this, null ) ;
				}
			}
		}
	}
	
  	// Gui calls
  	
  	public event System.EventHandler eventUpdate_v_index_pic_1 ;
  	
  	public event System.EventHandler eventUpdate_v_index_pic_2 ;



	/// <summary>
	/// FieldStack registration of all persistent fields in the program
	/// </summary>
	private void RegisterFields ()
	{
		reflect = new FieldStack ( this, false );
		// The month-name record registers its own fields on the same FieldStack under the "v-nazwa
		// miesiaca" prefix, so they are persisted alongside this program's fields.
		data_v_nazwa_miesiaca.Register( reflect, "v-nazwa miesiaca" ) ;
		// Each registration supplies four delegates. The set delegate goes through the property,
		// so it normalises and may raise the event. The set-no-event delegate writes the raw field
		// directly, with no normalisation, no dirty flag and no event.
		reflect.Register ( "v-index pic 1",
			null, typeof ( String ),
			delegate() { return v_index_pic_1 ; }, // get
			delegate( object val ) { v_index_pic_1 = (string) val ; }, // set
			delegate( object val ) { field_v_index_pic_1 = (string) val ; }, // set no event
			delegate() { return isDirty_v_index_pic_1 ; } // isDirty
		) ;
		reflect.Register ( "v-index pic 2",
			null, typeof ( String ),
			delegate() { return v_index_pic_2 ; }, // get
			delegate( object val ) { v_index_pic_2 = (string) val ; }, // set
			delegate( object val ) { field_v_index_pic_2 = (string) val ; }, // set no event
			delegate() { return isDirty_v_index_pic_2 ; } // isDirty
		) ;
	}

	/// <summary>
	/// Resets all Dirty fields to false
	/// </summary>
	private void ResetDirty()
	{
		// Clears the nested month-name record's flag as well, so a freshly loaded row reports no
		// field as changed.
		v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false ;
		isDirty_v_index_pic_1 = false ; // v-index pic 1
		isDirty_v_index_pic_2 = false ; // v-index pic 2
	}

	/// <summary>
	/// Factory that provides this object with the designated parent object
	/// </summary>
	public static ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Opcje_wydruku Provide ( ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Wydruk parentControl )
	{
		// Allocates a new instance on every call with no caching, so each printed line gets its
		// own Linia_na_wydruk object.
		ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Opcje_wydruku instance =
			new ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Opcje_wydruku( parentControl );
		return instance ;
	}



	/// <summary>
	/// These child references stay null until RowInitialize assigns them, which is why Terminate,
	/// CloseForm and ProcessKeys test each one for null.
	/// </summary>
	public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr ;
	/// <summary>
	/// Holds only the most recently created line printer. Earlier instances call their own
	/// Terminate at the end of their Run.
	/// </summary>
	public Linia_na_wydruk TaskLinia_na_wydruk ;
	public IPlusiPicture_PROC ProgPlusiPicture_PROC ;



	// Row Initialize
	private void RowInitialize()
	{
	ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr> ( this ) ;
		// Passes the month number, the current name and true to the month-name program. The name
		// is then copied from its RET_nazwa record rather than taken from the argument.
		ProgPlusiDaj_nazwe_miesiaca_nr.Run( 
			(int?) parent.parent.parent.P_mc.Miesiac,
			v_nazwa_miesiaca.Nazwa_miesiaca,
			(Boolean?) true
		) ;
		v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca ;
		// Title line: the trimmed report title, the month number formatted with "##", the trimmed
		// month name in parentheses, the year formatted with "####", and the trimmed name from
		// tableAMParAmorLink69.
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim ( parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku ) + " za miesiąc " + Language.Str ( parent.parent.parent.P_mc.Miesiac, "##" ) + " (" + Strings.STrim ( v_nazwa_miesiaca.Nazwa_miesiaca ) + ") " + Language.Str ( parent.parent.parent.P_rok.Rok, "####" ) + " r. roku obrotowego " + Strings.STrim ( parent.parent.parent.tableAMParAmorLink69.Nazwa ) ;
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
		// Only this first line is printed with P_Szeroki set to true. Later lines call Run() with
		// no argument, so each new instance keeps its default of false.
		TaskLinia_na_wydruk.Run(
			(Boolean?) true
) ;
		// Prints the plant-group line only when the trimmed group is non-empty. The untrimmed
		// value is what gets concatenated into the text.
		if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_GrpZakl.GrZakl ), "" ) )
		{
			parent.parent.parent.v_linia.Linia_wydruku = "Grupa zakładów " + parent.parent.parent.P_GrpZakl.GrZakl ;
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
			TaskLinia_na_wydruk.Run() ;
		}
		// The plant range defaults to 0..999 and the cost-centre range to 0..9999999, and the line
		// is printed if either range differs. For example, 5..5 gives "Zakład" plus 5 in format
		// "#3P0Z0", and 5..10 gives "Zakłady od ... do ...".
		if ( parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999 )
		{
			parent.parent.parent.v_linia.Linia_wydruku = "" ;
			if ( parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 )
			{
				parent.parent.parent.v_linia.Linia_wydruku = ( parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ) ? "Zakład " + Language.Str ( parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0" ) : "Zakłady od " + Language.Str ( parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0" ) + " do " + Language.Str ( parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0" ) ;
			}
			// If only the cost-centre range was narrowed, v_linia was cleared above, so this
			// appends to empty text.
			if ( parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999 )
			{
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim ( parent.parent.parent.v_linia.Linia_wydruku ) + " " + ( ( parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ) ? "Stanowisko kosztow " + Language.Str ( parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0" ) : "Stanowiska kosztow od " + Language.Str ( parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0" ) + " do " + Language.Str ( parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0" ) ) ;
			}
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
			TaskLinia_na_wydruk.Run() ;
		}
		// Inventory defaults are an empty start index and an end index equal to the trimmed
		// MaxNrInw; KRST defaults to 0..999. The single-value KRST case uses format "#3Z0", while
		// the range case uses "#3P0Z0".
		if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_NrInw_od.S_Indeks ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_NrInw_do.S_Indeks ), Strings.STrim ( parent.parent.parent.tableAMParAmorLink69.MaxNrInw ) ) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999 )
		{
			parent.parent.parent.v_linia.Linia_wydruku = "" ;
			// When only the inventory range was narrowed, the append below starts from the
			// empty text set just above.
			if ( parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999 )
			{
				parent.parent.parent.v_linia.Linia_wydruku = ( parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ) ? "KRST " + Language.Str ( parent.parent.parent.P_KRST_od, "#3Z0" ) : "KRST od " + Language.Str ( parent.parent.parent.P_KRST_od, "#3P0Z0" ) + " do " + Language.Str ( parent.parent.parent.P_KRST_do, "#3P0Z0" ) ;
			}
		ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC> ( this ) ;
			// The picture program receives the raw index, the pattern and the current display
			// field. All three are copied back afterwards, so the index and WzorNrInw may be
			// changed by the call. The second call therefore sees the pattern written back by the
			// first.
			ProgPlusiPicture_PROC.Run( 
				parent.parent.parent.P_NrInw_od.S_Indeks,
				parent.parent.parent.tableAMParAmorLink69.WzorNrInw,
				v_index_pic_1
			) ;
			parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR ;
			parent.parent.parent.tableAMParAmorLink69.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC ;
			v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING ;
		ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC> ( this ) ;
			ProgPlusiPicture_PROC.Run( 
				parent.parent.parent.P_NrInw_do.S_Indeks,
				parent.parent.parent.tableAMParAmorLink69.WzorNrInw,
				v_index_pic_2
			) ;
			parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR ;
			parent.parent.parent.tableAMParAmorLink69.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC ;
			v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING ;
			// The inventory test is repeated here, after the picture calls have written the
			// indices back. If the block was entered only because of KRST, this test fails and the
			// printed line is the KRST text alone.
			if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_NrInw_od.S_Indeks ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_NrInw_do.S_Indeks ), Strings.STrim ( parent.parent.parent.tableAMParAmorLink69.MaxNrInw ) ) )
			{
				// The single-versus-range choice compares the untrimmed indices, but the printed
				// text uses the picture-formatted v_index_pic fields.
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim ( parent.parent.parent.v_linia.Linia_wydruku ) + " " + ( Strings.StrEquals ( parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks ) ? "Nr inw. " + Strings.STrim ( v_index_pic_1 ) : "Nr inw od " + Strings.STrim ( v_index_pic_1 ) + " do " + Strings.STrim ( v_index_pic_2 ) ) ;
			}
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
			TaskLinia_na_wydruk.Run() ;
		}
		// Asset group and asset kind each default to the range "" .. "ZZZZZZ" after trimming.
		// Narrowing either bound of either range prints this line.
		if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_GrMaj_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_GrMaj_do.SySlownik ), "ZZZZZZ" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_RoMaj_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_RoMaj_do.SySlownik ), "ZZZZZZ" ) )
		{
			parent.parent.parent.v_linia.Linia_wydruku = "" ;
			if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_GrMaj_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_GrMaj_do.SySlownik ), "ZZZZZZ" ) )
			{
				parent.parent.parent.v_linia.Linia_wydruku = ( Strings.StrEquals ( parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik ) ? "Grupa majątku " + Strings.STrim ( parent.parent.parent.P_GrMaj_od.SySlownik ) : "Grupy majątku od " + Strings.STrim ( parent.parent.parent.P_GrMaj_od.SySlownik ) + " do " + Strings.STrim ( parent.parent.parent.P_GrMaj_do.SySlownik ) ) ;
			}
			// This appends to v_linia, so if the asset-group test failed it adds to the empty
			// text set at the start of this block.
			if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_RoMaj_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_RoMaj_do.SySlownik ), "ZZZZZZ" ) )
			{
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim ( parent.parent.parent.v_linia.Linia_wydruku ) + " " + ( Strings.StrEquals ( parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik ) ? "Rodzaj majątku " + Strings.STrim ( parent.parent.parent.P_RoMaj_od.SySlownik ) : "Rodzaj majątku od " + Strings.STrim ( parent.parent.parent.P_RoMaj_od.SySlownik ) + " do " + Strings.STrim ( parent.parent.parent.P_RoMaj_do.SySlownik ) ) ;
			}
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
			TaskLinia_na_wydruk.Run() ;
		}
		// Three dictionary ranges share one line. SSGW sets the text, and the activity-kind and
		// type parts each append after a single space, using the same "" .. "ZZZZZZ" defaults.
		if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_SSGW_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_SSGW_do.SySlownik ), "ZZZZZZ" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_RodzDz_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_RodzDz_do.SySlownik ), "ZZZZZZ" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_Typ_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_Typ_do.SySlownik ), "ZZZZZZ" ) )
		{
			parent.parent.parent.v_linia.Linia_wydruku = "" ;
			if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_SSGW_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_SSGW_do.SySlownik ), "ZZZZZZ" ) )
			{
				parent.parent.parent.v_linia.Linia_wydruku = ( Strings.StrEquals ( parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik ) ? "SSGW " + Strings.STrim ( parent.parent.parent.P_SSGW_od.SySlownik ) : "SSGW od " + Strings.STrim ( parent.parent.parent.P_SSGW_od.SySlownik ) + " do " + Strings.STrim ( parent.parent.parent.P_SSGW_do.SySlownik ) ) ;
			}
			if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_RodzDz_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_RodzDz_do.SySlownik ), "ZZZZZZ" ) )
			{
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim ( parent.parent.parent.v_linia.Linia_wydruku ) + " " + ( Strings.StrEquals ( parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik ) ? "Rodzaj działalności " + Strings.STrim ( parent.parent.parent.P_RodzDz_od.SySlownik ) : "Rodzaj działalności od " + Strings.STrim ( parent.parent.parent.P_RodzDz_od.SySlownik ) + " do " + Strings.STrim ( parent.parent.parent.P_RodzDz_do.SySlownik ) ) ;
			}
			if ( ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_Typ_od.SySlownik ), "" ) || ! Strings.StrEquals ( Strings.STrim ( parent.parent.parent.P_Typ_do.SySlownik ), "ZZZZZZ" ) )
			{
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim ( parent.parent.parent.v_linia.Linia_wydruku ) + " " + ( Strings.StrEquals ( parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik ) ? "Typ " + Strings.STrim ( parent.parent.parent.P_Typ_od.SySlownik ) : "Typ od " + Strings.STrim ( parent.parent.parent.P_Typ_od.SySlownik ) + " do " + Strings.STrim ( parent.parent.parent.P_Typ_do.SySlownik ) ) ;
			}
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
			TaskLinia_na_wydruk.Run() ;
		}
		// The commissioning-date range is printed unconditionally, with both dates in DD.MM.YYYY
		// form.
		parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString ( parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY" ) + " do " + Dates.DateToString ( parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY" ) ;
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
		TaskLinia_na_wydruk.Run() ;
		if ( parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P )
		{
			parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone" ;
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
			TaskLinia_na_wydruk.Run() ;
		}
		if ( parent.parent.parent.v_Czy_Opcja )
		{
			// The option name is upper-cased and then trimmed before it is appended.
			parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim ( parent.parent.parent.v_wybr_Opcja.ToUpper () ) ;
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this ) ;
			TaskLinia_na_wydruk.Run() ;
		}
	}
	/// <summary>
	/// Invokes the loop control and data process methods in the program
	/// </summary>
	public virtual void Run( )
	{
		executionControl = new ExecutionControl ( 'M', true, true, true, true ) ;
		FormStack.Stack.Add ( executionControl ) ;
		// The loop body runs at most once. The first RowLoadData call stores 0 in CurrentDataRow,
		// and the next call sees a value other than -1 and returns false.
		for ( int currentRow = 0 ; RowLoadData ( currentRow ) ; currentRow++ )
		{
			RowInitialize () ;
			executionControl.ApplicationEvents () ;
		}
		// Terminate releases the child programs before the ExecutionControl is removed from
		// FormStack.
		Terminate () ;
		FormStack.Stack.Remove ( executionControl ) ;

	}
	/// <summary>
	/// Makes a best effort to terminate and release all resources utilized by this program
	/// </summary>
	public virtual void Terminate ( )
	{
		if ( TaskLinia_na_wydruk != null )
		{
			TaskLinia_na_wydruk.Terminate() ;
		}
		if ( ProgPlusiDaj_nazwe_miesiaca_nr != null )
		{
			ProgPlusiDaj_nazwe_miesiaca_nr.Terminate() ;
		}
		if ( ProgPlusiPicture_PROC != null )
		{
			ProgPlusiPicture_PROC.Terminate() ;
		}
	}
	/// <summary>
	/// Generic call to close this programs form window
	/// </summary>
	public virtual void CloseForm ( )
	{
		if ( TaskLinia_na_wydruk != null )
		{
			TaskLinia_na_wydruk.CloseForm() ;
		}
		if ( ProgPlusiDaj_nazwe_miesiaca_nr != null )
		{
			ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm() ;
		}
		if ( ProgPlusiPicture_PROC != null )
		{
			ProgPlusiPicture_PROC.CloseForm() ;
		}
	}
	/// <summary>
	/// Loads rows 1 at a time into data buffer defined in the screen/report
	/// </summary>
	/// <returns>
	/// <c>true</c> if the load was successful
	/// </returns>
	public virtual bool RowLoadData ( int RowNumber )
	{
		// Keys stay disabled while the row loads, and every return path below re-enables them.
		executionControl.DisableKeys = true ;
		// A previously loaded row ends the loop immediately, without calling DataInitialize or
		// ResetDirty.
		if ( executionControl.CurrentDataRow != -1 )
		{
			if ( ! false )
			{
				executionControl.DisableKeys = false ;
				return false ;
			}
		}
		// DataInitialize always returns true, so when CurrentDataRow starts at -1, row 0 loads and
		// the dirty flags are cleared.
		bool loadDataResult = DataInitialize ( RowNumber ) ;
		executionControl.CurrentDataRow = RowNumber ;
		if ( loadDataResult )
		{
			ResetDirty () ;
			executionControl.DisableKeys = false ;
			return true ;
		}
		ResetDirty () ;
		executionControl.DisableKeys = false ;
		return false ;

	}
	/// <summary>
	/// Loads a row from the Datasource into the data buffer
	/// </summary>
	/// <returns>
	/// <c>true</c> if the load was successful
	/// </returns>
	private bool DataInitialize ( int RowNumber )
	{
		return true ;
	}
	/// <summary>
	/// Forwards the key to each child program that exists and ignores their results. This method
	/// returns false in all cases.
	/// </summary>
	public virtual bool ProcessKeys ( bool sendKeyBack )
	{
		if ( TaskLinia_na_wydruk != null )
		{
			TaskLinia_na_wydruk.ProcessKeys( sendKeyBack ) ;
		}
		if ( ProgPlusiDaj_nazwe_miesiaca_nr != null )
		{
			ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys( sendKeyBack ) ;
		}
		if ( ProgPlusiPicture_PROC != null )
		{
			ProgPlusiPicture_PROC.ProcessKeys( sendKeyBack ) ;
		}
		return false ;
	}


} // end class Opcje_wydruku
} // end namespace AMor.PlusSyntet_podm_zest_WP_UM_AM_W
