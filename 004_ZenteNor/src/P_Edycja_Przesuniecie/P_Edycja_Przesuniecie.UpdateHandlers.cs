/*
 * Keeps a set of lookup rows in step with the form's parameters and with the fields of the current
 * operation record tableDokOper_KOP. Each Update_ handler reloads only the lookups whose filter
 * keys depend on the value that changed, then calls BindControls once, after all loads. Each
 * LoadTableRow method sets paired Min/Max queries from the same key values, re-initializes its
 * data source, and then copies row 0 into its link object. If no row is found, it resets the
 * link's fields to zero, empty or false defaults. Most loaders also set a v_jest_ flag recording
 * whether a row was found. One ordering dependency exists: LoadTableRow245tableSOperacji filters
 * on RoOper and SyOper read from tableAMSlDokLink236, so it sees current values only when
 * LoadTableRow236tableAMSlDok has run before it.
 */
namespace ZenteNor.P_Edycja_Przesuniecie
{
    public partial class P_Edycja_Przesuniecie : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Przesuniecie
    {
        /// <summary>
        /// Handles a change of PAR_Rok_S. Every loader except the two AMNKaSTra ones (81 and 90)
        /// puts PAR_Rok_S.Rok into its filter, so all of them are reloaded here. Loaders 81 and 90
        /// filter on PAR_Rok_Wpr and are left untouched.
        /// </summary>
        private void Update_PAR_Rok_S(object sender, System.EventArgs e)
        {
            // Loads the amortization parameter row first. No later loader in this handler reads
            // this row's values, so its position is not tied to the others.
            LoadTableRow13tableAMParAmor();
            LoadTableRow44tableAMSKRST();
            LoadTableRow53tableAMSDSP();
            // The primary zakład/stanowisko/materiał chain (113, 123, 134) runs in the same order
            // as the SyZak handler below. Each of these filters is built only from PAR_Rok_S and
            // tableDokOper_KOP, not from another link, so the order is a convention rather than a
            // dependency.
            LoadTableRow113tableAMSZakl();
            LoadTableRow123tableAMStanKosz();
            LoadTableRow134tableAMSMOd();
            LoadTableRow149tableAMSZakl();
            LoadTableRow163tableAMStanKosz();
            LoadTableRow176tableAMSMOd();
            // The document dictionary row must be loaded before the operation row.
            // LoadTableRow245tableSOperacji reads tableAMSlDokLink236.RoOper and SyOper as its
            // filter. If the two calls were swapped, 245 would search with the previous year's
            // document values.
            LoadTableRow236tableAMSlDok();
            LoadTableRow245tableSOperacji();
            // BindControls runs only after every link and flag has been refreshed, so controls see
            // one consistent state rather than a half-updated one.
            BindControls();
        }
        /// <summary>
        /// Only the document dictionary filter uses PAR_SyDok, so only row 236 is reloaded. The
        /// operation row 245 is not reloaded here; Update_RoOperTableAMSlDokLink236 and
        /// Update_SyOperTableAMSlDokLink236 are the handlers that reload it.
        /// </summary>
        private void Update_PAR_SyDok(object sender, System.EventArgs e)
        {
            LoadTableRow236tableAMSlDok();
            BindControls();
        }
        /// <summary>
        /// The entry year is a filter key of both AMNKaSTra lookups, 81 and 90. Nothing else reads
        /// PAR_Rok_Wpr.
        /// </summary>
        private void Update_PAR_Rok_Wpr(object sender, System.EventArgs e)
        {
            LoadTableRow81tableAMNKaSTra();
            LoadTableRow90tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// Same pair as the entry-year handler, because PAR_M_c_Wpr.Miesiac is the month key of
        /// both AMNKaSTra filters.
        /// </summary>
        private void Update_PAR_M_c_Wpr(object sender, System.EventArgs e)
        {
            LoadTableRow81tableAMNKaSTra();
            LoadTableRow90tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// KRST is a key of loaders 44, 53 and 81. Loader 90 does not filter on KRST, so it is not
        /// reloaded here even though it reads KRST from its row.
        /// </summary>
        private void Update_KRSTTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow44tableAMSKRST();
            LoadTableRow53tableAMSDSP();
            LoadTableRow81tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// Only loader 53 puts tableDokOper_KOP.DSP into its filter.
        /// </summary>
        private void Update_DSPTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow53tableAMSDSP();
            BindControls();
        }
        /// <summary>
        /// NrInw is a key of both AMNKaSTra lookups. For example, a new inventory number re-queries
        /// 81 with year, month, KRST and NrInw, and 90 with year, month and NrInw only.
        /// </summary>
        private void Update_NrInwTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow81tableAMNKaSTra();
            LoadTableRow90tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// The primary chain is nested: the stanowisko filter (123) also includes SyZak, and the
        /// materiał filter (134) includes both SyZak and SyStan. A change at the zakład level
        /// therefore reloads all three.
        /// </summary>
        private void Update_SyZakTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow113tableAMSZakl();
            LoadTableRow123tableAMStanKosz();
            LoadTableRow134tableAMSMOd();
            BindControls();
        }
        /// <summary>
        /// SyStan appears in the filters of 123 and 134 but not of 113, so the zakład row stays as
        /// loaded.
        /// </summary>
        private void Update_SyStanTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow123tableAMStanKosz();
            LoadTableRow134tableAMSMOd();
            BindControls();
        }
        /// <summary>
        /// SyMod is a key only of loader 134, the deepest level of the primary chain.
        /// </summary>
        private void Update_SyModTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow134tableAMSMOd();
            BindControls();
        }
        /// <summary>
        /// Mirrors the SyZak handler for the Part fields. It drives the second chain 149, 163 and
        /// 176, whose results go to separate link objects and to the v_jest_2_ flags.
        /// </summary>
        private void Update_PartSyZakTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow149tableAMSZakl();
            LoadTableRow163tableAMStanKosz();
            LoadTableRow176tableAMSMOd();
            BindControls();
        }
        /// <summary>
        /// PartSyStan is a filter key of 163 and 176 only.
        /// </summary>
        private void Update_PartSyStanTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow163tableAMStanKosz();
            LoadTableRow176tableAMSMOd();
            BindControls();
        }
        /// <summary>
        /// PartSyMod is a filter key of loader 176 only.
        /// </summary>
        private void Update_PartSyModTableDokOper_KOP(object sender, System.EventArgs e)
        {
            LoadTableRow176tableAMSMOd();
            BindControls();
        }
        /// <summary>
        /// The operation lookup filters on tableAMSlDokLink236.RoOper, so a change there requires
        /// reloading 245.
        /// </summary>
        private void Update_RoOperTableAMSlDokLink236(object sender, System.EventArgs e)
        {
            LoadTableRow245tableSOperacji();
            BindControls();
        }
        /// <summary>
        /// Same reload as the RoOper handler, because SyOper of link 236 is the other link-derived
        /// key of the 245 filter.
        /// </summary>
        private void Update_SyOperTableAMSlDokLink236(object sender, System.EventArgs e)
        {
            LoadTableRow245tableSOperacji();
            BindControls();
        }
        /// <summary>
        /// Loads the amortization parameter row for the selected year. The year is used as the
        /// Okres_obrot key. Unlike most loaders here, it sets no v_jest_ flag, so a missing row
        /// shows only as reset fields.
        /// </summary>
        private void LoadTableRow13tableAMParAmor()
        {
            if (DataSource13tableAMParAmor != null)
            {
                // Both bounds are prepared from the same year, so the range narrows to a single
                // Okres_obrot value.
                DataSource13tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink13.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
                DataSource13tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink13.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
                // ReinitSource has to follow the AddQuery calls so that HasRow and ReadRow below
                // work on the result of the new filter rather than the previous one.
                DataSource13tableAMParAmor.ReinitSource();
            }
            // When the data source is null, neither branch runs, and the link keeps whatever
            // values it held before the call.
            if (DataSource13tableAMParAmor != null)
            {
                // Only row 0 is read. If several rows match the filter, the others are ignored.
                if (DataSource13tableAMParAmor.HasRow(0))
                {
                    var _rowView_ = DataSource13tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink13.ReadIdentity(_rowView_);
                    tableAMParAmorLink13.ReadOkres_obrot(_rowView_);
                    tableAMParAmorLink13.ReadROK(_rowView_);
                    tableAMParAmorLink13.ReadMIES(_rowView_);
                    tableAMParAmorLink13.ReadWzorNrInw(_rowView_);
                    tableAMParAmorLink13.ReadKRSTwNrInw(_rowView_);
                    tableAMParAmorLink13.ReadSezon(_rowView_);
                    tableAMParAmorLink13.ReadNrInwUniq(_rowView_);
                    tableAMParAmorLink13.ReadData_BO(_rowView_);
                    tableAMParAmorLink13.ReadData_BZ(_rowView_);
                }
                else
                {
                    // The empty result maps to neutral defaults: zero numbers, empty text, false
                    // flags, and Dates.InitialDate for both dates, so no stale values from an
                    // earlier year remain.
                    tableAMParAmorLink13.ResetIdentity();
                    tableAMParAmorLink13.Okres_obrot = 0;
                    tableAMParAmorLink13.ROK = 0;
                    tableAMParAmorLink13.MIES = 0;
                    tableAMParAmorLink13.WzorNrInw = "";
                    tableAMParAmorLink13.KRSTwNrInw = false;
                    tableAMParAmorLink13.Sezon = false;
                    tableAMParAmorLink13.NrInwUniq = false;
                    tableAMParAmorLink13.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
                    tableAMParAmorLink13.Data_BZ = KMPRuntime.Lang.Dates.InitialDate;
                }
            }
        }
        /// <summary>
        /// Looks up the KRST entry for the selected year and the operation's KRST. Its result is
        /// recorded in v_jest_KRST.
        /// </summary>
        private void LoadTableRow44tableAMSKRST()
        {
            if (DataSource44tableAMSKRST != null)
            {
                DataSource44tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink44.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource44tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink44.PrepareRok((decimal)PAR_Rok_S.Rok));
                // The KRST key is cast to decimal before being prepared, as the year is. Min and
                // Max again get the same value.
                DataSource44tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink44.PrepareKRST((decimal)tableDokOper_KOP.KRST));
                DataSource44tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink44.PrepareKRST((decimal)tableDokOper_KOP.KRST));
                DataSource44tableAMSKRST.ReinitSource();
            }
            if (DataSource44tableAMSKRST != null)
            {
                if (DataSource44tableAMSKRST.HasRow(0))
                {
                    var _rowView_ = DataSource44tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink44.ReadIdentity(_rowView_);
                    tableAMSKRSTLink44.ReadRok(_rowView_);
                    tableAMSKRSTLink44.ReadKRST(_rowView_);
                    tableAMSKRSTLink44.ReadWDSP(_rowView_);
                    // The flag is set only inside the null check, so with a null source
                    // v_jest_KRST keeps its previous value.
                    v_jest_KRST = true;
                }
                else
                {
                    // On no match, the identity is reset and the key fields are zeroed. WDSP
                    // becomes false, and the flag is cleared to match.
                    tableAMSKRSTLink44.ResetIdentity();
                    tableAMSKRSTLink44.Rok = 0;
                    tableAMSKRSTLink44.KRST = 0;
                    tableAMSKRSTLink44.WDSP = false;
                    v_jest_KRST = false;
                }
            }
        }
        /// <summary>
        /// Looks up a DSP entry keyed by year, KRST and DSP. Because KRST is part of the key, the
        /// KRST handler reloads this loader as well.
        /// </summary>
        private void LoadTableRow53tableAMSDSP()
        {
            if (DataSource53tableAMSDSP != null)
            {
                DataSource53tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink53.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource53tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink53.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource53tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink53.PrepareKRST((decimal)tableDokOper_KOP.KRST));
                DataSource53tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink53.PrepareKRST((decimal)tableDokOper_KOP.KRST));
                // DSP is passed without the decimal cast applied to the numeric keys. The reset
                // branch below assigns it "", so the link's DSP is text.
                DataSource53tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink53.PrepareDSP(tableDokOper_KOP.DSP));
                DataSource53tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink53.PrepareDSP(tableDokOper_KOP.DSP));
                DataSource53tableAMSDSP.ReinitSource();
            }
            if (DataSource53tableAMSDSP != null)
            {
                if (DataSource53tableAMSDSP.HasRow(0))
                {
                    var _rowView_ = DataSource53tableAMSDSP.ReadRow(0);
                    tableAMSDSPLink53.ReadIdentity(_rowView_);
                    tableAMSDSPLink53.ReadRok(_rowView_);
                    tableAMSDSPLink53.ReadKRST(_rowView_);
                    tableAMSDSPLink53.ReadDSP(_rowView_);
                    // True only when a row matching all three keys, year, KRST and DSP, was found.
                    v_jest_DSP = true;
                }
                else
                {
                    tableAMSDSPLink53.ResetIdentity();
                    tableAMSDSPLink53.Rok = 0;
                    tableAMSDSPLink53.KRST = 0;
                    tableAMSDSPLink53.DSP = "";
                    v_jest_DSP = false;
                }
            }
        }
        /// <summary>
        /// Top level of the primary zakład chain: year plus tableDokOper_KOP.SyZak.SY_zakladu_Z.
        /// Its result is recorded in v_jest_ZAKLAD.
        /// </summary>
        private void LoadTableRow113tableAMSZakl()
        {
            if (DataSource113tableAMSZakl != null)
            {
                DataSource113tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink113.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource113tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink113.PrepareRok((decimal)PAR_Rok_S.Rok));
                // The key is taken from the nested SyZak member of the operation record, not from
                // a plain field.
                DataSource113tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink113.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
                DataSource113tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink113.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
                DataSource113tableAMSZakl.ReinitSource();
            }
            if (DataSource113tableAMSZakl != null)
            {
                if (DataSource113tableAMSZakl.HasRow(0))
                {
                    var _rowView_ = DataSource113tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink113.ReadIdentity(_rowView_);
                    tableAMSZaklLink113.ReadRok(_rowView_);
                    tableAMSZaklLink113.ReadSyZak(_rowView_);
                    tableAMSZaklLink113.ReadNaZak(_rowView_);
                    v_jest_ZAKLAD = true;
                }
                else
                {
                    // Zeroes Rok and SyZak and clears NaZak, so a missing zakład shows no name
                    // from an earlier lookup.
                    tableAMSZaklLink113.ResetIdentity();
                    tableAMSZaklLink113.Rok = 0;
                    tableAMSZaklLink113.SyZak = 0;
                    tableAMSZaklLink113.NaZak = "";
                    v_jest_ZAKLAD = false;
                }
            }
        }
        /// <summary>
        /// Second level of the primary chain: year, SyZak and SyStan.Konto_anal_. The row is found
        /// only when all three keys match together.
        /// </summary>
        private void LoadTableRow123tableAMStanKosz()
        {
            if (DataSource123tableAMStanKosz != null)
            {
                DataSource123tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink123.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource123tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink123.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource123tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink123.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
                DataSource123tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink123.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
                // The stanowisko key comes from SyStan.Konto_anal_. The materiał loader below
                // reads the same member.
                DataSource123tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink123.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
                DataSource123tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink123.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
                DataSource123tableAMStanKosz.ReinitSource();
            }
            if (DataSource123tableAMStanKosz != null)
            {
                if (DataSource123tableAMStanKosz.HasRow(0))
                {
                    var _rowView_ = DataSource123tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink123.ReadIdentity(_rowView_);
                    tableAMStanKoszLink123.ReadRok(_rowView_);
                    tableAMStanKoszLink123.ReadSyZak(_rowView_);
                    tableAMStanKoszLink123.ReadSyStan(_rowView_);
                    tableAMStanKoszLink123.ReadNaStan(_rowView_);
                    // v_jest_STANOWISKO reports a match on the full three-part key, not on SyStan
                    // alone.
                    v_jest_STANOWISKO = true;
                }
                else
                {
                    tableAMStanKoszLink123.ResetIdentity();
                    tableAMStanKoszLink123.Rok = 0;
                    tableAMStanKoszLink123.SyZak = 0;
                    tableAMStanKoszLink123.SyStan = 0;
                    tableAMStanKoszLink123.NaStan = "";
                    v_jest_STANOWISKO = false;
                }
            }
        }
        /// <summary>
        /// Deepest level of the primary chain, with four keys: year, SyZak, SyStan and SyMod. Its
        /// result is recorded in v_jest_MATER_ODPOW.
        /// </summary>
        private void LoadTableRow134tableAMSMOd()
        {
            if (DataSource134tableAMSMOd != null)
            {
                DataSource134tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink134.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource134tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink134.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource134tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink134.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
                DataSource134tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink134.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
                DataSource134tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink134.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
                DataSource134tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink134.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
                // The link method is spelled SyMOd while the record member is SyMod. Both are used
                // exactly as named.
                DataSource134tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink134.PrepareSyMOd((decimal)tableDokOper_KOP.SyMod.Konto_anal_));
                DataSource134tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink134.PrepareSyMOd((decimal)tableDokOper_KOP.SyMod.Konto_anal_));
                DataSource134tableAMSMOd.ReinitSource();
            }
            if (DataSource134tableAMSMOd != null)
            {
                if (DataSource134tableAMSMOd.HasRow(0))
                {
                    var _rowView_ = DataSource134tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink134.ReadIdentity(_rowView_);
                    tableAMSMOdLink134.ReadRok(_rowView_);
                    tableAMSMOdLink134.ReadSyZak(_rowView_);
                    tableAMSMOdLink134.ReadSyStan(_rowView_);
                    tableAMSMOdLink134.ReadSyMOd(_rowView_);
                    tableAMSMOdLink134.ReadNaMOd(_rowView_);
                    v_jest_MATER_ODPOW = true;
                }
                else
                {
                    // All four keys are reset and the name cleared, so the link holds no part of
                    // an earlier match.
                    tableAMSMOdLink134.ResetIdentity();
                    tableAMSMOdLink134.Rok = 0;
                    tableAMSMOdLink134.SyZak = 0;
                    tableAMSMOdLink134.SyStan = 0;
                    tableAMSMOdLink134.SyMOd = 0;
                    tableAMSMOdLink134.NaMOd = "";
                    v_jest_MATER_ODPOW = false;
                }
            }
        }
        /// <summary>
        /// Same lookup as 113, with its own data source and link, but keyed on PartSyZak. Its
        /// result goes to v_jest_2_ZAKLAD, so the two zakład lookups never overwrite each other.
        /// </summary>
        private void LoadTableRow149tableAMSZakl()
        {
            if (DataSource149tableAMSZakl != null)
            {
                DataSource149tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink149.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource149tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink149.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource149tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink149.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
                DataSource149tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink149.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
                DataSource149tableAMSZakl.ReinitSource();
            }
            if (DataSource149tableAMSZakl != null)
            {
                if (DataSource149tableAMSZakl.HasRow(0))
                {
                    var _rowView_ = DataSource149tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink149.ReadIdentity(_rowView_);
                    tableAMSZaklLink149.ReadRok(_rowView_);
                    tableAMSZaklLink149.ReadSyZak(_rowView_);
                    tableAMSZaklLink149.ReadNaZak(_rowView_);
                    v_jest_2_ZAKLAD = true;
                }
                else
                {
                    tableAMSZaklLink149.ResetIdentity();
                    tableAMSZaklLink149.Rok = 0;
                    tableAMSZaklLink149.SyZak = 0;
                    tableAMSZaklLink149.NaZak = "";
                    v_jest_2_ZAKLAD = false;
                }
            }
        }
        /// <summary>
        /// Part counterpart of loader 123. It uses PartSyZak and PartSyStan with separate link 163
        /// and flag v_jest_2_STANOWISKO.
        /// </summary>
        private void LoadTableRow163tableAMStanKosz()
        {
            if (DataSource163tableAMStanKosz != null)
            {
                DataSource163tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink163.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource163tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink163.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource163tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink163.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
                DataSource163tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink163.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
                // Uses PartSyStan.Konto_anal_, mirroring how the primary chain uses SyStan.
                DataSource163tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink163.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
                DataSource163tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink163.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
                DataSource163tableAMStanKosz.ReinitSource();
            }
            if (DataSource163tableAMStanKosz != null)
            {
                if (DataSource163tableAMStanKosz.HasRow(0))
                {
                    var _rowView_ = DataSource163tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink163.ReadIdentity(_rowView_);
                    tableAMStanKoszLink163.ReadRok(_rowView_);
                    tableAMStanKoszLink163.ReadSyZak(_rowView_);
                    tableAMStanKoszLink163.ReadSyStan(_rowView_);
                    tableAMStanKoszLink163.ReadNaStan(_rowView_);
                    v_jest_2_STANOWISKO = true;
                }
                else
                {
                    tableAMStanKoszLink163.ResetIdentity();
                    tableAMStanKoszLink163.Rok = 0;
                    tableAMStanKoszLink163.SyZak = 0;
                    tableAMStanKoszLink163.SyStan = 0;
                    tableAMStanKoszLink163.NaStan = "";
                    v_jest_2_STANOWISKO = false;
                }
            }
        }
        /// <summary>
        /// Part counterpart of loader 134, keyed on PartSyZak, PartSyStan and PartSyMod. Its result
        /// goes to v_jest_2_MATER_ODPOW.
        /// </summary>
        private void LoadTableRow176tableAMSMOd()
        {
            if (DataSource176tableAMSMOd != null)
            {
                DataSource176tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink176.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource176tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink176.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource176tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink176.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
                DataSource176tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink176.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
                DataSource176tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink176.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
                DataSource176tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink176.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
                DataSource176tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink176.PrepareSyMOd((decimal)tableDokOper_KOP.PartSyMod.Konto_anal_));
                DataSource176tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink176.PrepareSyMOd((decimal)tableDokOper_KOP.PartSyMod.Konto_anal_));
                DataSource176tableAMSMOd.ReinitSource();
            }
            if (DataSource176tableAMSMOd != null)
            {
                if (DataSource176tableAMSMOd.HasRow(0))
                {
                    var _rowView_ = DataSource176tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink176.ReadIdentity(_rowView_);
                    tableAMSMOdLink176.ReadRok(_rowView_);
                    tableAMSMOdLink176.ReadSyZak(_rowView_);
                    tableAMSMOdLink176.ReadSyStan(_rowView_);
                    tableAMSMOdLink176.ReadSyMOd(_rowView_);
                    tableAMSMOdLink176.ReadNaMOd(_rowView_);
                    v_jest_2_MATER_ODPOW = true;
                }
                else
                {
                    // Reset mirrors loader 134, field for field, on the second link object.
                    tableAMSMOdLink176.ResetIdentity();
                    tableAMSMOdLink176.Rok = 0;
                    tableAMSMOdLink176.SyZak = 0;
                    tableAMSMOdLink176.SyStan = 0;
                    tableAMSMOdLink176.SyMOd = 0;
                    tableAMSMOdLink176.NaMOd = "";
                    v_jest_2_MATER_ODPOW = false;
                }
            }
        }
        /// <summary>
        /// Loads the document dictionary row for the selected year and PAR_SyDok.SY_dokumentu_Z. It
        /// sets no v_jest_ flag. Its RoOper and SyOper fields become the filter of loader 245.
        /// </summary>
        private void LoadTableRow236tableAMSlDok()
        {
            if (DataSource236tableAMSlDok != null)
            {
                DataSource236tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink236.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource236tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink236.PrepareRok((decimal)PAR_Rok_S.Rok));
                // The document key is passed without a decimal cast. The link's SyDok is reset to
                // "" below.
                DataSource236tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink236.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
                DataSource236tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink236.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
                DataSource236tableAMSlDok.ReinitSource();
            }
            if (DataSource236tableAMSlDok != null)
            {
                if (DataSource236tableAMSlDok.HasRow(0))
                {
                    var _rowView_ = DataSource236tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink236.ReadIdentity(_rowView_);
                    tableAMSlDokLink236.ReadRok(_rowView_);
                    tableAMSlDokLink236.ReadSyDok(_rowView_);
                    tableAMSlDokLink236.ReadNaDok(_rowView_);
                    tableAMSlDokLink236.ReadGrDok(_rowView_);
                    // RoOper and SyOper are read last. They are the values
                    // LoadTableRow245tableSOperacji uses as its operation keys.
                    tableAMSlDokLink236.ReadRoOper(_rowView_);
                    tableAMSlDokLink236.ReadSyOper(_rowView_);
                }
                else
                {
                    // When no document matches, RoOper and SyOper become "". A later 245 lookup
                    // then searches for empty operation keys rather than for the previous
                    // document's values.
                    tableAMSlDokLink236.ResetIdentity();
                    tableAMSlDokLink236.Rok = 0;
                    tableAMSlDokLink236.SyDok = "";
                    tableAMSlDokLink236.NaDok = "";
                    tableAMSlDokLink236.GrDok = "";
                    tableAMSlDokLink236.RoOper = "";
                    tableAMSlDokLink236.SyOper = "";
                }
            }
        }
        /// <summary>
        /// Loads the operation row. Its keys come from the form year and from tableAMSlDokLink236
        /// rather than from tableDokOper_KOP. This makes its result only as current as the last run
        /// of LoadTableRow236tableAMSlDok.
        /// </summary>
        private void LoadTableRow245tableSOperacji()
        {
            if (DataSource245tableSOperacji != null)
            {
                DataSource245tableSOperacji.AddQuery("RokMin", tableSOperacjiLink245.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource245tableSOperacji.AddQuery("RokMax", tableSOperacjiLink245.PrepareRok((decimal)PAR_Rok_S.Rok));
                // For example, if link 236 holds RoOper "" after a miss, both RodzOper bounds are
                // prepared from "".
                DataSource245tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink245.PrepareRodzOper(tableAMSlDokLink236.RoOper));
                DataSource245tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink245.PrepareRodzOper(tableAMSlDokLink236.RoOper));
                DataSource245tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink245.PrepareSyOper(tableAMSlDokLink236.SyOper));
                DataSource245tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink245.PrepareSyOper(tableAMSlDokLink236.SyOper));
                DataSource245tableSOperacji.ReinitSource();
            }
            if (DataSource245tableSOperacji != null)
            {
                if (DataSource245tableSOperacji.HasRow(0))
                {
                    // Row 0 is copied into five members, ending with the operation name NaOper.
                    var _rowView_ = DataSource245tableSOperacji.ReadRow(0);
                    tableSOperacjiLink245.ReadIdentity(_rowView_);
                    tableSOperacjiLink245.ReadRok(_rowView_);
                    tableSOperacjiLink245.ReadRodzOper(_rowView_);
                    tableSOperacjiLink245.ReadSyOper(_rowView_);
                    tableSOperacjiLink245.ReadNaOper(_rowView_);
                }
                else
                {
                    // Unlike the other loaders, this reset writes into nested members (Rok.Rok,
                    // SyOper.SySlownik, NaOper.nazwa_1), because these link fields are objects
                    // here, not plain values. RodzOper is assigned directly.
                    tableSOperacjiLink245.ResetIdentity();
                    tableSOperacjiLink245.Rok.Rok = 0;
                    tableSOperacjiLink245.RodzOper = "";
                    tableSOperacjiLink245.SyOper.SySlownik = "";
                    tableSOperacjiLink245.NaOper.nazwa_1 = "";
                }
            }
        }
        /// <summary>
        /// Looks up an AMNKaSTra row by entry year and month (PAR_Rok_Wpr, PAR_M_c_Wpr), KRST and
        /// inventory number. This is the only loader besides 90 that does not use PAR_Rok_S. Its
        /// result is recorded in v_jest_KASTRA_uniq.
        /// </summary>
        private void LoadTableRow81tableAMNKaSTra()
        {
            if (DataSource81tableAMNKaSTra != null)
            {
                DataSource81tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink81.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
                DataSource81tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink81.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
                DataSource81tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink81.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
                DataSource81tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink81.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
                // KRST is part of this key. Loader 90 differs only by leaving it out, which makes
                // this the narrower of the two lookups.
                DataSource81tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink81.PrepareKRST((decimal)tableDokOper_KOP.KRST));
                DataSource81tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink81.PrepareKRST((decimal)tableDokOper_KOP.KRST));
                DataSource81tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink81.PrepareNrInw(tableDokOper_KOP.NrInw));
                DataSource81tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink81.PrepareNrInw(tableDokOper_KOP.NrInw));
                DataSource81tableAMNKaSTra.ReinitSource();
            }
            if (DataSource81tableAMNKaSTra != null)
            {
                if (DataSource81tableAMNKaSTra.HasRow(0))
                {
                    var _rowView_ = DataSource81tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink81.ReadIdentity(_rowView_);
                    tableAMNKaSTraLink81.ReadRok(_rowView_);
                    tableAMNKaSTraLink81.ReadMiesiac(_rowView_);
                    tableAMNKaSTraLink81.ReadKRST(_rowView_);
                    tableAMNKaSTraLink81.ReadNrInw(_rowView_);
                    tableAMNKaSTraLink81.ReadDSP(_rowView_);
                    // True only when the year, month, KRST and NrInw combination matches.
                    v_jest_KASTRA_uniq = true;
                }
                else
                {
                    // Resets the five fields in the same order in which they are read above, and
                    // clears the flag.
                    tableAMNKaSTraLink81.ResetIdentity();
                    tableAMNKaSTraLink81.Rok = 0;
                    tableAMNKaSTraLink81.Miesiac = 0;
                    tableAMNKaSTraLink81.KRST = 0;
                    tableAMNKaSTraLink81.NrInw = "";
                    tableAMNKaSTraLink81.DSP = "";
                    v_jest_KASTRA_uniq = false;
                }
            }
        }
        /// <summary>
        /// Same table as loader 81, but filtered on year, month and NrInw without KRST. It can
        /// therefore find a row for the inventory number under any KRST, with the result recorded
        /// in v_jest_KASTRA_Nuniq.
        /// </summary>
        private void LoadTableRow90tableAMNKaSTra()
        {
            if (DataSource90tableAMNKaSTra != null)
            {
                DataSource90tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink90.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
                DataSource90tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink90.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
                DataSource90tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink90.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
                DataSource90tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink90.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
                // No KRST bounds are added here. This is why the KRST handler reloads 81 but not
                // 90.
                DataSource90tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink90.PrepareNrInw(tableDokOper_KOP.NrInw));
                DataSource90tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink90.PrepareNrInw(tableDokOper_KOP.NrInw));
                DataSource90tableAMNKaSTra.ReinitSource();
            }
            if (DataSource90tableAMNKaSTra != null)
            {
                if (DataSource90tableAMNKaSTra.HasRow(0))
                {
                    var _rowView_ = DataSource90tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink90.ReadIdentity(_rowView_);
                    tableAMNKaSTraLink90.ReadRok(_rowView_);
                    tableAMNKaSTraLink90.ReadMiesiac(_rowView_);
                    tableAMNKaSTraLink90.ReadNrInw(_rowView_);
                    tableAMNKaSTraLink90.ReadDSP(_rowView_);
                    // KRST is read from the found row rather than matched by the filter. After a
                    // hit, it can differ from tableDokOper_KOP.KRST.
                    tableAMNKaSTraLink90.ReadKRST(_rowView_);
                    v_jest_KASTRA_Nuniq = true;
                }
                else
                {
                    // Clears the link and v_jest_KASTRA_Nuniq, so a missing row leaves no values
                    // from an earlier month or inventory number.
                    tableAMNKaSTraLink90.ResetIdentity();
                    tableAMNKaSTraLink90.Rok = 0;
                    tableAMNKaSTraLink90.Miesiac = 0;
                    tableAMNKaSTraLink90.NrInw = "";
                    tableAMNKaSTraLink90.DSP = "";
                    tableAMNKaSTraLink90.KRST = 0;
                    v_jest_KASTRA_Nuniq = false;
                }
            }
        }
    }
}
