/*
 * Represents one record of a table as typed properties and implements ISqlTable. Each scalar
 * column has a format mask constant and a public isDirty flag. Its setter normalizes the input
 * (Language.ZeroStr for masked text, Numbers.Round for the decimal) and compares it with the
 * stored value. Only on a real change does it store the value, set the flag and raise the column's
 * update event, in that order. The _String companions convert text with the same masks and assign
 * through those setters. The many get-only properties hand out Data* column objects, and
 * SourceName picks the table name.
 */
namespace RalsaDex {
  using System.Data;
  using System.Runtime.CompilerServices;
  using KMPRuntime.Database;
  using KMPRuntime.Lang;

  public partial class TableOpcjeAutoOper_2 : ISqlTable {
    /// <summary>
    /// Mask for NrOpcji made of five # placeholders. NrOpcji_String uses it both to format the
    /// number with Language.Str and to parse text back with Language.ValInt, so both directions
    /// agree on the same layout.
    /// </summary>
    private const string format_NrOpcji = "#####";

    /// <summary>
    /// Mask of twenty X placeholders that Language.ZeroStr applies in the Tresc1_1 setter. Tresc1_2
    /// has its own constant with identical text, so changing one of them does not affect the other
    /// column.
    /// </summary>
    private const string format_Tresc1_1 = "XXXXXXXXXXXXXXXXXXXX";

    private const string format_Tresc1_2 = "XXXXXXXXXXXXXXXXXXXX";

    /// <summary>
    /// The two places after the point match the Numbers.Round(value, 2) in the WPWsp setter, so
    /// values stored through the setter carry no more decimals than this mask shows.
    /// </summary>
    private const string format_WPWsp = "#.##";

    /// <summary>
    /// Passed to Language.ZeroStr by the LiczUmAm1 setter, and the next constant by LiczUmAm2. How
    /// the bracketed groups are applied is decided inside that method, not in this class.
    /// </summary>
    private const string format_LiczUmAm1 = "[UU][UU][UU]";

    private const string format_LiczUmAm2 = "[UU][UU][UU]";

    /// <summary>
    /// The RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod and Sezon masks come in _1/_2
    /// pairs with identical text. Each constant is read only by its own Format getter and its own
    /// property setter.
    /// </summary>
    private const string format_RachBilPod_1 = "[U][U][U]";

    private const string format_RachBilPod_2 = "[U][U][U]";

    private const string format_MetodaBil_1 = "[U][U][U][U]";

    private const string format_MetodaBil_2 = "[U][U][U][U]";

    private const string format_MetodaPod_1 = "[U][U][U][U]";

    private const string format_MetodaPod_2 = "[U][U][U][U]";

    private const string format_StopaUstBil_1 = "[U][U]";

    private const string format_StopaUstBil_2 = "[U][U]";

    private const string format_StopaUstPod_1 = "[U][U]";

    private const string format_StopaUstPod_2 = "[U][U]";

    private const string format_Sezon_1 = "[U][U]";

    private const string format_Sezon_2 = "[U][U]";

    /// <summary>
    /// Masks with a slash between a two-place and a four-place group, read by the three RokMiesProd
    /// setters when they normalize text through Language.ZeroStr.
    /// </summary>
    private const string format_RokMiesProd_Od_1 = "##/####";

    private const string format_RokMiesProd_Do_2 = "##/####";

    private const string format_RokMiesProd_2 = "##/####";

    /// <summary>
    /// Six-place mask for IloDok, used by IloDok_String both to format the count and to parse text
    /// back into it.
    /// </summary>
    private const string format_IloDok = "######";

    private string whereFilter;

    private string fields;

    private string order;

    private DataRowView dataRowView;

    private int identity;

    /// <summary>
    /// Backing value of NrOpcji. It is public, so assigning it directly skips the change check, the
    /// isDirty_NrOpcji flag and the update event that the property setter provides.
    /// </summary>
    public int field_NrOpcji;

    /// <summary>
    /// Backing value of WPWsp. A direct write to this public field also skips the two-place
    /// rounding that the WPWsp setter performs, as well as the dirty flag and event.
    /// </summary>
    public decimal field_WPWsp;

    /// <summary>
    /// Backing value of IloDok. A direct write bypasses isDirty_IloDok and eventUpdate_IloDok,
    /// which only the property setter maintains.
    /// </summary>
    public int field_IloDok;

    /// <summary>
    /// Per-column change flags. Each property setter sets its flag to true only when the normalized
    /// new value differs from the stored one. The setters here only ever set them to true, and
    /// since they are public any caller can read or reset them.
    /// </summary>
    public bool isDirty_NrOpcji;

    public bool isDirty_Tresc1_1;

    public bool isDirty_Tresc1_2;

    public bool isDirty_WPWsp;

    public bool isDirty_LiczUmAm1;

    public bool isDirty_LiczUmAm2;

    public bool isDirty_RachBilPod_1;

    public bool isDirty_RachBilPod_2;

    public bool isDirty_MetodaBil_1;

    public bool isDirty_MetodaBil_2;

    public bool isDirty_MetodaPod_1;

