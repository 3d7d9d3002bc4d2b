/*
 * Holds typed, change-tracked values of one TableKastra_KOP record and the subscription points for
 * its update events. Every value setter first normalizes its input (two-place rounding for
 * decimals, Language.ZeroStr for strings; ints and dates are stored as given). Only when the
 * normalized value differs from the stored one does it store it, raise its isDirty_ flag and
 * invoke its per-property delegate. The _String companions format and parse through Language and
 * then assign through the typed setter, so text input takes the same path. Values held as objects
 * (yes/no flags, year, month, comment, account) are read-only references to data_ fields. The
 * event region guards subscription to the changed_ and handlerUpdate_ delegates with synchronized
 * add/remove accessors.
 */
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
  public partial class TableKastra_KOP : ISqlTable {

    #region Dane dodatkowe
    /// <summary>
    /// Decimal value kept at two decimal places; the setter below is the pattern every decimal
    /// property in this class repeats.
    /// </summary>
    public virtual decimal DotacNKUPMM {
      get {
        return field_DotacNKUPMM;
      }
      set {
        // Rounding before the comparison means a value that rounds to what is stored counts as no
        // change. For example, with 12.50 stored, assigning 12.5 compares equal as decimal, so
        // nothing is stored, flagged or raised.
        if (field_DotacNKUPMM != Numbers.Round(value, 2)) {
          // Numbers.Round is evaluated again with the same argument, so the stored field only ever
          // holds the rounded form.
          field_DotacNKUPMM = Numbers.Round(value, 2);
          // The dirty flag is set only on a real change and nothing here resets it, so it marks a
          // change made since whatever code last cleared it.
          isDirty_DotacNKUPMM = true;
          // The delegate runs after the field and flag are updated, so a handler reading
          // DotacNKUPMM sees the new value; it gets this as sender and null as event args, so
          // handlers must not dereference the args.
          if (dotacNKUPMM != null) dotacNKUPMM(this, null);
        }
      }
    }

    /// <summary>
    /// Text view of DotacNKUPMM: the getter formats the stored decimal and the setter parses text
    /// and assigns through DotacNKUPMM, so rounding, the dirty flag and the change delegate all
    /// still apply.
    /// </summary>
    public virtual string DotacNKUPMM_String {
      get {
        return Language.Str(DotacNKUPMM, "N#########.##C");
      }
      set {
        // Language.ValDec receives 0m as its third argument; the result still passes through the
        // rounding setter.
        DotacNKUPMM = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Reports the pattern the DotacNRozCzRR pair uses. The _String members below repeat the
    /// literal instead of reading this property, so overriding this virtual getter does not change
    /// how DotacNRozCzRR_String formats or parses.
    /// </summary>
    public virtual string FormatDotacNRozCzRR {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Same round, compare, store, flag, notify sequence as DotacNKUPMM, with its own field, dirty
    /// flag and delegate.
    /// </summary>
    public virtual decimal DotacNRozCzRR {
      get {
        return field_DotacNRozCzRR;
      }
      set {
        if (field_DotacNRozCzRR != Numbers.Round(value, 2)) {
          field_DotacNRozCzRR = Numbers.Round(value, 2);
          isDirty_DotacNRozCzRR = true;
          // Only fires when the rounded value actually changed; reassigning the same amount raises
          // nothing.
          if (dotacNRozCzRR != null) dotacNRozCzRR(this, null);
        }
      }
    }

    /// <summary>
    /// Parses through ValDec with the same pattern, then assigns through DotacNRozCzRR so the value
    /// is rounded and tracked.
    /// </summary>
    public virtual string DotacNRozCzRR_String {
      get {
        return Language.Str(DotacNRozCzRR, "N#########.##C");
      }
      set {
        DotacNRozCzRR = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Pattern literal for the DotacNRozCzMM pair; it is the same string the _String members use.
    /// </summary>
    public virtual string FormatDotacNRozCzMM {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal with change tracking; its dirty flag and delegate are independent of the
    /// RR counterpart above.
    /// </summary>
    public virtual decimal DotacNRozCzMM {
      get {
        return field_DotacNRozCzMM;
      }
      set {
        if (field_DotacNRozCzMM != Numbers.Round(value, 2)) {
          field_DotacNRozCzMM = Numbers.Round(value, 2);
          isDirty_DotacNRozCzMM = true;
          if (dotacNRozCzMM != null) dotacNRozCzMM(this, null);
        }
      }
    }

    /// <summary>
    /// Text round trip for DotacNRozCzMM; a set goes through the typed setter.
    /// </summary>
    public virtual string DotacNRozCzMM_String {
      get {
        return Language.Str(DotacNRozCzMM, "N#########.##C");
      }
      set {
        DotacNRozCzMM = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Pattern literal for UlgaInwNarast and its text form.
    /// </summary>
    public virtual string FormatUlgaInwNarast {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// For example, storing 3 and then assigning 3.00 compares equal after rounding, so the second
    /// assignment neither marks the field dirty nor invokes ulgaInwNarast.
    /// </summary>
    public virtual decimal UlgaInwNarast {
      get {
        return field_UlgaInwNarast;
      }
      set {
        if (field_UlgaInwNarast != Numbers.Round(value, 2)) {
          field_UlgaInwNarast = Numbers.Round(value, 2);
          isDirty_UlgaInwNarast = true;
          if (ulgaInwNarast != null) ulgaInwNarast(this, null);
        }
      }
    }

    /// <summary>
    /// Formats and parses with the literal rather than FormatUlgaInwNarast.
    /// </summary>
    public virtual string UlgaInwNarast_String {
      get {
        return Language.Str(UlgaInwNarast, "N#########.##C");
      }
      set {
        UlgaInwNarast = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatUlgaInwRR {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal; setter follows the shared round-then-compare rule.
    /// </summary>
    public virtual decimal UlgaInwRR {
      get {
        return field_UlgaInwRR;
      }
      set {
        if (field_UlgaInwRR != Numbers.Round(value, 2)) {
          field_UlgaInwRR = Numbers.Round(value, 2);
          isDirty_UlgaInwRR = true;
          // Raised once per effective change, after isDirty_UlgaInwRR is set.
          if (ulgaInwRR != null) ulgaInwRR(this, null);
        }
      }
    }

    public virtual string UlgaInwRR_String {
      get {
        return Language.Str(UlgaInwRR, "N#########.##C");
      }
      set {
        UlgaInwRR = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Pattern literal for UlgaInwMM and its text form.
    /// </summary>
    public virtual string FormatUlgaInwMM {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal; a new value is stored only if it differs after rounding.
    /// </summary>
    public virtual decimal UlgaInwMM {
      get {
        return field_UlgaInwMM;
      }
      set {
        if (field_UlgaInwMM != Numbers.Round(value, 2)) {
          field_UlgaInwMM = Numbers.Round(value, 2);
          isDirty_UlgaInwMM = true;
          if (ulgaInwMM != null) ulgaInwMM(this, null);
        }
      }
    }

    /// <summary>
    /// Text setter routes through UlgaInwMM so parsing cannot bypass rounding or change tracking.
    /// </summary>
    public virtual string UlgaInwMM_String {
      get {
        return Language.Str(UlgaInwMM, "N#########.##C");
      }
      set {
        UlgaInwMM = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatUlgaInwRozCzRR {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal with its own dirty flag and delegate.
    /// </summary>
    public virtual decimal UlgaInwRozCzRR {
      get {
        return field_UlgaInwRozCzRR;
      }
      set {
        if (field_UlgaInwRozCzRR != Numbers.Round(value, 2)) {
          field_UlgaInwRozCzRR = Numbers.Round(value, 2);
          isDirty_UlgaInwRozCzRR = true;
          if (ulgaInwRozCzRR != null) ulgaInwRozCzRR(this, null);
        }
      }
    }

    /// <summary>
    /// Text form of UlgaInwRozCzRR, parsed with 0m supplied to ValDec.
    /// </summary>
    public virtual string UlgaInwRozCzRR_String {
      get {
        return Language.Str(UlgaInwRozCzRR, "N#########.##C");
      }
      set {
        UlgaInwRozCzRR = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatUlgaInwRozCzMM {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal, same tracking rule as the other decimals.
    /// </summary>
    public virtual decimal UlgaInwRozCzMM {
      get {
        return field_UlgaInwRozCzMM;
      }
      set {
        if (field_UlgaInwRozCzMM != Numbers.Round(value, 2)) {
          field_UlgaInwRozCzMM = Numbers.Round(value, 2);
          isDirty_UlgaInwRozCzMM = true;
          if (ulgaInwRozCzMM != null) ulgaInwRozCzMM(this, null);
        }
      }
    }

    /// <summary>
    /// Text round trip through the typed property.
    /// </summary>
    public virtual string UlgaInwRozCzMM_String {
      get {
        return Language.Str(UlgaInwRozCzMM, "N#########.##C");
      }
      set {
        UlgaInwRozCzMM = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Pattern passed to Language.ZeroStr when SyRoMaj is assigned.
    /// </summary>
    public virtual string FormatSyRoMaj {
      get {
        return "UUUUUU";
      }
    }

    /// <summary>
    /// String setter: the input is normalized by Language.ZeroStr with the pattern before
    /// comparing, so the field only holds normalized text. Unlike the numeric values there is no
    /// _String companion because the value is already text.
    /// </summary>
    public virtual string SyRoMaj {
      get {
        return field_SyRoMaj;
      }
      set {
        // The comparison uses C# string equality (ordinal, case-sensitive), applied to the
        // normalized form, so inputs that normalize to the same text count as unchanged.
        if (field_SyRoMaj != Language.ZeroStr(value, "UUUUUU")) {
          field_SyRoMaj = Language.ZeroStr(value, "UUUUUU");
          isDirty_SyRoMaj = true;
          // Invoked only after the normalized text is stored and flagged.
          if (syRoMaj != null) syRoMaj(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatSyGrRoMaj {
      get {
        return "UUUUUU";
      }
    }

    /// <summary>
    /// Normalized string with change tracking, same pattern as SyRoMaj.
    /// </summary>
    public virtual string SyGrRoMaj {
      get {
        return field_SyGrRoMaj;
      }
      set {
        if (field_SyGrRoMaj != Language.ZeroStr(value, "UUUUUU")) {
          field_SyGrRoMaj = Language.ZeroStr(value, "UUUUUU");
          isDirty_SyGrRoMaj = true;
          if (syGrRoMaj != null) syGrRoMaj(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatSyGoWy {
      get {
        return "UUUUUU";
      }
    }

    /// <summary>
    /// Normalized string; its dirty flag and delegate are its own.
    /// </summary>
    public virtual string SyGoWy {
      get {
        return field_SyGoWy;
      }
      set {
        if (field_SyGoWy != Language.ZeroStr(value, "UUUUUU")) {
          field_SyGoWy = Language.ZeroStr(value, "UUUUUU");
          isDirty_SyGoWy = true;
          if (syGoWy != null) syGoWy(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatSyRodzDz {
      get {
        return "UUUUUU";
      }
    }

    /// <summary>
    /// Normalized string; assignment is a no-op when ZeroStr yields the stored text.
    /// </summary>
    public virtual string SyRodzDz {
      get {
        return field_SyRodzDz;
      }
      set {
        if (field_SyRodzDz != Language.ZeroStr(value, "UUUUUU")) {
          field_SyRodzDz = Language.ZeroStr(value, "UUUUUU");
          isDirty_SyRodzDz = true;
          if (syRodzDz != null) syRodzDz(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatSumaIloCzSkl {
      get {
        return "UUUUUU";
      }
    }

    /// <summary>
    /// Held as normalized text, not as a number, despite sitting beside the int IloCzSkl.
    /// </summary>
    public virtual string SumaIloCzSkl {
      get {
        return field_SumaIloCzSkl;
      }
      set {
        if (field_SumaIloCzSkl != Language.ZeroStr(value, "UUUUUU")) {
          field_SumaIloCzSkl = Language.ZeroStr(value, "UUUUUU");
          isDirty_SumaIloCzSkl = true;
          if (sumaIloCzSkl != null) sumaIloCzSkl(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatSyGrWNP {
      get {
        return "UUUUUU";
      }
    }

    /// <summary>
    /// Normalized string with change tracking.
    /// </summary>
    public virtual string SyGrWNP {
      get {
        return field_SyGrWNP;
      }
      set {
        if (field_SyGrWNP != Language.ZeroStr(value, "UUUUUU")) {
          field_SyGrWNP = Language.ZeroStr(value, "UUUUUU");
          isDirty_SyGrWNP = true;
          if (syGrWNP != null) syGrWNP(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only reference to the data_SyDost object: there is no setter, so no dirty flag or
    /// delegate is handled here, and any change goes through the returned object.
    /// </summary>
    public virtual DataKonto_anal_ SyDost {
      get {
        return data_SyDost;
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatSyDotacji {
      get {
        return "UUUUUU";
      }
    }

    /// <summary>
    /// Normalized string with change tracking, same pattern as the other six-character fields.
    /// </summary>
    public virtual string SyDotacji {
      get {
        return field_SyDotacji;
      }
      set {
        if (field_SyDotacji != Language.ZeroStr(value, "UUUUUU")) {
          field_SyDotacji = Language.ZeroStr(value, "UUUUUU");
          isDirty_SyDotacji = true;
          if (syDotacji != null) syDotacji(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only reference to a DataTak_Nie_P object; callers change its state through that object,
    /// not through this class.
    /// </summary>
    public virtual DataTak_Nie_P WskRozchCa {
      get {
        return data_WskRozchCa;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only DataTak_Nie_P reference; no setter, so replacement of the object is not possible
    /// through this property.
    /// </summary>
    public virtual DataTak_Nie_P WskPrzerzutu {
      get {
        return data_WskPrzerzutu;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only DataTak_Nie_P reference.
    /// </summary>
    public virtual DataTak_Nie_P WskLaczenia {
      get {
        return data_WskLaczenia;
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual DataTak_Nie_P WskPodzialu {
      get {
        return data_WskPodzialu;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only DataTak_Nie_P reference; it is the same type as the Wsk values above.
    /// </summary>
    public virtual DataTak_Nie_P WspPrzeceny {
      get {
        return data_WspPrzeceny;
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual DataTak_Nie_P WskZmianKRST {
      get {
        return data_WskZmianKRST;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only DataTak_Nie_P reference.
    /// </summary>
    public virtual DataTak_Nie_P WskModerniz {
      get {
        return data_WskModerniz;
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual DataTak_Nie_P WskDokOper {
      get {
        return data_WskDokOper;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only DataTak_Nie_P reference.
    /// </summary>
    public virtual DataTak_Nie_P WskWNP {
      get {
        return data_WskWNP;
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual DataTak_Nie_P WskModOpis {
      get {
        return data_WskModOpis;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Pattern used when formatting and parsing DzZakup as text.
    /// </summary>
    public virtual string FormatDzZakup {
      get {
        return "YYYY/MM/DDZ";
      }
    }

    /// <summary>
    /// Date setter with no normalization: DateTime inequality compares ticks only and ignores Kind,
    /// so the same ticks with a different Kind count as unchanged, while any difference in time of
    /// day counts as a change.
    /// </summary>
    public virtual DateTime DzZakup {
      get {
        return field_DzZakup;
      }
      set {
        if (field_DzZakup != value) {
          field_DzZakup = value;
          isDirty_DzZakup = true;
          if (dzZakup != null) dzZakup(this, null);
        }
      }
    }

    /// <summary>
    /// The text setter parses with Language.DVal, which takes no default argument here, unlike
    /// ValDec and ValInt, and then assigns through DzZakup so tracking applies.
    /// </summary>
    public virtual string DzZakup_String {
      get {
        return Language.Str(DzZakup, "YYYY/MM/DDZ");
      }
      set {
        DzZakup = Language.DVal(value, "YYYY/MM/DDZ");
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatDzPrzych {
      get {
        return "YYYY/MM/DDZ";
      }
    }

    /// <summary>
    /// Date value compared by ticks; the dirty flag and dzPrzych are touched only on a change.
    /// </summary>
    public virtual DateTime DzPrzych {
      get {
        return field_DzPrzych;
      }
      set {
        if (field_DzPrzych != value) {
          field_DzPrzych = value;
          isDirty_DzPrzych = true;
          if (dzPrzych != null) dzPrzych(this, null);
        }
      }
    }

    /// <summary>
    /// Text round trip for DzPrzych through the typed setter.
    /// </summary>
    public virtual string DzPrzych_String {
      get {
        return Language.Str(DzPrzych, "YYYY/MM/DDZ");
      }
      set {
        DzPrzych = Language.DVal(value, "YYYY/MM/DDZ");
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatDzRozch {
      get {
        return "YYYY/MM/DDZ";
      }
    }

    /// <summary>
    /// Date value with the same tick comparison and tracking.
    /// </summary>
    public virtual DateTime DzRozch {
      get {
        return field_DzRozch;
      }
      set {
        if (field_DzRozch != value) {
          field_DzRozch = value;
          isDirty_DzRozch = true;
          if (dzRozch != null) dzRozch(this, null);
        }
      }
    }

    /// <summary>
    /// Parses with DVal and assigns through DzRozch.
    /// </summary>
    public virtual string DzRozch_String {
      get {
        return Language.Str(DzRozch, "YYYY/MM/DDZ");
      }
      set {
        DzRozch = Language.DVal(value, "YYYY/MM/DDZ");
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatDzEkspl {
      get {
        return "YYYY/MM/DDZ";
      }
    }

    /// <summary>
    /// Date value with change tracking.
    /// </summary>
    public virtual DateTime DzEkspl {
      get {
        return field_DzEkspl;
      }
      set {
        if (field_DzEkspl != value) {
          field_DzEkspl = value;
          isDirty_DzEkspl = true;
          if (dzEkspl != null) dzEkspl(this, null);
        }
      }
    }

    /// <summary>
    /// Text round trip for DzEkspl.
    /// </summary>
    public virtual string DzEkspl_String {
      get {
        return Language.Str(DzEkspl, "YYYY/MM/DDZ");
      }
      set {
        DzEkspl = Language.DVal(value, "YYYY/MM/DDZ");
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only reference to the data_RokProd object.
    /// </summary>
    public virtual DataRok RokProd {
      get {
        return data_RokProd;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only reference to the data_MiesProd object.
    /// </summary>
    public virtual DataMiesiac MiesProd {
      get {
        return data_MiesProd;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Returns the per-instance format_NrFabr field rather than a literal, so the pattern can
    /// differ between instances.
    /// </summary>
    public virtual string FormatNrFabr {
      get {
        return format_NrFabr;
      }
    }

    /// <summary>
    /// Normalized with whatever format_NrFabr holds at the moment of assignment; changing that
    /// field later does not re-normalize text already stored.
    /// </summary>
    public virtual string NrFabr {
      get {
        return field_NrFabr;
      }
      set {
        if (field_NrFabr != Language.ZeroStr(value, format_NrFabr)) {
          field_NrFabr = Language.ZeroStr(value, format_NrFabr);
          isDirty_NrFabr = true;
          // Raised after the normalized text is stored and flagged.
          if (nrFabr != null) nrFabr(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Per-instance pattern from format_IloCzSkl, shared by the getter and setter of the text form.
    /// </summary>
    public virtual string FormatIloCzSkl {
      get {
        return format_IloCzSkl;
      }
    }

    /// <summary>
    /// Integer setter with no normalization: any different int is stored, flagged and notified.
    /// </summary>
    public virtual int IloCzSkl {
      get {
        return field_IloCzSkl;
      }
      set {
        if (field_IloCzSkl != value) {
          field_IloCzSkl = value;
          isDirty_IloCzSkl = true;
          if (iloCzSkl != null) iloCzSkl(this, null);
        }
      }
    }

    public virtual string IloCzSkl_String {
      get {
        return Language.Str(IloCzSkl, format_IloCzSkl);
      }
      set {
        // Parses with ValInt, passing null and 0 as its extra arguments, then assigns through
        // IloCzSkl so change tracking applies.
        IloCzSkl = Language.ValInt(value, format_IloCzSkl, null, 0);
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatSyTyp {
      get {
        return "UUUUUU";
      }
    }

    /// <summary>
    /// Normalized string with change tracking.
    /// </summary>
    public virtual string SyTyp {
      get {
        return field_SyTyp;
      }
      set {
        if (field_SyTyp != Language.ZeroStr(value, "UUUUUU")) {
          field_SyTyp = Language.ZeroStr(value, "UUUUUU");
          isDirty_SyTyp = true;
          if (syTyp != null) syTyp(this, null);
        }
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Per-instance pattern from format_IloKontMPK.
    /// </summary>
    public virtual string FormatIloKontMPK {
      get {
        return format_IloKontMPK;
      }
    }

    /// <summary>
    /// Integer value; assigning the stored number again does nothing.
    /// </summary>
    public virtual int IloKontMPK {
      get {
        return field_IloKontMPK;
      }
      set {
        if (field_IloKontMPK != value) {
          field_IloKontMPK = value;
          isDirty_IloKontMPK = true;
          if (iloKontMPK != null) iloKontMPK(this, null);
        }
      }
    }

    /// <summary>
    /// Text form of IloKontMPK using the per-instance pattern in both directions.
    /// </summary>
    public virtual string IloKontMPK_String {
      get {
        return Language.Str(IloKontMPK, format_IloKontMPK);
      }
      set {
        IloKontMPK = Language.ValInt(value, format_IloKontMPK, null, 0);
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only reference to the data_Komentarz object.
    /// </summary>
    public virtual DataKomentarz Komentarz {
      get {
        return data_Komentarz;
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatAmPodRozOgRR {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal with change tracking.
    /// </summary>
    public virtual decimal AmPodRozOgRR {
      get {
        return field_AmPodRozOgRR;
      }
      set {
        if (field_AmPodRozOgRR != Numbers.Round(value, 2)) {
          field_AmPodRozOgRR = Numbers.Round(value, 2);
          isDirty_AmPodRozOgRR = true;
          if (amPodRozOgRR != null) amPodRozOgRR(this, null);
        }
      }
    }

    /// <summary>
    /// Text round trip through AmPodRozOgRR.
    /// </summary>
    public virtual string AmPodRozOgRR_String {
      get {
        return Language.Str(AmPodRozOgRR, "N#########.##C");
      }
      set {
        AmPodRozOgRR = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatAmPodRozOgMM {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal with change tracking.
    /// </summary>
    public virtual decimal AmPodRozOgMM {
      get {
        return field_AmPodRozOgMM;
      }
      set {
        if (field_AmPodRozOgMM != Numbers.Round(value, 2)) {
          field_AmPodRozOgMM = Numbers.Round(value, 2);
          isDirty_AmPodRozOgMM = true;
          if (amPodRozOgMM != null) amPodRozOgMM(this, null);
        }
      }
    }

    /// <summary>
    /// Text round trip through AmPodRozOgMM.
    /// </summary>
    public virtual string AmPodRozOgMM_String {
      get {
        return Language.Str(AmPodRozOgMM, "N#########.##C");
      }
      set {
        AmPodRozOgMM = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatPuste110 {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal; it follows the same rules as the named amounts.
    /// </summary>
    public virtual decimal Puste110 {
      get {
        return field_Puste110;
      }
      set {
        if (field_Puste110 != Numbers.Round(value, 2)) {
          field_Puste110 = Numbers.Round(value, 2);
          isDirty_Puste110 = true;
          if (puste110 != null) puste110(this, null);
        }
      }
    }

    /// <summary>
    /// Text round trip through Puste110.
    /// </summary>
    public virtual string Puste110_String {
      get {
        return Language.Str(Puste110, "N#########.##C");
      }
      set {
        Puste110 = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    public virtual string FormatPuste111 {
      get {
        return "N#########.##C";
      }
    }

    /// <summary>
    /// Two-place decimal with change tracking.
    /// </summary>
    public virtual decimal Puste111 {
      get {
        return field_Puste111;
      }
      set {
        if (field_Puste111 != Numbers.Round(value, 2)) {
          field_Puste111 = Numbers.Round(value, 2);
          isDirty_Puste111 = true;
          if (puste111 != null) puste111(this, null);
        }
      }
    }

    public virtual string Puste111_String {
      get {
        return Language.Str(Puste111, "N#########.##C");
      }
      set {
        Puste111 = Language.ValDec(value, "N#########.##C", 0m);
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only DataTak_Nie_P reference.
    /// </summary>
    public virtual DataTak_Nie_P Puste112 {
      get {
        return data_Puste112;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Read-only DataTak_Nie_P reference.
    /// </summary>
    public virtual DataTak_Nie_P Puste113 {
      get {
        return data_Puste113;
      }
    }
    #endregion

    #region Dane dodatkowe
    /// <summary>
    /// Per-instance pattern from format_Puste114.
    /// </summary>
    public virtual string FormatPuste114 {
      get {
        return format_Puste114;
      }
    }

    /// <summary>
    /// Normalized with format_Puste114 as it stands at assignment time.
    /// </summary>
    public virtual string Puste114 {
      get {
        return field_Puste114;
      }
      set {
        if (field_Puste114 != Language.ZeroStr(value, format_Puste114)) {
          field_Puste114 = Language.ZeroStr(value, format_Puste114);
          isDirty_Puste114 = true;
          if (puste114 != null) puste114(this, null);
        }
      }
    }
    #endregion

    #region Zdarzenia
    /// <summary>
    /// Custom accessors over the changed_KRST delegate. MethodImplOptions.Synchronized locks the
    /// instance for each add and remove, so concurrent subscriptions cannot lose one another in the
    /// read-modify-write of the delegate field. The lock is shared with every other synchronized
    /// member of the same object.
    /// </summary>
    public event EventHandler eventUpdate_KRST {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        // Delegate combination builds a new invocation list, so adding the same handler twice
        // makes it run twice.
        changed_KRST += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        // Removing a handler that is not subscribed leaves the list unchanged; removing the last
        // one sets the field to null, so code raising it must check for null.
        changed_KRST -= value;
      }
    }

    /// <summary>
    /// Same synchronized wrapper, over changed_DSP.
    /// </summary>
    public event EventHandler eventUpdate_DSP {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_DSP += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_DSP -= value;
      }
    }

    public event EventHandler eventUpdate_SyRodzWNP {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_SyRodzWNP += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_SyRodzWNP -= value;
      }
    }

    /// <summary>
    /// Same synchronized wrapper, over changed_NrInw.
    /// </summary>
    public event EventHandler eventUpdate_NrInw {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_NrInw += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_NrInw -= value;
      }
    }

    public event EventHandler eventUpdate_LiczUmAm {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_LiczUmAm += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_LiczUmAm -= value;
      }
    }

    public event EventHandler eventUpdate_RachBilPod {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_RachBilPod += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_RachBilPod -= value;
      }
    }

    /// <summary>
    /// Same synchronized wrapper, over changed_MetodaBil.
    /// </summary>
    public event EventHandler eventUpdate_MetodaBil {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_MetodaBil += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_MetodaBil -= value;
      }
    }

    public event EventHandler eventUpdate_MetodaPod {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_MetodaPod += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_MetodaPod -= value;
      }
    }

    public event EventHandler eventUpdate_StopaBil {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_StopaBil += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_StopaBil -= value;
      }
    }

    public event EventHandler eventUpdate_StopaPod {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_StopaPod += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_StopaPod -= value;
      }
    }

    /// <summary>
    /// Same synchronized wrapper, over changed_WspPodwBil.
    /// </summary>
    public event EventHandler eventUpdate_WspPodwBil {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_WspPodwBil += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_WspPodwBil -= value;
      }
    }

    public event EventHandler eventUpdate_WspPodwPod {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_WspPodwPod += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_WspPodwPod -= value;
      }
    }

    public event EventHandler eventUpdate_WspSkupNskup {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_WspSkupNskup += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_WspSkupNskup -= value;
      }
    }

    /// <summary>
    /// Same synchronized wrapper, over changed_OdpisBil.
    /// </summary>
    public event EventHandler eventUpdate_OdpisBil {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_OdpisBil += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_OdpisBil -= value;
      }
    }

    public event EventHandler eventUpdate_OdpisPod {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_OdpisPod += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_OdpisPod -= value;
      }
    }

    /// <summary>
    /// Same synchronized wrapper, over changed_WPBORR.
    /// </summary>
    public event EventHandler eventUpdate_WPBORR {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_WPBORR += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_WPBORR -= value;
      }
    }

    public event EventHandler eventUpdate_WPPrzychRR {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_WPPrzychRR += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_WPPrzychRR -= value;
      }
    }

    public event EventHandler eventUpdate_WPRozOgRR {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_WPRozOgRR += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_WPRozOgRR -= value;
      }
    }

    public event EventHandler eventUpdate_WPRozCzRR {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_WPRozCzRR += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_WPRozCzRR -= value;
      }
    }

    /// <summary>
    /// Same synchronized wrapper, over changed_WPBrutto.
    /// </summary>
    public event EventHandler eventUpdate_WPBrutto {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_WPBrutto += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_WPBrutto -= value;
      }
    }

    public event EventHandler eventUpdate_UmBORR {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_UmBORR += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_UmBORR -= value;
      }
    }

    /// <summary>
    /// Same synchronized wrapper, over changed_UmPrzychRR.
    /// </summary>
    public event EventHandler eventUpdate_UmPrzychRR {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        changed_UmPrzychRR += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        changed_UmPrzychRR -= value;
      }
    }

    /// <summary>
    /// Unlike the changed_ delegates, this backing field is declared beside its event, under the
    /// handlerUpdate_ prefix.
    /// </summary>
    private EventHandler handlerUpdate_UmRozOgRR;
    /// <summary>
    /// Synchronized add and remove over handlerUpdate_UmRozOgRR; the field stays null until the
    /// first handler is added.
    /// </summary>
    public event EventHandler eventUpdate_UmRozOgRR {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        handlerUpdate_UmRozOgRR += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        handlerUpdate_UmRozOgRR -= value;
      }
    }

    /// <summary>
    /// Private backing delegate for eventUpdate_UmRozCzRR, declared with the handlerUpdate_ prefix.
    /// </summary>
    private EventHandler handlerUpdate_UmRozCzRR;
    /// <summary>
    /// Synchronized add and remove over handlerUpdate_UmRozCzRR, locking the instance like the
    /// other accessors.
    /// </summary>
    public event EventHandler eventUpdate_UmRozCzRR {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        handlerUpdate_UmRozCzRR += value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        handlerUpdate_UmRozCzRR -= value;
      }
    }
    #endregion
  }
}
