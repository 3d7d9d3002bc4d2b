/*
 * Runs a modal form that collects period, range and flag parameters, fills their defaults from
 * helper programs, and runs the Przygotowanie task when the user confirms. Run wires PerformGUI,
 * InitializeForm and Terminate into an ExecutionControl and shows the dialog. The task and row
 * methods and the user event handlers then act on the form's variables. Each helper program comes
 * from the class repository and runs with current values. Its result fields are copied back into
 * the form's variables, followed by ProcessKeys. Every variable is exposed by name through the
 * FieldStack built in RegisterFields, and ResetDirty clears the matching dirty flags.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
	public partial class PlusPlan_Amortyzacji_war_2_W : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusPlan_Amortyzacji_war_2_W {
		/// <summary>
		/// Builds the name-based field registry for the form. Wrapper objects (the data_ members)
		/// and the table link register their own entries. Plain bool and string variables are
		/// registered inline with four delegates.
		/// </summary>
		private void RegisterFields() {
			// A new FieldStack replaces any earlier one, so every registration below must follow
			// this line or it would be lost.
			reflect = new KMPRuntime.Lang.FieldStack (this, true);
			data_v_Rok_S.Register (reflect, @"v-Rok S");
			tableAMParAmorLink2.RegisterOkres_obrot (reflect);
			tableAMParAmorLink2.RegisterROK (reflect);
			tableAMParAmorLink2.RegisterMIES (reflect);
			tableAMParAmorLink2.RegisterWzorNrInw (reflect);
			tableAMParAmorLink2.RegisterWNP (reflect);
			tableAMParAmorLink2.RegisterMaxNrInw (reflect);
			data_v_Nazwa_mies.Register (reflect, @"v-Nazwa mies");
			// The four delegates are, in order: a getter, a setter through the property, a setter
			// that writes the backing field directly, and a reader of the field's dirty flag.
			// Every inline entry below follows this same shape.
			reflect.Register (@"v-Srodki Trwale", null, typeof(bool), delegate {
				return v_Srodki_Trwale;
			}, delegate (object val) {
				v_Srodki_Trwale = (bool)val;
			}, delegate (object val) {
				field_v_Srodki_Trwale = (bool)val;
			}, delegate {
				return isDirty_v_Srodki_Trwale;

			});
			reflect.Register (@"v-WNP", null, typeof(bool), delegate {
				return v_WNP;
			}, delegate (object val) {
				v_WNP = (bool)val;
			}, delegate (object val) {
				field_v_WNP = (bool)val;
			}, delegate {
				return isDirty_v_WNP;

			});
			reflect.Register (@"v-Analitycznie", null, typeof(bool), delegate {
				return v_Analitycznie;
			}, delegate (object val) {
				v_Analitycznie = (bool)val;
			}, delegate (object val) {
				field_v_Analitycznie = (bool)val;
			}, delegate {
				return isDirty_v_Analitycznie;

			});
			reflect.Register (@"v-Bilansowa", null, typeof(bool), delegate {
				return v_Bilansowa;
			}, delegate (object val) {
				v_Bilansowa = (bool)val;
			}, delegate (object val) {
				field_v_Bilansowa = (bool)val;
			}, delegate {
				return isDirty_v_Bilansowa;

			});
			reflect.Register (@"v-Podatkowa", null, typeof(bool), delegate {
				return v_Podatkowa;
			}, delegate (object val) {
				v_Podatkowa = (bool)val;
			}, delegate (object val) {
				field_v_Podatkowa = (bool)val;
			}, delegate {
				return isDirty_v_Podatkowa;

			});
			reflect.Register (@"v-NKUP", null, typeof(bool), delegate {
				return v_NKUP;
			}, delegate (object val) {
				v_NKUP = (bool)val;
			}, delegate (object val) {
				field_v_NKUP = (bool)val;
			}, delegate {
				return isDirty_v_NKUP;

			});
			data_v_Druk_rozch.Register (reflect, @"v-Druk rozch");
			data_v_Druk_DzEkspl_.Register (reflect, @"v-Druk DzEkspl.");
			// The registered name contains a slash that the C# member name drops. Name-based
			// lookups must use the string exactly as written here.
			reflect.Register (@"v-wsppodw/skupnkup", null, typeof(string), delegate {
				return v_wsppodwskupnkup;
			}, delegate (object val) {
				v_wsppodwskupnkup = (string)val;
			}, delegate (object val) {
				field_v_wsppodwskupnkup = (string)val;
			}, delegate {
				return isDirty_v_wsppodwskupnkup;

			});
			data_v_MiesOd.Register (reflect, @"v-MiesOd");
			data_v_Rok_Od.Register (reflect, @"v-Rok Od");
			data_v_MiesDo.Register (reflect, @"v-MiesDo");
			data_v_Rok_Do.Register (reflect, @"v-Rok Do");
			data_v_Zak_Od.Register (reflect, @"v-Zak Od");
			data_v_Zak_Do.Register (reflect, @"v-Zak Do");
			data_v_SyStanOd.Register (reflect, @"v-SyStanOd");
			data_v_SyStanDo.Register (reflect, @"v-SyStanDo");
			data_v_KRST_Od.Register (reflect, @"v-KRST Od");
			data_v_KRST_Do.Register (reflect, @"v-KRST Do");
			data_v_Indeks_Od.Register (reflect, @"v-Indeks Od");
			data_v_Indeks_Do.Register (reflect, @"v-Indeks Do");
			data_v_SyRoMaj_Od.Register (reflect, @"v-SyRoMaj Od");
			data_v_SyRoMaj_Do.Register (reflect, @"v-SyRoMaj Do");
			data_v_SSGW_Od.Register (reflect, @"v-SSGW Od");
			data_v_SSGW_Do.Register (reflect, @"v-SSGW Do");
			// As above, the parentheses and commas exist only in the registered name, not in the
			// member v_KlA_K_B_ZK_C_ZSK.
			reflect.Register (@"v-Kl(A-K,B-ZK,C-ZSK)", null, typeof(string), delegate {
				return v_KlA_K_B_ZK_C_ZSK;
			}, delegate (object val) {
				v_KlA_K_B_ZK_C_ZSK = (string)val;
			}, delegate (object val) {
				field_v_KlA_K_B_ZK_C_ZSK = (string)val;
			}, delegate {
				return isDirty_v_KlA_K_B_ZK_C_ZSK;

			});
			reflect.Register (@"v-Sum Rodz", null, typeof(bool), delegate {
				return v_Sum_Rodz;
			}, delegate (object val) {
				v_Sum_Rodz = (bool)val;
			}, delegate (object val) {
				field_v_Sum_Rodz = (bool)val;
			}, delegate {
				return isDirty_v_Sum_Rodz;

			});
			reflect.Register (@"v-Sum Podg", null, typeof(bool), delegate {
				return v_Sum_Podg;
			}, delegate (object val) {
				v_Sum_Podg = (bool)val;
			}, delegate (object val) {
				field_v_Sum_Podg = (bool)val;
			}, delegate {
				return isDirty_v_Sum_Podg;

			});
			reflect.Register (@"v-Sum Grup", null, typeof(bool), delegate {
				return v_Sum_Grup;
			}, delegate (object val) {
				v_Sum_Grup = (bool)val;
			}, delegate (object val) {
				field_v_Sum_Grup = (bool)val;
			}, delegate {
				return isDirty_v_Sum_Grup;

			});
			// The vs- flags are internal state set by TaskInitialize and RowInitialize rather than
			// user choices. They are registered the same way as the others.
			reflect.Register (@"vs-1 zakl", null, typeof(bool), delegate {
				return vs_1_zakl;
			}, delegate (object val) {
				vs_1_zakl = (bool)val;
			}, delegate (object val) {
				field_vs_1_zakl = (bool)val;
			}, delegate {
				return isDirty_vs_1_zakl;

			});
			reflect.Register (@"vs-pierwszy raz", null, typeof(bool), delegate {
				return vs_pierwszy_raz;
			}, delegate (object val) {
				vs_pierwszy_raz = (bool)val;
			}, delegate (object val) {
				field_vs_pierwszy_raz = (bool)val;
			}, delegate {
				return isDirty_vs_pierwszy_raz;

			});
			reflect.Register (@"vs-1 stan", null, typeof(bool), delegate {
				return vs_1_stan;
			}, delegate (object val) {
				vs_1_stan = (bool)val;
			}, delegate (object val) {
				field_vs_1_stan = (bool)val;
			}, delegate {
				return isDirty_vs_1_stan;

			});
			reflect.Register (@"v-Opcja Aktywna", null, typeof(bool), delegate {
				return v_Opcja_Aktywna;
			}, delegate (object val) {
				v_Opcja_Aktywna = (bool)val;
			}, delegate (object val) {
				field_v_Opcja_Aktywna = (bool)val;
			}, delegate {
				return isDirty_v_Opcja_Aktywna;

			});
			data_v_Plik_Opcja.Register (reflect, @"v-Plik Opcja");
			reflect.Register (@"v-Czy Opcja", null, typeof(bool), delegate {
				return v_Czy_Opcja;
			}, delegate (object val) {
				v_Czy_Opcja = (bool)val;
			}, delegate (object val) {
				field_v_Czy_Opcja = (bool)val;
			}, delegate {
				return isDirty_v_Czy_Opcja;

			});
			reflect.Register (@"v-wybr-Opcja", null, typeof(string), delegate {
				return v_wybr_Opcja;
			}, delegate (object val) {
				v_wybr_Opcja = (string)val;
			}, delegate (object val) {
				field_v_wybr_Opcja = (string)val;
			}, delegate {
				return isDirty_v_wybr_Opcja;

			});
			reflect.Register (@"v-F7 Opcje", null, typeof(string), delegate {
				return v_F7_Opcje;
			}, delegate (object val) {
				v_F7_Opcje = (string)val;
			}, delegate (object val) {
				field_v_F7_Opcje = (string)val;
			}, delegate {
				return isDirty_v_F7_Opcje;

			});
			reflect.Register (@"vNIC", null, typeof(string), delegate {
				return vNIC;
			}, delegate (object val) {
				vNIC = (string)val;
			}, delegate (object val) {
				field_vNIC = (string)val;
			}, delegate {
				return isDirty_vNIC;

			});
			reflect.Register (@"v-PNB", null, typeof(bool), delegate {
				return v_PNB;
			}, delegate (object val) {
				v_PNB = (bool)val;
			}, delegate (object val) {
				field_v_PNB = (bool)val;
			}, delegate {
				return isDirty_v_PNB;

			});
			reflect.Register (@"vButtonOK", null, typeof(string), delegate {
				return vButtonOK;
			}, delegate (object val) {
				vButtonOK = (string)val;
			}, delegate (object val) {
				field_vButtonOK = (string)val;
			}, delegate {
				return isDirty_vButtonOK;

			});
			// vOK is the flag that RowFinalize tests to decide whether Przygotowanie runs.
			data_vOK.Register (reflect, @"vOK");
		}

		/// <summary>
		/// Clears every dirty flag registered above. Wrapper objects keep their flag under a name
		/// tied to their value type, for example v_Rok_S.isDirty_Rok. A field added to
		/// RegisterFields needs a matching line here, or its dirty state will survive a reset.
		/// </summary>
		private void ResetDirty() {
			v_Rok_S.isDirty_Rok = false;
			v_Nazwa_mies.isDirty_Nazwa_miesiaca = false;
			isDirty_v_Srodki_Trwale = false;
			isDirty_v_WNP = false;
			isDirty_v_Analitycznie = false;
			isDirty_v_Bilansowa = false;
			isDirty_v_Podatkowa = false;
			isDirty_v_NKUP = false;
			v_Druk_rozch.isDirty_Tak_Nie_P = false;
			v_Druk_DzEkspl_.isDirty_Tak_Nie_P = false;
			isDirty_v_wsppodwskupnkup = false;
			v_MiesOd.isDirty_Miesiac = false;
			v_Rok_Od.isDirty_Rok = false;
			v_MiesDo.isDirty_Miesiac = false;
			v_Rok_Do.isDirty_Rok = false;
			v_Zak_Od.isDirty_SY_zakladu_Z = false;
			v_Zak_Do.isDirty_SY_zakladu_Z = false;
			v_SyStanOd.isDirty_Konto_anal_ = false;
			v_SyStanDo.isDirty_Konto_anal_ = false;
			v_KRST_Od.isDirty_KRST = false;
			v_KRST_Do.isDirty_KRST = false;
			v_Indeks_Od.isDirty_S_Indeks = false;
			v_Indeks_Do.isDirty_S_Indeks = false;
			v_SyRoMaj_Od.isDirty_SySlownik = false;
			v_SyRoMaj_Do.isDirty_SySlownik = false;
			v_SSGW_Od.isDirty_SySlownik = false;
			v_SSGW_Do.isDirty_SySlownik = false;
			isDirty_v_KlA_K_B_ZK_C_ZSK = false;
			isDirty_v_Sum_Rodz = false;
			isDirty_v_Sum_Podg = false;
			isDirty_v_Sum_Grup = false;
			isDirty_vs_1_zakl = false;
			isDirty_vs_pierwszy_raz = false;
			isDirty_vs_1_stan = false;
			isDirty_v_Opcja_Aktywna = false;
			v_Plik_Opcja.isDirty_Pelny_plik = false;
			isDirty_v_Czy_Opcja = false;
			isDirty_v_wybr_Opcja = false;
			isDirty_v_F7_Opcje = false;
			isDirty_vNIC = false;
			isDirty_v_PNB = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
			tableAMParAmorLink2.ResetDirty();
		}

		/// <summary>
		/// Factory returning a fresh form instance on every call, built with the given parent
		/// control.
		/// </summary>
		public static ZenteNor.PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W Provide( object parentControl ) {
			return new ZenteNor.PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W( parentControl );
		}

		/// <summary>
		/// Fills defaults before the dialog shows. Control binding is switched off while values are
		/// written and switched back on at the end.
		/// </summary>
		private void TaskInitialize() {
			executionControl.BindControls = false;
			ProgPlusiZapisz_START_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>( this );
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			ProcessKeys( true );
			// The year goes in as v_Rok_S.Rok and the helper's RET_Rok replaces it. Every later
			// helper receives this adjusted year.
			ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>( this );
			ProgPlusDaj_Rok_ZENREREX.Run(v_Rok_S.Rok);
			v_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			ProcessKeys( true );
			// Setting vs_pierwszy_raz makes RowInitialize copy values from the table record on its
			// first pass only.
			vs_pierwszy_raz = true;
			v_Srodki_Trwale = true;
			v_Bilansowa = true;
			v_Podatkowa = true;
			v_NKUP = true;
			v_wsppodwskupnkup = "P";
			// The upper plant bound starts at 999 and is narrowed below.
			v_Zak_Do.SY_zakladu_Z = 999;
			ProgPlusCzy_1_zaklad_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_1_zaklad_PROC>( this );
			// The helper receives the year, the single-plant flag and the lower plant bound. All
			// three are read back: PAR_Rok, RET_Czy_jeden_zakl and RET_SyZak.
			ProgPlusCzy_1_zaklad_PROC.Run(v_Rok_S.Rok, vs_1_zakl, v_Zak_Od.SY_zakladu_Z);
			v_Rok_S.Rok = ProgPlusCzy_1_zaklad_PROC.PAR_Rok.Rok;
			vs_1_zakl = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
			v_Zak_Od.SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
			ProcessKeys( true );
			// Exactly one of these two branches runs, because vs_1_zakl does not change between
			// them. With a single plant the range collapses, so lower bound 5 gives upper bound 5.
			// Otherwise IDajZakladDo receives 999 and its RETZakDO becomes the upper bound.
			if ( bool.Equals( vs_1_zakl, true ) ) {
				v_Zak_Do.SY_zakladu_Z = v_Zak_Od.SY_zakladu_Z;
			}
			if ( bool.Equals( vs_1_zakl, false ) ) {
				ProgDajZakladDo = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDajZakladDo>( this );
				ProgDajZakladDo.Run(v_Zak_Do.SY_zakladu_Z);
				v_Zak_Do.SY_zakladu_Z = ProgDajZakladDo.RETZakDO;
				ProcessKeys( true );
			}
			// The account range works the same way, with one difference. When vs_1_stan comes back
			// false, the upper bound simply stays 9999999, since no helper is asked for it.
			v_SyStanDo.Konto_anal_ = 9999999;
			ProgPlusCzy_1_stan_w_zakl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_1_stan_w_zakl_PROC>( this );
			ProgPlusCzy_1_stan_w_zakl_PROC.Run(v_Rok_S.Rok, vs_1_stan, v_Zak_Od.SY_zakladu_Z, v_SyStanOd.Konto_anal_);
			v_Rok_S.Rok = ProgPlusCzy_1_stan_w_zakl_PROC.PAR_Rok.Rok;
			vs_1_stan = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
			v_SyStanOd.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
			ProcessKeys( true );
			if ( bool.Equals( vs_1_stan, true ) ) {
				v_SyStanDo.Konto_anal_ = v_SyStanOd.Konto_anal_;
			}
			v_KRST_Do.KRST = 999;
			// This bound is assigned again in RowInitialize, on the first pass, after the record
			// values are copied.
			v_Indeks_Do.S_Indeks = tableAMParAmorLink2.MaxNrInw;
			// Both dictionary ranges get "ZZZZZZ" as their upper string bound. Their lower bounds
			// are left untouched.
			v_SyRoMaj_Do.SySlownik = "ZZZZZZ";
			v_SSGW_Do.SySlownik = "ZZZZZZ";
			v_KlA_K_B_ZK_C_ZSK = "A";
			v_Sum_Grup = true;
			// The returned flag decides whether the F7 and Action_7_63 handlers load options or
			// report the event as unhandled.
			ProgPlusCzy_Opcje_AutoOper_AktywPROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_Opcje_AutoOper_AktywPROC>( this );
			ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
			v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
			ProcessKeys( true );
			ProgPlusDaj_parametr_PnB_proc = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>( this );
			ProgPlusDaj_parametr_PnB_proc.Run(v_PNB);
			v_PNB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
			ProcessKeys( true );
			executionControl.BindControls = true;
		}

		/// <summary>
		/// The IsActive guard makes a repeated call do nothing. The stop helper runs before
		/// IsActive is cleared.
		/// </summary>
		public virtual void TaskFinalize() {
			if ( !( executionControl.IsActive ) ) {
				return;
			}
			ProgPlusiZapisz_STOP_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>( this );
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
			ProcessKeys( true );
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clearing FinalizeRecord lets RowFinalize run once for this record. A new working file
		/// name is requested every time, not only on the first pass.
		/// </summary>
		public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;
			ProgPlusiNazwa_ROB_losowy = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy>( this );
			ProgPlusiNazwa_ROB_losowy.Run( v_Plik_Opcja.Pelny_plik );
			v_Plik_Opcja.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
			ProcessKeys( true );
			// recordInitControl is hidden on every row start, whether or not this is the first
			// pass.
			recordInitControl.Visible = false;
			// First pass only: WNP and the month come from the table record. The month helper may
			// change the number, and the changed number is written back to MIES. The period then
			// defaults to that month through month 12 of the same year. For example, MIES 4 gives
			// MiesOd 4 and MiesDo 12, with Rok_Do equal to Rok_Od.
			if ( bool.Equals( vs_pierwszy_raz, true ) ) {
				vs_pierwszy_raz = false;
				v_WNP = tableAMParAmorLink2.WNP;
				ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>( this );
				ProgPlusiDaj_nazwe_miesiaca_nr.Run((int)tableAMParAmorLink2.MIES, v_Nazwa_mies.Nazwa_miesiaca, true);
				tableAMParAmorLink2.MIES = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
				v_Nazwa_mies.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
				ProcessKeys( true );
				v_Indeks_Do.S_Indeks = tableAMParAmorLink2.MaxNrInw;
				v_MiesOd.Miesiac = (int)tableAMParAmorLink2.MIES;
				v_Rok_Od.Rok = (int)tableAMParAmorLink2.ROK;
				v_MiesDo.Miesiac = 12;
				v_Rok_Do.Rok = v_Rok_Od.Rok;
			}
			ProcessKeys( true );
		}

		/// <summary>
		/// Setting FinalizeRecord before any work makes a second call for the same record return at
		/// once.
		/// </summary>
		public virtual void RowFinalize() {
			if ( executionControl.FinalizeRecord ) {
				return;
			}
			executionControl.FinalizeRecord = true;
			// Przygotowanie runs only when the OK flag is true. Without it the method only cleans
			// up and saves.
			if ( bool.Equals( vOK.Tak_Nie_P, true ) ) {
				TaskPrzygotowanie = ZenteNor.PlusPlan_Amortyzacji_war_2_W.Przygotowanie.Provide( this );
				TaskPrzygotowanie.Run();
				ProcessKeys( true );
			}
			// The working file name goes to IPlusiKasuj_ROB whether or not OK was set. The name it
			// returns in P_Plik_roboczy is stored back.
			ProgPlusiKasuj_ROB = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKasuj_ROB>( this );
			ProgPlusiKasuj_ROB.Run(v_Plik_Opcja.Pelny_plik);
			v_Plik_Opcja.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
			ProcessKeys( true );
			ProcessKeys( true );
			// The parameter record is written back only in update or create mode. In any other
			// mode, changes to the table fields are not saved here.
			if ( executionControl.IsUpdateMode ) {
				tableAMParAmorLink2.Update();
			}
			if ( executionControl.IsCreateMode ) {
				tableAMParAmorLink2.Update();
			}
		}

		/// <summary>
		/// Passes the current OK flag to INacisnietoButtonOK and stores its RET_BylOK. That stored
		/// value is what RowFinalize later checks.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20() {
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>( this );
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys( true );
			ProcessKeys( true );
		}

		/// <summary>
		/// Hands the Escape key definition to the key helper, so this action behaves like pressing
		/// Escape.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19() {
			ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>( this );
			ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
			ProcessKeys( true );
			ProcessKeys( true );
		}

		/// <summary>
		/// Returns true only when options are active, after loading the option flag and option
		/// number. It returns false otherwise. The body is identical to EventCustomKeyF7_63, so a
		/// change to one should be made to both.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_7_63() {
			if ( bool.Equals( v_Opcja_Aktywna, true ) ) {
				ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>( this );
				ProgPlusWczytaj_Opcje_PROC.Run(v_Czy_Opcja, v_wybr_Opcja);
				v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys( true );
				ProcessKeys( true );
				return true;
			}
			return false;

		}

		/// <summary>
		/// Key F7 counterpart of EventCustomActivationUser_Action_7_63, with the same result rule.
		/// </summary>
		public virtual bool EventCustomKeyF7_63() {
			if ( bool.Equals( v_Opcja_Aktywna, true ) ) {
				ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>( this );
				ProgPlusWczytaj_Opcje_PROC.Run(v_Czy_Opcja, v_wybr_Opcja);
				v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys( true );
				ProcessKeys( true );
				return true;
			}
			return false;

		}

		/// <summary>
		/// Action 9 and the F9 key share this body, and each creates and runs a new F9 task.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_9() {
			TaskF9 = ZenteNor.PlusPlan_Amortyzacji_war_2_W.F9.Provide( this );
			TaskF9.Run();
			ProcessKeys( true );
			ProcessKeys( true );
		}

		public virtual void EventCustomKeyF9() {
			TaskF9 = ZenteNor.PlusPlan_Amortyzacji_war_2_W.F9.Provide( this );
			TaskF9.Run();
			ProcessKeys( true );
			ProcessKeys( true );
		}

		private void InitDatabase() {
			tableAMParAmorLink2.SetFields(@"[Okres_obrot.],ROK,MIES,WzorNrInw,WNP,MaxNrInw");
			tableAMParAmorLink2.CreateTable();
			tableAMParAmorLink2.SetWhereFilter( @"([Okres_obrot.] = @Okres_obrotMin)" );
			tableAMParAmorLink2.SetOrder( tableAMParAmorLink2.GetKey(1, true) );
			DataSource2tableAMParAmor = tableAMParAmorLink2.GetSource();
		}

		/// <summary>
		/// Sets up the execution control with its flow, form-init and terminate methods. Update
		/// handlers are registered before ShowDialog, so they are in place when the dialog starts.
		/// </summary>
		public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl( 'M', false, false, true, false );
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog( this );
		}
	}
}
