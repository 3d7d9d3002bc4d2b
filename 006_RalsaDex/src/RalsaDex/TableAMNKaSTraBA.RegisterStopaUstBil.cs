#pragma warning disable 1591

namespace RalsaDex {
	
	/// <summary>
	/// Table AMNKaSTraBA.
	/// </summary>
	public partial class TableAMNKaSTraBA: KMPRuntime.Database.ISqlTable {

		/// <summary>
		/// Register field StopaUstBil.
		/// </summary>
        public virtual void RegisterStopaUstBil(KMPRuntime.Lang.FieldStack reflect){
            // The setter delegates unbox with (bool)val, so val must be a boxed bool. A null val
            // throws NullReferenceException, and a boxed int such as 1 throws
            // InvalidCastException.
            reflect.Register("StopaUstBil", "AMNKaSTraBA", typeof(bool),
                () => StopaUstBil, val => StopaUstBil = (bool)val, val => field_StopaUstBil = (bool)val,
                () => isDirty_StopaUstBil);
        }

		/// <summary>
		/// Register field StopaUstPod.
		/// </summary>
        public virtual void RegisterStopaUstPod(KMPRuntime.Lang.FieldStack reflect){
            // The second delegate assigns through the StopaUstPod property, while the third writes
            // field_StopaUstPod. The third skips whatever logic the property setter holds.
            reflect.Register("StopaUstPod", "AMNKaSTraBA", typeof(bool),
                () => StopaUstPod, val => StopaUstPod = (bool)val, val => field_StopaUstPod = (bool)val,
                () => isDirty_StopaUstPod);
        }

		/// <summary>
		/// Register field StopaBil.
		/// </summary>
        public virtual void RegisterStopaBil(KMPRuntime.Lang.FieldStack reflect){
            // Unboxing needs the exact boxed type, so a boxed decimal 2.5m passes (decimal)val. A
            // boxed double 2.5 throws InvalidCastException even though the number fits.
            reflect.Register("StopaBil", "AMNKaSTraBA", typeof(decimal),
                () => StopaBil, val => StopaBil = (decimal)val, val => field_StopaBil = (decimal)val,
                () => isDirty_StopaBil);
        }

		/// <summary>
		/// Register field StopaPod.
		/// </summary>
        public virtual void RegisterStopaPod(KMPRuntime.Lang.FieldStack reflect){
            // The typeof(decimal) argument and the (decimal) casts must agree. If the column's
            // type changes, all of them and the property type must change together.
            reflect.Register("StopaPod", "AMNKaSTraBA", typeof(decimal),
                () => StopaPod, val => StopaPod = (decimal)val, val => field_StopaPod = (decimal)val,
                () => isDirty_StopaPod);
        }

		/// <summary>
		/// Register field WspPodwBil.
		/// </summary>
        public virtual void RegisterWspPodwBil(KMPRuntime.Lang.FieldStack reflect){
            // The dirty-flag lambda reads isDirty_WspPodwBil each time it is invoked. A flag set
            // after registration is therefore seen by later calls.
            reflect.Register("WspPodwBil", "AMNKaSTraBA", typeof(decimal),
                () => WspPodwBil, val => WspPodwBil = (decimal)val, val => field_WspPodwBil = (decimal)val,
                () => isDirty_WspPodwBil);
        }

		/// <summary>
		/// Register field WspPodwPod.
		/// </summary>
        public virtual void RegisterWspPodwPod(KMPRuntime.Lang.FieldStack reflect){
            // The name string "WspPodwPod" is the same text as the property it binds. Renaming the
            // property without this literal leaves the registered name pointing at a differently
            // named member.
            reflect.Register("WspPodwPod", "AMNKaSTraBA", typeof(decimal),
                () => WspPodwPod, val => WspPodwPod = (decimal)val, val => field_WspPodwPod = (decimal)val,
                () => isDirty_WspPodwPod);
        }

		/// <summary>
		/// Register field WspSkupNskup.
		/// </summary>
        public virtual void RegisterWspSkupNskup(KMPRuntime.Lang.FieldStack reflect){
            // The table name "AMNKaSTraBA" is repeated as a literal in every registration.
            // Changing it here alone would register this column under a different table from its
            // neighbours.
            reflect.Register("WspSkupNskup", "AMNKaSTraBA", typeof(decimal),
                () => WspSkupNskup, val => WspSkupNskup = (decimal)val, val => field_WspSkupNskup = (decimal)val,
                () => isDirty_WspSkupNskup);
        }

