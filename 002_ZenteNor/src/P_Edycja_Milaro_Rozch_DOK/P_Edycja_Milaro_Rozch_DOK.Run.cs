/*
 * Sets up and tears down a modal editing form for one document and its operation rows:
 * InitDatabase configures a main table plus twenty lookup links, each linked table filtered by
 * named parameters. Run wires a fresh ExecutionControl to this form's GUI flow, init and terminate
 * callbacks, registers update handlers and shows the dialog, and the parameterised Run overload
 * first copies caller values into the form's fields. Terminate and CloseForm shut down every child
 * task and program, unregister handlers and reset the tables, guarded so that closing by the user
 * and closing from code end up running Terminate once. RowLoadData moves the form to a row,
 * finalizing the old row before loading and initializing the new one.
 */
using System;
using System.Windows.Forms;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK;

public partial class P_Edycja_Milaro_Rozch_DOK : Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK
{
    /// <summary>
    /// Prepares each table this form uses, in a fixed order: field list, CreateTable, where filter,
    /// sort order, then data source. The @...Min names in the filters are parameters whose values
    /// are supplied elsewhere, so a linked source selects rows only once those are bound. Terminate
    /// releases every source set here and calls ResetIdentity on every table configured here, one
    /// for one.
    /// </summary>
    private void InitDatabase()
    {
        // Runs before the main table's sort order is chosen, so IsCustomSort and CustomSort read
        // the restored mode.
        executionControl.RestoreCurrentMode();
        tableDokOper_KOP.SetFields("Rok,Mies,KRST,NrInw,SyDok,NrDumentu");
        tableDokOper_KOP.CreateTable();
        // The main table gets an empty filter, so it is not narrowed by any parameter, unlike the
        // linked tables below.
        tableDokOper_KOP.SetWhereFilter("");
        // A custom sort takes priority when one is active; otherwise the order comes from key 4,
        // ascending flag true, as passed to GetKey.
        tableDokOper_KOP.SetOrder(
            executionControl.IsCustomSort
            ? executionControl.CustomSort
            : tableDokOper_KOP.GetKey(4, true));

        DataSourcetableDokOper_KOP = tableDokOper_KOP.GetSource();

        // Only the main source is null-checked and given InitSource; the linked sources below are
        // stored without that call.
        if (DataSourcetableDokOper_KOP != null)
        {
            DataSourcetableDokOper_KOP.InitSource();
        }

        // This link reads the same underlying document operations as the main table but with a
        // much wider field list, picked out by year, group and document number.
        tableDokOper_KOPLink12.SetFields("RokS,GrpNum,NrDumentu,DzWyst,KRST,DSP,NrInw,Tresc1,Tresc2,Nazwa,SyZak,SyStan,SyMod,SyDostaw,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyRodzWNP,WskWNP,SyGrWNP,SyDotac,Sezon,MiesSezon,MiesProd,RokProd,NrFabr,IloCzSklad,SyTyp,WskUzywania,DzReal,DzEksl,P1Ok,DzZakup,Rok,Mies,SyDok");
        tableDokOper_KOPLink12.CreateTable();
        // When @GrpNumMinOption is 1 the OR is true for every row, so the group number test is
        // skipped and only RokS and NrDumentu narrow the result; any other option value requires
        // GrpNum to equal @GrpNumMin.
        tableDokOper_KOPLink12.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NrDumentu = @NrDumentuMin)");
        tableDokOper_KOPLink12.SetOrder(tableDokOper_KOPLink12.GetKey(4, true));
        DataSource12tableDokOper_KOP = tableDokOper_KOPLink12.GetSource();

        // From here each lookup link follows the same pattern: fields, a filter on Rok plus the
        // lookup's own code columns, order by key 1, and the source kept in the matching
        // DataSource field.
        tableAMSlDokLink269.SetFields("Rok,SyDok,NaDok,GrDok,RoOper,SyOper");
        tableAMSlDokLink269.CreateTable();
        tableAMSlDokLink269.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
        tableAMSlDokLink269.SetOrder(tableAMSlDokLink269.GetKey(1, true));
        DataSource269tableAMSlDok = tableAMSlDokLink269.GetSource();

