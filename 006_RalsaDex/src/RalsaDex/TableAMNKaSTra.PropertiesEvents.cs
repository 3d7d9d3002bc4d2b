/*
 * Exposes columns of a table record as typed properties, text properties and format masks, plus
 * event accessors for change notification. Each typed setter normalizes its input where needed
 * (ZeroStr with the column mask for strings, Numbers.Round to two places for decimals, a direct
 * comparison otherwise). Only when the result differs from the stored field does it store the
 * value, raise the column's dirty flag and invoke that column's update handlers with this as
 * sender. Each _String property formats the typed value with Language.Str and parses text back
 * through the typed property, so text edits get the same dirty tracking and notification. The
 * event accessors at the end serialize add and remove on the instance and forward to delegate
 * fields, some declared elsewhere in the class and the rest declared just above their event.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	/// <summary>
	/// Modul do zarządzania tabelką AMN_KA_STRA
	/// </summary>
	public partial class TableAMNKaSTra : ISqlTable {
		/// <summary>
		/// Rok produkcji
		/// </summary>
		public virtual string RokProd_String {
			// Formats the RokProd property with Language.Str and a mask written inline as a
			// literal, not read from a shared field, so a mask change has to be made in every
			// place that repeats it.
			get {
				return Language.Str(RokProd,"N##########");
			}
			set {
				// Text is parsed by Language.ValLong with the column's range_RokProd and a final
				// 0L argument. The result is assigned to the RokProd property rather than its
				// field, so the property's own change handling also applies to text input.
				RokProd = Language.ValLong(value,"N##########",range_RokProd,0L);
			}
		}
		/// <summary>
		/// Maska formatująca dla miesiąca produkcji
		/// </summary>
		public virtual string FormatMiesProd {
			// The mask is a literal. MiesProd_String repeats the same literal instead of reading
			// this property, so editing only one copy makes the advertised mask differ from the
			// one used for display and parsing.
			get {
				return "N##########";
			}
		}
		/// <summary>
		/// Miesiąc produkcji
		/// </summary>
		public virtual long MiesProd {
			get {
				return field_MiesProd;
			}
			// A value equal to the stored one does nothing: the dirty flag is not touched and no
			// handler runs, so reassigning the same number is silent. The dirty flag is only set
			// to true here, never cleared.
			set {
				if (field_MiesProd!=value) {
					field_MiesProd = value;
					isDirty_MiesProd = true;
					// Handlers receive this as sender and null as event args, so a subscriber has
					// to read the new value back from the sender. The call comes after the field
					// and dirty flag are updated, so a handler already sees the new value and a
					// set flag.
					if (eventUpdate_MiesProd!=null) eventUpdate_MiesProd.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Miesiąc produkcji
		/// </summary>
		public virtual string MiesProd_String {
			// Reads through the virtual MiesProd property rather than field_MiesProd, so an
			// override of MiesProd in a subclass changes what is displayed.
			get {
				return Language.Str(MiesProd,"N##########");
			}
			set {
				// Parsed with ValLong against range_MiesProd and handed to the MiesProd setter. If
				// the parsed number equals the stored one, nothing is marked dirty and no event
				// fires, even when the text differs from what the getter would produce.
				MiesProd = Language.ValLong(value,"N##########",range_MiesProd,0L);
			}
		}
		/// <summary>
		/// Maska formatująca dla Nr fabr.
		/// </summary>
		public virtual string FormatNrFabr {
			// Unlike the numeric masks above, this one comes from the format_NrFabr field. The
			// NrFabr setter reads the same field, so the advertised mask and the normalization
			// mask cannot drift apart.
			get {
				return format_NrFabr;
			}
		}
		/// <summary>
		/// Nr fabr.
		/// </summary>
		public virtual string NrFabr {
			get {
				return field_NrFabr;
			}
			set {
				// The incoming value is normalized with ZeroStr and the column mask before
				// comparing, so the test is made against what would actually be stored. An input
				// that normalizes to the current string leaves the record clean. ZeroStr is called
				// again on the next line instead of reusing the first result.
				if (field_NrFabr!=Language.ZeroStr(value,format_NrFabr)) {
					field_NrFabr = Language.ZeroStr(value,format_NrFabr);
					isDirty_NrFabr = true;
					if (eventUpdate_NrFabr!=null) eventUpdate_NrFabr.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Maska formatująca dla ilości czas skl.
		/// </summary>
		public virtual string FormatIloCzSkl {
			// Same duplication as FormatMiesProd: IloCzSkl_String carries its own copy of this
			// literal.
			get {
				return "N##########";
			}
		}
		/// <summary>
		/// ilość czas skl.
		/// </summary>
		public virtual long IloCzSkl {
			get {
				return field_IloCzSkl;
			}
			// Same compare, store, mark dirty, notify sequence as MiesProd. A long has no
			// normalization step, so any different number counts as a change.
			set {
				if (field_IloCzSkl!=value) {
					field_IloCzSkl = value;
					isDirty_IloCzSkl = true;
					if (eventUpdate_IloCzSkl!=null) eventUpdate_IloCzSkl.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// ilość czas skl.
		/// </summary>
		public virtual string IloCzSkl_String {
			get {
				return Language.Str(IloCzSkl,"N##########");
			}
			set {
				// Uses range_IloCzSkl, the column's own range field, and the same trailing 0L
				// argument as the other long columns.
				IloCzSkl = Language.ValLong(value,"N##########",range_IloCzSkl,0L);
			}
		}
		/// <summary>
		/// Maska formatująca dla Sy Typ
		/// </summary>
		public virtual string FormatSyTyp {
			// Returned as a literal. The SyTyp setter passes its own copy of the same literal to
			// ZeroStr twice, so all three copies must change together.
			get {
				return "XXXXXX";
			}
		}
		/// <summary>
		/// Sy Typ
		/// </summary>
		public virtual string SyTyp {
			get {
				return field_SyTyp;
			}
			set {
				// Normalize-then-compare as for NrFabr, but with an inline mask instead of a
				// format_ field.
				if (field_SyTyp!=Language.ZeroStr(value,"XXXXXX")) {
					field_SyTyp = Language.ZeroStr(value,"XXXXXX");
					isDirty_SyTyp = true;
					if (eventUpdate_SyTyp!=null) eventUpdate_SyTyp.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Maska formatująca dla ilości kont mpk
		/// </summary>
		public virtual string FormatIloKontMPK {
			// Literal mask that IloKontMPK_String repeats for both Str and ValLong.
			get {
				return "N##########";
			}
		}
		/// <summary>
		/// ilość kont mpk
		/// </summary>
		public virtual long IloKontMPK {
			get {
				return field_IloKontMPK;
			}
			set {
				// Setting the current count again is a no-op. A change marks isDirty_IloKontMPK
				// and notifies the handlers for this column only.
				if (field_IloKontMPK!=value) {
					field_IloKontMPK = value;
					isDirty_IloKontMPK = true;
					if (eventUpdate_IloKontMPK!=null) eventUpdate_IloKontMPK.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// ilość kont mpk
		/// </summary>
		public virtual string IloKontMPK_String {
			get {
				return Language.Str(IloKontMPK,"N##########");
			}
			set {
				// Parses against range_IloKontMPK and routes through the setter, so text input is
				// tracked like a direct assignment.
				IloKontMPK = Language.ValLong(value,"N##########",range_IloKontMPK,0L);
			}
		}
		/// <summary>
		/// Maska formatująca dla Komentarz
		/// </summary>
		public virtual string FormatKomentarz {
			// Backed by format_Komentarz, the same field the setter normalizes with, as with
			// NrFabr and Pusste114.
			get {
				return format_Komentarz;
			}
		}
		/// <summary>
		/// Komentarz
		/// </summary>
		public virtual string Komentarz {
			get {
				return field_Komentarz;
			}
			set {
				// The comparison is against the ZeroStr form of the input, so only a difference
				// after normalization counts as an edit.
				if (field_Komentarz!=Language.ZeroStr(value,format_Komentarz)) {
					field_Komentarz = Language.ZeroStr(value,format_Komentarz);
					isDirty_Komentarz = true;
					if (eventUpdate_Komentarz!=null) eventUpdate_Komentarz.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// This decimal mask is repeated as a literal in AmPodRozOgRR_String for both formatting
		/// and parsing.
		/// </summary>
		public virtual string FormatAmPodRozOgRR {
			get {
				return "N#########.##";
			}
		}
		public virtual decimal AmPodRozOgRR {
			get {
				return field_AmPodRozOgRR;
			}
			set {
				// Rounding happens before the comparison via Numbers.Round(value,2). With 10.00
				// stored, assigning 10.004 rounds to 10.00, equals the stored value, and marks
				// nothing dirty. Values written through this setter therefore carry at most two
				// decimal places.
				if (field_AmPodRozOgRR!=Numbers.Round(value,2)) {
					field_AmPodRozOgRR = Numbers.Round(value,2);
					isDirty_AmPodRozOgRR = true;
					if (eventUpdate_AmPodRozOgRR!=null) eventUpdate_AmPodRozOgRR.Invoke(this,null);
				}
			}
		}
		public virtual string AmPodRozOgRR_String {
			get {
				return Language.Str(AmPodRozOgRR,"N#########.##");
			}
			set {
				// ValDec takes no range argument, unlike the long columns, and gets 0 as its last
				// argument. The parsed decimal then passes through the rounding setter, so extra
				// decimal places in the text are rounded away before the comparison.
				AmPodRozOgRR = Language.ValDec(value,"N#########.##",0);
			}
		}
		public virtual string FormatAmPodRozOgMM {
			get {
				return "N#########.##";
			}
		}
		/// <summary>
		/// Mirrors AmPodRozOgRR but with its own field, dirty flag and event, so a change here
		/// never marks or notifies the RR column.
		/// </summary>
		public virtual decimal AmPodRozOgMM {
			get {
				return field_AmPodRozOgMM;
			}
			set {
				// Same round-then-compare rule: only a change visible at two decimal places
				// counts.
				if (field_AmPodRozOgMM!=Numbers.Round(value,2)) {
					field_AmPodRozOgMM = Numbers.Round(value,2);
					isDirty_AmPodRozOgMM = true;
					if (eventUpdate_AmPodRozOgMM!=null) eventUpdate_AmPodRozOgMM.Invoke(this,null);
				}
			}
		}
		public virtual string AmPodRozOgMM_String {
			get {
				return Language.Str(AmPodRozOgMM,"N#########.##");
			}
			set {
				// Same parse path as AmPodRozOgRR_String: ValDec with no range, then the rounding
				// setter.
				AmPodRozOgMM = Language.ValDec(value,"N#########.##",0);
			}
		}
		public virtual string FormatNrProgNapr {
			get {
				return "N#########.##";
			}
		}
		/// <summary>
		/// Although held as a decimal, this column is rounded and masked exactly like the amount
		/// columns above it.
		/// </summary>
		public virtual decimal NrProgNapr {
			get {
				return field_NrProgNapr;
			}
			set {
				// Round-then-compare as for the amounts. For example, replacing 3.00 with 3.001
				// leaves the column clean.
				if (field_NrProgNapr!=Numbers.Round(value,2)) {
					field_NrProgNapr = Numbers.Round(value,2);
					isDirty_NrProgNapr = true;
					if (eventUpdate_NrProgNapr!=null) eventUpdate_NrProgNapr.Invoke(this,null);
				}
			}
		}
		public virtual string NrProgNapr_String {
			get {
				return Language.Str(NrProgNapr,"N#########.##");
			}
			set {
				// Text goes through ValDec and then the setter, so the stored value is rounded
				// twice in effect: once by the parse mask handling, once by Numbers.Round.
				NrProgNapr = Language.ValDec(value,"N#########.##",0);
			}
		}
		/// <summary>
		/// Maska formatująca dla Puste
		/// </summary>
		public virtual string FormatPuste111 {
			// Same decimal mask literal as the other decimal columns, repeated rather than shared.
			get {
				return "N#########.##";
			}
		}
		/// <summary>
		/// Puste
		/// </summary>
		public virtual decimal Puste111 {
			get {
				return field_Puste111;
			}
			set {
				// Same rounding rule as the other decimal columns; this column has its own dirty
				// flag and handlers.
				if (field_Puste111!=Numbers.Round(value,2)) {
					field_Puste111 = Numbers.Round(value,2);
					isDirty_Puste111 = true;
					if (eventUpdate_Puste111!=null) eventUpdate_Puste111.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Puste
		/// </summary>
		public virtual string Puste111_String {
			get {
				return Language.Str(Puste111,"N#########.##");
			}
			set {
				// Parsed with ValDec and no range, then rounded in the setter.
				Puste111 = Language.ValDec(value,"N#########.##",0);
			}
		}
		/// <summary>
		/// Maska formatująca dla Zmiana z Lp na D
		/// </summary>
		public virtual string FormatZmianaZLpNa_D {
			// Mask for a bool column. ZmianaZLpNa_D_String repeats this literal for both Str and
			// ValBool.
			get {
				return "XXXXX";
			}
		}
		/// <summary>
		/// Zmiana z Lp na D
		/// </summary>
		public virtual bool ZmianaZLpNa_D {
			get {
				return field_ZmianaZLpNa_D;
			}
			set {
				// Bools are compared directly. Toggling true, false, true raises the event twice,
				// and the dirty flag stays true even though the value ends where it started.
				if (field_ZmianaZLpNa_D!=value) {
					field_ZmianaZLpNa_D = value;
					isDirty_ZmianaZLpNa_D = true;
					if (eventUpdate_ZmianaZLpNa_D!=null) eventUpdate_ZmianaZLpNa_D.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Zmiana z Lp na D
		/// </summary>
		public virtual string ZmianaZLpNa_D_String {
			get {
				// Language.Str is called with the bool overload and the inline bool mask.
				return Language.Str(	ZmianaZLpNa_D,"XXXXX");
			}
			set {
				// ValBool is given null where the long columns pass a range, and false as its
				// final argument.
				ZmianaZLpNa_D = Language.ValBool(value,"XXXXX",null,false);
			}
		}
		/// <summary>
		/// Maska formatująca dla Puste
		/// </summary>
		public virtual string FormatPuste113 {
			get {
				return "XXXXX";
			}
		}
		/// <summary>
		/// Puste
		/// </summary>
		public virtual bool Puste113 {
			// Plain bool column with the same toggle behaviour as ZmianaZLpNa_D: every real flip
			// notifies and marks dirty.
			get {
				return field_Puste113;
			}
			set {
				// Only a real flip passes this test; assigning the current value is ignored.
				if (field_Puste113!=value) {
					field_Puste113 = value;
					isDirty_Puste113 = true;
					if (eventUpdate_Puste113!=null) eventUpdate_Puste113.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Puste
		/// </summary>
		public virtual string Puste113_String {
			get {
				return Language.Str(	Puste113,"XXXXX");
			}
			set {
				// Same ValBool call shape as ZmianaZLpNa_D_String: null range, false as the last
				// argument.
				Puste113 = Language.ValBool(value,"XXXXX",null,false);
			}
		}
		/// <summary>
		/// Maska formatująca dla Puste
		/// </summary>
		public virtual string FormatPusste114 {
			// Backed by format_Pusste114, the field the setter also passes to ZeroStr.
			get {
				return format_Pusste114;
			}
		}
		/// <summary>
		/// Puste
		/// </summary>
		public virtual string Pusste114 {
			get {
				return field_Pusste114;
			}
			set {
				// Normalized comparison as for the other string columns, so only a difference
				// after ZeroStr counts as a change.
				if (field_Pusste114!=Language.ZeroStr(value,format_Pusste114)) {
					field_Pusste114 = Language.ZeroStr(value,format_Pusste114);
					isDirty_Pusste114 = true;
					if (eventUpdate_Pusste114!=null) eventUpdate_Pusste114.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Maska formatująca dla Operator
		/// </summary>
		public virtual string FormatOper {
			// Literal mask. The Oper setter repeats it inline rather than reading this property.
			get {
				return "XXXXXXXXXX";
			}
		}
		/// <summary>
		/// Operator
		/// </summary>
		public virtual string Oper {
			get {
				return field_Oper;
			}
			set {
				// The input is normalized with the inline mask, then compared. Equal normalized
				// text leaves isDirty_Oper untouched.
				if (field_Oper!=Language.ZeroStr(value,"XXXXXXXXXX")) {
					field_Oper = Language.ZeroStr(value,"XXXXXXXXXX");
					isDirty_Oper = true;
					if (eventUpdate_Oper!=null) eventUpdate_Oper.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Maska formatująca dla Data,czas utworzenia
		/// </summary>
		public virtual string FormatDataCzas {
			// Backed by format_DataCzas, which DataCzas_String uses for both formatting and
			// parsing, so changing that field changes both directions together.
			get {
				return format_DataCzas;
			}
		}
		/// <summary>
		/// Data,czas utworzenia
		/// </summary>
		public virtual DateTime DataCzas {
			get {
				return field_DataCzas;
			}
			set {
				// DateTime inequality compares ticks only and ignores Kind, so assigning the same
				// instant with a different Kind is treated as no change and is neither stored nor
				// notified.
				if (field_DataCzas!=value) {
					field_DataCzas = value;
					isDirty_DataCzas = true;
					if (eventUpdate_DataCzas!=null) eventUpdate_DataCzas.Invoke(this,null);
				}
			}
		}
		/// <summary>
		/// Data,czas utworzenia
		/// </summary>
		public virtual string DataCzas_String {
			get {
				// Formats with the format_DataCzas field rather than a literal, unlike the numeric
				// and bool text properties.
				return Language.Str(DataCzas,format_DataCzas);
			}
			set {
				// Language.DVal receives only the text and the mask: no range and no extra
				// argument, unlike the long, decimal and bool parsers. The result goes through the
				// DataCzas setter and its tick comparison.
				DataCzas = Language.DVal(value,format_DataCzas);
			}
		}
        /// <summary>
        /// Custom accessors marked MethodImplOptions.Synchronized lock the instance for the
        /// duration of each add or remove, so concurrent subscriptions do not lose handlers while
        /// delegates are combined. Other code that locks this instance contends with them. This
        /// event only forwards to Rok_Change, a delegate declared elsewhere in the class; the
        /// accessors raise nothing themselves.
        /// </summary>
        public event EventHandler eventUpdate_Rok
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { Rok_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { Rok_Change -= value; }
        }

        /// <summary>
        /// Same forwarding pattern, to Miesiac_Change. Adding the same handler twice makes it run
        /// twice, and removing a handler that was never added leaves the delegate unchanged.
        /// </summary>
        public event EventHandler eventUpdate_Miesiac
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { Miesiac_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { Miesiac_Change -= value; }
        }

        public event EventHandler eventUpdate_KRST
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { KRST_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { KRST_Change -= value; }
        }

        public event EventHandler eventUpdate_DSP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { DSP_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { DSP_Change -= value; }
        }

        /// <summary>
        /// Forwards to SyRodzWNP_Change. Each event in this group maps one-to-one to a _Change
        /// field of the matching name.
        /// </summary>
        public event EventHandler eventUpdate_SyRodzWNP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { SyRodzWNP_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { SyRodzWNP_Change -= value; }
        }

        public event EventHandler eventUpdate_NrInw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { NrInw_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { NrInw_Change -= value; }
        }

        public event EventHandler eventUpdate_Nazwa
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { Nazwa_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { Nazwa_Change -= value; }
        }

        public event EventHandler eventUpdate_SyZak
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { SyZak_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { SyZak_Change -= value; }
        }

        public event EventHandler eventUpdate_SyStan
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { SyStan_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { SyStan_Change -= value; }
        }

        public event EventHandler eventUpdate_SyMod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { SyMod_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { SyMod_Change -= value; }
        }

        public event EventHandler eventUpdate_LiczUmAm
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { LiczUmAm_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { LiczUmAm_Change -= value; }
        }

        /// <summary>
        /// Forwards to RachBilPod_Change. Subscribers are stored there and invoked by whatever code
        /// raises that field.
        /// </summary>
        public event EventHandler eventUpdate_RachBilPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { RachBilPod_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { RachBilPod_Change -= value; }
        }

        public event EventHandler eventUpdate_MetodaBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MetodaBil_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MetodaBil_Change -= value; }
        }

        public event EventHandler eventUpdate_MetodaPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MetodaPod_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MetodaPod_Change -= value; }
        }

        public event EventHandler eventUpdate_StopaUstBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { StopaUstBil_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { StopaUstBil_Change -= value; }
        }

        public event EventHandler eventUpdate_StopaUstPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { StopaUstPod_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { StopaUstPod_Change -= value; }
        }

        public event EventHandler eventUpdate_StopaBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { StopaBil_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { StopaBil_Change -= value; }
        }

        public event EventHandler eventUpdate_StopaPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { StopaPod_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { StopaPod_Change -= value; }
        }

        public event EventHandler eventUpdate_WspPodwBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { WspPodwBil_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { WspPodwBil_Change -= value; }
        }

        /// <summary>
        /// Last event forwarding to an externally declared _Change field; the events that follow
        /// keep their own backing fields.
        /// </summary>
        public event EventHandler eventUpdate_WspPodwPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { WspPodwPod_Change += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { WspPodwPod_Change -= value; }
        }

        /// <summary>
        /// From here on, each event has a private delegate field declared directly above it instead
        /// of a _Change field declared elsewhere. The field is null until the first add and becomes
        /// null again when the last handler is removed.
        /// </summary>
        private EventHandler handler_WspSkupNskup;
        public event EventHandler eventUpdate_WspSkupNskup
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WspSkupNskup += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WspSkupNskup -= value; }
        }

        /// <summary>
        /// Same shape: handler_BlokadaBil holds the combined subscribers, and the synchronized
        /// accessors only modify it.
        /// </summary>
        private EventHandler handler_BlokadaBil;
        public event EventHandler eventUpdate_BlokadaBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_BlokadaBil += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_BlokadaBil -= value; }
        }

        private EventHandler handler_BlokadaPod;
        public event EventHandler eventUpdate_BlokadaPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_BlokadaPod += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_BlokadaPod -= value; }
        }

        private EventHandler handler_Sezon;
        public event EventHandler eventUpdate_Sezon
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_Sezon += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_Sezon -= value; }
        }

        private EventHandler handler_OdpisBil;
        public event EventHandler eventUpdate_OdpisBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_OdpisBil += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_OdpisBil -= value; }
        }

        private EventHandler handler_OdpisPod;
        public event EventHandler eventUpdate_OdpisPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_OdpisPod += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_OdpisPod -= value; }
        }

        /// <summary>
        /// Backing field for eventUpdate_WPBORR. A handler subscribed here runs only when code that
        /// reads handler_WPBORR invokes it.
        /// </summary>
        private EventHandler handler_WPBORR;
        public event EventHandler eventUpdate_WPBORR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPBORR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPBORR -= value; }
        }

        private EventHandler handler_WPPrzychRR;
        public event EventHandler eventUpdate_WPPrzychRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPPrzychRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPPrzychRR -= value; }
        }

        private EventHandler handler_WPRozOgRR;
        public event EventHandler eventUpdate_WPRozOgRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPRozOgRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPRozOgRR -= value; }
        }

        private EventHandler handler_WPRozCzRR;
        public event EventHandler eventUpdate_WPRozCzRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPRozCzRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPRozCzRR -= value; }
        }

        private EventHandler handler_WPBrutto;
        public event EventHandler eventUpdate_WPBrutto
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPBrutto += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPBrutto -= value; }
        }

        private EventHandler handler_UmBORR;
        public event EventHandler eventUpdate_UmBORR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmBORR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmBORR -= value; }
        }

        private EventHandler handler_UmPrzychRR;
        public event EventHandler eventUpdate_UmPrzychRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmPrzychRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmPrzychRR -= value; }
        }

        private EventHandler handler_UmRozOgRR;
        public event EventHandler eventUpdate_UmRozOgRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmRozOgRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmRozOgRR -= value; }
        }

        private EventHandler handler_UmRozCzRR;
        public event EventHandler eventUpdate_UmRozCzRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmRozCzRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmRozCzRR -= value; }
        }

        private EventHandler handler_UmBiezRR;
        public event EventHandler eventUpdate_UmBiezRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmBiezRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmBiezRR -= value; }
        }

        private EventHandler handler_UmKorRR;
        public event EventHandler eventUpdate_UmKorRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmKorRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmKorRR -= value; }
        }

        /// <summary>
        /// Same private field plus synchronized accessor pattern as the events above, for UmNarast.
        /// </summary>
        private EventHandler handler_UmNarast;
        public event EventHandler eventUpdate_UmNarast
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmNarast += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmNarast -= value; }
        }

        private EventHandler handler_WPBOMM;
        public event EventHandler eventUpdate_WPBOMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPBOMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPBOMM -= value; }
        }

        private EventHandler handler_WPPrzychMM;
        public event EventHandler eventUpdate_WPPrzychMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPPrzychMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPPrzychMM -= value; }
        }

        private EventHandler handler_WPRozOgMM;
        public event EventHandler eventUpdate_WPRozOgMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPRozOgMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPRozOgMM -= value; }
        }

        private EventHandler handler_WPRozCzMM;
        public event EventHandler eventUpdate_WPRozCzMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_WPRozCzMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_WPRozCzMM -= value; }
        }

        private EventHandler handler_UmBOMM;
        public event EventHandler eventUpdate_UmBOMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmBOMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmBOMM -= value; }
        }

        private EventHandler handler_UmPrzychMM;
        public event EventHandler eventUpdate_UmPrzychMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmPrzychMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmPrzychMM -= value; }
        }

        private EventHandler handler_UmRozOgMM;
        public event EventHandler eventUpdate_UmRozOgMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmRozOgMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmRozOgMM -= value; }
        }

        private EventHandler handler_UmRozCzMM;
        public event EventHandler eventUpdate_UmRozCzMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmRozCzMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmRozCzMM -= value; }
        }

        private EventHandler handler_UmBiezMM;
        public event EventHandler eventUpdate_UmBiezMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmBiezMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmBiezMM -= value; }
        }

        private EventHandler handler_UmKorMM;
        public event EventHandler eventUpdate_UmKorMM
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_UmKorMM += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_UmKorMM -= value; }
        }

        /// <summary>
        /// Backing field and accessors for AmBilBORR, following the per-event pattern.
        /// </summary>
        private EventHandler handler_AmBilBORR;
        public event EventHandler eventUpdate_AmBilBORR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_AmBilBORR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_AmBilBORR -= value; }
        }

        private EventHandler handler_AmBilBiezRR;
        public event EventHandler eventUpdate_AmBilBiezRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_AmBilBiezRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_AmBilBiezRR -= value; }
        }

        private EventHandler handler_AmBilKorRR;
        public event EventHandler eventUpdate_AmBilKorRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_AmBilKorRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_AmBilKorRR -= value; }
        }

        private EventHandler handler_AmBilRozCzRR;
        public event EventHandler eventUpdate_AmBilRozCzRR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_AmBilRozCzRR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_AmBilRozCzRR -= value; }
        }

        /// <summary>
        /// Last per-event backing field: add and remove only combine or strip delegates in
        /// handler_AmPodBORR under the instance lock.
        /// </summary>
        private EventHandler handler_AmPodBORR;
        public event EventHandler eventUpdate_AmPodBORR
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handler_AmPodBORR += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handler_AmPodBORR -= value; }
        }

    }
}
