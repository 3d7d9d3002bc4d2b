/*
 * Runs a modal form that takes booked amounts for a chosen year and month and, after checks and
 * yes/no prompts, passes them on to FK. Run wires the execution control, TaskInitialize sets the
 * session year, the KONTROLE flag and the plant range, and RowInitialize prepares each record:
 * period, month names, document date, a temporary print file and an optional calculation.
 * RowFinalize acts only after the OK action has set vOK; it checks what exists, may run a control
 * pass, asks to transfer and then saves the four linked tables. TaskFinalize deletes the print
 * file and logs the stop. State passes between these steps through shared fields such as vOkresO,
 * v_plik_wydr and the error flags.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Windows.Forms;

namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU
{
    public partial class PlusPrzekaz_odpisow_do_FK_MENU : System.Windows.Forms.Form, IPlusPrzekaz_odpisow_do_FK_MENU
    {
        private void RegisterFields()
        {
            // Every field the runtime must reach by name goes into this FieldStack. Each plain
            // Register call gives a getter, a setter through the property, a setter on the raw
            // backing field and a dirty-flag reader. The name strings, spaces included as in
            // "v-plik -wydr", are the lookup keys, so renaming one breaks any lookup by the old
            // name.
            reflect = new FieldStack(this, true);
            data_v_Rok_S.Register(reflect, "v-Rok S");
            // vOkresO is written in RowInitialize and read back in RowFinalize, so it must stay
            // registered as Int32 to match the cast in the setter lambdas.
            reflect.Register("vOkresO", null, typeof(System.Int32), () => vOkresO, val => vOkresO = (System.Int32)val, val => field_vOkresO = (System.Int32)val, () => isDirty_vOkresO);
            // The linked tables register their own columns, so their values are reachable by name
            // just like the local variables.
            tableAMParAmorLink3.RegisterOkres_obrot(reflect);
            tableAMParAmorLink3.RegisterMIES(reflect);
            data_v_nazwa_mc_AMOR.Register(reflect, "v-nazwa mc AMOR");
            tableAMParAmorLink3.RegisterROK(reflect);
            tableAMParAmorLink3.RegisterWzorNrInw(reflect);
            data_v_m_c_koszty.Register(reflect, "v-m-c-koszty");
            data_v_nazwa_mc_koszty.Register(reflect, "v-nazwa mc koszty");
            data_v_rok_koszty.Register(reflect, "v-rok-koszty");
            data_v_zaklad_od.Register(reflect, "v-zaklad od");
            data_v_zaklad_do.Register(reflect, "v-zaklad do");
            reflect.Register("v-jest-zaklad", null, typeof(System.Boolean), () => v_jest_zaklad, val => v_jest_zaklad = (System.Boolean)val, val => field_v_jest_zaklad = (System.Boolean)val, () => isDirty_v_jest_zaklad);
            tableAMSZaklLink29.RegisterRok(reflect);
            tableAMSZaklLink29.RegisterSyZak(reflect);
            tableAMSZaklLink29.RegisterNaZak(reflect);
            data_v_m_c_FK_do.Register(reflect, "v-m-c-FK-do");
            data_v_naz_FK_do.Register(reflect, "v-naz-FK-do");
            data_v_rok_FK_do.Register(reflect, "v-rok-FK-do");
            data_v_dowod.Register(reflect, "v-dowod");
            reflect.Register("v-jest dekret", null, typeof(System.Boolean), () => v_jest_dekret, val => v_jest_dekret = (System.Boolean)val, val => field_v_jest_dekret = (System.Boolean)val, () => isDirty_v_jest_dekret);
            tableFKDowNagLink44.RegisterOkresO(reflect);
            tableFKDowNagLink44.RegisterRok(reflect);
            tableFKDowNagLink44.RegisterMies(reflect);
            tableFKDowNagLink44.RegisterDowodNr(reflect);
            tableFKDowNagLink44.RegisterSyRejestru(reflect);
            data_v_rejest.Register(reflect, "v-rejest");
            reflect.Register("v-jest rejestr", null, typeof(System.Boolean), () => v_jest_rejestr, val => v_jest_rejestr = (System.Boolean)val, val => field_v_jest_rejestr = (System.Boolean)val, () => isDirty_v_jest_rejestr);
            tableFKRejestryLink56.RegisterOkresO(reflect);
            tableFKRejestryLink56.RegisterSyRejestru(reflect);
            data_v_data_dok_fk.Register(reflect, "v-data-dok-fk");
            data_v_tresc.Register(reflect, "v-tresc");
            reflect.Register("v-amort", null, typeof(System.String), () => v_amort, val => v_amort = (System.String)val, val => field_v_amort = (System.String)val, () => isDirty_v_amort);
            data_v_plik_wydr.Register(reflect, "v-plik -wydr");
            data_v_nr_kol.Register(reflect, "v-nr kol");
            reflect.Register("v-odp", null, typeof(System.Boolean), () => v_odp, val => v_odp = (System.Boolean)val, val => field_v_odp = (System.Boolean)val, () => isDirty_v_odp);
            reflect.Register("v-naliczyc", null, typeof(System.Boolean), () => v_naliczyc, val => v_naliczyc = (System.Boolean)val, val => field_v_naliczyc = (System.Boolean)val, () => isDirty_v_naliczyc);
            reflect.Register("v-bledy naliczenia", null, typeof(System.Boolean), () => v_bledy_naliczenia, val => v_bledy_naliczenia = (System.Boolean)val, val => field_v_bledy_naliczenia = (System.Boolean)val, () => isDirty_v_bledy_naliczenia);
            reflect.Register("v-Bledy", null, typeof(System.Boolean), () => v_Bledy, val => v_Bledy = (System.Boolean)val, val => field_v_Bledy = (System.Boolean)val, () => isDirty_v_Bledy);
            reflect.Register("v-IlePrzekazan", null, typeof(System.Int32), () => v_IlePrzekazan, val => v_IlePrzekazan = (System.Int32)val, val => field_v_IlePrzekazan = (System.Int32)val, () => isDirty_v_IlePrzekazan);
            reflect.Register("v-Blokada OK", null, typeof(System.Boolean), () => v_Blokada_OK, val => v_Blokada_OK = (System.Boolean)val, val => field_v_Blokada_OK = (System.Boolean)val, () => isDirty_v_Blokada_OK);
            reflect.Register("v-1 zaklad", null, typeof(System.Boolean), () => v_1_zaklad, val => v_1_zaklad = (System.Boolean)val, val => field_v_1_zaklad = (System.Boolean)val, () => isDirty_v_1_zaklad);
            reflect.Register("v-sa w pkodpis niep", null, typeof(System.Boolean), () => v_sa_w_pkodpis_niep, val => v_sa_w_pkodpis_niep = (System.Boolean)val, val => field_v_sa_w_pkodpis_niep = (System.Boolean)val, () => isDirty_v_sa_w_pkodpis_niep);
            reflect.Register("v-sa w pkodpis", null, typeof(System.Boolean), () => v_sa_w_pkodpis, val => v_sa_w_pkodpis = (System.Boolean)val, val => field_v_sa_w_pkodpis = (System.Boolean)val, () => isDirty_v_sa_w_pkodpis);
            reflect.Register("vButtonOK", null, typeof(System.String), () => vButtonOK, val => vButtonOK = (System.String)val, val => field_vButtonOK = (System.String)val, () => isDirty_vButtonOK);
            data_vOK.Register(reflect, "vOK");
            reflect.Register("vKontrole", null, typeof(System.Boolean), () => vKontrole, val => vKontrole = (System.Boolean)val, val => field_vKontrole = (System.Boolean)val, () => isDirty_vKontrole);
        }

        /// <summary>
        /// Clears each dirty flag that RegisterFields exposes, then tells the four linked tables to
        /// clear theirs. A field added to RegisterFields needs a matching line here, or its flag
        /// stays set after a reset.
        /// </summary>
        void ResetDirty()
        {
            v_Rok_S.isDirty_Rok = false;
            isDirty_vOkresO = false;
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
            v_dowod.isDirty_Dowod = false;
            isDirty_v_jest_dekret = false;
            v_rejest.isDirty_Rejestr = false;
            isDirty_v_jest_rejestr = false;
            v_data_dok_fk.isDirty_Data = false;
            v_tresc.isDirty_Tresc = false;
            isDirty_v_amort = false;
            v_plik_wydr.isDirty_Pelny_plik = false;
            v_nr_kol.isDirty_Nr_kolejny = false;
            isDirty_v_odp = false;
            isDirty_v_naliczyc = false;
            isDirty_v_bledy_naliczenia = false;
            isDirty_v_Bledy = false;
            isDirty_v_IlePrzekazan = false;
            isDirty_v_Blokada_OK = false;
            isDirty_v_1_zaklad = false;
            isDirty_v_sa_w_pkodpis_niep = false;
            isDirty_v_sa_w_pkodpis = false;
            isDirty_vButtonOK = false;
            vOK.isDirty_Tak_Nie_P = false;
            isDirty_vKontrole = false;
            // Table dirty state is reset last, through each table's own ResetDirty, not field by
            // field.
            tableAMParAmorLink3.ResetDirty();
            tableAMSZaklLink29.ResetDirty();
            tableFKDowNagLink44.ResetDirty();
            tableFKRejestryLink56.ResetDirty();
        }

        /// <summary>
        /// Factory used by callers in place of the constructor; the parent control is passed
        /// straight to it.
        /// </summary>
        public static PlusPrzekaz_odpisow_do_FK_MENU Provide(object parentControl)
        {
            return new ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU(parentControl);
        }

        private void TaskInitialize()
        {
            // Control binding stays off while the startup helpers change values and is turned back
            // on at the end of the method. An exception in between would leave it off.
            executionControl.BindControls = false;
            // Each helper follows the same pattern: fetch an instance from ClassRepository for
            // this form, Run it, copy its RET_ or P_ results back, then call ProcessKeys(true) to
            // handle any keys it queued. This one logs the menu start, paired with the stop call
            // in TaskFinalize.
            ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
            ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            ProcessKeys(true);
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            // The current year goes in, and the helper's RET_Rok replaces it, so v_Rok_S.Rok holds
            // the session year for later calls.
            ProgPlusDaj_Rok_ZENREREX.Run(v_Rok_S.Rok);
            v_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            ProcessKeys(true);
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // Reads the "KONTROLE" parameter of the "AMOR" group for the session year, with the
            // current vKontrole as the default. The result decides whether RowFinalize runs the
            // control pass before transferring.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_Rok_S.Rok, "KONTROLE", vKontrole);
            vKontrole = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
            // Returns whether there is a single plant and that plant's code, which becomes the
            // lower bound of the plant range.
            ProgPlusCzy_1_zaklad_PROC.Run(v_Rok_S.Rok, v_1_zaklad, v_zaklad_od.S_Kod);
            v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            v_zaklad_od.S_Kod = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
            ProcessKeys(true);
            // With a single plant the range collapses to one code, so from and to are equal.
            if (v_1_zaklad)
            {
                v_zaklad_do.S_Kod = v_zaklad_od.S_Kod;
            }

            executionControl.BindControls = true;
        }

        public virtual void TaskFinalize()
        {
            // IsActive guards against running twice; it is cleared at the end, so a second call
            // returns at once.
            if(!executionControl.IsActive)
            {
                return;
            }
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            // Deletes the temporary print file created in RowInitialize and stores the name the
            // helper hands back.
            ProgPlusiKasuj_ROB.Run(v_plik_wydr.Pelny_plik);
            v_plik_wydr.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
            ProcessKeys(true);
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
            ProcessKeys(true);
            executionControl.IsActive = false;
        }

        public virtual void RowInitialize()
        {
            // Clearing FinalizeRecord lets RowFinalize run its body once for this record.
            executionControl.FinalizeRecord = false;
            ProgPodaj_okresO_dla_daty_NFK = ClassRepository.Repository.Provide<IPodaj_okresO_dla_daty_NFK>(this);
            // The period is derived from the AMParAmor ROK and MIES columns, added through
            // Dates.Add to a zero-tick DateTime with day 1. It goes in together with the current
            // vOkresO, and RET_OkresO becomes the period used for calculation and transfer.
            ProgPodaj_okresO_dla_daty_NFK.Run(Dates.Add(new DateTime(0L), (int)tableAMParAmorLink3.ROK, (int)tableAMParAmorLink3.MIES, 1), vOkresO);
            vOkresO = ProgPodaj_okresO_dla_daty_NFK.RET_OkresO;
            ProcessKeys(true);
            // Any Kasuj_raport task left from an earlier record is terminated before a new one is
            // created, so only one instance stays referenced.
            if(TaskKasuj_raport != null)
            {
                TaskKasuj_raport.Terminate();
            }
            TaskKasuj_raport = Kasuj_raport.Provide(this);
            TaskKasuj_raport.Run();
            ProcessKeys(true);
            ProgPlusKawalek_startowego_TRANS = ClassRepository.Repository.Provide<IPlusKawalek_startowego_TRANS>(this);
            ProgPlusKawalek_startowego_TRANS.Run();
            ProcessKeys(true);
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            // Gets a random name for a temporary print file; TaskFinalize deletes the file under
            // this name.
            ProgPlusiNazwa_ROB_losowy.Run(v_plik_wydr.Pelny_plik);
            v_plik_wydr.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            ProcessKeys(true);
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The helper returns the month name and may also normalise the number, so its
            // P_Numer_miesiaca is written back into MIES as a long.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run((int)tableAMParAmorLink3.MIES, v_nazwa_mc_AMOR.Nazwa_miesiaca, true);
            tableAMParAmorLink3.MIES = (long)ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_nazwa_mc_AMOR.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            // The cost month and year copy the table values, so the document date and cost month
            // name follow the chosen period.
            v_m_c_koszty.Miesiac = (int)tableAMParAmorLink3.MIES;
            v_rok_koszty.Rok = (int)tableAMParAmorLink3.ROK;
            // Builds the first day of the cost month as a "01.MM.YYYY" string, parses it, and
            // moves to the end of that month. Month 4 gives the 30th, and month 2 of a leap year
            // gives the 29th.
            v_data_dok_fk.Data = Dates.EndOfMonth(Language.DVal("01." + Language.Str(v_m_c_koszty.Miesiac, "##") + "." + Language.Str(v_rok_koszty.Rok, "####"), "DD.MM.YYYY"));
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(v_m_c_koszty.Miesiac, v_nazwa_mc_koszty.Nazwa_miesiaca, true);
            v_m_c_koszty.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_nazwa_mc_koszty.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            // The upper plant code is set to 999 on each record. If this runs after
            // TaskInitialize, it replaces the single-plant copy made there.
            v_zaklad_do.S_Kod = 999;
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The FK-to month is not set here; its current value is passed in and only its name
            // and normalised number are refreshed.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(v_m_c_FK_do.Miesiac, v_naz_FK_do.Nazwa_miesiaca, true);
            v_m_c_FK_do.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_naz_FK_do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            // Starts each record with v_Blokada_OK true, so RowFinalize prints the error list on
            // account of v_Bledy unless something clears this flag.
            v_Blokada_OK = true;
            ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            // Yes/no prompt; the answer in v_naliczyc decides whether the calculation runs.
            ProgiTN_decyzja.Run("Naliczyć odpisy do polecenia księgowania", v_naliczyc);
            v_naliczyc = ProgiTN_decyzja.Odpowiedz;
            ProcessKeys(true);
            if(v_naliczyc)
            {
                ProgNaliczenieOdpisow = ClassRepository.Repository.Provide<INaliczenieOdpisow>(this);
                // Runs the calculation for the table year and month and the period from above, and
                // stores its RET_OK in v_bledy_naliczenia.
                ProgNaliczenieOdpisow.Run((int)tableAMParAmorLink3.ROK, (int)tableAMParAmorLink3.MIES, vOkresO, v_bledy_naliczenia);
                v_bledy_naliczenia = ProgNaliczenieOdpisow.RET_OK;
                ProcessKeys(true);
            }
            // When the calculation ran and the flag it returned is true, the error print runs.
            if(v_naliczyc && v_bledy_naliczenia)
            {
                ProgWydruk_Bledy_Nal_Odpisow = ClassRepository.Repository.Provide<IWydruk_Bledy_Nal_Odpisow>(this);
                ProgWydruk_Bledy_Nal_Odpisow.Run();
                ProcessKeys(true);
            }
            recordInitControl.Visible = false;
            // The same condition queues an Esc key, which ProcessKeys handles just below.
            // RowFinalize later compares the last key with Esc before it shows messages or
            // prompts.
            if(v_naliczyc && v_bledy_naliczenia)
            {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }

            ProcessKeys(true);
        }

        public virtual void RowFinalize()
        {
            // Returns early once the record has been finalised, so messages, the transfer and the
            // saves happen at most once per record.
            if(executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // Nothing is checked or transferred unless vOK is true, and only the handler for
            // action 20 sets vOK.
            if(vOK.Tak_Nie_P)
            {
                TaskPKOdpis_jest_co = PKOdpis_jest_co.Provide(this);
                TaskPKOdpis_jest_co.Run();
                ProcessKeys(true);
                // Both flags are read after TaskPKOdpis_jest_co runs; this method never assigns
                // them. Messages are skipped when the last key was Esc.
                if(!v_sa_w_pkodpis && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("W wybranym miesiącu brak danych do przekazania do FK");
                    ProcessKeys(true);
                }
                // The second message is shown when v_sa_w_pkodpis_niep is false, independently of
                // the first.
                if(!v_sa_w_pkodpis_niep && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("W wybranym miesiącu odpisy przekazano już do FK");
                    ProcessKeys(true);
                }
                // The control pass and the transfer go ahead only when both flags are true.
                if(v_sa_w_pkodpis_niep && v_sa_w_pkodpis)
                {
                    if(vKontrole)
                    {
                        ProgSolraNix_PK_Odpis_ODP = ClassRepository.Repository.Provide<ISolraNix_PK_Odpis_ODP>(this);
                        // The control pass may change the session year, the table ROK and MIES,
                        // and vOkresO, because each is written back from the helper's PAR_
                        // outputs. It also returns the error flag and a count. When vKontrole is
                        // false this block is skipped, and v_Bledy keeps its earlier value.
                        ProgSolraNix_PK_Odpis_ODP.Run(v_Rok_S.Rok, (int)tableAMParAmorLink3.ROK, (int)tableAMParAmorLink3.MIES, v_Bledy, v_IlePrzekazan, false, vOkresO);
                        v_Rok_S.Rok = ProgSolraNix_PK_Odpis_ODP.PAR_Rok_S.Rok;
                        tableAMParAmorLink3.ROK = (long)ProgSolraNix_PK_Odpis_ODP.PAR_Rok_AMOR.Rok;
                        tableAMParAmorLink3.MIES = (long)ProgSolraNix_PK_Odpis_ODP.PAR_Mc_AMOR.Miesiac;
                        v_Bledy = ProgSolraNix_PK_Odpis_ODP.RET_Sa_bledy;
                        v_IlePrzekazan = ProgSolraNix_PK_Odpis_ODP.RET_Ile_Przekazan;
                        vOkresO = ProgSolraNix_PK_Odpis_ODP.PAR_OkresO;
                        ProcessKeys(true);
                    }
                    // The transfer prompt appears only with no errors and no Esc as the last key;
                    // the transfer task runs only on a yes answer.
                    if(!v_Bledy && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_Bledy)
                    {
                        ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                        ProgiTN_decyzja.Run("Przekazać do FK?", v_odp);
                        v_odp = ProgiTN_decyzja.Odpowiedz;
                        ProcessKeys(true);
                        if(v_odp)
                        {
                            TaskPrzekazywanie = Przekazywanie.Provide(this);
                            TaskPrzekazywanie.Run();
                            ProcessKeys(true);
                        }
                    }
                    // The error list prints if errors were found or v_Blokada_OK was cleared. This
                    // also runs after a transfer, as long as one of those holds.
                    if(v_Bledy || !v_Blokada_OK)
                    {
                        ProgPlusWydruk_bledow_przek_FK_MENU_1 = ClassRepository.Repository.Provide<IPlusWydruk_bledow_przek_FK_MENU_1>(this);
                        ProgPlusWydruk_bledow_przek_FK_MENU_1.Run();
                        ProcessKeys(true);
                    }
                }
            }
            ProcessKeys(true);
            // Update mode and create mode save the four tables alike and in the same order; in any
            // other mode nothing is written back.
            if(executionControl.IsUpdateMode)
            {
                tableAMParAmorLink3.Update();
                tableAMSZaklLink29.Update();
                tableFKDowNagLink44.Update();
                tableFKRejestryLink56.Update();
            }
            if(executionControl.IsCreateMode)
            {
                tableAMParAmorLink3.Update();
                tableAMSZaklLink29.Update();
                tableFKDowNagLink44.Update();
                tableFKRejestryLink56.Update();
            }
        }

        public virtual void EventCustomActivationUser_Action_20()
        {
            // The helper receives the current vOK and returns RET_BylOK, which becomes vOK; this
            // is the value RowFinalize checks before doing any work.
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomActivationUser_Action_19()
        {
            // This action only sends an Esc key through a helper, so its effect is whatever Esc
            // does in the form's flow.
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomActivationUser_Action_9()
        {
            // Same as EventCustomKeyF9: each call creates and runs a new F9 task. Unlike
            // Kasuj_raport, the previous instance is not terminated first.
            TaskF9 = F9.Provide(this);
            TaskF9.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomKeyF9()
        {
            TaskF9 = F9.Provide(this);
            TaskF9.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        private void InitDatabase()
        {
            // Each table is set up in the same order: column list, CreateTable, a filter bound to
            // @…Min parameters, ordering by key 1, then the data source is stored. The bracketed
            // name keeps the dot in the column name intact in the filter.
            tableAMParAmorLink3.SetFields("[Okres_obrot.],MIES,ROK,WzorNrInw");
            tableAMParAmorLink3.CreateTable();
            tableAMParAmorLink3.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink3.SetOrder(tableAMParAmorLink3.GetKey(1, true));
            DataSource3tableAMParAmor = tableAMParAmorLink3.GetSource();
            tableAMSZaklLink29.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink29.CreateTable();
            // This filter limits the plant table to one year and plant code pair; the FK tables
            // are filtered the same way on their key columns.
            tableAMSZaklLink29.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink29.SetOrder(tableAMSZaklLink29.GetKey(1, true));
            DataSource29tableAMSZakl = tableAMSZaklLink29.GetSource();
            tableFKDowNagLink44.SetFields("OkresO,Rok,Mies,DowodNr,SyRejestru");
            tableFKDowNagLink44.CreateTable();
            tableFKDowNagLink44.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin)");
            tableFKDowNagLink44.SetOrder(tableFKDowNagLink44.GetKey(1, true));
            DataSource44tableFKDowNag = tableFKDowNagLink44.GetSource();
            tableFKRejestryLink56.SetFields("OkresO,SyRejestru");
            tableFKRejestryLink56.CreateTable();
            tableFKRejestryLink56.SetWhereFilter("(OkresO = @OkresOMin) AND (SyRejestru = @SyRejestruMin)");
            tableFKRejestryLink56.SetOrder(tableFKRejestryLink56.GetKey(1, true));
            DataSource56tableFKRejestry = tableFKRejestryLink56.GetSource();
        }

        ///<summary>
        /// The default program initialization
        ///</summary>
        public virtual void Run()
        {
            // The execution control must exist before anything else, because the flow, init and
            // terminate hooks and RegisterUpdateHandlers all attach to it. ShowDialog opens the
            // form modally.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
    }
}
