/*
 * Registers each column of the "OpcjeAutoOper 2" group with a FieldStack and reports the table's
 * source and database names. Every Register method passes reflect.Register a display name, the
 * group string, the CLR type of the value and four lambdas: a getter, a setter through the
 * property, a setter that assigns the field_ backing member directly, and a reader of the matching
 * isDirty_ flag. Most values sit on a nested member, such as IloMiesPodMod.Tak_Nie_P, while Sezon,
 * RokMiesProd and IloDok sit directly on this class. The lambdas capture only this, so nothing is
 * read or written until the FieldStack invokes them.
 */
using KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableOpcjeAutoOper_2 : KMPRuntime.Database.ISqlTable {
        /// <summary>
        /// Both setters unbox val with (bool), so only a boxed bool is accepted. A null val throws
        /// NullReferenceException, and a boxed int 1 throws InvalidCastException. Each lambda reads
        /// this.IloMiesPodMod again when it runs, so replacing that member after registration is
        /// seen by later calls. A null member fails only when a lambda is invoked, not during this
        /// registration.
        /// </summary>
        public virtual void RegisterIloMiesPodMod(FieldStack reflect) {
            reflect.Register("IloMiesPodMod", "OpcjeAutoOper 2", typeof(bool), () => { return this.IloMiesPodMod.Tak_Nie_P; }, (val)=>{ this.IloMiesPodMod.Tak_Nie_P= (bool)val; }, (val)=>{ this.IloMiesPodMod.field_Tak_Nie_P = (bool)val; }, () => { return this.IloMiesPodMod.isDirty_Tak_Nie_P; });
        }

        /// <summary>
        /// The display name is the member name with underscores turned into spaces ("IloMiesPodWNP
        /// 2"). Unboxing needs an exact boxed decimal: passing 0.5m works, while a boxed double 0.5
        /// throws InvalidCastException even though the number would convert.
        /// </summary>
        public virtual void RegisterIloMiesPodWNP_2(FieldStack reflect) {
            reflect.Register("IloMiesPodWNP 2", "OpcjeAutoOper 2", typeof(decimal), () => { return this.IloMiesPodWNP_2.S_Procent; }, (val)=>{ this.IloMiesPodWNP_2.S_Procent= (decimal)val; }, (val)=>{ this.IloMiesPodWNP_2.field_S_Procent = (decimal)val; }, () => { return this.IloMiesPodWNP_2.isDirty_S_Procent; });
        }

        /// <summary>
        /// "Od 1" and its partner "Do 1" are registered as two separate entries on two separate
        /// members, and nothing in this method compares them or keeps them ordered.
        /// </summary>
        public virtual void RegisterWspPodwBil_Od_1(FieldStack reflect) {
            reflect.Register("WspPodwBil Od 1", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspPodwBil_Od_1.S_Procent; }, (val)=>{ this.WspPodwBil_Od_1.S_Procent= (decimal)val; }, (val)=>{ this.WspPodwBil_Od_1.field_S_Procent = (decimal)val; }, () => { return this.WspPodwBil_Od_1.isDirty_S_Procent; });
        }

        /// <summary>
        /// Same shape as the "Od 1" entry, reading and writing S_Procent on WspPodwBil_Do_1.
        /// </summary>
        public virtual void RegisterWspPodwBil_Do_1(FieldStack reflect) {
            reflect.Register("WspPodwBil Do 1", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspPodwBil_Do_1.S_Procent; }, (val)=>{ this.WspPodwBil_Do_1.S_Procent= (decimal)val; }, (val)=>{ this.WspPodwBil_Do_1.field_S_Procent = (decimal)val; }, () => { return this.WspPodwBil_Do_1.isDirty_S_Procent; });
        }

        /// <summary>
        /// The Mod entries are bool flags read and written through Tak_Nie_P, with the same
        /// unboxing rule as IloMiesPodMod.
        /// </summary>
        public virtual void RegisterWspPodwBil_Mod(FieldStack reflect) {
            reflect.Register("WspPodwBil Mod", "OpcjeAutoOper 2", typeof(bool), () => { return this.WspPodwBil_Mod.Tak_Nie_P; }, (val)=>{ this.WspPodwBil_Mod.Tak_Nie_P= (bool)val; }, (val)=>{ this.WspPodwBil_Mod.field_Tak_Nie_P = (bool)val; }, () => { return this.WspPodwBil_Mod.isDirty_Tak_Nie_P; });
        }

        /// <summary>
        /// The third lambda assigns field_S_Procent and leaves the property setter out. It is the
        /// only path here that changes the stored value without going through that property.
        /// </summary>
        public virtual void RegisterWspPodwBil_2(FieldStack reflect) {
            reflect.Register("WspPodwBil 2", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspPodwBil_2.S_Procent; }, (val)=>{ this.WspPodwBil_2.S_Procent= (decimal)val; }, (val)=>{ this.WspPodwBil_2.field_S_Procent = (decimal)val; }, () => { return this.WspPodwBil_2.isDirty_S_Procent; });
        }

        /// <summary>
        /// The WspPodwPod entries repeat the WspPodwBil pattern: decimal "Od 1", "Do 1" and "2"
        /// values plus a bool "Mod" flag, each on its own member.
        /// </summary>
        public virtual void RegisterWspPodwPod_Od_1(FieldStack reflect) {
            reflect.Register("WspPodwPod Od 1", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspPodwPod_Od_1.S_Procent; }, (val)=>{ this.WspPodwPod_Od_1.S_Procent= (decimal)val; }, (val)=>{ this.WspPodwPod_Od_1.field_S_Procent = (decimal)val; }, () => { return this.WspPodwPod_Od_1.isDirty_S_Procent; });
        }

        public virtual void RegisterWspPodwPod_Do_1(FieldStack reflect) {
            reflect.Register("WspPodwPod Do 1", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspPodwPod_Do_1.S_Procent; }, (val)=>{ this.WspPodwPod_Do_1.S_Procent= (decimal)val; }, (val)=>{ this.WspPodwPod_Do_1.field_S_Procent = (decimal)val; }, () => { return this.WspPodwPod_Do_1.isDirty_S_Procent; });
        }

        /// <summary>
        /// Bool flag for the WspPodwPod group, unboxed with (bool) in both setters.
        /// </summary>
        public virtual void RegisterWspPodwPod_Mod(FieldStack reflect) {
            reflect.Register("WspPodwPod Mod", "OpcjeAutoOper 2", typeof(bool), () => { return this.WspPodwPod_Mod.Tak_Nie_P; }, (val)=>{ this.WspPodwPod_Mod.Tak_Nie_P= (bool)val; }, (val)=>{ this.WspPodwPod_Mod.field_Tak_Nie_P = (bool)val; }, () => { return this.WspPodwPod_Mod.isDirty_Tak_Nie_P; });
        }

        public virtual void RegisterWspPodwPod_2(FieldStack reflect) {
            reflect.Register("WspPodwPod 2", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspPodwPod_2.S_Procent; }, (val)=>{ this.WspPodwPod_2.S_Procent= (decimal)val; }, (val)=>{ this.WspPodwPod_2.field_S_Procent = (decimal)val; }, () => { return this.WspPodwPod_2.isDirty_S_Procent; });
        }

        /// <summary>
        /// The WspSkupNkup entries follow the same four-entry pattern: decimal S_Procent for "Od
        /// 1", "Do 1" and "2", and Tak_Nie_P for "Mod".
        /// </summary>
        public virtual void RegisterWspSkupNkup_Od_1(FieldStack reflect) {
            reflect.Register("WspSkupNkup Od 1", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspSkupNkup_Od_1.S_Procent; }, (val)=>{ this.WspSkupNkup_Od_1.S_Procent= (decimal)val; }, (val)=>{ this.WspSkupNkup_Od_1.field_S_Procent = (decimal)val; }, () => { return this.WspSkupNkup_Od_1.isDirty_S_Procent; });
        }

        public virtual void RegisterWspSkupNkup_Do_1(FieldStack reflect) {
            reflect.Register("WspSkupNkup Do 1", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspSkupNkup_Do_1.S_Procent; }, (val)=>{ this.WspSkupNkup_Do_1.S_Procent= (decimal)val; }, (val)=>{ this.WspSkupNkup_Do_1.field_S_Procent = (decimal)val; }, () => { return this.WspSkupNkup_Do_1.isDirty_S_Procent; });
        }

        /// <summary>
        /// Bool flag for the WspSkupNkup group.
        /// </summary>
        public virtual void RegisterWspSkupNkup_Mod(FieldStack reflect) {
            reflect.Register("WspSkupNkup Mod", "OpcjeAutoOper 2", typeof(bool), () => { return this.WspSkupNkup_Mod.Tak_Nie_P; }, (val)=>{ this.WspSkupNkup_Mod.Tak_Nie_P= (bool)val; }, (val)=>{ this.WspSkupNkup_Mod.field_Tak_Nie_P = (bool)val; }, () => { return this.WspSkupNkup_Mod.isDirty_Tak_Nie_P; });
        }

        /// <summary>
        /// Decimal S_Procent on WspSkupNkup_2; a boxed int such as 5 throws InvalidCastException,
        /// so a caller must pass 5m.
        /// </summary>
        public virtual void RegisterWspSkupNkup_2(FieldStack reflect) {
            reflect.Register("WspSkupNkup 2", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WspSkupNkup_2.S_Procent; }, (val)=>{ this.WspSkupNkup_2.S_Procent= (decimal)val; }, (val)=>{ this.WspSkupNkup_2.field_S_Procent = (decimal)val; }, () => { return this.WspSkupNkup_2.isDirty_S_Procent; });
        }

        /// <summary>
        /// OdpisBMCBil_2 and OdpisBMCPod_2 are separate bool members, one per entry.
        /// </summary>
        public virtual void RegisterOdpisBMCBil_2(FieldStack reflect) {
            reflect.Register("OdpisBMCBil 2", "OpcjeAutoOper 2", typeof(bool), () => { return this.OdpisBMCBil_2.Tak_Nie_P; }, (val)=>{ this.OdpisBMCBil_2.Tak_Nie_P= (bool)val; }, (val)=>{ this.OdpisBMCBil_2.field_Tak_Nie_P = (bool)val; }, () => { return this.OdpisBMCBil_2.isDirty_Tak_Nie_P; });
        }

        public virtual void RegisterOdpisBMCPod_2(FieldStack reflect) {
            reflect.Register("OdpisBMCPod 2", "OpcjeAutoOper 2", typeof(bool), () => { return this.OdpisBMCPod_2.Tak_Nie_P; }, (val)=>{ this.OdpisBMCPod_2.Tak_Nie_P= (bool)val; }, (val)=>{ this.OdpisBMCPod_2.field_Tak_Nie_P = (bool)val; }, () => { return this.OdpisBMCPod_2.isDirty_Tak_Nie_P; });
        }

        /// <summary>
        /// BlokadaBil_2 and BlokadaPod_2 are bool flags registered the same way as the other
        /// Tak_Nie_P entries.
        /// </summary>
        public virtual void RegisterBlokadaBil_2(FieldStack reflect) {
            reflect.Register("BlokadaBil 2", "OpcjeAutoOper 2", typeof(bool), () => { return this.BlokadaBil_2.Tak_Nie_P; }, (val)=>{ this.BlokadaBil_2.Tak_Nie_P= (bool)val; }, (val)=>{ this.BlokadaBil_2.field_Tak_Nie_P = (bool)val; }, () => { return this.BlokadaBil_2.isDirty_Tak_Nie_P; });
        }

        public virtual void RegisterBlokadaPod_2(FieldStack reflect) {
            reflect.Register("BlokadaPod 2", "OpcjeAutoOper 2", typeof(bool), () => { return this.BlokadaPod_2.Tak_Nie_P; }, (val)=>{ this.BlokadaPod_2.Tak_Nie_P= (bool)val; }, (val)=>{ this.BlokadaPod_2.field_Tak_Nie_P = (bool)val; }, () => { return this.BlokadaPod_2.isDirty_Tak_Nie_P; });
        }

        /// <summary>
        /// Sezon_1 is a string on this class itself, so the lambdas use this.Sezon_1,
        /// this.field_Sezon_1 and this.isDirty_Sezon_1 with no nested object. A (string) cast of
        /// null gives null without throwing, so null can be stored. A non-string value throws
        /// InvalidCastException.
        /// </summary>
        public virtual void RegisterSezon_1(FieldStack reflect) {
            reflect.Register("Sezon 1", "OpcjeAutoOper 2", typeof(string), () => { return this.Sezon_1; }, (val)=>{ this.Sezon_1= (string)val; }, (val)=>{ this.field_Sezon_1 = (string)val; }, () => { return this.isDirty_Sezon_1; });
        }

        /// <summary>
        /// Bool flag placed between the two string Sezon entries. Unlike Sezon_1 and Sezon_2, it
        /// goes through the nested member's Tak_Nie_P.
        /// </summary>
        public virtual void RegisterSezon_Mod(FieldStack reflect) {
            reflect.Register("Sezon Mod", "OpcjeAutoOper 2", typeof(bool), () => { return this.Sezon_Mod.Tak_Nie_P; }, (val)=>{ this.Sezon_Mod.Tak_Nie_P= (bool)val; }, (val)=>{ this.Sezon_Mod.field_Tak_Nie_P = (bool)val; }, () => { return this.Sezon_Mod.isDirty_Tak_Nie_P; });
        }

        /// <summary>
        /// Same direct string handling as Sezon_1, against the "2" members.
        /// </summary>
        public virtual void RegisterSezon_2(FieldStack reflect) {
            reflect.Register("Sezon 2", "OpcjeAutoOper 2", typeof(string), () => { return this.Sezon_2; }, (val)=>{ this.Sezon_2= (string)val; }, (val)=>{ this.field_Sezon_2 = (string)val; }, () => { return this.isDirty_Sezon_2; });
        }

        /// <summary>
        /// SyDotac values are strings held in SySlownik on nested members, unlike Sezon, whose
        /// strings live on this class.
        /// </summary>
        public virtual void RegisterSyDotac_Od_1(FieldStack reflect) {
            reflect.Register("SyDotac Od 1", "OpcjeAutoOper 2", typeof(string), () => { return this.SyDotac_Od_1.SySlownik; }, (val)=>{ this.SyDotac_Od_1.SySlownik= (string)val; }, (val)=>{ this.SyDotac_Od_1.field_SySlownik = (string)val; }, () => { return this.SyDotac_Od_1.isDirty_SySlownik; });
        }

        public virtual void RegisterSyDotac_Do_1(FieldStack reflect) {
            reflect.Register("SyDotac Do 1", "OpcjeAutoOper 2", typeof(string), () => { return this.SyDotac_Do_1.SySlownik; }, (val)=>{ this.SyDotac_Do_1.SySlownik= (string)val; }, (val)=>{ this.SyDotac_Do_1.field_SySlownik = (string)val; }, () => { return this.SyDotac_Do_1.isDirty_SySlownik; });
        }

        /// <summary>
        /// Bool flag for the SyDotac group.
        /// </summary>
        public virtual void RegisterSyDotac_Mod(FieldStack reflect) {
            reflect.Register("SyDotac Mod", "OpcjeAutoOper 2", typeof(bool), () => { return this.SyDotac_Mod.Tak_Nie_P; }, (val)=>{ this.SyDotac_Mod.Tak_Nie_P= (bool)val; }, (val)=>{ this.SyDotac_Mod.field_Tak_Nie_P = (bool)val; }, () => { return this.SyDotac_Mod.isDirty_Tak_Nie_P; });
        }

        public virtual void RegisterSyDotac_2(FieldStack reflect) {
            reflect.Register("SyDotac 2", "OpcjeAutoOper 2", typeof(string), () => { return this.SyDotac_2.SySlownik; }, (val)=>{ this.SyDotac_2.SySlownik= (string)val; }, (val)=>{ this.SyDotac_2.field_SySlownik = (string)val; }, () => { return this.SyDotac_2.isDirty_SySlownik; });
        }

        /// <summary>
        /// Unboxing needs an exact boxed int: a boxed long 3L or a boxed short throws
        /// InvalidCastException. The value is kept in NrCzSkl on IloCzSkl_1.
        /// </summary>
        public virtual void RegisterIloCzSkl_1(FieldStack reflect) {
            reflect.Register("IloCzSkl 1", "OpcjeAutoOper 2", typeof(int), () => { return this.IloCzSkl_1.NrCzSkl; }, (val)=>{ this.IloCzSkl_1.NrCzSkl= (int)val; }, (val)=>{ this.IloCzSkl_1.field_NrCzSkl = (int)val; }, () => { return this.IloCzSkl_1.isDirty_NrCzSkl; });
        }

        /// <summary>
        /// Same int handling as IloCzSkl 1, on IloCzSkl_2.
        /// </summary>
        public virtual void RegisterIloCzSkl_2(FieldStack reflect) {
            reflect.Register("IloCzSkl 2", "OpcjeAutoOper 2", typeof(int), () => { return this.IloCzSkl_2.NrCzSkl; }, (val)=>{ this.IloCzSkl_2.NrCzSkl= (int)val; }, (val)=>{ this.IloCzSkl_2.field_NrCzSkl = (int)val; }, () => { return this.IloCzSkl_2.isDirty_NrCzSkl; });
        }

        /// <summary>
        /// RokMiesProd values are strings held directly on this class. Display names are built from
        /// the member names exactly as declared, here "Od 1".
        /// </summary>
        public virtual void RegisterRokMiesProd_Od_1(FieldStack reflect) {
            reflect.Register("RokMiesProd Od 1", "OpcjeAutoOper 2", typeof(string), () => { return this.RokMiesProd_Od_1; }, (val)=>{ this.RokMiesProd_Od_1= (string)val; }, (val)=>{ this.field_RokMiesProd_Od_1 = (string)val; }, () => { return this.isDirty_RokMiesProd_Od_1; });
        }

        /// <summary>
        /// The display name follows the member's own suffix, giving "RokMiesProd Do 2".
        /// </summary>
        public virtual void RegisterRokMiesProd_Do_2(FieldStack reflect) {
            reflect.Register("RokMiesProd Do 2", "OpcjeAutoOper 2", typeof(string), () => { return this.RokMiesProd_Do_2; }, (val)=>{ this.RokMiesProd_Do_2= (string)val; }, (val)=>{ this.field_RokMiesProd_Do_2 = (string)val; }, () => { return this.isDirty_RokMiesProd_Do_2; });
        }

        /// <summary>
        /// Bool flag for the RokMiesProd group, held on a nested member even though the group's
        /// string values are not.
        /// </summary>
        public virtual void RegisterRokMiesProd_Mod(FieldStack reflect) {
            reflect.Register("RokMiesProd Mod", "OpcjeAutoOper 2", typeof(bool), () => { return this.RokMiesProd_Mod.Tak_Nie_P; }, (val)=>{ this.RokMiesProd_Mod.Tak_Nie_P= (bool)val; }, (val)=>{ this.RokMiesProd_Mod.field_Tak_Nie_P = (bool)val; }, () => { return this.RokMiesProd_Mod.isDirty_Tak_Nie_P; });
        }

        public virtual void RegisterRokMiesProd_2(FieldStack reflect) {
            reflect.Register("RokMiesProd 2", "OpcjeAutoOper 2", typeof(string), () => { return this.RokMiesProd_2; }, (val)=>{ this.RokMiesProd_2= (string)val; }, (val)=>{ this.field_RokMiesProd_2 = (string)val; }, () => { return this.isDirty_RokMiesProd_2; });
        }

        /// <summary>
        /// Year and month are registered as two int entries on two members, Rok_Dot_1.Rok and
        /// MiesDot_1.Miesiac. Each has its own dirty flag, and nothing here keeps the pair
        /// together.
        /// </summary>
        public virtual void RegisterRok_Dot_1(FieldStack reflect) {
            reflect.Register("Rok Dot 1", "OpcjeAutoOper 2", typeof(int), () => { return this.Rok_Dot_1.Rok; }, (val)=>{ this.Rok_Dot_1.Rok= (int)val; }, (val)=>{ this.Rok_Dot_1.field_Rok = (int)val; }, () => { return this.Rok_Dot_1.isDirty_Rok; });
        }

        public virtual void RegisterMiesDot_1(FieldStack reflect) {
            reflect.Register("MiesDot 1", "OpcjeAutoOper 2", typeof(int), () => { return this.MiesDot_1.Miesiac; }, (val)=>{ this.MiesDot_1.Miesiac= (int)val; }, (val)=>{ this.MiesDot_1.field_Miesiac = (int)val; }, () => { return this.MiesDot_1.isDirty_Miesiac; });
        }

        /// <summary>
        /// Year for the "2" pair, with the same int unboxing as "Rok Dot 1".
        /// </summary>
        public virtual void RegisterRok_Dot_2(FieldStack reflect) {
            reflect.Register("Rok Dot 2", "OpcjeAutoOper 2", typeof(int), () => { return this.Rok_Dot_2.Rok; }, (val)=>{ this.Rok_Dot_2.Rok= (int)val; }, (val)=>{ this.Rok_Dot_2.field_Rok = (int)val; }, () => { return this.Rok_Dot_2.isDirty_Rok; });
        }

        public virtual void RegisterMiesDot_2(FieldStack reflect) {
            reflect.Register("MiesDot 2", "OpcjeAutoOper 2", typeof(int), () => { return this.MiesDot_2.Miesiac; }, (val)=>{ this.MiesDot_2.Miesiac= (int)val; }, (val)=>{ this.MiesDot_2.field_Miesiac = (int)val; }, () => { return this.MiesDot_2.isDirty_Miesiac; });
        }

        /// <summary>
        /// IloDok is an int on this class, read and written without a nested member.
        /// </summary>
        public virtual void RegisterIloDok(FieldStack reflect) {
            reflect.Register("IloDok", "OpcjeAutoOper 2", typeof(int), () => { return this.IloDok; }, (val)=>{ this.IloDok= (int)val; }, (val)=>{ this.field_IloDok = (int)val; }, () => { return this.isDirty_IloDok; });
        }

        /// <summary>
        /// Returns and sets the Operator string of WEdycji. null passes the cast unchanged.
        /// </summary>
        public virtual void RegisterWEdycji(FieldStack reflect) {
            reflect.Register("WEdycji", "OpcjeAutoOper 2", typeof(string), () => { return this.WEdycji.Operator; }, (val)=>{ this.WEdycji.Operator= (string)val; }, (val)=>{ this.WEdycji.field_Operator = (string)val; }, () => { return this.WEdycji.isDirty_Operator; });
        }

        /// <summary>
        /// WBrutto values are decimal amounts in S_Kwota, unlike the percentage entries, which use
        /// S_Procent. The display names keep the lower-case "od" and "do".
        /// </summary>
        public virtual void RegisterWBrutto_od(FieldStack reflect) {
            reflect.Register("WBrutto od", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WBrutto_od.S_Kwota; }, (val)=>{ this.WBrutto_od.S_Kwota= (decimal)val; }, (val)=>{ this.WBrutto_od.field_S_Kwota = (decimal)val; }, () => { return this.WBrutto_od.isDirty_S_Kwota; });
        }

        public virtual void RegisterWBrutto_do(FieldStack reflect) {
            reflect.Register("WBrutto do", "OpcjeAutoOper 2", typeof(decimal), () => { return this.WBrutto_do.S_Kwota; }, (val)=>{ this.WBrutto_do.S_Kwota= (decimal)val; }, (val)=>{ this.WBrutto_do.field_S_Kwota = (decimal)val; }, () => { return this.WBrutto_do.isDirty_S_Kwota; });
        }

        /// <summary>
        /// Returns origSourceName as stored, with no fallback, so a null field gives null.
        /// </summary>
        public virtual string GetName() {
            return origSourceName;
        }

        /// <summary>
        /// Returns databaseName as stored, unchanged.
        /// </summary>
        public virtual string GetDatabase() {
            return databaseName;
        }
    }
}
