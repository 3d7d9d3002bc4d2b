/*
 * Loads at most one record of the AMNKaSTra table and rewrites its Nazwa. The record is chosen by
 * the Rok, Miesiac, KRST and NrInw values of the tableAMNKaSTra record held by parent.parent, and
 * the new Nazwa comes from parent.v_nazwa.NZ_asortymentu. Run drives the work: it pushes a new
 * ExecutionControl onto FormStack.Stack, sets up the table and its filtered data source in
 * InitDatabase, then loops on RowLoadData. RowLoadData uses DataInitialize to bind the key
 * parameters and copy the first matching row into tableAMNKaSTraLink0, or to default every field
 * when nothing matches. The table buffer, the data source and executionControl are instance state
 * shared by these steps, so InitDatabase must run before any row is loaded, and the control must
 * exist before RowLoadData reads or sets it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    /// <summary>
    /// Record-level worker that is created for a Zmiana_nazwy parent, usually through Provide. It
    /// reads the matching AMNKaSTra row into its own table buffer, applies the new Nazwa and hands
    /// the buffer to Write, all inside one Run call.
    /// </summary>
    public class LinkWrite
    {
        /// <summary>
        /// Created fresh on every Run and pushed onto FormStack.Stack for the duration of that
        /// call. RowLoadData uses its CurrentDataRow to stop the loop and toggles its DisableKeys;
        /// Run reads its mode flags to decide which Write calls happen.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Field registry built over this instance in RegisterFields. Every column of
        /// tableAMNKaSTraLink0 is registered into it, in the same order as the column list passed
        /// to SetFields.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Owning program. RowInitialize reads the new name from its v_nazwa, and DataInitialize
        /// reads the lookup key from its own parent's tableAMNKaSTra, so both levels must be set
        /// before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.P_Kartoteka_PRZEG.Zmiana_nazwy parent;
        /// <summary>
        /// Data source taken from the table at the end of InitDatabase. It stays null until then,
        /// and while it is null DataInitialize neither queries nor fills or defaults the buffer.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableAMNKaSTra;
        /// <summary>
        /// Single-row buffer that holds every column of the looked-up record. Reads, defaults, the
        /// Nazwa change and Write all work on this one object.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();

        /// <summary>
        /// Parameterless constructor: registers fields but leaves parent null, so parent has to be
        /// assigned before Run, or RowInitialize and DataInitialize will fail on the null
        /// reference.
        /// </summary>
        public LinkWrite()
        {
            this.RegisterFields();
        }

        /// <summary>
        /// Stores the owning program before registering fields. This is the constructor Provide
        /// uses.
        /// </summary>
        public LinkWrite(ZenteNor.P_Kartoteka_PRZEG.Zmiana_nazwy parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Called from both constructors. It must run before Run because it creates reflect, the
        /// registry the per-column Register calls write into.
        /// </summary>
        private void RegisterFields()
        {
            // Created here rather than at the field declaration because the FieldStack needs this
            // instance passed to it.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // One Register call per column, following the same column order as the SetFields list
            // and the Read calls in DataInitialize. A new column has to be added in all three
            // places and in the default branch.
            this.tableAMNKaSTraLink0.RegisterRok(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMiesiac(this.reflect);
            this.tableAMNKaSTraLink0.RegisterKRST(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNrInw(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNazwa(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDSP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyRodzWNP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyZak(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyStan(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyMod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterLiczUmAm(this.reflect);
            this.tableAMNKaSTraLink0.RegisterRachBilPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMetodaBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMetodaPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterStopaUstBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterStopaUstPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterStopaBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterStopaPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWspPodwBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWspPodwPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWspSkupNskup(this.reflect);
            this.tableAMNKaSTraLink0.RegisterBlokadaBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterBlokadaPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSezon(this.reflect);
            this.tableAMNKaSTraLink0.RegisterOdpisBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterOdpisPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPBORR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPPrzychRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPRozOgRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPRozCzRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPBrutto(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmBORR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmPrzychRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmRozOgRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmRozCzRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmBiezRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmKorRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmNarast(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPBOMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPPrzychMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPRozOgMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPRozCzMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmBOMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmPrzychMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmRozOgMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmRozCzMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmBiezMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmKorMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilBORR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilBiezRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilKorRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilRozCzRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodBORR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodBiezRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodKorRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodRozCzRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilBOMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilBiezMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilKorMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilRozCzMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodBOMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodBiezMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodKorMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodRozCzMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmNKUPRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmNKUPMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmBilNarast(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodNarast(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDotacNKUPNarast(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDotacNKUPRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDotacNKUPMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDotacNRozCzRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDotacNRozCzMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUlgaInwNarast(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUlgaInwRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUlgaInwMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUlgaInwRozCzRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUlgaInwRozCzMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyRoMaj(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyGrRoMaj(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyGoWy(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyRodzDz(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSumaIloCzSkl(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyGrWNP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyDost(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyDotacji(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskRozchCa(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskPrzerzutu(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskLaczenia(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskPodzialu(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWspPrzeceny(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskZmianKRST(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskModerniz(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskDokOper(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskWNP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskModOpis(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDzZakup(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDzPrzych(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDzRozch(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDzEkspl(this.reflect);
            this.tableAMNKaSTraLink0.RegisterRokProd(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMiesProd(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNrFabr(this.reflect);
            this.tableAMNKaSTraLink0.RegisterIloCzSkl(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyTyp(this.reflect);
            this.tableAMNKaSTraLink0.RegisterIloKontMPK(this.reflect);
            this.tableAMNKaSTraLink0.RegisterKomentarz(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodRozOgRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodRozOgMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNrProgNapr(this.reflect);
            this.tableAMNKaSTraLink0.RegisterPuste111(this.reflect);
            this.tableAMNKaSTraLink0.RegisterZmianaZLpNa_D(this.reflect);
            this.tableAMNKaSTraLink0.RegisterPuste113(this.reflect);
            this.tableAMNKaSTraLink0.RegisterPusste114(this.reflect);
        }

        /// <summary>
        /// Delegates to the table buffer. RowLoadData calls it after every DataInitialize, so it
        /// runs after the row has been read or defaulted and before RowInitialize assigns Nazwa.
        /// </summary>
        private void ResetDirty()
        {
            this.tableAMNKaSTraLink0.ResetDirty();
        }

        /// <summary>
        /// Static factory that returns a new instance bound to the given parent. Each call creates
        /// a separate buffer and execution control.
        /// </summary>
        public static ZenteNor.P_Kartoteka_PRZEG.LinkWrite Provide(ZenteNor.P_Kartoteka_PRZEG.Zmiana_nazwy parentControl)
        {
            return new ZenteNor.P_Kartoteka_PRZEG.LinkWrite(parentControl);
        }

        /// <summary>
        /// Runs once per loaded row, after RowLoadData has filled the buffer and before any Write.
        /// Only Nazwa is replaced, so every other column keeps the value read from the matching
        /// row, or its default when no row matched.
        /// </summary>
        private void RowInitialize()
        {
            // The new name comes from the parent program's v_nazwa, not from the grandparent
            // record that supplied the key. This makes the rewritten row differ from the stored
            // one in this column only.
            this.tableAMNKaSTraLink0.Nazwa = this.parent.v_nazwa.NZ_asortymentu;
        }

        /// <summary>
        /// Sets up the table buffer and its data source. Run calls it once before the row loop,
        /// because DataInitialize needs DataSource0tableAMNKaSTra assigned in order to query
        /// anything.
        /// </summary>
        private void InitDatabase()
        {
            // Declares the full column list in one comma-separated string. Its order matches the
            // Register calls and the Read calls in DataInitialize.
            this.tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa,DSP,SyRodzWNP,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114");
            this.tableAMNKaSTraLink0.CreateTable();
            // Filter matching a single record on the four key columns. It names only the ...Min
            // parameters, so of the Min/Max pairs DataInitialize binds, only the Min values take
            // part in this condition.
            this.tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Orders results by a key obtained from the table itself. Only row 0 is ever read, so
            // this order decides which row is used if the filter matches more than one.
            this.tableAMNKaSTraLink0.SetOrder(this.tableAMNKaSTraLink0.GetKey(1, true));
            // Taken last, after the fields, table, filter and order are set, so the source
            // reflects that configuration.
            this.DataSource0tableAMNKaSTra = this.tableAMNKaSTraLink0.GetSource();
        }

        /// <summary>
        /// Runs the whole update as one unit: register the control, configure the database, process
        /// rows, call Terminate, then unregister. Nothing catches exceptions here, so an exception
        /// from any step skips Terminate and leaves the control on FormStack.Stack.
        /// </summary>
        public virtual void Run()
        {
            // A new control per Run, so CurrentDataRow and the mode flags start from whatever this
            // constructor sets, not from a previous run.
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // The loop ends as soon as RowLoadData returns false. Because RowLoadData refuses once
            // CurrentDataRow is no longer -1, the body runs at most once: with RowNumber 0 it
            // loads and sets CurrentDataRow to 0, and with RowNumber 1 it sees 0 and returns
            // false.
            for(int CurrentRow = 0;this.RowLoadData(CurrentRow);CurrentRow++)
            {
                // The name change is applied before any mode check, so every Write below sends the
                // buffer with the new Nazwa.
                this.RowInitialize();
                // Each of the four mode flags is tested on its own, and each one that is set leads
                // to its own Write of the same buffer. None of the branches changes the buffer
                // between calls.
                if(this.executionControl.IsCreateMode)
                {
                    this.tableAMNKaSTraLink0.Write();
                }
                if(this.executionControl.IsUpdateMode)
                {
                    this.tableAMNKaSTraLink0.Write();
                }
                if(this.executionControl.IsSelectMode)
                {
                    this.tableAMNKaSTraLink0.Write();
                }
                if(this.executionControl.IsDeleteMode)
                {
                    this.tableAMNKaSTraLink0.Write();
                }
                // Gives the execution control its per-row event processing after the writes. It is
                // still inside the loop, so it runs once for each row processed.
                this.executionControl.ApplicationEvents();
            }
            // Called after the loop and before removal from the stack, so an override still sees
            // this run's control registered.
            this.Terminate();
            // Pairs with the Add at the start of Run and removes the same control instance.
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Empty hook that Run calls after the row loop. Subclasses can override it for finishing
        /// work.
        /// </summary>
        public virtual void Terminate()
        {
        }

        /// <summary>
        /// Empty overridable hook. Nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Loads the row for RowNumber and reports whether the loop in Run should process it.
        /// DisableKeys is set to true for the duration and set back to false on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Turned on for the duration of the load. Each of the three return paths below turns
            // it off again.
            this.executionControl.DisableKeys = true;
            bool RetCode;
            // Always true, so the inner test never blocks the early return; the only real
            // condition is CurrentDataRow.
            bool IfEndProcessing = true;
            // Any row number already recorded (for example 0 after the first pass) ends loading.
            // RowNumber itself is not compared, so a second call returns false whatever its value.
            if(this.executionControl.CurrentDataRow != -1)
            {
                if(IfEndProcessing)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binds the key parameters, queries, and fills or defaults the buffer.
            RetCode = this.DataInitialize(RowNumber);
            // Recorded before the result is checked, so the next call takes the early exit whether
            // or not this load succeeded.
            this.executionControl.CurrentDataRow = RowNumber;
            if(RetCode)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Queries the data source with the key of parent.parent's current tableAMNKaSTra record
        /// and copies the first row into the buffer, or sets every column to a default when there
        /// is no row. It returns true in both cases, and also when the data source is null.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears the buffer's identity before the lookup, so a failed or skipped read does not
            // leave a previous row's identity behind.
            this.tableAMNKaSTraLink0.ResetIdentity();
            // Skipped when InitDatabase has not run, leaving the query unbound and the buffer's
            // column values untouched.
            if(this.DataSource0tableAMNKaSTra != null)
            {
                // Each key value is cast to decimal and prepared through the buffer's matching
                // Prepare method. The same value is bound to both the Min and Max name, so each
                // pair describes one exact value rather than a range.
                this.DataSource0tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink0.PrepareRok((decimal)this.parent.parent.tableAMNKaSTra.Rok));
                this.DataSource0tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink0.PrepareRok((decimal)this.parent.parent.tableAMNKaSTra.Rok));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink0.PrepareMiesiac((decimal)this.parent.parent.tableAMNKaSTra.Miesiac));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink0.PrepareMiesiac((decimal)this.parent.parent.tableAMNKaSTra.Miesiac));
                this.DataSource0tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink0.PrepareKRST((decimal)this.parent.parent.tableAMNKaSTra.KRST));
                this.DataSource0tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink0.PrepareKRST((decimal)this.parent.parent.tableAMNKaSTra.KRST));
                // NrInw is passed without a cast, unlike the three numeric key columns above. Its
                // default below is an empty string.
                this.DataSource0tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink0.PrepareNrInw(this.parent.parent.tableAMNKaSTra.NrInw));
                this.DataSource0tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink0.PrepareNrInw(this.parent.parent.tableAMNKaSTra.NrInw));
                // Re-runs the source after all eight parameters are bound. Binding alone does not
                // change what HasRow and ReadRow see.
                this.DataSource0tableAMNKaSTra.ReinitSource();
            }
            // Checked again because the read and the defaulting below both depend on the source
            // existing. If it is null, the buffer keeps its previous column values with only the
            // identity reset.
            if(this.DataSource0tableAMNKaSTra != null)
            {
                // Only row 0 is considered. If the filter matches several rows, the order set in
                // InitDatabase decides which one is used and the rest are ignored.
                if(this.DataSource0tableAMNKaSTra.HasRow(0))
                {
                    // One DataRowView holds the whole record, so the Read calls below copy every
                    // column from the same row.
                    System.Data.DataRowView Row__ = this.DataSource0tableAMNKaSTra.ReadRow(0);
                    // Identity is read first, then each column in the same order as SetFields, so
                    // a later Write can refer to the row that was actually loaded.
                    this.tableAMNKaSTraLink0.ReadIdentity(Row__);
                    this.tableAMNKaSTraLink0.ReadRok(Row__);
                    this.tableAMNKaSTraLink0.ReadMiesiac(Row__);
                    this.tableAMNKaSTraLink0.ReadKRST(Row__);
                    this.tableAMNKaSTraLink0.ReadNrInw(Row__);
                    this.tableAMNKaSTraLink0.ReadNazwa(Row__);
                    this.tableAMNKaSTraLink0.ReadDSP(Row__);
                    this.tableAMNKaSTraLink0.ReadSyRodzWNP(Row__);
                    this.tableAMNKaSTraLink0.ReadSyZak(Row__);
                    this.tableAMNKaSTraLink0.ReadSyStan(Row__);
                    this.tableAMNKaSTraLink0.ReadSyMod(Row__);
                    this.tableAMNKaSTraLink0.ReadLiczUmAm(Row__);
                    this.tableAMNKaSTraLink0.ReadRachBilPod(Row__);
                    this.tableAMNKaSTraLink0.ReadMetodaBil(Row__);
                    this.tableAMNKaSTraLink0.ReadMetodaPod(Row__);
                    this.tableAMNKaSTraLink0.ReadStopaUstBil(Row__);
                    this.tableAMNKaSTraLink0.ReadStopaUstPod(Row__);
                    this.tableAMNKaSTraLink0.ReadStopaBil(Row__);
                    this.tableAMNKaSTraLink0.ReadStopaPod(Row__);
                    this.tableAMNKaSTraLink0.ReadWspPodwBil(Row__);
                    this.tableAMNKaSTraLink0.ReadWspPodwPod(Row__);
                    this.tableAMNKaSTraLink0.ReadWspSkupNskup(Row__);
                    this.tableAMNKaSTraLink0.ReadBlokadaBil(Row__);
                    this.tableAMNKaSTraLink0.ReadBlokadaPod(Row__);
                    this.tableAMNKaSTraLink0.ReadSezon(Row__);
                    this.tableAMNKaSTraLink0.ReadOdpisBil(Row__);
                    this.tableAMNKaSTraLink0.ReadOdpisPod(Row__);
                    this.tableAMNKaSTraLink0.ReadWPBORR(Row__);
                    this.tableAMNKaSTraLink0.ReadWPPrzychRR(Row__);
                    this.tableAMNKaSTraLink0.ReadWPRozOgRR(Row__);
                    this.tableAMNKaSTraLink0.ReadWPRozCzRR(Row__);
                    this.tableAMNKaSTraLink0.ReadWPBrutto(Row__);
                    this.tableAMNKaSTraLink0.ReadUmBORR(Row__);
                    this.tableAMNKaSTraLink0.ReadUmPrzychRR(Row__);
                    this.tableAMNKaSTraLink0.ReadUmRozOgRR(Row__);
                    this.tableAMNKaSTraLink0.ReadUmRozCzRR(Row__);
                    this.tableAMNKaSTraLink0.ReadUmBiezRR(Row__);
                    this.tableAMNKaSTraLink0.ReadUmKorRR(Row__);
                    this.tableAMNKaSTraLink0.ReadUmNarast(Row__);
                    this.tableAMNKaSTraLink0.ReadWPBOMM(Row__);
                    this.tableAMNKaSTraLink0.ReadWPPrzychMM(Row__);
                    this.tableAMNKaSTraLink0.ReadWPRozOgMM(Row__);
                    this.tableAMNKaSTraLink0.ReadWPRozCzMM(Row__);
                    this.tableAMNKaSTraLink0.ReadUmBOMM(Row__);
                    this.tableAMNKaSTraLink0.ReadUmPrzychMM(Row__);
                    this.tableAMNKaSTraLink0.ReadUmRozOgMM(Row__);
                    this.tableAMNKaSTraLink0.ReadUmRozCzMM(Row__);
                    this.tableAMNKaSTraLink0.ReadUmBiezMM(Row__);
                    this.tableAMNKaSTraLink0.ReadUmKorMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilBORR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilBiezRR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilKorRR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilRozCzRR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodBORR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodBiezRR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodKorRR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodRozCzRR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilBOMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilBiezMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilKorMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilRozCzMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodBOMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodBiezMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodKorMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodRozCzMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmNKUPRR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmNKUPMM(Row__);
                    this.tableAMNKaSTraLink0.ReadAmBilNarast(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodNarast(Row__);
                    this.tableAMNKaSTraLink0.ReadDotacNKUPNarast(Row__);
                    this.tableAMNKaSTraLink0.ReadDotacNKUPRR(Row__);
                    this.tableAMNKaSTraLink0.ReadDotacNKUPMM(Row__);
                    this.tableAMNKaSTraLink0.ReadDotacNRozCzRR(Row__);
                    this.tableAMNKaSTraLink0.ReadDotacNRozCzMM(Row__);
                    this.tableAMNKaSTraLink0.ReadUlgaInwNarast(Row__);
                    this.tableAMNKaSTraLink0.ReadUlgaInwRR(Row__);
                    this.tableAMNKaSTraLink0.ReadUlgaInwMM(Row__);
                    this.tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(Row__);
                    this.tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(Row__);
                    this.tableAMNKaSTraLink0.ReadSyRoMaj(Row__);
                    this.tableAMNKaSTraLink0.ReadSyGrRoMaj(Row__);
                    this.tableAMNKaSTraLink0.ReadSyGoWy(Row__);
                    this.tableAMNKaSTraLink0.ReadSyRodzDz(Row__);
                    this.tableAMNKaSTraLink0.ReadSumaIloCzSkl(Row__);
                    this.tableAMNKaSTraLink0.ReadSyGrWNP(Row__);
                    this.tableAMNKaSTraLink0.ReadSyDost(Row__);
                    this.tableAMNKaSTraLink0.ReadSyDotacji(Row__);
                    this.tableAMNKaSTraLink0.ReadWskRozchCa(Row__);
                    this.tableAMNKaSTraLink0.ReadWskPrzerzutu(Row__);
                    this.tableAMNKaSTraLink0.ReadWskLaczenia(Row__);
                    this.tableAMNKaSTraLink0.ReadWskPodzialu(Row__);
                    this.tableAMNKaSTraLink0.ReadWspPrzeceny(Row__);
                    this.tableAMNKaSTraLink0.ReadWskZmianKRST(Row__);
                    this.tableAMNKaSTraLink0.ReadWskModerniz(Row__);
                    this.tableAMNKaSTraLink0.ReadWskDokOper(Row__);
                    this.tableAMNKaSTraLink0.ReadWskWNP(Row__);
                    this.tableAMNKaSTraLink0.ReadWskModOpis(Row__);
                    this.tableAMNKaSTraLink0.ReadDzZakup(Row__);
                    this.tableAMNKaSTraLink0.ReadDzPrzych(Row__);
                    this.tableAMNKaSTraLink0.ReadDzRozch(Row__);
                    this.tableAMNKaSTraLink0.ReadDzEkspl(Row__);
                    this.tableAMNKaSTraLink0.ReadRokProd(Row__);
                    this.tableAMNKaSTraLink0.ReadMiesProd(Row__);
                    this.tableAMNKaSTraLink0.ReadNrFabr(Row__);
                    this.tableAMNKaSTraLink0.ReadIloCzSkl(Row__);
                    this.tableAMNKaSTraLink0.ReadSyTyp(Row__);
                    this.tableAMNKaSTraLink0.ReadIloKontMPK(Row__);
                    this.tableAMNKaSTraLink0.ReadKomentarz(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodRozOgRR(Row__);
                    this.tableAMNKaSTraLink0.ReadAmPodRozOgMM(Row__);
                    this.tableAMNKaSTraLink0.ReadNrProgNapr(Row__);
                    this.tableAMNKaSTraLink0.ReadPuste111(Row__);
                    this.tableAMNKaSTraLink0.ReadZmianaZLpNa_D(Row__);
                    this.tableAMNKaSTraLink0.ReadPuste113(Row__);
                    this.tableAMNKaSTraLink0.ReadPusste114(Row__);
                }
                else
                {
                    // Runs when the query finds nothing. Identity is reset again and every column
                    // gets a type-based default, so a missing record leaves no stale values from
                    // an earlier load.
                    this.tableAMNKaSTraLink0.ResetIdentity();
                    // The key columns are set to zero or empty too, not to the searched key. With
                    // no match, RowInitialize and Write see Rok, Miesiac and KRST as 0 and NrInw
                    // as an empty string.
                    this.tableAMNKaSTraLink0.Rok = 0;
                    this.tableAMNKaSTraLink0.Miesiac = 0;
                    this.tableAMNKaSTraLink0.KRST = 0;
                    // Text columns default to an empty string rather than null.
                    this.tableAMNKaSTraLink0.NrInw = "";
                    this.tableAMNKaSTraLink0.Nazwa = "";
                    this.tableAMNKaSTraLink0.DSP = "";
                    this.tableAMNKaSTraLink0.SyRodzWNP = "";
                    this.tableAMNKaSTraLink0.SyZak = 0;
                    this.tableAMNKaSTraLink0.SyStan = 0;
                    this.tableAMNKaSTraLink0.SyMod = 0;
                    this.tableAMNKaSTraLink0.LiczUmAm = "";
                    this.tableAMNKaSTraLink0.RachBilPod = "";
                    this.tableAMNKaSTraLink0.MetodaBil = "";
                    this.tableAMNKaSTraLink0.MetodaPod = "";
                    // Boolean columns default to false.
                    this.tableAMNKaSTraLink0.StopaUstBil = false;
                    this.tableAMNKaSTraLink0.StopaUstPod = false;
                    this.tableAMNKaSTraLink0.StopaBil = 0;
                    this.tableAMNKaSTraLink0.StopaPod = 0;
                    this.tableAMNKaSTraLink0.WspPodwBil = 0;
                    this.tableAMNKaSTraLink0.WspPodwPod = 0;
                    this.tableAMNKaSTraLink0.WspSkupNskup = 0;
                    this.tableAMNKaSTraLink0.BlokadaBil = false;
                    this.tableAMNKaSTraLink0.BlokadaPod = false;
                    this.tableAMNKaSTraLink0.Sezon = false;
                    this.tableAMNKaSTraLink0.OdpisBil = 0;
                    this.tableAMNKaSTraLink0.OdpisPod = 0;
                    this.tableAMNKaSTraLink0.WPBORR = 0;
                    this.tableAMNKaSTraLink0.WPPrzychRR = 0;
                    this.tableAMNKaSTraLink0.WPRozOgRR = 0;
                    this.tableAMNKaSTraLink0.WPRozCzRR = 0;
                    this.tableAMNKaSTraLink0.WPBrutto = 0;
                    this.tableAMNKaSTraLink0.UmBORR = 0;
                    this.tableAMNKaSTraLink0.UmPrzychRR = 0;
                    this.tableAMNKaSTraLink0.UmRozOgRR = 0;
                    this.tableAMNKaSTraLink0.UmRozCzRR = 0;
                    this.tableAMNKaSTraLink0.UmBiezRR = 0;
                    this.tableAMNKaSTraLink0.UmKorRR = 0;
                    this.tableAMNKaSTraLink0.UmNarast = 0;
                    this.tableAMNKaSTraLink0.WPBOMM = 0;
                    this.tableAMNKaSTraLink0.WPPrzychMM = 0;
                    this.tableAMNKaSTraLink0.WPRozOgMM = 0;
                    this.tableAMNKaSTraLink0.WPRozCzMM = 0;
                    this.tableAMNKaSTraLink0.UmBOMM = 0;
                    this.tableAMNKaSTraLink0.UmPrzychMM = 0;
                    this.tableAMNKaSTraLink0.UmRozOgMM = 0;
                    this.tableAMNKaSTraLink0.UmRozCzMM = 0;
                    this.tableAMNKaSTraLink0.UmBiezMM = 0;
                    this.tableAMNKaSTraLink0.UmKorMM = 0;
                    this.tableAMNKaSTraLink0.AmBilBORR = 0;
                    this.tableAMNKaSTraLink0.AmBilBiezRR = 0;
                    this.tableAMNKaSTraLink0.AmBilKorRR = 0;
                    this.tableAMNKaSTraLink0.AmBilRozCzRR = 0;
                    this.tableAMNKaSTraLink0.AmPodBORR = 0;
                    this.tableAMNKaSTraLink0.AmPodBiezRR = 0;
                    this.tableAMNKaSTraLink0.AmPodKorRR = 0;
                    this.tableAMNKaSTraLink0.AmPodRozCzRR = 0;
                    this.tableAMNKaSTraLink0.AmBilBOMM = 0;
                    this.tableAMNKaSTraLink0.AmBilBiezMM = 0;
                    this.tableAMNKaSTraLink0.AmBilKorMM = 0;
                    this.tableAMNKaSTraLink0.AmBilRozCzMM = 0;
                    this.tableAMNKaSTraLink0.AmPodBOMM = 0;
                    this.tableAMNKaSTraLink0.AmPodBiezMM = 0;
                    this.tableAMNKaSTraLink0.AmPodKorMM = 0;
                    this.tableAMNKaSTraLink0.AmPodRozCzMM = 0;
                    this.tableAMNKaSTraLink0.AmNKUPRR = 0;
                    this.tableAMNKaSTraLink0.AmNKUPMM = 0;
                    this.tableAMNKaSTraLink0.AmBilNarast = 0;
                    this.tableAMNKaSTraLink0.AmPodNarast = 0;
                    this.tableAMNKaSTraLink0.DotacNKUPNarast = 0;
                    this.tableAMNKaSTraLink0.DotacNKUPRR = 0;
                    this.tableAMNKaSTraLink0.DotacNKUPMM = 0;
                    this.tableAMNKaSTraLink0.DotacNRozCzRR = 0;
                    this.tableAMNKaSTraLink0.DotacNRozCzMM = 0;
                    this.tableAMNKaSTraLink0.UlgaInwNarast = 0;
                    this.tableAMNKaSTraLink0.UlgaInwRR = 0;
                    this.tableAMNKaSTraLink0.UlgaInwMM = 0;
                    this.tableAMNKaSTraLink0.UlgaInwRozCzRR = 0;
                    this.tableAMNKaSTraLink0.UlgaInwRozCzMM = 0;
                    this.tableAMNKaSTraLink0.SyRoMaj = "";
                    this.tableAMNKaSTraLink0.SyGrRoMaj = "";
                    this.tableAMNKaSTraLink0.SyGoWy = "";
                    this.tableAMNKaSTraLink0.SyRodzDz = "";
                    this.tableAMNKaSTraLink0.SumaIloCzSkl = "";
                    this.tableAMNKaSTraLink0.SyGrWNP = "";
                    this.tableAMNKaSTraLink0.SyDost = 0;
                    this.tableAMNKaSTraLink0.SyDotacji = "";
                    this.tableAMNKaSTraLink0.WskRozchCa = false;
                    this.tableAMNKaSTraLink0.WskPrzerzutu = false;
                    this.tableAMNKaSTraLink0.WskLaczenia = false;
                    this.tableAMNKaSTraLink0.WskPodzialu = false;
                    this.tableAMNKaSTraLink0.WspPrzeceny = false;
                    this.tableAMNKaSTraLink0.WskZmianKRST = false;
                    this.tableAMNKaSTraLink0.WskModerniz = false;
                    this.tableAMNKaSTraLink0.WskDokOper = false;
                    this.tableAMNKaSTraLink0.WskWNP = false;
                    this.tableAMNKaSTraLink0.WskModOpis = false;
                    // Date columns default to the runtime's InitialDate constant rather than to a
                    // value chosen here.
                    this.tableAMNKaSTraLink0.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableAMNKaSTraLink0.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableAMNKaSTraLink0.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableAMNKaSTraLink0.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableAMNKaSTraLink0.RokProd = 0;
                    this.tableAMNKaSTraLink0.MiesProd = 0;
                    this.tableAMNKaSTraLink0.NrFabr = "";
                    this.tableAMNKaSTraLink0.IloCzSkl = 0;
                    this.tableAMNKaSTraLink0.SyTyp = "";
                    this.tableAMNKaSTraLink0.IloKontMPK = 0;
                    this.tableAMNKaSTraLink0.Komentarz = "";
                    this.tableAMNKaSTraLink0.AmPodRozOgRR = 0;
                    this.tableAMNKaSTraLink0.AmPodRozOgMM = 0;
                    this.tableAMNKaSTraLink0.NrProgNapr = 0;
                    this.tableAMNKaSTraLink0.Puste111 = 0;
                    this.tableAMNKaSTraLink0.ZmianaZLpNa_D = false;
                    this.tableAMNKaSTraLink0.Puste113 = false;
                    this.tableAMNKaSTraLink0.Pusste114 = "";
                }
            }
            // Reached on every path, including when the source was null. Because of this,
            // RowLoadData's result depends only on the CurrentDataRow check, not on whether a
            // record was found.
            return true;
        }

        /// <summary>
        /// Key handling hook that returns false without doing anything. Nothing in this class calls
        /// it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
