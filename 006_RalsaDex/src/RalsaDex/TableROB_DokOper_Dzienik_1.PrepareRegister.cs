/*
 * Converts values bound for the database into the forms produced by the KMPRuntime Storage
 * helpers, and registers the table's fields with a FieldStack. Each Prepare name has two
 * overloads: a typed one that does the conversion, and an object one that returns null for null
 * and otherwise casts or normalises the value before calling the typed one. Each Register method
 * gives FieldStack a field name, the label "ROB DokOper Dzienik", a CLR type and four delegates.
 * The delegates read the value, write it through the property, write the backing field directly,
 * and read the dirty flag. They are evaluated when FieldStack invokes them, not at registration,
 * so they always reach the object's current members.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
public partial class TableROB_DokOper_Dzienik_1 : KMPRuntime.Database.ISqlTable 
{

/// <summary>
/// Every flag column goes through BooleanToDbBit, so all boolean columns share one encoding. This
/// typed overload can never receive null.
/// </summary>
public virtual object PrepareWskWNP(bool val)
{
return KMPRuntime.Database.Storage.BooleanToDbBit(val);

}

public virtual object PrepareWskWNP(object val)
{
   // The null check must come before the unboxing cast, because unboxing null to bool throws
   // NullReferenceException rather than producing a value.
   if (val == null) return null;
   // Unboxing accepts only a boxed bool. A boxed int 1 or the string "true" throws
   // InvalidCastException here.
   return PrepareWskWNP((bool)val);
}
public virtual object PrepareWskModOdpisu(bool val)
{
return KMPRuntime.Database.Storage.BooleanToDbBit(val);

}

public virtual object PrepareWskModOdpisu(object val)
{
   if (val == null) return null;
   return PrepareWskModOdpisu((bool)val);
}
/// <summary>
/// The explicit decimal-to-Int32 conversion truncates toward zero, so 2023.9m becomes 2023 and
/// -1.5m becomes -1. A value outside the Int32 range, such as 3000000000m, throws OverflowException
/// whether or not the context is checked.
/// </summary>
public virtual object PrepareRokProd(decimal val)
{
return (System.Int32)val;

}

public virtual object PrepareRokProd(object val)
{
   if (val == null) return null;
   // Whatever numeric form arrives is brought to decimal first, so the narrowing to Int32 happens
   // in one place, the typed overload.
   return PrepareRokProd(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareMiesProd(decimal val)
{
// This uses the same truncating cast as PrepareRokProd: 12.0m gives 12 and 12.7m also gives 12, so
// rounding is never applied.
return (System.Int32)val;

}

public virtual object PrepareMiesProd(object val)
{
   if (val == null) return null;
   return PrepareMiesProd(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareNrFabr(string val)
{
// Text goes through StringToDbString rather than being returned unchanged, which keeps every
// string column on one conversion path.
return KMPRuntime.Database.Storage.StringToDbString(val);

}

public virtual object PrepareNrFabr(object val)
{
   // Because of this check, StringToDbString never receives null through the object overload. A
   // direct call to the typed overload can still pass null to it.
   if (val == null) return null;
   // A reference cast to string fails with InvalidCastException for any non-string object, such as
   // a boxed number, instead of converting it to text.
   return PrepareNrFabr((string)val);
}
public virtual object PrepareTresc1(string val)
{
return KMPRuntime.Database.Storage.StringToDbString(val);

}

public virtual object PrepareTresc1(object val)
{
   if (val == null) return null;
   // This follows the same pattern as PrepareNrFabr: null is returned as null and a non-string
   // throws.
   return PrepareTresc1((string)val);
}
public virtual object PrepareTresc2(string val)
{
return KMPRuntime.Database.Storage.StringToDbString(val);

}

public virtual object PrepareTresc2(object val)
{
   if (val == null) return null;
   return PrepareTresc2((string)val);
}
public virtual object PrepareLpDz(decimal val)
{
// The fractional part is dropped, so 7.99m becomes 7; two inputs that differ only after the
// decimal point map to the same stored number.
return (System.Int32)val;

}

public virtual object PrepareLpDz(object val)
{
   if (val == null) return null;
   return PrepareLpDz(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PreparePartKRST(decimal val)
{
// The same truncate-or-throw rule applies here: values beyond about ±2.1 billion raise
// OverflowException instead of wrapping.
return (System.Int32)val;

}

public virtual object PreparePartKRST(object val)
{
   if (val == null) return null;
   // NumberToDecimal runs only for non-null input, so a null never reaches the numeric conversion.
   return PreparePartKRST(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PreparePartDSP(string val)
{
return KMPRuntime.Database.Storage.StringToDbString(val);

}

public virtual object PreparePartDSP(object val)
{
   if (val == null) return null;
   return PreparePartDSP((string)val);
}
public virtual object PreparePartNrInw(string val)
{
return KMPRuntime.Database.Storage.StringToDbString(val);

}

public virtual object PreparePartNrInw(object val)
{
   if (val == null) return null;
   return PreparePartNrInw((string)val);
}
public virtual object PreparePartSyZak(decimal val)
{
// This is the same Int32 narrowing as the other numeric Prepare methods; 5.5m yields 5.
return (System.Int32)val;

}

public virtual object PreparePartSyZak(object val)
{
   if (val == null) return null;
   return PreparePartSyZak(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PreparePartSyStan(decimal val)
{
return (System.Int32)val;

}

public virtual object PreparePartSyStan(object val)
{
   if (val == null) return null;
   return PreparePartSyStan(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PreparePartSyMod(decimal val)
{
return (System.Int32)val;

}

public virtual object PreparePartSyMod(object val)
{
   if (val == null) return null;
   return PreparePartSyMod(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareIloCzSklad(decimal val)
{
// The value is truncated to an integer, so a fractional quantity such as 2.5m is stored as 2.
return (System.Int32)val;

}

public virtual object PrepareIloCzSklad(object val)
{
   if (val == null) return null;
   return PrepareIloCzSklad(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PreparePrzeTran(bool val)
{
// PreparePrzeTran shares the BooleanToDbBit encoding with the other flag Prepare methods.
return KMPRuntime.Database.Storage.BooleanToDbBit(val);

}

public virtual object PreparePrzeTran(object val)
{
   if (val == null) return null;
   return PreparePrzeTran((bool)val);
}
public virtual object PrepareKoment(string val)
{
// PrepareKoment uses the same string path as the other text Prepare methods, so text columns stay
// consistent.
return KMPRuntime.Database.Storage.StringToDbString(val);

}

public virtual object PrepareKoment(object val)
{
   if (val == null) return null;
   // A non-string value, such as a number, throws InvalidCastException here rather than being
   // converted to text.
   return PrepareKoment((string)val);
}
public virtual object PrepareP1ok(bool val)
{
// PrepareP1ok and PrepareP2ok are identical apart from the name; each converts one flag through
// BooleanToDbBit.
return KMPRuntime.Database.Storage.BooleanToDbBit(val);

}

public virtual object PrepareP1ok(object val)
{
   if (val == null) return null;
   return PrepareP1ok((bool)val);
}
public virtual object PrepareP2ok(bool val)
{
return KMPRuntime.Database.Storage.BooleanToDbBit(val);

}

public virtual object PrepareP2ok(object val)
{
   if (val == null) return null;
   return PrepareP2ok((bool)val);
}
public virtual object PrepareRokDot(decimal val)
{
// For PrepareRokDot, 2024.0m gives 2024, and any fraction is cut off, not rounded.
return (System.Int32)val;

}

public virtual object PrepareRokDot(object val)
{
   if (val == null) return null;
   return PrepareRokDot(KMPRuntime.Database.Storage.NumberToDecimal(val));
}
public virtual object PrepareMcDot(decimal val)
{
return (System.Int32)val;

}

public virtual object PrepareMcDot(object val)
{
   if (val == null) return null;
   // This overload returns null for null, or else the truncated Int32 produced through
   // NumberToDecimal.
   return PrepareMcDot(KMPRuntime.Database.Storage.NumberToDecimal(val));
}

/// <summary>
/// The lambdas capture this and look up Rok each time they run. If Rok is null when FieldStack
/// calls them, a NullReferenceException surfaces at that call, not during registration.
/// </summary>
public virtual void RegisterRok( FieldStack reflect) {
// The third delegate writes field_Rok directly, so any logic in the Rok property setter is
// skipped. Both setters unbox exactly Int32, and a boxed long or decimal throws
// InvalidCastException.
reflect.Register("Rok", "ROB DokOper Dzienik", typeof(global::System.Int32), 
   () => Rok.Rok, 
   (object val) => Rok.Rok = (global::System.Int32)val, 
   (object val) => Rok.field_Rok = (global::System.Int32)val, 
   () => Rok.isDirty_Rok
   );

}

/// <summary>
/// The registered name Mies differs from the member it reaches, Miesiac on the Mies object, so
/// lookups by name must use "Mies".
/// </summary>
public virtual void RegisterMies( FieldStack reflect) {
reflect.Register("Mies", "ROB DokOper Dzienik", typeof(global::System.Int32), 
   () => Mies.Miesiac, 
   (object val) => Mies.Miesiac = (global::System.Int32)val, 
   (object val) => Mies.field_Miesiac = (global::System.Int32)val, 
   () => Mies.isDirty_Miesiac
   );

}

/// <summary>
/// String setters use reference casts, so null can be written through both the property and the
/// field delegate without an exception.
/// </summary>
public virtual void RegisterSyDok( FieldStack reflect) {
reflect.Register("SyDok", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => SyDok.SY_dokumentu_Z, 
   (object val) => SyDok.SY_dokumentu_Z = (global::System.String)val, 
   (object val) => SyDok.field_SY_dokumentu_Z = (global::System.String)val, 
   () => SyDok.isDirty_SY_dokumentu_Z
   );

}

public virtual void RegisterGrDok( FieldStack reflect) {
// Unlike most registrations here, GrDok reads and writes members of this row itself rather than a
// member of another object.
reflect.Register("GrDok", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => this.GrDok, 
   (object val) => this.GrDok = (global::System.String)val, 
   (object val) => this.field_GrDok = (global::System.String)val, 
   () => this.isDirty_GrDok
   );

}

public virtual void RegisterSyOper( FieldStack reflect) {
reflect.Register("SyOper", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => SyOper.SySlownik, 
   (object val) => SyOper.SySlownik = (global::System.String)val, 
   (object val) => SyOper.field_SySlownik = (global::System.String)val, 
   () => SyOper.isDirty_SySlownik
   );

}

public virtual void RegisterNRDokumentu( FieldStack reflect) {
// Int32 setter casts need an exact boxed int. Numeric values prepared elsewhere as decimal must be
// converted before being written through these delegates.
reflect.Register("NRDokumentu", "ROB DokOper Dzienik", typeof(global::System.Int32), 
   () => NRDokumentu.NR_dokumentu, 
   (object val) => NRDokumentu.NR_dokumentu = (global::System.Int32)val, 
   (object val) => NRDokumentu.field_NR_dokumentu = (global::System.Int32)val, 
   () => NRDokumentu.isDirty_NR_dokumentu
   );

}

public virtual void RegisterGrpNum( FieldStack reflect) {
reflect.Register("GrpNum", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => this.GrpNum, 
   (object val) => this.GrpNum = (global::System.String)val, 
   (object val) => this.field_GrpNum = (global::System.String)val, 
   () => this.isDirty_GrpNum
   );

}

public virtual void RegisterRokS( FieldStack reflect) {
// RokS uses the same member names as RegisterRok, but on the separate RokS object, so the two
// fields hold independent values.
reflect.Register("RokS", "ROB DokOper Dzienik", typeof(global::System.Int32), 
   () => RokS.Rok, 
   (object val) => RokS.Rok = (global::System.Int32)val, 
   (object val) => RokS.field_Rok = (global::System.Int32)val, 
   () => RokS.isDirty_Rok
   );

}

public virtual void RegisterDzSyst( FieldStack reflect) {
// A DateTime setter unboxes to a non-nullable value type, so a null written through either setter
// throws NullReferenceException.
reflect.Register("DzSyst", "ROB DokOper Dzienik", typeof(global::System.DateTime), 
   () => this.DzSyst, 
   (object val) => this.DzSyst = (global::System.DateTime)val, 
   (object val) => this.field_DzSyst = (global::System.DateTime)val, 
   () => this.isDirty_DzSyst
   );

}

public virtual void RegisterDzWyst( FieldStack reflect) {
reflect.Register("DzWyst", "ROB DokOper Dzienik", typeof(global::System.DateTime), 
   () => this.DzWyst, 
   (object val) => this.DzWyst = (global::System.DateTime)val, 
   (object val) => this.field_DzWyst = (global::System.DateTime)val, 
   () => this.isDirty_DzWyst
   );

}

public virtual void RegisterDzReal( FieldStack reflect) {
reflect.Register("DzReal", "ROB DokOper Dzienik", typeof(global::System.DateTime), 
   () => this.DzReal, 
   (object val) => this.DzReal = (global::System.DateTime)val, 
   (object val) => this.field_DzReal = (global::System.DateTime)val, 
   () => this.isDirty_DzReal
   );

}

public virtual void RegisterDzEksl( FieldStack reflect) {
reflect.Register("DzEksl", "ROB DokOper Dzienik", typeof(global::System.DateTime), 
   () => this.DzEksl, 
   (object val) => this.DzEksl = (global::System.DateTime)val, 
   (object val) => this.field_DzEksl = (global::System.DateTime)val, 
   () => this.isDirty_DzEksl
   );

}

public virtual void RegisterDzZakup( FieldStack reflect) {
// The dirty-flag delegate reads isDirty_DzZakup live, so it reports the state at the moment
// FieldStack asks.
reflect.Register("DzZakup", "ROB DokOper Dzienik", typeof(global::System.DateTime), 
   () => this.DzZakup, 
   (object val) => this.DzZakup = (global::System.DateTime)val, 
   (object val) => this.field_DzZakup = (global::System.DateTime)val, 
   () => this.isDirty_DzZakup
   );

}

public virtual void RegisterKRST( FieldStack reflect) {
// The field name, object and member are all KRST; the getter reads the member KRST of the object
// KRST.
reflect.Register("KRST", "ROB DokOper Dzienik", typeof(global::System.Int32), 
   () => KRST.KRST, 
   (object val) => KRST.KRST = (global::System.Int32)val, 
   (object val) => KRST.field_KRST = (global::System.Int32)val, 
   () => KRST.isDirty_KRST
   );

}

public virtual void RegisterDSP( FieldStack reflect) {
reflect.Register("DSP", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => DSP.DSP, 
   (object val) => DSP.DSP = (global::System.String)val, 
   (object val) => DSP.field_DSP = (global::System.String)val, 
   () => DSP.isDirty_DSP
   );

}

public virtual void RegisterNrInw( FieldStack reflect) {
reflect.Register("NrInw", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => NrInw.S_Indeks, 
   (object val) => NrInw.S_Indeks = (global::System.String)val, 
   (object val) => NrInw.field_S_Indeks = (global::System.String)val, 
   () => NrInw.isDirty_S_Indeks
   );

}

public virtual void RegisterNazwa( FieldStack reflect) {
reflect.Register("Nazwa", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => Nazwa.NZ_asortymentu, 
   (object val) => Nazwa.NZ_asortymentu = (global::System.String)val, 
   (object val) => Nazwa.field_NZ_asortymentu = (global::System.String)val, 
   () => Nazwa.isDirty_NZ_asortymentu
   );

}

public virtual void RegisterSyZak( FieldStack reflect) {
reflect.Register("SyZak", "ROB DokOper Dzienik", typeof(global::System.Int32), 
   () => SyZak.SY_zakladu_Z, 
   (object val) => SyZak.SY_zakladu_Z = (global::System.Int32)val, 
   (object val) => SyZak.field_SY_zakladu_Z = (global::System.Int32)val, 
   () => SyZak.isDirty_SY_zakladu_Z
   );

}

public virtual void RegisterSyStan( FieldStack reflect) {
// SyStan and SyMod both expose a member named Konto_anal_, but on different objects, so writing
// one does not change the other.
reflect.Register("SyStan", "ROB DokOper Dzienik", typeof(global::System.Int32), 
   () => SyStan.Konto_anal_, 
   (object val) => SyStan.Konto_anal_ = (global::System.Int32)val, 
   (object val) => SyStan.field_Konto_anal_ = (global::System.Int32)val, 
   () => SyStan.isDirty_Konto_anal_
   );

}

public virtual void RegisterSyMod( FieldStack reflect) {
reflect.Register("SyMod", "ROB DokOper Dzienik", typeof(global::System.Int32), 
   () => SyMod.Konto_anal_, 
   (object val) => SyMod.Konto_anal_ = (global::System.Int32)val, 
   (object val) => SyMod.field_Konto_anal_ = (global::System.Int32)val, 
   () => SyMod.isDirty_Konto_anal_
   );

}

public virtual void RegisterLiczUmAm( FieldStack reflect) {
// This string field is read from S_Wsk_nalicz_amort_ on LiczUmAm, so FieldStack callers see it
// only as "LiczUmAm".
reflect.Register("LiczUmAm", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => LiczUmAm.S_Wsk_nalicz_amort_, 
   (object val) => LiczUmAm.S_Wsk_nalicz_amort_ = (global::System.String)val, 
   (object val) => LiczUmAm.field_S_Wsk_nalicz_amort_ = (global::System.String)val, 
   () => LiczUmAm.isDirty_S_Wsk_nalicz_amort_
   );

}

public virtual void RegisterRachBilPod( FieldStack reflect) {
reflect.Register("RachBilPod", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => RachBilPod.S_Amort_podat_bilan_, 
   (object val) => RachBilPod.S_Amort_podat_bilan_ = (global::System.String)val, 
   (object val) => RachBilPod.field_S_Amort_podat_bilan_ = (global::System.String)val, 
   () => RachBilPod.isDirty_S_Amort_podat_bilan_
   );

}

public virtual void RegisterMetodaBil( FieldStack reflect) {
// MetodaBil and MetodaPod both map to S_Metoda_amortyzacji, each on its own object, giving two
// independent fields with the same underlying member name.
reflect.Register("MetodaBil", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => MetodaBil.S_Metoda_amortyzacji, 
   (object val) => MetodaBil.S_Metoda_amortyzacji = (global::System.String)val, 
   (object val) => MetodaBil.field_S_Metoda_amortyzacji = (global::System.String)val, 
   () => MetodaBil.isDirty_S_Metoda_amortyzacji
   );

}

public virtual void RegisterMetodaPod( FieldStack reflect) {
reflect.Register("MetodaPod", "ROB DokOper Dzienik", typeof(global::System.String), 
   () => MetodaPod.S_Metoda_amortyzacji, 
   (object val) => MetodaPod.S_Metoda_amortyzacji = (global::System.String)val, 
   (object val) => MetodaPod.field_S_Metoda_amortyzacji = (global::System.String)val, 
   () => MetodaPod.isDirty_S_Metoda_amortyzacji
   );

}

public virtual void RegisterStopaUstBil( FieldStack reflect) {
// The boolean setters unbox exactly Boolean. A boxed int 0 or 1 throws InvalidCastException.
reflect.Register("StopaUstBil", "ROB DokOper Dzienik", typeof(global::System.Boolean), 
   () => StopaUstBil.Tak_Nie_P, 
   (object val) => StopaUstBil.Tak_Nie_P = (global::System.Boolean)val, 
   (object val) => StopaUstBil.field_Tak_Nie_P = (global::System.Boolean)val, 
   () => StopaUstBil.isDirty_Tak_Nie_P
   );

}

public virtual void RegisterStopaUstPod( FieldStack reflect) {
reflect.Register("StopaUstPod", "ROB DokOper Dzienik", typeof(global::System.Boolean), 
   () => StopaUstPod.Tak_Nie_P, 
   (object val) => StopaUstPod.Tak_Nie_P = (global::System.Boolean)val, 
   (object val) => StopaUstPod.field_Tak_Nie_P = (global::System.Boolean)val, 
   () => StopaUstPod.isDirty_Tak_Nie_P
   );

}

public virtual void RegisterStopaBil( FieldStack reflect) {
// Decimal setters accept only a boxed decimal, and a boxed double 0.2 throws InvalidCastException.
// Unlike the Prepare methods, no NumberToDecimal normalisation happens here.
reflect.Register("StopaBil", "ROB DokOper Dzienik", typeof(global::System.Decimal), 
   () => StopaBil.S_Procent, 
   (object val) => StopaBil.S_Procent = (global::System.Decimal)val, 
   (object val) => StopaBil.field_S_Procent = (global::System.Decimal)val, 
   () => StopaBil.isDirty_S_Procent
   );

}

public virtual void RegisterStopaPod( FieldStack reflect) {
reflect.Register("StopaPod", "ROB DokOper Dzienik", typeof(global::System.Decimal), 
   () => StopaPod.S_Procent, 
   (object val) => StopaPod.S_Procent = (global::System.Decimal)val, 
   (object val) => StopaPod.field_S_Procent = (global::System.Decimal)val, 
   () => StopaPod.isDirty_S_Procent
   );

}

public virtual void RegisterWspPodwBil( FieldStack reflect) {
reflect.Register("WspPodwBil", "ROB DokOper Dzienik", typeof(global::System.Decimal), 
   () => WspPodwBil.S_Procent, 
   (object val) => WspPodwBil.S_Procent = (global::System.Decimal)val, 
   (object val) => WspPodwBil.field_S_Procent = (global::System.Decimal)val, 
   () => WspPodwBil.isDirty_S_Procent
   );

}

public virtual void RegisterWspPodwPod( FieldStack reflect) {
reflect.Register("WspPodwPod", "ROB DokOper Dzienik", typeof(global::System.Decimal), 
   () => WspPodwPod.S_Procent, 
   (object val) => WspPodwPod.S_Procent = (global::System.Decimal)val, 
   (object val) => WspPodwPod.field_S_Procent = (global::System.Decimal)val, 
   () => WspPodwPod.isDirty_S_Procent
   );

}

public virtual void RegisterWspSkupNkup( FieldStack reflect) {
// WspSkupNkup is the third Decimal registration backed by S_Procent, each on a different object.
reflect.Register("WspSkupNkup", "ROB DokOper Dzienik", typeof(global::System.Decimal), 
   () => WspSkupNkup.S_Procent, 
   (object val) => WspSkupNkup.S_Procent = (global::System.Decimal)val, 
   (object val) => WspSkupNkup.field_S_Procent = (global::System.Decimal)val, 
   () => WspSkupNkup.isDirty_S_Procent
   );

}

public virtual void RegisterOdpisBmcBil( FieldStack reflect) {
reflect.Register("OdpisBmcBil", "ROB DokOper Dzienik", typeof(global::System.Boolean), 
   () => OdpisBmcBil.Tak_Nie_P, 
   (object val) => OdpisBmcBil.Tak_Nie_P = (global::System.Boolean)val, 
   (object val) => OdpisBmcBil.field_Tak_Nie_P = (global::System.Boolean)val, 
   () => OdpisBmcBil.isDirty_Tak_Nie_P
   );

}

public virtual void RegisterOdpisBpcPod( FieldStack reflect) {
// The dirty flag is read from OdpisBpcPod itself, not from this row.
reflect.Register("OdpisBpcPod", "ROB DokOper Dzienik", typeof(global::System.Boolean), 
   () => OdpisBpcPod.Tak_Nie_P, 
   (object val) => OdpisBpcPod.Tak_Nie_P = (global::System.Boolean)val, 
   (object val) => OdpisBpcPod.field_Tak_Nie_P = (global::System.Boolean)val, 
   () => OdpisBpcPod.isDirty_Tak_Nie_P
   );

}

public virtual void RegisterBlokadaBil( FieldStack reflect) {
reflect.Register("BlokadaBil", "ROB DokOper Dzienik", typeof(global::System.Boolean), 
   () => BlokadaBil.Tak_Nie_P, 
   (object val) => BlokadaBil.Tak_Nie_P = (global::System.Boolean)val, 
   (object val) => BlokadaBil.field_Tak_Nie_P = (global::System.Boolean)val, 
   () => BlokadaBil.isDirty_Tak_Nie_P
   );

}

public virtual void RegisterBlokadaPod( FieldStack reflect) {
// BlokadaBil and BlokadaPod both use Tak_Nie_P on separate objects, so each registration reads and
// writes only its own object's flag and dirty state.
reflect.Register("BlokadaPod", "ROB DokOper Dzienik", typeof(global::System.Boolean), 
   () => BlokadaPod.Tak_Nie_P, 
   (object val) => BlokadaPod.Tak_Nie_P = (global::System.Boolean)val, 
   (object val) => BlokadaPod.field_Tak_Nie_P = (global::System.Boolean)val, 
   () => BlokadaPod.isDirty_Tak_Nie_P
   );

}
} // class

} // package
