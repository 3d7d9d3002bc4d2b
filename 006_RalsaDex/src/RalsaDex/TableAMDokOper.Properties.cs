/*
 * Holds the typed column values of a TableAMDokOper row and tracks which of them have changed.
 * Each column pairs a field_ backing member with an isDirty_ flag and an eventUpdate_ handler. The
 * setter first normalizes the incoming value: decimals go through Numbers.Round, strings through
 * Language.ZeroStr, and bool and long values are left as they are. It then compares the result
 * with the stored value and, only when they differ, stores it, sets the dirty flag and raises the
 * handler with this and null. The _String companions format through Language.Str and parse through
 * the Language.Val* methods with the column's format, and assign back through the typed setter, so
 * text input gets the same normalization, dirty marking and notification.
 */
using System;
using System.Security.Cryptography;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
public partial class TableAMDokOper : ISqlTable {

  /// <summary>
  /// The setter stores the result of Numbers.Round(value, 2) and compares against that rounded
  /// form. For example, with 12.34 stored, assigning 12.341 changes nothing when
  /// Numbers.Round(12.341, 2) yields 12.34: no dirty flag and no event. Assigning 12.35 stores the
  /// new value, marks the column dirty and raises eventUpdate_StopaBil.
  /// </summary>
  public virtual decimal StopaBil {
    get { return field_StopaBil; }
    set {
      // The dirty flag is only ever set to true here, never cleared. A column changed from 5 to 6
      // and back to 5 stays marked dirty even though it holds its first value again.
      if ( field_StopaBil != Numbers.Round(value, 2) ) {
        field_StopaBil = Numbers.Round(value, 2);
        isDirty_StopaBil = true;
        // The handler runs after the field and flag are updated, so a handler that reads StopaBil
        // sees the new rounded value. It receives this as sender and null as event arguments.
        if ( eventUpdate_StopaBil != null ) {
          eventUpdate_StopaBil(this, null);
        }
      }
    }
  }

  /// <summary>
  /// The getter formats StopaBil with the "N###.##" literal. The setter parses text with
  /// Language.ValDec using the same literal and 0, then assigns through StopaBil, so parsed text is
  /// rounded, marked dirty and announced exactly like a direct assignment.
  /// </summary>
  public virtual String StopaBil_String {
    get { return Language.Str(StopaBil, "N###.##"); }
    set { StopaBil = Language.ValDec(value, "N###.##", 0); }
  }

  /// <summary>
  /// The _String accessors do not read this property; they repeat the same literal. Changing a
  /// column's format therefore means editing both the Format property and the two conversion calls.
  /// </summary>
  public virtual String FormatStopaPod {
    get { return "N###.##"; }
  }

  /// <summary>
  /// Uses the same two-place rounding and change test as StopaBil. An assignment that equals the
  /// stored value after rounding is a no-op.
  /// </summary>
  public virtual decimal StopaPod {
    get { return field_StopaPod; }
    set {
      if ( field_StopaPod != Numbers.Round(value, 2) ) {
        field_StopaPod = Numbers.Round(value, 2);
        isDirty_StopaPod = true;
        if ( eventUpdate_StopaPod != null ) {
          eventUpdate_StopaPod(this, null);
        }
      }
    }
  }

  public virtual String StopaPod_String {
    get { return Language.Str(StopaPod, "N###.##"); }
    // The parsed value goes through StopaPod, so text with more than two decimals ends up stored
    // in its rounded form.
    set { StopaPod = Language.ValDec(value, "N###.##", 0); }
  }

  public virtual String FormatWspPodwBil {
    get { return "N###.##"; }
  }

  /// <summary>
  /// Follows the StopaBil pattern with two-place rounding and the "N###.##" literal.
  /// </summary>
  public virtual decimal WspPodwBil {
    get { return field_WspPodwBil; }
    set {
      if ( field_WspPodwBil != Numbers.Round(value, 2) ) {
        field_WspPodwBil = Numbers.Round(value, 2);
        isDirty_WspPodwBil = true;
        if ( eventUpdate_WspPodwBil != null ) {
          eventUpdate_WspPodwBil(this, null);
        }
      }
    }
  }

  public virtual String WspPodwBil_String {
    get { return Language.Str(WspPodwBil, "N###.##"); }
    set { WspPodwBil = Language.ValDec(value, "N###.##", 0); }
  }

