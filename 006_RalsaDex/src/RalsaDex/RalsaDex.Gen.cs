/*
 * Converts loosely typed values into the objects handed to the database for the ROB DokOper
 * Dzienik table, and registers each column's accessors with a FieldStack. The Prepare methods come
 * in pairs. The object overload returns null for a C# null; otherwise it casts or converts the
 * value and hands it to the typed overload. Typed overloads turn decimals into int by an explicit
 * cast, strings through StringToDbString, and bools through BooleanToDbBit. Each Register method
 * calls reflect.Register with a column name, the table label, a CLR type and four delegates: get,
 * set via the property, set the backing field directly, and read the dirty flag.
 */
namespace RalsaDex
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;

	public partial class TableROB_DokOper_Dzienik : KMPRuntime.Database.ISqlTable
	{
        /// <summary>
        /// Only a C# null short-circuits here. DBNull.Value is not null, so it reaches the unboxing
        /// cast, which throws InvalidCastException for anything that is not a boxed bool.
        /// </summary>
        public virtual object PrepareWskModOdpisu(object val)
        {
            if (val == null)
                return null;
            return PrepareWskModOdpisu((bool) val);
        }
        

        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero, so 7.9m becomes 7. A value
        /// outside the int range throws OverflowException whether or not the code runs in a checked
        /// context. The int is returned boxed as object.
        /// </summary>
        public virtual object PrepareRokProd(decimal val)
        {
			return (int) val;

        }

        /// <summary>
        /// NumberToDecimal normalises the incoming number before the decimal overload truncates it.
        /// Any numeric type that helper accepts therefore ends up as an int; for example, a boxed
        /// double 12.6 ends up as 12.
        /// </summary>
        public virtual object PrepareRokProd(object val)
        {
            if (val == null)
                return null;
            return PrepareRokProd(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        

        /// <summary>
        /// The value is truncated in the same way as the other numeric columns. No range is
        /// enforced here, so 13m or -1m passes through as 13 or -1.
        /// </summary>
        public virtual object PrepareMiesProd(decimal val)
        {
			return (int) val;

        }

        /// <summary>
        /// Null is kept as null rather than converted, so the column can receive a database null.
        /// Every non-null value goes through NumberToDecimal first.
        /// </summary>
        public virtual object PrepareMiesProd(object val)
        {
            if (val == null)
                return null;
            return PrepareMiesProd(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        

        /// <summary>
        /// The whole conversion is delegated to StringToDbString, so any trimming, padding or
        /// empty-string handling is decided there. Direct callers may still pass null, because only
        /// the object overload checks for it.
        /// </summary>
        public virtual object PrepareNrFabr(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);

        }

        /// <summary>
        /// The cast to string succeeds only for string instances. A boxed number, such as the int
        /// 5, throws InvalidCastException instead of being formatted.
        /// </summary>
        public virtual object PrepareNrFabr(object val)
        {
            if (val == null)
                return null;
            return PrepareNrFabr((string) val);
        }
        

        /// <summary>
        /// This uses the same string mapping as the other text columns. Changing StringToDbString
        /// changes every one of them at once.
        /// </summary>
        public virtual object PrepareTresc1(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);

        }

        /// <summary>
        /// A null input returns before the cast. Any other non-string input fails at the cast.
        /// </summary>
        public virtual object PrepareTresc1(object val)
        {
            if (val == null)
                return null;
            return PrepareTresc1((string) val);
        }
        

        /// <summary>
        /// Like the other text columns, the result is whatever StringToDbString produces for the
        /// given value.
        /// </summary>
        public virtual object PrepareTresc2(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);

        }

        public virtual object PrepareTresc2(object val)
        {
            if (val == null)
                return null;
            return PrepareTresc2((string) val);
        }
        

        /// <summary>
        /// Negative values truncate toward zero, not downward: -2.9m becomes -2, not -3.
        /// </summary>
        public virtual object PrepareLpDz(decimal val)
        {
			return (int) val;

        }

        /// <summary>
        /// The object path accepts any numeric input that NumberToDecimal handles. It then applies
        /// the same int truncation.
        /// </summary>
        public virtual object PrepareLpDz(object val)
        {
            if (val == null)
                return null;
            return PrepareLpDz(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        

        /// <summary>
        /// Fractional input is cut rather than rounded: 4.5m yields 4, not 5.
        /// </summary>
        public virtual object PreparePartKRST(decimal val)
        {
			return (int) val;

        }

        /// <summary>
        /// Null passes through unchanged, and every other value is normalised to decimal before
        /// truncation.
        /// </summary>
        public virtual object PreparePartKRST(object val)
        {
            if (val == null)
                return null;
            return PreparePartKRST(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        

        /// <summary>
        /// The text is passed unchanged to StringToDbString, so its result is what gets stored.
        /// </summary>
        public virtual object PreparePartDSP(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);

        }

        /// <summary>
        /// The object overload is the only layer that turns a null input into a null result without
        /// calling StringToDbString.
        /// </summary>
        public virtual object PreparePartDSP(object val)
        {
            if (val == null)
                return null;
            return PreparePartDSP((string) val);
        }
        

        /// <summary>
        /// The conversion is the same as for the other Part text columns.
        /// </summary>
        public virtual object PreparePartNrInw(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);

        }

        public virtual object PreparePartNrInw(object val)
        {
            if (val == null)
                return null;
            return PreparePartNrInw((string) val);
        }
        

        /// <summary>
        /// The value is truncated to int with no lookup or validation. An identifier that does not
        /// exist elsewhere still converts without error.
        /// </summary>
        public virtual object PreparePartSyZak(decimal val)
        {
			return (int) val;

        }

        public virtual object PreparePartSyZak(object val)
        {
            if (val == null)
                return null;
            return PreparePartSyZak(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        

        /// <summary>
        /// This follows the same truncating cast; values above int.MaxValue throw
        /// OverflowException.
        /// </summary>
        public virtual object PreparePartSyStan(decimal val)
        {
			return (int) val;

        }

        public virtual object PreparePartSyStan(object val)
        {
            if (val == null)
                return null;
            return PreparePartSyStan(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        

        /// <summary>
        /// Again a plain truncating cast, so 3.999m yields 3.
        /// </summary>
        public virtual object PreparePartSyMod(decimal val)
        {
			return (int) val;

        }

        public virtual object PreparePartSyMod(object val)
        {
            if (val == null)
                return null;
            return PreparePartSyMod(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        

        /// <summary>
        /// Any fractional part of the quantity is dropped here: 3.75m is written as 3. Callers that
        /// need the fraction lose it at this step.
        /// </summary>
        public virtual object PrepareIloCzSklad(decimal val)
        {
			return (int) val;

        }

        public virtual object PrepareIloCzSklad(object val)
        {
            if (val == null)
                return null;
            return PrepareIloCzSklad(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        

        /// <summary>
        /// The database bit value comes entirely from BooleanToDbBit. This method adds nothing
        /// beyond the call.
        /// </summary>
        public virtual object PreparePrzeTran(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);

        }

        /// <summary>
        /// The unboxing cast requires an actual boxed bool. A boxed int 1 or the string "true"
        /// throws InvalidCastException.
        /// </summary>
        public virtual object PreparePrzeTran(object val)
        {
            if (val == null)
                return null;
            return PreparePrzeTran((bool) val);
        }
        

        /// <summary>
        /// Same string mapping as the other text columns.
        /// </summary>
        public virtual object PrepareKoment(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);

        }

        /// <summary>
        /// A null input returns null before StringToDbString is reached.
        /// </summary>
        public virtual object PrepareKoment(object val)
        {
            if (val == null)
                return null;
            return PrepareKoment((string) val);
        }
        

        /// <summary>
        /// This uses the same BooleanToDbBit mapping as PreparePrzeTran and PrepareP2ok.
        /// </summary>
        public virtual object PrepareP1ok(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);

        }

        /// <summary>
        /// As with the other bool columns, only a true C# null maps to null.
        /// </summary>
        public virtual object PrepareP1ok(object val)
        {
            if (val == null)
                return null;
            return PrepareP1ok((bool) val);
        }
        

        /// <summary>
        /// The bit conversion is identical to PrepareP1ok.
        /// </summary>
        public virtual object PrepareP2ok(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);

        }

        /// <summary>
        /// Non-bool boxed values throw at the cast instead of being coerced.
        /// </summary>
        public virtual object PrepareP2ok(object val)
        {
            if (val == null)
                return null;
            return PrepareP2ok((bool) val);
        }
        
        // Przekształca wartości dziesiętne z systemu (decimal) na typy odpowiednie dla pól tej tabeli w bazie danych.
        public virtual object PrepareRokDot(decimal val)
        {
			// The decimal is truncated toward zero, and OverflowException is thrown beyond the int
			// range.
			return (int) val;

        }

        /// <summary>
        /// The null check comes first, so NumberToDecimal is never called with null on this path.
        /// </summary>
        public virtual object PrepareRokDot(object val)
        {
            if (val == null)
                return null;
            return PrepareRokDot(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        // Przekształca wartości dziesiętne z systemu (decimal) na typy odpowiednie dla pól tej tabeli w bazie danych.
        public virtual object PrepareMcDot(decimal val)
        {
			// The same truncation applies as in PrepareRokDot: 11.2m becomes 11.
			return (int) val;

        }

        /// <summary>
        /// Non-null input is normalised through NumberToDecimal before the cast.
        /// </summary>
        public virtual object PrepareMcDot(object val)
        {
            if (val == null)
                return null;
            return PrepareMcDot(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
		/// <summary>
		/// The anonymous delegates capture this and read the Rok member each time they are invoked,
		/// so a replaced Rok instance is picked up automatically. If Rok is null, the failure comes
		/// when a delegate runs, not at registration. The @ before Rok in the setter is only C#
		/// verbatim-identifier syntax and names the same property.
		/// </summary>
		public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Rok","ROB DokOper Dzienik", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return Rok.Rok; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { Rok.@Rok = (int) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  Rok.field_Rok = (int) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return Rok.isDirty_Rok; }));
		}
		/// <summary>
		/// The registered name Mies is mapped onto the Miesiac property of the Mies member. The
		/// (int) unbox needs a boxed int exactly: a boxed long or decimal throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		public virtual void RegisterMies(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Mies","ROB DokOper Dzienik", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return Mies.Miesiac; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { Mies.@Miesiac = (int) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  Mies.field_Miesiac = (int) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return Mies.isDirty_Miesiac; }));
		}
		/// <summary>
		/// The string setter tolerates null, since casting null to string succeeds. The two setters
		/// differ in that one goes through the SY_dokumentu_Z property and the other writes
		/// field_SY_dokumentu_Z directly.
		/// </summary>
		public virtual void RegisterSyDok(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyDok","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return SyDok.SY_dokumentu_Z; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { SyDok.@SY_dokumentu_Z = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  SyDok.field_SY_dokumentu_Z = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return SyDok.isDirty_SY_dokumentu_Z; }));
		}
		/// <summary>
		/// GrDok lives on this class itself, so the delegates touch GrDok, field_GrDok and
		/// isDirty_GrDok here rather than on a member object.
		/// </summary>
		public virtual void RegisterGrDok(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("GrDok","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return GrDok; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { GrDok = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  field_GrDok = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_GrDok; }));
		}
		/// <summary>
		/// Accessors for SyOper are routed to the SySlownik property of the SyOper member and its
		/// matching field_ and isDirty_ members.
		/// </summary>
		public virtual void RegisterSyOper(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyOper","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return SyOper.SySlownik; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { SyOper.@SySlownik = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  SyOper.field_SySlownik = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return SyOper.isDirty_SySlownik; }));
		}
		/// <summary>
		/// The int setters unbox, so callers must store a boxed int. Values arriving as decimal
		/// from a data reader need converting before they are set through this entry.
		/// </summary>
		public virtual void RegisterNRDokumentu(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("NRDokumentu","ROB DokOper Dzienik", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return NRDokumentu.NR_dokumentu; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { NRDokumentu.@NR_dokumentu = (int) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  NRDokumentu.field_NR_dokumentu = (int) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return NRDokumentu.isDirty_NR_dokumentu; }));
		}
		/// <summary>
		/// Like GrDok, GrpNum is registered against this class's own property, backing field and
		/// dirty flag.
		/// </summary>
		public virtual void RegisterGrpNum(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("GrpNum","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return GrpNum; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { GrpNum = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  field_GrpNum = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_GrpNum; }));
		}
		/// <summary>
		/// RokS targets the same inner property name, Rok, as RegisterRok, but on a separate
		/// member. The two registrations therefore read and write different objects.
		/// </summary>
		public virtual void RegisterRokS(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("RokS","ROB DokOper Dzienik", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return RokS.Rok; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { RokS.@Rok = (int) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  RokS.field_Rok = (int) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return RokS.isDirty_Rok; }));
		}
		/// <summary>
		/// DateTime is a value type, so setting null through either setter throws
		/// NullReferenceException during unboxing.
		/// </summary>
		public virtual void RegisterDzSyst(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DzSyst","ROB DokOper Dzienik", typeof(System.DateTime), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return DzSyst; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { DzSyst = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  field_DzSyst = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_DzSyst; }));
		}
		/// <summary>
		/// The direct-field setter writes field_DzWyst without going through the DzWyst property.
		/// </summary>
		public virtual void RegisterDzWyst(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DzWyst","ROB DokOper Dzienik", typeof(System.DateTime), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return DzWyst; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { DzWyst = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  field_DzWyst = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_DzWyst; }));
		}
		/// <summary>
		/// Same DateTime pattern; the dirty delegate reports isDirty_DzReal as it stands when
		/// called.
		/// </summary>
		public virtual void RegisterDzReal(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DzReal","ROB DokOper Dzienik", typeof(System.DateTime), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return DzReal; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { DzReal = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  field_DzReal = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_DzReal; }));
		}
		/// <summary>
		/// The getter returns the DateTime boxed as object on each call.
		/// </summary>
		public virtual void RegisterDzEksl(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DzEksl","ROB DokOper Dzienik", typeof(System.DateTime), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return DzEksl; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { DzEksl = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  field_DzEksl = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_DzEksl; }));
		}
		/// <summary>
		/// The same DateTime registration pattern as the other date columns on this class.
		/// </summary>
		public virtual void RegisterDzZakup(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DzZakup","ROB DokOper Dzienik", typeof(System.DateTime), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return DzZakup; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { DzZakup = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  field_DzZakup = (System.DateTime) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return isDirty_DzZakup; }));
		}
		/// <summary>
		/// The member and its property share the name KRST, so KRST.KRST reads the inner property.
		/// The @ changes nothing, because KRST is not a keyword.
		/// </summary>
		public virtual void RegisterKRST(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("KRST","ROB DokOper Dzienik", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return KRST.KRST; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { KRST.@KRST = (int) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  KRST.field_KRST = (int) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return KRST.isDirty_KRST; }));
		}
		/// <summary>
		/// DSP mirrors KRST: a member whose inner property has the same name, here holding a
		/// string.
		/// </summary>
		public virtual void RegisterDSP(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DSP","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return DSP.DSP; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { DSP.@DSP = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  DSP.field_DSP = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return DSP.isDirty_DSP; }));
		}
		/// <summary>
		/// NrInw is exposed through the S_Indeks property of the NrInw member.
		/// </summary>
		public virtual void RegisterNrInw(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("NrInw","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return NrInw.S_Indeks; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { NrInw.@S_Indeks = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  NrInw.field_S_Indeks = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return NrInw.isDirty_S_Indeks; }));
		}
		/// <summary>
		/// Nazwa maps onto NZ_asortymentu of the Nazwa member, including its field_ and isDirty_
		/// counterparts.
		/// </summary>
		public virtual void RegisterNazwa(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Nazwa","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return Nazwa.NZ_asortymentu; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { Nazwa.@NZ_asortymentu = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  Nazwa.field_NZ_asortymentu = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return Nazwa.isDirty_NZ_asortymentu; }));
		}
		/// <summary>
		/// This is an int registration, so the same exact-type unboxing rule applies as for Rok and
		/// NRDokumentu.
		/// </summary>
		public virtual void RegisterSyZak(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyZak","ROB DokOper Dzienik", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return SyZak.SY_zakladu_Z; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { SyZak.@SY_zakladu_Z = (int) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  SyZak.field_SY_zakladu_Z = (int) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return SyZak.isDirty_SY_zakladu_Z; }));
		}
		/// <summary>
		/// SyStan and SyMod both bind to a property named Konto_anal_, but on different members.
		/// Editing one registration does not affect the other.
		/// </summary>
		public virtual void RegisterSyStan(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyStan","ROB DokOper Dzienik", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return SyStan.Konto_anal_; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { SyStan.@Konto_anal_ = (int) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  SyStan.field_Konto_anal_ = (int) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return SyStan.isDirty_Konto_anal_; }));
		}
		/// <summary>
		/// Same inner property name as SyStan, on the SyMod member.
		/// </summary>
		public virtual void RegisterSyMod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyMod","ROB DokOper Dzienik", typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return SyMod.Konto_anal_; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { SyMod.@Konto_anal_ = (int) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  SyMod.field_Konto_anal_ = (int) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return SyMod.isDirty_Konto_anal_; }));
		}
		/// <summary>
		/// String column: a null assignment is accepted by the cast and reaches the
		/// S_Wsk_nalicz_amort_ property unchanged.
		/// </summary>
		public virtual void RegisterLiczUmAm(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("LiczUmAm","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return LiczUmAm.S_Wsk_nalicz_amort_; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { LiczUmAm.@S_Wsk_nalicz_amort_ = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  LiczUmAm.field_S_Wsk_nalicz_amort_ = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return LiczUmAm.isDirty_S_Wsk_nalicz_amort_; }));
		}
		/// <summary>
		/// This registers the S_Amort_podat_bilan_ property of RachBilPod under the name
		/// RachBilPod.
		/// </summary>
		public virtual void RegisterRachBilPod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("RachBilPod","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return RachBilPod.S_Amort_podat_bilan_; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { RachBilPod.@S_Amort_podat_bilan_ = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  RachBilPod.field_S_Amort_podat_bilan_ = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return RachBilPod.isDirty_S_Amort_podat_bilan_; }));
		}
		/// <summary>
		/// MetodaBil and MetodaPod share the inner property name S_Metoda_amortyzacji, and each
		/// pair of setters targets its own member.
		/// </summary>
		public virtual void RegisterMetodaBil(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("MetodaBil","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return MetodaBil.S_Metoda_amortyzacji; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { MetodaBil.@S_Metoda_amortyzacji = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  MetodaBil.field_S_Metoda_amortyzacji = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return MetodaBil.isDirty_S_Metoda_amortyzacji; }));
		}
		/// <summary>
		/// This is the counterpart of MetodaBil on the MetodaPod member.
		/// </summary>
		public virtual void RegisterMetodaPod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("MetodaPod","ROB DokOper Dzienik", typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return MetodaPod.S_Metoda_amortyzacji; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { MetodaPod.@S_Metoda_amortyzacji = (string) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  MetodaPod.field_S_Metoda_amortyzacji = (string) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return MetodaPod.isDirty_S_Metoda_amortyzacji; }));
		}
		/// <summary>
		/// Several registrations below bind to Tak_Nie_P on different members. The registered name
		/// is the only thing that tells them apart in the FieldStack.
		/// </summary>
		public virtual void RegisterStopaUstBil(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("StopaUstBil","ROB DokOper Dzienik", typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return StopaUstBil.Tak_Nie_P; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { StopaUstBil.@Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  StopaUstBil.field_Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return StopaUstBil.isDirty_Tak_Nie_P; }));
		}
		/// <summary>
		/// The bool setters unbox directly, so a null value throws NullReferenceException and a
		/// boxed int throws InvalidCastException.
		/// </summary>
		public virtual void RegisterStopaUstPod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("StopaUstPod","ROB DokOper Dzienik", typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return StopaUstPod.Tak_Nie_P; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { StopaUstPod.@Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  StopaUstPod.field_Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return StopaUstPod.isDirty_Tak_Nie_P; }));
		}
		/// <summary>
		/// The decimal setters require a boxed decimal. A boxed double such as 0.2 throws
		/// InvalidCastException instead of being converted.
		/// </summary>
		public virtual void RegisterStopaBil(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("StopaBil","ROB DokOper Dzienik", typeof(decimal), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return StopaBil.S_Procent; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { StopaBil.@S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  StopaBil.field_S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return StopaBil.isDirty_S_Procent; }));
		}
		/// <summary>
		/// Same S_Procent binding as StopaBil, but on the StopaPod member.
		/// </summary>
		public virtual void RegisterStopaPod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("StopaPod","ROB DokOper Dzienik", typeof(decimal), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return StopaPod.S_Procent; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { StopaPod.@S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  StopaPod.field_S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return StopaPod.isDirty_S_Procent; }));
		}
		/// <summary>
		/// This is another S_Procent registration; WspPodwBil and WspPodwPod follow the same
		/// decimal unboxing rule.
		/// </summary>
		public virtual void RegisterWspPodwBil(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WspPodwBil","ROB DokOper Dzienik", typeof(decimal), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return WspPodwBil.S_Procent; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { WspPodwBil.@S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  WspPodwBil.field_S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return WspPodwBil.isDirty_S_Procent; }));
		}
		/// <summary>
		/// The counterpart of WspPodwBil on the WspPodwPod member.
		/// </summary>
		public virtual void RegisterWspPodwPod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WspPodwPod","ROB DokOper Dzienik", typeof(decimal), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return WspPodwPod.S_Procent; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { WspPodwPod.@S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  WspPodwPod.field_S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return WspPodwPod.isDirty_S_Procent; }));
		}
		/// <summary>
		/// The decimal value is read and written through S_Procent of WspSkupNkup.
		/// </summary>
		public virtual void RegisterWspSkupNkup(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WspSkupNkup","ROB DokOper Dzienik", typeof(decimal), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return WspSkupNkup.S_Procent; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { WspSkupNkup.@S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  WspSkupNkup.field_S_Procent = (decimal) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return WspSkupNkup.isDirty_S_Procent; }));
		}
		/// <summary>
		/// Bool registration on OdpisBmcBil's Tak_Nie_P, with the same unboxing rule as the other
		/// Tak_Nie_P entries.
		/// </summary>
		public virtual void RegisterOdpisBmcBil(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("OdpisBmcBil","ROB DokOper Dzienik", typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return OdpisBmcBil.Tak_Nie_P; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { OdpisBmcBil.@Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  OdpisBmcBil.field_Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return OdpisBmcBil.isDirty_Tak_Nie_P; }));
		}
		/// <summary>
		/// The same Tak_Nie_P pattern, applied to the OdpisBpcPod member.
		/// </summary>
		public virtual void RegisterOdpisBpcPod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("OdpisBpcPod","ROB DokOper Dzienik", typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return OdpisBpcPod.Tak_Nie_P; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { OdpisBpcPod.@Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  OdpisBpcPod.field_Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return OdpisBpcPod.isDirty_Tak_Nie_P; }));
		}
		/// <summary>
		/// BlokadaBil and BlokadaPod are registered independently, each with its own dirty flag.
		/// </summary>
		public virtual void RegisterBlokadaBil(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("BlokadaBil","ROB DokOper Dzienik", typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return BlokadaBil.Tak_Nie_P; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { BlokadaBil.@Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  BlokadaBil.field_Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return BlokadaBil.isDirty_Tak_Nie_P; }));
		}
		/// <summary>
		/// The counterpart of BlokadaBil on the BlokadaPod member.
		/// </summary>
		public virtual void RegisterBlokadaPod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("BlokadaPod","ROB DokOper Dzienik", typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return BlokadaPod.Tak_Nie_P; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { BlokadaPod.@Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  BlokadaPod.field_Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return BlokadaPod.isDirty_Tak_Nie_P; }));
		}
		/// <summary>
		/// This is the last Tak_Nie_P registration; its delegates resolve the Sezon member each
		/// time they are invoked.
		/// </summary>
		public virtual void RegisterSezon(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Sezon","ROB DokOper Dzienik", typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(delegate { return Sezon.Tak_Nie_P; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) { Sezon.@Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val) {  Sezon.field_Tak_Nie_P = (bool) val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate() { return Sezon.isDirty_Tak_Nie_P; }));
		}
	}
}