        // Operations are matched on three columns, year, operation kind and operation code, so all
        // three parameters must be bound for a row to match.
        tableSOperacjiLink278.SetFields("Rok,RodzOper,SyOper,NaOper");
        tableSOperacjiLink278.CreateTable();
        tableSOperacjiLink278.SetWhereFilter("(Rok = @RokMin) AND (RodzOper = @RodzOperMin) AND (SyOper = @SyOperMin)");
        tableSOperacjiLink278.SetOrder(tableSOperacjiLink278.GetKey(1, true));
        DataSource278tableSOperacji = tableSOperacjiLink278.GetSource();

        tableAMSTypLink286.SetFields("Rok,SyTyp,NaTyp");
        tableAMSTypLink286.CreateTable();
        tableAMSTypLink286.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
        tableAMSTypLink286.SetOrder(tableAMSTypLink286.GetKey(1, true));
        DataSource286tableAMSTyp = tableAMSTypLink286.GetSource();

        tableAMSDotacLink293.SetFields("Rok,SyDotac,NaDotac");
        tableAMSDotacLink293.CreateTable();
        tableAMSDotacLink293.SetWhereFilter("(Rok = @RokMin) AND (SyDotac = @SyDotacMin)");
        tableAMSDotacLink293.SetOrder(tableAMSDotacLink293.GetKey(1, true));
        DataSource293tableAMSDotac = tableAMSDotacLink293.GetSource();

        tableAMRodzWNPLink300.SetFields("Rok,SyRodzWNP,NaRodzWNP,SyGrWNP");
        tableAMRodzWNPLink300.CreateTable();
        tableAMRodzWNPLink300.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
        tableAMRodzWNPLink300.SetOrder(tableAMRodzWNPLink300.GetKey(1, true));
        DataSource300tableAMRodzWNP = tableAMRodzWNPLink300.GetSource();

        tableAMRodzDzLink308.SetFields("Rok,SyRoDz,NaRoDz");
        tableAMRodzDzLink308.CreateTable();
        tableAMRodzDzLink308.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
        tableAMRodzDzLink308.SetOrder(tableAMRodzDzLink308.GetKey(1, true));
        DataSource308tableAMRodzDz = tableAMRodzDzLink308.GetSource();

