/*
 * Holds the state behind a Windows Forms dialog of the PlusDziennik_skrocony_W program. That state
 * is made of pairs of typed data objects whose names end in OD and DO (one pair per filter
 * criterion), a set of DataTak_Nie_P flags and three string fields kept in a fixed format. Field
 * initializers create the data objects once, and getter-only properties expose them, so callers
 * change their contents rather than swap them. Each of the three string properties passes a new
 * value through Language.ZeroStr with its own format and stores it only when it differs. It then
 * sets a public isDirty flag and raises an update event. Both constructors build the controls
 * before calling RegisterFields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_skrocony_W
{
   /// <summary>
   /// Forma, na której umieszczane są wszystkie elementy użytkownika 
   /// z definicji zdarzeń systemowych
   /// </summary>
   public partial class Online : Form
   {
      /// <summary>
      /// Month-name holder reached through VE_Naz_m_ca; its property has no setter, so the instance
      /// created here is the one every caller shares.
      /// </summary>
      private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
      /// <summary>
      /// Format handed to Language.ZeroStr for the sort-order field, both for its initial value and
      /// on every assignment through VE_Porzadek.
      /// </summary>
      private const string format_VE_Porzadek = @"U";
      /// <summary>
      /// Starts as the formatted result of an empty string while isDirty_VE_Porzadek starts false,
      /// so the starting value is not counted as a change. Being public, a direct write here skips
      /// the formatting, the dirty flag and the event that the VE_Porzadek setter applies.
      /// </summary>
      public string field_VE_Porzadek = Language.ZeroStr(""
                                      , format_VE_Porzadek);
      
 
      /// <summary>
      /// Four option labels, each opening with a letter from A to D, then a space and key parts
      /// joined by '+'. The array is public and mutable, so any holder of the form can change it or
      /// its entries.
      /// </summary>
      public string[] range_VE_Porzadek = new string[]
      { "A Nr inwentarzowy+data wyst.dok.+symb.dok.+nr dokumentu"
        , "B KRŚT+Nr inw+data wyst.dok.+symb.dok.+nr dok."
        , "C Zakład+KRŚT+data wyst.dok.+symb.dok.+nr dok."
        , "D Zakład+st.kosztów+KRŚT+nr inw.+symb.dok.+nr dok." };
      
      /// <summary>
      /// Yes/no flag objects; each is read through a getter-only virtual property named without the
      /// data_ prefix, for example data_VE_ST through VE_ST.
      /// </summary>
      private DataTak_Nie_P     data_VE_ST    = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_WNP    = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_Szeroki   = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_Naglowki  = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_Podmiot_NS  = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_MilaroCal    = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_MilaroCz    = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_RozCal    = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_RozCz    = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_Przes    = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_ZmianyOdpisow  = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_PozostSpec = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_Podkreslenia  = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_Sum_Grp   = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_Sum_PodGrp  = new DataTak_Nie_P();
      private DataTak_Nie_P  data_VE_Sum_KRST  = new DataTak_Nie_P();
      /// <summary>
      /// Filter bounds come in OD/DO pairs of one type each, and most have an Edit control sharing
      /// the middle of the name, for example data_qMcOd and EditqMcOd_Miesiac.
      /// </summary>
      private DataMiesiac data_qMcOd        = new DataMiesiac();
      private DataRok     data_qRokOD       = new DataRok();
      private DataMiesiac data_qMcDO        = new DataMiesiac();
      private DataRok     data_qRokDO       = new DataRok();
      private DataSY_zakladu_Z data_qZakOD      = new DataSY_zakladu_Z();
      private DataSY_zakladu_Z data_qZakDO      = new DataSY_zakladu_Z();
      private DataKRST       data_qKRSTOD     = new DataKRST();
      private DataKRST       data_qKRSTDO     = new DataKRST();
      private DataS_Indeks   data_qNrInwOD    = new DataS_Indeks();
      private DataS_Indeks   data_qNrInwDO    = new DataS_Indeks();
      /// <summary>
      /// Four pairs share DataSySlownik, so the type alone does not tell them apart; only the name
      /// parts RodzMaj, SGW, RodzDz and Typ do.
      /// </summary>
      private DataSySlownik  data_qRodzMajOD  = new DataSySlownik();
      private DataSySlownik  data_qRodzMajDO  = new DataSySlownik();
      private DataSySlownik  data_qSGWOD        = new DataSySlownik();
      private DataSySlownik  data_qSGWDO        = new DataSySlownik();
      private DataSySlownik  data_qRodzDzOD      = new DataSySlownik();
      private DataSySlownik  data_qRodzDzDO      = new DataSySlownik();
      private DataSySlownik  data_qTypOD        = new DataSySlownik();
      /// <summary>
      /// Spelled with a lowercase 'o', as are its property qTypDo and the control
      /// EditqTypDo_SySlownik, so a search for 'DO' misses this bound.
      /// </summary>
      private DataSySlownik  data_qTypDo        = new DataSySlownik();
      /// <summary>
      /// The only pair typed DataData; these two are edited through DateEditor controls rather than
      /// text or number editors.
      /// </summary>
      private DataData     data_qDzOD        = new DataData();
      private DataData     data_qDzDO        = new DataData();
      private DataSY_dokumentu_Z data_qSymbDokOD  = new DataSY_dokumentu_Z();
      private DataSY_dokumentu_Z data_qSymbDokDO  = new DataSY_dokumentu_Z();
      private DataNR_dokumentu  data_qNrDokOD   = new DataNR_dokumentu();
      private DataNR_dokumentu  data_qNrDokDO   = new DataNR_dokumentu();
      /// <summary>
      /// Format handed to Language.ZeroStr for v_F7_Opcje, both for its initial value and in the
      /// setter.
      /// </summary>
      private const string format_v_F7_Opcje = @"XXXXXXXX";
      /// <summary>
      /// Public backing field; as with field_VE_Porzadek, writing it directly bypasses
      /// normalization, isDirty_v_F7_Opcje and eventUpdate_v_F7_Opcje.
      /// </summary>
      public string field_v_F7_Opcje = Language.ZeroStr(""
                                     , format_v_F7_Opcje);

      /// <summary>
      /// Seven characters long, one fewer than format_v_F7_Opcje; each string field is normalized
      /// only with its own format.
      /// </summary>
      private const string format_vButtonOK = @"XXXXXXX";
      /// <summary>
      /// Built from an empty string through the same format the setter uses, so assigning an empty
      /// string right after construction compares equal and raises no event.
      /// </summary>
      public string field_vButtonOK = Language.ZeroStr(""
                                     , format_vButtonOK);

      
      /// <summary>
      /// Parameterless constructor; it leaves parent unassigned, so parent is null afterwards.
      /// </summary>
      public    Online()
      {
         // Builds the controls first, so they already exist by the time RegisterFields runs.
         InitializeComponent();
         RegisterFields();
      }
      
      /// <summary>
      /// Constructor taking the owning PlusDziennik_skrocony_W; parentControl is stored as given,
      /// with no null check.
      /// </summary>
      public    Online(
         PlusDziennik_skrocony_W parentControl)
      {
         InitializeComponent();
         // Assigned between InitializeComponent and RegisterFields, so parent is already set when
         // registration runs, unlike with the parameterless constructor.
         parent = parentControl;
         RegisterFields();
      }

      
      /// <summary>
      /// Neither constructor assigns executionControl or reflect, so both are null right after
      /// construction unless set elsewhere.
      /// </summary>
      public ExecutionControl executionControl;
      
      public FieldStack reflect;

      /// <summary>
      /// The setters only ever set these flags to true, and only when the normalized value differs
      /// from the stored one; an equal or equivalent assignment leaves them as they are.
      /// </summary>
      public bool isDirty_VE_Porzadek = false;
      public bool isDirty_v_F7_Opcje = false;
      public bool isDirty_vButtonOK = false;

      /// <summary>
      /// Set only by the one-argument constructor.
      /// </summary>
      [KMPRuntime.Attribute.ParentProgram(false, true)]
      public PlusDziennik_skrocony_W parent;

      /// <summary>
      /// Interface-typed public fields, one per interface; neither constructor assigns them, so
      /// each is null after construction unless set elsewhere.
      /// </summary>
      public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
      public IP_Zaklady                  ProgP_Zaklady;
      public IPlusSKRST                  ProgPlusSKRST;
      public IP_Kartoteka_PRZEG          ProgP_Kartoteka_PRZEG;
      public IP_SRoMaj                   ProgP_SRoMaj;
      public IP_SSGW                     ProgP_SSGW;
      public IP_Rodzaje_dzialalnosci     ProgP_Rodzaje_dzialalnosci;
      public IP_STyp                     ProgP_STyp;
      public IDokumentyZrodlowe          ProgDokumentyZrodlowe;
      public IP_DokOper_PRZEG            ProgP_DokOper_PRZEG;
      public INacisnietoButtonOK         ProgNacisnietoButtonOK;
      public IPlusiNacisnij_klawisz      ProgPlusiNacisnij_klawisz;
      public IPlusWczytaj_Opcje_PROC     ProgPlusWczytaj_Opcje_PROC;

      /// <summary>
      /// Private container in the usual Windows Forms designer style, unlike the controls below,
      /// which are all public.
      /// </summary>
      private IContainer components;

      /// <summary>
      /// Controls are public fields, so any code holding the form can reach them directly; an Edit
      /// control's name repeats the data field or property it belongs with, for example
      /// EditqRokOD_Rok and data_qRokOD.
      /// </summary>
      public WideLabel LabelAktualny_okres_obrotowy;
      public NumberEditor Editparent_tableAMParAmorLink83_MIES;
      public NumberEditor Editparent_tableAMParAmorLink83_ROK;
      public TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
      public WideLabel Labelr_;
      public WideLabel LabelWyszczegolnienie;
      public WideLabel Labelod;
      public WideLabel Labeldo;
      public WideLabel LabelOkres_obrotowy;
      public NumberEditor EditqMcOd_Miesiac;
      public WideLabel LabelEmpty_Name;
      public NumberEditor EditqRokOD_Rok;
      public NumberEditor EditqMcDO_Miesiac;
      public WideLabel LabelEmpty_Name_1;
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
      public TextEditor EditqTypDo_SySlownik;
      public WideLabel LabelPrzyjete_do_ekspl_;
      public DateEditor EditqDzOD_Data;
      public DateEditor EditqDzDO_Data;
      public WideLabel LabelSymbol_dokumentu;
      public TextEditor EditqSymbDokOD_SY_dokumentu_Z;
      public TextEditor EditqSymbDokDO_SY_dokumentu_Z;
      public WideLabel LabelNr_dokumentu;
      public NumberEditor EditqNrDokOD_NR_dokumentu;
      public NumberEditor EditqNrDokDO_NR_dokumentu;
      /// <summary>
      /// Radio group whose name matches VE_Porzadek, the field that has the four-entry
      /// range_VE_Porzadek list.
      /// </summary>
      public MultiRadioButton RadioPanelVE_Porzadek;
      /// <summary>
      /// Checkbox names repeat the DataTak_Nie_P property names with a _Tak_Nie_P suffix, for
      /// example CheckBoxVE_ST_Tak_Nie_P and VE_ST.
      /// </summary>
      public ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
      public ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
      public ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
      public ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
      public ExtendedCheckBox CheckBoxVE_Podmiot_NS_Tak_Nie_P;
      /// <summary>
      /// Buttons Button_ through Button__17 carry only numbers and are declared two at a time
      /// between the checkboxes, nine pairs in all.
      /// </summary>
      public WideButton Button_;
      public WideButton Button__1;
      public ExtendedCheckBox CheckBoxVE_MilaroCal_Tak_Nie_P;
      public WideButton Button__2;
      public WideButton Button__3;
      public ExtendedCheckBox CheckBoxVE_MilaroCz_Tak_Nie_P;
      public WideButton Button__4;
      public WideButton Button__5;
      public ExtendedCheckBox CheckBoxVE_RozCal_Tak_Nie_P;
      public WideButton Button__6;
      public WideButton Button__7;
      public ExtendedCheckBox CheckBoxVE_RozCz_Tak_Nie_P;
      public WideButton Button__8;
      public WideButton Button__9;
      public ExtendedCheckBox CheckBoxVE_Przes_Tak_Nie_P;
      public WideButton Button__10;
      public WideButton Button__11;
      public ExtendedCheckBox CheckBoxVE_ZmianyOdpisow_Tak_Nie_P;
      public WideButton Button__12;
      public WideButton Button__13;
      public ExtendedCheckBox CheckBoxVE_PozostSpec_Tak_Nie_P;
      public ExtendedCheckBox CheckBoxVE_Sum_Grp_Tak_Nie_P;
      public WideButton Button__14;
      public WideButton Button__15;
      public ExtendedCheckBox CheckBoxVE_Sum_PodGrp_Tak_Nie_P;
      public WideButton Button__16;
      public WideButton Button__17;
      public ExtendedCheckBox CheckBoxVE_Sum_KRST_Tak_Nie_P;
      /// <summary>
      /// ButtonF7_Opcje and ButtonO_K_ share name parts with the v_F7_Opcje and vButtonOK string
      /// fields; ButtonAnuluj has no such field.
      /// </summary>
      public WideButton ButtonF7_Opcje;
      public WideButton ButtonO_K_;
      public WideButton ButtonAnuluj;
      public CursorParkControl recordInitControl;
      public CursorParkControl recordFinalizeControl;

      
      /// <summary>
      /// Hidden keeps the Windows Forms designer from writing this property into generated code;
      /// every data and string property below carries it, while the three Format properties do not.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataNazwa_miesiaca VE_Naz_m_ca
      {
         get
         {
            // Returns the same instance on each call, so a change made through one caller is seen
            // by all others.
            return data_VE_Naz_m_ca;
         }
      }

      
      /// <summary>
      /// Virtual, but the VE_Porzadek setter reads the constant directly, so an override changes
      /// only what callers are told, not how values are formatted.
      /// </summary>
      public virtual string FormatVE_Porzadek
      {
         get
         {
            return format_VE_Porzadek;
         }
      }


      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string VE_Porzadek
      {
         get
         {
            return field_VE_Porzadek;
         }
         set
         {
            // Compares the stored text with the normalized new value, so only a real change goes
            // on; assigning the current value again leaves the dirty flag and event untouched.
            if ( field_VE_Porzadek
               != Language.ZeroStr(value, format_VE_Porzadek) )
            {
               // Language.ZeroStr runs a second time with the same arguments instead of reusing
               // the result from the comparison.
               field_VE_Porzadek = Language.ZeroStr(value, format_VE_Porzadek);
               // The dirty flag is set before the event fires, so handlers already see it as true.
               isDirty_VE_Porzadek = true;
               // Raised with the form as sender and null EventArgs, so handlers must not read the
               // arguments; with no subscriber the change is stored silently.
               if ( eventUpdate_VE_Porzadek != null )
                  eventUpdate_VE_Porzadek(this, null);
            }
         }
      }

      
      /// <summary>
      /// Fires only after the setter stores a changed value, never for direct writes to
      /// field_VE_Porzadek.
      /// </summary>
      public event EventHandler eventUpdate_VE_Porzadek;
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_ST
      {
         get
         {
            return data_VE_ST;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_WNP
      {
         get
         {
            return data_VE_WNP;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_Szeroki
      {
         get
         {
            return data_VE_Szeroki;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_Naglowki
      {
         get
         {
            return data_VE_Naglowki;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_Podmiot_NS
      {
         get
         {
            return data_VE_Podmiot_NS;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_MilaroCal
      {
         get
         {
            return data_VE_MilaroCal;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_MilaroCz
      {
         get
         {
            return data_VE_MilaroCz;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_RozCal
      {
         get
         {
            return data_VE_RozCal;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_RozCz
      {
         get
         {
            return data_VE_RozCz;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_Przes
      {
         get
         {
            return data_VE_Przes;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_ZmianyOdpisow
      {
         get
         {
            return data_VE_ZmianyOdpisow;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_PozostSpec
      {
         get
         {
            return data_VE_PozostSpec;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_Podkreslenia
      {
         get
         {
            return data_VE_Podkreslenia;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_Sum_Grp
      {
         get
         {
            return data_VE_Sum_Grp;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_Sum_PodGrp
      {
         get
         {
            return data_VE_Sum_PodGrp;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P   VE_Sum_KRST
      {
         get
         {
            return data_VE_Sum_KRST;
         }
      }
      
      /// <summary>
      /// Month and year bounds are separate objects, so one range spans qMcOd with qRokOD up to
      /// qMcDO with qRokDO.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataMiesiac qMcOd
      {
         get
         {
            return data_qMcOd;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataRok     qRokOD
      {
         get
         {
            return data_qRokOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataMiesiac qMcDO
      {
         get
         {
            return data_qMcDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataRok     qRokDO
      {
         get
         {
            return data_qRokDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSY_zakladu_Z qZakOD
      {
         get
         {
            return data_qZakOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSY_zakladu_Z qZakDO
      {
         get
         {
            return data_qZakDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataKRST      qKRSTOD
      {
         get
         {
            return data_qKRSTOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataKRST      qKRSTDO
      {
         get
         {
            return data_qKRSTDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Indeks  qNrInwOD
      {
         get
         {
            return data_qNrInwOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Indeks  qNrInwDO
      {
         get
         {
            return data_qNrInwDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qRodzMajOD
      {
         get
         {
            return data_qRodzMajOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qRodzMajDO
      {
         get
         {
            return data_qRodzMajDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qSGWOD
      {
         get
         {
            return data_qSGWOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qSGWDO
      {
         get
         {
            return data_qSGWDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qRodzDzOD
      {
         get
         {
            return data_qRodzDzOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qRodzDzDO
      {
         get
         {
            return data_qRodzDzDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qTypOD
      {
         get
         {
            return data_qTypOD;
         }
      }
      
      /// <summary>
      /// Keeps the lowercase 'Do' spelling of its backing field.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSySlownik qTypDo
      {
         get
         {
            return data_qTypDo;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataData      qDzOD
      {
         get
         {
            return data_qDzOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataData      qDzDO
      {
         get
         {
            return data_qDzDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSY_dokumentu_Z qSymbDokOD
      {
         get
         {
            return data_qSymbDokOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSY_dokumentu_Z qSymbDokDO
      {
         get
         {
            return data_qSymbDokDO;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataNR_dokumentu   qNrDokOD
      {
         get
         {
            return data_qNrDokOD;
         }
      }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataNR_dokumentu   qNrDokDO
      {
         get
         {
            return data_qNrDokDO;
         }
      }
      
      
      /// <summary>
      /// As with FormatVE_Porzadek, overriding this does not change the format the v_F7_Opcje
      /// setter uses.
      /// </summary>
      public virtual string Formatv_F7_Opcje
      {
         get
         {
            return format_v_F7_Opcje;
         }
      }


      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string v_F7_Opcje
      {
         get
         {
            return field_v_F7_Opcje;
         }
         set
         {
            // Same change check as VE_Porzadek but with format_v_F7_Opcje; a value equal after
            // normalization does nothing.
            if ( field_v_F7_Opcje
               != Language.ZeroStr(value, format_v_F7_Opcje) )
            {
               field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
               // Set before the event is raised, so handlers observe the flag already true.
               isDirty_v_F7_Opcje = true;
               // Sender is the form and the arguments are null; with no subscriber nothing further
               // happens.
               if ( eventUpdate_v_F7_Opcje != null )
                  eventUpdate_v_F7_Opcje(this, null);
            }
         }
      }

      
      /// <summary>
      /// Fires only through the v_F7_Opcje setter after a real change, not for writes to
      /// field_v_F7_Opcje.
      /// </summary>
      public event EventHandler eventUpdate_v_F7_Opcje;
      
      /// <summary>
      /// Virtual, yet the vButtonOK setter reads format_vButtonOK directly, so an override does not
      /// reach it.
      /// </summary>
      public virtual string FormatvButtonOK
      {
         get
         {
            return format_vButtonOK;
         }
      }


      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string vButtonOK
      {
         get
         {
            return field_vButtonOK;
         }
         set
         {
            // Same change check as the other two string properties, using format_vButtonOK.
            if ( field_vButtonOK
               != Language.ZeroStr(value, format_vButtonOK) )
            {
               field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
               // Set before the event fires, matching the order in the other two setters.
               isDirty_vButtonOK = true;
               // Raised with the form as sender and null arguments, only when subscribers exist.
               if ( eventUpdate_vButtonOK != null )
                  eventUpdate_vButtonOK(this, null);
            }
         }
      }

      
      /// <summary>
      /// Fires only through the vButtonOK setter after a real change, not for writes to
      /// field_vButtonOK.
      /// </summary>
      public event EventHandler eventUpdate_vButtonOK;
      
   }
}
