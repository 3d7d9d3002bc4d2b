namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
   using ZenteNor.AllPrograms;
   using RalsaDex;
   using KMPRuntime.Attribute;
   using KMPRuntime.Flow;
   using KMPRuntime.Lang;
   using KMPRuntime.UI;
   using System;
   using System.CodeDom.Compiler;
   using System.ComponentModel;
   using System.Runtime.CompilerServices;
   using System.Windows.Forms;
   
   /// <summary>
   /// Provides the class description of the Online window.
   /// </summary>
   public partial class Online : Form {
   
      /// <summary>
      /// Holds the format which is specified for the record's VE-Amortyzacja field.
      /// </summary>
      private const string format_VE_Amortyzacja = "U";
      
      /// <summary>
      /// Holds the format which is specified for the record's v-F7 Opcje field.
      /// </summary>
      private const string format_v_F7_Opcje = "XXXXXXXX";
      
      /// <summary>
      /// Holds the format which is specified for the record's vButtonOK field.
      /// </summary>
      private const string format_vButtonOK = "XXXXXXX";
      
      /// <summary>
      /// Represents the internal execution engine.
      /// </summary>
      public ExecutionControl executionControl;
      
      /// <summary>
      /// Represents the internal reflection field stack.
      /// </summary>
      public FieldStack reflect;
      
      /// <summary>
      /// Indicates whether the record's VE-Amortyzacja field is dirty.
      /// </summary>
      public bool isDirty_VE_Amortyzacja;
      
      /// <summary>
      /// Indicates whether the record's v-F7 Opcje field is dirty.
      /// </summary>
      public bool isDirty_v_F7_Opcje;
      
      /// <summary>
      /// Indicates whether the record's vButtonOK field is dirty.
      /// </summary>
      public bool isDirty_vButtonOK;
      
      /// <summary>
      /// Provides the parent control that is required for the runtime to function.
      /// </summary>
      [ParentProgram(false, true)]
      public PlusSyntet_grup_zest_WP_UM_AM_W parent;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr.
      /// </summary>
      public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IP_Zaklady.
      /// </summary>
      public IP_Zaklady ProgP_Zaklady;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IPlusSKRST.
      /// </summary>
      public IPlusSKRST ProgPlusSKRST;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IP_SGrup.
      /// </summary>
      public IP_SGrup ProgP_SGrup;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IP_SRoMaj.
      /// </summary>
      public IP_SRoMaj ProgP_SRoMaj;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IP_SSGW.
      /// </summary>
      public IP_SSGW ProgP_SSGW;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IP_Rodzaje_dzialalnosci.
      /// </summary>
      public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IP_STyp.
      /// </summary>
      public IP_STyp ProgP_STyp;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.INacisnietoButtonOK.
      /// </summary>
      public INacisnietoButtonOK ProgNacisnietoButtonOK;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IPlusiNacisnij_klawisz.
      /// </summary>
      public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
      
      /// <summary>
      /// Provides a stub implementation of type AMor.AllPrograms.IPlusWczytaj_Opcje_PROC.
      /// </summary>
      public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
      
      /// <summary>
      /// Used for the events associated with the VE_Amortyzacja property.
      /// </summary>
      private EventHandler handlerUpdate_VE_Amortyzacja;
      
      /// <summary>
      /// Used for the events associated with the v_F7_Opcje property.
      /// </summary>
      private EventHandler handlerUpdate_v_F7_Opcje;
      
      /// <summary>
      /// Used for the events associated with the vButtonOK property.
      /// </summary>
      private EventHandler handlerUpdate_vButtonOK;
      
      /// <summary>
      /// Designer generated lookup field.
      /// </summary>
      private IContainer components;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
      
      /// <summary>
      /// Provides a NumberEditor control that is bound to the data_VE_M_c_obr field.
      /// </summary>
      public NumberEditor EditVE_M_c_obr_Miesiac;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelEmpty_Name;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_VE_Naz_m_ca field.
      /// </summary>
      public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelEmpty_Name_1;
      
      /// <summary>
      /// Provides a NumberEditor control that is bound to the data_VE_Rok field.
      /// </summary>
      public NumberEditor EditVE_Rok_Rok;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel Labelr_;
      
      /// <summary>
      /// Provides a ExtendedPanel control.
      /// </summary>
      public ExtendedPanel PanelEmpty_Name;
      
      /// <summary>
      /// Provides a ExtendedPanel control.
      /// </summary>
      private ExtendedPanel LineEmpty_Name;
      
      /// <summary>
      /// Provides a ExtendedPanel control.
      /// </summary>
      private ExtendedPanel LineEmpty_Name_1;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelZakres;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelOd;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelDo;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelZaklad;
      
      /// <summary>
      /// Provides a NumberEditor control that is bound to the data_qZakOD field.
      /// </summary>
      public NumberEditor EditqZakOD_SY_zakladu_Z;
      
      /// <summary>
      /// Provides a NumberEditor control that is bound to the data_qZakDO field.
      /// </summary>
      public NumberEditor EditqZakDO_SY_zakladu_Z;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelSymbol_KRST;
      
      /// <summary>
      /// Provides a NumberEditor control that is bound to the data_qKRSTOD field.
      /// </summary>
      public NumberEditor EditqKRSTOD_KRST;
      
      /// <summary>
      /// Provides a NumberEditor control that is bound to the data_qKRSTDO field.
      /// </summary>
      public NumberEditor EditqKRSTDO_KRST;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelGrupa_majatku;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qGrMajOD field.
      /// </summary>
      public TextEditor EditqGrMajOD_SySlownik;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qGrMajDO field.
      /// </summary>
      public TextEditor EditqGrMajDO_SySlownik;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelRodzaj_majatku;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qRoMajOD field.
      /// </summary>
      public TextEditor EditqRoMajOD_SySlownik;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qRoMajDO field.
      /// </summary>
      public TextEditor EditqRoMajDO_SySlownik;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelSposob_gosp_wykorz_;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qSGWOD field.
      /// </summary>
      public TextEditor EditqSGWOD_SySlownik;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qSGWDO field.
      /// </summary>
      public TextEditor EditqSGWDO_SySlownik;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelRodzaj_dzialalnosci;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qRodzDzOD field.
      /// </summary>
      public TextEditor EditqRodzDzOD_SySlownik;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qRodzDzDO field.
      /// </summary>
      public TextEditor EditqRodzDzDO_SySlownik;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelTyp_obiektu;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qTypOd field.
      /// </summary>
      public TextEditor EditqTypOd_SySlownik;
      
      /// <summary>
      /// Provides a TextEditor control that is bound to the data_qTypDO field.
      /// </summary>
      public TextEditor EditqTypDO_SySlownik;
      
      /// <summary>
      /// Provides a WideLabel control.
      /// </summary>
      public WideLabel LabelPrzyjete_do_ekspl_;
      
      /// <summary>
      /// Provides a DateEditor control that is bound to the data_qDzOD field.
      /// </summary>
      public DateEditor EditqDzOD_Data;
      
      /// <summary>
      /// Provides a DateEditor control that is bound to the data_qDzDO field.
      /// </summary>
      public DateEditor EditqDzDO_Data;
      
      /// <summary>
      /// Provides a MultiRadioButton control that is bound to the field_VE_Amortyzacja field.
      /// </summary>
      public MultiRadioButton RadioPanelVE_Amortyzacja;
      
      /// <summary>
      /// Provides a ExtendedCheckBox control that is bound to the data_VE_ST field.
      /// </summary>
      public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
      
      /// <summary>
      /// Provides a ExtendedCheckBox control that is bound to the data_VE_WNP field.
      /// </summary>
      public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button_;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__1;
      
      /// <summary>
      /// Provides a ExtendedCheckBox control that is bound to the data_VE_Zbiorowka field.
      /// </summary>
      public ExtendedCheckBox CheckBoxVE_Zbiorowka_Tak_Nie_P;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__2;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__3;
      
      /// <summary>
      /// Provides a ExtendedCheckBox control that is bound to the data_VE_Szeroki field.
      /// </summary>
      public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__4;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__5;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__6;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__7;
      
      /// <summary>
      /// Provides a ExtendedCheckBox control that is bound to the data_VE_Naglowki field.
      /// </summary>
      public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__8;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__9;
      
      /// <summary>
      /// Provides a ExtendedCheckBox control that is bound to the data_VE_Tylko_calk_umorz field.
      /// </summary>
      public ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__10;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__11;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton ButtonF7_Opcje;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__12;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton Button__13;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton ButtonO_K_;
      
      /// <summary>
      /// Provides a WideButton control.
      /// </summary>
      public WideButton ButtonAnuluj;
      
      /// <summary>
      /// Provides access to the behavior that determines the cursor position when entering the record.
      /// </summary>
      public CursorParkControl recordInitControl;
      
      /// <summary>
      /// Provides access to the behavior that determines the cursor position before leaving the record.
      /// </summary>
      public CursorParkControl recordFinalizeControl;
      
      /// <summary>
      /// Used for the data access of the VE_M_c_obr field.
      /// </summary>
      private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
      
      /// <summary>
      /// Used for the data access of the VE_Naz_m_ca field.
      /// </summary>
      private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
      
      /// <summary>
      /// Used for the data access of the VE_Rok field.
      /// </summary>
      private DataRok data_VE_Rok = new DataRok();
      
      /// <summary>
      /// Holds the defined value of the field_VE_Amortyzacja attribute field.
      /// </summary>
      public string field_VE_Amortyzacja = Language.ZeroStr("", "U");
      
      /// <summary>
      /// Provides the data range which is allowed to be assigned to the column's OfRange property.
      /// </summary>
      public string[] range_VE_Amortyzacja = new string[]{"1 Amort.bilans", "2 Amort.bilans.i podat."};
      
      /// <summary>
      /// Used for the data access of the VE_ST field.
      /// </summary>
      private DataTak_Nie_P data_VE_ST = new DataTak_Nie_P();
      
      /// <summary>
      /// Used for the data access of the VE_WNP field.
      /// </summary>
      private DataTak_Nie_P data_VE_WNP = new DataTak_Nie_P();
      
      /// <summary>
      /// Used for the data access of the VE_Zbiorowka field.
      /// </summary>
      private DataTak_Nie_P data_VE_Zbiorowka = new DataTak_Nie_P();
      
      /// <summary>
      /// Used for the data access of the VE_Szeroki field.
      /// </summary>
      private DataTak_Nie_P data_VE_Szeroki = new DataTak_Nie_P();
      
      /// <summary>
      /// Used for the data access of the VE_Naglowki field.
      /// </summary>
      private DataTak_Nie_P data_VE_Naglowki = new DataTak_Nie_P();
      
      /// <summary>
      /// Used for the data access of the VE_Tylko_calk_umorz field.
      /// </summary>
      private DataTak_Nie_P data_VE_Tylko_calk_umorz = new DataTak_Nie_P();
      
      /// <summary>
      /// Used for the data access of the qZakOD field.
      /// </summary>
      private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
      
      /// <summary>
      /// Used for the data access of the qZakDO field.
      /// </summary>
      private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
      
      /// <summary>
      /// Used for the data access of the qKRSTOD field.
      /// </summary>
      private DataKRST data_qKRSTOD = new DataKRST();
      
      /// <summary>
      /// Used for the data access of the qKRSTDO field.
      /// </summary>
      private DataKRST data_qKRSTDO = new DataKRST();
      
      /// <summary>
      /// Used for the data access of the qGrMajOD field.
      /// </summary>
      private DataSySlownik data_qGrMajOD = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qGrMajDO field.
      /// </summary>
      private DataSySlownik data_qGrMajDO = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qRoMajOD field.
      /// </summary>
      private DataSySlownik data_qRoMajOD = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qRoMajDO field.
      /// </summary>
      private DataSySlownik data_qRoMajDO = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qSGWOD field.
      /// </summary>
      private DataSySlownik data_qSGWOD = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qSGWDO field.
      /// </summary>
      private DataSySlownik data_qSGWDO = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qRodzDzOD field.
      /// </summary>
      private DataSySlownik data_qRodzDzOD = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qRodzDzDO field.
      /// </summary>
      private DataSySlownik data_qRodzDzDO = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qTypOd field.
      /// </summary>
      private DataSySlownik data_qTypOd = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qTypDO field.
      /// </summary>
      private DataSySlownik data_qTypDO = new DataSySlownik();
      
      /// <summary>
      /// Used for the data access of the qDzOD field.
      /// </summary>
      private DataData data_qDzOD = new DataData();
      
      /// <summary>
      /// Used for the data access of the qDzDO field.
      /// </summary>
      private DataData data_qDzDO = new DataData();
      
      /// <summary>
      /// Holds the defined value of the field_v_F7_Opcje attribute field.
      /// </summary>
      public string field_v_F7_Opcje = Language.ZeroStr("", format_v_F7_Opcje);
      
      /// <summary>
      /// Holds the defined value of the field_vButtonOK attribute field.
      /// </summary>
      public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
      
      /// <summary>
      /// Provides the constructor for the Online class.
      /// </summary>
      public Online() {
         // Controls must exist before the fields are registered. The field stack is built
         // afterwards on top of the fully initialized form.
         InitializeComponent();
         // The form built this way has no parent. Registering or unregistering update handlers on
         // it would fail on the parent events.
         RegisterFields();
      }
      
      /// <summary>
      /// Provides the constructor for the Online class.
      /// </summary>
      public Online(PlusSyntet_grup_zest_WP_UM_AM_W parentControl) {
         // Designer initialization runs first, as in the parameterless constructor.
         InitializeComponent();
         // The parent is stored before field registration. Anything that later subscribes to the
         // parent's events relies on this assignment having been made.
         parent = parentControl;
         RegisterFields();
      }
      
      /// <summary>
      /// Redirects access to the VE_M_c_obr data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataMiesiac VE_M_c_obr {
         get {
            // Returns the same data object every time, created when the form is constructed.
            // Callers change the value through that object, and its own update event drives the
            // rebind.
            return data_VE_M_c_obr;
         }
      }
      
      /// <summary>
      /// Redirects access to the VE_Naz_m_ca data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataNazwa_miesiaca VE_Naz_m_ca {
         get {
            return data_VE_Naz_m_ca;
         }
      }
      
      /// <summary>
      /// Redirects access to the VE_Rok data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataRok VE_Rok {
         get {
            return data_VE_Rok;
         }
      }
      
      /// <summary>
      /// Provides access to the VE_Amortyzacja format.
      /// </summary>
      public virtual string FormatVE_Amortyzacja {
         get {
            // Exposes the constant format that the VE_Amortyzacja setter passes to ZeroStr. Values
            // compared against the field should be formatted the same way.
            return format_VE_Amortyzacja;
         }
      }
      
      /// <summary>
      /// Gets or sets the data for the VE_Amortyzacja property.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string VE_Amortyzacja {
         get {
            return field_VE_Amortyzacja;
         }
         set {
            // The incoming value goes through Language.ZeroStr with this field's format before it
            // is compared. Two inputs that map to the same stored form count as equal. An
            // assignment that changes nothing after that step leaves the dirty flag alone and
            // raises no update event, so repeated writes of the same value do not trigger a
            // rebind.
            if ((field_VE_Amortyzacja != Language.ZeroStr(value, format_VE_Amortyzacja))) {
               // ZeroStr is called a second time here and its result is what gets stored. The
               // field therefore always holds the formatted form, never the raw value the caller
               // passed in.
               field_VE_Amortyzacja = Language.ZeroStr(value, format_VE_Amortyzacja);
               // The dirty flag is raised only on a real change. Only ResetDirty clears it again,
               // so it stays set across later writes until that method runs.
               isDirty_VE_Amortyzacja = true;
               // Copying into a local is not needed for the null check. The add and remove
               // accessors are synchronized, but this read is not, so a handler removed on another
               // thread can still be called once.
               if ((handlerUpdate_VE_Amortyzacja != null)) {
                  // Handlers receive null for the event arguments. Anything subscribed here must
                  // work from the sender or from the field itself, never from e.
                  handlerUpdate_VE_Amortyzacja(this, null);
               }
            }
         }
      }
      
      /// <summary>
      /// Redirects access to the VE_ST data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P VE_ST {
         get {
            return data_VE_ST;
         }
      }
      
      /// <summary>
      /// Redirects access to the VE_WNP data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P VE_WNP {
         get {
            return data_VE_WNP;
         }
      }
      
      /// <summary>
      /// Redirects access to the VE_Zbiorowka data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P VE_Zbiorowka {
         get {
            return data_VE_Zbiorowka;
         }
      }
      
      /// <summary>
      /// Redirects access to the VE_Szeroki data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P VE_Szeroki {
         get {
            return data_VE_Szeroki;
         }
      }
      
      /// <summary>
      /// Redirects access to the VE_Naglowki data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P VE_Naglowki {
         get {
            return data_VE_Naglowki;
         }
      }
      
      /// <summary>
      /// Redirects access to the VE_Tylko_calk_umorz data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P VE_Tylko_calk_umorz {
         get {
            return data_VE_Tylko_calk_umorz;
         }
      }
      
      /// <summary>
      /// Redirects access to the qZakOD data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSY_zakladu_Z qZakOD {
         get {
            return data_qZakOD;
         }
      }
      
      /// <summary>
      /// Redirects access to the qZakDO data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSY_zakladu_Z qZakDO {
         get {
            return data_qZakDO;
         }
      }
      
      /// <summary>
      /// Redirects access to the qKRSTOD data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataKRST qKRSTOD {
         get {
            return data_qKRSTOD;
         }
      }
      
      /// <summary>
      /// Redirects access to the qKRSTDO data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataKRST qKRSTDO {
         get {
            return data_qKRSTDO;
         }
      }
      
      /// <summary>
      /// Redirects access to the qGrMajOD data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qGrMajOD {
         get {
            return data_qGrMajOD;
         }
      }
      
      /// <summary>
      /// Redirects access to the qGrMajDO data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qGrMajDO {
         get {
            return data_qGrMajDO;
         }
      }
      
      /// <summary>
      /// Redirects access to the qRoMajOD data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qRoMajOD {
         get {
            return data_qRoMajOD;
         }
      }
      
      /// <summary>
      /// Redirects access to the qRoMajDO data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qRoMajDO {
         get {
            return data_qRoMajDO;
         }
      }
      
      /// <summary>
      /// Redirects access to the qSGWOD data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qSGWOD {
         get {
            return data_qSGWOD;
         }
      }
      
      /// <summary>
      /// Redirects access to the qSGWDO data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qSGWDO {
         get {
            return data_qSGWDO;
         }
      }
      
      /// <summary>
      /// Redirects access to the qRodzDzOD data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qRodzDzOD {
         get {
            return data_qRodzDzOD;
         }
      }
      
      /// <summary>
      /// Redirects access to the qRodzDzDO data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qRodzDzDO {
         get {
            return data_qRodzDzDO;
         }
      }
      
      /// <summary>
      /// Redirects access to the qTypOd data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qTypOd {
         get {
            return data_qTypOd;
         }
      }
      
      /// <summary>
      /// Redirects access to the qTypDO data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qTypDO {
         get {
            return data_qTypDO;
         }
      }
      
      /// <summary>
      /// Redirects access to the qDzOD data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataData qDzOD {
         get {
            return data_qDzOD;
         }
      }
      
      /// <summary>
      /// Redirects access to the qDzDO data field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataData qDzDO {
         get {
            return data_qDzDO;
         }
      }
      
      /// <summary>
      /// Provides access to the v_F7_Opcje format.
      /// </summary>
      public virtual string Formatv_F7_Opcje {
         get {
            // The format used when storing v_F7_Opcje. Stored values always have gone through
            // ZeroStr with it, unless they were written through the raw setter.
            return format_v_F7_Opcje;
         }
      }
      
      /// <summary>
      /// Gets or sets the data for the v_F7_Opcje property.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string v_F7_Opcje {
         get {
            return field_v_F7_Opcje;
         }
         set {
            // Same rule as VE_Amortyzacja. The value is formatted with the eight-character format
            // first, and only a change in that formatted form sets the dirty flag and fires the
            // update event.
            if ((field_v_F7_Opcje != Language.ZeroStr(value, format_v_F7_Opcje))) {
               // The stored value is the ZeroStr result, not the raw value assigned.
               field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
               isDirty_v_F7_Opcje = true;
               if ((handlerUpdate_v_F7_Opcje != null)) {
                  // Handlers get null event arguments. BindControls is one of them, subscribed in
                  // RegisterUpdateHandlers.
                  handlerUpdate_v_F7_Opcje(this, null);
               }
            }
         }
      }
      
      /// <summary>
      /// Provides access to the vButtonOK format.
      /// </summary>
      public virtual string FormatvButtonOK {
         get {
            // The format used when storing vButtonOK through the property.
            return format_vButtonOK;
         }
      }
      
      /// <summary>
      /// Gets or sets the data for the vButtonOK property.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string vButtonOK {
         get {
            return field_vButtonOK;
         }
         set {
            // Same rule as the other string fields. Comparison and storage both use the ZeroStr
            // form built with the seven-character format.
            if ((field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))) {
               field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
               isDirty_vButtonOK = true;
               if ((handlerUpdate_vButtonOK != null)) {
                  // Fired only when the formatted value actually changed. Event arguments are
                  // null.
                  handlerUpdate_vButtonOK(this, null);
               }
            }
         }
      }
      
      /// <summary>
      /// Register and de-register the VE_Amortyzacja event to be generated when the VE_Amortyzacja field is modified.
      /// </summary>
      public event EventHandler eventUpdate_VE_Amortyzacja {
         // MethodImplOptions.Synchronized locks on this instance, so adding and removing handlers
         // is serialized against every other synchronized member of the form.
         [MethodImpl(MethodImplOptions.Synchronized)]
         add {
            // The event wraps the private handler field directly. Code inside the class can attach
            // to handlerUpdate_VE_Amortyzacja without going through this accessor, as
            // RegisterUpdateHandlers does, and then bypasses the lock.
            this.handlerUpdate_VE_Amortyzacja += value;
         }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove {
            this.handlerUpdate_VE_Amortyzacja -= value;
         }
      }
      
      /// <summary>
      /// Register and de-register the v_F7_Opcje event to be generated when the v_F7_Opcje field is modified.
      /// </summary>
      public event EventHandler eventUpdate_v_F7_Opcje {
         // Same locking as the VE_Amortyzacja event. It is locked on this instance for both add
         // and remove.
         [MethodImpl(MethodImplOptions.Synchronized)]
         add {
            this.handlerUpdate_v_F7_Opcje += value;
         }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove {
            this.handlerUpdate_v_F7_Opcje -= value;
         }
      }
      
      /// <summary>
      /// Register and de-register the vButtonOK event to be generated when the vButtonOK field is modified.
      /// </summary>
      public event EventHandler eventUpdate_vButtonOK {
         // Same locking as the other update events.
         [MethodImpl(MethodImplOptions.Synchronized)]
         add {
            this.handlerUpdate_vButtonOK += value;
         }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove {
            this.handlerUpdate_vButtonOK -= value;
         }
      }
      
      /// <summary>
      /// Registers the update handlers for the fields of record Online.
      /// </summary>
      private void RegisterUpdateHandlers() {
         // Every data field, plus two fields of the parent, is wired to the same BindControls
         // handler. Any single change rebinds the controls. A bulk load that changes many fields
         // calls BindControls once per changed field.
         VE_M_c_obr.eventUpdate_Miesiac += new EventHandler(BindControls);
         VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
         VE_Rok.eventUpdate_Rok += new EventHandler(BindControls);
         // This subscribes to the private delegate directly, not through the public event. The
         // synchronized add accessor is skipped, but the end result on the delegate is the same.
         handlerUpdate_VE_Amortyzacja += new EventHandler(BindControls);
         VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
         VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
         VE_Zbiorowka.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
         VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
         VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
         VE_Tylko_calk_umorz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
         qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
         qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
         qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
         qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
         qGrMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
         qGrMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
         qRoMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
         qRoMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
         qSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls);
         qSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls);
         qRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls);
         qRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls);
         qTypOd.eventUpdate_SySlownik += new EventHandler(BindControls);
         qTypDO.eventUpdate_SySlownik += new EventHandler(BindControls);
         qDzOD.eventUpdate_Data += new EventHandler(BindControls);
         qDzDO.eventUpdate_Data += new EventHandler(BindControls);
         handlerUpdate_v_F7_Opcje += new EventHandler(BindControls);
         handlerUpdate_vButtonOK += new EventHandler(BindControls);
         // This dereferences parent. It needs the form to have been built with the constructor
         // that takes the parent. The parameterless constructor leaves parent unset, and this line
         // would then throw a NullReferenceException.
         parent.eventUpdate_v_1_zaklad += new EventHandler(BindControls);
         // The window also rebinds when these two fields on the parent program change, not only
         // its own fields. Forgetting the matching unsubscribe keeps this form reachable from the
         // parent.
         parent.eventUpdate_v_Opcja_Aktywna += new EventHandler(BindControls);
      }
      
      /// <summary>
      /// Un-registers the update handlers for the fields of record Online.
      /// </summary>
      private void UnregisterUpdateHandlers() {
         // Removing with a freshly created delegate works because delegate equality compares the
         // target object and the method, not the delegate instance. The list here must stay in
         // step with RegisterUpdateHandlers, one removal per subscription.
         VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler(BindControls);
         VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
         VE_Rok.eventUpdate_Rok -= new EventHandler(BindControls);
         // Direct removal from the private delegate mirrors the direct subscription made on
         // registration.
         handlerUpdate_VE_Amortyzacja -= new EventHandler(BindControls);
         VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
         VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
         VE_Zbiorowka.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
         VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
         VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
         VE_Tylko_calk_umorz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
         qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
         qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
         qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
         qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
         qGrMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qGrMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qRoMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qRoMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qTypOd.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qTypDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
         qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
         qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
         handlerUpdate_v_F7_Opcje -= new EventHandler(BindControls);
         handlerUpdate_vButtonOK -= new EventHandler(BindControls);
         // This needs parent to be set, for the same reason as on registration. Skipping these two
         // lines would leave the parent holding references to this form's BindControls.
         parent.eventUpdate_v_1_zaklad -= new EventHandler(BindControls);
         parent.eventUpdate_v_Opcja_Aktywna -= new EventHandler(BindControls);
      }
      
      /// <summary>
      /// Registers the fields of record Online.
      /// </summary>
      private void RegisterFields() {
         // The field stack must exist before any Register call below, because each one adds an
         // entry to it. Creating it again later would drop every field registered so far.
         reflect = new FieldStack(this, false);
         // The string passed here is the name under which the field is looked up through the field
         // stack. Names contain hyphens, spaces and dots, and lookups must match them exactly, so
         // they cannot be renamed to match the C# identifiers.
         data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
         data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
         data_VE_Rok.Register(reflect, "VE-Rok");
         // Fields stored directly in this form are registered with four delegates. These are a
         // getter, a setter through the property, a raw setter on the backing field, and a dirty
         // query. Type is declared as string, so values passed to the setters are cast to string.
         reflect.Register("VE-Amortyzacja", null, typeof(string), new FieldStack.GetValue(delegate {
                     return VE_Amortyzacja;
                  }), new FieldStack.SetValue(delegate(object val) {
                     // This path goes through the property. The value is formatted with ZeroStr,
                     // the dirty flag is set on change, and the update event fires, which triggers
                     // BindControls.
                     VE_Amortyzacja = ((string)(val));
                  }), new FieldStack.SetValue(delegate(object val) {
                     // This path writes the backing field directly. It skips formatting, does not
                     // set the dirty flag and raises no event. A value written this way is stored
                     // exactly as given and no rebind follows.
                     field_VE_Amortyzacja = ((string)(val));
                  }), new FieldStack.IsDirty(delegate {
                     // Reports the flag kept by the property setter. A write through the raw
                     // setter never changes it.
                     return isDirty_VE_Amortyzacja;
                  }));
         data_VE_ST.Register(reflect, "VE-ST");
         data_VE_WNP.Register(reflect, "VE-WNP");
         data_VE_Zbiorowka.Register(reflect, "VE Zbiorowka");
         data_VE_Szeroki.Register(reflect, "VE-Szeroki");
         // The registered name contains non-ASCII letters. Any lookup by name has to use the same
         // characters.
         data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
         data_VE_Tylko_calk_umorz.Register(reflect, "VE-Tylko calk.umorz");
         data_qZakOD.Register(reflect, "qZakOD");
         data_qZakDO.Register(reflect, "qZakDO");
         data_qKRSTOD.Register(reflect, "qKRSTOD");
         data_qKRSTDO.Register(reflect, "qKRSTDO");
         data_qGrMajOD.Register(reflect, "qGrMajOD");
         data_qGrMajDO.Register(reflect, "qGrMajDO");
         data_qRoMajOD.Register(reflect, "qRoMajOD");
         data_qRoMajDO.Register(reflect, "qRoMajDO");
         data_qSGWOD.Register(reflect, "qSGWOD");
         data_qSGWDO.Register(reflect, "qSGWDO");
         data_qRodzDzOD.Register(reflect, "qRodzDzOD");
         data_qRodzDzDO.Register(reflect, "qRodzDzDO");
         data_qTypOd.Register(reflect, "qTypOd");
         data_qTypDO.Register(reflect, "qTypDO");
         data_qDzOD.Register(reflect, "qDzOD");
         data_qDzDO.Register(reflect, "qDzDO");
         // Registered the same way as VE-Amortyzacja. The property setter formats, marks dirty and
         // notifies, while the raw setter stores the value as given.
         reflect.Register("v-F7 Opcje", null, typeof(string), new FieldStack.GetValue(delegate {
                     return v_F7_Opcje;
                  }), new FieldStack.SetValue(delegate(object val) {
                     v_F7_Opcje = ((string)(val));
                  }), new FieldStack.SetValue(delegate(object val) {
                     // Raw write. There is no formatting to the eight-character format, no dirty
                     // flag and no update event.
                     field_v_F7_Opcje = ((string)(val));
                  }), new FieldStack.IsDirty(delegate {
                     return isDirty_v_F7_Opcje;
                  }));
         // Same four-delegate registration as the other string fields, with the seven-character
         // format applied only on the property path.
         reflect.Register("vButtonOK", null, typeof(string), new FieldStack.GetValue(delegate {
                     return vButtonOK;
                  }), new FieldStack.SetValue(delegate(object val) {
                     vButtonOK = ((string)(val));
                  }), new FieldStack.SetValue(delegate(object val) {
                     // Raw write. There is no formatting, no dirty flag and no update event.
                     field_vButtonOK = ((string)(val));
                  }), new FieldStack.IsDirty(delegate {
                     return isDirty_vButtonOK;
                  }));
      }
      
      /// <summary>
      /// Resets the isDirty property on all the fields to false.
      /// </summary>
      private void ResetDirty() {
         // Only the dirty flags are cleared. Field values stay as they are and no update events
         // fire, so the controls are not rebound by this call. Every field registered in
         // RegisterFields needs its flag listed here, or it will report dirty permanently after
         // its first change.
         VE_M_c_obr.isDirty_Miesiac = false;
         VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
         VE_Rok.isDirty_Rok = false;
         isDirty_VE_Amortyzacja = false;
         VE_ST.isDirty_Tak_Nie_P = false;
         VE_WNP.isDirty_Tak_Nie_P = false;
         VE_Zbiorowka.isDirty_Tak_Nie_P = false;
         VE_Szeroki.isDirty_Tak_Nie_P = false;
         VE_Naglowki.isDirty_Tak_Nie_P = false;
         VE_Tylko_calk_umorz.isDirty_Tak_Nie_P = false;
         qZakOD.isDirty_SY_zakladu_Z = false;
         qZakDO.isDirty_SY_zakladu_Z = false;
         qKRSTOD.isDirty_KRST = false;
         qKRSTDO.isDirty_KRST = false;
         qGrMajOD.isDirty_SySlownik = false;
         qGrMajDO.isDirty_SySlownik = false;
         qRoMajOD.isDirty_SySlownik = false;
         qRoMajDO.isDirty_SySlownik = false;
         qSGWOD.isDirty_SySlownik = false;
         qSGWDO.isDirty_SySlownik = false;
         qRodzDzOD.isDirty_SySlownik = false;
         qRodzDzDO.isDirty_SySlownik = false;
         qTypOd.isDirty_SySlownik = false;
         qTypDO.isDirty_SySlownik = false;
         qDzOD.isDirty_Data = false;
         qDzDO.isDirty_Data = false;
         // The three string fields keep their flags on this form itself, not in a data object, so
         // they are cleared directly.
         isDirty_v_F7_Opcje = false;
         isDirty_vButtonOK = false;
      }
   }
}
