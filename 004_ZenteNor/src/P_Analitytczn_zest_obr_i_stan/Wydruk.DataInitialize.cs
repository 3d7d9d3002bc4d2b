/*
 * Fills the Wydruk form's working fields for one row of the main data source, or fills them with
 * empty defaults when the execution control is in create mode. Outside create mode it reads row
 * RowNumber of DataSourcetableROB_KASTRA into tableROB_KASTRA. It then derives the shown amounts
 * and grouping strings from that row and from settings on parent.parent. Next it runs four
 * lookups, each keyed by that row, and copies the first match of each into its linked table.
 * Create mode zeroes tableROB_KASTRA field by field and runs the same derivations and lookups on
 * those zeroes. Update handlers are off for the whole fill and are turned back on before every
 * return.
 */
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using ZenteNor.P_Analitytczn_zest_obr_i_stan;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false only outside create mode, when the main data source is null or has no row
        /// at RowNumber. In that case nothing but the five identities has changed. Every other
        /// path, including every create-mode call, fills all fields and returns true. RowNumber is
        /// read only outside create mode.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers stay unregistered until one of the RegisterUpdateHandlers calls below. Any
            // return added to this method must call RegisterUpdateHandlers first, as both early
            // returns do, or the form is left without its handlers.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                // All five identities are cleared before the data source checks. A false return
                // therefore still leaves them reset, while every other field keeps the values of
                // the previous fill.
                tableROB_KASTRA.ResetIdentity();
                tableAMSZaklLink65.ResetIdentity();
                tableAMStanKoszLink71.ResetIdentity();
                tableAMSezonLink79.ResetIdentity();
                tableDokPrzerzLink150.ResetIdentity();
                // With no main data source there is nothing to read, so the method gives up
                // without touching the derived fields or the lookups.
                if (DataSourcetableROB_KASTRA == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                else if (!DataSourcetableROB_KASTRA.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                else
                {
                    // ReadRow is reached only after HasRow has confirmed the row exists. Each Read
                    // call below copies one column of that row into the matching field of
                    // tableROB_KASTRA. The derivations and lookup keys further down read these
                    // fields, so all the reads must come first.
                    DataRowView RowtableROB_KASTRA = DataSourcetableROB_KASTRA.ReadRow(RowNumber);
                    tableROB_KASTRA.ReadIdentity(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadRok(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadMiesiac(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyZak(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyStan(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadKRST(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadDSP(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyRodzWNP(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadNrInw(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyGrRoMaj(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyRoMaj(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyGoWy(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyRodzDz(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyTyp(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadDzEkspl(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWskWNP(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSyGrWNP(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadNazwa(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadStopaBil(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWspPodwBil(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadLiczUmAm(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadMetodaBil(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadBlokadaBil(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadSezon(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWPBOMM(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWPBORR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmBOMM(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmBORR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWPPrzychMM(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWPPrzychRR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmPrzychMM(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmPrzychRR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWPRozOgMM(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWPRozOgRR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmRozOgMM(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmRozOgRR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmBiezMM(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmBiezRR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmKorMM(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmKorRR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWPBrutto(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWPRozCzRR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmNarast(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadUmRozCzRR(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadWskRozchCa(RowtableROB_KASTRA);
                    tableROB_KASTRA.ReadMetodaPod(RowtableROB_KASTRA);
                    // P_narast picks one value from each pair of amounts: the RR column when it is
                    // true, the MM column when it is false. For example, with WPBORR 1200 and
                    // WPBOMM 100, v_WP_BO gets 1200 when P_narast is set and 100 when it is not.
                    // The same choice is made for all eight v_ amounts.
                    v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
                    v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
                    v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
                    v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
                    v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
                    v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
                    v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
                    v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
                    // vs_Zaklad takes the row's SyZak only when P_Klucz is "C" or "D". For any
                    // other key, "B" included, it is 0.
                    vs_Zaklad.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
                    // Only for key "D" does vs_StanKoszt combine SyZak and SyStan into one number:
                    // SyZak times 10000000 plus SyStan. For example, SyZak 3 and SyStan 45 give
                    // 30000045. Every other key gives 0.
                    vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
                    // The "B", "C" and "D" branches are identical. When WskWNP is set, vs_Grupa is
                    // the SyGrWNP text. Otherwise it is KRST with its last two digits dropped:
                    // KRST 491 gives 491 - 91 = 400, divided by 100 gives 4, formatted with "#1".
                    // Any other key yields an empty string.
                    vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100),"#1") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100),"#1") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100),"#1") : "";
                    // vs_PodGrp is empty for WskWNP rows and for keys other than B, C and D.
                    // Otherwise it is KRST without its last digit: 491 gives 491 - 1 = 490,
                    // divided by 10 gives 49, formatted with "#2P0Z0".
                    vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10),"#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10),"#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10),"#2P0Z0") : "";
                    // Unlike the two lines above, vs_KRST differs by key. "B" gives the SyRodzWNP
                    // text for WskWNP rows and the whole KRST otherwise. "C" and "D" give the
                    // formatted SyZak and ignore WskWNP. Any other key gives an empty string.
                    vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST,"#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0") : "";
                    // Min and Max receive the same value, so the query range covers exactly one
                    // year and one SyZak. The year comes from parent.parent.v0_rok, not from the
                    // row's own Rok. All query values are set before ReinitSource is called.
                    if (DataSource65tableAMSZakl != null)
                    {
                        DataSource65tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink65.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                        DataSource65tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink65.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                        DataSource65tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink65.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                        DataSource65tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink65.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                        DataSource65tableAMSZakl.ReinitSource();
                    }
                    // Only row 0 of the lookup result is read, and any further matches are
                    // ignored. When the source is null this block is skipped, and the linked table
                    // keeps its non-identity fields from the previous fill.
                    if (DataSource65tableAMSZakl != null)
                    {
                        if (DataSource65tableAMSZakl.HasRow(0))
                        {
                            DataRowView RowtableAMSZakl = DataSource65tableAMSZakl.ReadRow(0);
                            tableAMSZaklLink65.ReadIdentity(RowtableAMSZakl);
                            tableAMSZaklLink65.ReadRok(RowtableAMSZakl);
                            tableAMSZaklLink65.ReadSyZak(RowtableAMSZakl);
                            tableAMSZaklLink65.ReadNaZak(RowtableAMSZakl);
                        }
                        else
                        {
                            // With no match, every field of the linked table is set to 0 or an
                            // empty string, so nothing from an earlier row remains visible.
                            tableAMSZaklLink65.ResetIdentity();
                            tableAMSZaklLink65.Rok = 0;
                            tableAMSZaklLink65.SyZak = 0;
                            tableAMSZaklLink65.NaZak = "";
                        }
                    }
                    // This lookup adds SyStan to the year and SyZak keys, so a match needs all
                    // three values to equal the current row's.
                    if (DataSource71tableAMStanKosz != null)
                    {
                        DataSource71tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink71.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                        DataSource71tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink71.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                        DataSource71tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink71.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                        DataSource71tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink71.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                        DataSource71tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink71.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                        DataSource71tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink71.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                        DataSource71tableAMStanKosz.ReinitSource();
                    }
                    // As with the previous lookup, only the first match is copied. Without a
                    // match, Rok, SyZak and SyStan become 0 and NaStan and AdStan become empty.
                    if (DataSource71tableAMStanKosz != null)
                    {
                        if (DataSource71tableAMStanKosz.HasRow(0))
                        {
                            DataRowView RowtableAMStanKosz = DataSource71tableAMStanKosz.ReadRow(0);
                            tableAMStanKoszLink71.ReadIdentity(RowtableAMStanKosz);
                            tableAMStanKoszLink71.ReadRok(RowtableAMStanKosz);
                            tableAMStanKoszLink71.ReadSyZak(RowtableAMStanKosz);
                            tableAMStanKoszLink71.ReadSyStan(RowtableAMStanKosz);
                            tableAMStanKoszLink71.ReadNaStan(RowtableAMStanKosz);
                            tableAMStanKoszLink71.ReadAdStan(RowtableAMStanKosz);
                        }
                        else
                        {
                            tableAMStanKoszLink71.ResetIdentity();
                            tableAMStanKoszLink71.Rok = 0;
                            tableAMStanKoszLink71.SyZak = 0;
                            tableAMStanKoszLink71.SyStan = 0;
                            tableAMStanKoszLink71.NaStan = "";
                            tableAMStanKoszLink71.AdStan = "";
                        }
                    }
                    // This lookup is keyed by year, KRST and the row's NrInw text rather than by
                    // SyZak. Min and Max again hold the same value.
                    if (DataSource79tableAMSezon != null)
                    {
                        DataSource79tableAMSezon.AddQuery("RokMin", tableAMSezonLink79.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                        DataSource79tableAMSezon.AddQuery("RokMax", tableAMSezonLink79.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                        DataSource79tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink79.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
                        DataSource79tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink79.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
                        DataSource79tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                        DataSource79tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                        DataSource79tableAMSezon.ReinitSource();
                    }
                    // A found row supplies IloMies along with the key fields. Without a match,
                    // IloMies is reset to 0 together with the keys.
                    if (DataSource79tableAMSezon != null)
                    {
                        if (DataSource79tableAMSezon.HasRow(0))
                        {
                            DataRowView RowtableAMSezon = DataSource79tableAMSezon.ReadRow(0);
                            tableAMSezonLink79.ReadIdentity(RowtableAMSezon);
                            tableAMSezonLink79.ReadRok(RowtableAMSezon);
                            tableAMSezonLink79.ReadKRST(RowtableAMSezon);
                            tableAMSezonLink79.ReadNrInw(RowtableAMSezon);
                            tableAMSezonLink79.ReadIloMies(RowtableAMSezon);
                        }
                        else
                        {
                            tableAMSezonLink79.ResetIdentity();
                            tableAMSezonLink79.Rok = 0;
                            tableAMSezonLink79.KRST = 0;
                            tableAMSezonLink79.NrInw = "";
                            tableAMSezonLink79.IloMies = 0;
                        }
                    }
                    // Unlike the other three lookups, this one takes its year from
                    // parent.parent.P_rok and adds the month from parent.parent.P_mc. It does not
                    // use v0_rok.
                    if (DataSource150tableDokPrzerz != null)
                    {
                        DataSource150tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink150.PrepareRok((decimal)parent.parent.P_rok.Rok));
                        DataSource150tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink150.PrepareRok((decimal)parent.parent.P_rok.Rok));
                        DataSource150tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink150.PrepareMc((decimal)parent.parent.P_mc.Miesiac));
                        DataSource150tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink150.PrepareMc((decimal)parent.parent.P_mc.Miesiac));
                        DataSource150tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                        DataSource150tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                        DataSource150tableDokPrzerz.ReinitSource();
                    }
                    // The values read here feed v_dodatek at the end of this branch, so this block
                    // must stay before it.
                    if (DataSource150tableDokPrzerz != null)
                    {
                        if (DataSource150tableDokPrzerz.HasRow(0))
                        {
                            DataRowView RowtableDokPrzerz = DataSource150tableDokPrzerz.ReadRow(0);
                            tableDokPrzerzLink150.ReadIdentity(RowtableDokPrzerz);
                            tableDokPrzerzLink150.ReadRok(RowtableDokPrzerz);
                            tableDokPrzerzLink150.ReadMc(RowtableDokPrzerz);
                            tableDokPrzerzLink150.ReadNrInw(RowtableDokPrzerz);
                            tableDokPrzerzLink150.ReadNrKol(RowtableDokPrzerz);
                            tableDokPrzerzLink150.ReadPartSyZak(RowtableDokPrzerz);
                        }
                        else
                        {
                            // No match sets NrKol to 0. Later this keeps the PartSyZak part out of
                            // v_dodatek.
                            tableDokPrzerzLink150.ResetIdentity();
                            tableDokPrzerzLink150.Rok.Rok = 0;
                            tableDokPrzerzLink150.Mc.Miesiac = 0;
                            tableDokPrzerzLink150.NrInw.S_Indeks = "";
                            tableDokPrzerzLink150.NrKol.Nr_kolejny = 0;
                            tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z = 0;
                        }
                    }
                    // When v_InfoPrzerz is false, v_dodatek is empty. Otherwise it is a space, the
                    // formatted SyZak, and another space. The formatted PartSyZak follows only
                    // when v_wiele_przerz is true and NrKol is not 0. For example, SyZak 5 with no
                    // lookup match gives the space, the formatted 5 and a trailing space. NrKol
                    // keeps its previous value if the lookup source is null.
                    v_dodatek = parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0") + " " + (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z,"#3P0Z0") : "") : "";
                }
            }
            else
            {
                // In create mode, neither RowNumber nor the main data source is used. The
                // identities are cleared and every tableROB_KASTRA field is set to 0, false, an
                // empty string or Dates.InitialDate. The derivations and lookups below then work
                // on those values.
                tableROB_KASTRA.ResetIdentity();
                tableAMSZaklLink65.ResetIdentity();
                tableAMStanKoszLink71.ResetIdentity();
                tableAMSezonLink79.ResetIdentity();
                tableDokPrzerzLink150.ResetIdentity();
                tableROB_KASTRA.Rok.Rok = 0;
                tableROB_KASTRA.Miesiac.Miesiac = 0;
                tableROB_KASTRA.SyZak.SY_zakladu_Z = 0;
                tableROB_KASTRA.SyStan.Konto_anal_ = 0;
                tableROB_KASTRA.KRST.KRST = 0;
                tableROB_KASTRA.DSP.DSP = "";
                tableROB_KASTRA.SyRodzWNP.SySlownik = "";
                tableROB_KASTRA.NrInw.S_Indeks = "";
                tableROB_KASTRA.SyGrRoMaj.SySlownik = "";
                tableROB_KASTRA.SyRoMaj.SySlownik = "";
                tableROB_KASTRA.SyGoWy.SySlownik = "";
                tableROB_KASTRA.SyRodzDz.SySlownik = "";
                tableROB_KASTRA.SyTyp.SySlownik = "";
                // The date field is reset to Dates.InitialDate rather than to a number, to match
                // its date type.
                tableROB_KASTRA.DzEkspl = Dates.InitialDate;
                // WskWNP is false from here on, which sends the grouping derivations below down
                // their KRST paths.
                tableROB_KASTRA.WskWNP.Tak_Nie_P = false;
                tableROB_KASTRA.SyGrWNP.SySlownik = "";
                tableROB_KASTRA.Nazwa.NZ_asortymentu = "";
                tableROB_KASTRA.StopaBil.S_Procent = 0;
                tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ = 0;
                tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = "";
                tableROB_KASTRA.BlokadaBil.Tak_Nie_P = false;
                tableROB_KASTRA.Sezon.Tak_Nie_P = false;
                tableROB_KASTRA.WPBOMM.S_Kwota = 0;
                tableROB_KASTRA.WPBORR.S_Kwota = 0;
                tableROB_KASTRA.UmBOMM.S_Kwota = 0;
                tableROB_KASTRA.UmBORR.S_Kwota = 0;
                tableROB_KASTRA.WPPrzychMM.S_Kwota = 0;
                tableROB_KASTRA.WPPrzychRR.S_Kwota = 0;
                tableROB_KASTRA.UmPrzychMM.S_Kwota = 0;
                tableROB_KASTRA.UmPrzychRR.S_Kwota = 0;
                tableROB_KASTRA.WPRozOgMM.S_Kwota = 0;
                tableROB_KASTRA.WPRozOgRR.S_Kwota = 0;
                tableROB_KASTRA.UmRozOgMM.S_Kwota = 0;
                tableROB_KASTRA.UmRozOgRR.S_Kwota = 0;
                tableROB_KASTRA.UmBiezMM.S_Kwota = 0;
                tableROB_KASTRA.UmBiezRR.S_Kwota = 0;
                tableROB_KASTRA.UmKorMM.S_Kwota = 0;
                tableROB_KASTRA.UmKorRR.S_Kwota = 0;
                tableROB_KASTRA.WPBrutto.S_Kwota = 0;
                tableROB_KASTRA.WPRozCzRR.S_Kwota = 0;
                tableROB_KASTRA.UmNarast.S_Kwota = 0;
                tableROB_KASTRA.UmRozCzRR.S_Kwota = 0;
                tableROB_KASTRA.WskRozchCa.Tak_Nie_P = false;
                tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = "";
                // These derivations repeat the ones used for a read row but work on zeroed fields.
                // Because both the RR and MM amounts are 0, all eight v_ amounts are 0 whichever
                // way P_narast is set.
                v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
                v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
                v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
                v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
                v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
                v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
                v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
                v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
                // SyZak and SyStan are 0 here, so vs_Zaklad and vs_StanKoszt are 0 for every key:
                // 0 times 10000000 plus 0 is 0.
                vs_Zaklad.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
                vs_StanKoszt = Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
                // With WskWNP false and KRST 0, keys B, C and D give 0 - 0 = 0, divided by 100,
                // formatted with "#1". Other keys give an empty string.
                vs_Grupa = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100),"#1") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100),"#1") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100),"#1") : "";
                // For the same reason vs_PodGrp formats 0 for keys B, C and D, and is empty
                // otherwise.
                vs_PodGrp = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10),"#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10),"#2P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : Language.Str(Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10),"#2P0Z0") : "";
                // Key "B" formats KRST 0, keys "C" and "D" format SyZak 0, and other keys give an
                // empty string.
                vs_KRST = Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(tableROB_KASTRA.KRST.KRST,"#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0") : "";
                // The lookups still run in create mode. Their keys come from the zeroed row (SyZak
                // 0, SyStan 0, KRST 0 and an empty NrInw), together with the parent's year and
                // month values.
                if (DataSource65tableAMSZakl != null)
                {
                    DataSource65tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink65.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource65tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink65.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource65tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink65.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource65tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink65.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource65tableAMSZakl.ReinitSource();
                }
                // Whichever branch applies, the linked table ends up either holding the first
                // match or zeroed. The exception is a null source, which leaves it as it was apart
                // from its identity.
                if (DataSource65tableAMSZakl != null)
                {
                    if (DataSource65tableAMSZakl.HasRow(0))
                    {
                        DataRowView RowtableAMSZakl = DataSource65tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink65.ReadIdentity(RowtableAMSZakl);
                        tableAMSZaklLink65.ReadRok(RowtableAMSZakl);
                        tableAMSZaklLink65.ReadSyZak(RowtableAMSZakl);
                        tableAMSZaklLink65.ReadNaZak(RowtableAMSZakl);
                    }
                    else
                    {
                        tableAMSZaklLink65.ResetIdentity();
                        tableAMSZaklLink65.Rok = 0;
                        tableAMSZaklLink65.SyZak = 0;
                        tableAMSZaklLink65.NaZak = "";
                    }
                }
                // The SyStan keys are 0 here as well, taken from the zeroed tableROB_KASTRA.
                if (DataSource71tableAMStanKosz != null)
                {
                    DataSource71tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink71.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource71tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink71.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource71tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink71.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource71tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink71.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource71tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink71.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource71tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink71.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource71tableAMStanKosz.ReinitSource();
                }
                // Same handling as the read branch: copy the first match, or zero the fields and
                // empty the texts.
                if (DataSource71tableAMStanKosz != null)
                {
                    if (DataSource71tableAMStanKosz.HasRow(0))
                    {
                        DataRowView RowtableAMStanKosz = DataSource71tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink71.ReadIdentity(RowtableAMStanKosz);
                        tableAMStanKoszLink71.ReadRok(RowtableAMStanKosz);
                        tableAMStanKoszLink71.ReadSyZak(RowtableAMStanKosz);
                        tableAMStanKoszLink71.ReadSyStan(RowtableAMStanKosz);
                        tableAMStanKoszLink71.ReadNaStan(RowtableAMStanKosz);
                        tableAMStanKoszLink71.ReadAdStan(RowtableAMStanKosz);
                    }
                    else
                    {
                        tableAMStanKoszLink71.ResetIdentity();
                        tableAMStanKoszLink71.Rok = 0;
                        tableAMStanKoszLink71.SyZak = 0;
                        tableAMStanKoszLink71.SyStan = 0;
                        tableAMStanKoszLink71.NaStan = "";
                        tableAMStanKoszLink71.AdStan = "";
                    }
                }
                // The KRST and NrInw keys come from the zeroed row, while the year still comes
                // from v0_rok.
                if (DataSource79tableAMSezon != null)
                {
                    DataSource79tableAMSezon.AddQuery("RokMin", tableAMSezonLink79.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource79tableAMSezon.AddQuery("RokMax", tableAMSezonLink79.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource79tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink79.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
                    DataSource79tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink79.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
                    DataSource79tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource79tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource79tableAMSezon.ReinitSource();
                }
                // IloMies is either read from the first match or reset to 0.
                if (DataSource79tableAMSezon != null)
                {
                    if (DataSource79tableAMSezon.HasRow(0))
                    {
                        DataRowView RowtableAMSezon = DataSource79tableAMSezon.ReadRow(0);
                        tableAMSezonLink79.ReadIdentity(RowtableAMSezon);
                        tableAMSezonLink79.ReadRok(RowtableAMSezon);
                        tableAMSezonLink79.ReadKRST(RowtableAMSezon);
                        tableAMSezonLink79.ReadNrInw(RowtableAMSezon);
                        tableAMSezonLink79.ReadIloMies(RowtableAMSezon);
                    }
                    else
                    {
                        tableAMSezonLink79.ResetIdentity();
                        tableAMSezonLink79.Rok = 0;
                        tableAMSezonLink79.KRST = 0;
                        tableAMSezonLink79.NrInw = "";
                        tableAMSezonLink79.IloMies = 0;
                    }
                }
                // The year and month still come from P_rok and P_mc, so only NrInw is taken from
                // the zeroed row.
                if (DataSource150tableDokPrzerz != null)
                {
                    DataSource150tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink150.PrepareRok((decimal)parent.parent.P_rok.Rok));
                    DataSource150tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink150.PrepareRok((decimal)parent.parent.P_rok.Rok));
                    DataSource150tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink150.PrepareMc((decimal)parent.parent.P_mc.Miesiac));
                    DataSource150tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink150.PrepareMc((decimal)parent.parent.P_mc.Miesiac));
                    DataSource150tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource150tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource150tableDokPrzerz.ReinitSource();
                }
                // The outcome here decides NrKol and PartSyZak, which v_dodatek reads next.
                if (DataSource150tableDokPrzerz != null)
                {
                    if (DataSource150tableDokPrzerz.HasRow(0))
                    {
                        DataRowView RowtableDokPrzerz = DataSource150tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink150.ReadIdentity(RowtableDokPrzerz);
                        tableDokPrzerzLink150.ReadRok(RowtableDokPrzerz);
                        tableDokPrzerzLink150.ReadMc(RowtableDokPrzerz);
                        tableDokPrzerzLink150.ReadNrInw(RowtableDokPrzerz);
                        tableDokPrzerzLink150.ReadNrKol(RowtableDokPrzerz);
                        tableDokPrzerzLink150.ReadPartSyZak(RowtableDokPrzerz);
                    }
                    else
                    {
                        tableDokPrzerzLink150.ResetIdentity();
                        tableDokPrzerzLink150.Rok.Rok = 0;
                        tableDokPrzerzLink150.Mc.Miesiac = 0;
                        tableDokPrzerzLink150.NrInw.S_Indeks = "";
                        tableDokPrzerzLink150.NrKol.Nr_kolejny = 0;
                        tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z = 0;
                    }
                }
                // Same rule as in the read branch. Here SyZak is 0, so when v_InfoPrzerz is set,
                // the text starts with a space and the formatted 0.
                v_dodatek = parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0") + " " + (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0 ? Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z,"#3P0Z0") : "") : "";
            }
            // Reached only after both branches have finished every field and lookup, so handlers
            // come back on a fully filled form.
            RegisterUpdateHandlers();
            // True means the fields now reflect either the requested row or the create-mode
            // defaults.
            return true;
        }
    }
}
