/*
 * Writes one AMNKaSTra record keyed by the grandparent's PARRok, PARMc, PARKRST and PARNrInw. It
 * loads the stored row for that key or, when none matches, starts from the key plus empty, zero,
 * false or Dates.InitialDate values. It then overlays descriptive fields from the parent's
 * tableKastra_KOPLink0 record and passes the result to Write. Run drives the sequence: it pushes
 * an ExecutionControl onto FormStack, calls InitDatabase, then loops on RowLoadData (which calls
 * DataInitialize), RowInitialize, the mode-dependent Write calls and ApplicationEvents.
 * tableAMNKaSTraLink0 is the shared state every method fills or reads, and its data source is
 * created once in InitDatabase and queried again on each load. Because RowLoadData treats the
 * program as single-row, the loop body runs at most once per Run.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.KartotekaEdycja {
    /// <summary>
    /// Program class driven entirely by Run. Terminate, CloseForm, RowLoadData and ProcessKeys are
    /// virtual, so a subclass can change the flow. It reads through both parent and parent.parent,
    /// so both must be reachable before Run is called.
    /// </summary>
    public class KEPrzepisz_ZM {
        /// <summary>
        /// Created anew at the start of every Run with mode 'M' and four true flags. RowLoadData
        /// uses its CurrentDataRow and DisableKeys, and Run checks its four Is...Mode flags to
        /// decide how many Write calls to make.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry rebuilt by RegisterFields; every column of tableAMNKaSTraLink0 is
        /// registered on it against this instance.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Owning program. RowInitialize copies from parent.tableKastra_KOPLink0, and
        /// DataInitialize takes all four key parameters from parent.parent. It stays null when the
        /// default constructor is used and nothing assigns it.
        /// </summary>
        [ParentProgram(false,true)]
        public KEKopZapiszDoKastra parent;
        /// <summary>
        /// Data source taken from the record at the end of InitDatabase. It is null until Run has
        /// called InitDatabase, and while it is null DataInitialize neither queries nor fills
        /// defaults, so the record keeps whatever values it already had.
        /// </summary>
        private DataEngine DataSource0tableAMNKaSTra;
        /// <summary>
        /// The single record this program loads, fills and writes. It is created with the instance,
        /// so both constructors can register its columns in RegisterFields.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();

        /**
         * Constructs a program with static parent (default constructor)
         */
        public KEPrzepisz_ZM() {
            // No parent is set here. RowInitialize dereferences parent without a check, and
            // DataInitialize dereferences parent.parent once the source exists, so parent has to
            // be assigned before Run.
            RegisterFields();
        }
    
        /**
         * Constructs a program
         * 
         * @param parentControl Reference to parent window.
         */
        public KEPrzepisz_ZM(KEKopZapiszDoKastra parentControl) {
            // The owner is stored before the fields are registered; RegisterFields itself does not
            // touch parent, so the order only matters for the later calls in Run.
            parent = parentControl;
            RegisterFields();
        }
    
        /// <summary>
        /// Builds a fresh FieldStack and registers every column of the record on it. The column
        /// order here matches the name list in InitDatabase's SetFields and the Read calls in
        /// DataInitialize, and the three lists are kept aligned column by column.
        /// </summary>
        private void RegisterFields() {
            // Assigns a new stack, replacing any earlier one, so calling RegisterFields a second
            // time starts from an empty registry instead of adding to the old one.
            reflect = new FieldStack(this, false);
                                                                                                                        // The four key columns Rok, Miesiac, KRST and NrInw
                                                                                                                        // come first, in the same order they appear in
                                                                                                                        // SetFields and in the WHERE filter set in
                                                                                                                        // InitDatabase.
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
                        tableAMNKaSTraLink0.RegisterAmPodRozOgRR(reflect);
                        tableAMNKaSTraLink0.RegisterAmPodRozOgMM(reflect);
                        tableAMNKaSTraLink0.RegisterNrProgNapr(reflect);
                        // The last four columns use the spellings Puste111, ZmianaZLpNa_D,
                        // Puste113 and Pusste114 as they stand, and the same spellings appear in
                        // SetFields, the Read calls and the defaults.
                        tableAMNKaSTraLink0.RegisterPuste111(reflect);
                        tableAMNKaSTraLink0.RegisterZmianaZLpNa_D(reflect);
                        tableAMNKaSTraLink0.RegisterPuste113(reflect);
                        tableAMNKaSTraLink0.RegisterPusste114(reflect);
                                                        }
    
        /// <summary>
        /// Delegates to the record's own ResetDirty. RowLoadData calls it after every load attempt,
        /// whether a row was found or not, so it runs after the values are read or defaulted and
        /// before RowInitialize assigns its fields.
        /// </summary>
        private void ResetDirty() {
                                                                                                                        tableAMNKaSTraLink0.ResetDirty();
                                }
    
        /**
         * Provides an instance for windows generated dynamically.
         * 
         * @param parentControl Reference to parent window.
         * @return New instance to window.
         */
        public static KEPrzepisz_ZM Provide(KEKopZapiszDoKastra parentControl) {
            // Factory for dynamically created windows; it does exactly what the constructor taking
            // the parent does.
            return new KEPrzepisz_ZM(parentControl);
        }
    
        /// <summary>
        /// Overlays fifteen fields of the record with values from the parent's
        /// tableKastra_KOPLink0. This happens whether DataInitialize found a stored row or built
        /// defaults, so these fields always carry the parent's values at write time. Every other
        /// column keeps what DataInitialize put there, including all amounts, rates and flags.
        /// </summary>
        private void RowInitialize() {
                                                                                                     // Nazwa takes the NZ_asortymentu member of the
                                                                                                     // parent's Nazwa rather than the parent's Nazwa
                                                                                                     // itself; SyDost, RokProd and MiesProd further down
                                                                                                     // likewise read a member (Konto_anal_, Rok,
                                                                                                     // Miesiac).
                                                                                                     tableAMNKaSTraLink0.Nazwa = parent.tableKastra_KOPLink0.Nazwa.NZ_asortymentu; 
                                                                tableAMNKaSTraLink0.SyRoMaj = parent.tableKastra_KOPLink0.SyRoMaj; 
                                                                                                                                                                                                                                                                tableAMNKaSTraLink0.SyGrRoMaj = parent.tableKastra_KOPLink0.SyGrRoMaj; 
                                                                tableAMNKaSTraLink0.SyGoWy = parent.tableKastra_KOPLink0.SyGoWy; 
                                                                tableAMNKaSTraLink0.SyRodzDz = parent.tableKastra_KOPLink0.SyRodzDz; 
                                                                                                                                                                tableAMNKaSTraLink0.SyRodzWNP = parent.tableKastra_KOPLink0.SyRodzWNP; 
                                           tableAMNKaSTraLink0.SyGrWNP = parent.tableKastra_KOPLink0.SyGrWNP; 
                                                                                                                                                                             // For a new row SyDost was just defaulted to 0 in
                                                                                                                                                                             // DataInitialize; this assignment replaces it with
                                                                                                                                                                             // the parent's SyDost.Konto_anal_.
                                                                                                                                                                             tableAMNKaSTraLink0.SyDost = parent.tableKastra_KOPLink0.SyDost.Konto_anal_; 
                                                            tableAMNKaSTraLink0.SyDotacji = parent.tableKastra_KOPLink0.SyDotacji; 
                                                                                                                                                                                                                                                                                                                                                                                                                                                            // Of the four date columns only DzPrzych and DzEkspl
                                                                                                                                                                                                                                                                                                                                                                                                                                                            // are copied here; DzZakup and DzRozch keep the
                                                                                                                                                                                                                                                                                                                                                                                                                                                            // stored value or, for a new row, Dates.InitialDate.
                                                                                                                                                                                                                                                                                                                                                                                                                                                            tableAMNKaSTraLink0.DzPrzych = parent.tableKastra_KOPLink0.DzPrzych; 
                                                            tableAMNKaSTraLink0.DzEkspl = parent.tableKastra_KOPLink0.DzEkspl; 
                                                                                                                        // RokProd and MiesProd start at 0 for a new row and
                                                                                                                        // are replaced here by the Rok and Miesiac members
                                                                                                                        // of the parent's fields.
                                                                                                                        tableAMNKaSTraLink0.RokProd = parent.tableKastra_KOPLink0.RokProd.Rok; 
                                                                tableAMNKaSTraLink0.MiesProd = parent.tableKastra_KOPLink0.MiesProd.Miesiac; 
                                                                tableAMNKaSTraLink0.NrFabr = parent.tableKastra_KOPLink0.NrFabr; 
                                                                                                                                                                tableAMNKaSTraLink0.SyTyp = parent.tableKastra_KOPLink0.SyTyp; 
                                                                                                                                                                                                                                    }
    
        /// <summary>
        /// Sets up the record and its source once per Run, in this order: column list, CreateTable,
        /// WHERE filter, sort order, and finally GetSource. DataInitialize depends on the field
        /// assigned at the end.
        /// </summary>
        private void InitDatabase() {
                                                                                                                // Column names in the same order as RegisterFields
                                                                                                                // and the Read calls; the names are used exactly as
                                                                                                                // written, including the spellings of the last four.
                                                                                                                tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114");
                        tableAMNKaSTraLink0.CreateTable();
                                                                                    // Limits the source to rows whose four key columns
                                                                                    // equal the @RokMin, @MiesiacMin, @KRSTMin and
                                                                                    // @NrInwMin parameters bound in DataInitialize, so
                                                                                    // only rows for one Rok, Miesiac, KRST and NrInw
                                                                                    // combination come back.
                                                                                    tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
                                            // Orders by the key returned from GetKey(1,true). With
                                            // all four key columns fixed by the filter, this
                                            // decides which row is row 0 if more than one matches,
                                            // and row 0 is the only one DataInitialize reads.
                                            tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1,true));
                                                                            // Kept in a field so each DataInitialize call can
                                                                            // bind parameters and call ReinitSource on the same
                                                                            // source without repeating this setup.
                                                                            DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
                        }
    
        /**
         * Runs the program in a loop.
         */
        public virtual void Run() {
    		// A new control per Run, so its state does not carry over from a previous Run.
    		// RowLoadData returns false at once unless CurrentDataRow is -1, so the loop body runs
    		// only if this constructor leaves it at -1.
    		executionControl = new ExecutionControl('M', true, true, true, true);
    		// The control is pushed onto the shared FormStack for the whole run and removed at the
    		// end, after Terminate.
    		FormStack.Stack.Add(executionControl);
    												// Must precede the loop: DataSource0tableAMNKaSTra
    												// is null until InitDatabase runs, and
    												// DataInitialize skips both the query and the
    												// defaults while it is null.
    												InitDatabase();
                        // Stops when RowLoadData returns false. Trace: with currentRow 0 and
                        // CurrentDataRow -1, the row loads, CurrentDataRow becomes 0 and the call
                        // returns true; with currentRow 1, CurrentDataRow is 0, not -1, so the
                        // call returns false and the loop ends after one pass.
                        for (int currentRow = 0; RowLoadData(currentRow); currentRow++ ) {
                        // Runs after the load, so the parent's values for the fifteen overlaid
                        // fields win over anything read from the stored row.
                        RowInitialize();
            
        	// The four mode checks are independent and each calls Write on the same record. Write
        	// is called once for every flag that is true, and not at all if none is.
        	if (executionControl.IsCreateMode) { 
            					tableAMNKaSTraLink0.Write();
                 	}
        	if (executionControl.IsUpdateMode) { 
            					tableAMNKaSTraLink0.Write();
                 	}
        	if (executionControl.IsSelectMode) { 
            					tableAMNKaSTraLink0.Write();
                 	}
        	if (executionControl.IsDeleteMode) { 
            					tableAMNKaSTraLink0.Write();
                 	}
        	// Handed to the control after the writes, once for each pass of the loop.
        	executionControl.ApplicationEvents();
        }
    	// Terminate is empty here, but a subclass override runs while the control is still on
    	// FormStack, because removal happens only afterward.
    	Terminate();
                    FormStack.Stack.Remove(executionControl);
    }
    
        /**
         * Terminates this window.
         * <p>
         * Can be overriden to provide finalizing actions.
         */
        public virtual void Terminate() {
    }
    
        /**
         * Programmatic way to close this window.
         * <p>
         * Can be overriden to provide finalizing actions.
         */
        public virtual void CloseForm() {
    }
    
        /**
         * Gets selected row from datasources for this KMP window.
         * <p>
         * Can be overriden to provide own method of getting rows from database (called from Run)
         * 
         * @param rowNumber Sequence number (0..n) of row, for some situations ignored (when row was randomized).
         * @return True if row was read, false if not (end of file).
         */
        public virtual bool RowLoadData(int RowNumber) {
    		// Keys stay disabled for the whole load. Each of the three return paths below turns
    		// them back on before returning.
    		executionControl.DisableKeys = true;
        bool loaded;
        // Fixed to true, so once CurrentDataRow holds a row number every later call returns false
        // without touching the database.
        bool singleRow = true;
        
        
        // -1 is the value the code treats as "no row loaded yet". Any other value means a load
        // already happened on this control.
        if (executionControl.CurrentDataRow != -1) {
            if (singleRow) {
    		    executionControl.DisableKeys = false;
                return false;
            }
        }
        
    	// The requested row number is passed on, but DataInitialize always reads row 0 of the
    	// source. It returns true even when no stored row matches, because it then fills the key
    	// and defaults instead.
    	loaded = DataInitialize(RowNumber);
    	// Recorded before the result is examined, so the next call sees a value other than -1
    	// whatever the outcome was.
    	executionControl.CurrentDataRow = RowNumber;
            		if (loaded) {
    			// ResetDirty runs on both outcomes, after DataInitialize has filled the record and
    			// before keys are enabled again.
    			ResetDirty();
    			executionControl.DisableKeys = false;
    			return true;
    		}
    		else {
    			ResetDirty();
    			executionControl.DisableKeys = false;
                return false;
            }
    }
    
    /// <summary>
    /// Binds the four key parameters from parent.parent and requeries the source. It then either
    /// copies every column of the first matching row into the record or, if none matches, resets
    /// the identity, sets the key from the same parameters and gives every other column an empty,
    /// zero, false or Dates.InitialDate value. RowNumber is not used.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
                                                                // Clears any identity left from an earlier load
                                                                // before the lookup. ReadIdentity restores it only
                                                                // when a stored row is found, and the not-found
                                                                // branch clears it again.
                                                                tableAMNKaSTraLink0.ResetIdentity();
                        if (DataSource0tableAMNKaSTra != null) {
                                    // Each key value from parent.parent goes through the record's
                                    // matching Prepare method before binding. Rok comes from
                                    // PARRok, Miesiac from PARMc, KRST from PARKRST and NrInw from
                                    // PARNrInw.
                                    DataSource0tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink0.PrepareRok(parent.parent.PARRok));
                                    DataSource0tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink0.PrepareRok(parent.parent.PARRok));
                                    DataSource0tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink0.PrepareMiesiac(parent.parent.PARMc));
                                    DataSource0tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink0.PrepareMiesiac(parent.parent.PARMc));
                                    DataSource0tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink0.PrepareKRST(parent.parent.PARKRST));
                                    DataSource0tableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTraLink0.PrepareKRST(parent.parent.PARKRST));
                                    DataSource0tableAMNKaSTra.AddQuery("NrInwMin",tableAMNKaSTraLink0.PrepareNrInw(parent.parent.PARNrInw));
                                    DataSource0tableAMNKaSTra.AddQuery("NrInwMax",tableAMNKaSTraLink0.PrepareNrInw(parent.parent.PARNrInw));
                                                        // Called only after all eight parameters are added;
                                                        // HasRow and ReadRow below read from the source
                                                        // after this call.
                                                        DataSource0tableAMNKaSTra.ReinitSource();
                }
                        if (DataSource0tableAMNKaSTra != null) {
                                  // Only row 0 is checked and read. Because the filter fixes all
                                  // four key columns, this is the first stored row for that key in
                                  // the order set by SetOrder.
                                  if (DataSource0tableAMNKaSTra.HasRow(0)) {
                          System.Data.DataRowView dataRow0table_ = DataSource0tableAMNKaSTra.ReadRow(0);
                // The identity is read before any column, the counterpart of the ResetIdentity
                // calls on the other paths.
                tableAMNKaSTraLink0.ReadIdentity(dataRow0table_);
                        // Columns are read one by one in the same order used by RegisterFields and
                        // SetFields; a column missing from this list would keep its previous value
                        // in the record.
                        tableAMNKaSTraLink0.ReadRok(dataRow0table_);
                        tableAMNKaSTraLink0.ReadMiesiac(dataRow0table_);
                        tableAMNKaSTraLink0.ReadKRST(dataRow0table_);
                        tableAMNKaSTraLink0.ReadNrInw(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDSP(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyRodzWNP(dataRow0table_);
                        tableAMNKaSTraLink0.ReadNazwa(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyZak(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyStan(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyMod(dataRow0table_);
                        tableAMNKaSTraLink0.ReadLiczUmAm(dataRow0table_);
                        tableAMNKaSTraLink0.ReadRachBilPod(dataRow0table_);
                        tableAMNKaSTraLink0.ReadMetodaBil(dataRow0table_);
                        tableAMNKaSTraLink0.ReadMetodaPod(dataRow0table_);
                        tableAMNKaSTraLink0.ReadStopaUstBil(dataRow0table_);
                        tableAMNKaSTraLink0.ReadStopaUstPod(dataRow0table_);
                        tableAMNKaSTraLink0.ReadStopaBil(dataRow0table_);
                        tableAMNKaSTraLink0.ReadStopaPod(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWspPodwBil(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWspPodwPod(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWspSkupNskup(dataRow0table_);
                        tableAMNKaSTraLink0.ReadBlokadaBil(dataRow0table_);
                        tableAMNKaSTraLink0.ReadBlokadaPod(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSezon(dataRow0table_);
                        tableAMNKaSTraLink0.ReadOdpisBil(dataRow0table_);
                        tableAMNKaSTraLink0.ReadOdpisPod(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPBORR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPPrzychRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPRozOgRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPRozCzRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPBrutto(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmBORR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmPrzychRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmRozOgRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmRozCzRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmBiezRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmKorRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmNarast(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPBOMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPPrzychMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPRozOgMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWPRozCzMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmBOMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmPrzychMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmRozOgMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmRozCzMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmBiezMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUmKorMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilBORR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilBiezRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilKorRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilRozCzRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodBORR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodBiezRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodKorRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodRozCzRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilBOMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilBiezMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilKorMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilRozCzMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodBOMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodBiezMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodKorMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodRozCzMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmNKUPRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmNKUPMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmBilNarast(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodNarast(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDotacNKUPNarast(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDotacNKUPRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDotacNKUPMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDotacNRozCzRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDotacNRozCzMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUlgaInwNarast(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUlgaInwRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUlgaInwMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyRoMaj(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyGrRoMaj(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyGoWy(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyRodzDz(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSumaIloCzSkl(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyGrWNP(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyDost(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyDotacji(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskRozchCa(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskPrzerzutu(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskLaczenia(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskPodzialu(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWspPrzeceny(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskZmianKRST(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskModerniz(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskDokOper(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskWNP(dataRow0table_);
                        tableAMNKaSTraLink0.ReadWskModOpis(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDzZakup(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDzPrzych(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDzRozch(dataRow0table_);
                        tableAMNKaSTraLink0.ReadDzEkspl(dataRow0table_);
                        tableAMNKaSTraLink0.ReadRokProd(dataRow0table_);
                        tableAMNKaSTraLink0.ReadMiesProd(dataRow0table_);
                        tableAMNKaSTraLink0.ReadNrFabr(dataRow0table_);
                        tableAMNKaSTraLink0.ReadIloCzSkl(dataRow0table_);
                        tableAMNKaSTraLink0.ReadSyTyp(dataRow0table_);
                        tableAMNKaSTraLink0.ReadIloKontMPK(dataRow0table_);
                        tableAMNKaSTraLink0.ReadKomentarz(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodRozOgRR(dataRow0table_);
                        tableAMNKaSTraLink0.ReadAmPodRozOgMM(dataRow0table_);
                        tableAMNKaSTraLink0.ReadNrProgNapr(dataRow0table_);
                        tableAMNKaSTraLink0.ReadPuste111(dataRow0table_);
                        tableAMNKaSTraLink0.ReadZmianaZLpNa_D(dataRow0table_);
                        tableAMNKaSTraLink0.ReadPuste113(dataRow0table_);
                        tableAMNKaSTraLink0.ReadPusste114(dataRow0table_);
                                   }
                else {
                                                                                                         // No stored row matches the key: the identity is
                                                                                                         // cleared again and the record is built from scratch
                                                                                                         // below.
                                                                                                         tableAMNKaSTraLink0.ResetIdentity();
                                                // The key columns take the same parent.parent values
                                                // that were just bound as query parameters. For
                                                // example, if PARRok, PARMc, PARKRST and PARNrInw
                                                // found no row, those four values become Rok,
                                                // Miesiac, KRST and NrInw of the new record.
                                                tableAMNKaSTraLink0.Rok = parent.parent.PARRok; 
                                                                tableAMNKaSTraLink0.Miesiac = parent.parent.PARMc; 
                                                                tableAMNKaSTraLink0.KRST = parent.parent.PARKRST; 
                                                                tableAMNKaSTraLink0.NrInw = parent.parent.PARNrInw; 
                                                                // Every non-key column gets a type default: "" for
                                                                // text, 0 for numbers, false for flags. Nazwa, the
                                                                // Sy... codes copied by RowInitialize, NrFabr and
                                                                // SyTyp are overwritten right after this.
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
                                                                // The numeric default 0 holds only until
                                                                // RowInitialize assigns the parent's
                                                                // SyDost.Konto_anal_.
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
                                                                // Date columns start at Dates.InitialDate.
                                                                // RowInitialize replaces DzPrzych and DzEkspl, while
                                                                // DzZakup and DzRozch stay at this value.
                                                                tableAMNKaSTraLink0.DzZakup = Dates.InitialDate; 
                                                                tableAMNKaSTraLink0.DzPrzych = Dates.InitialDate; 
                                                                tableAMNKaSTraLink0.DzRozch = Dates.InitialDate; 
                                                                tableAMNKaSTraLink0.DzEkspl = Dates.InitialDate; 
                                                                // Both start at 0 and are replaced in RowInitialize
                                                                // by the Rok and Miesiac members of the parent's
                                                                // RokProd and MiesProd.
                                                                tableAMNKaSTraLink0.RokProd = 0; 
                                                                tableAMNKaSTraLink0.MiesProd = 0; 
                                                                tableAMNKaSTraLink0.NrFabr = ""; 
                                                                tableAMNKaSTraLink0.IloCzSkl = 0; 
                                                                tableAMNKaSTraLink0.SyTyp = ""; 
                                                                tableAMNKaSTraLink0.IloKontMPK = 0; 
                                                                tableAMNKaSTraLink0.Komentarz = ""; 
                                                                tableAMNKaSTraLink0.AmPodRozOgRR = 0; 
                                                                tableAMNKaSTraLink0.AmPodRozOgMM = 0; 
                                                                tableAMNKaSTraLink0.NrProgNapr = 0; 
                                                                tableAMNKaSTraLink0.Puste111 = 0; 
                                                                tableAMNKaSTraLink0.ZmianaZLpNa_D = false; 
                                                                tableAMNKaSTraLink0.Puste113 = false; 
                                                                tableAMNKaSTraLink0.Pusste114 = ""; 
                                                }
            }
    	// Returned for the found, not-found and null-source cases alike, so whether RowLoadData
    	// continues depends only on its CurrentDataRow check.
    	return true;
    }
    
        /**
         * Additional method for windows generated dynamically.<p>
         * 
         * Can be overriden to provide own keyboard dispatcher or supplemental IO means.
         * 
         * @param sendKeyBack Method implements; Send key back to normal flow (eg. further processing instructions in normal flow)
         * @return isGet (continue processing key by normal flow).
         */
        public virtual bool ProcessKeys(bool sendKeyBack) {
        // No keys are handled here. Whatever sendKeyBack is, the result is false, meaning the key
        // does not continue through normal flow; a subclass can override the method to dispatch
        // keys itself.
        bool isGet;
        
        isGet = false;
        return isGet;
    }
    
    }
}
