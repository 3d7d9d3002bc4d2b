/*
 * Fetches single related rows for a printout of the tableAMNKaSTra record and wires field-change
 * events to handlers. Each LoadTableRow method takes key values from tableAMNKaSTra, and for two
 * of them a year from parent.parent.v0_rok. It passes each key as both the lower and upper bound
 * of a query range, reloads its data source, and copies the first returned row into a link object,
 * or clears that object when nothing matches. RegisterUpdateHandlers subscribes BindControls, or a
 * field-specific Update_ handler, to update events on those link objects, the main record and
 * several view variables. The loaders need tableAMNKaSTra to already hold the record whose related
 * rows are wanted.
 */
using System;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusKaOpis_WYDR {
    public partial class Wydruk {
        /// <summary>
        /// Fetches the DokPrzerz row for the current record's year, month and inventory number.
        /// Each Min/Max pair gets the same prepared value, so each range matches only one key. For
        /// month 3, both McMin and McMax receive PrepareMc(3).
        /// </summary>
        private void LoadTableRow0tableDokPrzerz () {
            // A null data source skips both the query and the read below, so tableDokPrzerzLink0
            // keeps whatever values it held before the call.
            if (DataSource0tableDokPrzerz!=null) {
                DataSource0tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                DataSource0tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                DataSource0tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                DataSource0tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                DataSource0tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource0tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                // The reload has to come after all six AddQuery calls so that the new key bounds
                // are in place before row 0 is checked and read below.
                DataSource0tableDokPrzerz.ReinitSource();
}
            if (DataSource0tableDokPrzerz != null) {
                // Only row 0 is used. If the key ranges match several rows, the rest are ignored.
                if (DataSource0tableDokPrzerz.HasRow(0)) { 
                    System.Data.DataRowView DataAccessRow = DataSource0tableDokPrzerz.ReadRow(0);
                    // Identity and each column are copied by separate calls. A column added to
                    // this link needs its own Read call here and its own reset in the else branch.
                    tableDokPrzerzLink0.ReadIdentity(DataAccessRow);
                    tableDokPrzerzLink0.ReadRok(DataAccessRow);
                    tableDokPrzerzLink0.ReadMc(DataAccessRow);
                    tableDokPrzerzLink0.ReadNrInw(DataAccessRow);
                    tableDokPrzerzLink0.ReadNrKol(DataAccessRow);
                    tableDokPrzerzLink0.ReadPartSyZak(DataAccessRow);
                    tableDokPrzerzLink0.ReadPartSyStan(DataAccessRow);
                    tableDokPrzerzLink0.ReadPartSyMod(DataAccessRow);
                } else {
                    // No matching row: identity is reset and every field is set to 0 or an empty
                    // string. The printout then shows blank values rather than those left from a
                    // previously loaded record.
                    tableDokPrzerzLink0.ResetIdentity();

                    // Fields of this link are nested objects, such as Rok.Rok and NrInw.S_Indeks,
                    // so the reset writes the inner member rather than the field itself.
                    tableDokPrzerzLink0.Rok.Rok = 0;
                    tableDokPrzerzLink0.Mc.Miesiac = 0;
                    tableDokPrzerzLink0.NrInw.S_Indeks = "";
                    tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
                    tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z = 0;
                    // PartSyStan and PartSyMod both hold their value in a member named
                    // Konto_anal_, and each one is cleared on its own.
                    tableDokPrzerzLink0.PartSyStan.Konto_anal_ = 0;
                    tableDokPrzerzLink0.PartSyMod.Konto_anal_ = 0;
                }
            }
        }
        /// <summary>
        /// Looks up the NaZak value for the record's SyZak code. The year comes from
        /// parent.parent.v0_rok, not from tableAMNKaSTra.Rok as in the DokPrzerz load. With SyZak
        /// 5, SyZakMin and SyZakMax both receive PrepareSyZak(5), so only the range 5 to 5 is
        /// queried.
        /// </summary>
        private void LoadTableRow143tableAMSZakl () {
            if (DataSource143tableAMSZakl!=null) {
                DataSource143tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink143.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource143tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink143.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource143tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink143.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource143tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink143.PrepareSyZak(tableAMNKaSTra.SyZak));
                // All four bounds are added before this reload, so the year and SyZak filters
                // apply together.
                DataSource143tableAMSZakl.ReinitSource();
}
            if (DataSource143tableAMSZakl != null) {
                // The first matching row supplies Rok, SyZak and NaZak. If there are no rows, the
                // else branch clears them.
                if (DataSource143tableAMSZakl.HasRow(0)) { 
                    System.Data.DataRowView DataAccessRow = DataSource143tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink143.ReadIdentity(DataAccessRow);
                    tableAMSZaklLink143.ReadRok(DataAccessRow);
                    tableAMSZaklLink143.ReadSyZak(DataAccessRow);
                    tableAMSZaklLink143.ReadNaZak(DataAccessRow);
                } else {
                    // The link's fields are flat here, unlike tableDokPrzerzLink0, so they are
                    // assigned directly. NaZak becomes an empty string rather than keeping the
                    // previous record's text.
                    tableAMSZaklLink143.ResetIdentity();

                    tableAMSZaklLink143.Rok = 0;
                    tableAMSZaklLink143.SyZak = 0;
                    tableAMSZaklLink143.NaZak = "";
                }
            }
        }
        /// <summary>
        /// Fetches the StanKosz row keyed by three values: the year from parent.parent.v0_rok, plus
        /// SyZak and SyStan from tableAMNKaSTra. As in the other loaders, each pair of bounds is
        /// equal. SyZak 5 with SyStan 12 queries exactly the pair (5, 12) for that year.
        /// </summary>
        private void LoadTableRow149tableAMStanKosz () {
            if (DataSource149tableAMStanKosz!=null) {
                DataSource149tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink149.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource149tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink149.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource149tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink149.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource149tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink149.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource149tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink149.PrepareSyStan(tableAMNKaSTra.SyStan));
                DataSource149tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink149.PrepareSyStan(tableAMNKaSTra.SyStan));
                // The reload follows all six AddQuery calls, so the query filters on year, SyZak
                // and SyStan together.
                DataSource149tableAMStanKosz.ReinitSource();
}
            if (DataSource149tableAMStanKosz != null) {
                // NaStan and AdStan are read from the first matching row alongside the three key
                // columns.
                if (DataSource149tableAMStanKosz.HasRow(0)) { 
                    System.Data.DataRowView DataAccessRow = DataSource149tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink149.ReadIdentity(DataAccessRow);
                    tableAMStanKoszLink149.ReadRok(DataAccessRow);
                    tableAMStanKoszLink149.ReadSyZak(DataAccessRow);
                    tableAMStanKoszLink149.ReadSyStan(DataAccessRow);
                    tableAMStanKoszLink149.ReadNaStan(DataAccessRow);
                    tableAMStanKoszLink149.ReadAdStan(DataAccessRow);
                } else {
                    // No match clears all five fields, including both text columns, so neither a
                    // name nor an AdStan value carries over from an earlier record.
                    tableAMStanKoszLink149.ResetIdentity();

                    tableAMStanKoszLink149.Rok = 0;
                    tableAMStanKoszLink149.SyZak = 0;
                    tableAMStanKoszLink149.SyStan = 0;
                    tableAMStanKoszLink149.NaStan = "";
                    tableAMStanKoszLink149.AdStan = "";
                }
            }
        }
        /// <summary>
        /// Subscriptions use +=, so every call adds another subscription, and calling this twice
        /// would run each handler twice per update. Every link object and view variable used here
        /// must be constructed before the call, because reaching an event through a null reference
        /// throws. Most events go to the shared BindControls handler. Fields with their own Update_
        /// handler are listed separately in the comments below.
        /// </summary>
        private void RegisterUpdateHandlers () {
            // Rok, Mc and NrInw of tableDokPrzerzLink0 are the values LoadTableRow0tableDokPrzerz
            // fills from the key. They go to BindControls, while the remaining DokPrzerz fields
            // below have their own handlers.
            tableDokPrzerzLink0.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableDokPrzerzLink0.Mc.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableDokPrzerzLink0.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            // NrKol and the three Part fields each use a dedicated handler instead of
            // BindControls.
            tableDokPrzerzLink0.NrKol.eventUpdate_Nr_kolejny += new EventHandler(Update_NrKolTableDokPrzerzLink0);
            tableDokPrzerzLink0.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_PartSyZakTableDokPrzerzLink0);
            tableDokPrzerzLink0.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_PartSyStanTableDokPrzerzLink0);
            tableDokPrzerzLink0.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_PartSyModTableDokPrzerzLink0);
            // IloCzSkl of the main record has its own handler, while the other tableAMNKaSTra
            // fields up to KRST go to BindControls.
            tableAMNKaSTra.eventUpdate_IloCzSkl += new EventHandler(Update_IloCzSklTableAMNKaSTra);
            // The tableAMCzSklLink11 events go to BindControls, except Ilo, which has a dedicated
            // handler.
            tableAMCzSklLink11.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMCzSklLink11.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableAMCzSklLink11.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMCzSklLink11.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMCzSklLink11.eventUpdate_Ilo += new EventHandler(Update_IloTableAMCzSklLink11);
            tableAMCzSklLink11.eventUpdate_NrCzSkl += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(BindControls);
            // KRST and NrInw of the main record get dedicated handlers. NrInw is also one of the
            // key values the DokPrzerz lookup queries with.
            tableAMNKaSTra.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMNKaSTra);
            // handlerUpdate_ members are subscribed directly on this class rather than through a
            // link object. Like most of the link events, they lead to BindControls.
            handlerUpdate_v_ZMIENNE_START += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(BindControls);
            // Rok, Miesiac, SyZak, SyStan, SyMod and WPBrutto of tableAMNKaSTra get dedicated
            // handlers. Rok, Miesiac, SyZak and SyStan are among the key values used by the
            // LoadTableRow methods above.
            tableAMNKaSTra.eventUpdate_Rok += new EventHandler(Update_RokTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(Update_MiesiacTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_DSP += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(Update_SyZakTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(Update_SyStanTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_SyMod += new EventHandler(Update_SyModTableAMNKaSTra);
            tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(Update_WPBruttoTableAMNKaSTra);
            // From here, the remaining tableAMNKaSTra value, rate, coefficient and lock fields go
            // to BindControls, with no dedicated handling.
            tableAMNKaSTra.eventUpdate_WPPrzychRR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WPRozOgRR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WPRozOgMM += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_RachBilPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_MetodaPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_StopaUstBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_StopaUstPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_StopaPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WspPodwPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WspSkupNskup += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_BlokadaPod += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_Sezon += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_DotacNKUPNarast += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_UlgaInwNarast += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(BindControls);
            // Each text member of tableKaOpisLink63, from Opis1 to Wyposaz2, is subscribed through
            // its S_Opis event. The fields of the link itself follow from DzInw onward.
            tableKaOpisLink63.RokS.eventUpdate_Rok += new EventHandler(BindControls);
            tableKaOpisLink63.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableKaOpisLink63.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableKaOpisLink63.Opis1.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink63.Opis2.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink63.Opis3.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink63.Wymiar.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink63.Konstrukcja.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink63.Inwent.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink63.Wyposaz1.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink63.Wyposaz2.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink63.eventUpdate_DzInw += new EventHandler(BindControls);
            tableKaOpisLink63.eventUpdate_DzPrzec += new EventHandler(BindControls);
            tableKaOpisLink63.eventUpdate_WPPrzedPrzec += new EventHandler(BindControls);
            tableKaOpisLink63.eventUpdate_UDPrzedPrzec += new EventHandler(BindControls);
            tableKaOpisLink63.eventUpdate_Pow += new EventHandler(BindControls);
            tableKaOpisLink63.eventUpdate_Kub += new EventHandler(BindControls);
            tableKaOpisLink63.eventUpdate_Pojemnosc += new EventHandler(BindControls);
            // The nested key members of tableDefKontMPKLink84 and tableDefZdarzMPKLink95 are
            // subscribed one by one, each with the event name of its inner member, such as Rok,
            // Miesiac or Numer.
            tableDefKontMPKLink84.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableDefKontMPKLink84.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableDefKontMPKLink84.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableDefKontMPKLink84.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableDefKontMPKLink84.NrKol.eventUpdate_Numer += new EventHandler(BindControls);
            tableDefKontMPKLink84.eventUpdate_MPKSKUP += new EventHandler(BindControls);
            tableDefKontMPKLink84.eventUpdate_MPKNSKUP += new EventHandler(BindControls);
            tableDefKontMPKLink84.eventUpdate_UdzialProcent += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.NrKol.eventUpdate_Numer += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.GrZSKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.GrZNKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
            tableDefZdarzMPKLink95.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
            // The v_Akt variables reuse the inner member events seen on the Part fields of
            // tableDokPrzerzLink0: SY_zakladu_Z and Konto_anal_.
            v_AktSyZAk.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            v_AktSyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            v_AktSyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            v_Cena_cz_sklad.eventUpdate_Cena += new EventHandler(BindControls);
            tableKaOpisLink110.RokS.eventUpdate_Rok += new EventHandler(BindControls);
            tableKaOpisLink110.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableKaOpisLink110.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableKaOpisLink110.Pojazd.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableKaOpisLink110.Ubezp.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // This second group of tableAMNKaSTra fields, covering dates, opening values and
            // depreciation amounts, also goes to BindControls.
            tableAMNKaSTra.eventUpdate_DzZakup += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_DzPrzych += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_DzRozch += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_AmBilBiezRR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_AmBilKorRR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_AmBilRozCzRR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_UmBiezRR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_UmKorRR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_UmRozCzRR += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_RokProd += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_MiesProd += new EventHandler(BindControls);
            tableAMNKaSTra.eventUpdate_NrFabr += new EventHandler(BindControls);
            handlerUpdate_v_ZMIENNE_STOP += new EventHandler(BindControls);
            // vs_Zaklad is subscribed through its SY_zakladu_Z member. The other vs_ values use
            // handler members of this class.
            vs_Zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            handlerUpdate_vs_StanKoszt += new EventHandler(BindControls);
            handlerUpdate_vs_Grupa += new EventHandler(BindControls);
            handlerUpdate_vs_PodGrp += new EventHandler(BindControls);
            handlerUpdate_vs_KRST += new EventHandler(BindControls);
            // These are the fields that LoadTableRow143tableAMSZakl and
            // LoadTableRow149tableAMStanKosz read or clear. Each is subscribed to BindControls.
            tableAMSZaklLink143.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSZaklLink143.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMSZaklLink143.eventUpdate_NaZak += new EventHandler(BindControls);
            tableAMStanKoszLink149.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMStanKoszLink149.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMStanKoszLink149.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMStanKoszLink149.eventUpdate_NaStan += new EventHandler(BindControls);
            tableAMStanKoszLink149.eventUpdate_AdStan += new EventHandler(BindControls);
            // tableAMSezonLink157 contributes Rok, KRST, NrInw and IloMies. None of these is
            // loaded in this part of the class.
            tableAMSezonLink157.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSezonLink157.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSezonLink157.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMSezonLink157.eventUpdate_IloMies += new EventHandler(BindControls);
            // The v_linia and frame variables, along with v_podsumowanie and v_jest_w_opcji, are
            // handled through class handler members like the v_ZMIENNE entries above.
            handlerUpdate_v_linia += new EventHandler(BindControls);
            handlerUpdate_v_podsumowanie += new EventHandler(BindControls);
            handlerUpdate_v_linia_TOP_Ramka += new EventHandler(BindControls);
            handlerUpdate_v_linia_srodek_Ramka += new EventHandler(BindControls);
            handlerUpdate_v_linia_BOTTOM_Ramka += new EventHandler(BindControls);
            handlerUpdate_v_jest_w_opcji += new EventHandler(BindControls);
            // Only KRST and NrInw of tableROB_OpcjeLink171 are subscribed, each through the event
            // of its inner member.
            tableROB_OpcjeLink171.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableROB_OpcjeLink171.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
        }
    }
}
