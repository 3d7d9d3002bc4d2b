/*
 * Holds one row of paired entries, each a text entry followed by a numbered entry, plus one
 * normalized string, registers them all by display name in a FieldStack, and drives a short run
 * that fills them with fixed values. Run pushes a fresh ExecutionControl onto FormStack.Stack and
 * loops RowLoadData, RowInitialize, RowContent and ApplicationEvents. RowLoadData returns false as
 * soon as CurrentDataRow is no longer -1, and it stores the loaded row number there, so the body
 * runs at most once unless something puts -1 back. RowInitialize obtains an
 * IPlusDefinicja_przegladarki_PROC from ClassRepository and runs it. It then copies the Rok, Mies,
 * KRST and NrInw values of parent.tableAMDokOper into the grandparent's variables and queues an
 * Escape key. Terminate, CloseForm and ProcessKeys forward to that program only once RowInitialize
 * has created it, and writes to v_NAZWY_START are normalized through Language.ZeroStr and raise
 * eventUpdate_v_NAZWY_START only on a real change.
 */
namespace ZenteNor.P_DokOper_PRZEG
{
  using System;
  using System.Windows.Forms;
  using KMPRuntime.Flow;
  using KMPRuntime.Attribute;
  using KMPRuntime.Lang;
  using KMPRuntime;
  using RalsaDex;
  using ZenteNor.AllPrograms;
  using System.Collections.Generic;

  /// <summary>
  /// Instances are built either bare or with their owning Browse, and only the second form can Run,
  /// because RowInitialize reads parent.tableAMDokOper and parent.parent. Run, Terminate,
  /// CloseForm, RowLoadData, ProcessKeys and all the properties are virtual, so a subclass can
  /// replace them. RowInitialize, RowContent, DataInitialize, ResetDirty and RegisterFields are
  /// private and always run as written.
  /// </summary>
  public class Nazwy_definicja
  {
    /// <summary>
    /// The mask passed to Language.ZeroStr for the initial value and on every write through the
    /// v_NAZWY_START property; Formatv_NAZWY_START exposes it, so changing it here changes both how
    /// values are stored and what callers are told the format is.
    /// </summary>
    private const string format_v_NAZWY_START = "X";
    /// <summary>
    /// Created anew by each Run call. RowLoadData reads and writes it without a null test, so
    /// RowLoadData must not be called on an instance before Run has set this field.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// The FieldStack built by RegisterFields, holding every entry of this class under a display
    /// name; it is replaced whenever RegisterFields runs, which in this class happens only from the
    /// two constructors.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Set by the v_NAZWY_START setter when a normalized value differs from the stored one, read by
    /// the dirty callback registered in RegisterFields, and cleared by ResetDirty after every row
    /// load. Writes through the raw callback in RegisterFields, or straight into
    /// field_v_NAZWY_START, leave it untouched.
    /// </summary>
    public bool isDirty_v_NAZWY_START;
    /// <summary>
    /// The owning Browse, set by the second constructor or by any caller, since the field is
    /// public. RowInitialize reads parent.tableAMDokOper and reads and writes parent.parent, so
    /// both parent and parent.parent must be non-null before Run.
    /// </summary>
    [ParentProgram(false, true)]
    public Browse parent;
    /// <summary>
    /// Null until RowInitialize fills it from ClassRepository. Terminate, CloseForm and ProcessKeys
    /// test for null because Run can finish without loading a row and so without ever creating it.
    /// </summary>
    public IPlusDefinicja_przegladarki_PROC ProgPlusDefinicja_przegladarki_PROC;
    /// <summary>
    /// Backing delegate for eventUpdate_v_NAZWY_START; it is null while nobody is subscribed, which
    /// is why the setter tests it before invoking it.
    /// </summary>
    private EventHandler handlerUpdate_v_NAZWY_START;
    /// <summary>
    /// Starts as the ZeroStr-normalized form of an empty input rather than as a raw empty string,
    /// so the setter's first comparison is between two normalized values. Writing this public field
    /// directly skips normalization, the dirty flag and the event.
    /// </summary>
    public string field_v_NAZWY_START = Language.ZeroStr("", format_v_NAZWY_START);
    /// <summary>
    /// The data entries come in pairs, each DataTresc followed by a DataNr_kolejny, running from
    /// Nazwa_STWNP with _szer up to Akt_wsk_roz_ with _szer_95. Field initializers run before
    /// either constructor body, so every object exists by the time RegisterFields registers it, and
    /// no code in this class reassigns any of them afterwards.
    /// </summary>
    private DataTresc data_Nazwa_STWNP = new DataTresc();
    private DataNr_kolejny data__szer = new DataNr_kolejny();
    private DataTresc data_Rok = new DataTresc();
    private DataNr_kolejny data__szer_1 = new DataNr_kolejny();
    private DataTresc data_Miesiac = new DataTresc();
    private DataNr_kolejny data__szer_2 = new DataNr_kolejny();
    private DataTresc data_Symbol_dokumentu = new DataTresc();
    private DataNr_kolejny data__szer_3 = new DataNr_kolejny();
    private DataTresc data_Numer_dokumentu = new DataTresc();
    private DataNr_kolejny data__szer_4 = new DataNr_kolejny();
    private DataTresc data_Grupa_dokumentu = new DataTresc();
    private DataNr_kolejny data__szer_5 = new DataNr_kolejny();
    private DataTresc data_Symbol_operacji = new DataTresc();
    private DataNr_kolejny data__szer_6 = new DataNr_kolejny();
    private DataTresc data_Grupa_numeracji = new DataTresc();
    private DataNr_kolejny data__szer_7 = new DataNr_kolejny();
    private DataTresc data_Zaklad = new DataTresc();
    private DataNr_kolejny data__szer_8 = new DataNr_kolejny();
    private DataTresc data_Stanowisko_kosztow = new DataTresc();
    private DataNr_kolejny data__szer_9 = new DataNr_kolejny();
    private DataTresc data_Mater_odpow_ = new DataTresc();
    private DataNr_kolejny data__szer_10 = new DataNr_kolejny();
    private DataTresc data_DSP = new DataTresc();
    private DataNr_kolejny data__szer_11 = new DataNr_kolejny();
    private DataTresc data_Data_wystawienia = new DataTresc();
    private DataNr_kolejny data__szer_12 = new DataNr_kolejny();
    private DataTresc data_Data_realizacji = new DataTresc();
    private DataNr_kolejny data__szer_13 = new DataNr_kolejny();
    private DataTresc data_Data_przyj_do_ekpl_ = new DataTresc();
    private DataNr_kolejny data__szer_14 = new DataNr_kolejny();
    private DataTresc data_Data_zakupu = new DataTresc();
    private DataNr_kolejny data__szer_15 = new DataNr_kolejny();
    private DataTresc data_WP_Brutto = new DataTresc();
    private DataNr_kolejny data__szer_16 = new DataNr_kolejny();
    private DataTresc data_Umorz_narast_ = new DataTresc();
    private DataNr_kolejny data__szer_17 = new DataNr_kolejny();
    private DataTresc data_Umorz_przych_ = new DataTresc();
    private DataNr_kolejny data__szer_18 = new DataNr_kolejny();
    private DataTresc data_Umorz_rozch_ = new DataTresc();
    private DataNr_kolejny data__szer_19 = new DataNr_kolejny();
    private DataTresc data_Umorz_biezace = new DataTresc();
    private DataNr_kolejny data__szer_20 = new DataNr_kolejny();
    private DataTresc data_Umorz_korekta = new DataTresc();
    private DataNr_kolejny data__szer_21 = new DataNr_kolejny();
    private DataTresc data_Dofinans_NKUP = new DataTresc();
    private DataNr_kolejny data__szer_22 = new DataNr_kolejny();
    private DataTresc data_Ulga_inwestycyjna = new DataTresc();
    private DataNr_kolejny data__szer_23 = new DataNr_kolejny();
    private DataTresc data_Wartosc_ulepszenia = new DataTresc();
    private DataNr_kolejny data__szer_24 = new DataNr_kolejny();
    private DataTresc data_Umorzenieamortyz_ = new DataTresc();
    private DataNr_kolejny data__szer_25 = new DataNr_kolejny();
    private DataTresc data_Rach_bil_pod_oba = new DataTresc();
    private DataNr_kolejny data__szer_26 = new DataNr_kolejny();
    private DataTresc data_Metoda_bil_ = new DataTresc();
    private DataNr_kolejny data__szer_27 = new DataNr_kolejny();
    private DataTresc data_Metoda_pod_ = new DataTresc();
    private DataNr_kolejny data__szer_28 = new DataNr_kolejny();
    private DataTresc data_Stopa_bil_ustawowa = new DataTresc();
    private DataNr_kolejny data__szer_29 = new DataNr_kolejny();
    private DataTresc data_Stopa_pod_ustawowa = new DataTresc();
    private DataNr_kolejny data__szer_30 = new DataNr_kolejny();
    private DataTresc data_Stopa_bil_ = new DataTresc();
    private DataNr_kolejny data__szer_31 = new DataNr_kolejny();
    private DataTresc data_Stopa_pod_ = new DataTresc();
    private DataNr_kolejny data__szer_32 = new DataNr_kolejny();
    private DataTresc data_Wsp_podwyzsz_bil_ = new DataTresc();
    private DataNr_kolejny data__szer_33 = new DataNr_kolejny();
    private DataTresc data_Wsp_podwyzsz_pod = new DataTresc();
    private DataNr_kolejny data__szer_34 = new DataNr_kolejny();
    private DataTresc data_Wsp_podz_SKUPNKUP = new DataTresc();
    private DataNr_kolejny data__szer_35 = new DataNr_kolejny();
    private DataTresc data_Odpis_bil_w_b_m_ = new DataTresc();
    private DataNr_kolejny data__szer_36 = new DataNr_kolejny();
    private DataTresc data_Odpis_pod_w_b_m_ = new DataTresc();
    private DataNr_kolejny data__szer_37 = new DataNr_kolejny();
    private DataTresc data_Blokada_bil_ = new DataTresc();
    private DataNr_kolejny data__szer_38 = new DataNr_kolejny();
    private DataTresc data_Blokada_pod_ = new DataTresc();
    private DataNr_kolejny data__szer_39 = new DataNr_kolejny();
    private DataTresc data_Sezonowy = new DataTresc();
    private DataNr_kolejny data__szer_40 = new DataNr_kolejny();
    private DataTresc data_Miesiace_sezonu = new DataTresc();
    private DataNr_kolejny data__szer_41 = new DataNr_kolejny();
    private DataTresc data_Odpis_bil_ = new DataTresc();
    private DataNr_kolejny data__szer_42 = new DataNr_kolejny();
    private DataTresc data_Odpis_pod_ = new DataTresc();
    private DataNr_kolejny data__szer_43 = new DataNr_kolejny();
    private DataTresc data_Rodzaj_majatku = new DataTresc();
    private DataNr_kolejny data__szer_44 = new DataNr_kolejny();
    private DataTresc data_Grupa_rodz_majatku = new DataTresc();
    private DataNr_kolejny data__szer_45 = new DataNr_kolejny();
    private DataTresc data_Sposob_gosp_wykorz_ = new DataTresc();
    private DataNr_kolejny data__szer_46 = new DataNr_kolejny();
    private DataTresc data_Symbol_dofinans_ = new DataTresc();
    private DataNr_kolejny data__szer_47 = new DataNr_kolejny();
    private DataTresc data_Rodzaj_dzialalnosci = new DataTresc();
    private DataNr_kolejny data__szer_48 = new DataNr_kolejny();
    private DataTresc data_Rodzaj_WNP = new DataTresc();
    private DataNr_kolejny data__szer_49 = new DataNr_kolejny();
    private DataTresc data_Grupa_WNP = new DataTresc();
    private DataNr_kolejny data__szer_50 = new DataNr_kolejny();
    private DataTresc data_Typ = new DataTresc();
    private DataNr_kolejny data__szer_51 = new DataNr_kolejny();
    private DataTresc data_Dostawca = new DataTresc();
    private DataNr_kolejny data__szer_52 = new DataNr_kolejny();
    private DataTresc data_Rok_produkcji = new DataTresc();
    private DataNr_kolejny data__szer_53 = new DataNr_kolejny();
    private DataTresc data_Mies_produkcji = new DataTresc();
    private DataNr_kolejny data__szer_54 = new DataNr_kolejny();
    private DataTresc data_Nr_fabryczny = new DataTresc();
    private DataNr_kolejny data__szer_55 = new DataNr_kolejny();
    private DataTresc data_Tresc_1 = new DataTresc();
    private DataNr_kolejny data__szer_56 = new DataNr_kolejny();
    private DataTresc data_Tresc_2 = new DataTresc();
    private DataNr_kolejny data__szer_57 = new DataNr_kolejny();
    private DataTresc data_Ilosc_czesci_sklad_ = new DataTresc();
    private DataNr_kolejny data__szer_58 = new DataNr_kolejny();
    private DataTresc data_Partnerski_zaklad = new DataTresc();
    private DataNr_kolejny data__szer_59 = new DataNr_kolejny();
    private DataTresc data_Partn_stan_kosztow = new DataTresc();
    private DataNr_kolejny data__szer_60 = new DataNr_kolejny();
    private DataTresc data_Partn_mater_odpow_ = new DataTresc();
    private DataNr_kolejny data__szer_61 = new DataNr_kolejny();
    private DataTresc data_Partnerski_KRST = new DataTresc();
    private DataNr_kolejny data__szer_62 = new DataNr_kolejny();
    private DataTresc data_Partnerski_DSP = new DataTresc();
    private DataNr_kolejny data__szer_63 = new DataNr_kolejny();
    private DataTresc data_Partnerski_nr_inw_ = new DataTresc();
    private DataNr_kolejny data__szer_64 = new DataNr_kolejny();
    private DataTresc data_Przekazany = new DataTresc();
    private DataNr_kolejny data__szer_65 = new DataNr_kolejny();
    private DataTresc data_Przych_calkowity = new DataTresc();
    private DataNr_kolejny data__szer_66 = new DataNr_kolejny();
    private DataTresc data_Przych_czesciowy = new DataTresc();
    private DataNr_kolejny data__szer_67 = new DataNr_kolejny();
    private DataTresc data_Rozch_calkowity = new DataTresc();
    private DataNr_kolejny data__szer_68 = new DataNr_kolejny();
    private DataTresc data_Rozch_czesciowy = new DataTresc();
    private DataNr_kolejny data__szer_69 = new DataNr_kolejny();
    private DataTresc data_Przerzut = new DataTresc();
    private DataNr_kolejny data__szer_70 = new DataNr_kolejny();
    private DataTresc data_saczenie = new DataTresc();
    private DataNr_kolejny data__szer_71 = new DataNr_kolejny();
    private DataTresc data_Podzial = new DataTresc();
    private DataNr_kolejny data__szer_72 = new DataNr_kolejny();
    private DataTresc data_Zmiany_KRST = new DataTresc();
    private DataNr_kolejny data__szer_73 = new DataNr_kolejny();
    private DataTresc data_Uzywany = new DataTresc();
    private DataNr_kolejny data__szer_74 = new DataNr_kolejny();
    private DataTresc data_Ulepszany = new DataTresc();
    private DataNr_kolejny data__szer_75 = new DataNr_kolejny();
    private DataTresc data_WNP = new DataTresc();
    private DataNr_kolejny data__szer_76 = new DataNr_kolejny();
    private DataTresc data_Modyfikacja_odpisu = new DataTresc();
    private DataNr_kolejny data__szer_77 = new DataNr_kolejny();
    private DataTresc data_Rok_ktorego_dotyczy = new DataTresc();
    private DataNr_kolejny data__szer_78 = new DataNr_kolejny();
    private DataTresc data_Mies_ktorego_dotyczy = new DataTresc();
    private DataNr_kolejny data__szer_79 = new DataNr_kolejny();
    private DataTresc data_Amort_bil_biez_ = new DataTresc();
    private DataNr_kolejny data__szer_80 = new DataNr_kolejny();
    private DataTresc data_Amort_bil_korekta = new DataTresc();
    private DataNr_kolejny data__szer_81 = new DataNr_kolejny();
    private DataTresc data_Amort_bil_narast_ = new DataTresc();
    private DataNr_kolejny data__szer_82 = new DataNr_kolejny();
    private DataTresc data_Amort_pod_biez_ = new DataTresc();
    private DataNr_kolejny data__szer_83 = new DataNr_kolejny();
    private DataTresc data_Amort_pod_korekta = new DataTresc();
    private DataNr_kolejny data__szer_84 = new DataNr_kolejny();
    private DataTresc data_Amort_pod_narast_ = new DataTresc();
    private DataNr_kolejny data__szer_85 = new DataNr_kolejny();
    private DataTresc data_Amort_NKUP = new DataTresc();
    private DataNr_kolejny data__szer_86 = new DataNr_kolejny();
    private DataTresc data_Rok_obrotowy = new DataTresc();
    private DataNr_kolejny data__szer_87 = new DataNr_kolejny();
    private DataTresc data_KASTRA_Rok_NIE = new DataTresc();
    private DataNr_kolejny data__szer_88 = new DataNr_kolejny();
    private DataTresc data_KASTRA_Mc_NIE = new DataTresc();
    private DataNr_kolejny data__szer_89 = new DataNr_kolejny();
    private DataTresc data_KASTRA_KRST_NIE = new DataTresc();
    private DataNr_kolejny data__szer_90 = new DataNr_kolejny();
    private DataTresc data_KASTRA_NrInw_NIE = new DataTresc();
    private DataNr_kolejny data__szer_91 = new DataNr_kolejny();
    private DataTresc data_Akt_wartosc = new DataTresc();
    private DataNr_kolejny data__szer_92 = new DataNr_kolejny();
    private DataTresc data_Um_dotychcz_ = new DataTresc();
    private DataNr_kolejny data__szer_93 = new DataNr_kolejny();
    private DataTresc data_Akt_am_podatk_ = new DataTresc();
    private DataNr_kolejny data__szer_94 = new DataNr_kolejny();
    private DataTresc data_Akt_wsk_roz_ = new DataTresc();
    private DataNr_kolejny data__szer_95 = new DataNr_kolejny();
    /// <summary>
    /// The only data entry without a numbered partner. RegisterFields registers it last, after
    /// _szer_95, while v_NAZWY_START is registered first; DataInitialize never writes to it, so it
    /// keeps whatever it held before.
    /// </summary>
    private DataTresc data_v_NAZWY_STOP = new DataTresc();

