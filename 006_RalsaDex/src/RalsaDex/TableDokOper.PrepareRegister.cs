/*
 * Converts column values of the DokOper record into the form handed to the database, and registers
 * each column with a FieldStack. The Prepare methods come in pairs. The object overload returns
 * null for null; otherwise it converts or casts the value and passes it to the typed overload. The
 * typed overload returns the decimal unchanged or the result of a Storage helper. Each Register
 * method gives the FieldStack a column name, the table name "DokOper", a CLR type and four
 * delegates: read through the property, set through the property, assign the field_ member
 * directly, and report the isDirty_ flag.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
public partial class TableDokOper : ISqlTable
{

	// PrepareAmPodNarast
	public virtual object PrepareAmPodNarast(decimal val)
	{
		// A decimal comes back unchanged, only boxed to object. Because the method is virtual, a
		// subclass can override it to change the value stored for this column.
		return val;				
	}

	public virtual object PrepareAmPodNarast(object val)
	{
		// Null returns null at once, so a missing value is never handed to
		// Storage.NumberToDecimal.
		if (val == null)
			return null;
		// Non-null input is converted with Storage.NumberToDecimal, and the converted value is
		// what the typed overload receives.
		return PrepareAmPodNarast(Storage.NumberToDecimal(val));
	}

	// PreparePuste96
	public virtual object PreparePuste96(decimal val)
	{
		// The same pass-through as PrepareAmPodNarast: the decimal is returned unchanged.
		return val;				
	}

	public virtual object PreparePuste96(object val)
	{
		if (val == null)
			return null;
		// The same null check and conversion step as the PrepareAmPodNarast object overload.
		return PreparePuste96(Storage.NumberToDecimal(val));
	}

	// PreparePuste97
	public virtual object PreparePuste97(decimal val)
	{
		return val;				
	}

	public virtual object PreparePuste97(object val)
	{
		if (val == null)
			return null;
		return PreparePuste97(Storage.NumberToDecimal(val));
	}

	// PreparePuste98
	public virtual object PreparePuste98(bool val)
	{
		// Booleans are not returned as they are; Storage.BooleanToDbBit produces the value that is
		// stored.
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PreparePuste98(object val)
	{
		if (val == null)
			return null;
		// Unlike the numeric overloads, there is no conversion step here. The cast unboxes, so
		// only a boxed bool works, and a boxed int such as 1 throws InvalidCastException.
		return PreparePuste98((bool)val);
	}

	// PreparePuste99
	public virtual object PreparePuste99(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PreparePuste99(object val)
	{
		if (val == null)
			return null;
		// The same rule as PreparePuste98: the input must be a boxed bool or null.
		return PreparePuste99((bool)val);
	}

	// PreparePuste100
	public virtual object PreparePuste100(string val)
	{
		// Strings go through Storage.StringToDbString instead of being returned as they are.
		return Storage.StringToDbString(val);
	}

	public virtual object PreparePuste100(object val)
	{
		if (val == null)
			return null;
		// The reference cast accepts only a string instance, and any other non-null type throws
		// InvalidCastException. Null has already returned above and never reaches this cast.
		return PreparePuste100((string)val);
	}

	public virtual void RegisterRok(FieldStack reflect)
	{
		// The getter, both setters and the dirty check all reach through the Rok object, so that
		// object must be non-null whenever a delegate runs. The third delegate assigns field_Rok
		// rather than the Rok property. The (int) unboxing throws for null, and for a boxed value
		// of another numeric type such as long.
		reflect.Register( "Rok", "DokOper", typeof(int),
			() => { return this.Rok.Rok; },
			val => { this.Rok.Rok = (int)val; },
			val => { this.Rok.field_Rok = (int)val; },
			() => { return this.Rok.isDirty_Rok; }
		);
	}

	public virtual void RegisterMies(FieldStack reflect)
	{
		reflect.Register( "Mies", "DokOper", typeof(int),
			() => { return this.Mies.Miesiac; },
			val => { this.Mies.Miesiac = (int)val; },
			val => { this.Mies.field_Miesiac = (int)val; },
			() => { return this.Mies.isDirty_Miesiac; }
		);
	}

	public virtual void RegisterSyDok(FieldStack reflect)
	{
		reflect.Register( "SyDok", "DokOper", typeof(string),
			() => { return this.SyDok.SY_dokumentu_Z; },
			val => { this.SyDok.SY_dokumentu_Z = (string)val; },
			val => { this.SyDok.field_SY_dokumentu_Z = (string)val; },
			() => { return this.SyDok.isDirty_SY_dokumentu_Z; }
		);
	}

	public virtual void RegisterGrDok(FieldStack reflect)
	{
		// GrDok is a member of this object itself, so unlike RegisterRok no nested object has to
		// exist. The string casts pass null through unchanged.
		reflect.Register( "GrDok", "DokOper", typeof(string),
			() => { return this.GrDok; },
			val => { this.GrDok = (string)val; },
			val => { this.field_GrDok = (string)val; },
			() => { return this.isDirty_GrDok; }
		);
	}

	public virtual void RegisterSyOper(FieldStack reflect)
	{
		reflect.Register( "SyOper", "DokOper", typeof(string),
			() => { return this.SyOper; },
			val => { this.SyOper = (string)val; },
			val => { this.field_SyOper = (string)val; },
			() => { return this.isDirty_SyOper; }
		);
	}

	public virtual void RegisterNrDokumentu(FieldStack reflect)
	{
		reflect.Register( "NrDokumentu", "DokOper", typeof(int),
			() => { return this.NrDokumentu.NR_dokumentu; },
			val => { this.NrDokumentu.NR_dokumentu = (int)val; },
			val => { this.NrDokumentu.field_NR_dokumentu = (int)val; },
			() => { return this.NrDokumentu.isDirty_NR_dokumentu; }
		);
	}

	public virtual void RegisterGrpNum(FieldStack reflect)
	{
		reflect.Register( "GrpNum", "DokOper", typeof(string),
			() => { return this.GrpNum; },
			val => { this.GrpNum = (string)val; },
			val => { this.field_GrpNum = (string)val; },
			() => { return this.isDirty_GrpNum; }
		);
	}

	public virtual void RegisterRokS(FieldStack reflect)
	{
		// RokS uses the same-named Rok, field_Rok and isDirty_Rok members as RegisterRok, but on
		// the RokS object rather than on Rok.
		reflect.Register( "RokS", "DokOper", typeof(int),
			() => { return this.RokS.Rok; },
			val => { this.RokS.Rok = (int)val; },
			val => { this.RokS.field_Rok = (int)val; },
			() => { return this.RokS.isDirty_Rok; }
		);
	}

	public virtual void RegisterDzSyst(FieldStack reflect)
	{
		// DateTime is a value type, so the (DateTime) unboxing in both setters throws if null is
		// passed.
		reflect.Register( "DzSyst", "DokOper", typeof(DateTime),
			() => { return this.DzSyst; },
			val => { this.DzSyst = (DateTime)val; },
			val => { this.field_DzSyst = (DateTime)val; },
			() => { return this.isDirty_DzSyst; }
		);
	}

	public virtual void RegisterDzWyst(FieldStack reflect)
	{
		reflect.Register( "DzWyst", "DokOper", typeof(DateTime),
			() => { return this.DzWyst; },
			val => { this.DzWyst = (DateTime)val; },
			val => { this.field_DzWyst = (DateTime)val; },
			() => { return this.isDirty_DzWyst; }
		);
	}

	public virtual void RegisterDzReal(FieldStack reflect)
	{
		reflect.Register( "DzReal", "DokOper", typeof(DateTime),
			() => { return this.DzReal; },
			val => { this.DzReal = (DateTime)val; },
			val => { this.field_DzReal = (DateTime)val; },
			() => { return this.isDirty_DzReal; }
		);
	}

	public virtual void RegisterDzEksl(FieldStack reflect)
	{
		reflect.Register( "DzEksl", "DokOper", typeof(DateTime),
			() => { return this.DzEksl; },
			val => { this.DzEksl = (DateTime)val; },
			val => { this.field_DzEksl = (DateTime)val; },
			() => { return this.isDirty_DzEksl; }
		);
	}

	public virtual void RegisterDzZakup(FieldStack reflect)
	{
		reflect.Register( "DzZakup", "DokOper", typeof(DateTime),
			() => { return this.DzZakup; },
			val => { this.DzZakup = (DateTime)val; },
			val => { this.field_DzZakup = (DateTime)val; },
			() => { return this.isDirty_DzZakup; }
		);
	}

	public virtual void RegisterKRST(FieldStack reflect)
	{
		// KRST is an int held on this object directly, so only the unboxing rule applies: the
		// value must be a boxed int.
		reflect.Register( "KRST", "DokOper", typeof(int),
			() => { return this.KRST; },
			val => { this.KRST = (int)val; },
			val => { this.field_KRST = (int)val; },
			() => { return this.isDirty_KRST; }
		);
	}

	public virtual void RegisterDSP(FieldStack reflect)
	{
		reflect.Register( "DSP", "DokOper", typeof(string),
			() => { return this.DSP; },
			val => { this.DSP = (string)val; },
			val => { this.field_DSP = (string)val; },
			() => { return this.isDirty_DSP; }
		);
	}

	public virtual void RegisterNrInw(FieldStack reflect)
	{
		reflect.Register( "NrInw", "DokOper", typeof(string),
			() => { return this.NrInw; },
			val => { this.NrInw = (string)val; },
			val => { this.field_NrInw = (string)val; },
			() => { return this.isDirty_NrInw; }
		);
	}

	public virtual void RegisterNazwa(FieldStack reflect)
	{
		// The registered column name Nazwa differs from the member it reads and writes, which is
		// NZ_asortymentu on the Nazwa object.
		reflect.Register( "Nazwa", "DokOper", typeof(string),
			() => { return this.Nazwa.NZ_asortymentu; },
			val => { this.Nazwa.NZ_asortymentu = (string)val; },
			val => { this.Nazwa.field_NZ_asortymentu = (string)val; },
			() => { return this.Nazwa.isDirty_NZ_asortymentu; }
		);
	}

	public virtual void RegisterSyZak(FieldStack reflect)
	{
		reflect.Register( "SyZak", "DokOper", typeof(int),
			() => { return this.SyZak.SY_zakladu_Z; },
			val => { this.SyZak.SY_zakladu_Z = (int)val; },
			val => { this.SyZak.field_SY_zakladu_Z = (int)val; },
			() => { return this.SyZak.isDirty_SY_zakladu_Z; }
		);
	}

	public virtual void RegisterSyStan(FieldStack reflect)
	{
		// SyStan and SyMod below both map to a Konto_anal_ member, each reached through its own
		// property, so the column name is not the member name.
		reflect.Register( "SyStan", "DokOper", typeof(int),
			() => { return this.SyStan.Konto_anal_; },
			val => { this.SyStan.Konto_anal_ = (int)val; },
			val => { this.SyStan.field_Konto_anal_ = (int)val; },
			() => { return this.SyStan.isDirty_Konto_anal_; }
		);
	}

	public virtual void RegisterSyMod(FieldStack reflect)
	{
		reflect.Register( "SyMod", "DokOper", typeof(int),
			() => { return this.SyMod.Konto_anal_; },
			val => { this.SyMod.Konto_anal_ = (int)val; },
			val => { this.SyMod.field_Konto_anal_ = (int)val; },
			() => { return this.SyMod.isDirty_Konto_anal_; }
		);
	}

	public virtual void RegisterLiczUmAm(FieldStack reflect)
	{
		reflect.Register( "LiczUmAm", "DokOper", typeof(string),
			() => { return this.LiczUmAm; },
			val => { this.LiczUmAm = (string)val; },
			val => { this.field_LiczUmAm = (string)val; },
			() => { return this.isDirty_LiczUmAm; }
		);
	}

	public virtual void RegisterRachBilPod(FieldStack reflect)
	{
		reflect.Register( "RachBilPod", "DokOper", typeof(string),
			() => { return this.RachBilPod; },
			val => { this.RachBilPod = (string)val; },
			val => { this.field_RachBilPod = (string)val; },
			() => { return this.isDirty_RachBilPod; }
		);
	}

	public virtual void RegisterMetodaBil(FieldStack reflect)
	{
		reflect.Register( "MetodaBil", "DokOper", typeof(string),
			() => { return this.MetodaBil; },
			val => { this.MetodaBil = (string)val; },
			val => { this.field_MetodaBil = (string)val; },
			() => { return this.isDirty_MetodaBil; }
		);
	}

	public virtual void RegisterMetodaPod(FieldStack reflect)
	{
		reflect.Register( "MetodaPod", "DokOper", typeof(string),
			() => { return this.MetodaPod; },
			val => { this.MetodaPod = (string)val; },
			val => { this.field_MetodaPod = (string)val; },
			() => { return this.isDirty_MetodaPod; }
		);
	}

	public virtual void RegisterStopaUstBil(FieldStack reflect)
	{
		// The flag columns from StopaUstBil to Sezon all register typeof(bool) and go through a
		// Tak_Nie_P member of a nested object. Their (bool) unboxing throws on null, just like the
		// int setters.
		reflect.Register( "StopaUstBil", "DokOper", typeof(bool),
			() => { return this.StopaUstBil.Tak_Nie_P; },
			val => { this.StopaUstBil.Tak_Nie_P = (bool)val; },
			val => { this.StopaUstBil.field_Tak_Nie_P = (bool)val; },
			() => { return this.StopaUstBil.isDirty_Tak_Nie_P; }
		);
	}

	public virtual void RegisterStopaUstPod(FieldStack reflect)
	{
		reflect.Register( "StopaUstPod", "DokOper", typeof(bool),
			() => { return this.StopaUstPod.Tak_Nie_P; },
			val => { this.StopaUstPod.Tak_Nie_P = (bool)val; },
			val => { this.StopaUstPod.field_Tak_Nie_P = (bool)val; },
			() => { return this.StopaUstPod.isDirty_Tak_Nie_P; }
		);
	}

	public virtual void RegisterStopaBil(FieldStack reflect)
	{
		// Decimal columns read and write members on this object directly. The (decimal) unboxing
		// requires a boxed decimal, so a boxed double or int throws InvalidCastException.
		reflect.Register( "StopaBil", "DokOper", typeof(decimal),
			() => { return this.StopaBil; },
			val => { this.StopaBil = (decimal)val; },
			val => { this.field_StopaBil = (decimal)val; },
			() => { return this.isDirty_StopaBil; }
		);
	}

	public virtual void RegisterStopaPod(FieldStack reflect)
	{
		reflect.Register( "StopaPod", "DokOper", typeof(decimal),
			() => { return this.StopaPod; },
			val => { this.StopaPod = (decimal)val; },
			val => { this.field_StopaPod = (decimal)val; },
			() => { return this.isDirty_StopaPod; }
		);
	}

	public virtual void RegisterWspPodwBil(FieldStack reflect)
	{
		reflect.Register( "WspPodwBil", "DokOper", typeof(decimal),
			() => { return this.WspPodwBil; },
			val => { this.WspPodwBil = (decimal)val; },
			val => { this.field_WspPodwBil = (decimal)val; },
			() => { return this.isDirty_WspPodwBil; }
		);
	}

	public virtual void RegisterWspPodwPod(FieldStack reflect)
	{
		reflect.Register( "WspPodwPod", "DokOper", typeof(decimal),
			() => { return this.WspPodwPod; },
			val => { this.WspPodwPod = (decimal)val; },
			val => { this.field_WspPodwPod = (decimal)val; },
			() => { return this.isDirty_WspPodwPod; }
		);
	}

	public virtual void RegisterWspSkupNkup(FieldStack reflect)
	{
		reflect.Register( "WspSkupNkup", "DokOper", typeof(decimal),
			() => { return this.WspSkupNkup; },
			val => { this.WspSkupNkup = (decimal)val; },
			val => { this.field_WspSkupNkup = (decimal)val; },
			() => { return this.isDirty_WspSkupNkup; }
		);
	}

	public virtual void RegisterOdpisBmcBil(FieldStack reflect)
	{
		reflect.Register( "OdpisBmcBil", "DokOper", typeof(bool),
			() => { return this.OdpisBmcBil.Tak_Nie_P; },
			val => { this.OdpisBmcBil.Tak_Nie_P = (bool)val; },
			val => { this.OdpisBmcBil.field_Tak_Nie_P = (bool)val; },
			() => { return this.OdpisBmcBil.isDirty_Tak_Nie_P; }
		);
	}

	public virtual void RegisterOdpisBpcPod(FieldStack reflect)
	{
		reflect.Register( "OdpisBpcPod", "DokOper", typeof(bool),
			() => { return this.OdpisBpcPod.Tak_Nie_P; },
			val => { this.OdpisBpcPod.Tak_Nie_P = (bool)val; },
			val => { this.OdpisBpcPod.field_Tak_Nie_P = (bool)val; },
			() => { return this.OdpisBpcPod.isDirty_Tak_Nie_P; }
		);
	}

	public virtual void RegisterBlokadaBil(FieldStack reflect)
	{
		reflect.Register( "BlokadaBil", "DokOper", typeof(bool),
			() => { return this.BlokadaBil.Tak_Nie_P; },
			val => { this.BlokadaBil.Tak_Nie_P = (bool)val; },
			val => { this.BlokadaBil.field_Tak_Nie_P = (bool)val; },
			() => { return this.BlokadaBil.isDirty_Tak_Nie_P; }
		);
	}

	public virtual void RegisterBlokadaPod(FieldStack reflect)
	{
		reflect.Register( "BlokadaPod", "DokOper", typeof(bool),
			() => { return this.BlokadaPod.Tak_Nie_P; },
			val => { this.BlokadaPod.Tak_Nie_P = (bool)val; },
			val => { this.BlokadaPod.field_Tak_Nie_P = (bool)val; },
			() => { return this.BlokadaPod.isDirty_Tak_Nie_P; }
		);
	}

	public virtual void RegisterSezon(FieldStack reflect)
	{
		reflect.Register( "Sezon", "DokOper", typeof(bool),
			() => { return this.Sezon.Tak_Nie_P; },
			val => { this.Sezon.Tak_Nie_P = (bool)val; },
			val => { this.Sezon.field_Tak_Nie_P = (bool)val; },
			() => { return this.Sezon.isDirty_Tak_Nie_P; }
		);
	}

	public virtual void RegisterMiesSezon(FieldStack reflect)
	{
		// MiesSezon is registered as typeof(string), not int as Mies is, so its setters cast to
		// string and accept null.
		reflect.Register( "MiesSezon", "DokOper", typeof(string),
			() => { return this.MiesSezon; },
			val => { this.MiesSezon = (string)val; },
			val => { this.field_MiesSezon = (string)val; },
			() => { return this.isDirty_MiesSezon; }
		);
	}

	public virtual void RegisterOdpisBil(FieldStack reflect)
	{
		// OdpisBil follows the decimal pattern: a direct member with no nested object, and a boxed
		// decimal is required.
		reflect.Register( "OdpisBil", "DokOper", typeof(decimal),
			() => { return this.OdpisBil; },
			val => { this.OdpisBil = (decimal)val; },
			val => { this.field_OdpisBil = (decimal)val; },
			() => { return this.isDirty_OdpisBil; }
		);
	}

	public virtual void RegisterOdpisPod(FieldStack reflect)
	{
		reflect.Register( "OdpisPod", "DokOper", typeof(decimal),
			() => { return this.OdpisPod; },
			val => { this.OdpisPod = (decimal)val; },
			val => { this.field_OdpisPod = (decimal)val; },
			() => { return this.isDirty_OdpisPod; }
		);
	}

	public virtual void RegisterWPBrutto(FieldStack reflect)
	{
		reflect.Register( "WPBrutto", "DokOper", typeof(decimal),
			() => { return this.WPBrutto; },
			val => { this.WPBrutto = (decimal)val; },
			val => { this.field_WPBrutto = (decimal)val; },
			() => { return this.isDirty_WPBrutto; }
		);
	}

	public virtual void RegisterUmPrzych(FieldStack reflect)
	{
		// UmPrzych and the Um columns after it register typeof(decimal) with the same
		// four-delegate layout.
		reflect.Register( "UmPrzych", "DokOper", typeof(decimal),
			() => { return this.UmPrzych; },
			val => { this.UmPrzych = (decimal)val; },
			val => { this.field_UmPrzych = (decimal)val; },
			() => { return this.isDirty_UmPrzych; }
		);
	}

	public virtual void RegisterUmRozch(FieldStack reflect)
	{
		reflect.Register( "UmRozch", "DokOper", typeof(decimal),
			() => { return this.UmRozch; },
			val => { this.UmRozch = (decimal)val; },
			val => { this.field_UmRozch = (decimal)val; },
			() => { return this.isDirty_UmRozch; }
		);
	}

	public virtual void RegisterUmBiez(FieldStack reflect)
	{
		reflect.Register( "UmBiez", "DokOper", typeof(decimal),
			() => { return this.UmBiez; },
			val => { this.UmBiez = (decimal)val; },
			val => { this.field_UmBiez = (decimal)val; },
			() => { return this.isDirty_UmBiez; }
		);
	}

	public virtual void RegisterUmKor(FieldStack reflect)
	{
		// Each Register method is separate and virtual, so a subclass can override one of them to
		// change the delegates of a single column without touching the others.
		reflect.Register( "UmKor", "DokOper", typeof(decimal),
			() => { return this.UmKor; },
			val => { this.UmKor = (decimal)val; },
			val => { this.field_UmKor = (decimal)val; },
			() => { return this.isDirty_UmKor; }
		);
	}


}

}
