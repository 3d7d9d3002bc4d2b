/*
 * Reads the first stored report-options record that matches an operator and an option name, and
 * copies its flags into the parent Modyf program's variables. Run pushes an ExecutionControl onto
 * the shared FormStack, prepares the table link and its filtered source in InitDatabase, then
 * loops over RowLoadData. DataInitialize binds the key values taken from
 * parent.parent.tableOpcje_raportow as query parameters, then either reads row 0 into
 * tableOpcje_raportowLink0 or blanks the link; RowInitialize copies the values up into parent. The
 * link, its FieldStack registration and the data source are state shared by these steps, so
 * InitDatabase must run before the first DataInitialize. In create, update or delete mode, Run
 * calls Update on the link before ApplicationEvents.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusOpcje_logiczne_MENU  
{
	public class Odczyt
	{
		/// <summary>
		/// Created anew in each Run and kept on FormStack for the length of the run; it is null
		/// before Run, so RowLoadData cannot be called on its own before Run.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Field registry built in RegisterFields; each column of the table link is registered into
		/// it there.
		/// </summary>
		public FieldStack  reflect;

		/// <summary>
		/// Owning program. RowInitialize writes into it and DataInitialize reads
		/// parent.parent.tableOpcje_raportow, so both parent and its own parent must be set before
		/// Run.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Modyf parent;
		/// <summary>
		/// Filtered source from InitDatabase. While it is null, DataInitialize skips both the query
		/// and the read, and the link's column values stay as they were.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableOpcje_raportow;

		/// <summary>
		/// Holds the columns of the current record: DataInitialize fills it, RowInitialize reads it
		/// and Run passes it to Update.
		/// </summary>
		public RalsaDex.TableOpcje_raportow tableOpcje_raportowLink0 = new RalsaDex.TableOpcje_raportow( );

		/// <summary>
		/// Leaves parent null, and that is dereferenced in RowInitialize and DataInitialize, so an
		/// instance built here needs parent assigned before Run.
		/// </summary>
		public Odczyt()
		{ 
			this.RegisterFields();
		}

		public Odczyt(Modyf parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		/// <summary>
		/// Creates the FieldStack and registers the link's 62 columns with it. These are the same
		/// names, in the same order, as the SetFields list and the Read calls in DataInitialize, so
		/// a new column needs a line in each of these places and in RowInitialize.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			this.tableOpcje_raportowLink0.RegisterOperator(this.reflect);
			this.tableOpcje_raportowLink0.RegisterNaOpcji(this.reflect);
			this.tableOpcje_raportowLink0.RegisterLiczUmAmUA(this.reflect);
			this.tableOpcje_raportowLink0.RegisterLiczUmAmU(this.reflect);
			this.tableOpcje_raportowLink0.RegisterLiczUmAmNN(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaBilL(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaBilD(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaBilLD(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaBilS(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaBilP(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaPodL(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaPodD(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaPodLD(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaPodS(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetodaPodP(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetBilPodTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterMetBilPodNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterRachBilPodB(this.reflect);
			this.tableOpcje_raportowLink0.RegisterRachBilPodP(this.reflect);
			this.tableOpcje_raportowLink0.RegisterRachBilPodO(this.reflect);
			this.tableOpcje_raportowLink0.RegisterStopaUstBilTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterStopaUstBilNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterStopaUstPodTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterStopaUstPodNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterStopaUstBilPodTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterStopaUstBilPodNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterStopaProcBilPodTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterStopaProcBilPodNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterBlokadaBilTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterBlokadaBilNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterBlokadaPodTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterBlokadaPodNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterBlokadaBilPodTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterBlokadaBilPodNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWspPodwBil1Tak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWspPodwBil1Nie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWspPodwPod1Tak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWspPodwPod1Nie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWspPodwBilPodTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWspPodwBilPodNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWspSkupNkup1Tak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWspSkupNkup1Nie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterSezonowyTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterSezonowyNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterCalkUmorzTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterCalkUmorzNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterNKUP0Tak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterNKUP0Nie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterRozchRRTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterRozchRRNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterRozchMMTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterRozchMMNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterDotacjaTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterDotacjaNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterUlgaTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterUlgaNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterUmAmTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterUmAmNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterCzSklTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterCzSklNie(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWieleMPKTak(this.reflect);
			this.tableOpcje_raportowLink0.RegisterWieleMPKNie(this.reflect);
		}
		
		/// <summary>
		/// Called from RowLoadData right after DataInitialize on both outcomes, so the link starts
		/// each row with its dirty state cleared.
		/// </summary>
		private void ResetDirty()
		{
			this.tableOpcje_raportowLink0.ResetDirty();
		}

		/// <summary>
		/// Factory that goes through the parent-taking constructor, so instances made here have
		/// parent set.
		/// </summary>
		public static Odczyt Provide(Modyf parentControl)
		{
			return new Odczyt(parentControl);
		}

		/// <summary>
		/// v_nazwa is taken from parent.parent's record, not from the loaded row, so it keeps the
		/// requested option name even when no row matched and the link's NaOpcji was blanked.
		/// Operator is loaded but not copied.
		/// </summary>
		private void RowInitialize()
		{
			this.parent.v_nazwa = this.parent.parent.tableOpcje_raportow.NaOpcji;
			this.parent.v_LiczUmAm_UA.Tak_Nie_P = this.tableOpcje_raportowLink0.LiczUmAmUA.Tak_Nie_P;
			this.parent.v_LiczUmAm_U.Tak_Nie_P = this.tableOpcje_raportowLink0.LiczUmAmU.Tak_Nie_P;
			this.parent.v_LiczUmAm_NN.Tak_Nie_P = this.tableOpcje_raportowLink0.LiczUmAmNN.Tak_Nie_P;
			this.parent.v_MetBil_L.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaBilL.Tak_Nie_P;
			this.parent.v_MetBil_D.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaBilD.Tak_Nie_P;
			this.parent.v_MetBil_LD.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaBilLD.Tak_Nie_P;
			this.parent.v_MetBil_S.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaBilS.Tak_Nie_P;
			// The pairs are fixed by these lines, not by matching names: MetodaBilP feeds
			// v_MetBil_K here, and MetodaPodP feeds v_MetPod_K below.
			this.parent.v_MetBil_K.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaBilP.Tak_Nie_P;
			this.parent.v_MetPod_L.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaPodL.Tak_Nie_P;
			this.parent.v_MetPod_D.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaPodD.Tak_Nie_P;
			this.parent.v_MetPod_LD.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaPodLD.Tak_Nie_P;
			this.parent.v_MetPod_S.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaPodS.Tak_Nie_P;
			this.parent.v_MetPod_K.Tak_Nie_P = this.tableOpcje_raportowLink0.MetodaPodP.Tak_Nie_P;
			// The Tak and Nie columns of a pair go into separate parent variables, e.g.
			// MetBilPodTak into v_MetBilPod and MetBilPodNie into v_MetBilPod_1. Nothing here
			// forces them to differ.
			this.parent.v_MetBilPod.Tak_Nie_P = this.tableOpcje_raportowLink0.MetBilPodTak.Tak_Nie_P;
			this.parent.v_MetBilPod_1.Tak_Nie_P = this.tableOpcje_raportowLink0.MetBilPodNie.Tak_Nie_P;
			this.parent.v_Rach_B.Tak_Nie_P = this.tableOpcje_raportowLink0.RachBilPodB.Tak_Nie_P;
			this.parent.v_Rach_P.Tak_Nie_P = this.tableOpcje_raportowLink0.RachBilPodP.Tak_Nie_P;
			this.parent.v_Rach_O.Tak_Nie_P = this.tableOpcje_raportowLink0.RachBilPodO.Tak_Nie_P;
			this.parent.v_StopaBilUst_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.StopaUstBilTak.Tak_Nie_P;
			this.parent.v_StopaBilust_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.StopaUstBilNie.Tak_Nie_P;
			this.parent.v_StopaPodUst_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.StopaUstPodTak.Tak_Nie_P;
			this.parent.v_StopaPodUst_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.StopaUstPodNie.Tak_Nie_P;
			this.parent.v_StopaUstBilPod.Tak_Nie_P = this.tableOpcje_raportowLink0.StopaUstBilPodTak.Tak_Nie_P;
			this.parent.v_StopaUstBilPod_1.Tak_Nie_P = this.tableOpcje_raportowLink0.StopaUstBilPodNie.Tak_Nie_P;
			this.parent.v_StopaBilPod.Tak_Nie_P = this.tableOpcje_raportowLink0.StopaProcBilPodTak.Tak_Nie_P;
			this.parent.v_StopaBilPod_1.Tak_Nie_P = this.tableOpcje_raportowLink0.StopaProcBilPodNie.Tak_Nie_P;
			this.parent.v_Blokada_Bil_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.BlokadaBilTak.Tak_Nie_P;
			this.parent.v_Blokada_Bil_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.BlokadaBilNie.Tak_Nie_P;
			this.parent.v_Blokada_Pod_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.BlokadaPodTak.Tak_Nie_P;
			this.parent.v_Blokada_Pod_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.BlokadaPodNie.Tak_Nie_P;
			this.parent.v_BlokadaOdpBilPod.Tak_Nie_P = this.tableOpcje_raportowLink0.BlokadaBilPodTak.Tak_Nie_P;
			this.parent.v_BlokadaOpdBilPod.Tak_Nie_P = this.tableOpcje_raportowLink0.BlokadaBilPodNie.Tak_Nie_P;
			this.parent.v_WspPodBil1.Tak_Nie_P = this.tableOpcje_raportowLink0.WspPodwBil1Tak.Tak_Nie_P;
			this.parent.v_WspPodBil1_1.Tak_Nie_P = this.tableOpcje_raportowLink0.WspPodwBil1Nie.Tak_Nie_P;
			this.parent.v_WspPodPod1.Tak_Nie_P = this.tableOpcje_raportowLink0.WspPodwPod1Tak.Tak_Nie_P;
			this.parent.v_WspPodPod1_1.Tak_Nie_P = this.tableOpcje_raportowLink0.WspPodwPod1Nie.Tak_Nie_P;
			this.parent.v_WspPodwBilPod.Tak_Nie_P = this.tableOpcje_raportowLink0.WspPodwBilPodTak.Tak_Nie_P;
			this.parent.v_WspPodwBilPod_1.Tak_Nie_P = this.tableOpcje_raportowLink0.WspPodwBilPodNie.Tak_Nie_P;
			this.parent.v_WspSKUPNKUP1.Tak_Nie_P = this.tableOpcje_raportowLink0.WspSkupNkup1Tak.Tak_Nie_P;
			this.parent.v_WspSKUPNKUP1_1.Tak_Nie_P = this.tableOpcje_raportowLink0.WspSkupNkup1Nie.Tak_Nie_P;
			this.parent.v_SezCzynne_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.SezonowyTak.Tak_Nie_P;
			this.parent.v_SezCzynne_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.SezonowyNie.Tak_Nie_P;
			// CalkUmorzTak and CalkUmorzNie feed the v_Rozchodow pair, while the RozchRR and
			// RozchMM pairs below feed v_Rozch_poprz and v_Rozch_biez.
			this.parent.v_Rozchodow_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.CalkUmorzTak.Tak_Nie_P;
			this.parent.v_Rozchodow_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.CalkUmorzNie.Tak_Nie_P;
			this.parent.v_Wartosc_NKUP0.Tak_Nie_P = this.tableOpcje_raportowLink0.NKUP0Tak.Tak_Nie_P;
			this.parent.v_Wartosc_NKUP0_1.Tak_Nie_P = this.tableOpcje_raportowLink0.NKUP0Nie.Tak_Nie_P;
			this.parent.v_Rozch_poprz_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.RozchRRTak.Tak_Nie_P;
			this.parent.v_Rozch_poprz_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.RozchRRNie.Tak_Nie_P;
			this.parent.v_Rozch_biez_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.RozchMMTak.Tak_Nie_P;
			this.parent.v_Rozch_biez_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.RozchMMNie.Tak_Nie_P;
			this.parent.v_Dotowane_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.DotacjaTak.Tak_Nie_P;
			this.parent.v_Dotowane_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.DotacjaNie.Tak_Nie_P;
			this.parent.v_Ulgi_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.UlgaTak.Tak_Nie_P;
			this.parent.v_Ulgi_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.UlgaNie.Tak_Nie_P;
			// UmAmTak and UmAmNie go to v_Odpis_UmorzAmort and its _1 twin, apart from the three
			// LiczUmAm flags copied at the top.
			this.parent.v_Odpis_UmorzAmort.Tak_Nie_P = this.tableOpcje_raportowLink0.UmAmTak.Tak_Nie_P;
			this.parent.v_Odpis_UmorzAmort_1.Tak_Nie_P = this.tableOpcje_raportowLink0.UmAmNie.Tak_Nie_P;
			this.parent.v_CzSklad_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.CzSklTak.Tak_Nie_P;
			this.parent.v_CzSklad_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.CzSklNie.Tak_Nie_P;
			this.parent.v_WieleKont_Tak.Tak_Nie_P = this.tableOpcje_raportowLink0.WieleMPKTak.Tak_Nie_P;
			this.parent.v_WieleKont_Nie.Tak_Nie_P = this.tableOpcje_raportowLink0.WieleMPKNie.Tak_Nie_P;
		}

		/// <summary>
		/// Must run before the first DataInitialize. It fixes the column list, creates the link's
		/// table, sets a filter that matches one operator and one option name, sets the sort order
		/// and keeps the resulting source in DataSource0tableOpcje_raportow.
		/// </summary>
		private void InitDatabase()
		{
			this.tableOpcje_raportowLink0.SetFields("Operator,NaOpcji,LiczUmAmUA,LiczUmAmU,LiczUmAmNN,MetodaBilL,MetodaBilD,MetodaBilLD,MetodaBilS,MetodaBilP,MetodaPodL,MetodaPodD,MetodaPodLD,MetodaPodS,MetodaPodP,MetBilPodTak,MetBilPodNie,RachBilPodB,RachBilPodP,RachBilPodO,StopaUstBilTak,StopaUstBilNie,StopaUstPodTak,StopaUstPodNie,StopaUstBilPodTak,StopaUstBilPodNie,StopaProcBilPodTak,StopaProcBilPodNie,BlokadaBilTak,BlokadaBilNie,BlokadaPodTak,BlokadaPodNie,BlokadaBilPodTak,BlokadaBilPodNie,WspPodwBil1Tak,WspPodwBil1Nie,WspPodwPod1Tak,WspPodwPod1Nie,WspPodwBilPodTak,WspPodwBilPodNie,WspSkupNkup1Tak,WspSkupNkup1Nie,SezonowyTak,SezonowyNie,CalkUmorzTak,CalkUmorzNie,NKUP0Tak,NKUP0Nie,RozchRRTak,RozchRRNie,RozchMMTak,RozchMMNie,DotacjaTak,DotacjaNie,UlgaTak,UlgaNie,UmAmTak,UmAmNie,CzSklTak,CzSklNie,WieleMPKTak,WieleMPKNie");
			this.tableOpcje_raportowLink0.CreateTable( );                                                                        
			// The parameter names here, without the @, must match the names DataInitialize passes
			// to AddQuery.
			this.tableOpcje_raportowLink0.SetWhereFilter("(Operator = @OperatorMin) AND (NaOpcji = @NaOpcjiMin)");
			// DataInitialize reads only row 0 of the result, so this order decides which record is
			// used when more than one matches the filter.
			this.tableOpcje_raportowLink0.SetOrder( this.tableOpcje_raportowLink0.GetKey(1,true) );
			this.DataSource0tableOpcje_raportow = this.tableOpcje_raportowLink0.GetSource( );
		}

		/// <summary>
		/// The order is: register with FormStack, set up the source, run the row loop, Terminate,
		/// then unregister.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);

			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);

			this.InitDatabase();

			// RowLoadData both loads the row and decides whether to go on. Its end-of-data flag is
			// fixed, so the body runs once when CurrentDataRow starts at -1 and not at all
			// otherwise, unless something sets CurrentDataRow back to -1 in between.
			for ( int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++ )
			{
				this.RowInitialize();

				// The three mode checks are independent, so Update runs once for each mode flag
				// that is set, each time on the same link.
				if ( this.executionControl.IsCreateMode )
				{
					this.tableOpcje_raportowLink0.Update( );
				}

				if ( this.executionControl.IsUpdateMode )
				{
					this.tableOpcje_raportowLink0.Update( );
				}

				if ( this.executionControl.IsDeleteMode )
				{
					this.tableOpcje_raportowLink0.Update( );
				}

				// Runs after the Update calls, so event handling sees the link after any write for
				// this row.
				this.executionControl.ApplicationEvents();
			}
		
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
		}
		
		/// <summary>
		/// Empty. Run calls it after the loop but before the FormStack removal, so an override runs
		/// while the control is still on the stack.
		/// </summary>
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm( )
		{
		}

		/// <summary>
		/// Keys are disabled while the row is fetched and enabled again on every return path.
		/// fileEnd is set to true, so any call made after CurrentDataRow has moved off -1 ends the
		/// loop; in a run that starts at -1, only RowNumber 0 reaches DataInitialize.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;

			bool success;

			bool fileEnd = true;

			if ( this.executionControl.CurrentDataRow != -1 )
			{
				if ( fileEnd == true )
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}

			success = this.DataInitialize( RowNumber );

			// Recording the row number here is what makes the next call take the end-of-data exit.
			this.executionControl.CurrentDataRow = RowNumber;

			if ( success == true )
			{
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Binds the filter parameters afresh from parent.parent.tableOpcje_raportow on each call
		/// and reloads the source. It then reads row 0 into the link, or blanks the link when
		/// nothing matches. It returns true on every path, including a null source, where the
		/// identity is reset but the column values are left as they were.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			// The identity is reset first; ReadIdentity below sets it again only when a row is
			// found.
			this.tableOpcje_raportowLink0.ResetIdentity();

			if ( this.DataSource0tableOpcje_raportow != null )
			{
				// Min and Max receive identical values for each key. Each value first passes
				// through the link's Prepare method for that column.
				this.DataSource0tableOpcje_raportow.AddQuery("OperatorMin", this.tableOpcje_raportowLink0.PrepareOperator(this.parent.parent.tableOpcje_raportow.Operator.Operator));
				this.DataSource0tableOpcje_raportow.AddQuery("OperatorMax", this.tableOpcje_raportowLink0.PrepareOperator(this.parent.parent.tableOpcje_raportow.Operator.Operator));
				this.DataSource0tableOpcje_raportow.AddQuery("NaOpcjiMin", this.tableOpcje_raportowLink0.PrepareNaOpcji(this.parent.parent.tableOpcje_raportow.NaOpcji));
				this.DataSource0tableOpcje_raportow.AddQuery("NaOpcjiMax", this.tableOpcje_raportowLink0.PrepareNaOpcji(this.parent.parent.tableOpcje_raportow.NaOpcji));
				// Reinitialising after all parameters are added makes the reload use this call's
				// values.
				this.DataSource0tableOpcje_raportow.ReinitSource();
			}
			if ( this.DataSource0tableOpcje_raportow != null )
			{
				if ( this.DataSource0tableOpcje_raportow.HasRow(0) )
				{
					System.Data.DataRowView row0tableOpcje_raportow = this.DataSource0tableOpcje_raportow.ReadRow(0);
					// The identity is read before the 62 column reads, which cover the same
					// columns as SetFields.
					this.tableOpcje_raportowLink0.ReadIdentity(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadOperator(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadNaOpcji(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadLiczUmAmUA(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadLiczUmAmU(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadLiczUmAmNN(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaBilL(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaBilD(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaBilLD(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaBilS(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaBilP(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaPodL(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaPodD(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaPodLD(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaPodS(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetodaPodP(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetBilPodTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadMetBilPodNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadRachBilPodB(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadRachBilPodP(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadRachBilPodO(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadStopaUstBilTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadStopaUstBilNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadStopaUstPodTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadStopaUstPodNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadStopaUstBilPodTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadStopaUstBilPodNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadStopaProcBilPodTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadStopaProcBilPodNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadBlokadaBilTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadBlokadaBilNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadBlokadaPodTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadBlokadaPodNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadBlokadaBilPodTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadBlokadaBilPodNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWspPodwBil1Tak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWspPodwBil1Nie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWspPodwPod1Tak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWspPodwPod1Nie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWspPodwBilPodTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWspPodwBilPodNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWspSkupNkup1Tak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWspSkupNkup1Nie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadSezonowyTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadSezonowyNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadCalkUmorzTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadCalkUmorzNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadNKUP0Tak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadNKUP0Nie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadRozchRRTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadRozchRRNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadRozchMMTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadRozchMMNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadDotacjaTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadDotacjaNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadUlgaTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadUlgaNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadUmAmTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadUmAmNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadCzSklTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadCzSklNie(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWieleMPKTak(row0tableOpcje_raportow);
					this.tableOpcje_raportowLink0.ReadWieleMPKNie(row0tableOpcje_raportow);
				}
				
				else
				{
					// No record matches: the two text columns become empty strings and each flag
					// becomes false. RowInitialize then copies false into each flag variable of
					// parent instead of leaving earlier values there.
					this.tableOpcje_raportowLink0.ResetIdentity();
					this.tableOpcje_raportowLink0.Operator.Operator = "";
					this.tableOpcje_raportowLink0.NaOpcji = "";
					this.tableOpcje_raportowLink0.LiczUmAmUA.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.LiczUmAmU.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.LiczUmAmNN.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaBilL.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaBilD.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaBilLD.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaBilS.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaBilP.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaPodL.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaPodD.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaPodLD.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaPodS.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetodaPodP.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetBilPodTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.MetBilPodNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.RachBilPodB.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.RachBilPodP.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.RachBilPodO.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.StopaUstBilTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.StopaUstBilNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.StopaUstPodTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.StopaUstPodNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.StopaUstBilPodTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.StopaUstBilPodNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.StopaProcBilPodTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.StopaProcBilPodNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.BlokadaBilTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.BlokadaBilNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.BlokadaPodTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.BlokadaPodNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.BlokadaBilPodTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.BlokadaBilPodNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WspPodwBil1Tak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WspPodwBil1Nie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WspPodwPod1Tak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WspPodwPod1Nie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WspPodwBilPodTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WspPodwBilPodNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WspSkupNkup1Tak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WspSkupNkup1Nie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.SezonowyTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.SezonowyNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.CalkUmorzTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.CalkUmorzNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.NKUP0Tak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.NKUP0Nie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.RozchRRTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.RozchRRNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.RozchMMTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.RozchMMNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.DotacjaTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.DotacjaNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.UlgaTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.UlgaNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.UmAmTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.UmAmNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.CzSklTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.CzSklNie.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WieleMPKTak.Tak_Nie_P = false;
					this.tableOpcje_raportowLink0.WieleMPKNie.Tak_Nie_P = false;
				}
			}
			// Both the found and the not-found paths end here with true, so RowLoadData takes its
			// success branch.
			return true;
		}

		/// <summary>
		/// Handles no keys and returns false whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack)
		{
		return false;
		}
	}
}
