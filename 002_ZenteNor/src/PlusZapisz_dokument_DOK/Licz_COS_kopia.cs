/*
 * Recomputes one row of monthly amounts held in parent.parent.tableINFODOKLink70 and writes the
 * results back to the same fields. There are two parallel series, the Bil and the Pod fields. Run
 * registers an ExecutionControl on FormStack, loads a row through RowLoadData, and calls
 * RowInitialize to do the arithmetic. After the loop it terminates any child programs that
 * RowInitialize created. RowInitialize works in a fixed order: it copies correction amounts,
 * zeroes current amounts whose guards fail, and computes capped current amounts. It then applies
 * the RachBilPod mode, sends warnings for inconsistent totals, and finally derives the running and
 * yearly totals.
 */
#pragma warning disable 109
namespace ZenteNor.PlusZapisz_dokument_DOK {
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using RalsaDex;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	/// <summary>
	/// Holds two DataS_Kwota working amounts and one boolean helper flag, each registered under a
	/// display name in a FieldStack so that the runtime can read and write them by name.
	/// </summary>
	public class Licz_COS_kopia {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Marked with ParentProgram; RowInitialize reaches its row data through parent.parent and
		/// its settings through parent.parent.parent, so this must be set before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public KASTRA parent;
		/// <summary>
		/// The first amount loaded by RowInitialize. It is read-only through v_Odpis_Bil, so
		/// callers change its S_Kwota rather than replacing the object.
		/// </summary>
		private DataS_Kwota data_v_Odpis_Bil = new DataS_Kwota();
		private DataS_Kwota data_v_Odpis_Pod = new DataS_Kwota();
		private const string format_v_POM_War = "X";
		/// <summary>
		/// Backing value for v_POM_War. Writing it directly, as the raw-setter delegate in
		/// RegisterFields does, skips the dirty flag and the update event.
		/// </summary>
		public bool field_v_POM_War;
		/// <summary>
		/// Set by the v_POM_War setter on a real change and cleared by ResetDirty after each row
		/// load.
		/// </summary>
		public bool isDirty_v_POM_War;
		/// <summary>
		/// These child programs stay null until RowInitialize creates them, which is why Terminate,
		/// CloseForm and ProcessKeys check each one for null.
		/// </summary>
		public KaPref_5 TaskKaPref_5;
		public IOdpisy_SKUPNKUP_z_ulgaPROC ProgOdpisy_SKUPNKUP_z_ulgaPROC;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		
		/// <summary>
		/// Both constructors call RegisterFields, so every instance gets its own fresh FieldStack.
		/// </summary>
		public Licz_COS_kopia() {
			this.RegisterFields();
		}
		