  public virtual String FormatWspPodwPod {
    get { return "N###.##"; }
  }

  /// <summary>
  /// Uses two-place rounding and compares before storing, so repeated assignments of the same
  /// amount raise eventUpdate_WspPodwPod at most once.
  /// </summary>
  public virtual decimal WspPodwPod {
    get { return field_WspPodwPod; }
    set {
      if ( field_WspPodwPod != Numbers.Round(value, 2) ) {
        field_WspPodwPod = Numbers.Round(value, 2);
        isDirty_WspPodwPod = true;
        if ( eventUpdate_WspPodwPod != null ) {
          eventUpdate_WspPodwPod(this, null);
        }
      }
    }
  }

  public virtual String WspPodwPod_String {
    get { return Language.Str(WspPodwPod, "N###.##"); }
    set { WspPodwPod = Language.ValDec(value, "N###.##", 0); }
  }

  /// <summary>
  /// Unlike the columns above, this format is read from the instance field format_WspSkupNkup.
  /// FormatWspSkupNkup and both directions of WspSkupNkup_String follow whatever that field holds
  /// at the moment of the call.
  /// </summary>
  public virtual String FormatWspSkupNkup {
    get { return format_WspSkupNkup; }
  }

  /// <summary>
  /// Rounds to four places rather than two. With 1.2345 stored, assigning 1.23451 is a no-op when
  /// Numbers.Round(1.23451, 4) gives 1.2345, while assigning 1.2346 marks the column dirty and
  /// raises eventUpdate_WspSkupNkup.
  /// </summary>
  public virtual decimal WspSkupNkup {
    get { return field_WspSkupNkup; }
    set {
      if ( field_WspSkupNkup != Numbers.Round(value, 4) ) {
        field_WspSkupNkup = Numbers.Round(value, 4);
        isDirty_WspSkupNkup = true;
        if ( eventUpdate_WspSkupNkup != null ) {
          eventUpdate_WspSkupNkup(this, null);
        }
      }
    }
  }

  /// <summary>
  /// If format_WspSkupNkup changes between writing and reading, the text read back uses the new
  /// format even though the stored decimal is untouched. Parsing also goes through WspSkupNkup, so
  /// the four-place rounding applies to text input.
  /// </summary>
  public virtual String WspSkupNkup_String {
    get { return Language.Str(WspSkupNkup, format_WspSkupNkup); }
    set { WspSkupNkup = Language.ValDec(value, format_WspSkupNkup, 0); }
  }

