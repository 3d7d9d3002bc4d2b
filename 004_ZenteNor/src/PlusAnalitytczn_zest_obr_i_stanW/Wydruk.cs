/*
 * Part of a report form that keeps derived display values in step with the current row of
 * tableROB_KASTRA and its linked tables. Each Update_ handler reacts to one changed column of
 * tableROB_KASTRA or tableDokPrzerzLink150. It recomputes the values that depend on that column,
 * reloads any dependent lookup rows, and ends with BindControls so the controls show the new
 * state. Branches are chosen from settings reached through parent.parent, mainly P_Klucz ("B", "C"
 * or "D") and P_narast. Settable properties set a dirty flag and raise their update event only
 * when the stored value really changes. LoadTableRow65tableAMSZakl refreshes the
 * tableAMSZaklLink65 lookup for the current year and SyZak.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
public partial class Wydruk : Form {

#region data and compatibility properties

/// <summary>
/// Hidden keeps the Windows Forms designer from writing this property into generated code. These
/// amount properties have no setter, so callers work through the returned DataS_Kwota object and
/// cannot replace it.
/// </summary>
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_BZ_Stan {
    get {
        return data_v_S_Um_BZ_Stan;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_WP_BO_Zakl {
    get {
        return data_v_S_WP_BO_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_BO_Zakl {
    get {
        return data_v_S_Um_BO_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_WP_Milaro_Zakl {
    get {
        return data_v_S_WP_Milaro_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_Milaro_Zakl {
    get {
        return data_v_S_Um_Milaro_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_WP_Roz_Zakl {
    get {
        return data_v_S_WP_Roz_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_Roz_Zakl {
    get {
        return data_v_S_Um_Roz_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_UB_Okr_Zakl {
    get {
        return data_v_S_UB_Okr_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_WP_BZ_Zakl {
    get {
        return data_v_S_WP_BZ_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_BZ_Zakl {
    get {
        return data_v_S_Um_BZ_Zakl;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_WP_BO_Przeds {
    get {
        return data_v_S_WP_BO_Przeds;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_BO_Przeds {
    get {
        return data_v_S_Um_BO_Przeds;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_WP_Milaro_Przeds {
    get {
        return data_v_S_WP_Milaro_Przeds;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_Milaro_Przeds {
    get {
        return data_v_S_Um_Milaro_Przeds;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_WP_Roz_Przeds {
    get {
        return data_v_S_WP_Roz_Przeds;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_Roz_Przeds {
    get {
        return data_v_S_Um_Roz_Przeds;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_UB_Okr_Przeds {
    get {
        return data_v_S_UB_Okr_Przeds;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_WP_BZ_Przeds {
    get {
        return data_v_S_WP_BZ_Przeds;
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual DataS_Kwota v_S_Um_BZ_Przeds {
    get {
        return data_v_S_Um_BZ_Przeds;
    }
}

#endregion


#region public fields

#region WIELKI_LOG :

/// <summary>
/// Same "X" format string that WIELKI_LOG_String passes to Language.Str and Language.ValBool, so
/// text and flag conversions use one format.
/// </summary>
public virtual String FormatWIELKI_LOG {
    get {
        return "X";
    }
}

[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual Boolean WIELKI_LOG {
    get {
        return field_WIELKI_LOG;
    }
    // The dirty flag and update event fire only on an actual change. Assigning the current value
    // again does nothing, so a handler that writes the same value back does not retrigger itself.
    set {
        if (field_WIELKI_LOG != value) {
            field_WIELKI_LOG = value;
            isDirty_WIELKI_LOG = true;
            if (handlerUpdate_WIELKI_LOG != null) {
                // Subscribers receive null instead of an EventArgs instance, so they must not read
                // e.
                handlerUpdate_WIELKI_LOG(this, null);
            }
        }
    }
}
        
/// <summary>
/// Text view of WIELKI_LOG. The setter goes through the WIELKI_LOG property, so parsing text also
/// sets the dirty flag and raises the event when the value changes.
/// </summary>
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual String WIELKI_LOG_String {
    get {
        return Language.Str(WIELKI_LOG, "X");
    }
    set {
        WIELKI_LOG = Language.ValBool(value, "X");
    }
}

#endregion

#region v_dodatek :

/// <summary>
/// Exposes format_v_dodatek, the same format the setter applies with Language.ZeroStr.
/// </summary>
public virtual String Formatv_dodatek {
    get {
        return format_v_dodatek;
    }
}
    
[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual String v_dodatek {
    get {
        return field_v_dodatek;
    }
    set {
        // The incoming value is normalized with Language.ZeroStr and format_v_dodatek before the
        // comparison. A value that normalizes to the stored text counts as no change and raises no
        // event.
        if (field_v_dodatek != Language.ZeroStr(value, format_v_dodatek)) {
            field_v_dodatek = Language.ZeroStr(value, format_v_dodatek);
            isDirty_v_dodatek = true;
            if (handlerUpdate_v_dodatek != null) {
                handlerUpdate_v_dodatek(this, null);
            }
        }
    }
}

#endregion
 
#endregion

#region public event handlers

#region public event eventUpdate_... declarations

#region eventUpdate_vs_StanKoszt:

/// <summary>
/// Explicit add and remove accessors store subscribers in this private delegate, so the class can
/// test it for null and invoke it directly, as the WIELKI_LOG and v_dodatek setters do with their
/// own delegates.
/// </summary>
private EventHandler handlerUpdate_vs_StanKoszt;
public event EventHandler eventUpdate_vs_StanKoszt {
    add {
        handlerUpdate_vs_StanKoszt += value;
    }
    remove {
        handlerUpdate_vs_StanKoszt -= value;
    }
}

#endregion

#region eventUpdate_vs_Grupa:

private EventHandler handlerUpdate_vs_Grupa;
public event EventHandler eventUpdate_vs_Grupa {
    add {
        handlerUpdate_vs_Grupa += value;
    }
    remove {
        handlerUpdate_vs_Grupa -= value;
    }
}

#endregion

#region eventUpdate_vs_PodGrp:

private EventHandler handlerUpdate_vs_PodGrp;
public event EventHandler eventUpdate_vs_PodGrp {
    add {
        handlerUpdate_vs_PodGrp += value;
    }
    remove {
        handlerUpdate_vs_PodGrp -= value;
    }
}

#endregion

#region eventUpdate_vs_KRST:

private EventHandler handlerUpdate_vs_KRST;
public event EventHandler eventUpdate_vs_KRST {
    add {
        handlerUpdate_vs_KRST += value;
    }
    remove {
        handlerUpdate_vs_KRST -= value;
    }
}

#endregion

#region eventUpdate_WIELKI_LOG:

private EventHandler handlerUpdate_WIELKI_LOG;
public event EventHandler eventUpdate_WIELKI_LOG {
    add {
        handlerUpdate_WIELKI_LOG += value;
    }
    remove {
        handlerUpdate_WIELKI_LOG -= value;
    }
}

#endregion

#region eventUpdate_v_dodatek:

private EventHandler handlerUpdate_v_dodatek;
public event EventHandler eventUpdate_v_dodatek {
    add {
        handlerUpdate_v_dodatek += value;
    }
    remove {
        handlerUpdate_v_dodatek -= value;
    }
}

#endregion

#endregion

#region public DataUpdate... event handlers - table, field & special

#region vs_StanKoszt
/// <summary>
/// Runs when SyZak of tableROB_KASTRA changes. SyZak feeds vs_Zaklad, vs_StanKoszt, vs_KRST for
/// keys C and D, the tableAMSZaklLink65 query and v_dodatek, so all of them are recomputed here
/// before binding.
/// </summary>
private void Update_SyZakTableROB_KASTRA(object sender, EventArgs e) {
// vs_Zaklad takes the SyZak value only for P_Klucz "C" or "D"; any other key gives 0.
vs_Zaklad.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
// Only for key "D" is a combined code built, with SyZak in the high digits: SyZak 12 and
// Konto_anal_ 345 give 12 * 10000000 + 345 = 120000345. Other keys give 0.
vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
// For key "B", vs_KRST shows SyRodzWNP.SySlownik when WskWNP is set, and otherwise the KRST number
// with the "#3P0Z0" format. For "C" and "D" it shows SyZak with the same format. Any other key
// gives an empty string.
vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : tableROB_KASTRA.KRST.KRST.Str("#3P0Z0")) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") : "";
// The lookups are reloaded after the derived values and before BindControls, so the bound controls
// get rows that match the new SyZak.
LoadTableRow65tableAMSZakl();
LoadTableRow71tableAMStanKosz();
// With v_InfoPrzerz set, v_dodatek starts with a space and SyZak. Next comes a space and PartSyZak
// from tableDokPrzerzLink150 when v_wiele_przerz is true and NrKol is not 0, otherwise four
// spaces. With v_ogr_wl_ set, it then adds a space and SyTyp.SySlownik, or six spaces when
// v_ogtTyp is false. Both flags false give an empty string.
v_dodatek = (parent.parent.v_InfoPrzerz.Tak_Nie_P ?  " " + tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") +                             (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? (" " + tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z.Str("#3P0Z0")) : ("    ")) : "")                             + (parent.parent.v_ogr_wl_.Tak_Nie_P ?  " " + (parent.parent.v_ogtTyp.Tak_Nie_P ? tableROB_KASTRA.SyTyp.SySlownik : "      ") : "");
BindControls();
}

/// <summary>
/// SyStan affects only vs_StanKoszt and the row loaded by LoadTableRow71tableAMStanKosz, so only
/// those are refreshed. The formula must stay identical to the one in the SyZak handler.
/// </summary>
private void Update_SyStanTableROB_KASTRA(object sender, EventArgs e) {
vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
LoadTableRow71tableAMStanKosz();
BindControls();
}

/// <summary>
/// A KRST change recomputes group, subgroup and vs_KRST, then reloads the row handled by
/// LoadTableRow79tableAMSezon.
/// </summary>
private void Update_KRSTTableROB_KASTRA(object sender, EventArgs e) {
// For keys B, C and D alike, vs_Grupa is SyGrWNP.SySlownik when WskWNP is set, and otherwise the
// hundreds part of KRST: 491 gives 491 - 91 = 400, then 400 div 100 = 4, formatted with "#1". Any
// other key gives an empty string.
vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : "";
// vs_PodGrp is empty when WskWNP is set, and otherwise KRST without its last digit: 491 gives 491
// - 1 = 490, then 490 div 10 = 49, formatted with "#2P0Z0". Keys other than B, C and D give an
// empty string.
vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10).div(10).Str("#2P0Z0")) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10).div(10).Str("#2P0Z0")) : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10).div(10).Str("#2P0Z0")) : "";
vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : tableROB_KASTRA.KRST.KRST.Str("#3P0Z0")) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") : "";
LoadTableRow79tableAMSezon();
BindControls();
}

/// <summary>
/// Only vs_KRST reads SyRodzWNP, and only for key "B" with WskWNP set. The full expression is
/// reused so every key yields the same result as in the other handlers.
/// </summary>
private void Update_SyRodzWNPTableROB_KASTRA(object sender, EventArgs e) {
vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : tableROB_KASTRA.KRST.KRST.Str("#3P0Z0")) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") : "";
BindControls();
}

/// <summary>
/// An NrInw change reloads both the row for LoadTableRow79tableAMSezon and the
/// tableDokPrzerzLink150 row. v_dodatek is rebuilt by the NrKol and PartSyZak handlers of that link
/// rather than here.
/// </summary>
private void Update_NrInwTableROB_KASTRA(object sender, EventArgs e) {
LoadTableRow79tableAMSezon();
LoadTableRow150tableDokPrzerz();
BindControls();
}

/// <summary>
/// SyTyp appears only in the v_dodatek suffix, so only that string is rebuilt, with the same
/// expression as the SyZak handler.
/// </summary>
private void Update_SyTypTableROB_KASTRA(object sender, EventArgs e) {
v_dodatek = (parent.parent.v_InfoPrzerz.Tak_Nie_P ?  " " + tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") +                             (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? (" " + tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z.Str("#3P0Z0")) : ("    ")) : "")                             + (parent.parent.v_ogr_wl_.Tak_Nie_P ?  " " + (parent.parent.v_ogtTyp.Tak_Nie_P ? tableROB_KASTRA.SyTyp.SySlownik : "      ") : "");
BindControls();
}

/// <summary>
/// WskWNP switches vs_Grupa, vs_PodGrp and vs_KRST between dictionary text and KRST-based numbers,
/// so all three are recomputed with the same expressions as in the KRST handler.
/// </summary>
private void Update_WskWNPTableROB_KASTRA(object sender, EventArgs e) {
vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : "";
vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10).div(10).Str("#2P0Z0")) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10).div(10).Str("#2P0Z0")) : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10).div(10).Str("#2P0Z0")) : "";
vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : tableROB_KASTRA.KRST.KRST.Str("#3P0Z0")) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") : "";
BindControls();
}

/// <summary>
/// SyGrWNP feeds only vs_Grupa, which is recomputed with the expression shared with the KRST and
/// WskWNP handlers.
/// </summary>
private void Update_SyGrWNPTableROB_KASTRA(object sender, EventArgs e) {
vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : ((tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100).div(100).Str("#1"))) : "";
BindControls();
}

/// <summary>
/// Each amount has an MM handler and an RR handler with the same body, so a change in either column
/// recomputes the shown value. P_narast set picks the RR column, otherwise MM: with WPBORR 500 and
/// WPBOMM 40, v_WP_BO gets 500 when P_narast is set and 40 when it is not.
/// </summary>
private void Update_WPBOMMTableROB_KASTRA(object sender, EventArgs e) {
v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
BindControls();
}

private void Update_WPBORRTableROB_KASTRA(object sender, EventArgs e) {
v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
BindControls();
}

/// <summary>
/// The same RR-or-MM choice by P_narast applies to v_Um_BO, from the UmBORR and UmBOMM columns.
/// </summary>
private void Update_UmBOMMTableROB_KASTRA(object sender, EventArgs e) {
v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
BindControls();
}

private void Update_UmBORRTableROB_KASTRA(object sender, EventArgs e) {
v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
BindControls();
}

/// <summary>
/// v_WP_Przych follows the same rule, taking WPPrzychRR when P_narast is set and WPPrzychMM
/// otherwise.
/// </summary>
private void Update_WPPrzychMMTableROB_KASTRA(object sender, EventArgs e) {
v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
BindControls();
}

private void Update_WPPrzychRRTableROB_KASTRA(object sender, EventArgs e) {
v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
BindControls();
}

private void Update_UmPrzychMMTableROB_KASTRA(object sender, EventArgs e) {
v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
BindControls();
}

private void Update_UmPrzychRRTableROB_KASTRA(object sender, EventArgs e) {
v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
BindControls();
}

/// <summary>
/// v_WP_Rozch takes its amount from the WPRozOg pair of columns, chosen by P_narast like the
/// others.
/// </summary>
private void Update_WPRozOgMMTableROB_KASTRA(object sender, EventArgs e) {
v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
BindControls();
}

private void Update_WPRozOgRRTableROB_KASTRA(object sender, EventArgs e) {
v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
BindControls();
}

private void Update_UmRozOgMMTableROB_KASTRA(object sender, EventArgs e) {
v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
BindControls();
}

private void Update_UmRozOgRRTableROB_KASTRA(object sender, EventArgs e) {
v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
BindControls();
}

/// <summary>
/// v_Um_Biez takes UmBiezRR or UmBiezMM depending on P_narast. Both handlers must keep identical
/// bodies, or the shown value would depend on which column changed last.
/// </summary>
private void Update_UmBiezMMTableROB_KASTRA(object sender, EventArgs e) {
v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
BindControls();
}

private void Update_UmBiezRRTableROB_KASTRA(object sender, EventArgs e) {
v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
BindControls();
}

/// <summary>
/// v_Um_Kor uses the UmKor pair with the same P_narast choice.
/// </summary>
private void Update_UmKorMMTableROB_KASTRA(object sender, EventArgs e) {
v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
BindControls();
}

private void Update_UmKorRRTableROB_KASTRA(object sender, EventArgs e) {
v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
BindControls();
}

/// <summary>
/// NrKol decides whether the partner SyZak appears in v_dodatek. A value of 0 makes the expression
/// fall back to four spaces even when v_wiele_przerz is true.
/// </summary>
private void Update_NrKolTableDokPrzerzLink150(object sender, EventArgs e) {
v_dodatek = (parent.parent.v_InfoPrzerz.Tak_Nie_P ?  " " + tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") +                             (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? (" " + tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z.Str("#3P0Z0")) : ("    ")) : "")                             + (parent.parent.v_ogr_wl_.Tak_Nie_P ?  " " + (parent.parent.v_ogtTyp.Tak_Nie_P ? tableROB_KASTRA.SyTyp.SySlownik : "      ") : "");
BindControls();
}

/// <summary>
/// PartSyZak is the partner value inserted into v_dodatek, so the shared expression is evaluated
/// again.
/// </summary>
private void Update_PartSyZakTableDokPrzerzLink150(object sender, EventArgs e) {
v_dodatek = (parent.parent.v_InfoPrzerz.Tak_Nie_P ?  " " + tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("#3P0Z0") +                             (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? (" " + tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z.Str("#3P0Z0")) : ("    ")) : "")                             + (parent.parent.v_ogr_wl_.Tak_Nie_P ?  " " + (parent.parent.v_ogtTyp.Tak_Nie_P ? tableROB_KASTRA.SyTyp.SySlownik : "      ") : "");
BindControls();
}
#endregion
#endregion
#endregion

#region private DataLoad & BindControls methods

/// <summary>
/// Reloads tableAMSZaklLink65 for parent.parent.v0_rok.Rok and the SyZak of tableROB_KASTRA. It is
/// called from the SyZak handler after that value has changed.
/// </summary>
private void LoadTableRow65tableAMSZakl() {
if (this.DataSource65tableAMSZakl != null) {
              // Min and max of each range receive the same prepared value, so the query is
              // narrowed to exactly one year and one SyZak.
              this.DataSource65tableAMSZakl.AddQuery(                "RokMin", tableAMSZaklLink65.PrepareRok(                  parent.parent.v0_rok.Rok));
              this.DataSource65tableAMSZakl.AddQuery(                "RokMax", tableAMSZaklLink65.PrepareRok(                 parent.parent.v0_rok.Rok));
              this.DataSource65tableAMSZakl.AddQuery(                "SyZakMin", tableAMSZaklLink65.PrepareSyZak(                  tableROB_KASTRA.SyZak.SY_zakladu_Z));
              this.DataSource65tableAMSZakl.AddQuery(                "SyZakMax", tableAMSZaklLink65.PrepareSyZak(                  tableROB_KASTRA.SyZak.SY_zakladu_Z));
              // ReinitSource runs after all four parameters are added, so the source reloads with
              // the complete filter.
              this.DataSource65tableAMSZakl.ReinitSource();
}
// With no data source, both the query and the reading are skipped, and tableAMSZaklLink65 keeps
// whatever it held before.
if (this.DataSource65tableAMSZakl != null)
    if (DataSource65tableAMSZakl.HasRow(0)) {
        // Only the first row is read; any further matching rows are ignored.
        DataRowView dataRow = this.DataSource65tableAMSZakl.ReadRow(0);
        tableAMSZaklLink65.ReadIdentity(dataRow);
        tableAMSZaklLink65.ReadRok(dataRow);
        tableAMSZaklLink65.ReadSyZak(dataRow);
        tableAMSZaklLink65.ReadNaZak(dataRow);
} else {
        // With no matching row, the link gets a reset identity, zero Rok and SyZak and an empty
        // NaZak, so values from the previous SyZak do not remain visible.
        tableAMSZaklLink65.ResetIdentity();
        tableAMSZaklLink65.Rok = 0L;
        tableAMSZaklLink65.SyZak = 0L;
        tableAMSZaklLink65.NaZak = "";
}
}
#endregion

}


}