		/// <summary>
		/// Register field BlokadaBil.
		/// </summary>
        public virtual void RegisterBlokadaBil(KMPRuntime.Lang.FieldStack reflect){
            // This is one of the bool columns, so its delegates unbox with (bool)val rather than
            // (decimal)val.
            reflect.Register("BlokadaBil", "AMNKaSTraBA", typeof(bool),
                () => BlokadaBil, val => BlokadaBil = (bool)val, val => field_BlokadaBil = (bool)val,
                () => isDirty_BlokadaBil);
        }

		/// <summary>
		/// Register field BlokadaPod.
		/// </summary>
        public virtual void RegisterBlokadaPod(KMPRuntime.Lang.FieldStack reflect){
            // Writing via the third delegate changes field_BlokadaPod directly. Whether
            // isDirty_BlokadaPod changes then depends on code outside this method.
            reflect.Register("BlokadaPod", "AMNKaSTraBA", typeof(bool),
                () => BlokadaPod, val => BlokadaPod = (bool)val, val => field_BlokadaPod = (bool)val,
                () => isDirty_BlokadaPod);
        }

		/// <summary>
		/// Register field Sezon.
		/// </summary>
        public virtual void RegisterSezon(KMPRuntime.Lang.FieldStack reflect){
            // The getter returns Sezon boxed as object-compatible bool. Readers get the current
            // property value, computed at call time.
            reflect.Register("Sezon", "AMNKaSTraBA", typeof(bool),
                () => Sezon, val => Sezon = (bool)val, val => field_Sezon = (bool)val,
                () => isDirty_Sezon);
        }

		/// <summary>
		/// Register field OdpisBil.
		/// </summary>
        public virtual void RegisterOdpisBil(KMPRuntime.Lang.FieldStack reflect){
            // Decimal keeps base-ten digits, so a value such as 0.1m read through the getter and
            // written back through either setter keeps the same value.
            reflect.Register("OdpisBil", "AMNKaSTraBA", typeof(decimal),
                () => OdpisBil, val => OdpisBil = (decimal)val, val => field_OdpisBil = (decimal)val,
                () => isDirty_OdpisBil);
        }

		/// <summary>
		/// Register field OdpisPod.
		/// </summary>
        public virtual void RegisterOdpisPod(KMPRuntime.Lang.FieldStack reflect){
            // Overriding RegisterOdpisPod in a subclass replaces this registration, but only when
            // the caller goes through the virtual call.
            reflect.Register("OdpisPod", "AMNKaSTraBA", typeof(decimal),
                () => OdpisPod, val => OdpisPod = (decimal)val, val => field_OdpisPod = (decimal)val,
                () => isDirty_OdpisPod);
        }

		/// <summary>
		/// Register field WPBORR.
		/// </summary>
        public virtual void RegisterWPBORR(KMPRuntime.Lang.FieldStack reflect){
            // The four delegates all close over the same instance. Registering two instances on
            // one FieldStack yields delegates that each act on their own row.
            reflect.Register("WPBORR", "AMNKaSTraBA", typeof(decimal),
                () => WPBORR, val => WPBORR = (decimal)val, val => field_WPBORR = (decimal)val,
                () => isDirty_WPBORR);
        }

		/// <summary>
		/// Register field WPPrzychRR.
		/// </summary>
        public virtual void RegisterWPPrzychRR(KMPRuntime.Lang.FieldStack reflect){
            // A boxed long such as 100L fails (decimal)val with InvalidCastException. Only a value
            // already boxed as decimal succeeds.
            reflect.Register("WPPrzychRR", "AMNKaSTraBA", typeof(decimal),
                () => WPPrzychRR, val => WPPrzychRR = (decimal)val, val => field_WPPrzychRR = (decimal)val,
                () => isDirty_WPPrzychRR);
        }

		/// <summary>
		/// Register field WPRozOgRR.
		/// </summary>
        public virtual void RegisterWPRozOgRR(KMPRuntime.Lang.FieldStack reflect){
            // The field setter targets field_WPRozOgRR, whose name is the property name with a
            // field_ prefix, following the same pattern as every other registration here.
            reflect.Register("WPRozOgRR", "AMNKaSTraBA", typeof(decimal),
                () => WPRozOgRR, val => WPRozOgRR = (decimal)val, val => field_WPRozOgRR = (decimal)val,
                () => isDirty_WPRozOgRR);
        }

