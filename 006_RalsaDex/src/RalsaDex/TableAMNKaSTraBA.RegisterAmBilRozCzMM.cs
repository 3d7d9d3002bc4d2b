/*
 * Registers columns of the AMNKaSTraBA table with a KMPRuntime FieldStack, one virtual method per
 * column, so that generic code can read, write and inspect a column by name instead of through a
 * typed property. Every method passes Register the column name, the table name, the column's CLR
 * type and four anonymous delegates that close over this instance. The get and set delegates go
 * through the typed property, the nulled delegate writes the field_ backing member directly, and
 * the isDirty delegate reports the matching isDirty_ flag. Because the delegates capture this, the
 * FieldStack keeps the row reachable for as long as it holds them.
 */
namespace RalsaDex {
public partial class TableAMNKaSTraBA : KMPRuntime.Database.ISqlTable {

    /// <summary>
    /// Registers the decimal column AmBilRozCzMM. The method is virtual, so a subclass can override
    /// it to change or drop this one registration while the other columns keep the base behavior.
    /// </summary>
    virtual public void RegisterAmBilRozCzMM(KMPRuntime.Lang.FieldStack reflect) {
        // The set and nulled delegates unbox val with a (decimal) cast, which accepts only a boxed
        // decimal. A boxed int 5 or double 5.0 throws InvalidCastException, so callers must pass
        // 5m, and a null val throws NullReferenceException.
        reflect.Register("AmBilRozCzMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmBilRozCzMM; }, 
            /*set*/ delegate(object val) { AmBilRozCzMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmBilRozCzMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmBilRozCzMM; }
        );
    }


    /// <summary>
    /// Same shape as RegisterAmBilRozCzMM; only the column name and the property, backing field and
    /// dirty flag it binds differ.
    /// </summary>
    virtual public void RegisterAmPodBOMM(KMPRuntime.Lang.FieldStack reflect) {
        // The get delegate boxes the decimal returned by AmPodBOMM, so each read yields a new
        // object, and two reads compared with == as object compare references, not amounts.
        reflect.Register("AmPodBOMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmPodBOMM; }, 
            /*set*/ delegate(object val) { AmPodBOMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmPodBOMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmPodBOMM; }
        );
    }


    virtual public void RegisterAmPodBiezMM(KMPRuntime.Lang.FieldStack reflect) {
        // The nulled delegate assigns field_AmPodBiezMM directly instead of going through
        // AmPodBiezMM, so whatever the property setter does is skipped on that path, unlike with
        // the set delegate.
        reflect.Register("AmPodBiezMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmPodBiezMM; }, 
            /*set*/ delegate(object val) { AmPodBiezMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmPodBiezMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmPodBiezMM; }
        );
    }


    virtual public void RegisterAmPodKorMM(KMPRuntime.Lang.FieldStack reflect) {
        // The isDirty delegate only reads isDirty_AmPodKorMM when it is called; registration
        // neither sets nor clears the flag.
        reflect.Register("AmPodKorMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmPodKorMM; }, 
            /*set*/ delegate(object val) { AmPodKorMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmPodKorMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmPodKorMM; }
        );
    }


    /// <summary>
    /// Decimal column AmPodRozCzMM, registered with the same four delegates as the other decimal
    /// columns.
    /// </summary>
    virtual public void RegisterAmPodRozCzMM(KMPRuntime.Lang.FieldStack reflect) {
        // The first string is the column name and the second is the table name, which is the same
        // literal in every method here.
        reflect.Register("AmPodRozCzMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmPodRozCzMM; }, 
            /*set*/ delegate(object val) { AmPodRozCzMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmPodRozCzMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmPodRozCzMM; }
        );
    }


    virtual public void RegisterAmNKUPRR(KMPRuntime.Lang.FieldStack reflect) {
        // AmNKUPRR is declared as typeof(decimal), so a value held as int or double must be
        // converted to decimal before it is passed to the set delegate.
        reflect.Register("AmNKUPRR", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmNKUPRR; }, 
            /*set*/ delegate(object val) { AmNKUPRR = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmNKUPRR = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmNKUPRR; }
        );
    }


