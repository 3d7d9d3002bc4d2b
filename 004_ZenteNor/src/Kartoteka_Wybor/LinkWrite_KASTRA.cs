/*
 * Loads one record of the table behind tableAMNKaSTraLink0, matched on the four key values Rok,
 * Miesiac, KRST and NrInw taken from parent.parent, and writes it back with the current user and
 * the parent's DSP stamped in. Run drives the whole sequence: it pushes a new ExecutionControl
 * onto the shared FormStack, sets up the table and its data source in InitDatabase, then lets
 * RowLoadData call DataInitialize for a single pass. DataInitialize either copies every column of
 * the first matching row into the table object, or fills the key from the parent and every other
 * column with a default. It reports which case happened through vs_bojuzbylST on
 * parent.parent.parent. The loop body then stamps Komentarz and DSP and calls Write once for each
 * mode flag that is set, and Run removes the control from the stack after Terminate.
 */
#pragma warning disable 1591

namespace ZenteNor.Kartoteka_Wybor {
    
    
    /// <summary>
    /// LinkWrite_KASTRA class.
    /// </summary>
    public class LinkWrite_KASTRA {
        
        /// <summary>
        /// Run replaces this with a new instance on every call. RowLoadData reads and sets its
        /// CurrentDataRow and DisableKeys, and Run tests its mode flags, so none of those methods
        /// may be called before Run has assigned it.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Built in RegisterFields by both constructors, so it is never null after construction;
        /// every column of tableAMNKaSTraLink0 is registered with it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        // Table
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();
        
        /// <summary>
        /// RowInitialize and DataInitialize dereference parent.parent, and DataInitialize also
        /// dereferences parent.parent.parent, so the whole chain must be non-null before Run is
        /// called.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public KartotekaWyborSprST parent;

        /// <summary>
        /// Null until InitDatabase assigns it from GetSource. When it stays null, DataInitialize
        /// neither queries nor loads, and Run still goes on to its Write calls.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableAMNKaSTra;
        
        /// <summary>
        /// Registers the fields but leaves parent null. Callers using this constructor must assign
        /// parent before Run, because Run reads values through it.
        /// </summary>
        public LinkWrite_KASTRA() {
            this.RegisterFields();
        }
        
