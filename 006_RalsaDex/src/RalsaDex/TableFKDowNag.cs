/*
 * Maps one row of the FKDowNag table in the FKSQL database onto an object that gives each of its
 * 36 columns a typed property, a string form, a dirty flag and a change event, and moves that row
 * between .NET values, DataRowView rows and parameterized SQL. A row is loaded column by column
 * through the Read methods, and its four-part key (OkresO, Rok, Mies, DowodNr) is captured
 * separately by ReadIdentity. Write then chooses Insert when no key is captured and Update
 * otherwise. Update sends only the columns whose dirty flags are set, copies them into the
 * captured DataRowView, and finds the row by the captured key; Delete removes the row at that key.
 * The table name put into SQL comes from a static list shared by every instance, and only
 * ResetDirty clears the dirty flags, so callers clear them after loading and after writing.
 */
namespace RalsaDex {
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using Database = KMPRuntime.Database;

/// <summary>
/// Holds the working values of one row apart from the key it was read or inserted under, so a key
/// column can be edited and the old row can still be found. A fresh instance has every identity
/// part null, so its first Write inserts. After Insert or ReadIdentity the identity is set and
/// Write updates, until ResetIdentity clears it again. Each instance reads the static table-name
/// list at the moment it builds SQL, so a SetSource made between two calls changes the target of
/// the second call.
/// </summary>
public class TableFKDowNag : ISqlTable {

/// <summary>
/// Static and never reassigned here, so every instance and every statement (GetSource, CreateTable,
/// Insert, Update, Delete) uses this same database name. SetSource changes only the table name,
/// never this.
/// </summary>
private static string databaseName = "FKSQL";
/// <summary>
/// Fallback table name that SourceName returns when the override list is empty. GetName returns
/// this value directly, so it stays the same even while an override from SetSource is active.
/// </summary>
private static string origSourceName = "FKDowNag";

/// <summary>
/// Static, so one list serves every instance of this class. SetSource appends and ResetSource
/// removes the last entry, and SourceName reads that last entry. While any override is present,
/// the newest one still in the list names the table.
/// </summary>
private static List<string> tempSourceName = new List<string>();
private string SourceName {
get {
    if (tempSourceName.Count > 0) {
    return tempSourceName[tempSourceName.Count - 1];
    }
    return origSourceName;
}
}
/// <summary>
/// Every piece of SQL text in this class concatenates this value, not SourceName, so a name enters
/// a statement only after passing through DataEngine.MakeSafeName. The raw name appears only as a
/// bound parameter in CreateTable.
/// </summary>
private string SQLSafeSourceName {
get { return DataEngine.MakeSafeName(SourceName); }
}
/// <summary>
/// Only the OkresO_String setter passes this to ValInt; the int setter never consults it. The
/// bounds are those of a 16-bit short, the type of the smallint column and the type Insert and
/// Update cast to. It is a public instance array, so replacing its contents on one object changes
/// how that object parses strings.
/// </summary>
public string[] range_OkresO = { "-32768-32767" };

/// <summary>
/// One format string serves both directions: OkresO_String formats with it through Language.Str and
/// parses with it through Language.ValInt, and FormatOkresO exposes it to callers.
/// </summary>
private const string format_OkresO = "N#####";

public virtual string FormatOkresO {
    get { return format_OkresO; }
}
/// <summary>
/// Raw storage behind OkresO. Because it is public, a direct write here skips the change check, the
/// dirty flag and the event, and the third delegate in RegisterOkresO writes here in exactly that
/// way. A fresh object holds 0.
/// </summary>
public int field_OkresO;

/// <summary>
/// The OkresO setter raises this on an actual change, and only ResetDirty clears it. Update puts
/// OkresO in its SET list exactly when this is true, so setting it by hand forces the column to be
/// written.
/// </summary>
public bool isDirty_OkresO = false;


/// <summary>
/// Fires the event and sets the flag only when the new value differs. Example: with 5 stored,
/// assigning 5 does nothing; assigning 6 stores 6, sets the flag and raises eventUpdate_OkresO with
/// this as sender and null as the event args, so handlers must not read members of e. Assigning 5
/// again afterwards stores 5 but leaves the flag set, because the setter never clears it.
/// </summary>
public virtual int OkresO {
    get {
        return field_OkresO;
    }

    set {
        if (field_OkresO != value) {
            field_OkresO = value;
            isDirty_OkresO = true;
            if (eventUpdate_OkresO != null)
                eventUpdate_OkresO(this, null);
        }
    }
}

/// <summary>
/// The string form goes through the int property, so a parsed value obeys the same change rule. A
/// string that parses to the current value leaves the flag and the event alone.
/// </summary>
public virtual string OkresO_String {
    get {
        return Language.Str(OkresO, format_OkresO);
    }
    set {
        OkresO = Language.ValInt(value, format_OkresO, range_OkresO, 0);
    }
}
public string[] range_Rok = { "-32768-32767" };

private const string format_Rok = "N#####";

public virtual string FormatRok {
    get { return format_Rok; }
}
/// <summary>
/// Second part of the four-part key. A fresh object holds 0, and Insert sends whatever is here, so
/// an unassigned Rok is stored as 0 rather than rejected.
/// </summary>
public int field_Rok;

public bool isDirty_Rok = false;


public virtual int Rok {
    get {
        return field_Rok;
    }

    set {
        if (field_Rok != value) {
            field_Rok = value;
            isDirty_Rok = true;
            if (eventUpdate_Rok != null)
                eventUpdate_Rok(this, null);
        }
    }
}

public virtual string Rok_String {
    get {
        return Language.Str(Rok, format_Rok);
    }
    set {
        Rok = Language.ValInt(value, format_Rok, range_Rok, 0);
    }
}
public string[] range_Mies = { "-32768-32767" };

private const string format_Mies = "N#####";

public virtual string FormatMies {
    get { return format_Mies; }
}
public int field_Mies;

public bool isDirty_Mies = false;


/// <summary>
/// Accepts any int even though the column is smallint; only Mies_String checks range_Mies. Insert
/// and Update narrow with an int-to-short cast, which wraps unless the build enables checked
/// arithmetic. Example: 40000 is sent as 40000 - 65536 = -25536.
/// </summary>
public virtual int Mies {
    get {
        return field_Mies;
    }

    set {
        if (field_Mies != value) {
            field_Mies = value;
            isDirty_Mies = true;
            if (eventUpdate_Mies != null)
                eventUpdate_Mies(this, null);
        }
    }
}

public virtual string Mies_String {
    get {
        return Language.Str(Mies, format_Mies);
    }
    set {
        Mies = Language.ValInt(value, format_Mies, range_Mies, 0);
    }
}
/// <summary>
/// Initialized through the same ZeroStr call the setter uses, given an empty string. A fresh object
/// therefore already equals ZeroStr("", format_DowodNr), so assigning an empty string to DowodNr
/// before anything else neither sets the flag nor raises the event.
/// </summary>
public string field_DowodNr = Language.ZeroStr("", format_DowodNr);

private const string format_DowodNr = "XXXXXXXXXXXXXXX";

public virtual string FormatDowodNr {
    get { return format_DowodNr; }
}

public bool isDirty_DowodNr = false;


/// <summary>
/// The getter returns the normalized text the setter stored, which can differ from what was
/// assigned, and the comparison is also made against the normalized form. DowodNr is the fourth key
/// part; identityDowodNr keeps the value the row was read or inserted with.
/// </summary>
public virtual string DowodNr {
    get {
        return field_DowodNr;
    }

    // ZeroStr is called twice with the same arguments, once to compare and once to store. Any
    // assigned value whose normalized form equals the current field leaves the flag and the event
    // untouched.
    set {
        if (field_DowodNr != Language.ZeroStr(value, format_DowodNr)) {
            field_DowodNr = Language.ZeroStr(value, format_DowodNr);
            isDirty_DowodNr = true;
            if (eventUpdate_DowodNr != null)
                eventUpdate_DowodNr(this, null);
        }
    }
}

/// <summary>
/// Starts as the normalized empty string rather than null. The column is varchar(6) not null, and
/// Insert sends every column whether or not it was assigned.
/// </summary>
public string field_SyDanych = Language.ZeroStr("", format_SyDanych);

private const string format_SyDanych = "XXXXXX";

public virtual string FormatSyDanych {
    get { return format_SyDanych; }
}

public bool isDirty_SyDanych = false;


public virtual string SyDanych {
    get {
        return field_SyDanych;
    }

    set {
        if (field_SyDanych != Language.ZeroStr(value, format_SyDanych)) {
            field_SyDanych = Language.ZeroStr(value, format_SyDanych);
            isDirty_SyDanych = true;
            if (eventUpdate_SyDanych != null)
                eventUpdate_SyDanych(this, null);
        }
    }
}
public string[] range_OkresStatusRej = { "-32768-32767" };

private const string format_OkresStatusRej = "N#####";

public virtual string FormatOkresStatusRej {
    get { return format_OkresStatusRej; }
}
public int field_OkresStatusRej;

public bool isDirty_OkresStatusRej = false;


public virtual int OkresStatusRej {
    get {
        return field_OkresStatusRej;
    }

    set {
        if (field_OkresStatusRej != value) {
            field_OkresStatusRej = value;
            isDirty_OkresStatusRej = true;
            if (eventUpdate_OkresStatusRej != null)
                eventUpdate_OkresStatusRej(this, null);
        }
    }
}

public virtual string OkresStatusRej_String {
    get {
        return Language.Str(OkresStatusRej, format_OkresStatusRej);
    }
    set {
        OkresStatusRej = Language.ValInt(value, format_OkresStatusRej, range_OkresStatusRej, 0);
    }
}
public string field_DowodStatus = Language.ZeroStr("", format_DowodStatus);

/// <summary>
/// Two X characters, for the varchar(2) DowodStatus column.
/// </summary>
private const string format_DowodStatus = "XX";

public virtual string FormatDowodStatus {
    get { return format_DowodStatus; }
}

public bool isDirty_DowodStatus = false;


public virtual string DowodStatus {
    get {
        return field_DowodStatus;
    }

    set {
        if (field_DowodStatus != Language.ZeroStr(value, format_DowodStatus)) {
            field_DowodStatus = Language.ZeroStr(value, format_DowodStatus);
            isDirty_DowodStatus = true;
            if (eventUpdate_DowodStatus != null)
                eventUpdate_DowodStatus(this, null);
        }
    }
}

public string field_SyRejestru = Language.ZeroStr("", format_SyRejestru);

private const string format_SyRejestru = "XXXXXX";

public virtual string FormatSyRejestru {
    get { return format_SyRejestru; }
}

public bool isDirty_SyRejestru = false;


public virtual string SyRejestru {
    get {
        return field_SyRejestru;
    }

    set {
        if (field_SyRejestru != Language.ZeroStr(value, format_SyRejestru)) {
            field_SyRejestru = Language.ZeroStr(value, format_SyRejestru);
            isDirty_SyRejestru = true;
            if (eventUpdate_SyRejestru != null)
                eventUpdate_SyRejestru(this, null);
        }
    }
}

public string field_SyDokumentu = Language.ZeroStr("", format_SyDokumentu);

private const string format_SyDokumentu = "XXXXXX";

public virtual string FormatSyDokumentu {
    get { return format_SyDokumentu; }
}

public bool isDirty_SyDokumentu = false;


public virtual string SyDokumentu {
    get {
        return field_SyDokumentu;
    }

    set {
        if (field_SyDokumentu != Language.ZeroStr(value, format_SyDokumentu)) {
            field_SyDokumentu = Language.ZeroStr(value, format_SyDokumentu);
            isDirty_SyDokumentu = true;
            if (eventUpdate_SyDokumentu != null)
                eventUpdate_SyDokumentu(this, null);
        }
    }
}
public string[] range_DowodLpDz = { "-32768-32767" };

private const string format_DowodLpDz = "N#####";

public virtual string FormatDowodLpDz {
    get { return format_DowodLpDz; }
}
public int field_DowodLpDz;

public bool isDirty_DowodLpDz = false;


public virtual int DowodLpDz {
    get {
        return field_DowodLpDz;
    }

    set {
        if (field_DowodLpDz != value) {
            field_DowodLpDz = value;
            isDirty_DowodLpDz = true;
            if (eventUpdate_DowodLpDz != null)
                eventUpdate_DowodLpDz(this, null);
        }
    }
}

/// <summary>
/// Parsing goes through ValInt with range_DowodLpDz and then through the DowodLpDz setter, so a
/// string assignment never bypasses the change check or the event.
/// </summary>
public virtual string DowodLpDz_String {
    get {
        return Language.Str(DowodLpDz, format_DowodLpDz);
    }
    set {
        DowodLpDz = Language.ValInt(value, format_DowodLpDz, range_DowodLpDz, 0);
    }
}
public string[] range_DowodLpDzKolWpr = { "-32768-32767" };

private const string format_DowodLpDzKolWpr = "N#####";

public virtual string FormatDowodLpDzKolWpr {
    get { return format_DowodLpDzKolWpr; }
}
public int field_DowodLpDzKolWpr;

public bool isDirty_DowodLpDzKolWpr = false;


public virtual int DowodLpDzKolWpr {
    get {
        return field_DowodLpDzKolWpr;
    }

    set {
        if (field_DowodLpDzKolWpr != value) {
            field_DowodLpDzKolWpr = value;
            isDirty_DowodLpDzKolWpr = true;
            if (eventUpdate_DowodLpDzKolWpr != null)
                eventUpdate_DowodLpDzKolWpr(this, null);
        }
    }
}

public virtual string DowodLpDzKolWpr_String {
    get {
        return Language.Str(DowodLpDzKolWpr, format_DowodLpDzKolWpr);
    }
    set {
        DowodLpDzKolWpr = Language.ValInt(value, format_DowodLpDzKolWpr, range_DowodLpDzKolWpr, 0);
    }
}
/// <summary>
/// Every DateTime column starts at Dates.InitialDate instead of default(DateTime). All date columns
/// are not null, and Insert sends this starting value for any date left unassigned.
/// </summary>
public DateTime field_DowodDtSporzadzenia = Dates.InitialDate;

private const string format_DowodDtSporzadzenia = "DD/MM/YYYY";

public virtual string FormatDowodDtSporzadzenia {
    get { return format_DowodDtSporzadzenia; }
}

public bool isDirty_DowodDtSporzadzenia = false;


/// <summary>
/// DateTime equality compares ticks only and ignores Kind. A value with the same ticks but a
/// different Kind therefore counts as no change: no flag, no event, and the stored Kind stays as it
/// was.
/// </summary>
public virtual DateTime DowodDtSporzadzenia {
    get {
        return field_DowodDtSporzadzenia;
    }

    set {
        if (field_DowodDtSporzadzenia != value) {
            field_DowodDtSporzadzenia = value;
            isDirty_DowodDtSporzadzenia = true;
            if (eventUpdate_DowodDtSporzadzenia != null)
                eventUpdate_DowodDtSporzadzenia(this, null);
        }
    }
}

/// <summary>
/// Parsed with DVal and the DD/MM/YYYY format; unlike the integer columns, no range array is
/// passed. The result still goes through the DateTime setter's tick comparison.
/// </summary>
public virtual string DowodDtSporzadzenia_String {
    get {
        return Language.Str(DowodDtSporzadzenia, format_DowodDtSporzadzenia);
    }
    set {
        DowodDtSporzadzenia = Language.DVal(value, format_DowodDtSporzadzenia);
    }
}
public DateTime field_DowodDtOperacji = Dates.InitialDate;

private const string format_DowodDtOperacji = "DD/MM/YYYY";

public virtual string FormatDowodDtOperacji {
    get { return format_DowodDtOperacji; }
}

public bool isDirty_DowodDtOperacji = false;


public virtual DateTime DowodDtOperacji {
    get {
        return field_DowodDtOperacji;
    }

    set {
        if (field_DowodDtOperacji != value) {
            field_DowodDtOperacji = value;
            isDirty_DowodDtOperacji = true;
            if (eventUpdate_DowodDtOperacji != null)
                eventUpdate_DowodDtOperacji(this, null);
        }
    }
}

public virtual string DowodDtOperacji_String {
    get {
        return Language.Str(DowodDtOperacji, format_DowodDtOperacji);
    }
    set {
        DowodDtOperacji = Language.DVal(value, format_DowodDtOperacji);
    }
}
public DateTime field_DowodDtWpisuWKsiegach = Dates.InitialDate;

private const string format_DowodDtWpisuWKsiegach = "DD/MM/YYYY";

public virtual string FormatDowodDtWpisuWKsiegach {
    get { return format_DowodDtWpisuWKsiegach; }
}

public bool isDirty_DowodDtWpisuWKsiegach = false;


public virtual DateTime DowodDtWpisuWKsiegach {
    get {
        return field_DowodDtWpisuWKsiegach;
    }

    set {
        if (field_DowodDtWpisuWKsiegach != value) {
            field_DowodDtWpisuWKsiegach = value;
            isDirty_DowodDtWpisuWKsiegach = true;
            if (eventUpdate_DowodDtWpisuWKsiegach != null)
                eventUpdate_DowodDtWpisuWKsiegach(this, null);
        }
    }
}

public virtual string DowodDtWpisuWKsiegach_String {
    get {
        return Language.Str(DowodDtWpisuWKsiegach, format_DowodDtWpisuWKsiegach);
    }
    set {
        DowodDtWpisuWKsiegach = Language.DVal(value, format_DowodDtWpisuWKsiegach);
    }
}
public string field_DowodTresc = Language.ZeroStr("", format_DowodTresc);

private const string format_DowodTresc = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

public virtual string FormatDowodTresc {
    get { return format_DowodTresc; }
}

public bool isDirty_DowodTresc = false;


/// <summary>
/// Like every string property, this holds the ZeroStr result for format_DowodTresc, and Insert and
/// Update send that normalized text through StringToDbString, not the text originally assigned. The
/// mapped column is varchar(40).
/// </summary>
public virtual string DowodTresc {
    get {
        return field_DowodTresc;
    }

    set {
        if (field_DowodTresc != Language.ZeroStr(value, format_DowodTresc)) {
            field_DowodTresc = Language.ZeroStr(value, format_DowodTresc);
            isDirty_DowodTresc = true;
            if (eventUpdate_DowodTresc != null)
                eventUpdate_DowodTresc(this, null);
        }
    }
}

public string field_DowodOpis = Language.ZeroStr("", format_DowodOpis);

private const string format_DowodOpis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

public virtual string FormatDowodOpis {
    get { return format_DowodOpis; }
}

public bool isDirty_DowodOpis = false;


/// <summary>
/// Its column is the widest string column here, varchar(255). The same normalize-then-compare rule
/// applies.
/// </summary>
public virtual string DowodOpis {
    get {
        return field_DowodOpis;
    }

    set {
        if (field_DowodOpis != Language.ZeroStr(value, format_DowodOpis)) {
            field_DowodOpis = Language.ZeroStr(value, format_DowodOpis);
            isDirty_DowodOpis = true;
            if (eventUpdate_DowodOpis != null)
                eventUpdate_DowodOpis(this, null);
        }
    }
}

/// <summary>
/// Format for the string forms of DowodObWN only; the column itself is decimal(12,2).
/// </summary>
private const string format_DowodObWN = "N##########.##";

public virtual string FormatDowodObWN {
    get { return format_DowodObWN; }
}
public decimal field_DowodObWN;

public bool isDirty_DowodObWN = false;


/// <summary>
/// The incoming value goes through Numbers.Round(value, 2) before both the comparison and the
/// store, so the check is made against what would actually be kept; Round runs twice with the same
/// arguments. A value that Round maps to the current amount sets no flag and raises no event.
/// </summary>
public virtual decimal DowodObWN {
    get {
        return field_DowodObWN;
    }

    set {
        if (field_DowodObWN != Numbers.Round(value, 2)) {
            field_DowodObWN = Numbers.Round(value, 2);
            isDirty_DowodObWN = true;
            if (eventUpdate_DowodObWN != null)
                eventUpdate_DowodObWN(this, null);
        }
    }
}

/// <summary>
/// Parses with ValDec, which takes no range array, unlike the int columns. The result then goes
/// through the rounding setter.
/// </summary>
public virtual string DowodObWN_String {
    get {
        return Language.Str(DowodObWN, format_DowodObWN);
    }
    set {
        DowodObWN = Language.ValDec(value, format_DowodObWN, 0);
    }
}
private const string format_DowodObMA = "N##########.##";

public virtual string FormatDowodObMA {
    get { return format_DowodObMA; }
}
public decimal field_DowodObMA;

public bool isDirty_DowodObMA = false;


/// <summary>
/// Follows DowodObWN: the value goes through Numbers.Round on assignment, is stored as decimal, and
/// is sent by Insert and Update with no cast.
/// </summary>
public virtual decimal DowodObMA {
    get {
        return field_DowodObMA;
    }

    set {
        if (field_DowodObMA != Numbers.Round(value, 2)) {
            field_DowodObMA = Numbers.Round(value, 2);
            isDirty_DowodObMA = true;
            if (eventUpdate_DowodObMA != null)
                eventUpdate_DowodObMA(this, null);
        }
    }
}

public virtual string DowodObMA_String {
    get {
        return Language.Str(DowodObMA, format_DowodObMA);
    }
    set {
        DowodObMA = Language.ValDec(value, format_DowodObMA, 0);
    }
}
public string field_OperRejestrujacy = Language.ZeroStr("", format_OperRejestrujacy);

private const string format_OperRejestrujacy = "XXXXXXXXXX";

public virtual string FormatOperRejestrujacy {
    get { return format_OperRejestrujacy; }
}

public bool isDirty_OperRejestrujacy = false;


public virtual string OperRejestrujacy {
    get {
        return field_OperRejestrujacy;
    }

    set {
        if (field_OperRejestrujacy != Language.ZeroStr(value, format_OperRejestrujacy)) {
            field_OperRejestrujacy = Language.ZeroStr(value, format_OperRejestrujacy);
            isDirty_OperRejestrujacy = true;
            if (eventUpdate_OperRejestrujacy != null)
                eventUpdate_OperRejestrujacy(this, null);
        }
    }
}
/// <summary>
/// The property, the column, the parameter and the Register name all use the lower-case spelling
/// DowodDtrejestracji. Renaming it means changing every one of these strings together, including
/// the SQL text in CreateTable and Insert.
/// </summary>
public DateTime field_DowodDtrejestracji = Dates.InitialDate;

private const string format_DowodDtrejestracji = "DD/MM/YYYY";

public virtual string FormatDowodDtrejestracji {
    get { return format_DowodDtrejestracji; }
}

public bool isDirty_DowodDtrejestracji = false;


public virtual DateTime DowodDtrejestracji {
    get {
        return field_DowodDtrejestracji;
    }

    set {
        if (field_DowodDtrejestracji != value) {
            field_DowodDtrejestracji = value;
            isDirty_DowodDtrejestracji = true;
            if (eventUpdate_DowodDtrejestracji != null)
                eventUpdate_DowodDtrejestracji(this, null);
        }
    }
}

public virtual string DowodDtrejestracji_String {
    get {
        return Language.Str(DowodDtrejestracji, format_DowodDtrejestracji);
    }
    set {
        DowodDtrejestracji = Language.DVal(value, format_DowodDtrejestracji);
    }
}
public string field_OperZatwierdzajacy = Language.ZeroStr("", format_OperZatwierdzajacy);

private const string format_OperZatwierdzajacy = "XXXXXXXXXX";

public virtual string FormatOperZatwierdzajacy {
    get { return format_OperZatwierdzajacy; }
}

public bool isDirty_OperZatwierdzajacy = false;


public virtual string OperZatwierdzajacy {
    get {
        return field_OperZatwierdzajacy;
    }

    set {
        if (field_OperZatwierdzajacy != Language.ZeroStr(value, format_OperZatwierdzajacy)) {
            field_OperZatwierdzajacy = Language.ZeroStr(value, format_OperZatwierdzajacy);
            isDirty_OperZatwierdzajacy = true;
            if (eventUpdate_OperZatwierdzajacy != null)
                eventUpdate_OperZatwierdzajacy(this, null);
        }
    }
}
public DateTime field_DowodDtZatwierdzenia = Dates.InitialDate;

private const string format_DowodDtZatwierdzenia = "DD/MM/YYYY";

public virtual string FormatDowodDtZatwierdzenia {
    get { return format_DowodDtZatwierdzenia; }
}

public bool isDirty_DowodDtZatwierdzenia = false;


public virtual DateTime DowodDtZatwierdzenia {
    get {
        return field_DowodDtZatwierdzenia;
    }

    set {
        if (field_DowodDtZatwierdzenia != value) {
            field_DowodDtZatwierdzenia = value;
            isDirty_DowodDtZatwierdzenia = true;
            if (eventUpdate_DowodDtZatwierdzenia != null)
                eventUpdate_DowodDtZatwierdzenia(this, null);
        }
    }
}

public virtual string DowodDtZatwierdzenia_String {
    get {
        return Language.Str(DowodDtZatwierdzenia, format_DowodDtZatwierdzenia);
    }
    set {
        DowodDtZatwierdzenia = Language.DVal(value, format_DowodDtZatwierdzenia);
    }
}
public string field_OperKsiegujacy = Language.ZeroStr("", format_OperKsiegujacy);

private const string format_OperKsiegujacy = "XXXXXXXXXX";

public virtual string FormatOperKsiegujacy {
    get { return format_OperKsiegujacy; }
}

public bool isDirty_OperKsiegujacy = false;


public virtual string OperKsiegujacy {
    get {
        return field_OperKsiegujacy;
    }

    set {
        if (field_OperKsiegujacy != Language.ZeroStr(value, format_OperKsiegujacy)) {
            field_OperKsiegujacy = Language.ZeroStr(value, format_OperKsiegujacy);
            isDirty_OperKsiegujacy = true;
            if (eventUpdate_OperKsiegujacy != null)
                eventUpdate_OperKsiegujacy(this, null);
        }
    }
}
public DateTime field_DowodDtKsiegowania = Dates.InitialDate;

private const string format_DowodDtKsiegowania = "DD/MM/YYYY";

public virtual string FormatDowodDtKsiegowania {
    get { return format_DowodDtKsiegowania; }
}

public bool isDirty_DowodDtKsiegowania = false;


public virtual DateTime DowodDtKsiegowania {
    get {
        return field_DowodDtKsiegowania;
    }

    set {
        if (field_DowodDtKsiegowania != value) {
            field_DowodDtKsiegowania = value;
            isDirty_DowodDtKsiegowania = true;
            if (eventUpdate_DowodDtKsiegowania != null)
                eventUpdate_DowodDtKsiegowania(this, null);
        }
    }
}

public virtual string DowodDtKsiegowania_String {
    get {
        return Language.Str(DowodDtKsiegowania, format_DowodDtKsiegowania);
    }
    set {
        DowodDtKsiegowania = Language.DVal(value, format_DowodDtKsiegowania);
    }
}
/// <summary>
/// Bool columns start false. TrybEdycji_String parses with ValBool and passes null where the int
/// columns pass a range array.
/// </summary>
public bool field_TrybEdycji = false;

private const string format_TrybEdycji = "XXXXX";

public virtual string FormatTrybEdycji {
    get { return format_TrybEdycji; }
}

public bool isDirty_TrybEdycji = false;


/// <summary>
/// The change check is a plain bool comparison, so the event fires only when the value flips
/// between true and false.
/// </summary>
public virtual bool TrybEdycji {
    get {
        return field_TrybEdycji;
    }

    set {
        if (field_TrybEdycji != value) {
            field_TrybEdycji = value;
            isDirty_TrybEdycji = true;
            if (eventUpdate_TrybEdycji != null)
                eventUpdate_TrybEdycji(this, null);
        }
    }
}

public virtual string TrybEdycji_String {
    get {
        return Language.Str(TrybEdycji, format_TrybEdycji);
    }
    set {
        TrybEdycji = Language.ValBool(value, format_TrybEdycji, null, false);
    }
}
public string field_OperEdycji = Language.ZeroStr("", format_OperEdycji);

private const string format_OperEdycji = "XXXXXXXXXX";

public virtual string FormatOperEdycji {
    get { return format_OperEdycji; }
}

public bool isDirty_OperEdycji = false;


public virtual string OperEdycji {
    get {
        return field_OperEdycji;
    }

    set {
        if (field_OperEdycji != Language.ZeroStr(value, format_OperEdycji)) {
            field_OperEdycji = Language.ZeroStr(value, format_OperEdycji);
            isDirty_OperEdycji = true;
            if (eventUpdate_OperEdycji != null)
                eventUpdate_OperEdycji(this, null);
        }
    }
}
public DateTime field_DowodDtEdycji = Dates.InitialDate;

private const string format_DowodDtEdycji = "DD/MM/YYYY";

public virtual string FormatDowodDtEdycji {
    get { return format_DowodDtEdycji; }
}

public bool isDirty_DowodDtEdycji = false;


public virtual DateTime DowodDtEdycji {
    get {
        return field_DowodDtEdycji;
    }

    set {
        if (field_DowodDtEdycji != value) {
            field_DowodDtEdycji = value;
            isDirty_DowodDtEdycji = true;
            if (eventUpdate_DowodDtEdycji != null)
                eventUpdate_DowodDtEdycji(this, null);
        }
    }
}

public virtual string DowodDtEdycji_String {
    get {
        return Language.Str(DowodDtEdycji, format_DowodDtEdycji);
    }
    set {
        DowodDtEdycji = Language.DVal(value, format_DowodDtEdycji);
    }
}
public bool field_Korekta = false;

private const string format_Korekta = "XXXXX";

public virtual string FormatKorekta {
    get { return format_Korekta; }
}

public bool isDirty_Korekta = false;


public virtual bool Korekta {
    get {
        return field_Korekta;
    }

    set {
        if (field_Korekta != value) {
            field_Korekta = value;
            isDirty_Korekta = true;
            if (eventUpdate_Korekta != null)
                eventUpdate_Korekta(this, null);
        }
    }
}

public virtual string Korekta_String {
    get {
        return Language.Str(Korekta, format_Korekta);
    }
    set {
        Korekta = Language.ValBool(value, format_Korekta, null, false);
    }
}
/// <summary>
/// DowKorOkresO, DowKorMies, DowKorRok and DowKorDowodNr are ordinary columns, not key parts.
/// Although their names echo the key columns, changing them never affects the WHERE clause or the
/// identity fields.
/// </summary>
public string[] range_DowKorOkresO = { "-32768-32767" };

private const string format_DowKorOkresO = "N#####";

public virtual string FormatDowKorOkresO {
    get { return format_DowKorOkresO; }
}
public int field_DowKorOkresO;

public bool isDirty_DowKorOkresO = false;


public virtual int DowKorOkresO {
    get {
        return field_DowKorOkresO;
    }

    set {
        if (field_DowKorOkresO != value) {
            field_DowKorOkresO = value;
            isDirty_DowKorOkresO = true;
            if (eventUpdate_DowKorOkresO != null)
                eventUpdate_DowKorOkresO(this, null);
        }
    }
}

public virtual string DowKorOkresO_String {
    get {
        return Language.Str(DowKorOkresO, format_DowKorOkresO);
    }
    set {
        DowKorOkresO = Language.ValInt(value, format_DowKorOkresO, range_DowKorOkresO, 0);
    }
}
public string[] range_DowKorMies = { "-32768-32767" };

private const string format_DowKorMies = "N#####";

public virtual string FormatDowKorMies {
    get { return format_DowKorMies; }
}
public int field_DowKorMies;

public bool isDirty_DowKorMies = false;


public virtual int DowKorMies {
    get {
        return field_DowKorMies;
    }

    set {
        if (field_DowKorMies != value) {
            field_DowKorMies = value;
            isDirty_DowKorMies = true;
            if (eventUpdate_DowKorMies != null)
                eventUpdate_DowKorMies(this, null);
        }
    }
}

public virtual string DowKorMies_String {
    get {
        return Language.Str(DowKorMies, format_DowKorMies);
    }
    set {
        DowKorMies = Language.ValInt(value, format_DowKorMies, range_DowKorMies, 0);
    }
}
public string[] range_DowKorRok = { "-32768-32767" };

private const string format_DowKorRok = "N#####";

public virtual string FormatDowKorRok {
    get { return format_DowKorRok; }
}
public int field_DowKorRok;

public bool isDirty_DowKorRok = false;


public virtual int DowKorRok {
    get {
        return field_DowKorRok;
    }

    set {
        if (field_DowKorRok != value) {
            field_DowKorRok = value;
            isDirty_DowKorRok = true;
            if (eventUpdate_DowKorRok != null)
                eventUpdate_DowKorRok(this, null);
        }
    }
}

public virtual string DowKorRok_String {
    get {
        return Language.Str(DowKorRok, format_DowKorRok);
    }
    set {
        DowKorRok = Language.ValInt(value, format_DowKorRok, range_DowKorRok, 0);
    }
}
/// <summary>
/// Has the same varchar(15) column width as DowodNr but is not part of the key. ReadIdentity never
/// reads it and Update never filters on it.
/// </summary>
public string field_DowKorDowodNr = Language.ZeroStr("", format_DowKorDowodNr);

private const string format_DowKorDowodNr = "XXXXXXXXXXXXXXX";

public virtual string FormatDowKorDowodNr {
    get { return format_DowKorDowodNr; }
}

public bool isDirty_DowKorDowodNr = false;


public virtual string DowKorDowodNr {
    get {
        return field_DowKorDowodNr;
    }

    set {
        if (field_DowKorDowodNr != Language.ZeroStr(value, format_DowKorDowodNr)) {
            field_DowKorDowodNr = Language.ZeroStr(value, format_DowKorDowodNr);
            isDirty_DowKorDowodNr = true;
            if (eventUpdate_DowKorDowodNr != null)
                eventUpdate_DowKorDowodNr(this, null);
        }
    }
}
public string[] range_DowodNrStos = { "-32768-32767" };

private const string format_DowodNrStos = "N#####";

public virtual string FormatDowodNrStos {
    get { return format_DowodNrStos; }
}
public int field_DowodNrStos;

public bool isDirty_DowodNrStos = false;


public virtual int DowodNrStos {
    get {
        return field_DowodNrStos;
    }

    set {
        if (field_DowodNrStos != value) {
            field_DowodNrStos = value;
            isDirty_DowodNrStos = true;
            if (eventUpdate_DowodNrStos != null)
                eventUpdate_DowodNrStos(this, null);
        }
    }
}

public virtual string DowodNrStos_String {
    get {
        return Language.Str(DowodNrStos, format_DowodNrStos);
    }
    set {
        DowodNrStos = Language.ValInt(value, format_DowodNrStos, range_DowodNrStos, 0);
    }
}
public bool field_BzBo = false;

private const string format_BzBo = "XXXXX";

public virtual string FormatBzBo {
    get { return format_BzBo; }
}

public bool isDirty_BzBo = false;


public virtual bool BzBo {
    get {
        return field_BzBo;
    }

    set {
        if (field_BzBo != value) {
            field_BzBo = value;
            isDirty_BzBo = true;
            if (eventUpdate_BzBo != null)
                eventUpdate_BzBo(this, null);
        }
    }
}

public virtual string BzBo_String {
    get {
        return Language.Str(BzBo, format_BzBo);
    }
    set {
        BzBo = Language.ValBool(value, format_BzBo, null, false);
    }
}
public string field_Oper = Language.ZeroStr("", format_Oper);

private const string format_Oper = "XXXXXXXXXX";

public virtual string FormatOper {
    get { return format_Oper; }
}

public bool isDirty_Oper = false;


public virtual string Oper {
    get {
        return field_Oper;
    }

    set {
        if (field_Oper != Language.ZeroStr(value, format_Oper)) {
            field_Oper = Language.ZeroStr(value, format_Oper);
            isDirty_Oper = true;
            if (eventUpdate_Oper != null)
                eventUpdate_Oper(this, null);
        }
    }
}
/// <summary>
/// Uses the same DD/MM/YYYY format as the other dates. The format affects only DataCzas_String;
/// Insert and Update send the DateTime as held, through DateToDbDate.
/// </summary>
public DateTime field_DataCzas = Dates.InitialDate;

private const string format_DataCzas = "DD/MM/YYYY";

public virtual string FormatDataCzas {
    get { return format_DataCzas; }
}

public bool isDirty_DataCzas = false;


public virtual DateTime DataCzas {
    get {
        return field_DataCzas;
    }

    set {
        if (field_DataCzas != value) {
            field_DataCzas = value;
            isDirty_DataCzas = true;
            if (eventUpdate_DataCzas != null)
                eventUpdate_DataCzas(this, null);
        }
    }
}

public virtual string DataCzas_String {
    get {
        return Language.Str(DataCzas, format_DataCzas);
    }
    set {
        DataCzas = Language.DVal(value, format_DataCzas);
    }
}

/// <summary>
/// Each event is raised synchronously from its setter after the field and flag are updated, so a
/// handler that reads the property or IsDirty sees the new state. A handler that assigns the same
/// property a different value re-enters the setter and raises the event again; assigning the
/// current value stops there. Direct field writes, ReadIdentity and the raw Register delegates
/// raise nothing.
/// </summary>
public event EventHandler eventUpdate_OkresO;

public event EventHandler eventUpdate_Rok;

public event EventHandler eventUpdate_Mies;

public event EventHandler eventUpdate_DowodNr;

public event EventHandler eventUpdate_SyDanych;

public event EventHandler eventUpdate_OkresStatusRej;

public event EventHandler eventUpdate_DowodStatus;

public event EventHandler eventUpdate_SyRejestru;

public event EventHandler eventUpdate_SyDokumentu;

public event EventHandler eventUpdate_DowodLpDz;

public event EventHandler eventUpdate_DowodLpDzKolWpr;

public event EventHandler eventUpdate_DowodDtSporzadzenia;

public event EventHandler eventUpdate_DowodDtOperacji;

public event EventHandler eventUpdate_DowodDtWpisuWKsiegach;

public event EventHandler eventUpdate_DowodTresc;

public event EventHandler eventUpdate_DowodOpis;

public event EventHandler eventUpdate_DowodObWN;

public event EventHandler eventUpdate_DowodObMA;

public event EventHandler eventUpdate_OperRejestrujacy;

public event EventHandler eventUpdate_DowodDtrejestracji;

public event EventHandler eventUpdate_OperZatwierdzajacy;

public event EventHandler eventUpdate_DowodDtZatwierdzenia;

public event EventHandler eventUpdate_OperKsiegujacy;

public event EventHandler eventUpdate_DowodDtKsiegowania;

public event EventHandler eventUpdate_TrybEdycji;

public event EventHandler eventUpdate_OperEdycji;

public event EventHandler eventUpdate_DowodDtEdycji;

public event EventHandler eventUpdate_Korekta;

public event EventHandler eventUpdate_DowKorOkresO;

public event EventHandler eventUpdate_DowKorMies;

public event EventHandler eventUpdate_DowKorRok;

public event EventHandler eventUpdate_DowKorDowodNr;

public event EventHandler eventUpdate_DowodNrStos;

public event EventHandler eventUpdate_BzBo;

public event EventHandler eventUpdate_Oper;

public event EventHandler eventUpdate_DataCzas;

/// <summary>
/// Drops the row link and the captured key but keeps every value and dirty flag. HasIdentity then
/// returns true, so the next Write inserts the current values as a new row, while Update called
/// directly returns without effect. Example: read a row, call ResetIdentity, change DowodNr, then
/// Write; a second row is inserted and the original stays.
/// </summary>
public virtual void ResetIdentity() {
    dataRowView = null;
    identityOkresO = null;
    identityRok = null;
    identityMies = null;
    identityDowodNr = null;
}
/// <summary>
/// Captures the key and keeps a reference to the row view. It loads no other columns, so the Read
/// methods must be called separately. The key parts come straight from the row, not from the
/// properties, so the identity matches the stored row even when the properties hold normalized or
/// edited values. Update later writes changed values back into this same row view.
/// </summary>
public virtual void ReadIdentity(DataRowView dataRowView)    {
    this.dataRowView = dataRowView;
    // All four key columns must be present in the view, because each is read by name. A view built
    // from a SetFields list that leaves out a key column makes this throw.
    identityOkresO = Database.Storage.DbIntegerToInt(dataRowView["OkresO"]);
    identityRok = Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
    identityMies = Database.Storage.DbIntegerToInt(dataRowView["Mies"]);
    // DowodNr enters the identity without ZeroStr, so the WHERE clause compares against the row's
    // own text, while the DowodNr property holds the normalized form.
    identityDowodNr = Database.Storage.DbStringToString(dataRowView["DowodNr"]);
}

    
/// <summary>
/// Called only from Insert. ReadIdentity takes the key from the row instead, and Update refreshes
/// only the key parts it wrote.
/// </summary>
private void UpdateIdentity() {
    // Copies the current fields, so the DowodNr part is the ZeroStr-normalized text and the int
    // parts convert implicitly to int?.
    identityOkresO = field_OkresO;
    identityRok = field_Rok;
    identityMies = field_Mies;
    identityDowodNr = field_DowodNr;
}
/// <summary>
/// Each Read method assigns through the property, so on a fresh object any column whose stored
/// value differs from the default sets its dirty flag and raises its event. Call ResetDirty after
/// loading; otherwise the next Update sends those columns again.
/// </summary>
public virtual void ReadOkresO(DataRowView dataRowView)    {
    OkresO = Database.Storage.DbIntegerToInt(dataRowView["OkresO"]);
}
public virtual void ReadRok(DataRowView dataRowView)    {
    Rok = Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
}
public virtual void ReadMies(DataRowView dataRowView)    {
    Mies = Database.Storage.DbIntegerToInt(dataRowView["Mies"]);
}
public virtual void ReadDowodNr(DataRowView dataRowView)    {
    DowodNr = Database.Storage.DbStringToString(dataRowView["DowodNr"]);
}
public virtual void ReadSyDanych(DataRowView dataRowView)    {
    SyDanych = Database.Storage.DbStringToString(dataRowView["SyDanych"]);
}
public virtual void ReadOkresStatusRej(DataRowView dataRowView)    {
    OkresStatusRej = Database.Storage.DbIntegerToInt(dataRowView["OkresStatusRej"]);
}
public virtual void ReadDowodStatus(DataRowView dataRowView)    {
    DowodStatus = Database.Storage.DbStringToString(dataRowView["DowodStatus"]);
}
public virtual void ReadSyRejestru(DataRowView dataRowView)    {
    SyRejestru = Database.Storage.DbStringToString(dataRowView["SyRejestru"]);
}
public virtual void ReadSyDokumentu(DataRowView dataRowView)    {
    SyDokumentu = Database.Storage.DbStringToString(dataRowView["SyDokumentu"]);
}
public virtual void ReadDowodLpDz(DataRowView dataRowView)    {
    DowodLpDz = Database.Storage.DbIntegerToInt(dataRowView["DowodLpDz"]);
}
public virtual void ReadDowodLpDzKolWpr(DataRowView dataRowView)    {
    DowodLpDzKolWpr = Database.Storage.DbIntegerToInt(dataRowView["DowodLpDzKolWpr"]);
}
public virtual void ReadDowodDtSporzadzenia(DataRowView dataRowView)    {
    DowodDtSporzadzenia = Database.Storage.DbDateToDate(dataRowView["DowodDtSporzadzenia"]);
}
public virtual void ReadDowodDtOperacji(DataRowView dataRowView)    {
    DowodDtOperacji = Database.Storage.DbDateToDate(dataRowView["DowodDtOperacji"]);
}
public virtual void ReadDowodDtWpisuWKsiegach(DataRowView dataRowView)    {
    DowodDtWpisuWKsiegach = Database.Storage.DbDateToDate(dataRowView["DowodDtWpisuWKsiegach"]);
}
public virtual void ReadDowodTresc(DataRowView dataRowView)    {
    DowodTresc = Database.Storage.DbStringToString(dataRowView["DowodTresc"]);
}
public virtual void ReadDowodOpis(DataRowView dataRowView)    {
    DowodOpis = Database.Storage.DbStringToString(dataRowView["DowodOpis"]);
}
/// <summary>
/// DbNumberToDecimal's result goes through Numbers.Round(value, 2) again in the DowodObWN setter
/// before it is stored.
/// </summary>
public virtual void ReadDowodObWN(DataRowView dataRowView)    {
    DowodObWN = Database.Storage.DbNumberToDecimal(dataRowView["DowodObWN"]);
}
public virtual void ReadDowodObMA(DataRowView dataRowView)    {
    DowodObMA = Database.Storage.DbNumberToDecimal(dataRowView["DowodObMA"]);
}
public virtual void ReadOperRejestrujacy(DataRowView dataRowView)    {
    OperRejestrujacy = Database.Storage.DbStringToString(dataRowView["OperRejestrujacy"]);
}
public virtual void ReadDowodDtrejestracji(DataRowView dataRowView)    {
    DowodDtrejestracji = Database.Storage.DbDateToDate(dataRowView["DowodDtrejestracji"]);
}
public virtual void ReadOperZatwierdzajacy(DataRowView dataRowView)    {
    OperZatwierdzajacy = Database.Storage.DbStringToString(dataRowView["OperZatwierdzajacy"]);
}
public virtual void ReadDowodDtZatwierdzenia(DataRowView dataRowView)    {
    DowodDtZatwierdzenia = Database.Storage.DbDateToDate(dataRowView["DowodDtZatwierdzenia"]);
}
public virtual void ReadOperKsiegujacy(DataRowView dataRowView)    {
    OperKsiegujacy = Database.Storage.DbStringToString(dataRowView["OperKsiegujacy"]);
}
public virtual void ReadDowodDtKsiegowania(DataRowView dataRowView)    {
    DowodDtKsiegowania = Database.Storage.DbDateToDate(dataRowView["DowodDtKsiegowania"]);
}
/// <summary>
/// The setter compares plain bools, so on a fresh object a row holding false sets no flag and
/// raises no event, while a row holding true does both.
/// </summary>
public virtual void ReadTrybEdycji(DataRowView dataRowView)    {
    TrybEdycji = Database.Storage.DbBoolToBoolean(dataRowView["TrybEdycji"]);
}
public virtual void ReadOperEdycji(DataRowView dataRowView)    {
    OperEdycji = Database.Storage.DbStringToString(dataRowView["OperEdycji"]);
}
public virtual void ReadDowodDtEdycji(DataRowView dataRowView)    {
    DowodDtEdycji = Database.Storage.DbDateToDate(dataRowView["DowodDtEdycji"]);
}
public virtual void ReadKorekta(DataRowView dataRowView)    {
    Korekta = Database.Storage.DbBoolToBoolean(dataRowView["Korekta"]);
}
public virtual void ReadDowKorOkresO(DataRowView dataRowView)    {
    DowKorOkresO = Database.Storage.DbIntegerToInt(dataRowView["DowKorOkresO"]);
}
public virtual void ReadDowKorMies(DataRowView dataRowView)    {
    DowKorMies = Database.Storage.DbIntegerToInt(dataRowView["DowKorMies"]);
}
public virtual void ReadDowKorRok(DataRowView dataRowView)    {
    DowKorRok = Database.Storage.DbIntegerToInt(dataRowView["DowKorRok"]);
}
public virtual void ReadDowKorDowodNr(DataRowView dataRowView)    {
    DowKorDowodNr = Database.Storage.DbStringToString(dataRowView["DowKorDowodNr"]);
}
public virtual void ReadDowodNrStos(DataRowView dataRowView)    {
    DowodNrStos = Database.Storage.DbIntegerToInt(dataRowView["DowodNrStos"]);
}
public virtual void ReadBzBo(DataRowView dataRowView)    {
    BzBo = Database.Storage.DbBoolToBoolean(dataRowView["BzBo"]);
}
public virtual void ReadOper(DataRowView dataRowView)    {
    Oper = Database.Storage.DbStringToString(dataRowView["Oper"]);
}
/// <summary>
/// Each column in GetStructure has its own Read method, but nothing here calls them as a group. The
/// caller chooses which columns to load and in what order.
/// </summary>
public virtual void ReadDataCzas(DataRowView dataRowView)    {
    DataCzas = Database.Storage.DbDateToDate(dataRowView["DataCzas"]);
}
/// <summary>
/// Narrows with the decimal-to-short conversion, which drops the fraction toward zero and throws
/// OverflowException outside short's range: 12.7 becomes 12, -3.9 becomes -3, and 40000 throws.
/// Insert and Update cast the int property instead and do not call this method.
/// </summary>
public virtual object PrepareOkresO(decimal val) {
    return (short)val;
}
/// <summary>
/// A null input gives null rather than a parameter value; anything else is first converted with
/// NumberToDecimal and then narrowed by the decimal overload. DBNull.Value is not null, so it is
/// handed on to NumberToDecimal.
/// </summary>
public virtual object PrepareOkresO(object val) {
    if (val == null) return null;
    return PrepareOkresO(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareRok(decimal val) {
    return (short)val;
}
public virtual object PrepareRok(object val) {
    if (val == null) return null;
    return PrepareRok(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareMies(decimal val) {
    return (short)val;
}
public virtual object PrepareMies(object val) {
    if (val == null) return null;
    return PrepareMies(Database.Storage.NumberToDecimal(val));
}
/// <summary>
/// Wraps StringToDbString for the DowodNr column. Unlike the property setter, it applies no ZeroStr
/// normalization.
/// </summary>
public virtual object PrepareDowodNr(string val) {
    return Database.Storage.StringToDbString(val);
}
/// <summary>
/// The (string) cast throws InvalidCastException for any non-string value, including DBNull.Value
/// and boxed numbers; only a real null short-circuits to null.
/// </summary>
public virtual object PrepareDowodNr(object val) {
    if (val == null) return null;
    return PrepareDowodNr((string)val);
}
public virtual object PrepareSyDanych(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareSyDanych(object val) {
    if (val == null) return null;
    return PrepareSyDanych((string)val);
}
public virtual object PrepareOkresStatusRej(decimal val) {
    return (short)val;
}
public virtual object PrepareOkresStatusRej(object val) {
    if (val == null) return null;
    return PrepareOkresStatusRej(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareDowodStatus(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareDowodStatus(object val) {
    if (val == null) return null;
    return PrepareDowodStatus((string)val);
}
public virtual object PrepareSyRejestru(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareSyRejestru(object val) {
    if (val == null) return null;
    return PrepareSyRejestru((string)val);
}
public virtual object PrepareSyDokumentu(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareSyDokumentu(object val) {
    if (val == null) return null;
    return PrepareSyDokumentu((string)val);
}
public virtual object PrepareDowodLpDz(decimal val) {
    return (short)val;
}
public virtual object PrepareDowodLpDz(object val) {
    if (val == null) return null;
    return PrepareDowodLpDz(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareDowodLpDzKolWpr(decimal val) {
    return (short)val;
}
public virtual object PrepareDowodLpDzKolWpr(object val) {
    if (val == null) return null;
    return PrepareDowodLpDzKolWpr(Database.Storage.NumberToDecimal(val));
}
/// <summary>
/// Passes the value to DateToDbDate unchanged; a date still at Dates.InitialDate is treated like
/// any other.
/// </summary>
public virtual object PrepareDowodDtSporzadzenia(DateTime val) {
    return Database.Storage.DateToDbDate(val);
}
/// <summary>
/// Unboxes to DateTime, so the input must be a boxed DateTime; DBNull.Value or a string throws
/// InvalidCastException.
/// </summary>
public virtual object PrepareDowodDtSporzadzenia(object val) {
    if (val == null) return null;
    return PrepareDowodDtSporzadzenia((DateTime)val);
}
public virtual object PrepareDowodDtOperacji(DateTime val) {
    return Database.Storage.DateToDbDate(val);
}
public virtual object PrepareDowodDtOperacji(object val) {
    if (val == null) return null;
    return PrepareDowodDtOperacji((DateTime)val);
}
public virtual object PrepareDowodDtWpisuWKsiegach(DateTime val) {
    return Database.Storage.DateToDbDate(val);
}
public virtual object PrepareDowodDtWpisuWKsiegach(object val) {
    if (val == null) return null;
    return PrepareDowodDtWpisuWKsiegach((DateTime)val);
}
public virtual object PrepareDowodTresc(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareDowodTresc(object val) {
    if (val == null) return null;
    return PrepareDowodTresc((string)val);
}
public virtual object PrepareDowodOpis(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareDowodOpis(object val) {
    if (val == null) return null;
    return PrepareDowodOpis((string)val);
}
/// <summary>
/// Returns the decimal as given, with no rounding (unlike the DowodObWN setter) and no cast, which
/// matches what Insert sends.
/// </summary>
public virtual object PrepareDowodObWN(decimal val) {
    return val;
}
/// <summary>
/// Converts through NumberToDecimal rather than an unboxing cast before handing the result to the
/// decimal overload.
/// </summary>
public virtual object PrepareDowodObWN(object val) {
    if (val == null) return null;
    return PrepareDowodObWN(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareDowodObMA(decimal val) {
    return val;
}
public virtual object PrepareDowodObMA(object val) {
    if (val == null) return null;
    return PrepareDowodObMA(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareOperRejestrujacy(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareOperRejestrujacy(object val) {
    if (val == null) return null;
    return PrepareOperRejestrujacy((string)val);
}
public virtual object PrepareDowodDtrejestracji(DateTime val) {
    return Database.Storage.DateToDbDate(val);
}
public virtual object PrepareDowodDtrejestracji(object val) {
    if (val == null) return null;
    return PrepareDowodDtrejestracji((DateTime)val);
}
public virtual object PrepareOperZatwierdzajacy(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareOperZatwierdzajacy(object val) {
    if (val == null) return null;
    return PrepareOperZatwierdzajacy((string)val);
}
public virtual object PrepareDowodDtZatwierdzenia(DateTime val) {
    return Database.Storage.DateToDbDate(val);
}
public virtual object PrepareDowodDtZatwierdzenia(object val) {
    if (val == null) return null;
    return PrepareDowodDtZatwierdzenia((DateTime)val);
}
public virtual object PrepareOperKsiegujacy(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareOperKsiegujacy(object val) {
    if (val == null) return null;
    return PrepareOperKsiegujacy((string)val);
}
public virtual object PrepareDowodDtKsiegowania(DateTime val) {
    return Database.Storage.DateToDbDate(val);
}
public virtual object PrepareDowodDtKsiegowania(object val) {
    if (val == null) return null;
    return PrepareDowodDtKsiegowania((DateTime)val);
}
/// <summary>
/// Converts through BooleanToDbBit, the same call Insert and Update use for the bit column. The
/// object overload unboxes, so it needs a boxed bool.
/// </summary>
public virtual object PrepareTrybEdycji(bool val) {
    return Database.Storage.BooleanToDbBit(val);
}
public virtual object PrepareTrybEdycji(object val) {
    if (val == null) return null;
    return PrepareTrybEdycji((bool)val);
}
public virtual object PrepareOperEdycji(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareOperEdycji(object val) {
    if (val == null) return null;
    return PrepareOperEdycji((string)val);
}
public virtual object PrepareDowodDtEdycji(DateTime val) {
    return Database.Storage.DateToDbDate(val);
}
public virtual object PrepareDowodDtEdycji(object val) {
    if (val == null) return null;
    return PrepareDowodDtEdycji((DateTime)val);
}
public virtual object PrepareKorekta(bool val) {
    return Database.Storage.BooleanToDbBit(val);
}
public virtual object PrepareKorekta(object val) {
    if (val == null) return null;
    return PrepareKorekta((bool)val);
}
public virtual object PrepareDowKorOkresO(decimal val) {
    return (short)val;
}
public virtual object PrepareDowKorOkresO(object val) {
    if (val == null) return null;
    return PrepareDowKorOkresO(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareDowKorMies(decimal val) {
    return (short)val;
}
public virtual object PrepareDowKorMies(object val) {
    if (val == null) return null;
    return PrepareDowKorMies(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareDowKorRok(decimal val) {
    return (short)val;
}
public virtual object PrepareDowKorRok(object val) {
    if (val == null) return null;
    return PrepareDowKorRok(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareDowKorDowodNr(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareDowKorDowodNr(object val) {
    if (val == null) return null;
    return PrepareDowKorDowodNr((string)val);
}
public virtual object PrepareDowodNrStos(decimal val) {
    return (short)val;
}
public virtual object PrepareDowodNrStos(object val) {
    if (val == null) return null;
    return PrepareDowodNrStos(Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareBzBo(bool val) {
    return Database.Storage.BooleanToDbBit(val);
}
public virtual object PrepareBzBo(object val) {
    if (val == null) return null;
    return PrepareBzBo((bool)val);
}
public virtual object PrepareOper(string val) {
    return Database.Storage.StringToDbString(val);
}
public virtual object PrepareOper(object val) {
    if (val == null) return null;
    return PrepareOper((string)val);
}
/// <summary>
/// Insert and Update do not call the Prepare methods; they build the same parameter forms inline.
/// The integer columns are the exception: there the inline code casts the int, while these methods
/// use the decimal-to-short conversion.
/// </summary>
public virtual object PrepareDataCzas(DateTime val) {
    return Database.Storage.DateToDbDate(val);
}
public virtual object PrepareDataCzas(object val) {
    if (val == null) return null;
    return PrepareDataCzas((DateTime)val);
}
/// <summary>
/// Registers four delegates with the FieldStack under the column and table names: a getter through
/// the property, a setter through the property (change check, dirty flag, event), a raw setter that
/// writes field_OkresO with none of those, and a reader of the dirty flag. The table name is the
/// literal FKDowNag, not SourceName, so it does not follow SetSource.
/// </summary>
public virtual void RegisterOkresO(FieldStack reflect) {
    // Both setters unbox with (int), which needs exactly a boxed int. A boxed short, long or
    // decimal throws InvalidCastException even when the number fits.
    reflect.Register("OkresO", "FKDowNag", typeof(int), delegate () { return OkresO; } , delegate (object val) {
        OkresO = (int)val;
    } , delegate (object val) {
        // This is the raw path: no change check, no dirty flag and no event, so restoring a value
        // through it leaves IsDirty as it was.
        field_OkresO = (int)val;
    } , delegate () {
        // The fourth delegate reads the flag at call time, not the value it had at registration.
        return isDirty_OkresO;
    } );
}

public virtual void RegisterRok(FieldStack reflect) {
    reflect.Register("Rok", "FKDowNag", typeof(int), delegate () { return Rok; } , delegate (object val) {
        Rok = (int)val;
    } , delegate (object val) {
        field_Rok = (int)val;
    } , delegate () {
        return isDirty_Rok;
    } );
}

public virtual void RegisterMies(FieldStack reflect) {
    reflect.Register("Mies", "FKDowNag", typeof(int), delegate () { return Mies; } , delegate (object val) {
        Mies = (int)val;
    } , delegate (object val) {
        field_Mies = (int)val;
    } , delegate () {
        return isDirty_Mies;
    } );
}

/// <summary>
/// The raw setter stores the string without ZeroStr, so a value written that way can differ from
/// anything the property setter would store, and a null passes straight in.
/// </summary>
public virtual void RegisterDowodNr(FieldStack reflect) {
    reflect.Register("DowodNr", "FKDowNag", typeof(string), delegate () { return DowodNr; } , delegate (object val) {
        DowodNr = (string)val;
    } , delegate (object val) {
        field_DowodNr = (string)val;
    } , delegate () {
        return isDirty_DowodNr;
    } );
}

public virtual void RegisterSyDanych(FieldStack reflect) {
    reflect.Register("SyDanych", "FKDowNag", typeof(string), delegate () { return SyDanych; } , delegate (object val) {
        SyDanych = (string)val;
    } , delegate (object val) {
        field_SyDanych = (string)val;
    } , delegate () {
        return isDirty_SyDanych;
    } );
}

public virtual void RegisterOkresStatusRej(FieldStack reflect) {
    reflect.Register("OkresStatusRej", "FKDowNag", typeof(int), delegate () { return OkresStatusRej; } , delegate (object val) {
        OkresStatusRej = (int)val;
    } , delegate (object val) {
        field_OkresStatusRej = (int)val;
    } , delegate () {
        return isDirty_OkresStatusRej;
    } );
}

public virtual void RegisterDowodStatus(FieldStack reflect) {
    reflect.Register("DowodStatus", "FKDowNag", typeof(string), delegate () { return DowodStatus; } , delegate (object val) {
        DowodStatus = (string)val;
    } , delegate (object val) {
        field_DowodStatus = (string)val;
    } , delegate () {
        return isDirty_DowodStatus;
    } );
}

public virtual void RegisterSyRejestru(FieldStack reflect) {
    reflect.Register("SyRejestru", "FKDowNag", typeof(string), delegate () { return SyRejestru; } , delegate (object val) {
        SyRejestru = (string)val;
    } , delegate (object val) {
        field_SyRejestru = (string)val;
    } , delegate () {
        return isDirty_SyRejestru;
    } );
}

public virtual void RegisterSyDokumentu(FieldStack reflect) {
    reflect.Register("SyDokumentu", "FKDowNag", typeof(string), delegate () { return SyDokumentu; } , delegate (object val) {
        SyDokumentu = (string)val;
    } , delegate (object val) {
        field_SyDokumentu = (string)val;
    } , delegate () {
        return isDirty_SyDokumentu;
    } );
}

public virtual void RegisterDowodLpDz(FieldStack reflect) {
    reflect.Register("DowodLpDz", "FKDowNag", typeof(int), delegate () { return DowodLpDz; } , delegate (object val) {
        DowodLpDz = (int)val;
    } , delegate (object val) {
        field_DowodLpDz = (int)val;
    } , delegate () {
        return isDirty_DowodLpDz;
    } );
}

public virtual void RegisterDowodLpDzKolWpr(FieldStack reflect) {
    reflect.Register("DowodLpDzKolWpr", "FKDowNag", typeof(int), delegate () { return DowodLpDzKolWpr; } , delegate (object val) {
        DowodLpDzKolWpr = (int)val;
    } , delegate (object val) {
        field_DowodLpDzKolWpr = (int)val;
    } , delegate () {
        return isDirty_DowodLpDzKolWpr;
    } );
}

public virtual void RegisterDowodDtSporzadzenia(FieldStack reflect) {
    reflect.Register("DowodDtSporzadzenia", "FKDowNag", typeof(DateTime), delegate () { return DowodDtSporzadzenia; } , delegate (object val) {
        DowodDtSporzadzenia = (DateTime)val;
    } , delegate (object val) {
        field_DowodDtSporzadzenia = (DateTime)val;
    } , delegate () {
        return isDirty_DowodDtSporzadzenia;
    } );
}

public virtual void RegisterDowodDtOperacji(FieldStack reflect) {
    reflect.Register("DowodDtOperacji", "FKDowNag", typeof(DateTime), delegate () { return DowodDtOperacji; } , delegate (object val) {
        DowodDtOperacji = (DateTime)val;
    } , delegate (object val) {
        field_DowodDtOperacji = (DateTime)val;
    } , delegate () {
        return isDirty_DowodDtOperacji;
    } );
}

public virtual void RegisterDowodDtWpisuWKsiegach(FieldStack reflect) {
    reflect.Register("DowodDtWpisuWKsiegach", "FKDowNag", typeof(DateTime), delegate () { return DowodDtWpisuWKsiegach; } , delegate (object val) {
        DowodDtWpisuWKsiegach = (DateTime)val;
    } , delegate (object val) {
        field_DowodDtWpisuWKsiegach = (DateTime)val;
    } , delegate () {
        return isDirty_DowodDtWpisuWKsiegach;
    } );
}

public virtual void RegisterDowodTresc(FieldStack reflect) {
    reflect.Register("DowodTresc", "FKDowNag", typeof(string), delegate () { return DowodTresc; } , delegate (object val) {
        DowodTresc = (string)val;
    } , delegate (object val) {
        field_DowodTresc = (string)val;
    } , delegate () {
        return isDirty_DowodTresc;
    } );
}

public virtual void RegisterDowodOpis(FieldStack reflect) {
    reflect.Register("DowodOpis", "FKDowNag", typeof(string), delegate () { return DowodOpis; } , delegate (object val) {
        DowodOpis = (string)val;
    } , delegate (object val) {
        field_DowodOpis = (string)val;
    } , delegate () {
        return isDirty_DowodOpis;
    } );
}

/// <summary>
/// The raw setter stores the decimal without the Numbers.Round step the property applies.
/// </summary>
public virtual void RegisterDowodObWN(FieldStack reflect) {
    reflect.Register("DowodObWN", "FKDowNag", typeof(decimal), delegate () { return DowodObWN; } , delegate (object val) {
        DowodObWN = (decimal)val;
    } , delegate (object val) {
        field_DowodObWN = (decimal)val;
    } , delegate () {
        return isDirty_DowodObWN;
    } );
}

public virtual void RegisterDowodObMA(FieldStack reflect) {
    reflect.Register("DowodObMA", "FKDowNag", typeof(decimal), delegate () { return DowodObMA; } , delegate (object val) {
        DowodObMA = (decimal)val;
    } , delegate (object val) {
        field_DowodObMA = (decimal)val;
    } , delegate () {
        return isDirty_DowodObMA;
    } );
}

public virtual void RegisterOperRejestrujacy(FieldStack reflect) {
    reflect.Register("OperRejestrujacy", "FKDowNag", typeof(string), delegate () { return OperRejestrujacy; } , delegate (object val) {
        OperRejestrujacy = (string)val;
    } , delegate (object val) {
        field_OperRejestrujacy = (string)val;
    } , delegate () {
        return isDirty_OperRejestrujacy;
    } );
}

public virtual void RegisterDowodDtrejestracji(FieldStack reflect) {
    reflect.Register("DowodDtrejestracji", "FKDowNag", typeof(DateTime), delegate () { return DowodDtrejestracji; } , delegate (object val) {
        DowodDtrejestracji = (DateTime)val;
    } , delegate (object val) {
        field_DowodDtrejestracji = (DateTime)val;
    } , delegate () {
        return isDirty_DowodDtrejestracji;
    } );
}

public virtual void RegisterOperZatwierdzajacy(FieldStack reflect) {
    reflect.Register("OperZatwierdzajacy", "FKDowNag", typeof(string), delegate () { return OperZatwierdzajacy; } , delegate (object val) {
        OperZatwierdzajacy = (string)val;
    } , delegate (object val) {
        field_OperZatwierdzajacy = (string)val;
    } , delegate () {
        return isDirty_OperZatwierdzajacy;
    } );
}

public virtual void RegisterDowodDtZatwierdzenia(FieldStack reflect) {
    reflect.Register("DowodDtZatwierdzenia", "FKDowNag", typeof(DateTime), delegate () { return DowodDtZatwierdzenia; } , delegate (object val) {
        DowodDtZatwierdzenia = (DateTime)val;
    } , delegate (object val) {
        field_DowodDtZatwierdzenia = (DateTime)val;
    } , delegate () {
        return isDirty_DowodDtZatwierdzenia;
    } );
}

public virtual void RegisterOperKsiegujacy(FieldStack reflect) {
    reflect.Register("OperKsiegujacy", "FKDowNag", typeof(string), delegate () { return OperKsiegujacy; } , delegate (object val) {
        OperKsiegujacy = (string)val;
    } , delegate (object val) {
        field_OperKsiegujacy = (string)val;
    } , delegate () {
        return isDirty_OperKsiegujacy;
    } );
}

public virtual void RegisterDowodDtKsiegowania(FieldStack reflect) {
    reflect.Register("DowodDtKsiegowania", "FKDowNag", typeof(DateTime), delegate () { return DowodDtKsiegowania; } , delegate (object val) {
        DowodDtKsiegowania = (DateTime)val;
    } , delegate (object val) {
        field_DowodDtKsiegowania = (DateTime)val;
    } , delegate () {
        return isDirty_DowodDtKsiegowania;
    } );
}

/// <summary>
/// Uses the same four-delegate layout; the (bool) unboxing in both setters needs a boxed bool.
/// </summary>
public virtual void RegisterTrybEdycji(FieldStack reflect) {
    reflect.Register("TrybEdycji", "FKDowNag", typeof(bool), delegate () { return TrybEdycji; } , delegate (object val) {
        TrybEdycji = (bool)val;
    } , delegate (object val) {
        field_TrybEdycji = (bool)val;
    } , delegate () {
        return isDirty_TrybEdycji;
    } );
}

public virtual void RegisterOperEdycji(FieldStack reflect) {
    reflect.Register("OperEdycji", "FKDowNag", typeof(string), delegate () { return OperEdycji; } , delegate (object val) {
        OperEdycji = (string)val;
    } , delegate (object val) {
        field_OperEdycji = (string)val;
    } , delegate () {
        return isDirty_OperEdycji;
    } );
}

public virtual void RegisterDowodDtEdycji(FieldStack reflect) {
    reflect.Register("DowodDtEdycji", "FKDowNag", typeof(DateTime), delegate () { return DowodDtEdycji; } , delegate (object val) {
        DowodDtEdycji = (DateTime)val;
    } , delegate (object val) {
        field_DowodDtEdycji = (DateTime)val;
    } , delegate () {
        return isDirty_DowodDtEdycji;
    } );
}

public virtual void RegisterKorekta(FieldStack reflect) {
    reflect.Register("Korekta", "FKDowNag", typeof(bool), delegate () { return Korekta; } , delegate (object val) {
        Korekta = (bool)val;
    } , delegate (object val) {
        field_Korekta = (bool)val;
    } , delegate () {
        return isDirty_Korekta;
    } );
}

public virtual void RegisterDowKorOkresO(FieldStack reflect) {
    reflect.Register("DowKorOkresO", "FKDowNag", typeof(int), delegate () { return DowKorOkresO; } , delegate (object val) {
        DowKorOkresO = (int)val;
    } , delegate (object val) {
        field_DowKorOkresO = (int)val;
    } , delegate () {
        return isDirty_DowKorOkresO;
    } );
}

public virtual void RegisterDowKorMies(FieldStack reflect) {
    reflect.Register("DowKorMies", "FKDowNag", typeof(int), delegate () { return DowKorMies; } , delegate (object val) {
        DowKorMies = (int)val;
    } , delegate (object val) {
        field_DowKorMies = (int)val;
    } , delegate () {
        return isDirty_DowKorMies;
    } );
}

public virtual void RegisterDowKorRok(FieldStack reflect) {
    reflect.Register("DowKorRok", "FKDowNag", typeof(int), delegate () { return DowKorRok; } , delegate (object val) {
        DowKorRok = (int)val;
    } , delegate (object val) {
        field_DowKorRok = (int)val;
    } , delegate () {
        return isDirty_DowKorRok;
    } );
}

public virtual void RegisterDowKorDowodNr(FieldStack reflect) {
    reflect.Register("DowKorDowodNr", "FKDowNag", typeof(string), delegate () { return DowKorDowodNr; } , delegate (object val) {
        DowKorDowodNr = (string)val;
    } , delegate (object val) {
        field_DowKorDowodNr = (string)val;
    } , delegate () {
        return isDirty_DowKorDowodNr;
    } );
}

public virtual void RegisterDowodNrStos(FieldStack reflect) {
    reflect.Register("DowodNrStos", "FKDowNag", typeof(int), delegate () { return DowodNrStos; } , delegate (object val) {
        DowodNrStos = (int)val;
    } , delegate (object val) {
        field_DowodNrStos = (int)val;
    } , delegate () {
        return isDirty_DowodNrStos;
    } );
}

public virtual void RegisterBzBo(FieldStack reflect) {
    reflect.Register("BzBo", "FKDowNag", typeof(bool), delegate () { return BzBo; } , delegate (object val) {
        BzBo = (bool)val;
    } , delegate (object val) {
        field_BzBo = (bool)val;
    } , delegate () {
        return isDirty_BzBo;
    } );
}

public virtual void RegisterOper(FieldStack reflect) {
    reflect.Register("Oper", "FKDowNag", typeof(string), delegate () { return Oper; } , delegate (object val) {
        Oper = (string)val;
    } , delegate (object val) {
        field_Oper = (string)val;
    } , delegate () {
        return isDirty_Oper;
    } );
}

/// <summary>
/// Each column has its own register method, so registering every column takes one call per method.
/// </summary>
public virtual void RegisterDataCzas(FieldStack reflect) {
    reflect.Register("DataCzas", "FKDowNag", typeof(DateTime), delegate () { return DataCzas; } , delegate (object val) {
        DataCzas = (DateTime)val;
    } , delegate (object val) {
        field_DataCzas = (DateTime)val;
    } , delegate () {
        return isDirty_DataCzas;
    } );
}

/// <summary>
/// Always returns the fixed name, whatever SetSource has done. GetSource and the SQL methods are
/// the members that follow an active override.
/// </summary>
public virtual string GetName() {
    return origSourceName;
}

/// <summary>
/// Returns the static database name that every DataEngine built here also uses.
/// </summary>
public virtual string GetDatabase() {
return databaseName;
}

/// <summary>
/// Builds a new list on each call, so a caller can change it without affecting later calls. The
/// columns, types and order match the CREATE TABLE text in CreateTable and the column list in
/// Insert, and all three must change together when a column changes. The third argument repeats the
/// column name in every entry.
/// </summary>
public virtual List<SqlColumn> GetStructure() {
List<SqlColumn> tableStructure = new List<SqlColumn>();
tableStructure.Add(new SqlColumn("OkresO", "smallint not null", "OkresO"));
tableStructure.Add(new SqlColumn("Rok", "smallint not null", "Rok"));
tableStructure.Add(new SqlColumn("Mies", "smallint not null", "Mies"));
tableStructure.Add(new SqlColumn("DowodNr", "varchar(15) not null", "DowodNr"));
tableStructure.Add(new SqlColumn("SyDanych", "varchar(6) not null", "SyDanych"));
tableStructure.Add(new SqlColumn("OkresStatusRej", "smallint not null", "OkresStatusRej"));
tableStructure.Add(new SqlColumn("DowodStatus", "varchar(2) not null", "DowodStatus"));
tableStructure.Add(new SqlColumn("SyRejestru", "varchar(6) not null", "SyRejestru"));
tableStructure.Add(new SqlColumn("SyDokumentu", "varchar(6) not null", "SyDokumentu"));
tableStructure.Add(new SqlColumn("DowodLpDz", "smallint not null", "DowodLpDz"));
tableStructure.Add(new SqlColumn("DowodLpDzKolWpr", "smallint not null", "DowodLpDzKolWpr"));
tableStructure.Add(new SqlColumn("DowodDtSporzadzenia", "datetime not null", "DowodDtSporzadzenia"));
tableStructure.Add(new SqlColumn("DowodDtOperacji", "datetime not null", "DowodDtOperacji"));
tableStructure.Add(new SqlColumn("DowodDtWpisuWKsiegach", "datetime not null", "DowodDtWpisuWKsiegach"));
tableStructure.Add(new SqlColumn("DowodTresc", "varchar(40) not null", "DowodTresc"));
tableStructure.Add(new SqlColumn("DowodOpis", "varchar(255) not null", "DowodOpis"));
// The two amounts are decimal(12,2), and the setters apply Numbers.Round with the same two places.
tableStructure.Add(new SqlColumn("DowodObWN", "decimal(12,2) not null", "DowodObWN"));
tableStructure.Add(new SqlColumn("DowodObMA", "decimal(12,2) not null", "DowodObMA"));
tableStructure.Add(new SqlColumn("OperRejestrujacy", "varchar(10) not null", "OperRejestrujacy"));
tableStructure.Add(new SqlColumn("DowodDtrejestracji", "datetime not null", "DowodDtrejestracji"));
tableStructure.Add(new SqlColumn("OperZatwierdzajacy", "varchar(10) not null", "OperZatwierdzajacy"));
tableStructure.Add(new SqlColumn("DowodDtZatwierdzenia", "datetime not null", "DowodDtZatwierdzenia"));
tableStructure.Add(new SqlColumn("OperKsiegujacy", "varchar(10) not null", "OperKsiegujacy"));
tableStructure.Add(new SqlColumn("DowodDtKsiegowania", "datetime not null", "DowodDtKsiegowania"));
// Bool columns are declared bit not null and filled through BooleanToDbBit in Insert and Update.
tableStructure.Add(new SqlColumn("TrybEdycji", "bit not null", "TrybEdycji"));
tableStructure.Add(new SqlColumn("OperEdycji", "varchar(10) not null", "OperEdycji"));
tableStructure.Add(new SqlColumn("DowodDtEdycji", "datetime not null", "DowodDtEdycji"));
tableStructure.Add(new SqlColumn("Korekta", "bit not null", "Korekta"));
tableStructure.Add(new SqlColumn("DowKorOkresO", "smallint not null", "DowKorOkresO"));
tableStructure.Add(new SqlColumn("DowKorMies", "smallint not null", "DowKorMies"));
tableStructure.Add(new SqlColumn("DowKorRok", "smallint not null", "DowKorRok"));
tableStructure.Add(new SqlColumn("DowKorDowodNr", "varchar(15) not null", "DowKorDowodNr"));
tableStructure.Add(new SqlColumn("DowodNrStos", "smallint not null", "DowodNrStos"));
tableStructure.Add(new SqlColumn("BzBo", "bit not null", "BzBo"));
tableStructure.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
tableStructure.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
return tableStructure;
}

/// <summary>
/// Returns true when any one flag is set. Example: after ReadDowodTresc loads a new text into a
/// fresh object, only isDirty_DowodTresc is true and this returns true; after ResetDirty it returns
/// false.
/// </summary>
public virtual bool IsDirty() {
bool isDirty = false;
isDirty = isDirty || isDirty_OkresO;
isDirty = isDirty || isDirty_Rok;
isDirty = isDirty || isDirty_Mies;
isDirty = isDirty || isDirty_DowodNr;
isDirty = isDirty || isDirty_SyDanych;
isDirty = isDirty || isDirty_OkresStatusRej;
isDirty = isDirty || isDirty_DowodStatus;
isDirty = isDirty || isDirty_SyRejestru;
isDirty = isDirty || isDirty_SyDokumentu;
isDirty = isDirty || isDirty_DowodLpDz;
isDirty = isDirty || isDirty_DowodLpDzKolWpr;
isDirty = isDirty || isDirty_DowodDtSporzadzenia;
isDirty = isDirty || isDirty_DowodDtOperacji;
isDirty = isDirty || isDirty_DowodDtWpisuWKsiegach;
isDirty = isDirty || isDirty_DowodTresc;
isDirty = isDirty || isDirty_DowodOpis;
isDirty = isDirty || isDirty_DowodObWN;
isDirty = isDirty || isDirty_DowodObMA;
isDirty = isDirty || isDirty_OperRejestrujacy;
isDirty = isDirty || isDirty_DowodDtrejestracji;
isDirty = isDirty || isDirty_OperZatwierdzajacy;
isDirty = isDirty || isDirty_DowodDtZatwierdzenia;
isDirty = isDirty || isDirty_OperKsiegujacy;
isDirty = isDirty || isDirty_DowodDtKsiegowania;
isDirty = isDirty || isDirty_TrybEdycji;
isDirty = isDirty || isDirty_OperEdycji;
isDirty = isDirty || isDirty_DowodDtEdycji;
isDirty = isDirty || isDirty_Korekta;
isDirty = isDirty || isDirty_DowKorOkresO;
isDirty = isDirty || isDirty_DowKorMies;
isDirty = isDirty || isDirty_DowKorRok;
isDirty = isDirty || isDirty_DowKorDowodNr;
isDirty = isDirty || isDirty_DowodNrStos;
isDirty = isDirty || isDirty_BzBo;
isDirty = isDirty || isDirty_Oper;
isDirty = isDirty || isDirty_DataCzas;
return isDirty;
}

/// <summary>
/// Clears every flag but leaves the values, the identity and the row view alone. Insert and Update
/// never call it, so calling it after a successful Write keeps the next Update from resending the
/// same columns.
/// </summary>
public virtual void ResetDirty() {
isDirty_OkresO = false;
isDirty_Rok = false;
isDirty_Mies = false;
isDirty_DowodNr = false;
isDirty_SyDanych = false;
isDirty_OkresStatusRej = false;
isDirty_DowodStatus = false;
isDirty_SyRejestru = false;
isDirty_SyDokumentu = false;
isDirty_DowodLpDz = false;
isDirty_DowodLpDzKolWpr = false;
isDirty_DowodDtSporzadzenia = false;
isDirty_DowodDtOperacji = false;
isDirty_DowodDtWpisuWKsiegach = false;
isDirty_DowodTresc = false;
isDirty_DowodOpis = false;
isDirty_DowodObWN = false;
isDirty_DowodObMA = false;
isDirty_OperRejestrujacy = false;
isDirty_DowodDtrejestracji = false;
isDirty_OperZatwierdzajacy = false;
isDirty_DowodDtZatwierdzenia = false;
isDirty_OperKsiegujacy = false;
isDirty_DowodDtKsiegowania = false;
isDirty_TrybEdycji = false;
isDirty_OperEdycji = false;
isDirty_DowodDtEdycji = false;
isDirty_Korekta = false;
isDirty_DowKorOkresO = false;
isDirty_DowKorMies = false;
isDirty_DowKorRok = false;
isDirty_DowKorDowodNr = false;
isDirty_DowodNrStos = false;
isDirty_BzBo = false;
isDirty_Oper = false;
isDirty_DataCzas = false;
}

/// <summary>
/// Static, so it is called on the class. It also redirects CreateTable, GetSource, Insert, Update
/// and Delete on instances created earlier, while GetName and the Register methods keep the fixed
/// name.
/// </summary>
public static void SetSource(string source) {
// Redirects every instance to another table name. SourceName reads the newest entry, so a
// second SetSource takes effect until its matching ResetSource.
tempSourceName.Add(source);
}

/// <summary>
/// Pairs with SetSource in last-in, first-out order; when the list becomes empty, the fixed name
/// applies again.
/// </summary>
public static void ResetSource() {
// Must follow a SetSource. On an empty list Count - 1 is -1 and RemoveAt throws
// ArgumentOutOfRangeException. The entry removed is the newest one, which is the one SourceName
// reads.
tempSourceName.RemoveAt(tempSourceName.Count - 1);
}

/// <summary>
/// The strings stored by these three setters are used only by GetSource and are not checked here.
/// </summary>
public virtual void SetFields(string fields) {
this.fields = fields;
}
public virtual void SetOrder(string order) {
this.order = order;
}
/// <summary>
/// Kept as given and passed to DataEngine by GetSource. Nothing here combines it with the key or
/// the table name.
/// </summary>
public virtual void SetWhereFilter(string whereFilter) {
this.whereFilter = whereFilter;
}
/// <summary>
/// Builds a new DataEngine on each call from the current table name and the fields, filter and
/// order set earlier. Calling the setters again later does not change an engine already returned.
/// </summary>
public virtual DataEngine GetSource() {
    DataEngine dataEngine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
    return dataEngine;
}

    /// <summary>
    /// Null until their setters run; GetSource passes them on as they are.
    /// </summary>
    string whereFilter;
    string fields;
    string order;

    /// <summary>
    /// The row view captured by ReadIdentity, which ResetIdentity clears; Update also writes each
    /// changed column into it. It stays null on an object that was never read, and Update then
    /// skips those writes.
    /// </summary>
    DataRowView dataRowView;
    /// <summary>
    /// Key captured by ReadIdentity, Insert or Update. The parts are nullable so that "not captured
    /// yet" differs from 0. If any one is null, HasIdentity returns true and Update returns without
    /// effect.
    /// </summary>
    int? identityOkresO;
int? identityRok;
int? identityMies;
string identityDowodNr;


/// <summary>
/// Only one key is described, and GetKey returns the same columns for every keyNumber.
/// </summary>
public virtual int KeyCount() {
    return 1;
}
/// <summary>
/// Returns an ORDER BY column list for the four-part key, either ascending or with each part DESC.
/// Both branches hold identical strings, so keyNumber 1, 0 or 7 all give the same result.
/// </summary>
public virtual string GetKey(int keyNumber, bool normalOrder) {
if (keyNumber == 1) {
    if (normalOrder) {
    return "OkresO, Rok, Mies, DowodNr";
    }     return "OkresO DESC, Rok DESC, Mies DESC, DowodNr DESC";
} else {
    if (normalOrder) {
    return "OkresO, Rok, Mies, DowodNr";
    }     return "OkresO DESC, Rok DESC, Mies DESC, DowodNr DESC";
}
}


/// <summary>
/// Creates the table only when INFORMATION_SCHEMA.TABLES has no entry named with the raw
/// SourceName. An existing table is left as it is, even if its columns differ. The check matches by
/// table name alone, without a schema.
/// </summary>
public virtual void CreateTable() {
String database = databaseName;
// The column definitions match GetStructure column for column, in the same order.
DataEngine cmd = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (OkresO smallint not null, Rok smallint not null, Mies smallint not null, DowodNr varchar(15) not null, SyDanych varchar(6) not null, OkresStatusRej smallint not null, DowodStatus varchar(2) not null, SyRejestru varchar(6) not null, SyDokumentu varchar(6) not null, DowodLpDz smallint not null, DowodLpDzKolWpr smallint not null, DowodDtSporzadzenia datetime not null, DowodDtOperacji datetime not null, DowodDtWpisuWKsiegach datetime not null, DowodTresc varchar(40) not null, DowodOpis varchar(255) not null, DowodObWN decimal(12,2) not null, DowodObMA decimal(12,2) not null, OperRejestrujacy varchar(10) not null, DowodDtrejestracji datetime not null, OperZatwierdzajacy varchar(10) not null, DowodDtZatwierdzenia datetime not null, OperKsiegujacy varchar(10) not null, DowodDtKsiegowania datetime not null, TrybEdycji bit not null, OperEdycji varchar(10) not null, DowodDtEdycji datetime not null, Korekta bit not null, DowKorOkresO smallint not null, DowKorMies smallint not null, DowKorRok smallint not null, DowKorDowodNr varchar(15) not null, DowodNrStos smallint not null, BzBo bit not null, Oper varchar(10) not null, DataCzas datetime not null)");
cmd.AddKnown("TableName", SourceName);
cmd.Execute();
}

/// <summary>
/// Returns true when any key part is missing, that is, when no key has been captured, and Write
/// uses a true result to choose Insert. Example: after ReadIdentity all four parts are set and this
/// returns false; on a new object or after ResetIdentity it returns true.
/// </summary>
public virtual bool HasIdentity() {
return (!identityOkresO.HasValue || !identityRok.HasValue || !identityMies.HasValue || identityDowodNr == null);
}
/// <summary>
/// The branch depends only on the captured key, not on the dirty flags. A read object with no dirty
/// flags still goes to Update, which returns without running a statement because its SET list is
/// empty.
/// </summary>
public virtual void Write() {
if (HasIdentity()) {
Insert();
} else {
Update();
}
}
/// <summary>
/// Sends every column, dirty or not, in the same order as GetStructure. The statement ends with
/// SELECT SCOPE_IDENTITY() and runs through InitSource rather than Execute. The dirty flags are
/// left set.
/// </summary>
public virtual void Insert() {
DataEngine cmd = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (OkresO, Rok, Mies, DowodNr, SyDanych, OkresStatusRej, DowodStatus, SyRejestru, SyDokumentu, DowodLpDz, DowodLpDzKolWpr, DowodDtSporzadzenia, DowodDtOperacji, DowodDtWpisuWKsiegach, DowodTresc, DowodOpis, DowodObWN, DowodObMA, OperRejestrujacy, DowodDtrejestracji, OperZatwierdzajacy, DowodDtZatwierdzenia, OperKsiegujacy, DowodDtKsiegowania, TrybEdycji, OperEdycji, DowodDtEdycji, Korekta, DowKorOkresO, DowKorMies, DowKorRok, DowKorDowodNr, DowodNrStos, BzBo, Oper, DataCzas) VALUES (@OkresO, @Rok, @Mies, @DowodNr, @SyDanych, @OkresStatusRej, @DowodStatus, @SyRejestru, @SyDokumentu, @DowodLpDz, @DowodLpDzKolWpr, @DowodDtSporzadzenia, @DowodDtOperacji, @DowodDtWpisuWKsiegach, @DowodTresc, @DowodOpis, @DowodObWN, @DowodObMA, @OperRejestrujacy, @DowodDtrejestracji, @OperZatwierdzajacy, @DowodDtZatwierdzenia, @OperKsiegujacy, @DowodDtKsiegowania, @TrybEdycji, @OperEdycji, @DowodDtEdycji, @Korekta, @DowKorOkresO, @DowKorMies, @DowKorRok, @DowKorDowodNr, @DowodNrStos, @BzBo, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
// Integer properties are narrowed here with an int-to-short cast, not through PrepareOkresO, so
// out-of-range ints wrap instead of throwing unless the build enables checked arithmetic.
cmd.AddKnown("OkresO", (short)OkresO);
cmd.AddKnown("Rok", (short)Rok);
cmd.AddKnown("Mies", (short)Mies);
cmd.AddKnown("DowodNr", Database.Storage.StringToDbString(DowodNr));
cmd.AddKnown("SyDanych", Database.Storage.StringToDbString(SyDanych));
cmd.AddKnown("OkresStatusRej", (short)OkresStatusRej);
cmd.AddKnown("DowodStatus", Database.Storage.StringToDbString(DowodStatus));
cmd.AddKnown("SyRejestru", Database.Storage.StringToDbString(SyRejestru));
cmd.AddKnown("SyDokumentu", Database.Storage.StringToDbString(SyDokumentu));
cmd.AddKnown("DowodLpDz", (short)DowodLpDz);
cmd.AddKnown("DowodLpDzKolWpr", (short)DowodLpDzKolWpr);
cmd.AddKnown("DowodDtSporzadzenia", Database.Storage.DateToDbDate(DowodDtSporzadzenia));
cmd.AddKnown("DowodDtOperacji", Database.Storage.DateToDbDate(DowodDtOperacji));
cmd.AddKnown("DowodDtWpisuWKsiegach", Database.Storage.DateToDbDate(DowodDtWpisuWKsiegach));
cmd.AddKnown("DowodTresc", Database.Storage.StringToDbString(DowodTresc));
cmd.AddKnown("DowodOpis", Database.Storage.StringToDbString(DowodOpis));
// The decimal amounts go in as held, which is the Numbers.Round result unless the raw field was
// written directly.
cmd.AddKnown("DowodObWN", DowodObWN);
cmd.AddKnown("DowodObMA", DowodObMA);
cmd.AddKnown("OperRejestrujacy", Database.Storage.StringToDbString(OperRejestrujacy));
cmd.AddKnown("DowodDtrejestracji", Database.Storage.DateToDbDate(DowodDtrejestracji));
cmd.AddKnown("OperZatwierdzajacy", Database.Storage.StringToDbString(OperZatwierdzajacy));
cmd.AddKnown("DowodDtZatwierdzenia", Database.Storage.DateToDbDate(DowodDtZatwierdzenia));
cmd.AddKnown("OperKsiegujacy", Database.Storage.StringToDbString(OperKsiegujacy));
cmd.AddKnown("DowodDtKsiegowania", Database.Storage.DateToDbDate(DowodDtKsiegowania));
cmd.AddKnown("TrybEdycji", Database.Storage.BooleanToDbBit(TrybEdycji));
cmd.AddKnown("OperEdycji", Database.Storage.StringToDbString(OperEdycji));
cmd.AddKnown("DowodDtEdycji", Database.Storage.DateToDbDate(DowodDtEdycji));
cmd.AddKnown("Korekta", Database.Storage.BooleanToDbBit(Korekta));
cmd.AddKnown("DowKorOkresO", (short)DowKorOkresO);
cmd.AddKnown("DowKorMies", (short)DowKorMies);
cmd.AddKnown("DowKorRok", (short)DowKorRok);
cmd.AddKnown("DowKorDowodNr", Database.Storage.StringToDbString(DowKorDowodNr));
cmd.AddKnown("DowodNrStos", (short)DowodNrStos);
cmd.AddKnown("BzBo", Database.Storage.BooleanToDbBit(BzBo));
cmd.AddKnown("Oper", Database.Storage.StringToDbString(Oper));
cmd.AddKnown("DataCzas", Database.Storage.DateToDbDate(DataCzas));
// If InitSource throws, UpdateIdentity is never reached and the identity stays empty, so a later
// Write tries to insert again.
cmd.InitSource();
// The key is copied from the fields after the insert, so Update and Delete on this object then
// target the row just written, under the normalized DowodNr.
UpdateIdentity();
}

/// <summary>
/// Builds an UPDATE with one SET entry per dirty column and runs it only when at least one column
/// is dirty. The row view from ReadIdentity, if there is one, receives the same converted values as
/// the parameters.
/// </summary>
public virtual void Update() {
DataEngine cmd = new DataEngine(databaseName);
// The WHERE clause uses the key captured by ReadIdentity or Insert, not the current fields.
// Changing OkresO, Rok, Mies or DowodNr and then calling Update therefore moves the stored row to
// the new key. Example: a row read with Mies 3, then Mies set to 4, gives SET Mies=@Mies WHERE
// Mies=@KeyMies with 4 and 3. The identity is refreshed afterwards, so a later Update on this
// object targets Mies 4.
if (identityOkresO == null || identityRok == null || identityMies == null || identityDowodNr == null) {
// Returns without doing anything when no key has been captured. Update never falls back to an
// insert; Write makes that choice instead.
return;
}
// Collects "Column=@Column" entries, adding a separator only when the builder already has text, so
// the first dirty column has no leading comma. Example: with OkresStatusRej and Oper dirty, the
// list ends as "OkresStatusRej=@OkresStatusRej, Oper=@Oper".
StringBuilder fieldSetList = new StringBuilder();
// Each block converts the value once and uses that one object for both the parameter and the row
// view, so the database and the view receive identical values.
if (isDirty_OkresO) {
object fieldOkresO = ((short)OkresO);
cmd.AddKnown("OkresO", fieldOkresO);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("OkresO=@OkresO");
// The row view is written before the statement runs. If Execute then throws, the view already
// holds the new value while the database does not.
if (this.dataRowView != null) { this.dataRowView["OkresO"] = fieldOkresO; }
}
if (isDirty_Rok) {
object fieldRok = ((short)Rok);
cmd.AddKnown("Rok", fieldRok);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("Rok=@Rok");
if (this.dataRowView != null) { this.dataRowView["Rok"] = fieldRok; }
}
if (isDirty_Mies) {
object fieldMies = ((short)Mies);
cmd.AddKnown("Mies", fieldMies);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("Mies=@Mies");
if (this.dataRowView != null) { this.dataRowView["Mies"] = fieldMies; }
}
if (isDirty_DowodNr) {
// The normalized DowodNr from the property is written here, and the key refresh after Execute
// copies the same field into identityDowodNr.
object fieldDowodNr = (Database.Storage.StringToDbString(DowodNr));
cmd.AddKnown("DowodNr", fieldDowodNr);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodNr=@DowodNr");
if (this.dataRowView != null) { this.dataRowView["DowodNr"] = fieldDowodNr; }
}
if (isDirty_SyDanych) {
object fieldSyDanych = (Database.Storage.StringToDbString(SyDanych));
cmd.AddKnown("SyDanych", fieldSyDanych);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("SyDanych=@SyDanych");
if (this.dataRowView != null) { this.dataRowView["SyDanych"] = fieldSyDanych; }
}
if (isDirty_OkresStatusRej) {
object fieldOkresStatusRej = ((short)OkresStatusRej);
cmd.AddKnown("OkresStatusRej", fieldOkresStatusRej);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("OkresStatusRej=@OkresStatusRej");
if (this.dataRowView != null) { this.dataRowView["OkresStatusRej"] = fieldOkresStatusRej; }
}
if (isDirty_DowodStatus) {
object fieldDowodStatus = (Database.Storage.StringToDbString(DowodStatus));
cmd.AddKnown("DowodStatus", fieldDowodStatus);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodStatus=@DowodStatus");
if (this.dataRowView != null) { this.dataRowView["DowodStatus"] = fieldDowodStatus; }
}
if (isDirty_SyRejestru) {
object fieldSyRejestru = (Database.Storage.StringToDbString(SyRejestru));
cmd.AddKnown("SyRejestru", fieldSyRejestru);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("SyRejestru=@SyRejestru");
if (this.dataRowView != null) { this.dataRowView["SyRejestru"] = fieldSyRejestru; }
}
if (isDirty_SyDokumentu) {
object fieldSyDokumentu = (Database.Storage.StringToDbString(SyDokumentu));
cmd.AddKnown("SyDokumentu", fieldSyDokumentu);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("SyDokumentu=@SyDokumentu");
if (this.dataRowView != null) { this.dataRowView["SyDokumentu"] = fieldSyDokumentu; }
}
if (isDirty_DowodLpDz) {
object fieldDowodLpDz = ((short)DowodLpDz);
cmd.AddKnown("DowodLpDz", fieldDowodLpDz);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodLpDz=@DowodLpDz");
if (this.dataRowView != null) { this.dataRowView["DowodLpDz"] = fieldDowodLpDz; }
}
if (isDirty_DowodLpDzKolWpr) {
object fieldDowodLpDzKolWpr = ((short)DowodLpDzKolWpr);
cmd.AddKnown("DowodLpDzKolWpr", fieldDowodLpDzKolWpr);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodLpDzKolWpr=@DowodLpDzKolWpr");
if (this.dataRowView != null) { this.dataRowView["DowodLpDzKolWpr"] = fieldDowodLpDzKolWpr; }
}
if (isDirty_DowodDtSporzadzenia) {
object fieldDowodDtSporzadzenia = (Database.Storage.DateToDbDate(DowodDtSporzadzenia));
cmd.AddKnown("DowodDtSporzadzenia", fieldDowodDtSporzadzenia);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodDtSporzadzenia=@DowodDtSporzadzenia");
if (this.dataRowView != null) { this.dataRowView["DowodDtSporzadzenia"] = fieldDowodDtSporzadzenia; }
}
if (isDirty_DowodDtOperacji) {
object fieldDowodDtOperacji = (Database.Storage.DateToDbDate(DowodDtOperacji));
cmd.AddKnown("DowodDtOperacji", fieldDowodDtOperacji);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodDtOperacji=@DowodDtOperacji");
if (this.dataRowView != null) { this.dataRowView["DowodDtOperacji"] = fieldDowodDtOperacji; }
}
if (isDirty_DowodDtWpisuWKsiegach) {
object fieldDowodDtWpisuWKsiegach = (Database.Storage.DateToDbDate(DowodDtWpisuWKsiegach));
cmd.AddKnown("DowodDtWpisuWKsiegach", fieldDowodDtWpisuWKsiegach);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodDtWpisuWKsiegach=@DowodDtWpisuWKsiegach");
if (this.dataRowView != null) { this.dataRowView["DowodDtWpisuWKsiegach"] = fieldDowodDtWpisuWKsiegach; }
}
if (isDirty_DowodTresc) {
object fieldDowodTresc = (Database.Storage.StringToDbString(DowodTresc));
cmd.AddKnown("DowodTresc", fieldDowodTresc);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodTresc=@DowodTresc");
if (this.dataRowView != null) { this.dataRowView["DowodTresc"] = fieldDowodTresc; }
}
if (isDirty_DowodOpis) {
object fieldDowodOpis = (Database.Storage.StringToDbString(DowodOpis));
cmd.AddKnown("DowodOpis", fieldDowodOpis);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodOpis=@DowodOpis");
if (this.dataRowView != null) { this.dataRowView["DowodOpis"] = fieldDowodOpis; }
}
if (isDirty_DowodObWN) {
// Decimal columns need no conversion, so the boxed property value goes straight to both the
// parameter and the row view.
object fieldDowodObWN = (DowodObWN);
cmd.AddKnown("DowodObWN", fieldDowodObWN);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodObWN=@DowodObWN");
if (this.dataRowView != null) { this.dataRowView["DowodObWN"] = fieldDowodObWN; }
}
if (isDirty_DowodObMA) {
object fieldDowodObMA = (DowodObMA);
cmd.AddKnown("DowodObMA", fieldDowodObMA);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodObMA=@DowodObMA");
if (this.dataRowView != null) { this.dataRowView["DowodObMA"] = fieldDowodObMA; }
}
if (isDirty_OperRejestrujacy) {
object fieldOperRejestrujacy = (Database.Storage.StringToDbString(OperRejestrujacy));
cmd.AddKnown("OperRejestrujacy", fieldOperRejestrujacy);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("OperRejestrujacy=@OperRejestrujacy");
if (this.dataRowView != null) { this.dataRowView["OperRejestrujacy"] = fieldOperRejestrujacy; }
}
if (isDirty_DowodDtrejestracji) {
object fieldDowodDtrejestracji = (Database.Storage.DateToDbDate(DowodDtrejestracji));
cmd.AddKnown("DowodDtrejestracji", fieldDowodDtrejestracji);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodDtrejestracji=@DowodDtrejestracji");
if (this.dataRowView != null) { this.dataRowView["DowodDtrejestracji"] = fieldDowodDtrejestracji; }
}
if (isDirty_OperZatwierdzajacy) {
object fieldOperZatwierdzajacy = (Database.Storage.StringToDbString(OperZatwierdzajacy));
cmd.AddKnown("OperZatwierdzajacy", fieldOperZatwierdzajacy);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("OperZatwierdzajacy=@OperZatwierdzajacy");
if (this.dataRowView != null) { this.dataRowView["OperZatwierdzajacy"] = fieldOperZatwierdzajacy; }
}
if (isDirty_DowodDtZatwierdzenia) {
object fieldDowodDtZatwierdzenia = (Database.Storage.DateToDbDate(DowodDtZatwierdzenia));
cmd.AddKnown("DowodDtZatwierdzenia", fieldDowodDtZatwierdzenia);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodDtZatwierdzenia=@DowodDtZatwierdzenia");
if (this.dataRowView != null) { this.dataRowView["DowodDtZatwierdzenia"] = fieldDowodDtZatwierdzenia; }
}
if (isDirty_OperKsiegujacy) {
object fieldOperKsiegujacy = (Database.Storage.StringToDbString(OperKsiegujacy));
cmd.AddKnown("OperKsiegujacy", fieldOperKsiegujacy);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("OperKsiegujacy=@OperKsiegujacy");
if (this.dataRowView != null) { this.dataRowView["OperKsiegujacy"] = fieldOperKsiegujacy; }
}
if (isDirty_DowodDtKsiegowania) {
object fieldDowodDtKsiegowania = (Database.Storage.DateToDbDate(DowodDtKsiegowania));
cmd.AddKnown("DowodDtKsiegowania", fieldDowodDtKsiegowania);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodDtKsiegowania=@DowodDtKsiegowania");
if (this.dataRowView != null) { this.dataRowView["DowodDtKsiegowania"] = fieldDowodDtKsiegowania; }
}
if (isDirty_TrybEdycji) {
object fieldTrybEdycji = (Database.Storage.BooleanToDbBit(TrybEdycji));
cmd.AddKnown("TrybEdycji", fieldTrybEdycji);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("TrybEdycji=@TrybEdycji");
if (this.dataRowView != null) { this.dataRowView["TrybEdycji"] = fieldTrybEdycji; }
}
if (isDirty_OperEdycji) {
object fieldOperEdycji = (Database.Storage.StringToDbString(OperEdycji));
cmd.AddKnown("OperEdycji", fieldOperEdycji);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("OperEdycji=@OperEdycji");
if (this.dataRowView != null) { this.dataRowView["OperEdycji"] = fieldOperEdycji; }
}
if (isDirty_DowodDtEdycji) {
object fieldDowodDtEdycji = (Database.Storage.DateToDbDate(DowodDtEdycji));
cmd.AddKnown("DowodDtEdycji", fieldDowodDtEdycji);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodDtEdycji=@DowodDtEdycji");
if (this.dataRowView != null) { this.dataRowView["DowodDtEdycji"] = fieldDowodDtEdycji; }
}
if (isDirty_Korekta) {
object fieldKorekta = (Database.Storage.BooleanToDbBit(Korekta));
cmd.AddKnown("Korekta", fieldKorekta);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("Korekta=@Korekta");
if (this.dataRowView != null) { this.dataRowView["Korekta"] = fieldKorekta; }
}
if (isDirty_DowKorOkresO) {
object fieldDowKorOkresO = ((short)DowKorOkresO);
cmd.AddKnown("DowKorOkresO", fieldDowKorOkresO);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowKorOkresO=@DowKorOkresO");
if (this.dataRowView != null) { this.dataRowView["DowKorOkresO"] = fieldDowKorOkresO; }
}
if (isDirty_DowKorMies) {
object fieldDowKorMies = ((short)DowKorMies);
cmd.AddKnown("DowKorMies", fieldDowKorMies);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowKorMies=@DowKorMies");
if (this.dataRowView != null) { this.dataRowView["DowKorMies"] = fieldDowKorMies; }
}
if (isDirty_DowKorRok) {
object fieldDowKorRok = ((short)DowKorRok);
cmd.AddKnown("DowKorRok", fieldDowKorRok);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowKorRok=@DowKorRok");
if (this.dataRowView != null) { this.dataRowView["DowKorRok"] = fieldDowKorRok; }
}
if (isDirty_DowKorDowodNr) {
object fieldDowKorDowodNr = (Database.Storage.StringToDbString(DowKorDowodNr));
cmd.AddKnown("DowKorDowodNr", fieldDowKorDowodNr);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowKorDowodNr=@DowKorDowodNr");
if (this.dataRowView != null) { this.dataRowView["DowKorDowodNr"] = fieldDowKorDowodNr; }
}
if (isDirty_DowodNrStos) {
object fieldDowodNrStos = ((short)DowodNrStos);
cmd.AddKnown("DowodNrStos", fieldDowodNrStos);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DowodNrStos=@DowodNrStos");
if (this.dataRowView != null) { this.dataRowView["DowodNrStos"] = fieldDowodNrStos; }
}
if (isDirty_BzBo) {
object fieldBzBo = (Database.Storage.BooleanToDbBit(BzBo));
cmd.AddKnown("BzBo", fieldBzBo);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("BzBo=@BzBo");
if (this.dataRowView != null) { this.dataRowView["BzBo"] = fieldBzBo; }
}
if (isDirty_Oper) {
object fieldOper = (Database.Storage.StringToDbString(Oper));
cmd.AddKnown("Oper", fieldOper);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("Oper=@Oper");
if (this.dataRowView != null) { this.dataRowView["Oper"] = fieldOper; }
}
if (isDirty_DataCzas) {
object fieldDataCzas = (Database.Storage.DateToDbDate(DataCzas));
cmd.AddKnown("DataCzas", fieldDataCzas);
if (fieldSetList.Length > 0) fieldSetList.Append(", ");
fieldSetList.Append("DataCzas=@DataCzas");
if (this.dataRowView != null) { this.dataRowView["DataCzas"] = fieldDataCzas; }
}
// With nothing dirty, no key parameters are added and no statement runs, so the identity stays as
// it was.
if (fieldSetList.Length == 0) return;
// The key parameters carry a Key prefix so they can sit beside a SET parameter for the same
// column, as when OkresO itself is being changed. The int? parts are narrowed to short through
// .Value.
cmd.AddKnown("KeyOkresO", (short)identityOkresO.Value);
cmd.AddKnown("KeyRok", (short)identityRok.Value);
cmd.AddKnown("KeyMies", (short)identityMies.Value);
cmd.AddKnown("KeyDowodNr", Database.Storage.StringToDbString(identityDowodNr));
// Only the table name and fixed column names go into the SQL text; every value is passed as a
// parameter.
cmd.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fieldSetList + " WHERE OkresO=@KeyOkresO AND Rok=@KeyRok AND Mies=@KeyMies AND DowodNr=@KeyDowodNr");
cmd.Execute();
// Runs only after Execute returns, so a failed statement leaves the old key in place. Dirty flags
// are not cleared here, so two Update calls in a row send the same SET list twice.
if (isDirty_OkresO) identityOkresO = field_OkresO;
if (isDirty_Rok) identityRok = field_Rok;
if (isDirty_Mies) identityMies = field_Mies;
if (isDirty_DowodNr) identityDowodNr = field_DowodNr;
}
/// <summary>
/// Deletes by the captured key, not by the current property values. With no key captured, the first
/// .Value access throws InvalidOperationException before any SQL is built.
/// </summary>
public virtual void Delete() {
DataEngine cmd = new DataEngine(databaseName);
cmd.AddKnown("KeyOkresO", (short)identityOkresO.Value);
cmd.AddKnown("KeyRok", (short)identityRok.Value);
cmd.AddKnown("KeyMies", (short)identityMies.Value);
cmd.AddKnown("KeyDowodNr", Database.Storage.StringToDbString(identityDowodNr));
// The identity and the row view stay as they were after the delete, so a later Write takes the
// Update path. Call ResetIdentity first if the values are to be inserted again.
cmd.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE OkresO=@KeyOkresO AND Rok=@KeyRok AND Mies=@KeyMies AND DowodNr=@KeyDowodNr");
cmd.Execute();
}
}
}