    virtual public void RegisterAmNKUPMM(KMPRuntime.Lang.FieldStack reflect) {
        // Each delegate reads or writes the instance members at call time, not at registration, so
        // later changes to AmNKUPMM are seen by the get delegate.
        reflect.Register("AmNKUPMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmNKUPMM; }, 
            /*set*/ delegate(object val) { AmNKUPMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmNKUPMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmNKUPMM; }
        );
    }


    /// <summary>
    /// Decimal column AmBilNarast. Overriding this virtual method alters its entry without touching
    /// the other registrations.
    /// </summary>
    virtual public void RegisterAmBilNarast(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("AmBilNarast", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmBilNarast; }, 
            /*set*/ delegate(object val) { AmBilNarast = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmBilNarast = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmBilNarast; }
        );
    }


    virtual public void RegisterAmPodNarast(KMPRuntime.Lang.FieldStack reflect) {
        // A boxed 12.50m unboxes unchanged, scale included. A boxed float 12.5f throws
        // InvalidCastException, even though it holds the same number.
        reflect.Register("AmPodNarast", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return AmPodNarast; }, 
            /*set*/ delegate(object val) { AmPodNarast = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_AmPodNarast = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_AmPodNarast; }
        );
    }


    virtual public void RegisterDotacNKUPNarast(KMPRuntime.Lang.FieldStack reflect) {
        // The set delegate assigns through DotacNKUPNarast, so any validation or side effect in
        // that setter also applies to values written via the FieldStack.
        reflect.Register("DotacNKUPNarast", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return DotacNKUPNarast; }, 
            /*set*/ delegate(object val) { DotacNKUPNarast = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_DotacNKUPNarast = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_DotacNKUPNarast; }
        );
    }


    /// <summary>
    /// Decimal column DotacNKUPRR, same registration pattern as its DotacNKUPNarast and DotacNKUPMM
    /// neighbours.
    /// </summary>
    virtual public void RegisterDotacNKUPRR(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("DotacNKUPRR", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return DotacNKUPRR; }, 
            /*set*/ delegate(object val) { DotacNKUPRR = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_DotacNKUPRR = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_DotacNKUPRR; }
        );
    }


    virtual public void RegisterDotacNKUPMM(KMPRuntime.Lang.FieldStack reflect) {
        // The nulled delegate receives the same object-typed value as the set delegate and applies
        // the same (decimal) cast, so it fails the same way on null or on a wrong boxed type.
        reflect.Register("DotacNKUPMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return DotacNKUPMM; }, 
            /*set*/ delegate(object val) { DotacNKUPMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_DotacNKUPMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_DotacNKUPMM; }
        );
    }


    virtual public void RegisterDotacNRozCzRR(KMPRuntime.Lang.FieldStack reflect) {
        // Decimal column DotacNRozCzRR; its delegates bind DotacNRozCzRR, field_DotacNRozCzRR and
        // isDirty_DotacNRozCzRR.
        reflect.Register("DotacNRozCzRR", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return DotacNRozCzRR; }, 
            /*set*/ delegate(object val) { DotacNRozCzRR = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_DotacNRozCzRR = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_DotacNRozCzRR; }
        );
    }


    virtual public void RegisterDotacNRozCzMM(KMPRuntime.Lang.FieldStack reflect) {
        // The anonymous delegates capture this, so this row stays reachable while the FieldStack
        // holds them.
        reflect.Register("DotacNRozCzMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return DotacNRozCzMM; }, 
            /*set*/ delegate(object val) { DotacNRozCzMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_DotacNRozCzMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_DotacNRozCzMM; }
        );
    }


    virtual public void RegisterUlgaInwNarast(KMPRuntime.Lang.FieldStack reflect) {
        // Decimal column UlgaInwNarast, registered the same way as the other decimal columns.
        reflect.Register("UlgaInwNarast", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return UlgaInwNarast; }, 
            /*set*/ delegate(object val) { UlgaInwNarast = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_UlgaInwNarast = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_UlgaInwNarast; }
        );
    }


    virtual public void RegisterUlgaInwRR(KMPRuntime.Lang.FieldStack reflect) {
        // A boxed long 100 passed to the set delegate throws InvalidCastException here, because
        // the decimal cast from object does no numeric conversion.
        reflect.Register("UlgaInwRR", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return UlgaInwRR; }, 
            /*set*/ delegate(object val) { UlgaInwRR = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_UlgaInwRR = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_UlgaInwRR; }
        );
    }


    virtual public void RegisterUlgaInwMM(KMPRuntime.Lang.FieldStack reflect) {
        // Reads through the get delegate use the UlgaInwMM property getter, not field_UlgaInwMM,
        // so any logic in that getter applies.
        reflect.Register("UlgaInwMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return UlgaInwMM; }, 
            /*set*/ delegate(object val) { UlgaInwMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_UlgaInwMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_UlgaInwMM; }
        );
    }


    virtual public void RegisterUlgaInwRozCzRR(KMPRuntime.Lang.FieldStack reflect) {
        // Decimal column UlgaInwRozCzRR, same four-delegate registration.
        reflect.Register("UlgaInwRozCzRR", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return UlgaInwRozCzRR; }, 
            /*set*/ delegate(object val) { UlgaInwRozCzRR = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_UlgaInwRozCzRR = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_UlgaInwRozCzRR; }
        );
    }


    virtual public void RegisterUlgaInwRozCzMM(KMPRuntime.Lang.FieldStack reflect) {
        // Last of the decimal columns in this list; the columns that follow use string, long and
        // bool with the same pattern.
        reflect.Register("UlgaInwRozCzMM", "AMNKaSTraBA", typeof(decimal),
            /*get*/ delegate() { return UlgaInwRozCzMM; }, 
            /*set*/ delegate(object val) { UlgaInwRozCzMM = (decimal) val; }, 
            /*nulled*/ delegate(object val) { field_UlgaInwRozCzMM = (decimal) val; }, 
            /*isDirty*/ delegate() { return isDirty_UlgaInwRozCzMM; }
        );
    }


    /// <summary>
    /// First string column: the type passed to Register becomes typeof(string), and the casts
    /// change with it.
    /// </summary>
    virtual public void RegisterSyRoMaj(KMPRuntime.Lang.FieldStack reflect) {
        // Casting null to string succeeds, so the set and nulled delegates accept null and store
        // it. A boxed long 7 throws InvalidCastException instead of becoming "7".
        reflect.Register("SyRoMaj", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return SyRoMaj; }, 
            /*set*/ delegate(object val) { SyRoMaj = (string) val; }, 
            /*nulled*/ delegate(object val) { field_SyRoMaj = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_SyRoMaj; }
        );
    }


    virtual public void RegisterSyGrRoMaj(KMPRuntime.Lang.FieldStack reflect) {
        // String column SyGrRoMaj. These delegates do no trimming or length check, so the value
        // reaches SyGrRoMaj exactly as passed.
        reflect.Register("SyGrRoMaj", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return SyGrRoMaj; }, 
            /*set*/ delegate(object val) { SyGrRoMaj = (string) val; }, 
            /*nulled*/ delegate(object val) { field_SyGrRoMaj = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_SyGrRoMaj; }
        );
    }


    virtual public void RegisterSyGoWy(KMPRuntime.Lang.FieldStack reflect) {
        // The get delegate returns the string reference itself with no boxing, since string is
        // already a reference type.
        reflect.Register("SyGoWy", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return SyGoWy; }, 
            /*set*/ delegate(object val) { SyGoWy = (string) val; }, 
            /*nulled*/ delegate(object val) { field_SyGoWy = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_SyGoWy; }
        );
    }


    virtual public void RegisterSyRodzDz(KMPRuntime.Lang.FieldStack reflect) {
        // String column SyRodzDz, registered with the same null-tolerant string casts.
        reflect.Register("SyRodzDz", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return SyRodzDz; }, 
            /*set*/ delegate(object val) { SyRodzDz = (string) val; }, 
            /*nulled*/ delegate(object val) { field_SyRodzDz = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_SyRodzDz; }
        );
    }


    /// <summary>
    /// SumaIloCzSkl is registered as typeof(string), not as a numeric type, so its set delegate
    /// needs a string such as "3", not a number.
    /// </summary>
    virtual public void RegisterSumaIloCzSkl(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("SumaIloCzSkl", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return SumaIloCzSkl; }, 
            /*set*/ delegate(object val) { SumaIloCzSkl = (string) val; }, 
            /*nulled*/ delegate(object val) { field_SumaIloCzSkl = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_SumaIloCzSkl; }
        );
    }


    virtual public void RegisterSyGrWNP(KMPRuntime.Lang.FieldStack reflect) {
        // String column SyGrWNP; a null val stores null through both the set and the nulled path.
        reflect.Register("SyGrWNP", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return SyGrWNP; }, 
            /*set*/ delegate(object val) { SyGrWNP = (string) val; }, 
            /*nulled*/ delegate(object val) { field_SyGrWNP = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_SyGrWNP; }
        );
    }


    /// <summary>
    /// SyDost is registered as typeof(long), so the casts here unbox to long.
    /// </summary>
    virtual public void RegisterSyDost(KMPRuntime.Lang.FieldStack reflect) {
        // The (long) cast accepts only a boxed long. A boxed int 42 throws InvalidCastException,
        // so pass 42L; a null val throws NullReferenceException.
        reflect.Register("SyDost", "AMNKaSTraBA", typeof(long),
            /*get*/ delegate() { return SyDost; }, 
            /*set*/ delegate(object val) { SyDost = (long) val; }, 
            /*nulled*/ delegate(object val) { field_SyDost = (long) val; }, 
            /*isDirty*/ delegate() { return isDirty_SyDost; }
        );
    }


    virtual public void RegisterSyDotacji(KMPRuntime.Lang.FieldStack reflect) {
        // String column SyDotacji; both writing delegates accept null.
        reflect.Register("SyDotacji", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return SyDotacji; }, 
            /*set*/ delegate(object val) { SyDotacji = (string) val; }, 
            /*nulled*/ delegate(object val) { field_SyDotacji = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_SyDotacji; }
        );
    }


    /// <summary>
    /// First of the bool columns; from here through RegisterWskModOpis the registered type is
    /// typeof(bool).
    /// </summary>
    virtual public void RegisterWskRozchCa(KMPRuntime.Lang.FieldStack reflect) {
        // The (bool) cast needs a boxed bool. A boxed int 1 throws InvalidCastException rather
        // than being read as true, and null throws NullReferenceException.
        reflect.Register("WskRozchCa", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskRozchCa; }, 
            /*set*/ delegate(object val) { WskRozchCa = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskRozchCa = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskRozchCa; }
        );
    }


    virtual public void RegisterWskPrzerzutu(KMPRuntime.Lang.FieldStack reflect) {
        // Bool column WskPrzerzutu, same four-delegate pattern as the other flags.
        reflect.Register("WskPrzerzutu", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskPrzerzutu; }, 
            /*set*/ delegate(object val) { WskPrzerzutu = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskPrzerzutu = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskPrzerzutu; }
        );
    }


    virtual public void RegisterWskLaczenia(KMPRuntime.Lang.FieldStack reflect) {
        // The get delegate boxes the bool from WskLaczenia, and the set delegate writes through
        // the WskLaczenia property.
        reflect.Register("WskLaczenia", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskLaczenia; }, 
            /*set*/ delegate(object val) { WskLaczenia = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskLaczenia = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskLaczenia; }
        );
    }


    virtual public void RegisterWskPodzialu(KMPRuntime.Lang.FieldStack reflect) {
        // Bool column WskPodzialu; the nulled delegate writes field_WskPodzialu directly,
        // bypassing the property.
        reflect.Register("WskPodzialu", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskPodzialu; }, 
            /*set*/ delegate(object val) { WskPodzialu = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskPodzialu = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskPodzialu; }
        );
    }


    virtual public void RegisterWspPrzeceny(KMPRuntime.Lang.FieldStack reflect) {
        // WspPrzeceny is registered as typeof(bool) like the Wsk columns around it, so it takes
        // only true or false.
        reflect.Register("WspPrzeceny", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WspPrzeceny; }, 
            /*set*/ delegate(object val) { WspPrzeceny = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WspPrzeceny = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WspPrzeceny; }
        );
    }


    virtual public void RegisterWskZmianKRST(KMPRuntime.Lang.FieldStack reflect) {
        // Bool column WskZmianKRST, with the same casts and failure cases as WskRozchCa.
        reflect.Register("WskZmianKRST", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskZmianKRST; }, 
            /*set*/ delegate(object val) { WskZmianKRST = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskZmianKRST = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskZmianKRST; }
        );
    }


    virtual public void RegisterWskModerniz(KMPRuntime.Lang.FieldStack reflect) {
        // Bool column WskModerniz, registered like the other bool columns.
        reflect.Register("WskModerniz", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskModerniz; }, 
            /*set*/ delegate(object val) { WskModerniz = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskModerniz = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskModerniz; }
        );
    }


    virtual public void RegisterWskDokOper(KMPRuntime.Lang.FieldStack reflect) {
        // Bool column WskDokOper; isDirty reads isDirty_WskDokOper at call time.
        reflect.Register("WskDokOper", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskDokOper; }, 
            /*set*/ delegate(object val) { WskDokOper = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskDokOper = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskDokOper; }
        );
    }


    virtual public void RegisterWskWNP(KMPRuntime.Lang.FieldStack reflect) {
        // Bool column WskWNP, independent of the string column SyGrWNP above; each has its own
        // property, field and dirty flag.
        reflect.Register("WskWNP", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskWNP; }, 
            /*set*/ delegate(object val) { WskWNP = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskWNP = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskWNP; }
        );
    }


    virtual public void RegisterWskModOpis(KMPRuntime.Lang.FieldStack reflect) {
        // Last bool column. A string "true" passed to the set delegate throws
        // InvalidCastException, since no parsing happens.
        reflect.Register("WskModOpis", "AMNKaSTraBA", typeof(bool),
            /*get*/ delegate() { return WskModOpis; }, 
            /*set*/ delegate(object val) { WskModOpis = (bool) val; }, 
            /*nulled*/ delegate(object val) { field_WskModOpis = (bool) val; }, 
            /*isDirty*/ delegate() { return isDirty_WskModOpis; }
        );
    }


    /// <summary>
    /// DzZakup and the next three Dz columns are strings, so they accept null and any text; these
    /// delegates do no format check.
    /// </summary>
    virtual public void RegisterDzZakup(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("DzZakup", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return DzZakup; }, 
            /*set*/ delegate(object val) { DzZakup = (string) val; }, 
            /*nulled*/ delegate(object val) { field_DzZakup = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_DzZakup; }
        );
    }


    virtual public void RegisterDzPrzych(KMPRuntime.Lang.FieldStack reflect) {
        // String column DzPrzych, same pattern as DzZakup.
        reflect.Register("DzPrzych", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return DzPrzych; }, 
            /*set*/ delegate(object val) { DzPrzych = (string) val; }, 
            /*nulled*/ delegate(object val) { field_DzPrzych = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_DzPrzych; }
        );
    }


    virtual public void RegisterDzRozch(KMPRuntime.Lang.FieldStack reflect) {
        // String column DzRozch, same pattern.
        reflect.Register("DzRozch", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return DzRozch; }, 
            /*set*/ delegate(object val) { DzRozch = (string) val; }, 
            /*nulled*/ delegate(object val) { field_DzRozch = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_DzRozch; }
        );
    }


    virtual public void RegisterDzEkspl(KMPRuntime.Lang.FieldStack reflect) {
        // String column DzEkspl; the set delegate goes through the DzEkspl property setter.
        reflect.Register("DzEkspl", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return DzEkspl; }, 
            /*set*/ delegate(object val) { DzEkspl = (string) val; }, 
            /*nulled*/ delegate(object val) { field_DzEkspl = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_DzEkspl; }
        );
    }


    /// <summary>
    /// RokProd is a long column, so its set delegate needs a boxed long.
    /// </summary>
    virtual public void RegisterRokProd(KMPRuntime.Lang.FieldStack reflect) {
        // A boxed int such as 7 throws InvalidCastException here even though it fits in a long;
        // pass 7L.
        reflect.Register("RokProd", "AMNKaSTraBA", typeof(long),
            /*get*/ delegate() { return RokProd; }, 
            /*set*/ delegate(object val) { RokProd = (long) val; }, 
            /*nulled*/ delegate(object val) { field_RokProd = (long) val; }, 
            /*isDirty*/ delegate() { return isDirty_RokProd; }
        );
    }


    virtual public void RegisterMiesProd(KMPRuntime.Lang.FieldStack reflect) {
        // MiesProd is also long, with the same unboxing rule: a boxed short or int throws.
        reflect.Register("MiesProd", "AMNKaSTraBA", typeof(long),
            /*get*/ delegate() { return MiesProd; }, 
            /*set*/ delegate(object val) { MiesProd = (long) val; }, 
            /*nulled*/ delegate(object val) { field_MiesProd = (long) val; }, 
            /*isDirty*/ delegate() { return isDirty_MiesProd; }
        );
    }


    virtual public void RegisterNrFabr(KMPRuntime.Lang.FieldStack reflect) {
        // String column NrFabr. The value is stored as given, so leading zeros in text such as
        // "007" are kept.
        reflect.Register("NrFabr", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return NrFabr; }, 
            /*set*/ delegate(object val) { NrFabr = (string) val; }, 
            /*nulled*/ delegate(object val) { field_NrFabr = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_NrFabr; }
        );
    }


    /// <summary>
    /// IloCzSkl is a long, while SumaIloCzSkl above is a string, so a value moved between them must
    /// be converted, not cast.
    /// </summary>
    virtual public void RegisterIloCzSkl(KMPRuntime.Lang.FieldStack reflect) {
        // The get delegate boxes the long from IloCzSkl, so readers must unbox it to long, not to
        // int.
        reflect.Register("IloCzSkl", "AMNKaSTraBA", typeof(long),
            /*get*/ delegate() { return IloCzSkl; }, 
            /*set*/ delegate(object val) { IloCzSkl = (long) val; }, 
            /*nulled*/ delegate(object val) { field_IloCzSkl = (long) val; }, 
            /*isDirty*/ delegate() { return isDirty_IloCzSkl; }
        );
    }


    /// <summary>
    /// Last registration in this list: the string column SyTyp.
    /// </summary>
    virtual public void RegisterSyTyp(KMPRuntime.Lang.FieldStack reflect) {
        // Same string casting as the other text columns: null is stored, and a boxed number throws
        // InvalidCastException.
        reflect.Register("SyTyp", "AMNKaSTraBA", typeof(string),
            /*get*/ delegate() { return SyTyp; }, 
            /*set*/ delegate(object val) { SyTyp = (string) val; }, 
            /*nulled*/ delegate(object val) { field_SyTyp = (string) val; }, 
            /*isDirty*/ delegate() { return isDirty_SyTyp; }
        );
    }


} // class TableAMNKaSTraBA 
} // namespace RalsaDex
