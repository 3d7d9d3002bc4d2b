/*
 * Checks whether the current record of tableAMRodzDz may be deleted and deletes it, row by row.
 * TaskInitialize runs first: without the ST_MODYKLA right it shows a message and sets v_koniec,
 * which stops the row loop before any row is processed. Otherwise it runs Spr_Dok and, if v_dok_
 * is still false afterwards, Spr_Kastra, handing each this instance. For each loaded row,
 * RowInitialize turns v_dok_ and v_kastra into v_odp, either by refusing or by asking the user. In
 * update mode Run deletes the row when v_odp is true.
 */
namespace ZenteNor.P_Rodzaje_dzialalnosci
{
	using System;
	using System.Collections.Generic;
	using KMPRuntime;
	using KMPRuntime.Auth;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;

	/// <summary>
	/// Must be started through Run, which creates executionControl before TaskInitialize and
	/// InitDatabase use it.
	/// </summary>
	public class Usun
	{
		/// <summary>
		/// The same format is used for both directions of the text form, Language.Str and
		/// Language.ValBool, so the shown text and the parsed value stay consistent.
		/// </summary>
		private const string format_v_koniec = "X";
		public bool field_v_koniec;
		public bool isDirty_v_koniec;
		public virtual string Formatv_koniec
		{
			get
			{
				return format_v_koniec;
			}
		} 
		/// <summary>
		/// The setter acts only on a real change: assigning the current value leaves the dirty flag
		/// unset and raises no event. A change sets isDirty_v_koniec and fires eventUpdate_v_koniec
		/// with null event args. The other three flags follow the same pattern.
		/// </summary>
		public virtual bool v_koniec
		{
			get 
			{
				return field_v_koniec;
			}
			set
			{
				if ( field_v_koniec != value )
				{
					field_v_koniec = value;
					isDirty_v_koniec = true;
					if ( eventUpdate_v_koniec != null )
					{
						eventUpdate_v_koniec( this, null );
					}
				}
			}
		}
		/// <summary>
		/// Assigning text goes through the bool setter, so parsed text that changes the value also
		/// marks it dirty and fires the event.
		/// </summary>
		public virtual string v_koniec_String
		{
			get
			{
				return Language.Str( v_koniec, format_v_koniec );
			}
			set
			{
				v_koniec = Language.ValBool( value, format_v_koniec, null, false );
			}
		}
		public event EventHandler eventUpdate_v_koniec;

		private const string format_v_odp = "X";
		public bool field_v_odp;
		public bool isDirty_v_odp;
		public virtual string Formatv_odp
		{
			get
			{
				return format_v_odp;
			}
		} 
		public virtual bool v_odp
		{
			get 
			{
				return field_v_odp;
			}
			set
			{
				if ( field_v_odp != value )
				{
					field_v_odp = value;
					isDirty_v_odp = true;
					if ( eventUpdate_v_odp != null )
					{
						eventUpdate_v_odp( this, null );
					}
				}
			}
		}
		public virtual string v_odp_String
		{
			get
			{
				return Language.Str( v_odp, format_v_odp );
			}
			set
			{
				v_odp = Language.ValBool( value, format_v_odp, null, false );
			}
		}
		public event EventHandler eventUpdate_v_odp;

		private const string format_v_dok_ = "X";
		public bool field_v_dok_;
		public bool isDirty_v_dok_;
		public virtual string Formatv_dok_
		{
			get
			{
				return format_v_dok_;
			}
		} 
		public virtual bool v_dok_
		{
			get 
			{
				return field_v_dok_;
			}
			set
			{
				if ( field_v_dok_ != value )
				{
					field_v_dok_ = value;
					isDirty_v_dok_ = true;
					if ( eventUpdate_v_dok_ != null )
					{
						eventUpdate_v_dok_( this, null );
					}
				}
			}
		}
		public virtual string v_dok__String
		{
			get
			{
				return Language.Str( v_dok_, format_v_dok_ );
			}
			set
			{
				v_dok_ = Language.ValBool( value, format_v_dok_, null, false );
			}
		}
		public event EventHandler eventUpdate_v_dok_;

