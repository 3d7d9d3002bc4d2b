/*
 * Walks a main data source row by row: DataInitialize loads each row and derives amounts, looks up
 * one linked row in each of two secondary sources, and Range then decides whether the row is
 * processed. InitializeForm drives the loop, fires group start and end hooks whenever the tracked
 * plant value changes, runs the row hooks and writes back according to the execution mode. Keys
 * from KeyDown and ProcessCmdKey go into the shared Keyboard buffer. ProcessKeys hands them to any
 * child tasks, then handles close, cancel, refresh and field-navigation events. BindControls
 * copies four fields into their edit controls, and each Validated handler copies user edits back
 * and starts the execution flow.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor.Main_Program;
using Lang = KMPRuntime.Lang;
/* zarezerwowane bloki importu------------------------------------------------*/
// blok - Wydruk - poczatek
// blok - Wydruk - koniec
/*---------------------------------------------------------------------------*/

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    public partial class Wydruk : Form
    {
        // DataInizialize
        ///<summary>
        /// Metoda dla sterownika procesu, przypisuje dane z głównego źródła danych
        /// RowNumber - numer wiersza w głównym źródle danych
        /// return - true, jeżeli udało się przypisać dane
        ///</summary>
        private bool DataInitialize(int RowNumber)
        {
            // Update handlers stay off while fields are assigned, and every return path turns them
            // back on before leaving.
            UnregisterUpdateHandlers();
            // In create mode no source row is read: the three identities are reset and every main
            // field gets a zero, empty-string, false or initial-date default, so the result is
            // always true.
            if (executionControl.IsCreateMode)
            {
                // przygotowanie wartosci domyslnych dla nowego wiersza GlownegoZrodlaDanych
                tableAMNKaSTra.ResetIdentity();
                tableAMSZaklLink55.ResetIdentity();
                tableROB_OpcjeLink153.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.SyGrRoMaj = "";
                tableAMNKaSTra.SyRoMaj = "";
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.SyRodzDz = "";
                tableAMNKaSTra.SyTyp = "";
                tableAMNKaSTra.DzEkspl = Lang.Dates.InitialDate;
                tableAMNKaSTra.WskWNP = false;
                tableAMNKaSTra.SyGrWNP = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.StopaBil = 0;
                tableAMNKaSTra.WspPodwBil = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.MetodaBil = "";
                tableAMNKaSTra.BlokadaBil = false;
                tableAMNKaSTra.Sezon = false;
                tableAMNKaSTra.AmNKUPMM = 0;
                tableAMNKaSTra.AmNKUPRR = 0;
                tableAMNKaSTra.WPBrutto = 0;
                tableAMNKaSTra.UmNarast = 0;
                tableAMNKaSTra.UmBiezMM = 0;
                tableAMNKaSTra.UmKorMM = 0;
                tableAMNKaSTra.UmBiezRR = 0;
                tableAMNKaSTra.UmKorRR = 0;
                tableAMNKaSTra.AmBilBiezMM = 0;
                tableAMNKaSTra.AmBilKorMM = 0;
                tableAMNKaSTra.AmBilBiezRR = 0;
                tableAMNKaSTra.AmBilKorRR = 0;
                tableAMNKaSTra.AmPodBiezMM = 0;
                tableAMNKaSTra.AmPodKorMM = 0;
                tableAMNKaSTra.AmPodBiezRR = 0;
                tableAMNKaSTra.AmPodKorRR = 0;
                tableAMNKaSTra.WskRozchCa = false;
            }
            else
            {
                // Identities are reset before the source checks, so a failed load leaves no
                // identity from an earlier row behind.
                tableAMNKaSTra.ResetIdentity();
                tableAMSZaklLink55.ResetIdentity();
                tableROB_OpcjeLink153.ResetIdentity();
                // Both failure exits re-register the update handlers before returning false, the
                // same as the success path.
                if (DataSourcetableAMNKaSTra == null)
                {
                    RegisterUpdateHandlers(); return false;
                }
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers(); return false;
                }
                // Every column of the main row is copied one by one from this single row view,
                // starting with the identity.
                DataRowView rowViewUnionName = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(rowViewUnionName);
                tableAMNKaSTra.ReadRok(rowViewUnionName);
                tableAMNKaSTra.ReadMiesiac(rowViewUnionName);
                tableAMNKaSTra.ReadSyZak(rowViewUnionName);
                tableAMNKaSTra.ReadSyStan(rowViewUnionName);
                tableAMNKaSTra.ReadKRST(rowViewUnionName);
                tableAMNKaSTra.ReadDSP(rowViewUnionName);
                tableAMNKaSTra.ReadSyRodzWNP(rowViewUnionName);
                tableAMNKaSTra.ReadNrInw(rowViewUnionName);
                tableAMNKaSTra.ReadSyGrRoMaj(rowViewUnionName);
                tableAMNKaSTra.ReadSyRoMaj(rowViewUnionName);
                tableAMNKaSTra.ReadSyGoWy(rowViewUnionName);
                tableAMNKaSTra.ReadSyRodzDz(rowViewUnionName);
                tableAMNKaSTra.ReadSyTyp(rowViewUnionName);
                tableAMNKaSTra.ReadDzEkspl(rowViewUnionName);
                tableAMNKaSTra.ReadWskWNP(rowViewUnionName);
                tableAMNKaSTra.ReadSyGrWNP(rowViewUnionName);
                tableAMNKaSTra.ReadNazwa(rowViewUnionName);
                tableAMNKaSTra.ReadStopaBil(rowViewUnionName);
                tableAMNKaSTra.ReadWspPodwBil(rowViewUnionName);
                tableAMNKaSTra.ReadLiczUmAm(rowViewUnionName);
                tableAMNKaSTra.ReadMetodaBil(rowViewUnionName);
                tableAMNKaSTra.ReadBlokadaBil(rowViewUnionName);
                tableAMNKaSTra.ReadSezon(rowViewUnionName);
                tableAMNKaSTra.ReadAmNKUPMM(rowViewUnionName);
                tableAMNKaSTra.ReadAmNKUPRR(rowViewUnionName);
                tableAMNKaSTra.ReadWPBrutto(rowViewUnionName);
                tableAMNKaSTra.ReadUmNarast(rowViewUnionName);
                tableAMNKaSTra.ReadUmBiezMM(rowViewUnionName);
                tableAMNKaSTra.ReadUmKorMM(rowViewUnionName);
                tableAMNKaSTra.ReadUmBiezRR(rowViewUnionName);
                tableAMNKaSTra.ReadUmKorRR(rowViewUnionName);
                tableAMNKaSTra.ReadAmBilBiezMM(rowViewUnionName);
                tableAMNKaSTra.ReadAmBilKorMM(rowViewUnionName);
                tableAMNKaSTra.ReadAmBilBiezRR(rowViewUnionName);
                tableAMNKaSTra.ReadAmBilKorRR(rowViewUnionName);
                tableAMNKaSTra.ReadAmPodBiezMM(rowViewUnionName);
                tableAMNKaSTra.ReadAmPodKorMM(rowViewUnionName);
                tableAMNKaSTra.ReadAmPodBiezRR(rowViewUnionName);
                tableAMNKaSTra.ReadAmPodKorRR(rowViewUnionName);
                tableAMNKaSTra.ReadWskRozchCa(rowViewUnionName);
            }
            // lokalne
            v_Brutto.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.WPBrutto;
            // When WskRozchCa is set, all three amounts are zero. Otherwise, with WPBrutto 1000
            // and UmNarast 300, v_Brutto is 1000, v_Netto is 300 and v_UmNarast_ is 1000 - 300 =
            // 700.
            v_Netto.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.UmNarast;
            v_UmNarast_.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast;
            // Each period total adds the current amount to its correction. For example, UmBiezMM
            // 50 plus UmKorMM -5 gives 45. These sums do not depend on WskRozchCa.
            v_UmBiez_m.S_Kwota = tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM;
            v_UmBiez_r.S_Kwota = tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR;
            v_AmBil_m.S_Kwota = tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM;
            v_AmBil_r.S_Kwota = tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR;
            v_AmPod_m.S_Kwota = tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM;
            v_AmPod_r.S_Kwota = tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR;
            // przypisanie systemowej zmiennej do zmiennej lokalnej
            vs_Zaklad.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak;

            // wartosci wirtualne            
            if (DataSource55tableAMSZakl != null)
            {
                // The year for this lookup comes from parent.parent.v0_rok, not from the row's own
                // Rok, while the plant comes from the row's SyZak. The Min and Max entries get the
                // same prepared value, and ReinitSource reruns the source with these entries.
                DataSource55tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink55.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource55tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink55.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource55tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink55.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource55tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink55.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource55tableAMSZakl.ReinitSource();
            }
            // Only row 0 of the requery result is used. If nothing matches, the linked record is
            // reset to zero and empty values, and Range then compares its group filter against an
            // empty GrZak.
            if (DataSource55tableAMSZakl != null)
            {
                if (DataSource55tableAMSZakl.HasRow(0))
                {
                    DataRowView rowViewAMSZakl = DataSource55tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink55.ReadIdentity(rowViewAMSZakl);
                    tableAMSZaklLink55.ReadRok(rowViewAMSZakl);
                    tableAMSZaklLink55.ReadSyZak(rowViewAMSZakl);
                    tableAMSZaklLink55.ReadNaZak(rowViewAMSZakl);
                    tableAMSZaklLink55.ReadGrZak(rowViewAMSZakl);
                }
                else
                {
                    tableAMSZaklLink55.ResetIdentity();
                    tableAMSZaklLink55.Rok = 0;
                    tableAMSZaklLink55.SyZak = 0;
                    tableAMSZaklLink55.NaZak = "";
                    tableAMSZaklLink55.GrZak = "";
                }
            }
            // The options lookup is keyed on the row's KRST and NrInw. Each Min/Max pair gets the
            // same value.
            if (DataSource153tableROB_Opcje != null)
            {
                DataSource153tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink153.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource153tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink153.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource153tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink153.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource153tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink153.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource153tableROB_Opcje.ReinitSource();
            }
            if (DataSource153tableROB_Opcje != null)
            {
                // v_jest_w_opcji records whether a matching options row exists, and Range reads
                // it. If DataSource153tableROB_Opcje is null, this block is skipped and the flag
                // keeps its earlier value.
                if (DataSource153tableROB_Opcje.HasRow(0))
                {
                    DataRowView rowViewROB_Opcje = DataSource153tableROB_Opcje.ReadRow(0);
                    tableROB_OpcjeLink153.ReadIdentity(rowViewROB_Opcje);
                    tableROB_OpcjeLink153.ReadKRST(rowViewROB_Opcje);
                    tableROB_OpcjeLink153.ReadNrInw(rowViewROB_Opcje);
					v_jest_w_opcji = true;
                }
                else
                {
                    // On no match, the nested KRST and NrInw members of the linked record are
                    // cleared, along with its identity.
                    tableROB_OpcjeLink153.ResetIdentity();
                    tableROB_OpcjeLink153.KRST.KRST = 0;
                    tableROB_OpcjeLink153.NrInw.S_Indeks = "";					
					v_jest_w_opcji = false;
                }
            }
            RegisterUpdateHandlers();
            return true;
        }

        ///<summary>
        /// Metoda sprawdza ograniczenia wierszy w c oraz temu podobne, zwraca
        /// <c>true</c>, jeżeli wiersz GlownegoZrodlaDanych można przetwarzać
        ///</summary>
        private bool Range()
        {
            // A row is rejected in any of these cases. First: WskWNP is set, P_GrWNP is not blank
            // after trimming, and its untrimmed value differs from SyGrWNP. Second: the trimmed
            // P_GrpZakl is not blank and differs from the linked GrZak. Third: the
            // only-fully-written-off flag is set and WPBrutto differs from UmNarast, so 1000
            // against 800 is rejected while 1000 against 1000 passes. Fourth: v_Czy_Opcja is set
            // but DataInitialize found no options row.
            if (!(tableAMNKaSTra.WskWNP && !Strings.StrEquals(Strings.STrim(parent.parent.P_GrWNP.SySlownik), "") ? Strings.StrEquals(parent.parent.P_GrWNP.SySlownik, tableAMNKaSTra.SyGrWNP) : true)
                || (!Strings.StrEquals(Strings.STrim(parent.parent.P_GrpZakl.GrZakl), "") && !Strings.StrEquals(Strings.STrim(parent.parent.P_GrpZakl.GrZakl), tableAMSZaklLink55.GrZak)
                || (parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P && !(parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P &&
                 tableAMNKaSTra.WPBrutto == tableAMNKaSTra.UmNarast) || parent.parent.v_Czy_Opcja && !(parent.parent.v_Czy_Opcja && v_jest_w_opcji))))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles one buffered key per call and then calls itself, so keys are drained until the
        /// buffer is empty, keys are refused, or a next-field move returns true.
        /// </summary>
        public virtual bool ProcessKeys(Boolean sendKeyBack)
        {
            try
            {
                // Each non-null child task or program gets the chance to process keys first, on
                // every pass.
                if (TaskOpcje_wydruku != null)
                {
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }
                if (TaskPocz_STRONY != null)
                {
                    TaskPocz_STRONY.ProcessKeys(sendKeyBack);
                }
                if (TaskOgolem != null)
                {
                    TaskOgolem.ProcessKeys(sendKeyBack);
                }
                if (TaskSuma_11 != null)
                {
                    TaskSuma_11.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                {
                    ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusCentruj_tekst_PROC != null)
                {
                    ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusStopka_wydruku_ZENREREX != null)
                {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }
                if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                // If the form cannot take keys now, the whole buffer is discarded rather than left
                // for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys stays set while one key is handled. The finally block clears it on
                // every exit, including the early returns.
                executionControl.DisableKeys = true;
                // The key is peeked first, so an empty buffer ends the drain without removing
                // anything.
                String keyString = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(keyString))
                {
                    return false;
                }
                keyString = Keyboard.PoolKeyBuffer();
                // A key handled by the main program is nulled. Nulling marks a key as used, and
                // the final resend step skips null keys.
                if (Main_Program.Main_Program.This.ProcessKeys(keyString, this))
                {
                    keyString = null;
                }
                // Close and Exit both terminate the form.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventClose))
                {
                    Terminate();
                    keyString = null;
                }
                // Cancel and view refresh both reopen the database and reload from row 0. The
                // controls are rebound if a row loads, and the form terminates if none does.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventExit))
                {
                    Terminate();
                    keyString = null;
                }
                if (Keyboard.IsEventKey(keyString, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    keyString = null;
                }
                // Previous-field falls back to sending Shift+Tab only when the active control does
                // not take the key itself.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(keyString, this.ActiveControl))
                        Keyboard.SendShiftTabKey();
                    keyString = null;
                }
                // When focus actually moves and keys are not being sent back, true is returned at
                // once. ProcessCmdKey then swallows the key, and the recursive drain is skipped
                // for this call.
                if (Keyboard.IsEventKey(keyString, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(keyString, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))
                        if (!sendKeyBack)
                            return true;
                    keyString = null;
                }
                // Whatever key is still unhandled is offered to the global handler. Only when
                // sendKeyBack is true is the remainder typed back into the form.
                keyString = GlobalEventHandler.HandleGlobalEvents(keyString);
                if (sendKeyBack && keyString != null)
                {
                    Keyboard.SendKeys(keyString);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // This recursion runs after the finally block has cleared DisableKeys, so the next key
            // is handled with the flag reset.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Runs the whole pass in one go: the form is registered on the stack, the task and
        /// database are initialized, and rows are loaded from 0 until RowLoadData returns false.
        /// Only rows that pass Range are processed.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
            {
                if (Range())
                {
                    // The group-end hook runs between UndoRecordData and RedoRecordData. The
                    // current record is then redone before the group-start hook runs.
                    reflect.UndoRecordData();
                    // Row 0 always runs the group-start hook. Any later row with the SY_zakladu_Z
                    // dirty flag set runs the group-end hook first and then the group-start hook.
                    if (RowNumber != 0 && vs_Zaklad.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_vs_ZakladSUFIX();
                    }
                    reflect.RedoRecordData();
                    if (RowNumber == 0 || vs_Zaklad.isDirty_SY_zakladu_Z)
                    {
                        ChangeInitialize_field_vs_ZakladPREFIX();
                    }
                    // Dirty flags are cleared only after the group checks have read them, and
                    // before the row hooks run.
                    ResetDirty();
                    RowInitialize();
                    RowContent();
                    RowFinalize();
                    // The record is memorized after the row hooks and before any write.
                    reflect.MemorizeRecordData();
                    // The modes are tested separately. Create inserts the main row, update updates
                    // it and delete deletes it, and the two linked records are updated in all
                    // three cases.
                    if (executionControl.IsCreateMode)
                    {
                        tableAMNKaSTra.Insert();
                        tableAMSZaklLink55.Update();
                        tableROB_OpcjeLink153.Update();
                    }
                    if (executionControl.IsUpdateMode)
                    {
                        tableAMNKaSTra.Update();
                        tableAMSZaklLink55.Update();
                        tableROB_OpcjeLink153.Update();
                    }
                    if (executionControl.IsDeleteMode)
                    {
                        tableAMNKaSTra.Delete();
                        tableAMSZaklLink55.Update();
                        tableROB_OpcjeLink153.Update();
                    }
                    executionControl.ApplicationEvents();
                }
            }
            // After the loop, the group-end hook is called once more when CurrentDataRow is above
            // zero, so the last group also gets its end hook.
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_vs_ZakladSUFIX();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // obsluga tekstow
            textDataWydruk_Naglowek_STR_pelny_szeroki_6 = null;
            textDataWydruk_Naglowek_STR_pelny_waski_7 = null;
            textDataWydruk_Koniec_STR_6 = null;
            textDataWydruk_Naglowek_STR_krot_szeroki_6 = null;
            textDataWydruk_Naglowek_STR_krot_waski_7 = null;
            textDataWydruk_Kreska_ = null;
            textDataWydruk_Kreska__1 = null;
            // IsActive is cleared only after Terminate and removal from the form stack. The text
            // fields above are also released first. Close is called only if the form is still
            // visible.
            executionControl.IsActive = false;
            if (Visible)
            {
                Close();
            }
        }

        private void Wydruk_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Called with a tab position. It always returns true.
        /// </summary>
        public virtual Boolean PerformGUI(int tabIndex, Boolean direction, Boolean keyboard)
        {
            // Reaching the position just after the NrInw editor drains the key buffer with
            // sendKeyBack true, so unhandled keys are typed back into the form.
            if (tabIndex == EdittableAMNKaSTra_NrInw.TabIndex + 1)
            {
                ProcessKeys(true);
            }
            // Reaching the record-finalize marker calls this method again with position 0, then
            // moves focus to the first control in tab order, wrapping around.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// The key goes into the shared buffer first, and ProcessKeys(false) then consumes it
        /// without resending.
        /// </summary>
        private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Pushes the current main-row values into the four editors. It does nothing when there is
        /// no execution control or when binding is switched off.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || executionControl.BindControls == false)
            {
                return;
            }
            // Setting ControlBox to false removes the window's title-bar control box.
            this.ControlBox = false;
            // In select mode every editor is read-only, so the Validated handlers never write its
            // value back.
            EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
            decimal v = tableAMNKaSTra.SyZak;
            EdittableAMNKaSTra_SyZak.SetValueIfDifferent(v);
            EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
            decimal v1 = tableAMNKaSTra.SyStan;
            EdittableAMNKaSTra_SyStan.SetValueIfDifferent(v1);
            EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal v2 = tableAMNKaSTra.KRST;
            EdittableAMNKaSTra_KRST.SetValueIfDifferent(v2);
            // The NrInw editor's mask is the trimmed pattern taken from the grandparent's
            // parameter record. It is set on every bind, before the text is assigned.
            EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink69.WzorNrInw);
            EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
            String t = tableAMNKaSTra.NrInw;;
            EdittableAMNKaSTra_NrInw.SetTextIfDifferent(t);
            // The runtime is told which control is active once all the editors have their values.
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Each Enter handler records the focused control. The status message is cleared only when
        /// focus has actually moved to a different control.
        /// </summary>
        private void EdittableAMNKaSTra_SyZak_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// A value is written back only if binding is on, the editor is enabled and not read-only,
        /// and the user changed it. Otherwise values set by BindControls are not copied back.
        /// </summary>
        private void EdittableAMNKaSTra_SyZak_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified)
            {
               // An explicit decimal-to-long cast truncates toward zero, so 12.7 becomes 12. A
               // value outside the long range throws OverflowException.
               tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
            executionControl.CurrentControl = ActiveControl;
            // Focus history is updated before ExecuteFlow, and the flow receives both the control
            // being left and the newly active control.
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_SyStan_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableAMNKaSTra_SyStan_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified)
            {
               tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_KRST_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableAMNKaSTra_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified)
            {
               tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EdittableAMNKaSTra_NrInw_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableAMNKaSTra_NrInw_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
            {
               tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// The flow runs from the record-init marker only when it was not already the previous
        /// control, so validating it again does not repeat the flow. No source control is passed.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Keys flagged to be ignored go straight to default handling. Any other key is buffered
        /// and processed, and it is swallowed only when ProcessKeys returns true, which happens
        /// after a next-field move.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg,keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
