/*
 * Registers columns of the AMDokOper table with a FieldStack, one virtual method per column. Each
 * method passes the column name, the table name, the column's CLR type and four delegates: a
 * getter, a setter that goes through the property, a setter that writes the backing field
 * directly, and a reader of the column's isDirty flag. The delegates capture this, so each entry
 * stays bound to the instance that registered it. GetName and GetDatabase return the source name
 * and database name held in this instance's fields.
 */
using KMPRuntime.Lang;

namespace RalsaDex {
	using KMPRuntime.Database;
	using System;
	public partial class TableAMDokOper : ISqlTable {

		/// <summary>
		/// Registers a bool column. The third delegate bypasses the WskPodzialu property and
		/// assigns field_WskPodzialu directly, so whatever the property setter does is skipped on
		/// that path. The method is virtual, so a subclass can override it to register the column
		/// differently or not at all.
		/// </summary>
		public virtual void RegisterWskPodzialu(FieldStack reflect) {
			// The (bool)val casts unbox an object. A null or a boxed value of any other type
			// throws InvalidCastException or NullReferenceException at the moment a setter
			// delegate is called, not here at registration.
			reflect.Register("WskPodzialu", "AMDokOper", typeof(bool), (() => this.WskPodzialu), (val) => this.WskPodzialu = (bool)val, (val) => this.field_WskPodzialu = (bool)val, () => this.isDirty_WskPodzialu);
		}

		/// <summary>
		/// Same pattern as the other bool registrations. The name string and the property must stay
		/// in step by hand, because the compiler does not check that "WskZmianKRST" matches
		/// this.WskZmianKRST.
		/// </summary>
		public virtual void RegisterWskZmianKRST(FieldStack reflect) {
			reflect.Register("WskZmianKRST", "AMDokOper", typeof(bool), (() => this.WskZmianKRST), (val) => this.WskZmianKRST = (bool)val, (val) => this.field_WskZmianKRST = (bool)val, () => this.isDirty_WskZmianKRST);
		}

		public virtual void RegisterWskUzywania(FieldStack reflect) {
			reflect.Register("WskUzywania", "AMDokOper", typeof(bool), (() => this.WskUzywania), (val) => this.WskUzywania = (bool)val, (val) => this.field_WskUzywania = (bool)val, () => this.isDirty_WskUzywania);
		}

		public virtual void RegisterWskUlepszania(FieldStack reflect) {
			reflect.Register("WskUlepszania", "AMDokOper", typeof(bool), (() => this.WskUlepszania), (val) => this.WskUlepszania = (bool)val, (val) => this.field_WskUlepszania = (bool)val, () => this.isDirty_WskUlepszania);
		}

		public virtual void RegisterWskWNP(FieldStack reflect) {
			reflect.Register("WskWNP", "AMDokOper", typeof(bool), (() => this.WskWNP), (val) => this.WskWNP = (bool)val, (val) => this.field_WskWNP = (bool)val, () => this.isDirty_WskWNP);
		}

		public virtual void RegisterWskModOdpisu(FieldStack reflect) {
			reflect.Register("WskModOdpisu", "AMDokOper", typeof(bool), (() => this.WskModOdpisu), (val) => this.WskModOdpisu = (bool)val, (val) => this.field_WskModOdpisu = (bool)val, () => this.isDirty_WskModOdpisu);
		}

		/// <summary>
		/// The (long)val unboxing only accepts a boxed long. A boxed int such as (object)2020
		/// throws InvalidCastException, while (object)2020L is accepted, so callers feeding values
		/// from a reader must supply Int64.
		/// </summary>
		public virtual void RegisterRokProd(FieldStack reflect) {
			reflect.Register("RokProd", "AMDokOper", typeof(long), (() => this.RokProd), (val) => this.RokProd = (long)val, (val) => this.field_RokProd = (long)val, () => this.isDirty_RokProd);
		}

		public virtual void RegisterMiesProd(FieldStack reflect) {
			reflect.Register("MiesProd", "AMDokOper", typeof(long), (() => this.MiesProd), (val) => this.MiesProd = (long)val, (val) => this.field_MiesProd = (long)val, () => this.isDirty_MiesProd);
		}

		/// <summary>
		/// A string cast on a reference type accepts null, so NrFabr can be set to null through
		/// either setter. A non-string object such as a boxed number throws instead.
		/// </summary>
		public virtual void RegisterNrFabr(FieldStack reflect) {
			reflect.Register("NrFabr", "AMDokOper", typeof(string), (() => this.NrFabr), (val) => this.NrFabr = (string)val, (val) => this.field_NrFabr = (string)val, () => this.isDirty_NrFabr);
		}