		/// <summary>
		/// Register field WPRozCzRR.
		/// </summary>
        public virtual void RegisterWPRozCzRR(KMPRuntime.Lang.FieldStack reflect){
            // The property setter and the field setter receive the same object val. Each unboxes
            // it separately, so a wrong type fails in whichever one FieldStack calls.
            reflect.Register("WPRozCzRR", "AMNKaSTraBA", typeof(decimal),
                () => WPRozCzRR, val => WPRozCzRR = (decimal)val, val => field_WPRozCzRR = (decimal)val,
                () => isDirty_WPRozCzRR);
        }

		/// <summary>
		/// Register field WPBrutto.
		/// </summary>
        public virtual void RegisterWPBrutto(KMPRuntime.Lang.FieldStack reflect){
            // As with the other decimal columns, the declared type passed to Register is
            // typeof(decimal), so FieldStack receives the same type the setters cast to.
            reflect.Register("WPBrutto", "AMNKaSTraBA", typeof(decimal),
                () => WPBrutto, val => WPBrutto = (decimal)val, val => field_WPBrutto = (decimal)val,
                () => isDirty_WPBrutto);
        }

		/// <summary>
		/// Register field UmBORR.
		/// </summary>
        public virtual void RegisterUmBORR(KMPRuntime.Lang.FieldStack reflect){
            // The getter lambda reads UmBORR through the property, so any computation in that
            // property's getter runs on every read.
            reflect.Register("UmBORR", "AMNKaSTraBA", typeof(decimal),
                () => UmBORR, val => UmBORR = (decimal)val, val => field_UmBORR = (decimal)val,
                () => isDirty_UmBORR);
        }

		/// <summary>
		/// Register field UmPrzychRR.
		/// </summary>
        public virtual void RegisterUmPrzychRR(KMPRuntime.Lang.FieldStack reflect){
            // Nothing in this method checks the value's range. A negative decimal such as -5m
            // passes the cast and is stored as given.
            reflect.Register("UmPrzychRR", "AMNKaSTraBA", typeof(decimal),
                () => UmPrzychRR, val => UmPrzychRR = (decimal)val, val => field_UmPrzychRR = (decimal)val,
                () => isDirty_UmPrzychRR);
        }

		/// <summary>
		/// Register field UmRozOgRR.
		/// </summary>
        public virtual void RegisterUmRozOgRR(KMPRuntime.Lang.FieldStack reflect){
            // Registration only hands over delegates; no property or field of UmRozOgRR is read or
            // written until FieldStack invokes one.
            reflect.Register("UmRozOgRR", "AMNKaSTraBA", typeof(decimal),
                () => UmRozOgRR, val => UmRozOgRR = (decimal)val, val => field_UmRozOgRR = (decimal)val,
                () => isDirty_UmRozOgRR);
        }

		/// <summary>
		/// Register field UmRozCzRR.
		/// </summary>
        public virtual void RegisterUmRozCzRR(KMPRuntime.Lang.FieldStack reflect){
            // A null val reaching either setter throws NullReferenceException on the unbox, before
            // any assignment is made.
            reflect.Register("UmRozCzRR", "AMNKaSTraBA", typeof(decimal),
                () => UmRozCzRR, val => UmRozCzRR = (decimal)val, val => field_UmRozCzRR = (decimal)val,
                () => isDirty_UmRozCzRR);
        }

		/// <summary>
		/// Register field UmBiezRR.
		/// </summary>
        public virtual void RegisterUmBiezRR(KMPRuntime.Lang.FieldStack reflect){
            // The dirty reader returns isDirty_UmBiezRR as it stands at invocation, not a snapshot
            // taken when this method ran.
            reflect.Register("UmBiezRR", "AMNKaSTraBA", typeof(decimal),
                () => UmBiezRR, val => UmBiezRR = (decimal)val, val => field_UmBiezRR = (decimal)val,
                () => isDirty_UmBiezRR);
        }