        tableAMSSGWLink315.SetFields("Rok,SyGoWy,NaGoWy");
        tableAMSSGWLink315.CreateTable();
        tableAMSSGWLink315.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)");
        tableAMSSGWLink315.SetOrder(tableAMSSGWLink315.GetKey(1, true));
        DataSource315tableAMSSGW = tableAMSSGWLink315.GetSource();

        tableAMRoMajLink322.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj");
        tableAMRoMajLink322.CreateTable();
        tableAMRoMajLink322.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
        tableAMRoMajLink322.SetOrder(tableAMRoMajLink322.GetKey(1, true));
        DataSource322tableAMRoMaj = tableAMRoMajLink322.GetSource();

        tableAMSlDostLink330.SetFields("Rok,Dostawca,NaDostaw");
        tableAMSlDostLink330.CreateTable();
        tableAMSlDostLink330.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
        tableAMSlDostLink330.SetOrder(tableAMSlDostLink330.GetKey(1, true));
        DataSource330tableAMSlDost = tableAMSlDostLink330.GetSource();

        // Two links read the same SMOd table: this one requires SyZak, SyStan and SyMOd to match
        // together.
        tableAMSMOdLink337.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
        tableAMSMOdLink337.CreateTable();
        tableAMSMOdLink337.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
        tableAMSMOdLink337.SetOrder(tableAMSMOdLink337.GetKey(1, true));
        DataSource337tableAMSMOd = tableAMSMOdLink337.GetSource();

        // This second SMOd link matches on Rok and SyMOd alone, so it can find a row without the
        // SyZak and SyStan values the link above needs.
        tableAMSMOdLink346.SetFields("Rok,SyMOd,NaMOd,SyZak,SyStan");
        tableAMSMOdLink346.CreateTable();
        tableAMSMOdLink346.SetWhereFilter("(Rok = @RokMin) AND (SyMOd = @SyMOdMin)");
        tableAMSMOdLink346.SetOrder(tableAMSMOdLink346.GetKey(1, true));
        DataSource346tableAMSMOd = tableAMSMOdLink346.GetSource();

        tableAMStanKoszLink353.SetFields("Rok,SyZak,SyStan,NaStan");
        tableAMStanKoszLink353.CreateTable();
        tableAMStanKoszLink353.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
        tableAMStanKoszLink353.SetOrder(tableAMStanKoszLink353.GetKey(1, true));
        DataSource353tableAMStanKosz = tableAMStanKoszLink353.GetSource();

        tableAMSZaklLink361.SetFields("Rok,SyZak,NaZak");
        tableAMSZaklLink361.CreateTable();
        tableAMSZaklLink361.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
        tableAMSZaklLink361.SetOrder(tableAMSZaklLink361.GetKey(1, true));
        DataSource361tableAMSZakl = tableAMSZaklLink361.GetSource();

        // First of two links to NKaSTra, filtered by year, month, KRST and inventory number.
        tableAMNKaSTraLink368.SetFields("Rok,Miesiac,KRST,NrInw,DSP,DzPrzych");
        tableAMNKaSTraLink368.CreateTable();
        tableAMNKaSTraLink368.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        tableAMNKaSTraLink368.SetOrder(tableAMNKaSTraLink368.GetKey(1, true));
        DataSource368tableAMNKaSTra = tableAMNKaSTraLink368.GetSource();

        // Unlike the link above, this one leaves KRST out of its filter, so it can match a record
        // for the inventory number under any KRST.
        tableAMNKaSTraLink378.SetFields("Rok,Miesiac,NrInw,DSP,DzPrzych,KRST");
        tableAMNKaSTraLink378.CreateTable();
        tableAMNKaSTraLink378.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)");
        // This link alone orders by key 8 instead of key 1, so its rows come back in a different
        // order from the other lookups.
        tableAMNKaSTraLink378.SetOrder(tableAMNKaSTraLink378.GetKey(8, true));
        DataSource378tableAMNKaSTra = tableAMNKaSTraLink378.GetSource();

        // The filter matches on year, month, KRST and inventory number but not on SyDok, so it can
        // return several document rows for one item.
        tableAMDokOperLink388.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
        tableAMDokOperLink388.CreateTable();
        tableAMDokOperLink388.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        tableAMDokOperLink388.SetOrder(tableAMDokOperLink388.GetKey(1, true));
        DataSource388tableAMDokOper = tableAMDokOperLink388.GetSource();

        tableAMSDSPLink398.SetFields("Rok,KRST,DSP");
        tableAMSDSPLink398.CreateTable();
        tableAMSDSPLink398.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
        tableAMSDSPLink398.SetOrder(tableAMSDSPLink398.GetKey(1, true));
        DataSource398tableAMSDSP = tableAMSDSPLink398.GetSource();

        tableAMSKRSTLink405.SetFields("Rok,KRST,WDSP");
        tableAMSKRSTLink405.CreateTable();
        tableAMSKRSTLink405.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
        tableAMSKRSTLink405.SetOrder(tableAMSKRSTLink405.GetKey(1, true));
        DataSource405tableAMSKRST = tableAMSKRSTLink405.GetSource();

        // The column name contains a dot, so it is bracket-quoted both in the field list and in
        // the filter.
        tableAMParAmorLink411.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw,KRSTwNrInw,Sezon,NrInwUniq,WprowBO");
        tableAMParAmorLink411.CreateTable();
        // Only the period column filters this link; the year and month fields are read back, not
        // matched on.
        tableAMParAmorLink411.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
        tableAMParAmorLink411.SetOrder(tableAMParAmorLink411.GetKey(1, true));
        DataSource411tableAMParAmor = tableAMParAmorLink411.GetSource();
    }

    /// <summary>
    /// Each call builds a new ExecutionControl, so state such as IsTerminating or IsOnClosed from
    /// an earlier run does not carry over.
    /// </summary>
    public virtual void Run()
    {
        executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
        // The control drives the form through these three callbacks: PerformGUI for the flow,
        // InitializeForm when the form starts, and Terminate when the run ends.
        executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
        executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
        executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
        // Handlers are registered before the dialog opens and unregistered in Terminate, so they
        // cover the whole time the form is shown.
        RegisterUpdateHandlers();
        // ShowDialog is last, so every callback and handler above is in place before the form
        // appears.
        executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Entry point for callers that supply starting values. Each nullable argument overwrites its
    /// field only when it has a value; null keeps whatever the field held before. Both string
    /// arguments are always assigned, passed through ZeroStr with the field's format even when
    /// null.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA_DOK_, bool? ParamPAR_Calkowity, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, int? ParamPAR_Rok_Dot, int? ParamPAR_M_c_Dot, bool? ParamPAR_Przychod)
    {
        if (ParamPAR_Rok_S != null)
        {
            this.PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
        }
        // Unlike the nullable numbers, the group number string is assigned on every call, so a
        // null argument still replaces the previous value with whatever ZeroStr returns for it.
        this.field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_GrNum, this.FormatPAR_GrNum);
        if (ParamPAR_Nr != null)
        {
            this.PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
        }
        // The document code is also always assigned, formatted with the format that belongs to the
        // PAR_SyDok record.
        this.PAR_SyDok.field_SY_dokumentu_Z = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_SyDok, this.PAR_SyDok.FormatSY_dokumentu_Z);
        if (ParamPAR_MODYFIKACJA_DOK_ != null)
        {
            this.field_PAR_MODYFIKACJA_DOK_ = ParamPAR_MODYFIKACJA_DOK_.Value;
        }
        if (ParamPAR_Calkowity != null)
        {
            this.field_PAR_Calkowity = ParamPAR_Calkowity.Value;
        }
        if (ParamPAR_Rok_Wpr != null)
        {
            this.PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
        }
        if (ParamPAR_M_c_Wpr != null)
        {
            this.PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
        }
        if (ParamPAR_Rok_Dot != null)
        {
            this.PAR_Rok_Dot.field_Rok = ParamPAR_Rok_Dot.Value;
        }
        if (ParamPAR_M_c_Dot != null)
        {
            this.PAR_M_c_Dot.field_Miesiac = ParamPAR_M_c_Dot.Value;
        }
        if (ParamPAR_Przychod != null)
        {
            this.field_PAR_Przychod = ParamPAR_Przychod.Value;
        }
        // All parameters are stored before Run starts the dialog, so InitializeForm and the flow
        // see them already set.
        this.Run();
    }

    /// <summary>
    /// Shuts down the whole run: row and task finalization, then child tasks and programs, then the
    /// form, then the tables. It can be reached both from the execution control and from OnClosed,
    /// and closing the form from inside it can lead back here.
    /// </summary>
    public virtual void Terminate()
    {
        // Re-entry guard: the second call returns at once, so children are not terminated twice
        // and the tables are not reset again.
        if (executionControl.IsTerminating)
        {
            return;
        }
        // Set before any other step, so a nested call caused by the work below, such as CloseForm
        // closing the window, stops at the guard.
        executionControl.IsTerminating = true;
        // The current row and the task are finalized before any child is shut down.
        RowFinalize();
        TaskFinalize();
        // Child tasks and called programs are terminated one by one; a field that is still null
        // was never created and is skipped.
        if (this.TaskKasuj_Dokoper_gdy_notmod != null)
        {
            this.TaskKasuj_Dokoper_gdy_notmod.Terminate();
        }
        if (this.TaskOddaj_nr_na_stos != null)
        {
            this.TaskOddaj_nr_na_stos.Terminate();
        }
        if (this.TaskF3_Usun_dok_ != null)
        {
            this.TaskF3_Usun_dok_.Terminate();
        }
        if (this.TaskKASTRA_Podst_dok_czesc_ != null)
        {
            this.TaskKASTRA_Podst_dok_czesc_.Terminate();
        }
        if (this.TaskWczytaj_dane != null)
        {
            this.TaskWczytaj_dane.Terminate();
        }
        if (this.TaskSztuczka != null)
        {
            this.TaskSztuczka.Terminate();
        }
        if (this.TaskF6 != null)
        {
            this.TaskF6.Terminate();
        }
        // The called programs follow the tasks, each with the same null check as the tasks above.
        if (ProgDaj_parametry_Wpisz_domyslne != null)
        {
            this.ProgDaj_parametry_Wpisz_domyslne.Terminate();
        }
        if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null)
        {
            this.ProgPlusCzy_Wydruk_Dokum_AktywPROC.Terminate();
        }
        if (ProgDajCzyMaterOdpBezSyStan != null)
        {
            this.ProgDajCzyMaterOdpBezSyStan.Terminate();
        }
        if (ProgiTN_decyzja != null)
        {
            this.ProgiTN_decyzja.Terminate();
        }
        if (ProgP_Zapis_kroku_dokumentTRANS != null)
        {
            this.ProgP_Zapis_kroku_dokumentTRANS.Terminate();
        }
        if (ProgDopiszMatOdpSyStan != null)
        {
            this.ProgDopiszMatOdpSyStan.Terminate();
        }
        if (ProgPlusZapisz_dokument_DOK != null)
        {
            this.ProgPlusZapisz_dokument_DOK.Terminate();
        }
        if (ProgPlusUsun_bazy_stowarz_DOK != null)
        {
            this.ProgPlusUsun_bazy_stowarz_DOK.Terminate();
        }
        if (ProgPlusZwolnij_rezerwacje_DOK != null)
        {
            this.ProgPlusZwolnij_rezerwacje_DOK.Terminate();
        }
        if (ProgDrukujDokument != null)
        {
            this.ProgDrukujDokument.Terminate();
        }
        if (ProgPlusDaj_date_wystwienia_DOK != null)
        {
            this.ProgPlusDaj_date_wystwienia_DOK.Terminate();
        }
        if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
        {
            this.ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
        }
        if (ProgPlusCzy_1_zaklad_PROC != null)
        {
            this.ProgPlusCzy_1_zaklad_PROC.Terminate();
        }
        if (ProgPlusCzy_1_stan_w_zakl_PROC != null)
        {
            this.ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
        }
        if (ProgPlusCzytac_dofinansowanie_PROC != null)
        {
            this.ProgPlusCzytac_dofinansowanie_PROC.Terminate();
        }
        if (ProgPlusZerujUstaw_SEZON_PROC != null)
        {
            this.ProgPlusZerujUstaw_SEZON_PROC.Terminate();
        }
        if (ProgPlusSKRST != null)
        {
            this.ProgPlusSKRST.Terminate();
        }
        if (ProgPlusSDSP != null)
        {
            this.ProgPlusSDSP.Terminate();
        }
        if (ProgP_Kartoteka_PRZEG != null)
        {
            this.ProgP_Kartoteka_PRZEG.Terminate();
        }
        if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
        {
            this.ProgPrzegladarkahelp_AMNKaSTra_1.Terminate();
        }
        if (ProgPlusSprawdz_numer_PROC != null)
        {
            this.ProgPlusSprawdz_numer_PROC.Terminate();
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        }
        if (ProgPlusPodpowiedz_slownik_PROC != null)
        {
            this.ProgPlusPodpowiedz_slownik_PROC.Terminate();
        }
        if (ProgP_Zaklady != null)
        {
            this.ProgP_Zaklady.Terminate();
        }
        if (ProgP_Stanowiska_kosztow != null)
        {
            this.ProgP_Stanowiska_kosztow.Terminate();
        }
        if (ProgP_Mater_odpowiedzialni != null)
        {
            this.ProgP_Mater_odpowiedzialni.Terminate();
        }
        if (ProgP_Dostawcy != null)
        {
            this.ProgP_Dostawcy.Terminate();
        }
        if (ProgP_SRoMaj != null)
        {
            this.ProgP_SRoMaj.Terminate();
        }
        if (ProgP_SSGW != null)
        {
            this.ProgP_SSGW.Terminate();
        }
        if (ProgP_Rodzaje_dzialalnosci != null)
        {
            this.ProgP_Rodzaje_dzialalnosci.Terminate();
        }
        if (ProgPlusSRodzWNP != null)
        {
            this.ProgPlusSRodzWNP.Terminate();
        }
        if (ProgP_Slownik_dotacji != null)
        {
            this.ProgP_Slownik_dotacji.Terminate();
        }
        if (ProgPlusF5_Czesci_skladowe_DOK != null)
        {
            this.ProgPlusF5_Czesci_skladowe_DOK.Terminate();
        }
        if (ProgP_STyp != null)
        {
            this.ProgP_STyp.Terminate();
        }
        if (ProgDrukowanie_kodow_kreskowych != null)
        {
            this.ProgDrukowanie_kodow_kreskowych.Terminate();
        }
        if (ProgNacisnietoButtonOK != null)
        {
            this.ProgNacisnietoButtonOK.Terminate();
        }
        if (ProgPlusiNacisnij_klawisz != null)
        {
            this.ProgPlusiNacisnij_klawisz.Terminate();
        }
        if (ProgPlusStos_NrInw_buduj_PROC != null)
        {
            this.ProgPlusStos_NrInw_buduj_PROC.Terminate();
        }
        if (ProgP_F8_Konta_MPK != null)
        {
            this.ProgP_F8_Konta_MPK.Terminate();
        }
        if (ProgKartotekaOpisowa != null)
        {
            this.ProgKartotekaOpisowa.Terminate();
        }
        if (ProgP_F4_WartosciOdpisy_ST != null)
        {
            this.ProgP_F4_WartosciOdpisy_ST.Terminate();
        }
        // Marked inactive after all children are stopped, so the click handler stops moving focus
        // from now on.
        executionControl.IsActive = false;
        // Matches the RegisterUpdateHandlers call in Run.
        UnregisterUpdateHandlers();
        // CloseForm closes child forms and, when the form is still visible and not already
        // closing, this form as well.
        CloseForm();
        // Each data source is dropped and its table's identity reset, covering every table set up
        // in InitDatabase.
        DataSourcetableDokOper_KOP = null;
        tableDokOper_KOP.ResetIdentity();
        DataSource12tableDokOper_KOP = null;
        tableDokOper_KOPLink12.ResetIdentity();
        DataSource269tableAMSlDok = null;
        tableAMSlDokLink269.ResetIdentity();
        DataSource278tableSOperacji = null;
        tableSOperacjiLink278.ResetIdentity();
        DataSource286tableAMSTyp = null;
        tableAMSTypLink286.ResetIdentity();
        DataSource293tableAMSDotac = null;
        tableAMSDotacLink293.ResetIdentity();
        DataSource300tableAMRodzWNP = null;
        tableAMRodzWNPLink300.ResetIdentity();
        DataSource308tableAMRodzDz = null;
        tableAMRodzDzLink308.ResetIdentity();
        DataSource315tableAMSSGW = null;
        tableAMSSGWLink315.ResetIdentity();
        DataSource322tableAMRoMaj = null;
        tableAMRoMajLink322.ResetIdentity();
        DataSource330tableAMSlDost = null;
        tableAMSlDostLink330.ResetIdentity();
        DataSource337tableAMSMOd = null;
        tableAMSMOdLink337.ResetIdentity();
        DataSource346tableAMSMOd = null;
        tableAMSMOdLink346.ResetIdentity();
        DataSource353tableAMStanKosz = null;
        tableAMStanKoszLink353.ResetIdentity();
        DataSource361tableAMSZakl = null;
        tableAMSZaklLink361.ResetIdentity();
        DataSource368tableAMNKaSTra = null;
        tableAMNKaSTraLink368.ResetIdentity();
        DataSource378tableAMNKaSTra = null;
        tableAMNKaSTraLink378.ResetIdentity();
        DataSource388tableAMDokOper = null;
        tableAMDokOperLink388.ResetIdentity();
        DataSource398tableAMSDSP = null;
        tableAMSDSPLink398.ResetIdentity();
        DataSource405tableAMSKRST = null;
        tableAMSKRSTLink405.ResetIdentity();
        DataSource411tableAMParAmor = null;
        tableAMParAmorLink411.ResetIdentity();
    }

    /// <summary>
    /// Runs when the window closes, whether by the user or by base.Close in CloseForm.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
        // Must be set before Terminate, so CloseForm sees it and does not call base.Close on a
        // form that is already closing.
        executionControl.IsOnClosed = true;
        // When Terminate is what started the close, this call returns at once because
        // IsTerminating is already set.
        Terminate();
        // Focus returns to the parent window before the base class raises the Closed event.
        KMPRuntime.Lang.Runtime.FocusParent(this);
        base.OnClosed(e);
    }

    /// <summary>
    /// Calls CloseForm on every child task and program that exists, in the same order as Terminate,
    /// then closes this form itself when that is still needed.
    /// </summary>
    public virtual void CloseForm()
    {
        if (this.TaskKasuj_Dokoper_gdy_notmod != null)
        {
            this.TaskKasuj_Dokoper_gdy_notmod.CloseForm();
        }
        if (this.TaskOddaj_nr_na_stos != null)
        {
            this.TaskOddaj_nr_na_stos.CloseForm();
        }
        if (this.TaskF3_Usun_dok_ != null)
        {
            this.TaskF3_Usun_dok_.CloseForm();
        }
        if (this.TaskKASTRA_Podst_dok_czesc_ != null)
        {
            this.TaskKASTRA_Podst_dok_czesc_.CloseForm();
        }
        if (this.TaskWczytaj_dane != null)
        {
            this.TaskWczytaj_dane.CloseForm();
        }
        if (this.TaskSztuczka != null)
        {
            this.TaskSztuczka.CloseForm();
        }
        if (this.TaskF6 != null)
        {
            this.TaskF6.CloseForm();
        }
        if (ProgDaj_parametry_Wpisz_domyslne != null)
        {
            this.ProgDaj_parametry_Wpisz_domyslne.CloseForm();
        }
        if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null)
        {
            this.ProgPlusCzy_Wydruk_Dokum_AktywPROC.CloseForm();
        }
        if (ProgDajCzyMaterOdpBezSyStan != null)
        {
            this.ProgDajCzyMaterOdpBezSyStan.CloseForm();
        }
        if (ProgiTN_decyzja != null)
        {
            this.ProgiTN_decyzja.CloseForm();
        }
        if (ProgP_Zapis_kroku_dokumentTRANS != null)
        {
            this.ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
        }
        if (ProgDopiszMatOdpSyStan != null)
        {
            this.ProgDopiszMatOdpSyStan.CloseForm();
        }
        if (ProgPlusZapisz_dokument_DOK != null)
        {
            this.ProgPlusZapisz_dokument_DOK.CloseForm();
        }
        if (ProgPlusUsun_bazy_stowarz_DOK != null)
        {
            this.ProgPlusUsun_bazy_stowarz_DOK.CloseForm();
        }
        if (ProgPlusZwolnij_rezerwacje_DOK != null)
        {
            this.ProgPlusZwolnij_rezerwacje_DOK.CloseForm();
        }
        if (ProgDrukujDokument != null)
        {
            this.ProgDrukujDokument.CloseForm();
        }
        if (ProgPlusDaj_date_wystwienia_DOK != null)
        {
            this.ProgPlusDaj_date_wystwienia_DOK.CloseForm();
        }
        if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
        {
            this.ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
        }
        if (ProgPlusCzy_1_zaklad_PROC != null)
        {
            this.ProgPlusCzy_1_zaklad_PROC.CloseForm();
        }
        if (ProgPlusCzy_1_stan_w_zakl_PROC != null)
        {
            this.ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
        }
        if (ProgPlusCzytac_dofinansowanie_PROC != null)
        {
            this.ProgPlusCzytac_dofinansowanie_PROC.CloseForm();
        }
        if (ProgPlusZerujUstaw_SEZON_PROC != null)
        {
            this.ProgPlusZerujUstaw_SEZON_PROC.CloseForm();
        }
        if (ProgPlusSKRST != null)
        {
            this.ProgPlusSKRST.CloseForm();
        }
        if (ProgPlusSDSP != null)
        {
            this.ProgPlusSDSP.CloseForm();
        }
        if (ProgP_Kartoteka_PRZEG != null)
        {
            this.ProgP_Kartoteka_PRZEG.CloseForm();
        }
        if (ProgPrzegladarkahelp_AMNKaSTra_1 != null)
        {
            this.ProgPrzegladarkahelp_AMNKaSTra_1.CloseForm();
        }
        if (ProgPlusSprawdz_numer_PROC != null)
        {
            this.ProgPlusSprawdz_numer_PROC.CloseForm();
        }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        {
            this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        }
        if (ProgPlusPodpowiedz_slownik_PROC != null)
        {
            this.ProgPlusPodpowiedz_slownik_PROC.CloseForm();
        }
        if (ProgP_Zaklady != null)
        {
            this.ProgP_Zaklady.CloseForm();
        }
        if (ProgP_Stanowiska_kosztow != null)
        {
            this.ProgP_Stanowiska_kosztow.CloseForm();
        }
        if (ProgP_Mater_odpowiedzialni != null)
        {
            this.ProgP_Mater_odpowiedzialni.CloseForm();
        }
        if (ProgP_Dostawcy != null)
        {
            this.ProgP_Dostawcy.CloseForm();
        }
        if (ProgP_SRoMaj != null)
        {
            this.ProgP_SRoMaj.CloseForm();
        }
        if (ProgP_SSGW != null)
        {
            this.ProgP_SSGW.CloseForm();
        }
        if (ProgP_Rodzaje_dzialalnosci != null)
        {
            this.ProgP_Rodzaje_dzialalnosci.CloseForm();
        }
        if (ProgPlusSRodzWNP != null)
        {
            this.ProgPlusSRodzWNP.CloseForm();
        }
        if (ProgP_Slownik_dotacji != null)
        {
            this.ProgP_Slownik_dotacji.CloseForm();
        }
        if (ProgPlusF5_Czesci_skladowe_DOK != null)
        {
            this.ProgPlusF5_Czesci_skladowe_DOK.CloseForm();
        }
        if (ProgP_STyp != null)
        {
            this.ProgP_STyp.CloseForm();
        }
        if (ProgDrukowanie_kodow_kreskowych != null)
        {
            this.ProgDrukowanie_kodow_kreskowych.CloseForm();
        }
        if (ProgNacisnietoButtonOK != null)
        {
            this.ProgNacisnietoButtonOK.CloseForm();
        }
        if (ProgPlusiNacisnij_klawisz != null)
        {
            this.ProgPlusiNacisnij_klawisz.CloseForm();
        }
        if (ProgPlusStos_NrInw_buduj_PROC != null)
        {
            this.ProgPlusStos_NrInw_buduj_PROC.CloseForm();
        }
        if (ProgP_F8_Konta_MPK != null)
        {
            this.ProgP_F8_Konta_MPK.CloseForm();
        }
        if (ProgKartotekaOpisowa != null)
        {
            this.ProgKartotekaOpisowa.CloseForm();
        }
        if (ProgP_F4_WartosciOdpisy_ST != null)
        {
            this.ProgP_F4_WartosciOdpisy_ST.CloseForm();
        }
        // Skipped when the form is hidden or when the close already comes from OnClosed, so Close
        // is not called a second time for the same close.
        if (this.Visible && !executionControl.IsOnClosed)
        {
            base.Close();
        }
    }

    /// <summary>
    /// While the run is active, a click anywhere on the form puts focus back on the control
    /// ExecutionControl treats as current; after Terminate it does nothing.
    /// </summary>
    private void P_Edycja_Milaro_Rozch_DOK_Click(object? sender, EventArgs e)
    {
        if (executionControl.IsActive)
        {
            executionControl.FocusCurrent();
        }
    }

    /// <summary>
    /// Makes RowNumber the current row and returns true only when DataInitialize succeeds. Keys are
    /// disabled for the whole load and enabled again on both outcomes.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;
        // A value of -1 means no row is loaded yet, so the first load skips RowFinalize; each
        // later load finalizes the previous row before reading the new one.
        if (executionControl.CurrentDataRow != -1)
        {
            RowFinalize();
        }
        // Binding stays off while DataInitialize fills the fields, so controls are not updated
        // from a half-loaded row.
        executionControl.BindControls = false;
        bool initialized = DataInitialize(RowNumber);
        // CurrentDataRow is set even when initialization fails, so the next call treats this row
        // as the one to finalize.
        executionControl.CurrentDataRow = RowNumber;
        bool cancelled = false;
        executionControl.BindControls = true;
        if (initialized && !cancelled)
        {
            // The first bind shows the loaded values, and ResetDirty then clears changes so
            // loading does not count as an edit.
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            // RowInitialize runs after the dirty flags are cleared and keys are enabled, so
            // changes it makes count as edits.
            RowInitialize();
            // Binding again makes the controls show the state RowInitialize leaves behind.
            BindControls();
            return true;
        }
        // On failure the dirty flags are still cleared and keys re-enabled, but RowInitialize and
        // binding are skipped.
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }
}
