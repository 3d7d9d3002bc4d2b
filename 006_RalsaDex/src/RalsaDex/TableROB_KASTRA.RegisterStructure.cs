/*
 * Describes the ROB KASTRA table to the KMPRuntime database layer. The Register methods give a
 * FieldStack, for one column each, a name, the group label "ROB KASTRA", a CLR type and four
 * delegates, so outside code can read, set, raw-set and dirty-check that column by name on this
 * instance. GetStructure lists 111 columns with their SQL type text in a fixed order. IsDirty
 * walks the same 111 columns in the same order and reports whether any of their dirty flags is
 * set. GetName and GetDatabase return the source and database names held on the instance.
 */
using System.Collections.Generic;

// ROB
using KMPRuntime.Database;
using KMPRuntime.Lang;

// Kodi pomocnicze
using KMPRuntime;


// TU DEKLARACJA NAMESPACE
namespace RalsaDex {
public partial class TableROB_KASTRA : ISqlTable {

	// <registerMethods>
	public virtual void RegisterNrFabr(FieldStack reflect)
	{
		// The four delegates always come in this order: getter, setter through the NrFabr property
		// of the NrFabr member, a second setter aimed at its field_NrFabr member, and a probe of
		// its isDirty_NrFabr flag. Each delegate captures this, so it keeps reading and writing
		// this instance for as long as reflect holds it.
		reflect.Register("NrFabr", "ROB KASTRA", typeof(string), delegate(){
				return this.NrFabr.NrFabr;
			}, delegate(object val){
				// Casting object to string lets null through as null; any other non-string value,
				// such as a boxed int, throws InvalidCastException.
				this.NrFabr.NrFabr = (string) val;
			}, delegate(object val){
				// This delegate writes field_NrFabr rather than the NrFabr property used by the
				// setter above, so the two setters do not necessarily behave alike.
				this.NrFabr.field_NrFabr = (string) val;
			}, delegate(){
				return this.NrFabr.isDirty_NrFabr;
			});
	}

	/// <summary>
	/// The registered name and the member read differ here: the column IloCzSkl keeps its value in
	/// the NrCzSkl member of the IloCzSkl object, and its dirty state in isDirty_NrCzSkl.
	/// </summary>
	public virtual void RegisterIloCzSkl(FieldStack reflect)
	{
		reflect.Register("IloCzSkl", "ROB KASTRA", typeof(int), delegate(){
				return this.IloCzSkl.NrCzSkl;
			}, delegate(object val){
				// (int) val unboxes, so null throws NullReferenceException, and a boxed long
				// throws InvalidCastException even when its value fits: a boxed 5L fails, while a
				// boxed 5 passes.
				this.IloCzSkl.NrCzSkl = (int) val;
			}, delegate(object val){
				this.IloCzSkl.field_NrCzSkl = (int) val;
			}, delegate(){
				return this.IloCzSkl.isDirty_NrCzSkl;
			});
	}

	/// <summary>
	/// SyTyp stores its value in a SySlownik member; IsDirty reads the same isDirty_SySlownik flag
	/// name on SyRodzWNP, SyRoMaj and the other dictionary columns.
	/// </summary>
	public virtual void RegisterSyTyp(FieldStack reflect)
	{
		reflect.Register("SyTyp", "ROB KASTRA", typeof(string), delegate(){
				return this.SyTyp.SySlownik;
			}, delegate(object val){
				this.SyTyp.SySlownik = (string) val;
			}, delegate(object val){
				this.SyTyp.field_SySlownik = (string) val;
			}, delegate(){
				return this.SyTyp.isDirty_SySlownik;
			});
	}

	/// <summary>
	/// Unlike NrFabr or SyTyp, IloKontMPK has no nested column object: the getter, setter,
	/// field_IloKontMPK and isDirty_IloKontMPK are all members of TableROB_KASTRA itself.
	/// </summary>
	public virtual void RegisterIloKontMPK(FieldStack reflect)
	{
		reflect.Register("IloKontMPK", "ROB KASTRA", typeof(int), delegate(){
				return this.IloKontMPK;
			}, delegate(object val){
				this.IloKontMPK = (int) val;
			}, delegate(object val){
				this.field_IloKontMPK = (int) val;
			}, delegate(){
				return this.isDirty_IloKontMPK;
			});
	}

