/*
 * Reads the register entries for one asset and copies them into the document currently being
 * edited. Run pushes an execution control, prepares five table links in InitDatabase, then loads
 * one context row. During that load DataInitialize queries each link by exact key values taken
 * from the grandparent program (parent.parent). RowInitialize then copies register fields into the
 * grandparent's document row and into this class's own document-operation row, taking the
 * UmPrzych, UmRozch and UlgaInw amounts either whole or as a share of gross value. Depending on
 * the execution mode the links are then updated or written. A LiczIloCz child task may be started
 * during the copy, and Terminate, CloseForm and ProcessKeys forward to it.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.Collections;
    using System.Data;
    
    
    /// <summary>Loads asset register data into the edited document.</summary>
    public class KaSTra
    {
        /// <summary>Execution control.</summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>Field registry for dynamic script support.</summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        #region Global variables
        /// <summary>
        /// Format code for the v_jest_kastra_dot_ flag, exposed through Formatv_jest_kastra_dot_;
        /// the string property repeats the same "X" literal instead of reading this constant, so
        /// changing one does not change the other.
        /// </summary>
        private const string format_v_jest_kastra_dot_ = "X";
        
        /// <summary>
        /// Backing field of v_jest_kastra_dot_. DataInitialize sets the flag to true when the
        /// reference register row in tableAMNKaSTraLink100 is found and to false when it is not,
        /// and RowInitialize reads it to decide whether a proportional share can be computed.
        /// </summary>
        public bool field_v_jest_kastra_dot_;
        
        /// <summary>
        /// Set by the property setter only when the value actually changes; cleared by ResetDirty
        /// and reported to the field registry through the IsDirty delegate.
        /// </summary>
        public bool isDirty_v_jest_kastra_dot_;
        #endregion
        
        #region Parent items
        /// <summary>Parent program.</summary>
        [ParentProgram(false, true)]
        public Wczytaj_dane parent;
        #endregion
        
        #region Table link declarations
        /// <summary>
        /// Full register record of the asset, keyed by the pattern year, month, KRST and inventory
        /// number of the grandparent program; it is the main source copied in RowInitialize.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new global::RalsaDex.TableAMNKaSTra();
        
        /// <summary>
        /// Description record of the asset keyed by the PAR_Rok_S year, KRST and inventory number;
        /// only its usage and improvement indicators are copied.
        /// </summary>
        public RalsaDex.TableKaOpis tableKaOpisLink43 = new global::RalsaDex.TableKaOpis();
        
        /// <summary>
        /// Seasonal-use record with twelve monthly flags M1 to M12, keyed by the pattern year
        /// without a month; RowInitialize turns the flags into the twelve-character MiesSezon
        /// string.
        /// </summary>
        public RalsaDex.TableAMSezon tableAMSezonLink51 = new global::RalsaDex.TableAMSezon();
        
        /// <summary>
        /// Operation row of the edited document, keyed by PAR_Rok_S, PAR_GrNum and PAR_Nr;
        /// RowInitialize fills its depreciation parameters and amounts, and Run writes it back.
        /// </summary>
        public RalsaDex.TableDokOper_KOP tableDokOper_KOPLink69 = new global::RalsaDex.TableDokOper_KOP();
        
        /// <summary>
        /// Second view of the same register table, keyed by PAR_Rok_Dot and PAR_M_c_Dot instead of
        /// the pattern period, with only the gross value and accumulated amounts; it is the
        /// reference for the proportional share.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink100 = new global::RalsaDex.TableAMNKaSTra();
        
        /// <summary>
        /// Data engines obtained from GetSource in InitDatabase, one per link; DataInitialize
        /// checks each for null before adding query parameters and before reading, so a link
        /// without a source keeps whatever values it already holds.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableAMNKaSTra;
        
        private KMPRuntime.Database.DataEngine DataSource43tableKaOpis;
        
        private KMPRuntime.Database.DataEngine DataSource51tableAMSezon;
        
        private KMPRuntime.Database.DataEngine DataSource69tableDokOper_KOP;
        
        private KMPRuntime.Database.DataEngine DataSource100tableAMNKaSTra;
        #endregion
        
        #region Object variables
        /// <summary>
        /// Child task created only in RowInitialize when PAR_Przychod is false and PAR_Calkowity is
        /// true; it stays null otherwise, which is why Terminate, CloseForm and ProcessKeys check
        /// it before forwarding.
        /// </summary>
        public LiczIloCz TaskLiczIloCz;
        #endregion
        
        #region Delegates
        /// <summary>
        /// Subscribers of eventUpdate_v_jest_kastra_dot_, invoked by the property setter after a
        /// changed value has been stored.
        /// </summary>
        private EventHandler handlerUpdate_v_jest_kastra_dot_;
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Leaves parent null. DataInitialize and RowInitialize both dereference parent.parent, so
        /// Run needs a parent assigned first, as the other constructor and Provide do.
        /// </summary>
        public KaSTra()
        {
            this.RegisterFields();
        }
        
        /// <summary>Constructor with parent defined.</summary>
        /// <param name="parentControl">Control for the parent program.</param>
        public KaSTra(global::ZenteNor.P_Edycja_Milaro_Rozch_DOK.Wczytaj_dane parentControl)
        {
            // The parent is stored before RegisterFields, although registration itself only
            // touches this object and its own table links.
            this.parent = parentControl;
            this.RegisterFields();
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Read-only access to the format code; virtual so a derived program can supply a different
        /// format.
        /// </summary>
        public virtual string Formatv_jest_kastra_dot_
        {
            get
            {
                return format_v_jest_kastra_dot_;
            }
        }
        
        /// <summary>
        /// Flag telling whether the reference register row was found for the PAR_Rok_Dot period.
        /// Reads return the stored field; writes go through change detection.
        /// </summary>
        public virtual bool v_jest_kastra_dot_
        {
            get
            {
                return this.field_v_jest_kastra_dot_;
            }
            set
            {
                // Assigning the same value again neither marks the field dirty nor notifies
                // subscribers, so repeated loads with an unchanged result raise no event.
                if ((this.field_v_jest_kastra_dot_ != value))
                {
                    this.field_v_jest_kastra_dot_ = value;
                    this.isDirty_v_jest_kastra_dot_ = true;
                    // Notify subscribers of the field update.
                    if ((this.handlerUpdate_v_jest_kastra_dot_ != null))
                    {
                        // Subscribers receive this object as sender and null instead of an
                        // EventArgs instance, so handlers must not dereference the event
                        // arguments.
                        this.handlerUpdate_v_jest_kastra_dot_(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Text form of the flag: the getter formats the boolean with Language.Str using the "X"
        /// format, and the setter parses text with Language.ValBool and assigns through the boolean
        /// property, so dirty marking and notification still apply.
        /// </summary>
        public virtual string v_jest_kastra_dot__String
        {
            get
            {
                return global::KMPRuntime.Lang.Language.Str(this.v_jest_kastra_dot_, "X");
            }
            set
            {
                this.v_jest_kastra_dot_ = global::KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
            }
        }
        #endregion
        
        #region Events
        /// <summary>Event hook: v-jest kastra. set is raised for updates from procedure side.</summary>
        public event EventHandler eventUpdate_v_jest_kastra_dot_
		{
		    // MethodImplOptions.Synchronized on an instance accessor locks the instance for the
		    // call, so concurrent subscribe and unsubscribe calls do not lose a delegate from the
		    // combined handler.
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		    add
		    {
				handlerUpdate_v_jest_kastra_dot_ += value;
			}
		    // Same instance lock as the add accessor, keeping removal consistent with concurrent
		    // additions.
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		    remove
		    {
				handlerUpdate_v_jest_kastra_dot_ -= value;
			}
		}
        #endregion
        
        #region Init section
        /// <summary>
        /// Builds the field registry used for dynamic script access. Each table link registers its
        /// own columns under this registry, and the one global variable is registered by name with
        /// explicit delegates. Every column that DataInitialize reads is registered here, so a
        /// column added to SetFields and to the Read calls also needs its Register call.
        /// </summary>
        private void RegisterFields()
        {
            // A new registry is created for each instance, so scripts see the fields of this
            // program only.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.tableAMNKaSTraLink0.RegisterRok(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMiesiac(this.reflect);
            this.tableAMNKaSTraLink0.RegisterKRST(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNrInw(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDSP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNazwa(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyZak(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyStan(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyMod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyDost(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyRoMaj(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyGoWy(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyRodzDz(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyRodzWNP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSezon(this.reflect);
            this.tableAMNKaSTraLink0.RegisterSyTyp(this.reflect);
            this.tableAMNKaSTraLink0.RegisterLiczUmAm(this.reflect);
            this.tableAMNKaSTraLink0.RegisterRachBilPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWspSkupNskup(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMetodaBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMetodaPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterStopaUstBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterStopaUstPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterStopaBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterStopaPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWspPodwBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWspPodwPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterBlokadaBil(this.reflect);
            this.tableAMNKaSTraLink0.RegisterBlokadaPod(this.reflect);
            this.tableAMNKaSTraLink0.RegisterRokProd(this.reflect);
            this.tableAMNKaSTraLink0.RegisterMiesProd(this.reflect);
            this.tableAMNKaSTraLink0.RegisterNrFabr(this.reflect);
            this.tableAMNKaSTraLink0.RegisterIloCzSkl(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDzEkspl(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWPBrutto(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUmNarast(this.reflect);
            this.tableAMNKaSTraLink0.RegisterUlgaInwNarast(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskWNP(this.reflect);
            this.tableAMNKaSTraLink0.RegisterWskRozchCa(this.reflect);
            this.tableAMNKaSTraLink0.RegisterDzRozch(this.reflect);
            this.tableKaOpisLink43.RegisterRokS(this.reflect);
            this.tableKaOpisLink43.RegisterKRST(this.reflect);
            this.tableKaOpisLink43.RegisterNrInw(this.reflect);
            this.tableKaOpisLink43.RegisterWskUzywania(this.reflect);
            this.tableKaOpisLink43.RegisterWskUlepszenia(this.reflect);
            this.tableAMSezonLink51.RegisterRok(this.reflect);
            this.tableAMSezonLink51.RegisterKRST(this.reflect);
            this.tableAMSezonLink51.RegisterNrInw(this.reflect);
            this.tableAMSezonLink51.RegisterM1(this.reflect);
            this.tableAMSezonLink51.RegisterM2(this.reflect);
            this.tableAMSezonLink51.RegisterM3(this.reflect);
            this.tableAMSezonLink51.RegisterM4(this.reflect);
            this.tableAMSezonLink51.RegisterM5(this.reflect);
            this.tableAMSezonLink51.RegisterM6(this.reflect);
            this.tableAMSezonLink51.RegisterM7(this.reflect);
            this.tableAMSezonLink51.RegisterM8(this.reflect);
            this.tableAMSezonLink51.RegisterM9(this.reflect);
            this.tableAMSezonLink51.RegisterM10(this.reflect);
            this.tableAMSezonLink51.RegisterM11(this.reflect);
            this.tableAMSezonLink51.RegisterM12(this.reflect);
            this.tableDokOper_KOPLink69.RegisterRokS(this.reflect);
            this.tableDokOper_KOPLink69.RegisterGrpNum(this.reflect);
            this.tableDokOper_KOPLink69.RegisterNrDumentu(this.reflect);
            this.tableDokOper_KOPLink69.RegisterLiczUmAm(this.reflect);
            this.tableDokOper_KOPLink69.RegisterRachBilPod(this.reflect);
            this.tableDokOper_KOPLink69.RegisterWspSkupNkup(this.reflect);
            this.tableDokOper_KOPLink69.RegisterMetodaBil(this.reflect);
            this.tableDokOper_KOPLink69.RegisterMetodaPod(this.reflect);
            this.tableDokOper_KOPLink69.RegisterStopaUstBil(this.reflect);
            this.tableDokOper_KOPLink69.RegisterStopaUstPod(this.reflect);
            this.tableDokOper_KOPLink69.RegisterStopaBil(this.reflect);
            this.tableDokOper_KOPLink69.RegisterStopaPod(this.reflect);
            this.tableDokOper_KOPLink69.RegisterWspPodwBil(this.reflect);
            this.tableDokOper_KOPLink69.RegisterWspPodwPod(this.reflect);
            this.tableDokOper_KOPLink69.RegisterBlokadaBil(this.reflect);
            this.tableDokOper_KOPLink69.RegisterBlokadaPod(this.reflect);
            this.tableDokOper_KOPLink69.RegisterWPBrutto(this.reflect);
            this.tableDokOper_KOPLink69.RegisterUmPrzych(this.reflect);
            this.tableDokOper_KOPLink69.RegisterUmRozch(this.reflect);
            this.tableDokOper_KOPLink69.RegisterUlgaInw(this.reflect);
            this.tableDokOper_KOPLink69.RegisterWskUlepszania(this.reflect);
            this.tableDokOper_KOPLink69.RegisterWskModOdpisu(this.reflect);
            this.tableDokOper_KOPLink69.RegisterRok(this.reflect);
            this.tableDokOper_KOPLink69.RegisterMies(this.reflect);
            this.tableDokOper_KOPLink69.RegisterKRST(this.reflect);
            this.tableDokOper_KOPLink69.RegisterNrInw(this.reflect);
            this.tableDokOper_KOPLink69.RegisterSyDok(this.reflect);
            // Registers the global flag under the name "v-jest kastra dot." with four delegates: a
            // getter, a setter through the property (marks dirty and notifies), a second setter
            // that writes the backing field directly without either effect, and a dirty query.
            this.reflect.Register("v-jest kastra dot.", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => {
                        return this.v_jest_kastra_dot_;
                    }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                        this.v_jest_kastra_dot_ = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                        // Raw setter: stores the value without comparing it, without setting the
                        // dirty flag and without raising the update event.
                        this.field_v_jest_kastra_dot_ = ((bool)(val));
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(() => {
                        return this.isDirty_v_jest_kastra_dot_;
                    }));
            // Only the key columns and the three amounts used for the proportional share are
            // registered for the reference link, matching its SetFields list.
            this.tableAMNKaSTraLink100.RegisterRok(this.reflect);
            this.tableAMNKaSTraLink100.RegisterMiesiac(this.reflect);
            this.tableAMNKaSTraLink100.RegisterKRST(this.reflect);
            this.tableAMNKaSTraLink100.RegisterNrInw(this.reflect);
            this.tableAMNKaSTraLink100.RegisterUmNarast(this.reflect);
            this.tableAMNKaSTraLink100.RegisterWPBrutto(this.reflect);
            this.tableAMNKaSTraLink100.RegisterUlgaInwNarast(this.reflect);
        }
        
        /// <summary>
        /// Clears the dirty state of the global flag and of all five table links. RowLoadData calls
        /// it right after DataInitialize, so values filled in by loading, including the flag set
        /// from the reference lookup, do not count as user edits.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_v_jest_kastra_dot_ = false;
            this.tableAMNKaSTraLink0.ResetDirty();
            this.tableKaOpisLink43.ResetDirty();
            this.tableAMSezonLink51.ResetDirty();
            this.tableDokOper_KOPLink69.ResetDirty();
            this.tableAMNKaSTraLink100.ResetDirty();
        }
        
        /// <summary>Create the program.</summary>
        /// <param name="parentControl">Control for the parent program.</param>
        /// <returns>The newly created program.</returns>
        public static KaSTra Provide(Wczytaj_dane parentControl)
        {
            // Factory used by callers instead of the constructor; the new instance is bound to the
            // given parent and has its fields registered, but no database work happens until Run.
            return new KaSTra(parentControl);
        }
        #endregion
        
        #region Subroutines
        /// <summary>
        /// Copies the loaded register record into the document. Descriptive fields go to the
        /// grandparent's tableDokOper_KOPLink12, depreciation parameters to tableDokOper_KOPLink69.
        /// MiesSezon becomes twelve C characters when Sezon is false; otherwise each month flag
        /// gives C when set and N when not, so M1 to M6 set and the rest clear gives CCCCCCNNNNNN,
        /// and Sezon set with no seasonal row gives NNNNNNNNNNNN. Everything after WskWNP runs only
        /// when PAR_Przychod is false, and in that branch the inner test on both parameters reduces
        /// to PAR_Calkowity.
        /// </summary>
        private void RowInitialize()
        {
            // move dspkastry to dsp
            this.parent.parent.tableDokOper_KOPLink12.DSP = this.tableAMNKaSTraLink0.DSP;
            // move naz-fulkastry to nz-asortymentu
            this.parent.parent.tableDokOper_KOPLink12.Nazwa.NZ_asortymentu = this.tableAMNKaSTraLink0.Nazwa;
            // move syzakladukastry to sy-zakladu-z
            this.parent.parent.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z = ((int)(this.tableAMNKaSTraLink0.SyZak));
            // move systankastry to konto-anal-
            this.parent.parent.tableDokOper_KOPLink12.SyStan.Konto_anal_ = ((int)(this.tableAMNKaSTraLink0.SyStan));
            // move symodkastry to konto-anal-
            this.parent.parent.tableDokOper_KOPLink12.SyMod.Konto_anal_ = ((int)(this.tableAMNKaSTraLink0.SyMod));
            // move syromajkastry to sy-ro-maj
            this.parent.parent.tableDokOper_KOPLink12.SyRoMaj = this.tableAMNKaSTraLink0.SyRoMaj;
            // move sygowykastry to sy-go-wy
            this.parent.parent.tableDokOper_KOPLink12.SyGoWy = this.tableAMNKaSTraLink0.SyGoWy;
            // move syrodzdzkastry to sy-rodz-dz
            this.parent.parent.tableDokOper_KOPLink12.SyRodzDz = this.tableAMNKaSTraLink0.SyRodzDz;
            // move syrodzwnpkastry to sy-rodz-wnp
            this.parent.parent.tableDokOper_KOPLink12.SyRodzWNP = this.tableAMNKaSTraLink0.SyRodzWNP;
            // move sezonkastry to tak-nie-p
            this.parent.parent.tableDokOper_KOPLink12.Sezon.Tak_Nie_P = this.tableAMNKaSTraLink0.Sezon;
            // when sezonkastry false move 'CCCCCCCCCCCC' to miessezon else
            this.parent.parent.tableDokOper_KOPLink12.MiesSezon = (!this.tableAMNKaSTraLink0.Sezon) ? KMPRuntime.Lang.Strings.Repeat("C", 12) : ((this.tableAMSezonLink51.M1 ? "C" : "N") + ((this.tableAMSezonLink51.M2 ? "C" : "N") + ((this.tableAMSezonLink51.M3 ? "C" : "N") + ((this.tableAMSezonLink51.M4 ? "C" : "N") + ((this.tableAMSezonLink51.M5 ? "C" : "N") + ((this.tableAMSezonLink51.M6 ? "C" : "N") + ((this.tableAMSezonLink51.M7 ? "C" : "N") + ((this.tableAMSezonLink51.M8 ? "C" : "N") + ((this.tableAMSezonLink51.M9 ? "C" : "N") + ((this.tableAMSezonLink51.M10 ? "C" : "N") + ((this.tableAMSezonLink51.M11 ? "C" : "N") + (this.tableAMSezonLink51.M12 ? "C" : "N"))))))))))));
            // move sytypkastry to sy-typ
            this.parent.parent.tableDokOper_KOPLink12.SyTyp = this.tableAMNKaSTraLink0.SyTyp;
            // move liczumamkastry to liczum-am
            this.tableDokOper_KOPLink69.LiczUmAm = this.tableAMNKaSTraLink0.LiczUmAm;
            // move rachbilpodkastry to rach-bil-pod
            this.tableDokOper_KOPLink69.RachBilPod = this.tableAMNKaSTraLink0.RachBilPod;
            // move wspskupnskupkastry to wsp-skup-nkup
            this.tableDokOper_KOPLink69.WspSkupNkup = this.tableAMNKaSTraLink0.WspSkupNskup;
            // move metodabilkastry to metoda-bil
            this.tableDokOper_KOPLink69.MetodaBil = this.tableAMNKaSTraLink0.MetodaBil;
            // move metodapodkastry to metoda-pod
            this.tableDokOper_KOPLink69.MetodaPod = this.tableAMNKaSTraLink0.MetodaPod;
            // move stopaustbilkastra to tak-nie-p
            this.tableDokOper_KOPLink69.StopaUstBil.Tak_Nie_P = this.tableAMNKaSTraLink0.StopaUstBil;
            // move stopaustpodkastra to tak-nie-p
            this.tableDokOper_KOPLink69.StopaUstPod.Tak_Nie_P = this.tableAMNKaSTraLink0.StopaUstPod;
            // move stopabilkastry to stopa-bil
            this.tableDokOper_KOPLink69.StopaBil = this.tableAMNKaSTraLink0.StopaBil;
            // move stopapodkastry to stopa-pod
            this.tableDokOper_KOPLink69.StopaPod = this.tableAMNKaSTraLink0.StopaPod;
            // move wsppodwbilkastry to wsp-podw-bil
            this.tableDokOper_KOPLink69.WspPodwBil = this.tableAMNKaSTraLink0.WspPodwBil;
            // move wsppodwpod to wsp-podw-pod
            this.tableDokOper_KOPLink69.WspPodwPod = this.tableAMNKaSTraLink0.WspPodwPod;
            // move blokadabilkastry to tak-nie-p
            this.tableDokOper_KOPLink69.BlokadaBil.Tak_Nie_P = this.tableAMNKaSTraLink0.BlokadaBil;
            // move blokadapodkastry to tak-nie-p
            this.tableDokOper_KOPLink69.BlokadaPod.Tak_Nie_P = this.tableAMNKaSTraLink0.BlokadaPod;
            // move sydostkastry to konto-anal-
            this.parent.parent.tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = ((int)(this.tableAMNKaSTraLink0.SyDost));
            // move wskwnpkastry to tak-nie-p
            this.parent.parent.tableDokOper_KOPLink12.WskWNP.Tak_Nie_P = this.tableAMNKaSTraLink0.WskWNP;
            // when par-przychod = 0 do
            if ((this.parent.parent.PAR_Przychod == false))
            {
                // move sydostkastry to konto-anal-
                this.parent.parent.tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = ((int)(this.tableAMNKaSTraLink0.SyDost));
                // move nrfabrkastry to nr-fabr
                this.parent.parent.tableDokOper_KOPLink12.NrFabr = this.tableAMNKaSTraLink0.NrFabr;
                // when par-calkowity do
                if ((this.parent.parent.PAR_Calkowity == true))
                {
                    // move ilczsklkastry to ilcz-skladnikow
                    this.parent.parent.tableDokOper_KOPLink12.IloCzSklad = ((int)(this.tableAMNKaSTraLink0.IloCzSkl));
                }
                // when par-calkowity call licziloCz
                if ((this.parent.parent.PAR_Calkowity == true))
                {
                    // Created only when PAR_Calkowity is true, after IloCzSklad has been copied
                    // from the register; this object is passed as its parent, and the reference is
                    // kept so termination, closing and key processing can reach it.
                    this.TaskLiczIloCz = LiczIloCz.Provide(this);
                    // Runs synchronously inside RowInitialize; the copying of production date,
                    // usage indicator and the amounts continues only after it returns.
                    this.TaskLiczIloCz.Run();
                }
                // move miesprodkastry to miesiac
                this.parent.parent.tableDokOper_KOPLink12.MiesProd.Miesiac = ((int)(this.tableAMNKaSTraLink0.MiesProd));
                // move rokprodkastry to rok
                this.parent.parent.tableDokOper_KOPLink12.RokProd.Rok = ((int)(this.tableAMNKaSTraLink0.RokProd));
                // move wskuzywaniakaopis to tak-nie-p
                this.parent.parent.tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P = this.tableKaOpisLink43.WskUzywania.Tak_Nie_P;
                // move dzekseplkastry to dat
                this.parent.parent.tableDokOper_KOPLink12.DzEksl = this.tableAMNKaSTraLink0.DzEkspl;
                // when (par-przychod = 0 and par-calkowity = 1)
                if (((this.parent.parent.PAR_Przychod == false) 
                            && (this.parent.parent.PAR_Calkowity == true)))
                {
                    // move wpbruttokastry to wp-brutto
                    this.tableDokOper_KOPLink69.WPBrutto = this.tableAMNKaSTraLink0.WPBrutto;
                }
                // when par-calkowity = 1 move the accumulated values, else the share proportional to gross value
                this.tableDokOper_KOPLink69.UmPrzych = (this.parent.parent.PAR_Calkowity ? this.tableAMNKaSTraLink0.UmNarast : (this.v_jest_kastra_dot_ ? KMPRuntime.Lang.Numbers.div((this.tableDokOper_KOPLink69.WPBrutto * this.tableAMNKaSTraLink100.UmNarast), 
                            this.tableAMNKaSTraLink100.WPBrutto) : new decimal(0)));
                // Same rule as UmPrzych, so both fields receive the same value. With PAR_Calkowity
                // set the register's UmNarast is taken whole; otherwise, if the reference row was
                // found, the document's WPBrutto times the reference UmNarast is divided by the
                // reference WPBrutto, for example 3000 * 1500 / 9000 = 500. Without a reference
                // row the value is 0. Outside full mode WPBrutto is not copied from the register,
                // so it is the value read from the stored document row, or 0 for a new row, which
                // gives 0.
                this.tableDokOper_KOPLink69.UmRozch = (this.parent.parent.PAR_Calkowity ? this.tableAMNKaSTraLink0.UmNarast : (this.v_jest_kastra_dot_ ? KMPRuntime.Lang.Numbers.div((this.tableDokOper_KOPLink69.WPBrutto * this.tableAMNKaSTraLink100.UmNarast), 
                            this.tableAMNKaSTraLink100.WPBrutto) : new decimal(0)));
                // The same share as UmPrzych: the document's gross value times the reference
                // UlgaInwNarast, divided by the reference gross value. Example: 4000 * 600 / 12000
                // = 200. In full mode the register's UlgaInwNarast is taken unchanged.
                this.tableDokOper_KOPLink69.UlgaInw = (this.parent.parent.PAR_Calkowity ? this.tableAMNKaSTraLink0.UlgaInwNarast : (this.v_jest_kastra_dot_ ? KMPRuntime.Lang.Numbers.div((this.tableDokOper_KOPLink69.WPBrutto * this.tableAMNKaSTraLink100.UlgaInwNarast), 
                            this.tableAMNKaSTraLink100.WPBrutto) : new decimal(0)));
                // move wskulepszeniakaopis to tak-nie-p
                this.tableDokOper_KOPLink69.WskUlepszania.Tak_Nie_P = this.tableKaOpisLink43.WskUlepszenia.Tak_Nie_P;
                // move 1 to tak-nie-p
                this.tableDokOper_KOPLink69.WskModOdpisu.Tak_Nie_P = true;
                // when wskrozchcakastry = 1
                if ((this.tableAMNKaSTraLink0.WskRozchCa == true))
                {
                    // move dzrozchkastry to v-rozch-w-kastra-dat
                    this.parent.parent.v_rozch_w_KASTRA.Data = this.tableAMNKaSTraLink0.DzRozch;
                }
            }
        }
        #endregion
        
        #region Database Initialization
        /// <summary>
        /// Configures each of the five links in the same order of steps: the column list, table
        /// creation, a where filter on named parameters, the sort key, and finally the data source
        /// kept for DataInitialize. Run calls it once before the first row is loaded, and the
        /// parameter values themselves are supplied later by DataInitialize.
        /// </summary>
        private void InitDatabase()
        {
            // The column list must match the Read calls in DataInitialize; a column read there but
            // missing here has no value in the returned row.
            this.tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,SyDost,SyRoMaj,SyGoWy,SyRodzDz,SyRodzWNP,Sezon,SyTyp,LiczUmAm,RachBilPod,WspSkupNskup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,BlokadaBil,BlokadaPod,RokProd,MiesProd,NrFabr,IloCzSkl,DzEkspl,WPBrutto,UmNarast,UlgaInwNarast,WskWNP,WskRozchCa,DzRozch");
            this.tableAMNKaSTraLink0.CreateTable();
            // Exact match on all four key columns; the filter refers only to the Min parameters,
            // which DataInitialize fills from the grandparent's pattern fields.
            this.tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Rows are ordered by key 1 ascending; since only row 0 is read, this order decides
            // which record wins if the filter matches several.
            this.tableAMNKaSTraLink0.SetOrder(this.tableAMNKaSTraLink0.GetKey(1, true));
            this.DataSource0tableAMNKaSTra = this.tableAMNKaSTraLink0.GetSource();
            // The list also names SyZak, SyStan and SyMod, which are neither registered nor read
            // for this link.
            this.tableKaOpisLink43.SetFields("RokS,KRST,NrInw,WskUzywania,WskUlepszenia,SyZak,SyStan,SyMod");
            this.tableKaOpisLink43.CreateTable();
            this.tableKaOpisLink43.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            this.tableKaOpisLink43.SetOrder(this.tableKaOpisLink43.GetKey(1, true));
            this.DataSource43tableKaOpis = this.tableKaOpisLink43.GetSource();
            // Seasonal rows are filtered by year, KRST and inventory number only, so the same
            // monthly flags serve every month of that year.
            this.tableAMSezonLink51.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            this.tableAMSezonLink51.CreateTable();
            this.tableAMSezonLink51.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            this.tableAMSezonLink51.SetOrder(this.tableAMSezonLink51.GetKey(1, true));
            this.DataSource51tableAMSezon = this.tableAMSezonLink51.GetSource();
            this.tableDokOper_KOPLink69.SetFields("RokS,GrpNum,NrDumentu,LiczUmAm,RachBilPod,WspSkupNkup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,BlokadaBil,BlokadaPod,WPBrutto,UmPrzych,UmRozch,UlgaInw,WskUlepszania,WskModOdpisu,Rok,Mies,KRST,NrInw,SyDok");
            this.tableDokOper_KOPLink69.CreateTable();
            // The document row is located by document year, group number and document number, all
            // taken from the grandparent's parameters.
            this.tableDokOper_KOPLink69.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDumentu = @NrDumentuMin)");
            // This link is ordered by key 4, unlike the other links, which use key 1.
            this.tableDokOper_KOPLink69.SetOrder(this.tableDokOper_KOPLink69.GetKey(4, true));
            this.DataSource69tableDokOper_KOP = this.tableDokOper_KOPLink69.GetSource();
            this.tableAMNKaSTraLink100.SetFields("Rok,Miesiac,KRST,NrInw,UmNarast,WPBrutto,UlgaInwNarast");
            this.tableAMNKaSTraLink100.CreateTable();
            // Same filter as the first register link, but DataInitialize fills it from PAR_Rok_Dot
            // and PAR_M_c_Dot, so it reads the register at a different period.
            this.tableAMNKaSTraLink100.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            this.tableAMNKaSTraLink100.SetOrder(this.tableAMNKaSTraLink100.GetKey(1, true));
            this.DataSource100tableAMNKaSTra = this.tableAMNKaSTraLink100.GetSource();
        }
        #endregion
        
        #region Public methods
        /// <summary>Program entry point.</summary>
        public virtual void Run()
        {
            // The new control is pushed onto the global form stack for the duration of the run and
            // removed again after Terminate; its mode flags select which writes happen below.
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            // Must come before the loop because DataInitialize queries the data sources that this
            // call creates.
            this.InitDatabase();
            // RowLoadData returns true only on its first successful call, so the body runs at most
            // once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                // The copy runs before any write so the computed fields are what gets stored.
                this.RowInitialize();
                // The four mode checks are independent; each one that is true performs its own
                // writes.
                if ((this.executionControl.IsCreateMode == true))
                {
                    // Register and description links are saved with Update, while the
                    // document-operation link is saved with Write.
                    this.tableAMNKaSTraLink0.Update();
                    this.tableKaOpisLink43.Update();
                    this.tableAMSezonLink51.Update();
                    this.tableDokOper_KOPLink69.Write();
                    this.tableAMNKaSTraLink100.Update();
                }
                if ((this.executionControl.IsUpdateMode == true))
                {
                    this.tableAMNKaSTraLink0.Update();
                    this.tableKaOpisLink43.Update();
                    this.tableAMSezonLink51.Update();
                    this.tableDokOper_KOPLink69.Write();
                    this.tableAMNKaSTraLink100.Update();
                }
                // Select mode saves only the document-operation row; the register links are left
                // untouched.
                if ((this.executionControl.IsSelectMode == true))
                {
                    this.tableDokOper_KOPLink69.Write();
                }
                if ((this.executionControl.IsDeleteMode == true))
                {
                    this.tableAMNKaSTraLink0.Update();
                    this.tableKaOpisLink43.Update();
                    this.tableAMSezonLink51.Update();
                    this.tableDokOper_KOPLink69.Write();
                    this.tableAMNKaSTraLink100.Update();
                }
                // Lets the runtime handle pending application events between rows.
                this.executionControl.ApplicationEvents();
            }
            // Terminates the child task, if one was started, before the control is removed from
            // the stack.
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>Program termination hook.</summary>
        public virtual void Terminate()
        {
            // TaskLiczIloCz exists only if RowInitialize ran in full mode with PAR_Przychod false.
            if ((this.TaskLiczIloCz != null))
            {
                this.TaskLiczIloCz.Terminate();
            }
        }
        
        /// <summary>
        /// Forwards the close request to the child task, if one was started; this program has no
        /// form of its own to close here.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((this.TaskLiczIloCz != null))
            {
                this.TaskLiczIloCz.CloseForm();
            }
        }
        
        /// <summary>Load the context row data.</summary>
        /// <param name="RowNumber">Context row number.</param>
        /// <returns>Whether a row was loaded.</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled while a row is loaded and re-enabled on every return path below.
            this.executionControl.DisableKeys = true;
            bool jumpElse;
            jumpElse = true;
            // Once CurrentDataRow holds a row number the method returns false without loading.
            // After the first load it is set to that row's number, so the second call in Run's
            // loop ends the loop.
            if ((this.executionControl.CurrentDataRow != -1))
            {
                if ((jumpElse == true))
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool sw;
            // DataInitialize returns true unconditionally, so the result of this method depends
            // only on the CurrentDataRow check above.
            sw = this.DataInitialize(RowNumber);
            // Recorded before the result is examined, so the next call takes the early exit.
            this.executionControl.CurrentDataRow = RowNumber;
            if ((sw == true))
            {
                // Clears dirty flags after loading, so values just read count as unchanged.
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
        /// Fills all five links for the current context. For each link it first sets the query
        /// parameters and re-runs the source, then reads row 0 or, when nothing matches, resets the
        /// fields to defaults. The order matters only for the last link, whose lookup sets
        /// v_jest_kastra_dot_ for RowInitialize.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Identities of all links are cleared before any query, so a link whose source is null
            // does not keep the identity of a previously read row.
            this.tableAMNKaSTraLink0.ResetIdentity();
            this.tableKaOpisLink43.ResetIdentity();
            this.tableAMSezonLink51.ResetIdentity();
            this.tableDokOper_KOPLink69.ResetIdentity();
            this.tableAMNKaSTraLink100.ResetIdentity();
            // Each Min and Max pair receives the same value, so the query asks for one exact key.
            if ((this.DataSource0tableAMNKaSTra != null))
            {
                // Key values come from the grandparent's pattern year, month, KRST and inventory
                // number.
                this.DataSource0tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink0.PrepareRok(this.parent.parent.v_wzor_ROK.Rok));
                this.DataSource0tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink0.PrepareRok(this.parent.parent.v_wzor_ROK.Rok));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink0.PrepareMiesiac(this.parent.parent.v_wzor_M_c.Miesiac));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink0.PrepareMiesiac(this.parent.parent.v_wzor_M_c.Miesiac));
                this.DataSource0tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink0.PrepareKRST(this.parent.parent.v_zwor_KRST));
                this.DataSource0tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink0.PrepareKRST(this.parent.parent.v_zwor_KRST));
                this.DataSource0tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink0.PrepareNrInw(this.parent.parent.v_wzor_NrInw.S_Indeks));
                this.DataSource0tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink0.PrepareNrInw(this.parent.parent.v_wzor_NrInw.S_Indeks));
                // Re-runs the query with the new parameters; HasRow and ReadRow below see its
                // result.
                this.DataSource0tableAMNKaSTra.ReinitSource();
            }
            if ((this.DataSource0tableAMNKaSTra != null))
            {
                // Only the first matching row is used; any further matches are ignored.
                if (this.DataSource0tableAMNKaSTra.HasRow(0))
                {
                    System.Data.DataRowView drv0;
                    drv0 = this.DataSource0tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink0.ReadIdentity(drv0);
                    this.tableAMNKaSTraLink0.ReadRok(drv0);
                    this.tableAMNKaSTraLink0.ReadMiesiac(drv0);
                    this.tableAMNKaSTraLink0.ReadKRST(drv0);
                    this.tableAMNKaSTraLink0.ReadNrInw(drv0);
                    this.tableAMNKaSTraLink0.ReadDSP(drv0);
                    this.tableAMNKaSTraLink0.ReadNazwa(drv0);
                    this.tableAMNKaSTraLink0.ReadSyZak(drv0);
                    this.tableAMNKaSTraLink0.ReadSyStan(drv0);
                    this.tableAMNKaSTraLink0.ReadSyMod(drv0);
                    this.tableAMNKaSTraLink0.ReadSyDost(drv0);
                    this.tableAMNKaSTraLink0.ReadSyRoMaj(drv0);
                    this.tableAMNKaSTraLink0.ReadSyGoWy(drv0);
                    this.tableAMNKaSTraLink0.ReadSyRodzDz(drv0);
                    this.tableAMNKaSTraLink0.ReadSyRodzWNP(drv0);
                    this.tableAMNKaSTraLink0.ReadSezon(drv0);
                    this.tableAMNKaSTraLink0.ReadSyTyp(drv0);
                    this.tableAMNKaSTraLink0.ReadLiczUmAm(drv0);
                    this.tableAMNKaSTraLink0.ReadRachBilPod(drv0);
                    this.tableAMNKaSTraLink0.ReadWspSkupNskup(drv0);
                    this.tableAMNKaSTraLink0.ReadMetodaBil(drv0);
                    this.tableAMNKaSTraLink0.ReadMetodaPod(drv0);
                    this.tableAMNKaSTraLink0.ReadStopaUstBil(drv0);
                    this.tableAMNKaSTraLink0.ReadStopaUstPod(drv0);
                    this.tableAMNKaSTraLink0.ReadStopaBil(drv0);
                    this.tableAMNKaSTraLink0.ReadStopaPod(drv0);
                    this.tableAMNKaSTraLink0.ReadWspPodwBil(drv0);
                    this.tableAMNKaSTraLink0.ReadWspPodwPod(drv0);
                    this.tableAMNKaSTraLink0.ReadBlokadaBil(drv0);
                    this.tableAMNKaSTraLink0.ReadBlokadaPod(drv0);
                    this.tableAMNKaSTraLink0.ReadRokProd(drv0);
                    this.tableAMNKaSTraLink0.ReadMiesProd(drv0);
                    this.tableAMNKaSTraLink0.ReadNrFabr(drv0);
                    this.tableAMNKaSTraLink0.ReadIloCzSkl(drv0);
                    this.tableAMNKaSTraLink0.ReadDzEkspl(drv0);
                    this.tableAMNKaSTraLink0.ReadWPBrutto(drv0);
                    this.tableAMNKaSTraLink0.ReadUmNarast(drv0);
                    this.tableAMNKaSTraLink0.ReadUlgaInwNarast(drv0);
                    this.tableAMNKaSTraLink0.ReadWskWNP(drv0);
                    this.tableAMNKaSTraLink0.ReadWskRozchCa(drv0);
                    this.tableAMNKaSTraLink0.ReadDzRozch(drv0);
                }
                else
                {
                    // With no register record, numbers become 0, texts empty, flags false and
                    // dates Dates.InitialDate, so RowInitialize copies these defaults into the
                    // document.
                    this.tableAMNKaSTraLink0.ResetIdentity();
                    this.tableAMNKaSTraLink0.Rok = 0;
                    this.tableAMNKaSTraLink0.Miesiac = 0;
                    this.tableAMNKaSTraLink0.KRST = 0;
                    this.tableAMNKaSTraLink0.NrInw = "";
                    this.tableAMNKaSTraLink0.DSP = "";
                    this.tableAMNKaSTraLink0.Nazwa = "";
                    this.tableAMNKaSTraLink0.SyZak = 0;
                    this.tableAMNKaSTraLink0.SyStan = 0;
                    this.tableAMNKaSTraLink0.SyMod = 0;
                    this.tableAMNKaSTraLink0.SyDost = 0;
                    this.tableAMNKaSTraLink0.SyRoMaj = "";
                    this.tableAMNKaSTraLink0.SyGoWy = "";
                    this.tableAMNKaSTraLink0.SyRodzDz = "";
                    this.tableAMNKaSTraLink0.SyRodzWNP = "";
                    this.tableAMNKaSTraLink0.Sezon = false;
                    this.tableAMNKaSTraLink0.SyTyp = "";
                    this.tableAMNKaSTraLink0.LiczUmAm = "";
                    this.tableAMNKaSTraLink0.RachBilPod = "";
                    this.tableAMNKaSTraLink0.WspSkupNskup = 0;
                    this.tableAMNKaSTraLink0.MetodaBil = "";
                    this.tableAMNKaSTraLink0.MetodaPod = "";
                    this.tableAMNKaSTraLink0.StopaUstBil = false;
                    this.tableAMNKaSTraLink0.StopaUstPod = false;
                    this.tableAMNKaSTraLink0.StopaBil = 0;
                    this.tableAMNKaSTraLink0.StopaPod = 0;
                    this.tableAMNKaSTraLink0.WspPodwBil = 0;
                    this.tableAMNKaSTraLink0.WspPodwPod = 0;
                    this.tableAMNKaSTraLink0.BlokadaBil = false;
                    this.tableAMNKaSTraLink0.BlokadaPod = false;
                    this.tableAMNKaSTraLink0.RokProd = 0;
                    this.tableAMNKaSTraLink0.MiesProd = 0;
                    this.tableAMNKaSTraLink0.NrFabr = "";
                    this.tableAMNKaSTraLink0.IloCzSkl = 0;
                    this.tableAMNKaSTraLink0.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableAMNKaSTraLink0.WPBrutto = 0;
                    this.tableAMNKaSTraLink0.UmNarast = 0;
                    this.tableAMNKaSTraLink0.UlgaInwNarast = 0;
                    this.tableAMNKaSTraLink0.WskWNP = false;
                    this.tableAMNKaSTraLink0.WskRozchCa = false;
                    this.tableAMNKaSTraLink0.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                }
            }
            if ((this.DataSource43tableKaOpis != null))
            {
                // The description record is looked up by PAR_Rok_S, not by the pattern year used
                // for the register.
                this.DataSource43tableKaOpis.AddQuery("RokSMin", this.tableKaOpisLink43.PrepareRokS(this.parent.parent.PAR_Rok_S.Rok));
                this.DataSource43tableKaOpis.AddQuery("RokSMax", this.tableKaOpisLink43.PrepareRokS(this.parent.parent.PAR_Rok_S.Rok));
                this.DataSource43tableKaOpis.AddQuery("KRSTMin", this.tableKaOpisLink43.PrepareKRST(this.parent.parent.v_zwor_KRST));
                this.DataSource43tableKaOpis.AddQuery("KRSTMax", this.tableKaOpisLink43.PrepareKRST(this.parent.parent.v_zwor_KRST));
                this.DataSource43tableKaOpis.AddQuery("NrInwMin", this.tableKaOpisLink43.PrepareNrInw(this.parent.parent.v_wzor_NrInw.S_Indeks));
                this.DataSource43tableKaOpis.AddQuery("NrInwMax", this.tableKaOpisLink43.PrepareNrInw(this.parent.parent.v_wzor_NrInw.S_Indeks));
                this.DataSource43tableKaOpis.ReinitSource();
            }
            if ((this.DataSource43tableKaOpis != null))
            {
                if (this.DataSource43tableKaOpis.HasRow(0))
                {
                    System.Data.DataRowView drv0;
                    drv0 = this.DataSource43tableKaOpis.ReadRow(0);
                    this.tableKaOpisLink43.ReadIdentity(drv0);
                    this.tableKaOpisLink43.ReadRokS(drv0);
                    this.tableKaOpisLink43.ReadKRST(drv0);
                    this.tableKaOpisLink43.ReadNrInw(drv0);
                    this.tableKaOpisLink43.ReadWskUzywania(drv0);
                    this.tableKaOpisLink43.ReadWskUlepszenia(drv0);
                }
                else
                {
                    // Missing description gives false for both the usage and the improvement
                    // indicators copied into the document.
                    this.tableKaOpisLink43.ResetIdentity();
                    this.tableKaOpisLink43.RokS.Rok = 0;
                    this.tableKaOpisLink43.KRST.KRST = 0;
                    this.tableKaOpisLink43.NrInw.S_Indeks = "";
                    this.tableKaOpisLink43.WskUzywania.Tak_Nie_P = false;
                    this.tableKaOpisLink43.WskUlepszenia.Tak_Nie_P = false;
                }
            }
            if ((this.DataSource51tableAMSezon != null))
            {
                // The seasonal record uses the pattern year, KRST and inventory number; there is
                // no month key.
                this.DataSource51tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink51.PrepareRok(this.parent.parent.v_wzor_ROK.Rok));
                this.DataSource51tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink51.PrepareRok(this.parent.parent.v_wzor_ROK.Rok));
                this.DataSource51tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink51.PrepareKRST(this.parent.parent.v_zwor_KRST));
                this.DataSource51tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink51.PrepareKRST(this.parent.parent.v_zwor_KRST));
                this.DataSource51tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink51.PrepareNrInw(this.parent.parent.v_wzor_NrInw.S_Indeks));
                this.DataSource51tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink51.PrepareNrInw(this.parent.parent.v_wzor_NrInw.S_Indeks));
                this.DataSource51tableAMSezon.ReinitSource();
            }
            if ((this.DataSource51tableAMSezon != null))
            {
                if (this.DataSource51tableAMSezon.HasRow(0))
                {
                    System.Data.DataRowView drv0;
                    drv0 = this.DataSource51tableAMSezon.ReadRow(0);
                    this.tableAMSezonLink51.ReadIdentity(drv0);
                    this.tableAMSezonLink51.ReadRok(drv0);
                    this.tableAMSezonLink51.ReadKRST(drv0);
                    this.tableAMSezonLink51.ReadNrInw(drv0);
                    this.tableAMSezonLink51.ReadM1(drv0);
                    this.tableAMSezonLink51.ReadM2(drv0);
                    this.tableAMSezonLink51.ReadM3(drv0);
                    this.tableAMSezonLink51.ReadM4(drv0);
                    this.tableAMSezonLink51.ReadM5(drv0);
                    this.tableAMSezonLink51.ReadM6(drv0);
                    this.tableAMSezonLink51.ReadM7(drv0);
                    this.tableAMSezonLink51.ReadM8(drv0);
                    this.tableAMSezonLink51.ReadM9(drv0);
                    this.tableAMSezonLink51.ReadM10(drv0);
                    this.tableAMSezonLink51.ReadM11(drv0);
                    this.tableAMSezonLink51.ReadM12(drv0);
                }
                else
                {
                    // All twelve months default to false, which yields N in every position of
                    // MiesSezon when the register says the asset is seasonal.
                    this.tableAMSezonLink51.ResetIdentity();
                    this.tableAMSezonLink51.Rok = 0;
                    this.tableAMSezonLink51.KRST = 0;
                    this.tableAMSezonLink51.NrInw = "";
                    this.tableAMSezonLink51.M1 = false;
                    this.tableAMSezonLink51.M2 = false;
                    this.tableAMSezonLink51.M3 = false;
                    this.tableAMSezonLink51.M4 = false;
                    this.tableAMSezonLink51.M5 = false;
                    this.tableAMSezonLink51.M6 = false;
                    this.tableAMSezonLink51.M7 = false;
                    this.tableAMSezonLink51.M8 = false;
                    this.tableAMSezonLink51.M9 = false;
                    this.tableAMSezonLink51.M10 = false;
                    this.tableAMSezonLink51.M11 = false;
                    this.tableAMSezonLink51.M12 = false;
                }
            }
            if ((this.DataSource69tableDokOper_KOP != null))
            {
                // The document row is keyed by the grandparent's document year, group number and
                // document number.
                this.DataSource69tableDokOper_KOP.AddQuery("RokSMin", this.tableDokOper_KOPLink69.PrepareRokS(this.parent.parent.PAR_Rok_S.Rok));
                this.DataSource69tableDokOper_KOP.AddQuery("RokSMax", this.tableDokOper_KOPLink69.PrepareRokS(this.parent.parent.PAR_Rok_S.Rok));
                this.DataSource69tableDokOper_KOP.AddQuery("GrpNumMin", this.tableDokOper_KOPLink69.PrepareGrpNum(this.parent.parent.PAR_GrNum));
                this.DataSource69tableDokOper_KOP.AddQuery("GrpNumMax", this.tableDokOper_KOPLink69.PrepareGrpNum(this.parent.parent.PAR_GrNum));
                this.DataSource69tableDokOper_KOP.AddQuery("NrDumentuMin", this.tableDokOper_KOPLink69.PrepareNrDumentu(this.parent.parent.PAR_Nr.NR_dokumentu));
                this.DataSource69tableDokOper_KOP.AddQuery("NrDumentuMax", this.tableDokOper_KOPLink69.PrepareNrDumentu(this.parent.parent.PAR_Nr.NR_dokumentu));
                this.DataSource69tableDokOper_KOP.ReinitSource();
            }
            if ((this.DataSource69tableDokOper_KOP != null))
            {
                if (this.DataSource69tableDokOper_KOP.HasRow(0))
                {
                    System.Data.DataRowView drv0;
                    drv0 = this.DataSource69tableDokOper_KOP.ReadRow(0);
                    this.tableDokOper_KOPLink69.ReadIdentity(drv0);
                    this.tableDokOper_KOPLink69.ReadRokS(drv0);
                    this.tableDokOper_KOPLink69.ReadGrpNum(drv0);
                    this.tableDokOper_KOPLink69.ReadNrDumentu(drv0);
                    this.tableDokOper_KOPLink69.ReadLiczUmAm(drv0);
                    this.tableDokOper_KOPLink69.ReadRachBilPod(drv0);
                    this.tableDokOper_KOPLink69.ReadWspSkupNkup(drv0);
                    this.tableDokOper_KOPLink69.ReadMetodaBil(drv0);
                    this.tableDokOper_KOPLink69.ReadMetodaPod(drv0);
                    this.tableDokOper_KOPLink69.ReadStopaUstBil(drv0);
                    this.tableDokOper_KOPLink69.ReadStopaUstPod(drv0);
                    this.tableDokOper_KOPLink69.ReadStopaBil(drv0);
                    this.tableDokOper_KOPLink69.ReadStopaPod(drv0);
                    this.tableDokOper_KOPLink69.ReadWspPodwBil(drv0);
                    this.tableDokOper_KOPLink69.ReadWspPodwPod(drv0);
                    this.tableDokOper_KOPLink69.ReadBlokadaBil(drv0);
                    this.tableDokOper_KOPLink69.ReadBlokadaPod(drv0);
                    this.tableDokOper_KOPLink69.ReadWPBrutto(drv0);
                    this.tableDokOper_KOPLink69.ReadUmPrzych(drv0);
                    this.tableDokOper_KOPLink69.ReadUmRozch(drv0);
                    this.tableDokOper_KOPLink69.ReadUlgaInw(drv0);
                    this.tableDokOper_KOPLink69.ReadWskUlepszania(drv0);
                    this.tableDokOper_KOPLink69.ReadWskModOdpisu(drv0);
                    this.tableDokOper_KOPLink69.ReadRok(drv0);
                    this.tableDokOper_KOPLink69.ReadMies(drv0);
                    this.tableDokOper_KOPLink69.ReadKRST(drv0);
                    this.tableDokOper_KOPLink69.ReadNrInw(drv0);
                    this.tableDokOper_KOPLink69.ReadSyDok(drv0);
                }
                else
                {
                    // For a new document row the key fields are taken from the parameters and
                    // everything else is cleared, so a later Write carries the document key.
                    // WPBrutto stays 0 unless full mode copies it, and then any proportional share
                    // is 0 * x / y = 0.
                    this.tableDokOper_KOPLink69.ResetIdentity();
                    this.tableDokOper_KOPLink69.RokS.Rok = this.parent.parent.PAR_Rok_S.Rok;
                    this.tableDokOper_KOPLink69.GrpNum = this.parent.parent.PAR_GrNum;
                    this.tableDokOper_KOPLink69.NrDumentu.NR_dokumentu = this.parent.parent.PAR_Nr.NR_dokumentu;
                    this.tableDokOper_KOPLink69.LiczUmAm = "";
                    this.tableDokOper_KOPLink69.RachBilPod = "";
                    this.tableDokOper_KOPLink69.WspSkupNkup = 0;
                    this.tableDokOper_KOPLink69.MetodaBil = "";
                    this.tableDokOper_KOPLink69.MetodaPod = "";
                    this.tableDokOper_KOPLink69.StopaUstBil.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink69.StopaUstPod.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink69.StopaBil = 0;
                    this.tableDokOper_KOPLink69.StopaPod = 0;
                    this.tableDokOper_KOPLink69.WspPodwBil = 0;
                    this.tableDokOper_KOPLink69.WspPodwPod = 0;
                    this.tableDokOper_KOPLink69.BlokadaBil.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink69.BlokadaPod.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink69.WPBrutto = 0;
                    this.tableDokOper_KOPLink69.UmPrzych = 0;
                    this.tableDokOper_KOPLink69.UmRozch = 0;
                    this.tableDokOper_KOPLink69.UlgaInw = 0;
                    this.tableDokOper_KOPLink69.WskUlepszania.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink69.WskModOdpisu.Tak_Nie_P = false;
                    this.tableDokOper_KOPLink69.Rok.Rok = 0;
                    this.tableDokOper_KOPLink69.Mies.Miesiac = 0;
                    this.tableDokOper_KOPLink69.KRST = 0;
                    this.tableDokOper_KOPLink69.NrInw = "";
                    this.tableDokOper_KOPLink69.SyDok.SY_dokumentu_Z = "";
                }
            }
            if ((this.DataSource100tableAMNKaSTra != null))
            {
                // The reference register record uses the PAR_Rok_Dot year and PAR_M_c_Dot month
                // with the same KRST and inventory number as the main lookup.
                this.DataSource100tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink100.PrepareRok(this.parent.parent.PAR_Rok_Dot.Rok));
                this.DataSource100tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink100.PrepareRok(this.parent.parent.PAR_Rok_Dot.Rok));
                this.DataSource100tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink100.PrepareMiesiac(this.parent.parent.PAR_M_c_Dot.Miesiac));
                this.DataSource100tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink100.PrepareMiesiac(this.parent.parent.PAR_M_c_Dot.Miesiac));
                this.DataSource100tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink100.PrepareKRST(this.parent.parent.v_zwor_KRST));
                this.DataSource100tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink100.PrepareKRST(this.parent.parent.v_zwor_KRST));
                this.DataSource100tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink100.PrepareNrInw(this.parent.parent.v_wzor_NrInw.S_Indeks));
                this.DataSource100tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink100.PrepareNrInw(this.parent.parent.v_wzor_NrInw.S_Indeks));
                this.DataSource100tableAMNKaSTra.ReinitSource();
            }
            if ((this.DataSource100tableAMNKaSTra != null))
            {
                if (this.DataSource100tableAMNKaSTra.HasRow(0))
                {
                    System.Data.DataRowView drv0;
                    drv0 = this.DataSource100tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink100.ReadIdentity(drv0);
                    this.tableAMNKaSTraLink100.ReadRok(drv0);
                    this.tableAMNKaSTraLink100.ReadMiesiac(drv0);
                    this.tableAMNKaSTraLink100.ReadKRST(drv0);
                    this.tableAMNKaSTraLink100.ReadNrInw(drv0);
                    this.tableAMNKaSTraLink100.ReadUmNarast(drv0);
                    this.tableAMNKaSTraLink100.ReadWPBrutto(drv0);
                    this.tableAMNKaSTraLink100.ReadUlgaInwNarast(drv0);
                    // Assigned through the property, so a change marks the flag dirty and notifies
                    // subscribers; RowLoadData's ResetDirty clears the dirty flag afterwards.
                    this.v_jest_kastra_dot_ = true;
                }
                else
                {
                    this.tableAMNKaSTraLink100.ResetIdentity();
                    this.tableAMNKaSTraLink100.Rok = 0;
                    this.tableAMNKaSTraLink100.Miesiac = 0;
                    this.tableAMNKaSTraLink100.KRST = 0;
                    this.tableAMNKaSTraLink100.NrInw = "";
                    this.tableAMNKaSTraLink100.UmNarast = 0;
                    this.tableAMNKaSTraLink100.WPBrutto = 0;
                    this.tableAMNKaSTraLink100.UlgaInwNarast = 0;
                    // Without a reference row the flag is false, and RowInitialize then sets
                    // UmPrzych, UmRozch and UlgaInw to 0 outside full mode.
                    this.v_jest_kastra_dot_ = false;
                }
            }
            // The method reports success even when no link found a row; missing data shows only as
            // default field values.
            return true;
        }
        
        /// <summary>Pass key processing on to the child task.</summary>
        /// <param name="sendKeyBack">Key value to pass back to provider.</param>
        /// <returns>Always false.</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to the child task only when it exists; its return value is not used, and
            // this method returns false in every case.
            if ((this.TaskLiczIloCz != null))
            {
                this.TaskLiczIloCz.ProcessKeys(sendKeyBack);
            }
            return false;
        }
        #endregion
    }
}
