/*
 * Defines how a table row's columns are exposed to the runtime, what their SQL layout is, and
 * whether any of them has unsaved edits. Each Register method hands a FieldStack one column: its
 * name, a shared label, the CLR type, a getter, a setter that goes through the property, a setter
 * that assigns the backing field directly, and a reader for the column's dirty flag. GetStructure
 * rebuilds the full list of 93 column definitions on every call. IsDirty ORs together the dirty
 * flags of the same 93 columns in the same order as that list. GetName and GetDatabase return the
 * stored source and database names.
 */
using System;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Data.SqlClient;



namespace RalsaDex
{
	public partial class TableROB_DokOper_Dzienik_1 : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Every lambda here reads Tresc1 when it runs, not when it is registered, so if Tresc1 is
		/// replaced later the accessors act on the new object; if Tresc1 is null at that moment,
		/// the call throws NullReferenceException.
		/// </summary>
		public virtual void RegisterTresc1(FieldStack reflect)
		{
			// Tresc1 keeps its text in a member named NrFabr, the same name used by the NrFabr
			// column; both columns are varchar(20) in GetStructure. The third lambda assigns
			// field_NrFabr directly and skips the NrFabr property's setter code, while the second
			// goes through that setter.
			reflect.Register("Tresc1", "ROB DokOper Dzienik", typeof(System.String), () => { return Tresc1.NrFabr; }, (val) => { Tresc1.NrFabr = (System.String)val; }, (val) => { Tresc1.field_NrFabr = (System.String)val; }, () => { return Tresc1.isDirty_NrFabr; });
		}
		public virtual void RegisterTresc2(FieldStack reflect)
		{
			// Same shape as Tresc1: the value sits in Tresc2.NrFabr and its flag in
			// Tresc2.isDirty_NrFabr. Casting a non-string object throws InvalidCastException, and
			// a null value passes through the cast unchanged.
			reflect.Register("Tresc2", "ROB DokOper Dzienik", typeof(System.String), () => { return Tresc2.NrFabr; }, (val) => { Tresc2.NrFabr = (System.String)val; }, (val) => { Tresc2.field_NrFabr = (System.String)val; }, () => { return Tresc2.isDirty_NrFabr; });
		}
		public virtual void RegisterLpDz(FieldStack reflect)
		{
			// Registered as Int32, matching the "int not null" LpDz column. Unboxing with
			// (System.Int32)val needs a boxed int exactly: a boxed long or short throws
			// InvalidCastException, and null throws NullReferenceException.
			reflect.Register("LpDz", "ROB DokOper Dzienik", typeof(System.Int32), () => { return LpDz.Nr_kolejny; }, (val) => { LpDz.Nr_kolejny = (System.Int32)val; }, (val) => { LpDz.field_Nr_kolejny = (System.Int32)val; }, () => { return LpDz.isDirty_Nr_kolejny; });
		}
		public virtual void RegisterPartKRST(FieldStack reflect)
		{
			// PartKRST uses the same member names as the KRST column (KRST, field_KRST,
			// isDirty_KRST), so both columns are read and written through the same member names on
			// their own objects.
			reflect.Register("PartKRST", "ROB DokOper Dzienik", typeof(System.Int32), () => { return PartKRST.KRST; }, (val) => { PartKRST.KRST = (System.Int32)val; }, (val) => { PartKRST.field_KRST = (System.Int32)val; }, () => { return PartKRST.isDirty_KRST; });
		}
		public virtual void RegisterPartDSP(FieldStack reflect)
		{
			// PartDSP mirrors DSP: both are varchar(4) in GetStructure and both go through a DSP
			// member.
			reflect.Register("PartDSP", "ROB DokOper Dzienik", typeof(System.String), () => { return PartDSP.DSP; }, (val) => { PartDSP.DSP = (System.String)val; }, (val) => { PartDSP.field_DSP = (System.String)val; }, () => { return PartDSP.isDirty_DSP; });
		}
		public virtual void RegisterPartNrInw(FieldStack reflect)
		{
			// PartNrInw reads S_Indeks, as NrInw does; both columns are varchar(10).
			reflect.Register("PartNrInw", "ROB DokOper Dzienik", typeof(System.String), () => { return PartNrInw.S_Indeks; }, (val) => { PartNrInw.S_Indeks = (System.String)val; }, (val) => { PartNrInw.field_S_Indeks = (System.String)val; }, () => { return PartNrInw.isDirty_S_Indeks; });
		}
		public virtual void RegisterPartSyZak(FieldStack reflect)
		{
			// PartSyZak goes through SY_zakladu_Z, like SyZak, and is registered as Int32 to match
			// "int not null".
			reflect.Register("PartSyZak", "ROB DokOper Dzienik", typeof(System.Int32), () => { return PartSyZak.SY_zakladu_Z; }, (val) => { PartSyZak.SY_zakladu_Z = (System.Int32)val; }, (val) => { PartSyZak.field_SY_zakladu_Z = (System.Int32)val; }, () => { return PartSyZak.isDirty_SY_zakladu_Z; });
		}
		public virtual void RegisterPartSyStan(FieldStack reflect)
		{
			// PartSyStan and PartSyMod both use a member named Konto_anal_, as SyStan, SyMod and
			// SyDostaw do in IsDirty. Each column still reads its own object, so their values and
			// flags stay separate.
			reflect.Register("PartSyStan", "ROB DokOper Dzienik", typeof(System.Int32), () => { return PartSyStan.Konto_anal_; }, (val) => { PartSyStan.Konto_anal_ = (System.Int32)val; }, (val) => { PartSyStan.field_Konto_anal_ = (System.Int32)val; }, () => { return PartSyStan.isDirty_Konto_anal_; });
		}
		public virtual void RegisterPartSyMod(FieldStack reflect)
		{
			// Uses the PartSyMod object's own Konto_anal_, not PartSyStan's, even though the
			// member names are the same.
			reflect.Register("PartSyMod", "ROB DokOper Dzienik", typeof(System.Int32), () => { return PartSyMod.Konto_anal_; }, (val) => { PartSyMod.Konto_anal_ = (System.Int32)val; }, (val) => { PartSyMod.field_Konto_anal_ = (System.Int32)val; }, () => { return PartSyMod.isDirty_Konto_anal_; });
		}
		public virtual void RegisterIloCzSklad(FieldStack reflect)
		{
			// The IloCzSklad column is stored in a member named NrCzSkl and registered as Int32.
			reflect.Register("IloCzSklad", "ROB DokOper Dzienik", typeof(System.Int32), () => { return IloCzSklad.NrCzSkl; }, (val) => { IloCzSklad.NrCzSkl = (System.Int32)val; }, (val) => { IloCzSklad.field_NrCzSkl = (System.Int32)val; }, () => { return IloCzSklad.isDirty_NrCzSkl; });
		}
		public virtual void RegisterPrzeTran(FieldStack reflect)
		{
			// Boolean registration paired with a "bit not null" column. Every bit column in
			// GetStructure whose flag is read in IsDirty uses the Tak_Nie_P member name, apart
			// from P1ok and P2ok.
			reflect.Register("PrzeTran", "ROB DokOper Dzienik", typeof(System.Boolean), () => { return PrzeTran.Tak_Nie_P; }, (val) => { PrzeTran.Tak_Nie_P = (System.Boolean)val; }, (val) => { PrzeTran.field_Tak_Nie_P = (System.Boolean)val; }, () => { return PrzeTran.isDirty_Tak_Nie_P; });
		}
		public virtual void RegisterKoment(FieldStack reflect)
		{
			// Koment keeps its text in a Tresc member; the column is varchar(30).
			reflect.Register("Koment", "ROB DokOper Dzienik", typeof(System.String), () => { return Koment.Tresc; }, (val) => { Koment.Tresc = (System.String)val; }, (val) => { Koment.field_Tresc = (System.String)val; }, () => { return Koment.isDirty_Tresc; });
		}
		public virtual void RegisterP1ok(FieldStack reflect)
		{
			// Unlike the other registrations, P1ok is a member of this class itself, so the
			// lambdas touch P1ok, field_P1ok and isDirty_P1ok directly, with no intermediate
			// object that could be null.
			reflect.Register("P1ok", "ROB DokOper Dzienik", typeof(System.Boolean), () => { return P1ok; }, (val) => { P1ok = (System.Boolean)val; }, (val) => { field_P1ok = (System.Boolean)val; }, () => { return isDirty_P1ok; });
		}
		public virtual void RegisterP2ok(FieldStack reflect)
		{
			// Like P1ok, P2ok and its backing field and dirty flag live on this class.
			reflect.Register("P2ok", "ROB DokOper Dzienik", typeof(System.Boolean), () => { return P2ok; }, (val) => { P2ok = (System.Boolean)val; }, (val) => { field_P2ok = (System.Boolean)val; }, () => { return isDirty_P2ok; });
		}
		public virtual void RegisterRokDot(FieldStack reflect)
		{
			// RokDot uses the Rok member name, as the Rok, RokS and RokProd columns do in IsDirty.
			reflect.Register("RokDot", "ROB DokOper Dzienik", typeof(System.Int32), () => { return RokDot.Rok; }, (val) => { RokDot.Rok = (System.Int32)val; }, (val) => { RokDot.field_Rok = (System.Int32)val; }, () => { return RokDot.isDirty_Rok; });
		}
		public virtual void RegisterMcDot(FieldStack reflect)
		{
			// McDot uses the Miesiac member name, as Mies and MiesProd do.
			reflect.Register("McDot", "ROB DokOper Dzienik", typeof(System.Int32), () => { return McDot.Miesiac; }, (val) => { McDot.Miesiac = (System.Int32)val; }, (val) => { McDot.field_Miesiac = (System.Int32)val; }, () => { return McDot.isDirty_Miesiac; });
		}
		/// <summary>
		/// Returns the origSourceName field as stored, with no formatting.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}
		/// <summary>
		/// Returns the databaseName field unchanged.
		/// </summary>
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		/// <summary>
		/// Each call builds and returns a new list, so a caller can change the list it gets without
		/// affecting later calls. List order follows the order of the Add calls below, and IsDirty
		/// checks the same columns in the same order.
		/// </summary>
		public virtual List<KMPRuntime.Database.SqlColumn> GetStructure()
		{
			List<KMPRuntime.Database.SqlColumn> schema = new List<KMPRuntime.Database.SqlColumn>();
			// The three SqlColumn arguments are the column name, the SQL type text, and a third
			// string that equals the column name in every entry here. Every type includes "not
			// null".
			schema.Add(new KMPRuntime.Database.SqlColumn("Rok", "int not null", "Rok"));
			schema.Add(new KMPRuntime.Database.SqlColumn("Mies", "int not null", "Mies"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
			schema.Add(new KMPRuntime.Database.SqlColumn("GrDok", "varchar(3) not null", "GrDok"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyOper", "varchar(6) not null", "SyOper"));
			schema.Add(new KMPRuntime.Database.SqlColumn("NRDokumentu", "int not null", "NRDokumentu"));
			schema.Add(new KMPRuntime.Database.SqlColumn("GrpNum", "varchar(3) not null", "GrpNum"));
			schema.Add(new KMPRuntime.Database.SqlColumn("RokS", "int not null", "RokS"));
			// The five Dz columns are the only datetime columns in the list.
			schema.Add(new KMPRuntime.Database.SqlColumn("DzSyst", "datetime not null", "DzSyst"));
			schema.Add(new KMPRuntime.Database.SqlColumn("DzWyst", "datetime not null", "DzWyst"));
			schema.Add(new KMPRuntime.Database.SqlColumn("DzReal", "datetime not null", "DzReal"));
			schema.Add(new KMPRuntime.Database.SqlColumn("DzEksl", "datetime not null", "DzEksl"));
			schema.Add(new KMPRuntime.Database.SqlColumn("DzZakup", "datetime not null", "DzZakup"));
			schema.Add(new KMPRuntime.Database.SqlColumn("KRST", "int not null", "KRST"));
			schema.Add(new KMPRuntime.Database.SqlColumn("DSP", "varchar(4) not null", "DSP"));
			schema.Add(new KMPRuntime.Database.SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			schema.Add(new KMPRuntime.Database.SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyZak", "int not null", "SyZak"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyStan", "int not null", "SyStan"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyMod", "int not null", "SyMod"));
			schema.Add(new KMPRuntime.Database.SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
			schema.Add(new KMPRuntime.Database.SqlColumn("RachBilPod", "varchar(1) not null", "RachBilPod"));
			schema.Add(new KMPRuntime.Database.SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil"));
			schema.Add(new KMPRuntime.Database.SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod"));
			// bit columns are registered as System.Boolean, as PrzeTran, P1ok and P2ok show.
			schema.Add(new KMPRuntime.Database.SqlColumn("StopaUstBil", "bit not null", "StopaUstBil"));
			schema.Add(new KMPRuntime.Database.SqlColumn("StopaUstPod", "bit not null", "StopaUstPod"));
			// decimal(9,6) allows 9 digits in total with 6 after the point, so the largest value
			// is 999.999999; all five of these columns use this precision.
			schema.Add(new KMPRuntime.Database.SqlColumn("StopaBil", "decimal(9,6) not null", "StopaBil"));
			schema.Add(new KMPRuntime.Database.SqlColumn("StopaPod", "decimal(9,6) not null", "StopaPod"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WspPodwBil", "decimal(9,6) not null", "WspPodwBil"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WspPodwPod", "decimal(9,6) not null", "WspPodwPod"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WspSkupNkup", "decimal(9,6) not null", "WspSkupNkup"));
			schema.Add(new KMPRuntime.Database.SqlColumn("OdpisBmcBil", "bit not null", "OdpisBmcBil"));
			schema.Add(new KMPRuntime.Database.SqlColumn("OdpisBpcPod", "bit not null", "OdpisBpcPod"));
			schema.Add(new KMPRuntime.Database.SqlColumn("BlokadaBil", "bit not null", "BlokadaBil"));
			schema.Add(new KMPRuntime.Database.SqlColumn("BlokadaPod", "bit not null", "BlokadaPod"));
			schema.Add(new KMPRuntime.Database.SqlColumn("Sezon", "bit not null", "Sezon"));
			schema.Add(new KMPRuntime.Database.SqlColumn("MiesSezon", "varchar(12) not null", "MiesSezon"));
			// decimal(11,2) leaves 9 digits before the point, so the largest value is
			// 999999999.99. This applies to every amount column from OdpisBil to WarUlepsz.
			schema.Add(new KMPRuntime.Database.SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil"));
			schema.Add(new KMPRuntime.Database.SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
			schema.Add(new KMPRuntime.Database.SqlColumn("UmPrzych", "decimal(11,2) not null", "UmPrzych"));
			schema.Add(new KMPRuntime.Database.SqlColumn("UmRozch", "decimal(11,2) not null", "UmRozch"));
			schema.Add(new KMPRuntime.Database.SqlColumn("UmBiez", "decimal(11,2) not null", "UmBiez"));
			schema.Add(new KMPRuntime.Database.SqlColumn("UmKor", "decimal(11,2) not null", "UmKor"));
			schema.Add(new KMPRuntime.Database.SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
			schema.Add(new KMPRuntime.Database.SqlColumn("AmBilBiez", "decimal(11,2) not null", "AmBilBiez"));
			schema.Add(new KMPRuntime.Database.SqlColumn("AmBilKor", "decimal(11,2) not null", "AmBilKor"));
			schema.Add(new KMPRuntime.Database.SqlColumn("AmPodBiez", "decimal(11,2) not null", "AmPodBiez"));
			schema.Add(new KMPRuntime.Database.SqlColumn("AmPodKor", "decimal(11,2) not null", "AmPodKor"));
			schema.Add(new KMPRuntime.Database.SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
			schema.Add(new KMPRuntime.Database.SqlColumn("DotacjaNKUP", "decimal(11,2) not null", "DotacjaNKUP"));
			schema.Add(new KMPRuntime.Database.SqlColumn("UlgaInw", "decimal(11,2) not null", "UlgaInw"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WarUlepsz", "decimal(11,2) not null", "WarUlepsz"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyDotac", "varchar(6) not null", "SyDotac"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
			schema.Add(new KMPRuntime.Database.SqlColumn("SyDostaw", "int not null", "SyDostaw"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskPrzychCa", "bit not null", "WskPrzychCa"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskPrzychCz", "bit not null", "WskPrzychCz"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskRozchCz", "bit not null", "WskRozchCz"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskLaczenia", "bit not null", "WskLaczenia"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskPodzialu", "bit not null", "WskPodzialu"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskUzywania", "bit not null", "WskUzywania"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskUlepszania", "bit not null", "WskUlepszania"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskWNP", "bit not null", "WskWNP"));
			schema.Add(new KMPRuntime.Database.SqlColumn("WskModOdpisu", "bit not null", "WskModOdpisu"));
			schema.Add(new KMPRuntime.Database.SqlColumn("RokProd", "int not null", "RokProd"));
			schema.Add(new KMPRuntime.Database.SqlColumn("MiesProd", "int not null", "MiesProd"));
			schema.Add(new KMPRuntime.Database.SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
			// From here on, each column has a matching Register method in this class, and each
			// method's CLR type matches the SQL type: varchar to String, int to Int32, bit to
			// Boolean.
			schema.Add(new KMPRuntime.Database.SqlColumn("Tresc1", "varchar(20) not null", "Tresc1"));
			schema.Add(new KMPRuntime.Database.SqlColumn("Tresc2", "varchar(20) not null", "Tresc2"));
			schema.Add(new KMPRuntime.Database.SqlColumn("LpDz", "int not null", "LpDz"));
			schema.Add(new KMPRuntime.Database.SqlColumn("PartKRST", "int not null", "PartKRST"));
			schema.Add(new KMPRuntime.Database.SqlColumn("PartDSP", "varchar(4) not null", "PartDSP"));
			schema.Add(new KMPRuntime.Database.SqlColumn("PartNrInw", "varchar(10) not null", "PartNrInw"));
			schema.Add(new KMPRuntime.Database.SqlColumn("PartSyZak", "int not null", "PartSyZak"));
			schema.Add(new KMPRuntime.Database.SqlColumn("PartSyStan", "int not null", "PartSyStan"));
			schema.Add(new KMPRuntime.Database.SqlColumn("PartSyMod", "int not null", "PartSyMod"));
			schema.Add(new KMPRuntime.Database.SqlColumn("IloCzSklad", "int not null", "IloCzSklad"));
			// PrzeTran is a bit column and is registered as Boolean.
			schema.Add(new KMPRuntime.Database.SqlColumn("PrzeTran", "bit not null", "PrzeTran"));
			schema.Add(new KMPRuntime.Database.SqlColumn("Koment", "varchar(30) not null", "Koment"));
			schema.Add(new KMPRuntime.Database.SqlColumn("P1ok", "bit not null", "P1ok"));
			schema.Add(new KMPRuntime.Database.SqlColumn("P2ok", "bit not null", "P2ok"));
			schema.Add(new KMPRuntime.Database.SqlColumn("RokDot", "int not null", "RokDot"));
			schema.Add(new KMPRuntime.Database.SqlColumn("McDot", "int not null", "McDot"));
			// The list holds 93 entries, one for each flag tested in IsDirty.
			return schema;
		}
		/// <summary>
		/// Returns true when at least one column's dirty flag is set. The flags are read from each
		/// column's wrapper object or, for GrDok, GrpNum, the five Dz dates, MiesSezon, P1ok and
		/// P2ok, from this class itself.
		/// </summary>
		public virtual bool IsDirty()
		{
			// Starts false, so the method returns false only if all 93 flags are false.
			bool dirty = false;
			// The || short-circuits. As soon as dirty becomes true, no later flag is read and no
			// later wrapper property is touched. A null wrapper placed after the first dirty
			// column is therefore never dereferenced, but one placed before it throws.
			dirty = dirty || Rok.isDirty_Rok;
			dirty = dirty || Mies.isDirty_Miesiac;
			dirty = dirty || SyDok.isDirty_SY_dokumentu_Z;
			// GrDok has no wrapper; its flag is a field on this class, which matches the direct
			// member access used for P1ok.
			dirty = dirty || isDirty_GrDok;
			dirty = dirty || SyOper.isDirty_SySlownik;
			dirty = dirty || NRDokumentu.isDirty_NR_dokumentu;
			dirty = dirty || isDirty_GrpNum;
			dirty = dirty || RokS.isDirty_Rok;
			dirty = dirty || isDirty_DzSyst;
			dirty = dirty || isDirty_DzWyst;
			dirty = dirty || isDirty_DzReal;
			dirty = dirty || isDirty_DzEksl;
			dirty = dirty || isDirty_DzZakup;
			dirty = dirty || KRST.isDirty_KRST;
			dirty = dirty || DSP.isDirty_DSP;
			dirty = dirty || NrInw.isDirty_S_Indeks;
			dirty = dirty || Nazwa.isDirty_NZ_asortymentu;
			dirty = dirty || SyZak.isDirty_SY_zakladu_Z;
			dirty = dirty || SyStan.isDirty_Konto_anal_;
			dirty = dirty || SyMod.isDirty_Konto_anal_;
			dirty = dirty || LiczUmAm.isDirty_S_Wsk_nalicz_amort_;
			dirty = dirty || RachBilPod.isDirty_S_Amort_podat_bilan_;
			dirty = dirty || MetodaBil.isDirty_S_Metoda_amortyzacji;
			dirty = dirty || MetodaPod.isDirty_S_Metoda_amortyzacji;
			dirty = dirty || StopaUstBil.isDirty_Tak_Nie_P;
			dirty = dirty || StopaUstPod.isDirty_Tak_Nie_P;
			dirty = dirty || StopaBil.isDirty_S_Procent;
			dirty = dirty || StopaPod.isDirty_S_Procent;
			dirty = dirty || WspPodwBil.isDirty_S_Procent;
			dirty = dirty || WspPodwPod.isDirty_S_Procent;
			dirty = dirty || WspSkupNkup.isDirty_S_Procent;
			dirty = dirty || OdpisBmcBil.isDirty_Tak_Nie_P;
			dirty = dirty || OdpisBpcPod.isDirty_Tak_Nie_P;
			dirty = dirty || BlokadaBil.isDirty_Tak_Nie_P;
			dirty = dirty || BlokadaPod.isDirty_Tak_Nie_P;
			dirty = dirty || Sezon.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_MiesSezon;
			dirty = dirty || OdpisBil.isDirty_S_Kwota;
			dirty = dirty || OdpisPod.isDirty_S_Kwota;
			dirty = dirty || WPBrutto.isDirty_S_Kwota;
			dirty = dirty || UmPrzych.isDirty_S_Kwota;
			dirty = dirty || UmRozch.isDirty_S_Kwota;
			dirty = dirty || UmBiez.isDirty_S_Kwota;
			dirty = dirty || UmKor.isDirty_S_Kwota;
			dirty = dirty || UmNarast.isDirty_S_Kwota;
			dirty = dirty || AmBilBiez.isDirty_S_Kwota;
			dirty = dirty || AmBilKor.isDirty_S_Kwota;
			dirty = dirty || AmPodBiez.isDirty_S_Kwota;
			dirty = dirty || AmPodKor.isDirty_S_Kwota;
			dirty = dirty || AmNKUP.isDirty_S_Kwota;
			dirty = dirty || DotacjaNKUP.isDirty_S_Kwota;
			dirty = dirty || UlgaInw.isDirty_S_Kwota;
			dirty = dirty || WarUlepsz.isDirty_S_Kwota;
			dirty = dirty || SyRoMaj.isDirty_SySlownik;
			dirty = dirty || SyGrRoMaj.isDirty_SySlownik;
			dirty = dirty || SyGoWy.isDirty_SySlownik;
			dirty = dirty || SyDotac.isDirty_SySlownik;
			dirty = dirty || SyRodzDz.isDirty_SySlownik;
			dirty = dirty || SyRodzWNP.isDirty_SySlownik;
			dirty = dirty || SyGrWNP.isDirty_SySlownik;
			dirty = dirty || SyTyp.isDirty_SySlownik;
			dirty = dirty || SyDostaw.isDirty_Konto_anal_;
			dirty = dirty || WskPrzychCa.isDirty_Tak_Nie_P;
			dirty = dirty || WskPrzychCz.isDirty_Tak_Nie_P;
			dirty = dirty || WskRozchCa.isDirty_Tak_Nie_P;
			dirty = dirty || WskRozchCz.isDirty_Tak_Nie_P;
			dirty = dirty || WskPrzerzutu.isDirty_Tak_Nie_P;
			dirty = dirty || WskLaczenia.isDirty_Tak_Nie_P;
			dirty = dirty || WskPodzialu.isDirty_Tak_Nie_P;
			dirty = dirty || WskZmianKRST.isDirty_Tak_Nie_P;
			dirty = dirty || WskUzywania.isDirty_Tak_Nie_P;
			dirty = dirty || WskUlepszania.isDirty_Tak_Nie_P;
			dirty = dirty || WskWNP.isDirty_Tak_Nie_P;
			dirty = dirty || WskModOdpisu.isDirty_Tak_Nie_P;
			dirty = dirty || RokProd.isDirty_Rok;
			dirty = dirty || MiesProd.isDirty_Miesiac;
			dirty = dirty || NrFabr.isDirty_NrFabr;
			// Tresc1 and Tresc2 are checked through isDirty_NrFabr on their own objects, matching
			// the accessors registered for them above.
			dirty = dirty || Tresc1.isDirty_NrFabr;
			dirty = dirty || Tresc2.isDirty_NrFabr;
			dirty = dirty || LpDz.isDirty_Nr_kolejny;
			dirty = dirty || PartKRST.isDirty_KRST;
			dirty = dirty || PartDSP.isDirty_DSP;
			dirty = dirty || PartNrInw.isDirty_S_Indeks;
			dirty = dirty || PartSyZak.isDirty_SY_zakladu_Z;
			dirty = dirty || PartSyStan.isDirty_Konto_anal_;
			dirty = dirty || PartSyMod.isDirty_Konto_anal_;
			dirty = dirty || IloCzSklad.isDirty_NrCzSkl;
			dirty = dirty || PrzeTran.isDirty_Tak_Nie_P;
			dirty = dirty || Koment.isDirty_Tresc;
			// P1ok and P2ok are checked through flags on this class, the same ones their Register
			// methods return.
			dirty = dirty || isDirty_P1ok;
			dirty = dirty || isDirty_P2ok;
			dirty = dirty || RokDot.isDirty_Rok;
			dirty = dirty || McDot.isDirty_Miesiac;
			// For example, if only McDot's flag is set, all 93 checks are evaluated and the last
			// one makes the result true.
			return dirty;
		}
	}
}
