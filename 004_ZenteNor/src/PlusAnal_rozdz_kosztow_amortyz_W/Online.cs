/*
 * Keeps the values behind a Windows Forms input form and routes every change in them to
 * BindControls. Five values are strings: each setter stores Language.ZeroStr(value, format), sets
 * a public isDirty_ flag and raises an update event, but only when the stored string actually
 * changes. The other values are data objects created in field initializers and exposed through
 * read-only properties, so each property returns the same instance for the whole life of the form.
 * The constructors run InitializeComponent, assign parent when one is given, then call
 * RegisterFields. RegisterUpdateHandlers and UnregisterUpdateHandlers attach and detach
 * BindControls on the same 30 update events and must be called in pairs.
 */
using RalsaDex;
using ZenteNor.AllPrograms;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using System;
using System.ComponentModel;
using System.Windows.Forms;

using CRL = ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W;


namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W {
        public partial class Online:Form {

#region  -- Format Definitions --

                /// <summary>
                /// Format strings passed to Language.ZeroStr by the matching initializer and
                /// setter; the letters are used exactly as given. Each const is also returned by a
                /// virtual Format property, but the setters read the const directly, so overriding
                /// that property does not change how a value is stored.
                /// </summary>
                private const string format_VE_Porzadek = "U";

                private const string format_VE_Amortyzowane = "U";

                private const string format_VE_Amortyzacja = "X";

                /// <summary>
                /// Used by v_F7_Opcje and vButtonOK. Unlike the three single-character formats
                /// above, neither value has a range_ array listing allowed entries.
                /// </summary>
                private const string format_v_F7_Opcje = "XXXXXXXX";

                private const string format_vButtonOK = "XXXXXXX";

#endregion

#region  -- Control Viewshadow Fields --

                public KMPRuntime.Flow.ExecutionControl executionControl;
                public KMPRuntime.Lang.FieldStack reflect;

                /// <summary>
                /// There is one flag per string-backed value. The matching setter sets it to true
                /// only when the normalized value differs from the stored one, so assigning an
                /// equal value leaves the flag as it was. The flags are public, so code outside the
                /// form can read them and reset them.
                /// </summary>
                public bool isDirty_VE_Porzadek;
                public bool isDirty_VE_Amortyzowane;
                public bool isDirty_VE_Amortyzacja;
                public bool isDirty_v_F7_Opcje;
                public bool isDirty_vButtonOK;

#endregion

                private System.ComponentModel.IContainer components;

                /// <summary>
                /// The labels, editors, panels, radio panels, check boxes and buttons are public
                /// fields (except the two Line panels), so code outside the form can reach each
                /// control directly by these exact names.
                /// </summary>
                public KMPRuntime.UI.WideLabel LabelAktualny_miesiac_obrotowy;
                public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;

                public KMPRuntime.UI.WideLabel LabelEmpty_Name;
                public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;

                public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
                public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;

                public KMPRuntime.UI.WideLabel Labelr_;


                /// <summary>
                /// PanelEmpty_Name is public, while LineEmpty_Name and LineEmpty_Name_1 are private
                /// and so reachable only from inside this class.
                /// </summary>
                public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
                private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
                private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;

                public KMPRuntime.UI.WideLabel LabelZakres;
                public KMPRuntime.UI.WideLabel LabelOd;
                public KMPRuntime.UI.WideLabel LabelDo;
                public KMPRuntime.UI.NumberEditor EditqMiesOD_Miesiac;
                public KMPRuntime.UI.NumberEditor EditqRokOD_Rok;
                public KMPRuntime.UI.NumberEditor EditqMiesDO_Miesiac;
                public KMPRuntime.UI.NumberEditor EditqRokDO_Rok;

                public KMPRuntime.UI.WideLabel LabelZa_miesiace;
                public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
                public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
                public KMPRuntime.UI.WideLabel LabelZaklad;
                public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
                public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;

                public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;
                public KMPRuntime.UI.NumberEditor EditqStanKoszOD_Konto_anal_;
                public KMPRuntime.UI.NumberEditor EditqStanKodzDO_Konto_anal_;

                public KMPRuntime.UI.TextEditor EditVE_Amortyzowane;

                public KMPRuntime.UI.WideLabel Label_;
                public KMPRuntime.UI.WideLabel LabelA;
                public KMPRuntime.UI.WideLabel LabelTylko_niezamortyzowane;

                public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
                public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
                public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;

                public KMPRuntime.UI.WideLabel LabelB;
                public KMPRuntime.UI.WideLabel LabelTylko_zamortyzowane;

                public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
                public KMPRuntime.UI.TextEditor EditqRoMajOD_SySlownik;
                public KMPRuntime.UI.TextEditor EditqRoMajdo_SySlownik;

                public KMPRuntime.UI.WideLabel LabelC;
                public KMPRuntime.UI.WideLabel LabelWszystkie;

                public KMPRuntime.UI.MultiRadioButton         RadioPanelVE_Porzadek;
                public KMPRuntime.UI.ExtendedCheckBox      CheckBoxVE_ST_Tak_Nie_P;
                public KMPRuntime.UI.ExtendedCheckBox      CheckBoxVE_WNP_Tak_Nie_P;


                public KMPRuntime.UI.MultiRadioButton         RadioPanelVE_Amortyzacja;

                public KMPRuntime.UI.ExtendedCheckBox      CheckBoxVE_Naglowki_Tak_Nie_P;


                public KMPRuntime.UI.WideButton             Button_;

                public KMPRuntime.UI.WideButton             Button__1;

                public KMPRuntime.UI.WideButton             Button__2;

                public KMPRuntime.UI.WideButton             Button__3;

                public KMPRuntime.UI.WideButton             Button__4;

                public KMPRuntime.UI.WideButton             Button__5;

                public KMPRuntime.UI.WideButton             Button__6;

                public KMPRuntime.UI.WideButton             Button__7;

                public KMPRuntime.UI.WideButton             ButtonO_K_;

                public KMPRuntime.UI.WideButton             ButtonAnuluj;

                public KMPRuntime.UI.CursorParkControl recordInitControl;
                public KMPRuntime.UI.CursorParkControl recordFinalizeControl;


                /// <summary>
                /// Only the constructor that takes parentControl assigns this field. An Online
                /// built with the parameterless constructor starts with parent set to null, so any
                /// code that uses parent must allow for that case.
                /// </summary>
                [ParentProgram(false, true)]
                public CRL.PlusAnal_rozdz_kosztow_amortyz_W parent;


                public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
                public IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;
                public IP_Zaklady ProgP_Zaklady;
                public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
                public IPlusSKRST ProgPlusSKRST;
                public IP_SRoMaj ProgP_SRoMaj;
                public INacisnietoButtonOK ProgNacisnietoButtonOK;
                public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
                public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;




                /// <summary>
                /// Each data object is created in its field initializer, which runs before any
                /// constructor body. The object therefore already exists when InitializeComponent
                /// and RegisterFields execute. The read-only property for it returns this same
                /// instance, so handlers attached to its events stay attached to the live object.
                /// </summary>
                private DataMiesiac data_VE_M_c_obr = new DataMiesiac();




                private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();




                private DataRok data_VE_Rok = new DataRok();



                /// <summary>
                /// VE_ST, VE_WNP, the later VE_ flags and vOK all share the type DataTak_Nie_P, but
                /// each field holds its own instance. Changing one of them raises only that
                /// instance's eventUpdate_Tak_Nie_P and leaves the others untouched.
                /// </summary>
                private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();



                private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();


#region  -- VE_Porzadek Model --

                /// <summary>
                /// Starts as ZeroStr of an empty string with the same format the setter uses, so
                /// even before any assignment the field holds a value in the form the setter would
                /// store.
                /// </summary>
                public           string  field_VE_Porzadek          = Language.ZeroStr("",format_VE_Porzadek); 

                /// <summary>
                /// Lists three entries, which begin with A, B and C. The VE_Porzadek setter does
                /// not check values against this array, so a value outside it is stored as well.
                /// The array is public and its elements can be replaced from outside the form.
                /// </summary>
                public           string[] range_VE_Porzadek = { 
                            "A Konto MPK    + Zdarzenie+KRŚT+Nr inw.",
                            "B Zakład+Konto + Zdarzenie+KRŚT+Nr inw.",
                            "C Zakład+Stanowisko+Konto +KRŚT+nr inw."
                        };

                /// <summary>
                /// Raised by the setter with this form as sender and null as EventArgs, so handlers
                /// must not read anything from e. RegisterUpdateHandlers attaches BindControls
                /// here.
                /// </summary>
                public event EventHandler eventUpdate_VE_Porzadek;

                /// <summary>
                /// Virtual and returns the private const. An override changes only what callers
                /// read from this property, not the format the setter passes to ZeroStr.
                /// </summary>
                public virtual string FormatVE_Porzadek{
                        get{ return format_VE_Porzadek; }
                }

                /// <summary>
                /// Hidden keeps the Windows Forms designer from writing this runtime value into
                /// generated code. The property is virtual, so an override that skips the base
                /// setter also skips the dirty flag and the update event.
                /// </summary>
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual string VE_Porzadek{
                        get{
                                return field_VE_Porzadek;
                        }
                        set{
                                // Both sides of the comparison are normalized. If the field
                                // already equals ZeroStr(value, format_VE_Porzadek), the
                                // assignment does nothing at all: no store, no dirty flag and no
                                // event. This means assigning the same value twice fires the event
                                // at most once.
                                if(field_VE_Porzadek != Language.ZeroStr(value,format_VE_Porzadek)) {
                                        field_VE_Porzadek = Language.ZeroStr(value, format_VE_Porzadek);
                                        isDirty_VE_Porzadek = true;
                                        // The null check avoids a NullReferenceException when no
                                        // handler is attached. Handlers run synchronously inside
                                        // the setter, after both the new value and the dirty flag
                                        // are in place, so a handler that reads VE_Porzadek sees
                                        // the new value.
                                        if(eventUpdate_VE_Porzadek != null) { eventUpdate_VE_Porzadek(this, null); }
                                }
                        }
                }
#endregion

                private DataTak_Nie_P data_VE_S_Zdarzenie = new DataTak_Nie_P();



                private DataTak_Nie_P data_VE_S_Subsyntet_ = new DataTak_Nie_P();



                private DataTak_Nie_P data_VE_S_Syntetyka = new DataTak_Nie_P();



                private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();



                private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();



                private DataTak_Nie_P data_VE_Nazwa = new DataTak_Nie_P();



                private DataTak_Nie_P data_VE_Pozycje = new DataTak_Nie_P();


#region  -- VE_Amortyzowane Model --

                /// <summary>
                /// Follows the same pattern as VE_Porzadek and uses format "U". Its range array
                /// holds the single letters A, B and C, which the setter does not check either.
                /// </summary>
                public           string  field_VE_Amortyzowane          = Language.ZeroStr("",format_VE_Amortyzowane); 

                public           string[] range_VE_Amortyzowane = { 
                            "A",
                            "B",
                            "C"
                        };

                public event EventHandler eventUpdate_VE_Amortyzowane;

                public virtual string FormatVE_Amortyzowane{
                        get{ return format_VE_Amortyzowane; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual string VE_Amortyzowane{
                        get{
                                return field_VE_Amortyzowane;
                        }
                        set{
                                // An assignment that normalizes to the current value is ignored,
                                // so isDirty_VE_Amortyzowane and eventUpdate_VE_Amortyzowane react
                                // only to real changes.
                                if(field_VE_Amortyzowane != Language.ZeroStr(value,format_VE_Amortyzowane)) {
                                        field_VE_Amortyzowane = Language.ZeroStr(value, format_VE_Amortyzowane);
                                        isDirty_VE_Amortyzowane = true;
                                        if(eventUpdate_VE_Amortyzowane != null) { eventUpdate_VE_Amortyzowane(this, null); }
                                }
                        }
                }
#endregion

#region  -- VE_Amortyzacja Model --

                /// <summary>
                /// Uses format "X" rather than the "U" used by the two values above, so the same
                /// input can be normalized differently here than in VE_Porzadek or VE_Amortyzowane.
                /// </summary>
                public           string  field_VE_Amortyzacja          = Language.ZeroStr("",format_VE_Amortyzacja); 

                /// <summary>
                /// Lists two entries, beginning with 1 and 2. As with the other range arrays, the
                /// setter stores values that are not in this list.
                /// </summary>
                public           string[] range_VE_Amortyzacja = { 
                            "1 Amortyzacja SKUP i NKUP",
                            "2 Amortyzacja NKUP"
                        };

                public event EventHandler eventUpdate_VE_Amortyzacja;

                public virtual string FormatVE_Amortyzacja{
                        get{ return format_VE_Amortyzacja; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual string VE_Amortyzacja{
                        get{
                                return field_VE_Amortyzacja;
                        }
                        set{
                                if(field_VE_Amortyzacja != Language.ZeroStr(value,format_VE_Amortyzacja)) {
                                        field_VE_Amortyzacja = Language.ZeroStr(value, format_VE_Amortyzacja);
                                        isDirty_VE_Amortyzacja = true;
                                        if(eventUpdate_VE_Amortyzacja != null) { eventUpdate_VE_Amortyzacja(this, null); }
                                }
                        }
                }
#endregion

                /// <summary>
                /// These objects come in pairs whose names end in OD and DO (qRoMajdo is spelled
                /// with lower case), and both objects in a pair share a type. The two ends are
                /// separate instances and nothing in this class compares one end with the other.
                /// </summary>
                private DataMiesiac data_qMiesOD = new DataMiesiac();




                private DataRok data_qRokOD = new DataRok();




                private DataMiesiac data_qMiesDO = new DataMiesiac();




                private DataRok data_qRokDO = new DataRok();




                private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();




                private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();




                private DataKonto_anal_ data_qStanKoszOD = new DataKonto_anal_();




                /// <summary>
                /// Spelled qStanKodzDO, not qStanKoszDO. The property, the control
                /// EditqStanKodzDO_Konto_anal_ and both handler lists all use this exact spelling,
                /// so a rename must change every one of them.
                /// </summary>
                private DataKonto_anal_ data_qStanKodzDO = new DataKonto_anal_();




                private DataKRST data_qKRSTOD = new DataKRST();




                private DataKRST data_qKRSTDO = new DataKRST();




                private DataSySlownik data_qRoMajOD = new DataSySlownik();




                private DataSySlownik data_qRoMajdo = new DataSySlownik();


#region  -- v_F7_Opcje Model --

                /// <summary>
                /// This string value has no range_ array. Its setter applies the same rule as the
                /// others: store only when the normalized value changes, then set
                /// isDirty_v_F7_Opcje and raise eventUpdate_v_F7_Opcje.
                /// </summary>
                public           string  field_v_F7_Opcje          = Language.ZeroStr("",format_v_F7_Opcje); 


                public event EventHandler eventUpdate_v_F7_Opcje;

                public virtual string Formatv_F7_Opcje{
                        get{ return format_v_F7_Opcje; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual string v_F7_Opcje{
                        get{
                                return field_v_F7_Opcje;
                        }
                        set{
                                if(field_v_F7_Opcje != Language.ZeroStr(value,format_v_F7_Opcje)) {
                                        field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
                                        isDirty_v_F7_Opcje = true;
                                        if(eventUpdate_v_F7_Opcje != null) { eventUpdate_v_F7_Opcje(this, null); }
                                }
                        }
                }
#endregion

#region  -- vButtonOK Model --

                /// <summary>
                /// Follows the same store-if-changed rule as v_F7_Opcje. It is separate from the
                /// vOK data object below; each has its own update event, and both are wired to
                /// BindControls.
                /// </summary>
                public           string  field_vButtonOK          = Language.ZeroStr("",format_vButtonOK); 


                public event EventHandler eventUpdate_vButtonOK;

                public virtual string FormatvButtonOK{
                        get{ return format_vButtonOK; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual string vButtonOK{
                        get{
                                return field_vButtonOK;
                        }
                        set{
                                if(field_vButtonOK != Language.ZeroStr(value,format_vButtonOK)) {
                                        field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                                        isDirty_vButtonOK = true;
                                        if(eventUpdate_vButtonOK != null) { eventUpdate_vButtonOK(this, null); }
                                }
                        }
                }
#endregion

                /// <summary>
                /// vOK is the last data object. Like the others, it is created here and returned
                /// unchanged by its property.
                /// </summary>
                private DataTak_Nie_P data_vOK = new DataTak_Nie_P();



                /// <summary>
                /// Leaves parent null. The field initializers have already created every data
                /// object and set every string value before InitializeComponent runs.
                /// </summary>
                public Online() { InitializeComponent(); RegisterFields(); }

                /// <summary>
                /// parent is assigned after InitializeComponent and before RegisterFields. Because
                /// of this order, RegisterFields can already see parentControl, but
                /// InitializeComponent cannot.
                /// </summary>
                public Online(CRL.PlusAnal_rozdz_kosztow_amortyz_W parentControl) {
                        InitializeComponent();
                        parent = parentControl;
                        RegisterFields();

                }        

                /// <summary>
                /// These getter-only properties are hidden from designer serialization. Each one
                /// returns the instance its field initializer created, so callers change values
                /// through the returned object rather than by replacing it.
                /// </summary>
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataMiesiac VE_M_c_obr
                {
                        get{ return data_VE_M_c_obr; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataNazwa_miesiaca VE_Naz_m_ca
                {
                        get{ return data_VE_Naz_m_ca; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataRok VE_Rok
                {
                        get{ return data_VE_Rok; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_ST
                {
                        get{ return data_VE_ST; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_WNP
                {
                        get{ return data_VE_WNP; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_S_Zdarzenie
                {
                        get{ return data_VE_S_Zdarzenie; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_S_Subsyntet_
                {
                        get{ return data_VE_S_Subsyntet_; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_S_Syntetyka
                {
                        get{ return data_VE_S_Syntetyka; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_Szeroki
                {
                        get{ return data_VE_Szeroki; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_Naglowki
                {
                        get{ return data_VE_Naglowki; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_Nazwa
                {
                        get{ return data_VE_Nazwa; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P VE_Pozycje
                {
                        get{ return data_VE_Pozycje; }
                }

                /// <summary>
                /// Same pattern for the OD/DO objects: there is no setter, so a pair's two
                /// instances are fixed for the form's lifetime.
                /// </summary>
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataMiesiac qMiesOD
                {
                        get{ return data_qMiesOD; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataRok qRokOD
                {
                        get{ return data_qRokOD; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataMiesiac qMiesDO
                {
                        get{ return data_qMiesDO; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataRok qRokDO
                {
                        get{ return data_qRokDO; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataSY_zakladu_Z qZakOD
                {
                        get{ return data_qZakOD; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataSY_zakladu_Z qZakDO
                {
                        get{ return data_qZakDO; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataKonto_anal_ qStanKoszOD
                {
                        get{ return data_qStanKoszOD; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataKonto_anal_ qStanKodzDO
                {
                        get{ return data_qStanKodzDO; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataKRST qKRSTOD
                {
                        get{ return data_qKRSTOD; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataKRST qKRSTDO
                {
                        get{ return data_qKRSTDO; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataSySlownik qRoMajOD
                {
                        get{ return data_qRoMajOD; }
                }

                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataSySlownik qRoMajdo
                {
                        get{ return data_qRoMajdo; }
                }

                /// <summary>
                /// vOK is registered with BindControls like every other data object, through its
                /// eventUpdate_Tak_Nie_P.
                /// </summary>
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public virtual DataTak_Nie_P vOK
                {
                        get{ return data_vOK; }
                }


#region  -- Field Event Handling --

        /// <summary>
        /// Attaches BindControls to 30 events: the update event of each of the 25 data objects and
        /// the update events of the five string properties. Any single change therefore triggers
        /// one BindControls call, and a caller that changes n values triggers n calls. Calling this
        /// method twice attaches BindControls twice to every event, so each change would then run
        /// it twice.
        /// </summary>
        void RegisterUpdateHandlers() {
                VE_M_c_obr.eventUpdate_Miesiac			+= new System.EventHandler(BindControls);
                VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca			+= new System.EventHandler(BindControls);
                VE_Rok.eventUpdate_Rok			+= new System.EventHandler(BindControls);
                VE_ST.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                VE_WNP.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                // The five string properties raise events declared on this class, so they are
                // attached here directly instead of through a data object.
                eventUpdate_VE_Porzadek			+= new System.EventHandler(BindControls);
                VE_S_Zdarzenie.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                VE_S_Subsyntet_.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                VE_S_Syntetyka.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                VE_Szeroki.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                VE_Naglowki.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                VE_Nazwa.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                VE_Pozycje.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
                eventUpdate_VE_Amortyzowane			+= new System.EventHandler(BindControls);
                eventUpdate_VE_Amortyzacja			+= new System.EventHandler(BindControls);
                qMiesOD.eventUpdate_Miesiac			+= new System.EventHandler(BindControls);
                qRokOD.eventUpdate_Rok			+= new System.EventHandler(BindControls);
                qMiesDO.eventUpdate_Miesiac			+= new System.EventHandler(BindControls);
                qRokDO.eventUpdate_Rok			+= new System.EventHandler(BindControls);
                qZakOD.eventUpdate_SY_zakladu_Z			+= new System.EventHandler(BindControls);
                qZakDO.eventUpdate_SY_zakladu_Z			+= new System.EventHandler(BindControls);
                qStanKoszOD.eventUpdate_Konto_anal_			+= new System.EventHandler(BindControls);
                qStanKodzDO.eventUpdate_Konto_anal_			+= new System.EventHandler(BindControls);
                qKRSTOD.eventUpdate_KRST			+= new System.EventHandler(BindControls);
                qKRSTDO.eventUpdate_KRST			+= new System.EventHandler(BindControls);
                qRoMajOD.eventUpdate_SySlownik			+= new System.EventHandler(BindControls);
                qRoMajdo.eventUpdate_SySlownik			+= new System.EventHandler(BindControls);
                eventUpdate_v_F7_Opcje			+= new System.EventHandler(BindControls);
                eventUpdate_vButtonOK			+= new System.EventHandler(BindControls);
                vOK.eventUpdate_Tak_Nie_P			+= new System.EventHandler(BindControls);
        }

        /// <summary>
        /// Must mirror RegisterUpdateHandlers line for line. A data object added to one list and
        /// not the other either never reaches BindControls or keeps calling it after detaching.
        /// Until RegisterUpdateHandlers runs again, changes to these values no longer call
        /// BindControls.
        /// </summary>
        void UnregisterUpdateHandlers() {
                // Detaching with a new delegate instance still works, because delegates compare
                // equal when their target and method match. Each -= removes one matching
                // subscription, so handlers that were registered twice need this method called
                // twice.
                VE_M_c_obr.eventUpdate_Miesiac			-= new System.EventHandler(BindControls);
                VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca			-= new System.EventHandler(BindControls);
                VE_Rok.eventUpdate_Rok			-= new System.EventHandler(BindControls);
                VE_ST.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                VE_WNP.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                eventUpdate_VE_Porzadek			-= new System.EventHandler(BindControls);
                VE_S_Zdarzenie.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                VE_S_Subsyntet_.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                VE_S_Syntetyka.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                VE_Szeroki.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                VE_Naglowki.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                VE_Nazwa.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                VE_Pozycje.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
                eventUpdate_VE_Amortyzowane			-= new System.EventHandler(BindControls);
                eventUpdate_VE_Amortyzacja			-= new System.EventHandler(BindControls);
                qMiesOD.eventUpdate_Miesiac			-= new System.EventHandler(BindControls);
                qRokOD.eventUpdate_Rok			-= new System.EventHandler(BindControls);
                qMiesDO.eventUpdate_Miesiac			-= new System.EventHandler(BindControls);
                qRokDO.eventUpdate_Rok			-= new System.EventHandler(BindControls);
                qZakOD.eventUpdate_SY_zakladu_Z			-= new System.EventHandler(BindControls);
                qZakDO.eventUpdate_SY_zakladu_Z			-= new System.EventHandler(BindControls);
                qStanKoszOD.eventUpdate_Konto_anal_			-= new System.EventHandler(BindControls);
                qStanKodzDO.eventUpdate_Konto_anal_			-= new System.EventHandler(BindControls);
                qKRSTOD.eventUpdate_KRST			-= new System.EventHandler(BindControls);
                qKRSTDO.eventUpdate_KRST			-= new System.EventHandler(BindControls);
                qRoMajOD.eventUpdate_SySlownik			-= new System.EventHandler(BindControls);
                qRoMajdo.eventUpdate_SySlownik			-= new System.EventHandler(BindControls);
                eventUpdate_v_F7_Opcje			-= new System.EventHandler(BindControls);
                eventUpdate_vButtonOK			-= new System.EventHandler(BindControls);
                vOK.eventUpdate_Tak_Nie_P			-= new System.EventHandler(BindControls);
        }
#endregion

        }
    }
