/*
 * Loads one row of the ROB_DokOper_Dzienik data source into the form's record object, or blanks
 * every field of that record when the execution control is in create mode. It then runs five
 * lookups keyed by values from that record and from the parent.parent form. Each lookup follows
 * the same pattern: exact-match filters are added as equal Min and Max query parameters, the
 * source is reinitialised, and only its first row is copied into a link object, with fixed
 * defaults when no row matches. Along the way it builds three text parts, v_Czlon_1 to v_Czlon_3,
 * chosen by parent.parent.P_Klucz, and two summed amounts. Update handlers are unregistered for
 * the whole load and registered again on every exit.
 */
using KMPRuntime;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.PlusDokOper_WYDR {
    public partial class Wydruk_ : System.Windows.Forms.Form {
        /// <summary>
        /// Returns false only outside create mode, when the main data source is null or has no row
        /// at RowNumber; every other path returns true. RowNumber is used only against
        /// DataSourcetableROB_DokOper_Dzienik, while the five lookups always read row 0 of their
        /// own sources. The read-mode and create-mode branches run the same lookup and
        /// text-building steps. They differ only in whether the main record is read from a row or
        /// set to zero, empty and initial-date values, so a change to one lookup normally has to be
        /// made in both branches.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Handlers stay unregistered while all the field assignments below run. Each return
            // path, including the two early ones, calls RegisterUpdateHandlers first, so any new
            // exit added here must do the same or the form is left without its handlers.
            UnregisterUpdateHandlers();
            // IsCreateMode is read once. Outside create mode the record comes from an existing
            // row; the else branch further down is the create-mode path, where RowNumber is never
            // used.
            if(!executionControl.IsCreateMode) {
                // Identities of the main record and all five links are reset before any check.
                // Even when the method returns false just below, the identities have already been
                // reset, while field values from an earlier call stay as they were.
                tableROB_DokOper_Dzienik.ResetIdentity();
                tableAMNKaSTraLink92.ResetIdentity();
                tableAMSZaklLink108.ResetIdentity();
                tableAMStanKoszLink114.ResetIdentity();
                tableAMSezonLink122.ResetIdentity();
                tableROB_OpcjeLink138.ResetIdentity();
                // A missing data source is not treated as an error here: handlers are restored and
                // false tells the caller that nothing was loaded.
                if(DataSourcetableROB_DokOper_Dzienik == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // HasRow is checked before ReadRow, so ReadRow is only called for a row the source
                // reports as present; any other RowNumber takes the same false path.
                if(!DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The row view is read once and passed to every Read call below, so all fields
                // come from the same row. Each ReadX copies one column into the matching field of
                // tableROB_DokOper_Dzienik. The lookups further down depend on KRST, NrInw, SyZak,
                // SyStan and SyDok having been read here, so these reads must stay before them.
                System.Data.DataRowView sourcetableROB_DokOper_Dzienik = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
                tableROB_DokOper_Dzienik.ReadIdentity(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadKRST(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadNrInw(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadNazwa(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadRok(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadMies(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyDok(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadNRDokumentu(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadGrDok(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyOper(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadGrpNum(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyZak(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyStan(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyMod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadDSP(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadDzWyst(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadDzReal(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadDzEksl(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadDzZakup(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWPBrutto(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadUmNarast(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadUmPrzych(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadUmRozch(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadUmBiez(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadUmKor(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadDotacjaNKUP(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadUlgaInw(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWarUlepsz(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadLiczUmAm(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadRachBilPod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadMetodaBil(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadMetodaPod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadStopaUstBil(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadStopaUstPod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadStopaBil(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadStopaPod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWspPodwBil(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWspPodwPod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWspSkupNkup(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadOdpisBmcBil(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadOdpisBpcPod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadBlokadaBil(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadBlokadaPod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSezon(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadMiesSezon(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadOdpisBil(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadOdpisPod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyRoMaj(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyGrRoMaj(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyGoWy(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyDotac(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyRodzDz(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyRodzWNP(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyGrWNP(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyTyp(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadSyDostaw(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadRokProd(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadMiesProd(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadNrFabr(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadTresc1(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadTresc2(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadIloCzSklad(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadPartSyZak(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadPartSyStan(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadPartSyMod(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadPartKRST(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadPartDSP(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadPartNrInw(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadPrzeTran(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskPrzychCa(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskPrzychCz(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskRozchCa(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskRozchCz(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskPrzerzutu(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskLaczenia(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskPodzialu(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskZmianKRST(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskUzywania(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskUlepszania(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskWNP(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadWskModOdpisu(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadRokDot(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadMcDot(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadAmBilBiez(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadAmBilKor(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadAmPodBiez(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadAmPodKor(sourcetableROB_DokOper_Dzienik);
                tableROB_DokOper_Dzienik.ReadAmNKUP(sourcetableROB_DokOper_Dzienik);
                // RokS is the last column read. The two sums below use AmBilBiez, AmBilKor,
                // AmPodBiez and AmPodKor, so those must already be read at this point.
                tableROB_DokOper_Dzienik.ReadRokS(sourcetableROB_DokOper_Dzienik);
                // Both totals are derived rather than read. Each is the sum of its Biez/Kor pair:
                // for example, AmBilBiez 1200.50 and AmBilKor -200.50 give v_AmBil_Narast 1000.00.
                // The next line does the same for the Pod pair.
                v_AmBil_Narast.S_Kwota = (tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota + tableROB_DokOper_Dzienik.AmBilKor.S_Kwota);
                v_AmPod_Narast.S_Kwota = (tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota + tableROB_DokOper_Dzienik.AmPodKor.S_Kwota);
                // The first lookup takes its period from parent.parent.tableAMParAmorLink79 (ROK
                // and MIES), not from parent.parent.v0_rok as the later lookups do. Its record
                // keys are the KRST and NrInw just read. Each Min/Max pair gets the same value, so
                // the filter is an exact match: KRST 491, for example, gives KRSTMin 491 and
                // KRSTMax 491.
                if(DataSource92tableAMNKaSTra != null) {
                    // Every parameter value passes through the link's Prepare method for that
                    // column before AddQuery; the raw field is never handed to AddQuery directly.
                    DataSource92tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink92.PrepareRok(parent.parent.tableAMParAmorLink79.ROK));
                    DataSource92tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink92.PrepareRok(parent.parent.tableAMParAmorLink79.ROK));
                    DataSource92tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink92.PrepareMiesiac(parent.parent.tableAMParAmorLink79.MIES));
                    DataSource92tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink92.PrepareMiesiac(parent.parent.tableAMParAmorLink79.MIES));
                    // KRST and NrInw come from the record filled above, so the main-record reads
                    // must stay before this block.
                    DataSource92tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink92.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource92tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink92.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource92tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink92.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource92tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink92.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    // ReinitSource runs only after all eight parameters have been added. The
                    // HasRow(0) check below therefore sees the source as reinitialised with this
                    // filter.
                    DataSource92tableAMNKaSTra.ReinitSource();
                }
                // The null check is repeated because the query block and the read block are
                // separate. When the source is null, both blocks are skipped and
                // tableAMNKaSTraLink92 keeps its field values; only ResetIdentity at the top has
                // touched it.
                if(DataSource92tableAMNKaSTra != null) {
                    // Only row 0 is read; if the filter matches several rows, the others are
                    // ignored.
                    if(DataSource92tableAMNKaSTra.HasRow(0)) {
                        System.Data.DataRowView sourcetableAMNKaSTra = DataSource92tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink92.ReadIdentity(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadRok(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadMiesiac(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadKRST(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadNrInw(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadWPBrutto(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadUmNarast(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadAmPodNarast(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadWskRozchCa(sourcetableAMNKaSTra);
                    } else {
                        // No match sets the link to zero, empty-string and false defaults instead
                        // of leaving values from a previous row, so an unmatched record reads as
                        // blanks.
                        tableAMNKaSTraLink92.ResetIdentity();
                        tableAMNKaSTraLink92.Rok = 0;
                        tableAMNKaSTraLink92.Miesiac = 0;
                        tableAMNKaSTraLink92.KRST = 0;
                        tableAMNKaSTraLink92.NrInw = "";
                        tableAMNKaSTraLink92.WPBrutto = 0;
                        tableAMNKaSTraLink92.UmNarast = 0;
                        tableAMNKaSTraLink92.AmPodNarast = 0;
                        tableAMNKaSTraLink92.WskRozchCa = false;
                    }
                }
                // The first text part depends on parent.parent.P_Klucz. "A" and "B" give an empty
                // string, "C" gives SyZak formatted with its format string, and any other key,
                // including an empty one, gives KRST without its last two digits. For KRST 491:
                // 491 % 100 is 91, 491 - 91 is 400, and div(400, 100) is 4, which is then
                // formatted. Subtracting the remainder first makes the dividend a multiple of 100
                // before the division.
                v_Czlon_1.Tresc = (Lang.Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : (Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? "" : (Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? Lang.Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Lang.Language.Str(Lang.Numbers.div((tableROB_DokOper_Dzienik.KRST.KRST-(tableROB_DokOper_Dzienik.KRST.KRST%100)), 100), "#3P0Z0"))));
                // The second text part uses the same key. "A" gives an empty string, "B" gives
                // SyZak, "C" gives SyStan formatted with a different format string, and any other
                // key gives NrInw unchanged. So SyZak lands in the second part under key "B" but
                // in the first part under key "C".
                v_Czlon_2.Tresc = (Lang.Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : (Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? Lang.Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : (Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? Lang.Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") : tableROB_DokOper_Dzienik.NrInw.S_Indeks)));
                // The third part does not depend on P_Klucz and is always SyDok.
                v_Czlon_3.Tresc = tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
                // This lookup and the next two take the year from parent.parent.v0_rok.Rok. This
                // one matches on that year and the record's SyZak only.
                if(DataSource108tableAMSZakl != null) {
                    DataSource108tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink108.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource108tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink108.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource108tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink108.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    DataSource108tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink108.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    DataSource108tableAMSZakl.ReinitSource();
                }
                if(DataSource108tableAMSZakl != null) {
                    // As in the first lookup, the link is filled from row 0 when a row matches and
                    // set to zeros and empty strings otherwise.
                    if(DataSource108tableAMSZakl.HasRow(0)) {
                        System.Data.DataRowView sourcetableAMSZakl = DataSource108tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink108.ReadIdentity(sourcetableAMSZakl);
                        tableAMSZaklLink108.ReadRok(sourcetableAMSZakl);
                        tableAMSZaklLink108.ReadSyZak(sourcetableAMSZakl);
                        tableAMSZaklLink108.ReadNaZak(sourcetableAMSZakl);
                    } else {
                        tableAMSZaklLink108.ResetIdentity();
                        tableAMSZaklLink108.Rok = 0;
                        tableAMSZaklLink108.SyZak = 0;
                        tableAMSZaklLink108.NaZak = "";
                    }
                }
                // The third lookup adds SyStan to the second lookup's keys: year, SyZak and SyStan
                // must all match exactly.
                if(DataSource114tableAMStanKosz != null) {
                    DataSource114tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink114.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource114tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink114.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource114tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink114.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    DataSource114tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink114.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    // SyStan is taken from the record's SyStan.Konto_anal_ member and passed
                    // through PrepareSyStan.
                    DataSource114tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink114.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
                    DataSource114tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink114.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
                    DataSource114tableAMStanKosz.ReinitSource();
                }
                if(DataSource114tableAMStanKosz != null) {
                    if(DataSource114tableAMStanKosz.HasRow(0)) {
                        System.Data.DataRowView sourcetableAMStanKosz = DataSource114tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink114.ReadIdentity(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadRok(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadSyZak(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadSyStan(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadNaStan(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadAdStan(sourcetableAMStanKosz);
                    } else {
                        tableAMStanKoszLink114.ResetIdentity();
                        tableAMStanKoszLink114.Rok = 0;
                        tableAMStanKoszLink114.SyZak = 0;
                        tableAMStanKoszLink114.SyStan = 0;
                        tableAMStanKoszLink114.NaStan = "";
                        tableAMStanKoszLink114.AdStan = "";
                    }
                }
                // The fourth lookup uses the v0_rok year with the record's KRST and NrInw. These
                // are the same record keys as the first lookup, but with a different year source
                // and no month filter.
                if(DataSource122tableAMSezon != null) {
                    DataSource122tableAMSezon.AddQuery("RokMin", tableAMSezonLink122.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource122tableAMSezon.AddQuery("RokMax", tableAMSezonLink122.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource122tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink122.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource122tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink122.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource122tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink122.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource122tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink122.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource122tableAMSezon.ReinitSource();
                }
                if(DataSource122tableAMSezon != null) {
                    if(DataSource122tableAMSezon.HasRow(0)) {
                        System.Data.DataRowView sourcetableAMSezon = DataSource122tableAMSezon.ReadRow(0);
                        tableAMSezonLink122.ReadIdentity(sourcetableAMSezon);
                        tableAMSezonLink122.ReadRok(sourcetableAMSezon);
                        tableAMSezonLink122.ReadKRST(sourcetableAMSezon);
                        tableAMSezonLink122.ReadNrInw(sourcetableAMSezon);
                        tableAMSezonLink122.ReadIloMies(sourcetableAMSezon);
                    } else {
                        tableAMSezonLink122.ResetIdentity();
                        tableAMSezonLink122.Rok = 0;
                        tableAMSezonLink122.KRST = 0;
                        tableAMSezonLink122.NrInw = "";
                        tableAMSezonLink122.IloMies = 0;
                    }
                }
                // The last lookup has no period filter at all; it matches on KRST and NrInw only.
                if(DataSource138tableROB_Opcje != null) {
                    DataSource138tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink138.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource138tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink138.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource138tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink138.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource138tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink138.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource138tableROB_Opcje.ReinitSource();
                }
                // v_jest_w_opcji records whether a match was found. It is true when row 0 exists,
                // false when not, and unchanged from an earlier call when the data source is null.
                if(DataSource138tableROB_Opcje != null) {
                    if(DataSource138tableROB_Opcje.HasRow(0)) {
                        System.Data.DataRowView sourcetableROB_Opcje = DataSource138tableROB_Opcje.ReadRow(0);
                        tableROB_OpcjeLink138.ReadIdentity(sourcetableROB_Opcje);
                        tableROB_OpcjeLink138.ReadKRST(sourcetableROB_Opcje);
                        tableROB_OpcjeLink138.ReadNrInw(sourcetableROB_Opcje);
                        // The flag is set in the same block as the reads, so it is true exactly
                        // when row 0 was read.
                        v_jest_w_opcji = true;
                    } else {
                        tableROB_OpcjeLink138.ResetIdentity();
                        // Unlike the other links, this one's defaults are written into nested
                        // members (KRST.KRST and NrInw.S_Indeks).
                        tableROB_OpcjeLink138.KRST.KRST = 0;
                        tableROB_OpcjeLink138.NrInw.S_Indeks = "";
                        v_jest_w_opcji = false;
                    }
                }
            } else {
                // Create mode: no row is read. Identities are reset as in the other branch, then
                // every field of the main record is set to a zero, empty-string, false or
                // Lang.Dates.InitialDate value, so the lookups and text parts below run on these
                // blank values.
                tableROB_DokOper_Dzienik.ResetIdentity();
                tableAMNKaSTraLink92.ResetIdentity();
                tableAMSZaklLink108.ResetIdentity();
                tableAMStanKoszLink114.ResetIdentity();
                tableAMSezonLink122.ResetIdentity();
                tableROB_OpcjeLink138.ResetIdentity();
                // The keys used by the lookups (KRST, NrInw, SyZak, SyStan and SyDok) are among
                // the fields blanked here. In create mode the queries therefore search for KRST 0,
                // NrInw "", SyZak 0 and SyStan 0, and match only if the sources hold rows with
                // those values.
                tableROB_DokOper_Dzienik.KRST.KRST = 0;
                tableROB_DokOper_Dzienik.NrInw.S_Indeks = "";
                tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = "";
                tableROB_DokOper_Dzienik.Rok.Rok = 0;
                tableROB_DokOper_Dzienik.Mies.Miesiac = 0;
                tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = "";
                tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = 0;
                // GrDok and GrpNum are assigned directly, while most fields are set through a
                // nested member.
                tableROB_DokOper_Dzienik.GrDok = "";
                tableROB_DokOper_Dzienik.SyOper.SySlownik = "";
                tableROB_DokOper_Dzienik.GrpNum = "";
                tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = 0;
                tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.DSP.DSP = "";
                // Date fields get Lang.Dates.InitialDate rather than a zero value.
                tableROB_DokOper_Dzienik.DzWyst = Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzReal = Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzEksl = Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzZakup = Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = 0;
                tableROB_DokOper_Dzienik.UmNarast.S_Kwota = 0;
                tableROB_DokOper_Dzienik.UmPrzych.S_Kwota = 0;
                tableROB_DokOper_Dzienik.UmRozch.S_Kwota = 0;
                tableROB_DokOper_Dzienik.UmBiez.S_Kwota = 0;
                tableROB_DokOper_Dzienik.UmKor.S_Kwota = 0;
                tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota = 0;
                tableROB_DokOper_Dzienik.UlgaInw.S_Kwota = 0;
                tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota = 0;
                tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = "";
                tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = "";
                tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = "";
                // Flag fields are cleared to false through their Tak_Nie_P member, and rate fields
                // to 0 through S_Procent.
                tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.StopaBil.S_Procent = 0;
                tableROB_DokOper_Dzienik.StopaPod.S_Procent = 0;
                tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = 0;
                tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = 0;
                tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = 0;
                tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.MiesSezon = "";
                tableROB_DokOper_Dzienik.OdpisBil.S_Kwota = 0;
                tableROB_DokOper_Dzienik.OdpisPod.S_Kwota = 0;
                tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = "";
                tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik = "";
                tableROB_DokOper_Dzienik.SyGoWy.SySlownik = "";
                tableROB_DokOper_Dzienik.SyDotac.SySlownik = "";
                tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = "";
                tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = "";
                tableROB_DokOper_Dzienik.SyGrWNP.SySlownik = "";
                tableROB_DokOper_Dzienik.SyTyp.SySlownik = "";
                tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.RokProd.Rok = 0;
                tableROB_DokOper_Dzienik.MiesProd.Miesiac = 0;
                tableROB_DokOper_Dzienik.NrFabr.NrFabr = "";
                // Tresc1 and Tresc2 are cleared through a member named NrFabr, the same member
                // name that NrFabr itself uses.
                tableROB_DokOper_Dzienik.Tresc1.NrFabr = "";
                tableROB_DokOper_Dzienik.Tresc2.NrFabr = "";
                tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl = 0;
                tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z = 0;
                tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.PartKRST.KRST = 0;
                tableROB_DokOper_Dzienik.PartDSP.DSP = "";
                tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = "";
                tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.RokDot.Rok = 0;
                tableROB_DokOper_Dzienik.McDot.Miesiac = 0;
                // These four amounts feed the totals computed just below, so they must be set
                // before those lines.
                tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota = 0;
                tableROB_DokOper_Dzienik.AmBilKor.S_Kwota = 0;
                tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota = 0;
                tableROB_DokOper_Dzienik.AmPodKor.S_Kwota = 0;
                tableROB_DokOper_Dzienik.AmNKUP.S_Kwota = 0;
                tableROB_DokOper_Dzienik.RokS.Rok = 0;
                // With all four amounts set to 0 above, both totals come out as 0 + 0 = 0 in
                // create mode.
                v_AmBil_Narast.S_Kwota = (tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota + tableROB_DokOper_Dzienik.AmBilKor.S_Kwota);
                v_AmPod_Narast.S_Kwota = (tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota + tableROB_DokOper_Dzienik.AmPodKor.S_Kwota);
                // From here to the end of the branch, the lookup and text-building steps repeat
                // the read branch step for step, using the blanked record values and the same
                // parent.parent parameters.
                if(DataSource92tableAMNKaSTra != null) {
                    DataSource92tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink92.PrepareRok(parent.parent.tableAMParAmorLink79.ROK));
                    DataSource92tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink92.PrepareRok(parent.parent.tableAMParAmorLink79.ROK));
                    DataSource92tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink92.PrepareMiesiac(parent.parent.tableAMParAmorLink79.MIES));
                    DataSource92tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink92.PrepareMiesiac(parent.parent.tableAMParAmorLink79.MIES));
                    DataSource92tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink92.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource92tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink92.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource92tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink92.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource92tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink92.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource92tableAMNKaSTra.ReinitSource();
                }
                // In create mode, a match is found only if the source holds a row for the parent
                // period with KRST 0 and empty NrInw. Otherwise the link gets the same defaults as
                // in the read branch.
                if(DataSource92tableAMNKaSTra != null) {
                    if(DataSource92tableAMNKaSTra.HasRow(0)) {
                        System.Data.DataRowView sourcetableAMNKaSTra = DataSource92tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink92.ReadIdentity(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadRok(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadMiesiac(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadKRST(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadNrInw(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadWPBrutto(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadUmNarast(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadAmPodNarast(sourcetableAMNKaSTra);
                        tableAMNKaSTraLink92.ReadWskRozchCa(sourcetableAMNKaSTra);
                    } else {
                        tableAMNKaSTraLink92.ResetIdentity();
                        tableAMNKaSTraLink92.Rok = 0;
                        tableAMNKaSTraLink92.Miesiac = 0;
                        tableAMNKaSTraLink92.KRST = 0;
                        tableAMNKaSTraLink92.NrInw = "";
                        tableAMNKaSTraLink92.WPBrutto = 0;
                        tableAMNKaSTraLink92.UmNarast = 0;
                        tableAMNKaSTraLink92.AmPodNarast = 0;
                        tableAMNKaSTraLink92.WskRozchCa = false;
                    }
                }
                // For a P_Klucz other than "A", "B" or "C", the first part here comes from KRST 0,
                // giving div(0 - 0, 100) = 0 before formatting. With "C" it is SyZak 0, formatted.
                v_Czlon_1.Tresc = (Lang.Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : (Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? "" : (Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? Lang.Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Lang.Language.Str(Lang.Numbers.div((tableROB_DokOper_Dzienik.KRST.KRST-(tableROB_DokOper_Dzienik.KRST.KRST%100)), 100), "#3P0Z0"))));
                // The fallback case gives an empty string here, because NrInw was set to "".
                v_Czlon_2.Tresc = (Lang.Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : (Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? Lang.Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : (Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? Lang.Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") : tableROB_DokOper_Dzienik.NrInw.S_Indeks)));
                // SyDok was set to "", so the third part is empty in create mode.
                v_Czlon_3.Tresc = tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
                // SyZak is 0 here, so this lookup and the next one search for SyZak 0 in the
                // v0_rok year.
                if(DataSource108tableAMSZakl != null) {
                    DataSource108tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink108.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource108tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink108.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource108tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink108.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    DataSource108tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink108.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    DataSource108tableAMSZakl.ReinitSource();
                }
                if(DataSource108tableAMSZakl != null) {
                    if(DataSource108tableAMSZakl.HasRow(0)) {
                        System.Data.DataRowView sourcetableAMSZakl = DataSource108tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink108.ReadIdentity(sourcetableAMSZakl);
                        tableAMSZaklLink108.ReadRok(sourcetableAMSZakl);
                        tableAMSZaklLink108.ReadSyZak(sourcetableAMSZakl);
                        tableAMSZaklLink108.ReadNaZak(sourcetableAMSZakl);
                    } else {
                        tableAMSZaklLink108.ResetIdentity();
                        tableAMSZaklLink108.Rok = 0;
                        tableAMSZaklLink108.SyZak = 0;
                        tableAMSZaklLink108.NaZak = "";
                    }
                }
                if(DataSource114tableAMStanKosz != null) {
                    DataSource114tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink114.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource114tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink114.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource114tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink114.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    DataSource114tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink114.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
                    DataSource114tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink114.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
                    DataSource114tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink114.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
                    DataSource114tableAMStanKosz.ReinitSource();
                }
                if(DataSource114tableAMStanKosz != null) {
                    if(DataSource114tableAMStanKosz.HasRow(0)) {
                        System.Data.DataRowView sourcetableAMStanKosz = DataSource114tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink114.ReadIdentity(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadRok(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadSyZak(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadSyStan(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadNaStan(sourcetableAMStanKosz);
                        tableAMStanKoszLink114.ReadAdStan(sourcetableAMStanKosz);
                    } else {
                        tableAMStanKoszLink114.ResetIdentity();
                        tableAMStanKoszLink114.Rok = 0;
                        tableAMStanKoszLink114.SyZak = 0;
                        tableAMStanKoszLink114.SyStan = 0;
                        tableAMStanKoszLink114.NaStan = "";
                        tableAMStanKoszLink114.AdStan = "";
                    }
                }
                // KRST 0 and an empty NrInw are the keys here as well.
                if(DataSource122tableAMSezon != null) {
                    DataSource122tableAMSezon.AddQuery("RokMin", tableAMSezonLink122.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource122tableAMSezon.AddQuery("RokMax", tableAMSezonLink122.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource122tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink122.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource122tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink122.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource122tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink122.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource122tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink122.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource122tableAMSezon.ReinitSource();
                }
                if(DataSource122tableAMSezon != null) {
                    if(DataSource122tableAMSezon.HasRow(0)) {
                        System.Data.DataRowView sourcetableAMSezon = DataSource122tableAMSezon.ReadRow(0);
                        tableAMSezonLink122.ReadIdentity(sourcetableAMSezon);
                        tableAMSezonLink122.ReadRok(sourcetableAMSezon);
                        tableAMSezonLink122.ReadKRST(sourcetableAMSezon);
                        tableAMSezonLink122.ReadNrInw(sourcetableAMSezon);
                        tableAMSezonLink122.ReadIloMies(sourcetableAMSezon);
                    } else {
                        tableAMSezonLink122.ResetIdentity();
                        tableAMSezonLink122.Rok = 0;
                        tableAMSezonLink122.KRST = 0;
                        tableAMSezonLink122.NrInw = "";
                        tableAMSezonLink122.IloMies = 0;
                    }
                }
                if(DataSource138tableROB_Opcje != null) {
                    DataSource138tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink138.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource138tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink138.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
                    DataSource138tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink138.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource138tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink138.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
                    DataSource138tableROB_Opcje.ReinitSource();
                }
                // v_jest_w_opcji is set here as in the read branch, now for KRST 0 and an empty
                // NrInw.
                if(DataSource138tableROB_Opcje != null) {
                    if(DataSource138tableROB_Opcje.HasRow(0)) {
                        System.Data.DataRowView sourcetableROB_Opcje = DataSource138tableROB_Opcje.ReadRow(0);
                        tableROB_OpcjeLink138.ReadIdentity(sourcetableROB_Opcje);
                        tableROB_OpcjeLink138.ReadKRST(sourcetableROB_Opcje);
                        tableROB_OpcjeLink138.ReadNrInw(sourcetableROB_Opcje);
                        v_jest_w_opcji = true;
                    } else {
                        tableROB_OpcjeLink138.ResetIdentity();
                        tableROB_OpcjeLink138.KRST.KRST = 0;
                        tableROB_OpcjeLink138.NrInw.S_Indeks = "";
                        v_jest_w_opcji = false;
                    }
                }
            }
            // Both branches reach this point once every lookup has finished; the handlers are
            // registered again before returning.
            RegisterUpdateHandlers();
            // true means the fields were filled, either from the row or as blanks in create mode.
            // It says nothing about whether any lookup found a row.
            return true;
        }
    }
}