		/// <summary>
		/// Register field UmKorRR.
		/// </summary>
        public virtual void RegisterUmKorRR(KMPRuntime.Lang.FieldStack reflect){
            // Both setters write the same column: one through UmKorRR and one straight into
            // field_UmKorRR.
            reflect.Register("UmKorRR", "AMNKaSTraBA", typeof(decimal),
                () => UmKorRR, val => UmKorRR = (decimal)val, val => field_UmKorRR = (decimal)val,
                () => isDirty_UmKorRR);
        }

		/// <summary>
		/// Register field UmNarast.
		/// </summary>
        public virtual void RegisterUmNarast(KMPRuntime.Lang.FieldStack reflect){
            // The three name-bearing parts must line up: the string "UmNarast", the UmNarast
            // property, and the field_UmNarast and isDirty_UmNarast members.
            reflect.Register("UmNarast", "AMNKaSTraBA", typeof(decimal),
                () => UmNarast, val => UmNarast = (decimal)val, val => field_UmNarast = (decimal)val,
                () => isDirty_UmNarast);
        }

		/// <summary>
		/// Register field WPBOMM.
		/// </summary>
        public virtual void RegisterWPBOMM(KMPRuntime.Lang.FieldStack reflect){
            // Unboxing a boxed decimal 12.50m keeps its scale of two places, so the written value
            // is 12.50m rather than 12.5m.
            reflect.Register("WPBOMM", "AMNKaSTraBA", typeof(decimal),
                () => WPBOMM, val => WPBOMM = (decimal)val, val => field_WPBOMM = (decimal)val,
                () => isDirty_WPBOMM);
        }

		/// <summary>
		/// Register field WPPrzychMM.
		/// </summary>
        public virtual void RegisterWPPrzychMM(KMPRuntime.Lang.FieldStack reflect){
            // The (decimal) cast here is an unbox, not a numeric conversion, so an int 7 boxed as
            // object is rejected rather than turned into 7m.
            reflect.Register("WPPrzychMM", "AMNKaSTraBA", typeof(decimal),
                () => WPPrzychMM, val => WPPrzychMM = (decimal)val, val => field_WPPrzychMM = (decimal)val,
                () => isDirty_WPPrzychMM);
        }

		/// <summary>
		/// Register field WPRozOgMM.
		/// </summary>
        public virtual void RegisterWPRozOgMM(KMPRuntime.Lang.FieldStack reflect){
            // The table literal and type argument follow the same layout as every other decimal
            // column, so this call can be copied for a new decimal column.
            reflect.Register("WPRozOgMM", "AMNKaSTraBA", typeof(decimal),
                () => WPRozOgMM, val => WPRozOgMM = (decimal)val, val => field_WPRozOgMM = (decimal)val,
                () => isDirty_WPRozOgMM);
        }

		/// <summary>
		/// Register field WPRozCzMM.
		/// </summary>
        public virtual void RegisterWPRozCzMM(KMPRuntime.Lang.FieldStack reflect){
            // Calling RegisterWPRozCzMM twice on the same FieldStack passes identical arguments
            // both times. How FieldStack treats that is up to FieldStack.
            reflect.Register("WPRozCzMM", "AMNKaSTraBA", typeof(decimal),
                () => WPRozCzMM, val => WPRozCzMM = (decimal)val, val => field_WPRozCzMM = (decimal)val,
                () => isDirty_WPRozCzMM);
        }

		/// <summary>
		/// Register field UmBOMM.
		/// </summary>
        public virtual void RegisterUmBOMM(KMPRuntime.Lang.FieldStack reflect){
            // The getter goes through the UmBOMM property, while the field setter bypasses it.
            // Reads and raw writes can therefore disagree if the property transforms the field.
            reflect.Register("UmBOMM", "AMNKaSTraBA", typeof(decimal),
                () => UmBOMM, val => UmBOMM = (decimal)val, val => field_UmBOMM = (decimal)val,
                () => isDirty_UmBOMM);
        }

		/// <summary>
		/// Register field UmPrzychMM.
		/// </summary>
        public virtual void RegisterUmPrzychMM(KMPRuntime.Lang.FieldStack reflect){
            // The decimal type argument tells FieldStack the column type without it needing to
            // inspect the value. A boxed decimal 0m unboxes like any other.
            reflect.Register("UmPrzychMM", "AMNKaSTraBA", typeof(decimal),
                () => UmPrzychMM, val => UmPrzychMM = (decimal)val, val => field_UmPrzychMM = (decimal)val,
                () => isDirty_UmPrzychMM);
        }

