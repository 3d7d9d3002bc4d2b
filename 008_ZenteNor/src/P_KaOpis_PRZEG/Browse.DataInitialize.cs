/*
 * Fills one Browse row in a fixed order: first the main asset record, or blanks for row 0 in
 * create mode, then six linked lookups keyed from that record, and last the derived values and key
 * captions. Each lookup sets every Min and Max parameter to one value and calls ReinitSource. It
 * then either reads row 0 and sets its vJest flag true, or resets its fields and sets the flag
 * false. The parent supplies v0_Rok for both description lookups and v_WielePrzerz for picking the
 * current SyZak, SyStan and SyMod. Both branches run the same lookup sequence and differ only in
 * where the key values come from.
 */
namespace ZenteNor.P_KaOpis_PRZEG {
    public partial class Browse : System.Windows.Forms.Form {
        /// <summary>
        /// Fills the screen's bound fields for one row of the asset source, together with the
        /// linked transfer document, component, description, cost-centre account, cost-centre event
        /// and vehicle rows. In create mode with RowNumber 0 it loads blank values instead. It
        /// returns false only when the main source is missing or has no such row. Update handlers
        /// stay unregistered for the whole fill, so the many field writes below do not fire change
        /// handling one by one. Every exit path must register them again.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber) {
            // This call comes before any reset or read, so even the identity resets further down
            // happen with no change handling attached.
            UnregisterUpdateHandlers();
            // A stored record is read whenever the screen is not creating, or when it is creating
            // but RowNumber is not 0. Only the pair of create mode and row 0 takes the blank
            // branch below.
            if (!executionControl.IsCreateMode || RowNumber != 0) {
                // Identities of all seven tables are cleared first. If the method returns false
                // below, no identity from the previously shown asset is left behind.
                tableAMNKaSTra.ResetIdentity();
                // Each of the six link tables is cleared together with the main table. If a link's
                // data source is null, its blocks below are skipped entirely. This reset is then
                // the only thing done to that link, and its other fields and its vJest flag keep
                // the values from the previous load.
                tableDokPrzerzLink1.ResetIdentity();
                tableAMCzSklLink13.ResetIdentity();
                tableKaOpisLink59.ResetIdentity();
                tableDefKontMPKLink81.ResetIdentity();
                tableDefZdarzMPKLink93.ResetIdentity();
                // Links 59 and 110 both load KaOpis rows but keep separate identities, so each one
                // is reset on its own here and read on its own later.
                tableKaOpisLink110.ResetIdentity();
                // A missing source is reported as false rather than thrown. Handlers are
                // registered again before returning, because they were unregistered on entry.
                if ((object)DataSourcetableAMNKaSTra == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The same early exit applies to a row index the source does not hold, for example
                // one past the end after a refresh.
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The identity and every field are copied from this row. Later queries read
                // tableAMNKaSTra, so this copy must finish before any of them run.
                System.Data.DataRowView mainRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                // The identity is taken from the same DataRowView as all the fields after it, so
                // the key and the values in tableAMNKaSTra always describe one row.
                tableAMNKaSTra.ReadIdentity(mainRow);
                // IloCzSkl read here later decides whether a unit price is computed. Only a value
                // of exactly 1 gives a non-zero price; any other value, including 0, leaves the
                // price at 0.
                tableAMNKaSTra.ReadIloCzSkl(mainRow);
                // KRST, NrInw, Rok and Miesiac read here form the key for the linked queries
                // below. Rok and Miesiac feed the transfer, component and cost-centre queries. The
                // two description queries take KRST and NrInw from here but use the parent's year
                // instead of Rok.
                tableAMNKaSTra.ReadKRST(mainRow);
                tableAMNKaSTra.ReadNrInw(mainRow);
                tableAMNKaSTra.ReadNazwa(mainRow);
                tableAMNKaSTra.ReadRok(mainRow);
                tableAMNKaSTra.ReadMiesiac(mainRow);
                tableAMNKaSTra.ReadDSP(mainRow);
                tableAMNKaSTra.ReadSyRodzWNP(mainRow);
                // SyZak, SyStan and SyMod are the main-record values that the current-value
                // selection falls back to when no transfer part with a non-zero Nr_kolejny
                // applies.
                tableAMNKaSTra.ReadSyZak(mainRow);
                tableAMNKaSTra.ReadSyStan(mainRow);
                tableAMNKaSTra.ReadSyMod(mainRow);
                // WPBrutto is the numerator of the unit price computed after the component lookup;
                // it is divided by the component's Ilo, not by IloCzSkl.
                tableAMNKaSTra.ReadWPBrutto(mainRow);
                tableAMNKaSTra.ReadWPPrzychRR(mainRow);
                tableAMNKaSTra.ReadWPRozOgRR(mainRow);
                tableAMNKaSTra.ReadUmNarast(mainRow);
                tableAMNKaSTra.ReadWPPrzychMM(mainRow);
                tableAMNKaSTra.ReadWPRozOgMM(mainRow);
                tableAMNKaSTra.ReadLiczUmAm(mainRow);
                tableAMNKaSTra.ReadRachBilPod(mainRow);
                tableAMNKaSTra.ReadMetodaBil(mainRow);
                tableAMNKaSTra.ReadMetodaPod(mainRow);
                tableAMNKaSTra.ReadStopaUstBil(mainRow);
                tableAMNKaSTra.ReadStopaUstPod(mainRow);
                tableAMNKaSTra.ReadStopaBil(mainRow);
                tableAMNKaSTra.ReadStopaPod(mainRow);
                tableAMNKaSTra.ReadWspPodwBil(mainRow);
                tableAMNKaSTra.ReadWspPodwPod(mainRow);
                tableAMNKaSTra.ReadWspSkupNskup(mainRow);
                tableAMNKaSTra.ReadBlokadaBil(mainRow);
                tableAMNKaSTra.ReadBlokadaPod(mainRow);
                tableAMNKaSTra.ReadSezon(mainRow);
                tableAMNKaSTra.ReadDotacNKUPNarast(mainRow);
                tableAMNKaSTra.ReadUlgaInwNarast(mainRow);
                tableAMNKaSTra.ReadDzEkspl(mainRow);
                // The four asset dates are copied as stored. In create mode the same four are set
                // to Dates.InitialDate instead.
                tableAMNKaSTra.ReadDzZakup(mainRow);
                tableAMNKaSTra.ReadDzPrzych(mainRow);
                tableAMNKaSTra.ReadDzRozch(mainRow);
                tableAMNKaSTra.ReadWPBORR(mainRow);
                tableAMNKaSTra.ReadWPBOMM(mainRow);
                tableAMNKaSTra.ReadAmBilBiezRR(mainRow);
                tableAMNKaSTra.ReadAmBilKorRR(mainRow);
                tableAMNKaSTra.ReadAmBilRozCzRR(mainRow);
                tableAMNKaSTra.ReadUmBORR(mainRow);
                tableAMNKaSTra.ReadUmBOMM(mainRow);
                tableAMNKaSTra.ReadUmBiezRR(mainRow);
                tableAMNKaSTra.ReadUmKorRR(mainRow);
                tableAMNKaSTra.ReadUmRozCzRR(mainRow);
                // SyGoWy, WskRozchCa, RokProd, MiesProd and NrFabr are the last main fields read.
                // None of them feeds a linked query or a derived value in this method.
                tableAMNKaSTra.ReadSyGoWy(mainRow);
                tableAMNKaSTra.ReadWskRozchCa(mainRow);
                tableAMNKaSTra.ReadRokProd(mainRow);
                tableAMNKaSTra.ReadMiesProd(mainRow);
                tableAMNKaSTra.ReadNrFabr(mainRow);
                // Min and Max get the same value, which makes an exact-match filter on year, month
                // and inventory number of the asset just read. The query parameters are built from
                // tableAMNKaSTra, so this block must stay after the main row is read.
                if ((object)DataSource1tableDokPrzerz != null) {
                    // Rok and Miesiac are cast to decimal before being passed to the link's
                    // Prepare methods, while NrInw is passed as it stands. For example, an asset
                    // with Miesiac 5 sets both McMin and McMax to 5, so only month 5 rows pass the
                    // filter.
                    DataSource1tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink1.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource1tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink1.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource1tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink1.PrepareMc((decimal)tableAMNKaSTra.Miesiac));
                    DataSource1tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink1.PrepareMc((decimal)tableAMNKaSTra.Miesiac));
                    DataSource1tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink1.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource1tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink1.PrepareNrInw(tableAMNKaSTra.NrInw));
                    // ReinitSource is called once, after all six parameters are added, so the
                    // source is requeried with the full key. The HasRow and ReadRow calls in the
                    // next block read from that refreshed result.
                    DataSource1tableDokPrzerz.ReinitSource();
                }
                // Only the first matching transfer document row is used. Any further rows in the
                // filtered source are ignored here.
                if ((object)DataSource1tableDokPrzerz != null) {
                    // vJest1 records whether a transfer document row exists. It is set true only
                    // together with a full read of that row.
                    if (DataSource1tableDokPrzerz.HasRow(0)) {
                        // Row 0 is the first row in the source's own order; if several transfer
                        // documents match the key, that order decides which one is shown.
                        System.Data.DataRowView przerzRow = DataSource1tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink1.ReadIdentity(przerzRow);
                        tableDokPrzerzLink1.ReadRok(przerzRow);
                        tableDokPrzerzLink1.ReadMc(przerzRow);
                        tableDokPrzerzLink1.ReadNrInw(przerzRow);
                        tableDokPrzerzLink1.ReadNrKol(przerzRow);
                        tableDokPrzerzLink1.ReadPartSyZak(przerzRow);
                        tableDokPrzerzLink1.ReadPartSyStan(przerzRow);
                        tableDokPrzerzLink1.ReadPartSyMod(przerzRow);
                        vJest1.Tak_Nie_P = true;
                    } else {
                        // When no transfer row matches, the identity and every loaded field are
                        // reset. This keeps values from the previous asset's transfer document out
                        // of the current-value selection further down, which reads NrKol and the
                        // three Part fields.
                        tableDokPrzerzLink1.ResetIdentity();
                        tableDokPrzerzLink1.Rok.Rok = 0;
                        tableDokPrzerzLink1.Mc.Miesiac = 0;
                        tableDokPrzerzLink1.NrInw.S_Indeks = "";
                        tableDokPrzerzLink1.NrKol.Nr_kolejny = 0;
                        tableDokPrzerzLink1.PartSyZak.SY_zakladu_Z = 0;
                        tableDokPrzerzLink1.PartSyStan.Konto_anal_ = 0;
                        tableDokPrzerzLink1.PartSyMod.Konto_anal_ = 0;
                        vJest1.Tak_Nie_P = false;
                    }
                }
                // The component query matches year, month, KRST and inventory number exactly,
                // since each Min and Max pair carries the same value.
                if ((object)DataSource13tableAMCzSkl != null) {
                    DataSource13tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink13.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource13tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink13.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource13tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink13.PrepareMiesiac((decimal)tableAMNKaSTra.Miesiac));
                    DataSource13tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink13.PrepareMiesiac((decimal)tableAMNKaSTra.Miesiac));
                    DataSource13tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink13.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource13tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink13.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource13tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink13.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource13tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink13.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource13tableAMCzSkl.ReinitSource();
                }
                // This check repeats the null test of the query block. When the source is null,
                // neither the query nor the read runs, and Ilo and vJest2 keep whatever the
                // previous load left in them.
                if ((object)DataSource13tableAMCzSkl != null) {
                    // vJest2 tells whether a component row was found. Ilo read here feeds the unit
                    // price computed further down.
                    if (DataSource13tableAMCzSkl.HasRow(0)) {
                        System.Data.DataRowView czSklRow = DataSource13tableAMCzSkl.ReadRow(0);
                        tableAMCzSklLink13.ReadIdentity(czSklRow);
                        tableAMCzSklLink13.ReadRok(czSklRow);
                        tableAMCzSklLink13.ReadMiesiac(czSklRow);
                        tableAMCzSklLink13.ReadKRST(czSklRow);
                        tableAMCzSklLink13.ReadNrInw(czSklRow);
                        tableAMCzSklLink13.ReadNrCzSkl(czSklRow);
                        // Ilo is the only component field used after this lookup, as the divisor
                        // of the unit price. The other fields read here are not used anywhere else
                        // in this method.
                        tableAMCzSklLink13.ReadIlo(czSklRow);
                        vJest2.Tak_Nie_P = true;
                    } else {
                        // With no component row, Ilo is reset to 0 as well, so a count from an
                        // earlier asset never reaches the price computation.
                        tableAMCzSklLink13.ResetIdentity();
                        tableAMCzSklLink13.Rok = 0L;
                        tableAMCzSklLink13.Miesiac = 0L;
                        tableAMCzSklLink13.KRST = 0L;
                        tableAMCzSklLink13.NrInw = "";
                        tableAMCzSklLink13.NrCzSkl = 0L;
                        tableAMCzSklLink13.Ilo = 0L;
                        vJest2.Tak_Nie_P = false;
                    }
                }
                // The description is keyed by the parent's year v0_Rok, not by the asset's own
                // Rok. Changing the parent year can therefore show a different description for the
                // same asset.
                if ((object)DataSource59tableKaOpis != null) {
                    // PrepareRokS receives the parent's v0_Rok cast to decimal. The parent's year
                    // must therefore be set before DataInitialize runs, or the description lookup
                    // uses whatever year it held before.
                    DataSource59tableKaOpis.AddQuery("RokSMin", tableKaOpisLink59.PrepareRokS((decimal)parent.v0_Rok.Rok));
                    DataSource59tableKaOpis.AddQuery("RokSMax", tableKaOpisLink59.PrepareRokS((decimal)parent.v0_Rok.Rok));
                    DataSource59tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink59.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource59tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink59.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource59tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink59.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource59tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink59.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource59tableKaOpis.ReinitSource();
                }
                if ((object)DataSource59tableKaOpis != null) {
                    // vJest3 marks whether a description row exists for that year, KRST and
                    // inventory number.
                    if (DataSource59tableKaOpis.HasRow(0)) {
                        System.Data.DataRowView opisRow = DataSource59tableKaOpis.ReadRow(0);
                        tableKaOpisLink59.ReadIdentity(opisRow);
                        tableKaOpisLink59.ReadRokS(opisRow);
                        tableKaOpisLink59.ReadKRST(opisRow);
                        tableKaOpisLink59.ReadNrInw(opisRow);
                        // Opis1 to Opis3, Wymiar, Konstrukcja, Inwent and the two Wyposaz fields
                        // are text. The two dates and five amounts that follow complete the
                        // nineteen fields read from this row, the key fields included.
                        tableKaOpisLink59.ReadOpis1(opisRow);
                        tableKaOpisLink59.ReadOpis2(opisRow);
                        tableKaOpisLink59.ReadOpis3(opisRow);
                        tableKaOpisLink59.ReadWymiar(opisRow);
                        tableKaOpisLink59.ReadKonstrukcja(opisRow);
                        tableKaOpisLink59.ReadInwent(opisRow);
                        tableKaOpisLink59.ReadWyposaz1(opisRow);
                        tableKaOpisLink59.ReadWyposaz2(opisRow);
                        tableKaOpisLink59.ReadDzInw(opisRow);
                        tableKaOpisLink59.ReadDzPrzec(opisRow);
                        tableKaOpisLink59.ReadWPPrzedPrzec(opisRow);
                        tableKaOpisLink59.ReadUDPrzedPrzec(opisRow);
                        tableKaOpisLink59.ReadPow(opisRow);
                        tableKaOpisLink59.ReadKub(opisRow);
                        tableKaOpisLink59.ReadPojemnosc(opisRow);
                        vJest3.Tak_Nie_P = true;
                    } else {
                        // With no description row, the text fields become empty, the two dates
                        // take Dates.InitialDate and the amounts take 0m. These are the same
                        // blanks the create branch uses for fields of the same kinds in the main
                        // record.
                        tableKaOpisLink59.ResetIdentity();
                        tableKaOpisLink59.RokS.Rok = 0;
                        tableKaOpisLink59.KRST.KRST = 0;
                        tableKaOpisLink59.NrInw.S_Indeks = "";
                        tableKaOpisLink59.Opis1.S_Opis = "";
                        tableKaOpisLink59.Opis2.S_Opis = "";
                        tableKaOpisLink59.Opis3.S_Opis = "";
                        tableKaOpisLink59.Wymiar.S_Opis = "";
                        tableKaOpisLink59.Konstrukcja.S_Opis = "";
                        tableKaOpisLink59.Inwent.S_Opis = "";
                        tableKaOpisLink59.Wyposaz1.S_Opis = "";
                        tableKaOpisLink59.Wyposaz2.S_Opis = "";
                        tableKaOpisLink59.DzInw = KMPRuntime.Lang.Dates.InitialDate;
                        tableKaOpisLink59.DzPrzec = KMPRuntime.Lang.Dates.InitialDate;
                        tableKaOpisLink59.WPPrzedPrzec = 0m;
                        tableKaOpisLink59.UDPrzedPrzec = 0m;
                        tableKaOpisLink59.Pow = 0m;
                        tableKaOpisLink59.Kub = 0m;
                        tableKaOpisLink59.Pojemnosc = 0m;
                        vJest3.Tak_Nie_P = false;
                    }
                }
                // Besides the asset key, the cost-centre account query fixes NrKol to 1. Only the
                // entry numbered 1 is ever loaded here.
                if ((object)DataSource81tableDefKontMPK != null) {
                    // This query gets ten parameters: the year, month, KRST and inventory number
                    // pairs of the asset, plus the NrKol pair. Each pair carries one value, so
                    // every part is an exact match.
                    DataSource81tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink81.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource81tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink81.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource81tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink81.PrepareMies((decimal)tableAMNKaSTra.Miesiac));
                    DataSource81tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink81.PrepareMies((decimal)tableAMNKaSTra.Miesiac));
                    DataSource81tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink81.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource81tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink81.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource81tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink81.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource81tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink81.PrepareNrInw(tableAMNKaSTra.NrInw));
                    // PrepareNrKol gets the constant 1m rather than a value from the asset, so
                    // entries stored under any other NrKol are never loaded by this method.
                    DataSource81tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink81.PrepareNrKol(1m));
                    DataSource81tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink81.PrepareNrKol(1m));
                    DataSource81tableDefKontMPK.ReinitSource();
                }
                if ((object)DataSource81tableDefKontMPK != null) {
                    // vJest4 marks whether that first cost-centre account entry exists.
                    if (DataSource81tableDefKontMPK.HasRow(0)) {
                        System.Data.DataRowView kontRow = DataSource81tableDefKontMPK.ReadRow(0);
                        tableDefKontMPKLink81.ReadIdentity(kontRow);
                        tableDefKontMPKLink81.ReadRok(kontRow);
                        tableDefKontMPKLink81.ReadMies(kontRow);
                        tableDefKontMPKLink81.ReadKRST(kontRow);
                        tableDefKontMPKLink81.ReadNrInw(kontRow);
                        tableDefKontMPKLink81.ReadNrKol(kontRow);
                        tableDefKontMPKLink81.ReadMPKSKUP(kontRow);
                        tableDefKontMPKLink81.ReadMPKNSKUP(kontRow);
                        tableDefKontMPKLink81.ReadUdzialProcent(kontRow);
                        vJest4.Tak_Nie_P = true;
                    } else {
                        // The reset mirrors the read: identity, the key parts, both cost-centre
                        // strings and the percentage. NrKol is reset to 0, not 1, so after a miss
                        // it does not show the number that was queried.
                        tableDefKontMPKLink81.ResetIdentity();
                        tableDefKontMPKLink81.Rok.Rok = 0;
                        tableDefKontMPKLink81.Mies.Miesiac = 0;
                        tableDefKontMPKLink81.KRST.KRST = 0;
                        tableDefKontMPKLink81.NrInw.S_Indeks = "";
                        tableDefKontMPKLink81.NrKol.Numer = 0;
                        tableDefKontMPKLink81.MPKSKUP = "";
                        tableDefKontMPKLink81.MPKNSKUP = "";
                        tableDefKontMPKLink81.UdzialProcent = 0m;
                        vJest4.Tak_Nie_P = false;
                    }
                }
                // The cost-centre event query uses the same key as the account query, also fixed
                // to NrKol 1.
                if ((object)DataSource93tableDefZdarzMPK != null) {
                    // These are the same ten parameters as the account query, built through the
                    // event link's own Prepare methods, so the two lookups can find or miss
                    // independently.
                    DataSource93tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink93.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource93tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink93.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource93tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink93.PrepareMies((decimal)tableAMNKaSTra.Miesiac));
                    DataSource93tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink93.PrepareMies((decimal)tableAMNKaSTra.Miesiac));
                    DataSource93tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink93.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource93tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink93.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource93tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink93.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource93tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink93.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource93tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink93.PrepareNrKol(1m));
                    DataSource93tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink93.PrepareNrKol(1m));
                    DataSource93tableDefZdarzMPK.ReinitSource();
                }
                if ((object)DataSource93tableDefZdarzMPK != null) {
                    // vJest5 marks whether the event entry numbered 1 exists.
                    if (DataSource93tableDefZdarzMPK.HasRow(0)) {
                        System.Data.DataRowView zdarzRow = DataSource93tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPKLink93.ReadIdentity(zdarzRow);
                        tableDefZdarzMPKLink93.ReadRok(zdarzRow);
                        tableDefZdarzMPKLink93.ReadMies(zdarzRow);
                        tableDefZdarzMPKLink93.ReadKRST(zdarzRow);
                        tableDefZdarzMPKLink93.ReadNrInw(zdarzRow);
                        tableDefZdarzMPKLink93.ReadNrKol(zdarzRow);
                        // The SKUP and NKUP values are read as two pairs, each made of a group
                        // symbol GrZ and an event symbol SyZdarz.
                        tableDefZdarzMPKLink93.ReadGrZSKUP(zdarzRow);
                        tableDefZdarzMPKLink93.ReadSyZdarzSKUP(zdarzRow);
                        tableDefZdarzMPKLink93.ReadGrZNKUP(zdarzRow);
                        tableDefZdarzMPKLink93.ReadSyZdarzNKUP(zdarzRow);
                        vJest5.Tak_Nie_P = true;
                    } else {
                        // When no event entry 1 exists, the event link is reset with empty group
                        // and event symbols, and vJest5 becomes false.
                        tableDefZdarzMPKLink93.ResetIdentity();
                        tableDefZdarzMPKLink93.Rok.Rok = 0;
                        tableDefZdarzMPKLink93.Mies.Miesiac = 0;
                        tableDefZdarzMPKLink93.KRST.KRST = 0;
                        tableDefZdarzMPKLink93.NrInw.S_Indeks = "";
                        tableDefZdarzMPKLink93.NrKol.Numer = 0;
                        tableDefZdarzMPKLink93.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink93.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPKLink93.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink93.SyZdarzNKUP.SYMB_Zdarzenia = "";
                        vJest5.Tak_Nie_P = false;
                    }
                }
                // This picks where the current values come from. It uses the main record when the
                // parent's v_WielePrzerz is false, or when it is true and the transfer document's
                // Nr_kolejny is 0. Otherwise it uses the transfer document's Part fields. Because
                // && binds tighter than || and ?: binds loosest, this means (!W || (W && Nr==0)) ?
                // main : document. For example, v_WielePrzerz true with Nr_kolejny 3 takes
                // PartSyZak. With no transfer row, Nr_kolejny was reset to 0, so the main values
                // are used. This line must stay after the transfer document block.
                v_AktSyZak.SY_zakladu_Z = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyZak : tableDokPrzerzLink1.PartSyZak.SY_zakladu_Z);
                // The same selection rule applies to the SyStan value.
                v_AktSyStan.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyStan : tableDokPrzerzLink1.PartSyStan.Konto_anal_);
                // The same selection rule applies to the SyMod value.
                v_AktSyMod.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyMod : tableDokPrzerzLink1.PartSyMod.Konto_anal_);
                // A unit price is set only when IloCzSkl equals 1. In that case it is WPBrutto
                // divided by the component Ilo: for example, WPBrutto 1200 and Ilo 4 give 300. Any
                // other IloCzSkl gives 0. Ilo comes from the component block, so this line must
                // run after it.
                v_CenaCzSkl.Cena = tableAMNKaSTra.IloCzSkl == 1L ? KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.WPBrutto, (decimal)tableAMCzSklLink13.Ilo) : 0m;
                // A second description query uses the same key as the earlier one, again with the
                // parent's year. From that row it reads only the vehicle and insurance flags.
                if ((object)DataSource110tableKaOpis != null) {
                    // This source gets the same six parameters as DataSource59, built through
                    // tableKaOpisLink110's own Prepare methods. It is requeried on its own, so its
                    // flags load even when DataSource59 is null.
                    DataSource110tableKaOpis.AddQuery("RokSMin", tableKaOpisLink110.PrepareRokS((decimal)parent.v0_Rok.Rok));
                    DataSource110tableKaOpis.AddQuery("RokSMax", tableKaOpisLink110.PrepareRokS((decimal)parent.v0_Rok.Rok));
                    DataSource110tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink110.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource110tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink110.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource110tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource110tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource110tableKaOpis.ReinitSource();
                }
                if ((object)DataSource110tableKaOpis != null) {
                    // vJest6 marks whether that row exists. Without it, both Pojazd and Ubezp are
                    // shown as false.
                    if (DataSource110tableKaOpis.HasRow(0)) {
                        System.Data.DataRowView pojazdRow = DataSource110tableKaOpis.ReadRow(0);
                        tableKaOpisLink110.ReadIdentity(pojazdRow);
                        tableKaOpisLink110.ReadRokS(pojazdRow);
                        tableKaOpisLink110.ReadKRST(pojazdRow);
                        tableKaOpisLink110.ReadNrInw(pojazdRow);
                        tableKaOpisLink110.ReadPojazd(pojazdRow);
                        tableKaOpisLink110.ReadUbezp(pojazdRow);
                        vJest6.Tak_Nie_P = true;
                    } else {
                        tableKaOpisLink110.ResetIdentity();
                        tableKaOpisLink110.RokS.Rok = 0;
                        tableKaOpisLink110.KRST.KRST = 0;
                        tableKaOpisLink110.NrInw.S_Indeks = "";
                        tableKaOpisLink110.Pojazd.Tak_Nie_P = false;
                        tableKaOpisLink110.Ubezp.Tak_Nie_P = false;
                        vJest6.Tak_Nie_P = false;
                    }
                }
                // The function-key captions are fixed strings assigned on every successful load.
                // The create branch sets the same values.
                v_KL_F10_Mies_ = "SF5 Mc/Narast";
                // The captions are reassigned on every successful read, so any change made to them
                // between loads is overwritten here.
                v_KL_F5_Definicja = "F5 Def";
                v_KL_F6_Druk = "F6 Druk";
                v_KL_F7_Opis = "F7 Opis";
                v_KL_F8_Konta = "F8 Konta";
                v_KL_F9_Klucz = "F9 Kl";
                v_KL_SF7_Szuk = "SF7 Szuk";
            } else {
                // Identities are cleared here too, so a new record does not carry the key of the
                // previously shown one.
                tableAMNKaSTra.ResetIdentity();
                tableDokPrzerzLink1.ResetIdentity();
                tableAMCzSklLink13.ResetIdentity();
                tableKaOpisLink59.ResetIdentity();
                tableDefKontMPKLink81.ResetIdentity();
                tableDefZdarzMPKLink93.ResetIdentity();
                tableKaOpisLink110.ResetIdentity();
                // The main fields are blanked one by one: counts to 0L, amounts to 0m, strings to
                // empty, flags to false and dates to Dates.InitialDate. These values, not a read
                // row, then serve as the key for the linked queries below.
                tableAMNKaSTra.IloCzSkl = 0L;
                // KRST 0 and NrInw empty, together with Rok and Miesiac 0 set below, form the
                // blank key used by all six lookups in this branch.
                tableAMNKaSTra.KRST = 0L;
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.Rok = 0L;
                tableAMNKaSTra.Miesiac = 0L;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyRodzWNP = "";
                // SyZak, SyStan and SyMod are set to 0, so the current-value selection yields 0
                // whenever it takes the main record.
                tableAMNKaSTra.SyZak = 0L;
                tableAMNKaSTra.SyStan = 0L;
                tableAMNKaSTra.SyMod = 0L;
                tableAMNKaSTra.WPBrutto = 0m;
                tableAMNKaSTra.WPPrzychRR = 0m;
                tableAMNKaSTra.WPRozOgRR = 0m;
                tableAMNKaSTra.UmNarast = 0m;
                tableAMNKaSTra.WPPrzychMM = 0m;
                tableAMNKaSTra.WPRozOgMM = 0m;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
                tableAMNKaSTra.MetodaBil = "";
                tableAMNKaSTra.MetodaPod = "";
                tableAMNKaSTra.StopaUstBil = false;
                tableAMNKaSTra.StopaUstPod = false;
                tableAMNKaSTra.StopaBil = 0m;
                tableAMNKaSTra.StopaPod = 0m;
                tableAMNKaSTra.WspPodwBil = 0m;
                tableAMNKaSTra.WspPodwPod = 0m;
                tableAMNKaSTra.WspSkupNskup = 0m;
                tableAMNKaSTra.BlokadaBil = false;
                tableAMNKaSTra.BlokadaPod = false;
                tableAMNKaSTra.Sezon = false;
                tableAMNKaSTra.DotacNKUPNarast = 0m;
                tableAMNKaSTra.UlgaInwNarast = 0m;
                // All four asset dates take Dates.InitialDate, the same empty date the description
                // reset uses for DzInw and DzPrzec.
                tableAMNKaSTra.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.WPBORR = 0m;
                tableAMNKaSTra.WPBOMM = 0m;
                tableAMNKaSTra.AmBilBiezRR = 0m;
                tableAMNKaSTra.AmBilKorRR = 0m;
                tableAMNKaSTra.AmBilRozCzRR = 0m;
                tableAMNKaSTra.UmBORR = 0m;
                tableAMNKaSTra.UmBOMM = 0m;
                tableAMNKaSTra.UmBiezRR = 0m;
                tableAMNKaSTra.UmKorRR = 0m;
                tableAMNKaSTra.UmRozCzRR = 0m;
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.WskRozchCa = false;
                tableAMNKaSTra.RokProd = 0L;
                tableAMNKaSTra.MiesProd = 0L;
                tableAMNKaSTra.NrFabr = "";
                // The linked queries still run, but with the blank key: year 0, month 0 and an
                // empty inventory number. Whatever matches that key is loaded, and when nothing
                // matches, the link fields are reset as in the read branch.
                if ((object)DataSource1tableDokPrzerz != null) {
                    // Rok and Miesiac are 0 here, so both the Min and the Max parameters are 0,
                    // and only transfer rows stored with year 0, month 0 and an empty inventory
                    // number can match.
                    DataSource1tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink1.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource1tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink1.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource1tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink1.PrepareMc((decimal)tableAMNKaSTra.Miesiac));
                    DataSource1tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink1.PrepareMc((decimal)tableAMNKaSTra.Miesiac));
                    DataSource1tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink1.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource1tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink1.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource1tableDokPrzerz.ReinitSource();
                }
                // The read and reset steps are the same as in the read branch. vJest1 tells
                // whether anything matched the blank key.
                if ((object)DataSource1tableDokPrzerz != null) {
                    if (DataSource1tableDokPrzerz.HasRow(0)) {
                        System.Data.DataRowView przerzRow = DataSource1tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink1.ReadIdentity(przerzRow);
                        tableDokPrzerzLink1.ReadRok(przerzRow);
                        tableDokPrzerzLink1.ReadMc(przerzRow);
                        tableDokPrzerzLink1.ReadNrInw(przerzRow);
                        tableDokPrzerzLink1.ReadNrKol(przerzRow);
                        tableDokPrzerzLink1.ReadPartSyZak(przerzRow);
                        tableDokPrzerzLink1.ReadPartSyStan(przerzRow);
                        tableDokPrzerzLink1.ReadPartSyMod(przerzRow);
                        vJest1.Tak_Nie_P = true;
                    } else {
                        tableDokPrzerzLink1.ResetIdentity();
                        tableDokPrzerzLink1.Rok.Rok = 0;
                        tableDokPrzerzLink1.Mc.Miesiac = 0;
                        tableDokPrzerzLink1.NrInw.S_Indeks = "";
                        tableDokPrzerzLink1.NrKol.Nr_kolejny = 0;
                        tableDokPrzerzLink1.PartSyZak.SY_zakladu_Z = 0;
                        tableDokPrzerzLink1.PartSyStan.Konto_anal_ = 0;
                        tableDokPrzerzLink1.PartSyMod.Konto_anal_ = 0;
                        vJest1.Tak_Nie_P = false;
                    }
                }
                // The component lookup also runs with the blank key. It sets vJest2 and Ilo for
                // the unit price computed below.
                if ((object)DataSource13tableAMCzSkl != null) {
                    DataSource13tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink13.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource13tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink13.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource13tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink13.PrepareMiesiac((decimal)tableAMNKaSTra.Miesiac));
                    DataSource13tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink13.PrepareMiesiac((decimal)tableAMNKaSTra.Miesiac));
                    DataSource13tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink13.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource13tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink13.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource13tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink13.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource13tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink13.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource13tableAMCzSkl.ReinitSource();
                }
                // If a component row does match the blank key, its Ilo is loaded, but the price
                // below still ignores it, because IloCzSkl was set to 0.
                if ((object)DataSource13tableAMCzSkl != null) {
                    if (DataSource13tableAMCzSkl.HasRow(0)) {
                        System.Data.DataRowView czSklRow = DataSource13tableAMCzSkl.ReadRow(0);
                        tableAMCzSklLink13.ReadIdentity(czSklRow);
                        tableAMCzSklLink13.ReadRok(czSklRow);
                        tableAMCzSklLink13.ReadMiesiac(czSklRow);
                        tableAMCzSklLink13.ReadKRST(czSklRow);
                        tableAMCzSklLink13.ReadNrInw(czSklRow);
                        tableAMCzSklLink13.ReadNrCzSkl(czSklRow);
                        tableAMCzSklLink13.ReadIlo(czSklRow);
                        vJest2.Tak_Nie_P = true;
                    } else {
                        tableAMCzSklLink13.ResetIdentity();
                        tableAMCzSklLink13.Rok = 0L;
                        tableAMCzSklLink13.Miesiac = 0L;
                        tableAMCzSklLink13.KRST = 0L;
                        tableAMCzSklLink13.NrInw = "";
                        tableAMCzSklLink13.NrCzSkl = 0L;
                        tableAMCzSklLink13.Ilo = 0L;
                        vJest2.Tak_Nie_P = false;
                    }
                }
                // In create mode the description is still keyed by the parent's v0_Rok, with KRST
                // 0 and an empty inventory number.
                if ((object)DataSource59tableKaOpis != null) {
                    // Only the year parameter differs from the blank key here. It comes from the
                    // parent's v0_Rok and not from the zeroed Rok of the main record.
                    DataSource59tableKaOpis.AddQuery("RokSMin", tableKaOpisLink59.PrepareRokS((decimal)parent.v0_Rok.Rok));
                    DataSource59tableKaOpis.AddQuery("RokSMax", tableKaOpisLink59.PrepareRokS((decimal)parent.v0_Rok.Rok));
                    DataSource59tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink59.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource59tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink59.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource59tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink59.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource59tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink59.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource59tableKaOpis.ReinitSource();
                }
                // vJest3 shows whether a description exists for that year with KRST 0 and an empty
                // inventory number.
                if ((object)DataSource59tableKaOpis != null) {
                    if (DataSource59tableKaOpis.HasRow(0)) {
                        System.Data.DataRowView opisRow = DataSource59tableKaOpis.ReadRow(0);
                        tableKaOpisLink59.ReadIdentity(opisRow);
                        tableKaOpisLink59.ReadRokS(opisRow);
                        tableKaOpisLink59.ReadKRST(opisRow);
                        tableKaOpisLink59.ReadNrInw(opisRow);
                        tableKaOpisLink59.ReadOpis1(opisRow);
                        tableKaOpisLink59.ReadOpis2(opisRow);
                        tableKaOpisLink59.ReadOpis3(opisRow);
                        tableKaOpisLink59.ReadWymiar(opisRow);
                        tableKaOpisLink59.ReadKonstrukcja(opisRow);
                        tableKaOpisLink59.ReadInwent(opisRow);
                        tableKaOpisLink59.ReadWyposaz1(opisRow);
                        tableKaOpisLink59.ReadWyposaz2(opisRow);
                        tableKaOpisLink59.ReadDzInw(opisRow);
                        tableKaOpisLink59.ReadDzPrzec(opisRow);
                        tableKaOpisLink59.ReadWPPrzedPrzec(opisRow);
                        tableKaOpisLink59.ReadUDPrzedPrzec(opisRow);
                        tableKaOpisLink59.ReadPow(opisRow);
                        tableKaOpisLink59.ReadKub(opisRow);
                        tableKaOpisLink59.ReadPojemnosc(opisRow);
                        vJest3.Tak_Nie_P = true;
                    } else {
                        tableKaOpisLink59.ResetIdentity();
                        tableKaOpisLink59.RokS.Rok = 0;
                        tableKaOpisLink59.KRST.KRST = 0;
                        tableKaOpisLink59.NrInw.S_Indeks = "";
                        tableKaOpisLink59.Opis1.S_Opis = "";
                        tableKaOpisLink59.Opis2.S_Opis = "";
                        tableKaOpisLink59.Opis3.S_Opis = "";
                        tableKaOpisLink59.Wymiar.S_Opis = "";
                        tableKaOpisLink59.Konstrukcja.S_Opis = "";
                        tableKaOpisLink59.Inwent.S_Opis = "";
                        tableKaOpisLink59.Wyposaz1.S_Opis = "";
                        tableKaOpisLink59.Wyposaz2.S_Opis = "";
                        tableKaOpisLink59.DzInw = KMPRuntime.Lang.Dates.InitialDate;
                        tableKaOpisLink59.DzPrzec = KMPRuntime.Lang.Dates.InitialDate;
                        tableKaOpisLink59.WPPrzedPrzec = 0m;
                        tableKaOpisLink59.UDPrzedPrzec = 0m;
                        tableKaOpisLink59.Pow = 0m;
                        tableKaOpisLink59.Kub = 0m;
                        tableKaOpisLink59.Pojemnosc = 0m;
                        vJest3.Tak_Nie_P = false;
                    }
                }
                // The cost-centre account lookup uses the blank key with NrKol fixed to 1.
                if ((object)DataSource81tableDefKontMPK != null) {
                    DataSource81tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink81.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource81tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink81.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource81tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink81.PrepareMies((decimal)tableAMNKaSTra.Miesiac));
                    DataSource81tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink81.PrepareMies((decimal)tableAMNKaSTra.Miesiac));
                    DataSource81tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink81.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource81tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink81.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource81tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink81.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource81tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink81.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource81tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink81.PrepareNrKol(1m));
                    DataSource81tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink81.PrepareNrKol(1m));
                    DataSource81tableDefKontMPK.ReinitSource();
                }
                // The account fields loaded here are whatever matches year 0, month 0, KRST 0, the
                // empty inventory number and entry 1; on a miss they are reset and vJest4 becomes
                // false.
                if ((object)DataSource81tableDefKontMPK != null) {
                    if (DataSource81tableDefKontMPK.HasRow(0)) {
                        System.Data.DataRowView kontRow = DataSource81tableDefKontMPK.ReadRow(0);
                        tableDefKontMPKLink81.ReadIdentity(kontRow);
                        tableDefKontMPKLink81.ReadRok(kontRow);
                        tableDefKontMPKLink81.ReadMies(kontRow);
                        tableDefKontMPKLink81.ReadKRST(kontRow);
                        tableDefKontMPKLink81.ReadNrInw(kontRow);
                        tableDefKontMPKLink81.ReadNrKol(kontRow);
                        tableDefKontMPKLink81.ReadMPKSKUP(kontRow);
                        tableDefKontMPKLink81.ReadMPKNSKUP(kontRow);
                        tableDefKontMPKLink81.ReadUdzialProcent(kontRow);
                        vJest4.Tak_Nie_P = true;
                    } else {
                        tableDefKontMPKLink81.ResetIdentity();
                        tableDefKontMPKLink81.Rok.Rok = 0;
                        tableDefKontMPKLink81.Mies.Miesiac = 0;
                        tableDefKontMPKLink81.KRST.KRST = 0;
                        tableDefKontMPKLink81.NrInw.S_Indeks = "";
                        tableDefKontMPKLink81.NrKol.Numer = 0;
                        tableDefKontMPKLink81.MPKSKUP = "";
                        tableDefKontMPKLink81.MPKNSKUP = "";
                        tableDefKontMPKLink81.UdzialProcent = 0m;
                        vJest4.Tak_Nie_P = false;
                    }
                }
                // The cost-centre event lookup uses the blank key with NrKol fixed to 1.
                if ((object)DataSource93tableDefZdarzMPK != null) {
                    DataSource93tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink93.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource93tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink93.PrepareRok((decimal)tableAMNKaSTra.Rok));
                    DataSource93tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink93.PrepareMies((decimal)tableAMNKaSTra.Miesiac));
                    DataSource93tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink93.PrepareMies((decimal)tableAMNKaSTra.Miesiac));
                    DataSource93tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink93.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource93tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink93.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource93tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink93.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource93tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink93.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource93tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink93.PrepareNrKol(1m));
                    DataSource93tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink93.PrepareNrKol(1m));
                    DataSource93tableDefZdarzMPK.ReinitSource();
                }
                // vJest5 likewise records whether the blank key with entry 1 found an event row.
                if ((object)DataSource93tableDefZdarzMPK != null) {
                    if (DataSource93tableDefZdarzMPK.HasRow(0)) {
                        System.Data.DataRowView zdarzRow = DataSource93tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPKLink93.ReadIdentity(zdarzRow);
                        tableDefZdarzMPKLink93.ReadRok(zdarzRow);
                        tableDefZdarzMPKLink93.ReadMies(zdarzRow);
                        tableDefZdarzMPKLink93.ReadKRST(zdarzRow);
                        tableDefZdarzMPKLink93.ReadNrInw(zdarzRow);
                        tableDefZdarzMPKLink93.ReadNrKol(zdarzRow);
                        tableDefZdarzMPKLink93.ReadGrZSKUP(zdarzRow);
                        tableDefZdarzMPKLink93.ReadSyZdarzSKUP(zdarzRow);
                        tableDefZdarzMPKLink93.ReadGrZNKUP(zdarzRow);
                        tableDefZdarzMPKLink93.ReadSyZdarzNKUP(zdarzRow);
                        vJest5.Tak_Nie_P = true;
                    } else {
                        tableDefZdarzMPKLink93.ResetIdentity();
                        tableDefZdarzMPKLink93.Rok.Rok = 0;
                        tableDefZdarzMPKLink93.Mies.Miesiac = 0;
                        tableDefZdarzMPKLink93.KRST.KRST = 0;
                        tableDefZdarzMPKLink93.NrInw.S_Indeks = "";
                        tableDefZdarzMPKLink93.NrKol.Numer = 0;
                        tableDefZdarzMPKLink93.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink93.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPKLink93.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink93.SyZdarzNKUP.SYMB_Zdarzenia = "";
                        vJest5.Tak_Nie_P = false;
                    }
                }
                // The same selection rule applies here. With a blank main record and no transfer
                // row, all three current values come out as 0.
                v_AktSyZak.SY_zakladu_Z = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyZak : tableDokPrzerzLink1.PartSyZak.SY_zakladu_Z);
                // SyStan follows the rule of the line above. With v_WielePrzerz false, or with
                // Nr_kolejny 0, it takes tableAMNKaSTra.SyStan, which is 0 in this branch.
                v_AktSyStan.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyStan : tableDokPrzerzLink1.PartSyStan.Konto_anal_);
                // SyMod uses the same rule. If v_WielePrzerz is true and a transfer row matched
                // the blank key with a non-zero Nr_kolejny, that row's Part value is taken instead
                // of 0.
                v_AktSyMod.Konto_anal_ = (int)(!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink1.NrKol.Nr_kolejny == 0 ? tableAMNKaSTra.SyMod : tableDokPrzerzLink1.PartSyMod.Konto_anal_);
                // SyZak, SyStan, SyMod and IloCzSkl were set to 0 above, so the selection picks 0
                // and this price is always 0 in create mode.
                v_CenaCzSkl.Cena = tableAMNKaSTra.IloCzSkl == 1L ? KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.WPBrutto, (decimal)tableAMCzSklLink13.Ilo) : 0m;
                // The vehicle and insurance flags come from the description source under the blank
                // key.
                if ((object)DataSource110tableKaOpis != null) {
                    // The year comes from the parent's v0_Rok, while KRST and NrInw are the
                    // blanks, as in the description query above.
                    DataSource110tableKaOpis.AddQuery("RokSMin", tableKaOpisLink110.PrepareRokS((decimal)parent.v0_Rok.Rok));
                    DataSource110tableKaOpis.AddQuery("RokSMax", tableKaOpisLink110.PrepareRokS((decimal)parent.v0_Rok.Rok));
                    DataSource110tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink110.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource110tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink110.PrepareKRST((decimal)tableAMNKaSTra.KRST));
                    DataSource110tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource110tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource110tableKaOpis.ReinitSource();
                }
                // vJest6 and the two flags are set as in the read branch. A miss leaves Pojazd and
                // Ubezp false.
                if ((object)DataSource110tableKaOpis != null) {
                    if (DataSource110tableKaOpis.HasRow(0)) {
                        System.Data.DataRowView pojazdRow = DataSource110tableKaOpis.ReadRow(0);
                        tableKaOpisLink110.ReadIdentity(pojazdRow);
                        tableKaOpisLink110.ReadRokS(pojazdRow);
                        tableKaOpisLink110.ReadKRST(pojazdRow);
                        tableKaOpisLink110.ReadNrInw(pojazdRow);
                        tableKaOpisLink110.ReadPojazd(pojazdRow);
                        tableKaOpisLink110.ReadUbezp(pojazdRow);
                        vJest6.Tak_Nie_P = true;
                    } else {
                        tableKaOpisLink110.ResetIdentity();
                        tableKaOpisLink110.RokS.Rok = 0;
                        tableKaOpisLink110.KRST.KRST = 0;
                        tableKaOpisLink110.NrInw.S_Indeks = "";
                        tableKaOpisLink110.Pojazd.Tak_Nie_P = false;
                        tableKaOpisLink110.Ubezp.Tak_Nie_P = false;
                        vJest6.Tak_Nie_P = false;
                    }
                }
                // The captions are the same as in the read branch, so the keys look identical in
                // both modes.
                v_KL_F10_Mies_ = "SF5 Mc/Narast";
                // These captions, together with v_KL_F10_Mies_ above, are the same seven strings
                // as in the read branch. A change to the text in one branch must also be made in
                // the other, or the key captions will differ between modes.
                v_KL_F5_Definicja = "F5 Def";
                v_KL_F6_Druk = "F6 Druk";
                v_KL_F7_Opis = "F7 Opis";
                v_KL_F8_Konta = "F8 Konta";
                v_KL_F9_Klucz = "F9 Kl";
                v_KL_SF7_Szuk = "SF7 Szuk";
            }
            // Handlers are registered again only after every field has been filled. Change
            // handling then sees the completed state instead of a half-loaded one.
            RegisterUpdateHandlers();
            // True is returned for both a loaded record and a blank create-mode form. False exists
            // only on the two early exits above.
            return true;
        }
    }
}
