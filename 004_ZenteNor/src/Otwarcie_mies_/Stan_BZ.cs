/*
 * Computes one record's monthly Bil and Pod amounts and adds them into the parent's current
 * tableAMNKaSTraLink0 record. Run registers an ExecutionControl and builds the tableAMSezon query,
 * then loops over RowLoadData and RowInitialize. DataInitialize reads the matching seasonal row
 * for the year, KRST and NrInw. RowInitialize runs helper programs, may recompute the monthly
 * rates through the Odpis_BilPod program, picks this month's amounts and adds them to the running
 * totals. State is shared through parent and parent.parent fields, which this program both reads
 * and overwrites, so call order against those objects matters. Terminate, CloseForm and
 * ProcessKeys pass on to whichever child programs were created.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.Otwarcie_mies_ {

	public class Stan_BZ {
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool when v_jest_sezon is shown or parsed
		/// as text.
		/// </summary>
		private const string format_v_jest_sezon = "X";
		/// <summary>
		/// Format passed to Language.Str and Language.ValInt for v_ile_czynny text conversion.
		/// </summary>
		private const string format_v_ile_czynny = "##";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_v_jest_sezon;
		public bool isDirty_v_jest_sezon;
		public int field_v_ile_czynny;
		public bool isDirty_v_ile_czynny;
		[ParentProgram(false, true)]
		public Nowa_warstwa parent;
		/// <summary>
		/// Stays null until InitDatabase runs; DataInitialize checks for null and then skips the
		/// query and the row read.
		/// </summary>
		DataEngine DataSource1tableAMSezon;
		public TableAMSezon tableAMSezonLink1 = new TableAMSezon();
		public KaPref TaskKaPref;
		public Licz_IleCzynny TaskLicz_IleCzynny;
		public LinkWrite_Raport TaskLinkWrite_Raport;
		/// <summary>
		/// Obtained from ClassRepository only when parent.parent.PAR_ZAM_ROKU is true, so it can be
		/// null when Terminate, CloseForm or ProcessKeys run.
		/// </summary>
		public ZenteNor.AllPrograms.IOdpis_BilPod ProgOdpis_BilPod;
		/// <summary>
		/// Created only inside the relief branches of RowInitialize, and created again each time
		/// one of them is taken.
		/// </summary>
		public ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC ProgOdpisy_SKUPNKUP_z_ulgaPROC;
		DataS_Kwota data_v_AmBil = new DataS_Kwota();
		DataS_Kwota data_v_AmPod = new DataS_Kwota();
		DataS_Kwota data_v_OdpBil = new DataS_Kwota();
		DataS_Kwota data_v_OdpPod = new DataS_Kwota();
		private event EventHandler handlerUpdate_v_jest_sezon;
		private event EventHandler handlerUpdate_v_ile_czynny;

		/// <summary>Constructor of program Stan_BZ</summary>
		public Stan_BZ() {
			// Builds reflect before any field is used; both constructors need this.
			RegisterFields();
		}
		/// <summary>Creates a program Stan_BZ as a function or dialog.</summary>
		public Stan_BZ(Nowa_warstwa parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>Display format string for v-jest sezon</summary>
		public virtual string Formatv_jest_sezon {
			get {
				return format_v_jest_sezon;
			}
		}
		/// <summary>True when a seasonal month record exists for the asset.</summary>
		public virtual bool v_jest_sezon {
			get {
				return field_v_jest_sezon;
			}
			set {
				// The dirty flag and the update event fire only on a real change, so assigning the
				// same value twice raises nothing.
				if (field_v_jest_sezon != value) {
					field_v_jest_sezon = value;
					isDirty_v_jest_sezon = true;
					if (handlerUpdate_v_jest_sezon != null) {
						// Handlers receive null event args and must read the new value from the
						// sender.
						handlerUpdate_v_jest_sezon(this, null);
					}
				}
			}
		}
		public virtual string v_jest_sezon_String {
			get {
				// Round-trips through format_v_jest_sezon, so the text form depends on how
				// Language handles that format.
				return Language.Str(v_jest_sezon, format_v_jest_sezon);
			}
			set {
				v_jest_sezon = Language.ValBool(value, format_v_jest_sezon);
			}
		}
		public virtual DataS_Kwota v_AmBil {
			get {
				return data_v_AmBil;
			}
		}
		public virtual DataS_Kwota v_AmPod {
			get {
				return data_v_AmPod;
			}
		}
		/// <summary>Display format string for v-ile czynny (##)</summary>
		public virtual string Formatv_ile_czynny {
			get {
				return format_v_ile_czynny;
			}
		}
		public virtual int v_ile_czynny {
			get {
				return field_v_ile_czynny;
			}
			set {
				// Same change-only rule as v_jest_sezon: no dirty flag and no event when the value
				// is unchanged.
				if (field_v_ile_czynny != value) {
					field_v_ile_czynny = value;
					isDirty_v_ile_czynny = true;
					if (handlerUpdate_v_ile_czynny != null) {
						handlerUpdate_v_ile_czynny(this, null);
					}
				}
			}
		}
		public virtual string v_ile_czynny_String {
			get {
				return Language.Str(v_ile_czynny, format_v_ile_czynny);
			}
			set {
				v_ile_czynny = Language.ValInt(value, format_v_ile_czynny);
			}
		}
		public virtual DataS_Kwota v_OdpBil {
			get {
				return data_v_OdpBil;
			}
		}
		public virtual DataS_Kwota v_OdpPod {
			get {
				return data_v_OdpPod;
			}
		}
		public event EventHandler eventUpdate_v_jest_sezon {
			add {
				handlerUpdate_v_jest_sezon += value;
			}
			remove {
				handlerUpdate_v_jest_sezon -= value;
			}
		}
		public event EventHandler eventUpdate_v_ile_czynny {
			add {
				handlerUpdate_v_ile_czynny += value;
			}
			remove {
				handlerUpdate_v_ile_czynny -= value;
			}
		}

		private void RegisterFields() {
			// A new FieldStack replaces any earlier one, so registrations always start from an
			// empty stack.
			reflect = new FieldStack(this);
			// The three delegates give reflect three ways in: read the property, write through the
			// setter (which marks dirty and raises the event), and write the field directly (which
			// bypasses both).
			reflect.Register("v-jest sezon",
				null,
				typeof(bool),
				delegate() { return v_jest_sezon; },
				delegate(object val) { v_jest_sezon = (bool) val; },
				delegate(object val) { field_v_jest_sezon = (bool) val; },
				delegate() { return isDirty_v_jest_sezon; });
			// The Rok, KRST, NrInw and M1..M12 columns are registered right after v-jest sezon.
			// The month lookups in RowInitialize add an offset to a field number, so they depend
			// on this order and on the fields staying consecutive.
			tableAMSezonLink1.RegisterRok(reflect);
			tableAMSezonLink1.RegisterKRST(reflect);
			tableAMSezonLink1.RegisterNrInw(reflect);
			tableAMSezonLink1.RegisterM1(reflect);
			tableAMSezonLink1.RegisterM2(reflect);
			tableAMSezonLink1.RegisterM3(reflect);
			tableAMSezonLink1.RegisterM4(reflect);
			tableAMSezonLink1.RegisterM5(reflect);
			tableAMSezonLink1.RegisterM6(reflect);
			tableAMSezonLink1.RegisterM7(reflect);
			tableAMSezonLink1.RegisterM8(reflect);
			tableAMSezonLink1.RegisterM9(reflect);
			tableAMSezonLink1.RegisterM10(reflect);
			tableAMSezonLink1.RegisterM11(reflect);
			tableAMSezonLink1.RegisterM12(reflect);
			data_v_AmBil.Register(reflect, "v-AmBil");
			data_v_AmPod.Register(reflect, "v-AmPod");
			reflect.Register("v-ile czynny",
				null,
				typeof(int),
				delegate() { return v_ile_czynny; },
				delegate(object val) { v_ile_czynny = (int) val; },
				delegate(object val) { field_v_ile_czynny = (int) val; },
				delegate() { return isDirty_v_ile_czynny; });
			data_v_OdpBil.Register(reflect, "v-OdpBil");
			data_v_OdpPod.Register(reflect, "v-OdpPod");
		}

		/// <summary>
		/// Clears every dirty flag after a load, so only changes made later by RowInitialize count
		/// as edits.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_jest_sezon = false;
			v_AmBil.isDirty_S_Kwota = false;
			v_AmPod.isDirty_S_Kwota = false;
			isDirty_v_ile_czynny = false;
			v_OdpBil.isDirty_S_Kwota = false;
			v_OdpPod.isDirty_S_Kwota = false;
			tableAMSezonLink1.ResetDirty();
		}

		/// <summary>Creates a program Stan_BZ as a function or dialog.</summary>
		public static Stan_BZ Provide(Nowa_warstwa parentControl) {
			return new Stan_BZ(parentControl);
		}

		private void RowInitialize() {
			// Runs before any read of v_ile_czynny in this method, with this program as its owner.
			TaskLicz_IleCzynny = Licz_IleCzynny.Provide(this);
			TaskLicz_IleCzynny.Run();
			// Default monthly amounts come from the parent record; they are replaced at the end of
			// the PAR_ZAM_ROKU block when that branch runs.
			v_OdpBil.S_Kwota = parent.tableAMNKaSTraLink0.OdpisBil;
			v_OdpPod.S_Kwota = parent.tableAMNKaSTraLink0.OdpisPod;
			// KaPref runs only when parent.parent.v_metpref is set and either MetodaBil or
			// MetodaPod equals "P".
			if (parent.parent.v_metpref) {
				if (Strings.StrEquals(parent.parent.tableAMNKaSTra.MetodaBil, "P") || Strings.StrEquals(parent.parent.tableAMNKaSTra.MetodaPod, "P")) {
					TaskKaPref = KaPref.Provide(this);
					TaskKaPref.Run();
				}
			}
			// When PAR_ZAM_ROKU is set, the monthly rates are recomputed before any charge is
			// chosen.
			if (parent.parent.PAR_ZAM_ROKU) {
				ProgOdpis_BilPod = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpis_BilPod>(this);
				// The arguments are read from the parent record and from shared year/month fields.
				// Everything the called program may change is copied back from its PAR_ members in
				// the lines that follow, so those values return to their owners.
				ProgOdpis_BilPod.Run(((int?) parent.tableAMNKaSTraLink0.KRST), parent.tableAMNKaSTraLink0.WPBrutto, parent.tableAMNKaSTraLink0.UmNarast, parent.tableAMNKaSTraLink0.DotacNKUPNarast, parent.tableAMNKaSTraLink0.LiczUmAm, parent.tableAMNKaSTraLink0.RachBilPod, parent.tableAMNKaSTraLink0.MetodaBil, parent.tableAMNKaSTraLink0.MetodaPod, parent.tableAMNKaSTraLink0.StopaBil, parent.tableAMNKaSTraLink0.StopaPod, parent.tableAMNKaSTraLink0.WspPodwBil, parent.tableAMNKaSTraLink0.WspPodwPod, ((int?) v_ile_czynny), v_AmBil.S_Kwota, v_AmPod.S_Kwota, ((int?) parent.parent.v_N_Rok_S.Rok), ((int?) parent.parent.v_N_Rok.Rok), ((int?) parent.parent.v_N_Mc.Miesiac), parent.tableAMNKaSTraLink0.NrInw, parent.parent.PAR_ZAM_ROKU, parent.tableAMNKaSTraLink0.WPBORR, parent.tableAMNKaSTraLink0.UmBORR, parent.tableAMNKaSTraLink0.AmPodBORR, parent.parent.v_PnB);
				// The called program's KRST is cast back to the long type of the record column.
				parent.tableAMNKaSTraLink0.KRST = ((long) ProgOdpis_BilPod.PAR_KRST);
				parent.tableAMNKaSTraLink0.WPBrutto = ProgOdpis_BilPod.PAR_WPBrutto.S_Kwota;
				parent.tableAMNKaSTraLink0.UmNarast = ProgOdpis_BilPod.PAR_UmPrzych.S_Kwota;
				parent.tableAMNKaSTraLink0.DotacNKUPNarast = ProgOdpis_BilPod.PAR_Dofinan_NKUP.S_Kwota;
				parent.tableAMNKaSTraLink0.LiczUmAm = ProgOdpis_BilPod.PAR_LiczUmAm.S_Wsk_nalicz_amort_;
				parent.tableAMNKaSTraLink0.RachBilPod = ProgOdpis_BilPod.PAR_RachBilPod.S_Amort_podat_bilan_;
				parent.tableAMNKaSTraLink0.MetodaBil = ProgOdpis_BilPod.PAR_MetodaBil.S_Metoda_amortyzacji;
				parent.tableAMNKaSTraLink0.MetodaPod = ProgOdpis_BilPod.PAR_MetodaPod.S_Metoda_amortyzacji;
				parent.tableAMNKaSTraLink0.StopaBil = ProgOdpis_BilPod.PAR_StopaBil.S_Procent;
				parent.tableAMNKaSTraLink0.StopaPod = ProgOdpis_BilPod.PAR_StopaPod.S_Procent;
				parent.tableAMNKaSTraLink0.WspPodwBil = ProgOdpis_BilPod.PAR_WspPodwBil.S_Procent;
				parent.tableAMNKaSTraLink0.WspPodwPod = ProgOdpis_BilPod.PAR_WspPodwPod.S_Procent;
				// This overwrites the count set earlier in RowInitialize with the one returned by
				// Odpis_BilPod.
				v_ile_czynny = ProgOdpis_BilPod.PAR_Ile_czynny;
				// RET_OdpisBil and RET_OdpisPod become the new monthly amounts and are then
				// compared with the previous values from parent.parent.tableAMNKaSTra.
				v_AmBil.S_Kwota = ProgOdpis_BilPod.RET_OdpisBil.S_Kwota;
				v_AmPod.S_Kwota = ProgOdpis_BilPod.RET_OdpisPod.S_Kwota;
				parent.parent.v_N_Rok_S.Rok = ProgOdpis_BilPod.PAR_Rok_S.Rok;
				parent.parent.v_N_Rok.Rok = ProgOdpis_BilPod.PAR_Rok.Rok;
				parent.parent.v_N_Mc.Miesiac = ProgOdpis_BilPod.PAR_Mc.Miesiac;
				parent.tableAMNKaSTraLink0.NrInw = ProgOdpis_BilPod.PAR_NrInw.S_Indeks;
				parent.parent.PAR_ZAM_ROKU = ProgOdpis_BilPod.PAR_Zamkn_roku;
				parent.tableAMNKaSTraLink0.WPBORR = ProgOdpis_BilPod.PAR_WPBORR.S_Kwota;
				parent.tableAMNKaSTraLink0.UmBORR = ProgOdpis_BilPod.PAR_UDBORR.S_Kwota;
				parent.tableAMNKaSTraLink0.AmPodBORR = ProgOdpis_BilPod.PAR_AmPodBoRR.S_Kwota;
				parent.parent.v_PnB = ProgOdpis_BilPod.PAR_PnB;
				if (!Strings.StrEquals(Strings.STrim(parent.parent.tableAMNKaSTra.MetodaBil), "D") || !Strings.StrEquals(parent.tableAMNKaSTraLink0.MetodaBil, "LD") || !Strings.StrEquals(Strings.STrim(parent.parent.tableAMNKaSTra.MetodaBil), "D")) {
					// A report line with code 98 is written when the new amount differs from the
					// old one by more than 5% of the old one. For example, with an old amount of
					// 1000 the limit is 50: a new amount of 1060 (difference 60) is reported and
					// 1040 (difference 40) is not. An old amount of 0 gives a limit of 0, so any
					// nonzero new amount is reported.
					if (Math.Abs(parent.parent.tableAMNKaSTra.OdpisBil - v_AmBil.S_Kwota) > Numbers.div((5 * parent.parent.tableAMNKaSTra.OdpisBil), 100)) {
						TaskLinkWrite_Raport = LinkWrite_Raport.Provide(this);
						// Both amounts are formatted with "N#9.2C" inside the report text.
						TaskLinkWrite_Raport.Run(98, "Stary odpis bilansowy " + Language.Str(parent.parent.tableAMNKaSTra.OdpisBil, "N#9.2C") + " nowy " + Language.Str(v_AmBil.S_Kwota, "N#9.2C"));
					}
				}
				if (!Strings.StrEquals(Strings.STrim(parent.parent.tableAMNKaSTra.MetodaPod), "D") || !Strings.StrEquals(parent.tableAMNKaSTraLink0.MetodaPod, "LD") || !Strings.StrEquals(Strings.STrim(parent.parent.tableAMNKaSTra.MetodaPod), "D")) {
					// Same 5% rule for the Pod amount, using the old OdpisPod as the base.
					if (Math.Abs(parent.parent.tableAMNKaSTra.OdpisPod - v_AmPod.S_Kwota) > Numbers.div((5 * parent.parent.tableAMNKaSTra.OdpisPod), 100)) {
						TaskLinkWrite_Raport = LinkWrite_Raport.Provide(this);
						TaskLinkWrite_Raport.Run(98, "Stary odpis podatkowy " + Language.Str(parent.parent.tableAMNKaSTra.OdpisPod, "N#9.2C") + " nowy " + Language.Str(v_AmPod.S_Kwota, "N#9.2C"));
					}
				}
				// The recomputed amounts are stored in the record and copied into v_OdpBil and
				// v_OdpPod, which drive every branch below.
				parent.tableAMNKaSTraLink0.OdpisBil = v_AmBil.S_Kwota;
				parent.tableAMNKaSTraLink0.OdpisPod = v_AmPod.S_Kwota;
				v_OdpBil.S_Kwota = parent.tableAMNKaSTraLink0.OdpisBil;
				v_OdpPod.S_Kwota = parent.tableAMNKaSTraLink0.OdpisPod;
			}
			// Clears all three monthly charges when any stop condition holds: Bil is blocked, the
			// Bil amount is zero, LiczUmAm is "NN", or the season is active and this month's flag
			// is off. They are also cleared when UmNarast already equals WPBrutto or WskRozchCa is
			// set.
			if (parent.tableAMNKaSTraLink0.BlokadaBil || (v_OdpBil.S_Kwota == ((decimal) 0)) || Strings.StrEquals(parent.tableAMNKaSTraLink0.LiczUmAm, "NN") || (parent.tableAMNKaSTraLink0.Sezon && v_jest_sezon && !(reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1))) || (parent.tableAMNKaSTraLink0.UmNarast == parent.tableAMNKaSTraLink0.WPBrutto || parent.tableAMNKaSTraLink0.WskRozchCa)) {
				parent.tableAMNKaSTraLink0.UmBiezMM = 0;
				parent.tableAMNKaSTraLink0.AmBilBiezMM = 0;
				parent.tableAMNKaSTraLink0.AmPodBiezMM = 0;
			}
			// The Pod charge is computed only when Pod is not blocked, the Pod amount is nonzero
			// and LiczUmAm is not "NN".
			if (!parent.tableAMNKaSTraLink0.BlokadaPod && !(v_OdpPod.S_Kwota == ((decimal) 0)) && !Strings.StrEquals(parent.tableAMNKaSTraLink0.LiczUmAm, "NN")) {
				// The month flag is read from reflect at FieldNum(257) plus the month minus one:
				// January adds 0 and December adds 11. A record with Sezon set, a seasonal row
				// present and this month's flag off skips the whole Pod computation.
				if (!(parent.tableAMNKaSTraLink0.Sezon && v_jest_sezon && !(reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)))) {
					// Skipped once AmPodNarast has reached WPBrutto or WskRozchCa is set, leaving
					// AmPodBiezMM as it was.
					if (!(parent.tableAMNKaSTraLink0.AmPodNarast == parent.tableAMNKaSTraLink0.WPBrutto) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
						// Starts from zero so that only the branches below can set a Pod charge.
						// With Sezon set and no seasonal row, every month flag was cleared, so no
						// branch passes and the charge stays 0.
						parent.tableAMNKaSTraLink0.AmPodBiezMM = 0;
						if (v_OdpPod.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaPod) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA")) {
									// The base is (WPBrutto - DotacNKUPNarast) * WspSkupNskup. A
									// full monthly charge fits when the base is at least the
									// accumulated total plus this month's amount. That total is
									// AmPodNarast with the Pod amount when v_PnB is set, and
									// UmNarast with the Bil amount when it is not.
									if (((parent.tableAMNKaSTraLink0.WPBrutto - parent.parent.tableAMNKaSTra.DotacNKUPNarast) * parent.tableAMNKaSTraLink0.WspSkupNskup) >= (parent.parent.v_PnB ? (parent.tableAMNKaSTraLink0.AmPodNarast + (v_OdpPod.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup)) : (parent.tableAMNKaSTraLink0.UmNarast + (v_OdpBil.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup))) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
										// This charge is set before the relief step below, which
										// receives it as an input, so the two blocks must stay in
										// this order.
										parent.tableAMNKaSTraLink0.AmPodBiezMM = (v_OdpPod.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup);
									}
								}
							}
						}
						if (v_OdpPod.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaPod) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA")) {
									// Same fit test as above, plus UlgaInwNarast above zero. The
									// relief program then recomputes the charge from the one just
									// set.
									if (((parent.tableAMNKaSTraLink0.WPBrutto - parent.parent.tableAMNKaSTra.DotacNKUPNarast) * parent.tableAMNKaSTraLink0.WspSkupNskup) >= (parent.parent.v_PnB ? (parent.tableAMNKaSTraLink0.AmPodNarast + (v_OdpPod.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup)) : (parent.tableAMNKaSTraLink0.UmNarast + (v_OdpBil.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup))) && !parent.tableAMNKaSTraLink0.WskRozchCa && parent.tableAMNKaSTraLink0.UlgaInwNarast > ((decimal) 0)) {
										ProgOdpisy_SKUPNKUP_z_ulgaPROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
										// Here the eighth-from-last argument is a literal 0. The
										// block for the over-limit case passes AmPodKorMM in that
										// position instead.
										ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.tableAMNKaSTraLink0.UlgaInwNarast, parent.tableAMNKaSTraLink0.UmNarast, parent.tableAMNKaSTraLink0.UmBiezMM, parent.tableAMNKaSTraLink0.AmPodBiezMM, parent.tableAMNKaSTraLink0.WPBrutto, ((decimal) parent.parent.PAR_Rok_S.Rok), 0, false, parent.tableAMNKaSTraLink0.AmPodNarast);
										parent.tableAMNKaSTraLink0.AmPodBiezMM = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
									}
								}
							}
						}
						if (!parent.parent.v_PnB && v_OdpPod.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaPod) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								// Without v_PnB, an over-limit charge is cut to what is left of
								// the base. Example: base 12000, UmNarast 11500, Bil amount 600
								// gives 12100, which exceeds 12000, so the charge is 12000 - 11500
								// = 500.
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA") && ((parent.tableAMNKaSTraLink0.WPBrutto - parent.parent.tableAMNKaSTra.DotacNKUPNarast) * parent.tableAMNKaSTraLink0.WspSkupNskup) < (parent.tableAMNKaSTraLink0.UmNarast + (v_OdpBil.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup)) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
									parent.tableAMNKaSTraLink0.AmPodBiezMM = ((parent.tableAMNKaSTraLink0.WPBrutto - parent.parent.tableAMNKaSTra.DotacNKUPNarast) * parent.tableAMNKaSTraLink0.WspSkupNskup) - parent.tableAMNKaSTraLink0.UmNarast;
								}
							}
						}
						// Only one of this block and the one above can run, because they test
						// v_PnB in opposite ways.
						if (parent.parent.v_PnB && v_OdpPod.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaPod) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA") && ((parent.tableAMNKaSTraLink0.WPBrutto - parent.parent.tableAMNKaSTra.DotacNKUPNarast) * parent.tableAMNKaSTraLink0.WspSkupNskup) < (parent.tableAMNKaSTraLink0.AmPodNarast + (v_OdpPod.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup)) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
									// With v_PnB the remainder is measured against AmPodNarast, so
									// the result can be negative when AmPodNarast already exceeds
									// the base.
									parent.tableAMNKaSTraLink0.AmPodBiezMM = ((parent.tableAMNKaSTraLink0.WPBrutto - parent.parent.tableAMNKaSTra.DotacNKUPNarast) * parent.tableAMNKaSTraLink0.WspSkupNskup) - parent.tableAMNKaSTraLink0.AmPodNarast;
									// A negative charge is limited so that the year's total cannot
									// drop below zero. Example: AmPodBiezRR 300, AmPodKorRR 0 and
									// a charge of -500 gives -200, so the charge becomes -300 and
									// the year total ends at 0.
									if ((parent.tableAMNKaSTraLink0.AmPodBiezMM < ((decimal) 0)) && ((parent.tableAMNKaSTraLink0.AmPodBiezRR + parent.tableAMNKaSTraLink0.AmPodKorRR) + parent.tableAMNKaSTraLink0.AmPodBiezMM) < ((decimal) 0)) {
										parent.tableAMNKaSTraLink0.AmPodBiezMM = (-(parent.tableAMNKaSTraLink0.AmPodBiezRR + parent.tableAMNKaSTraLink0.AmPodKorRR));
									}
								}
							}
						}
						if (v_OdpPod.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaPod) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA")) {
									// The relief program also runs in the over-limit case and
									// returns both the charge and AmPodKorMM.
									if (((parent.tableAMNKaSTraLink0.WPBrutto - parent.parent.tableAMNKaSTra.DotacNKUPNarast) * parent.tableAMNKaSTraLink0.WspSkupNskup) < (parent.parent.v_PnB ? (parent.tableAMNKaSTraLink0.AmPodNarast + (v_OdpPod.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup)) : (parent.tableAMNKaSTraLink0.UmNarast + (v_OdpBil.S_Kwota * parent.tableAMNKaSTraLink0.WspSkupNskup))) && !parent.tableAMNKaSTraLink0.WskRozchCa && parent.tableAMNKaSTraLink0.UlgaInwNarast > ((decimal) 0)) {
										ProgOdpisy_SKUPNKUP_z_ulgaPROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
										ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.tableAMNKaSTraLink0.UlgaInwNarast, parent.tableAMNKaSTraLink0.UmNarast, parent.tableAMNKaSTraLink0.UmBiezMM, parent.tableAMNKaSTraLink0.AmPodBiezMM, parent.tableAMNKaSTraLink0.WPBrutto, ((decimal) parent.parent.PAR_Rok_S.Rok), parent.tableAMNKaSTraLink0.AmPodKorMM, false, parent.tableAMNKaSTraLink0.AmPodNarast);
										parent.tableAMNKaSTraLink0.AmPodBiezMM = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
										parent.tableAMNKaSTraLink0.AmPodKorMM = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodKor.S_Kwota;
									}
								}
							}
						}
					}
				}
			}
			// The Bil side uses the same gates as the Pod side, but tests BlokadaBil, the Bil
			// amount and whether UmNarast has reached WPBrutto.
			if (!parent.tableAMNKaSTraLink0.BlokadaBil && !(v_OdpBil.S_Kwota == ((decimal) 0)) && !Strings.StrEquals(parent.tableAMNKaSTraLink0.LiczUmAm, "NN")) {
				if (!(parent.tableAMNKaSTraLink0.Sezon && v_jest_sezon && !(reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)))) {
					if (!(parent.tableAMNKaSTraLink0.UmNarast == parent.tableAMNKaSTraLink0.WPBrutto) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
						parent.tableAMNKaSTraLink0.UmBiezMM = 0;
						if (v_OdpBil.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaBil) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								// Both "U" and "UA" set UmBiezMM. Only "UA" sets AmBilBiezMM
								// below, so "U" leaves AmBilBiezMM at 0.
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA") || Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "U")) {
									// Example: WPBrutto 12000, UmNarast 11000, Bil amount 600
									// gives 11600, which does not exceed 12000, so the full 600 is
									// charged.
									if (parent.tableAMNKaSTraLink0.WPBrutto >= (parent.tableAMNKaSTraLink0.UmNarast + v_OdpBil.S_Kwota) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
										parent.tableAMNKaSTraLink0.UmBiezMM = v_OdpBil.S_Kwota;
									}
								}
							}
						}
						if (v_OdpBil.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaBil) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA") || Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "U")) {
									if (parent.tableAMNKaSTraLink0.WPBrutto < (parent.tableAMNKaSTraLink0.UmNarast + v_OdpBil.S_Kwota) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
										// The charge is cut to the remainder. Example: WPBrutto
										// 12000, UmNarast 11500, Bil amount 600 gives a charge of
										// 500, which brings UmNarast exactly to WPBrutto.
										parent.tableAMNKaSTraLink0.UmBiezMM = parent.tableAMNKaSTraLink0.WPBrutto - parent.tableAMNKaSTraLink0.UmNarast;
									}
								}
							}
						}
						// Reset separately from UmBiezMM because AmBilBiezMM is set only for "UA".
						parent.tableAMNKaSTraLink0.AmBilBiezMM = 0;
						if (v_OdpBil.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaBil) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA") && parent.tableAMNKaSTraLink0.WPBrutto >= (parent.tableAMNKaSTraLink0.UmNarast + v_OdpBil.S_Kwota) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
									parent.tableAMNKaSTraLink0.AmBilBiezMM = v_OdpBil.S_Kwota;
								}
							}
						}
						if (v_OdpBil.S_Kwota > ((decimal) 0) && !parent.tableAMNKaSTraLink0.BlokadaBil) {
							if (!parent.tableAMNKaSTraLink0.Sezon || parent.tableAMNKaSTraLink0.Sezon && reflect.FieldGetCurr<bool>((reflect.FieldNum(257) + parent.parent.v_N_Mc.Miesiac) - 1)) {
								if (Strings.StrEquals(Strings.STrim(parent.tableAMNKaSTraLink0.LiczUmAm.ToUpper()), "UA") && parent.tableAMNKaSTraLink0.WPBrutto < (parent.tableAMNKaSTraLink0.UmNarast + v_OdpBil.S_Kwota) && !parent.tableAMNKaSTraLink0.WskRozchCa) {
									parent.tableAMNKaSTraLink0.AmBilBiezMM = parent.tableAMNKaSTraLink0.WPBrutto - parent.tableAMNKaSTraLink0.UmNarast;
								}
							}
						}
					}
				}
			}
			// When RachBilPod is "B" the Pod charge copies the Bil charge, and when it is "P" the
			// copy goes the other way. Any other value keeps the two independent.
			if (Strings.StrEquals(parent.tableAMNKaSTraLink0.RachBilPod, "B")) {
				parent.tableAMNKaSTraLink0.AmPodBiezMM = parent.tableAMNKaSTraLink0.AmBilBiezMM;
			}
			if (Strings.StrEquals(parent.tableAMNKaSTraLink0.RachBilPod, "P")) {
				parent.tableAMNKaSTraLink0.AmBilBiezMM = parent.tableAMNKaSTraLink0.AmPodBiezMM;
			}
			// Each monthly charge is added to its yearly and accumulated totals. These additions
			// run even when the charges were cleared, which then adds zero.
			parent.tableAMNKaSTraLink0.UmBiezRR = parent.tableAMNKaSTraLink0.UmBiezRR + parent.tableAMNKaSTraLink0.UmBiezMM;
			parent.tableAMNKaSTraLink0.UmNarast = parent.tableAMNKaSTraLink0.UmNarast + parent.tableAMNKaSTraLink0.UmBiezMM;
			parent.tableAMNKaSTraLink0.AmBilBiezRR = parent.tableAMNKaSTraLink0.AmBilBiezRR + parent.tableAMNKaSTraLink0.AmBilBiezMM;
			parent.tableAMNKaSTraLink0.AmPodBiezRR = parent.tableAMNKaSTraLink0.AmPodBiezRR + parent.tableAMNKaSTraLink0.AmPodBiezMM;
			// The NKUP amount is the Bil charge minus the Pod charge. For example, 500 and 400
			// give 100 for the month, which is also added to the yearly total.
			parent.tableAMNKaSTraLink0.AmNKUPRR = parent.tableAMNKaSTraLink0.AmNKUPRR + (parent.tableAMNKaSTraLink0.AmBilBiezMM - parent.tableAMNKaSTraLink0.AmPodBiezMM);
			parent.tableAMNKaSTraLink0.AmNKUPMM = parent.tableAMNKaSTraLink0.AmBilBiezMM - parent.tableAMNKaSTraLink0.AmPodBiezMM;
			parent.tableAMNKaSTraLink0.AmPodNarast = parent.tableAMNKaSTraLink0.AmPodNarast + parent.tableAMNKaSTraLink0.AmPodBiezMM;
			parent.tableAMNKaSTraLink0.AmBilNarast = parent.tableAMNKaSTraLink0.AmBilNarast + parent.tableAMNKaSTraLink0.AmBilBiezMM;
		}

		private void InitDatabase() {
			// The column list matches the Read calls in DataInitialize and the registrations in
			// RegisterFields.
			tableAMSezonLink1.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
			tableAMSezonLink1.CreateTable();
			// The filter uses only the Min parameters, which DataInitialize fills from the shared
			// year and the parent record's KRST and NrInw.
			tableAMSezonLink1.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink1.SetOrder(tableAMSezonLink1.GetKey(1, true));
			// Must run before DataInitialize; otherwise the source stays null and no seasonal row
			// is read.
			DataSource1tableAMSezon = tableAMSezonLink1.GetSource();
		}

		/// <summary>Run Task task. Handle or redirect control flow to processes.</summary>
		public virtual void Run() {
			// Pushed onto FormStack for the whole run and removed only after Terminate. An
			// exception between the two leaves it on the stack.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop continues while RowLoadData returns true. After the first pass sets
			// CurrentDataRow to 0, the next call returns false, so a run that starts with
			// CurrentDataRow at -1 handles a single row.
			for (int row = 0; RowLoadData(row); row += 1) {
				RowInitialize();
				// The seasonal row is written back in create, update and delete modes alike.
				if (executionControl.IsCreateMode) {
					tableAMSezonLink1.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMSezonLink1.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMSezonLink1.Update();
				}
				// Lets the execution control process application events after each row.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>Terminate the current program.</summary>
		public virtual void Terminate() {
			// Only child programs created during this run are terminated, so a branch that never
			// ran leaves its field null.
			if (TaskKaPref != null) {
				TaskKaPref.Terminate();
			}
			if (TaskLicz_IleCzynny != null) {
				TaskLicz_IleCzynny.Terminate();
			}
			if (TaskLinkWrite_Raport != null) {
				TaskLinkWrite_Raport.Terminate();
			}
			if (ProgOdpis_BilPod != null) {
				ProgOdpis_BilPod.Terminate();
			}
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) {
				ProgOdpisy_SKUPNKUP_z_ulgaPROC.Terminate();
			}
		}

		/// <summary>Close the current program with forms.</summary>
		public virtual void CloseForm() {
			if (TaskKaPref != null) {
				TaskKaPref.CloseForm();
			}
			if (TaskLicz_IleCzynny != null) {
				TaskLicz_IleCzynny.CloseForm();
			}
			if (TaskLinkWrite_Raport != null) {
				TaskLinkWrite_Raport.CloseForm();
			}
			if (ProgOdpis_BilPod != null) {
				ProgOdpis_BilPod.CloseForm();
			}
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) {
				ProgOdpisy_SKUPNKUP_z_ulgaPROC.CloseForm();
			}
		}

		/// <summary>Position on a physical row and load the data. Return true if successfully navigated to the given physical row.</summary>
		public virtual bool RowLoadData(int RowNumber) {
			bool bLoadData;
			// Because this starts as true, any call made after CurrentDataRow has left -1 returns
			// false without loading.
			bool bPreviousScreenEmpty = true;
			// Keys stay disabled during loading, and every return path enables them again.
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1) {
				if (bPreviousScreenEmpty) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize returns true in every case, so the false return below is reached only
			// if that changes.
			bLoadData = DataInitialize(RowNumber);
			// Recording the row here is what makes the next call stop the loop.
			executionControl.CurrentDataRow = RowNumber;
			if (bLoadData) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber) {
			// The identity is cleared first, so a failed read cannot keep the previous row's key.
			tableAMSezonLink1.ResetIdentity();
			if (DataSource1tableAMSezon != null) {
				// Min and Max both get the same year, KRST and NrInw values, so the query matches
				// one exact key.
				DataSource1tableAMSezon.AddQuery("RokMin", tableAMSezonLink1.PrepareRok(parent.parent.PAR_Rok_S.Rok));
				DataSource1tableAMSezon.AddQuery("RokMax", tableAMSezonLink1.PrepareRok(parent.parent.PAR_Rok_S.Rok));
				DataSource1tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink1.PrepareKRST(parent.tableAMNKaSTraLink0.KRST));
				DataSource1tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink1.PrepareKRST(parent.tableAMNKaSTraLink0.KRST));
				DataSource1tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink1.PrepareNrInw(parent.tableAMNKaSTraLink0.NrInw));
				DataSource1tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink1.PrepareNrInw(parent.tableAMNKaSTraLink0.NrInw));
				DataSource1tableAMSezon.ReinitSource();
			}
			if (DataSource1tableAMSezon != null) {
				// Only the first row is used; v_jest_sezon then records whether one was found.
				if (DataSource1tableAMSezon.HasRow(0)) {
					DataRowView row = DataSource1tableAMSezon.ReadRow(0);
					tableAMSezonLink1.ReadIdentity(row);
					tableAMSezonLink1.ReadRok(row);
					tableAMSezonLink1.ReadKRST(row);
					tableAMSezonLink1.ReadNrInw(row);
					tableAMSezonLink1.ReadM1(row);
					tableAMSezonLink1.ReadM2(row);
					tableAMSezonLink1.ReadM3(row);
					tableAMSezonLink1.ReadM4(row);
					tableAMSezonLink1.ReadM5(row);
					tableAMSezonLink1.ReadM6(row);
					tableAMSezonLink1.ReadM7(row);
					tableAMSezonLink1.ReadM8(row);
					tableAMSezonLink1.ReadM9(row);
					tableAMSezonLink1.ReadM10(row);
					tableAMSezonLink1.ReadM11(row);
					tableAMSezonLink1.ReadM12(row);
					v_jest_sezon = true;
				} else {
					// When no row is found, every month flag is set to false. A record with Sezon
					// set then fails the month-flag test in every month.
					tableAMSezonLink1.ResetIdentity();
					tableAMSezonLink1.Rok = 0;
					tableAMSezonLink1.KRST = 0;
					tableAMSezonLink1.NrInw = "";
					tableAMSezonLink1.M1 = false;
					tableAMSezonLink1.M2 = false;
					tableAMSezonLink1.M3 = false;
					tableAMSezonLink1.M4 = false;
					tableAMSezonLink1.M5 = false;
					tableAMSezonLink1.M6 = false;
					tableAMSezonLink1.M7 = false;
					tableAMSezonLink1.M8 = false;
					tableAMSezonLink1.M9 = false;
					tableAMSezonLink1.M10 = false;
					tableAMSezonLink1.M11 = false;
					tableAMSezonLink1.M12 = false;
					v_jest_sezon = false;
				}
			}
			// Returns true even when DataSource1tableAMSezon is null; in that case the previous
			// field values and v_jest_sezon are kept.
			return true;
		}

		/// <summary>Passes key processing on to the called programs.</summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// The key is passed to each child program that exists, in a fixed order, and their
			// results are ignored.
			if (TaskKaPref != null) {
				TaskKaPref.ProcessKeys(sendKeyBack);
			}
			if (TaskLicz_IleCzynny != null) {
				TaskLicz_IleCzynny.ProcessKeys(sendKeyBack);
			}
			if (TaskLinkWrite_Raport != null) {
				TaskLinkWrite_Raport.ProcessKeys(sendKeyBack);
			}
			if (ProgOdpis_BilPod != null) {
				ProgOdpis_BilPod.ProcessKeys(sendKeyBack);
			}
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null) {
				ProgOdpisy_SKUPNKUP_z_ulgaPROC.ProcessKeys(sendKeyBack);
			}
			// Always reports the key as not handled, whatever the children did.
			return false;
		}
	}
}
