/*
 * Loads the records behind this edit form and routes its keyboard events. DataInitialize looks up
 * three records: a component part, a document line for that part, and a supplier. Each lookup
 * filters a data source on values from the parent's parent form and from this form's own fields,
 * then either copies the first matching row into a link object or resets the link to defaults, and
 * sets a found flag. ProcessKeys first lets child tasks and called programs handle their keys. It
 * then takes one key from this form's buffer per call, dispatches it in a fixed order, and calls
 * itself until the buffer runs dry. InitializeForm runs the startup sequence: task setup, database
 * setup, loading row 0, flow execution, then binding.
 */
namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using ZenteNor.AllPrograms;
    using RalsaDex;

public partial class Edycja : Form
{
    /// <summary>
    /// Returns true unconditionally, and RowNumber is not read here. The three lookups are
    /// independent. A null data source leaves that link's fields and found flag as they were, apart
    /// from the identity reset at the top.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
        // Update handlers are detached while the link fields below are overwritten, and are
        // attached again only at the very end, just before returning.
        this.UnregisterUpdateHandlers();
        // Identities are cleared up front so that a link whose source is null does not keep the
        // identity of a previously loaded row.
        this.tableAMCzSklLink17.ResetIdentity();
        this.tableCzSklaDok_KOPLink42.ResetIdentity();
        this.tableAMSlDostLink113.ResetIdentity();
        if (this.DataSource17tableAMCzSkl != null)
        {
            // Each filter parameter receives the same prepared value for its Min and its Max
            // entry. The year and month here come from PAR_Rok_Wpr and PAR_M_c_Wpr, not from
            // v0_Rok.
            this.DataSource17tableAMCzSkl.AddQuery("RokMin", this.tableAMCzSklLink17.PrepareRok(this.parent.parent.PAR_Rok_Wpr.Rok));
            this.DataSource17tableAMCzSkl.AddQuery("RokMax", this.tableAMCzSklLink17.PrepareRok(this.parent.parent.PAR_Rok_Wpr.Rok));
            this.DataSource17tableAMCzSkl.AddQuery("MiesiacMin", this.tableAMCzSklLink17.PrepareMiesiac(this.parent.parent.PAR_M_c_Wpr.Miesiac));
            this.DataSource17tableAMCzSkl.AddQuery("MiesiacMax", this.tableAMCzSklLink17.PrepareMiesiac(this.parent.parent.PAR_M_c_Wpr.Miesiac));
            this.DataSource17tableAMCzSkl.AddQuery("KRSTMin", this.tableAMCzSklLink17.PrepareKRST(this.parent.parent.PAR_KRST));
            this.DataSource17tableAMCzSkl.AddQuery("KRSTMax", this.tableAMCzSklLink17.PrepareKRST(this.parent.parent.PAR_KRST));
            this.DataSource17tableAMCzSkl.AddQuery("NrInwMin", this.tableAMCzSklLink17.PrepareNrInw(this.parent.parent.PAR_NrInw.S_Indeks));
            this.DataSource17tableAMCzSkl.AddQuery("NrInwMax", this.tableAMCzSklLink17.PrepareNrInw(this.parent.parent.PAR_NrInw.S_Indeks));
            // The component number comes from this form's own field rather than the parent. With
            // NrCzSkl 5, both NrCzSklMin and NrCzSklMax are set to 5.
            this.DataSource17tableAMCzSkl.AddQuery("NrCzSklMin", this.tableAMCzSklLink17.PrepareNrCzSkl(this.v_NrKolCzSklad.NrCzSkl));
            this.DataSource17tableAMCzSkl.AddQuery("NrCzSklMax", this.tableAMCzSklLink17.PrepareNrCzSkl(this.v_NrKolCzSklad.NrCzSkl));
            // ReinitSource is called only after every parameter pair has been added, so the reload
            // uses the complete filter.
            this.DataSource17tableAMCzSkl.ReinitSource();
        }
        if (this.DataSource17tableAMCzSkl != null)
        {
            // Only the first row is read, and any further matches are ignored.
            if (this.DataSource17tableAMCzSkl.HasRow(0))
            {
                System.Data.DataRowView AS063_AMCzesciSkladwoweRow = this.DataSource17tableAMCzSkl.ReadRow(0);
                this.tableAMCzSklLink17.ReadIdentity(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadRok(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadMiesiac(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadKRST(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadNrInw(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadNrCzSkl(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadNazwa(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadIlo(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadCena(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadWPBrutto(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadUmNarast(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadSyDost(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadWskRozchCa(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadDzZakup(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadDzPrzych(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadDzRozch(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadDzEkspl(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadRokProd(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadMcProd(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadNrFabr(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadOpis1(AS063_AMCzesciSkladwoweRow);
                this.tableAMCzSklLink17.ReadOpis2(AS063_AMCzesciSkladwoweRow);
                // Records that a component part matched the filter. The flag is written only when
                // the source is non-null.
                this.v_jest_cz_skl_KASTRA = true;
            }
            else
            {
                // No match: every field is set to an empty value (0, empty string, false or
                // Dates.InitialDate), so no data from an earlier call survives.
                this.tableAMCzSklLink17.ResetIdentity();
                this.tableAMCzSklLink17.Rok = 0L;
                this.tableAMCzSklLink17.Miesiac = 0L;
                this.tableAMCzSklLink17.KRST = 0L;
                this.tableAMCzSklLink17.NrInw = "";
                this.tableAMCzSklLink17.NrCzSkl = 0L;
                this.tableAMCzSklLink17.Nazwa = "";
                this.tableAMCzSklLink17.Ilo = 0L;
                this.tableAMCzSklLink17.Cena = 0M;
                this.tableAMCzSklLink17.WPBrutto = 0M;
                this.tableAMCzSklLink17.UmNarast = 0M;
                this.tableAMCzSklLink17.SyDost = 0L;
                this.tableAMCzSklLink17.WskRozchCa = false;
                this.tableAMCzSklLink17.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                this.tableAMCzSklLink17.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                this.tableAMCzSklLink17.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                this.tableAMCzSklLink17.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                this.tableAMCzSklLink17.RokProd = 0L;
                this.tableAMCzSklLink17.McProd = 0L;
                this.tableAMCzSklLink17.NrFabr = "";
                this.tableAMCzSklLink17.Opis1 = "";
                this.tableAMCzSklLink17.Opis2 = "";
                this.v_jest_cz_skl_KASTRA = false;
            }
        }
        // The document line lookup takes its year from v0_Rok. It shares the component number from
        // v_NrKolCzSklad with the lookup above.
        if (this.DataSource42tableCzSklaDok_KOP != null)
        {
            this.DataSource42tableCzSklaDok_KOP.AddQuery("RokMin", this.tableCzSklaDok_KOPLink42.PrepareRok(this.parent.parent.v0_Rok.Rok));
            this.DataSource42tableCzSklaDok_KOP.AddQuery("RokMax", this.tableCzSklaDok_KOPLink42.PrepareRok(this.parent.parent.v0_Rok.Rok));
            this.DataSource42tableCzSklaDok_KOP.AddQuery("GrNumMin", this.tableCzSklaDok_KOPLink42.PrepareGrNum(this.parent.parent.PAR_GrNum));
            this.DataSource42tableCzSklaDok_KOP.AddQuery("GrNumMax", this.tableCzSklaDok_KOPLink42.PrepareGrNum(this.parent.parent.PAR_GrNum));
            this.DataSource42tableCzSklaDok_KOP.AddQuery("NrDokMin", this.tableCzSklaDok_KOPLink42.PrepareNrDok(this.parent.parent.PAR_Nr_Dok.NR_dokumentu));
            this.DataSource42tableCzSklaDok_KOP.AddQuery("NrDokMax", this.tableCzSklaDok_KOPLink42.PrepareNrDok(this.parent.parent.PAR_Nr_Dok.NR_dokumentu));
            this.DataSource42tableCzSklaDok_KOP.AddQuery("NrCzSklMin", this.tableCzSklaDok_KOPLink42.PrepareNrCzSkl(this.v_NrKolCzSklad.NrCzSkl));
            this.DataSource42tableCzSklaDok_KOP.AddQuery("NrCzSklMax", this.tableCzSklaDok_KOPLink42.PrepareNrCzSkl(this.v_NrKolCzSklad.NrCzSkl));
            this.DataSource42tableCzSklaDok_KOP.ReinitSource();
        }
        if (this.DataSource42tableCzSklaDok_KOP != null)
        {
            if (this.DataSource42tableCzSklaDok_KOP.HasRow(0))
            {
                System.Data.DataRowView AS015_PozycjaDowoduRow = this.DataSource42tableCzSklaDok_KOP.ReadRow(0);
                this.tableCzSklaDok_KOPLink42.ReadIdentity(AS015_PozycjaDowoduRow);
                this.tableCzSklaDok_KOPLink42.ReadRok(AS015_PozycjaDowoduRow);
                this.tableCzSklaDok_KOPLink42.ReadGrNum(AS015_PozycjaDowoduRow);
                this.tableCzSklaDok_KOPLink42.ReadNrDok(AS015_PozycjaDowoduRow);
                this.tableCzSklaDok_KOPLink42.ReadNrCzSkl(AS015_PozycjaDowoduRow);
                this.tableCzSklaDok_KOPLink42.ReadMiesiac(AS015_PozycjaDowoduRow);
                this.tableCzSklaDok_KOPLink42.ReadKRST(AS015_PozycjaDowoduRow);
                this.tableCzSklaDok_KOPLink42.ReadNrInw(AS015_PozycjaDowoduRow);
                this.tableCzSklaDok_KOPLink42.ReadSyDok(AS015_PozycjaDowoduRow);
                // Set when a document line already exists for this year, group, document number
                // and component number.
                this.v_jest_juz_w_dok = true;
            }
            else
            {
                // These link members are nested objects, so the defaults are written into their
                // inner members instead of replacing the members.
                this.tableCzSklaDok_KOPLink42.ResetIdentity();
                this.tableCzSklaDok_KOPLink42.Rok.Rok = 0;
                this.tableCzSklaDok_KOPLink42.GrNum = "";
                this.tableCzSklaDok_KOPLink42.NrDok.NR_dokumentu = 0;
                this.tableCzSklaDok_KOPLink42.NrCzSkl.NrCzSkl = 0;
                this.tableCzSklaDok_KOPLink42.Miesiac.Miesiac = 0;
                this.tableCzSklaDok_KOPLink42.KRST.KRST = 0;
                this.tableCzSklaDok_KOPLink42.NrInw.S_Indeks = "";
                this.tableCzSklaDok_KOPLink42.SyDok.SY_dokumentu_Z = "";
                this.v_jest_juz_w_dok = false;
            }
        }
        // The supplier lookup is keyed by the v0_Rok year and the account number currently held in
        // v_dostawca, so it follows whatever supplier the form shows now.
        if (this.DataSource113tableAMSlDost != null)
        {
            this.DataSource113tableAMSlDost.AddQuery("RokMin", this.tableAMSlDostLink113.PrepareRok(this.parent.parent.v0_Rok.Rok));
            this.DataSource113tableAMSlDost.AddQuery("RokMax", this.tableAMSlDostLink113.PrepareRok(this.parent.parent.v0_Rok.Rok));
            this.DataSource113tableAMSlDost.AddQuery("DostawcaMin", this.tableAMSlDostLink113.PrepareDostawca(this.v_dostawca.Konto_anal_));
            this.DataSource113tableAMSlDost.AddQuery("DostawcaMax", this.tableAMSlDostLink113.PrepareDostawca(this.v_dostawca.Konto_anal_));
            this.DataSource113tableAMSlDost.ReinitSource();
        }
        if (this.DataSource113tableAMSlDost != null)
        {
            if (this.DataSource113tableAMSlDost.HasRow(0))
            {
                System.Data.DataRowView AS092_AMSlDostRow = this.DataSource113tableAMSlDost.ReadRow(0);
                this.tableAMSlDostLink113.ReadIdentity(AS092_AMSlDostRow);
                this.tableAMSlDostLink113.ReadRok(AS092_AMSlDostRow);
                this.tableAMSlDostLink113.ReadDostawca(AS092_AMSlDostRow);
                this.v_jest_DOSTAWCA = true;
            }
            else
            {
                this.tableAMSlDostLink113.ResetIdentity();
                this.tableAMSlDostLink113.Rok = 0L;
                this.tableAMSlDostLink113.Dostawca = 0L;
                this.v_jest_DOSTAWCA = false;
            }
        }
        // Handlers come back only after all three links hold their final values for this call.
        this.RegisterUpdateHandlers();
        return true;
    }

    /// <summary>
    /// Handles at most one buffered key per call and then calls itself. It stops when the buffer is
    /// empty, when keys are refused, or when a next-field move returns true. Child tasks and called
    /// programs get their keys first on every pass.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        try
        {
            if (this.TaskZapisz != null)
                this.TaskZapisz.ProcessKeys(sendKeyBack);
            if (this.TaskWolny_numer != null)
                this.TaskWolny_numer.ProcessKeys(sendKeyBack);
            if (this.TaskWolny_nr_czkastra != null)
                this.TaskWolny_nr_czkastra.ProcessKeys(sendKeyBack);
            if (this.TaskWczytaj_cz_skl != null)
                this.TaskWczytaj_cz_skl.ProcessKeys(sendKeyBack);
            if (this.TaskTest_CZSKL != null)
                this.TaskTest_CZSKL.ProcessKeys(sendKeyBack);
            if (this.TaskAnuluj != null)
                this.TaskAnuluj.ProcessKeys(sendKeyBack);
            if (this.ProgCzesci_skladowe != null)
                this.ProgCzesci_skladowe.ProcessKeys(sendKeyBack);
            if (this.ProgiTN_decyzja != null)
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            if (this.ProgP_Dostawcy != null)
                this.ProgP_Dostawcy.ProcessKeys(sendKeyBack);
            if (this.ProgNacisnietoButtonOK != null)
                this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
            // If the execution control refuses keys, the whole buffer is discarded rather than
            // kept for a later call.
            if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
            {
                Keyboard.KeyClear();
                return false;
            }
            // DisableKeys is set while a key is handled. The finally block clears it on every
            // exit, including the early returns, and a nested ProcessKeys call clears it again
            // when it returns.
            this.executionControl.DisableKeys = true;
            // The key is peeked first so that an empty buffer ends the recursion without removing
            // anything. PoolKeyBuffer then takes the key off the buffer.
            string ekselement = Keyboard.PeekKeyBuffer();
            if (string.IsNullOrEmpty(ekselement))
                return false;
            ekselement = Keyboard.PoolKeyBuffer();
            // A handler that consumes the key sets it to null, so the checks below no longer treat
            // it as their event. The order of these checks therefore decides which handler wins.
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventUserAction12))
            {
                this.EventCustomActivationUser_Action_12();
                ekselement = null;
            }
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventUserAction11))
            {
                this.EventCustomActivationUser_Action_11();
                ekselement = null;
            }
            // The main program sees the key after the two user actions but before close, cancel
            // and the remaining events.
            if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(ekselement, this))
                ekselement = null;
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventClose))
            {
                this.Terminate();
                ekselement = null;
            }
            // Cancel reinitialises the database and reloads row 0, which discards edits. If that
            // load fails, the form terminates instead of rebinding.
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventCancel))
            {
                this.InitDatabase();
                if (this.RowLoadData(0))
                {
                    this.BindControls();
                }
                else
                {
                    this.Terminate();
                }
                ekselement = null;
            }
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventExit))
            {
                this.Terminate();
                ekselement = null;
            }
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventZoom))
            {
                // Zoom opens a lookup for whichever of the two fields has focus. The first block
                // nulls the key, so the supplier block below is skipped once the component field
                // has handled it.
                if(this.Editv_NrKolCzSklad_NrCzSkl.ContainsFocus || this.ActiveControl == this.Editv_NrKolCzSklad_NrCzSkl)
                {
                    if(ekselement != null)
                    {
                        // A typed value is copied into the variable only when controls are bound
                        // and the box is enabled, writable and modified. The lookup then starts
                        // from the number the user typed.
                        if(this.executionControl.BindControls && this.Editv_NrKolCzSklad_NrCzSkl.Enabled && !this.Editv_NrKolCzSklad_NrCzSkl.ReadOnly && this.Editv_NrKolCzSklad_NrCzSkl.IsUserModified)
                        {
                            this.v_NrKolCzSklad.NrCzSkl = (int)Editv_NrKolCzSklad_NrCzSkl.Value;
                        }
                        this.ProgCzesci_skladowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzesci_skladowe>(this);
                        // Only the years, month, KRST, inventory number and current component
                        // number come from live state. The other arguments are fixed constants,
                        // with zero-tick DateTime values for the date slots.
                        this.ProgCzesci_skladowe.Run((int?)this.parent.parent.PAR_Rok.Rok, (int?)this.parent.parent.PAR_Rok_Wpr.Rok, (int?)this.parent.parent.PAR_M_c_Wpr.Miesiac, (int?)this.parent.parent.PAR_KRST, this.parent.parent.PAR_NrInw.S_Indeks, "V", (int?)0, (int?)0, "", "", (System.DateTime?)new System.DateTime(0L), (System.DateTime?)new System.DateTime(0L), (System.DateTime?)new System.DateTime(0L), (bool?)false, (decimal?)0M, (decimal?)0M, (int?)0, (int?)0, (bool?)true, (int?)this.v_NrKolCzSklad.NrCzSkl);
                        // The number returned by the called program replaces the form's value: if
                        // 5 was typed and 7 was picked, NrCzSkl ends at 7.
                        this.v_NrKolCzSklad.NrCzSkl = this.ProgCzesci_skladowe.RET_Numer.Nr_kolejny;
                        // These nested calls with sendKeyBack true process keys that queued up
                        // while the called program ran, and re-send any they do not handle.
                        this.ProcessKeys(true);
                        this.ProcessKeys(true);
                        ekselement = null;
                    }
                }
                if(this.Editv_dostawca_Konto_anal_.ContainsFocus || this.ActiveControl == this.Editv_dostawca_Konto_anal_)
                {
                    if(ekselement != null)
                    {
                        if(this.executionControl.BindControls && this.Editv_dostawca_Konto_anal_.Enabled && !this.Editv_dostawca_Konto_anal_.ReadOnly && this.Editv_dostawca_Konto_anal_.IsUserModified)
                        {
                            this.v_dostawca.Konto_anal_ = (int)Editv_dostawca_Konto_anal_.Value;
                        }
                        // && binds tighter than ||, so this reads as PAR_Przychod &&
                        // (PAR_Calkowity || !v_MilaroCz_do_CZESCI); the supplier lookup opens only on
                        // an income document.
                        if(this.parent.parent.PAR_Przychod && this.parent.parent.PAR_Calkowity || this.parent.parent.PAR_Przychod && !this.v_MilaroCz_do_CZESCI)
                        {
                            // The supplier program runs with the current year and account, and the
                            // code it returns always overwrites v_dostawca.Konto_anal_.
                            this.ProgP_Dostawcy = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Dostawcy>(this);
                            this.ProgP_Dostawcy.Run((int?)this.parent.parent.v0_Rok.Rok, (int?)this.v_dostawca.Konto_anal_, (bool?)true);
                            this.v_dostawca.Konto_anal_ = this.ProgP_Dostawcy.RET_Kod_dostawcy.Konto_anal_;
                            this.ProcessKeys(true);
                        }
                        this.ProcessKeys(true);
                        ekselement = null;
                    }
                }
                // Zoom is consumed even when neither field has focus, so it never reaches the
                // global handler and is never sent back.
                ekselement = null;
            }
            // Refresh runs the same sequence as cancel: reinitialise, reload row 0, then rebind or
            // terminate.
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventViewRefresh))
            {
                this.InitDatabase();
                if (this.RowLoadData(0))
                {
                    this.BindControls();
                }
                else
                {
                    this.Terminate();
                }
                ekselement = null;
            }
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventPreviousField))
            {
                // Shift+Tab is sent only when the active control does not use the key itself. The
                // key is consumed either way.
                if (!Keyboard.AcceptsKey(ekselement, this.ActiveControl))
                {
                    Keyboard.SendShiftTabKey();
                }
                ekselement = null;
            }
            if (Keyboard.IsEventKey(ekselement, KMPRuntime.Lang.EventDefs.EventNextField))
            {
                // If the active control does not take the key, focus moves, and sendKeyBack is
                // false, the method returns true at once and skips the recursive call at the end.
                // Otherwise the key is treated as consumed.
                if (!Keyboard.AcceptsKey(ekselement, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                {
                    return true;
                }
                ekselement = null;
            }
            // Anything still unhandled goes to the global handler. Whatever that handler leaves is
            // re-queued only when sendKeyBack is true, and is dropped otherwise.
            ekselement = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(ekselement);
            if (sendKeyBack && ekselement != null)
            {
                Keyboard.SendKeys(ekselement);
            }
        }
        finally
        {
            this.executionControl.DisableKeys = false;
        }
        // Recursion step, reached only after a key was taken from the buffer, so the next call
        // works on the next buffered key.
        this.ProcessKeys(sendKeyBack);
        return false;
    }

    /// <summary>
    /// Flow execution and binding run even when loading row 0 fails. The form terminates only
    /// afterwards, based on the saved load result.
    /// </summary>
    private void InitializeForm()
    {
        this.TaskInitialize();
        bool working_state = true;
        this.InitDatabase();
        working_state = this.RowLoadData(0);
        this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
        this.BindControls();
        if (!working_state)
        {
            this.Terminate();
        }
    }

    private void Edycja_Shown(object sender, EventArgs e)
    {
    }

    }

}
