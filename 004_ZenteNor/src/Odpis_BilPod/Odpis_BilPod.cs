/*
 * Computes two parallel amounts, RET_OdpisBil from the "Bil" parameters and RET_OdpisPod from the
 * "Pod" parameters. It works from a gross amount, rates, multipliers and a divisor, choosing a
 * formula from each side's method code (L, D, P, LD, LP, S or K). Callers fill the parameter
 * objects, either through properties or through Run with nullable arguments, and then Run pushes
 * an ExecutionControl onto the runtime FormStack. Run drives a row loop in which RowInitialize
 * does the arithmetic and can start a Metoda_K child task. Every field is registered in a
 * FieldStack so the runtime can read, write and dirty-check it by display name. Terminate,
 * CloseForm and ProcessKeys forward to child tasks that are set.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0164
#pragma warning disable CS0168
#pragma warning disable CA1305
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Odpis_BilPod
{
    /// <summary>
    /// One instance holds both the inputs and the results. RowInitialize writes its outputs into
    /// RET_OdpisBil and RET_OdpisPod and may also rewrite some inputs. Read the results through the
    /// same objects after Run returns.
    /// </summary>
    public class Odpis_BilPod : IOdpis_BilPod
    {
        /// <summary>
        /// Format masks used by the _String properties when converting the scalar int and bool
        /// parameters to and from text via KMPRuntime.Lang.Language.
        /// </summary>
        private const string format_PAR_KRST = @"###Z0";
        private const string format_PAR_Ile_czynny = @"##";
        private const string format_PAR_Zamkn_roku = @"X";
        private const string format_PAR_PnB = @"X";

        /// <summary>
        /// Created fresh by each Run() call and pushed onto FormStack.Stack for the duration of the
        /// row loop. RowLoadData reads and writes its CurrentDataRow and DisableKeys, so it must
        /// exist before RowLoadData is called.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields. Every constructor builds it, so it is ready
        /// before any property is used from outside.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Each scalar parameter has a backing field plus a dirty flag. The flag is set only by the
        /// property setter when the value actually changes, and ResetDirty clears it.
        /// </summary>
        public int field_PAR_KRST;
        public bool isDirty_PAR_KRST;
        public int field_PAR_Ile_czynny;
        public bool isDirty_PAR_Ile_czynny;
        public bool field_PAR_Zamkn_roku;
        public bool isDirty_PAR_Zamkn_roku;
        public bool field_PAR_PnB;
        public bool isDirty_PAR_PnB;

        /// <summary>
        /// Caller object handed to the constructor; the attribute marks it for the runtime as the
        /// parent program. The parameterless constructor leaves it null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Child task created in RowInitialize whenever a method code is K. It is given this
        /// instance as its parent, so it can read and change these parameters. Terminate, CloseForm
        /// and ProcessKeys forward to it once it is set.
        /// </summary>
        public Metoda_K TaskMetoda_K;
        /// <summary>
        /// Optional second child; it is only forwarded to by Terminate, CloseForm and ProcessKeys
        /// when non-null.
        /// </summary>
        public IPlusSKRST ProgPlusSKRST;

        /// <summary>
        /// Wrapper objects for the non-scalar parameters. The getters always return these same
        /// instances, so values a caller writes into them are what RowInitialize reads.
        /// </summary>
        private DataS_Kwota data_PAR_WPBrutto =
          new DataS_Kwota();
        private DataS_Kwota data_PAR_UmPrzych =
          new DataS_Kwota();
        private DataS_Kwota data_PAR_Dofinan_NKUP =
          new DataS_Kwota();
        private DataS_Wsk_nalicz_amort_ data_PAR_LiczUmAm =
          new DataS_Wsk_nalicz_amort_();
        private DataS_Amort_podat_bilan_ data_PAR_RachBilPod =
          new DataS_Amort_podat_bilan_();
        private DataS_Metoda_amortyzacji data_PAR_MetodaBil =
          new DataS_Metoda_amortyzacji();
        private DataS_Metoda_amortyzacji data_PAR_MetodaPod =
          new DataS_Metoda_amortyzacji();
        private DataS_Procent data_PAR_StopaBil =
          new DataS_Procent();
        private DataS_Procent data_PAR_StopaPod =
          new DataS_Procent();
        private DataS_Procent data_PAR_WspPodwBil =
          new DataS_Procent();
        private DataS_Procent data_PAR_WspPodwPod =
          new DataS_Procent();
        /// <summary>
        /// Output holders. RowInitialize overwrites them, except on the year-closing path when no
        /// method branch matches, where they keep whatever value they held before the row ran.
        /// </summary>
        private DataS_Kwota data_RET_OdpisBil =
          new DataS_Kwota();
        private DataS_Kwota data_RET_OdpisPod =
          new DataS_Kwota();
        private DataRok data_PAR_Rok_S =
          new DataRok();
        private DataRok data_PAR_Rok =
          new DataRok();
        private DataMiesiac data_PAR_Mc =
          new DataMiesiac();
        private DataS_Indeks data_PAR_NrInw =
          new DataS_Indeks();
        private DataS_Kwota data_PAR_WPBORR =
          new DataS_Kwota();
        private DataS_Kwota data_PAR_UDBORR =
          new DataS_Kwota();
        private DataS_Kwota data_PAR_AmPodBoRR =
          new DataS_Kwota();

        /// <summary>
        /// Registers all fields without a parent; parent stays null.
        /// </summary>
        public Odpis_BilPod()
        {
            RegisterFields();
        }

        /// <summary>
        /// Stores the parent before registering fields, so the FieldStack is built with the parent
        /// already set on this object.
        /// </summary>
        public Odpis_BilPod(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatPAR_KRST
        {
            get
            {
                return format_PAR_KRST;
            }
        }

        /// <summary>
        /// Setter path used by normal callers and by the FieldStack setter delegate. Assigning the
        /// current value does nothing: no dirty flag and no event.
        /// </summary>
        public virtual int PAR_KRST
        {
            set
            {
                // The comparison keeps the dirty flag meaning "changed since the last ResetDirty"
                // rather than "assigned".
                if (field_PAR_KRST != value)
                {
                    field_PAR_KRST = value;
                    isDirty_PAR_KRST = true;
                    if (eventUpdate_PAR_KRST != null)
                        eventUpdate_PAR_KRST(this, null);
                }
            }
            get
            {
                return field_PAR_KRST;
            }
        }

        /// <summary>
        /// Text view of PAR_KRST. Setting parses through ValInt with the field's mask and then goes
        /// through the PAR_KRST setter, so a change still marks dirty and raises the event.
        /// </summary>
        public virtual string PAR_KRST_String
        {
            set
            {
                PAR_KRST = KMPRuntime.Lang.Language.ValInt(value, format_PAR_KRST);
            }
            get
            {
                return KMPRuntime.Lang.Language.Str(PAR_KRST, format_PAR_KRST);
            }
        }

        /// <summary>
        /// Read-only accessor; callers change the value through the returned object's own members
        /// rather than by replacing it.
        /// </summary>
        public virtual DataS_Kwota PAR_WPBrutto
        {
            get
            {
                return data_PAR_WPBrutto;
            }
        }

        public virtual DataS_Kwota PAR_UmPrzych
        {
            get
            {
                return data_PAR_UmPrzych;
            }
        }

        public virtual DataS_Kwota PAR_Dofinan_NKUP
        {
            get
            {
                return data_PAR_Dofinan_NKUP;
            }
        }

        public virtual DataS_Wsk_nalicz_amort_ PAR_LiczUmAm
        {
            get
            {
                return data_PAR_LiczUmAm;
            }
        }

        public virtual DataS_Amort_podat_bilan_ PAR_RachBilPod
        {
            get
            {
                return data_PAR_RachBilPod;
            }
        }

        public virtual DataS_Metoda_amortyzacji PAR_MetodaBil
        {
            get
            {
                return data_PAR_MetodaBil;
            }
        }

        public virtual DataS_Metoda_amortyzacji PAR_MetodaPod
        {
            get
            {
                return data_PAR_MetodaPod;
            }
        }

        public virtual DataS_Procent PAR_StopaBil
        {
            get
            {
                return data_PAR_StopaBil;
            }
        }

        public virtual DataS_Procent PAR_StopaPod
        {
            get
            {
                return data_PAR_StopaPod;
            }
        }

        public virtual DataS_Procent PAR_WspPodwBil
        {
            get
            {
                return data_PAR_WspPodwBil;
            }
        }

        public virtual DataS_Procent PAR_WspPodwPod
        {
            get
            {
                return data_PAR_WspPodwPod;
            }
        }

        public virtual string FormatPAR_Ile_czynny
        {
            get
            {
                return format_PAR_Ile_czynny;
            }
        }

        /// <summary>
        /// Divisor used in every periodic formula in RowInitialize, which computes amount times
        /// rates over (100 * PAR_Ile_czynny).
        /// </summary>
        public virtual int PAR_Ile_czynny
        {
            set
            {
                if (field_PAR_Ile_czynny != value)
                {
                    field_PAR_Ile_czynny = value;
                    isDirty_PAR_Ile_czynny = true;
                    if (eventUpdate_PAR_Ile_czynny != null)
                        eventUpdate_PAR_Ile_czynny(this, null);
                }
            }
            get
            {
                return field_PAR_Ile_czynny;
            }
        }

        /// <summary>
        /// Parses or formats PAR_Ile_czynny using the "##" mask, routing writes through the
        /// change-tracking setter.
        /// </summary>
        public virtual string PAR_Ile_czynny_String
        {
            set
            {
                PAR_Ile_czynny = KMPRuntime.Lang.Language.ValInt(value, format_PAR_Ile_czynny);
            }
            get
            {
                return KMPRuntime.Lang.Language.Str(PAR_Ile_czynny, format_PAR_Ile_czynny);
            }
        }

        public virtual DataS_Kwota RET_OdpisBil
        {
            get
            {
                return data_RET_OdpisBil;
            }
        }

        public virtual DataS_Kwota RET_OdpisPod
        {
            get
            {
                return data_RET_OdpisPod;
            }
        }

        public virtual DataRok PAR_Rok_S
        {
            get
            {
                return data_PAR_Rok_S;
            }
        }

        public virtual DataRok PAR_Rok
        {
            get
            {
                return data_PAR_Rok;
            }
        }

        public virtual DataMiesiac PAR_Mc
        {
            get
            {
                return data_PAR_Mc;
            }
        }

        public virtual DataS_Indeks PAR_NrInw
        {
            get
            {
                return data_PAR_NrInw;
            }
        }

        public virtual string FormatPAR_Zamkn_roku
        {
            get
            {
                return format_PAR_Zamkn_roku;
            }
        }

        /// <summary>
        /// Chooses between the two top-level branches of RowInitialize: false runs the first block
        /// and true runs the year-closing block.
        /// </summary>
        public virtual bool PAR_Zamkn_roku
        {
            set
            {
                if (field_PAR_Zamkn_roku != value)
                {
                    field_PAR_Zamkn_roku = value;
                    isDirty_PAR_Zamkn_roku = true;
                    if (eventUpdate_PAR_Zamkn_roku != null)
                        eventUpdate_PAR_Zamkn_roku(this, null);
                }
            }
            get
            {
                return field_PAR_Zamkn_roku;
            }
        }

        public virtual string PAR_Zamkn_roku_String
        {
            set
            {
                PAR_Zamkn_roku = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Zamkn_roku);
            }
            get
            {
                return KMPRuntime.Lang.Language.Str(PAR_Zamkn_roku, format_PAR_Zamkn_roku);
            }
        }

        public virtual DataS_Kwota PAR_WPBORR
        {
            get
            {
                return data_PAR_WPBORR;
            }
        }

        public virtual DataS_Kwota PAR_UDBORR
        {
            get
            {
                return data_PAR_UDBORR;
            }
        }

        public virtual DataS_Kwota PAR_AmPodBoRR
        {
            get
            {
                return data_PAR_AmPodBoRR;
            }
        }

        public virtual string FormatPAR_PnB
        {
            get
            {
                return format_PAR_PnB;
            }
        }

        /// <summary>
        /// When true, the year-closing Pod formula for methods D and P subtracts PAR_AmPodBoRR
        /// instead of PAR_UDBORR.
        /// </summary>
        public virtual bool PAR_PnB
        {
            set
            {
                if (field_PAR_PnB != value)
                {
                    field_PAR_PnB = value;
                    isDirty_PAR_PnB = true;
                    if (eventUpdate_PAR_PnB != null)
                        eventUpdate_PAR_PnB(this, null);
                }
            }
            get
            {
                return field_PAR_PnB;
            }
        }

        public virtual string PAR_PnB_String
        {
            set
            {
                PAR_PnB = KMPRuntime.Lang.Language.ValBool(value, format_PAR_PnB);
            }
            get
            {
                return KMPRuntime.Lang.Language.Str(PAR_PnB, format_PAR_PnB);
            }
        }

        /// <summary>
        /// Raised with a null EventArgs only when the matching scalar setter stores a different
        /// value.
        /// </summary>
        public event System.EventHandler eventUpdate_PAR_KRST;
        public event System.EventHandler eventUpdate_PAR_Ile_czynny;
        public event System.EventHandler eventUpdate_PAR_Zamkn_roku;
        public event System.EventHandler eventUpdate_PAR_PnB;

        /// <summary>
        /// Builds the registry. Scalars are registered here with four delegates, and wrapper
        /// objects register themselves under a display name. The registration order matches the
        /// parameter order of the long Run overload.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, true);
            // The delegates are, in order: a getter, a setter that goes through the property and
            // so marks dirty and raises the event, a raw setter that writes only the field, and a
            // dirty-flag reader.
            reflect.Register("PAR KRST", null, typeof(int),
              () => { return PAR_KRST; },
              (object val) => { PAR_KRST = (int)val; },
              (object val) => { field_PAR_KRST = (int)val; },
              () => { return isDirty_PAR_KRST; }
            );
            // Each wrapper adds its own field to the same FieldStack under the given name.
            data_PAR_WPBrutto.Register(reflect, "PAR WPBrutto");
            data_PAR_UmPrzych.Register(reflect, "PAR UmPrzych");
            data_PAR_Dofinan_NKUP.Register(reflect, "PAR Dofinan.NKUP");
            data_PAR_LiczUmAm.Register(reflect, "PAR LiczUmAm");
            data_PAR_RachBilPod.Register(reflect, "PAR RachBilPod");
            data_PAR_MetodaBil.Register(reflect, "PAR MetodaBil");
            data_PAR_MetodaPod.Register(reflect, "PAR MetodaPod");
            data_PAR_StopaBil.Register(reflect, "PAR StopaBil");
            data_PAR_StopaPod.Register(reflect, "PAR StopaPod");
            data_PAR_WspPodwBil.Register(reflect, "PAR WspPodwBil");
            data_PAR_WspPodwPod.Register(reflect, "PAR WspPodwPod");
            reflect.Register("PAR Ile czynny", null, typeof(int),
              () => { return PAR_Ile_czynny; },
              (object val) => { PAR_Ile_czynny = (int)val; },
              (object val) => { field_PAR_Ile_czynny = (int)val; },
              () => { return isDirty_PAR_Ile_czynny; }
            );
            // The two result holders are registered like the inputs, so the runtime can read the
            // computed amounts by name.
            data_RET_OdpisBil.Register(reflect, "RET OdpisBil");
            data_RET_OdpisPod.Register(reflect, "RET OdpisPod");
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
            data_PAR_NrInw.Register(reflect, "PAR NrInw");
            reflect.Register("PAR Zamkn.roku", null, typeof(bool),
              () => { return PAR_Zamkn_roku; },
              (object val) => { PAR_Zamkn_roku = (bool)val; },
              (object val) => { field_PAR_Zamkn_roku = (bool)val; },
              () => { return isDirty_PAR_Zamkn_roku; }
            );
            data_PAR_WPBORR.Register(reflect, "PAR WPBORR");
            data_PAR_UDBORR.Register(reflect, "PAR UDBORR");
            data_PAR_AmPodBoRR.Register(reflect, "PAR AmPodBoRR");
            reflect.Register("PAR PnB", null, typeof(bool),
              () => { return PAR_PnB; },
              (object val) => { PAR_PnB = (bool)val; },
              (object val) => { field_PAR_PnB = (bool)val; },
              () => { return isDirty_PAR_PnB; }
            );
        }

        /// <summary>
        /// Clears the dirty flag of every registered field, both scalar flags on this class and
        /// flags inside the wrapper objects. RowLoadData calls it after each DataInitialize, so
        /// dirty state always reflects changes made after the row was loaded.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_KRST = false;
            PAR_WPBrutto.isDirty_S_Kwota = false;
            PAR_UmPrzych.isDirty_S_Kwota = false;
            PAR_Dofinan_NKUP.isDirty_S_Kwota = false;
            PAR_LiczUmAm.isDirty_S_Wsk_nalicz_amort_ = false;
            PAR_RachBilPod.isDirty_S_Amort_podat_bilan_ = false;
            PAR_MetodaBil.isDirty_S_Metoda_amortyzacji = false;
            PAR_MetodaPod.isDirty_S_Metoda_amortyzacji = false;
            PAR_StopaBil.isDirty_S_Procent = false;
            PAR_StopaPod.isDirty_S_Procent = false;
            PAR_WspPodwBil.isDirty_S_Procent = false;
            PAR_WspPodwPod.isDirty_S_Procent = false;
            isDirty_PAR_Ile_czynny = false;
            RET_OdpisBil.isDirty_S_Kwota = false;
            RET_OdpisPod.isDirty_S_Kwota = false;
            PAR_Rok_S.isDirty_Rok = false;
            PAR_Rok.isDirty_Rok = false;
            PAR_Mc.isDirty_Miesiac = false;
            PAR_NrInw.isDirty_S_Indeks = false;
            isDirty_PAR_Zamkn_roku = false;
            PAR_WPBORR.isDirty_S_Kwota = false;
            PAR_UDBORR.isDirty_S_Kwota = false;
            PAR_AmPodBoRR.isDirty_S_Kwota = false;
            isDirty_PAR_PnB = false;
        }

        /// <summary>
        /// Factory used in the same way this class calls Metoda_K.Provide; it returns a new
        /// instance bound to the given parent.
        /// </summary>
        public static Odpis_BilPod Provide(object parentControl)
        {
            return new Odpis_BilPod(parentControl);
        }

        /// <summary>
        /// Per-run setup hook called once by Run before the row loop; it has no body.
        /// </summary>
        private void TaskInitialize()
        {
        }

        /// <summary>
        /// Per-row calculation. The first block runs when PAR_Zamkn_roku is false and the second
        /// when it is true. In both, PAR_KRST of 0 selects a plain division of the gross amount by
        /// the rate, and a method code of K hands the work to the Metoda_K child.
        /// </summary>
        private void RowInitialize()
        {
            // Ordinary path: every matched method gets a full formula, and LiczUmAm equal to NN
            // forces both amounts to 0.
            if (!PAR_Zamkn_roku)
            {
                // Both sides are computed only when PAR_KRST is non-zero and neither trimmed
                // method code is K; the same guard is repeated for the Pod side below.
                if (PAR_KRST != 0 && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji), "K") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji), "K"))
                {
                    // Bil amount by trimmed method. L, LD and LP give
                    // WPBrutto*WspPodwBil*StopaBil/(100*Ile_czynny); for example,
                    // 12000*1*10/(100*12) = 100. D takes the larger of
                    // (WPBrutto-UmPrzych)*Wsp*Stopa/(100*Ile) and WPBrutto*Stopa/(100*Ile); with
                    // UmPrzych 4000 and Wsp 2 that is max(160000/1200, 100), about 133.33. S gives
                    // WPBrutto and any other code gives 0. The LP test compares the untrimmed
                    // code.
                    RET_OdpisBil.S_Kwota = (KMPRuntime.Lang.Strings.StrEquals(PAR_LiczUmAm.S_Wsk_nalicz_amort_, "NN") ? 0 : (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji), "L") ? KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota * PAR_WspPodwBil.S_Procent * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny) : (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji), "D") ? KMPRuntime.Lang.Numbers.Max(KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_UmPrzych.S_Kwota) * PAR_WspPodwBil.S_Procent * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny), KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny)) : (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji), "LD") || KMPRuntime.Lang.Strings.StrEquals(PAR_MetodaBil.S_Metoda_amortyzacji, "LP") ? KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota * PAR_WspPodwBil.S_Procent * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny) : (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji), "S") ? PAR_WPBrutto.S_Kwota : 0)))));
                }
                if (PAR_KRST != 0 && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji), "K") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji), "K"))
                {
                    // Pod amount mirrors the Bil formula on Pod rates, but the base is WPBrutto
                    // minus Dofinan_NKUP throughout. For D the first candidate also subtracts
                    // UmPrzych, and S yields WPBrutto minus Dofinan_NKUP.
                    RET_OdpisPod.S_Kwota = (KMPRuntime.Lang.Strings.StrEquals(PAR_LiczUmAm.S_Wsk_nalicz_amort_, "NN") ? 0 : (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji), "L") ? KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota) * PAR_WspPodwPod.S_Procent * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny) : (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji), "D") ? KMPRuntime.Lang.Numbers.Max(KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota - PAR_UmPrzych.S_Kwota) * PAR_WspPodwPod.S_Procent * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny), KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota) * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny)) : (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji), "LD") || KMPRuntime.Lang.Strings.StrEquals(PAR_MetodaPod.S_Metoda_amortyzacji, "LP") ? KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota) * PAR_WspPodwPod.S_Procent * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny) : (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji), "S") ? PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota : 0)))));
                }
                // With PAR_KRST zero the guarded formulas above were skipped, so this plain
                // division is the only value written. For example, 1200/10 gives 120.
                if (PAR_KRST == 0)
                {
                    RET_OdpisBil.S_Kwota = KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota, PAR_StopaBil.S_Procent);
                }
                if (PAR_KRST == 0)
                {
                    RET_OdpisPod.S_Kwota = KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota, PAR_StopaPod.S_Procent);
                }
                // Runs regardless of PAR_KRST. The codes are upper-cased before trimming and
                // comparing, and the child receives this instance as parent.
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji.ToUpper()), "K") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji.ToUpper()), "K"))
                {
                    TaskMetoda_K = Metoda_K.Provide(this);
                    TaskMetoda_K.Run();
                }
            }
            // Year-closing path. Each method code is tested by a separate if, with no NN check and
            // no fallback to 0. A code matching none of these tests leaves that result as it was
            // before the row ran.
            if (PAR_Zamkn_roku)
            {
                if (PAR_KRST != 0 && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji), "K") && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji), "K"))
                {
                    // Same linear formula as on the ordinary path; the code is upper-cased and
                    // trimmed first.
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji.ToUpper()), "L"))
                    {
                        RET_OdpisBil.S_Kwota = KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota * PAR_WspPodwBil.S_Procent * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny);
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji.ToUpper()), "L"))
                    {
                        RET_OdpisPod.S_Kwota = KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota) * PAR_WspPodwPod.S_Procent * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny);
                    }
                    // LD and LP use the linear formula with the current WspPodwBil. This test runs
                    // before the D/P block, so a code switched to LD or LP below is not recomputed
                    // here in this call.
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji.ToUpper()), "LD") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji.ToUpper()), "LP"))
                    {
                        RET_OdpisBil.S_Kwota = KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota * PAR_WspPodwBil.S_Procent * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny);
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji.ToUpper()), "LD") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji.ToUpper()), "LP"))
                    {
                        RET_OdpisPod.S_Kwota = KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota) * PAR_WspPodwPod.S_Procent * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny);
                    }
                    // D and P on the closing path use the WPBORR and UDBORR values instead of
                    // WPBrutto and UmPrzych for the first candidate of the max.
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji.ToUpper()), "D") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji.ToUpper()), "P"))
                    {
                        RET_OdpisBil.S_Kwota = KMPRuntime.Lang.Numbers.Max(KMPRuntime.Lang.Numbers.div((PAR_WPBORR.S_Kwota - PAR_UDBORR.S_Kwota) * PAR_WspPodwBil.S_Procent * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny), KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny));
                        // When the first candidate is not larger than the linear one, the max
                        // above already equals WPBrutto*StopaBil/(100*Ile), which is exactly the
                        // LD/LP formula with a multiplier of 1. For example, (5000-3000)*2*10/1200
                        // is about 33.33, which is at most 12000*10/1200 = 100.
                        if (KMPRuntime.Lang.Numbers.div((PAR_WPBORR.S_Kwota - PAR_UDBORR.S_Kwota) * PAR_WspPodwBil.S_Procent * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny) <= KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota * PAR_StopaBil.S_Procent, 100 * PAR_Ile_czynny))
                        {
                            // Rewrites the caller's input: D becomes LD and anything else here
                            // becomes LP, and the multiplier becomes 1. Later calls given the same
                            // objects then take the LD/LP branch and produce the same linear
                            // amount.
                            PAR_MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji), "D") ? "LD" : "LP";
                            PAR_WspPodwBil.S_Procent = 1;
                        }
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji.ToUpper()), "D") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji.ToUpper()), "P"))
                    {
                        // Pod version of the D/P rule. The first candidate's base is WPBORR minus
                        // Dofinan_NKUP minus either AmPodBoRR when PAR_PnB is true or UDBORR when
                        // it is false, and the floor is
                        // (WPBrutto-Dofinan_NKUP)*StopaPod/(100*Ile).
                        RET_OdpisPod.S_Kwota = KMPRuntime.Lang.Numbers.Max(KMPRuntime.Lang.Numbers.div((PAR_WPBORR.S_Kwota - PAR_Dofinan_NKUP.S_Kwota - (PAR_PnB ? PAR_AmPodBoRR.S_Kwota : PAR_UDBORR.S_Kwota)) * PAR_WspPodwPod.S_Procent * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny), KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota) * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny));
                        if (KMPRuntime.Lang.Numbers.div((PAR_WPBORR.S_Kwota - PAR_Dofinan_NKUP.S_Kwota - (PAR_PnB ? PAR_AmPodBoRR.S_Kwota : PAR_UDBORR.S_Kwota)) * PAR_WspPodwPod.S_Procent * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny) <= KMPRuntime.Lang.Numbers.div((PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota) * PAR_StopaPod.S_Procent, 100 * PAR_Ile_czynny))
                        {
                            // Same switch to LD or LP with multiplier 1 as on the Bil side,
                            // applied to the Pod method and multiplier.
                            PAR_MetodaPod.S_Metoda_amortyzacji = KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji), "D") ? "LD" : "LP";
                            PAR_WspPodwPod.S_Procent = 1;
                        }
                    }
                    // S gives the whole gross amount on the Bil side, and the gross amount minus
                    // Dofinan_NKUP on the Pod side below.
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji.ToUpper()), "S"))
                    {
                        RET_OdpisBil.S_Kwota = PAR_WPBrutto.S_Kwota;
                    }
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji.ToUpper()), "S"))
                    {
                        RET_OdpisPod.S_Kwota = PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota;
                    }
                    // This sits inside the block whose guard already excluded a trimmed code equal
                    // to K. It compares the upper-cased code, and any child started here is stored
                    // in TaskMetoda_K and forwarded to later.
                    if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaBil.S_Metoda_amortyzacji.ToUpper()), "K") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_MetodaPod.S_Metoda_amortyzacji.ToUpper()), "K"))
                    {
                        TaskMetoda_K = Metoda_K.Provide(this);
                        TaskMetoda_K.Run();
                    }
                }
                // As on the ordinary path, PAR_KRST zero bypasses the method formulas and uses
                // gross amount divided by rate, with Dofinan_NKUP subtracted on the Pod side.
                if (PAR_KRST == 0)
                {
                    RET_OdpisBil.S_Kwota = KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota, PAR_StopaBil.S_Procent);
                }
                if (PAR_KRST == 0)
                {
                    RET_OdpisPod.S_Kwota = KMPRuntime.Lang.Numbers.div(PAR_WPBrutto.S_Kwota - PAR_Dofinan_NKUP.S_Kwota, PAR_StopaPod.S_Procent);
                }
            }
        }

        /// <summary>
        /// Drives one execution. A new ExecutionControl is pushed onto FormStack, rows are loaded
        /// and calculated until RowLoadData returns false, child tasks are terminated, and then the
        /// control is removed from the stack.
        /// </summary>
        public virtual void Run()
        {
            // A fresh control per call; RowLoadData depends on its CurrentDataRow to decide when
            // to stop.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, false, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // RowLoadData both loads the row and decides whether to continue, so RowInitialize
            // only ever sees a row that reported success. ApplicationEvents gives the runtime a
            // turn after each row.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Children are terminated before the control is removed, while it is still on the
            // stack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Parameter-passing entry point. Nullable arguments left null keep the current value;
        /// supplied ones are written straight into the backing fields, bypassing the setters, so no
        /// dirty flags or events fire before Run starts.
        /// </summary>
        public virtual void Run(int? ParamPAR_KRST, decimal? ParamPAR_WPBrutto, decimal? ParamPAR_UmPrzych, decimal? ParamPAR_Dofinan_NKUP, string ParamPAR_LiczUmAm, string ParamPAR_RachBilPod, string ParamPAR_MetodaBil, string ParamPAR_MetodaPod, decimal? ParamPAR_StopaBil, decimal? ParamPAR_StopaPod, decimal? ParamPAR_WspPodwBil, decimal? ParamPAR_WspPodwPod, int? ParamPAR_Ile_czynny, decimal? ParamRET_OdpisBil, decimal? ParamRET_OdpisPod, int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_NrInw, bool? ParamPAR_Zamkn_roku, decimal? ParamPAR_WPBORR, decimal? ParamPAR_UDBORR, decimal? ParamPAR_AmPodBoRR, bool? ParamPAR_PnB)
        {
            // Raw field writes; any dirty state would be cleared by ResetDirty in RowLoadData
            // anyway.
            if (ParamPAR_KRST != null)
                field_PAR_KRST = ParamPAR_KRST.Value;
            if (ParamPAR_WPBrutto != null)
                PAR_WPBrutto.field_S_Kwota = ParamPAR_WPBrutto.Value;
            if (ParamPAR_UmPrzych != null)
                PAR_UmPrzych.field_S_Kwota = ParamPAR_UmPrzych.Value;
            if (ParamPAR_Dofinan_NKUP != null)
                PAR_Dofinan_NKUP.field_S_Kwota = ParamPAR_Dofinan_NKUP.Value;
            // Unlike the nullable numbers, the string parameters are always assigned, passed
            // through ZeroStr with the wrapper's format, even when the argument is null.
            PAR_LiczUmAm.field_S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_LiczUmAm, PAR_LiczUmAm.FormatS_Wsk_nalicz_amort_);
            PAR_RachBilPod.field_S_Amort_podat_bilan_ = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_RachBilPod, PAR_RachBilPod.FormatS_Amort_podat_bilan_);
            PAR_MetodaBil.field_S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_MetodaBil, PAR_MetodaBil.FormatS_Metoda_amortyzacji);
            PAR_MetodaPod.field_S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_MetodaPod, PAR_MetodaPod.FormatS_Metoda_amortyzacji);
            if (ParamPAR_StopaBil != null)
                PAR_StopaBil.field_S_Procent = ParamPAR_StopaBil.Value;
            if (ParamPAR_StopaPod != null)
                PAR_StopaPod.field_S_Procent = ParamPAR_StopaPod.Value;
            if (ParamPAR_WspPodwBil != null)
                PAR_WspPodwBil.field_S_Procent = ParamPAR_WspPodwBil.Value;
            if (ParamPAR_WspPodwPod != null)
                PAR_WspPodwPod.field_S_Procent = ParamPAR_WspPodwPod.Value;
            if (ParamPAR_Ile_czynny != null)
                field_PAR_Ile_czynny = ParamPAR_Ile_czynny.Value;
            if (ParamRET_OdpisBil != null)
                RET_OdpisBil.field_S_Kwota = ParamRET_OdpisBil.Value;
            if (ParamRET_OdpisPod != null)
                RET_OdpisPod.field_S_Kwota = ParamRET_OdpisPod.Value;
            if (ParamPAR_Rok_S != null)
                PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Rok != null)
                PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            if (ParamPAR_Mc != null)
                PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
            PAR_NrInw.field_S_Indeks = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
            if (ParamPAR_Zamkn_roku != null)
                field_PAR_Zamkn_roku = ParamPAR_Zamkn_roku.Value;
            if (ParamPAR_WPBORR != null)
                PAR_WPBORR.field_S_Kwota = ParamPAR_WPBORR.Value;
            if (ParamPAR_UDBORR != null)
                PAR_UDBORR.field_S_Kwota = ParamPAR_UDBORR.Value;
            if (ParamPAR_AmPodBoRR != null)
                PAR_AmPodBoRR.field_S_Kwota = ParamPAR_AmPodBoRR.Value;
            if (ParamPAR_PnB != null)
                field_PAR_PnB = ParamPAR_PnB.Value;
            // Calculation happens only here; the results are left in RET_OdpisBil and RET_OdpisPod
            // for the caller to read.
            Run();
        }

        /// <summary>
        /// Ends any child task this instance holds; Run calls it after the row loop.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskMetoda_K != null)
            {
                TaskMetoda_K.Terminate();
            }
            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.Terminate();
            }
        }

        /// <summary>
        /// Forwards form closing to whichever child tasks are set; it does nothing for this class
        /// itself.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskMetoda_K != null)
            {
                TaskMetoda_K.CloseForm();
            }
            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.CloseForm();
            }
        }

        /// <summary>
        /// Loads row RowNumber and returns whether the loop should process it. Keys are disabled
        /// while it works and re-enabled on every return path. The dirty flags are reset after each
        /// load attempt.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool Result;
            // Break starts true, so the || short-circuits and Break stays true. Once
            // CurrentDataRow is not -1 the method returns false. If the control starts at -1,
            // exactly one row is processed: row 0 sets CurrentDataRow to 0, and the next call
            // stops the loop.
            bool Break = true;
            Break = Break || KMPRuntime.Lang.Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1)
            {
                if (Break)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // The row number is recorded whether or not DataInitialize succeeds, so a later call
            // sees a row as already handled.
            Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (Result)
            {
                // Clearing the flags after the load means only changes made during RowInitialize
                // and afterwards count as dirty.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Row loader with no data source; it reports success for any row number, so stopping is
        /// left to the CurrentDataRow check in RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes the key flag to each child that is set and ignores what they return; this method
        /// itself always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskMetoda_K != null)
            {
                TaskMetoda_K.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
