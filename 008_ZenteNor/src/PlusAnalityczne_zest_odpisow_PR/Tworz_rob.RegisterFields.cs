/*
 * Registers this form's working values and the columns of three table links by name with a field
 * stack, clears their change flags, and handles the steps of a pass over records. RegisterFields
 * builds the stack, and ResetDirty clears the flags that the stack's dirty readers report. When
 * the ZMIANA LICZENIA value finishes changing and the grandparent's Tak_Nie_P switch is on, a
 * Narast task runs once for each month from 1 up to the selected month. The two results are then
 * written into the KASTRA link row, which is updated. RowInitialize and RowFinalize bracket each
 * record through executionControl.FinalizeRecord, and an Esc key at row end asks whether to stop
 * the print.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {

	using ZenteNor.AllPrograms;
	using RalsaDex;

	public partial class Tworz_rob : System.Windows.Forms.Form {
		#region Fields
		/// <summary>
		/// Builds a new field stack in reflect and registers every named value that this form
		/// exposes: the tableAMNKaSTra columns, the data_ and local v_ values, then the two ROB
		/// link tables. Calling it again replaces the earlier stack, so anything registered only on
		/// the old one is lost.
		/// </summary>
		private void RegisterFields() {
			// The stack is bound to this form instance. Every Register call below adds entries to
			// this object, so it must be created first.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Each table link registers its own column under the column's name. The same column
			// names appear again later for tableROB_KASTRALink81, each time on a different table
			// object.
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterDSP(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
			tableAMNKaSTra.RegisterSyRodzDz(reflect);
			tableAMNKaSTra.RegisterSyTyp(reflect);
			tableAMNKaSTra.RegisterDzEkspl(reflect);
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterNazwa(reflect);
			tableAMNKaSTra.RegisterStopaPod(reflect);
			tableAMNKaSTra.RegisterWspPodwPod(reflect);
			tableAMNKaSTra.RegisterLiczUmAm(reflect);
			tableAMNKaSTra.RegisterMetodaPod(reflect);
			tableAMNKaSTra.RegisterBlokadaPod(reflect);
			tableAMNKaSTra.RegisterSezon(reflect);
			// Data objects are registered under an explicit display name, such as "v WP BO",
			// rather than through a per-column helper on a table.
			data_v_WP_BO.Register(reflect, "v WP BO");
			tableAMNKaSTra.RegisterWPBOMM(reflect);
			tableAMNKaSTra.RegisterWPBORR(reflect);
			tableAMNKaSTra.RegisterUmBOMM(reflect);
			tableAMNKaSTra.RegisterUmBORR(reflect);
			data_v_WP_Przych.Register(reflect, "v WP Przych");
			tableAMNKaSTra.RegisterWPPrzychMM(reflect);
			tableAMNKaSTra.RegisterWPPrzychRR(reflect);
			tableAMNKaSTra.RegisterUmPrzychMM(reflect);
			tableAMNKaSTra.RegisterUmPrzychRR(reflect);
			tableAMNKaSTra.RegisterWPRozOgMM(reflect);
			tableAMNKaSTra.RegisterWPRozOgRR(reflect);
			tableAMNKaSTra.RegisterUmRozOgMM(reflect);
			tableAMNKaSTra.RegisterUmRozOgRR(reflect);
			tableAMNKaSTra.RegisterUmBiezMM(reflect);
			tableAMNKaSTra.RegisterUmBiezRR(reflect);
			tableAMNKaSTra.RegisterUmKorMM(reflect);
			tableAMNKaSTra.RegisterUmKorRR(reflect);
			tableAMNKaSTra.RegisterWPBrutto(reflect);
			tableAMNKaSTra.RegisterWPRozCzRR(reflect);
			tableAMNKaSTra.RegisterUmNarast(reflect);
			tableAMNKaSTra.RegisterAmBilNarast(reflect);
			tableAMNKaSTra.RegisterAmPodNarast(reflect);
			tableAMNKaSTra.RegisterUmRozCzRR(reflect);
			tableAMNKaSTra.RegisterWskRozchCa(reflect);
			tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
			tableAMNKaSTra.RegisterAmBilKorRR(reflect);
			tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTra.RegisterAmBilKorMM(reflect);
			tableAMNKaSTra.RegisterMetodaBil(reflect);
			tableAMNKaSTra.RegisterWspPodwBil(reflect);
			tableAMNKaSTra.RegisterStopaBil(reflect);
			tableAMNKaSTra.RegisterBlokadaBil(reflect);
			data_v_WP_Brutto.Register(reflect, "v WP Brutto");
			data_v_AM_Bil_Narast.Register(reflect, "v AM Bil Narast");
			data_v_AM_Pod_Narast.Register(reflect, "v AM Pod Narast");
			tableAMNKaSTra.RegisterAmPodBORR(reflect);
			tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
			tableAMNKaSTra.RegisterAmPodKorRR(reflect);
			tableAMNKaSTra.RegisterAmPodRozCzRR(reflect);
			tableAMNKaSTra.RegisterAmPodBOMM(reflect);
			tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTra.RegisterAmPodKorMM(reflect);
			tableAMNKaSTra.RegisterAmPodRozCzMM(reflect);
			tableAMNKaSTra.RegisterAmPodRozOgRR(reflect);
			tableAMNKaSTra.RegisterAmPodRozOgMM(reflect);
			tableAMNKaSTra.RegisterWspSkupNskup(reflect);
			// Each local value is registered with six arguments: a name, null, its type, a reader
			// of the v_ member, one writer to the v_ member, a second writer to the field_ member,
			// and a reader of its isDirty_ flag. The writers cast the incoming object straight to
			// bool, so a value of any other type throws InvalidCastException.
			reflect.Register(
				"v war ampod<>ambil",
				null,
				typeof(bool),
				() => {
					return v_war_ampodambil;
				},
				(object val) => {
					v_war_ampodambil = ((bool)(val));
				},
				(object val) => {
					field_v_war_ampodambil = ((bool)(val));
				},
				() => { return isDirty_v_war_ampodambil; }
			);
			reflect.Register(
				"v war calk amortyz",
				null,
				typeof(bool),
				() => {
					return v_war_calk_amortyz;
				},
				(object val) => {
					v_war_calk_amortyz = ((bool)(val));
				},
				(object val) => {
					field_v_war_calk_amortyz = ((bool)(val));
				},
				() => { return isDirty_v_war_calk_amortyz; }
			);
			reflect.Register(
				"v-jest w opcji",
				null,
				typeof(bool),
				() => {
					return v_jest_w_opcji;
				},
				(object val) => {
					v_jest_w_opcji = ((bool)(val));
				},
				(object val) => {
					field_v_jest_w_opcji = ((bool)(val));
				},
				() => { return isDirty_v_jest_w_opcji; }
			);
			// Only two columns of the options link are registered, KRST and NrInw.
			tableROB_OpcjeLink76.RegisterKRST(reflect);
			tableROB_OpcjeLink76.RegisterNrInw(reflect);
			// The KASTRA link registers many more columns than tableAMNKaSTra, including Kol20 and
			// Kol21. ChangeFinalize_field_v_ZMIANA_LICZENIASUFIX later writes those two columns.
			tableROB_KASTRALink81.RegisterRok(reflect);
			tableROB_KASTRALink81.RegisterMiesiac(reflect);
			tableROB_KASTRALink81.RegisterSyZak(reflect);
			tableROB_KASTRALink81.RegisterSyStan(reflect);
			tableROB_KASTRALink81.RegisterKRST(reflect);
			tableROB_KASTRALink81.RegisterDSP(reflect);
			tableROB_KASTRALink81.RegisterSyRodzWNP(reflect);
			tableROB_KASTRALink81.RegisterNrInw(reflect);
			tableROB_KASTRALink81.RegisterSyGrRoMaj(reflect);
			tableROB_KASTRALink81.RegisterSyRoMaj(reflect);
			tableROB_KASTRALink81.RegisterSyGoWy(reflect);
			tableROB_KASTRALink81.RegisterSyRodzDz(reflect);
			tableROB_KASTRALink81.RegisterSyTyp(reflect);
			tableROB_KASTRALink81.RegisterDzEkspl(reflect);
			tableROB_KASTRALink81.RegisterWskWNP(reflect);
			tableROB_KASTRALink81.RegisterSyGrWNP(reflect);
			tableROB_KASTRALink81.RegisterNazwa(reflect);
			tableROB_KASTRALink81.RegisterStopaPod(reflect);
			tableROB_KASTRALink81.RegisterWspPodwPod(reflect);
			tableROB_KASTRALink81.RegisterLiczUmAm(reflect);
			tableROB_KASTRALink81.RegisterMetodaPod(reflect);
			tableROB_KASTRALink81.RegisterBlokadaPod(reflect);
			tableROB_KASTRALink81.RegisterSezon(reflect);
			tableROB_KASTRALink81.RegisterWPBOMM(reflect);
			tableROB_KASTRALink81.RegisterWPBORR(reflect);
			tableROB_KASTRALink81.RegisterUmBOMM(reflect);
			tableROB_KASTRALink81.RegisterUmBORR(reflect);
			tableROB_KASTRALink81.RegisterWPPrzychMM(reflect);
			tableROB_KASTRALink81.RegisterWPPrzychRR(reflect);
			tableROB_KASTRALink81.RegisterUmPrzychMM(reflect);
			tableROB_KASTRALink81.RegisterUmPrzychRR(reflect);
			tableROB_KASTRALink81.RegisterWPRozOgMM(reflect);
			tableROB_KASTRALink81.RegisterWPRozOgRR(reflect);
			tableROB_KASTRALink81.RegisterUmRozOgMM(reflect);
			tableROB_KASTRALink81.RegisterUmRozOgRR(reflect);
			tableROB_KASTRALink81.RegisterUmBiezMM(reflect);
			tableROB_KASTRALink81.RegisterUmBiezRR(reflect);
			tableROB_KASTRALink81.RegisterUmKorMM(reflect);
			tableROB_KASTRALink81.RegisterUmKorRR(reflect);
			tableROB_KASTRALink81.RegisterWPBrutto(reflect);
			tableROB_KASTRALink81.RegisterWPRozCzRR(reflect);
			tableROB_KASTRALink81.RegisterUmNarast(reflect);
			tableROB_KASTRALink81.RegisterAmPodBORR(reflect);
			tableROB_KASTRALink81.RegisterAmPodBiezRR(reflect);
			tableROB_KASTRALink81.RegisterAmPodKorRR(reflect);
			tableROB_KASTRALink81.RegisterAmPodRozCzRR(reflect);
			tableROB_KASTRALink81.RegisterAmPodBOMM(reflect);
			tableROB_KASTRALink81.RegisterAmPodBiezMM(reflect);
			tableROB_KASTRALink81.RegisterAmPodKorMM(reflect);
			tableROB_KASTRALink81.RegisterAmPodRozCzMM(reflect);
			tableROB_KASTRALink81.RegisterAmBilNarast(reflect);
			tableROB_KASTRALink81.RegisterAmPodNarast(reflect);
			tableROB_KASTRALink81.RegisterUmRozCzRR(reflect);
			tableROB_KASTRALink81.RegisterWskRozchCa(reflect);
			tableROB_KASTRALink81.RegisterAmPodRozOgRR(reflect);
			tableROB_KASTRALink81.RegisterAmPodRozOgMM(reflect);
			tableROB_KASTRALink81.RegisterAmBilBiezMM(reflect);
			tableROB_KASTRALink81.RegisterAmBilKorMM(reflect);
			tableROB_KASTRALink81.RegisterAmBilBiezRR(reflect);
			tableROB_KASTRALink81.RegisterAmBilKorRR(reflect);
			tableROB_KASTRALink81.RegisterStopaBil(reflect);
			tableROB_KASTRALink81.RegisterWspPodwBil(reflect);
			tableROB_KASTRALink81.RegisterMetodaBil(reflect);
			tableROB_KASTRALink81.RegisterBlokadaBil(reflect);
			tableROB_KASTRALink81.RegisterKol20(reflect);
			tableROB_KASTRALink81.RegisterKol21(reflect);
			tableROB_KASTRALink81.RegisterWspSkupNskup(reflect);
			tableROB_KASTRALink81.RegisterSyMod(reflect);
			tableROB_KASTRALink81.RegisterRachBilPod(reflect);
			tableROB_KASTRALink81.RegisterStopaUstBil(reflect);
			tableROB_KASTRALink81.RegisterStopaUstPod(reflect);
			tableROB_KASTRALink81.RegisterOdpisBil(reflect);
			tableROB_KASTRALink81.RegisterOdpisPod(reflect);
			tableROB_KASTRALink81.RegisterWPRozCzMM(reflect);
			tableROB_KASTRALink81.RegisterUmRozCzMM(reflect);
			tableROB_KASTRALink81.RegisterAmBilBORR(reflect);
			tableROB_KASTRALink81.RegisterAmBilRozCzRR(reflect);
			tableROB_KASTRALink81.RegisterAmBilBOMM(reflect);
			tableROB_KASTRALink81.RegisterAmBilRozCzMM(reflect);
			tableROB_KASTRALink81.RegisterAmNKUPRR(reflect);
			tableROB_KASTRALink81.RegisterAmNKUPMM(reflect);
			tableROB_KASTRALink81.RegisterDotacNKUPNarast(reflect);
			tableROB_KASTRALink81.RegisterDotacNKUPRR(reflect);
			tableROB_KASTRALink81.RegisterDotacNKUPMM(reflect);
			tableROB_KASTRALink81.RegisterDotacNRozCzRR(reflect);
			tableROB_KASTRALink81.RegisterDotacNRozCzMM(reflect);
			tableROB_KASTRALink81.RegisterUlgaInwNarast(reflect);
			tableROB_KASTRALink81.RegisterUlgaInwRR(reflect);
			tableROB_KASTRALink81.RegisterUlgaInwMM(reflect);
			tableROB_KASTRALink81.RegisterUlgaInwRozCzRR(reflect);
			tableROB_KASTRALink81.RegisterUlgaInwRozCzMM(reflect);
			tableROB_KASTRALink81.RegisterSyRodzWNP1(reflect);
			tableROB_KASTRALink81.RegisterSyDost(reflect);
			tableROB_KASTRALink81.RegisterSyDotacji(reflect);
			tableROB_KASTRALink81.RegisterWskPrzerzutu(reflect);
			tableROB_KASTRALink81.RegisterWskLaczenia(reflect);
			tableROB_KASTRALink81.RegisterWskPodzialu(reflect);
			tableROB_KASTRALink81.RegisterWspPrzeceny(reflect);
			tableROB_KASTRALink81.RegisterWskZmianKRST(reflect);
			tableROB_KASTRALink81.RegisterWskModerniz(reflect);
			tableROB_KASTRALink81.RegisterWskDokOper(reflect);
			tableROB_KASTRALink81.RegisterWskModOpis(reflect);
			tableROB_KASTRALink81.RegisterDzZakup(reflect);
			tableROB_KASTRALink81.RegisterDzPrzych(reflect);
			tableROB_KASTRALink81.RegisterDzRozch(reflect);
			tableROB_KASTRALink81.RegisterRokProd(reflect);
			tableROB_KASTRALink81.RegisterMiesProd(reflect);
			tableROB_KASTRALink81.RegisterNrFabr(reflect);
			tableROB_KASTRALink81.RegisterIloCzSkl(reflect);
			tableROB_KASTRALink81.RegisterIloKontMPK(reflect);
			tableROB_KASTRALink81.RegisterKomentarz(reflect);
			// These two data objects hold the values that
			// ChangeFinalize_field_v_ZMIANA_LICZENIASUFIX zeroes and then copies into Kol20 and
			// Kol21.
			data_v_K_20.Register(reflect, "v-K 20");
			data_v_K_21.Register(reflect, "v-K 21");
			// This is the one string-typed local entry. Its writers cast to string, so null is
			// accepted, but a non-string value throws InvalidCastException.
			reflect.Register(
				"v-ZMIANA LICZENIA",
				null,
				typeof(string),
				() => {
					return v_ZMIANA_LICZENIA;
				},
				(object val) => {
					v_ZMIANA_LICZENIA = ((string)(val));
				},
				(object val) => {
					field_v_ZMIANA_LICZENIA = ((string)(val));
				},
				() => { return isDirty_v_ZMIANA_LICZENIA; }
			);
		}

		/// <summary>
		/// Clears the change flags of the same local values registered in RegisterFields, then lets
		/// each of the three table links clear its own flags. A new value registered with a dirty
		/// reader needs a matching line here, or its flag is never cleared.
		/// </summary>
		private void ResetDirty() {
			// The data objects keep their flags in named members, S_Kwota or wartosc, rather than
			// in isDirty_ fields on the form.
			v_WP_BO.isDirty_S_Kwota=false;
			v_WP_Przych.isDirty_S_Kwota=false;
			v_WP_Brutto.isDirty_S_Kwota=false;
			v_AM_Bil_Narast.isDirty_S_Kwota=false;
			v_AM_Pod_Narast.isDirty_S_Kwota=false;
			isDirty_v_war_ampodambil=false;
			isDirty_v_war_calk_amortyz=false;
			isDirty_v_jest_w_opcji=false;
			v_K_20.isDirty_wartosc=false;
			v_K_21.isDirty_wartosc=false;
			isDirty_v_ZMIANA_LICZENIA=false;
			tableAMNKaSTra.ResetDirty();
			tableROB_OpcjeLink76.ResetDirty();
			tableROB_KASTRALink81.ResetDirty();
		}
		#endregion

		/// <summary>
		/// Factory that creates a new form for the given Selekcja parent. That parent becomes the
		/// source of the parent and parent.parent values read below.
		/// </summary>
		public static Tworz_rob Provide(Selekcja parentControl) {
			return new Tworz_rob(parentControl);
		}
		/// <summary>
		/// Deactivates the execution control. A second call sees IsActive already false and returns
		/// without doing anything.
		/// </summary>
		public virtual void TaskFinalize() {
			if ((executionControl.IsActive == false)) {
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Runs before the ZMIANA LICZENIA value changes and only processes pending keys.
		/// </summary>
		public virtual void ChangeInitialize_field_v_ZMIANA_LICZENIAPREFIX() {
			ProcessKeys(true);
		}

		/// <summary>
		/// After the value changes, and only when parent.parent.P_narast.Tak_Nie_P is set, runs
		/// Narast for months 1 to P_mc.Miesiac, capped at 12. It then stores the two results in the
		/// KASTRA row.
		/// </summary>
		public virtual void ChangeFinalize_field_v_ZMIANA_LICZENIASUFIX() {
			if (parent.parent.P_narast.Tak_Nie_P) {
				// Both values are reset before any month runs. Even when Miesiac is 0 and no task
				// runs, Kol20 and Kol21 are still written as zero and the row is updated.
				v_K_20.wartosc = default(decimal);
				v_K_21.wartosc = default(decimal);
				// Each block runs when Miesiac exceeds the month number before it. For example,
				// Miesiac 3 passes the checks > 0, > 1 and > 2, so it runs months 1, 2 and 3.
				// Miesiac 15 runs all 12 months, and a negative value runs none.
				if ((parent.parent.P_mc.Miesiac > 0)) {
					// A new Narast task is created for every month and replaces the previous one
					// in TaskNarast. Each month's run therefore starts from a fresh task bound to
					// this form.
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(1));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 1)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(2));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 2)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(3));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 3)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(4));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 4)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(5));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 5)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(6));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 6)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(7));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 7)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(8));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 8)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(9));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 9)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(10));
					ProcessKeys(true);
				}
				if ((parent.parent.P_mc.Miesiac > 10)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(11));
					ProcessKeys(true);
				}
				// The last block covers month 12. No month beyond 12 is ever run, whatever the
				// value of Miesiac.
				if ((parent.parent.P_mc.Miesiac > 11)) {
					TaskNarast = Narast.Provide(this);
					TaskNarast.Run((int?)(12));
					ProcessKeys(true);
				}
				// The sums are copied into the working row only after the last month has run.
				// Moving this above the loop would store zero or partial values. The group's row
				// was written before its group closed: it is read again and updated with them.
				LoadTableRow81tableROB_KASTRA();
				tableROB_KASTRALink81.Kol20.wartosc = v_K_20.wartosc;
				tableROB_KASTRALink81.Kol21.wartosc = v_K_21.wartosc;
				tableROB_KASTRALink81.Update();
			}
			// Keys are processed whether or not the switch was on.
			ProcessKeys(true);
		}
		/// <summary>
		/// Prepares a new record: it hides the record-init control and clears FinalizeRecord, so
		/// that RowFinalize will run its body once for this record.
		/// </summary>
		public virtual void RowInitialize() {
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowContent() {
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs at most once per record. The first call sets FinalizeRecord, so later calls return
		/// early until RowInitialize clears it again.
		/// </summary>
		public virtual void RowFinalize() {
			if ((executionControl.FinalizeRecord == true)) {
				return;
			}
			executionControl.FinalizeRecord = true;
			// Asks a question only when the last key pressed was Esc. Any other key skips straight
			// to the final key processing.
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>")) {
					#region StructureLoad: TN_decyzja
					// The yes/no dialog is obtained from the class repository each time Esc is
					// seen, and it is bound to this form.
					ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			// The dialog asks whether to stop the print. The current v_Czy_nacis_ESC value of the
			// grandparent is passed in as the starting answer.
			ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
			// The answer is stored back on the grandparent, where the code that owns the print
			// loop can read it.
			parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
					#endregion
			// On the Esc path, keys are processed here and then once more by the call that follows
			// the if block.
			ProcessKeys(true);
			}
			ProcessKeys(true);
		}

		#region DatabaseConnections
		/// <summary>
		/// Points the KASTRA table at the file path held by the parent. Leading and trailing blanks
		/// are trimmed so that padding in Pelny_plik does not become part of the path.
		/// </summary>
		private void InitDatabaseNames() {
			TableROB_KASTRA.SetSource(KMPRuntime.Lang.Strings.STrim(parent.v_plik_rob.Pelny_plik));
		}
		#endregion
	}
}