		public virtual void RegisterTresc1(FieldStack reflect) {
			reflect.Register("Tresc1", "AMDokOper", typeof(string), (() => this.Tresc1), (val) => this.Tresc1 = (string)val, (val) => this.field_Tresc1 = (string)val, () => this.isDirty_Tresc1);
		}

		public virtual void RegisterTresc2(FieldStack reflect) {
			reflect.Register("Tresc2", "AMDokOper", typeof(string), (() => this.Tresc2), (val) => this.Tresc2 = (string)val, (val) => this.field_Tresc2 = (string)val, () => this.isDirty_Tresc2);
		}

		/// <summary>
		/// Long column registered on the same terms as RokProd: the value handed to a setter must
		/// already be a boxed Int64.
		/// </summary>
		public virtual void RegisterLpDz(FieldStack reflect) {
			reflect.Register("LpDz", "AMDokOper", typeof(long), (() => this.LpDz), (val) => this.LpDz = (long)val, (val) => this.field_LpDz = (long)val, () => this.isDirty_LpDz);
		}

		public virtual void RegisterPartKRST(FieldStack reflect) {
			reflect.Register("PartKRST", "AMDokOper", typeof(long), (() => this.PartKRST), (val) => this.PartKRST = (long)val, (val) => this.field_PartKRST = (long)val, () => this.isDirty_PartKRST);
		}

		/// <summary>
		/// PartDSP is declared as a string, unlike its PartKRST and PartSyZak neighbours, which are
		/// long. A value meant for it therefore has to arrive as a string.
		/// </summary>
		public virtual void RegisterPartDSP(FieldStack reflect) {
			reflect.Register("PartDSP", "AMDokOper", typeof(string), (() => this.PartDSP), (val) => this.PartDSP = (string)val, (val) => this.field_PartDSP = (string)val, () => this.isDirty_PartDSP);
		}

		public virtual void RegisterPartNrInw(FieldStack reflect) {
			reflect.Register("PartNrInw", "AMDokOper", typeof(string), (() => this.PartNrInw), (val) => this.PartNrInw = (string)val, (val) => this.field_PartNrInw = (string)val, () => this.isDirty_PartNrInw);
		}

		public virtual void RegisterPartSyZak(FieldStack reflect) {
			reflect.Register("PartSyZak", "AMDokOper", typeof(long), (() => this.PartSyZak), (val) => this.PartSyZak = (long)val, (val) => this.field_PartSyZak = (long)val, () => this.isDirty_PartSyZak);
		}

		public virtual void RegisterPartSyStan(FieldStack reflect) {
			reflect.Register("PartSyStan", "AMDokOper", typeof(long), (() => this.PartSyStan), (val) => this.PartSyStan = (long)val, (val) => this.field_PartSyStan = (long)val, () => this.isDirty_PartSyStan);
		}

		public virtual void RegisterPartSyMod(FieldStack reflect) {
			reflect.Register("PartSyMod", "AMDokOper", typeof(long), (() => this.PartSyMod), (val) => this.PartSyMod = (long)val, (val) => this.field_PartSyMod = (long)val, () => this.isDirty_PartSyMod);
		}

		public virtual void RegisterIloCzSklad(FieldStack reflect) {
			reflect.Register("IloCzSklad", "AMDokOper", typeof(long), (() => this.IloCzSklad), (val) => this.IloCzSklad = (long)val, (val) => this.field_IloCzSklad = (long)val, () => this.isDirty_IloCzSklad);
		}

		public virtual void RegisterPrzeTran(FieldStack reflect) {
			reflect.Register("PrzeTran", "AMDokOper", typeof(bool), (() => this.PrzeTran), (val) => this.PrzeTran = (bool)val, (val) => this.field_PrzeTran = (bool)val, () => this.isDirty_PrzeTran);
		}

		public virtual void RegisterKoment(FieldStack reflect) {
			reflect.Register("Koment", "AMDokOper", typeof(string), (() => this.Koment), (val) => this.Koment = (string)val, (val) => this.field_Koment = (string)val, () => this.isDirty_Koment);
		}

		public virtual void RegisterP1Ok(FieldStack reflect) {
			reflect.Register("P1Ok", "AMDokOper", typeof(bool), (() => this.P1Ok), (val) => this.P1Ok = (bool)val, (val) => this.field_P1Ok = (bool)val, () => this.isDirty_P1Ok);
		}

		public virtual void RegisterP2Ok(FieldStack reflect) {
			reflect.Register("P2Ok", "AMDokOper", typeof(bool), (() => this.P2Ok), (val) => this.P2Ok = (bool)val, (val) => this.field_P2Ok = (bool)val, () => this.isDirty_P2Ok);
		}

