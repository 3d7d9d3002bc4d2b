/*
 * Registers columns of the AMDokOper table with a FieldStack, so generic code can reach them by
 * name without knowing this class. Every method here passes Register the column name, the table
 * name, the column's CLR type and four delegates bound to this instance: a getter, a setter
 * through the property, a setter that writes the backing field directly, and a query of the
 * column's dirty flag. Values travel as object and are cast back to the column type inside the
 * setters, so a boxed value must match that type exactly. The methods share no state beyond the
 * properties, fields and flags their lambdas capture, and none depends on another having run
 * first.
 */
namespace RalsaDex { 
using System;
using System.Data.SqlClient;
using KMPRuntime.Lang;
using KMPRuntime.Database;

public partial class TableAMDokOper : ISqlTable {
    /// <summary>
    /// The lambdas capture this instance, so the delegates the FieldStack receives stay tied to
    /// this row's values for as long as it holds them.
    /// </summary>
    public virtual void RegisterRachBilPod(FieldStack reflect) {
        // Two setters are registered: one assigns the RachBilPod property, so anything its setter
        // does also runs; the other writes field_RachBilPod and bypasses the property. The string
        // cast accepts null, so a null value stores null instead of throwing.
        reflect.Register("RachBilPod", "AMDokOper", typeof(String), () => RachBilPod, val => RachBilPod = (string) val, val => field_RachBilPod = (string) val, () => isDirty_RachBilPod);
    }
    // RachBilPod
    public virtual void RegisterMetodaBil(FieldStack reflect) {
        // The column name is a plain string that the compiler does not link to the property. If
        // MetodaBil is renamed, this registration keeps the old name until the literal is changed
        // as well.
        reflect.Register("MetodaBil", "AMDokOper", typeof(String), () => MetodaBil, val => MetodaBil = (string) val, val => field_MetodaBil = (string) val, () => isDirty_MetodaBil);
    }
    // MetodaBil
    public virtual void RegisterMetodaPod(FieldStack reflect) {
        // The method is virtual, so a subclass can override it to register this column differently
        // or to leave it out.
        reflect.Register("MetodaPod", "AMDokOper", typeof(String), () => MetodaPod, val => MetodaPod = (string) val, val => field_MetodaPod = (string) val, () => isDirty_MetodaPod);
    }
    // MetodaPod
    public virtual void RegisterStopaUstBil(FieldStack reflect) {
        // For bool columns, the (bool) unboxing throws NullReferenceException on null. It throws
        // InvalidCastException for any other boxed type, such as a boxed int 1, so the value must
        // already be a boxed bool.
        reflect.Register("StopaUstBil", "AMDokOper", typeof(bool), () => StopaUstBil, val => StopaUstBil = (bool) val, val => field_StopaUstBil = (bool) val, () => isDirty_StopaUstBil);
    }
    // StopaUstBil
    public virtual void RegisterStopaUstPod(FieldStack reflect) {
        // Like the other setters, this one passes the value as-is to the property or field; it
        // does no conversion or range check here.
        reflect.Register("StopaUstPod", "AMDokOper", typeof(bool), () => StopaUstPod, val => StopaUstPod = (bool) val, val => field_StopaUstPod = (bool) val, () => isDirty_StopaUstPod);
    }
    // StopaUstPod
    public virtual void RegisterStopaBil(FieldStack reflect) {
        // Decimal unboxing needs an exactly boxed decimal. A boxed double 0.23 or a boxed int 23
        // throws InvalidCastException, while 0.23m or 23m succeeds, even though double and int
        // convert to decimal once they are unboxed.
        reflect.Register("StopaBil", "AMDokOper", typeof(decimal), () => StopaBil, val => StopaBil = (decimal) val, val => field_StopaBil = (decimal) val, () => isDirty_StopaBil);
    }
    // StopaBil
    public virtual void RegisterStopaPod(FieldStack reflect) {
        reflect.Register("StopaPod", "AMDokOper", typeof(decimal), () => StopaPod, val => StopaPod = (decimal) val, val => field_StopaPod = (decimal) val, () => isDirty_StopaPod);
    }
    // StopaPod
    public virtual void RegisterWspPodwBil(FieldStack reflect) {
        // The typeof(decimal) argument states the expected type. It should agree with the cast in
        // the setters, or values chosen by that type will fail to unbox.
        reflect.Register("WspPodwBil", "AMDokOper", typeof(decimal), () => WspPodwBil, val => WspPodwBil = (decimal) val, val => field_WspPodwBil = (decimal) val, () => isDirty_WspPodwBil);
    }
    // WspPodwBil
    public virtual void RegisterWspPodwPod(FieldStack reflect) {
        reflect.Register("WspPodwPod", "AMDokOper", typeof(decimal), () => WspPodwPod, val => WspPodwPod = (decimal) val, val => field_WspPodwPod = (decimal) val, () => isDirty_WspPodwPod);
    }
    // WspPodwPod
    public virtual void RegisterWspSkupNkup(FieldStack reflect) {
        reflect.Register("WspSkupNkup", "AMDokOper", typeof(decimal), () => WspSkupNkup, val => WspSkupNkup = (decimal) val, val => field_WspSkupNkup = (decimal) val, () => isDirty_WspSkupNkup);
    }
    // WspSkupNkup
    public virtual void RegisterOdpisBmcBil(FieldStack reflect) {
        // The getter returns the current property value boxed as object, so a caller reading it
        // must unbox to bool in the same exact way.
        reflect.Register("OdpisBmcBil", "AMDokOper", typeof(bool), () => OdpisBmcBil, val => OdpisBmcBil = (bool) val, val => field_OdpisBmcBil = (bool) val, () => isDirty_OdpisBmcBil);
    }
    // OdpisBmcBil
    public virtual void RegisterOdpisBpcPod(FieldStack reflect) {
        reflect.Register("OdpisBpcPod", "AMDokOper", typeof(bool), () => OdpisBpcPod, val => OdpisBpcPod = (bool) val, val => field_OdpisBpcPod = (bool) val, () => isDirty_OdpisBpcPod);
    }
    // OdpisBpcPod
    public virtual void RegisterBlokadaBil(FieldStack reflect) {
        reflect.Register("BlokadaBil", "AMDokOper", typeof(bool), () => BlokadaBil, val => BlokadaBil = (bool) val, val => field_BlokadaBil = (bool) val, () => isDirty_BlokadaBil);
    }
    // BlokadaBil
    public virtual void RegisterBlokadaPod(FieldStack reflect) {
        // The dirty-flag delegate reads isDirty_BlokadaPod each time it is invoked, not when it is
        // registered. It therefore reports the flag's state at the moment of the query.
        reflect.Register("BlokadaPod", "AMDokOper", typeof(bool), () => BlokadaPod, val => BlokadaPod = (bool) val, val => field_BlokadaPod = (bool) val, () => isDirty_BlokadaPod);
    }
    // BlokadaPod
    public virtual void RegisterSezon(FieldStack reflect) {
        // Sezon is a bool column and MiesSezon, registered next, is a string column. Nothing in
        // these registrations links the two, so setting one does not touch the other here.
        reflect.Register("Sezon", "AMDokOper", typeof(bool), () => Sezon, val => Sezon = (bool) val, val => field_Sezon = (bool) val, () => isDirty_Sezon);
    }
    // Sezon
    public virtual void RegisterMiesSezon(FieldStack reflect) {
        // Because the string setters accept null, a column like MiesSezon can be cleared through
        // either setter, unlike the value-type columns, which throw on null.
        reflect.Register("MiesSezon", "AMDokOper", typeof(String), () => MiesSezon, val => MiesSezon = (string) val, val => field_MiesSezon = (string) val, () => isDirty_MiesSezon);
    }
    // MiesSezon
    public virtual void RegisterOdpisBil(FieldStack reflect) {
        // The same table name literal is repeated in every call. A column registered with a
        // different literal would be filed under that other table name.
        reflect.Register("OdpisBil", "AMDokOper", typeof(decimal), () => OdpisBil, val => OdpisBil = (decimal) val, val => field_OdpisBil = (decimal) val, () => isDirty_OdpisBil);
    }
    // OdpisBil
    public virtual void RegisterOdpisPod(FieldStack reflect) {
        reflect.Register("OdpisPod", "AMDokOper", typeof(decimal), () => OdpisPod, val => OdpisPod = (decimal) val, val => field_OdpisPod = (decimal) val, () => isDirty_OdpisPod);
    }
    // OdpisPod
    public virtual void RegisterWPBrutto(FieldStack reflect) {
        reflect.Register("WPBrutto", "AMDokOper", typeof(decimal), () => WPBrutto, val => WPBrutto = (decimal) val, val => field_WPBrutto = (decimal) val, () => isDirty_WPBrutto);
    }
    // WPBrutto
    public virtual void RegisterUmPrzych(FieldStack reflect) {
        reflect.Register("UmPrzych", "AMDokOper", typeof(decimal), () => UmPrzych, val => UmPrzych = (decimal) val, val => field_UmPrzych = (decimal) val, () => isDirty_UmPrzych);
    }
    // UmPrzych
    public virtual void RegisterUmRozch(FieldStack reflect) {
        reflect.Register("UmRozch", "AMDokOper", typeof(decimal), () => UmRozch, val => UmRozch = (decimal) val, val => field_UmRozch = (decimal) val, () => isDirty_UmRozch);
    }
    // UmRozch
    public virtual void RegisterUmBiez(FieldStack reflect) {
        reflect.Register("UmBiez", "AMDokOper", typeof(decimal), () => UmBiez, val => UmBiez = (decimal) val, val => field_UmBiez = (decimal) val, () => isDirty_UmBiez);
    }
    // UmBiez
    public virtual void RegisterUmKor(FieldStack reflect) {
        reflect.Register("UmKor", "AMDokOper", typeof(decimal), () => UmKor, val => UmKor = (decimal) val, val => field_UmKor = (decimal) val, () => isDirty_UmKor);
    }
    // UmKor
    public virtual void RegisterUmNarast(FieldStack reflect) {
        reflect.Register("UmNarast", "AMDokOper", typeof(decimal), () => UmNarast, val => UmNarast = (decimal) val, val => field_UmNarast = (decimal) val, () => isDirty_UmNarast);
    }
    // UmNarast
    public virtual void RegisterAmBilBiez(FieldStack reflect) {
        // As with each decimal column, writing through field_AmBilBiez skips the AmBilBiez
        // property setter entirely. That includes anything the property does to isDirty_AmBilBiez.
        reflect.Register("AmBilBiez", "AMDokOper", typeof(decimal), () => AmBilBiez, val => AmBilBiez = (decimal) val, val => field_AmBilBiez = (decimal) val, () => isDirty_AmBilBiez);
    }
    // AmBilBiez
    public virtual void RegisterAmBilKor(FieldStack reflect) {
        reflect.Register("AmBilKor", "AMDokOper", typeof(decimal), () => AmBilKor, val => AmBilKor = (decimal) val, val => field_AmBilKor = (decimal) val, () => isDirty_AmBilKor);
    }
    // AmBilKor
    public virtual void RegisterAmPodBiez(FieldStack reflect) {
        reflect.Register("AmPodBiez", "AMDokOper", typeof(decimal), () => AmPodBiez, val => AmPodBiez = (decimal) val, val => field_AmPodBiez = (decimal) val, () => isDirty_AmPodBiez);
    }
    // AmPodBiez
    public virtual void RegisterAmPodKor(FieldStack reflect) {
        reflect.Register("AmPodKor", "AMDokOper", typeof(decimal), () => AmPodKor, val => AmPodKor = (decimal) val, val => field_AmPodKor = (decimal) val, () => isDirty_AmPodKor);
    }
    // AmPodKor
    public virtual void RegisterAmNKUP(FieldStack reflect) {
        reflect.Register("AmNKUP", "AMDokOper", typeof(decimal), () => AmNKUP, val => AmNKUP = (decimal) val, val => field_AmNKUP = (decimal) val, () => isDirty_AmNKUP);
    }
    // AmNKUP
    public virtual void RegisterDotacjaNKUP(FieldStack reflect) {
        reflect.Register("DotacjaNKUP", "AMDokOper", typeof(decimal), () => DotacjaNKUP, val => DotacjaNKUP = (decimal) val, val => field_DotacjaNKUP = (decimal) val, () => isDirty_DotacjaNKUP);
    }
    // DotacjaNKUP
    public virtual void RegisterUlgaInw(FieldStack reflect) {
        reflect.Register("UlgaInw", "AMDokOper", typeof(decimal), () => UlgaInw, val => UlgaInw = (decimal) val, val => field_UlgaInw = (decimal) val, () => isDirty_UlgaInw);
    }
    // UlgaInw
    public virtual void RegisterWarUlepsz(FieldStack reflect) {
        // The getter delegate calls the WarUlepsz property getter, so any logic in that getter
        // runs on every read through the FieldStack.
        reflect.Register("WarUlepsz", "AMDokOper", typeof(decimal), () => WarUlepsz, val => WarUlepsz = (decimal) val, val => field_WarUlepsz = (decimal) val, () => isDirty_WarUlepsz);
    }
    // WarUlepsz
    public virtual void RegisterSyRoMaj(FieldStack reflect) {
        // Column names here are case-sensitive literals. SyRoMaj and SyGrRoMaj are distinct
        // registrations that differ only by the inserted characters.
        reflect.Register("SyRoMaj", "AMDokOper", typeof(String), () => SyRoMaj, val => SyRoMaj = (string) val, val => field_SyRoMaj = (string) val, () => isDirty_SyRoMaj);
    }
    // SyRoMaj
    public virtual void RegisterSyGrRoMaj(FieldStack reflect) {
        reflect.Register("SyGrRoMaj", "AMDokOper", typeof(String), () => SyGrRoMaj, val => SyGrRoMaj = (string) val, val => field_SyGrRoMaj = (string) val, () => isDirty_SyGrRoMaj);
    }
    // SyGrRoMaj
    public virtual void RegisterSyGoWy(FieldStack reflect) {
        reflect.Register("SyGoWy", "AMDokOper", typeof(String), () => SyGoWy, val => SyGoWy = (string) val, val => field_SyGoWy = (string) val, () => isDirty_SyGoWy);
    }
    // SyGoWy
    public virtual void RegisterSyDotac(FieldStack reflect) {
        reflect.Register("SyDotac", "AMDokOper", typeof(String), () => SyDotac, val => SyDotac = (string) val, val => field_SyDotac = (string) val, () => isDirty_SyDotac);
    }
    // SyDotac
    public virtual void RegisterSyRodzDz(FieldStack reflect) {
        reflect.Register("SyRodzDz", "AMDokOper", typeof(String), () => SyRodzDz, val => SyRodzDz = (string) val, val => field_SyRodzDz = (string) val, () => isDirty_SyRodzDz);
    }
    // SyRodzDz
    public virtual void RegisterSyRodzWNP(FieldStack reflect) {
        reflect.Register("SyRodzWNP", "AMDokOper", typeof(String), () => SyRodzWNP, val => SyRodzWNP = (string) val, val => field_SyRodzWNP = (string) val, () => isDirty_SyRodzWNP);
    }
    // SyRodzWNP
    public virtual void RegisterSyGrWNP(FieldStack reflect) {
        reflect.Register("SyGrWNP", "AMDokOper", typeof(String), () => SyGrWNP, val => SyGrWNP = (string) val, val => field_SyGrWNP = (string) val, () => isDirty_SyGrWNP);
    }
    // SyGrWNP
    public virtual void RegisterSyTyp(FieldStack reflect) {
        // String columns take typeof(String), which is the same type as the string keyword used in
        // the casts, so type and cast agree.
        reflect.Register("SyTyp", "AMDokOper", typeof(String), () => SyTyp, val => SyTyp = (string) val, val => field_SyTyp = (string) val, () => isDirty_SyTyp);
    }
    // SyTyp
    public virtual void RegisterSyDostaw(FieldStack reflect) {
        // SyDostaw is the only long column here. A boxed int 5 fails to unbox to long and throws
        // InvalidCastException, while 5L succeeds, so callers must widen before boxing.
        reflect.Register("SyDostaw", "AMDokOper", typeof(long), () => SyDostaw, val => SyDostaw = (long) val, val => field_SyDostaw = (long) val, () => isDirty_SyDostaw);
    }
    // SyDostaw
    public virtual void RegisterWskPrzychCa(FieldStack reflect) {
        // The boolean columns from here to the end follow the same pattern. Each passes one
        // getter, two setters and one dirty query for a single property and its field.
        reflect.Register("WskPrzychCa", "AMDokOper", typeof(bool), () => WskPrzychCa, val => WskPrzychCa = (bool) val, val => field_WskPrzychCa = (bool) val, () => isDirty_WskPrzychCa);
    }
    // WskPrzychCa
    public virtual void RegisterWskPrzychCz(FieldStack reflect) {
        reflect.Register("WskPrzychCz", "AMDokOper", typeof(bool), () => WskPrzychCz, val => WskPrzychCz = (bool) val, val => field_WskPrzychCz = (bool) val, () => isDirty_WskPrzychCz);
    }
    // WskPrzychCz
    public virtual void RegisterWskRozchCa(FieldStack reflect) {
        reflect.Register("WskRozchCa", "AMDokOper", typeof(bool), () => WskRozchCa, val => WskRozchCa = (bool) val, val => field_WskRozchCa = (bool) val, () => isDirty_WskRozchCa);
    }
    // WskRozchCa
    public virtual void RegisterWskRozchCz(FieldStack reflect) {
        // Registering WskRozchCz does not register WskRozchCa. Each column needs its own method
        // call on the FieldStack.
        reflect.Register("WskRozchCz", "AMDokOper", typeof(bool), () => WskRozchCz, val => WskRozchCz = (bool) val, val => field_WskRozchCz = (bool) val, () => isDirty_WskRozchCz);
    }
    // WskRozchCz
    public virtual void RegisterWskPrzerzutu(FieldStack reflect) {
        reflect.Register("WskPrzerzutu", "AMDokOper", typeof(bool), () => WskPrzerzutu, val => WskPrzerzutu = (bool) val, val => field_WskPrzerzutu = (bool) val, () => isDirty_WskPrzerzutu);
    }
    // WskPrzerzutu
    public virtual void RegisterWskLaczenia(FieldStack reflect) {
        // This is the last registration in this part of the class, and it follows the same bool
        // unboxing rules: null or a non-bool boxed value throws from either setter.
        reflect.Register("WskLaczenia", "AMDokOper", typeof(bool), () => WskLaczenia, val => WskLaczenia = (bool) val, val => field_WskLaczenia = (bool) val, () => isDirty_WskLaczenia);
    }
}
}