		public Licz_COS_kopia(KASTRA parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		public virtual RalsaDex.DataS_Kwota v_Odpis_Bil {
			get {
				return this.data_v_Odpis_Bil;
			}
		}
		
		public virtual RalsaDex.DataS_Kwota v_Odpis_Pod {
			get {
				return this.data_v_Odpis_Pod;
			}
		}
		
		public virtual string Formatv_POM_War {
			get {
				return Licz_COS_kopia.format_v_POM_War;
			}
		}
		
		/// <summary>
		/// The setter only acts when the value actually changes: it then marks the field dirty and
		/// raises eventUpdate_v_POM_War. Assigning the same value again does neither.
		/// </summary>
		public virtual bool v_POM_War {
			get {
				return this.field_v_POM_War;
			}
			set {
				if (this.field_v_POM_War != value) {
					this.field_v_POM_War = value;
					this.isDirty_v_POM_War = true;
					if (this.eventUpdate_v_POM_War != null) {
						this.eventUpdate_v_POM_War(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Converts the flag to and from text using the format in Formatv_POM_War. The setter goes
		/// through v_POM_War, so parsing a changed value still sets the dirty flag and fires the
		/// event.
		/// </summary>
		public virtual string v_POM_War_String {
			get {
				return KMPRuntime.Lang.Language.Str(v_POM_War, this.Formatv_POM_War);
			}
			set {
				v_POM_War = KMPRuntime.Lang.Language.ValBool(value, this.Formatv_POM_War, null, false);
			}
		}
		
		public event EventHandler eventUpdate_v_POM_War;
		
		/// <summary>
		/// Registers the two amounts and the flag under the names the runtime uses. For the flag it
		/// passes a getter, a setter that goes through the property (dirty flag and event), a raw
		/// setter that writes only the backing field, and a dirty query.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			this.data_v_Odpis_Bil.Register(reflect, "v-Odpis Bil");
			this.data_v_Odpis_Pod.Register(reflect, "v-Odpis Pod");
			this.reflect.Register("v-POM War", null, typeof(System.Boolean), delegate(){ return this.v_POM_War; }, delegate(object val){ this.v_POM_War = (System.Boolean)val; }, delegate(object val){ this.field_v_POM_War = (System.Boolean)val; }, delegate(){ return this.isDirty_v_POM_War; });
		}
		
		/// <summary>
		/// Clears all three dirty markers so that values loaded for a row are not counted as user
		/// changes.
		/// </summary>
		private void ResetDirty() {
			this.v_Odpis_Bil.isDirty_S_Kwota = false;
			this.v_Odpis_Pod.isDirty_S_Kwota = false;
			this.isDirty_v_POM_War = false;
		}
		
		/// <summary>
		/// Static factory, equivalent to the constructor that takes a parent.
		/// </summary>
		public static Licz_COS_kopia Provide(KASTRA parentControl) {
			return new Licz_COS_kopia(parentControl);
		}
		
		/// <summary>
		/// Starts from the two amounts read from the row. Every later guard compares against
		/// v_Odpis_Bil.S_Kwota or v_Odpis_Pod.S_Kwota.
		/// </summary>
		private void RowInitialize() {
			v_Odpis_Bil.S_Kwota = parent.parent.tableINFODOKLink70.OdpisBil;
			v_Odpis_Pod.S_Kwota = parent.parent.tableINFODOKLink70.OdpisPod;
			// The KaPref_5 task runs only when v_metoda_pref is set and either MetodaBil or
			// MetodaPod equals "P". It runs before any arithmetic, so anything it changes is seen
			// by the steps below.
			if (parent.parent.parent.v_metoda_pref) {
				if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.MetodaBil, "P") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.MetodaPod, "P")) {
					TaskKaPref_5 = KaPref_5.Provide(this);
					TaskKaPref_5.Run();
				}
			}
			// These copies must come before the guards, because the guards and the caps below read
			// UmKorMM2, AmBilKorMM2 and AmPodKorMM2.
			parent.parent.tableINFODOKLink70.UmKorMM2 = parent.parent.tableINFODOKLink70.AmBilKor;
			parent.parent.tableINFODOKLink70.AmBilKorMM2 = parent.parent.tableINFODOKLink70.AmBilKor;
			parent.parent.tableINFODOKLink70.AmPodKorMM2 = parent.parent.tableINFODOKLink70.AmPodKor;
			// This is the variant for v_PnB false: if any disqualifying condition holds, all three
			// current amounts are zeroed. When v_PnB is true, only the shared conditions after the
			// first line can trigger it.
			if ((!parent.parent.parent.v_PnB && !parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) 
			 || KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") 
			 || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") 
			 || v_Odpis_Bil.S_Kwota == 0 
			 || parent.parent.tableINFODOKLink70.WPBrutto1 == parent.parent.tableINFODOKLink70.UmBOMM1 
			 || parent.parent.tableINFODOKLink70.WPBrutto1 <= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmKorMM2 
			 || (parent.parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) 
			 || (parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P)) {
				parent.parent.tableINFODOKLink70.UmBiezMM2 = 0;
				parent.parent.tableINFODOKLink70.AmBilBiezMM2 = 0;
				parent.parent.tableINFODOKLink70.AmPodBiezMM2 = 0;
			}
			// Same test as above but with v_PnB true. It zeroes only the Um and AmBil current
			// amounts; the Pod amount is handled separately below.
			if ((parent.parent.parent.v_PnB && !parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) 
			 || KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") 
			 || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") 
			 || v_Odpis_Bil.S_Kwota == 0 
			 || parent.parent.tableINFODOKLink70.WPBrutto1 == parent.parent.tableINFODOKLink70.UmBOMM1 
			 || parent.parent.tableINFODOKLink70.WPBrutto1 <= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmKorMM2 
			 || (parent.parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) 
			 || (parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P)) {
				parent.parent.tableINFODOKLink70.UmBiezMM2 = 0;
				parent.parent.tableINFODOKLink70.AmBilBiezMM2 = 0;
			}
			// The Pod-side zeroing uses AmPodBOMM1 and AmPodKorMM2 in the cap comparisons instead
			// of the Um fields.
			if ((parent.parent.parent.v_PnB && !parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) 
			 || KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") 
			 || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") 
			 || v_Odpis_Bil.S_Kwota == 0 
			 || parent.parent.tableINFODOKLink70.WPBrutto1 == parent.parent.tableINFODOKLink70.AmPodBOMM1 
			 || parent.parent.tableINFODOKLink70.WPBrutto1 <= parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 
			 || (parent.parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P) 
			 || (parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P)) {
				parent.parent.tableINFODOKLink70.AmPodBiezMM2 = 0;
			}
			// Entered only when every disqualifying condition above is false and OdpisBmcBil is
			// set. Each current amount is reset to 0 and then recomputed only if its own narrower
			// test passes.
			if (parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P 
			 && !KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "NN") 
			 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") 
			 && v_Odpis_Bil.S_Kwota != 0 
			 && parent.parent.tableINFODOKLink70.WPBrutto1 != parent.parent.tableINFODOKLink70.UmBOMM1 
			 && parent.parent.tableINFODOKLink70.WPBrutto1 > parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmKorMM2 
			 && ((!(parent.parent.tableINFODOKLink70.BlokadaBil.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P)) 
			 && (!(parent.parent.tableINFODOKLink70.BlokadaPod.Tak_Nie_P && parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P)))) {
				parent.parent.tableINFODOKLink70.UmBiezMM2 = 0;
				if (parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P && v_Odpis_Bil.S_Kwota > 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C")) {
					if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA") || KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.tableINFODOKLink70.LiczUmAm), "U")) {
						// Caps the month's amount at what remains below WPBrutto1. Example:
						// WPBrutto1 1000, UmBOMM1 800, UmKorMM2 50, v_Odpis_Bil 200. Since 1000 <
						// 1050, the result is 1000 - 800 - 50 = 150.
						parent.parent.tableINFODOKLink70.UmBiezMM2 = parent.parent.tableINFODOKLink70.WPBrutto1 >= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmKorMM2 + v_Odpis_Bil.S_Kwota ? v_Odpis_Bil.S_Kwota : parent.parent.tableINFODOKLink70.WPBrutto1 - parent.parent.tableINFODOKLink70.UmBOMM1 - parent.parent.tableINFODOKLink70.UmKorMM2;
					}
				}
				parent.parent.tableINFODOKLink70.AmBilBiezMM2 = 0;
				// Same cap as above but measured against AmBilKorMM2, and only when LiczUmAm
				// equals "UA" exactly. The trimmed "U" case applies only to UmBiezMM2.
				if (parent.parent.tableINFODOKLink70.OdpisBmcBil.Tak_Nie_P && v_Odpis_Bil.S_Kwota > 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA")) {
					parent.parent.tableINFODOKLink70.AmBilBiezMM2 = parent.parent.tableINFODOKLink70.WPBrutto1 >= parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 + v_Odpis_Bil.S_Kwota ? v_Odpis_Bil.S_Kwota : parent.parent.tableINFODOKLink70.WPBrutto1 - parent.parent.tableINFODOKLink70.UmBOMM1 - parent.parent.tableINFODOKLink70.AmBilKorMM2;
				}
				parent.parent.tableINFODOKLink70.AmPodBiezMM2 = 0;
				if (parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P && v_Odpis_Pod.S_Kwota > 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA")) {
					// The limit depends on v_PnB. When set, the limit uses the Pod opening and
					// correction amounts plus v_Odpis_Pod scaled by the tableAMDokOperLink0
					// factor. When clear, it uses the balance opening, correction and v_Odpis_Bil.
					// If WPBrutto1 covers the limit, the full v_Odpis_Pod times the
					// tableINFODOKLink70 factor is used.
					if (parent.parent.tableINFODOKLink70.WPBrutto1 >= (parent.parent.parent.v_PnB ? parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 + v_Odpis_Pod.S_Kwota * parent.parent.tableAMDokOperLink0.WspSkupNkup : parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 + v_Odpis_Bil.S_Kwota)) {
						parent.parent.tableINFODOKLink70.AmPodBiezMM2 = v_Odpis_Pod.S_Kwota * parent.parent.tableINFODOKLink70.WspSkupNkup;
					}
				}
				if (parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P && v_Odpis_Pod.S_Kwota > 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA")) {
					// Runs under the same test plus UlgaInwNar1 > 0. It passes the amount set just
					// above, together with the year, to the provided program and replaces
					// AmPodBiezMM2 with its PARRET_AmPodBiez result.
					if (parent.parent.tableINFODOKLink70.WPBrutto1 >= (parent.parent.parent.v_PnB ? parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 + v_Odpis_Pod.S_Kwota * parent.parent.tableAMDokOperLink0.WspSkupNkup : parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 + v_Odpis_Bil.S_Kwota) && parent.parent.tableINFODOKLink70.UlgaInwNar1 > 0) {
						ProgOdpisy_SKUPNKUP_z_ulgaPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
						ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.parent.tableINFODOKLink70.UlgaInwNar1, parent.parent.tableINFODOKLink70.UmBOMM1, parent.parent.tableINFODOKLink70.UmKorMM2, parent.parent.tableINFODOKLink70.AmPodBiezMM2, parent.parent.tableINFODOKLink70.WPBrutto1, (decimal)parent.parent.parent.PAR_Rok_S.Rok);
						parent.parent.tableINFODOKLink70.AmPodBiezMM2 = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
					}
				}
				// The exact opposite of the WPBrutto1 test above, under the same outer conditions.
				// So at most one of the two paths sets AmPodBiezMM2 here.
				v_POM_War = parent.parent.tableINFODOKLink70.OdpisBpcPod.Tak_Nie_P && v_Odpis_Pod.S_Kwota > 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.parent.tableINFODOKLink70.MiesSezon, parent.parent.parent.PAR_M_c_Wpr.Miesiac, 1), "C") && KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.LiczUmAm, "UA") && parent.parent.tableINFODOKLink70.WPBrutto1 < (parent.parent.parent.v_PnB ? parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 + v_Odpis_Pod.S_Kwota * parent.parent.tableAMDokOperLink0.WspSkupNkup : parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 + v_Odpis_Bil.S_Kwota);
				if (v_POM_War) {
					// Takes whatever remains below WPBrutto1. When v_PnB is clear it caps this at
					// AmBilBiezMM2, then scales by WspSkupNkup. Example: remainder 100,
					// AmBilBiezMM2 100, factor 0.5 gives 50.
					parent.parent.tableINFODOKLink70.AmPodBiezMM2 = parent.parent.tableINFODOKLink70.WPBrutto1 - (parent.parent.parent.v_PnB ? parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 : parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.AmBilKorMM2);
					if (!parent.parent.parent.v_PnB && parent.parent.tableINFODOKLink70.AmPodBiezMM2 > parent.parent.tableINFODOKLink70.AmBilBiezMM2) {
						parent.parent.tableINFODOKLink70.AmPodBiezMM2 = parent.parent.tableINFODOKLink70.AmBilBiezMM2;
					}
					parent.parent.tableINFODOKLink70.AmPodBiezMM2 = parent.parent.tableINFODOKLink70.AmPodBiezMM2 * parent.parent.tableINFODOKLink70.WspSkupNkup;
				}
				// When the remainder path was taken and UlgaInwNar1 is positive, the scaled
				// remainder is passed through the same program and its result replaces
				// AmPodBiezMM2.
				if (v_POM_War && parent.parent.tableINFODOKLink70.UlgaInwNar1 > 0) {
					ProgOdpisy_SKUPNKUP_z_ulgaPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
					ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.parent.tableINFODOKLink70.UlgaInwNar1, parent.parent.tableINFODOKLink70.UmBOMM1, parent.parent.tableINFODOKLink70.UmKorMM2, parent.parent.tableINFODOKLink70.AmPodBiezMM2, parent.parent.tableINFODOKLink70.WPBrutto1, (decimal)parent.parent.parent.PAR_Rok_S.Rok);
					parent.parent.tableINFODOKLink70.AmPodBiezMM2 = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
				}
			}
			// RachBilPod forces the two current amounts to match: "B" copies Bil into Pod, and "P"
			// copies Pod into Bil. Since only one value is compared, at most one copy happens.
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.RachBilPod, "B")) {
				parent.parent.tableINFODOKLink70.AmPodBiezMM2 = parent.parent.tableINFODOKLink70.AmBilBiezMM2;
			}
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableINFODOKLink70.RachBilPod, "P")) {
				parent.parent.tableINFODOKLink70.AmBilBiezMM2 = parent.parent.tableINFODOKLink70.AmPodBiezMM2;
			}
			// The check runs after the RachBilPod copy, so a forced match never triggers it. It is
			// skipped entirely when v_PnB is set.
			if (parent.parent.tableINFODOKLink70.AmBilBiezMM2 < parent.parent.tableINFODOKLink70.AmPodBiezMM2 && !parent.parent.parent.v_PnB) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Am.bil.za bieżący m-c<Am.pod.&Ustal ponownie odpisy!");
			}
			// Each running total is opening + current + correction. Example: 800 + 150 + 50 = 1000
			// for UmNarast2. The warnings below compare these totals with WPBrutto1.
			parent.parent.tableINFODOKLink70.UmNarast2 = parent.parent.tableINFODOKLink70.UmBOMM1 + parent.parent.tableINFODOKLink70.UmBiezMM2 + parent.parent.tableINFODOKLink70.UmKorMM2;
			parent.parent.tableINFODOKLink70.AmPodNarast2 = parent.parent.tableINFODOKLink70.AmPodBOMM1 + parent.parent.tableINFODOKLink70.AmPodBiezMM2 + parent.parent.tableINFODOKLink70.AmPodKorMM2;
			parent.parent.tableINFODOKLink70.AmBilNarast2 = parent.parent.tableINFODOKLink70.AmBilBOMM1 + parent.parent.tableINFODOKLink70.AmBilBiezMM2 + parent.parent.tableINFODOKLink70.AmBilKorMM2;
			if (parent.parent.tableINFODOKLink70.UmNarast2 > parent.parent.tableINFODOKLink70.WPBrutto1) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie narastające > Wart.pocz. obiektu.&Ustal ponownie odpisy.");
			}
			if (parent.parent.parent.v_PnB && parent.parent.tableINFODOKLink70.AmPodNarast2 > parent.parent.tableINFODOKLink70.WPBrutto1) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Am.pod.narast.>Wartości początkowej obiektu&Ustal ponownie odpisy");
			}
			if (parent.parent.parent.v_PnB && parent.parent.tableINFODOKLink70.AmBilNarast2 > parent.parent.tableINFODOKLink70.WPBrutto1) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Am.bil.narast.>Wartości początkowej obiektu&Ustal ponownie odpisy");
			}
			if (parent.parent.tableINFODOKLink70.UmBiezMM2 < parent.parent.tableINFODOKLink70.AmBilBiezMM2) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące < Amortyzacji bilans.&Ustal ponownie odpisy.");
			}
			// The difference between the Bil side and the Pod side for the month, corrections
			// included. Example: 100 + 0 - 50 - 0 = 50.
			parent.parent.tableINFODOKLink70.AmNKUPMM2 = parent.parent.tableINFODOKLink70.AmBilBiezMM2 + parent.parent.tableINFODOKLink70.AmBilKorMM2 - parent.parent.tableINFODOKLink70.AmPodBiezMM2 - parent.parent.tableINFODOKLink70.AmPodKorMM2;
			// Updates each yearly figure by swapping the old month value for the new one. Example:
			// UmBiezRR1 600, UmBiezMM1 100, UmBiezMM2 150 gives 650.
			parent.parent.tableINFODOKLink70.UmBiezRR2 = parent.parent.tableINFODOKLink70.UmBiezRR1 + parent.parent.tableINFODOKLink70.UmBiezMM2 - parent.parent.tableINFODOKLink70.UmBiezMM1;
			parent.parent.tableINFODOKLink70.UmKorRR2 = parent.parent.tableINFODOKLink70.UmKorRR1 + parent.parent.tableINFODOKLink70.UmKorMM2 - parent.parent.tableINFODOKLink70.UmKorMM1;
			parent.parent.tableINFODOKLink70.AmBilBiezRR2 = parent.parent.tableINFODOKLink70.AmBilBiezRR1 + parent.parent.tableINFODOKLink70.AmBilBiezMM2 - parent.parent.tableINFODOKLink70.AmBilBiezMM1;
			parent.parent.tableINFODOKLink70.AmBilKorRR2 = parent.parent.tableINFODOKLink70.AmBilKorRR1 + parent.parent.tableINFODOKLink70.AmBilKorMM2 - parent.parent.tableINFODOKLink70.AmBilKorMM1;
			parent.parent.tableINFODOKLink70.AmPodBiezRR2 = parent.parent.tableINFODOKLink70.AmPodBiezRR1 + parent.parent.tableINFODOKLink70.AmPodBiezMM2 - parent.parent.tableINFODOKLink70.AmPodBiezMM1;
			parent.parent.tableINFODOKLink70.AmPodKorRR2 = parent.parent.tableINFODOKLink70.AmPodKorRR1 + parent.parent.tableINFODOKLink70.AmPodKorMM2 - parent.parent.tableINFODOKLink70.AmPodKorMM1;
			parent.parent.tableINFODOKLink70.AmNKUPRR2 = parent.parent.tableINFODOKLink70.AmNKUPRR1 + parent.parent.tableINFODOKLink70.AmNKUPMM2 - parent.parent.tableINFODOKLink70.AmNKUPMM1;
		}
		
		/// <summary>
		/// Pushes the execution control onto FormStack for the duration of the loop and removes it
		/// afterwards, calling Terminate first. ApplicationEvents runs after each row's
		/// computation.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Forwards termination only to children that RowInitialize actually created.
		/// </summary>
		public virtual void Terminate() {
			if(TaskKaPref_5 != null) TaskKaPref_5.Terminate();
			if(ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) ProgOdpisy_SKUPNKUP_z_ulgaPROC.Terminate();
			if(ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}
		
		public virtual void CloseForm() {
			if(TaskKaPref_5 != null) TaskKaPref_5.CloseForm();
			if(ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) ProgOdpisy_SKUPNKUP_z_ulgaPROC.CloseForm();
			if(ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
		
		/// <summary>
		/// Loads a row only while CurrentDataRow is still -1. After one load it holds a row number
		/// of 0 or more, so the next call returns false and the loop in Run stops. DisableKeys is
		/// held true during loading and released on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if(executionControl.CurrentDataRow != -1) {
				executionControl.DisableKeys = false;
				return false;
			}

			bool initialized = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(!initialized) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
			
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		
		/// <summary>
		/// Returns true for every row number, so whether a row loads depends only on the
		/// CurrentDataRow check in RowLoadData.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			
			return true;
		}
		
		/// <summary>
		/// Passes the key flag to each child that exists and always returns false itself.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if(TaskKaPref_5 != null) TaskKaPref_5.ProcessKeys(sendKeyBack);
			if(ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) ProgOdpisy_SKUPNKUP_z_ulgaPROC.ProcessKeys(sendKeyBack);
			if(ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