    /// <summary>
    /// Leaves parent null, so an instance made this way can register and expose its entries but
    /// fails in RowInitialize if Run is called before parent has been assigned.
    /// </summary>
    public Nazwy_definicja()
    {
      RegisterFields();
    }

    /// <summary>
    /// The constructor Provide uses. parent is stored before RegisterFields runs, although
    /// RegisterFields itself does not read it.
    /// </summary>
    public Nazwy_definicja(Browse parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Read-only view of format_v_NAZWY_START, letting callers format or compare values with the
    /// same mask the setter applies.
    /// </summary>
    public virtual string Formatv_NAZWY_START
    {
      get
      {
        return format_v_NAZWY_START;
      }
    }

    /// <summary>
    /// Backs the string entry that RegisterFields registers first. The getter returns the stored
    /// string as is, and the setter only ever stores values passed through Language.ZeroStr with
    /// the class mask.
    /// </summary>
    public virtual string v_NAZWY_START
    {
      get
      {
        return field_v_NAZWY_START;
      }
      set
      {
        // The test compares normalized forms, so an input that ZeroStr maps to the already stored
        // string is a no-op: nothing is stored, the dirty flag keeps its value and no event is
        // raised.
        if (field_v_NAZWY_START != Language.ZeroStr(value, format_v_NAZWY_START))
        {
          field_v_NAZWY_START = Language.ZeroStr(value, format_v_NAZWY_START);
          // The new value is stored and flagged before any subscriber runs, so handlers already
          // see both the new string and isDirty_v_NAZWY_START set to true.
          isDirty_v_NAZWY_START = true;
          if (handlerUpdate_v_NAZWY_START != null)
          {
            // Subscribers receive this instance as sender and null as the event arguments, so a
            // handler must not read anything from its second parameter.
            handlerUpdate_v_NAZWY_START(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Each getter here and below returns the one object created when the field was initialized,
    /// never a new one. Callers change an entry by setting Tresc or Nr_kolejny on the returned
    /// object, and ResetDirty relies on this when it clears flags through these getters.
    /// </summary>
    public virtual DataTresc Nazwa_STWNP
    {
      get
      {
        return data_Nazwa_STWNP;
      }
    }

    /// <summary>
    /// Numbered partner of Nazwa_STWNP; DataInitialize gives it 40 on each load even though
    /// Nazwa_STWNP itself receives no text there.
    /// </summary>
    public virtual DataNr_kolejny _szer
    {
      get
      {
        return data__szer;
      }
    }

    public virtual DataTresc Rok
    {
      get
      {
        return data_Rok;
      }
    }

    public virtual DataNr_kolejny _szer_1
    {
      get
      {
        return data__szer_1;
      }
    }

    public virtual DataTresc Miesiac
    {
      get
      {
        return data_Miesiac;
      }
    }

    public virtual DataNr_kolejny _szer_2
    {
      get
      {
        return data__szer_2;
      }
    }

    public virtual DataTresc Symbol_dokumentu
    {
      get
      {
        return data_Symbol_dokumentu;
      }
    }

    public virtual DataNr_kolejny _szer_3
    {
      get
      {
        return data__szer_3;
      }
    }

    public virtual DataTresc Numer_dokumentu
    {
      get
      {
        return data_Numer_dokumentu;
      }
    }

    public virtual DataNr_kolejny _szer_4
    {
      get
      {
        return data__szer_4;
      }
    }

    public virtual DataTresc Grupa_dokumentu
    {
      get
      {
        return data_Grupa_dokumentu;
      }
    }

    public virtual DataNr_kolejny _szer_5
    {
      get
      {
        return data__szer_5;
      }
    }

    public virtual DataTresc Symbol_operacji
    {
      get
      {
        return data_Symbol_operacji;
      }
    }

    public virtual DataNr_kolejny _szer_6
    {
      get
      {
        return data__szer_6;
      }
    }

    public virtual DataTresc Grupa_numeracji
    {
      get
      {
        return data_Grupa_numeracji;
      }
    }

    public virtual DataNr_kolejny _szer_7
    {
      get
      {
        return data__szer_7;
      }
    }

    public virtual DataTresc Zaklad
    {
      get
      {
        return data_Zaklad;
      }
    }

    public virtual DataNr_kolejny _szer_8
    {
      get
      {
        return data__szer_8;
      }
    }

    public virtual DataTresc Stanowisko_kosztow
    {
      get
      {
        return data_Stanowisko_kosztow;
      }
    }

    public virtual DataNr_kolejny _szer_9
    {
      get
      {
        return data__szer_9;
      }
    }

    public virtual DataTresc Mater_odpow_
    {
      get
      {
        return data_Mater_odpow_;
      }
    }

    public virtual DataNr_kolejny _szer_10
    {
      get
      {
        return data__szer_10;
      }
    }

    public virtual DataTresc DSP
    {
      get
      {
        return data_DSP;
      }
    }

    public virtual DataNr_kolejny _szer_11
    {
      get
      {
        return data__szer_11;
      }
    }

    public virtual DataTresc Data_wystawienia
    {
      get
      {
        return data_Data_wystawienia;
      }
    }

    public virtual DataNr_kolejny _szer_12
    {
      get
      {
        return data__szer_12;
      }
    }

    public virtual DataTresc Data_realizacji
    {
      get
      {
        return data_Data_realizacji;
      }
    }

    public virtual DataNr_kolejny _szer_13
    {
      get
      {
        return data__szer_13;
      }
    }

    public virtual DataTresc Data_przyj_do_ekpl_
    {
      get
      {
        return data_Data_przyj_do_ekpl_;
      }
    }

    public virtual DataNr_kolejny _szer_14
    {
      get
      {
        return data__szer_14;
      }
    }

    public virtual DataTresc Data_zakupu
    {
      get
      {
        return data_Data_zakupu;
      }
    }

    public virtual DataNr_kolejny _szer_15
    {
      get
      {
        return data__szer_15;
      }
    }

    public virtual DataTresc WP_Brutto
    {
      get
      {
        return data_WP_Brutto;
      }
    }

    public virtual DataNr_kolejny _szer_16
    {
      get
      {
        return data__szer_16;
      }
    }

    public virtual DataTresc Umorz_narast_
    {
      get
      {
        return data_Umorz_narast_;
      }
    }

    public virtual DataNr_kolejny _szer_17
    {
      get
      {
        return data__szer_17;
      }
    }

    public virtual DataTresc Umorz_przych_
    {
      get
      {
        return data_Umorz_przych_;
      }
    }

    public virtual DataNr_kolejny _szer_18
    {
      get
      {
        return data__szer_18;
      }
    }

    public virtual DataTresc Umorz_rozch_
    {
      get
      {
        return data_Umorz_rozch_;
      }
    }

    public virtual DataNr_kolejny _szer_19
    {
      get
      {
        return data__szer_19;
      }
    }

    public virtual DataTresc Umorz_biezace
    {
      get
      {
        return data_Umorz_biezace;
      }
    }

    public virtual DataNr_kolejny _szer_20
    {
      get
      {
        return data__szer_20;
      }
    }

    public virtual DataTresc Umorz_korekta
    {
      get
      {
        return data_Umorz_korekta;
      }
    }

    public virtual DataNr_kolejny _szer_21
    {
      get
      {
        return data__szer_21;
      }
    }

    public virtual DataTresc Dofinans_NKUP
    {
      get
      {
        return data_Dofinans_NKUP;
      }
    }

    public virtual DataNr_kolejny _szer_22
    {
      get
      {
        return data__szer_22;
      }
    }

    public virtual DataTresc Ulga_inwestycyjna
    {
      get
      {
        return data_Ulga_inwestycyjna;
      }
    }

    public virtual DataNr_kolejny _szer_23
    {
      get
      {
        return data__szer_23;
      }
    }

    public virtual DataTresc Wartosc_ulepszenia
    {
      get
      {
        return data_Wartosc_ulepszenia;
      }
    }

    public virtual DataNr_kolejny _szer_24
    {
      get
      {
        return data__szer_24;
      }
    }

    public virtual DataTresc Umorzenieamortyz_
    {
      get
      {
        return data_Umorzenieamortyz_;
      }
    }

    public virtual DataNr_kolejny _szer_25
    {
      get
      {
        return data__szer_25;
      }
    }

    public virtual DataTresc Rach_bil_pod_oba
    {
      get
      {
        return data_Rach_bil_pod_oba;
      }
    }

    public virtual DataNr_kolejny _szer_26
    {
      get
      {
        return data__szer_26;
      }
    }

    public virtual DataTresc Metoda_bil_
    {
      get
      {
        return data_Metoda_bil_;
      }
    }

    public virtual DataNr_kolejny _szer_27
    {
      get
      {
        return data__szer_27;
      }
    }

    public virtual DataTresc Metoda_pod_
    {
      get
      {
        return data_Metoda_pod_;
      }
    }

    public virtual DataNr_kolejny _szer_28
    {
      get
      {
        return data__szer_28;
      }
    }

    public virtual DataTresc Stopa_bil_ustawowa
    {
      get
      {
        return data_Stopa_bil_ustawowa;
      }
    }

    public virtual DataNr_kolejny _szer_29
    {
      get
      {
        return data__szer_29;
      }
    }

    public virtual DataTresc Stopa_pod_ustawowa
    {
      get
      {
        return data_Stopa_pod_ustawowa;
      }
    }

    public virtual DataNr_kolejny _szer_30
    {
      get
      {
        return data__szer_30;
      }
    }

    public virtual DataTresc Stopa_bil_
    {
      get
      {
        return data_Stopa_bil_;
      }
    }

    public virtual DataNr_kolejny _szer_31
    {
      get
      {
        return data__szer_31;
      }
    }

    public virtual DataTresc Stopa_pod_
    {
      get
      {
        return data_Stopa_pod_;
      }
    }

    public virtual DataNr_kolejny _szer_32
    {
      get
      {
        return data__szer_32;
      }
    }

    public virtual DataTresc Wsp_podwyzsz_bil_
    {
      get
      {
        return data_Wsp_podwyzsz_bil_;
      }
    }

    public virtual DataNr_kolejny _szer_33
    {
      get
      {
        return data__szer_33;
      }
    }

    public virtual DataTresc Wsp_podwyzsz_pod
    {
      get
      {
        return data_Wsp_podwyzsz_pod;
      }
    }

    public virtual DataNr_kolejny _szer_34
    {
      get
      {
        return data__szer_34;
      }
    }

    public virtual DataTresc Wsp_podz_SKUPNKUP
    {
      get
      {
        return data_Wsp_podz_SKUPNKUP;
      }
    }

    public virtual DataNr_kolejny _szer_35
    {
      get
      {
        return data__szer_35;
      }
    }

    public virtual DataTresc Odpis_bil_w_b_m_
    {
      get
      {
        return data_Odpis_bil_w_b_m_;
      }
    }

    public virtual DataNr_kolejny _szer_36
    {
      get
      {
        return data__szer_36;
      }
    }

    public virtual DataTresc Odpis_pod_w_b_m_
    {
      get
      {
        return data_Odpis_pod_w_b_m_;
      }
    }

    public virtual DataNr_kolejny _szer_37
    {
      get
      {
        return data__szer_37;
      }
    }

    public virtual DataTresc Blokada_bil_
    {
      get
      {
        return data_Blokada_bil_;
      }
    }

    public virtual DataNr_kolejny _szer_38
    {
      get
      {
        return data__szer_38;
      }
    }

    public virtual DataTresc Blokada_pod_
    {
      get
      {
        return data_Blokada_pod_;
      }
    }

    public virtual DataNr_kolejny _szer_39
    {
      get
      {
        return data__szer_39;
      }
    }

    public virtual DataTresc Sezonowy
    {
      get
      {
        return data_Sezonowy;
      }
    }

    public virtual DataNr_kolejny _szer_40
    {
      get
      {
        return data__szer_40;
      }
    }

    public virtual DataTresc Miesiace_sezonu
    {
      get
      {
        return data_Miesiace_sezonu;
      }
    }

    public virtual DataNr_kolejny _szer_41
    {
      get
      {
        return data__szer_41;
      }
    }

    public virtual DataTresc Odpis_bil_
    {
      get
      {
        return data_Odpis_bil_;
      }
    }

    public virtual DataNr_kolejny _szer_42
    {
      get
      {
        return data__szer_42;
      }
    }

    public virtual DataTresc Odpis_pod_
    {
      get
      {
        return data_Odpis_pod_;
      }
    }

    public virtual DataNr_kolejny _szer_43
    {
      get
      {
        return data__szer_43;
      }
    }

    public virtual DataTresc Rodzaj_majatku
    {
      get
      {
        return data_Rodzaj_majatku;
      }
    }

    public virtual DataNr_kolejny _szer_44
    {
      get
      {
        return data__szer_44;
      }
    }

    public virtual DataTresc Grupa_rodz_majatku
    {
      get
      {
        return data_Grupa_rodz_majatku;
      }
    }

    public virtual DataNr_kolejny _szer_45
    {
      get
      {
        return data__szer_45;
      }
    }

    public virtual DataTresc Sposob_gosp_wykorz_
    {
      get
      {
        return data_Sposob_gosp_wykorz_;
      }
    }

    public virtual DataNr_kolejny _szer_46
    {
      get
      {
        return data__szer_46;
      }
    }

    public virtual DataTresc Symbol_dofinans_
    {
      get
      {
        return data_Symbol_dofinans_;
      }
    }

    public virtual DataNr_kolejny _szer_47
    {
      get
      {
        return data__szer_47;
      }
    }

    public virtual DataTresc Rodzaj_dzialalnosci
    {
      get
      {
        return data_Rodzaj_dzialalnosci;
      }
    }

    public virtual DataNr_kolejny _szer_48
    {
      get
      {
        return data__szer_48;
      }
    }

    public virtual DataTresc Rodzaj_WNP
    {
      get
      {
        return data_Rodzaj_WNP;
      }
    }

    public virtual DataNr_kolejny _szer_49
    {
      get
      {
        return data__szer_49;
      }
    }

    public virtual DataTresc Grupa_WNP
    {
      get
      {
        return data_Grupa_WNP;
      }
    }

    public virtual DataNr_kolejny _szer_50
    {
      get
      {
        return data__szer_50;
      }
    }

    public virtual DataTresc Typ
    {
      get
      {
        return data_Typ;
      }
    }

    public virtual DataNr_kolejny _szer_51
    {
      get
      {
        return data__szer_51;
      }
    }

    public virtual DataTresc Dostawca
    {
      get
      {
        return data_Dostawca;
      }
    }

    public virtual DataNr_kolejny _szer_52
    {
      get
      {
        return data__szer_52;
      }
    }

    public virtual DataTresc Rok_produkcji
    {
      get
      {
        return data_Rok_produkcji;
      }
    }

    public virtual DataNr_kolejny _szer_53
    {
      get
      {
        return data__szer_53;
      }
    }

    public virtual DataTresc Mies_produkcji
    {
      get
      {
        return data_Mies_produkcji;
      }
    }

    public virtual DataNr_kolejny _szer_54
    {
      get
      {
        return data__szer_54;
      }
    }

    public virtual DataTresc Nr_fabryczny
    {
      get
      {
        return data_Nr_fabryczny;
      }
    }

    public virtual DataNr_kolejny _szer_55
    {
      get
      {
        return data__szer_55;
      }
    }

    /// <summary>
    /// Tresc_1 and Tresc_2 are data entries in their own right, separate from the Tresc property
    /// every DataTresc carries, so their text is reached as Tresc_1.Tresc and Tresc_2.Tresc.
    /// </summary>
    public virtual DataTresc Tresc_1
    {
      get
      {
        return data_Tresc_1;
      }
    }

    public virtual DataNr_kolejny _szer_56
    {
      get
      {
        return data__szer_56;
      }
    }

    public virtual DataTresc Tresc_2
    {
      get
      {
        return data_Tresc_2;
      }
    }

    public virtual DataNr_kolejny _szer_57
    {
      get
      {
        return data__szer_57;
      }
    }

    public virtual DataTresc Ilosc_czesci_sklad_
    {
      get
      {
        return data_Ilosc_czesci_sklad_;
      }
    }

    public virtual DataNr_kolejny _szer_58
    {
      get
      {
        return data__szer_58;
      }
    }

    public virtual DataTresc Partnerski_zaklad
    {
      get
      {
        return data_Partnerski_zaklad;
      }
    }

    public virtual DataNr_kolejny _szer_59
    {
      get
      {
        return data__szer_59;
      }
    }

    public virtual DataTresc Partn_stan_kosztow
    {
      get
      {
        return data_Partn_stan_kosztow;
      }
    }

    public virtual DataNr_kolejny _szer_60
    {
      get
      {
        return data__szer_60;
      }
    }

    public virtual DataTresc Partn_mater_odpow_
    {
      get
      {
        return data_Partn_mater_odpow_;
      }
    }

    public virtual DataNr_kolejny _szer_61
    {
      get
      {
        return data__szer_61;
      }
    }

    public virtual DataTresc Partnerski_KRST
    {
      get
      {
        return data_Partnerski_KRST;
      }
    }

    public virtual DataNr_kolejny _szer_62
    {
      get
      {
        return data__szer_62;
      }
    }

    public virtual DataTresc Partnerski_DSP
    {
      get
      {
        return data_Partnerski_DSP;
      }
    }

    public virtual DataNr_kolejny _szer_63
    {
      get
      {
        return data__szer_63;
      }
    }

    public virtual DataTresc Partnerski_nr_inw_
    {
      get
      {
        return data_Partnerski_nr_inw_;
      }
    }

    public virtual DataNr_kolejny _szer_64
    {
      get
      {
        return data__szer_64;
      }
    }

    public virtual DataTresc Przekazany
    {
      get
      {
        return data_Przekazany;
      }
    }

    public virtual DataNr_kolejny _szer_65
    {
      get
      {
        return data__szer_65;
      }
    }

    public virtual DataTresc Przych_calkowity
    {
      get
      {
        return data_Przych_calkowity;
      }
    }

    public virtual DataNr_kolejny _szer_66
    {
      get
      {
        return data__szer_66;
      }
    }

    public virtual DataTresc Przych_czesciowy
    {
      get
      {
        return data_Przych_czesciowy;
      }
    }

    public virtual DataNr_kolejny _szer_67
    {
      get
      {
        return data__szer_67;
      }
    }

    public virtual DataTresc Rozch_calkowity
    {
      get
      {
        return data_Rozch_calkowity;
      }
    }

    public virtual DataNr_kolejny _szer_68
    {
      get
      {
        return data__szer_68;
      }
    }

    public virtual DataTresc Rozch_czesciowy
    {
      get
      {
        return data_Rozch_czesciowy;
      }
    }

    public virtual DataNr_kolejny _szer_69
    {
      get
      {
        return data__szer_69;
      }
    }

    public virtual DataTresc Przerzut
    {
      get
      {
        return data_Przerzut;
      }
    }

    public virtual DataNr_kolejny _szer_70
    {
      get
      {
        return data__szer_70;
      }
    }

    public virtual DataTresc saczenie
    {
      get
      {
        return data_saczenie;
      }
    }

    public virtual DataNr_kolejny _szer_71
    {
      get
      {
        return data__szer_71;
      }
    }

    public virtual DataTresc Podzial
    {
      get
      {
        return data_Podzial;
      }
    }

    public virtual DataNr_kolejny _szer_72
    {
      get
      {
        return data__szer_72;
      }
    }

    public virtual DataTresc Zmiany_KRST
    {
      get
      {
        return data_Zmiany_KRST;
      }
    }

    public virtual DataNr_kolejny _szer_73
    {
      get
      {
        return data__szer_73;
      }
    }

    public virtual DataTresc Uzywany
    {
      get
      {
        return data_Uzywany;
      }
    }

    public virtual DataNr_kolejny _szer_74
    {
      get
      {
        return data__szer_74;
      }
    }

    public virtual DataTresc Ulepszany
    {
      get
      {
        return data_Ulepszany;
      }
    }

    public virtual DataNr_kolejny _szer_75
    {
      get
      {
        return data__szer_75;
      }
    }

    public virtual DataTresc WNP
    {
      get
      {
        return data_WNP;
      }
    }

    public virtual DataNr_kolejny _szer_76
    {
      get
      {
        return data__szer_76;
      }
    }

    public virtual DataTresc Modyfikacja_odpisu
    {
      get
      {
        return data_Modyfikacja_odpisu;
      }
    }

    public virtual DataNr_kolejny _szer_77
    {
      get
      {
        return data__szer_77;
      }
    }

    public virtual DataTresc Rok_ktorego_dotyczy
    {
      get
      {
        return data_Rok_ktorego_dotyczy;
      }
    }

    public virtual DataNr_kolejny _szer_78
    {
      get
      {
        return data__szer_78;
      }
    }

    public virtual DataTresc Mies_ktorego_dotyczy
    {
      get
      {
        return data_Mies_ktorego_dotyczy;
      }
    }

    public virtual DataNr_kolejny _szer_79
    {
      get
      {
        return data__szer_79;
      }
    }

    public virtual DataTresc Amort_bil_biez_
    {
      get
      {
        return data_Amort_bil_biez_;
      }
    }

    public virtual DataNr_kolejny _szer_80
    {
      get
      {
        return data__szer_80;
      }
    }

    public virtual DataTresc Amort_bil_korekta
    {
      get
      {
        return data_Amort_bil_korekta;
      }
    }

    public virtual DataNr_kolejny _szer_81
    {
      get
      {
        return data__szer_81;
      }
    }

    public virtual DataTresc Amort_bil_narast_
    {
      get
      {
        return data_Amort_bil_narast_;
      }
    }

    public virtual DataNr_kolejny _szer_82
    {
      get
      {
        return data__szer_82;
      }
    }

    public virtual DataTresc Amort_pod_biez_
    {
      get
      {
        return data_Amort_pod_biez_;
      }
    }

    public virtual DataNr_kolejny _szer_83
    {
      get
      {
        return data__szer_83;
      }
    }

    public virtual DataTresc Amort_pod_korekta
    {
      get
      {
        return data_Amort_pod_korekta;
      }
    }

    public virtual DataNr_kolejny _szer_84
    {
      get
      {
        return data__szer_84;
      }
    }

    public virtual DataTresc Amort_pod_narast_
    {
      get
      {
        return data_Amort_pod_narast_;
      }
    }

    public virtual DataNr_kolejny _szer_85
    {
      get
      {
        return data__szer_85;
      }
    }

    public virtual DataTresc Amort_NKUP
    {
      get
      {
        return data_Amort_NKUP;
      }
    }

    public virtual DataNr_kolejny _szer_86
    {
      get
      {
        return data__szer_86;
      }
    }

    public virtual DataTresc Rok_obrotowy
    {
      get
      {
        return data_Rok_obrotowy;
      }
    }

    public virtual DataNr_kolejny _szer_87
    {
      get
      {
        return data__szer_87;
      }
    }

    /// <summary>
    /// The four KASTRA entries are ordinary pairs like the rest. DataInitialize gives
    /// KASTRA_Rok_NIE, KASTRA_Mc_NIE and KASTRA_KRST_NIE strings, but it gives KASTRA_NrInw_NIE
    /// none, setting only its partner _szer_91 to 10.
    /// </summary>
    public virtual DataTresc KASTRA_Rok_NIE
    {
      get
      {
        return data_KASTRA_Rok_NIE;
      }
    }

    public virtual DataNr_kolejny _szer_88
    {
      get
      {
        return data__szer_88;
      }
    }

    public virtual DataTresc KASTRA_Mc_NIE
    {
      get
      {
        return data_KASTRA_Mc_NIE;
      }
    }

    public virtual DataNr_kolejny _szer_89
    {
      get
      {
        return data__szer_89;
      }
    }

    public virtual DataTresc KASTRA_KRST_NIE
    {
      get
      {
        return data_KASTRA_KRST_NIE;
      }
    }

    public virtual DataNr_kolejny _szer_90
    {
      get
      {
        return data__szer_90;
      }
    }

    public virtual DataTresc KASTRA_NrInw_NIE
    {
      get
      {
        return data_KASTRA_NrInw_NIE;
      }
    }

    public virtual DataNr_kolejny _szer_91
    {
      get
      {
        return data__szer_91;
      }
    }

    public virtual DataTresc Akt_wartosc
    {
      get
      {
        return data_Akt_wartosc;
      }
    }

    public virtual DataNr_kolejny _szer_92
    {
      get
      {
        return data__szer_92;
      }
    }

    public virtual DataTresc Um_dotychcz_
    {
      get
      {
        return data_Um_dotychcz_;
      }
    }

    public virtual DataNr_kolejny _szer_93
    {
      get
      {
        return data__szer_93;
      }
    }

    public virtual DataTresc Akt_am_podatk_
    {
      get
      {
        return data_Akt_am_podatk_;
      }
    }

    public virtual DataNr_kolejny _szer_94
    {
      get
      {
        return data__szer_94;
      }
    }

    public virtual DataTresc Akt_wsk_roz_
    {
      get
      {
        return data_Akt_wsk_roz_;
      }
    }

    public virtual DataNr_kolejny _szer_95
    {
      get
      {
        return data__szer_95;
      }
    }

    /// <summary>
    /// Returns the unpaired last entry. ResetDirty clears its flag through this getter, so it is
    /// reset along with every paired entry.
    /// </summary>
    public virtual DataTresc v_NAZWY_STOP
    {
      get
      {
        return data_v_NAZWY_STOP;
      }
    }

    /// <summary>
    /// The accessors are synchronized on the instance, so adding and removing handlers from
    /// different threads cannot lose one another's updates to handlerUpdate_v_NAZWY_START.
    /// </summary>
    public event System.EventHandler eventUpdate_v_NAZWY_START
    {
      // Adding builds a new combined invocation list, so subscribing the same handler twice makes
      // it run twice for each change of v_NAZWY_START.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_v_NAZWY_START += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        // Removing a handler that was never added leaves the list as it was. Removing the last one
        // sets the backing field back to null, which the setter's null test already covers.
        handlerUpdate_v_NAZWY_START -= value;
      }
    }

    /// <summary>
    /// Builds the FieldStack and fills it in declaration order: v_NAZWY_START with callbacks
    /// written here, then each data object through its own Register method with a display name, and
    /// v_NAZWY_STOP last. Each constructor calls it once; another call would build a new FieldStack
    /// and register the same objects into it.
    /// </summary>
    private void RegisterFields()
    {
      // Created before any Register call, because every data object's Register below takes reflect
      // as the stack to add itself to.
      reflect = new FieldStack(this, false);
      // v_NAZWY_START is the only entry whose callbacks are written here. They are a getter
      // through the property, a setter through the property, a second setter that writes the
      // backing field directly, and a dirty query returning isDirty_v_NAZWY_START; it is
      // registered with a null second argument and typeof(string).
      reflect.Register("v-NAZWY START", null, typeof(string), () => v_NAZWY_START, (object val) => {
        // Goes through the property, so the value is normalized with ZeroStr, flagged dirty and
        // announced through eventUpdate_v_NAZWY_START when it differs. The cast throws
        // InvalidCastException for a non-string object, while null passes the cast and reaches
        // ZeroStr.
        v_NAZWY_START = (string) val;
        return;
      }
      , (object val) => {
        // Stores the value exactly as given, with no normalization, no dirty flag and no event. A
        // string stored this way may differ in form from one stored through the property, and the
        // next property write compares against it unchanged.
        field_v_NAZWY_START = (string) val;
        return;
      }
      , () => isDirty_v_NAZWY_START);
      // Text entries and numbered entries alternate here in the same order as the field
      // declarations. The display names keep their spaces, dots, commas, question marks and
      // diacritics, which differ from the C# member names.
      data_Nazwa_STWNP.Register(reflect, "Nazwa ST/WNP");
      // Every numbered entry, _szer through _szer_95, is registered under the same display name
      // with two leading spaces, so within this list nothing but registration order sets one apart
      // from another.
      data__szer.Register(reflect, "  szer");
      data_Rok.Register(reflect, "Rok");
      data__szer_1.Register(reflect, "  szer");
      data_Miesiac.Register(reflect, "Miesiąc");
      data__szer_2.Register(reflect, "  szer");
      data_Symbol_dokumentu.Register(reflect, "Symbol dokumentu");
      data__szer_3.Register(reflect, "  szer");
      data_Numer_dokumentu.Register(reflect, "Numer dokumentu");
      data__szer_4.Register(reflect, "  szer");
      data_Grupa_dokumentu.Register(reflect, "Grupa dokumentu");
      data__szer_5.Register(reflect, "  szer");
      data_Symbol_operacji.Register(reflect, "Symbol operacji");
      data__szer_6.Register(reflect, "  szer");
      data_Grupa_numeracji.Register(reflect, "Grupa numeracji");
      data__szer_7.Register(reflect, "  szer");
      data_Zaklad.Register(reflect, "Zakład");
      data__szer_8.Register(reflect, "  szer");
      data_Stanowisko_kosztow.Register(reflect, "Stanowisko kosztów");
      data__szer_9.Register(reflect, "  szer");
      data_Mater_odpow_.Register(reflect, "Mater.odpow.");
      data__szer_10.Register(reflect, "  szer");
      data_DSP.Register(reflect, "DSP");
      data__szer_11.Register(reflect, "  szer");
      data_Data_wystawienia.Register(reflect, "Data wystawienia");
      data__szer_12.Register(reflect, "  szer");
      data_Data_realizacji.Register(reflect, "Data realizacji");
      data__szer_13.Register(reflect, "  szer");
      data_Data_przyj_do_ekpl_.Register(reflect, "Data przyj.do ekpl.");
      data__szer_14.Register(reflect, "  szer");
      data_Data_zakupu.Register(reflect, "Data zakupu");
      data__szer_15.Register(reflect, "  szer");
      data_WP_Brutto.Register(reflect, "WP Brutto");
      data__szer_16.Register(reflect, "  szer");
      data_Umorz_narast_.Register(reflect, "Umorz.narast,");
      data__szer_17.Register(reflect, "  szer");
      data_Umorz_przych_.Register(reflect, "Umorz.przych.");
      data__szer_18.Register(reflect, "  szer");
      data_Umorz_rozch_.Register(reflect, "Umorz.rozch.");
      data__szer_19.Register(reflect, "  szer");
      data_Umorz_biezace.Register(reflect, "Umorz.bieżące");
      data__szer_20.Register(reflect, "  szer");
      data_Umorz_korekta.Register(reflect, "Umorz.korekta");
      data__szer_21.Register(reflect, "  szer");
      data_Dofinans_NKUP.Register(reflect, "Dofinans. NKUP");
      data__szer_22.Register(reflect, "  szer");
      data_Ulga_inwestycyjna.Register(reflect, "Ulga inwestycyjna");
      data__szer_23.Register(reflect, "  szer");
      data_Wartosc_ulepszenia.Register(reflect, "Wartość ulepszenia");
      data__szer_24.Register(reflect, "  szer");
      data_Umorzenieamortyz_.Register(reflect, "Umorzenie/amortyz.");
      data__szer_25.Register(reflect, "  szer");
      data_Rach_bil_pod_oba.Register(reflect, "Rach.bil./pod./oba");
      data__szer_26.Register(reflect, "  szer");
      data_Metoda_bil_.Register(reflect, "Metoda bil.");
      data__szer_27.Register(reflect, "  szer");
      data_Metoda_pod_.Register(reflect, "Metoda pod.");
      data__szer_28.Register(reflect, "  szer");
      data_Stopa_bil_ustawowa.Register(reflect, "Stopa bil.ustawowa?");
      data__szer_29.Register(reflect, "  szer");
      data_Stopa_pod_ustawowa.Register(reflect, "Stopa pod.ustawowa?");
      data__szer_30.Register(reflect, "  szer");
      data_Stopa_bil_.Register(reflect, "Stopa bil.");
      data__szer_31.Register(reflect, "  szer");
      data_Stopa_pod_.Register(reflect, "Stopa pod.");
      data__szer_32.Register(reflect, "  szer");
      data_Wsp_podwyzsz_bil_.Register(reflect, "Wsp.podwyższ.bil.");
      data__szer_33.Register(reflect, "  szer");
      data_Wsp_podwyzsz_pod.Register(reflect, "Wsp.podwyższ.pod");
      data__szer_34.Register(reflect, "  szer");
      data_Wsp_podz_SKUPNKUP.Register(reflect, "Wsp.podz.SKUP/NKUP");
      data__szer_35.Register(reflect, "  szer");
      data_Odpis_bil_w_b_m_.Register(reflect, "Odpis bil.w b.m.");
      data__szer_36.Register(reflect, "  szer");
      data_Odpis_pod_w_b_m_.Register(reflect, "Odpis pod.w b.m.");
      data__szer_37.Register(reflect, "  szer");
      data_Blokada_bil_.Register(reflect, "Blokada bil.");
      data__szer_38.Register(reflect, "  szer");
      data_Blokada_pod_.Register(reflect, "Blokada pod.");
      data__szer_39.Register(reflect, "  szer");
      data_Sezonowy.Register(reflect, "Sezonowy?");
      data__szer_40.Register(reflect, "  szer");
      data_Miesiace_sezonu.Register(reflect, "Miesiące sezonu");
      data__szer_41.Register(reflect, "  szer");
      data_Odpis_bil_.Register(reflect, "Odpis bil.");
      data__szer_42.Register(reflect, "  szer");
      data_Odpis_pod_.Register(reflect, "Odpis pod.");
      data__szer_43.Register(reflect, "  szer");
      data_Rodzaj_majatku.Register(reflect, "Rodzaj majatku");
      data__szer_44.Register(reflect, "  szer");
      data_Grupa_rodz_majatku.Register(reflect, "Grupa rodz.majątku");
      data__szer_45.Register(reflect, "  szer");
      data_Sposob_gosp_wykorz_.Register(reflect, "Sposób gosp.wykorz.");
      data__szer_46.Register(reflect, "  szer");
      data_Symbol_dofinans_.Register(reflect, "Symbol dofinans.");
      data__szer_47.Register(reflect, "  szer");
      data_Rodzaj_dzialalnosci.Register(reflect, "Rodzaj działalności");
      data__szer_48.Register(reflect, "  szer");
      data_Rodzaj_WNP.Register(reflect, "Rodzaj WNP");
      data__szer_49.Register(reflect, "  szer");
      data_Grupa_WNP.Register(reflect, "Grupa WNP");
      data__szer_50.Register(reflect, "  szer");
      data_Typ.Register(reflect, "Typ");
      data__szer_51.Register(reflect, "  szer");
      data_Dostawca.Register(reflect, "Dostawca");
      data__szer_52.Register(reflect, "  szer");
      data_Rok_produkcji.Register(reflect, "Rok produkcji");
      data__szer_53.Register(reflect, "  szer");
      data_Mies_produkcji.Register(reflect, "Mies.produkcji");
      data__szer_54.Register(reflect, "  szer");
      data_Nr_fabryczny.Register(reflect, "Nr fabryczny");
      data__szer_55.Register(reflect, "  szer");
      data_Tresc_1.Register(reflect, "Treść 1");
      data__szer_56.Register(reflect, "  szer");
      data_Tresc_2.Register(reflect, "Treść 2");
      data__szer_57.Register(reflect, "  szer");
      data_Ilosc_czesci_sklad_.Register(reflect, "Ilość części skład.");
      data__szer_58.Register(reflect, "  szer");
      data_Partnerski_zaklad.Register(reflect, "Partnerski zakład");
      data__szer_59.Register(reflect, "  szer");
      data_Partn_stan_kosztow.Register(reflect, "Partn.stan.kosztów");
      data__szer_60.Register(reflect, "  szer");
      data_Partn_mater_odpow_.Register(reflect, "Partn.mater.odpow.");
      data__szer_61.Register(reflect, "  szer");
      data_Partnerski_KRST.Register(reflect, "Partnerski KRŚT");
      data__szer_62.Register(reflect, "  szer");
      data_Partnerski_DSP.Register(reflect, "Partnerski DSP");
      data__szer_63.Register(reflect, "  szer");
      data_Partnerski_nr_inw_.Register(reflect, "Partnerski nr inw.");
      data__szer_64.Register(reflect, "  szer");
      data_Przekazany.Register(reflect, "Przekazany?");
      data__szer_65.Register(reflect, "  szer");
      data_Przych_calkowity.Register(reflect, "Przych.całkowity?");
      data__szer_66.Register(reflect, "  szer");
      data_Przych_czesciowy.Register(reflect, "Przych.częściowy?");
      data__szer_67.Register(reflect, "  szer");
      data_Rozch_calkowity.Register(reflect, "Rozch.całkowity?");
      data__szer_68.Register(reflect, "  szer");
      data_Rozch_czesciowy.Register(reflect, "Rozch.częściowy?");
      data__szer_69.Register(reflect, "  szer");
      data_Przerzut.Register(reflect, "Przerzut?");
      data__szer_70.Register(reflect, "  szer");
      data_saczenie.Register(reflect, "śączenie?");
      data__szer_71.Register(reflect, "  szer");
      data_Podzial.Register(reflect, "Podział?");
      data__szer_72.Register(reflect, "  szer");
      data_Zmiany_KRST.Register(reflect, "Zmiany KRŚT");
      data__szer_73.Register(reflect, "  szer");
      data_Uzywany.Register(reflect, "Używany?");
      data__szer_74.Register(reflect, "  szer");
      data_Ulepszany.Register(reflect, "Ulepszany?");
      data__szer_75.Register(reflect, "  szer");
      data_WNP.Register(reflect, "WNP?");
      data__szer_76.Register(reflect, "  szer");
      data_Modyfikacja_odpisu.Register(reflect, "Modyfikacja odpisu?");
      data__szer_77.Register(reflect, "  szer");
      data_Rok_ktorego_dotyczy.Register(reflect, "Rok,którego dotyczy");
      data__szer_78.Register(reflect, "  szer");
      data_Mies_ktorego_dotyczy.Register(reflect, "Mies,którego dotyczy");
      data__szer_79.Register(reflect, "  szer");
      data_Amort_bil_biez_.Register(reflect, "Amort.bil.bież.");
      data__szer_80.Register(reflect, "  szer");
      data_Amort_bil_korekta.Register(reflect, "Amort.bil.korekta");
      data__szer_81.Register(reflect, "  szer");
      data_Amort_bil_narast_.Register(reflect, "Amort.bil.narast.");
      data__szer_82.Register(reflect, "  szer");
      data_Amort_pod_biez_.Register(reflect, "Amort.pod.bież.");
      data__szer_83.Register(reflect, "  szer");
      data_Amort_pod_korekta.Register(reflect, "Amort.pod.korekta");
      data__szer_84.Register(reflect, "  szer");
      data_Amort_pod_narast_.Register(reflect, "Amort.pod.narast.");
      data__szer_85.Register(reflect, "  szer");
      data_Amort_NKUP.Register(reflect, "Amort.NKUP");
      data__szer_86.Register(reflect, "  szer");
      data_Rok_obrotowy.Register(reflect, "Rok obrotowy");
      data__szer_87.Register(reflect, "  szer");
      data_KASTRA_Rok_NIE.Register(reflect, "KASTRA Rok !NIE!");
      data__szer_88.Register(reflect, "  szer");
      data_KASTRA_Mc_NIE.Register(reflect, "KASTRA Mc !NIE!");
      data__szer_89.Register(reflect, "  szer");
      data_KASTRA_KRST_NIE.Register(reflect, "KASTRA KRST !NIE!");
      data__szer_90.Register(reflect, "  szer");
      data_KASTRA_NrInw_NIE.Register(reflect, "KASTRA NrInw !NIE!");
      data__szer_91.Register(reflect, "  szer");
      data_Akt_wartosc.Register(reflect, "Akt.wartość");
      data__szer_92.Register(reflect, "  szer");
      data_Um_dotychcz_.Register(reflect, "Um.dotychcz.");
      data__szer_93.Register(reflect, "  szer");
      data_Akt_am_podatk_.Register(reflect, "Akt.am.podatk.");
      data__szer_94.Register(reflect, "  szer");
      data_Akt_wsk_roz_.Register(reflect, "Akt.wsk.roz.");
      data__szer_95.Register(reflect, "  szer");
      // Registered last, closing the sequence that v_NAZWY_START opened.
      data_v_NAZWY_STOP.Register(reflect, "v-NAZWY STOP");
    }

    /// <summary>
    /// Clears isDirty_v_NAZWY_START and the one dirty flag of every data object, isDirty_Tresc on
    /// text entries and isDirty_Nr_kolejny on numbered ones, in declaration order. RowLoadData
    /// calls it after DataInitialize on both outcomes, so any flags raised by DataInitialize's
    /// assignments are cleared before the row is used.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_NAZWY_START = false;
      // These lines go through the virtual getters while RegisterFields uses the backing fields
      // directly. With the getters as written, both reach the same objects, but a subclass that
      // overrides a getter would have its own object cleared here while the registered object is
      // left as it was.
      Nazwa_STWNP.isDirty_Tresc = false;
      _szer.isDirty_Nr_kolejny = false;
      Rok.isDirty_Tresc = false;
      _szer_1.isDirty_Nr_kolejny = false;
      Miesiac.isDirty_Tresc = false;
      _szer_2.isDirty_Nr_kolejny = false;
      Symbol_dokumentu.isDirty_Tresc = false;
      _szer_3.isDirty_Nr_kolejny = false;
      Numer_dokumentu.isDirty_Tresc = false;
      _szer_4.isDirty_Nr_kolejny = false;
      Grupa_dokumentu.isDirty_Tresc = false;
      _szer_5.isDirty_Nr_kolejny = false;
      Symbol_operacji.isDirty_Tresc = false;
      _szer_6.isDirty_Nr_kolejny = false;
      Grupa_numeracji.isDirty_Tresc = false;
      _szer_7.isDirty_Nr_kolejny = false;
      Zaklad.isDirty_Tresc = false;
      _szer_8.isDirty_Nr_kolejny = false;
      Stanowisko_kosztow.isDirty_Tresc = false;
      _szer_9.isDirty_Nr_kolejny = false;
      Mater_odpow_.isDirty_Tresc = false;
      _szer_10.isDirty_Nr_kolejny = false;
      DSP.isDirty_Tresc = false;
      _szer_11.isDirty_Nr_kolejny = false;
      Data_wystawienia.isDirty_Tresc = false;
      _szer_12.isDirty_Nr_kolejny = false;
      Data_realizacji.isDirty_Tresc = false;
      _szer_13.isDirty_Nr_kolejny = false;
      Data_przyj_do_ekpl_.isDirty_Tresc = false;
      _szer_14.isDirty_Nr_kolejny = false;
      Data_zakupu.isDirty_Tresc = false;
      _szer_15.isDirty_Nr_kolejny = false;
      WP_Brutto.isDirty_Tresc = false;
      _szer_16.isDirty_Nr_kolejny = false;
      Umorz_narast_.isDirty_Tresc = false;
      _szer_17.isDirty_Nr_kolejny = false;
      Umorz_przych_.isDirty_Tresc = false;
      _szer_18.isDirty_Nr_kolejny = false;
      Umorz_rozch_.isDirty_Tresc = false;
      _szer_19.isDirty_Nr_kolejny = false;
      Umorz_biezace.isDirty_Tresc = false;
      _szer_20.isDirty_Nr_kolejny = false;
      Umorz_korekta.isDirty_Tresc = false;
      _szer_21.isDirty_Nr_kolejny = false;
      Dofinans_NKUP.isDirty_Tresc = false;
      _szer_22.isDirty_Nr_kolejny = false;
      Ulga_inwestycyjna.isDirty_Tresc = false;
      _szer_23.isDirty_Nr_kolejny = false;
      Wartosc_ulepszenia.isDirty_Tresc = false;
      _szer_24.isDirty_Nr_kolejny = false;
      Umorzenieamortyz_.isDirty_Tresc = false;
      _szer_25.isDirty_Nr_kolejny = false;
      Rach_bil_pod_oba.isDirty_Tresc = false;
      _szer_26.isDirty_Nr_kolejny = false;
      Metoda_bil_.isDirty_Tresc = false;
      _szer_27.isDirty_Nr_kolejny = false;
      Metoda_pod_.isDirty_Tresc = false;
      _szer_28.isDirty_Nr_kolejny = false;
      Stopa_bil_ustawowa.isDirty_Tresc = false;
      _szer_29.isDirty_Nr_kolejny = false;
      Stopa_pod_ustawowa.isDirty_Tresc = false;
      _szer_30.isDirty_Nr_kolejny = false;
      Stopa_bil_.isDirty_Tresc = false;
      _szer_31.isDirty_Nr_kolejny = false;
      Stopa_pod_.isDirty_Tresc = false;
      _szer_32.isDirty_Nr_kolejny = false;
      Wsp_podwyzsz_bil_.isDirty_Tresc = false;
      _szer_33.isDirty_Nr_kolejny = false;
      Wsp_podwyzsz_pod.isDirty_Tresc = false;
      _szer_34.isDirty_Nr_kolejny = false;
      Wsp_podz_SKUPNKUP.isDirty_Tresc = false;
      _szer_35.isDirty_Nr_kolejny = false;
      Odpis_bil_w_b_m_.isDirty_Tresc = false;
      _szer_36.isDirty_Nr_kolejny = false;
      Odpis_pod_w_b_m_.isDirty_Tresc = false;
      _szer_37.isDirty_Nr_kolejny = false;
      Blokada_bil_.isDirty_Tresc = false;
      _szer_38.isDirty_Nr_kolejny = false;
      Blokada_pod_.isDirty_Tresc = false;
      _szer_39.isDirty_Nr_kolejny = false;
      Sezonowy.isDirty_Tresc = false;
      _szer_40.isDirty_Nr_kolejny = false;
      Miesiace_sezonu.isDirty_Tresc = false;
      _szer_41.isDirty_Nr_kolejny = false;
      Odpis_bil_.isDirty_Tresc = false;
      _szer_42.isDirty_Nr_kolejny = false;
      Odpis_pod_.isDirty_Tresc = false;
      _szer_43.isDirty_Nr_kolejny = false;
      Rodzaj_majatku.isDirty_Tresc = false;
      _szer_44.isDirty_Nr_kolejny = false;
      Grupa_rodz_majatku.isDirty_Tresc = false;
      _szer_45.isDirty_Nr_kolejny = false;
      Sposob_gosp_wykorz_.isDirty_Tresc = false;
      _szer_46.isDirty_Nr_kolejny = false;
      Symbol_dofinans_.isDirty_Tresc = false;
      _szer_47.isDirty_Nr_kolejny = false;
      Rodzaj_dzialalnosci.isDirty_Tresc = false;
      _szer_48.isDirty_Nr_kolejny = false;
      Rodzaj_WNP.isDirty_Tresc = false;
      _szer_49.isDirty_Nr_kolejny = false;
      Grupa_WNP.isDirty_Tresc = false;
      _szer_50.isDirty_Nr_kolejny = false;
      Typ.isDirty_Tresc = false;
      _szer_51.isDirty_Nr_kolejny = false;
      Dostawca.isDirty_Tresc = false;
      _szer_52.isDirty_Nr_kolejny = false;
      Rok_produkcji.isDirty_Tresc = false;
      _szer_53.isDirty_Nr_kolejny = false;
      Mies_produkcji.isDirty_Tresc = false;
      _szer_54.isDirty_Nr_kolejny = false;
      Nr_fabryczny.isDirty_Tresc = false;
      _szer_55.isDirty_Nr_kolejny = false;
      Tresc_1.isDirty_Tresc = false;
      _szer_56.isDirty_Nr_kolejny = false;
      Tresc_2.isDirty_Tresc = false;
      _szer_57.isDirty_Nr_kolejny = false;
      Ilosc_czesci_sklad_.isDirty_Tresc = false;
      _szer_58.isDirty_Nr_kolejny = false;
      Partnerski_zaklad.isDirty_Tresc = false;
      _szer_59.isDirty_Nr_kolejny = false;
      Partn_stan_kosztow.isDirty_Tresc = false;
      _szer_60.isDirty_Nr_kolejny = false;
      Partn_mater_odpow_.isDirty_Tresc = false;
      _szer_61.isDirty_Nr_kolejny = false;
      Partnerski_KRST.isDirty_Tresc = false;
      _szer_62.isDirty_Nr_kolejny = false;
      Partnerski_DSP.isDirty_Tresc = false;
      _szer_63.isDirty_Nr_kolejny = false;
      Partnerski_nr_inw_.isDirty_Tresc = false;
      _szer_64.isDirty_Nr_kolejny = false;
      Przekazany.isDirty_Tresc = false;
      _szer_65.isDirty_Nr_kolejny = false;
      Przych_calkowity.isDirty_Tresc = false;
      _szer_66.isDirty_Nr_kolejny = false;
      Przych_czesciowy.isDirty_Tresc = false;
      _szer_67.isDirty_Nr_kolejny = false;
      Rozch_calkowity.isDirty_Tresc = false;
      _szer_68.isDirty_Nr_kolejny = false;
      Rozch_czesciowy.isDirty_Tresc = false;
      _szer_69.isDirty_Nr_kolejny = false;
      Przerzut.isDirty_Tresc = false;
      _szer_70.isDirty_Nr_kolejny = false;
      saczenie.isDirty_Tresc = false;
      _szer_71.isDirty_Nr_kolejny = false;
      Podzial.isDirty_Tresc = false;
      _szer_72.isDirty_Nr_kolejny = false;
      Zmiany_KRST.isDirty_Tresc = false;
      _szer_73.isDirty_Nr_kolejny = false;
      Uzywany.isDirty_Tresc = false;
      _szer_74.isDirty_Nr_kolejny = false;
      Ulepszany.isDirty_Tresc = false;
      _szer_75.isDirty_Nr_kolejny = false;
      WNP.isDirty_Tresc = false;
      _szer_76.isDirty_Nr_kolejny = false;
      Modyfikacja_odpisu.isDirty_Tresc = false;
      _szer_77.isDirty_Nr_kolejny = false;
      Rok_ktorego_dotyczy.isDirty_Tresc = false;
      _szer_78.isDirty_Nr_kolejny = false;
      Mies_ktorego_dotyczy.isDirty_Tresc = false;
      _szer_79.isDirty_Nr_kolejny = false;
      Amort_bil_biez_.isDirty_Tresc = false;
      _szer_80.isDirty_Nr_kolejny = false;
      Amort_bil_korekta.isDirty_Tresc = false;
      _szer_81.isDirty_Nr_kolejny = false;
      Amort_bil_narast_.isDirty_Tresc = false;
      _szer_82.isDirty_Nr_kolejny = false;
      Amort_pod_biez_.isDirty_Tresc = false;
      _szer_83.isDirty_Nr_kolejny = false;
      Amort_pod_korekta.isDirty_Tresc = false;
      _szer_84.isDirty_Nr_kolejny = false;
      Amort_pod_narast_.isDirty_Tresc = false;
      _szer_85.isDirty_Nr_kolejny = false;
      Amort_NKUP.isDirty_Tresc = false;
      _szer_86.isDirty_Nr_kolejny = false;
      Rok_obrotowy.isDirty_Tresc = false;
      _szer_87.isDirty_Nr_kolejny = false;
      KASTRA_Rok_NIE.isDirty_Tresc = false;
      _szer_88.isDirty_Nr_kolejny = false;
      KASTRA_Mc_NIE.isDirty_Tresc = false;
      _szer_89.isDirty_Nr_kolejny = false;
      KASTRA_KRST_NIE.isDirty_Tresc = false;
      _szer_90.isDirty_Nr_kolejny = false;
      KASTRA_NrInw_NIE.isDirty_Tresc = false;
      _szer_91.isDirty_Nr_kolejny = false;
      Akt_wartosc.isDirty_Tresc = false;
      _szer_92.isDirty_Nr_kolejny = false;
      Um_dotychcz_.isDirty_Tresc = false;
      _szer_93.isDirty_Nr_kolejny = false;
      Akt_am_podatk_.isDirty_Tresc = false;
      _szer_94.isDirty_Nr_kolejny = false;
      Akt_wsk_roz_.isDirty_Tresc = false;
      _szer_95.isDirty_Nr_kolejny = false;
      // The unpaired last entry is cleared like the rest, so after this call every registered data
      // object and the string entry read as not dirty.
      v_NAZWY_STOP.isDirty_Tresc = false;
    }

    /// <summary>
    /// Creates a new instance bound to parentControl on every call. Nothing is cached or shared
    /// between calls, and the caller must still call Run.
    /// </summary>
    public static Nazwy_definicja Provide(Browse parentControl)
    {
      var result = new Nazwy_definicja(parentControl
      );

      return result;
    }

    /// <summary>
    /// Runs once for each loaded row, after RowLoadData. It fetches an
    /// IPlusDefinicja_przegladarki_PROC from ClassRepository, passing this, and runs it before
    /// copying anything into the grandparent, so during that call v_modyfikacja, v_Rok, v_Mc,
    /// v_KRST and v_NrInw still hold their earlier values. The Escape key is queued only after all
    /// assignments, so they are in place before anything consumes it.
    /// </summary>
    private void RowInitialize()
    {
      //row initialize
      ProgPlusDefinicja_przegladarki_PROC = ClassRepository.Repository.Provide<IPlusDefinicja_przegladarki_PROC>(this
      );
      // Both arguments are read from parent.parent, so a null parent or parent.parent fails here,
      // after the program has been fetched but before any grandparent variable is written.
      ProgPlusDefinicja_przegladarki_PROC.Run(parent.parent.P_Baza.SySlownik, parent.parent.P_Ident.Operator);
      // Set to true on every row initialization; nothing in this class sets it back to false.
      parent.parent.v_modyfikacja = true;
      parent.parent.v_Rok.Rok = (int) parent.tableAMDokOper.Rok;
      parent.parent.v_Mc.Miesiac = (int) parent.tableAMDokOper.Mies;
      parent.parent.v_KRST.KRST = (int) parent.tableAMDokOper.KRST;
      // NrInw is assigned without a cast, unlike the three values above, so its column type must
      // already be assignable to S_Indeks.
      parent.parent.v_NrInw.S_Indeks = parent.tableAMDokOper.NrInw;

      //wymus wejscie do programu na akcept
      Keyboard.KeyPut(EventDefs.KeyEsc); //przy wyjscia z programu powinien przejsc przez blok akcept
    }

    /// <summary>
    /// Empty, yet Run still calls it between RowInitialize and ApplicationEvents. Code added here
    /// would run after the grandparent's variables are set and the Escape key is queued, but before
    /// events are processed.
    /// </summary>
    private void RowContent()
    {
      //show content
    }

    /// <summary>
    /// Each call builds a new ExecutionControl, so CurrentDataRow does not carry over from an
    /// earlier Run of the same instance. The data objects and ProgPlusDefinicja_przegladarki_PROC
    /// do carry over, so if this Run loads no row, Terminate still forwards to the program left by
    /// an earlier Run.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      // Pushed onto FormStack.Stack before the first RowLoadData and removed only after Terminate,
      // so the called program's Terminate runs while this control is still on the stack.
      FormStack.Stack.Add(executionControl);

      // Worked trace: the first call passes 0, loads, sets CurrentDataRow to 0 and returns true.
      // The body runs and RowNumber becomes 1, and the second call sees CurrentDataRow 0, which is
      // not -1, and returns false, ending the loop after one pass.
      int RowNumber = 0;

      while (RowLoadData(RowNumber))
      {
        RowInitialize();
        RowContent();
        // Handles events for this control once the row is set up; the Escape key queued in
        // RowInitialize has already been put before this call.
        executionControl.ApplicationEvents();
        RowNumber++;
      }

      // Terminate runs first, then the control leaves the stack, matching the order in which they
      // were set up.
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Forwards only to the called program and does not clear ProgPlusDefinicja_przegladarki_PROC.
    /// Calling Terminate again, or after a later Run that loads no row, forwards to the same object
    /// again.
    /// </summary>
    public virtual void Terminate()
    {
      //execute `before save or stop` statements of called programs
      if (ProgPlusDefinicja_przegladarki_PROC != null)
      {
        ProgPlusDefinicja_przegladarki_PROC.Terminate();
      }
    }

    /// <summary>
    /// Same null-guarded forwarding as Terminate. Run never calls it, so closing the called
    /// program's form is left to whoever calls this method.
    /// </summary>
    public virtual void CloseForm()
    {
      if (ProgPlusDefinicja_przegladarki_PROC != null)
      {
        ProgPlusDefinicja_przegladarki_PROC.CloseForm();
      }
    }

    /// <summary>
    /// Returns true only when CurrentDataRow is -1 on entry and DataInitialize returns true; every
    /// other case returns false. DisableKeys is set to true on entry and back to false on each of
    /// the three return paths.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool result;
      // loopNext is a local set to true and never changed, so the inner test always passes and any
      // CurrentDataRow other than -1 ends the loop immediately.
      bool loopNext = true;
      // -1 marks a control on which no row has been loaded yet; any other value, including the 0
      // stored by the first load, means a row is already loaded.
      if (executionControl.CurrentDataRow != -1)
        //get next row
      {
        if (loopNext)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      // RowNumber is passed along, but DataInitialize does not use it, so every row would receive
      // identical values.
      result = DataInitialize(RowNumber); //assign values to context variables
      // Stored whatever DataInitialize returned, so a failed load also makes the next call return
      // false.
      executionControl.CurrentDataRow = RowNumber;

      // Both branches clear dirty flags and re-enable keys, and differ only in the value they
      // return, so a failed load still leaves every entry flagged clean.
      if (result)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Writes fixed strings into the Tresc of some text entries and a fixed number into the
    /// Nr_kolejny of every numbered entry, _szer through _szer_95. Text entries not named here,
    /// such as Nazwa_STWNP, Symbol_dokumentu, Typ, every entry whose display name ends in a
    /// question mark, and v_NAZWY_STOP, keep whatever they already hold. It reads no input and
    /// always returns true.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      //DataInitialize
      _szer.Nr_kolejny = 40;
      // Strings and numbers are assigned separately, so editing one half of a pair never updates
      // the other. In these first pairs the strings "#4", "#2" and "#6" sit next to the numbers 4,
      // 2 and 6.
      Rok.Tresc = "#4";
      _szer_1.Nr_kolejny = 4;
      Miesiac.Tresc = "#2";
      _szer_2.Nr_kolejny = 2;
      // _szer_3 gets 3 while its text partner Symbol_dokumentu gets no string; _szer_5, _szer_6
      // and _szer_7 below follow the same pattern with 3, 6 and 3.
      _szer_3.Nr_kolejny = 3;
      Numer_dokumentu.Tresc = "#6";
      _szer_4.Nr_kolejny = 6;
      _szer_5.Nr_kolejny = 3;
      _szer_6.Nr_kolejny = 6;
      _szer_7.Nr_kolejny = 3;
      // Zaklad's string is paired with 7 here, whereas Partnerski_zaklad and Partnerski_KRST
      // receive the same string further down with 3.
      Zaklad.Tresc = "###P0Z0";
      _szer_8.Nr_kolejny = 7;
      Stanowisko_kosztow.Tresc = "#######P0Z0";
      _szer_9.Nr_kolejny = 7;
      Mater_odpow_.Tresc = "#######P0Z0";
      _szer_10.Nr_kolejny = 7;
      _szer_11.Nr_kolejny = 4;
      // The four date entries share "DD.MM.YYYY", and each partner gets 10, the length of that
      // string.
      Data_wystawienia.Tresc = "DD.MM.YYYY";
      _szer_12.Nr_kolejny = 10;
      Data_realizacji.Tresc = "DD.MM.YYYY";
      _szer_13.Nr_kolejny = 10;
      Data_przyj_do_ekpl_.Tresc = "DD.MM.YYYY";
      _szer_14.Nr_kolejny = 10;
      Data_zakupu.Tresc = "DD.MM.YYYY";
      _szer_15.Nr_kolejny = 10;
      // Every pair given "N#9.2C" also gets 15. That covers WP_Brutto, the five Umorz entries,
      // Dofinans_NKUP, Ulga_inwestycyjna, Wartosc_ulepszenia, Odpis_bil_, Odpis_pod_, the seven
      // Amort entries, Akt_wartosc, Um_dotychcz_ and Akt_am_podatk_.
      WP_Brutto.Tresc = "N#9.2C";
      _szer_16.Nr_kolejny = 15;
      Umorz_narast_.Tresc = "N#9.2C";
      _szer_17.Nr_kolejny = 15;
      Umorz_przych_.Tresc = "N#9.2C";
      _szer_18.Nr_kolejny = 15;
      Umorz_rozch_.Tresc = "N#9.2C";
      _szer_19.Nr_kolejny = 15;
      Umorz_biezace.Tresc = "N#9.2C";
      _szer_20.Nr_kolejny = 15;
      Umorz_korekta.Tresc = "N#9.2C";
      _szer_21.Nr_kolejny = 15;
      Dofinans_NKUP.Tresc = "N#9.2C";
      _szer_22.Nr_kolejny = 15;
      Ulga_inwestycyjna.Tresc = "N#9.2C";
      _szer_23.Nr_kolejny = 15;
      Wartosc_ulepszenia.Tresc = "N#9.2C";
      _szer_24.Nr_kolejny = 15;
      // From _szer_25 to _szer_30 only numbers are set, so Umorzenieamortyz_, Rach_bil_pod_oba,
      // Metoda_bil_, Metoda_pod_ and the two Stopa ustawowa entries keep their text.
      _szer_25.Nr_kolejny = 2;
      _szer_26.Nr_kolejny = 1;
      _szer_27.Nr_kolejny = 2;
      _szer_28.Nr_kolejny = 2;
      _szer_29.Nr_kolejny = 1;
      _szer_30.Nr_kolejny = 1;
      // Here each string's length matches its partner: "###.##" has 6 characters and gets 6,
      // "##.##" has 5 and gets 5, and "#.####" has 6 and gets 6.
      Stopa_bil_.Tresc = "###.##";
      _szer_31.Nr_kolejny = 6;
      Stopa_pod_.Tresc = "###.##";
      _szer_32.Nr_kolejny = 6;
      Wsp_podwyzsz_bil_.Tresc = "##.##";
      _szer_33.Nr_kolejny = 5;
      Wsp_podwyzsz_pod.Tresc = "##.##";
      _szer_34.Nr_kolejny = 5;
      Wsp_podz_SKUPNKUP.Tresc = "#.####";
      _szer_35.Nr_kolejny = 6;
      // _szer_36 to _szer_40 get 1 and _szer_41 gets 12, while their text partners, from
      // Odpis_bil_w_b_m_ to Miesiace_sezonu, receive no string.
      _szer_36.Nr_kolejny = 1;
      _szer_37.Nr_kolejny = 1;
      _szer_38.Nr_kolejny = 1;
      _szer_39.Nr_kolejny = 1;
      _szer_40.Nr_kolejny = 1;
      _szer_41.Nr_kolejny = 12;
      Odpis_bil_.Tresc = "N#9.2C";
      _szer_42.Nr_kolejny = 15;
      Odpis_pod_.Tresc = "N#9.2C";
      _szer_43.Nr_kolejny = 15;
      // _szer_44 to _szer_51 all get 6, and Rodzaj_majatku through Typ keep their text.
      _szer_44.Nr_kolejny = 6;
      _szer_45.Nr_kolejny = 6;
      _szer_46.Nr_kolejny = 6;
      _szer_47.Nr_kolejny = 6;
      _szer_48.Nr_kolejny = 6;
      _szer_49.Nr_kolejny = 6;
      _szer_50.Nr_kolejny = 6;
      _szer_51.Nr_kolejny = 6;
      // Dostawca reuses the string given to Stanowisko_kosztow and Mater_odpow_, with the same
      // partner value 7.
      Dostawca.Tresc = "#######P0Z0";
      _szer_52.Nr_kolejny = 7;
      Rok_produkcji.Tresc = "#4";
      _szer_53.Nr_kolejny = 4;
      Mies_produkcji.Tresc = "#2";
      _szer_54.Nr_kolejny = 2;
      // Nr_fabryczny, Tresc_1 and Tresc_2 get no string; only their partners are set, each to 20.
      _szer_55.Nr_kolejny = 20;
      _szer_56.Nr_kolejny = 20;
      _szer_57.Nr_kolejny = 20;
      Ilosc_czesci_sklad_.Tresc = "#4";
      _szer_58.Nr_kolejny = 4;
      // Same string as Zaklad but partner 3 instead of 7, which shows the two halves of a pair are
      // chosen independently; Partnerski_KRST and KASTRA_KRST_NIE repeat this combination.
      Partnerski_zaklad.Tresc = "###P0Z0";
      _szer_59.Nr_kolejny = 3;
      Partn_stan_kosztow.Tresc = "#######P0Z0";
      _szer_60.Nr_kolejny = 7;
      Partn_mater_odpow_.Tresc = "#######P0Z0";
      _szer_61.Nr_kolejny = 7;
      Partnerski_KRST.Tresc = "###P0Z0";
      _szer_62.Nr_kolejny = 3;
      // Partnerski_DSP and Partnerski_nr_inw_ keep their text; only _szer_63 gets 4 and _szer_64
      // gets 10.
      _szer_63.Nr_kolejny = 4;
      _szer_64.Nr_kolejny = 10;
      // Thirteen consecutive partners, _szer_65 to _szer_77, all get 1, and none of their text
      // partners from Przekazany to Modyfikacja_odpisu receives a string.
      _szer_65.Nr_kolejny = 1;
      _szer_66.Nr_kolejny = 1;
      _szer_67.Nr_kolejny = 1;
      _szer_68.Nr_kolejny = 1;
      _szer_69.Nr_kolejny = 1;
      _szer_70.Nr_kolejny = 1;
      _szer_71.Nr_kolejny = 1;
      _szer_72.Nr_kolejny = 1;
      _szer_73.Nr_kolejny = 1;
      _szer_74.Nr_kolejny = 1;
      _szer_75.Nr_kolejny = 1;
      _szer_76.Nr_kolejny = 1;
      _szer_77.Nr_kolejny = 1;
      // These two pairs repeat the Rok and Miesiac combinations, "#4" with 4 and "#2" with 2, as
      // do Rok_produkcji, Mies_produkcji, Rok_obrotowy, KASTRA_Rok_NIE and KASTRA_Mc_NIE.
      Rok_ktorego_dotyczy.Tresc = "#4";
      _szer_78.Nr_kolejny = 4;
      Mies_ktorego_dotyczy.Tresc = "#2";
      _szer_79.Nr_kolejny = 2;
      Amort_bil_biez_.Tresc = "N#9.2C";
      _szer_80.Nr_kolejny = 15;
      Amort_bil_korekta.Tresc = "N#9.2C";
      _szer_81.Nr_kolejny = 15;
      Amort_bil_narast_.Tresc = "N#9.2C";
      _szer_82.Nr_kolejny = 15;
      Amort_pod_biez_.Tresc = "N#9.2C";
      _szer_83.Nr_kolejny = 15;
      Amort_pod_korekta.Tresc = "N#9.2C";
      _szer_84.Nr_kolejny = 15;
      Amort_pod_narast_.Tresc = "N#9.2C";
      _szer_85.Nr_kolejny = 15;
      Amort_NKUP.Tresc = "N#9.2C";
      _szer_86.Nr_kolejny = 15;
      Rok_obrotowy.Tresc = "#4";
      _szer_87.Nr_kolejny = 4;
      KASTRA_Rok_NIE.Tresc = "#4";
      _szer_88.Nr_kolejny = 4;
      KASTRA_Mc_NIE.Tresc = "#2";
      _szer_89.Nr_kolejny = 2;
      // KASTRA_KRST_NIE takes the Partnerski_KRST combination of string and 3. KASTRA_NrInw_NIE
      // gets no string, and its partner _szer_91 gets 10.
      KASTRA_KRST_NIE.Tresc = "###P0Z0";
      _szer_90.Nr_kolejny = 3;
      _szer_91.Nr_kolejny = 10;
      Akt_wartosc.Tresc = "N#9.2C";
      _szer_92.Nr_kolejny = 15;
      Um_dotychcz_.Tresc = "N#9.2C";
      _szer_93.Nr_kolejny = 15;
      Akt_am_podatk_.Tresc = "N#9.2C";
      _szer_94.Nr_kolejny = 15;
      // Akt_wsk_roz_ keeps its text while _szer_95 gets 1. Neither v_NAZWY_START nor v_NAZWY_STOP
      // is written in this method.
      _szer_95.Nr_kolejny = 1;

      // Always true, so for the first row RowLoadData's outcome depends only on whether
      // CurrentDataRow was -1.
      return true;
    }

    /// <summary>
    /// Forwards sendKeyBack to the called program when one exists and always returns false,
    /// whatever that program does with the key. Before RowInitialize has created the program, it
    /// just returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      //Forward to host update buffer
      if (ProgPlusDefinicja_przegladarki_PROC != null)
      {
        // Nothing this call produces affects the false returned below.
        ProgPlusDefinicja_przegladarki_PROC.ProcessKeys(sendKeyBack);
      }
      //forward to child (low level) program
      return false;
    }
  }
}
