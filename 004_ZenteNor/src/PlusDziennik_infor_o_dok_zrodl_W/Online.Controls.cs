/*
 * Holds the state behind a Windows Forms form: typed data objects exposed through get-only
 * properties, five scalar values (VE_Porzadek, qNrDokOD, qNrDokDO, v_F7_Opcje, vButtonOK) with
 * change tracking, and public references to controls and program interfaces. Each of the five
 * scalar setters compares the incoming value with the stored one. Only on a real change does it
 * store the value, set its isDirty_ flag and raise its eventUpdate_ event. The two numeric values
 * also have _String wrappers that format and parse text through Language and then pass through the
 * same int setter. Both constructors call InitializeComponent and then RegisterFields. Field
 * initializers run before any constructor body, so every data object and every normalized default
 * exists before either call.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W {
    public partial class Online : Form {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Backing delegates for the five change events, handlerUpdate_<property> for VE_Porzadek,
        /// qNrDokOD, qNrDokDO, v_F7_Opcje and vButtonOK. Each stays null until a handler is
        /// added, which is why every raise checks for null first.
        /// </summary>
        private EventHandler handlerUpdate_VE_Porzadek;
        private EventHandler handlerUpdate_qNrDokOD;
        private EventHandler handlerUpdate_qNrDokDO;
        private EventHandler handlerUpdate_v_F7_Opcje;
        private EventHandler handlerUpdate_vButtonOK;

        /// <summary>
        /// The parameterless constructor never assigns parent, so parent is still null when
        /// RegisterFields runs.
        /// </summary>
        public Online() {
            InitializeComponent();
            RegisterFields();
        }
        /// <summary>
        /// parent is assigned between InitializeComponent and RegisterFields, so RegisterFields
        /// already sees it. Moving the assignment after RegisterFields would give that call a null
        /// parent.
        /// </summary>
        public Online(PlusDziennik_infor_o_dok_zrodl_W parentControl) {
            InitializeComponent();
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Only the VE_Porzadek setter writes this flag, and it only ever writes true. Once set, it
        /// stays true until other code sets it back to false.
        /// </summary>
        public bool isDirty_VE_Porzadek;
        /// <summary>
        /// Field initializers like this one run before the constructor body, so the object exists
        /// before InitializeComponent or RegisterFields can read VE_Naz_m_ca.
        /// </summary>
        private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
        [ParentProgram(false,true)]
        public PlusDziennik_infor_o_dok_zrodl_W parent;
        /// <summary>
        /// Holds four option texts, each starting with a letter from A to D followed by a space.
        /// The array is public and mutable, so callers can replace its entries at runtime.
        /// </summary>
        public string[] range_VE_Porzadek = new string[] {"A Symb.dok.+Nr dokumentu","B Zakład+Symb.dok.+Nr dok.","C Zakład+Stan.kosztów+Symb.dok.+Nr dok.","D KRŚT+Nr inw.+Symb.dok.+Nr dok."};
        /// <summary>
        /// The property is get-only and returns the single object created at construction. Callers
        /// change the value by mutating that object, and such changes raise no eventUpdate_ event.
        /// The Hidden attribute keeps the Windows Forms designer from writing the property into
        /// generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataNazwa_miesiaca VE_Naz_m_ca {
          get {
            return data_VE_Naz_m_ca;
          }
        }
        /// <summary>
        /// Same get-only pattern as VE_Naz_m_ca. The fourteen Tak_Nie_P properties, VE_ST through
        /// VE_CechyOdpisu, each own a separate DataTak_Nie_P, so changing one never changes
        /// another.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_ST {
          get {
            return data_VE_ST;
          }
        }
        /// <summary>
        /// This backing field is declared after its property. All field initializers still run
        /// before any constructor code, so the declaration order does not affect what the getters
        /// return.
        /// </summary>
        private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_WNP {
          get {
            return data_VE_WNP;
          }
        }
        private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Szeroki {
          get {
            return data_VE_Szeroki;
          }
        }
        private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Naglowki {
          get {
            return data_VE_Naglowki;
          }
        }
        private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_MilaroCal {
          get {
            return data_VE_MilaroCal;
          }
        }
        private DataTak_Nie_P data_VE_MilaroCal = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_MilaroCz {
          get {
            return data_VE_MilaroCz;
          }
        }
        private DataTak_Nie_P data_VE_MilaroCz = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_RozCal {
          get {
            return data_VE_RozCal;
          }
        }
        private DataTak_Nie_P data_VE_RozCal = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_RozCz {
          get {
            return data_VE_RozCz;
          }
        }
        private DataTak_Nie_P data_VE_RozCz = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Przes {
          get {
            return data_VE_Przes;
          }
        }
        private DataTak_Nie_P data_VE_Przes = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Odpisy {
          get {
            return data_VE_Odpisy;
          }
        }
        private DataTak_Nie_P data_VE_Odpisy = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_PozostSpec {
          get {
            return data_VE_PozostSpec;
          }
        }
        private DataTak_Nie_P data_VE_PozostSpec = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_Tresc {
          get {
            return data_VE_Tresc;
          }
        }
        private DataTak_Nie_P data_VE_Tresc = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_NrFabr {
          get {
            return data_VE_NrFabr;
          }
        }
        private DataTak_Nie_P data_VE_NrFabr = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_CechyOdpisu {
          get {
            return data_VE_CechyOdpisu;
          }
        }
        private DataTak_Nie_P data_VE_CechyOdpisu = new DataTak_Nie_P();
        /// <summary>
        /// From here, each OD and DO pair (month, year, Zak, KRST, index, the SySlownik
        /// dictionaries, date, document symbol) uses two distinct objects of the same type. The
        /// lower and upper bounds are therefore stored and changed independently.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataMiesiac qMcOD {
          get {
            return data_qMcOD;
          }
        }
        private DataMiesiac data_qMcOD = new DataMiesiac();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataRok qRokOD {
          get {
            return data_qRokOD;
          }
        }
        private DataRok data_qRokOD = new DataRok();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataMiesiac qMcDO {
          get {
            return data_qMcDO;
          }
        }
        private DataMiesiac data_qMcDO = new DataMiesiac();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataRok qRokDO {
          get {
            return data_qRokDO;
          }
        }
        private DataRok data_qRokDO = new DataRok();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z qZakOD {
          get {
            return data_qZakOD;
          }
        }
        private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z qZakDO {
          get {
            return data_qZakDO;
          }
        }
        private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKRST qKRSTOD {
          get {
            return data_qKRSTOD;
          }
        }
        private DataKRST data_qKRSTOD = new DataKRST();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKRST qKRSTDO {
          get {
            return data_qKRSTDO;
          }
        }
        private DataKRST data_qKRSTDO = new DataKRST();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Indeks qNrInwOD {
          get {
            return data_qNrInwOD;
          }
        }
        private DataS_Indeks data_qNrInwOD = new DataS_Indeks();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Indeks qNrInwDO {
          get {
            return data_qNrInwDO;
          }
        }
        private DataS_Indeks data_qNrInwDO = new DataS_Indeks();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRodzMajOD {
          get {
            return data_qRodzMajOD;
          }
        }
        private DataSySlownik data_qRodzMajOD = new DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRodzMajDO {
          get {
            return data_qRodzMajDO;
          }
        }
        private DataSySlownik data_qRodzMajDO = new DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qSGWOD {
          get {
            return data_qSGWOD;
          }
        }
        private DataSySlownik data_qSGWOD = new DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qSGWDO {
          get {
            return data_qSGWDO;
          }
        }
        private DataSySlownik data_qSGWDO = new DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRodzDzOD {
          get {
            return data_qRodzDzOD;
          }
        }
        private DataSySlownik data_qRodzDzOD = new DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qRodzDzDO {
          get {
            return data_qRodzDzDO;
          }
        }
        private DataSySlownik data_qRodzDzDO = new DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qTypOD {
          get {
            return data_qTypOD;
          }
        }
        private DataSySlownik data_qTypOD = new DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik qTypDO {
          get {
            return data_qTypDO;
          }
        }
        private DataSySlownik data_qTypDO = new DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataData qDzOD {
          get {
            return data_qDzOD;
          }
        }
        private DataData data_qDzOD = new DataData();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataData qDzDO {
          get {
            return data_qDzDO;
          }
        }
        private DataData data_qDzDO = new DataData();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_dokumentu_Z qSymbDokOD {
          get {
            return data_qSymbDokOD;
          }
        }
        private DataSY_dokumentu_Z data_qSymbDokOD = new DataSY_dokumentu_Z();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_dokumentu_Z qStmbDokDO {
          get {
            return data_qStmbDokDO;
          }
        }
        private DataSY_dokumentu_Z data_qStmbDokDO = new DataSY_dokumentu_Z();
        /// <summary>
        /// Returns the same literal as the private format_qNrDokOD constant. Neither the int setter
        /// nor qNrDokOD_String reads this property, so overriding it in a subclass does not change
        /// how qNrDokOD is shown or parsed.
        /// </summary>
        public virtual string FormatqNrDokOD {
          get {
            return "######";
          }
        }
        /// <summary>
        /// This public backing field can be written directly. A direct write bypasses the setter,
        /// so no dirty flag is set and no event is raised.
        /// </summary>
        public int field_qNrDokOD;
        public bool isDirty_qNrDokOD;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int qNrDokOD {
          get {
            return field_qNrDokOD;
          }
          set {
            if (field_qNrDokOD != value) {
              field_qNrDokOD = value;
              isDirty_qNrDokOD = true;
              if (handlerUpdate_qNrDokOD!=null) {handlerUpdate_qNrDokOD.Invoke(this,null);}
            }
          }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string qNrDokOD_String {
          get {
            return Language.Str(qNrDokOD,"######");
          }
          set {
            qNrDokOD = Language.ValInt(value,"######",null,0);
          }
        }
        public virtual string FormatqNrDokDO {
          get {
            return "######";
          }
        }
        public int field_qNrDokDO;
        public bool isDirty_qNrDokDO;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int qNrDokDO {
          get {
            return field_qNrDokDO;
          }
          set {
            if (field_qNrDokDO != value) {
              field_qNrDokDO = value;
              isDirty_qNrDokDO = true;
              if (handlerUpdate_qNrDokDO!=null) {handlerUpdate_qNrDokDO.Invoke(this,null);}
            }
          }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string qNrDokDO_String {
          get {
            return Language.Str(qNrDokDO,"######");
          }
          set {
            qNrDokDO = Language.ValInt(value,"######",null,0);
          }
        }
        /// <summary>
        /// The setters and field initializers use these private constants. The public FormatX
        /// properties return the same literals independently, so a format change must be made in
        /// both places to keep them in agreement.
        /// </summary>
        private const string format_VE_Porzadek = "U";
        private const string format_qNrDokOD = "######";
        private const string format_qNrDokDO = "######";
        private const string format_v_F7_Opcje = "XXXXXXXX";
        private const string format_vButtonOK = "XXXXXXX";
        /// <summary>
        /// The default is the empty string run through the same ZeroStr call the setter uses, so
        /// the starting value and later assignments are compared under one format. The field is
        /// public, and a direct write skips normalization, the flag and the event.
        /// </summary>
        public string field_VE_Porzadek = Language.ZeroStr("",format_VE_Porzadek);
        public virtual string FormatVE_Porzadek {
          get {
            return "U";
          }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VE_Porzadek {
          get {
            return field_VE_Porzadek;
          }
          set {
            if (field_VE_Porzadek != Language.ZeroStr(value,format_VE_Porzadek)) {
              field_VE_Porzadek = Language.ZeroStr(value,format_VE_Porzadek);
              isDirty_VE_Porzadek = true;
              if (handlerUpdate_VE_Porzadek!=null) {handlerUpdate_VE_Porzadek.Invoke(this,null);}
            }
          }
        }
        public bool isDirty_v_F7_Opcje;
        /// <summary>
        /// Same normalize, compare and store pattern as VE_Porzadek, using format_v_F7_Opcje. A
        /// change raises eventUpdate_v_F7_Opcje.
        /// </summary>
        public string field_v_F7_Opcje = Language.ZeroStr("",format_v_F7_Opcje);
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_F7_Opcje {
          get {
            return field_v_F7_Opcje;
          }
          set {
            if (field_v_F7_Opcje != Language.ZeroStr(value,format_v_F7_Opcje)) {
              field_v_F7_Opcje = Language.ZeroStr(value,format_v_F7_Opcje);
              isDirty_v_F7_Opcje = true;
              if (handlerUpdate_v_F7_Opcje!=null) {handlerUpdate_v_F7_Opcje.Invoke(this,null);}
            }
          }
        }
        public virtual string Formatv_F7_Opcje {
          get {
            return "XXXXXXXX";
          }
        }
        public bool isDirty_vButtonOK;
        /// <summary>
        /// Same pattern again, normalized with format_vButtonOK. A real change sets
        /// isDirty_vButtonOK and raises eventUpdate_vButtonOK.
        /// </summary>
        public string field_vButtonOK = Language.ZeroStr("",format_vButtonOK);
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK {
          get {
            return field_vButtonOK;
          }
          set {
            if (field_vButtonOK != Language.ZeroStr(value,format_vButtonOK)) {
              field_vButtonOK = Language.ZeroStr(value,format_vButtonOK);
              isDirty_vButtonOK = true;
              if (handlerUpdate_vButtonOK!=null) {handlerUpdate_vButtonOK.Invoke(this,null);}
            }
          }
        }
        public virtual string FormatvButtonOK {
          get {
            return "XXXXXXX";
          }
        }
        /// <summary>
        /// vOK is separate from the vButtonOK string. It is a DataTak_Nie_P object behind a
        /// get-only property, so changes to it set no flag and raise no event.
        /// </summary>
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vOK {
          get {
            return data_vOK;
          }
        }
        /// <summary>
        /// These public interface references have no initializer, so each reads null until
        /// assigned. Any call through one of them depends on that assignment having happened first.
        /// </summary>
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IP_Zaklady ProgP_Zaklady;
        public IPlusSKRST ProgPlusSKRST;
        public IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
        public IP_SRoMaj ProgP_SRoMaj;
        public IP_SSGW ProgP_SSGW;
        public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        public IP_STyp ProgP_STyp;
        public IDokumentyZrodlowe ProgDokumentyZrodlowe;
        public IP_DokOper_PRZEG ProgP_DokOper_PRZEG;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
        /// <summary>
        /// MethodImplOptions.Synchronized locks this form instance, so concurrent subscribe and
        /// unsubscribe calls cannot lose a handler from handlerUpdate_VE_Porzadek.
        /// </summary>
        public  event EventHandler eventUpdate_VE_Porzadek {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add {handlerUpdate_VE_Porzadek += value;}
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove {handlerUpdate_VE_Porzadek -= value;}
        }
        /// <summary>
        /// Same instance lock as eventUpdate_VE_Porzadek, here guarding handlerUpdate_qNrDokOD.
        /// </summary>
        public  event EventHandler eventUpdate_qNrDokOD {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add {handlerUpdate_qNrDokOD += value;}
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove {handlerUpdate_qNrDokOD -= value;}
        }
        /// <summary>
        /// Synchronized instance accessors lock the form object itself. All five events share that
        /// one lock with any other Synchronized member of this instance.
        /// </summary>
        public  event EventHandler eventUpdate_qNrDokDO {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add {handlerUpdate_qNrDokDO += value;}
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove {handlerUpdate_qNrDokDO -= value;}
        }
        public  event EventHandler eventUpdate_v_F7_Opcje {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add {handlerUpdate_v_F7_Opcje += value;}
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove {handlerUpdate_v_F7_Opcje -= value;}
        }
        public  event EventHandler eventUpdate_vButtonOK {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add {handlerUpdate_vButtonOK += value;}
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove {handlerUpdate_vButtonOK -= value;}
        }
        private IContainer components;
        /// <summary>
        /// The control fields have no initializer, so each reads null until assigned. The editors
        /// for a range come as separate OD and DO members, such as EditqMcOD_Miesiac and
        /// EditqMcDO_Miesiac, matching the separate OD and DO data properties.
        /// </summary>
        public WideLabel LabelAktualny_okres_obrotowy;
        public NumberEditor Editparent_tableAMParAmorLink81_MIES;
        public WideLabel LabelEmpty_Name;
        public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
        public WideLabel LabelEmpty_Name_1;
        public NumberEditor Editparent_tableAMParAmorLink81_ROK;
        public WideLabel Labelr_;
        public WideLabel LabelWyszczegolnienie;
        public WideLabel Labelod;
        public WideLabel Labeldo;
        public WideLabel LabelOkres_obrotowy;
        public NumberEditor EditqMcOD_Miesiac;
        public WideLabel LabelEmpty_Name_2;
        public NumberEditor EditqRokOD_Rok;
        public NumberEditor EditqMcDO_Miesiac;
        public WideLabel LabelEmpty_Name_3;
        public NumberEditor EditqRokDO_Rok;
        public WideLabel LabelZaklad;
        public NumberEditor EditqZakOD_SY_zakladu_Z;
        public NumberEditor EditqZakDO_SY_zakladu_Z;
        public WideLabel LabelSymbol_KRT;
        public NumberEditor EditqKRSTOD_KRST;
        public NumberEditor EditqKRSTDO_KRST;
        public WideLabel LabelNumer_inwentarzowy;
        public TextEditor EditqNrInwOD_S_Indeks;
        public TextEditor EditqNrInwDO_S_Indeks;
        public WideLabel LabelRodzaj_majtku;
        public TextEditor EditqRodzMajOD_SySlownik;
        public TextEditor EditqRodzMajDO_SySlownik;
        public WideLabel LabelSposb_gosp_wykorz_;
        public TextEditor EditqSGWOD_SySlownik;
        public TextEditor EditqSGWDO_SySlownik;
        public WideLabel LabelRodzaj_dzialalnosci;
        public TextEditor EditqRodzDzOD_SySlownik;
        public TextEditor EditqRodzDzDO_SySlownik;
        public WideLabel LabelTyp_obiektu;
        public TextEditor EditqTypOD_SySlownik;
        public TextEditor EditqTypDO_SySlownik;
        public WideLabel LabelPrzyjete_do_ekspl_;
        public DateEditor EditqDzOD_Data;
        public DateEditor EditqDzDO_Data;
        public WideLabel LabelSymbol_dokumentu;
        public TextEditor EditqSymbDokOD_SY_dokumentu_Z;
        public TextEditor EditqStmbDokDO_SY_dokumentu_Z;
        public WideLabel LabelNr_dokumentu;
        /// <summary>
        /// This NumberEditor pair shares its names with qNrDokOD and qNrDokDO. Of all the OD and DO
        /// bounds in this class, only those two have change events and dirty flags.
        /// </summary>
        public NumberEditor EditqNrDokOD;
        public NumberEditor EditqNrDokDO;
        /// <summary>
        /// This MultiRadioButton shares its name with VE_Porzadek, whose setter normalizes with
        /// format_VE_Porzadek and raises eventUpdate_VE_Porzadek.
        /// </summary>
        public MultiRadioButton RadioPanelVE_Porzadek;
        public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_MilaroCal_Tak_Nie_P;
        /// <summary>
        /// Button_ and Button__1 through Button__17 differ only by numeric suffix. A specific
        /// button can be found by its declaration position among the check boxes.
        /// </summary>
        public WideButton Button_;
        public WideButton Button__1;
        public ExtendedCheckBox CheckBoxVE_MilaroCz_Tak_Nie_P;
        public WideButton Button__2;
        public WideButton Button__3;
        public ExtendedCheckBox CheckBoxVE_RozCal_Tak_Nie_P;
        public WideButton Button__4;
        public WideButton Button__5;
        public WideButton Button__6;
        public WideButton Button__7;
        public ExtendedCheckBox CheckBoxVE_RozCz_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_Przes_Tak_Nie_P;
        public WideButton Button__8;
        public WideButton Button__9;
        public ExtendedCheckBox CheckBoxVE_Odpisy_Tak_Nie_P;
        public WideButton Button__10;
        public WideButton Button__11;
        public ExtendedCheckBox CheckBoxVE_PozostSpec_Tak_Nie_P;
        public WideButton Button__12;
        public WideButton Button__13;
        public ExtendedCheckBox CheckBoxVE_Tresc_Tak_Nie_P;
        public ExtendedCheckBox CheckBoxVE_NrFabr_Tak_Nie_P;
        public WideButton Button__14;
        public WideButton Button__15;
        public ExtendedCheckBox CheckBoxVE_CechyOdpisu_Tak_Nie_P;
        public WideButton Button__16;
        public WideButton Button__17;
        /// <summary>
        /// These buttons share their names with the v_F7_Opcje and vButtonOK strings, whose setters
        /// raise eventUpdate_v_F7_Opcje and eventUpdate_vButtonOK on change.
        /// </summary>
        public WideButton ButtonF7_Opcje;
        public WideButton ButtonO_K_;
        public WideButton ButtonAnuluj;
        /// <summary>
        /// Like the other control fields, these two CursorParkControl references are public and
        /// have no initializer.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
    }
}
