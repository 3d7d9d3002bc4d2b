/*
 * Fills a print form's working records for one row of its main data source, then looks up four
 * related records keyed by values from that row. DataInitialize detaches the update handlers,
 * copies every column of row RowNumber into tableROB_KASTRA, and derives display values from those
 * columns and from the grandparent form's settings (P_narast, P_Klucz and others). It then issues
 * four exact-match queries and copies the first result of each into its link record, or resets
 * that record to zeros and empty strings. In create mode it reads no row: it zeroes every main
 * field and runs the same derivations and lookups on those values. The handlers are reattached
 * before each return.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using ZenteNor;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
  {
    public partial class Wydruk : System.Windows.Forms.Form
      {
        /// <summary>
        /// Returns false only outside create mode, when the main source is null or has no row at
        /// RowNumber. Otherwise it returns true after all fields, derived values and link records
        /// are set. In create mode RowNumber is ignored and the main source is never checked.
        /// </summary>
        private Boolean DataInitialize(int RowNumber)
          {
            // Handlers stay detached while the many fields below are written. Each of the three
            // returns calls RegisterUpdateHandlers first, so any new early exit must do the same.
            UnregisterUpdateHandlers();
            // The two branches differ only in where tableROB_KASTRA's values come from: a source
            // row here, or fixed zero and empty values in the else branch. The derivations and
            // lookups after that are the same in both and must be changed together.
            if (!executionControl.IsCreateMode)
              {
                // All five identities are reset before anything is read. A link whose data source
                // is null, or an early return below, therefore leaves a reset identity rather than
                // one from an earlier row. The other fields of those records are not cleared here.
                tableROB_KASTRA.ResetIdentity();
                tableAMSZaklLink65.ResetIdentity();
                tableAMStanKoszLink71.ResetIdentity();
                tableAMSezonLink79.ResetIdentity();
                tableDokPrzerzLink150.ResetIdentity();
                // With no main source, the method returns false after resetting identities only.
                // Fields and derived values keep whatever the previous call left in them.
                if (DataSourcetableROB_KASTRA == null)
                  {
                    RegisterUpdateHandlers();
                    return false;
                  }
                // A row index outside the source gives the same result as a null source: false,
                // with only the identities reset.
                if (!DataSourcetableROB_KASTRA.HasRow(RowNumber))
                  {
                    RegisterUpdateHandlers();
                    return false;
                  }
                // Every column is read before any derivation or lookup. The lines after this use
                // SyZak, SyStan, KRST, NrInw, WskWNP and the amount pairs, so moving a read below
                // its first use would leave the previous row's value there.
                DataRowView DataSourceRow = DataSourcetableROB_KASTRA.ReadRow(RowNumber);
                tableROB_KASTRA.ReadIdentity(DataSourceRow);
                tableROB_KASTRA.ReadRok(DataSourceRow);
                tableROB_KASTRA.ReadMiesiac(DataSourceRow);
                tableROB_KASTRA.ReadSyZak(DataSourceRow);
                tableROB_KASTRA.ReadSyStan(DataSourceRow);
                tableROB_KASTRA.ReadKRST(DataSourceRow);
                tableROB_KASTRA.ReadDSP(DataSourceRow);
                tableROB_KASTRA.ReadSyRodzWNP(DataSourceRow);
                tableROB_KASTRA.ReadNrInw(DataSourceRow);
                tableROB_KASTRA.ReadSyGrRoMaj(DataSourceRow);
                tableROB_KASTRA.ReadSyRoMaj(DataSourceRow);
                tableROB_KASTRA.ReadSyGoWy(DataSourceRow);
                tableROB_KASTRA.ReadSyRodzDz(DataSourceRow);
                tableROB_KASTRA.ReadSyTyp(DataSourceRow);
                tableROB_KASTRA.ReadDzEkspl(DataSourceRow);
                tableROB_KASTRA.ReadWskWNP(DataSourceRow);
                tableROB_KASTRA.ReadSyGrWNP(DataSourceRow);
                tableROB_KASTRA.ReadNazwa(DataSourceRow);
                tableROB_KASTRA.ReadStopaBil(DataSourceRow);
                tableROB_KASTRA.ReadWspPodwBil(DataSourceRow);
                tableROB_KASTRA.ReadLiczUmAm(DataSourceRow);
                tableROB_KASTRA.ReadMetodaBil(DataSourceRow);
                tableROB_KASTRA.ReadBlokadaBil(DataSourceRow);
                tableROB_KASTRA.ReadSezon(DataSourceRow);
                tableROB_KASTRA.ReadWPBOMM(DataSourceRow);
                tableROB_KASTRA.ReadWPBORR(DataSourceRow);
                tableROB_KASTRA.ReadUmBOMM(DataSourceRow);
                tableROB_KASTRA.ReadUmBORR(DataSourceRow);
                tableROB_KASTRA.ReadWPPrzychMM(DataSourceRow);
                tableROB_KASTRA.ReadWPPrzychRR(DataSourceRow);
                tableROB_KASTRA.ReadUmPrzychMM(DataSourceRow);
                tableROB_KASTRA.ReadUmPrzychRR(DataSourceRow);
                tableROB_KASTRA.ReadWPRozOgMM(DataSourceRow);
                tableROB_KASTRA.ReadWPRozOgRR(DataSourceRow);
                tableROB_KASTRA.ReadUmRozOgMM(DataSourceRow);
                tableROB_KASTRA.ReadUmRozOgRR(DataSourceRow);
                tableROB_KASTRA.ReadUmBiezMM(DataSourceRow);
                tableROB_KASTRA.ReadUmBiezRR(DataSourceRow);
                tableROB_KASTRA.ReadUmKorMM(DataSourceRow);
                tableROB_KASTRA.ReadUmKorRR(DataSourceRow);
                tableROB_KASTRA.ReadWPBrutto(DataSourceRow);
                tableROB_KASTRA.ReadWPRozCzRR(DataSourceRow);
                tableROB_KASTRA.ReadUmNarast(DataSourceRow);
                tableROB_KASTRA.ReadUmRozCzRR(DataSourceRow);
                tableROB_KASTRA.ReadWskRozchCa(DataSourceRow);
                tableROB_KASTRA.ReadMetodaPod(DataSourceRow);
                // P_narast chooses between each amount's RR and MM columns: true takes RR, false
                // takes MM. The same choice is repeated for all eight v_ amounts, so they always
                // come from one family. For example, with P_narast false, WPBOMM 1500 and WPBORR
                // 9000, v_WP_BO is 1500.
                v_WP_BO.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.WPBORR.S_Kwota) : (tableROB_KASTRA.WPBOMM.S_Kwota);
                v_Um_BO.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmBORR.S_Kwota) : (tableROB_KASTRA.UmBOMM.S_Kwota);
                v_WP_Przych.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.WPPrzychRR.S_Kwota) : (tableROB_KASTRA.WPPrzychMM.S_Kwota);
                v_Um_Przych.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmPrzychRR.S_Kwota) : (tableROB_KASTRA.UmPrzychMM.S_Kwota);
                v_WP_Rozch.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.WPRozOgRR.S_Kwota) : (tableROB_KASTRA.WPRozOgMM.S_Kwota);
                v_Um_Rozch.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmRozOgRR.S_Kwota) : (tableROB_KASTRA.UmRozOgMM.S_Kwota);
                v_Um_Biez.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmBiezRR.S_Kwota) : (tableROB_KASTRA.UmBiezMM.S_Kwota);
                // Only the correction amount comes from the UmKor pair. WPBrutto, WPRozCzRR,
                // UmNarast and UmRozCzRR are read above but not used by any derivation in this
                // method.
                v_Um_Kor.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmKorRR.S_Kwota) : (tableROB_KASTRA.UmKorMM.S_Kwota);
                // vs_Zaklad carries the plant code only when P_Klucz is "C" or "D". For "B" or any
                // other key it is 0.
                vs_Zaklad.SY_zakladu_Z = (((Strings.StrEquals(parent.parent.P_Klucz,"C"))||(Strings.StrEquals(parent.parent.P_Klucz,"D")))) ? (tableROB_KASTRA.SyZak.SY_zakladu_Z) : (0);
                // For key "D" the plant code is shifted left by seven decimal digits and SyStan is
                // added, packing both codes into one number. For example, SyZak 12 and Konto_anal_
                // 345 give 120000345. The two codes stay apart only while Konto_anal_ is below
                // 10000000. Every other key gives 0.
                vs_StanKoszt = ((Strings.StrEquals(parent.parent.P_Klucz,"D"))) ? ((tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000) + tableROB_KASTRA.SyStan.Konto_anal_) : (0);
                // The three non-empty branches ("B", "C", "D") are identical. When WskWNP is set,
                // the group is the SyGrWNP dictionary text. Otherwise it is KRST with its last two
                // digits removed, formatted with "#1": KRST 491 gives 491 - 91 = 400, divided by
                // 100 = 4. Any other key gives an empty string.
                vs_Grupa = ((Strings.StrEquals(parent.parent.P_Klucz,"B"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? (tableROB_KASTRA.SyGrWNP.SySlownik) : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100)),100),"#1")) : ((Strings.StrEquals(parent.parent.P_Klucz,"C"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? (tableROB_KASTRA.SyGrWNP.SySlownik) : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100)),100),"#1")) : ((Strings.StrEquals(parent.parent.P_Klucz,"D"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? (tableROB_KASTRA.SyGrWNP.SySlownik) : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100)),100),"#1")) : ("");
                // For keys "B", "C" and "D", the subgroup is empty when WskWNP is set. Otherwise
                // it is KRST with its last digit removed, formatted with "#2P0Z0": KRST 491 gives
                // 490 / 10 = 49. Any other key gives an empty string.
                vs_PodGrp = ((Strings.StrEquals(parent.parent.P_Klucz,"B"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? ("") : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10)),10),"#2P0Z0")) : ((Strings.StrEquals(parent.parent.P_Klucz,"C"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? ("") : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10)),10),"#2P0Z0")) : ((Strings.StrEquals(parent.parent.P_Klucz,"D"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? ("") : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10)),10),"#2P0Z0")) : ("");
                // Unlike the two lines above, the branches differ here. Key "B" shows SyRodzWNP
                // text when WskWNP is set, else KRST itself formatted with "#3P0Z0". Keys "C" and
                // "D" show the plant code in the same format. Any other key gives an empty string.
                vs_KRST = ((Strings.StrEquals(parent.parent.P_Klucz,"B"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? (tableROB_KASTRA.SyRodzWNP.SySlownik) : (Language.Str(tableROB_KASTRA.KRST.KRST,"#3P0Z0")) : ((Strings.StrEquals(parent.parent.P_Klucz,"C"))) ? (Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0")) : ((Strings.StrEquals(parent.parent.P_Klucz,"D"))) ? (Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0")) : ("");
                // The query for the plant record uses equal Min and Max bounds, so it matches a
                // single year and plant code. The year comes from the grandparent's v0_rok, and
                // the plant code from the row just read. The query values are added before
                // ReinitSource, which is called last.
                if (DataSource65tableAMSZakl != null)
                  {
                    DataSource65tableAMSZakl.AddQuery("RokMin",tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource65tableAMSZakl.AddQuery("RokMax",tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource65tableAMSZakl.AddQuery("SyZakMin",tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource65tableAMSZakl.AddQuery("SyZakMax",tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource65tableAMSZakl.ReinitSource();
                  }
                // The source is checked again before reading, and the read result is taken only
                // from row 0. Any further matches are ignored.
                if (DataSource65tableAMSZakl != null)
                  {
                    // When the lookup finds nothing, the else branch writes zeros and an empty
                    // name. The record then never shows the plant of an earlier row.
                    if (DataSource65tableAMSZakl.HasRow(0))
                      {
                        DataRowView DataSource65Row = DataSource65tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink65.ReadIdentity(DataSource65Row);
                        tableAMSZaklLink65.ReadRok(DataSource65Row);
                        tableAMSZaklLink65.ReadSyZak(DataSource65Row);
                        tableAMSZaklLink65.ReadNaZak(DataSource65Row);
                      }
                    else
                      {
                        tableAMSZaklLink65.ResetIdentity();
                        tableAMSZaklLink65.Rok = 0;
                        tableAMSZaklLink65.SyZak = 0;
                        tableAMSZaklLink65.NaZak = "";
                      }
                  }
                // The cost-centre lookup narrows by year, plant and SyStan, each with equal Min
                // and Max. A row is found only when all three match the current values.
                if (DataSource71tableAMStanKosz != null)
                  {
                    DataSource71tableAMStanKosz.AddQuery("RokMin",tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource71tableAMStanKosz.AddQuery("RokMax",tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource71tableAMStanKosz.AddQuery("SyZakMin",tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource71tableAMStanKosz.AddQuery("SyZakMax",tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource71tableAMStanKosz.AddQuery("SyStanMin",tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource71tableAMStanKosz.AddQuery("SyStanMax",tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource71tableAMStanKosz.ReinitSource();
                  }
                if (DataSource71tableAMStanKosz != null)
                  {
                    // Row 0 supplies all six fields. With no match, the numeric keys become 0 and
                    // both texts become empty.
                    if (DataSource71tableAMStanKosz.HasRow(0))
                      {
                        DataRowView DataSource71Row = DataSource71tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink71.ReadIdentity(DataSource71Row);
                        tableAMStanKoszLink71.ReadRok(DataSource71Row);
                        tableAMStanKoszLink71.ReadSyZak(DataSource71Row);
                        tableAMStanKoszLink71.ReadSyStan(DataSource71Row);
                        tableAMStanKoszLink71.ReadNaStan(DataSource71Row);
                        tableAMStanKoszLink71.ReadAdStan(DataSource71Row);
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
                // The season lookup is keyed by year, KRST and inventory number. Unlike the two
                // lookups above, it does not use the plant code.
                if (DataSource79tableAMSezon != null)
                  {
                    DataSource79tableAMSezon.AddQuery("RokMin",tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource79tableAMSezon.AddQuery("RokMax",tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource79tableAMSezon.AddQuery("KRSTMin",tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                    DataSource79tableAMSezon.AddQuery("KRSTMax",tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                    DataSource79tableAMSezon.AddQuery("NrInwMin",tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource79tableAMSezon.AddQuery("NrInwMax",tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource79tableAMSezon.ReinitSource();
                  }
                if (DataSource79tableAMSezon != null)
                  {
                    // With no season row, IloMies is set to 0 along with the keys. Anything
                    // reading it then sees zero rather than the previous asset's month count.
                    if (DataSource79tableAMSezon.HasRow(0))
                      {
                        DataRowView DataSource79Row = DataSource79tableAMSezon.ReadRow(0);
                        tableAMSezonLink79.ReadIdentity(DataSource79Row);
                        tableAMSezonLink79.ReadRok(DataSource79Row);
                        tableAMSezonLink79.ReadKRST(DataSource79Row);
                        tableAMSezonLink79.ReadNrInw(DataSource79Row);
                        tableAMSezonLink79.ReadIloMies(DataSource79Row);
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
                // This lookup takes its year and month from the grandparent's P_rok and P_mc, not
                // from v0_rok as the three above do. It also matches on the inventory number.
                if (DataSource150tableDokPrzerz != null)
                  {
                    DataSource150tableDokPrzerz.AddQuery("RokMin",tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
                    DataSource150tableDokPrzerz.AddQuery("RokMax",tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
                    DataSource150tableDokPrzerz.AddQuery("McMin",tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
                    DataSource150tableDokPrzerz.AddQuery("McMax",tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
                    DataSource150tableDokPrzerz.AddQuery("NrInwMin",tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource150tableDokPrzerz.AddQuery("NrInwMax",tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource150tableDokPrzerz.ReinitSource();
                  }
                if (DataSource150tableDokPrzerz != null)
                  {
                    // NrKol and PartSyZak read here feed v_dodatek below. That is why this lookup
                    // must finish before v_dodatek is built.
                    if (DataSource150tableDokPrzerz.HasRow(0))
                      {
                        DataRowView DataSource150Row = DataSource150tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink150.ReadIdentity(DataSource150Row);
                        tableDokPrzerzLink150.ReadRok(DataSource150Row);
                        tableDokPrzerzLink150.ReadMc(DataSource150Row);
                        tableDokPrzerzLink150.ReadNrInw(DataSource150Row);
                        tableDokPrzerzLink150.ReadNrKol(DataSource150Row);
                        tableDokPrzerzLink150.ReadPartSyZak(DataSource150Row);
                      }
                    else
                      {
                        // This record's defaults are written through nested members (Rok.Rok,
                        // NrKol.Nr_kolejny and so on), unlike the flat assignments in the other
                        // link records. The zero NrKol is what makes v_dodatek leave out the
                        // partner plant.
                        tableDokPrzerzLink150.ResetIdentity();
                        tableDokPrzerzLink150.Rok.Rok = 0;
                        tableDokPrzerzLink150.Mc.Miesiac = 0;
                        tableDokPrzerzLink150.NrInw.S_Indeks = "";
                        tableDokPrzerzLink150.NrKol.Nr_kolejny = 0;
                        tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z = 0;
                      }
                  }
                // v_dodatek joins two optional parts. When v_InfoPrzerz is set, the first part is
                // a space and the plant code formatted with "#3P0Z0". That is followed by a space
                // and the partner plant code, but only if v_wiele_przerz is set and a transfer row
                // with a non-zero NrKol was found; otherwise four spaces are added. When v_ogr_wl_
                // is set, the second part is a space and the SyTyp text, or six spaces if v_ogtTyp
                // is clear. With both flags clear the result is an empty string.
                v_dodatek = ((parent.parent.v_InfoPrzerz.Tak_Nie_P) ? (" " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0") + ((parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0) ? (" " + Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z,"#3P0Z0")) : ("    "))) : ("")) + ((parent.parent.v_ogr_wl_.Tak_Nie_P) ? (" " + ((parent.parent.v_ogtTyp.Tak_Nie_P) ? (tableROB_KASTRA.SyTyp.SySlownik) : ("      "))) : (""));
              }
            else
              {
                // Create mode resets all five identities just as the other branch does, but takes
                // no values from any source row.
                tableROB_KASTRA.ResetIdentity();
                tableAMSZaklLink65.ResetIdentity();
                tableAMStanKoszLink71.ResetIdentity();
                tableAMSezonLink79.ResetIdentity();
                tableDokPrzerzLink150.ResetIdentity();
                // Every field of tableROB_KASTRA is set to a neutral value: numbers to 0, texts to
                // "", flags to false, and the date to Dates.InitialDate. Each field read in the
                // other branch gets a value here, so the derivations below never see an earlier
                // row's data.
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
                // DzEkspl is assigned directly rather than through a nested member like the other
                // fields.
                tableROB_KASTRA.DzEkspl = Dates.InitialDate;
                tableROB_KASTRA.WskWNP.Tak_Nie_P = false;
                tableROB_KASTRA.SyGrWNP.SySlownik = "";
                tableROB_KASTRA.Nazwa.NZ_asortymentu = "";
                tableROB_KASTRA.StopaBil.S_Procent = 0;
                tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ = 0;
                tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = "";
                tableROB_KASTRA.BlokadaBil.Tak_Nie_P = false;
                tableROB_KASTRA.Sezon.Tak_Nie_P = false;
                // All sixteen MM/RR amounts are zeroed, so each of the eight v_ amounts derived
                // below is 0 whatever P_narast holds.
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
                // These four amounts are zeroed too, although no derivation in this method reads
                // them.
                tableROB_KASTRA.WPBrutto.S_Kwota = 0;
                tableROB_KASTRA.WPRozCzRR.S_Kwota = 0;
                tableROB_KASTRA.UmNarast.S_Kwota = 0;
                tableROB_KASTRA.UmRozCzRR.S_Kwota = 0;
                tableROB_KASTRA.WskRozchCa.Tak_Nie_P = false;
                tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = "";
                // These are the same derivations as in the other branch, now applied to the zeroed
                // fields. vs_Zaklad and vs_StanKoszt come out 0. The group texts come from KRST 0,
                // or are empty because WskWNP is false and SyGrWNP is "". Any change to one copy
                // must be made to the other.
                v_WP_BO.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.WPBORR.S_Kwota) : (tableROB_KASTRA.WPBOMM.S_Kwota);
                v_Um_BO.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmBORR.S_Kwota) : (tableROB_KASTRA.UmBOMM.S_Kwota);
                v_WP_Przych.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.WPPrzychRR.S_Kwota) : (tableROB_KASTRA.WPPrzychMM.S_Kwota);
                v_Um_Przych.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmPrzychRR.S_Kwota) : (tableROB_KASTRA.UmPrzychMM.S_Kwota);
                v_WP_Rozch.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.WPRozOgRR.S_Kwota) : (tableROB_KASTRA.WPRozOgMM.S_Kwota);
                v_Um_Rozch.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmRozOgRR.S_Kwota) : (tableROB_KASTRA.UmRozOgMM.S_Kwota);
                v_Um_Biez.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmBiezRR.S_Kwota) : (tableROB_KASTRA.UmBiezMM.S_Kwota);
                v_Um_Kor.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P)) ? (tableROB_KASTRA.UmKorRR.S_Kwota) : (tableROB_KASTRA.UmKorMM.S_Kwota);
                // With SyZak zeroed, keys "C" and "D" still take the plant-code branch, which now
                // gives 0, the same as every other key.
                vs_Zaklad.SY_zakladu_Z = (((Strings.StrEquals(parent.parent.P_Klucz,"C"))||(Strings.StrEquals(parent.parent.P_Klucz,"D")))) ? (tableROB_KASTRA.SyZak.SY_zakladu_Z) : (0);
                vs_StanKoszt = ((Strings.StrEquals(parent.parent.P_Klucz,"D"))) ? ((tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000) + tableROB_KASTRA.SyStan.Konto_anal_) : (0);
                // WskWNP is false here, so for keys "B", "C" and "D" the KRST-based arithmetic
                // branch runs on KRST 0.
                vs_Grupa = ((Strings.StrEquals(parent.parent.P_Klucz,"B"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? (tableROB_KASTRA.SyGrWNP.SySlownik) : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100)),100),"#1")) : ((Strings.StrEquals(parent.parent.P_Klucz,"C"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? (tableROB_KASTRA.SyGrWNP.SySlownik) : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100)),100),"#1")) : ((Strings.StrEquals(parent.parent.P_Klucz,"D"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? (tableROB_KASTRA.SyGrWNP.SySlownik) : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100)),100),"#1")) : ("");
                vs_PodGrp = ((Strings.StrEquals(parent.parent.P_Klucz,"B"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? ("") : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10)),10),"#2P0Z0")) : ((Strings.StrEquals(parent.parent.P_Klucz,"C"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? ("") : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10)),10),"#2P0Z0")) : ((Strings.StrEquals(parent.parent.P_Klucz,"D"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? ("") : (Language.Str(Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10)),10),"#2P0Z0")) : ("");
                // For key "B" this formats KRST 0. For keys "C" and "D" it formats plant code 0.
                // No dictionary text is used, because WskWNP is false.
                vs_KRST = ((Strings.StrEquals(parent.parent.P_Klucz,"B"))) ? ((tableROB_KASTRA.WskWNP.Tak_Nie_P)) ? (tableROB_KASTRA.SyRodzWNP.SySlownik) : (Language.Str(tableROB_KASTRA.KRST.KRST,"#3P0Z0")) : ((Strings.StrEquals(parent.parent.P_Klucz,"C"))) ? (Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0")) : ((Strings.StrEquals(parent.parent.P_Klucz,"D"))) ? (Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0")) : ("");
                // The lookups run with the zeroed keys: plant 0, cost centre 0, KRST 0 and an
                // empty inventory number. Year and month still come from the grandparent form. A
                // source row that matches those zero keys is loaded just as in the other branch.
                if (DataSource65tableAMSZakl != null)
                  {
                    DataSource65tableAMSZakl.AddQuery("RokMin",tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource65tableAMSZakl.AddQuery("RokMax",tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource65tableAMSZakl.AddQuery("SyZakMin",tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource65tableAMSZakl.AddQuery("SyZakMax",tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource65tableAMSZakl.ReinitSource();
                  }
                // The same first-row-or-reset rule applies as in the other branch. With zero keys
                // the usual result is no match, and then the reset values apply.
                if (DataSource65tableAMSZakl != null)
                  {
                    if (DataSource65tableAMSZakl.HasRow(0))
                      {
                        DataRowView DataSource65Row = DataSource65tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink65.ReadIdentity(DataSource65Row);
                        tableAMSZaklLink65.ReadRok(DataSource65Row);
                        tableAMSZaklLink65.ReadSyZak(DataSource65Row);
                        tableAMSZaklLink65.ReadNaZak(DataSource65Row);
                      }
                    else
                      {
                        tableAMSZaklLink65.ResetIdentity();
                        tableAMSZaklLink65.Rok = 0;
                        tableAMSZaklLink65.SyZak = 0;
                        tableAMSZaklLink65.NaZak = "";
                      }
                  }
                // This is the cost-centre lookup with plant and SyStan both 0.
                if (DataSource71tableAMStanKosz != null)
                  {
                    DataSource71tableAMStanKosz.AddQuery("RokMin",tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource71tableAMStanKosz.AddQuery("RokMax",tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource71tableAMStanKosz.AddQuery("SyZakMin",tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource71tableAMStanKosz.AddQuery("SyZakMax",tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource71tableAMStanKosz.AddQuery("SyStanMin",tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource71tableAMStanKosz.AddQuery("SyStanMax",tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource71tableAMStanKosz.ReinitSource();
                  }
                // A match or the reset values both fill all six fields of the cost-centre record.
                if (DataSource71tableAMStanKosz != null)
                  {
                    if (DataSource71tableAMStanKosz.HasRow(0))
                      {
                        DataRowView DataSource71Row = DataSource71tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink71.ReadIdentity(DataSource71Row);
                        tableAMStanKoszLink71.ReadRok(DataSource71Row);
                        tableAMStanKoszLink71.ReadSyZak(DataSource71Row);
                        tableAMStanKoszLink71.ReadSyStan(DataSource71Row);
                        tableAMStanKoszLink71.ReadNaStan(DataSource71Row);
                        tableAMStanKoszLink71.ReadAdStan(DataSource71Row);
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
                // This is the season lookup with KRST 0 and an empty inventory number.
                if (DataSource79tableAMSezon != null)
                  {
                    DataSource79tableAMSezon.AddQuery("RokMin",tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource79tableAMSezon.AddQuery("RokMax",tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource79tableAMSezon.AddQuery("KRSTMin",tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                    DataSource79tableAMSezon.AddQuery("KRSTMax",tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                    DataSource79tableAMSezon.AddQuery("NrInwMin",tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource79tableAMSezon.AddQuery("NrInwMax",tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource79tableAMSezon.ReinitSource();
                  }
                // When nothing matches, IloMies ends at 0 here as well.
                if (DataSource79tableAMSezon != null)
                  {
                    if (DataSource79tableAMSezon.HasRow(0))
                      {
                        DataRowView DataSource79Row = DataSource79tableAMSezon.ReadRow(0);
                        tableAMSezonLink79.ReadIdentity(DataSource79Row);
                        tableAMSezonLink79.ReadRok(DataSource79Row);
                        tableAMSezonLink79.ReadKRST(DataSource79Row);
                        tableAMSezonLink79.ReadNrInw(DataSource79Row);
                        tableAMSezonLink79.ReadIloMies(DataSource79Row);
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
                // The transfer lookup still uses P_rok and P_mc, with an empty inventory number.
                if (DataSource150tableDokPrzerz != null)
                  {
                    DataSource150tableDokPrzerz.AddQuery("RokMin",tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
                    DataSource150tableDokPrzerz.AddQuery("RokMax",tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
                    DataSource150tableDokPrzerz.AddQuery("McMin",tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
                    DataSource150tableDokPrzerz.AddQuery("McMax",tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
                    DataSource150tableDokPrzerz.AddQuery("NrInwMin",tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource150tableDokPrzerz.AddQuery("NrInwMax",tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource150tableDokPrzerz.ReinitSource();
                  }
                // With no transfer row, NrKol stays 0. v_dodatek below then gets the four-space
                // filler when v_InfoPrzerz is set.
                if (DataSource150tableDokPrzerz != null)
                  {
                    if (DataSource150tableDokPrzerz.HasRow(0))
                      {
                        DataRowView DataSource150Row = DataSource150tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink150.ReadIdentity(DataSource150Row);
                        tableDokPrzerzLink150.ReadRok(DataSource150Row);
                        tableDokPrzerzLink150.ReadMc(DataSource150Row);
                        tableDokPrzerzLink150.ReadNrInw(DataSource150Row);
                        tableDokPrzerzLink150.ReadNrKol(DataSource150Row);
                        tableDokPrzerzLink150.ReadPartSyZak(DataSource150Row);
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
                // This is built the same way as in the other branch. With SyZak 0 and SyTyp empty,
                // any shown parts carry the formatted zero plant code, and an empty type text when
                // v_ogtTyp is set.
                v_dodatek = ((parent.parent.v_InfoPrzerz.Tak_Nie_P) ? (" " + Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0") + ((parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny != 0) ? (" " + Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z,"#3P0Z0")) : ("    "))) : ("")) + ((parent.parent.v_ogr_wl_.Tak_Nie_P) ? (" " + ((parent.parent.v_ogtTyp.Tak_Nie_P) ? (tableROB_KASTRA.SyTyp.SySlownik) : ("      "))) : (""));
              }
            // Both branches reach this point. Handlers are reattached before the true result,
            // matching the two false returns above.
            RegisterUpdateHandlers();
            return true;
          }
      }
  }
