/*
 * Holds the data behind a Windows Forms dialog: paired OD and DO criteria (months, years, RalsaDex
 * codes, dictionary entries, dates, document symbols and numbers), a choice among four orderings,
 * nine DataTak_Nie_P options and vOK. Most values are RalsaDex objects created together with the
 * form and returned by get-only properties, so callers change them in place. Five values
 * (VE_Porzadek, qNrDokOD, qNrDokDO, v_F7_Opcje and vButtonOK) sit in plain fields behind setters.
 * Only when the value really changes does a setter store it, set the matching isDirty flag and
 * then raise the matching event. Both constructors build the controls and then register the
 * fields, and the second one links the parent program in between.
 */
namespace ZenteNor.PlusDokOper_WYDR {
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    public partial class Online : System.Windows.Forms.Form {
        
        /// <summary>
        /// Created once with the form and handed out by VE_M_c_obr. As with every data_ field here,
        /// changes made to the returned object pass through no setter of this form, so they set no
        /// isDirty flag and raise no update event.
        /// </summary>
        private RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
        
        private RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
        
        private RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();
        //Format VE_Porzadek
        private const string format_VE_Porzadek = "U";
        //Range VE_Porzadek
        public string field_VE_Porzadek = Language.ZeroStr("", format_VE_Porzadek);
        
        /// <summary>
        /// Holds four entries, each starting with a letter from A to D followed by a text.
        /// RadioPanelVE_Porzadek, a MultiRadioButton, repeats the VE_Porzadek name. The array is
        /// public and its elements can be replaced at run time.
        /// </summary>
        public string[] range_VE_Porzadek = new string[] {
                "A Symb.dok.+Nr dokumentu",
                "B Zakład+Symb.dok.+Nr dok.",
                "C Zakład+Stan.kosztów+Symb.dok.+Nr dok.",
                "D KRŚT+Nr inw.+Symb.dok.+Nr dok."};
        
        /// <summary>
        /// First of nine DataTak_Nie_P options, data_VE_ST through data_VE_DoTekstu. Each has an
        /// ExtendedCheckBox whose name repeats it, such as CheckBoxVE_ST_Tak_Nie_P.
        /// </summary>
        private RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();
        
        private RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();
        
        private RalsaDex.DataTak_Nie_P data_VE_Naglowki = new RalsaDex.DataTak_Nie_P();
        
        private RalsaDex.DataTak_Nie_P data_VE_MilaroCalk = new RalsaDex.DataTak_Nie_P();
        
        private RalsaDex.DataTak_Nie_P data_VE_MilaroCzesc = new RalsaDex.DataTak_Nie_P();
        
        private RalsaDex.DataTak_Nie_P data_VE_RozchCalk = new RalsaDex.DataTak_Nie_P();
        
        private RalsaDex.DataTak_Nie_P data_VE_RozchCz = new RalsaDex.DataTak_Nie_P();
        
        private RalsaDex.DataTak_Nie_P data_VE_Przesuniecia = new RalsaDex.DataTak_Nie_P();
        
        private RalsaDex.DataTak_Nie_P data_VE_DoTekstu = new RalsaDex.DataTak_Nie_P();
        
        /// <summary>
        /// data_qMcOD and data_qRokOD form the OD month and year, and data_qMcDO and data_qRokDO
        /// form the DO pair. Four NumberEditors are named after them.
        /// </summary>
        private RalsaDex.DataMiesiac data_qMcOD = new RalsaDex.DataMiesiac();
        
        private RalsaDex.DataRok data_qRokOD = new RalsaDex.DataRok();
        
        private RalsaDex.DataMiesiac data_qMcDO = new RalsaDex.DataMiesiac();
        
        private RalsaDex.DataRok data_qRokDO = new RalsaDex.DataRok();
        
        /// <summary>
        /// From here on each criterion comes as an OD field and a DO field of the same RalsaDex
        /// type, so both ends of a range share one type.
        /// </summary>
        private RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
        
        private RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
        
        private RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
        
        private RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
        
        private RalsaDex.DataS_Indeks data_qNrInwOD = new RalsaDex.DataS_Indeks();
        
        private RalsaDex.DataS_Indeks data_qNrInwDO = new RalsaDex.DataS_Indeks();
        
        private RalsaDex.DataSySlownik data_qRodzMajOD = new RalsaDex.DataSySlownik();
        
        private RalsaDex.DataSySlownik data_qRodzMajDO = new RalsaDex.DataSySlownik();
        
        private RalsaDex.DataSySlownik data_qSGWOD = new RalsaDex.DataSySlownik();
        
        private RalsaDex.DataSySlownik data_qSGWDO = new RalsaDex.DataSySlownik();
        
        private RalsaDex.DataSySlownik data_qRodzDzOD = new RalsaDex.DataSySlownik();
        
        private RalsaDex.DataSySlownik data_qRodzDzDO = new RalsaDex.DataSySlownik();
        
        private RalsaDex.DataSySlownik data_qTypOD = new RalsaDex.DataSySlownik();
        
        private RalsaDex.DataSySlownik data_qTypDO = new RalsaDex.DataSySlownik();
        
        /// <summary>
        /// The date range uses DataData on both ends and has two DateEditor controls,
        /// EditqDzOD_Data and EditqDzDO_Data.
        /// </summary>
        private RalsaDex.DataData data_qDzOD = new RalsaDex.DataData();
        
        private RalsaDex.DataData data_qDzDO = new RalsaDex.DataData();
        
        /// <summary>
        /// The document symbol pair. The document number pair that follows is kept as plain int
        /// fields instead, each with its own setter, dirty flag and event.
        /// </summary>
        private RalsaDex.DataSY_dokumentu_Z data_qSymbDokOD = new RalsaDex.DataSY_dokumentu_Z();
        
        private RalsaDex.DataSY_dokumentu_Z data_qSymbDokDO = new RalsaDex.DataSY_dokumentu_Z();
        //Format qNrDokOD
        private const string format_qNrDokOD = "######";
        //Variable qNrDokOD
        public int field_qNrDokOD;
        //Format qNrDokDO
        private const string format_qNrDokDO = "######";
        //Variable qNrDokDO
        public int field_qNrDokDO;
        //Format v_F7_Opcje
        private const string format_v_F7_Opcje = "XXXXXXXX";
        //Variable v_F7_Opcje
        public string field_v_F7_Opcje = Language.ZeroStr("", format_v_F7_Opcje);
        //Format vButtonOK
        private const string format_vButtonOK = "XXXXXXX";
        //Variable vButtonOK
        public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
        
        /// <summary>
        /// Exposed only through the get-only vOK, so unlike vButtonOK it gets no dirty flag or
        /// update event from this form.
        /// </summary>
        private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
        
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Each isDirty_ flag is set to true by its setter only when the stored value actually
        /// changes. The setters never reset it to false, so it stays true until other code clears
        /// it.
        /// </summary>
        public bool isDirty_VE_Porzadek;
        
        public bool isDirty_qNrDokOD;
        
        public bool isDirty_qNrDokDO;
        
        public bool isDirty_v_F7_Opcje;
        
        public bool isDirty_vButtonOK;
        //Link parent
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public PlusDokOper_WYDR parent;
        //Link ProgPlusiDaj_nazwe_miesiaca_nr
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        //Link ProgPlusiKomunikat_Plus_zabezp_
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        //Link ProgP_Zaklady
        public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
        //Link ProgPlusSKRST
        public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
        //Link ProgP_Kartoteka_PRZEG
        public ZenteNor.AllPrograms.IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
        //Link ProgP_SRoMaj
        public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
        //Link ProgP_SSGW
        public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
        //Link ProgP_Rodzaje_dzialalnosci
        public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        //Link ProgP_STyp
        public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
        //Link ProgDokumentyZrodlowe
        public ZenteNor.AllPrograms.IDokumentyZrodlowe ProgDokumentyZrodlowe;
        //Link ProgP_DokOper_PRZEG
        public ZenteNor.AllPrograms.IP_DokOper_PRZEG ProgP_DokOper_PRZEG;
        //Link ProgNacisnietoButtonOK
        public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
        //Link ProgPlusiNacisnij_klawisz
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        //Link ProgPlusWczytaj_Opcje_PROC
        public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
        //Method Update
        private System.EventHandler handlerUpdate_VE_Porzadek;
        //Method Update
        private System.EventHandler handlerUpdate_qNrDokOD;
        //Method Update
        private System.EventHandler handlerUpdate_qNrDokDO;
        //Method Update
        private System.EventHandler handlerUpdate_v_F7_Opcje;
        //Method Update
        private System.EventHandler handlerUpdate_vButtonOK;
        
        private System.ComponentModel.IContainer components;
        
        public KMPRuntime.UI.NumberEditor Editparent_tableAMParAmorLink79_MIES;
        
        public KMPRuntime.UI.NumberEditor Editparent_tableAMParAmorLink79_ROK;
        
        public KMPRuntime.UI.WideLabel LabelAktualny_okres_obrotowy;
        
        public KMPRuntime.UI.WideLabel Labelr_;
        
        public KMPRuntime.UI.WideLabel LabelWyszczegolnienie;
        
        public KMPRuntime.UI.WideLabel Labelod;
        
        public KMPRuntime.UI.WideLabel Labeldo;
        
        /// <summary>
        /// Four NumberEditors for the OD and DO month and year. Their names join a data field name
        /// with its RalsaDex type name, a pattern every Edit control below follows except
        /// EditqNrDokOD and EditqNrDokDO.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditqMcOD_Miesiac;
        
        public KMPRuntime.UI.NumberEditor EditqRokOD_Rok;
        
        public KMPRuntime.UI.NumberEditor EditqMcDO_Miesiac;
        
        public KMPRuntime.UI.NumberEditor EditqRokDO_Rok;
        
        public KMPRuntime.UI.WideLabel LabelOkres_obrotowy;
        
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        
        public KMPRuntime.UI.WideLabel LabelZaklad;
        
        public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
        
        public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
        
        public KMPRuntime.UI.WideLabel LabelSymbol_KRT;
        
        public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
        
        public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
        
        public KMPRuntime.UI.WideLabel LabelNumer_inwentarzowy;
        
        public KMPRuntime.UI.TextEditor EditqNrInwOD_S_Indeks;
        
        public KMPRuntime.UI.TextEditor EditqNrInwDO_S_Indeks;
        
        public KMPRuntime.UI.WideLabel LabelRodzaj_majtku;
        
        public KMPRuntime.UI.TextEditor EditqRodzMajOD_SySlownik;
        
        public KMPRuntime.UI.TextEditor EditqRodzMajDO_SySlownik;
        
        public KMPRuntime.UI.WideLabel LabelSposb_gosp_wykorz_;
        
        public KMPRuntime.UI.TextEditor EditqSGWOD_SySlownik;
        
        public KMPRuntime.UI.TextEditor EditqSGWDO_SySlownik;
        
        public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
        
        public KMPRuntime.UI.TextEditor EditqRodzDzOD_SySlownik;
        
        public KMPRuntime.UI.TextEditor EditqRodzDzDO_SySlownik;
        
        public KMPRuntime.UI.WideLabel LabelTyp_obiektu;
        
        public KMPRuntime.UI.TextEditor EditqTypOD_SySlownik;
        
        public KMPRuntime.UI.TextEditor EditqTypDO_SySlownik;
        
        public KMPRuntime.UI.WideLabel LabelPrzyjete_do_ekspl_;
        
        public KMPRuntime.UI.DateEditor EditqDzOD_Data;
        
        public KMPRuntime.UI.DateEditor EditqDzDO_Data;
        
        public KMPRuntime.UI.WideLabel LabelSymbol_dokumentu;
        
        public KMPRuntime.UI.TextEditor EditqSymbDokOD_SY_dokumentu_Z;
        
        public KMPRuntime.UI.TextEditor EditqSymbDokDO_SY_dokumentu_Z;
        
        public KMPRuntime.UI.WideLabel LabelNr_dokumentu;
        
        /// <summary>
        /// These two editors match the plain int values qNrDokOD and qNrDokDO rather than a
        /// RalsaDex type, so their names carry no type suffix.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditqNrDokOD;
        
        public KMPRuntime.UI.NumberEditor EditqNrDokDO;
        
        /// <summary>
        /// Named after VE_Porzadek, whose four choices are listed in range_VE_Porzadek.
        /// </summary>
        public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Porzadek;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
        
        /// <summary>
        /// The eighteen WideButtons Button_ and Button__1 to Button__17 are declared in pairs. One
        /// pair follows each checkbox from CheckBoxVE_WNP_Tak_Nie_P on, and the last pair follows
        /// ButtonO_K_ and ButtonAnuluj.
        /// </summary>
        public KMPRuntime.UI.WideButton Button_;
        
        public KMPRuntime.UI.WideButton Button__1;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
        
        public KMPRuntime.UI.WideButton Button__2;
        
        public KMPRuntime.UI.WideButton Button__3;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_MilaroCalk_Tak_Nie_P;
        
        public KMPRuntime.UI.WideButton Button__4;
        
        public KMPRuntime.UI.WideButton Button__5;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_MilaroCzesc_Tak_Nie_P;
        
        public KMPRuntime.UI.WideButton Button__6;
        
        public KMPRuntime.UI.WideButton Button__7;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_RozchCalk_Tak_Nie_P;
        
        public KMPRuntime.UI.WideButton Button__8;
        
        public KMPRuntime.UI.WideButton Button__9;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_RozchCz_Tak_Nie_P;
        
        public KMPRuntime.UI.WideButton Button__10;
        
        public KMPRuntime.UI.WideButton Button__11;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Przesuniecia_Tak_Nie_P;
        
        public KMPRuntime.UI.WideButton Button__12;
        
        public KMPRuntime.UI.WideButton Button__13;
        
        public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_DoTekstu_Tak_Nie_P;
        
        public KMPRuntime.UI.WideButton Button__14;
        
        public KMPRuntime.UI.WideButton Button__15;
        
        public KMPRuntime.UI.WideButton ButtonO_K_;
        
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        
        public KMPRuntime.UI.WideButton Button__16;
        
        public KMPRuntime.UI.WideButton Button__17;
        
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        
        /// <summary>
        /// Leaves parent unassigned (null). Only the other constructor sets it.
        /// </summary>
        public Online() {
            // Runs before RegisterFields in both constructors, so whatever it sets up already
            // exists when the fields are registered.
            InitializeComponent();
            RegisterFields();
        }
        
        public Online(PlusDokOper_WYDR parentControl) {
            InitializeComponent();
            // parent is set after InitializeComponent and before RegisterFields, so RegisterFields
            // already sees the parent program.
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// The backing delegate is handlerUpdate_VE_Porzadek. The Synchronized accessors take a
        /// lock on this form instance, so adding and removing handlers from several threads cannot
        /// lose a subscription.
        /// </summary>
        public event System.EventHandler eventUpdate_VE_Porzadek {
            // MethodImplOptions.Synchronized on an instance accessor locks on this, the same lock
            // taken by every other Synchronized accessor of this form. Subscriptions to different
            // events therefore also wait on each other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new delegate instead of changing the old one. Adding
                // the same handler twice makes it run twice for each change.
                handlerUpdate_VE_Porzadek = ((System.EventHandler)(System.Delegate.Combine(handlerUpdate_VE_Porzadek, value)));
            }
            // Removing a handler that was never added leaves the delegate unchanged. If a handler
            // was added twice, one removal takes out only its last occurrence.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing the last handler leaves handlerUpdate_VE_Porzadek null, which the null
                // check before raising relies on.
                handlerUpdate_VE_Porzadek = ((System.EventHandler)(System.Delegate.Remove(handlerUpdate_VE_Porzadek, value)));
            }
        }
        
