/*
 * Loads or builds the one AMSezon record for the year RokS of parent.parent.tablePrzekazywanie and
 * the KRST and NrInw of tableAMDokOperLink16. It runs a CzynNiecz subtask on that record and
 * writes the record back. Run registers an ExecutionControl on FormStack and InitDatabase prepares
 * the table and source. RowLoadData and DataInitialize then fetch the record by exact key, or fill
 * a default with all twelve month flags false. RowInitialize creates and runs CzynNiecz with this
 * object as its parent, and Terminate, CloseForm and ProcessKeys pass on to that subtask once it
 * exists.
 */
#pragma warning disable 108, 162

namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;

	public class Sezon
	{
		public  ExecutionControl executionControl;

		public  FieldStack reflect;

		[ParentProgramAttribute( propagateEnabled : false, propagateVisible : true )]
		public new Przekazywanie parent;

		private  DataEngine DataSource0tableAMSezon;

		/// <summary>
		/// Row buffer for AMSezon, holding the keys Rok, KRST and NrInw, the count IloMies and the
		/// flags M1 to M12. It is public, and CzynNiecz is handed this object.
		/// </summary>
		public RalsaDex.TableAMSezon tableAMSezonLink0 = new RalsaDex.TableAMSezon();

		/// <summary>
		/// Subtask from the latest RowInitialize; it is null until the first row is processed,
		/// which the forwarding methods check.
		/// </summary>
		public  CzynNiecz TaskCzynNiecz;

		public Sezon() : base()
		{
			RegisterFields();
		}

		public Sezon( Przekazywanie parentControl ) : this()
		{
			this.parent = parentControl;
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack( this );
			tableAMSezonLink0.RegisterRok( this.reflect );
			tableAMSezonLink0.RegisterKRST( this.reflect );
			tableAMSezonLink0.RegisterNrInw( this.reflect );
			tableAMSezonLink0.RegisterIloMies( this.reflect );
			tableAMSezonLink0.RegisterM1( this.reflect );
			tableAMSezonLink0.RegisterM2( this.reflect );
			tableAMSezonLink0.RegisterM3( this.reflect );
			tableAMSezonLink0.RegisterM4( this.reflect );
			tableAMSezonLink0.RegisterM5( this.reflect );
			tableAMSezonLink0.RegisterM6( this.reflect );
			tableAMSezonLink0.RegisterM7( this.reflect );
			tableAMSezonLink0.RegisterM8( this.reflect );
			tableAMSezonLink0.RegisterM9( this.reflect );
			tableAMSezonLink0.RegisterM10( this.reflect );
			tableAMSezonLink0.RegisterM11( this.reflect );
			tableAMSezonLink0.RegisterM12( this.reflect );
		}

		private void ResetDirty()
		{
			tableAMSezonLink0.ResetDirty();
		}

		public static Sezon Provide( Przekazywanie parentControl )
		{
			return new Sezon( parentControl );
		}

		private void RowInitialize()
		{
			// A new CzynNiecz is provided for each row and run before Run calls Write, so any
			// change it makes to tableAMSezonLink0 is included in that Write.
			TaskCzynNiecz = CzynNiecz.Provide(this) ;
			TaskCzynNiecz.Run();
		}

		private void InitDatabase()
		{
			tableAMSezonLink0.SetFields( "Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12" );
			tableAMSezonLink0.CreateTable();
			// The filter uses only the Min parameters, giving an exact match on the three key
			// columns.
			tableAMSezonLink0.SetWhereFilter( "(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)" );
			tableAMSezonLink0.SetOrder( tableAMSezonLink0.GetKey( 1 ) );
			DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			FormStack.Stack.Add( executionControl );
			InitDatabase();
			// RowLoadData refuses once CurrentDataRow is set, so at most one record is handled per
			// Run.
			for( int RowNumber = 0; this.RowLoadData( RowNumber ); RowNumber++ )
			{
				RowInitialize();
				// All four modes end in the same Write.
				if ( executionControl.IsCreateMode )
				{
					tableAMSezonLink0.Write();
				}
				if ( executionControl.IsUpdateMode )
				{
					tableAMSezonLink0.Write();
				}
				if ( executionControl.IsSelectMode )
				{
					tableAMSezonLink0.Write();
				}
				if ( executionControl.IsDeleteMode )
				{
					tableAMSezonLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			this.Terminate();
			FormStack.Stack.Remove( executionControl );
		}

		public virtual void Terminate()
		{
			// Ends the subtask only if a row was processed.
			if ( TaskCzynNiecz != null )
			{
				TaskCzynNiecz.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if ( TaskCzynNiecz != null )
			{
				TaskCzynNiecz.CloseForm();
			}
		}

		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;
			bool ok;
			bool validate = true;
			// validate is always true, so any call after the first row has loaded ends the loop.
			if ( executionControl.CurrentDataRow != -1 )
			{
				if ( validate )
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			ok = DataInitialize( RowNumber );
			executionControl.CurrentDataRow = RowNumber;
			if ( ok )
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
			tableAMSezonLink0.ResetIdentity();
			// Parameters are rebound and the source is reread on each load, using
			// tablePrzekazywanie.RokS and tableAMDokOperLink16 of parent.parent.
			if ( this.DataSource0tableAMSezon != null )
			{
				DataSource0tableAMSezon.AddQuery( "RokMin", tableAMSezonLink0.PrepareRok( (decimal)parent.parent.tablePrzekazywanie.RokS.Rok ) );
				DataSource0tableAMSezon.AddQuery( "RokMax", tableAMSezonLink0.PrepareRok( (decimal)parent.parent.tablePrzekazywanie.RokS.Rok ) );
				DataSource0tableAMSezon.AddQuery( "KRSTMin", tableAMSezonLink0.PrepareKRST( (decimal)parent.parent.tableAMDokOperLink16.KRST ) );
				DataSource0tableAMSezon.AddQuery( "KRSTMax", tableAMSezonLink0.PrepareKRST( (decimal)parent.parent.tableAMDokOperLink16.KRST ) );
				DataSource0tableAMSezon.AddQuery( "NrInwMin", tableAMSezonLink0.PrepareNrInw( parent.parent.tableAMDokOperLink16.NrInw ) );
				DataSource0tableAMSezon.AddQuery( "NrInwMax", tableAMSezonLink0.PrepareNrInw( parent.parent.tableAMDokOperLink16.NrInw ) );
				DataSource0tableAMSezon.ReinitSource();
			}
			if ( this.DataSource0tableAMSezon != null )
			{
				// Only row 0 is used because the filter fixes the whole key; RowNumber is ignored.
				if ( DataSource0tableAMSezon.HasRow( 0 ) )
				{
					System.Data.DataRowView rowtableAMSezon = DataSource0tableAMSezon.ReadRow(0);
					tableAMSezonLink0.ReadIdentity( rowtableAMSezon );
					tableAMSezonLink0.ReadRok( rowtableAMSezon );
					tableAMSezonLink0.ReadKRST( rowtableAMSezon );
					tableAMSezonLink0.ReadNrInw( rowtableAMSezon );
					tableAMSezonLink0.ReadIloMies( rowtableAMSezon );
					tableAMSezonLink0.ReadM1( rowtableAMSezon );
					tableAMSezonLink0.ReadM2( rowtableAMSezon );
					tableAMSezonLink0.ReadM3( rowtableAMSezon );
					tableAMSezonLink0.ReadM4( rowtableAMSezon );
					tableAMSezonLink0.ReadM5( rowtableAMSezon );
					tableAMSezonLink0.ReadM6( rowtableAMSezon );
					tableAMSezonLink0.ReadM7( rowtableAMSezon );
					tableAMSezonLink0.ReadM8( rowtableAMSezon );
					tableAMSezonLink0.ReadM9( rowtableAMSezon );
					tableAMSezonLink0.ReadM10( rowtableAMSezon );
					tableAMSezonLink0.ReadM11( rowtableAMSezon );
					tableAMSezonLink0.ReadM12( rowtableAMSezon );
				}
				else
				{
					// Default record: keys come from parent.parent, IloMies is 0 and every month
					// flag is false. When GetSource returned null, neither branch runs and only
					// the identity is cleared.
					tableAMSezonLink0.ResetIdentity();
					tableAMSezonLink0.Rok = (long)parent.parent.tablePrzekazywanie.RokS.Rok;
					tableAMSezonLink0.KRST = parent.parent.tableAMDokOperLink16.KRST;
					tableAMSezonLink0.NrInw = parent.parent.tableAMDokOperLink16.NrInw;
					tableAMSezonLink0.IloMies = (long)0;
					tableAMSezonLink0.M1 = false;
					tableAMSezonLink0.M2 = false;
					tableAMSezonLink0.M3 = false;
					tableAMSezonLink0.M4 = false;
					tableAMSezonLink0.M5 = false;
					tableAMSezonLink0.M6 = false;
					tableAMSezonLink0.M7 = false;
					tableAMSezonLink0.M8 = false;
					tableAMSezonLink0.M9 = false;
					tableAMSezonLink0.M10 = false;
					tableAMSezonLink0.M11 = false;
					tableAMSezonLink0.M12 = false;
				}
			}
			return true;
		}

		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			if ( TaskCzynNiecz != null )
			{
				// The subtask's own result is ignored; this program always reports false.
				TaskCzynNiecz.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
#pragma warning restore 108, 162