		private const string format_v_kastra = "X";
		public bool field_v_kastra;
		public bool isDirty_v_kastra;
		public virtual string Formatv_kastra
		{
			get
			{
				return format_v_kastra;
			}
		} 
		public virtual bool v_kastra
		{
			get 
			{
				return field_v_kastra;
			}
			set
			{
				if ( field_v_kastra != value )
				{
					field_v_kastra = value;
					isDirty_v_kastra = true;
					if ( eventUpdate_v_kastra != null )
					{
						eventUpdate_v_kastra( this, null );
					}
				}
			}
		}
		public virtual string v_kastra_String
		{
			get
			{
				return Language.Str( v_kastra, format_v_kastra );
			}
			set
			{
				v_kastra = Language.ValBool( value, format_v_kastra, null, false );
			}
		}
		public event EventHandler eventUpdate_v_kastra;

		/// <summary>
		/// Holds the Rok and SyRoDz of the row currently loaded by DataInitialize, and is the
		/// target of Insert, Update and Delete in Run.
		/// </summary>
		public RalsaDex.TableAMRodzDz tableAMRodzDz = new RalsaDex.TableAMRodzDz();

		public Usun()
		{
			RegisterFields();

		}

		public Usun(Obsluga_wykazu parentControl)
		{
			parent = parentControl;
			RegisterFields();

		}

		public KMPRuntime.Flow.ExecutionControl executionControl = null;
		public KMPRuntime.Lang.FieldStack reflect = null;
		/// <summary>
		/// InitDatabase reads parent.parent.v0_Rok.Rok and parent.tableAMRodzDz.SyRoDz, so Run
		/// needs parent to be set. Only the one-argument constructor, and therefore Provide, sets
		/// it.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram( false, true )] public Obsluga_wykazu parent = null;


		/// <summary>
		/// Each flag is registered under a hyphenated name with four delegates. The first reads the
		/// value. The second writes it through the property, which marks it dirty and fires the
		/// event. The third writes the backing field directly for transaction input. The fourth
		/// reports the dirty flag. The Rok and SyRoDz columns are registered by the table itself.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack( this, false );

			tableAMRodzDz.RegisterRok( reflect );
			tableAMRodzDz.RegisterSyRoDz( reflect );
			reflect.Register( "v-koniec", null, typeof( bool ),
			delegate()
			{
				return v_koniec;
			},
			delegate( object val )
			{
				v_koniec = (bool)val;
			},
			delegate( object val )
			{
				// Incoming change from a transaction, apply
				// and do not mark as dirty.
				field_v_koniec = (bool)val;
			},
			delegate()
			{
				return isDirty_v_koniec;
			} );
			reflect.Register( "v-odp", null, typeof( bool ),
			delegate()
			{
				return v_odp;
			},
			delegate( object val )
			{
				v_odp = (bool)val;
			},
			delegate( object val )
			{
				// Incoming change from a transaction, apply
				// and do not mark as dirty.
				field_v_odp = (bool)val;
			},
			delegate()
			{
				return isDirty_v_odp;
			} );
			reflect.Register( "v-dok.", null, typeof( bool ),
			delegate()
			{
				return v_dok_;
			},
			delegate( object val )
			{
				v_dok_ = (bool)val;
			},
			delegate( object val )
			{
				// Incoming change from a transaction, apply
				// and do not mark as dirty.
				field_v_dok_ = (bool)val;
			},
			delegate()
			{
				return isDirty_v_dok_;
			} );
			reflect.Register( "v-kastra", null, typeof( bool ),
			delegate()
			{
				return v_kastra;
			},
			delegate( object val )
			{
				v_kastra = (bool)val;
			},
			delegate( object val )
			{
				// Incoming change from a transaction, apply
				// and do not mark as dirty.
				field_v_kastra = (bool)val;
			},
			delegate()
			{
				return isDirty_v_kastra;
			} );
		}


		/// <summary>
		/// Clears the four flag markers and the table's own dirty state. RowLoadData calls it after
		/// every load, so loading a row never counts as a change.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_koniec = false;
			isDirty_v_odp = false;
			isDirty_v_dok_ = false;
			isDirty_v_kastra = false;