  /// <summary>
  /// The boolean columns use one format literal both for display through Language.Str and for
  /// parsing through Language.ValBool.
  /// </summary>
  public virtual String FormatOdpisBmcBil {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// A boolean needs no normalization, so the raw value is compared. The dirty flag and event fire
  /// only when the value actually flips.
  /// </summary>
  public virtual bool OdpisBmcBil {
    get { return field_OdpisBmcBil; }
    set {
      if ( field_OdpisBmcBil != value ) {
        field_OdpisBmcBil = value;
        isDirty_OdpisBmcBil = true;
        if ( eventUpdate_OdpisBmcBil != null ) {
          eventUpdate_OdpisBmcBil(this, null);
        }
      }
    }
  }

  /// <summary>
  /// Parsing calls Language.ValBool with the format, null and false, and assigns the result through
  /// OdpisBmcBil. Only text that yields a boolean different from the stored one marks the column
  /// dirty.
  /// </summary>
  public virtual String OdpisBmcBil_String {
    get { return Language.Str(OdpisBmcBil, "XXXXX"); }
    set { OdpisBmcBil = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatOdpisBpcPod {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Uses the same raw-compare pattern as OdpisBmcBil: the flag is stored as given and announced
  /// only on a real change.
  /// </summary>
  public virtual bool OdpisBpcPod {
    get { return field_OdpisBpcPod; }
    set {
      if ( field_OdpisBpcPod != value ) {
        field_OdpisBpcPod = value;
        isDirty_OdpisBpcPod = true;
        if ( eventUpdate_OdpisBpcPod != null ) {
          eventUpdate_OdpisBpcPod(this, null);
        }
      }
    }
  }

  public virtual String OdpisBpcPod_String {
    get { return Language.Str(OdpisBpcPod, "XXXXX"); }
    set { OdpisBpcPod = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatBlokadaBil {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Assigning the value it already holds leaves isDirty_BlokadaBil and the handler untouched.
  /// </summary>
  public virtual bool BlokadaBil {
    get { return field_BlokadaBil; }
    set {
      if ( field_BlokadaBil != value ) {
        field_BlokadaBil = value;
        isDirty_BlokadaBil = true;
        if ( eventUpdate_BlokadaBil != null ) {
          eventUpdate_BlokadaBil(this, null);
        }
      }
    }
  }

  public virtual String BlokadaBil_String {
    get { return Language.Str(BlokadaBil, "XXXXX"); }
    set { BlokadaBil = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatBlokadaPod {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Same boolean pattern. A handler attached to eventUpdate_BlokadaPod can read the new value,
  /// because the field is written before the call.
  /// </summary>
  public virtual bool BlokadaPod {
    get { return field_BlokadaPod; }
    set {
      if ( field_BlokadaPod != value ) {
        field_BlokadaPod = value;
        isDirty_BlokadaPod = true;
        if ( eventUpdate_BlokadaPod != null ) {
          eventUpdate_BlokadaPod(this, null);
        }
      }
    }
  }

  public virtual String BlokadaPod_String {
    get { return Language.Str(BlokadaPod, "XXXXX"); }
    set { BlokadaPod = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatSezon {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Boolean column with no normalization. It is set dirty and announced only when the value
  /// differs.
  /// </summary>
  public virtual bool Sezon {
    get { return field_Sezon; }
    set {
      if ( field_Sezon != value ) {
        field_Sezon = value;
        isDirty_Sezon = true;
        if ( eventUpdate_Sezon != null ) {
          eventUpdate_Sezon(this, null);
        }
      }
    }
  }

  public virtual String Sezon_String {
    get { return Language.Str(Sezon, "XXXXX"); }
    set { Sezon = Language.ValBool(value, "XXXXX", null, false); }
  }

  /// <summary>
  /// The format comes from format_MiesSezon, the same field that the MiesSezon setter passes to
  /// Language.ZeroStr.
  /// </summary>
  public virtual String FormatMiesSezon {
    get { return format_MiesSezon; }
  }

  /// <summary>
  /// The incoming text is normalized by Language.ZeroStr with format_MiesSezon, and the normalized
  /// result is both compared and stored. Two inputs that normalize to the same string count as no
  /// change. The != test is C# string value equality, which is ordinal and case-sensitive.
  /// </summary>
  public virtual String MiesSezon {
    get { return field_MiesSezon; }
    set {
      if ( field_MiesSezon != Language.ZeroStr(value, format_MiesSezon) ) {
        field_MiesSezon = Language.ZeroStr(value, format_MiesSezon);
        isDirty_MiesSezon = true;
        if ( eventUpdate_MiesSezon != null ) {
          eventUpdate_MiesSezon(this, null);
        }
      }
    }
  }

  /// <summary>
  /// The wider decimal columns use the "N#########.##" literal but still round to two places like
  /// the narrower ones, so only the text form differs.
  /// </summary>
  public virtual String FormatOdpisBil {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Uses the two-place rounding and change test. The stored value is always the rounded one, so
  /// readers never see more than what Numbers.Round(value, 2) returns.
  /// </summary>
  public virtual decimal OdpisBil {
    get { return field_OdpisBil; }
    set {
      if ( field_OdpisBil != Numbers.Round(value, 2) ) {
        field_OdpisBil = Numbers.Round(value, 2);
        isDirty_OdpisBil = true;
        if ( eventUpdate_OdpisBil != null ) {
          eventUpdate_OdpisBil(this, null);
        }
      }
    }
  }

  /// <summary>
  /// Parses with Language.ValDec, the wide literal and 0, then routes through OdpisBil, so text
  /// input is rounded and marked dirty like direct assignment.
  /// </summary>
  public virtual String OdpisBil_String {
    get { return Language.Str(OdpisBil, "N#########.##"); }
    set { OdpisBil = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatOdpisPod {
    get { return "N#########.##"; }
  }

  public virtual decimal OdpisPod {
    get { return field_OdpisPod; }
    set {
      if ( field_OdpisPod != Numbers.Round(value, 2) ) {
        field_OdpisPod = Numbers.Round(value, 2);
        isDirty_OdpisPod = true;
        if ( eventUpdate_OdpisPod != null ) {
          eventUpdate_OdpisPod(this, null);
        }
      }
    }
  }

  public virtual String OdpisPod_String {
    get { return Language.Str(OdpisPod, "N#########.##"); }
    set { OdpisPod = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatWPBrutto {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Follows the same decimal pattern. Any code that sums these columns sees values already rounded
  /// at assignment time.
  /// </summary>
  public virtual decimal WPBrutto {
    get { return field_WPBrutto; }
    set {
      if ( field_WPBrutto != Numbers.Round(value, 2) ) {
        field_WPBrutto = Numbers.Round(value, 2);
        isDirty_WPBrutto = true;
        if ( eventUpdate_WPBrutto != null ) {
          eventUpdate_WPBrutto(this, null);
        }
      }
    }
  }

  public virtual String WPBrutto_String {
    get { return Language.Str(WPBrutto, "N#########.##"); }
    set { WPBrutto = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatUmPrzych {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Uses two-place rounding and raises eventUpdate_UmPrzych only when the rounded value differs
  /// from the stored one.
  /// </summary>
  public virtual decimal UmPrzych {
    get { return field_UmPrzych; }
    set {
      if ( field_UmPrzych != Numbers.Round(value, 2) ) {
        field_UmPrzych = Numbers.Round(value, 2);
        isDirty_UmPrzych = true;
        if ( eventUpdate_UmPrzych != null ) {
          eventUpdate_UmPrzych(this, null);
        }
      }
    }
  }

  public virtual String UmPrzych_String {
    get { return Language.Str(UmPrzych, "N#########.##"); }
    set { UmPrzych = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatUmRozch {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Follows the same pattern as UmPrzych, with its own dirty flag and event.
  /// </summary>
  public virtual decimal UmRozch {
    get { return field_UmRozch; }
    set {
      if ( field_UmRozch != Numbers.Round(value, 2) ) {
        field_UmRozch = Numbers.Round(value, 2);
        isDirty_UmRozch = true;
        if ( eventUpdate_UmRozch != null ) {
          eventUpdate_UmRozch(this, null);
        }
      }
    }
  }

  public virtual String UmRozch_String {
    get { return Language.Str(UmRozch, "N#########.##"); }
    set { UmRozch = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatUmBiez {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Each decimal column keeps its own isDirty_ flag, so changing UmBiez does not mark UmKor or any
  /// other column dirty.
  /// </summary>
  public virtual decimal UmBiez {
    get { return field_UmBiez; }
    set {
      if ( field_UmBiez != Numbers.Round(value, 2) ) {
        field_UmBiez = Numbers.Round(value, 2);
        isDirty_UmBiez = true;
        if ( eventUpdate_UmBiez != null ) {
          eventUpdate_UmBiez(this, null);
        }
      }
    }
  }

  public virtual String UmBiez_String {
    get { return Language.Str(UmBiez, "N#########.##"); }
    set { UmBiez = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatUmKor {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Uses two-place rounding and the change test. A handler on eventUpdate_UmKor that assigns UmKor
  /// again with the same value causes no second event.
  /// </summary>
  public virtual decimal UmKor {
    get { return field_UmKor; }
    set {
      if ( field_UmKor != Numbers.Round(value, 2) ) {
        field_UmKor = Numbers.Round(value, 2);
        isDirty_UmKor = true;
        if ( eventUpdate_UmKor != null ) {
          eventUpdate_UmKor(this, null);
        }
      }
    }
  }

  public virtual String UmKor_String {
    get { return Language.Str(UmKor, "N#########.##"); }
    set { UmKor = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatUmNarast {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Follows the same decimal pattern. The rounding happens before the comparison, so values that
  /// differ only beyond two places are treated as equal.
  /// </summary>
  public virtual decimal UmNarast {
    get { return field_UmNarast; }
    set {
      if ( field_UmNarast != Numbers.Round(value, 2) ) {
        field_UmNarast = Numbers.Round(value, 2);
        isDirty_UmNarast = true;
        if ( eventUpdate_UmNarast != null ) {
          eventUpdate_UmNarast(this, null);
        }
      }
    }
  }

  public virtual String UmNarast_String {
    get { return Language.Str(UmNarast, "N#########.##"); }
    set { UmNarast = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatAmBilBiez {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Follows the two-place pattern, with the field, flag and event all tied to AmBilBiez.
  /// </summary>
  public virtual decimal AmBilBiez {
    get { return field_AmBilBiez; }
    set {
      if ( field_AmBilBiez != Numbers.Round(value, 2) ) {
        field_AmBilBiez = Numbers.Round(value, 2);
        isDirty_AmBilBiez = true;
        if ( eventUpdate_AmBilBiez != null ) {
          eventUpdate_AmBilBiez(this, null);
        }
      }
    }
  }

  public virtual String AmBilBiez_String {
    get { return Language.Str(AmBilBiez, "N#########.##"); }
    set { AmBilBiez = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatAmBilKor {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Uses two-place rounding and sets the dirty flag only on an actual change.
  /// </summary>
  public virtual decimal AmBilKor {
    get { return field_AmBilKor; }
    set {
      if ( field_AmBilKor != Numbers.Round(value, 2) ) {
        field_AmBilKor = Numbers.Round(value, 2);
        isDirty_AmBilKor = true;
        if ( eventUpdate_AmBilKor != null ) {
          eventUpdate_AmBilKor(this, null);
        }
      }
    }
  }

  public virtual String AmBilKor_String {
    get { return Language.Str(AmBilKor, "N#########.##"); }
    set { AmBilKor = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatAmPodBiez {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Follows the same decimal pattern as AmBilBiez.
  /// </summary>
  public virtual decimal AmPodBiez {
    get { return field_AmPodBiez; }
    set {
      if ( field_AmPodBiez != Numbers.Round(value, 2) ) {
        field_AmPodBiez = Numbers.Round(value, 2);
        isDirty_AmPodBiez = true;
        if ( eventUpdate_AmPodBiez != null ) {
          eventUpdate_AmPodBiez(this, null);
        }
      }
    }
  }

  public virtual String AmPodBiez_String {
    get { return Language.Str(AmPodBiez, "N#########.##"); }
    set { AmPodBiez = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatAmPodKor {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Follows the same decimal pattern, with its own dirty flag and handler.
  /// </summary>
  public virtual decimal AmPodKor {
    get { return field_AmPodKor; }
    set {
      if ( field_AmPodKor != Numbers.Round(value, 2) ) {
        field_AmPodKor = Numbers.Round(value, 2);
        isDirty_AmPodKor = true;
        if ( eventUpdate_AmPodKor != null ) {
          eventUpdate_AmPodKor(this, null);
        }
      }
    }
  }

  public virtual String AmPodKor_String {
    get { return Language.Str(AmPodKor, "N#########.##"); }
    set { AmPodKor = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatAmNKUP {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Rounds to two places and compares before storing, so repeated identical assignments stay
  /// silent.
  /// </summary>
  public virtual decimal AmNKUP {
    get { return field_AmNKUP; }
    set {
      if ( field_AmNKUP != Numbers.Round(value, 2) ) {
        field_AmNKUP = Numbers.Round(value, 2);
        isDirty_AmNKUP = true;
        if ( eventUpdate_AmNKUP != null ) {
          eventUpdate_AmNKUP(this, null);
        }
      }
    }
  }

  public virtual String AmNKUP_String {
    get { return Language.Str(AmNKUP, "N#########.##"); }
    set { AmNKUP = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatDotacjaNKUP {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Follows the same decimal pattern as AmNKUP.
  /// </summary>
  public virtual decimal DotacjaNKUP {
    get { return field_DotacjaNKUP; }
    set {
      if ( field_DotacjaNKUP != Numbers.Round(value, 2) ) {
        field_DotacjaNKUP = Numbers.Round(value, 2);
        isDirty_DotacjaNKUP = true;
        if ( eventUpdate_DotacjaNKUP != null ) {
          eventUpdate_DotacjaNKUP(this, null);
        }
      }
    }
  }

  public virtual String DotacjaNKUP_String {
    get { return Language.Str(DotacjaNKUP, "N#########.##"); }
    set { DotacjaNKUP = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatUlgaInw {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Uses two-place rounding and announces a change through eventUpdate_UlgaInw only when the
  /// rounded value differs.
  /// </summary>
  public virtual decimal UlgaInw {
    get { return field_UlgaInw; }
    set {
      if ( field_UlgaInw != Numbers.Round(value, 2) ) {
        field_UlgaInw = Numbers.Round(value, 2);
        isDirty_UlgaInw = true;
        if ( eventUpdate_UlgaInw != null ) {
          eventUpdate_UlgaInw(this, null);
        }
      }
    }
  }

  public virtual String UlgaInw_String {
    get { return Language.Str(UlgaInw, "N#########.##"); }
    set { UlgaInw = Language.ValDec(value, "N#########.##", 0); }
  }

  public virtual String FormatWarUlepsz {
    get { return "N#########.##"; }
  }

  /// <summary>
  /// Follows the same decimal pattern. The text companion below parses with the wide literal and
  /// assigns through this setter.
  /// </summary>
  public virtual decimal WarUlepsz {
    get { return field_WarUlepsz; }
    set {
      if ( field_WarUlepsz != Numbers.Round(value, 2) ) {
        field_WarUlepsz = Numbers.Round(value, 2);
        isDirty_WarUlepsz = true;
        if ( eventUpdate_WarUlepsz != null ) {
          eventUpdate_WarUlepsz(this, null);
        }
      }
    }
  }

  public virtual String WarUlepsz_String {
    get { return Language.Str(WarUlepsz, "N#########.##"); }
    set { WarUlepsz = Language.ValDec(value, "N#########.##", 0); }
  }

  /// <summary>
  /// These string columns normalize with the fixed literal "XXXXXX" rather than an instance field,
  /// and the Format property returns that same literal.
  /// </summary>
  public virtual String FormatSyRoMaj {
    get { return "XXXXXX"; }
  }

  /// <summary>
  /// As a string property it is assigned directly. The Language.ZeroStr normalization runs on every
  /// assignment, and only a normalized value that differs from the stored one sets isDirty_SyRoMaj
  /// and raises the handler.
  /// </summary>
  public virtual String SyRoMaj {
    get { return field_SyRoMaj; }
    set {
      if ( field_SyRoMaj != Language.ZeroStr(value, "XXXXXX") ) {
        field_SyRoMaj = Language.ZeroStr(value, "XXXXXX");
        isDirty_SyRoMaj = true;
        if ( eventUpdate_SyRoMaj != null ) {
          eventUpdate_SyRoMaj(this, null);
        }
      }
    }
  }

  public virtual String FormatSyGrRoMaj {
    get { return "XXXXXX"; }
  }

  /// <summary>
  /// Follows the same normalize, compare and store pattern as SyRoMaj.
  /// </summary>
  public virtual String SyGrRoMaj {
    get { return field_SyGrRoMaj; }
    set {
      if ( field_SyGrRoMaj != Language.ZeroStr(value, "XXXXXX") ) {
        field_SyGrRoMaj = Language.ZeroStr(value, "XXXXXX");
        isDirty_SyGrRoMaj = true;
        if ( eventUpdate_SyGrRoMaj != null ) {
          eventUpdate_SyGrRoMaj(this, null);
        }
      }
    }
  }

  public virtual String FormatSyGoWy {
    get { return "XXXXXX"; }
  }

  /// <summary>
  /// Normalizes with "XXXXXX". Two spellings that ZeroStr maps to the same result count as no
  /// change.
  /// </summary>
  public virtual String SyGoWy {
    get { return field_SyGoWy; }
    set {
      if ( field_SyGoWy != Language.ZeroStr(value, "XXXXXX") ) {
        field_SyGoWy = Language.ZeroStr(value, "XXXXXX");
        isDirty_SyGoWy = true;
        if ( eventUpdate_SyGoWy != null ) {
          eventUpdate_SyGoWy(this, null);
        }
      }
    }
  }

  public virtual String FormatSyDotac {
    get { return "XXXXXX"; }
  }

  /// <summary>
  /// Follows the same string pattern. The stored value is always the ZeroStr output, never the raw
  /// input.
  /// </summary>
  public virtual String SyDotac {
    get { return field_SyDotac; }
    set {
      if ( field_SyDotac != Language.ZeroStr(value, "XXXXXX") ) {
        field_SyDotac = Language.ZeroStr(value, "XXXXXX");
        isDirty_SyDotac = true;
        if ( eventUpdate_SyDotac != null ) {
          eventUpdate_SyDotac(this, null);
        }
      }
    }
  }

  public virtual String FormatSyRodzDz {
    get { return "XXXXXX"; }
  }

  /// <summary>
  /// Follows the same string pattern as the other Sy columns.
  /// </summary>
  public virtual String SyRodzDz {
    get { return field_SyRodzDz; }
    set {
      if ( field_SyRodzDz != Language.ZeroStr(value, "XXXXXX") ) {
        field_SyRodzDz = Language.ZeroStr(value, "XXXXXX");
        isDirty_SyRodzDz = true;
        if ( eventUpdate_SyRodzDz != null ) {
          eventUpdate_SyRodzDz(this, null);
        }
      }
    }
  }

  public virtual String FormatSyRodzWNP {
    get { return "XXXXXX"; }
  }

  /// <summary>
  /// Uses the same string pattern, with its own dirty flag and event.
  /// </summary>
  public virtual String SyRodzWNP {
    get { return field_SyRodzWNP; }
    set {
      if ( field_SyRodzWNP != Language.ZeroStr(value, "XXXXXX") ) {
        field_SyRodzWNP = Language.ZeroStr(value, "XXXXXX");
        isDirty_SyRodzWNP = true;
        if ( eventUpdate_SyRodzWNP != null ) {
          eventUpdate_SyRodzWNP(this, null);
        }
      }
    }
  }

  public virtual String FormatSyGrWNP {
    get { return "XXXXXX"; }
  }

  /// <summary>
  /// Follows the same string pattern. A handler on eventUpdate_SyGrWNP sees the normalized string.
  /// </summary>
  public virtual String SyGrWNP {
    get { return field_SyGrWNP; }
    set {
      if ( field_SyGrWNP != Language.ZeroStr(value, "XXXXXX") ) {
        field_SyGrWNP = Language.ZeroStr(value, "XXXXXX");
        isDirty_SyGrWNP = true;
        if ( eventUpdate_SyGrWNP != null ) {
          eventUpdate_SyGrWNP(this, null);
        }
      }
    }
  }

  public virtual String FormatSyTyp {
    get { return "XXXXXX"; }
  }

  /// <summary>
  /// Follows the same string pattern as SyRoMaj.
  /// </summary>
  public virtual String SyTyp {
    get { return field_SyTyp; }
    set {
      if ( field_SyTyp != Language.ZeroStr(value, "XXXXXX") ) {
        field_SyTyp = Language.ZeroStr(value, "XXXXXX");
        isDirty_SyTyp = true;
        if ( eventUpdate_SyTyp != null ) {
          eventUpdate_SyTyp(this, null);
        }
      }
    }
  }

  public virtual String FormatSyDostaw {
    get { return "N##########"; }
  }

  /// <summary>
  /// A long column compared without any normalization. Any different value, including negative
  /// ones, is stored as given and marked dirty.
  /// </summary>
  public virtual long SyDostaw {
    get { return field_SyDostaw; }
    set {
      if ( field_SyDostaw != value ) {
        field_SyDostaw = value;
        isDirty_SyDostaw = true;
        if ( eventUpdate_SyDostaw != null ) {
          eventUpdate_SyDostaw(this, null);
        }
      }
    }
  }

  public virtual String SyDostaw_String {
    get { return Language.Str(SyDostaw, "N##########"); }
    // range_SyDostaw is passed only to Language.ValLong on the text path; the SyDostaw setter
    // itself accepts any long. Code that depends on that range must therefore assign through
    // SyDostaw_String.
    set { SyDostaw = Language.ValLong(value, "N##########", range_SyDostaw, 0); }
  }

  public virtual String FormatWskPrzychCa {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Boolean flag with raw comparison. It is marked dirty and announced only on a flip.
  /// </summary>
  public virtual bool WskPrzychCa {
    get { return field_WskPrzychCa; }
    set {
      if ( field_WskPrzychCa != value ) {
        field_WskPrzychCa = value;
        isDirty_WskPrzychCa = true;
        if ( eventUpdate_WskPrzychCa != null ) {
          eventUpdate_WskPrzychCa(this, null);
        }
      }
    }
  }

  public virtual String WskPrzychCa_String {
    get { return Language.Str(WskPrzychCa, "XXXXX"); }
    set { WskPrzychCa = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatWskPrzychCz {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Follows the same boolean pattern as WskPrzychCa.
  /// </summary>
  public virtual bool WskPrzychCz {
    get { return field_WskPrzychCz; }
    set {
      if ( field_WskPrzychCz != value ) {
        field_WskPrzychCz = value;
        isDirty_WskPrzychCz = true;
        if ( eventUpdate_WskPrzychCz != null ) {
          eventUpdate_WskPrzychCz(this, null);
        }
      }
    }
  }

  public virtual String WskPrzychCz_String {
    get { return Language.Str(WskPrzychCz, "XXXXX"); }
    set { WskPrzychCz = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatWskRozchCa {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Follows the same boolean pattern, with its own dirty flag.
  /// </summary>
  public virtual bool WskRozchCa {
    get { return field_WskRozchCa; }
    set {
      if ( field_WskRozchCa != value ) {
        field_WskRozchCa = value;
        isDirty_WskRozchCa = true;
        if ( eventUpdate_WskRozchCa != null ) {
          eventUpdate_WskRozchCa(this, null);
        }
      }
    }
  }

  public virtual String WskRozchCa_String {
    get { return Language.Str(WskRozchCa, "XXXXX"); }
    set { WskRozchCa = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatWskRozchCz {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Boolean flag. Once changed, the dirty flag stays set even if the flag is flipped back.
  /// </summary>
  public virtual bool WskRozchCz {
    get { return field_WskRozchCz; }
    set {
      if ( field_WskRozchCz != value ) {
        field_WskRozchCz = value;
        isDirty_WskRozchCz = true;
        if ( eventUpdate_WskRozchCz != null ) {
          eventUpdate_WskRozchCz(this, null);
        }
      }
    }
  }

  public virtual String WskRozchCz_String {
    get { return Language.Str(WskRozchCz, "XXXXX"); }
    set { WskRozchCz = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatWskPrzerzutu {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Follows the same boolean pattern. Text input is parsed by the companion below with "XXXXX",
  /// null and false.
  /// </summary>
  public virtual bool WskPrzerzutu {
    get { return field_WskPrzerzutu; }
    set {
      if ( field_WskPrzerzutu != value ) {
        field_WskPrzerzutu = value;
        isDirty_WskPrzerzutu = true;
        if ( eventUpdate_WskPrzerzutu != null ) {
          eventUpdate_WskPrzerzutu(this, null);
        }
      }
    }
  }

  public virtual String WskPrzerzutu_String {
    get { return Language.Str(WskPrzerzutu, "XXXXX"); }
    set { WskPrzerzutu = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatWskLaczenia {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Follows the same boolean pattern as the other Wsk flags.
  /// </summary>
  public virtual bool WskLaczenia {
    get { return field_WskLaczenia; }
    set {
      if ( field_WskLaczenia != value ) {
        field_WskLaczenia = value;
        isDirty_WskLaczenia = true;
        if ( eventUpdate_WskLaczenia != null ) {
          eventUpdate_WskLaczenia(this, null);
        }
      }
    }
  }

  public virtual String WskLaczenia_String {
    get { return Language.Str(WskLaczenia, "XXXXX"); }
    set { WskLaczenia = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatWskPodzialu {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Boolean flag that is announced through eventUpdate_WskPodzialu only when the value changes.
  /// </summary>
  public virtual bool WskPodzialu {
    get { return field_WskPodzialu; }
    set {
      if ( field_WskPodzialu != value ) {
        field_WskPodzialu = value;
        isDirty_WskPodzialu = true;
        if ( eventUpdate_WskPodzialu != null ) {
          eventUpdate_WskPodzialu(this, null);
        }
      }
    }
  }

  public virtual String WskPodzialu_String {
    get { return Language.Str(WskPodzialu, "XXXXX"); }
    set { WskPodzialu = Language.ValBool(value, "XXXXX", null, false); }
  }

  public virtual String FormatWskZmianKRST {
    get { return "XXXXX"; }
  }

  /// <summary>
  /// Follows the same boolean pattern as the other flags: raw compare, then store, mark dirty, and
  /// raise eventUpdate_WskZmianKRST with this and null.
  /// </summary>
  public virtual bool WskZmianKRST {
    get { return field_WskZmianKRST; }
    set {
      if ( field_WskZmianKRST != value ) {
        field_WskZmianKRST = value;
        isDirty_WskZmianKRST = true;
        if ( eventUpdate_WskZmianKRST != null ) {
          eventUpdate_WskZmianKRST(this, null);
        }
      }
    }
  }

}

}