		public virtual void RegisterRokDot(FieldStack reflect) {
			reflect.Register("RokDot", "AMDokOper", typeof(long), (() => this.RokDot), (val) => this.RokDot = (long)val, (val) => this.field_RokDot = (long)val, () => this.isDirty_RokDot);
		}

		public virtual void RegisterMcDot(FieldStack reflect) {
			reflect.Register("McDot", "AMDokOper", typeof(long), (() => this.McDot), (val) => this.McDot = (long)val, (val) => this.field_McDot = (long)val, () => this.isDirty_McDot);
		}

		/// <summary>
		/// The (decimal)val unboxing rejects a boxed double, so 1.5 fails while 1.5m succeeds.
		/// Values must already be System.Decimal before they reach either setter.
		/// </summary>
		public virtual void RegisterAmPodRozch(FieldStack reflect) {
			reflect.Register("AmPodRozch", "AMDokOper", typeof(decimal), (() => this.AmPodRozch), (val) => this.AmPodRozch = (decimal)val, (val) => this.field_AmPodRozch = (decimal)val, () => this.isDirty_AmPodRozch);
		}

		public virtual void RegisterAmPodNarast(FieldStack reflect) {
			reflect.Register("AmPodNarast", "AMDokOper", typeof(decimal), (() => this.AmPodNarast), (val) => this.AmPodNarast = (decimal)val, (val) => this.field_AmPodNarast = (decimal)val, () => this.isDirty_AmPodNarast);
		}

		/// <summary>
		/// The Puste columns are registered with mixed types: decimal for 96 and 97, bool for 98
		/// and 99, and string for 100. Each setter's cast has to match the type declared here.
		/// </summary>
		public virtual void RegisterPuste96(FieldStack reflect) {
			reflect.Register("Puste96", "AMDokOper", typeof(decimal), (() => this.Puste96), (val) => this.Puste96 = (decimal)val, (val) => this.field_Puste96 = (decimal)val, () => this.isDirty_Puste96);
		}

		public virtual void RegisterPuste97(FieldStack reflect) {
			reflect.Register("Puste97", "AMDokOper", typeof(decimal), (() => this.Puste97), (val) => this.Puste97 = (decimal)val, (val) => this.field_Puste97 = (decimal)val, () => this.isDirty_Puste97);
		}

		public virtual void RegisterPuste98(FieldStack reflect) {
			reflect.Register("Puste98", "AMDokOper", typeof(bool), (() => this.Puste98), (val) => this.Puste98 = (bool)val, (val) => this.field_Puste98 = (bool)val, () => this.isDirty_Puste98);
		}

		public virtual void RegisterPuste99(FieldStack reflect) {
			reflect.Register("Puste99", "AMDokOper", typeof(bool), (() => this.Puste99), (val) => this.Puste99 = (bool)val, (val) => this.field_Puste99 = (bool)val, () => this.isDirty_Puste99);
		}

		public virtual void RegisterPuste100(FieldStack reflect) {
			reflect.Register("Puste100", "AMDokOper", typeof(string), (() => this.Puste100), (val) => this.Puste100 = (string)val, (val) => this.field_Puste100 = (string)val, () => this.isDirty_Puste100);
		}

		/// <summary>
		/// String column. The getter delegate returns the property value as-is, so a null Oper
		/// comes back as a null object.
		/// </summary>
		public virtual void RegisterOper(FieldStack reflect) {
			reflect.Register("Oper", "AMDokOper", typeof(string), (() => this.Oper), (val) => this.Oper = (string)val, (val) => this.field_Oper = (string)val, () => this.isDirty_Oper);
		}

		/// <summary>
		/// DateTime is a struct, so (DateTime)val throws on null. A nullable database value has to
		/// be replaced with a real DateTime before it is passed to either setter.
		/// </summary>
		public virtual void RegisterDataCzas(FieldStack reflect) {
			reflect.Register("DataCzas", "AMDokOper", typeof(DateTime), (() => this.DataCzas), (val) => this.DataCzas = (DateTime)val, (val) => this.field_DataCzas = (DateTime)val, () => this.isDirty_DataCzas);
		}

		/// <summary>
		/// Returns origSourceName as stored on the instance. Nothing in this method sets or checks
		/// it, so it yields null if the field was never assigned.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}

		/// <summary>
		/// Returns databaseName unchanged. Like GetName, it reads state set elsewhere and performs
		/// no lookup or validation.
		/// </summary>
		public virtual string GetDatabase() {
			return databaseName;
		}
	}}
