/*
 * Registers columns of the AMNKaSTra table with a FieldStack, so that code holding only the
 * FieldStack can read and write this row object's values by column name. Each virtual method makes
 * one Register call with the column name, the table name, the column's CLR type and four anonymous
 * delegates bound to this instance. The delegates are a getter through the property, a setter
 * through the property, a setter that writes the field_ member directly, and a reader of the
 * matching isDirty_ flag. The methods share no state except the instance itself. Nothing shown
 * requires them to run in a particular order.
 */
using System;
using System.Data.OleDb;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableAMNKaSTra : ISqlTable
    {
        /// <summary>
        /// The delegates capture this, so the FieldStack reads and writes this particular instance
        /// for as long as it keeps them. The getter returns the value current when it is invoked,
        /// not the value at registration time.
        /// </summary>
        public virtual void RegisterStopaPod(FieldStack reflect)
        {
            // The second delegate assigns through the StopaPod property, while the third assigns
            // field_StopaPod directly. Any logic in the property setter therefore runs only on the
            // second path.
            reflect.Register("StopaPod", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.StopaPod; }, delegate(object val) { this.StopaPod = (System.Decimal)val; }, delegate(object val) { this.field_StopaPod = (System.Decimal)val; }, delegate() { return this.isDirty_StopaPod; });
        }
        /// <summary>
        /// Because the method is virtual, a subclass can override this one registration, for
        /// example to skip WspPodwBil or register it differently, without touching any other
        /// column.
        /// </summary>
        public virtual void RegisterWspPodwBil(FieldStack reflect)
        {
            // (System.Decimal)val is an unboxing cast, not a conversion. A boxed 2.5m passes, but
            // a boxed int 2 or double 2.5 throws InvalidCastException, and null throws
            // NullReferenceException. Callers must therefore box exactly System.Decimal.
            reflect.Register("WspPodwBil", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WspPodwBil; }, delegate(object val) { this.WspPodwBil = (System.Decimal)val; }, delegate(object val) { this.field_WspPodwBil = (System.Decimal)val; }, delegate() { return this.isDirty_WspPodwBil; });
        }
        public virtual void RegisterWspPodwPod(FieldStack reflect)
        {
            // Each call builds fresh delegates, so calling RegisterWspPodwPod twice hands the
            // FieldStack two separate delegate sets that target the same members.
            reflect.Register("WspPodwPod", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WspPodwPod; }, delegate(object val) { this.WspPodwPod = (System.Decimal)val; }, delegate(object val) { this.field_WspPodwPod = (System.Decimal)val; }, delegate() { return this.isDirty_WspPodwPod; });
        }
        public virtual void RegisterWspSkupNskup(FieldStack reflect)
        {
            // The name string "WspSkupNskup" and the property used inside the delegates are
            // written separately. Renaming the property does not change the registered name, so
            // both must be edited together to keep lookups by name pointing at this member.
            reflect.Register("WspSkupNskup", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WspSkupNskup; }, delegate(object val) { this.WspSkupNskup = (System.Decimal)val; }, delegate(object val) { this.field_WspSkupNskup = (System.Decimal)val; }, delegate() { return this.isDirty_WspSkupNskup; });
        }
        public virtual void RegisterBlokadaBil(FieldStack reflect)
        {
            // The setters unbox with (System.Boolean)val, so a boxed integer 1 or the string
            // "true" fails with InvalidCastException instead of being read as true.
            reflect.Register("BlokadaBil", "AMNKaSTra", typeof(System.Boolean), delegate() { return this.BlokadaBil; }, delegate(object val) { this.BlokadaBil = (System.Boolean)val; }, delegate(object val) { this.field_BlokadaBil = (System.Boolean)val; }, delegate() { return this.isDirty_BlokadaBil; });
        }
        public virtual void RegisterBlokadaPod(FieldStack reflect)
        {
            // As with BlokadaBil, a null val throws NullReferenceException and DBNull.Value throws
            // InvalidCastException. A database null must be turned into a real bool before it
            // reaches these setters.
            reflect.Register("BlokadaPod", "AMNKaSTra", typeof(System.Boolean), delegate() { return this.BlokadaPod; }, delegate(object val) { this.BlokadaPod = (System.Boolean)val; }, delegate(object val) { this.field_BlokadaPod = (System.Boolean)val; }, delegate() { return this.isDirty_BlokadaPod; });
        }
        public virtual void RegisterSezon(FieldStack reflect)
        {
            // The type passed as typeof(System.Boolean) and the casts inside the delegates are
            // independent pieces of text. Changing the Sezon property's type means updating both.
            reflect.Register("Sezon", "AMNKaSTra", typeof(System.Boolean), delegate() { return this.Sezon; }, delegate(object val) { this.Sezon = (System.Boolean)val; }, delegate(object val) { this.field_Sezon = (System.Boolean)val; }, delegate() { return this.isDirty_Sezon; });
        }
        public virtual void RegisterOdpisBil(FieldStack reflect)
        {
            // Returning this.OdpisBil as object boxes the decimal, so each getter call yields a
            // new object. Compare results by value, not by reference.
            reflect.Register("OdpisBil", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.OdpisBil; }, delegate(object val) { this.OdpisBil = (System.Decimal)val; }, delegate(object val) { this.field_OdpisBil = (System.Decimal)val; }, delegate() { return this.isDirty_OdpisBil; });
        }
        public virtual void RegisterOdpisPod(FieldStack reflect)
        {
            // isDirty_OdpisPod is read through a delegate rather than copied during registration,
            // so the flag is seen as it stands at the moment the FieldStack asks.
            reflect.Register("OdpisPod", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.OdpisPod; }, delegate(object val) { this.OdpisPod = (System.Decimal)val; }, delegate(object val) { this.field_OdpisPod = (System.Decimal)val; }, delegate() { return this.isDirty_OdpisPod; });
        }
        /// <summary>
        /// The same table name string "AMNKaSTra" is repeated in each call. A typo in one call
        /// would register that column under a different table name while the other calls stay
        /// correct.
        /// </summary>
        public virtual void RegisterWPBORR(FieldStack reflect)
        {
            reflect.Register("WPBORR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPBORR; }, delegate(object val) { this.WPBORR = (System.Decimal)val; }, delegate(object val) { this.field_WPBORR = (System.Decimal)val; }, delegate() { return this.isDirty_WPBORR; });
        }
        public virtual void RegisterWPPrzychRR(FieldStack reflect)
        {
            // Unboxing keeps a decimal's scale, so a boxed 1.50m arrives as 1.50m with two decimal
            // places, not as 1.5.
            reflect.Register("WPPrzychRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPPrzychRR; }, delegate(object val) { this.WPPrzychRR = (System.Decimal)val; }, delegate(object val) { this.field_WPPrzychRR = (System.Decimal)val; }, delegate() { return this.isDirty_WPPrzychRR; });
        }
        public virtual void RegisterWPRozOgRR(FieldStack reflect)
        {
            reflect.Register("WPRozOgRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPRozOgRR; }, delegate(object val) { this.WPRozOgRR = (System.Decimal)val; }, delegate(object val) { this.field_WPRozOgRR = (System.Decimal)val; }, delegate() { return this.isDirty_WPRozOgRR; });
        }
        public virtual void RegisterWPRozCzRR(FieldStack reflect)
        {
            reflect.Register("WPRozCzRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPRozCzRR; }, delegate(object val) { this.WPRozCzRR = (System.Decimal)val; }, delegate(object val) { this.field_WPRozCzRR = (System.Decimal)val; }, delegate() { return this.isDirty_WPRozCzRR; });
        }
        public virtual void RegisterWPBrutto(FieldStack reflect)
        {
            // WPBrutto is registered exactly like its neighbours but has no RR or MM suffix, in
            // either its column name or its property name.
            reflect.Register("WPBrutto", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPBrutto; }, delegate(object val) { this.WPBrutto = (System.Decimal)val; }, delegate(object val) { this.field_WPBrutto = (System.Decimal)val; }, delegate() { return this.isDirty_WPBrutto; });
        }
        public virtual void RegisterUmBORR(FieldStack reflect)
        {
            // Writing through the third delegate touches only field_UmBORR and leaves
            // isDirty_UmBORR as it was. The fourth delegate then still reports the flag's earlier
            // state.
            reflect.Register("UmBORR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmBORR; }, delegate(object val) { this.UmBORR = (System.Decimal)val; }, delegate(object val) { this.field_UmBORR = (System.Decimal)val; }, delegate() { return this.isDirty_UmBORR; });
        }
        public virtual void RegisterUmPrzychRR(FieldStack reflect)
        {
            reflect.Register("UmPrzychRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmPrzychRR; }, delegate(object val) { this.UmPrzychRR = (System.Decimal)val; }, delegate(object val) { this.field_UmPrzychRR = (System.Decimal)val; }, delegate() { return this.isDirty_UmPrzychRR; });
        }
        public virtual void RegisterUmRozOgRR(FieldStack reflect)
        {
            reflect.Register("UmRozOgRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmRozOgRR; }, delegate(object val) { this.UmRozOgRR = (System.Decimal)val; }, delegate(object val) { this.field_UmRozOgRR = (System.Decimal)val; }, delegate() { return this.isDirty_UmRozOgRR; });
        }
        public virtual void RegisterUmRozCzRR(FieldStack reflect)
        {
            reflect.Register("UmRozCzRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmRozCzRR; }, delegate(object val) { this.UmRozCzRR = (System.Decimal)val; }, delegate(object val) { this.field_UmRozCzRR = (System.Decimal)val; }, delegate() { return this.isDirty_UmRozCzRR; });
        }
        public virtual void RegisterUmBiezRR(FieldStack reflect)
        {
            reflect.Register("UmBiezRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmBiezRR; }, delegate(object val) { this.UmBiezRR = (System.Decimal)val; }, delegate(object val) { this.field_UmBiezRR = (System.Decimal)val; }, delegate() { return this.isDirty_UmBiezRR; });
        }
        public virtual void RegisterUmKorRR(FieldStack reflect)
        {
            reflect.Register("UmKorRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmKorRR; }, delegate(object val) { this.UmKorRR = (System.Decimal)val; }, delegate(object val) { this.field_UmKorRR = (System.Decimal)val; }, delegate() { return this.isDirty_UmKorRR; });
        }
        public virtual void RegisterUmNarast(FieldStack reflect)
        {
            // Like WPBrutto, UmNarast carries no period suffix; otherwise its registration matches
            // the surrounding Decimal columns.
            reflect.Register("UmNarast", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmNarast; }, delegate(object val) { this.UmNarast = (System.Decimal)val; }, delegate(object val) { this.field_UmNarast = (System.Decimal)val; }, delegate() { return this.isDirty_UmNarast; });
        }
        public virtual void RegisterWPBOMM(FieldStack reflect)
        {
            // From here on, each MM-suffixed column has an RR-suffixed counterpart above with the
            // same Decimal type. The two are registered through separate methods.
            reflect.Register("WPBOMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPBOMM; }, delegate(object val) { this.WPBOMM = (System.Decimal)val; }, delegate(object val) { this.field_WPBOMM = (System.Decimal)val; }, delegate() { return this.isDirty_WPBOMM; });
        }
        public virtual void RegisterWPPrzychMM(FieldStack reflect)
        {
            reflect.Register("WPPrzychMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPPrzychMM; }, delegate(object val) { this.WPPrzychMM = (System.Decimal)val; }, delegate(object val) { this.field_WPPrzychMM = (System.Decimal)val; }, delegate() { return this.isDirty_WPPrzychMM; });
        }
        public virtual void RegisterWPRozOgMM(FieldStack reflect)
        {
            reflect.Register("WPRozOgMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPRozOgMM; }, delegate(object val) { this.WPRozOgMM = (System.Decimal)val; }, delegate(object val) { this.field_WPRozOgMM = (System.Decimal)val; }, delegate() { return this.isDirty_WPRozOgMM; });
        }
        public virtual void RegisterWPRozCzMM(FieldStack reflect)
        {
            reflect.Register("WPRozCzMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.WPRozCzMM; }, delegate(object val) { this.WPRozCzMM = (System.Decimal)val; }, delegate(object val) { this.field_WPRozCzMM = (System.Decimal)val; }, delegate() { return this.isDirty_WPRozCzMM; });
        }
        public virtual void RegisterUmBOMM(FieldStack reflect)
        {
            // Overriding RegisterUmBOMM does not affect RegisterUmBORR, so changing how this pair
            // is registered means overriding both methods.
            reflect.Register("UmBOMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmBOMM; }, delegate(object val) { this.UmBOMM = (System.Decimal)val; }, delegate(object val) { this.field_UmBOMM = (System.Decimal)val; }, delegate() { return this.isDirty_UmBOMM; });
        }
        public virtual void RegisterUmPrzychMM(FieldStack reflect)
        {
            reflect.Register("UmPrzychMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmPrzychMM; }, delegate(object val) { this.UmPrzychMM = (System.Decimal)val; }, delegate(object val) { this.field_UmPrzychMM = (System.Decimal)val; }, delegate() { return this.isDirty_UmPrzychMM; });
        }
        public virtual void RegisterUmRozOgMM(FieldStack reflect)
        {
            reflect.Register("UmRozOgMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmRozOgMM; }, delegate(object val) { this.UmRozOgMM = (System.Decimal)val; }, delegate(object val) { this.field_UmRozOgMM = (System.Decimal)val; }, delegate() { return this.isDirty_UmRozOgMM; });
        }
        public virtual void RegisterUmRozCzMM(FieldStack reflect)
        {
            reflect.Register("UmRozCzMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmRozCzMM; }, delegate(object val) { this.UmRozCzMM = (System.Decimal)val; }, delegate(object val) { this.field_UmRozCzMM = (System.Decimal)val; }, delegate() { return this.isDirty_UmRozCzMM; });
        }
        public virtual void RegisterUmBiezMM(FieldStack reflect)
        {
            reflect.Register("UmBiezMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmBiezMM; }, delegate(object val) { this.UmBiezMM = (System.Decimal)val; }, delegate(object val) { this.field_UmBiezMM = (System.Decimal)val; }, delegate() { return this.isDirty_UmBiezMM; });
        }
        public virtual void RegisterUmKorMM(FieldStack reflect)
        {
            reflect.Register("UmKorMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.UmKorMM; }, delegate(object val) { this.UmKorMM = (System.Decimal)val; }, delegate(object val) { this.field_UmKorMM = (System.Decimal)val; }, delegate() { return this.isDirty_UmKorMM; });
        }
        public virtual void RegisterAmBilBORR(FieldStack reflect)
        {
            // The casts inside the delegates are checked only when a setter actually runs. A wrong
            // cast type is not caught just by building the delegates here.
            reflect.Register("AmBilBORR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmBilBORR; }, delegate(object val) { this.AmBilBORR = (System.Decimal)val; }, delegate(object val) { this.field_AmBilBORR = (System.Decimal)val; }, delegate() { return this.isDirty_AmBilBORR; });
        }
        public virtual void RegisterAmBilBiezRR(FieldStack reflect)
        {
            reflect.Register("AmBilBiezRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmBilBiezRR; }, delegate(object val) { this.AmBilBiezRR = (System.Decimal)val; }, delegate(object val) { this.field_AmBilBiezRR = (System.Decimal)val; }, delegate() { return this.isDirty_AmBilBiezRR; });
        }
        public virtual void RegisterAmBilKorRR(FieldStack reflect)
        {
            reflect.Register("AmBilKorRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmBilKorRR; }, delegate(object val) { this.AmBilKorRR = (System.Decimal)val; }, delegate(object val) { this.field_AmBilKorRR = (System.Decimal)val; }, delegate() { return this.isDirty_AmBilKorRR; });
        }
        public virtual void RegisterAmBilRozCzRR(FieldStack reflect)
        {
            reflect.Register("AmBilRozCzRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmBilRozCzRR; }, delegate(object val) { this.AmBilRozCzRR = (System.Decimal)val; }, delegate(object val) { this.field_AmBilRozCzRR = (System.Decimal)val; }, delegate() { return this.isDirty_AmBilRozCzRR; });
        }
        public virtual void RegisterAmPodBORR(FieldStack reflect)
        {
            // AmPodBORR uses the same argument pattern as AmBilBORR, differing only in the name
            // string and the members the delegates touch. Keep the string and the members matched
            // when copying a line like this.
            reflect.Register("AmPodBORR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmPodBORR; }, delegate(object val) { this.AmPodBORR = (System.Decimal)val; }, delegate(object val) { this.field_AmPodBORR = (System.Decimal)val; }, delegate() { return this.isDirty_AmPodBORR; });
        }
        public virtual void RegisterAmPodBiezRR(FieldStack reflect)
        {
            reflect.Register("AmPodBiezRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmPodBiezRR; }, delegate(object val) { this.AmPodBiezRR = (System.Decimal)val; }, delegate(object val) { this.field_AmPodBiezRR = (System.Decimal)val; }, delegate() { return this.isDirty_AmPodBiezRR; });
        }
        public virtual void RegisterAmPodKorRR(FieldStack reflect)
        {
            reflect.Register("AmPodKorRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmPodKorRR; }, delegate(object val) { this.AmPodKorRR = (System.Decimal)val; }, delegate(object val) { this.field_AmPodKorRR = (System.Decimal)val; }, delegate() { return this.isDirty_AmPodKorRR; });
        }
        public virtual void RegisterAmPodRozCzRR(FieldStack reflect)
        {
            reflect.Register("AmPodRozCzRR", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmPodRozCzRR; }, delegate(object val) { this.AmPodRozCzRR = (System.Decimal)val; }, delegate(object val) { this.field_AmPodRozCzRR = (System.Decimal)val; }, delegate() { return this.isDirty_AmPodRozCzRR; });
        }
        public virtual void RegisterAmBilBOMM(FieldStack reflect)
        {
            // The property setter and the field setter receive the same object, so the same
            // unboxing rule for decimal applies to both paths.
            reflect.Register("AmBilBOMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmBilBOMM; }, delegate(object val) { this.AmBilBOMM = (System.Decimal)val; }, delegate(object val) { this.field_AmBilBOMM = (System.Decimal)val; }, delegate() { return this.isDirty_AmBilBOMM; });
        }
        public virtual void RegisterAmBilBiezMM(FieldStack reflect)
        {
            reflect.Register("AmBilBiezMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmBilBiezMM; }, delegate(object val) { this.AmBilBiezMM = (System.Decimal)val; }, delegate(object val) { this.field_AmBilBiezMM = (System.Decimal)val; }, delegate() { return this.isDirty_AmBilBiezMM; });
        }
        public virtual void RegisterAmBilKorMM(FieldStack reflect)
        {
            reflect.Register("AmBilKorMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmBilKorMM; }, delegate(object val) { this.AmBilKorMM = (System.Decimal)val; }, delegate(object val) { this.field_AmBilKorMM = (System.Decimal)val; }, delegate() { return this.isDirty_AmBilKorMM; });
        }
        public virtual void RegisterAmBilRozCzMM(FieldStack reflect)
        {
            reflect.Register("AmBilRozCzMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmBilRozCzMM; }, delegate(object val) { this.AmBilRozCzMM = (System.Decimal)val; }, delegate(object val) { this.field_AmBilRozCzMM = (System.Decimal)val; }, delegate() { return this.isDirty_AmBilRozCzMM; });
        }
        public virtual void RegisterAmPodBOMM(FieldStack reflect)
        {
            reflect.Register("AmPodBOMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmPodBOMM; }, delegate(object val) { this.AmPodBOMM = (System.Decimal)val; }, delegate(object val) { this.field_AmPodBOMM = (System.Decimal)val; }, delegate() { return this.isDirty_AmPodBOMM; });
        }
        /// <summary>
        /// This is the last registration here, with the usual argument order: column name, table
        /// name, type, getter, property setter, field setter, dirty reader. A new column added to
        /// this file should keep that order.
        /// </summary>
        public virtual void RegisterAmPodBiezMM(FieldStack reflect)
        {
            reflect.Register("AmPodBiezMM", "AMNKaSTra", typeof(System.Decimal), delegate() { return this.AmPodBiezMM; }, delegate(object val) { this.AmPodBiezMM = (System.Decimal)val; }, delegate(object val) { this.field_AmPodBiezMM = (System.Decimal)val; }, delegate() { return this.isDirty_AmPodBiezMM; });
        }
    }
}
