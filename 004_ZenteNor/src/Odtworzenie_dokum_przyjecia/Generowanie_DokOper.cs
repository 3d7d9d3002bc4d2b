/*
 * Loads or builds one TableAMDokOper row for the key held by the parent
 * Odtworzenie_dokum_przyjecia program, then writes it through the table link. Run registers an
 * ExecutionControl on FormStack.Stack and prepares the link's columns, filter and order in
 * InitDatabase. It then loops on RowLoadData, which calls DataInitialize to bind the six key
 * parameters from the parent's v-fields and re-run the query. A matching row is read column by
 * column into tableAMDokOperLink0; with no match, the same link is filled from the parent's
 * tableAMNKaSTraLink10 and tableAMSlDokLink140 values plus fixed defaults. The link is the shared
 * state: DataInitialize fills it, RowLoadData clears its dirty state and Run writes it.
 */
namespace ZenteNor.Odtworzenie_dokum_przyjecia {
    using System;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    #region Generowanie_DokOper

    /// <summary>
    /// Works as a single-record buffer around one table link; the methods pass data through
    /// tableAMDokOperLink0 rather than through return values.
    /// </summary>
    public class Generowanie_DokOper {

        /// <summary>
        /// Created fresh in Run and kept on FormStack.Stack for the length of the run; it is null
        /// until Run starts, so RowLoadData, which sets DisableKeys and CurrentDataRow on it,
        /// cannot be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Created in RegisterFields from this instance and false; every column of the table link
        /// is registered on it.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Supplies the key values (vRok, vMies, vKRST, vNrInw, vSyDok, vNrDok) and the
        /// tableAMNKaSTraLink10 and tableAMSlDokLink140 links read in DataInitialize; it must be
        /// set before Run, because DataInitialize dereferences it with no null check.
        /// </summary>
        [ParentProgram(false, true)]
        public Odtworzenie_dokum_przyjecia parent;

        /// <summary>
        /// Query source taken from the link at the end of InitDatabase; when it is null,
        /// DataInitialize skips both the query and the row handling, and the link keeps whatever
        /// values it held apart from its identity.
        /// </summary>
        private DataEngine DataSource0tableAMDokOper;
        /// <summary>
        /// Holds the one record that DataInitialize fills and Run writes back.
        /// </summary>
        public RalsaDex.TableAMDokOper tableAMDokOperLink0 = new RalsaDex.TableAMDokOper();

        /// <summary>
        /// Leaves parent null; the caller must assign parent before calling Run.
        /// </summary>
        public Generowanie_DokOper() {
            RegisterFields();
        }