		/// <summary>
		/// Register field UmRozOgMM.
		/// </summary>
        public virtual void RegisterUmRozOgMM(KMPRuntime.Lang.FieldStack reflect){
            // Every lambda refers to members of this instance, so the delegates keep the instance
            // reachable for as long as FieldStack holds them.
            reflect.Register("UmRozOgMM", "AMNKaSTraBA", typeof(decimal),
                () => UmRozOgMM, val => UmRozOgMM = (decimal)val, val => field_UmRozOgMM = (decimal)val,
                () => isDirty_UmRozOgMM);
        }

		/// <summary>
		/// Register field UmRozCzMM.
		/// </summary>
        public virtual void RegisterUmRozCzMM(KMPRuntime.Lang.FieldStack reflect){
            // The setter lambdas take val as object, and a boxed float such as 3.0f fails the
            // (decimal)val unbox with InvalidCastException.
            reflect.Register("UmRozCzMM", "AMNKaSTraBA", typeof(decimal),
                () => UmRozCzMM, val => UmRozCzMM = (decimal)val, val => field_UmRozCzMM = (decimal)val,
                () => isDirty_UmRozCzMM);
        }

		/// <summary>
		/// Register field UmBiezMM.
		/// </summary>
        public virtual void RegisterUmBiezMM(KMPRuntime.Lang.FieldStack reflect){
            // The registered name "UmBiezMM" must stay in step with the UmBiezMM property if
            // either is renamed.
            reflect.Register("UmBiezMM", "AMNKaSTraBA", typeof(decimal),
                () => UmBiezMM, val => UmBiezMM = (decimal)val, val => field_UmBiezMM = (decimal)val,
                () => isDirty_UmBiezMM);
        }

		/// <summary>
		/// Register field UmKorMM.
		/// </summary>
        public virtual void RegisterUmKorMM(KMPRuntime.Lang.FieldStack reflect){
            // Assigning through the UmKorMM property runs its setter, whereas writing
            // field_UmKorMM does not, so the two setters differ only in that step.
            reflect.Register("UmKorMM", "AMNKaSTraBA", typeof(decimal),
                () => UmKorMM, val => UmKorMM = (decimal)val, val => field_UmKorMM = (decimal)val,
                () => isDirty_UmKorMM);
        }

		/// <summary>
		/// Register field AmBilBORR.
		/// </summary>
        public virtual void RegisterAmBilBORR(KMPRuntime.Lang.FieldStack reflect){
            // The getter reads AmBilBORR through its property, so it returns whatever that
            // property yields at the moment it is called.
            reflect.Register("AmBilBORR", "AMNKaSTraBA", typeof(decimal),
                () => AmBilBORR, val => AmBilBORR = (decimal)val, val => field_AmBilBORR = (decimal)val,
                () => isDirty_AmBilBORR);
        }

		/// <summary>
		/// Register field AmBilBiezRR.
		/// </summary>
        public virtual void RegisterAmBilBiezRR(KMPRuntime.Lang.FieldStack reflect){
            // A boxed decimal 1000m passes both setters unchanged. Values are not rounded or
            // scaled anywhere in this registration.
            reflect.Register("AmBilBiezRR", "AMNKaSTraBA", typeof(decimal),
                () => AmBilBiezRR, val => AmBilBiezRR = (decimal)val, val => field_AmBilBiezRR = (decimal)val,
                () => isDirty_AmBilBiezRR);
        }

		/// <summary>
		/// Register field AmBilKorRR.
		/// </summary>
        public virtual void RegisterAmBilKorRR(KMPRuntime.Lang.FieldStack reflect){
            // The dirty reader lets FieldStack ask whether AmBilKorRR changed without touching the
            // value itself.
            reflect.Register("AmBilKorRR", "AMNKaSTraBA", typeof(decimal),
                () => AmBilKorRR, val => AmBilKorRR = (decimal)val, val => field_AmBilKorRR = (decimal)val,
                () => isDirty_AmBilKorRR);
        }

		/// <summary>
		/// Register field AmBilRozCzRR.
		/// </summary>
        public virtual void RegisterAmBilRozCzRR(KMPRuntime.Lang.FieldStack reflect){
            // The same four-delegate layout holds here. Only the column name differs from
            // neighbouring registrations.
            reflect.Register("AmBilRozCzRR", "AMNKaSTraBA", typeof(decimal),
                () => AmBilRozCzRR, val => AmBilRozCzRR = (decimal)val, val => field_AmBilRozCzRR = (decimal)val,
                () => isDirty_AmBilRozCzRR);
        }

