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
/// Centres the line currently in the shared v_linia buffer, appends it to the printer/screen/file
/// output and increments the line counter.
/// </summary>
public class Linia_na_wydruk
{
	public ExecutionControl executionControl ;
	public FieldStack reflect ;

	[ParentProgram ( false, true )]
	public Opcje_wydruku parent ;

	// Fields

	private const string format_P_Szeroki = "X" ;
	

	public  bool field_P_Szeroki ; // P-Szeroki
	
	
	public  bool isDirty_P_Szeroki ;


	public Linia_na_wydruk()
	{
		RegisterFields() ;
	}
	public Linia_na_wydruk ( Opcje_wydruku parentControl ) : this ()
	{
		this.parent = parentControl ;
	}
	
	public virtual string FormatP_Szeroki
	{
		get
		{
			return "X" ;
		}
	}
	
	public virtual bool P_Szeroki
	{
		get
		{
			return field_P_Szeroki ;
		}
		set
		{
			// The dirty flag and update event follow only a real change of value.
			if ( field_P_Szeroki != value
			)
			{
				field_P_Szeroki = value ;
				isDirty_P_Szeroki = true ;
				if ( eventUpdate_P_Szeroki != null )
				{
					eventUpdate_P_Szeroki ( this, null ) ;
				}
			}
		}
	}
	public virtual String P_Szeroki_String
	{
		get
		{
			return Language.Str ( P_Szeroki, "X" ) ;
		}
		set
		{
			P_Szeroki = Language.ValBool ( value, "X" ) ;
		}
	}
  	// Gui calls
  	
  	public event System.EventHandler eventUpdate_P_Szeroki ;



	/// <summary>
	/// FieldStack registration of all persistent fields in the program
	/// </summary>
	private void RegisterFields ()
	{
		reflect = new FieldStack ( this, false );
		reflect.Register ( "P Szeroki",
			null, typeof ( Boolean ),
			delegate() { return P_Szeroki ; }, // get
			delegate( object val ) { P_Szeroki = (bool) val ; }, // set
			delegate( object val ) { field_P_Szeroki = (bool) val ; }, // set no event
			delegate() { return isDirty_P_Szeroki ; } // isDirty
		) ;
	}

	/// <summary>
	/// Resets all Dirty fields to false
	/// </summary>
	private void ResetDirty()
	{
		isDirty_P_Szeroki = false ; // P-Szeroki
	}

	/// <summary>
	/// Factory that provides this object with the designated parent object
	/// </summary>
	public static ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Linia_na_wydruk Provide ( ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Opcje_wydruku parentControl )
	{
		ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Linia_na_wydruk instance =
			new ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Linia_na_wydruk( parentControl );
		return instance ;
	}



	public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC ;



	// Row Initialize
	private void RowInitialize()
	{
	// v_linia is reached four parents up here, since this class sits one level below
	// Opcje_wydruku.
	ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC> ( this ) ;
		// The line width comes from P_szerokosc_wydruku. P_Szeroki is passed in, and the value the
		// centring routine returns replaces it on the following lines.
		ProgPlusCentruj_tekst_PROC.Run( 
			parent.parent.parent.parent.v_linia.Linia_wydruku,
			(int?) parent.parent.parent.parent.P_szerokosc_wydruku,
			(Boolean?) P_Szeroki
		) ;
		// The centred text overwrites the shared buffer, so a caller that appends after a Run call
		// works on centred, padded text.
		parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst ;
		P_Szeroki = ProgPlusCentruj_tekst_PROC.PAR_Szeroki_Wydruk ;
		// The line is formatted to the fixed-width picture before it is appended as one report
		// row.
		parent.parent.parent.IODrukarkaEkranPlik.Append ( typeof(Report_PlusSyntet_podm_zest_WP_UM_AM_W_Linia), new object[] {
			Language.Str ( parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
		}, new object[0], new object[0] ) ;
		// The line counter in the top-level program goes up once per printed line.
		parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1 ;
	}
	/// <summary>
	/// Invokes the loop control and data process methods in the program
	/// </summary>
	public virtual void Run( )
	{
		executionControl = new ExecutionControl ( 'M', true, true, true, true ) ;
		FormStack.Stack.Add ( executionControl ) ;
		for ( int currentRow = 0 ; RowLoadData ( currentRow ) ; currentRow++ )
		{
			RowInitialize () ;
			executionControl.ApplicationEvents () ;
		}
		Terminate () ;
		FormStack.Stack.Remove ( executionControl ) ;

	}
	/// <summary>
	/// Sets the passed parameter and runs the program
	/// </summary>
	/// <param name="ParamP_Szeroki"></param>
	public virtual void Run( Boolean? ParamP_Szeroki )
	{
		// A null argument keeps the current P_Szeroki. The backing field is set directly, so no
		// dirty flag or update event results.
		if ( ParamP_Szeroki.HasValue )
		{
			field_P_Szeroki = (bool) ParamP_Szeroki ;
		}
		Run () ;
	}
	/// <summary>
	/// Makes a best effort to terminate and release all resources utilized by this program
	/// </summary>
	public virtual void Terminate ( )
	{
		if ( ProgPlusCentruj_tekst_PROC != null )
		{
			ProgPlusCentruj_tekst_PROC.Terminate() ;
		}
	}
	/// <summary>
	/// Generic call to close this programs form window
	/// </summary>
	public virtual void CloseForm ( )
	{
		if ( ProgPlusCentruj_tekst_PROC != null )
		{
			ProgPlusCentruj_tekst_PROC.CloseForm() ;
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
		executionControl.DisableKeys = true ;
		// As in Opcje_wydruku, only the first RowLoadData call loads, so each Run prints exactly
		// one line.
		if ( executionControl.CurrentDataRow != -1 )
		{
			if ( ! false )
			{
				executionControl.DisableKeys = false ;
				return false ;
			}
		}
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
	public virtual bool ProcessKeys ( bool sendKeyBack )
	{
		if ( ProgPlusCentruj_tekst_PROC != null )
		{
			ProgPlusCentruj_tekst_PROC.ProcessKeys( sendKeyBack ) ;
		}
		return false ;
	}


} // end class Linia_na_wydruk
} // end namespace AMor.PlusSyntet_podm_zest_WP_UM_AM_W
