/*
 * Holds the state behind the Online form: the format constants, one data object per screen value,
 * six string or bool values with change tracking, the intangibles-group table row and the
 * interface references for the procedures it calls. Both constructors build the controls through
 * InitializeComponent and then call RegisterFields; the second stores the parent program between
 * those two calls. The six tracked values share one pattern: a setter stores a value only when it
 * differs from the current one, then sets that value's isDirty flag and raises its eventUpdate
 * event, so subscribers run only on a real change. The data objects are created once with the form
 * and handed out through read-only properties, so every caller works on the same instances.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    /// <summary>
    /// Online's declarations, which its pieces use and none declares: the screen's values (month,
    /// year, order, monthly or cumulative, the switches and the ranges) with their properties and
    /// update events, the intangibles-group row, the procedures it calls and its constructors.
    /// </summary>
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// Format strings passed to every Language call for the matching tracked value, both when
        /// normalizing strings and when converting bools to and from text; they are also exposed
        /// through the Format properties.
        /// </summary>
        private const string format_VE_Porzadek = "U";
        private const string format_VE_MiesNaraat = "U";
        private const string format_v_F7_Opcje = "XXXXXXXX";
        private const string format_vButtonOK = "XXXXXXX";
        private const string format_v_jest_grupa_WNP = "X";
        private const string format_VE_Brutto_AK = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Assigned only by the constructor that takes a parent control; with the parameterless
        /// constructor it stays null.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusAnal_zest_amort_podatkAMWU017 parent;

        // Table 'AMSGrpWNP': the intangibles group typed in VE_Grupa_WNP.
        public TableAMSGrpWNP tableAMSGrpWNPLink17 = new TableAMSGrpWNP();
        /// <summary>
        /// Not assigned here, so it starts null.
        /// </summary>
        private DataEngine DataSource17tableAMSGrpWNP;

        /// <summary>
        /// No initializer, so each procedure reference is null until something assigns it; a call
        /// through an unassigned one throws NullReferenceException.
        /// </summary>
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        public IP_SGrup ProgP_SGrup;
        public IP_SRoMaj ProgP_SRoMaj;
        public IP_SSGW ProgP_SSGW;
        public IP_STyp ProgP_STyp;
        public IP_Zaklady ProgP_Zaklady;
        public IPlusSGrupWNP ProgPlusSGrupWNP;
        public IPlusSKRST ProgPlusSKRST;
        public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public IPrzegladarkahelp_AMNKaSTra_1 ProgPrzegladarkahelp_AMNKaSTra_1;

        /// <summary>
        /// Each data object is created with the form and never replaced here, because its property
        /// below has only a getter. Callers change the object's contents rather than swapping it,
        /// so a reference taken once stays valid for the form's lifetime.
        /// </summary>
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        private DataRok data_VE_Rok = new DataRok();
        private DataTak_Nie_P data_VE_Miesiecznie = new DataTak_Nie_P();
        private DataTak_Nie_P data_VE_Narastajaco = new DataTak_Nie_P();
        private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
        private DataSySlownik data_VE_Grupa_WNP = new DataSySlownik();
        private DataTak_Nie_P data_VE_S_Grupy = new DataTak_Nie_P();
        private DataTak_Nie_P data_VE_S_PodGrupy = new DataTak_Nie_P();
        private DataTak_Nie_P data_VE_S_Rodzaj = new DataTak_Nie_P();
        private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
        private DataTak_Nie_P data_VE_Rozchodowane = new DataTak_Nie_P();
        private DataTak_Nie_P data_v_ampod_ambil = new DataTak_Nie_P();
        private DataTak_Nie_P data_v_tylko_calk_amort = new DataTak_Nie_P();
        private DataTak_Nie_P data_v_drukuj_legende = new DataTak_Nie_P();
        /// <summary>
        /// Each q...OD field has a q...DO partner of the same type, and the two are separate
        /// instances, so setting one end of a pair leaves the other untouched.
        /// </summary>
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
        private DataKRST data_qKRSTOD = new DataKRST();
        private DataKRST data_qKRSTDO = new DataKRST();
        private DataS_Indeks data_qNrInwOD = new DataS_Indeks();
        private DataS_Indeks data_qNrInwDO = new DataS_Indeks();
        private DataSySlownik data_qGrMajOD = new DataSySlownik();
        private DataSySlownik data_qGrMajDO = new DataSySlownik();
        private DataSySlownik data_qRoMajOD = new DataSySlownik();
        private DataSySlownik data_qRoMajDO = new DataSySlownik();
        private DataSySlownik data_qSGWOD = new DataSySlownik();
        private DataSySlownik data_qSGWDO = new DataSySlownik();
        private DataSySlownik data_qRodzDzOD = new DataSySlownik();
        private DataSySlownik data_qRodzDzDO = new DataSySlownik();
        private DataSySlownik data_qTypOD = new DataSySlownik();
        private DataSySlownik data_qTypDO = new DataSySlownik();
        private DataData data_qDzOD = new DataData();
        private DataData data_qDzDO = new DataData();
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        /// <summary>
        /// Starts from the same ZeroStr normalization that the setter applies, so the initial value
        /// and later values are compared in one form. The format is written out again here rather
        /// than taken from format_VE_Porzadek, so a change to the constant must be repeated here;
        /// the same holds for the other string initializers below.
        /// </summary>
        public string field_VE_Porzadek = Language.ZeroStr("", "U");
        /// <summary>
        /// Becomes true on the first real change through the setter. Nothing here clears it, so
        /// after that it stays true.
        /// </summary>
        public bool isDirty_VE_Porzadek;
        public event EventHandler eventUpdate_VE_Porzadek;
        public string field_VE_MiesNaraat = Language.ZeroStr("", "U");
        public bool isDirty_VE_MiesNaraat;
        public event EventHandler eventUpdate_VE_MiesNaraat;
        public string field_v_F7_Opcje = Language.ZeroStr("", "XXXXXXXX");
        public bool isDirty_v_F7_Opcje;
        public event EventHandler eventUpdate_v_F7_Opcje;
        public string field_vButtonOK = Language.ZeroStr("", "XXXXXXX");
        public bool isDirty_vButtonOK;
        public event EventHandler eventUpdate_vButtonOK;
        /// <summary>
        /// Bool values start false, with their isDirty flags also false, until a setter changes
        /// them.
        /// </summary>
        public bool field_v_jest_grupa_WNP;
        public bool isDirty_v_jest_grupa_WNP;
        public event EventHandler eventUpdate_v_jest_grupa_WNP;
        public bool field_VE_Brutto_AK;
        public bool isDirty_VE_Brutto_AK;
        public event EventHandler eventUpdate_VE_Brutto_AK;

        /// <summary>
        /// Controls are built before RegisterFields runs. In this form of the constructor parent is
        /// still null while RegisterFields runs.
        /// </summary>
        public Online()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// parent is stored before RegisterFields is called, so anything RegisterFields reads from
        /// parent is already set.
        /// </summary>
        public Online(PlusAnal_zest_amort_podatkAMWU017 parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden keeps the Windows Forms designer from writing
        /// these values into generated code. Each getter returns the field's object itself, not a
        /// copy.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataMiesiac VE_M_c_obr { get { return data_VE_M_c_obr; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataNazwa_miesiaca VE_Naz_m_ca { get { return data_VE_Naz_m_ca; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataRok VE_Rok { get { return data_VE_Rok; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Miesiecznie { get { return data_VE_Miesiecznie; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Narastajaco { get { return data_VE_Narastajaco; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_ST { get { return data_VE_ST; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_WNP { get { return data_VE_WNP; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik VE_Grupa_WNP { get { return data_VE_Grupa_WNP; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_S_Grupy { get { return data_VE_S_Grupy; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_S_PodGrupy { get { return data_VE_S_PodGrupy; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_S_Rodzaj { get { return data_VE_S_Rodzaj; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Naglowki { get { return data_VE_Naglowki; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Rozchodowane { get { return data_VE_Rozchodowane; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P v_ampod_ambil { get { return data_v_ampod_ambil; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P v_tylko_calk_amort { get { return data_v_tylko_calk_amort; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P v_drukuj_legende { get { return data_v_drukuj_legende; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z qZakOD { get { return data_qZakOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z qZakDO { get { return data_qZakDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataKRST qKRSTOD { get { return data_qKRSTOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataKRST qKRSTDO { get { return data_qKRSTDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Indeks qNrInwOD { get { return data_qNrInwOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Indeks qNrInwDO { get { return data_qNrInwDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qGrMajOD { get { return data_qGrMajOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qGrMajDO { get { return data_qGrMajDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRoMajOD { get { return data_qRoMajOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRoMajDO { get { return data_qRoMajDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qSGWOD { get { return data_qSGWOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qSGWDO { get { return data_qSGWDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRodzDzOD { get { return data_qRodzDzOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRodzDzDO { get { return data_qRodzDzDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qTypOD { get { return data_qTypOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qTypDO { get { return data_qTypDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataData qDzOD { get { return data_qDzOD; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataData qDzDO { get { return data_qDzDO; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }
        /// <summary>
        /// Virtual, but the setter below reads format_VE_Porzadek directly, so overriding this
        /// property does not change how values are normalized.
        /// </summary>
        public virtual string FormatVE_Porzadek { get { return format_VE_Porzadek; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VE_Porzadek
        {
            get { return field_VE_Porzadek; }
            set
            {
                // Both sides are compared in normalized form. If the field holds N and the new
                // value also normalizes to N, nothing is stored, the flag is left alone and no
                // event fires.
                if (field_VE_Porzadek != Language.ZeroStr(value, format_VE_Porzadek))
                {
                    // Stores the normalized value, not the raw input, so the getter always returns
                    // the ZeroStr form.
                    field_VE_Porzadek = Language.ZeroStr(value, format_VE_Porzadek);
                    isDirty_VE_Porzadek = true;
                    // Handlers receive null as EventArgs, so a handler must not read members of e.
                    // The event fires after the field and flag are updated, so a handler that
                    // reads VE_Porzadek sees the new value.
                    if (eventUpdate_VE_Porzadek != null) eventUpdate_VE_Porzadek(this, null);
                }
            }
        }
        /// <summary>
        /// Same pattern as VE_Porzadek, with its own format, flag and event. The setter reads the
        /// constant, not this virtual property.
        /// </summary>
        public virtual string FormatVE_MiesNaraat { get { return format_VE_MiesNaraat; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VE_MiesNaraat
        {
            get { return field_VE_MiesNaraat; }
            set
            {
                // A new value that normalizes to the value already stored leaves the field, the
                // flag and the event untouched.
                if (field_VE_MiesNaraat != Language.ZeroStr(value, format_VE_MiesNaraat))
                {
                    field_VE_MiesNaraat = Language.ZeroStr(value, format_VE_MiesNaraat);
                    isDirty_VE_MiesNaraat = true;
                    if (eventUpdate_VE_MiesNaraat != null) eventUpdate_VE_MiesNaraat(this, null);
                }
            }
        }
        /// <summary>
        /// Same store-on-change pattern as the other string values, using the format_v_F7_Opcje
        /// constant.
        /// </summary>
        public virtual string Formatv_F7_Opcje { get { return format_v_F7_Opcje; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_F7_Opcje
        {
            get { return field_v_F7_Opcje; }
            set
            {
                // Only a change in normalized form stores the value, sets isDirty_v_F7_Opcje and
                // raises eventUpdate_v_F7_Opcje.
                if (field_v_F7_Opcje != Language.ZeroStr(value, format_v_F7_Opcje))
                {
                    field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
                    isDirty_v_F7_Opcje = true;
                    if (eventUpdate_v_F7_Opcje != null) eventUpdate_v_F7_Opcje(this, null);
                }
            }
        }
        /// <summary>
        /// Same store-on-change pattern, with the format_vButtonOK constant.
        /// </summary>
        public virtual string FormatvButtonOK { get { return format_vButtonOK; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK
        {
            get { return field_vButtonOK; }
            set
            {
                // Only a change in normalized form stores the value, sets isDirty_vButtonOK and
                // raises eventUpdate_vButtonOK with null arguments.
                if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
                {
                    field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                    isDirty_vButtonOK = true;
                    if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null);
                }
            }
        }
        /// <summary>
        /// Used only by the text conversion in v_jest_grupa_WNP_String; the bool setter does no
        /// formatting.
        /// </summary>
        public virtual string Formatv_jest_grupa_WNP { get { return format_v_jest_grupa_WNP; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_grupa_WNP
        {
            get { return field_v_jest_grupa_WNP; }
            set
            {
                // Plain bool comparison with no normalization. For example, going from false to
                // true stores true, sets the flag and fires the event, while setting true a second
                // time does nothing.
                if (field_v_jest_grupa_WNP != value)
                {
                    field_v_jest_grupa_WNP = value;
                    isDirty_v_jest_grupa_WNP = true;
                    if (eventUpdate_v_jest_grupa_WNP != null) eventUpdate_v_jest_grupa_WNP(this, null);
                }
            }
        }
        /// <summary>
        /// Text view of v_jest_grupa_WNP. Both directions go through the bool property, so the
        /// change check, the flag and the event still apply.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_grupa_WNP_String
        {
            // Converts the current bool with Language.Str and the same format each time, so the
            // text is built on every read and never stored.
            get { return Language.Str(v_jest_grupa_WNP, format_v_jest_grupa_WNP); }
            // Parses with Language.ValBool and assigns through the bool setter. Text that parses
            // to the value already stored raises no event.
            set { v_jest_grupa_WNP = Language.ValBool(value, format_v_jest_grupa_WNP, null, false); }
        }
        /// <summary>
        /// Used only by VE_Brutto_AK_String; the bool setter does not read it.
        /// </summary>
        public virtual string FormatVE_Brutto_AK { get { return format_VE_Brutto_AK; } }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool VE_Brutto_AK
        {
            get { return field_VE_Brutto_AK; }
            set
            {
                // Direct bool comparison, as for v_jest_grupa_WNP. The flag and the event change
                // only when the stored bool actually flips.
                if (field_VE_Brutto_AK != value)
                {
                    field_VE_Brutto_AK = value;
                    isDirty_VE_Brutto_AK = true;
                    if (eventUpdate_VE_Brutto_AK != null) eventUpdate_VE_Brutto_AK(this, null);
                }
            }
        }
        /// <summary>
        /// Text view of VE_Brutto_AK. It holds no field of its own, so the bool below stays the
        /// only stored state.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VE_Brutto_AK_String
        {
            // Formats the bool with format_VE_Brutto_AK on each read.
            get { return Language.Str(VE_Brutto_AK, format_VE_Brutto_AK); }
            // Parsing goes through the bool setter, so isDirty_VE_Brutto_AK and
            // eventUpdate_VE_Brutto_AK behave as they do for a direct assignment.
            set { VE_Brutto_AK = Language.ValBool(value, format_VE_Brutto_AK, null, false); }
        }

        /// <summary>
        /// A change of the intangibles group looks the group up before the controls are shown
        /// again, so they show the row and v_jest_grupa_WNP of the new group.
        /// </summary>
        private void Update_VE_Grupa_WNP(object sender, EventArgs e)
        {
            // Runs before BindControls. Swapping the two calls would bind the controls to the row
            // of the previous group.
            LoadTableRow17tableAMSGrpWNP();
            BindControls();
        }
    }
}
