/*
 * Loads one record of tablePK_Odpis into the form's fields. The record comes from row RowNumber of
 * DataSourcetablePK_Odpis, or, in create mode at row 0, it is a blank record. After the main
 * record is set, five links are filled in a fixed order. tableParPKOdpisLink25 is keyed on the
 * record's own year, month, Przedmiot and side; tableAMSZaklLink34, tableAMStanKoszLink40,
 * tableSKontLink48 and tableSKontLink56 are keyed on the parent form's v0_rok_s year plus slices
 * of DodKlucz or account fields. Each lookup sets a query range, reinitialises its source, then
 * copies row 0 or blanks the link. Display strings and v_kolor are derived last from both the
 * record and the links, while update handlers stay unregistered for the whole load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenteNor;
using KMPRuntime;
using KMPRuntime.Lang;

namespace ZenteNor.Def_PK_odpisow
{
    public partial class Browse : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false without reading anything when DataSourcetablePK_Odpis is null or reports
        /// no row RowNumber. Otherwise it returns true after filling the record, the links and the
        /// display fields. The create branch never touches DataSourcetablePK_Odpis, so it returns
        /// true even when that source is null. Being virtual, the whole load can be replaced in a
        /// subclass.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            // Handlers are unregistered before any field is assigned and registered again just
            // before each of the three return statements, so every assignment below happens while
            // they are off. Any new early return must also call RegisterUpdateHandlers first.
            UnregisterUpdateHandlers();
            // The blank path needs both conditions. Create mode with RowNumber 1, or any RowNumber
            // outside create mode, goes to the read path instead.
            if (executionControl.IsCreateMode == true && RowNumber == 0) {
                // The identities of the main table and all five links are reset first. A lookup
                // whose source is null then still leaves its link with a reset identity rather
                // than the previous record's.
                tablePK_Odpis.ResetIdentity();
                tableParPKOdpisLink25.ResetIdentity();
                tableAMSZaklLink34.ResetIdentity();
                tableAMStanKoszLink40.ResetIdentity();
                tableSKontLink48.ResetIdentity();
                tableSKontLink56.ResetIdentity();
                // Every field of the main record is set to 0 or "" here. The lookups below are not
                // skipped: they run with these blank values as their keys.
                tablePK_Odpis.Rok.Rok = 0;
                tablePK_Odpis.Mies.Miesiac = 0;
                tablePK_Odpis.Przedmiot = "";
                tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
                tablePK_Odpis.DodKlucz = "";
                tablePK_Odpis.SyZak.SY_zakladu_Z = 0;
                tablePK_Odpis.SyStan.Konto_anal_ = 0;
                tablePK_Odpis.SySlow.SySlownik = "";
                tablePK_Odpis.NrInw.S_Indeks = "";
                tablePK_Odpis.AmBil.S_Kwota = 0;
                tablePK_Odpis.AmPod.S_Kwota = 0;
                tablePK_Odpis.AmNKUP.S_Kwota = 0;
                tablePK_Odpis.SumKontr.S_Kwota = 0;
                tablePK_Odpis.AmBilMa = "";
                tablePK_Odpis.AmPodWn = "";
                tablePK_Odpis.AmNKUPWn = "";
                tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = "";
                tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = "";
                tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = "";
                tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = "";
                tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = "";
                tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
                tablePK_Odpis.LiczFK = 0;
                tablePK_Odpis.NrDowFK.Nr_dokumentu_1 = "";
                // This is the only lookup whose year and month come from tablePK_Odpis itself, so
                // it has to run after the record's fields are set above.
                if (DataSource25tableParPKOdpis != null) {
                    // Each key goes through the link's Prepare method and is added twice, once as
                    // the Min and once as the Max bound. Both ends of every range therefore carry
                    // the same prepared value.
                    DataSource25tableParPKOdpis.AddQuery("RokMin", tableParPKOdpisLink25.PrepareRok(Convert.ToDecimal(tablePK_Odpis.Rok.Rok)));
                    DataSource25tableParPKOdpis.AddQuery("RokMax", tableParPKOdpisLink25.PrepareRok(Convert.ToDecimal(tablePK_Odpis.Rok.Rok)));
                    DataSource25tableParPKOdpis.AddQuery("MiesMin", tableParPKOdpisLink25.PrepareMies(Convert.ToDecimal(tablePK_Odpis.Mies.Miesiac)));
                    DataSource25tableParPKOdpis.AddQuery("MiesMax", tableParPKOdpisLink25.PrepareMies(Convert.ToDecimal(tablePK_Odpis.Mies.Miesiac)));
                    DataSource25tableParPKOdpis.AddQuery("PrzedmiotMin", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot));
                    DataSource25tableParPKOdpis.AddQuery("PrzedmiotMax", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot));
                    DataSource25tableParPKOdpis.AddQuery("StrKontaMin", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa));
                    DataSource25tableParPKOdpis.AddQuery("StrKontaMax", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa));
                    // ReinitSource comes after all AddQuery calls. HasRow and ReadRow below read
                    // the reinitialised source, so this order has to be kept.
                    DataSource25tableParPKOdpis.ReinitSource();
                }
                if (DataSource25tableParPKOdpis != null) {
                    // Only row 0 of the lookup result is used, and any further rows are ignored.
                    if (DataSource25tableParPKOdpis.HasRow(0)) {
                        DataRowView R25 = DataSource25tableParPKOdpis.ReadRow(0);
                        tableParPKOdpisLink25.ReadIdentity(R25);
                        tableParPKOdpisLink25.ReadRok(R25);
                        tableParPKOdpisLink25.ReadMies(R25);
                        tableParPKOdpisLink25.ReadPrzedmiot(R25);
                        tableParPKOdpisLink25.ReadStrKonta(R25);
                        tableParPKOdpisLink25.ReadPodmiot(R25);
                        tableParPKOdpisLink25.ReadSlownik(R25);
                    }
                    else {
                        // When there is no match, the link's fields are blanked to 0 and "", so
                        // the display strings below see empty values; for example, Slownik ""
                        // makes ve_slownik "Bez". If the data source itself is null, neither
                        // branch runs and these fields keep what they held before, with only the
                        // identity reset.
                        tableParPKOdpisLink25.ResetIdentity();
                        tableParPKOdpisLink25.Rok.Rok = 0;
                        tableParPKOdpisLink25.Mies.Miesiac = 0;
                        tableParPKOdpisLink25.Przedmiot = "";
                        tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa = "";
                        tableParPKOdpisLink25.Podmiot = "";
                        tableParPKOdpisLink25.Slownik = "";
                    }
                }
                // This lookup and the three after it take their year from parent.v0_rok_s, not
                // from the record's Rok. A record of another year is therefore matched against the
                // parent's year.
                if (DataSource34tableAMSZakl != null) {
                    DataSource34tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink34.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource34tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink34.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    // The SyZak key is the slice of DodKlucz that SSubstring takes with arguments
                    // 1 and 3, passed through Language.Val with format "#3" and then PrepareSyZak.
                    // The same slice also decides ve_zaklad further down.
                    DataSource34tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
                    DataSource34tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
                    DataSource34tableAMSZakl.ReinitSource();
                }
                if (DataSource34tableAMSZakl != null) {
                    if (DataSource34tableAMSZakl.HasRow(0)) {
                        DataRowView R34 = DataSource34tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink34.ReadIdentity(R34);
                        tableAMSZaklLink34.ReadRok(R34);
                        tableAMSZaklLink34.ReadSyZak(R34);
                        tableAMSZaklLink34.ReadNaZak(R34);
                    }
                    else {
                        // Rok and SyZak are assigned on this link directly, not through a Rok
                        // sub-object as in tableParPKOdpisLink25 and the SKont links.
                        tableAMSZaklLink34.ResetIdentity();
                        tableAMSZaklLink34.Rok = 0;
                        tableAMSZaklLink34.SyZak = 0;
                        tableAMSZaklLink34.NaZak = "";
                    }
                }
                if (DataSource40tableAMStanKosz != null) {
                    DataSource40tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink40.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource40tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink40.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource40tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
                    DataSource40tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
                    // Besides the same year and SyZak keys as tableAMSZaklLink34, this lookup adds
                    // SyStan. That key is the DodKlucz slice taken with arguments 4 and 7, passed
                    // through Language.Val with "#7", and the same slice decides ve_stan_koszt.
                    DataSource40tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7")));
                    DataSource40tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7")));
                    DataSource40tableAMStanKosz.ReinitSource();
                }
                if (DataSource40tableAMStanKosz != null) {
                    if (DataSource40tableAMStanKosz.HasRow(0)) {
                        DataRowView R40 = DataSource40tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink40.ReadIdentity(R40);
                        tableAMStanKoszLink40.ReadRok(R40);
                        tableAMStanKoszLink40.ReadSyZak(R40);
                        tableAMStanKoszLink40.ReadSyStan(R40);
                        tableAMStanKoszLink40.ReadNaStan(R40);
                    }
                    else {
                        // With no match, NaStan becomes "", and that is what ve_stan_koszt shows
                        // unless the DodKlucz slice equals "0000000".
                        tableAMStanKoszLink40.ResetIdentity();
                        tableAMStanKoszLink40.Rok = 0;
                        tableAMStanKoszLink40.SyZak = 0;
                        tableAMStanKoszLink40.SyStan = 0;
                        tableAMStanKoszLink40.NaStan = "";
                    }
                }
                if (DataSource48tableSKont != null) {
                    DataSource48tableSKont.AddQuery("RokMin", tableSKontLink48.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource48tableSKont.AddQuery("RokMax", tableSKontLink48.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    // The account key depends on the side. "W" picks AmPodWn and "M" picks
                    // AmBilMa. Any other value, including the "" set above, passes the literal run
                    // of Z letters. The ternary is written again for KontoMax, and the two must
                    // stay identical.
                    DataSource48tableSKont.AddQuery("KontoMin", tableSKontLink48.PrepareKonto(Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ"));
                    DataSource48tableSKont.AddQuery("KontoMax", tableSKontLink48.PrepareKonto(Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ"));
                    DataSource48tableSKont.ReinitSource();
                }
                if (DataSource48tableSKont != null) {
                    if (DataSource48tableSKont.HasRow(0)) {
                        DataRowView R48 = DataSource48tableSKont.ReadRow(0);
                        tableSKontLink48.ReadIdentity(R48);
                        tableSKontLink48.ReadRok(R48);
                        tableSKontLink48.ReadKonto(R48);
                        tableSKontLink48.ReadNaMPK(R48);
                    }
                    else {
                        tableSKontLink48.ResetIdentity();
                        tableSKontLink48.Rok.Rok = 0;
                        tableSKontLink48.Konto = "";
                        tableSKontLink48.NaMPK.nazwa_1 = "";
                    }
                }
                // This second account lookup always uses AmNKUPWn as its key, whatever the side,
                // so it runs for side "M" as well.
                if (DataSource56tableSKont != null) {
                    DataSource56tableSKont.AddQuery("RokMin", tableSKontLink56.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource56tableSKont.AddQuery("RokMax", tableSKontLink56.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource56tableSKont.AddQuery("KontoMin", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn));
                    DataSource56tableSKont.AddQuery("KontoMax", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn));
                    DataSource56tableSKont.ReinitSource();
                }
                if (DataSource56tableSKont != null) {
                    if (DataSource56tableSKont.HasRow(0)) {
                        DataRowView R56 = DataSource56tableSKont.ReadRow(0);
                        tableSKontLink56.ReadIdentity(R56);
                        tableSKontLink56.ReadRok(R56);
                        tableSKontLink56.ReadKonto(R56);
                        tableSKontLink56.ReadNaMPK(R56);
                    }
                    else {
                        tableSKontLink56.ResetIdentity();
                        tableSKontLink56.Rok.Rok = 0;
                        tableSKontLink56.Konto = "";
                        tableSKontLink56.NaMPK.nazwa_1 = "";
                    }
                }
                // Display strings are computed only after all lookups, because ve_zaklad,
                // ve_stan_koszt and ve_slownik read link fields filled above. Przedmiot "S" and
                // "W" get labels; anything else shows "?", including the blank value set in this
                // branch.
                ve_przedmiot = Strings.StrEquals(tablePK_Odpis.Przedmiot, "S") ? "Środki trwałe" : Strings.StrEquals(tablePK_Odpis.Przedmiot, "W") ? "WNP" : "?";
                // The same pattern applies to the side: "W" and "M" map to their labels and any
                // other value to "?". For the blank record this gives "?".
                ve_str_konta = Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? "Winien" : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? "Ma" : "?";
                // If the DodKlucz slice equals "000", the label is "Wszystkie" whatever the
                // tableAMSZaklLink34 lookup returned. Any other slice shows NaZak, which is ""
                // when that lookup found no row.
                ve_zaklad = Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "000") ? "Wszystkie" : tableAMSZaklLink34.NaZak;
                // The same rule as for ve_zaklad, using the slice taken with arguments 4 and 7
                // against "0000000" and falling back to tableAMStanKoszLink40.NaStan.
                ve_stan_koszt = Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "0000000") ? "Wszystkie" : tableAMStanKoszLink40.NaStan;
                // Slownik is trimmed before every comparison, so "SGRUP  " matches "SGRUP" and an
                // all-blank value matches "" and shows "Bez". Nine values have labels and anything
                // else shows "?". The chain is tested in order and the first match wins.
                ve_slownik = Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "") ? "Bez" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUP") ? "Grp.GUS" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SSGW") ? "Spos.gosp.wyk." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZWNP") ? "Rodz.WNP" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPWNP") ? "Grp.WNP" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZDZ") ? "Rodz.dział." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPROMAJ") ? "Grp.rodz.maj." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "ROMAJ") ? "Rodz.maj." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "STYP") ? "TYPY" : "?";
                // The three key labels are constants, assigned the same way on both paths.
                KL_Modyf_ = "F5 " + "Modyf.";
                KL_Drukuj = "F6 " + "Drukuj";
                KL_Szukaj = "F7 " + "Szukaj";
                // By C# precedence the test reads: (side "M" and trimmed AmBilMa empty) or (side
                // "W" and trimmed AmPodWn or trimmed AmNKUPWn empty). Example: side "W" with
                // AmPodWn "  " and a non-blank AmNKUPWn gives 48, while side "M" with a non-blank
                // AmBilMa gives 2. Any other side gives 2, so the blank record here always gets 2.
                v_kolor = Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0 || Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && (Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0 || Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0) ? 48 : 2;
            }
            else {
                // Identities are reset before the null and row checks. A false return therefore
                // leaves all six identities reset, while the other fields keep the values of
                // whatever record was loaded before.
                tablePK_Odpis.ResetIdentity();
                tableParPKOdpisLink25.ResetIdentity();
                tableAMSZaklLink34.ResetIdentity();
                tableAMStanKoszLink40.ResetIdentity();
                tableSKontLink48.ResetIdentity();
                tableSKontLink56.ResetIdentity();
                // Each failing check registers the update handlers again before returning false,
                // which balances the unregister at the top.
                if (DataSourcetablePK_Odpis == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // RowNumber is passed straight to HasRow; the only range check on it is what
                // HasRow reports.
                if (DataSourcetablePK_Odpis.HasRow(RowNumber) == false) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The row is read once and every field of tablePK_Odpis is copied from it. Rok,
                // Mies, Przedmiot, StrKonta, DodKlucz, AmPodWn, AmBilMa and AmNKUPWn must be read
                // before the lookups below, which build their keys from them.
                DataRowView row = DataSourcetablePK_Odpis.ReadRow(RowNumber);
                tablePK_Odpis.ReadIdentity(row);
                tablePK_Odpis.ReadRok(row);
                tablePK_Odpis.ReadMies(row);
                tablePK_Odpis.ReadPrzedmiot(row);
                tablePK_Odpis.ReadStrKonta(row);
                tablePK_Odpis.ReadDodKlucz(row);
                tablePK_Odpis.ReadSyZak(row);
                tablePK_Odpis.ReadSyStan(row);
                tablePK_Odpis.ReadSySlow(row);
                tablePK_Odpis.ReadNrInw(row);
                tablePK_Odpis.ReadAmBil(row);
                tablePK_Odpis.ReadAmPod(row);
                tablePK_Odpis.ReadAmNKUP(row);
                tablePK_Odpis.ReadSumKontr(row);
                tablePK_Odpis.ReadAmBilMa(row);
                tablePK_Odpis.ReadAmPodWn(row);
                tablePK_Odpis.ReadAmNKUPWn(row);
                tablePK_Odpis.ReadGrZdAmBilMa(row);
                tablePK_Odpis.ReadSyZdAmBilMa(row);
                tablePK_Odpis.ReadGrZdAmPodWn(row);
                tablePK_Odpis.ReadSyZdAmPodWn(row);
                tablePK_Odpis.ReadGrZdAmNKUPWn(row);
                tablePK_Odpis.ReadSyZdAmNKUPWn(row);
                tablePK_Odpis.ReadLiczFK(row);
                tablePK_Odpis.ReadNrDowFK(row);
                // From here to the end of the branch, the code repeats the create branch line for
                // line, now with the record's real values as keys. A change to either copy needs
                // the same change in the other.
                if (DataSource25tableParPKOdpis != null) {
                    DataSource25tableParPKOdpis.AddQuery("RokMin", tableParPKOdpisLink25.PrepareRok(Convert.ToDecimal(tablePK_Odpis.Rok.Rok)));
                    DataSource25tableParPKOdpis.AddQuery("RokMax", tableParPKOdpisLink25.PrepareRok(Convert.ToDecimal(tablePK_Odpis.Rok.Rok)));
                    // Example: a Miesiac of 7 becomes the decimal 7 through Convert.ToDecimal,
                    // goes through PrepareMies, and that prepared value is added as both MiesMin
                    // and MiesMax.
                    DataSource25tableParPKOdpis.AddQuery("MiesMin", tableParPKOdpisLink25.PrepareMies(Convert.ToDecimal(tablePK_Odpis.Mies.Miesiac)));
                    DataSource25tableParPKOdpis.AddQuery("MiesMax", tableParPKOdpisLink25.PrepareMies(Convert.ToDecimal(tablePK_Odpis.Mies.Miesiac)));
                    DataSource25tableParPKOdpis.AddQuery("PrzedmiotMin", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot));
                    DataSource25tableParPKOdpis.AddQuery("PrzedmiotMax", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot));
                    DataSource25tableParPKOdpis.AddQuery("StrKontaMin", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa));
                    DataSource25tableParPKOdpis.AddQuery("StrKontaMax", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa));
                    DataSource25tableParPKOdpis.ReinitSource();
                }
                // The link is copied from row 0 or blanked. With a real record whose parameters
                // have no matching row, Slownik ends up "" and ve_slownik shows "Bez".
                if (DataSource25tableParPKOdpis != null) {
                    if (DataSource25tableParPKOdpis.HasRow(0)) {
                        DataRowView R25 = DataSource25tableParPKOdpis.ReadRow(0);
                        tableParPKOdpisLink25.ReadIdentity(R25);
                        tableParPKOdpisLink25.ReadRok(R25);
                        tableParPKOdpisLink25.ReadMies(R25);
                        tableParPKOdpisLink25.ReadPrzedmiot(R25);
                        tableParPKOdpisLink25.ReadStrKonta(R25);
                        tableParPKOdpisLink25.ReadPodmiot(R25);
                        tableParPKOdpisLink25.ReadSlownik(R25);
                    }
                    else {
                        tableParPKOdpisLink25.ResetIdentity();
                        tableParPKOdpisLink25.Rok.Rok = 0;
                        tableParPKOdpisLink25.Mies.Miesiac = 0;
                        tableParPKOdpisLink25.Przedmiot = "";
                        tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa = "";
                        tableParPKOdpisLink25.Podmiot = "";
                        tableParPKOdpisLink25.Slownik = "";
                    }
                }
                // The year again comes from parent.v0_rok_s and not from the Rok just read from
                // the row.
                if (DataSource34tableAMSZakl != null) {
                    DataSource34tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink34.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource34tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink34.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    // The same DodKlucz slice as ve_zaklad uses below, so the label and the lookup
                    // always agree on which part of the key they examine.
                    DataSource34tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
                    DataSource34tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
                    DataSource34tableAMSZakl.ReinitSource();
                }
                if (DataSource34tableAMSZakl != null) {
                    if (DataSource34tableAMSZakl.HasRow(0)) {
                        DataRowView R34 = DataSource34tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink34.ReadIdentity(R34);
                        tableAMSZaklLink34.ReadRok(R34);
                        tableAMSZaklLink34.ReadSyZak(R34);
                        tableAMSZaklLink34.ReadNaZak(R34);
                    }
                    else {
                        tableAMSZaklLink34.ResetIdentity();
                        tableAMSZaklLink34.Rok = 0;
                        tableAMSZaklLink34.SyZak = 0;
                        tableAMSZaklLink34.NaZak = "";
                    }
                }
                // This lookup repeats the year and SyZak keys used for tableAMSZaklLink34 and adds
                // SyStan. Both links are queried separately even though they share those two keys.
                if (DataSource40tableAMStanKosz != null) {
                    DataSource40tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink40.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource40tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink40.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource40tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
                    DataSource40tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
                    DataSource40tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7")));
                    DataSource40tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7")));
                    DataSource40tableAMStanKosz.ReinitSource();
                }
                // NaStan read here is what ve_stan_koszt shows for any slice other than "0000000".
                if (DataSource40tableAMStanKosz != null) {
                    if (DataSource40tableAMStanKosz.HasRow(0)) {
                        DataRowView R40 = DataSource40tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink40.ReadIdentity(R40);
                        tableAMStanKoszLink40.ReadRok(R40);
                        tableAMStanKoszLink40.ReadSyZak(R40);
                        tableAMStanKoszLink40.ReadSyStan(R40);
                        tableAMStanKoszLink40.ReadNaStan(R40);
                    }
                    else {
                        tableAMStanKoszLink40.ResetIdentity();
                        tableAMStanKoszLink40.Rok = 0;
                        tableAMStanKoszLink40.SyZak = 0;
                        tableAMStanKoszLink40.SyStan = 0;
                        tableAMStanKoszLink40.NaStan = "";
                    }
                }
                // The account lookup for tableSKontLink48 uses the side read from the row, so its
                // key changes whenever StrKonta changes.
                if (DataSource48tableSKont != null) {
                    DataSource48tableSKont.AddQuery("RokMin", tableSKontLink48.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource48tableSKont.AddQuery("RokMax", tableSKontLink48.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    // Example: side "M" with AmBilMa "X" passes "X" through PrepareKonto to both
                    // bounds. Side "W" would pass AmPodWn instead, and an unexpected side passes
                    // the Z run.
                    DataSource48tableSKont.AddQuery("KontoMin", tableSKontLink48.PrepareKonto(Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ"));
                    DataSource48tableSKont.AddQuery("KontoMax", tableSKontLink48.PrepareKonto(Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ"));
                    DataSource48tableSKont.ReinitSource();
                }
                // NaMPK is filled from row 0 only when the account lookup found a row; otherwise
                // it is cleared below.
                if (DataSource48tableSKont != null) {
                    if (DataSource48tableSKont.HasRow(0)) {
                        DataRowView R48 = DataSource48tableSKont.ReadRow(0);
                        tableSKontLink48.ReadIdentity(R48);
                        tableSKontLink48.ReadRok(R48);
                        tableSKontLink48.ReadKonto(R48);
                        tableSKontLink48.ReadNaMPK(R48);
                    }
                    else {
                        tableSKontLink48.ResetIdentity();
                        tableSKontLink48.Rok.Rok = 0;
                        tableSKontLink48.Konto = "";
                        tableSKontLink48.NaMPK.nazwa_1 = "";
                    }
                }
                if (DataSource56tableSKont != null) {
                    DataSource56tableSKont.AddQuery("RokMin", tableSKontLink56.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    DataSource56tableSKont.AddQuery("RokMax", tableSKontLink56.PrepareRok(Convert.ToDecimal(parent.v0_rok_s.Rok)));
                    // AmNKUPWn is used here regardless of the side, just as in the create branch.
                    DataSource56tableSKont.AddQuery("KontoMin", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn));
                    DataSource56tableSKont.AddQuery("KontoMax", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn));
                    DataSource56tableSKont.ReinitSource();
                }
                if (DataSource56tableSKont != null) {
                    if (DataSource56tableSKont.HasRow(0)) {
                        DataRowView R56 = DataSource56tableSKont.ReadRow(0);
                        tableSKontLink56.ReadIdentity(R56);
                        tableSKontLink56.ReadRok(R56);
                        tableSKontLink56.ReadKonto(R56);
                        tableSKontLink56.ReadNaMPK(R56);
                    }
                    else {
                        tableSKontLink56.ResetIdentity();
                        tableSKontLink56.Rok.Rok = 0;
                        tableSKontLink56.Konto = "";
                        tableSKontLink56.NaMPK.nazwa_1 = "";
                    }
                }
                // Przedmiot and the side are read from the row, so these labels follow the stored
                // values: for example, Przedmiot "S" gives its first label and a lowercase "s"
                // falls to "?", unless StrEquals compares without case.
                ve_przedmiot = Strings.StrEquals(tablePK_Odpis.Przedmiot, "S") ? "Środki trwałe" : Strings.StrEquals(tablePK_Odpis.Przedmiot, "W") ? "WNP" : "?";
                ve_str_konta = Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? "Winien" : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? "Ma" : "?";
                // Example: with a slice of "000" the label is "Wszystkie" even when
                // tableAMSZaklLink34 found a row; with any other slice and no row found, the label
                // is "".
                ve_zaklad = Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "000") ? "Wszystkie" : tableAMSZaklLink34.NaZak;
                ve_stan_koszt = Strings.StrEquals(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "0000000") ? "Wszystkie" : tableAMStanKoszLink40.NaStan;
                // This is the same nine-way mapping as in the create branch, now applied to the
                // Slownik read from tableParPKOdpisLink25 for this record.
                ve_slownik = Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "") ? "Bez" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUP") ? "Grp.GUS" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SSGW") ? "Spos.gosp.wyk." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZWNP") ? "Rodz.WNP" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPWNP") ? "Grp.WNP" : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "RODZDZ") ? "Rodz.dział." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "SGRUPROMAJ") ? "Grp.rodz.maj." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "ROMAJ") ? "Rodz.maj." : Strings.StrEquals(Strings.STrim(tableParPKOdpisLink25.Slownik), "STYP") ? "TYPY" : "?";
                KL_Modyf_ = "F5 " + "Modyf.";
                KL_Drukuj = "F6 " + "Drukuj";
                KL_Szukaj = "F7 " + "Szukaj";
                // The same rule as in the create branch: for example, side "M" with a blank
                // AmBilMa gives 48 whatever AmPodWn and AmNKUPWn hold, and side "W" needs both of
                // its accounts non-blank to get 2.
                v_kolor = Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0 || Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && (Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0 || Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0) ? 48 : 2;
            }
            // Both branches reach this point. The create branch has no early return, so it always
            // ends here.
            RegisterUpdateHandlers();
            // True means the record, the links and the display fields were set. It does not mean
            // that any of the five lookups found a row.
            return true;
        }
    }
}