		/// <summary>
		/// Register field AmPodBORR.
		/// </summary>
        public virtual void RegisterAmPodBORR(KMPRuntime.Lang.FieldStack reflect){
            // The field setter writes field_AmPodBORR directly and leaves the property setter
            // unused for that write.
            reflect.Register("AmPodBORR", "AMNKaSTraBA", typeof(decimal),
                () => AmPodBORR, val => AmPodBORR = (decimal)val, val => field_AmPodBORR = (decimal)val,
                () => isDirty_AmPodBORR);
        }

		/// <summary>
		/// Register field AmPodBiezRR.
		/// </summary>
        public virtual void RegisterAmPodBiezRR(KMPRuntime.Lang.FieldStack reflect){
            // Any override of this virtual method must register the same name and type for
            // FieldStack to see the column as before.
            reflect.Register("AmPodBiezRR", "AMNKaSTraBA", typeof(decimal),
                () => AmPodBiezRR, val => AmPodBiezRR = (decimal)val, val => field_AmPodBiezRR = (decimal)val,
                () => isDirty_AmPodBiezRR);
        }

		/// <summary>
		/// Register field AmPodKorRR.
		/// </summary>
        public virtual void RegisterAmPodKorRR(KMPRuntime.Lang.FieldStack reflect){
            // A boxed int such as 0 is rejected by (decimal)val just like a non-zero int, since
            // unboxing checks the boxed type, not the value.
            reflect.Register("AmPodKorRR", "AMNKaSTraBA", typeof(decimal),
                () => AmPodKorRR, val => AmPodKorRR = (decimal)val, val => field_AmPodKorRR = (decimal)val,
                () => isDirty_AmPodKorRR);
        }

		/// <summary>
		/// Register field AmPodRozCzRR.
		/// </summary>
        public virtual void RegisterAmPodRozCzRR(KMPRuntime.Lang.FieldStack reflect){
            // As with the other decimal columns, typeof(decimal) here must stay equal to the
            // AmPodRozCzRR property type.
            reflect.Register("AmPodRozCzRR", "AMNKaSTraBA", typeof(decimal),
                () => AmPodRozCzRR, val => AmPodRozCzRR = (decimal)val, val => field_AmPodRozCzRR = (decimal)val,
                () => isDirty_AmPodRozCzRR);
        }

		/// <summary>
		/// Register field AmBilBOMM.
		/// </summary>
        public virtual void RegisterAmBilBOMM(KMPRuntime.Lang.FieldStack reflect){
            // The getter captures this, so reading AmBilBOMM after the instance is modified
            // returns the modified value.
            reflect.Register("AmBilBOMM", "AMNKaSTraBA", typeof(decimal),
                () => AmBilBOMM, val => AmBilBOMM = (decimal)val, val => field_AmBilBOMM = (decimal)val,
                () => isDirty_AmBilBOMM);
        }

		/// <summary>
		/// Register field AmBilBiezMM.
		/// </summary>
        public virtual void RegisterAmBilBiezMM(KMPRuntime.Lang.FieldStack reflect){
            // The three AmBil…MM registrations differ only in their column names; the type, table
            // literal and delegate layout are shared.
            reflect.Register("AmBilBiezMM", "AMNKaSTraBA", typeof(decimal),
                () => AmBilBiezMM, val => AmBilBiezMM = (decimal)val, val => field_AmBilBiezMM = (decimal)val,
                () => isDirty_AmBilBiezMM);
        }

		/// <summary>
		/// Register field AmBilKorMM.
		/// </summary>
        public virtual void RegisterAmBilKorMM(KMPRuntime.Lang.FieldStack reflect){
            // This last registration reads isDirty_AmBilKorMM through its own lambda, like every
            // column above, and writes through either the property or field_AmBilKorMM.
            reflect.Register("AmBilKorMM", "AMNKaSTraBA", typeof(decimal),
                () => AmBilKorMM, val => AmBilKorMM = (decimal)val, val => field_AmBilKorMM = (decimal)val,
                () => isDirty_AmBilKorMM);
        }

	}
}
#pragma warning restore 1591
