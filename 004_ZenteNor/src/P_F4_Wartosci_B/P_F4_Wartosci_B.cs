/*
 * Holds the state of a Windows Forms screen: typed parameter values, working variables, table
 * buffers, references to collaborating programs and tasks, and the UI controls. Each bool, int and
 * string value sits in a public backing field with its own dirty flag and private change event.
 * Its setter stores a new value only when it differs from the current one, then sets the flag and
 * raises the event with null arguments. String values go through Lang.Language.ZeroStr with their
 * format before the comparison, and each bool or int value has a _String companion that formats
 * with Lang.Language.Str and parses back through the typed setter. Composite values are read-only
 * properties over private instances created with the form. Both constructors call
 * InitializeComponent before RegisterFields, and the overload that takes a parent stores it
 * between the two calls.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using Lang = KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.P_F4_Wartosci_B
{
    public partial class P_F4_Wartosci_B : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_B
    {
        /// <summary>
        /// Runs InitializeComponent and then RegisterFields. The parent field has no initializer,
        /// so it is still null while RegisterFields runs. The field initializers further down have
        /// already run, so the tables and Data* instances already exist at that point.
        /// </summary>
        public P_F4_Wartosci_B()
        {
            InitializeComponent();
            RegisterFields();
        }
        /// <summary>
        /// Keeps the same order as the parameterless constructor. It stores parentControl in parent
        /// after InitializeComponent and before RegisterFields, so RegisterFields sees the passed
        /// value. Moving the assignment after RegisterFields would make that call see null. Passing
        /// null gives the same state as the parameterless constructor.
        /// </summary>
        public P_F4_Wartosci_B(object parentControl)
        {
            InitializeComponent();
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// executionControl and reflect have no initializer, so each is null until some code
        /// assigns it. Code that reads them must not run before that assignment.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// The table objects are created by field initializers. C# runs these before either
        /// constructor body, so the objects exist by the time InitializeComponent and
        /// RegisterFields are called. The fields are public and not readonly, so outside code can
        /// replace an instance.
        /// </summary>
        public RalsaDex.TableKastra_KOP tableKastra_KOP = new RalsaDex.TableKastra_KOP();
        public RalsaDex.TableAMParAmor tableAMParAmorLink38 = new RalsaDex.TableAMParAmor();
        public RalsaDex.TableStAmor tableStAmorLink202 = new RalsaDex.TableStAmor();
        public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink213 = new RalsaDex.TableAMRodzWNP();
        /// <summary>
        /// DesignerSerializationVisibility.Hidden stops the Windows Forms designer from writing
        /// this property into generated designer code. The same attribute appears on each value
        /// property below, but not on the Format properties.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
        /// <summary>
        /// PAR_Rok_S has no setter, and its private instance is created once here, so every read
        /// returns the same DataRok object. Callers change it through that object's own members
        /// instead of replacing it. The same read-only pattern holds for every Data-typed property
        /// in this class.
        /// </summary>
        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PAR_Rok_Wpr { get { return data_PAR_Rok_Wpr; } }
        private RalsaDex.DataRok data_PAR_Rok_Wpr = new RalsaDex.DataRok();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac PAR_M_c_Wpr { get { return data_PAR_M_c_Wpr; } }
        private RalsaDex.DataMiesiac data_PAR_M_c_Wpr = new RalsaDex.DataMiesiac();
        /// <summary>
        /// Each Format property is virtual and returns a constant. The _String accessors and the
        /// ZeroStr calls in the setters read the format through this property, so a derived class
        /// that overrides it changes how the value is shown, parsed and normalized.
        /// </summary>
        public virtual string FormatPAR_MODYFIKACJA { get { return format_PAR_MODYFIKACJA; } }
        private const string format_PAR_MODYFIKACJA = "X";
        /// <summary>
        /// Starts false because field_PAR_MODYFIKACJA has no initializer. Assigning false leaves
        /// everything as it is: no dirty flag and no event. Assigning true stores it, sets
        /// isDirty_PAR_MODYFIKACJA and raises PAR_MODYFIKACJAChanged once, and assigning true again
        /// does nothing more.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PAR_MODYFIKACJA
        {
            get { return field_PAR_MODYFIKACJA; }
            set
            {
                // This inequality check keeps repeated assignments of the same value silent.
                // Without it, every write would mark the value dirty and call every attached
                // handler.
                if (field_PAR_MODYFIKACJA != value)
                {
                    field_PAR_MODYFIKACJA = value;
                    // This setter only ever sets the flag to true, and nothing in this class
                    // clears it. Once set, the flag records that a change happened at some point,
                    // not that the current value differs from an earlier one. Setting true and
                    // then false again leaves it set.
                    isDirty_PAR_MODYFIKACJA = true;
                    // The delegate is null until a handler is attached, and invoking a null
                    // delegate throws NullReferenceException. This check lets the setter run with
                    // no listeners.
                    if (PAR_MODYFIKACJAChanged != null)
                    {
                        // Handlers receive this form as sender and null as the EventArgs. Any
                        // handler that dereferences its second argument will throw.
                        PAR_MODYFIKACJAChanged(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// The backing field is public. Writing it directly skips the setter, so neither the dirty
        /// flag nor the change event reacts to that write.
        /// </summary>
        public bool field_PAR_MODYFIKACJA;
        public bool isDirty_PAR_MODYFIKACJA;
        /// <summary>
        /// The getter boxes the bool to object and formats it with Lang.Language.Str under
        /// FormatPAR_MODYFIKACJA. The setter parses text with Lang.Language.ValBool and assigns
        /// through PAR_MODYFIKACJA, so parsed input equal to the current value raises no event and
        /// leaves the flag unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_MODYFIKACJA_String { get { return Lang.Language.Str((object)PAR_MODYFIKACJA, FormatPAR_MODYFIKACJA); } set { PAR_MODYFIKACJA = Lang.Language.ValBool(value, FormatPAR_MODYFIKACJA); } }
        /// <summary>
        /// PAR_IloCzSkl, PAR_WskUzywania and PAR_SyDotac follow the read-only Data-typed pattern: a
        /// fixed instance, no setter, no dirty flag and no change event.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNrCzSkl PAR_IloCzSkl { get { return data_PAR_IloCzSkl; } }
        private RalsaDex.DataNrCzSkl data_PAR_IloCzSkl = new RalsaDex.DataNrCzSkl();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P PAR_WskUzywania { get { return data_PAR_WskUzywania; } }
        private RalsaDex.DataTak_Nie_P data_PAR_WskUzywania = new RalsaDex.DataTak_Nie_P();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_SyDotac { get { return data_PAR_SyDotac; } }
        private RalsaDex.DataSySlownik data_PAR_SyDotac = new RalsaDex.DataSySlownik();
        public virtual string FormatPAR_KRST { get { return format_PAR_KRST; } }
        private const string format_PAR_KRST = "###Z0";
        /// <summary>
        /// field_PAR_KRST starts at 0. Assigning 0 first leaves isDirty_PAR_KRST false and raises
        /// nothing. Assigning 12 then stores 12, sets the flag and raises PAR_KRSTChanged once, and
        /// a second assignment of 12 is ignored.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PAR_KRST
        {
            get { return field_PAR_KRST; }
            set
            {
                if (field_PAR_KRST != value)
                {
                    field_PAR_KRST = value;
                    isDirty_PAR_KRST = true;
                    if (PAR_KRSTChanged != null)
                    {
                        PAR_KRSTChanged(this, null);
                    }
                }
            }
        }
        public int field_PAR_KRST;
        public bool isDirty_PAR_KRST;
        /// <summary>
        /// Formats the int with Lang.Language.Str under FormatPAR_KRST. Text assigned here is
        /// parsed with Lang.Language.ValInt and goes through the PAR_KRST setter, so change
        /// detection, the flag and the event behave as for a direct int assignment.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_KRST_String { get { return Lang.Language.Str(PAR_KRST, FormatPAR_KRST); } set { PAR_KRST = Lang.Language.ValInt(value, FormatPAR_KRST); } }
        /// <summary>
        /// PAR_DSP, PAR_NrInw and PAR_SyRodzWNP are further fixed Data-typed instances. Only their
        /// contents can change.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataDSP PAR_DSP { get { return data_PAR_DSP; } }
        private RalsaDex.DataDSP data_PAR_DSP = new RalsaDex.DataDSP();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Indeks PAR_NrInw { get { return data_PAR_NrInw; } }
        private RalsaDex.DataS_Indeks data_PAR_NrInw = new RalsaDex.DataS_Indeks();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_SyRodzWNP { get { return data_PAR_SyRodzWNP; } }
        private RalsaDex.DataSySlownik data_PAR_SyRodzWNP = new RalsaDex.DataSySlownik();
        /// <summary>
        /// The property reads and writes normalize through the virtual FormatPAR_MiesSezon. The
        /// field initializer below uses the constant instead.
        /// </summary>
        public virtual string FormatPAR_MiesSezon { get { return format_PAR_MiesSezon; } }
        private const string format_PAR_MiesSezon = "XXXXXXXXXXXX";
        /// <summary>
        /// Both the comparison and the stored value use Lang.Language.ZeroStr(value,
        /// FormatPAR_MiesSezon). Two raw inputs that ZeroStr maps to the same string count as no
        /// change, and only the normalized form is ever stored through the setter.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_MiesSezon
        {
            get { return field_PAR_MiesSezon; }
            set
            {
                // Comparing against the normalized input rather than the raw one avoids a spurious
                // dirty flag and event when only the raw form differs. The call is repeated on the
                // next line, so ZeroStr runs twice for each assignment that takes effect.
                if (field_PAR_MiesSezon != Lang.Language.ZeroStr(value, FormatPAR_MiesSezon))
                {
                    field_PAR_MiesSezon = Lang.Language.ZeroStr(value, FormatPAR_MiesSezon);
                    isDirty_PAR_MiesSezon = true;
                    if (PAR_MiesSezonChanged != null)
                    {
                        PAR_MiesSezonChanged(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Starts as ZeroStr applied to an empty string, so the initial value has the same
        /// normalized form as values stored later through the setter. The initializer uses the
        /// constant format_PAR_MiesSezon while the setter reads FormatPAR_MiesSezon, and the two
        /// agree unless a derived class overrides the property.
        /// </summary>
        public string field_PAR_MiesSezon = Lang.Language.ZeroStr("", format_PAR_MiesSezon);
        public bool isDirty_PAR_MiesSezon;
        /// <summary>
        /// PAR_WNP uses the same bool pattern as PAR_MODYFIKACJA. It starts false, only a real
        /// change sets isDirty_PAR_WNP, and only a real change raises PAR_WNPChanged.
        /// </summary>
        public virtual string FormatPAR_WNP { get { return format_PAR_WNP; } }
        private const string format_PAR_WNP = "X";
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PAR_WNP
        {
            get { return field_PAR_WNP; }
            set
            {
                if (field_PAR_WNP != value)
                {
                    field_PAR_WNP = value;
                    isDirty_PAR_WNP = true;
                    if (PAR_WNPChanged != null)
                    {
                        PAR_WNPChanged(this, null);
                    }
                }
            }
        }
        public bool field_PAR_WNP;
        public bool isDirty_PAR_WNP;
        /// <summary>
        /// Text is parsed with ValBool and routed through the PAR_WNP setter. The getter boxes the
        /// bool before formatting because Str is called with an object here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_WNP_String { get { return Lang.Language.Str((object)PAR_WNP, FormatPAR_WNP); } set { PAR_WNP = Lang.Language.ValBool(value, FormatPAR_WNP); } }
        /// <summary>
        /// PAR_RokProd through PAR_Dostawca are read-only Data-typed values. Each is created once
        /// with the form and is changed only through its own members.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PAR_RokProd { get { return data_PAR_RokProd; } }
        private RalsaDex.DataRok data_PAR_RokProd = new RalsaDex.DataRok();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac PAR_M_cProd { get { return data_PAR_M_cProd; } }
        private RalsaDex.DataMiesiac data_PAR_M_cProd = new RalsaDex.DataMiesiac();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNZ_asortymentu PAR_Nazwa { get { return data_PAR_Nazwa; } }
        private RalsaDex.DataNZ_asortymentu data_PAR_Nazwa = new RalsaDex.DataNZ_asortymentu();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNrFabr PAR_NrFabr { get { return data_PAR_NrFabr; } }
        private RalsaDex.DataNrFabr data_PAR_NrFabr = new RalsaDex.DataNrFabr();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData PAR_DzReal { get { return data_PAR_DzReal; } }
        private RalsaDex.DataData data_PAR_DzReal = new RalsaDex.DataData();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData PAR_DzEkspl { get { return data_PAR_DzEkspl; } }
        private RalsaDex.DataData data_PAR_DzEkspl = new RalsaDex.DataData();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData PAR_DzZakup { get { return data_PAR_DzZakup; } }
        private RalsaDex.DataData data_PAR_DzZakup = new RalsaDex.DataData();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota PAR_SUMA_Brutto { get { return data_PAR_SUMA_Brutto; } }
        private RalsaDex.DataS_Kwota data_PAR_SUMA_Brutto = new RalsaDex.DataS_Kwota();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota PAR_SUMA_Umorz { get { return data_PAR_SUMA_Umorz; } }
        private RalsaDex.DataS_Kwota data_PAR_SUMA_Umorz = new RalsaDex.DataS_Kwota();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKonto_anal_ PAR_Dostawca { get { return data_PAR_Dostawca; } }
        private RalsaDex.DataKonto_anal_ data_PAR_Dostawca = new RalsaDex.DataKonto_anal_();
        public virtual string FormatPAR_Tryb { get { return format_PAR_Tryb; } }
        private const string format_PAR_Tryb = "X";
        /// <summary>
        /// PAR_Tryb follows the PAR_MiesSezon string pattern, with its own format. Input is
        /// normalized by ZeroStr before both the comparison and the store, so the stored string
        /// always has the normalized form.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_Tryb
        {
            get { return field_PAR_Tryb; }
            set
            {
                if (field_PAR_Tryb != Lang.Language.ZeroStr(value, FormatPAR_Tryb))
                {
                    field_PAR_Tryb = Lang.Language.ZeroStr(value, FormatPAR_Tryb);
                    isDirty_PAR_Tryb = true;
                    if (PAR_TrybChanged != null)
                    {
                        PAR_TrybChanged(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// This initial value is normalized with the constant format_PAR_Tryb, which matches the
        /// value FormatPAR_Tryb returns unless that property is overridden.
        /// </summary>
        public string field_PAR_Tryb = Lang.Language.ZeroStr("", format_PAR_Tryb);
        public bool isDirty_PAR_Tryb;
        /// <summary>
        /// PAR_WarUlepsz, the two PAR_Odpis_BMC values, PAR_LiczUmAm and PAR_RachBilPod are fixed
        /// Data-typed instances with no setter.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota PAR_WarUlepsz { get { return data_PAR_WarUlepsz; } }
        private RalsaDex.DataS_Kwota data_PAR_WarUlepsz = new RalsaDex.DataS_Kwota();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P PAR_Odpis_BMC_Bil { get { return data_PAR_Odpis_BMC_Bil; } }
        private RalsaDex.DataTak_Nie_P data_PAR_Odpis_BMC_Bil = new RalsaDex.DataTak_Nie_P();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P PAR_Odpis_BMC_Pod { get { return data_PAR_Odpis_BMC_Pod; } }
        private RalsaDex.DataTak_Nie_P data_PAR_Odpis_BMC_Pod = new RalsaDex.DataTak_Nie_P();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Wsk_nalicz_amort_ PAR_LiczUmAm { get { return data_PAR_LiczUmAm; } }
        private RalsaDex.DataS_Wsk_nalicz_amort_ data_PAR_LiczUmAm = new RalsaDex.DataS_Wsk_nalicz_amort_();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Amort_podat_bilan_ PAR_RachBilPod { get { return data_PAR_RachBilPod; } }
        private RalsaDex.DataS_Amort_podat_bilan_ data_PAR_RachBilPod = new RalsaDex.DataS_Amort_podat_bilan_();
        /// <summary>
        /// VE_WAR_ULEPSZ, VE_ODPIS_BIL_BMC, VE_ODPIS_POD_BMC and VE_P2_OK are separate instances
        /// from the PAR_ values of similar name. Changing one object does not change the other.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota VE_WAR_ULEPSZ { get { return data_VE_WAR_ULEPSZ; } }
        private RalsaDex.DataS_Kwota data_VE_WAR_ULEPSZ = new RalsaDex.DataS_Kwota();
        public virtual string Formatv_jest_STAWKA_AMORT { get { return format_v_jest_STAWKA_AMORT; } }
        private const string format_v_jest_STAWKA_AMORT = "X";
        /// <summary>
        /// Starts false. A real change sets isDirty_v_jest_STAWKA_AMORT and raises
        /// v_jest_STAWKA_AMORTChanged, and assigning the current value is ignored.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_STAWKA_AMORT
        {
            get { return field_v_jest_STAWKA_AMORT; }
            set
            {
                if (field_v_jest_STAWKA_AMORT != value)
                {
                    field_v_jest_STAWKA_AMORT = value;
                    isDirty_v_jest_STAWKA_AMORT = true;
                    if (v_jest_STAWKA_AMORTChanged != null)
                    {
                        v_jest_STAWKA_AMORTChanged(this, null);
                    }
                }
            }
        }
        public bool field_v_jest_STAWKA_AMORT;
        public bool isDirty_v_jest_STAWKA_AMORT;
        /// <summary>
        /// Parses through ValBool into the typed setter and formats the boxed bool with Str under
        /// Formatv_jest_STAWKA_AMORT.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_STAWKA_AMORT_String { get { return Lang.Language.Str((object)v_jest_STAWKA_AMORT, Formatv_jest_STAWKA_AMORT); } set { v_jest_STAWKA_AMORT = Lang.Language.ValBool(value, Formatv_jest_STAWKA_AMORT); } }
        public virtual string Formatv_jest_RODZAJ_WNP { get { return format_v_jest_RODZAJ_WNP; } }
        private const string format_v_jest_RODZAJ_WNP = "X";
        /// <summary>
        /// v_jest_RODZAJ_WNP has its own backing field, flag and event. Changing it does not touch
        /// the v_jest_STAWKA_AMORT state above.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_RODZAJ_WNP
        {
            get { return field_v_jest_RODZAJ_WNP; }
            set
            {
                if (field_v_jest_RODZAJ_WNP != value)
                {
                    field_v_jest_RODZAJ_WNP = value;
                    isDirty_v_jest_RODZAJ_WNP = true;
                    if (v_jest_RODZAJ_WNPChanged != null)
                    {
                        v_jest_RODZAJ_WNPChanged(this, null);
                    }
                }
            }
        }
        public bool field_v_jest_RODZAJ_WNP;
        public bool isDirty_v_jest_RODZAJ_WNP;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_RODZAJ_WNP_String { get { return Lang.Language.Str((object)v_jest_RODZAJ_WNP, Formatv_jest_RODZAJ_WNP); } set { v_jest_RODZAJ_WNP = Lang.Language.ValBool(value, Formatv_jest_RODZAJ_WNP); } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_ODPIS_BIL_BMC { get { return data_VE_ODPIS_BIL_BMC; } }
        private RalsaDex.DataTak_Nie_P data_VE_ODPIS_BIL_BMC = new RalsaDex.DataTak_Nie_P();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_ODPIS_POD_BMC { get { return data_VE_ODPIS_POD_BMC; } }
        private RalsaDex.DataTak_Nie_P data_VE_ODPIS_POD_BMC = new RalsaDex.DataTak_Nie_P();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_P2_OK { get { return data_VE_P2_OK; } }
        private RalsaDex.DataTak_Nie_P data_VE_P2_OK = new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// v_S_Wart_brutt_czskl and v_S_Umorz_dot_czskl are DataCena instances fixed at
        /// construction, readable but not replaceable through their properties.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataCena v_S_Wart_brutt_czskl { get { return data_v_S_Wart_brutt_czskl; } }
        private RalsaDex.DataCena data_v_S_Wart_brutt_czskl = new RalsaDex.DataCena();
        public virtual string Formatv_S_Ile_cz_skl_ { get { return format_v_S_Ile_cz_skl_; } }
        private const string format_v_S_Ile_cz_skl_ = "###";
        /// <summary>
        /// field_v_S_Ile_cz_skl_ starts at 0. Assigning 3 stores it, sets isDirty_v_S_Ile_cz_skl_
        /// and raises v_S_Ile_cz_skl_Changed. Assigning 0 at the start changes nothing.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int v_S_Ile_cz_skl_
        {
            get { return field_v_S_Ile_cz_skl_; }
            set
            {
                if (field_v_S_Ile_cz_skl_ != value)
                {
                    field_v_S_Ile_cz_skl_ = value;
                    isDirty_v_S_Ile_cz_skl_ = true;
                    if (v_S_Ile_cz_skl_Changed != null)
                    {
                        v_S_Ile_cz_skl_Changed(this, null);
                    }
                }
            }
        }
        public int field_v_S_Ile_cz_skl_;
        public bool isDirty_v_S_Ile_cz_skl_;
        /// <summary>
        /// The double underscore in the name comes from appending _String to a name that already
        /// ends in an underscore. Parsing uses ValInt under Formatv_S_Ile_cz_skl_ and then the
        /// typed setter.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_S_Ile_cz_skl__String { get { return Lang.Language.Str(v_S_Ile_cz_skl_, Formatv_S_Ile_cz_skl_); } set { v_S_Ile_cz_skl_ = Lang.Language.ValInt(value, Formatv_S_Ile_cz_skl_); } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataCena v_S_Umorz_dot_czskl { get { return data_v_S_Umorz_dot_czskl; } }
        private RalsaDex.DataCena data_v_S_Umorz_dot_czskl = new RalsaDex.DataCena();
        public virtual string Formatvs_czytac_UlgeInw { get { return format_vs_czytac_UlgeInw; } }
        private const string format_vs_czytac_UlgeInw = "X";
        /// <summary>
        /// vs_czytac_UlgeInw, vs_czytac_ulepszenie and vs_czytac_odpisBMC each keep a separate
        /// field, flag and event. Setting one never marks or notifies the others.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_czytac_UlgeInw
        {
            get { return field_vs_czytac_UlgeInw; }
            set
            {
                if (field_vs_czytac_UlgeInw != value)
                {
                    field_vs_czytac_UlgeInw = value;
                    isDirty_vs_czytac_UlgeInw = true;
                    if (vs_czytac_UlgeInwChanged != null)
                    {
                        vs_czytac_UlgeInwChanged(this, null);
                    }
                }
            }
        }
        public bool field_vs_czytac_UlgeInw;
        public bool isDirty_vs_czytac_UlgeInw;
        /// <summary>
        /// Text is parsed by ValBool and assigned through vs_czytac_UlgeInw, so a parsed value
        /// equal to the stored one leaves the flag and handlers untouched.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vs_czytac_UlgeInw_String { get { return Lang.Language.Str((object)vs_czytac_UlgeInw, Formatvs_czytac_UlgeInw); } set { vs_czytac_UlgeInw = Lang.Language.ValBool(value, Formatvs_czytac_UlgeInw); } }
        public virtual string Formatvs_czytac_ulepszenie { get { return format_vs_czytac_ulepszenie; } }
        private const string format_vs_czytac_ulepszenie = "X";
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_czytac_ulepszenie
        {
            get { return field_vs_czytac_ulepszenie; }
            set
            {
                if (field_vs_czytac_ulepszenie != value)
                {
                    field_vs_czytac_ulepszenie = value;
                    isDirty_vs_czytac_ulepszenie = true;
                    if (vs_czytac_ulepszenieChanged != null)
                    {
                        vs_czytac_ulepszenieChanged(this, null);
                    }
                }
            }
        }
        public bool field_vs_czytac_ulepszenie;
        public bool isDirty_vs_czytac_ulepszenie;
        /// <summary>
        /// Formats and parses vs_czytac_ulepszenie the same way as the other bool _String
        /// accessors, routing writes through the typed setter.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vs_czytac_ulepszenie_String { get { return Lang.Language.Str((object)vs_czytac_ulepszenie, Formatvs_czytac_ulepszenie); } set { vs_czytac_ulepszenie = Lang.Language.ValBool(value, Formatvs_czytac_ulepszenie); } }
        public virtual string Formatvs_czytac_odpisBMC { get { return format_vs_czytac_odpisBMC; } }
        private const string format_vs_czytac_odpisBMC = "X";
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_czytac_odpisBMC
        {
            get { return field_vs_czytac_odpisBMC; }
            set
            {
                if (field_vs_czytac_odpisBMC != value)
                {
                    field_vs_czytac_odpisBMC = value;
                    isDirty_vs_czytac_odpisBMC = true;
                    if (vs_czytac_odpisBMCChanged != null)
                    {
                        vs_czytac_odpisBMCChanged(this, null);
                    }
                }
            }
        }
        public bool field_vs_czytac_odpisBMC;
        public bool isDirty_vs_czytac_odpisBMC;
        /// <summary>
        /// Routes parsed text through vs_czytac_odpisBMC, so direct and text assignments share one
        /// change check.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vs_czytac_odpisBMC_String { get { return Lang.Language.Str((object)vs_czytac_odpisBMC, Formatvs_czytac_odpisBMC); } set { vs_czytac_odpisBMC = Lang.Language.ValBool(value, Formatvs_czytac_odpisBMC); } }
        public virtual string Formatv_Ile_czynny { get { return format_v_Ile_czynny; } }
        private const string format_v_Ile_czynny = "##";
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int v_Ile_czynny
        {
            get { return field_v_Ile_czynny; }
            set
            {
                if (field_v_Ile_czynny != value)
                {
                    field_v_Ile_czynny = value;
                    isDirty_v_Ile_czynny = true;
                    if (v_Ile_czynnyChanged != null)
                    {
                        v_Ile_czynnyChanged(this, null);
                    }
                }
            }
        }
        public int field_v_Ile_czynny;
        public bool isDirty_v_Ile_czynny;
        /// <summary>
        /// Str formats the int under Formatv_Ile_czynny, and ValInt parses text back under the same
        /// format before the setter runs.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_Ile_czynny_String { get { return Lang.Language.Str(v_Ile_czynny, Formatv_Ile_czynny); } set { v_Ile_czynny = Lang.Language.ValInt(value, Formatv_Ile_czynny); } }
        public virtual string Formatv_stacz { get { return format_v_stacz; } }
        private const string format_v_stacz = "X";
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_stacz
        {
            get { return field_v_stacz; }
            set
            {
                if (field_v_stacz != Lang.Language.ZeroStr(value, Formatv_stacz))
                {
                    field_v_stacz = Lang.Language.ZeroStr(value, Formatv_stacz);
                    isDirty_v_stacz = true;
                    if (v_staczChanged != null)
                    {
                        v_staczChanged(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// The initial value is ZeroStr of an empty string under the constant format_v_stacz,
        /// matching the form the setter stores.
        /// </summary>
        public string field_v_stacz = Lang.Language.ZeroStr("", format_v_stacz);
        public bool isDirty_v_stacz;
        public virtual string Formatvs_brutto0 { get { return format_vs_brutto0; } }
        private const string format_vs_brutto0 = "X";
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_brutto0
        {
            get { return field_vs_brutto0; }
            set
            {
                if (field_vs_brutto0 != value)
                {
                    field_vs_brutto0 = value;
                    isDirty_vs_brutto0 = true;
                    if (vs_brutto0Changed != null)
                    {
                        vs_brutto0Changed(this, null);
                    }
                }
            }
        }
        public bool field_vs_brutto0;
        public bool isDirty_vs_brutto0;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vs_brutto0_String { get { return Lang.Language.Str((object)vs_brutto0, Formatvs_brutto0); } set { vs_brutto0 = Lang.Language.ValBool(value, Formatvs_brutto0); } }
        public virtual string Formatv_PnB { get { return format_v_PnB; } }
        private const string format_v_PnB = "X";
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_PnB
        {
            get { return field_v_PnB; }
            set
            {
                if (field_v_PnB != value)
                {
                    field_v_PnB = value;
                    isDirty_v_PnB = true;
                    if (v_PnBChanged != null)
                    {
                        v_PnBChanged(this, null);
                    }
                }
            }
        }
        public bool field_v_PnB;
        public bool isDirty_v_PnB;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_PnB_String { get { return Lang.Language.Str((object)v_PnB, Formatv_PnB); } set { v_PnB = Lang.Language.ValBool(value, Formatv_PnB); } }
        /// <summary>
        /// v_pomocnik_1 and v_pomocnik_2 are separate S_Kwota instances, each fixed at
        /// construction.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_pomocnik_1 { get { return data_v_pomocnik_1; } }
        private RalsaDex.DataS_Kwota data_v_pomocnik_1 = new RalsaDex.DataS_Kwota();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_pomocnik_2 { get { return data_v_pomocnik_2; } }
        private RalsaDex.DataS_Kwota data_v_pomocnik_2 = new RalsaDex.DataS_Kwota();
        public virtual string FormatvOK { get { return format_vOK; } }
        private const string format_vOK = "XXXXXXXXXX";
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vOK
        {
            get { return field_vOK; }
            set
            {
                if (field_vOK != Lang.Language.ZeroStr(value, FormatvOK))
                {
                    field_vOK = Lang.Language.ZeroStr(value, FormatvOK);
                    isDirty_vOK = true;
                    if (vOKChanged != null)
                    {
                        vOKChanged(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Starts normalized from an empty string under the constant format_vOK, so a first
        /// assignment that normalizes to the same string raises no event.
        /// </summary>
        public string field_vOK = Lang.Language.ZeroStr("", format_vOK);
        public bool isDirty_vOK;
        /// <summary>
        /// The DataEngine fields have no initializers and stay null until assigned. Only
        /// DataSourcetableKastra_KOP is public, so the other three can be set only from inside this
        /// class.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableKastra_KOP;
        private KMPRuntime.Database.DataEngine DataSource38tableAMParAmor;
        private KMPRuntime.Database.DataEngine DataSource202tableStAmor;
        private KMPRuntime.Database.DataEngine DataSource213tableAMRodzWNP;
        /// <summary>
        /// The field is public, so outside code can replace it after construction. The constructor
        /// with a parameter is the only place here that assigns it.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// The task and program references have no initializers, so each is null until assigned. A
        /// call through one of them before that point throws NullReferenceException.
        /// </summary>
        public S_CZ_SKLADOWE TaskS_CZ_SKLADOWE;
        public Odpisy_ze_STAWKI_WAR TaskOdpisy_ze_STAWKI_WAR;
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IStAmor ProgStAmor;
        public ZenteNor.AllPrograms.IPlusSRodzWNP ProgPlusSRodzWNP;
        public ZenteNor.AllPrograms.ICzesci_skladowe ProgCzesci_skladowe;
        public ZenteNor.AllPrograms.IPlusF5_Stawki_kwotowe_PROC ProgPlusF5_Stawki_kwotowe_PROC;
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
        /// <summary>
        /// None of the control fields has an initializer, so each control is null until something
        /// assigns it. Code that touches a control must run after that assignment.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelWartosc_poczatkowa;
        public KMPRuntime.UI.TextEditor EditEmpty_Name;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_WPBrutto;
        public KMPRuntime.UI.WideLabel LabelUmorzenie;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_UmNarast;
    	public KMPRuntime.UI.WideLabel LabelWskaznik_liczenia;
        public KMPRuntime.UI.WideLabel LabelU;
    	public KMPRuntime.UI.WideLabel Labelmorzenia;
        public KMPRuntime.UI.WideLabel LabelA;
    	public KMPRuntime.UI.WideLabel Labelmortyzacji;
        public KMPRuntime.UI.TextEditor EdittableKastra_KOP_LiczUmAm;
        public KMPRuntime.UI.WideLabel LabelDofinansowanie;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_DotacNKUPNarast;
    	public KMPRuntime.UI.WideLabel LabelRachunek_amortyzacji;
        public KMPRuntime.UI.WideLabel LabelB;
    	public KMPRuntime.UI.WideLabel Labelilansowej;
        public KMPRuntime.UI.WideLabel LabelP;
    	public KMPRuntime.UI.WideLabel Labelodatkowej;
        public KMPRuntime.UI.TextEditor EdittableKastra_KOP_RachBilPod;
        public KMPRuntime.UI.WideLabel LabelUlga_inwestyc_;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_UlgaInwNarast;
        public KMPRuntime.UI.WideLabel LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_WspSkupNskup;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_2;
        public KMPRuntime.UI.NumberEditor EditVE_WAR_ULEPSZ_S_Kwota;
    	public KMPRuntime.UI.WideLabel Label_BILANSOWA;
    	public KMPRuntime.UI.WideLabel Label_PODATKOWA;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_3;
        public KMPRuntime.UI.TextEditor EdittableKastra_KOP_MetodaBil;
        public KMPRuntime.UI.TextEditor EdittableKastra_KOP_MetodaPod;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_4;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_5;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_StopaBil;
    	public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_StopaPod;
    	public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_6;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_WspPodwBil;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_7;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_WspPodwPod;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_8;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_9;
        public KMPRuntime.UI.NumberEditor EditEmpty_Name_10;
        public KMPRuntime.UI.NumberEditor EditEmpty_Name_11;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_12;
        public KMPRuntime.UI.NumberEditor Editv_Ile_czynny;
        public KMPRuntime.UI.NumberEditor EditEmpty_Name_13;
    	public KMPRuntime.UI.WideLabel LabelOdpis_miesieczny_potencjalny;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_OdpisBil;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_14;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_OdpisPod;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_15;
    	public KMPRuntime.UI.WideLabel LabelBlokada_naliczania;
        public KMPRuntime.UI.TextEditor EditEmpty_Name_16;
    	public KMPRuntime.UI.WideLabel LabelKorekta_w_miesiacu_wprowadzaniaPlus_;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_AmBilKorRR;
        public KMPRuntime.UI.NumberEditor EdittableKastra_KOP_AmPodKorRR;
    	public KMPRuntime.UI.WideLabel LabelWystepuja_bledy_lub_brak_wszystkich_danych;
        /// <summary>
        /// These check boxes are declared like the other controls, with no initializer, and stay
        /// null until assigned.
        /// </summary>
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P;
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P;
    	/// <summary>
    	/// ButtonPowrot and the two CursorParkControl fields are null until assigned, like the rest
    	/// of the controls.
    	/// </summary>
    	public KMPRuntime.UI.WideButton ButtonPowrot;
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        /// <summary>
        /// The change delegates are private, so only code inside this class, across its partial
        /// declarations, can attach handlers or invoke them. Each is raised only from the setter of
        /// its own value, and only when that value actually changes.
        /// </summary>
        private System.EventHandler PAR_MODYFIKACJAChanged;
        private System.EventHandler PAR_KRSTChanged;
        private System.EventHandler PAR_MiesSezonChanged;
        private System.EventHandler PAR_WNPChanged;
        private System.EventHandler PAR_TrybChanged;
        private System.EventHandler v_jest_STAWKA_AMORTChanged;
        private System.EventHandler v_jest_RODZAJ_WNPChanged;
        private System.EventHandler v_S_Ile_cz_skl_Changed;
        private System.EventHandler vs_czytac_UlgeInwChanged;
        private System.EventHandler vs_czytac_ulepszenieChanged;
        private System.EventHandler vs_czytac_odpisBMCChanged;
        private System.EventHandler v_Ile_czynnyChanged;
        private System.EventHandler v_staczChanged;
        private System.EventHandler vs_brutto0Changed;
        private System.EventHandler v_PnBChanged;
        private System.EventHandler vOKChanged;
        /// <summary>
        /// components has no initializer and stays null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