        /// <summary>
        /// Stores the parent before registering fields; Provide builds instances through this
        /// constructor.
        /// </summary>
        public Generowanie_DokOper(Odtworzenie_dokum_przyjecia parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers each column of the link on a new FieldStack. The same columns appear in the
        /// same order in the SetFields list of InitDatabase and in the Read calls of
        /// DataInitialize, so adding or removing a column touches all three places.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);
            tableAMDokOperLink0.RegisterRok(reflect);
            tableAMDokOperLink0.RegisterMies(reflect);
            tableAMDokOperLink0.RegisterKRST(reflect);
            tableAMDokOperLink0.RegisterNrInw(reflect);
            tableAMDokOperLink0.RegisterSyDok(reflect);
            tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
            tableAMDokOperLink0.RegisterGrDok(reflect);
            tableAMDokOperLink0.RegisterSyOper(reflect);
            tableAMDokOperLink0.RegisterGrpNum(reflect);
            tableAMDokOperLink0.RegisterRokS(reflect);
            tableAMDokOperLink0.RegisterDzSyst(reflect);
            tableAMDokOperLink0.RegisterDzWyst(reflect);
            tableAMDokOperLink0.RegisterDzReal(reflect);
            tableAMDokOperLink0.RegisterDzEksl(reflect);
            tableAMDokOperLink0.RegisterDzZakup(reflect);
            tableAMDokOperLink0.RegisterDSP(reflect);
            tableAMDokOperLink0.RegisterNazwa(reflect);
            tableAMDokOperLink0.RegisterSyZak(reflect);
            tableAMDokOperLink0.RegisterSyStan(reflect);
            tableAMDokOperLink0.RegisterSyMod(reflect);
            tableAMDokOperLink0.RegisterLiczUmAm(reflect);
            tableAMDokOperLink0.RegisterRachBilPod(reflect);
            tableAMDokOperLink0.RegisterMetodaBil(reflect);
            tableAMDokOperLink0.RegisterMetodaPod(reflect);
            tableAMDokOperLink0.RegisterStopaUstBil(reflect);
            tableAMDokOperLink0.RegisterStopaUstPod(reflect);
            tableAMDokOperLink0.RegisterStopaBil(reflect);
            tableAMDokOperLink0.RegisterStopaPod(reflect);
            tableAMDokOperLink0.RegisterWspPodwBil(reflect);
            tableAMDokOperLink0.RegisterWspPodwPod(reflect);
            tableAMDokOperLink0.RegisterWspSkupNkup(reflect);
            tableAMDokOperLink0.RegisterOdpisBmcBil(reflect);
            tableAMDokOperLink0.RegisterOdpisBpcPod(reflect);
            tableAMDokOperLink0.RegisterBlokadaBil(reflect);
            tableAMDokOperLink0.RegisterBlokadaPod(reflect);
            tableAMDokOperLink0.RegisterSezon(reflect);
            tableAMDokOperLink0.RegisterMiesSezon(reflect);
            tableAMDokOperLink0.RegisterOdpisBil(reflect);
            tableAMDokOperLink0.RegisterOdpisPod(reflect);
            tableAMDokOperLink0.RegisterWPBrutto(reflect);
            tableAMDokOperLink0.RegisterUmPrzych(reflect);
            tableAMDokOperLink0.RegisterUmRozch(reflect);
            tableAMDokOperLink0.RegisterUmBiez(reflect);
            tableAMDokOperLink0.RegisterUmKor(reflect);
            tableAMDokOperLink0.RegisterUmNarast(reflect);
            tableAMDokOperLink0.RegisterAmBilBiez(reflect);
            tableAMDokOperLink0.RegisterAmBilKor(reflect);
            tableAMDokOperLink0.RegisterAmPodBiez(reflect);
            tableAMDokOperLink0.RegisterAmPodKor(reflect);
            tableAMDokOperLink0.RegisterAmNKUP(reflect);
            tableAMDokOperLink0.RegisterDotacjaNKUP(reflect);
            tableAMDokOperLink0.RegisterUlgaInw(reflect);
            tableAMDokOperLink0.RegisterWarUlepsz(reflect);
            tableAMDokOperLink0.RegisterSyRoMaj(reflect);
            tableAMDokOperLink0.RegisterSyGrRoMaj(reflect);
            tableAMDokOperLink0.RegisterSyGoWy(reflect);
            tableAMDokOperLink0.RegisterSyDotac(reflect);
            tableAMDokOperLink0.RegisterSyRodzDz(reflect);
            tableAMDokOperLink0.RegisterSyRodzWNP(reflect);
            tableAMDokOperLink0.RegisterSyGrWNP(reflect);
            tableAMDokOperLink0.RegisterSyTyp(reflect);
            tableAMDokOperLink0.RegisterSyDostaw(reflect);
            tableAMDokOperLink0.RegisterWskPrzychCa(reflect);
            tableAMDokOperLink0.RegisterWskPrzychCz(reflect);
            tableAMDokOperLink0.RegisterWskRozchCa(reflect);
            tableAMDokOperLink0.RegisterWskRozchCz(reflect);
            tableAMDokOperLink0.RegisterWskPrzerzutu(reflect);
            tableAMDokOperLink0.RegisterWskLaczenia(reflect);
            tableAMDokOperLink0.RegisterWskPodzialu(reflect);
            tableAMDokOperLink0.RegisterWskZmianKRST(reflect);
            tableAMDokOperLink0.RegisterWskUzywania(reflect);
            tableAMDokOperLink0.RegisterWskUlepszania(reflect);
            tableAMDokOperLink0.RegisterWskWNP(reflect);
            tableAMDokOperLink0.RegisterWskModOdpisu(reflect);
            tableAMDokOperLink0.RegisterRokProd(reflect);
            tableAMDokOperLink0.RegisterMiesProd(reflect);
            tableAMDokOperLink0.RegisterNrFabr(reflect);
            tableAMDokOperLink0.RegisterTresc1(reflect);
            tableAMDokOperLink0.RegisterTresc2(reflect);
            tableAMDokOperLink0.RegisterLpDz(reflect);
            tableAMDokOperLink0.RegisterPartKRST(reflect);
            tableAMDokOperLink0.RegisterPartDSP(reflect);
            tableAMDokOperLink0.RegisterPartNrInw(reflect);
            tableAMDokOperLink0.RegisterPartSyZak(reflect);
            tableAMDokOperLink0.RegisterPartSyStan(reflect);
            tableAMDokOperLink0.RegisterPartSyMod(reflect);
            tableAMDokOperLink0.RegisterIloCzSklad(reflect);
            tableAMDokOperLink0.RegisterPrzeTran(reflect);
            tableAMDokOperLink0.RegisterKoment(reflect);
            tableAMDokOperLink0.RegisterP1Ok(reflect);
            tableAMDokOperLink0.RegisterP2Ok(reflect);
            tableAMDokOperLink0.RegisterRokDot(reflect);
            tableAMDokOperLink0.RegisterMcDot(reflect);
            tableAMDokOperLink0.RegisterAmPodRozch(reflect);
            tableAMDokOperLink0.RegisterAmPodNarast(reflect);
            tableAMDokOperLink0.RegisterPuste96(reflect);
            tableAMDokOperLink0.RegisterPuste97(reflect);
            tableAMDokOperLink0.RegisterPuste98(reflect);
            tableAMDokOperLink0.RegisterPuste99(reflect);
            tableAMDokOperLink0.RegisterOper(reflect);
            tableAMDokOperLink0.RegisterDataCzas(reflect);
        }

