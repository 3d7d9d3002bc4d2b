/*
 * Wires this form's variables into a FieldStack, clears their dirty flags, and runs the task and
 * row start and end steps of the transfer form. Almost every step follows one pattern: take a
 * helper from ClassRepository.Repository.Provide, call Run with the current form values, copy the
 * helper's RET_ or P_ results back into those variables, then call ProcessKeys(true).
 * TaskInitialize runs with control binding switched off. It fills the year, the AMOR parameters,
 * the current period and the plant range. RowInitialize derives month, date, plant-limit and
 * account defaults from tableAMParAmorLink2.ROK and MIES and creates a working file name.
 * TaskFinalize deletes that file once and then marks the task inactive.
 */
namespace ZenteNor.Przekazanie_MPK_Do_FK
{
    using Const;
    using AllPrograms;
    using System;
    using KMPRuntime.Auth;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    public partial class Przekazanie_MPK_Do_FK : System.Windows.Forms.Form, IPrzekazanie_MPK_Do_FK
    {
        /// <summary>
        /// Builds the field registry. Wrapped data_ objects and the three table links register
        /// themselves. Each plain field is registered with its name, its type and four delegates:
        /// read the property, write through the property, write the field_ backing member directly,
        /// and report the field's isDirty_ flag.
        /// </summary>
        private void RegisterFields()
        {
            // A new stack is created on every call, so any registrations held by an earlier
            // reflect are dropped rather than added to.
            reflect = new FieldStack(this, true);
            
            data_v_Rok_S.Register(reflect, "v-Rok S");
            tableAMParAmorLink2.RegisterOkres_obrot(reflect);
            tableAMParAmorLink2.RegisterMIES(reflect);
            data_v_nazwa_mc_AMOR.Register(reflect, "v-nazwa mc AMOR");
            tableAMParAmorLink2.RegisterROK(reflect);
            tableAMParAmorLink2.RegisterWzorNrInw(reflect);
            data_v_m_c_koszty.Register(reflect, "v-m-c-koszty");
            data_v_nazwa_mc_koszty.Register(reflect, "v-nazwa mc koszty");
            data_v_rok_koszty.Register(reflect, "v-rok-koszty");
            data_v_zaklad_od.Register(reflect, "v-zaklad od");
            data_v_zaklad_do.Register(reflect, "v-zaklad do");
            // Each write delegate unboxes with (bool)val. A null or a value of any other boxed
            // type throws InvalidCastException instead of being converted.
            reflect.Register("v-jest-zaklad", null, typeof(bool),
                delegate()
                    { return v_jest_zaklad; },
                delegate(object val)
                    { v_jest_zaklad = (bool)val; },
                delegate(object val)
                    { field_v_jest_zaklad = (bool)val; },
                delegate()
                    { return isDirty_v_jest_zaklad; });
            tableAMSZaklLink24.RegisterRok(reflect);
            tableAMSZaklLink24.RegisterSyZak(reflect);
            tableAMSZaklLink24.RegisterNaZak(reflect);
            data_v_m_c_FK_do.Register(reflect, "v-m-c-FK-do");
            data_v_naz_FK_do.Register(reflect, "v-naz-FK-do");
            data_v_rok_FK_do.Register(reflect, "v-rok-FK-do");
            // The (int) unboxing needs exactly a boxed Int32, so a boxed Int64 period value passed
            // to either setter would throw.
            reflect.Register("vOkresO", null, typeof(int),
                delegate()
                    { return vOkresO; },
                delegate(object val)
                    { vOkresO = (int)val; },
                delegate(object val)
                    { field_vOkresO = (int)val; },
                delegate()
                    { return isDirty_vOkresO; });
            data_v_dowod.Register(reflect, "v-dowod");
            data_vJestwFKDowNag.Register(reflect, "vJestwFKDowNag");
            tableFKDowNagLink41.RegisterOkresO(reflect);
            tableFKDowNagLink41.RegisterRok(reflect);
            tableFKDowNagLink41.RegisterMies(reflect);
            tableFKDowNagLink41.RegisterDowodNr(reflect);
            tableFKDowNagLink41.RegisterDowodStatus(reflect);
            tableFKDowNagLink41.RegisterSyRejestru(reflect);
            // String fields use a reference cast, so null is accepted and stored, while any
            // non-string object throws.
            reflect.Register("v-rejestr", null, typeof(string),
                delegate()
                    { return v_rejestr; },
                delegate(object val)
                    { v_rejestr = (string)val; },
                delegate(object val)
                    { field_v_rejestr = (string)val; },
                delegate()
                    { return isDirty_v_rejestr; });
            reflect.Register("v-jest rejest", null, typeof(bool),
                delegate()
                    { return v_jest_rejest; },
                delegate(object val)
                    { v_jest_rejest = (bool)val; },
                delegate(object val)
                    { field_v_jest_rejest = (bool)val; },
                delegate()
                    { return isDirty_v_jest_rejest; });
            data_v_data_dok_fk.Register(reflect, "v-data-dok-fk");
            data_v_tresc.Register(reflect, "v-tresc");
            reflect.Register("v-SKUP", null, typeof(string),
                delegate()
                    { return v_SKUP; },
                delegate(object val)
                    { v_SKUP = (string)val; },
                delegate(object val)
                    { field_v_SKUP = (string)val; },
                delegate()
                    { return isDirty_v_SKUP; });
            reflect.Register("v-jest konto SKUP", null, typeof(bool),
                delegate()
                    { return v_jest_konto_SKUP; },
                delegate(object val)
                    { v_jest_konto_SKUP = (bool)val; },
                delegate(object val)
                    { field_v_jest_konto_SKUP = (bool)val; },
                delegate()
                    { return isDirty_v_jest_konto_SKUP; });
            data_v_RD_Anal.Register(reflect, "v-RD Anal");
            // The registration name differs from the C# identifier (spaces and hyphens instead of
            // underscores), so lookups by name must use the string given here.
            reflect.Register("v0-urzadzenia SKUP", null, typeof(bool),
                delegate()
                    { return v0_urzadzenia_SKUP; },
                delegate(object val)
                    { v0_urzadzenia_SKUP = (bool)val; },
                delegate(object val)
                    { field_v0_urzadzenia_SKUP = (bool)val; },
                delegate()
                    { return isDirty_v0_urzadzenia_SKUP; });
            reflect.Register("v-NKUP", null, typeof(string),
                delegate()
                    { return v_NKUP; },
                delegate(object val)
                    { v_NKUP = (string)val; },
                delegate(object val)
                    { field_v_NKUP = (string)val; },
                delegate()
                    { return isDirty_v_NKUP; });
            reflect.Register("v-jest konto NKUP", null, typeof(bool),
                delegate()
                    { return v_jest_konto_NKUP; },
                delegate(object val)
                    { v_jest_konto_NKUP = (bool)val; },
                delegate(object val)
                    { field_v_jest_konto_NKUP = (bool)val; },
                delegate()
                    { return isDirty_v_jest_konto_NKUP; });
            reflect.Register("v0-urzadzenia NKUP", null, typeof(bool),
                delegate()
                    { return v0_urzadzenia_NKUP; },
                delegate(object val)
                    { v0_urzadzenia_NKUP = (bool)val; },
                delegate(object val)
                    { field_v0_urzadzenia_NKUP = (bool)val; },
                delegate()
                    { return isDirty_v0_urzadzenia_NKUP; });
            reflect.Register("v-amort", null, typeof(string),
                delegate()
                    { return v_amort; },
                delegate(object val)
                    { v_amort = (string)val; },
                delegate(object val)
                    { field_v_amort = (string)val; },
                delegate()
                    { return isDirty_v_amort; });
            data_v_plik_wydr.Register(reflect, "v-plik -wydr");
            data_v_nr_kol.Register(reflect, "v-nr kol");
            reflect.Register("v-odp", null, typeof(bool),
                delegate()
                    { return v_odp; },
                delegate(object val)
                    { v_odp = (bool)val; },
                delegate(object val)
                    { field_v_odp = (bool)val; },
                delegate()
                    { return isDirty_v_odp; });
            reflect.Register("v-Bledy", null, typeof(bool),
                delegate()
                    { return v_Bledy; },
                delegate(object val)
                    { v_Bledy = (bool)val; },
                delegate(object val)
                    { field_v_Bledy = (bool)val; },
                delegate()
                    { return isDirty_v_Bledy; });
            reflect.Register("v-IlePrzekazan", null, typeof(int),
                delegate()
                    { return v_IlePrzekazan; },
                delegate(object val)
                    { v_IlePrzekazan = (int)val; },
                delegate(object val)
                    { field_v_IlePrzekazan = (int)val; },
                delegate()
                    { return isDirty_v_IlePrzekazan; });
            reflect.Register("v-Blokada OK", null, typeof(bool),
                delegate()
                    { return v_Blokada_OK; },
                delegate(object val)
                    { v_Blokada_OK = (bool)val; },
                delegate(object val)
                    { field_v_Blokada_OK = (bool)val; },
                delegate()
                    { return isDirty_v_Blokada_OK; });
            reflect.Register("v-1 zaklad", null, typeof(bool),
                delegate()
                    { return v_1_zaklad; },
                delegate(object val)
                    { v_1_zaklad = (bool)val; },
                delegate(object val)
                    { field_v_1_zaklad = (bool)val; },
                delegate()
                    { return isDirty_v_1_zaklad; });
            reflect.Register("v-sa w rozkosz niep", null, typeof(bool),
                delegate()
                    { return v_sa_w_rozkosz_niep; },
                delegate(object val)
                    { v_sa_w_rozkosz_niep = (bool)val; },
                delegate(object val)
                    { field_v_sa_w_rozkosz_niep = (bool)val; },
                delegate()
                    { return isDirty_v_sa_w_rozkosz_niep; });
            reflect.Register("v-sa w rozkosz", null, typeof(bool),
                delegate()
                    { return v_sa_w_rozkosz; },
                delegate(object val)
                    { v_sa_w_rozkosz = (bool)val; },
                delegate(object val)
                    { field_v_sa_w_rozkosz = (bool)val; },
                delegate()
                    { return isDirty_v_sa_w_rozkosz; });
            reflect.Register("vs-WieleZdarzen", null, typeof(bool),
                delegate()
                    { return vs_WieleZdarzen; },
                delegate(object val)
                    { vs_WieleZdarzen = (bool)val; },
                delegate(object val)
                    { field_vs_WieleZdarzen = (bool)val; },
                delegate()
                    { return isDirty_vs_WieleZdarzen; });
            reflect.Register("v-kontrole", null, typeof(bool),
                delegate()
                    { return v_kontrole; },
                delegate(object val)
                    { v_kontrole = (bool)val; },
                delegate(object val)
                    { field_v_kontrole = (bool)val; },
                delegate()
                    { return isDirty_v_kontrole; });
            data_vOK.Register(reflect, "vOK");
            // Last registration; it pairs with the final plain flag cleared in ResetDirty, which
            // follows the same order as this method.
            reflect.Register("vButtonOK", null, typeof(string),
                delegate()
                    { return vButtonOK; },
                delegate(object val)
                    { vButtonOK = (string)val; },
                delegate(object val)
                    { field_vButtonOK = (string)val; },
                delegate()
                    { return isDirty_vButtonOK; });
        }
        
        /// <summary>
        /// Clears every dirty flag tied to a variable registered in RegisterFields, in the same
        /// order. Wrapped variables are cleared through their own isDirty_ member named after the
        /// wrapped property, plain ones through the form's isDirty_ fields. The table links are
        /// cleared last, through their own ResetDirty.
        /// </summary>
        private void ResetDirty()
        {
            // A wrapped variable's flag lives on the wrapper object. Clearing the form-level flag
            // alone would leave the dirty-flag delegate of that registration reporting true.
            v_Rok_S.isDirty_Rok = false;
            v_nazwa_mc_AMOR.isDirty_Nazwa_miesiaca = false;
            v_m_c_koszty.isDirty_Miesiac = false;
            v_nazwa_mc_koszty.isDirty_Nazwa_miesiaca = false;
            v_rok_koszty.isDirty_Rok = false;
            v_zaklad_od.isDirty_S_Kod = false;
            v_zaklad_do.isDirty_S_Kod = false;
            isDirty_v_jest_zaklad = false;
            v_m_c_FK_do.isDirty_Miesiac = false;
            v_naz_FK_do.isDirty_Nazwa_miesiaca = false;
            v_rok_FK_do.isDirty_Rok = false;
            isDirty_vOkresO = false;
            v_dowod.isDirty_Dowod = false;
            vJestwFKDowNag.isDirty_Tak_Nie_P = false;
            isDirty_v_rejestr = false;
            isDirty_v_jest_rejest = false;
            v_data_dok_fk.isDirty_Data = false;
            v_tresc.isDirty_Tresc = false;
            isDirty_v_SKUP = false;
            isDirty_v_jest_konto_SKUP = false;
            v_RD_Anal.isDirty_RD_analityk_P = false;
            isDirty_v0_urzadzenia_SKUP = false;
            isDirty_v_NKUP = false;
            isDirty_v_jest_konto_NKUP = false;
            isDirty_v0_urzadzenia_NKUP = false;
            isDirty_v_amort = false;
            v_plik_wydr.isDirty_Pelny_plik = false;
            v_nr_kol.isDirty_Nr_kolejny = false;
            isDirty_v_odp = false;
            isDirty_v_Bledy = false;
            isDirty_v_IlePrzekazan = false;
            isDirty_v_Blokada_OK = false;
            isDirty_v_1_zaklad = false;
            isDirty_v_sa_w_rozkosz_niep = false;
            isDirty_v_sa_w_rozkosz = false;
            isDirty_vs_WieleZdarzen = false;
            isDirty_v_kontrole = false;
            vOK.isDirty_Tak_Nie_P = false;
            isDirty_vButtonOK = false;
            // Each link clears the flags of the columns it registered through its Register… calls
            // above.
            tableAMParAmorLink2.ResetDirty();
            tableAMSZaklLink24.ResetDirty();
            tableFKDowNagLink41.ResetDirty();
        }
        
        /// <summary>
        /// Factory that passes parentControl, null by default, straight to the constructor and
        /// returns a new form each time.
        /// </summary>
        public static Przekazanie_MPK_Do_FK Provide(object parentControl = null)
        {
            return new Przekazanie_MPK_Do_FK(parentControl);
        }
        
        /// <summary>
        /// Start-of-task sequence. Some calls feed later ones: the year from step 2 is the key for
        /// the three parameter reads. The KONTROLE flag decides whether the warning at the end
        /// appears. The single-plant check may copy the lower plant code into the upper bound.
        /// </summary>
        private void TaskInitialize()
        {
            // Binding stays off until the final line of this method. That reset runs only when
            // every step before it returns normally.
            executionControl.BindControls = false;
            
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide
                <IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            // Runs with no arguments and nothing is read back here. TaskFinalize calls the same
            // helper again after deleting the working file.
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
            ProcessKeys(true);
            // 2: Daj_Rok_ZENREREX(v-Rok.S); EXIT WITH APPLY;
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide
                <IPlusDaj_Rok_ZENREREX>(this);
            // The current year goes in and RET_Rok.Rok comes back. The helper's year becomes the
            // key for the three Daj_parametry calls below.
            ProgPlusDaj_Rok_ZENREREX.Run((v_Rok_S.Rok));
            v_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            ProcessKeys(true);
            // 3: Daj_parametry(AMOR,v-Rok.S,A_DODZDMPK,v-jest-zdarzenia); EXIT WITH APPLY;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide
                <IDaj_parametry_Wpisz_domyslne>(this);
            // Arguments are module "AMOR", the year, the parameter key and the current flag as the
            // value to use by default. The logical result RET_LOG.Tak_Nie_P overwrites
            // vs_WieleZdarzen. The year is read back from PAR_Rok, so any change the helper makes
            // carries into the next call.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_Rok_S.Rok, "A_DODZDMPK", vs_WieleZdarzen);
            v_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            vs_WieleZdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            // 4: Daj_parametry(AMOR,v-Rok.S,KONTROLE,v-kontrole); EXIT WITH APPLY;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide
                <IDaj_parametry_Wpisz_domyslne>(this);
            // Same call for key KONTROLE. The result lands in v_kontrole, and a false value there
            // triggers the warning message at the end of this method.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_Rok_S.Rok, "KONTROLE", v_kontrole);
            v_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            v_kontrole = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            // 5: Daj_parametry(AMOR,v-Rok.S,PKTXT,FALSE); EXIT WITH APPLY;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide
                <IDaj_parametry_Wpisz_domyslne>(this);
            // Key PKTXT with a literal false default. Only the year is read back; the logical
            // result is not stored in any form variable.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_Rok_S.Rok, "PKTXT", false);
            v_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            ProcessKeys(true);
            // 6: PodajAktualnyOkresO(vOkresO);
            ProgPodajAktualnyOkresO = ClassRepository.Repository.Provide
                <IPodajAktualnyOkresO>(this);
            // vOkresO takes the helper's current period. RowInitialize replaces it again for users
            // holding the ST_NFK right.
            ProgPodajAktualnyOkresO.Run(vOkresO);
            vOkresO = ProgPodajAktualnyOkresO.RET_OkresO;
            ProcessKeys(true);
            // 7: Czy_1_zaklad_PROC(v-Rok.S,v-1-zaklad,v-zaklad-od.S-Kod);
            ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide
                <IPlusCzy_1_zaklad_PROC>(this);
            // Returns whether there is one plant and that plant's code. The code is written into
            // the lower range bound v_zaklad_od.S_Kod whether or not there is one plant.
            ProgPlusCzy_1_zaklad_PROC.Run(v_Rok_S.Rok, v_1_zaklad, (v_zaklad_od.S_Kod));
            v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            v_zaklad_od.S_Kod = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
            ProcessKeys(true);
            /* IF v-1-zaklad = TRUE THEN; v-zaklad-do.S-Kod = v-zaklad-od.S-Kod; END; */
            if (v_1_zaklad)
            {
                // With one plant, both bounds become the same code, so the range covers only that
                // plant. RowInitialize assigns 999 to this same upper bound.
                v_zaklad_do.S_Kod = (v_zaklad_od.S_Kod);
            }
            // 8: Komunikat_Plus_zabezp_(UWAGA - Program działa z wyłączoną kontrolą.&Włącz kontrolę o ile nie zalecono inaczej.); EXIT WITH APPLY;
            if (!v_kontrole)
            {
                // Shown only when the KONTROLE parameter came back false. The text is passed
                // verbatim to the helper.
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide
                    <IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("UWAGA - Program działa z wyłączoną kontrolą.&Włącz kontrolę o ile nie zalecono inaczej.");
                ProcessKeys(true);
            }
            // Re-enables binding once all values above are set, so controls pick up the final
            // state rather than each intermediate write.
            executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Runs at most once per activation. The IsActive guard returns at once, and the flag is
        /// cleared only as the last step.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            // 1: Kasuj_ROB(""+v-plik-wydr.Pelny-plik+""); EXIT WITH APPLY;
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide
                <IPlusiKasuj_ROB>(this);
            // Deletes the working file whose name RowInitialize generated through
            // Nazwa_ROB_losowy. The helper's P_Plik_roboczy is copied back into the same variable.
            ProgPlusiKasuj_ROB.Run((v_plik_wydr.Pelny_plik));
            v_plik_wydr.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
            ProcessKeys(true);
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide
                <IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
            ProcessKeys(true);
            // Cleared last, so if a step above throws, IsActive stays true and a later call
            // repeats the whole sequence.
            executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Per-row defaults. Month and year for costs and for the FK upper bound are copied from
        /// tableAMParAmorLink2.MIES and ROK, and each month is passed through the month-name
        /// helper. The document date is the end of the cost month. The upper plant bound is set to
        /// 999, both accounts get the same default, and the row-init control is hidden.
        /// </summary>
        public virtual void RowInitialize()
        {
            // Clears FinalizeRecord at the start of each row's initialization.
            executionControl.FinalizeRecord = false;
            // 1: IF Users.HasRight(ST_NFK) THEN; ...
            if (Users.HasRight(AccessRights.ST_NFK))
            {
                // 1: Podaj_okresO_dla_daty_NFK(Add(date00,+tableAMParAmorLink2.ROK,+tableAMParAmorLink2.MIES,1),vOkresO); EXIT WITH APPLY;
                ProgPodaj_okresO_dla_daty_NFK = ClassRepository.Repository.Provide
                    <IPodaj_okresO_dla_daty_NFK>(this);
                // Only for users with the ST_NFK right; others keep the period from
                // TaskInitialize. ROK and MIES are Int64 on the link and are cast to Int32 with
                // the default unchecked conversion. They are added as offsets with day 1 to the
                // DateTime of zero ticks before the period for that date is looked up.
                ProgPodaj_okresO_dla_daty_NFK.Run(Dates.Add(new DateTime(0L), (Int32)tableAMParAmorLink2.ROK, (Int32)tableAMParAmorLink2.MIES, 1), vOkresO);
                vOkresO = ProgPodaj_okresO_dla_daty_NFK.RET_OkresO;
                ProcessKeys(true);
            }
            TaskKasuj_raport = Kasuj_raport.Provide(this);
            // Runs the Kasuj_raport task before the working file name for this row is generated.
            TaskKasuj_raport.Run();
            ProcessKeys(true);
            // 3: KMP'AMOR.Kawalek_startowego_TRANS; EXIT WITH APPLY;
            ProgPlusKawalek_startowego_TRANS = ClassRepository.Repository.Provide
                <IPlusKawalek_startowego_TRANS>(this);
            // Runs without arguments; nothing is read back.
            ProgPlusKawalek_startowego_TRANS.Run();
            ProcessKeys(true);
            // 4: KMP'AMOR.Nazwa_ROB_losowy( ...
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide
                <IPlusiNazwa_ROB_losowy>(this);
            // Generates a working file name from the current value and stores it in
            // v_plik_wydr.Pelny_plik. TaskFinalize later passes this name to Kasuj_ROB.
            ProgPlusiNazwa_ROB_losowy.Run((v_plik_wydr.Pelny_plik));
            v_plik_wydr.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            ProcessKeys(true);
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide
                <IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The month number goes in as int and comes back as P_Numer_miesiaca, which is widened
            // to Int64 and written back to the table link. The name returned in RET_nazwa fills
            // v_nazwa_mc_AMOR.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(((int)tableAMParAmorLink2.MIES), (v_nazwa_mc_AMOR.Nazwa_miesiaca), true);
            tableAMParAmorLink2.MIES = (Int64)ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_nazwa_mc_AMOR.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            // The cost month and cost year start equal to the parameter month and year, narrowed
            // from Int64 to Int32.
            v_m_c_koszty.Miesiac = (Int32)tableAMParAmorLink2.MIES;
            // The next line builds "01.MM.YYYY" from the cost month padded with "##" and the year,
            // parses it with DVal and takes EndOfMonth. For month 3, the string starts "01.03."
            // and the document date becomes the last day of March in the cost year.
            v_rok_koszty.Rok = (Int32)tableAMParAmorLink2.ROK;
            // 8: v-data-dok-fk = EndOfMonth(DVal(01 + "." + Str(v-m-c-koszty.Miesiac,##)  ...
            v_data_dok_fk.Data = Dates.EndOfMonth(Language.DVal("01." + Language.Str(v_m_c_koszty.Miesiac, "##") + "." + Language.Str(v_rok_koszty.Rok, format_vOkresO), "DD.MM.YYYY"));
            // 9: KMP'AMOR.Daj_nazwe_miesiaca(v-m-c-koszty.Miesiac,v-nazwa-mc-koszty.Nazwa ...
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide
                <IPlusiDaj_nazwe_miesiaca_nr>(this);
            // Gets the cost month name. The month number is also copied back from
            // P_Numer_miesiaca, so the helper's value replaces the one set from MIES.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run((v_m_c_koszty.Miesiac), (v_nazwa_mc_koszty.Nazwa_miesiaca), true);
            v_m_c_koszty.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_nazwa_mc_koszty.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            // 10: v-zaklad-do.S-Kod = 999;
            v_zaklad_do.S_Kod = 999;
            // 11: v-m-c-FK-do.Miesiac = +tableAMParAmorLink2.MIES; ...
            v_m_c_FK_do.Miesiac = (Int32)tableAMParAmorLink2.MIES;
            // 12: v-rok-FK-do.Rok = +tableAMParAmorLink2.ROK;
            v_rok_FK_do.Rok = (Int32)tableAMParAmorLink2.ROK;
            // 13: KMP'AMOR.Daj_nazwe_miesiaca(v-m-c-FK-do.Miesiac,v-naz-FK-do.Nazwa ...
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide
                <IPlusiDaj_nazwe_miesiaca_nr>(this);
            // After the next lines set the upper plant bound to 999 and copy MIES and ROK into the
            // FK upper month and year, this fetches the upper month's name and copies the number
            // back. Both account defaults that follow use the same literal string.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run((v_m_c_FK_do.Miesiac), (v_naz_FK_do.Nazwa_miesiaca), true);
            v_m_c_FK_do.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_naz_FK_do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            // 14: v-SKUP = "490-0000-0000000";
            v_SKUP = "490-0000-0000000";
            // 15: v-NKUP = "490-0000-0000000";
            v_NKUP = "490-0000-0000000";
            // 16: v-Blokada-OK = TRUE;
            v_Blokada_OK = true;
            // 17: recordInitControl.Visible = FALSE;
            recordInitControl.Visible = false;
            // Runs after Blokada_OK is set to true and recordInitControl is hidden. Resets the OK
            // flag so each row starts unconfirmed.
            vOK.Tak_Nie_P = false;
            // Final key processing after all row defaults are assigned.
            ProcessKeys(true);
        }
    }
}
