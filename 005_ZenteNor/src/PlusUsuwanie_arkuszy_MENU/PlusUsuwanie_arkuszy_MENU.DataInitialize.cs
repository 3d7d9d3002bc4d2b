/*
 * Refreshes the form's five linked lookup records from the current filter variables and runs the
 * form's keyboard loop. DataInitialize queries each data source with bounds built from the Rok,
 * Miesiac, SySlownik, SY_zakladu_Z and Konto_anal_ variables. It copies the first row into the
 * matching link object, or zeroes that link, and sets the matching v_jest_ flag. ProcessKeys first
 * forwards the call to every non-null child task or program. It then takes one key from the buffer
 * and offers it in turn to the local handlers, the main program, the zoom lookups and field
 * navigation, and recurses for the next key. InitializeForm fixes the startup order: task setup,
 * database setup, loading row 0, running the flow, then binding controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusUsuwanie_arkuszy_MENU
{
    public partial class PlusUsuwanie_arkuszy_MENU : Form, IPlusUsuwanie_arkuszy_MENU
    {
        /// <summary>
        /// Re-reads the five link records from the current filter variables. Each source gets its
        /// bounds through AddQuery and is rebuilt by ReinitSource, and then only row 0 is
        /// consulted. If that row exists its columns are copied into the link; otherwise the link's
        /// fields are zeroed or emptied.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Update handlers stay unregistered while the links are rewritten and are registered
            // again just before returning. There is no try/finally, so if any query or read in
            // between throws, RegisterUpdateHandlers is not reached.
            UnregisterUpdateHandlers();
            // All five identities are reset up front. A link whose data source is null therefore
            // ends with a reset identity, while its other fields and its v_jest_ flag keep their
            // previous values.
            tableAMParAmorLink3.ResetIdentity();
            tableNagInwLink25.ResetIdentity();
            tableAMSZaklLink46.ResetIdentity();
            tableAMStanKoszLink63.ResetIdentity();
            tableAMSMOdLink78.ResetIdentity();

            if (DataSource3tableAMParAmor != null)
            {
                // Okres_obrot gets the same prepared value of v0_Rok_S.Rok as both its Min and its
                // Max bound, cast to decimal for the Prepare method. Both bounds are added before
                // ReinitSource is called.
                DataSource3tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink3.PrepareOkres_obrot((decimal)v0_Rok_S.Rok));
                DataSource3tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink3.PrepareOkres_obrot((decimal)v0_Rok_S.Rok));
                DataSource3tableAMParAmor.ReinitSource();
            }
            if (DataSource3tableAMParAmor != null)
            {
                // Only row 0 is read, even when the query returns several rows.
                if (DataSource3tableAMParAmor.HasRow(0))
                {
                    DataRowView row = DataSource3tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink3.ReadIdentity(row);
                    tableAMParAmorLink3.ReadOkres_obrot(row);
                    tableAMParAmorLink3.ReadROK(row);
                    tableAMParAmorLink3.ReadMIES(row);
                }
                else
                {
                    // When no row matches, the numeric fields fall back to 0L. Unlike the other
                    // four sources, this one has no v_jest_ flag to clear.
                    tableAMParAmorLink3.ResetIdentity();
                    tableAMParAmorLink3.Okres_obrot = 0L;
                    tableAMParAmorLink3.ROK = 0L;
                    tableAMParAmorLink3.MIES = 0L;
                }
            }

            if (DataSource25tableNagInw != null)
            {
                // This source is filtered by v_rok and v_mies rather than v0_Rok_S, plus the
                // SySlownik string, which is passed without a cast. Each Min/Max pair again
                // carries one value at both ends.
                DataSource25tableNagInw.AddQuery("RokMin", tableNagInwLink25.PrepareRok((decimal)v_rok.Rok));
                DataSource25tableNagInw.AddQuery("RokMax", tableNagInwLink25.PrepareRok((decimal)v_rok.Rok));
                DataSource25tableNagInw.AddQuery("MiesMin", tableNagInwLink25.PrepareMies((decimal)v_mies.Miesiac));
                DataSource25tableNagInw.AddQuery("MiesMax", tableNagInwLink25.PrepareMies((decimal)v_mies.Miesiac));
                DataSource25tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink25.PrepareSyPoSpis(v_PoleSpis.SySlownik));
                DataSource25tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink25.PrepareSyPoSpis(v_PoleSpis.SySlownik));
                DataSource25tableNagInw.ReinitSource();
            }
            if (DataSource25tableNagInw != null)
            {
                if (DataSource25tableNagInw.HasRow(0))
                {
                    DataRowView row = DataSource25tableNagInw.ReadRow(0);
                    tableNagInwLink25.ReadIdentity(row);
                    tableNagInwLink25.ReadRok(row);
                    tableNagInwLink25.ReadMies(row);
                    tableNagInwLink25.ReadSyPoSpis(row);
                    tableNagInwLink25.ReadNaPoSpis(row);
                    tableNagInwLink25.ReadPodmiot(row);
                    // v_jest_POLE_SPISOWE is true only when a row came back for the current Rok,
                    // Miesiac and SySlownik.
                    v_jest_POLE_SPISOWE = true;
                }
                else
                {
                    // The nested Rok, Mies and SyPoSpis objects keep their instances and only have
                    // their members set to 0 or to an empty string.
                    tableNagInwLink25.ResetIdentity();
                    tableNagInwLink25.Rok.Rok = 0;
                    tableNagInwLink25.Mies.Miesiac = 0;
                    tableNagInwLink25.SyPoSpis.SySlownik = "";
                    tableNagInwLink25.NaPoSpis.Nazwa = "";
                    tableNagInwLink25.Podmiot = "";
                    v_jest_POLE_SPISOWE = false;
                }
            }

            if (DataSource46tableAMSZakl != null)
            {
                // The bounds are Rok and plant. For example, with v_Zakl_od.SY_zakladu_Z = 12,
                // both SyZakMin and SyZakMax receive PrepareSyZak(12m).
                DataSource46tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink46.PrepareRok((decimal)v0_Rok_S.Rok));
                DataSource46tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink46.PrepareRok((decimal)v0_Rok_S.Rok));
                DataSource46tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink46.PrepareSyZak((decimal)v_Zakl_od.SY_zakladu_Z));
                DataSource46tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink46.PrepareSyZak((decimal)v_Zakl_od.SY_zakladu_Z));
                DataSource46tableAMSZakl.ReinitSource();
            }
            if (DataSource46tableAMSZakl != null)
            {
                if (DataSource46tableAMSZakl.HasRow(0))
                {
                    DataRowView row = DataSource46tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink46.ReadIdentity(row);
                    tableAMSZaklLink46.ReadRok(row);
                    tableAMSZaklLink46.ReadSyZak(row);
                    tableAMSZaklLink46.ReadNaZak(row);
                    // v_jest_zaklad is true only when a row came back for this Rok and the
                    // v_Zakl_od plant symbol.
                    v_jest_zaklad = true;
                }
                else
                {
                    tableAMSZaklLink46.ResetIdentity();
                    tableAMSZaklLink46.Rok = 0L;
                    tableAMSZaklLink46.SyZak = 0L;
                    tableAMSZaklLink46.NaZak = "";
                    v_jest_zaklad = false;
                }
            }

            if (DataSource63tableAMStanKosz != null)
            {
                // Each source further down adds one key to the filter before it: this one uses
                // Rok, SyZak and SyStan, and DataSource78 adds SyMOd. They all depend on the _od
                // variables and never on the _do ones.
                DataSource63tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink63.PrepareRok((decimal)v0_Rok_S.Rok));
                DataSource63tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink63.PrepareRok((decimal)v0_Rok_S.Rok));
                DataSource63tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink63.PrepareSyZak((decimal)v_Zakl_od.SY_zakladu_Z));
                DataSource63tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink63.PrepareSyZak((decimal)v_Zakl_od.SY_zakladu_Z));
                DataSource63tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink63.PrepareSyStan((decimal)v_SyStan_od.Konto_anal_));
                DataSource63tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink63.PrepareSyStan((decimal)v_SyStan_od.Konto_anal_));
                DataSource63tableAMStanKosz.ReinitSource();
            }
            if (DataSource63tableAMStanKosz != null)
            {
                if (DataSource63tableAMStanKosz.HasRow(0))
                {
                    DataRowView row = DataSource63tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink63.ReadIdentity(row);
                    tableAMStanKoszLink63.ReadRok(row);
                    tableAMStanKoszLink63.ReadSyZak(row);
                    tableAMStanKoszLink63.ReadSyStan(row);
                    tableAMStanKoszLink63.ReadNaStan(row);
                    // v_jest_stan is true only when Rok, plant and station all matched a row.
                    v_jest_stan = true;
                }
                else
                {
                    tableAMStanKoszLink63.ResetIdentity();
                    tableAMStanKoszLink63.Rok = 0L;
                    tableAMStanKoszLink63.SyZak = 0L;
                    tableAMStanKoszLink63.SyStan = 0L;
                    tableAMStanKoszLink63.NaStan = "";
                    v_jest_stan = false;
                }
            }

            if (DataSource78tableAMSMOd != null)
            {
                // Eight bounds are set here, covering Rok, SyZak, SyStan and SyMOd, each using the
                // same value as its Min and its Max.
                DataSource78tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink78.PrepareRok((decimal)v0_Rok_S.Rok));
                DataSource78tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink78.PrepareRok((decimal)v0_Rok_S.Rok));
                DataSource78tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink78.PrepareSyZak((decimal)v_Zakl_od.SY_zakladu_Z));
                DataSource78tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink78.PrepareSyZak((decimal)v_Zakl_od.SY_zakladu_Z));
                DataSource78tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink78.PrepareSyStan((decimal)v_SyStan_od.Konto_anal_));
                DataSource78tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink78.PrepareSyStan((decimal)v_SyStan_od.Konto_anal_));
                DataSource78tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink78.PrepareSyMOd((decimal)v_SyMod_od.Konto_anal_));
                DataSource78tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink78.PrepareSyMOd((decimal)v_SyMod_od.Konto_anal_));
                DataSource78tableAMSMOd.ReinitSource();
            }
            if (DataSource78tableAMSMOd != null)
            {
                if (DataSource78tableAMSMOd.HasRow(0))
                {
                    DataRowView row = DataSource78tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink78.ReadIdentity(row);
                    tableAMSMOdLink78.ReadRok(row);
                    tableAMSMOdLink78.ReadSyZak(row);
                    tableAMSMOdLink78.ReadSyStan(row);
                    tableAMSMOdLink78.ReadSyMOd(row);
                    tableAMSMOdLink78.ReadNaMOd(row);
                    // v_jest_matodp is true only when all four keys matched a row.
                    v_jest_matodp = true;
                }
                else
                {
                    tableAMSMOdLink78.ResetIdentity();
                    tableAMSMOdLink78.Rok = 0L;
                    tableAMSMOdLink78.SyZak = 0L;
                    tableAMSMOdLink78.SyStan = 0L;
                    tableAMSMOdLink78.SyMOd = 0L;
                    tableAMSMOdLink78.NaMOd = "";
                    v_jest_matodp = false;
                }
            }

            // Handlers are registered again only after all five links and flags have been set.
            RegisterUpdateHandlers();
            // The method returns true unconditionally, so a missing row is reported only through
            // the v_jest_ flags, never through the return value.
            return true;
        }

        /// <summary>
        /// Handles one buffered key per level of recursion. The return value is true only when
        /// NextField moved focus while sendKeyBack was false; every other path returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Each non-null child task or program is called with the same sendKeyBack before
                // this form touches the key buffer. A lookup stored in one of these fields during
                // a zoom is included from then on.
                if (TaskF9 != null)
                    TaskF9.ProcessKeys(sendKeyBack);
                if (TaskWykonuj != null)
                    TaskWykonuj.ProcessKeys(sendKeyBack);
                if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
                    ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
                if (ProgPlusDaj_Rok_ZENREREX != null)
                    ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
                if (ProgiTN_decyzja != null)
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
                    ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                if (ProgPlusPola_Spisowe_F5_SL != null)
                    ProgPlusPola_Spisowe_F5_SL.ProcessKeys(sendKeyBack);
                if (ProgP_Zaklady != null)
                    ProgP_Zaklady.ProcessKeys(sendKeyBack);
                if (ProgP_Stanowiska_kosztow != null)
                    ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
                if (ProgP_Mater_odpowiedzialni != null)
                    ProgP_Mater_odpowiedzialni.ProcessKeys(sendKeyBack);
                if (ProgNacisnietoButtonOK != null)
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                if (ProgPlusiNacisnij_klawisz != null)
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);

                // When the execution control refuses keys for this form, the whole buffer is
                // cleared, not just one key, and nothing is processed.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // The finally block resets DisableKeys to false on every exit from the try,
                // including the early returns. A nested ProcessKeys call, as made in the zoom
                // branch, resets it in its own finally before the outer call finishes.
                executionControl.DisableKeys = true;

                // Peeking first lets an empty buffer return without removing anything. That return
                // ends the recursion, because the trailing call below the finally is skipped.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                    return false;
                key = Keyboard.PoolKeyBuffer();

                // F9 is matched by string equality, while the other events go through IsEventKey.
                // Setting key to null marks it as handled, and the final sendKeyBack test re-sends
                // only a key that is still non-null.
                if (key == EventDefs.KeyF9)
                {
                    EventCustomKeyF9();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9))
                {
                    EventCustomActivationUser_Action_9();
                    key = null;
                }
                // The main program gets the key after the form's custom actions and before the
                // close, cancel and exit handling. A true result consumes the key.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel reloads the form the same way ViewRefresh does. The database is
                    // reinitialised and row 0 is loaded, then controls are rebound on success, or
                    // the form is terminated if no row loads.
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
                {
                    // Each zoom block checks focus on one editor. A handled block nulls key and
                    // every block requires key != null, so at most one lookup runs per zoom key
                    // even if several focus tests pass.
                    if (((Control)Editv_PoleSpis_SySlownik).ContainsFocus || ActiveControl == Editv_PoleSpis_SySlownik)
                    {
                        if (key != null)
                        {
                            // Text the user has typed is first copied into the variable, so the
                            // lookup opens on the value shown in the editor. This happens only
                            // when controls are bound and the editor is enabled, writable and
                            // user-modified.
                            if (executionControl.BindControls && Editv_PoleSpis_SySlownik.Enabled && !Editv_PoleSpis_SySlownik.ReadOnly && Editv_PoleSpis_SySlownik.IsUserModified)
                                v_PoleSpis.SySlownik = ((Control)Editv_PoleSpis_SySlownik).Text;
                            // A new lookup program is provided on every zoom and stored in the
                            // field, which makes it one of the children that ProcessKeys forwards
                            // to.
                            ProgPlusPola_Spisowe_F5_SL = ClassRepository.Repository.Provide<IPlusPola_Spisowe_F5_SL>(this);
                            ProgPlusPola_Spisowe_F5_SL.Run(v_rok.Rok, v_mies.Miesiac, v_PoleSpis.SySlownik, true);
                            // The lookup's returned value overwrites the variable unconditionally.
                            v_PoleSpis.SySlownik = ProgPlusPola_Spisowe_F5_SL.RET_SyPoSpis.SySlownik;
                            // Two recursive passes with sendKeyBack true forward to the children
                            // and drain any buffered keys before the zoom key is marked as
                            // handled.
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (((Control)Editv_Zakl_od_SY_zakladu_Z).ContainsFocus || ActiveControl == Editv_Zakl_od_SY_zakladu_Z)
                    {
                        if (key != null)
                        {
                            // This block follows the same commit-then-lookup pattern for the plant
                            // editor, casting the editor's Value to int before storing it.
                            if (executionControl.BindControls && ((TextEditor)Editv_Zakl_od_SY_zakladu_Z).Enabled && !((TextEditor)Editv_Zakl_od_SY_zakladu_Z).ReadOnly && ((TextEditor)Editv_Zakl_od_SY_zakladu_Z).IsUserModified)
                                v_Zakl_od.SY_zakladu_Z = (int)Editv_Zakl_od_SY_zakladu_Z.Value;
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            ProgP_Zaklady.Run(v0_Rok_S.Rok, v_Zakl_od.SY_zakladu_Z, true);
                            v_Zakl_od.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (((Control)Editv_Zakl_do_SY_zakladu_Z).ContainsFocus || ActiveControl == Editv_Zakl_do_SY_zakladu_Z)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)Editv_Zakl_do_SY_zakladu_Z).Enabled && !((TextEditor)Editv_Zakl_do_SY_zakladu_Z).ReadOnly && ((TextEditor)Editv_Zakl_do_SY_zakladu_Z).IsUserModified)
                                v_Zakl_do.SY_zakladu_Z = (int)Editv_Zakl_do_SY_zakladu_Z.Value;
                            ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
                            // The _do plant lookup starts from v_Zakl_do but otherwise takes the
                            // same Rok and flag arguments as the _od lookup.
                            ProgP_Zaklady.Run(v0_Rok_S.Rok, v_Zakl_do.SY_zakladu_Z, true);
                            v_Zakl_do.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (((Control)Editv_SyStan_od_Konto_anal_).ContainsFocus || ActiveControl == Editv_SyStan_od_Konto_anal_)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)Editv_SyStan_od_Konto_anal_).Enabled && !((TextEditor)Editv_SyStan_od_Konto_anal_).ReadOnly && ((TextEditor)Editv_SyStan_od_Konto_anal_).IsUserModified)
                                v_SyStan_od.Konto_anal_ = (int)Editv_SyStan_od_Konto_anal_.Value;
                            ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
                            // The station lookup receives v_Zakl_od.SY_zakladu_Z as the plant and
                            // again in both trailing arguments. The _do station block below passes
                            // the same plant values.
                            ProgP_Stanowiska_kosztow.Run(v0_Rok_S.Rok, v_Zakl_od.SY_zakladu_Z, v_SyStan_od.Konto_anal_, true, true, v_Zakl_od.SY_zakladu_Z, v_Zakl_od.SY_zakladu_Z);
                            v_SyStan_od.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (((Control)Editv_SyStan_do_Konto_anal_).ContainsFocus || ActiveControl == Editv_SyStan_do_Konto_anal_)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)Editv_SyStan_do_Konto_anal_).Enabled && !((TextEditor)Editv_SyStan_do_Konto_anal_).ReadOnly && ((TextEditor)Editv_SyStan_do_Konto_anal_).IsUserModified)
                                v_SyStan_do.Konto_anal_ = (int)Editv_SyStan_do_Konto_anal_.Value;
                            ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
                            ProgP_Stanowiska_kosztow.Run(v0_Rok_S.Rok, v_Zakl_od.SY_zakladu_Z, v_SyStan_do.Konto_anal_, true, true, v_Zakl_od.SY_zakladu_Z, v_Zakl_od.SY_zakladu_Z);
                            v_SyStan_do.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (((Control)Editv_SyMod_od_Konto_anal_).ContainsFocus || ActiveControl == Editv_SyMod_od_Konto_anal_)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)Editv_SyMod_od_Konto_anal_).Enabled && !((TextEditor)Editv_SyMod_od_Konto_anal_).ReadOnly && ((TextEditor)Editv_SyMod_od_Konto_anal_).IsUserModified)
                                v_SyMod_od.Konto_anal_ = (int)Editv_SyMod_od_Konto_anal_.Value;
                            ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
                            // The MOd lookup is scoped by Rok, the _od plant and the _od station,
                            // and each plant and station value is repeated in the trailing pairs.
                            ProgP_Mater_odpowiedzialni.Run(v0_Rok_S.Rok, v_Zakl_od.SY_zakladu_Z, v_SyStan_od.Konto_anal_, v_SyMod_od.Konto_anal_, true, true, v_Zakl_od.SY_zakladu_Z, v_Zakl_od.SY_zakladu_Z, v_SyStan_od.Konto_anal_, v_SyStan_od.Konto_anal_);
                            v_SyMod_od.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    if (((Control)Editv_SyMod_do_Konto_anal_).ContainsFocus || ActiveControl == Editv_SyMod_do_Konto_anal_)
                    {
                        if (key != null)
                        {
                            if (executionControl.BindControls && ((TextEditor)Editv_SyMod_do_Konto_anal_).Enabled && !((TextEditor)Editv_SyMod_do_Konto_anal_).ReadOnly && ((TextEditor)Editv_SyMod_do_Konto_anal_).IsUserModified)
                                v_SyMod_do.Konto_anal_ = (int)Editv_SyMod_do_Konto_anal_.Value;
                            ProgP_Mater_odpowiedzialni = ClassRepository.Repository.Provide<IP_Mater_odpowiedzialni>(this);
                            // Only the starting MOd value differs from the _od block; the plant
                            // and station scope stays on the _od variables.
                            ProgP_Mater_odpowiedzialni.Run(v0_Rok_S.Rok, v_Zakl_od.SY_zakladu_Z, v_SyStan_od.Konto_anal_, v_SyMod_do.Konto_anal_, true, true, v_Zakl_od.SY_zakladu_Z, v_Zakl_od.SY_zakladu_Z, v_SyStan_od.Konto_anal_, v_SyStan_od.Konto_anal_);
                            v_SyMod_do.Konto_anal_ = ProgP_Mater_odpowiedzialni.RET_SyMod.Konto_anal_;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            key = null;
                        }
                    }
                    // The zoom key is consumed even when no listed editor had focus, so it never
                    // reaches the global handler and is never sent back.
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // Shift+Tab is sent only when the active control does not accept the key
                    // itself.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // When focus moves and sendKeyBack is false, the method returns true at once,
                    // skipping the global handler and the trailing recursive call. Otherwise the
                    // key is consumed.
                    if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                        return true;
                    key = null;
                }
                // Whatever key is left goes to the global handler. If sendKeyBack is set, a key
                // that is still unhandled is pushed back into the keyboard.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                    Keyboard.SendKeys(key);
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // After one key has been handled, the method calls itself for the next buffered key,
            // adding one stack level per key. It stops at an empty buffer, a refused CanAcceptKeys
            // check or the NextField return, and this level always reports false.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Row 0 is loaded before the flow runs. Even when loading fails, ExecuteFlow and
        /// BindControls still run before Terminate is called.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            InitDatabase();
            bool loaded = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            if (!loaded)
                Terminate();
        }

        /// <summary>
        /// Empty handler with the standard EventHandler signature.
        /// </summary>
        private void PlusUsuwanie_arkuszy_MENU_Shown(object sender, EventArgs e)
        {
        }
    }
}