        /// <summary>
        /// Clears the link's dirty state; RowLoadData calls it after every load attempt, so the
        /// values DataInitialize just set are reset before Run calls Write.
        /// </summary>
        private void ResetDirty() {
            tableAMDokOperLink0.ResetDirty();
        }

        /// <summary>
        /// Factory with the same effect as the parent constructor; each call returns a new
        /// instance.
        /// </summary>
        public static Generowanie_DokOper Provide(Odtworzenie_dokum_przyjecia parentControl) {
            return new Generowanie_DokOper(parentControl);
        }

        /// <summary>
        /// Prepares the link for querying in a fixed order: the column list first, then
        /// CreateTable, then the WHERE filter and sort order, and last the data source. Run calls
        /// it once, before the row loop.
        /// </summary>
        private void InitDatabase() {
            tableAMDokOperLink0.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,GrDok,SyOper,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,DSP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Oper,DataCzas");
            tableAMDokOperLink0.CreateTable();
            // The filter names only the six @...Min parameters, and DataInitialize binds each Min
            // and its Max to the same parent value, so the query matches rows equal to the full
            // six-column key; for example, vSyDok 5 together with the other five keys selects only
            // rows with SyDok = 5 and those keys.
            tableAMDokOperLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (SyDok = @SyDokMin) AND (NR_dokumentu = @NR_dokumentuMin)");
            // Sorts by the link's key 1 with the true flag passed here; only row 0 of the result
            // is read later, so this order decides which row is used when several rows match.
            tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(1, true));
            // Fetched last, after the columns, filter and order are set; DataInitialize checks it
            // for null before each use.
            DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
        }



        /// <summary>
        /// Drives one run: registers a new ExecutionControl, initialises the database objects, then
        /// loads rows through RowLoadData until it returns false, writing each loaded row and
        /// letting application events run between rows.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The row number is passed to DataInitialize, which ignores it and always reads row 0
            // of the re-run query. Once a row loads, CurrentDataRow holds its number, so the next
            // RowLoadData call returns false while that value is not -1, and the loop ends.
            for (int row = 0; RowLoadData(row); row++) {
                // The four mode checks are independent, and each one calls Write on the same link,
                // so every mode that reports true writes the loaded or newly built record.
                if (executionControl.IsCreateMode) {
                    tableAMDokOperLink0.Write();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMDokOperLink0.Write();
                }
                if (executionControl.IsSelectMode) {
                    tableAMDokOperLink0.Write();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMDokOperLink0.Write();
                }
                // Lets the runtime process pending application events after each row, before the
                // next RowLoadData call.
                executionControl.ApplicationEvents();
            }
            // Terminate runs while the control is still on FormStack.Stack; removing the control
            // comes last.
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Empty hook called at the end of Run; subclasses can override it because it is virtual.
        /// </summary>
        public virtual void Terminate() {
        }