        /// <summary>
        /// The backing delegate is handlerUpdate_qNrDokOD. It is raised only by the qNrDokOD
        /// setter, including assignments made through qNrDokOD_String.
        /// </summary>
        public event System.EventHandler eventUpdate_qNrDokOD {
            // Same pattern as eventUpdate_VE_Porzadek. Handlers run on the thread that assigns
            // qNrDokOD, after the field and isDirty_qNrDokOD have already been updated.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_qNrDokOD = ((System.EventHandler)(System.Delegate.Combine(handlerUpdate_qNrDokOD, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_qNrDokOD = ((System.EventHandler)(System.Delegate.Remove(handlerUpdate_qNrDokOD, value)));
            }
        }
        
        /// <summary>
        /// The backing delegate is handlerUpdate_qNrDokDO. It is raised only by the qNrDokDO
        /// setter, including assignments made through qNrDokDO_String.
        /// </summary>
        public event System.EventHandler eventUpdate_qNrDokDO {
            // Handlers receive this form as sender and null as the EventArgs, so they must read
            // the new number from qNrDokDO, not from the arguments.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_qNrDokDO = ((System.EventHandler)(System.Delegate.Combine(handlerUpdate_qNrDokDO, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_qNrDokDO = ((System.EventHandler)(System.Delegate.Remove(handlerUpdate_qNrDokDO, value)));
            }
        }
        
        /// <summary>
        /// The backing delegate is handlerUpdate_v_F7_Opcje. It is raised only by the v_F7_Opcje
        /// setter after normalization.
        /// </summary>
        public event System.EventHandler eventUpdate_v_F7_Opcje {
            // A handler added here runs once for every real change of v_F7_Opcje. Assigning a
            // value that converts to the stored text does not run it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_v_F7_Opcje = ((System.EventHandler)(System.Delegate.Combine(handlerUpdate_v_F7_Opcje, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_v_F7_Opcje = ((System.EventHandler)(System.Delegate.Remove(handlerUpdate_v_F7_Opcje, value)));
            }
        }
        
        /// <summary>
        /// The backing delegate is handlerUpdate_vButtonOK. It is raised only by the vButtonOK
        /// setter after normalization.
        /// </summary>
        public event System.EventHandler eventUpdate_vButtonOK {
            // Handlers run synchronously inside the vButtonOK setter, so a slow handler delays the
            // code that made the assignment.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_vButtonOK = ((System.EventHandler)(System.Delegate.Combine(handlerUpdate_vButtonOK, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_vButtonOK = ((System.EventHandler)(System.Delegate.Remove(handlerUpdate_vButtonOK, value)));
            }
        }
        
        /// <summary>
        /// Returns the same instance on every call. With no setter, a caller changes the value by
        /// modifying this object, not by replacing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac VE_M_c_obr {
            get {
                return this.data_VE_M_c_obr;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca {
            get {
                return this.data_VE_Naz_m_ca;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok VE_Rok {
            get {
                return this.data_VE_Rok;
            }
        }
        
        /// <summary>
        /// Exposes the constant that the VE_Porzadek setter passes to Language.ZeroStr, so callers
        /// can work with the same format.
        /// </summary>
        public virtual string FormatVE_Porzadek {
            get {
                return format_VE_Porzadek;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VE_Porzadek {
            get {
                return field_VE_Porzadek;
            }
            set {
                // Language.ZeroStr is applied to the incoming value before the comparison. Two
                // inputs that give the same result count as no change: the field keeps its value,
                // isDirty_VE_Porzadek is left alone and no event fires.
                if ((field_VE_Porzadek != Language.ZeroStr(value, format_VE_Porzadek))) {
                    // The setter stores the ZeroStr result, not the raw value, so reading
                    // VE_Porzadek back can differ from what was assigned.
                    field_VE_Porzadek = Language.ZeroStr(value, format_VE_Porzadek);
                    // The flag is set before the handlers run, so a handler already sees
                    // isDirty_VE_Porzadek as true.
                    isDirty_VE_Porzadek = true;
                    if ((handlerUpdate_VE_Porzadek != null)) {
                        // The EventArgs passed is null, so handlers must not dereference it.
                        handlerUpdate_VE_Porzadek(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Nine option getters follow, from VE_ST to VE_DoTekstu. Each returns its own
        /// DataTak_Nie_P object, and each field was created with a separate new, so changing one
        /// option cannot change another.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_ST {
            get {
                return this.data_VE_ST;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_WNP {
            get {
                return this.data_VE_WNP;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_Naglowki {
            get {
                return this.data_VE_Naglowki;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_MilaroCalk {
            get {
                return this.data_VE_MilaroCalk;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_MilaroCzesc {
            get {
                return this.data_VE_MilaroCzesc;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_RozchCalk {
            get {
                return this.data_VE_RozchCalk;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_RozchCz {
            get {
                return this.data_VE_RozchCz;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_Przesuniecia {
            get {
                return this.data_VE_Przesuniecia;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P VE_DoTekstu {
            get {
                return this.data_VE_DoTekstu;
            }
        }
        
        /// <summary>
        /// Every criteria getter from here to qSymbDokDO returns a fixed private object. OD and DO
        /// are separate instances even where they share a type, so writing one end of a range
        /// leaves the other end alone.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac qMcOD {
            get {
                return this.data_qMcOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok qRokOD {
            get {
                return this.data_qRokOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac qMcDO {
            get {
                return this.data_qMcDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok qRokDO {
            get {
                return this.data_qRokDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSY_zakladu_Z qZakOD {
            get {
                return this.data_qZakOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSY_zakladu_Z qZakDO {
            get {
                return this.data_qZakDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKRST qKRSTOD {
            get {
                return this.data_qKRSTOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKRST qKRSTDO {
            get {
                return this.data_qKRSTDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Indeks qNrInwOD {
            get {
                return this.data_qNrInwOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Indeks qNrInwDO {
            get {
                return this.data_qNrInwDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik qRodzMajOD {
            get {
                return this.data_qRodzMajOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik qRodzMajDO {
            get {
                return this.data_qRodzMajDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik qSGWOD {
            get {
                return this.data_qSGWOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik qSGWDO {
            get {
                return this.data_qSGWDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik qRodzDzOD {
            get {
                return this.data_qRodzDzOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik qRodzDzDO {
            get {
                return this.data_qRodzDzDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik qTypOD {
            get {
                return this.data_qTypOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik qTypDO {
            get {
                return this.data_qTypDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData qDzOD {
            get {
                return this.data_qDzOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData qDzDO {
            get {
                return this.data_qDzDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSY_dokumentu_Z qSymbDokOD {
            get {
                return this.data_qSymbDokOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSY_dokumentu_Z qSymbDokDO {
            get {
                return this.data_qSymbDokDO;
            }
        }
        
        /// <summary>
        /// Exposes format_qNrDokOD, the six-character # pattern used when converting qNrDokOD to
        /// and from a string.
        /// </summary>
        public virtual string FormatqNrDokOD {
            get {
                return format_qNrDokOD;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int qNrDokOD {
            get {
                return field_qNrDokOD;
            }
            set {
                // A plain int comparison. For example, with the field at 0, assigning 0 does
                // nothing. Assigning 5 stores 5, sets isDirty_qNrDokOD and raises the event once.
                // Assigning 5 again does nothing.
                if ((field_qNrDokOD != value)) {
                    field_qNrDokOD = value;
                    isDirty_qNrDokOD = true;
                    if ((handlerUpdate_qNrDokOD != null)) {
                        handlerUpdate_qNrDokOD(this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string qNrDokOD_String {
            get {
                // Reads the number through the qNrDokOD getter and turns it into text with
                // format_qNrDokOD using Language.Str.
                return Language.Str(qNrDokOD, format_qNrDokOD);
            }
            set {
                // Language.ValInt converts the text with the same format, and the int result is
                // assigned through qNrDokOD. A string that converts to the current number changes
                // nothing and raises no event.
                qNrDokOD = Language.ValInt(value, format_qNrDokOD, null, 0);
            }
        }
        
        public virtual string FormatqNrDokDO {
            get {
                return format_qNrDokDO;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int qNrDokDO {
            get {
                return field_qNrDokDO;
            }
            set {
                // Same rule as qNrDokOD: the flag is set and the event raised only when the new
                // int differs from the stored one. The two numbers are kept and checked
                // independently.
                if ((field_qNrDokDO != value)) {
                    field_qNrDokDO = value;
                    isDirty_qNrDokDO = true;
                    if ((handlerUpdate_qNrDokDO != null)) {
                        handlerUpdate_qNrDokDO(this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string qNrDokDO_String {
            get {
                // The reverse of the setter below: the current int is turned into text with
                // format_qNrDokDO.
                return Language.Str(qNrDokDO, format_qNrDokDO);
            }
            set {
                // This goes through the qNrDokDO property so the dirty flag and the
                // handlerUpdate_qNrDokDO event behave exactly as for a direct numeric assignment.
                qNrDokDO = Language.ValInt(value, format_qNrDokDO, null, 0);
            }
        }
        
        /// <summary>
        /// Exposes format_v_F7_Opcje, eight X characters, which the v_F7_Opcje setter passes to
        /// Language.ZeroStr.
        /// </summary>
        public virtual string Formatv_F7_Opcje {
            get {
                return format_v_F7_Opcje;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_F7_Opcje {
            get {
                return field_v_F7_Opcje;
            }
            set {
                // The comparison and the stored value both use the ZeroStr result for
                // format_v_F7_Opcje, not the raw input.
                if ((field_v_F7_Opcje != Language.ZeroStr(value, format_v_F7_Opcje))) {
                    field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
                    isDirty_v_F7_Opcje = true;
                    // Raised only after field_v_F7_Opcje and isDirty_v_F7_Opcje are updated, so a
                    // handler that reads v_F7_Opcje sees the new value.
                    if ((handlerUpdate_v_F7_Opcje != null)) {
                        handlerUpdate_v_F7_Opcje(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Exposes format_vButtonOK, seven X characters, one fewer than the format for v_F7_Opcje.
        /// </summary>
        public virtual string FormatvButtonOK {
            get {
                return format_vButtonOK;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK {
            get {
                return field_vButtonOK;
            }
            set {
                // The ZeroStr result for format_vButtonOK is both compared and stored, so inputs
                // that differ only in ways ZeroStr removes raise nothing.
                if ((field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))) {
                    field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                    isDirty_vButtonOK = true;
                    if ((handlerUpdate_vButtonOK != null)) {
                        // If a handler assigns vButtonOK again, the nested setter runs inside this
                        // call. An equal value stops there because the comparison finds no change.
                        handlerUpdate_vButtonOK(this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P vOK {
            get {
                return this.data_vOK;
            }
        }
    }
}