    public bool isDirty_MetodaPod_2;

    public bool isDirty_StopaUstBil_1;

    public bool isDirty_StopaUstBil_2;

    public bool isDirty_StopaUstPod_1;

    public bool isDirty_StopaUstPod_2;

    public bool isDirty_Sezon_1;

    public bool isDirty_Sezon_2;

    public bool isDirty_RokMiesProd_Od_1;

    public bool isDirty_RokMiesProd_Do_2;

    public bool isDirty_RokMiesProd_2;

    public bool isDirty_IloDok;

    /// <summary>
    /// Delegate list behind the eventUpdate_NrOpcji event. The event's add and remove accessors
    /// combine handlers into it, and the NrOpcji setter invokes it after a change.
    /// </summary>
    private System.EventHandler handler_NrOpcji;

    private System.EventHandler handler_Tresc1_1;

    private System.EventHandler handler_Tresc1_2;

    private System.EventHandler handler_WPWsp;

    private System.EventHandler handler_LiczUmAm1;

    private System.EventHandler handler_LiczUmAm2;

    private System.EventHandler handler_RachBilPod_1;

    private System.EventHandler handler_RachBilPod_2;

    private System.EventHandler handler_MetodaBil_1;

    private System.EventHandler handler_MetodaBil_2;

    private System.EventHandler handler_MetodaPod_1;

    private System.EventHandler handler_MetodaPod_2;

    private System.EventHandler handler_StopaUstBil_1;

    private System.EventHandler handler_StopaUstBil_2;

    private System.EventHandler handler_StopaUstPod_1;

    private System.EventHandler handler_StopaUstPod_2;

    private System.EventHandler handler_Sezon_1;

    private System.EventHandler handler_Sezon_2;

    private System.EventHandler handler_RokMiesProd_Od_1;

    private System.EventHandler handler_RokMiesProd_Do_2;

    private System.EventHandler handler_RokMiesProd_2;

    private System.EventHandler handler_IloDok;

    /// <summary>
    /// Example: with tempSourceName holding two names, the second one is returned; once the list is
    /// empty, origSourceName is returned again.
    /// </summary>
    private string SourceName {
      get {
        // A temporary source name takes precedence over the original one; only the last entry of
        // tempSourceName is used, and any earlier entries are ignored here.
        if (tempSourceName.Count > 0) {
            return tempSourceName[tempSourceName.Count - 1];
        }
        return origSourceName;
      }
    }

    private string SQLSafeSourceName {
      get {
        // Recomputed on every read, so it follows any change to tempSourceName or origSourceName.
        // How the name is rewritten is decided entirely by DataEngine.MakeSafeName.
        return DataEngine.MakeSafeName(SourceName);
      }
    }

    /// <summary>
    /// Get-only properties like this one return the column object kept in the matching data_ field.
    /// Callers work on that object; there is no setter to replace the reference through the
    /// property.
    /// </summary>
    public virtual DataRok Rok {
      get {
        return data_Rok;
      }
    }

    public virtual DataMiesiac Mies {
      get {
        return data_Mies;
      }
    }

    public virtual string FormatNrOpcji {
      get {
        return format_NrOpcji;
      }
    }

