/*
 * Exposes members of the ROB_KASTRA table class to a FieldStack by name, with one registration
 * method per member. Each method passes reflect.Register four lambdas over this instance, along
 * with the member name, the label "ROB KASTRA" and the CLR type. The lambdas are a getter, two
 * setters and a dirty check. Because the lambdas capture this rather than values, each read or
 * write touches the member's state at the moment the delegate is invoked, not when it was
 * registered. The first setter assigns through the member's S_ property. The second assigns the
 * matching field_-prefixed member instead.
 */
namespace RalsaDex {
  using KMPRuntime.Lang;
  using KMPRuntime.Database;
  using RalsaDex;
  
  /// <summary>
  /// Fields map table for: ROB_KASTRA
  /// </summary>
  public partial class TableROB_KASTRA : ISqlTable {
    
    /// <summary>
    /// Registers WspPodwPod.S_Wspolczynnik_podw_ as decimal. Both setters unbox val, so it must be
    /// a boxed decimal: a boxed int 5 throws InvalidCastException even though int converts to
    /// decimal, while 5m succeeds.
    /// </summary>
    public virtual void RegisterWspPodwPod(FieldStack reflect) {
      reflect.Register("WspPodwPod", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WspPodwPod.S_Wspolczynnik_podw_), 
        new FieldStack.SetValue((val) => WspPodwPod.S_Wspolczynnik_podw_ = ((decimal)val)), 
        new FieldStack.SetValue((val) => WspPodwPod.field_S_Wspolczynnik_podw_ = ((decimal)val)), 
        new FieldStack.IsDirty(() => WspPodwPod.isDirty_S_Wspolczynnik_podw_));
    }

