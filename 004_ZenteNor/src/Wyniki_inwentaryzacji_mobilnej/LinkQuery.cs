/*
 * Loads one record from a table that is filtered by the parent form's PAR values. It overlays that
 * record with the parent's current v values and writes it back with Update for each mode flag the
 * execution control reports. Run drives the sequence: it pushes a new ExecutionControl onto the
 * shared FormStack, calls InitDatabase to describe the columns, filter and order and to obtain the
 * data source, and then loops on RowLoadData. RowLoadData binds the query parameters in
 * DataInitialize and either reads result row 0 or clears the record. The parent Edycja is read
 * both for the query parameters and in RowInitialize, so it must be set before Run.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
	//adr:1101
	public class LinkQuery 
	{
		/// <summary>
		/// Created anew by each Run call. RowLoadData and the mode checks read it, so they must not
		/// run before Run assigns it.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields, into which each table column registers itself.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Supplies every query parameter and the values RowInitialize copies in. The parameterless
		/// constructor leaves it null, and RowInitialize dereferences it without a check.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false,true)]
		public Edycja parent;
		/// <summary>
		/// Single record buffer: DataInitialize fills it from the source or clears it,
		/// RowInitialize overwrites part of it, and Update writes it.
		/// </summary>
		public RalsaDex.TableDalrafenInwWspolny tableDalrafenInwWspolnyLink0=new RalsaDex.TableDalrafenInwWspolny();
		/// <summary>
		/// Assigned only in InitDatabase. While it is null, DataInitialize skips binding, reading
		/// and clearing, so the record keeps whatever it held.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableDalrafenInwWspolny;

		/// <summary>
		/// Leaves parent null, so parent has to be assigned through the public field before Run.
		/// </summary>
		public LinkQuery()
		{
			//adr:1103
			RegisterFields();
		}

		public LinkQuery(Edycja parentControl)
		{
			//adr:1104
			parent=parentControl; 
			RegisterFields();
		}

		/// <summary>
		/// The fourteen Register calls follow the same column order as the SetFields list in
		/// InitDatabase. reflect is created first because each call receives it.
		/// </summary>
		private void RegisterFields()
		{
			//adr:1105 totid=3088
			//adr:1106 gentype=SQL collection shared=0
			reflect=new KMPRuntime.Lang.FieldStack(this,false); //adr:1106a
			tableDalrafenInwWspolnyLink0.RegisterRok(reflect);
			tableDalrafenInwWspolnyLink0.RegisterKodKreskowy(reflect);
			tableDalrafenInwWspolnyLink0.RegisterKodInwMob(reflect);
			tableDalrafenInwWspolnyLink0.RegisterKRST(reflect);
			tableDalrafenInwWspolnyLink0.RegisterNrInw(reflect);
			tableDalrafenInwWspolnyLink0.RegisterNazwa(reflect);
			tableDalrafenInwWspolnyLink0.RegisterIlosc(reflect);
			tableDalrafenInwWspolnyLink0.RegisterZakOld(reflect);
			tableDalrafenInwWspolnyLink0.RegisterZakNew(reflect);
			tableDalrafenInwWspolnyLink0.RegisterUwagi(reflect);
			tableDalrafenInwWspolnyLink0.RegisterWskEdycji(reflect);
			tableDalrafenInwWspolnyLink0.RegisterSyMod(reflect);
			tableDalrafenInwWspolnyLink0.RegisterLokalizacja(reflect);
			tableDalrafenInwWspolnyLink0.RegisterLokalizacjaOld(reflect);
		}

		/// <summary>
		/// Called after every load attempt in RowLoadData, whether a row was found or not, so
		/// freshly read or cleared values start out as unmodified.
		/// </summary>
		private void ResetDirty()
		{
			//adr:1157 gentype=Window.Scan method 'ResetDirty' partCount=1
			tableDalrafenInwWspolnyLink0.ResetDirty();
		}

		public static LinkQuery Provide(Edycja parentControl)
		{
			//adr:1198 
			return new LinkQuery(parentControl);
		}

		/// <summary>
		/// Copies eight of the parent's edit values into the record, replacing what DataInitialize
		/// read for those columns. Rok, KodKreskowy, ZakOld, WskEdycji, SyMod and LokalizacjaOld
		/// keep their loaded or cleared values. For KRST, NrInw, Nazwa, ZakNew and Lokalizacja only
		/// the inner member is copied, not the object itself.
		/// </summary>
		private void RowInitialize()
		{
			//adr:1201 gentype=WinScan method 'RowInitialize'
			//adr:1205 		AssignmentStatementNode
			tableDalrafenInwWspolnyLink0.KodInwMob=parent.vKodInwMob;
			//adr:120b 		AssignmentStatementNode
			tableDalrafenInwWspolnyLink0.KRST.KRST=parent.vKRST.KRST;
			//adr:1215 		AssignmentStatementNode
			tableDalrafenInwWspolnyLink0.NrInw.S_Indeks=parent.vNrInw.S_Indeks;
			//adr:121f 		AssignmentStatementNode
			tableDalrafenInwWspolnyLink0.Nazwa.NZ_asortymentu=parent.vNazwa.NZ_asortymentu;
			//adr:1229 		AssignmentStatementNode
			tableDalrafenInwWspolnyLink0.ZakNew.SY_zakladu_Z=parent.vZakNew.SY_zakladu_Z;
			//adr:1233 		AssignmentStatementNode
			tableDalrafenInwWspolnyLink0.Lokalizacja.SY_zakladu_Z=parent.vLokalizacja.SY_zakladu_Z;
			//adr:123f 		AssignmentStatementNode
			tableDalrafenInwWspolnyLink0.Uwagi=parent.vUwagi;
			//adr:1249 		AssignmentStatementNode
			tableDalrafenInwWspolnyLink0.Ilosc=parent.vIlosc;
		}

		/// <summary>
		/// Declares the columns, creates the table, and sets the equality filter on five columns
		/// and the sort order before calling GetSource. The filter's @...Min parameters are bound
		/// later, in DataInitialize.
		/// </summary>
		private void InitDatabase()
		{
			//adr:8fc totid=3097
			//adr:8fd gentype=WinScan method 'InitDatabase'
			//adr:8fe  #1269 SetFields
			tableDalrafenInwWspolnyLink0.SetFields(@"Rok,KodKreskowy,KodInwMob,KRST,NrInw,Nazwa,Ilosc,ZakOld,ZakNew,Uwagi,WskEdycji,SyMod,Lokalizacja,LokalizacjaOld");
			//adr:902  #126c CreateTable
			tableDalrafenInwWspolnyLink0.CreateTable();
			//adr:906  #126f SetWhereFilter
			tableDalrafenInwWspolnyLink0.SetWhereFilter(@"(Rok = @RokMin) AND (KodKreskowy = @KodKreskowyMin) AND (KodInwMob = @KodInwMobMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			//adr:90b  #1272 SetOrder
			tableDalrafenInwWspolnyLink0.SetOrder(tableDalrafenInwWspolnyLink0.GetKey(1, true));
			//adr:90e gentype=SQL singlerow=0
			DataSource0tableDalrafenInwWspolny=tableDalrafenInwWspolnyLink0.GetSource();
		}

		public virtual void Run()
		{
			// The mode letter and flags are passed as they stand. IsCreateMode, IsUpdateMode and
			// IsDeleteMode, read later from this object, decide which Update calls run.
			executionControl=new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl); //adr:8fa
			// Must come before the loop because DataInitialize needs the data source assigned
			// here.
			InitDatabase();
			// With RowNumber 0, RowLoadData loads and returns true only if CurrentDataRow was -1.
			// With RowNumber 1, CurrentDataRow then holds 0, so the call returns false and the
			// body runs at most once.
			for( int RowNumber=0; RowLoadData(RowNumber); RowNumber++ )
			{
				// Runs after the load, so the parent's values replace the stored ones before any
				// Update.
				RowInitialize();
				//adr:8ff gentype=Window.Scan method 'UpdateDefaultRow' partCount=0
				if (executionControl.IsCreateMode) 
				{
					// The three mode checks are separate ifs, so Update is called once for each
					// flag that is set.
					tableDalrafenInwWspolnyLink0.Update();
				}

				//adr:903 gentype=Window.Scan method 'UpdateDefaultRow' partCount=4
				if (executionControl.IsUpdateMode) 
				{
					tableDalrafenInwWspolnyLink0.Update();
				}

				//adr:907 gentype=Window.Scan method 'UpdateDefaultRow' partCount=5
				if (executionControl.IsDeleteMode) 
				{
					tableDalrafenInwWspolnyLink0.Update();
				}

				executionControl.ApplicationEvents();
			}
			// Terminate is an empty virtual hook here. It is called before the control is taken
			// off the FormStack.
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl); //adr:126d
		}

		public virtual void Terminate()
		{
			//adr:90f gentype=Window.Scan method 'Terminate'
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// DisableKeys is set to true on entry and back to false on each return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			//adr:912 gentype=Window.Scan method 'RowLoadData'
			executionControl.DisableKeys=true;
			bool rowResult;
			// cancel starts as true, so the || below short-circuits and PoolEscKey is not
			// evaluated. cancel is therefore true at the check that follows.
			bool cancel=true; //adr:913
			cancel=cancel||KMPRuntime.Lang.Keyboard.PoolEscKey( ); //adr:914
			// Once CurrentDataRow holds a loaded row number, the method returns false without
			// loading, which ends Run's loop.
			if (executionControl.CurrentDataRow!=-1)
			{
				if (cancel) 
				{
					executionControl.DisableKeys=false;
					return false;
				}
			}

			// DataInitialize returns true in every case, whether a row was found, the record was
			// cleared, or the source was null.
			rowResult=DataInitialize(RowNumber); //adr:915
			// Stored before the result check, so the next call sees a loaded row and stops.
			executionControl.CurrentDataRow=RowNumber; //adr:916
			if (rowResult) 
			{
				//adr:917 gentype=Window.Scan method 'RowLoadData' partCount=9
				ResetDirty( ); //adr:918
				executionControl.DisableKeys=false;
				return true;
			}

			ResetDirty( ); //adr:919
			executionControl.DisableKeys=false;
			return false;
		}

		/// <summary>
		/// Binds the ten parameters from the parent's PAR values, re-queries the source, and reads
		/// result row 0 into the record. If no row matches, it resets the record's identity and
		/// every column to zero, an empty string or false.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Cleared first, so that when the source is null the record carries no identity from
			// an earlier load.
			tableDalrafenInwWspolnyLink0.ResetIdentity();
			//adr:91a gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				// Each Min/Max pair receives the same prepared value. The filter set in
				// InitDatabase references only the Min names.
				DataSource0tableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolnyLink0.PrepareRok(parent.PARRok.Rok));
			}

			//adr:91b gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("RokMax", tableDalrafenInwWspolnyLink0.PrepareRok(parent.PARRok.Rok));
			}

			//adr:91c gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("KodKreskowyMin", tableDalrafenInwWspolnyLink0.PrepareKodKreskowy(parent.PARKodKreskowy));
			}

			//adr:91d gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("KodKreskowyMax", tableDalrafenInwWspolnyLink0.PrepareKodKreskowy(parent.PARKodKreskowy));
			}

			//adr:91e gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("KodInwMobMin", tableDalrafenInwWspolnyLink0.PrepareKodInwMob(parent.PARKodInwMob));
			}

			//adr:91f gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("KodInwMobMax", tableDalrafenInwWspolnyLink0.PrepareKodInwMob(parent.PARKodInwMob));
			}

			//adr:920 gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("KRSTMin", tableDalrafenInwWspolnyLink0.PrepareKRST(parent.PARKRST.KRST));
			}

			//adr:921 gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("KRSTMax", tableDalrafenInwWspolnyLink0.PrepareKRST(parent.PARKRST.KRST));
			}

			//adr:922 gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("NrInwMin", tableDalrafenInwWspolnyLink0.PrepareNrInw(parent.PARNrInw.S_Indeks));
			}

			//adr:923 gentype=SQL method 'AddQuery' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				DataSource0tableDalrafenInwWspolny.AddQuery("NrInwMax", tableDalrafenInwWspolnyLink0.PrepareNrInw(parent.PARNrInw.S_Indeks));
			}

			//adr:924 gentype=SQL method 'ReinitSource' partCount=0
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				// Runs after all parameters are added, so the re-queried result reflects them.
				DataSource0tableDalrafenInwWspolny.ReinitSource( );
			}

			//adr:925 gentype=Window.Scan method 'AssignSQL' partCount=15
			if (DataSource0tableDalrafenInwWspolny!=null)
			{
				//adr:926 kind=IF Actions=7
				if (DataSource0tableDalrafenInwWspolny.HasRow(0))
				{
					//adr:928 assign via SQL object
					//adr:93e gentype=SQL method 'ReadRow' partCount=0
					System.Data.DataRowView row_tableDalrafenInwWspolny=DataSource0tableDalrafenInwWspolny.ReadRow(0);
					//adr:930 gentype=SQL method 'ReadIdentity' partCount=0
					tableDalrafenInwWspolnyLink0.ReadIdentity(row_tableDalrafenInwWspolny);
					// Each column is read separately from the same row view, in the order the
					// columns were registered.
					tableDalrafenInwWspolnyLink0.ReadRok(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadKodKreskowy(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadKodInwMob(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadKRST(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadNrInw(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadNazwa(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadIlosc(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadZakOld(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadZakNew(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadUwagi(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadWskEdycji(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadSyMod(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadLokalizacja(row_tableDalrafenInwWspolny);
					tableDalrafenInwWspolnyLink0.ReadLokalizacjaOld(row_tableDalrafenInwWspolny);
				}
				else //adr:949 kind=ELSE Actions=11
				{
					//adr:94e 		ResetStatementNode named <<tableDalrafenInwWspolny>>
					tableDalrafenInwWspolnyLink0.ResetIdentity(  );
					//adr:951 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.Rok.Rok=0;
					//adr:953 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.KodKreskowy="";
					//adr:955 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.KodInwMob="";
					//adr:957 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.KRST.KRST=0;
					//adr:959 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.NrInw.S_Indeks="";
					//adr:95b 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.Nazwa.NZ_asortymentu="";
					//adr:95d 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.Ilosc=0;
					//adr:95f 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.ZakOld.SY_zakladu_Z=0;
					//adr:961 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.ZakNew.SY_zakladu_Z=0;
					//adr:963 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.Uwagi="";
					//adr:965 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.WskEdycji=false;
					//adr:967 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.SyMod.Konto_anal_=0;
					//adr:969 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.Lokalizacja.SY_zakladu_Z=0;
					//adr:96b 		ResetItemStatementNode
					tableDalrafenInwWspolnyLink0.LokalizacjaOld.SY_zakladu_Z=0;
				}
			}

			// True even when the source is null and nothing was read or cleared.
			return(true);
		}

		/// <summary>
		/// Returns false regardless of sendKeyBack.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return(false);
		}
	}
}
