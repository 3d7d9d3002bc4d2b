/*
 * Loads at most one record from the table behind tableAMDokOperLink1, matched on the parent's
 * year, group and document number values, and runs Link_Write_Kopia on it when a match exists. Run
 * pushes a new ExecutionControl onto FormStack and prepares the link and its data source in
 * InitDatabase. It then loops on RowLoadData, which fills the link from row 0 through
 * DataInitialize and sets v_jest to tell whether a row was found. Each pass starts the copy task
 * in RowInitialize, calls Update on the link for each active create, update or delete mode, and
 * pumps ApplicationEvents. Terminate and removal from FormStack end the run. The members share
 * state through the link's fields, v_jest with its dirty flag, and the FieldStack built in
 * RegisterFields.
 */
#pragma warning disable 109
using System;// Koniecznie, bo Event
namespace ZenteNor.PlusKopia_rekordow_MILARO    // Line 36, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
{
	public   class DokOper    // Line 36, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
	{
		/// <summary>
		/// Format passed to Language.Str and ValBool in v_jest_String, so text written back through
		/// that property is parsed with the same format it was produced with.
		/// </summary>
		private const string   format_v_jest    = "X";
		/// <summary>
		/// Created fresh by each Run and kept on FormStack for its duration. RowLoadData, the mode
		/// checks and ApplicationEvents all read it, so RowLoadData needs Run to have set it first.
		/// </summary>
		public   KMPRuntime.Flow.ExecutionControl executionControl    ;// Line 109, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
		/// <summary>
		/// Built in RegisterFields by both constructors. It holds the v-jest entry plus one entry
		/// per column registered by the link.
		/// </summary>
		public   KMPRuntime.Lang.FieldStack reflect    ;// Line 110, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
		/// <summary>
		/// Created with the object, so RegisterFields can register its columns before InitDatabase
		/// configures it. Its fields hold the current row's values, or the defaults written when no
		/// row matches.
		/// </summary>
		public   RalsaDex.TableAMDokOper tableAMDokOperLink1 = new RalsaDex.TableAMDokOper();
		/// <summary>
		/// Backing value of v_jest. The third delegate registered in RegisterFields writes it
		/// directly, skipping the dirty flag and the update event.
		/// </summary>
		public   bool field_v_jest    ;// Line 116, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
		/// <summary>
		/// Set only when the v_jest setter sees a changed value. ResetDirty clears it after each
		/// load, and the FieldStack IsDirty delegate reports it.
		/// </summary>
		public   bool isDirty_v_jest    ;// Line 117, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
		/// <summary>
		/// Supplies the key values read in DataInitialize. The parameterless constructor leaves it
		/// null, so an instance built that way needs it assigned before Run whenever the link
		/// yields a data source.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]public   ZenteNor.PlusKopia_rekordow_MILARO.PlusKopia_rekordow_MILARO parent    ;// Line 121, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
		/// <summary>
		/// Obtained from the link at the end of InitDatabase. DataInitialize skips both the query
		/// setup and the row read while it is null.
		/// </summary>
		private   KMPRuntime.Database.DataEngine DataSource1tableAMDokOper    ;// Line 202, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
		/// <summary>
		/// Assigned only in RowInitialize, and only when a row was found. Terminate, CloseForm and
		/// ProcessKeys forward to it only when it is not null.
		/// </summary>
		public   ZenteNor.PlusKopia_rekordow_MILARO.Link_Write_Kopia TaskLink_Write_Kopia    ;// Line 542, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
		/// <summary>
		/// Delegate chain behind eventUpdate_v_jest; the v_jest setter invokes it.
		/// </summary>
		private System.EventHandler handlerUpdate_v_jest    ;
		/// <summary>
		/// Leaves parent null but still registers every field, so reflect is populated as soon as
		/// construction ends.
		/// </summary>
		public   DokOper()    
		{
			RegisterFields();
		}
		/// <summary>
		/// Used by Provide. It stores the owning program before registering fields.
		/// </summary>
		public   DokOper(ZenteNor.PlusKopia_rekordow_MILARO.PlusKopia_rekordow_MILARO parentControl)    
		{
			parent = parentControl;
			RegisterFields();
		}
		public   virtual string Formatv_jest    
		{
			get
			{
				return format_v_jest;
			}
		}
		/// <summary>
		/// True after DataInitialize found a row for the parent's keys, false after it wrote
		/// defaults. RowInitialize checks it to decide whether to start the copy task.
		/// </summary>
		public   virtual bool v_jest    
		{
			get
			{
				return field_v_jest;
			}
			set
			{
				// Assigning the current value does nothing: no dirty mark and no event. For
				// example, setting true twice in a row raises the event only once.
				if (field_v_jest != value)
				{
					// Line 572, Project KMPLanguage14, File C:\KMPDomino\K_lib14\include\Lang\StdVars.cs
					field_v_jest = value;
					// The flag is raised before handlers run, so a handler that queries the dirty
					// state through reflect already sees true.
					isDirty_v_jest = true;
					if (handlerUpdate_v_jest != null)
					{
						// handlerUpdate_v_jest is read outside any lock while add and remove are
						// synchronized. A handler removed at the same moment can still be called
						// once.
						handlerUpdate_v_jest( this, null);
					}
				}
			}
		}
		/// <summary>
		/// Text view of v_jest using format_v_jest. The setter assigns through the v_jest property,
		/// so a parsed value that differs marks the flag dirty and raises the event.
		/// </summary>
		public   virtual string v_jest_String    
		{
			get
			{
				return KMPRuntime.Lang.Language.Str( v_jest, format_v_jest);
			}
			set
			{
				v_jest = KMPRuntime.Lang.Language.ValBool( value, format_v_jest);
			}
		}
		/// <summary>
		/// Add and remove are marked Synchronized, so each locks on this instance while it changes
		/// the delegate chain.
		/// </summary>
		public event System.EventHandler eventUpdate_v_jest 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_jest += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_jest -= value;
			}
		}
		/// <summary>
		/// Called by both constructors before any other use. It creates reflect, registers v-jest
		/// with four delegates, then lets the link add one entry per column.
		/// </summary>
		private   void RegisterFields()    
		{
			reflect = new KMPRuntime.Lang.FieldStack( this, false);
			// The getter reads through the property, so reflect returns the same value other
			// callers see.
			reflect.Register( "v-jest", null, typeof( bool), new KMPRuntime.Lang.FieldStack.GetValue( () => {
				return v_jest	;
			}), new KMPRuntime.Lang.FieldStack.SetValue( val => {
				// This setter goes through the property, so a write through reflect that changes
				// the value marks it dirty and raises the update event.
				v_jest	 = (bool) val;
			}), new KMPRuntime.Lang.FieldStack.SetValue( val => {
				// This setter writes only the backing field: no dirty mark and no event, whatever
				// the value.
				field_v_jest	 = (bool) val;
			}), new KMPRuntime.Lang.FieldStack.IsDirty( () => {
				return isDirty_v_jest;
			}));
			// Line 119, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			// SetFields
			// Line 120, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			tableAMDokOperLink1.RegisterRokS( reflect);
			// These Register calls, the column list in InitDatabase, and the Read calls and
			// default assignments in DataInitialize all cover the same columns in the same order.
			// A column added to one of the four places needs adding to all of them.
			tableAMDokOperLink1.RegisterGrpNum( reflect);
			tableAMDokOperLink1.RegisterNR_dokumentu( reflect);
			tableAMDokOperLink1.RegisterRok( reflect);
			tableAMDokOperLink1.RegisterMies( reflect);
			tableAMDokOperLink1.RegisterSyDok( reflect);
			tableAMDokOperLink1.RegisterGrDok( reflect);
			tableAMDokOperLink1.RegisterSyOper( reflect);
			tableAMDokOperLink1.RegisterDzSyst( reflect);
			tableAMDokOperLink1.RegisterDzWyst( reflect);
			tableAMDokOperLink1.RegisterDzReal( reflect);
			tableAMDokOperLink1.RegisterDzEksl( reflect);
			tableAMDokOperLink1.RegisterDzZakup( reflect);
			tableAMDokOperLink1.RegisterKRST( reflect);
			tableAMDokOperLink1.RegisterDSP( reflect);
			tableAMDokOperLink1.RegisterNrInw( reflect);
			tableAMDokOperLink1.RegisterNazwa( reflect);
			tableAMDokOperLink1.RegisterSyZak( reflect);
			tableAMDokOperLink1.RegisterSyStan( reflect);
			tableAMDokOperLink1.RegisterSyMod( reflect);
			tableAMDokOperLink1.RegisterLiczUmAm( reflect);
			tableAMDokOperLink1.RegisterRachBilPod( reflect);
			tableAMDokOperLink1.RegisterMetodaBil( reflect);
			tableAMDokOperLink1.RegisterMetodaPod( reflect);
			tableAMDokOperLink1.RegisterStopaUstBil( reflect);
			tableAMDokOperLink1.RegisterStopaUstPod( reflect);
			tableAMDokOperLink1.RegisterStopaBil( reflect);
			tableAMDokOperLink1.RegisterStopaPod( reflect);
			tableAMDokOperLink1.RegisterWspPodwBil( reflect);
			tableAMDokOperLink1.RegisterWspPodwPod( reflect);
			tableAMDokOperLink1.RegisterWspSkupNkup( reflect);
			tableAMDokOperLink1.RegisterOdpisBmcBil( reflect);
			tableAMDokOperLink1.RegisterOdpisBpcPod( reflect);
			tableAMDokOperLink1.RegisterBlokadaBil( reflect);
			tableAMDokOperLink1.RegisterBlokadaPod( reflect);
			tableAMDokOperLink1.RegisterSezon( reflect);
			tableAMDokOperLink1.RegisterMiesSezon( reflect);
			tableAMDokOperLink1.RegisterOdpisBil( reflect);
			tableAMDokOperLink1.RegisterOdpisPod( reflect);
			tableAMDokOperLink1.RegisterWPBrutto( reflect);
			tableAMDokOperLink1.RegisterUmPrzych( reflect);
			tableAMDokOperLink1.RegisterUmRozch( reflect);
			tableAMDokOperLink1.RegisterUmBiez( reflect);
			tableAMDokOperLink1.RegisterUmKor( reflect);
			tableAMDokOperLink1.RegisterUmNarast( reflect);
			tableAMDokOperLink1.RegisterAmBilBiez( reflect);
			tableAMDokOperLink1.RegisterAmBilKor( reflect);
			tableAMDokOperLink1.RegisterAmPodBiez( reflect);
			tableAMDokOperLink1.RegisterAmPodKor( reflect);
			tableAMDokOperLink1.RegisterAmNKUP( reflect);
			tableAMDokOperLink1.RegisterDotacjaNKUP( reflect);
			tableAMDokOperLink1.RegisterUlgaInw( reflect);
			tableAMDokOperLink1.RegisterWarUlepsz( reflect);
			tableAMDokOperLink1.RegisterSyRoMaj( reflect);
			tableAMDokOperLink1.RegisterSyGrRoMaj( reflect);
			tableAMDokOperLink1.RegisterSyGoWy( reflect);
			tableAMDokOperLink1.RegisterSyDotac( reflect);
			tableAMDokOperLink1.RegisterSyRodzDz( reflect);
			tableAMDokOperLink1.RegisterSyRodzWNP( reflect);
			tableAMDokOperLink1.RegisterSyGrWNP( reflect);
			tableAMDokOperLink1.RegisterSyTyp( reflect);
			tableAMDokOperLink1.RegisterSyDostaw( reflect);
			tableAMDokOperLink1.RegisterWskPrzychCa( reflect);
			tableAMDokOperLink1.RegisterWskPrzychCz( reflect);
			tableAMDokOperLink1.RegisterWskRozchCa( reflect);
			tableAMDokOperLink1.RegisterWskRozchCz( reflect);
			tableAMDokOperLink1.RegisterWskPrzerzutu( reflect);
			tableAMDokOperLink1.RegisterWskLaczenia( reflect);
			tableAMDokOperLink1.RegisterWskPodzialu( reflect);
			tableAMDokOperLink1.RegisterWskZmianKRST( reflect);
			tableAMDokOperLink1.RegisterWskUzywania( reflect);
			tableAMDokOperLink1.RegisterWskUlepszania( reflect);
			tableAMDokOperLink1.RegisterWskWNP( reflect);
			tableAMDokOperLink1.RegisterWskModOdpisu( reflect);
			tableAMDokOperLink1.RegisterRokProd( reflect);
			tableAMDokOperLink1.RegisterMiesProd( reflect);
			tableAMDokOperLink1.RegisterNrFabr( reflect);
			tableAMDokOperLink1.RegisterTresc1( reflect);
			tableAMDokOperLink1.RegisterTresc2( reflect);
			tableAMDokOperLink1.RegisterLpDz( reflect);
			tableAMDokOperLink1.RegisterPartKRST( reflect);
			tableAMDokOperLink1.RegisterPartDSP( reflect);
			tableAMDokOperLink1.RegisterPartNrInw( reflect);
			tableAMDokOperLink1.RegisterPartSyZak( reflect);
			tableAMDokOperLink1.RegisterPartSyStan( reflect);
			tableAMDokOperLink1.RegisterPartSyMod( reflect);
			tableAMDokOperLink1.RegisterIloCzSklad( reflect);
			tableAMDokOperLink1.RegisterPrzeTran( reflect);
			tableAMDokOperLink1.RegisterKoment( reflect);
			tableAMDokOperLink1.RegisterRokDot( reflect);
			tableAMDokOperLink1.RegisterMcDot( reflect);
			tableAMDokOperLink1.RegisterAmPodRozch( reflect);
			tableAMDokOperLink1.RegisterAmPodNarast( reflect);
		}
		/// <summary>
		/// Clears both the v_jest flag and the link's own dirty state. RowLoadData calls it right
		/// after each load so that freshly read or defaulted values do not count as changes.
		/// </summary>
		private   void ResetDirty()    
		{
			isDirty_v_jest = false;
			tableAMDokOperLink1.ResetDirty();
		}
		/// <summary>
		/// Factory with the same effect as the constructor that takes the parent.
		/// </summary>
		public   static DokOper Provide(ZenteNor.PlusKopia_rekordow_MILARO.PlusKopia_rekordow_MILARO parentControl)    
		{
			return new DokOper( parentControl);
		}
		/// <summary>
		/// Runs once per loaded row, before the mode checks in Run. When no row matched, v_jest is
		/// false and TaskLink_Write_Kopia keeps its previous value, which is null on the object's
		/// first Run.
		/// </summary>
		private   void RowInitialize()    
		{
			if ( v_jest)
			{
				// Line 512, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				TaskLink_Write_Kopia = ZenteNor.PlusKopia_rekordow_MILARO.Link_Write_Kopia.Provide( this);
				// Provide receives this instance, so the task can reach the link fields just
				// loaded. Its Run is called before the Update calls in this class's Run.
				TaskLink_Write_Kopia.Run();
			}
		}
		/// <summary>
		/// Configures the link in a set order: column list, table creation, filter, sort, and
		/// finally the data source. The filter compares RokS, GrpNum and NR_dokumentu for equality
		/// with the ...Min parameters that DataInitialize adds before ReinitSource.
		/// </summary>
		private   void InitDatabase()    
		{
			// Line 120, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			// SetFields
			tableAMDokOperLink1.SetFields( "RokS,GrpNum,NR_dokumentu,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,RokDot,McDot,AmPodRozch,AmPodNarast");
			// Line 121, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			// CreateTable
			tableAMDokOperLink1.CreateTable();
			// Line 122, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			// SetWhereFilter
			tableAMDokOperLink1.SetWhereFilter( "(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			// Line 123, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			// SetOrder
			tableAMDokOperLink1.SetOrder( tableAMDokOperLink1.GetKey( 4, true));
			// Line 125, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			// GetSource
			DataSource1tableAMDokOper = tableAMDokOperLink1.GetSource();
		}
		/// <summary>
		/// Entry point for one pass over the matching record, from setup through Terminate.
		/// </summary>
		public   virtual void Run()    
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl( 'M', true, true, true, true);
			// Added before InitDatabase and removed only after Terminate, so it is on the stack
			// during every load, task run and Update.
			KMPRuntime.Flow.FormStack.Stack.Add( executionControl);
			InitDatabase();
			// RowLoadData is the loop test. The first call loads row 0 and sets CurrentDataRow to
			// 0. The next call finds CurrentDataRow not equal to -1 and returns false, so the body
			// runs at most once. If CurrentDataRow is already not -1 on entry, the body never
			// runs.
			for (int RowNumber = 0; RowLoadData( RowNumber); RowNumber++)
			{
				// Starts the copy task, when a row was found, before the link is updated.
				RowInitialize();
				// Three independent checks each call Update. If more than one mode flag were true,
				// Update would run once per true flag.
				if ( executionControl.IsCreateMode)
				{
					// Line 131, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
					tableAMDokOperLink1.Update();
				}
				if ( executionControl.IsUpdateMode)
				{
					// Line 142, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
					tableAMDokOperLink1.Update();
				}
				if ( executionControl.IsDeleteMode)
				{
					// Line 154, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
					tableAMDokOperLink1.Update();
				}
				// Handles pending application events once per row, after any Update.
				executionControl.ApplicationEvents();
			}
			// Line 168, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove( executionControl);
		}
		/// <summary>
		/// Forwards only to the copy task; the link and its data source are left as they are.
		/// </summary>
		public   virtual void Terminate()    
		{
			if ( TaskLink_Write_Kopia != null)
			{
				// Line 548, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				TaskLink_Write_Kopia.Terminate();
			}
		}
		/// <summary>
		/// Forwards to the copy task when one was started; otherwise does nothing.
		/// </summary>
		public   virtual void CloseForm()    
		{
			if ( TaskLink_Write_Kopia != null)
			{
				// Line 576, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				TaskLink_Write_Kopia.CloseForm();
			}
		}
		/// <summary>
		/// Returns true when RowNumber should be processed. DisableKeys is true during loading and
		/// is set back to false on every return path.
		/// </summary>
		public   virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool executeBlocks;
			bool ifStart = true;
			// A CurrentDataRow other than -1 means a row was already loaded under this
			// ExecutionControl. Because ifStart is always true here, the method returns false at
			// once, which ends the loop in Run.
			if ( executionControl.CurrentDataRow != -1)
			{
				// Line 843, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				if ( ifStart)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize as written always returns true. The row number is stored right after
			// it, which is what makes the next call stop at the check above.
			executeBlocks = DataInitialize( RowNumber);
			// Line 873, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			executionControl.CurrentDataRow = RowNumber;
			// Both branches clear the dirty flags and re-enable keys; only the return value
			// differs.
			if ( executeBlocks)
			{
				// Line 885, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				// Line 883, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// Loads the single row matching the parent's keys into the link, or writes defaults when
		/// none matches, and sets v_jest to match. It always returns true. With a null data source
		/// it only resets the identity, leaving the fields and v_jest unchanged.
		/// </summary>
		private bool DataInitialize(int RowNumber)    
		{
			// Reset before any query, so the identity is cleared even when the data source is
			// null.
			tableAMDokOperLink1.ResetIdentity();
			// Min and Max receive the same value for each key, so every range covers a single
			// value, and the filter reads only the Min names. ReinitSource runs after all six
			// parameters are in place.
			if ( DataSource1tableAMDokOper != null)
			{
				// Line 215, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				DataSource1tableAMDokOper.AddQuery( "RokSMin", tableAMDokOperLink1.PrepareRokS( parent.PAR_Rok_S.Rok));
				// Line 216, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				DataSource1tableAMDokOper.AddQuery( "RokSMax", tableAMDokOperLink1.PrepareRokS( parent.PAR_Rok_S.Rok));
				// Line 217, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				DataSource1tableAMDokOper.AddQuery( "GrpNumMin", tableAMDokOperLink1.PrepareGrpNum( parent.PAR_GrNum));
				// Line 218, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				DataSource1tableAMDokOper.AddQuery( "GrpNumMax", tableAMDokOperLink1.PrepareGrpNum( parent.PAR_GrNum));
				// Line 219, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				DataSource1tableAMDokOper.AddQuery( "NR_dokumentuMin", tableAMDokOperLink1.PrepareNR_dokumentu( parent.PAR_NrDok.NR_dokumentu));
				// Line 220, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				DataSource1tableAMDokOper.AddQuery( "NR_dokumentuMax", tableAMDokOperLink1.PrepareNR_dokumentu( parent.PAR_NrDok.NR_dokumentu));
				// Line 222, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				DataSource1tableAMDokOper.ReinitSource();
			}
			// Only row 0 is inspected; any further rows matching the same keys are not read here.
			if ( DataSource1tableAMDokOper != null)
			{
				// Line 232, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				if ( DataSource1tableAMDokOper.HasRow( 0))
				{
					// Line 233, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
					System.Data.DataRowView DataRowView = DataSource1tableAMDokOper.ReadRow( 0);
					// Line 402, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
					tableAMDokOperLink1.ReadIdentity( DataRowView);
					// Copies each column from the row view into the link, after ReadIdentity
					// above, in the same column order as the SetFields list.
					tableAMDokOperLink1.ReadRokS( DataRowView);
					tableAMDokOperLink1.ReadGrpNum( DataRowView);
					tableAMDokOperLink1.ReadNR_dokumentu( DataRowView);
					tableAMDokOperLink1.ReadRok( DataRowView);
					tableAMDokOperLink1.ReadMies( DataRowView);
					tableAMDokOperLink1.ReadSyDok( DataRowView);
					tableAMDokOperLink1.ReadGrDok( DataRowView);
					tableAMDokOperLink1.ReadSyOper( DataRowView);
					tableAMDokOperLink1.ReadDzSyst( DataRowView);
					tableAMDokOperLink1.ReadDzWyst( DataRowView);
					tableAMDokOperLink1.ReadDzReal( DataRowView);
					tableAMDokOperLink1.ReadDzEksl( DataRowView);
					tableAMDokOperLink1.ReadDzZakup( DataRowView);
					tableAMDokOperLink1.ReadKRST( DataRowView);
					tableAMDokOperLink1.ReadDSP( DataRowView);
					tableAMDokOperLink1.ReadNrInw( DataRowView);
					tableAMDokOperLink1.ReadNazwa( DataRowView);
					tableAMDokOperLink1.ReadSyZak( DataRowView);
					tableAMDokOperLink1.ReadSyStan( DataRowView);
					tableAMDokOperLink1.ReadSyMod( DataRowView);
					tableAMDokOperLink1.ReadLiczUmAm( DataRowView);
					tableAMDokOperLink1.ReadRachBilPod( DataRowView);
					tableAMDokOperLink1.ReadMetodaBil( DataRowView);
					tableAMDokOperLink1.ReadMetodaPod( DataRowView);
					tableAMDokOperLink1.ReadStopaUstBil( DataRowView);
					tableAMDokOperLink1.ReadStopaUstPod( DataRowView);
					tableAMDokOperLink1.ReadStopaBil( DataRowView);
					tableAMDokOperLink1.ReadStopaPod( DataRowView);
					tableAMDokOperLink1.ReadWspPodwBil( DataRowView);
					tableAMDokOperLink1.ReadWspPodwPod( DataRowView);
					tableAMDokOperLink1.ReadWspSkupNkup( DataRowView);
					tableAMDokOperLink1.ReadOdpisBmcBil( DataRowView);
					tableAMDokOperLink1.ReadOdpisBpcPod( DataRowView);
					tableAMDokOperLink1.ReadBlokadaBil( DataRowView);
					tableAMDokOperLink1.ReadBlokadaPod( DataRowView);
					tableAMDokOperLink1.ReadSezon( DataRowView);
					tableAMDokOperLink1.ReadMiesSezon( DataRowView);
					tableAMDokOperLink1.ReadOdpisBil( DataRowView);
					tableAMDokOperLink1.ReadOdpisPod( DataRowView);
					tableAMDokOperLink1.ReadWPBrutto( DataRowView);
					tableAMDokOperLink1.ReadUmPrzych( DataRowView);
					tableAMDokOperLink1.ReadUmRozch( DataRowView);
					tableAMDokOperLink1.ReadUmBiez( DataRowView);
					tableAMDokOperLink1.ReadUmKor( DataRowView);
					tableAMDokOperLink1.ReadUmNarast( DataRowView);
					tableAMDokOperLink1.ReadAmBilBiez( DataRowView);
					tableAMDokOperLink1.ReadAmBilKor( DataRowView);
					tableAMDokOperLink1.ReadAmPodBiez( DataRowView);
					tableAMDokOperLink1.ReadAmPodKor( DataRowView);
					tableAMDokOperLink1.ReadAmNKUP( DataRowView);
					tableAMDokOperLink1.ReadDotacjaNKUP( DataRowView);
					tableAMDokOperLink1.ReadUlgaInw( DataRowView);
					tableAMDokOperLink1.ReadWarUlepsz( DataRowView);
					tableAMDokOperLink1.ReadSyRoMaj( DataRowView);
					tableAMDokOperLink1.ReadSyGrRoMaj( DataRowView);
					tableAMDokOperLink1.ReadSyGoWy( DataRowView);
					tableAMDokOperLink1.ReadSyDotac( DataRowView);
					tableAMDokOperLink1.ReadSyRodzDz( DataRowView);
					tableAMDokOperLink1.ReadSyRodzWNP( DataRowView);
					tableAMDokOperLink1.ReadSyGrWNP( DataRowView);
					tableAMDokOperLink1.ReadSyTyp( DataRowView);
					tableAMDokOperLink1.ReadSyDostaw( DataRowView);
					tableAMDokOperLink1.ReadWskPrzychCa( DataRowView);
					tableAMDokOperLink1.ReadWskPrzychCz( DataRowView);
					tableAMDokOperLink1.ReadWskRozchCa( DataRowView);
					tableAMDokOperLink1.ReadWskRozchCz( DataRowView);
					tableAMDokOperLink1.ReadWskPrzerzutu( DataRowView);
					tableAMDokOperLink1.ReadWskLaczenia( DataRowView);
					tableAMDokOperLink1.ReadWskPodzialu( DataRowView);
					tableAMDokOperLink1.ReadWskZmianKRST( DataRowView);
					tableAMDokOperLink1.ReadWskUzywania( DataRowView);
					tableAMDokOperLink1.ReadWskUlepszania( DataRowView);
					tableAMDokOperLink1.ReadWskWNP( DataRowView);
					tableAMDokOperLink1.ReadWskModOdpisu( DataRowView);
					tableAMDokOperLink1.ReadRokProd( DataRowView);
					tableAMDokOperLink1.ReadMiesProd( DataRowView);
					tableAMDokOperLink1.ReadNrFabr( DataRowView);
					tableAMDokOperLink1.ReadTresc1( DataRowView);
					tableAMDokOperLink1.ReadTresc2( DataRowView);
					tableAMDokOperLink1.ReadLpDz( DataRowView);
					tableAMDokOperLink1.ReadPartKRST( DataRowView);
					tableAMDokOperLink1.ReadPartDSP( DataRowView);
					tableAMDokOperLink1.ReadPartNrInw( DataRowView);
					tableAMDokOperLink1.ReadPartSyZak( DataRowView);
					tableAMDokOperLink1.ReadPartSyStan( DataRowView);
					tableAMDokOperLink1.ReadPartSyMod( DataRowView);
					tableAMDokOperLink1.ReadIloCzSklad( DataRowView);
					tableAMDokOperLink1.ReadPrzeTran( DataRowView);
					tableAMDokOperLink1.ReadKoment( DataRowView);
					tableAMDokOperLink1.ReadRokDot( DataRowView);
					tableAMDokOperLink1.ReadMcDot( DataRowView);
					tableAMDokOperLink1.ReadAmPodRozch( DataRowView);
					tableAMDokOperLink1.ReadAmPodNarast( DataRowView);
					// Set after all reads, so eventUpdate_v_jest handlers see the complete row. On
					// a change this marks the flag dirty, which RowLoadData clears right after.
					v_jest = true;
				}
				else
				{
					// Line 395, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
					tableAMDokOperLink1.ResetIdentity();
					// No row matched. The identity is reset and every column gets its type's empty
					// value (0, empty string, false or Dates.InitialDate), so values from an
					// earlier load do not carry into this one.
					tableAMDokOperLink1.RokS = 0;
					tableAMDokOperLink1.GrpNum = "";
					tableAMDokOperLink1.NR_dokumentu = 0;
					tableAMDokOperLink1.Rok = 0;
					tableAMDokOperLink1.Mies = 0;
					tableAMDokOperLink1.SyDok = "";
					tableAMDokOperLink1.GrDok = "";
					tableAMDokOperLink1.SyOper = "";
					tableAMDokOperLink1.DzSyst = KMPRuntime.Lang.Dates.InitialDate;
					tableAMDokOperLink1.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
					tableAMDokOperLink1.DzReal = KMPRuntime.Lang.Dates.InitialDate;
					tableAMDokOperLink1.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
					tableAMDokOperLink1.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
					tableAMDokOperLink1.KRST = 0;
					tableAMDokOperLink1.DSP = "";
					tableAMDokOperLink1.NrInw = "";
					tableAMDokOperLink1.Nazwa = "";
					tableAMDokOperLink1.SyZak = 0;
					tableAMDokOperLink1.SyStan = 0;
					tableAMDokOperLink1.SyMod = 0;
					tableAMDokOperLink1.LiczUmAm = "";
					tableAMDokOperLink1.RachBilPod = "";
					tableAMDokOperLink1.MetodaBil = "";
					tableAMDokOperLink1.MetodaPod = "";
					tableAMDokOperLink1.StopaUstBil = false;
					tableAMDokOperLink1.StopaUstPod = false;
					tableAMDokOperLink1.StopaBil = 0;
					tableAMDokOperLink1.StopaPod = 0;
					tableAMDokOperLink1.WspPodwBil = 0;
					tableAMDokOperLink1.WspPodwPod = 0;
					tableAMDokOperLink1.WspSkupNkup = 0;
					tableAMDokOperLink1.OdpisBmcBil = false;
					tableAMDokOperLink1.OdpisBpcPod = false;
					tableAMDokOperLink1.BlokadaBil = false;
					tableAMDokOperLink1.BlokadaPod = false;
					tableAMDokOperLink1.Sezon = false;
					tableAMDokOperLink1.MiesSezon = "";
					tableAMDokOperLink1.OdpisBil = 0;
					tableAMDokOperLink1.OdpisPod = 0;
					tableAMDokOperLink1.WPBrutto = 0;
					tableAMDokOperLink1.UmPrzych = 0;
					tableAMDokOperLink1.UmRozch = 0;
					tableAMDokOperLink1.UmBiez = 0;
					tableAMDokOperLink1.UmKor = 0;
					tableAMDokOperLink1.UmNarast = 0;
					tableAMDokOperLink1.AmBilBiez = 0;
					tableAMDokOperLink1.AmBilKor = 0;
					tableAMDokOperLink1.AmPodBiez = 0;
					tableAMDokOperLink1.AmPodKor = 0;
					tableAMDokOperLink1.AmNKUP = 0;
					tableAMDokOperLink1.DotacjaNKUP = 0;
					tableAMDokOperLink1.UlgaInw = 0;
					tableAMDokOperLink1.WarUlepsz = 0;
					tableAMDokOperLink1.SyRoMaj = "";
					tableAMDokOperLink1.SyGrRoMaj = "";
					tableAMDokOperLink1.SyGoWy = "";
					tableAMDokOperLink1.SyDotac = "";
					tableAMDokOperLink1.SyRodzDz = "";
					tableAMDokOperLink1.SyRodzWNP = "";
					tableAMDokOperLink1.SyGrWNP = "";
					tableAMDokOperLink1.SyTyp = "";
					tableAMDokOperLink1.SyDostaw = 0;
					tableAMDokOperLink1.WskPrzychCa = false;
					tableAMDokOperLink1.WskPrzychCz = false;
					tableAMDokOperLink1.WskRozchCa = false;
					tableAMDokOperLink1.WskRozchCz = false;
					tableAMDokOperLink1.WskPrzerzutu = false;
					tableAMDokOperLink1.WskLaczenia = false;
					tableAMDokOperLink1.WskPodzialu = false;
					tableAMDokOperLink1.WskZmianKRST = false;
					tableAMDokOperLink1.WskUzywania = false;
					tableAMDokOperLink1.WskUlepszania = false;
					tableAMDokOperLink1.WskWNP = false;
					tableAMDokOperLink1.WskModOdpisu = false;
					tableAMDokOperLink1.RokProd = 0;
					tableAMDokOperLink1.MiesProd = 0;
					tableAMDokOperLink1.NrFabr = "";
					tableAMDokOperLink1.Tresc1 = "";
					tableAMDokOperLink1.Tresc2 = "";
					tableAMDokOperLink1.LpDz = 0;
					tableAMDokOperLink1.PartKRST = 0;
					tableAMDokOperLink1.PartDSP = "";
					tableAMDokOperLink1.PartNrInw = "";
					tableAMDokOperLink1.PartSyZak = 0;
					tableAMDokOperLink1.PartSyStan = 0;
					tableAMDokOperLink1.PartSyMod = 0;
					tableAMDokOperLink1.IloCzSklad = 0;
					tableAMDokOperLink1.PrzeTran = false;
					tableAMDokOperLink1.Koment = "";
					tableAMDokOperLink1.RokDot = 0;
					tableAMDokOperLink1.McDot = 0;
					tableAMDokOperLink1.AmPodRozch = 0;
					tableAMDokOperLink1.AmPodNarast = 0;
					// Set last for the same reason as in the found branch; false keeps
					// RowInitialize from starting the copy task.
					v_jest = false;
				}
			}
			return true;
		}
		/// <summary>
		/// Passes sendKeyBack to the copy task when it exists and ignores that call's result. This
		/// method returns false in every case.
		/// </summary>
		public   virtual bool ProcessKeys(bool sendKeyBack)
		{
			if ( TaskLink_Write_Kopia != null)
			{
				// Line 554, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
				TaskLink_Write_Kopia.ProcessKeys( sendKeyBack);
			}
			// Line 567, Project KMPLanguage14, File C:\KMPDomino\PlusKopia_rekordow_MILARO\zrodla\DokOper.k
			return false;
		}
	}
}