	/// <summary>
	/// GetStructure declares this column as varchar(70) not null, but these delegates apply neither
	/// the length nor the not-null rule; a 71-character string or null passes the cast unchanged.
	/// </summary>
	public virtual void RegisterKomentarz(FieldStack reflect)
	{
		reflect.Register("Komentarz", "ROB KASTRA", typeof(string), delegate(){
				return this.Komentarz.Komentarz;
			}, delegate(object val){
				this.Komentarz.Komentarz = (string) val;
			}, delegate(object val){
				this.Komentarz.field_Komentarz = (string) val;
			}, delegate(){
				return this.Komentarz.isDirty_Komentarz;
			});
	}

	/// <summary>
	/// Like IloKontMPK, this amount lives directly on the class: property, field_AmPodRozOgRR and
	/// isDirty_AmPodRozOgRR.
	/// </summary>
	public virtual void RegisterAmPodRozOgRR(FieldStack reflect)
	{
		reflect.Register("AmPodRozOgRR", "ROB KASTRA", typeof(decimal), delegate(){
				return this.AmPodRozOgRR;
			}, delegate(object val){
				// Unboxing to decimal needs a boxed decimal: a boxed 1.5 (double) or a boxed 1
				// (int) throws InvalidCastException, while a boxed 1.5m passes.
				this.AmPodRozOgRR = (decimal) val;
			}, delegate(object val){
				this.field_AmPodRozOgRR = (decimal) val;
			}, delegate(){
				return this.isDirty_AmPodRozOgRR;
			});
	}

	/// <summary>
	/// Same shape as RegisterAmPodRozOgRR, bound to the MM counterparts of each member.
	/// </summary>
	public virtual void RegisterAmPodRozOgMM(FieldStack reflect)
	{
		reflect.Register("AmPodRozOgMM", "ROB KASTRA", typeof(decimal), delegate(){
				return this.AmPodRozOgMM;
			}, delegate(object val){
				this.AmPodRozOgMM = (decimal) val;
			}, delegate(object val){
				this.field_AmPodRozOgMM = (decimal) val;
			}, delegate(){
				return this.isDirty_AmPodRozOgMM;
			});
	}

	/// <summary>
	/// Kol20 keeps its value in the wartosc member of its own object. GetStructure declares it
	/// decimal(14,2), allowing 12 digits before the point, against 9 for the decimal(11,2) amount
	/// columns.
	/// </summary>
	public virtual void RegisterKol20(FieldStack reflect)
	{
		reflect.Register("Kol20", "ROB KASTRA", typeof(decimal), delegate(){
				return this.Kol20.wartosc;
			}, delegate(object val){
				this.Kol20.wartosc = (decimal) val;
			}, delegate(object val){
				this.Kol20.field_wartosc = (decimal) val;
			}, delegate(){
				return this.Kol20.isDirty_wartosc;
			});
	}

	/// <summary>
	/// Same layout as RegisterKol20, but Kol21 is a separate object with its own wartosc and
	/// isDirty_wartosc.
	/// </summary>
	public virtual void RegisterKol21(FieldStack reflect)
	{
		reflect.Register("Kol21", "ROB KASTRA", typeof(decimal), delegate(){
				return this.Kol21.wartosc;
			}, delegate(object val){
				this.Kol21.wartosc = (decimal) val;
			}, delegate(object val){
				this.Kol21.field_wartosc = (decimal) val;
			}, delegate(){
				return this.Kol21.isDirty_wartosc;
			});
	}

	// </registerMethods>

	// <reflectMethods>
	public virtual string GetName()
	{
		// Returns origSourceName as stored on the instance, with no transformation.
		return origSourceName;
	}

	public virtual string GetDatabase() 
	{
		// Returns the databaseName member unchanged.
		return databaseName;
	}