			tableAMRodzDz.ResetDirty();

		}

		public static Usun Provide(Obsluga_wykazu parentControl)
		{
			Usun retVal = new Usun( parentControl );
			return retVal;
		}
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		/// <summary>
		/// The checks are ordered so that each one can cut off the next. If the right is missing,
		/// v_koniec becomes true and both check tasks are skipped. Spr_Kastra runs only when
		/// v_koniec and v_dok_ are both still false after Spr_Dok.
		/// </summary>
		private void TaskInitialize()
		{

			if ( !( Users.HasRight( Const.AccessRights.ST_MODYKLA ) ) )
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>( this );
				ProgPlusiKomunikat_Plus_zabezp_.Run( "Brak uprawnień do modyfikacji słownika" );

				// With v_koniec true, RowLoadData returns false already for row 0, so Run goes
				// straight to TaskFinalize.
				v_koniec = ( true );
			}
			if ( !( v_koniec ) )
			{

				// Any earlier message program or task instance is terminated before it is
				// replaced, so at most one of each is held in these fields.
				if ( !( ProgPlusiCentr == null ) )
				{
					ProgPlusiCentr.Terminate();
				}
				ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>( this );
				ProgPlusiCentr.Run( "Proszę czekać sprawdzam dokumenty." );
				if ( !( TaskSpr_Dok == null ) )
				{
					TaskSpr_Dok.Terminate();
				}
				TaskSpr_Dok = Spr_Dok.Provide(this);
				TaskSpr_Dok.Run();

			}
			if ( !( v_koniec ) && !( v_dok_ ) )
			{

				if ( !( ProgPlusiCentr == null ) )
				{
					ProgPlusiCentr.Terminate();
				}
				ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>( this );
				ProgPlusiCentr.Run( "Proszę czekać sprawdzam kartotekę." );
				if ( !( TaskSpr_Kastra == null ) )
				{
					TaskSpr_Kastra.Terminate();
				}
				TaskSpr_Kastra = Spr_Kastra.Provide(this);
				TaskSpr_Kastra.Run();

			}
		}
		private void TaskFinalize()
		{

			Keyboard.KeyPut( EventDefs.KeyF2 );

		}
		public Spr_Kastra TaskSpr_Kastra;
		public Spr_Dok TaskSpr_Dok;
		public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// The decision is made per row from the flags. Example: v_dok_ false and v_kastra true
		/// gives the second message and v_odp false. With both false the user is asked, and v_odp
		/// takes the answer. When v_dok_ is true, the second condition is false, so only one
		/// refusal message is shown.
		/// </summary>
		private void RowInitialize()
		{

			if ( v_dok_ )
			{

				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>( this );
				ProgPlusiKomunikat_Plus_zabezp_.Run( "Rodzaj działalności występuje w dokumentach źródłowych.&Usuwanie niemożliwe." );

				v_odp = ( false );

			}
			if ( v_kastra && !( v_dok_ ) )
			{

				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>( this );
				ProgPlusiKomunikat_Plus_zabezp_.Run( "Rodzaj działalności występuje w katrotece ST/WNP.&Usuwanie niemożliwe." );

				v_odp = ( false );

			}
			if ( !( v_dok_ ) && !( v_kastra ) )
			{

				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>( this );
				// The current v_odp is passed in along with the question, and the result is read
				// back from Odpowiedz after Run returns.
				ProgiTN_decyzja.Run( "Skasować rodzaj działalności?" ,v_odp);

				v_odp = ( ProgiTN_decyzja.Odpowiedz );

			}
		}


		private void InitDatabase()
		{
			tableAMRodzDz.SetFields( "Rok,SyRoDz" );
			tableAMRodzDz.CreateTable();
			tableAMRodzDz.SetWhereFilter( "(Rok = @RokMin) AND ((@SyRoDzMinOption = 1) OR ((SyRoDz = @SyRoDzMin)))" );
			tableAMRodzDz.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRodzDz.GetKey( 1, true ) );
			DataSourcetableAMRodzDz = tableAMRodzDz.GetSource();
			// When GetSource returns null, no parameters are set and DataInitialize reports no
			// rows outside create mode.
			if ( DataSourcetableAMRodzDz != null )
				{
				DataSourcetableAMRodzDz.AddQuery( "RokMin", tableAMRodzDz.PrepareRok( parent.parent.v0_Rok.Rok ) );
				DataSourcetableAMRodzDz.AddQuery( "RokMax", tableAMRodzDz.PrepareRok( parent.parent.v0_Rok.Rok ) );
				DataSourcetableAMRodzDz.AddOption( "SyRoDzMin", tableAMRodzDz.PrepareSyRoDz( parent.tableAMRodzDz.SyRoDz ) );
				DataSourcetableAMRodzDz.AddOption( "SyRoDzMax", tableAMRodzDz.PrepareSyRoDz( parent.tableAMRodzDz.SyRoDz ) );
				DataSourcetableAMRodzDz.InitSource();
			}
		}
		public KMPRuntime.Database.DataEngine DataSourcetableAMRodzDz = null;

		/// <summary>
		/// The order matters. executionControl must exist before TaskInitialize and InitDatabase,
		/// and the row loop needs the data source from InitDatabase.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl( 'M', false, false, true, false );
			FormStack.Stack.Add( executionControl );

			TaskInitialize();
			InitDatabase();
			for ( int ROW = 0; RowLoadData( ROW ); ROW++ )
			{
				RowInitialize();

				if ( executionControl.IsCreateMode )
				{
					tableAMRodzDz.Insert();

				}
				// In update mode the row is first updated. It is then deleted only when
				// RowInitialize left v_odp true.
				if ( executionControl.IsUpdateMode )
				{
					tableAMRodzDz.Update();

					if ( v_odp )
					{
						tableAMRodzDz.Delete();

					}

				}
				if ( executionControl.IsDeleteMode )
				{
					tableAMRodzDz.Delete();

				}

				// Gives the runtime a chance to process pending application events after each row.
				executionControl.ApplicationEvents();
			}

			// F2 is queued before the child programs are terminated, and executionControl is
			// removed from FormStack last.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove( executionControl );
		}

		/// <summary>
		/// Each child task or program is terminated only if it was created. Then every child form
		/// is closed, the data source is dropped and the table identity is cleared.
		/// </summary>
		public virtual void Terminate()
		{

			if ( !( TaskSpr_Kastra == null ) )
			{
				TaskSpr_Kastra.Terminate();
			}
			if ( !( TaskSpr_Dok == null ) )
			{
				TaskSpr_Dok.Terminate();
			}
			if ( !( ProgPlusiKomunikat_Plus_zabezp_ == null ) )
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if ( !( ProgPlusiCentr == null ) )
			{
				ProgPlusiCentr.Terminate();
			}
			if ( !( ProgiTN_decyzja == null ) )
			{
				ProgiTN_decyzja.Terminate();
			}
			CloseForm();
			DataSourcetableAMRodzDz = null;
			tableAMRodzDz.ResetIdentity();

		}
		public virtual void CloseForm()
		{

			if ( !( TaskSpr_Kastra == null ) )
			{
				TaskSpr_Kastra.CloseForm();
			}
			if ( !( TaskSpr_Dok == null ) )
			{
				TaskSpr_Dok.CloseForm();
			}
			if ( !( ProgPlusiKomunikat_Plus_zabezp_ == null ) )
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if ( !( ProgPlusiCentr == null ) )
			{
				ProgPlusiCentr.CloseForm();
			}
			if ( !( ProgiTN_decyzja == null ) )
			{
				ProgiTN_decyzja.CloseForm();
			}
		}
		/// <summary>
		/// Returns true only when DataInitialize found a row and v_koniec is false. Keys are
		/// disabled while loading and re-enabled on both paths. In create mode DataInitialize
		/// always succeeds, so there the loop ends only through v_koniec.
		/// </summary>
		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;

			bool initStatus = DataInitialize( RowNumber );
			executionControl.CurrentDataRow = RowNumber;
			bool doContinue = v_koniec;

			if ( ( initStatus && !( doContinue ) ) )
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Outside create mode it returns false when there is no data source or no row at
		/// RowNumber, which ends the loop. Otherwise it copies identity, Rok and SyRoDz from that
		/// row. Create mode instead starts from Rok 0 and an empty SyRoDz.
		/// </summary>
		private bool DataInitialize( int RowNumber )
		{
			if ( !( executionControl.IsCreateMode ) )
			{
				tableAMRodzDz.ResetIdentity();
				if ( DataSourcetableAMRodzDz == null )
				{
					return false;
				}
				if ( !( DataSourcetableAMRodzDz.HasRow( RowNumber ) ) )
				{
					return false;
				}
				System.Data.DataRowView DataRow0tableAMRodzDz = DataSourcetableAMRodzDz.ReadRow( RowNumber );
				tableAMRodzDz.ReadIdentity( DataRow0tableAMRodzDz );
				tableAMRodzDz.ReadRok( DataRow0tableAMRodzDz );
				tableAMRodzDz.ReadSyRoDz( DataRow0tableAMRodzDz );
			}
			else
			{
				tableAMRodzDz.ResetIdentity();
				tableAMRodzDz.Rok = ( 0 );
				tableAMRodzDz.SyRoDz = ( string.Empty );

			}
			return true;
		}

		/// <summary>
		/// Forwards keys only to the message and decision programs, when present, and always
		/// reports the key as not handled.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			if ( !( ProgPlusiKomunikat_Plus_zabezp_ == null ) )
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys( sendKeyBack );
			}
			if ( !( ProgiTN_decyzja == null ) )
			{
				ProgiTN_decyzja.ProcessKeys( sendKeyBack );
			}
			return false;
		}
	}
}
