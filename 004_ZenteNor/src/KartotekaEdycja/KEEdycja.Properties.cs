/*
 * Holds the form's edit values as designer-hidden properties, each backed by a field, a dirty flag
 * and an update event, plus one handler that reloads table rows. Each typed setter first prepares
 * the incoming value: string values are normalised with ZeroStr, decimals are rounded and bools
 * are used as given. It then compares the result to the stored field. Only on a real difference
 * does it store the value, mark the property dirty and raise its eventUpdate_ event. The _String
 * companions convert through the KMPRuntime.Lang helpers with the same format string, so text
 * input ends in the typed setter. Dirty flags are set but never cleared in this file.
 */
using System;

using System.ComponentModel;




using System.Windows.Forms;








using KMPRuntime.Lang;




using RalsaDex;

using Lang = KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja {
	/// <summary>

	/// Summary description for KEEdycja.

	///</summary>

	public partial class KEEdycja: System.Windows.Forms.Form {
		#region Headers
		/// <summary>
		/// Hidden from designer serialisation, so the form designer does not write this value into
		/// generated code; every value property here carries the same attribute.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestDotacja_String {
			get {
				// Has no field of its own: it formats the boolean vJestDotacja with the "X" format
				// on each read.
				return Lang.Language.Str(vJestDotacja, "X");
			}

			set {
				// Assigns through the vJestDotacja property rather than a field, so text input and
				// typed input take the same path.
				vJestDotacja = Lang.Language.ValBool(value, "X");
			}

		}

		/// <summary>
		/// Reports the literal that vI's setter normalises with; the two literals must stay equal,
		/// or FormatvI would describe a format other than the one applied.
		/// </summary>
		public virtual string FormatvI {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vI {
			get {
				return this.field_vI;
			}

			set {
				// The value is normalised before the comparison, so assigning text that normalises
				// to the stored value does nothing: no dirty flag and no event. ZeroStr runs
				// twice, once for the test and once for the store, and both calls must give the
				// same result for the same input.
				if (!(field_vI == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vI = Lang.Language.ZeroStr(value, "UA");
					// Only ever set here, never reset, so it records that vI changed at least once
					// since other code last cleared it.
					isDirty_vI = true;
					// Fires after the field is stored, so handlers reading vI see the new value;
					// the EventArgs argument is null, so handlers must not dereference e.
					if (eventUpdate_vI!= null) {
						eventUpdate_vI(this, null);
					}

				}

			}

		}

		public virtual string FormatvII {
			get {
				return "UA";
			}

		}

		/// <summary>
		/// vII through vXII repeat the vI pattern with the same "UA" literal, each with its own
		/// field, flag and event, so changing one never marks or notifies another.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vII {
			get {
				return this.field_vII;
			}

			set {
				if (!(field_vII == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vII = Lang.Language.ZeroStr(value, "UA");
					isDirty_vII = true;
					if (eventUpdate_vII!= null) {
						eventUpdate_vII(this, null);
					}

				}

			}

		}

		public virtual string FormatvIII {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vIII {
			get {
				return this.field_vIII;
			}

			set {
				if (!(field_vIII == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vIII = Lang.Language.ZeroStr(value, "UA");
					isDirty_vIII = true;
					if (eventUpdate_vIII!= null) {
						eventUpdate_vIII(this, null);
					}

				}

			}

		}

		public virtual string FormatvIV {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vIV {
			get {
				return this.field_vIV;
			}

			set {
				if (!(field_vIV == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vIV = Lang.Language.ZeroStr(value, "UA");
					isDirty_vIV = true;
					if (eventUpdate_vIV!= null) {
						eventUpdate_vIV(this, null);
					}

				}

			}

		}

		public virtual string FormatvV {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vV {
			get {
				return this.field_vV;
			}

			set {
				if (!(field_vV == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vV = Lang.Language.ZeroStr(value, "UA");
					isDirty_vV = true;
					if (eventUpdate_vV!= null) {
						eventUpdate_vV(this, null);
					}

				}

			}

		}

		public virtual string FormatvVI {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vVI {
			get {
				return this.field_vVI;
			}

			set {
				if (!(field_vVI == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vVI = Lang.Language.ZeroStr(value, "UA");
					isDirty_vVI = true;
					if (eventUpdate_vVI!= null) {
						eventUpdate_vVI(this, null);
					}

				}

			}

		}

		public virtual string FormatvVII {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vVII {
			get {
				return this.field_vVII;
			}

			set {
				if (!(field_vVII == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vVII = Lang.Language.ZeroStr(value, "UA");
					isDirty_vVII = true;
					if (eventUpdate_vVII!= null) {
						eventUpdate_vVII(this, null);
					}

				}

			}

		}

		public virtual string FormatvVIII {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vVIII {
			get {
				return this.field_vVIII;
			}

			set {
				if (!(field_vVIII == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vVIII = Lang.Language.ZeroStr(value, "UA");
					isDirty_vVIII = true;
					if (eventUpdate_vVIII!= null) {
						eventUpdate_vVIII(this, null);
					}

				}

			}

		}

		public virtual string FormatvIX {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vIX {
			get {
				return this.field_vIX;
			}

			set {
				if (!(field_vIX == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vIX = Lang.Language.ZeroStr(value, "UA");
					isDirty_vIX = true;
					if (eventUpdate_vIX!= null) {
						eventUpdate_vIX(this, null);
					}

				}

			}

		}

		public virtual string FormatvX {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vX {
			get {
				return this.field_vX;
			}

			set {
				if (!(field_vX == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vX = Lang.Language.ZeroStr(value, "UA");
					isDirty_vX = true;
					if (eventUpdate_vX!= null) {
						eventUpdate_vX(this, null);
					}

				}

			}

		}

		public virtual string FormatvXI {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vXI {
			get {
				return this.field_vXI;
			}

			set {
				if (!(field_vXI == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vXI = Lang.Language.ZeroStr(value, "UA");
					isDirty_vXI = true;
					if (eventUpdate_vXI!= null) {
						eventUpdate_vXI(this, null);
					}

				}

			}

		}

		public virtual string FormatvXII {
			get {
				return "UA";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vXII {
			get {
				return this.field_vXII;
			}

			set {
				if (!(field_vXII == Lang.Language.ZeroStr(value, "UA"))) {
					this.field_vXII = Lang.Language.ZeroStr(value, "UA");
					isDirty_vXII = true;
					if (eventUpdate_vXII!= null) {
						eventUpdate_vXII(this, null);
					}

				}

			}

		}

		/// <summary>
		/// For boolean properties the "X" format is used only by the string conversions; the typed
		/// setter stores the bool exactly as given.
		/// </summary>
		public virtual string FormatvJestTyp {
			get {
				return "X";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vJestTyp {
			get {
				return this.field_vJestTyp;
			}

			set {
				// Plain equality test: assigning the current value leaves both the dirty flag and
				// the event untouched.
				if (field_vJestTyp!=value) {
					this.field_vJestTyp = value;
					isDirty_vJestTyp = true;
					if (eventUpdate_vJestTyp!= null) {
						eventUpdate_vJestTyp(this, null);
					}

				}

			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestTyp_String {
			get {
				// The setter below parses with ValBool and writes through vJestTyp, so parsed text
				// equal to the current value raises nothing.
				return Lang.Language.Str(vJestTyp, "X");
			}

			set {
				vJestTyp = Lang.Language.ValBool(value, "X");
			}

		}

		public virtual string FormatVE_WskUzywania {
			get {
				return "X";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool VE_WskUzywania {
			get {
				return this.field_VE_WskUzywania;
			}

			set {
				if (field_VE_WskUzywania!=value) {
					this.field_VE_WskUzywania = value;
					isDirty_VE_WskUzywania = true;
					if (eventUpdate_VE_WskUzywania!= null) {
						eventUpdate_VE_WskUzywania(this, null);
					}

				}

			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_WskUzywania_String {
			get {
				// Unlike the other boolean text views, this getter returns fixed words rather than
				// Language.Str output, so the "X" format does not govern what it shows; the first
				// two branches cover both values of a bool.
				if (VE_WskUzywania) {
					return "Tak";
				}

				else if (!VE_WskUzywania) {
					return "Nie";
				}

				else {
					return "";
				}

			}

			set {
				// Also passes range_VE_WskUzywania to ValBool, which the other boolean text
				// setters do not, so the accepted text depends on that field as well as on the
				// format.
				VE_WskUzywania = Lang.Language.ValBool(value, "X", range_VE_WskUzywania);
			}

		}

		/// <summary>
		/// The same literal is repeated in POMWBruttoBO_String's getter and setter, so all three
		/// must change together.
		/// </summary>
		public virtual string FormatPOMWBruttoBO {
			get {
				return "N#########.##C";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual decimal POMWBruttoBO {
			get {
				return this.field_POMWBruttoBO;
			}

			set {
				// Rounds to two decimals before both comparing and storing, matching the two
				// fractional places in the format. With 10.00 stored, assigning 10.004 rounds to
				// 10.00, so nothing is marked or raised. Assigning 10.01 stores 10.01, sets the
				// dirty flag and raises the event.
				if (!(field_POMWBruttoBO == Lang.Numbers.Round(value, 2))) {
					this.field_POMWBruttoBO = Lang.Numbers.Round(value, 2);
					isDirty_POMWBruttoBO = true;
					if (eventUpdate_POMWBruttoBO!= null) {
						eventUpdate_POMWBruttoBO(this, null);
					}

				}

			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string POMWBruttoBO_String {
			get {
				// Formats the stored value, which the setter has already rounded.
				return Lang.Language.Str(POMWBruttoBO, "N#########.##C");
			}

			set {
				// Parsed text is assigned through POMWBruttoBO, so it is rounded and
				// change-checked exactly like a typed assignment.
				POMWBruttoBO = Lang.Language.ValDec(value, "N#########.##C", 0);
			}

		}

		public virtual string FormatPOMUmorzenieBO {
			get {
				return "N#########.##C";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual decimal POMUmorzenieBO {
			get {
				return this.field_POMUmorzenieBO;
			}

			set {
				// Applies the same round-then-compare rule as POMWBruttoBO, with its own field,
				// flag and event.
				if (!(field_POMUmorzenieBO == Lang.Numbers.Round(value, 2))) {
					this.field_POMUmorzenieBO = Lang.Numbers.Round(value, 2);
					isDirty_POMUmorzenieBO = true;
					if (eventUpdate_POMUmorzenieBO!= null) {
						eventUpdate_POMUmorzenieBO(this, null);
					}

				}

			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string POMUmorzenieBO_String {
			get {
				return Lang.Language.Str(POMUmorzenieBO, "N#########.##C");
			}

			set {
				POMUmorzenieBO = Lang.Language.ValDec(value, "N#########.##C", 0);
			}

		}

		public virtual string Formatv_Pierwszy_raz {
			get {
				return "X";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Pierwszy_raz {
			get {
				return this.field_v_Pierwszy_raz;
			}

			set {
				if (field_v_Pierwszy_raz!=value) {
					this.field_v_Pierwszy_raz = value;
					isDirty_v_Pierwszy_raz = true;
					if (eventUpdate_v_Pierwszy_raz!= null) {
						eventUpdate_v_Pierwszy_raz(this, null);
					}

				}

			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Pierwszy_raz_String {
			get {
				return Lang.Language.Str(v_Pierwszy_raz, "X");
			}

			set {
				v_Pierwszy_raz = Lang.Language.ValBool(value, "X");
			}

		}

		public virtual string FormatKLUsun {
			get {
				return "XXXXXXX";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KLUsun {
			get {
				return this.field_KLUsun;
			}

			set {
				// The KL text properties each normalise with their own literal, and the comparison
				// uses the same literal as the store, so equal-after-normalising input is ignored.
				if (!(field_KLUsun == Lang.Language.ZeroStr(value, "XXXXXXX"))) {
					this.field_KLUsun = Lang.Language.ZeroStr(value, "XXXXXXX");
					isDirty_KLUsun = true;
					if (eventUpdate_KLUsun!= null) {
						eventUpdate_KLUsun(this, null);
					}

				}

			}

		}

		public virtual string FormatKLWart {
			get {
				return "XXXXXXX";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KLWart {
			get {
				return this.field_KLWart;
			}

			set {
				if (!(field_KLWart == Lang.Language.ZeroStr(value, "XXXXXXX"))) {
					this.field_KLWart = Lang.Language.ZeroStr(value, "XXXXXXX");
					isDirty_KLWart = true;
					if (eventUpdate_KLWart!= null) {
						eventUpdate_KLWart(this, null);
					}

				}

			}

		}

		/// <summary>
		/// Unlike the other Format properties, this one returns the format_KLCzSkl field instead of
		/// a literal, so the reported format follows whatever that field currently holds.
		/// </summary>
		public virtual string FormatKLCzSkl {
			get {
				return format_KLCzSkl;
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KLCzSkl {
			get {
				return this.field_KLCzSkl;
			}

			set {
				// Both ZeroStr calls read format_KLCzSkl at the moment of assignment. If that
				// field changes, text already stored is not renormalised. The next assignment is
				// then normalised under the new format and compared against text stored under the
				// old one.
				if (!(field_KLCzSkl == Lang.Language.ZeroStr(value, format_KLCzSkl))) {
					this.field_KLCzSkl = Lang.Language.ZeroStr(value, format_KLCzSkl);
					isDirty_KLCzSkl = true;
					if (eventUpdate_KLCzSkl!= null) {
						eventUpdate_KLCzSkl(this, null);
					}

				}

			}

		}

		public virtual string FormatKLOpis {
			get {
				return "XXXXXXX";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KLOpis {
			get {
				return this.field_KLOpis;
			}

			set {
				if (!(field_KLOpis == Lang.Language.ZeroStr(value, "XXXXXXX"))) {
					this.field_KLOpis = Lang.Language.ZeroStr(value, "XXXXXXX");
					isDirty_KLOpis = true;
					if (eventUpdate_KLOpis!= null) {
						eventUpdate_KLOpis(this, null);
					}

				}

			}

		}

		/// <summary>
		/// KLKonta and KLKart use a longer literal than KLUsun, KLWart and KLOpis; each Format
		/// property must keep matching its own setter's literal.
		/// </summary>
		public virtual string FormatKLKonta {
			get {
				return "XXXXXXXX";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KLKonta {
			get {
				return this.field_KLKonta;
			}

			set {
				if (!(field_KLKonta == Lang.Language.ZeroStr(value, "XXXXXXXX"))) {
					this.field_KLKonta = Lang.Language.ZeroStr(value, "XXXXXXXX");
					isDirty_KLKonta = true;
					if (eventUpdate_KLKonta!= null) {
						eventUpdate_KLKonta(this, null);
					}

				}

			}

		}

		public virtual string FormatKLKart {
			get {
				return "XXXXXXXX";
			}

		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KLKart {
			get {
				return this.field_KLKart;
			}

			set {
				if (!(field_KLKart == Lang.Language.ZeroStr(value, "XXXXXXXX"))) {
					this.field_KLKart = Lang.Language.ZeroStr(value, "XXXXXXXX");
					isDirty_KLKart = true;
					if (eventUpdate_KLKart!= null) {
						eventUpdate_KLKart(this, null);
					}

				}

			}

		}

		/// <summary>
		/// Change notifications, one per property. Each setter in this file raises the event named
		/// after its property after storing a new value, passing this as sender and null as
		/// EventArgs. They are field-like events, so one with no subscribers is null, which is why
		/// every setter checks before invoking.
		/// </summary>
		public event System.EventHandler eventUpdate_Stacz;

		public event System.EventHandler eventUpdate_vJestZaklad;

		public event System.EventHandler eventUpdate_vJestStanKosy;

		public event System.EventHandler eventUpdate_vJestMatOdp;

		public event System.EventHandler eventUpdate_vJestDostawca;

		public event System.EventHandler eventUpdate_vJestRoMaj;

		public event System.EventHandler eventUpdate_vJestSzGrRoMaj;

		public event System.EventHandler eventUpdate_vJestSSGW;

		public event System.EventHandler eventUpdate_vJestRodyDy;

		public event System.EventHandler eventUpdate_vJestRodyajWNP;

		public event System.EventHandler eventUpdate_vJestGrupaWNP;

		public event System.EventHandler eventUpdate_vJestDotacja;

		public event System.EventHandler eventUpdate_vI;

		public event System.EventHandler eventUpdate_vII;

		public event System.EventHandler eventUpdate_vIII;

		public event System.EventHandler eventUpdate_vIV;

		public event System.EventHandler eventUpdate_vV;

		public event System.EventHandler eventUpdate_vVI;

		public event System.EventHandler eventUpdate_vVII;

		public event System.EventHandler eventUpdate_vVIII;

		public event System.EventHandler eventUpdate_vIX;

		public event System.EventHandler eventUpdate_vX;

		public event System.EventHandler eventUpdate_vXI;

		public event System.EventHandler eventUpdate_vXII;

		public event System.EventHandler eventUpdate_vJestTyp;

		public event System.EventHandler eventUpdate_VE_WskUzywania;

		public event System.EventHandler eventUpdate_POMWBruttoBO;

		public event System.EventHandler eventUpdate_POMUmorzenieBO;

		public event System.EventHandler eventUpdate_v_Pierwszy_raz;

		public event System.EventHandler eventUpdate_KLUsun;

		public event System.EventHandler eventUpdate_KLWart;

		public event System.EventHandler eventUpdate_KLCzSkl;

		public event System.EventHandler eventUpdate_KLOpis;

		public event System.EventHandler eventUpdate_KLKonta;

		public event System.EventHandler eventUpdate_KLKart;

		#endregion

		#region Button/Command Handlers

		/// <summary>
		/// Has the EventHandler signature so it can be attached to an event, and it ignores both
		/// sender and e. It reloads three table rows in a fixed order and calls BindControls only
		/// after all three, so binding runs once every load has finished.
		/// </summary>
		private void Update_SyZakTableKastra_KOP(object sender, System.EventArgs e) {
			LoadTableRow16tableAMSZakl();
			LoadTableRow29tableAMStanKosz();
			LoadTableRow42tableAMSMOd();
			BindControls();
		}

		#endregion
	}

}
