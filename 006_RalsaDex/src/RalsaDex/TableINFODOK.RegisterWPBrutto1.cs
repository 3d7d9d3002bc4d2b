/*
 * Each method below passes one decimal column of the INFODOK table to a KMPRuntime.Lang.FieldStack
 * through a single Register call. Each call supplies the column name, the table name, the CLR type
 * and four delegates. The delegates are closures over this instance: one reads the property, one
 * writes through the property, one assigns the field_ member directly, and one returns the
 * matching isDirty_ flag. Nothing here runs until a caller invokes a Register method with a
 * FieldStack. No method depends on another, so a caller may register any subset of columns.
 */
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// Model auto generated code.
    /// </summary>
    public partial class TableINFODOK : ISqlTable
    {
        /// <summary>
        /// Register receives, in order, the column name "WPBrutto1", the table name,
        /// typeof(decimal), a getter, a setter through the WPBrutto1 property, a setter that
        /// assigns field_WPBrutto1 directly (skipping whatever the property setter does), and a
        /// reader of isDirty_WPBrutto1. Both setters unbox val with (decimal)val, so val must be a
        /// boxed decimal: a boxed int 5 throws InvalidCastException rather than becoming 5m, and
        /// null throws NullReferenceException. Because the method is virtual, a derived class can
        /// override it to register this column differently or not at all.
        /// </summary>
        public virtual void RegisterWPBrutto1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("WPBrutto1", "INFODOK", typeof(decimal), () => { return WPBrutto1; }, (val) => { WPBrutto1 = (decimal)val; }, (val) => { field_WPBrutto1 = (decimal)val; }, () => { return isDirty_WPBrutto1; }); }
        /// <summary>
        /// The registered string is "WpBrutto2" with a lowercase p, copied from this member's
        /// spelling rather than following "WPBrutto1". Renaming the property means editing this
        /// literal by hand, since the compiler does not check it against the member name.
        /// </summary>
        public virtual void RegisterWpBrutto2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("WpBrutto2", "INFODOK", typeof(decimal), () => { return WpBrutto2; }, (val) => { WpBrutto2 = (decimal)val; }, (val) => { field_WpBrutto2 = (decimal)val; }, () => { return isDirty_WpBrutto2; }); }
        /// <summary>
        /// The getter closure reads UmBORR1 each time the FieldStack invokes it, not once when this
        /// method runs, so later changes to the property are visible through the delegate.
        /// </summary>
        public virtual void RegisterUmBORR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmBORR1", "INFODOK", typeof(decimal), () => { return UmBORR1; }, (val) => { UmBORR1 = (decimal)val; }, (val) => { field_UmBORR1 = (decimal)val; }, () => { return isDirty_UmBORR1; }); }
        /// <summary>
        /// Because every lambda captures this, the FieldStack keeps this TableINFODOK instance
        /// reachable for as long as it holds any of these delegates.
        /// </summary>
        public virtual void RegisterUmBORR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmBORR2", "INFODOK", typeof(decimal), () => { return UmBORR2; }, (val) => { UmBORR2 = (decimal)val; }, (val) => { field_UmBORR2 = (decimal)val; }, () => { return isDirty_UmBORR2; }); }
        /// <summary>
        /// The direct-field setter only assigns field_UmBiezRR1; this lambda never touches
        /// isDirty_UmBiezRR1, so the dirty reader keeps reporting whatever the flag held before.
        /// </summary>
        public virtual void RegisterUmBiezRR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmBiezRR1", "INFODOK", typeof(decimal), () => { return UmBiezRR1; }, (val) => { UmBiezRR1 = (decimal)val; }, (val) => { field_UmBiezRR1 = (decimal)val; }, () => { return isDirty_UmBiezRR1; }); }
        /// <summary>
        /// The dirty delegate returns isDirty_UmBiezRR2 as it stands at call time. It does not
        /// compare field_UmBiezRR2 with any earlier value, so the flag alone decides the answer.
        /// </summary>
        public virtual void RegisterUmBiezRR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmBiezRR2", "INFODOK", typeof(decimal), () => { return UmBiezRR2; }, (val) => { UmBiezRR2 = (decimal)val; }, (val) => { field_UmBiezRR2 = (decimal)val; }, () => { return isDirty_UmBiezRR2; }); }
        /// <summary>
        /// Columns come in pairs ending in 1 and 2, but each has its own method. Calling
        /// RegisterUmKorRR1 alone registers only UmKorRR1, not its partner.
        /// </summary>
        public virtual void RegisterUmKorRR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmKorRR1", "INFODOK", typeof(decimal), () => { return UmKorRR1; }, (val) => { UmKorRR1 = (decimal)val; }, (val) => { field_UmKorRR1 = (decimal)val; }, () => { return isDirty_UmKorRR1; }); }
        public virtual void RegisterUmKorRR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmKorRR2", "INFODOK", typeof(decimal), () => { return UmKorRR2; }, (val) => { UmKorRR2 = (decimal)val; }, (val) => { field_UmKorRR2 = (decimal)val; }, () => { return isDirty_UmKorRR2; }); }
        /// <summary>
        /// If the FieldStack passes a boxed 12.50m to the second delegate, the cast yields 12.50m
        /// with its scale kept. UmNarast1 therefore receives 12.50 rather than 12.5.
        /// </summary>
        public virtual void RegisterUmNarast1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmNarast1", "INFODOK", typeof(decimal), () => { return UmNarast1; }, (val) => { UmNarast1 = (decimal)val; }, (val) => { field_UmNarast1 = (decimal)val; }, () => { return isDirty_UmNarast1; }); }
        public virtual void RegisterUmNarast2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmNarast2", "INFODOK", typeof(decimal), () => { return UmNarast2; }, (val) => { UmNarast2 = (decimal)val; }, (val) => { field_UmNarast2 = (decimal)val; }, () => { return isDirty_UmNarast2; }); }
        /// <summary>
        /// typeof(decimal) is the non-nullable type, and none of these delegates handles a missing
        /// value. If a caller passes DBNull.Value instead of a decimal, the unboxing cast throws
        /// InvalidCastException before WPBOMM1 is assigned.
        /// </summary>
        public virtual void RegisterWPBOMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("WPBOMM1", "INFODOK", typeof(decimal), () => { return WPBOMM1; }, (val) => { WPBOMM1 = (decimal)val; }, (val) => { field_WPBOMM1 = (decimal)val; }, () => { return isDirty_WPBOMM1; }); }
        public virtual void RegisterWPBOMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("WPBOMM2", "INFODOK", typeof(decimal), () => { return WPBOMM2; }, (val) => { WPBOMM2 = (decimal)val; }, (val) => { field_WPBOMM2 = (decimal)val; }, () => { return isDirty_WPBOMM2; }); }
        /// <summary>
        /// Each lambda body is a single statement, so each delegate call is exactly one property
        /// access or one field assignment. Any side effect comes from the UmBOMM1 property getter
        /// or setter, not from this registration.
        /// </summary>
        public virtual void RegisterUmBOMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmBOMM1", "INFODOK", typeof(decimal), () => { return UmBOMM1; }, (val) => { UmBOMM1 = (decimal)val; }, (val) => { field_UmBOMM1 = (decimal)val; }, () => { return isDirty_UmBOMM1; }); }
        public virtual void RegisterUmBOMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmBOMM2", "INFODOK", typeof(decimal), () => { return UmBOMM2; }, (val) => { UmBOMM2 = (decimal)val; }, (val) => { field_UmBOMM2 = (decimal)val; }, () => { return isDirty_UmBOMM2; }); }
        /// <summary>
        /// The table name argument is the literal "INFODOK" in every method of this class. A caller
        /// grouping registrations by table sees all of these columns under that one name.
        /// </summary>
        public virtual void RegisterUmBiezMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmBiezMM1", "INFODOK", typeof(decimal), () => { return UmBiezMM1; }, (val) => { UmBiezMM1 = (decimal)val; }, (val) => { field_UmBiezMM1 = (decimal)val; }, () => { return isDirty_UmBiezMM1; }); }
        public virtual void RegisterUmBiezMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmBiezMM2", "INFODOK", typeof(decimal), () => { return UmBiezMM2; }, (val) => { UmBiezMM2 = (decimal)val; }, (val) => { field_UmBiezMM2 = (decimal)val; }, () => { return isDirty_UmBiezMM2; }); }
        /// <summary>
        /// The property setter and the field setter are registered as separate delegates. This lets
        /// the FieldStack choose per call between going through UmKorMM1 and writing field_UmKorMM1
        /// directly.
        /// </summary>
        public virtual void RegisterUmKorMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmKorMM1", "INFODOK", typeof(decimal), () => { return UmKorMM1; }, (val) => { UmKorMM1 = (decimal)val; }, (val) => { field_UmKorMM1 = (decimal)val; }, () => { return isDirty_UmKorMM1; }); }
        public virtual void RegisterUmKorMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("UmKorMM2", "INFODOK", typeof(decimal), () => { return UmKorMM2; }, (val) => { UmKorMM2 = (decimal)val; }, (val) => { field_UmKorMM2 = (decimal)val; }, () => { return isDirty_UmKorMM2; }); }
        /// <summary>
        /// The Am-prefixed registrations from here on follow the same shape as the Um and WP ones
        /// above. Only the names in the string and in the four lambdas change.
        /// </summary>
        public virtual void RegisterAmBilBORR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilBORR1", "INFODOK", typeof(decimal), () => { return AmBilBORR1; }, (val) => { AmBilBORR1 = (decimal)val; }, (val) => { field_AmBilBORR1 = (decimal)val; }, () => { return isDirty_AmBilBORR1; }); }
        public virtual void RegisterAmBilBORR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilBORR2", "INFODOK", typeof(decimal), () => { return AmBilBORR2; }, (val) => { AmBilBORR2 = (decimal)val; }, (val) => { field_AmBilBORR2 = (decimal)val; }, () => { return isDirty_AmBilBORR2; }); }
        public virtual void RegisterAmBilBiezRR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilBiezRR1", "INFODOK", typeof(decimal), () => { return AmBilBiezRR1; }, (val) => { AmBilBiezRR1 = (decimal)val; }, (val) => { field_AmBilBiezRR1 = (decimal)val; }, () => { return isDirty_AmBilBiezRR1; }); }
        public virtual void RegisterAmBilBiezRR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilBiezRR2", "INFODOK", typeof(decimal), () => { return AmBilBiezRR2; }, (val) => { AmBilBiezRR2 = (decimal)val; }, (val) => { field_AmBilBiezRR2 = (decimal)val; }, () => { return isDirty_AmBilBiezRR2; }); }
        /// <summary>
        /// When adding a column to this list, all five names must agree: the string, the property
        /// in both the getter and setter, the field_ member and the isDirty_ member. A mismatch in
        /// the string compiles but registers the wrong name.
        /// </summary>
        public virtual void RegisterAmBilKorRR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilKorRR1", "INFODOK", typeof(decimal), () => { return AmBilKorRR1; }, (val) => { AmBilKorRR1 = (decimal)val; }, (val) => { field_AmBilKorRR1 = (decimal)val; }, () => { return isDirty_AmBilKorRR1; }); }
        public virtual void RegisterAmBilKorRR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilKorRR2", "INFODOK", typeof(decimal), () => { return AmBilKorRR2; }, (val) => { AmBilKorRR2 = (decimal)val; }, (val) => { field_AmBilKorRR2 = (decimal)val; }, () => { return isDirty_AmBilKorRR2; }); }
        /// <summary>
        /// The cast in each setter runs when the delegate is invoked, not at registration. A
        /// wrongly typed value for AmPodBORR1 therefore fails only when the FieldStack first tries
        /// to write it.
        /// </summary>
        public virtual void RegisterAmPodBORR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodBORR1", "INFODOK", typeof(decimal), () => { return AmPodBORR1; }, (val) => { AmPodBORR1 = (decimal)val; }, (val) => { field_AmPodBORR1 = (decimal)val; }, () => { return isDirty_AmPodBORR1; }); }
        public virtual void RegisterAmPodBORR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodBORR2", "INFODOK", typeof(decimal), () => { return AmPodBORR2; }, (val) => { AmPodBORR2 = (decimal)val; }, (val) => { field_AmPodBORR2 = (decimal)val; }, () => { return isDirty_AmPodBORR2; }); }
        public virtual void RegisterAmPodBiezRR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodBiezRR1", "INFODOK", typeof(decimal), () => { return AmPodBiezRR1; }, (val) => { AmPodBiezRR1 = (decimal)val; }, (val) => { field_AmPodBiezRR1 = (decimal)val; }, () => { return isDirty_AmPodBiezRR1; }); }
        public virtual void RegisterAmPodBiezRR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodBiezRR2", "INFODOK", typeof(decimal), () => { return AmPodBiezRR2; }, (val) => { AmPodBiezRR2 = (decimal)val; }, (val) => { field_AmPodBiezRR2 = (decimal)val; }, () => { return isDirty_AmPodBiezRR2; }); }
        /// <summary>
        /// Each call to this method makes a new Register call with fresh delegate instances.
        /// Calling it twice on the same FieldStack passes "AmPodKorRR1" twice; what happens then
        /// depends on FieldStack.
        /// </summary>
        public virtual void RegisterAmPodKorRR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodKorRR1", "INFODOK", typeof(decimal), () => { return AmPodKorRR1; }, (val) => { AmPodKorRR1 = (decimal)val; }, (val) => { field_AmPodKorRR1 = (decimal)val; }, () => { return isDirty_AmPodKorRR1; }); }
        public virtual void RegisterAmPodKorRR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodKorRR2", "INFODOK", typeof(decimal), () => { return AmPodKorRR2; }, (val) => { AmPodKorRR2 = (decimal)val; }, (val) => { field_AmPodKorRR2 = (decimal)val; }, () => { return isDirty_AmPodKorRR2; }); }
        /// <summary>
        /// The getter boxes the decimal value of AmBilBOMM1 into an object each time it is called,
        /// because the delegate returns it untyped.
        /// </summary>
        public virtual void RegisterAmBilBOMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilBOMM1", "INFODOK", typeof(decimal), () => { return AmBilBOMM1; }, (val) => { AmBilBOMM1 = (decimal)val; }, (val) => { field_AmBilBOMM1 = (decimal)val; }, () => { return isDirty_AmBilBOMM1; }); }
        public virtual void RegisterAmBilBOMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilBOMM2", "INFODOK", typeof(decimal), () => { return AmBilBOMM2; }, (val) => { AmBilBOMM2 = (decimal)val; }, (val) => { field_AmBilBOMM2 = (decimal)val; }, () => { return isDirty_AmBilBOMM2; }); }
        public virtual void RegisterAmBilBiezMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilBiezMM1", "INFODOK", typeof(decimal), () => { return AmBilBiezMM1; }, (val) => { AmBilBiezMM1 = (decimal)val; }, (val) => { field_AmBilBiezMM1 = (decimal)val; }, () => { return isDirty_AmBilBiezMM1; }); }
        public virtual void RegisterAmBilBiezMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilBiezMM2", "INFODOK", typeof(decimal), () => { return AmBilBiezMM2; }, (val) => { AmBilBiezMM2 = (decimal)val; }, (val) => { field_AmBilBiezMM2 = (decimal)val; }, () => { return isDirty_AmBilBiezMM2; }); }
        public virtual void RegisterAmBilKorMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilKorMM1", "INFODOK", typeof(decimal), () => { return AmBilKorMM1; }, (val) => { AmBilKorMM1 = (decimal)val; }, (val) => { field_AmBilKorMM1 = (decimal)val; }, () => { return isDirty_AmBilKorMM1; }); }
        public virtual void RegisterAmBilKorMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmBilKorMM2", "INFODOK", typeof(decimal), () => { return AmBilKorMM2; }, (val) => { AmBilKorMM2 = (decimal)val; }, (val) => { field_AmBilKorMM2 = (decimal)val; }, () => { return isDirty_AmBilKorMM2; }); }
        /// <summary>
        /// As elsewhere, the raw setter writes field_AmPodBOMM1 directly. It is the only path here
        /// that changes the stored value without going through the property.
        /// </summary>
        public virtual void RegisterAmPodBOMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodBOMM1", "INFODOK", typeof(decimal), () => { return AmPodBOMM1; }, (val) => { AmPodBOMM1 = (decimal)val; }, (val) => { field_AmPodBOMM1 = (decimal)val; }, () => { return isDirty_AmPodBOMM1; }); }
        public virtual void RegisterAmPodBOMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodBOMM2", "INFODOK", typeof(decimal), () => { return AmPodBOMM2; }, (val) => { AmPodBOMM2 = (decimal)val; }, (val) => { field_AmPodBOMM2 = (decimal)val; }, () => { return isDirty_AmPodBOMM2; }); }
        public virtual void RegisterAmPodBiezMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodBiezMM1", "INFODOK", typeof(decimal), () => { return AmPodBiezMM1; }, (val) => { AmPodBiezMM1 = (decimal)val; }, (val) => { field_AmPodBiezMM1 = (decimal)val; }, () => { return isDirty_AmPodBiezMM1; }); }
        public virtual void RegisterAmPodBiezMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodBiezMM2", "INFODOK", typeof(decimal), () => { return AmPodBiezMM2; }, (val) => { AmPodBiezMM2 = (decimal)val; }, (val) => { field_AmPodBiezMM2 = (decimal)val; }, () => { return isDirty_AmPodBiezMM2; }); }
        /// <summary>
        /// A derived class overriding this method can still call base.RegisterAmPodKorMM1(reflect)
        /// to keep the default registration and add its own behaviour around it.
        /// </summary>
        public virtual void RegisterAmPodKorMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodKorMM1", "INFODOK", typeof(decimal), () => { return AmPodKorMM1; }, (val) => { AmPodKorMM1 = (decimal)val; }, (val) => { field_AmPodKorMM1 = (decimal)val; }, () => { return isDirty_AmPodKorMM1; }); }
        public virtual void RegisterAmPodKorMM2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmPodKorMM2", "INFODOK", typeof(decimal), () => { return AmPodKorMM2; }, (val) => { AmPodKorMM2 = (decimal)val; }, (val) => { field_AmPodKorMM2 = (decimal)val; }, () => { return isDirty_AmPodKorMM2; }); }
        /// <summary>
        /// The NKUP columns follow the same pattern and the same casting rules as the Bil and Pod
        /// groups above.
        /// </summary>
        public virtual void RegisterAmNKUPRR1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmNKUPRR1", "INFODOK", typeof(decimal), () => { return AmNKUPRR1; }, (val) => { AmNKUPRR1 = (decimal)val; }, (val) => { field_AmNKUPRR1 = (decimal)val; }, () => { return isDirty_AmNKUPRR1; }); }
        public virtual void RegisterAmNKUPRR2(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmNKUPRR2", "INFODOK", typeof(decimal), () => { return AmNKUPRR2; }, (val) => { AmNKUPRR2 = (decimal)val; }, (val) => { field_AmNKUPRR2 = (decimal)val; }, () => { return isDirty_AmNKUPRR2; }); }
        /// <summary>
        /// AmNKUPMM1 is the final registration in this class. Unlike the other pairs here, no
        /// AmNKUPMM2 is registered alongside it.
        /// </summary>
        public virtual void RegisterAmNKUPMM1(KMPRuntime.Lang.FieldStack reflect) { reflect.Register("AmNKUPMM1", "INFODOK", typeof(decimal), () => { return AmNKUPMM1; }, (val) => { AmNKUPMM1 = (decimal)val; }, (val) => { field_AmNKUPMM1 = (decimal)val; }, () => { return isDirty_AmNKUPMM1; }); }
    }
}
