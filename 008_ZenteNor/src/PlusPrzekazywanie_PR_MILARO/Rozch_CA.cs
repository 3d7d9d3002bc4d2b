/*
 * Marks as issued every AMCzSkl record that matches the year, month and KRST, and optionally the
 * NrInw, of the tableAMDokOperLink16 record reached through parent.parent.parent. Run creates and
 * registers an ExecutionControl, InitDatabase binds the filter once, and RowLoadData then reads
 * the rows one after another. For each row, RowInitialize sets WskRozchCa to true and DzRozch to
 * DzReal, and the current mode decides whether the row is inserted, updated or deleted.
 */
#pragma warning disable 108, 162

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;

	public class Rozch_CA
	{
		public  ExecutionControl executionControl;

		public  FieldStack reflect;

		[ParentProgramAttribute( propagateEnabled : false, propagateVisible : true )]
		public new Cz_sklad_ parent;

		public  DataEngine DataSourcetableAMCzSkl;

		/// <summary>
		/// Row buffer registered for only the seven columns this program reads and changes.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

		public Rozch_CA() : base()
		{
			RegisterFields();
		}

		public Rozch_CA( Cz_sklad_ parentControl ) : this()
		{
			this.parent = parentControl;
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack( this );
			tableAMCzSkl.RegisterRok( this.reflect );
			tableAMCzSkl.RegisterMiesiac( this.reflect );
			tableAMCzSkl.RegisterKRST( this.reflect );
			tableAMCzSkl.RegisterNrInw( this.reflect );
			tableAMCzSkl.RegisterNrCzSkl( this.reflect );
			tableAMCzSkl.RegisterWskRozchCa( this.reflect );
			tableAMCzSkl.RegisterDzRozch( this.reflect );
		}

		private void ResetDirty()
		{
			tableAMCzSkl.ResetDirty();
		}

		public static Rozch_CA Provide( Cz_sklad_ parentControl )
		{
			return new Rozch_CA( parentControl );
		}

		private void RowInitialize()
		{
			this.tableAMCzSkl.WskRozchCa = true;
			this.tableAMCzSkl.DzRozch = parent.parent.parent.tableAMDokOperLink16.DzReal;
		}

		private void InitDatabase()
		{
			// Uses executionControl, so InitDatabase must run after Run has created it.
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields( "Rok,Miesiac,KRST,NrInw,NrCzSkl,WskRozchCa,DzRozch" );
			tableAMCzSkl.CreateTable();
			// Rows pass the NrInw condition whenever @NrInwMinOption equals 1. Unlike the other
			// keys, NrInw is bound below through AddOption rather than AddQuery.
			tableAMCzSkl.SetWhereFilter( "(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))" );
			// A custom sort on the ExecutionControl replaces the default key order.
			tableAMCzSkl.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey( 1 ) );
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if ( DataSourcetableAMCzSkl != null )
			{
				DataSourcetableAMCzSkl.AddQuery( "RokMin", tableAMCzSkl.PrepareRok( (decimal)parent.parent.parent.tableAMDokOperLink16.Rok ) );
				DataSourcetableAMCzSkl.AddQuery( "RokMax", tableAMCzSkl.PrepareRok( (decimal)parent.parent.parent.tableAMDokOperLink16.Rok ) );
				DataSourcetableAMCzSkl.AddQuery( "MiesiacMin", tableAMCzSkl.PrepareMiesiac( (decimal)parent.parent.parent.tableAMDokOperLink16.Mies ) );
				DataSourcetableAMCzSkl.AddQuery( "MiesiacMax", tableAMCzSkl.PrepareMiesiac( (decimal)parent.parent.parent.tableAMDokOperLink16.Mies ) );
				DataSourcetableAMCzSkl.AddQuery( "KRSTMin", tableAMCzSkl.PrepareKRST( (decimal)parent.parent.parent.tableAMDokOperLink16.KRST ) );
				DataSourcetableAMCzSkl.AddQuery( "KRSTMax", tableAMCzSkl.PrepareKRST( (decimal)parent.parent.parent.tableAMDokOperLink16.KRST ) );
				DataSourcetableAMCzSkl.AddOption( "NrInwMin", tableAMCzSkl.PrepareNrInw( parent.parent.parent.tableAMDokOperLink16.NrInw ) );
				DataSourcetableAMCzSkl.AddOption( "NrInwMax", tableAMCzSkl.PrepareNrInw( parent.parent.parent.tableAMDokOperLink16.NrInw ) );
				// The source is initialised once here; DataInitialize then reads rows from it by
				// index.
				DataSourcetableAMCzSkl.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			FormStack.Stack.Add( executionControl );
			InitDatabase();
			for( int RowNumber = 0; this.RowLoadData( RowNumber ); RowNumber++ )
			{
				RowInitialize();
				// Select mode has no write, so in that mode RowInitialize changes only the buffer.
				if ( executionControl.IsCreateMode )
				{
					tableAMCzSkl.Insert();
				}
				if ( executionControl.IsUpdateMode )
				{
					tableAMCzSkl.Update();
				}
				if ( executionControl.IsDeleteMode )
				{
					tableAMCzSkl.Delete();
				}
				executionControl.ApplicationEvents();
			}
			this.Terminate();
			FormStack.Stack.Remove( executionControl );
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;
			bool ok = DataInitialize( RowNumber );
			executionControl.CurrentDataRow = RowNumber;
			// validate is fixed at false, so the result depends only on DataInitialize, and the
			// loop stops at the first row number that has no data.
			bool validate = false;
			if ( ok && !validate )
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize( int RowNumber )
		{
			// Outside create mode, each call reads the row at RowNumber, and returns false when
			// the source is null or has no such row.
			if ( !executionControl.IsCreateMode )
			{
				tableAMCzSkl.ResetIdentity();
				if ( this.DataSourcetableAMCzSkl == null ) return false;
				if ( !DataSourcetableAMCzSkl.HasRow( RowNumber ) ) return false;
				System.Data.DataRowView rowtableAMCzSkl = DataSourcetableAMCzSkl.ReadRow( RowNumber );
				tableAMCzSkl.ReadIdentity( rowtableAMCzSkl );
				tableAMCzSkl.ReadRok( rowtableAMCzSkl );
				tableAMCzSkl.ReadMiesiac( rowtableAMCzSkl );
				tableAMCzSkl.ReadKRST( rowtableAMCzSkl );
				tableAMCzSkl.ReadNrInw( rowtableAMCzSkl );
				tableAMCzSkl.ReadNrCzSkl( rowtableAMCzSkl );
				tableAMCzSkl.ReadWskRozchCa( rowtableAMCzSkl );
				tableAMCzSkl.ReadDzRozch( rowtableAMCzSkl );
			}
			else
			{
				// In create mode, a blank record with zero keys is built and true is returned,
				// whatever RowNumber is.
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = (long)0;
				tableAMCzSkl.Miesiac = (long)0;
				tableAMCzSkl.KRST = (long)0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = (long)0;
				tableAMCzSkl.WskRozchCa = false;
				tableAMCzSkl.DzRozch = Dates.InitialDate;
			}
			return true;
		}

		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			return false;
		}
	}
}
#pragma warning restore 108, 162