    public virtual int NrOpcji {
      get {
        return field_NrOpcji;
      }
      set {
        // Equal values are a no-op, so no flag is set and no event is raised. Example: with
        // NrOpcji at 7, assigning 7 leaves isDirty_NrOpcji as it was, while assigning 8 stores 8,
        // sets the flag and then notifies.
        if (field_NrOpcji != value) {
          field_NrOpcji = value;
          isDirty_NrOpcji = true;
          // Fires only after the new value and the flag are in place, so a handler reading NrOpcji
          // or isDirty_NrOpcji sees the updated state. The EventArgs argument is null, so handlers
          // must not rely on it.
          if (handler_NrOpcji != null) handler_NrOpcji.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Text view of NrOpcji. The setter parses with Language.ValInt and assigns through NrOpcji, so
    /// text that parses to the current number marks nothing dirty and raises no event.
    /// </summary>
    public virtual string NrOpcji_String {
      get {
        return Language.Str(NrOpcji, format_NrOpcji);
      }
      set {
        NrOpcji = Language.ValInt(value, format_NrOpcji);
      }
    }

    public virtual DataTak_Nie_P ST {
      get {
        return data_ST;
      }
    }

    public virtual DataTak_Nie_P WNP {
      get {
        return data_WNP;
      }
    }

    public virtual DataTak_Nie_P Przychody {
      get {
        return data_Przychody;
      }
    }

    /// <summary>
    /// SyDok_1 and SyDok_2, like the other _1/_2 pairs below, are separate column objects of the
    /// same type, each kept in its own data_ field.
    /// </summary>
    public virtual DataSY_dokumentu_Z SyDok_1 {
      get {
        return data_SyDok_1;
      }
    }

    public virtual DataSY_dokumentu_Z SyDok_2 {
      get {
        return data_SyDok_2;
      }
    }

    public virtual DataNR_dokumentu NrDok_1 {
      get {
        return data_NrDok_1;
      }
    }

    public virtual DataNR_dokumentu NrDok_2 {
      get {
        return data_NrDok_2;
      }
    }

    public virtual DataNR_dokumentu NrDok_End_1 {
      get {
        return data_NrDok_End_1;
      }
    }

    public virtual DataNR_dokumentu NrDok_End_2 {
      get {
        return data_NrDok_End_2;
      }
    }

    public virtual DataData DzReal_1 {
      get {
        return data_DzReal_1;
      }
    }

    public virtual DataData DzReal_2 {
      get {
        return data_DzReal_2;
      }
    }

    public virtual string FormatTresc1_1 {
      get {
        return format_Tresc1_1;
      }
    }

    public virtual string Tresc1_1 {
      get {
        return field_Tresc1_1;
      }
      set {
        // The incoming text is normalized by Language.ZeroStr against the mask before comparison,
        // and that normalized form is what gets stored. Two inputs that normalize to the same
        // string therefore count as no change.
        if (field_Tresc1_1 != Language.ZeroStr(value, format_Tresc1_1)) {
          field_Tresc1_1 = Language.ZeroStr(value, format_Tresc1_1);
          isDirty_Tresc1_1 = true;
          // Notifies through eventUpdate_Tresc1_1 with a null EventArgs. This happens after the
          // field and isDirty_Tresc1_1 are updated, so handlers see the new text.
          if (eventUpdate_Tresc1_1 != null) eventUpdate_Tresc1_1.Invoke(this, null);
        }
      }
    }

    public virtual string FormatTresc1_2 {
      get {
        return format_Tresc1_2;
      }
    }

    public virtual string Tresc1_2 {
      get {
        return field_Tresc1_2;
      }
      set {
        // Same normalize, compare and store sequence as Tresc1_1, but with its own mask, flag and
        // event, so changing one text line never flags the other.
        if (field_Tresc1_2 != Language.ZeroStr(value, format_Tresc1_2)) {
          field_Tresc1_2 = Language.ZeroStr(value, format_Tresc1_2);
          isDirty_Tresc1_2 = true;
          if (eventUpdate_Tresc1_2 != null) eventUpdate_Tresc1_2.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// From here the column objects come in groups sharing a stem with _Od_1, _Do_1, _Mod and _2
    /// suffixes. Each is a separate field, and none of these getters ties a bound to its partner.
    /// </summary>
    public virtual DataKRST KRST_Od_1 {
      get {
        return data_KRST_Od_1;
      }
    }

    public virtual DataKRST KRST_Do_1 {
      get {
        return data_KRST_Do_1;
      }
    }

    public virtual DataKRST KRST_2 {
      get {
        return data_KRST_2;
      }
    }

    public virtual DataDSP DSP_2 {
      get {
        return data_DSP_2;
      }
    }

    public virtual DataS_Indeks NrInw_Od_1 {
      get {
        return data_NrInw_Od_1;
      }
    }

    public virtual DataS_Indeks NrInw_Do_1 {
      get {
        return data_NrInw_Do_1;
      }
    }

    public virtual DataS_Indeks NrInw_Start_2 {
      get {
        return data_NrInw_Start_2;
      }
    }

    public virtual DataSY_zakladu_Z SyZak_Od_1 {
      get {
        return data_SyZak_Od_1;
      }
    }

    public virtual DataSY_zakladu_Z SyZak_Do_1 {
      get {
        return data_SyZak_Do_1;
      }
    }

    /// <summary>
    /// Every _Mod column in this class, including IloMiesBilMod and IloMiesPodMod, is a
    /// DataTak_Nie_P object, the same type as ST, WNP and Przychody.
    /// </summary>
    public virtual DataTak_Nie_P SyZak_Mod {
      get {
        return data_SyZak_Mod;
      }
    }

    public virtual DataSY_zakladu_Z SyZak_2 {
      get {
        return data_SyZak_2;
      }
    }

    public virtual DataKonto_anal_ SyStan_Od_1 {
      get {
        return data_SyStan_Od_1;
      }
    }

    public virtual DataKonto_anal_ SyStan_Do_1 {
      get {
        return data_SyStan_Do_1;
      }
    }

    public virtual DataTak_Nie_P SyStan_Mod {
      get {
        return data_SyStan_Mod;
      }
    }

    public virtual DataKonto_anal_ SyStan_2 {
      get {
        return data_SyStan_2;
      }
    }

    public virtual DataKonto_anal_ SyMod_Od_1 {
      get {
        return data_SyMod_Od_1;
      }
    }

    public virtual DataKonto_anal_ SyMod_Do_1 {
      get {
        return data_SyMod_Do_1;
      }
    }

    public virtual DataTak_Nie_P SyMod_Mod {
      get {
        return data_SyMod_Mod;
      }
    }

    public virtual DataKonto_anal_ SyMod_2 {
      get {
        return data_SyMod_2;
      }
    }

    public virtual DataSySlownik SyRoMaj_Od_1 {
      get {
        return data_SyRoMaj_Od_1;
      }
    }

    public virtual DataSySlownik SyRoMaj_Do_1 {
      get {
        return data_SyRoMaj_Do_1;
      }
    }

    public virtual DataTak_Nie_P SyRoMaj_Mod {
      get {
        return data_SyRoMaj_Mod;
      }
    }

    public virtual DataSySlownik SyRoMaj_2 {
      get {
        return data_SyRoMaj_2;
      }
    }

    public virtual DataSySlownik SyGoWy_Od_1 {
      get {
        return data_SyGoWy_Od_1;
      }
    }

    public virtual DataSySlownik SyGoWy_Do_1 {
      get {
        return data_SyGoWy_Do_1;
      }
    }

    public virtual DataTak_Nie_P SyGoWy_Mod {
      get {
        return data_SyGoWy_Mod;
      }
    }

    public virtual DataSySlownik SyGoWy_2 {
      get {
        return data_SyGoWy_2;
      }
    }

    public virtual DataSySlownik SyRoDz_Od_1 {
      get {
        return data_SyRoDz_Od_1;
      }
    }

    public virtual DataSySlownik SyRoDz_Do_2 {
      get {
        return data_SyRoDz_Do_2;
      }
    }

    public virtual DataTak_Nie_P SyRoDz_Mod {
      get {
        return data_SyRoDz_Mod;
      }
    }

    public virtual DataSySlownik SyRoDz_2 {
      get {
        return data_SyRoDz_2;
      }
    }

    public virtual DataSySlownik Typ_Od_1 {
      get {
        return data_Typ_Od_1;
      }
    }

    public virtual DataSySlownik Typ_Od_1_1 {
      get {
        return data_Typ_Od_1_1;
      }
    }

    public virtual DataTak_Nie_P Typ_Mod {
      get {
        return data_Typ_Mod;
      }
    }

    public virtual DataSySlownik Typ_2 {
      get {
        return data_Typ_2;
      }
    }

    /// <summary>
    /// DzEkspl bounds and value use DataData, the same column type as DzReal_1 and DzReal_2.
    /// </summary>
    public virtual DataData DzEkspl_Od_1 {
      get {
        return data_DzEkspl_Od_1;
      }
    }

    public virtual DataData DzEkspl_Do_1 {
      get {
        return data_DzEkspl_Do_1;
      }
    }

    public virtual DataTak_Nie_P DzEkspl_Mod {
      get {
        return data_DzEkspl_Mod;
      }
    }

    public virtual DataData DzEkspl_2 {
      get {
        return data_DzEkspl_2;
      }
    }

    /// <summary>
    /// Dostawca columns share the DataKonto_anal_ type with the SyStan and SyMod groups above.
    /// </summary>
    public virtual DataKonto_anal_ Dostawca_Od_1 {
      get {
        return data_Dostawca_Od_1;
      }
    }

    public virtual DataKonto_anal_ Dostawca_Od_1_1 {
      get {
        return data_Dostawca_Od_1_1;
      }
    }

    public virtual DataTak_Nie_P Dostawca_Mod {
      get {
        return data_Dostawca_Mod;
      }
    }

    public virtual DataKonto_anal_ Dostawca_2 {
      get {
        return data_Dostawca_2;
      }
    }

    public virtual DataSySlownik SyRodzWNP_Od_1 {
      get {
        return data_SyRodzWNP_Od_1;
      }
    }

    public virtual DataSySlownik SyRodzWNP_Od_1_1 {
      get {
        return data_SyRodzWNP_Od_1_1;
      }
    }

    public virtual DataTak_Nie_P SyRodzWNP_Mod {
      get {
        return data_SyRodzWNP_Mod;
      }
    }

    public virtual DataSySlownik SyRodzWNP_2 {
      get {
        return data_SyRodzWNP_2;
      }
    }

    public virtual DataTak_Nie_P WPNetto {
      get {
        return data_WPNetto;
      }
    }

    public virtual string FormatWPWsp {
      get {
        return format_WPWsp;
      }
    }

    public virtual decimal WPWsp {
      get {
        return field_WPWsp;
      }
      set {
        // The value is rounded to two places before comparing, so inputs that differ only past the
        // second decimal do not count as a change. Example with ordinary rounding: at 1.23,
        // assigning 1.234 rounds to 1.23 and does nothing. Assigning 1.24 stores 1.24, sets
        // isDirty_WPWsp and raises eventUpdate_WPWsp.
        if (field_WPWsp != Numbers.Round(value, 2)) {
          field_WPWsp = Numbers.Round(value, 2);
          isDirty_WPWsp = true;
          if (eventUpdate_WPWsp != null) eventUpdate_WPWsp.Invoke(this, null);
        }
      }
    }

    public virtual string WPWsp_String {
      get {
        return Language.Str(WPWsp, format_WPWsp);
      }
      set {
        // Parses with Language.ValDec against the #.## mask, then assigns through WPWsp, so text
        // input also goes through the rounding and the change check.
        WPWsp = Language.ValDec(value, format_WPWsp);
      }
    }

    public virtual DataTak_Nie_P UmZero {
      get {
        return data_UmZero;
      }
    }

    public virtual string FormatLiczUmAm1 {
      get {
        return format_LiczUmAm1;
      }
    }

    public virtual string LiczUmAm1 {
      get {
        return field_LiczUmAm1;
      }
      set {
        // Normalized with format_LiczUmAm1. Setting LiczUmAm1 does not touch LiczUmAm2 or
        // LiczUmAm_Mod, because each column keeps its own flag and event.
        if (field_LiczUmAm1 != Language.ZeroStr(value, format_LiczUmAm1)) {
          field_LiczUmAm1 = Language.ZeroStr(value, format_LiczUmAm1);
          isDirty_LiczUmAm1 = true;
          if (eventUpdate_LiczUmAm1 != null) eventUpdate_LiczUmAm1.Invoke(this, null);
        }
      }
    }

    public virtual DataTak_Nie_P LiczUmAm_Mod {
      get {
        return data_LiczUmAm_Mod;
      }
    }

    public virtual string FormatLiczUmAm2 {
      get {
        return format_LiczUmAm2;
      }
    }

    public virtual string LiczUmAm2 {
      get {
        return field_LiczUmAm2;
      }
      set {
        if (field_LiczUmAm2 != Language.ZeroStr(value, format_LiczUmAm2)) {
          field_LiczUmAm2 = Language.ZeroStr(value, format_LiczUmAm2);
          isDirty_LiczUmAm2 = true;
          if (eventUpdate_LiczUmAm2 != null) eventUpdate_LiczUmAm2.Invoke(this, null);
        }
      }
    }

    public virtual string FormatRachBilPod_1 {
      get {
        return format_RachBilPod_1;
      }
    }

    public virtual string RachBilPod_1 {
      get {
        return field_RachBilPod_1;
      }
      set {
        // Uses the same ZeroStr compare as every masked text setter here; only
        // isDirty_RachBilPod_1 and eventUpdate_RachBilPod_1 react to a change.
        if (field_RachBilPod_1 != Language.ZeroStr(value, format_RachBilPod_1)) {
          field_RachBilPod_1 = Language.ZeroStr(value, format_RachBilPod_1);
          isDirty_RachBilPod_1 = true;
          if (eventUpdate_RachBilPod_1 != null) eventUpdate_RachBilPod_1.Invoke(this, null);
        }
      }
    }

    public virtual DataTak_Nie_P RachBilPod_Mod {
      get {
        return data_RachBilPod_Mod;
      }
    }

    public virtual string FormatRachBilPod_2 {
      get {
        return format_RachBilPod_2;
      }
    }

    public virtual string RachBilPod_2 {
      get {
        return field_RachBilPod_2;
      }
      set {
        if (field_RachBilPod_2 != Language.ZeroStr(value, format_RachBilPod_2)) {
          field_RachBilPod_2 = Language.ZeroStr(value, format_RachBilPod_2);
          isDirty_RachBilPod_2 = true;
          if (eventUpdate_RachBilPod_2 != null) eventUpdate_RachBilPod_2.Invoke(this, null);
        }
      }
    }

    public virtual string FormatMetodaBil_1 {
      get {
        return format_MetodaBil_1;
      }
    }

    public virtual string MetodaBil_1 {
      get {
        return field_MetodaBil_1;
      }
      set {
        // Input that normalizes to the already stored MetodaBil_1 text leaves the flag untouched
        // and raises nothing.
        if (field_MetodaBil_1 != Language.ZeroStr(value, format_MetodaBil_1)) {
          field_MetodaBil_1 = Language.ZeroStr(value, format_MetodaBil_1);
          isDirty_MetodaBil_1 = true;
          if (eventUpdate_MetodaBil_1 != null) eventUpdate_MetodaBil_1.Invoke(this, null);
        }
      }
    }

    public virtual DataTak_Nie_P MetodaBil_Mod {
      get {
        return data_MetodaBil_Mod;
      }
    }

    public virtual string FormatMetodaBil_2 {
      get {
        return format_MetodaBil_2;
      }
    }

    public virtual string MetodaBil_2 {
      get {
        return field_MetodaBil_2;
      }
      set {
        if (field_MetodaBil_2 != Language.ZeroStr(value, format_MetodaBil_2)) {
          field_MetodaBil_2 = Language.ZeroStr(value, format_MetodaBil_2);
          isDirty_MetodaBil_2 = true;
          if (eventUpdate_MetodaBil_2 != null) eventUpdate_MetodaBil_2.Invoke(this, null);
        }
      }
    }

    public virtual string FormatMetodaPod_1 {
      get {
        return format_MetodaPod_1;
      }
    }

    public virtual string MetodaPod_1 {
      get {
        return field_MetodaPod_1;
      }
      set {
        // MetodaPod_1 is compared and flagged independently of MetodaPod_2 and of the
        // MetodaPod_Mod column object.
        if (field_MetodaPod_1 != Language.ZeroStr(value, format_MetodaPod_1)) {
          field_MetodaPod_1 = Language.ZeroStr(value, format_MetodaPod_1);
          isDirty_MetodaPod_1 = true;
          if (eventUpdate_MetodaPod_1 != null) eventUpdate_MetodaPod_1.Invoke(this, null);
        }
      }
    }

    public virtual DataTak_Nie_P MetodaPod_Mod {
      get {
        return data_MetodaPod_Mod;
      }
    }

    public virtual string FormatMetodaPod_2 {
      get {
        return format_MetodaPod_2;
      }
    }

    public virtual string MetodaPod_2 {
      get {
        return field_MetodaPod_2;
      }
      set {
        if (field_MetodaPod_2 != Language.ZeroStr(value, format_MetodaPod_2)) {
          field_MetodaPod_2 = Language.ZeroStr(value, format_MetodaPod_2);
          isDirty_MetodaPod_2 = true;
          if (eventUpdate_MetodaPod_2 != null) eventUpdate_MetodaPod_2.Invoke(this, null);
        }
      }
    }

    public virtual string FormatStopaUstBil_1 {
      get {
        return format_StopaUstBil_1;
      }
    }

    public virtual string StopaUstBil_1 {
      get {
        return field_StopaUstBil_1;
      }
      set {
        // The stored value is the ZeroStr result for the [U][U] mask, not the raw input. Reading
        // StopaUstBil_1 back can therefore differ from what was assigned.
        if (field_StopaUstBil_1 != Language.ZeroStr(value, format_StopaUstBil_1)) {
          field_StopaUstBil_1 = Language.ZeroStr(value, format_StopaUstBil_1);
          isDirty_StopaUstBil_1 = true;
          if (eventUpdate_StopaUstBil_1 != null) eventUpdate_StopaUstBil_1.Invoke(this, null);
        }
      }
    }

    public virtual DataTak_Nie_P StopaUstBil_Mod {
      get {
        return data_StopaUstBil_Mod;
      }
    }

    public virtual string FormatStopaUstBil_2 {
      get {
        return format_StopaUstBil_2;
      }
    }

    public virtual string StopaUstBil_2 {
      get {
        return field_StopaUstBil_2;
      }
      set {
        if (field_StopaUstBil_2 != Language.ZeroStr(value, format_StopaUstBil_2)) {
          field_StopaUstBil_2 = Language.ZeroStr(value, format_StopaUstBil_2);
          isDirty_StopaUstBil_2 = true;
          if (eventUpdate_StopaUstBil_2 != null) eventUpdate_StopaUstBil_2.Invoke(this, null);
        }
      }
    }

    public virtual string FormatStopaUstPod_1 {
      get {
        return format_StopaUstPod_1;
      }
    }

    public virtual string StopaUstPod_1 {
      get {
        return field_StopaUstPod_1;
      }
      set {
        // The same pattern holds for StopaUstPod_1: normalize, compare, then store, flag and
        // notify in that order.
        if (field_StopaUstPod_1 != Language.ZeroStr(value, format_StopaUstPod_1)) {
          field_StopaUstPod_1 = Language.ZeroStr(value, format_StopaUstPod_1);
          isDirty_StopaUstPod_1 = true;
          if (eventUpdate_StopaUstPod_1 != null) eventUpdate_StopaUstPod_1.Invoke(this, null);
        }
      }
    }

    public virtual DataTak_Nie_P StopaUstPod_Mod {
      get {
        return data_StopaUstPod_Mod;
      }
    }

    public virtual string FormatStopaUstPod_2 {
      get {
        return format_StopaUstPod_2;
      }
    }

    public virtual string StopaUstPod_2 {
      get {
        return field_StopaUstPod_2;
      }
      set {
        if (field_StopaUstPod_2 != Language.ZeroStr(value, format_StopaUstPod_2)) {
          field_StopaUstPod_2 = Language.ZeroStr(value, format_StopaUstPod_2);
          isDirty_StopaUstPod_2 = true;
          if (eventUpdate_StopaUstPod_2 != null) eventUpdate_StopaUstPod_2.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// The StopaBil, StopaPod, IloMies, WspPodw and WspSkupNkup bounds and values are all
    /// DataS_Procent column objects, including the IloMies ones.
    /// </summary>
    public virtual DataS_Procent StopaBil_Od_1 {
      get {
        return data_StopaBil_Od_1;
      }
    }

    public virtual DataS_Procent StopaBil_Do_1 {
      get {
        return data_StopaBil_Do_1;
      }
    }

    public virtual DataTak_Nie_P StopaBil_Mod {
      get {
        return data_StopaBil_Mod;
      }
    }

    public virtual DataS_Procent StopaBil_2 {
      get {
        return data_StopaBil_2;
      }
    }

    public virtual DataS_Procent StopaPod_Od_1 {
      get {
        return data_StopaPod_Od_1;
      }
    }

    public virtual DataS_Procent StopaPod_Do_1 {
      get {
        return data_StopaPod_Do_1;
      }
    }

    public virtual DataTak_Nie_P StopaPod_Mod {
      get {
        return data_StopaPod_Mod;
      }
    }

    public virtual DataS_Procent StopaPod_2 {
      get {
        return data_StopaPod_2;
      }
    }

    public virtual DataS_Procent IloMiesBilWNP_Od_1 {
      get {
        return data_IloMiesBilWNP_Od_1;
      }
    }

    public virtual DataS_Procent IloMiesBilWNP_Do_1 {
      get {
        return data_IloMiesBilWNP_Do_1;
      }
    }

    public virtual DataTak_Nie_P IloMiesBilMod {
      get {
        return data_IloMiesBilMod;
      }
    }

    public virtual DataS_Procent IloMiesBilWNP_2 {
      get {
        return data_IloMiesBilWNP_2;
      }
    }

    public virtual DataS_Procent IloMiesPodWNP_Od_1 {
      get {
        return data_IloMiesPodWNP_Od_1;
      }
    }

    public virtual DataS_Procent IloMiesPodWNP_Do_1 {
      get {
        return data_IloMiesPodWNP_Do_1;
      }
    }

    public virtual DataTak_Nie_P IloMiesPodMod {
      get {
        return data_IloMiesPodMod;
      }
    }

    public virtual DataS_Procent IloMiesPodWNP_2 {
      get {
        return data_IloMiesPodWNP_2;
      }
    }

    public virtual DataS_Procent WspPodwBil_Od_1 {
      get {
        return data_WspPodwBil_Od_1;
      }
    }

    public virtual DataS_Procent WspPodwBil_Do_1 {
      get {
        return data_WspPodwBil_Do_1;
      }
    }

    public virtual DataTak_Nie_P WspPodwBil_Mod {
      get {
        return data_WspPodwBil_Mod;
      }
    }

    public virtual DataS_Procent WspPodwBil_2 {
      get {
        return data_WspPodwBil_2;
      }
    }

    public virtual DataS_Procent WspPodwPod_Od_1 {
      get {
        return data_WspPodwPod_Od_1;
      }
    }

    public virtual DataS_Procent WspPodwPod_Do_1 {
      get {
        return data_WspPodwPod_Do_1;
      }
    }

    public virtual DataTak_Nie_P WspPodwPod_Mod {
      get {
        return data_WspPodwPod_Mod;
      }
    }

    public virtual DataS_Procent WspPodwPod_2 {
      get {
        return data_WspPodwPod_2;
      }
    }

    public virtual DataS_Procent WspSkupNkup_Od_1 {
      get {
        return data_WspSkupNkup_Od_1;
      }
    }

    public virtual DataS_Procent WspSkupNkup_Do_1 {
      get {
        return data_WspSkupNkup_Do_1;
      }
    }

    public virtual DataTak_Nie_P WspSkupNkup_Mod {
      get {
        return data_WspSkupNkup_Mod;
      }
    }

    public virtual DataS_Procent WspSkupNkup_2 {
      get {
        return data_WspSkupNkup_2;
      }
    }

    public virtual DataTak_Nie_P OdpisBMCBil_2 {
      get {
        return data_OdpisBMCBil_2;
      }
    }

    public virtual DataTak_Nie_P OdpisBMCPod_2 {
      get {
        return data_OdpisBMCPod_2;
      }
    }

    public virtual DataTak_Nie_P BlokadaBil_2 {
      get {
        return data_BlokadaBil_2;
      }
    }

    public virtual DataTak_Nie_P BlokadaPod_2 {
      get {
        return data_BlokadaPod_2;
      }
    }

    public virtual string FormatSezon_1 {
      get {
        return format_Sezon_1;
      }
    }

    public virtual string Sezon_1 {
      get {
        return field_Sezon_1;
      }
      set {
        // Sezon_1 is normalized against its own mask before comparison, so repeated assignments of
        // equivalent text raise eventUpdate_Sezon_1 at most once.
        if (field_Sezon_1 != Language.ZeroStr(value, format_Sezon_1)) {
          field_Sezon_1 = Language.ZeroStr(value, format_Sezon_1);
          isDirty_Sezon_1 = true;
          if (eventUpdate_Sezon_1 != null) eventUpdate_Sezon_1.Invoke(this, null);
        }
      }
    }

    public virtual DataTak_Nie_P Sezon_Mod {
      get {
        return data_Sezon_Mod;
      }
    }

    public virtual string FormatSezon_2 {
      get {
        return format_Sezon_2;
      }
    }

    public virtual string Sezon_2 {
      get {
        return field_Sezon_2;
      }
      set {
        if (field_Sezon_2 != Language.ZeroStr(value, format_Sezon_2)) {
          field_Sezon_2 = Language.ZeroStr(value, format_Sezon_2);
          isDirty_Sezon_2 = true;
          if (eventUpdate_Sezon_2 != null) eventUpdate_Sezon_2.Invoke(this, null);
        }
      }
    }

    public virtual DataSySlownik SyDotac_Od_1 {
      get {
        return data_SyDotac_Od_1;
      }
    }

    public virtual DataSySlownik SyDotac_Do_1 {
      get {
        return data_SyDotac_Do_1;
      }
    }

    public virtual DataTak_Nie_P SyDotac_Mod {
      get {
        return data_SyDotac_Mod;
      }
    }

    public virtual DataSySlownik SyDotac_2 {
      get {
        return data_SyDotac_2;
      }
    }

    public virtual DataNrCzSkl IloCzSkl_1 {
      get {
        return data_IloCzSkl_1;
      }
    }

    public virtual DataNrCzSkl IloCzSkl_2 {
      get {
        return data_IloCzSkl_2;
      }
    }

    public virtual string FormatRokMiesProd_Od_1 {
      get {
        return format_RokMiesProd_Od_1;
      }
    }

    public virtual string RokMiesProd_Od_1 {
      get {
        return field_RokMiesProd_Od_1;
      }
      set {
        // Text is normalized against the ##/#### mask before comparison. The Od_1, Do_2 and _2
        // RokMiesProd columns each compare, flag and notify independently.
        if (field_RokMiesProd_Od_1 != Language.ZeroStr(value, format_RokMiesProd_Od_1)) {
          field_RokMiesProd_Od_1 = Language.ZeroStr(value, format_RokMiesProd_Od_1);
          isDirty_RokMiesProd_Od_1 = true;
          if (eventUpdate_RokMiesProd_Od_1 != null) eventUpdate_RokMiesProd_Od_1.Invoke(this, null);
        }
      }
    }

    public virtual string FormatRokMiesProd_Do_2 {
      get {
        return format_RokMiesProd_Do_2;
      }
    }

    public virtual string RokMiesProd_Do_2 {
      get {
        return field_RokMiesProd_Do_2;
      }
      set {
        if (field_RokMiesProd_Do_2 != Language.ZeroStr(value, format_RokMiesProd_Do_2)) {
          field_RokMiesProd_Do_2 = Language.ZeroStr(value, format_RokMiesProd_Do_2);
          isDirty_RokMiesProd_Do_2 = true;
          if (eventUpdate_RokMiesProd_Do_2 != null) eventUpdate_RokMiesProd_Do_2.Invoke(this, null);
        }
      }
    }

    public virtual DataTak_Nie_P RokMiesProd_Mod {
      get {
        return data_RokMiesProd_Mod;
      }
    }

    public virtual string FormatRokMiesProd_2 {
      get {
        return format_RokMiesProd_2;
      }
    }

    public virtual string RokMiesProd_2 {
      get {
        return field_RokMiesProd_2;
      }
      set {
        if (field_RokMiesProd_2 != Language.ZeroStr(value, format_RokMiesProd_2)) {
          field_RokMiesProd_2 = Language.ZeroStr(value, format_RokMiesProd_2);
          isDirty_RokMiesProd_2 = true;
          if (eventUpdate_RokMiesProd_2 != null) eventUpdate_RokMiesProd_2.Invoke(this, null);
        }
      }
    }

    public virtual DataRok Rok_Dot_1 {
      get {
        return data_Rok_Dot_1;
      }
    }

    public virtual DataMiesiac MiesDot_1 {
      get {
        return data_MiesDot_1;
      }
    }

    public virtual DataRok Rok_Dot_2 {
      get {
        return data_Rok_Dot_2;
      }
    }

    public virtual DataMiesiac MiesDot_2 {
      get {
        return data_MiesDot_2;
      }
    }

    public virtual string FormatIloDok {
      get {
        return format_IloDok;
      }
    }

    public virtual int IloDok {
      get {
        return field_IloDok;
      }
      set {
        // Plain integer comparison with no normalization step. A change sets isDirty_IloDok before
        // eventUpdate_IloDok fires, which passes a null EventArgs.
        if (field_IloDok != value) {
          field_IloDok = value;
          isDirty_IloDok = true;
          if (eventUpdate_IloDok != null) eventUpdate_IloDok.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formats with the six-place mask and parses with Language.ValInt, assigning through IloDok so
    /// the change check and event apply to text input as well.
    /// </summary>
    public virtual string IloDok_String {
      get {
        return Language.Str(IloDok, format_IloDok);
      }
      set {
        IloDok = Language.ValInt(value, format_IloDok);
      }
    }

    /// <summary>
    /// Exposes the DataOperator column object itself rather than a value, like the other get-only
    /// Data* properties.
    /// </summary>
    public virtual DataOperator WEdycji {
      get {
        return data_WEdycji;
      }
    }

    /// <summary>
    /// WBrutto_od and WBrutto_do are separate DataS_Kwota objects, each held in its own field.
    /// </summary>
    public virtual DataS_Kwota WBrutto_od {
      get {
        return data_WBrutto_od;
      }
    }

    public virtual DataS_Kwota WBrutto_do {
      get {
        return data_WBrutto_do;
      }
    }

    /// <summary>
    /// Custom accessors store subscribers in handler_NrOpcji, and the NrOpcji setter invokes that
    /// delegate. This event is how callers learn that NrOpcji changed.
    /// </summary>
    public event System.EventHandler eventUpdate_NrOpcji {
      // Synchronized makes each add or remove lock on this instance, so concurrent subscribe and
      // unsubscribe calls on the same record run one at a time. += and -= build a new combined
      // delegate each time, and removing a handler that was never added leaves the list as it is.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        handler_NrOpcji += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        handler_NrOpcji -= value;
      }
    }
  }
}
