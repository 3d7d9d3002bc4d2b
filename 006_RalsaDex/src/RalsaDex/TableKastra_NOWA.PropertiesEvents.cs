/*
 * Holds the typed, change-tracked columns of a TableKastra_NOWA record and the subscription
 * accessors for its change events. Each settable property normalizes the incoming value
 * (Numbers.Round for decimals, Language.ZeroStr with the property's format for strings) and
 * compares it with the stored field. Only on a real difference does it store the value, set that
 * column's dirty flag and then raise its update event. Paired _String properties turn values into
 * text and back through Language with the same format pattern, sending every text write through
 * the typed setter. Data-typed columns are exposed read-only, and the event accessors change their
 * handler lists under the instance lock.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
  public partial class TableKastra_NOWA : ISqlTable
  {
    // Zastaw dotacji NKUP MM
    //
    public virtual decimal DotacNKUPMM {
      // Returns the field as last stored by the setter, so it already carries the
      // Numbers.Round(value,2) normalization.
      get { return this.field_DotacNKUPMM; }
      // The setter is the single place where this column changes state: compare, store, flag,
      // notify, in that order.
      set {
        // The comparison uses the rounded value, not the raw argument. C# decimal equality ignores
        // trailing zeros, so with 12.50 stored, assigning 12.5 finds no difference and changes
        // nothing.
        if (field_DotacNKUPMM != Numbers.Round(value,2))
        {
          field_DotacNKUPMM = Numbers.Round(value,2);
          // The dirty flag is only ever set here, never cleared. A write of an equal value leaves
          // it as it was, whether false or already true.
          isDirty_DotacNKUPMM = true;
          // Fires after the field and the flag are updated, so a handler reading DotacNKUPMM sees
          // the new value. The sender is this record and the EventArgs argument is null, so
          // handlers must not dereference it.
          if (this.eventUpdate_DotacNKUPMM != null) this.eventUpdate_DotacNKUPMM(this, null);
        }
      }
    }
    public virtual string DotacNKUPMM_String {
      // Formats the current rounded value through Language.Str with the pattern from
      // FormatDotacNKUPMM.
      get { return Language.Str(this.DotacNKUPMM, this.FormatDotacNKUPMM); }
      // Parses the text with Language.ValDec and then goes through the typed setter. Rounding,
      // change detection, the dirty flag and the event all apply, and text that parses to the
      // stored value raises nothing.
      set { this.DotacNKUPMM = Language.ValDec(value, this.FormatDotacNKUPMM); }
    }
    /// <summary>
    /// The format pattern is a constant literal, shared verbatim by every decimal column in this
    /// file. The _String pair uses it for both output and parsing.
    /// </summary>
    public virtual string FormatDotacNRozCzRR {
      get { return "N#########.##C"; }
    }
    // Zastaw dotacji natywne rozliczenie czesciowe RR
    //
    public virtual decimal DotacNRozCzRR {
      get { return this.field_DotacNRozCzRR; }
      set {
        // Same compare-on-rounded-value rule as DotacNKUPMM. An assignment that rounds to the
        // current value neither marks the column dirty nor fires eventUpdate_DotacNRozCzRR.
        if (field_DotacNRozCzRR != Numbers.Round(value,2))
        {
          field_DotacNRozCzRR = Numbers.Round(value,2);
          isDirty_DotacNRozCzRR = true;
          if (this.eventUpdate_DotacNRozCzRR != null) this.eventUpdate_DotacNRozCzRR(this, null);
        }
      }
    }
    public virtual string DotacNRozCzRR_String {
      // Display and parse use FormatDotacNRozCzRR, so changing that pattern changes both
      // directions at once.
      get { return Language.Str(this.DotacNRozCzRR, this.FormatDotacNRozCzRR); }
      set { this.DotacNRozCzRR = Language.ValDec(value, this.FormatDotacNRozCzRR); }
    }
    public virtual string FormatDotacNRozCzMM {
      get { return "N#########.##C"; }
    }
    // Zastaw dotacji natywne rozliczenie czesciowe MM
    //
    public virtual decimal DotacNRozCzMM {
      get { return this.field_DotacNRozCzMM; }
      set {
        // Rounds once for the comparison and again for the store. Both calls take the same
        // argument, so the stored value is the one that was compared.
        if (field_DotacNRozCzMM != Numbers.Round(value,2))
        {
          field_DotacNRozCzMM = Numbers.Round(value,2);
          isDirty_DotacNRozCzMM = true;
          // Notification happens only on an actual change, so subscribers can treat each call as a
          // real edit of DotacNRozCzMM.
          if (this.eventUpdate_DotacNRozCzMM != null) this.eventUpdate_DotacNRozCzMM(this, null);
        }
      }
    }
    public virtual string DotacNRozCzMM_String {
      get { return Language.Str(this.DotacNRozCzMM, this.FormatDotacNRozCzMM); }
      set { this.DotacNRozCzMM = Language.ValDec(value, this.FormatDotacNRozCzMM); }
    }
    public virtual string FormatUlgaInwNarast {
      get { return "N#########.##C"; }
    }
    // IWKNAR - Natywna inwestycyjna ulga podatkowa narastajaco
    //
    public virtual decimal UlgaInwNarast {
      get { return this.field_UlgaInwNarast; }
      set {
        // The cumulative relief amount is normalized with Numbers.Round(value,2) before comparing,
        // like every decimal column here.
        if (field_UlgaInwNarast != Numbers.Round(value,2))
        {
          field_UlgaInwNarast = Numbers.Round(value,2);
          isDirty_UlgaInwNarast = true;
          if (this.eventUpdate_UlgaInwNarast != null) this.eventUpdate_UlgaInwNarast(this, null);
        }
      }
    }
    public virtual string UlgaInwNarast_String {
      get { return Language.Str(this.UlgaInwNarast, this.FormatUlgaInwNarast); }
      // A string write lands in UlgaInwNarast only through its typed setter, never directly in the
      // field.
      set { this.UlgaInwNarast = Language.ValDec(value, this.FormatUlgaInwNarast); }
    }
    public virtual string FormatUlgaInwRR {
      get { return "N#########.##C"; }
    }
    // IWKRR - inwest ulga RR narast 20.05.'99
    //
    public virtual decimal UlgaInwRR {
      get { return this.field_UlgaInwRR; }
      set {
        // Unchanged rounded values are ignored, so repeated assignment of the same figure costs no
        // event.
        if (field_UlgaInwRR != Numbers.Round(value,2))
        {
          field_UlgaInwRR = Numbers.Round(value,2);
          isDirty_UlgaInwRR = true;
          if (this.eventUpdate_UlgaInwRR != null) this.eventUpdate_UlgaInwRR(this, null);
        }
      }
    }
    public virtual string UlgaInwRR_String {
      get { return Language.Str(this.UlgaInwRR, this.FormatUlgaInwRR); }
      set { this.UlgaInwRR = Language.ValDec(value, this.FormatUlgaInwRR); }
    }
    public virtual string FormatUlgaInwMM {
      get { return "N#########.##C"; }
    }
    // IWKMM - inwest ulga MM narastajaco 20.05.'99
    //
    public virtual decimal UlgaInwMM {
      get { return this.field_UlgaInwMM; }
      set {
        // Follows the same store, flag, notify sequence; handlers of eventUpdate_UlgaInwMM run
        // synchronously inside this setter.
        if (field_UlgaInwMM != Numbers.Round(value,2))
        {
          field_UlgaInwMM = Numbers.Round(value,2);
          isDirty_UlgaInwMM = true;
          if (this.eventUpdate_UlgaInwMM != null) this.eventUpdate_UlgaInwMM(this, null);
        }
      }
    }
    public virtual string UlgaInwMM_String {
      get { return Language.Str(this.UlgaInwMM, this.FormatUlgaInwMM); }
      set { this.UlgaInwMM = Language.ValDec(value, this.FormatUlgaInwMM); }
    }
    public virtual string FormatUlgaInwRozCzRR {
      get { return "N#########.##C"; }
    }
    // IWKROZZRR - inwest ulga RR natywny narastajace, natywne
    //
    public virtual decimal UlgaInwRozCzRR {
      get { return this.field_UlgaInwRozCzRR; }
      set {
        // Change detection on the rounded amount keeps isDirty_UlgaInwRozCzRR false as long as no
        // assignment alters the stored figure.
        if (field_UlgaInwRozCzRR != Numbers.Round(value,2))
        {
          field_UlgaInwRozCzRR = Numbers.Round(value,2);
          isDirty_UlgaInwRozCzRR = true;
          if (this.eventUpdate_UlgaInwRozCzRR != null) this.eventUpdate_UlgaInwRozCzRR(this, null);
        }
      }
    }
    public virtual string UlgaInwRozCzRR_String {
      get { return Language.Str(this.UlgaInwRozCzRR, this.FormatUlgaInwRozCzRR); }
      set { this.UlgaInwRozCzRR = Language.ValDec(value, this.FormatUlgaInwRozCzRR); }
    }
    public virtual string FormatUlgaInwRozCzMM {
      get { return "N#########.##C"; }
    }
    // Inwestycyjna Ulga MM Rozliczenie cz.
    //
    public virtual decimal UlgaInwRozCzMM {
      get { return this.field_UlgaInwRozCzMM; }
      set {
        // As with the other decimal columns, the event is raised with this as sender only after
        // field_UlgaInwRozCzMM holds the new value.
        if (field_UlgaInwRozCzMM != Numbers.Round(value,2))
        {
          field_UlgaInwRozCzMM = Numbers.Round(value,2);
          isDirty_UlgaInwRozCzMM = true;
          if (this.eventUpdate_UlgaInwRozCzMM != null) this.eventUpdate_UlgaInwRozCzMM(this, null);
        }
      }
    }
    public virtual string UlgaInwRozCzMM_String {
      get { return Language.Str(this.UlgaInwRozCzMM, this.FormatUlgaInwRozCzMM); }
      set { this.UlgaInwRozCzMM = Language.ValDec(value, this.FormatUlgaInwRozCzMM); }
    }
    /// <summary>
    /// This pattern is passed to Language.ZeroStr by the SyRoMaj setter rather than used for
    /// display, since this string column has no _String companion.
    /// </summary>
    public virtual string FormatSyRoMaj {
      get { return "UUUUUU"; }
    }
    // Symbol rodzaj majatku
    //
    public virtual string SyRoMaj {
      get { return this.field_SyRoMaj; }
      // String columns normalize with Language.ZeroStr(value, format) instead of rounding. The
      // stored text is always ZeroStr's result, not the raw argument.
      set {
        // Compares the normalized string, so two different inputs that ZeroStr maps to the same
        // text count as no change. C# string != is an ordinal value comparison, not a reference
        // check.
        if (field_SyRoMaj != Language.ZeroStr(value,this.FormatSyRoMaj))
        {
          // Calls ZeroStr a second time with the same arguments to get the value to store.
          field_SyRoMaj = Language.ZeroStr(value,this.FormatSyRoMaj);
          isDirty_SyRoMaj = true;
          if (this.eventUpdate_SyRoMaj != null) this.eventUpdate_SyRoMaj(this, null);
        }
      }
    }
    public virtual string FormatSyGrRoMaj {
      get { return "UUUUUU"; }
    }
    // Symbol grupy Rozdzielnika majatkowego
    //
    public virtual string SyGrRoMaj {
      get { return this.field_SyGrRoMaj; }
      set {
        // Same normalize-then-compare rule as SyRoMaj, using FormatSyGrRoMaj.
        if (field_SyGrRoMaj != Language.ZeroStr(value,this.FormatSyGrRoMaj))
        {
          field_SyGrRoMaj = Language.ZeroStr(value,this.FormatSyGrRoMaj);
          isDirty_SyGrRoMaj = true;
          if (this.eventUpdate_SyGrRoMaj != null) this.eventUpdate_SyGrRoMaj(this, null);
        }
      }
    }
    public virtual string FormatSyGoWy {
      get { return "UUUUUU"; }
    }
    // Symbol grupy Okreslajacej wyst.
    //
    public virtual string SyGoWy {
      get { return this.field_SyGoWy; }
      set {
        // A write that normalizes to the current SyGoWy text leaves isDirty_SyGoWy untouched and
        // raises no event.
        if (field_SyGoWy != Language.ZeroStr(value,this.FormatSyGoWy))
        {
          field_SyGoWy = Language.ZeroStr(value,this.FormatSyGoWy);
          isDirty_SyGoWy = true;
          if (this.eventUpdate_SyGoWy != null) this.eventUpdate_SyGoWy(this, null);
        }
      }
    }
    public virtual string FormatSyRodzDz {
      get { return "UUUUUU"; }
    }
    // Symbol rodzaju dzialalnosci ?
    //
    public virtual string SyRodzDz {
      get { return this.field_SyRodzDz; }
      set {
        // The dirty flag is set before eventUpdate_SyRodzDz fires, so a handler can already see
        // the column as modified.
        if (field_SyRodzDz != Language.ZeroStr(value,this.FormatSyRodzDz))
        {
          field_SyRodzDz = Language.ZeroStr(value,this.FormatSyRodzDz);
          isDirty_SyRodzDz = true;
          if (this.eventUpdate_SyRodzDz != null) this.eventUpdate_SyRodzDz(this, null);
        }
      }
    }
    public virtual string FormatSumaIloCzSkl {
      get { return "UUUUUU"; }
    }
    // Symbol sumy ilosci czesci skladowej ?
    //
    public virtual string SumaIloCzSkl {
      get { return this.field_SumaIloCzSkl; }
      set {
        // Although it is named as a sum, this column is stored and compared as a normalized
        // string, not as a number.
        if (field_SumaIloCzSkl != Language.ZeroStr(value,this.FormatSumaIloCzSkl))
        {
          field_SumaIloCzSkl = Language.ZeroStr(value,this.FormatSumaIloCzSkl);
          isDirty_SumaIloCzSkl = true;
          if (this.eventUpdate_SumaIloCzSkl != null) this.eventUpdate_SumaIloCzSkl(this, null);
        }
      }
    }
    public virtual string FormatSyGrWNP {
      get { return "UUUUUU"; }
    }
    // Symbol grupy wart.nominalnej pocz.
    //
    public virtual string SyGrWNP {
      get { return this.field_SyGrWNP; }
      set {
        // Normalization happens before any comparison, so the stored SyGrWNP is always in ZeroStr
        // form for its format.
        if (field_SyGrWNP != Language.ZeroStr(value,this.FormatSyGrWNP))
        {
          field_SyGrWNP = Language.ZeroStr(value,this.FormatSyGrWNP);
          isDirty_SyGrWNP = true;
          if (this.eventUpdate_SyGrWNP != null) this.eventUpdate_SyGrWNP(this, null);
        }
      }
    }
    /// <summary>
    /// Read-only: this class gives SyDost no setter, dirty flag or event. Callers work through the
    /// returned DataKonto_anal_ object.
    /// </summary>
    public virtual DataKonto_anal_ SyDost {
      get { return this.data_SyDost; }
    }
    public virtual string FormatSyDotacji {
      get { return "UUUUUU"; }
    }
    // Konto analityczne dotacji
    //
    public virtual string SyDotacji {
      get { return this.field_SyDotacji; }
      set {
        // Follows the same ZeroStr rule, so the check sees the normalized account symbol.
        if (field_SyDotacji != Language.ZeroStr(value,this.FormatSyDotacji))
        {
          field_SyDotacji = Language.ZeroStr(value,this.FormatSyDotacji);
          isDirty_SyDotacji = true;
          if (this.eventUpdate_SyDotacji != null) this.eventUpdate_SyDotacji(this, null);
        }
      }
    }
    /// <summary>
    /// These DataTak_Nie_P columns are exposed only as getters over their data_ fields. Nothing in
    /// this class marks them dirty or raises events for them.
    /// </summary>
    public virtual DataTak_Nie_P WskRozchCa {
      get { return this.data_WskRozchCa; }
    }
    public virtual DataTak_Nie_P WskPrzerzutu {
      get { return this.data_WskPrzerzutu; }
    }
    public virtual DataTak_Nie_P WskLaczenia {
      get { return this.data_WskLaczenia; }
    }
    public virtual DataTak_Nie_P WskPodzialu {
      get { return this.data_WskPodzialu; }
    }
    public virtual DataTak_Nie_P WspPrzeceny {
      // Same read-only exposure as the other DataTak_Nie_P columns above it.
      get { return this.data_WspPrzeceny; }
    }
    public virtual DataTak_Nie_P WskZmianKRST {
      get { return this.data_WskZmianKRST; }
    }
    public virtual DataTak_Nie_P WskModerniz {
      get { return this.data_WskModerniz; }
    }
    public virtual DataTak_Nie_P WskDokOper {
      get { return this.data_WskDokOper; }
    }
    public virtual DataTak_Nie_P WskWNP {
      get { return this.data_WskWNP; }
    }
    public virtual DataTak_Nie_P WskModOpis {
      // The last of this run of read-only DataTak_Nie_P getters.
      get { return this.data_WskModOpis; }
    }
    public virtual string FormatDzZakup {
      get { return "YYYY/MM/DDZ"; }
    }
    // Data zakupu
    //
    public virtual DateTime DzZakup {
      get { return this.field_DzZakup; }
      // Date columns are not normalized. C# DateTime != compares Ticks only, so a value that
      // differs just in its time part counts as a change, while one that differs only in Kind does
      // not.
      set {
        if (field_DzZakup != value)
        {
          field_DzZakup = value;
          isDirty_DzZakup = true;
          // Like the other columns, the date event fires after the new value and the dirty flag
          // are in place.
          if (this.eventUpdate_DzZakup != null) this.eventUpdate_DzZakup(this, null);
        }
      }
    }
    public virtual string DzZakup_String {
      // Formats through Language.Str with the date pattern from FormatDzZakup.
      get { return Language.Str(this.DzZakup, this.FormatDzZakup); }
      // Language.DVal parses the text with the same pattern, and the result goes through the
      // DzZakup setter for change detection.
      set { this.DzZakup = Language.DVal(value, this.FormatDzZakup); }
    }
    public virtual string FormatDzPrzych {
      get { return "YYYY/MM/DDZ"; }
    }
    // Data przychodu
    //
    public virtual DateTime DzPrzych {
      get { return this.field_DzPrzych; }
      set {
        // Exact tick comparison: reassigning the same DateTime raises nothing, but the same day at
        // another time does.
        if (field_DzPrzych != value)
        {
          field_DzPrzych = value;
          isDirty_DzPrzych = true;
          if (this.eventUpdate_DzPrzych != null) this.eventUpdate_DzPrzych(this, null);
        }
      }
    }
    public virtual string DzPrzych_String {
      get { return Language.Str(this.DzPrzych, this.FormatDzPrzych); }
      set { this.DzPrzych = Language.DVal(value, this.FormatDzPrzych); }
    }
    public virtual string FormatDzRozch {
      get { return "YYYY/MM/DDZ"; }
    }
    // Data rozchodu
    //
    public virtual DateTime DzRozch {
      get { return this.field_DzRozch; }
      set {
        // Same rule as DzPrzych, applied to the disposal date.
        if (field_DzRozch != value)
        {
          field_DzRozch = value;
          isDirty_DzRozch = true;
          if (this.eventUpdate_DzRozch != null) this.eventUpdate_DzRozch(this, null);
        }
      }
    }
    public virtual string DzRozch_String {
      get { return Language.Str(this.DzRozch, this.FormatDzRozch); }
      // Parsing and display of DzRozch share FormatDzRozch, so text produced by the getter is
      // meant to be read back by the setter.
      set { this.DzRozch = Language.DVal(value, this.FormatDzRozch); }
    }
    public virtual string FormatDzEkspl {
      get { return "YYYY/MM/DDZ"; }
    }
    // Data okresu eksploatacji
    //
    public virtual DateTime DzEkspl {
      get { return this.field_DzEkspl; }
      set {
        // Same tick-level comparison as the other date columns.
        if (field_DzEkspl != value)
        {
          field_DzEkspl = value;
          isDirty_DzEkspl = true;
          if (this.eventUpdate_DzEkspl != null) this.eventUpdate_DzEkspl(this, null);
        }
      }
    }
    public virtual string DzEkspl_String {
      get { return Language.Str(this.DzEkspl, this.FormatDzEkspl); }
      set { this.DzEkspl = Language.DVal(value, this.FormatDzEkspl); }
    }
    /// <summary>
    /// The production year and month are read-only DataRok and DataMiesiac objects, not plain
    /// setter-backed fields.
    /// </summary>
    public virtual DataRok RokProd {
      get { return this.data_RokProd; }
    }
    public virtual DataMiesiac MiesProd {
      get { return this.data_MiesProd; }
    }
    public virtual string FormatNrFabr {
      // Returns format_NrFabr instead of a constant literal, so the pattern used by ZeroStr here
      // is whatever that member holds when the setter runs.
      get { return format_NrFabr; }
    }
    // Numer fabryczny wyposazenia
    //
    public virtual string NrFabr {
      get { return this.field_NrFabr; }
      set {
        // The serial number is compared after ZeroStr normalization with the FormatNrFabr pattern
        // read at call time.
        if (field_NrFabr != Language.ZeroStr(value,this.FormatNrFabr))
        {
          field_NrFabr = Language.ZeroStr(value,this.FormatNrFabr);
          isDirty_NrFabr = true;
          if (this.eventUpdate_NrFabr != null) this.eventUpdate_NrFabr(this, null);
        }
      }
    }
    public virtual string FormatIloCzSkl {
      // Like FormatNrFabr, this pattern comes from a member (format_IloCzSkl) rather than a
      // literal.
      get { return format_IloCzSkl; }
    }
    // Ilosc czesci skladowej
    //
    public virtual int IloCzSkl {
      get { return this.field_IloCzSkl; }
      set {
        // Integer columns store the argument as given, with no normalization or range check, so
        // any int, including negative or zero, is accepted.
        if (field_IloCzSkl != value)
        {
          field_IloCzSkl = value;
          isDirty_IloCzSkl = true;
          if (this.eventUpdate_IloCzSkl != null) this.eventUpdate_IloCzSkl(this, null);
        }
      }
    }
    public virtual string IloCzSkl_String {
      get { return Language.Str(this.IloCzSkl, this.FormatIloCzSkl); }
      // Language.ValInt parses the text with FormatIloCzSkl, and the result goes through the
      // IloCzSkl setter.
      set { this.IloCzSkl = Language.ValInt(value, this.FormatIloCzSkl); }
    }
    public virtual string FormatSyTyp {
      get { return "UUUUUU"; }
    }
    // Symbol typu wyposazenia ?
    //
    public virtual string SyTyp {
      get { return this.field_SyTyp; }
      set {
        // Same ZeroStr normalization as the other six-character symbol columns.
        if (field_SyTyp != Language.ZeroStr(value,this.FormatSyTyp))
        {
          field_SyTyp = Language.ZeroStr(value,this.FormatSyTyp);
          isDirty_SyTyp = true;
          if (this.eventUpdate_SyTyp != null) this.eventUpdate_SyTyp(this, null);
        }
      }
    }
    public virtual string FormatIloKontMPK {
      get { return format_IloKontMPK; }
    }
    // Ilosc kontrolna MPK ?
    //
    public virtual int IloKontMPK {
      get { return this.field_IloKontMPK; }
      set {
        // A plain int comparison, so each distinct value marks IloKontMPK dirty and fires its
        // event.
        if (field_IloKontMPK != value)
        {
          field_IloKontMPK = value;
          isDirty_IloKontMPK = true;
          if (this.eventUpdate_IloKontMPK != null) this.eventUpdate_IloKontMPK(this, null);
        }
      }
    }
    public virtual string IloKontMPK_String {
      get { return Language.Str(this.IloKontMPK, this.FormatIloKontMPK); }
      // Text input becomes an int via Language.ValInt before the usual change check.
      set { this.IloKontMPK = Language.ValInt(value, this.FormatIloKontMPK); }
    }
    /// <summary>
    /// The comment column is exposed as a read-only DataKomentarz object, with no tracking in this
    /// class.
    /// </summary>
    public virtual DataKomentarz Komentarz {
      get { return this.data_Komentarz; }
    }
    public virtual string FormatAmPodRozOgRR {
      get { return "N#########.##C"; }
    }
    public virtual decimal AmPodRozOgRR {
      get { return this.field_AmPodRozOgRR; }
      // Same rounded-decimal pattern as the columns above, applied to AmPodRozOgRR.
      set {
        if (field_AmPodRozOgRR != Numbers.Round(value,2))
        {
          field_AmPodRozOgRR = Numbers.Round(value,2);
          isDirty_AmPodRozOgRR = true;
          if (this.eventUpdate_AmPodRozOgRR != null) this.eventUpdate_AmPodRozOgRR(this, null);
        }
      }
    }
    public virtual string AmPodRozOgRR_String {
      get { return Language.Str(this.AmPodRozOgRR, this.FormatAmPodRozOgRR); }
      set { this.AmPodRozOgRR = Language.ValDec(value, this.FormatAmPodRozOgRR); }
    }
    public virtual string FormatAmPodRozOgMM {
      get { return "N#########.##C"; }
    }
    public virtual decimal AmPodRozOgMM {
      get { return this.field_AmPodRozOgMM; }
      // The MM counterpart of AmPodRozOgRR, with the same rounding and change detection.
      set {
        if (field_AmPodRozOgMM != Numbers.Round(value,2))
        {
          field_AmPodRozOgMM = Numbers.Round(value,2);
          isDirty_AmPodRozOgMM = true;
          if (this.eventUpdate_AmPodRozOgMM != null) this.eventUpdate_AmPodRozOgMM(this, null);
        }
      }
    }
    public virtual string AmPodRozOgMM_String {
      get { return Language.Str(this.AmPodRozOgMM, this.FormatAmPodRozOgMM); }
      set { this.AmPodRozOgMM = Language.ValDec(value, this.FormatAmPodRozOgMM); }
    }
    public virtual string FormatNrProgNapr {
      get { return "N#########.##C"; }
    }
    // NrProgNAPR - Numer programu naprawczego
    //
    public virtual decimal NrProgNapr {
      get { return this.field_NrProgNapr; }
      // Although NrProgNapr holds a program number, it is a decimal and goes through the same
      // two-place Numbers.Round as the monetary columns.
      set {
        if (field_NrProgNapr != Numbers.Round(value,2))
        {
          field_NrProgNapr = Numbers.Round(value,2);
          isDirty_NrProgNapr = true;
          if (this.eventUpdate_NrProgNapr != null) this.eventUpdate_NrProgNapr(this, null);
        }
      }
    }
    public virtual string NrProgNapr_String {
      get { return Language.Str(this.NrProgNapr, this.FormatNrProgNapr); }
      set { this.NrProgNapr = Language.ValDec(value, this.FormatNrProgNapr); }
    }
    public virtual string FormatPuste111 {
      get { return "N#########.##C"; }
    }
    // Puste111 - puste
    //
    public virtual decimal Puste111 {
      get { return this.field_Puste111; }
      set {
        // The value is still rounded, stored, flagged and notified like any other decimal column.
        if (field_Puste111 != Numbers.Round(value,2))
        {
          field_Puste111 = Numbers.Round(value,2);
          isDirty_Puste111 = true;
          if (this.eventUpdate_Puste111 != null) this.eventUpdate_Puste111(this, null);
        }
      }
    }
    public virtual string Puste111_String {
      get { return Language.Str(this.Puste111, this.FormatPuste111); }
      set { this.Puste111 = Language.ValDec(value, this.FormatPuste111); }
    }
    /// <summary>
    /// Two more read-only DataTak_Nie_P getters, with no setter or event in this class.
    /// </summary>
    public virtual DataTak_Nie_P ZmianaZLpNaD {
      get { return this.data_ZmianaZLpNaD; }
    }
    public virtual DataTak_Nie_P RoboczeBrowsy {
      get { return this.data_RoboczeBrowsy; }
    }
    public virtual string FormatPusste114 {
      // The pattern comes from format_Pusste114 rather than a literal.
      get { return format_Pusste114; }
    }
    // Pusta114 - puste
    //
    public virtual string Pusste114 {
      get { return this.field_Pusste114; }
      set {
        // Compared after Language.ZeroStr with FormatPusste114, like the other string columns.
        if (field_Pusste114 != Language.ZeroStr(value,this.FormatPusste114))
        {
          field_Pusste114 = Language.ZeroStr(value,this.FormatPusste114);
          isDirty_Pusste114 = true;
          if (this.eventUpdate_Pusste114 != null) this.eventUpdate_Pusste114(this, null);
        }
      }
    }
    /// <summary>
    /// Custom accessors keep subscribers in the changed_KRST delegate.
    /// MethodImplOptions.Synchronized on an instance accessor locks this object, so concurrent add
    /// and remove calls cannot lose a handler when the delegate is recombined.
    /// </summary>
    public event EventHandler eventUpdate_KRST {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_KRST += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_KRST -= value; }
    }
    /// <summary>
    /// Because the lock is the record instance itself, any other code that locks on this object
    /// contends with these subscriptions.
    /// </summary>
    public event EventHandler eventUpdate_DSP {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_DSP += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_DSP -= value; }
    }
    public event EventHandler eventUpdate_SyRodzWNP {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_SyRodzWNP += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_SyRodzWNP -= value; }
    }
    public event EventHandler eventUpdate_NrInw {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_NrInw += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_NrInw -= value; }
    }
    public event EventHandler eventUpdate_LiczUmAm {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_LiczUmAm += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_LiczUmAm -= value; }
    }
    public event EventHandler eventUpdate_RachBilPod {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_RachBilPod += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_RachBilPod -= value; }
    }
    /// <summary>
    /// Adding the same handler twice registers it twice. A remove takes out the last matching
    /// registration.
    /// </summary>
    public event EventHandler eventUpdate_MetodaBil {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_MetodaBil += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_MetodaBil -= value; }
    }
    public event EventHandler eventUpdate_MetodaPod {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_MetodaPod += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_MetodaPod -= value; }
    }
    public event EventHandler eventUpdate_StopaBil {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_StopaBil += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_StopaBil -= value; }
    }
    public event EventHandler eventUpdate_StopaPod {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_StopaPod += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_StopaPod -= value; }
    }
    public event EventHandler eventUpdate_WspPodwBil {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_WspPodwBil += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_WspPodwBil -= value; }
    }
    public event EventHandler eventUpdate_WspPodwPod {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_WspPodwPod += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_WspPodwPod -= value; }
    }
    /// <summary>
    /// Same synchronized add/remove pattern, backed by changed_WspSkupNskup.
    /// </summary>
    public event EventHandler eventUpdate_WspSkupNskup {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_WspSkupNskup += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_WspSkupNskup -= value; }
    }
    public event EventHandler eventUpdate_OdpisBil {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_OdpisBil += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_OdpisBil -= value; }
    }
    public event EventHandler eventUpdate_OdpisPod {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_OdpisPod += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_OdpisPod -= value; }
    }
    public event EventHandler eventUpdate_WPBORR {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_WPBORR += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_WPBORR -= value; }
    }
    public event EventHandler eventUpdate_WPPrzychRR {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_WPPrzychRR += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_WPPrzychRR -= value; }
    }
    public event EventHandler eventUpdate_WPRozOgRR {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_WPRozOgRR += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_WPRozOgRR -= value; }
    }
    /// <summary>
    /// Handlers are only stored here. These accessors neither invoke nor check them.
    /// </summary>
    public event EventHandler eventUpdate_WPRozCzRR {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_WPRozCzRR += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_WPRozCzRR -= value; }
    }
    public event EventHandler eventUpdate_WPBrutto {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_WPBrutto += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_WPBrutto -= value; }
    }
    public event EventHandler eventUpdate_UmBORR {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_UmBORR += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_UmBORR -= value; }
    }
    /// <summary>
    /// The last of the changed_-backed events; the next event uses a backing field declared in this
    /// file.
    /// </summary>
    public event EventHandler eventUpdate_UmPrzychRR {
      [MethodImpl(MethodImplOptions.Synchronized)] add { changed_UmPrzychRR += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { changed_UmPrzychRR -= value; }
    }
    /// <summary>
    /// Backing delegate for eventUpdate_UmRozOgRR. It is null until the first handler is added and
    /// returns to null once the last one is removed.
    /// </summary>
    private EventHandler handler_UmRozOgRR;
    /// <summary>
    /// Same synchronized accessors as the events above, but writing handler_UmRozOgRR. Removing a
    /// handler that was never added leaves the delegate unchanged.
    /// </summary>
    public event EventHandler eventUpdate_UmRozOgRR {
      [MethodImpl(MethodImplOptions.Synchronized)] add { handler_UmRozOgRR += value; }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { handler_UmRozOgRR -= value; }
    }
  }
}
