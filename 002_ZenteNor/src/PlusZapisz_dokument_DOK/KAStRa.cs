/*
 * Loads the fixed-asset card row for the parent's operation record and the matching description
 * row, then copies their values into the parent's tableAMDokOperLink0 and tableINFODOKLink70 rows.
 * Run pushes an ExecutionControl onto FormStack and calls InitDatabase, which prepares both data
 * sources. It then loops on RowLoadData: DataInitialize queries each table by the key taken from
 * parent.tableAMDokOperLink0, and RowInitialize does the copying. RowInitialize also derives
 * change flags and starts the Sezon subtask in the middle of the copy. The Licz_COS subtask runs
 * only when v_czy_zmian_odpisu comes out true; otherwise the current and accumulated values are
 * copied directly. All of this shares state through the parent's row buffers and the two table
 * buffers, so the call order InitDatabase, DataInitialize, RowInitialize, Update must be kept.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
namespace ZenteNor.PlusZapisz_dokument_DOK
{
    using RalsaDex;
    public class KASTRA
    {
        /// <summary>
        /// Backing value for v_jest_K_A_S_T_R_A. It is public, so code that writes it directly
        /// skips both the dirty flag and the update event. DataInitialize sets it through the
        /// property: true when a card row was found for the key, false when none was.
        /// </summary>
        public bool field_v_jest_K_A_S_T_R_A = false;
        /// <summary>
        /// Set by the property setter only when the value really changes. ResetDirty clears it
        /// after every row load, and FieldStack reads it through the IsDirty delegate registered in
        /// RegisterFields.
        /// </summary>
        public bool isDirty_v_jest_K_A_S_T_R_A = false;
        /// <summary>
        /// The same format constant is passed to both Language.Str and Language.ValBool, so the
        /// string getter and the string setter use one representation and a value written back as a
        /// string parses the way it was formatted.
        /// </summary>
        private const string format_v_jest_K_A_S_T_R_A = "X";
        public virtual string Formatv_jest_K_A_S_T_R_A
        {
            get
            {
                return format_v_jest_K_A_S_T_R_A;
            }
        }

        /// <summary>
        /// The setter acts only on a real change. Assigning true while the value is false stores
        /// it, sets the dirty flag and raises the event. Assigning true again does nothing, so no
        /// duplicate event is raised.
        /// </summary>
        public virtual bool v_jest_K_A_S_T_R_A
        {
            get
            {
                return field_v_jest_K_A_S_T_R_A;
            }
            set
            {
                if(field_v_jest_K_A_S_T_R_A != value)
                {
                    field_v_jest_K_A_S_T_R_A = value;
                    isDirty_v_jest_K_A_S_T_R_A = true;
                    if (updateHandler_v_jest_K_A_S_T_R_A != null)
                    {
                        // Subscribers receive this instance as the sender and null event
                        // arguments, so a handler must read the new value from the sender, not
                        // from the arguments.
                        updateHandler_v_jest_K_A_S_T_R_A(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// String view of the flag. The setter parses the text and assigns through the bool
        /// property, so a string assignment also marks the field dirty and raises the event when
        /// the parsed value differs.
        /// </summary>
        public virtual string v_jest_K_A_S_T_R_A_String
        {
            get
            {
                return Language.Str(v_jest_K_A_S_T_R_A, format_v_jest_K_A_S_T_R_A) ;
            
            }
            set
            {
                v_jest_K_A_S_T_R_A = Language.ValBool(value, format_v_jest_K_A_S_T_R_A, null, false);
            }
        }

        /// <summary>
        /// Private multicast delegate behind the custom event. It is null while nothing is
        /// subscribed, which is why the setter checks it before invoking.
        /// </summary>
        private EventHandler updateHandler_v_jest_K_A_S_T_R_A;
        public event EventHandler eventUpdate_v_jest_K_A_S_T_R_A
        {
            // Synchronized on an instance accessor locks this object, so concurrent subscribe and
            // unsubscribe calls cannot lose a handler. Raising the event in the setter does not
            // take that lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                updateHandler_v_jest_K_A_S_T_R_A += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                updateHandler_v_jest_K_A_S_T_R_A -= value;
            }
        }

        /// <summary>
        /// Backing value for v_czy_zmian_odpisu. RowInitialize computes it for every row, and it
        /// selects between copying the current-period values into the INFODOK "2" columns and
        /// running Licz_COS.
        /// </summary>
        public bool field_v_czy_zmian_odpisu = false;
        /// <summary>
        /// Follows the same change-only rule as the first flag. ResetDirty clears it after each
        /// load, not after RowInitialize sets it.
        /// </summary>
        public bool isDirty_v_czy_zmian_odpisu = false;
        private const string format_v_czy_zmian_odpisu = "X";
        public virtual string Formatv_czy_zmian_odpisu
        {
            get
            {
                return format_v_czy_zmian_odpisu;
            }
        }

        /// <summary>
        /// Same change-only semantics as v_jest_K_A_S_T_R_A: RowInitialize assigns this on every
        /// row, but the dirty flag and the event follow only when the result differs from the
        /// previous value.
        /// </summary>
        public virtual bool v_czy_zmian_odpisu
        {
            get
            {
                return field_v_czy_zmian_odpisu;
            }
            set
            {
                if(field_v_czy_zmian_odpisu != value)
                {
                    field_v_czy_zmian_odpisu = value;
                    isDirty_v_czy_zmian_odpisu = true;
                    if (updateHandler_v_czy_zmian_odpisu != null)
                    {
                        updateHandler_v_czy_zmian_odpisu(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// String view using the same format constant in both directions; it assigns through the
        /// bool property so that dirty tracking and the event still apply.
        /// </summary>
        public virtual string v_czy_zmian_odpisu_String
        {
            get
            {
                return Language.Str(v_czy_zmian_odpisu, format_v_czy_zmian_odpisu) ;
            
            }
            set
            {
                v_czy_zmian_odpisu = Language.ValBool(value, format_v_czy_zmian_odpisu, null, false);
            }
        }

        /// <summary>
        /// Null until a handler subscribes; the setter of v_czy_zmian_odpisu checks it before
        /// invoking.
        /// </summary>
        private EventHandler updateHandler_v_czy_zmian_odpisu;
        public event EventHandler eventUpdate_v_czy_zmian_odpisu
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                updateHandler_v_czy_zmian_odpisu += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                updateHandler_v_czy_zmian_odpisu -= value;
            }
        }

        /// <summary>
        /// Record buffers for the two tables. DataInitialize fills them, RowInitialize reads their
        /// properties, and Run writes them back with Update. The Link1 buffer holds the card row
        /// keyed by Rok, Miesiac, KRST and NrInw; the Link77 buffer holds the row keyed by RokS,
        /// KRST and NrInw.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
        public RalsaDex.TableKaOpis tableKaOpisLink77 = new RalsaDex.TableKaOpis();
        /// <summary>
        /// A new instance is created on each Run. RowLoadData reads and writes CurrentDataRow and
        /// DisableKeys on it, and the mode properties decide whether the buffers are written back.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;

        /// <summary>
        /// Built in RegisterFields from both flags and every registered table column, so this
        /// object's fields can be read and written by name.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Supplies tableAMDokOperLink0, which is both the key source and a copy target, and
        /// tableINFODOKLink70, which is compared against and then overwritten. Its own parent
        /// supplies PAR_Rok_S for the second query. It must be set before Run, because
        /// DataInitialize and RowInitialize dereference it.
        /// </summary>
        [ParentProgram(false, true)]
        public Zmina_KRst parent;

        /// <summary>
        /// Obtained in InitDatabase. While they are null, DataInitialize neither queries nor resets
        /// the buffers, so those keep whatever values they held before.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource1tableAMNKaSTra;
        private KMPRuntime.Database.DataEngine DataSource77tableKaOpis;

        /// <summary>
        /// TaskSezon is created anew on every RowInitialize. TaskLicz_COS is created only when
        /// v_czy_zmian_odpisu is true. Terminate, CloseForm and ProcessKeys reach a subtask only
        /// when it is non-null, so they act on the most recently created instance.
        /// </summary>
        public Sezon TaskSezon;
        public Licz_COS TaskLicz_COS;

        /// <summary>
        /// Leaves parent null. Run works only if parent is assigned before it is called, since the
        /// first row load reads parent.tableAMDokOperLink0.
        /// </summary>
        public KASTRA()
            : base()
        {
            RegisterFields();
        }
        public KASTRA(Zmina_KRst parentControl)
            : base()
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        /// <summary>
        /// Registers fields in a fixed order: first v-jest K A S T R A, then every tableAMNKaSTra
        /// column, then six tableKaOpis columns, and finally v-czy zmian odpisu. FieldStack
        /// receives them in exactly this order.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // The four delegates are a getter, a setter that goes through the property (and so
            // sets dirty and raises the event), a setter that writes the backing field directly,
            // and a dirty query.
            reflect.Register("v-jest K A S T R A",
            null,
            typeof(bool),
            new KMPRuntime.Lang.FieldStack.GetValue(delegate()
            {
                return v_jest_K_A_S_T_R_A;
            }),
            new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
            {
                v_jest_K_A_S_T_R_A = (bool)val;
            }),
            new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
            {
                // Writing the backing field directly means a value set through this delegate sets
                // no dirty flag and raises no update event.
                field_v_jest_K_A_S_T_R_A = (bool)val;
            }),
            new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
            {
                return isDirty_v_jest_K_A_S_T_R_A;
            })
            );
            // Each Register call adds one column of the card buffer to the same FieldStack. The
            // sequence follows the column list given to SetFields in InitDatabase.
            tableAMNKaSTraLink1.RegisterRok(reflect);
            tableAMNKaSTraLink1.RegisterMiesiac(reflect);
            tableAMNKaSTraLink1.RegisterKRST(reflect);
            tableAMNKaSTraLink1.RegisterNrInw(reflect);
            tableAMNKaSTraLink1.RegisterDzZakup(reflect);
            tableAMNKaSTraLink1.RegisterDzEkspl(reflect);
            tableAMNKaSTraLink1.RegisterDSP(reflect);
            tableAMNKaSTraLink1.RegisterNazwa(reflect);
            tableAMNKaSTraLink1.RegisterSyZak(reflect);
            tableAMNKaSTraLink1.RegisterSyStan(reflect);
            tableAMNKaSTraLink1.RegisterSyMod(reflect);
            tableAMNKaSTraLink1.RegisterLiczUmAm(reflect);
            tableAMNKaSTraLink1.RegisterRachBilPod(reflect);
            tableAMNKaSTraLink1.RegisterMetodaBil(reflect);
            tableAMNKaSTraLink1.RegisterMetodaPod(reflect);
            tableAMNKaSTraLink1.RegisterStopaUstBil(reflect);
            tableAMNKaSTraLink1.RegisterStopaUstPod(reflect);
            tableAMNKaSTraLink1.RegisterStopaBil(reflect);
            tableAMNKaSTraLink1.RegisterStopaPod(reflect);
            tableAMNKaSTraLink1.RegisterWspPodwBil(reflect);
            tableAMNKaSTraLink1.RegisterWspPodwPod(reflect);
            tableAMNKaSTraLink1.RegisterWspSkupNskup(reflect);
            tableAMNKaSTraLink1.RegisterBlokadaBil(reflect);
            tableAMNKaSTraLink1.RegisterBlokadaPod(reflect);
            tableAMNKaSTraLink1.RegisterSezon(reflect);
            tableAMNKaSTraLink1.RegisterOdpisBil(reflect);
            tableAMNKaSTraLink1.RegisterOdpisPod(reflect);
            tableAMNKaSTraLink1.RegisterSyRoMaj(reflect);
            tableAMNKaSTraLink1.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTraLink1.RegisterSyGoWy(reflect);
            tableAMNKaSTraLink1.RegisterSyRodzDz(reflect);
            tableAMNKaSTraLink1.RegisterSyRodzWNP(reflect);
            tableAMNKaSTraLink1.RegisterSyGrWNP(reflect);
            tableAMNKaSTraLink1.RegisterSyDost(reflect);
            tableAMNKaSTraLink1.RegisterSyDotacji(reflect);
            tableAMNKaSTraLink1.RegisterSyTyp(reflect);
            tableAMNKaSTraLink1.RegisterWskWNP(reflect);
            tableAMNKaSTraLink1.RegisterRokProd(reflect);
            tableAMNKaSTraLink1.RegisterMiesProd(reflect);
            tableAMNKaSTraLink1.RegisterNrFabr(reflect);
            tableAMNKaSTraLink1.RegisterIloCzSkl(reflect);
            tableAMNKaSTraLink1.RegisterWPBORR(reflect);
            tableAMNKaSTraLink1.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink1.RegisterUmBORR(reflect);
            tableAMNKaSTraLink1.RegisterUmBiezRR(reflect);
            tableAMNKaSTraLink1.RegisterUmKorRR(reflect);
            tableAMNKaSTraLink1.RegisterUmNarast(reflect);
            tableAMNKaSTraLink1.RegisterWPBOMM(reflect);
            tableAMNKaSTraLink1.RegisterUmBOMM(reflect);
            tableAMNKaSTraLink1.RegisterUmBiezMM(reflect);
            tableAMNKaSTraLink1.RegisterUmKorMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilBORR(reflect);
            tableAMNKaSTraLink1.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTraLink1.RegisterAmBilKorRR(reflect);
            tableAMNKaSTraLink1.RegisterAmPodBORR(reflect);
            tableAMNKaSTraLink1.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTraLink1.RegisterAmPodKorRR(reflect);
            tableAMNKaSTraLink1.RegisterAmBilBOMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink1.RegisterAmPodBOMM(reflect);
            tableAMNKaSTraLink1.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink1.RegisterAmPodKorMM(reflect);
            tableAMNKaSTraLink1.RegisterAmNKUPRR(reflect);
            tableAMNKaSTraLink1.RegisterAmNKUPMM(reflect);
            tableAMNKaSTraLink1.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTraLink1.RegisterDotacNKUPRR(reflect);
            tableAMNKaSTraLink1.RegisterDotacNKUPMM(reflect);
            tableAMNKaSTraLink1.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTraLink1.RegisterUlgaInwRR(reflect);
            tableAMNKaSTraLink1.RegisterUlgaInwMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilNarast(reflect);
            tableAMNKaSTraLink1.RegisterAmPodNarast(reflect);
            // Only six tableKaOpis columns are registered here, and they are the same six that
            // DataInitialize reads.
            tableKaOpisLink77.RegisterRokS(reflect);
            tableKaOpisLink77.RegisterKRST(reflect);
            tableKaOpisLink77.RegisterNrInw(reflect);
            tableKaOpisLink77.RegisterWskUzywania(reflect);
            tableKaOpisLink77.RegisterWskUlepszenia(reflect);
            tableKaOpisLink77.RegisterWarUlepszenia(reflect);
            // Registered last, after all table columns, with the same four-delegate pattern as the
            // first flag.
            reflect.Register("v-czy zmian odpisu",
            null,
            typeof(bool),
            new KMPRuntime.Lang.FieldStack.GetValue(delegate()
            {
                return v_czy_zmian_odpisu;
            }),
            new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
            {
                v_czy_zmian_odpisu = (bool)val;
            }),
            new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
            {
                field_v_czy_zmian_odpisu = (bool)val;
            }),
            new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
            {
                return isDirty_v_czy_zmian_odpisu;
            })
            );
        }
        /// <summary>
        /// Clears both flag dirty markers and both buffers' own dirty state. RowLoadData calls it
        /// after every DataInitialize, so values just loaded, including v_jest_K_A_S_T_R_A set
        /// during the load, do not appear as edits.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_jest_K_A_S_T_R_A = false;
            isDirty_v_czy_zmian_odpisu = false;
            tableAMNKaSTraLink1.ResetDirty();
            tableKaOpisLink77.ResetDirty();
        }
        /// <summary>
        /// Static factory that behaves like the constructor taking the parent, so a caller gets an
        /// instance with parent set and fields already registered.
        /// </summary>
        public static KASTRA Provide(Zmina_KRst parentControl)
        {
            return new KASTRA(parentControl);
        }

        /// <summary>
        /// Copies the loaded card values into the parent's operation row and then into its INFODOK
        /// row, deriving change flags by comparing card values with INFODOK values. It relies on
        /// DataInitialize having filled both buffers, and on the parent rows already holding the
        /// key and document fields.
        /// </summary>
        private void RowInitialize()
        {
            // These four amounts on the operation row are reset to zero on every row rather than
            // taken from the card.
            parent.tableAMDokOperLink0.UmPrzych = 0;
            parent.tableAMDokOperLink0.DotacjaNKUP = 0;
            parent.tableAMDokOperLink0.UlgaInw = 0;
            parent.tableAMDokOperLink0.WarUlepsz = 0;
            // The operation's DzReal is taken from its own DzWyst, not from the card.
            parent.tableAMDokOperLink0.DzReal = parent.tableAMDokOperLink0.DzWyst;
            parent.tableAMDokOperLink0.DzEksl = tableAMNKaSTraLink1.DzEkspl;
            parent.tableAMDokOperLink0.DzZakup = tableAMNKaSTraLink1.DzZakup;
            parent.tableAMDokOperLink0.DSP = tableAMNKaSTraLink1.DSP;
            parent.tableAMDokOperLink0.Nazwa = tableAMNKaSTraLink1.Nazwa;
            parent.tableAMDokOperLink0.SyZak = tableAMNKaSTraLink1.SyZak;
            parent.tableAMDokOperLink0.SyStan = tableAMNKaSTraLink1.SyStan;
            parent.tableAMDokOperLink0.SyMod = tableAMNKaSTraLink1.SyMod;
            parent.tableAMDokOperLink0.LiczUmAm = tableAMNKaSTraLink1.LiczUmAm;
            parent.tableAMDokOperLink0.RachBilPod = tableAMNKaSTraLink1.RachBilPod;
            parent.tableAMDokOperLink0.MetodaBil = tableAMNKaSTraLink1.MetodaBil;
            parent.tableAMDokOperLink0.MetodaPod = tableAMNKaSTraLink1.MetodaPod;
            parent.tableAMDokOperLink0.StopaUstBil = tableAMNKaSTraLink1.StopaUstBil;
            parent.tableAMDokOperLink0.StopaUstPod = tableAMNKaSTraLink1.StopaUstPod;
            parent.tableAMDokOperLink0.StopaBil = tableAMNKaSTraLink1.StopaBil;
            parent.tableAMDokOperLink0.StopaPod = tableAMNKaSTraLink1.StopaPod;
            parent.tableAMDokOperLink0.WspPodwBil = tableAMNKaSTraLink1.WspPodwBil;
            parent.tableAMDokOperLink0.WspPodwPod = tableAMNKaSTraLink1.WspPodwPod;
            // The card column is named WspSkupNskup, and the operation and INFODOK members are
            // named WspSkupNkup; the value is copied as is.
            parent.tableAMDokOperLink0.WspSkupNkup = tableAMNKaSTraLink1.WspSkupNskup;
            parent.tableAMDokOperLink0.BlokadaBil = tableAMNKaSTraLink1.BlokadaBil;
            parent.tableAMDokOperLink0.BlokadaPod = tableAMNKaSTraLink1.BlokadaPod;
            // Sezon is copied before the Sezon subtask starts, so the task, which receives this
            // instance, can see it. Whatever parent.tableAMDokOperLink0.Sezon holds after Run
            // returns is what the WskModOdpisu and v_czy_zmian_odpisu comparisons below use.
            parent.tableAMDokOperLink0.Sezon = tableAMNKaSTraLink1.Sezon;
            TaskSezon = Sezon.Provide(this);
            TaskSezon.Run();
            // Copying resumes after the subtask, so anything TaskSezon.Run changes in the fields
            // copied after this point is overwritten by the card values.
            parent.tableAMDokOperLink0.OdpisBil = tableAMNKaSTraLink1.OdpisBil;
            parent.tableAMDokOperLink0.OdpisPod = tableAMNKaSTraLink1.OdpisPod;
            parent.tableAMDokOperLink0.SyRoMaj = tableAMNKaSTraLink1.SyRoMaj;
            parent.tableAMDokOperLink0.SyGrRoMaj = tableAMNKaSTraLink1.SyGrRoMaj;
            parent.tableAMDokOperLink0.SyGoWy = tableAMNKaSTraLink1.SyGoWy;
            parent.tableAMDokOperLink0.SyDotac = tableAMNKaSTraLink1.SyDotacji;
            parent.tableAMDokOperLink0.SyRodzDz = tableAMNKaSTraLink1.SyRodzDz;
            parent.tableAMDokOperLink0.SyRodzWNP = tableAMNKaSTraLink1.SyRodzWNP;
            parent.tableAMDokOperLink0.SyGrWNP = tableAMNKaSTraLink1.SyGrWNP;
            parent.tableAMDokOperLink0.SyTyp = tableAMNKaSTraLink1.SyTyp;
            parent.tableAMDokOperLink0.SyDostaw = tableAMNKaSTraLink1.SyDost;
            // True when the card key differs from INFODOK's. For example, with KRST 491 on both
            // sides, NrInw "A1" on the card and "A2" in INFODOK, the flag is true; if NrInw and
            // DSP both match as well, it is false.
            parent.tableAMDokOperLink0.WskZmianKRST = (tableAMNKaSTraLink1.KRST != parent.tableINFODOKLink70.KRST || !Strings.StrEquals(tableAMNKaSTraLink1.NrInw, parent.tableINFODOKLink70.NrInw) || !Strings.StrEquals(tableAMNKaSTraLink1.DSP, parent.tableINFODOKLink70.DSP));
            // Taken from the description row. When no such row was found, DataInitialize reset
            // both flags to false.
            parent.tableAMDokOperLink0.WskUzywania = tableKaOpisLink77.WskUzywania.Tak_Nie_P;
            parent.tableAMDokOperLink0.WskUlepszania = tableKaOpisLink77.WskUlepszenia.Tak_Nie_P;
            parent.tableAMDokOperLink0.WskWNP = tableAMNKaSTraLink1.WskWNP;
            // True when any depreciation setting on the card differs from INFODOK, when INFODOK's
            // Sezon differs from the operation's Sezon, or when either correction amount is
            // nonzero. For example, if every setting matches but AmPodKor is 10, the flag is true.
            parent.tableAMDokOperLink0.WskModOdpisu = 
            (!Strings.StrEquals(tableAMNKaSTraLink1.LiczUmAm, parent.tableINFODOKLink70.LiczUmAm) || 
            !Strings.StrEquals(tableAMNKaSTraLink1.RachBilPod, parent.tableINFODOKLink70.RachBilPod) || 
            !Strings.StrEquals(tableAMNKaSTraLink1.MetodaBil, parent.tableINFODOKLink70.MetodaBil) || 
            !Strings.StrEquals(tableAMNKaSTraLink1.MetodaPod, parent.tableINFODOKLink70.MetodaPod) || 
            tableAMNKaSTraLink1.StopaUstBil != parent.tableINFODOKLink70.StopaUstBil.Tak_Nie_P || 
            tableAMNKaSTraLink1.StopaUstPod != parent.tableINFODOKLink70.StopaUstPod.Tak_Nie_P || 
            tableAMNKaSTraLink1.StopaBil != parent.tableINFODOKLink70.StopaBil || 
            tableAMNKaSTraLink1.StopaPod != parent.tableINFODOKLink70.StopaPod || 
            tableAMNKaSTraLink1.WspPodwBil != parent.tableINFODOKLink70.WspPodwBil || 
            tableAMNKaSTraLink1.WspPodwPod != parent.tableINFODOKLink70.WspPodwPod || 
            tableAMNKaSTraLink1.WspSkupNskup != parent.tableINFODOKLink70.WspSkupNkup || 
            tableAMNKaSTraLink1.BlokadaBil != parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P || 
            tableAMNKaSTraLink1.BlokadaPod != parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P || 
            tableAMNKaSTraLink1.Sezon != parent.tableINFODOKLink70.Sezon.Tak_Nie_P || 
            tableAMNKaSTraLink1.OdpisBil != parent.tableINFODOKLink70.OdpisBil || 
            tableAMNKaSTraLink1.OdpisPod != parent.tableINFODOKLink70.OdpisPod || 
            parent.tableINFODOKLink70.Sezon.Tak_Nie_P != parent.tableAMDokOperLink0.Sezon || 
            parent.tableINFODOKLink70.AmBilKor != 0 || 
            parent.tableINFODOKLink70.AmPodKor != 0);
            parent.tableAMDokOperLink0.RokProd = tableAMNKaSTraLink1.RokProd;
            parent.tableAMDokOperLink0.MiesProd = tableAMNKaSTraLink1.MiesProd;
            parent.tableAMDokOperLink0.NrFabr = tableAMNKaSTraLink1.NrFabr;
            // The Part columns of the operation row take INFODOK's key, before INFODOK's own Part
            // columns are overwritten further down.
            parent.tableAMDokOperLink0.PartKRST = parent.tableINFODOKLink70.KRST;
            parent.tableAMDokOperLink0.PartDSP = parent.tableINFODOKLink70.DSP;
            parent.tableAMDokOperLink0.PartNrInw = parent.tableINFODOKLink70.NrInw;
            parent.tableAMDokOperLink0.IloCzSklad = tableAMNKaSTraLink1.IloCzSkl;
            // From here on, INFODOK itself is overwritten. The comparisons at the next two flag
            // computations still see the same operands, because none of KRST, NrInw, DSP,
            // LiczUmAm, RachBilPod, Metoda*, Stopa*, WspPodw*, WspSkupNkup, Blokada*, Sezon,
            // Odpis* or the Kor amounts is written before them.
            parent.tableINFODOKLink70.DzWyst = parent.tableAMDokOperLink0.DzWyst;
            // INFODOK's DzReal is taken from the operation's DzWyst, the same value as its DzWyst,
            // matching what the operation row received earlier.
            parent.tableINFODOKLink70.DzReal = parent.tableAMDokOperLink0.DzWyst;
            parent.tableINFODOKLink70.DzEksl = tableAMNKaSTraLink1.DzEkspl;
            parent.tableINFODOKLink70.DzZakup = tableAMNKaSTraLink1.DzZakup;
            parent.tableINFODOKLink70.Nazwa.NZ_asortymentu = tableAMNKaSTraLink1.Nazwa;
            // The target members are int, and the card values need an explicit conversion to be
            // stored in them.
            parent.tableINFODOKLink70.SyZak.SY_zakladu_Z = (int)tableAMNKaSTraLink1.SyZak;
            parent.tableINFODOKLink70.SyStan.Konto_anal_ = (int)tableAMNKaSTraLink1.SyStan;
            parent.tableINFODOKLink70.SyMod.Konto_anal_ = (int)tableAMNKaSTraLink1.SyMod;
            parent.tableINFODOKLink70.SyRoMaj = tableAMNKaSTraLink1.SyRoMaj;
            parent.tableINFODOKLink70.SyGrRoMaj = tableAMNKaSTraLink1.SyGrRoMaj;
            parent.tableINFODOKLink70.SyGoWy = tableAMNKaSTraLink1.SyGoWy;
            parent.tableINFODOKLink70.SyDotac = tableAMNKaSTraLink1.SyDotacji;
            parent.tableINFODOKLink70.SyRodzDz = tableAMNKaSTraLink1.SyRodzDz;
            parent.tableINFODOKLink70.SyRodzWNP = tableAMNKaSTraLink1.SyRodzWNP;
            parent.tableINFODOKLink70.SyGrWNP = tableAMNKaSTraLink1.SyGrWNP;
            parent.tableINFODOKLink70.SyTyp = tableAMNKaSTraLink1.SyTyp;
            parent.tableINFODOKLink70.SyDostaw.Konto_anal_ = (int)tableAMNKaSTraLink1.SyDost;
            // Recomputes the same expression as the operation row's WskZmianKRST, so both rows
            // carry the same result as long as the operands above stay untouched.
            parent.tableINFODOKLink70.WskZmianKRST.Tak_Nie_P = (tableAMNKaSTraLink1.KRST != parent.tableINFODOKLink70.KRST || !Strings.StrEquals(tableAMNKaSTraLink1.NrInw, parent.tableINFODOKLink70.NrInw) || !Strings.StrEquals(tableAMNKaSTraLink1.DSP, parent.tableINFODOKLink70.DSP));
            parent.tableINFODOKLink70.WskUzywania.Tak_Nie_P = tableKaOpisLink77.WskUzywania.Tak_Nie_P;
            parent.tableINFODOKLink70.WskUlepszania.Tak_Nie_P = tableKaOpisLink77.WskUlepszenia.Tak_Nie_P;
            parent.tableINFODOKLink70.WskWNP.Tak_Nie_P = tableAMNKaSTraLink1.WskWNP;
            // Same expression as the operation row's WskModOdpisu. Because no operand has changed
            // since then, both rows receive the same value.
            parent.tableINFODOKLink70.WskModOdpisu.Tak_Nie_P = 
            (!Strings.StrEquals(tableAMNKaSTraLink1.LiczUmAm, parent.tableINFODOKLink70.LiczUmAm) ||
            !Strings.StrEquals(tableAMNKaSTraLink1.RachBilPod, parent.tableINFODOKLink70.RachBilPod) || 
            !Strings.StrEquals(tableAMNKaSTraLink1.MetodaBil, parent.tableINFODOKLink70.MetodaBil) || 
            !Strings.StrEquals(tableAMNKaSTraLink1.MetodaPod, parent.tableINFODOKLink70.MetodaPod) || 
            tableAMNKaSTraLink1.StopaUstBil != parent.tableINFODOKLink70.StopaUstBil.Tak_Nie_P || 
            tableAMNKaSTraLink1.StopaUstPod != parent.tableINFODOKLink70.StopaUstPod.Tak_Nie_P || 
            tableAMNKaSTraLink1.StopaBil != parent.tableINFODOKLink70.StopaBil || 
            tableAMNKaSTraLink1.StopaPod != parent.tableINFODOKLink70.StopaPod || 
            tableAMNKaSTraLink1.WspPodwBil != parent.tableINFODOKLink70.WspPodwBil || 
            tableAMNKaSTraLink1.WspPodwPod != parent.tableINFODOKLink70.WspPodwPod || 
            tableAMNKaSTraLink1.WspSkupNskup != parent.tableINFODOKLink70.WspSkupNkup || 
            tableAMNKaSTraLink1.BlokadaBil != parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P || 
            tableAMNKaSTraLink1.BlokadaPod != parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P || 
            tableAMNKaSTraLink1.Sezon != parent.tableINFODOKLink70.Sezon.Tak_Nie_P || 
            tableAMNKaSTraLink1.OdpisBil != parent.tableINFODOKLink70.OdpisBil || 
            tableAMNKaSTraLink1.OdpisPod != parent.tableINFODOKLink70.OdpisPod || 
            parent.tableINFODOKLink70.Sezon.Tak_Nie_P != parent.tableAMDokOperLink0.Sezon || 
            parent.tableINFODOKLink70.AmBilKor != 0 || 
            parent.tableINFODOKLink70.AmPodKor != 0);
            // Year and month of production are cast to int to fit the Rok and Miesiac members of
            // INFODOK.
            parent.tableINFODOKLink70.RokProd.Rok = (int)tableAMNKaSTraLink1.RokProd;
            parent.tableINFODOKLink70.MiesProd.Miesiac = (int)tableAMNKaSTraLink1.MiesProd;
            parent.tableINFODOKLink70.NrFabr = tableAMNKaSTraLink1.NrFabr;
            // The two text lines travel from the operation row into INFODOK, the reverse of the
            // direction used for the card columns.
            parent.tableINFODOKLink70.Tresc1 = parent.tableAMDokOperLink0.Tresc1;
            parent.tableINFODOKLink70.Tresc2 = parent.tableAMDokOperLink0.Tresc2;
            // INFODOK's Part columns take the operation's own key. Together with the earlier
            // assignments, each row now holds the other's key in its Part columns.
            parent.tableINFODOKLink70.PartKRST = (int)parent.tableAMDokOperLink0.KRST;
            parent.tableINFODOKLink70.PartDSP = parent.tableAMDokOperLink0.DSP;
            parent.tableINFODOKLink70.PartNrInw = parent.tableAMDokOperLink0.NrInw;
            parent.tableINFODOKLink70.IloCzSklad = (int)tableAMNKaSTraLink1.IloCzSkl;
            // The "1" columns take a snapshot of every card amount, both opening balances and
            // current, correction and accumulated values, regardless of any flag.
            parent.tableINFODOKLink70.AmPodNarast1 = tableAMNKaSTraLink1.AmPodNarast;
            parent.tableINFODOKLink70.AmBilNarast1 = tableAMNKaSTraLink1.AmBilNarast;
            parent.tableINFODOKLink70.WPBORR1 = tableAMNKaSTraLink1.WPBORR;
            parent.tableINFODOKLink70.WPBrutto1 = tableAMNKaSTraLink1.WPBrutto;
            parent.tableINFODOKLink70.UmBORR1 = tableAMNKaSTraLink1.UmBORR;
            parent.tableINFODOKLink70.UmBiezRR1 = tableAMNKaSTraLink1.UmBiezRR;
            parent.tableINFODOKLink70.UmKorRR1 = tableAMNKaSTraLink1.UmKorRR;
            parent.tableINFODOKLink70.UmNarast1 = tableAMNKaSTraLink1.UmNarast;
            parent.tableINFODOKLink70.WPBOMM1 = tableAMNKaSTraLink1.WPBOMM;
            parent.tableINFODOKLink70.UmBOMM1 = tableAMNKaSTraLink1.UmBOMM;
            parent.tableINFODOKLink70.UmBiezMM1 = tableAMNKaSTraLink1.UmBiezMM;
            parent.tableINFODOKLink70.UmKorMM1 = tableAMNKaSTraLink1.UmKorMM;
            parent.tableINFODOKLink70.AmBilBORR1 = tableAMNKaSTraLink1.AmBilBORR;
            parent.tableINFODOKLink70.AmBilBiezRR1 = tableAMNKaSTraLink1.AmBilBiezRR;
            parent.tableINFODOKLink70.AmBilKorRR1 = tableAMNKaSTraLink1.AmBilKorRR;
            parent.tableINFODOKLink70.AmPodBORR1 = tableAMNKaSTraLink1.AmPodBORR;
            parent.tableINFODOKLink70.AmPodBiezRR1 = tableAMNKaSTraLink1.AmPodBiezRR;
            parent.tableINFODOKLink70.AmPodKorRR1 = tableAMNKaSTraLink1.AmPodKorRR;
            parent.tableINFODOKLink70.AmBilBOMM1 = tableAMNKaSTraLink1.AmBilBOMM;
            parent.tableINFODOKLink70.AmBilBiezMM1 = tableAMNKaSTraLink1.AmBilBiezMM;
            parent.tableINFODOKLink70.AmBilKorMM1 = tableAMNKaSTraLink1.AmBilKorMM;
            parent.tableINFODOKLink70.AmPodBOMM1 = tableAMNKaSTraLink1.AmPodBOMM;
            parent.tableINFODOKLink70.AmPodBiezMM1 = tableAMNKaSTraLink1.AmPodBiezMM;
            parent.tableINFODOKLink70.AmPodKorMM1 = tableAMNKaSTraLink1.AmPodKorMM;
            parent.tableINFODOKLink70.AmNKUPRR1 = tableAMNKaSTraLink1.AmNKUPRR;
            parent.tableINFODOKLink70.AmNKUPMM1 = tableAMNKaSTraLink1.AmNKUPMM;
            parent.tableINFODOKLink70.DotacjaNKUPNar1 = tableAMNKaSTraLink1.DotacNKUPNarast;
            parent.tableINFODOKLink70.DotacjaNKUPRR1 = tableAMNKaSTraLink1.DotacNKUPRR;
            parent.tableINFODOKLink70.DotacjaNKUPMM1 = tableAMNKaSTraLink1.DotacNKUPMM;
            parent.tableINFODOKLink70.UlgaInwNar1 = tableAMNKaSTraLink1.UlgaInwNarast;
            parent.tableINFODOKLink70.UlgaInwRR1 = tableAMNKaSTraLink1.UlgaInwRR;
            parent.tableINFODOKLink70.UlgaInwMM1 = tableAMNKaSTraLink1.UlgaInwMM;
            // WarUlepsz1 comes from the description row, which is zero when no description row
            // exists.
            parent.tableINFODOKLink70.WarUlepsz1 = tableKaOpisLink77.WarUlepszenia.S_Kwota;
            // Of the "2" columns, only the opening balances, the NKUP and UlgaInw amounts,
            // WarUlepsz and gross value are copied unconditionally here; the current, correction
            // and accumulated "2" columns depend on v_czy_zmian_odpisu below.
            parent.tableINFODOKLink70.WPBORR2 = tableAMNKaSTraLink1.WPBORR;
            parent.tableINFODOKLink70.UmBORR2 = tableAMNKaSTraLink1.UmBORR;
            parent.tableINFODOKLink70.WPBOMM2 = tableAMNKaSTraLink1.WPBOMM;
            parent.tableINFODOKLink70.UmBOMM2 = tableAMNKaSTraLink1.UmBOMM;
            parent.tableINFODOKLink70.AmBilBORR2 = tableAMNKaSTraLink1.AmBilBORR;
            parent.tableINFODOKLink70.AmPodBORR2 = tableAMNKaSTraLink1.AmPodBORR;
            parent.tableINFODOKLink70.AmBilBOMM2 = tableAMNKaSTraLink1.AmBilBOMM;
            parent.tableINFODOKLink70.AmPodBOMM2 = tableAMNKaSTraLink1.AmPodBOMM;
            parent.tableINFODOKLink70.DotacjaNKUPNar2 = tableAMNKaSTraLink1.DotacNKUPNarast;
            parent.tableINFODOKLink70.DotacjaNKUPRR2 = tableAMNKaSTraLink1.DotacNKUPRR;
            parent.tableINFODOKLink70.DotacjaNKUPMM2 = tableAMNKaSTraLink1.DotacNKUPMM;
            parent.tableINFODOKLink70.UlgaInwNar2 = tableAMNKaSTraLink1.UlgaInwNarast;
            parent.tableINFODOKLink70.UlgaInwRR2 = tableAMNKaSTraLink1.UlgaInwRR;
            parent.tableINFODOKLink70.UlgaInwMM2 = tableAMNKaSTraLink1.UlgaInwMM;
            parent.tableINFODOKLink70.WarUlepsz2 = tableKaOpisLink77.WarUlepszenia.S_Kwota;
            parent.tableINFODOKLink70.WpBrutto2 = tableAMNKaSTraLink1.WPBrutto;
            parent.tableINFODOKLink70.WPBrutto = tableAMNKaSTraLink1.WPBrutto;
            // Accumulated values include the correction already in INFODOK. For example, UmNarast
            // 1000 on the card plus AmBilKor 50 gives 1050. AmPodNarast adds AmPodKor instead.
            parent.tableINFODOKLink70.UmNarast = tableAMNKaSTraLink1.UmNarast + parent.tableINFODOKLink70.AmBilKor;
            parent.tableINFODOKLink70.AmBilNarast = tableAMNKaSTraLink1.AmBilNarast + parent.tableINFODOKLink70.AmBilKor;
            parent.tableINFODOKLink70.AmPodNarast = tableAMNKaSTraLink1.AmPodNarast + parent.tableINFODOKLink70.AmPodKor;
            // AmNkup is always reset to zero; nothing in this method fills it afterwards.
            parent.tableINFODOKLink70.AmNkup = 0;
            parent.tableINFODOKLink70.Dotacja_NKUP = tableAMNKaSTraLink1.DotacNKUPNarast;
            parent.tableINFODOKLink70.UlgaInw = tableAMNKaSTraLink1.UlgaInwNarast;
            parent.tableINFODOKLink70.WarUlepsz = tableKaOpisLink77.WarUlepszenia.S_Kwota;
            // The document period, type, group and operation come from the operation row, cast to
            // int where the INFODOK member needs it.
            parent.tableINFODOKLink70.Rok.Rok = (int)parent.tableAMDokOperLink0.Rok;
            parent.tableINFODOKLink70.Mies.Miesiac = (int)parent.tableAMDokOperLink0.Mies;
            parent.tableINFODOKLink70.SyDok.SY_dokumentu_Z = parent.tableAMDokOperLink0.SyDok;
            parent.tableINFODOKLink70.GrDok = parent.tableAMDokOperLink0.GrDok;
            parent.tableINFODOKLink70.SyOper = parent.tableAMDokOperLink0.SyOper;
            // Stamps the system date and operator from KMPRuntime.Auth.Users; the operator name is
            // stored in upper case.
            parent.tableINFODOKLink70.DzSyst = KMPRuntime.Auth.Users.LoggedUserDate;
            parent.tableINFODOKLink70.RokDot.Rok = (int)parent.tableAMDokOperLink0.RokDot;
            parent.tableINFODOKLink70.M_cDot.Miesiac = (int)parent.tableAMDokOperLink0.McDot;
            parent.tableINFODOKLink70.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
            // True only when OdpisBmcBil or OdpisBpcPod is set and at least one depreciation
            // setting differs between the operation row (just copied from the card) and INFODOK,
            // or a correction is nonzero. For example, if both Odpis flags are false, the result
            // is false whatever else differs; if one is true and AmBilKor is 25, it is true.
            v_czy_zmian_odpisu = ((parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P || parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P) && (!Strings.StrEquals(parent.tableAMDokOperLink0.LiczUmAm, parent.tableINFODOKLink70.LiczUmAm) || parent.tableAMDokOperLink0.WspSkupNkup != parent.tableINFODOKLink70.WspSkupNkup || parent.tableAMDokOperLink0.OdpisBil != parent.tableINFODOKLink70.OdpisBil || parent.tableAMDokOperLink0.OdpisPod != parent.tableINFODOKLink70.OdpisPod || parent.tableAMDokOperLink0.Sezon != parent.tableINFODOKLink70.Sezon.Tak_Nie_P || !Strings.StrEquals(parent.tableAMDokOperLink0.MiesSezon, parent.tableINFODOKLink70.MiesSezon) || parent.tableINFODOKLink70.AmBilKor != 0 || parent.tableINFODOKLink70.AmPodKor != 0 || tableAMNKaSTraLink1.BlokadaBil != parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P || tableAMNKaSTraLink1.BlokadaPod != parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P || !Strings.StrEquals(parent.tableINFODOKLink70.MetodaBil, parent.tableAMDokOperLink0.MetodaBil) || !Strings.StrEquals(parent.tableINFODOKLink70.MetodaPod, parent.tableAMDokOperLink0.MetodaPod)));
            // With no change, the current, correction and accumulated "2" columns simply repeat
            // the card values.
            if (!v_czy_zmian_odpisu)
            {
                parent.tableINFODOKLink70.UmBiezRR2 = tableAMNKaSTraLink1.UmBiezRR;
                parent.tableINFODOKLink70.UmKorRR2 = tableAMNKaSTraLink1.UmKorRR;
                parent.tableINFODOKLink70.UmNarast2 = tableAMNKaSTraLink1.UmNarast;
                parent.tableINFODOKLink70.UmBiezMM2 = tableAMNKaSTraLink1.UmBiezMM;
                parent.tableINFODOKLink70.UmKorMM2 = tableAMNKaSTraLink1.UmKorMM;
                parent.tableINFODOKLink70.AmBilBiezRR2 = tableAMNKaSTraLink1.AmBilBiezRR;
                parent.tableINFODOKLink70.AmBilKorRR2 = tableAMNKaSTraLink1.AmBilKorRR;
                parent.tableINFODOKLink70.AmPodBiezRR2 = tableAMNKaSTraLink1.AmPodBiezRR;
                parent.tableINFODOKLink70.AmPodKorRR2 = tableAMNKaSTraLink1.AmPodKorRR;
                parent.tableINFODOKLink70.AmBilBiezMM2 = tableAMNKaSTraLink1.AmBilBiezMM;
                parent.tableINFODOKLink70.AmBilKorMM2 = tableAMNKaSTraLink1.AmBilKorMM;
                parent.tableINFODOKLink70.AmPodBiezMM2 = tableAMNKaSTraLink1.AmPodBiezMM;
                parent.tableINFODOKLink70.AmPodKorMM2 = tableAMNKaSTraLink1.AmPodKorMM;
                parent.tableINFODOKLink70.AmNKUPRR2 = tableAMNKaSTraLink1.AmNKUPRR;
                parent.tableINFODOKLink70.AmNKUPMM2 = tableAMNKaSTraLink1.AmNKUPMM;
                parent.tableINFODOKLink70.AmPodNarast2 = tableAMNKaSTraLink1.AmPodNarast;
                parent.tableINFODOKLink70.AmBilNarast2 = tableAMNKaSTraLink1.AmBilNarast;
            }
            // With a change, Licz_COS receives this instance and runs after all the copying above,
            // so it sees the finished operation and INFODOK rows. A new task object is created on
            // each such row.
            if (v_czy_zmian_odpisu)
            {
                TaskLicz_COS = ZenteNor.PlusZapisz_dokument_DOK.Licz_COS.Provide(this);
                TaskLicz_COS.Run();
            }
        }

        /// <summary>
        /// Must run before the first DataInitialize: it declares the columns, builds each table,
        /// sets a parameterised filter and order, and keeps the data engine that DataInitialize
        /// feeds with parameters.
        /// </summary>
        private void InitDatabase()
        {
            // The column list matches the Register calls in RegisterFields and the Read calls in
            // DataInitialize, one for one and in the same order.
            tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,DzZakup,DzEkspl,DSP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyRodzWNP,SyGrWNP,SyDost,SyDotacji,SyTyp,WskWNP,RokProd,MiesProd,NrFabr,IloCzSkl,WPBORR,WPBrutto,UmBORR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,UmBOMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmNKUPRR,AmNKUPMM,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,AmBilNarast,AmPodNarast");
            tableAMNKaSTraLink1.CreateTable();
            // The filter pins all four key columns to exact values through the Min parameters, so
            // only rows sharing that key can come back.
            tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // The ordering decides which matching row becomes row 0, the only row DataInitialize
            // reads.
            tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
            DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
            tableKaOpisLink77.SetFields("RokS,KRST,NrInw,WskUzywania,WskUlepszenia,WarUlepszenia,SyZak,SyStan,SyMod");
            tableKaOpisLink77.CreateTable();
            // The description row is filtered by year, KRST and NrInw only, with no month column.
            tableKaOpisLink77.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKaOpisLink77.SetOrder(tableKaOpisLink77.GetKey(1, true));
            DataSource77tableKaOpis = tableKaOpisLink77.GetSource();
        }

        /// <summary>
        /// Runs the whole process once: it registers the control, opens the tables, processes rows
        /// while RowLoadData returns true, writes back the buffers, then terminates the subtasks
        /// and unregisters the control.
        /// </summary>
        public virtual void Run()
        {
            // A new control is created on every Run, so the CurrentDataRow and mode state of an
            // earlier run do not carry over.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            //Otwarcie zbiorów danych
            InitDatabase();
            // The loop continues while RowLoadData returns true; its condition is what ends the
            // loop, as traced in RowLoadData.
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
            {
                //Przepisanie dla pojedynczego wiersza zbioru danych
                RowInitialize();
                // The three mode checks are independent, so each one that is true writes both
                // buffers again. In any of these modes, both tables receive the values that
                // RowInitialize left in the buffers.
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableKaOpisLink77.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableKaOpisLink77.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTraLink1.Update();
                    tableKaOpisLink77.Update();
                }
                // Gives the runtime a chance to process pending application events once per row.
                executionControl.ApplicationEvents();
            }
            // Subtasks are terminated before the control is removed from FormStack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Forwards to the subtask instances that exist, which are those created by the last
        /// RowInitialize; a subtask that was never created is skipped.
        /// </summary>
        public virtual void Terminate()
        {
            if(null != TaskSezon)
            {
                TaskSezon.Terminate();
            }
            if(null != TaskLicz_COS)
            {
                TaskLicz_COS.Terminate();
            }
        }

        /// <summary>
        /// Same forwarding as Terminate, for closing the subtasks' forms.
        /// </summary>
        public virtual void CloseForm()
        {
            if(null != TaskSezon)
            {
                TaskSezon.CloseForm();
            }
            if(null != TaskLicz_COS)
            {
                TaskLicz_COS.CloseForm();
            }
        }

        /// <summary>
        /// If a fresh ExecutionControl starts with CurrentDataRow -1, the first call loads row 0,
        /// sets CurrentDataRow to 0 and returns true. The second call sees 0, which is not -1, and
        /// returns false, so Run processes a single row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while loading, and each return path turns them back on.
            executionControl.DisableKeys = true;
            //Sprawdzenie warunku wyjścia z programu
            bool RowExhausted, ContinueLoop = true;
            // ContinueLoop is always true at this point, so any CurrentDataRow other than -1 ends
            // the loop without loading anything.
            if (executionControl.CurrentDataRow != -1)
            {
                if (ContinueLoop)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true in every case, so the branch below that returns true is
            // the one taken after a load.
            RowExhausted = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (RowExhausted)
            {
                // Clears the dirty markers so that values just loaded, including the
                // v_jest_K_A_S_T_R_A flag set during the load, are not treated as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Queries the card by the operation row's Rok, Mies, KRST and NrInw, and the description
        /// row by PAR_Rok_S, KRST and NrInw. Each buffer is filled from row 0, or reset to empty
        /// values when nothing matches.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            //Receive NativeTable-s row content
            tableAMNKaSTraLink1.ResetIdentity();
            tableKaOpisLink77.ResetIdentity();
            if (DataSource1tableAMNKaSTra != null)
            {
                // Min and Max receive the same value. The filter set in InitDatabase references
                // only the Min parameters, so the key match is exact.
                DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.tableAMDokOperLink0.Rok));
                DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.tableAMDokOperLink0.Rok));
                DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.tableAMDokOperLink0.Mies));
                DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.tableAMDokOperLink0.Mies));
                DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.tableAMDokOperLink0.KRST));
                DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.tableAMDokOperLink0.KRST));
                DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.tableAMDokOperLink0.NrInw));
                DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.tableAMDokOperLink0.NrInw));
                // Re-runs the query with the parameters just added, so HasRow and ReadRow reflect
                // the current key.
                DataSource1tableAMNKaSTra.ReinitSource();
            }
            if (DataSource1tableAMNKaSTra != null)
            {
                //Na pierwszym rekordzie źródła danych zaktualizuj wartości pól
                if (DataSource1tableAMNKaSTra.HasRow(0))
                {
                    DataRowView DataRow = DataSource1tableAMNKaSTra.ReadRow(0);
                    // Identity is read before the column values, matching the ResetIdentity done
                    // before the query.
                    tableAMNKaSTraLink1.ReadIdentity(DataRow);
                    tableAMNKaSTraLink1.ReadRok(DataRow);
                    tableAMNKaSTraLink1.ReadMiesiac(DataRow);
                    tableAMNKaSTraLink1.ReadKRST(DataRow);
                    tableAMNKaSTraLink1.ReadNrInw(DataRow);
                    tableAMNKaSTraLink1.ReadDzZakup(DataRow);
                    tableAMNKaSTraLink1.ReadDzEkspl(DataRow);
                    tableAMNKaSTraLink1.ReadDSP(DataRow);
                    tableAMNKaSTraLink1.ReadNazwa(DataRow);
                    tableAMNKaSTraLink1.ReadSyZak(DataRow);
                    tableAMNKaSTraLink1.ReadSyStan(DataRow);
                    tableAMNKaSTraLink1.ReadSyMod(DataRow);
                    tableAMNKaSTraLink1.ReadLiczUmAm(DataRow);
                    tableAMNKaSTraLink1.ReadRachBilPod(DataRow);
                    tableAMNKaSTraLink1.ReadMetodaBil(DataRow);
                    tableAMNKaSTraLink1.ReadMetodaPod(DataRow);
                    tableAMNKaSTraLink1.ReadStopaUstBil(DataRow);
                    tableAMNKaSTraLink1.ReadStopaUstPod(DataRow);
                    tableAMNKaSTraLink1.ReadStopaBil(DataRow);
                    tableAMNKaSTraLink1.ReadStopaPod(DataRow);
                    tableAMNKaSTraLink1.ReadWspPodwBil(DataRow);
                    tableAMNKaSTraLink1.ReadWspPodwPod(DataRow);
                    tableAMNKaSTraLink1.ReadWspSkupNskup(DataRow);
                    tableAMNKaSTraLink1.ReadBlokadaBil(DataRow);
                    tableAMNKaSTraLink1.ReadBlokadaPod(DataRow);
                    tableAMNKaSTraLink1.ReadSezon(DataRow);
                    tableAMNKaSTraLink1.ReadOdpisBil(DataRow);
                    tableAMNKaSTraLink1.ReadOdpisPod(DataRow);
                    tableAMNKaSTraLink1.ReadSyRoMaj(DataRow);
                    tableAMNKaSTraLink1.ReadSyGrRoMaj(DataRow);
                    tableAMNKaSTraLink1.ReadSyGoWy(DataRow);
                    tableAMNKaSTraLink1.ReadSyRodzDz(DataRow);
                    tableAMNKaSTraLink1.ReadSyRodzWNP(DataRow);
                    tableAMNKaSTraLink1.ReadSyGrWNP(DataRow);
                    tableAMNKaSTraLink1.ReadSyDost(DataRow);
                    tableAMNKaSTraLink1.ReadSyDotacji(DataRow);
                    tableAMNKaSTraLink1.ReadSyTyp(DataRow);
                    tableAMNKaSTraLink1.ReadWskWNP(DataRow);
                    tableAMNKaSTraLink1.ReadRokProd(DataRow);
                    tableAMNKaSTraLink1.ReadMiesProd(DataRow);
                    tableAMNKaSTraLink1.ReadNrFabr(DataRow);
                    tableAMNKaSTraLink1.ReadIloCzSkl(DataRow);
                    tableAMNKaSTraLink1.ReadWPBORR(DataRow);
                    tableAMNKaSTraLink1.ReadWPBrutto(DataRow);
                    tableAMNKaSTraLink1.ReadUmBORR(DataRow);
                    tableAMNKaSTraLink1.ReadUmBiezRR(DataRow);
                    tableAMNKaSTraLink1.ReadUmKorRR(DataRow);
                    tableAMNKaSTraLink1.ReadUmNarast(DataRow);
                    tableAMNKaSTraLink1.ReadWPBOMM(DataRow);
                    tableAMNKaSTraLink1.ReadUmBOMM(DataRow);
                    tableAMNKaSTraLink1.ReadUmBiezMM(DataRow);
                    tableAMNKaSTraLink1.ReadUmKorMM(DataRow);
                    tableAMNKaSTraLink1.ReadAmBilBORR(DataRow);
                    tableAMNKaSTraLink1.ReadAmBilBiezRR(DataRow);
                    tableAMNKaSTraLink1.ReadAmBilKorRR(DataRow);
                    tableAMNKaSTraLink1.ReadAmPodBORR(DataRow);
                    tableAMNKaSTraLink1.ReadAmPodBiezRR(DataRow);
                    tableAMNKaSTraLink1.ReadAmPodKorRR(DataRow);
                    tableAMNKaSTraLink1.ReadAmBilBOMM(DataRow);
                    tableAMNKaSTraLink1.ReadAmBilBiezMM(DataRow);
                    tableAMNKaSTraLink1.ReadAmBilKorMM(DataRow);
                    tableAMNKaSTraLink1.ReadAmPodBOMM(DataRow);
                    tableAMNKaSTraLink1.ReadAmPodBiezMM(DataRow);
                    tableAMNKaSTraLink1.ReadAmPodKorMM(DataRow);
                    tableAMNKaSTraLink1.ReadAmNKUPRR(DataRow);
                    tableAMNKaSTraLink1.ReadAmNKUPMM(DataRow);
                    tableAMNKaSTraLink1.ReadDotacNKUPNarast(DataRow);
                    tableAMNKaSTraLink1.ReadDotacNKUPRR(DataRow);
                    tableAMNKaSTraLink1.ReadDotacNKUPMM(DataRow);
                    tableAMNKaSTraLink1.ReadUlgaInwNarast(DataRow);
                    tableAMNKaSTraLink1.ReadUlgaInwRR(DataRow);
                    tableAMNKaSTraLink1.ReadUlgaInwMM(DataRow);
                    tableAMNKaSTraLink1.ReadAmBilNarast(DataRow);
                    tableAMNKaSTraLink1.ReadAmPodNarast(DataRow);
                    // Assigned through the property, so on a change the update event fires
                    // immediately; the dirty flag it sets is cleared later by ResetDirty.
                    v_jest_K_A_S_T_R_A = true;
                }
                else
                {
                    // With no matching card, every column gets its empty value: zero, an empty
                    // string, false or Dates.InitialDate. RowInitialize still copies these values
                    // into the parent rows.
                    tableAMNKaSTraLink1.ResetIdentity();
                    tableAMNKaSTraLink1.Rok = 0;
                    tableAMNKaSTraLink1.Miesiac = 0;
                    tableAMNKaSTraLink1.KRST = 0;
                    tableAMNKaSTraLink1.NrInw = "";
                    tableAMNKaSTraLink1.DzZakup = Dates.InitialDate;
                    tableAMNKaSTraLink1.DzEkspl = Dates.InitialDate;
                    tableAMNKaSTraLink1.DSP = "";
                    tableAMNKaSTraLink1.Nazwa = "";
                    tableAMNKaSTraLink1.SyZak = 0;
                    tableAMNKaSTraLink1.SyStan = 0;
                    tableAMNKaSTraLink1.SyMod = 0;
                    tableAMNKaSTraLink1.LiczUmAm = "";
                    tableAMNKaSTraLink1.RachBilPod = "";
                    tableAMNKaSTraLink1.MetodaBil = "";
                    tableAMNKaSTraLink1.MetodaPod = "";
                    tableAMNKaSTraLink1.StopaUstBil = false;
                    tableAMNKaSTraLink1.StopaUstPod = false;
                    tableAMNKaSTraLink1.StopaBil = 0;
                    tableAMNKaSTraLink1.StopaPod = 0;
                    tableAMNKaSTraLink1.WspPodwBil = 0;
                    tableAMNKaSTraLink1.WspPodwPod = 0;
                    tableAMNKaSTraLink1.WspSkupNskup = 0;
                    tableAMNKaSTraLink1.BlokadaBil = false;
                    tableAMNKaSTraLink1.BlokadaPod = false;
                    tableAMNKaSTraLink1.Sezon = false;
                    tableAMNKaSTraLink1.OdpisBil = 0;
                    tableAMNKaSTraLink1.OdpisPod = 0;
                    tableAMNKaSTraLink1.SyRoMaj = "";
                    tableAMNKaSTraLink1.SyGrRoMaj = "";
                    tableAMNKaSTraLink1.SyGoWy = "";
                    tableAMNKaSTraLink1.SyRodzDz = "";
                    tableAMNKaSTraLink1.SyRodzWNP = "";
                    tableAMNKaSTraLink1.SyGrWNP = "";
                    tableAMNKaSTraLink1.SyDost = 0;
                    tableAMNKaSTraLink1.SyDotacji = "";
                    tableAMNKaSTraLink1.SyTyp = "";
                    tableAMNKaSTraLink1.WskWNP = false;
                    tableAMNKaSTraLink1.RokProd = 0;
                    tableAMNKaSTraLink1.MiesProd = 0;
                    tableAMNKaSTraLink1.NrFabr = "";
                    tableAMNKaSTraLink1.IloCzSkl = 0;
                    tableAMNKaSTraLink1.WPBORR = 0;
                    tableAMNKaSTraLink1.WPBrutto = 0;
                    tableAMNKaSTraLink1.UmBORR = 0;
                    tableAMNKaSTraLink1.UmBiezRR = 0;
                    tableAMNKaSTraLink1.UmKorRR = 0;
                    tableAMNKaSTraLink1.UmNarast = 0;
                    tableAMNKaSTraLink1.WPBOMM = 0;
                    tableAMNKaSTraLink1.UmBOMM = 0;
                    tableAMNKaSTraLink1.UmBiezMM = 0;
                    tableAMNKaSTraLink1.UmKorMM = 0;
                    tableAMNKaSTraLink1.AmBilBORR = 0;
                    tableAMNKaSTraLink1.AmBilBiezRR = 0;
                    tableAMNKaSTraLink1.AmBilKorRR = 0;
                    tableAMNKaSTraLink1.AmPodBORR = 0;
                    tableAMNKaSTraLink1.AmPodBiezRR = 0;
                    tableAMNKaSTraLink1.AmPodKorRR = 0;
                    tableAMNKaSTraLink1.AmBilBOMM = 0;
                    tableAMNKaSTraLink1.AmBilBiezMM = 0;
                    tableAMNKaSTraLink1.AmBilKorMM = 0;
                    tableAMNKaSTraLink1.AmPodBOMM = 0;
                    tableAMNKaSTraLink1.AmPodBiezMM = 0;
                    tableAMNKaSTraLink1.AmPodKorMM = 0;
                    tableAMNKaSTraLink1.AmNKUPRR = 0;
                    tableAMNKaSTraLink1.AmNKUPMM = 0;
                    tableAMNKaSTraLink1.DotacNKUPNarast = 0;
                    tableAMNKaSTraLink1.DotacNKUPRR = 0;
                    tableAMNKaSTraLink1.DotacNKUPMM = 0;
                    tableAMNKaSTraLink1.UlgaInwNarast = 0;
                    tableAMNKaSTraLink1.UlgaInwRR = 0;
                    tableAMNKaSTraLink1.UlgaInwMM = 0;
                    tableAMNKaSTraLink1.AmBilNarast = 0;
                    tableAMNKaSTraLink1.AmPodNarast = 0;
                    // Lets callers tell that the buffer holds reset values rather than a stored
                    // card.
                    v_jest_K_A_S_T_R_A = false;
                }
            }
            if (DataSource77tableKaOpis != null)
            {
                // The year for this query comes from the grandparent's PAR_Rok_S, not from the
                // operation row's Rok used for the card.
                DataSource77tableKaOpis.AddQuery("RokSMin", tableKaOpisLink77.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource77tableKaOpis.AddQuery("RokSMax", tableKaOpisLink77.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource77tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink77.PrepareKRST(parent.tableAMDokOperLink0.KRST));
                DataSource77tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink77.PrepareKRST(parent.tableAMDokOperLink0.KRST));
                DataSource77tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink77.PrepareNrInw(parent.tableAMDokOperLink0.NrInw));
                DataSource77tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink77.PrepareNrInw(parent.tableAMDokOperLink0.NrInw));
                DataSource77tableKaOpis.ReinitSource();
            }
            if (DataSource77tableKaOpis != null)
            {
                //Na pierwszym rekordzie źródła danych zaktualizuj wartości pól
                if (DataSource77tableKaOpis.HasRow(0))
                {
                    // Reads the identity and only the six registered columns from the first
                    // matching row.
                    DataRowView DataRow = DataSource77tableKaOpis.ReadRow(0);
                    tableKaOpisLink77.ReadIdentity(DataRow);
                    tableKaOpisLink77.ReadRokS(DataRow);
                    tableKaOpisLink77.ReadKRST(DataRow);
                    tableKaOpisLink77.ReadNrInw(DataRow);
                    tableKaOpisLink77.ReadWskUzywania(DataRow);
                    tableKaOpisLink77.ReadWskUlepszenia(DataRow);
                    tableKaOpisLink77.ReadWarUlepszenia(DataRow);
                }
                else
                {
                    // With no description row, both indicators become false and WarUlepszenia
                    // becomes zero; RowInitialize then copies false into WskUzywania and
                    // WskUlepszania and zero into the WarUlepsz columns.
                    tableKaOpisLink77.ResetIdentity();
                    tableKaOpisLink77.RokS.Rok = 0;
                    tableKaOpisLink77.KRST.KRST = 0;
                    tableKaOpisLink77.NrInw.S_Indeks = "";
                    tableKaOpisLink77.WskUzywania.Tak_Nie_P = false;
                    tableKaOpisLink77.WskUlepszenia.Tak_Nie_P = false;
                    tableKaOpisLink77.WarUlepszenia.S_Kwota = 0;
                }
            }
            // Returned regardless of whether either query found a row; the found or not-found
            // result is carried only by v_jest_K_A_S_T_R_A.
            return true;
        }

        /// <summary>
        /// Forwards the key flag to each existing subtask, ignores what they return, and always
        /// returns false itself.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(null != TaskSezon)
            {
                TaskSezon.ProcessKeys(sendKeyBack);
            }
            if(null != TaskLicz_COS)
            {
                TaskLicz_COS.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
