/*
 * Exposes a block of TableKastra_KOP columns to a FieldStack, so that generic code can read, write
 * and dirty-check them by name instead of through typed properties. Each virtual method makes one
 * reflect.Register call. That call carries the column name, a shared label string, the value type
 * and four anonymous delegates: a getter, a setter through the property, a setter that writes the
 * backing field directly, and a dirty-flag reader. The delegates close over this, so each
 * invocation acts on the live instance rather than on values captured at registration. Most
 * columns are decimal; BlokadaBil, BlokadaPod and Sezon are bool and route through a member
 * object's Tak_Nie_P members.
 */
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
public partial class TableKastra_KOP : ISqlTable{
/// <summary>
/// Virtual, so a subclass can override it to register StopaBil differently or not at all. The first
/// SetValue runs the StopaBil property setter. The second assigns field_StopaBil, which skips
/// whatever that setter does and does not itself touch isDirty_StopaBil.
/// </summary>
public virtual void RegisterStopaBil(FieldStack reflect){
			// The name string is not bound to the StopaBil property by the compiler, so renaming
			// one leaves the other unchanged. The label argument is the same literal in every call
			// in this file, internal spaces included.
			reflect.Register("StopaBil","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return StopaBil; }),
				new FieldStack.SetValue(delegate(object val){ this.StopaBil = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_StopaBil = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_StopaBil; })
			);
		}
/// <summary>
/// StopaPod uses the same shape as StopaBil. Both setters unbox with (decimal)val, so a boxed int
/// or double throws InvalidCastException and a null val throws NullReferenceException; callers must
/// pass a boxed decimal.
/// </summary>
public virtual void RegisterStopaPod(FieldStack reflect){
			// typeof(decimal) is what the stack is told about the column, and it matches the casts
			// in both setters. Changing one without the others puts the declared type and the
			// casts out of step, and the mismatch only shows when a setter runs.
			reflect.Register("StopaPod","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return StopaPod; }),
				new FieldStack.SetValue(delegate(object val){ this.StopaPod = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_StopaPod = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_StopaPod; })
			);
		}
/// <summary>
/// The WspPodwBil getter boxes the current decimal on each call, so the returned object is a copy.
/// Changing that copy does not write back to the table.
/// </summary>
public virtual void RegisterWspPodwBil(FieldStack reflect){
			reflect.Register("WspPodwBil","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WspPodwBil; }),
				new FieldStack.SetValue(delegate(object val){ this.WspPodwBil = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WspPodwBil = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WspPodwBil; })
			);
		}
/// <summary>
/// WspPodwPod is registered on its own: these delegates touch only WspPodwPod, field_WspPodwPod and
/// isDirty_WspPodwPod, not the WspPodwBil members above.
/// </summary>
public virtual void RegisterWspPodwPod(FieldStack reflect){
			reflect.Register("WspPodwPod","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WspPodwPod; }),
				new FieldStack.SetValue(delegate(object val){ this.WspPodwPod = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WspPodwPod = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WspPodwPod; })
			);
		}
/// <summary>
/// The IsDirty delegate reads isDirty_WspSkupNskup at the moment it is called. A flag changed after
/// registration is therefore reported in its current state.
/// </summary>
public virtual void RegisterWspSkupNskup(FieldStack reflect){
			reflect.Register("WspSkupNskup","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WspSkupNskup; }),
				new FieldStack.SetValue(delegate(object val){ this.WspSkupNskup = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WspSkupNskup = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WspSkupNskup; })
			);
		}
/// <summary>
/// BlokadaBil is held in a member object, so all four delegates go through BlokadaBil.Tak_Nie_P,
/// field_Tak_Nie_P and isDirty_Tak_Nie_P. The dirty state for this column lives on that object, not
/// on this table.
/// </summary>
public virtual void RegisterBlokadaBil(FieldStack reflect){
			// this.BlokadaBil is dereferenced when a delegate runs, not here. Replacing the object
			// later redirects the delegates to the new one, and a null BlokadaBil raises
			// NullReferenceException only at invocation; (bool)val throws on a null or non-bool
			// value.
			reflect.Register("BlokadaBil","Kastra           KOP",typeof(bool),
				new FieldStack.GetValue(delegate(){ return BlokadaBil.Tak_Nie_P; }),
				new FieldStack.SetValue(delegate(object val){ this.BlokadaBil.Tak_Nie_P = (bool)val; }),
				new FieldStack.SetValue(delegate(object val){ this.BlokadaBil.field_Tak_Nie_P = (bool)val; }),
				new FieldStack.IsDirty(delegate() { return BlokadaBil.isDirty_Tak_Nie_P; })
			);
		}
/// <summary>
/// BlokadaPod uses the same indirection through its own object. The two blocking columns share a
/// Tak_Nie_P value and dirty flag only if both members refer to the same instance.
/// </summary>
public virtual void RegisterBlokadaPod(FieldStack reflect){
			// Like BlokadaBil, the getter returns the boxed bool read from BlokadaPod at call
			// time, so a later change to the object shows up on the next read.
			reflect.Register("BlokadaPod","Kastra           KOP",typeof(bool),
				new FieldStack.GetValue(delegate(){ return BlokadaPod.Tak_Nie_P; }),
				new FieldStack.SetValue(delegate(object val){ this.BlokadaPod.Tak_Nie_P = (bool)val; }),
				new FieldStack.SetValue(delegate(object val){ this.BlokadaPod.field_Tak_Nie_P = (bool)val; }),
				new FieldStack.IsDirty(delegate() { return BlokadaPod.isDirty_Tak_Nie_P; })
			);
		}
/// <summary>
/// Sezon is the third bool column and follows the same member-object route.
/// </summary>
public virtual void RegisterSezon(FieldStack reflect){
			// typeof(bool) matches the (bool) casts in both setters; a caller passing a boxed int
			// such as 1 still fails the unboxing.
			reflect.Register("Sezon","Kastra           KOP",typeof(bool),
				new FieldStack.GetValue(delegate(){ return Sezon.Tak_Nie_P; }),
				new FieldStack.SetValue(delegate(object val){ this.Sezon.Tak_Nie_P = (bool)val; }),
				new FieldStack.SetValue(delegate(object val){ this.Sezon.field_Tak_Nie_P = (bool)val; }),
				new FieldStack.IsDirty(delegate() { return Sezon.isDirty_Tak_Nie_P; })
			);
		}
/// <summary>
/// OdpisBil returns to the plain decimal pattern, reading and writing members declared directly on
/// this class.
/// </summary>
public virtual void RegisterOdpisBil(FieldStack reflect){
			reflect.Register("OdpisBil","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return OdpisBil; }),
				new FieldStack.SetValue(delegate(object val){ this.OdpisBil = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_OdpisBil = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_OdpisBil; })
			);
		}
/// <summary>
/// Invoking the second SetValue with a boxed decimal changes field_OdpisPod alone; the OdpisPod
/// property setter does not run.
/// </summary>
public virtual void RegisterOdpisPod(FieldStack reflect){
			reflect.Register("OdpisPod","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return OdpisPod; }),
				new FieldStack.SetValue(delegate(object val){ this.OdpisPod = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_OdpisPod = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_OdpisPod; })
			);
		}
/// <summary>
/// WPBORR starts a run of decimal columns whose names end in RR. Each method registers exactly one
/// column, and the shared label is the only argument they have in common beyond the type.
/// </summary>
public virtual void RegisterWPBORR(FieldStack reflect){
			reflect.Register("WPBORR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPBORR; }),
				new FieldStack.SetValue(delegate(object val){ this.WPBORR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPBORR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPBORR; })
			);
		}
/// <summary>
/// WPPrzychRR is registered independently of its neighbours, so overriding this method alone
/// changes how only this column is exposed.
/// </summary>
public virtual void RegisterWPPrzychRR(FieldStack reflect){
			reflect.Register("WPPrzychRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPPrzychRR; }),
				new FieldStack.SetValue(delegate(object val){ this.WPPrzychRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPPrzychRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPPrzychRR; })
			);
		}
/// <summary>
/// The WPRozOgRR delegates are created anew on every call to this method, so registering twice
/// hands the stack two separate delegate sets over the same members.
/// </summary>
public virtual void RegisterWPRozOgRR(FieldStack reflect){
			reflect.Register("WPRozOgRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPRozOgRR; }),
				new FieldStack.SetValue(delegate(object val){ this.WPRozOgRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPRozOgRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPRozOgRR; })
			);
		}
/// <summary>
/// As with every decimal column here, the WPRozCzRR getter cannot yield null, because a decimal
/// property always holds a value.
/// </summary>
public virtual void RegisterWPRozCzRR(FieldStack reflect){
			reflect.Register("WPRozCzRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPRozCzRR; }),
				new FieldStack.SetValue(delegate(object val){ this.WPRozCzRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPRozCzRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPRozCzRR; })
			);
		}
/// <summary>
/// WPBrutto breaks the RR suffix run but uses the identical registration shape and label.
/// </summary>
public virtual void RegisterWPBrutto(FieldStack reflect){
			reflect.Register("WPBrutto","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPBrutto; }),
				new FieldStack.SetValue(delegate(object val){ this.WPBrutto = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPBrutto = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPBrutto; })
			);
		}
/// <summary>
/// UmBORR opens a group that shares the BORR, PrzychRR, RozOgRR and RozCzRR suffixes with the WP
/// columns above, then adds UmBiezRR and UmKorRR.
/// </summary>
public virtual void RegisterUmBORR(FieldStack reflect){
			reflect.Register("UmBORR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmBORR; }),
				new FieldStack.SetValue(delegate(object val){ this.UmBORR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmBORR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmBORR; })
			);
		}
/// <summary>
/// The UmPrzychRR setter and field setter both accept only a boxed decimal; a value read from a
/// column registered as bool cannot be copied into it.
/// </summary>
public virtual void RegisterUmPrzychRR(FieldStack reflect){
			reflect.Register("UmPrzychRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmPrzychRR; }),
				new FieldStack.SetValue(delegate(object val){ this.UmPrzychRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmPrzychRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmPrzychRR; })
			);
		}
/// <summary>
/// UmRozOgRR follows the same four-delegate pattern, touching only its own property, backing field
/// and flag.
/// </summary>
public virtual void RegisterUmRozOgRR(FieldStack reflect){
			reflect.Register("UmRozOgRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmRozOgRR; }),
				new FieldStack.SetValue(delegate(object val){ this.UmRozOgRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmRozOgRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmRozOgRR; })
			);
		}
/// <summary>
/// For UmRozCzRR, the getter goes through the UmRozCzRR property rather than field_UmRozCzRR, so
/// any logic in that getter applies to generic reads too.
/// </summary>
public virtual void RegisterUmRozCzRR(FieldStack reflect){
			reflect.Register("UmRozCzRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmRozCzRR; }),
				new FieldStack.SetValue(delegate(object val){ this.UmRozCzRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmRozCzRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmRozCzRR; })
			);
		}
/// <summary>
/// UmBiezRR has no WP counterpart among the registrations in this file.
/// </summary>
public virtual void RegisterUmBiezRR(FieldStack reflect){
			reflect.Register("UmBiezRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmBiezRR; }),
				new FieldStack.SetValue(delegate(object val){ this.UmBiezRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmBiezRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmBiezRR; })
			);
		}
/// <summary>
/// UmKorRR likewise has no WP counterpart; it ends the RR-suffixed Um columns.
/// </summary>
public virtual void RegisterUmKorRR(FieldStack reflect){
			reflect.Register("UmKorRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmKorRR; }),
				new FieldStack.SetValue(delegate(object val){ this.UmKorRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmKorRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmKorRR; })
			);
		}
/// <summary>
/// UmNarast carries neither RR nor MM suffix and sits between the two groups.
/// </summary>
public virtual void RegisterUmNarast(FieldStack reflect){
			reflect.Register("UmNarast","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmNarast; }),
				new FieldStack.SetValue(delegate(object val){ this.UmNarast = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmNarast = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmNarast; })
			);
		}
/// <summary>
/// WPBOMM begins the MM set, which repeats the WP RR names with MM in place of RR and registers
/// them the same way.
/// </summary>
public virtual void RegisterWPBOMM(FieldStack reflect){
			reflect.Register("WPBOMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPBOMM; }),
				new FieldStack.SetValue(delegate(object val){ this.WPBOMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPBOMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPBOMM; })
			);
		}
/// <summary>
/// WPPrzychMM: writing through the first SetValue and then reading IsDirty shows whatever the
/// WPPrzychMM setter did to isDirty_WPPrzychMM.
/// </summary>
public virtual void RegisterWPPrzychMM(FieldStack reflect){
			reflect.Register("WPPrzychMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPPrzychMM; }),
				new FieldStack.SetValue(delegate(object val){ this.WPPrzychMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPPrzychMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPPrzychMM; })
			);
		}
public virtual void RegisterWPRozOgMM(FieldStack reflect){
			reflect.Register("WPRozOgMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPRozOgMM; }),
				new FieldStack.SetValue(delegate(object val){ this.WPRozOgMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPRozOgMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPRozOgMM; })
			);
		}
/// <summary>
/// WPRozCzMM closes the four WP columns of the MM set.
/// </summary>
public virtual void RegisterWPRozCzMM(FieldStack reflect){
			reflect.Register("WPRozCzMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return WPRozCzMM; }),
				new FieldStack.SetValue(delegate(object val){ this.WPRozCzMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_WPRozCzMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_WPRozCzMM; })
			);
		}
/// <summary>
/// UmBOMM starts the Um MM columns, which mirror the RR set: four names shared with WP, then
/// UmBiezMM and UmKorMM.
/// </summary>
public virtual void RegisterUmBOMM(FieldStack reflect){
			reflect.Register("UmBOMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmBOMM; }),
				new FieldStack.SetValue(delegate(object val){ this.UmBOMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmBOMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmBOMM; })
			);
		}
public virtual void RegisterUmPrzychMM(FieldStack reflect){
			reflect.Register("UmPrzychMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmPrzychMM; }),
				new FieldStack.SetValue(delegate(object val){ this.UmPrzychMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmPrzychMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmPrzychMM; })
			);
		}
/// <summary>
/// UmRozOgMM keeps its own flag, separate from isDirty_UmRozOgRR, so the RR and MM variants are
/// tracked apart.
/// </summary>
public virtual void RegisterUmRozOgMM(FieldStack reflect){
			reflect.Register("UmRozOgMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmRozOgMM; }),
				new FieldStack.SetValue(delegate(object val){ this.UmRozOgMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmRozOgMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmRozOgMM; })
			);
		}
public virtual void RegisterUmRozCzMM(FieldStack reflect){
			reflect.Register("UmRozCzMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmRozCzMM; }),
				new FieldStack.SetValue(delegate(object val){ this.UmRozCzMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmRozCzMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmRozCzMM; })
			);
		}
/// <summary>
/// UmBiezMM pairs with UmBiezRR; each registration reaches only its own members.
/// </summary>
public virtual void RegisterUmBiezMM(FieldStack reflect){
			reflect.Register("UmBiezMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmBiezMM; }),
				new FieldStack.SetValue(delegate(object val){ this.UmBiezMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmBiezMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmBiezMM; })
			);
		}
/// <summary>
/// UmKorMM is the last Um column registered here.
/// </summary>
public virtual void RegisterUmKorMM(FieldStack reflect){
			reflect.Register("UmKorMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return UmKorMM; }),
				new FieldStack.SetValue(delegate(object val){ this.UmKorMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_UmKorMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_UmKorMM; })
			);
		}
/// <summary>
/// AmBilBORR starts the Am columns, split by Bil and Pod and by RR and MM, each registered with the
/// same label and decimal type.
/// </summary>
public virtual void RegisterAmBilBORR(FieldStack reflect){
			reflect.Register("AmBilBORR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmBilBORR; }),
				new FieldStack.SetValue(delegate(object val){ this.AmBilBORR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmBilBORR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmBilBORR; })
			);
		}
/// <summary>
/// The AmBilBiezRR getter and setter go through the property, while the field setter writes
/// field_AmBilBiezRR directly.
/// </summary>
public virtual void RegisterAmBilBiezRR(FieldStack reflect){
			reflect.Register("AmBilBiezRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmBilBiezRR; }),
				new FieldStack.SetValue(delegate(object val){ this.AmBilBiezRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmBilBiezRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmBilBiezRR; })
			);
		}
public virtual void RegisterAmBilKorRR(FieldStack reflect){
			reflect.Register("AmBilKorRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmBilKorRR; }),
				new FieldStack.SetValue(delegate(object val){ this.AmBilKorRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmBilKorRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmBilKorRR; })
			);
		}
/// <summary>
/// AmBilRozCzRR ends the Bil RR block of Am columns.
/// </summary>
public virtual void RegisterAmBilRozCzRR(FieldStack reflect){
			reflect.Register("AmBilRozCzRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmBilRozCzRR; }),
				new FieldStack.SetValue(delegate(object val){ this.AmBilRozCzRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmBilRozCzRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmBilRozCzRR; })
			);
		}
/// <summary>
/// AmPodBORR begins the Pod counterparts, in the same order as the Bil block: BORR, BiezRR, KorRR,
/// RozCzRR.
/// </summary>
public virtual void RegisterAmPodBORR(FieldStack reflect){
			reflect.Register("AmPodBORR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmPodBORR; }),
				new FieldStack.SetValue(delegate(object val){ this.AmPodBORR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmPodBORR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmPodBORR; })
			);
		}
public virtual void RegisterAmPodBiezRR(FieldStack reflect){
			reflect.Register("AmPodBiezRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmPodBiezRR; }),
				new FieldStack.SetValue(delegate(object val){ this.AmPodBiezRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmPodBiezRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmPodBiezRR; })
			);
		}
public virtual void RegisterAmPodKorRR(FieldStack reflect){
			reflect.Register("AmPodKorRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmPodKorRR; }),
				new FieldStack.SetValue(delegate(object val){ this.AmPodKorRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmPodKorRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmPodKorRR; })
			);
		}
/// <summary>
/// AmPodRozCzRR ends the Pod RR block.
/// </summary>
public virtual void RegisterAmPodRozCzRR(FieldStack reflect){
			reflect.Register("AmPodRozCzRR","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmPodRozCzRR; }),
				new FieldStack.SetValue(delegate(object val){ this.AmPodRozCzRR = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmPodRozCzRR = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmPodRozCzRR; })
			);
		}
/// <summary>
/// AmBilBOMM begins the MM variants of the Am columns, again Bil first.
/// </summary>
public virtual void RegisterAmBilBOMM(FieldStack reflect){
			reflect.Register("AmBilBOMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmBilBOMM; }),
				new FieldStack.SetValue(delegate(object val){ this.AmBilBOMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmBilBOMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmBilBOMM; })
			);
		}
public virtual void RegisterAmBilBiezMM(FieldStack reflect){
			reflect.Register("AmBilBiezMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmBilBiezMM; }),
				new FieldStack.SetValue(delegate(object val){ this.AmBilBiezMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmBilBiezMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmBilBiezMM; })
			);
		}
public virtual void RegisterAmBilKorMM(FieldStack reflect){
			reflect.Register("AmBilKorMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmBilKorMM; }),
				new FieldStack.SetValue(delegate(object val){ this.AmBilKorMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmBilKorMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmBilKorMM; })
			);
		}
/// <summary>
/// AmBilRozCzMM ends the Bil MM block; a null or non-decimal val passed to either setter throws
/// when the cast runs.
/// </summary>
public virtual void RegisterAmBilRozCzMM(FieldStack reflect){
			reflect.Register("AmBilRozCzMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmBilRozCzMM; }),
				new FieldStack.SetValue(delegate(object val){ this.AmBilRozCzMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmBilRozCzMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmBilRozCzMM; })
			);
		}
/// <summary>
/// AmPodBOMM is the last column this file registers and uses the same decimal pattern as the rest.
/// </summary>
public virtual void RegisterAmPodBOMM(FieldStack reflect){
			reflect.Register("AmPodBOMM","Kastra           KOP",typeof(decimal),
				new FieldStack.GetValue(delegate(){ return AmPodBOMM; }),
				new FieldStack.SetValue(delegate(object val){ this.AmPodBOMM = (decimal)val; }),
				new FieldStack.SetValue(delegate(object val){ this.field_AmPodBOMM = (decimal)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_AmPodBOMM; })
			);
		}
}
}