        /// <summary>
        /// Empty virtual hook; nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm() {
        }

        /// <summary>
        /// Loads one row into the link and reports whether Run should process it; true means a row
        /// was prepared, false ends Run's loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while the row loads; every return path below sets DisableKeys
            // back to false.
            executionControl.DisableKeys = true;
            Boolean eventOk;
            Boolean escKeyPooled = true;
            // escKeyPooled starts as true, so the || short-circuits: Keyboard.PoolEscKey is not
            // called and the value stays true.
            escKeyPooled = escKeyPooled || Keyboard.PoolEscKey();
            // With escKeyPooled always true, the outcome depends only on CurrentDataRow: at -1 the
            // load goes ahead, and at any other value the call returns false at once. For example,
            // if CurrentDataRow is -1, call 0 loads and sets it to 0, and call 1 then returns
            // false here.
            if (executionControl.CurrentDataRow != -1) {
                if (escKeyPooled == true) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize fills the link; CurrentDataRow is set afterwards, whatever
            // DataInitialize returned.
            eventOk = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Both branches reset the dirty state and re-enable keys; only the returned value
            // differs.
            if (eventOk) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Binds the parent's key into the query, re-runs it and fills the link either from the
        /// first matching row or, if none matches, with a new record built from the parent's links
        /// and fixed values. RowNumber is not used, and row 0 is always the one read. The method
        /// returns true on every path, including when the data source is null.
        /// </summary>
        private Boolean DataInitialize(int RowNumber) {
            // Clearing the identity first means a skipped lookup does not carry over the identity
            // of a row loaded earlier.
            tableAMDokOperLink0.ResetIdentity();
            if (DataSource0tableAMDokOper != null) {
                // Each key parameter gets Min and Max bound to the same value, passed through the
                // link's Prepare method for that column; parent.vNrDok feeds NR_dokumentu.
                DataSource0tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink0.PrepareRok(parent.vRok));
                DataSource0tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink0.PrepareRok(parent.vRok));
                DataSource0tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink0.PrepareMies(parent.vMies));
                DataSource0tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink0.PrepareMies(parent.vMies));
                DataSource0tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink0.PrepareKRST(parent.vKRST));
                DataSource0tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink0.PrepareKRST(parent.vKRST));
                DataSource0tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink0.PrepareNrInw(parent.vNrInw));
                DataSource0tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink0.PrepareNrInw(parent.vNrInw));
                DataSource0tableAMDokOper.AddQuery("SyDokMin", tableAMDokOperLink0.PrepareSyDok(parent.vSyDok));
                DataSource0tableAMDokOper.AddQuery("SyDokMax", tableAMDokOperLink0.PrepareSyDok(parent.vSyDok));
                DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu(parent.vNrDok));
                DataSource0tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink0.PrepareNR_dokumentu(parent.vNrDok));
                // Re-runs the query with the parameters just bound, so HasRow below sees only the
                // rows for the current key.
                DataSource0tableAMDokOper.ReinitSource();
            }
            if (DataSource0tableAMDokOper != null) {
                // For an existing row, every column and the identity are taken from row 0 as
                // stored; nothing in this branch is recomputed from the parent.
                if (DataSource0tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView data = DataSource0tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink0.ReadIdentity(data);
                    tableAMDokOperLink0.ReadRok(data);
                    tableAMDokOperLink0.ReadMies(data);
                    tableAMDokOperLink0.ReadKRST(data);
                    tableAMDokOperLink0.ReadNrInw(data);
                    tableAMDokOperLink0.ReadSyDok(data);
                    tableAMDokOperLink0.ReadNR_dokumentu(data);
                    tableAMDokOperLink0.ReadGrDok(data);
                    tableAMDokOperLink0.ReadSyOper(data);
                    tableAMDokOperLink0.ReadGrpNum(data);
                    tableAMDokOperLink0.ReadRokS(data);
                    tableAMDokOperLink0.ReadDzSyst(data);
                    tableAMDokOperLink0.ReadDzWyst(data);
                    tableAMDokOperLink0.ReadDzReal(data);
                    tableAMDokOperLink0.ReadDzEksl(data);
                    tableAMDokOperLink0.ReadDzZakup(data);
                    tableAMDokOperLink0.ReadDSP(data);
                    tableAMDokOperLink0.ReadNazwa(data);
                    tableAMDokOperLink0.ReadSyZak(data);
                    tableAMDokOperLink0.ReadSyStan(data);
                    tableAMDokOperLink0.ReadSyMod(data);
                    tableAMDokOperLink0.ReadLiczUmAm(data);
                    tableAMDokOperLink0.ReadRachBilPod(data);
                    tableAMDokOperLink0.ReadMetodaBil(data);
                    tableAMDokOperLink0.ReadMetodaPod(data);
                    tableAMDokOperLink0.ReadStopaUstBil(data);
                    tableAMDokOperLink0.ReadStopaUstPod(data);
                    tableAMDokOperLink0.ReadStopaBil(data);
                    tableAMDokOperLink0.ReadStopaPod(data);
                    tableAMDokOperLink0.ReadWspPodwBil(data);
                    tableAMDokOperLink0.ReadWspPodwPod(data);
                    tableAMDokOperLink0.ReadWspSkupNkup(data);
                    tableAMDokOperLink0.ReadOdpisBmcBil(data);
                    tableAMDokOperLink0.ReadOdpisBpcPod(data);
                    tableAMDokOperLink0.ReadBlokadaBil(data);
                    tableAMDokOperLink0.ReadBlokadaPod(data);
                    tableAMDokOperLink0.ReadSezon(data);
                    tableAMDokOperLink0.ReadMiesSezon(data);
                    tableAMDokOperLink0.ReadOdpisBil(data);
                    tableAMDokOperLink0.ReadOdpisPod(data);
                    tableAMDokOperLink0.ReadWPBrutto(data);
                    tableAMDokOperLink0.ReadUmPrzych(data);
                    tableAMDokOperLink0.ReadUmRozch(data);
                    tableAMDokOperLink0.ReadUmBiez(data);
                    tableAMDokOperLink0.ReadUmKor(data);
                    tableAMDokOperLink0.ReadUmNarast(data);
                    tableAMDokOperLink0.ReadAmBilBiez(data);
                    tableAMDokOperLink0.ReadAmBilKor(data);
                    tableAMDokOperLink0.ReadAmPodBiez(data);
                    tableAMDokOperLink0.ReadAmPodKor(data);
                    tableAMDokOperLink0.ReadAmNKUP(data);
                    tableAMDokOperLink0.ReadDotacjaNKUP(data);
                    tableAMDokOperLink0.ReadUlgaInw(data);
                    tableAMDokOperLink0.ReadWarUlepsz(data);
                    tableAMDokOperLink0.ReadSyRoMaj(data);
                    tableAMDokOperLink0.ReadSyGrRoMaj(data);
                    tableAMDokOperLink0.ReadSyGoWy(data);
                    tableAMDokOperLink0.ReadSyDotac(data);
                    tableAMDokOperLink0.ReadSyRodzDz(data);
                    tableAMDokOperLink0.ReadSyRodzWNP(data);
                    tableAMDokOperLink0.ReadSyGrWNP(data);
                    tableAMDokOperLink0.ReadSyTyp(data);
                    tableAMDokOperLink0.ReadSyDostaw(data);
                    tableAMDokOperLink0.ReadWskPrzychCa(data);
                    tableAMDokOperLink0.ReadWskPrzychCz(data);
                    tableAMDokOperLink0.ReadWskRozchCa(data);
                    tableAMDokOperLink0.ReadWskRozchCz(data);
                    tableAMDokOperLink0.ReadWskPrzerzutu(data);
                    tableAMDokOperLink0.ReadWskLaczenia(data);
                    tableAMDokOperLink0.ReadWskPodzialu(data);
                    tableAMDokOperLink0.ReadWskZmianKRST(data);
                    tableAMDokOperLink0.ReadWskUzywania(data);
                    tableAMDokOperLink0.ReadWskUlepszania(data);
                    tableAMDokOperLink0.ReadWskWNP(data);
                    tableAMDokOperLink0.ReadWskModOdpisu(data);
                    tableAMDokOperLink0.ReadRokProd(data);
                    tableAMDokOperLink0.ReadMiesProd(data);
                    tableAMDokOperLink0.ReadNrFabr(data);
                    tableAMDokOperLink0.ReadTresc1(data);
                    tableAMDokOperLink0.ReadTresc2(data);
                    tableAMDokOperLink0.ReadLpDz(data);
                    tableAMDokOperLink0.ReadPartKRST(data);
                    tableAMDokOperLink0.ReadPartDSP(data);
                    tableAMDokOperLink0.ReadPartNrInw(data);
                    tableAMDokOperLink0.ReadPartSyZak(data);
                    tableAMDokOperLink0.ReadPartSyStan(data);
                    tableAMDokOperLink0.ReadPartSyMod(data);
                    tableAMDokOperLink0.ReadIloCzSklad(data);
                    tableAMDokOperLink0.ReadPrzeTran(data);
                    tableAMDokOperLink0.ReadKoment(data);
                    tableAMDokOperLink0.ReadP1Ok(data);
                    tableAMDokOperLink0.ReadP2Ok(data);
                    tableAMDokOperLink0.ReadRokDot(data);
                    tableAMDokOperLink0.ReadMcDot(data);
                    tableAMDokOperLink0.ReadAmPodRozch(data);
                    tableAMDokOperLink0.ReadAmPodNarast(data);
                    tableAMDokOperLink0.ReadPuste96(data);
                    tableAMDokOperLink0.ReadPuste97(data);
                    tableAMDokOperLink0.ReadPuste98(data);
                    tableAMDokOperLink0.ReadPuste99(data);
                    tableAMDokOperLink0.ReadOper(data);
                    tableAMDokOperLink0.ReadDataCzas(data);
                } else {
                    // With no row for the key, a new record is built. The identity is reset again,
                    // the six key columns come from the parent's v-fields, and GrDok, SyOper and
                    // GrpNum (from GrNr) come from tableAMSlDokLink140.
                    tableAMDokOperLink0.ResetIdentity();
                    tableAMDokOperLink0.Rok = parent.vRok;
                    tableAMDokOperLink0.Mies = parent.vMies;
                    tableAMDokOperLink0.KRST = parent.vKRST;
                    tableAMDokOperLink0.NrInw = parent.vNrInw;
                    tableAMDokOperLink0.SyDok = parent.vSyDok;
                    tableAMDokOperLink0.NR_dokumentu = parent.vNrDok;
                    tableAMDokOperLink0.GrDok = parent.tableAMSlDokLink140.GrDok;
                    tableAMDokOperLink0.SyOper = parent.tableAMSlDokLink140.SyOper;
                    tableAMDokOperLink0.GrpNum = parent.tableAMSlDokLink140.GrNr;
                    // RokS copies vRok, the same value as Rok; DzSyst takes the current local
                    // time.
                    tableAMDokOperLink0.RokS = parent.vRok;
                    tableAMDokOperLink0.DzSyst = DateTime.Now;
                    // DzWyst, DzReal and DzEksl all take DzPrzych; only DzZakup has its own source
                    // column.
                    tableAMDokOperLink0.DzWyst = parent.tableAMNKaSTraLink10.DzPrzych;
                    tableAMDokOperLink0.DzReal = parent.tableAMNKaSTraLink10.DzPrzych;
                    tableAMDokOperLink0.DzEksl = parent.tableAMNKaSTraLink10.DzPrzych;
                    tableAMDokOperLink0.DzZakup = parent.tableAMNKaSTraLink10.DzZakup;
                    tableAMDokOperLink0.DSP = parent.tableAMNKaSTraLink10.DSP;
                    tableAMDokOperLink0.Nazwa = parent.tableAMNKaSTraLink10.Nazwa;
                    tableAMDokOperLink0.SyZak = parent.tableAMNKaSTraLink10.SyZak;
                    tableAMDokOperLink0.SyStan = parent.tableAMNKaSTraLink10.SyStan;
                    tableAMDokOperLink0.SyMod = parent.tableAMNKaSTraLink10.SyMod;
                    tableAMDokOperLink0.LiczUmAm = parent.tableAMNKaSTraLink10.LiczUmAm;
                    tableAMDokOperLink0.RachBilPod = parent.tableAMNKaSTraLink10.RachBilPod;
                    tableAMDokOperLink0.MetodaBil = parent.tableAMNKaSTraLink10.MetodaBil;
                    tableAMDokOperLink0.MetodaPod = parent.tableAMNKaSTraLink10.MetodaPod;
                    tableAMDokOperLink0.StopaUstBil = parent.tableAMNKaSTraLink10.StopaUstBil;
                    tableAMDokOperLink0.StopaUstPod = parent.tableAMNKaSTraLink10.StopaUstPod;
                    tableAMDokOperLink0.StopaBil = parent.tableAMNKaSTraLink10.StopaBil;
                    tableAMDokOperLink0.StopaPod = parent.tableAMNKaSTraLink10.StopaPod;
                    tableAMDokOperLink0.WspPodwBil = parent.tableAMNKaSTraLink10.WspPodwBil;
                    tableAMDokOperLink0.WspPodwPod = parent.tableAMNKaSTraLink10.WspPodwPod;
                    // The source column is WspSkupNskup, spelled differently from the target
                    // WspSkupNkup.
                    tableAMDokOperLink0.WspSkupNkup = parent.tableAMNKaSTraLink10.WspSkupNskup;
                    // Both flags come from one test: UmBiezMM 150 sets OdpisBmcBil and OdpisBpcPod
                    // to true, while 0 or any negative value sets both to false.
                    tableAMDokOperLink0.OdpisBmcBil = (parent.tableAMNKaSTraLink10.UmBiezMM > 0);
                    tableAMDokOperLink0.OdpisBpcPod = (parent.tableAMNKaSTraLink10.UmBiezMM > 0);
                    tableAMDokOperLink0.BlokadaBil = parent.tableAMNKaSTraLink10.BlokadaBil;
                    tableAMDokOperLink0.BlokadaPod = parent.tableAMNKaSTraLink10.BlokadaPod;
                    tableAMDokOperLink0.Sezon = parent.tableAMNKaSTraLink10.Sezon;
                    // A fixed twelve-character value of 'C', set the same way for every new record
                    // whatever Sezon holds.
                    tableAMDokOperLink0.MiesSezon = "CCCCCCCCCCCC";
                    tableAMDokOperLink0.OdpisBil = parent.tableAMNKaSTraLink10.OdpisBil;
                    tableAMDokOperLink0.OdpisPod = parent.tableAMNKaSTraLink10.OdpisPod;
                    tableAMDokOperLink0.WPBrutto = parent.tableAMNKaSTraLink10.WPBrutto;
                    // Most Um and Am values take the source's RR-suffixed columns (UmRozch takes
                    // UmRozOgRR), but UmBiez and UmNarast both take UmNarast.
                    tableAMDokOperLink0.UmPrzych = parent.tableAMNKaSTraLink10.UmPrzychRR;
                    tableAMDokOperLink0.UmRozch = parent.tableAMNKaSTraLink10.UmRozOgRR;
                    tableAMDokOperLink0.UmBiez = parent.tableAMNKaSTraLink10.UmNarast;
                    tableAMDokOperLink0.UmKor = parent.tableAMNKaSTraLink10.UmKorRR;
                    tableAMDokOperLink0.UmNarast = parent.tableAMNKaSTraLink10.UmNarast;
                    tableAMDokOperLink0.AmBilBiez = parent.tableAMNKaSTraLink10.AmBilBiezRR;
                    tableAMDokOperLink0.AmBilKor = parent.tableAMNKaSTraLink10.AmBilKorRR;
                    tableAMDokOperLink0.AmPodBiez = parent.tableAMNKaSTraLink10.AmPodBiezRR;
                    tableAMDokOperLink0.AmPodKor = parent.tableAMNKaSTraLink10.AmPodKorRR;
                    tableAMDokOperLink0.AmNKUP = parent.tableAMNKaSTraLink10.AmNKUPRR;
                    // DotacjaNKUP and UlgaInw take the Narast columns of the source; WarUlepsz
                    // starts at zero.
                    tableAMDokOperLink0.DotacjaNKUP = parent.tableAMNKaSTraLink10.DotacNKUPNarast;
                    tableAMDokOperLink0.UlgaInw = parent.tableAMNKaSTraLink10.UlgaInwNarast;
                    tableAMDokOperLink0.WarUlepsz = 0;
                    tableAMDokOperLink0.SyRoMaj = parent.tableAMNKaSTraLink10.SyRoMaj;
                    tableAMDokOperLink0.SyGrRoMaj = parent.tableAMNKaSTraLink10.SyGrRoMaj;
                    tableAMDokOperLink0.SyGoWy = parent.tableAMNKaSTraLink10.SyGoWy;
                    // The names do not match one to one here: SyDotac comes from SyDotacji, and
                    // SyDostaw below comes from SyDost.
                    tableAMDokOperLink0.SyDotac = parent.tableAMNKaSTraLink10.SyDotacji;
                    tableAMDokOperLink0.SyRodzDz = parent.tableAMNKaSTraLink10.SyRodzDz;
                    tableAMDokOperLink0.SyRodzWNP = parent.tableAMNKaSTraLink10.SyRodzWNP;
                    tableAMDokOperLink0.SyGrWNP = parent.tableAMNKaSTraLink10.SyGrWNP;
                    tableAMDokOperLink0.SyTyp = parent.tableAMNKaSTraLink10.SyTyp;
                    tableAMDokOperLink0.SyDostaw = parent.tableAMNKaSTraLink10.SyDost;
                    // Of WskPrzychCa, WskPrzychCz, WskRozchCa and WskRozchCz, only WskPrzychCa is
                    // true on a new record; WskUzywania below is also fixed at false.
                    tableAMDokOperLink0.WskPrzychCa = true;
                    tableAMDokOperLink0.WskPrzychCz = false;
                    tableAMDokOperLink0.WskRozchCa = false;
                    tableAMDokOperLink0.WskRozchCz = false;
                    tableAMDokOperLink0.WskPrzerzutu = parent.tableAMNKaSTraLink10.WskPrzerzutu;
                    tableAMDokOperLink0.WskLaczenia = parent.tableAMNKaSTraLink10.WskLaczenia;
                    tableAMDokOperLink0.WskPodzialu = parent.tableAMNKaSTraLink10.WskPodzialu;
                    tableAMDokOperLink0.WskZmianKRST = parent.tableAMNKaSTraLink10.WskZmianKRST;
                    tableAMDokOperLink0.WskUzywania = false;
                    // WskUlepszania comes from WskModerniz, and WskModOdpisu from WskModOpis.
                    tableAMDokOperLink0.WskUlepszania = parent.tableAMNKaSTraLink10.WskModerniz;
                    tableAMDokOperLink0.WskWNP = parent.tableAMNKaSTraLink10.WskWNP;
                    tableAMDokOperLink0.WskModOdpisu = parent.tableAMNKaSTraLink10.WskModOpis;
                    tableAMDokOperLink0.RokProd = parent.tableAMNKaSTraLink10.RokProd;
                    tableAMDokOperLink0.MiesProd = parent.tableAMNKaSTraLink10.MiesProd;
                    tableAMDokOperLink0.NrFabr = parent.tableAMNKaSTraLink10.NrFabr;
                    // Text, Part and count columns start empty or zero; PrzeTran starts true, and
                    // P1Ok and P2Ok start false.
                    tableAMDokOperLink0.Tresc1 = "";
                    tableAMDokOperLink0.Tresc2 = "";
                    tableAMDokOperLink0.LpDz = 0;
                    tableAMDokOperLink0.PartKRST = 0;
                    tableAMDokOperLink0.PartDSP = "";
                    tableAMDokOperLink0.PartNrInw = "";
                    tableAMDokOperLink0.PartSyZak = 0;
                    tableAMDokOperLink0.PartSyStan = 0;
                    tableAMDokOperLink0.PartSyMod = 0;
                    tableAMDokOperLink0.IloCzSklad = 0;
                    tableAMDokOperLink0.PrzeTran = true;
                    tableAMDokOperLink0.Koment = "";
                    tableAMDokOperLink0.P1Ok = false;
                    tableAMDokOperLink0.P2Ok = false;
                    // RokDot and McDot repeat the parent's vRok and vMies, the same values as Rok
                    // and Mies.
                    tableAMDokOperLink0.RokDot = parent.vRok;
                    tableAMDokOperLink0.McDot = parent.vMies;
                    // AmPodRozch starts at zero, while AmPodNarast takes AmPodBiezRR, the same
                    // source as AmPodBiez.
                    tableAMDokOperLink0.AmPodRozch = 0;
                    tableAMDokOperLink0.AmPodNarast = parent.tableAMNKaSTraLink10.AmPodBiezRR;
                    // The four Puste columns start at zero or false.
                    tableAMDokOperLink0.Puste96 = 0;
                    tableAMDokOperLink0.Puste97 = 0;
                    tableAMDokOperLink0.Puste98 = false;
                    tableAMDokOperLink0.Puste99 = false;
                    // Oper gets the fixed text "Napraw" and DataCzas the current local time, both
                    // set only on a newly built record; an existing row keeps its stored values.
                    tableAMDokOperLink0.Oper = "Napraw";
                    tableAMDokOperLink0.DataCzas = DateTime.Now;
                }
            }
            // Returned whether a row was found, a record was built or the data source was null, so
            // RowLoadData takes its success branch whenever it gets this far.
            return true;
        }

        /// <summary>
        /// Key hook that ignores sendKeyBack and returns false; subclasses can override it.
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
            return false;
        }

    }

    #endregion

}
