/*
 * Registers a series of decimal amounts held by this partial class with a FieldStack, one virtual
 * method per member. Each method passes Register four fixed arguments: the member's name, a shared
 * label string, the type System.Decimal, and four delegates. The delegates are a boxed read of
 * S_Kwota, a write through S_Kwota, a write straight to field_S_Kwota, and a read of
 * isDirty_S_Kwota. The delegates close over this, so they touch the members only when the
 * FieldStack later invokes them, not during registration. The methods share no state and do not
 * depend on the order in which they are called.
 */
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System;

namespace RalsaDex
{
	public partial class TableKastra_USBO: ISqlTable
	{
		/// <summary>
		/// Every method below repeats this shape. The first argument must name the same member that
		/// all four lambdas use; otherwise that name would read and write another member's value.
		/// Setter values are unboxed with a (System.Decimal) cast. A boxed 12.5m works, but a boxed
		/// int 12 or a boxed double 12.5 throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		public virtual void RegisterUmBiezRR(FieldStack reflect)
		{
			// The label argument is the same literal in every registration here, internal spacing
			// included, and is passed through unchanged.
			reflect.Register("UmBiezRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmBiezRR.S_Kwota,
				(val) => UmBiezRR.S_Kwota = (System.Decimal)val,
				(val) => UmBiezRR.field_S_Kwota = (System.Decimal)val,
				() => UmBiezRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// Wired like UmBiezRR. Because the method is virtual, a derived class can override just
		/// this registration without affecting the others.
		/// </summary>
		public virtual void RegisterUmKorRR(FieldStack reflect)
		{
			// The fourth delegate only reads isDirty_S_Kwota; nothing in this file sets or clears
			// that flag.
			reflect.Register("UmKorRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmKorRR.S_Kwota,
				(val) => UmKorRR.S_Kwota = (System.Decimal)val,
				(val) => UmKorRR.field_S_Kwota = (System.Decimal)val,
				() => UmKorRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// The getter boxes the decimal on each call, so every read allocates a new object. Two
		/// reads of 0m give two distinct boxes that are equal by value but not by reference.
		/// </summary>
		public virtual void RegisterUmNarast(FieldStack reflect)
		{
			// Narast-suffixed members use exactly the same delegates as the RR and MM ones; only
			// the captured member differs.
			reflect.Register("UmNarast", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmNarast.S_Kwota,
				(val) => UmNarast.S_Kwota = (System.Decimal)val,
				(val) => UmNarast.field_S_Kwota = (System.Decimal)val,
				() => UmNarast.isDirty_S_Kwota);
		}
		/// <summary>
		/// The two setters differ only in target: one assigns S_Kwota, the other field_S_Kwota.
		/// Which one runs is decided by whoever calls the FieldStack, not by this class.
		/// </summary>
		public virtual void RegisterWPBOMM(FieldStack reflect)
		{
			// The lambdas read WPBOMM each time they run, so if that member is reassigned after
			// registration, later calls see the new object.
			reflect.Register("WPBOMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)WPBOMM.S_Kwota,
				(val) => WPBOMM.S_Kwota = (System.Decimal)val,
				(val) => WPBOMM.field_S_Kwota = (System.Decimal)val,
				() => WPBOMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// Same registration with WPPrzychMM captured in the name string and all four delegates.
		/// </summary>
		public virtual void RegisterWPPrzychMM(FieldStack reflect)
		{
			reflect.Register("WPPrzychMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)WPPrzychMM.S_Kwota,
				(val) => WPPrzychMM.S_Kwota = (System.Decimal)val,
				(val) => WPPrzychMM.field_S_Kwota = (System.Decimal)val,
				() => WPPrzychMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// WPRozOgMM is handled exactly like the other WP members; a wrong member in any one lambda
		/// would silently mix two amounts.
		/// </summary>
		public virtual void RegisterWPRozOgMM(FieldStack reflect)
		{
			reflect.Register("WPRozOgMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)WPRozOgMM.S_Kwota,
				(val) => WPRozOgMM.S_Kwota = (System.Decimal)val,
				(val) => WPRozOgMM.field_S_Kwota = (System.Decimal)val,
				() => WPRozOgMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// WPRozCzMM closes the WP group.
		/// </summary>
		public virtual void RegisterWPRozCzMM(FieldStack reflect)
		{
			reflect.Register("WPRozCzMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)WPRozCzMM.S_Kwota,
				(val) => WPRozCzMM.S_Kwota = (System.Decimal)val,
				(val) => WPRozCzMM.field_S_Kwota = (System.Decimal)val,
				() => WPRozCzMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// The Um...MM members mirror the Um...RR ones above: identical delegates, only the
		/// captured member swapped.
		/// </summary>
		public virtual void RegisterUmBOMM(FieldStack reflect)
		{
			reflect.Register("UmBOMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmBOMM.S_Kwota,
				(val) => UmBOMM.S_Kwota = (System.Decimal)val,
				(val) => UmBOMM.field_S_Kwota = (System.Decimal)val,
				() => UmBOMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// UmPrzychMM follows the same four-delegate pattern; the cast in both setters applies to
		/// values arriving as Object.
		/// </summary>
		public virtual void RegisterUmPrzychMM(FieldStack reflect)
		{
			reflect.Register("UmPrzychMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmPrzychMM.S_Kwota,
				(val) => UmPrzychMM.S_Kwota = (System.Decimal)val,
				(val) => UmPrzychMM.field_S_Kwota = (System.Decimal)val,
				() => UmPrzychMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// UmRozOgMM is registered under its own name, which must stay unique within the FieldStack
		/// if Register keys by name.
		/// </summary>
		public virtual void RegisterUmRozOgMM(FieldStack reflect)
		{
			reflect.Register("UmRozOgMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmRozOgMM.S_Kwota,
				(val) => UmRozOgMM.S_Kwota = (System.Decimal)val,
				(val) => UmRozOgMM.field_S_Kwota = (System.Decimal)val,
				() => UmRozOgMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// UmRozCzMM has the same shape; nothing here validates the amount, so negative or zero
		/// decimals pass straight to S_Kwota.
		/// </summary>
		public virtual void RegisterUmRozCzMM(FieldStack reflect)
		{
			reflect.Register("UmRozCzMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmRozCzMM.S_Kwota,
				(val) => UmRozCzMM.S_Kwota = (System.Decimal)val,
				(val) => UmRozCzMM.field_S_Kwota = (System.Decimal)val,
				() => UmRozCzMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// UmBiezMM pairs with UmBiezRR at the top of the file.
		/// </summary>
		public virtual void RegisterUmBiezMM(FieldStack reflect)
		{
			reflect.Register("UmBiezMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmBiezMM.S_Kwota,
				(val) => UmBiezMM.S_Kwota = (System.Decimal)val,
				(val) => UmBiezMM.field_S_Kwota = (System.Decimal)val,
				() => UmBiezMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// UmKorMM pairs with UmKorRR; the two are independent members with separate dirty flags.
		/// </summary>
		public virtual void RegisterUmKorMM(FieldStack reflect)
		{
			reflect.Register("UmKorMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UmKorMM.S_Kwota,
				(val) => UmKorMM.S_Kwota = (System.Decimal)val,
				(val) => UmKorMM.field_S_Kwota = (System.Decimal)val,
				() => UmKorMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// The Am members start here, in Bil and Pod variants, each with BO, Biez, Kor and RozCz
		/// forms. Every one is still a decimal wired to S_Kwota.
		/// </summary>
		public virtual void RegisterAmBilBORR(FieldStack reflect)
		{
			reflect.Register("AmBilBORR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilBORR.S_Kwota,
				(val) => AmBilBORR.S_Kwota = (System.Decimal)val,
				(val) => AmBilBORR.field_S_Kwota = (System.Decimal)val,
				() => AmBilBORR.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmBilBiezRR follows the same pattern as AmBilBORR.
		/// </summary>
		public virtual void RegisterAmBilBiezRR(FieldStack reflect)
		{
			reflect.Register("AmBilBiezRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilBiezRR.S_Kwota,
				(val) => AmBilBiezRR.S_Kwota = (System.Decimal)val,
				(val) => AmBilBiezRR.field_S_Kwota = (System.Decimal)val,
				() => AmBilBiezRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmBilKorRR reads and writes only its own member, so the Am registrations never affect
		/// one another.
		/// </summary>
		public virtual void RegisterAmBilKorRR(FieldStack reflect)
		{
			reflect.Register("AmBilKorRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilKorRR.S_Kwota,
				(val) => AmBilKorRR.S_Kwota = (System.Decimal)val,
				(val) => AmBilKorRR.field_S_Kwota = (System.Decimal)val,
				() => AmBilKorRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmBilRozCzRR ends the Bil RR forms.
		/// </summary>
		public virtual void RegisterAmBilRozCzRR(FieldStack reflect)
		{
			reflect.Register("AmBilRozCzRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilRozCzRR.S_Kwota,
				(val) => AmBilRozCzRR.S_Kwota = (System.Decimal)val,
				(val) => AmBilRozCzRR.field_S_Kwota = (System.Decimal)val,
				() => AmBilRozCzRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// The Pod RR forms repeat the Bil layout with their own members.
		/// </summary>
		public virtual void RegisterAmPodBORR(FieldStack reflect)
		{
			reflect.Register("AmPodBORR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodBORR.S_Kwota,
				(val) => AmPodBORR.S_Kwota = (System.Decimal)val,
				(val) => AmPodBORR.field_S_Kwota = (System.Decimal)val,
				() => AmPodBORR.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmPodBiezRR is registered like the other Pod members.
		/// </summary>
		public virtual void RegisterAmPodBiezRR(FieldStack reflect)
		{
			reflect.Register("AmPodBiezRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodBiezRR.S_Kwota,
				(val) => AmPodBiezRR.S_Kwota = (System.Decimal)val,
				(val) => AmPodBiezRR.field_S_Kwota = (System.Decimal)val,
				() => AmPodBiezRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmPodKorRR follows the same pattern; the raw setter writes field_S_Kwota directly,
		/// without going through the S_Kwota property.
		/// </summary>
		public virtual void RegisterAmPodKorRR(FieldStack reflect)
		{
			reflect.Register("AmPodKorRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodKorRR.S_Kwota,
				(val) => AmPodKorRR.S_Kwota = (System.Decimal)val,
				(val) => AmPodKorRR.field_S_Kwota = (System.Decimal)val,
				() => AmPodKorRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmPodRozCzRR ends the Pod RR forms.
		/// </summary>
		public virtual void RegisterAmPodRozCzRR(FieldStack reflect)
		{
			reflect.Register("AmPodRozCzRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodRozCzRR.S_Kwota,
				(val) => AmPodRozCzRR.S_Kwota = (System.Decimal)val,
				(val) => AmPodRozCzRR.field_S_Kwota = (System.Decimal)val,
				() => AmPodRozCzRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// The MM counterparts of the Am RR registrations begin here, in the same Bil then Pod
		/// order.
		/// </summary>
		public virtual void RegisterAmBilBOMM(FieldStack reflect)
		{
			reflect.Register("AmBilBOMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilBOMM.S_Kwota,
				(val) => AmBilBOMM.S_Kwota = (System.Decimal)val,
				(val) => AmBilBOMM.field_S_Kwota = (System.Decimal)val,
				() => AmBilBOMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmBilBiezMM is wired like AmBilBiezRR, with its own member.
		/// </summary>
		public virtual void RegisterAmBilBiezMM(FieldStack reflect)
		{
			reflect.Register("AmBilBiezMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilBiezMM.S_Kwota,
				(val) => AmBilBiezMM.S_Kwota = (System.Decimal)val,
				(val) => AmBilBiezMM.field_S_Kwota = (System.Decimal)val,
				() => AmBilBiezMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmBilKorMM follows the same pattern.
		/// </summary>
		public virtual void RegisterAmBilKorMM(FieldStack reflect)
		{
			reflect.Register("AmBilKorMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilKorMM.S_Kwota,
				(val) => AmBilKorMM.S_Kwota = (System.Decimal)val,
				(val) => AmBilKorMM.field_S_Kwota = (System.Decimal)val,
				() => AmBilKorMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmBilRozCzMM ends the Bil MM forms.
		/// </summary>
		public virtual void RegisterAmBilRozCzMM(FieldStack reflect)
		{
			reflect.Register("AmBilRozCzMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilRozCzMM.S_Kwota,
				(val) => AmBilRozCzMM.S_Kwota = (System.Decimal)val,
				(val) => AmBilRozCzMM.field_S_Kwota = (System.Decimal)val,
				() => AmBilRozCzMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// The Pod MM forms begin here with AmPodBOMM.
		/// </summary>
		public virtual void RegisterAmPodBOMM(FieldStack reflect)
		{
			reflect.Register("AmPodBOMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodBOMM.S_Kwota,
				(val) => AmPodBOMM.S_Kwota = (System.Decimal)val,
				(val) => AmPodBOMM.field_S_Kwota = (System.Decimal)val,
				() => AmPodBOMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmPodBiezMM uses the same four delegates over its own member.
		/// </summary>
		public virtual void RegisterAmPodBiezMM(FieldStack reflect)
		{
			reflect.Register("AmPodBiezMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodBiezMM.S_Kwota,
				(val) => AmPodBiezMM.S_Kwota = (System.Decimal)val,
				(val) => AmPodBiezMM.field_S_Kwota = (System.Decimal)val,
				() => AmPodBiezMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmPodKorMM follows the same pattern.
		/// </summary>
		public virtual void RegisterAmPodKorMM(FieldStack reflect)
		{
			reflect.Register("AmPodKorMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodKorMM.S_Kwota,
				(val) => AmPodKorMM.S_Kwota = (System.Decimal)val,
				(val) => AmPodKorMM.field_S_Kwota = (System.Decimal)val,
				() => AmPodKorMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmPodRozCzMM ends the Am MM block.
		/// </summary>
		public virtual void RegisterAmPodRozCzMM(FieldStack reflect)
		{
			reflect.Register("AmPodRozCzMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodRozCzMM.S_Kwota,
				(val) => AmPodRozCzMM.S_Kwota = (System.Decimal)val,
				(val) => AmPodRozCzMM.field_S_Kwota = (System.Decimal)val,
				() => AmPodRozCzMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmNKUPRR and AmNKUPMM sit between the Am blocks and the Narast members. Their position
		/// in the file has no effect, since each method runs independently.
		/// </summary>
		public virtual void RegisterAmNKUPRR(FieldStack reflect)
		{
			reflect.Register("AmNKUPRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmNKUPRR.S_Kwota,
				(val) => AmNKUPRR.S_Kwota = (System.Decimal)val,
				(val) => AmNKUPRR.field_S_Kwota = (System.Decimal)val,
				() => AmNKUPRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmNKUPMM is the MM partner of AmNKUPRR.
		/// </summary>
		public virtual void RegisterAmNKUPMM(FieldStack reflect)
		{
			reflect.Register("AmNKUPMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmNKUPMM.S_Kwota,
				(val) => AmNKUPMM.S_Kwota = (System.Decimal)val,
				(val) => AmNKUPMM.field_S_Kwota = (System.Decimal)val,
				() => AmNKUPMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmBilNarast and AmPodNarast follow the same shape as UmNarast above.
		/// </summary>
		public virtual void RegisterAmBilNarast(FieldStack reflect)
		{
			reflect.Register("AmBilNarast", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmBilNarast.S_Kwota,
				(val) => AmBilNarast.S_Kwota = (System.Decimal)val,
				(val) => AmBilNarast.field_S_Kwota = (System.Decimal)val,
				() => AmBilNarast.isDirty_S_Kwota);
		}
		/// <summary>
		/// AmPodNarast is registered with identical delegates over its own member.
		/// </summary>
		public virtual void RegisterAmPodNarast(FieldStack reflect)
		{
			reflect.Register("AmPodNarast", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)AmPodNarast.S_Kwota,
				(val) => AmPodNarast.S_Kwota = (System.Decimal)val,
				(val) => AmPodNarast.field_S_Kwota = (System.Decimal)val,
				() => AmPodNarast.isDirty_S_Kwota);
		}
		/// <summary>
		/// The Dotac members come in Narast, RR and MM forms, each registered separately.
		/// </summary>
		public virtual void RegisterDotacNKUPNarast(FieldStack reflect)
		{
			reflect.Register("DotacNKUPNarast", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)DotacNKUPNarast.S_Kwota,
				(val) => DotacNKUPNarast.S_Kwota = (System.Decimal)val,
				(val) => DotacNKUPNarast.field_S_Kwota = (System.Decimal)val,
				() => DotacNKUPNarast.isDirty_S_Kwota);
		}
		/// <summary>
		/// DotacNKUPRR follows the same pattern.
		/// </summary>
		public virtual void RegisterDotacNKUPRR(FieldStack reflect)
		{
			reflect.Register("DotacNKUPRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)DotacNKUPRR.S_Kwota,
				(val) => DotacNKUPRR.S_Kwota = (System.Decimal)val,
				(val) => DotacNKUPRR.field_S_Kwota = (System.Decimal)val,
				() => DotacNKUPRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// DotacNKUPMM follows the same pattern.
		/// </summary>
		public virtual void RegisterDotacNKUPMM(FieldStack reflect)
		{
			reflect.Register("DotacNKUPMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)DotacNKUPMM.S_Kwota,
				(val) => DotacNKUPMM.S_Kwota = (System.Decimal)val,
				(val) => DotacNKUPMM.field_S_Kwota = (System.Decimal)val,
				() => DotacNKUPMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// DotacNRozCzRR and DotacNRozCzMM complete the Dotac group.
		/// </summary>
		public virtual void RegisterDotacNRozCzRR(FieldStack reflect)
		{
			reflect.Register("DotacNRozCzRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)DotacNRozCzRR.S_Kwota,
				(val) => DotacNRozCzRR.S_Kwota = (System.Decimal)val,
				(val) => DotacNRozCzRR.field_S_Kwota = (System.Decimal)val,
				() => DotacNRozCzRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// DotacNRozCzMM uses the same delegates as its RR partner.
		/// </summary>
		public virtual void RegisterDotacNRozCzMM(FieldStack reflect)
		{
			reflect.Register("DotacNRozCzMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)DotacNRozCzMM.S_Kwota,
				(val) => DotacNRozCzMM.S_Kwota = (System.Decimal)val,
				(val) => DotacNRozCzMM.field_S_Kwota = (System.Decimal)val,
				() => DotacNRozCzMM.isDirty_S_Kwota);
		}
		/// <summary>
		/// The UlgaInw members repeat the Narast, RR and MM trio.
		/// </summary>
		public virtual void RegisterUlgaInwNarast(FieldStack reflect)
		{
			reflect.Register("UlgaInwNarast", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UlgaInwNarast.S_Kwota,
				(val) => UlgaInwNarast.S_Kwota = (System.Decimal)val,
				(val) => UlgaInwNarast.field_S_Kwota = (System.Decimal)val,
				() => UlgaInwNarast.isDirty_S_Kwota);
		}
		/// <summary>
		/// UlgaInwRR follows the same pattern.
		/// </summary>
		public virtual void RegisterUlgaInwRR(FieldStack reflect)
		{
			reflect.Register("UlgaInwRR", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UlgaInwRR.S_Kwota,
				(val) => UlgaInwRR.S_Kwota = (System.Decimal)val,
				(val) => UlgaInwRR.field_S_Kwota = (System.Decimal)val,
				() => UlgaInwRR.isDirty_S_Kwota);
		}
		/// <summary>
		/// This is the last registration in the file. To add another decimal member, copy one of
		/// these methods and change the name string and all four member references together.
		/// </summary>
		public virtual void RegisterUlgaInwMM(FieldStack reflect)
		{
			reflect.Register("UlgaInwMM", "Kastra          USBO", typeof(System.Decimal),
				() => (Object)UlgaInwMM.S_Kwota,
				(val) => UlgaInwMM.S_Kwota = (System.Decimal)val,
				(val) => UlgaInwMM.field_S_Kwota = (System.Decimal)val,
				() => UlgaInwMM.isDirty_S_Kwota);
		}
	}
}
