/*
 * Runs one print pass for the parent program. It binds two tables to parent file names and, when
 * parent.v_Czy_Opcja is set, runs a range-building program and copies its results into the parent.
 * It then starts ProgPlusiCentr, and for each loaded row it runs Tworz_sumy followed by
 * BribeVan_KASTRA.Wydruk. Output goes through a TextOutputEngine that is generated only after the
 * loop and the Terminate call. Child tasks are kept in fields so that Terminate, CloseForm and
 * ProcessKeys can reach whichever of them exist.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;
using System;
using System.Collections;
using System.Windows.Forms;

namespace ZenteNor.Wydruk_EVRAZO
{
	public class Selekcja
	{
		/// <summary>
		/// Created anew in each Run and kept on FormStack for the run; RowLoadData reads and sets
		/// its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;

		public FieldStack reflect;

		/// <summary>
		/// Collects output during the run; Run calls Generate on it after the row loop and
		/// Terminate, then clears the reference.
		/// </summary>
		public TextOutputEngine IODrukarkaEkranPlik;

		[ParentProgram(false, true)]
		public BribeVan_KASTRA.Wydruk_KASTRA parent;

		public BribeVan_KASTRA.Wydruk TaskWydruk;

		public Tworz_sumy TaskTworz_sumy;

		/// <summary>
		/// Created only when parent.v_Czy_Opcja is set; otherwise it stays null, and Terminate,
		/// CloseForm and ProcessKeys skip it.
		/// </summary>
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;

		public IPlusiCentr ProgPlusiCentr;

		/// <summary>
		/// This leaves parent null, and Run reads parent fields at once, so use Provide or the
		/// parent-taking constructor before calling Run.
		/// </summary>
		public Selekcja() 
		{
			RegisterFields();
		}

		public Selekcja( BribeVan_KASTRA.Wydruk_KASTRA parentControl )
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() 
		{
			this.reflect = new FieldStack(this, false);
		}

		public static Selekcja Provide( BribeVan_KASTRA.Wydruk_KASTRA parentControl ) 
		{
			return new Selekcja( parentControl );
		}

		private void TaskInitialize() 
		{
			// Parent fields are passed in as current values, then each is copied back from the
			// range program's fields after Run, so the parent ends up holding whatever that
			// program left, including v_wybr_Opcja and v_Czy_nacis_ESC.
			if( parent.v_Czy_Opcja )
			{
				ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>( this );
				// The user name from Users.User(0) is passed upper-cased, followed by the literal
				// "M".
				ProgPlusBudowanie_zakresu_PROC.Run( parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, parent.P_GrMaj_od.SySlownik, parent.P_GrMaj_do.SySlownik, parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, Users.User( 0 ).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M" );
				parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
				parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
				parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
				parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
				parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
				parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
				parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
				parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
				parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
				parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
				parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
				parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
				parent.P_GrMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
				parent.P_GrMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
				parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
				parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
				parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
				parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
				parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
				parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
				parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
				parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
				parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
				parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
				parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
				parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
			}
			// An existing ProgPlusiCentr from an earlier call is terminated before a new one is
			// provided, so only one instance is kept in the field.
			if( ProgPlusiCentr != null )
			{
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>( this );
			ProgPlusiCentr.Run( "Proszę czekać" );
		}

		private void RowInitialize() 
		{
			// For each row, Tworz_sumy.Run is called before Wydruk is started; a previous Wydruk
			// is terminated before the new one replaces it.
			TaskTworz_sumy = Tworz_sumy.Provide( this );
			TaskTworz_sumy.Run();
			if( TaskWydruk != null )
			{
				TaskWydruk.Terminate();
			}
			TaskWydruk = BribeVan_KASTRA.Wydruk.Provide( this );
			TaskWydruk.Run();
		}

		private void InitDatabaseNames()
		{
			// Both sources are trimmed parent file names, and Run resets them at its very end.
			TableROB_Sumy_wydruku.SetSource( Strings.STrim( parent.v_plik_na_sumy.Pelny_plik ) );
			TableROB_Opcje.SetSource( Strings.STrim( parent.v_Plik_Opcja.Pelny_plik ) );
		}
		
		public virtual void Run() 
		{
			int a;
			
			executionControl = new ExecutionControl(
				'Q',
				true,
				true,
				true,
				true);

			IODrukarkaEkranPlik = new TextOutputEngine( this, Strings.STrim( parent.P_plik_LOS.Pelny_plik ), false, true );

			FormStack.Stack.Add( executionControl );
			InitDatabaseNames();

			// Tables are bound first; then TaskInitialize sets up options and ProgPlusiCentr; then
			// rows are processed until RowLoadData returns false, with ApplicationEvents called
			// after each row.
			TaskInitialize();
			for( a = 0; RowLoadData( a ); a ++ )
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate( );

			FormStack.Stack.Remove( executionControl );

			if( IODrukarkaEkranPlik != null )
			{
				IODrukarkaEkranPlik.Generate();
			}
			IODrukarkaEkranPlik = null;
			TableROB_Sumy_wydruku.ResetSource();
			TableROB_Opcje.ResetSource();
		}

		public virtual void Terminate() 
		{
			if( TaskWydruk != null )
			{
				TaskWydruk.Terminate();
			}
			if( TaskTworz_sumy != null )
			{
				TaskTworz_sumy.Terminate();
			}
			if( ProgPlusBudowanie_zakresu_PROC != null )
			{
				ProgPlusBudowanie_zakresu_PROC.Terminate();
			}
			if( ProgPlusiCentr != null )
			{
				ProgPlusiCentr.Terminate();
			}
			CloseForm();
		}

		/// <summary>
		/// This function closes the forms of all associated tasks.
		/// </summary>
		public virtual void CloseForm() 
		{
			if( TaskWydruk != null )
			{
				TaskWydruk.CloseForm();
			}
			if( TaskTworz_sumy != null )
			{
				TaskTworz_sumy.CloseForm();
			}
			if( ProgPlusBudowanie_zakresu_PROC != null )
			{
				ProgPlusBudowanie_zakresu_PROC.CloseForm();
			}
			if( ProgPlusiCentr != null )
			{
				ProgPlusiCentr.CloseForm();
			}
		}

		public virtual bool RowLoadData( int RowNumber ) 
		{
			// Keys are disabled while a row loads and re-enabled on every return path.
			executionControl.DisableKeys = true;
			bool res;
			bool stopPool = true;

			// Because stopPool starts true, the || short-circuits and PoolEscKey is not called.
			// With CurrentDataRow at -1, row 0 loads and CurrentDataRow becomes 0. On the next
			// call, with a=1, the method returns false, so Run's loop ends after row 0.
			stopPool = stopPool || Keyboard.PoolEscKey ();

			if (executionControl.CurrentDataRow != -1)
			{
				if (stopPool)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			// DataInitialize always returns true, so the outcome depends only on the stop check
			// above.
			res = DataInitialize( RowNumber );
			executionControl.CurrentDataRow = RowNumber ;
			if (res)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		private bool DataInitialize( int RowNumber )
		{
			return true;
		}
		
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			// Keys go only to Tworz_sumy and the range program, the results of those calls are
			// ignored, and false is always returned.
			if( TaskTworz_sumy != null )
			{
				TaskTworz_sumy.ProcessKeys( sendKeyBack );
			}
			if( ProgPlusBudowanie_zakresu_PROC != null )
			{
				ProgPlusBudowanie_zakresu_PROC.ProcessKeys( sendKeyBack );
			}
			return false;
		}
	}
}