	public virtual List<SqlColumn> GetStructure()
	{
		// A new list is built on every call, so a caller may add or remove entries without
		// affecting what later calls return.
		var rt = new List<SqlColumn>();

		// Every entry passes the column name as both its first and third argument, and the type
		// text as its second. All 111 type strings end in "not null". The Add order is the list
		// order, and it follows the same column sequence that IsDirty checks.
		rt.Add(new SqlColumn("Rok", "int not null", "Rok"));
		rt.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
		rt.Add(new SqlColumn("KRST", "int not null", "KRST"));
		rt.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
		rt.Add(new SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
		rt.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
		rt.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
		rt.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
		rt.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
		rt.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
		rt.Add(new SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
		rt.Add(new SqlColumn("RachBilPod", "varchar(1) not null", "RachBilPod"));
		rt.Add(new SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil"));
		rt.Add(new SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod"));
		rt.Add(new SqlColumn("StopaUstBil", "bit not null", "StopaUstBil"));
		rt.Add(new SqlColumn("StopaUstPod", "bit not null", "StopaUstPod"));
		// decimal(9,6) holds 9 digits with 6 after the point, so magnitudes stay below 1000:
		// 123.456789 fits, 1000.0 does not.
		rt.Add(new SqlColumn("StopaBil", "decimal(9,6) not null", "StopaBil"));
		rt.Add(new SqlColumn("StopaPod", "decimal(9,6) not null", "StopaPod"));
		// decimal(4,2) has two digits on each side of the point, so the largest value is 99.99.
		rt.Add(new SqlColumn("WspPodwBil", "decimal(4,2) not null", "WspPodwBil"));
		rt.Add(new SqlColumn("WspPodwPod", "decimal(4,2) not null", "WspPodwPod"));
		rt.Add(new SqlColumn("WspSkupNskup", "decimal(9,6) not null", "WspSkupNskup"));
		rt.Add(new SqlColumn("BlokadaBil", "bit not null", "BlokadaBil"));
		rt.Add(new SqlColumn("BlokadaPod", "bit not null", "BlokadaPod"));
		rt.Add(new SqlColumn("Sezon", "bit not null", "Sezon"));
		// decimal(11,2) leaves 9 digits before the point, so amounts in this run reach at most
		// 999999999.99.
		rt.Add(new SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil"));
		rt.Add(new SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod"));
		rt.Add(new SqlColumn("WPBORR", "decimal(11,2) not null", "WPBORR"));
		rt.Add(new SqlColumn("WPPrzychRR", "decimal(11,2) not null", "WPPrzychRR"));
		rt.Add(new SqlColumn("WPRozOgRR", "decimal(11,2) not null", "WPRozOgRR"));
		rt.Add(new SqlColumn("WPRozCzRR", "decimal(11,2) not null", "WPRozCzRR"));
		rt.Add(new SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
		rt.Add(new SqlColumn("UmBORR", "decimal(11,2) not null", "UmBORR"));
		rt.Add(new SqlColumn("UmPrzychRR", "decimal(11,2) not null", "UmPrzychRR"));
		rt.Add(new SqlColumn("UmRozOgRR", "decimal(11,2) not null", "UmRozOgRR"));
		rt.Add(new SqlColumn("UmRozCzRR", "decimal(11,2) not null", "UmRozCzRR"));
		rt.Add(new SqlColumn("UmBiezRR", "decimal(11,2) not null", "UmBiezRR"));
		rt.Add(new SqlColumn("UmKorRR", "decimal(11,2) not null", "UmKorRR"));
		rt.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
		rt.Add(new SqlColumn("WPBOMM", "decimal(11,2) not null", "WPBOMM"));
		rt.Add(new SqlColumn("WPPrzychMM", "decimal(11,2) not null", "WPPrzychMM"));
		rt.Add(new SqlColumn("WPRozOgMM", "decimal(11,2) not null", "WPRozOgMM"));
		rt.Add(new SqlColumn("WPRozCzMM", "decimal(11,2) not null", "WPRozCzMM"));
		rt.Add(new SqlColumn("UmBOMM", "decimal(11,2) not null", "UmBOMM"));
		rt.Add(new SqlColumn("UmPrzychMM", "decimal(11,2) not null", "UmPrzychMM"));
		rt.Add(new SqlColumn("UmRozOgMM", "decimal(11,2) not null", "UmRozOgMM"));
		rt.Add(new SqlColumn("UmRozCzMM", "decimal(11,2) not null", "UmRozCzMM"));
		rt.Add(new SqlColumn("UmBiezMM", "decimal(11,2) not null", "UmBiezMM"));
		rt.Add(new SqlColumn("UmKorMM", "decimal(11,2) not null", "UmKorMM"));
		rt.Add(new SqlColumn("AmBilBORR", "decimal(11,2) not null", "AmBilBORR"));
		rt.Add(new SqlColumn("AmBilBiezRR", "decimal(11,2) not null", "AmBilBiezRR"));
		rt.Add(new SqlColumn("AmBilKorRR", "decimal(11,2) not null", "AmBilKorRR"));
		rt.Add(new SqlColumn("AmBilRozCzRR", "decimal(11,2) not null", "AmBilRozCzRR"));
		rt.Add(new SqlColumn("AmPodBORR", "decimal(11,2) not null", "AmPodBORR"));
		rt.Add(new SqlColumn("AmPodBiezRR", "decimal(11,2) not null", "AmPodBiezRR"));
		rt.Add(new SqlColumn("AmPodKorRR", "decimal(11,2) not null", "AmPodKorRR"));
		rt.Add(new SqlColumn("AmPodRozCzRR", "decimal(11,2) not null", "AmPodRozCzRR"));
		rt.Add(new SqlColumn("AmBilBOMM", "decimal(11,2) not null", "AmBilBOMM"));
		rt.Add(new SqlColumn("AmBilBiezMM", "decimal(11,2) not null", "AmBilBiezMM"));
		rt.Add(new SqlColumn("AmBilKorMM", "decimal(11,2) not null", "AmBilKorMM"));
		rt.Add(new SqlColumn("AmBilRozCzMM", "decimal(11,2) not null", "AmBilRozCzMM"));
		rt.Add(new SqlColumn("AmPodBOMM", "decimal(11,2) not null", "AmPodBOMM"));
		rt.Add(new SqlColumn("AmPodBiezMM", "decimal(11,2) not null", "AmPodBiezMM"));
		rt.Add(new SqlColumn("AmPodKorMM", "decimal(11,2) not null", "AmPodKorMM"));
		rt.Add(new SqlColumn("AmPodRozCzMM", "decimal(11,2) not null", "AmPodRozCzMM"));
		rt.Add(new SqlColumn("AmNKUPRR", "decimal(11,2) not null", "AmNKUPRR"));
		rt.Add(new SqlColumn("AmNKUPMM", "decimal(11,2) not null", "AmNKUPMM"));
		rt.Add(new SqlColumn("AmBilNarast", "decimal(11,2) not null", "AmBilNarast"));
		rt.Add(new SqlColumn("AmPodNarast", "decimal(11,2) not null", "AmPodNarast"));
		rt.Add(new SqlColumn("DotacNKUPNarast", "decimal(11,2) not null", "DotacNKUPNarast"));
		rt.Add(new SqlColumn("DotacNKUPRR", "decimal(11,2) not null", "DotacNKUPRR"));
		rt.Add(new SqlColumn("DotacNKUPMM", "decimal(11,2) not null", "DotacNKUPMM"));
		rt.Add(new SqlColumn("DotacNRozCzRR", "decimal(11,2) not null", "DotacNRozCzRR"));
		rt.Add(new SqlColumn("DotacNRozCzMM", "decimal(11,2) not null", "DotacNRozCzMM"));
		rt.Add(new SqlColumn("UlgaInwNarast", "decimal(11,2) not null", "UlgaInwNarast"));
		rt.Add(new SqlColumn("UlgaInwRR", "decimal(11,2) not null", "UlgaInwRR"));
		rt.Add(new SqlColumn("UlgaInwMM", "decimal(11,2) not null", "UlgaInwMM"));
		rt.Add(new SqlColumn("UlgaInwRozCzRR", "decimal(11,2) not null", "UlgaInwRozCzRR"));
		rt.Add(new SqlColumn("UlgaInwRozCzMM", "decimal(11,2) not null", "UlgaInwRozCzMM"));
		rt.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
		rt.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
		rt.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
		rt.Add(new SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz"));
		rt.Add(new SqlColumn("SyRodzWNP1", "varchar(6) not null", "SyRodzWNP1"));
		rt.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
		rt.Add(new SqlColumn("SyDost", "int not null", "SyDost"));
		rt.Add(new SqlColumn("SyDotacji", "varchar(6) not null", "SyDotacji"));
		rt.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
		rt.Add(new SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu"));
		rt.Add(new SqlColumn("WskLaczenia", "bit not null", "WskLaczenia"));
		rt.Add(new SqlColumn("WskPodzialu", "bit not null", "WskPodzialu"));
		rt.Add(new SqlColumn("WspPrzeceny", "bit not null", "WspPrzeceny"));
		rt.Add(new SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
		rt.Add(new SqlColumn("WskModerniz", "bit not null", "WskModerniz"));
		rt.Add(new SqlColumn("WskDokOper", "bit not null", "WskDokOper"));
		rt.Add(new SqlColumn("WskWNP", "bit not null", "WskWNP"));
		rt.Add(new SqlColumn("WskModOpis", "bit not null", "WskModOpis"));
		// These four datetime columns are the only ones whose dirty flags IsDirty reads from
		// members of the class itself, isDirty_DzZakup through isDirty_DzEkspl.
		rt.Add(new SqlColumn("DzZakup", "datetime not null", "DzZakup"));
		rt.Add(new SqlColumn("DzPrzych", "datetime not null", "DzPrzych"));
		rt.Add(new SqlColumn("DzRozch", "datetime not null", "DzRozch"));
		rt.Add(new SqlColumn("DzEkspl", "datetime not null", "DzEkspl"));
		rt.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
		rt.Add(new SqlColumn("MiesProd", "int not null", "MiesProd"));
		// From here to the end, each column has a Register method above, and its SQL type agrees
		// with the typeof passed there: varchar to string, int to int, decimal to decimal.
		rt.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
		rt.Add(new SqlColumn("IloCzSkl", "int not null", "IloCzSkl"));
		rt.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
		rt.Add(new SqlColumn("IloKontMPK", "int not null", "IloKontMPK"));
		rt.Add(new SqlColumn("Komentarz", "varchar(70) not null", "Komentarz"));
		rt.Add(new SqlColumn("AmPodRozOgRR", "decimal(11,2) not null", "AmPodRozOgRR"));
		rt.Add(new SqlColumn("AmPodRozOgMM", "decimal(11,2) not null", "AmPodRozOgMM"));
		rt.Add(new SqlColumn("Kol20", "decimal(14,2) not null", "Kol20"));
		rt.Add(new SqlColumn("Kol21", "decimal(14,2) not null", "Kol21"));

		// The returned list always has exactly 111 entries.
		return rt;
	
	}

	public virtual bool IsDirty()
	{
		// Starts false, so the method returns false only if none of the 111 flags below is set.
		var rt = false;
		// Each line ORs in one column's flag. Because || short-circuits, once rt is true the flags
		// on the remaining lines are no longer read.
		rt = rt || this.Rok.isDirty_Rok;
		rt = rt || this.Miesiac.isDirty_Miesiac;
		rt = rt || this.KRST.isDirty_KRST;
		rt = rt || this.DSP.isDirty_DSP;
		// The flag name comes from the type of the member holding the column, not from the column
		// name: SyRodzWNP checks isDirty_SySlownik, and NrInw checks isDirty_S_Indeks.
		rt = rt || this.SyRodzWNP.isDirty_SySlownik;
		rt = rt || this.NrInw.isDirty_S_Indeks;
		rt = rt || this.Nazwa.isDirty_NZ_asortymentu;
		rt = rt || this.SyZak.isDirty_SY_zakladu_Z;
		// SyStan, SyMod and later SyDost share the isDirty_Konto_anal_ flag name, each on its own
		// member.
		rt = rt || this.SyStan.isDirty_Konto_anal_;
		rt = rt || this.SyMod.isDirty_Konto_anal_;
		rt = rt || this.LiczUmAm.isDirty_S_Wsk_nalicz_amort_;
		rt = rt || this.RachBilPod.isDirty_S_Amort_podat_bilan_;
		rt = rt || this.MetodaBil.isDirty_S_Metoda_amortyzacji;
		rt = rt || this.MetodaPod.isDirty_S_Metoda_amortyzacji;
		rt = rt || this.StopaUstBil.isDirty_Tak_Nie_P;
		rt = rt || this.StopaUstPod.isDirty_Tak_Nie_P;
		rt = rt || this.StopaBil.isDirty_S_Procent;
		rt = rt || this.StopaPod.isDirty_S_Procent;
		rt = rt || this.WspPodwBil.isDirty_S_Wspolczynnik_podw_;
		rt = rt || this.WspPodwPod.isDirty_S_Wspolczynnik_podw_;
		rt = rt || this.WspSkupNskup.isDirty_S_Procent;
		rt = rt || this.BlokadaBil.isDirty_Tak_Nie_P;
		rt = rt || this.BlokadaPod.isDirty_Tak_Nie_P;
		rt = rt || this.Sezon.isDirty_Tak_Nie_P;
		// The long run of isDirty_S_Kwota checks covers every decimal(11,2) amount column held in
		// a nested object; AmPodRozOgRR and AmPodRozOgMM are checked later, from members of the
		// class.
		rt = rt || this.OdpisBil.isDirty_S_Kwota;
		rt = rt || this.OdpisPod.isDirty_S_Kwota;
		rt = rt || this.WPBORR.isDirty_S_Kwota;
		rt = rt || this.WPPrzychRR.isDirty_S_Kwota;
		rt = rt || this.WPRozOgRR.isDirty_S_Kwota;
		rt = rt || this.WPRozCzRR.isDirty_S_Kwota;
		rt = rt || this.WPBrutto.isDirty_S_Kwota;
		rt = rt || this.UmBORR.isDirty_S_Kwota;
		rt = rt || this.UmPrzychRR.isDirty_S_Kwota;
		rt = rt || this.UmRozOgRR.isDirty_S_Kwota;
		rt = rt || this.UmRozCzRR.isDirty_S_Kwota;
		rt = rt || this.UmBiezRR.isDirty_S_Kwota;
		rt = rt || this.UmKorRR.isDirty_S_Kwota;
		rt = rt || this.UmNarast.isDirty_S_Kwota;
		rt = rt || this.WPBOMM.isDirty_S_Kwota;
		rt = rt || this.WPPrzychMM.isDirty_S_Kwota;
		rt = rt || this.WPRozOgMM.isDirty_S_Kwota;
		rt = rt || this.WPRozCzMM.isDirty_S_Kwota;
		rt = rt || this.UmBOMM.isDirty_S_Kwota;
		rt = rt || this.UmPrzychMM.isDirty_S_Kwota;
		rt = rt || this.UmRozOgMM.isDirty_S_Kwota;
		rt = rt || this.UmRozCzMM.isDirty_S_Kwota;
		rt = rt || this.UmBiezMM.isDirty_S_Kwota;
		rt = rt || this.UmKorMM.isDirty_S_Kwota;
		rt = rt || this.AmBilBORR.isDirty_S_Kwota;
		rt = rt || this.AmBilBiezRR.isDirty_S_Kwota;
		rt = rt || this.AmBilKorRR.isDirty_S_Kwota;
		rt = rt || this.AmBilRozCzRR.isDirty_S_Kwota;
		rt = rt || this.AmPodBORR.isDirty_S_Kwota;
		rt = rt || this.AmPodBiezRR.isDirty_S_Kwota;
		rt = rt || this.AmPodKorRR.isDirty_S_Kwota;
		rt = rt || this.AmPodRozCzRR.isDirty_S_Kwota;
		rt = rt || this.AmBilBOMM.isDirty_S_Kwota;
		rt = rt || this.AmBilBiezMM.isDirty_S_Kwota;
		rt = rt || this.AmBilKorMM.isDirty_S_Kwota;
		rt = rt || this.AmBilRozCzMM.isDirty_S_Kwota;
		rt = rt || this.AmPodBOMM.isDirty_S_Kwota;
		rt = rt || this.AmPodBiezMM.isDirty_S_Kwota;
		rt = rt || this.AmPodKorMM.isDirty_S_Kwota;
		rt = rt || this.AmPodRozCzMM.isDirty_S_Kwota;
		rt = rt || this.AmNKUPRR.isDirty_S_Kwota;
		rt = rt || this.AmNKUPMM.isDirty_S_Kwota;
		rt = rt || this.AmBilNarast.isDirty_S_Kwota;
		rt = rt || this.AmPodNarast.isDirty_S_Kwota;
		rt = rt || this.DotacNKUPNarast.isDirty_S_Kwota;
		rt = rt || this.DotacNKUPRR.isDirty_S_Kwota;
		rt = rt || this.DotacNKUPMM.isDirty_S_Kwota;
		rt = rt || this.DotacNRozCzRR.isDirty_S_Kwota;
		rt = rt || this.DotacNRozCzMM.isDirty_S_Kwota;
		rt = rt || this.UlgaInwNarast.isDirty_S_Kwota;
		rt = rt || this.UlgaInwRR.isDirty_S_Kwota;
		rt = rt || this.UlgaInwMM.isDirty_S_Kwota;
		rt = rt || this.UlgaInwRozCzRR.isDirty_S_Kwota;
		rt = rt || this.UlgaInwRozCzMM.isDirty_S_Kwota;
		rt = rt || this.SyRoMaj.isDirty_SySlownik;
		rt = rt || this.SyGrRoMaj.isDirty_SySlownik;
		rt = rt || this.SyGoWy.isDirty_SySlownik;
		rt = rt || this.SyRodzDz.isDirty_SySlownik;
		rt = rt || this.SyRodzWNP1.isDirty_SySlownik;
		rt = rt || this.SyGrWNP.isDirty_SySlownik;
		rt = rt || this.SyDost.isDirty_Konto_anal_;
		rt = rt || this.SyDotacji.isDirty_SySlownik;
		rt = rt || this.WskRozchCa.isDirty_Tak_Nie_P;
		rt = rt || this.WskPrzerzutu.isDirty_Tak_Nie_P;
		rt = rt || this.WskLaczenia.isDirty_Tak_Nie_P;
		rt = rt || this.WskPodzialu.isDirty_Tak_Nie_P;
		rt = rt || this.WspPrzeceny.isDirty_Tak_Nie_P;
		rt = rt || this.WskZmianKRST.isDirty_Tak_Nie_P;
		rt = rt || this.WskModerniz.isDirty_Tak_Nie_P;
		rt = rt || this.WskDokOper.isDirty_Tak_Nie_P;
		rt = rt || this.WskWNP.isDirty_Tak_Nie_P;
		rt = rt || this.WskModOpis.isDirty_Tak_Nie_P;
		// These four flags belong to the class itself, matching the date columns that have no
		// nested object.
		rt = rt || this.isDirty_DzZakup;
		rt = rt || this.isDirty_DzPrzych;
		rt = rt || this.isDirty_DzRozch;
		rt = rt || this.isDirty_DzEkspl;
		// RokProd and MiesProd reuse the Rok and Miesiac flag names, checked on their own members.
		rt = rt || this.RokProd.isDirty_Rok;
		rt = rt || this.MiesProd.isDirty_Miesiac;
		rt = rt || this.NrFabr.isDirty_NrFabr;
		rt = rt || this.IloCzSkl.isDirty_NrCzSkl;
		rt = rt || this.SyTyp.isDirty_SySlownik;
		// IloKontMPK, AmPodRozOgRR and AmPodRozOgMM are checked directly on the class, matching
		// their Register methods.
		rt = rt || this.isDirty_IloKontMPK;
		rt = rt || this.Komentarz.isDirty_Komentarz;
		rt = rt || this.isDirty_AmPodRozOgRR;
		rt = rt || this.isDirty_AmPodRozOgMM;
		rt = rt || this.Kol20.isDirty_wartosc;
		rt = rt || this.Kol21.isDirty_wartosc;
		// Example: if only Kol21 is dirty, all 110 earlier checks run and stay false, and the last
		// check turns rt true before it is returned.
		return rt;
	}

	// </reflectMethods>

}





}
