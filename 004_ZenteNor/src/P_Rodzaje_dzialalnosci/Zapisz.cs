/*
 * Saves a single tableAMRodzDz record whose Rok and SyRoDz come from the Edycja parent chain.
 * DataInitialize queries by that year and code and loads the matching row, or prepares a new
 * record with an empty name and description when none exists. RowFinalize then copies the name and
 * description from the parent, and Write stores the record.
 */
namespace ZenteNor.P_Rodzaje_dzialalnosci
{
	using System;
	using System.Collections.Generic;
	using KMPRuntime;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;

	public class Zapisz
	{
		public RalsaDex.TableAMRodzDz tableAMRodzDzLink0 = new RalsaDex.TableAMRodzDz();

		public Zapisz()
		{
			RegisterFields();

		}

		public Zapisz(Edycja parentControl)
		{
			parent = parentControl;
			RegisterFields();

		}

		public KMPRuntime.Flow.ExecutionControl executionControl = null;
		public KMPRuntime.Lang.FieldStack reflect = null;
		/// <summary>
		/// Supplies the key values through v_Kod.SySlownik and parent.parent.v0_Rok.Rok, and
		/// supplies the edited values through v_NaDz.nazwa_1 and v_Opis.S_Opis.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram( false, true )] public Edycja parent = null;


		private void RegisterFields()
		{
			reflect = new FieldStack( this, false );

			tableAMRodzDzLink0.RegisterRok( reflect );
			tableAMRodzDzLink0.RegisterSyRoDz( reflect );
			tableAMRodzDzLink0.RegisterNaRoDz( reflect );
			tableAMRodzDzLink0.RegisterOpis( reflect );
		}


		private void ResetDirty()
		{

			tableAMRodzDzLink0.ResetDirty();

		}

		public static Zapisz Provide( Edycja parentControl )
		{
			Zapisz retVal = new Zapisz( parentControl );
			return retVal;
		}
		/// <summary>
		/// Runs after DataInitialize, so the parent's name and description overwrite whatever was
		/// read from the stored row.
		/// </summary>
		private void RowFinalize()
		{
			tableAMRodzDzLink0.NaRoDz = ( parent.v_NaDz.nazwa_1 );

			tableAMRodzDzLink0.Opis = ( parent.v_Opis.S_Opis );

		}


		/// <summary>
		/// Only the filter and the source are set here. The query values are added, and the source
		/// is re-run, in DataInitialize on each call.
		/// </summary>
		private void InitDatabase()
		{
			tableAMRodzDzLink0.SetFields( "Rok,SyRoDz,NaRoDz,Opis" );
			tableAMRodzDzLink0.CreateTable();
			tableAMRodzDzLink0.SetWhereFilter( "(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)" );
			tableAMRodzDzLink0.SetOrder( tableAMRodzDzLink0.GetKey( 1, true ) );
			DataSource0tableAMRodzDz = tableAMRodzDzLink0.GetSource();
		}
		private KMPRuntime.Database.DataEngine DataSource0tableAMRodzDz = null;

		public virtual void Run()
		{
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			FormStack.Stack.Add( executionControl );

			InitDatabase();
			for ( int ROW = 0; RowLoadData( ROW ); ROW++ )
			{
				RowFinalize();

				// Each of the four mode checks calls Write, so the record is written whichever of
				// these modes is active.
				if ( executionControl.IsCreateMode )
				{
					tableAMRodzDzLink0.Write();

				}
				if ( executionControl.IsUpdateMode )
				{
					tableAMRodzDzLink0.Write();

				}
				if ( executionControl.IsSelectMode )
				{
					tableAMRodzDzLink0.Write();

				}
				if ( executionControl.IsDeleteMode )
				{
					tableAMRodzDzLink0.Write();

				}

				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove( executionControl );
		}

		public virtual void Terminate()
		{

			CloseForm();
			DataSource0tableAMRodzDz = null;
			tableAMRodzDzLink0.ResetIdentity();

		}
		public virtual void CloseForm()
		{

		}
		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;

			bool initStatus;
			bool doCancel = true;
			// Since doCancel starts true, the || short-circuits and PoolEscKey is not called.
			// Every call with CurrentDataRow other than -1 returns false. The first call sets
			// CurrentDataRow to 0, so the second call ends the loop unless it has been reset to -1
			// in between.
			doCancel = doCancel || Keyboard.PoolEscKey();

			if ( ( executionControl.CurrentDataRow != -1 ) )
			{
				if ( doCancel )
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			initStatus = DataInitialize( RowNumber );
			executionControl.CurrentDataRow = RowNumber;

			if ( initStatus )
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
		/// Always returns true, and always reads row 0 whatever RowNumber is, because the query
		/// already narrows the result to one year and code.
		/// </summary>
		private bool DataInitialize( int RowNumber )
		{
			tableAMRodzDzLink0.ResetIdentity();
			if ( DataSource0tableAMRodzDz != null )
				{
				DataSource0tableAMRodzDz.AddQuery( "RokMin", tableAMRodzDzLink0.PrepareRok( parent.parent.parent.v0_Rok.Rok ) );
				DataSource0tableAMRodzDz.AddQuery( "RokMax", tableAMRodzDzLink0.PrepareRok( parent.parent.parent.v0_Rok.Rok ) );
				DataSource0tableAMRodzDz.AddQuery( "SyRoDzMin", tableAMRodzDzLink0.PrepareSyRoDz( parent.v_Kod.SySlownik ) );
				DataSource0tableAMRodzDz.AddQuery( "SyRoDzMax", tableAMRodzDzLink0.PrepareSyRoDz( parent.v_Kod.SySlownik ) );
				DataSource0tableAMRodzDz.ReinitSource();
			}
			if ( DataSource0tableAMRodzDz != null )
			{
				if ( DataSource0tableAMRodzDz.HasRow( 0 ) )
				{
					System.Data.DataRowView DataRow0tableAMRodzDz = DataSource0tableAMRodzDz.ReadRow( 0 );
					tableAMRodzDzLink0.ReadIdentity( DataRow0tableAMRodzDz );
					tableAMRodzDzLink0.ReadRok( DataRow0tableAMRodzDz );
					tableAMRodzDzLink0.ReadSyRoDz( DataRow0tableAMRodzDz );
					tableAMRodzDzLink0.ReadNaRoDz( DataRow0tableAMRodzDz );
					tableAMRodzDzLink0.ReadOpis( DataRow0tableAMRodzDz );
				}
				else
				{
					// With no stored row, the key fields are preset from the parent chain. Write
					// then receives a record with the right key and empty text fields, before
					// RowFinalize fills in the text.
					tableAMRodzDzLink0.ResetIdentity();
					tableAMRodzDzLink0.Rok = ( parent.parent.parent.v0_Rok.Rok );
					tableAMRodzDzLink0.SyRoDz = ( parent.v_Kod.SySlownik );
					tableAMRodzDzLink0.NaRoDz = ( string.Empty );
					tableAMRodzDzLink0.Opis = ( string.Empty );

				}
			}
			return true;
		}

		/// <summary>
		/// Handles no keys and always reports them as not handled.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			return false;
		}
	}
}
