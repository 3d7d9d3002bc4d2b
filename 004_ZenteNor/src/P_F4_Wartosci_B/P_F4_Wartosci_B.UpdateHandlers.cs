/*
 * Keeps the form's displayed values in step with its parameters and lookup rows. The public events
 * only forward subscriptions to the form's private change events. Update handlers re-run up to
 * three parameterised lookups (depreciation parameters by year, rates by year/KRST/DSP, kinds by
 * year/SyRodzWNP) and copy the first matching row into a link object, or reset it when no row is
 * found. RegisterUpdateHandlers connects each change event either to BindControls alone or to a
 * handler that reloads first, so that controls are rebound only after the lookups they depend on
 * are refreshed.
 */
namespace ZenteNor.P_F4_Wartosci_B
{
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime.Lang;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class P_F4_Wartosci_B : Form, IP_F4_Wartosci_B
    {

        /// <summary>
        /// Forwards subscription to the private PAR_MODYFIKACJAChanged event, so subscribing here
        /// and subscribing to the backing event are the same thing. RegisterUpdateHandlers attaches
        /// only BindControls to it.
        /// </summary>
        public event EventHandler eventUpdate_PAR_MODYFIKACJA
        {
            // Synchronized on an instance accessor locks the form instance, so concurrent
            // add/remove calls on this and the other events here are serialized per form.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PAR_MODYFIKACJAChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PAR_MODYFIKACJAChanged -= value;
            }
        }

