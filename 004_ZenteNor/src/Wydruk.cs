/*
 * Loads one record into the Wydruk form's working tables. It starts with a main row from
 * DataSourcetableAMNKaSTra, or in create mode fills tableAMNKaSTra with zeros, empty strings and
 * Dates.InitialDate. It then uses that row's key fields, plus the year held two parent levels up,
 * to query seven linked sources, and copies the first matching row of each into its link object or
 * sets that object to default values. The method also derives the string vs_OnChange_Nowa_str, the
 * filter results v_warunek_1, v_warunek_2 and v_warunek_1Plus2, and the flags v_byl_przerz_w_tym_m
 * and v_jest_w_opcji. All of this runs while update handlers are detached, and they are reattached
 * before the method returns.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using KMPRuntime;
using KMPRuntime.Lang;

namespace ZenteNor
{
	namespace PlusInformacje_o_obiekcie_W
	{
        public partial class Wydruk: System.Windows.Forms.Form
        {
            /// <summary>
            /// Returns false only when the main source is null or has no row at RowNumber, and it
            /// can do so only outside create mode; every other path returns true. That includes
            /// paths where some linked sources are null or return no rows. Both branches follow the
            /// same order: reset identities, fill tableAMNKaSTra, then look up each linked source
            /// using values already in tableAMNKaSTra. That order matters, because each lookup
            /// reads fields such as KRST, NrInw, SyZak or SyDost, which must be set first.
            /// </summary>
            private bool DataInitialize(int RowNumber)
            {
                // Handlers stay detached for the whole load, and each return path calls
                // RegisterUpdateHandlers first, so the many field writes below happen with
                // handlers off. Nothing here catches exceptions, so a throw from any source call
                // leaves the method before the handlers are attached again.
                UnregisterUpdateHandlers();

                // Outside create mode the data comes from an existing source row. In create mode
                // the else branch builds a blank record and still runs every linked lookup against
                // those blank values.
                if(!executionControl.IsCreateMode)
                {
                    // All eight identities are reset before anything else. If the method returns
                    // false below, the objects are left with reset identities but with the field
                    // values they held from an earlier call.
                    tableAMNKaSTra.ResetIdentity();
                    tableKaOpisLink92.ResetIdentity();
                    tableAMSZaklLink116.ResetIdentity();
                    tableAMStanKoszLink122.ResetIdentity();
                    tableAMSMOdLink130.ResetIdentity();
                    tableAMSlDostLink138.ResetIdentity();
                    tableDokPrzerzLink149.ResetIdentity();
                    tableROB_OpcjeLink160.ResetIdentity();

                    // A missing main source ends the load at once with false. No linked source is
                    // queried and none of the v_ fields are recomputed.
                    if(DataSourcetableAMNKaSTra == null)
                    {
                        RegisterUpdateHandlers();
                        return false;
                    }
                    
                    // HasRow guards ReadRow against a RowNumber outside the source's rows. A
                    // negative or too-large index takes this early-return path and gives false.
                    if(!DataSourcetableAMNKaSTra.HasRow(RowNumber))
                    {
                        RegisterUpdateHandlers();
                        return false;
                    }

                    // The row is read once and shared by every Read* call below. Each call copies
                    // one column of this DataRowView into the matching field of tableAMNKaSTra.
                    DataRowView sourceRowtableAMNKaSTra = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                    
                    // The fields loaded here feed the rest of the method: KRST and NrInw key the
                    // KaOpis and ROB_Opcje lookups, SyZak/SyStan/SyMod key three of the lookups
                    // and vs_OnChange_Nowa_str, SyDost keys the AMSlDost lookup, and Rok and
                    // Miesiac key the DokPrzerz lookup.
                    tableAMNKaSTra.ReadIdentity(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadRok(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadMiesiac(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyZak(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyStan(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyMod(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadKRST(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadDSP(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyRodzWNP(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadNrInw(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyGrRoMaj(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyRoMaj(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyGoWy(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyRodzDz(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyTyp(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadDzEkspl(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWskWNP(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadSyGrWNP(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadNazwa(sourceRowtableAMNKaSTra);
                    // StopaUstBil and StopaUstPod are the two flags tested by the
                    // P_Tylko_stopa_ind part of v_warunek_1.
                    tableAMNKaSTra.ReadStopaUstBil(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadStopaUstPod(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadStopaBil(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadStopaPod(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadOdpisBil(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadOdpisPod(sourceRowtableAMNKaSTra);
                    // WspPodwBil and WspPodwPod are compared against 1 by the P_Tylko_wsp_podw_1
                    // part of v_warunek_1.
                    tableAMNKaSTra.ReadWspPodwBil(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWspPodwPod(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWspSkupNskup(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadLiczUmAm(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadRachBilPod(sourceRowtableAMNKaSTra);
                    // MetodaBil and MetodaPod are passed through STrim and compared with "K" and
                    // "D" in v_warunek_1.
                    tableAMNKaSTra.ReadMetodaBil(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadMetodaPod(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadBlokadaBil(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadBlokadaPod(sourceRowtableAMNKaSTra);
                    // Sezon, UlgaInwNarast, DotacNKUPNarast, WPBrutto and UmNarast, read here and
                    // just below, are the inputs to v_warunek_2.
                    tableAMNKaSTra.ReadSezon(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUlgaInwNarast(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadDotacNKUPNarast(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWPBrutto(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmNarast(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWskRozchCa(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadNrFabr(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadRokProd(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadMiesProd(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadIloCzSkl(sourceRowtableAMNKaSTra);
                    // SyDost is later passed as the Dostawca key of the AMSlDost lookup.
                    tableAMNKaSTra.ReadSyDost(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadIloKontMPK(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadDzZakup(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadDzPrzych(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadDzRozch(sourceRowtableAMNKaSTra);
                    // The RR and MM columns from here to the end of the reads are copied into
                    // tableAMNKaSTra, but none of them is used again in this method.
                    tableAMNKaSTra.ReadWPBORR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWPPrzychRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWPRozOgRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWPRozCzRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUlgaInwRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadDotacNKUPRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWPBOMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWPPrzychMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWPRozOgMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadWPRozCzMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUlgaInwMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadDotacNKUPMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmBORR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmPrzychRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmRozOgRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmRozCzRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmBOMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmPrzychMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmRozOgMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmRozCzMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmBilBORR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmBilBOMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmPodBORR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmPodBOMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmBiezRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmBiezMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmBilBiezRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmBilBiezMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmPodBiezRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmPodBiezMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmNKUPRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmNKUPMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmKorRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadUmKorMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmBilKorRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmBilKorMM(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmPodKorRR(sourceRowtableAMNKaSTra);
                    tableAMNKaSTra.ReadAmPodKorMM(sourceRowtableAMNKaSTra);

                    // The KaOpis lookup takes its year from parent.parent.v0_rok.Rok rather than
                    // from the row's own Rok, and takes KRST and NrInw from the row just loaded.
                    // Each key is passed twice, under a ...Min and a ...Max name with the same
                    // value.
                    if(DataSource92tableKaOpis != null)
                    {
                        // The (Decimal) cast converts the year before PrepareRokS turns it into
                        // the parameter value that AddQuery stores.
                        DataSource92tableKaOpis.AddQuery("RokSMin", tableKaOpisLink92.PrepareRokS((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource92tableKaOpis.AddQuery("RokSMax", tableKaOpisLink92.PrepareRokS((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource92tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink92.PrepareKRST((Decimal)(tableAMNKaSTra.KRST)));
                        DataSource92tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink92.PrepareKRST((Decimal)(tableAMNKaSTra.KRST)));
                        DataSource92tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink92.PrepareNrInw(tableAMNKaSTra.NrInw));
                        DataSource92tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink92.PrepareNrInw(tableAMNKaSTra.NrInw));

                        // ReinitSource is called only after all six parameters are added. The
                        // HasRow and ReadRow calls below then read the source as it stands after
                        // this call.
                        DataSource92tableKaOpis.ReinitSource();
                    }

                    // The null test is repeated because this block is separate from the query
                    // block. When the source is null, neither block runs, and tableKaOpisLink92
                    // keeps the field values from an earlier call; only the ResetIdentity at the
                    // top touches it.
                    if(DataSource92tableKaOpis != null)
                    {
                        // Only row 0 is consulted, so if the query yields several rows, the rest
                        // are ignored.
                        if(DataSource92tableKaOpis.HasRow(0))
                        {
                            // Each Read* copies one column from the first result row into
                            // tableKaOpisLink92. The link's identity is also replaced by that
                            // row's identity.
                            DataRowView sourceRowtableKaOpis = DataSource92tableKaOpis.ReadRow(0);
                            tableKaOpisLink92.ReadIdentity(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadRokS(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadKRST(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadNrInw(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadOpis1(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadOpis2(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadOpis3(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadWymiar(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadKonstrukcja(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadWyposaz1(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadWyposaz2(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadInwent(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadPow(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadKub(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadPojemnosc(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadPojazd(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadUbezp(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadDzInw(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadDzPrzec(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadNotatki(sourceRowtableKaOpis);
                        }
                        else
                        {
                            // When no row matches, the link is cleared so that no values remain
                            // from an earlier call. Several fields are set through a nested member
                            // (RokS.Rok, NrInw.S_Indeks, Opis1.S_Opis, Pojazd.Tak_Nie_P), while
                            // Pow, Kub, Pojemnosc and Notatki are assigned directly.
                            tableKaOpisLink92.ResetIdentity();
                            tableKaOpisLink92.RokS.Rok = 0;
                            tableKaOpisLink92.KRST.KRST = 0;
                            tableKaOpisLink92.NrInw.S_Indeks = "";
                            tableKaOpisLink92.Opis1.S_Opis = "";
                            tableKaOpisLink92.Opis2.S_Opis = "";
                            tableKaOpisLink92.Opis3.S_Opis = "";
                            tableKaOpisLink92.Wymiar.S_Opis = "";
                            tableKaOpisLink92.Konstrukcja.S_Opis = "";
                            tableKaOpisLink92.Wyposaz1.S_Opis = "";
                            tableKaOpisLink92.Wyposaz2.S_Opis = "";
                            tableKaOpisLink92.Inwent.S_Opis = "";
                            tableKaOpisLink92.Pow = 0;
                            tableKaOpisLink92.Kub = 0;
                            tableKaOpisLink92.Pojemnosc = 0;
                            tableKaOpisLink92.Pojazd.Tak_Nie_P = false;
                            tableKaOpisLink92.Ubezp.Tak_Nie_P = false;
                            // Dates.InitialDate, not a null, stands for "no date" in both date
                            // fields.
                            tableKaOpisLink92.DzInw = Dates.InitialDate;
                            tableKaOpisLink92.DzPrzec = Dates.InitialDate;
                            tableKaOpisLink92.Notatki = "";
                        }
                    }

                    // The string is chosen like this. If P_Obiekt_nowa_stron.Tak_Nie_P is set, it
                    // is KRST formatted with "#3P0Z0" followed by NrInw. Otherwise, if P_Klucz
                    // equals "C", it is SyZak formatted alone. If P_Klucz equals "D", it is SyZak
                    // plus SyStan. If P_Klucz equals "E", it is SyZak, SyStan and SyMod. Any other
                    // key gives "". For example, with the flag off and P_Klucz "D", the result is
                    // two formatted values joined end to end.
                    vs_OnChange_Nowa_str = (parent.parent.P_Obiekt_nowa_stron.Tak_Nie_P ? Language.Str(tableAMNKaSTra.KRST,"#3P0Z0")+tableAMNKaSTra.NrInw : (Strings.StrEquals(parent.parent.P_Klucz, "C") ==  false ? (Strings.StrEquals(parent.parent.P_Klucz, "D") ==  false ? (Strings.StrEquals(parent.parent.P_Klucz, "E") ==  false ? "" : Language.Str(tableAMNKaSTra.SyZak,"#3P0Z0")+Language.Str(tableAMNKaSTra.SyStan,"#7P0Z0")+Language.Str(tableAMNKaSTra.SyMod,"#7P0Z0")): Language.Str(tableAMNKaSTra.SyZak,"#3P0Z0")+Language.Str(tableAMNKaSTra.SyStan,"#7P0Z0")): Language.Str(tableAMNKaSTra.SyZak,"#3P0Z0")));

                    // The AMSZakl lookup pairs the parent year with the row's SyZak. Each key
                    // again goes under a Min and a Max name with the same value.
                    if(DataSource116tableAMSZakl != null)
                    {
                        DataSource116tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink116.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource116tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink116.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource116tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink116.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource116tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink116.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));

                        DataSource116tableAMSZakl.ReinitSource();
                    }

                    if(DataSource116tableAMSZakl != null)
                    {
                        // If a row is found, its identity, Rok, SyZak and NaZak are copied into
                        // tableAMSZaklLink116.
                        if(DataSource116tableAMSZakl.HasRow(0))
                        {
                            DataRowView sourceRowtableAMSZakl = DataSource116tableAMSZakl.ReadRow(0);
                            tableAMSZaklLink116.ReadIdentity(sourceRowtableAMSZakl);
                            tableAMSZaklLink116.ReadRok(sourceRowtableAMSZakl);
                            tableAMSZaklLink116.ReadSyZak(sourceRowtableAMSZakl);
                            tableAMSZaklLink116.ReadNaZak(sourceRowtableAMSZakl);
                        }
                        else
                        {
                            // If no row is found, the link gets zero numbers and an empty NaZak.
                            // These fields are assigned directly on the link, unlike the nested
                            // members of tableKaOpisLink92.
                            tableAMSZaklLink116.ResetIdentity();
                            tableAMSZaklLink116.Rok = 0;
                            tableAMSZaklLink116.SyZak = 0;
                            tableAMSZaklLink116.NaZak = "";
                        }
                    }

                    // The AMStanKosz lookup is narrower than AMSZakl: it matches on the parent
                    // year, SyZak and SyStan, with each value passed under both a Min and a Max
                    // name.
                    if(DataSource122tableAMStanKosz != null)
                    {
                        DataSource122tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink122.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource122tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink122.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource122tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink122.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource122tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink122.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource122tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink122.PrepareSyStan((Decimal)(tableAMNKaSTra.SyStan)));
                        DataSource122tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink122.PrepareSyStan((Decimal)(tableAMNKaSTra.SyStan)));

                        DataSource122tableAMStanKosz.ReinitSource();
                    }

                    if(DataSource122tableAMStanKosz != null)
                    {
                        // Only row 0 is read. From it, NaStan and AdStan are copied along with the
                        // three key columns and the identity.
                        if(DataSource122tableAMStanKosz.HasRow(0))
                        {
                            DataRowView sourceRowtableAMStanKosz = DataSource122tableAMStanKosz.ReadRow(0);
                            tableAMStanKoszLink122.ReadIdentity(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadRok(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadSyZak(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadSyStan(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadNaStan(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadAdStan(sourceRowtableAMStanKosz);
                        }
                        else
                        {
                            // If no row is found, both text fields become empty, and the year and
                            // the two keys become 0.
                            tableAMStanKoszLink122.ResetIdentity();
                            tableAMStanKoszLink122.Rok = 0;
                            tableAMStanKoszLink122.SyZak = 0;
                            tableAMStanKoszLink122.SyStan = 0;
                            tableAMStanKoszLink122.NaStan = "";
                            tableAMStanKoszLink122.AdStan = "";
                        }
                    }

                    // The AMSMOd lookup matches on four values: the parent year, SyZak, SyStan,
                    // and the row's SyMod. SyMod is sent under the parameter names SyMOdMin and
                    // SyMOdMax and passed to PrepareSyMOd.
                    if(DataSource130tableAMSMOd != null)
                    {
                        DataSource130tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink130.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource130tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink130.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource130tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink130.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource130tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink130.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource130tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink130.PrepareSyStan((Decimal)(tableAMNKaSTra.SyStan)));
                        DataSource130tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink130.PrepareSyStan((Decimal)(tableAMNKaSTra.SyStan)));
                        DataSource130tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink130.PrepareSyMOd((Decimal)(tableAMNKaSTra.SyMod)));
                        DataSource130tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink130.PrepareSyMOd((Decimal)(tableAMNKaSTra.SyMod)));

                        DataSource130tableAMSMOd.ReinitSource();
                    }

                    if(DataSource130tableAMSMOd != null)
                    {
                        // The first matching row supplies NaMOd and the key columns.
                        if(DataSource130tableAMSMOd.HasRow(0))
                        {
                            DataRowView sourceRowtableAMSMOd = DataSource130tableAMSMOd.ReadRow(0);
                            tableAMSMOdLink130.ReadIdentity(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadRok(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadSyZak(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadSyStan(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadSyMOd(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadNaMOd(sourceRowtableAMSMOd);
                        }
                        else
                        {
                            // If no row is found, the four numeric keys become 0 and NaMOd becomes
                            // empty.
                            tableAMSMOdLink130.ResetIdentity();
                            tableAMSMOdLink130.Rok = 0;
                            tableAMSMOdLink130.SyZak = 0;
                            tableAMSMOdLink130.SyStan = 0;
                            tableAMSMOdLink130.SyMOd = 0;
                            tableAMSMOdLink130.NaMOd = "";
                        }
                    }

                    // The AMSlDost lookup matches the parent year and the row's SyDost. SyDost is
                    // prepared through PrepareDostawca and sent as DostawcaMin/DostawcaMax.
                    if(DataSource138tableAMSlDost != null)
                    {
                        DataSource138tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink138.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource138tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink138.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource138tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink138.PrepareDostawca((Decimal)(tableAMNKaSTra.SyDost)));
                        DataSource138tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink138.PrepareDostawca((Decimal)(tableAMNKaSTra.SyDost)));

                        DataSource138tableAMSlDost.ReinitSource();
                    }

                    if(DataSource138tableAMSlDost != null)
                    {
                        // Only row 0 is used; it supplies NaDostaw together with Rok and Dostawca.
                        if(DataSource138tableAMSlDost.HasRow(0))
                        {
                            DataRowView sourceRowtableAMSlDost = DataSource138tableAMSlDost.ReadRow(0);
                            tableAMSlDostLink138.ReadIdentity(sourceRowtableAMSlDost);
                            tableAMSlDostLink138.ReadRok(sourceRowtableAMSlDost);
                            tableAMSlDostLink138.ReadDostawca(sourceRowtableAMSlDost);
                            tableAMSlDostLink138.ReadNaDostaw(sourceRowtableAMSlDost);
                        }
                        else
                        {
                            // If no row is found, Rok and Dostawca become 0 and NaDostaw becomes
                            // empty.
                            tableAMSlDostLink138.ResetIdentity();
                            tableAMSlDostLink138.Rok = 0;
                            tableAMSlDostLink138.Dostawca = 0;
                            tableAMSlDostLink138.NaDostaw = "";
                        }
                    }

                    // Each of the four parts is true when its P_Tylko flag is off. When the flag
                    // is on, the part requires the stated test. Wsp_podw_1 needs at least one of
                    // WspPodwBil/WspPodwPod to differ from 1. Stopa_ind needs at least one of
                    // StopaUstBil/StopaUstPod to be false. Stawka_kwot needs a "K" method, and
                    // degr_ needs a "D" method. For example, with both method flags on, MetodaBil
                    // "K" and MetodaPod "D" pass, but "K" and "K" fail.
                    this.v_warunek_1 = (parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P ?  ( tableAMNKaSTra.WspPodwBil != 1 ||  tableAMNKaSTra.WspPodwPod != 1 ) : true) &&  (parent.parent.P_Tylko_stopa_ind.Tak_Nie_P ?  ( tableAMNKaSTra.StopaUstBil == false ||  tableAMNKaSTra.StopaUstPod == false ) : true) &&  (parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P ?  ( Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K") ||  Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K") ) : true) &&  (parent.parent.P_Tylko_degr_.Tak_Nie_P ?  ( Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D") ||  Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D") ) : true);
                    // Again, each part is true when its flag is off. Umorz needs WPBrutto <=
                    // UmNarast, so 1000 against 1000 passes and 1000 against 999.99 fails. Szezon
                    // needs Sezon to be true. Ulgi_inw and dofinan need UlgaInwNarast and
                    // DotacNKUPNarast, respectively, to be strictly above 0, so a value of exactly
                    // 0 fails.
                    this.v_warunek_2 = (parent.parent.P_Tylko_umorz.Tak_Nie_P ?  tableAMNKaSTra.WPBrutto <=  tableAMNKaSTra.UmNarast : true) &&  (parent.parent.P_Tylko_szezon.Tak_Nie_P ?  tableAMNKaSTra.Sezon : true) &&  (parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P ?  tableAMNKaSTra.UlgaInwNarast >  0 : true) &&  (parent.parent.P_Tylko_dofinan.Tak_Nie_P ?  tableAMNKaSTra.DotacNKUPNarast >  0 : true);
                    // The combined flag is true only when both groups pass, so turning on any one
                    // P_Tylko flag whose test fails makes it false.
                    v_warunek_1Plus2 = v_warunek_1 && v_warunek_2;

                    // The DokPrzerz lookup uses the loaded row's own Rok and Miesiac, not the
                    // parent year, together with NrInw. A match therefore depends on the record's
                    // year and month.
                    if(DataSource149tableDokPrzerz != null)
                    {
                        DataSource149tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink149.PrepareRok((Decimal)(tableAMNKaSTra.Rok)));
                        DataSource149tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink149.PrepareRok((Decimal)(tableAMNKaSTra.Rok)));
                        DataSource149tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink149.PrepareMc((Decimal)(tableAMNKaSTra.Miesiac)));
                        DataSource149tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink149.PrepareMc((Decimal)(tableAMNKaSTra.Miesiac)));
                        DataSource149tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink149.PrepareNrInw(tableAMNKaSTra.NrInw));
                        DataSource149tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink149.PrepareNrInw(tableAMNKaSTra.NrInw));

                        DataSource149tableDokPrzerz.ReinitSource();
                    }

                    if(DataSource149tableDokPrzerz != null)
                    {
                        // A match here is the only thing that sets v_byl_przerz_w_tym_m to true.
                        // If the source is null, the flag keeps its value from the previous call.
                        if(DataSource149tableDokPrzerz.HasRow(0))
                        {
                            // The first result row supplies NrKol and the three Part* fields along
                            // with the key columns.
                            DataRowView sourceRowtableDokPrzerz = DataSource149tableDokPrzerz.ReadRow(0);
                            tableDokPrzerzLink149.ReadIdentity(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadRok(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadMc(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadNrInw(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadNrKol(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadPartSyZak(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadPartSyStan(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadPartSyMod(sourceRowtableDokPrzerz);

                            v_byl_przerz_w_tym_m = true;
                        }
                        else
                        {
                            // The no-match defaults go through nested members: Rok.Rok,
                            // Mc.Miesiac, NrKol.Nr_kolejny, and SY_zakladu_Z/Konto_anal_ on the
                            // Part fields.
                            tableDokPrzerzLink149.ResetIdentity();
                            tableDokPrzerzLink149.Rok.Rok = 0;
                            tableDokPrzerzLink149.Mc.Miesiac = 0;
                            tableDokPrzerzLink149.NrInw.S_Indeks = "";
                            tableDokPrzerzLink149.NrKol.Nr_kolejny = 0;
                            tableDokPrzerzLink149.PartSyZak.SY_zakladu_Z = 0;
                            tableDokPrzerzLink149.PartSyStan.Konto_anal_ = 0;
                            tableDokPrzerzLink149.PartSyMod.Konto_anal_ = 0;

                            // The flag is cleared alongside the defaults, so it tracks whether row
                            // 0 exists in the source that was just reinitialised.
                            v_byl_przerz_w_tym_m = false;
                        }
                    }

                    // ROB_Opcje is the only linked lookup with no year at all: it matches on KRST
                    // and NrInw alone.
                    if(DataSource160tableROB_Opcje != null)
                    {
                        DataSource160tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink160.PrepareKRST((Decimal)(tableAMNKaSTra.KRST)));
                        DataSource160tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink160.PrepareKRST((Decimal)(tableAMNKaSTra.KRST)));
                        DataSource160tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink160.PrepareNrInw(tableAMNKaSTra.NrInw));
                        DataSource160tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink160.PrepareNrInw(tableAMNKaSTra.NrInw));

                        DataSource160tableROB_Opcje.ReinitSource();
                    }

                    if(DataSource160tableROB_Opcje != null)
                    {
                        // v_jest_w_opcji becomes true as soon as any row exists at index 0. Apart
                        // from the identity, only KRST and NrInw are copied from that row.
                        if(DataSource160tableROB_Opcje.HasRow(0))
                        {
                            DataRowView sourceRowtableROB_Opcje = DataSource160tableROB_Opcje.ReadRow(0);
                            tableROB_OpcjeLink160.ReadIdentity(sourceRowtableROB_Opcje);
                            tableROB_OpcjeLink160.ReadKRST(sourceRowtableROB_Opcje);
                            tableROB_OpcjeLink160.ReadNrInw(sourceRowtableROB_Opcje);

                            v_jest_w_opcji = true;
                        }
                        else
                        {
                            // If no row is found, the two keys are cleared and the flag drops to
                            // false. If the source is null, neither happens, and the flag and
                            // fields keep their earlier values.
                            tableROB_OpcjeLink160.ResetIdentity();
                            tableROB_OpcjeLink160.KRST.KRST = 0;
                            tableROB_OpcjeLink160.NrInw.S_Indeks = "";

                            v_jest_w_opcji = false;
                        }
                    }
                }
                else
                {
                    // In create mode there is no source row, so the identities are reset and every
                    // field of tableAMNKaSTra is set by hand. RowNumber is not used on this path,
                    // and the method cannot return false.
                    tableAMNKaSTra.ResetIdentity();
                    tableKaOpisLink92.ResetIdentity();
                    tableAMSZaklLink116.ResetIdentity();
                    tableAMStanKoszLink122.ResetIdentity();
                    tableAMSMOdLink130.ResetIdentity();
                    tableAMSlDostLink138.ResetIdentity();
                    tableDokPrzerzLink149.ResetIdentity();
                    tableROB_OpcjeLink160.ResetIdentity();

                    // Numeric fields start at 0, text fields at "", flags at false and dates at
                    // Dates.InitialDate. The linked lookups and filters below run against exactly
                    // these values.
                    tableAMNKaSTra.Rok = 0;
                    tableAMNKaSTra.Miesiac = 0;
                    tableAMNKaSTra.SyZak = 0;
                    tableAMNKaSTra.SyStan = 0;
                    tableAMNKaSTra.SyMod = 0;
                    tableAMNKaSTra.KRST = 0;
                    tableAMNKaSTra.DSP = "";
                    tableAMNKaSTra.SyRodzWNP = "";
                    tableAMNKaSTra.NrInw = "";
                    tableAMNKaSTra.SyGrRoMaj = "";
                    tableAMNKaSTra.SyRoMaj = "";
                    tableAMNKaSTra.SyGoWy = "";
                    tableAMNKaSTra.SyRodzDz = "";
                    tableAMNKaSTra.SyTyp = "";
                    // DzEkspl and the three later date fields use Dates.InitialDate, which is the
                    // same "no date" value the linked defaults use.
                    tableAMNKaSTra.DzEkspl = Dates.InitialDate;
                    tableAMNKaSTra.WskWNP = false;
                    tableAMNKaSTra.SyGrWNP = "";
                    tableAMNKaSTra.Nazwa = "";
                    tableAMNKaSTra.StopaUstBil = false;
                    tableAMNKaSTra.StopaUstPod = false;
                    tableAMNKaSTra.StopaBil = 0;
                    tableAMNKaSTra.StopaPod = 0;
                    tableAMNKaSTra.OdpisBil = 0;
                    tableAMNKaSTra.OdpisPod = 0;
                    // WspPodwBil and WspPodwPod start at 0, not 1. With P_Tylko_wsp_podw_1 on, the
                    // blank record therefore passes that part of v_warunek_1.
                    tableAMNKaSTra.WspPodwBil = 0;
                    tableAMNKaSTra.WspPodwPod = 0;
                    tableAMNKaSTra.WspSkupNskup = 0;
                    tableAMNKaSTra.LiczUmAm = "";
                    tableAMNKaSTra.RachBilPod = "";
                    tableAMNKaSTra.MetodaBil = "";
                    tableAMNKaSTra.MetodaPod = "";
                    tableAMNKaSTra.BlokadaBil = false;
                    tableAMNKaSTra.BlokadaPod = false;
                    tableAMNKaSTra.Sezon = false;
                    tableAMNKaSTra.UlgaInwNarast = 0;
                    tableAMNKaSTra.DotacNKUPNarast = 0;
                    // WPBrutto and UmNarast are both 0, so with P_Tylko_umorz on, the test 0 <= 0
                    // passes for a new record.
                    tableAMNKaSTra.WPBrutto = 0;
                    tableAMNKaSTra.UmNarast = 0;
                    tableAMNKaSTra.WskRozchCa = false;
                    tableAMNKaSTra.NrFabr = "";
                    tableAMNKaSTra.RokProd = 0;
                    tableAMNKaSTra.MiesProd = 0;
                    tableAMNKaSTra.IloCzSkl = 0;
                    tableAMNKaSTra.SyDost = 0;
                    tableAMNKaSTra.IloKontMPK = 0;
                    tableAMNKaSTra.DzZakup = Dates.InitialDate;
                    tableAMNKaSTra.DzPrzych = Dates.InitialDate;
                    tableAMNKaSTra.DzRozch = Dates.InitialDate;
                    tableAMNKaSTra.WPBORR = 0;
                    tableAMNKaSTra.WPPrzychRR = 0;
                    tableAMNKaSTra.WPRozOgRR = 0;
                    tableAMNKaSTra.WPRozCzRR = 0;
                    tableAMNKaSTra.UlgaInwRR = 0;
                    tableAMNKaSTra.DotacNKUPRR = 0;
                    tableAMNKaSTra.WPBOMM = 0;
                    tableAMNKaSTra.WPPrzychMM = 0;
                    tableAMNKaSTra.WPRozOgMM = 0;
                    tableAMNKaSTra.WPRozCzMM = 0;
                    tableAMNKaSTra.UlgaInwMM = 0;
                    tableAMNKaSTra.DotacNKUPMM = 0;
                    tableAMNKaSTra.UmBORR = 0;
                    tableAMNKaSTra.UmPrzychRR = 0;
                    tableAMNKaSTra.UmRozOgRR = 0;
                    tableAMNKaSTra.UmRozCzRR = 0;
                    tableAMNKaSTra.UmBOMM = 0;
                    tableAMNKaSTra.UmPrzychMM = 0;
                    tableAMNKaSTra.UmRozOgMM = 0;
                    tableAMNKaSTra.UmRozCzMM = 0;
                    tableAMNKaSTra.AmBilBORR = 0;
                    tableAMNKaSTra.AmBilBOMM = 0;
                    tableAMNKaSTra.AmPodBORR = 0;
                    tableAMNKaSTra.AmPodBOMM = 0;
                    tableAMNKaSTra.UmBiezRR = 0;
                    tableAMNKaSTra.UmBiezMM = 0;
                    tableAMNKaSTra.AmBilBiezRR = 0;
                    tableAMNKaSTra.AmBilBiezMM = 0;
                    tableAMNKaSTra.AmPodBiezRR = 0;
                    tableAMNKaSTra.AmPodBiezMM = 0;
                    tableAMNKaSTra.AmNKUPRR = 0;
                    tableAMNKaSTra.AmNKUPMM = 0;
                    tableAMNKaSTra.UmKorRR = 0;
                    tableAMNKaSTra.UmKorMM = 0;
                    tableAMNKaSTra.AmBilKorRR = 0;
                    tableAMNKaSTra.AmBilKorMM = 0;
                    tableAMNKaSTra.AmPodKorRR = 0;
                    tableAMNKaSTra.AmPodKorMM = 0;

                    // In create mode the KaOpis lookup still runs. Its keys are the parent year
                    // with KRST 0 and NrInw "", so whether row 0 exists depends on what the source
                    // holds for those values.
                    if(DataSource92tableKaOpis != null)
                    {
                        DataSource92tableKaOpis.AddQuery("RokSMin", tableKaOpisLink92.PrepareRokS((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource92tableKaOpis.AddQuery("RokSMax", tableKaOpisLink92.PrepareRokS((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource92tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink92.PrepareKRST((Decimal)(tableAMNKaSTra.KRST)));
                        DataSource92tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink92.PrepareKRST((Decimal)(tableAMNKaSTra.KRST)));
                        DataSource92tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink92.PrepareNrInw(tableAMNKaSTra.NrInw));
                        DataSource92tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink92.PrepareNrInw(tableAMNKaSTra.NrInw));

                        DataSource92tableKaOpis.ReinitSource();
                    }

                    if(DataSource92tableKaOpis != null)
                    {
                        // The copy-or-default logic is the same as for an existing record, so a
                        // new record can still pick up a description row stored under the blank
                        // keys.
                        if(DataSource92tableKaOpis.HasRow(0))
                        {
                            DataRowView sourceRowtableKaOpis = DataSource92tableKaOpis.ReadRow(0);
                            tableKaOpisLink92.ReadIdentity(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadRokS(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadKRST(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadNrInw(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadOpis1(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadOpis2(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadOpis3(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadWymiar(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadKonstrukcja(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadWyposaz1(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadWyposaz2(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadInwent(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadPow(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadKub(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadPojemnosc(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadPojazd(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadUbezp(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadDzInw(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadDzPrzec(sourceRowtableKaOpis);
                            tableKaOpisLink92.ReadNotatki(sourceRowtableKaOpis);
                        }
                        else
                        {
                            // If no row is found for the blank keys, tableKaOpisLink92 gets the
                            // same empty defaults as in the other branch.
                            tableKaOpisLink92.ResetIdentity();
                            tableKaOpisLink92.RokS.Rok = 0;
                            tableKaOpisLink92.KRST.KRST = 0;
                            tableKaOpisLink92.NrInw.S_Indeks = "";
                            tableKaOpisLink92.Opis1.S_Opis = "";
                            tableKaOpisLink92.Opis2.S_Opis = "";
                            tableKaOpisLink92.Opis3.S_Opis = "";
                            tableKaOpisLink92.Wymiar.S_Opis = "";
                            tableKaOpisLink92.Konstrukcja.S_Opis = "";
                            tableKaOpisLink92.Wyposaz1.S_Opis = "";
                            tableKaOpisLink92.Wyposaz2.S_Opis = "";
                            tableKaOpisLink92.Inwent.S_Opis = "";
                            tableKaOpisLink92.Pow = 0;
                            tableKaOpisLink92.Kub = 0;
                            tableKaOpisLink92.Pojemnosc = 0;
                            tableKaOpisLink92.Pojazd.Tak_Nie_P = false;
                            tableKaOpisLink92.Ubezp.Tak_Nie_P = false;
                            tableKaOpisLink92.DzInw = Dates.InitialDate;
                            tableKaOpisLink92.DzPrzec = Dates.InitialDate;
                            tableKaOpisLink92.Notatki = "";
                        }
                    }

                    // All inputs are blank here. With P_Obiekt_nowa_stron on, the result is a
                    // formatted 0 followed by an empty NrInw. With the flag off and P_Klucz "C",
                    // "D" or "E", the result is one, two or three formatted zeros. With any other
                    // key it is "".
                    vs_OnChange_Nowa_str = (parent.parent.P_Obiekt_nowa_stron.Tak_Nie_P ? Language.Str(tableAMNKaSTra.KRST,"#3P0Z0")+tableAMNKaSTra.NrInw : (Strings.StrEquals(parent.parent.P_Klucz, "C") ==  false ? (Strings.StrEquals(parent.parent.P_Klucz, "D") ==  false ? (Strings.StrEquals(parent.parent.P_Klucz, "E") ==  false ? "" : Language.Str(tableAMNKaSTra.SyZak,"#3P0Z0")+Language.Str(tableAMNKaSTra.SyStan,"#7P0Z0")+Language.Str(tableAMNKaSTra.SyMod,"#7P0Z0")): Language.Str(tableAMNKaSTra.SyZak,"#3P0Z0")+Language.Str(tableAMNKaSTra.SyStan,"#7P0Z0")): Language.Str(tableAMNKaSTra.SyZak,"#3P0Z0")));

                    // The zakład lookup runs with SyZak 0 and the parent year.
                    if(DataSource116tableAMSZakl != null)
                    {
                        DataSource116tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink116.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource116tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink116.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource116tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink116.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource116tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink116.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));

                        DataSource116tableAMSZakl.ReinitSource();
                    }

                    if(DataSource116tableAMSZakl != null)
                    {
                        // Row 0, if present, fills tableAMSZaklLink116 as it would for a stored
                        // record.
                        if(DataSource116tableAMSZakl.HasRow(0))
                        {
                            DataRowView sourceRowtableAMSZakl = DataSource116tableAMSZakl.ReadRow(0);
                            tableAMSZaklLink116.ReadIdentity(sourceRowtableAMSZakl);
                            tableAMSZaklLink116.ReadRok(sourceRowtableAMSZakl);
                            tableAMSZaklLink116.ReadSyZak(sourceRowtableAMSZakl);
                            tableAMSZaklLink116.ReadNaZak(sourceRowtableAMSZakl);
                        }
                        else
                        {
                            tableAMSZaklLink116.ResetIdentity();
                            tableAMSZaklLink116.Rok = 0;
                            tableAMSZaklLink116.SyZak = 0;
                            tableAMSZaklLink116.NaZak = "";
                        }
                    }

                    // The AMStanKosz lookup runs with SyZak and SyStan both 0.
                    if(DataSource122tableAMStanKosz != null)
                    {
                        DataSource122tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink122.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource122tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink122.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource122tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink122.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource122tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink122.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource122tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink122.PrepareSyStan((Decimal)(tableAMNKaSTra.SyStan)));
                        DataSource122tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink122.PrepareSyStan((Decimal)(tableAMNKaSTra.SyStan)));

                        DataSource122tableAMStanKosz.ReinitSource();
                    }

                    if(DataSource122tableAMStanKosz != null)
                    {
                        // Row 0, if present, fills tableAMStanKoszLink122; otherwise the defaults
                        // below apply.
                        if(DataSource122tableAMStanKosz.HasRow(0))
                        {
                            DataRowView sourceRowtableAMStanKosz = DataSource122tableAMStanKosz.ReadRow(0);
                            tableAMStanKoszLink122.ReadIdentity(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadRok(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadSyZak(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadSyStan(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadNaStan(sourceRowtableAMStanKosz);
                            tableAMStanKoszLink122.ReadAdStan(sourceRowtableAMStanKosz);
                        }
                        else
                        {
                            tableAMStanKoszLink122.ResetIdentity();
                            tableAMStanKoszLink122.Rok = 0;
                            tableAMStanKoszLink122.SyZak = 0;
                            tableAMStanKoszLink122.SyStan = 0;
                            tableAMStanKoszLink122.NaStan = "";
                            tableAMStanKoszLink122.AdStan = "";
                        }
                    }

                    // The AMSMOd lookup runs with SyZak, SyStan and SyMod all 0.
                    if(DataSource130tableAMSMOd != null)
                    {
                        DataSource130tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink130.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource130tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink130.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource130tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink130.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource130tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink130.PrepareSyZak((Decimal)(tableAMNKaSTra.SyZak)));
                        DataSource130tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink130.PrepareSyStan((Decimal)(tableAMNKaSTra.SyStan)));
                        DataSource130tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink130.PrepareSyStan((Decimal)(tableAMNKaSTra.SyStan)));
                        DataSource130tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink130.PrepareSyMOd((Decimal)(tableAMNKaSTra.SyMod)));
                        DataSource130tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink130.PrepareSyMOd((Decimal)(tableAMNKaSTra.SyMod)));

                        DataSource130tableAMSMOd.ReinitSource();
                    }

                    if(DataSource130tableAMSMOd != null)
                    {
                        // Row 0, if present, fills tableAMSMOdLink130; otherwise the defaults
                        // below apply.
                        if(DataSource130tableAMSMOd.HasRow(0))
                        {
                            DataRowView sourceRowtableAMSMOd = DataSource130tableAMSMOd.ReadRow(0);
                            tableAMSMOdLink130.ReadIdentity(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadRok(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadSyZak(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadSyStan(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadSyMOd(sourceRowtableAMSMOd);
                            tableAMSMOdLink130.ReadNaMOd(sourceRowtableAMSMOd);
                        }
                        else
                        {
                            tableAMSMOdLink130.ResetIdentity();
                            tableAMSMOdLink130.Rok = 0;
                            tableAMSMOdLink130.SyZak = 0;
                            tableAMSMOdLink130.SyStan = 0;
                            tableAMSMOdLink130.SyMOd = 0;
                            tableAMSMOdLink130.NaMOd = "";
                        }
                    }

                    // The AMSlDost lookup runs with Dostawca 0 and the parent year.
                    if(DataSource138tableAMSlDost != null)
                    {
                        DataSource138tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink138.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource138tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink138.PrepareRok((Decimal)(parent.parent.v0_rok.Rok)));
                        DataSource138tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink138.PrepareDostawca((Decimal)(tableAMNKaSTra.SyDost)));
                        DataSource138tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink138.PrepareDostawca((Decimal)(tableAMNKaSTra.SyDost)));

                        DataSource138tableAMSlDost.ReinitSource();
                    }

                    if(DataSource138tableAMSlDost != null)
                    {
                        // Row 0, if present, fills tableAMSlDostLink138; otherwise the defaults
                        // below apply.
                        if(DataSource138tableAMSlDost.HasRow(0))
                        {
                            DataRowView sourceRowtableAMSlDost = DataSource138tableAMSlDost.ReadRow(0);
                            tableAMSlDostLink138.ReadIdentity(sourceRowtableAMSlDost);
                            tableAMSlDostLink138.ReadRok(sourceRowtableAMSlDost);
                            tableAMSlDostLink138.ReadDostawca(sourceRowtableAMSlDost);
                            tableAMSlDostLink138.ReadNaDostaw(sourceRowtableAMSlDost);
                        }
                        else
                        {
                            tableAMSlDostLink138.ResetIdentity();
                            tableAMSlDostLink138.Rok = 0;
                            tableAMSlDostLink138.Dostawca = 0;
                            tableAMSlDostLink138.NaDostaw = "";
                        }
                    }

                    // With the blank record, each enabled flag gives a fixed result. Wsp_podw_1
                    // passes (0 != 1). Stopa_ind passes (both flags are false). Stawka_kwot and
                    // degr_ fail, because the trimmed empty method equals neither "K" nor "D".
                    this.v_warunek_1 = (parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P ?  ( tableAMNKaSTra.WspPodwBil != 1 ||  tableAMNKaSTra.WspPodwPod != 1 ) : true) &&  (parent.parent.P_Tylko_stopa_ind.Tak_Nie_P ?  ( tableAMNKaSTra.StopaUstBil == false ||  tableAMNKaSTra.StopaUstPod == false ) : true) &&  (parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P ?  ( Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K") ||  Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K") ) : true) &&  (parent.parent.P_Tylko_degr_.Tak_Nie_P ?  ( Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D") ||  Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D") ) : true);
                    // With the blank record, umorz passes (0 <= 0). Szezon fails because Sezon is
                    // false. Ulgi_inw and dofinan fail because 0 is not above 0.
                    this.v_warunek_2 = (parent.parent.P_Tylko_umorz.Tak_Nie_P ?  tableAMNKaSTra.WPBrutto <=  tableAMNKaSTra.UmNarast : true) &&  (parent.parent.P_Tylko_szezon.Tak_Nie_P ?  tableAMNKaSTra.Sezon : true) &&  (parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P ?  tableAMNKaSTra.UlgaInwNarast >  0 : true) &&  (parent.parent.P_Tylko_dofinan.Tak_Nie_P ?  tableAMNKaSTra.DotacNKUPNarast >  0 : true);
                    // For a new record, v_warunek_1Plus2 is therefore true only if none of
                    // stawka_kwot, degr_, szezon, ulgi_inw or dofinan is switched on.
                    v_warunek_1Plus2 = v_warunek_1 && v_warunek_2;

                    // Here the DokPrzerz keys are Rok 0, Miesiac 0 and NrInw "", all from the
                    // blank record rather than from the parent year.
                    if(DataSource149tableDokPrzerz != null)
                    {
                        DataSource149tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink149.PrepareRok((Decimal)(tableAMNKaSTra.Rok)));
                        DataSource149tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink149.PrepareRok((Decimal)(tableAMNKaSTra.Rok)));
                        DataSource149tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink149.PrepareMc((Decimal)(tableAMNKaSTra.Miesiac)));
                        DataSource149tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink149.PrepareMc((Decimal)(tableAMNKaSTra.Miesiac)));
                        DataSource149tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink149.PrepareNrInw(tableAMNKaSTra.NrInw));
                        DataSource149tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink149.PrepareNrInw(tableAMNKaSTra.NrInw));

                        DataSource149tableDokPrzerz.ReinitSource();
                    }

                    if(DataSource149tableDokPrzerz != null)
                    {
                        // v_byl_przerz_w_tym_m is set from the result exactly as in the other
                        // branch.
                        if(DataSource149tableDokPrzerz.HasRow(0))
                        {
                            DataRowView sourceRowtableDokPrzerz = DataSource149tableDokPrzerz.ReadRow(0);
                            tableDokPrzerzLink149.ReadIdentity(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadRok(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadMc(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadNrInw(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadNrKol(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadPartSyZak(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadPartSyStan(sourceRowtableDokPrzerz);
                            tableDokPrzerzLink149.ReadPartSyMod(sourceRowtableDokPrzerz);

                            v_byl_przerz_w_tym_m = true;
                        }
                        else
                        {
                            tableDokPrzerzLink149.ResetIdentity();
                            tableDokPrzerzLink149.Rok.Rok = 0;
                            tableDokPrzerzLink149.Mc.Miesiac = 0;
                            tableDokPrzerzLink149.NrInw.S_Indeks = "";
                            tableDokPrzerzLink149.NrKol.Nr_kolejny = 0;
                            tableDokPrzerzLink149.PartSyZak.SY_zakladu_Z = 0;
                            tableDokPrzerzLink149.PartSyStan.Konto_anal_ = 0;
                            tableDokPrzerzLink149.PartSyMod.Konto_anal_ = 0;

                            v_byl_przerz_w_tym_m = false;
                        }
                    }

                    // The option lookup runs with KRST 0 and an empty NrInw.
                    if(DataSource160tableROB_Opcje != null)
                    {
                        DataSource160tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink160.PrepareKRST((Decimal)(tableAMNKaSTra.KRST)));
                        DataSource160tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink160.PrepareKRST((Decimal)(tableAMNKaSTra.KRST)));
                        DataSource160tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink160.PrepareNrInw(tableAMNKaSTra.NrInw));
                        DataSource160tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink160.PrepareNrInw(tableAMNKaSTra.NrInw));

                        DataSource160tableROB_Opcje.ReinitSource();
                    }

                    if(DataSource160tableROB_Opcje != null)
                    {
                        // v_jest_w_opcji follows whether row 0 exists for those blank keys.
                        if(DataSource160tableROB_Opcje.HasRow(0))
                        {
                            DataRowView sourceRowtableROB_Opcje = DataSource160tableROB_Opcje.ReadRow(0);
                            tableROB_OpcjeLink160.ReadIdentity(sourceRowtableROB_Opcje);
                            tableROB_OpcjeLink160.ReadKRST(sourceRowtableROB_Opcje);
                            tableROB_OpcjeLink160.ReadNrInw(sourceRowtableROB_Opcje);

                            v_jest_w_opcji = true;
                        }
                        else
                        {
                            tableROB_OpcjeLink160.ResetIdentity();
                            tableROB_OpcjeLink160.KRST.KRST = 0;
                            tableROB_OpcjeLink160.NrInw.S_Indeks = "";

                            v_jest_w_opcji = false;
                        }
                    }
                }

                // The handlers detached at the start are reattached here, on the common exit path
                // of both branches.
                RegisterUpdateHandlers();

                // Reaching this point means tableAMNKaSTra was filled and the flags were
                // recomputed. A null linked source can still leave that link's fields and flag as
                // they were before this call.
                return true;
            }
        }
	}
}
