/*
 * Windows Forms dialog that, once opened under a Wydruk_KASTRA parent, holds many input values,
 * each in its own data object exposed through a read-only property. Four scalar values
 * (VE_Porzadek, v_jest_grupa_WNP, v_F7_Opcje, vButtonOK) are kept instead in public fields behind
 * setters. Each of those setters normalizes the value, and only when it changes does it set a
 * matching isDirty flag and raise a matching update event. Update_VE_Grupa_WNP links the group
 * symbol to a database lookup: LoadTableRow14tableAMSGrpWNP queries by the parent's year and the
 * VE_Grupa_WNP symbol, copies row 0 into tableAMSGrpWNPLink14 or clears it, and records hit or
 * miss in v_jest_grupa_WNP, after which BindControls runs. Both constructors call
 * InitializeComponent before RegisterFields.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Data;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace BribeVan_KASTRA
{
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// These format strings are passed with their values to Language.ZeroStr or Language.Str,
        /// and the Format* properties return them unchanged, so changing one constant changes both
        /// how its setter normalizes and what callers are told the format is.
        /// </summary>
        private const string format_VE_Porzadek = "U";
        private const string format_v_jest_grupa_WNP = "X";
        private const string format_v_F7_Opcje = "XXXXXXXX";
        private const string format_vButtonOK = "XXXXXXX";

        public ExecutionControl executionControl;

        public FieldStack reflect;

        /// <summary>
        /// Set to true by the VE_Porzadek setter only when the stored value actually changes;
        /// assigning a value equal to the current one leaves this flag as it was.
        /// </summary>
        public bool isDirty_VE_Porzadek;

        /// <summary>
        /// Backing field of v_jest_grupa_WNP; because it is public, writing it directly skips the
        /// dirty flag and the update event that the property setter provides.
        /// </summary>
        public bool field_v_jest_grupa_WNP;

        public bool isDirty_v_jest_grupa_WNP;

        public bool isDirty_v_F7_Opcje;

        public bool isDirty_vButtonOK;

        /// <summary>
        /// Assigned only by the constructor that takes a parent; the parameterless constructor
        /// leaves it null, while LoadTableRow14tableAMSGrpWNP reads parent.v0_rok.Rok whenever its
        /// data source is set, so that path needs a parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk_KASTRA parent;

        /// <summary>
        /// Holds the group row most recently read by LoadTableRow14tableAMSGrpWNP, or the cleared
        /// values (identity reset, Rok 0, empty strings) after a miss; the same instance is created
        /// once and reused across every load.
        /// </summary>
        public TableAMSGrpWNP tableAMSGrpWNPLink14 = new TableAMSGrpWNP();

        /// <summary>
        /// When this is null, LoadTableRow14tableAMSGrpWNP neither queries nor reads, so
        /// tableAMSGrpWNPLink14 and v_jest_grupa_WNP keep whatever they held before.
        /// </summary>
        private DataEngine DataSource14tableAMSGrpWNP;

        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        public IPlusSGrupWNP ProgPlusSGrupWNP;

        public IP_Zaklady ProgP_Zaklady;

        public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;

        public IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;

        public IPlusSKRST ProgPlusSKRST;

        public IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;

        public IP_SGrup ProgP_SGrup;

        public IP_SRoMaj ProgP_SRoMaj;

        public IP_SSGW ProgP_SSGW;

        public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;

        public IP_STyp ProgP_STyp;

        public INacisnietoButtonOK ProgNacisnietoButtonOK;

        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

        public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;

        /// <summary>
        /// Each data object is created once with the form and never replaced, so the matching
        /// read-only property always returns the same instance and values are changed through that
        /// instance rather than by reassignment.
        /// </summary>
        private DataMiesiac data_VE_M_c_obr = new DataMiesiac();

        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();

        private DataRok data_VE_Rok = new DataRok();

        /// <summary>
        /// Initialized through ZeroStr with the same format the setter uses, so the starting value
        /// has the same shape as any later one; writing this public field directly skips that
        /// normalization, the dirty flag and the event.
        /// </summary>
        public string field_VE_Porzadek = Language.ZeroStr("", "U");

        /// <summary>
        /// Four fixed option labels, each a leading letter A to D followed by a description.
        /// </summary>
        public string[] range_VE_Porzadek = new string[4]
        {
            "A Nr iwentarzowy",
            "B KRŚT+Nr inwetarzowy",
            "C Zakład+KRŚT+Nr inw.",
            "D Zakład+Stan.koszt.+KRŚT+Nr inw."
        };

        private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();

        private DataSySlownik data_VE_Grupa_WNP = new DataSySlownik();

        private DataTak_Nie_P data_VE_S_Zaklad = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_S_Stanowiska = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_S_Grupy = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_S_PodGrupy = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_S_Rodzaj = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_Rozchodowane = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_Tylko_calk_umorz_ = new DataTak_Nie_P();

        private DataTak_Nie_P data_VE_DoTekstu = new DataTak_Nie_P();

        /// <summary>
        /// From here the fields come in pairs with OD and DO suffixes, both members of a pair
        /// sharing one data type, and each pair is exposed through q-prefixed read-only properties
        /// below.
        /// </summary>
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();

        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();

        private DataKonto_anal_ data_qStanKoszOD = new DataKonto_anal_();

        private DataKonto_anal_ data_qStanKoszDO = new DataKonto_anal_();

        private DataKonto_anal_ data_qMatOdpOD = new DataKonto_anal_();

        private DataKonto_anal_ data_qMatOdpDO = new DataKonto_anal_();

        private DataKRST data_qKRSTOD = new DataKRST();

        private DataKRST data_qKRSTDO = new DataKRST();

        private DataS_Indeks data_qNrInwOD = new DataS_Indeks();

        private DataS_Indeks data_qNrInwDO = new DataS_Indeks();

        private DataSySlownik data_qGrMajOD = new DataSySlownik();

        private DataSySlownik data_qGrMajDO = new DataSySlownik();

        private DataSySlownik data_qRoMajOD = new DataSySlownik();

        private DataSySlownik data_qRoMajDO = new DataSySlownik();

        private DataSySlownik data_qSWGOD = new DataSySlownik();

        private DataSySlownik data_qSWGDO = new DataSySlownik();

        private DataSySlownik data_qRodzDzOD = new DataSySlownik();

        private DataSySlownik data_qRodzDzDO = new DataSySlownik();

        private DataSySlownik data_qTypOD = new DataSySlownik();

        private DataSySlownik data_qTypDO = new DataSySlownik();

        private DataData data_qDzOD = new DataData();

        private DataData data_qDzDO = new DataData();

        /// <summary>
        /// Both strings are initialized through ZeroStr with their own format constant, matching
        /// how their setters store later values.
        /// </summary>
        public string field_v_F7_Opcje = Language.ZeroStr("", "XXXXXXXX");

        public string field_vButtonOK = Language.ZeroStr("", "XXXXXXX");

        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

        /// <summary>
        /// Leaves parent null; RegisterFields runs after InitializeComponent so that whatever the
        /// designer code creates already exists when it is called.
        /// </summary>
        public Online()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }

        /// <summary>
        /// parent is assigned before RegisterFields, so that call already sees the parent form.
        /// </summary>
        public Online(Wydruk_KASTRA parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Hidden keeps the Windows Forms designer from serializing these properties into designer
        /// code; the getters have no setters, so callers can change the data object's contents but
        /// cannot swap the object itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataMiesiac VE_M_c_obr => this.data_VE_M_c_obr;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataNazwa_miesiaca VE_Naz_m_ca => this.data_VE_Naz_m_ca;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataRok VE_Rok => this.data_VE_Rok;

        /// <summary>
        /// Returns the constant VE_Porzadek is normalized with, so callers can format input the
        /// same way the setter will.
        /// </summary>
        public virtual string FormatVE_Porzadek => format_VE_Porzadek;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VE_Porzadek
        {
            get
            {
                return this.field_VE_Porzadek;
            }
            set
            {
                // The incoming value is normalized before comparing, so two inputs that normalize
                // to the same string count as no change; only on a real change is the normalized
                // form stored, the dirty flag set and the event raised.
                if (this.field_VE_Porzadek != Language.ZeroStr(value, format_VE_Porzadek))
                {
                    this.field_VE_Porzadek = Language.ZeroStr(value, format_VE_Porzadek);
                    this.isDirty_VE_Porzadek = true;
                    // With no subscribers the event is skipped, but the new value and the dirty
                    // flag are kept either way.
                    if (this.eventUpdate_VE_Porzadek != null)
                    {
                        this.eventUpdate_VE_Porzadek(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_ST => this.data_VE_ST;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_WNP => this.data_VE_WNP;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik VE_Grupa_WNP => this.data_VE_Grupa_WNP;

        public virtual string Formatv_jest_grupa_WNP => format_v_jest_grupa_WNP;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_grupa_WNP
        {
            get
            {
                return this.field_v_jest_grupa_WNP;
            }
            set
            {
                // Plain bool equality decides the change: if LoadTableRow14tableAMSGrpWNP finds a
                // row on two loads in a row, only the first sets the dirty flag and raises the
                // event.
                if (this.field_v_jest_grupa_WNP != value)
                {
                    this.field_v_jest_grupa_WNP = value;
                    this.isDirty_v_jest_grupa_WNP = true;
                    if (this.eventUpdate_v_jest_grupa_WNP != null)
                    {
                        this.eventUpdate_v_jest_grupa_WNP(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_grupa_WNP_String
        {
            get
            {
                // Text view of the flag, formatted with the same format constant the flag is
                // declared with.
                return Language.Str(this.v_jest_grupa_WNP, format_v_jest_grupa_WNP);
            }
            set
            {
                // The text is parsed with ValBool and then passed through the bool setter, so a
                // string assignment sets the dirty flag and raises the event only if the parsed
                // value differs from the current one.
                this.v_jest_grupa_WNP = Language.ValBool(value, format_v_jest_grupa_WNP, null, false);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_S_Zaklad => this.data_VE_S_Zaklad;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_S_Stanowiska => this.data_VE_S_Stanowiska;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_S_Grupy => this.data_VE_S_Grupy;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_S_PodGrupy => this.data_VE_S_PodGrupy;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_S_Rodzaj => this.data_VE_S_Rodzaj;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Naglowki => this.data_VE_Naglowki;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Rozchodowane => this.data_VE_Rozchodowane;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Tylko_calk_umorz_ => this.data_VE_Tylko_calk_umorz_;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_DoTekstu => this.data_VE_DoTekstu;

        /// <summary>
        /// The paired OD and DO objects are exposed the same way as the other data objects: one
        /// fixed instance each, with no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z qZakOD => this.data_qZakOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z qZakDO => this.data_qZakDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ qStanKoszOD => this.data_qStanKoszOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ qStanKoszDO => this.data_qStanKoszDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ qMatOdpOD => this.data_qMatOdpOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ qMatOdpDO => this.data_qMatOdpDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKRST qKRSTOD => this.data_qKRSTOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKRST qKRSTDO => this.data_qKRSTDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Indeks qNrInwOD => this.data_qNrInwOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Indeks qNrInwDO => this.data_qNrInwDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qGrMajOD => this.data_qGrMajOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qGrMajDO => this.data_qGrMajDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRoMajOD => this.data_qRoMajOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRoMajDO => this.data_qRoMajDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qSWGOD => this.data_qSWGOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qSWGDO => this.data_qSWGDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRodzDzOD => this.data_qRodzDzOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRodzDzDO => this.data_qRodzDzDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qTypOD => this.data_qTypOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qTypDO => this.data_qTypDO;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataData qDzOD => this.data_qDzOD;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataData qDzDO => this.data_qDzDO;

        public virtual string Formatv_F7_Opcje => format_v_F7_Opcje;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_F7_Opcje
        {
            get
            {
                return this.field_v_F7_Opcje;
            }
            set
            {
                // Same normalize, compare, then store pattern as VE_Porzadek, using this field's
                // own format constant, dirty flag and event.
                if (this.field_v_F7_Opcje != Language.ZeroStr(value, format_v_F7_Opcje))
                {
                    this.field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
                    this.isDirty_v_F7_Opcje = true;
                    if (this.eventUpdate_v_F7_Opcje != null)
                    {
                        this.eventUpdate_v_F7_Opcje(this, null);
                    }
                }
            }
        }

        public virtual string FormatvButtonOK => format_vButtonOK;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK
        {
            get
            {
                return this.field_vButtonOK;
            }
            set
            {
                // Same normalize, compare, then store pattern, with its own format constant, dirty
                // flag and event.
                if (this.field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
                {
                    this.field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                    this.isDirty_vButtonOK = true;
                    if (this.eventUpdate_vButtonOK != null)
                    {
                        this.eventUpdate_vButtonOK(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vOK => this.data_vOK;

        /// <summary>
        /// Raised by the matching setter only on an actual change, with this form as sender and
        /// null as EventArgs, so handlers must not dereference e.
        /// </summary>
        public event EventHandler eventUpdate_VE_Porzadek;

        public event EventHandler eventUpdate_v_jest_grupa_WNP;

        public event EventHandler eventUpdate_v_F7_Opcje;

        public event EventHandler eventUpdate_vButtonOK;

        // The update events that RegisterUpdateHandlers subscribes BindControls to under hidden names;
        // declared as they stand, not decoded.
        private EventHandler qqo, qqp, qqq, qqr;

        /// <summary>
        /// Designer container; the editors, labels, buttons and check boxes that follow are public
        /// fields, so other code can reach each control directly.
        /// </summary>
        private IContainer components;

        public TextEditor Editparent_PAR_Baza_SySlownik;

        public TextEditor Editparent_PAR_Ident_Operator;

        public WideLabel LabelWYDRUK_BAZY;

        public WideLabel Label_ZGODNIE_Z_DEFINICJA;

        public WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;

        public NumberEditor EditVE_M_c_obr_Miesiac;

        public NumberEditor EditVE_Rok_Rok;

        public TextEditor EditVE_Grupa_WNP_SySlownik;

        public TextEditor EditEmpty_Name;

        public WideLabel LabelZaklad;

        public NumberEditor EditqZakOD_SY_zakladu_Z;

        public NumberEditor EditqZakDO_SY_zakladu_Z;

        public WideLabel LabelStanowisko_kosztow;

        public NumberEditor EditqStanKoszOD_Konto_anal_;

        public NumberEditor EditqStanKoszDO_Konto_anal_;

        public WideLabel LabelMaterialnie_odpow_;

        public NumberEditor EditqMatOdpOD_Konto_anal_;

        public NumberEditor EditqMatOdpDO_Konto_anal_;

        public WideLabel LabelSymbol_KRST;

        public NumberEditor EditqKRSTOD_KRST;

        public NumberEditor EditqKRSTDO_KRST;

        public WideLabel LabelNumer_inwentarzowy;

        public TextEditor EditqNrInwOD_S_Indeks;

        public TextEditor EditqNrInwDO_S_Indeks;

        public WideLabel LabelGrupa_majatku;

        public TextEditor EditqGrMajOD_SySlownik;

        public TextEditor EditqGrMajDO_SySlownik;

        public WideLabel LabelRodzaj_majatku;

        public TextEditor EditqRoMajOD_SySlownik;

        public TextEditor EditqRoMajDO_SySlownik;

        public WideLabel LabelSposob_gosp_wykorz_;

        public TextEditor EditqSWGOD_SySlownik;

        public TextEditor EditqSWGDO_SySlownik;

        public WideLabel LabelRodzaj_dzialalnosci;

        public TextEditor EditqRodzDzOD_SySlownik;

        public TextEditor EditqRodzDzDO_SySlownik;

        public WideLabel LabelTyp_obiektu;

        public TextEditor EditqTypOD_SySlownik;

        public TextEditor EditqTypDO_SySlownik;

        public WideLabel LabelPrzyjete_do_ekspl_;

        public DateEditor EditqDzOD_Data;

        public DateEditor EditqDzDO_Data;

        public MultiRadioButton RadioPanelVE_Porzadek;

        public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;

        public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;

        public ExtendedCheckBox CheckBoxVE_S_Zaklad_Tak_Nie_P;

        public WideButton Button_;

        public WideButton Button__1;

        public ExtendedCheckBox CheckBoxVE_S_Stanowiska_Tak_Nie_P;

        public WideButton Button__2;

        public WideButton Button__3;

        public ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;

        public WideButton Button__4;

        public WideButton Button__5;

        public ExtendedCheckBox CheckBoxVE_S_PodGrupy_Tak_Nie_P;

        public WideButton Button__6;

        public WideButton Button__7;

        public ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;

        public WideButton Button__8;

        public WideButton Button__9;

        public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;

        public WideButton Button__10;

        public WideButton Button__11;

        public ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;

        public WideButton Button__12;

        public WideButton Button__13;

        public ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;

        public WideButton Button__14;

        public WideButton Button__15;

        public ExtendedCheckBox CheckBoxVE_DoTekstu_Tak_Nie_P;

        public WideButton Button__16;

        public WideButton Button__17;

        public WideButton ButtonF7_Opcje;

        public WideButton Button__18;

        public WideButton Button__19;

        public WideButton ButtonO_K_;

        public WideButton ButtonAnuluj;

        public CursorParkControl recordInitControl;

        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// The group row is reloaded first and binding comes second, so BindControls runs only
        /// after tableAMSGrpWNPLink14 and v_jest_grupa_WNP hold the result of the current lookup;
        /// swapping the calls would leave it working from the previous lookup.
        /// </summary>
        private void Update_VE_Grupa_WNP(object sender, EventArgs e)
        {
            LoadTableRow14tableAMSGrpWNP();
            BindControls();
        }

        /// <summary>
        /// Looks up the group row for the parent's year and the current VE_Grupa_WNP symbol, copies
        /// it into tableAMSGrpWNPLink14, and reports through v_jest_grupa_WNP whether one was
        /// found.
        /// </summary>
        private void LoadTableRow14tableAMSGrpWNP()
        {
            if (DataSource14tableAMSGrpWNP != null)
            {
                // Each Min/Max pair receives the same prepared value: for year Y and symbol S,
                // RokMin and RokMax are both PrepareRok(Y), and SyGrWNPMin and SyGrWNPMax are both
                // PrepareSyGrWNP(S).
                DataSource14tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink14.PrepareRok(parent.v0_rok.Rok));
                DataSource14tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink14.PrepareRok(parent.v0_rok.Rok));
                DataSource14tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink14.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                DataSource14tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink14.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                // ReinitSource comes after all four AddQuery calls, so the reload uses the
                // parameters just set.
                DataSource14tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource14tableAMSGrpWNP != null)
            {
                // Only row 0 is read; if the source returns more rows, the rest are ignored.
                if (DataSource14tableAMSGrpWNP.HasRow(0))
                {
                    DataRowView row = DataSource14tableAMSGrpWNP.ReadRow(0);
                    // The four Read calls copy identity, Rok, SyGrWNP and NaGrWNP from the same
                    // row into the table link.
                    tableAMSGrpWNPLink14.ReadIdentity(row);
                    tableAMSGrpWNPLink14.ReadRok(row);
                    tableAMSGrpWNPLink14.ReadSyGrWNP(row);
                    tableAMSGrpWNPLink14.ReadNaGrWNP(row);
                    // Set through the property, so the dirty flag and event follow only when the
                    // flag moves from false to true.
                    v_jest_grupa_WNP = true;
                }
                else
                {
                    // On a miss every copied value is cleared, so nothing from an earlier hit
                    // survives: after a hit, a later miss leaves Rok at 0 and SyGrWNP and NaGrWNP
                    // empty.
                    tableAMSGrpWNPLink14.ResetIdentity();
                    tableAMSGrpWNPLink14.Rok = 0L;
                    tableAMSGrpWNPLink14.SyGrWNP = "";
                    tableAMSGrpWNPLink14.NaGrWNP = "";
                    // Through the property again, so the event fires only if the previous load had
                    // found a row.
                    v_jest_grupa_WNP = false;
                }
            }
        }
    }
}