        /// <summary>
        /// Unlike most events here, RegisterUpdateHandlers routes this one to Update_PAR_KRST,
        /// because KRST is one of the keys of the rate lookup and a change must reload that row
        /// before rebinding.
        /// </summary>
        public event EventHandler eventUpdate_PAR_KRST
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PAR_KRSTChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PAR_KRSTChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to PAR_MiesSezonChanged; its only registered handler is BindControls, so a
        /// change just rebinds and reloads no lookup.
        /// </summary>
        public event EventHandler eventUpdate_PAR_MiesSezon
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PAR_MiesSezonChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PAR_MiesSezonChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to PAR_WNPChanged; registered with BindControls only, with no lookup reload.
        /// </summary>
        public event EventHandler eventUpdate_PAR_WNP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PAR_WNPChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PAR_WNPChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to PAR_TrybChanged; registered with BindControls only.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Tryb
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PAR_TrybChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PAR_TrybChanged -= value;
            }
        }

        /// <summary>
        /// Exposes the change event for the flag that LoadTableRow202tableStAmor sets to true when
        /// a rate row is found and to false when none matches; BindControls is subscribed so
        /// controls can react to the flag.
        /// </summary>
        public event EventHandler eventUpdate_v_jest_STAWKA_AMORT
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.v_jest_STAWKA_AMORTChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.v_jest_STAWKA_AMORTChanged -= value;
            }
        }

        /// <summary>
        /// Change event for the flag set by LoadTableRow213tableAMRodzWNP (true when a kind row
        /// exists for the current year and SyRodzWNP); registered with BindControls.
        /// </summary>
        public event EventHandler eventUpdate_v_jest_RODZAJ_WNP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.v_jest_RODZAJ_WNPChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.v_jest_RODZAJ_WNPChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to v_S_Ile_cz_skl_Changed; only BindControls is attached in
        /// RegisterUpdateHandlers.
        /// </summary>
        public event EventHandler eventUpdate_v_S_Ile_cz_skl_
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.v_S_Ile_cz_skl_Changed += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.v_S_Ile_cz_skl_Changed -= value;
            }
        }

        /// <summary>
        /// Forwards to vs_czytac_UlgeInwChanged; only BindControls is attached.
        /// </summary>
        public event EventHandler eventUpdate_vs_czytac_UlgeInw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.vs_czytac_UlgeInwChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.vs_czytac_UlgeInwChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to vs_czytac_ulepszenieChanged; only BindControls is attached.
        /// </summary>
        public event EventHandler eventUpdate_vs_czytac_ulepszenie
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.vs_czytac_ulepszenieChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.vs_czytac_ulepszenieChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to vs_czytac_odpisBMCChanged; only BindControls is attached.
        /// </summary>
        public event EventHandler eventUpdate_vs_czytac_odpisBMC
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.vs_czytac_odpisBMCChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.vs_czytac_odpisBMCChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to v_Ile_czynnyChanged; only BindControls is attached.
        /// </summary>
        public event EventHandler eventUpdate_v_Ile_czynny
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.v_Ile_czynnyChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.v_Ile_czynnyChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to v_staczChanged; only BindControls is attached.
        /// </summary>
        public event EventHandler eventUpdate_v_stacz
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.v_staczChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.v_staczChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to vs_brutto0Changed; only BindControls is attached.
        /// </summary>
        public event EventHandler eventUpdate_vs_brutto0
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.vs_brutto0Changed += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.vs_brutto0Changed -= value;
            }
        }

        /// <summary>
        /// Forwards to v_PnBChanged; only BindControls is attached.
        /// </summary>
        public event EventHandler eventUpdate_v_PnB
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.v_PnBChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.v_PnBChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to vOKChanged; this is the last event registered in RegisterUpdateHandlers and,
        /// like most, only triggers BindControls.
        /// </summary>
        public event EventHandler eventUpdate_vOK
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.vOKChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.vOKChanged -= value;
            }
        }

        /// <summary>
        /// The year is a key of all three lookups, so a year change reloads every one of them.
        /// BindControls runs last so the controls see the freshly loaded or reset link values
        /// rather than those of the previous year.
        /// </summary>
        private void Update_PAR_Rok_S(object sender, EventArgs e)
        {
            this.LoadTableRow38tableAMParAmor();
            this.LoadTableRow202tableStAmor();
            this.LoadTableRow213tableAMRodzWNP();
            this.BindControls();
        }

        /// <summary>
        /// KRST keys only the rate lookup, so only that row is reloaded before rebinding; the
        /// parameter and kind rows stay as they were.
        /// </summary>
        private void Update_PAR_KRST(object sender, EventArgs e)
        {
            this.LoadTableRow202tableStAmor();
            this.BindControls();
        }

        /// <summary>
        /// DSP, like KRST, is a key of the rate lookup only, so the same single reload is done
        /// before rebinding.
        /// </summary>
        private void Update_PAR_DSP(object sender, EventArgs e)
        {
            this.LoadTableRow202tableStAmor();
            this.BindControls();
        }

        /// <summary>
        /// SyRodzWNP keys only the kind lookup, so only that row is refreshed before rebinding.
        /// </summary>
        private void Update_PAR_SyRodzWNP(object sender, EventArgs e)
        {
            this.LoadTableRow213tableAMRodzWNP();
            this.BindControls();
        }

        /// <summary>
        /// Loads the depreciation-parameter row for the current PAR_Rok_S year into
        /// tableAMParAmorLink38. The query keys are set first and the source reinitialised, then
        /// row 0 is read; the order matters because reading before ReinitSource would return the
        /// row of the previous query.
        /// </summary>
        private void LoadTableRow38tableAMParAmor()
        {
            if (this.DataSource38tableAMParAmor != null)
            {
                // The same prepared value from PrepareOkres_obrot is passed for both the Min and
                // the Max key, so both bounds are tied to the one current year.
                this.DataSource38tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink38.PrepareOkres_obrot(this.PAR_Rok_S.Rok));
                this.DataSource38tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink38.PrepareOkres_obrot(this.PAR_Rok_S.Rok));
                this.DataSource38tableAMParAmor.ReinitSource();
            }
            // When the data source is null, neither block runs and the link keeps whatever values
            // it held before; it is neither reset nor reloaded.
            if (this.DataSource38tableAMParAmor != null)
            {
                // Only the first row is read; any further matching rows are ignored.
                if (this.DataSource38tableAMParAmor.HasRow(0))
                {
                    // Each Read call copies one column from the same row view into the link,
                    // identity first, so the link reflects a single consistent row.
                    DataRowView dataRowView = this.DataSource38tableAMParAmor.ReadRow(0);
                    this.tableAMParAmorLink38.ReadIdentity(dataRowView);
                    this.tableAMParAmorLink38.ReadOkres_obrot(dataRowView);
                    this.tableAMParAmorLink38.ReadGranica_WP(dataRowView);
                    this.tableAMParAmorLink38.ReadMetodaDeg(dataRowView);
                    this.tableAMParAmorLink38.ReadMetodaInd(dataRowView);
                    this.tableAMParAmorLink38.ReadWspPodwSpec(dataRowView);
                    this.tableAMParAmorLink38.ReadWprowBO(dataRowView);
                }
                else
                {
                    // No matching row: the link is cleared to zero/false defaults so values from a
                    // previously selected year do not remain on screen.
                    this.tableAMParAmorLink38.ResetIdentity();
                    this.tableAMParAmorLink38.Okres_obrot = 0L;
                    this.tableAMParAmorLink38.Granica_WP = 0M;
                    this.tableAMParAmorLink38.MetodaDeg = false;
                    this.tableAMParAmorLink38.MetodaInd = false;
                    this.tableAMParAmorLink38.WspPodwSpec = 0M;
                    this.tableAMParAmorLink38.WprowBO = false;
                }
            }
        }

        /// <summary>
        /// Loads the depreciation-rate row keyed by year, KRST and DSP into tableStAmorLink202, and
        /// sets v_jest_STAWKA_AMORT to record whether such a row exists. It is called from the
        /// year, KRST and DSP handlers, so all three keys are always rebuilt from current
        /// parameters rather than only the one that changed.
        /// </summary>
        private void LoadTableRow202tableStAmor()
        {
            if (this.DataSource202tableStAmor != null)
            {
                // Every key pair gets identical Min and Max values, so each of the three
                // parameters is fixed to a single value for this query.
                this.DataSource202tableStAmor.AddQuery("RokMin", this.tableStAmorLink202.PrepareRok(this.PAR_Rok_S.Rok));
                this.DataSource202tableStAmor.AddQuery("RokMax", this.tableStAmorLink202.PrepareRok(this.PAR_Rok_S.Rok));
                // The whole PAR_KRST object is passed here, while year and DSP pass an inner
                // member; PrepareKRST accepts that object as it is.
                this.DataSource202tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink202.PrepareKRST(this.PAR_KRST));
                this.DataSource202tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink202.PrepareKRST(this.PAR_KRST));
                this.DataSource202tableStAmor.AddQuery("DSPMin", this.tableStAmorLink202.PrepareDSP(this.PAR_DSP.DSP));
                this.DataSource202tableStAmor.AddQuery("DSPMax", this.tableStAmorLink202.PrepareDSP(this.PAR_DSP.DSP));
                this.DataSource202tableStAmor.ReinitSource();
            }
            if (this.DataSource202tableStAmor != null)
            {
                // As with the other lookups, only row 0 is taken, and the flag becomes true only
                // on this path.
                if (this.DataSource202tableStAmor.HasRow(0))
                {
                    DataRowView dataRowView = this.DataSource202tableStAmor.ReadRow(0);
                    this.tableStAmorLink202.ReadIdentity(dataRowView);
                    this.tableStAmorLink202.ReadRok(dataRowView);
                    this.tableStAmorLink202.ReadKRST(dataRowView);
                    this.tableStAmorLink202.ReadDSP(dataRowView);
                    this.tableStAmorLink202.ReadStopaOdd(dataRowView);
                    this.tableStAmorLink202.ReadStopaDoo(dataRowView);
                    this.tableStAmorLink202.ReadWspPodwLin(dataRowView);
                    this.tableStAmorLink202.ReadWspPodwDeg(dataRowView);
                    // Set after all columns are read, so anything reacting to the flag sees the
                    // complete row already in the link.
                    this.v_jest_STAWKA_AMORT = true;
                }
                else
                {
                    // Reset writes into the nested members (Rok.Rok, KRST.KRST, StopaOdd._Odsetek
                    // and so on) instead of replacing the member objects, so handlers that
                    // RegisterUpdateHandlers attached to those same objects stay connected.
                    this.tableStAmorLink202.ResetIdentity();
                    this.tableStAmorLink202.Rok.Rok = 0;
                    this.tableStAmorLink202.KRST.KRST = 0;
                    this.tableStAmorLink202.DSP.DSP = "";
                    this.tableStAmorLink202.StopaOdd._Odsetek = 0M;
                    this.tableStAmorLink202.StopaDoo._Odsetek = 0M;
                    this.tableStAmorLink202.WspPodwLin.S_Wspolczynnik_podw_ = 0M;
                    this.tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_ = 0M;
                    // False tells bound controls that no rate exists for this year/KRST/DSP
                    // combination; note the flag is left untouched when the data source is null.
                    this.v_jest_STAWKA_AMORT = false;
                }
            }
        }

        /// <summary>
        /// Loads the kind row keyed by year and SyRodzWNP into tableAMRodzWNPLink213, reading Rok,
        /// SyRodzWNP and IloMies, and records in v_jest_RODZAJ_WNP whether a row matched.
        /// </summary>
        private void LoadTableRow213tableAMRodzWNP()
        {
            if (this.DataSource213tableAMRodzWNP != null)
            {
                this.DataSource213tableAMRodzWNP.AddQuery("RokMin", this.tableAMRodzWNPLink213.PrepareRok(this.PAR_Rok_S.Rok));
                this.DataSource213tableAMRodzWNP.AddQuery("RokMax", this.tableAMRodzWNPLink213.PrepareRok(this.PAR_Rok_S.Rok));
                // The key is taken from the SySlownik member of PAR_SyRodzWNP, and the same value
                // is used for both bounds.
                this.DataSource213tableAMRodzWNP.AddQuery("SyRodzWNPMin", this.tableAMRodzWNPLink213.PrepareSyRodzWNP(this.PAR_SyRodzWNP.SySlownik));
                this.DataSource213tableAMRodzWNP.AddQuery("SyRodzWNPMax", this.tableAMRodzWNPLink213.PrepareSyRodzWNP(this.PAR_SyRodzWNP.SySlownik));
                this.DataSource213tableAMRodzWNP.ReinitSource();
            }
            if (this.DataSource213tableAMRodzWNP != null)
            {
                if (this.DataSource213tableAMRodzWNP.HasRow(0))
                {
                    DataRowView dataRowView = this.DataSource213tableAMRodzWNP.ReadRow(0);
                    this.tableAMRodzWNPLink213.ReadIdentity(dataRowView);
                    this.tableAMRodzWNPLink213.ReadRok(dataRowView);
                    this.tableAMRodzWNPLink213.ReadSyRodzWNP(dataRowView);
                    this.tableAMRodzWNPLink213.ReadIloMies(dataRowView);
                    this.v_jest_RODZAJ_WNP = true;
                }
                else
                {
                    // On no match the fields are zeroed and SyRodzWNP is set to an empty string,
                    // and the flag is cleared so controls can tell a missing kind from a loaded
                    // one.
                    this.tableAMRodzWNPLink213.ResetIdentity();
                    this.tableAMRodzWNPLink213.Rok = 0L;
                    this.tableAMRodzWNPLink213.SyRodzWNP = "";
                    this.tableAMRodzWNPLink213.IloMies = 0L;
                    this.v_jest_RODZAJ_WNP = false;
                }
            }
        }

        /// <summary>
        /// Subscribes handlers to every parameter, link and helper change event. Each += adds
        /// another subscription, so calling this more than once makes each handler run that many
        /// times per change. Only four events lead to a reload (year, KRST, DSP, SyRodzWNP); all
        /// others call BindControls directly.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Only the PAR_Rok_S year drives the lookups; the entry year on the next line just
            // rebinds.
            this.PAR_Rok_S.eventUpdate_Rok += new EventHandler(this.Update_PAR_Rok_S);
            this.PAR_Rok_Wpr.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.PAR_M_c_Wpr.eventUpdate_Miesiac += new EventHandler(this.BindControls);
            this.eventUpdate_PAR_MODYFIKACJA += new EventHandler(this.BindControls);
            this.PAR_IloCzSkl.eventUpdate_NrCzSkl += new EventHandler(this.BindControls);
            this.PAR_WskUzywania.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.PAR_SyDotac.eventUpdate_SySlownik += new EventHandler(this.BindControls);
            // KRST is watched through the form's own forwarding event, whereas DSP and SyRodzWNP
            // below are watched on their parameter objects.
            this.eventUpdate_PAR_KRST += new EventHandler(this.Update_PAR_KRST);
            this.PAR_DSP.eventUpdate_DSP += new EventHandler(this.Update_PAR_DSP);
            this.PAR_NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
            this.PAR_SyRodzWNP.eventUpdate_SySlownik += new EventHandler(this.Update_PAR_SyRodzWNP);
            this.eventUpdate_PAR_MiesSezon += new EventHandler(this.BindControls);
            this.eventUpdate_PAR_WNP += new EventHandler(this.BindControls);
            this.PAR_RokProd.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.PAR_M_cProd.eventUpdate_Miesiac += new EventHandler(this.BindControls);
            this.PAR_Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(this.BindControls);
            this.PAR_NrFabr.eventUpdate_NrFabr += new EventHandler(this.BindControls);
            this.PAR_DzReal.eventUpdate_Data += new EventHandler(this.BindControls);
            this.PAR_DzEkspl.eventUpdate_Data += new EventHandler(this.BindControls);
            this.PAR_DzZakup.eventUpdate_Data += new EventHandler(this.BindControls);
            this.PAR_SUMA_Brutto.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.PAR_SUMA_Umorz.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.PAR_Dostawca.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            this.eventUpdate_PAR_Tryb += new EventHandler(this.BindControls);
            this.PAR_WarUlepsz.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.PAR_Odpis_BMC_Bil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.PAR_Odpis_BMC_Pod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.PAR_LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new EventHandler(this.BindControls);
            this.PAR_RachBilPod.eventUpdate_S_Amort_podat_bilan_ += new EventHandler(this.BindControls);
            // Changes to fields of tableKastra_KOP, including its nested Rok and Miesiac objects,
            // only rebind; they do not feed any of the three lookups.
            this.tableKastra_KOP.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableKastra_KOP.Miesiac.eventUpdate_Miesiac += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_NrInw += new EventHandler(this.BindControls);
            // Columns of the parameter link are rebound when they change, which covers the values
            // written by LoadTableRow38tableAMParAmor's Read calls or its reset branch.
            this.tableAMParAmorLink38.eventUpdate_Okres_obrot += new EventHandler(this.BindControls);
            this.tableAMParAmorLink38.eventUpdate_Granica_WP += new EventHandler(this.BindControls);
            this.tableAMParAmorLink38.eventUpdate_MetodaDeg += new EventHandler(this.BindControls);
            this.tableAMParAmorLink38.eventUpdate_MetodaInd += new EventHandler(this.BindControls);
            this.tableAMParAmorLink38.eventUpdate_WspPodwSpec += new EventHandler(this.BindControls);
            this.tableAMParAmorLink38.eventUpdate_WprowBO += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_WPBrutto += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_UmNarast += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_LiczUmAm += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_AmBilNarast += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_RachBilPod += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_WspSkupNskup += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_AmPodNarast += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_DotacNKUPNarast += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_UlgaInwNarast += new EventHandler(this.BindControls);
            this.VE_WAR_ULEPSZ.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_MetodaBil += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_MetodaPod += new EventHandler(this.BindControls);
            // StopaUstBil and StopaUstPod are nested objects, so their own Tak_Nie_P events are
            // subscribed rather than an event on tableKastra_KOP.
            this.tableKastra_KOP.StopaUstBil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableKastra_KOP.StopaUstPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_StopaBil += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_StopaPod += new EventHandler(this.BindControls);
            // The found/not-found flag of the rate lookup is watched alongside the rate link's
            // nested members below, which the reset branch writes into in place.
            this.eventUpdate_v_jest_STAWKA_AMORT += new EventHandler(this.BindControls);
            this.tableStAmorLink202.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableStAmorLink202.KRST.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableStAmorLink202.DSP.eventUpdate_DSP += new EventHandler(this.BindControls);
            this.tableStAmorLink202.StopaOdd.eventUpdate__Odsetek += new EventHandler(this.BindControls);
            this.tableStAmorLink202.StopaDoo.eventUpdate__Odsetek += new EventHandler(this.BindControls);
            this.tableStAmorLink202.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(this.BindControls);
            this.tableStAmorLink202.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(this.BindControls);
            // Flag and columns of the kind lookup are wired the same way as for the rate lookup.
            this.eventUpdate_v_jest_RODZAJ_WNP += new EventHandler(this.BindControls);
            this.tableAMRodzWNPLink213.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMRodzWNPLink213.eventUpdate_SyRodzWNP += new EventHandler(this.BindControls);
            this.tableAMRodzWNPLink213.eventUpdate_IloMies += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_WspPodwBil += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_WspPodwPod += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_OdpisBil += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_OdpisPod += new EventHandler(this.BindControls);
            this.tableKastra_KOP.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableKastra_KOP.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            // The VE_ and v_ helper objects expose typed change events (Tak_Nie_P, Cena, S_Kwota)
            // that are all routed to BindControls.
            this.VE_ODPIS_BIL_BMC.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.VE_ODPIS_POD_BMC.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_AmBilKorRR += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_AmPodKorRR += new EventHandler(this.BindControls);
            this.VE_P2_OK.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.v_S_Wart_brutt_czskl.eventUpdate_Cena += new EventHandler(this.BindControls);
            // The remaining helper flags and values use the form's own forwarding events declared
            // above, each bound to BindControls only.
            this.eventUpdate_v_S_Ile_cz_skl_ += new EventHandler(this.BindControls);
            this.v_S_Umorz_dot_czskl.eventUpdate_Cena += new EventHandler(this.BindControls);
            this.eventUpdate_vs_czytac_UlgeInw += new EventHandler(this.BindControls);
            this.eventUpdate_vs_czytac_ulepszenie += new EventHandler(this.BindControls);
            this.eventUpdate_vs_czytac_odpisBMC += new EventHandler(this.BindControls);
            this.eventUpdate_v_Ile_czynny += new EventHandler(this.BindControls);
            this.v_pomocnik_1.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.v_pomocnik_2.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            this.eventUpdate_v_stacz += new EventHandler(this.BindControls);
            this.eventUpdate_vs_brutto0 += new EventHandler(this.BindControls);
            this.eventUpdate_v_PnB += new EventHandler(this.BindControls);
            this.eventUpdate_vOK += new EventHandler(this.BindControls);
        }
    }
}