        /// <summary>
        /// Stores the parent before registering fields. Provide uses this constructor.
        /// </summary>
        public LinkWrite_KASTRA(KartotekaWyborSprST parentControl) {
            parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// The table object is already constructed here because C# field initializers run before
        /// any constructor body. Columns are registered in the same order as the SetFields list in
        /// InitDatabase and the Read calls in DataInitialize; a column added to one of these lists
        /// needs a matching entry in the others.
        /// </summary>
        private void RegisterFields () {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            
            this.tableAMNKaSTraLink0.RegisterRok(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMiesiac(this.reflect);
            this.tableAMNKaSTraLink0.RegisterKRST(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNrInw(this.reflect);
            this.tableAMNKaSTraLink0.RegisterKomentarz(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDSP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyRodzWNP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNazwa(this.reflect);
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
            this.tableAMNKaSTraLink0.RegisterAmPodRozOgRR(this.reflect);
            this.tableAMNKaSTraLink0.RegisterAmPodRozOgMM(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNrProgNapr(this.reflect);
            this.tableAMNKaSTraLink0.RegisterPuste111(this.reflect);
            this.tableAMNKaSTraLink0.RegisterZmianaZLpNa_D(this.reflect);
            this.tableAMNKaSTraLink0.RegisterPuste113(this.reflect);
            this.tableAMNKaSTraLink0.RegisterPusste114(this.reflect);
        }
        
        /// <summary>
        /// RowLoadData calls this after DataInitialize has set every column. The reset therefore
        /// covers the values that were just read or defaulted, but not the later changes made by
        /// RowInitialize.
        /// </summary>
        private void ResetDirty () {
            this.tableAMNKaSTraLink0.ResetDirty();
        }
        
        /// <summary>
        /// Returns a new, separately registered instance on each call and keeps no reference to it.
        /// </summary>
        public static LinkWrite_KASTRA Provide(KartotekaWyborSprST parentControl) {
            LinkWrite_KASTRA newlyCreated = new LinkWrite_KASTRA(parentControl);
            return newlyCreated;
        }
        
        /// <summary>
        /// Runs inside Run's loop after RowLoadData has reset the dirty state, so these two
        /// assignments come after the reset. They overwrite whatever DataInitialize put into
        /// Komentarz and DSP, including the empty strings of the no-row branch. string.ToUpper()
        /// without arguments uses the current culture.
        /// </summary>
        private void RowInitialize () {
            this.tableAMNKaSTraLink0.Komentarz = KMPRuntime.Auth.Users.User(0).ToUpper();
            this.tableAMNKaSTraLink0.DSP = parent.parent.v_DSP;
        }
        
        /// <summary>
        /// Must run before the first RowLoadData call, because DataInitialize depends on the source
        /// captured here. Run calls it once per Run, before the loop.
        /// </summary>
        private void InitDatabase () {
            // The column list has the same order as the Register calls in RegisterFields and the
            // Read calls in DataInitialize.
            this.tableAMNKaSTraLink0.SetFields(@"Rok,Miesiac,KRST,NrInw,Komentarz,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,AmPodRozOgRR,AmPodRozOgMM,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114");
            this.tableAMNKaSTraLink0.CreateTable();
            // All four conditions are equalities joined by AND. The @...Min parameters named here
            // get their values in DataInitialize, before each ReinitSource.
            this.tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // DataInitialize reads only row 0 of the result, so when more than one row satisfies
            // the filter, this ordering decides which one is loaded.
            this.tableAMNKaSTraLink0.SetOrder(this.tableAMNKaSTraLink0.GetKey(1, true));
            
            // Fetched only after the field list, filter and order are set. DataInitialize reuses
            // it on every load and checks it for null.
            this.DataSource0tableAMNKaSTra = this.tableAMNKaSTraLink0.GetSource();
        }
        
        /// <summary>
        /// A single pass: set up the control and the database, load or default the one record,
        /// stamp it, write it, let application events run, then tear down. The control stays on the
        /// shared FormStack for the whole pass.
        /// </summary>
        public virtual void Run() {
            // A new control per Run means CurrentDataRow and DisableKeys held by an earlier Run's
            // control are not reused here.
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // Paired with the Remove after Terminate. Remove is reached only if Terminate and the
            // loop return normally.
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // The body can run at most once. Trace: with CurrentDataRow at -1, RowNumber 0 loads,
            // sets CurrentDataRow to 0 and returns true, and the body runs. With RowNumber 1,
            // CurrentDataRow is 0, which is not -1, so RowLoadData returns false and the loop
            // ends. DataInitialize always returns true, so only that guard ends the loop.
            for (int RowNumber = 0; (this.RowLoadData(RowNumber) && true); RowNumber++) {
            // Stamps Komentarz and DSP after loading, so both values go into every Write below.
            this.RowInitialize();
            // The four mode checks are independent ifs, not else-ifs. When several flags are true
            // at once, Write runs once for each of them; with two flags set, for example, the
            // record is written twice in this pass.
            if (this.executionControl.IsCreateMode) {
                this.tableAMNKaSTraLink0.Write();
            }
            
            if (this.executionControl.IsUpdateMode) {
                this.tableAMNKaSTraLink0.Write();
            }
            
            if (this.executionControl.IsSelectMode) {
                this.tableAMNKaSTraLink0.Write();
            }
            
            if (this.executionControl.IsDeleteMode) {
                this.tableAMNKaSTraLink0.Write();
            }
            
            // Called once per pass, after any writes, while the control is still on the FormStack.
            this.executionControl.ApplicationEvents();
            }
            // The Terminate hook runs before the control leaves the stack, so an override still
            // sees this control on FormStack.
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// Empty virtual hook that a subclass can override; Run calls it once after the loop.
        /// </summary>
        public virtual void Terminate() {
        }
        
        /// <summary>
        /// Empty virtual hook; nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm() {
        }
        
        /// <summary>
        /// Returns false without loading when CurrentDataRow is anything other than -1. Otherwise
        /// it loads through DataInitialize, records RowNumber as the current row and resets the
        /// dirty state. DisableKeys is true while the load runs and is set back to false on both
        /// return paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            // This guard gives the single-pass behaviour traced in Run: once a row number has been
            // stored, any later call stops here.
            if ((this.executionControl.CurrentDataRow != -1)) {
                this.executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize always returns true, so when the guard is passed, this method returns
            // true.
            bool loaded = this.DataInitialize(RowNumber);
            // Storing the row number is what makes the next RowLoadData call fail the -1 guard.
            this.executionControl.CurrentDataRow = RowNumber;
            // Runs after every column has been read or defaulted, and before RowInitialize in Run.
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return loaded;
        }
        
        /// <summary>
        /// Binds the parent's four key values as query parameters, reloads the source, and then
        /// either copies the first matching row or builds a defaulted record for the same key. It
        /// also sets vs_bojuzbylST on parent.parent.parent to true when a row was found and false
        /// when none was. If the source is null, nothing is bound, read or defaulted, the table
        /// object keeps its earlier values, and the method still returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // The identity is reset before the query and set again only by ReadIdentity when a row
            // is found.
            this.tableAMNKaSTraLink0.ResetIdentity();
            if ((this.DataSource0tableAMNKaSTra != null)) {
                // Each key is added under both a Min and a Max name, and both get the same value
                // from parent.parent, each passed through the matching Prepare method.
                this.DataSource0tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink0.PrepareRok(parent.parent.v_Rok));
                this.DataSource0tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink0.PrepareRok(parent.parent.v_Rok));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink0.PrepareMiesiac(parent.parent.v_Mc));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink0.PrepareMiesiac(parent.parent.v_Mc));
                this.DataSource0tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink0.PrepareKRST(parent.parent.v_KRST));
                this.DataSource0tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink0.PrepareKRST(parent.parent.v_KRST));
                this.DataSource0tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink0.PrepareNrInw(parent.parent.v_NrInw));
                this.DataSource0tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink0.PrepareNrInw(parent.parent.v_NrInw));
                // Called after all eight parameters have been added, so the reloaded source sees
                // every current key value.
                this.DataSource0tableAMNKaSTra.ReinitSource();
            }
            if ((this.DataSource0tableAMNKaSTra != null)) {
                // Only row 0 is checked and read; any further matching rows are ignored.
                if (this.DataSource0tableAMNKaSTra.HasRow(0)) {
                    System.Data.DataRowView row = this.DataSource0tableAMNKaSTra.ReadRow(0);
                    // The identity is read before the column values, from the same DataRowView.
                    this.tableAMNKaSTraLink0.ReadIdentity(row);
                    this.tableAMNKaSTraLink0.ReadRok(row);
                    this.tableAMNKaSTraLink0.ReadMiesiac(row);
                    this.tableAMNKaSTraLink0.ReadKRST(row);
                    this.tableAMNKaSTraLink0.ReadNrInw(row);
                    this.tableAMNKaSTraLink0.ReadKomentarz(row);
                    this.tableAMNKaSTraLink0.ReadDSP(row);
                    this.tableAMNKaSTraLink0.ReadSyRodzWNP(row);
                    this.tableAMNKaSTraLink0.ReadNazwa(row);
                    this.tableAMNKaSTraLink0.ReadSyZak(row);
                    this.tableAMNKaSTraLink0.ReadSyStan(row);
                    this.tableAMNKaSTraLink0.ReadSyMod(row);
                    this.tableAMNKaSTraLink0.ReadLiczUmAm(row);
                    this.tableAMNKaSTraLink0.ReadRachBilPod(row);
                    this.tableAMNKaSTraLink0.ReadMetodaBil(row);
                    this.tableAMNKaSTraLink0.ReadMetodaPod(row);
                    this.tableAMNKaSTraLink0.ReadStopaUstBil(row);
                    this.tableAMNKaSTraLink0.ReadStopaUstPod(row);
                    this.tableAMNKaSTraLink0.ReadStopaBil(row);
                    this.tableAMNKaSTraLink0.ReadStopaPod(row);
                    this.tableAMNKaSTraLink0.ReadWspPodwBil(row);
                    this.tableAMNKaSTraLink0.ReadWspPodwPod(row);
                    this.tableAMNKaSTraLink0.ReadWspSkupNskup(row);
                    this.tableAMNKaSTraLink0.ReadBlokadaBil(row);
                    this.tableAMNKaSTraLink0.ReadBlokadaPod(row);
                    this.tableAMNKaSTraLink0.ReadSezon(row);
                    this.tableAMNKaSTraLink0.ReadOdpisBil(row);
                    this.tableAMNKaSTraLink0.ReadOdpisPod(row);
                    this.tableAMNKaSTraLink0.ReadWPBORR(row);
                    this.tableAMNKaSTraLink0.ReadWPPrzychRR(row);
                    this.tableAMNKaSTraLink0.ReadWPRozOgRR(row);
                    this.tableAMNKaSTraLink0.ReadWPRozCzRR(row);
                    this.tableAMNKaSTraLink0.ReadWPBrutto(row);
                    this.tableAMNKaSTraLink0.ReadUmBORR(row);
                    this.tableAMNKaSTraLink0.ReadUmPrzychRR(row);
                    this.tableAMNKaSTraLink0.ReadUmRozOgRR(row);
                    this.tableAMNKaSTraLink0.ReadUmRozCzRR(row);
                    this.tableAMNKaSTraLink0.ReadUmBiezRR(row);
                    this.tableAMNKaSTraLink0.ReadUmKorRR(row);
                    this.tableAMNKaSTraLink0.ReadUmNarast(row);
                    this.tableAMNKaSTraLink0.ReadWPBOMM(row);
                    this.tableAMNKaSTraLink0.ReadWPPrzychMM(row);
                    this.tableAMNKaSTraLink0.ReadWPRozOgMM(row);
                    this.tableAMNKaSTraLink0.ReadWPRozCzMM(row);
                    this.tableAMNKaSTraLink0.ReadUmBOMM(row);
                    this.tableAMNKaSTraLink0.ReadUmPrzychMM(row);
                    this.tableAMNKaSTraLink0.ReadUmRozOgMM(row);
                    this.tableAMNKaSTraLink0.ReadUmRozCzMM(row);
                    this.tableAMNKaSTraLink0.ReadUmBiezMM(row);
                    this.tableAMNKaSTraLink0.ReadUmKorMM(row);
                    this.tableAMNKaSTraLink0.ReadAmBilBORR(row);
                    this.tableAMNKaSTraLink0.ReadAmBilBiezRR(row);
                    this.tableAMNKaSTraLink0.ReadAmBilKorRR(row);
                    this.tableAMNKaSTraLink0.ReadAmBilRozCzRR(row);
                    this.tableAMNKaSTraLink0.ReadAmPodBORR(row);
                    this.tableAMNKaSTraLink0.ReadAmPodBiezRR(row);
                    this.tableAMNKaSTraLink0.ReadAmPodKorRR(row);
                    this.tableAMNKaSTraLink0.ReadAmPodRozCzRR(row);
                    this.tableAMNKaSTraLink0.ReadAmBilBOMM(row);
                    this.tableAMNKaSTraLink0.ReadAmBilBiezMM(row);
                    this.tableAMNKaSTraLink0.ReadAmBilKorMM(row);
                    this.tableAMNKaSTraLink0.ReadAmBilRozCzMM(row);
                    this.tableAMNKaSTraLink0.ReadAmPodBOMM(row);
                    this.tableAMNKaSTraLink0.ReadAmPodBiezMM(row);
                    this.tableAMNKaSTraLink0.ReadAmPodKorMM(row);
                    this.tableAMNKaSTraLink0.ReadAmPodRozCzMM(row);
                    this.tableAMNKaSTraLink0.ReadAmNKUPRR(row);
                    this.tableAMNKaSTraLink0.ReadAmNKUPMM(row);
                    this.tableAMNKaSTraLink0.ReadAmBilNarast(row);
                    this.tableAMNKaSTraLink0.ReadAmPodNarast(row);
                    this.tableAMNKaSTraLink0.ReadDotacNKUPNarast(row);
                    this.tableAMNKaSTraLink0.ReadDotacNKUPRR(row);
                    this.tableAMNKaSTraLink0.ReadDotacNKUPMM(row);
                    this.tableAMNKaSTraLink0.ReadDotacNRozCzRR(row);
                    this.tableAMNKaSTraLink0.ReadDotacNRozCzMM(row);
                    this.tableAMNKaSTraLink0.ReadUlgaInwNarast(row);
                    this.tableAMNKaSTraLink0.ReadUlgaInwRR(row);
                    this.tableAMNKaSTraLink0.ReadUlgaInwMM(row);
                    this.tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(row);
                    this.tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(row);
                    this.tableAMNKaSTraLink0.ReadSyRoMaj(row);
                    this.tableAMNKaSTraLink0.ReadSyGrRoMaj(row);
                    this.tableAMNKaSTraLink0.ReadSyGoWy(row);
                    this.tableAMNKaSTraLink0.ReadSyRodzDz(row);
                    this.tableAMNKaSTraLink0.ReadSumaIloCzSkl(row);
                    this.tableAMNKaSTraLink0.ReadSyGrWNP(row);
                    this.tableAMNKaSTraLink0.ReadSyDost(row);
                    this.tableAMNKaSTraLink0.ReadSyDotacji(row);
                    this.tableAMNKaSTraLink0.ReadWskRozchCa(row);
                    this.tableAMNKaSTraLink0.ReadWskPrzerzutu(row);
                    this.tableAMNKaSTraLink0.ReadWskLaczenia(row);
                    this.tableAMNKaSTraLink0.ReadWskPodzialu(row);
                    this.tableAMNKaSTraLink0.ReadWspPrzeceny(row);
                    this.tableAMNKaSTraLink0.ReadWskZmianKRST(row);
                    this.tableAMNKaSTraLink0.ReadWskModerniz(row);
                    this.tableAMNKaSTraLink0.ReadWskDokOper(row);
                    this.tableAMNKaSTraLink0.ReadWskWNP(row);
                    this.tableAMNKaSTraLink0.ReadWskModOpis(row);
                    this.tableAMNKaSTraLink0.ReadDzZakup(row);
                    this.tableAMNKaSTraLink0.ReadDzPrzych(row);
                    this.tableAMNKaSTraLink0.ReadDzRozch(row);
                    this.tableAMNKaSTraLink0.ReadDzEkspl(row);
                    this.tableAMNKaSTraLink0.ReadRokProd(row);
                    this.tableAMNKaSTraLink0.ReadMiesProd(row);
                    this.tableAMNKaSTraLink0.ReadNrFabr(row);
                    this.tableAMNKaSTraLink0.ReadIloCzSkl(row);
                    this.tableAMNKaSTraLink0.ReadSyTyp(row);
                    this.tableAMNKaSTraLink0.ReadIloKontMPK(row);
                    this.tableAMNKaSTraLink0.ReadAmPodRozOgRR(row);
                    this.tableAMNKaSTraLink0.ReadAmPodRozOgMM(row);
                    this.tableAMNKaSTraLink0.ReadNrProgNapr(row);
                    this.tableAMNKaSTraLink0.ReadPuste111(row);
                    this.tableAMNKaSTraLink0.ReadZmianaZLpNa_D(row);
                    this.tableAMNKaSTraLink0.ReadPuste113(row);
                    this.tableAMNKaSTraLink0.ReadPusste114(row);
                    // Tells parent.parent.parent that a stored record matched the key.
                    this.parent.parent.parent.vs_bojuzbylST = true;
                }
                else {
                    // No matching row: the identity is reset again here, after the query.
                    this.tableAMNKaSTraLink0.ResetIdentity();
                    // The four key columns take the same parent values that were bound as query
                    // parameters, so the new record carries the key the query searched for.
                    this.tableAMNKaSTraLink0.Rok = parent.parent.v_Rok;
                    this.tableAMNKaSTraLink0.Miesiac = parent.parent.v_Mc;
                    this.tableAMNKaSTraLink0.KRST = parent.parent.v_KRST;
                    this.tableAMNKaSTraLink0.NrInw = parent.parent.v_NrInw;
                    // Text columns default to empty strings, numeric columns to 0 and flag columns
                    // to false. Komentarz and DSP are set again by RowInitialize before any Write.
                    this.tableAMNKaSTraLink0.Komentarz = "";
                    this.tableAMNKaSTraLink0.DSP = "";
                    this.tableAMNKaSTraLink0.SyRodzWNP = "";
                    this.tableAMNKaSTraLink0.Nazwa = "";
                    this.tableAMNKaSTraLink0.SyZak = 0;
                    this.tableAMNKaSTraLink0.SyStan = 0;
                    this.tableAMNKaSTraLink0.SyMod = 0;
                    this.tableAMNKaSTraLink0.LiczUmAm = "";
                    this.tableAMNKaSTraLink0.RachBilPod = "";
                    this.tableAMNKaSTraLink0.MetodaBil = "";
                    this.tableAMNKaSTraLink0.MetodaPod = "";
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
                    // The four date columns get KMPRuntime.Lang.Dates.InitialDate, not a value
                    // derived from the key.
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
                    this.tableAMNKaSTraLink0.AmPodRozOgRR = 0;
                    this.tableAMNKaSTraLink0.AmPodRozOgMM = 0;
                    this.tableAMNKaSTraLink0.NrProgNapr = 0;
                    this.tableAMNKaSTraLink0.Puste111 = 0;
                    this.tableAMNKaSTraLink0.ZmianaZLpNa_D = false;
                    this.tableAMNKaSTraLink0.Puste113 = false;
                    this.tableAMNKaSTraLink0.Pusste114 = "";
                    // Tells parent.parent.parent that no stored record matched the key, so the
                    // record in the table object was built from defaults.
                    this.parent.parent.parent.vs_bojuzbylST = false;
                }
            }
            // Always true, whether a row was read, defaults were set, or the source was null.
            return true;
        }
        
        /// <summary>
        /// Returns false whatever sendKeyBack holds; nothing in this class calls it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