    /// <summary>
    /// Registers WspSkupNskup.S_Procent as decimal. A null val makes either setter throw
    /// NullReferenceException while unboxing, so null cannot be written through this registration.
    /// </summary>
    public virtual void RegisterWspSkupNskup(FieldStack reflect) {
      reflect.Register("WspSkupNskup", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WspSkupNskup.S_Procent), 
        new FieldStack.SetValue((val) => WspSkupNskup.S_Procent = ((decimal)val)), 
        new FieldStack.SetValue((val) => WspSkupNskup.field_S_Procent = ((decimal)val)), 
        new FieldStack.IsDirty(() => WspSkupNskup.isDirty_S_Procent));
    }

    /// <summary>
    /// First of three bool registrations, each over a member's Tak_Nie_P. A boxed true is accepted,
    /// but a string "true" or a boxed int 1 throws InvalidCastException in either setter.
    /// </summary>
    public virtual void RegisterBlokadaBil(FieldStack reflect) {
      reflect.Register("BlokadaBil", "ROB KASTRA", typeof(bool), 
        new FieldStack.GetValue(() => BlokadaBil.Tak_Nie_P), 
        new FieldStack.SetValue((val) => BlokadaBil.Tak_Nie_P = ((bool)val)), 
        new FieldStack.SetValue((val) => BlokadaBil.field_Tak_Nie_P = ((bool)val)), 
        new FieldStack.IsDirty(() => BlokadaBil.isDirty_Tak_Nie_P));
    }

    /// <summary>
    /// Same shape as BlokadaBil, but every lambda names BlokadaPod. When a registration is copied,
    /// the name string and all four lambdas must change together, or reads and writes reach the
    /// wrong member.
    /// </summary>
    public virtual void RegisterBlokadaPod(FieldStack reflect) {
      reflect.Register("BlokadaPod", "ROB KASTRA", typeof(bool), 
        new FieldStack.GetValue(() => BlokadaPod.Tak_Nie_P), 
        new FieldStack.SetValue((val) => BlokadaPod.Tak_Nie_P = ((bool)val)), 
        new FieldStack.SetValue((val) => BlokadaPod.field_Tak_Nie_P = ((bool)val)), 
        new FieldStack.IsDirty(() => BlokadaPod.isDirty_Tak_Nie_P));
    }

    /// <summary>
    /// The dirty check reads only Sezon.isDirty_Tak_Nie_P. The three bool members therefore report
    /// dirty state separately, even though they share the Tak_Nie_P member names.
    /// </summary>
    public virtual void RegisterSezon(FieldStack reflect) {
      reflect.Register("Sezon", "ROB KASTRA", typeof(bool), 
        new FieldStack.GetValue(() => Sezon.Tak_Nie_P), 
        new FieldStack.SetValue((val) => Sezon.Tak_Nie_P = ((bool)val)), 
        new FieldStack.SetValue((val) => Sezon.field_Tak_Nie_P = ((bool)val)), 
        new FieldStack.IsDirty(() => Sezon.isDirty_Tak_Nie_P));
    }

    /// <summary>
    /// From here to the end, every registration is decimal over S_Kwota and differs only in the
    /// member and the name string.
    /// </summary>
    public virtual void RegisterOdpisBil(FieldStack reflect) {
      reflect.Register("OdpisBil", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => OdpisBil.S_Kwota), 
        new FieldStack.SetValue((val) => OdpisBil.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => OdpisBil.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => OdpisBil.isDirty_S_Kwota));
    }

    /// <summary>
    /// OdpisPod is looked up each time a delegate runs, not here. If it is null at that point,
    /// every delegate throws NullReferenceException, while this registration call itself still
    /// succeeds.
    /// </summary>
    public virtual void RegisterOdpisPod(FieldStack reflect) {
      reflect.Register("OdpisPod", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => OdpisPod.S_Kwota), 
        new FieldStack.SetValue((val) => OdpisPod.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => OdpisPod.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => OdpisPod.isDirty_S_Kwota));
    }

    /// <summary>
    /// The name "WPBORR" is a string literal. Renaming the WPBORR member does not change it, so
    /// lookups through the stack keep the old name until the string is edited.
    /// </summary>
    public virtual void RegisterWPBORR(FieldStack reflect) {
      reflect.Register("WPBORR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPBORR.S_Kwota), 
        new FieldStack.SetValue((val) => WPBORR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPBORR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPBORR.isDirty_S_Kwota));
    }

    /// <summary>
    /// The method is virtual, so a derived class may override it. WPPrzychRR is then registered
    /// only if the override registers it itself or calls the base method.
    /// </summary>
    public virtual void RegisterWPPrzychRR(FieldStack reflect) {
      reflect.Register("WPPrzychRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPPrzychRR.S_Kwota), 
        new FieldStack.SetValue((val) => WPPrzychRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPPrzychRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPPrzychRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// A failed cast throws before the assignment, so WPRozOgRR.S_Kwota keeps its earlier value
    /// when a wrongly typed val is written.
    /// </summary>
    public virtual void RegisterWPRozOgRR(FieldStack reflect) {
      reflect.Register("WPRozOgRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPRozOgRR.S_Kwota), 
        new FieldStack.SetValue((val) => WPRozOgRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPRozOgRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPRozOgRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// The getter reads through the S_Kwota property, so it returns whatever that property yields
    /// rather than reading field_S_Kwota.
    /// </summary>
    public virtual void RegisterWPRozCzRR(FieldStack reflect) {
      reflect.Register("WPRozCzRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPRozCzRR.S_Kwota), 
        new FieldStack.SetValue((val) => WPRozCzRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPRozCzRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPRozCzRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// Because decimal is a value type, the getter hands back a copy of WPBrutto.S_Kwota. Later
    /// writes to the member do not alter a value already read.
    /// </summary>
    public virtual void RegisterWPBrutto(FieldStack reflect) {
      reflect.Register("WPBrutto", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPBrutto.S_Kwota), 
        new FieldStack.SetValue((val) => WPBrutto.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPBrutto.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPBrutto.isDirty_S_Kwota));
    }

    /// <summary>
    /// The IsDirty delegate only reads isDirty_S_Kwota; nothing registered here resets that flag.
    /// </summary>
    public virtual void RegisterUmBORR(FieldStack reflect) {
      reflect.Register("UmBORR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmBORR.S_Kwota), 
        new FieldStack.SetValue((val) => UmBORR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmBORR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmBORR.isDirty_S_Kwota));
    }

    /// <summary>
    /// The second setter assigns UmPrzychRR.field_S_Kwota instead of the S_Kwota property, so code
    /// in the property setter does not run on that path.
    /// </summary>
    public virtual void RegisterUmPrzychRR(FieldStack reflect) {
      reflect.Register("UmPrzychRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmPrzychRR.S_Kwota), 
        new FieldStack.SetValue((val) => UmPrzychRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmPrzychRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmPrzychRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// Each call builds four new delegates. Calling this twice on one FieldStack passes a second
    /// set under the same name "UmRozOgRR".
    /// </summary>
    public virtual void RegisterUmRozOgRR(FieldStack reflect) {
      reflect.Register("UmRozOgRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmRozOgRR.S_Kwota), 
        new FieldStack.SetValue((val) => UmRozOgRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmRozOgRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmRozOgRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// The delegates capture this, so the table instance stays reachable for as long as the
    /// FieldStack holds on to them.
    /// </summary>
    public virtual void RegisterUmRozCzRR(FieldStack reflect) {
      reflect.Register("UmRozCzRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmRozCzRR.S_Kwota), 
        new FieldStack.SetValue((val) => UmRozCzRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmRozCzRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmRozCzRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// If reflect is null, the Register call throws NullReferenceException and no delegate over
    /// UmBiezRR is ever invoked.
    /// </summary>
    public virtual void RegisterUmBiezRR(FieldStack reflect) {
      reflect.Register("UmBiezRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmBiezRR.S_Kwota), 
        new FieldStack.SetValue((val) => UmBiezRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmBiezRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmBiezRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// Decimal keeps its scale through boxing and unboxing, so a write of 2.50m reaches
    /// UmKorRR.S_Kwota as 2.50m, not 2.5m.
    /// </summary>
    public virtual void RegisterUmKorRR(FieldStack reflect) {
      reflect.Register("UmKorRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmKorRR.S_Kwota), 
        new FieldStack.SetValue((val) => UmKorRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmKorRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmKorRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// The label "ROB KASTRA" is repeated as a literal in every method, so changing it means
    /// editing each registration.
    /// </summary>
    public virtual void RegisterUmNarast(FieldStack reflect) {
      reflect.Register("UmNarast", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmNarast.S_Kwota), 
        new FieldStack.SetValue((val) => UmNarast.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmNarast.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmNarast.isDirty_S_Kwota));
    }

    /// <summary>
    /// The MM-suffixed registrations starting here pair with the RR ones above, except that
    /// WPBrutto and UmNarast have no MM counterpart.
    /// </summary>
    public virtual void RegisterWPBOMM(FieldStack reflect) {
      reflect.Register("WPBOMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPBOMM.S_Kwota), 
        new FieldStack.SetValue((val) => WPBOMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPBOMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPBOMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// typeof(decimal) and the casts in both setters must name the same type. Changing one without
    /// the others makes the declared type and the unboxing disagree, and writes then fail at run
    /// time.
    /// </summary>
    public virtual void RegisterWPPrzychMM(FieldStack reflect) {
      reflect.Register("WPPrzychMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPPrzychMM.S_Kwota), 
        new FieldStack.SetValue((val) => WPPrzychMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPPrzychMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPPrzychMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// Reads and writes go through the WPRozOgMM member each time. If that member is later replaced
    /// by another instance, the delegates act on the new one.
    /// </summary>
    public virtual void RegisterWPRozOgMM(FieldStack reflect) {
      reflect.Register("WPRozOgMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPRozOgMM.S_Kwota), 
        new FieldStack.SetValue((val) => WPRozOgMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPRozOgMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPRozOgMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// A boxed double 1.5 also fails the cast. Callers must convert it first, for example with
    /// Convert.ToDecimal, to get 1.5m.
    /// </summary>
    public virtual void RegisterWPRozCzMM(FieldStack reflect) {
      reflect.Register("WPRozCzMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => WPRozCzMM.S_Kwota), 
        new FieldStack.SetValue((val) => WPRozCzMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => WPRozCzMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => WPRozCzMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// The two setters are passed in a fixed order, property first and field_ member second.
    /// Swapping them would swap which assignment the stack receives in each position.
    /// </summary>
    public virtual void RegisterUmBOMM(FieldStack reflect) {
      reflect.Register("UmBOMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmBOMM.S_Kwota), 
        new FieldStack.SetValue((val) => UmBOMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmBOMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmBOMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// The flag read by IsDirty belongs to the same UmPrzychMM member whose S_Kwota is read and
    /// written, so all four delegates concern one member.
    /// </summary>
    public virtual void RegisterUmPrzychMM(FieldStack reflect) {
      reflect.Register("UmPrzychMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmPrzychMM.S_Kwota), 
        new FieldStack.SetValue((val) => UmPrzychMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmPrzychMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmPrzychMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// Registration only records delegates. No value is read from UmRozOgMM until the stack invokes
    /// the getter.
    /// </summary>
    public virtual void RegisterUmRozOgMM(FieldStack reflect) {
      reflect.Register("UmRozOgMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmRozOgMM.S_Kwota), 
        new FieldStack.SetValue((val) => UmRozOgMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmRozOgMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmRozOgMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// Each setter lambda casts val on its own. Invoking both with the same val writes the same
    /// decimal to the property and to field_S_Kwota.
    /// </summary>
    public virtual void RegisterUmRozCzMM(FieldStack reflect) {
      reflect.Register("UmRozCzMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmRozCzMM.S_Kwota), 
        new FieldStack.SetValue((val) => UmRozCzMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmRozCzMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmRozCzMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// UmBiezMM pairs with UmBiezRR above. Every name string in this class matches its member name,
    /// and all of them are distinct.
    /// </summary>
    public virtual void RegisterUmBiezMM(FieldStack reflect) {
      reflect.Register("UmBiezMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmBiezMM.S_Kwota), 
        new FieldStack.SetValue((val) => UmBiezMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmBiezMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmBiezMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// Last of the Um registrations. The Am group that follows keeps the same decimal S_Kwota
    /// pattern.
    /// </summary>
    public virtual void RegisterUmKorMM(FieldStack reflect) {
      reflect.Register("UmKorMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => UmKorMM.S_Kwota), 
        new FieldStack.SetValue((val) => UmKorMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => UmKorMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => UmKorMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// Begins the Am group: four RR members for Bil, four RR members for Pod, then four MM members
    /// for Bil only.
    /// </summary>
    public virtual void RegisterAmBilBORR(FieldStack reflect) {
      reflect.Register("AmBilBORR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmBilBORR.S_Kwota), 
        new FieldStack.SetValue((val) => AmBilBORR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmBilBORR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmBilBORR.isDirty_S_Kwota));
    }

    /// <summary>
    /// The getter lambda takes no parameters and each setter takes one. Each is wrapped in the
    /// matching FieldStack delegate type, which the compiler checks against the lambda.
    /// </summary>
    public virtual void RegisterAmBilBiezRR(FieldStack reflect) {
      reflect.Register("AmBilBiezRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmBilBiezRR.S_Kwota), 
        new FieldStack.SetValue((val) => AmBilBiezRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmBilBiezRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmBilBiezRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// Passing the getter's result to the field_ setter writes the same decimal back to
    /// AmBilKorRR.field_S_Kwota without going through S_Kwota.
    /// </summary>
    public virtual void RegisterAmBilKorRR(FieldStack reflect) {
      reflect.Register("AmBilKorRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmBilKorRR.S_Kwota), 
        new FieldStack.SetValue((val) => AmBilKorRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmBilKorRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmBilKorRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// Zero and negative amounts pass through the casts unchanged; this registration enforces no
    /// range on AmBilRozCzRR.S_Kwota.
    /// </summary>
    public virtual void RegisterAmBilRozCzRR(FieldStack reflect) {
      reflect.Register("AmBilRozCzRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmBilRozCzRR.S_Kwota), 
        new FieldStack.SetValue((val) => AmBilRozCzRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmBilRozCzRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmBilRozCzRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// First of the four Pod registrations. It is identical in form to AmBilBORR but bound to
    /// AmPodBORR.
    /// </summary>
    public virtual void RegisterAmPodBORR(FieldStack reflect) {
      reflect.Register("AmPodBORR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmPodBORR.S_Kwota), 
        new FieldStack.SetValue((val) => AmPodBORR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmPodBORR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmPodBORR.isDirty_S_Kwota));
    }

    /// <summary>
    /// The name "AmPodBiezRR" differs from "AmBilBiezRR" only in Pod versus Bil, so a typo between
    /// them silently binds the other member's name.
    /// </summary>
    public virtual void RegisterAmPodBiezRR(FieldStack reflect) {
      reflect.Register("AmPodBiezRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmPodBiezRR.S_Kwota), 
        new FieldStack.SetValue((val) => AmPodBiezRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmPodBiezRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmPodBiezRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// As with every registration here, a boxed decimal is the only val both setters accept for
    /// AmPodKorRR.
    /// </summary>
    public virtual void RegisterAmPodKorRR(FieldStack reflect) {
      reflect.Register("AmPodKorRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmPodKorRR.S_Kwota), 
        new FieldStack.SetValue((val) => AmPodKorRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmPodKorRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmPodKorRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// Last of the Pod registrations. There are no MM registrations for Pod members after it.
    /// </summary>
    public virtual void RegisterAmPodRozCzRR(FieldStack reflect) {
      reflect.Register("AmPodRozCzRR", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmPodRozCzRR.S_Kwota), 
        new FieldStack.SetValue((val) => AmPodRozCzRR.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmPodRozCzRR.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmPodRozCzRR.isDirty_S_Kwota));
    }

    /// <summary>
    /// Starts the four MM registrations for Bil, mirroring AmBilBORR through AmBilRozCzRR.
    /// </summary>
    public virtual void RegisterAmBilBOMM(FieldStack reflect) {
      reflect.Register("AmBilBOMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmBilBOMM.S_Kwota), 
        new FieldStack.SetValue((val) => AmBilBOMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmBilBOMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmBilBOMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// The getter reads AmBilBiezMM.S_Kwota at invocation time, so it always reflects the current
    /// member state, never a value captured here.
    /// </summary>
    public virtual void RegisterAmBilBiezMM(FieldStack reflect) {
      reflect.Register("AmBilBiezMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmBilBiezMM.S_Kwota), 
        new FieldStack.SetValue((val) => AmBilBiezMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmBilBiezMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmBilBiezMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// A write through the first setter goes to the S_Kwota property of AmBilKorMM. The second
    /// writes field_S_Kwota on the same member.
    /// </summary>
    public virtual void RegisterAmBilKorMM(FieldStack reflect) {
      reflect.Register("AmBilKorMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmBilKorMM.S_Kwota), 
        new FieldStack.SetValue((val) => AmBilKorMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmBilKorMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmBilKorMM.isDirty_S_Kwota));
    }

    /// <summary>
    /// Final registration. A new member would follow the same pattern here, with its own name
    /// string, matching type, two setters and dirty check.
    /// </summary>
    public virtual void RegisterAmBilRozCzMM(FieldStack reflect) {
      reflect.Register("AmBilRozCzMM", "ROB KASTRA", typeof(decimal), 
        new FieldStack.GetValue(() => AmBilRozCzMM.S_Kwota), 
        new FieldStack.SetValue((val) => AmBilRozCzMM.S_Kwota = ((decimal)val)), 
        new FieldStack.SetValue((val) => AmBilRozCzMM.field_S_Kwota = ((decimal)val)), 
        new FieldStack.IsDirty(() => AmBilRozCzMM.isDirty_S_Kwota));
    }
  }
}
