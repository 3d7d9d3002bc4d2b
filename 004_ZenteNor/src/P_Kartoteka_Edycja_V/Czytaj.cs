/*
 * Loads at most one row from each of two tables, keyed by the parent program's parameters, and
 * derives a grouping code and flags from it for the parent to show. Run puts an ExecutionControl
 * on FormStack and configures both data sources in InitDatabase. The row loop then calls
 * RowLoadData and DataInitialize to fill the two table buffers. RowInitialize rewrites GrNum, runs
 * a Przepisz task and copies values into the parent's V0_ fields, after which both tables are
 * updated according to the mode. Both lookups share the parent's KRST and NrInw values; the first
 * table also filters on year and month, the second on PAR_Rok_S. The parent must be set before
 * Run, because DataInitialize and RowInitialize read and write through it.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.UI;
using ZenteNor.P_Kartoteka_Edycja_V;
using RalsaDex;
namespace ZenteNor.P_Kartoteka_Edycja_V
{
    /// <summary>
    /// One run works on the single record that the parent's parameters select; the loaded column
    /// values live in the two table-link objects and are read and written directly by
    /// RowInitialize.
    /// </summary>
    public class Czytaj
    {
        /// <summary>
        /// Created fresh in each Run and placed on FormStack.Stack for its duration; RowLoadData
        /// uses its CurrentDataRow to decide whether another row may be loaded.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Receives the registered columns of both table links in RegisterFields, which both
        /// constructors call, so it is never null after construction.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Source of every filter value in DataInitialize and target of the values RowInitialize
        /// copies out; it stays null with the parameterless constructor, so Run would fail on first
        /// use unless it is assigned first.
        /// </summary>
        [ParentProgram(false, true)]
        public P_Kartoteka_Edycja_V parent;
        /// <summary>
        /// Created anew for each initialized row in RowInitialize, so it stays null until the first
        /// row is processed; Terminate, CloseForm and ProcessKeys therefore check it before
        /// forwarding.
        /// </summary>
        public Przepisz TaskPrzepisz;

        /// <summary>
        /// Buffer for the current row of the first table; DataInitialize fills it from the first
        /// matching row or resets every column when nothing matches.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();
        /// <summary>
        /// Buffer for the current row of the second table; only six of its columns are registered,
        /// read and reset here.
        /// </summary>
        public RalsaDex.TableKaOpis tableKaOpisLink110 = new RalsaDex.TableKaOpis();
        /// <summary>
        /// Null until InitDatabase runs; DataInitialize skips loading this table while it is null.
        /// </summary>
        private DataEngine DataSource0tableAMNKaSTra;
        private DataEngine DataSource110tableKaOpis;

        /// <summary>
        /// Leaves parent null, so parent has to be assigned before Run is called.
        /// </summary>
        public Czytaj()
        {
            RegisterFields();
        }

        /// <summary>
        /// Same construction as Provide; the parent supplies the lookup parameters and receives the
        /// derived display values.
        /// </summary>
        public Czytaj(P_Kartoteka_Edycja_V parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Builds a new FieldStack and registers every column of the first table in the same order
        /// as the field list given to SetFields in InitDatabase, then the six used columns of the
        /// second table.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMNKaSTraLink0.RegisterRok(reflect);
            tableAMNKaSTraLink0.RegisterMiesiac(reflect);
            tableAMNKaSTraLink0.RegisterKRST(reflect);
            tableAMNKaSTraLink0.RegisterNrInw(reflect);
            tableAMNKaSTraLink0.RegisterDSP(reflect);
            tableAMNKaSTraLink0.RegisterSyRodzWNP(reflect);
            tableAMNKaSTraLink0.RegisterNazwa(reflect);
            tableAMNKaSTraLink0.RegisterSyZak(reflect);
            tableAMNKaSTraLink0.RegisterSyStan(reflect);
            tableAMNKaSTraLink0.RegisterSyMod(reflect);
            tableAMNKaSTraLink0.RegisterLiczUmAm(reflect);
            tableAMNKaSTraLink0.RegisterRachBilPod(reflect);
            tableAMNKaSTraLink0.RegisterMetodaBil(reflect);
            tableAMNKaSTraLink0.RegisterMetodaPod(reflect);
            tableAMNKaSTraLink0.RegisterStopaUstBil(reflect);
            tableAMNKaSTraLink0.RegisterStopaUstPod(reflect);
            tableAMNKaSTraLink0.RegisterStopaBil(reflect);
            tableAMNKaSTraLink0.RegisterStopaPod(reflect);
            tableAMNKaSTraLink0.RegisterWspPodwBil(reflect);
            tableAMNKaSTraLink0.RegisterWspPodwPod(reflect);
            tableAMNKaSTraLink0.RegisterWspSkupNskup(reflect);
            tableAMNKaSTraLink0.RegisterBlokadaBil(reflect);
            tableAMNKaSTraLink0.RegisterBlokadaPod(reflect);
            tableAMNKaSTraLink0.RegisterSezon(reflect);
            tableAMNKaSTraLink0.RegisterOdpisBil(reflect);
            tableAMNKaSTraLink0.RegisterOdpisPod(reflect);
            tableAMNKaSTraLink0.RegisterWPBORR(reflect);
            tableAMNKaSTraLink0.RegisterWPPrzychRR(reflect);
            tableAMNKaSTraLink0.RegisterWPRozOgRR(reflect);
            tableAMNKaSTraLink0.RegisterWPRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink0.RegisterUmBORR(reflect);
            tableAMNKaSTraLink0.RegisterUmPrzychRR(reflect);
            tableAMNKaSTraLink0.RegisterUmRozOgRR(reflect);
            tableAMNKaSTraLink0.RegisterUmRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterUmBiezRR(reflect);
            tableAMNKaSTraLink0.RegisterUmKorRR(reflect);
            tableAMNKaSTraLink0.RegisterUmNarast(reflect);
            tableAMNKaSTraLink0.RegisterWPBOMM(reflect);
            tableAMNKaSTraLink0.RegisterWPPrzychMM(reflect);
            tableAMNKaSTraLink0.RegisterWPRozOgMM(reflect);
            tableAMNKaSTraLink0.RegisterWPRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterUmBOMM(reflect);
            tableAMNKaSTraLink0.RegisterUmPrzychMM(reflect);
            tableAMNKaSTraLink0.RegisterUmRozOgMM(reflect);
            tableAMNKaSTraLink0.RegisterUmRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterUmBiezMM(reflect);
            tableAMNKaSTraLink0.RegisterUmKorMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBORR(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTraLink0.RegisterAmBilKorRR(reflect);
            tableAMNKaSTraLink0.RegisterAmBilRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBORR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodKorRR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBOMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBOMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodKorMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterAmNKUPRR(reflect);
            tableAMNKaSTraLink0.RegisterAmNKUPMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilNarast(reflect);
            tableAMNKaSTraLink0.RegisterAmPodNarast(reflect);
            tableAMNKaSTraLink0.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTraLink0.RegisterDotacNKUPRR(reflect);
            tableAMNKaSTraLink0.RegisterDotacNKUPMM(reflect);
            tableAMNKaSTraLink0.RegisterDotacNRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterDotacNRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwRR(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwMM(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterSyRoMaj(reflect);
            tableAMNKaSTraLink0.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTraLink0.RegisterSyGoWy(reflect);
            tableAMNKaSTraLink0.RegisterSyRodzDz(reflect);
            tableAMNKaSTraLink0.RegisterSumaIloCzSkl(reflect);
            tableAMNKaSTraLink0.RegisterSyGrWNP(reflect);
            tableAMNKaSTraLink0.RegisterSyDost(reflect);
            tableAMNKaSTraLink0.RegisterSyDotacji(reflect);
            tableAMNKaSTraLink0.RegisterWskRozchCa(reflect);
            tableAMNKaSTraLink0.RegisterWskPrzerzutu(reflect);
            tableAMNKaSTraLink0.RegisterWskLaczenia(reflect);
            tableAMNKaSTraLink0.RegisterWskPodzialu(reflect);
            tableAMNKaSTraLink0.RegisterWspPrzeceny(reflect);
            tableAMNKaSTraLink0.RegisterWskZmianKRST(reflect);
            tableAMNKaSTraLink0.RegisterWskModerniz(reflect);
            tableAMNKaSTraLink0.RegisterWskDokOper(reflect);
            tableAMNKaSTraLink0.RegisterWskWNP(reflect);
            tableAMNKaSTraLink0.RegisterWskModOpis(reflect);
            tableAMNKaSTraLink0.RegisterDzZakup(reflect);
            tableAMNKaSTraLink0.RegisterDzPrzych(reflect);
            tableAMNKaSTraLink0.RegisterDzRozch(reflect);
            tableAMNKaSTraLink0.RegisterDzEkspl(reflect);
            tableAMNKaSTraLink0.RegisterRokProd(reflect);
            tableAMNKaSTraLink0.RegisterMiesProd(reflect);
            tableAMNKaSTraLink0.RegisterNrFabr(reflect);
            tableAMNKaSTraLink0.RegisterIloCzSkl(reflect);
            tableAMNKaSTraLink0.RegisterSyTyp(reflect);
            tableAMNKaSTraLink0.RegisterIloKontMPK(reflect);
            tableAMNKaSTraLink0.RegisterKomentarz(reflect);
            // The second table's registrations cover only the columns DataInitialize reads and
            // resets.
            tableKaOpisLink110.RegisterRokS(reflect);
            tableKaOpisLink110.RegisterKRST(reflect);
            tableKaOpisLink110.RegisterNrInw(reflect);
            tableKaOpisLink110.RegisterWskUzywania(reflect);
            tableKaOpisLink110.RegisterWarUlepszenia(reflect);
            tableKaOpisLink110.RegisterGrNum(reflect);
        }

        /// <summary>
        /// Clears the change state of both buffers; RowLoadData calls it right after loading, so
        /// values just read start unchanged and later edits by RowInitialize or Przepisz come
        /// afterwards.
        /// </summary>
        private void ResetDirty()
        {
            tableAMNKaSTraLink0.ResetDirty();
            tableKaOpisLink110.ResetDirty();
        }

        /// <summary>
        /// Static factory used in place of the one-argument constructor; it returns a new instance
        /// on every call.
        /// </summary>
        public static Czytaj Provide(P_Kartoteka_Edycja_V parentControl)
        {
            return new Czytaj(parentControl);
        }

        /// <summary>
        /// Runs once per loaded row, before the mode-dependent Update calls, so everything written
        /// here is in the buffers when they are saved.
        /// </summary>
        private void RowInitialize()
        {
            // The first two characters of GrNum become "TT" when UmBiezMM plus UmKorMM is not
            // zero; otherwise they are kept. The third character is always kept. For example, 50
            // plus 0 gives 50, so the prefix becomes "TT", while 100 plus -100 gives 0 and leaves
            // the prefix as it was.
            tableKaOpisLink110.GrNum = ((tableAMNKaSTraLink0.UmBiezMM + tableAMNKaSTraLink0.UmKorMM != 0 ? "TT" : Strings.SSubstring(tableKaOpisLink110.GrNum, 1, 2)) + Strings.SSubstring(tableKaOpisLink110.GrNum, 3, 1)); 
            // Przepisz receives this object and runs after GrNum has been rewritten, so it sees
            // the new value; a new task replaces any earlier one on each row.
            TaskPrzepisz = Przepisz.Provide(this);
            TaskPrzepisz.Run();
            // Copies the second table's usage flag and upgrade amount into the parent's V0_ fields
            // after Przepisz has run.
            parent.V0_WskUzywania.Tak_Nie_P = tableKaOpisLink110.WskUzywania.Tak_Nie_P; 
            parent.V0_WarUlepsz.S_Kwota = tableKaOpisLink110.WarUlepszenia.S_Kwota; 
            // The balance flag is true only when the first GrNum character is "T" and the tax flag
            // only when the second is; when the "TT" branch above was taken, both come out true
            // unless Przepisz changed GrNum in between.
            parent.V0_OdpisBil_BMC.Tak_Nie_P = Strings.StrEquals(Strings.SSubstring(tableKaOpisLink110.GrNum, 1, 1), "T");
            parent.V0_OdpisPod_BMC.Tak_Nie_P = Strings.StrEquals(Strings.SSubstring(tableKaOpisLink110.GrNum, 2, 1), "T");
            // Hands the first table's LiczUmAm and RachBilPod strings to the parent's helper
            // fields unchanged.
            parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_ = tableAMNKaSTraLink0.LiczUmAm; 
            parent.V0_POM_RachBilPod.S_Amort_podat_bilan_ = tableAMNKaSTraLink0.RachBilPod; 
        }

        /// <summary>
        /// Must run before the first DataInitialize, since it creates the tables and the data
        /// sources that DataInitialize checks for null.
        /// </summary>
        private void InitDatabase()
        {
            // The column list matches the Register calls in RegisterFields name for name and in
            // the same order.
            tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz");
            tableAMNKaSTraLink0.CreateTable();
            // Each key column is compared for equality with its own Min parameter, which
            // DataInitialize supplies before each query.
            tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)"); 
// Rows come back ordered by the key that GetKey(1, true) returns, so ReadRow(0) in DataInitialize
// takes the first match in that order.
tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
            DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
            // The second table is set up the same way, filtered by RokS, KRST and NrInw.
            tableKaOpisLink110.SetFields("RokS,KRST,NrInw,WskUzywania,WarUlepszenia,GrNum,SyZak,SyStan,SyMod");
            tableKaOpisLink110.CreateTable();
            tableKaOpisLink110.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)"); 
tableKaOpisLink110.SetOrder(tableKaOpisLink110.GetKey(1, true));
            DataSource110tableKaOpis = tableKaOpisLink110.GetSource();
        }

        /// <summary>
        /// Processes rows until RowLoadData returns false, then terminates the Przepisz task and
        /// takes executionControl off FormStack.Stack.
        /// </summary>
        public virtual void Run()
        {
            int RowNumber;
            // Flags used later in the loop, such as IsCreateMode, IsUpdateMode and IsDeleteMode,
            // are read from this object.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Pushed before any loading and removed only after Terminate; neither step is in a
            // finally block, so an exception in between leaves it on the stack.
            FormStack.Stack.Add(executionControl);
            // Runs again on every Run, rebuilding both tables and their sources.
            InitDatabase();
            // RowLoadData sets CurrentDataRow to the row number it loads, and a later call returns
            // false once CurrentDataRow is no longer -1, so the body runs at most once per Run:
            // row 0 loads, then the call for row 1 stops the loop.
            for (RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // The three mode checks are independent ifs with the same body, so if more than
                // one mode flag is true, both tables are updated once per matching mode.
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTraLink0.Update();
                    tableKaOpisLink110.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTraLink0.Update();
                    tableKaOpisLink110.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTraLink0.Update();
                    tableKaOpisLink110.Update();
                }
                // Runs after the updates so that pending application events are handled before the
                // next RowLoadData call.
                executionControl.ApplicationEvents();
            }

            // Terminate only forwards to Przepisz; executionControl is removed from
            // FormStack.Stack afterwards.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Does nothing when no row was initialized, because TaskPrzepisz is then still null.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskPrzepisz != null)
            {
                TaskPrzepisz.Terminate();
            }
        }

        /// <summary>
        /// Forwards to the Przepisz task if one was created, and otherwise does nothing.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskPrzepisz != null)
            {
                TaskPrzepisz.CloseForm();
            }
        }

        /// <summary>
        /// Returns true when a row has been loaded into the buffers and false when the loop should
        /// stop. Keys are disabled for the duration and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the buffers are being refilled; each return below
            // re-enables them first.
            executionControl.DisableKeys = true;
            bool endRun;
bool _tmpFormProp_15 = true;
// Any row already recorded in CurrentDataRow ends loading, which limits one Run to a single row
// once row 0 is loaded.
if (executionControl.CurrentDataRow != -1)
            {
                if (_tmpFormProp_15)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize returns true in every path, even when neither table has a matching
            // row, so the row is still processed with reset values.
            endRun = DataInitialize(RowNumber);
            // Recording the row number here is what makes the next RowLoadData call return false.
            executionControl.CurrentDataRow = RowNumber;
            // The buffers are marked unchanged before returning, whether the values were read from
            // the database or reset to defaults.
            if (endRun)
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
        /// Queries each table with the parent's current parameters and copies the first matching
        /// row into its buffer, or resets the buffer when there is no match. RowNumber is not used
        /// in the lookup, and every path returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears both row identities first, so a buffer never keeps the identity of a row from
            // an earlier load.
            tableAMNKaSTraLink0.ResetIdentity();
            tableKaOpisLink110.ResetIdentity();
            // Min and Max receive the same parent value, and the filter compares each key column
            // with its Min parameter, so only rows exactly matching year, month, KRST and NrInw
            // qualify.
            if (this.DataSource0tableAMNKaSTra != null)
            {
                // Year and month come from PAR_Rok and PAR_Mc, cast to decimal before they are
                // prepared for the query.
                DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok((decimal)this.parent.PAR_Rok.Rok)); 
                DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok((decimal)this.parent.PAR_Rok.Rok)); 
                DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac((decimal)this.parent.PAR_Mc.Miesiac)); 
                DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac((decimal)this.parent.PAR_Mc.Miesiac)); 
                DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST((decimal)this.parent.PAR_KRST.KRST)); 
                DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST((decimal)this.parent.PAR_KRST.KRST)); 
                DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(this.parent.PAR_NrInw.S_Indeks)); 
                DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(this.parent.PAR_NrInw.S_Indeks)); 
                DataSource0tableAMNKaSTra.ReinitSource();
            }
            // Loading happens only after ReinitSource has rerun the query with the new parameters.
            if (this.DataSource0tableAMNKaSTra != null)
            {
                // Only row 0 is read; further matches, if any, are ignored.
                if (DataSource0tableAMNKaSTra.HasRow(0))
                {
                    // The identity is read before the columns, so the buffer is tied to the row
                    // that a later Update writes back.
                    System.Data.DataRowView dataRow0 = DataSource0tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink0.ReadIdentity(dataRow0);
                    tableAMNKaSTraLink0.ReadRok(dataRow0);
                    tableAMNKaSTraLink0.ReadMiesiac(dataRow0);
                    tableAMNKaSTraLink0.ReadKRST(dataRow0);
                    tableAMNKaSTraLink0.ReadNrInw(dataRow0);
                    tableAMNKaSTraLink0.ReadDSP(dataRow0);
                    tableAMNKaSTraLink0.ReadSyRodzWNP(dataRow0);
                    tableAMNKaSTraLink0.ReadNazwa(dataRow0);
                    tableAMNKaSTraLink0.ReadSyZak(dataRow0);
                    tableAMNKaSTraLink0.ReadSyStan(dataRow0);
                    tableAMNKaSTraLink0.ReadSyMod(dataRow0);
                    tableAMNKaSTraLink0.ReadLiczUmAm(dataRow0);
                    tableAMNKaSTraLink0.ReadRachBilPod(dataRow0);
                    tableAMNKaSTraLink0.ReadMetodaBil(dataRow0);
                    tableAMNKaSTraLink0.ReadMetodaPod(dataRow0);
                    tableAMNKaSTraLink0.ReadStopaUstBil(dataRow0);
                    tableAMNKaSTraLink0.ReadStopaUstPod(dataRow0);
                    tableAMNKaSTraLink0.ReadStopaBil(dataRow0);
                    tableAMNKaSTraLink0.ReadStopaPod(dataRow0);
                    tableAMNKaSTraLink0.ReadWspPodwBil(dataRow0);
                    tableAMNKaSTraLink0.ReadWspPodwPod(dataRow0);
                    tableAMNKaSTraLink0.ReadWspSkupNskup(dataRow0);
                    tableAMNKaSTraLink0.ReadBlokadaBil(dataRow0);
                    tableAMNKaSTraLink0.ReadBlokadaPod(dataRow0);
                    tableAMNKaSTraLink0.ReadSezon(dataRow0);
                    tableAMNKaSTraLink0.ReadOdpisBil(dataRow0);
                    tableAMNKaSTraLink0.ReadOdpisPod(dataRow0);
                    tableAMNKaSTraLink0.ReadWPBORR(dataRow0);
                    tableAMNKaSTraLink0.ReadWPPrzychRR(dataRow0);
                    tableAMNKaSTraLink0.ReadWPRozOgRR(dataRow0);
                    tableAMNKaSTraLink0.ReadWPRozCzRR(dataRow0);
                    tableAMNKaSTraLink0.ReadWPBrutto(dataRow0);
                    tableAMNKaSTraLink0.ReadUmBORR(dataRow0);
                    tableAMNKaSTraLink0.ReadUmPrzychRR(dataRow0);
                    tableAMNKaSTraLink0.ReadUmRozOgRR(dataRow0);
                    tableAMNKaSTraLink0.ReadUmRozCzRR(dataRow0);
                    tableAMNKaSTraLink0.ReadUmBiezRR(dataRow0);
                    tableAMNKaSTraLink0.ReadUmKorRR(dataRow0);
                    tableAMNKaSTraLink0.ReadUmNarast(dataRow0);
                    tableAMNKaSTraLink0.ReadWPBOMM(dataRow0);
                    tableAMNKaSTraLink0.ReadWPPrzychMM(dataRow0);
                    tableAMNKaSTraLink0.ReadWPRozOgMM(dataRow0);
                    tableAMNKaSTraLink0.ReadWPRozCzMM(dataRow0);
                    tableAMNKaSTraLink0.ReadUmBOMM(dataRow0);
                    tableAMNKaSTraLink0.ReadUmPrzychMM(dataRow0);
                    tableAMNKaSTraLink0.ReadUmRozOgMM(dataRow0);
                    tableAMNKaSTraLink0.ReadUmRozCzMM(dataRow0);
                    tableAMNKaSTraLink0.ReadUmBiezMM(dataRow0);
                    tableAMNKaSTraLink0.ReadUmKorMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilBORR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilBiezRR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilKorRR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilRozCzRR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodBORR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodBiezRR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodKorRR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodRozCzRR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilBOMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilBiezMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilKorMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilRozCzMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodBOMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodBiezMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodKorMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodRozCzMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmNKUPRR(dataRow0);
                    tableAMNKaSTraLink0.ReadAmNKUPMM(dataRow0);
                    tableAMNKaSTraLink0.ReadAmBilNarast(dataRow0);
                    tableAMNKaSTraLink0.ReadAmPodNarast(dataRow0);
                    tableAMNKaSTraLink0.ReadDotacNKUPNarast(dataRow0);
                    tableAMNKaSTraLink0.ReadDotacNKUPRR(dataRow0);
                    tableAMNKaSTraLink0.ReadDotacNKUPMM(dataRow0);
                    tableAMNKaSTraLink0.ReadDotacNRozCzRR(dataRow0);
                    tableAMNKaSTraLink0.ReadDotacNRozCzMM(dataRow0);
                    tableAMNKaSTraLink0.ReadUlgaInwNarast(dataRow0);
                    tableAMNKaSTraLink0.ReadUlgaInwRR(dataRow0);
                    tableAMNKaSTraLink0.ReadUlgaInwMM(dataRow0);
                    tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(dataRow0);
                    tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(dataRow0);
                    tableAMNKaSTraLink0.ReadSyRoMaj(dataRow0);
                    tableAMNKaSTraLink0.ReadSyGrRoMaj(dataRow0);
                    tableAMNKaSTraLink0.ReadSyGoWy(dataRow0);
                    tableAMNKaSTraLink0.ReadSyRodzDz(dataRow0);
                    tableAMNKaSTraLink0.ReadSumaIloCzSkl(dataRow0);
                    tableAMNKaSTraLink0.ReadSyGrWNP(dataRow0);
                    tableAMNKaSTraLink0.ReadSyDost(dataRow0);
                    tableAMNKaSTraLink0.ReadSyDotacji(dataRow0);
                    tableAMNKaSTraLink0.ReadWskRozchCa(dataRow0);
                    tableAMNKaSTraLink0.ReadWskPrzerzutu(dataRow0);
                    tableAMNKaSTraLink0.ReadWskLaczenia(dataRow0);
                    tableAMNKaSTraLink0.ReadWskPodzialu(dataRow0);
                    tableAMNKaSTraLink0.ReadWspPrzeceny(dataRow0);
                    tableAMNKaSTraLink0.ReadWskZmianKRST(dataRow0);
                    tableAMNKaSTraLink0.ReadWskModerniz(dataRow0);
                    tableAMNKaSTraLink0.ReadWskDokOper(dataRow0);
                    tableAMNKaSTraLink0.ReadWskWNP(dataRow0);
                    tableAMNKaSTraLink0.ReadWskModOpis(dataRow0);
                    tableAMNKaSTraLink0.ReadDzZakup(dataRow0);
                    tableAMNKaSTraLink0.ReadDzPrzych(dataRow0);
                    tableAMNKaSTraLink0.ReadDzRozch(dataRow0);
                    tableAMNKaSTraLink0.ReadDzEkspl(dataRow0);
                    tableAMNKaSTraLink0.ReadRokProd(dataRow0);
                    tableAMNKaSTraLink0.ReadMiesProd(dataRow0);
                    tableAMNKaSTraLink0.ReadNrFabr(dataRow0);
                    tableAMNKaSTraLink0.ReadIloCzSkl(dataRow0);
                    tableAMNKaSTraLink0.ReadSyTyp(dataRow0);
                    tableAMNKaSTraLink0.ReadIloKontMPK(dataRow0);
                    tableAMNKaSTraLink0.ReadKomentarz(dataRow0);
                }
                else
                {
                    // With no match, every column is reset to zero, an empty string, false or
                    // Dates.InitialDate, so RowInitialize never sees values left over from an
                    // earlier lookup.
                    tableAMNKaSTraLink0.ResetIdentity();
                    tableAMNKaSTraLink0.Rok = 0;
                    tableAMNKaSTraLink0.Miesiac = 0;
                    tableAMNKaSTraLink0.KRST = 0;
                    tableAMNKaSTraLink0.NrInw = "";
                    tableAMNKaSTraLink0.DSP = "";
                    tableAMNKaSTraLink0.SyRodzWNP = "";
                    tableAMNKaSTraLink0.Nazwa = "";
                    tableAMNKaSTraLink0.SyZak = 0;
                    tableAMNKaSTraLink0.SyStan = 0;
                    tableAMNKaSTraLink0.SyMod = 0;
                    tableAMNKaSTraLink0.LiczUmAm = "";
                    tableAMNKaSTraLink0.RachBilPod = "";
                    tableAMNKaSTraLink0.MetodaBil = "";
                    tableAMNKaSTraLink0.MetodaPod = "";
                    tableAMNKaSTraLink0.StopaUstBil = false;
                    tableAMNKaSTraLink0.StopaUstPod = false;
                    tableAMNKaSTraLink0.StopaBil = 0;
                    tableAMNKaSTraLink0.StopaPod = 0;
                    tableAMNKaSTraLink0.WspPodwBil = 0;
                    tableAMNKaSTraLink0.WspPodwPod = 0;
                    tableAMNKaSTraLink0.WspSkupNskup = 0;
                    tableAMNKaSTraLink0.BlokadaBil = false;
                    tableAMNKaSTraLink0.BlokadaPod = false;
                    tableAMNKaSTraLink0.Sezon = false;
                    tableAMNKaSTraLink0.OdpisBil = 0;
                    tableAMNKaSTraLink0.OdpisPod = 0;
                    tableAMNKaSTraLink0.WPBORR = 0;
                    tableAMNKaSTraLink0.WPPrzychRR = 0;
                    tableAMNKaSTraLink0.WPRozOgRR = 0;
                    tableAMNKaSTraLink0.WPRozCzRR = 0;
                    tableAMNKaSTraLink0.WPBrutto = 0;
                    tableAMNKaSTraLink0.UmBORR = 0;
                    tableAMNKaSTraLink0.UmPrzychRR = 0;
                    tableAMNKaSTraLink0.UmRozOgRR = 0;
                    tableAMNKaSTraLink0.UmRozCzRR = 0;
                    tableAMNKaSTraLink0.UmBiezRR = 0;
                    tableAMNKaSTraLink0.UmKorRR = 0;
                    tableAMNKaSTraLink0.UmNarast = 0;
                    tableAMNKaSTraLink0.WPBOMM = 0;
                    tableAMNKaSTraLink0.WPPrzychMM = 0;
                    tableAMNKaSTraLink0.WPRozOgMM = 0;
                    tableAMNKaSTraLink0.WPRozCzMM = 0;
                    tableAMNKaSTraLink0.UmBOMM = 0;
                    tableAMNKaSTraLink0.UmPrzychMM = 0;
                    tableAMNKaSTraLink0.UmRozOgMM = 0;
                    tableAMNKaSTraLink0.UmRozCzMM = 0;
                    tableAMNKaSTraLink0.UmBiezMM = 0;
                    tableAMNKaSTraLink0.UmKorMM = 0;
                    tableAMNKaSTraLink0.AmBilBORR = 0;
                    tableAMNKaSTraLink0.AmBilBiezRR = 0;
                    tableAMNKaSTraLink0.AmBilKorRR = 0;
                    tableAMNKaSTraLink0.AmBilRozCzRR = 0;
                    tableAMNKaSTraLink0.AmPodBORR = 0;
                    tableAMNKaSTraLink0.AmPodBiezRR = 0;
                    tableAMNKaSTraLink0.AmPodKorRR = 0;
                    tableAMNKaSTraLink0.AmPodRozCzRR = 0;
                    tableAMNKaSTraLink0.AmBilBOMM = 0;
                    tableAMNKaSTraLink0.AmBilBiezMM = 0;
                    tableAMNKaSTraLink0.AmBilKorMM = 0;
                    tableAMNKaSTraLink0.AmBilRozCzMM = 0;
                    tableAMNKaSTraLink0.AmPodBOMM = 0;
                    tableAMNKaSTraLink0.AmPodBiezMM = 0;
                    tableAMNKaSTraLink0.AmPodKorMM = 0;
                    tableAMNKaSTraLink0.AmPodRozCzMM = 0;
                    tableAMNKaSTraLink0.AmNKUPRR = 0;
                    tableAMNKaSTraLink0.AmNKUPMM = 0;
                    tableAMNKaSTraLink0.AmBilNarast = 0;
                    tableAMNKaSTraLink0.AmPodNarast = 0;
                    tableAMNKaSTraLink0.DotacNKUPNarast = 0;
                    tableAMNKaSTraLink0.DotacNKUPRR = 0;
                    tableAMNKaSTraLink0.DotacNKUPMM = 0;
                    tableAMNKaSTraLink0.DotacNRozCzRR = 0;
                    tableAMNKaSTraLink0.DotacNRozCzMM = 0;
                    tableAMNKaSTraLink0.UlgaInwNarast = 0;
                    tableAMNKaSTraLink0.UlgaInwRR = 0;
                    tableAMNKaSTraLink0.UlgaInwMM = 0;
                    tableAMNKaSTraLink0.UlgaInwRozCzRR = 0;
                    tableAMNKaSTraLink0.UlgaInwRozCzMM = 0;
                    tableAMNKaSTraLink0.SyRoMaj = "";
                    tableAMNKaSTraLink0.SyGrRoMaj = "";
                    tableAMNKaSTraLink0.SyGoWy = "";
                    tableAMNKaSTraLink0.SyRodzDz = "";
                    tableAMNKaSTraLink0.SumaIloCzSkl = "";
                    tableAMNKaSTraLink0.SyGrWNP = "";
                    tableAMNKaSTraLink0.SyDost = 0;
                    tableAMNKaSTraLink0.SyDotacji = "";
                    tableAMNKaSTraLink0.WskRozchCa = false;
                    tableAMNKaSTraLink0.WskPrzerzutu = false;
                    tableAMNKaSTraLink0.WskLaczenia = false;
                    tableAMNKaSTraLink0.WskPodzialu = false;
                    tableAMNKaSTraLink0.WspPrzeceny = false;
                    tableAMNKaSTraLink0.WskZmianKRST = false;
                    tableAMNKaSTraLink0.WskModerniz = false;
                    tableAMNKaSTraLink0.WskDokOper = false;
                    tableAMNKaSTraLink0.WskWNP = false;
                    tableAMNKaSTraLink0.WskModOpis = false;
                    tableAMNKaSTraLink0.DzZakup = Dates.InitialDate;
                    tableAMNKaSTraLink0.DzPrzych = Dates.InitialDate;
                    tableAMNKaSTraLink0.DzRozch = Dates.InitialDate;
                    tableAMNKaSTraLink0.DzEkspl = Dates.InitialDate;
                    tableAMNKaSTraLink0.RokProd = 0;
                    tableAMNKaSTraLink0.MiesProd = 0;
                    tableAMNKaSTraLink0.NrFabr = "";
                    tableAMNKaSTraLink0.IloCzSkl = 0;
                    tableAMNKaSTraLink0.SyTyp = "";
                    tableAMNKaSTraLink0.IloKontMPK = 0;
                    tableAMNKaSTraLink0.Komentarz = "";
                }
            }
            // The second table is keyed by PAR_Rok_S rather than PAR_Rok, with the same KRST and
            // NrInw as the first.
            if (this.DataSource110tableKaOpis != null)
            {
                // Min and Max again carry the same value, so this is an exact-match lookup.
                DataSource110tableKaOpis.AddQuery("RokSMin", tableKaOpisLink110.PrepareRokS((decimal)this.parent.PAR_Rok_S.Rok)); 
                DataSource110tableKaOpis.AddQuery("RokSMax", tableKaOpisLink110.PrepareRokS((decimal)this.parent.PAR_Rok_S.Rok)); 
                DataSource110tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink110.PrepareKRST((decimal)this.parent.PAR_KRST.KRST)); 
                DataSource110tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink110.PrepareKRST((decimal)this.parent.PAR_KRST.KRST)); 
                DataSource110tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink110.PrepareNrInw(this.parent.PAR_NrInw.S_Indeks)); 
                DataSource110tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink110.PrepareNrInw(this.parent.PAR_NrInw.S_Indeks)); 
                DataSource110tableKaOpis.ReinitSource();
            }
            // As with the first table, only the first row in the configured order is used.
            if (this.DataSource110tableKaOpis != null)
            {
                if (DataSource110tableKaOpis.HasRow(0))
                {
                    // Only the identity and the six registered columns are read from this row.
                    System.Data.DataRowView dataRow110 = DataSource110tableKaOpis.ReadRow(0);
                    tableKaOpisLink110.ReadIdentity(dataRow110);
                    tableKaOpisLink110.ReadRokS(dataRow110);
                    tableKaOpisLink110.ReadKRST(dataRow110);
                    tableKaOpisLink110.ReadNrInw(dataRow110);
                    tableKaOpisLink110.ReadWskUzywania(dataRow110);
                    tableKaOpisLink110.ReadWarUlepszenia(dataRow110);
                    tableKaOpisLink110.ReadGrNum(dataRow110);
                }
                else
                {
                    // Here the columns are wrapper objects, so the reset goes through their inner
                    // properties such as RokS.Rok and WskUzywania.Tak_Nie_P, except GrNum, which
                    // is a plain string.
                    tableKaOpisLink110.ResetIdentity();
                    // An empty GrNum feeds RowInitialize, which then builds the new code from
                    // substrings of the empty value.
                    tableKaOpisLink110.RokS.Rok = 0;
                    tableKaOpisLink110.KRST.KRST = 0;
                    tableKaOpisLink110.NrInw.S_Indeks = "";
                    tableKaOpisLink110.WskUzywania.Tak_Nie_P = false;
                    tableKaOpisLink110.WarUlepszenia.S_Kwota = 0;
                    tableKaOpisLink110.GrNum = "";
                }
            }
            // The caller treats true as a loaded row, so the loop continues even when both lookups
            // found nothing.
            return true;
        }

        /// <summary>
        /// Passes key handling to the Przepisz task when it exists.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskPrzepisz != null)
            {
                TaskPrzepisz.ProcessKeys(sendKeyBack);
            }

            // Returns false whatever the Przepisz task did with the key.
            return false;
        }
    }
}
